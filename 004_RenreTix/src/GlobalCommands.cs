/*
 * Holds the fixed string codes for a device command protocol, grouped by role: top-level commands,
 * device sub-commands, key strings and debug flags. Each member is a static, read-only property
 * that returns the same literal on every call, so the structs are never instantiated. Codes are
 * unique only within their own struct: "B", "D" and "P" each appear in more than one group, so
 * which meaning applies depends on the group being used.
 */
using System;

namespace RenreTix
{
    /// <summary>
    /// Top-level codes are single characters, except the two "~" entries, which are built around
    /// the escape character.
    /// </summary>
    public struct GlobalCommands
    {
        public static string PING { get { return "P"; } }
        public static string READ { get { return "R"; } }
        public static string LONGREADEEPROM { get { return "E"; } }
        public static string WRITEEEPROM { get { return "W"; } }
        public static string LONGWRITEEEPROM { get { return "X"; } }
        public static string DEVICECOMMAND { get { return "D"; } }
        public static string KEY { get { return "K"; } }
        public static string LONGREAD { get { return "L"; } }
        public static string TIME { get { return "T"; } }
        public static string BOOTLOADER { get { return "B"; } }
        public static string VERBOSE { get { return "V"; } }
        /// <summary>
        /// Equals MIPBOXESCAPECHAR followed by PING's code: "~" + "P" gives "~P".
        /// </summary>
        public static string MIPBOXPING { get { return "~P"; } }
        public static string MIPBOXESCAPECHAR { get { return "~"; } }
    }

    /// <summary>
    /// Device codes are mostly two letters, where the first letter names a family (R reset, O
    /// vibration, S shock, T temperature, V voltage, G gamma, M memory) and the second picks the
    /// action within it.
    /// </summary>
    public struct DeviceCommands
    {
        //! Flow commands
        public static string PULSE2 { get { return "PP"; } }
        //! Reset commands
        public static string METATRON_RESET_REFRESH { get { return "RF"; } }
        public static string METATRON_RESET_REFRESHTENSOR { get { return "RT"; } }
        public static string METATRON_RESET_DISCONNECT { get { return "RD"; } }
        public static string METATRON_RESET_PROGRAM { get { return "RP"; } }

        //! Flow commands
        public static string METATRON_FLOW_FLOWSTATUS { get { return "FF"; } }
 
        //! Vibration commands
        public static string METATRON_VIBRATION_VIBX { get { return "OX"; } }
        public static string METATRON_VIBRATION_VIBY { get { return "OY"; } }
        public static string METATRON_VIBRATION_VIBBOTH { get { return "OB"; } }

        //! Shock commands
        public static string METATRON_SHOCK_SHOCKX { get { return "SX"; } }
        public static string METATRON_SHOCK_SHOCKY { get { return "SY"; } }
        public static string METATRON_SHOCK_SHOCKPEAK { get { return "SP"; } }
 
        //! Temperature commands
        public static string METATRON_TEMPERATURE_TAKEMEASUREMENT { get { return "TT"; } }
        /// <summary>
        /// Pairs with TAKEMEASUREMENT ("TT"); the voltage codes "VT" and "VG" follow the same
        /// take-then-get split.
        /// </summary>
        public static string METATRON_TEMPERATURE_GETMEASUREMENT { get { return "TG"; } }

        //! Voltage commands
        public static string METATRON_VOLTAGE_TAKEMEASUREMENT { get { return "VT"; } }
        public static string METATRON_VOLTAGE_GETMEASUREMENT { get { return "VG"; } }

        //! Gamma commands
        public static string METATRON_GETGAMMACOUNTS { get { return "GG"; } }
        public static string METATRON_ZEROGAMMACOUNTS { get { return "GZ"; } }

        //! Energy counter commands
        public static string LOADENERGYCOUNT { get { return "EL"; } }
        public static string RESETENERGYCOUNT { get { return "ER"; } }

        //! Memory commands
        public static string EraseAllFlashMemory { get { return "ME"; } }
        public static string ErasePageFlashMemory { get { return "MP"; } }
        public static string ReadFlashMemoryID { get { return "MR"; } }
        public static string ErasePagePointers { get { return "MJ"; } }

        public static string Current_Instant { get { return "CI"; } }
        public static string Current_Calibrated { get { return "CJ"; } }

        /// <summary>
        /// A single-letter prefix; each BAUD_ rate below is this "B" followed by one digit.
        /// </summary>
        public static string BAUD { get { return "B"; } }
        /// <summary>
        /// The digits 0 to 3 run from slowest to fastest: "B0" is 2400 and "B3" is 115200.
        /// </summary>
        public static string BAUD_2400 { get { return "B0"; } }
        public static string BAUD_4800 { get { return "B1"; } }
        public static string BAUD_9600 { get { return "B2"; } }
        public static string BAUD_115200 { get { return "B3"; } }
    }

    //! Device keys
    public struct Key
    {
        /// <summary>
        /// Each key is an eight-character string of hexadecimal digits, returned unchanged on every
        /// call.
        /// </summary>
        public static string KEY1 { get { return "D1DD1ED4"; } }

        public static string KEY2 { get { return "011F1E1D"; } }

        public static string BOOTLOADERKEY { get { return "2A43CF9E"; } }
    }

    //! Debug commands
    public struct VerboseCommands
    {
        /// <summary>
        /// Each debug flag is one letter, and most of them switch on one area's flag (F flow, P
        /// pulse, M memory, C communication).
        /// </summary>
        public static string TurnDebugFlagOn { get { return "D"; } }

        public static string TurnFlowDebugFlagOn { get { return "F"; } }

        public static string TurnPulseDebugFlagOn { get { return "P"; } }

        public static string TurnMemoryDebugFlagOn { get { return "M"; } }

        public static string TurnCommunicationDebugFlagOn { get { return "C"; } }

        /// <summary>
        /// "O" is the one code here that turns flags off, and it clears every flag at once rather
        /// than one area.
        /// </summary>
        public static string TurnAllDebugFlagOff { get { return "O"; } }
    }
}
