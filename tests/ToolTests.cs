using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using RenreTix;
using Xunit;

namespace RenroVik.Tests
{
    // Skipped only where socat is missing; the run needs the pty shim preloaded (stubs/Tool/shim.sh).
    public sealed class SocatFactAttribute : FactAttribute
    {
        public SocatFactAttribute() { if (!File.Exists("/usr/bin/socat")) Skip = "socat is not installed"; }
    }

    // 004: the Metatron bus against the tool stand-in (stubs/Tool), which each test starts on a pty.
    public class ToolTests
    {
        const string Link = "/dev/ttyUSB9";

        internal sealed class StandIn : IDisposable
        {
            internal readonly Process socat, tool;
            public readonly string Data = Path.Combine(Path.GetTempPath(), "tool-" + Guid.NewGuid().ToString("N"));

            public StandIn(string options = "")
            {
                Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyshim"), "run the tests with LD_PRELOAD=$(stubs/Tool/shim.sh)");
                socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Link} pty,raw,echo=0,link={Data}.pty") { UseShellExecute = false });
                for (int i = 0; i < 50 && !(File.Exists(Data + ".pty") && File.Exists(Link)); i++) System.Threading.Thread.Sleep(100);
                tool = Process.Start(new ProcessStartInfo("mono", $"{typeof(ToolStandIn.Image).Assembly.Location} --port {Data}.pty --data {Data}{options}")
                    { UseShellExecute = false, RedirectStandardError = true });
                var ready = tool.StandardError.ReadLineAsync();
                Assert.True(ready.Wait(30000) && ready.Result != null && ready.Result.Contains("ready"), "stand-in did not start: " + ready.Result);
            }

            public void Dispose()
            {
                if (!tool.HasExited) tool.Kill();
                Process.Start("kill", socat.Id.ToString()).WaitForExit();
                socat.WaitForExit(5000);
                File.Delete(Data);
            }
        }

        static Bus Connect()
        {
            var bus = new Bus();
            bus.Initialize();
            Assert.Equal(Bus.ConnectToPortStatus.ConnectedToTool, bus.ConnectToPort());
            bus.DownloadMetatronEEPromSingleRead();
            return bus;
        }

        [SocatFact]
        public void ConnectDownloadsTheEepromAndStampsTheDate()
        {
            using (var tool = new StandIn())
            {
                var bus = Connect();
                var image = ToolStandIn.Image.Load(tool.Data);
                Assert.Equal(image.Eeprom[MemoryAddresses.SERIAL_NUM], bus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong);
                Assert.Equal(image.Eeprom[MemoryAddresses.FIRMWARE_REV], bus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asLong);
                Assert.Equal(Convert.ToUInt32(bus.DateToEEPROM(DateTime.Today), 16), image.Eeprom[MemoryAddresses.DATE_COMM]);
                bus.Disconnect();
            }
        }

        // Live readings: shock and vibration of the last power cycle's statistics, gamma, energy, box current.
        [SocatFact]
        public void LiveReadingsComeFromTheTool()
        {
            using (var tool = new StandIn())
            {
                var bus = Connect();
                var image = ToolStandIn.Image.Load(tool.Data);
                int r = ((int)image.Eeprom[MemoryAddresses.POWER_CYCLE] - 1) * 88;
                Func<int, int> word = i => image.Flash[r + i] << 8 | image.Flash[r + i + 1];
                var sv = bus.GetShockandVibrationValues();
                Assert.Equal(word(68), sv.shock20axial);
                Assert.Equal(word(80), sv.shock10lateral);
                Assert.Equal(image.Flash[r + 85], sv.peaknlateral);
                Assert.Equal(word(38) / 4, sv.vibrationaxial);
                Assert.Equal(new[] { (ushort)word(38), (ushort)word(52) }, bus.GetVibrationValue());
                Assert.Equal(new[] { (ushort)word(68), (ushort)word(72) }, bus.GetShockValues());
                Assert.Equal(image.Gamma, bus.GetGamma());
                bus.ZeroGamma();
                Assert.Equal(0, bus.GetGamma());
                Assert.Equal((ushort)image.Eeprom[MemoryAddresses.JOB_ENERGY_USED], bus.GetEnergyCount());
                bus.ResetEnergyCount();
                Assert.Equal(0, bus.GetEnergyCount());
                Assert.Equal(image.BoxCurrent, bus.GetUncalibratedCurrentByComboard());
                Assert.Equal(image.BoxCurrent / 4096f, bus.GetCurrentByComboard(), 3);
                Assert.Equal(0u, ToolStandIn.Image.Load(tool.Data).Gamma);
            }
        }

        [SocatFact]
        public void DebugFlagsAreAcknowledged()
        {
            using (new StandIn())
            {
                var bus = Connect();
                foreach (Action flag in new Action[] { bus.DebugFlagOn, bus.FlowDebugFlagOn, bus.PulseDebugFlagOn, bus.MemoryDebugFlagOn, bus.CommunicationDebugFlagOn, bus.AllDebugFlagOff })
                {
                    bus.BUSMESSAGEACK = false;
                    flag();
                    Assert.True(bus.BUSMESSAGEACK, flag.Method.Name);
                }
            }
        }

        // The whole EEPROM word by word; then the part serials, each chain of used slots followed to its
        // end, also at the table's last slot (location name F and the slot after it used).
        [SocatFact]
        public void WholeEepromAndPartSerialsDownload()
        {
            using (var tool = new StandIn())
            {
                var bus = Connect();
                Assert.True(bus.WriteToToolEEPROM(MemoryAddresses.SUB_SERIAL + 4, "50554D50") && bus.WriteToToolEEPROM(MemoryAddresses.SUB_SERIAL + 5, "2D3037FF"));
                var image = ToolStandIn.Image.Load(tool.Data);
                for (int i = 0; i < EEPROM.Length; i++) bus.Metatron_EEProm[i].Data.asLong = 0;
                bus.DownloadMetatronAllEEProm();
                Assert.All(bus.Metatron_EEProm, e => Assert.Equal(image.Eeprom[e.Location], e.Data.asLong));

                bus.InitMetatronEEProm();
                for (int i = EEPROM.TemperatureBin0; i < EEPROM.Length - 1; i++) bus.Metatron_EEProm[i].Download = i == EEPROM.LocationNameF;
                bus.Metatron_EEProm[EEPROM.Length - 1].Data.asLong = 0;
                Assert.NotEqual(0xFFu, image.Eeprom[bus.Metatron_EEProm[EEPROM.LocationNameF].Location] & 0xFF);
                bus.DownloadMetatronPartSerialNumberEEProm();
                Assert.Equal("PUMP-07", bus.GetPartSerialNum(EEPROM.Part2SerialNumber0).Substring(0, 7));
                Assert.Equal(0u, bus.Metatron_EEProm[EEPROM.Part2SerialNumber2].Data.asLong);     // after the FF: not read
                Assert.Equal(image.Eeprom[bus.Metatron_EEProm[EEPROM.Length - 1].Location], bus.Metatron_EEProm[EEPROM.Length - 1].Data.asLong);
            }
        }

        [SocatFact]
        public void ToolNotesAreWrittenAndReadBack()
        {
            using (var tool = new StandIn())
            {
                var bus = Connect();
                string note = "Seal replaced" + new string('.', 247);   // 260 characters
                Assert.True(bus.WriteToToolNotes(note));
                Assert.Equal(0x5365616Cu, ToolStandIn.Image.Load(tool.Data).Eeprom[768]);   // "Seal"
                Assert.Equal(note, bus.ReadToolNotes());
            }
        }

        [SocatFact]
        public void JobAndLocationNamesComeFromTheTool()
        {
            using (new StandIn())
            {
                var bus = Connect();
                Assert.True(bus.WriteToJobName("Well 7", false) && bus.WriteToLocationName("North pad", false));
                bus.InitMetatronEEProm();
                bus.DownloadMetatronJobNameEEProm();
                bus.DownloadMetatronLocationNameEEProm();
                Assert.Equal("Well 7", bus.GetJobName());
                Assert.Equal("North pad", bus.GetLocationName());
            }
        }

        [SocatFact]
        public void CoefficientRefreshIsAcknowledgedOnlyWhenConnected()
        {
            var offline = new Bus();
            offline.Initialize();
            Assert.Equal(2, offline.RefreshCoeffs());
            using (new StandIn())
            {
                var bus = Connect();
                Assert.Equal(1, bus.RefreshCoeffs());
                Assert.Equal(1, bus.RefreshTensorCoeffs());
            }
        }

        // Legacy bootloader: each record is written over the row read at its own address, so records
        // written from the last to the first keep the ones above them.
        [SocatFact]
        public void LegacyBootloaderWritesRecordsOverTheRowsReadBack()
        {
            using (var tool = new StandIn(" --boot"))
            {
                var bus = new Bus();
                bus.Initialize();
                Assert.Equal(Bus.ConnectToPortStatus.DeviceIsInBootloaderMode, bus.ConnectToPort());
                Assert.True(bus.ConnectToBootloader());
                bus.ImportHexFileForBootloaderFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../data/firmware.hex"));
                var records = bus.ParsedHex.Select((hf, i) => new { hf, i }).Where(x => x.hf.tt == 0).ToArray();
                Assert.Equal(9, records.Length);
                foreach (var x in records.Reverse()) bus.ReadAndWriteBootloader(x.hf, x.i);
                foreach (var x in records)
                    for (int w = 0; w < x.hf.numbytesonline / 4; w++)
                        Assert.Equal((x.hf.hex[4 * w + 2] << 16 | x.hf.hex[4 * w + 1] << 8 | x.hf.hex[4 * w]).ToString("X6"), bus.ReadBootloader(x.hf.address).Substring(6 * w, 6));
                bus.Port.Close();
            }
        }

        // A block whose checksum is wrong is asked for again (Repeat) and the download goes on.
        [SocatFact]
        public void StatisticsComeFromTheStreamEvenAfterABadBlock()
        {
            using (var tool = new StandIn(" --corrupt-block 0"))
            {
                var bus = Connect();
                bus.PopulateStatistics(bus.ConnectTime, 7);
                var flash = ToolStandIn.Image.Load(tool.Data).Flash;
                int cycles = (int)bus.Metatron_EEProm[EEPROM.PowerCycle].Data.asLong;
                Assert.InRange(cycles, 1, 96);
                Assert.Equal(cycles, bus.MAXPOWERCYCLECOUNT);
                for (int i = 0; i < cycles; i++)
                {
                    var s = bus.Metatron_Statistics[i];
                    Assert.True(s.exists && s.checksumcorrect && s.EraseId == 7);
                    Assert.Equal((uint)(flash[i * 88 + 1] << 24 | flash[i * 88 + 2] << 16 | flash[i * 88 + 3] << 8 | flash[i * 88 + 4]), s.poweredontime);
                    Assert.Equal(new DateTime(2013 + flash[i * 88 + 20], flash[i * 88 + 21], flash[i * 88 + 22], flash[i * 88 + 23], flash[i * 88 + 24], flash[i * 88 + 25]), s.starttime);
                }
            }
        }
    }
}
