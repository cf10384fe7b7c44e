/*
 * Talks to a pulser tool and its com board over a serial port. It probes a candidate port with
 * ping strings, sends framed commands that the device acknowledges with a '#' byte, reads and
 * writes EEPROM words, and gets or sets motor positions, current limits and stall limits. Nearly
 * every call goes through SendDirectBusCommand, which shares the Port, BUSMESSAGEACK, PINGCOUNT
 * and PulserConnectionState fields with the EEPROM readers. The getters depend on BUSMESSAGEACK
 * and on any unread reply bytes that the command call just before them leaves behind.
 * PulserConnectionState decides which methods send anything, and repeated failures move it to
 * LOSTCONNECTION, after which SendDirectBusCommand sends nothing.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace PulserBus
{
    public partial class Bus
    {
        //----------------------------------------------------------------
        // External Methods

        public bool PingPIPBoxPort(string portname)
        {
            // check for correct port //
            try
            {
                // The probe reuses the single shared Port. It is created on the first call and
                // only renamed on later calls. SerialPort only accepts a new PortName while
                // closed, and each probe path below closes the port before returning.
                if (Port == null)
                {
                    Port = new SerialPort(portname, BaudRate, Parity.None, 8, StopBits.One);
                }
                else
                {
                    Port.PortName = portname;
                }
                // Open throws if the named port is missing or already in use, and the catch below
                // turns that into a plain false.
                Port.Open();
            }
            catch
            {
                // Every failure path closes and disposes Port but leaves the field pointing at
                // that object, so the next probe renames the same instance.
                Port.Close();
                Port.Dispose();
                return false;
            }

            try
            {
                // Drains bytes already waiting so the later read holds only the answer to the
                // ping. The 100 ms sleeps give the device time to receive the command and answer
                // it.
                Port.ReadExisting();
                Thread.Sleep(100);
                Port.Write(GlobalCommands.PIPBOXPING + "\r");
                Thread.Sleep(100);
            }
            catch
            {
                Port.Close();
                Port.Dispose();
                return false;
            }

            string buffer;
            try
            {
                Thread.Sleep(100);
                buffer = Port.ReadExisting();
            }
            catch
            {
                Port.Close();
                Port.Dispose();
                return false;
            }

            // The reply is split on ',' and '=' with empty pieces dropped, and pieces 1 and 3 are
            // parsed as the firmware and hardware versions. A reply such as
            // "Firmware=1.2,Hardware=3.0" becomes ["Firmware","1.2","Hardware","3.0"], giving 1.2
            // and 3.0. Convert.ToSingle uses the current culture's decimal separator.
            if (buffer.Contains("Firmware"))
            {
                try
                {
                    char[] delimiters = { ',', '=' };
                    string[] split = buffer.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                    DongleVersion.FirmwareVersion = Convert.ToSingle(split[1]);
                    DongleVersion.HardwareVersion = Convert.ToSingle(split[3]);
                }
                catch (Exception ex)
                {
                    // A parse failure is discarded: DongleVersion keeps its earlier values and the
                    // probe still reports success, because the word "Firmware" was seen.
                    ex.Message.ToString();
                }

                // The port is closed even on success, so whatever connects next has to open it
                // again.
                Port.Close();
                Port.Dispose();
                return true;

            }
            else
            {
                try
                {
                    Port.Close();
                    Port.Dispose();
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Same probe pattern as PingPIPBoxPort, but two KEY commands are sent before the PING.
        /// Success requires the reply to contain "PING SENSEI".
        /// </summary>
        public bool PingSenseiPort(string portname)
        {
            // check for correct port //
            try
            {
                if (Port == null)
                {
                    Port = new SerialPort(portname, BaudRate, Parity.None, 8, StopBits.One);
                }
                else
                {
                    Port.PortName = portname;
                }
                Port.Open();
            }
            catch
            {
                Port.Close();
                Port.Dispose();
                return false;
            }

            try
            {
                Port.ReadExisting();
                Thread.Sleep(100);
                // The two key strings go out in this order, 100 ms apart. The ReadExisting after
                // the second one throws away whatever they produced, so only the ping's reply
                // reaches the buffer below.
                Port.Write(GlobalCommands.KEY + Key.KEY1 + "\r");
                Thread.Sleep(100);
                Port.Write(GlobalCommands.KEY + Key.KEY2 + "\r");
                Port.ReadExisting();
                Thread.Sleep(100);
                Port.Write(GlobalCommands.PING + "\r");
            }
            catch
            {
                Port.Close();
                Port.Dispose();
                return false;
            }

            string buffer;
            try
            {
                Thread.Sleep(100);
                buffer = Port.ReadExisting();
            }
            catch
            {
                Port.Close();
                Port.Dispose();
                return false;
            }

            // Any text around "PING SENSEI" is ignored; only a substring match is checked.
            if (buffer.Contains("PING SENSEI"))
            {
                Port.Close();
                Port.Dispose();
                return true;
            }
            else
            {
                try
                {
                    Port.Close();
                    Port.Dispose();
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Setting the state to NOTCONNECTED makes the next SendDirectBusCommand call ConnectToPort
        /// first. The port itself is not closed here.
        /// </summary>
        public void Disconnect()
        {
            scanfordevices = false;
            PINGCOUNT = 0;
            PulserConnectionState = ConnectionState.NOTCONNECTED;
        }

        /// <summary>
        /// Timer handler. A ping goes out only while scanfordevices is true, and
        /// SendDirectBusCommand clears that flag for the duration of its own exchange.
        /// </summary>
        public void pingtimer_Tick(object sender, EventArgs e)
        {
            if (scanfordevices)
            {
                ScanForDevices();
            }
        }

        public void ScanForDevices()
        {
            // The read timeout is cut to 100 ms so the ReadByte inside SendDirectBusCommand gives
            // up quickly when nothing answers. The caller's value is put back at the end.
            int originalReadTimeout;
            // fix the read timeout and restore after
            originalReadTimeout = Port.ReadTimeout;
            Port.ReadTimeout = 100;

            bool toolConnected;
            // In LOSTCONNECTION the ping is not actually sent, so this returns false and the count
            // only keeps rising.
            toolConnected = SendDirectBusCommand(GlobalCommands.PING, "");
            if (toolConnected)
            {
                // The device type comes from the cached Pulser_EEProm image, not from the ping
                // reply. A cached type of 31 selects the SENSEI path in SendDirectBusCommand; any
                // other value selects CONNECTED.
                if (Pulser_EEProm[EEPROM.DeviceType].Data.asLong == 31)
                { PulserConnectionState = ConnectionState.SENSEI; }
                else
                { PulserConnectionState = ConnectionState.CONNECTED; }
                PINGCOUNT = 0;
            }
            else
            {
                // A failed scan adds to PINGCOUNT on top of the increments SendDirectBusCommand
                // already made. A ping that fails all three attempts raises the count by 3 inside
                // the send, plus 1 here, so 4 per scan.
                PINGCOUNT++;
                if (PINGCOUNT > PINGCOUNTLIMIT)
                {
                    PulserConnectionState = ConnectionState.LOSTCONNECTION;
                }
            }
            Port.ReadTimeout = originalReadTimeout;
        }

        /// <summary>
        /// Frames a command as command + data + CR and counts it as delivered when the first byte
        /// read back is '#' (0x23). It makes up to three attempts and stops at the first
        /// acknowledgement. Only that one byte is consumed, so any reply text after it stays in the
        /// port buffer for the caller.
        /// </summary>
        public bool SendDirectBusCommand(string command, string data)
        {
            int incomingByte;
            int i;
            byte[] CR = new byte[1]; CR[0] = (byte)0x0D;
            // Cleared first so BUSMESSAGEACK reflects this call even when neither state branch
            // below runs. The getters read this flag right after calling here.
            BUSMESSAGEACK = false;

            if (PulserConnectionState == ConnectionState.NOTCONNECTED)
            {
                // After ConnectToPort, the state checks below decide whether anything is sent. Any
                // state other than CONNECTED, PIPBOX or SENSEI falls through and returns false.
                ConnectToPort();
            }

            // CONNECTED and PIPBOX share this path. Only PIPBOX reopens a closed port here, since
            // the probe methods leave the port closed.
            if ((PulserConnectionState == ConnectionState.CONNECTED) || (PulserConnectionState == ConnectionState.PIPBOX))
            {
                bool originalscanstate;

                // Scanning is suspended during the exchange so a timer tick does not start a ping
                // in the middle of it. The earlier value is restored afterwards instead of being
                // forced back to true.
                originalscanstate = scanfordevices;
                scanfordevices = false;

                for (i = 0; (i < 3) && (!BUSMESSAGEACK); i++)
                {
                    try
                    {
                        if ((PulserConnectionState == ConnectionState.PIPBOX) && (Port.IsOpen == false))
                        {
                            Port.Open();
                        }
                        // Drains stale bytes so the byte read below is the first one sent in
                        // answer to this command.
                        Port.ReadExisting();
                        Port.Write(command + data + "\r");
                    }
                    catch
                    {
                        // A failed write still goes on to the read attempt. That read will
                        // normally time out and count as a miss.
                        incomingByte = 0;
                        BUSMESSAGEACK = false;
                    }

                    // PINGCOUNTLIMIT serves here as the wait in milliseconds, as well as the
                    // failure threshold.
                    Thread.Sleep(PINGCOUNTLIMIT);
                    try
                    {
                        // ReadByte blocks for up to Port.ReadTimeout, and a timeout exception is
                        // treated as the non-ack value 0.
                        incomingByte = Port.ReadByte();
                    }
                    catch (Exception)
                    {
                        incomingByte = 0;
                        BUSMESSAGEACK = false;
                    }

                    // Any first byte other than '#' counts as a miss, including a late reply to an
                    // earlier command that is still sitting in the buffer.
                    if (incomingByte == 0x23)
                    {
                        BUSMESSAGEACK = true;
                        PINGCOUNT = 0;
                    }
                    else
                    {
                        BUSMESSAGEACK = false;
                        // Each miss waits an extra 100 ms and adds to PINGCOUNT. Once the count
                        // goes past PINGCOUNTLIMIT the state becomes LOSTCONNECTION, but the
                        // remaining attempts in this loop still run.
                        System.Threading.Thread.Sleep(100);
                        PINGCOUNT++;
                        if (PINGCOUNT > PINGCOUNTLIMIT)
                        {
                            PulserConnectionState = ConnectionState.LOSTCONNECTION;
                        }
                    }
                }

                scanfordevices = originalscanstate;
            }

            // Same exchange for the SENSEI state, except the port is reopened whenever it is
            // closed. If the branch above has just set LOSTCONNECTION, this branch does not run.
            if (PulserConnectionState == ConnectionState.SENSEI)
            {
                bool originalscanstate;

                originalscanstate = scanfordevices;
                scanfordevices = false;

                for (i = 0; (i < 3) && (!BUSMESSAGEACK); i++)
                {
                    try
                    {
                        if (!Port.IsOpen)
                        {
                            Port.Open();
                        }
                        Port.ReadExisting();
                        Port.Write(command + data + "\r");
                    }
                    catch
                    {
                        incomingByte = 0;
                        BUSMESSAGEACK = false;
                    }

                    Thread.Sleep(PINGCOUNTLIMIT);
                    try
                    {
                        incomingByte = Port.ReadByte();
                    }
                    catch (Exception)
                    {
                        incomingByte = 0;
                        BUSMESSAGEACK = false;
                    }

                    if (incomingByte == 0x23)
                    {
                        BUSMESSAGEACK = true;
                        PINGCOUNT = 0;
                    }
                    else
                    {
                        BUSMESSAGEACK = false;
                        System.Threading.Thread.Sleep(100);
                        PINGCOUNT++;
                        if (PINGCOUNT > PINGCOUNTLIMIT)
                        {
                            PulserConnectionState = ConnectionState.LOSTCONNECTION;
                        }
                    }
                }

                scanfordevices = originalscanstate;
            }



            // Returns the flag from whichever branch ran, or false if the state matched neither
            // branch.
            return BUSMESSAGEACK;
        }

        /// <summary>
        /// The address travels as three hex digits ("X3"), so only 0 to 0xFFF fit. 4096 would
        /// format as "1000", so it is rejected here.
        /// </summary>
        public bool WriteToToolEEPROM(int address, string data)
        {
            if (address >= 4096)
            {
                return false; /*(fail) */
            }
            try
            {
                // Up to five rounds. In each, the write command is sent, the device must then send
                // '1' (0x31) after the '#' ack, and the word is read back and compared with data.
                if ((PulserConnectionState == ConnectionState.CONNECTED) || (PulserConnectionState == ConnectionState.SENSEI))
                {
                    bool readback;
                    for (int i = 0; i < 5; i++)
                    {
                        if (SendDirectBusCommand(GlobalCommands.WRITE, address.ToString("X3") + data))
                        {
                            System.Threading.Thread.Sleep(PINGCOUNTLIMIT);
                            try
                            {
                                // A byte other than '1' waits 100 ms and starts another write
                                // round. A read timeout only clears the flag and still goes on to
                                // the readback check.
                                if (Port.ReadByte() != 0x31)
                                {
                                    System.Threading.Thread.Sleep(100);
                                    continue;
                                }
                            }
                            catch (Exception)
                            {
                                BUSMESSAGEACK = false;
                            }
                            // data is parsed as hex for the comparison. For example, "0000012C"
                            // has to read back as 0x12C (300). A mismatch starts another write
                            // round.
                            readback = ReadFromToolEEPROM(address);
                            if (readback && (BUSMESSAGEDATABUFFER.asLong == Convert.ToUInt32(data, 16)))
                            {
                                PINGCOUNT = 0;
                                return readback;
                            }
                        }
                    }
                }
            }
            catch { }
            // Data that is not valid hex makes Convert.ToUInt32 throw, and the outer catch turns
            // that into false.
            return false;
        }

        /// <summary>
        /// The result goes into the shared BUSMESSAGEDATABUFFER, not into the return value, so
        /// callers read the word from there after a true return. Only CONNECTED and SENSEI are
        /// accepted.
        /// </summary>
        public bool ReadFromToolEEPROM(int address)
        {

            try
            {
                int i;
                string buffer;
                if ((PulserConnectionState == ConnectionState.CONNECTED) || (PulserConnectionState == ConnectionState.SENSEI))
                {
                    for (int WRITECOUNT = 0; WRITECOUNT < 5; WRITECOUNT++)
                    {
                        Port.ReadExisting();

                        Port.Write(GlobalCommands.READ + address.ToString("X3") + "\r");
                        // The wait grows with each round: 100, 200, 300, 400, then 500 ms, so five
                        // failed rounds spend at least 1.5 s sleeping.
                        System.Threading.Thread.Sleep(100 * (WRITECOUNT + 1));
                        buffer = "";
                        // Read from the serial port until we have what we are looking for or if we reach the time out. //
                        BUSMESSAGEACK = false;
                        // The three inner reads run back to back. Each one replaces buffer instead
                        // of adding to it, so '#' and the eight hex digits after it have to arrive
                        // together in one read.
                        for (i = 0; (i < 3) && (!BUSMESSAGEACK); i++)
                        {
                            try
                            {
                                buffer = Port.ReadExisting();
                                int pos = buffer.IndexOf("#"); /* fff000000 #00001234 */
                                if (pos != -1)
                                {
                                    BUSMESSAGEACK = true;
                                    // The eight characters after '#' are parsed as hex, so
                                    // "#00001234" stores 0x1234. Fewer than eight characters make
                                    // Substring throw, and the catch moves on to the next inner
                                    // read.
                                    BUSMESSAGEDATABUFFER.asLong = Convert.ToUInt32(buffer.Substring(pos + 1, 8), 16);
                                    PINGCOUNT = 0;
                                    return BUSMESSAGEACK;
                                }
                            }
                            catch { }
                        }

                        // Each round without a '#' counts as one miss toward PINGCOUNTLIMIT.
                        BUSMESSAGEACK = false;
                        PINGCOUNT++;
                        if (PINGCOUNT > PINGCOUNTLIMIT)
                        {
                            PulserConnectionState = ConnectionState.LOSTCONNECTION;
                        }
                    }


                }
                else
                {
                    System.Console.WriteLine("Read EEPROM failed because not connected");
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Reads a block of EEPROM words in one command and returns them as BusBuffer entries. An
        /// empty array means failure or not connected. The whole reply is validated by a one-byte
        /// checksum before anything is decoded.
        /// </summary>
        public BusBuffer[] LongReadFromToolEEPROM(int startaddress, int endaddress)
        {

            // The zero-length array is the failure result, so callers can test Length.
            BusBuffer[] buffer = new BusBuffer[0];

            try
            {
                if ((PulserConnectionState == ConnectionState.CONNECTED) || (PulserConnectionState == ConnectionState.SENSEI))
                {

                    for (int WRITECOUNT = 0; WRITECOUNT < 5; WRITECOUNT++)
                    {
                        Port.ReadExisting();
                        BUSMESSAGEACK = false;
                        int checksum = 0;
                        // For start 0x000 and end 0x010 this is 16*4 + 2 = 66 bytes: 64 data bytes
                        // plus the two extra bytes. If end is below start the size goes negative,
                        // the array allocation throws, and the outer catch returns the empty
                        // array.
                        int datasize = ((endaddress - startaddress) * 4) + 1 + 1; /* 1 checksum byte, 1 dummy char */
                        byte[] readbuffer = new byte[datasize];

                        /* extend the read buffer */
                        Port.Close();
                        // SerialPort refuses a ReadBufferSize change while the port is open, which
                        // is why the port is closed first and reopened here.
                        Port.ReadBufferSize = 8192;
                        Port.Open();

                        // Write out command //

                        Port.Write(GlobalCommands.LONGREADEEPROM + startaddress.ToString("X3") + endaddress.ToString("X3") + "\r");
                        try
                        {
                            System.Threading.Thread.Sleep(250);
                            // One leading byte is consumed and discarded before the byte count
                            // below starts.
                            Port.ReadByte();

                            // block until all data is received - poll every 150ms, giving up after 10 retries
                            int retries = 0;
                            // After the first 250 ms, this polls every 150 ms for up to ten more
                            // checks, about 1.5 s, before the round is abandoned.
                            while (Port.BytesToRead < datasize)
                            {
                                System.Threading.Thread.Sleep(150);

                                if (Port.BytesToRead < datasize)
                                {
                                    retries++;

                                    if (retries >= 10)
                                    {
                                        break;
                                    }
                                }
                            }

                            if (Port.BytesToRead >= datasize)
                            {
                                Port.Read(readbuffer, 0, datasize);

                                // The checksum byte sits just before the final byte and must equal
                                // the sum of all preceding bytes mod 256. For example, data bytes
                                // summing to 0x1F3 need a checksum of 0xF3.
                                checksum = readbuffer[datasize - 2];
                                int c = 0;
                                for (int i = 0; i < (datasize - 2); i++)
                                {
                                    c += readbuffer[i];
                                }
                                c %= 256;

                                if (checksum != c)
                                {
                                    // A checksum mismatch retries directly, so it skips the
                                    // PINGCOUNT increment at the bottom of the loop.
                                    continue;
                                }

                                BUSMESSAGEACK = true;
                                PINGCOUNT = 0;
                                // The array holds at least 1024 entries even for short ranges.
                                // Entries past the last decoded word keep their default value.
                                buffer = new BusBuffer[Math.Max(1024, (datasize - 2) / 4)];
                                BusBuffer tempdata1 = new BusBuffer(); ;
                                int count = 0;
                                // Each group of four bytes is assembled most significant first, so
                                // bytes 00 00 12 34 give Byte3=0x00, Byte2=0x00, Byte1=0x12,
                                // Byte0=0x34.
                                for (int i = 0; i + 3 < (datasize - 2); i += 4)
                                {
                                    tempdata1.Byte3 = readbuffer[i];
                                    tempdata1.Byte2 = readbuffer[i + 1];
                                    tempdata1.Byte1 = readbuffer[i + 2];
                                    tempdata1.Byte0 = readbuffer[i + 3];

                                    buffer[count] = tempdata1;
                                    count++;
                                }
                                return buffer;

                            }
                        }
                        catch { }
                        /* handle error */
                        BUSMESSAGEACK = false;
                        PINGCOUNT++;
                        if (PINGCOUNT > PINGCOUNTLIMIT)
                        {
                            PulserConnectionState = ConnectionState.LOSTCONNECTION;
                        }
                    }
                }
                else
                {
                    System.Console.WriteLine("Read EEPROM failed because not connected");
                }

            }
            catch { }
            return buffer;
        }

        /// <summary>
        /// Writes through the com board, with the command prefixed by PIPBOXESCAPECHAR, in PIPBOX
        /// or CONNECTED state. Up to five attempts. Success only needs the readback to find a '#';
        /// the value read is not compared with data, unlike WriteToToolEEPROM, and the address is
        /// not range-checked.
        /// </summary>
        public bool WriteToComboardEEPROM(int address, string data)
        {

            try
            {
                if ((PulserConnectionState == ConnectionState.PIPBOX) || (PulserConnectionState == ConnectionState.CONNECTED))
                {
                    bool readback;
                    for (int i = 0; i < 5; i++)
                    {
                        // W+3-byte address (hex)+8-byte data (hex)+CR
                        if (SendDirectBusCommand(GlobalCommands.PIPBOXESCAPECHAR + GlobalCommands.WRITE, address.ToString("X3") + data))
                        {
                            System.Threading.Thread.Sleep(100);
                            readback = ReadFromComboardEEPROM(address);
                            if (readback)
                            {
                                return readback;
                            }
                        }
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Mirrors ReadFromToolEEPROM, using the escaped read command and the PIPBOX or CONNECTED
        /// states. It uses the same growing waits, three inner reads, '#' parsing into
        /// BUSMESSAGEDATABUFFER and PINGCOUNT accounting.
        /// </summary>
        public bool ReadFromComboardEEPROM(int address)
        {

            try
            {
                int i;
                string buffer;
                if ((PulserConnectionState == ConnectionState.PIPBOX) || (PulserConnectionState == ConnectionState.CONNECTED))
                {
                    for (int WRITECOUNT = 0; WRITECOUNT < 5; WRITECOUNT++)
                    {
                        Port.ReadExisting();
                        Port.Write(GlobalCommands.PIPBOXESCAPECHAR + GlobalCommands.READ + address.ToString("X3") + "\r");
                        System.Threading.Thread.Sleep(100 * (WRITECOUNT + 1));
                        buffer = "";
                        // Read from the serial port until we have what we are looking for or if we reach the time out. //
                        BUSMESSAGEACK = false;
                        for (i = 0; (i < 3) && (!BUSMESSAGEACK); i++)
                        {
                            try
                            {
                                buffer = Port.ReadExisting();
                                int pos = buffer.IndexOf("#"); /* fff000000 #00001234 */
                                if (pos != -1)
                                {
                                    BUSMESSAGEACK = true;
                                    BUSMESSAGEDATABUFFER.asLong = Convert.ToUInt32(buffer.Substring(pos + 1, 8), 16);
                                    PINGCOUNT = 0;
                                    // The logged try number is the inner read index (0 to 2), not
                                    // the outer round.
                                    System.Console.WriteLine("Read EEPROM (try " + i + ") address = " + address.ToString("X8") + " BUSMESSAGEACK = " + BUSMESSAGEACK + " DATA = " + BUSMESSAGEDATABUFFER.asLong.ToString("X8"));
                                    return BUSMESSAGEACK;
                                }
                            }
                            catch { }
                        }

                        BUSMESSAGEACK = false;
                        PINGCOUNT++;
                        if (PINGCOUNT > PINGCOUNTLIMIT)
                        {
                            PulserConnectionState = ConnectionState.LOSTCONNECTION;
                        }
                    }
                }
                else
                {
                    System.Console.WriteLine("Read EEPROM failed because not connected");
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// "D4" pads time to at least four decimal digits, so 50 becomes "0050". Values above 9999
        /// widen the field. No state check is made here beyond the one inside SendDirectBusCommand.
        /// </summary>
        public void PulseByPulseLine(int time)
        {
            SendDirectBusCommand(GlobalCommands.PIPBOXESCAPECHAR + GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORPULSE + time.ToString("D4"));
        }

        public void SetFlowOutput(PortStatus portstatus)
        {
            // Only acts in CONNECTED or PIPBOX state. The two output modes send the direction
            // command first and then the level. The level is sent even if the direction command
            // was not acknowledged.
            if ((PulserConnectionState == ConnectionState.CONNECTED) || (PulserConnectionState == ConnectionState.PIPBOX))
            {
                switch (portstatus)
                {
                    case PortStatus.TriState:
                        SendDirectBusCommand(GlobalCommands.PIPBOXESCAPECHAR, DeviceCommands.COMBOARD_DEVICE_FLOWPIN_IN);
                        break;

                    case PortStatus.OutputHigh:
                        SendDirectBusCommand(GlobalCommands.PIPBOXESCAPECHAR, DeviceCommands.COMBOARD_DEVICE_FLOWPIN_OUT);
                        SendDirectBusCommand(GlobalCommands.PIPBOXESCAPECHAR, DeviceCommands.COMBOARD_DEVICE_FLOWPIN_HIGH);
                        break;

                    case PortStatus.OutputLow:
                        SendDirectBusCommand(GlobalCommands.PIPBOXESCAPECHAR, DeviceCommands.COMBOARD_DEVICE_FLOWPIN_OUT);
                        SendDirectBusCommand(GlobalCommands.PIPBOXESCAPECHAR, DeviceCommands.COMBOARD_DEVICE_FLOWPIN_LOW);
                        break;
                    default:
                        break;
                }
            }
        }

        public void DebugFlagOn()
        {
            // This method and the five debug-flag methods after it send one VERBOSE subcommand
            // each and ignore the result. Whether they send anything depends only on the state
            // checks inside SendDirectBusCommand.
            SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnDebugFlagOn);
        }

        public void FlowDebugFlagOn()
        {
            SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnFlowDebugFlagOn);
        }

        public void PulseDebugFlagOn()
        {
            SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnPulseDebugFlagOn);
        }

        public void MemoryDebugFlagOn()
        {
            SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnMemoryDebugFlagOn);
        }

        public void CommunicationDebugFlagOn()
        {
            SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnCommunicationDebugFlagOn);
        }

        public void AllDebugFlagOff()
        {
            SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnAllDebugFlagOff);
        }

        public void PulseByBusCommand()
        {
            // Sent only in CONNECTED state, so a SENSEI or PIPBOX connection is silently skipped.
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORPULSE2);
            }

        }

        /// <summary>
        /// Parses hex characters 4 to 7 of the reply line that follows the ack. A line whose
        /// characters 4 to 7 are "01F4" gives 500. Unlike the position getters, a failed read
        /// returns 0 here, not 0xFFFF.
        /// </summary>
        public ushort GetEnergyCount()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.LOADENERGYCOUNT);
            }

            ushort currentcount;
            // When the state is not CONNECTED nothing is sent, and this tests the flag left by the
            // previous exchange.
            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    // ReadLine waits for the CR terminator for up to ReadTimeout. A timeout, a
                    // short line or bad hex all land in the catch.
                    currentcount = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    currentcount = 0;
                }
            }
            else { return 0; }
            return currentcount;
        }

        public void ResetEnergyCount()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.RESETENERGYCOUNT);
            }
        }

        public void SetFets(uint higha, uint highb, uint highc, uint lowa, uint lowb, uint lowc)
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                string data;
                // The six values are concatenated as unpadded decimal with no separators, so
                // 1,0,0,0,1,0 gives "100010". Any value of 10 or more shifts every field after it.
                data = DeviceCommands.HALLSENSORSETFETS + higha + highb + highc + lowa + lowb + lowc;
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, data);
            }
        }

        public void RotateMotorDistance(uint cw, uint distance, uint coastdistance, uint coastenabled)
        {
            string data;
            // The format strings set minimum widths, so cw=1, distance=45, coast=5, enabled=1
            // gives "1" "045" "005" "1". Distances above 999 widen their field. No state check is
            // made here.
            data = DeviceCommands.HALLSENSORROTATEMOTORDISTANCE + cw.ToString("0") + distance.ToString("000") + coastdistance.ToString("000") + coastenabled.ToString("0");
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, data);
        }

        /// <summary>
        /// Scanning is switched off for the exchange and switched back on at every return, whatever
        /// its value was before the call. 0xFFFF means no valid position was read.
        /// </summary>
        public ushort GetAbsolutePosition()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                scanfordevices = false;
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETABSOLUTEPOSITION);
                if (BUSMESSAGEACK)
                {
                    Port.NewLine = "\r";
                    try
                    {
                        // A value above 1024 triggers one re-query. If the second parse fails, the
                        // first value is kept. The second result is returned even if it is still
                        // above 1024.
                        UInt16 value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                        // if the value is out of range, try once more.
                        if (value > 1024)
                        {
                            // The ack of this second command is not tested before its reply line
                            // is read.
                            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETABSOLUTEPOSITION);
                            try
                            {
                                value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                            }
                            catch
                            {
                            }
                        }
                        scanfordevices = true;
                        return value;
                    }
                    catch
                    {
                        scanfordevices = true;
                        return 0xFFFF;
                    }
                }
            }
            scanfordevices = true;
            return 0xFFFF;
        }

        public void SetAbsolutePosition(ushort position)
        {
            string data;
            // Sends an eight-hex-digit field whose upper four digits are zero, so position 300 is
            // sent as "0000012C". No state check is made here.
            data = DeviceCommands.HALLSENSORSETABSOLUTEPOSITION + "0000" + position.ToString("X4");
            SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, data);
        }

        /// <summary>
        /// Returns the cached extents value. With forcerefresh, it first re-reads the tool EEPROM
        /// word and copies its asunsignedshort0 half into the cache. A failed read leaves the
        /// cached value unchanged.
        /// </summary>
        public ushort GetExtentsPosition(bool forcerefresh)
        {
            if (forcerefresh)
            {
                // pull it from the tool //
                if (ReadFromToolEEPROM(Pulser_EEProm[EEPROM.FullOpenPosition].Location))
                {
                    Pulser_EEProm[EEPROM.FullOpenPosition].Data.asunsignedshort0 = BUSMESSAGEDATABUFFER.asunsignedshort0;
                }
            }
            return Pulser_EEProm[EEPROM.FullOpenPosition].Data.asunsignedshort0;
        }

        /// <summary>
        /// Does nothing and returns false unless burntoeeprom is set. No live set command exists on
        /// this path; the word is burned, the cache is updated on success, and the device is told
        /// to reset and refresh.
        /// </summary>
        public bool SetExtentsPosition(ushort position, bool burntoeeprom)
        {
            bool returnvalue = false;

            if (burntoeeprom)
            {
                if (WriteToToolEEPROM(Pulser_EEProm[EEPROM.FullOpenPosition].Location, "0000" + position.ToString("X4")))
                {
                    Pulser_EEProm[EEPROM.FullOpenPosition].Data.asunsignedshort0 = position;
                    returnvalue = true;
                }
                // The reset/refresh command is sent whether or not the EEPROM write succeeded.
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.DEVICE_RESET_REFRESH);
            }
            return returnvalue;

        }

        /// <summary>
        /// Same query pattern as the other getters. It sends only in CONNECTED state, relies on the
        /// ack flag, parses hex characters 4 to 7 of the reply line, and returns 0xFFFF on any
        /// failure.
        /// </summary>
        public ushort GetSafetyPosition()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETSAFETYPOSITION);
            }

            ushort value;
            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    value = 0xFFFF;
                }
            }
            else { return 0xFFFF; }
            return value;
        }

        public bool SetSafetyPosition(ushort position, bool burntoeeprom)
        {
            bool returnvalue = false;
            string data;
            data = DeviceCommands.HALLSENSORSETSAFETYPOSITION + "0000" + position.ToString("X4");
            // The live value is sent first. With burntoeeprom, the result is then replaced by the
            // EEPROM write result, so a failed live send is hidden if the burn succeeds.
            returnvalue = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, data);

            if (burntoeeprom)
            {
                returnvalue = WriteToToolEEPROM(Pulser_EEProm[EEPROM.SafetyOpenPosition].Location, ("0000" + position.ToString("X4")));
                if (returnvalue)
                {
                    // The cache stores the full 32-bit word with the upper half zero, so 0x0200 is
                    // cached as 0x00000200.
                    Pulser_EEProm[EEPROM.SafetyOpenPosition].Data.asLong = Convert.ToUInt32(("0000" + position.ToString("X4")), 16);
                }

            }

            return returnvalue;
        }

        /// <summary>
        /// Reads the live open position. It uses the same pattern as GetSafetyPosition, including
        /// the 0xFFFF sentinel.
        /// </summary>
        public ushort GetOpenPosition()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETOPENPOSITION);
            }

            ushort value;
            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    value = 0xFFFF;
                }
            }
            else { return 0xFFFF; }
            return value;
        }

        public bool SetOpenPosition(ushort position, bool burntoeeprom)
        {
            bool returnvalue = false;
            string data;
            data = DeviceCommands.HALLSENSORSETOPENPOSITION + "0000" + position.ToString("X4");
            returnvalue = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, data);

            if (burntoeeprom)
            {
                // The open position is burned to the DriveDistanceOpen word, verified by readback
                // inside WriteToToolEEPROM.
                returnvalue = WriteToToolEEPROM(Pulser_EEProm[EEPROM.DriveDistanceOpen].Location, ("0000" + position.ToString("X4")));
                if (returnvalue)
                {
                    Pulser_EEProm[EEPROM.DriveDistanceOpen].Data.asLong = Convert.ToUInt32(("0000" + position.ToString("X4")), 16);
                }

            }

            return returnvalue;
        }

        /// <summary>
        /// Reads the live close position. It uses the same pattern and sentinel as GetOpenPosition.
        /// </summary>
        public ushort GetClosePosition()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETCLOSEPOSITION);
            }
            ushort value;
            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    value = 0xFFFF;
                }
            }
            else { return 0xFFFF; }
            return value;
        }

        public bool SetClosePosition(ushort position, bool burntoeeprom)
        {
            bool returnvalue = false;
            string data;
            data = DeviceCommands.HALLSENSORSETCLOSEPOSITION + "0000" + position.ToString("X4");
            returnvalue = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, data);

            if (burntoeeprom)
            {
                // The close position is burned to the DriveDistanceClose word. As in the other
                // setters, the burn result replaces the result of the live send.
                returnvalue = WriteToToolEEPROM(Pulser_EEProm[EEPROM.DriveDistanceClose].Location, ("0000" + position.ToString("X4")));
                if (returnvalue)
                {
                    Pulser_EEProm[EEPROM.DriveDistanceClose].Data.asLong = Convert.ToUInt32(("0000" + position.ToString("X4")), 16);
                }

            }

            return returnvalue;
        }

        /// <summary>
        /// Reads the live open current limit, with 0xFFFF meaning no valid reply.
        /// </summary>
        public ushort GetOpenCurrentLimitPosition()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETOPENCURRENTLIMIT);
            }
            ushort value;
            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    value = 0xFFFF;
                }
            }
            else { return 0xFFFF; }
            return value;
        }

        public bool SetOpenCurrentLimitPosition(ushort currentlimit, bool burntoeeprom)
        {
            bool returnvalue = false;
            string data;
            // The live command and the burned word both carry the limit as "0000" followed by four
            // hex digits. For example, 1500 becomes "000005DC".
            data = DeviceCommands.HALLSENSORSETOPENCURRENTLIMIT + "0000" + currentlimit.ToString("X4");
            returnvalue = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, data);

            if (burntoeeprom)
            {
                returnvalue = WriteToToolEEPROM(Pulser_EEProm[EEPROM.CurrentLimitOpen].Location, ("0000" + currentlimit.ToString("X4")));
                if (returnvalue)
                {
                    Pulser_EEProm[EEPROM.CurrentLimitOpen].Data.asLong = Convert.ToUInt32(("0000" + currentlimit.ToString("X4")), 16);
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Reads the live close current limit, with the same sentinel and parsing as the open
        /// variant.
        /// </summary>
        public ushort GetCloseCurrentLimitPosition()
        {

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETCLOSECURRENTLIMIT);
            }
            ushort value;
            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    value = 0xFFFF;
                }
            }
            else { return 0xFFFF; }
            return value;
        }

        public bool SetCloseCurrentLimitPosition(ushort currentlimit, bool burntoeeprom)
        {
            bool returnvalue = false;
            string data;
            // Same flow as SetOpenCurrentLimitPosition, but burned to the CurrentLimitClose word.
            data = DeviceCommands.HALLSENSORSETCLOSECURRENTLIMIT + "0000" + currentlimit.ToString("X4");
            returnvalue = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, data);

            if (burntoeeprom)
            {
                returnvalue = WriteToToolEEPROM(Pulser_EEProm[EEPROM.CurrentLimitClose].Location, ("0000" + currentlimit.ToString("X4")));
                if (returnvalue)
                {
                    Pulser_EEProm[EEPROM.CurrentLimitClose].Data.asLong = Convert.ToUInt32(("0000" + currentlimit.ToString("X4")), 16);
                }
            }
            return returnvalue;
        }

        public ushort GetAccelerationStallLimit()
        {
            // Defaults to the open-direction limit.
            return GetOpenAccelerationStallLimit();
        }

        /// <summary>
        /// Reads the live open acceleration stall limit, returning 0xFFFF on failure.
        /// </summary>
        public ushort GetOpenAccelerationStallLimit()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETOPENSTALLCOUNTACCELERATION);
            }

            ushort value;
            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    value = 0xFFFF;
                }
            }
            else { return 0xFFFF; }
            return value;
        }

        /// <summary>
        /// Reads the live close acceleration stall limit, returning 0xFFFF on failure.
        /// </summary>
        public ushort GetCloseAccelerationStallLimit()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETCLOSESTALLCOUNTACCELERATION);
            }
            ushort value;
            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    value = 0xFFFF;
                }
            }
            else { return 0xFFFF; }
            return value;
        }

        public bool SetAccelerationStallLimit(ushort stalllimit, bool burntoeeprom)
        {
            // Defaults to the open-direction setter.
            return SetOpenAccelerationStallLimit(stalllimit, burntoeeprom);
        }

        public bool SetOpenAccelerationStallLimit(ushort stalllimit, bool burntoeeprom)
        {
            bool returnvalue = false;
            string data;
            data = DeviceCommands.HALLSENSORSETOPENSTALLCOUNTACCELERATION + "0000" + stalllimit.ToString("X4");
            returnvalue = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, data);

            if (burntoeeprom)
            {
                // The burn is a read-modify-write. The code keeps asunsignedshort1 as the upper
                // four hex digits and puts the new limit in the lower four. An existing word
                // 0x00640032 with limit 0x0050 is written as "00640050". If the read fails,
                // nothing is burned and the live-send result is returned.
                if (ReadFromToolEEPROM(Pulser_EEProm[EEPROM.OpenStallCountAcceleration].Location))
                {
                    UInt32 tempdataclose = BUSMESSAGEDATABUFFER.asunsignedshort1;
                    returnvalue = WriteToToolEEPROM(Pulser_EEProm[EEPROM.OpenStallCountAcceleration].Location, tempdataclose.ToString("X4") + stalllimit.ToString("X4"));
                    if (returnvalue)
                    {
                        // The cache is set to the limit with a zero upper half, not to the full
                        // word just written.
                        Pulser_EEProm[EEPROM.OpenStallCountAcceleration].Data.asLong = Convert.ToUInt32(("0000" + stalllimit.ToString("X4")), 16);
                    }

                }
            }

            return returnvalue;
        }

        public bool SetCloseAccelerationStallLimit(ushort stalllimit, bool burntoeeprom)
        {
            bool returnvalue = false;
            string data;
            data = DeviceCommands.HALLSENSORSETCLOSESTALLCOUNTACCELERATION + "0000" + stalllimit.ToString("X4");
            returnvalue = SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, data);

            if (burntoeeprom)
            {
                // Mirror of the open case: the code keeps asunsignedshort0 as the lower four hex
                // digits and puts the new limit in the upper four. The cache is still set with the
                // limit in the lower half.
                if (ReadFromToolEEPROM(Pulser_EEProm[EEPROM.CloseStallCountAcceleration].Location))
                {
                    UInt32 tempdataopen = BUSMESSAGEDATABUFFER.asunsignedshort0;
                    returnvalue = WriteToToolEEPROM(Pulser_EEProm[EEPROM.CloseStallCountAcceleration].Location, stalllimit.ToString("X4") + tempdataopen.ToString("X4"));
                    if (returnvalue)
                    {
                        Pulser_EEProm[EEPROM.CloseStallCountAcceleration].Data.asLong = Convert.ToUInt32(("0000" + stalllimit.ToString("X4")), 16);
                    }
                }
            }
            return returnvalue;
        }

        public bool SetAccelerationStallLimitToDefault()
        {
            // Writes all ones to the CloseStallCountAcceleration word, and the readback must
            // return 0xFFFFFFFF. No live command is sent and the cached image is not changed.
            return WriteToToolEEPROM(Pulser_EEProm[EEPROM.CloseStallCountAcceleration].Location, ("FFFFFFFF"));

        }

        public ushort GetEndStallLimit()
        {
            // Defaults to the open-direction end stall limit.
            return GetOpenEndStallLimit();
        }

        /// <summary>
        /// Reads the live open end-stall limit, with 0xFFFF meaning no valid reply.
        /// </summary>
        public ushort GetOpenEndStallLimit()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETOPENSTALLCOUNTEND);
            }

            ushort value;
            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    value = 0xFFFF;
                }
            }
            else { return 0xFFFF; }
            return value;
        }

        /// <summary>
        /// Reads the live close end-stall limit. It uses the same pattern as the other getters:
        /// send only when CONNECTED, then parse hex characters 4 to 7 of the reply line.
        /// </summary>
        public ushort GetCloseEndStallLimit()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.HALLSENSORGETCLOSESTALLCOUNTEND);
            }
            ushort value;
            if (BUSMESSAGEACK)
            {
                Port.NewLine = "\r";
                try
                {
                    value = Convert.ToUInt16(Port.ReadLine().Substring(4, 4), 16);
                }
                catch
                {
                    value = 0xFFFF;
                }
            }
            else { return 0xFFFF; }
            return value;
        }

    }
}
