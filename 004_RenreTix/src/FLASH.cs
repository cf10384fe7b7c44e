/*
 * Collects the fixed numbers needed to read the tool's flash: real-time log message codes and
 * lengths, per-message sub-codes, scale factors, and the page and byte layout of the memory
 * regions. Every nested struct serves only as a named scope with no instance fields, so values are
 * read by path, such as FLASH.RealTimeLog.Pulse.MainCode. The layout constants appear twice, once
 * under Addresses.HardwareFamily0242 and once at the top level, and the two copies are
 * independent.
 */
using System;

namespace RenreTix
{
    /// <summary>
    /// FLASH holds important constants that are used to parse data streamed from flash (History array).<br/>
    /// It includes the real time log codes, addresses and memory properties.
    /// </summary>
    public struct FLASH
    {
        /// <summary>
        /// Each nested struct below pairs a MainCode with a MessageLength; the MainCode values are
        /// all distinct, so one code selects at most one message kind.
        /// </summary>
        public struct RealTimeLog
        {
            /// <summary>
            /// Values for the real-time log as a whole, kept apart from the per-message lengths in
            /// the nested structs.
            /// </summary>
            public const int NumberOfPackets = 100;
            public const int OverheadLength = 3;
            public const byte StartByte = 0xA5;

            public struct Memory
            {
                /// <summary>
                /// MainCode and MessageLength are const, so they can serve as switch case labels;
                /// the sub-codes are static get-only properties, which are not constants and must
                /// be compared with if statements instead.
                /// </summary>
                public const byte MainCode = 0;
                public const byte MessageLength = 1;

                /// <summary>
                /// Erased is 0 and OverFlowed 1, the code the log parser shows as "Memory Full".
                /// </summary>
                public static int Erased { get { return 0; } }
                public static int OverFlowed { get { return 1; } }
            }
            public struct PowerCycle
            {
                public const byte MainCode = 1;
                public const byte MessageLength = 2;

                public static int PowerOn { get { return 0; } }
            }
            public struct Time
            {
                public const byte MainCode = 2;
                public const byte MessageLength = 1;
                /// <summary>
                /// Time is the only kind here with a second length constant,
                /// TimeStampMessageLength, besides MessageLength.
                /// </summary>
                public const byte TimeStampMessageLength = 7;

                public static int NewMinute { get { return 0; } }
                public static int NewHour { get { return 1; } }
                public static int TimeStamp { get { return 2; } }

                /// <summary>
                /// Epoch and the Starting fields are plain static fields, not readonly or const, so
                /// any assignment changes them process-wide; they hold the same date but are
                /// separate values, so changing Epoch leaves StartingYear and the rest as they
                /// were.
                /// </summary>
                public static DateTime Epoch = new DateTime(2013, 1, 1, 0 ,0 ,0);

                public static int StartingYear = 2013;
                public static int StartingMonth = 1;
                public static int StartingDay = 1;
                public static int StartingHour = 0;
                public static int StartingMinute = 0;
                public static int StartingSecond = 0;
            }
            public struct Pulse
            {
                public const byte MainCode = 3;
                public const byte MessageLength = 4;

                public static int EnergyForPulse { get { return 0; } }
                public static int TimeToOpen { get { return 1; } }
                public static int TimeToClose { get { return 2; } }
                public static int PulseWidth { get { return 3; } }
                public static int VBatMax { get { return 4; } }
                public static int VBatMin { get { return 5; } }
                public static int IMaxOpen { get { return 6; } }
                public static int IMaxClose { get { return 7; } }
            }
            public struct PulseProblem
            {
                public const byte MainCode = 4;
                public const byte MessageLength = 1;

                /// <summary>
                /// Problem codes start at 1 and overlap as bit patterns, since PulseWidthError 3
                /// equals DidNotClose 1 combined with DidNotOpen 2, so a code names its problem
                /// only when compared as a whole value, not by testing bits.
                /// </summary>
                public static int DidNotClose { get { return 1; } } // 0001
                public static int DidNotOpen { get { return 2; } } // 0010
                public static int PulseWidthError { get { return 3; } } // 0011
                public static int Home { get { return 4; } } // 0100
                public static int ThroatClear { get { return 5; } } // 0101
            }
            public struct FlowValues
            {
                public const byte MainCode = 7;
                public const byte MessageLength = 6;

                public static int XVariance { get { return 0; } }
                public static int YVariance { get { return 1; } }
                public static int ZVariance { get { return 2; } }
            }
            public struct Vibration
            {
                public const byte MainCode = 9;
                public const byte MessageLength = 2;

                /// <summary>
                /// Vibration keeps its scale factor as a float const beside its sub-codes;
                /// Temperature and Voltage further below do the same.
                /// </summary>
                public const float VibrationScaleFactor = 0.3551f;

                public static int VibAxialrms { get { return 0; } }
                public static int VibLateralrms { get { return 1; } }
            }
            public struct Shock
            {
                public const byte MainCode = 10;
                public const byte MessageLength = 12;

                /// <summary>
                /// Shock sub-codes put the counts before the peaks: 20G axial and lateral, then
                /// 10G, then positive peaks, then negative peaks, numbered 0 through 7.
                /// </summary>
                public static int Shock20GAxialCount { get { return 0; } }
                public static int Shock20GLateralCount { get { return 1; } }
                public static int Shock10GAxialCount { get { return 2; } }
                public static int Shock10GLateralCount { get { return 3; } }
                public static int PeakAxialPositive { get { return 4; } }
                public static int PeakLateralPositive { get { return 5; } }
                public static int PeakAxialNegative { get { return 6; } }
                public static int PeakLateralNegative { get { return 7; } }
            }
            public struct AngleValues
            {
                public const byte MainCode = 20;
                public const byte MessageLength = 24;
            }
            public struct DirectionalValues
            {
                public const byte MainCode = 14;
                public const byte MessageLength = 24;
            }
            public struct FlowState
            {
                public const byte MainCode = 5;
                public const byte MessageLength = 1;
            }
            public struct GValues
            {
                public const byte MainCode = 12;
                public const byte MessageLength = 12; // 6 axis * 2 bytes per axis = 12 bytes total
            }
            public struct Gamma
            {
                public const byte MainCode = 11;
                public const byte MessageLength = 4;
            }
            public struct HValues
            {
                public const byte MainCode = 13;
                public const byte MessageLength = 12; // 6 axis * 2 bytes per axis = 12 bytes total.
            }
            public struct PacketsReceived
            {
                public const byte MainCode = 16;
                public const byte MessageLength = 2;
            }
            public struct RotateState
            {
                public const byte MainCode = 18;
                public const byte MessageLength = 1;
            }
            public struct RotationalSpeed
            {
                public const byte MainCode = 17;
                public const byte MessageLength = 4;
            }
            public struct SingleGamma
            {
                public const byte MainCode = 15;
                public const byte MessageLength = 4;
            }
            public struct Temperature
            {
                public const byte MainCode = 6;
                public const byte MessageLength = 1;

                /// <summary>
                /// Temperature is the only kind with both a scale and a bias constant; the bias is
                /// negative.
                /// </summary>
                public const float TemperatureScaleFactor = 3.515625f;
                public const float TemperatureBiasFactor = -58.0f;
            }
            public struct Voltage
            {
                public const byte MainCode = 8;
                public const byte MessageLength = 1;

                public const float VoltageScaleFactor = 0.1406259f;
            }
        }

        /// <summary>
        /// Layout for one hardware family: with statistics ending at page 31 and the real-time log
        /// starting at page 32, those two regions sit next to each other without a gap.
        /// </summary>
        public struct Addresses
        {
            public struct HardwareFamily0242
            {
                public struct End
                {
                    public const int statistics = 31;
                    public const int memorystatistics = 7;
                    public const int realtimelog = 32767;
                }
                public struct Properties
                {
                    /// <summary>
                    /// Pages are 1056 bytes each, so 8192 pages come to 8,650,752 bytes.
                    /// </summary>
                    public const int NumberOfPages = 8192;
                    public const int NumberOfBytesPerPage = 1056;
                }
                public struct Start
                {
                    public const int statistics = 0;
                    public const int memorystatistics = 0;
                    public const int realtimelog = 32;
                }
                public struct Statistics
                {
                    /// <summary>
                    /// A page of 1056 bytes holds exactly 12 packets of 88 bytes, so 96 packets
                    /// fill 8 pages (8448 bytes), the same count as memorystatistics pages 0
                    /// through 7.
                    /// </summary>
                    public const int NumberOfBytesPerPacket = 88;
                    public const int NumberOfPackets = 96;
                }
            }
        }

        /// <summary>
        /// Same values as HardwareFamily0242.Properties but declared separately, so editing one set
        /// does not update the other.
        /// </summary>
        public struct Properties
        {
            public const int NumberOfPages = 8192;
            public const int NumberOfBytesPerPage = 1056;
        }

        /// <summary>
        /// Duplicates HardwareFamily0242.Statistics in the same independent way; it is a different
        /// type from Bus.Statistics despite the shared name.
        /// </summary>
        public struct Statistics
        {
            public const int NumberOfBytesPerPacket = 88;
            public const int NumberOfPackets = 96;
        }

        public struct TableOfContents
        {
            /// <summary>
            /// Table of contents size in packets; 256 entries give indexes 0 through 255, which fit
            /// in a byte.
            /// </summary>
            public const int NumberOfPackets = 256;
        }
    }
}
