/*
 * Lists the codes for bus-level operations such as ping, read, write, key, time, bootloader and
 * verbose, as static read-only properties.
 */
namespace PulserBus {
    public struct GlobalCommands {
        public static string PING { get { return "P"; } }
        public static string READ { get { return "R"; } }
        public static string LONGREADEEPROM {  get { return "E"; } }
        public static string WRITE { get { return "W"; } }
        public static string DEVICECOMMAND { get { return "D"; } }
        public static string KEY { get { return "K"; } }
        public static string LONGREAD{ get { return "L"; } }
        public static string TIME { get { return "T"; } }
        public static string BOOTLOADER { get { return "B"; } }
        public static string VERBOSE { get { return "V"; } }
        /// <summary>
        /// This is PIPBOXESCAPECHAR followed by the same "P" used for PING.
        /// </summary>
        public static string PIPBOXPING { get { return "~P"; } }
        public static string PIPBOXESCAPECHAR { get { return "~"; } }
        
    }
}
