/*
 * Assigns each device type a distinct integer code; members are not listed in numeric order.
 */
namespace RenreTix
{
    public enum DeviceTypes
    {
        Direct = 6,
        Slick = 8,
        SlickHD = 16,
        APSFlowSwitch = 2,
        TensorFlowSwitch = 10,
        UniversalDriver = 5,
        SolenoidDriver = 29,
        Metatron = 25,
    }
}
