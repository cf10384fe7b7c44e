using System;
using System.Diagnostics;
using System.IO;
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
