/*
 * Lists the byte codes that mark packet start and end and name each sensor's identity, data and
 * command packets on the bus.
 */
namespace GaltaVio
{
    public enum TelleLioCodes
    {
        SOT = 0x06,
        EOT = 0x04,
        /// <summary>
        /// Zero is the enum's default, so an uninitialised TelleLioCodes value reads as
        /// IdentityPacket.
        /// </summary>
        IdentityPacket = 0,
        VectorDataPacket = 0x01,
        DirectionalSensorAngleData = 0x02,

        VibeIdentityPacket = 0x20,
        VibeDataPacket = 0x21,

        GammaIdentityPacket = 0x30,
        GammaDataPacket = 0x31,
        Gamma16BitCommand = 0x32,

        RotationIdentityPacket = 0x50,
        RotationDataPacket = 0x51,

        RimeKey = 0x7F
    }
}
