/*
 * Each named value gets a fixed position number from 0 to 297, and Length returns 298. That is one
 * past the highest number, so it equals the count of positions. Each getter returns a literal and
 * no state is kept, so reads can happen in any order. Related names sit in runs whose numbers
 * follow simple patterns, such as sixteen-slot banks keyed by a hex digit and four-slot serial
 * groups. Any code that derives a position arithmetically therefore depends on the exact order of
 * the declarations below.
 */
namespace PulserBus
{
    /// <summary>
    /// The struct holds only static getters and no fields, so an instance carries nothing and
    /// callers read the numbers through the type name. These are properties rather than const
    /// fields, so they are not compile-time constants. They cannot appear as switch case labels or
    /// as attribute arguments, and comparisons against them need ordinary if tests.
    /// </summary>
    public struct EEPROM
    {
        /// <summary>
        /// Positions 0, 1 and 2 (SerialNum, FirmwareRev, HardwareRev) have the same numbers as the
        /// like-named getters in COMBOARDEEPROM, so code that reads only these three can use either
        /// struct. From 3 onward the two layouts differ: 3 is DateBuilt here but CurrentScaleFactor
        /// there.
        /// </summary>
        public static int SerialNum
        {
            get
            {
                return 0;
            }
        }
        public static int FirmwareRev
        {
            get
            {
                return 1;
            }
        }
        public static int HardwareRev
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// DateBuilt 3 and DateCommunicated 4 are adjacent, but JobDateReset sits apart at 14,
        /// after the Job counters, so the three date positions cannot be walked as one run.
        /// </summary>
        public static int DateBuilt
        {
            get
            {
                return 3;
            }
        }
        public static int DateCommunicated
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// The Lifetime and Job runs hold like-named counters in different orders.
        /// LifetimeCirculatingTime 5 pairs with JobCirculatingTime 12, LifetimePoweredOnTime 6 with
        /// JobPoweredOnTime 11, LifetimeNumPulses 7 with JobNumPulses 10, and LifetimeEnergyUsed 8
        /// with JobEnergyUsed 13. The offsets are 7, 5, 3 and 5, so no single offset maps a
        /// lifetime position to its job position, and code that pairs them must name each getter.
        /// </summary>
        public static int LifetimeCirculatingTime
        {
            get
            {
                return 5;
            }
        }
        public static int LifetimePoweredOnTime
        {
            get
            {
                return 6;
            }
        }
        public static int LifetimeNumPulses
        {
            get
            {
                return 7;
            }
        }
        public static int LifetimeEnergyUsed
        {
            get
            {
                return 8;
            }
        }
        /// <summary>
        /// DeviceType at 9 falls between the Lifetime run ending at 8 and the Job run starting at
        /// 10, so a loop from 5 to 13 over those counters would also read this slot.
        /// </summary>
        public static int DeviceType
        {
            get
            {
                return 9;
            }
        }
        /// <summary>
        /// JobNumPulses at 10 opens the Job run, which ends with JobDateReset at 14; the run has
        /// five slots, but only four of them have Lifetime counterparts.
        /// </summary>
        public static int JobNumPulses
        {
            get
            {
                return 10;
            }
        }
        public static int JobPoweredOnTime
        {
            get
            {
                return 11;
            }
        }
        public static int JobCirculatingTime
        {
            get
            {
                return 12;
            }
        }
        public static int JobEnergyUsed
        {
            get
            {
                return 13;
            }
        }
        public static int JobDateReset
        {
            get
            {
                return 14;
            }
        }
        /// <summary>
        /// CurrentLimitOpen is 15 but CurrentLimitClose is 98, so the open and close limits cannot
        /// be found from each other by a small offset.
        /// </summary>
        public static int CurrentLimitOpen
        {
            get
            {
                return 15;
            }
        }
        public static int EnableCoastFlag
        {
            get
            {
                return 16;
            }
        }
        /// <summary>
        /// The Open run (17 to 20) and the Close run (21 to 24) share one layout: Default, Min,
        /// Max, then DeltaDefault, so each Close position is its Open counterpart plus 4. For
        /// example, CoastOpenCountsMax 19 plus 4 gives CoastCloseCountsMax 23, and
        /// CoastOpenDeltaDefault 20 plus 4 gives CoastCloseDeltaDefault 24. Reordering either run
        /// breaks that offset.
        /// </summary>
        public static int CoastOpenCountsDefault
        {
            get
            {
                return 17;
            }
        }
        public static int CoastOpenCountsMin
        {
            get
            {
                return 18;
            }
        }
        public static int CoastOpenCountsMax
        {
            get
            {
                return 19;
            }
        }
        public static int CoastOpenDeltaDefault
        {
            get
            {
                return 20;
            }
        }
        public static int CoastCloseCountsDefault
        {
            get
            {
                return 21;
            }
        }
        public static int CoastCloseCountsMin
        {
            get
            {
                return 22;
            }
        }
        public static int CoastCloseCountsMax
        {
            get
            {
                return 23;
            }
        }
        public static int CoastCloseDeltaDefault
        {
            get
            {
                return 24;
            }
        }
        /// <summary>
        /// FlowUseAxes 25 through FlowZThreshold 31 form one run of seven slots. The three
        /// threshold slots are consecutive in X, Y, Z order, so an axis numbered from zero lands at
        /// 29 plus that number: axis 2 gives 31, which is FlowZThreshold.
        /// </summary>
        public static int FlowUseAxes
        {
            get
            {
                return 25;
            }
        }
        public static int NumberOfAxes
        {
            get
            {
                return 26;
            }
        }
        /// <summary>
        /// FlowOnPeriods 27 and FlowOffPeriods 28 sit between NumberOfAxes 26 and the threshold
        /// run, so the thresholds start at 29 rather than directly after NumberOfAxes.
        /// </summary>
        public static int FlowOnPeriods
        {
            get
            {
                return 27;
            }
        }
        public static int FlowOffPeriods
        {
            get
            {
                return 28;
            }
        }
        public static int FlowXThreshold
        {
            get
            {
                return 29;
            }
        }
        public static int FlowYThreshold
        {
            get
            {
                return 30;
            }
        }
        public static int FlowZThreshold
        {
            get
            {
                return 31;
            }
        }
        /// <summary>
        /// The five ThroatClear slots 32 to 36 use the same suffixes in the same order as the five
        /// ServoSweep slots 274 to 278: Enable, NumberofPulses, DelaySeconds, PulseWidth,
        /// PulseDelay. Each ServoSweep position is therefore its ThroatClear counterpart plus 242;
        /// for example, ThroatClearPulseWidth 35 plus 242 gives ServoSweepPulseWidth 277.
        /// </summary>
        public static int ThroatClearEnable
        {
            get
            {
                return 32;
            }
        }
        public static int ThroatClearNumberofPulses
        {
            get
            {
                return 33;
            }
        }
        public static int ThroatClearDelaySeconds
        {
            get
            {
                return 34;
            }
        }
        public static int ThroatClearPulseWidth
        {
            get
            {
                return 35;
            }
        }
        public static int ThroatClearPulseDelay
        {
            get
            {
                return 36;
            }
        }
        /// <summary>
        /// CustomerSerialNum0 through CustomerSerialNumF are sixteen consecutive slots, 37 to 52,
        /// each suffixed with a hex digit. The position is 37 plus that digit's value, so
        /// CustomerSerialNumA is 37 + 10 = 47 and CustomerSerialNumF is 37 + 15 = 52. A loop over
        /// digits 0 to 15 covers the whole run.
        /// </summary>
        public static int CustomerSerialNum0
        {
            get
            {
                return 37;
            }
        }
        public static int CustomerSerialNum1
        {
            get
            {
                return 38;
            }
        }
        public static int CustomerSerialNum2
        {
            get
            {
                return 39;
            }
        }
        public static int CustomerSerialNum3
        {
            get
            {
                return 40;
            }
        }
        public static int CustomerSerialNum4
        {
            get
            {
                return 41;
            }
        }
        public static int CustomerSerialNum5
        {
            get
            {
                return 42;
            }
        }
        public static int CustomerSerialNum6
        {
            get
            {
                return 43;
            }
        }
        public static int CustomerSerialNum7
        {
            get
            {
                return 44;
            }
        }
        public static int CustomerSerialNum8
        {
            get
            {
                return 45;
            }
        }
        public static int CustomerSerialNum9
        {
            get
            {
                return 46;
            }
        }
        public static int CustomerSerialNumA
        {
            get
            {
                return 47;
            }
        }
        public static int CustomerSerialNumB
        {
            get
            {
                return 48;
            }
        }
        public static int CustomerSerialNumC
        {
            get
            {
                return 49;
            }
        }
        public static int CustomerSerialNumD
        {
            get
            {
                return 50;
            }
        }
        public static int CustomerSerialNumE
        {
            get
            {
                return 51;
            }
        }
        public static int CustomerSerialNumF
        {
            get
            {
                return 52;
            }
        }
        /// <summary>
        /// CirculatingTimePart1 through CirculatingTimePart32 are numbered from 1, unlike the
        /// zero-based CustomerSerialNum run before them. The position is 52 plus the part number,
        /// so Part1 is 53 and Part32 is 84. Using 52 + N with N = 0 lands on CustomerSerialNumF
        /// instead of a circulating time part, and N = 33 lands on EnableLogging at 85.
        /// </summary>
        public static int CirculatingTimePart1
        {
            get
            {
                return 53;
            }
        }
        public static int CirculatingTimePart2
        {
            get
            {
                return 54;
            }
        }
        public static int CirculatingTimePart3
        {
            get
            {
                return 55;
            }
        }
        public static int CirculatingTimePart4
        {
            get
            {
                return 56;
            }
        }
        public static int CirculatingTimePart5
        {
            get
            {
                return 57;
            }
        }
        public static int CirculatingTimePart6
        {
            get
            {
                return 58;
            }
        }
        public static int CirculatingTimePart7
        {
            get
            {
                return 59;
            }
        }
        public static int CirculatingTimePart8
        {
            get
            {
                return 60;
            }
        }
        public static int CirculatingTimePart9
        {
            get
            {
                return 61;
            }
        }
        public static int CirculatingTimePart10
        {
            get
            {
                return 62;
            }
        }
        public static int CirculatingTimePart11
        {
            get
            {
                return 63;
            }
        }
        public static int CirculatingTimePart12
        {
            get
            {
                return 64;
            }
        }
        public static int CirculatingTimePart13
        {
            get
            {
                return 65;
            }
        }
        public static int CirculatingTimePart14
        {
            get
            {
                return 66;
            }
        }
        public static int CirculatingTimePart15
        {
            get
            {
                return 67;
            }
        }
        /// <summary>
        /// Part16 at 68 splits the run evenly: parts 1 to 16 span 53 to 68, and parts 17 to 32 span
        /// 69 to 84, sixteen slots each.
        /// </summary>
        public static int CirculatingTimePart16
        {
            get
            {
                return 68;
            }
        }
        public static int CirculatingTimePart17
        {
            get
            {
                return 69;
            }
        }
        public static int CirculatingTimePart18
        {
            get
            {
                return 70;
            }
        }
        public static int CirculatingTimePart19
        {
            get
            {
                return 71;
            }
        }
        public static int CirculatingTimePart20
        {
            get
            {
                return 72;
            }
        }
        public static int CirculatingTimePart21
        {
            get
            {
                return 73;
            }
        }
        public static int CirculatingTimePart22
        {
            get
            {
                return 74;
            }
        }
        public static int CirculatingTimePart23
        {
            get
            {
                return 75;
            }
        }
        public static int CirculatingTimePart24
        {
            get
            {
                return 76;
            }
        }
        public static int CirculatingTimePart25
        {
            get
            {
                return 77;
            }
        }
        public static int CirculatingTimePart26
        {
            get
            {
                return 78;
            }
        }
        public static int CirculatingTimePart27
        {
            get
            {
                return 79;
            }
        }
        public static int CirculatingTimePart28
        {
            get
            {
                return 80;
            }
        }
        public static int CirculatingTimePart29
        {
            get
            {
                return 81;
            }
        }
        public static int CirculatingTimePart30
        {
            get
            {
                return 82;
            }
        }
        public static int CirculatingTimePart31
        {
            get
            {
                return 83;
            }
        }
        public static int CirculatingTimePart32
        {
            get
            {
                return 84;
            }
        }
        /// <summary>
        /// EnableLogging 85 opens a run of single-value slots up to EEPROMTime 91 with no shared
        /// suffix pattern, so each slot must be read through its own getter.
        /// </summary>
        public static int EnableLogging
        {
            get
            {
                return 85;
            }
        }
        public static int DFRTPAGEANDBYTE
        {
            get
            {
                return 86;
            }
        }
        public static int MemoryFull
        {
            get
            {
                return 87;
            }
        }
        public static int PowerCycle
        {
            get
            {
                return 88;
            }
        }
        public static int EraseID
        {
            get
            {
                return 89;
            }
        }
        public static int ResetCount
        {
            get
            {
                return 90;
            }
        }
        public static int EEPROMTime
        {
            get
            {
                return 91;
            }
        }
        /// <summary>
        /// VendorId 92 and HighestTemperature 93 follow EEPROMTime directly; HighestTemperature's
        /// job-scoped counterpart, JobHighestTemperature, is far away at 284.
        /// </summary>
        public static int VendorId
        {
            get
            {
                return 92;
            }
        }
        public static int HighestTemperature
        {
            get
            {
                return 93;
            }
        }
        public static int FullOpenPosition
        {
            get
            {
                return 94;
            }
        }
        public static int SafetyOpenPosition
        {
            get
            {
                return 95;
            }
        }
        /// <summary>
        /// DriveDistanceOpen 96 and DriveDistanceClose 97 are an adjacent Open/Close pair (close =
        /// open + 1). That spacing differs from the Coast pairs (+4), the stall pairs (+12) and the
        /// current limits (15 versus 98).
        /// </summary>
        public static int DriveDistanceOpen
        {
            get
            {
                return 96;
            }
        }
        public static int DriveDistanceClose
        {
            get
            {
                return 97;
            }
        }
        public static int CurrentLimitClose
        {
            get
            {
                return 98;
            }
        }
        /// <summary>
        /// VibrationEnable 99 starts a run of seven slots ending at VibrationBiasY 105. Four
        /// threshold slots at 100 to 103 come in HighPositive, HighNegative, LowPostive,
        /// LowNegative order, followed by biases for X at 104 and Y at 105. There is no Z bias
        /// slot, whereas the flow thresholds have X, Y and Z.
        /// </summary>
        public static int VibrationEnable
        {
            get
            {
                return 99;
            }
        }
        public static int VibrationHighPositive
        {
            get
            {
                return 100;
            }
        }
        public static int VibrationHighNegative
        {
            get
            {
                return 101;
            }
        }
        public static int VibrationLowPostive
        {
            get
            {
                return 102;
            }
        }
        public static int VibrationLowNegative
        {
            get
            {
                return 103;
            }
        }
        public static int VibrationBiasX
        {
            get
            {
                return 104;
            }
        }
        public static int VibrationBiasY
        {
            get
            {
                return 105;
            }
        }
        /// <summary>
        /// Part1SerialNumber0 through Part24SerialNumber3 are 24 groups of four consecutive slots,
        /// 106 to 201, with parts numbered from 1 and the trailing digit from 0. The position is
        /// 106 + 4 × (part − 1) + digit. For example, Part5SerialNumber2 gives 106 + 16 + 2 = 124,
        /// and Part24SerialNumber3 gives 106 + 92 + 3 = 201, the last slot before TemperatureBin0.
        /// </summary>
        public static int Part1SerialNumber0
        {
            get
            {
                return 106;
            }
        }
        public static int Part1SerialNumber1
        {
            get
            {
                return 107;
            }
        }
        public static int Part1SerialNumber2
        {
            get
            {
                return 108;
            }
        }
        public static int Part1SerialNumber3
        {
            get
            {
                return 109;
            }
        }
        public static int Part2SerialNumber0
        {
            get
            {
                return 110;
            }
        }
        public static int Part2SerialNumber1
        {
            get
            {
                return 111;
            }
        }
        public static int Part2SerialNumber2
        {
            get
            {
                return 112;
            }
        }
        public static int Part2SerialNumber3
        {
            get
            {
                return 113;
            }
        }
        public static int Part3SerialNumber0
        {
            get
            {
                return 114;
            }
        }
        public static int Part3SerialNumber1
        {
            get
            {
                return 115;
            }
        }
        public static int Part3SerialNumber2
        {
            get
            {
                return 116;
            }
        }
        public static int Part3SerialNumber3
        {
            get
            {
                return 117;
            }
        }
        public static int Part4SerialNumber0
        {
            get
            {
                return 118;
            }
        }
        public static int Part4SerialNumber1
        {
            get
            {
                return 119;
            }
        }
        public static int Part4SerialNumber2
        {
            get
            {
                return 120;
            }
        }
        public static int Part4SerialNumber3
        {
            get
            {
                return 121;
            }
        }
        public static int Part5SerialNumber0
        {
            get
            {
                return 122;
            }
        }
        public static int Part5SerialNumber1
        {
            get
            {
                return 123;
            }
        }
        public static int Part5SerialNumber2
        {
            get
            {
                return 124;
            }
        }
        public static int Part5SerialNumber3
        {
            get
            {
                return 125;
            }
        }
        public static int Part6SerialNumber0
        {
            get
            {
                return 126;
            }
        }
        public static int Part6SerialNumber1
        {
            get
            {
                return 127;
            }
        }
        public static int Part6SerialNumber2
        {
            get
            {
                return 128;
            }
        }
        public static int Part6SerialNumber3
        {
            get
            {
                return 129;
            }
        }
        public static int Part7SerialNumber0
        {
            get
            {
                return 130;
            }
        }
        public static int Part7SerialNumber1
        {
            get
            {
                return 131;
            }
        }
        public static int Part7SerialNumber2
        {
            get
            {
                return 132;
            }
        }
        public static int Part7SerialNumber3
        {
            get
            {
                return 133;
            }
        }
        public static int Part8SerialNumber0
        {
            get
            {
                return 134;
            }
        }
        public static int Part8SerialNumber1
        {
            get
            {
                return 135;
            }
        }
        public static int Part8SerialNumber2
        {
            get
            {
                return 136;
            }
        }
        public static int Part8SerialNumber3
        {
            get
            {
                return 137;
            }
        }
        public static int Part9SerialNumber0
        {
            get
            {
                return 138;
            }
        }
        public static int Part9SerialNumber1
        {
            get
            {
                return 139;
            }
        }
        public static int Part9SerialNumber2
        {
            get
            {
                return 140;
            }
        }
        public static int Part9SerialNumber3
        {
            get
            {
                return 141;
            }
        }
        /// <summary>
        /// Part10SerialNumber0 is 106 + 4 × 9 = 142; two-digit part numbers follow the same formula
        /// with unchanged spacing.
        /// </summary>
        public static int Part10SerialNumber0
        {
            get
            {
                return 142;
            }
        }
        public static int Part10SerialNumber1
        {
            get
            {
                return 143;
            }
        }
        public static int Part10SerialNumber2
        {
            get
            {
                return 144;
            }
        }
        public static int Part10SerialNumber3
        {
            get
            {
                return 145;
            }
        }
        public static int Part11SerialNumber0
        {
            get
            {
                return 146;
            }
        }
        public static int Part11SerialNumber1
        {
            get
            {
                return 147;
            }
        }
        public static int Part11SerialNumber2
        {
            get
            {
                return 148;
            }
        }
        public static int Part11SerialNumber3
        {
            get
            {
                return 149;
            }
        }
        public static int Part12SerialNumber0
        {
            get
            {
                return 150;
            }
        }
        public static int Part12SerialNumber1
        {
            get
            {
                return 151;
            }
        }
        public static int Part12SerialNumber2
        {
            get
            {
                return 152;
            }
        }
        /// <summary>
        /// Part12SerialNumber3 at 153 closes the first twelve groups, which cover 106 to 153,
        /// leaving 154 to 201 for parts 13 to 24.
        /// </summary>
        public static int Part12SerialNumber3
        {
            get
            {
                return 153;
            }
        }
        public static int Part13SerialNumber0
        {
            get
            {
                return 154;
            }
        }
        public static int Part13SerialNumber1
        {
            get
            {
                return 155;
            }
        }
        public static int Part13SerialNumber2
        {
            get
            {
                return 156;
            }
        }
        public static int Part13SerialNumber3
        {
            get
            {
                return 157;
            }
        }
        public static int Part14SerialNumber0
        {
            get
            {
                return 158;
            }
        }
        public static int Part14SerialNumber1
        {
            get
            {
                return 159;
            }
        }
        public static int Part14SerialNumber2
        {
            get
            {
                return 160;
            }
        }
        public static int Part14SerialNumber3
        {
            get
            {
                return 161;
            }
        }
        public static int Part15SerialNumber0
        {
            get
            {
                return 162;
            }
        }
        public static int Part15SerialNumber1
        {
            get
            {
                return 163;
            }
        }
        public static int Part15SerialNumber2
        {
            get
            {
                return 164;
            }
        }
        public static int Part15SerialNumber3
        {
            get
            {
                return 165;
            }
        }
        public static int Part16SerialNumber0
        {
            get
            {
                return 166;
            }
        }
        public static int Part16SerialNumber1
        {
            get
            {
                return 167;
            }
        }
        public static int Part16SerialNumber2
        {
            get
            {
                return 168;
            }
        }
        public static int Part16SerialNumber3
        {
            get
            {
                return 169;
            }
        }
        public static int Part17SerialNumber0
        {
            get
            {
                return 170;
            }
        }
        public static int Part17SerialNumber1
        {
            get
            {
                return 171;
            }
        }
        public static int Part17SerialNumber2
        {
            get
            {
                return 172;
            }
        }
        public static int Part17SerialNumber3
        {
            get
            {
                return 173;
            }
        }
        public static int Part18SerialNumber0
        {
            get
            {
                return 174;
            }
        }
        public static int Part18SerialNumber1
        {
            get
            {
                return 175;
            }
        }
        public static int Part18SerialNumber2
        {
            get
            {
                return 176;
            }
        }
        public static int Part18SerialNumber3
        {
            get
            {
                return 177;
            }
        }
        public static int Part19SerialNumber0
        {
            get
            {
                return 178;
            }
        }
        public static int Part19SerialNumber1
        {
            get
            {
                return 179;
            }
        }
        public static int Part19SerialNumber2
        {
            get
            {
                return 180;
            }
        }
        public static int Part19SerialNumber3
        {
            get
            {
                return 181;
            }
        }
        public static int Part20SerialNumber0
        {
            get
            {
                return 182;
            }
        }
        public static int Part20SerialNumber1
        {
            get
            {
                return 183;
            }
        }
        public static int Part20SerialNumber2
        {
            get
            {
                return 184;
            }
        }
        public static int Part20SerialNumber3
        {
            get
            {
                return 185;
            }
        }
        public static int Part21SerialNumber0
        {
            get
            {
                return 186;
            }
        }
        public static int Part21SerialNumber1
        {
            get
            {
                return 187;
            }
        }
        public static int Part21SerialNumber2
        {
            get
            {
                return 188;
            }
        }
        public static int Part21SerialNumber3
        {
            get
            {
                return 189;
            }
        }
        public static int Part22SerialNumber0
        {
            get
            {
                return 190;
            }
        }
        public static int Part22SerialNumber1
        {
            get
            {
                return 191;
            }
        }
        public static int Part22SerialNumber2
        {
            get
            {
                return 192;
            }
        }
        public static int Part22SerialNumber3
        {
            get
            {
                return 193;
            }
        }
        public static int Part23SerialNumber0
        {
            get
            {
                return 194;
            }
        }
        public static int Part23SerialNumber1
        {
            get
            {
                return 195;
            }
        }
        public static int Part23SerialNumber2
        {
            get
            {
                return 196;
            }
        }
        public static int Part23SerialNumber3
        {
            get
            {
                return 197;
            }
        }
        /// <summary>
        /// The last group, part 24, begins at 106 + 4 × 23 = 198.
        /// </summary>
        public static int Part24SerialNumber0
        {
            get
            {
                return 198;
            }
        }
        public static int Part24SerialNumber1
        {
            get
            {
                return 199;
            }
        }
        public static int Part24SerialNumber2
        {
            get
            {
                return 200;
            }
        }
        public static int Part24SerialNumber3
        {
            get
            {
                return 201;
            }
        }
        /// <summary>
        /// Four banks of sixteen slots follow, each keyed by a hex digit from 0 to F:
        /// TemperatureBin at 202, TemperatureSet at 218, TemperatureBinBoard at 234 and
        /// TemperatureBinMotor at 250. A slot's position is 202 + 16 × bank + digit, with banks
        /// numbered 0 to 3 in that order. For example, TemperatureBinBoardC is 202 + 32 + 12 = 246.
        /// </summary>
        public static int TemperatureBin0
        {
            get
            {
                return 202;
            }
        }
        public static int TemperatureBin1
        {
            get
            {
                return 203;
            }
        }
        public static int TemperatureBin2
        {
            get
            {
                return 204;
            }
        }
        public static int TemperatureBin3
        {
            get
            {
                return 205;
            }
        }
        public static int TemperatureBin4
        {
            get
            {
                return 206;
            }
        }
        public static int TemperatureBin5
        {
            get
            {
                return 207;
            }
        }
        public static int TemperatureBin6
        {
            get
            {
                return 208;
            }
        }
        public static int TemperatureBin7
        {
            get
            {
                return 209;
            }
        }
        public static int TemperatureBin8
        {
            get
            {
                return 210;
            }
        }
        public static int TemperatureBin9
        {
            get
            {
                return 211;
            }
        }
        /// <summary>
        /// Suffixes A to F continue the count at 10 to 15, so TemperatureBinA is 202 + 10 = 212 and
        /// TemperatureBinF is 217.
        /// </summary>
        public static int TemperatureBinA
        {
            get
            {
                return 212;
            }
        }
        public static int TemperatureBinB
        {
            get
            {
                return 213;
            }
        }
        public static int TemperatureBinC
        {
            get
            {
                return 214;
            }
        }
        public static int TemperatureBinD
        {
            get
            {
                return 215;
            }
        }
        public static int TemperatureBinE
        {
            get
            {
                return 216;
            }
        }
        public static int TemperatureBinF
        {
            get
            {
                return 217;
            }
        }
        /// <summary>
        /// TemperatureSet keeps the digit order of TemperatureBin, so each Set slot is its Bin slot
        /// plus 16; for example, TemperatureBin7 at 209 maps to TemperatureSet7 at 225.
        /// </summary>
        public static int TemperatureSet0
        {
            get
            {
                return 218;
            }
        }
        public static int TemperatureSet1
        {
            get
            {
                return 219;
            }
        }
        public static int TemperatureSet2
        {
            get
            {
                return 220;
            }
        }
        public static int TemperatureSet3
        {
            get
            {
                return 221;
            }
        }
        public static int TemperatureSet4
        {
            get
            {
                return 222;
            }
        }
        public static int TemperatureSet5
        {
            get
            {
                return 223;
            }
        }
        public static int TemperatureSet6
        {
            get
            {
                return 224;
            }
        }
        public static int TemperatureSet7
        {
            get
            {
                return 225;
            }
        }
        public static int TemperatureSet8
        {
            get
            {
                return 226;
            }
        }
        public static int TemperatureSet9
        {
            get
            {
                return 227;
            }
        }
        public static int TemperatureSetA
        {
            get
            {
                return 228;
            }
        }
        public static int TemperatureSetB
        {
            get
            {
                return 229;
            }
        }
        public static int TemperatureSetC
        {
            get
            {
                return 230;
            }
        }
        public static int TemperatureSetD
        {
            get
            {
                return 231;
            }
        }
        public static int TemperatureSetE
        {
            get
            {
                return 232;
            }
        }
        public static int TemperatureSetF
        {
            get
            {
                return 233;
            }
        }
        /// <summary>
        /// TemperatureBinBoard starts at 234, 32 past TemperatureBin0. The same digit in each of
        /// the four banks lies 16 apart: digit 3 gives 205, 221, 237 and 253.
        /// </summary>
        public static int TemperatureBinBoard0
        {
            get
            {
                return 234;
            }
        }
        public static int TemperatureBinBoard1
        {
            get
            {
                return 235;
            }
        }
        public static int TemperatureBinBoard2
        {
            get
            {
                return 236;
            }
        }
        public static int TemperatureBinBoard3
        {
            get
            {
                return 237;
            }
        }
        public static int TemperatureBinBoard4
        {
            get
            {
                return 238;
            }
        }
        public static int TemperatureBinBoard5
        {
            get
            {
                return 239;
            }
        }
        public static int TemperatureBinBoard6
        {
            get
            {
                return 240;
            }
        }
        public static int TemperatureBinBoard7
        {
            get
            {
                return 241;
            }
        }
        public static int TemperatureBinBoard8
        {
            get
            {
                return 242;
            }
        }
        public static int TemperatureBinBoard9
        {
            get
            {
                return 243;
            }
        }
        public static int TemperatureBinBoardA
        {
            get
            {
                return 244;
            }
        }
        public static int TemperatureBinBoardB
        {
            get
            {
                return 245;
            }
        }
        public static int TemperatureBinBoardC
        {
            get
            {
                return 246;
            }
        }
        public static int TemperatureBinBoardD
        {
            get
            {
                return 247;
            }
        }
        public static int TemperatureBinBoardE
        {
            get
            {
                return 248;
            }
        }
        public static int TemperatureBinBoardF
        {
            get
            {
                return 249;
            }
        }
        /// <summary>
        /// TemperatureBinMotor is the last bank, 250 to 265; TemperatureBinMotorF at 265 is the
        /// final slot of the 64 temperature positions spanning 202 to 265.
        /// </summary>
        public static int TemperatureBinMotor0
        {
            get
            {
                return 250;
            }
        }
        public static int TemperatureBinMotor1
        {
            get
            {
                return 251;
            }
        }
        public static int TemperatureBinMotor2
        {
            get
            {
                return 252;
            }
        }
        public static int TemperatureBinMotor3
        {
            get
            {
                return 253;
            }
        }
        public static int TemperatureBinMotor4
        {
            get
            {
                return 254;
            }
        }
        public static int TemperatureBinMotor5
        {
            get
            {
                return 255;
            }
        }
        public static int TemperatureBinMotor6
        {
            get
            {
                return 256;
            }
        }
        public static int TemperatureBinMotor7
        {
            get
            {
                return 257;
            }
        }
        public static int TemperatureBinMotor8
        {
            get
            {
                return 258;
            }
        }
        public static int TemperatureBinMotor9
        {
            get
            {
                return 259;
            }
        }
        public static int TemperatureBinMotorA
        {
            get
            {
                return 260;
            }
        }
        public static int TemperatureBinMotorB
        {
            get
            {
                return 261;
            }
        }
        public static int TemperatureBinMotorC
        {
            get
            {
                return 262;
            }
        }
        public static int TemperatureBinMotorD
        {
            get
            {
                return 263;
            }
        }
        public static int TemperatureBinMotorE
        {
            get
            {
                return 264;
            }
        }
        public static int TemperatureBinMotorF
        {
            get
            {
                return 265;
            }
        }
        /// <summary>
        /// GammaLoggingEnabled at 266 is not adjacent to EnableLogging at 85; the two logging-named
        /// flags sit 181 apart.
        /// </summary>
        public static int GammaLoggingEnabled
        {
            get
            {
                return 266;
            }
        }
        /// <summary>
        /// The Open stall run at 267 to 269 (OpenStallCountAcceleration, OpenStallCountEnd,
        /// OpenAccelerationCount) matches the Close run at 279 to 281 suffix for suffix. Each Close
        /// slot is therefore its Open counterpart plus 12; for example, OpenStallCountEnd 268 maps
        /// to CloseStallCountEnd 280. CommTimeOut through ServoSweepPulseDelay sit between the two
        /// runs.
        /// </summary>
        public static int OpenStallCountAcceleration
        {
            get
            {
                return 267;
            }
        }
        public static int OpenStallCountEnd 
		{
            get
            {
                return 268;
            }
        }
        public static int OpenAccelerationCount
        {
            get
            {
                return 269;
            }
        }
        /// <summary>
        /// CommTimeOut at 270 is a lone slot between the Open stall run and
        /// LifetimeAlternativeCirculatingTime.
        /// </summary>
        public static int CommTimeOut
        {
            get
            {
                return 270;
            }
        }
        /// <summary>
        /// LifetimeAlternativeCirculatingTime at 271 has no positional link to
        /// LifetimeCirculatingTime at 5 or to the CirculatingTimePart run at 53 to 84, so it must
        /// be read through its own getter.
        /// </summary>
        public static int LifetimeAlternativeCirculatingTime
        {
            get
            {
                return 271;
            }
        }
        /// <summary>
        /// MotorTimeToOpen 272 and MotorTimeToClose 273 are an adjacent pair (close = open + 1),
        /// like the DriveDistance pair at 96 and 97.
        /// </summary>
        public static int MotorTimeToOpen
        {
            get
            {
                return 272;
            }
        }
        public static int MotorTimeToClose
        {
            get
            {
                return 273;
            }
        }
        public static int ServoSweepEnable
        {
            get
            {
                return 274;
            }
        }
        public static int ServoSweepNumberofPulses
        {
            get
            {
                return 275;
            }
        }
        public static int ServoSweepDelaySeconds
        {
            get
            {
                return 276;
            }
        }
        public static int ServoSweepPulseWidth
        {
            get
            {
                return 277;
            }
        }
        /// <summary>
        /// The ServoSweep run ends at 278, leaving 279 for the Close stall run. Inserting a slot
        /// anywhere from 270 to 278 would shift every Close stall position and break the +12
        /// mapping from the Open stall run.
        /// </summary>
        public static int ServoSweepPulseDelay
        {
            get
            {
                return 278;
            }
        }
        public static int CloseStallCountAcceleration
        {
            get
            {
                return 279;
            }
        }
        public static int CloseStallCountEnd
        {
            get
            {
                return 280;
            }
        }
        public static int CloseAccelerationCount
        {
            get
            {
                return 281;
            }
        }
        public static int EnablePulseModes
        {
            get
            {
                return 282;
            }
        }
        public static int PulseLineNormalVoltage
        {
            get
            {
                return 283;
            }
        }
        /// <summary>
        /// JobHighestTemperature at 284 is 191 above HighestTemperature at 93 and lies outside the
        /// Job run at 10 to 14, so no offset from the other Job slots reaches it.
        /// </summary>
        public static int JobHighestTemperature
        {
            get
            {
                return 284;
            }
        }
        /// <summary>
        /// The five BackEMF slots run from 285 to 289 in the order StartupDistance,
        /// StartupCommutateMax, StartupCommutateMin, StartupCommutateAccel, LeaveRotorCounter. Here
        /// Max precedes Min, the reverse of the Coast runs, where Min comes first.
        /// </summary>
        public static int BackEMFStartupDistance
        {
            get
            {
                return 285;
            }
        }
        public static int BackEMFStartupCommutateMax
        {
            get
            {
                return 286;
            }
        }
        public static int BackEMFStartupCommutateMin
        {
            get
            {
                return 287;
            }
        }
        public static int BackEMFStartupCommutateAccel
        {
            get
            {
                return 288;
            }
        }
        public static int BackEMFLeaveRotorCounter
        {
            get
            {
                return 289;
            }
        }
        /// <summary>
        /// SenseiGainFactor 290 and SenseiDualQuadFlag 291 are adjacent, and Notes follows at 292
        /// as a single slot.
        /// </summary>
        public static int SenseiGainFactor
        {
            get
            {
                return 290;
            }
        }
        public static int SenseiDualQuadFlag
        {
            get
            {
                return 291;
            }
        }
        public static int Notes
        {
            get
            {
                return 292;
            }
        }
        /// <summary>
        /// ConnectTime and UploadTime are each split over two adjacent slots, high part first:
        /// ConnectTimeHighBits 293 with ConnectTimeLowBits 294, and UploadTimeHighBits 295 with
        /// UploadTimeLowBits 296. In both pairs the high slot is the low slot minus 1, and a whole
        /// value needs both slots read, since either slot alone gives only one part of it.
        /// </summary>
        public static int ConnectTimeHighBits
        {
            get
            {
                return 293;
            }
        }
        public static int ConnectTimeLowBits
        {
            get
            {
                return 294;
            }
        }
        public static int UploadTimeHighBits
        {
            get
            {
                return 295;
            }
        }
        public static int UploadTimeLowBits
        {
            get
            {
                return 296;
            }
        }
        /// <summary>
        /// ID at 297 is the highest position, so any slot added after it must also raise Length, or
        /// code sized by Length would not reach the new slot.
        /// </summary>
        public static int ID
        {
            get
            {
                return 297;
            }
        }
        /// <summary>
        /// Returns 298, one more than ID's 297 and so the count of positions 0 to 297. This holds
        /// only while the numbers stay contiguous. Inserting a slot in the middle shifts every
        /// later number along with this value, and a gap or duplicate would make Length differ from
        /// the number of distinct positions.
        /// </summary>
        public static int Length
        {
            get
            {
                return 298;
            }
        }
    }
}
