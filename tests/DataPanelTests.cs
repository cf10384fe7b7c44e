using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PulserServer;
using RenreTix;
using Xunit;

namespace RenroVik.Tests
{
    // The SQL stand-in and the main window connected to the tool stand-in (see TestPanelTests).
    public sealed class DataPanelTool : IDisposable
    {
        public readonly SqlStandIn Sql = new SqlStandIn();
        public readonly ConnectedTool Tool = new ConnectedTool();

        public void Dispose()
        {
            MIP mip = Tool.Mip;
            if (mip.myBus.savefilename != null && File.Exists(mip.myBus.savefilename)) File.Delete(mip.myBus.savefilename);
            Tool.Dispose();
            Sql.Dispose();
        }
    }

    // Answers the dialogs a handler opens, in order, as a user would: types the text (text box, or
    // list) and clicks the buttons with the given captions. A dialog that no answer fits is closed
    // after 20 s, so the test fails instead of hanging.
    sealed class User
    {
        readonly Queue<Tuple<string, string, string[]>> answers = new Queue<Tuple<string, string, string[]>>();
        string error;
        DateTime last;

        public User Answer(string form, string text, params string[] buttons) { answers.Enqueue(Tuple.Create(form, text, buttons)); return this; }

        public void Run(object panel, string handler)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += Tick;
            last = DateTime.Now;
            timer.Start();
            // The program's workers report back on its UI thread, as under Application.Run.
            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var thread = System.Threading.Thread.CurrentThread;
            var watchdog = new System.Threading.Timer(_ => thread.Abort(), null, 120000, System.Threading.Timeout.Infinite);   // a hang fails the test
            try
            {
                Ui.Click(panel, handler);
                for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            }
            catch (System.Threading.ThreadAbortException) { System.Threading.Thread.ResetAbort(); error = handler + " did not return"; }
            finally { watchdog.Dispose(); timer.Dispose(); System.Threading.SynchronizationContext.SetSynchronizationContext(context); }
            Assert.Null(error);
            Assert.Empty(answers);
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        void Tick(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (top == null) return;
            if (answers.Count > 0 && (answers.Peek().Item1 == null || answers.Peek().Item1 == top.GetType().Name))
            {
                var a = answers.Dequeue();
                last = DateTime.Now;
                if (a.Item2 != null)
                {
                    Control box = (Control)All(top).OfType<TextBox>().FirstOrDefault(t => t.Visible) ?? All(top).OfType<ComboBox>().Where(c => c.Visible).OrderBy(c => c.DropDownStyle == ComboBoxStyle.DropDownList).First();
                    if (box is ComboBox list && list.DropDownStyle == ComboBoxStyle.DropDownList) list.SelectedItem = a.Item2; else box.Text = a.Item2;
                }
                // Clicked after the tick returns: the timer does not tick again inside its own tick,
                // and a click may open the next dialog.
                top.BeginInvoke(new Action(() =>
                {
                    foreach (string caption in a.Item3)
                    {
                        Button b = All(top).OfType<Button>().First(x => x.Visible && x.Text.Replace("&", "").Equals(caption, StringComparison.OrdinalIgnoreCase));
                        typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
                    }
                }));
            }
            else if ((DateTime.Now - last).TotalSeconds > 20)
            {
                error = "unexpected dialog " + top.GetType().Name + ": " + string.Join(" | ", All(top).Where(c => c.Visible && c.Text != "").Select(c => c.Text));
                last = DateTime.Now;
                top.Close();
            }
        }
    }

    // J10-J17: the data panel of an Admin, opened by the data button, against the tool stand-in.
    public class DataPanelTests : IClassFixture<DataPanelTool>
    {
        readonly DataPanelTool fixture;
        readonly MIP mip;
        readonly DataPanel panel;

        public DataPanelTests(DataPanelTool fixture)
        {
            this.fixture = fixture;
            mip = ConnectedTool.Main(fixture.Tool.Mip);
            mip.currentuser = new Users { username = "datapanel", CustomerID = 0, SecurityClearance = SecurityClearance.Admin };
            mip.GetType().GetMethod("Data_Button_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mip, new object[] { null, EventArgs.Empty });
            panel = mip.myDataPanel;
            Assert.False(mip.InvokeRequired, "the main window belongs to another thread");
        }

        uint Word(int address) => ToolStandIn.Image.Load(fixture.Tool.Tool.Data).Eeprom[address];

        string Shown(int eeprom) => Bus.DataToString(mip.myBus.Metatron_EEProm[eeprom], 1);

        [SocatFact]
        public void RefreshShowsWhatTheToolHolds()
        {
            Assert.True(mip.myBus.WriteToCustomerSerialNum("RIG-12", false));
            mip.myBus.Metatron_EEProm[EEPROM.CustomerSerialNum0].Data.asLong = 0x58585858;   // "XXXX" in the program's copy only
            new User().Run(panel, "refresh_Click");
            Assert.Equal("RIG-12", panel.buttondatacustsn.Text);
        }

        // Serial number: written, read back, added to the database with the customer picked from the list.
        [SocatFact]
        public void SerialNumberIsBurnedAndAddedToTheDatabase()
        {
            int sn = new Random().Next(900000, 999999);
            Sql(mip, "INSERT INTO [Customers] ([CustomerNumber],[CustomerName]) VALUES (" + sn + ",'datapanel')");   // a customer to pick, whatever ran before
            mip.GrabCustomerData(true);
            try
            {
                new User().Answer("DataEntryPanel", sn.ToString(), "burn").Answer("UserQuery", null, "yes")
                    .Answer("UserQueryDropDownMenu", mip.allCustomers[0].CustomerName, "done").Answer("UserQuery", null, "no")
                    .Answer("UserQueryTextBox", "test tool", "done").Answer("UserQuery", null, "yes").Answer(null, null, "cancel")
                    .Run(panel, "sn_Click");
                Assert.Equal((uint)sn, Word(MemoryAddresses.SERIAL_NUM));
                Assert.Equal(sn.ToString(), panel.buttondatasn.Text);
                Assert.Equal(1, Sql(mip, "SELECT COUNT(*) FROM [SerialNumbers] WHERE [SerialNumber] = " + sn + " AND [CustomerID] = " + mip.allCustomers[0].CustomerNumber));
            }
            finally
            {
                mip.myBus.WriteToToolEEPROM(MemoryAddresses.SERIAL_NUM, "00005E35");
                mip.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong = 24117;
                Sql(mip, "DELETE FROM [SerialNumbers] WHERE [SerialNumber] = " + sn);
            }
        }

        static int Sql(MIP mip, string sql)
        {
            using (var con = new SqlConnection(mip.myServer.connectionstring))
            {
                con.Open();
                object result = new SqlCommand(sql, con).ExecuteScalar();
                return result is int n ? n : Convert.ToInt32(result ?? 0);
            }
        }

        [SocatFact]
        public void IdentityFieldsAreWrittenToTheToolAndShown()
        {
            new User().Answer("UserQuery", null, "0242-0-01").Answer("MessagePanel", null, "ok").Run(panel, "hardware_Click");
            Assert.Equal(0x486C5440u, Word(MemoryAddresses.HARDWARE_REV));
            new User().Answer("DataEntryPanel", "03/04/2020", "burn").Run(panel, "datebuilt_Click");
            Assert.Equal(Convert.ToUInt32(mip.myBus.DateToEEPROM(new DateTime(2020, 3, 4)), 16), Word(MemoryAddresses.DATE_BUILT));
            new User().Answer("DataEntryPanel", "90", "burn").Run(panel, "poweredontime_Click");
            new User().Answer("DataEntryPanel", "45", "burn").Run(panel, "circulatingtime_Click");
            Assert.Equal(new uint[] { 45, 90 }, new[] { Word(MemoryAddresses.LIFETIME_CIRCULATING_TIME), Word(MemoryAddresses.LIFETIME_POWER_ON) });
            new User().Answer("VendorID", null, "cathedral", "burn").Run(panel, "vendorid_Click");
            Assert.Equal((uint)Bus.VendorName.Cathedral, Word(MemoryAddresses.VENDOR_ID));
            uint type = Word(MemoryAddresses.DEVICE_TYPE);
            new User().Answer("UserQuery", null, "slick").Answer("MessagePanel", null, "ok").Run(panel, "type_Click");
            Assert.Equal(8u, Word(MemoryAddresses.DEVICE_TYPE));
            mip.myBus.WriteToToolEEPROM(MemoryAddresses.DEVICE_TYPE, type.ToString("X8"));
            Assert.Equal(new[] { Shown(EEPROM.HardwareRev), Shown(EEPROM.DateBuilt), Shown(EEPROM.LifetimePoweredOnTime), Shown(EEPROM.LifetimeCirculatingTime), Shown(EEPROM.VendorId), Shown(EEPROM.DeviceType) },
                new[] { panel.buttondatahardware.Text, panel.buttondatadatebuilt.Text, panel.buttondatapoweredontime.Text, panel.buttondatacirculatingtime.Text, panel.buttondatavendorid.Text, panel.buttondatatype.Text });
        }

        // Under a day-first culture the mm/dd/yyyy entry is still read month first: 03/04/2020 is 4 March 2020.
        [SocatFact]
        public void DateBuiltIsReadMonthFirstUnderADayFirstCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                new User().Answer("DataEntryPanel", "03/04/2020", "burn").Run(panel, "datebuilt_Click");
                Assert.Equal(Convert.ToUInt32(mip.myBus.DateToEEPROM(new DateTime(2020, 3, 4)), 16), Word(MemoryAddresses.DATE_BUILT));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        // The customer serial number is refused over 63 characters, a time that is no number is
        // refused, and a lower clearance gets no dialog for the Admin fields.
        [SocatFact]
        public void RefusedEntriesAndLowerClearancesLeaveTheToolUnchanged()
        {
            uint[] before = ToolStandIn.Image.Load(fixture.Tool.Tool.Data).Eeprom;
            new User().Answer("CustomerSerialNumber", new string('A', 64), "burn").Answer("MessagePanel", null, "ok").Answer("CustomerSerialNumber", null, "cancel").Run(panel, "custsn_Click");
            new User().Answer("DataEntryPanel", "ninety", "burn").Answer("MessagePanel", null, "ok").Answer("DataEntryPanel", null, "cancel").Run(panel, "poweredontime_Click");
            mip.currentuser.SecurityClearance = SecurityClearance.Maintenance;
            panel.CleanOpen();
            Assert.False(panel.buttondatasn.Visible || panel.buttondatahardware.Visible || panel.buttondatatype.Visible || panel.buttondatadatebuilt.Visible);
            foreach (string handler in new[] { "sn_Click", "hardware_Click", "datebuilt_Click", "poweredontime_Click", "circulatingtime_Click", "type_Click" })
                new User().Run(panel, handler);
            Assert.Equal(before, ToolStandIn.Image.Load(fixture.Tool.Tool.Data).Eeprom);
            new User().Answer("CustomerSerialNumber", "ACME 7", "burn").Run(panel, "custsn_Click");
            Assert.Equal("ACME 7", mip.myBus.GetCustomerSerialNum());
            Assert.Equal("ACME 7", panel.buttondatacustsn.Text);
        }

        // J32 in the panel: the temperature unit saved in the settings is the one the panel draws its
        // peaks and bins (chart, data report) in; the panel's own C/F button still flips it.
        [SocatFact]
        public void TheSavedTemperatureUnitIsShownAndTheButtonFlipsIt()
        {
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(MIP).Assembly.GetType("RenroVik.Properties.Settings").GetProperty("Default").GetValue(null);
            object old = settings["TemperatureUnits"];
            uint peak = mip.myBus.Metatron_EEProm[EEPROM.JobHighestTemperature].Data.asLong;
            try
            {
                settings["TemperatureUnits"] = "F";
                mip.myBus.Metatron_EEProm[EEPROM.JobHighestTemperature].Data.asfloat = 212f;   // kept in °F
                panel.CleanOpen();
                Assert.Equal("212.0°F", panel.buttondatajobhighesttemp.Text);
                Assert.Equal(Bus.EEPromType.Temperature_Fahrenheit, mip.myBus.Metatron_EEProm[EEPROM.TemperatureSetF].Type);
                new User().Run(panel, "buttondatajobhighesttemp_Click");
                Assert.Equal("100.0°C", panel.buttondatajobhighesttemp.Text);
                Assert.Equal(Bus.EEPromType.Temperature_Celsius, mip.myBus.Metatron_EEProm[EEPROM.TemperatureSetF].Type);
            }
            finally
            {
                settings["TemperatureUnits"] = old;
                mip.myBus.Metatron_EEProm[EEPROM.JobHighestTemperature].Data.asLong = peak;
                panel.CleanOpen();
            }
        }

        [SocatFact]
        public void LoggingIsSwitchedOnAndOff()
        {
            foreach (uint expected in panel.buttondataloggingstate.Text == "enabled" ? new uint[] { 0, 1 } : new uint[] { 1, 0 })
            {
                new User().Run(panel, "enablelogging_Click");
                Assert.Equal(expected, Word(MemoryAddresses.ENABLE_LOGGING));
                Assert.Equal(expected == 1 ? "enabled" : "disabled", panel.buttondataloggingstate.Text);
            }
        }

        [SocatFact]
        public void ClockIsSetToNowAndReadBack()
        {
            mip.myBus.SendDirectBusCommand(GlobalCommands.TIME, GlobalSubCommands.Time.SetTime + "00000000");   // 2013-01-01
            DateTime before = DateTime.Now.AddSeconds(-5);
            new User().Run(panel, "time_Click");
            Assert.InRange(ToolStandIn.Image.Load(fixture.Tool.Tool.Data).ClockOffset, -5, 5);
            Assert.InRange(DateTime.Parse(panel.lbldatatime.Text), before, DateTime.Now.AddSeconds(5));
        }

        [SocatFact]
        public void JobResetClearsTheCountersAndErasesTheLogs()
        {
            Assert.NotEqual(0u, Word(MemoryAddresses.JOB_POWER_ON_TIME));
            new User().Answer("UserQuery", null, "yes").Run(panel, "datereset_Click");
            var image = ToolStandIn.Image.Load(fixture.Tool.Tool.Data);
            Assert.Equal(new uint[4], new[] { MemoryAddresses.JOB_POWER_ON_TIME, MemoryAddresses.JOB_CIRC_TIME, MemoryAddresses.JOB_NUM_PULSES, MemoryAddresses.JOB_ENERGY_USED }.Select(a => image.Eeprom[a]).ToArray());
            Assert.Equal(0u, image.Eeprom[MemoryAddresses.POWER_CYCLE]);
            Assert.Equal(Shown(EEPROM.JobPoweredOnTime), panel.lbldatajobpoweredontime.Text);
        }

        // Saved to XML, the file changed, loaded back into the panel and uploaded to the tool.
        [SocatFact]
        public void EepromTableGoesToXmlAndBackAndIsUploaded()
        {
            string file = Path.Combine(Path.GetTempPath(), "datapanel-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                new User().Answer(null, file, "save").Run(panel, "saveeepromtofile_Click");
                var xml = new System.Xml.Serialization.XmlSerializer(typeof(Bus.MemoryLog));
                var log = (Bus.MemoryLog)xml.Deserialize(new StringReader(File.ReadAllText(file)));
                int at = log.tedlist.FindIndex(t => t.Location == MemoryAddresses.LIFETIME_POWER_ON);
                Assert.Equal(Word(MemoryAddresses.LIFETIME_POWER_ON), log.tedlist[at].Data);
                log.tedlist[at] = new Bus.ShortEEPromData { Name = log.tedlist[at].Name, Location = log.tedlist[at].Location, Data = 4321 };
                using (var writer = new StreamWriter(file)) xml.Serialize(writer, log);
                new User().Answer(null, file, "open").Run(panel, "loadeepromfromfile_Click");
                Assert.Equal(Shown(EEPROM.LifetimePoweredOnTime), panel.buttondatapoweredontime.Text);
                Assert.Equal(4321u, mip.myBus.Metatron_EEProm[EEPROM.LifetimePoweredOnTime].Data.asLong);
                new User().Run(panel, "uploadeepromtotool_Click");
                Assert.Equal(4321u, Word(MemoryAddresses.LIFETIME_POWER_ON));
            }
            finally { File.Delete(file); }
        }

        // Data report: the PDF and the CSV carry the tool's values (the gamma logging state its own, not a bin count).
        [SocatFact]
        public void DataReportPdfAndCsvCarryTheToolsValues()
        {
            PdfFontResolver.Install();
            string pdf = Path.GetTempFileName(), csv = Path.GetTempFileName();
            try
            {
                panel.DataPanelPrintPDF(false).Save(pdf);
                var doc = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
                Assert.Equal(2, doc.PageCount);
                Assert.StartsWith("Norvane " + Bus.DataToString(mip.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " ", doc.Info.Title);
                panel.csvfile = csv;
                Assert.True(panel.WriteDataToFile());
                string[] lines = File.ReadAllLines(csv);
                Assert.StartsWith("SN " + Bus.DataToString(mip.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + ",", lines[0]);
                var row = lines[2].Split(',').Select(s => s.Trim()).Zip(lines[3].Split(','), Tuple.Create).ToDictionary(t => t.Item1, t => t.Item2);
                Assert.Equal(Bus.DataToString(mip.myBus.Metatron_EEProm[EEPROM.LifetimePoweredOnTime], 2), row["Lifetime Powered On Time"]);
                Assert.Contains(row["Gamma Logging Enabled"], new[] { "Enabled", "Disabled", "Default" });
            }
            finally { File.Delete(pdf); File.Delete(csv); }
        }

        // Complete report: the data, maintenance, test and logs sections merged into one PDF.
        [SocatFact]
        public void CompleteReportMergesTheFourSections()
        {
            PdfFontResolver.Install();
            string file = Path.Combine(Path.GetTempPath(), "complete-" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                new User().Answer(null, file, "save").Run(panel, "lblYesSaveCompleteReport_Click");
                int pages = panel.DataPanelPrintPDF(false).PageCount + mip.myTestPanel.PrintTestNoResults(false).PageCount
                    + mip.myMaintenancePanel.MaintenancePrint(false).PageCount + mip.myLogsPanel.printlogssummary(false).PageCount;
                Assert.Equal(pages, PdfSharp.Pdf.IO.PdfReader.Open(file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
            }
            finally { File.Delete(file); }
        }
    }
}
