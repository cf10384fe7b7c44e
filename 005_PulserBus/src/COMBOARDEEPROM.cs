/*
 * Static getters number five positions from 0 to 4. Positions 0 to 2 match the first three in
 * EEPROM.
 */
namespace PulserBus
{
    public struct COMBOARDEEPROM
    {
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
        public static int CurrentScaleFactor
        {
            get
            {
                return 3;
            }
        }
        public static int CurrentBiasFactor
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Returns one past the highest position, so it equals their count.
        /// </summary>
        public static int Length
        {
            get
            {
                return 5;
            }
        }
    }
}
