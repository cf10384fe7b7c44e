namespace RenreTix
{
    /// <summary>
    /// The tool's EEPROM word address of each slot (EEPromData.Location), read in one block of
    /// 1024 words, so every address is below 1024. Page 0 is 0-255, page 1 is 256-511. Values
    /// follow the "Page a.b.c" comments of InitMetatronEEProm and the literal addresses the
    /// pulser twin (PulserBus) uses for the same slots; the others are chosen, as noted.
    /// </summary>
    public static class MemoryAddresses
    {
        // 0-14 in EEPROM order, as in the pulser twin.
        public const int SERIAL_NUM = 0;
        public const int FIRMWARE_REV = 1;
        public const int HARDWARE_REV = 2;
        public const int DATE_BUILT = 3;
        public const int DATE_COMM = 4;
        public const int LIFETIME_CIRCULATING_TIME = 5;
        public const int LIFETIME_POWER_ON = 6;
        public const int LIFETIME_NUM_PULSES = 7;
        public const int LIFETIME_ENERGY_USED = 8;
        public const int DEVICE_TYPE = 9;
        public const int JOB_NUM_PULSES = 10;
        public const int JOB_POWER_ON_TIME = 11;
        public const int JOB_CIRC_TIME = 12;
        public const int JOB_ENERGY_USED = 13;
        public const int JOB_DATE_RESET = 14;
        public const int EEPROM_TIME = 15; // chosen: no hint, next free word
        public const int VENDOR_ID = 16; // chosen: no hint, next free word
        public const int JOB_HIGHEST_TEMPERATURE = 17; // chosen: no hint, next free word
        public const int HIGHEST_TEMPERATURE = 28;
        public const int RESET_COUNT = 29; // "Page 0.25.4" read as 25 + 4
        public const int THROAT_CLEAR_ENABLE = 36;
        public const int THROAT_CLEAR_N = 37;
        public const int THROAT_CLEAR_DELAY = 38;
        public const int THROAT_CLEAR_PW = 39;
        public const int THROAT_CLEAR_PD = 40;
        public const int VIBRATION_ENABLE = 41; // chosen: "Page 0.38" would overlap throat clear 36-40
        public const int VIBRATION_HIGH_P = 42;
        public const int VIBRATION_HIGH_N = 43;
        public const int VIBRATION_LOW_P = 44;
        public const int VIBRATION_LOW_N = 45;
        public const int VIBRATION_BIAS_X = 46;
        public const int VIBRATION_BIAS_Y = 47;
        public const int ENABLE_LOGGING = 48;
        public const int DFRT_PAGE = 50;
        public const int MEMORY_FULL_STATE = 51;
        public const int POWER_CYCLE = 53;
        public const int ERASE_ID = 54;
        public const int CUSTOMER_SERIAL = 64; // 64-79
        public const int GAMMA_DETECTED = 88;
        public const int GSF = 90;
        public const int GUPT = 92;
        public const int JOB_NAME_1 = 96; // chosen: 96-111 job name, 112-127 location name
        public const int CIRC_TIME = 128; // 128-159
        public const int SUB_SERIAL = 160; // 160-255, a multiple of 4 (part serial download)
        public const int MOD_N = 256;
        public const int P_WIDTH = 257; // 257-260
        public const int TRANSMIT_DELAY = 261;
        public const int INCLINATION_THRESHOLD = 262;
        public const int TF_OFFSET = 263;
        public const int SURVEY_DELAY_TIME = 264;
        public const int FLOW_EVAL_TIME = 265;
        public const int TEMPERATURE_BINS = 320; // 320-335
        public const int TEMPERATURE_SETS = 336; // 336-351, "Index 80:95" of page 1 like the bins' 1.64
        public const int TEMPERATURE_BINS_BOARD = 368; // 368-383
        public const int SSQ_ADDR0 = 512; // chosen: the eight 32-word sequences fill page 2, 512-767
        public const int SSQ_ADDR1 = 544;
        public const int SSQ_ADDR2 = 576;
        public const int SSQ_ADDR3 = 608;
        public const int TSQ_ADDR0 = 640;
        public const int TSQ_ADDR1 = 672;
        public const int TSQ_ADDR2 = 704;
        public const int TSQ_ADDR3 = 736;

        // Default of DFRT_PAGE (a value, not an address): packet 8, byte 0, as in the pulser twin.
        public const int DFRT_PAGE_DEFAULT = 524288;
    }

    public enum LogMemory
    {
        TEMPBINS = 16,
        TEMPSETS = 16
    }

    public enum DirectionalParameters
    {
        SSQMOMENTS = 32
    }

    public enum MemoryLength
    {
        LENGTH_PW = 4
    }
}
