/*
 * Writes pulser data to SQL Server and keeps XML copies of it for loading later.
 * PushMetatronStatistics inserts statistics rows one at a time. When anything in its loop fails,
 * it calls BackupStatisticsToXML, which serializes the class's statistics array to a timestamped
 * file in tmpFolder. WriteToDatabase later bulk-copies such a file into the table its file name
 * selects. The general helpers ExecuteSql, ExecuteScalar, ExecuteDataTable, ExecuteDataSet and
 * ExecuteSqlReader each run one text command on a new SqlConnection built from connectionstring.
 * The shared SendData flag turns off the statistics push, the download-flag update, the XML
 * backups and the reload, but not the helpers, CheckIfTableExists or updateSQLTimeFields.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace PulserServer
{
    public partial class Server
    {
        /// <summary>
        /// Inserts one Statistics row for each entry whose exists flag is set, in array order. It
        /// reuses one command and refills its parameters for each entry. No transaction surrounds
        /// the loop, so each insert commits on its own.
        /// </summary>
        public void PushMetatronStatistics(RenreTix.Bus.Statistics[] statarray)
        {
            // The column list and the VALUES list must stay in the same order, and each @name here
            // needs a matching AddWithValue below, or the insert fails and the backup is written.
            // The spelling PeakPostiiveLateral appears here, in the parameter name and in
            // WriteToDatabase's Statistics mapping, so a rename has to touch all three.
            string inserttext = "INSERT INTO [RemoteRealTimeLog].[dbo].[Statistics] (SerialNumber,PowerCycle,PoweredOnTime,CirculatingTime,NumPulses,EnergyUsed,";
            inserttext += "NoCloseError,NoOpenError,PulseWidthError,StartAddress,EndAddress,Length,Checksum,ChecksumCorrect,StartTime,Downloaded,EraseId,ConnectionTime,";
            inserttext += "[TemperatureMax],[TemperatureMin],[VoltageMax],[VoltageMin],[VibAxialMax],[VibLateralMax],[Axial0to5],[Axial5to10],[Axial10to15],[Axial15to20],[Axial20to25],";
            inserttext += "[Axial25to30],[Axial30to35],[Lateral0to5],[Lateral5to10],[Lateral10to15],[Lateral15to20],[Lateral20to25],[Lateral25to30],[Lateral30to35],[ShockAxial20GCounts],";
            inserttext += "[ShockAxial10GCounts],[ShockLateral20GCounts],[ShockLateral10GCounts],[PeakPositiveAxial],[PeakNegativeAxial],[PeakPostiiveLateral],[PeakNegativeLateral])  ";
            inserttext += "VALUES (@SerialNumber, @PowerCycle,@PoweredOnTime,@CirculatingTime,@NumPulses,@EnergyUsed,@NoCloseError,@NoOpenError,@PulseWidthError,@StartAddress,@EndAddress,@Length,@Checksum,";
            inserttext += "@ChecksumCorrect,@StartTime,@Downloaded,@EraseId,@ConnectionTime,@TemperatureMax,@TemperatureMin,@VoltageMax,@VoltageMin,@VibAxialMax,@VibLateralMax,";
            inserttext += "@Axial0to5,@Axial5to10,@Axial10to15,@Axial15to20,@Axial20to25,@Axial25to30,@Axial30to35,@Lateral0to5,@Lateral5to10,@Lateral10to15,@Lateral15to20,";
            inserttext += "@Lateral20to25,@Lateral25to30,@Lateral30to35,@ShockAxial20GCounts,@ShockAxial10GCounts,@ShockLateral20GCounts,@ShockLateral10GCounts,@PeakPositiveAxial,";
            inserttext += "@PeakNegativeAxial,@PeakPostiiveLateral,@PeakNegativeLateral);";

            // The SQL text is built before this check; with SendData false, nothing is inserted
            // and no XML backup is written.
            if (!SendData)
                return;

            //open connection
            using (SqlConnection sqlConn = new SqlConnection(connectionstring))
            {
                // Open sits outside the try below, so a connection failure goes to the caller and
                // does not trigger the XML backup.
                sqlConn.Open();

                //insert data
                SqlCommand sqlCmd = new SqlCommand();
                try
                {
                    // The command is bound to the text once and reused for every entry; only its
                    // parameter collection changes between rows.
                    sqlCmd = new SqlCommand(inserttext, sqlConn);

                    //loop through data
                    foreach (var stat in statarray)
                    {
                        // Clearing first gives each entry an empty parameter set; without it,
                        // parameters from earlier entries would pile up in the collection next to
                        // the new ones.
                        sqlCmd.Parameters.Clear();

                        // Entries whose exists flag is false produce no row and no error, and
                        // BackupStatisticsToXML leaves them out as well.
                        if (stat.exists)
                        {
                            // AddWithValue takes the SQL type from the .NET type of the value, so
                            // the casts below choose what is sent: (int) becomes an int parameter
                            // and (short) a smallint one, while uncast values go with their own
                            // type.
                            sqlCmd.Parameters.AddWithValue("@SerialNumber", stat.serialnumber);
                            sqlCmd.Parameters.AddWithValue("@PowerCycle", stat.powercycle);
                            sqlCmd.Parameters.AddWithValue("@PoweredOnTime", (int)stat.poweredontime);
                            sqlCmd.Parameters.AddWithValue("@CirculatingTime", (int)stat.circulatingtime);
                            sqlCmd.Parameters.AddWithValue("@NumPulses", (int)stat.numpulses);
                            sqlCmd.Parameters.AddWithValue("@EnergyUsed", (int)stat.energyused);
                            sqlCmd.Parameters.AddWithValue("@NoCloseError", stat.closeerror);
                            sqlCmd.Parameters.AddWithValue("@NoOpenError", stat.openerror);
                            sqlCmd.Parameters.AddWithValue("@PulseWidthError", stat.pulsewidtherror);
                            sqlCmd.Parameters.AddWithValue("@StartAddress", (int)stat.startaddress);
                            sqlCmd.Parameters.AddWithValue("@EndAddress", (int)stat.endaddress);
                            sqlCmd.Parameters.AddWithValue("@Length", (int)stat.length);
                            sqlCmd.Parameters.AddWithValue("@Checksum", stat.checksum);
                            sqlCmd.Parameters.AddWithValue("@ChecksumCorrect", stat.checksumcorrect);
                            sqlCmd.Parameters.AddWithValue("@StartTime", stat.starttime);
                            sqlCmd.Parameters.AddWithValue("@Downloaded", stat.downloaded);
                            sqlCmd.Parameters.AddWithValue("@EraseId", stat.EraseId);
                            sqlCmd.Parameters.AddWithValue("@ConnectionTime", stat.ConnectionTime);
                            sqlCmd.Parameters.AddWithValue("@TemperatureMax", stat.temperaturemax);
                            sqlCmd.Parameters.AddWithValue("@TemperatureMin", stat.temperaturemin);
                            sqlCmd.Parameters.AddWithValue("@VoltageMax", stat.voltagemax);
                            sqlCmd.Parameters.AddWithValue("@VoltageMin", stat.voltagemin);
                            sqlCmd.Parameters.AddWithValue("@VibAxialMax", stat.vibaxialmax);
                            sqlCmd.Parameters.AddWithValue("@VibLateralMax", stat.viblateralmax);
                            // VibAxial and VibLateral are read at indices 0 through 6, one per bin
                            // column from Axial0to5 to Axial30to35. An array shorter than seven
                            // raises IndexOutOfRangeException, which the outer catch turns into an
                            // XML backup.
                            sqlCmd.Parameters.AddWithValue("@Axial0to5", (short)stat.VibAxial[0]);
                            sqlCmd.Parameters.AddWithValue("@Axial5to10", (short)stat.VibAxial[1]);
                            sqlCmd.Parameters.AddWithValue("@Axial10to15", (short)stat.VibAxial[2]);
                            sqlCmd.Parameters.AddWithValue("@Axial15to20", (short)stat.VibAxial[3]);
                            sqlCmd.Parameters.AddWithValue("@Axial20to25", (short)stat.VibAxial[4]);
                            sqlCmd.Parameters.AddWithValue("@Axial25to30", (short)stat.VibAxial[5]);
                            sqlCmd.Parameters.AddWithValue("@Axial30to35", (short)stat.VibAxial[6]);
                            sqlCmd.Parameters.AddWithValue("@Lateral0to5", (short)stat.VibLateral[0]);
                            sqlCmd.Parameters.AddWithValue("@Lateral5to10", (short)stat.VibLateral[1]);
                            sqlCmd.Parameters.AddWithValue("@Lateral10to15", (short)stat.VibLateral[2]);
                            sqlCmd.Parameters.AddWithValue("@Lateral15to20", (short)stat.VibLateral[3]);
                            sqlCmd.Parameters.AddWithValue("@Lateral20to25", (short)stat.VibLateral[4]);
                            sqlCmd.Parameters.AddWithValue("@Lateral25to30", (short)stat.VibLateral[5]);
                            sqlCmd.Parameters.AddWithValue("@Lateral30to35", (short)stat.VibLateral[6]);
                            sqlCmd.Parameters.AddWithValue("@ShockAxial20GCounts", (int)stat.ShockAxial20Gcounts);
                            sqlCmd.Parameters.AddWithValue("@ShockAxial10GCounts", (int)stat.ShockAxial10Gcounts);
                            sqlCmd.Parameters.AddWithValue("@ShockLateral20GCounts", (int)stat.ShockLateral20Gcounts);
                            sqlCmd.Parameters.AddWithValue("@ShockLateral10GCounts", (int)stat.ShockLateral10Gcounts);
                            sqlCmd.Parameters.AddWithValue("@PeakPositiveAxial", stat.PeakPositiveAxial);
                            sqlCmd.Parameters.AddWithValue("@PeakNegativeAxial", stat.PeakNegativeAxial);
                            // The parameter named @PeakPostiiveLateral carries the
                            // PeakPositiveLateral field; only the SQL-side name has the other
                            // spelling.
                            sqlCmd.Parameters.AddWithValue("@PeakPostiiveLateral", stat.PeakPositiveLateral);
                            sqlCmd.Parameters.AddWithValue("@PeakNegativeLateral", stat.PeakNegativeLateral);

                            try
                            {
                                sqlCmd.ExecuteNonQuery();
                                sqlCmd.Parameters.Clear();
                            }
                            catch (SqlException sqlEx)
                            {
                                // A failed insert stops the remaining rows; rows already
                                // inserted stay in the table, and the catch below writes the
                                // XML backup.
                                throw;
                            }
                        } //if exists
                    } //for each
                }
                catch
                {
                    // Any failure, a failed insert or a failure to open the command, writes the
                    // XML backup named after the first entry's ConnectionTime. An empty array
                    // makes this line throw.
                    BackupStatisticsToXML(statarray[0].ConnectionTime);
                }
            } //sql connection
        }

        /// <summary>
        /// Marks as downloaded the Statistics rows whose serial number, power cycle and erase id
        /// match and whose ConnectionTime lies within five seconds either side of the given one.
        /// The filter values are written into the SQL text rather than sent as parameters.
        /// </summary>
        public void UpdateDownloadFlagInMetatronStatistics(byte powercycle, long serialnumber, long EraseId, DateTime ConnectionTime)
        {
            string inserttext = string.Empty;

            inserttext += "UPDATE [RemoteRealTimeLog].[dbo].[Statistics] ";
            inserttext += " SET [Downloaded] = 'true' ";
            // The numeric arguments are long and byte values, so ToString yields only digits and
            // an optional minus sign.
            inserttext += " WHERE [SerialNumber] = " + serialnumber.ToString() + "  ";
            inserttext += " AND [PowerCycle] = " + powercycle.ToString() + " ";
            inserttext += " AND [EraseId] = " + EraseId.ToString() + " ";
            // BETWEEN includes both ends. The format drops fractional seconds, so a ConnectionTime
            // of 10:00:07.600 gives the window 10:00:02 to 10:00:12.
            inserttext += " AND [ConnectionTime] BETWEEN '" + ConnectionTime.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss") + "' AND '" + ConnectionTime.AddSeconds(5).ToString("yyyy-MM-dd HH:mm:ss") + "' ";

            // When SendData is false the method returns without touching the database.
            if (!SendData)
                return;

            //open connection
            using (SqlConnection sqlConn = new SqlConnection(connectionstring))
            {
                // Open is outside the try, so a connection failure reaches the caller, while any
                // failure of the update itself is swallowed below and looks like success.
                sqlConn.Open();

                //insert data
                SqlCommand sqlCmd = new SqlCommand();
                try
                {
                    sqlCmd = new SqlCommand(inserttext, sqlConn);

                    // The affected-row count is not checked, so no match and several matches look
                    // the same to the caller.
                    sqlCmd.ExecuteNonQuery();
                    sqlCmd.Parameters.Clear();
                }
                catch (Exception ex)
                {
                    //do nothing
                }
            } //sql connection
        }

        /// <summary>
        /// Runs insertstatement once for each batch of up to increment values, joining the values
        /// with commas, and returns false if any batch reported failure. A failed batch does not
        /// stop later batches. Each batch goes through ExecuteSql(string), which opens a connection
        /// of its own.
        /// </summary>
        public bool ExecuteSql(string insertstatement, List<string> values)
        {
            bool returnvalue = true;

            string inserttext = string.Empty;
            // A batch closes when i % 100 == 99, so the first batch holds values 0 to 99, the next
            // 100 to 199, and so on.
            int increment = 100; //anything over 1000 will not execute -- the hard maximum number of rows in a single insert statement is 1000.

            //create a connection
            using (SqlConnection sqlConnection1 = new SqlConnection(connectionstring))
            {
                // Open is outside the try, so a connection failure reaches the caller instead of
                // giving false.
                sqlConnection1.Open();

                //execute the sql statement
                SqlCommand sqlCmd = new SqlCommand(query, sqlConnection1);
                // ExecuteSql(string) catches only SqlException. Any other exception from a batch
                // lands in the empty catch below, skips the values not yet sent, and leaves
                // returnvalue as it stood at that point.
                try
                {
                    // Each value is appended straight after insertstatement, followed by a comma.
                    // So insertstatement must end where the first value can follow, and each value
                    // must be a complete item of that comma-separated list.
                    inserttext = insertstatement;

                    // Trace for 250 values: the batch check sends indices 0 to 99 at i = 99 and
                    // 100 to 199 at i = 199. At i = 249 the last-item check sends 200 to 249 and
                    // empties inserttext.
                    for (int i = 0; i < values.Count(); i++)
                    {
                        // When the last index also closes a batch, inserttext has just been reset
                        // to insertstatement, so the last-item check that follows does not send it
                        // again.
                        inserttext += values[i] + ",";

                        //check for end of set
                        if (i % increment == increment - 1)
                        {
                            //remove trailing character and execute
                            inserttext = inserttext.Remove(inserttext.Length - 1);

                            //execute insert text
                            if (!ExecuteSql(inserttext))
                                returnvalue = false;

                            //reset inserttext
                            inserttext = insertstatement;
                        }

                        //check for last item
                        if (i == values.Count() - 1 && inserttext != insertstatement)
                        {
                            //remove trailing character and execute
                            inserttext = inserttext.Remove(inserttext.Length - 1);

                            //execute insert text
                            if (!ExecuteSql(inserttext))
                                returnvalue = false;

                            //reset inserttext
                            inserttext = string.Empty;
                        }

                    } //for i

                    //last catch
                    if (inserttext != string.Empty && inserttext.Contains("VALUES ("))
                    {
                        //remove trailing character and execute
                        inserttext = inserttext.Remove(inserttext.Length - 1);

                        //execute insert command
                        if (!ExecuteSql(inserttext))
                            returnvalue = false;

                        //reset inserttext
                        inserttext = string.Empty;
                    }

                } //try
                catch
                {

                } //catch

            } //sqlconnection

            return returnvalue;
        }

        /// <summary>
        /// Runs one text command on its own connection, which the using blocks close. It returns
        /// true once ExecuteNonQuery completes and false on a SqlException; other exception types
        /// reach the caller.
        /// </summary>
        public bool ExecuteSql(string sqlStr)
        {
            DateTime tStart;
            TimeSpan tSpan;

            try
            {
                using (SqlConnection sqlConn = new SqlConnection(connectionstring))
                {
                    using (SqlCommand sqlCmd = new SqlCommand(sqlStr, sqlConn))
                    {
                        tStart = System.DateTime.Now;
                        sqlCmd.CommandType = CommandType.Text;
                        sqlCmd.CommandText = sqlStr;
                        // The command's Connection is the sqlConn above, so this opens that
                        // connection. The inner using disposes the command before the outer using
                        // closes the connection.
                        sqlCmd.Connection.Open();
                        sqlCmd.ExecuteNonQuery();
                        tSpan = System.DateTime.Now - tStart;
                        return true;
                    }  //using
                }//using
            } //try

            catch (SqlException ex)
            {
                // The false result is the only sign of the failure; the exception's message goes
                // nowhere.
                return false;
            }
        }

        /// <summary>
        /// Returns the first column of the first row. It gives null when the query returns no rows
        /// and DBNull.Value when that cell is NULL. A SqlException is rethrown to the caller, and
        /// the using blocks close the connection in either case.
        /// </summary>
        public object ExecuteScalar(string sqlStr)
        {
            object rtnVal = null;
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(connectionstring))
                {
                    using (SqlCommand sqlCmd = new SqlCommand(sqlStr, sqlConn))
                    {
                        sqlCmd.CommandType = CommandType.Text;
                        sqlCmd.CommandText = sqlStr;
                        sqlCmd.Connection.Open();
                        rtnVal = sqlCmd.ExecuteScalar();
                    }  //using
                }//using
            } //try

            catch (SqlException ex)
            {
                throw (ex);
            }
            return rtnVal;
        }

        /// <summary>
        /// Fills a new DataTable from the query's first result set. Any exception, SQL or other,
        /// reaches the caller, so the caller gets either a filled table or an exception.
        /// </summary>
        public DataTable ExecuteDataTable(string sqlStr)
        {
            DataTable dtTemp = new DataTable();
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(connectionstring))
                {
                    using (SqlCommand sqlCmd = new SqlCommand(sqlStr, sqlConn))
                    {
                        sqlCmd.CommandType = CommandType.Text;
                        sqlCmd.CommandText = sqlStr;
                        SqlDataAdapter sqlAdap = new SqlDataAdapter();
                        sqlAdap.SelectCommand = sqlCmd;
                        // SqlDataAdapter.Fill opens the closed connection itself and closes it
                        // afterwards, which is why nothing here calls Open.
                        sqlAdap.Fill(dtTemp);
                    }  //using
                }//using
            } //try

            catch (Exception e)
            {
                dtTemp = null;
                throw (e);
            }
            return dtTemp;
        }

        /// <summary>
        /// Works like ExecuteDataTable, except that each result set becomes its own table, which
        /// Fill names Table, Table1, Table2 and so on.
        /// </summary>
        public DataSet ExecuteDataSet(string sqlStr)
        {
            DataSet dsTemp = new DataSet();
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(connectionstring))
                {
                    using (SqlCommand sqlCmd = new SqlCommand(sqlStr, sqlConn))
                    {
                        sqlCmd.CommandType = CommandType.Text;
                        sqlCmd.CommandText = sqlStr;
                        SqlDataAdapter sqlAdap = new SqlDataAdapter();
                        sqlAdap.SelectCommand = sqlCmd;
                        sqlAdap.Fill(dsTemp);
                    }  //using
                }//using
            } //try

            catch (Exception e)
            {
                dsTemp = null;
                throw (e);
            }
            return dsTemp;
        }

        /// <summary>
        /// The connection stays open after this method returns, and closing the reader closes it
        /// (CommandBehavior.CloseConnection). Any failure returns null instead of throwing.
        /// </summary>
        public SqlDataReader ExecuteSqlReader(string sqlStr)
        {
            try
            {
                // The connection is not wrapped in using, because it must still be open when the
                // reader is returned. Disposing the reader in the caller, for example with a using
                // block, is what releases it.
                SqlConnection sqlConn = new SqlConnection(connectionstring);
                SqlCommand sqlCmd = new SqlCommand(sqlStr, sqlConn);
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = sqlStr;
                sqlCmd.Connection.Open();
                return sqlCmd.ExecuteReader(CommandBehavior.CloseConnection);
            } //try
            catch
            {
                // A bad query, a failed open or any other exception all give null, so callers have
                // to test for null before reading.
                return null;
            }
        }

        /// <summary>
        /// Reports whether a table or view of that name exists in the dbo schema of the
        /// connection's current database, since INFORMATION_SCHEMA.TABLES lists both. Brackets are
        /// stripped first, so "[RealTimeLog]" and "RealTimeLog" run the same query.
        /// </summary>
        public bool CheckIfTableExists(string tablename)
        {
            // Only this exact text short-circuits. The comparison runs before brackets are
            // stripped, so "[RealTimeLog2100-01]" still goes to the database.
            if (tablename == "RealTimeLog2100-01")
                return false;

            // The batch returns a single row with one text column, 'True' or 'False', which the
            // loop below reads.
            string sql = "IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES "; 
            sql += " WHERE TABLE_SCHEMA = N'dbo' ";
            sql += " AND TABLE_NAME = @TableName)";
            sql += " SELECT 'True' ";
            sql += " ELSE ";
            sql += " SELECT 'False' ";

            bool bExists = false;

            try
            {
                DateTime tStart;
                TimeSpan tSpan;

                using (SqlConnection sqlConn = new SqlConnection(connectionstring))
                {
                    using (SqlCommand sqlCmd = new SqlCommand(sql, sqlConn))
                    {
                        tStart = System.DateTime.Now;
                        SqlDataReader sqlReader = null;
                        sqlCmd.CommandType = CommandType.Text;
                        sqlCmd.CommandText = sql;
                        // The name is sent as a parameter and compared with TABLE_NAME, with the
                        // schema fixed to dbo. So "[dbo].[X]" becomes "dbo.X" and is looked up as
                        // a table literally named dbo.X.
                        sqlCmd.Parameters.AddWithValue("@TableName", tablename.Replace("[", "").Replace("]", ""));
                        sqlCmd.Connection.Open();
                        sqlReader = sqlCmd.ExecuteReader();

                        // With one result row the loop runs once; if the reader yielded no rows,
                        // bExists stays false.
                        while (sqlReader.Read())
                        {
                            int Ndx = 0;
                            string sValue;

                            sValue = sqlReader.GetString(Ndx);
                            Ndx++;

                            // Matching is case-insensitive and by containment, so 'True' from the
                            // batch gives true and 'False' gives false.
                            if (sValue.ToLower().Contains("true"))
                            {
                                bExists = true;
                            }
                            else
                            {
                                bExists = false;
                            }
                        }

                        tSpan = System.DateTime.Now - tStart;
                        return bExists;
                    }  //using
                }//using
            } //try

            catch (SqlException ex)
            {
                // A SqlException returns bExists, which is false unless the reader had already
                // seen 'True'; other exception types reach the caller.
                return bExists;
            }
        }

        public void updateSQLTimeFields(DateTime OrigDate, DateTime SelectedDate, int SerialNumber, int PowerCycle, int EraseId, DateTime ConnectionTime, string table, string field)
        {
            string sql = "";

            sql += " DECLARE @STARTDATE DATETIME ";
            sql += " DECLARE @ENDDATE DATETIME  ";
            // The DateTime values go through SqlDateText, as the pushes' dates do, whatever the
            // current culture's date order.
            sql += " SET @STARTDATE = '" + SqlDateText(OrigDate) + "' ";
            sql += " SET @ENDDATE = '" + SqlDateText(SelectedDate) + "' ";
            sql += " DECLARE @SECONDS BIGINT  ";
            // DATEDIFF counts the second boundaries crossed between the two values, so fractions
            // of a second in OrigDate and SelectedDate do not add to the shift.
            sql += " SET @SECONDS = Datediff(second, @STARTDATE, @ENDDATE) ";
            // Table and column names are put in brackets with any ] doubled, so "a]b" becomes
            // [a]]b]. Each name is taken as one identifier, so "dbo.X" names a table called dbo.X
            // rather than X in dbo.
            sql += " UPDATE [" + table.Replace("]", "]]") + "] ";
            string column = "[" + field.Replace("]", "]]") + "]";
            sql += " SET    " + column + " = Dateadd(second, @SECONDS, " + column + ") ";
            // PowerCycle, SerialNumber and EraseId are ints and go into the text as quoted digits.
            sql += " WHERE  powercycle = '" + PowerCycle + "' ";
            sql += "        AND serialnumber = '" + SerialNumber + "' ";
            sql += "        AND EraseId = '" + EraseId + "' ";
            // This is the same five-second window that UpdateDownloadFlagInMetatronStatistics
            // uses, with fractional seconds dropped by the format.
            sql += "        AND ConnectionTime BETWEEN '" + ConnectionTime.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss") + "' AND '" + ConnectionTime.AddSeconds(5).ToString("yyyy-MM-dd HH:mm:ss") + "' ";

            //open connection
            using (SqlConnection sqlConn = new SqlConnection(connectionstring))
            {
                // Open is outside the try, so connection failures reach the caller. A failure of
                // the UPDATE itself is ignored, and being a single statement, it leaves the rows
                // as they were.
                sqlConn.Open();

                //insert data
                SqlCommand sqlCmd = new SqlCommand();
                try
                {
                    sqlCmd = new SqlCommand(sql, sqlConn);

                    sqlCmd.ExecuteNonQuery();
                    sqlCmd.Parameters.Clear();
                }
                catch (Exception ex)
                {
                    //do nothing
                }
            } //sql connection
        }

        /// <summary>
        /// Returns true without writing when SendData is false. Otherwise it returns the result of
        /// the statistics backup, the only file written here.
        /// </summary>
        public bool BackupAllDataToXML(DateTime ConnectTime)
        {
            if (!SendData)
                return true;

            // BackupStatisticsToXML checks SendData again itself, so it can also be called on its
            // own.
            bool returnvalue = BackupStatisticsToXML(ConnectTime);

            return returnvalue;
        }

        /// <summary>
        /// Writes the existing entries of myMetatronBusp.Metatron_Statistics to "Statistics
        /// yyyy-MM-dd HHmmss.xml" in tmpFolder, with the name taken from ConnectTime. It returns
        /// true when SendData is false and false on any error.
        /// </summary>
        public bool BackupStatisticsToXML(DateTime ConnectTime)
        {
            if (!SendData)
                return true;

            bool returnvalue = false;
            try
            {
                // XmlSerializer writes the array under an ArrayOfStatistics root with one element
                // per entry. WriteToDatabase reads such a file back through DataSet.ReadXml and
                // copies its first table.
                XmlSerializer x = new XmlSerializer(typeof(RenreTix.Bus.Statistics[]));

                //creates a [datetime].xml in the temp directory
                StreamWriter writer = new StreamWriter(tmpFolder + "Statistics " + ConnectTime.ToString("yyyy-MM-dd HHmmss") + ".xml");
                // This serializes the member array, not whatever was passed to
                // PushMetatronStatistics; as there, entries whose exists flag is false are skipped.
                x.Serialize(writer, myMetatronBusp.Metatron_Statistics.Where(s => s.exists).ToArray());
                writer.Close();
                // Set only after the file is written and closed; any exception on the way, such as
                // a tmpFolder that does not exist, leaves false.
                returnvalue = true;
            }
            catch
            { }

            return returnvalue;
        }

        /// <summary>
        /// Loads the first table of a saved XML file into the SQL table chosen by the file name. It
        /// returns false when SendData is off, when the file has no tables, or when the copy fails.
        /// The file name is the table's, a space and the time, as BackupStatisticsToXML writes it.
        /// </summary>
        public bool WriteToDatabase(string filename)
        {
            // SendData false gives false here, while the backup methods give true in the same
            // case.
            if (!SendData)
                return false;

            string tempfolder = Path.GetTempPath();
            DateTime connectTime = DateTime.Now;
            string t = connectTime.ToShortDateString();
            string tablename = "";

            // ReadXml below is outside any try, so a file that does not exist or malformed XML
            // throws to the caller. The reader rejects DTDs and resolves no external references.
            DataSet dsTemp = new DataSet();
            DataTable dtTemp = new DataTable();

            //import data from xml into datatable
            using (XmlReader xmlReader = XmlReader.Create(filename, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                dsTemp.ReadXml(xmlReader);

            //check
            if (dsTemp.Tables.Count > 0)
            {
                // Only the first table is copied; any other tables ReadXml built in the DataSet
                // are not written.
                dtTemp = dsTemp.Tables[0];

                // SqlBulkCopy below is given this connection's string, not the connection itself,
                // so it opens and closes a connection of its own.
                using (SqlConnection destinationConnection = new SqlConnection(connectionstring))
                {
                    //open connection
                    destinationConnection.Open();

                    //configure sql bulk copy
                    using (SqlBulkCopy sqlbulkcopy = new SqlBulkCopy(destinationConnection.ConnectionString))
                    {
                        //Map column names
                        if (filename.Contains("Statistics"))
                        {
                            // The branches are tested in order against the whole path, so any path
                            // containing "Statistics" takes this branch even if it also contains
                            // another table's name.
                            tablename = "Statistics";

                            // With ColumnMappings set, SqlBulkCopy copies only the mapped columns:
                            // names on the left are the DataTable's columns from the XML, names on
                            // the right the table's. Columns of the Statistics insert that are not
                            // mapped here, such as Downloaded and the Axial and Lateral bins, are
                            // not written by this copy. A mapped source column absent from the
                            // file makes WriteToServer throw, which returns false.
                            sqlbulkcopy.ColumnMappings.Add("SerialNumber", "SerialNumber");
                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("PoweredOnTime", "PoweredOnTime");
                            sqlbulkcopy.ColumnMappings.Add("CirculatingTime", "CirculatingTime");
                            sqlbulkcopy.ColumnMappings.Add("NumPulses", "NumPulses");
                            sqlbulkcopy.ColumnMappings.Add("EnergyUsed", "EnergyUsed");
                            // Here the names differ on the two sides: CloseError and OpenError
                            // fill NoCloseError and NoOpenError.
                            sqlbulkcopy.ColumnMappings.Add("CloseError", "NoCloseError");
                            sqlbulkcopy.ColumnMappings.Add("OpenError", "NoOpenError");
                            sqlbulkcopy.ColumnMappings.Add("PulseWidthError", "PulseWidthError");
                            sqlbulkcopy.ColumnMappings.Add("StartAddress", "StartAddress");
                            sqlbulkcopy.ColumnMappings.Add("EndAddress", "EndAddress");
                            sqlbulkcopy.ColumnMappings.Add("Length", "Length");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                            sqlbulkcopy.ColumnMappings.Add("StartTime", "StartTime");
                            sqlbulkcopy.ColumnMappings.Add("EraseId", "EraseId");
                            sqlbulkcopy.ColumnMappings.Add("ConnectionTime", "ConnectionTime");
                            sqlbulkcopy.ColumnMappings.Add("TemperatureMax", "temperaturemax");
                            sqlbulkcopy.ColumnMappings.Add("TemperatureMin", "temperaturemin");
                            sqlbulkcopy.ColumnMappings.Add("VoltageMax", "voltagemax");
                            sqlbulkcopy.ColumnMappings.Add("VoltageMin", "voltagemin");
                            sqlbulkcopy.ColumnMappings.Add("VibAxialMax", "vibaxialmax");
                            sqlbulkcopy.ColumnMappings.Add("VibLateralMax", "viblateralmax");
                            sqlbulkcopy.ColumnMappings.Add("ShockAxial20GCounts", "ShockAxial20Gcounts");
                            sqlbulkcopy.ColumnMappings.Add("ShockAxial10GCounts", "ShockAxial10Gcounts");
                            sqlbulkcopy.ColumnMappings.Add("ShockLateral20GCounts", "ShockLateral20Gcounts");
                            sqlbulkcopy.ColumnMappings.Add("ShockLateral10GCounts", "ShockLateral10Gcounts");
                            sqlbulkcopy.ColumnMappings.Add("PeakPositiveAxial", "PeakPositiveAxial");
                            sqlbulkcopy.ColumnMappings.Add("PeakNegativeAxial", "PeakNegativeAxial");
                            sqlbulkcopy.ColumnMappings.Add("PeakPositiveLateral", "PeakPostiiveLateral");
                            sqlbulkcopy.ColumnMappings.Add("PeakNegativeLateral", "PeakNegativeLateral");
                        }
                        else if (filename.Contains("PulserEEPROM"))
                        {
                            tablename = "PulserEEPROM";

                            sqlbulkcopy.ColumnMappings.Add("DownloadTime", "DownloadTime");
                            sqlbulkcopy.ColumnMappings.Add("SerialNumber", "SerialNumber");
                            sqlbulkcopy.ColumnMappings.Add("FirmwareVersion", "FirmwareVersion");
                            sqlbulkcopy.ColumnMappings.Add("HardwareVersion", "HardwareVersion");
                            sqlbulkcopy.ColumnMappings.Add("DateCalibrated", "DateCalibrated");
                            sqlbulkcopy.ColumnMappings.Add("DateCommunicated", "DateCommunicated");
                            sqlbulkcopy.ColumnMappings.Add("ResetFlag", "ResetFlag");
                            sqlbulkcopy.ColumnMappings.Add("EEPROMTime", "EEPROMTime");
                            sqlbulkcopy.ColumnMappings.Add("CirculatingTime", "CirculatingTime");
                            sqlbulkcopy.ColumnMappings.Add("PoweredOnTime", "PoweredOnTime");
                            sqlbulkcopy.ColumnMappings.Add("NumberPulses", "NumberPulses");
                            sqlbulkcopy.ColumnMappings.Add("EnergyUsed", "EnergyUsed");
                            sqlbulkcopy.ColumnMappings.Add("JobNumberPulses", "JobNumberPulses");
                            sqlbulkcopy.ColumnMappings.Add("JobPoweredOnTime", "JobPoweredOnTime");
                            sqlbulkcopy.ColumnMappings.Add("JobCirculatingTime", "JobCirculatingTime");
                            sqlbulkcopy.ColumnMappings.Add("JobEnergyUsed", "JobEnergyUsed");
                            sqlbulkcopy.ColumnMappings.Add("JobDateReset", "JobDateReset");
                            sqlbulkcopy.ColumnMappings.Add("EnableMemory", "EnableMemory");
                            sqlbulkcopy.ColumnMappings.Add("DFRTPage", "DFRTPage");
                            sqlbulkcopy.ColumnMappings.Add("DFRTByte", "DFRTByte");
                            sqlbulkcopy.ColumnMappings.Add("DFRTFull", "DFRTFull");
                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("CurrentLimit", "CurrentLimit");
                            sqlbulkcopy.ColumnMappings.Add("CurrentLimitClose", "CurrentLimitClose");
                            sqlbulkcopy.ColumnMappings.Add("FullOpen", "FullOpen");
                            sqlbulkcopy.ColumnMappings.Add("SafetyOpen", "SafetyOpen");
                            sqlbulkcopy.ColumnMappings.Add("DriveOpen", "DriveOpen");
                            sqlbulkcopy.ColumnMappings.Add("DriveClose", "DriveClose");
                            sqlbulkcopy.ColumnMappings.Add("StallCountAcceleration", "StallCountAcceleration");
                            sqlbulkcopy.ColumnMappings.Add("StallCountEnd", "StallCountEnd");
                            sqlbulkcopy.ColumnMappings.Add("AccelerationCount", "AccelerationCount");
                            sqlbulkcopy.ColumnMappings.Add("EnableCoastFlag", "EnableCoastFlag");
                            // The destination is given in bracketed form, since USE is a T-SQL
                            // keyword.
                            sqlbulkcopy.ColumnMappings.Add("Use", "[Use]");
                            sqlbulkcopy.ColumnMappings.Add("NumberOfAxes", "NumberOfAxes");
                            sqlbulkcopy.ColumnMappings.Add("OnPeriods", "OnPeriods");
                            sqlbulkcopy.ColumnMappings.Add("OffPeriods", "OffPeriods");
                            sqlbulkcopy.ColumnMappings.Add("XThreshold", "XThreshold");
                            sqlbulkcopy.ColumnMappings.Add("YThreshold", "YThreshold");
                            sqlbulkcopy.ColumnMappings.Add("ZThreshold", "ZThreshold");
                        }
                        else if (filename.Contains("RealTimeLog "))
                        {
                            // The trailing space matters. "RealTimeLog " matches a name like
                            // "RealTimeLog 140509.xml" but not "RealTimeLogFlow 140509.xml", where
                            // F follows RealTimeLog, so the longer names fall through to their own
                            // branches.
                            tablename = "RealTimeLog";

                            sqlbulkcopy.ColumnMappings.Add("LogEvent", "LogEvent");
                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("QuarterSecond", "QuarterSecond");
                            sqlbulkcopy.ColumnMappings.Add("LogTime", "LogTime");
                            sqlbulkcopy.ColumnMappings.Add("MemoryType", "MemoryType");
                            sqlbulkcopy.ColumnMappings.Add("Message", "Message");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }
                        else if (filename.Contains("RealTimeLogFlow "))
                        {
                            // The space again separates names: "RealTimeLogFlowValues ..." has V
                            // after RealTimeLogFlow, so that file skips this branch and reaches
                            // the next one.
                            tablename = "RealTimeLogFlow";

                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("Time", "Time");
                            sqlbulkcopy.ColumnMappings.Add("Code", "Code");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }
                        else if (filename.Contains("RealTimeLogFlowValues"))
                        {
                            tablename = "RealTimeLogFlowValues";

                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("Time", "Time");
                            sqlbulkcopy.ColumnMappings.Add("VarianceX", "VarianceX");
                            sqlbulkcopy.ColumnMappings.Add("VarianceY", "VarianceY");
                            sqlbulkcopy.ColumnMappings.Add("VarianceZ", "VarianceZ");
                            sqlbulkcopy.ColumnMappings.Add("VarianceTotal", "VarianceTotal");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }
                        else if (filename.Contains("RealTimeLogMemory"))
                        {
                            tablename = "RealTimeLogMemory";

                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("Time", "Time");
                            sqlbulkcopy.ColumnMappings.Add("Code", "Code");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }
                        else if (filename.Contains("RealTimeLogPowerCycle"))
                        {
                            tablename = "RealTimeLogPowerCycle";

                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("Time", "Time");
                            sqlbulkcopy.ColumnMappings.Add("Code", "Code");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }
                        else if (filename.Contains("RealTimeLogPulse"))
                        {
                            tablename = "RealTimeLogPulse";

                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("QuarterSecond", "QuarterSecond");
                            sqlbulkcopy.ColumnMappings.Add("Time", "Time");
                            sqlbulkcopy.ColumnMappings.Add("EnergyInPulse", "EnergyInPulse");
                            sqlbulkcopy.ColumnMappings.Add("TimeToOpen", "TimeToOpen");
                            sqlbulkcopy.ColumnMappings.Add("TimeToClose", "TimeToClose");
                            sqlbulkcopy.ColumnMappings.Add("PulseWidth", "PulseWidth");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }
                        else if (filename.Contains("RealTimeLogShock"))
                        {
                            tablename = "RealTimeLogShock";

                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("Time", "Time");
                            sqlbulkcopy.ColumnMappings.Add("ShockAxialOver20G", "ShockAxialOver20G");
                            sqlbulkcopy.ColumnMappings.Add("ShockLateralOver20G", "ShockLateralOver20G");
                            sqlbulkcopy.ColumnMappings.Add("ShockAxialOver10G", "ShockAxialOver10G");
                            sqlbulkcopy.ColumnMappings.Add("ShockLateralOver10G", "ShockLateralOver10G");
                            sqlbulkcopy.ColumnMappings.Add("PeakAxialShockPositive", "PeakAxialShockPositive");
                            sqlbulkcopy.ColumnMappings.Add("PeakLateralShockPositive", "PeakLateralShockPositive");
                            sqlbulkcopy.ColumnMappings.Add("PeakAxialShockNegative", "PeakAxialShockNegative");
                            sqlbulkcopy.ColumnMappings.Add("PeakLateralShockNegative", "PeakLateralShockNegative");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }
                        else if (filename.Contains("RealTimeLogTemperature"))
                        {
                            tablename = "RealTimeLogTemperature";

                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("Time", "Time");
                            sqlbulkcopy.ColumnMappings.Add("Temperature", "Temperature");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }
                        else if (filename.Contains("RealTimeLogTime"))
                        {
                            tablename = "RealTimeLogTime";

                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("Time", "Time");
                            sqlbulkcopy.ColumnMappings.Add("Code", "Code");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }
                        else if (filename.Contains("RealTimeLogVibration"))
                        {
                            tablename = "RealTimeLogVibration";

                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("Time", "Time");
                            sqlbulkcopy.ColumnMappings.Add("VibAxial", "VibAxial");
                            sqlbulkcopy.ColumnMappings.Add("VibLateral", "VibLateral");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }
                        else if (filename.Contains("RealTimeLogVoltage"))
                        {
                            tablename = "RealTimeLogVoltage";

                            sqlbulkcopy.ColumnMappings.Add("PowerCycle", "PowerCycle");
                            sqlbulkcopy.ColumnMappings.Add("Time", "Time");
                            sqlbulkcopy.ColumnMappings.Add("Voltage", "Voltage");
                            sqlbulkcopy.ColumnMappings.Add("Checksum", "Checksum");
                            sqlbulkcopy.ColumnMappings.Add("ChecksumCorrect", "ChecksumCorrect");
                        }

                        //Specify the Destination table name
                        sqlbulkcopy.DestinationTableName = "[" + tablename + "]";

                        //Finally we are ready to Write data to the Server
                        try
                        {
                            // If no branch matched, tablename is still empty and the destination
                            // set above is "[]". With the default batch size, all rows of dtTemp
                            // go in one batch; any exception is written to the console and gives
                            // false.
                            sqlbulkcopy.WriteToServer(dtTemp);
                            return true;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            return false;
                        }
                    }
                }
            }

            // Reached only when ReadXml produced no tables from the file.
            return false;
        }

        /// <summary>
        /// Builds a filter on serial number and erase id, ordered newest ID first, and hands it to
        /// the overload that takes where and order-by text. Both values are integers, so only
        /// digits and a minus sign enter the SQL text.
        /// </summary>
        public List<PulserBus.Bus.EEPromData[]> PullPulserEEPROMData(int SerialNumber, long EraseID)
        {
            string where = "  WHERE SerialNumber = " + SerialNumber.ToString() + " AND EraseID = " + EraseID.ToString() + " ";
            string orderby = " ORDER BY ID DESC";

            return PullPulserEEPROMData(where, orderby);
        }
    }
}
