/*
 * Supplies two general key strings and one bootloader key as static read-only properties.
 */
namespace PulserBus
{
    public struct Key
    {
        public static string KEY1 { get { return "KEY1_PLACEHOLDER"; } }
        public static string KEY2 { get { return "KEY2_PLACEHOLDER"; } }

        public static string BOOTLOADERKEY { get { return "BOOTLOADER_KEY_PLACEHOLDER"; } }

    }
}
