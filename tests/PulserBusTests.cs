using System;
using System.IO;
using System.Linq;
using Xunit;
using PBus = PulserBus.Bus;
using PEEPROM = PulserBus.EEPROM;

namespace RenroVik.Tests
{
    // 005: the pulser bus as the server and the panels use it, without a serial port, and its jobs
    // through the PIP box against the pulser mode of the tool stand-in (stubs/Tool --pulser).
    public class PulserBusTests
    {
        const string Pulser = " --pulser";

        static PBus Connect()
        {
            var bus = NewBus();
            Assert.Equal(PBus.ConnectToPortStatus.ConnectedToTool, bus.ConnectToPort());
            bus.DownloadPulserEEPromSingleRead();
            return bus;
        }

        static uint[] Eeprom(ToolTests.StandIn tool) => ToolStandIn.Image.Load(tool.Data).Eeprom;

        [SocatFact]
        public void ConnectThroughThePipBoxDownloadsTheEepromAndStampsTheDate()
        {
            using (var tool = new ToolTests.StandIn(Pulser))
            {
                var bus = Connect();
                var eeprom = Eeprom(tool);
                Assert.Equal(2.16f, bus.DongleVersion.FirmwareVersion);
                for (int i = 0; i < PEEPROM.Notes; i++)
                    if (i != PEEPROM.DateCommunicated) Assert.Equal(eeprom[bus.Pulser_EEProm[i].Location], bus.Pulser_EEProm[i].Data.asLong);
                Assert.Equal((uint)PulserBus.DeviceTypes.Slick, bus.Pulser_EEProm[PEEPROM.DeviceType].Data.asLong);
                Assert.Equal(Convert.ToUInt32(bus.DateToEEPROM(DateTime.Today), 16), eeprom[PEEPROM.DateCommunicated]);
                bus.Disconnect();
                Assert.Equal(PBus.ConnectionState.NOTCONNECTED, bus.PulserConnectionState);
            }
        }

        static PBus NewBus()
        {
            var bus = new PBus();
            bus.Initialize();
            return bus;
        }

        [Fact]
        public void ParseRealTimeLogUnescapesChecksRecordsAndKeepsMemoryOrder()
        {
            var bus = NewBus();
            var start = new DateTime(2020, 5, 1, 10, 0, 0);
            byte[] cycle1 =
            {
                0xA5, 0x08, 0x05, 0x01, 0x0E,             // flow (pumps on) at 2 s
                0xA5, 0x0C, 0x06, 0xA4, 0x01, 0xB7,       // temperature, payload A5 escaped as A4 01
                0xA5, 0x10, 0x00, 0x94, 0xA4, 0x00,       // memory, checksum A4 escaped as A4 00
                0xA5, 0x14, 0x05, 0x00, 0x00,             // flow with a wrong checksum (should be 0x19)
            };
            byte[] cycle2 = { 0xA5, 0x08, 0x05, 0x00, 0x0D };

            Assert.Empty(bus.ParseRealTimeLog(cycle1, 1, cycle1.Length, false, start));
            bus.ParseRealTimeLog(cycle2, 2, cycle2.Length, false, start.AddHours(1));

            var log = bus.rtloglist;
            Assert.Equal(new byte[] { 5, 6, 0, 5, 5 }, log.Select(l => l.memorytype).ToArray());
            Assert.Equal(new[] { "01", "A5", "94", "00", "00" }, log.Select(l => l.message).ToArray());
            Assert.Equal(new[] { true, true, true, false, true }, log.Select(l => l.checksumcorrect).ToArray());
            Assert.Equal(new uint[] { 0, 5, 10, 15, 20 }, log.Select(l => l.memoryaddress).ToArray());
            Assert.Equal(TimeSpan.FromSeconds(3), log[1].logtime - log[0].logtime);
            Assert.Equal(new byte[] { 1, 1, 1, 1, 2 }, log.Select(l => l.powercycle).ToArray());
            Assert.Equal(1, bus.rtflowlist[0].flowstate);

            // Moving cycle 1 re-appends its records; memory order puts them back in front.
            DateTime first = log[0].logtime;
            bus.Pulser_Statistics[1].starttime = start;
            bus.UpdateStartTime(1, start.AddDays(1));
            Assert.Equal(new byte[] { 1, 1, 1, 1, 2 }, bus.rtloglist.Select(l => l.powercycle).ToArray());
            Assert.Equal(first.AddDays(1), bus.rtloglist[0].logtime);

            bus.ParseRealTimeLog(new byte[] { 0xA4 }, 3, 1, false, start);  // a lone A4 does not throw

            // A three-axis shock's lateral peaks keep their fractions in the two-axis record.
            bus.RealTimeLogShock3Axis(1, start, 0, 0, 0, 0, 0, 0, 0.3f, 0.4f, 0, -0.3f, -0.4f, 0, 0, true);
            Assert.Equal(0.5f, bus.rtshocklist.Last().peakpositivelateral, 3);
            Assert.Equal(0.5f, bus.rtshocklist.Last().peaknegativelateral, 3);
        }

        [Fact]
        public void ParseStatisticsReadsBigEndianRecordsWithIndexAndChecksum()
        {
            var bus = NewBus();
            bus.Pulser_EEProm[PEEPROM.PowerCycle].Data.asLong = 2;
            byte[] input = new byte[88 * 2];
            input[0] = 0;                                          // record 0 is power cycle 0
            input[1] = 0x00; input[2] = 0x01; input[3] = 0x02; input[4] = 0x03;   // powered-on time
            input[20] = 7; input[21] = 3; input[22] = 4; input[23] = 5; input[24] = 6; input[25] = 7;
            input[26] = 0x00; input[27] = 0x0B; input[28] = 0x05;  // 264-byte page 5, offset 261
            input[29] = 0x00; input[30] = 0x0C; input[31] = 0x00;  // page 6, offset 0
            input[32] = 32;                                        // 32 * 3.515625 - 58
            input[40] = 0x12; input[41] = 0x34;                    // VibAxial[1]
            byte sum = 0;
            for (int i = 0; i < 87; i++) sum += input[i];
            input[87] = sum;
            input[88] = 5;                                         // record 1 carries the wrong index

            bus.ParseStatistics(input, new DateTime(2021, 1, 1), 9);

            var s = bus.Pulser_Statistics[0];
            Assert.True(s.exists && s.checksumcorrect);
            Assert.Equal(0x00010203u, s.poweredontime);
            Assert.Equal(new DateTime(2020, 3, 4, 5, 6, 7), s.starttime);
            Assert.Equal(0x0001020Du, s.startaddress);
            Assert.Equal(1581u, s.startbyte);
            Assert.Equal(3u, s.bytelength);
            Assert.Equal(54.5f, s.temperaturemax, 3);
            Assert.Equal(0x1234, s.VibAxial[1]);
            Assert.Equal(9, s.EraseId);
            Assert.False(bus.Pulser_Statistics[1].exists);

            input[87]++;
            bus.ParseStatistics(input, new DateTime(2021, 1, 1), 9);
            Assert.False(bus.Pulser_Statistics[0].checksumcorrect);

            input[30] = 0x1C;                                      // end two 1056-byte packets on
            bus.ParseStatistics(input, new DateTime(2021, 1, 1), 9);
            Assert.Equal(2115u, bus.Pulser_Statistics[0].bytelength);
            Assert.Equal(bus.Pulser_Statistics[0].bytelength, bus.Pulser_Statistics[0].length);
        }

        [Fact]
        public void DataToStringShowsFlowAxesVendorsAndEnableDefaults()
        {
            var bus = NewBus();
            var axes = bus.Pulser_EEProm[PEEPROM.FlowUseAxes];
            Assert.Equal(0u, axes.Default.asLong);
            axes.Data.asLong = 5;
            Assert.Equal("xz", bus.DataToString(axes, 0));

            var logging = bus.Pulser_EEProm[PEEPROM.EnableLogging];
            logging.Data.asLong = UInt32.MaxValue;
            Assert.Equal("Default (Enabled)", bus.DataToString(logging, 4));
            var throat = bus.Pulser_EEProm[PEEPROM.ThroatClearEnable];
            throat.Data.asLong = UInt32.MaxValue;
            Assert.Equal("Default (Disabled)", bus.DataToString(throat, 4));
            var full = bus.Pulser_EEProm[PEEPROM.MemoryFull];
            full.Data.asLong = UInt32.MaxValue;
            Assert.Equal("Default (False)", bus.DataToString(full, 4));

            var vendorid = bus.Pulser_EEProm[PEEPROM.VendorId];
            vendorid.Data.asLong = 0x3D;
            Assert.Equal("Selbenix V2", bus.DataToString(vendorid, 0));
            // The vendor list names each code by the enum member of the same value.
            Assert.NotEmpty(bus.vendor);
            Assert.All(bus.vendor, v => Assert.Equal((int)v.code, (int)v.vn));
        }

        [Fact]
        public void FirmwareAndHardwareRevisionsChooseTheCommandForm()
        {
            var bus = NewBus();
            bus.Pulser_EEProm[PEEPROM.PulseLineNormalVoltage].Data.asLong = 0;
            var fw = PEEPROM.FirmwareRev;

            // Old firmware: assumed high and hall mode; between the pulse-line thresholds: the stored
            // value; from ...FLOW on: asked of the tool (no reply here).
            bus.Pulser_EEProm[fw].Data.asfloat = PBus.MinimumFWVersionREVG.PULSEMODECONTROL - 0.01f;
            Assert.True(bus.GetPulseLineNormalVoltage());
            Assert.Equal(PBus.PulseMode.HallSensorMode, bus.GetPulseMode());
            bus.Pulser_EEProm[fw].Data.asfloat = PBus.MinimumFWVersionREVG.PULSELINENORMALVOLTAGEPULSE;
            Assert.False(bus.GetPulseLineNormalVoltage());
            bus.Pulser_EEProm[fw].Data.asfloat = PBus.MinimumFWVersionREVG.PULSELINENORMALVOLTAGEFLOW;
            Assert.True(bus.GetPulseLineNormalVoltage());
            Assert.Equal(PBus.PulseMode.Undefined, bus.GetPulseMode());

            float plastic = PBus.HardwareRevision.PLASTICHARDWARE, metal = 238000f;
            Assert.Equal(250u, bus.FlowThresholdEEPROMToScreen(100, plastic));
            Assert.Equal(100u, bus.FlowThresholdEEPROMToScreen(100, metal));
            Assert.Equal(PBus.ShockAndVibeNumberOfAxes.ShockAndVibe3Axis,
                bus.GetDeviceShockAndVibeAxesNumber(0, plastic, PBus.MinimumFWVersionREVG.SCALESDEVICE8));
            Assert.Equal(PBus.ShockAndVibeNumberOfAxes.ShockAndVibe2Axis,
                bus.GetDeviceShockAndVibeAxesNumber(0, metal, PBus.MinimumFWVersionREVG.SCALESDEVICE8));
            Assert.Equal(PBus.ShockAndVibeNumberOfAxes.ShockAndVibe3Axis,
                bus.GetDeviceShockAndVibeAxesNumber((int)PulserBus.DeviceTypes.PLASTIC_PULSER_2T22A, metal, 0f));
        }

        // A write counts only once the tool reads the same word back.
        [SocatFact]
        public void EepromWriteIsReadBackFromTheTool()
        {
            using (var tool = new ToolTests.StandIn(Pulser))
            {
                var bus = Connect();
                Assert.True(bus.WriteToToolEEPROM(bus.Pulser_EEProm[PEEPROM.FullOpenPosition].Location, "000004D2"));
                Assert.Equal(1234u, Eeprom(tool)[bus.Pulser_EEProm[PEEPROM.FullOpenPosition].Location]);
                var words = bus.LongReadFromToolEEPROM(0, 4);          // a long read returns every word
                Assert.Equal(Eeprom(tool).Take(4), words.Take(4).Select(w => w.asLong));
                Assert.True(bus.WriteToPartSerialNum("PS-24118", PEEPROM.Part1SerialNumber0, false));
                bus.InitPulserEEProm();
                bus.InitDeviceTypeEEProm((uint)PulserBus.DeviceTypes.Slick);
                bus.DownloadPulserPartSerialNumberEEProm();
                Assert.Equal("PS-24118", bus.GetPartSerialNum(PEEPROM.Part1SerialNumber0));
            }
        }

        [SocatFact]
        public void LiveReadingsComeFromTheTool()
        {
            using (var tool = new ToolTests.StandIn(Pulser))
            {
                var bus = Connect();
                var image = ToolStandIn.Image.Load(tool.Data);
                Assert.Equal(image.Gamma, bus.GetGamma());   // first, with the line end a connect leaves
                Assert.Equal(image.Temperature, bus.GetTemperature());
                Assert.Equal(image.Voltage, bus.GetVoltage(), 3);
                Assert.Equal(image.Eeprom[PEEPROM.JobEnergyUsed] & 0xFFFF, bus.GetEnergyCount());
                int last = (int)image.Eeprom[PEEPROM.PowerCycle] - 1;
                Func<int, int> word = at => image.Flash[last * 88 + at] << 8 | image.Flash[last * 88 + at + 1];
                Assert.Equal(new[] { (ushort)word(68), (ushort)word(72) }, bus.GetShockValues());
                Assert.Equal(word(38) / 4, bus.GetShockandVibrationValues().vibrationaxial);
                Assert.True(bus.SetTime());
                Assert.InRange(bus.GetTime(), DateTime.Now.AddSeconds(-5), DateTime.Now.AddSeconds(1));
                Assert.Equal(image.BoxCurrent, bus.GetUncalibratedCurrentByComboard());
            }
        }

        // Open and close limits share one EEPROM word: open in the low half, close in the high half.
        [SocatFact]
        public void MotorSettingsWrittenAreReadBackAndBurnt()
        {
            using (var tool = new ToolTests.StandIn(Pulser))
            {
                var bus = Connect();
                bus.TurnHallsOn();
                Assert.Contains((byte)1, bus.GetHalls());   // first, with the line end a connect leaves
                bus.SetAbsolutePosition(300);
                bus.RotateMotorDistance(1, 25, 5, 1);
                Assert.Equal(325, bus.GetAbsolutePosition());
                Assert.True(bus.SetOpenAccelerationStallLimit(40, true) && bus.SetCloseAccelerationStallLimit(45, true));
                Assert.Equal(40, bus.GetOpenAccelerationStallLimit());
                Assert.Equal(45, bus.GetCloseAccelerationStallLimit());
                Assert.Equal(0x002D0028u, Eeprom(tool)[bus.Pulser_EEProm[PEEPROM.OpenStallCountAcceleration].Location]);
                Assert.True(bus.SetPulseMode(PBus.PulseMode.TimingMode));
                Assert.Equal(PBus.PulseMode.TimingMode, bus.GetPulseMode());
                bus.SetHallAlive(new PBus.Halls { HallA = true, HallC = true });
                var alive = bus.GetHallAlive();
                Assert.True(alive.HallA && !alive.HallB && alive.HallC);
            }
        }

        [SocatFact]
        public void FlowSwitchSettingsLandInTheTool()
        {
            using (var tool = new ToolTests.StandIn(Pulser))
            {
                var bus = Connect();
                Assert.True(bus.SetFlowXThreshold(420) && bus.SetFlowUse(5));
                var eeprom = Eeprom(tool);
                Assert.Equal(420u, eeprom[bus.Pulser_EEProm[PEEPROM.FlowXThreshold].Location]);
                Assert.Equal(5u, eeprom[bus.Pulser_EEProm[PEEPROM.FlowUseAxes].Location]);
                Assert.True(bus.SetFlowState(PBus.FlowState.On));
                Assert.Equal((int)PBus.FlowState.On, bus.GetFlowState());
            }
        }

        [SocatFact]
        public void PulsesAreCountedByTheToolAndDebugFlagsAcknowledged()
        {
            using (var tool = new ToolTests.StandIn(Pulser))
            {
                var bus = Connect();
                uint before = bus.Pulser_EEProm[PEEPROM.JobNumPulses].Data.asLong;
                bus.SetOpenPosition(120, false);
                bus.SetClosePosition(80, false);
                bus.PulseByBusCommand();
                Assert.Equal(before + 1, Eeprom(tool)[bus.Pulser_EEProm[PEEPROM.JobNumPulses].Location]);
                var times = bus.GetPulseTimes();
                Assert.Equal(120, times.timetoopen);
                Assert.Equal(80, times.timetoclose);
                bus.MemoryDebugFlagOn();
                Assert.True(bus.BUSMESSAGEACK);
                bus.AllDebugFlagOff();
                Assert.True(bus.BUSMESSAGEACK);
            }
        }

        // Statistics come from the L stream; the log pages they point at parse with good checksums.
        [SocatFact]
        public void StatisticsAndLogComeFromTheFlash()
        {
            using (var tool = new ToolTests.StandIn(Pulser))
            {
                var bus = Connect();
                bus.PopulateStatistics(bus.ConnectTime, 3);
                var flash = ToolStandIn.Image.Load(tool.Data).Flash;
                Assert.Equal((int)bus.Pulser_EEProm[PEEPROM.PowerCycle].Data.asLong, bus.MAXPOWERCYCLECOUNT);
                var s = bus.Pulser_Statistics[bus.MAXPOWERCYCLECOUNT - 1];
                Assert.True(s.exists && s.checksumcorrect && s.EraseId == 3);
                int at = (bus.MAXPOWERCYCLECOUNT - 1) * 88;
                Assert.Equal((uint)(flash[at + 9] << 24 | flash[at + 10] << 16 | flash[at + 11] << 8 | flash[at + 12]), s.numpulses);
                var log = flash.Skip((int)s.startbyte).Take((int)s.bytelength).ToArray();
                bus.ParseRealTimeLog(log, s.powercycle, log.Length, false, s.starttime);
                Assert.NotEmpty(bus.rttemperaturelist);
                Assert.All(bus.rtloglist, l => Assert.True(l.checksumcorrect));
            }
        }

        [SocatFact]
        public void ErasingThePagesStampsTheEraseIdAndClearsThePowerCycles()
        {
            using (var tool = new ToolTests.StandIn(Pulser))
            {
                var bus = Connect();
                Assert.True(bus.EraseMemory(1));
                var eeprom = Eeprom(tool);
                Assert.Equal(0u, eeprom[bus.Pulser_EEProm[PEEPROM.PowerCycle].Location]);
                Assert.Equal(bus.Pulser_EEProm[PEEPROM.EraseID].Data.asLong, eeprom[bus.Pulser_EEProm[PEEPROM.EraseID].Location]);
                Assert.InRange(bus.GetEraseID(), DateTime.Now.AddMinutes(-1), DateTime.Now);
            }
        }

        [Fact]
        public void JobFileWithANoteOpensAgain()
        {
            var bus = NewBus();
            bus.Pulser_EEProm[PEEPROM.SerialNum].Data.asLong = 24118;
            bus.rtnoteslist.Add(new PBus.RealTimeNotes { ID = 1, logtime = new DateTime(2026, 1, 2), notes = "valve checked" });
            string dir = Path.Combine(Path.GetTempPath(), "pulser-" + Guid.NewGuid().ToString("N")), file = Path.Combine(dir, "job.pulser");
            try
            {
                Assert.True(bus.SaveFile(file));
                var opened = NewBus();
                Assert.True(opened.OpenFile(file));
                Assert.Equal(24118u, opened.Pulser_EEProm[PEEPROM.SerialNum].Data.asLong);
                Assert.Equal("valve checked", Assert.Single(opened.rtnoteslist).notes);
            }
            finally { Directory.Delete(dir, true); }
        }

        [SocatFact]
        public void BootloaderBurnsTheHexFileIntoProgramMemory()
        {
            using (var tool = new ToolTests.StandIn(Pulser + " --boot"))
            {
                var bus = NewBus();
                Assert.Equal(PBus.ConnectToPortStatus.DeviceIsInBootloaderMode, bus.ConnectToPort());
                string hex = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../data/firmware.hex");
                // a record cut short is refused, not left out of the image
                Assert.Throws<FormatException>(() => bus.ImportHexFileForBootloaderFromSQLResult(File.ReadAllText(hex).Replace("0B0086", "0B00")));
                bus.ImportHexFileForBootloaderFromFile(hex);
                Assert.True(bus.ConnectToBootloader() && bus.PushBootloaderData());
                var first = bus.ParsedHex.First(h => h.tt == 0);
                Assert.StartsWith(first.hex[2].ToString("X2") + first.hex[1].ToString("X2") + first.hex[0].ToString("X2"), bus.ReadBootloader(first.address));
                var program = ToolStandIn.Image.Load(tool.Data).Program;
                Assert.Equal(first.hex[2] << 16 | first.hex[1] << 8 | first.hex[0], program[program.IndexOf((int)first.address / 2) + 1]);
                bus.BootProgramBootloader();
                Assert.True(bus.DisconnectFromBootloader());
            }
        }
    }
}
