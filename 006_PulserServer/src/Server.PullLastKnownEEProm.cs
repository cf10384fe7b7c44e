/*
 * Pulls the newest stored EEPROM snapshot for each pulser serial number and maps each row into a
 * PulserEEPROM object. PullLastKnownEEPROMData builds one query: an inner self-join keeps only the
 * highest-id row per serial number, and an outer select applies the caller's WHERE clause to that
 * result. A SqlDataReader is then walked column by column, with a running index whose order must
 * match the field list exactly. The two PullMetatronEEPROMData overloads turn a serial number plus
 * either an erase counter or a connect time into a WHERE clause and pass it to the string
 * overload.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace PulserServer
{
    public partial class Server
    {
        /// <summary>
        /// Made for pulling any array of recent EEPROM records
        /// </summary>
        /// <param name="whereclause"> Begins with a WHERE statment e.x " WHERE LKCirc.SerialNumber in (" + TempSerial + ") " </param>
        public List<PulserEEPROM> PullLastKnownEEPROMData(string whereclause)
        {
            string sqltext = string.Empty;
            // The column order in this list sets the ordinal positions the reader loop reads by
            // index, so adding, removing or reordering a field needs the same change at the
            // matching spot in the loop below.
            string Fields = " LKCirc.SerialNumber,LKCirc.CustomerSerialNumber, ";
            Fields += " LKCirc.LifetimeCirculatingTime, LKCirc.LifetimePoweredOnTime, LKCirc.LifetimeNumberOfpulses, LKCirc.[LifetimeEnergyUsed],";
            Fields += " LKCirc.FirmwareVersion, LKCirc.HardwareVersion, LKCirc.ConnectTime,  LKCirc.DeviceType, LKCirc.Manufacturer,LKCirc.HighestTemp , LKCirc.JobHighestTemp , ";
            Fields += " LKCirc.[JobCirculatingTime], LKCirc.[JobPoweredOnTime], LKCirc.[JobNumberOfPulses], LKCirc.[JobEnergyUsed], LKCirc.[JobDateReset], ";
            Fields += " LKCirc.[CurrentLimit], LKCirc.[CurrentLimitClose], ";
            Fields += " LKCirc.[FullOpen], LKCirc.[SafetyOpen], LKCirc.[DriveOpen], LKCirc.[DriveClose], LKCirc.[StallCountAcceleration], LKCirc.[StallCountEnd], LKCirc.[AccelerationCount], LKCirc.[EnableCoastFlag], ";
            Fields += " LKCirc.[CoastOpenCountsDefault], LKCirc.[CoastOpenCountsMin], LKCirc.[CoastOpenCountsMax], LKCirc.[CoastOpenDeltaDefault], ";
            Fields += " LKCirc.[CoastCloseCountsDefault], LKCirc.[CoastCloseCountsMin], LKCirc.[CoastCloseCountsMax], LKCirc.[CoastCloseDeltaDefault], ";
            Fields += " LKCirc.[FlowSwitchUse], LKCirc.[FlowSwitchNumberOfAxes], LKCirc.[FlowSwitchOnPeriods], LKCirc.[FlowSwitchOffPeriods], LKCirc.[FlowSwitchXThreshold], LKCirc.[FlowSwitchYThreshold], LKCirc.[FlowSwitchZThreshold],";
            Fields += " LKCirc.[ThroatClearEnable], LKCirc.[ThroatClearNumberOfPulses], LKCirc.[ThroatClearDelaySeconds], LKCirc.[ThroatClearPulseWidth], LKCirc.[ThroatClearPulseDelay], ";
            Fields += " LKCirc.[ServoSweepEnable], LKCirc.[ServoSweepNumberOfPulses], LKCirc.[ServoSweepDelaySeconds], LKCirc.[ServoSweepPulseWidth], LKCirc.[ServoSweepPulseDelay], ";
            Fields += " LKCirc.[EnableLogging], LKCirc.[EnableGammaLogging], LKCirc.[DFRTPageAndByte], LKCirc.[MemoryFull], LKCirc.[PowerCycle], LKCirc.[EraseID], LKCirc.[ResetCount], LKCirc.[EEPROMTime], ";
            Fields += " LKCirc.[PartSerialNumber1], LKCirc.[PartSerialNumber2], LKCirc.[PartSerialNumber3], LKCirc.[PartSerialNumber4], LKCirc.[PartSerialNumber5], LKCirc.[PartSerialNumber6], LKCirc.[PartSerialNumber7], LKCirc.[PartSerialNumber8], LKCirc.[PartSerialNumber9], LKCirc.[PartSerialNumber10], LKCirc.[PartSerialNumber11], LKCirc.[PartSerialNumber12], ";
            Fields += " LKCirc.[PartSerialNumber13], LKCirc.[PartSerialNumber14], LKCirc.[PartSerialNumber15], LKCirc.[PartSerialNumber16], LKCirc.[PartSerialNumber17], LKCirc.[PartSerialNumber18], LKCirc.[PartSerialNumber19], LKCirc.[PartSerialNumber20], LKCirc.[PartSerialNumber21], LKCirc.[PartSerialNumber22], LKCirc.[PartSerialNumber23], LKCirc.[PartSerialNumber24], ";
            Fields += " LKCirc.[CirculatingTimePart1] ,LKCirc.[CirculatingTimePart2] ,LKCirc.[CirculatingTimePart3] ,LKCirc.[CirculatingTimePart4] ,LKCirc.[CirculatingTimePart5] ,LKCirc.[CirculatingTimePart6] ,LKCirc.[CirculatingTimePart7] ,LKCirc.[CirculatingTimePart8] ,LKCirc.[CirculatingTimePart9] ,LKCirc.[CirculatingTimePart10] ,LKCirc.[CirculatingTimePart11] ,LKCirc.[CirculatingTimePart12] ,LKCirc.[CirculatingTimePart13] ,LKCirc.[CirculatingTimePart14] ,LKCirc.[CirculatingTimePart15] ,LKCirc.[CirculatingTimePart16] ,LKCirc.[CirculatingTimePart17] ,LKCirc.[CirculatingTimePart18] ,LKCirc.[CirculatingTimePart19] ,LKCirc.[CirculatingTimePart20] ,LKCirc.[CirculatingTimePart21] ,LKCirc.[CirculatingTimePart22] ,LKCirc.[CirculatingTimePart23] ,LKCirc.[CirculatingTimePart24] ,LKCirc.[CirculatingTimePart25] ,LKCirc.[CirculatingTimePart26] ,LKCirc.[CirculatingTimePart27] ,LKCirc.[CirculatingTimePart28] ,LKCirc.[CirculatingTimePart29] ,LKCirc.[CirculatingTimePart30] ,LKCirc.[CirculatingTimePart31] ,LKCirc.[CirculatingTimePart32] , ";
            Fields += " LKCirc.[TempBin0] ,LKCirc.[TempBin1] ,LKCirc.[TempBin2] ,LKCirc.[TempBin3] ,LKCirc.[TempBin4] ,LKCirc.[TempBin5] ,LKCirc.[TempBin6] ,LKCirc.[TempBin7] ,LKCirc.[TempBin8] ,LKCirc.[TempBin9] ,LKCirc.[TempBinA] ,LKCirc.[TempBinB] ,LKCirc.[TempBinC] ,LKCirc.[TempBinD] ,LKCirc.[TempBinE] ,LKCirc.[TempBinF] ,";
            Fields += " LKCirc.[TempBinBoard0] ,LKCirc.[TempBinBoard1] ,LKCirc.[TempBinBoard2] ,LKCirc.[TempBinBoard3] ,LKCirc.[TempBinBoard4] ,LKCirc.[TempBinBoard5] ,LKCirc.[TempBinBoard6] ,LKCirc.[TempBinBoard7] ,LKCirc.[TempBinBoard8] ,LKCirc.[TempBinBoard9] ,LKCirc.[TempBinBoardA] ,LKCirc.[TempBinBoardB] ,LKCirc.[TempBinBoardC] ,LKCirc.[TempBinBoardD] ,LKCirc.[TempBinBoardE] ,LKCirc.[TempBinBoardF] ,";
            // The last entry has no trailing comma because it closes the select list that is
            // followed by FROM.
            Fields += " LKCirc.[TempBinMotor0] ,LKCirc.[TempBinMotor1] ,LKCirc.[TempBinMotor2] ,LKCirc.[TempBinMotor3] ,LKCirc.[TempBinMotor4] ,LKCirc.[TempBinMotor5] ,LKCirc.[TempBinMotor6] ,LKCirc.[TempBinMotor7] ,LKCirc.[TempBinMotor8] ,LKCirc.[TempBinMotor9] ,LKCirc.[TempBinMotorA] ,LKCirc.[TempBinMotorB] ,LKCirc.[TempBinMotorC] ,LKCirc.[TempBinMotorD] ,LKCirc.[TempBinMotorE] ,LKCirc.[TempBinMotorF]";

            // The outer SELECT reads from the derived table aliased LKCirc, so the caller's WHERE
            // clause can refer to LKCirc columns or to bare column names.
            sqltext += " SELECT ";
            sqltext += Fields;
            sqltext += "  FROM ";
            // The same field list is reused inside the derived table with the alias swapped to T1,
            // so the inner and outer selects expose identical columns in identical order.
            sqltext += "  (SELECT " + Fields.Replace("LKCirc", "T1");

            sqltext += "  FROM ";
            sqltext += "  dbo.PulserEEPROM T1 ";
            // This anti-join keeps, for each serial number, only the T1 row with no T2 row of
            // larger id. Example: ids 5, 9 and 12 for one serial leave only id 12, because 5 and 9
            // each find a larger id.
            sqltext += " LEFT OUTER JOIN dbo.PulserEEPROM T2 ON ";
            sqltext += "  T2.[SerialNumber] = T1.[SerialNumber] AND ";
            sqltext += "  T2.id > T1.id ";
            sqltext += " WHERE ";
            sqltext += "  T2.id IS NULL ) as LKCirc ";

            // The clause is appended after the derived table and before ORDER BY, so it must begin
            // with WHERE and must not carry its own ORDER BY. An empty string returns the latest
            // row for every serial number.
            sqltext += whereclause;
            sqltext += " order by serialnumber ";

            List<PulserEEPROM> PulserArray = new List<PulserEEPROM>();
            // The using block disposes the connection when the method leaves, whether the loop
            // ends normally or the catch runs.
            using (SqlConnection ConnectPulsers = new SqlConnection(connectionstring))
            {
                SqlDataReader DataReader = null;

                try
                {
                    // On a SqlException from opening, executing or reading, the catch swallows it
                    // and the method returns whatever rows were already added, which may be none.
                    ConnectPulsers.Open();

                    SqlCommand myCommand = new SqlCommand(sqltext, ConnectPulsers);
                    DataReader = myCommand.ExecuteReader();

                    while (DataReader.Read())
                    {
                        // The column index restarts at zero for every row, and each read below
                        // moves it forward by exactly one column.
                        int i = 0;
                        PulserEEPROM dp;

                        dp = new PulserEEPROM();
                        // SerialNumber is set only when the value is positive. Zero or a negative
                        // value leaves it at the default of a new PulserEEPROM.
                        int tempnum = Convert.ToInt32(DataReader.GetValue(i));
                        i++;
                        if (tempnum > 0)
                            dp.SerialNumber = (uint)tempnum;
                        else
                            tempnum = 0;

                        // GetString needs a non-null string column here. Most columns below have
                        // no null check and likewise need non-null values of the read type.
                        dp.CustomerSerialNumber = DataReader.GetString(i);
                        i++;

                        dp.LifetimeCirculatingTime = Convert.ToSingle(DataReader.GetValue(i));
                        i++;
                        dp.LifetimePoweredOnTime = Convert.ToSingle(DataReader.GetValue(i));
                        i++;

                        // Negative counts are clamped to zero before the cast to uint, so a stored
                        // -3 becomes 0 instead of wrapping to a very large unsigned number.
                        tempnum = Convert.ToInt32(DataReader.GetValue(i));
                        i++;
                        if (tempnum < 0)
                            dp.LifetimeNumPulses = 0;
                        else
                            dp.LifetimeNumPulses = (uint)tempnum;

                        // Energy is read through an integer. If the column holds a fractional
                        // value, Convert.ToInt32 rounds to the nearest integer, with ties going to
                        // the even one, so 2.5 becomes 2 and 3.5 becomes 4. A negative result is
                        // stored as 0.
                        tempnum = Convert.ToInt32(DataReader.GetValue(i));
                        i++;
                        if (tempnum < 0)
                            dp.LifetimeEnergyUsed = 0;
                        else
                            dp.LifetimeEnergyUsed = (float)(uint)tempnum;

                        dp.FirmwareVersion = Convert.ToSingle(DataReader.GetValue(i));
                        i++;
                        dp.HardwareVersion = Convert.ToSingle(DataReader.GetValue(i));
                        i++;

                        // This reads the ConnectTime column, and the same value is copied into
                        // uploadtime on the following line.
                        dp.DateCommunicated = DataReader.GetDateTime(i);
                        i++;
                        dp.uploadtime = dp.DateCommunicated;

                        dp.DeviceType = DataReader.GetInt32(i);
                        i++;
                        // This position holds the Manufacturer column, stored as VendorId.
                        dp.VendorId = DataReader.GetInt32(i);
                        i++;

                        dp.HighestTemp = Convert.ToSingle(DataReader.GetValue(i));
                        i++;

                        // JobHighestTemp is the only nullable column handled explicitly. NULL maps
                        // to 0, and both branches advance the index so the later columns stay
                        // aligned.
                        if (DataReader.IsDBNull(i) == true)
                        {
                            i++;
                            dp.JobHighestTemp = 0;
                        }
                        else
                        {
                            dp.JobHighestTemp = Convert.ToSingle(DataReader.GetValue(i));
                            i++;
                        }

                        dp.JobCirculatingTime = Convert.ToSingle(DataReader.GetValue(i));
                        i++;
                        dp.JobPoweredOnTime = Convert.ToSingle(DataReader.GetValue(i));
                        i++;

                        // Job pulse count uses the same negative-to-zero clamp as the lifetime
                        // count.
                        tempnum = Convert.ToInt32(DataReader.GetValue(i));
                        i++;
                        if (tempnum < 0)
                            dp.JobNumPulses = 0;
                        else
                            dp.JobNumPulses = (uint)tempnum;

                        tempnum = Convert.ToInt32(DataReader.GetValue(i));
                        i++;
                        if (tempnum < 0)
                            dp.JobEnergyUsed = 0;
                        else
                            dp.JobEnergyUsed = (float)(uint)tempnum;

                        dp.JobDateReset = DataReader.GetDateTime(i);
                        i++;

                        // This position is the CurrentLimit column, stored as CurrentLimitOpen.
                        dp.CurrentLimitOpen = DataReader.GetInt32(i);
                        i++;
                        dp.CurrentLimitClose = DataReader.GetInt32(i);
                        i++;
                        dp.FullOpen = DataReader.GetInt32(i);
                        i++;
                        dp.SafetyOpen = DataReader.GetInt32(i);
                        i++;
                        dp.DriveOpen = DataReader.GetInt32(i);
                        i++;
                        dp.DriveClose = DataReader.GetInt32(i);
                        i++;
                        dp.StallCountAcceleration = DataReader.GetInt32(i);
                        i++;
                        dp.StallCountEnd = DataReader.GetInt32(i);
                        i++;
                        dp.AccelerationCount = DataReader.GetInt32(i);
                        i++;

                        // Coast Information on Off Time Open
                        dp.EnableCoastFlag = DataReader.GetBoolean(i);
                        i++;
                        dp.CoastOpenCountsDefault = DataReader.GetInt32(i);
                        i++;
                        dp.CoastOpenCountsMin = DataReader.GetInt32(i);
                        i++;
                        dp.CoastOpenCountsMax = DataReader.GetInt32(i);
                        i++;
                        dp.CoastOpenDeltaDefault = DataReader.GetInt32(i);
                        i++;

                        // Coast Information on Off Time Close
                        dp.CoastCloseCountsDefault = DataReader.GetInt32(i);
                        i++;
                        dp.CoastCloseCountsMin = DataReader.GetInt32(i);
                        i++;
                        dp.CoastCloseCountsMax = DataReader.GetInt32(i);
                        i++;
                        dp.CoastCloseDeltaDefault = DataReader.GetInt32(i);
                        i++;

                        // Flow Switch Information
                        dp.Use = DataReader.GetInt32(i);
                        i++;
                        dp.NumberOfAxes = DataReader.GetInt32(i);
                        i++;
                        dp.OnPeriods = DataReader.GetInt32(i);
                        i++;
                        dp.OffPeriods = DataReader.GetInt32(i);
                        i++;
                        dp.XThreshold = DataReader.GetInt32(i);
                        i++;
                        dp.YThreshold = DataReader.GetInt32(i);
                        i++;
                        dp.ZThreshold = DataReader.GetInt32(i);
                        i++;

                        // Throat Clear Pulse Characteristics
                        dp.ThroatClearEnable = Convert.ToInt32(DataReader.GetInt32(i));
                        i++;
                        dp.ThroatClearNumberofPulses = DataReader.GetInt32(i);
                        i++;
                        dp.ThroatClearDelaySeconds = DataReader.GetInt32(i);
                        i++;
                        dp.ThroatClearPulseWidth = DataReader.GetInt32(i);
                        i++;
                        dp.ThroatClearPulseDelay = DataReader.GetInt32(i);
                        i++;

                        // Servo Sweep Pulse Characteristics
                        dp.ServoSweepEnable = Convert.ToInt32(DataReader.GetInt32(i));
                        i++;
                        dp.ServoSweepNumberofPulses = DataReader.GetInt32(i);
                        i++;
                        dp.ServoSweepDelaySeconds = DataReader.GetInt32(i);
                        i++;
                        dp.ServoSweepPulseWidth = DataReader.GetInt32(i);
                        i++;
                        dp.ServoSweepPulseDelay = DataReader.GetInt32(i);
                        i++;

                        // Diagnostic Logging
                        dp.EnableLogging = Convert.ToInt32(DataReader.GetBoolean(i));
                        i++;
                        // Diagnostic Gamma Logging
                        dp.EnableGammaLogging = Convert.ToInt32(DataReader.GetValue(i));
                        i++;
                        // Starting Page & Byte Location
                        dp.DFRTPAGEANDBYTE = Convert.ToInt32(DataReader.GetValue(i));
                        i++;
                        // Memory Full Flag
                        dp.MemoryFull = Convert.ToInt32(DataReader.GetBoolean(i));
                        i++;
                        // Power Cycle Count Since EEPROM Data Reset
                        dp.PowerCycle = DataReader.GetInt32(i);
                        i++;
                        // Counter - Erase Event
                        dp.EraseID = Convert.ToInt32(DataReader.GetValue(i));
                        i++;
                        // Reset Count
                        dp.ResetCount = DataReader.GetInt32(i );
                        i++;
                        // EEPROM time counter
                        dp.EEPROMTime = DataReader.GetInt32( i );
                        i++;
                        // Part Serial Number
                        dp.PartSerialNumber = new string[24];
                        for (int jj = 0; jj < 24; jj++)
                        {
                            dp.PartSerialNumber[jj] = Convert.ToString(DataReader.GetValue(i));
                            i++;
                        }
                        // Circulating Time History
                        dp.CirculatingTimePart = new float[32];
                        for (int jj = 0; jj < 32; jj++)
                        {
                            dp.CirculatingTimePart[jj] = Convert.ToSingle(DataReader.GetValue(i));
                            i++;
                        }
                        // Temperature Bin Summary
                        dp.TempBin = new int[16];
                        for (int jj = 0; jj < 16; jj++)
                        {
                            dp.TempBin[jj] = DataReader.GetInt32(i);
                            i++;
                        }
                        // Set the Temp set points
                        dp.TempSet = new float[16];
                        // A new Bus is built and initialized for every row. Initialize runs before
                        // InitPulserEEProm, and the Pulser_EEProm defaults are read only after
                        // both calls.
                        PulserBus.Bus tmpBus = new PulserBus.Bus();
                        tmpBus.Initialize();
                        tmpBus.InitPulserEEProm();
                        for (int jj = 0; jj < 16; jj++)
                        {
                            // The sixteen set points are taken from consecutive EEPROM entries
                            // starting at the TemperatureSet0 enum position.
                            dp.TempSet[jj] = tmpBus.Pulser_EEProm[(int)PulserBus.EEPROM.TemperatureSet0 + jj].Default.asfloat;
                        }

                        // Temperature Bin Summary - Board
                        dp.TempBinBoard = new int[16];
                        for (int jj = 0; jj < 16; jj++)
                        {
                            // The board bins follow the same 0 to F ordering as TempBin.
                            dp.TempBinBoard[jj] = DataReader.GetInt32(i);
                            i++;
                        }

                        // Temperature Bin Summary - Motor
                        dp.TempBinMotor = new int[16];
                        for (int jj = 0; jj < 16; jj++)
                        {
                            // These are the last sixteen columns of the select list, so after this
                            // loop the index has consumed every field.
                            dp.TempBinMotor[jj] = DataReader.GetInt32(i);
                            i++;
                        }


                        // A row is added only after every column has been read without an
                        // exception.
                        PulserArray.Add(dp);
                    }

                }
                catch (System.Data.SqlClient.SqlException )
                {
                }
            }
            // The list comes back sorted by serial number, with at most one entry per serial.
            return PulserArray;
        }

        /// <summary>
        /// Returns the information from a specified pulser readout
        /// </summary>
        /// <param name="SerialNumber"> Pulser Serial Number </param>
        /// <param name="EraseID"> Erase Event Counter </param>
        public void PullMetatronEEPROMData(int SerialNumber, long EraseID)
        {
            // The numbers are written straight into the clause. The result starts with WHERE, as
            // the string overload expects.
            string where = "  WHERE SerialNumber = " + SerialNumber.ToString() + " AND EraseID = " + EraseID.ToString() + " ";
            // This calls the string overload of the same name, not PullLastKnownEEPROMData, and
            // its result is not returned to the caller.
            PullMetatronEEPROMData(where);
        }

        /// <summary>
        /// Returns the information from a specified pulser readout
        /// </summary>
        /// <param name="SerialNumber"> Pulser Serial Number </param>
        /// <param name="ConnectTime"> Connect time of last commuinication between pulser and a computer with MetatronBus</param>
        public void PullMetatronEEPROMData(int SerialNumber, DateTime ConnectTime)
        {
            // The clause matches rows whose ConnectTime lies within five seconds of the given
            // time, inclusive at both ends, because SQL BETWEEN includes its bounds. Example:
            // 12:00:05 gives a window from 12:00:00 to 12:00:10. The 24-hour format drops
            // fractions of a second.
            string where = " WHERE SerialNumber = " + SerialNumber.ToString() + " AND ConnectTime Between '" + ConnectTime.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss") + "' AND  '" + ConnectTime.AddSeconds(5).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            // As in the other overload, the matched data is not returned to the caller.
            PullMetatronEEPROMData(where);
        }
    }
}
