using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GaltaVio;
using RenreTix;
using Xunit;
using static RenroVik.Tests.Ui;

namespace RenroVik.Tests
{
    // The main window with its bus on the tool stand-in, as the Connect button leaves it.
    public sealed class ConnectedTool : IDisposable
    {
        internal readonly ToolTests.StandIn Tool = new ToolTests.StandIn();
        public readonly MIP Mip = Main(new MIP());

        public ConnectedTool()
        {
            Assert.Equal(Bus.ConnectToPortStatus.ConnectedToTool, Mip.myBus.ConnectToPort());
            Mip.myBus.DownloadMetatronEEPromSingleRead();
        }

        public void Dispose() { Mip.myBus.Port.Close(); Mip.Dispose(); Tool.Dispose(); }

        // Program.MainForm, which the panels use as Program.Main sets it.
        internal static MIP Main(MIP mip) { typeof(MIP).Assembly.GetType("RenroVik.Program").GetField("MainForm").SetValue(null, mip); return mip; }
    }

    // J18, J19, J21: the test panel against the tool stand-in.
    public class TestPanelTests : IClassFixture<ConnectedTool>
    {
        readonly ConnectedTool tool;
        readonly TestPanel panel;

        public TestPanelTests(ConnectedTool tool)
        {
            this.tool = tool;
            ConnectedTool.Main(tool.Mip);
            panel = tool.Mip.myTestPanel;
            Assert.True(panel.CleanOpen());
        }

        internal static string Text(TestPanel panel, string control) => ((System.Windows.Forms.Control)Field(panel, control)).Text;

        uint Pulses() => ToolStandIn.Image.Load(tool.Tool.Data).Eeprom[MemoryAddresses.LIFETIME_NUM_PULSES];

        [SocatFact]
        public void PulseOnceAndContinuouslyReachTheTool()
        {
            uint before = Pulses();
            Click(panel, "pulse_Click");
            Assert.Equal(before + 1, Pulses());
            Click(panel, "pulsecontinuously_Click");     // one pulse at once, then one a tick
            Click(panel, "pulsetimer_Tick");
            Assert.True(panel.pulsetimer.Enabled);
            Click(panel, "pulsecontinuously_Click");
            Assert.False(panel.pulsetimer.Enabled);
            Assert.Equal(before + 3, Pulses());
        }

        [SocatFact]
        public void FlowTemperatureAndVoltageShowTheToolsReadings()
        {
            var image = ToolStandIn.Image.Load(tool.Tool.Data);
            Click(panel, "flowtimer_Tick");
            Click(panel, "temperaturetimer_Tick");
            Click(panel, "voltagetimer_Tick");
            Assert.Equal(image.Flow ? "FLOW STATE IS ON" : "FLOW STATE IS OFF", Text(panel, "Label_FlowSwitchStatus"));
            Assert.Equal(image.Temperature.ToString("F") + " °C", Text(panel, "Button_Temperature"));
            Assert.Equal(image.Voltage.ToString("F") + "V", Text(panel, "lbl_Voltage"));
            Click(panel, "Button_Temperature_Click");
            Click(panel, "temperaturetimer_Tick");
            Assert.Equal((image.Temperature * 9 / 5 + 32).ToString("F") + " °F", Text(panel, "Button_Temperature"));
        }

        // Temperature and voltage pages only on firmware above 4.19.
        [SocatFact]
        public void TestReportPdfIsWritten()
        {
            PdfFontResolver.Install();
            string path = Path.Combine(Path.GetTempPath(), "testreport-" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                panel.PrintTest(false).Save(path);
                var pdf = PdfSharp.Pdf.IO.PdfReader.Open(path, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
                Assert.Equal(tool.Mip.myBus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat > 4.19f ? 4 : 2, pdf.PageCount);
            }
            finally { File.Delete(path); }
        }
    }

    // J20: with the box found and no tool connected, the panel simulates the APS sensor.
    public class TestPanelSimulatorTests
    {
        [SocatFact]
        public void SimulatedPacketsCarryTheEnteredValuesAndTheBoxChecksTheirCrc()
        {
            using (var tool = new ToolTests.StandIn())
            using (var mip = ConnectedTool.Main(new MIP()))
            {
                TestPanel panel = mip.myTestPanel;
                Assert.True(panel.CleanOpen());
                foreach (var box in new[] { "TB_SimGX=0.1", "TB_SimGY=-0.2", "TB_SimGZ=0.97", "TB_SimHX=0.3", "TB_SimHY=0.1", "TB_SimHZ=-0.4" })
                    ((System.Windows.Forms.TextBox)Field(panel, box.Split('=')[0])).Text = box.Split('=')[1];
                try { Click(panel, "hitport_Tick"); }
                finally { panel.CleanClose(); }

                var packets = TestPanelTests.Text(panel, "textBox_simhistory").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(l => l.Trim().Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray()).ToList();
                var telleLio = new TelleLio();
                Assert.All(packets, p => Assert.Equal(0, telleLio.CheckCRC(p.Skip(1).Take(p.Length - 3).ToArray(), 0, true)));
                Assert.Equal(new byte[] { 0x00, 0x01, 0x02, 0x21, 0x31, 0x51 }, packets.Select(p => p[1]));
                byte[] vector = packets[1], angles = packets[2];
                Assert.Equal(9700, vector[5] << 8 | vector[6]);          // APSGX is the entered gz, x10000
                var expected = Directional.DirectionalCalculations.ConvertVectorToAngles(0.1, -0.2, 0.97, 0.3, 0.1, -0.4, Directional.DirectionalCalculations.Vendor.APS);
                Assert.Equal((int)Math.Round(expected.Inclination * 100), angles[2] << 8 | angles[3]);

                byte[] bad = (byte[])vector.Clone();
                bad[4] ^= 0x10;
                Assert.NotEqual(0, telleLio.CheckCRC(bad.Skip(1).Take(bad.Length - 3).ToArray(), 0, true));
                using (var line = new FileStream("/dev/ttyUSB9", FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1)) line.Write(bad, 0, bad.Length);
                string log = "";
                for (int i = 0; i < 7 && !log.Contains("bad CRC"); i++)
                {
                    var next = tool.tool.StandardError.ReadLineAsync();
                    Assert.True(next.Wait(5000), "the stand-in logged nothing: " + log);
                    log += next.Result + "\n";
                }
                Assert.Contains("TelleLio packet 0x51 good (good 6, bad 0)", log);
                Assert.Contains("TelleLio packet 0x01 bad CRC (good 6, bad 1)", log);
            }
        }
    }
}
