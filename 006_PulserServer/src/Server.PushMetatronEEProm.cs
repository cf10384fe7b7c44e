/*
 * Builds one parameterized INSERT into the MetatronEEPROM table and runs it over a new
 * SqlConnection made from connectionstring. The values come from the EEPROM image held in
 * myMetatronBusp, read by EEPROM index constants, plus the live BrameNex parameter set. The
 * SendData flag gates everything: when it is off, the method returns before any connection or
 * image access. Otherwise the connection is opened first, every column's parameter is bound with
 * substitutes for all-ones words, NaN floats and invalid dates, and the command is executed once.
 * The INSERT text is kept in the instance field query. Some substitutions are written back into
 * the held image, so the image changes even if the insert later fails.
 */
using System;
using System.Data.SqlClient;
using RenreTix;

namespace PulserServer
{
    public partial class Server
    {
        /// <summary>
        /// Writes one MetatronEEPROM row from the tool's held EEPROM image and the current
        /// BrameNex settings. It returns true when sending is off or the insert succeeds. It
        /// returns false on any exception, which is never rethrown.
        /// </summary>
        public bool PushMetatronEEPROMData(DateTime connecttime)
        {
            // Starts as failure and becomes true only on the success path after ExecuteNonQuery.
            // Every exception path leaves it false.
            bool ret = false;
           
            // This gate is checked before anything else. With sending off, no connection is
            // opened, the query field is not reassigned and no image entry is rewritten.
            if (SendData == false)
            {
                // Reporting success here means a caller cannot tell a skipped push from a
                // completed insert by the return value alone.
                return true;
            }
         
            // The text is assigned to the instance field query rather than to a local, so after
            // this call that field holds this INSERT. Columns and @ placeholders pair up by
            // position, and each placeholder must also get an AddWithValue binding below. If a
            // column is added to one list but not the other, or a placeholder has no binding,
            // ExecuteNonQuery raises a SqlException and the method returns false.
            query = "INSERT INTO MetatronEEPROM ( [ConnectTime], [SerialNumber],[CustomerSerialNumber],[FirmwareVersion],[HardwareVersion],[DateBuilt],[DateCommunicated],[LifetimeCirculatingTime],[LifetimePoweredOnTime],[LifetimeNumberOfPulses],[LifetimeEnergyUsed],[DeviceType],[JobCirculatingTime],[JobPoweredOnTime],[JobNumberOfPulses],[JobEnergyUsed],[JobDateReset],[EnableLogging],[EnableGammaLogging],[DFRTPageAndByte],[MemoryFull],[PowerCycle],[EraseID],[ResetCount],[EEPROMTime]" +
            ", [CirculatingTimePart1],[CirculatingTimePart2],[CirculatingTimePart3],[CirculatingTimePart4],[CirculatingTimePart5],[CirculatingTimePart6],[CirculatingTimePart7],[CirculatingTimePart8],[CirculatingTimePart9],[CirculatingTimePart10],[CirculatingTimePart11],[CirculatingTimePart12],[CirculatingTimePart13],[CirculatingTimePart14],[CirculatingTimePart15],[CirculatingTimePart16],[CirculatingTimePart17],[CirculatingTimePart18],[CirculatingTimePart19],[CirculatingTimePart20],[CirculatingTimePart21],[CirculatingTimePart22],[CirculatingTimePart23],[CirculatingTimePart24],[CirculatingTimePart25],[CirculatingTimePart26],[CirculatingTimePart27],[CirculatingTimePart28],[CirculatingTimePart29],[CirculatingTimePart30],[CirculatingTimePart31],[CirculatingTimePart32]" +
            ",[PartSerialNumber1],[PartSerialNumber2],[PartSerialNumber3],[PartSerialNumber4],[PartSerialNumber5],[PartSerialNumber6],[PartSerialNumber7],[PartSerialNumber8],[PartSerialNumber9],[PartSerialNumber10],[PartSerialNumber11],[PartSerialNumber12],[PartSerialNumber13],[PartSerialNumber14],[PartSerialNumber15],[PartSerialNumber16],[PartSerialNumber17],[PartSerialNumber18],[PartSerialNumber19],[PartSerialNumber20],[PartSerialNumber21],[PartSerialNumber22],[PartSerialNumber23],[PartSerialNumber24]" +
            ",[HighestTemp],[TempBin0],[TempBin1],[TempBin2],[TempBin3],[TempBin4],[TempBin5],[TempBin6],[TempBin7],[TempBin8],[TempBin9],[TempBinA],[TempBinB],[TempBinC],[TempBinD],[TempBinE],[TempBinF]" +
            ", [TempSet0],[TempSet1],[TempSet2],[TempSet3],[TempSet4],[TempSet5],[TempSet6],[TempSet7],[TempSet8],[TempSet9],[TempSetA],[TempSetB],[TempSetC],[TempSetD],[TempSetE],[TempSetF]" +
            ", [TempBinBoard0],[TempBinBoard1],[TempBinBoard2],[TempBinBoard3],[TempBinBoard4],[TempBinBoard5],[TempBinBoard6],[TempBinBoard7],[TempBinBoard8],[TempBinBoard9],[TempBinBoardA],[TempBinBoardB],[TempBinBoardC],[TempBinBoardD],[TempBinBoardE],[TempBinBoardF]" +
            ",[SSq1],[SSq2],[SSq3],[SSq4],[TSq1],[TSq2],[TSq3],[TSq4],[ModN],[PW1],[PW2],[PW3],[PW4],[TxDT],[IncT],[TFO],[SuDT],[FEvT],[Gsf],[GUpT] )" +
                              "VALUES ( @ConnectTime,@SerialNumber,@CustomerSerialNumber,@FirmwareVersion,@HardwareVersion,@DateBuilt,@DateCommunicated,@LifetimeCirculatingTime,@LifetimePoweredOnTime,@LifetimeNumberOfPulses,@LifetimeEnergyUsed,@DeviceType,@JobCirculatingTime,@JobPoweredOnTime,@JobNumberOfPulses,@JobEnergyUsed,@JobDateReset,@EnableLogging,@EnableGammaLogging,@DFRTPageAndByte,@MemoryFull,@PowerCycle,@EraseID,@ResetCount,@EEPROMTime" +
        ",@CirculatingTimePart1,@CirculatingTimePart2,@CirculatingTimePart3,@CirculatingTimePart4,@CirculatingTimePart5,@CirculatingTimePart6,@CirculatingTimePart7,@CirculatingTimePart8,@CirculatingTimePart9,@CirculatingTimePart10,@CirculatingTimePart11,@CirculatingTimePart12,@CirculatingTimePart13,@CirculatingTimePart14,@CirculatingTimePart15,@CirculatingTimePart16,@CirculatingTimePart17,@CirculatingTimePart18,@CirculatingTimePart19,@CirculatingTimePart20,@CirculatingTimePart21,@CirculatingTimePart22,@CirculatingTimePart23,@CirculatingTimePart24,@CirculatingTimePart25,@CirculatingTimePart26,@CirculatingTimePart27,@CirculatingTimePart28,@CirculatingTimePart29,@CirculatingTimePart30,@CirculatingTimePart31,@CirculatingTimePart32" +
        ",@PartSerialNumber1,@PartSerialNumber2,@PartSerialNumber3,@PartSerialNumber4,@PartSerialNumber5,@PartSerialNumber6,@PartSerialNumber7,@PartSerialNumber8,@PartSerialNumber9,@PartSerialNumber10,@PartSerialNumber11,@PartSerialNumber12,@PartSerialNumber13,@PartSerialNumber14,@PartSerialNumber15,@PartSerialNumber16,@PartSerialNumber17,@PartSerialNumber18,@PartSerialNumber19,@PartSerialNumber20,@PartSerialNumber21,@PartSerialNumber22,@PartSerialNumber23,@PartSerialNumber24" +
        ",@HighestTemp,@TempBin0,@TempBin1,@TempBin2,@TempBin3,@TempBin4,@TempBin5,@TempBin6,@TempBin7,@TempBin8,@TempBin9,@TempBinA,@TempBinB,@TempBinC,@TempBinD,@TempBinE,@TempBinF" +
        ",@TempSet0,@TempSet1,@TempSet2,@TempSet3,@TempSet4,@TempSet5,@TempSet6,@TempSet7,@TempSet8,@TempSet9,@TempSetA,@TempSetB,@TempSetC,@TempSetD,@TempSetE,@TempSetF" +
        ",@TempBinBoard0,@TempBinBoard1,@TempBinBoard2,@TempBinBoard3,@TempBinBoard4,@TempBinBoard5,@TempBinBoard6,@TempBinBoard7,@TempBinBoard8,@TempBinBoard9,@TempBinBoardA,@TempBinBoardB,@TempBinBoardC,@TempBinBoardD,@TempBinBoardE,@TempBinBoardF" +
        ",@SSq1,@SSq2,@SSq3,@SSq4,@TSq1,@TSq2,@TSq3,@TSq4,@ModN,@PW1,@PW2,@PW3,@PW4,@TxDT,@IncT,@TFO,@SuDT,@FEvT,@Gsf,@GUpT);     ";



            // Scratch value reused by all eight Lifetime and Job counter blocks, and each block
            // assigns it before binding. AddWithValue takes an object, so the int is boxed at the
            // time of each call. Reassigning work later does not alter parameters already added.
            int work;
            // The using block wraps both catch handlers, so the connection is disposed on every
            // path: success, a swallowed SqlException, or any other swallowed exception.
            using (SqlConnection cn = new SqlConnection(connectionstring))
            {

                // The outer try covers opening the connection, building every parameter, the
                // write-backs into the image, and any exception that escapes the inner try around
                // ExecuteNonQuery.
                try
                {
                    // Opening happens before any image entry is read or rewritten. If the server
                    // cannot be reached, the held image stays untouched, including the NaN
                    // hardware revision and the all-ones circulating-time parts.
                    cn.Open();
                    SqlCommand cmd = new SqlCommand();
                    // The command pairs the INSERT held in the query field with the just-opened
                    // connection. All parameters below are added to this instance.
                    cmd = new SqlCommand(query, cn);

                    // The caller's connecttime is the only value in the row that is not read from
                    // the image or BrameNex. It is bound as given.
                    cmd.Parameters.AddWithValue("@ConnectTime", connecttime);
                    // The serial number is taken from the signed view with no all-ones test,
                    // unlike the counters below, so whatever that view holds is stored.
                    cmd.Parameters.AddWithValue("@SerialNumber", myMetatronBusp.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong);
                    // The customer serial comes through a helper on myMetatronBusp rather than
                    // from a single image entry, and whatever it returns is bound as is.
                    cmd.Parameters.AddWithValue("@CustomerSerialNumber", myMetatronBusp.GetCustomerSerialNum());

                    // The firmware revision is bound from the float view as read, with no NaN
                    // substitution.
                    cmd.Parameters.AddWithValue("@FirmwareVersion", myMetatronBusp.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat);
                    // A float view can hold NaN when the stored bits do not form a number, and NaN
                    // is tested with float.IsNaN because NaN compares unequal even to itself.
                    if (float.IsNaN(myMetatronBusp.Metatron_EEProm[EEPROM.HardwareRev].Data.asfloat))
                    {
                        // The replacement 0 is written into the held image itself, not just into
                        // the parameter. Later readers of this entry in myMetatronBusp therefore
                        // see 0 even if the insert fails.
                        myMetatronBusp.Metatron_EEProm[EEPROM.HardwareRev].Data.asfloat = 0;
                    }
                    // This reads the entry after the possible rewrite, so it binds either the
                    // original finite value or 0.
                    cmd.Parameters.AddWithValue("@HardwareVersion", myMetatronBusp.Metatron_EEProm[EEPROM.HardwareRev].Data.asfloat);
                    // Receives the result of each of the three TryParse calls below. The parsed
                    // value is never read; the calls are used only as a validity test.
                    DateTime tmp;
                    // The year, month and day components are joined as "year-month-day" and
                    // checked with DateTime.TryParse, which uses the current culture. For example,
                    // 2019, 7 and 14 give "2019-7-14", which parses, while 2019, 0 and 14 give
                    // "2019-0-14", which fails and takes the fallback branch.
                    if (DateTime.TryParse(myMetatronBusp.Metatron_EEProm[EEPROM.DateBuilt].Data.asdateyear.ToString() + "-" + myMetatronBusp.Metatron_EEProm[EEPROM.DateBuilt].Data.asdatemonth.ToString() + "-" + myMetatronBusp.Metatron_EEProm[EEPROM.DateBuilt].Data.asdateday.ToString(), out tmp))
                    {
                        // On the valid branch the date is built directly from the three integer
                        // components rather than taken from tmp, so the stored value does not
                        // depend on how the culture ordered the parsed text.
                        cmd.Parameters.AddWithValue("@DateBuilt", new DateTime(myMetatronBusp.Metatron_EEProm[EEPROM.DateBuilt].Data.asdateyear, myMetatronBusp.Metatron_EEProm[EEPROM.DateBuilt].Data.asdatemonth, myMetatronBusp.Metatron_EEProm[EEPROM.DateBuilt].Data.asdateday));
                    }
                    else
                    {
                        // Any invalid DateBuilt is stored as 2000-01-01. A row holding that date
                        // cannot be told apart from a device whose real build date is that day.
                        cmd.Parameters.AddWithValue("@DateBuilt", new DateTime(2000, 1, 1));
                    }
                    // DateCommunicated follows the same validate-then-construct rule as DateBuilt,
                    // reusing tmp, and also falls back to 2000-01-01.
                    if (DateTime.TryParse(myMetatronBusp.Metatron_EEProm[EEPROM.DateCommunicated].Data.asdateyear.ToString() + "-" + myMetatronBusp.Metatron_EEProm[EEPROM.DateCommunicated].Data.asdatemonth.ToString() + "-" + myMetatronBusp.Metatron_EEProm[EEPROM.DateCommunicated].Data.asdateday.ToString(), out tmp))
                    {
                        cmd.Parameters.AddWithValue("@DateCommunicated", new DateTime(myMetatronBusp.Metatron_EEProm[EEPROM.DateCommunicated].Data.asdateyear, myMetatronBusp.Metatron_EEProm[EEPROM.DateCommunicated].Data.asdatemonth, myMetatronBusp.Metatron_EEProm[EEPROM.DateCommunicated].Data.asdateday));
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateCommunicated", new DateTime(2000, 1, 1));
                    }

                    // An all-ones word (UInt32.MaxValue) is stored as Int32.MaxValue because it
                    // would not fit the signed column. Any other value is taken from the signed
                    // view of the same entry, as for the sibling counters.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.LifetimeCirculatingTime].Data.asLong == UInt32.MaxValue)
                    {
                        work = Int32.MaxValue;
                    }
                    else
                    {
                        // If the signed view holds a value outside the Int32 range,
                        // Convert.ToInt32 throws OverflowException. The outer catch then swallows
                        // it, no row is written and false is returned.
                        work = Convert.ToInt32(myMetatronBusp.Metatron_EEProm[EEPROM.LifetimeCirculatingTime].Data.asSignedLong);
                    }

                    // The binding is an int, so AddWithValue infers an integer SQL type for this
                    // column in both branches.
                    cmd.Parameters.AddWithValue("@LifetimeCirculatingTime", work);

                    // The sentinel test reads the unsigned view, while the stored value comes from
                    // the signed view of the same entry.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.LifetimePoweredOnTime].Data.asLong == UInt32.MaxValue)
                    {
                        work = Int32.MaxValue;
                    }
                    else
                    {
                        work = Convert.ToInt32(myMetatronBusp.Metatron_EEProm[EEPROM.LifetimePoweredOnTime].Data.asSignedLong);
                    }
                    cmd.Parameters.AddWithValue("@LifetimePoweredOnTime", work);


                    // The same mapping applies to the pulse counter. An unsigned view of
                    // 4294967295 binds 2147483647. Otherwise, if the signed view holds 1200, then
                    // 1200 is bound.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.LifetimeNumPulses].Data.asLong == UInt32.MaxValue)
                    {
                        work = Int32.MaxValue;
                    }
                    else
                    {
                        work = Convert.ToInt32(myMetatronBusp.Metatron_EEProm[EEPROM.LifetimeNumPulses].Data.asSignedLong);
                    }
                    cmd.Parameters.AddWithValue("@LifetimeNumberOfPulses", work);

                    // The energy counter uses the identical sentinel rule, reading the unsigned
                    // view for the test and the signed view for the value.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.LifetimeEnergyUsed].Data.asLong == UInt32.MaxValue)
                    {
                        work = Int32.MaxValue;
                    }
                    else
                    {
                        work = Convert.ToInt32(myMetatronBusp.Metatron_EEProm[EEPROM.LifetimeEnergyUsed].Data.asSignedLong);
                    }
                    cmd.Parameters.AddWithValue("@LifetimeEnergyUsed", work);

                    // DeviceType is bound from the assignedshort0 view with no sentinel or range
                    // test, so any stored bit pattern reaches the column as read.
                    cmd.Parameters.AddWithValue("@DeviceType", myMetatronBusp.Metatron_EEProm[EEPROM.DeviceType].Data.assignedshort0);

                    // The four Job counters repeat the Lifetime rule exactly: all-ones becomes
                    // Int32.MaxValue, anything else is converted from the signed view through
                    // work.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.JobCirculatingTime].Data.asLong == UInt32.MaxValue)
                    {
                        work = Int32.MaxValue;
                    }
                    else
                    {
                        work = Convert.ToInt32(myMetatronBusp.Metatron_EEProm[EEPROM.JobCirculatingTime].Data.asSignedLong);
                    }
                    cmd.Parameters.AddWithValue("@JobCirculatingTime", work);

                    // As with every counter block, a signed value beyond Int32 makes
                    // Convert.ToInt32 throw, and the whole insert is abandoned through the outer
                    // catch.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.JobPoweredOnTime].Data.asLong == UInt32.MaxValue)
                    {
                        work = Int32.MaxValue;
                    }
                    else
                    {
                        work = Convert.ToInt32(myMetatronBusp.Metatron_EEProm[EEPROM.JobPoweredOnTime].Data.asSignedLong);
                    }
                    cmd.Parameters.AddWithValue("@JobPoweredOnTime", work);


                    // The job pulse count uses the same sentinel test and conversion as the
                    // lifetime pulse count.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.JobNumPulses].Data.asLong == UInt32.MaxValue)
                    {
                        work = Int32.MaxValue;
                    }
                    else
                    {
                        work = Convert.ToInt32(myMetatronBusp.Metatron_EEProm[EEPROM.JobNumPulses].Data.asSignedLong);
                    }
                    cmd.Parameters.AddWithValue("@JobNumberOfPulses", work);


                    // This is the last counter to use work. After this block the scratch value is
                    // not read again.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.JobEnergyUsed].Data.asLong == UInt32.MaxValue)
                    {
                        work = Int32.MaxValue;
                    }
                    else
                    {
                        work = Convert.ToInt32(myMetatronBusp.Metatron_EEProm[EEPROM.JobEnergyUsed].Data.asSignedLong);
                    }
                    cmd.Parameters.AddWithValue("@JobEnergyUsed", work);

                    // JobDateReset uses the same validation as the two dates above: a malformed
                    // combination such as day 32 produces an unparsable string and is stored as
                    // 2000-01-01.
                    if (DateTime.TryParse(myMetatronBusp.Metatron_EEProm[EEPROM.JobDateReset].Data.asdateyear.ToString() + "-" + myMetatronBusp.Metatron_EEProm[EEPROM.JobDateReset].Data.asdatemonth.ToString() + "-" + myMetatronBusp.Metatron_EEProm[EEPROM.JobDateReset].Data.asdateday.ToString(), out tmp))
                    {
                        cmd.Parameters.AddWithValue("@JobDateReset", new DateTime(myMetatronBusp.Metatron_EEProm[EEPROM.JobDateReset].Data.asdateyear, myMetatronBusp.Metatron_EEProm[EEPROM.JobDateReset].Data.asdatemonth, myMetatronBusp.Metatron_EEProm[EEPROM.JobDateReset].Data.asdateday));
                    }
                    else
                    {
                        // This is the shared fallback date for any of the three date fields whose
                        // components fail to parse.
                        cmd.Parameters.AddWithValue("@JobDateReset", new DateTime(2000, 1, 1));
                    }
                    // The logging flags and the next few status fields are bound straight from the
                    // assignedshort0 view. None of them has a sentinel or NaN test, so an all-ones
                    // entry is stored as whatever that view reads.
                    cmd.Parameters.AddWithValue("@EnableLogging", myMetatronBusp.Metatron_EEProm[EEPROM.EnableLogging].Data.assignedshort0);
                    cmd.Parameters.AddWithValue("@EnableGammaLogging", myMetatronBusp.Metatron_EEProm[EEPROM.GammaLoggingEnabled].Data.assignedshort0);
                    // The parameter name differs in casing from the EEPROM constant, but only the
                    // name in the query has to match the placeholder.
                    cmd.Parameters.AddWithValue("@DFRTPageAndByte", myMetatronBusp.Metatron_EEProm[EEPROM.DFRTPAGEANDBYTE].Data.assignedshort0);
                    cmd.Parameters.AddWithValue("@MemoryFull", myMetatronBusp.Metatron_EEProm[EEPROM.MemoryFull].Data.assignedshort0);
                    cmd.Parameters.AddWithValue("@PowerCycle", myMetatronBusp.Metatron_EEProm[EEPROM.PowerCycle].Data.assignedshort0);
                    // EraseID is read from the signed long view rather than the short view used by
                    // its neighbours, and it has no all-ones test.
                    cmd.Parameters.AddWithValue("@EraseID", myMetatronBusp.Metatron_EEProm[EEPROM.EraseID].Data.asSignedLong);

                    // ResetCount, like the flags, passes through unchanged from the assignedshort0
                    // view.
                    cmd.Parameters.AddWithValue("@ResetCount", myMetatronBusp.Metatron_EEProm[EEPROM.ResetCount].Data.assignedshort0);

                    // EEPROMTime is bound from the short view with no conversion, which ends the
                    // single-value fields before the 32 circulating-time parts.
                    cmd.Parameters.AddWithValue("@EEPROMTime", myMetatronBusp.Metatron_EEProm[EEPROM.EEPROMTime].Data.assignedshort0);

                    //Circulating Time
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart1].Data.asLong == UInt32.MaxValue)
                    {
                        // Unlike the Lifetime counters, which map all-ones to Int32.MaxValue, and
                        // the temperature bins, which bind 0 without touching the image, each
                        // circulating-time part that reads 4294967295 is overwritten with 0 inside
                        // the held image. The rewrite persists in myMetatronBusp whether or not
                        // the insert succeeds.
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart1].Data.asLong = 0;
                    }
                    // The value is read from the signed view after the possible write to the
                    // unsigned view, so the binding reflects the entry as it stands after the
                    // rewrite.
                    cmd.Parameters.AddWithValue("@CirculatingTimePart1", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart1].Data.asSignedLong);

                    // All 32 parts repeat this rewrite-then-bind pair, and each part index maps to
                    // the placeholder with the same number: part 2 goes to @CirculatingTimePart2.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart2].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart2].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart2", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart2].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart3].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart3].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart3", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart3].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart4].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart4].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart4", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart4].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart5].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart5].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart5", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart5].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart6].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart6].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart6", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart6].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart7].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart7].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart7", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart7].Data.asSignedLong);

                    // When changing how one part is handled, the same edit has to be made to each
                    // of the 32 copies, because they are written out individually rather than in a
                    // loop.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart8].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart8].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart8", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart8].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart9].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart9].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart9", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart9].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart10].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart10].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart10", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart10].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart11].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart11].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart11", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart11].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart12].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart12].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart12", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart12].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart13].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart13].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart13", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart13].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart14].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart14].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart14", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart14].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart15].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart15].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart15", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart15].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart16].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart16].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart16", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart16].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart17].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart17].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart17", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart17].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart18].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart18].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart18", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart18].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart19].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart19].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart19", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart19].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart20].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart20].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart20", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart20].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart21].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart21].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart21", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart21].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart22].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart22].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart22", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart22].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart23].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart23].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart23", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart23].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart24].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart24].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart24", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart24].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart25].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart25].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart25", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart25].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart26].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart26].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart26", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart26].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart27].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart27].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart27", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart27].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart28].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart28].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart28", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart28].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart29].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart29].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart29", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart29].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart30].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart30].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart30", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart30].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart31].Data.asLong == UInt32.MaxValue)
                    {
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart31].Data.asLong = 0;
                    }
                    cmd.Parameters.AddWithValue("@CirculatingTimePart31", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart31].Data.asSignedLong);

                    if (myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart32].Data.asLong == UInt32.MaxValue)
                    {
                        // The final part follows the same rule. After this block every
                        // CirculatingTimePart entry in the image has either its original value or
                        // 0, never all-ones.
                        myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart32].Data.asLong = 0;
                    }
                    // This is the last circulating-time binding and matches the last placeholder
                    // of that group in the VALUES list.
                    cmd.Parameters.AddWithValue("@CirculatingTimePart32", myMetatronBusp.Metatron_EEProm[EEPROM.CirculatingTimePart32].Data.asSignedLong);

                    //Part SerialNumbers
                    string parameter;
                    // The 24 part serials are bound in a loop. This works because their image
                    // entries sit at a fixed stride from EEPROM.Part1SerialNumber0.
                    for (int i = 0; i < 24; i++)
                    {
                        // Placeholder numbering is one-based while the loop counter is zero-based:
                        // i = 0 gives @PartSerialNumber1 and i = 23 gives @PartSerialNumber24.
                        parameter = "@PartSerialNumber" + ((i + 1).ToString());
                        // Each serial starts four entries after the previous one: i = 2 passes
                        // EEPROM.Part1SerialNumber0 + 8, and i = 23 passes
                        // EEPROM.Part1SerialNumber0 + 92. The value bound is whatever
                        // GetPartSerialNum returns for that start index.
                        cmd.Parameters.AddWithValue(parameter, myMetatronBusp.GetPartSerialNum(EEPROM.Part1SerialNumber0 + (i * 4)));
                    }


                    // The highest temperature gets a NaN test like the hardware revision, but this
                    // one substitutes only in the parameter and leaves the image entry as it was.
                    if (float.IsNaN(myMetatronBusp.Metatron_EEProm[EEPROM.HighestTemperature].Data.asfloat))
                    {
                        // The substitute is a float literal, so the parameter type matches the
                        // branch that binds the real float view.
                        cmd.Parameters.AddWithValue("@HighestTemp", 0.0f);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@HighestTemp", myMetatronBusp.Metatron_EEProm[EEPROM.HighestTemperature].Data.asfloat);
                    }
                    // The test is written inverted, so the normal value comes first. Any bin other
                    // than all-ones binds its signed view, and an all-ones bin binds 0.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin0].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBin0", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin0].Data.asSignedLong);
                    }
                    else
                    {
                        // The 0 goes only into the parameter. The image entry still reads all-ones
                        // after the call, unlike the circulating-time parts above.
                        cmd.Parameters.AddWithValue("@TempBin0", 0);
                    }
                    // The remaining fifteen bins repeat the same rule. Their suffixes run 0 to 9
                    // and then A to F, matching the placeholders @TempBin0 through @TempBinF.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin1].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBin1", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin1].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBin1", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin2].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBin2", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin2].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBin2", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin3].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBin3", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin3].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBin3", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin4].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBin4", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin4].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBin4", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin5].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBin5", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin5].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBin5", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin6].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBin6", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin6].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBin6", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin7].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBin7", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin7].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBin7", 0);
                    }
                    // Bin 8 follows the same all-ones-to-zero rule. Changing the rule means
                    // editing all sixteen copies.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin8].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBin8", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin8].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBin8", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin9].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBin9", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBin9].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBin9", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinA].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinA", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinA].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinA", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinB].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinB", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinB].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinB", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinC].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinC", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinC].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinC", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinD].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinD", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinD].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinD", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinE].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinE", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinE].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinE", 0);
                    }
                    // This is the last of the sixteen bins, and its placeholder closes the TempBin
                    // group in the VALUES list.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinF].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinF", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinF].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinF", 0);
                    }

                    // The set points are tested on their raw 32-bit pattern through the unsigned
                    // view, but the bound value is the float view. A NaN bit pattern other than
                    // all-ones therefore passes the test and is bound as read.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet0].Data.asLong != UInt32.MaxValue)
                    {
                        // An entry that is not all-ones is stored as its float value, so
                        // AddWithValue infers a floating SQL type on this branch.
                        cmd.Parameters.AddWithValue("@TempSet0", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet0].Data.asfloat);
                    }
                    else
                    {
                        // The defaults are integer literals chosen per index: -100 for Set0, then
                        // -10 for Set1 rising by 25 per step, so SetN = -10 + 25 × (N − 1). For
                        // example, Set5 gets -10 + 100 = 90. Because they are ints, AddWithValue
                        // infers an integer parameter type on this branch.
                        cmd.Parameters.AddWithValue("@TempSet0", -100);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet1].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSet1", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet1].Data.asfloat);
                    }
                    else
                    {
                        // Each default depends only on its own index, so a missing Set1 gets -10
                        // even when Set0 and Set2 hold real values.
                        cmd.Parameters.AddWithValue("@TempSet1", -10);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet2].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSet2", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet2].Data.asfloat);
                    }
                    else
                    {
                        // Set2's default is 15, which is -10 + 25 × 1, following the ladder from
                        // Set1.
                        cmd.Parameters.AddWithValue("@TempSet2", 15);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet3].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSet3", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet3].Data.asfloat);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempSet3", 40);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet4].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSet4", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet4].Data.asfloat);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempSet4", 65);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet5].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSet5", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet5].Data.asfloat);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempSet5", 90);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet6].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSet6", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet6].Data.asfloat);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempSet6", 115);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet7].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSet7", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet7].Data.asfloat);
                    }
                    else
                    {
                        // Set7's default is 140, which is -10 + 25 × 6.
                        cmd.Parameters.AddWithValue("@TempSet7", 140);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet8].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSet8", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet8].Data.asfloat);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempSet8", 165);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet9].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSet9", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSet9].Data.asfloat);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempSet9", 190);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetA].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSetA", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetA].Data.asfloat);
                    }
                    else
                    {
                        // SetA is index 10, so its default is -10 + 25 × 9 = 215.
                        cmd.Parameters.AddWithValue("@TempSetA", 215);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetB].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSetB", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetB].Data.asfloat);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempSetB", 240);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetC].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSetC", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetC].Data.asfloat);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempSetC", 265);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetD].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSetD", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetD].Data.asfloat);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempSetD", 290);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetE].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSetE", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetE].Data.asfloat);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempSetE", 315);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetF].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempSetF", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureSetF].Data.asfloat);
                    }
                    else
                    {
                        // SetF is index 15, so its default is -10 + 25 × 14 = 340, the top of the
                        // ladder.
                        cmd.Parameters.AddWithValue("@TempSetF", 340);
                    }

                    //	Temperature Bin Counts - Micro boards
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard0].Data.asLong != UInt32.MaxValue)
                    {
                        // The board bins repeat the TempBin rule: signed view unless the word is
                        // all-ones, in which case 0 is bound and the image entry is left
                        // unchanged.
                        cmd.Parameters.AddWithValue("@TempBinBoard0", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard0].Data.asSignedLong);
                    }
                    else
                    {
                        // As with the other bins, the literal 0 makes the parameter type on this
                        // branch an inferred int, regardless of the signed view's type on the
                        // other branch.
                        cmd.Parameters.AddWithValue("@TempBinBoard0", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard1].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard1", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard1].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard1", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard2].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard2", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard2].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard2", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard3].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard3", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard3].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard3", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard4].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard4", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard4].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard4", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard5].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard5", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard5].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard5", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard6].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard6", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard6].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard6", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard7].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard7", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard7].Data.asSignedLong);
                    }
                    else
                    {
                        // Board bin 7 follows the same rule as the other fifteen, each written out
                        // separately.
                        cmd.Parameters.AddWithValue("@TempBinBoard7", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard8].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard8", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard8].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard8", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard9].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard9", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoard9].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoard9", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardA].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardA", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardA].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardA", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardB].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardB", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardB].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardB", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardC].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardC", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardC].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardC", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardD].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardD", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardD].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardD", 0);
                    }
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardE].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardE", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardE].Data.asSignedLong);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardE", 0);
                    }
                    // This is the last board bin. After it, every remaining parameter comes from
                    // BrameNex rather than from the image.
                    if (myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardF].Data.asLong != UInt32.MaxValue)
                    {
                        cmd.Parameters.AddWithValue("@TempBinBoardF", myMetatronBusp.Metatron_EEProm[EEPROM.TemperatureBinBoardF].Data.asSignedLong);
                    }
                    else
                    {
                        // The fallback for the final board bin is the same 0 used by every bin in
                        // both bin groups.
                        cmd.Parameters.AddWithValue("@TempBinBoardF", 0);
                    }

                    // These come from the live BrameNex parameter set rather than the EEPROM
                    // image, so the row reflects the settings at connect time.
                    cmd.Parameters.AddWithValue("@SSq1", BrameNex.Parameters.SSq1.Value);
                    // Each BrameNex setting is bound from its Value with no range, NaN or sentinel
                    // test. The inferred SQL type follows whatever CLR type Value has.
                    cmd.Parameters.AddWithValue("@SSq2", BrameNex.Parameters.SSq2.Value);
                    cmd.Parameters.AddWithValue("@SSq3", BrameNex.Parameters.SSq3.Value);
                    cmd.Parameters.AddWithValue("@SSq4", BrameNex.Parameters.SSq4.Value);
                    cmd.Parameters.AddWithValue("@TSq1", BrameNex.Parameters.TSq1.Value);
                    cmd.Parameters.AddWithValue("@TSq2", BrameNex.Parameters.TSq2.Value);
                    cmd.Parameters.AddWithValue("@TSq3", BrameNex.Parameters.TSq3.Value);
                    cmd.Parameters.AddWithValue("@TSq4", BrameNex.Parameters.TSq4.Value);
                    // ModN is a single value, unlike the four-member SSq, TSq and PW groups around
                    // it.
                    cmd.Parameters.AddWithValue("@ModN", BrameNex.Parameters.ModN.Value);
                    // The PW settings are numbered from 0 in BrameNex but from 1 in the table: PW0
                    // goes to @PW1 and so on, so PW3 lands in @PW4.
                    cmd.Parameters.AddWithValue("@PW1", BrameNex.Parameters.PW0.Value);
                    cmd.Parameters.AddWithValue("@PW2", BrameNex.Parameters.PW1.Value);
                    cmd.Parameters.AddWithValue("@PW3", BrameNex.Parameters.PW2.Value);
                    // This is the last of the offset pair mappings. A fifth pulse width would need
                    // both a new column and this same one-higher placeholder number.
                    cmd.Parameters.AddWithValue("@PW4", BrameNex.Parameters.PW3.Value);
                    cmd.Parameters.AddWithValue("@TxDT", BrameNex.Parameters.TxDT.Value);
                    cmd.Parameters.AddWithValue("@IncT", BrameNex.Parameters.IncT.Value);
                    cmd.Parameters.AddWithValue("@TFO", BrameNex.Parameters.TFO.Value);
                    cmd.Parameters.AddWithValue("@SuDT", BrameNex.Parameters.SuDT.Value);
                    cmd.Parameters.AddWithValue("@FEvT", BrameNex.Parameters.FEvT.Value);
                    cmd.Parameters.AddWithValue("@Gsf", BrameNex.Parameters.Gsf.Value);
                    // GUpT is the final placeholder in both the column and VALUES lists. A setting
                    // added after it must be appended to both lists and bound here.
                    cmd.Parameters.AddWithValue("@GUpT", BrameNex.Parameters.GUpT.Value);


                    // The inner try isolates the execute step. A SqlException from the server is
                    // caught here, and any other exception from ExecuteNonQuery falls through to
                    // the outer catch. Both leave ret false.
                    try
                    {
                        // The returned row count is ignored. Success means only that the statement
                        // ran without throwing.
                        cmd.ExecuteNonQuery();

                        // Clearing runs only when the insert succeeded. If ExecuteNonQuery throws,
                        // this line and the next are skipped.
                        cmd.Parameters.Clear();
                        // This is the only assignment of true after a database write. The only
                        // other true result is the early return when SendData is off.
                        ret = true;
                    }

                    catch (SqlException)
                    {
                    }
                }

                    catch (Exception)
                {
                }
            }
            // The result is true only if the insert executed. Image rewrites made before a failure
            // stay in place even though false is returned.
            return ret;
        }

    }
}
