/*
 * Reads pulser and Metatron records from a SQL Server database and loads them either into the
 * shared bus objects myPulserBusp and myMetatronBusp or into returned lists and DataTables; it
 * also deletes a power cycle's rows and pings a public host. Each method builds its query text by
 * concatenation, opens a fresh SqlConnection and reads columns by position, so the SELECT order
 * and the read order must stay in step. The overloads of GetAvailablePulserLogs,
 * GetAvailableMetatronLogs and PullRealTimeLogData build a WHERE clause and pass it to the
 * overload that takes clause text. Several methods check SendData first and return a default
 * without touching the database. PullRealTimeLogData can also rebuild byte frames from rows and
 * hand them, one power cycle at a time, to ParseRealTimeLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PulserBus;


namespace PulserServer
{
    public partial class Server
    {
        #region SQL

        /// <summary>
        /// Fills myMetatronBusp.Metatron_Statistics from the Statistics table, one slot per power
        /// cycle. The caller supplies the whole WHERE clause text, including the keyword and a
        /// leading space, because it is appended directly after FROM [Statistics]. Slots that no
        /// row matches keep their earlier contents; only matched slots get exists set.
        /// </summary>
        public void PullMetatronStatistics(string whereclause)
        {
            String cmdString = String.Empty;
            // The column order below is the read order used in the loop, so adding, removing or
            // moving a column means moving the matching index step too.
            cmdString += "	SELECT                 ";
            cmdString += "	 [PowerCycle]			 ";
            cmdString += "	,[PoweredOnTime]		 ";
            cmdString += "	,[CirculatingTime]		 ";
            cmdString += "	,[NumPulses]			 ";
            cmdString += "	,[EnergyUsed]			 ";
            cmdString += "	,[NoCloseError]			 ";
            cmdString += "	,[NoOpenError]			 ";
            cmdString += "	,[PulseWidthError]		 ";
            cmdString += "	,[StartAddress]			 ";
            cmdString += "	,[EndAddress]			 ";
            cmdString += "	,[Length]				 ";
            cmdString += "	,[Checksum]				 ";
            cmdString += "	,[ChecksumCorrect]		 ";
            cmdString += "	,[StartTime]			 ";
            cmdString += "	,[Downloaded]			 ";
            cmdString += "	,[TemperatureMax]		 ";
            cmdString += "	,[TemperatureMin]		 ";
            cmdString += "	,[VoltageMax]			 ";
            cmdString += "	,[VoltageMin]			 ";
            cmdString += "	,[VibAxialMax]			 ";
            cmdString += "	,[VibLateralMax]		 ";
            cmdString += "	,[Axial0to5]			 ";
            cmdString += "	,[Axial5to10]			 ";
            cmdString += "	,[Axial10to15]			 ";
            cmdString += "	,[Axial15to20]			 ";
            cmdString += "	,[Axial20to25]			 ";
            cmdString += "	,[Axial25to30]			 ";
            cmdString += "	,[Axial30to35]			 ";
            cmdString += "	,[Lateral0to5]			 ";
            cmdString += "	,[Lateral5to10]			 ";
            cmdString += "	,[Lateral10to15]		 ";
            cmdString += "	,[Lateral15to20]		 ";
            cmdString += "	,[Lateral20to25]		 ";
            cmdString += "	,[Lateral25to30]		 ";
            cmdString += "	,[Lateral30to35]		 ";
            cmdString += "	,[ShockAxial20GCounts]	 ";
            cmdString += "	,[ShockAxial10GCounts]	 ";
            cmdString += "	,[ShockLateral20GCounts] ";
            cmdString += "	,[ShockLateral10GCounts] ";
            cmdString += "	,[PeakPositiveAxial]     ";
            cmdString += "	,[PeakNegativeAxial]     ";
            cmdString += "	,[PeakPostiiveLateral]   ";
            cmdString += "	,[PeakNegativeLateral]   ";
            cmdString += " FROM [Statistics] ";
            cmdString += whereclause;
            cmdString += " ORDER BY PowerCycle ";

            // Reset before reading so the count covers only this query; it grows once per row,
            // even when two rows share a power cycle and overwrite the same slot.
            myMetatronBusp.MAXPOWERCYCLECOUNT = 0;
            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                SqlDataReader reader = null;
                SqlCommand command = new SqlCommand();
                try
                {
                    connection.Open();
                    SqlCommand myCommand = new SqlCommand(cmdString, connection);
                    reader = myCommand.ExecuteReader();
                    Byte powercyclenumber = 0;
                    while (reader.Read())
                    {
                        Int32 index = 0;
                        // The power cycle arrives as a 64-bit value and the cast keeps only its
                        // low eight bits (258 becomes 2), so slots stay distinct only for cycles 0
                        // to 255.
                        powercyclenumber = (byte)reader.GetInt64(index);
                        index++;

                        myMetatronBusp.Metatron_Statistics[powercyclenumber].powercycle = powercyclenumber;
                        // Convert.ToUInt32 throws OverflowException for negative values or values
                        // above UInt32.MaxValue; that is not a SqlException, so it leaves this
                        // method instead of being swallowed below.
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].poweredontime = Convert.ToUInt32(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].circulatingtime = Convert.ToUInt32(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].numpulses = Convert.ToUInt32(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].energyused = Convert.ToUInt32(reader.GetInt64(index));
                        index++;
                        // The three error counters and the checksum go through Convert.ToByte, so
                        // stored values must lie between 0 and 255.
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].closeerror = Convert.ToByte(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].openerror = Convert.ToByte(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].pulsewidtherror = Convert.ToByte(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].startaddress = Convert.ToUInt32(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].endaddress = Convert.ToUInt32(reader.GetInt64(index));
                        index++;
                        // A negative stored length means the length is derived from the addresses.
                        // With start 100 and end 340 the length is 240; when end is below start it
                        // becomes 0 rather than wrapping, as unsigned subtraction would.
                        if (reader.GetInt64(index) < 0)
                        {
                            myMetatronBusp.Metatron_Statistics[powercyclenumber].length = (myMetatronBusp.Metatron_Statistics[powercyclenumber].endaddress < myMetatronBusp.Metatron_Statistics[powercyclenumber].startaddress) ? 0u : (myMetatronBusp.Metatron_Statistics[powercyclenumber].endaddress - myMetatronBusp.Metatron_Statistics[powercyclenumber].startaddress);
                        }
                        else
                        {
                            myMetatronBusp.Metatron_Statistics[powercyclenumber].length = Convert.ToUInt32(reader.GetInt64(index));
                        }
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].checksum = Convert.ToByte(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].checksumcorrect = reader.GetBoolean(index);
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].starttime = reader.GetDateTime(index);
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].downloaded = reader.GetBoolean(index);
                        index++;

                        // Floating columns are read as double and narrowed to float, which keeps
                        // about seven significant digits.
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].temperaturemax = (float)reader.GetDouble(index);
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].temperaturemin = (float)reader.GetDouble(index);
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].voltagemax = (float)reader.GetDouble(index);
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].voltagemin = (float)reader.GetDouble(index);
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].vibaxialmax = (float)reader.GetDouble(index);
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].viblateralmax = (float)reader.GetDouble(index);
                        index++;

                        // The seven axial bucket columns map in SELECT order, Axial0to5 into
                        // VibAxial[0] through Axial30to35 into VibAxial[6]. GetInt32 does not
                        // convert, so these columns must be 32-bit integers, unlike the 64-bit
                        // counters around them.
                        for (byte j = 0; j < 7; j++)
                        {
                            myMetatronBusp.Metatron_Statistics[powercyclenumber].VibAxial[j] = (UInt16)reader.GetInt32(index);
                            index++;
                        }
                        // The lateral buckets directly follow the axial ones, so index carries on
                        // from the axial loop.
                        for (byte j = 0; j < 7; j++)
                        {
                            myMetatronBusp.Metatron_Statistics[powercyclenumber].VibLateral[j] = (UInt16)reader.GetInt32(index);
                            index++;
                        }
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].ShockAxial20Gcounts = Convert.ToUInt32(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].ShockAxial10Gcounts = Convert.ToUInt32(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].ShockLateral20Gcounts = Convert.ToUInt32(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].ShockLateral10Gcounts = Convert.ToUInt32(reader.GetInt64(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].PeakPositiveAxial = Convert.ToSingle(reader.GetDouble(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].PeakNegativeAxial = Convert.ToSingle(reader.GetDouble(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].PeakPositiveLateral = Convert.ToSingle(reader.GetDouble(index));
                        index++;
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].PeakNegativeLateral = Convert.ToSingle(reader.GetDouble(index));
                        index++;





                        // This is the only place a slot is marked as filled.
                        myMetatronBusp.Metatron_Statistics[powercyclenumber].exists = true;
                        myMetatronBusp.MAXPOWERCYCLECOUNT++;

                    }
                }
                catch (SqlException)
                {
                    // A SqlException from opening, executing or reading ends the method quietly;
                    // slots filled before the failure stay set, and MAXPOWERCYCLECOUNT counts
                    // them.
                    return;
                }


            }
        }
        /// <summary>
        /// Appends the real-time notes for one serial number and erase id to
        /// myPulserBusp.rtnoteslist, in power cycle order. The list is not cleared here, so each
        /// call adds to what is already there.
        /// </summary>
        public void PullPulserNotes(Int32 SerialNumber, long EraseID)
        {
            // One note value is created here, and its fields are overwritten for every row before
            // it is added.
            Bus.RealTimeNotes rtnote = new Bus.RealTimeNotes();

            String cmdString = String.Empty;
            cmdString += "	SELECT                 ";
            cmdString += "	 [PowerCycle]			 ";
            cmdString += "	,[Note]			 ";
            cmdString += "	,[LogTime]			 ";
            cmdString += " FROM [RealTimeLogNotes] ";
            // Both numbers are written into the SQL text as decimal literals, so they need no
            // quoting.
            cmdString += "  WHERE SerialNumber = "+SerialNumber.ToString()+" AND EraseID = "+EraseID.ToString()+" ";
            cmdString += " ORDER BY PowerCycle ";


            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                SqlDataReader reader = null;
                SqlCommand command = new SqlCommand();
                try
                {
                    connection.Open();
                    SqlCommand myCommand = new SqlCommand(cmdString, connection);
                    reader = myCommand.ExecuteReader();

                    while (reader.Read())
                    {
                        Int32 index = 0;
                        // As in the statistics read, the power cycle is truncated to its low byte.
                        rtnote.powercycle = (byte)reader.GetInt64(index);
                        index++;
                        rtnote.notes = reader.GetString(index);
                        index++;
                        rtnote.logtime = reader.GetDateTime(index);
                        index++;

                        myPulserBusp.rtnoteslist.Add(rtnote);

                    }
                }
                catch (SqlException)
                {
                    //Perhaps there are no notes for this station.
                    return;
                }

            }

        }

        /// <summary>
        /// Returns the notes for an erase id as new objects carrying ID, text and power cycle, but
        /// not the log time. With SendData false it returns an empty list without querying; there
        /// is no try block, so database errors reach the caller.
        /// </summary>
        public List<Bus.RealTimeNotes> GetNotesFromSQL(uint eraseid)
        {
            List<Bus.RealTimeNotes> notelist = new List<Bus.RealTimeNotes>();
            if (!this.SendData)
            {
                return notelist;
            }

            // Convert.ToInt32 throws OverflowException for erase ids above Int32.MaxValue; the
            // value is compared as a quoted literal, which SQL Server converts implicitly against
            // a numeric column.
            string commandString = "SELECT [ID], [Note], [PowerCycle] FROM [RealTimeLogNotes] Where EraseId= '" + Convert.ToInt32(eraseid) + "'";
            using (SqlConnection con = new SqlConnection(this.connectionstring))
            {
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = commandString;

                con.Open();
                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Bus.RealTimeNotes note = new Bus.RealTimeNotes();
                    int index = 0;

                    // ID is read as a 32-bit integer and PowerCycle as a 64-bit one. The column
                    // types must match, or GetInt32 and GetInt64 throw; a negative ID also makes
                    // Convert.ToUInt32 throw.
                    note.ID = Convert.ToUInt32(reader.GetInt32(index));
                    index++;
                    note.notes = reader.GetString(index);
                    index++;
                    note.powercycle = Convert.ToByte(reader.GetInt64(index));
                    index++;

                    notelist.Add(note);
                }
            }
            return notelist;
        }

        /// <summary>
        /// Runs the same query as PullPulserNotes, but appends rows to myMetatronBusp.rtnoteslist
        /// as the note type from RenreTix.Bus.
        /// </summary>
        public void PullMetatronNotes(Int32 SerialNumber, long EraseID)   
        {
            RenreTix.Bus.RealTimeNotes rtnote = new RenreTix.Bus.RealTimeNotes();

            String cmdString = String.Empty;
            cmdString += "	SELECT                 ";
            cmdString += "	 [PowerCycle]			 ";
            cmdString += "	,[Note]			 ";
            cmdString += "	,[LogTime]			 ";
            cmdString += " FROM [RealTimeLogNotes] ";
            cmdString += "  WHERE SerialNumber = " + SerialNumber.ToString() + " AND EraseID = " + EraseID.ToString() + " ";
            cmdString += " ORDER BY PowerCycle ";


            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                SqlDataReader reader = null;
                SqlCommand command = new SqlCommand();
                try
                {
                    connection.Open();
                    SqlCommand myCommand = new SqlCommand(cmdString, connection);
                    reader = myCommand.ExecuteReader();

                    while (reader.Read())
                    {
                        Int32 index = 0;
                        rtnote.powercycle = (byte)reader.GetInt64(index);
                        index++;
                        rtnote.notes = reader.GetString(index);
                        index++;
                        rtnote.logtime = reader.GetDateTime(index);
                        index++;

                        myMetatronBusp.rtnoteslist.Add(rtnote);

                    }
                }
                catch (SqlException)
                {
                    //Perhaps there are no notes for this station.
                    return;
                }

            }

        }


        /// <summary>
        /// Limits pulser logs to the given customer serial numbers. A non-zero serial number
        /// narrows the list further; a non-zero erase id filters only when the serial number is
        /// zero.
        /// </summary>
        public DataTable GetAvailablePulserLogs(long serialnumber, long eraseid,List<long> customerserialnumbers)
        {
            
            string whereclause = string.Empty;

            // Builds an SQL IN list. For 5 and 7 the loop gives "( 5,7,", and dropping the last
            // character and closing gives "( 5,7 )".
            string temp = "( ";
            foreach (long number in customerserialnumbers)
            {
                temp += number.ToString() + ",";
            }
            temp = temp.Remove(temp.Length - 1);
            temp += " )";


            whereclause += " WHERE ped.serialnumber in " + temp;
            if (serialnumber != 0)
            {
                whereclause += " AND ped.serialnumber = " + serialnumber.ToString() + " ";
            }
            else if (eraseid != 0)
            {
                whereclause += " AND eraseid = " + eraseid.ToString() + " ";
            }
            return GetAvailablePulserLogs(whereclause);
        }
        /// <summary>
        /// In this overload a non-zero serial number replaces the customer list instead of
        /// narrowing it, and a date limits ped.ConnectTime to that calendar day.
        /// </summary>
        public DataTable GetAvailablePulserLogs(long serialnumber, DateTime? ConnectionDate, List<long> customerserialnumbers)
        {
            
            string whereclause = string.Empty;

            string temp = "( ";
            foreach (long number in customerserialnumbers)
            {
                temp += number.ToString() + ",";
            }
            temp = temp.Remove(temp.Length - 1);
            temp += " )";


            whereclause += " WHERE ";
            if (serialnumber != 0)
            {
                whereclause += " ped.serialnumber = " + serialnumber.ToString() + " ";
            }
            else
            {
                whereclause += " ped.serialnumber in " + temp;
            }

            if (ConnectionDate != null)
            {
                DateTime date = Convert.ToDateTime(ConnectionDate);
                // Both bounds are day-only yyyy-MM-dd text, which SQL Server reads as midnight.
                // BETWEEN includes both ends, so a record at exactly midnight of the following day
                // also matches.
                whereclause += " AND ped.ConnectTime Between '" + date.ToString("yyyy-MM-dd") + "' AND '" + date.AddDays(1).ToString("yyyy-MM-dd") + "' ";
            }
            return GetAvailablePulserLogs(whereclause);
        }
        /// <summary>
        /// Joins the optional serial number, connection day and customer serial number with AND.
        /// Each part ends in " AND ", and the trailing keyword is cut off after all parts are
        /// added.
        /// </summary>
        public DataTable GetAvailablePulserLogs(long serialnumber, string customerserialnumber, DateTime? ConnectionDate, List<long> customerserialnumberslist)
        {
            string whereclause = string.Empty;

            string temp = "( ";
            foreach (long number in customerserialnumberslist)
            {
                temp += number.ToString() + ",";
            }
            temp = temp.Remove(temp.Length - 1);
            temp += " )";


            whereclause += " WHERE ";
            if (serialnumber != 0)
            {
                whereclause += " ped.serialnumber = " + serialnumber.ToString() + " AND ";
            }
            if (ConnectionDate != null)
            {
                DateTime date = Convert.ToDateTime(ConnectionDate);
                whereclause += " ped.ConnectTime Between '" + date.ToString("yyyy-MM-dd") + "' AND '" + date.AddDays(1).ToString("yyyy-MM-dd") + "' AND ";
            }
            // Single quotes are doubled so the value stays one SQL string literal. A null value
            // passes the check and is matched as an empty string.
            if (customerserialnumber != "")
            {
                whereclause += " ped.customerserialnumber = '" + (customerserialnumber ?? string.Empty).Replace("'", "''") + "' AND ";
            }
            // Cuts the final "AND " and leaves a trailing space. With only serial number 12 the
            // clause becomes " WHERE  ped.serialnumber = 12 ".
            whereclause = whereclause.Substring(0, whereclause.Length - 4);

            return GetAvailablePulserLogs(whereclause);
        }
        /// <summary>
        /// Lists one row per EEPROM connection record with a count of downloaded logs, then adds an
        /// Erased on column. Returns null if any step throws, opening the connection included, so
        /// callers must check for null.
        /// </summary>
        public DataTable GetAvailablePulserLogs(string whereclause)
        {
            String cmdString = " SELECT ped.[SerialNumber] as SN, ped.CustomerSerialNumber as 'Customer Serial Number', ped.[EraseID], ";
            // The LEFT JOIN keeps EEPROM records that have no matching statistics. Their sum is
            // NULL, and isnull turns it into 0.
            cmdString+=" isnull(Sum(cast(stat.downloaded as int)),0) as 'Logs Downloaded'";
            cmdString+=", ConnectTime as 'Connect Time'   ";
            cmdString+=" FROM [PulserEEPROM] as ped  ";
            cmdString += " LEFT JOIN [Statistics] as stat on stat.EraseId = ped.EraseID ";
            cmdString += " AND ped.SerialNumber = stat.SerialNumber  ";
            cmdString += " AND ped.ConnectTime = stat.ConnectionTime ";
            
            cmdString += whereclause;
            // stat.downloaded is a grouping column, so a record whose statistics rows hold both
            // downloaded values gives two rows: one with the count of downloaded rows and one with
            // 0.
            cmdString += " GROUP BY ped.[ConnectTime], ped.SerialNumber, ped.[CustomerSerialNumber], ped.[EraseID], stat.downloaded, ped.[id]      ";
            // ped.[id] orders records that share a connect time, highest id first.
            cmdString += " ORDER BY ped.[ConnectTime] DESC, ped.[id] DESC ";
            using (SqlConnection con = new SqlConnection(this.connectionstring))
            {
                using (SqlCommand cmd = new SqlCommand(cmdString, con))
                {
                    Int32 count = 0;
                    try
                    {
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        cmd.CommandTimeout = 0;
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection.Open();
                        SqlDataAdapter da = new SqlDataAdapter();
                        da.SelectCommand = cmd;
                        DataTable ds = new DataTable();
                        da.Fill(ds);
                        Bus logparserbus=new Bus();

                        // The added column is typed as string. Rows with a negative erase id leave
                        // it empty, because the result of GetEraseID(-1) is not stored.
                        ds.Columns.Add("Erased on");
                        foreach (DataRow row in ds.Rows)
                        {
                            if ((Convert.ToInt64(row["EraseID"])) < 0)
                            {
                                logparserbus.GetEraseID(-1);
                            }
                            else
                            {
                                row["Erased on"] = logparserbus.GetEraseID(Convert.ToUInt32(row["EraseID"]));
                            }
                            count++;
                        }

                        return ds;
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }
        }


        /// <summary>
        /// Metatron counterpart of the erase-id overload, with the same IN list and the same filter
        /// precedence.
        /// </summary>
        public DataTable GetAvailableMetatronLogs(long serialnumber, long eraseid, List<long> customerserialnumbers)
        {
            string whereclause = string.Empty;

            string temp = "( ";
            foreach (long number in customerserialnumbers)
            {
                temp += number.ToString() + ",";
            }
            temp = temp.Remove(temp.Length - 1);
            temp += " )";


            whereclause += " WHERE ped.serialnumber in " + temp;
            if (serialnumber != 0)
            {
                whereclause += " AND ped.serialnumber = " + serialnumber.ToString() + " ";
            }
            else if (eraseid != 0)
            {
                whereclause += " AND eraseid = " + eraseid.ToString() + " ";
            }
            return GetAvailableMetatronLogs(whereclause);
        }
        /// <summary>
        /// Metatron counterpart of the connection-date overload; a non-zero serial number again
        /// replaces the customer list.
        /// </summary>
        public DataTable GetAvailableMetatronLogs(long serialnumber, DateTime? ConnectionDate, List<long> customerserialnumbers)
        {
            string whereclause = string.Empty;
            string temp = "( ";
            foreach (long number in customerserialnumbers)
            {
                temp += number.ToString() + ",";
            }
            temp = temp.Remove(temp.Length - 1);
            temp += " )";


            whereclause += " WHERE ";
            if (serialnumber != 0)
            {
                whereclause += " ped.serialnumber = " + serialnumber.ToString() + " ";
            }
            else
            {
                whereclause += " ped.serialnumber in "+temp;
            }

            if (ConnectionDate != null)
            {
                DateTime date = Convert.ToDateTime(ConnectionDate);
                whereclause += " AND ped.ConnectTime Between '" + date.ToString("yyyy-MM-dd") + "' AND '" + date.AddDays(1).ToString("yyyy-MM-dd") + "' ";
            }
            return GetAvailableMetatronLogs(whereclause);
        }
        /// <summary>
        /// Runs the same query as the pulser version over MetatronEEPROM. It neither groups nor
        /// orders by ped.[id], so records with equal connect times come back in no guaranteed
        /// order.
        /// </summary>
        public DataTable GetAvailableMetatronLogs(string whereclause)
        {
            String cmdString = " SELECT ped.[SerialNumber] as SN, ped.CustomerSerialNumber as 'Customer Serial Number', ped.[EraseID], ";
            cmdString += " isnull(Sum(cast(stat.downloaded as int)),0) as 'Logs Downloaded'";
            cmdString += ", ConnectTime as 'Connect Time'   ";
            cmdString += " FROM [MetatronEEPROM] as ped  ";
            cmdString += " LEFT JOIN [Statistics] as stat on stat.EraseId = ped.EraseID ";
            cmdString += " AND ped.SerialNumber = stat.SerialNumber  ";
            cmdString += " AND ped.ConnectTime = stat.ConnectionTime ";

            cmdString += whereclause;
            cmdString += " GROUP BY ped.[ConnectTime], ped.SerialNumber, ped.[CustomerSerialNumber], ped.[EraseID], stat.downloaded   ";
            cmdString += " ORDER BY ped.[ConnectTime] DESC  ";
            using (SqlConnection con = new SqlConnection(this.connectionstring))
            {
                using (SqlCommand cmd = new SqlCommand(cmdString, con))
                {
                    Int32 count = 0;
                    try
                    {
                        cmd.CommandTimeout = 0;
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection.Open();
                        SqlDataAdapter da = new SqlDataAdapter();
                        da.SelectCommand = cmd;
                        DataTable ds = new DataTable();
                        da.Fill(ds);
                        Bus logparserbus = new Bus();

                        ds.Columns.Add("Erased on");
                        foreach (DataRow row in ds.Rows)
                        {
                            if ((Convert.ToInt64(row["EraseID"])) < 0)
                            {
                                logparserbus.GetEraseID(-1);
                            }
                            else
                            {
                                row["Erased on"] = logparserbus.GetEraseID(Convert.ToUInt32(row["EraseID"]));
                            }
                            count++;
                        }

                        return ds;
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Loads and parses all real-time log rows for one serial number and erase id, ordered by
        /// ID.
        /// </summary>
        public List<Bus.RealTimeLog> PullRealTimeLogData(Int32 SerialNumber, Int32 EraseId)
        {
            string whereclause = " WHERE [SerialNumber] = " + SerialNumber.ToString() + " AND EraseId = " + EraseId.ToString() + " ";

            // In the five-argument overload the connect time only chooses the table name through
            // GetRealTimeLogTableName.
            return PullRealTimeLogData(new DateTime(2100, 1, 1), whereclause, " ORDER BY ID ", true, false);
        }
        public List<Bus.RealTimeLog> PullRealTimeLogData(Int32 SerialNumber, DateTime ConnectTime)
        {

            // Matches rows whose ConnectionTime falls within five seconds either side of
            // ConnectTime, both ends included; 10:00:00 gives 09:59:55 to 10:00:05.
            string whereclause = " WHERE [SerialNumber] = " + SerialNumber.ToString() + " AND ConnectionTime Between '" + ConnectTime.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss") + "' AND  '" + ConnectTime.AddSeconds(5).ToString("yyyy-MM-dd HH:mm:ss") + "' ";


            return PullRealTimeLogData(ConnectTime, whereclause, " ORDER BY ID ", true, false);
        }

        public List<Bus.RealTimeLog> PullRealTimeLogData(string whereclause, string orderclause, bool parse, bool complete)
        {
            return PullRealTimeLogData(new DateTime(2100, 1, 1), whereclause, " ORDER BY ID ", true, false);
        }
        /// <summary>
        /// Reads rows matching the given clauses into a list. When parse is true, it regroups their
        /// bytes by power cycle and passes each group to myPulserBusp.ParseRealTimeLog. When
        /// complete is true, four extra columns are selected and copied into each entry.
        /// </summary>
        public List<Bus.RealTimeLog> PullRealTimeLogData(DateTime ConnectTime, string whereclause, string orderclause, bool parse, bool complete)
        {
            String cmdString = String.Empty;

            String RealTimeLogTableName = "RealTimeLog";

            // Uses the table named by GetRealTimeLogTableName for this connect time if
            // CheckIfTableExists reports it, and the base RealTimeLog table otherwise.
            if (CheckIfTableExists(GetRealTimeLogTableName(ConnectTime)))
            {
                RealTimeLogTableName = GetRealTimeLogTableName(ConnectTime);
            }


            cmdString += "   SELECT [id] ";
            cmdString += " ,[PowerCycle] ";
            cmdString += " ,[QuarterSecond] ";
            cmdString += " ,[LogTime] ";
            cmdString += " ,[MemoryType] ";
            cmdString += " ,[Message] ";
            cmdString += " ,[Checksum] ";
            cmdString += " ,[ChecksumCorrect] ";
            // The extra columns come last, so the first eight reads keep their positions whether
            // or not complete is set.
            if (complete)
            {
                cmdString += " ,[SerialNumber] ";
                cmdString += " ,[EraseId] ";
                cmdString += " ,[ConnectionTime] ";
                cmdString += " ,[UploadTime] ";
            }
            cmdString += " FROM  [" + RealTimeLogTableName + "]";
            cmdString += whereclause;
            cmdString += orderclause;

            List<Bus.RealTimeLog> powercyclelist = new List<Bus.RealTimeLog>();
            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                SqlDataReader reader = null;
                SqlCommand command = new SqlCommand();
                command.CommandTimeout = 900;
                try
                {
                    connection.Open();
                    SqlCommand myCommand = new SqlCommand(cmdString, connection);
                    // Allows the query up to 900 seconds.
                    myCommand.CommandTimeout = 900;
                    reader = myCommand.ExecuteReader();
                    Bus.RealTimeLog log = new Bus.RealTimeLog();
                    while (reader.Read())
                    {
                        Int32 index = 0;
                        long id = reader.GetInt64(index);
                        index++;
                        // PowerCycle and Checksum are read through GetValue and Convert, so any
                        // integer column width works; the other typed reads need exact column
                        // types.
                        int powercycle = Convert.ToInt32(reader.GetValue(index));
                        index++;
                        int second = reader.GetInt32(index);
                        index++;
                        DateTime logtime = reader.GetDateTime(index);
                        index++;
                        int memorytype = reader.GetInt32(index);
                        index++;
                        string message = reader.GetString(index);
                        index++;
                        int checksum = Convert.ToInt32(reader.GetValue(index));
                        index++;
                        bool cheksumcorrect = reader.GetBoolean(index);
                        index++;
                        if (complete)
                        {
                            int serialnumber = Convert.ToInt32(reader.GetValue(index));
                            index++;
                            log.serialnumber = serialnumber;

                            int eraseid = Convert.ToInt32(reader.GetValue(index));
                            index++;
                            log.EraseId = eraseid;

                            DateTime connecttime = reader.GetDateTime(index);
                            index++;
                            log.ConnectionTime = connecttime;

                            DateTime uploadtime = reader.GetDateTime(index);
                            index++;
                            log.UploadTime = uploadtime;

                        }

                        // These casts keep only the low bits: an id above UInt32.MaxValue wraps,
                        // and power cycle, second, memory type and checksum each keep their low
                        // byte.
                        log.ID = (UInt32)id;
                        log.second = (Byte)second;
                        log.powercycle = (Byte)powercycle;
                        log.logtime = logtime;

                        log.memorytype = (Byte)memorytype;
                        log.message = message;
                        log.checksum = (Byte)checksum;
                        log.checksumcorrect = cheksumcorrect;


                        powercyclelist.Add(log);

                    }
                }
                catch (Exception)
                {
                }
            }
            // Exceptions during reading are swallowed above, so parsing runs on whatever rows were
            // read before a failure.
            if (parse)
            {
                // Resets logindex on the bus before this pass makes any ParseRealTimeLog call.
                myPulserBusp.logindex = 0;
                    //Parse each one into their respective lists
                    List<byte> temp = new List<byte>();
                    // Holds the power cycle of the bytes collected in temp. It starts at 0, so
                    // leading rows of cycle 0 join the first group without a flush.
                    byte powercycle = 0;
                    DateTime time = new DateTime();
                    bool firsttime = true;

                    int count = 0;
                    foreach (Bus.RealTimeLog log in powercyclelist)
                    {
                        // Rows are grouped only while consecutive rows share a power cycle. Since
                        // rows arrive in the order clause's order, a cycle that appears in two
                        // separate runs is parsed as two chunks.
                        if (log.powercycle != powercycle)
                        {
                            if (temp.Count != 0)
                            {
                                byte[] powercyclearray = temp.ToArray();
                                myPulserBusp.ParseRealTimeLog(powercyclearray,powercycle,powercyclearray.Length,true,time);
                                temp.Clear();
                                firsttime = true;
                            }
                            
                            powercycle = log.powercycle;
                        }

                        // Each row becomes a frame of the constant 0xA5, the second, the memory
                        // type, the message bytes and the checksum; a message "0A1B" gives six
                        // bytes: A5, second, type, 0A, 1B, checksum. The message must hold an even
                        // count of hex digits, or Substring or Convert.ToByte throws outside any
                        // try.
                        byte[] data = new byte[(log.message.Length / 2 + 4)];
                        data[0] = 0xA5;
                        data[1] = log.second;
                        data[2] = log.memorytype;
                        Int32 j = 0;
                        for (Int32 i = 0; i < log.message.Length; i = i + 2)
                        {
                            string sizetocheck = log.message.Substring(i, 2);
                            data[j + 3] = Convert.ToByte(sizetocheck, 16);
                            j++;
                        }
                        data[(log.message.Length / 2 + 3)] = log.checksum;


                        // time holds the log time of the first row of the current group and is
                        // passed along with that group's bytes.
                        if (firsttime)
                        {
                            time = log.logtime;
                            firsttime = false;
                        }
                        foreach (byte b in data)
                        {
                            temp.Add(b);
                        }

                        count++;
                    }
                    // Flushes the last group, since no power cycle change follows it.
                    if (temp.Count != 0)
                    {
                        byte[] powercyclearray = temp.ToArray();
                        myPulserBusp.ParseRealTimeLog(powercyclearray, powercycle, powercyclearray.Length, true, time);
                        temp.Clear();
                        firsttime = false;
                    }
            }


            // Returns the rows read, whether or not they were parsed.
            return powercyclelist;
        }

        /// <summary>
        /// Deletes one power cycle of one serial number and erase id from the twelve real-time log
        /// tables below. Returns true without deleting when SendData is false, and false when
        /// execution throws; a failure to open the connection is outside the try and reaches the
        /// caller.
        /// </summary>
        public bool DeletePowerCycle(int SerialNumber, int EraseID, int powercycle)
        {
            if (!this.SendData)
            {
                return true;
            }

            List<string> tables = new List<string>();
            tables.Add("RealTimeLog");
            tables.Add("RealTimeLogFlow");
            tables.Add("RealTimeLogFlowValues");
            tables.Add("RealTimeLogMemory");
            tables.Add("RealTimeLogPowerCycle");
            tables.Add("RealTimeLogPulse");
            tables.Add("RealTimeLogShock");
            tables.Add("RealTimeLogTemperature");
            tables.Add("RealTimeLogTime");
            tables.Add("RealTimeLogVibration");
            tables.Add("RealTimeLogVoltage");
            tables.Add("RealTimeLogGamma");
            String cmdString = "";
            // Each table adds one DELETE ending in a semicolon, so the deletes run in list order
            // in one round trip. No transaction is opened here, so deletes that finish before an
            // error remain.
            foreach (String table in tables)
            {
                cmdString += " DELETE ";
                cmdString += " FROM   [" + table + "] ";
                cmdString += " WHERE  serialnumber = " + SerialNumber + " ";
                cmdString += "    AND PowerCycle = " + powercycle;
                cmdString += "    AND EraseID = " + EraseID + "; ";

            }
            using (SqlConnection con = new SqlConnection(this.connectionstring))
            {
                using (SqlCommand cmd = new SqlCommand(cmdString, con))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection.Open();
                    try
                    {

                        //  Execute the command.
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                }
            }
        }

        /// <summary>
        /// Returns the power cycles recorded in Statistics for a UID: an empty list when SendData
        /// is false, and null if executing or reading throws, so callers must handle both.
        /// </summary>
        public List<int> GetListOfPowerCycles(string UID)
        {
            List<int> PowerCycleList = new List<int>();
            if (!this.SendData)
            {
                return PowerCycleList;
            }

            String cmdString = "";
            cmdString += "SELECT PowerCycle FROM [Statistics] WHERE UID = @UID";



            using (SqlConnection con = new SqlConnection(this.connectionstring))
            {
                using (SqlCommand cmd = new SqlCommand(cmdString, con))
                {
                    cmd.CommandType = CommandType.Text;
                    // The UID is passed as a parameter, and a null UID is sent as an empty string,
                    // so it matches rows with an empty UID.
                    cmd.Parameters.AddWithValue("@UID", UID ?? string.Empty);
                    cmd.Connection.Open();
                    try
                    {
                        SqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            PowerCycleList.Add(Convert.ToInt32(reader["PowerCycle"]));
                        }
                        return PowerCycleList;
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }

        }

        /// <summary>
        /// Reports whether an ICMP echo to a public host succeeds within 1000 ms. Returns false
        /// when SendData is false, on any other reply status, or on any exception.
        /// </summary>
        public bool StartPing()
        {
            if (!this.SendData)
            {
                return false;
            }
            string url = "www.google.com";

            try
            {

                System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingReply reply = pingSender.Send(url, 1000);
                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }

        }



        /// <summary>
        /// Reads rows of SoftwareReleaseNotes. The caller's where and order clauses are appended as
        /// given, so each needs its own keywords and a leading space.
        /// </summary>
        public List<SoftwareVersions> PullSoftwareVersion(string whereclause,string orderclause)
        {
            List<SoftwareVersions> svs = new List<SoftwareVersions>();

            String cmdString=" SELECT [ID],[ReleaseDate],[Version],[Notes],[SoftwareProgram],[BetaRelease]  FROM [SoftwareReleaseNotes]  ";
            cmdString += whereclause;
            cmdString += orderclause;


            
        using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                // Open sits outside the try, so a connection failure throws to the caller, while a
                // SqlException during the query returns the rows read so far.
                connection.Open();
                SqlDataReader reader = null;
                SqlCommand command = new SqlCommand();
                try
                {
                    SqlCommand myCommand = new SqlCommand(cmdString, connection);

                    reader = myCommand.ExecuteReader();
                    while (reader.Read())
                    {
                        Int32 index = 0;
                        SoftwareVersions newitem = new SoftwareVersions();
                        newitem.ID = reader.GetInt32(index);
                        index++;
                        newitem.ReleaseDate = reader.GetDateTime(index);
                        index++;
                        newitem.Version = reader.GetString(index);
                        index++;
                        newitem.Notes = reader.GetString(index);
                        index++;
                        newitem.SoftwareProgram = reader.GetString(index);
                        index++;
                        newitem.BetaRelease = reader.GetBoolean(index);
                        index++;
                        svs.Add(newitem);
                    }
                    reader.Close();
                }
                catch (SqlException )
                {
                }
            }
        return svs;
        }





        #endregion









    }


}
