/*
 * Holds the short text codes that name each device-level operation, one static read-only property
 * per code, grouped by subsystem. The groups cover Hall-sensor motor pulsing with its position,
 * current-limit, stall, acceleration and coast settings, then timing and back-EMF pulsing, pulse
 * mode, resets, flow, vibration, shock, temperature, voltage, gamma and energy counts, flash
 * memory, current, pressure and pin direction and level. A caller reads a property to get the code
 * string. No state is kept, and nothing needs constructing or calling in any order.
 */
namespace PulserBus {
    /// <summary>
    /// Every member is a static getter that returns a literal, so no caller can reassign a code.
    /// Because these are properties and not const fields, they are not compile-time constants and
    /// cannot appear as switch case labels or attribute arguments.
    /// </summary>
    public struct DeviceCommands {
        /// <summary>
        /// "P" begins every other Hall-sensor code, including the "Pc" and "Pp" groups. A prefix
        /// test against "P" alone therefore matches all of them, and only a whole-string comparison
        /// keeps them apart.
        /// </summary>
        public static string HALLSENSORPULSE { get { return "P"; } }
        public static string HALLSENSORPULSE2 { get { return "PP"; } }
        public static string HALLSENSORSETMOTORACTIVE { get { return "PS"; } }
        public static string HALLSENSORGETMOTORACTIVE { get { return "PG"; } }
        public static string HALLSENSORSETFETS { get { return "PF"; } }
        /// <summary>
        /// Returns the same "PF" as HALLSENSORSETFETS, so comparing by value cannot tell which of
        /// the two names produced it.
        /// </summary>
        public static string GAMMASETFETS { get { return "PF"; } }
        public static string HALLSENSORROTATEMOTORDISTANCE { get { return "PR"; } }
        /// <summary>
        /// Most get/set pairs below use neighbouring letters with the get first: for example, PA
        /// reads and PB writes the absolute position, and PJ and PK do the same for the open
        /// current limit. PQ and PT are a pair whose letters are not neighbours.
        /// </summary>
        public static string HALLSENSORGETABSOLUTEPOSITION { get { return "PA"; } }
        public static string HALLSENSORSETABSOLUTEPOSITION { get { return "PB"; } }
        public static string HALLSENSORGETSAFETYPOSITION { get { return "PC"; } }
        public static string HALLSENSORSETSAFETYPOSITION { get { return "PD"; } }
        public static string HALLSENSORGETOPENPOSITION { get { return "PH"; } }
        public static string HALLSENSORSETOPENPOSITION { get { return "PI"; } }
        public static string HALLSENSORGETCLOSEPOSITION { get { return "PW"; } }
        public static string HALLSENSORSETCLOSEPOSITION { get { return "PX"; } }
        public static string HALLSENSORGETOPENCURRENTLIMIT { get { return "PJ"; } }
        public static string HALLSENSORSETOPENCURRENTLIMIT { get { return "PK"; } }
        public static string HALLSENSORGETCLOSECURRENTLIMIT { get { return "PL"; } }
        public static string HALLSENSORSETCLOSECURRENTLIMIT { get { return "PM"; } }
        public static string HALLSENSORGETOPENSTALLCOUNTACCELERATION { get { return "PN"; } }
        public static string HALLSENSORSETOPENSTALLCOUNTACCELERATION { get { return "PO"; } }
        public static string HALLSENSORGETOPENSTALLCOUNTEND { get { return "PQ"; } }
        public static string HALLSENSORSETOPENSTALLCOUNTEND { get { return "PT"; } }
        public static string HALLSENSORGETOPENACCELERATIONCOUNT { get { return "PU"; } }
        public static string HALLSENSORSETOPENACCELERATIONCOUNT { get { return "PV"; } }
        /// <summary>
        /// The close-side stall and acceleration codes reuse the open-side letters in lower case,
        /// for example PN for open and Pn for close. A case-insensitive comparison would merge each
        /// such pair, so codes must be compared with case kept.
        /// </summary>
        public static string HALLSENSORGETCLOSESTALLCOUNTACCELERATION { get { return "Pn"; } }
        public static string HALLSENSORSETCLOSESTALLCOUNTACCELERATION { get { return "Po"; } }
        public static string HALLSENSORGETCLOSESTALLCOUNTEND { get { return "Pq"; } }
        public static string HALLSENSORSETCLOSESTALLCOUNTEND { get { return "Pt"; } }
        public static string HALLSENSORGETCLOSEACCELERATIONCOUNT { get { return "Pu"; } }
        public static string HALLSENSORSETCLOSEACCELERATIONCOUNT { get { return "Pv"; } }
        public static string HALLSENSORGETERRORFLAGS { get { return "PY"; } }
        public static string HALLSENSORSETERRORFLAGS { get { return "PZ"; } }
        /// <summary>
        /// PE has no matching set code in this struct.
        /// </summary>
        public static string HALLSENSORGETPULSETIMES{ get { return "PE"; } }
        /// <summary>
        /// Coast codes are "Pc", then S for set or G for get, then O for open or C for close, then
        /// D, I, A or C for default, minimum, maximum or delta. For example, PcGCA reads the close
        /// maximum and PcSOC writes the open delta. Here the fourth-position C means close and the
        /// fifth-position C means delta.
        /// </summary>
        public static string HALLSENSOR_SETCOAST_OPEN_COUNTSDEFAULT { get { return "PcSOD"; } }
        public static string HALLSENSOR_SETCOAST_OPEN_COUNTSMIN { get { return "PcSOI"; } }
        public static string HALLSENSOR_SETCOAST_OPEN_COUNTSMAX { get { return "PcSOA"; } }
        public static string HALLSENSOR_SETCOAST_OPEN_COUNTSDELTA { get { return "PcSOC"; } }
        public static string HALLSENSOR_SETCOAST_CLOSE_COUNTSDEFAULT { get { return "PcSCD"; } }
        public static string HALLSENSOR_SETCOAST_CLOSE_COUNTSMIN { get { return "PcSCI"; } }
        public static string HALLSENSOR_SETCOAST_CLOSE_COUNTSMAX { get { return "PcSCA"; } }
        public static string HALLSENSOR_SETCOAST_CLOSE_COUNTSDELTA { get { return "PcSCC"; } }
        public static string HALLSENSOR_GETCOAST_OPEN_COUNTSDEFAULT { get { return "PcGOD"; } }
        public static string HALLSENSOR_GETCOAST_OPEN_COUNTSMIN { get { return "PcGOI"; } }
        public static string HALLSENSOR_GETCOAST_OPEN_COUNTSMAX { get { return "PcGOA"; } }
        public static string HALLSENSOR_GETCOAST_OPEN_COUNTSDELTA { get { return "PcGOC"; } }
        public static string HALLSENSOR_GETCOAST_CLOSE_COUNTSDEFAULT { get { return "PcGCD"; } }
        public static string HALLSENSOR_GETCOAST_CLOSE_COUNTSMIN { get { return "PcGCI"; } }
        public static string HALLSENSOR_GETCOAST_CLOSE_COUNTSMAX { get { return "PcGCA"; } }
        public static string HALLSENSOR_GETCOAST_CLOSE_COUNTSDELTA { get { return "PcGCC"; } }
        
        /// <summary>
        /// "PcR" is the first three characters of all sixteen coast codes above, so it must be
        /// matched on its full length.
        /// </summary>
        public static string HALLSENSOR_RESETCOASTPARAMETERS { get { return "PcR"; } }
        
        /// <summary>
        /// Timing codes start with U and back-EMF codes with B. Each group has a P code for a pulse
        /// and an R code for rotating by a distance, mirroring the Hall-sensor P and PR.
        /// </summary>
        public static string TIMINGPULSE { get { return "UP"; } }

        public static string TIMINGROTATEMOTORDISTANCE { get { return "UR"; } }

        public static string BACKEMFPULSE { get { return "BP"; } }

        public static string BACKEMFROTATEMOTORDISTANCE { get { return "BR"; } }

        public static string PulseMode_Set_PulseMode { get { return "PpSM"; } }
        public static string PulseMode_Get_PulseMode { get { return "PpGM"; } }

        public static string PulseMode_Set_HallAlive { get { return "PpSH"; } }
        public static string PulseMode_Get_HallAlive { get { return "PpGH"; } }

        public static string PulseMode_Set_PseudoHall { get { return "PpSP"; } }
        public static string PulseMode_Get_PseudoHall { get { return "PpGP"; } }

        public static string PulseMode_Set_PulseLineNormalVoltage { get { return "PpSI"; } }
        public static string PulseMode_Get_PulseLineNormalVoltage { get { return "PpGI"; } }

        /// <summary>
        /// All three reset codes start with R, followed by F for refresh, D for disconnect or P for
        /// program.
        /// </summary>
        public static string DEVICE_RESET_REFRESH { get { return "RF"; } }
        public static string DEVICE_RESET_DISCONNECT { get { return "RD"; } }
        public static string DEVICE_RESET_PROGRAM { get { return "RP"; } }

        /// <summary>
        /// Hall power codes start with H, followed by N for on, F for off or G for get.
        /// </summary>
        public static string PULSER_HALLS_ON { get { return "HN"; } }
        public static string PULSER_HALLS_OFF { get { return "HF"; } }
        public static string PULSER_HALLS_GET { get { return "HG"; } }

        /// <summary>
        /// Flow codes start with F. The "FA" codes work on the flow array, the "FS" codes set flow
        /// values and switches, and FX, FY and FZ read single axes.
        /// </summary>
        public static string DEVICE_FLOW_FLOWSTATUS { get { return "FF"; } }
        public static string DEVICE_FLOW_ARRAYALL { get { return "FAA"; } }
        public static string DEVICE_FLOW_ARRAYFLOWSTATE { get { return "FAF"; } }
        public static string DEVICE_FLOW_ARRAYFLOWX { get { return "FAX"; } }
        public static string DEVICE_FLOW_ARRAYFLOWY { get { return "FAY"; } }
        public static string DEVICE_FLOW_ARRAYFLOWZ { get { return "FAZ"; } }
        public static string DEVICE_FLOW_ARRAYFLOWCLEAR { get { return "FAC"; } }
        public static string DEVICE_FLOW_FLOWX { get { return "FX"; } }
        public static string DEVICE_FLOW_FLOWY { get { return "FY"; } }
        public static string DEVICE_FLOW_FLOWZ { get { return "FZ"; } }
        public static string DEVICE_SETUSE { get { return "FSU"; } }
        public static string DEVICE_SETON { get { return "FSN"; } }
        public static string DEVICE_SETONNEW { get { return "FSM"; } }
        public static string DEVICE_SETOFF { get { return "FSF"; } }
        public static string DEVICE_SETOFFNEW { get { return "FSG"; } }
        public static string DEVICE_SETX { get { return "FSX"; } }
        public static string DEVICE_SETY { get { return "FSY"; } }
        public static string DEVICE_SETZ { get { return "FSZ"; } }
        public static string DEVICE_OVERWRITEFLOW { get { return "FO"; } }



        /// <summary>
        /// Vibration codes are O plus the axis letter, with B for both and A for all.
        /// </summary>
        public static string DEVICE_VIBRATION_VIBX { get { return "OX"; } }
        public static string DEVICE_VIBRATION_VIBY { get { return "OY"; } }
        public static string DEVICE_VIBRATION_VIBZ { get { return "OZ"; } }
        public static string DEVICE_VIBRATION_VIBBOTH { get { return "OB"; } }
        public static string DEVICE_VIBRATION_VIBALL { get { return "OA"; } }

        /// <summary>
        /// Shock codes are S plus the axis letter, with A for all. The peak codes SU, SV and SW map
        /// to X, Y and Z in order, and SB covers all axes.
        /// </summary>
        public static string DEVICE_SHOCK_SHOCKX { get { return "SX"; } }
        public static string DEVICE_SHOCK_SHOCKY { get { return "SY"; } }
        public static string DEVICE_SHOCK_SHOCKZ { get { return "SZ"; } }
        public static string DEVICE_SHOCK_SHOCK_ALL { get { return "SA"; } }
        public static string DEVICE_SHOCK_SHOCKPEAK_X { get { return "SU"; } }
        public static string DEVICE_SHOCK_SHOCKPEAK_Y { get { return "SV"; } }
        public static string DEVICE_SHOCK_SHOCKPEAK_Z { get { return "SW"; } }
        public static string DEVICE_SHOCK_SHOCKPEAK_ALL { get { return "SB"; } }

        /// <summary>
        /// SP is a single peak code that sits apart from the per-axis peak codes above.
        /// </summary>
        public static string DEVICE_SHOCK_SHOCKPEAK { get { return "SP"; } }


        /// <summary>
        /// Temperature and voltage each pair a T code that takes a measurement with a G code that
        /// reads it back. The PMT voltage pair uses VP to take and VR to read.
        /// </summary>
        public static string DEVICE_TEMPERATURE_TAKEMEASUREMENT { get { return "TT"; } }
        public static string DEVICE_TEMPERATURE_GETMEASUREMENT { get { return "TG"; } }

        public static string DEVICE_VOLTAGE_TAKEMEASUREMENT { get { return "VT"; } }
        public static string DEVICE_VOLTAGE_GETMEASUREMENT { get { return "VG"; } }

        public static string DEVICE_VOLTAGE_PMTTAKEMEASUREMENT { get { return "VP"; } }
        public static string DEVICE_VOLTAGE_PMTGETMEASUREMENT { get { return "VR"; } }

        /// <summary>
        /// Gamma counts are read with GG and zeroed with GZ.
        /// </summary>
        public static string PULSER_GETGAMMACOUNTS { get { return "GG"; } }
        public static string PULSER_ZEROGAMMACOUNTS { get { return "GZ"; } }

        /// <summary>
        /// Both energy-count codes start with E, followed by L for load or R for reset.
        /// </summary>
        public static string LOADENERGYCOUNT { get { return "EL"; } }
        public static string RESETENERGYCOUNT { get { return "ER"; } }

        /// <summary>
        /// Flash-memory codes all start with M.
        /// </summary>
        public static string EraseAllFlashMemory{ get { return "ME"; } }

        public static string ErasePageFlashMemory { get { return "MP"; } }

        public static string ReadFlashMemoryID{ get { return "MR"; } }
        public static string ErasePagePointers { get { return "MJ"; } }


        /// <summary>
        /// Both current codes start with C: CI for the instant reading and CJ for the calibrated
        /// one.
        /// </summary>
        public static string Current_Instant { get { return "CI"; } }
        public static string Current_Calibrated { get { return "CJ"; } }

        public static string DEVICE_PRESSURE_GETMEASUREMENT{ get { return "AG"; } }

        public static string COMBOARD_DEVICE_PULSEPIN_IN { get { return "DDPI"; } }
        public static string COMBOARD_DEVICE_PULSEPIN_OUT { get { return "DDPO"; } }
        public static string COMBOARD_DEVICE_PULSEPIN_HIGH { get { return "DDPH"; } }
        public static string COMBOARD_DEVICE_PULSEPIN_LOW { get { return "DDPL"; } }

        public static string COMBOARD_DEVICE_FLOWPIN_IN { get { return "DDFI"; } }
        public static string COMBOARD_DEVICE_FLOWPIN_OUT { get { return "DDFO"; } }
        public static string COMBOARD_DEVICE_FLOWPIN_HIGH { get { return "DDFH"; } }
        public static string COMBOARD_DEVICE_FLOWPIN_LOW { get { return "DDFL"; } }

    }
}
