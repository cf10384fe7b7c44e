/// <summary>
/// SCOPE STATEMENT:
///  **********************************************************************************************************************
/// This module should contain everything in this project that is concerned with the "communication to and from the tool"
/// </summary>
/// 
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RenreTix
{
    public partial class Bus
    {
        /// <summary>
        /// sends a pulse to metatron or mip box.  This puts it in a mode to export the flash data
        /// </summary>
        public void Pulse()
        {
            // The pulse is sent only in the CONNECTED state. In any other state the call does
            // nothing, and no reply or acknowledgement is read either way.
            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.PULSE2);
            }
        }        

        /// <summary>
        /// 00 indicates no tool seen.
        /// </summary>
        /// <returns>the energy count</returns>
        public UInt16 GetEnergyCount()
        {
            // Holds the parsed count. A result of 0 is shared by a missing acknowledgement and an
            // unreadable reply, so callers cannot tell these cases apart from a real count of
            // zero.
            UInt16 dummy;

            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.LOADENERGYCOUNT);                   
            }

            // The reply payload is read from Port only when BUSMESSAGEACK is set. Without it the
            // method returns 0 at once.
            if (BUSMESSAGEACK)
            {
                // Text replies end in a carriage return, so NewLine is set before the read. Every
                // text read in this file except GetGamma's sets it the same way.
                Port.NewLine = "\r";
                try
                {
                    // Characters 4 to 7 of the reply line carry the count as four hex digits. A
                    // reply with "01F4" in those positions gives 500. A short line, a non-hex
                    // digit or a failed read throws and falls to the catch, which gives 0.
                    dummy = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    dummy = 0;
                }
            }
            else
            {
                return 0;
            }
            return dummy;
        }

        /// <summary>
        /// NOT implimented in the Dec 2017 firmware
        /// </summary>
        public void ResetEnergyCount()
        {
            // Sent only when CONNECTED. No acknowledgement or reply is checked, so the caller gets
            // no sign of whether the reset took effect.
            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.RESETENERGYCOUNT);
            }
        }

        /// <summary>
        /// 11 through 12 found in firmware
        /// </summary>
        /// <returns>0 for no flow, 1 for flow, 2 if unknown</returns>
        public int GetFlowState()
        {
            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                // The flow status reply is a single byte, not a text line, so it is read with
                // ReadByte rather than ReadLine.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_FLOW_FLOWSTATUS);
            }
            
            if (BUSMESSAGEACK)
            {
                // res starts at 0, which matches neither flow code. If ReadByte throws, the method
                // therefore falls through to the "unknown" result of 2.
                int res = 0;
                try
                {                    
                    res = Port.ReadByte();
                }
                catch
                {

                }
                // 0x30 and 0x31 are the ASCII characters '0' and '1'. Any other byte, including a
                // stray one left in the input buffer, maps to 2.
                if (res == 0x30) // Send 0x30
                {
                    return 0; // No Flow
                }
                else if (res == 0x31) // Send 0x31
                {
                    return 1; // Flow
                }
                else
                {
                    return 2;
                }
            }
            else
            {
                return 2;
            }
        }

        // 0110 3, 0111 3,   012A 3, 012B 3, 012C 5

        public ShockAndVibe GetShockandVibrationValues()
        {
            // tr starts with ShockAndVibe defaults. Each of the four exchanges below fills only
            // its own fields, so a failed or unacknowledged step leaves those fields at their
            // defaults while the later steps still run.
            ShockAndVibe tr = new ShockAndVibe();

            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                // scanfordevices is held false across all four command/reply exchanges and set
                // back to true after the last one. It is only touched when connected, so nothing
                // changes it otherwise.
                scanfordevices = false;
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_SHOCK_SHOCKX);

                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        String shockvalues = Port.ReadLine();

                        // The X reply carries two four-hex-digit fields, stored as shock20axial
                        // then shock10axial. A reply of "00120034" gives 18 and 52.
                        ushort shock20axial = Convert.ToUInt16(shockvalues.Substring(0, 4), 16);
                        ushort shock10axial = Convert.ToUInt16(shockvalues.Substring(4, 4), 16);

                        tr.shock20axial = shock20axial;
                        tr.shock10axial = shock10axial;
                    }
                    catch
                    {

                    }
                }

                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_SHOCK_SHOCKY);

                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        String shockvalues = Port.ReadLine();

                        // The Y reply has the same two-field layout as the X reply. Its fields are
                        // stored as shock20lateral then shock10lateral.
                        ushort shock20lateral = Convert.ToUInt16(shockvalues.Substring(0, 4), 16);
                        ushort shock10lateral = Convert.ToUInt16(shockvalues.Substring(4, 4), 16);

                        tr.shock20lateral = shock20lateral;
                        tr.shock10lateral = shock10lateral;
                    }
                    catch
                    {

                    }
                }

                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_SHOCK_SHOCKPEAK);

                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        String peakvalues = Port.ReadLine();

                        // The peak reply carries four one-byte hex fields of two digits each, in
                        // the order peakpaxial, peakplateral, peaknaxial, peaknlateral. Each byte
                        // is parsed with ToByte and widened to ushort, so each value lies in
                        // 0..255.
                        ushort peakpaxial = Convert.ToByte(peakvalues.Substring(0, 2), 16);
                        ushort peakplateral = Convert.ToByte(peakvalues.Substring(2, 2), 16);

                        ushort peaknaxial = Convert.ToByte(peakvalues.Substring(4, 2), 16);
                        ushort peaknlateral = Convert.ToByte(peakvalues.Substring(6, 2), 16);

                        tr.peakpaxial = peakpaxial;
                        tr.peakplateral = peakplateral;

                        tr.peaknaxial = peaknaxial;
                        tr.peaknlateral = peaknlateral;
                    }
                    catch
                    {

                    }
                }

                // The same command GetVibrationValue uses. Here the two raw fields are scaled and
                // combined into a total.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_VIBRATION_VIBBOTH);

                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        String vibvalues = Port.ReadLine();

                        ushort vibrationaxial = Convert.ToUInt16(vibvalues.Substring(0, 4), 16);
                        ushort vibrationlateral = Convert.ToUInt16(vibvalues.Substring(4, 4), 16);

                        // A ushort divided by the int 4 is integer division, so remainders are
                        // dropped. A raw 0x0190 (400) becomes 100, and raw values below 4 become
                        // 0.
                        tr.vibrationaxial = vibrationaxial / 4;
                        tr.vibrationlateral = vibrationlateral / 4;

                        // The total is the Euclidean magnitude of the two scaled components. Axial
                        // 100 and lateral 75 give sqrt(10000 + 5625) = 125.
                        tr.vibrationtotal = (float)Math.Sqrt((double)(tr.vibrationaxial * tr.vibrationaxial + tr.vibrationlateral * tr.vibrationlateral));
                    }
                    catch
                    {

                    }
                }
                // Restored only after all four exchanges, whether they succeeded or not.
                scanfordevices = true;
            }

            return tr;
        }

        /// <summary>
        /// get the most physical data for the pulser tool
        /// </summary>
        /// <returns>array of ushorts [axial, lateral]</returns>
        public ushort[] GetVibrationValue()
        {
            ushort[] tr = new ushort[2];

            // Both entries start at 0. That is also what the caller gets when not connected, when
            // the command is unacknowledged, or when the reply cannot be parsed.
            tr[0] = tr[1] = 0;

            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                scanfordevices = false;
                // Same command as the vibration step of GetShockandVibrationValues, but the two
                // counts are returned raw, without the divide-by-4 scaling or a total.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_VIBRATION_VIBBOTH);

                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        String shockvalues = Port.ReadLine();

                        // tr[0] takes the first four hex digits and tr[1] the next four, giving
                        // the [axial, lateral] order stated in the summary.
                        ushort value1 = Convert.ToUInt16(shockvalues.Substring(0, 4), 16);
                        ushort value2 = Convert.ToUInt16(shockvalues.Substring(4, 4), 16);

                        tr[0] = value1;
                        tr[1] = value2;
                    }
                    catch
                    {

                    }
                }
                scanfordevices = true;
            }

            return tr;
        }

        /// <summary>
        /// Sends only the axial shock command and returns its two fields unscaled. The lateral and
        /// peak values are not requested.
        /// </summary>
        public ushort[] GetShockValues()
        {
            ushort[] tr = new ushort[2];

            tr[0] = tr[1] = 0;

            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                scanfordevices = false;
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_SHOCK_SHOCKX);

                // The axial shock reply: two 4-digit hex fields, the 20 G then the 10 G count.
                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        String shockvalues = Port.ReadLine();

                        ushort value1 = Convert.ToUInt16(shockvalues.Substring(0, 4), 16);
                        ushort value2 = Convert.ToUInt16(shockvalues.Substring(4, 4), 16);

                        tr[0] = value1;
                        tr[1] = value2;
                    }
                    catch
                    {

                    }
                }
                scanfordevices = true;
            }

            return tr;
        }

        /// <summary>
        /// No connection-state check is made here. The two commands are sent whatever
        /// MetatronConnectionState holds.
        /// </summary>
        public float GetTemperature()
        {
            float tr = 0.0f;

            scanfordevices = false;

            // The measurement is triggered first and fetched after a fixed 100 ms pause. Only the
            // fetch's acknowledgement decides whether a reply is read.
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_TEMPERATURE_TAKEMEASUREMENT);

            Thread.Sleep(100);

            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_TEMPERATURE_GETMEASUREMENT);

            if (BUSMESSAGEACK)
            {
                try
                {
                    UInt32 templong;

                    Port.NewLine = "\r";
                    // The whole reply line is parsed as one 32-bit hex value. It is stored through
                    // asLong, and the method returns what asfloat then holds, so the value is not
                    // used as a plain integer count.
                    templong = Convert.ToUInt32(Port.ReadLine(), 16);
                    BusBuffer asFloat = new BusBuffer();

                    asFloat.asfloat = 0.0f;
                    asFloat.asLong = templong;
                    tr = Convert.ToSingle(asFloat.asfloat);
                }
                catch
                {

                }
            }

            // The result stays 0.0f if the fetch is unacknowledged or the reply does not parse.
            scanfordevices = true;

            return tr;
        }

        /// <summary>
        /// Follows the same trigger, pause and fetch pattern as GetTemperature. Here, though, the
        /// fetch is sent only if the trigger command was acknowledged.
        /// </summary>
        public float GetVoltage()
        {
            float tr = 0.0f;

            scanfordevices = false;

            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_VOLTAGE_TAKEMEASUREMENT);

            Thread.Sleep(100);

            UInt32 templong;

            if (BUSMESSAGEACK)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_VOLTAGE_GETMEASUREMENT);

                if (BUSMESSAGEACK)
                {
                    try
                    {
                        Port.NewLine = "\r";
                        templong = Convert.ToUInt32(Port.ReadLine(), 16);
                        BusBuffer asFloat = new BusBuffer();
                        asFloat.asfloat = 0.0f;
                        asFloat.asLong = templong;
                        // Decoded the same way as the temperature, then divided by 10. A decoded
                        // 245 becomes 24.5.
                        tr = Convert.ToSingle(asFloat.asfloat) / 10.0f;
                    }
                    catch
                    {

                    }
                }
            }

            scanfordevices = true;

            return tr;
        }

        /// <summary>
        /// Reads the gamma count with one command and returns 0 when unacknowledged or unparsable.
        /// </summary>
        public UInt16 GetGamma()
        {
            UInt16 tr = 0;

            scanfordevices = false;

            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_GETGAMMACOUNTS);

            UInt32 templong;

            if (BUSMESSAGEACK)
            {
                try
                {
                    // No NewLine is set before this read, so it ends at whatever terminator an
                    // earlier call left in Port.NewLine. The result is asunsignedshort0 after the
                    // parsed 32-bit value is stored in asLong.
                    templong = Convert.ToUInt32(Port.ReadLine(), 16);
                    BusBuffer asFloat = new BusBuffer();
                    asFloat.asunsignedshort0 = 0;
                    asFloat.asLong = templong;
                    tr = asFloat.asunsignedshort0;
                }
                catch
                {

                }
            }

            scanfordevices = true;

            return tr;
        }

        /// <summary>
        /// Sent without a connection check, and no acknowledgement or reply is read.
        /// </summary>
        public void ZeroGamma()
        {
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_ZEROGAMMACOUNTS);
        }

        //Combo.RTCCC.GetUncalibratedCurrentByComboard
        // returns a value regardless of whether the value is currently calibrated
        // results are returned in 0..65535, an invalid value is signalled as 65535

        //   RETURNS.
        //      VALUE
        //      65535 if invalid value
        public int GetUncalibratedCurrentByComboard()
        {
            string value;
            int dummy;

            // Accepts the MIPBOX state as well as CONNECTED, unlike the tool-only reads above. The
            // command is prefixed with MIPBOXESCAPECHAR.
            if (MetatronConnectionState == ConnectionState.CONNECTED || MetatronConnectionState == ConnectionState.MIPBOX)
            {
                SendDirectBusCommand(GlobalCommands.MIPBOXESCAPECHAR + GlobalCommands.DEVICECOMMAND, DeviceCommands.Current_Instant);

                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        value = Port.ReadLine();
                        // The first five characters of the reply are skipped and the rest is
                        // parsed as a decimal UInt16. Trailing text, a reply of five characters or
                        // fewer, or a value above 65535 throws and gives 65535. A real reading of
                        // 65535 therefore looks the same as a failure.
                        dummy = Convert.ToUInt16(value.Substring(5, value.Length - 5));
                    }
                    catch
                    {
                        dummy = 65535;
                    }
                }
                else
                {
                    return 65535;
                }
            }
            else
            {
                return 65535;
            }

            return dummy;
        }

        //Combo.RTCCC.GetCalibratedCurrentByComboard
        // returns a value that has been scaled by the current calibration number of which there is exactly 1 per walk up box
        // results are returned in amps so that false is signalled as NAN
        public float GetCurrentByComboard()
        {
            string value;
            float dummy;

            if (MetatronConnectionState == ConnectionState.CONNECTED || MetatronConnectionState == ConnectionState.MIPBOX)
            {
                // Uses the same escape-prefixed command form and connection rule as
                // GetUncalibratedCurrentByComboard, but requests the calibrated value.
                SendDirectBusCommand(GlobalCommands.MIPBOXESCAPECHAR + GlobalCommands.DEVICECOMMAND, DeviceCommands.Current_Calibrated);

                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        value = Port.ReadLine();
                        // Convert.ToSingle follows the current culture's decimal separator. Every
                        // failure path yields NaN, and NaN never compares equal to itself, so
                        // callers must test it with float.IsNaN.
                        dummy = Convert.ToSingle(value.Substring(5, value.Length - 5));
                    }
                    catch
                    {
                        dummy = float.NaN;
                    }
                }
                else
                {
                    return float.NaN;
                }
            }
            else
            {
                return float.NaN;
            }

            return dummy;
        }

        public bool ClearJobCounters()
        {
            // success starts true and is ANDed with each write's result. Every write is attempted
            // even after an earlier one fails, and each Metatron_EEProm cache entry changes only
            // when its own write succeeded.
            bool success = true;

            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                // Each job counter is zeroed by writing eight hex zeros to its tool address. The
                // cached asLong is then set to match.
                if (WriteToToolEEPROM(Metatron_EEProm[EEPROM.JobEnergyUsed].Location, "00000000"))
                {
                    success &= true;
                    Metatron_EEProm[EEPROM.JobEnergyUsed].Data.asLong = 0x00000000;
                }
                else
                {
                    success &= false;
                }

                if (WriteToToolEEPROM(Metatron_EEProm[EEPROM.JobCirculatingTime].Location, "00000000"))
                {
                    success &= true;
                    Metatron_EEProm[EEPROM.JobCirculatingTime].Data.asLong = 0x00000000;
                }
                else
                {
                    success &= false;
                }

                if (WriteToToolEEPROM(Metatron_EEProm[EEPROM.JobPoweredOnTime].Location, "00000000"))
                {
                    success &= true;
                    Metatron_EEProm[EEPROM.JobPoweredOnTime].Data.asLong = 0x00000000;
                }
                else
                {
                    success &= false;
                }

                if (WriteToToolEEPROM(Metatron_EEProm[EEPROM.JobNumPulses].Location, "00000000"))
                {
                    success &= true;
                    Metatron_EEProm[EEPROM.JobNumPulses].Data.asLong = 0x00000000;
                }
                else
                {
                    success &= false;
                }

                // The reset date is the hex string from DateToEEPROM(DateTime.Today). The same
                // kind of string is parsed back as hex into the cache, so the cache holds the
                // written bit pattern.
                if (WriteToToolEEPROM(Metatron_EEProm[EEPROM.JobDateReset].Location, DateToEEPROM(DateTime.Today)))
                {
                    success &= true;
                    Metatron_EEProm[EEPROM.JobDateReset].Data.asLong = Convert.ToUInt32(DateToEEPROM(DateTime.Today), 16);
                }
                else
                {
                    success &= false;
                }
            }
            else
            {
                // When not connected, nothing is written and the cache is left untouched.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// resets the calibration on the MIP box so it will get new values
        /// </summary>
        /// <returns>1 for once acknowledged, 2 for never acknowledged</returns>
        public int RefreshCoeffs()
        {
            // The command goes out only when CONNECTED. The return value then reflects
            // BUSMESSAGEACK: 1 if set, 2 if not.
            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_RESET_REFRESH);
            }
            
            if (BUSMESSAGEACK)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// resets the calibration on the MIP box so it will get new values
        /// </summary>
        /// <returns>1 for once acknowledged, 2 for never acknowledged</returns>
        public int RefreshTensorCoeffs()
        {
            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                // Same pattern as RefreshCoeffs, with the tensor refresh command.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_RESET_REFRESHTENSOR);
            }

            if (BUSMESSAGEACK)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }

        ///<summary>
        /// like the others, this is for use with the edit places
        /// a place for locations etc
        /// untested: 4/23/18
        ///</summary>  
        public bool WriteStringToEEPROM(string data, int address, int variablename, bool offline)
        {
            // Encodes the text into a fixed MemoryMessage-byte buffer padded with 0xFF. It then
            // writes that buffer to the tool as 32-bit words from address onward, and mirrors each
            // written word into Metatron_EEProm starting at index variablename.
            bool success = true;

            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] dataasbytes = new byte[data.Length];
            byte[] databytes = new byte[MemoryMessage];
            // ASCIIEncoding emits one byte per character and replaces any non-ASCII character with
            // '?'. Character i of data therefore lines up with byte i of dataasbytes.
            dataasbytes = asciiEncoding.GetBytes(data);

            // Text longer than MemoryMessage bytes is cut off, and shorter text is padded with
            // 0xFF. "AB" gives the bytes 41 42 FF FF and so on.
            for (int i = 0; i < MemoryMessage; i++)
            {
                if (i < data.Length)
                {
                    databytes[i] = dataasbytes[i];
                }
                else
                {
                    databytes[i] = 0xff;
                }
            }

            // The block-write path needs both a tool FirmwareRev above 0.076 and a MIPBoxFirmware
            // above 2.07. Otherwise the words are written one at a time.
            if (Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat > 0.076f && MIPBoxFirmware > 2.07f)
            {
                string databytesasstring = "";
                List<string> fivebytestrings = new List<string>();

                for (int i = 0; i < MemoryMessage; i++)
                {
                    // Each byte becomes two uppercase hex digits, so byte k sits at characters 2k
                    // and 2k+1 of databytesasstring.
                    databytesasstring += databytes[i].ToString("X2");
                }

                // Each fivebytes string takes eight hex characters, i.e. one 32-bit word of four
                // bytes; word i covers characters 8i to 8i+7. "AB" gives a first word of
                // "4142FFFF". Sixteen words need at least 128 characters, i.e. MemoryMessage of at
                // least 64.
                for (int i = 0; i < 16; i++)
                {
                    string fivebytes = "";
                    fivebytes += databytesasstring.Substring(i * 8, 1);
                    fivebytes += databytesasstring.Substring(i * 8 + 1, 1);
                    fivebytes += databytesasstring.Substring(i * 8 + 2, 1);
                    fivebytes += databytesasstring.Substring(i * 8 + 3, 1);
                    fivebytes += databytesasstring.Substring(i * 8 + 4, 1);
                    fivebytes += databytesasstring.Substring(i * 8 + 5, 1);
                    fivebytes += databytesasstring.Substring(i * 8 + 6, 1);
                    fivebytes += databytesasstring.Substring(i * 8 + 7, 1);
                    fivebytestrings.Add(fivebytes);
                }

                if (!offline)
                {
                    bool longwritesuccess = false;
                    // The block spans address through address + 15, one tool address per entry in
                    // fivebytestrings.
                    longwritesuccess = LongWriteToToolEEPROM(address, address + 15, fivebytestrings);

                    // ALPHA product for tensor tool is very slow on programming EEPROM.  Crude Software Lock but effective.
                    Thread.Sleep(50);

                    success &= longwritesuccess;

                    // On the online path, cache entries variablename to variablename + 15 are
                    // updated only after the block write succeeds.
                    if (longwritesuccess)
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            Metatron_EEProm[variablename + i].Data.asLong = Convert.ToUInt32(fivebytestrings[i], 16);
                        }
                    }
                }
                else
                {
                    // Offline, only the cache is updated from the prepared words and success stays
                    // true, so the tool is not contacted at all.
                    for (int i = 0; i < 16; i++)
                    {
                        Metatron_EEProm[variablename + i].Data.asLong = Convert.ToUInt32(fivebytestrings[i], 16);
                    }
                }

            }
            else
            {
                // Word i takes bytes 4i through 4i+3; all 16 words are written, as in the block
                // write above, so no old text is left after the new one.
                for (int i = 0; i < MemoryMessage / 4; i++)
                {
                    string eepromString = "";
                    eepromString += databytes[4 * i].ToString("X2");
                    eepromString += databytes[1 + 4 * i].ToString("X2");
                    eepromString += databytes[2 + 4 * i].ToString("X2");
                    eepromString += databytes[3 + 4 * i].ToString("X2");

                    if (!offline)
                    {
                        bool shortwritesuccess = false;

                        // The Tensor Tool's revD hardware is very slow at programming the EEPROM.
                        shortwritesuccess = WriteToToolEEPROM(address + i, eepromString);

                        Thread.Sleep(50);//slow down the tensor tool to avoid crashes
                        // success is ANDed with each word's result, so every word is still
                        // attempted after one fails. Only the words that succeeded are copied into
                        // the cache.
                        success &= shortwritesuccess;

                        if (shortwritesuccess)
                        {
                            Metatron_EEProm[variablename + i].Data.asLong = Convert.ToUInt32(eepromString, 16);
                        }
                    }
                    else
                    {
                        // Offline, each word goes into the cache just as the online path would
                        // store it.
                        Metatron_EEProm[variablename + i].Data.asLong = Convert.ToUInt32(eepromString, 16);
                    }
                }
            }

            return success;
        }
        
        /// <summary>
        /// Builds the text from a caller-supplied array instead of the instance cache. Every entry
        /// is passed through DataToString with 3, and the pieces are joined in array order.
        /// </summary>
        public static string GetStringFromEEPROM(EEPromData[] variablename)
        {
            string returntext = "";

            for (int i = 0; i < variablename.Count(); i++)
            {
                returntext += DataToString(variablename[i], 3);
            }

            // "Default" is returned whenever the joined text is empty, which includes an empty
            // array.
            if (returntext == "")
            {
                returntext = "Default";
            }        

            return returntext;
        }

        /// <summary>
        /// Reads exactly the 16 consecutive cache entries starting at variablename, the same span
        /// WriteStringToEEPROM fills. Nothing is read from the tool.
        /// </summary>
        public string GetStringFromEEPROM(int variablename)
        {
            string returntext = "";

            for (int i = 0; i < 16; i++)
            {
                returntext += DataToString(Metatron_EEProm[variablename + i], 3);
            }

            if (returntext == "")
            {
                returntext = "Default";
            }

            return returntext;
        }

        /// <summary>
        /// the serial number of the customer who will be working with this device
        /// </summary>
        /// <param name="data">string to write</param>
        /// <param name="offline">don't attempt to write actual data on the tool</param>
        /// <returns>true if tool not attempted or tool update successful</returns>
        public bool WriteToCustomerSerialNum(string data, bool offline)
        {
            // The entry at CustomerSerialNum0 supplies both the tool address, through its
            // Location, and the cache index. One index therefore selects both places.
            return WriteStringToEEPROM(data, Metatron_EEProm[EEPROM.CustomerSerialNum0].Location, EEPROM.CustomerSerialNum0, offline);
        }

        public string GetCustomerSerialNum()
        {
            return GetStringFromEEPROM(EEPROM.CustomerSerialNum0);
        }

        public bool WriteToJobName(string data, bool offline)
        {
            // Same routing as WriteToCustomerSerialNum, keyed on JobName0.
            return WriteStringToEEPROM(data, Metatron_EEProm[EEPROM.JobName0].Location, EEPROM.JobName0, offline);
        }

        ///<summary>
        /// no buildup
        ///</summary>  
        public static string GetJobName(EEPromData[] jobeeprom)
        {
            return GetStringFromEEPROM(jobeeprom);
        }

        public string GetJobName()
        {
            return GetStringFromEEPROM(EEPROM.JobName0);
        }

        public bool WriteToLocationName(string data, bool offline)
        {
            // Same routing as WriteToCustomerSerialNum, keyed on LocationName0.
            return WriteStringToEEPROM(data, Metatron_EEProm[EEPROM.LocationName0].Location, EEPROM.LocationName0, offline);
        }

        /// <summary>
        ///  
        ///</summary><param name="loceeprom">EEProm where location is stored</param>
        public static string GetLocationName(EEPromData[] loceeprom)
        {
            return GetStringFromEEPROM(loceeprom);
        }

        public string GetLocationName()
        {
            return GetStringFromEEPROM(EEPROM.LocationName0);
        }

        /// <summary>
        /// Sets the parts serial number in the EEProm.
        /// untested: 5/7/18
        /// </summary>    
        public bool WriteToPartSerialNum(string data, int location, bool offline)
        {
            // The caller's location is used both as the cache index and as the source of the tool
            // address.
            return WriteStringToEEPROM(data, Metatron_EEProm[location].Location, location, offline);
        }

        /// <summary>
        /// Gets the parts Serial number
        /// untested: 5/7/18
        /// </summary>    
        public string GetPartSerialNum(int eepromindex)
        {
            // Returns the 16 cached entries starting at eepromindex, joined as text.
            return GetStringFromEEPROM(eepromindex);
        }        

        /// <summary>
        ///  WriteToToolEEProm EraseID with current time seconds resolution.  Bits are packed to tuck into 32 bits...  sorry!.
        ///  Bits 26-31: Years since the starting year
        ///  Bits 22-25: Month
        ///  Bits 17-21: Day of the month
        ///  Bits 12-16: Hours since midnight
        ///  Bits 6-11: Minutes since the hour
        ///  Bits 0-5: Seconds since the minute
        ///  18 Nov 2015
        /// </summary>
        /// <returns></returns>
        public bool WriteEraseID()
        {
            // Local time is read once, so all six fields come from the same instant.
            DateTime tv = DateTime.Now;
            UInt32 dateStampLong = 0;

            //put the packed time into a stamp.  Seconds resolution since we set up time, calculate and write here.
            // Note that the packing is done incrementally using left shift of max * current value to respect current value and offset for future parts
            dateStampLong = (UInt32)((tv.Year - FLASH.RealTimeLog.Time.StartingYear) << 26);// six bits of years from the starting year
            // Each field is shifted to its own bit range and added. Year offset 7, month 6, day
            // 15, hour 12, minute 30 and second 45 give 0x1C000000 + 0x01800000 + 0x001E0000 +
            // 0xC000 + 0x780 + 0x2D = 0x1D9EC7AD.
            dateStampLong += (UInt32)(tv.Month << 22);
            dateStampLong += (UInt32)(tv.Day << 17);
            dateStampLong += (UInt32)(tv.Hour << 12);
            dateStampLong += (UInt32)(tv.Minute << 6);
            dateStampLong += (UInt32)tv.Second;

            // easy to read later and see what happened if we don't revise it all
            // its simple in the end, but if we had millisecond resolution I'd care less;
            //  while you could certainly go to microsecond resolution if you wanted it, given that the tool's time is millisecond resolution, this isn't of much value
            string eepromString = dateStampLong.ToString("X8");

            // The word goes to EraseID's tool address without a connection check. The cache is
            // updated only when the write succeeds.
            bool success = WriteToToolEEPROM(Metatron_EEProm[EEPROM.EraseID].Location, eepromString);

            if (success)
            {
                Metatron_EEProm[EEPROM.EraseID].Data.asLong = dateStampLong;
            }

            return success;
        }

        /// <summary>
        ///  get EEProm EraseID with current time seconds resolution.  Bits are packed to tuck into 32 bits...  sorry!
        ///  see WriteEraseID for bit-layout description.
        /// </summary>
        /// <returns></returns>
        public DateTime GetEraseID()
        {
            DateTime tv;    // return value
            // Decodes the cached EraseID value, not a fresh read from the tool. It reflects the
            // last load of the cache or the last successful WriteEraseID.
            UInt32 sourceLong = Metatron_EEProm[EEPROM.EraseID].Data.asLong;

            // Surreal bit cracking color just for fun
            UInt32 tyear = ((sourceLong & 0xFC000000) >> 26) + (uint)FLASH.RealTimeLog.Time.StartingYear;
            // Each step subtracts the field just decoded, so the next mask sees only lower bits.
            // 0x1D9EC7AD decodes to a year offset of 7, month 6, day 15, hour 12, minute 30 and
            // second 45.
            int tmd = (int)sourceLong - ((((int)tyear) - FLASH.RealTimeLog.Time.StartingYear) << 26); // remove years
            UInt32 tmonth = ((uint)(tmd & 0x03C00000) >> 22);
            int tmdd = tmd - ((int)tmonth << 22); // remove months
            UInt32 tday = ((((uint)tmdd) & 0x003E0000) >> 17);
            int tdh = tmdd - ((int)tday << 17);
            UInt32 thour = ((uint)(tdh & 0x0001F000) >> 12);
            int tht = tdh - ((int)thour << 12);
            // The mask 0xFE0 also covers bit 5, but the shift by 6 drops it. Minutes therefore
            // come from bits 6 to 11 only.
            UInt32 tmin = (uint)(tht & 0x00000FE0) >> 6;
            UInt32 tsec = (uint)(tht & 0x0000003F);

            try
            {
                // DateTime throws for fields such as month 0 or a day past the end of its month,
                // and that sends control into the repair path below.
                tv = new DateTime((int)tyear, (int)tmonth, (int)tday, (int)thour, (int)tmin, (int)tsec);
                return tv;
            }
            catch
            {
                // we don't expect to hit this if the firmware's been working well
                // but then again, tools and FW are always maturing
                // Belts and suspenders so as to not lose more hours than have to be lost.
                if (tyear > (uint)(64 + FLASH.RealTimeLog.Time.StartingYear))
                {
                    tyear = (uint)FLASH.RealTimeLog.Time.StartingYear;
                }
                // Out-of-range fields fall back to the matching Starting values of
                // FLASH.RealTimeLog.Time. A month of 0, or day 30 of a short month, passes these
                // checks and fails again, which ends in Epoch.
                if (tmonth > 12)
                {
                    tmonth = (uint)FLASH.RealTimeLog.Time.StartingMonth;
                }
                if (tday > 31)
                {
                    tday = (uint)FLASH.RealTimeLog.Time.StartingDay;
                }
                if (thour > 23)
                {
                    thour = (uint)FLASH.RealTimeLog.Time.StartingHour;
                }
                if (tmin > 59)
                {
                    tmin = (uint)FLASH.RealTimeLog.Time.StartingMinute;
                }
                if (tsec > 59)
                {
                    tsec = (uint)FLASH.RealTimeLog.Time.StartingSecond;
                }

                try
                {
                    tv = new DateTime((int)tyear, (int)tmonth, (int)tday, (int)thour, (int)tmin, (int)tsec);
                }
                catch
                {
                    tv = FLASH.RealTimeLog.Time.Epoch;
                }
                return tv;
            }
        }

        /// <summary>
        ///  A soft consequential erase mode.  Flags data as erased by setting 16MByte Tool Erase Stamp.
        ///  Erases 16 Mbyte of memory.
        ///  Waits until ack done message is received.
        ///  This is useful if you know what you're doing.
        ///  
        ///  It is not considered safe for those not using MIPControlCenter and Firmware 2.16 or higher.
        /// </summary>
        /// <returns></returns>
        public bool EraseMemory(int mode)
        {
            if (mode == 0)
            {
                // It is important to write the Erase ID BEFORE sending the erase
                WriteEraseID();

                // The full erase command follows WriteEraseID, as the comment above requires.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.EraseAllFlashMemory);

                // HardwareRev is a float, so it is matched within 0.05 of 242000 rather than with
                // ==.
                if ((Metatron_EEProm[EEPROM.HardwareRev].Data.asfloat > 241999.95f) && (Metatron_EEProm[EEPROM.HardwareRev].Data.asfloat < 242000.05f))
                {
                    // Polls every 100 ms, up to 20800 times (about 35 minutes), for at least 9
                    // buffered bytes. The first poll that sees them consumes one byte and returns
                    // true. The method returns false once the limit is reached.
                    for (int timer = 0; timer < 20800; timer++)//erase takes about 19 minutes
                    {
                        Thread.Sleep(100);

                        if (Port.BytesToRead >= 9)
                        {
                            Port.ReadByte();
                            return true;
                        }
                    }

                    return false;
                }
                else
                {
                    // Other hardware is not polled for completion. Over ten rounds of 3 s, the
                    // port is closed, marked NOTCONNECTED and reopened through ConnectToPort, and
                    // the method then returns false in every case.
                    for (int timer = 0; timer < 10; timer++)
                    {
                        Thread.Sleep(3000);

                        Port.Close();
                        MetatronConnectionState = ConnectionState.NOTCONNECTED; ;
                        ConnectToPort();
                    }

                    return false;
                }
            }
            else if (mode == 1)
            {
                bool result = false;

                WriteEraseID();

                // 0x1F.ToString("0000") uses a decimal custom format, so the two page arguments
                // appended to the command are "0000" and "0031".
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.ErasePageFlashMemory + 0.ToString("0000") + 0x1F.ToString("0000"));

                for (int timer = 0; timer < 100; timer++)
                {
                    Thread.Sleep(100);

                    if (Port.BytesToRead >= 9)
                    {
                        Port.ReadByte();
                        // Setting timer to 1000 ends the wait loop early. result stays false if 10
                        // s pass without 9 bytes arriving.
                        timer = 1000;

                        result = true;
                    }
                }

                // The pointer erase is sent whether or not the page erase was seen. The method
                // returns result only if this second wait also sees 9 bytes within about 10 s.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.ErasePagePointers);

                for (int timer = 0; timer < 100; timer++)
                {
                    Thread.Sleep(100);

                    if (Port.BytesToRead >= 9)
                    {
                        Port.ReadByte();
                        return result;
                    }
                }
                return false;
            }

            // Any mode other than 0 or 1 sends nothing and returns false.
            return false;
        }
        
        /// <summary>
        /// write an intermediate code string into high speed EEprom.  Two functions ...  one to write tensor tool eepromcodes
        /// one to write vector tool eepromcodes
        /// both functions have exactly one place where the eepromcodes are modified into digitwise strings
        /// </summary>
        public bool WriteTensorStrings(List<int> eepromcodes, int eepromindex, bool saveonsuccess, bool savenomatterwhat)
        {
            bool success = true;

            // The codes fill at most 32 words, so a longer list is rejected before anything is
            // written.
            if (eepromcodes.Count > 32)
            {
                return false;
            }

            if (Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat > 0.076f && MIPBoxFirmware > 2.07f)
            {
                List<string> codesAsStrings = new List<string>();
                string[] eepromstrings = new string[32];
                bool longwritesuccess;

                for (int i = 0; i < eepromcodes.Count; i++)
                {
                    // X8 formats an int as eight hex digits of its two's-complement bits. A code
                    // of -1 therefore becomes "FFFFFFFF", the same as padding.
                    eepromstrings[i] = eepromcodes[i].ToString("X8");
                }

                for (int i = eepromcodes.Count; i < 32; i++)
                {
                    eepromstrings[i] = "FFFFFFFF";
                }

                for (int i = 0; i < 32; i++)
                {
                    codesAsStrings.Add(eepromstrings[i]);
                }


                longwritesuccess = false;
                // One block write covers Location through Location + 31 of the entry at
                // eepromindex. The 32 cache entries from eepromindex are updated only if it
                // succeeds.
                longwritesuccess = LongWriteToToolEEPROM(Metatron_EEProm[eepromindex].Location, Metatron_EEProm[eepromindex].Location + 31, codesAsStrings);

                success &= longwritesuccess;

                if (success)
                {
                    for (int i = 0; i < 32; i++)
                    {
                        Metatron_EEProm[eepromindex + i].Data.asLong = Convert.ToUInt32(eepromstrings[i], 16);
                    }
                }
            }
            else
            {
                for (int i = 0; i < eepromcodes.Count; i++)
                {
                    // Older firmware writes word by word through the overload that takes the cache
                    // index and the two save flags. With &=, every code word is written even after
                    // a failure.
                    success &= WriteToToolEEPROM(eepromindex + i, Metatron_EEProm[eepromindex + i].Location, eepromcodes[i].ToString("X8"), saveonsuccess, savenomatterwhat);
                }

                for (int i = eepromcodes.Count; i < 32; i++)
                {
                    // && short-circuits here, so once success is false the remaining padding words
                    // are not written.
                    success = (success && WriteToToolEEPROM(eepromindex + i, Metatron_EEProm[eepromindex + i].Location, "FFFFFFFF", saveonsuccess, savenomatterwhat));
                }
            }

            return success;
        }

        /// <summary>
        /// Writes the text to fixed tool addresses from 768 onward, one 32-bit word per four bytes.
        /// No cache entries are updated.
        /// </summary>
        public bool WriteToToolNotes(string data)
        {
            bool success = true;

            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] dataasbytes = new byte[data.Length];
            byte[] databytes = new byte[1024];
            dataasbytes = asciiEncoding.GetBytes(data);

            // The text is cut to 1024 bytes and padded with 0xFF, the marker ReadToolNotes stops
            // at.
            for (int i = 0; i < 1024; i++)
            {
                if (i < data.Length)
                {
                    databytes[i] = dataasbytes[i];
                }
                else
                {
                    databytes[i] = 0xff;
                }
            }

            // The word count is data.Length + 1, capped at 256, which writes more words than the
            // text fills. "abc" writes words 768 to 771: the first is "616263FF" and the rest are
            // "FFFFFFFF". An empty string writes one all-0xFF word.
            for (int i = 0; i < Math.Min(data.Length + 1, 1024 / 4); i++)
            {
                string eepromString = "";
                eepromString += databytes[4 * i].ToString("X2");
                eepromString += databytes[1 + 4 * i].ToString("X2");
                eepromString += databytes[2 + 4 * i].ToString("X2");
                eepromString += databytes[3 + 4 * i].ToString("X2");

                success &= WriteToToolEEPROM(768 + i, eepromString);
            }

            return success;
        }

        public string ReadToolNotes()
        {
            string notes = "";
            // endofnote stays true while reading continues. It turns false at the first 0xFF byte,
            // and the loop then stops after the current word.
            bool endofnote = true;

            for (int addrcounter = 0; addrcounter < 256 && endofnote; addrcounter++)
            {
                // A failed read skips that word and moves on to the next address. The loop never
                // reads past 256 words.
                if (ReadFromToolEEPROM(768 + addrcounter))
                {
                    // Characters are taken from each word in the order Byte3, Byte2, Byte1, Byte0.
                    if (BUSMESSAGEDATABUFFER.Byte3 != 0xFF)
                    {
                        notes += Convert.ToChar(BUSMESSAGEDATABUFFER.Byte3).ToString();
                    }
                    else
                    {
                        endofnote = false;
                    }

                    if (BUSMESSAGEDATABUFFER.Byte2 != 0xFF)
                    {
                        notes += Convert.ToChar(BUSMESSAGEDATABUFFER.Byte2).ToString();
                    }
                    else
                    {
                        endofnote = false;
                    }

                    if (BUSMESSAGEDATABUFFER.Byte1 != 0xFF)
                    {
                        notes += Convert.ToChar(BUSMESSAGEDATABUFFER.Byte1).ToString();
                    }
                    else
                    {
                        endofnote = false;
                    }

                    if (BUSMESSAGEDATABUFFER.Byte0 != 0xFF)
                    {
                        notes += Convert.ToChar(BUSMESSAGEDATABUFFER.Byte0).ToString();
                    }
                    else
                    {
                        endofnote = false;
                    }
                }
            }
            return notes;
        }

        /// <summary>
        /// Uses the same bit layout as WriteEraseID but a fixed base year of 2013. Six year bits
        /// cover offsets 0 to 63, and the command goes out without a connection check.
        /// </summary>
        public bool SetTime()
        {
            DateTime tv = DateTime.Now;
            UInt32 timestamp = 0;
            timestamp = (UInt32)((tv.Year - 2013) << 26);// from 2013 to 2077
            timestamp += (UInt32)(tv.Month << 22);
            timestamp += (UInt32)(tv.Day << 17);
            timestamp += (UInt32)(tv.Hour << 12);
            timestamp += (UInt32)(tv.Minute << 6);
            timestamp += (UInt32)tv.Second;

            // easy to read later and see what happened if we don't revise it all
            // its simple in the end, but if we had millisecond resolution I'd care less;
            string timestampString = timestamp.ToString("X8");

            // The eight hex digits are appended to the set-time subcommand. The result is whatever
            // SendDirectBusCommand reports.
            return SendDirectBusCommand(GlobalCommands.TIME, GlobalSubCommands.Time.SetTime + timestampString);
        }

        //GetTime 0BDB12A8 D92B

        public DateTime GetTime()
        {
            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.TIME, GlobalSubCommands.Time.GetTime);

                // Waits 100 ms after the request, before the acknowledgement and reply are
                // checked.
                Thread.Sleep(100);
            }

            UInt32 templong;
            DateTime tv;

            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    templong = Convert.ToUInt32(Port.ReadLine(), 16);
                    tv = ParseTime(templong);
                }
                catch
                {
                    // A missing or unparsable reply becomes ParseTime(0). Its month 0 cannot be
                    // repaired, so it returns the fixed fallback built at the end of ParseTime.
                    tv = ParseTime(0);
                }
            }
            else
            {
                return ParseTime(0);
            }

            return tv;
        }

        /// <summary>
        /// Unpacks the SetTime layout. Dividing by a power of two and subtracting the field just
        /// found acts like a shift and mask. The year comes from bits 26 to 31 plus 2013.
        /// </summary>
        public DateTime ParseTime(UInt32 timestamp)
        {
            UInt32 tswork = timestamp;
            UInt32 tyear = (tswork / ((UInt32)1 << 26)) + 2013;
            UInt32 tswork1 = tswork - ((tyear - 2013) << 26);
            // The month field is four bits, so it can hold up to 15. The day and hour fields can
            // hold up to 31, and the minute and second fields up to 63, which is why the catch
            // below checks ranges.
            UInt32 tmonth = tswork1 / ((UInt32)1 << 22);
            UInt32 tswork2 = tswork1 - (tmonth << 22);
            UInt32 tday = tswork2 / ((UInt32)1 << 17);
            UInt32 tswork3 = tswork2 - (tday << 17);
            UInt32 thour = tswork3 / ((UInt32)1 << 12);
            UInt32 tswork4 = tswork3 - (thour << 12);
            UInt32 tmin = tswork4 / ((UInt32)1 << 6);
            UInt32 tsec = tswork4 - (tmin << 6);

            try
            {
                DateTime tv = new DateTime((int)tyear, (int)tmonth, (int)tday, (int)thour, (int)tmin, (int)tsec);
                return tv;
            }
            catch (System.ArgumentOutOfRangeException)
            {
                // Fix up out-of-range fields
                if (tyear > 2017)
                {
                    // Besides the ranges below, years past 2017 are replaced by 2013. Month 0 and
                    // day 0 are not repaired, so such values fail again and end in the inner
                    // catch.
                    tyear = 2013;
                }
                if (tmonth > 12)
                {
                    tmonth = 1;
                }
                if (tday > 31)
                {
                    tday = 1;
                }
                if (thour > 23)
                {
                    thour = 0;
                }
                if (tmin > 59)
                {
                    tmin = 0;
                }
                if (tsec > 59)
                {
                    tsec = 0;
                }

                try
                {
                    DateTime tv = new DateTime((int)tyear, (int)tmonth, (int)tday, (int)thour, (int)tmin, (int)tsec);
                    return tv;
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    // The last resort when the repaired fields still cannot form a valid DateTime.
                    DateTime tv = new DateTime(2013, 1, 1, 0, 0, 0);
                    return tv;
                }
            }
        }
    }
}
