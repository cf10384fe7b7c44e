/*
 * Loads device data from SQL Server tables into in-memory objects. PullMetatronEEPROMData runs one
 * SELECT against MetatronEEPROM and copies each row, column by column, into ConnectTime,
 * UploadTime and the Metatron_EEProm entries held by myMetatronBusp, converting each database type
 * to the field form its entry uses. PullPulserStatistics builds a list of records from the
 * Statistics table; its two typed overloads only build a WHERE clause, from an erase id or from a
 * connect time within five seconds, and pass it with a PowerCycle ordering to the string overload.
 * The PullMetatronStatistics overloads build the same two clauses and hand them to a single-string
 * overload. Each query opens its own connection on connectionstring, and a SqlException is caught
 * and dropped, keeping whatever was written or gathered before it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using RenreTix;
using BrameNex;

namespace PulserServer {
    public partial class Server {

        /// <summary>
        /// Fills myMetatronBusp from the MetatronEEPROM rows chosen by whereclause. The clause is
        /// appended straight after the FROM text, so it must carry its own WHERE keyword; an empty
        /// string selects every row. Each row is written into the same fields, so when several rows
        /// match, the last row read wins. Reads go by position through tempread, so the SELECT
        /// column order and the read order below must stay in step: adding or moving a column means
        /// adding or moving its read at the same place.
        /// </summary>
        public void PullMetatronEEPROMData(string whereclause) {
            // The query is built by concatenation; each piece has trailing spaces or a leading
            // comma, so pieces join into valid SQL without extra separators.
            string MyQuery = string.Empty;

            MyQuery += "		SELECT                       ";
            MyQuery += "       [ConnectTime]                 ";
            MyQuery += "      ,[UploadTime]                  ";
            MyQuery += "      ,[SerialNumber]                ";
            MyQuery += "      ,[CustomerSerialNumber]        ";
            MyQuery += "      ,[FirmwareVersion]             ";
            MyQuery += "      ,[HardwareVersion]             ";
            MyQuery += "      ,[DateBuilt]                   ";
            MyQuery += "      ,[DateCommunicated]            ";
            MyQuery += "      ,[LifetimeCirculatingTime]     ";
            MyQuery += "      ,[LifetimePoweredOnTime]       ";
            MyQuery += "      ,[LifetimeNumberOfPulses]      ";
            MyQuery += "      ,[LifetimeEnergyUsed]          ";
            MyQuery += "      ,[DeviceType]                  ";
            MyQuery += "      ,[JobCirculatingTime]          ";
            MyQuery += "      ,[JobPoweredOnTime]            ";
            MyQuery += "      ,[JobNumberOfPulses]           ";
            MyQuery += "      ,[JobEnergyUsed]               ";
            MyQuery += "      ,[JobDateReset]                ";
            MyQuery += "      ,[EnableLogging]               ";
            MyQuery += "      ,[EnableGammaLogging]          ";
            MyQuery += "      ,[DFRTPageAndByte]             ";
            MyQuery += "      ,[MemoryFull]                  ";
            MyQuery += "      ,[PowerCycle]                  ";
            MyQuery += "      ,[EraseID]                     ";
            MyQuery += "      ,[ResetCount]                  ";
            MyQuery += "      ,[EEPROMTime]                  ";
            // Twenty-four part serial columns, read by the first loop below.
            MyQuery += "      ,[PartSerialNumber1],[PartSerialNumber2],[PartSerialNumber3],[PartSerialNumber4],[PartSerialNumber5],[PartSerialNumber6],[PartSerialNumber7],[PartSerialNumber8],[PartSerialNumber9],[PartSerialNumber10],[PartSerialNumber11],[PartSerialNumber12],[PartSerialNumber13],[PartSerialNumber14],[PartSerialNumber15],[PartSerialNumber16],[PartSerialNumber17],[PartSerialNumber18],[PartSerialNumber19],[PartSerialNumber20],[PartSerialNumber21],[PartSerialNumber22],[PartSerialNumber23],[PartSerialNumber24] ";
            // Thirty-two circulating-time columns, read by the second loop below.
            MyQuery += "      ,[CirculatingTimePart1],[CirculatingTimePart2],[CirculatingTimePart3],[CirculatingTimePart4],[CirculatingTimePart5],[CirculatingTimePart6],[CirculatingTimePart7],[CirculatingTimePart8],[CirculatingTimePart9],[CirculatingTimePart10],[CirculatingTimePart11],[CirculatingTimePart12],[CirculatingTimePart13],[CirculatingTimePart14],[CirculatingTimePart15],[CirculatingTimePart16],[CirculatingTimePart17],[CirculatingTimePart18],[CirculatingTimePart19],[CirculatingTimePart20],[CirculatingTimePart21],[CirculatingTimePart22],[CirculatingTimePart23],[CirculatingTimePart24],[CirculatingTimePart25],[CirculatingTimePart26],[CirculatingTimePart27],[CirculatingTimePart28],[CirculatingTimePart29],[CirculatingTimePart30],[CirculatingTimePart31],[CirculatingTimePart32] ";
            // The bin and set groups use suffixes 0 to 9 then A to F, sixteen columns each,
            // matching the three loops of 16 below.
            MyQuery += "      ,[TempBin0],[TempBin1],[TempBin2],[TempBin3],[TempBin4],[TempBin5],[TempBin6],[TempBin7],[TempBin8],[TempBin9],[TempBinA],[TempBinB],[TempBinC],[TempBinD],[TempBinE],[TempBinF]";
            MyQuery += "      ,[TempSet0],[TempSet1],[TempSet2],[TempSet3],[TempSet4],[TempSet5],[TempSet6],[TempSet7],[TempSet8],[TempSet9],[TempSetA],[TempSetB],[TempSetC],[TempSetD],[TempSetE],[TempSetF]";
            MyQuery += "      ,[TempBinBoard0],[TempBinBoard1],[TempBinBoard2],[TempBinBoard3],[TempBinBoard4],[TempBinBoard5],[TempBinBoard6],[TempBinBoard7],[TempBinBoard8],[TempBinBoard9],[TempBinBoardA],[TempBinBoardB],[TempBinBoardC],[TempBinBoardD],[TempBinBoardE],[TempBinBoardF]";
            MyQuery += "      ,[HighestTemp]";
            MyQuery += "      ,[SSq1],[SSq2],[SSq3],[SSq4],[TSq1],[TSq2],[TSq3],[TSq4]";
            MyQuery += "      ,[ModN]      ,[PW1]      ,[PW2]      ,[PW3]      ,[PW4]      ,[TxDT]      ,[IncT]      ,[TFO]      ,[SuDT]      ,[FEvT]      ,[Gsf]      ,[GUpT] ";
            MyQuery += "  FROM MetatronEEPROM                  ";
            // The FROM piece ends in spaces, so a clause beginning with WHERE attaches cleanly.
            MyQuery += whereclause;

            // The using block closes the connection on every exit, including after a caught
            // SqlException.
            using (SqlConnection myConnection = new SqlConnection(connectionstring)) {
                SqlCommand sqlCMD = new SqlCommand();
                SqlDataReader myReader = null;
                try {
                    myConnection.Open();
                    SqlCommand myCommand = new SqlCommand(MyQuery, myConnection);
                    // A SqlException from Open or ExecuteReader lands in the empty catch below,
                    // leaving myMetatronBusp untouched; one raised mid-row leaves the entries
                    // already written in place.
                    myReader = myCommand.ExecuteReader();

                    while (myReader.Read()) {

                        // tempread restarts at zero for each row and is advanced after every read,
                        // so it always names the next column in SELECT order.
                        int tempread = 0;

                        // Typed getters such as GetDateTime and GetString throw when the column is
                        // NULL; that exception is not a SqlException, so a NULL in any column read
                        // here leaves the method.
                        DateTime dt = myReader.GetDateTime(tempread);
                        tempread++;
                        ConnectTime = dt;

                        DateTime dt1 = myReader.GetDateTime(tempread);
                        tempread++;
                        UploadTime = dt1;

                        // Integer columns are read as 64-bit and narrowed with Convert.ToInt32,
                        // which throws OverflowException outside the int range, for example at
                        // 3000000000; that exception also passes the SqlException catch.
                        myMetatronBusp.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;

                        // The customer serial number is read as text and passed to
                        // WriteToCustomerSerialNum rather than stored in an entry directly.
                        string CSN = myReader.GetString(tempread);
                        tempread++;
                        myMetatronBusp.WriteToCustomerSerialNum(CSN, true);

                        // Version numbers come from float columns and are narrowed from double to
                        // float, so digits beyond float precision are lost.
                        myMetatronBusp.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat = (float)myReader.GetDouble(tempread);
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.HardwareRev].Data.asfloat = (float)myReader.GetDouble(tempread);
                        tempread++;

                        // A date column is split into the day, month and year parts of one entry;
                        // a value of 14 March 2021 stores day 14, month 3 and year 2021, and the
                        // time of day is dropped.
                        DateTime dt2 = myReader.GetDateTime(tempread);
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.DateBuilt].Data.asdateday =(byte)dt2.Day;
                        myMetatronBusp.Metatron_EEProm[EEPROM.DateBuilt].Data.asdatemonth =(byte)dt2.Month;
                        myMetatronBusp.Metatron_EEProm[EEPROM.DateBuilt].Data.asdateyear =(ushort)dt2.Year;

                        DateTime dt3 = myReader.GetDateTime(tempread);
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.DateCommunicated].Data.asdateday =(byte)dt3.Day;
                        myMetatronBusp.Metatron_EEProm[EEPROM.DateCommunicated].Data.asdatemonth =(byte)dt3.Month;
                        myMetatronBusp.Metatron_EEProm[EEPROM.DateCommunicated].Data.asdateyear =(ushort)dt3.Year;

                        myMetatronBusp.Metatron_EEProm[EEPROM.LifetimeCirculatingTime].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.LifetimePoweredOnTime].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.LifetimeNumPulses].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.LifetimeEnergyUsed].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;
                        // DeviceType is read as a 32-bit column, unlike the lifetime and job
                        // counters around it, which are read as 64-bit.
                        myMetatronBusp.Metatron_EEProm[EEPROM.DeviceType].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt32(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.JobCirculatingTime].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.JobPoweredOnTime].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.JobNumPulses].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.JobEnergyUsed].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;


                        DateTime dt4 = myReader.GetDateTime(tempread);
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.JobDateReset].Data.asdateday =(byte)dt4.Day;
                        myMetatronBusp.Metatron_EEProm[EEPROM.JobDateReset].Data.asdatemonth =(byte)dt4.Month;
                        myMetatronBusp.Metatron_EEProm[EEPROM.JobDateReset].Data.asdateyear =(ushort)dt4.Year;

                        // A bit column becomes 1 for true and 0 for false through
                        // Convert.ToInt32(bool).
                        myMetatronBusp.Metatron_EEProm[EEPROM.EnableLogging].Data.asSignedLong = (Convert.ToInt32(myReader.GetBoolean(tempread)));
                        tempread++;
                        // Gamma logging is read as an integer column, not as a bit like
                        // EnableLogging above.
                        myMetatronBusp.Metatron_EEProm[EEPROM.GammaLoggingEnabled].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt32(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.DFRTPAGEANDBYTE].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.MemoryFull].Data.asSignedLong = (Convert.ToInt32(myReader.GetBoolean(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.PowerCycle].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt32(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.EraseID].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.ResetCount].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt32(tempread)));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.EEPROMTime].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt32(tempread)));
                        tempread++;


                        // Each of the 24 part serial numbers starts four entries after the
                        // previous one: i = 0 targets Part1SerialNumber0 and i = 23 targets
                        // Part1SerialNumber0 + 92.
                        for (int i = 0; i < 24; i++) {
                            string SN = myReader.GetString(tempread);
                            tempread++;
                            // Contains is a case-sensitive ordinal match, so only text containing
                            // "Default" with that exact casing takes the else branch.
                            if (!SN.Contains("Default")) {
                                myMetatronBusp.WriteToPartSerialNum(SN, EEPROM.Part1SerialNumber0 + (i * 4), true);
                            }
                            else {
                                // A default part serial is stored as uint.MaxValue, all bits set,
                                // in the entry's unsigned view, instead of being passed to
                                // WriteToPartSerialNum.
                                myMetatronBusp.Metatron_EEProm[EEPROM.Part1SerialNumber0 + (i * 4)].Data.asLong = uint.MaxValue;
                            }
                        }
                        // Circulating times are packed in consecutive entries, one per part,
                        // unlike the four-entry stride of the serial numbers.
                        for (int i = 0; i < 32; i++) {
                            myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart1 + i].Data.asSignedLong = (Convert.ToInt32(myReader.GetInt64(tempread)));
                            tempread++;
                        }

                        // Board and set temperatures follow in the same 16-slot layout; the two
                        // bin groups are read as 32-bit integers, the set group as floats.
                        for (int i = 0; i < 16; i++) {
                            myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin0 + i].Data.asSignedLong = (myReader.GetInt32(tempread));
                            tempread++;
                        }

                        for (int i = 0; i < 16; i++) {
                            myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet0 + i].Data.asfloat = (float)(myReader.GetDouble(tempread));
                            tempread++;
                        }

                        for (int i = 0; i < 16; i++) {
                            myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard0 + i].Data.asSignedLong = (myReader.GetInt32(tempread));
                            tempread++;
                        }
                        // HighestTemperature is the single float column between the bin groups and
                        // the survey strings.
                        myMetatronBusp.Metatron_EEProm[EEPROM.HighestTemperature].Data.asfloat = (float)(myReader.GetDouble(tempread));
                        tempread++;


                        // Sq is reassigned by each SurveyStringToEEPromValues call below, one per
                        // survey column.
                        List<int> Sq = new List<int>();

                        // The eight survey text columns map in order: SSq1 to SSq4 go to SSq0Add00
                        // to SSq3Add00 and TSq1 to TSq4 go to TSq0Add00 to TSq3Add00, each
                        // converted by qMWD.SurveyStringToEEPromValues and written from that start
                        // entry with the same false, true flags.
                        string Sq1Str = myReader.GetString(tempread);
                        tempread++;
                        Sq = qMWD.SurveyStringToEEPromValues(Sq1Str);
                        myMetatronBusp.WriteTensorStrings(Sq, EEPROM.SSq0Add00, false, true);

                        string Sq2Str = myReader.GetString(tempread);
                        tempread++;
                        Sq = qMWD.SurveyStringToEEPromValues(Sq2Str);
                        myMetatronBusp.WriteTensorStrings(Sq, EEPROM.SSq1Add00, false, true);

                        string Sq3Str = myReader.GetString(tempread);
                        tempread++;
                        Sq = qMWD.SurveyStringToEEPromValues(Sq3Str);
                        myMetatronBusp.WriteTensorStrings(Sq, EEPROM.SSq2Add00, false, true);

                        string Sq4Str = myReader.GetString(tempread);
                        tempread++;
                        Sq = qMWD.SurveyStringToEEPromValues(Sq4Str);
                        myMetatronBusp.WriteTensorStrings(Sq, EEPROM.SSq3Add00, false, true);

                        string Sq5Str = myReader.GetString(tempread);
                        tempread++;
                        Sq = qMWD.SurveyStringToEEPromValues(Sq5Str);
                        myMetatronBusp.WriteTensorStrings(Sq, EEPROM.TSq0Add00, false, true);

                        string Sq6Str = myReader.GetString(tempread);
                        tempread++;
                        Sq = qMWD.SurveyStringToEEPromValues(Sq6Str);
                        myMetatronBusp.WriteTensorStrings(Sq, EEPROM.TSq1Add00, false, true);

                        string Sq7Str = myReader.GetString(tempread);
                        tempread++;
                        Sq = qMWD.SurveyStringToEEPromValues(Sq7Str);
                        myMetatronBusp.WriteTensorStrings(Sq, EEPROM.TSq2Add00, false, true);

                        string Sq8Str = myReader.GetString(tempread);
                        tempread++;
                        Sq = qMWD.SurveyStringToEEPromValues(Sq8Str);
                        myMetatronBusp.WriteTensorStrings(Sq, EEPROM.TSq3Add00, false, true);


                        // ModN is the first of twelve trailing columns; the reads below must keep
                        // the order of the last SELECT piece.
                        myMetatronBusp.Metatron_EEProm[EEPROM.ModN].Data.asSignedLong = (myReader.GetInt32(tempread));
                        tempread++;

                        // Columns PW1 to PW4 go to entries PW0 to PW3. Each value is scaled by
                        // 1000 and truncated toward zero by the int cast: 1.25 stores 1250, and
                        // 0.0025 gives 2.5 and stores 2.
                        myMetatronBusp.Metatron_EEProm[EEPROM.PW0].Data.asSignedLong = (int)((float)myReader.GetDouble(tempread) * 1000.0f);
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.PW1].Data.asSignedLong = (int)((float)myReader.GetDouble(tempread) * 1000.0f);
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.PW2].Data.asSignedLong = (int)((float)myReader.GetDouble(tempread) * 1000.0f);
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.PW3].Data.asSignedLong = (int)((float)myReader.GetDouble(tempread) * 1000.0f);
                        tempread++;
                        // TxDT, SuDT, FEvT and GUpT are 32-bit integer columns stored unchanged.
                        myMetatronBusp.Metatron_EEProm[EEPROM.TXDT].Data.asSignedLong = (myReader.GetInt32(tempread));
                        tempread++;
                        // IncT, TFO and Gsf are stored as plain floats, without the scaling used
                        // for the PW values.
                        myMetatronBusp.Metatron_EEProm[EEPROM.IncThreshold].Data.asfloat = (float)(myReader.GetDouble(tempread));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.TFO].Data.asfloat = (float)(myReader.GetDouble(tempread));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.SuDT].Data.asSignedLong = (myReader.GetInt32(tempread));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.FEvT].Data.asSignedLong = (myReader.GetInt32(tempread));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.Gsf].Data.asfloat = (float)(myReader.GetDouble(tempread));
                        tempread++;
                        myMetatronBusp.Metatron_EEProm[EEPROM.GUpT].Data.asSignedLong = (myReader.GetInt32(tempread));
                        tempread++;


                    }
                }
                catch (SqlException) {


                }
            }
        }


 
        /// <summary>
        /// Selects one erase session of a device. For SerialNumber 1234 and EraseID 7 the clause is
        /// "  WHERE SerialNumber = 1234 AND EraseID = 7 ", and rows come back ordered by
        /// PowerCycle.
        /// </summary>
        public List<PulserBus.Bus.Statistics> PullPulserStatistics(int SerialNumber, long EraseID) {
            string WHERECLAUSE = "  WHERE SerialNumber = " + SerialNumber.ToString() + " AND EraseID = " + EraseID.ToString() + " ";
            return PullPulserStatistics(WHERECLAUSE, " ORDER BY PowerCycle ");
        }
        /// <summary>
        /// Selects rows whose ConnectionTime lies within five seconds either side of ConnectTime;
        /// BETWEEN includes both ends. For 10:00:07 the window runs from 10:00:02 to 10:00:12 on
        /// the same date.
        /// </summary>
        public List<PulserBus.Bus.Statistics> PullPulserStatistics(int SerialNumber, DateTime ConnectTime) {
            // The format string drops fractional seconds, so the window edges fall on whole
            // seconds.
            string WHERECLAUSE = "  WHERE SerialNumber = " + SerialNumber.ToString() + " AND ConnectionTime Between '" + ConnectTime.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss") + "' AND  '" + ConnectTime.AddSeconds(5).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            return PullPulserStatistics(WHERECLAUSE, " ORDER BY PowerCycle ");
        }

    
        /// <summary>
        /// Reads Statistics rows chosen by whereclause and ordered by orderclause into a list, one
        /// record per row. Both clauses are appended as given, so each must carry its own keyword,
        /// and empty strings mean no filter and no ordering. As above, reads go by position, so the
        /// read order must follow the SELECT list exactly.
        /// </summary>
        public List<PulserBus.Bus.Statistics> PullPulserStatistics(string whereclause, string orderclause) {
            List<PulserBus.Bus.Statistics> ST = new List<PulserBus.Bus.Statistics>();
            string MyQuery = string.Empty;
            MyQuery += "	SELECT                 ";
            MyQuery += "   [PowerCycle]            ";
            MyQuery += "  ,[id]                    ";
            MyQuery += "  ,[SerialNumber]          ";
            MyQuery += "  ,[PoweredOnTime]         ";
            MyQuery += "  ,[CirculatingTime]       ";
            MyQuery += "  ,[NumPulses]             ";
            MyQuery += "  ,[EnergyUsed]            ";
            MyQuery += "  ,[NoCloseError]          ";
            MyQuery += "  ,[NoOpenError]           ";
            MyQuery += "  ,[PulseWidthError]       ";
            MyQuery += "  ,[StartAddress]          ";
            MyQuery += "  ,[EndAddress]            ";
            MyQuery += "  ,[Length]                ";
            MyQuery += "  ,[Checksum]              ";
            MyQuery += "  ,[ChecksumCorrect]       ";
            MyQuery += "  ,[StartTime]             ";
            MyQuery += "  ,[DateUploaded]          ";
            MyQuery += "  ,[Downloaded]            ";
            MyQuery += "  ,[EraseId]               ";
            MyQuery += "  ,[ConnectionTime]        ";
            MyQuery += "  ,[TemperatureMax]        ";
            MyQuery += "  ,[TemperatureMin]        ";
            MyQuery += "  ,[VoltageMax]            ";
            MyQuery += "  ,[VoltageMin]            ";
            MyQuery += "  ,[VibAxialMax]           ";
            MyQuery += "  ,[VibLateralMax]         ";
            MyQuery += "  ,[Axial0to5]             ";
            MyQuery += "  ,[Axial5to10]            ";
            MyQuery += "  ,[Axial10to15]           ";
            MyQuery += "  ,[Axial15to20]           ";
            MyQuery += "  ,[Axial20to25]           ";
            MyQuery += "  ,[Axial25to30]           ";
            MyQuery += "  ,[Axial30to35]           ";
            MyQuery += "  ,[Lateral0to5]           ";
            MyQuery += "  ,[Lateral5to10]          ";
            MyQuery += "  ,[Lateral10to15]         ";
            MyQuery += "  ,[Lateral15to20]         ";
            MyQuery += "  ,[Lateral20to25]         ";
            MyQuery += "  ,[Lateral25to30]         ";
            MyQuery += "  ,[Lateral30to35]         ";
            MyQuery += "  ,[ShockAxial20GCounts]   ";
            MyQuery += "  ,[ShockAxial10GCounts]   ";
            MyQuery += "  ,[ShockLateral20GCounts] ";
            MyQuery += "  ,[ShockLateral10GCounts] ";
            MyQuery += "  ,[PeakPositiveAxial]     ";
            MyQuery += "  ,[PeakNegativeAxial]     ";
            MyQuery += "  ,[PeakPostiiveLateral]   ";
            MyQuery += "  ,[PeakNegativeLateral]   ";
            // The FROM piece ends in a space so the appended clauses join cleanly.
            MyQuery += " FROM [Statistics] ";
            MyQuery += whereclause;
            MyQuery += orderclause;

            // The counter on myPulserBusp is reset to zero before each pull; nothing in this
            // method sets it again.
            myPulserBusp.MAXPOWERCYCLECOUNT = 0;
            using (SqlConnection myConnection = new SqlConnection(connectionstring)) {
                SqlCommand sqlCMD = new SqlCommand();
                SqlDataReader myReader = null;
                try {
                    myConnection.Open();
                    SqlCommand myCommand = new SqlCommand(MyQuery, myConnection);
                    myReader = myCommand.ExecuteReader();
                    // SLT is created once before the loop, and every field is assigned again for
                    // each row before it is added.
                    PulserBus.Bus.Statistics SLT;
                    SLT = new PulserBus.Bus.Statistics();

                    // PowerCycle is first tried as a 64-bit column and, if GetInt64 throws, as
                    // 32-bit, so either column type is accepted.
                    byte pc = 0;
                    while (myReader.Read()) {
                        int tempread = 0;
                        try {
                            // The byte cast keeps only the low eight bits under default unchecked
                            // arithmetic: a power cycle of 300 becomes 44.
                            pc = (byte)myReader.GetInt64(tempread);
                            tempread++;
                        }
                        catch {
                            pc = (byte)myReader.GetInt32(tempread);
                            tempread++;
                        }
                        SLT.powercycle = pc;


                        // GetValue with Convert.ToInt32 accepts any numeric id column type, where
                        // a typed getter would demand one.
                        SLT.ID = Convert.ToInt32(myReader.GetValue(tempread));
                        tempread++;

                        // The serial number also accepts a 64-bit or 32-bit column; negative
                        // values become -1, and non-negative ones must fit in int for
                        // Convert.ToInt32.
                        long snum = 0;
                        try {
                            snum = myReader.GetInt64(tempread);
                        }
                        catch {
                            snum = myReader.GetInt32(tempread);
                        }
                        if (snum < 0) {
                            SLT.serialnumber = -1;
                        }
                        else {
                            SLT.serialnumber = Convert.ToInt32(snum);
                        }
                        tempread++;

                        // Each of the four counters is read twice from the same column: negative
                        // values store 0, others go through Convert.ToUInt32, which throws above
                        // 4294967295.
                        if (myReader.GetInt64(tempread) < 0) {
                            SLT.poweredontime = 0;
                        }
                        else {
                            SLT.poweredontime = Convert.ToUInt32(myReader.GetInt64(tempread));
                        }
                        tempread++;

                        if (myReader.GetInt64(tempread) < 0) {
                            SLT.circulatingtime = 0;
                        }
                        else {
                            SLT.circulatingtime = Convert.ToUInt32(myReader.GetInt64(tempread));
                        }
                        tempread++;

                        if (myReader.GetInt64(tempread) < 0) {
                            SLT.numpulses = 0;
                        }
                        else {
                            SLT.numpulses = Convert.ToUInt32(myReader.GetInt64(tempread));
                        }
                        tempread++;

                        if (myReader.GetInt64(tempread) < 0) {
                            SLT.energyused = 0;
                        }
                        else {
                            SLT.energyused = Convert.ToUInt32(myReader.GetInt64(tempread));
                        }
                        tempread++;

                        // Convert.ToByte throws for values outside 0 to 255, and the address
                        // conversions below throw for negative values; those exceptions are not
                        // SqlExceptions and leave the method.
                        SLT.closeerror = Convert.ToByte(myReader.GetInt64(tempread));
                        tempread++;
                        SLT.openerror = Convert.ToByte(myReader.GetInt64(tempread));
                        tempread++;
                        SLT.pulsewidtherror = Convert.ToByte(myReader.GetInt64(tempread));
                        tempread++;
                        SLT.startaddress = Convert.ToUInt32(myReader.GetInt64(tempread));
                        tempread++;
                        SLT.endaddress = Convert.ToUInt32(myReader.GetInt64(tempread));
                        tempread++;

                        // A negative stored Length is replaced by the address span: start 100 and
                        // end 356 give 256, and an end below the start gives 0 rather than
                        // wrapping around.
                        if (myReader.GetInt64(tempread) < 0) {
                            SLT.length = (SLT.endaddress < SLT.startaddress) ? 0u : (SLT.endaddress - SLT.startaddress);
                        }
                        else {
                            SLT.length = Convert.ToUInt32(myReader.GetInt64(tempread));
                        }
                        tempread++;
                        // bytelength is always taken from the addresses, whatever Length holds, so
                        // the two can differ when the stored length is non-negative.
                        if (SLT.endaddress < SLT.startaddress) {
                            SLT.bytelength = 0u;
                        }
                        else {
                            SLT.bytelength = SLT.endaddress - SLT.startaddress;
                        }


                        SLT.checksum = Convert.ToByte(myReader.GetInt64(tempread));
                        tempread++;

                        // ChecksumCorrect, like Downloaded below, is read as a bit column.
                        SLT.checksumcorrect = myReader.GetBoolean(tempread);
                        tempread++;
                        SLT.starttime = myReader.GetDateTime(tempread);
                        tempread++;
                        SLT.UploadTime = myReader.GetDateTime(tempread);
                        tempread++;
                        SLT.downloaded = myReader.GetBoolean(tempread);
                        tempread++;
                        // EraseId is read as 64-bit and must fit in int.
                        SLT.EraseId = Convert.ToInt32(myReader.GetInt64(tempread));
                        tempread++;
                        SLT.ConnectionTime = myReader.GetDateTime(tempread);
                        tempread++;
                        SLT.temperaturemax = (float)myReader.GetDouble(tempread);
                        tempread++;
                        SLT.temperaturemin = (float)myReader.GetDouble(tempread);
                        tempread++;
                        SLT.voltagemax = (float)myReader.GetDouble(tempread);
                        tempread++;
                        SLT.voltagemin = (float)myReader.GetDouble(tempread);
                        tempread++;
                        SLT.vibaxialmax = (float)myReader.GetDouble(tempread);
                        tempread++;
                        SLT.viblateralmax = (float)myReader.GetDouble(tempread);
                        tempread++;
                        // Seven bins per axis, filled in column order Axial0to5 through
                        // Axial30to35 and then Lateral0to5 through Lateral30to35; each Int32 is
                        // cast to ushort, keeping its low 16 bits.
                        SLT.VibAxial = new ushort[7];
                        for (int b = 0; b < 7; b++) {
                            SLT.VibAxial[b] = (ushort)myReader.GetInt32(tempread);
                            tempread++;
                        }
                        SLT.VibLateral = new ushort[7];
                        for (int b = 0; b < 7; b++) {
                            SLT.VibLateral[b] = (ushort)myReader.GetInt32(tempread);
                            tempread++;
                        }

                        // Each shock count falls back to 0 when its read or conversion fails, as
                        // with a NULL, a negative value or a 32-bit column, so these four columns
                        // never stop the row.
                        try {
                            SLT.ShockAxial20Gcounts = Convert.ToUInt32(myReader.GetInt64(tempread));
                        }
                        catch {
                            SLT.ShockAxial20Gcounts = 0U;
                        }
                        tempread++;

                        try {
                            SLT.ShockAxial10Gcounts = Convert.ToUInt32(myReader.GetInt64(tempread));
                        }
                        catch {
                            SLT.ShockAxial10Gcounts = 0U;
                        }
                        tempread++;

                        try {
                            SLT.ShockLateral20Gcounts = Convert.ToUInt32(myReader.GetInt64(tempread));
                        }
                        catch {
                            SLT.ShockLateral20Gcounts = 0U;
                        }

                        tempread++;

                        try {
                            SLT.ShockLateral10Gcounts = Convert.ToUInt32(myReader.GetInt64(tempread));
                        }
                        catch {
                            SLT.ShockLateral10Gcounts = 0U;
                        }
                        tempread++;

                        // The four peak values are narrowed from double to float; the third comes
                        // from the column spelled PeakPostiiveLateral in the query.
                        SLT.PeakPositiveAxial = Convert.ToSingle(myReader.GetDouble(tempread));
                        tempread++;
                        SLT.PeakNegativeAxial = Convert.ToSingle(myReader.GetDouble(tempread));
                        tempread++;
                        SLT.PeakPositiveLateral = Convert.ToSingle(myReader.GetDouble(tempread));
                        tempread++;
                        SLT.PeakNegativeLateral = Convert.ToSingle(myReader.GetDouble(tempread));
                        tempread++;



                        // Every record built from a row is marked as existing and uploaded.
                        SLT.exists = true;
                        SLT.uploaded = true;
                        PulserBus.Bus.Statistics Z = SLT;
                        ST.Add(Z);
                    }
                }
                catch (SqlException) {


                }


            }

            // The list holds rows in query order; it is empty when nothing matched or when the
            // query failed before the first row, and holds the completed rows when it failed
            // partway.
            return ST;
        }


     



        /// <summary>
        /// Builds the same erase-id clause as the matching PullPulserStatistics overload and passes
        /// it, with no order clause, to the single-string PullMetatronStatistics overload.
        /// </summary>
        public void PullMetatronStatistics(int SerialNumber, long EraseID) {
            string WHERECLAUSE = "  WHERE SerialNumber = " + SerialNumber.ToString() + " AND EraseID = " + EraseID.ToString() + " ";
            PullMetatronStatistics(WHERECLAUSE);
        }
        /// <summary>
        /// Builds the same five-second ConnectionTime window as the matching PullPulserStatistics
        /// overload and passes it to the single-string overload.
        /// </summary>
        public void PullMetatronStatistics(int SerialNumber, DateTime ConnectTime) {
            string WHERECLAUSE = "  WHERE SerialNumber = " + SerialNumber.ToString() + " AND ConnectionTime Between '" + ConnectTime.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss") + "' AND  '" + ConnectTime.AddSeconds(5).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            PullMetatronStatistics(WHERECLAUSE);
        }

  
    }
}
