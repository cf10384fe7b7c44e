using System;
using System.IO;
using System.Linq;
using Xunit;
using RBus = RenreTix.Bus;
using REEPROM = RenreTix.EEPROM;

namespace RenroVik.Tests
{
    // 004: the Metatron bus as the panels use it, without a serial port.
    public class RenreTixTests
    {
        static RBus NewBus()
        {
            var bus = new RBus();
            bus.Initialize();
            return bus;
        }

        [Fact]
        public void DataToStringShowsTheDataPanelTypesAndDefaults()
        {
            var e = NewBus().Metatron_EEProm;
            var built = e[REEPROM.DateBuilt];
            built.Data.asunsignedshort0 = 2015; built.Data.Byte2 = 12; built.Data.Byte3 = 25;
            Assert.Equal("25/dec/2015", RBus.DataToString(built, 1));
            var circ = e[REEPROM.LifetimeCirculatingTime];
            circ.Data.asLong = 135;
            Assert.Equal("2 hrs 15 min", RBus.DataToString(circ, 1));
            var fw = e[REEPROM.FirmwareRev];
            fw.Data.asfloat = 1.5f;
            Assert.Equal("1.500", RBus.DataToString(fw, 1));
            var cs = e[REEPROM.CustomerSerialNum0];
            cs.Data.asLong = 0x4142FFFF;                           // "AB", padding skipped
            Assert.Equal("AB", RBus.DataToString(cs, 1));
            var vendor = e[REEPROM.VendorId];
            vendor.Data.asLong = 20;
            Assert.Equal("TelleLio", RBus.DataToString(vendor, 1));

            // No stored value: mode 1 says "Default", mode 2 shows the entry's default if it has one.
            var set1 = e[REEPROM.TemperatureSet1];
            Assert.Equal(UInt32.MaxValue, set1.Data.asLong);
            Assert.Equal("Default", RBus.DataToString(set1, 1));
            Assert.Equal("-10.00", RBus.DataToString(set1, 2));
            var eepromtime = e[REEPROM.EEPROMTime];
            eepromtime.Data.asLong = UInt32.MaxValue;
            Assert.Equal("10", RBus.DataToString(eepromtime, 2));
            var serial = e[REEPROM.SerialNum];
            serial.Data.asLong = UInt32.MaxValue;
            Assert.Equal("Default", RBus.DataToString(serial, 2));
            var throat = e[REEPROM.ThroatClearEnable];
            throat.Data.asLong = UInt32.MaxValue;
            Assert.Equal("Default (Disabled)", RBus.DataToString(throat, 4));
            var delay = e[REEPROM.SuDT];                           // a signed integer default
            delay.Data.asLong = UInt32.MaxValue;
            Assert.Equal("Default (30)", RBus.DataToString(delay, 4));
        }

        [Fact]
        public void ParseStatisticsReadsBigEndianRecordsWithIndexAndChecksum()
        {
            var bus = NewBus();
            bus.Metatron_EEProm[REEPROM.PowerCycle].Data.asLong = 2;
            bus.Metatron_EEProm[REEPROM.SerialNum].Data.asLong = 4321;
            var input = new byte[2 * 88];
            input[0] = 0;                                          // record 0 carries its index
            input[5] = 0x00; input[6] = 0x01; input[7] = 0x02; input[8] = 0x03;   // circulating time
            input[20] = 7; input[21] = 3; input[22] = 4; input[23] = 5; input[24] = 6; input[25] = 7;
            input[26] = 0x00; input[27] = 0x0B; input[28] = 0x05;  // 264-byte page 5, offset 261
            input[29] = 0x00; input[30] = 0x0C; input[31] = 0x00;  // page 6, offset 0
            input[33] = 32;                                        // 32 * 3.515625 - 58
            input[36] = 0xFE;                                      // signed: -2 * 0.3551
            input[66] = 0x00; input[67] = 0x00; input[68] = 0x01; input[69] = 0x00;  // axial 20G counts
            byte sum = 0;
            for (int i = 0; i < 87; i++) sum += input[i];
            input[87] = sum;
            input[88] = 5;                                         // record 1 carries the wrong index

            bus.ParseStatistics(input, new DateTime(2021, 1, 1), 9);

            var s = bus.Metatron_Statistics[0];
            Assert.True(s.exists && s.checksumcorrect);
            Assert.Equal(0x00010203u, s.circulatingtime);
            Assert.Equal(new DateTime(2020, 3, 4, 5, 6, 7), s.starttime);
            Assert.Equal(0x0001020Du, s.startaddress);
            Assert.Equal(1581u, s.startbyte);
            Assert.Equal(3u, s.bytelength);
            Assert.Equal(54.5f, s.temperaturemin, 3);
            Assert.Equal(-0.7102f, s.vibaxialmax, 4);
            Assert.Equal(256u, s.ShockAxial20Gcounts);
            Assert.Equal(9, s.EraseId);
            Assert.Equal(4321, s.serialnumber);
            Assert.False(bus.Metatron_Statistics[1].exists);
            Assert.Equal(1, bus.MAXPOWERCYCLECOUNT);

            input[87]++;
            bus.ParseStatistics(input, new DateTime(2021, 1, 1), 9);
            Assert.False(bus.Metatron_Statistics[0].checksumcorrect);

            input[30] = 0x1C;                                      // end two 1056-byte packets on
            bus.ParseStatistics(input, new DateTime(2021, 1, 1), 9);
            Assert.Equal(2115u, bus.Metatron_Statistics[0].bytelength);
            Assert.Equal(bus.Metatron_Statistics[0].bytelength, bus.Metatron_Statistics[0].length);
        }

        // Power cycle 3 on, temperature with payload A5 (sent A4 01), memory with checksum A4
        // (sent A4 00), pumps on with a wrong checksum (should be 0x1A), then a cut-off record.
        static readonly byte[] LogRecords =
        {
            0xA5, 0x04, 0x01, 0x00, 0x03, 0x08,
            0xA5, 0x08, 0x06, 0xA4, 0x01, 0xB3,
            0xA5, 0x10, 0x00, 0x94, 0xA4, 0x00,
            0xA5, 0x14, 0x05, 0x01, 0x00,
            0xA5, 0x18, 0x05, 0x01,
        };

        [Fact]
        public void ParseRealTimeLogUnescapesChecksRecordsAndReturnsTheCutOffTail()
        {
            var bus = NewBus();
            var start = new DateTime(2020, 5, 1, 10, 0, 0);

            byte[] tail = bus.ParseRealTimeLog(LogRecords, 0, LogRecords.Length, false, start);

            Assert.Equal(new byte[] { 0xA5, 0x18, 0x05, 0x01 }, tail);
            var log = bus.rtloglist;
            Assert.Equal(new byte[] { 1, 6, 0, 5 }, log.Select(l => l.memorytype).ToArray());
            Assert.Equal(new[] { "0003", "A5", "94", "01" }, log.Select(l => l.message).ToArray());
            Assert.Equal(new[] { true, true, true, false }, log.Select(l => l.checksumcorrect).ToArray());
            Assert.All(log, l => Assert.Equal(3, l.powercycle));
            Assert.Equal(start.AddSeconds(2), log[1].logtime);     // log number 8 = second 2
            Assert.Equal(165 * 3.515625f - 58, bus.rttemperaturelist[0].temperature, 3);
            Assert.Equal("Power Cycle 3 Powered ON", bus.rtlcompletelist[0].message);

            bus.ParseRealTimeLog(new byte[] { 0xA4 }, 0, 1, false, start);  // a lone A4 does not throw
        }

        [Fact]
        public void ToolTimePacksYearFrom2013AndFallsBackWithoutAReply()
        {
            var bus = NewBus();
            // SetTime's packing: (y-2013)<<26 | month<<22 | day<<17 | hour<<12 | minute<<6 | second.
            uint packed = (7u << 26) | (3u << 22) | (15u << 17) | (10u << 12) | (30u << 6) | 45u;
            Assert.Equal(0x1CDEA7ADu, packed);
            Assert.Equal(new DateTime(2020, 3, 15, 10, 30, 45), bus.ParseTime(packed));
            // Minute 60 is out of range: fields are fixed up, a year past 2017 becomes 2013.
            Assert.Equal(new DateTime(2013, 3, 15, 10, 0, 45), bus.ParseTime(packed + (30u << 6)));
            Assert.Equal(new DateTime(2013, 1, 1), bus.ParseTime(0));
            Assert.Equal(new DateTime(2013, 1, 1), bus.GetTime());  // not connected: no reply
            Assert.False(bus.SetTime());
        }

        [Fact]
        public void SaveFileAndOpenFileRoundTripEepromStatisticsAndLog()
        {
            var bus = NewBus();
            for (int i = 0; i < REEPROM.Length; i++) bus.Metatron_EEProm[i].Data.asLong = (uint)(1000 + i);
            for (int i = 1; i < 16; i++) bus.Metatron_EEProm[REEPROM.CustomerSerialNum0 + i].Data.asLong = 0;
            bus.Metatron_EEProm[REEPROM.CustomerSerialNum0].Data.asLong = 0x43533031;  // "CS01" (XML text)
            bus.Metatron_Statistics[0].bytelength = 3;
            bus.Metatron_Statistics[0].poweredontime = 77;
            var start = new DateTime(2020, 5, 1, 10, 0, 0);
            bus.ParseRealTimeLog(LogRecords, 0, LogRecords.Length, false, start);
            string file = bus.filedir + "RenreTixTests-" + Guid.NewGuid().ToString("N") + bus.jobfileext;
            try
            {
                Assert.True(bus.SaveFile(file));
                Assert.False(File.Exists(file + ".tmp"));
                byte[] head = File.ReadAllBytes(file).Take(2).ToArray();
                Assert.Equal(new byte[] { 0x1F, 0x8B }, head);     // gzip

                var opened = NewBus();
                Assert.True(opened.OpenFile(file));
                // EEPROM values are matched back by Location, so every slot needs its own address.
                for (int i = 0; i < REEPROM.Length; i++)
                    Assert.Equal(bus.Metatron_EEProm[i].Data.asLong, opened.Metatron_EEProm[i].Data.asLong);
                Assert.Equal("1000", opened.ParsedFile.SerialNumber);
                Assert.Equal("CS01", opened.ParsedFile.CustomerSerialNumber);
                Assert.Equal(1, opened.MAXPOWERCYCLECOUNT);
                Assert.Equal(77u, opened.Metatron_Statistics[0].poweredontime);
                Assert.Equal(bus.rtloglist.Select(l => l.message), opened.rtloglist.Select(l => l.message));
                Assert.Equal(bus.rtloglist.Select(l => l.logtime), opened.rtloglist.Select(l => l.logtime));
                Assert.Single(opened.rttemperaturelist);
                Assert.False(opened.OpenFile(file + ".missing"));
            }
            finally
            {
                string dir = Path.GetDirectoryName(file);
                File.Delete(file);
                File.Delete(file + ".tmp");                        // OpenFile's, left when it fails
                try { Directory.Delete(dir); Directory.Delete(Path.GetDirectoryName(dir)); } catch { }
            }
        }
    }
}
