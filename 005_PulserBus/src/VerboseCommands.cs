/*
 * Names the one-letter codes that turn individual debug flags on, or all of them off, as static
 * read-only properties.
 */
namespace PulserBus
{
    public struct VerboseCommands
    {
        public static string TurnDebugFlagOn { get { return "D"; } }
        public static string TurnFlowDebugFlagOn { get { return "F"; } }
        public static string TurnPulseDebugFlagOn { get { return "P"; } }
        public static string TurnMemoryDebugFlagOn { get { return "M"; } }
        public static string TurnCommunicationDebugFlagOn { get { return "C"; } }
        public static string TurnAllDebugFlagOff { get { return "O"; } }
    }
}
