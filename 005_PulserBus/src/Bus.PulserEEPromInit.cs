/*
 * Fills the Pulser_EEProm descriptor table with a label, an EEPROM Location, a display Type, flags
 * and a Default for each EEPROM enum entry. The first loop gives every slot the same baseline.
 * Block after block then overwrites Name, Location, Type and chosen flags or defaults for each
 * row. A final loop hides all part-serial rows and keeps Download only where Location is a
 * multiple of four. InitVendors is called partway through, once the Vendor ID row is filled.
 * Nothing here allocates, so the table must already hold EEPROM.Length elements.
 */
namespace PulserBus
{
    public partial class Bus
    {
        /// <summary>
        /// Rewrites the descriptor table in place and returns nothing; callers read Pulser_EEProm
        /// afterwards. Order matters because later statements overwrite earlier ones: the baseline
        /// loop runs first, single rows then replace parts of it, and the part-serial loop near the
        /// end overrides Visible and Download for the rows it covers. The baseline loop never
        /// resets Name, Location or Type. On a repeat call, any enum member not assigned below
        /// keeps those three fields from before, while Data, Visible, Download and Default are
        /// reset on every call.
        /// </summary>
        public void InitPulserEEProm()
        {
            // The bound is the integer value of EEPROM.Length, so the loop visits indexes 0
            // through Length−1. That works as a count only while Length stays after every real
            // entry in the enum. Pulser_EEProm must already have at least that many elements:
            // indexing past its end throws, and the rows after the failing index keep their
            // previous state. If the elements are reference types, each must also be non-null
            // before this runs.
            for (int x = 0; x < (int)EEPROM.Length; x++)
            {
                // Data starts at zero for every row. Within this method, only the seven vibration
                // rows (which copy their Default into Data) and the sixteen TemperatureSet rows
                // (which set Data to 0xFFFFFFFF) replace this value. Every other row assigned here
                // finishes with Data equal to 0, unless InitVendors changes it.
                Pulser_EEProm[x].Data.asLong = 0;
                // Every row starts visible and flagged for Download. Rows that must be hidden or
                // excluded turn these off explicitly further down. A member added to the enum
                // without its own block below is therefore visible and flagged for download by
                // default, with whatever Name, Location and Type it already had.
                Pulser_EEProm[x].Visible = true;
                Pulser_EEProm[x].Download = true;
                // All-ones baseline default. Any row below that never writes Default keeps
                // 0xFFFFFFFF: for example Serial Number, the revision rows, the Date and Time
                // rows, Vendor ID, Device Type, the drive distances, Enable Coast Flag and
                // SenseiDualQuadFlag. Rows that write only Default.asunsignedshort0, asSignedLong
                // or asfloat change just that view of Default. What the rest of Default then holds
                // depends on how its type lays out those fields.
                Pulser_EEProm[x].Default.asLong = 0xFFFFFFFF;

            }

            // Location is set to the enum value itself here, the pattern used by most rows up to
            // the vibration block and by several later ones. For those rows the order of members
            // in EEPROM doubles as the address map, so inserting or reordering enum members moves
            // their Location. Rows given literal Locations further down, such as 65 to 79, 160 to
            // 255 or 400 to 404, do not move with the enum.
            Pulser_EEProm[(int)EEPROM.SerialNum].Name = "Serial Number";
            Pulser_EEProm[(int)EEPROM.SerialNum].Location = (int)EEPROM.SerialNum;
            // Serial Number writes no Default, so it keeps the 0xFFFFFFFF baseline and Data stays
            // 0. The same UnSignedLong Type is used below for Lifetime Number of Pulses and Job
            // Number of Pulses.
            Pulser_EEProm[(int)EEPROM.SerialNum].Type = EEPromType.UnSignedLong;

            // The firmware revision gets its own Type, FirmwareFloat, rather than the plain Float
            // used for temperatures and the gain factor. Code that interprets rows by Type can
            // therefore handle it apart from ordinary floats.
            Pulser_EEProm[(int)EEPROM.FirmwareRev].Name = "Firmware Rev";
            Pulser_EEProm[(int)EEPROM.FirmwareRev].Location = (int)EEPROM.FirmwareRev;
            Pulser_EEProm[(int)EEPROM.FirmwareRev].Type = EEPromType.FirmwareFloat;

            // The hardware revision likewise has a separate HardwareFloat Type, distinct from both
            // Float and FirmwareFloat. Like the firmware row above, it sets no Default and keeps
            // the baseline.
            Pulser_EEProm[(int)EEPROM.HardwareRev].Name = "Hardware Rev";
            Pulser_EEProm[(int)EEPROM.HardwareRev].Location = (int)EEPROM.HardwareRev;
            Pulser_EEProm[(int)EEPROM.HardwareRev].Type = EEPromType.HardwareFloat;

            // Date Built and Date Communicated both use EEPromType.Date, as does Job Date Reset
            // further down. None of the three assigns a Default, so all keep the 0xFFFFFFFF
            // baseline.
            Pulser_EEProm[(int)EEPROM.DateBuilt].Name = "Date Built";
            Pulser_EEProm[(int)EEPROM.DateBuilt].Location = (int)EEPROM.DateBuilt;
            Pulser_EEProm[(int)EEPROM.DateBuilt].Type = EEPromType.Date;

            // Date Communicated repeats the Date Built pattern, with its Location taken from its
            // own enum value.
            Pulser_EEProm[(int)EEPROM.DateCommunicated].Name = "Date Communicated";
            Pulser_EEProm[(int)EEPROM.DateCommunicated].Location = (int)EEPROM.DateCommunicated;
            Pulser_EEProm[(int)EEPROM.DateCommunicated].Type = EEPromType.Date;

            // The three lifetime time counters use EEPromType.Time. The job counters for
            // powered-on and circulating time use the same Type, so each job value is represented
            // like its lifetime counterpart. None of these rows sets a Default.
            Pulser_EEProm[(int)EEPROM.LifetimeCirculatingTime].Name = "Lifetime Circulating Time";
            Pulser_EEProm[(int)EEPROM.LifetimeCirculatingTime].Location = (int)EEPROM.LifetimeCirculatingTime;
            Pulser_EEProm[(int)EEPROM.LifetimeCirculatingTime].Type = EEPromType.Time;

            Pulser_EEProm[(int)EEPROM.LifetimePoweredOnTime].Name = "Lifetime Powered On Time";
            Pulser_EEProm[(int)EEPROM.LifetimePoweredOnTime].Location = (int)EEPROM.LifetimePoweredOnTime;
            Pulser_EEProm[(int)EEPROM.LifetimePoweredOnTime].Type = EEPromType.Time;

            // The alternative circulating-time counter is the third Time row in this group. It has
            // no job counterpart among the job rows assigned below.
            Pulser_EEProm[(int)EEPROM.LifetimeAlternativeCirculatingTime].Name = "Lifetime Alternative Circulating Time";
            Pulser_EEProm[(int)EEPROM.LifetimeAlternativeCirculatingTime].Location = (int)EEPROM.LifetimeAlternativeCirculatingTime;
            Pulser_EEProm[(int)EEPROM.LifetimeAlternativeCirculatingTime].Type = EEPromType.Time;

            // EEPROM Time is the only row in this opening group with a non-baseline Default. The
            // value 10 is written through asLong, the same view the baseline loop used, so it
            // fully replaces the 0xFFFFFFFF set there.
            Pulser_EEProm[(int)EEPROM.EEPROMTime].Name = "EEPROM Time";
            Pulser_EEProm[(int)EEPROM.EEPROMTime].Location = (int)EEPROM.EEPROMTime;
            Pulser_EEProm[(int)EEPROM.EEPROMTime].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.EEPROMTime].Default.asLong = 10;

            // Vendor ID has its own VendorId Type. With no Default written, it keeps the
            // 0xFFFFFFFF baseline.
            Pulser_EEProm[(int)EEPROM.VendorId].Name = "Vendor ID";
            Pulser_EEProm[(int)EEPROM.VendorId].Location = (int)EEPROM.VendorId;
            Pulser_EEProm[(int)EEPROM.VendorId].Type = EEPromType.VendorId;

            // InitVendors runs after the Vendor ID row has its Name, Location and Type, and before
            // any row from Lifetime Number of Pulses onward is filled. Anything it reads from
            // Pulser_EEProm sees the finished rows above but only baseline or earlier values for
            // the rows below. Any field it sets on a later row survives unless a statement below
            // assigns that same field.
            InitVendors();

            // Lifetime Number of Pulses and Lifetime Energy Used are matched by job counters
            // further down with the same Types, UnSignedLong and energy_mAs. Neither sets a
            // Default.
            Pulser_EEProm[(int)EEPROM.LifetimeNumPulses].Name = "Lifetime Number of Pulses";
            Pulser_EEProm[(int)EEPROM.LifetimeNumPulses].Location = (int)EEPROM.LifetimeNumPulses;
            Pulser_EEProm[(int)EEPROM.LifetimeNumPulses].Type = EEPromType.UnSignedLong;

            // Energy rows use the energy_mAs Type, shared only with Job Energy Used below. That
            // Type, not the Name, decides how the value is interpreted by code that goes by Type.
            Pulser_EEProm[(int)EEPROM.LifetimeEnergyUsed].Name = "Lifetime Energy Used";
            Pulser_EEProm[(int)EEPROM.LifetimeEnergyUsed].Location = (int)EEPROM.LifetimeEnergyUsed;
            Pulser_EEProm[(int)EEPROM.LifetimeEnergyUsed].Type = EEPromType.energy_mAs;

            // Device Type has its own EEPromType.DeviceType and keeps the baseline Default.
            Pulser_EEProm[(int)EEPROM.DeviceType].Name = "Device Type";
            Pulser_EEProm[(int)EEPROM.DeviceType].Location = (int)EEPROM.DeviceType;
            Pulser_EEProm[(int)EEPROM.DeviceType].Type = EEPromType.DeviceType;

            // The job rows repeat the lifetime set with the same Types: pulses as UnSignedLong,
            // powered-on and circulating time as Time, energy as energy_mAs, plus a Date for the
            // job reset. All use their enum value as Location and keep the 0xFFFFFFFF baseline
            // Default.
            Pulser_EEProm[(int)EEPROM.JobNumPulses].Name = "Job Number of Pulses";
            Pulser_EEProm[(int)EEPROM.JobNumPulses].Location = (int)EEPROM.JobNumPulses;
            Pulser_EEProm[(int)EEPROM.JobNumPulses].Type = EEPromType.UnSignedLong;

            Pulser_EEProm[(int)EEPROM.JobPoweredOnTime].Name = "Job Powered On Time";
            Pulser_EEProm[(int)EEPROM.JobPoweredOnTime].Location = (int)EEPROM.JobPoweredOnTime;
            Pulser_EEProm[(int)EEPROM.JobPoweredOnTime].Type = EEPromType.Time;

            Pulser_EEProm[(int)EEPROM.JobCirculatingTime].Name = "Job Circulating Time";
            Pulser_EEProm[(int)EEPROM.JobCirculatingTime].Location = (int)EEPROM.JobCirculatingTime;
            Pulser_EEProm[(int)EEPROM.JobCirculatingTime].Type = EEPromType.Time;

            Pulser_EEProm[(int)EEPROM.JobEnergyUsed].Name = "Job Energy Used";
            Pulser_EEProm[(int)EEPROM.JobEnergyUsed].Location = (int)EEPROM.JobEnergyUsed;
            Pulser_EEProm[(int)EEPROM.JobEnergyUsed].Type = EEPromType.energy_mAs;

            // Job Date Reset is the third Date row and, like the other two, writes no Default.
            Pulser_EEProm[(int)EEPROM.JobDateReset].Name = "Job Date Reset";
            Pulser_EEProm[(int)EEPROM.JobDateReset].Location = (int)EEPROM.JobDateReset;
            Pulser_EEProm[(int)EEPROM.JobDateReset].Type = EEPromType.Date;

            // Job Highest Temperature and Highest Temperature below are both Float rows with no
            // Default of their own. Their Default therefore holds the 0xFFFFFFFF pattern written
            // through asLong by the baseline loop, not a number assigned through asfloat.
            Pulser_EEProm[(int)EEPROM.JobHighestTemperature].Name = "Job Highest Temperature";
            Pulser_EEProm[(int)EEPROM.JobHighestTemperature].Location = (int)EEPROM.JobHighestTemperature;
            Pulser_EEProm[(int)EEPROM.JobHighestTemperature].Type = EEPromType.Float;

            // The Name string is the plural "Reset Counts" while the member is ResetCount. Any
            // lookup by Name must use that plural text. The Type is UnSignedInt, unlike the
            // UnSignedLong pulse counters.
            Pulser_EEProm[(int)EEPROM.ResetCount].Name = "Reset Counts";
            Pulser_EEProm[(int)EEPROM.ResetCount].Location = (int)EEPROM.ResetCount;
            Pulser_EEProm[(int)EEPROM.ResetCount].Type = EEPromType.UnSignedInt;

            Pulser_EEProm[(int)EEPROM.HighestTemperature].Name = "Highest Temperature";
            Pulser_EEProm[(int)EEPROM.HighestTemperature].Location = (int)EEPROM.HighestTemperature;
            Pulser_EEProm[(int)EEPROM.HighestTemperature].Type = EEPromType.Float;

            // Drive Distance Open, and Drive Distance Close below, are UnSignedInt rows with no
            // Default. Unlike the neighbouring current limits, they keep the 0xFFFFFFFF baseline.
            Pulser_EEProm[(int)EEPROM.DriveDistanceOpen].Name = "Drive Distance Open";
            Pulser_EEProm[(int)EEPROM.DriveDistanceOpen].Location = (int)EEPROM.DriveDistanceOpen;
            Pulser_EEProm[(int)EEPROM.DriveDistanceOpen].Type = EEPromType.UnSignedInt;

            // The open current limit defaults to 1000 counts, written only through
            // asunsignedshort0. Rows that assign asLong replace the whole value the baseline loop
            // put there. This one writes just that view, so the rest of Default keeps the loop's
            // bits unless asunsignedshort0 shares that storage.
            Pulser_EEProm[(int)EEPROM.CurrentLimitOpen].Name = "Current Limit Open [Counts]";
            Pulser_EEProm[(int)EEPROM.CurrentLimitOpen].Location = (int)EEPROM.CurrentLimitOpen;
            Pulser_EEProm[(int)EEPROM.CurrentLimitOpen].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CurrentLimitOpen].Default.asunsignedshort0 = 1000;

            // The close limit mirrors the open one: same Type, same 1000-count default through
            // asunsignedshort0, and both stay visible and flagged for download.
            Pulser_EEProm[(int)EEPROM.CurrentLimitClose].Name = "Current Limit Close [Counts]";
            Pulser_EEProm[(int)EEPROM.CurrentLimitClose].Location = (int)EEPROM.CurrentLimitClose;
            Pulser_EEProm[(int)EEPROM.CurrentLimitClose].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CurrentLimitClose].Default.asunsignedshort0 = 1000;

            Pulser_EEProm[(int)EEPROM.DriveDistanceClose].Name = "Drive Distance Close";
            Pulser_EEProm[(int)EEPROM.DriveDistanceClose].Location = (int)EEPROM.DriveDistanceClose;
            Pulser_EEProm[(int)EEPROM.DriveDistanceClose].Type = EEPromType.UnSignedInt;

            // Enable Coast Flag turns Visible off while Download keeps its baseline true. The two
            // flags are set independently, and this row has one without the other. It writes no
            // Default, so it keeps 0xFFFFFFFF.
            Pulser_EEProm[(int)EEPROM.EnableCoastFlag].Name = "Enable Coast Flag";
            Pulser_EEProm[(int)EEPROM.EnableCoastFlag].Location = (int)EEPROM.EnableCoastFlag;
            Pulser_EEProm[(int)EEPROM.EnableCoastFlag].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.EnableCoastFlag].Visible = false;

            // The eight coast rows that follow are all hidden, and all keep Download true. On the
            // open side the defaults are 40 counts with a minimum of 10, a maximum of 100 and a
            // delta of 10, each written through asunsignedshort0.
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsDefault].Name = "Coast Open Counts Default";
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsDefault].Location = (int)EEPROM.CoastOpenCountsDefault;
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsDefault].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsDefault].Visible = false;
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsDefault].Default.asunsignedshort0 = 40;

            // Open-side minimum, 10, written through asunsignedshort0 like the other coast values.
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsMin].Name = "Coast Open Counts Min";
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsMin].Location = (int)EEPROM.CoastOpenCountsMin;
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsMin].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsMin].Visible = false;
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsMin].Default.asunsignedshort0 = 10;

            // Open-side maximum, 100. The close side below uses the same maximum.
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsMax].Name = "Coast Open Counts Max";
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsMax].Location = (int)EEPROM.CoastOpenCountsMax;
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsMax].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsMax].Visible = false;
            Pulser_EEProm[(int)EEPROM.CoastOpenCountsMax].Default.asunsignedshort0 = 100;

            // Open-side delta, 10. The close side below uses the same delta.
            Pulser_EEProm[(int)EEPROM.CoastOpenDeltaDefault].Name = "Coast Open Delta Default";
            Pulser_EEProm[(int)EEPROM.CoastOpenDeltaDefault].Location = (int)EEPROM.CoastOpenDeltaDefault;
            Pulser_EEProm[(int)EEPROM.CoastOpenDeltaDefault].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CoastOpenDeltaDefault].Visible = false;
            Pulser_EEProm[(int)EEPROM.CoastOpenDeltaDefault].Default.asunsignedshort0 = 10;

            // The close side uses the same four-row layout, with a default of 10 counts, a minimum
            // of 20, a maximum of 100 and a delta of 10. As on the open side, each value is
            // written through asunsignedshort0 only.
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsDefault].Name = "Coast Close Counts Default";
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsDefault].Location = (int)EEPROM.CoastCloseCountsDefault;
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsDefault].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsDefault].Visible = false;
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsDefault].Default.asunsignedshort0 = 10;

            // Close-side minimum, 20, hidden like the rest of the coast block.
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsMin].Name = "Coast Close Counts Min";
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsMin].Location = (int)EEPROM.CoastCloseCountsMin;
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsMin].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsMin].Visible = false;
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsMin].Default.asunsignedshort0 = 20;

            // Close-side maximum, 100, equal to the open-side maximum.
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsMax].Name = "Coast Close Counts Max";
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsMax].Location = (int)EEPROM.CoastCloseCountsMax;
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsMax].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsMax].Visible = false;
            Pulser_EEProm[(int)EEPROM.CoastCloseCountsMax].Default.asunsignedshort0 = 100;

            // Close-side delta, 10, equal to the open-side delta.
            Pulser_EEProm[(int)EEPROM.CoastCloseDeltaDefault].Name = "Coast Close Delta Default";
            Pulser_EEProm[(int)EEPROM.CoastCloseDeltaDefault].Location = (int)EEPROM.CoastCloseDeltaDefault;
            Pulser_EEProm[(int)EEPROM.CoastCloseDeltaDefault].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CoastCloseDeltaDefault].Visible = false;
            Pulser_EEProm[(int)EEPROM.CoastCloseDeltaDefault].Default.asunsignedshort0 = 10;

            // Full Open Position and Safety Open Position are hidden and, unlike the coast rows,
            // also have Download turned off. Their defaults are 200 and 180, so the safety
            // position defaults 20 lower than the full-open position.
            Pulser_EEProm[(int)EEPROM.FullOpenPosition].Name = "Full Open Position";
            Pulser_EEProm[(int)EEPROM.FullOpenPosition].Location = (int)EEPROM.FullOpenPosition;
            Pulser_EEProm[(int)EEPROM.FullOpenPosition].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.FullOpenPosition].Visible = false;
            Pulser_EEProm[(int)EEPROM.FullOpenPosition].Download = false;
            Pulser_EEProm[(int)EEPROM.FullOpenPosition].Default.asunsignedshort0 = 200;

            // Same hidden, non-downloaded flag pair as Full Open Position, with a default of 180
            // through asunsignedshort0.
            Pulser_EEProm[(int)EEPROM.SafetyOpenPosition].Name = "Safety Open Position";
            Pulser_EEProm[(int)EEPROM.SafetyOpenPosition].Location = (int)EEPROM.SafetyOpenPosition;
            Pulser_EEProm[(int)EEPROM.SafetyOpenPosition].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.SafetyOpenPosition].Visible = false;
            Pulser_EEProm[(int)EEPROM.SafetyOpenPosition].Download = false;
            Pulser_EEProm[(int)EEPROM.SafetyOpenPosition].Default.asunsignedshort0 = 180;

            // Flow Use Axes has its own Axes Type. Its Default is Axes.NONE cast to uint and
            // stored through asLong, so the stored number is whatever integer the Axes enum gives
            // NONE.
            Pulser_EEProm[(int)EEPROM.FlowUseAxes].Name = "Flow Use Axes";
            Pulser_EEProm[(int)EEPROM.FlowUseAxes].Location = (int)EEPROM.FlowUseAxes;
            Pulser_EEProm[(int)EEPROM.FlowUseAxes].Type = EEPromType.Axes;
            Pulser_EEProm[(int)EEPROM.FlowUseAxes].Default.asLong = (uint)Axes.NONE;

            // Number Of Axes defaults to 3 through asLong. It is hidden and excluded from
            // download, the same flag pair as the two open-position rows above.
            Pulser_EEProm[(int)EEPROM.NumberOfAxes].Name = "Number Of Axes";
            Pulser_EEProm[(int)EEPROM.NumberOfAxes].Location = (int)EEPROM.NumberOfAxes;
            Pulser_EEProm[(int)EEPROM.NumberOfAxes].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.NumberOfAxes].Default.asLong = 3;
            Pulser_EEProm[(int)EEPROM.NumberOfAxes].Visible = false;
            Pulser_EEProm[(int)EEPROM.NumberOfAxes].Download = false;

            // Flow On Periods, and Flow Off Periods below, both default to 3 through asLong and
            // stay visible and flagged for download.
            Pulser_EEProm[(int)EEPROM.FlowOnPeriods].Name = "Flow On Periods";
            Pulser_EEProm[(int)EEPROM.FlowOnPeriods].Location = (int)EEPROM.FlowOnPeriods;
            Pulser_EEProm[(int)EEPROM.FlowOnPeriods].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.FlowOnPeriods].Default.asLong = 3;

            Pulser_EEProm[(int)EEPROM.FlowOffPeriods].Name = "Flow Off Periods";
            Pulser_EEProm[(int)EEPROM.FlowOffPeriods].Location = (int)EEPROM.FlowOffPeriods;
            Pulser_EEProm[(int)EEPROM.FlowOffPeriods].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.FlowOffPeriods].Default.asLong = 3;

            // The three per-axis flow thresholds share the UnSignedLong Type and a default of 500
            // each, so X, Y and Z start out equal.
            Pulser_EEProm[(int)EEPROM.FlowXThreshold].Name = "Flow XThreshold";
            Pulser_EEProm[(int)EEPROM.FlowXThreshold].Location = (int)EEPROM.FlowXThreshold;
            Pulser_EEProm[(int)EEPROM.FlowXThreshold].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.FlowXThreshold].Default.asLong = 500;

            // Y threshold, 500, same as X and Z.
            Pulser_EEProm[(int)EEPROM.FlowYThreshold].Name = "Flow YThreshold";
            Pulser_EEProm[(int)EEPROM.FlowYThreshold].Location = (int)EEPROM.FlowYThreshold;
            Pulser_EEProm[(int)EEPROM.FlowYThreshold].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.FlowYThreshold].Default.asLong = 500;

            // Z threshold, 500, the last of the three equal defaults.
            Pulser_EEProm[(int)EEPROM.FlowZThreshold].Name = "Flow ZThreshold";
            Pulser_EEProm[(int)EEPROM.FlowZThreshold].Location = (int)EEPROM.FlowZThreshold;
            Pulser_EEProm[(int)EEPROM.FlowZThreshold].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.FlowZThreshold].Default.asLong = 500;

            // Throat clear starts disabled. Its Type is EnabledDisabled, and the Default is the
            // integer value of Enable.Disabled cast to int before it is stored through asLong.
            Pulser_EEProm[(int)EEPROM.ThroatClearEnable].Name = "Throat Clear Enable";
            Pulser_EEProm[(int)EEPROM.ThroatClearEnable].Location = (int)EEPROM.ThroatClearEnable;
            Pulser_EEProm[(int)EEPROM.ThroatClearEnable].Type = EEPromType.EnabledDisabled;
            Pulser_EEProm[(int)EEPROM.ThroatClearEnable].Default.asLong = (int)Enable.Disabled;

            // The number of pulses defaults to 3 and the delay to 15 seconds. Both use
            // UnSignedChar, while the pulse width and pulse delay below use UnSignedInt, with the
            // millisecond units given in brackets in their Names.
            Pulser_EEProm[(int)EEPROM.ThroatClearNumberofPulses].Name = "Throat Clear Number of Pulses";
            Pulser_EEProm[(int)EEPROM.ThroatClearNumberofPulses].Location = (int)EEPROM.ThroatClearNumberofPulses;
            Pulser_EEProm[(int)EEPROM.ThroatClearNumberofPulses].Type = EEPromType.UnSignedChar;
            Pulser_EEProm[(int)EEPROM.ThroatClearNumberofPulses].Default.asLong = 3;

            // The bracketed "[s]" in the Name is the only place this code records the unit. The
            // default of 15 is stored through asLong.
            Pulser_EEProm[(int)EEPROM.ThroatClearDelaySeconds].Name = "Throat Clear Delay Seconds [s]";
            Pulser_EEProm[(int)EEPROM.ThroatClearDelaySeconds].Location = (int)EEPROM.ThroatClearDelaySeconds;
            Pulser_EEProm[(int)EEPROM.ThroatClearDelaySeconds].Type = EEPromType.UnSignedChar;
            Pulser_EEProm[(int)EEPROM.ThroatClearDelaySeconds].Default.asLong = 15;

            // Pulse width defaults to 1000 ms and pulse delay to 2000 ms, both through asLong.
            Pulser_EEProm[(int)EEPROM.ThroatClearPulseWidth].Name = "Throat Clear Pulse Width [ms]";
            Pulser_EEProm[(int)EEPROM.ThroatClearPulseWidth].Location = (int)EEPROM.ThroatClearPulseWidth;
            Pulser_EEProm[(int)EEPROM.ThroatClearPulseWidth].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.ThroatClearPulseWidth].Default.asLong = 1000;

            // Throat-clear pulse delay, 2000 ms, twice the default pulse width above.
            Pulser_EEProm[(int)EEPROM.ThroatClearPulseDelay].Name = "Throat Clear Pulse Delay [ms]";
            Pulser_EEProm[(int)EEPROM.ThroatClearPulseDelay].Location = (int)EEPROM.ThroatClearPulseDelay;
            Pulser_EEProm[(int)EEPROM.ThroatClearPulseDelay].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.ThroatClearPulseDelay].Default.asLong = 2000;

            // Servo sweep repeats the throat-clear five-row layout with the same Types in the same
            // order: EnabledDisabled, two UnSignedChar rows, then two UnSignedInt rows in
            // milliseconds. It also starts disabled.
            Pulser_EEProm[(int)EEPROM.ServoSweepEnable].Name = "Servo Sweep Enable";
            Pulser_EEProm[(int)EEPROM.ServoSweepEnable].Location = (int)EEPROM.ServoSweepEnable;
            Pulser_EEProm[(int)EEPROM.ServoSweepEnable].Type = EEPromType.EnabledDisabled;
            Pulser_EEProm[(int)EEPROM.ServoSweepEnable].Default.asLong = (int)Enable.Disabled;

            // Servo sweep defaults are 172 pulses, a 5 s delay, a 500 ms width and a 3000 ms delay
            // between pulses. All five rows stay visible and flagged for download.
            Pulser_EEProm[(int)EEPROM.ServoSweepNumberofPulses].Name = "Servo Sweep Number of Pulses";
            Pulser_EEProm[(int)EEPROM.ServoSweepNumberofPulses].Location = (int)EEPROM.ServoSweepNumberofPulses;
            Pulser_EEProm[(int)EEPROM.ServoSweepNumberofPulses].Type = EEPromType.UnSignedChar;
            Pulser_EEProm[(int)EEPROM.ServoSweepNumberofPulses].Default.asLong = 172;

            Pulser_EEProm[(int)EEPROM.ServoSweepDelaySeconds].Name = "Servo Sweep Delay Seconds [s]";
            Pulser_EEProm[(int)EEPROM.ServoSweepDelaySeconds].Location = (int)EEPROM.ServoSweepDelaySeconds;
            Pulser_EEProm[(int)EEPROM.ServoSweepDelaySeconds].Type = EEPromType.UnSignedChar;
            Pulser_EEProm[(int)EEPROM.ServoSweepDelaySeconds].Default.asLong = 5;

            // Servo sweep pulse width, 500 ms, half the throat-clear width of 1000 ms.
            Pulser_EEProm[(int)EEPROM.ServoSweepPulseWidth].Name = "Servo Sweep Pulse Width [ms]";
            Pulser_EEProm[(int)EEPROM.ServoSweepPulseWidth].Location = (int)EEPROM.ServoSweepPulseWidth;
            Pulser_EEProm[(int)EEPROM.ServoSweepPulseWidth].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.ServoSweepPulseWidth].Default.asLong = 500;

            // Servo sweep pulse delay, 3000 ms, six times its 500 ms width.
            Pulser_EEProm[(int)EEPROM.ServoSweepPulseDelay].Name = "Servo Sweep Pulse Delay [ms]";
            Pulser_EEProm[(int)EEPROM.ServoSweepPulseDelay].Location = (int)EEPROM.ServoSweepPulseDelay;
            Pulser_EEProm[(int)EEPROM.ServoSweepPulseDelay].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.ServoSweepPulseDelay].Default.asLong = 3000;


            // Vibration Enable is an UnSignedInt row, not an EnabledDisabled one, but it still
            // defaults to Enable.Enabled cast to uint. Unlike earlier rows, Data is seeded from
            // Default straight away. Every vibration row repeats that copy, so these seven rows
            // end with their defaults in Data instead of the 0 from the baseline loop.
            Pulser_EEProm[(int)EEPROM.VibrationEnable].Name = "Vibration Enable";
            Pulser_EEProm[(int)EEPROM.VibrationEnable].Location = (int)EEPROM.VibrationEnable;
            Pulser_EEProm[(int)EEPROM.VibrationEnable].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.VibrationEnable].Default.asLong = (uint)Enable.Enabled;
            // The copy reads Default.asLong, so it must follow the Default assignment on the line
            // above. Swapping the two lines would copy the 0xFFFFFFFF baseline into Data instead.
            Pulser_EEProm[(int)EEPROM.VibrationEnable].Data.asLong = Pulser_EEProm[(int)EEPROM.VibrationEnable].Default.asLong;

            // The four threshold rows come in opposite-sign pairs: ±56 counts for the 20G Names
            // and ±28 counts for the 10G Names. Each 10G threshold is half its 20G one, as 10G is
            // half of 20G.
            Pulser_EEProm[(int)EEPROM.VibrationHighPositive].Name = "Vibration Over +20G [counts]";
            Pulser_EEProm[(int)EEPROM.VibrationHighPositive].Location = (int)EEPROM.VibrationHighPositive;
            Pulser_EEProm[(int)EEPROM.VibrationHighPositive].Type = EEPromType.UnSignedInt;
            // Default is written through asSignedLong so negative values such as -56 below can be
            // given directly. The copy into Data on the next line reads asLong, so the bits Data
            // receives depend on how those two views of Default relate in its type.
            Pulser_EEProm[(int)EEPROM.VibrationHighPositive].Default.asSignedLong = 56;
            Pulser_EEProm[(int)EEPROM.VibrationHighPositive].Data.asLong = Pulser_EEProm[(int)EEPROM.VibrationHighPositive].Default.asLong;

            // Negative counterpart of the +20G row: -56 through asSignedLong, then copied into
            // Data through asLong like the other vibration rows.
            Pulser_EEProm[(int)EEPROM.VibrationHighNegative].Name = "Vibration Over -20G [counts]";
            Pulser_EEProm[(int)EEPROM.VibrationHighNegative].Location = (int)EEPROM.VibrationHighNegative;
            Pulser_EEProm[(int)EEPROM.VibrationHighNegative].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.VibrationHighNegative].Default.asSignedLong = -56;
            Pulser_EEProm[(int)EEPROM.VibrationHighNegative].Data.asLong = Pulser_EEProm[(int)EEPROM.VibrationHighNegative].Default.asLong;

            // Positive 10G threshold, 28 counts, half the 56 used for 20G. The member name spells
            // Postive as written, and code must refer to it by that spelling.
            Pulser_EEProm[(int)EEPROM.VibrationLowPostive].Name = "Vibration Over +10G [counts]";
            Pulser_EEProm[(int)EEPROM.VibrationLowPostive].Location = (int)EEPROM.VibrationLowPostive;
            Pulser_EEProm[(int)EEPROM.VibrationLowPostive].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.VibrationLowPostive].Default.asSignedLong = 28;
            Pulser_EEProm[(int)EEPROM.VibrationLowPostive].Data.asLong = Pulser_EEProm[(int)EEPROM.VibrationLowPostive].Default.asLong;

            // Negative 10G threshold, -28, the mirror of the positive row above.
            Pulser_EEProm[(int)EEPROM.VibrationLowNegative].Name = "Vibration Over -10G [counts]";
            Pulser_EEProm[(int)EEPROM.VibrationLowNegative].Location = (int)EEPROM.VibrationLowNegative;
            Pulser_EEProm[(int)EEPROM.VibrationLowNegative].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.VibrationLowNegative].Default.asSignedLong = -28;
            Pulser_EEProm[(int)EEPROM.VibrationLowNegative].Data.asLong = Pulser_EEProm[(int)EEPROM.VibrationLowNegative].Default.asLong;

            // Bias X and Bias Y both default to 0 through asSignedLong and are copied into Data,
            // so the vibration block starts with no bias on either axis.
            Pulser_EEProm[(int)EEPROM.VibrationBiasX].Name = "Vibration Bias X [counts]";
            Pulser_EEProm[(int)EEPROM.VibrationBiasX].Location = (int)EEPROM.VibrationBiasX;
            Pulser_EEProm[(int)EEPROM.VibrationBiasX].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.VibrationBiasX].Default.asSignedLong = 0;
            Pulser_EEProm[(int)EEPROM.VibrationBiasX].Data.asLong = Pulser_EEProm[(int)EEPROM.VibrationBiasX].Default.asLong;

            // Bias Y is the last row whose Data is seeded from its Default. From here on, Data
            // stays at the baseline 0 except for the TemperatureSet rows.
            Pulser_EEProm[(int)EEPROM.VibrationBiasY].Name = "Vibration Bias Y [counts]";
            Pulser_EEProm[(int)EEPROM.VibrationBiasY].Location = (int)EEPROM.VibrationBiasY;
            Pulser_EEProm[(int)EEPROM.VibrationBiasY].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.VibrationBiasY].Default.asSignedLong = 0;
            Pulser_EEProm[(int)EEPROM.VibrationBiasY].Data.asLong = Pulser_EEProm[(int)EEPROM.VibrationBiasY].Default.asLong;

            // Customer Serial 0 takes its Location from MemoryMessage rather than a literal, so
            // its address follows that member's value, while Customer Serial 1 to F are fixed at
            // 65 to 79. Every customer serial row is ASCII with Default 0, unlike the part serial
            // rows further down, which default to 0xFFFFFFFF.
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum0].Name = "Customer Serial 0";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum0].Location = MemoryMessage;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum0].Default.asLong = 0;

            // Customer Serial 1 to F sit at consecutive literal Locations, 64 plus the hex suffix.
            // For example, Customer Serial A is at 64 + 10 = 74 and Customer Serial F at 79. These
            // rows keep Visible and Download true from the baseline loop.
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum1].Name = "Customer Serial 1";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum1].Location = 65;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum1].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNum2].Name = "Customer Serial 2";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum2].Location = 66;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum2].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNum3].Name = "Customer Serial 3";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum3].Location = 67;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum3].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNum4].Name = "Customer Serial 4";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum4].Location = 68;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum4].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum4].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNum5].Name = "Customer Serial 5";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum5].Location = 69;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum5].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum5].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNum6].Name = "Customer Serial 6";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum6].Location = 70;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum6].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum6].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNum7].Name = "Customer Serial 7";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum7].Location = 71;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum7].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum7].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNum8].Name = "Customer Serial 8";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum8].Location = 72;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum8].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum8].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNum9].Name = "Customer Serial 9";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum9].Location = 73;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum9].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNum9].Default.asLong = 0;

            // The letter suffixes continue the hex count: A is 74, B 75, C 76, up to F at 79,
            // fifteen rows after Customer Serial 0.
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumA].Name = "Customer Serial A";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumA].Location = 74;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumA].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumA].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNumB].Name = "Customer Serial B";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumB].Location = 75;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumB].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumB].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNumC].Name = "Customer Serial C";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumC].Location = 76;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumC].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumC].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNumD].Name = "Customer Serial D";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumD].Location = 77;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumD].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumD].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNumE].Name = "Customer Serial E";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumE].Location = 78;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumE].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumE].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CustomerSerialNumF].Name = "Customer Serial F";
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumF].Location = 79;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumF].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.CustomerSerialNumF].Default.asLong = 0;

            // The 32 circulating time part rows have an empty Name and take Locations 128 to 159,
            // one per row. CirculatingTimePartN is therefore at 127 + N: part 1 at 128, part 32 at
            // 159. They are Time rows with Default 0, and nothing here hides them, so they keep
            // Visible and Download true from the baseline loop despite having no label.
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart1].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart1].Location = 128;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart1].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart1].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart2].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart2].Location = 129;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart2].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart2].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart3].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart3].Location = 130;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart3].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart3].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart4].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart4].Location = 131;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart4].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart4].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart5].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart5].Location = 132;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart5].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart5].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart6].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart6].Location = 133;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart6].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart6].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart7].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart7].Location = 134;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart7].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart7].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart8].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart8].Location = 135;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart8].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart8].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart9].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart9].Location = 136;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart9].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart9].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart10].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart10].Location = 137;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart10].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart10].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart11].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart11].Location = 138;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart11].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart11].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart12].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart12].Location = 139;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart12].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart12].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart13].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart13].Location = 140;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart13].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart13].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart14].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart14].Location = 141;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart14].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart14].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart15].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart15].Location = 142;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart15].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart15].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart16].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart16].Location = 143;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart16].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart16].Default.asLong = 0;

            // Part 17 is at 127 + 17 = 144, halfway through the 32-row span.
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart17].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart17].Location = 144;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart17].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart17].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart18].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart18].Location = 145;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart18].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart18].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart19].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart19].Location = 146;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart19].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart19].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart20].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart20].Location = 147;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart20].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart20].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart21].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart21].Location = 148;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart21].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart21].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart22].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart22].Location = 149;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart22].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart22].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart23].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart23].Location = 150;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart23].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart23].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart24].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart24].Location = 151;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart24].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart24].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart25].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart25].Location = 152;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart25].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart25].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart26].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart26].Location = 153;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart26].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart26].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart27].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart27].Location = 154;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart27].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart27].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart28].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart28].Location = 155;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart28].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart28].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart29].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart29].Location = 156;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart29].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart29].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart30].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart30].Location = 157;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart30].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart30].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.CirculatingTimePart31].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart31].Location = 158;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart31].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart31].Default.asLong = 0;

            // Part 32 at 159 is the last circulating time row. The next literal Location, 160,
            // starts the part serial block, so the two blocks are contiguous.
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart32].Name = "";
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart32].Location = 159;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart32].Type = EEPromType.Time;
            Pulser_EEProm[(int)EEPROM.CirculatingTimePart32].Default.asLong = 0;

            // Part serial numbers fill Locations 160 to 255, four consecutive rows for each of 24
            // parts, 96 rows in all. PartNSerialNumberK is at 160 + 4×(N−1) + K: for
            // Part10SerialNumber3 that is 160 + 36 + 3 = 199, matching its assignment. All are
            // ASCII with Default 0xFFFFFFFF. Their Visible and Download are set by the loop after
            // the last of them.
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber0].Name = "Part1SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber0].Location = 160;
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part1SerialNumber1].Name = "Part1SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber1].Location = 161;
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part1SerialNumber2].Name = "Part1SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber2].Location = 162;
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part1SerialNumber3].Name = "Part1SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber3].Location = 163;
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part1SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part2SerialNumber0].Name = "Part2SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber0].Location = 164;
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part2SerialNumber1].Name = "Part2SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber1].Location = 165;
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part2SerialNumber2].Name = "Part2SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber2].Location = 166;
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part2SerialNumber3].Name = "Part2SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber3].Location = 167;
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part2SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part3SerialNumber0].Name = "Part3SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber0].Location = 168;
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part3SerialNumber1].Name = "Part3SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber1].Location = 169;
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part3SerialNumber2].Name = "Part3SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber2].Location = 170;
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part3SerialNumber3].Name = "Part3SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber3].Location = 171;
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part3SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part4SerialNumber0].Name = "Part4SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber0].Location = 172;
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part4SerialNumber1].Name = "Part4SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber1].Location = 173;
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part4SerialNumber2].Name = "Part4SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber2].Location = 174;
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part4SerialNumber3].Name = "Part4SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber3].Location = 175;
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part4SerialNumber3].Default.asLong = 0xFFFFFFFF;

            // Part 5 starts at 160 + 4×4 = 176, a multiple of four, so its SerialNumber0 row is
            // the one the loop below keeps downloadable.
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber0].Name = "Part5SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber0].Location = 176;
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part5SerialNumber1].Name = "Part5SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber1].Location = 177;
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part5SerialNumber2].Name = "Part5SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber2].Location = 178;
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part5SerialNumber3].Name = "Part5SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber3].Location = 179;
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part5SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part6SerialNumber0].Name = "Part6SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber0].Location = 180;
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part6SerialNumber1].Name = "Part6SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber1].Location = 181;
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part6SerialNumber2].Name = "Part6SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber2].Location = 182;
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part6SerialNumber3].Name = "Part6SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber3].Location = 183;
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part6SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part7SerialNumber0].Name = "Part7SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber0].Location = 184;
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part7SerialNumber1].Name = "Part7SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber1].Location = 185;
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part7SerialNumber2].Name = "Part7SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber2].Location = 186;
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part7SerialNumber3].Name = "Part7SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber3].Location = 187;
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part7SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part8SerialNumber0].Name = "Part8SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber0].Location = 188;
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part8SerialNumber1].Name = "Part8SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber1].Location = 189;
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part8SerialNumber2].Name = "Part8SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber2].Location = 190;
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part8SerialNumber3].Name = "Part8SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber3].Location = 191;
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part8SerialNumber3].Default.asLong = 0xFFFFFFFF;

            // Part 9 starts at 160 + 4×8 = 192.
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber0].Name = "Part9SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber0].Location = 192;
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part9SerialNumber1].Name = "Part9SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber1].Location = 193;
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part9SerialNumber2].Name = "Part9SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber2].Location = 194;
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part9SerialNumber3].Name = "Part9SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber3].Location = 195;
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part9SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part10SerialNumber0].Name = "Part10SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber0].Location = 196;
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part10SerialNumber1].Name = "Part10SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber1].Location = 197;
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part10SerialNumber2].Name = "Part10SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber2].Location = 198;
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part10SerialNumber3].Name = "Part10SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber3].Location = 199;
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part10SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part11SerialNumber0].Name = "Part11SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber0].Location = 200;
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part11SerialNumber1].Name = "Part11SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber1].Location = 201;
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part11SerialNumber2].Name = "Part11SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber2].Location = 202;
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part11SerialNumber3].Name = "Part11SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber3].Location = 203;
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part11SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part12SerialNumber0].Name = "Part12SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber0].Location = 204;
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part12SerialNumber1].Name = "Part12SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber1].Location = 205;
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part12SerialNumber2].Name = "Part12SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber2].Location = 206;
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part12SerialNumber3].Name = "Part12SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber3].Location = 207;
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part12SerialNumber3].Default.asLong = 0xFFFFFFFF;

            // Part 13 starts at 160 + 4×12 = 208.
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber0].Name = "Part13SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber0].Location = 208;
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part13SerialNumber1].Name = "Part13SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber1].Location = 209;
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part13SerialNumber2].Name = "Part13SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber2].Location = 210;
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part13SerialNumber3].Name = "Part13SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber3].Location = 211;
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part13SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part14SerialNumber0].Name = "Part14SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber0].Location = 212;
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part14SerialNumber1].Name = "Part14SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber1].Location = 213;
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part14SerialNumber2].Name = "Part14SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber2].Location = 214;
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part14SerialNumber3].Name = "Part14SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber3].Location = 215;
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part14SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part15SerialNumber0].Name = "Part15SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber0].Location = 216;
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part15SerialNumber1].Name = "Part15SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber1].Location = 217;
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part15SerialNumber2].Name = "Part15SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber2].Location = 218;
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part15SerialNumber3].Name = "Part15SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber3].Location = 219;
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part15SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part16SerialNumber0].Name = "Part16SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber0].Location = 220;
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part16SerialNumber1].Name = "Part16SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber1].Location = 221;
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part16SerialNumber2].Name = "Part16SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber2].Location = 222;
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part16SerialNumber3].Name = "Part16SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber3].Location = 223;
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part16SerialNumber3].Default.asLong = 0xFFFFFFFF;

            // Part 17 starts at 160 + 4×16 = 224.
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber0].Name = "Part17SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber0].Location = 224;
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part17SerialNumber1].Name = "Part17SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber1].Location = 225;
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part17SerialNumber2].Name = "Part17SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber2].Location = 226;
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part17SerialNumber3].Name = "Part17SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber3].Location = 227;
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part17SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part18SerialNumber0].Name = "Part18SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber0].Location = 228;
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part18SerialNumber1].Name = "Part18SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber1].Location = 229;
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part18SerialNumber2].Name = "Part18SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber2].Location = 230;
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part18SerialNumber3].Name = "Part18SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber3].Location = 231;
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part18SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part19SerialNumber0].Name = "Part19SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber0].Location = 232;
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part19SerialNumber1].Name = "Part19SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber1].Location = 233;
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part19SerialNumber2].Name = "Part19SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber2].Location = 234;
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part19SerialNumber3].Name = "Part19SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber3].Location = 235;
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part19SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part20SerialNumber0].Name = "Part20SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber0].Location = 236;
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part20SerialNumber1].Name = "Part20SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber1].Location = 237;
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part20SerialNumber2].Name = "Part20SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber2].Location = 238;
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part20SerialNumber3].Name = "Part20SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber3].Location = 239;
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part20SerialNumber3].Default.asLong = 0xFFFFFFFF;

            // Part 21 starts at 160 + 4×20 = 240.
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber0].Name = "Part21SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber0].Location = 240;
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part21SerialNumber1].Name = "Part21SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber1].Location = 241;
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part21SerialNumber2].Name = "Part21SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber2].Location = 242;
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part21SerialNumber3].Name = "Part21SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber3].Location = 243;
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part21SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part22SerialNumber0].Name = "Part22SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber0].Location = 244;
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part22SerialNumber1].Name = "Part22SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber1].Location = 245;
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part22SerialNumber2].Name = "Part22SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber2].Location = 246;
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part22SerialNumber3].Name = "Part22SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber3].Location = 247;
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part22SerialNumber3].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part23SerialNumber0].Name = "Part23SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber0].Location = 248;
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part23SerialNumber1].Name = "Part23SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber1].Location = 249;
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part23SerialNumber2].Name = "Part23SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber2].Location = 250;
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part23SerialNumber3].Name = "Part23SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber3].Location = 251;
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part23SerialNumber3].Default.asLong = 0xFFFFFFFF;

            // Part 24 starts at 160 + 4×23 = 252, and its SerialNumber3 row at 255 is the highest
            // part serial Location.
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber0].Name = "Part24SerialNumber0";
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber0].Location = 252;
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber0].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber0].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part24SerialNumber1].Name = "Part24SerialNumber1";
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber1].Location = 253;
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber1].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber1].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part24SerialNumber2].Name = "Part24SerialNumber2";
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber2].Location = 254;
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber2].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber2].Default.asLong = 0xFFFFFFFF;

            Pulser_EEProm[(int)EEPROM.Part24SerialNumber3].Name = "Part24SerialNumber3";
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber3].Location = 255;
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber3].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Part24SerialNumber3].Default.asLong = 0xFFFFFFFF;

            // This loop must run after every part serial row has its Location, because the test
            // reads Location. Placed earlier, it would test baseline or stale Locations. Its
            // bounds are enum values, so it covers every member whose integer lies from
            // Part1SerialNumber0 to Part24SerialNumber3 inclusive. That is exactly the 96 part
            // serial rows only while those members stay contiguous in the enum.
            for (int x = (int)EEPROM.Part1SerialNumber0; x < (int)EEPROM.Part24SerialNumber3 + 1; x++)
            {
                // Only the first of each part's four Locations is a multiple of four, since each
                // part starts at 160 + 4×(N−1) and 160 is divisible by 4. Part1SerialNumber0 at
                // 160 gives remainder 0 and takes the first branch. Part1SerialNumber1 at 161
                // gives 1, and Part24SerialNumber3 at 255 gives 3, so both take the second.
                if ((Pulser_EEProm[x].Location % 4) == 0)
                {
                    // The first row of each part is hidden but still flagged for Download. This
                    // leaves 24 of the 96 rows downloadable, one per part.
                    Pulser_EEProm[x].Visible = false;
                    Pulser_EEProm[x].Download = true;
                }
                else
                {
                    // The other three rows of each part are hidden and excluded from download,
                    // overriding the true values set by the baseline loop.
                    Pulser_EEProm[x].Visible = false;
                    Pulser_EEProm[x].Download = false;
                }
            }

            // Enable Logging uses the literal Location 48 rather than its enum value, and defaults
            // to Enable.Enabled cast to int.
            Pulser_EEProm[(int)EEPROM.EnableLogging].Name = "Enable Logging";
            Pulser_EEProm[(int)EEPROM.EnableLogging].Location = 48;
            Pulser_EEProm[(int)EEPROM.EnableLogging].Type = EEPromType.EnabledDisabled;
            Pulser_EEProm[(int)EEPROM.EnableLogging].Default.asLong = (int)Enable.Enabled;

            // DFRTPAGEANDBYTE is an UnSignedLong at Location 50 with Default 524288 written
            // through asLong. Its Name repeats the enum member name as written, unlike the spaced
            // labels on most rows.
            Pulser_EEProm[(int)EEPROM.DFRTPAGEANDBYTE].Name = "DFRTPAGEANDBYTE";
            Pulser_EEProm[(int)EEPROM.DFRTPAGEANDBYTE].Location = 50;
            Pulser_EEProm[(int)EEPROM.DFRTPAGEANDBYTE].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.DFRTPAGEANDBYTE].Default.asLong = 524288;

            // Memory Full is a Boolean at 51, defaulting to Bool.False cast to int.
            Pulser_EEProm[(int)EEPROM.MemoryFull].Name = "Memory Full";
            Pulser_EEProm[(int)EEPROM.MemoryFull].Location = 51;
            Pulser_EEProm[(int)EEPROM.MemoryFull].Type = EEPromType.Boolean;
            Pulser_EEProm[(int)EEPROM.MemoryFull].Default.asLong = (int)Bool.False;

            // The member is GammaLoggingEnabled but the Name reads "Gamma Present", so lookups by
            // Name must use that label. Location is the literal 88, one above the Communication
            // Time Out row at 87 set near the end of the method.
            Pulser_EEProm[(int)EEPROM.GammaLoggingEnabled].Name = "Gamma Present";
            Pulser_EEProm[(int)EEPROM.GammaLoggingEnabled].Location = 88;
            Pulser_EEProm[(int)EEPROM.GammaLoggingEnabled].Type = EEPromType.EnabledDisabled;
            Pulser_EEProm[(int)EEPROM.GammaLoggingEnabled].Default.asLong = (int)Enable.Enabled;

            // The three Open rows take their Location from their own enum values. Both stall
            // counts default to 50 and the acceleration count to 20.
            Pulser_EEProm[(int)EEPROM.OpenStallCountAcceleration].Name = "Open Stall Count During Acceleration";
            Pulser_EEProm[(int)EEPROM.OpenStallCountAcceleration].Location = (int)EEPROM.OpenStallCountAcceleration;
            Pulser_EEProm[(int)EEPROM.OpenStallCountAcceleration].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.OpenStallCountAcceleration].Default.asLong = 50;

            Pulser_EEProm[(int)EEPROM.OpenStallCountEnd].Name = "Open Stall Count End";
            Pulser_EEProm[(int)EEPROM.OpenStallCountEnd].Location = (int)EEPROM.OpenStallCountEnd;
            Pulser_EEProm[(int)EEPROM.OpenStallCountEnd].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.OpenStallCountEnd].Default.asLong = 50;

            Pulser_EEProm[(int)EEPROM.OpenAccelerationCount].Name = "Open Acceleration Count";
            Pulser_EEProm[(int)EEPROM.OpenAccelerationCount].Location = (int)EEPROM.OpenAccelerationCount;
            Pulser_EEProm[(int)EEPROM.OpenAccelerationCount].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.OpenAccelerationCount].Default.asLong = 20;

            // Each Close row takes its Location from the matching Open member, so
            // CloseStallCountAcceleration, CloseStallCountEnd and CloseAccelerationCount resolve
            // to the same addresses as their Open counterparts. Types and defaults match too: 50,
            // 50 and 20. Download is turned off on the Close rows only, so in each pair only the
            // Open row stays flagged for download, while both stay visible.
            Pulser_EEProm[(int)EEPROM.CloseStallCountAcceleration].Name = "Close Stall Count During Acceleration";
            Pulser_EEProm[(int)EEPROM.CloseStallCountAcceleration].Location = (int)EEPROM.OpenStallCountAcceleration;
            Pulser_EEProm[(int)EEPROM.CloseStallCountAcceleration].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CloseStallCountAcceleration].Default.asLong = 50;
            Pulser_EEProm[(int)EEPROM.CloseStallCountAcceleration].Download = false;

            // Shares its Location with OpenStallCountEnd, as described above.
            Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Name = "Close Stall Count End";
            Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Location = (int)EEPROM.OpenStallCountEnd;
            Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Default.asLong = 50;
            Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Download = false;

            // Shares its Location with OpenAccelerationCount, with the same default of 20.
            Pulser_EEProm[(int)EEPROM.CloseAccelerationCount].Name = "Close Acceleration Count";
            Pulser_EEProm[(int)EEPROM.CloseAccelerationCount].Location = (int)EEPROM.OpenAccelerationCount;
            Pulser_EEProm[(int)EEPROM.CloseAccelerationCount].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CloseAccelerationCount].Default.asLong = 20;
            Pulser_EEProm[(int)EEPROM.CloseAccelerationCount].Download = false;

            // Motor Time to Open and Motor Time to Close both default to 20 and use their own enum
            // values as Location.
            Pulser_EEProm[(int)EEPROM.MotorTimeToOpen].Name = "Motor Time to Open";
            Pulser_EEProm[(int)EEPROM.MotorTimeToOpen].Location = (int)EEPROM.MotorTimeToOpen;
            Pulser_EEProm[(int)EEPROM.MotorTimeToOpen].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.MotorTimeToOpen].Default.asLong = 20;

            Pulser_EEProm[(int)EEPROM.MotorTimeToClose].Name = "Motor Time to Close";
            Pulser_EEProm[(int)EEPROM.MotorTimeToClose].Location = (int)EEPROM.MotorTimeToClose;
            Pulser_EEProm[(int)EEPROM.MotorTimeToClose].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.MotorTimeToClose].Default.asLong = 20;

            // Enable Pulse Modes is an UnSignedInt defaulting to 1, not an EnabledDisabled row, so
            // its Default is a plain number rather than an Enable constant.
            Pulser_EEProm[(int)EEPROM.EnablePulseModes].Name = "Enable Pulse Modes";
            Pulser_EEProm[(int)EEPROM.EnablePulseModes].Location = (int)EEPROM.EnablePulseModes;
            Pulser_EEProm[(int)EEPROM.EnablePulseModes].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.EnablePulseModes].Default.asLong = 1;

            // The five Back EMF rows take consecutive literal Locations 400 to 404, all
            // UnSignedChar. Visible is set true again, matching the baseline. Defaults go through
            // asunsignedshort0: 12 for startup distance, 100 for commutate max, and 0 for the
            // other three.
            Pulser_EEProm[(int)EEPROM.BackEMFStartupDistance].Name = "Back EMF Startup Distance";
            Pulser_EEProm[(int)EEPROM.BackEMFStartupDistance].Location = 400;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupDistance].Type = EEPromType.UnSignedChar;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupDistance].Visible = true;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupDistance].Default.asunsignedshort0 = 12;

            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateMax].Name = "Back EMF Startup Commutate Max";
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateMax].Location = 401;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateMax].Type = EEPromType.UnSignedChar;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateMax].Visible = true;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateMax].Default.asunsignedshort0 = 100;

            // Commutate Min, at 402, defaults to 0.
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateMin].Name = "Back EMF Startup Commutate Min";
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateMin].Location = 402;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateMin].Type = EEPromType.UnSignedChar;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateMin].Visible = true;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateMin].Default.asunsignedshort0 = 0;

            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateAccel].Name = "Back EMF Startup Commutate Accel";
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateAccel].Location = 403;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateAccel].Type = EEPromType.UnSignedChar;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateAccel].Visible = true;
            Pulser_EEProm[(int)EEPROM.BackEMFStartupCommutateAccel].Default.asunsignedshort0 = 0;

            // The member is BackEMFLeaveRotorCounter while the Name is "Back EMF Rotor Counter".
            // It sits at 404 with default 0.
            Pulser_EEProm[(int)EEPROM.BackEMFLeaveRotorCounter].Name = "Back EMF Rotor Counter";
            Pulser_EEProm[(int)EEPROM.BackEMFLeaveRotorCounter].Location = 404;
            Pulser_EEProm[(int)EEPROM.BackEMFLeaveRotorCounter].Type = EEPromType.UnSignedChar;
            Pulser_EEProm[(int)EEPROM.BackEMFLeaveRotorCounter].Visible = true;
            Pulser_EEProm[(int)EEPROM.BackEMFLeaveRotorCounter].Default.asunsignedshort0 = 0;

            // Pulse Line Normal Voltage is a Boolean at 97 defaulting to Bool.True cast to int.
            // Memory Full defaults to false, and SenseiDualQuadFlag assigns no Default.
            Pulser_EEProm[(int)EEPROM.PulseLineNormalVoltage].Name = "Pulse Line Normal Voltage";
            Pulser_EEProm[(int)EEPROM.PulseLineNormalVoltage].Location = 97;
            Pulser_EEProm[(int)EEPROM.PulseLineNormalVoltage].Type = EEPromType.Boolean;
            Pulser_EEProm[(int)EEPROM.PulseLineNormalVoltage].Default.asLong = (int)Bool.True;

            // Current Power Cycle is UnSignedChar with Default 0xFF written through asLong. This
            // replaces the 0xFFFFFFFF baseline with a value whose bits above the lowest eight are
            // zero.
            Pulser_EEProm[(int)EEPROM.PowerCycle].Name = "Current Power Cycle";
            Pulser_EEProm[(int)EEPROM.PowerCycle].Location = (int)EEPROM.PowerCycle;
            Pulser_EEProm[(int)EEPROM.PowerCycle].Type = EEPromType.UnSignedChar;
            Pulser_EEProm[(int)EEPROM.PowerCycle].Default.asLong = 0xFF;

            // EraseID is an UnSignedLong using its enum value as Location, with Default 0
            // replacing the all-ones baseline.
            Pulser_EEProm[(int)EEPROM.EraseID].Name = "EraseID";
            Pulser_EEProm[(int)EEPROM.EraseID].Location = (int)EEPROM.EraseID;
            Pulser_EEProm[(int)EEPROM.EraseID].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.EraseID].Default.asLong = 0;

            // The sixteen temperature bins take Locations 320 to 335, UnSignedLong with Default 0.
            // Members use a hex suffix but Names use decimal, so TemperatureBinA is named
            // "Temperature Bin 10" and TemperatureBinF "Temperature Bin 15". Location is 320 plus
            // the suffix value: for B, 320 + 11 = 331.
            Pulser_EEProm[(int)EEPROM.TemperatureBin0].Name = "Temperature Bin 0";
            Pulser_EEProm[(int)EEPROM.TemperatureBin0].Location = 320;
            Pulser_EEProm[(int)EEPROM.TemperatureBin0].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBin0].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBin1].Name = "Temperature Bin 1";
            Pulser_EEProm[(int)EEPROM.TemperatureBin1].Location = 321;
            Pulser_EEProm[(int)EEPROM.TemperatureBin1].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBin1].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBin2].Name = "Temperature Bin 2";
            Pulser_EEProm[(int)EEPROM.TemperatureBin2].Location = 322;
            Pulser_EEProm[(int)EEPROM.TemperatureBin2].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBin2].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBin3].Name = "Temperature Bin 3";
            Pulser_EEProm[(int)EEPROM.TemperatureBin3].Location = 323;
            Pulser_EEProm[(int)EEPROM.TemperatureBin3].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBin3].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBin4].Name = "Temperature Bin 4";
            Pulser_EEProm[(int)EEPROM.TemperatureBin4].Location = 324;
            Pulser_EEProm[(int)EEPROM.TemperatureBin4].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBin4].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBin5].Name = "Temperature Bin 5";
            Pulser_EEProm[(int)EEPROM.TemperatureBin5].Location = 325;
            Pulser_EEProm[(int)EEPROM.TemperatureBin5].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBin5].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBin6].Name = "Temperature Bin 6";
            Pulser_EEProm[(int)EEPROM.TemperatureBin6].Location = 326;
            Pulser_EEProm[(int)EEPROM.TemperatureBin6].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBin6].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBin7].Name = "Temperature Bin 7";
            Pulser_EEProm[(int)EEPROM.TemperatureBin7].Location = 327;
            Pulser_EEProm[(int)EEPROM.TemperatureBin7].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBin7].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBin8].Name = "Temperature Bin 8";
            Pulser_EEProm[(int)EEPROM.TemperatureBin8].Location = 328;
            Pulser_EEProm[(int)EEPROM.TemperatureBin8].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBin8].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBin9].Name = "Temperature Bin 9";
            Pulser_EEProm[(int)EEPROM.TemperatureBin9].Location = 329;
            Pulser_EEProm[(int)EEPROM.TemperatureBin9].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBin9].Default.asLong = 0;

            // The A suffix is 10, giving Location 330 and the decimal Name "Temperature Bin 10".
            Pulser_EEProm[(int)EEPROM.TemperatureBinA].Name = "Temperature Bin 10";
            Pulser_EEProm[(int)EEPROM.TemperatureBinA].Location = 330;
            Pulser_EEProm[(int)EEPROM.TemperatureBinA].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinA].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinB].Name = "Temperature Bin 11";
            Pulser_EEProm[(int)EEPROM.TemperatureBinB].Location = 331;
            Pulser_EEProm[(int)EEPROM.TemperatureBinB].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinB].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinC].Name = "Temperature Bin 12";
            Pulser_EEProm[(int)EEPROM.TemperatureBinC].Location = 332;
            Pulser_EEProm[(int)EEPROM.TemperatureBinC].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinC].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinD].Name = "Temperature Bin 13";
            Pulser_EEProm[(int)EEPROM.TemperatureBinD].Location = 333;
            Pulser_EEProm[(int)EEPROM.TemperatureBinD].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinD].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinE].Name = "Temperature Bin 14";
            Pulser_EEProm[(int)EEPROM.TemperatureBinE].Location = 334;
            Pulser_EEProm[(int)EEPROM.TemperatureBinE].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinE].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinF].Name = "Temperature Bin 15";
            Pulser_EEProm[(int)EEPROM.TemperatureBinF].Location = 335;
            Pulser_EEProm[(int)EEPROM.TemperatureBinF].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinF].Default.asLong = 0;

            // Temperature Set rows use their enum values as Location and have Float defaults from
            // -35 to 340 in steps of 25. Set N defaults to -35 + 25×N: set 4 is 65, and set F (15)
            // is -35 + 375 = 340. All sixteen are excluded from download but stay visible.
            Pulser_EEProm[(int)EEPROM.TemperatureSet0].Name = "Temperature Set 0";
            Pulser_EEProm[(int)EEPROM.TemperatureSet0].Location = (int)EEPROM.TemperatureSet0;
            Pulser_EEProm[(int)EEPROM.TemperatureSet0].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSet0].Default.asfloat = -35;
            // Data starts as 0xFFFFFFFF here rather than the baseline 0, so these rows begin with
            // an all-ones pattern in Data while their meaningful starting value sits in Default
            // through asfloat.
            Pulser_EEProm[(int)EEPROM.TemperatureSet0].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSet0].Download = false;

            Pulser_EEProm[(int)EEPROM.TemperatureSet1].Name = "Temperature Set 1";
            Pulser_EEProm[(int)EEPROM.TemperatureSet1].Location = (int)EEPROM.TemperatureSet1;
            Pulser_EEProm[(int)EEPROM.TemperatureSet1].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSet1].Default.asfloat = -10;
            Pulser_EEProm[(int)EEPROM.TemperatureSet1].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSet1].Download = false;

            Pulser_EEProm[(int)EEPROM.TemperatureSet2].Name = "Temperature Set 2";
            Pulser_EEProm[(int)EEPROM.TemperatureSet2].Location = (int)EEPROM.TemperatureSet2;
            Pulser_EEProm[(int)EEPROM.TemperatureSet2].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSet2].Default.asfloat = 15;
            Pulser_EEProm[(int)EEPROM.TemperatureSet2].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSet2].Download = false;

            Pulser_EEProm[(int)EEPROM.TemperatureSet3].Name = "Temperature Set 3";
            Pulser_EEProm[(int)EEPROM.TemperatureSet3].Location = (int)EEPROM.TemperatureSet3;
            Pulser_EEProm[(int)EEPROM.TemperatureSet3].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSet3].Default.asfloat = 40;
            Pulser_EEProm[(int)EEPROM.TemperatureSet3].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSet3].Download = false;

            Pulser_EEProm[(int)EEPROM.TemperatureSet4].Name = "Temperature Set 4";
            Pulser_EEProm[(int)EEPROM.TemperatureSet4].Location = (int)EEPROM.TemperatureSet4;
            Pulser_EEProm[(int)EEPROM.TemperatureSet4].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSet4].Default.asfloat = 65;
            Pulser_EEProm[(int)EEPROM.TemperatureSet4].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSet4].Download = false;

            Pulser_EEProm[(int)EEPROM.TemperatureSet5].Name = "Temperature Set 5";
            Pulser_EEProm[(int)EEPROM.TemperatureSet5].Location = (int)EEPROM.TemperatureSet5;
            Pulser_EEProm[(int)EEPROM.TemperatureSet5].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSet5].Default.asfloat = 90;
            Pulser_EEProm[(int)EEPROM.TemperatureSet5].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSet5].Download = false;

            // Set 6: -35 + 25×6 = 115.
            Pulser_EEProm[(int)EEPROM.TemperatureSet6].Name = "Temperature Set 6";
            Pulser_EEProm[(int)EEPROM.TemperatureSet6].Location = (int)EEPROM.TemperatureSet6;
            Pulser_EEProm[(int)EEPROM.TemperatureSet6].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSet6].Default.asfloat = 115;
            Pulser_EEProm[(int)EEPROM.TemperatureSet6].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSet6].Download = false;
         
            Pulser_EEProm[(int)EEPROM.TemperatureSet7].Name = "Temperature Set 7";
            Pulser_EEProm[(int)EEPROM.TemperatureSet7].Location = (int)EEPROM.TemperatureSet7;
            Pulser_EEProm[(int)EEPROM.TemperatureSet7].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSet7].Default.asfloat = 140;
            Pulser_EEProm[(int)EEPROM.TemperatureSet7].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSet7].Download = false;
         
            Pulser_EEProm[(int)EEPROM.TemperatureSet8].Name = "Temperature Set 8";
            Pulser_EEProm[(int)EEPROM.TemperatureSet8].Location = (int)EEPROM.TemperatureSet8;
            Pulser_EEProm[(int)EEPROM.TemperatureSet8].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSet8].Default.asfloat = 165;
            Pulser_EEProm[(int)EEPROM.TemperatureSet8].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSet8].Download = false;
         
            Pulser_EEProm[(int)EEPROM.TemperatureSet9].Name = "Temperature Set 9";
            Pulser_EEProm[(int)EEPROM.TemperatureSet9].Location = (int)EEPROM.TemperatureSet9;
            Pulser_EEProm[(int)EEPROM.TemperatureSet9].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSet9].Default.asfloat = 190;
            Pulser_EEProm[(int)EEPROM.TemperatureSet9].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSet9].Download = false;

            // Set A (10): -35 + 250 = 215. The hex suffix is again shown as decimal in the Name.
            Pulser_EEProm[(int)EEPROM.TemperatureSetA].Name = "Temperature Set 10";
            Pulser_EEProm[(int)EEPROM.TemperatureSetA].Location = (int)EEPROM.TemperatureSetA;
            Pulser_EEProm[(int)EEPROM.TemperatureSetA].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSetA].Default.asfloat = 215;
            Pulser_EEProm[(int)EEPROM.TemperatureSetA].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSetA].Download = false;

            Pulser_EEProm[(int)EEPROM.TemperatureSetB].Name = "Temperature Set 11";
            Pulser_EEProm[(int)EEPROM.TemperatureSetB].Location = (int)EEPROM.TemperatureSetB;
            Pulser_EEProm[(int)EEPROM.TemperatureSetB].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSetB].Default.asfloat = 240;
            Pulser_EEProm[(int)EEPROM.TemperatureSetB].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSetB].Download = false;

            Pulser_EEProm[(int)EEPROM.TemperatureSetC].Name = "Temperature Set 12";
            Pulser_EEProm[(int)EEPROM.TemperatureSetC].Location = (int)EEPROM.TemperatureSetC;
            Pulser_EEProm[(int)EEPROM.TemperatureSetC].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSetC].Default.asfloat = 265;
            Pulser_EEProm[(int)EEPROM.TemperatureSetC].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSetC].Download = false;

            // Set D (13): -35 + 325 = 290.
            Pulser_EEProm[(int)EEPROM.TemperatureSetD].Name = "Temperature Set 13";
            Pulser_EEProm[(int)EEPROM.TemperatureSetD].Location = (int)EEPROM.TemperatureSetD;
            Pulser_EEProm[(int)EEPROM.TemperatureSetD].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSetD].Default.asfloat = 290;
            Pulser_EEProm[(int)EEPROM.TemperatureSetD].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSetD].Download = false;

            Pulser_EEProm[(int)EEPROM.TemperatureSetE].Name = "Temperature Set 14";
            Pulser_EEProm[(int)EEPROM.TemperatureSetE].Location = (int)EEPROM.TemperatureSetE;
            Pulser_EEProm[(int)EEPROM.TemperatureSetE].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSetE].Default.asfloat = 315;
            Pulser_EEProm[(int)EEPROM.TemperatureSetE].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSetE].Download = false;

            Pulser_EEProm[(int)EEPROM.TemperatureSetF].Name = "Temperature Set 15";
            Pulser_EEProm[(int)EEPROM.TemperatureSetF].Location = (int)EEPROM.TemperatureSetF;
            Pulser_EEProm[(int)EEPROM.TemperatureSetF].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.TemperatureSetF].Default.asfloat = 340;
            Pulser_EEProm[(int)EEPROM.TemperatureSetF].Data.asLong = 0xFFFFFFFF;
            Pulser_EEProm[(int)EEPROM.TemperatureSetF].Download = false;

            // Board temperature bins take 368 to 383 and motor bins 384 to 399, sixteen each,
            // named with the same hex-to-decimal scheme as the plain bins. The two groups are
            // contiguous, and the Back EMF rows continue at 400.
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard0].Name = "Temperature Bin Board 0";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard0].Location = 368;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard0].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard0].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard1].Name = "Temperature Bin Board 1";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard1].Location = 369;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard1].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard1].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard2].Name = "Temperature Bin Board 2";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard2].Location = 370;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard2].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard2].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard3].Name = "Temperature Bin Board 3";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard3].Location = 371;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard3].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard3].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard4].Name = "Temperature Bin Board 4";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard4].Location = 372;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard4].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard4].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard5].Name = "Temperature Bin Board 5";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard5].Location = 373;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard5].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard5].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard6].Name = "Temperature Bin Board 6";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard6].Location = 374;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard6].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard6].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard7].Name = "Temperature Bin Board 7";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard7].Location = 375;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard7].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard7].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard8].Name = "Temperature Bin Board 8";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard8].Location = 376;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard8].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard8].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard9].Name = "Temperature Bin Board 9";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard9].Location = 377;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard9].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoard9].Default.asLong = 0;

            // Board bin A (10) is at 368 + 10 = 378.
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardA].Name = "Temperature Bin Board 10";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardA].Location = 378;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardA].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardA].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardB].Name = "Temperature Bin Board 11";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardB].Location = 379;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardB].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardB].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardC].Name = "Temperature Bin Board 12";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardC].Location = 380;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardC].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardC].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardD].Name = "Temperature Bin Board 13";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardD].Location = 381;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardD].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardD].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardE].Name = "Temperature Bin Board 14";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardE].Location = 382;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardE].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardE].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardF].Name = "Temperature Bin Board 15";
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardF].Location = 383;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardF].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinBoardF].Default.asLong = 0;

            // Motor bin N sits at 384 + N, so TemperatureBinMotorC (12) is at 396 and
            // TemperatureBinMotorF at 399, just below the first Back EMF row.
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor0].Name = "Temperature Bin Motor 0";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor0].Location = 384;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor0].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor0].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor1].Name = "Temperature Bin Motor 1";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor1].Location = 385;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor1].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor1].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor2].Name = "Temperature Bin Motor 2";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor2].Location = 386;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor2].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor2].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor3].Name = "Temperature Bin Motor 3";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor3].Location = 387;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor3].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor3].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor4].Name = "Temperature Bin Motor 4";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor4].Location = 388;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor4].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor4].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor5].Name = "Temperature Bin Motor 5";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor5].Location = 389;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor5].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor5].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor6].Name = "Temperature Bin Motor 6";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor6].Location = 390;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor6].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor6].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor7].Name = "Temperature Bin Motor 7";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor7].Location = 391;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor7].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor7].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor8].Name = "Temperature Bin Motor 8";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor8].Location = 392;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor8].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor8].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor9].Name = "Temperature Bin Motor 9";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor9].Location = 393;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor9].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotor9].Default.asLong = 0;

            // Motor bin A is at 384 + 10 = 394, with the Name "Temperature Bin Motor 10".
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorA].Name = "Temperature Bin Motor 10";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorA].Location = 394;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorA].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorA].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorB].Name = "Temperature Bin Motor 11";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorB].Location = 395;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorB].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorB].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorC].Name = "Temperature Bin Motor 12";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorC].Location = 396;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorC].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorC].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorD].Name = "Temperature Bin Motor 13";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorD].Location = 397;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorD].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorD].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorE].Name = "Temperature Bin Motor 14";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorE].Location = 398;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorE].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorE].Default.asLong = 0;

            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorF].Name = "Temperature Bin Motor 15";
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorF].Location = 399;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorF].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[(int)EEPROM.TemperatureBinMotorF].Default.asLong = 0;


            // Communication Time Out sits at the literal Location 87 with a 45-second default
            // written through asunsignedshort0, and is excluded from download.
            Pulser_EEProm[(int)EEPROM.CommTimeOut].Name = "Communication Time Out [s]";
            Pulser_EEProm[(int)EEPROM.CommTimeOut].Location = 87;
            Pulser_EEProm[(int)EEPROM.CommTimeOut].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.CommTimeOut].Default.asunsignedshort0 = 45;
            Pulser_EEProm[(int)EEPROM.CommTimeOut].Download = false;

            // Notes is an ASCII row at 768 with Default 0 and Download false, so it stays visible
            // but is not flagged for download.
            Pulser_EEProm[(int)EEPROM.Notes].Name = "Notes";
            Pulser_EEProm[(int)EEPROM.Notes].Location = 768;
            Pulser_EEProm[(int)EEPROM.Notes].Type = EEPromType.ASCII;
            Pulser_EEProm[(int)EEPROM.Notes].Default.asLong = 0;
            Pulser_EEProm[(int)EEPROM.Notes].Download = false;


            // Sensei Gain Factor is a Float at 512 whose Default of 1 is written through asfloat,
            // the same view the TemperatureSet rows use for their defaults.
            Pulser_EEProm[(int)EEPROM.SenseiGainFactor].Name = "Sensei Gain Factor";
            Pulser_EEProm[(int)EEPROM.SenseiGainFactor].Location = 512;
            Pulser_EEProm[(int)EEPROM.SenseiGainFactor].Type = EEPromType.Float;
            Pulser_EEProm[(int)EEPROM.SenseiGainFactor].Default.asfloat = 1;

            // The member is SenseiDualQuadFlag while its Name reads "Sensei Scale Factor". It is a
            // Boolean at 513 with no Default assignment, so it keeps the 0xFFFFFFFF baseline
            // rather than a Bool constant.
            Pulser_EEProm[(int)EEPROM.SenseiDualQuadFlag].Name = "Sensei Scale Factor";
            Pulser_EEProm[(int)EEPROM.SenseiDualQuadFlag].Location = 513;
            Pulser_EEProm[(int)EEPROM.SenseiDualQuadFlag].Location = 513;
            Pulser_EEProm[(int)EEPROM.SenseiDualQuadFlag].Type = EEPromType.Boolean;

            // Connect time, upload time and ID rows all use Location 4096, UnSignedInt Type and
            // Default 0. Location alone cannot tell these five apart, so code needing a particular
            // one must go by its enum index.
            Pulser_EEProm[(int)EEPROM.ConnectTimeHighBits].Name = "Connect Time High Bits";
            Pulser_EEProm[(int)EEPROM.ConnectTimeHighBits].Location = 4096;
            Pulser_EEProm[(int)EEPROM.ConnectTimeHighBits].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.ConnectTimeHighBits].Default.asLong = 0;

            // Same Location, 4096, as the high-bits row above; only the enum index separates them.
            Pulser_EEProm[(int)EEPROM.ConnectTimeLowBits].Name = "Connect Time Low Bits";
            Pulser_EEProm[(int)EEPROM.ConnectTimeLowBits].Location = 4096;
            Pulser_EEProm[(int)EEPROM.ConnectTimeLowBits].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.ConnectTimeLowBits].Default.asLong = 0;

            // Upload time high bits, also at 4096 with Default 0.
            Pulser_EEProm[(int)EEPROM.UploadTimeHighBits].Name = "Upload Time High Bits";
            Pulser_EEProm[(int)EEPROM.UploadTimeHighBits].Location = 4096;
            Pulser_EEProm[(int)EEPROM.UploadTimeHighBits].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.UploadTimeHighBits].Default.asLong = 0;

            // Upload time low bits, again at 4096.
            Pulser_EEProm[(int)EEPROM.UploadTimeLowBits].Name = "Upload Time Low Bits";
            Pulser_EEProm[(int)EEPROM.UploadTimeLowBits].Location = 4096;
            Pulser_EEProm[(int)EEPROM.UploadTimeLowBits].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.UploadTimeLowBits].Default.asLong = 0;

            // ID is the last row assigned and the fifth at Location 4096.
            Pulser_EEProm[(int)EEPROM.ID].Name = "ID";
            Pulser_EEProm[(int)EEPROM.ID].Location = 4096;
            Pulser_EEProm[(int)EEPROM.ID].Type = EEPromType.UnSignedInt;
            Pulser_EEProm[(int)EEPROM.ID].Default.asLong = 0;
        }
    }
}
