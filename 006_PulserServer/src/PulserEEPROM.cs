/*
 * A mutable value type that groups the counters, settings and identity values of one pulser's
 * EEPROM record with customer fields and an upload time; it has no behaviour of its own, so
 * everything about it is in how its fields are filled and copied.
 */
using System;

namespace PulserServer
{
    public struct PulserEEPROM
    {
        /// <summary>
        /// Left at DateTime.MinValue when the struct is created with default or new and never
        /// assigned, as are the other DateTime fields.
        /// </summary>
        public DateTime uploadtime;

        public uint SerialNumber;
        public string CustomerSerialNumber;     
        public float FirmwareVersion;
        public float HardwareVersion;
        public DateTime DateBuilt;
        public DateTime DateCommunicated;
        /// <summary>
        /// A column of the same name in the dbo.PulserEEPROM table is divided by 60 in
        /// GetLastKnownCirculatingHours, which reports 0 for values above 35000000.
        /// </summary>
        public float LifetimeCirculatingTime;
        public float LifetimePoweredOnTime;
        public uint LifetimeNumPulses;
        public float LifetimeEnergyUsed;
        public float HighestTemp;
        public int DeviceType;
        public int VendorId;
        public uint JobNumPulses;
        public float JobPoweredOnTime;
        public float JobCirculatingTime;
        public float JobEnergyUsed;
        public DateTime JobDateReset;
        public float JobHighestTemp;
        public int CurrentLimitOpen;
        public int CurrentLimitClose;
        public int FullOpen;
        public int SafetyOpen;
        public int DriveOpen;
        public int DriveClose;
        public int StallCountAcceleration;
        public int StallCountEnd;
        public int AccelerationCount;
        public bool EnableCoastFlag;
        public int CoastOpenCountsDefault;
        public int CoastOpenCountsMin;
        public int CoastOpenCountsMax;
        public int CoastOpenDeltaDefault;
        public int CoastCloseCountsDefault;
        public int CoastCloseCountsMin;
        public int CoastCloseCountsMax;
        public int CoastCloseDeltaDefault;
        public int Use;
        public int NumberOfAxes;
        public int OnPeriods;
        public int OffPeriods;
        public int XThreshold;
        public int YThreshold;
        public int ZThreshold;
        public int ThroatClearEnable;
        public int ThroatClearNumberofPulses;
        public int ThroatClearDelaySeconds;
        public int ThroatClearPulseWidth;
        public int ThroatClearPulseDelay;
        public int ServoSweepEnable;
        public int ServoSweepNumberofPulses;
        public int ServoSweepDelaySeconds;
        public int ServoSweepPulseWidth;
        public int ServoSweepPulseDelay;
        /// <summary>
        /// Array fields start as null in a default instance, and copying the struct copies only the
        /// references, so two copies share the same array contents.
        /// </summary>
        public float[] CirculatingTimePart;
        public int EnableLogging;
        public int EnableGammaLogging;
        public int DFRTPAGEANDBYTE;
        public int MemoryFull;
        public int PowerCycle;
        public int EraseID;
        public int ResetCount;
        public int EEPROMTime;
        public string[] PartSerialNumber;
        public float[] TempSet;
        public int[] TempBin;
        public int[] TempBinBoard;
        public int[] TempBinMotor;
      
        /// <summary>
        /// CustomerName and CustomerNumber are null and 0 in a default instance, like every other
        /// string and number field here.
        /// </summary>
        public string CustomerName;
        public int CustomerNumber;
    }
}
