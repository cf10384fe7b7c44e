/*
 * Defines the Bus class's shared record types, its settings and realtime log lists, and the serial
 * routines that talk to a device bootloader. Flashing runs through PushBootloaderData. It walks
 * the ParsedHex records in order, keeps the upper address taken from type 4 records, and hands
 * each data record, or each aligned run of eight records, to one of the write routines. Each write
 * routine encodes its record as an ASCII command with a hex payload and a one-byte sum checksum.
 * It sends the command over Port in short pieces separated by carriage returns, then polls for a
 * reply and counts a reply containing 'G' as accepted. Other replies are followed by "K" plus a
 * carriage return and a drain of the input, so these routines expect no other traffic on Port
 * while they run.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Serialization;

namespace RenreTix
{
    public partial class Bus
    {
        /// <summary>
        /// Static, so every Bus instance shares this one vendor list.
        /// </summary>
        public static List<Vendor> vendor = new List<Vendor>();
        #region enumeration & structs

        /// <summary>
        /// In the code shown, only PingBootloader assigns one of these values, setting
        /// MetatronConnectionState to BOOTLOADER.
        /// </summary>
        public enum ConnectionState
        {
            NOTCONNECTED,
            CONNECTED,
            LOSTCONNECTION,
            BOOTLOADER,
            MIPBOX,
            NOTPRESENT // no port yet: SendDirectBusCommand connects first
        }

        public enum DownloadedState
        {
            NOTDOWNLOADED,
            DOWNLOADED
        }

        public enum MetatronBaudRates
        {
            Baud_2400,
            Baud_4800,
            Baud_9600,
            Baud_115200,
            Baud_460800 // code B4: no value given; the next code after B3, used before the bulk EEPROM read
        }

        public enum ConnectToPortStatus
        {
            NoPortsFound,
            PIPBoxNotFound,
            DeviceIsInBootloaderMode,
            PIPBoxFound,
            ConnectedToTool,
            ExceptionWhenOpeningThePort
        }

        public enum EEPromType
        {
            Float,
            FirmwareFloat,
            HardwareFloat,
            Scientific,
            Date,
            UnSignedLong,
            UnSignedLongHex,
            UnSignedInt,
            SignedInt,
            UnSignedChar,
            ASCII,
            Year,
            energy_mAs,
            energy_As,
            energy_Amin,
            energy_Ah,
            energy_J,
            Time,
            DeviceType,
            Boolean,
            ElapsedTime,
            EnabledDisabled,
            Axes,
            VendorId,
            Temperature_Celsius,
            Temperature_Fahrenheit,
            TensorString
        }

        public delegate void PingTimerDelegate(bool enable);

        public struct RealTimeAngleValues
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public float Inclination;
            public float Azimuth;
            public float TotalGravityField;
            public float TotalMagneticField;
            public float GravityToolface;
            public float MagneticToolface;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeCompleteList
        {
            public int index;
            public byte powercycle;
            public DateTime timestamp;
            public string type;
            public string message;
        }

        public struct RealTimeDirectionalValues
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public float GX;
            public float GY;
            public float GZ;
            public float HX;
            public float HY;
            public float HZ;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeFlow
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public byte flowstate;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeFlowValues
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public ushort variancex;
            public ushort variancey;
            public ushort variancez;
            public ushort variancetotal;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeGValues
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public float GX;
            public float GY;
            public float GZ;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeGamma
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public float gammapersecond;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeHValues
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public float HX;
            public float HY;
            public float HZ;
            public byte checksum;
            public bool checksumcorrect;
        }

        /// <summary>
        /// UploadTime is nullable, so a log entry can carry no upload time at all, while
        /// ConnectionTime always holds a value (DateTime.MinValue by default).
        /// </summary>
        public struct RealTimeLog
        {
            public uint ID;
            public byte second;
            public byte memorytype;
            public string message;
            public byte checksum;
            public DateTime logtime;
            public byte powercycle;
            public bool checksumcorrect;
            public int serialnumber;       // associated serial number for this realtime log
            public DateTime ConnectionTime;
            public DateTime? UploadTime;
            public int EraseId;
        }

        /// <summary>
        /// A class rather than a struct, so copies share one tedlist reference. tedlist stays null
        /// until something assigns it.
        /// </summary>
        public class MemoryLog
        {
            public uint serialnumber;
            public List<ShortEEPromData> tedlist;
        }

        public struct RealTimeMemory
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public int code;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeNotes
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public string notes;
        }

        public struct RealTimePacketsReceived
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public int PacketsReceived;
            public byte checksum;
            public bool checksumcorrect;

        }

        public struct RealTimePowerCycle
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public int code;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimePulse
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public short energyinpulse;
            public short timetoopen;
            public short timetoclose;
            public short pulsewidth;
            public float batteryvoltagemax;
            public float batteryvoltagemin;
            public ushort imaxopen;
            public ushort imaxclose;
            public bool didnotclose;
            public bool didnotopen;
            public bool pulsewidtherror;

            public bool homepulse;
            public bool throatclearpulse;
            public bool servosweeppulse;

            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeRotationState
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public byte rotatestate;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeRotationalSpeed
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public float RotationalSpeed;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeShock
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public int shockaxial20G;
            public int shocklateral20G;
            public int shockaxial10G;
            public int shocklateral10G;
            public float peakpositiveaxial;
            public float peakpositivelateral;
            public float peaknegativeaxial;
            public float peaknegativelateral;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeTemperature
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public float temperature;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeTime
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public int code;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeVibration
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public float vibaxial;
            public float viblateral;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct RealTimeVoltage
        {
            public uint ID;
            public byte powercycle;
            public DateTime logtime;
            public float batteryvoltage;
            public byte checksum;
            public bool checksumcorrect;
        }

        public struct ShockAndVibe
        {
            public float vibrationaxial;
            public float vibrationlateral;
            public float vibrationtotal;
            public float shock10axial;
            public float shock10lateral;
            public float shock20axial;
            public float shock20lateral;
            public float peakpaxial;
            public float peaknaxial;
            public float peakplateral;
            public float peaknlateral;
        }

        /// <summary>
        /// Has the same fields as EEPromDataShort below. MemoryLog holds this type, while XMLLog's
        /// MetatronEEPROMList holds the other, so values moving between them must be copied field
        /// by field.
        /// </summary>
        public struct ShortEEPromData
        {
            public string Name;
            public uint Data;
            public int Location;
        }

        /// <summary>
        /// Data and Default are four-byte BusBuffer unions, so one entry can be read as an integer,
        /// float, date or bytes depending on which view the caller picks.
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

        public struct EEPromDataShort
        {
            public string Name;
            public uint Data;
            public int Location;
        }
        #region xmllog
        /// <summary>
        /// Every list field starts null until assigned, so code filling an XMLLog must create the
        /// lists first.
        /// </summary>
        public class XMLLog
        {
            public string SerialNumber;
            public string CustomerSerialNumber;
            public System.DateTime DownloadTime;
            public System.DateTime JobStartTime;
            public List<EEPromDataShort> MetatronEEPROMList;
            public List<Statistics> MetatronStatisticsList;
            public List<RealTimeLog> RealTimeLogList;
            public List<RealTimeNotes> RealTimeNotesList;
        }

        /// <summary>
        /// Explicit layout stacks all views on the same four bytes, so writing any field changes
        /// what the others read. For example, setting asLong = 0x12345678 gives Byte0 = 0x78, Byte3
        /// = 0x12, asunsignedshort0 = 0x5678 and asunsignedshort1 = 0x1234 on a little-endian
        /// machine.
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
            /// <summary>
            /// The signed and unsigned short pairs split the buffer into a low half (bytes 0–1) and
            /// a high half (bytes 2–3).
            /// </summary>
            [FieldOffset(0)]
            public Int16 assignedshort0;
            [FieldOffset(2)]
            public Int16 assignedshort1;
            [FieldOffset(0)]
            public UInt16 asunsignedshort0;
            [FieldOffset(2)]
            public UInt16 asunsignedshort1;
            /// <summary>
            /// The date view uses bytes 0–1 for the year, byte 2 for the month and byte 3 for the
            /// day, so the year overlaps asunsignedshort0 and the month and day overlap
            /// asunsignedshort1.
            /// </summary>
            [FieldOffset(0)]
            public ushort asdateyear;
            [FieldOffset(2)]
            public byte asdatemonth;
            [FieldOffset(3)]
            public byte asdateday;
            /// <summary>
            /// A C# char is two bytes wide, so Char0 spans Byte0 and Byte1, and neighbouring Char
            /// fields overlap each other by one byte.
            /// </summary>
            [FieldOffset(0)]
            public char Char0;
            [FieldOffset(1)]
            public char Char1;
            [FieldOffset(2)]
            public char Char2;
            [FieldOffset(3)]
            public char Char3;
        }

        #endregion
        #endregion

        public int USBBaudRate = 115200;
        public int ToolBaudRate = 2400;

        public bool scanfordevices = true;

        /// <summary>
        /// Resolved once, when the instance is constructed.
        /// </summary>
        public string defaultpath =
            Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public string companypath = "\\Contoso\\";
        public string oldreportpath = "Metatron Files\\";
        public string jobfileext = ".rmf";
        public int MAXPOWERCYCLECOUNT = 1; //for the tool data log so this data will not override itself

        private TimeSpan timeval = new TimeSpan(0, 0, 0);

        /// <summary>
        /// One public list per realtime record type, owned by this instance. Any caller can add to
        /// or clear them, so they are not tied to one connection unless the caller clears them.
        /// </summary>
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
        public List<RealTimeShock> rtshocklist = new List<RealTimeShock>();
        public List<RealTimeGamma> rtgammalist = new List<RealTimeGamma>();

        public List<RealTimeGValues> rtgvaluelist = new List<RealTimeGValues>();
        public List<RealTimeHValues> rthvaluelist = new List<RealTimeHValues>();
        public List<RealTimeDirectionalValues> rtdirectionalvaluelist =
            new List<RealTimeDirectionalValues>();

        public List<RealTimeAngleValues> rtanglevaluelist = new List<RealTimeAngleValues>();
        public List<RealTimePacketsReceived> rtpacketsreceivedlist =
            new List<RealTimePacketsReceived>();

        public List<RealTimeRotationalSpeed> rtrotationalspeedlist =
            new List<RealTimeRotationalSpeed>();

        public List<RealTimeRotationState> rtrotatestatelist = new List<RealTimeRotationState>();
        public List<RealTimeNotes> rtnoteslist = new List<RealTimeNotes>();
        public List<RealTimeCompleteList> rtlcompletelist = new List<RealTimeCompleteList>();

        /// <summary>
        /// PushBootloaderData reads these records in order and may split an entry in place,
        /// inserting the second half after it. After a push the list can hold more entries than
        /// before.
        /// </summary>
        public List<hexfile> ParsedHex = new List<hexfile>();

        /// <summary>
        /// Sends a "P" command whose fixed fields hold the given address, and returns true only
        /// when the reply contains 'G'. On any other reply, on no reply, or on a port error, it
        /// tries to send "K" and a carriage return and discard the input, and returns false.
        /// </summary>
        public bool ChangeGotoAddressBootload(int address)
        {
            bool success = false;

            int checksum = 0;

            string assembled = "P"; //sends a complete block line

            // The frame is "P", six zero digits, "02", "04", the address as four hex digits when
            // it is at most 0xFFFF, then six more zero digits: 21 characters before the checksum.
            assembled =
                assembled +
                0.ToString("X6") + 0x02.ToString("X2") +
                0x04.ToString("X2") + address.ToString("X4") +
                0.ToString("X6");
            // Adds each two-digit hex pair after the leading "P". With 21 characters, i runs 1, 3,
            // … 19 and covers all ten pairs. For address 0x0200, the pairs 00 00 00 02 04 02 00 00
            // 00 00 sum to 8, so the checksum is "08".
            for (int i = 1; i < (assembled.Length - 1); i = i + 2)
            {
                checksum += Convert.ToInt16(assembled.Substring(i, 2), 16);
            }
            // Only the low byte of the sum is sent, as two hex digits.
            assembled += (checksum % 256).ToString("X2");
            assembled += '\r';
            char[] sendit = assembled.ToCharArray();

            try
            {
                // The first nine characters ("P", the six-digit field and two digits) go out
                // first. The rest follows in six-character pieces, each followed by a carriage
                // return, with 20 ms pauses between pieces. For the 24-character frame above, the
                // pieces start at 9, 15 and 21, and the last one is the checksum and its own '\r'.
                Port.Write(sendit, 0, 9);
                Port.Write("\r");
                for (int i = 9; i < sendit.Length; i = i + 6)
                {
                    Thread.Sleep(20);
                    if (i < (sendit.Length - 6))
                    {
                        Port.Write(sendit, i, 6);
                        Port.Write("\r");
                    }
                    else
                    {
                        Port.Write(sendit, i, sendit.Length - i);
                        Port.Write("\r");
                    }
                }

                // After a 100 ms pause, this polls for up to 100 × 20 ms, about two seconds, until
                // at least two reply characters are buffered.
                Thread.Sleep(100);
                int sl = 0;
                for (sl = 0; sl < 100; sl++)
                {
                    if (Port.BytesToRead >= 2)
                    {
                        break;
                    }
                    Thread.Sleep(20);
                }

                string m;
                // 'G' is tested first, so a reply containing both 'G' and 'N' counts as success.
                // Every other case sends "K\r" and drains the input.
                m = Port.ReadExisting();
                if (m.Length == 0)
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else if (m.Contains<char>('G'))
                {
                    success = true;
                }
                else if (m.Contains<char>('N'))
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
            }
            catch
            {
                // Best-effort recovery: any exception raised here, including a ReadLine timeout,
                // is swallowed and the method returns false.
                try
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadLine();
                }
                catch
                {
                }
            }
            return success;
        }

        /// <summary>
        /// Writes all ParsedHex records to the bootloader, starting at the first record. It retries
        /// a failed record until it succeeds or has failed 16 times in a row. It returns true
        /// unless the loop gave up on a record.
        /// </summary>
        public bool PushBootloaderData()
        {
            uint addressadder = 0;
            int triesonaddress = 0;
            bool loadfinished = false;

            // Drops leftover input so that the first reply check does not see old characters.
            if (Port.BytesToRead > 0)
            {
                Port.ReadExisting();
            }

            // HFindex is a class field. It is reset here and left pointing past the last record
            // handled when the method returns.
            HFindex = 0;
            // triesonaddress only counts failures on the current record. It goes back to 0 after
            // each successful write, so a long file can succeed even if many records needed
            // retries.
            while ((HFindex < ParsedHex.Count) && (triesonaddress < 16))
            {
                string tempstr = "";
                foreach (byte b in ParsedHex[HFindex].hex)
                {
                    tempstr += b.ToString("X2");
                }

                uint fulladdress = ParsedHex[HFindex].address;
                // Device addresses are the file address (plus the upper part from the last type 4
                // record) halved. wordaddress % 64 gives the position inside a 64-unit row.
                uint wordaddress = (ParsedHex[HFindex].address + addressadder) / 2;
                uint wordaddress128 = wordaddress % 64;
                uint linenumber = (uint)ParsedHex[HFindex].linenumber;
                // A run of eight aligned 16-byte data records goes out as one "W" block and moves
                // HFindex forward by 8. A failure retries the same run.
                if (ConsecutiveAddressAnd16BytesBootloader(HFindex))
                {
                    hexfile[] hf = new hexfile[8];
                    for (int i = 0; i < 8; i++)
                    {
                        hf[i] = ParsedHex[HFindex + i];
                    }

                    if (WriteConsecutiveLinesBootloader(hf, addressadder))
                    {
                        HFindex += 8;
                        triesonaddress = 0;
                    }
                    else
                    {
                        triesonaddress++;
                    }
                }
                else if (ParsedHex[HFindex].tt == 0) //data
                {
                    // Data records whose full address falls from 0x200 through 0x1FFC are skipped
                    // without being sent, and they do not touch triesonaddress.
                    if (((ParsedHex[HFindex].address + addressadder) <= 0x1FFC) 
                        && ((ParsedHex[HFindex].address + addressadder) >= 0x200))
                    {
                        HFindex++;
                        continue; //this stuff can't be written
                    }
                    else
                    {
                        wordaddress128 = ((ParsedHex[HFindex].address + addressadder) / 2) % 64;
                    }

                    uint numbytestowrite = ParsedHex[HFindex].numbytesonline;
                    int numwordsinline = ParsedHex[HFindex].numbytesonline / 2;
                    // A record that would cross a 64-unit row boundary is split in two. For
                    // example, a 16-byte record at 0x7C has offset (0x7C/2) % 64 = 62 and covers 8
                    // units. Since 62 + 8 > 64, the first part keeps (64 − 62) × 2 = 4 bytes, and
                    // a new 12-byte record at 0x80 is inserted right after it and is sent on the
                    // next pass.
                    if (((wordaddress128 + numwordsinline) > 64))
                    {
                        hexfile oldhf2 = ParsedHex[HFindex];
                        hexfile newhf2 = ParsedHex[HFindex];
                        uint bytetosplit = (uint)(oldhf2.numbytesonline / 4);
                        oldhf2.numbytesonline = (byte)((64 - wordaddress128) * 2);
                        newhf2.numbytesonline = (byte)(ParsedHex[HFindex].numbytesonline - oldhf2.numbytesonline);
                        newhf2.address = (uint)(oldhf2.address + oldhf2.numbytesonline);
                        newhf2.hex = new byte[newhf2.numbytesonline];
                        int j = 0;
                        int k = oldhf2.numbytesonline;
                        while (j < newhf2.numbytesonline)
                        {
                            newhf2.hex[j] = ParsedHex[HFindex].hex[k];
                            j++;
                            k++;
                        }
                        ParsedHex[HFindex] = oldhf2;
                        ParsedHex.Insert(HFindex + 1, newhf2);
                    }
                    // A full address at or above 0xF80000 is sent with the two-bytes-per-group
                    // configuration encoding. Every other address is sent with the
                    // three-bytes-per-group program memory encoding.
                    if (addressadder >= 0xF80000)
                    {
                        if (PartialWriteConfigurationBootloader(ParsedHex[HFindex], addressadder))
                        {
                            HFindex++;
                            triesonaddress = 0;
                        }
                        else
                        {
                            triesonaddress++;
                        }
                    }
                    else
                    {
                        if (PartialWriteProgramMemoryBootloader(ParsedHex[HFindex], addressadder))
                        {
                            HFindex++;
                            triesonaddress = 0;
                        }
                        else
                        {
                            triesonaddress++;
                        }
                    }
                }
                else if (ParsedHex[HFindex].tt == 4)
                {
                    // A type 4 record sets the upper 16 address bits from its two data bytes. For
                    // example, hex bytes 00 01 give addressadder = 1 × 0x10000 = 0x10000, which is
                    // added to every later record until the next type 4 record.
                    addressadder = (uint)(((ParsedHex[HFindex].hex[0] * 0x100) + ParsedHex[HFindex].hex[1]) * 0x10000);
                    HFindex++;
                }
                else //normally checksum
                {
                    HFindex++;
                }
            }
            // The loop only ends early when triesonaddress reaches 16, and it ends normally with
            // the counter at 0, so this returns false exactly when a record was abandoned.
            if (triesonaddress < 10)
            {
                loadfinished = true;
            }
            return loadfinished;
        }

        /// <summary>
        /// Drains the input, then sends "R" with the halved address as six hex digits. It returns
        /// the first line of the reply.
        /// </summary>
        public string ReadBootloader(uint address)
        {
            if (Port.BytesToRead > 0)
            {
                Port.ReadExisting();
            }

            string tosend = "R";
            tosend += (address / 2).ToString("X6");
            tosend += '\r';
            Port.Write(tosend);
            int sl = 0;
            // Waits until at least 192 characters are buffered or 200 × 10 ms have passed.
            // ReadLine then blocks until a newline arrives, and throws if Port's read timeout
            // expires first.
            while ((Port.BytesToRead < 192) && (sl < 200))
            {
                sl++;
                Thread.Sleep(10);
            }
            string readstring = Port.ReadLine();//for 64 bytes

            return readstring;
        }

        /// <summary>
        /// Rewrites one record's span while keeping the rest of the row. It first reads the current
        /// contents, then sends "W" with the new data followed by the old contents after it. If the
        /// read comes back empty, nothing is written.
        /// </summary>
        public void ReadAndWriteBootloader(hexfile hf, int hfindex)
        {
            string temp2 = ReadBootloader(hf.address);
            if (temp2.Length == 0)
            {
                return;
            }
            string tosend = "W"; //writes and erases address with data provided, must follow to order LSB 0x, HSB 0x, MSB 0x, xx
            tosend += (hf.address / 2).ToString("X6");
            // Each four-byte group is sent as three bytes in the order byte 2, byte 1, byte 0, and
            // byte 3 is dropped. The bytes come from ParsedHex[hfindex], while the count and
            // address come from hf, so both must refer to the same record.
            for (int i = 0; i < hf.numbytesonline; i = i + 4)
            {
                string toadd = "";
                toadd =
                    ParsedHex[hfindex].hex[i + 2].ToString("X2") +
                    ParsedHex[hfindex].hex[i + 1].ToString("X2") +
                    ParsedHex[hfindex].hex[i].ToString("X2");
                tosend += toadd;
            }
            // tosend is 7 + 6 × (numbytesonline / 4) characters long here, so the substring starts
            // right after the hex characters just replaced. For 16 bytes, that is 31 characters,
            // and the old data is copied from offset 24. A read reply shorter than that makes
            // Substring throw.
            tosend += temp2.Substring(tosend.Length - 7);
            tosend += '\r';

            char[] temp = tosend.ToCharArray();
            // The command and address go out without a carriage return. The rest follows in
            // eight-character pieces, each followed by '\r', with 20 ms pauses.
            Port.Write(temp, 0, 7);
            for (int i = 7; i < temp.Length; i = i + 8)
            {
                Thread.Sleep(20);
                if (i < (temp.Length - 8))
                {
                    Port.Write(temp, i, 8);
                    Port.Write("\r");
                }
                else
                {
                    Port.Write(temp, i, temp.Length - i);
                    Port.Write("\r");
                }
            }
            // Waits for one reply byte. A timeout or other port error is caught here, so the
            // method returns normally either way.
            try
            {
                if (Port.ReadByte() == '1')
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
        /// Sends one data record as a "P" line in the three-bytes-per-group encoding. It returns
        /// true if the reply contains 'G', or if the record maps to device address 0 or 2. Those
        /// two addresses are reported as written without anything being sent.
        /// </summary>
        public bool PartialWriteProgramMemoryBootloader(hexfile hf, uint addressadder)
        {
            bool success = false;

            int checksum = 0;
            uint initialaddr = hf.address;
            string assembled = "P"; //sends a complete block line
            if (((hf.address + addressadder) / 2) == 0 || ((hf.address + addressadder) / 2) == 2)
            {
                return true;
            }
            // The header is the halved address as six hex digits followed by the group count. For
            // example, 16 bytes at 0x1000 with addressadder 0 give "P00080004".
            assembled = assembled +
                ((hf.address + addressadder) / 2).ToString("X6") +
                (hf.numbytesonline / 4).ToString("X2");
            // Reads hex[i] to hex[i + 2] for each group, so numbytesonline must be a multiple of
            // four or the last group goes out of range. That exception is thrown before the try
            // block, so it reaches the caller.
            for (int i = 0; i < hf.numbytesonline; i = i + 4)
            {
                string toadd = "";
                toadd =
                    hf.hex[i + 2].ToString("X2") +
                    hf.hex[i + 1].ToString("X2") +
                    hf.hex[i].ToString("X2");
                assembled += toadd;
            }

            // Here the frame length is odd (1 + 8 + 6 per group), so looping to the full length
            // still pairs every character after "P". The checksum covers the address, count and
            // data.
            for (int i = 1; i < assembled.Length; i = i + 2)
            {
                checksum += Convert.ToInt16(assembled.Substring(i, 2), 16);
            }
            assembled += (checksum % 256).ToString("X2");
            assembled += '\r';
            char[] sendit = assembled.ToCharArray();

            try
            {
                // Sent the same way as the other "P" frames: nine header characters and a carriage
                // return, then six-character pieces each followed by '\r', with 20 ms pauses.
                Port.Write(sendit, 0, 9);
                Port.Write("\r");
                for (int i = 9; i < sendit.Length; i = i + 6)
                {
                    Thread.Sleep(20);
                    if (i < (sendit.Length - 6))
                    {
                        Port.Write(sendit, i, 6);
                        Port.Write("\r");
                    }
                    else
                    {
                        Port.Write(sendit, i, sendit.Length - i);
                        Port.Write("\r");
                    }
                }

                // Polls for up to about two seconds for at least two reply characters. There is no
                // extra 100 ms pause first, unlike ChangeGotoAddressBootload.
                int tryanswer = 0;
                for (tryanswer = 0; tryanswer < 100; tryanswer++)
                {
                    if (Port.BytesToRead >= 2)
                        break;
                    Thread.Sleep(20);
                }

                string m;
                m = Port.ReadExisting();

                // Only a reply containing 'G' counts as success. Empty replies, 'N' and anything
                // else get "K\r" and a drain, so the caller's retry starts with an empty input
                // buffer.
                if (m.Length == 0)
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else if (m.Contains<char>('G'))
                {
                    success = true;
                }
                else if (m.Contains<char>('N'))
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
            }
            catch
            {
                try
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadLine();
                }
                catch
                {
                }
            }
            return success;
        }

        /// <summary>
        /// Sends a configuration record as a "P" line. Only the low two bytes of each four-byte
        /// group are sent, high byte first, so each group adds four hex digits instead of six.
        /// </summary>
        public bool PartialWriteConfigurationBootloader(hexfile hf, uint addressadder)
        {
            bool success = false;

            int checksum = 0;
            uint initialaddr = hf.address;

            string assembled = "P"; //sends a complete block line
            // The address is halved after adding the upper part, just like the program memory
            // path. For example, 0xF80000 + 0x04 becomes "7C0002".
            assembled = assembled +
                (((addressadder + hf.address) / 2)).ToString("X6") +
                (hf.numbytesonline / 4).ToString("X2");
            for (int i = 0; i < hf.numbytesonline; i = i + 4)
            {
                string toadd = "";
                toadd =
                    hf.hex[i + 1].ToString("X2") +
                    hf.hex[i].ToString("X2");
                assembled += toadd;
            }

            for (int i = 1; i < assembled.Length; i = i + 2)
            {
                checksum += Convert.ToInt16(assembled.Substring(i, 2), 16);
            }
            assembled += (checksum % 256).ToString("X2");
            assembled += '\r';
            char[] sendit = assembled.ToCharArray();

            try
            {
                Port.Write(sendit, 0, 9);
                Port.Write("\r");
                for (int i = 9; i < sendit.Length; i = i + 6)
                {
                    Thread.Sleep(20);
                    if (i < (sendit.Length - 6))
                    {
                        Port.Write(sendit, i, 6);
                        Port.Write("\r");
                    }
                    else
                    {
                        Port.Write(sendit, i, sendit.Length - i);
                        Port.Write("\r");
                    }
                }

                int tryanswer = 0;
                for (tryanswer = 0; tryanswer < 100; tryanswer++)
                {
                    if (Port.BytesToRead >= 2)
                        break;
                    Thread.Sleep(20);
                }

                string m;
                m = Port.ReadExisting();

                if (m.Length == 0)
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else if (m.Contains<char>('G'))
                {
                    success = true;
                }
                else if (m.Contains<char>('N'))
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();

                    //if you write an existing code or 2 devices are connected the read fails but the
                    //device is already in place with the correct code
                    success = true;
                }
                else
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
            }
            catch
            {
                try
                {
                    Port.Write("K");
                    Port.Write("\r");

                    Thread.Sleep(100);
                    Port.ReadLine();
                }
                catch
                {
                }
            }
            return success;
        }

        /// <summary>
        /// Sends eight consecutive 16-byte records as a single "W" block. It returns true on a 'G'
        /// reply, or without sending anything when the first full address lies from 0x200 up to,
        /// but not including, 0x1FFC.
        /// </summary>
        public bool WriteConsecutiveLinesBootloader(hexfile[] hf, uint addressadder)
        {
            bool success = false;

            if ((hf[0].address + addressadder) < (0x1FFC) && (hf[0].address + addressadder) >= 0x200)
            {
                return success = true;
            }

            int checksum = 0;
            uint initialaddr = hf[0].address;
            string assembled = "W"; //sends a complete block line
            // No count field follows the address, because the block size is fixed at eight
            // records.
            assembled = assembled +
                (((hf[0].address + addressadder) / 2)).ToString("X6");
            // Each 16-byte record adds four groups of six hex digits, so the block carries 8 × 4 ×
            // 6 = 192 data characters after the seven-character header.
            for (int j = 0; j < 8; j++)
            {
                for (int i = 0; i < hf[j].numbytesonline; i = i + 4)
                {
                    string toadd = "";
                    toadd =
                        hf[j].hex[i + 2].ToString("X2") +
                        hf[j].hex[i + 1].ToString("X2") +
                        hf[j].hex[i].ToString("X2");
                    assembled += toadd;
                }
            }
            // The frame is 7 + 192 = 199 characters, so i runs up to 197 and still covers all 99
            // pairs after "W".
            for (int i = 1; i < (assembled.Length - 1); i = i + 2)
            {
                checksum += Convert.ToInt16(assembled.Substring(i, 2), 16);
            }
            assembled += (checksum % 256).ToString("X2");
            assembled += '\r';

            try
            {
                char[] sendit = assembled.ToCharArray();

                // Unlike the "P" frames, the header goes out with no carriage return of its own.
                // The pieces that follow are each followed by '\r'.
                Port.Write(sendit, 0, 7);
                for (int i = 7; i < sendit.Length; i = i + 6)
                {
                    Thread.Sleep(20);
                    if (i < (sendit.Length - 6))
                    {
                        Port.Write(sendit, i, 6);
                        Port.Write("\r");
                    }
                    else
                    {
                        Port.Write(sendit, i, sendit.Length - i);
                        Port.Write("\r");
                    }
                }

                int tryanswer = 0;
                for (tryanswer = 0; tryanswer < 100; tryanswer++)
                {
                    if (Port.BytesToRead >= 2)
                        break;
                    Thread.Sleep(20);
                }
                string m;
                m = Port.ReadExisting();
                if (m.Length == 0)
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else if (m.Contains<char>('G'))
                {
                    success = true;
                }
                else if (m.Contains<char>('N'))
                {
                    success = false;

                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
                else
                {
                    Port.Write("K");
                    Port.Write("\r");
                    Thread.Sleep(100);
                    Port.ReadExisting();
                }
            }
            catch
            {
                // A port error here only drains the input. No "K" is sent, unlike the other write
                // routines.
                if (Port.BytesToRead > 0)
                {
                    Port.ReadExisting();
                }
            }
            return success;
        }

        /// <summary>
        /// Checks whether the eight records from index onward can go out as one block. They must
        /// exist, sit 16 bytes apart, each hold 16 bytes, all be data records, and start on a
        /// 64-unit row boundary.
        /// </summary>
        public bool ConsecutiveAddressAnd16BytesBootloader(int index)
        {
            // Fewer than eight records left means the run cannot be a block, so the caller falls
            // back to single-record writes.
            if (ParsedHex.Count < (index + 8))
            {
                return false;
            }

            uint addrlo0 = ParsedHex[index].address;
            uint addrlo1 = ParsedHex[index + 1].address;
            uint addrlo2 = ParsedHex[index + 2].address;
            uint addrlo3 = ParsedHex[index + 3].address;
            uint addrlo4 = ParsedHex[index + 4].address;
            uint addrlo5 = ParsedHex[index + 5].address;
            uint addrlo6 = ParsedHex[index + 6].address;
            uint addrlo7 = ParsedHex[index + 7].address;

            // Only the address fields from the records are compared. addressadder is not included,
            // so the run is judged on the low 16-bit addresses alone.
            if ((addrlo0 == (addrlo1 - 16)) && (addrlo0 == (addrlo2 - 32))
                && (addrlo0 == (addrlo3 - 48)) && (addrlo0 == (addrlo4 - 64))
                && (addrlo0 == (addrlo5 - 80)) && (addrlo0 == (addrlo6 - 96))
                && (addrlo0 == (addrlo7 - 112)))
            {
                if (ParsedHex[index].numbytesonline == 16 && ParsedHex[index + 1].numbytesonline == 16
                    && ParsedHex[index + 2].numbytesonline == 16 && ParsedHex[index + 3].numbytesonline == 16
                    && ParsedHex[index + 4].numbytesonline == 16 && ParsedHex[index + 5].numbytesonline == 16
                    && ParsedHex[index + 6].numbytesonline == 16 && ParsedHex[index + 7].numbytesonline == 16)
                {
                    if (ParsedHex[index].tt == 0 && ParsedHex[index + 1].tt == 0
                        && ParsedHex[index + 2].tt == 0 && ParsedHex[index + 3].tt == 0
                        && ParsedHex[index + 4].tt == 0 && ParsedHex[index + 5].tt == 0
                        && ParsedHex[index + 6].tt == 0 && ParsedHex[index + 7].tt == 0)
                    {
                        // For example, 0x0100 halves to 0x80, and 0x80 & 0x3F is 0, so it is
                        // aligned. 0x0110 halves to 0x88, which leaves 8, so it is rejected.
                        if ((((addrlo0) / 2) & 0x3F) == 0x00)
                        {
                            return true;
                        }
                        return false;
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

        /// <summary>
        /// Sends a bare "Q" with no carriage return and does not wait for a reply.
        /// </summary>
        public void BootProgramBootloader()
        {
            Port.Write("Q");
        }

        /// <summary>
        /// Opens Port if needed and sends "M\r". It returns true and sets the connection state to
        /// BOOTLOADER when the reply contains "BOOT". Otherwise it returns false.
        /// </summary>
        public bool PingBootloader(string portname)
        {
            bool exists = false;

            try
            {
                if (Port.IsOpen == false)
                {
                    Port.Open();
                }
                Thread.Sleep(100);
                // The 100 ms pause after opening comes before the first write.
                Port.Write("M" + '\r');

                int k;
                // Waits up to 100 × 10 ms for at least four reply characters, then reads whatever
                // has arrived.
                for (k = 0; k < 100; k++)
                {
                    if (Port.BytesToRead >= 4)
                        break;
                    Thread.Sleep(10);
                }

                string compare = Port.ReadExisting();

                if (compare.Length != 0)
                {
                    if (compare.Contains("BOOT") == true)
                    {
                        MetatronConnectionState = ConnectionState.BOOTLOADER;
                        exists = true;
                    }
                    else
                    {
                        // A reply containing '#' is taken as understood and left alone. Any other
                        // non-empty reply gets a "K\r" and a drain.
                        if (compare.Contains("#") == false)
                        {
                            //device did not understand the message so we have to send a return to clear the line
                            Port.Write("K");
                            Port.Write("\r");
                            Thread.Sleep(100);
                            Port.ReadExisting();
                        }
                    }
                }

                // The port is closed on every path that reaches here, even if it was already open
                // before the call. Exceptions skip this line and are swallowed, returning false.
                Port.Close();
            }
            catch
            {
            }

            return exists;
        }

        /// <summary>
        /// Sends an "S" read for one location and parses the first eight reply characters as a hex
        /// number. It makes up to three attempts and returns 0 when every attempt fails, so a
        /// failed read cannot be told apart from a stored 0.
        /// </summary>
        public uint ReadEEPROMFromBootloader(int location)
        {
            uint toret = 0;
            try
            {
                string tosend = "S";
                // Each location is four address units above the base. For example, location 3
                // gives 0x7FF000 + 12 = 0x7FF00C, so the command sent is "S7FF00C02\r".
                uint toreceive = (uint)(0x7FF000 + location * 4);
                tosend += toreceive.ToString("X6");
                tosend += "02";
                tosend += "\r";

                if (Port.IsOpen == false)
                {
                    Port.Open();
                }
                // Drops earlier input so that the parse reads this command's reply. The port is
                // left open afterwards.
                Port.ReadExisting();
                bool success = false;
                // Each attempt waits 100 ms, then polls for up to 100 × 20 ms until at least eight
                // characters are buffered.
                for (int k = 0; k < 3 && success == false; k++)
                {
                    Port.Write(tosend);
                    Thread.Sleep(100);
                    int sl = 0;
                    for (sl = 0; sl < 100; sl++)
                    {
                        if (Port.BytesToRead >= 8)
                            break;
                        Thread.Sleep(20);
                    }
                    try
                    {
                        // A reply shorter than eight characters, or one that is not valid hex,
                        // throws here. The exception is caught, so the next attempt resends the
                        // command.
                        toret = Convert.ToUInt32(Port.ReadExisting().Substring(0, 8), 16);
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
            // Returns the last parsed value, or 0 if no attempt parsed.
            return toret;
        }

    }
}
