using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using PulserBus;
using PulserServer;

namespace PulserServerExample
{
    // Runs 006_PulserServer's jobs that RenroVik.exe never calls, one job word a purpose (README,
    // examples/PulserServerExample). SQL jobs need the SQL stand-in and RENROVIK_SQL_SERVER=127.0.0.1.
    static class Program
    {
        const string Usage = "usage: PulserServerExample JOB [VALUES]\n" +
            "  push SERIAL ERASEID | pull SERIAL ERASEID | mark SERIAL ERASEID | reference SERIAL CUSTOMER |\n" +
            "  sql ROWS | ftp SERIAL FILE | folders SERIAL | settings SAVEDIR | pdf FILE ROWS | email TO SUBJECT";

        static int Main(string[] args)
        {
            if (args.Length < 3 && !(args.Length == 2 && (args[0] == "sql" || args[0] == "folders" || args[0] == "settings")))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            var server = new Server();
            server.PulserServer();
            switch (args[0])
            {
                case "push": return Push(server, int.Parse(args[1]), int.Parse(args[2]));
                case "pull": return Pull(server, int.Parse(args[1]), int.Parse(args[2]));
                case "mark": return Mark(server, int.Parse(args[1]), int.Parse(args[2]));
                case "reference": return Reference(server, int.Parse(args[1]), int.Parse(args[2]));
                case "sql": return RawSql(server, int.Parse(args[1]));
                case "ftp": return Ftp(server, int.Parse(args[1]), args[2]);
                case "folders": return Folders(server, int.Parse(args[1]));
                case "settings": return Settings(server, args[1]);
                case "pdf": return Pdf(server, args[1], int.Parse(args[2]));
                case "email": return Email(server, args[1], args[2]);
            }
            Console.Error.WriteLine(Usage);
            return 2;
        }

        static int Check(bool ok, string what)
        {
            Console.WriteLine((ok ? "ok     " : "FAILED ") + what);
            return ok ? 0 : 1;
        }

        // a: a pulser's EEPROM (005's own defaults for a Slick), its flow-switch settings, statistics,
        // real-time log, a log note and a device note, into SQL.
        static int Push(Server server, int serial, int eraseid)
        {
            Bus bus = server.myPulserBusp;
            bus.InitDeviceTypeEEProm((uint)PulserBus.DeviceTypes.Slick);
            for (int i = 0; i < bus.Pulser_EEProm.Length; i++)
                bus.Pulser_EEProm[i].Data = bus.Pulser_EEProm[i].Default;
            bus.Pulser_EEProm[EEPROM.SerialNum].Data.asLong = (uint)serial;
            bus.Pulser_EEProm[EEPROM.EraseID].Data.asLong = (uint)eraseid;
            bus.Pulser_EEProm[EEPROM.DeviceType].Data.asLong = (uint)PulserBus.DeviceTypes.Slick;
            bus.Pulser_EEProm[EEPROM.PowerCycle].Data.asLong = 2;
            bus.Pulser_EEProm[EEPROM.FirmwareRev].Data.asfloat = 5.8f;     // an unwritten word (FFFFFFFF) is NaN, which SQL Server refuses
            bus.Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat = 238004f;
            DateTime connect = DateTime.Now.AddTicks(-(DateTime.Now.Ticks % TimeSpan.TicksPerSecond));
            server.PushFlowSwitchEEPROMData(connect, serial + 1, 5.8f, 238004f, DateTime.Today, 600, 900, 60, 90, DateTime.Today, 1, 3, 5, 100, 200, 300);
            int fails = Check(Convert.ToInt32(server.ExecuteScalar("SELECT COUNT(*) FROM [PulserEEPROM] WHERE [DeviceType] = 2 AND [SerialNumber] = " + (serial + 1))) > 0, "PushFlowSwitchEEPROMData of flow switch " + (serial + 1) + " (a PulserEEPROM row of device type 2)");
            fails += Check(server.PushPulserEEPROMData(bus.Pulser_EEProm, connect, DateTime.Now), "PushPulserEEPROMData serial " + serial + " erase id " + eraseid + " at " + connect);

            var stats = new List<Bus.Statistics>();
            for (byte cycle = 1; cycle <= 2; cycle++)
                stats.Add(new Bus.Statistics { serialnumber = serial, powercycle = cycle, poweredontime = 60u * cycle, circulatingtime = 30u * cycle, numpulses = 100u * cycle,
                    starttime = connect.AddHours(cycle - 3), VibAxial = new ushort[7], VibLateral = new ushort[7], checksumcorrect = true, exists = true, EraseId = eraseid, ConnectionTime = connect, UploadTime = DateTime.Now });
            fails += Check(server.PushStatistics(stats), "PushStatistics " + stats.Count + " power cycles");

            bus.rtloglist.Clear();
            for (int i = 0; i < 3; i++)
                bus.rtloglist.Add(new Bus.RealTimeLog { ID = (uint)i, powercycle = 1, memorytype = 1, message = "pulse " + i, logtime = connect.AddHours(-2).AddSeconds(i), checksumcorrect = true });
            fails += Check(server.PushAllLogs(bus, 1, serial, eraseid, connect), "PushAllLogs 3 records of power cycle 1 into [" + server.GetRealTimeLogTableName(connect) + "]");

            using (var con = new SqlConnection(server.connectionstring))
            using (var cmd = new SqlCommand("INSERT INTO [RealTimeLogNotes] ([SerialNumber],[EraseID],[PowerCycle],[Note]) VALUES (@SerialNumber,@EraseID,1,@Note)", con))
            {
                cmd.Parameters.AddWithValue("@SerialNumber", serial);
                cmd.Parameters.AddWithValue("@EraseID", eraseid);
                cmd.Parameters.AddWithValue("@Note", "pulsed on surface");
                con.Open();
                cmd.ExecuteNonQuery();
            }
            var note = new DeviceNotes { SerialNumber = serial, DeviceTypeInt = (int)PulserBus.DeviceTypes.Slick, NotesTime = DateTime.Now, UserID = 1, Notes = "seal replaced", CheckedIn = true };
            return fails + Check(server.PushDeviceNotes(note, SQLType.Add), "PushDeviceNotes \"" + note.Notes + "\"");
        }

        // b: everything pushed above, read back; then the Metatron overloads.
        static int Pull(Server server, int serial, int eraseid)
        {
            List<Bus.EEPromData[]> eeproms = server.PullPulserEEPROMData(serial, (long)eraseid);
            Console.WriteLine("PullPulserEEPROMData: {0} readouts{1}", eeproms.Count, eeproms.Count > 0 ? ", serial " + eeproms[0][EEPROM.SerialNum].Data.asSignedLong + ", device type " + eeproms[0][EEPROM.DeviceType].Data.asLong : "");
            DateTime connect = Convert.ToDateTime(server.ExecuteScalar("SELECT MAX([ConnectTime]) FROM [PulserEEPROM] WHERE [SerialNumber] = " + serial));
            foreach (PulserEEPROM last in server.PullLastKnownEEPROMData(serial, connect))
                Console.WriteLine("PullLastKnownEEPROMData: serial {0}, device type {1}, firmware {2}", last.SerialNumber, last.DeviceType, last.FirmwareVersion);
            List<Bus.Statistics> stats = server.PullPulserStatistics(serial, (long)eraseid);
            Console.WriteLine("PullPulserStatistics: {0} power cycles ({1})", stats.Count, string.Join(", ", stats.Select(s => s.powercycle + ": " + s.numpulses + " pulses")));
            server.PullPulserNotes(serial, eraseid);
            Console.WriteLine("PullPulserNotes: {0}", string.Join(", ", server.myPulserBusp.rtnoteslist.Select(n => n.powercycle + " \"" + n.notes + "\"")));
            Console.WriteLine("GetNotesFromSQL: {0}", string.Join(", ", server.GetNotesFromSQL((uint)eraseid).Select(n => n.powercycle + " \"" + n.notes + "\"")));
            Console.WriteLine("PullRealTimeLogData ([RealTimeLog]): {0} records", server.PullRealTimeLogData(serial, eraseid).Count);
            DataTable logs = server.GetAvailablePulserLogs(serial, (long)eraseid, new List<long> { serial });
            Console.WriteLine("GetAvailablePulserLogs: {0} rows, logs downloaded {1}", logs.Rows.Count, logs.Rows.Count > 0 ? logs.Rows[0]["Logs Downloaded"] : "-");
            object uid = server.ExecuteScalar("SELECT TOP 1 [UID] FROM [Statistics] WHERE [SerialNumber] = " + serial);
            Console.WriteLine("GetListOfPowerCycles: {0}", string.Join(", ", server.GetListOfPowerCycles(Convert.ToString(uid))));
            Console.WriteLine("PullDeviceNotes: {0}", string.Join(", ", server.PullDeviceNotes(serial, (int)PulserBus.DeviceTypes.Slick).Select(n => "\"" + n.Notes + "\"")));

            server.myMetatronBusp = new RenreTix.Bus();
            server.myMetatronBusp.Initialize();
            server.PullMetatronEEPROMData(serial, (long)eraseid);
            server.PullMetatronStatistics(serial, (long)eraseid);
            Console.WriteLine("PullMetatronEEPROMData/PullMetatronStatistics: serial {0}, {1} statistics",
                server.myMetatronBusp.Metatron_EEProm[RenreTix.EEPROM.SerialNum].Data.asSignedLong, server.myMetatronBusp.Metatron_Statistics.Count(s => s.exists));
            Console.WriteLine("GetAvailableMetatronLogs: {0} rows", server.GetAvailableMetatronLogs(serial, (long)eraseid, new List<long> { serial }).Rows.Count);
            return eeproms.Count > 0 && stats.Count > 0 ? 0 : 1;
        }

        // c: transfer marks and deletes, each on a WHERE clause.
        static int Mark(Server server, int serial, int eraseid)
        {
            string where = " WHERE [SerialNumber] = " + serial + " AND [EraseID] = " + eraseid;
            int fails = Check(server.PulserEEPROMMarkTransfer(where), "PulserEEPROMMarkTransfer" + where);
            fails += Check(server.PulserStatisticsMarkTransfer(where), "PulserStatisticsMarkTransfer" + where);
            fails += Check(server.RealTimeLogMarkTransfer(where), "RealTimeLogMarkTransfer" + where);
            fails += Check(server.SerialNumberMarkTransfer(" WHERE [SerialNumber] = " + serial), "SerialNumberMarkTransfer");
            fails += Check(server.DeviceNoteMarkTransfer(" WHERE [SerialNumber] = " + serial), "DeviceNoteMarkTransfer");
            DataRow stat = server.ExecuteDataTable("SELECT [PowerCycle], [ConnectionTime] FROM [Statistics]" + where).Rows.Cast<DataRow>().FirstOrDefault();
            if (stat != null)
                server.UpdateDownloadFlagInMetatronStatistics(Convert.ToByte(stat[0]), serial, eraseid, Convert.ToDateTime(stat[1]));
            Console.WriteLine("transferred: PulserEEPROM {0}, Statistics {1}, downloaded statistics {2}",
                server.ExecuteScalar("SELECT COUNT(*) FROM [PulserEEPROM]" + where + " AND [Transferred] = 1"),
                server.ExecuteScalar("SELECT COUNT(*) FROM [Statistics]" + where + " AND [Transferred] = 1"),
                server.ExecuteScalar("SELECT COUNT(*) FROM [Statistics]" + where + " AND [Downloaded] = 1"));
            return fails + Check(server.RealTimeLogDelete(where), "RealTimeLogDelete" + where);
        }

        // d: a customer owning the serial number, a part, and the reference look-ups.
        static int Reference(Server server, int serial, int customer)
        {
            int fails = Check(server.PushCustomer(new Customer { CustomerNumber = customer, CustomerName = "Customer " + customer, Active = true, CustomerNotes = "" }, SQLType.Add, ""), "PushCustomer " + customer);
            fails += Check(server.PushSerialNumbers(new SerialNumbers { SerialNumber = serial, CustomerID = customer, DeviceType = PulserServer.DeviceTypes.Slick, ManufactureDate = DateTime.Today, Notes = "" }, SQLType.Add), "PushSerialNumbers " + serial);
            fails += Check(server.PushPart(new Part { PartNumber = "P-" + serial, Manufacturer = "Contoso", Description = "seal kit", Label = "", Notes = "", Path = "" }, SQLType.Add, ""), "PushPart P-" + serial);
            Console.WriteLine("GetCustomerIDFromSerialNumber({0}): {1}", serial, server.GetCustomerIDFromSerialNumber(serial));
            using (var con = new SqlConnection(server.connectionstring))
            using (var cmd = new SqlCommand("INSERT INTO [SoftwareReleaseNotes] ([ReleaseDate],[Version],[Notes],[SoftwareProgram],[BetaRelease]) VALUES (@ReleaseDate,@Version,'',@Program,0);" +
                " IF NOT EXISTS (SELECT 1 FROM [DeviceTypes] WHERE [DeviceType] = 8) INSERT INTO [DeviceTypes] ([DeviceType],[DeviceName]) VALUES (8,'Slick')", con))
            {
                cmd.Parameters.AddWithValue("@ReleaseDate", DateTime.Today);
                cmd.Parameters.AddWithValue("@Version", "4.1.0");
                cmd.Parameters.AddWithValue("@Program", "RenroVik");
                con.Open();
                cmd.ExecuteNonQuery();
            }
            foreach (SoftwareVersions v in server.PullSoftwareVersion(" WHERE [SoftwareProgram] = 'RenroVik'", " ORDER BY [ReleaseDate] DESC"))
                Console.WriteLine("PullSoftwareVersion: {0} {1:yyyy-MM-dd}", v.Version, v.ReleaseDate);
            foreach (FirmwareVersions f in server.PullFirmwareVersion("", " ORDER BY [FirmwareDate] DESC"))
                Console.WriteLine("PullFirmwareVersion: {0} {1} hardware {2}", f.DeviceType, f.FirmwareVersion, f.HardwareVersion);
            foreach (DataRow row in server.GetLastKnownCirculatingHours().Rows)
                Console.WriteLine("GetLastKnownCirculatingHours: {0} {1} {2} h {3}", row[0], row[1], row[2], row[3]);
            return fails;
        }

        // e: the raw helpers: a batched insert of ROWS customers, then scalar, table, set and reader.
        static int RawSql(Server server, int rows)
        {
            int first = Convert.ToInt32(server.ExecuteScalar("SELECT ISNULL(MAX([CustomerNumber]), 0) FROM [Customers]")) + 1;
            var values = Enumerable.Range(first, rows).Select(n => "(" + n + ", 'Batch " + n + "')").ToList();
            int fails = Check(server.ExecuteSql(" INSERT INTO [Customers] ([CustomerNumber],[CustomerName]) VALUES ", values), "ExecuteSql(insert, " + rows + " values)");
            string range = " FROM [Customers] WHERE [CustomerNumber] >= " + first;
            Console.WriteLine("ExecuteScalar: {0} rows", server.ExecuteScalar("SELECT COUNT(*)" + range));
            Console.WriteLine("ExecuteDataTable: {0} rows", server.ExecuteDataTable("SELECT [CustomerName]" + range).Rows.Count);
            Console.WriteLine("ExecuteDataSet: {0} rows", server.ExecuteDataSet("SELECT [CustomerName]" + range).Tables[0].Rows.Count);
            using (SqlDataReader reader = server.ExecuteSqlReader("SELECT TOP 1 [CustomerName]" + range + " ORDER BY [CustomerNumber] DESC"))
                if (reader.Read())
                    Console.WriteLine("ExecuteSqlReader: last \"{0}\"", reader.GetString(0));
            return fails + Check(Convert.ToInt32(server.ExecuteScalar("SELECT COUNT(*)" + range)) == rows, "all " + rows + " rows stored");
        }

        // f: a local file to the FTP server under /Contoso/Assets/Slick/SERIAL/<today>/, listed,
        // checked, time-stamped, downloaded and deleted.
        static int Ftp(Server server, int serial, string file)
        {
            int type = (int)PulserServer.DeviceTypes.Slick;
            string local = server.GetCurrentFolder(serial, type, DateTime.Today) + @"\" + Path.GetFileName(file);
            File.Copy(file, local.Replace('\\', '/'), true);
            var data = new DataFile { FileName = Path.GetFileName(file), LocalPath = local };
            server.CreateFTPFolder("", server.companypath);   // the top of the remote tree, made once (550 = there already)
            server.CreateFTPFolder(server.companypath, server.assetpath);
            int fails = Check(server.FileFTPUploadAndAddFoldersIfNecessary(data, type, serial), "FileFTPUploadAndAddFoldersIfNecessary " + local);
            data.RemoteDirectory = (server.companypath + server.assetpath + Server.DeviceTypeToString((PulserServer.DeviceTypes)type) + "/" + serial + "/" + DateTime.Today.ToString("yyyy-MM-dd")).Replace('\\', '/').TrimStart('/');
            Console.WriteLine("CheckFTPAssetAvailability {0}, Device {1}, SerialNumber {2}, DateFolder {3}", server.CheckFTPAssetAvailability(), server.CheckFTPDeviceAvailability(type),
                server.CheckFTPSerialNumberAvailability(type, serial), server.CheckFTPDateFolderAvailability(type, serial, DateTime.Today));
            Console.WriteLine("GetFTPFilesFromAsset: {0}", string.Join(", ", server.GetFTPFilesFromAsset(type).Select(d => d.FileName)));
            Console.WriteLine("GetFTPFilesFromDevice: {0}", string.Join(", ", server.GetFTPFilesFromDevice(type).Select(d => d.FileName)));
            Console.WriteLine("GetFTPFilesFromSerialNumber: {0}", string.Join(", ", server.GetFTPFilesFromSerialNumber(type, serial).Select(d => d.FileName)));
            Console.WriteLine("GetFTPFilesFromSerialNumber(today): {0}", string.Join(", ", server.GetFTPFilesFromSerialNumber(type, serial, DateTime.Today).Select(d => d.FileName)));
            fails += Check(server.IsSerialNumberFileUploaded(type, serial, DateTime.Today, data.FileName), "IsSerialNumberFileUploaded");
            Console.WriteLine("GetFTPFileDateTimeStamp: {0}", server.GetFTPFileDateTimeStamp(data.RemoteDirectory, data.FileName));
            data.LocalPath = Path.Combine(Path.GetTempPath(), "ftp-" + data.FileName);
            data = server.DownloadFTPFile(data);
            fails += Check(data.downloaded && File.ReadAllBytes(data.LocalPath).SequenceEqual(File.ReadAllBytes(file)), "DownloadFTPFile to " + data.LocalPath);
            fails += Check(server.CreateFTPFolder(type, serial + 1), "CreateFTPFolder " + (serial + 1));
            fails += Check(server.DeleteFTPFile(data.RemoteDirectory, data.FileName), "DeleteFTPFile");
            return fails + Check(!server.IsFileUploaded(data.RemoteDirectory, data.FileName), "gone from the server");
        }

        // g: the company folder's old layout (loose files, "Pulser Files") moved into Assets.
        static int Folders(Server server, int serial)
        {
            string company = (server.defaultpath + server.companypath).Replace('\\', '/');
            File.WriteAllText(company + "Pulser " + serial + " report.pdf", "report");
            Directory.CreateDirectory(company + "Pulser Files/" + serial);
            File.WriteAllText(company + "Pulser Files/" + serial + "/log.txt", "log");
            Directory.CreateDirectory(company + "Database");
            Console.WriteLine("CheckIfRimeFolderNeedsMinorCleanUp: {0}", server.CheckIfRimeFolderNeedsMinorCleanUp());
            Console.WriteLine("CheckIfRimeFolderNeedsMajorCleanUp: {0}", server.CheckIfRimeFolderNeedsMajorCleanUp());
            Console.WriteLine("CheckIfPulserFoldersNeedToMove: {0}", server.CheckIfPulserFoldersNeedToMove());
            server.MovePulserFiles();
            server.MovePulserFolders();
            server.MakeDirectFolder(); server.MakeDirectHDFolder(); server.MakeSlickHDFolder(); server.MakeAgilisFolder(); server.MakeUnknownFolder();
            Console.WriteLine("MakeSerialNumberFolder: {0}", server.MakeSerialNumberFolder((int)PulserServer.DeviceTypes.Direct, serial));
            Directory.CreateDirectory(company + "Old");
            server.DeleteOldFolder(company + "Old");
            server.DeleteDatabaseFolder();
            foreach (string path in Directory.GetFileSystemEntries(company, "*", SearchOption.AllDirectories).OrderBy(p => p))
                Console.WriteLine("  " + path.Substring(company.Length).Replace('\\', '/'));
            return Check(!server.CheckIfRimeFolderNeedsMinorCleanUp() && !server.CheckIfPulserFoldersNeedToMove(), "cleaned up " + company);
        }

        // h: the settings-XML savers, read back.
        static int Settings(Server server, string savedirectory)
        {
            server.SaveCredentialsToXML(new Users { username = "ann", encryptedpassword = server.Encrypt("secret"), SecurityClearance = SecurityClearance.RegularUser, savecredentials = true });
            server.SaveSaveDirectoryToXML(savedirectory);
            server.SaveUploadToServerToXML(false);
            server.SaveUploadRealTimeLogToServerToXML(false);
            server.SaveSyncFilesWithServerToXML(true);
            server.ModifyXMLNode("Settings/Data", "SaveDirectory", savedirectory);
            Console.WriteLine(File.ReadAllText(server.GetSettingsXMLFile().Replace('\\', '/')));
            return Check(server.ReadCredentialsFromXML().username == "ann" && server.ReadSaveDirectoryFromXML() == savedirectory && !server.ReadUploadToServerFromXML()
                && !server.ReadUploadRealTimeLogToServerFromXML() && server.ReadSyncFilesWithServerFromXML(), "read back from " + server.GetSettingsXMLFile());
        }

        // i: ROWS table rows on as many pages as they need, with header (title, logo) and footer.
        static int Pdf(Server server, string file, int rows)
        {
            RenroVik.PdfFontResolver.Install();   // the program's own font lookup for PDFsharp under Mono
            var logo = new Bitmap(120, 40);
            using (Graphics g = Graphics.FromImage(logo)) g.Clear(Color.SteelBlue);
            var headers = new List<string> { "Power cycle", "Start", "Pulses" };
            var data = Enumerable.Range(1, rows).Select(i => new List<string> { i.ToString(), DateTime.Today.AddHours(i).ToString("yyyy-MM-dd HH:mm"), (i * 100).ToString() }).ToList();
            var formats = Enumerable.Repeat(PdfSharp.Drawing.XStringFormats.CenterLeft, 3).ToList();
            PdfSharp.Pdf.PdfDocument document = server.MultiplePagePdf("Statistics", logo, headers, data, new List<int> { 100, 200, 100 }, formats);
            document.Save(file);
            return Check(File.Exists(file), "MultiplePagePdf: " + document.PageCount + " pages in " + file);
        }

        // j: a mail to the SMTP server the code names.
        static int Email(Server server, string to, string subject)
        {
            return Check(server.SendEmail(to, subject, "<p>sent by PulserServerExample</p>"), "SendEmail to " + to);
        }
    }
}
