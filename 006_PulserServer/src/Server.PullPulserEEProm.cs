/*
 * Reads saved pulser EEPROM snapshots from the PulserEEPROM table and turns each row back into the
 * bus's EEPromData array. The public entry points build a SQL WHERE text and pass it down to the
 * core reader. That text filters either on a serial number plus a ten-second window around a
 * connect time, or on a customer number. The core reader adds an optional TOP limit, runs the
 * query and walks each row column by column in the exact order of its SELECT list. For every row,
 * the shared myPulserBusp object has Initialize run on it, is filled entry by entry and is
 * finished with InitDeviceTypeEEProm, and then its Pulser_EEProm array is added to the result
 * list. The reader also writes the class's ConnectTime and UploadTime members as it goes, so after
 * a read they hold the last row's values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using RenreTix;
using BrameNex;
using PulserBus;


namespace PulserServer
{
    public partial class Server
    {
        /// <summary>
        /// Finds the snapshots for one pulser whose ConnectTime lies within five seconds either
        /// side of the given time, highest ID first. The time is shifted first and then formatted
        /// with whole seconds only. For example, a ConnectTime of 10:00:03.7 gives the range
        /// 09:59:58 to 10:00:08, each with its date in front. SQL BETWEEN includes both ends, and
        /// because the window spans ten seconds, several rows can match; all of them are returned.
        /// </summary>
        public List<PulserBus.Bus.EEPromData[]> PullPulserEEPROMData(int SerialNumber, System.DateTime ConnectTime)
        {
            string whereclause = " WHERE SerialNumber = " + SerialNumber.ToString() + 
                                        " AND ConnectTime Between '" + 
                                        ConnectTime.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss") + 
                                        "' AND  '" +
                                        ConnectTime.AddSeconds(5).ToString("yyyy-MM-dd HH:mm:ss") +
                                        "'";
            // Descending ID puts the row with the highest ID at index 0 of the returned list.
            string orderbyclause = " ORDER BY ID DESC";

            return PullPulserEEPROMData(whereclause, orderbyclause);
        }

        /// <summary>
        /// Runs the given filter and ordering with no row limit, because -1 makes the core reader
        /// leave out the TOP clause.
        /// </summary>
        public List<PulserBus.Bus.EEPromData[]> PullPulserEEPROMData(string whereclause, string orderclause)
        {

            return PullPulserEEPROMData(whereclause, orderclause, -1);

        }
         
        /// <summary>
        /// This is the core reader. whereclause and orderclause are appended verbatim after the
        /// FROM text, so each must start with its keyword and a leading space, or be empty. If no
        /// row matches, the method returns an empty list. A SqlException is rethrown unchanged, and
        /// a conversion or getter exception inside the loop also leaves the method, so a failed
        /// read never returns a partial list.
        /// </summary>
        public List<PulserBus.Bus.EEPromData[]> PullPulserEEPROMData(string whereclause, string orderclause, int top)
        {

            List<PulserBus.Bus.EEPromData[]> TemporaryList = new List<PulserBus.Bus.EEPromData[]>();

            string querystr = string.Empty;
            string sqltoplimit = "";
            // Any top of zero or less means no limit. For example, top = 10 turns the start of the
            // query into "SELECT TOP 10 [ID] ...", while top = -1 leaves just "SELECT [ID] ...".
            if (top > 0)
            {
                sqltoplimit = " TOP " + top.ToString();
            }
            // The loop below reads the columns by position in the order this list gives them.
            // Adding, removing or moving a column here needs the same change in the loop, or every
            // later value lands in the wrong entry or fails its typed getter.
            querystr += "\t\tSELECT                       " + sqltoplimit + "       [ID]                          ";
            querystr += "      ,[ConnectTime]                 ";
            querystr += "      ,[UploadTime]                  ";
            querystr += "      ,[SerialNumber]                ";
            querystr += "      ,[CustomerSerialNumber]        ";
            querystr += "      ,[FirmwareVersion]             ";
            querystr += "      ,[HardwareVersion]             ";
            querystr += "      ,[DateBuilt]                   ";
            querystr += "      ,[DateCommunicated]            ";
            querystr += "      ,[LifetimeCirculatingTime]     ";
            querystr += "      ,[LifetimePoweredOnTime]       ";
            querystr += "      ,[LifetimeNumberOfPulses]      ";
            querystr += "      ,[LifetimeEnergyUsed]          ";
            querystr += "      ,[DeviceType]                  ";
            querystr += "      ,[Manufacturer]                ";
            querystr += "      ,[JobCirculatingTime]          ";
            querystr += "      ,[JobPoweredOnTime]            ";
            querystr += "      ,[JobNumberOfPulses]           ";
            querystr += "      ,[JobEnergyUsed]               ";
            querystr += "      ,[JobDateReset]                ";
            querystr += "      ,[CurrentLimit]                ";
            querystr += "      ,[CurrentLimitClose]           ";
            querystr += "      ,[FullOpen]                    ";
            querystr += "      ,[SafetyOpen]                  ";
            querystr += "      ,[DriveOpen]                   ";
            querystr += "      ,[DriveClose]                  ";
            querystr += "      ,[StallCountAcceleration]      ";
            querystr += "      ,[StallCountEnd]               ";
            querystr += "      ,[AccelerationCount]           ";
            querystr += "      ,[EnableCoastFlag]             ";
            querystr += "      ,[CoastOpenCountsDefault]      ";
            querystr += "      ,[CoastOpenCountsMin]          ";
            querystr += "      ,[CoastOpenCountsMax]          ";
            querystr += "      ,[CoastOpenDeltaDefault]       ";
            querystr += "      ,[CoastCloseCountsDefault]     ";
            querystr += "      ,[CoastCloseCountsMin]         ";
            querystr += "      ,[CoastCloseCountsMax]         ";
            querystr += "      ,[CoastCloseDeltaDefault]      ";
            querystr += "      ,[FlowSwitchUse]               ";
            querystr += "      ,[FlowSwitchNumberOfAxes]      ";
            querystr += "      ,[FlowSwitchOnPeriods]         ";
            querystr += "      ,[FlowSwitchOffPeriods]        ";
            querystr += "      ,[FlowSwitchXThreshold]        ";
            querystr += "      ,[FlowSwitchYThreshold]        ";
            querystr += "      ,[FlowSwitchZThreshold]        ";
            querystr += "      ,[ThroatClearEnable]           ";
            querystr += "      ,[ThroatClearNumberOfPulses]   ";
            querystr += "      ,[ThroatClearDelaySeconds]     ";
            querystr += "      ,[ThroatClearPulseWidth]       ";
            querystr += "      ,[ThroatClearPulseDelay]       ";
            querystr += "      ,[ServoSweepEnable]           ";
            querystr += "      ,[ServoSweepNumberOfPulses]   ";
            querystr += "      ,[ServoSweepDelaySeconds]     ";
            querystr += "      ,[ServoSweepPulseWidth]       ";
            querystr += "      ,[ServoSweepPulseDelay]       ";
            querystr += "      ,[EnableLogging]               ";
            querystr += "      ,[EnableGammaLogging]          ";
            querystr += "      ,[DFRTPageAndByte]             ";
            querystr += "      ,[MemoryFull]                  ";
            querystr += "      ,[PowerCycle]                  ";
            querystr += "      ,[EraseID]                     ";
            querystr += "      ,[ResetCount]                  ";
            querystr += "      ,[EEPROMTime]                  ";
            // These are the 24 part serial columns, read in order by the first loop below.
            querystr += "      ,[PartSerialNumber1],[PartSerialNumber2],[PartSerialNumber3],[PartSerialNumber4],[PartSerialNumber5],[PartSerialNumber6],[PartSerialNumber7],[PartSerialNumber8],[PartSerialNumber9],[PartSerialNumber10],[PartSerialNumber11],[PartSerialNumber12],[PartSerialNumber13],[PartSerialNumber14],[PartSerialNumber15],[PartSerialNumber16],[PartSerialNumber17],[PartSerialNumber18],[PartSerialNumber19],[PartSerialNumber20],[PartSerialNumber21],[PartSerialNumber22],[PartSerialNumber23],[PartSerialNumber24] ";
            // These are the 32 circulating-time columns, read by the 32-step loop into consecutive
            // entries.
            querystr += "      ,[CirculatingTimePart1],[CirculatingTimePart2],[CirculatingTimePart3],[CirculatingTimePart4],[CirculatingTimePart5],[CirculatingTimePart6],[CirculatingTimePart7],[CirculatingTimePart8],[CirculatingTimePart9],[CirculatingTimePart10],[CirculatingTimePart11],[CirculatingTimePart12],[CirculatingTimePart13],[CirculatingTimePart14],[CirculatingTimePart15],[CirculatingTimePart16],[CirculatingTimePart17],[CirculatingTimePart18],[CirculatingTimePart19],[CirculatingTimePart20],[CirculatingTimePart21],[CirculatingTimePart22],[CirculatingTimePart23],[CirculatingTimePart24],[CirculatingTimePart25],[CirculatingTimePart26],[CirculatingTimePart27],[CirculatingTimePart28],[CirculatingTimePart29],[CirculatingTimePart30],[CirculatingTimePart31],[CirculatingTimePart32] ";
            // This line and the next three each add 16 columns suffixed 0 to F in hex, and each
            // group is read by one of the four 16-step loops.
            querystr += "      ,[TempBin0],[TempBin1],[TempBin2],[TempBin3],[TempBin4],[TempBin5],[TempBin6],[TempBin7],[TempBin8],[TempBin9],[TempBinA],[TempBinB],[TempBinC],[TempBinD],[TempBinE],[TempBinF]";
            querystr += "      ,[TempSet0],[TempSet1],[TempSet2],[TempSet3],[TempSet4],[TempSet5],[TempSet6],[TempSet7],[TempSet8],[TempSet9],[TempSetA],[TempSetB],[TempSetC],[TempSetD],[TempSetE],[TempSetF]";
            querystr += "      ,[TempBinBoard0],[TempBinBoard1],[TempBinBoard2],[TempBinBoard3],[TempBinBoard4],[TempBinBoard5],[TempBinBoard6],[TempBinBoard7],[TempBinBoard8],[TempBinBoard9],[TempBinBoardA],[TempBinBoardB],[TempBinBoardC],[TempBinBoardD],[TempBinBoardE],[TempBinBoardF]";
            querystr += "      ,[TempBinMotor0],[TempBinMotor1],[TempBinMotor2],[TempBinMotor3],[TempBinMotor4],[TempBinMotor5],[TempBinMotor6],[TempBinMotor7],[TempBinMotor8],[TempBinMotor9],[TempBinMotorA],[TempBinMotorB],[TempBinMotorC],[TempBinMotorD],[TempBinMotorE],[TempBinMotorF]";
            querystr += "      ,[HighestTemp], [PulseLineNormalVoltage] ";
            querystr += "  FROM PulserEEPROM                  ";

            // The filter and order text from the callers are joined with no separator added here,
            // so their own leading spaces keep the SQL words apart.
            querystr += whereclause;
            querystr += orderclause;

            // The using block closes the connection when the method leaves, whether it returns or
            // throws.
            using (SqlConnection SQLconnection = new SqlConnection(connectionstring))
            {
                SqlCommand SQLcommand = new SqlCommand();

                SqlDataReader reader = null;

                try
                {
                    SQLconnection.Open();

                    SqlCommand wmdqCommand = new SqlCommand(querystr, SQLconnection);

                    reader = wmdqCommand.ExecuteReader();

                    while (reader.Read())
                    {
                        // Initialize runs on the shared bus object at the start of every row,
                        // before any entry is written from that row.
                        myPulserBusp.Initialize();

                        // index is the column position. It must advance by exactly one after each
                        // column is read, so that it stays in step with the SELECT list. i holds
                        // only the ID.
                        int index = 0;
                        int i = 0;

                        // Convert.ToInt32 takes the boxed value whatever integer type the ID
                        // column has, and throws OverflowException if the value is outside the int
                        // range.
                        i = System.Convert.ToInt32(reader.GetValue(index));
                        index++;

                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ID].Data.asSignedLong = i;

                        System.DateTime connecttime = reader.GetDateTime(index); ;
                        index++;
                        // ConnectTime here is a member of the class, not a parameter of this
                        // method, so each row overwrites it.
                        ConnectTime = connecttime;
                        // DateTime.Ticks is a 64-bit count, so it is split across two 32-bit
                        // entries. The high entry takes Ticks shifted right 32 bits, and the mask
                        // keeps the bottom 32 bits for the low entry. For example, Ticks
                        // 0x08D9123456789ABC stores 0x08D91234 high and 0x56789ABC low, and (high
                        // << 32) | low rebuilds it.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ConnectTimeHighBits].Data.astimebits = (uint)(ConnectTime.Ticks >> 32);
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ConnectTimeLowBits].Data.astimebits = (uint)(ConnectTime.Ticks & 0x00000000ffffffff);


                        // UploadTime is also a class member, and it is split into high and low
                        // entries in the same way as ConnectTime.
                        System.DateTime uploadtime = reader.GetDateTime(index); ;
                        index++;
                        UploadTime = uploadtime;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.UploadTimeHighBits].Data.astimebits = (uint)(UploadTime.Ticks >> 32);
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.UploadTimeLowBits].Data.astimebits = (uint)(UploadTime.Ticks & 0x00000000ffffffff);

                        // Columns read with GetInt64 are narrowed by Convert.ToInt32. For a stored
                        // value beyond the int range, this throws OverflowException instead of
                        // wrapping, and the same holds for every GetInt64 read below.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.SerialNum].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;

                        // GetString throws if the column is NULL, so one NULL customer serial
                        // number stops the whole read. Every other typed getter in this loop
                        // behaves the same on NULL.
                        string customerserialnumber = reader.GetString(index); ;
                        index++;
                        myPulserBusp.WriteToCustomerSerialNum(customerserialnumber, true);


                        // The version columns are read as double and narrowed to float, so digits
                        // beyond float precision are lost.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.FirmwareRev].Data.asfloat = (float)reader.GetDouble(index); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.HardwareRev].Data.asfloat = (float)reader.GetDouble(index); ;
                        index++;

                        // A date is stored in one entry as separate day, month and year fields,
                        // and its time of day is dropped. Day and month fit in a byte and the year
                        // fits in a ushort.
                        System.DateTime dt1 = reader.GetDateTime(index); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DateBuilt].Data.asdateday = (byte)dt1.Day;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DateBuilt].Data.asdatemonth = (byte)dt1.Month;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DateBuilt].Data.asdateyear = (ushort)dt1.Year;

                        System.DateTime dt2 = reader.GetDateTime(index); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DateCommunicated].Data.asdateday = (byte)dt2.Day;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DateCommunicated].Data.asdatemonth = (byte)dt2.Month;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DateCommunicated].Data.asdateyear = (ushort)dt2.Year;

                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.LifetimeCirculatingTime].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.LifetimePoweredOnTime].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.LifetimeNumPulses].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.LifetimeEnergyUsed].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;

                        // The stored DeviceType entry is read again at the end of the row and
                        // passed to InitDeviceTypeEEProm.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DeviceType].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        // The Manufacturer column is stored in the VendorId entry.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.VendorId].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;

                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.JobCirculatingTime].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.JobPoweredOnTime].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.JobNumPulses].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.JobEnergyUsed].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;

                        System.DateTime dt3 = reader.GetDateTime(index); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.JobDateReset].Data.asdateday = (byte)dt3.Day;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.JobDateReset].Data.asdatemonth = (byte)dt3.Month;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.JobDateReset].Data.asdateyear = (ushort)dt3.Year;

                        // The CurrentLimit column fills the CurrentLimitOpen entry, and the next
                        // column fills CurrentLimitClose.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CurrentLimitOpen].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CurrentLimitClose].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.FullOpenPosition].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.SafetyOpenPosition].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DriveDistanceOpen].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DriveDistanceClose].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;

                        // BusBuffer splits one integer column into two entries. The whole value is
                        // written through asSignedLong, then read back through assignedshort0 for
                        // the open entry and assignedshort1 for the close entry. All its fields
                        // are set to zero first.
                        BusBuffer buffer = new BusBuffer();
                        buffer.Byte3 = 0;
                        buffer.Byte2 = 0;
                        buffer.Byte1 = 0;
                        buffer.Byte0 = 0;
                        buffer.assignedshort1 = 0;
                        buffer.assignedshort0 = 0;

                        buffer.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index));
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.OpenStallCountAcceleration].Data.asSignedLong = buffer.assignedshort0;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CloseStallCountAcceleration].Data.asSignedLong = buffer.assignedshort1;

                        // The same buffer is reused for this column and the next. Each write to
                        // asSignedLong replaces the previous column's value before the two shorts
                        // are read again.
                        buffer.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index));
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.OpenStallCountEnd].Data.asSignedLong = buffer.assignedshort0;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CloseStallCountEnd].Data.asSignedLong = buffer.assignedshort1;

                        buffer.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index));
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.OpenAccelerationCount].Data.asSignedLong = buffer.assignedshort0;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CloseAccelerationCount].Data.asSignedLong = buffer.assignedshort1;

                        // Bit columns read with GetBoolean become 1 for true and 0 for false once
                        // they pass through Convert.ToInt32.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.EnableCoastFlag].Data.asSignedLong = System.Convert.ToInt32(reader.GetBoolean(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CoastOpenCountsDefault].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CoastOpenCountsMin].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CoastOpenCountsMax].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CoastOpenDeltaDefault].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CoastCloseCountsDefault].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CoastCloseCountsMin].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CoastCloseCountsMax].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CoastCloseDeltaDefault].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;

                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.FlowUseAxes].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.NumberOfAxes].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.FlowOnPeriods].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.FlowOffPeriods].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.FlowXThreshold].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.FlowYThreshold].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.FlowZThreshold].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ThroatClearEnable].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ThroatClearNumberofPulses].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ThroatClearDelaySeconds].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ThroatClearPulseWidth].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ThroatClearPulseDelay].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;

                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ServoSweepEnable].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ServoSweepNumberofPulses].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ServoSweepDelaySeconds].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ServoSweepPulseWidth].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ServoSweepPulseDelay].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;

                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.EnableLogging].Data.asSignedLong = System.Convert.ToInt32(reader.GetBoolean(index)); ;
                        index++;
                        // Unlike EnableLogging, EnableGammaLogging is read with GetInt32, so that
                        // column must hold an int type for the read to succeed.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.GammaLoggingEnabled].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt32(index)); ;
                        index++;
                        // DFRTPageAndByte, and EraseID below, are 64-bit columns narrowed to int,
                        // with the same overflow rule as above.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DFRTPAGEANDBYTE].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.MemoryFull].Data.asSignedLong = System.Convert.ToInt32(reader.GetBoolean(index)); ;
                        index++;
                        // PowerCycle, ResetCount and EEPROMTime are read with GetInt32 and stored
                        // directly, with no conversion.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.PowerCycle].Data.asSignedLong = reader.GetInt32(index); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.EraseID].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.ResetCount].Data.asSignedLong = reader.GetInt32(index); ;
                        index++;
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.EEPROMTime].Data.asSignedLong = reader.GetInt32(index); ;
                        index++;

                        // Part serials sit four entries apart starting at Part1SerialNumber0, so
                        // part j (counting from 0) uses Part1SerialNumber0 + 4 * j. For example, j
                        // = 2 uses Part1SerialNumber0 + 8 and j = 23 uses Part1SerialNumber0 + 92.
                        string partnumber = string.Empty;
                        for (int j = 0; j < 24; j++)
                        {
                            partnumber = reader.GetString(index);
                            index++;

                            // A value that contains "Default" anywhere marks an empty slot. Its
                            // first entry is set to 0xffffffff, with all 32 bits set, and its
                            // Download flag is not touched. Any other value is written through
                            // WriteToPartSerialNum, and that slot's first entry is flagged for
                            // download.
                            if (!partnumber.Contains("Default"))
                            {
                                myPulserBusp.WriteToPartSerialNum(partnumber, (PulserBus.EEPROM.Part1SerialNumber0 + (4 * j)), true);
                                myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.Part1SerialNumber0 + (4 * j)].Download = true;
                            }
                            else
                            {
                                myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.Part1SerialNumber0 + (j * 4)].Data.asLong = 0xffffffff;
                            }
                        }

                        // Unlike the part serials, circulating times use 32 consecutive entries
                        // one step apart, starting at CirculatingTimePart1.
                        for (int j = 0; j < 32; j++)
                        {
                            myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.CirculatingTimePart1 + j].Data.asSignedLong = System.Convert.ToInt32(reader.GetInt64(index)); ;
                            index++;
                        }

                        // The first group of 16 fills TemperatureBin0 onward with int counts.
                        for (int j = 0; j < 16; j++)
                        {
                            myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.TemperatureBin0 + j].Data.asSignedLong = reader.GetInt32(index); ;
                            index++;
                        }
                        for (int j = 0; j < 16; j++)
                        {
                            // Temperature set points are doubles in the table and are narrowed to
                            // floats in the entries.
                            myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.TemperatureSet0 + j].Data.asfloat = (float)reader.GetDouble(index); ;
                            index++;
                        }
                        // The board bins and the motor bins below fill their own 16 consecutive
                        // entries in the same way as the first group.
                        for (int j = 0; j < 16; j++)
                        {
                            myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.TemperatureBinBoard0 + j].Data.asSignedLong = reader.GetInt32(index); ;
                            index++;
                        }
                        for (int j = 0; j < 16; j++)
                        {
                            myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.TemperatureBinMotor0 + j].Data.asSignedLong = reader.GetInt32(index); ;
                            index++;
                        }
                        // The last two columns close the row. After this step, index equals the
                        // number of selected columns.
                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.HighestTemperature].Data.asfloat = (float)reader.GetDouble(index); ;
                        index++;

                        myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.PulseLineNormalVoltage].Data.asSignedLong = reader.GetInt32(index); ;
                        index++;

                        // This call runs only after every column has been stored, and it passes
                        // the DeviceType entry's value as asLong, so whatever it sets up sees the
                        // whole row.
                        myPulserBusp.InitDeviceTypeEEProm(myPulserBusp.Pulser_EEProm[PulserBus.EEPROM.DeviceType].Data.asLong);

                        // The reference that Pulser_EEProm holds at this point is added to the
                        // list. There is one addition per row, in the row order set by
                        // orderclause.
                        PulserBus.Bus.EEPromData[] DownloadedData = myPulserBusp.Pulser_EEProm;
                        TemporaryList.Add(DownloadedData);
                    }

                }
                catch (SqlException)
                {
                    // The bare throw passes the same exception on with its stack trace intact.
                    throw;
                }

            }

            // The list holds one array per row read, and it is empty when the filter matched
            // nothing.
            return TemporaryList;
        }
        /// <summary>
        /// A customer number of 0 means no filter, so the string overload gets an empty where
        /// clause and covers every customer. Any other value is compared against CustomerNumber.
        /// </summary>
        public List<PulserEEPROM> PullLastKnownEEPROMData(int CustomerNumber)
        {
            string whereclause = "";
            if (CustomerNumber != 0)
                whereclause = " WHERE CustomerNumber = " + CustomerNumber.ToString();


            return PullLastKnownEEPROMData(whereclause);
        }

        /// <summary>
        /// This builds the same window of five seconds either side as the serial-number overload of
        /// PullPulserEEPROMData. It passes only the filter to the string overload, so no ordering
        /// text is added here.
        /// </summary>
        public List<PulserEEPROM> PullLastKnownEEPROMData(int SerialNumber, System.DateTime ConnectTime)
        {
            string whereclause = " WHERE SerialNumber = " + SerialNumber.ToString() + 
                                        " AND ConnectTime Between '" + 
                                        ConnectTime.AddSeconds(-5).ToString("yyyy-MM-dd HH:mm:ss") + 
                                        "' AND  '" +
                                        ConnectTime.AddSeconds(5).ToString("yyyy-MM-dd HH:mm:ss") +
                                        "'";

            return PullLastKnownEEPROMData(whereclause);
        }

    }
}
