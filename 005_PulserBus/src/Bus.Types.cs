/*
 * Declares, inside the partial Bus class, the value types the bus code passes around: enums for
 * stored setting codes, vendors, EEPROM display types and pulse modes, float thresholds for
 * firmware revisions, and field-only structs for statistics entries, real-time log records, shock
 * and vibration summaries, hex-file lines and parts. Most real-time record structs open with ID,
 * powercycle and logtime and close with a checksum byte beside a checksumcorrect flag. RealTimeLog
 * orders these fields differently, and RealTimeNotes and RealTimeCompleteList carry no checksum.
 * Nothing here has behaviour, so a default instance holds zeros, false, DateTime.MinValue and null
 * references.
 */
using System;
using System.IO.Ports;
using System.Xml.XPath;
using System.Windows.Forms;

namespace PulserBus
{
    public partial class Bus
    {
        /// <summary>
        /// On and Off sit at 1 and 0, so a raw 0/1 value casts straight across. default(FlowState)
        /// is Off, not Undefined. Any int other than 0, 1 or 2 casts to an unnamed FlowState
        /// without an exception.
        /// </summary>
        public enum FlowState : int {On = 1, Off = 0, Undefined = 2}
        // Stored values of the EnabledDisabled and Boolean EEPROM types (DataToString reads 1 as Enabled/True).
        public enum Enable : int {Disabled = 0, Enabled = 1}
        public enum Bool : int {False = 0, True = 1}
        // FlowUseAxes code: 0 selects no single axis, so all three are used (FlowSwitchAxesToString shows "xyz").
        public enum Axes : int {NONE = 0}
        // The code gives no value: 252000 is the first hardware family (0252) whose temperature and vibration factors differ from the metal 0238 family.
        public static class HardwareRevision { public const float PLASTICHARDWARE = 252000f; }
        // The code gives no values: firmware revisions from which each command form exists (...PULSE before ...FLOW).
        public static class MinimumFWVersionREVG
        {
            /// <summary>
            /// HALLERRORFLAGGETSET and PULSETIMEGET share 5.500, and the list runs in ascending
            /// order up to 5.800.
            /// </summary>
            public const float HALLERRORFLAGGETSET = 5.500f;
            public const float PULSETIMEGET = 5.500f;
            public const float PULSEMODECONTROL = 5.600f;
            public const float PULSELINENORMALVOLTAGEPULSE = 5.700f;
            public const float PULSELINENORMALVOLTAGEFLOW = 5.750f;
            /// <summary>
            /// 5.6, 5.7 and 5.8 have no exact binary form, so compare against float values and not
            /// double. 5.800f is stored as 5.80000019…, so a double 5.8 tested with &gt;=
            /// SCALESDEVICE8 gives false. 5.500 and 5.750 are exact and unaffected.
            /// </summary>
            public const float SCALESDEVICE8 = 5.800f;
        }
        /// <summary>
        /// Codes are grouped by tens, and variants of one vendor take consecutive codes inside
        /// their group (10–14, 20–22, 60–61). Unknown is -1, outside every group.
        /// </summary>
        public enum VendorName : int {   Unknown = -1,
                                                    Rime_DualTip = 10,
                                                    Rime_Shuriken_QuadTip = 11,
                                                    Rime_TopMount = 12,
                                                    Rime_DirectHD_DualTip = 13,
                                                    Rime_DirectHD_Shuriken_QuadTip = 14,
                                                    Telemetrix_Standard = 20,
                                                    Telemetrix_Long = 21,
                                                    Telemetrix_Roller = 22,
                                                    Benchtree = 30,
                                                    BlueStar = 40,
                                                    Compass = 50,
                                                    Gordon = 60,
                                                    Gordon_V2 = 61,
                                                    Tolteq = 70,
                                                    GE = 80,
                                                    CBG = 90,
                                                    Deteq = 100,
                                                    Titan = 110,};
        /// <summary>
        /// Numbered 0 to 25 without gaps, so a stored value v names a member exactly when 0 &lt;= v
        /// &lt;= 25. The five energy members, 12 to 16, differ only by unit.
        /// </summary>
        public enum EEPromType : int {   Float = 0,
                                                    FirmwareFloat = 1,
                                                    HardwareFloat = 2,
                                                    Scientific = 3,
                                                    Date = 4,
                                                    UnSignedLong = 5,
                                                    UnSignedLongHex = 6,
                                                    UnSignedInt = 7,
                                                    SignedInt = 8,
                                                    UnSignedChar = 9,
                                                    ASCII = 10,
                                                    Year = 11,
                                                    energy_mAs = 12,
                                                    energy_As = 13,
                                                    energy_Amin = 14,
                                                    energy_Ah = 15,
                                                    energy_J = 16,
                                                    Time = 17,
                                                    DeviceType = 18,
                                                    Boolean = 19,
                                                    ElapsedTime = 20,
                                                    EnabledDisabled = 21,
                                                    Axes = 22,
                                                    VendorId = 23,
                                                    Temperature_Celsius = 24,
                                                    Temperature_Fahrenheit = 25};
        /// <summary>
        /// One statistics entry holds counters and fault bytes, a start time kept both as separate
        /// year-to-second fields and as starttime, memory bounds, minimum and maximum readings,
        /// vibration arrays, and shock counts and peaks, followed by checksum and bookkeeping
        /// fields.
        /// </summary>
        public struct Statistics
        {
            /// <summary>
            /// ID and serialnumber are int here while the real-time record IDs are UInt32, so
            /// moving an ID between them needs an explicit cast.
            /// </summary>
            public int ID;
            public int serialnumber;
            public byte powercycle;
            public UInt32 poweredontime;
            public UInt32 circulatingtime;
            public UInt32 numpulses;
            public UInt32 energyused;
            public byte openerror;
            public byte closeerror;
            public byte pulsewidtherror;
            /// <summary>
            /// If starttime is built from these six fields, a zeroed entry (month 0 or day 0) makes
            /// the DateTime constructor throw ArgumentOutOfRangeException.
            /// </summary>
            public int year;
            public byte month;
            public byte day;
            public byte hour;
            public byte minute;
            public byte second;
            public DateTime starttime;
            public UInt32 startaddress;
            public UInt32 endaddress;
            public UInt32 startbyte;
            public UInt32 endbyte;
            public UInt32 length;
            public UInt32 bytelength;

            public float temperaturemax;
            public float temperaturemin;
            public float voltagemax;
            public float voltagemin;
            public float pmtvoltagemax;
            public float pmtvoltagemin;
            public float vibaxialmax;
            public float viblateralmax;
            /// <summary>
            /// These arrays are null in a default Statistics and must be allocated before use.
            /// Copying the struct copies only the array references, so both copies then share the
            /// same elements.
            /// </summary>
            public UInt16[] VibAxial;
            public UInt16[] VibLateral;
            public UInt32 ShockAxial20Gcounts;
            public UInt32 ShockAxial10Gcounts;
            public UInt32 ShockLateral20Gcounts;
            public UInt32 ShockLateral10Gcounts;
            public float PeakPositiveAxial;
            public float PeakNegativeAxial;
            public float PeakPositiveLateral;
            public float PeakNegativeLateral;

            public byte checksum;
            public bool checksumcorrect;

            public bool exists;
            public bool downloaded;
            public bool uploaded;

            /// <summary>
            /// These are plain DateTime, so unset values read as DateTime.MinValue.
            /// RealTimeLog.UploadTime is nullable and reads as null when unset.
            /// </summary>
            public DateTime ConnectionTime;
            public DateTime UploadTime;
            public int EraseId;
        }
        /// <summary>
        /// Most real-time structs below repeat one layout: record ID, power-cycle number, log time,
        /// the measured values, then the stored checksum byte beside a checksumcorrect flag that
        /// defaults to false.
        /// </summary>
        public struct RealTimeGValues
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public float GX;
            public float GY;
            public float GZ;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeHValues
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public float HX;
            public float HY;
            public float HZ;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeDirectionalValues
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public float GX;
            public float GY;
            public float GZ;
            public float HX;
            public float HY;
            public float HZ;
            public byte checksum;
            public bool checksumcorrect;
        }
        /// <summary>
        /// The variances are UInt16, ranging from 0 to 65535. variancetotal is a stored field of
        /// its own and is not derived from the three axes anywhere in this struct.
        /// </summary>
        public struct RealTimeFlowValues
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public UInt16 variancex;
            public UInt16 variancey;
            public UInt16 variancez;
            public UInt16 variancetotal;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeGamma
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public float gammapersecond;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeTemperature
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public float temperature;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeVoltage
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public float batteryvoltage;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeVibration
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public float vibaxial;
            public float viblateral;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeVibration3Axis
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public float vibaxial;
            public float viblateral;
            public float vibx;
            public float viby;
            public float vibz;
            public byte checksum;
            public bool checksumcorrect;
        }
        /// <summary>
        /// Counts are int and peaks are float. The eight value fields follow the order of indices
        /// 0–7 in FLASH.RealTimeLog.Shock: 20G axial, 20G lateral, 10G axial, 10G lateral, then
        /// positive and negative peaks.
        /// </summary>
        public struct RealTimeShock
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public int shockaxial20G;
            public int shocklateral20G;
            public int shockaxial10G;
            public int shocklateral10G;
            public float peakpositiveaxial;
            public float peakpositivelateral;
            public float peaknegativeaxial;
            public float peaknegativelateral;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeShock3Axis
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public int shockaxial20G;
            public int shocklateral20G;
            public int shockaxial10G;
            public int shocklateral10G;
            public float peakpositiveaxial;
            public float peakpositivelateral;
            public float peaknegativeaxial;
            public float peaknegativelateral;
            /// <summary>
            /// From here the fields follow indices 0–11 of FLASH.RealTimeLog.Shock3Axis: 20G
            /// counts, 10G counts, positive peaks, then negative peaks, each in X, Y, Z order.
            /// </summary>
            public int shockx20G;
            public int shocky20G;
            public int shockz20G;
            public int shockx10G;
            public int shocky10G;
            public int shockz10G;
            public float peakpositivex;
            public float peakpositivey;
            public float peakpositivez;
            public float peaknegativex;
            public float peaknegativey;
            public float peaknegativez;
            public byte checksum;
            public bool checksumcorrect;
        }
        /// <summary>
        /// PowerCycle, Time and Memory records share this shape, with a single int code in place of
        /// measured values.
        /// </summary>
        public struct RealTimePowerCycle
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public int code;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeTime
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public int code;
            public byte checksum;
            public bool checksumcorrect;
        }
        /// <summary>
        /// Unlike the other records, this one carries message text, a memory type and a seconds
        /// byte, plus serialnumber, ConnectionTime, a nullable UploadTime and EraseId. Inside Bus
        /// the name RealTimeLog means this struct, so the constants struct must be written
        /// FLASH.RealTimeLog.
        /// </summary>
        public struct RealTimeLog
        {
            public UInt32 ID;
            public byte second;
            public byte memorytype;
            public string message;
            public byte checksum;
            public DateTime logtime;
            public byte powercycle;
            public bool checksumcorrect;
            public int serialnumber;
            public DateTime ConnectionTime;
            public DateTime? UploadTime;
            public int EraseId;
            // Position of the record in the log bytes parsed so far (set by ParseRealTimeLog), to keep memory order.
            public UInt32 memoryaddress;
        }
        /// <summary>
        /// Timing and energy fields are signed Int16 (−32768 to 32767), while PulseFlags holds
        /// timetoopen and timetoclose as UInt16. Assigning across needs a cast, and under unchecked
        /// conversion 40000 becomes −25536.
        /// </summary>
        public struct RealTimePulse
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public Int16 energyinpulse;
            public Int16 timetoopen;
            public Int16 timetoclose;
            public Int16 pulsewidth;
            public float batteryvoltagemax;
            public float batteryvoltagemin;
            public UInt16 imaxopen;
            public UInt16 imaxclose;
            /// <summary>
            /// Every flag in this block defaults to false, so a record whose flags were never set
            /// reads as having no error and no mode flag set.
            /// </summary>
            public bool didnotclose;
            public bool didnotopen;
            public bool pulsewidtherror;
            public bool homepulse;
            public bool throatclearpulse;
            public bool servosweeppulse;
            public bool pulsemode0;
            public bool pulsemode1;
            public bool pulsemode2;
            public bool energyequal0;
            public bool HallABad;
            public bool HallBBad;
            public bool HallCBad;
            public bool HallUnknownBad;
            public bool MotorInactive;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeMemory
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public int code;
            public byte checksum;
            public bool checksumcorrect;
        }
        /// <summary>
        /// flowstate is a byte while FlowState is int-backed, so reading it as the enum needs
        /// (FlowState)flowstate. A byte from 3 to 255 gives an unnamed value rather than an
        /// exception.
        /// </summary>
        public struct RealTimeFlow
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public byte flowstate;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeRotationalSpeed
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public float RotationalSpeed;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimeRotationState
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public byte rotatestate;
            public byte checksum;
            public bool checksumcorrect;
        }
        public struct RealTimePacketsReceived
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public int PacketsReceived;
            public byte checksum;
            public bool checksumcorrect;
        }
        /// <summary>
        /// This is the only ID-keyed record without checksum fields; it holds free text.
        /// </summary>
        public struct RealTimeNotes
        {
            public UInt32 ID;
            public byte powercycle;
            public DateTime logtime;
            public string notes;
        }
        /// <summary>
        /// A flattened row: index is an int rather than a UInt32 ID, the time field is named
        /// timestamp, and the record kind and its content are both strings.
        /// </summary>
        public struct RealTimeCompleteList
        {
            public int index;
            public byte powercycle;
            public DateTime timestamp;
            public string type;
            public string message;
        }
        /// <summary>
        /// Every field is float, including the shock counts that RealTimeShock keeps as int. The
        /// int-to-float conversion is implicit and exact only up to 16,777,216, so 16,777,217
        /// becomes 16,777,216.
        /// </summary>
        public struct ShockAndVibe
        {
            public float vibrationaxial;
            public float vibrationlateral;
            public float vibrationtotal;

            public float shock10axial;
            public float shock10lateral;
            public float shock20axial;
            public float shock20lateral;

            public float peakpaxial;
            public float peaknaxial;
            public float peakplateral;
            public float peaknlateral;
        }
        public struct ShockAndVibe3Axis
        {
            public float vibrationx;
            public float vibrationy;
            public float vibrationz;
            public float vibrationaxial;
            public float vibrationlateral;
            public float vibrationtotal;

            public float shock10x;
            public float shock10y;
            public float shock10z;
            public float shock20x;
            public float shock20y;
            public float shock20z;
            public float shock10axial;
            public float shock10lateral;
            public float shock20axial;
            public float shock20lateral;

            public float peakpx;
            public float peaknx;
            public float peakpy;
            public float peakny;
            public float peakpz;
            public float peaknz;
            public float peakpaxial;
            public float peaknaxial;
            public float peakplateral;
            public float peaknlateral;
        }
        public struct ShortEEPromData
        {
            public string Name;
            public UInt32 Data;
            public int Location;
        }
        /// <summary>
        /// The fields line up with an Intel HEX record: byte count, load address, record type tt,
        /// data bytes and checksum. In that format the checksum makes the sum of all record bytes
        /// zero modulo 256. For bytes 03 00 30 00 02 33 7A the sum is 0xE2, so the checksum is
        /// 0x1E.
        /// </summary>
        public struct hexfile
        {
            public byte numbytesonline;
            public UInt32 address;
            public byte tt;
            public byte[] hex;
            public byte checksum;
            public bool checksumpassed;
            public int linenumber;
        }
        public struct Vendor
        {
            public VendorName vn;
            public UInt32 code;
        }
        public struct Halls
        {
            public bool HallA;
            public bool HallB;
            public bool HallC;
        }
        public struct PulseFlags
        {
            public bool openerror;
            public bool closeerror;
            public UInt16 timetoopen;
            public UInt16 timetoclose;
        }
        public struct Parts
        {
            public string Name;
            public string SerialNumber;
            public string PartNumber;
            public int GuiNumber;
            public int EEPROMPartNumber;
            public int EEPROMPartSerialNumber;
            public Condition Condition;
        }
        /// <summary>
        /// The member value is not the axis count: two axes is 0 and three axes is 1, so test the
        /// member and not its number.
        /// </summary>
        public enum ShockAndVibeNumberOfAxes : int { ShockAndVibe2Axis = 0, ShockAndVibe3Axis = 1 };
        /// <summary>
        /// default(PulseMode) is 0, which is HallSensorMode and not Undefined. An unassigned
        /// PulseMode therefore reads as Hall sensor mode unless it is set to Undefined explicitly.
        /// </summary>
        public enum PulseMode : int {Undefined = -1, HallSensorMode = 0, TimingMode = 1, BackEmfMode = 2};

        public delegate void PingTimerDelegate(bool enable);
    }
}
