/*
 * Writes one row of pulser EEPROM readings into the PulserEEPROM table of the SQL database reached
 * through connectionstring. PushPulserEEPROMData builds the INSERT text in the query member, opens
 * a connection and binds every named parameter from an entry of eepromdata, which it indexes by
 * casting an EEPROM enum member to ushort. It then runs the statement once. Along the way it
 * replaces all-ones words, NaN floats and dates that do not parse with fixed values, and it writes
 * some of those replacements back into the caller's array. It returns true when the row was
 * inserted or when SendData turns sending off, and false when any step throws.
 */
using System;
using RenreTix;
using System.Data.SqlClient;
using PulserBus;
using EEPROM = PulserBus.EEPROM;

namespace PulserServer
{
    public partial class Server
    {
        /// <summary>
        /// Push all the available eepromdata to the centralserver 
        /// </summary>
        public bool PushPulserEEPROMData(PulserBus.Bus.EEPromData[] eepromdata, DateTime connecttime, DateTime? uploadtime)
        {
            // Starts false and is set true in only two places: after ExecuteNonQuery returns, or
            // in the else branch when SendData is off. Every exception path leaves it false,
            // whether the inner SqlException handler or the outer Exception handler catches it. So
            // the caller gets the same false for a failed open, an index past the end of
            // eepromdata, a conversion that throws, or an insert the server rejects.
            bool success = false;
            
            // When SendData is false, nothing is built, opened or read. Control goes straight to
            // the else branch and the method reports success, so the return value alone cannot
            // tell a skipped push from a stored one.
            if (SendData == true)
            {
                //parse eeprom data
                query = "INSERT INTO PulserEEPROM ( [ConnectTime], [SerialNumber],[CustomerSerialNumber],[FirmwareVersion],[HardwareVersion],[DateBuilt],[DateCommunicated],[LifetimeCirculatingTime],[LifetimePoweredOnTime],[LifetimeNumberOfPulses],[LifetimeEnergyUsed],[DeviceType],[Manufacturer],[JobCirculatingTime],[JobPoweredOnTime],[JobNumberOfPulses],[JobEnergyUsed],[JobDateReset],[CurrentLimit],[CurrentLimitClose],[FullOpen],[SafetyOpen],[DriveOpen],[DriveClose],[StallCountAcceleration],[StallCountEnd],[AccelerationCount],[EnableCoastFlag],[CoastOpenCountsDefault],[CoastOpenCountsMin],[CoastOpenCountsMax],[CoastOpenDeltaDefault],[CoastCloseCountsDefault],[CoastCloseCountsMin],[CoastCloseCountsMax],[CoastCloseDeltaDefault],[FlowSwitchUse],[FlowSwitchNumberOfAxes],[FlowSwitchOnPeriods],[FlowSwitchOffPeriods],[FlowSwitchXThreshold],[FlowSwitchYThreshold],[FlowSwitchZThreshold],[ThroatClearEnable],[ThroatClearNumberOfPulses],[ThroatClearDelaySeconds],[ThroatClearPulseWidth],[ThroatClearPulseDelay],[ServoSweepEnable],[ServoSweepNumberOfPulses],[ServoSweepDelaySeconds],[ServoSweepPulseWidth],[ServoSweepPulseDelay],[EnableLogging],[EnableGammaLogging],[DFRTPageAndByte],[MemoryFull],[PowerCycle],[EraseID],[ResetCount],[EEPROMTime],[CirculatingTimePart1],[CirculatingTimePart2],[CirculatingTimePart3],[CirculatingTimePart4],[CirculatingTimePart5],[CirculatingTimePart6],[CirculatingTimePart7],[CirculatingTimePart8],[CirculatingTimePart9],[CirculatingTimePart10],[CirculatingTimePart11],[CirculatingTimePart12],[CirculatingTimePart13],[CirculatingTimePart14],[CirculatingTimePart15],[CirculatingTimePart16],[CirculatingTimePart17],[CirculatingTimePart18],[CirculatingTimePart19],[CirculatingTimePart20],[CirculatingTimePart21],[CirculatingTimePart22],[CirculatingTimePart23],[CirculatingTimePart24],[CirculatingTimePart25],[CirculatingTimePart26],[CirculatingTimePart27],[CirculatingTimePart28],[CirculatingTimePart29],[CirculatingTimePart30],[CirculatingTimePart31],[CirculatingTimePart32],[PartSerialNumber1],[PartSerialNumber2],[PartSerialNumber3],[PartSerialNumber4],[PartSerialNumber5],[PartSerialNumber6],[PartSerialNumber7],[PartSerialNumber8],[PartSerialNumber9],[PartSerialNumber10],[PartSerialNumber11],[PartSerialNumber12],[PartSerialNumber13],[PartSerialNumber14],[PartSerialNumber15],[PartSerialNumber16],[PartSerialNumber17],[PartSerialNumber18],[PartSerialNumber19],[PartSerialNumber20],[PartSerialNumber21],[PartSerialNumber22],[PartSerialNumber23],[PartSerialNumber24],[HighestTemp],[JobHighestTemp],[TempBin0],[TempBin1],[TempBin2],[TempBin3],[TempBin4],[TempBin5],[TempBin6],[TempBin7],[TempBin8],[TempBin9],[TempBinA],[TempBinB],[TempBinC],[TempBinD],[TempBinE],[TempBinF],[TempSet0],[TempSet1],[TempSet2],[TempSet3],[TempSet4],[TempSet5],[TempSet6],[TempSet7],[TempSet8],[TempSet9],[TempSetA],[TempSetB],[TempSetC],[TempSetD],[TempSetE],[TempSetF],[TempBinBoard0],[TempBinBoard1],[TempBinBoard2],[TempBinBoard3],[TempBinBoard4],[TempBinBoard5],[TempBinBoard6],[TempBinBoard7],[TempBinBoard8],[TempBinBoard9],[TempBinBoardA],[TempBinBoardB],[TempBinBoardC],[TempBinBoardD],[TempBinBoardE],[TempBinBoardF],[TempBinMotor0],[TempBinMotor1],[TempBinMotor2],[TempBinMotor3],[TempBinMotor4],[TempBinMotor5],[TempBinMotor6],[TempBinMotor7],[TempBinMotor8],[TempBinMotor9],[TempBinMotorA],[TempBinMotorB],[TempBinMotorC],[TempBinMotorD],[TempBinMotorE],[TempBinMotorF],[PulseLineNormalVoltage] ";
                // The column list above deliberately ends without a closing parenthesis, so
                // exactly one of these two branches must close it. UploadTime is appended only
                // when a time was supplied. The same HasValue test is repeated for the VALUES list
                // and for binding @UploadTime, and all three must agree, or the column count and
                // the value count differ.
                if (uploadtime.HasValue)
                {
                    query += ",[UploadTime])";
                }
                else
                {
                    query += ")";
                }                

                // VALUES names one @ parameter per column, in the same order as the column list.
                // SQL Server pairs a value with a column by position, so swapping two names here
                // would put each value in the other's column, with no error when the types allow
                // it. The trailing spaces do nothing to the statement.
                query += " VALUES ( @ConnectTime,@SerialNumber,@CustomerSerialNumber,@FirmwareVersion,@HardwareVersion,@DateBuilt,@DateCommunicated,@LifetimeCirculatingTime,@LifetimePoweredOnTime,@LifetimeNumberOfPulses,@LifetimeEnergyUsed,@DeviceType,@Manufacturer,@JobCirculatingTime,@JobPoweredOnTime,@JobNumberOfPulses,@JobEnergyUsed,@JobDateReset,@CurrentLimit,@CurrentLimitClose,@FullOpen,@SafetyOpen,@DriveOpen,@DriveClose,@StallCountAcceleration,@StallCountEnd,@AccelerationCount,@EnableCoastFlag,@CoastOpenCountsDefault,@CoastOpenCountsMin,@CoastOpenCountsMax,@CoastOpenDeltaDefault,@CoastCloseCountsDefault,@CoastCloseCountsMin,@CoastCloseCountsMax,@CoastCloseDeltaDefault,@FlowSwitchUse,@FlowSwitchNumberOfAxes,@FlowSwitchOnPeriods,@FlowSwitchOffPeriods,@FlowSwitchXThreshold,@FlowSwitchYThreshold,@FlowSwitchZThreshold,@ThroatClearEnable,@ThroatClearNumberOfPulses,@ThroatClearDelaySeconds,@ThroatClearPulseWidth,@ThroatClearPulseDelay,@ServoSweepEnable,@ServoSweepNumberOfPulses,@ServoSweepDelaySeconds,@ServoSweepPulseWidth,@ServoSweepPulseDelay,@EnableLogging,@EnableGammaLogging,@DFRTPageAndByte,@MemoryFull,@PowerCycle,@EraseID,@ResetCount,@EEPROMTime,@CirculatingTimePart1,@CirculatingTimePart2,@CirculatingTimePart3,@CirculatingTimePart4,@CirculatingTimePart5,@CirculatingTimePart6,@CirculatingTimePart7,@CirculatingTimePart8,@CirculatingTimePart9,@CirculatingTimePart10,@CirculatingTimePart11,@CirculatingTimePart12,@CirculatingTimePart13,@CirculatingTimePart14,@CirculatingTimePart15,@CirculatingTimePart16,@CirculatingTimePart17,@CirculatingTimePart18,@CirculatingTimePart19,@CirculatingTimePart20,@CirculatingTimePart21,@CirculatingTimePart22,@CirculatingTimePart23,@CirculatingTimePart24,@CirculatingTimePart25,@CirculatingTimePart26,@CirculatingTimePart27,@CirculatingTimePart28,@CirculatingTimePart29,@CirculatingTimePart30,@CirculatingTimePart31,@CirculatingTimePart32,@PartSerialNumber1,@PartSerialNumber2,@PartSerialNumber3,@PartSerialNumber4,@PartSerialNumber5,@PartSerialNumber6,@PartSerialNumber7,@PartSerialNumber8,@PartSerialNumber9,@PartSerialNumber10,@PartSerialNumber11,@PartSerialNumber12,@PartSerialNumber13,@PartSerialNumber14,@PartSerialNumber15,@PartSerialNumber16,@PartSerialNumber17,@PartSerialNumber18,@PartSerialNumber19,@PartSerialNumber20,@PartSerialNumber21,@PartSerialNumber22,@PartSerialNumber23,@PartSerialNumber24,@HighestTemp,@JobHighestTemp,@TempBin0,@TempBin1,@TempBin2,@TempBin3,@TempBin4,@TempBin5,@TempBin6,@TempBin7,@TempBin8,@TempBin9,@TempBinA,@TempBinB,@TempBinC,@TempBinD,@TempBinE,@TempBinF,@TempSet0,@TempSet1,@TempSet2,@TempSet3,@TempSet4,@TempSet5,@TempSet6,@TempSet7,@TempSet8,@TempSet9,@TempSetA,@TempSetB,@TempSetC,@TempSetD,@TempSetE,@TempSetF,@TempBinBoard0,@TempBinBoard1,@TempBinBoard2,@TempBinBoard3,@TempBinBoard4,@TempBinBoard5,@TempBinBoard6,@TempBinBoard7,@TempBinBoard8,@TempBinBoard9,@TempBinBoardA,@TempBinBoardB,@TempBinBoardC,@TempBinBoardD,@TempBinBoardE,@TempBinBoardF,@TempBinMotor0,@TempBinMotor1,@TempBinMotor2,@TempBinMotor3,@TempBinMotor4,@TempBinMotor5,@TempBinMotor6,@TempBinMotor7,@TempBinMotor8,@TempBinMotor9,@TempBinMotorA,@TempBinMotorB,@TempBinMotorC,@TempBinMotorD,@TempBinMotorE,@TempBinMotorF,@PulseLineNormalVoltage     ";

                // Example: with uploadtime null the statement ends "[PulseLineNormalVoltage] )" in
                // the column list and "@PulseLineNormalVoltage     );" in the values. With a value
                // present, both lists gain one more entry, ",[UploadTime])" and ",@UploadTime);",
                // so the two lists stay the same length either way.
                if (uploadtime.HasValue)
                {
                    query += ",@UploadTime);";
                }
                else
                {
                    query += ");";
                }

                // Scratch holder shared by the eight Lifetime and Job counter blocks. Each block
                // assigns it in both branches before binding it, so no earlier counter's value can
                // carry into the next parameter. AddWithValue takes the int value at the moment of
                // the call, so reassigning the variable afterwards does not change parameters
                // already added.
                int longvalue;
                // The using block closes and disposes the connection on every exit, including the
                // exits through the catch blocks below. A failed insert therefore does not leave
                // the connection open.
                using (SqlConnection mysqlconnection = new SqlConnection(connectionstring))
                {
                    // This handler covers everything from opening the connection to binding the
                    // last parameter, and it catches any exception type. Nothing is logged or
                    // rethrown. Control falls through to the return statement with success still
                    // false.
                    try
                    {
                        // Opening comes before any EEPROM entry is read. An unreachable server or
                        // a bad connection string therefore fails here, and the method returns
                        // false without having changed eepromdata.
                        mysqlconnection.Open();
                        SqlCommand command = new SqlCommand();
                        // The command is bound to the finished query text and the open connection.
                        // Every parameter added below must match an @ name in that text, and every
                        // @ name in the text must receive a parameter, or execution fails.
                        command = new SqlCommand(query, mysqlconnection);

                        // Rebuilds connecttime from its date parts and whole seconds, so fractions
                        // of a second are dropped: 10:15:30.750 is stored as 10:15:30. This
                        // constructor gives a DateTime whose Kind is Unspecified whatever Kind the
                        // argument had, so no time zone conversion is applied.
                        DateTime DTime = new DateTime(connecttime.Year, connecttime.Month, connecttime.Day, connecttime.Hour, connecttime.Minute, connecttime.Second);
                        // SqlClient matches parameters to the statement by @ name, so the order of
                        // the AddWithValue calls below does not affect which column a value lands
                        // in. Only the order of the VALUES list relative to the column list
                        // decides that.
                        command.Parameters.AddWithValue("@ConnectTime", DTime);
                        // Each entry is found by casting an EEPROM enum member to ushort and using
                        // it as the array index. eepromdata must therefore be longer than the
                        // largest member used anywhere in this method. A shorter array throws
                        // IndexOutOfRangeException, and the outer handler turns that into a false
                        // return. The serial number is bound through its asSignedLong view.
                        command.Parameters.AddWithValue("@SerialNumber", eepromdata[(ushort)EEPROM.SerialNum].Data.asSignedLong);
                        // The customer serial number is spread over sixteen entries, which are
                        // passed to GetCustomerSerialNum in order from 0 through 9 and then A
                        // through F. The parameter receives whatever that method returns, and
                        // AddWithValue infers the SQL type from the CLR type of that return value.
                        command.Parameters.AddWithValue("@CustomerSerialNumber", myPulserBusp.GetCustomerSerialNum(eepromdata[(ushort)EEPROM.CustomerSerialNum0], eepromdata[(ushort)EEPROM.CustomerSerialNum1], eepromdata[(ushort)EEPROM.CustomerSerialNum2], eepromdata[(ushort)EEPROM.CustomerSerialNum3], eepromdata[(ushort)EEPROM.CustomerSerialNum4], eepromdata[(ushort)EEPROM.CustomerSerialNum5], eepromdata[(ushort)EEPROM.CustomerSerialNum6], eepromdata[(ushort)EEPROM.CustomerSerialNum7], eepromdata[(ushort)EEPROM.CustomerSerialNum8], eepromdata[(ushort)EEPROM.CustomerSerialNum9], eepromdata[(ushort)EEPROM.CustomerSerialNumA], eepromdata[(ushort)EEPROM.CustomerSerialNumB], eepromdata[(ushort)EEPROM.CustomerSerialNumC], eepromdata[(ushort)EEPROM.CustomerSerialNumD], eepromdata[(ushort)EEPROM.CustomerSerialNumE], eepromdata[(ushort)EEPROM.CustomerSerialNumF]));
                        // FirmwareRev goes in as its asfloat view, exactly as read.
                        command.Parameters.AddWithValue("@FirmwareVersion", eepromdata[(ushort)EEPROM.FirmwareRev].Data.asfloat);
                        // A NaN hardware revision is replaced by 0 before it is bound. The
                        // assignment goes through the array element, so the change stays in the
                        // caller's eepromdata after the method returns. It is made before the
                        // insert runs, so it remains even when the insert later fails.
                        if (float.IsNaN(eepromdata[(ushort)EEPROM.HardwareRev].Data.asfloat))
                        {
                            eepromdata[(ushort)EEPROM.HardwareRev].Data.asfloat = 0;
                        }
                        // After the check above this is either the stored float or 0. The entry
                        // itself now holds that value for any later reader of the array.
                        command.Parameters.AddWithValue("@HardwareVersion", eepromdata[(ushort)EEPROM.HardwareRev].Data.asfloat);

                        // testdate only receives TryParse's output. The stored date is built again
                        // from the three raw fields, so the parsed value is never bound.
                        DateTime testdate = new DateTime();
                        bool IsDate = false;
                        // The year, month and day fields are joined as text, and DateTime.TryParse
                        // serves as the validity test. For example, 2019, 3 and 7 become
                        // "2019-3-7", which parses, while a month of 13 or a day of 0 gives text
                        // that does not. This TryParse overload follows the current culture's
                        // rules, so the same fields are judged under the server's culture
                        // settings.
                        IsDate = DateTime.TryParse(eepromdata[(ushort)EEPROM.DateBuilt].Data.asdateyear + "-" + eepromdata[(ushort)EEPROM.DateBuilt].Data.asdatemonth + "-" + eepromdata[(ushort)EEPROM.DateBuilt].Data.asdateday, out testdate);
                        if (IsDate == true)
                        {
                            // A successful parse leads here, where new DateTime is built from the
                            // raw fields. If those fields still fail the constructor's own range
                            // checks, the ArgumentOutOfRangeException goes to the outer handler
                            // and the method returns false.
                            command.Parameters.AddWithValue("@DateBuilt", new DateTime(eepromdata[(ushort)EEPROM.DateBuilt].Data.asdateyear, eepromdata[(ushort)EEPROM.DateBuilt].Data.asdatemonth, eepromdata[(ushort)EEPROM.DateBuilt].Data.asdateday));
                        }
                        else
                        {
                            // Any date that does not parse is stored as 1 January 2000 instead of
                            // being left out. A row holding that value cannot be told apart from
                            // one whose field really held that day.
                            command.Parameters.AddWithValue("@DateBuilt", new DateTime(2000, 01, 01));
                        }

                        // DateCommunicated uses the same parse test and the same fallback as
                        // DateBuilt. Reusing IsDate and testdate is harmless, because TryParse
                        // assigns both on every call.
                        IsDate = DateTime.TryParse(eepromdata[(ushort)EEPROM.DateCommunicated].Data.asdateyear + "-" + eepromdata[(ushort)EEPROM.DateCommunicated].Data.asdatemonth + "-" + eepromdata[(ushort)EEPROM.DateCommunicated].Data.asdateday, out testdate);
                        if (IsDate == true)
                        {
                            // The date is built from the DateCommunicated entry's own fields, not
                            // from testdate.
                            command.Parameters.AddWithValue("@DateCommunicated", new DateTime(eepromdata[(ushort)EEPROM.DateCommunicated].Data.asdateyear, eepromdata[(ushort)EEPROM.DateCommunicated].Data.asdatemonth, eepromdata[(ushort)EEPROM.DateCommunicated].Data.asdateday));
                        }
                        else
                        {
                            // Same 1 January 2000 fallback as DateBuilt, bound as a DateTime.
                            command.Parameters.AddWithValue("@DateCommunicated", new DateTime(2000, 01, 01));
                        }
                        // An all-ones counter, UInt32.MaxValue, is capped to Int32.MaxValue
                        // (2147483647) because the value goes into a signed 32-bit parameter. Any
                        // other value is read through the signed view of the word, so a value with
                        // the top bit set comes through as a negative number.
                        if (eepromdata[(ushort)EEPROM.LifetimeCirculatingTime].Data.asLong == UInt32.MaxValue)
                        {
                            // Example: a counter whose asLong is 0xFFFFFFFF (4294967295) is bound
                            // as 2147483647 rather than taking the signed path.
                            longvalue = Int32.MaxValue;
                        }
                        else
                        {
                            // Example for this branch: asLong 3600 binds 3600. A word with only
                            // the top bit set, 0x80000000, is not equal to UInt32.MaxValue, so it
                            // takes this path and arrives as -2147483648. If asSignedLong ever
                            // holds a value outside the int range, Convert.ToInt32 throws, and the
                            // method ends with false.
                            longvalue = Convert.ToInt32(eepromdata[(ushort)EEPROM.LifetimeCirculatingTime].Data.asSignedLong);
                        }
                        command.Parameters.AddWithValue("@LifetimeCirculatingTime", longvalue);
                        // Powered-on time gets the same test as circulating time. Only the exact
                        // all-ones pattern is capped; every other word, including 0xFFFFFFFE, goes
                        // through the signed view.
                        if (eepromdata[(ushort)EEPROM.LifetimePoweredOnTime].Data.asLong == UInt32.MaxValue)
                        {
                            longvalue = Int32.MaxValue;
                        }
                        else
                        {
                            // This branch takes the same signed read and int conversion as the
                            // circulating-time counter above.
                            longvalue = Convert.ToInt32(eepromdata[(ushort)EEPROM.LifetimePoweredOnTime].Data.asSignedLong);
                        }                        
                        command.Parameters.AddWithValue("@LifetimePoweredOnTime", longvalue);
                        // Lifetime pulse count, third of the four Lifetime counters, all of which
                        // use the same cap-or-convert rule.
                        if (eepromdata[(ushort)EEPROM.LifetimeNumPulses].Data.asLong == UInt32.MaxValue)
                        {
                            longvalue = Int32.MaxValue;
                        }
                        else
                        {
                            // Both branches assign longvalue before it is bound below, so no
                            // earlier counter's value can reach this parameter.
                            longvalue = Convert.ToInt32(eepromdata[(ushort)EEPROM.LifetimeNumPulses].Data.asSignedLong);
                        }
                        command.Parameters.AddWithValue("@LifetimeNumberOfPulses", longvalue);
                        // Energy used is the last of the four Lifetime counters, and it has the
                        // same single-pattern cap.
                        if (eepromdata[(ushort)EEPROM.LifetimeEnergyUsed].Data.asLong == UInt32.MaxValue)
                        {
                            longvalue = Int32.MaxValue;
                        }
                        else
                        {
                            longvalue = Convert.ToInt32(eepromdata[(ushort)EEPROM.LifetimeEnergyUsed].Data.asSignedLong);
                        }
                        // This parameter takes longvalue, so the cap computed just above applies
                        // to what is stored for this column.
                        command.Parameters.AddWithValue("@LifetimeEnergyUsed", longvalue);
                        // DeviceType and the VendorId entry are bound through assignedshort0. The
                        // SQL type AddWithValue infers comes from that member's CLR type, not from
                        // the table column.
                        command.Parameters.AddWithValue("@DeviceType", eepromdata[(ushort)EEPROM.DeviceType].Data.assignedshort0);
                        // The column is named Manufacturer but is filled from the entry named
                        // VendorId, so match columns to entries by these AddWithValue pairs rather
                        // than by name.
                        command.Parameters.AddWithValue("@Manufacturer", eepromdata[(ushort)EEPROM.VendorId].Data.assignedshort0);
                        // The four Job counters repeat the Lifetime pattern: an all-ones word
                        // becomes Int32.MaxValue, and any other word is converted from its signed
                        // view. Changing the rule means editing all eight blocks.
                        if (eepromdata[(ushort)EEPROM.JobCirculatingTime].Data.asLong == UInt32.MaxValue)
                        {
                            longvalue = Int32.MaxValue;
                        }
                        else
                        {
                            // As with the Lifetime counters, a word with the top bit set, other
                            // than all ones, arrives as a negative job time.
                            longvalue = Convert.ToInt32(eepromdata[(ushort)EEPROM.JobCirculatingTime].Data.asSignedLong);
                        }
                        command.Parameters.AddWithValue("@JobCirculatingTime", longvalue);
                        // Job powered-on time follows the same rule, and longvalue is reassigned
                        // on both paths.
                        if (eepromdata[(ushort)EEPROM.JobPoweredOnTime].Data.asLong == UInt32.MaxValue)
                        {
                            longvalue = Int32.MaxValue;
                        }
                        else
                        {
                            longvalue = Convert.ToInt32(eepromdata[(ushort)EEPROM.JobPoweredOnTime].Data.asSignedLong);
                        }
                        command.Parameters.AddWithValue("@JobPoweredOnTime", longvalue);
                        // Job pulse count follows the same rule; note that the entry is named
                        // JobNumPulses while the column is JobNumberOfPulses.
                        if (eepromdata[(ushort)EEPROM.JobNumPulses].Data.asLong == UInt32.MaxValue)
                        {
                            longvalue = Int32.MaxValue;
                        }
                        else
                        {
                            longvalue = Convert.ToInt32(eepromdata[(ushort)EEPROM.JobNumPulses].Data.asSignedLong);
                        }
                        command.Parameters.AddWithValue("@JobNumberOfPulses", longvalue);
                        // The last of the eight capped counters; after this, longvalue is no
                        // longer used.
                        if (eepromdata[(ushort)EEPROM.JobEnergyUsed].Data.asLong == UInt32.MaxValue)
                        {
                            longvalue = Int32.MaxValue;
                        }
                        else
                        {
                            longvalue = Convert.ToInt32(eepromdata[(ushort)EEPROM.JobEnergyUsed].Data.asSignedLong);
                        }
                        command.Parameters.AddWithValue("@JobEnergyUsed", longvalue);

                        // JobDateReset is the third date and uses the same parse test and the same
                        // 1 January 2000 fallback as DateBuilt and DateCommunicated.
                        IsDate = DateTime.TryParse(eepromdata[(ushort)EEPROM.JobDateReset].Data.asdateyear + "-" + eepromdata[(ushort)EEPROM.JobDateReset].Data.asdatemonth + "-" + eepromdata[(ushort)EEPROM.JobDateReset].Data.asdateday, out testdate);
                        if (IsDate == true)
                        {
                            command.Parameters.AddWithValue("@JobDateReset", new DateTime(eepromdata[(ushort)EEPROM.JobDateReset].Data.asdateyear, eepromdata[(ushort)EEPROM.JobDateReset].Data.asdatemonth, eepromdata[(ushort)EEPROM.JobDateReset].Data.asdateday));
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@JobDateReset", new DateTime(2000, 01, 01));
                        }

                        // The motion settings from CurrentLimitOpen through OpenAccelerationCount
                        // are bound straight from their signed views, with no all-ones check. The
                        // column names differ from the entry names here: CurrentLimit takes
                        // CurrentLimitOpen, FullOpen takes FullOpenPosition, DriveOpen takes
                        // DriveDistanceOpen, and so on.
                        command.Parameters.AddWithValue("@CurrentLimit", eepromdata[(ushort)EEPROM.CurrentLimitOpen].Data.asSignedLong);
                        command.Parameters.AddWithValue("@CurrentLimitClose", eepromdata[(ushort)EEPROM.CurrentLimitClose].Data.asSignedLong);
                        command.Parameters.AddWithValue("@FullOpen", eepromdata[(ushort)EEPROM.FullOpenPosition].Data.asSignedLong);
                        command.Parameters.AddWithValue("@SafetyOpen", eepromdata[(ushort)EEPROM.SafetyOpenPosition].Data.asSignedLong);
                        command.Parameters.AddWithValue("@DriveOpen", eepromdata[(ushort)EEPROM.DriveDistanceOpen].Data.asSignedLong);
                        command.Parameters.AddWithValue("@DriveClose", eepromdata[(ushort)EEPROM.DriveDistanceClose].Data.asSignedLong);
                        // StallCountAcceleration, StallCountEnd and AccelerationCount are filled
                        // from the entries prefixed Open; nothing in this method reads a matching
                        // close-side entry for them.
                        command.Parameters.AddWithValue("@StallCountAcceleration", eepromdata[(ushort)EEPROM.OpenStallCountAcceleration].Data.asSignedLong);
                        command.Parameters.AddWithValue("@StallCountEnd", eepromdata[(ushort)EEPROM.OpenStallCountEnd].Data.asSignedLong);
                        command.Parameters.AddWithValue("@AccelerationCount", eepromdata[(ushort)EEPROM.OpenAccelerationCount].Data.asSignedLong);
                        // From here to PowerCycle, every setting is bound from assignedshort0 with
                        // no substitution for any bit pattern, so each value is passed on exactly
                        // as that view reads it.
                        command.Parameters.AddWithValue("@EnableCoastFlag", eepromdata[(ushort)EEPROM.EnableCoastFlag].Data.assignedshort0);
                        command.Parameters.AddWithValue("@CoastOpenCountsDefault", eepromdata[(ushort)EEPROM.CoastOpenCountsDefault].Data.assignedshort0);
                        command.Parameters.AddWithValue("@CoastOpenCountsMin", eepromdata[(ushort)EEPROM.CoastOpenCountsMin].Data.assignedshort0);
                        command.Parameters.AddWithValue("@CoastOpenCountsMax", eepromdata[(ushort)EEPROM.CoastOpenCountsMax].Data.assignedshort0);
                        command.Parameters.AddWithValue("@CoastOpenDeltaDefault", eepromdata[(ushort)EEPROM.CoastOpenDeltaDefault].Data.assignedshort0);
                        command.Parameters.AddWithValue("@CoastCloseCountsDefault", eepromdata[(ushort)EEPROM.CoastCloseCountsDefault].Data.assignedshort0);
                        command.Parameters.AddWithValue("@CoastCloseCountsMin", eepromdata[(ushort)EEPROM.CoastCloseCountsMin].Data.assignedshort0);
                        command.Parameters.AddWithValue("@CoastCloseCountsMax", eepromdata[(ushort)EEPROM.CoastCloseCountsMax].Data.assignedshort0);
                        command.Parameters.AddWithValue("@CoastCloseDeltaDefault", eepromdata[(ushort)EEPROM.CoastCloseDeltaDefault].Data.assignedshort0);
                        // Column and entry names differ again: FlowSwitchUse takes FlowUseAxes,
                        // FlowSwitchNumberOfAxes takes NumberOfAxes, and the thresholds take
                        // FlowXThreshold, FlowYThreshold and FlowZThreshold.
                        command.Parameters.AddWithValue("@FlowSwitchUse", eepromdata[(ushort)EEPROM.FlowUseAxes].Data.assignedshort0);
                        command.Parameters.AddWithValue("@FlowSwitchNumberOfAxes", eepromdata[(ushort)EEPROM.NumberOfAxes].Data.assignedshort0);
                        command.Parameters.AddWithValue("@FlowSwitchOnPeriods", eepromdata[(ushort)EEPROM.FlowOnPeriods].Data.assignedshort0);
                        command.Parameters.AddWithValue("@FlowSwitchOffPeriods", eepromdata[(ushort)EEPROM.FlowOffPeriods].Data.assignedshort0);
                        command.Parameters.AddWithValue("@FlowSwitchXThreshold", eepromdata[(ushort)EEPROM.FlowXThreshold].Data.assignedshort0);
                        command.Parameters.AddWithValue("@FlowSwitchYThreshold", eepromdata[(ushort)EEPROM.FlowYThreshold].Data.assignedshort0);
                        command.Parameters.AddWithValue("@FlowSwitchZThreshold", eepromdata[(ushort)EEPROM.FlowZThreshold].Data.assignedshort0);
                        // Throat clear and servo sweep each bind an enable flag and four numeric
                        // settings, in matching order. The entry names spell Numberof in lower
                        // case while the columns use NumberOf.
                        command.Parameters.AddWithValue("@ThroatClearEnable", eepromdata[(ushort)EEPROM.ThroatClearEnable].Data.assignedshort0);
                        command.Parameters.AddWithValue("@ThroatClearNumberOfPulses", eepromdata[(ushort)EEPROM.ThroatClearNumberofPulses].Data.assignedshort0);
                        command.Parameters.AddWithValue("@ThroatClearDelaySeconds", eepromdata[(ushort)EEPROM.ThroatClearDelaySeconds].Data.assignedshort0);
                        command.Parameters.AddWithValue("@ThroatClearPulseWidth", eepromdata[(ushort)EEPROM.ThroatClearPulseWidth].Data.assignedshort0);
                        command.Parameters.AddWithValue("@ThroatClearPulseDelay", eepromdata[(ushort)EEPROM.ThroatClearPulseDelay].Data.assignedshort0);
                        command.Parameters.AddWithValue("@ServoSweepEnable", eepromdata[(ushort)EEPROM.ServoSweepEnable].Data.assignedshort0);
                        command.Parameters.AddWithValue("@ServoSweepNumberOfPulses", eepromdata[(ushort)EEPROM.ServoSweepNumberofPulses].Data.assignedshort0);
                        command.Parameters.AddWithValue("@ServoSweepDelaySeconds", eepromdata[(ushort)EEPROM.ServoSweepDelaySeconds].Data.assignedshort0);
                        command.Parameters.AddWithValue("@ServoSweepPulseWidth", eepromdata[(ushort)EEPROM.ServoSweepPulseWidth].Data.assignedshort0);
                        command.Parameters.AddWithValue("@ServoSweepPulseDelay", eepromdata[(ushort)EEPROM.ServoSweepPulseDelay].Data.assignedshort0);
                        command.Parameters.AddWithValue("@EnableLogging", eepromdata[(ushort)EEPROM.EnableLogging].Data.assignedshort0);
                        // EnableGammaLogging takes the entry GammaLoggingEnabled, and
                        // DFRTPageAndByte takes DFRTPAGEANDBYTE. These pairs are matched by hand.
                        command.Parameters.AddWithValue("@EnableGammaLogging", eepromdata[(ushort)EEPROM.GammaLoggingEnabled].Data.assignedshort0);
                        command.Parameters.AddWithValue("@DFRTPageAndByte", eepromdata[(ushort)EEPROM.DFRTPAGEANDBYTE].Data.assignedshort0);
                        command.Parameters.AddWithValue("@MemoryFull", eepromdata[(ushort)EEPROM.MemoryFull].Data.assignedshort0);
                        command.Parameters.AddWithValue("@PowerCycle", eepromdata[(ushort)EEPROM.PowerCycle].Data.assignedshort0);
                        // EraseID is the only entry in this run read through asSignedLong; its
                        // neighbours use assignedshort0.
                        command.Parameters.AddWithValue("@EraseID", eepromdata[(ushort)EEPROM.EraseID].Data.asSignedLong);
                        // ResetCount and EEPROMTime go back to assignedshort0.
                        command.Parameters.AddWithValue("@ResetCount", eepromdata[(ushort)EEPROM.ResetCount].Data.assignedshort0);
                        command.Parameters.AddWithValue("@EEPROMTime", eepromdata[(ushort)EEPROM.EEPROMTime].Data.assignedshort0);
                        // An all-ones circulating-time part is set to zero through asLong, and
                        // then its signed view is bound. This differs from two other rules in this
                        // method: the Lifetime and Job counters map all-ones to Int32.MaxValue,
                        // and the temperature bins bind 0 without writing back. After this method,
                        // the caller's entries for these parts hold zero wherever they held all
                        // ones, even if the insert fails.
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart1].Data.asLong == 0xFFFFFFFF)
                        {
                            // The reset must come before the AddWithValue call on the next line;
                            // the parameter takes the value present when it is added.
                            eepromdata[(ushort)EEPROM.CirculatingTimePart1].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart1", eepromdata[(ushort)EEPROM.CirculatingTimePart1].Data.asSignedLong);
                        // Parts 2 onward repeat the same two steps: zero the entry if it is all
                        // ones, then bind its signed view.
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart2].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart2].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart2", eepromdata[(ushort)EEPROM.CirculatingTimePart2].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart3].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart3].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart3", eepromdata[(ushort)EEPROM.CirculatingTimePart3].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart4].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart4].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart4", eepromdata[(ushort)EEPROM.CirculatingTimePart4].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart5].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart5].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart5", eepromdata[(ushort)EEPROM.CirculatingTimePart5].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart6].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart6].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart6", eepromdata[(ushort)EEPROM.CirculatingTimePart6].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart7].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart7].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart7", eepromdata[(ushort)EEPROM.CirculatingTimePart7].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart8].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart8].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart8", eepromdata[(ushort)EEPROM.CirculatingTimePart8].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart9].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart9].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart9", eepromdata[(ushort)EEPROM.CirculatingTimePart9].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart10].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart10].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart10", eepromdata[(ushort)EEPROM.CirculatingTimePart10].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart11].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart11].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart11", eepromdata[(ushort)EEPROM.CirculatingTimePart11].Data.asSignedLong);
                        // Part 12 of 32, unchanged pattern. The part number in the enum name, the
                        // column name and the @ name must all agree.
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart12].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart12].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart12", eepromdata[(ushort)EEPROM.CirculatingTimePart12].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart13].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart13].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart13", eepromdata[(ushort)EEPROM.CirculatingTimePart13].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart14].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart14].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart14", eepromdata[(ushort)EEPROM.CirculatingTimePart14].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart15].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart15].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart15", eepromdata[(ushort)EEPROM.CirculatingTimePart15].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart16].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart16].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart16", eepromdata[(ushort)EEPROM.CirculatingTimePart16].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart17].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart17].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart17", eepromdata[(ushort)EEPROM.CirculatingTimePart17].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart18].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart18].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart18", eepromdata[(ushort)EEPROM.CirculatingTimePart18].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart19].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart19].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart19", eepromdata[(ushort)EEPROM.CirculatingTimePart19].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart20].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart20].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart20", eepromdata[(ushort)EEPROM.CirculatingTimePart20].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart21].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart21].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart21", eepromdata[(ushort)EEPROM.CirculatingTimePart21].Data.asSignedLong);
                        // Part 22, same reset-then-bind order.
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart22].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart22].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart22", eepromdata[(ushort)EEPROM.CirculatingTimePart22].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart23].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart23].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart23", eepromdata[(ushort)EEPROM.CirculatingTimePart23].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart24].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart24].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart24", eepromdata[(ushort)EEPROM.CirculatingTimePart24].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart25].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart25].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart25", eepromdata[(ushort)EEPROM.CirculatingTimePart25].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart26].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart26].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart26", eepromdata[(ushort)EEPROM.CirculatingTimePart26].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart27].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart27].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart27", eepromdata[(ushort)EEPROM.CirculatingTimePart27].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart28].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart28].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart28", eepromdata[(ushort)EEPROM.CirculatingTimePart28].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart29].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart29].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart29", eepromdata[(ushort)EEPROM.CirculatingTimePart29].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart30].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart30].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart30", eepromdata[(ushort)EEPROM.CirculatingTimePart30].Data.asSignedLong);
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart31].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart31].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart31", eepromdata[(ushort)EEPROM.CirculatingTimePart31].Data.asSignedLong);
                        // Part 32 is the last of the run. The column list names
                        // CirculatingTimePart1 through CirculatingTimePart32, so a 33rd part would
                        // need a column, an @ name and a block like this one.
                        if (eepromdata[(ushort)EEPROM.CirculatingTimePart32].Data.asLong == 0xFFFFFFFF)
                        {
                            eepromdata[(ushort)EEPROM.CirculatingTimePart32].Data.asLong = 0;
                        }
                        command.Parameters.AddWithValue("@CirculatingTimePart32", eepromdata[(ushort)EEPROM.CirculatingTimePart32].Data.asSignedLong);
                        // Each part serial number is put together by GetPartSerialNum from four
                        // entries, passed in order 0 to 3. Unlike the circulating times, nothing
                        // is checked or replaced here, so whatever that method returns for its
                        // inputs is stored.
                        command.Parameters.AddWithValue("@PartSerialNumber1", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part1SerialNumber0], eepromdata[(ushort)EEPROM.Part1SerialNumber1], eepromdata[(ushort)EEPROM.Part1SerialNumber2], eepromdata[(ushort)EEPROM.Part1SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber2", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part2SerialNumber0], eepromdata[(ushort)EEPROM.Part2SerialNumber1], eepromdata[(ushort)EEPROM.Part2SerialNumber2], eepromdata[(ushort)EEPROM.Part2SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber3", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part3SerialNumber0], eepromdata[(ushort)EEPROM.Part3SerialNumber1], eepromdata[(ushort)EEPROM.Part3SerialNumber2], eepromdata[(ushort)EEPROM.Part3SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber4", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part4SerialNumber0], eepromdata[(ushort)EEPROM.Part4SerialNumber1], eepromdata[(ushort)EEPROM.Part4SerialNumber2], eepromdata[(ushort)EEPROM.Part4SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber5", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part5SerialNumber0], eepromdata[(ushort)EEPROM.Part5SerialNumber1], eepromdata[(ushort)EEPROM.Part5SerialNumber2], eepromdata[(ushort)EEPROM.Part5SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber6", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part6SerialNumber0], eepromdata[(ushort)EEPROM.Part6SerialNumber1], eepromdata[(ushort)EEPROM.Part6SerialNumber2], eepromdata[(ushort)EEPROM.Part6SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber7", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part7SerialNumber0], eepromdata[(ushort)EEPROM.Part7SerialNumber1], eepromdata[(ushort)EEPROM.Part7SerialNumber2], eepromdata[(ushort)EEPROM.Part7SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber8", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part8SerialNumber0], eepromdata[(ushort)EEPROM.Part8SerialNumber1], eepromdata[(ushort)EEPROM.Part8SerialNumber2], eepromdata[(ushort)EEPROM.Part8SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber9", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part9SerialNumber0], eepromdata[(ushort)EEPROM.Part9SerialNumber1], eepromdata[(ushort)EEPROM.Part9SerialNumber2], eepromdata[(ushort)EEPROM.Part9SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber10", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part10SerialNumber0], eepromdata[(ushort)EEPROM.Part10SerialNumber1], eepromdata[(ushort)EEPROM.Part10SerialNumber2], eepromdata[(ushort)EEPROM.Part10SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber11", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part11SerialNumber0], eepromdata[(ushort)EEPROM.Part11SerialNumber1], eepromdata[(ushort)EEPROM.Part11SerialNumber2], eepromdata[(ushort)EEPROM.Part11SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber12", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part12SerialNumber0], eepromdata[(ushort)EEPROM.Part12SerialNumber1], eepromdata[(ushort)EEPROM.Part12SerialNumber2], eepromdata[(ushort)EEPROM.Part12SerialNumber3]));
                        // Parts 1 through 24 each get one call. The 24 matches the
                        // PartSerialNumber columns in the INSERT, while the circulating-time run
                        // above has 32 parts.
                        command.Parameters.AddWithValue("@PartSerialNumber13", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part13SerialNumber0], eepromdata[(ushort)EEPROM.Part13SerialNumber1], eepromdata[(ushort)EEPROM.Part13SerialNumber2], eepromdata[(ushort)EEPROM.Part13SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber14", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part14SerialNumber0], eepromdata[(ushort)EEPROM.Part14SerialNumber1], eepromdata[(ushort)EEPROM.Part14SerialNumber2], eepromdata[(ushort)EEPROM.Part14SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber15", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part15SerialNumber0], eepromdata[(ushort)EEPROM.Part15SerialNumber1], eepromdata[(ushort)EEPROM.Part15SerialNumber2], eepromdata[(ushort)EEPROM.Part15SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber16", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part16SerialNumber0], eepromdata[(ushort)EEPROM.Part16SerialNumber1], eepromdata[(ushort)EEPROM.Part16SerialNumber2], eepromdata[(ushort)EEPROM.Part16SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber17", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part17SerialNumber0], eepromdata[(ushort)EEPROM.Part17SerialNumber1], eepromdata[(ushort)EEPROM.Part17SerialNumber2], eepromdata[(ushort)EEPROM.Part17SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber18", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part18SerialNumber0], eepromdata[(ushort)EEPROM.Part18SerialNumber1], eepromdata[(ushort)EEPROM.Part18SerialNumber2], eepromdata[(ushort)EEPROM.Part18SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber19", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part19SerialNumber0], eepromdata[(ushort)EEPROM.Part19SerialNumber1], eepromdata[(ushort)EEPROM.Part19SerialNumber2], eepromdata[(ushort)EEPROM.Part19SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber20", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part20SerialNumber0], eepromdata[(ushort)EEPROM.Part20SerialNumber1], eepromdata[(ushort)EEPROM.Part20SerialNumber2], eepromdata[(ushort)EEPROM.Part20SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber21", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part21SerialNumber0], eepromdata[(ushort)EEPROM.Part21SerialNumber1], eepromdata[(ushort)EEPROM.Part21SerialNumber2], eepromdata[(ushort)EEPROM.Part21SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber22", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part22SerialNumber0], eepromdata[(ushort)EEPROM.Part22SerialNumber1], eepromdata[(ushort)EEPROM.Part22SerialNumber2], eepromdata[(ushort)EEPROM.Part22SerialNumber3]));
                        command.Parameters.AddWithValue("@PartSerialNumber23", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part23SerialNumber0], eepromdata[(ushort)EEPROM.Part23SerialNumber1], eepromdata[(ushort)EEPROM.Part23SerialNumber2], eepromdata[(ushort)EEPROM.Part23SerialNumber3]));
                        // Part 24 is the last serial number in the column list.
                        command.Parameters.AddWithValue("@PartSerialNumber24", myPulserBusp.GetPartSerialNum(eepromdata[(ushort)EEPROM.Part24SerialNumber0], eepromdata[(ushort)EEPROM.Part24SerialNumber1], eepromdata[(ushort)EEPROM.Part24SerialNumber2], eepromdata[(ushort)EEPROM.Part24SerialNumber3]));
                        // A NaN highest temperature is bound as 0f, a float literal, so the
                        // parameter gets the same inferred type as in the normal branch. Unlike
                        // HardwareRev, the array entry is left as it was.
                        if (float.IsNaN(eepromdata[(ushort)EEPROM.HighestTemperature].Data.asfloat))
                        {
                            command.Parameters.AddWithValue("@HighestTemp", 0f);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@HighestTemp", eepromdata[(ushort)EEPROM.HighestTemperature].Data.asfloat);
                        }
                        // The job highest temperature follows the same NaN rule and likewise
                        // leaves the array unchanged.
                        if (float.IsNaN(eepromdata[(ushort)EEPROM.JobHighestTemperature].Data.asfloat))
                        {
                            command.Parameters.AddWithValue("@JobHighestTemp", 0f);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@JobHighestTemp", eepromdata[(ushort)EEPROM.JobHighestTemperature].Data.asfloat);
                        }
                        // A temperature bin binds its signed view unless the word is all ones, in
                        // which case the literal 0 is bound and the array entry is left unchanged.
                        // That literal is an int, so in this branch AddWithValue infers an Int
                        // parameter whatever type asSignedLong has.
                        if (eepromdata[(ushort)EEPROM.TemperatureBin0].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBin0", eepromdata[(ushort)EEPROM.TemperatureBin0].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBin0", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBin1].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBin1", eepromdata[(ushort)EEPROM.TemperatureBin1].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBin1", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBin2].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBin2", eepromdata[(ushort)EEPROM.TemperatureBin2].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBin2", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBin3].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBin3", eepromdata[(ushort)EEPROM.TemperatureBin3].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBin3", 0);
                        }
                        // The sixteen bins run 0 through 9 and then A through F. The hex-digit
                        // suffix is part of each name in the column list, the @ list and the enum.
                        if (eepromdata[(ushort)EEPROM.TemperatureBin4].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBin4", eepromdata[(ushort)EEPROM.TemperatureBin4].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBin4", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBin5].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBin5", eepromdata[(ushort)EEPROM.TemperatureBin5].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBin5", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBin6].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBin6", eepromdata[(ushort)EEPROM.TemperatureBin6].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBin6", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBin7].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBin7", eepromdata[(ushort)EEPROM.TemperatureBin7].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBin7", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBin8].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBin8", eepromdata[(ushort)EEPROM.TemperatureBin8].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBin8", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBin9].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBin9", eepromdata[(ushort)EEPROM.TemperatureBin9].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBin9", 0);
                        }
                        // TempBinA is the eleventh bin and uses the same all-ones test as the
                        // others.
                        if (eepromdata[(ushort)EEPROM.TemperatureBinA].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinA", eepromdata[(ushort)EEPROM.TemperatureBinA].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinA", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinB].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinB", eepromdata[(ushort)EEPROM.TemperatureBinB].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinB", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinC].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinC", eepromdata[(ushort)EEPROM.TemperatureBinC].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinC", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinD].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinD", eepromdata[(ushort)EEPROM.TemperatureBinD].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinD", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinE].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinE", eepromdata[(ushort)EEPROM.TemperatureBinE].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinE", 0);
                        }
                        // TempBinF is the last of the sixteen plain bins.
                        if (eepromdata[(ushort)EEPROM.TemperatureBinF].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinF", eepromdata[(ushort)EEPROM.TemperatureBinF].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinF", 0);
                        }
                        // Temperature set points are read as floats. An all-ones word is replaced
                        // by a fixed value for each index rather than by 0: -100 for set 0, -10
                        // for set 1, and 25 more for each later set, up to 340 for set F. For
                        // example, set 4 falls back to -10 + 3 × 25 = 65.
                        if (eepromdata[(ushort)EEPROM.TemperatureSet0].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSet0", eepromdata[(ushort)EEPROM.TemperatureSet0].Data.asfloat);
                        }
                        else
                        {
                            // The fallbacks are int literals, so AddWithValue infers an Int
                            // parameter in this branch and a Real parameter when the float branch
                            // runs.
                            command.Parameters.AddWithValue("@TempSet0", -100);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSet1].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSet1", eepromdata[(ushort)EEPROM.TemperatureSet1].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSet1", -10);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSet2].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSet2", eepromdata[(ushort)EEPROM.TemperatureSet2].Data.asfloat);
                        }
                        else
                        {
                            // Set 2 falls back to 15, which is -10 plus one step of 25.
                            command.Parameters.AddWithValue("@TempSet2", 15);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSet3].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSet3", eepromdata[(ushort)EEPROM.TemperatureSet3].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSet3", 40);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSet4].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSet4", eepromdata[(ushort)EEPROM.TemperatureSet4].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSet4", 65);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSet5].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSet5", eepromdata[(ushort)EEPROM.TemperatureSet5].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSet5", 90);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSet6].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSet6", eepromdata[(ushort)EEPROM.TemperatureSet6].Data.asfloat);
                        }
                        else
                        {
                            // Set 6 falls back to 115, that is -10 + 5 × 25.
                            command.Parameters.AddWithValue("@TempSet6", 115);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSet7].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSet7", eepromdata[(ushort)EEPROM.TemperatureSet7].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSet7", 140);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSet8].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSet8", eepromdata[(ushort)EEPROM.TemperatureSet8].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSet8", 165);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSet9].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSet9", eepromdata[(ushort)EEPROM.TemperatureSet9].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSet9", 190);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSetA].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSetA", eepromdata[(ushort)EEPROM.TemperatureSetA].Data.asfloat);
                        }
                        else
                        {
                            // Set A, the eleventh set, falls back to 215, that is -10 + 9 × 25.
                            command.Parameters.AddWithValue("@TempSetA", 215);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSetB].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSetB", eepromdata[(ushort)EEPROM.TemperatureSetB].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSetB", 240);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSetC].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSetC", eepromdata[(ushort)EEPROM.TemperatureSetC].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSetC", 265);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSetD].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSetD", eepromdata[(ushort)EEPROM.TemperatureSetD].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSetD", 290);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSetE].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSetE", eepromdata[(ushort)EEPROM.TemperatureSetE].Data.asfloat);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempSetE", 315);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureSetF].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempSetF", eepromdata[(ushort)EEPROM.TemperatureSetF].Data.asfloat);
                        }
                        else
                        {
                            // Set F's 340 ends the run. No fallback is computed, so changing the
                            // spacing means editing each of the sixteen literals.
                            command.Parameters.AddWithValue("@TempSetF", 340);
                        }
                        // Board temperature bins use the same rule as the plain bins: all ones
                        // binds the int literal 0 and leaves the array entry untouched, and any
                        // other word binds its signed view.
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoard0].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoard0", eepromdata[(ushort)EEPROM.TemperatureBinBoard0].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoard0", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoard1].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoard1", eepromdata[(ushort)EEPROM.TemperatureBinBoard1].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoard1", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoard2].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoard2", eepromdata[(ushort)EEPROM.TemperatureBinBoard2].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoard2", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoard3].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoard3", eepromdata[(ushort)EEPROM.TemperatureBinBoard3].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoard3", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoard4].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoard4", eepromdata[(ushort)EEPROM.TemperatureBinBoard4].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoard4", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoard5].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoard5", eepromdata[(ushort)EEPROM.TemperatureBinBoard5].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoard5", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoard6].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoard6", eepromdata[(ushort)EEPROM.TemperatureBinBoard6].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoard6", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoard7].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoard7", eepromdata[(ushort)EEPROM.TemperatureBinBoard7].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoard7", 0);
                        }
                        // Board bin 8; the same test repeats through bin F.
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoard8].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoard8", eepromdata[(ushort)EEPROM.TemperatureBinBoard8].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoard8", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoard9].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoard9", eepromdata[(ushort)EEPROM.TemperatureBinBoard9].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoard9", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoardA].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoardA", eepromdata[(ushort)EEPROM.TemperatureBinBoardA].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoardA", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoardB].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoardB", eepromdata[(ushort)EEPROM.TemperatureBinBoardB].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoardB", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoardC].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoardC", eepromdata[(ushort)EEPROM.TemperatureBinBoardC].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoardC", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoardD].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoardD", eepromdata[(ushort)EEPROM.TemperatureBinBoardD].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoardD", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoardE].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoardE", eepromdata[(ushort)EEPROM.TemperatureBinBoardE].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoardE", 0);
                        }
                        // TempBinBoardF is the last board bin.
                        if (eepromdata[(ushort)EEPROM.TemperatureBinBoardF].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinBoardF", eepromdata[(ushort)EEPROM.TemperatureBinBoardF].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinBoardF", 0);
                        }
                        // Motor temperature bins repeat the rule a third time, for sixteen entries
                        // numbered 0 through F, each bound as 0 when its word is all ones.
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotor0].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotor0", eepromdata[(ushort)EEPROM.TemperatureBinMotor0].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotor0", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotor1].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotor1", eepromdata[(ushort)EEPROM.TemperatureBinMotor1].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotor1", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotor2].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotor2", eepromdata[(ushort)EEPROM.TemperatureBinMotor2].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotor2", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotor3].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotor3", eepromdata[(ushort)EEPROM.TemperatureBinMotor3].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotor3", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotor4].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotor4", eepromdata[(ushort)EEPROM.TemperatureBinMotor4].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotor4", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotor5].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotor5", eepromdata[(ushort)EEPROM.TemperatureBinMotor5].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotor5", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotor6].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotor6", eepromdata[(ushort)EEPROM.TemperatureBinMotor6].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotor6", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotor7].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotor7", eepromdata[(ushort)EEPROM.TemperatureBinMotor7].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotor7", 0);
                        }
                        // Motor bin 8; same test.
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotor8].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotor8", eepromdata[(ushort)EEPROM.TemperatureBinMotor8].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotor8", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotor9].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotor9", eepromdata[(ushort)EEPROM.TemperatureBinMotor9].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotor9", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotorA].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotorA", eepromdata[(ushort)EEPROM.TemperatureBinMotorA].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotorA", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotorB].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotorB", eepromdata[(ushort)EEPROM.TemperatureBinMotorB].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotorB", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotorC].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotorC", eepromdata[(ushort)EEPROM.TemperatureBinMotorC].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotorC", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotorD].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotorD", eepromdata[(ushort)EEPROM.TemperatureBinMotorD].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotorD", 0);
                        }
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotorE].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotorE", eepromdata[(ushort)EEPROM.TemperatureBinMotorE].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotorE", 0);
                        }
                        // TempBinMotorF is the last bin of any kind before the voltage and
                        // upload-time parameters.
                        if (eepromdata[(ushort)EEPROM.TemperatureBinMotorF].Data.asLong != 0xFFFFFFFF)
                        {
                            command.Parameters.AddWithValue("@TempBinMotorF", eepromdata[(ushort)EEPROM.TemperatureBinMotorF].Data.asSignedLong);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TempBinMotorF", 0);
                        }
                        // PulseLineNormalVoltage is read through assignedshort0 with no
                        // substitution. It is the last parameter of the fixed column list;
                        // @UploadTime, when present, follows it.
                        command.Parameters.AddWithValue("@PulseLineNormalVoltage", eepromdata[(ushort)EEPROM.PulseLineNormalVoltage].Data.assignedshort0);

                        // @UploadTime is added only when the column was added above. With no
                        // value, neither the column nor the parameter appears, so the table's own
                        // default for that column, or NULL, applies to the row.
                        if (uploadtime.HasValue)
                        {
                            // The upload time is trimmed to whole seconds in the same way as
                            // connecttime, so 08:05:59.999 becomes 08:05:59, and its Kind becomes
                            // Unspecified.
                            DateTime UTime = new DateTime(((DateTime)uploadtime).Year, ((DateTime)uploadtime).Month, ((DateTime)uploadtime).Day, ((DateTime)uploadtime).Hour, ((DateTime)uploadtime).Minute, ((DateTime)uploadtime).Second);
                            command.Parameters.AddWithValue("@UploadTime", UTime);
                        }
                        // Only SqlException is caught here; it leaves success false and drops out
                        // of both try blocks. Any other exception from ExecuteNonQuery skips this
                        // handler and is caught by the outer one, with the same false result.
                        try
                        {
                            // Sends the single INSERT. The affected-row count it returns is not
                            // checked, so success depends only on the call returning without
                            // throwing.
                            command.ExecuteNonQuery();
                            // Parameters are cleared only on the success path. The command is
                            // local to this call, so each call builds a fresh one either way.
                            command.Parameters.Clear();
                            // Set only after both calls above have returned, so a throw from
                            // either leaves success false.
                            success = true;
                        }
                        catch (SqlException)
                        {
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                // With SendData off, the method reports true even though nothing was written.
                // eepromdata is left exactly as passed in, because every write-back happens only
                // on the sending path.
                success = true;
            }

            // True means the row was inserted or sending is disabled. False means an exception
            // occurred somewhere between opening the connection and executing the INSERT. Any
            // values already written back into eepromdata before the failure stay in place.
            return success;
        }
    }
}
