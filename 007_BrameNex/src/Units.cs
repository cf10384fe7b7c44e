/*
 * Names measurement units such as angles, field strength, temperature, time, pressure, voltage and
 * rates.
 */
namespace BrameNex
{    
    public enum Units
    {
        Degrees,
        Radians,
        
        Gauss,
        Gee,
        
        Celcius,
        
        Seconds,
        Minutes,

        Bits,
        PSI,

        SamplesPerSecond,
        Volts,
        CountsPerSecond,
    }
}
