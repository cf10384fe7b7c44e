/*
 * Writes batches of real-time tool log samples, plus one flow-switch EEPROM record, into SQL
 * Server tables. It builds literal multi-row INSERT text and passes it to ExecuteSql. Each
 * RenreTix-typed overload converts its list with ConvertRealTimeLog and hands it to the
 * PulserBus-typed overload of the same name, which does the work. Those overloads share one
 * pattern: check the SendData and SendRealTimeLogData flags, open a connection, append one value
 * tuple per sample, and send a statement every 1000 rows and at the last row. Every row in one
 * call carries the same serial number, erase id and connection time, and dates and floating values
 * are formatted through SqlDateText and SqlNumberText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using static RenreTix.Bus;
using static PulserBus.Bus;
using System.Data.Sql;
using System.Xml.Schema;

namespace PulserServer
{
    public partial class Server
    {
        /// <summary>
        /// Returns true when a flag is off, or when every batch statement reported success. Any
        /// ExecuteSql failure, or any exception inside the try, yields false. A null list throws
        /// inside the try and so also comes back as false.
        /// </summary>
        public bool PushRealTimeLogGamma(List<PulserBus.Bus.RealTimeGamma> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            // With SendData off, the method reports success without opening a connection, so a
            // caller cannot tell a skipped write from a completed one.
            if (!SendData) { return true; }
            // SendRealTimeLogData gates only these real-time log pushes; the EEPROM push at the
            // end checks neither flag.
            if (!SendRealTimeLogData) { return true; }

            // Starts true and is only ever lowered, so one failed batch marks the whole call as
            // failed even if later batches succeed.
            bool success = true;

            string insert = string.Empty;
            // Row limit per statement, matching SQL Server's cap of 1000 row value expressions in
            // one VALUES list. With 2500 samples, statements go out at i = 999 (rows 0 to 999), at
            // i = 1999 (rows 1000 to 1999) and at i = 2499 (the last 500 rows), three in all.
            const int count = 1000;
            // A connection is opened and disposed on every call. ExecuteSql is not handed this
            // connection, so each batch runs through whatever ExecuteSql does itself.
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                // Opening sits outside the try, so a failure to connect reaches the caller as an
                // exception rather than as a false return.
                con.Open();
                SqlCommand command = new SqlCommand(query, con);
                try
                {
                    // Statement head reused for every batch. It ends in 'VALUES ' with no
                    // parenthesis, and the checks below rely on that to tell an empty batch from
                    // one holding rows.
                    string nextinsert = " INSERT INTO [RealTimeLogGamma] ([SerialNumber],[PowerCycle],[LogTime],[GammaPerSecond],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    insert = nextinsert;
                    // Rows are appended in list order, so each statement holds a contiguous run of
                    // samples.
                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // Each row ends with a comma, which is stripped before execution. Dates and
                        // numbers are written culture-invariant, and the
                        // boolean becomes the quoted text 'True' or 'False'.
                        insert +=
                            "(" +
                            serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            SqlNumberText(rtl[i].gammapersecond) + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                             EraseId.ToString() + ",'" + SqlDateText(ConnectionTime) +
                            "'),";

                        //To avoid cannot batch more than 1000 items in sql
                        if (i % count == count - 1)
                        {

                            // Drops the trailing comma left by the last tuple so the VALUES list
                            // is well formed.
                            insert = insert.Remove(insert.Length - 1);
                            // A false result only flags the call. The loop carries on and sends
                            // the remaining batches, and this method does nothing to undo batches
                            // already sent.
                            if (!this.ExecuteSql(insert))
                                success = false;
                            // Reset to the bare head so the next tuple begins a fresh statement.
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }


                        // Flushes the partial final batch. When the sample count is an exact
                        // multiple of 1000, the block above has just reset insert to the head, so
                        // insert equals nextinsert and this is skipped. For exactly 1000 samples
                        // that leaves a single statement.
                        if (i == rtl.Count() - 1 && insert != string.Empty && insert != nextinsert)
                        {
                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }
                    }

                    // Runs only if the text still holds at least one tuple after the loop. An
                    // empty list never adds one, so the call opens a connection, sends nothing and
                    // returns true.
                    if (insert != string.Empty && insert.Contains("VALUES ("))
                    {
                        insert = insert.Remove(insert.Length - 1);
                        if (!this.ExecuteSql(insert))
                            success = false;
                        // Cleared so the text cannot be sent a second time.
                        insert = string.Empty;
                    }
                }
                catch { success = false; }
            }
            return success;
        }
        /// <summary>
        /// Both Bus classes expose types with the same names, so each list type is written in full.
        /// This overload converts through ConvertRealTimeLog and returns the PulserBus overload's
        /// result unchanged.
        /// </summary>
        public bool PushRealTimeLogGValues(List<RenreTix.Bus.RealTimeGValues> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLogGValues(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }
        /// <summary>
        /// Same batching as the gamma push, into RealTimeLogGValues with ten values per row. The
        /// three axis readings go through SqlNumberText.
        /// </summary>
        public bool PushRealTimeLogGValues(List<PulserBus.Bus.RealTimeGValues> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            if (!SendData) { return true; }
            if (!SendRealTimeLogData) { return true; }

            bool success = true;

            string insert = string.Empty;
            const int count = 1000;
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlCommand command = new SqlCommand(query, con);
                try
                {
                    string nextinsert = " INSERT INTO [RealTimeLogGValues] ([SerialNumber],[PowerCycle],[LogTime],[GX],[GY],[GZ],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    insert = nextinsert;
                    // Count() is re-evaluated on every pass and on the last-row test, and it reads
                    // the list as it stands at that moment.
                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // Tuple order must match the column list in nextinsert: serial number,
                        // power cycle, log time, GX, GY, GZ, checksum, checksum flag, erase id,
                        // connection time.
                        insert +=
                            "(" +
                            serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            SqlNumberText(rtl[i].GX) + "," +
                            SqlNumberText(rtl[i].GY) + "," +
                            SqlNumberText(rtl[i].GZ) + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                             EraseId.ToString() + ",'" + SqlDateText(ConnectionTime) +
                            "'),";

                        //To avoid cannot batch more than 1000 items in sql
                        if (i % count == count - 1)
                        {

                            // Trailing comma removed before sending; without this step the
                            // statement would end in ',' and be rejected.
                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }


                        // On the last sample, sends whatever rows remain, unless a full batch was
                        // flushed at this same index.
                        if (i == rtl.Count() - 1 && insert != string.Empty && insert != nextinsert)
                        {
                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }
                    }

                    // Guard on the 'VALUES (' marker. The bare head has no parenthesis, so a
                    // statement with no rows is never sent.
                    if (insert != string.Empty && insert.Contains("VALUES ("))
                    {
                        insert = insert.Remove(insert.Length - 1);
                        if (!this.ExecuteSql(insert))
                            success = false;
                        insert = string.Empty;
                    }
                }
                catch { success = false; }
            }
            return success;
        }
        /// <summary>
        /// Converts the RenreTix H-value list and returns the result of the PulserBus overload.
        /// </summary>
        public bool PushRealTimeLogHValues(List<RenreTix.Bus.RealTimeHValues> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLogHValues(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }
        /// <summary>
        /// Mirror of the G-value push for the H axes, into RealTimeLogHValues, again with ten
        /// values per row.
        /// </summary>
        public bool PushRealTimeLogHValues(List<PulserBus.Bus.RealTimeHValues> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            if (!SendData) { return true; }
            if (!SendRealTimeLogData) { return true; }

            bool success = true;

            string insert = string.Empty;
            const int count = 1000;
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlCommand command = new SqlCommand(query, con);
                try
                {
                    string nextinsert = " INSERT INTO [RealTimeLogHValues] ([SerialNumber],[PowerCycle],[LogTime],[HX],[HY],[HZ],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    insert = nextinsert;
                    for (int i = 0; i < rtl.Count(); i++)
                    {

                        // HX, HY and HZ sit where the G-value push puts GX, GY and GZ; the columns
                        // around them keep the same order.
                        insert +=
                            "(" +
                            serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            SqlNumberText(rtl[i].HX) + "," +
                            SqlNumberText(rtl[i].HY) + "," +
                            SqlNumberText(rtl[i].HZ) + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                             EraseId.ToString() + ",'" + SqlDateText(ConnectionTime) +
                            "'),";

                        //To avoid cannot batch more than 1000 items in sql
                        if (i % count == count - 1)
                        {

                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }

                        // For 1001 samples, the first statement carries rows 0 to 999 and this one
                        // carries only row 1000.
                        if (i == rtl.Count() - 1 && insert != string.Empty && insert != nextinsert)
                        {

                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }

                    }

                    if (insert != string.Empty && insert.Contains("VALUES ("))
                    {
                        insert = insert.Remove(insert.Length - 1);
                        if (!this.ExecuteSql(insert))
                            success = false;
                        insert = string.Empty;
                    }
                }
                catch { success = false; }
            }
            return success;
        }
        /// <summary>
        /// Converts the RenreTix directional list and returns the result of the PulserBus overload.
        /// </summary>
        public bool PushRealTimeLogDirectionalValues(List<RenreTix.Bus.RealTimeDirectionalValues> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLogDirectionalValues(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }
        /// <summary>
        /// Combines both axis sets, thirteen values per row, with the G triple followed by the H
        /// triple after log time, into RealTimeLogDirectionalValues.
        /// </summary>
        public bool PushRealTimeLogDirectionalValues(List<PulserBus.Bus.RealTimeDirectionalValues> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            if (!SendData) { return true; }
            if (!SendRealTimeLogData) { return true; }

            bool success = true;

            string insert = string.Empty;
            const int count = 1000;
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlCommand command = new SqlCommand(query, con);
                try
                {
                    string nextinsert = " INSERT INTO [RealTimeLogDirectionalValues] ([SerialNumber],[PowerCycle],[LogTime],[GX],[GY],[GZ],[HX],[HY],[HZ],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    insert = nextinsert;
                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // With thirteen values per row, a full batch of 1000 rows carries 13000
                        // literal values in one string. The column list in nextinsert fixes the
                        // order of the six axis values.
                        insert +=
                            "(" +
                            serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            SqlNumberText(rtl[i].GX) + "," +
                            SqlNumberText(rtl[i].GY) + "," +
                            SqlNumberText(rtl[i].GZ) + "," +
                            SqlNumberText(rtl[i].HX) + "," +
                            SqlNumberText(rtl[i].HY) + "," +
                            SqlNumberText(rtl[i].HZ) + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                             EraseId.ToString() + ",'" + SqlDateText(ConnectionTime) +
                            "'),";

                        //To avoid cannot batch more than 1000 items in sql
                        if (i % count == count - 1)
                        {
                            // Removes the comma after the thousandth tuple before the batch goes
                            // out.
                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }


                        // Skipped when the last index is also a multiple-of-1000 boundary, because
                        // the flush above has already sent those rows.
                        if (i == rtl.Count() - 1 && insert != string.Empty && insert != nextinsert)
                        {

                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }
                    }

                    if (insert != string.Empty && insert.Contains("VALUES ("))
                    {
                        insert = insert.Remove(insert.Length - 1);
                        if (!this.ExecuteSql(insert))
                            success = false;
                        insert = string.Empty;
                    }
                }
                catch { success = false; }
            }
            return success;
        }
        /// <summary>
        /// Converts the RenreTix packet-count list and returns the result of the PulserBus
        /// overload.
        /// </summary>
        public bool PushRealTimeLogPacketsReceived(List<RenreTix.Bus.RealTimePacketsReceived> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLogPacketsReceived(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }
        /// <summary>
        /// Writes one packet count per sample into RealTimeLogPacketsReceived, eight values per
        /// row.
        /// </summary>
        public bool PushRealTimeLogPacketsReceived(List<PulserBus.Bus.RealTimePacketsReceived> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            if (!SendData) { return true; }
            if (!SendRealTimeLogData) { return true; }

            bool success = true;

            string insert = string.Empty;
            const int count = 1000;
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlCommand command = new SqlCommand(query, con);
                try
                {
                    string nextinsert = " INSERT INTO [RealTimeLogPacketsReceived] ([SerialNumber],[PowerCycle],[LogTime],[PacketsReceived],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    insert = nextinsert;
                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // PacketsReceived is written with plain ToString, not SqlNumberText like
                        // the axis values, and it is not quoted.
                        insert +=
                            "(" +
                            serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            rtl[i].PacketsReceived.ToString() + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                             EraseId.ToString() + ",'" + SqlDateText(ConnectionTime) +
                            "'),";

                        //To avoid cannot batch more than 1000 items in sql
                        if (i % count == count - 1)
                        {

                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }

                        // Final partial batch for the packet counts; with 1500 samples this sends
                        // rows 1000 to 1499.
                        if (i == rtl.Count() - 1 && insert != string.Empty && insert != nextinsert)
                        {

                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }
                    }

                    if (insert != string.Empty && insert.Contains("VALUES ("))
                    {
                        insert = insert.Remove(insert.Length - 1);
                        if (!this.ExecuteSql(insert))
                            success = false;
                        insert = string.Empty;
                    }
                }
                catch { success = false; }
            }
            return success;
        }
        /// <summary>
        /// Converts the RenreTix rotational-speed list and returns the result of the PulserBus
        /// overload.
        /// </summary>
        public bool PushRealTimeLogRotationalSpeed(List<RenreTix.Bus.RealTimeRotationalSpeed> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLogRotationalSpeed(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }
        /// <summary>
        /// Writes one rotational speed per sample into RealTimeLogRotationalSpeed, eight values per
        /// row.
        /// </summary>
        public bool PushRealTimeLogRotationalSpeed(List<PulserBus.Bus.RealTimeRotationalSpeed> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            if (!SendData) { return true; }
            if (!SendRealTimeLogData) { return true; }

            bool success = true;

            string insert = string.Empty;
            const int count = 1000;
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlCommand command = new SqlCommand(query, con);
                try
                {
                    string nextinsert = " INSERT INTO [RealTimeLogRotationalSpeed] ([SerialNumber],[PowerCycle],[LogTime],[RotationalSpeed],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    insert = nextinsert;
                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // RotationalSpeed goes through SqlNumberText like the axis values, so its
                        // text does not depend on the server's culture.
                        insert +=
                            "(" +
                            serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            SqlNumberText(rtl[i].RotationalSpeed) + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                             EraseId.ToString() + ",'" + SqlDateText(ConnectionTime) +
                            "'),";

                        //To avoid cannot batch more than 1000 items in sql
                        if (i % count == count - 1)
                        {
                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }

                        // Sends the rows left over after the last full batch of 1000.
                        if (i == rtl.Count() - 1 && insert != string.Empty && insert != nextinsert)
                        {

                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }
                    }

                    if (insert != string.Empty && insert.Contains("VALUES ("))
                    {
                        insert = insert.Remove(insert.Length - 1);
                        if (!this.ExecuteSql(insert))
                            success = false;
                        insert = string.Empty;
                    }
                }
                catch { success = false; }
            }
            return success;
        }
        /// <summary>
        /// Converts the RenreTix rotation-state list and returns the result of the PulserBus
        /// overload.
        /// </summary>
        public bool PushRealTimeLogRotateState(List<RenreTix.Bus.RealTimeRotationState> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            return PushRealTimeLogRotateState(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Writes to the table RealTimeLogRotate, whose name differs from the method's, with eight
        /// values per row.
        /// </summary>
        public bool PushRealTimeLogRotateState(List<PulserBus.Bus.RealTimeRotationState> rtl, int serialnumber, int EraseId, DateTime ConnectionTime)
        {
            if (!SendData) { return true; }
            if (!SendRealTimeLogData) { return true; }

            bool success = true;

            string insert = string.Empty;
            const int count = 1000;
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlCommand command = new SqlCommand(query, con);
                try
                {
                    string nextinsert = " INSERT INTO [RealTimeLogRotate] ([SerialNumber],[PowerCycle],[LogTime],[RotateState],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    insert = nextinsert;
                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // rotatestate is inserted unquoted using ToString, so its text must be
                        // something SQL Server accepts for the RotateState column.
                        insert +=
                            "(" +
                            serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            rtl[i].rotatestate.ToString() + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                             EraseId.ToString() + ",'" + SqlDateText(ConnectionTime) +
                            "'),";

                        //To avoid cannot batch more than 1000 items in sql
                        if (i % count == count - 1)
                        {

                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }

                        // Final partial batch for rotation states; skipped when the count is an
                        // exact multiple of 1000.
                        if (i == rtl.Count() - 1 && insert != string.Empty && insert != nextinsert)
                        {

                            insert = insert.Remove(insert.Length - 1);
                            if (!this.ExecuteSql(insert))
                                success = false;
                            insert = nextinsert;
                            insert.Remove(insert.Length - 2);
                        }
                    }

                    // Catches any tuples still held after the loop; the bare head alone never
                    // matches.
                    if (insert != string.Empty && insert.Contains("VALUES ("))
                    {
                        insert = insert.Remove(insert.Length - 1);
                        if (!this.ExecuteSql(insert))
                            success = false;
                        insert = string.Empty;
                    }
                }
                catch { success = false; }
            }
            return success;
        }
        /// <summary>
        /// Builds and sends one single-row insert. It checks neither SendData nor
        /// SendRealTimeLogData and does not look at the ExecuteSql result, so the caller gets no
        /// report of success or failure, and an exception from ExecuteSql is not caught here.
        /// </summary>
        public void PushFlowSwitchEEPROMData(DateTime connecttime, int SerialNumber, float firmware, float hardware, DateTime DateCommunicated,
                int LifetimeCirculatingTime, int LifetimePoweredOnTime,
                int JobCircultingTime, int JobPoweredOnTime, DateTime JobDateReset,
                int use, int onperiods, int offperiods, int xthreshold, int ythreshold, int zthreshold)
        {
            string insert = string.Empty;


            // The table is named with database and schema, so the statement targets
            // RemoteRealTimeLog regardless of the connection's default database.
            insert =
               " INSERT INTO [RemoteRealTimeLog].[dbo].[PulserEEPROM] ";
            // Eighteen columns; the values below follow the same order. JobCircultingTime feeds
            // JobCirculatingTime, and use, onperiods and offperiods feed the three FlowSwitch
            // count columns.
            insert +=
                " ([ConnectTime],[UploadTime],[SerialNumber],[FirmwareVersion],[HardwareVersion],[DateCommunicated],[LifetimeCirculatingTime],[LifetimePoweredOnTime],[DeviceType],[JobCirculatingTime],[JobPoweredOnTime],[JobDateReset],[FlowSwitchUse],[FlowSwitchOnPeriods],[FlowSwitchOffPeriods],[FlowSwitchXThreshold],[FlowSwitchYThreshold],[FlowSwitchZThreshold]) ";
            insert +=
                " VALUES ";
            // DeviceType is written as the fixed value 2 for every row from this method.
            // UploadTime is the server's local clock when the statement is built, not the tool's
            // time. Floats and dates are written culture-invariant.
            insert +=
                " ('" + SqlDateText(connecttime) + "','" + SqlDateText(DateTime.Now) + "'," + SerialNumber.ToString() + "," + SqlNumberText(firmware) + "," + SqlNumberText(hardware) + ",'" + SqlDateText(DateCommunicated) + "'," + LifetimeCirculatingTime.ToString() + "," + LifetimePoweredOnTime.ToString() + ",2," + JobCircultingTime.ToString() + "," + JobPoweredOnTime.ToString() + ",'" + SqlDateText(JobDateReset) + "'," + use.ToString() + "," + onperiods.ToString() + "," + offperiods.ToString() + "," + xthreshold.ToString() + "," + ythreshold.ToString() + "," + zthreshold.ToString() + ")";
            // Unlike the log pushes, no connection is opened here; ExecuteSql alone runs the
            // statement.
            this.ExecuteSql(insert);
        }




    }
}
