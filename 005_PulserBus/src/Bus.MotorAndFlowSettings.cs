using System;
using System.IO.Ports;
using System.Windows.Forms;




namespace PulserBus
{
    public partial class Bus
    {

        /* *********** ADJUST STALL COUNT */

        /* SetEndStallLimit */
        /******************************************************************************
         * 
         * Function: SetEndStallLimit
         * 
         * Parameters:
         *      ushort stalllimit
         *      bool burntoeeprom
         * 
         * Return value:
         *      bool
         * 
         * Description:
         *      Set the number of stalls in the end detection
         *      
         * 
         *******************************************************************************/

        public bool SetEndStallLimit(ushort stalllimit, bool burntoeeprom)
        {

            // This is the open-end setter under another name.
            return SetOpenEndStallLimit(stalllimit, burntoeeprom);

        }

        /* SetOpenEndStallLimit */
        /******************************************************************************
         * 
         * Function: SetOpenEndStallLimit
         * 
         * Parameters:
         *      ushort stalllimit
         *      bool burntoeeprom
         * 
         * Return value:
         *      bool
         * 
         * Description:
         *      Set the number of stalls in the end detection
         *      
         * 
         *******************************************************************************/

        public bool SetOpenEndStallLimit(ushort stalllimit, bool burntoeeprom)
        {

            bool retVal = false;

            // The limit goes out as four hex digits after four zero digits, so the payload is
            // always eight hex characters. For example, 300 gives "0000012C".
            string dataString = DeviceCommands.HALLSENSORSETOPENSTALLCOUNTEND + "0000" + stalllimit.ToString("X4");
            retVal = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, dataString);

            if (burntoeeprom == true)
            {
                // The device word holds two 16-bit halves and only one of them changes, so it is
                // read first. The first four hex digits written back keep the value read as
                // asunsignedshort1, and the last four carry the new limit. For example, with
                // 0x0005 read back and a limit of 300, the word written is "0005012C".
                if (ReadFromToolEEPROM(Pulser_EEProm[(int)EEPROM.OpenStallCountEnd].Location) == true)
                {
                    uint CurrentNormalHall = BUSMESSAGEDATABUFFER.asunsignedshort1;
                    // When the read-back succeeds, retVal is overwritten here, so the result
                    // reports the memory write and not the earlier bus command.
                    retVal = WriteToToolEEPROM(Pulser_EEProm[(int)EEPROM.OpenStallCountEnd].Location, CurrentNormalHall.ToString("X4") + stalllimit.ToString("X4"));

                    if (retVal == true)
                        Pulser_EEProm[(int)EEPROM.OpenStallCountEnd].Data.asLong = Convert.ToUInt32("0000" + stalllimit.ToString("X4"), 16);
                }
            }

            // If no memory burn was asked for, or the read-back failed, this is the bus command
            // result alone.
            return retVal;

        }
        

        /* SetCloseEndStallLimit */
        /******************************************************************************
         * 
         * Function: SetCloseEndStallLimit
         * 
         * Parameters:
         *      ushort stalllimit
         *      bool burntoeeprom
         * 
         * Return value:
         *      bool
         * 
         * Description:
         *      Set the number of stalls in the end detection
         *      
         * 
         *******************************************************************************/

        public bool SetCloseEndStallLimit(ushort stalllimit, bool burntoeeprom)
        {

            bool retVal = false;

            string dataString = DeviceCommands.HALLSENSORSETCLOSESTALLCOUNTEND + "0000" + stalllimit.ToString("X4");
            retVal = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, dataString);

            if (burntoeeprom == true)
            {
                // The read-modify-write order matters here too. Without it, the other half of the
                // shared word would be lost when the new value is written.
                if (ReadFromToolEEPROM(Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Location) == true)
                {
                    uint CurrentReverseHall = BUSMESSAGEDATABUFFER.asunsignedshort0;
                    // Here the new limit goes in the first four hex digits and the
                    // asunsignedshort0 half is kept in the last four. This is the reverse order
                    // from the open-end setter. For example, limit 300 with 0x0005 read back gives
                    // "012C0005".
                    retVal = WriteToToolEEPROM(Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Location, stalllimit.ToString("X4") + CurrentReverseHall.ToString("X4"));

                    if (retVal == true)
                        Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Data.asLong = Convert.ToUInt32("0000" + stalllimit.ToString("X4"), 16);
                }
            }

            return retVal;

        }


        /******************************************************************************
         * 
         * Function: SetEndStallLimitToDefault
         * 
         * Parameters:
         *      void
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Set the number of stalls in the end detection to default
         *      
         * 
         *******************************************************************************/
        
        public bool SetEndStallLimitToDefault()
        {

            // Writes all ones to the single location named here as the default marker.
            return WriteToToolEEPROM(Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Location, "FFFFFFFF");

        }




        /* *********** ADJUST ACCELERATION COUNT */


        /******************************************************************************
         * 
         * Function: GetAccelerationCount
         * 
         * Parameters:
         *      
         * Return value:
         *      ushort
         * 
         * Description:
         *      Get the number of lines a hall sensor should be active for able to 
         *      determine its state
         *      
         * 
         *******************************************************************************/

        public ushort GetAccelerationCount()
        {

            // This returns the open-side count.
            return GetOpenAccelerationCount();

        }

        /******************************************************************************
         * 
         * Function: GetOpenAccelerationCount
         * 
         * Parameters:
         *      
         * Return value:
         *      ushort
         * 
         * Description:
         *      Get the number of lines a hall sensor should be active for able to 
         *      determine its state
         *      
         * 
         *******************************************************************************/

        public ushort GetOpenAccelerationCount()
        {

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETOPENACCELERATIONCOUNT);
            }
            // When the state is not CONNECTED no command is sent, so this branch depends on
            // BUSMESSAGEACK as left by the previous exchange.
            if (BUSMESSAGEACK == false)
            {
                // 0xFFFF is the failure value, so a real count of 0xFFFF cannot be told apart from
                // a failure.
                return 0xFFFF;
            }
            else
            {
                // ReadLine has to stop at a carriage return, which is the reply terminator the
                // device uses.
                Port.NewLine = "\r";
                try
                {
                    // Characters 4 to 7 of the reply hold the count in hex. A shorter or non-hex
                    // line is caught and returns 0xFFFF.
                    return Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch (Exception ex)
                {
                    return 0xFFFF;
                }

            }

        }



        /******************************************************************************
         * 
         * Function: GetCloseAccelerationCount
         * 
         * Parameters:
         *      
         * Return value:
         *      ushort
         * 
         * Description:
         *      Get the number of lines a hall sensor should be active for able to 
         *      determine its state
         *      
         * 
         *******************************************************************************/

        public ushort GetCloseAccelerationCount()
        {

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETCLOSEACCELERATIONCOUNT);
            }
            if (BUSMESSAGEACK == false)
            {
                return 0xFFFF;
            }
            else
            {
                Port.NewLine = "\r";
                try
                {
                    // The same reply layout as the open count: characters 4 to 7 in hex.
                    return Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch (Exception ex)
                {
                    return 0xFFFF;
                }

            }

        }


        /******************************************************************************
         * 
         * Function: SetAccelerationCount
         * 
         * Parameters:
         *      ushort stalllimit
         *      bool burntoeeprom
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Set the acceleration count for hall sensor detection. Burn to eeprom if required
         *      
         * 
         *******************************************************************************/

        public bool SetAccelerationCount(ushort stalllimit, bool burntoeeprom)
        {

            // This sets the open-side count.
            return SetOpenAccelerationCount(stalllimit, burntoeeprom);

        }

        /******************************************************************************
         * 
         * Function: SetOpenAccelerationCount
         * 
         * Parameters:
         *      ushort stalllimit
         *      bool burntoeeprom
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Set the acceleration count for hall sensor detection. Burn to eeprom if required
         *      
         * 
         *******************************************************************************/

        public bool SetOpenAccelerationCount(ushort stalllimit, bool burntoeeprom)
        {

            bool retVal = false;

            string dataString = DeviceCommands.HALLSENSORSETOPENACCELERATIONCOUNT + "0000" + stalllimit.ToString("X4");
            retVal = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, dataString);

            if (burntoeeprom == true)
            {
                if (ReadFromToolEEPROM(Pulser_EEProm[(int)EEPROM.OpenAccelerationCount].Location) == true)
                {
                    uint CurrentNormalHall = BUSMESSAGEDATABUFFER.asunsignedshort1;
                    // The open half keeps asunsignedshort1 in the first four digits and the count
                    // in the last four.
                    retVal = WriteToToolEEPROM(Pulser_EEProm[(int)EEPROM.OpenAccelerationCount].Location, CurrentNormalHall.ToString("X4") + stalllimit.ToString("X4"));

                    if (retVal == true)
                        Pulser_EEProm[(int)EEPROM.OpenAccelerationCount].Data.asLong = Convert.ToUInt32("0000" + stalllimit.ToString("X4"), 16);
                }
            }

            return retVal;

        }


        /******************************************************************************
         * 
         * Function: SetCloseAccelerationCount
         * 
         * Parameters:
         *      ushort stalllimit
         *      bool burntoeeprom
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Set the acceleration count for hall sensor detection. Burn to eeprom if required
         *      
         * 
         *******************************************************************************/

        public bool SetCloseAccelerationCount(ushort stalllimit, bool burntoeeprom)
        {

            bool retVal = false;

            string dataString = DeviceCommands.HALLSENSORSETCLOSEACCELERATIONCOUNT + "0000" + stalllimit.ToString("X4");
            retVal = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, dataString);

            if (burntoeeprom == true)
            {
                if (ReadFromToolEEPROM(Pulser_EEProm[(int)EEPROM.OpenAccelerationCount].Location) == true)
                {
                    uint CurrentReverseHall = BUSMESSAGEDATABUFFER.asunsignedshort0;
                    // The count goes in the first four digits and asunsignedshort0 in the last
                    // four.
                    retVal = WriteToToolEEPROM(Pulser_EEProm[(int)EEPROM.CloseAccelerationCount].Location, stalllimit.ToString("X4") + CurrentReverseHall.ToString("X4"));

                    if (retVal == true)
                        Pulser_EEProm[(int)EEPROM.CloseAccelerationCount].Data.asLong = Convert.ToUInt32("0000" + stalllimit.ToString("X4"), 16);
                }
            }

            return retVal;

        }


        /******************************************************************************
         * 
         * Function: SetAccelerationCountToDefault
         * 
         * Parameters:
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Clear the acceleration count back to its default value
         *      
         * 
         *******************************************************************************/

        public bool SetAccelerationCountToDefault()
        {

            // Writes all ones to the single location named here as the default marker.
            return WriteToToolEEPROM(Pulser_EEProm[(int)EEPROM.CloseAccelerationCount].Location, "FFFFFFFF");

        }
                



        /******************************************************************************
         * 
         * Function: GetErrorFlags()
         * 
         * Parameters:
         *      void
         *      
         * Return value:
         *      PulseFlags
         * 
         * Description:
         *      Get the open and close error flags
         *      
         * 
         *******************************************************************************/

        public PulseFlags GetErrorFlags()
        {

            // Both flags start false and both times zero. These are the results for old firmware,
            // a missing acknowledgement or an unreadable reply.
            PulseFlags retVal = new PulseFlags();
            retVal.closeerror = false;
            retVal.openerror = false;
            retVal.timetoopen = 0;
            retVal.timetoclose = 0;

            // if the device is an early version then assume false
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.HALLERRORFLAGGETSET)
                return retVal;

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETERRORFLAGS);
            }

            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    string buffer = Port.ReadLine();

                    // The reply is four two-digit hex fields. Only the first two set the result
                    // flags, and any nonzero value counts as true.
                    short openerror = Convert.ToInt16(buffer.Substring(0, 2), 16);
                    short closeerror = Convert.ToInt16(buffer.Substring(2, 2), 16);
                    short openerrorstate = Convert.ToInt16(buffer.Substring(4, 2), 16);
                    short closeerrorstate = Convert.ToInt16(buffer.Substring(6, 2), 16);

                    retVal.openerror = Convert.ToBoolean(openerror);
                    retVal.closeerror = Convert.ToBoolean(closeerror);

                }
                catch
                {
                    return retVal;
                }
            }
            else
                return retVal;

            return retVal;

        }


        /******************************************************************************
         * 
         * Function: SetErrorFlags
         * 
         * Parameters:
         *      bool  openerrorflag
         *      bool  closeerrorflag
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Set the error flag values for the pulser
         *      
         * 
         *******************************************************************************/

        public bool SetErrorFlags(bool openerrorflag, bool closeerrorflag)
        {

            // if the device is an early version then assume success
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.HALLERRORFLAGGETSET)
                return true;

            int open = Convert.ToInt16(openerrorflag);
            int close = Convert.ToInt16(closeerrorflag);
            // Each flag is sent as two hex digits, "00" or "01", followed by four zero digits.
            string cmd = DeviceCommands.HALLSENSORSETERRORFLAGS + open.ToString("X2") + close.ToString("X2") + "0000";
            return SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, cmd);

        }


        /******************************************************************************
         * 
         * Function: GetPulseTimes()
         * 
         * Parameters:
         *      void
         *      
         * Return value:
         *      PulseFlags
         * 
         * Description:
         *      Get the open and close pulse times
         *      
         * 
         *******************************************************************************/

        public PulseFlags GetPulseTimes()
        {

            PulseFlags retVal = new PulseFlags();
            retVal.closeerror = false;
            retVal.openerror = false;
            retVal.timetoopen = 0;
            retVal.timetoclose = 0;

            // if the device is an early version then assume zero
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.PULSETIMEGET)
                return retVal;

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETPULSETIMES);
            }

            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    string buffer = Port.ReadLine();

                    // The close time comes first in the reply and the open time second. For
                    // example, "00C80064" gives close 200 and open 100.
                    ushort openpulse = Convert.ToUInt16(buffer.Substring(4, 4), 16);
                    ushort closepulse = Convert.ToUInt16(buffer.Substring(0, 4), 16);

                    retVal.timetoopen = openpulse;
                    retVal.timetoclose = closepulse;

                }
                catch
                {
                    return retVal;
                }
            }
            else
                return retVal;

            return retVal;

        }
        


        /******************************************************************************
         * 
         * Function: GetPulseMode()
         * 
         * Parameters:
         *      void
         *      
         * Return value:
         *      PulseMode
         * 
         * Description:
         *      Gets the pulser mode (Hall sensor, or voltaged base)
         *      
         * 
         *******************************************************************************/

        public PulseMode GetPulseMode()
        {

            // if the device is an early version then assume hall sensor mode
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.PULSEMODECONTROL)
                return PulseMode.HallSensorMode;

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.PulseMode_Get_PulseMode);
            }

            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    // 0, 1 and 2 map to the hall, timing and back-EMF modes. Any other value falls
                    // through to Undefined.
                    ushort status = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);

                    if (status == 0)
                        return PulseMode.HallSensorMode;
                    if (status == 1)
                        return PulseMode.TimingMode;
                    if (status == 2)
                        return PulseMode.BackEmfMode;

                }
                catch
                {
                    return PulseMode.Undefined;
                }
            }
            else
                return PulseMode.Undefined;

            return PulseMode.Undefined;

        }



        /******************************************************************************
         * 
         * Function: SetPulseMode()
         * 
         * Parameters:
         *      PulseMode pulsemode
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Sets the pulser mode (via Hall sensor, or voltaged base)
         *      
         * 
         *******************************************************************************/

        public bool SetPulseMode(PulseMode pulsemode)
        {

            // if the device is an early version then assume false
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.PULSEMODECONTROL - 0.001f)
                return false;

            // The mode is sent as a single hex digit of its enum value.
            string cmd = DeviceCommands.PulseMode_Set_PulseMode + ((int)pulsemode).ToString("X1");
            return SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, cmd);

        }


        /******************************************************************************
         * 
         * Function: GetHallAlive
         * 
         * Parameters:
         *      void
         *      
         * Return value:
         *      Halls
         * 
         * Description:
         *      Get the number of lines a hall sensor should be active for able to 
         *      determine its state of alive or dead (For Testing Purposes)
         *      
         * 
         *******************************************************************************/

        public Halls GetHallAlive()
        {

            // All three halls start true. That is also the result for old firmware, a missing
            // acknowledgement or a failed parse.
            Halls retVal = new Halls();
            retVal.HallA = true;
            retVal.HallB = true;
            retVal.HallC = true;

            // if the device is an early version then assume all alive
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.PULSEMODECONTROL)
                return retVal;

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.PulseMode_Get_HallAlive);
            }

            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    string inputstr = Port.ReadLine();
                    BusBuffer bytebuffer = new BusBuffer();
                    bytebuffer.Byte3 = 0;
                    bytebuffer.Byte2 = 0;
                    bytebuffer.Byte1 = 0;
                    bytebuffer.Byte0 = 0;
                    // Eight hex digits from character 4 are read as one word. Bytes 2, 1 and 0
                    // give halls A, B and C, and only an exact 1 counts as true.
                    bytebuffer.asLong = Convert.ToUInt32(inputstr.Substring(4, 8), 16);
                    retVal.HallA = (bytebuffer.Byte2 == 1) ? true : false;
                    retVal.HallB = (bytebuffer.Byte1 == 1) ? true : false;
                    retVal.HallC = (bytebuffer.Byte0 == 1) ? true : false;
                    return retVal;

                }
                catch
                {
                    return retVal;
                }
            }
            else
                return retVal;
        }


        /******************************************************************************
         * 
         * Function: SetHallAlive
         * 
         * Parameters:
         *      Halls  hallsalive
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Set the number of lines a hall sensor should be active for able to 
         *      determine its state of alive or dead
         *      
         * 
         *******************************************************************************/

        public bool SetHallAlive(Halls hallsalive)
        {

            // if the device is an early version then assume false
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.PULSEMODECONTROL)
                return false;

            byte a = 0, b = 0, c = 0;
            if (hallsalive.HallA == true) a = 1;
            if (hallsalive.HallB == true) b = 1;
            if (hallsalive.HallC == true) c = 1;
            // Two zero digits come first, then each hall as "00" or "01", in the order A, B, C.
            string dataString = DeviceCommands.PulseMode_Set_HallAlive + "00" + a.ToString("X2") + b.ToString("X2") + c.ToString("X2");
            return SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, dataString);

        }



        /******************************************************************************
         * 
         * Function: GetPseudoHall
         * 
         * Parameters:
         *      void
         *      
         * Return value:
         *      halls
         * 
         * Description:
         *      Get the pseudo hall sensors for the pulser (For Testing Purposes)
         *      
         * 
         *******************************************************************************/

        public Halls GetPseudoHall()
        {

            Halls retVal = new Halls();
            retVal.HallA = true;
            retVal.HallB = true;
            retVal.HallC = true;

            // if the device is an early version then assume all set
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.PULSEMODECONTROL)
                return retVal;

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.PulseMode_Get_PseudoHall);
            }

            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    string inputstr = Port.ReadLine();
                    BusBuffer bytebuffer = new BusBuffer();
                    bytebuffer.Byte3 = 0;
                    bytebuffer.Byte2 = 0;
                    bytebuffer.Byte1 = 0;
                    bytebuffer.Byte0 = 0;
                    // The same eight-digit layout as the alive query, with bytes 2, 1 and 0
                    // mapping to A, B and C.
                    bytebuffer.asLong = Convert.ToUInt32(inputstr.Substring(4, 8), 16);
                    retVal.HallA = (bytebuffer.Byte2 == 1) ? true : false;
                    retVal.HallB = (bytebuffer.Byte1 == 1) ? true : false;
                    retVal.HallC = (bytebuffer.Byte0 == 1) ? true : false;
                    return retVal;

                }
                catch
                {
                    return retVal;
                }
            }
            else
                return retVal;
        }


        /******************************************************************************
         * 
         * Function: SetPseudoHall
         * 
         * Parameters:
         *      halls  pseudohall
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Set the pseudo hall triggers for the device (For Testing Purposes)
         *      
         * 
         *******************************************************************************/

        public bool SetPseudoHall(Halls pseudohall)
        {

            // if the device is an early version then assume false
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.PULSEMODECONTROL)
                return false;

            byte a = 0, b = 0, c = 0;
            if (pseudohall.HallA == true) a = 1;
            if (pseudohall.HallB == true) b = 1;
            if (pseudohall.HallC == true) c = 1;
            // The same payload layout as the alive setter: "00" followed by A, B and C as
            // two-digit flags.
            string dataString = DeviceCommands.PulseMode_Set_PseudoHall + "00" + a.ToString("X2") + b.ToString("X2") + c.ToString("X2");
            return SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, dataString);

        }




        /******************************************************************************
         * 
         * Function: GetPulseLineNormalVoltage()
         * 
         * Parameters:
         *      void
         *      
         * Return value:
         *      bool - true is voltage high, otherwise false
         * 
         * Description:
         *      Gets the voltage from the pulse lines
         *      
         * 
         *******************************************************************************/

        public bool GetPulseLineNormalVoltage()
        {

            // Defaults to high. A read failure or a missing acknowledgement on current firmware
            // also yields true.
            bool retVal = true;

            // if the device is an early version then assume high
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.PULSELINENORMALVOLTAGEPULSE)
                return retVal;
            // if the device is an version is in the transistion, via eeprom
            else if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.PULSELINENORMALVOLTAGEFLOW)
            {
                // Between the two firmware thresholds the device cannot be asked for this value,
                // so the cached memory value decides. Zero means low and anything else means high.
                if (Pulser_EEProm[(int)EEPROM.PulseLineNormalVoltage].Data.assignedshort0 == 0)
                    return false;
                else
                    return true;
            }


            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.PulseMode_Get_PulseLineNormalVoltage);
            }

            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    ushort status = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);

                    if (status == 0)
                        return false;
                    else
                        return true;
                }
                catch
                {
                    return true;
                }
            }
            else
                return true;

        }



        /******************************************************************************
         * 
         * Function: SetPulseLineNormalVoltage()
         * 
         * Parameters:
         *      int invertnotpulse
         *      bool burntoeeprom
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Sets the voltage that the pulse lines will be when doing nothing
         *      
         * 
         *******************************************************************************/

        public bool SetPulseLineNormalVoltage(int invertnotpulse, bool burntoeeprom)
        {

            bool retVal = false;

            // burn the value to the eeprom if required
            if (burntoeeprom == true && ReadFromToolEEPROM(Pulser_EEProm[(int)EEPROM.PulseLineNormalVoltage].Location) == true)
            {

                // The argument is written as a full eight-digit hex word. For example, 1 gives
                // "00000001".
                retVal = WriteToToolEEPROM(Pulser_EEProm[(int)EEPROM.PulseLineNormalVoltage].Location, invertnotpulse.ToString("X8"));

                if (retVal == true)
                    Pulser_EEProm[(int)EEPROM.PulseLineNormalVoltage].Data.asLong = Convert.ToUInt32(invertnotpulse.ToString("X8"), 16);
            }

            // if the device is an early version then refresh the device from the eeprom
            if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < (float)MinimumFWVersionREVG.PULSELINENORMALVOLTAGEFLOW)
            {
                // Older firmware is refreshed from memory instead of being sent the set command.
                // The result is the memory-write outcome, or false if no burn happened.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_RESET_REFRESH);
                return retVal;
            }

            // Newer firmware gets the value as a single hex digit. Values above 15 produce more
            // digits.
            string dataString = DeviceCommands.PulseMode_Set_PulseLineNormalVoltage + invertnotpulse.ToString("X1");
            retVal = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, dataString) && (retVal || burntoeeprom == false);
            return retVal;

        }


        /* ***************************************************************** */


        /******************************************************************************
         * 
         * Function: GetFlowState
         * 
         * Parameters:
         *      void
         *      
         * Return value:
         *      int
         * 
         * Description:
         *      Queries the unit for its current flow (based of flow algo) state, returns an int
         *      for the state of this unit.
         *
         *      0 - OFF (did not detect an air stream)
         *      1 - ON (detected air stream passing through the unit)
         *      2 - ERROR (did not get a valid response from the unit)
         *      
         *******************************************************************************/

        public int GetFlowState()
        {

            // Flow queries are also sent in the SENSEI state, not only when connected.
            if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_FLOW_FLOWSTATUS);
            }

            if (BUSMESSAGEACK)
            {
                int reply = 0;
                try
                {
                    // The reply is a single byte, not a line. 48 and 49 are the ASCII digits '0'
                    // and '1'. A failed read leaves 0, which falls through to ERROR.
                    reply = Port.ReadByte();
                }
                catch
                {
                }

                if (reply == 48)
                    return (int)FlowState.Off;
                else if (reply == 49)
                    return (int)FlowState.On;
                else
                    return (int)FlowState.Undefined;

            }
            else
                return (int)FlowState.Undefined;

        }


        /******************************************************************************
         * 
         * Function: GetFlowStateArray
         * 
         * Parameters:
         *      void
         *      
         * Return value:
         *      ushort[]
         * 
         * Description:
         *      Queries the unit for its current flow (based of flow algo) state, returns
         *      the states of all the array units.
         *
         *      0 - OFF (did not detect an air stream)
         *      1 - ON (detected air stream passing through the unit)
         *      2 - ERROR (did not get a valid response from the unit)
         *      
         *******************************************************************************/

        public ushort[] GetFlowStateArray()
        {

            // Every slot starts as ERROR, so any value not parsed from the reply still reports
            // ERROR.
            ushort[] retVal = new ushort[4];
            for (int i = 0; i < 4; i++) retVal[i] = (ushort)FlowState.Undefined;

            if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_FLOW_ARRAYFLOWSTATE);
                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        string buffer = Port.ReadLine();
                        for (int i = 0; i < 4; i++)
                        {
                            // The reply is four consecutive four-digit hex fields, one per unit.
                            // If the line is short, parsing stops and the remaining slots keep
                            // ERROR. For example, "0000000100000001" gives 0, 1, 0, 1.
                            retVal[i] = Convert.ToUInt16(buffer.Substring(i * 4, 4), 16);
                        }
                    }
                    catch { }
                }
            }
            return retVal;

        }



        /******************************************************************************
         * 
         * Function: GetFlowValue
         * 
         * Parameters:
         *      char axis
         *      
         * Return value:
         *      ushort
         * 
         * Description:
         *      Gets the value of change from flow state
         *      
         *******************************************************************************/

        public ushort GetFlowValue(char axis)
        {


            // An axis other than 'x', 'y' or 'z' sends no command.
            switch (axis)
            {
                case 'x':
                    if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                    {
                        SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_FLOW_FLOWX);
                    }
                    break;

                case 'y':
                    if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                    {
                        SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_FLOW_FLOWY);
                    }
                    break;

                case 'z':
                    if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                    {
                        SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_FLOW_FLOWZ);
                    }
                    break;
            }


            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    // Characters 4 to 7 of the reply hold the value in hex. A shorter line throws
                    // and yields 0, so 0 also stands for failure.
                    ushort status = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);

                    return status;

                }
                catch
                {
                    return 0;
                }
            }
            else
                return 0;


        }

        /******************************************************************************
         * 
         * Function: GetFlowArrayValue
         * 
         * Parameters:
         *      char axis
         *      
         * Return value:
         *      ushort[]
         * 
         * Description:
         *      Gets the value of change from flow state for all units
         *      
         *******************************************************************************/

        public ushort[] GetFlowArrayValue(char axis)
        {

            // Unparsed slots stay zero here, unlike the state array, which defaults to ERROR.
            ushort[] retVal = new ushort[4];

            if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
            {
                switch (axis)
                {
                    case 'x':
                        SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_FLOW_ARRAYFLOWX);
                        break;

                    case 'y':
                        SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_FLOW_ARRAYFLOWY);
                        break;

                    case 'z':
                        SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_FLOW_ARRAYFLOWZ);
                        break;
                }


                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        string buffer = Port.ReadLine();
                        for (int i = 0; i < 4; i++)
                        {
                            // Four four-digit hex fields, one per unit, with the same layout as
                            // the state array.
                            retVal[i] = Convert.ToUInt16(buffer.Substring(i * 4, 4), 16);
                        }
                    }
                    catch { }
                }
            }


            return retVal;

        }



        /******************************************************************************
         * 
         * Function: GetAllFlowArrayValue
         * 
         * Parameters:
         *      
         * Return value:
         *      ushort[]
         * 
         * Description:
         *      Gets the value of change from flow state for all units the array
         *      
         *******************************************************************************/

        public ushort[] GetAllFlowArrayValue()
        {

            ushort[] retVal = new ushort[16];

            if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_FLOW_ARRAYALL);

                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        string buffer = Port.ReadLine();
                        // The reply holds sixteen four-digit hex fields, so it needs at least 64
                        // characters. A shorter line throws partway through, and values already
                        // parsed stay while the rest keep zero.
                        for (int i = 0; i < 16; i++)
                        {
                            retVal[i] = Convert.ToUInt16(buffer.Substring(i * 4, 4), 16);
                            // Only indices 0 to 12 are scaled.
                            if (i < 13)
                            {
                                // The first 13 values are scaled; the last three are returned raw.
                                // The product is truncated by the cast. For example, 101 × 2.5 =
                                // 252.5 becomes 252, and a factor of 1.0 leaves the value
                                // unchanged.
                                retVal[i] = (ushort)(retVal[i] * GetDeviceFlowScaleFactor(Pulser_EEProm[(int)EEPROM.DeviceType].Data.asSignedLong, Pulser_EEProm[(int)EEPROM.HardwareRev].Data.asfloat, Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat));
                            }
                        }
                    }
                    catch { }
                }
            }

            return retVal;

        }


        /******************************************************************************
         * 
         * Function: ClearFlowValue
         * 
         * Parameters:
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Clears the flow values of the device
         *      
         *******************************************************************************/

        public bool ClearFlowValue()
        {

            if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_FLOW_ARRAYFLOWCLEAR);
            }


            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    // The whole reply is parsed as a decimal number only to confirm it is numeric.
                    // The value is discarded, and any non-numeric reply gives false.
                    ushort status = Convert.ToUInt16(Port.ReadLine());
                    return true;

                }
                catch
                {
                    return false;
                }
            }
            else
                return false;


        }




        /******************************************************************************
         * 
         * Function: SetFlowUse
         * 
         * Parameters:
         *      uint use
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      sets the use
         *      
         *******************************************************************************/

        public bool SetFlowUse(uint use)
        {

            bool retval = false;

            try
            {
                if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                {

                    // Up to five attempts, stopping at the first acknowledged send. If all fail,
                    // or an exception is thrown, the result is false.
                    for (int icounter = 0; icounter < 5; icounter++)
                    {

                        // send the command to the device
                        if (SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SETUSE + use.ToString("X1")) == true)
                        {
                            return true;
                        }

                    }
                }
            }

            catch
            {
            }

            return retval;

        }


        /******************************************************************************
         * 
         * Function: SetFlowOnPeriods
         * 
         * Parameters:
         *      uint onperiods
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      sets the on periods
         *      
         *******************************************************************************/

        public bool SetFlowOnPeriods(uint onperiods)
        {

            bool retval = false;

            try
            {
                if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                {

                    for (int icounter = 0; icounter < 5; icounter++)
                    {

                        // send the command to the device
                        if (SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SETON + onperiods.ToString("X1")) == true)
                        {
                            return true;
                        }

                    }
                }
            }

            catch
            {
            }

            return retval;

        }


        /******************************************************************************
         * 
         * Function: SetFlowOnNewPeriods
         * 
         * Parameters:
         *      uint onperiods
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      sets the on periods
         *      
         *******************************************************************************/

        public bool SetFlowOnNewPeriods(uint onperiods)
        {

            bool retval = false;

            try
            {
                if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                {

                    for (int icounter = 0; icounter < 5; icounter++)
                    {

                        // send the command to the device
                        if (SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SETONNEW + onperiods.ToString("X2")) == true)
                        {
                            return true;
                        }

                    }
                }
            }

            catch
            {
            }

            return retval;

        }



        /******************************************************************************
         * 
         * Function: SetFlowOffPeriods
         * 
         * Parameters:
         *      uint offperiods
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      sets the off periods
         *      
         *******************************************************************************/

        public bool SetFlowOffPeriods(uint offperiods)
        {

            bool retval = false;

            try
            {
                if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                {

                    for (int icounter = 0; icounter < 5; icounter++)
                    {

                        // send the command to the device
                        if (SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SETOFF + offperiods.ToString("X1")) == true)
                        {
                            return true;
                        }

                    }
                }
            }

            catch
            {
            }

            return retval;

        }


        /******************************************************************************
         * 
         * Function: SetFlowOffNewPeriods
         * 
         * Parameters:
         *      uint offperiods
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      sets the off periods
         *      
         *******************************************************************************/

        public bool SetFlowOffNewPeriods(uint offperiods)
        {

            bool retval = false;

            try
            {
                if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                {

                    for (int icounter = 0; icounter < 5; icounter++)
                    {

                        // send the command to the device
                        if (SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SETOFFNEW + offperiods.ToString("X2")) == true)
                        {
                            return true;
                        }

                    }
                }
            }

            catch
            {
            }

            return retval;

        }



        /******************************************************************************
         * 
         * Function: SetFlowXThreshold
         * 
         * Parameters:
         *      uint xthreshold
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      sets x threshold
         *      
         *******************************************************************************/

        public bool SetFlowXThreshold(uint xthreshold)
        {
            bool retval = false;

            try
            {
                if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                {
                    for (int icounter = 0; icounter < 5; icounter++)
                    {

                        // send the command to the device
                        if (SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SETX + xthreshold.ToString("X4")) == true)
                        {
                            return true;
                        }

                    }
                }
            }

            catch
            {
            }

            return retval;

        }


        /******************************************************************************
         * 
         * Function: SetFlowYThreshold
         * 
         * Parameters:
         *      uint ythreshold
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      sets y threshold
         *      
         *******************************************************************************/

        public bool SetFlowYThreshold(uint ythreshold)
        {
            bool retval = false;

            try
            {
                if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                {
                    for (int icounter = 0; icounter < 5; icounter++)
                    {

                        // send the command to the device
                        if (SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SETY + ythreshold.ToString("X4")) == true)
                        {
                            return true;
                        }

                    }
                }
            }

            catch
            {
            }

            return retval;

        }



        /******************************************************************************
         * 
         * Function: SetFlowZThreshold
         * 
         * Parameters:
         *      uint zthreshold
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      sets z threshold
         *      
         *******************************************************************************/

        public bool SetFlowZThreshold(uint zthreshold)
        {
            bool retval = false;

            try
            {
                if (PulserConnectionState == ConnectionState.CONNECTED || PulserConnectionState == ConnectionState.SENSEI)
                {
                    for (int icounter = 0; icounter < 5; icounter++)
                    {

                        // send the command to the device
                        if (SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SETZ + zthreshold.ToString("X4")) == true)
                        {
                            return true;
                        }

                    }
                }
            }

            catch
            {
            }

            return retval;

        }


        /******************************************************************************
         * 
         * Function: SetFlowState
         * 
         * Parameters:
         *      FlowState computerflowstate
         *      
         * Return value:
         *      bool
         * 
         * Description:
         *      Sets the flow state of the device	
         *      
         *******************************************************************************/

        public bool SetFlowState(FlowState computerflowstate)
        {

            bool retval = false;

            try
            {
                // Unlike the other flow setters, this one acts only when the state is CONNECTED,
                // not in SENSEI.
                if (PulserConnectionState == ConnectionState.CONNECTED)
                {

                    for (int icounter = 0; icounter < 5; icounter++)
                    {

                        // send the command to the device
                        if (SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_OVERWRITEFLOW + ((int)computerflowstate).ToString("D")) == true)
                        {
                            return true;
                        }

                    }

                }
            }

            catch
            {
            }

            return retval;

        }


        /******************************************************************************
         * 
         * Function: GetDeviceFlowScaleFactor
         * 
         * Parameters:
         *      int devicetype
         *      float hardwareversion
         *      float firmwareversion
         *
         * Return value:
         *      float flowscalefactor
         * 
         * Description:
         *      Returns the flowscalefactor based on the hardware version
         *      
         *******************************************************************************/

        public float GetDeviceFlowScaleFactor(int devicetype, float hardwareversion, float firmwareversion)
        {


            float retval = 1.0f;


            // Hardware at or above the plastic revision reads flow scaled by 2.5. The device type
            // and firmware arguments do not affect the result.
            if (hardwareversion >= (float)HardwareRevision.PLASTICHARDWARE)
            {
                //Plastic Hardware
                retval = 2.5f;
            }
            else
            {
                //Old Metal Hardware
                retval = 1.0f;
            }

            return retval;

        }


        /******************************************************************************
         * 
         * Function: GetDeviceVibrationScaleFactor
         * 
         * Parameters:
         *      int devicetype
         *      float hardwareversion
         *      float firmwareversion
         *
         * Return value:
         *      float vibrationscalefactor
         * 
         * Description:
         *      Returns the vibrationscalefactor based on the hardware version
         *      
         *******************************************************************************/

        public float GetDeviceVibrationScaleFactor(int devicetype, float hardwareversion, float firmwareversion)
        {


            float retval = 1.0f;


            // Both branches give 1.0, so the vibration factor does not depend on the inputs.
            if (hardwareversion >= (float)HardwareRevision.PLASTICHARDWARE)
            {
                //Plastic Hardware
                retval = 1.0f;
            }
            else
            {
                //Old Metal Hardware
                retval = 1.0f;
            }

            return retval;

        }


        /******************************************************************************
         * 
         * Function: FlowThresholdEEPROMToScreen
         * 
         * Parameters:
         *      uint threshold
         *      float hardwareversion
         *      
         * Return value:
         *      uint
         * 
         * Description:
         *      Converts a flow threshold from eeprom to meaningful threshold
         *      
         *******************************************************************************/

        public uint FlowThresholdEEPROMToScreen(uint threshold, float hardwareversion)
        {

            if (hardwareversion >= (float)HardwareRevision.PLASTICHARDWARE)
            {
                //Plastic Hardware
                return (uint)((float)threshold * 2.5f);
            }
            else
            {
                //Old Metal Hardware
                return threshold;
            }
        }


        /******************************************************************************
         * 
         * Function: FlowThresholdScreenToEEPROM
         * 
         * Parameters:
         *      uint threshold
         *      float hardwareversion
         *      
         * Return value:
         *      uint
         * 
         * Description:
         *      Converts a meaningful flow threshold to eeprom threshold
         *      
         *******************************************************************************/

        public uint FlowThresholdScreenToEEPROM(uint threshold, float hardwareversion)
        {
            if (hardwareversion >= (float)HardwareRevision.PLASTICHARDWARE)
            {
                //Plastic Hardware
                return (uint)((float)threshold / 2.5f);
            }
            else
            {
                //Old Metal Hardware
                return threshold;
            }

        }




        /******************************************************************************
         * 
         * Function: GetDeviceShockAndVibeAxesNumber
         * 
         * Parameters:
         *      int devicetype
         *      float hardwareversion
         *      float firmwareversion
         *
         * Return value:
         *      ShockAndVibeNumberOfAxes
         * 
         * Description:
         *      Returns the number of shock and vibration axes based on the device type, hardware version and firmware version
         *      
         *******************************************************************************/

        public ShockAndVibeNumberOfAxes GetDeviceShockAndVibeAxesNumber(int devicetype, float hardwareversion, float firmwareversion)
        {


            ShockAndVibeNumberOfAxes retval = ShockAndVibeNumberOfAxes.ShockAndVibe2Axis;

            // The 2T22A device type is always three-axis. Other devices need both plastic hardware
            // and firmware at or above the SCALESDEVICE8 level.
            if ((devicetype == (int)DeviceTypes.PLASTIC_PULSER_2T22A) || ((hardwareversion >= (float)HardwareRevision.PLASTICHARDWARE) && (firmwareversion >= (float)MinimumFWVersionREVG.SCALESDEVICE8)))
            {
                //3 Axis
                retval = ShockAndVibeNumberOfAxes.ShockAndVibe3Axis;
            }
            else
            {
                //2 Axis
                retval = ShockAndVibeNumberOfAxes.ShockAndVibe2Axis;
            }

            return retval;

        }


        /******************************************************************************
         * 
         * Function: GetShockandVibrationValues
         * 
         * Parameters:
         *      
         *      
         * Return value:
         *      ShockAndVibe
         * 
         * Description:
         *      Gets the shockandvibration values from the device
         *      
         *******************************************************************************/

        public ShockAndVibe GetShockandVibrationValues()
        {
            string inputstr;
            ushort accelbuffera;
            ushort accelbufferb;
            short peakbuffera;
            short peakbufferb;
            short peakbufferc;
            short peakbufferd;
            ushort accelbuffer0;
            ushort accelbuffer1;

            ShockAndVibe caviinfo = new ShockAndVibe();

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                // Device scanning is switched off while the four shock and vibration reads run, so
                // they are not interleaved with scan traffic.
                scanfordevices = false;

                // Each of the four reads fails on its own. A bad reply leaves that group of fields
                // at default and the next command is still sent.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SHOCK_SHOCKX);
                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        inputstr = Port.ReadLine();
                        // The first four hex digits are the 20 reading and the next four are the
                        // 10 reading.
                        accelbuffera = Convert.ToUInt16(inputstr.Substring(0, 4), 16);
                        accelbufferb = Convert.ToUInt16(inputstr.Substring(4, 4), 16);
                        caviinfo.shock20axial = accelbuffera;
                        caviinfo.shock10axial = accelbufferb;

                    }
                    catch
                    {
                    }
                }

                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SHOCK_SHOCKY);
                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        inputstr = Port.ReadLine();
                        // The same layout as the X reply, applied to the lateral readings.
                        accelbuffera = Convert.ToUInt16(inputstr.Substring(0, 4), 16);
                        accelbufferb = Convert.ToUInt16(inputstr.Substring(4, 4), 16);
                        caviinfo.shock20lateral = accelbuffera;
                        caviinfo.shock10lateral = accelbufferb;

                    }
                    catch
                    {
                    }
                }

                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_SHOCK_SHOCKPEAK);
                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        inputstr = Port.ReadLine();
                        // The peak reply is four two-digit hex fields, in the order positive
                        // axial, positive lateral, negative axial, negative lateral.
                        peakbuffera = Convert.ToInt16(inputstr.Substring(0, 2), 16);
                        peakbufferb = Convert.ToInt16(inputstr.Substring(2, 2), 16);
                        peakbufferc = Convert.ToInt16(inputstr.Substring(4, 2), 16);
                        peakbufferd = Convert.ToInt16(inputstr.Substring(6, 2), 16);
                        caviinfo.peakpaxial = peakbuffera;
                        caviinfo.peakplateral = peakbufferb;
                        caviinfo.peaknaxial = peakbufferc;
                        caviinfo.peaknlateral = peakbufferd;

                    }
                    catch
                    {
                    }
                }
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_VIBRATION_VIBBOTH);
                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        inputstr = Port.ReadLine();
                        accelbuffer0 = Convert.ToUInt16(inputstr.Substring(0, 4), 16);
                        accelbuffer1 = Convert.ToUInt16(inputstr.Substring(4, 4), 16);
                        // Each vibration reading is divided by 4 using integer division. For
                        // example, 1003 gives 250.
                        caviinfo.vibrationaxial = accelbuffer0 / 4;
                        caviinfo.vibrationlateral = accelbuffer1 / 4;
                        // The total is the vector magnitude of the two axes. For example, 300 and
                        // 400 give 500.
                        caviinfo.vibrationtotal = (float)(Math.Sqrt(caviinfo.vibrationaxial * caviinfo.vibrationaxial + caviinfo.vibrationlateral * caviinfo.vibrationlateral));

                    }
                    catch
                    {
                    }
                }
                scanfordevices = true;
            }
            return caviinfo;
        }



    }

}
