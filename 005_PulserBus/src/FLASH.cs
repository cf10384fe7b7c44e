/*
 * Holds the numeric layout of the device flash. For each real-time log record type it gives a
 * MainCode, a message length and field or sub-code indices. For each hardware family it gives page
 * geometry, inclusive bounds of the statistics and log areas, packet sizes and temperature
 * factors. Every member is a constant or static member nested in structs that act only as name
 * scopes, so values are read by full path such as
 * FLASH.Addresses.HardwareFamily0254.Start.realtimelog. Inside Bus, RealTimeLog and Statistics
 * name Bus's own structs, so these must be reached through FLASH.
 */
using System;

namespace PulserBus
{
    public struct FLASH
    {
        /// <summary>
        /// The MainCodes here are all distinct: 0–11, 19 and 21–25, leaving 12–18 and 20 free. A
        /// new record type needs a code outside that set, or two types become indistinguishable by
        /// code.
        /// </summary>
        public struct RealTimeLog
        {
            public const int NumberOfPackets = 100;
            public const int OverheadLength = 3;
            /// <summary>
            /// As const bytes, these compare against raw bytes with no cast and may be used as
            /// switch case labels.
            /// </summary>
            public const byte StartByte = 0xA5;
            public const byte EscapeByte = 0xA4;
            public struct Memory
            {
                public const byte MainCode = 0;
                public const byte MessageLength = 1;
                /// <summary>
                /// Sub-codes are static get-only properties, not constants. Each read returns the
                /// same literal, but they cannot appear as switch case labels, so code branching on
                /// them must use == comparisons.
                /// </summary>
                public static int Erased
                {
                    get { return 0; }
                }
                public static int OverFlowed
                {
                    get { return 1; }
                }
            }
            public struct PowerCycle
            {
                public const byte MainCode = 1;
                public const byte MessageLength = 2;
                public static int PowerOn
                {
                    get { return 0; }
                }
            }
            public struct Time
            {
                public const byte MainCode = 2;
                public const byte MessageLength = 1;
                /// <summary>
                /// Time is the only record type that declares a second length, 7, beside its
                /// MessageLength of 1.
                /// </summary>
                public const byte TimeStampMessageLength = 7;
                public static int NewMinute
                {
                    get { return 0; }
                }
                public static int NewHour
                {
                    get { return 1; }
                }
                public static int TimeStamp
                {
                    get { return 2; }
                }
                public static int UseInternalClock
                {
                    get { return 3; }
                }
                public static int UseExternalClock
                {
                    get { return 4; }
                }

                /// <summary>
                /// Epoch and the six Starting fields state the same instant, once as a DateTime and
                /// once field by field. They are independent static fields, so a change to one must
                /// be repeated in the others or the two forms disagree.
                /// </summary>
                public static DateTime Epoch = new DateTime(2013, 1, 1, 0, 0, 0);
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
                public static int EnergyForPulse
                {
                    get { return 0; }
                }
                public static int TimeToOpen
                {
                    get { return 1; }
                }
                public static int TimeToClose
                {
                    get { return 2; }
                }
                public static int PulseWidth
                {
                    get { return 3; }
                }
                public static int VBatMax
                {
                    get { return 4; }
                }
                public static int VBatMin
                {
                    get { return 5; }
                }
                public static int IMaxOpen
                {
                    get { return 6; }
                }
                public static int IMaxClose
                {
                    get { return 7; }
                }
            }
            /// <summary>
            /// The eight field indices and the MessageLength match Pulse exactly; only the MainCode
            /// differs (19 against 3). Logic that indexes a pulse record's fields can therefore
            /// serve both.
            /// </summary>
            public struct Pulse2
            {
                public const byte MainCode = 19;
                public const byte MessageLength = 4;
                public static int EnergyForPulse
                {
                    get { return 0; }
                }
                public static int TimeToOpen
                {
                    get { return 1; }
                }
                public static int TimeToClose
                {
                    get { return 2; }
                }
                public static int PulseWidth
                {
                    get { return 3; }
                }
                public static int VBatMax
                {
                    get { return 4; }
                }
                public static int VBatMin
                {
                    get { return 5; }
                }
                public static int IMaxOpen
                {
                    get { return 6; }
                }
                public static int IMaxClose
                {
                    get { return 7; }
                }
            }
            public struct Pulse3    //Pulse Width Only
            {
                public const byte MainCode = 22;
                /// <summary>
                /// Its single index, PulseWidth, is 0 here but 3 in Pulse and Pulse2, so index
                /// logic cannot be shared with those two.
                /// </summary>
                public const byte MessageLength = 2;
                public static int PulseWidth
                {
                    get { return 0; }
                }
            }
            public struct PulseProblem
            {
                public const byte MainCode = 4;
                public const byte MessageLength = 1;
                /// <summary>
                /// Numbering starts at 1 rather than 0 as in the other structs, and no member here
                /// has the value 0.
                /// </summary>
                public static int DidNotClose
                {
                    get { return 1; }
                }
                public static int DidNotOpen
                {
                    get { return 2; }
                }
                public static int PulseWidthError
                {
                    get { return 3; }
                }
                public static int Home
                {
                    get { return 4; }
                }
                public static int ThroatClear
                {
                    get { return 5; }
                }
                public static int ServoSweep
                {
                    get { return 6; }
                }
            }
            public struct FlowValues
            {
                public const byte MainCode = 7;
                public const byte MessageLength = 6;
                /// <summary>
                /// Only the three axis variances have indices; the variancetotal field of
                /// Bus.RealTimeFlowValues has no index here.
                /// </summary>
                public static int XVariance
                {
                    get { return 0; }
                }
                public static int YVariance
                {
                    get { return 1; }
                }
                public static int ZVariance
                {
                    get { return 2; }
                }
            }
            public struct Vibration
            {
                public const byte MainCode = 9;
                public const byte MessageLength = 2;
                /// <summary>
                /// Vibration3Axis declares the same value as a separate constant, so changing one
                /// leaves the other as it was. Like every const, it is copied into calling
                /// assemblies at compile time, so a change needs those assemblies rebuilt.
                /// </summary>
                public const float VibrationScaleFactor = (float)0.3551;
                public static int VibAxialrms
                {
                    get { return 0; }
                }
                public static int VibLateralrms
                {
                    get { return 1; }
                }
            }
            public struct Vibration3Axis
            {
                public const byte MainCode = 24;
                public const byte MessageLength = 3;
                public const float VibrationScaleFactor = (float)0.3551;
                public static int VibXrms
                {
                    get { return 0; }
                }
                public static int VibYrms
                {
                    get { return 1; }
                }
                public static int VibZrms
                {
                    get { return 2; }
                }
            }
            public struct Shock
            {
                public const byte MainCode = 10;
                public const byte MessageLength = 12;
                /// <summary>
                /// Indices 0–7 follow the order of the value fields in Bus.RealTimeShock, so the
                /// index-to-field mapping is a straight sequence.
                /// </summary>
                public static int Shock20GAxialCount
                {
                    get { return 0; }
                }
                public static int Shock20GLateralCount
                {
                    get { return 1; }
                }
                public static int Shock10GAxialCount
                {
                    get { return 2; }
                }
                public static int Shock10GLateralCount
                {
                    get { return 3; }
                }
                public static int PeakAxialPositive
                {
                    get { return 4; }
                }
                public static int PeakLateralPositive
                {
                    get { return 5; }
                }
                public static int PeakAxialNegative
                {
                    get { return 6; }
                }
                public static int PeakLateralNegative
                {
                    get { return 7; }
                }
            }
            public struct Shock3Axis
            {
                public const byte MainCode = 25;
                public const byte MessageLength = 18;
                /// <summary>
                /// Indices cover only X, Y and Z: 20G counts, then 10G counts, then positive and
                /// negative peaks. The axial and lateral fields of Bus.RealTimeShock3Axis have no
                /// index here.
                /// </summary>
                public static int Shock20GXCount
                {
                    get { return 0; }
                }
                public static int Shock20GYCount
                {
                    get { return 1; }
                }
                public static int Shock20GZCount
                {
                    get { return 2; }
                }
                public static int Shock10GXCount
                {
                    get { return 3; }
                }
                public static int Shock10GYCount
                {
                    get { return 4; }
                }
                public static int Shock10GZCount
                {
                    get { return 5; }
                }
                public static int PeakXPositive
                {
                    get { return 6; }
                }
                public static int PeakYPositive
                {
                    get { return 7; }
                }
                public static int PeakZPositive
                {
                    get { return 8; }
                }
                public static int PeakXNegative
                {
                    get { return 9; }
                }
                public static int PeakYNegative
                {
                    get { return 10; }
                }
                public static int PeakZNegative
                {
                    get { return 11; }
                }
            }
            public struct Flow
            {
                public const byte MainCode = 5;
                public const byte MessageLength = 1;
            }
            public struct Gamma
            {
                public const byte MainCode = 11;
                public const byte MessageLength = 4;
            }
            public struct Gamma60
            {
                public const byte MainCode = 21;
                /// <summary>
                /// At 60 this is the longest message length declared, against 4 for Gamma.
                /// MessageLength is a byte, so no length here can exceed 255.
                /// </summary>
                public const byte MessageLength = 60;
            }
            public struct PMTVoltage
            {
                public const byte MainCode = 23;
                public const byte MessageLength = 2;
                /// <summary>
                /// Both factors hold the same value but are separate constants, so one can change
                /// without the other.
                /// </summary>
                public const float VoltageScaleFactor = (float)0.0024838152;
                public const float StatisticsVoltageScaleFactor = (float)0.0024838152;
            }
            public struct Temperature
            {
                public const byte MainCode = 6;
                public const byte MessageLength = 1;
            }
            public struct Voltage
            {
                public const byte MainCode = 8;
                public const byte MessageLength = 1;
                public const float VoltageScaleFactor = (float)0.14062499;
            }
        }
       /// <summary>
       /// Start and End are inclusive bounds. For 0221, statistics spans 0–7, eight pages, which at
       /// 1056 bytes each is 8448 bytes, the same as its 96 packets of 88. realtimelog then runs
       /// 8–8191, ending at NumberOfPages minus one, so the two areas meet with no gap or overlap.
       /// </summary>
       public struct Addresses
       {
           public struct HardwareFamily0221                 // This was the original hardware family rev 0-2 (plus the transition rev 3)
           {
               public struct Properties
               {
                   public const int NumberOfPages = 8192;
                   public const int NumberOfBytesPerPage = 1056;
               }
               public struct Start
               {
                   public const int statistics = 0;
                   public const int realtimelog = 8;
               }
               public struct End
               {
                   public const int statistics = 7;
                   public const int realtimelog = 8191;
               }
               public struct Statistics
               {
                   public const int NumberOfBytesPerPacket = 88;
                   public const int NumberOfPackets = 96;         // 96 * 88 bytes = 8448 bytes
               }
               public struct RealTimeLog
               {
                   /// <summary>
                   /// The scale and bias are identical in all five families.
                   /// </summary>
                   public const float TemperatureScaleFactor = (float)3.515625;
                   public const float TemperatureBiasFactor = (float)-58;
               }
           }
           public struct HardwareFamily0238                 // This is the hardware family 238 (PIC 33F804) and uses the larger SST 25VF032 32Mb chip
           {
               public struct Properties
               {
                   public const int NumberOfPages = 8192;
                   public const int NumberOfBytesPerPage = 1056;
               }
               public struct Start
               {
                   /// <summary>
                   /// Statistics spans 0–31 here and realtimelog starts at 32, directly after it,
                   /// while packet count and size stay as in 0221.
                   /// </summary>
                   public const int statistics = 0;
                   public const int realtimelog = 32;
               }
               public struct End
               {
                   public const int statistics = 31;
                   public const int realtimelog = 32767;
               }
               public struct Statistics
               {
                   public const int NumberOfBytesPerPacket = 88;
                   public const int NumberOfPackets = 96;         
               }
               public struct RealTimeLog
               {
                   public const float TemperatureScaleFactor = (float)3.515625;
                   public const float TemperatureBiasFactor = (float)-58;
               }
           }
           public struct HardwareFamily0252000Obsolete      //This version has been discontinued due to a legacy mistake (this thought it was the 0254000 board which saves Z-axis data to logs)
           {
               public struct Properties
               {
                   /// <summary>
                   /// This family has a smaller geometry: 2048 pages of 1024 bytes, with statistics
                   /// 0–8 and realtimelog 9–2047, ending at NumberOfPages minus one. It declares no
                   /// Statistics packet sizes.
                   /// </summary>
                   public const int NumberOfPages = 2048;
                   public const int NumberOfBytesPerPage = 1024;
               }
               public struct Start
               {
                   public const int statistics = 0;
                   public const int realtimelog = 9;
               }
               public struct End
               {
                   public const int statistics = 8;
                   public const int realtimelog = 2047;
               }
               public struct RealTimeLog
               {
                   public const float TemperatureScaleFactor = (float)3.515625;
                   public const float TemperatureBiasFactor = (float)-58;
               }
           }
           /// <summary>
           /// Every value here equals the 0238 family's, but the two are separate structs, so a
           /// change to one must be repeated in the other for them to stay equal.
           /// </summary>
           public struct HardwareFamily0252
           {
               public struct Properties
               {
                   public const int NumberOfPages = 8192;
                   public const int NumberOfBytesPerPage = 1056;
               }
               public struct Start
               {
                   public const int statistics = 0;
                   public const int realtimelog = 32;
               }
               public struct End
               {
                   public const int statistics = 31;
                   public const int realtimelog = 32767;
               }
               public struct Statistics
               {
                   public const int NumberOfBytesPerPacket = 88;
                   public const int NumberOfPackets = 96;
               }
               public struct RealTimeLog
               {
                   public const float TemperatureScaleFactor = (float)3.515625;
                   public const float TemperatureBiasFactor = (float)-58;
               }
           }
           public struct HardwareFamily0254                 // Supports the Z-axis additions to the firmware saving it to the real time log
           {
               public struct Properties
               {
                   public const int NumberOfPages = 8192;
                   public const int NumberOfBytesPerPage = 1056;
               }
               public struct Start
               {
                   public const int statistics = 0;
                   public const int realtimelog = 32;
               }
               public struct End
               {
                   public const int statistics = 31;
                   public const int realtimelog = 32767;
               }
               public struct Statistics
               {
                   public const int NumberOfBytesPerPacket = 88;
                   public const int NumberOfPackets = 96;
               }
               public struct RealTimeLog
               {
                   public const float TemperatureScaleFactor = (float)3.515625;
                   public const float TemperatureBiasFactor = (float)-58;
               }
               /// <summary>
               /// Only this family declares a separate statistics-table factor. It keeps the same
               /// -58 bias as its log but uses 0.14062499 in place of 3.515625 for scale, which is
               /// also the value of RealTimeLog.Voltage.VoltageScaleFactor.
               /// </summary>
               public struct StatisticsTable
               {
                   public const float TemperatureScaleFactor = (float)0.14062499;
                   public const float TemperatureBiasFactor = (float)-58;
               }
           }
        }
   }
}
