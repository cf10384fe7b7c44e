/*
 * Reads sensor values from a pulser tool over the serial bus and writes or clears values in the
 * tool's EEPROM, keeping the local Pulser_EEProm copy in step. Most reads follow one pattern:
 * pause device scanning, send a command through SendDirectBusCommand, check BUSMESSAGEACK, then
 * read the reply from Port, either with ReadLine ended by a carriage return or with ReadExisting
 * after fixed sleeps, and parse hex text into numbers. A failed state check, a missing
 * acknowledgement or a reply that fails to parse is swallowed, and the method returns its starting
 * default (zero, NaN, 65535 or false). Writes go through WriteToToolEEPROM, and the cached
 * Pulser_EEProm entry is updated only after a write reports success or when working offline.
 * WriteEraseID and GetEraseID share one bit-packed date format that must stay in step.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Xml.XPath;
using System.Linq;
using System.Threading;

namespace PulserBus
{
    public partial class Bus
    {
        /// <summary>
        /// Builds one ShockAndVibe3Axis from three bus commands sent in turn: shock for all axes,
        /// shock peaks, then vibration. Each reply is handled on its own, so a missing
        /// acknowledgement or a bad reply leaves only that group at the defaults of a new
        /// ShockAndVibe3Axis while the other groups still fill. When not connected, nothing is sent
        /// and the default object is returned.
        /// </summary>
        public ShockAndVibe3Axis GetShockandVibration3AxisValues()
        {
            ShockAndVibe3Axis ShockandVibe = new ShockAndVibe3Axis();
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                // Device scanning is paused while this method owns the port and is switched back
                // on after the vibration read, acknowledged or not.
                scanfordevices = false;
                // The shock reply is read as six 4-character hex words in the order 20x, 10x, 20y,
                // 10y, 20z, 10z, so it needs at least 24 characters.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SHOCK_SHOCK_ALL);
                if (BUSMESSAGEACK == true)
                {
                    // ReadLine stops at a carriage return, so the terminator is set before each
                    // read in case another method changed it.
                    Port.NewLine = "\r";
                    try
                    {
                        string temp = Port.ReadLine();
                        // All six parses run before any field is set, so a short or non-hex reply
                        // throws here and leaves the whole shock group unset rather than half
                        // filled.
                        UInt16 shock20x = Convert.ToUInt16(temp.Substring(0, 4), 16);
                        UInt16 shock10x = Convert.ToUInt16(temp.Substring(4, 4), 16);
                        UInt16 shock20y = Convert.ToUInt16(temp.Substring(8, 4), 16);
                        UInt16 shock10y = Convert.ToUInt16(temp.Substring(12, 4), 16);
                        UInt16 shock20z = Convert.ToUInt16(temp.Substring(16, 4), 16);
                        UInt16 shock10z = Convert.ToUInt16(temp.Substring(20, 4), 16);
                        // The axial shock values are copies of the z readings.
                        float axial20 = shock20z;
                        float axial10 = shock10z;

                        ShockandVibe.shock20axial   = (float)axial20;
                        ShockandVibe.shock10axial   = (float)axial10;
                        ShockandVibe.shock20x       = shock20x;
                        ShockandVibe.shock10x       = shock10x;
                        ShockandVibe.shock20y       = shock20y;
                        ShockandVibe.shock10y       = shock10y;
                        ShockandVibe.shock20z       = shock20z;
                        ShockandVibe.shock10z       = shock10z;
                    }
                    catch { }
                }
                // The peak reply is read as six 2-character hex bytes, so it needs at least 12
                // characters; each value fits in 0 to 255.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SHOCK_SHOCKPEAK_ALL);
                if (BUSMESSAGEACK == true)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        string temp = Port.ReadLine();
                        UInt16 peakx = Convert.ToByte(temp.Substring(0, 2), 16);
                        UInt16 peaky = Convert.ToByte(temp.Substring(2, 2), 16);
                        UInt16 peakz = Convert.ToByte(temp.Substring(4, 2), 16);
                        UInt16 pkpx = Convert.ToByte(temp.Substring(6, 2), 16);
                        UInt16 pknx = Convert.ToByte(temp.Substring(8, 2), 16);
                        UInt16 pkny = Convert.ToByte(temp.Substring(10, 2), 16);
                        // The byte values are multiplied as int, so each square stays at most
                        // 65025 and cannot overflow. Example: peakx 30 and peaky 40 give a lateral
                        // peak of 50.
                        float peakplateral = (float)Math.Sqrt((peakx * peakx) + (peaky * peaky));
                        float peaknlateral = (float)Math.Sqrt((pkpx * pkpx) + (pknx * pknx));

                        // The axial peaks are taken straight from single readings, while the
                        // lateral peaks are the magnitudes computed above.
                        ShockandVibe.peakpaxial     = peakz;
                        ShockandVibe.peakplateral   = (float)peakplateral;
                        ShockandVibe.peaknaxial     = pkny;
                        ShockandVibe.peaknlateral   = (float)peaknlateral;
                    }
                    catch { }
                }
                // The vibration reply holds three 4-character hex words, x, y and z, so it needs
                // at least 12 characters.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_VIBRATION_VIBALL);
                if (BUSMESSAGEACK == true)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        string temp = Port.ReadLine();
                        UInt16 x = Convert.ToUInt16(temp.Substring(0, 4), 16);
                        UInt16 y = Convert.ToUInt16(temp.Substring(4, 4), 16);
                        UInt16 z = Convert.ToUInt16(temp.Substring(8, 4), 16);

                        ShockandVibe.vibrationx      = x;
                        ShockandVibe.vibrationy      = y;
                        ShockandVibe.vibrationz      = z;
                        // Axial vibration is the raw z reading divided by 4. Example: z = 1200
                        // gives 300.
                        ShockandVibe.vibrationaxial = ((float)z/4);
                        // x and y are widened to double before multiplying, so squares up to 65535 *
                        // 65535 stay within range.
                        ShockandVibe.vibrationlateral   = ((float)Math.Sqrt(((double)x * x) + ((double)y * y))/4);
                        // Total is the vector sum of the scaled axial and lateral values. Example:
                        // x = 300, y = 400, z = 1200 give lateral sqrt(250000)/4 = 125, axial 300,
                        // total sqrt(90000 + 15625) = 325.
                        ShockandVibe.vibrationtotal     = (float)Math.Sqrt((ShockandVibe.vibrationaxial * ShockandVibe.vibrationaxial) + (ShockandVibe.vibrationlateral * ShockandVibe.vibrationlateral));
                    }
                    catch { }
                }
                // Scanning resumes only inside the connected branch; when not connected it is
                // never switched off.
                scanfordevices = true;
            }
            return ShockandVibe;
        }

        /// <summary>
        /// Returns two raw vibration readings, index 0 lateral and index 1 axial. Both stay 0 when
        /// not connected, when the command is not acknowledged or when the reply fails to parse.
        /// </summary>
        public UInt16 [] GetVibrationValue()
        {
            UInt16[] vibvalues = new UInt16[2];
            vibvalues[0] = 0;
            vibvalues[1] = 0;
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                scanfordevices = false;
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_VIBRATION_VIBBOTH);
                if (BUSMESSAGEACK == true)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        string temp = Port.ReadLine();
                        // The reply is two 4-character hex words, lateral first, so "01F40BB8"
                        // gives lateral 500 and axial 3000.
                        UInt16 lat = Convert.ToUInt16(temp.Substring(0, 4), 16);
                        UInt16 axial = Convert.ToUInt16(temp.Substring(4, 4), 16);

                        vibvalues[0] = lat;
                        vibvalues[1] = axial;
                    }
                    catch { }
                }
                scanfordevices = true;
            }
            return vibvalues;
        }

        /// <summary>
        /// Returns two raw shock readings, index 0 lateral and index 1 axial, parsed exactly as in
        /// GetVibrationValue; both stay 0 on any failure.
        /// </summary>
        public UInt16[] GetShockValues()
        {
            UInt16[] shockvalues = new UInt16[2];
            shockvalues[0] = 0;
            shockvalues[1] = 0;
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                scanfordevices = false;
                // The SHOCKX command is used here, and its reply is read as two 4-character hex
                // words.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SHOCK_SHOCKX);
                if (BUSMESSAGEACK == true)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        string temp = Port.ReadLine();
                        UInt16 lat = Convert.ToUInt16(temp.Substring(0, 4), 16);
                        UInt16 axial = Convert.ToUInt16(temp.Substring(4, 4), 16);

                        shockvalues[0] = lat;
                        shockvalues[1] = axial;
                    }
                    catch { }
                }
                scanfordevices = true;
            }
            return shockvalues;
        }

        /// <summary>
        /// Reads the temperature without checking the connection state first. It asks the device to
        /// take a measurement, then fetches it, and returns 0 if the fetch is not acknowledged or
        /// the reply does not parse as hex.
        /// </summary>
        public float GetTemperature()
        {
            float temperature = 0;
            scanfordevices = false;
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_TEMPERATURE_TAKEMEASUREMENT);
            // The sleeps give the device 100 ms to measure and 50 ms to send its reply before the
            // buffer is read.
            System.Threading.Thread.Sleep(100);
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_TEMPERATURE_GETMEASUREMENT);
            System.Threading.Thread.Sleep(50);
            if (BUSMESSAGEACK == true)
            {
                try
                {
                    // ReadExisting takes whatever has arrived so far rather than waiting for a
                    // line end, so the trailing CR/LF is trimmed before the hex parse; a reply
                    // still arriving after the 50 ms wait would be cut short.
                    string data = Port.ReadExisting().TrimEnd(new char[] { '\r', '\n' });
                    uint temp = Convert.ToUInt32(data, 16);
                    // The 32-bit word parsed from hex is stored in the buffer's asLong member and
                    // the result is taken from its asfloat member; the asfloat write just before
                    // it is overwritten by that store.
                    BusBuffer busbuffer = new BusBuffer();
                    busbuffer.asfloat = 0;
                    busbuffer.asLong = temp;
                    temperature = Convert.ToSingle(busbuffer.asfloat);
                }
                catch (Exception)
                {
                }
            }
            scanfordevices = true;
            
            return temperature;
        }

        // Input: hardwareversion - Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat
        public float RealTimeLogTemperatureScaleFactor(float hardwareversion)
        {
            // Picks the temperature scale for a hardware revision: 0, 1, 2 and 238000 to 238004
            // give 3.5152; 252000 to 252003 and 254000 to 254001 give 11.71872; any other value
            // keeps 1. Example: 252002 returns 11.71872.
            float scalefactor = 1;
            // The integer constants convert to float, so each test is an exact float match; a
            // revision like 238000.5 matches nothing and falls through to the default.
            if (hardwareversion.Equals(0x00000002) ||
                hardwareversion.Equals(0x00000001) ||
                hardwareversion.Equals(0x00000000) ||
                hardwareversion.Equals(238000) ||
                hardwareversion.Equals(238001) ||
                hardwareversion.Equals(238002) ||
                hardwareversion.Equals(238003) ||
                hardwareversion.Equals(238004))
            {
                scalefactor = 3.5152f;
            }
            else if (hardwareversion.Equals(252000) ||
                hardwareversion.Equals(252001) ||
                hardwareversion.Equals(252002) ||
                hardwareversion.Equals(252003))
            {
                scalefactor = 11.71872f;
            }
            else if (hardwareversion.Equals(254000) ||
                hardwareversion.Equals(254001))
            {
                scalefactor = 11.71872f;
            }
            return scalefactor;
        }

        // Input: hardwareversion - Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat
        public float RealTimeLogTemperatureBiasFactor(float hardwareversion)
        {
            // Picks the temperature offset with the same revision groups as the scale factor: -58
            // for the first group, -510.266 for the 252000 and 254000 groups, and 1 for any
            // unlisted revision. Example: 238003 returns -58.
            float biasfactor = 1;
            if (hardwareversion.Equals(0x00000002) ||
                hardwareversion.Equals(0x00000001) ||
                hardwareversion.Equals(0x00000000) ||
                hardwareversion.Equals(238000) ||
                hardwareversion.Equals(238001) ||
                hardwareversion.Equals(238002) ||
                hardwareversion.Equals(238003) ||
                hardwareversion.Equals(238004))
            {
                biasfactor = -58f;
            }
            else if (hardwareversion.Equals(252000) ||
                hardwareversion.Equals(252001) ||
                hardwareversion.Equals(252002) ||
                hardwareversion.Equals(252003))
            {
                biasfactor = -510.266f;
            }
            else if (hardwareversion.Equals(254000) ||
                hardwareversion.Equals(254001))
            {
                biasfactor = -510.266f;
            }
            return biasfactor;
        }

        /// <summary>
        /// Reads the supply voltage by one of two routes chosen by connection state, and returns 0
        /// when the command is not acknowledged or the reply fails to parse. Neither route checks
        /// for a CONNECTED state, so it also sends when not connected.
        /// </summary>
        public float GetVoltage()
        {
            float Voltage = 0;
            scanfordevices = false;
            // In the SENSEI state a single get command is sent and the reply is read as a line,
            // with no separate take-measurement step.
            if (PulserConnectionState == ConnectionState.SENSEI)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_VOLTAGE_GETMEASUREMENT);
                if (BUSMESSAGEACK == true)
                {
                    try
                    {
                        // ReadLine here relies on whatever NewLine was set earlier, since this
                        // branch does not set it.
                        uint temp = Convert.ToUInt32(Port.ReadLine(), 16);
                        BusBuffer busbuffer = new BusBuffer();
                        busbuffer.asfloat = 0;
                        busbuffer.asLong = temp;
                        Voltage = Convert.ToSingle(busbuffer.asfloat);

                    }
                    catch { }
                }
            }
            else
            {
                // Outside SENSEI the device is told to measure, given 100 ms, asked for the value,
                // and given 50 ms more before the buffer is read.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_VOLTAGE_TAKEMEASUREMENT);
                System.Threading.Thread.Sleep(100);
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_VOLTAGE_GETMEASUREMENT);
                System.Threading.Thread.Sleep(50);
                if (BUSMESSAGEACK == true)
                {
                    try
                    {
                        uint temp = Convert.ToUInt32(Port.ReadExisting().TrimEnd(new char[] { '\r', '\n' }), 16);
                        BusBuffer busbuffer = new BusBuffer();
                        busbuffer.asfloat = 0;
                        busbuffer.asLong = temp;
                        // This route divides by 10 while the SENSEI route does not. Example: a
                        // stored value of 125 reads as 12.5.
                        Voltage = Convert.ToSingle(busbuffer.asfloat) / 10;

                    }
                    catch (Exception)
                    {
                    }
                }
            }
            scanfordevices = true;
            return Voltage;
        }
        /// <summary>
        /// Reads the PMT voltage with the same take, wait, get, wait and ReadExisting sequence as
        /// GetTemperature, with no connection-state check, and returns 0 on a missing
        /// acknowledgement or a bad reply.
        /// </summary>
        public float GetPMTVoltage()
        {
            float pmtvoltage = 0;
            scanfordevices = false;            
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_VOLTAGE_PMTTAKEMEASUREMENT);
            System.Threading.Thread.Sleep(100);
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_VOLTAGE_PMTGETMEASUREMENT);
            System.Threading.Thread.Sleep(50);
            if (BUSMESSAGEACK == true)
            {
                try
                {
                    uint temp = Convert.ToUInt32(Port.ReadExisting().TrimEnd(new char[] { '\r', '\n' }), 16);
                    BusBuffer busbuffer = new BusBuffer();
                    busbuffer.asfloat = 0;
                    busbuffer.asLong = temp;
                    pmtvoltage = Convert.ToSingle(busbuffer.asfloat);
                }
                catch { }
            }
            scanfordevices = true;
            return pmtvoltage;
        }
        /// <summary>
        /// Sends the halls-on command only when connected; the acknowledgement is not checked.
        /// </summary>
        public void TurnHallsOn()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.PULSER_HALLS_ON);
            }
        }

        public void TurnHallsOff()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.PULSER_HALLS_OFF);
            }
        }

        /// <summary>
        /// Reads three hall sensor bytes without checking the connection state. After 100 ms the
        /// reply line is parsed as one hex word and split through the buffer's Byte0, Byte1 and
        /// Byte2 members; all three stay 0 on failure.
        /// </summary>
        public byte[] GetHalls()
        {
            byte[] halls = new byte[3];
            scanfordevices = false;
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.PULSER_HALLS_GET);
            System.Threading.Thread.Sleep(100);
            if (BUSMESSAGEACK == true)
            {
                Port.NewLine = "\r";
                try
                {
                    // Any fourth byte in the word is dropped, since only three bytes are copied
                    // out.
                    uint temp = Convert.ToUInt32(Port.ReadLine(), 16);
                    BusBuffer busbuffer = new BusBuffer();
                    busbuffer.Byte0 = 0;
                    busbuffer.Byte1 = 0;
                    busbuffer.Byte2 = 0;
                    busbuffer.asLong = temp;
                    halls[0] = busbuffer.Byte0;
                    halls[1] = busbuffer.Byte1;
                    halls[2] = busbuffer.Byte2;
                }
                catch { }
            }
            scanfordevices = true;
            return halls;
        }
 
        /// <summary>
        /// Reads the gamma count without a state check and returns the buffer's asunsignedshort0
        /// member taken from the hex reply; 0 on a missing acknowledgement or a bad reply.
        /// </summary>
        public UInt16 GetGamma()
        {
            UInt16 gamma = 0;
            scanfordevices = false;
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.PULSER_GETGAMMACOUNTS);
            if (BUSMESSAGEACK == true)
            {
                Port.NewLine = "\r";
                try
                {
                    uint temp = Convert.ToUInt32(Port.ReadLine(), 16);
                    BusBuffer busbuffer = new BusBuffer();
                    busbuffer.asunsignedshort0 = 0;
                    busbuffer.asLong = temp;
                    gamma = busbuffer.asunsignedshort0;
                }
                catch { }
            }
            scanfordevices = true;
            return gamma;
        }

        /// <summary>
        /// Sends the reset command with no state check and no acknowledgement check.
        /// </summary>
        public void ZeroGamma()
        {
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.PULSER_ZEROGAMMACOUNTS);
        }

        /// <summary>
        /// Reads 16 pressure values, and only in the SENSEI state; in any other state, or on
        /// failure, the array stays all zeros.
        /// </summary>
        public UInt16[] GetPressureArrayValue()
        {
            UInt16[] temp = new UInt16[16];
            if (PulserConnectionState == ConnectionState.SENSEI)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_PRESSURE_GETMEASUREMENT);
                if (BUSMESSAGEACK == true)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        string response = Port.ReadLine();
                        // Each value takes 4 hex characters, so a full reply is 64 characters.
                        // Values are stored as they parse, so a 20-character reply fills indexes 0
                        // to 4 before Substring throws and leaves the rest at 0.
                        for (int i = 0; i < 16; i++)
                        {
                            temp[i] = Convert.ToUInt16(response.Substring(i*4,4),16);
                        }
                    }
                    catch { }
                }
            }
            return temp;
        }

        /// <summary>
        /// Returns the raw current reading from the comboard, or 65535 when the state is neither
        /// CONNECTED nor PIPBOX, when the command is not acknowledged, or when the reply fails to
        /// parse.
        /// </summary>
        public Int32 GetUncalibratedCurrentByComboard()
        {
            if ((PulserConnectionState != ConnectionState.CONNECTED)
                && (PulserConnectionState != ConnectionState.PIPBOX))
                return (UInt16.MaxValue);

            // The escape character is put in front of the device command character.
            SendDirectBusCommand(GlobalCommands.PIPBOXESCAPECHAR + GlobalCommands.DEVICECOMMAND, DeviceCommands.Current_Instant);
            if (BUSMESSAGEACK == false)
            {
                return (UInt16.MaxValue);
            }

            Int32 temp;

            Port.NewLine = "\r";
            try
            {
                string response = Port.ReadLine();                                          //Parse the msg that we should get back.
                // The first 5 characters are skipped and the remainder is parsed as a decimal
                // number, not hex. A reply of 5 characters or fewer leaves an empty or invalid
                // remainder and ends in the 65535 fallback.
                temp = Convert.ToUInt16(response.Substring(5, (response.Length - 5)));     //Extract the current value.
            }
            catch
            {
                temp = UInt16.MaxValue;
            }

            return temp;
        }

        /// <summary>
        /// Returns the calibrated current, with NaN instead of 65535 for the same failure cases as
        /// GetUncalibratedCurrentByComboard.
        /// </summary>
        public float GetCurrentByComboard()
        {
            if ((PulserConnectionState != ConnectionState.CONNECTED) 
                && (PulserConnectionState != ConnectionState.PIPBOX))
                return (float.NaN);

            SendDirectBusCommand(GlobalCommands.PIPBOXESCAPECHAR + GlobalCommands.DEVICECOMMAND, DeviceCommands.Current_Calibrated);
            if (BUSMESSAGEACK == false)
            {
                return (float.NaN);
            }

            float current;

            Port.NewLine = "\r";
            try
            {
                string response = Port.ReadLine();                                          //Parse the msg that we should get back.
                // As in the uncalibrated reading, the text after the first 5 characters is parsed
                // as a decimal number.
                current = Convert.ToSingle(response.Substring(5, (response.Length - 5)));  //Extract the current value.
            }
            catch
            {
                current = float.NaN;
            }

            return current;
        }

        public float GetEnergyByComboard()
        {
            return float.NaN;   // A length of time times a current level will not give an accurate energy value if the current    
        }                       // is changing throughout the time period.

        public void ClearEnergyByComboard()
        {

        }

        /// <summary>
        /// Clears all job counters.
        /// </summary>
        /// <returns>True if the memory cells were written to and the local buffer updated properly.</returns>
        public bool ClearJobCounters()
        {
            // All six counters are written in turn even after one fails, and the result is true
            // only when every write succeeds.
            bool passfail = true;           //Status variable for operation.

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                // The local copy is zeroed only when the tool write succeeds, so a failed write
                // leaves the old cached value in place.
                if (WriteToToolEEPROM(Pulser_EEProm[EEPROM.JobEnergyUsed].Location, "00000000") == true)
                {
                    // AND-ing with true leaves the status unchanged, so only a failed write's else
                    // branch can clear it.
                    passfail &= true;

                    Pulser_EEProm[EEPROM.JobEnergyUsed].Data.asLong = 0;
                }
                else
                {
                    passfail = false;
                }
                if (WriteToToolEEPROM(Pulser_EEProm[EEPROM.JobCirculatingTime].Location, "00000000") == true)
                {
                    passfail &= true;

                    Pulser_EEProm[EEPROM.JobCirculatingTime].Data.asLong = 0;
                }
                else
                {
                    passfail = false;
                }
                if (WriteToToolEEPROM(Pulser_EEProm[EEPROM.JobPoweredOnTime].Location, "00000000") == true)
                {
                    passfail &= true;

                    Pulser_EEProm[EEPROM.JobPoweredOnTime].Data.asLong = 0;
                }
                else
                {
                    passfail = false;
                }
                if (WriteToToolEEPROM(Pulser_EEProm[EEPROM.JobNumPulses].Location, "00000000") == true)
                {
                    passfail &= true;

                    Pulser_EEProm[EEPROM.JobNumPulses].Data.asLong = 0;
                }
                else
                {
                    passfail = false;
                }
                // The reset date is stamped with today's local date in the format DateToEEPROM
                // produces.
                if (WriteToToolEEPROM(Pulser_EEProm[EEPROM.JobDateReset].Location, DateToEEPROM(DateTime.Today)) == true)
                {
                    passfail &= true;

                    // The cached value comes from a second call to DateToEEPROM, parsed as hex.
                    Pulser_EEProm[EEPROM.JobDateReset].Data.asLong = Convert.ToUInt32(DateToEEPROM(DateTime.Today), 16);
                }
                else
                {
                    passfail = false;
                }
                if (WriteToToolEEPROM(Pulser_EEProm[EEPROM.JobHighestTemperature].Location, "00000000") == true)
                {
                    passfail &= true;

                    Pulser_EEProm[EEPROM.JobHighestTemperature].Data.asLong = 0;
                }
                else
                {
                    passfail = false;
                }
            }
            else
            {
                // When not connected nothing is written and the result is false.
                passfail = false;
            }

            return passfail;
        }

        /// <summary>
        /// Sends the motor-active flag only when connected; the acknowledgement is not checked.
        /// </summary>
        public void SetMotorActive(bool motoractive)
        {
            string motorstatus = "";
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                if (motoractive == true) motorstatus = "1";
                else motorstatus = "0";
                // The flag is appended to the command as the character "1" for active or "0" for
                // inactive.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORSETMOTORACTIVE + motorstatus);
            }
        }

        /// <summary>
        /// Reports whether the motor is active. Anything other than a reply value of 1 is false,
        /// including no connection, no acknowledgement and an unparsable reply.
        /// </summary>
        public bool GetMotorActive()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                // Firmware revisions up to 4.3 always report true with no bus traffic, based on
                // the cached FirmwareRev value.
                if (Pulser_EEProm[EEPROM.FirmwareRev].Data.asfloat <= 4.3f) return (true);
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETMOTORACTIVE);
                if (BUSMESSAGEACK == true)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        string response = Port.ReadLine();
                        // The flag is the 4-character hex word starting at offset 4 of the reply,
                        // so the reply must hold at least 8 characters.
                        UInt16 temp = Convert.ToUInt16(response.Substring(4, 4), 16);
                        if (temp == 1)
                        {
                            return (true);
                        }
                        else
                        {
                            return (false);
                        }
                    }
                    catch
                    {
                        return (false);
                    }
                }
                else
                {
                    return (false);
                }
            }
            return (false);
        }

        /// <summary>
        /// Writes an ASCII string to the customer serial number words, 4 characters per EEPROM
        /// word. When offline, only the local Pulser_EEProm copy is updated. The result is false if
        /// any tool write fails.
        /// </summary>
        public bool WriteToCustomerSerialNum(string data, bool offline)
        {
            bool passfail = true;           //Status variable for operation.

            ASCIIEncoding asc_enc = new ASCIIEncoding();            //Gather an ASCII converter.
            // The array made here is replaced by the one GetBytes returns on the next statement.
            byte [] BytesinString = new byte[data.Length];          //Declare an array to hold the data bytes.
            byte [] BytesToEEPROM = new byte[MemoryMessage];        //Declare an array to hold the memory bytes.

            BytesinString = asc_enc.GetBytes(data);     // Turn the string that was passed to us into individual bytes (using the ASCII encoding).

            // The buffer is the string bytes followed by 0xFF padding up to MemoryMessage bytes;
            // characters past MemoryMessage are not stored.
            for (int i = 0; i < MemoryMessage; i++)
            {
                if (i < data.Length)                    // Use the length of the data string to determine the end of the string.
                {
                    BytesToEEPROM[i] = BytesinString[i];
                }
                else
                {
                    BytesToEEPROM[i] = 0xFF;
                }
            }

            // Now write each byte into its own 4 byte location.
            for (int i = 0; i < Math.Min(data.Length + 1, MemoryMessage / 4); i++)
            {
                // Each word is four bytes as hex, first character highest. Example: "AB" gives the
                // word "4142FFFF". The loop bound is data.Length + 1 words capped at MemoryMessage
                // / 4, so "AB" writes three words, the last two all FF.
                string ordered = "";                        //String to hold our ordered 4 bytes.
                ordered += BytesToEEPROM[(i * 4)].ToString("X2");
                ordered += BytesToEEPROM[(i * 4 + 1)].ToString("X2");
                ordered += BytesToEEPROM[(i * 4 + 2)].ToString("X2");
                ordered += BytesToEEPROM[(i * 4 + 3)].ToString("X2");
                if (offline == false)
                {
                    bool status = false;                                            //Local status for this write
                    // Later words are still written after a failure, and only successfully written
                    // words are copied into the local cache.
                    status = WriteToToolEEPROM(Pulser_EEProm[EEPROM.CustomerSerialNum0].Location + i, ordered);     //Write to pulser's built in memory.
                    passfail &= status;

                    if (status == true)
                    {
                        Pulser_EEProm[EEPROM.CustomerSerialNum0 + i].Data.asLong = Convert.ToUInt32(ordered, 16);
                    }
                }
                else
                {
                    // In offline mode the cache is updated without touching the tool, so the
                    // result stays true.
                    Pulser_EEProm[EEPROM.CustomerSerialNum0 + i].Data.asLong = Convert.ToUInt32(ordered, 16);
                }
            }
            return passfail;
        }

        /// <summary>
        /// Builds the customer serial number from the 16 cached words starting at
        /// CustomerSerialNum0, using DataToString with argument 3 for each.
        /// </summary>
        public string GetCustomerSerialNum()
        {
            string serialno = "";
            for (int i = 0; i < 16; i++)
            {
                serialno += DataToString(Pulser_EEProm[EEPROM.CustomerSerialNum0 + i], 3);
            }
            // When every word converts to an empty string, the text "Default" is returned.
            if (serialno == "")
            {
                serialno = "Default";
            }
            return serialno;
        }

        /// <summary>
        /// Builds the same customer serial number from 16 words passed in by the caller rather than
        /// from the cache.
        /// </summary>
        public string GetCustomerSerialNum(  EEPromData CustomerSerialNum0, 
                                        EEPromData CustomerSerialNum1,
                                        EEPromData CustomerSerialNum2,
                                        EEPromData CustomerSerialNum3,
                                        EEPromData CustomerSerialNum4,
                                        EEPromData CustomerSerialNum5,
                                        EEPromData CustomerSerialNum6,
                                        EEPromData CustomerSerialNum7,
                                        EEPromData CustomerSerialNum8,
                                        EEPromData CustomerSerialNum9,
                                        EEPromData CustomerSerialNum10,
                                        EEPromData CustomerSerialNum11,
                                        EEPromData CustomerSerialNum12,
                                        EEPromData CustomerSerialNum13,
                                        EEPromData CustomerSerialNum14,
                                        EEPromData CustomerSerialNum15)
        {
            string serialno = "";
            // Each word is marked as ASCII before conversion, so DataToString reads it as text
            // whatever type it had before.
            CustomerSerialNum0.Type = EEPromType.ASCII;
            CustomerSerialNum1.Type = EEPromType.ASCII;
            CustomerSerialNum2.Type = EEPromType.ASCII;
            CustomerSerialNum3.Type = EEPromType.ASCII;
            CustomerSerialNum4.Type = EEPromType.ASCII;
            CustomerSerialNum5.Type = EEPromType.ASCII;
            CustomerSerialNum6.Type = EEPromType.ASCII;
            CustomerSerialNum7.Type = EEPromType.ASCII;
            CustomerSerialNum8.Type = EEPromType.ASCII;
            CustomerSerialNum9.Type = EEPromType.ASCII;
            CustomerSerialNum10.Type = EEPromType.ASCII;
            CustomerSerialNum11.Type = EEPromType.ASCII;
            CustomerSerialNum12.Type = EEPromType.ASCII;
            CustomerSerialNum13.Type = EEPromType.ASCII;
            CustomerSerialNum14.Type = EEPromType.ASCII;
            CustomerSerialNum15.Type = EEPromType.ASCII;

            serialno += DataToString(CustomerSerialNum0, 3);
            serialno += DataToString(CustomerSerialNum1, 3);
            serialno += DataToString(CustomerSerialNum2, 3);
            serialno += DataToString(CustomerSerialNum3, 3);
            serialno += DataToString(CustomerSerialNum4, 3);
            serialno += DataToString(CustomerSerialNum5, 3);
            serialno += DataToString(CustomerSerialNum6, 3);
            serialno += DataToString(CustomerSerialNum7, 3);
            serialno += DataToString(CustomerSerialNum8, 3);
            serialno += DataToString(CustomerSerialNum9, 3);
            serialno += DataToString(CustomerSerialNum10, 3);
            serialno += DataToString(CustomerSerialNum11, 3);
            serialno += DataToString(CustomerSerialNum12, 3);
            serialno += DataToString(CustomerSerialNum13, 3);
            serialno += DataToString(CustomerSerialNum14, 3);
            serialno += DataToString(CustomerSerialNum15, 3);

            if (serialno == "")
            {
                serialno = "Default";
            }
            return serialno;
        }

        /// <summary>
        /// Writes an ASCII part number of up to 16 characters into the 4 EEPROM words starting at
        /// index location. Longer text is cut to 16 characters, and shorter text is padded with
        /// 0xFF.
        /// </summary>
        public bool WriteToPartSerialNum(string data, int location, bool offline)
        {
            bool passfail = true;

            ASCIIEncoding asc_enc = new ASCIIEncoding();            //Gather an ASCII converter.
            byte [] BytesinString = new byte[data.Length];          //Declare an array to hold the data bytes.
            byte [] BytesToEEPROM = new byte[MemoryMessage];        //Declare an array to hold the memory bytes.

            BytesinString = asc_enc.GetBytes(data);     // Turn the string that was passed to us into individual bytes (using the ASCII encoding).

            // Only the first 16 bytes of the buffer are filled and used, whatever the size of
            // MemoryMessage.
            for (int i = 0; i < 16; i++)
            {
                if (i < data.Length)                    // Use the length of the data string to determine the end of the string.
                {
                    BytesToEEPROM[i] = BytesinString[i];
                }
                else
                {
                    BytesToEEPROM[i] = 0xFF;
                }
            }

            // Now write each byte into its own 4 byte location.
            for (int i = 0; i < 4; i++)
            {
                string ordered = "";                        //String to hold our ordered 4 bytes.
                ordered += BytesToEEPROM[(i * 4)].ToString("X2");
                ordered += BytesToEEPROM[(i * 4 + 1)].ToString("X2");
                ordered += BytesToEEPROM[(i * 4 + 2)].ToString("X2");
                ordered += BytesToEEPROM[(i * 4 + 3)].ToString("X2");
                if (offline == false)
                {
                    // Unlike the customer serial write, this stops at the first failed word and
                    // returns false, so earlier words stay written on the tool and in the cache,
                    // while later ones are left unchanged.
                    passfail &= WriteToToolEEPROM(Pulser_EEProm[location + i].Location, ordered);     //Write to pulser's built in memory.
                    if (passfail == false)
                    {
                        return false;
                    }
                }
                if (passfail == true)
                {
                    // The cached word is updated after a successful write or, when offline,
                    // without any write.
                    Pulser_EEProm[location + i].Data.asLong = Convert.ToUInt32(ordered, 16);
                }
            }
            return passfail;
        }

        /// <summary>
        /// Builds a part number from the 4 cached words starting at eepromindex, returning
        /// "default" in lower case when all of them convert to empty text.
        /// </summary>
        public string GetPartSerialNum(int eepromindex)
        {
            string partno = "";
            for (int i = 0; i < 4; i++)
            {
                partno += DataToString(Pulser_EEProm[eepromindex + i], 3);
            }
            if (partno == "")
            {
                partno = "default";
            }

            return partno;
        }
  
        /// <summary>
        /// Builds a part number from 4 caller-supplied words, marking each as ASCII before
        /// conversion, with the same lower-case "default" fallback.
        /// </summary>
        public string GetPartSerialNum(  EEPromData PartNumber0, 
                                    EEPromData PartNumber1,
                                    EEPromData PartNumber2,
                                    EEPromData PartNumber3)
        {
            string partno = "";
            PartNumber0.Type = EEPromType.ASCII;
            PartNumber1.Type = EEPromType.ASCII;
            PartNumber2.Type = EEPromType.ASCII;
            PartNumber3.Type = EEPromType.ASCII;

            partno += DataToString(PartNumber0, 3);
            partno += DataToString(PartNumber1, 3);
            partno += DataToString(PartNumber2, 3);
            partno += DataToString(PartNumber3, 3);

            if (partno == "")
            {
                partno = "default";
            }

            return partno;
        }

        /// <summary>
        /// Writes the memory-full word as 8 hex digits, for example 0 as "00000000", with no state
        /// check, and updates the cache only when the write succeeds.
        /// </summary>
        public bool WriteMemoryFull(UInt32 full)
        {
            string str = full.ToString("X8");
            bool status = WriteToToolEEPROM(Pulser_EEProm[EEPROM.MemoryFull].Location, str);
            if (status == true)
            {
                Pulser_EEProm[EEPROM.MemoryFull].Data.asLong = full;
            }
            return status;
        }

        /// <summary>
        /// Stamps the EraseID word with the current local time packed into 32 bits, and caches it
        /// only when the write succeeds.
        /// </summary>
        public bool WriteEraseID()
        {
            DateTime dt = DateTime.Now;
            UInt32 EraseID = 0;
            // The fields are packed as year offset × 2^26, month × 2^22, day × 2^17, hour × 2^12,
            // minute × 2^6, plus seconds. Example: offset 3, 5/10, 14:30:15 gives 201326592 +
            // 20971520 + 1310720 + 57344 + 1920 + 15 = 223668111.
            EraseID = (uint)((dt.Year - (FLASH.RealTimeLog.Time.StartingYear)) * 67108864);
            EraseID += (UInt32)(dt.Month * 4194304);
            EraseID += (UInt32)(dt.Day * 131072);
            EraseID += (UInt32)(dt.Hour * 4096);
            EraseID += (UInt32)(dt.Minute * 64);
            EraseID += (UInt32)(dt.Second);
            string str = EraseID.ToString("X8");
            bool status = WriteToToolEEPROM(Pulser_EEProm[EEPROM.EraseID].Location, str);
            if (status == true)
            {
                Pulser_EEProm[EEPROM.EraseID].Data.asLong = EraseID;
            }
            return status;
        }


        public DateTime GetEraseID()
        {
            // The cached word is unsigned, so this call goes to the UInt32 overload that decodes
            // it.
            return(GetEraseID(Pulser_EEProm[EEPROM.EraseID].Data.asLong));
        }

        /// <summary>
        /// The int overload ignores its argument and returns the real-time-log epoch.
        /// </summary>
        public DateTime GetEraseID(int EraseID)
        {
            return (FLASH.RealTimeLog.Time.Epoch);
        }


        /// <summary>
        /// Unpacks an erase ID written by WriteEraseID back into a DateTime. Field values that do
        /// not form a valid date are replaced step by step, and the real-time-log epoch is returned
        /// as the last resort.
        /// </summary>
        public DateTime GetEraseID(UInt32 EraseID)
        {
            UInt32 timevalue = (uint)EraseID;
  
            DateTime tempdate;

            // Each step divides by a field's weight and keeps the remainder for the next field.
            // Example: 223668111 / 67108864 = 3 years past StartingYear, and the remainder
            // 22341519 / 4194304 = month 5, and so on down to 15 seconds.
            UInt32 dateyear = (UInt32)((timevalue / 67108864) + (FLASH.RealTimeLog.Time.StartingYear));
            Int32 remainderyear = (Int32)timevalue - (Int32)(((dateyear - FLASH.RealTimeLog.Time.StartingYear) * 67108864));
            UInt32 datemonth = (UInt32)(remainderyear / 4194304);
            Int32 remaindermonth = (Int32)remainderyear - (Int32)(datemonth * 4194304);
            UInt32 dateday = (UInt32)(remaindermonth / 131072);
            Int32 remainderday = (Int32)remaindermonth - (Int32)(dateday * 131072);
            UInt32 datehour = (UInt32)(remainderday / 4096);
            Int32 remainderhour = (Int32)remainderday - (Int32)(datehour * 4096);
            UInt32 dateminute = (UInt32)(remainderhour / 64);
            UInt32 datesecond = (UInt32)((UInt32)remainderhour - (dateminute * 64));

            try
            {
                // The DateTime constructor throws on values such as month 0 or 13, or day 31 in a
                // 30-day month, which sends control to the fallback below.
                tempdate = new DateTime((Int32)dateyear, (Int32)datemonth, (Int32)dateday, (Int32)datehour, (Int32)dateminute, (Int32)datesecond);
                return tempdate;
            }
            catch
            {
                // Year offsets above 64 are replaced by the starting year.
                if (dateyear > (64 + (FLASH.RealTimeLog.Time.StartingYear))) dateyear = (UInt32)FLASH.RealTimeLog.Time.StartingYear;
                // Only values above each field's maximum are replaced by the matching starting
                // value; a month or day of 0 is kept and will fail again.
                if (datemonth > 12) datemonth = (UInt32)FLASH.RealTimeLog.Time.StartingMonth;
                if (dateday > 31) dateday = (UInt32)FLASH.RealTimeLog.Time.StartingDay;
                if (datehour > 23) datehour = (UInt32)FLASH.RealTimeLog.Time.StartingHour;
                if (dateminute > 59) dateminute = (UInt32)FLASH.RealTimeLog.Time.StartingMinute;
                if (datesecond > 59) datesecond = (UInt32)FLASH.RealTimeLog.Time.StartingSecond;
                try
                {
                    tempdate = new DateTime((Int32)dateyear, (Int32)datemonth, (Int32)dateday, (Int32)datehour, (Int32)dateminute, (Int32)datesecond);
                }
                catch
                {
                    // If the adjusted fields still form no valid date, the epoch is returned.
                    tempdate = FLASH.RealTimeLog.Time.Epoch;
                }
                return tempdate;
            }
        }


        /// <summary>
        /// EraseMemory().  Erases all of the records memory (mode 0) or its first page (mode 1).
        /// </summary>
       public bool EraseMemory(int mode)
        {
            // Mode 0 stamps a new erase ID, starts a full erase, and waits for the tool to answer.
            // The wait is chosen from the cached hardware revision, with a ±0.05 margin on each
            // band.
            if (mode == 0)               // Erase All of the records memory
            {
                // The erase ID is written before the erase command is sent.
                WriteEraseID();
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.EraseAllFlashMemory);
                //just have to wait...
                if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > (252000 - 0.05)
                    && Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat < (252003 + 0.05))
                {
                    // Polls every 100 ms for up to 20800 tries, about 35 minutes, until at least 9
                    // bytes are waiting. If none arrive in that time, false is returned.
                    for (int i = 0; i < 20800; i++)
                    {
                        Thread.Sleep(100);
                        if (Port.BytesToRead >= 9)
                        {
                            // Only one of the waiting bytes is read before returning true; the
                            // rest stay in the port buffer.
                            Port.ReadByte();
                            return (true);
                        }
                    }
                    return (false);
                }
                else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > (254000 - 0.05)
                    && Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat < (254000 + 4.05))
                {
                    for (int i = 0; i < 20800; i++)
                    {
                        Thread.Sleep(100);
                        if (Port.BytesToRead >= 9)
                        {
                            Port.ReadByte();
                            return (true);
                        }
                    }
                    return (false);
                }
                else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > (238000 - 0.05)
                    && Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat < (238000 + 5.05))
                {
                    for (int i = 0; i < 20800; i++)
                    {
                        Thread.Sleep(100);
                        if (Port.BytesToRead >= 9)
                        {
                            Port.ReadByte();
                            return (true);
                        }
                    }
                    return (false);
                }
                else
                {
                    // Reconnect to the pulser while the erase runs.
                    for (int i = 0; i < 10; i++)
                    {
                        // For a revision outside the known bands, the port is closed and
                        // reconnected ten times at 3-second intervals, about 30 seconds in all,
                        // and false is returned whether or not the erase finished.
                        Thread.Sleep(3000);
                        Port.Close();
                        PulserConnectionState = ConnectionState.NOTCONNECTED;
                        ConnectToPort();
                    }
                    return (false);
                }
            }
            else if ((mode == 1))  // Erase Page of the records memory
            {
                // Mode 1 stamps a new erase ID, clears the memory-full word, erases pages starting
                // at a revision-dependent page, then erases the page pointers. The result is true
                // only when both steps are acknowledged.
                bool retvalue = false;
                WriteEraseID();
                // Zero is written to the memory-full word before the page erase is sent.
                WriteMemoryFull(0x00000000);

                // The first flash page to erase depends on the hardware revision.
                if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > (252001 - 0.05)
                    && Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat < (252004 + 0.05))
                {
                    // This band is tested first, so revisions from about 252001 to 252004 use
                    // start page "0031", and the next band is reached only for 252000 up to just
                    // below 252001.
                    SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.ErasePageFlashMemory + "0000" + "0031");
                }
                else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > (252000 - 0.05)
                    && Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat < 252001)
                {
                    // Revision 252000 starts the page erase at "0008".
                    SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.ErasePageFlashMemory + "0000" + "0008");
                }
                else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > (254000 - 0.05)
                    && Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat < (254000 + 4.05))
                {
                    SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.ErasePageFlashMemory + "0000" + "0031");
                }
                else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > (238000 - 0.05)
                    && Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat < (238000 + 5.05))
                {
                    SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.ErasePageFlashMemory + "0000" + "0031");
                }
                else
                {
                    // A revision in none of the bands starts the page erase at "0007".
                    SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.ErasePageFlashMemory + "0000" + "0007");
                }
                
                // Wait up to 10 seconds for the acknowledgement.
                for (int i = 0; i < 100; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    if (Port.BytesToRead >= 9)
                    {
                        Port.ReadByte();
                        // Setting the counter past the bound ends the loop on the first sign of a
                        // reply.
                        i = 1000;
                        retvalue = true;
                    }
                }
                // The page-pointer erase is sent whether or not the page erase was acknowledged.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.ErasePagePointers);
                // Wait up to 10 seconds for the acknowledgement.
                for (int i = 0; i < 100; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    if (Port.BytesToRead >= 9)
                    {
                        Port.ReadByte();
                        // Returns whether the page erase was acknowledged, once the pointer erase
                        // has also answered; a silent pointer erase gives false.
                        return retvalue;
                    }
                }
                return (false);
            }
            // Any mode other than 0 or 1 does nothing and returns false.
            return (false);
        }

       /// <summary>
       /// Writes an ASCII note of up to 1024 characters, 4 characters per word, to the tool EEPROM
       /// words starting at address 768. All words are attempted even after a failure, and the
       /// result is false if any write fails.
       /// </summary>
       public bool WriteToToolNotes(string data)
       {
           bool passfail = true;

           ASCIIEncoding asc_enc = new ASCIIEncoding();            //Gather an ASCII converter.
           byte[] BytesinString = new byte[data.Length];          //Declare an array to hold the data bytes.
           // The note buffer is 1024 bytes, or 256 words; text past that is cut off, and shorter
           // text is padded with 0xFF.
           byte[] BytesToEEPROM = new byte[1024];        //Declare an array to hold the memory bytes.

           BytesinString = asc_enc.GetBytes(data);     // Turn the string that was passed to us into individual bytes (using the ASCII encoding).

           for (int i = 0; i < 1024; i++)
           {
               if (i < data.Length)                    // Use the length of the data string to determine the end of the string.
               {
                   BytesToEEPROM[i] = BytesinString[i];
               }
               else
               {
                   BytesToEEPROM[i] = 0xFF;
               }
           }

           // Now write each byte into its own 4 byte location.
           for (int i = 0; i < Math.Min(data.Length + 1, 1024 / 4); i++)
           {
               // Example: "Hi" gives min(3, 256) = 3 words, "4869FFFF", "FFFFFFFF", "FFFFFFFF".
               string ordered = "";                        //String to hold our ordered 4 bytes.
               ordered += BytesToEEPROM[(i * 4)].ToString("X2");
               ordered += BytesToEEPROM[(i * 4 + 1)].ToString("X2");
               ordered += BytesToEEPROM[(i * 4 + 2)].ToString("X2");
               ordered += BytesToEEPROM[(i * 4 + 3)].ToString("X2");
               // Words go to the raw addresses 768 + i, and no Pulser_EEProm entry is updated, so
               // the local cache does not reflect the note.
               passfail &= WriteToToolEEPROM(768 + i, ordered);     //Write to pulser's built in memory.
           }
           return passfail;
       }
    }
}
