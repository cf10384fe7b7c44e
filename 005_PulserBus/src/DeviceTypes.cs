/*
 * Defines the three output states of a port pin and the numeric codes of the device types. Codes
 * are set explicitly and are not in listed order.
 */
namespace PulserBus
{
    public enum PortStatus : int {TriState = -1, OutputLow = 0, OutputHigh = 1};
    /// <summary>
    /// All seventeen codes are distinct. A cast from an int that is not listed, such as 3, gives an
    /// unnamed DeviceTypes value, not an exception.
    /// </summary>
    public enum DeviceTypes : int  {Direct = 6,
                                    DirectHD = 7,
                                    Slick = 8,
                                    SlickHD = 16,
                                    APSFlowSwitch = 2,
                                    TensorFlowSwitch = 10,
                                    UniversalDriver = 5,
                                    SolenoidDriver = 29,
                                    Metatron = 25,
                                    SlickTopMount = 30,
                                    Sensei = 31,
                                    Gamma = 32,
                                    OilFillStation = 23,
                                    PipBox = 11,
                                    MipBox = 12,
                                    // The code gives no values for these two; they only need to differ from the others.
                                    SlickV2 = 17,
                                    PLASTIC_PULSER_2T22A = 33,};
}
