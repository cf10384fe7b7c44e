/*
 * Holds version constants as floats: bootloader and firmware are both 1.0, and the hardware board
 * revision is a whole-number float.
 */
namespace RenreTix
{
    public struct VERSION
    {
        public struct Bootloader
        {
            public const float CurrentVersion = 1.0f;
        }

        public struct Firmware
        {
            public const float CurrentVersion = 1.0f;
        }

        public struct Hardware
        {
            public const float MetatronBoardRev0 = 242000;
        }
    }
}
