/*
 * Supplies the literal strings used as sub-commands: one letter to get or set time, an eight-digit
 * hex power-mode argument, and three long-read replies. Every value is a static get-only property
 * returning a fixed string, read by path such as GlobalSubCommands.PowerMode.POWERMODE3, and none
 * can serve as a switch case label.
 */
namespace PulserBus
{
    public struct GlobalSubCommands
    {
        public struct Time
        {
            public static string GetTime
            {
                get { return "G"; }
            }
            public static string SetTime
            {
                get { return "S"; }
            }
        }
        public struct PowerMode
        {
            /// <summary>
            /// Each mode n is n as eight uppercase hex digits, the same as n.ToString("X8"); for
            /// example, mode 10 is "0000000A". The sixteen members cover 0 to F.
            /// </summary>
            public static string POWERMODE0
            {
                get { return "00000000"; }
            }
            public static string POWERMODE1
            {
                get { return "00000001"; }
            }
            public static string POWERMODE2
            {
                get { return "00000002"; }
            }
            public static string POWERMODE3
            {
                get { return "00000003"; }
            }
            public static string POWERMODE4
            {
                get { return "00000004"; }
            }
            public static string POWERMODE5
            {
                get { return "00000005"; }
            }
            public static string POWERMODE6
            {
                get { return "00000006"; }
            }
            public static string POWERMODE7
            {
                get { return "00000007"; }
            }
            public static string POWERMODE8
            {
                get { return "00000008"; }
            }
            public static string POWERMODE9
            {
                get { return "00000009"; }
            }
            public static string POWERMODEA
            {
                get { return "0000000A"; }
            }
            public static string POWERMODEB
            {
                get { return "0000000B"; }
            }
            public static string POWERMODEC
            {
                get { return "0000000C"; }
            }
            public static string POWERMODED
            {
                get { return "0000000D"; }
            }
            public static string POWERMODEE
            {
                get { return "0000000E"; }
            }
            public static string POWERMODEF
            {
                get { return "0000000F"; }
            }
        }
        public struct LongRead
        {
            /// <summary>
            /// Only these three values end in a carriage return; the Time and PowerMode strings
            /// have no terminator.
            /// </summary>
            public static string Stop
            {
                get { return "0\r"; }
            }
            public static string Continue
            {
                get { return "1\r"; }
            }
            public static string RepeatLastPacket
            {
                get { return "2\r"; }
            }
        }
    }
}
