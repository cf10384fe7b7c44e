/*
 * Writes device statistics and real-time log records to SQL Server as multi-row INSERT text, and
 * flags or deletes rows that match a WHERE clause the caller passes in. Overloads for the
 * PulserBus and RenreTix record families stamp each record with the serial number, erase id and
 * connection time, then hand it to one writer. That writer picks a monthly table and creates it if
 * it is missing. Rows go to ExecuteSql in chunks, and the shared SendData and SendRealTimeLogData
 * flags gate every push; when sending is off the push reports success. Errors come back as a false
 * result, but opening the connection sits outside the try blocks, so a failure to connect still
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Globalization;
using PulserBus;


namespace PulserServer
{
    public partial class Server
    {
        /// <summary>
        /// Formats a boxed DateTime with the invariant culture as a sortable date and time with no
        /// fractional seconds, so SQL Server reads it the same way whatever the machine's regional
        /// settings are.
        /// </summary>
        private static string SqlDateText(object value)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-ddTHH:mm:ss}", value);
        }

        /// <summary>
        /// Uses the invariant culture so a fractional value such as 12.5 becomes "12.5" and not
        /// "12,5". Under a comma-decimal culture the comma would split one value into two entries
        /// in the comma-separated VALUES list.
        /// </summary>
        private static string SqlNumberText(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sets Transferred to true on rows of the PulserEEPROM table. The table name has no
        /// database prefix, so it resolves against the connection's default database. The method
        /// returns true only when the statement ran. A SqlException leaves the result false, while
        /// a failure in conn.Open escapes to the caller.
        /// </summary>
        public Boolean PulserEEPROMMarkTransfer(string whereclause)
        {
            Boolean result = false;

            // The where clause is appended straight after the closing quote, so it must start with
            // a space. An empty clause updates every row in the table.
            string sql = " UPDATE [PulserEEPROM] Set Transferred = 'true'" + whereclause;

            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd = new SqlCommand(sql, conn);
                    try
                    {
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        result = true;
                    }
                    catch (SqlException)
                    {
                    }
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the array into a list and hands it to the list overload, so both entry points
        /// share the same batching and result rules.
        /// </summary>
        public Boolean PushStatistics(PulserBus.Bus.Statistics[] statarray)
        {
            List<PulserBus.Bus.Statistics> rtl = statarray.ToList();

            return PushStatistics(rtl);
        }

        /// <summary>
        /// Builds one INSERT per group of rows and sends each through ExecuteSql. It returns true
        /// when sending is disabled or every batch succeeded. It returns false if any batch failed
        /// or an exception stopped the loop; batches already sent stay written.
        /// </summary>
        public Boolean PushStatistics(List<PulserBus.Bus.Statistics> rtl)
        {

            // With sending turned off, nothing is written and the caller is still told the push
            // succeeded.
            if (SendData == false)
            {
                return true;
            }

            Boolean result = true;
            string sql = string.Empty;
            int i;

            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(query, conn);

                try
                {
                    // The target uses a three-part name, so these rows go to RemoteRealTimeLog
                    // whatever the connection's default database is. The 47 column names here must
                    // stay in the same order as the values built for each row below.
                    string sql0 = " INSERT INTO [RemoteRealTimeLog].[dbo].[Statistics] ([SerialNumber],[PowerCycle],[PoweredOnTime],";
                    sql0 += "[CirculatingTime],[NumPulses],[EnergyUsed],";
                    sql0 += "[NoCloseError],[NoOpenError],[PulseWidthError],";
                    sql0 += "[StartAddress],[EndAddress],[Length],";
                    sql0 += "[Checksum],[ChecksumCorrect],[StartTime],";
                    sql0 += "[Downloaded],[EraseId],[ConnectionTime],";
                    sql0 += "[TemperatureMax],[TemperatureMin],";
                    sql0 += "[VoltageMax],[VoltageMin],";
                    sql0 += "[VibAxialMax],[VibLateralMax],";
                    sql0 += "[Axial0to5],[Axial5to10],[Axial10to15],[Axial15to20],[Axial20to25],[Axial25to30],[Axial30to35],";
                    sql0 += "[Lateral0to5],[Lateral5to10],[Lateral10to15],[Lateral15to20],[Lateral20to25],[Lateral25to30],[Lateral30to35],";
                    sql0 += "[ShockAxial20GCounts],[ShockAxial10GCounts],[ShockLateral20GCounts],[ShockLateral10GCounts],";
                    sql0 += "[PeakPositiveAxial],[PeakNegativeAxial],[PeakPostiiveLateral],[PeakNegativeLateral],[DateUploaded]) VALUES ";

                    sql = sql0;

                    // Each row text ends in a comma, and the comma is removed just before a
                    // statement is sent. For example, "VALUES (1,...),(2,...)," is sent as "VALUES
                    // (1,...),(2,...)".
                    for (i = 0; i < rtl.Count(); i++)
                    {
                        string buildsql = "";

                        // Records whose exists flag is false add no row text but still count
                        // toward the index used for batching.
                        if (rtl[i].exists)
                        {
                            // Boolean values go in quoted as "True" or "False", and SQL Server
                            // converts those strings to bit. VibAxial and VibLateral must each
                            // hold at least seven entries. A shorter array throws, the outer catch
                            // turns that into a false result, and the rest of the list is skipped.
                            buildsql = "(" + rtl[i].serialnumber.ToString() + "," + rtl[i].powercycle.ToString() + "," + rtl[i].poweredontime.ToString() + "," +
                              rtl[i].circulatingtime.ToString() + "," + rtl[i].numpulses.ToString() + "," + rtl[i].energyused.ToString() + "," +
                              rtl[i].closeerror.ToString() + "," + rtl[i].openerror.ToString() + "," + rtl[i].pulsewidtherror.ToString() + "," +
                              rtl[i].startaddress.ToString() + "," + rtl[i].endaddress.ToString() + "," + rtl[i].length.ToString() + "," +
                              rtl[i].checksum.ToString() + ",'" + rtl[i].checksumcorrect.ToString() + "','" + SqlDateText(rtl[i].starttime) + "','" +
                              rtl[i].downloaded.ToString() + "'," +
                              rtl[i].EraseId.ToString() + ",'" +
                              SqlDateText(rtl[i].ConnectionTime) + "'," +
                              SqlNumberText(rtl[i].temperaturemax) + "," + SqlNumberText(rtl[i].temperaturemin) + "," +
                              SqlNumberText(rtl[i].voltagemax) + "," + SqlNumberText(rtl[i].voltagemin) + "," +
                              SqlNumberText(rtl[i].vibaxialmax) + "," + SqlNumberText(rtl[i].viblateralmax) + "," +
                              rtl[i].VibAxial[0] + "," + rtl[i].VibAxial[1] + "," + rtl[i].VibAxial[2] + "," + rtl[i].VibAxial[3] + "," + rtl[i].VibAxial[4] + "," + rtl[i].VibAxial[5] + "," + rtl[i].VibAxial[6] + "," +
                              rtl[i].VibLateral[0] + "," + rtl[i].VibLateral[1] + "," + rtl[i].VibLateral[2] + "," + rtl[i].VibLateral[3] + "," + rtl[i].VibLateral[4] + "," + rtl[i].VibLateral[5] + "," + rtl[i].VibLateral[6] + "," +
                              rtl[i].ShockAxial20Gcounts.ToString() + "," + rtl[i].ShockAxial10Gcounts.ToString() + "," + rtl[i].ShockLateral20Gcounts + "," + rtl[i].ShockLateral10Gcounts.ToString() + "," +
                              SqlNumberText(rtl[i].PeakPositiveAxial) + "," + SqlNumberText(rtl[i].PeakNegativeAxial) + "," + SqlNumberText(rtl[i].PeakPositiveLateral) + "," + SqlNumberText(rtl[i].PeakNegativeLateral) + "";

                            string TempStr = "";
                            // An UploadTime equal to default(DateTime) means no upload time is
                            // known, so an empty string literal is written in place of a formatted
                            // date.
                            if (rtl[i].UploadTime != new DateTime(1, 1, 1, 0, 0, 0))
                            {
                                TempStr = buildsql + ",'" + SqlDateText(rtl[i].UploadTime) + "'),";
                            }
                            else
                            {
                                TempStr = buildsql + ",''),";
                            }
                            sql += TempStr;
                        }

                        // Sends a statement each time i reaches 999, 1999 and so on, which keeps
                        // each INSERT within SQL Server's limit of 1000 row value expressions. For
                        // 2500 records, statements go out at i = 999 and 1999, and the last-row
                        // check sends the remaining 500.
                        if (i % 1000 == (1000 - 1))
                        {
                            sql = sql.Remove(sql.Length - 1);
                            if (ExecuteSql(sql) == false)
                            {
                                result = false;
                            }
                            sql = sql0;
                        }

                        // On the last index, any rows still pending are sent and sql is set to
                        // empty. If the final 1000-row boundary and the last index are the same,
                        // sql equals the header alone and nothing more is sent.
                        if (i == rtl.Count() - 1 && sql != string.Empty)
                        {
                            if (sql != sql0)
                            {
                                sql = sql.Remove(sql.Length - 1);
                                if (ExecuteSql(sql) == false)
                                {
                                    result = false;
                                }
                                sql = string.Empty;
                            }
                        }
                    }

                    // just in case...
                    if (sql != string.Empty && sql.Contains("VALUES ("))
                    {
                        // Runs only if the text still holds appended rows. The header alone ends
                        // in "VALUES " and does not match "VALUES (".
                        sql = sql.Remove(sql.Length - 1);
                        if (ExecuteSql(sql) == false)
                        {
                            result = false;
                        }
                        sql = string.Empty;
                    }
                }
                catch
                {
                    // Any exception while building or sending abandons the remaining records and
                    // reports failure. Batches that were already executed are not rolled back
                    // here.
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Works the same way as PulserEEPROMMarkTransfer, but against the unqualified Statistics
        /// table. The caller's where clause must begin with a space, and an empty clause marks
        /// every row.
        /// </summary>
        public Boolean PulserStatisticsMarkTransfer(string whereclause)
        {
            Boolean result = false;

            string sql = " UPDATE [Statistics] Set Transferred = 'true'" + whereclause;

            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd = new SqlCommand(sql, conn);
                    try
                    {
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        result = true;
                    }
                    catch (SqlException)
                    {
                    }
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Marks as downloaded the Statistics rows that match the serial number, power cycle and
        /// erase id, and whose ConnectionTime falls within five seconds either side of the given
        /// time. The method returns nothing: errors during execution are swallowed, so the caller
        /// cannot tell whether any row changed.
        /// </summary>
        public void UpdateDownloadFlagInStatistics(byte powercycle, Int64 serialnumber, Int64 EraseId, DateTime ConnectionTime)
        {
            string sql = string.Empty;
            sql += "UPDATE [RemoteRealTimeLog].[dbo].[Statistics] ";
            sql += " SET [Downloaded] = 'true' ";
            sql += " WHERE [SerialNumber] = " + serialnumber.ToString() + "  ";
            sql += " AND [PowerCycle] = " + powercycle.ToString() + " ";
            sql += " AND [EraseId] = " + EraseId.ToString() + " ";
            // The window allows for small differences between the stored time and the caller's.
            // For example, a connection time of 10:00:07 matches rows stamped from 10:00:02
            // through 10:00:12 inclusive.
            sql += " AND [ConnectionTime] BETWEEN '" + ConnectionTime.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss") + "' AND '" + ConnectionTime.AddSeconds(5).ToString("yyyy-MM-dd HH:mm:ss") + "' ";

            // The SendData check comes after the text is built, so disabled sending still returns
            // without touching the database.
            if (SendData == false)
            {
                return;
            }

            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();

                try
                {
                    SqlCommand cmdDownloadFlag = new SqlCommand(sql, conn);
                    cmdDownloadFlag.ExecuteNonQuery();
                    cmdDownloadFlag.Parameters.Clear();
                }
                catch (Exception)
                {

                }
            }

            return;

        }

        /// <summary>
        /// Pushes the bus's real-time log records for a single power cycle. It returns true without
        /// writing when either send flag is off, and otherwise returns the result of the
        /// PushRealTimeLog chain.
        /// </summary>
        public Boolean PushAllLogs(PulserBus.Bus tmpBus, byte powercycle, int serialnumber, int EraseId, DateTime ConnectionTime)
        {

            if (SendData == false)
            {
                return true;
            }

            if (SendRealTimeLogData == false)
            {
                return true;
            }

            List<PulserBus.Bus.RealTimeLog> list;

            // FindAll keeps only records whose powercycle equals the requested one. An unmatched
            // cycle gives an empty list, which the final writer reports as false.
            list = tmpBus.rtloglist.FindAll(delegate (PulserBus.Bus.RealTimeLog rt)
            {
                return rt.powercycle == powercycle;
            });

            return PushRealTimeLog(list.ToList(), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Same filter-and-push as PushAllLogs for RenreTix bus records, which take the RenreTix
        /// overloads of PushRealTimeLog.
        /// </summary>
        public Boolean PushAllMetatronLogs(RenreTix.Bus tmpBus, byte powercycle, int serialnumber, int EraseId, DateTime ConnectionTime)
        {

            if (SendData == false)
            {
                return true;
            }

            if (SendRealTimeLogData == false)
            {
                return true;
            }

            List<RenreTix.Bus.RealTimeLog> list;

            list = tmpBus.rtloglist.FindAll(delegate (RenreTix.Bus.RealTimeLog rt)
            {
                return rt.powercycle == powercycle;
            });

            return PushRealTimeLog(list.ToList(), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Passes the records through ConvertRealTimeLog and on to a five-argument overload with a
        /// null upload time. A null upload time causes the writer to leave out the UploadTime
        /// column.
        /// </summary>
        public Boolean PushRealTimeLog(List<RenreTix.Bus.RealTimeLog> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLog(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime, null);
        }

        /// <summary>
        /// Rebuilds each RenreTix record as a PulserBus record so the single list writer can handle
        /// it. Every record gets the same serial number, erase id, connection time and upload time
        /// from the parameters.
        /// </summary>
        public Boolean PushRealTimeLog(List<RenreTix.Bus.RealTimeLog> rtl, int serialnumber, int EraseId, DateTime ConnectionTime, DateTime? UploadTime)
        {
            List<PulserBus.Bus.RealTimeLog> templist = new List<Bus.RealTimeLog>();

            foreach (RenreTix.Bus.RealTimeLog m in rtl)
            {
                PulserBus.Bus.RealTimeLog temprecord;

                temprecord = new PulserBus.Bus.RealTimeLog();
                temprecord.checksum = m.checksum;
                temprecord.checksumcorrect = m.checksumcorrect;
                temprecord.EraseId = m.EraseId;
                temprecord.ID = m.ID;
                temprecord.logtime = m.logtime;
                temprecord.memorytype = m.memorytype;
                temprecord.message = m.message;
                temprecord.powercycle = m.powercycle;
                temprecord.second = m.second;
                temprecord.serialnumber = serialnumber;
                // Replaces the EraseId copied from the source record two lines above, so the
                // parameter value is the one that gets stored.
                temprecord.EraseId = EraseId;
                temprecord.ConnectionTime = ConnectionTime;
                temprecord.UploadTime = UploadTime;

                templist.Add(temprecord);
            }

            return PushRealTimeLog(templist);
        }

        /// <summary>
        /// Passes the records through ConvertRealTimeLog and on to a five-argument overload with a
        /// null upload time.
        /// </summary>
        public Boolean PushRealTimeLog(List<PulserBus.Bus.RealTimeLog> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLog(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime, null);
        }

        /// <summary>
        /// Assigns the parameter serial number, erase id, connection time and upload time to each
        /// record and collects the records into a new list for the writer.
        /// </summary>
        public Boolean PushRealTimeLog(List<PulserBus.Bus.RealTimeLog> rtl, int serialnumber, int EraseId, DateTime ConnectionTime, DateTime? UploadTime)
        {
            List<PulserBus.Bus.RealTimeLog> templist = new List<Bus.RealTimeLog>();

            foreach (PulserBus.Bus.RealTimeLog m in rtl)
            {
                PulserBus.Bus.RealTimeLog temprecord = m;

                temprecord.serialnumber = serialnumber;
                temprecord.EraseId = EraseId;
                temprecord.ConnectionTime = ConnectionTime;
                temprecord.UploadTime = UploadTime;

                templist.Add(temprecord);
            }

            return PushRealTimeLog(templist);
        }

        /// <summary>
        /// Writes real-time log records into the monthly table chosen from the first record's
        /// ConnectionTime, in batches sent through ExecuteSql. It returns true when sending is
        /// disabled, and false for an empty list, for any failed batch, or when an exception stops
        /// it.
        /// </summary>
        public Boolean PushRealTimeLog(List<PulserBus.Bus.RealTimeLog> rtl)
        {

            if (SendData == false)
            {
                return true;
            }

            if (SendRealTimeLogData == false)
            {
                return true;
            }

            Boolean result = true;
            string sql = string.Empty;
            int i;

            // An empty list counts as a failure here, whereas the memory and power-cycle writers
            // return true for an empty list.
            if (rtl.Count == 0)
            {
                return false;
            }

            Boolean WriteUploadTime = false;
            // Only the first record decides whether the UploadTime column is written, and that
            // choice holds for every row in the call.
            PulserBus.Bus.RealTimeLog TempRealTimeLog = rtl[0];
            if (TempRealTimeLog.UploadTime != null)
            {
                WriteUploadTime = true;
            }

            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(query, conn);

                try
                {
                    // All rows go to the table for the first record's connection month, even if
                    // later records carry other months.
                    string AppropriateTableName = GetRealTimeLogTableName(rtl[0].ConnectionTime);
                    Boolean TableExists = CheckIfTableExists(AppropriateTableName);
                    if (TableExists == false)
                    {
                        CreateRealTimeLogTable(rtl[0].ConnectionTime);
                    }
                    // The table name contains a hyphen, so it must stay inside brackets. When
                    // UploadTime is left out, the table's getdate() default fills that column.
                    string sql0 = " INSERT INTO [" + AppropriateTableName + "] ([SerialNumber],[PowerCycle],[QuarterSecond],[LogTime],[MemoryType],[Message],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]";
                    if (WriteUploadTime == true)
                    {
                        sql0 += ",[UploadTime]";
                    }
                    sql0 += ")  VALUES ";

                    sql = sql0;

                    for (i = 0; i < rtl.Count(); i++)
                    {
                        // Single quotes in the message are doubled so the text stays inside its
                        // string literal, and a null message is stored as an empty string.
                        sql = sql + " (" +
                              rtl[i].serialnumber.ToString() + "," +
                              rtl[i].powercycle.ToString() + "," +
                              rtl[i].second.ToString() + ",'" +
                              SqlDateText(rtl[i].logtime) + "'," +
                              rtl[i].memorytype.ToString() + ",'" +
                              (rtl[i].message ?? "").Replace("'", "''") + "'," +
                              rtl[i].checksum.ToString() + ",'" +
                              rtl[i].checksumcorrect.ToString() + "'," +
                              rtl[i].EraseId.ToString() + ",'" +
                              SqlDateText(rtl[i].ConnectionTime) + "'";
                        // This must match the header choice above. Adding the value without the
                        // column, or the column without the value, would make each row's value
                        // count differ from the column list.
                        if (WriteUploadTime == true)
                        {
                            sql = sql + ",'" + SqlDateText(rtl[i].UploadTime) + "'";
                        }
                        sql = sql + "),";

                        // Sends the accumulated rows whenever i is a multiple of 1000, then
                        // restarts from the header.
                        if (i % 1000 == 0)
                        {
                            sql = sql.Remove(sql.Length - 1);

                            if (ExecuteSql(sql) == false)
                            {
                                result = false;
                            }
                            sql = sql0;
                        }

                        // On the last index, any rows still pending are sent and sql is cleared,
                        // so the fallback block below finds nothing to do.
                        if (i == rtl.Count() - 1 && sql != string.Empty)
                        {
                            if (sql != sql0)
                            {
                                sql = sql.Remove(sql.Length - 1);

                                if (ExecuteSql(sql) == false)
                                {
                                    result = false;
                                }
                                sql = string.Empty;
                            }
                        }
                    }

                    // just in case...
                    if (sql != string.Empty && sql.Contains("VALUES ("))
                    {
                        // Runs only if the text still holds appended rows and contains "VALUES (",
                        // stripping the trailing comma first.
                        sql = sql.Remove(sql.Length - 1);

                        if (ExecuteSql(sql) == false)
                        {
                            result = false;
                        }

                        sql = string.Empty;
                    }
                }
                catch
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the monthly table name from the year and the month padded to two digits, so March
        /// gives "RealTimeLog" followed by the year and "-03".
        /// </summary>
        public string GetRealTimeLogTableName(DateTime dt)
        {
            return "RealTimeLog" + dt.Year.ToString() + "-" + dt.Month.ToString("00");
        }

        /// <summary>
        /// Sends a single batch that creates the monthly table with an identity primary key and
        /// adds defaults for LogTime and UploadTime. It returns ExecuteSql's result. Calling it for
        /// a month whose table already exists makes the CREATE fail.
        /// </summary>
        public Boolean CreateRealTimeLogTable(DateTime dt)
        {
            string sql = "";
            string TableName = GetRealTimeLogTableName(dt);

            sql += " SET ANSI_NULLS ON ";
            sql += "  ";
            sql += " SET QUOTED_IDENTIFIER ON ";
            sql += "  ";
            sql += " CREATE TABLE [dbo].[" + TableName + "]( ";
            sql += " [id] [bigint] IDENTITY(1,1) NOT NULL, ";
            sql += " [QuarterSecond] [int] NOT NULL, ";
            sql += " [LogTime] [datetime] NOT NULL, ";
            sql += " [MemoryType] [int] NOT NULL, ";
            sql += " [Message] [varchar](50) NOT NULL, ";
            sql += " [ChecksumCorrect] [bit] NOT NULL, ";
            sql += " [ConnectionTime] [datetime] NOT NULL, ";
            // UploadTime cannot be null, so inserts that leave it out depend on the getdate()
            // default added at the end of this batch.
            sql += " [UploadTime] [datetime] NOT NULL, ";
            sql += " [SerialNumber] [int] NOT NULL, ";
            sql += " [PowerCycle] [tinyint] NOT NULL, ";
            sql += " [Checksum] [tinyint] NOT NULL, ";
            sql += " [EraseId] [int] NOT NULL, ";
            sql += " CONSTRAINT [PK_" + TableName + "] PRIMARY KEY CLUSTERED  ";
            sql += " ( ";
            sql += " [id] ASC ";
            sql += " )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] ";
            sql += " ) ON [PRIMARY] ";
            sql += "  ";
            // Constraint names in SQL Server must be unique within the schema, so the year and
            // month are built into each default's name to keep one month's table from clashing
            // with another's.
            sql += " ALTER TABLE [dbo].[" + TableName + "] ADD  CONSTRAINT [DF_RealTimeLog_LogTime" + dt.Year.ToString() + "-" + dt.Month.ToString("00") + "]  DEFAULT ('2000-01-01 00:00:00.000') FOR [LogTime] ";
            sql += "  ";
            sql += " ALTER TABLE [dbo].[" + TableName + "] ADD  CONSTRAINT [DF_RealTimeLog_UploadTime" + dt.Year.ToString() + "-" + dt.Month.ToString("00") + "]  DEFAULT (getdate()) FOR [UploadTime] ";

            return ExecuteSql(sql);
        }

        /// <summary>
        /// Marks rows in a table named exactly RealTimeLog, not one of the monthly tables, as
        /// transferred. The where clause is appended after a trailing space. It returns true only
        /// if the statement completed.
        /// </summary>
        public Boolean RealTimeLogMarkTransfer(string whereclause)
        {
            Boolean result = false;

            string sql = " UPDATE [RealTimeLog] Set Transferred = 'true' " + whereclause;

            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd = new SqlCommand(sql, conn);
                    // Allows the update up to 900 seconds before the command times out; a timeout
                    // raises a SqlException, which leaves the result false.
                    cmd.CommandTimeout = 15 * 60;
                    try
                    {
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        result = true;
                    }
                    catch (SqlException)
                    {
                    }
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes rows from the RealTimeLog table that match the where clause. An empty clause
        /// deletes every row. It returns false when the statement raises a SqlException.
        /// </summary>
        public Boolean RealTimeLogDelete(string whereclause)
        {
            Boolean result = false;

            string sql = " DELETE FROM [RealTimeLog] " + whereclause;

            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd = new SqlCommand(sql, conn);
                    // Allows the delete up to 300 seconds before the command times out.
                    cmd.CommandTimeout = 5 * 60;
                    try
                    {
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        result = true;
                    }
                    catch (SqlException)
                    {
                    }
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Converts RenreTix memory records with ConvertRealTimeLog and hands them to the PulserBus
        /// overload below.
        /// </summary>
        public Boolean PushRealTimeLogMemory(List<RenreTix.Bus.RealTimeMemory> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLogMemory(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Inserts memory-log records into RealTimeLogMemory in batches of num rows. The serial
        /// number, erase id and connection time come from the parameters, not from the records. An
        /// empty list sends nothing and returns true.
        /// </summary>
        public Boolean PushRealTimeLogMemory(List<PulserBus.Bus.RealTimeMemory> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            if (SendData == false)
            {
                return true;
            }

            if (SendRealTimeLogData == false)
            {
                return true;
            }

            Boolean result = true;
            string sql = string.Empty;
            int i;

            // Batch size. Flushes happen at i = num - 1, 2 × num - 1 and so on, so 1500 records go
            // out as statements of 1000 and 500 rows.
            int num = 1000;

            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(query, conn);

                try
                {
                    string sql0 = " INSERT INTO [RealTimeLogMemory] ([SerialNumber],[PowerCycle],[LogTime],[Code],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";

                    sql = sql0;

                    for (i = 0; i < rtl.Count(); i++)
                    {
                        // The values must keep the column order of sql0. Each row ends in a comma
                        // that is removed before the statement is sent.
                        sql = sql + " (" + serialnumber.ToString() + "," +
                              rtl[i].powercycle.ToString() + ",'" +
                              SqlDateText(rtl[i].logtime) + "'," +
                              rtl[i].code.ToString() + "," +
                              rtl[i].checksum.ToString() + ",'" +
                              rtl[i].checksumcorrect.ToString() + "'," + EraseId.ToString() + ",'" + SqlDateText(ConnectionTime) + "'),";

                        if (i % num == (num - 1))
                        {
                            sql = sql.Remove(sql.Length - 1);

                            if (ExecuteSql(sql) == false)
                            {
                                result = false;
                            }
                            sql = sql0;
                        }

                        // On the last index, rows added since the previous flush are sent. When
                        // the list length is an exact multiple of num, sql already equals the
                        // header and nothing more is sent.
                        if (i == rtl.Count() - 1 && sql != string.Empty && sql != sql0)
                        {
                            sql = sql.Remove(sql.Length - 1);

                            if (ExecuteSql(sql) == false)
                            {
                                result = false;
                            }
                            sql = string.Empty;
                        }
                    }

                    // just in case...
                    if (sql != string.Empty && sql.Contains("VALUES ("))
                    {
                        // Runs only if the text still holds appended rows and contains "VALUES (",
                        // stripping the trailing comma first.
                        sql = sql.Remove(sql.Length - 1);

                        if (ExecuteSql(sql) == false)
                        {
                            result = false;
                        }
                        sql = string.Empty;
                    }

                }
                catch
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts RenreTix power-cycle records with ConvertRealTimeLog and hands them to the
        /// PulserBus overload below.
        /// </summary>
        public Boolean PushRealTimeLogPowerCycle(List<RenreTix.Bus.RealTimePowerCycle> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLogPowerCycle(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Same batching as PushRealTimeLogMemory, writing to RealTimeLogPowerCycle. The rows are
        /// stamped with the parameter serial number, erase id and connection time, and an empty
        /// list returns true.
        /// </summary>
        public Boolean PushRealTimeLogPowerCycle(List<PulserBus.Bus.RealTimePowerCycle> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            if (SendData == false)
            {
                return true;
            }

            if (SendRealTimeLogData == false)
            {
                return true;
            }

            Boolean result = true;
            string sql = string.Empty;
            int i;

            int num = 1000;

            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(query, conn);

                try
                {
                    string sql0 = " INSERT INTO [RealTimeLogPowerCycle] ([SerialNumber],[PowerCycle],[LogTime],[Code],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";

                    sql = sql0;

                    for (i = 0; i < rtl.Count(); i++)
                    {
                        // The values must keep the column order of sql0. Every row shares the same
                        // serial number, erase id and connection time.
                        sql = sql + "  (" + serialnumber.ToString() + "," +
                              rtl[i].powercycle.ToString() + ",'" +
                              SqlDateText(rtl[i].logtime) + "'," +
                              rtl[i].code.ToString() + "," +
                              rtl[i].checksum.ToString() + ",'" +
                              rtl[i].checksumcorrect.ToString() + "'," + EraseId.ToString() + ",'" + SqlDateText(ConnectionTime) + "'),";

                        if (i % num == (num - 1))
                        {
                            sql = sql.Remove(sql.Length - 1);

                            if (ExecuteSql(sql) == false)
                            {
                                result = false;
                            }
                            sql = sql0;
                        }

                        if (i == rtl.Count() - 1 && sql != string.Empty && sql != sql0)
                        {
                            sql = sql.Remove(sql.Length - 1);

                            if (ExecuteSql(sql) == false)
                            {
                                result = false;
                            }
                            sql = string.Empty;
                        }
                    }

                    // just in case...
                    if (sql != string.Empty && sql.Contains("VALUES ("))
                    {
                        sql = sql.Remove(sql.Length - 1);

                        if (ExecuteSql(sql) == false)
                        {
                            result = false;
                        }
                        sql = string.Empty;
                    }
                }
                catch
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts RenreTix time records with ConvertRealTimeLog and passes them, with the same
        /// connection values, to the matching PushRealTimeLogTime overload.
        /// </summary>
        public Boolean PushRealTimeLogTime(List<RenreTix.Bus.RealTimeTime> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLogTime(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }
    }

}
