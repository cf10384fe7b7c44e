using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;
using Bus = PulserBus.Bus;
using EEPROM = PulserBus.EEPROM;
using PulserServer;

namespace RenroVik.Tests
{
    // The SQL stand-in, and the FTP and SMTP stand-ins (stubs/Ftp, stubs/Smtp) on their default folders
    // unless they already listen (.ci/run starts them).
    public sealed class ServerStandIns : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        readonly SqlStandIn sql = new SqlStandIn();
        readonly List<int> pids = new List<int>();

        public ServerStandIns() { Start("Ftp", 21); Start("Smtp", 587); }

        void Start(string name, int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return; } catch (SocketException) { }
            var start = Process.Start(new ProcessStartInfo("bash", "stubs/" + name + "/start.sh") { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string err = start.StandardError.ReadToEnd();
            string output = start.StandardOutput.ReadToEnd();
            start.WaitForExit();
            Assert.True(start.ExitCode == 0, name + " stand-in did not start: " + err);
            pids.Add(int.Parse(output.Trim()));
        }

        public void Dispose()
        {
            foreach (int pid in pids) { var p = Process.GetProcessById(pid); p.Kill(); p.WaitForExit(); }
            sql.Dispose();
        }
    }

    // SendEmail's host name must be mapped to this machine (/etc/hosts, as .ci/run does).
    public sealed class SmtpHostFactAttribute : FactAttribute
    {
        public SmtpHostFactAttribute()
        {
            try { if (!Dns.GetHostAddresses("smtp.1and1.com").Any(IPAddress.IsLoopback)) Skip = "smtp.1and1.com is not mapped to 127.0.0.1"; }
            catch (SocketException) { Skip = "smtp.1and1.com is not mapped to 127.0.0.1"; }
        }
    }

    // 006: the server's rules that need no database (illegal words, vault, settings XML, paths), and its
    // jobs that RenroVik.exe never calls (examples/PulserServerExample) against the stand-ins.
    public class PulserServerTests : IClassFixture<ServerStandIns>
    {
        public PulserServerTests(ServerStandIns standins) { }

        // Mono reads HOME once at start-up, so the Documents root cannot be moved in-process: the
        // company path climbs out of it into a fresh temp folder (MONO_IOMAP=all maps the '\').
        static Server NewServer(out string root)
        {
            root = Path.Combine(Path.GetTempPath(), "pstest-" + Guid.NewGuid().ToString("N"));
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            int depth = home.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Length;
            var server = new Server();
            server.companypath = string.Concat(Enumerable.Repeat(@"\..", depth)) + root.Replace('/', '\\') + @"\Contoso\";
            return server;
        }

        [Fact]
        public void CheckForIllegalWordsFlagsSqlWordsStarsAndQuotes()
        {
            var server = new Server();
            Assert.False(server.CheckForIllegalWords("Andrew"));          // "AND" only counts with its space
            Assert.True(server.CheckForIllegalWords("bob; drop table x"));  // any case
            Assert.True(server.CheckForIllegalWords("a*"));
            Assert.True(server.CheckForIllegalWords("say \"hi\""));
        }

        [Fact]
        public void VaultRoundTripsWithItsOwnKeys()
        {
            string text = "a password that spans more than one AES block";
            string enc = vault.Encrypt(text);
            Assert.NotEqual(text, enc);
            Assert.Equal(text, vault.Decrypt(enc));

            // DecryptFlash puts back trimmed base64 padding and answers "" for what it cannot read.
            Assert.Equal("flash", vault.DecryptFlash(vault.EncryptFlash("flash").TrimEnd('=')));
            Assert.Equal("", vault.DecryptFlash("not base64!"));
        }

        [Fact]
        public void SettingsXmlDefaultsAndEdits()
        {
            string root;
            var server = NewServer(out root);
            try
            {
                Assert.StartsWith(root, Path.GetFullPath(server.GetSettingsXMLFile().Replace('\\', '/')));
                // No file: uploads on, credentials not saved.
                Assert.True(server.ReadUploadToServerFromXML());
                Assert.False(server.ReadSaveCredentialsFromXML());

                server.CreateSettingsXMLFile();
                Assert.True(File.Exists(Path.Combine(root, "Contoso/Settings/settings.xml")));
                Assert.True(server.ReadUploadToServerFromXML());   // empty value
                Assert.Equal("", server.ReadXMLNode("Settings/Credentials", "Username"));

                server.ModifyXMLNode("Settings/Data", "UploadToServer", "False");
                server.SaveCredentialsToXML(new Users { username = "bob", encryptedpassword = "x", SecurityClearance = SecurityClearance.Admin, savecredentials = true });
                Assert.False(server.ReadUploadToServerFromXML());
                Assert.True(server.ReadSaveCredentialsFromXML());
                Users user = server.ReadCredentialsFromXML();
                Assert.Equal("bob", user.username);
                Assert.Equal(SecurityClearance.Admin, user.SecurityClearance);
            }
            finally { Directory.Delete(root, true); }
        }

        [Fact]
        public void DeviceTypeNamesAndNumbers()
        {
            Assert.Equal("Agilis", Server.DeviceTypeToString(DeviceTypes.UniversalDriver));
            Assert.Equal("Unknown Device", Server.DeviceTypeToString(DeviceTypes.Unknown));
            Assert.Equal("unknown", Server.DeviceTypeToString((DeviceTypes)99));
            // Listed types give their enum number; the rest (boxes, Gamma, ...) give 0.
            foreach (DeviceTypes t in new[] { DeviceTypes.Direct, DeviceTypes.DirectHD, DeviceTypes.Slick, DeviceTypes.SlickHD, DeviceTypes.APSFlowSwitch, DeviceTypes.TensorFlowSwitch, DeviceTypes.UniversalDriver, DeviceTypes.SolenoidDriver, DeviceTypes.Metatron, DeviceTypes.SlickRide })
                Assert.Equal((long)t, Server.DeviceTypeToInt(t));
            Assert.Equal(0, Server.DeviceTypeToInt(DeviceTypes.MipBox));
        }

        [Fact]
        public void GetCurrentFolderMakesTheSerialAndDateFolders()
        {
            string root;
            var server = NewServer(out root);
            try
            {
                Assert.Equal(server.defaultpath + server.companypath + @"Assets\", server.GetCurrentFolder(null, null, null));
                string folder = server.GetCurrentFolder(1234, (long)DeviceTypes.Metatron, new DateTime(2020, 1, 2, 15, 0, 0));
                Assert.EndsWith(@"\Assets\Metatron\1234\2020-01-02", folder);
                Assert.True(Directory.Exists(Path.Combine(root, "Contoso/Assets/Metatron/1234/2020-01-02")));
            }
            finally { Directory.Delete(root, true); }
        }

        static readonly Random random = new Random();
        static readonly DateTime connect = new DateTime(2026, 3, 4, 5, 6, 7);

        static Server SqlServer()
        {
            var server = new Server();
            server.PulserServer();
            return server;
        }

        // A pulser's EEPROM from 005's own defaults, and one power cycle's statistics, pushed.
        static int PushPulser(Server server, int eraseid)
        {
            int serial = random.Next(10000, 100000000);
            Bus bus = server.myPulserBusp;
            for (int i = 0; i < bus.Pulser_EEProm.Length; i++)
                bus.Pulser_EEProm[i].Data = bus.Pulser_EEProm[i].Default;
            bus.Pulser_EEProm[EEPROM.SerialNum].Data.asLong = (uint)serial;
            bus.Pulser_EEProm[EEPROM.EraseID].Data.asLong = (uint)eraseid;
            bus.Pulser_EEProm[EEPROM.DeviceType].Data.asLong = (uint)DeviceTypes.Slick;
            bus.Pulser_EEProm[EEPROM.FirmwareRev].Data.asfloat = 5.8f;
            bus.Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat = 238004f;
            Assert.True(server.PushPulserEEPROMData(bus.Pulser_EEProm, connect, connect));
            Assert.True(server.PushStatistics(new List<Bus.Statistics> { new Bus.Statistics { exists = true, serialnumber = serial, powercycle = 1, numpulses = 42,
                starttime = connect.AddHours(-1), VibAxial = new ushort[7], VibLateral = new ushort[7], EraseId = eraseid, ConnectionTime = connect } }));
            return serial;
        }

        static int Count(Server server, string fromwhere) => Convert.ToInt32(server.ExecuteScalar("SELECT COUNT(*) FROM " + fromwhere));

        [Fact]
        public void PushStoresEepromStatisticsAndThePowerCyclesLogInTheMonthsTable()
        {
            var server = SqlServer();
            int serial = PushPulser(server, 5);
            Bus bus = server.myPulserBusp;
            for (byte cycle = 1; cycle <= 2; cycle++)
                bus.rtloglist.Add(new Bus.RealTimeLog { powercycle = cycle, memorytype = 1, message = "pulse", logtime = connect.AddMinutes(-cycle), checksumcorrect = true });
            Assert.True(server.PushAllLogs(bus, 1, serial, 5, connect));

            Assert.Equal(1, Count(server, "[PulserEEPROM] WHERE [SerialNumber] = " + serial + " AND [EraseID] = 5 AND [DeviceType] = 8"));
            Assert.Equal(1, Count(server, "[Statistics] WHERE [SerialNumber] = " + serial + " AND [NumPulses] = 42"));
            Assert.Equal(1, Count(server, "[" + server.GetRealTimeLogTableName(connect) + "] WHERE [SerialNumber] = " + serial + " AND [PowerCycle] = 1"));
        }

        [Fact]
        public void PullReadsBackTheEepromStatisticsAndNotes()
        {
            var server = SqlServer();
            int eraseid = random.Next(1000, 1000000);
            int serial = PushPulser(server, eraseid);
            using (var con = new SqlConnection(server.connectionstring))
            using (var cmd = new SqlCommand("INSERT INTO [RealTimeLogNotes] ([SerialNumber],[EraseID],[PowerCycle],[Note]) VALUES (@s,@e,3,'seal')", con))
            {
                cmd.Parameters.AddWithValue("@s", serial);
                cmd.Parameters.AddWithValue("@e", eraseid);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            Assert.True(server.PushDeviceNotes(new DeviceNotes { SerialNumber = serial, DeviceTypeInt = 8, NotesTime = connect, Notes = "checked in" }, SQLType.Add));

            Assert.Equal(serial, server.PullPulserEEPROMData(serial, (long)eraseid).Single()[EEPROM.SerialNum].Data.asSignedLong);
            Assert.Equal(42u, server.PullPulserStatistics(serial, (long)eraseid).Single().numpulses);
            Bus.RealTimeNotes note = server.GetNotesFromSQL((uint)eraseid).Single();
            Assert.Equal(3, note.powercycle);
            Assert.Equal("seal", note.notes);
            Assert.Equal("checked in", server.PullDeviceNotes(serial, 8).Single().Notes);
        }

        [Fact]
        public void MarkTransferFlagsTheRowsOfTheWhereClause()
        {
            var server = SqlServer();
            int serial = PushPulser(server, 6);
            string where = " WHERE [SerialNumber] = " + serial;
            Assert.True(server.PulserEEPROMMarkTransfer(where));
            Assert.True(server.PulserStatisticsMarkTransfer(where));
            Assert.Equal(1, Count(server, "[PulserEEPROM]" + where + " AND [Transferred] = 1"));
            Assert.Equal(1, Count(server, "[Statistics]" + where + " AND [Transferred] = 1"));
        }

        [Fact]
        public void ReferenceDataFindsTheCustomerAndLastKnownCirculatingHours()
        {
            var server = SqlServer();
            int serial = PushPulser(server, 7);
            int customer = random.Next(10000, 100000000);
            Assert.True(server.PushCustomer(new Customer { CustomerNumber = customer, CustomerName = "Acme " + customer, Active = true, CustomerNotes = "" }, SQLType.Add, ""));
            Assert.True(server.PushSerialNumbers(new SerialNumbers { SerialNumber = serial, CustomerID = customer, DeviceType = DeviceTypes.Slick, ManufactureDate = connect, Notes = "" }, SQLType.Add));
            server.ExecuteSql("INSERT INTO [DeviceTypes] ([DeviceType],[DeviceName]) SELECT 8, 'Slick' WHERE NOT EXISTS (SELECT 1 FROM [DeviceTypes] WHERE [DeviceType] = 8)");

            Assert.Equal(customer, server.GetCustomerIDFromSerialNumber(serial));
            DataRow row = server.GetLastKnownCirculatingHours().Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["SerialNumber"]) == serial);
            Assert.Equal("Slick", row["DeviceName"]);
            Assert.Equal("Acme " + customer, row["CustomerName"]);
        }

        // ExecuteSql's batches of 100 rows and the typed pushes' batches of 1000, each a whole number of batches.
        [Fact]
        public void BatchedInsertsOfAWholeNumberOfBatchesAnswerTrue()
        {
            var server = SqlServer();
            int first = random.Next(10000, 100000000);
            var values = Enumerable.Range(first, 100).Select(n => "(" + n + ", 'batch')").ToList();
            Assert.True(server.ExecuteSql(" INSERT INTO [Customers] ([CustomerNumber],[CustomerName]) VALUES ", values));
            Assert.Equal(100, Count(server, "[Customers] WHERE [CustomerNumber] BETWEEN " + first + " AND " + (first + 99)));
            var records = Enumerable.Range(0, 1000).Select(i => new Bus.RealTimeTemperature { powercycle = 1, logtime = connect.AddSeconds(i), temperature = 20, checksumcorrect = true }).ToList();
            Assert.True(server.PushRealTimeLogTemperature(records, first, 9, connect));
            Assert.Equal(1000, Count(server, "[RealTimeLogTemperature] WHERE [SerialNumber] = " + first));
        }

        [Fact]
        public void FtpUploadMakesTheFoldersListsChecksDownloadsAndDeletes()
        {
            var server = SqlServer();
            int serial = random.Next(10000, 100000000), type = (int)DeviceTypes.Slick;
            string folder = server.GetCurrentFolder(serial, type, connect);
            File.WriteAllText(folder.Replace('\\', '/') + "/job.txt", "job");
            var file = new DataFile { FileName = "job.txt", RemoteDirectory = "Contoso/Assets/Slick/" + serial + "/2026-03-04", LocalPath = Path.GetTempFileName() };
            try
            {
                server.CreateFTPFolder("", server.companypath);
                server.CreateFTPFolder(server.companypath, server.assetpath);
                Assert.True(server.FileFTPUploadAndAddFoldersIfNecessary(new DataFile { FileName = "job.txt", LocalPath = folder + @"\job.txt" }, type, serial));

                Assert.Equal("job.txt", server.GetFTPFilesFromSerialNumber(type, serial, connect).Single().FileName);
                Assert.True(server.IsSerialNumberFileUploaded(type, serial, connect, "job.txt"));
                Assert.True(server.DownloadFTPFile(file).downloaded);
                Assert.Equal("job", File.ReadAllText(file.LocalPath));
                Assert.True(server.DeleteFTPFile(file.RemoteDirectory, file.FileName));
                Assert.False(server.IsFileUploaded(file.RemoteDirectory, file.FileName));
                Assert.False(server.DeleteFTPFile(file.RemoteDirectory, file.FileName));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(folder.Replace('\\', '/')), true);
                File.Delete(file.LocalPath);
            }
        }

        [Fact]
        public void FolderCleanUpMovesTheOldLayoutIntoAssets()
        {
            string root;
            var server = NewServer(out root);
            try
            {
                server.MakeAssetsFolder();
                string company = Path.Combine(root, "Contoso/");
                File.WriteAllText(company + "Pulser 1234 report.pdf", "r");
                Directory.CreateDirectory(company + "Pulser Files/2345");
                File.WriteAllText(company + "Pulser Files/2345/log.txt", "l");
                Assert.False(server.CheckIfRimeFolderNeedsMajorCleanUp());
                Assert.True(server.CheckIfRimeFolderNeedsMinorCleanUp());

                server.MovePulserFiles();
                server.MovePulserFolders();
                Assert.True(File.Exists(company + "Assets/Direct/1234/Pulser 1234 report.pdf"));
                Assert.True(File.Exists(company + "Assets/Slick/2345/log.txt"));
                Assert.False(server.CheckIfRimeFolderNeedsMinorCleanUp());
                Assert.False(server.CheckIfPulserFoldersNeedToMove());
            }
            finally { Directory.Delete(root, true); }
        }

        [Fact]
        public void SettingsSaversWriteWhatTheReadersFind()
        {
            string root;
            var server = NewServer(out root);
            try
            {
                server.CreateSettingsXMLFile();
                server.SaveSaveDirectoryToXML("/data/jobs");
                server.SaveUploadToServerToXML(false);
                server.SaveUploadRealTimeLogToServerToXML(false);
                server.SaveSyncFilesWithServerToXML(true);
                Assert.Equal("/data/jobs", server.ReadSaveDirectoryFromXML());
                Assert.False(server.ReadUploadToServerFromXML());
                Assert.False(server.ReadUploadRealTimeLogToServerFromXML());
                Assert.True(server.ReadSyncFilesWithServerFromXML());
            }
            finally { Directory.Delete(root, true); }
        }

        [Fact]
        public void MultiplePagePdfPutsTheRowsOnPagesWithHeaderAndFooter()
        {
            RenroVik.PdfFontResolver.Install();
            var rows = Enumerable.Range(1, 120).Select(i => new List<string> { i.ToString(), "row " + i }).ToList();
            var document = new Server().MultiplePagePdf("Statistics", new System.Drawing.Bitmap(60, 20), new List<string> { "No", "Text" }, rows,
                new List<int> { 100, 300 }, Enumerable.Repeat(PdfSharp.Drawing.XStringFormats.CenterLeft, 2).ToList());
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            document.Save(file);
            Assert.InRange(document.PageCount, 2, 10);
            Assert.StartsWith("%PDF", File.ReadAllText(file).Substring(0, 4));
            File.Delete(file);
        }

        [Fact]
        public void CoastDeltaDefaultsRoundTrip()
        {
            var server = SqlServer();
            int serial = PushPulser(server, 8);
            Bus bus = server.myPulserBusp;
            bus.Pulser_EEProm[EEPROM.CoastOpenCountsDefault].Data.assignedshort0 = 1;
            bus.Pulser_EEProm[EEPROM.CoastOpenDeltaDefault].Data.assignedshort0 = 2;
            bus.Pulser_EEProm[EEPROM.CoastCloseCountsDefault].Data.assignedshort0 = 3;
            bus.Pulser_EEProm[EEPROM.CoastCloseDeltaDefault].Data.assignedshort0 = 4;
            Assert.True(server.PushPulserEEPROMData(bus.Pulser_EEProm, connect, connect));
            PulserEEPROM dp = server.PullLastKnownEEPROMData(" WHERE LKCirc.SerialNumber = " + serial).Single();
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { dp.CoastOpenCountsDefault, dp.CoastOpenDeltaDefault, dp.CoastCloseCountsDefault, dp.CoastCloseDeltaDefault });
        }

        [Fact]
        public void PushStatisticsUnderADecimalCommaCultureStoresTheNumbers()
        {
            var server = SqlServer();
            int serial = random.Next(10000, 100000000);
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.True(server.PushStatistics(new List<Bus.Statistics> { new Bus.Statistics { exists = true, serialnumber = serial, powercycle = 1, temperaturemax = 1.5f,
                    PeakPositiveAxial = 2.5f, starttime = connect, VibAxial = new ushort[7], VibLateral = new ushort[7], ConnectionTime = connect } }));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(1, Count(server, "[Statistics] WHERE [SerialNumber] = " + serial + " AND [TemperatureMax] = 1.5 AND [PeakPositiveAxial] = 2.5"));
        }

        // A row the server refuses (SQL Server takes no NaN, which an erased field reads as) sends
        // the connection's statistics to the XML backup, which the next start replays.
        [Fact]
        public void StatisticsTheServerRefusesGoToTheXmlBackup()
        {
            var server = SqlServer();
            server.myMetatronBusp = new RenreTix.Bus();
            server.myMetatronBusp.Initialize();
            var stats = server.myMetatronBusp.Metatron_Statistics;
            for (byte pc = 0; pc < 2; pc++)
            {
                stats[pc].exists = true;
                stats[pc].powercycle = pc;
                stats[pc].starttime = stats[pc].ConnectionTime = connect.AddSeconds(random.Next(1, 1000000));
                stats[pc].VibAxial = new ushort[7];
                stats[pc].VibLateral = new ushort[7];
            }
            stats[1].temperaturemax = float.NaN;
            string backup = server.tmpFolder + "Statistics " + stats[0].ConnectionTime.ToString("yyyy-MM-dd HHmmss") + ".xml";
            try
            {
                server.PushMetatronStatistics(stats);
                Assert.True(File.Exists(backup));
            }
            finally { File.Delete(backup); }
        }

        [Fact]
        public void RebuildingTheSettingsXmlKeepsTheUsername()
        {
            string root;
            var server = NewServer(out root);
            try
            {
                server.CreateSettingsXMLFile();
                server.SaveCredentialsToXML(new Users { username = "bob", encryptedpassword = "x", SecurityClearance = SecurityClearance.Admin, savecredentials = true });
                server.CreateSettingsXMLFile(true);
                Assert.Equal("bob", server.ReadCredentialsFromXML().username);
            }
            finally { Directory.Delete(root, true); }
        }

        [Fact]
        public void MultiplePagePdfWithARowTallerThanAPageFinishes()
        {
            RenroVik.PdfFontResolver.Install();
            var rows = new List<List<string>> { new List<string> { "1", string.Join(" ", Enumerable.Repeat("word", 3000)) }, new List<string> { "2", "short" } };
            var job = System.Threading.Tasks.Task.Run(() => new Server().MultiplePagePdf("Statistics", new System.Drawing.Bitmap(60, 20), new List<string> { "No", "Text" }, rows,
                new List<int> { 100, 300 }, Enumerable.Repeat(PdfSharp.Drawing.XStringFormats.CenterLeft, 2).ToList()));
            Assert.True(job.Wait(60000), "MultiplePagePdf did not finish");
            Assert.InRange(job.Result.PageCount, 1, 10);
        }

        [SmtpHostFact]
        public void SendEmailReachesTheMailServer()
        {
            string subject = "test " + Guid.NewGuid().ToString("N");
            Assert.True(new Server().SendEmail("ann@example.com", subject, "<p>hello</p>"));
            string maildir = Path.Combine(ServerStandIns.Root, "stubs/Smtp/data/new");
            Assert.Contains(Directory.GetFiles(maildir), f => File.ReadAllText(f).Contains("Subject: " + subject));
        }
    }
}
