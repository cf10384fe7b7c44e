/*
 * Stores firmware images in a Firmware table and reads them back, and converts real-time log
 * records between two parallel type families: the RenreTix.Bus types under the Metatron_ aliases
 * and the PulserBus.Bus types under their plain names. PushFirmwareVersion inserts one row holding
 * the output of vault.EncryptFlash. The read methods query the same table through the shared
 * connectionstring and return either FirmwareVersions objects or DataTables. Each database method
 * opens and disposes its own connection, so the calls need no particular order. The
 * ConvertRealTimeLog overloads are picked by the element type of the list passed in, and each one
 * builds a new list of new objects, field by field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using BrameNex;
using System.Security.Cryptography;
using static RenreTix.Bus;
using static PulserBus.Bus;
using Metatron_RealTimeLog = RenreTix.Bus.RealTimeLog;
using RealTimeLog = PulserBus.Bus.RealTimeLog;
using Metatron_RealTimeMemory = RenreTix.Bus.RealTimeMemory;
using RealTimeMemory = PulserBus.Bus.RealTimeMemory;
using Metatron_RealTimePowerCycle = RenreTix.Bus.RealTimePowerCycle;
using RealTimePowerCycle = PulserBus.Bus.RealTimePowerCycle;
using Metatron_RealTimeTime = RenreTix.Bus.RealTimeTime;
using RealTimeTime = PulserBus.Bus.RealTimeTime;
using Metatron_RealTimePulse = RenreTix.Bus.RealTimePulse;
using RealTimePulse = PulserBus.Bus.RealTimePulse;
using Metatron_RealTimeFlow = RenreTix.Bus.RealTimeFlow;
using RealTimeFlow = PulserBus.Bus.RealTimeFlow;
using Metatron_RealTimeFlowValues = RenreTix.Bus.RealTimeFlowValues;
using RealTimeFlowValues = PulserBus.Bus.RealTimeFlowValues;
using Metatron_RealTimeTemperature = RenreTix.Bus.RealTimeTemperature;
using RealTimeTemperature = PulserBus.Bus.RealTimeTemperature;
using Metatron_RealTimeVoltage = RenreTix.Bus.RealTimeVoltage;
using RealTimeVoltage = PulserBus.Bus.RealTimeVoltage;
using Metatron_RealTimeVibration = RenreTix.Bus.RealTimeVibration;
using RealTimeVibration = PulserBus.Bus.RealTimeVibration;
using Metatron_RealTimeShock = RenreTix.Bus.RealTimeShock;
using RealTimeShock = PulserBus.Bus.RealTimeShock;
using Metatron_RealTimeGamma = RenreTix.Bus.RealTimeGamma;
using RealTimeGamma = PulserBus.Bus.RealTimeGamma;
using Metatron_RealTimeGValues = RenreTix.Bus.RealTimeGValues;
using RealTimeGValues = PulserBus.Bus.RealTimeGValues;
using Metatron_RealTimeHValues = RenreTix.Bus.RealTimeHValues;
using RealTimeHValues = PulserBus.Bus.RealTimeHValues;
using Metatron_RealTimeDirectionalValues = RenreTix.Bus.RealTimeDirectionalValues;
using RealTimeDirectionalValues = PulserBus.Bus.RealTimeDirectionalValues;
using Metatron_RealTimePacketsReceived = RenreTix.Bus.RealTimePacketsReceived;
using RealTimePacketsReceived = PulserBus.Bus.RealTimePacketsReceived;
using Metatron_RealTimeRotationalSpeed = RenreTix.Bus.RealTimeRotationalSpeed;
using RealTimeRotationalSpeed = PulserBus.Bus.RealTimeRotationalSpeed;
using Metatron_RealTimeRotationState = RenreTix.Bus.RealTimeRotationState;
using RealTimeRotationState = PulserBus.Bus.RealTimeRotationState;

namespace PulserServer
{
    public partial class Server
    {
        /*
         * Save intel hex firmware version in db. Encrypt file before sending to db.
         */
        public bool PushFirmwareVersion(string hexfile, float firmware, float hardware, int devicetype, DateTime firmwaredate, string flashnotes, bool beta)
        {
            // rvalue stays false unless ExecuteNonQuery completes. A SqlException from the insert,
            // and any other exception inside the outer try, is swallowed, so a false result
            // carries no reason.
            bool rvalue = false;
            // Encryption runs before any connection is opened, and the FlashFile2 column receives
            // this vault output rather than hexfile itself. An exception thrown here reaches the
            // caller instead of turning into a false result.
            string fi = vault.EncryptFlash(hexfile);

            // The INSERT text goes into the class-level query member rather than a local, so after
            // this call that member holds this statement.
            query = "INSERT INTO Firmware ( [FirmwareVersion], [FlashFile2],[FlashNotes],[FirmwareDate],[HardwareVersion],[BetaVersion],[DeviceType])      VALUES ( @FirmwareVersion, @FlashFile2,@FlashNotes,@FirmwareDate,@HardwareVersion,@BetaVersion,@DeviceType);     ";

            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                // Open sits outside both try blocks, so a failure to connect propagates to the
                // caller instead of returning false.
                connection.Open();
                SqlCommand insertCommand = new SqlCommand();

                try
                {
                    // This replaces the command created just above. Only this one, bound to the
                    // open connection and the INSERT text, gets parameters and is executed.
                    insertCommand = new SqlCommand(query, connection);
                    // The float is widened to double for the parameter. For example, 1.1f is sent
                    // as 1.10000002384..., so later equality lookups must widen the same way.
                    insertCommand.Parameters.AddWithValue("@FirmwareVersion", firmware);
                    insertCommand.Parameters.AddWithValue("@FlashFile2", fi);
                    insertCommand.Parameters.AddWithValue("@FlashNotes", flashnotes);

                    // firmwaredate is passed through as given; nothing here adjusts it.
                    insertCommand.Parameters.AddWithValue("@FirmwareDate", firmwaredate);
                    insertCommand.Parameters.AddWithValue("@HardwareVersion", hardware);
                    // The beta flag splits the rows into separate lines. Both latest-version
                    // lookups group or filter on it, so a beta upload never displaces the newest
                    // non-beta row for the same hardware and device type.
                    insertCommand.Parameters.AddWithValue("@BetaVersion", beta);
                    insertCommand.Parameters.AddWithValue("@DeviceType", devicetype);

                    try
                    {

                        // The affected-row count is ignored. Getting past this call without an
                        // exception is what counts as success.
                        insertCommand.ExecuteNonQuery();
                        insertCommand.Parameters.Clear();
                        rvalue = true;
                    }
                    catch (SqlException) { }
                }
                catch (Exception)
                { }
            }

            return rvalue;
        }

        /// <summary>
        /// Keeps one row per hardware version, beta flag and device type. The left join pairs each
        /// row T1 with any row T2 that shares those three values but has a larger uid, and the
        /// WHERE keeps only rows with no such partner. Example: uids 3 and 7 in one group; row 3
        /// pairs with 7 and is dropped, while row 7 has no larger uid and survives. Latest here
        /// means highest uid, not highest FirmwareVersion.
        /// </summary>
        public List<FirmwareVersions> PullLatestFirmwareVersion()
        {
            // The clause starts with a space because PullFirmwareVersion appends it directly after
            // the T1 alias, which this join refers to.
            string whereclause = " LEFT OUTER JOIN [RemoteRealTimeLog].[dbo].[Firmware] T2 ON       T2.hardwareversion = T1.hardwareversion AND                 t2.betaversion=T1.BetaVersion AND                           T2.devicetype = T1.devicetype AND                           T2.uid > T1.uid                                        WHERE                                                            T2.uid IS NULL                                        ";

            // Sorting by hardware version and then device type returns the per-group winners
            // grouped by hardware.
            string orderclause = "      order by hardwareversion, devicetype";

            return PullFirmwareVersion(whereclause, orderclause);

        }
        /// <summary>
        /// Builds the SELECT by appending whereclause and orderclause unchanged onto a fixed select
        /// from Firmware aliased as T1. Both must therefore be SQL fragments that fit after that
        /// text, each with its own leading whitespace. Passing two empty strings returns every row
        /// in table order.
        /// </summary>
        public List<FirmwareVersions> PullFirmwareVersion(string whereclause,string orderclause)
        {
            List<FirmwareVersions> results = new List<FirmwareVersions>();
            // The column order here is the order the loop reads by index. Adding or moving a
            // column means changing both places together.
            string selectstatement = " SELECT [T1].[FirmwareVersion],[T1].[FlashNotes],[T1].[FirmwareDate],[T1].[HardwareVersion],[T1].[BetaVersion],[T1].[DeviceType]  FROM [Firmware] T1  ";
            selectstatement += whereclause;

            selectstatement += orderclause;

            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                // A failure to open the connection is outside the try, so it reaches the caller
                // rather than producing an empty list.
                connection.Open();
                SqlDataReader reader = null;
                SqlCommand insertCommand = new SqlCommand();

                try
                {
                    SqlCommand selectCommand = new SqlCommand(selectstatement, connection);

                    reader = selectCommand.ExecuteReader();

                    // i restarts at 0 for each row and advances once per column, walking the six
                    // selected columns in order.
                    while (reader.Read())
                    {
                        int i = 0;
                        FirmwareVersions f =new FirmwareVersions();

                        // FirmwareVersion and HardwareVersion are read as double and narrowed to
                        // float, so the returned values carry only float precision.
                        f.FirmwareVersion = (float)reader.GetDouble(i); i++;
                        f.FirmwareNotes = reader.GetString(i); i++;
                        f.FirmwareDate = reader.GetDateTime(i); i++;
                        f.HardwareVersion = (float)reader.GetDouble(i); i++;
                        f.BetaVersion = reader.GetBoolean(i); i++;
                        // The stored integer is cast straight to DeviceTypes. A number with no
                        // named member still casts without error and comes back as a bare numeric
                        // value.
                        f.DeviceType  = (DeviceTypes)reader.GetInt32(i); i++;

                        results.Add(f);
                    }
                    reader.Close();
                }
                catch (SqlException) { }
            }

           // On SqlException the method returns whatever rows were read before the failure, which
           // may be an empty list, rather than throwing.
           return results;
        }

        /// <summary>
        /// Returns at most one row: the highest FirmwareVersion for an exact match on hardware,
        /// device type and beta flag. Unlike the list methods it includes FlashFile2, the stored
        /// image. An empty table means no row matched.
        /// </summary>
        public System.Data.DataTable PullLatestFirmwareVersion(float hardware, int devicetype, bool beta)
        {
            // TOP 1 with ORDER BY FirmwareVersion Desc chooses by numeric version. Example: rows
            // stored as 1.2 and 1.10 compare as 1.2 and 1.1, so the 1.2 row is returned.
            string selectstatement = "SELECT TOP 1 Firmwareversion, FlashFile2, FlashNotes,FirmwareDate, BetaVersion, DeviceType, HardwareVersion from Firmware  WHERE HardwareVersion=@HardwareVersion AND DeviceType= @DeviceType AND BetaVersion=@BetaVersion ORDER BY FirmwareVersion Desc";

           using (SqlConnection selectConnection = new SqlConnection(connectionstring))
            {
               using (SqlCommand selectCommand = new SqlCommand(selectstatement, selectConnection))
                {
                    selectCommand.CommandType = CommandType.Text;
                    // The float is widened exactly as PushFirmwareVersion stores it. For example,
                    // 2.1f widens to 2.09999990463 on both sides, so an equality match can succeed.
                    selectCommand.Parameters.AddWithValue("@HardwareVersion", (double)hardware);
                    selectCommand.Parameters.AddWithValue("@DeviceType", devicetype);
                    selectCommand.Parameters.AddWithValue("@BetaVersion", beta);
                    // The connection opens outside the try, so a connection failure throws rather
                    // than returning null.
                    selectCommand.Connection.Open();
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(selectCommand);
                    // Only a failure inside Fill yields null. Callers must check for null as well
                    // as for an empty table.
                    try { da.Fill(dt); return dt; }
                    catch (Exception) { return null; }
                }
            }
        }

        /// <summary>
        /// Lists every version for one hardware and device-type pair, beta and non-beta together,
        /// highest FirmwareVersion first. The BetaVersion column lets the caller tell them apart,
        /// and FlashFile2 is not selected.
        /// </summary>
        public DataTable GetFirmwareVersions(float hardware, int devicetype)
        {
            string selectstatement = "SELECT FirmwareVersion, FlashNotes,FirmwareDate, BetaVersion from Firmware " +
                "WHERE HardwareVersion = @HardwareVersion AND DeviceType = @DeviceType" +
                " ORDER BY FirmwareVersion Desc ";

            using (SqlConnection selectConnection = new SqlConnection(connectionstring))
            {
                using (SqlCommand selectCommand = new SqlCommand(selectstatement, selectConnection))
                {
                    selectCommand.CommandType = CommandType.Text;
                    // The float is widened exactly as PushFirmwareVersion stores it, so the same
                    // hardware value matches the stored rows.
                    selectCommand.Parameters.AddWithValue("@HardwareVersion", (double)hardware);
                    selectCommand.Parameters.AddWithValue("@DeviceType", devicetype);
                    selectCommand.Connection.Open();
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(selectCommand);
                    // As in the single-row lookup, null means Fill failed, while an empty table
                    // means no matching rows.
                    try { da.Fill(dt); return dt; }
                    catch (Exception) { return null; }
                }
            }
        }

        #region Convert logs methods
        /// <summary>
        /// Maps PulserBus log entries to RenreTix ones. The output has the same count and order as
        /// the input, with a new object for each element. An empty list gives an empty list, and a
        /// null list throws at the foreach.
        /// </summary>
        public List<Metatron_RealTimeLog> ConvertRealTimeLog(List<RealTimeLog> rtl)
        {
            List<Metatron_RealTimeLog> nrtl = new List<Metatron_RealTimeLog>();

            foreach (RealTimeLog r in rtl)
            {
                Metatron_RealTimeLog nr = new Metatron_RealTimeLog();
                // Only the fields assigned here are carried over. A field added to either log type
                // must be copied here and in the reverse overload, or a round trip drops it.
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.memorytype = r.memorytype;
                nr.message = r.message;
                nr.powercycle = r.powercycle;
                nr.second = r.second;

                nrtl.Add(nr);
            }

            return nrtl;
        }

        /// <summary>
        /// The reverse of the overload above, copying the same eight log fields, including message,
        /// second and memorytype, from RenreTix entries into new PulserBus entries.
        /// </summary>
        public List<RealTimeLog> ConvertRealTimeLog(List<Metatron_RealTimeLog> rtl)
        {
            List<RealTimeLog> nrtl = new List<RealTimeLog>();

            foreach (Metatron_RealTimeLog r in rtl)
            {
                RealTimeLog nr = new RealTimeLog();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.memorytype = r.memorytype;
                nr.message = r.message;
                nr.powercycle = r.powercycle;
                nr.second = r.second;

                nrtl.Add(nr);
            }

            return nrtl;
        }

        /// <summary>
        /// Converts memory records to the RenreTix type. They carry a code instead of the message,
        /// second and memorytype fields that log entries have.
        /// </summary>
        public List<Metatron_RealTimeMemory> ConvertRealTimeLog(List<RealTimeMemory> rtl)
        {
            List<Metatron_RealTimeMemory> nrtl = new List<Metatron_RealTimeMemory>();

            foreach (RealTimeMemory r in rtl)
            {
                Metatron_RealTimeMemory nr = new Metatron_RealTimeMemory();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.code = r.code;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nrtl.Add(nr);
            }

            return nrtl;
        }

        /// <summary>
        /// Reverse memory conversion, copying the same six fields back into new PulserBus objects
        /// in input order.
        /// </summary>
        public List<RealTimeMemory> ConvertRealTimeLog(List<Metatron_RealTimeMemory> rtl)
        {
            List<RealTimeMemory> nrtl = new List<RealTimeMemory>();

            foreach (Metatron_RealTimeMemory r in rtl)
            {
                RealTimeMemory nr = new RealTimeMemory();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.code = r.code;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nrtl.Add(nr);
            }

            return nrtl;
        }

        /// <summary>
        /// Power-cycle records have the same six-field shape as memory records, with code, and are
        /// copied one to one.
        /// </summary>
        public List<Metatron_RealTimePowerCycle> ConvertRealTimeLog(List<RealTimePowerCycle> rtl)
        {
            List<Metatron_RealTimePowerCycle> nrtl = new List<Metatron_RealTimePowerCycle>();

            foreach (RealTimePowerCycle r in rtl)
            {
                Metatron_RealTimePowerCycle nr = new Metatron_RealTimePowerCycle();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.code = r.code;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nrtl.Add(nr);
            }

            return nrtl;
        }

        /// <summary>
        /// Reverse power-cycle conversion. Apart from the types, the body matches the forward
        /// version.
        /// </summary>
        public List<RealTimePowerCycle> ConvertRealTimeLog(List<Metatron_RealTimePowerCycle> rtl)
        {
            List<RealTimePowerCycle> nrtl = new List<RealTimePowerCycle>();

            foreach (Metatron_RealTimePowerCycle r in rtl)
            {
                RealTimePowerCycle nr = new RealTimePowerCycle();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.code = r.code;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nrtl.Add(nr);
            }

            return nrtl;
        }

        /// <summary>
        /// Time records, again six fields including code, copied into new RenreTix objects.
        /// </summary>
        public List<Metatron_RealTimeTime> ConvertRealTimeLog(List<RealTimeTime> rtl)
        {
            List<Metatron_RealTimeTime> nrtl = new List<Metatron_RealTimeTime>();

            foreach (RealTimeTime r in rtl)
            {
                Metatron_RealTimeTime nr = new Metatron_RealTimeTime();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.code = r.code;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Reverse time conversion back to the PulserBus type.
        /// </summary>
        public List<RealTimeTime> ConvertRealTimeLog(List<Metatron_RealTimeTime> rtl)
        {
            List<RealTimeTime> nrtl = new List<RealTimeTime>();

            foreach (Metatron_RealTimeTime r in rtl)
            {
                RealTimeTime nr = new RealTimeTime();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.code = r.code;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Pulse records carry the most fields here: the fourteen pulse measurements plus the five
        /// common header fields, nineteen assignments in all.
        /// </summary>
        public List<Metatron_RealTimePulse> ConvertRealTimeLog(List<RealTimePulse> rtl)
        {
            List<Metatron_RealTimePulse> nrtl = new List<Metatron_RealTimePulse>();

            foreach (RealTimePulse r in rtl)
            {
                Metatron_RealTimePulse nr=new Metatron_RealTimePulse();
                nr.servosweeppulse = r.servosweeppulse;
                nr.batteryvoltagemax = r.batteryvoltagemax;
                nr.batteryvoltagemin = r.batteryvoltagemin;
                nr.didnotclose = r.didnotclose;
                nr.didnotopen = r.didnotopen;
                nr.energyinpulse = r.energyinpulse;
                nr.homepulse = r.homepulse;
                nr.imaxclose = r.imaxclose;
                nr.imaxopen = r.imaxopen;
                nr.pulsewidth = r.pulsewidth;
                nr.pulsewidtherror = r.pulsewidtherror;
                nr.throatclearpulse = r.throatclearpulse;
                nr.timetoopen = r.timetoopen;
                nr.timetoclose = r.timetoclose;
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Reverse pulse conversion. servosweeppulse is assigned in a different position than in
        /// the forward method, but the same nineteen fields are copied.
        /// </summary>
        public List<RealTimePulse> ConvertRealTimeLog(List<Metatron_RealTimePulse> rtl)
        {
            List<RealTimePulse> nrtl = new List<RealTimePulse>();

            foreach (Metatron_RealTimePulse r in rtl)
            {
                RealTimePulse nr = new RealTimePulse();
                nr.batteryvoltagemax = r.batteryvoltagemax;
                nr.batteryvoltagemin = r.batteryvoltagemin;
                nr.didnotclose = r.didnotclose;
                nr.didnotopen = r.didnotopen;
                nr.energyinpulse = r.energyinpulse;
                nr.homepulse = r.homepulse;
                nr.imaxclose = r.imaxclose;
                nr.imaxopen = r.imaxopen;
                nr.pulsewidth = r.pulsewidth;
                nr.pulsewidtherror = r.pulsewidtherror;
                nr.throatclearpulse = r.throatclearpulse;
                nr.servosweeppulse = r.servosweeppulse;
                nr.timetoopen = r.timetoopen;
                nr.timetoclose = r.timetoclose;
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Flow records add only flowstate to the five common fields.
        /// </summary>
        public List<Metatron_RealTimeFlow> ConvertRealTimeLog(List<RealTimeFlow> rtl)
        {
            List<Metatron_RealTimeFlow> nrtl = new List<Metatron_RealTimeFlow>();

            foreach (RealTimeFlow r in rtl)
            {
                Metatron_RealTimeFlow nr = new Metatron_RealTimeFlow();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.flowstate = r.flowstate;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Reverse flow conversion.
        /// </summary>
        public List<RealTimeFlow> ConvertRealTimeLog(List<Metatron_RealTimeFlow> rtl)
        {
            List<RealTimeFlow> nrtl = new List<RealTimeFlow>();

            foreach (Metatron_RealTimeFlow r in rtl)
            {
                RealTimeFlow nr = new RealTimeFlow();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.flowstate = r.flowstate;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Flow-value records add the four variance fields, total and x, y, z, to the common
        /// fields.
        /// </summary>
        public List<Metatron_RealTimeFlowValues> ConvertRealTimeLog(List<RealTimeFlowValues> rtl)
        {
            List<Metatron_RealTimeFlowValues> nrtl = new List<Metatron_RealTimeFlowValues>();

            foreach (RealTimeFlowValues r in rtl)
            {
                Metatron_RealTimeFlowValues nr = new Metatron_RealTimeFlowValues();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nr.variancetotal = r.variancetotal;
                nr.variancex = r.variancex;
                nr.variancey = r.variancey;
                nr.variancez = r.variancez;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Reverse flow-value conversion. Any variance field left out here would come back with the
        /// target type's default.
        /// </summary>
        public List<RealTimeFlowValues> ConvertRealTimeLog(List<Metatron_RealTimeFlowValues> rtl)
        {
            List<RealTimeFlowValues> nrtl = new List<RealTimeFlowValues>();

            foreach (Metatron_RealTimeFlowValues r in rtl)
            {
                RealTimeFlowValues nr = new RealTimeFlowValues();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nr.variancetotal = r.variancetotal;
                nr.variancex = r.variancex;
                nr.variancey = r.variancey;
                nr.variancez = r.variancez;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Temperature records add a single temperature field.
        /// </summary>
        public List<Metatron_RealTimeTemperature> ConvertRealTimeLog(List<RealTimeTemperature> rtl)
        {
            List<Metatron_RealTimeTemperature> nrtl = new List<Metatron_RealTimeTemperature>();

            foreach (RealTimeTemperature r in rtl)
            {
                Metatron_RealTimeTemperature nr = new Metatron_RealTimeTemperature();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.temperature = r.temperature;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Reverse temperature conversion.
        /// </summary>
        public List<RealTimeTemperature> ConvertRealTimeLog(List<Metatron_RealTimeTemperature> rtl)
        {
            List<RealTimeTemperature> nrtl = new List<RealTimeTemperature>();

            foreach (Metatron_RealTimeTemperature r in rtl)
            {
                RealTimeTemperature nr = new RealTimeTemperature();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.temperature = r.temperature;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Voltage records add batteryvoltage.
        /// </summary>
        public List<Metatron_RealTimeVoltage> ConvertRealTimeLog(List<RealTimeVoltage> rtl)
        {
            List<Metatron_RealTimeVoltage> nrtl = new List<Metatron_RealTimeVoltage>();

            foreach (RealTimeVoltage r in rtl)
            {
                Metatron_RealTimeVoltage nr = new Metatron_RealTimeVoltage();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.batteryvoltage = r.batteryvoltage;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Reverse voltage conversion.
        /// </summary>
        public List<RealTimeVoltage> ConvertRealTimeLog(List<Metatron_RealTimeVoltage> rtl)
        {
            List<RealTimeVoltage> nrtl = new List<RealTimeVoltage>();

            foreach (Metatron_RealTimeVoltage r in rtl)
            {
                RealTimeVoltage nr = new RealTimeVoltage();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.batteryvoltage = r.batteryvoltage;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Vibration records add the axial and lateral readings.
        /// </summary>
        public List<Metatron_RealTimeVibration> ConvertRealTimeLog(List<RealTimeVibration> rtl)
        {
            List<Metatron_RealTimeVibration> nrtl = new List<Metatron_RealTimeVibration>();

            foreach (RealTimeVibration r in rtl)
            {
                Metatron_RealTimeVibration nr = new Metatron_RealTimeVibration();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.vibaxial = r.vibaxial;
                nr.viblateral = r.viblateral;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Reverse vibration conversion.
        /// </summary>
        public List<RealTimeVibration> ConvertRealTimeLog(List<Metatron_RealTimeVibration> rtl)
        {
            List<RealTimeVibration> nrtl = new List<RealTimeVibration>();

            foreach (Metatron_RealTimeVibration r in rtl)
            {
                RealTimeVibration nr = new RealTimeVibration();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.vibaxial = r.vibaxial;
                nr.viblateral = r.viblateral;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Shock records add eight fields: four peaks split by sign and axis, and four 10G and 20G
        /// fields for the axial and lateral axes.
        /// </summary>
        public List<Metatron_RealTimeShock> ConvertRealTimeLog(List<RealTimeShock> rtl)
        {
            List<Metatron_RealTimeShock> nrtl = new List<Metatron_RealTimeShock>();

            foreach (RealTimeShock r in rtl)
            {
                Metatron_RealTimeShock nr = new Metatron_RealTimeShock();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nr.peaknegativeaxial = r.peaknegativeaxial;
                nr.peaknegativelateral = r.peaknegativelateral;
                nr.peakpositiveaxial = r.peakpositiveaxial;
                nr.peakpositivelateral = r.peakpositivelateral;
                nr.shockaxial10G = r.shockaxial10G;
                nr.shockaxial20G = r.shockaxial20G;
                nr.shocklateral10G = r.shocklateral10G;
                nr.shocklateral20G = r.shocklateral20G;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Reverse shock conversion, with the same eight shock fields.
        /// </summary>
        public List<RealTimeShock> ConvertRealTimeLog(List<Metatron_RealTimeShock> rtl)
        {
            List<RealTimeShock> nrtl = new List<RealTimeShock>();

            foreach (Metatron_RealTimeShock r in rtl)
            {
                RealTimeShock nr = new RealTimeShock();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;

                nr.peaknegativeaxial = r.peaknegativeaxial;
                nr.peaknegativelateral = r.peaknegativelateral;
                nr.peakpositiveaxial = r.peakpositiveaxial;
                nr.peakpositivelateral = r.peakpositivelateral;
                nr.shockaxial10G = r.shockaxial10G;
                nr.shockaxial20G = r.shockaxial20G;
                nr.shocklateral10G = r.shocklateral10G;
                nr.shocklateral20G = r.shocklateral20G;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Gamma records add gammapersecond.
        /// </summary>
        public List<Metatron_RealTimeGamma> ConvertRealTimeLog(List<RealTimeGamma> rtl)
        {
            List<Metatron_RealTimeGamma> nrtl = new List<Metatron_RealTimeGamma>();

            foreach (RealTimeGamma r in rtl)
            {
                Metatron_RealTimeGamma nr = new Metatron_RealTimeGamma();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.gammapersecond = r.gammapersecond;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Reverse gamma conversion.
        /// </summary>
        public List<RealTimeGamma> ConvertRealTimeLog(List<Metatron_RealTimeGamma> rtl)
        {
            List<RealTimeGamma> nrtl = new List<RealTimeGamma>();

            foreach (Metatron_RealTimeGamma r in rtl)
            {
                RealTimeGamma nr = new RealTimeGamma();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.gammapersecond = r.gammapersecond;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Converts RenreTix G-value records to PulserBus, copying GX, GY and GZ. The overload
        /// below goes the other way.
        /// </summary>
        public List<RealTimeGValues> ConvertRealTimeLog(List<Metatron_RealTimeGValues> rtl)
        {
            List<RealTimeGValues> nrtl = new List<RealTimeGValues>();

            foreach (Metatron_RealTimeGValues r in rtl)
            {
                RealTimeGValues nr = new RealTimeGValues();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.GX = r.GX;
                nr.GY = r.GY;
                nr.GZ = r.GZ;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// PulserBus to RenreTix for G values, so G values, unlike the record kinds that follow,
        /// can make a round trip.
        /// </summary>
        public List<Metatron_RealTimeGValues> ConvertRealTimeLog(List<RealTimeGValues> rtl)
        {
            List<Metatron_RealTimeGValues> nrtl = new List<Metatron_RealTimeGValues>();

            foreach (RealTimeGValues r in rtl)
            {
                Metatron_RealTimeGValues nr = new Metatron_RealTimeGValues();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.GX = r.GX;
                nr.GY = r.GY;
                nr.GZ = r.GZ;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// H-value records are converted only from RenreTix to PulserBus. This file has no overload
        /// for the opposite direction.
        /// </summary>
        public List<RealTimeHValues> ConvertRealTimeLog(List<Metatron_RealTimeHValues> rtl)
        {
            List<RealTimeHValues> nrtl = new List<RealTimeHValues>();

            foreach (Metatron_RealTimeHValues r in rtl)
            {
                RealTimeHValues nr = new RealTimeHValues();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.HX = r.HX;
                nr.HY = r.HY;
                nr.HZ = r.HZ;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Directional records combine the G and H axes, six values plus the common fields, and are
        /// converted only toward PulserBus.
        /// </summary>
        public List<RealTimeDirectionalValues> ConvertRealTimeLog(List<Metatron_RealTimeDirectionalValues> rtl)
        {
            List<RealTimeDirectionalValues> nrtl = new List<RealTimeDirectionalValues>();

            foreach (Metatron_RealTimeDirectionalValues r in rtl)
            {
                RealTimeDirectionalValues nr = new RealTimeDirectionalValues();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.GX = r.GX;
                nr.GY = r.GY;
                nr.GZ = r.GZ;
                nr.HX = r.HX;
                nr.HY = r.HY;
                nr.HZ = r.HZ;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Packet-count records, converted only toward PulserBus.
        /// </summary>
        public List<RealTimePacketsReceived> ConvertRealTimeLog(List<Metatron_RealTimePacketsReceived> rtl)
        {
            List<RealTimePacketsReceived> nrtl = new List<RealTimePacketsReceived>();

            foreach (Metatron_RealTimePacketsReceived r in rtl)
            {
                RealTimePacketsReceived nr = new RealTimePacketsReceived();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.PacketsReceived = r.PacketsReceived;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Rotational-speed records, converted only toward PulserBus.
        /// </summary>
        public List<RealTimeRotationalSpeed> ConvertRealTimeLog(List<Metatron_RealTimeRotationalSpeed> rtl)
        {
            List<RealTimeRotationalSpeed> nrtl = new List<RealTimeRotationalSpeed>();

            foreach (Metatron_RealTimeRotationalSpeed r in rtl)
            {
                RealTimeRotationalSpeed nr = new RealTimeRotationalSpeed();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.RotationalSpeed = r.RotationalSpeed;

                nrtl.Add(nr);
            }
            return nrtl;
        }

        /// <summary>
        /// Rotation-state records copy rotatestate and are converted only toward PulserBus, like
        /// the four kinds just above.
        /// </summary>
        public List<RealTimeRotationState> ConvertRealTimeLog(List<Metatron_RealTimeRotationState> rtl)
        {
            List<RealTimeRotationState> nrtl = new List<RealTimeRotationState>();

            foreach (Metatron_RealTimeRotationState r in rtl)
            {
                RealTimeRotationState nr = new RealTimeRotationState();
                nr.checksum = r.checksum;
                nr.checksumcorrect = r.checksumcorrect;
                nr.ID = r.ID;
                nr.logtime = r.logtime;
                nr.powercycle = r.powercycle;
                nr.rotatestate = r.rotatestate;

                nrtl.Add(nr);
            }
            return nrtl;
        }
        #endregion
    }
}
