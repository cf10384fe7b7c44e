/*
 * Holds the fixed values of a serial bootloader exchange: memory region bounds, the command
 * strings a host sends and the reply characters it expects. Every value is a compile-time
 * constant, so each can serve as a switch case label, and nothing here keeps state.
 */
namespace PulserBus
{
    public class Bootloader
    {
        public struct Addresses
        {
            public const int GotoAddress = 0x00;

            public const int StartVectorTable = 0x000;
            /// <summary>
            /// Each End sits two below the next round boundary, e.g. EndVectorTable 0x0FE against
            /// StartBootloader 0x100.
            /// </summary>
            public const int EndVectorTable = 0x0FE;

            public const int StartBootloader = 0x100;
            public const int EndBootloader = 0xFFE;

            public const int StartProgram = 0x1000;
            public const int EndProgram = 0x17FFE;

            public const int StartEEPROM = 0x7FF000;
            public const int EndEEPROM = 0x7FFFFE;

            public const int StartUnitID = 0x8005C0;
            public const int EndUnitID = 0x8005FE;

            public const int StartFuses = 0xF80000;
            public const int EndFuses = 0xF8000E;
        }

        public struct Commands
        {

            public const string Read = "R";
            public const string Write = "W";
            public const string PartialWrite = "P";
            public const string ReadId = "I";
            public const string Reset = "Q";
            /// <summary>
            /// BootProgram and Ping end in a carriage return; the other commands are one bare
            /// letter.
            /// </summary>
            public const string BootProgram = "T\r";
            public const string Escape = "K";
            public const string Ping = "M\r";

        }

        public struct Replies
        {

            public const char ACK = 'G';
            public const char NACK = 'N';
            public const string PingResponse = "BOOT";
        }
    }
}
