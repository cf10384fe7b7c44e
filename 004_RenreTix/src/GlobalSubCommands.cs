using System;

namespace RenreTix
{
    /// <summary>
    /// These command strings are sent as text, so their exact characters, including padding and
    /// carriage returns, are part of the protocol.
    /// </summary>
    public struct GlobalSubCommands
    {
        public struct PowerMode
        {
            /// <summary>
            /// Every power mode is eight characters, zero padded, with the mode as the last hex
            /// digit 0 to F.
            /// </summary>
            public static String POWERMODE0 { get { return "00000000"; } }
            public static String POWERMODE1 { get { return "00000001"; } }
            public static String POWERMODE2 { get { return "00000002"; } }
            public static String POWERMODE3 { get { return "00000003"; } }
            public static String POWERMODE4 { get { return "00000004"; } }
            public static String POWERMODE5 { get { return "00000005"; } }
            public static String POWERMODE6 { get { return "00000006"; } }
            public static String POWERMODE7 { get { return "00000007"; } }
            public static String POWERMODE8 { get { return "00000008"; } }
            public static String POWERMODE9 { get { return "00000009"; } }
            public static String POWERMODEA { get { return "0000000A"; } }
            public static String POWERMODEB { get { return "0000000B"; } }
            public static String POWERMODEC { get { return "0000000C"; } }
            public static String POWERMODED { get { return "0000000D"; } }
            public static String POWERMODEE { get { return "0000000E"; } }
            public static String POWERMODEF { get { return "0000000F"; } }
        }
        /// <summary>
        /// Used to setup Long Read mode
        /// </summary>
        public struct LongRead
        {
            /// <summary>
            /// These end in a carriage return while the Time commands and power modes do not, so
            /// any terminator for those must be added by the sender.
            /// </summary>
            public static String Stop { get { return "0\r"; } } // Stop Streaming.
            public static String Continue { get { return "1\r"; } } // Continue Streaming from current address until xoff or error detected.
            public static String RepeatLastPacket { get { return "2\r"; } } // Repeat the last packet
        }
        /// <summary>
        /// To set the time on the tool or get the time on the tool.
        /// </summary>
        public struct Time
        {
            /// <summary>
            /// Single letters select getting or setting the tool clock.
            /// </summary>
            public static String GetTime { get { return "G"; } }
            public static String SetTime { get { return "S"; } }
        }
    }
}
