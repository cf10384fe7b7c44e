// Stand-in for the tool on the serial line (see Program.cs): the memory image of the MIP box and the
// Metatron tool, kept in a data file (XML) that is loaded at start and written back after every change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using RenreTix;

namespace ToolStandIn
{
    public class Image
    {
        public const int Packet = 1056;                  // one L block: four 264-byte flash pages
        public const int LogStart = 8 * Packet;          // statistics: packets 0-7 (96 records of 88 bytes)

        public string BoxFirmware = "2.160", BoxHardware = "1.000";
        public int BoxCurrent = 410;                     // raw current reading of the box (CI)
        public uint[] Eeprom;                            // the tool's 1024 EEPROM words
        public byte[] Flash;                             // flash from byte 0; erased (0xFF) beyond its end
        public long ClockOffset;                         // tool clock minus the host's, in seconds
        public float Temperature = 23.8f, Voltage = 28.4f; // what DTG and DVG measure (degrees C, volts)
        public bool Flow;                                // what DFF reports
        public uint Gamma = 1375;                        // counts since DGZ
        public List<int> Program = new List<int>();      // bootloader: word address, word, word address, ...
        public uint[] Live;                              // pulser mode: live settings (Pulser.cs)
        public bool HallsOn;                             // pulser mode: what DHN/DHF switched
        public uint PulseTimes;                          // pulser mode: close and open time of the last pulse (ms)

        public static Image Load(string path)
        {
            if (!File.Exists(path)) { var made = Create(); made.Save(path); return made; }
            using (var f = File.OpenRead(path)) return (Image)new XmlSerializer(typeof(Image)).Deserialize(f);
        }

        public void Save(string path)
        {
            using (var f = File.Create(path + ".tmp")) new XmlSerializer(typeof(Image)).Serialize(f, this);
            if (File.Exists(path)) File.Delete(path);
            File.Move(path + ".tmp", path);
        }

        public byte FlashAt(int pos) { return pos < Flash.Length ? Flash[pos] : (byte)0xFF; }

        /// <summary>A tool as it leaves the bench: the bus code's own EEPROM defaults, an identity and a
        /// few power cycles with their statistics records and real-time log records.</summary>
        public static Image Create()
        {
            var img = new Image { Eeprom = new uint[1024] };
            var bus = new Bus { Metatron_EEProm = new Bus.EEPromData[EEPROM.Length] };
            bus.InitMetatronEEProm();
            for (int i = 0; i < img.Eeprom.Length; i++) img.Eeprom[i] = 0xFFFFFFFF;
            foreach (var slot in bus.Metatron_EEProm)
                if (slot.Default.asLong != 0xFFFFFFFF) img.Eeprom[slot.Location] = slot.Default.asLong;

            var rnd = new Random(24117);
            var stats = new byte[LogStart];
            for (int i = 0; i < stats.Length; i++) stats[i] = 0xFF;
            var log = new List<byte>();
            uint on = 0, circ = 0, pulses = 0, energy = 0;
            DateTime start = DateTime.Today.AddDays(-9).AddHours(7.5);
            const int cycles = 3;
            for (int c = 0; c < cycles; c++, start = start.AddDays(3).AddMinutes(rnd.Next(120)))
            {
                int begin = LogStart + log.Count, minutes = 20 + rnd.Next(40), flowing = 0, n = 0, e = 0;
                byte tmax = 0, tmin = 255, vmax = 0, vmin = 255;
                Record(log, 0, 1, 0, (byte)c);
                Record(log, 0, 2, 2, (byte)(start.Year - 2013), (byte)start.Month, (byte)start.Day, (byte)start.Hour, (byte)start.Minute, (byte)(start.Second * 4));
                for (int m = 0; m < minutes; m++)
                {
                    bool flow = m > 3 && m < minutes - 4;
                    byte t = (byte)(23 + m / 8 + rnd.Next(2)), v = (byte)(196 + rnd.Next(8));
                    if (m > 0) Record(log, 0, 2, 0);
                    Record(log, 4, 6, t);
                    Record(log, 8, 8, v);
                    Record(log, 12, 5, (byte)(flow ? 1 : 0));
                    tmax = Math.Max(tmax, t); tmin = Math.Min(tmin, t); vmax = Math.Max(vmax, v); vmin = Math.Min(vmin, v);
                    if (!flow) continue;
                    flowing++;
                    for (int p = 0; p < 3; p++, n++)
                    {
                        byte en = (byte)(60 + rnd.Next(20));
                        e += en * 2;
                        Record(log, 80 + p * 40, 3, en, (byte)(4 + rnd.Next(3)), (byte)(5 + rnd.Next(3)), (byte)(90 + rnd.Next(20)));
                    }
                }
                var r = new byte[88];
                r[0] = (byte)c;
                Put(r, 1, (uint)minutes); Put(r, 5, (uint)flowing); Put(r, 9, (uint)n); Put(r, 13, (uint)e);
                r[20] = (byte)(start.Year - 2013); r[21] = (byte)start.Month; r[22] = (byte)start.Day;
                r[23] = (byte)start.Hour; r[24] = (byte)start.Minute; r[25] = (byte)start.Second;
                PutAddress(r, 26, begin); PutAddress(r, 29, LogStart + log.Count);
                r[32] = tmax; r[33] = tmin; r[34] = vmax; r[35] = vmin; r[36] = (byte)(20 + rnd.Next(20)); r[37] = (byte)(10 + rnd.Next(20));
                for (int k = 0; k < 7; k++) { r[39 + 2 * k] = (byte)rnd.Next(60); r[53 + 2 * k] = (byte)rnd.Next(40); }
                Put(r, 66, (uint)rnd.Next(5)); Put(r, 70, (uint)rnd.Next(30)); Put(r, 74, (uint)rnd.Next(3)); Put(r, 78, (uint)rnd.Next(20));
                r[82] = (byte)rnd.Next(40); r[83] = (byte)(256 - rnd.Next(40)); r[84] = (byte)rnd.Next(30); r[85] = (byte)(256 - rnd.Next(30));
                for (int k = 0; k < 87; k++) r[87] += r[k];
                Array.Copy(r, 0, stats, c * 88, 88);
                on += (uint)minutes; circ += (uint)flowing; pulses += (uint)n; energy += (uint)e;
            }
            img.Flash = new byte[LogStart + log.Count];
            stats.CopyTo(img.Flash, 0);
            log.CopyTo(img.Flash, LogStart);

            img.Eeprom[MemoryAddresses.SERIAL_NUM] = 24117;
            img.Eeprom[MemoryAddresses.FIRMWARE_REV] = FloatBits(2.16f);
            img.Eeprom[MemoryAddresses.HARDWARE_REV] = FloatBits(242000f);   // family 0242 (FLASH.Addresses)
            img.Eeprom[MemoryAddresses.DATE_BUILT] = Convert.ToUInt32(bus.DateToEEPROM(DateTime.Today.AddDays(-40)), 16);
            img.Eeprom[MemoryAddresses.DEVICE_TYPE] = (uint)DeviceTypes.Metatron;
            img.Eeprom[MemoryAddresses.VENDOR_ID] = 10;
            img.Eeprom[MemoryAddresses.POWER_CYCLE] = cycles;
            img.Eeprom[MemoryAddresses.DFRT_PAGE] = Address(img.Flash.Length);
            img.Eeprom[MemoryAddresses.LIFETIME_POWER_ON] = img.Eeprom[MemoryAddresses.JOB_POWER_ON_TIME] = on;
            img.Eeprom[MemoryAddresses.LIFETIME_CIRCULATING_TIME] = img.Eeprom[MemoryAddresses.JOB_CIRC_TIME] = circ;
            img.Eeprom[MemoryAddresses.LIFETIME_NUM_PULSES] = img.Eeprom[MemoryAddresses.JOB_NUM_PULSES] = pulses;
            img.Eeprom[MemoryAddresses.LIFETIME_ENERGY_USED] = img.Eeprom[MemoryAddresses.JOB_ENERGY_USED] = energy;
            return img;
        }

        public static uint FloatBits(float f) { return new Bus.BusBuffer { asfloat = f }.asLong; }

        /// <summary>Flash byte position as the bus code reads statistics and DFRT: packet in the high word,
        /// byte in the packet in the low word.</summary>
        public static uint Address(int pos) { return (uint)(pos / Packet) << 16 | (uint)(pos % Packet); }

        static void Put(byte[] r, int at, uint v) { r[at] = (byte)(v >> 24); r[at + 1] = (byte)(v >> 16); r[at + 2] = (byte)(v >> 8); r[at + 3] = (byte)v; }

        // 15-bit 264-byte page and 9-bit byte in the page, as ParseStatistics unpacks them.
        static void PutAddress(byte[] r, int at, int pos)
        {
            int page = pos / 264, offset = pos % 264;
            r[at] = (byte)(page >> 7); r[at + 1] = (byte)((page & 0x7F) << 1 | offset >> 8); r[at + 2] = (byte)offset;
        }

        // A5, quarter second, code, payload, checksum of the three; A4/A5 after the start byte escaped.
        static void Record(List<byte> log, int quarter, byte code, params byte[] payload)
        {
            var body = new List<byte> { (byte)quarter, code };
            body.AddRange(payload);
            int sum = 0;
            foreach (byte b in body) sum += b;
            body.Add((byte)sum);
            log.Add(0xA5);
            foreach (byte b in body)
                if (b == 0xA4 || b == 0xA5) { log.Add(0xA4); log.Add((byte)(b - 0xA4)); } else log.Add(b);
        }
    }
}
