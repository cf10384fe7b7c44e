/*
 * Restores saved EEPROM words from an XML file into Pulser_EEProm, and turns Intel HEX text into
 * the ParsedHex record list, which is then streamed to a device bootloader over the serial Port as
 * short ASCII commands. A flashing pass fills ParsedHex through one of the Import methods, enters
 * the bootloader with ConnectToBootloader (confirmed by PingBootloader), and walks ParsedHex with
 * the HFindex field in PushBootloaderData. That walk hands each record, or each aligned run of
 * eight, to a "P" or "W" writer. The writers wait for a short reply and, on one other than
 * success, send "K" and drain the input. The methods share Port, ParsedHex, HFindex,
 * scanfordevices and PulserConnectionState, and BusBuffer gives several typed views of the same
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using PulserBus;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace PulserBus
{
    public partial class Bus
    {
        public int BaudRate = 115200;
        /// <summary>
        /// Every field starts at a fixed byte offset, so all views share the same storage and
        /// writing one rewrites the others. On a little-endian host, asLong = 0x12345678 reads back
        /// as Byte0 = 0x78, Byte3 = 0x12, asunsignedshort0 = 0x5678 and asunsignedshort1 = 0x1234.
        /// asfloat reinterprets the same 32 bits as an IEEE single rather than converting the
        /// number.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct BusBuffer
        {
            [FieldOffset(0)]
            public byte Byte0;
            [FieldOffset(1)]
            public byte Byte1;
            [FieldOffset(2)]
            public byte Byte2;
            [FieldOffset(3)]
            public byte Byte3;
            [FieldOffset(0)]
            public UInt32 asLong;
            [FieldOffset(0)]
            public Int32 asSignedLong;
            [FieldOffset(0)]
            public float asfloat;
            [FieldOffset(0)]
            public Int16 assignedshort0;
            [FieldOffset(2)]
            public Int16 assignedshort1;
            [FieldOffset(0)]
            public UInt16 asunsignedshort0;
            [FieldOffset(2)]
            public UInt16 asunsignedshort1;
            /// <summary>
            /// The date view packs the year into the low 16 bits, the month into byte 2 and the day
            /// into byte 3, so assigning asLong from a stored word splits it into those parts with
            /// no arithmetic.
            /// </summary>
            [FieldOffset(0)]
            public UInt16 asdateyear;
            [FieldOffset(2)]
            public Byte asdatemonth;
            [FieldOffset(3)]
            public Byte asdateday;
            [FieldOffset(0)]
            public uint astimebits;
            /// <summary>
            /// A C# char is two bytes, so each CharN spans its own offset and the next byte: Char0
            /// covers Byte0 and Byte1, and Char1 covers Byte1 and Byte2.
            /// </summary>
            [FieldOffset(0)]
            public char Char0;
            [FieldOffset(1)]
            public char Char1;
            [FieldOffset(2)]
            public char Char2;
            [FieldOffset(3)]
            public char Char3;
        };



        //make list of vendors to show different vendors for the customer program
        public List<Vendor> vendor = new List<Vendor>();
      
        
        //INITIALLY EXECUTED
        public int MAXPOWERCYCLECOUNT = 1;
        TimeSpan timeval = new TimeSpan();

       

        //file save
        public class XMLLog
        {
            public string SerialNumber;
            public string CustomerSerialNumber;
            public DateTime DownloadTime;
            public DateTime JobStartTime;
            public List<ShortEEPromData> PulserEEPROMList;
            public List<Statistics> PulserStatisticsList;
            public List<RealTimeLog> RealTimeLogList;
            public List<RealTimeNotes> RealTimeNotesList;
        }
        /// <summary>
        /// Shape read back by OpenEEPromXMLFile. XmlSerializer maps the public fields to elements
        /// named serialnumber and tedlist, and each tedlist entry supplies a Location and a Data
        /// word.
        /// </summary>
        public class MemoryLog
        {
            public UInt32 serialnumber;
            public List<ShortEEPromData> tedlist;
        }
        /// <summary>
        /// Returns true only when the file deserializes and every step below finishes. Any
        /// exception, from a missing file, bad XML or a Location that will not convert, is caught
        /// and gives false. Entries copied before the exception keep their new values, so a false
        /// result can still leave Pulser_EEProm partly changed.
        /// </summary>
        public bool OpenEEPromXMLFile(string filename)
        {
            bool success = false;
           
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(MemoryLog));
                //open the doc
                MemoryLog XMLLog;
                // FileMode.Open throws when the file does not exist; the using block closes the
                // stream before any entry is applied.
                using (Stream sm = new FileStream(filename, FileMode.Open))
                {
                    XMLLog = (MemoryLog)mySerializer.Deserialize(sm);
                }
                foreach (ShortEEPromData test in XMLLog.tedlist)
                {
                    // A saved Location that matches no entry is skipped. When several entries
                    // share a Location, the last match wins.
                    int index = -1;
                    for (int PEindex = 0; PEindex < Pulser_EEProm.Length; PEindex++)
                    {
                        if (Pulser_EEProm[PEindex].Location == Convert.ToInt32(test.Location))
                        {
                            index = PEindex;
                        }
                    }
                    if (index < 0)
                        continue;
                    // Only the raw 32-bit word is copied; Name, Default and the other fields of
                    // the entry stay as they were, and the float, short and byte views see the new
                    // word through the BusBuffer overlay.
                    Pulser_EEProm[index].Data.asLong = test.Data;
                    Console.WriteLine(index.ToString() + ' ' + Pulser_EEProm[index].Location.ToString() + ' ' + Pulser_EEProm[index].Data.asLong.ToString());
                }
                // The revision is read as a float from the word just restored, so this choice
                // depends on the file's contents. With an open word of 0x00C80064 on a
                // little-endian host, newer firmware copies the high half, 200, into the close
                // entry, and older firmware copies the low half, 100. Only the low half of each
                // close entry is written; its high half keeps the loaded value.
                if (Pulser_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat > 5.7930)//if after this then new motor counts
                {
                    Pulser_EEProm[(int)EEPROM.CloseAccelerationCount].Data.assignedshort0 = Pulser_EEProm[(int)EEPROM.OpenAccelerationCount].Data.assignedshort1;
                    Pulser_EEProm[(int)EEPROM.CloseStallCountAcceleration].Data.assignedshort0 = Pulser_EEProm[(int)EEPROM.OpenStallCountAcceleration].Data.assignedshort1;
                    Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Data.assignedshort0 = Pulser_EEProm[(int)EEPROM.OpenStallCountEnd].Data.assignedshort1;
                }
                else
                {
                    Pulser_EEProm[(int)EEPROM.CloseAccelerationCount].Data.assignedshort0 = Pulser_EEProm[(int)EEPROM.OpenAccelerationCount].Data.assignedshort0;
                    Pulser_EEProm[(int)EEPROM.CloseStallCountAcceleration].Data.assignedshort0 = Pulser_EEProm[(int)EEPROM.OpenStallCountAcceleration].Data.assignedshort0;
                    Pulser_EEProm[(int)EEPROM.CloseStallCountEnd].Data.assignedshort0 = Pulser_EEProm[(int)EEPROM.OpenStallCountEnd].Data.assignedshort0;
                }
                // Set only after the loop and the derived counts have both finished without
                // throwing.
                success = true;
            }
            catch
            {
            }
            return success;
        }
        public List<RealTimeLog> rtloglist = new List<RealTimeLog>();
        public List<RealTimeMemory> rtmemorylist = new List<RealTimeMemory>();
        public List<RealTimePowerCycle> rtpowercyclelist = new List<RealTimePowerCycle>();
        public List<RealTimeTime> rttimelist = new List<RealTimeTime>();
        public List<RealTimePulse> rtpulselist = new List<RealTimePulse>();
        public List<RealTimeFlow> rtflowlist = new List<RealTimeFlow>();
        public List<RealTimeTemperature> rttemperaturelist = new List<RealTimeTemperature>();
        public List<RealTimeFlowValues> rtflowvalueslist = new List<RealTimeFlowValues>();
        public List<RealTimeVoltage> rtvoltagelist = new List<RealTimeVoltage>();
        public List<RealTimeVibration> rtvibrationlist = new List<RealTimeVibration>();
        public List<RealTimeVibration3Axis> rtvibration3axislist = new List<RealTimeVibration3Axis>();
        public List<RealTimeShock> rtshocklist = new List<RealTimeShock>();
        public List<RealTimeShock3Axis> rtshock3axislist = new List<RealTimeShock3Axis>();
        public List<RealTimeGamma> rtgammalist = new List<RealTimeGamma>();
        public List<RealTimeGValues> rtgvaluelist = new List<RealTimeGValues>();
        public List<RealTimeHValues> rthvaluelist = new List<RealTimeHValues>();
        public List<RealTimeDirectionalValues> rtdirectionalvaluelist = new List<RealTimeDirectionalValues>();
        public List<RealTimePacketsReceived> rtpacketsreceivedlist = new List<RealTimePacketsReceived>();
        public List<RealTimeRotationalSpeed> rtrotationalspeedlist = new List<RealTimeRotationalSpeed>();
        public List<RealTimeRotationState> rtrotatestatelist = new List<RealTimeRotationState>();
        public List<RealTimeNotes> rtnoteslist = new List<RealTimeNotes>();
        public List<RealTimeCompleteList> rtlcompletelist = new List<RealTimeCompleteList>();


        //use enums
        //device classes
        public enum Condition
        {
            New = 0,
            Good = 1,
            Fair = 2,
            Poor = 3,
            Destroyed = 4,
            Unknown = 5,
        }
        /// <summary>
        /// Explicit values keep each member's integer stable when the enum is cast to or from int.
        /// </summary>
        public enum ConnectToPortStatus
        {
            NoPortsFound = 0,
            PIPBoxNotFound = 1,
            DeviceIsInBootloaderMode = 2,
            PIPBoxFound = 3,
            ConnectedToTool = 4,
            ExceptionWhenOpeningThePort = 5,
            SenseiFound = 6,
        }
        /// <summary>
        /// PingBootloader sets BOOTLOADER when the device replies "BOOT", and
        /// DisconnectFromBootloader keeps calling ConnectToPort until the state reads CONNECTED.
        /// </summary>
        public enum ConnectionState
        {
            NOTCONNECTED = 0,
            CONNECTED = 1,
            LOSTCONNECTION = 2,
            BOOTLOADER = 3,
            PIPBOX = 4,
            SENSEI = 5,
        }
        public enum Devices
        {
            Pulser = 0,
            Gamma = 1,
            Sensei = 2,
            All = 3,
        }
        public struct DongleVersionStruct
        {
            public float FirmwareVersion;
            public float HardwareVersion;
        }
        public enum DownloadedState
        {
            NOTDOWNLOADED = 0,
            DOWNLOADED = 1,
        }
        
        

        /// <summary>
        /// One EEPROM entry. Location is the key OpenEEPromXMLFile matches saved words against, and
        /// Data and Default are BusBuffer words, so one stored value can be read as an integer, a
        /// float, two shorts or a date.
        /// </summary>
        public struct EEPromData
        {
            public string Name;
            public BusBuffer Data;
            public int Location;
            public EEPromType Type;
            public BusBuffer Default;
            public bool Visible;
            public bool Download;
        }

        /// <summary>
        /// Records in file order, filled by ParseHexFileForBooloader and walked by
        /// PushBootloaderData. The walk may split a record in place and insert its second half, so
        /// the count can grow during a push.
        /// </summary>
        public List<hexfile> ParsedHex = new List<hexfile>();
        public List<int> PartOrder = new List<int>();




        //BOOTLOADER FUNCTIONS
        public void ImportHexFileForBootloaderFromFile(string filename)
        {
            // ReadAllLines strips line endings, so each element is one record. A missing or
            // unreadable file throws out of this method before ParsedHex is cleared.
            string[] tempgetlinesfromfile = System.IO.File.ReadAllLines(filename);

            ParseHexFileForBooloader(tempgetlinesfromfile);
        }
        public void ImportHexFileForBootloaderFromSQLResult(string sqlstringresult)
        {
            // Splitting on CRLF, CR or LF handles text with any line-ending convention. Empty
            // elements, such as the one after a trailing newline, lack ':' and are skipped by the
            // parser.
            string[] tempgetlinesfromfile = System.Text.RegularExpressions.Regex.Split(sqlstringresult, "\r\n|\r|\n");

            ParseHexFileForBooloader(tempgetlinesfromfile);
        }
        /// <summary>
        /// Parses Intel HEX records (":" count, 16-bit address, record type, data, checksum) into
        /// ParsedHex. Lines without a leading ':' are skipped. A record that is short, not hex or
        /// fails the checksum throws a FormatException. linenumber counts only records that parsed.
        /// </summary>
        public void ParseHexFileForBooloader(string[] lines)
        {
            int linenumber = 1;
            // Cleared first, so a parse that throws leaves ParsedHex holding only the records that
            // came before the bad line.
            ParsedHex.Clear();

            //tempgetlinesfromfile[55].Substring(1, 2) is telling me how many bytes are on the line
            //if its 20
            //then theres 32 bytes
            //tempgetlinesfromfile[55].Substring(3, 4) is telling me what the address for the location is 4000 is located at byte 0 of the file
            //tempgetlinesfromfile[55].Substring(7, 2) is telling me what section of memory we are dealing with
            //tempgetlinesfromfile[55].Substring(9,16) is showing us 16 bytes
            //tempgetlinesfromfile[55].Substring(25,16) is showing us 16 more bytes hence #bytes/line = 32byte (hex is 4bytes/char)
            foreach (string hexline in lines)
            {
                hexfile parsedline = new hexfile();
                // Empty lines and lines not starting with ':' are ignored rather than rejected.
                if (hexline.Length > 0 && hexline[0] == ':')
                {
                    try
                    {
                        // Characters 1-2 give the data byte count. ":10" means 16 bytes, so a
                        // 16-byte record needs at least 9 + 32 + 2 = 43 characters.
                        byte numbytes = Convert.ToByte(hexline.Substring(1, 2), 16);
                        parsedline.numbytesonline = numbytes;
                        // Characters 3-6 are the low 16 bits of the byte address. The upper bits
                        // arrive separately in a type 04 record, which PushBootloaderData turns
                        // into addressadder.
                        UInt16 address = Convert.ToUInt16(hexline.Substring(3, 4), 16);
                        parsedline.address = address;
                        // Characters 7-8 are the record type: 00 for data and 04 for an upper
                        // address, the two types PushBootloaderData acts on. Any other type is
                        // kept here but passed over there.
                        byte token = Convert.ToByte(hexline.Substring(7, 2), 16);
                        parsedline.tt = token;
                        parsedline.hex = new byte[numbytes];

                        for (int datanumber = 0; datanumber < numbytes; datanumber++)
                        {
                            // Data starts at character 9, two hex digits per byte. A line too
                            // short for its stated count makes Substring throw, and the catch
                            // below turns that into a FormatException.
                            parsedline.hex[datanumber] = Convert.ToByte(hexline.Substring(9 + (datanumber * 2), 2), 16);
                        }

                        //check sum
                        byte checksum = Convert.ToByte(hexline.Substring(hexline.Length - 2, 2), 16);
                        parsedline.checksum = checksum;
                        int testcheck = 0;
                        // Sums every byte pair from the count through the last data byte, leaving
                        // out the final two checksum characters; starting at 1 means the leading
                        // ':' is never counted.
                        for (int li = 1; li < hexline.Length - 2; li += 2)
                        {
                            byte val = Convert.ToByte(hexline.Substring(li, 2), 16);
                            testcheck += val;
                        }
                        // Takes the two's complement of the low byte of the sum. For
                        // ":0300300002337A1E" the pairs add to 226, and 255 - 226 + 1 = 30, which
                        // is 0x1E, the stated checksum.
                        testcheck = (255 - testcheck) + 1;
                        testcheck = testcheck % 256;
                        // C# % keeps the sign of the dividend, so a sum above 256 leaves a
                        // negative remainder here. A sum of 300 gives -44, and adding 256 yields
                        // 212, the correct byte.
                        if (testcheck < 0)
                            testcheck += 256;

                        parsedline.linenumber = linenumber;
                        linenumber++;

                        // A mismatch throws, and the catch rewraps it with the offending line, so
                        // no record after it is parsed.
                        if (testcheck == parsedline.checksum)
                        {
                            parsedline.checksumpassed = true;
                            ParsedHex.Add(parsedline);
                        }
                        else
                        {
                            parsedline.checksumpassed = false;
                            throw new FormatException("checksum");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A damaged record stops the import, so no image with a gap is flashed.
                        throw new FormatException("hex record is malformed or fails its checksum: " + hexline, ex);
                    }
                }
            }
        }
       
        /// <summary>
        /// Puts the device into its bootloader. It reopens Port with a 2 s read timeout, then up to
        /// ten times drains input, sends the BOOTLOADER command with its key and asks
        /// PingBootloader whether "BOOT" came back. PingBootloader closes the port on each pass, so
        /// a failed pass reopens it here and success reopens it below. On failure the port is
        /// reopened with a 500 ms timeout only if PingPort answers. Exceptions end the tries
        /// silently and count as failure.
        /// </summary>
        public bool ConnectToBootloader()
        {
            bool connected = false;
            // The caller's scanning flag is saved and scanning is turned off. It is restored here
            // only on failure; after success it stays off until DisconnectFromBootloader sets it
            // back to true.
            bool ognetworkconnect = scanfordevices;
            scanfordevices = false;
            try
            {
                Port.Close();
                Port.ReadTimeout = 2000;
                Port.Open();
                for (int trynumbers = 0; trynumbers < 10 && !connected; trynumbers++)
                {
                    Port.ReadExisting();
                    Port.Write(GlobalCommands.BOOTLOADER + Key.BOOTLOADERKEY + "\r");
                    connected = PingBootloader(Port.PortName);
                    if (!connected)
                        Port.Open();
                }
            }
            catch
            {
            }
            if (!connected)
            {
                Port.Close();
                if (PingPort(Port.PortName))
                {
                    Port.ReadTimeout = 500;
                    Port.Open();
                }
                scanfordevices = ognetworkconnect;
            }
            else
            {
                Port.Open();
            }
            return connected;
        }
        /// <summary>
        /// Calls ConnectToPort up to five times, stopping as soon as PulserConnectionState reads
        /// CONNECTED; if the state already reads CONNECTED, no call is made. Scanning is turned
        /// back on only on success, so a failed disconnect leaves it off.
        /// </summary>
        public bool DisconnectFromBootloader()
        {
            for (int trynumbers = 0; trynumbers < 5 && PulserConnectionState != ConnectionState.CONNECTED; trynumbers++)
            {
                ConnectToPort();
            }
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                scanfordevices = true;
            }
            return PulserConnectionState == ConnectionState.CONNECTED;
        }
        /// <summary>
        /// Sends a "P" frame with address 0, count 02, then 04 and the 16-bit target as hex, and
        /// reports whether the device replied 'G'.
        /// </summary>
        public bool ChangeGotoAddressBootload(int address)
        {
            bool changepcsuccess = false;
            int checksum = 0;

            string writeaddressdata = "P";
            writeaddressdata += ((0).ToString("X6"));
            writeaddressdata += ((2).ToString("X2"));
            writeaddressdata += ((4).ToString("X2"));
            // An address above 0xFFFF prints more than four digits and pushes every later field
            // along, so the target must fit in 16 bits.
            writeaddressdata += (address).ToString("X4");
            writeaddressdata += (0).ToString("X6");
            // Adds each hex pair after 'P' into a plain sum modulo 256, unlike the
            // two's-complement HEX checksum. For address 0x0200 the body is
            // "P00000002040200000000"; its pairs add to 2 + 4 + 2 = 8, so "08" and CR follow.
            for (int e = 1; e < writeaddressdata.Length - 1; e += 2)
            {
                checksum += Convert.ToInt16(writeaddressdata.Substring(e, 2), 16);
            }
            //calc checksum
            writeaddressdata += ((checksum % 256).ToString("X2"));
            writeaddressdata += "\r";
            char[] writeaddressdataarray = writeaddressdata.ToCharArray();

            try
            {
                // The first 9 characters (the command letter, the six address digits and one count
                // pair) go out with their own CR. The rest follows in 6-character chunks, each
                // with a 20 ms pause before it and a CR after it. In the example the chunks are
                // "040200", "000000" and finally "08\r", whose CR is followed by one more.
                Port.Write(writeaddressdataarray, 0, 9);
                Port.Write("\r");
               
                
                for (int writepartialtries = 9; writepartialtries < writeaddressdataarray.Length; writepartialtries += 6)
                {

                    System.Threading.Thread.Sleep(20);
                    if (writepartialtries < writeaddressdataarray.Length - 6)
                    {
                        Port.Write(writeaddressdataarray, writepartialtries, 6);
                        Port.Write("\r");
                    }
                    else
                    {
                        Port.Write(writeaddressdataarray, writepartialtries, writeaddressdataarray.Length - writepartialtries);
                        Port.Write("\r");

                    }
                }

                // After 100 ms, polls every 20 ms for up to 100 rounds, about 2 s, until at least
                // two reply bytes are waiting, then reads whatever has arrived.
                System.Threading.Thread.Sleep(100);
                int temp;
                for (temp = 0; temp < 100; temp++)
                {
                    if (Port.BytesToRead >= 2)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(20);
                }
                // A reply containing 'G' is the only success. No reply, 'N' or anything else sends
                // "K" and CR, drains the input and returns false.
                string resp = Port.ReadExisting();
                if (resp.Length == 0)
                {
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else if (resp.Contains('G'))
                {
                    changepcsuccess = true;
                }
                else if (resp.Contains('N'))
                {
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else
                {
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
            }
            catch
            {
                // If a write or read throws, the same "K" reset is tried, and a failure of that
                // too is ignored.
                try
                {
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadLine();
                }
                catch
                {
                }
            }

            return changepcsuccess;

        }
        /// <summary>
        /// Streams ParsedHex to the bootloader from the start. Each pass sends eight aligned
        /// records as one "W" frame, sends one data record as a "P" frame, records an upper
        /// address, or skips a record. A failed write leaves HFindex in place, so the same record
        /// is retried; after 16 failures in a row the loop stops. Every success resets attempts, so
        /// a run that reaches the end returns true. An empty ParsedHex also returns true, with
        /// nothing sent.
        /// </summary>
        public bool PushBootloaderData()
        {
            // Upper 16 address bits, as a byte offset, taken from the latest type 04 record; zero
            // until one is seen.
            uint addressadder = 0;
            int attempts = 0;
            bool success = false;
            // Stale input is drained so the first reply read by a writer belongs to this push.
            if (Port.BytesToRead > 0)
                Port.ReadExisting();
            // HFindex is a Bus field rather than a local, so the position reached stays on the
            // object after this returns.
            HFindex = 0;
            while (HFindex < ParsedHex.Count && attempts < 16)
            {
                // The eight records, each 16 bytes and contiguous from a 64-unit row boundary, go
                // out together; success advances HFindex by 8.
                if (ConsecutiveAddressAnd16BytesBootloader(HFindex) == true)
                {
                    hexfile[] hflist = new hexfile[8];
                    for (int i = 0; i < 8; i++)
                    {
                        hflist[i] = ParsedHex[HFindex + i];
                    }
                    if (WriteConsecutiveLinesBootloader(hflist, addressadder))
                    {
                        HFindex += 8;
                        attempts = 0;
                    }
                    else
                    {
                        attempts++;
                    }

                }
                else if (ParsedHex[HFindex].tt == 0)
                {
                    // Data records whose absolute address lies from 0x200 through 0x1FFC are
                    // passed over and never written. WriteConsecutiveLinesBootloader skips the
                    // same range but excludes 0x1FFC itself.
                    if (ParsedHex[HFindex].address + addressadder <= 0x1FFC && ParsedHex[HFindex].address + addressadder >= 0x200)
                    {
                        HFindex++;
                        continue;
                    }
                    //boundary condition will be dealt here
                    uint addressrow = ((ParsedHex[HFindex].address + addressadder) / 2) % 64; 
                    int endloc = ParsedHex[HFindex].numbytesonline / 2;
                    if (addressrow + endloc > 64)
                    {
                        hexfile firsthalf = ParsedHex[HFindex];
                        hexfile secondhalf = ParsedHex[HFindex];
                        firsthalf.numbytesonline = (byte)((64 - addressrow) * 2);
                        secondhalf.numbytesonline = (byte)(ParsedHex[HFindex].numbytesonline - firsthalf.numbytesonline);
                        // Continuing that example, the first part keeps (64 - 60) * 2 = 8 bytes at
                        // 0x0478, and the second gets the other 8 bytes at 0x0480, which starts
                        // the next row.
                        secondhalf.address = (ushort)(firsthalf.address + firsthalf.numbytesonline);
                        secondhalf.hex = new byte[secondhalf.numbytesonline];
                        for (int newhexindex = 0, oldhexindex = firsthalf.numbytesonline; newhexindex < secondhalf.numbytesonline; newhexindex++, oldhexindex++)
                        {
                            secondhalf.hex[newhexindex] = ParsedHex[HFindex].hex[oldhexindex];
                        }
                        // The first part replaces the record and is written on this pass. The
                        // second part is inserted next and handled on the following pass, so
                        // ParsedHex grows by one for each split.
                        ParsedHex[HFindex] = firsthalf;
                        ParsedHex.Insert(HFindex + 1, secondhalf);
                    }

                    // Addresses at or above 0xF80000 go to the configuration writer, which sends
                    // two bytes per group; lower addresses go to the program-memory writer, which
                    // sends three.
                    if (addressadder >= 0xF80000)
                    {
                        if (PartialWriteConfigurationBootloader(ParsedHex[HFindex], addressadder))
                        {
                            HFindex++;
                            attempts = 0;
                        }
                        else
                        {
                            attempts++;
                        }
                    }
                    else
                    {
                        if (PartialWriteProgramMemoryBootloader(ParsedHex[HFindex], addressadder))
                        {
                            HFindex++;
                            attempts = 0;
                        }
                        else
                        {
                            attempts++;
                        }
                    }

                }
                else if (ParsedHex[HFindex].tt == 4)
                {
                    // The two data bytes form the upper 16 bits of a 32-bit byte address. A type
                    // 04 record with data 00 F8 gives 0xF8 * 65536 = 0xF80000, which sends later
                    // data records to the configuration writer.
                    addressadder = (ParsedHex[HFindex].hex[0] * 256u + ParsedHex[HFindex].hex[1]) * 65536u;
                    HFindex++;
                }
                else
                {
                    // Other record types, such as 01, advance without writing.
                    HFindex++;
                    continue;
                }
            }
            // attempts ends at 0 when every record was handled and at 16 when the loop gave up, so
            // this test separates the two outcomes.
            if (attempts < 10)
            {
                success = true;
            }

            return success;
        }
        /// <summary>
        /// Sends "R", the byte address halved as six hex digits, and CR; for example, 0x1000
        /// becomes "R000800". It waits up to 200 rounds of 10 ms for 192 bytes. ReadLine then
        /// returns the text up to the port's newline, or throws TimeoutException if none arrives
        /// within ReadTimeout.
        /// </summary>
        public string ReadBootloader(UInt32 address)
        {
            if (Port.BytesToRead > 0)
                Port.ReadExisting();
            string resultreadstring = "R";

            resultreadstring += (address / 2).ToString("X6");
            resultreadstring += '\r';
            Port.Write(resultreadstring);
            int attempts = 0;
            while (Port.BytesToRead < 192 && attempts < 200)
            {
                attempts++;
                System.Threading.Thread.Sleep(10);
            }
            return Port.ReadLine();
        }
        /// <summary>
        /// Builds a "W" write from hf using the device's readback to fill the rest of the row. Each
        /// 4-byte group goes out as three bytes, high first, and the fourth (phantom) byte is
        /// dropped.
        /// </summary>
        public void ReadAndWriteBootloader(hexfile hf, int hfindex)
        {
            // The readback uses hf.address alone, without addressadder, and an empty reply ends
            // the method without writing.
            string compareresult = ReadBootloader(hf.address);
            if (compareresult.Length == 0)
                return;
            string writestringp = "W";
            writestringp += ((hf.address / 2).ToString("X6"));

            // Data bytes come from ParsedHex[hfindex] while the count comes from
            // hf.numbytesonline, so both must describe the same record.
            for (int i = 0; i < hf.numbytesonline; i += 4)
            {
                string writehexstring = "";
                writehexstring = (ParsedHex[hfindex].hex[i + 2].ToString("X2"));
                writehexstring += (ParsedHex[hfindex].hex[i + 1].ToString("X2"));
                writehexstring += (ParsedHex[hfindex].hex[i].ToString("X2"));
                writestringp += writehexstring;
            }
            // writestringp.Length - 7 is the number of data characters just added after the
            // 7-character header, so the readback from that offset onward fills the rest of the
            // row. For 16 bytes, four groups give 24 characters, and the readback from character
            // 24 on is appended. A shorter readback throws ArgumentOutOfRangeException.
            writestringp += compareresult.Substring(writestringp.Length - 7);
            writestringp += '\r';

            char[] writestring = writestringp.ToCharArray();
            // The 7-character header goes out without a CR, then 8-character chunks follow, each
            // with a 20 ms pause before it and a CR after it.
            Port.Write(writestring, 0, 7);
            for (int i = 7; i < writestring.Length; i += 8)
            {

                System.Threading.Thread.Sleep(20);
                if (i < writestring.Length - 8)
                {
                    Port.Write(writestring, i, 8);
                    Port.Write("\r");
                }
                else
                {
                    Port.Write(writestring, i, writestring.Length - i);
                    Port.Write("\r");
                }

            }
            // One reply byte is read. ReadByte waits up to ReadTimeout, and a timeout or other
            // error is caught and ignored.
            try
            {
                int response = Port.ReadByte();
                if (response == '1')
                {
                    hfindex++;
                }
                else
                {
                    hfindex = hfindex;
                }
            }
            catch
            {
                hfindex = hfindex;
            }
        }
        /// <summary>
        /// Sends one data record as "P", six hex digits of the unit address, the count of four-byte
        /// groups, their data and a checksum, and returns true only on a 'G' reply. Unit addresses
        /// 0 and 2 are skipped and reported as success without sending anything; byte address
        /// 0x0004, for example, lands on unit 2.
        /// </summary>
        public bool PartialWriteProgramMemoryBootloader(hexfile hf, uint addressadder)
        {
            bool changepcsuccess = false;
            int checksum = 0;
            string writepartialstring = "P";
            if ((hf.address + addressadder) / 2 == 0 || (hf.address + addressadder) / 2 == 2)
            {
                return true;
            }
            writepartialstring += ((hf.address + addressadder) / 2).ToString("X6");
            writepartialstring += (hf.numbytesonline / 4).ToString("X2");

            // Each four-byte group sends bytes 2, 1 and 0, highest first, and drops byte 3. A
            // 16-byte record therefore gives count "04" and 24 data characters.
            for (int i = 0; i < hf.numbytesonline; i += 4)
            {
                string hexval = "";
                hexval = (hf.hex[i + 2].ToString("X2"));
                hexval += (hf.hex[i + 1].ToString("X2"));
                hexval += (hf.hex[i].ToString("X2"));
                writepartialstring += hexval;
            }
            // The checksum is the sum of every pair after 'P', modulo 256; a sum of 0x1F3 sends
            // "F3".
            for (int i = 1; i < writepartialstring.Length; i += 2)
            {
                checksum += Convert.ToInt16(writepartialstring.Substring(i, 2), 16);
            }
            writepartialstring += ((checksum % 256).ToString("X2"));

            writepartialstring += "\r";

            char[] writepartialstringarray = writepartialstring.ToCharArray();
            try
            {
                // Uses the same chunking as ChangeGotoAddressBootload: 9 characters and a CR, then
                // 6-character chunks with a CR and a 20 ms pause each.
                Port.Write(writepartialstringarray, 0, 9);
                Port.Write("\r");
                for (int writepartialtries = 9; writepartialtries < writepartialstringarray.Length; writepartialtries += 6)
                {

                    System.Threading.Thread.Sleep(20);
                    if (writepartialtries < writepartialstringarray.Length - 6)
                    {
                        Port.Write(writepartialstringarray, writepartialtries, 6);
                        Port.Write("\r");
                    }
                    else
                    {
                        Port.Write(writepartialstringarray, writepartialtries, writepartialstringarray.Length - writepartialtries);
                        Port.Write("\r");

                    }
                }

                // Waits up to about 2 s for two reply bytes. Only 'G' counts as success; every
                // other outcome sends the "K" reset and drains input.
                int temp = 0;
                for (temp = 0; temp < 100; temp++)
                {
                    if (Port.BytesToRead >= 2)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(20);
                }
                string resp = Port.ReadExisting();
                if (resp.Length == 0)
                {
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else if (resp.Contains('G'))
                {
                    changepcsuccess = true;
                }
                else if (resp.Contains('N'))
                {
                    //make sure its clean before setting the device address
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else
                {
                    //make sure its clean before setting the device address
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
            }
            catch
            {
                try
                {
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadLine();
                }
                catch
                {
                }
            }
            return changepcsuccess;
        }
        /// <summary>
        /// Builds the same "P" frame as the program-memory writer, with no address skip, but sends
        /// only bytes 1 and 0 of each four-byte group, highest first; bytes CF FF 00 00 go out as
        /// "FFCF". The count field is still numbytesonline / 4, one per two-byte value sent.
        /// </summary>
        public bool PartialWriteConfigurationBootloader(hexfile hf, uint addressadder)
        {
            bool changepcsuccess = false;
            int checksum = 0;
            string writepartialstring = "P";
            writepartialstring += ((addressadder + hf.address) / 2).ToString("X6");
            writepartialstring += (hf.numbytesonline / 4).ToString("X2");

            for (int i = 0; i < hf.numbytesonline; i += 4)
            {
                string hexval = "";
                hexval = (hf.hex[i + 1].ToString("X2"));
                hexval += (hf.hex[i].ToString("X2"));
                writepartialstring += hexval;
            }
            for (int i = 1; i < writepartialstring.Length; i += 2)
            {
                checksum += Convert.ToInt16(writepartialstring.Substring(i, 2), 16);
            }
            writepartialstring += ((checksum % 256).ToString("X2"));

            writepartialstring += "\r";

            char[] writepartialstringarray = writepartialstring.ToCharArray();
            try
            {
                Port.Write(writepartialstringarray, 0, 9);
                Port.Write("\r");
                for (int writepartialtries = 9; writepartialtries < writepartialstringarray.Length; writepartialtries += 6)
                {

                    System.Threading.Thread.Sleep(20);
                    if (writepartialtries < writepartialstringarray.Length - 6)
                    {
                        Port.Write(writepartialstringarray, writepartialtries, 6);
                        Port.Write("\r");
                    }
                    else
                    {
                        Port.Write(writepartialstringarray, writepartialtries, writepartialstringarray.Length - writepartialtries);
                        Port.Write("\r");

                    }
                }

                int temp;
                for (temp = 0; temp < 100; temp++)
                {
                    if (Port.BytesToRead >= 2)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(20);
                }
                // Here both 'G' and 'N' replies return true; after 'N', the "K" reset is sent and
                // the input drained first.
                string resp = Port.ReadExisting();
                if (resp.Length == 0)
                {
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else if (resp.Contains('G'))
                {
                    changepcsuccess = true;
                }
                else if (resp.Contains('N'))
                {
                    //make sure its clean before setting the device address
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                    changepcsuccess = true;
                }
                else
                {
                    //make sure its clean before setting the device address
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
            }
            catch
            {
                try
                {
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadLine();
                }
                catch
                {
                }
            }
            return changepcsuccess;
        }
        /// <summary>
        /// Sends eight 16-byte records as one "W" frame: six hex digits of the unit address, 32
        /// three-byte groups as 192 hex characters, and a sum-modulo-256 checksum. A start address
        /// from 0x200 up to, but not including, 0x1FFC returns true without sending.
        /// </summary>
        public bool WriteConsecutiveLinesBootloader(hexfile[] hf, uint addressadder)
        {
            bool changepcsuccess = false;
            int checksum = 0;
            if (hf[0].address + addressadder < 0x1FFC && hf[0].address + addressadder >= 0x200)
            {
                return changepcsuccess = true;
            }
            string writepartialstring = "W";
            writepartialstring += ((hf[0].address + addressadder) / 2).ToString("X6");

            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < hf[i].numbytesonline; j += 4)
                {
                    string hexval = "";
                    hexval = (hf[i].hex[j + 2].ToString("X2"));
                    hexval += (hf[i].hex[j + 1].ToString("X2"));
                    hexval += (hf[i].hex[j].ToString("X2"));
                    writepartialstring += hexval;
                }
            }
            // The bound Length - 1 still reaches the last data pair: the frame before the checksum
            // is 1 + 6 + 192 = 199 characters, and the final pair starts at 197.
            for (int i = 1; i < writepartialstring.Length - 1; i += 2)
            {
                checksum += Convert.ToInt16(writepartialstring.Substring(i, 2), 16);
            }
            writepartialstring += ((checksum % 256).ToString("X2"));
            writepartialstring += "\r";


            try
            {
                char[] writepartialstringarray = writepartialstring.ToCharArray();
                // Unlike the "P" writers, this sends the 7-character header with no CR of its own;
                // 6-character chunks, each with a CR, follow at 20 ms intervals.
                Port.Write(writepartialstringarray, 0, 7);
                for (int writepartialtries = 7; writepartialtries < writepartialstringarray.Length; writepartialtries += 6)
                {

                    System.Threading.Thread.Sleep(20);
                    if (writepartialtries < writepartialstringarray.Length - 6)
                    {
                        Port.Write(writepartialstringarray, writepartialtries, 6);
                        Port.Write("\r");
                    }
                    else
                    {
                        Port.Write(writepartialstringarray, writepartialtries, writepartialstringarray.Length - writepartialtries);
                        Port.Write("\r");

                    }
                }

                int temp;
                for (temp = 0; temp < 100; temp++)
                {
                    if (Port.BytesToRead >= 2)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(20);
                }
                string resp = Port.ReadExisting();
                if (resp.Length == 0)
                {
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else if (resp.Contains('G'))
                {
                    changepcsuccess = true;
                }
                else if (resp.Contains('N'))
                {
                    //make sure its clean before setting the device address
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else
                {
                    //make sure its clean before setting the device address
                    Port.Write("K");
                    Port.Write("\r");
                    System.Threading.Thread.Sleep(100);
                    Port.ReadExisting();
                }
            }
            catch
            {
                // A throw here only drains pending input; no "K" reset is sent, unlike in the
                // other writers.
                if (Port.BytesToRead > 0)
                    Port.ReadExisting();
            }
            return changepcsuccess;
        }
        /// <summary>
        /// Returns true only when eight records from index exist, each is a 16-byte type 00 record,
        /// their addresses rise by 16 bytes each, and the first starts a 64-unit row. Records at
        /// 0x0480 through 0x04F0 qualify, since 0x0480 / 2 = 576 is a multiple of 64; the same run
        /// from 0x0478 does not. Only the low 16 address bits are compared, and since addressadder
        /// is always a multiple of 65536, adding it cannot change the row position.
        /// </summary>
        public bool ConsecutiveAddressAnd16BytesBootloader(int index)
        {
            // Fewer than index + 8 records means there is no run of eight; returning early keeps
            // the lookups below inside the list.
            if (ParsedHex.Count < index + 7 + 1)
            {
                return false;
            }
            uint l1 = ParsedHex[index + 0].address;
            uint l2 = ParsedHex[index + 1].address;
            uint l3 = ParsedHex[index + 2].address;
            uint l4 = ParsedHex[index + 3].address;
            uint l5 = ParsedHex[index + 4].address;
            uint l6 = ParsedHex[index + 5].address;
            uint l7 = ParsedHex[index + 6].address;
            uint l8 = ParsedHex[index + 7].address;
            if (l1 == l2 - 16 && l1 == l3 - 32 && l1 == l4 - 48 && l1 == l5 - 64 && l1 == l6 - 80 && l1 == l7 - 96 && l1 == l8 - 112)
            {
                if (ParsedHex[index + 0].numbytesonline == 16 && ParsedHex[index + 1].numbytesonline == 16 && ParsedHex[index + 2].numbytesonline == 16 && ParsedHex[index + 3].numbytesonline == 16 && ParsedHex[index + 4].numbytesonline == 16 && ParsedHex[index + 5].numbytesonline == 16 && ParsedHex[index + 6].numbytesonline == 16 && ParsedHex[index + 7].numbytesonline == 16)
                {
                    if (ParsedHex[index + 0].tt == 0 && ParsedHex[index + 1].tt == 0 && ParsedHex[index + 2].tt == 0 && ParsedHex[index + 3].tt == 0 && ParsedHex[index + 4].tt == 0 && ParsedHex[index + 5].tt == 0 && ParsedHex[index + 6].tt == 0 && ParsedHex[index + 7].tt == 0)
                    {
                        if ((uint)((l1 / 2) % 64) == 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return false;
        }
        public void BootProgramBootloader()
        {
            // Sent bare, without the CR that ends the other commands, and no reply is awaited.
            Port.Write("Q");
        }
        /// <summary>
        /// Sends "M" and CR, and returns true only if the reply contains "BOOT", in which case it
        /// sets PulserConnectionState to BOOTLOADER. It opens the port if needed, waits 100 ms,
        /// then polls up to 100 rounds of 10 ms for four bytes. The port is closed before returning
        /// unless an exception skipped that step, so callers reopen it before the next write.
        /// </summary>
        public bool PingBootloader(string portname)
        {
            bool test = false;
            try
            {
                if (Port.IsOpen == false)
                    Port.Open();
                System.Threading.Thread.Sleep(100);
                Port.Write("M\r");
                int temp;
                for (temp = 0; temp < 100; temp++)
                {
                    if (Port.BytesToRead >= 4)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(10);
                }
                string resp = Port.ReadExisting();
                if (resp.Length > 0)
                {
                    if (resp.Contains("BOOT"))
                    {

                        PulserConnectionState = ConnectionState.BOOTLOADER;
                        test = true;
                    }
                    else if (resp.Contains("#"))
                    {
                    }
                    else
                    {
                        // A reply that neither contains "BOOT" nor contains "#" gets the "K" reset
                        // and a drain. A "#" reply is left as it is, and both cases return false.
                        Port.Write("K");
                        Port.Write("\r");
                        System.Threading.Thread.Sleep(100);
                        Port.ReadExisting();
                    }
                }

                Port.Close();
            }
            catch
            {
                //whatever im just making sure I dont crash, I am not sure yet
            }
            return test;
        }
        /// <summary>
        /// Reads one EEPROM word through the bootloader with "S", a six-digit address, "02" and CR.
        /// The address is 0x7FF000 plus four per location, so location 5 sends "S7FF01402". Up to
        /// three tries each wait 100 ms, then up to about 2 s for eight characters, and parse the
        /// first eight as hex. The result is 0 when every try fails, the same as a stored zero, and
        /// the port is left open.
        /// </summary>
        public UInt32 ReadEEPROMFromBootloader(int location)
        {
            UInt32 ans = 0;
            try
            {
                string readcommand = "S";
                UInt32 temploc = 0x7FF000 + (UInt32)location * 4;
                readcommand += temploc.ToString("X6");
                readcommand += "02";
                readcommand += '\r';
                if (Port.IsOpen == false)
                {
                    Port.Open();
                }
                // Stale input is discarded so the first eight characters read belong to this
                // request.
                Port.ReadExisting();
                bool success = false;
                for (int i = 0; i < 3 && !success; i++)
                {
                    Port.Write(readcommand);

                    System.Threading.Thread.Sleep(100);
                    for (int temp = 0; temp < 100; temp++)
                    {
                        if (Port.BytesToRead >= 8)
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(20);
                    }
                    try
                    {
                        // A short or non-hex reply throws inside this try and moves on to the next
                        // attempt; ReadExisting consumes the whole reply either way.
                        ans = Convert.ToUInt32(Port.ReadExisting().Substring(0, 8), 16);
                        success = true;
                    }
                    catch
                    {

                    }

                }
            }
            catch
            {
            }
            return ans;
        }

    }
}
