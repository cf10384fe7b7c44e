using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PulserServer;
using RenreTix;
using Xunit;
using static RenroVik.Tests.Ui;

namespace RenroVik.Tests
{
    // J22, J23, J25, J27, J28, J30: the logs panel against the tool and SQL stand-ins.
    public class LogsTests : IClassFixture<ConnectedTool>, IClassFixture<SqlStandIn>, IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly MIP mip;
        readonly Bus bus;
        readonly ToolStandIn.Image image;
        readonly string dir = Path.Combine(Path.GetTempPath(), "LogsTests-" + Guid.NewGuid().ToString("N"));

        // As Connect leaves it: a fresh connect time, the statistics read and pushed, the job file named.
        public LogsTests(ConnectedTool tool, SqlStandIn sql)
        {
            mip = ConnectedTool.Main(tool.Mip);
            bus = mip.myBus;
            image = ToolStandIn.Image.Load(tool.Tool.Data);
            Directory.CreateDirectory(dir);
            mip.currentuser = new Users { SecurityClearance = SecurityClearance.Admin };
            mip.myServer.SetupConnectionStringToNewDatabase();
            Thread.Sleep(1000 - DateTime.Now.Millisecond);   // a second of its own: Where tells this test's rows from the last test's
            mip.ConnectTime = DateTime.Now;
            bus.PopulateStatistics(mip.ConnectTime, bus.Metatron_EEProm[EEPROM.EraseID].Data.asSignedLong);
            for (byte pc = 0; pc < 3; pc++) { bus.RemovePowerCycleFromMemoryLog(pc); bus.Metatron_Statistics[pc].downloaded = bus.Metatron_Statistics[pc].uploaded = false; }
            mip.myServer.PushMetatronStatistics(bus.Metatron_Statistics);
            bus.savefilename = Path.Combine(dir, "job.rmf");
            mip.myLogsPanel.CleanOpen();
        }

        public void Dispose()
        {
            mip.myReportsPanel.CleanClose();      // ends its port-scanning loop
            Directory.Delete(dir, true);
        }

        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Private).Invoke(o, args);

        // Pumps the UI thread (the workers Invoke the status bar) until the workers are done, the
        // status loop too: xunit waits for a worker left running and goes on from its thread.
        void UntilSavedAndUploaded()
        {
            var logs = mip.myLogsPanel;
            Assert.True(Until(() => new[] { "bgwSaveFile", "bgwUploadToSQL", "bgwUpdateGui" }.All(w => !((BackgroundWorker)Field(logs, w)).IsBusy), 60), "timed out");
        }

        // Answers the next TimeSet popup: edits it and saves.
        static void Answer(Action<UserControls.TimeSet> edit)
        {
            new Thread(() =>
            {
                for (int i = 0; i < 600; i++, Thread.Sleep(50))
                    foreach (Form f in Modal())
                    {
                        var time = f.Controls.Cast<Control>().SelectMany(Flatten).OfType<UserControls.TimeSet>().FirstOrDefault();
                        if (time == null) continue;
                        f.BeginInvoke(new Action(() => { edit(time); Click(time, "btnSave_Click"); }));
                        return;
                    }
            }) { IsBackground = true }.Start();
        }

        static Form[] Modal() { try { return Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray(); } catch (InvalidOperationException) { return new Form[0]; } }
        static System.Collections.Generic.IEnumerable<Control> Flatten(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Flatten));

        // The grid's command cell of the cycle's row, clicked.
        void CommandCell(string column, int row)
        {
            var grid = (Control)Field(mip.myLogsPanel, "statsgridview");
            var view = grid.Controls.OfType<DataGridView>().Single();
            int col = view.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == column).Index;
            typeof(DataGridView).GetMethod("OnCellClick", Private).Invoke(view, new object[] { new DataGridViewCellEventArgs(col, row) });
        }

        void Download(byte pc)
        {
            var logs = mip.myLogsPanel;
            Call(logs, "bgwDownload_DoWork", new BackgroundWorker { WorkerReportsProgress = true }, new DoWorkEventArgs(pc));
            UntilSavedAndUploaded();
        }

        object[] Sql(string sql) { using (var c = new SqlConnection(mip.myServer.connectionstring)) { c.Open(); var r = new SqlCommand(sql, c).ExecuteReader(); r.Read(); var v = new object[r.FieldCount]; r.GetValues(v); return v; } }
        string Where(int pc) => " WHERE SerialNumber = 24117 AND PowerCycle = " + pc + " AND ConnectionTime BETWEEN '" + mip.ConnectTime.ToString("yyyy-MM-dd HH:mm:ss") + "' AND '" + mip.ConnectTime.AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
        string Table => "[" + mip.myServer.GetRealTimeLogTableName(mip.ConnectTime) + "]";

        [SocatFact]
        public void DownloadedCycleMatchesTheToolAndLandsInTheMonthlyTableAndTheJobFile()
        {
            Download(1);
            var s = bus.Metatron_Statistics[1];
            var records = bus.rtloglist.Where(r => r.powercycle == 1).ToList();
            // every record in the tool's flash between the cycle's addresses starts with A5
            int begin = (int)(s.startaddress >> 16) * ToolStandIn.Image.Packet + (int)(s.startaddress & 0xFFFF), end = (int)(s.endaddress >> 16) * ToolStandIn.Image.Packet + (int)(s.endaddress & 0xFFFF);
            Assert.Equal(image.Flash.Skip(begin).Take(end - begin).Count(b => b == 0xA5), records.Count);
            Assert.Equal(s.starttime, records.Min(r => r.logtime));
            Assert.True(s.downloaded && s.uploaded);
            Assert.Equal(records.Count, Convert.ToInt32(Sql("SELECT COUNT(*) FROM " + Table + Where(1))[0]));
            Assert.True(Convert.ToBoolean(Sql("SELECT Downloaded FROM [Statistics]" + Where(1))[0]));
            var saved = new Bus();
            saved.Initialize();
            Assert.True(saved.OpenFile(bus.savefilename), "job file");
            Assert.True(saved.rtloglist.Count > 0 && saved.rtloglist.All(r => r.powercycle == 1));
        }

        // The grid click starts the save and the upload at once; the cycle read meanwhile is still
        // saved and uploaded after the read.
        [SocatFact]
        public void GridDownloadSavesAndUploadsTheCycleAfterTheRead()
        {
            Download(2);
            bus.Metatron_Statistics[2].uploaded = false;   // keeps the click's own upload busy
            mip.myLogsPanel.CleanOpen();
            new Thread(() =>
            {
                for (int i = 0; i < 1200; i++, Thread.Sleep(50))
                    foreach (Form f in Modal()) { f.BeginInvoke(new Action(f.Close)); return; }   // "Download complete."
            }) { IsBackground = true }.Start();
            CommandCell("download", 1);
            Assert.True(Until(() => !((BackgroundWorker)Field(mip.myLogsPanel, "bgwDownload")).IsBusy, 120), "read");
            UntilSavedAndUploaded();
            Assert.True(bus.Metatron_Statistics[1].downloaded && bus.Metatron_Statistics[1].uploaded);
        }

        [SocatFact]
        public void DownloadAllFetchesEveryCycleIntoTheMonthlyTable()
        {
            var logs = mip.myLogsPanel;
            bus.MAXPOWERCYCLECOUNT++;      // and a slot with no record, as a gap in the tool's list leaves
            bus.Metatron_Statistics[bus.MAXPOWERCYCLECOUNT - 1].exists = false;
            logs.CleanOpen();
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            var codes = new System.Collections.Generic.List<int>();
            worker.ProgressChanged += (s, e) => codes.Add(e.ProgressPercentage);
            Call(logs, "bgwDownloadAll_DoWork", worker, new DoWorkEventArgs(null));
            UntilSavedAndUploaded();
            Assert.Equal(10, codes.Last());   // success
            for (int pc = 0; pc < 3; pc++)
            {
                Assert.True(bus.Metatron_Statistics[pc].downloaded);
                Assert.Equal(bus.rtloglist.Count(r => r.powercycle == pc), Convert.ToInt32(Sql("SELECT COUNT(*) FROM " + Table + Where(pc))[0]));
            }
        }

        // J27, J28, J30: the summary CSV, the cycle's statistics PDF and the reports panel's table
        // CSV, each through its save dialog, carry the downloaded cycle.
        [SocatFact]
        public void ExportsWriteTheCyclesValues()
        {
            Download(1);
            var s = bus.Metatron_Statistics[1];
            string summary = Path.Combine(dir, "summary.csv"), pdf = Path.Combine(dir, "cycle.pdf"), table = Path.Combine(dir, "table.csv");
            new User().Answer(null, summary, "save").Run(mip.myLogsPanel, "Button_ExportCSV_Click");
            Assert.Contains(File.ReadAllLines(summary), l => l.StartsWith("1,") && l.Contains("," + s.numpulses + "," + s.energyused + ".00,"));
            PdfFontResolver.Install();
            var window = new PowerCycleStatistics();
            window.loadstatsdata(s);
            window.Show();
            new User().Answer(null, pdf, "save").Run(window, "savereport_Click");
            window.Close();
            Assert.EndsWith("Statistics Report", PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).Info.Title);
            CommandCell("view", 1);
            var reports = mip.myReportsPanel;
            var pages = (Telerik.WinControls.UI.RadPageView)Field(reports, "radPageView1");
            pages.SelectedPage = (Telerik.WinControls.UI.RadPageViewPage)Field(reports, "tabletab");
            new User().Answer(null, table, "save").Run(reports, "csv_Click");
            Assert.Equal(bus.rtlcompletelist.Count(r => r.powercycle == 1) + 1, File.ReadAllLines(table).Length);
        }

        // The cycle's start time edited in the grid's popup, saved into the job file.
        void EditStartTime(int pc, Action<UserControls.TimeSet> edit)
        {
            Answer(edit);
            CommandCell("start time", pc);
            // the main form's save names the job file under $HOME/Contoso
            Assert.True(Until(() => !bus.savefilename.StartsWith(dir) && File.Exists(bus.savefilename) && !File.Exists(bus.savefilename + ".tmp"), 60), "timed out");
            File.Delete(bus.savefilename);
        }

        // J29, J30: a viewed cycle's chart tab can be opened, a series switched off, and the chart
        // exported as PNG and inside the PDF.
        [SocatFact]
        public void ViewedCycleShowsItsChartWhichExportsAsPngAndPdf()
        {
            Download(1);
            CommandCell("view", 1);
            var reports = mip.myReportsPanel;
            var chart = (System.Windows.Forms.DataVisualization.Charting.Chart)Field(reports, "myChartView");
            var tab = (Telerik.WinControls.UI.RadPageViewPage)Field(reports, "chartviewtab");
            Assert.Equal(Telerik.WinControls.ElementVisibility.Visible, tab.Item.Visibility);
            ((Telerik.WinControls.UI.RadPageView)Field(reports, "radPageView1")).SelectedPage = tab;
            Assert.Equal(bus.rtlcompletelist.Count(r => r.powercycle == 1 && r.type == "Pulse Energy"), chart.Series["PulseEnergy"].Points.Count);
            Click(reports, "Buttons", Field(reports, "btnPulseEnergy"));
            Assert.Equal(System.Drawing.Color.Transparent, chart.Series["PulseEnergy"].Color);
            string png = Path.Combine(dir, "chart.png"), pdf = Path.Combine(dir, "chart.pdf");
            new User().Answer(null, png, "save").Run(reports, "png_Click");
            using (var image = System.Drawing.Image.FromFile(png)) Assert.Equal(chart.Size, image.Size);
            PdfFontResolver.Install();
            new User().Answer(null, pdf, "save").Run(reports, "pdf_Click");
            var images = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).Pages[0].Resources.Elements.GetDictionary("/XObject").Elements.Values;
            Assert.Contains(images, i => ((PdfSharp.Pdf.PdfDictionary)((PdfSharp.Pdf.Advanced.PdfReference)i).Value).Elements.GetInteger("/Width") == chart.Width);
            // Done ends the panel's port-scanning loop; xunit waits for that worker after the test,
            // and would go on from the worker's thread, where the program's windows get no messages.
            Click(reports, "done_Click");
            Assert.True(Until(() => !((BackgroundWorker)Field(reports, "bgwPing")).IsBusy, 10), "ping loop still running");
        }

        // The reports button's all-cycles summary starts at the earliest downloaded cycle, not at a
        // cycle that was never downloaded.
        [SocatFact]
        public void AllCyclesSummaryStartsAtTheDownloadedCycle()
        {
            Download(1);
            Click(mip, "Reports_Button_Click");
            var reports = mip.myReportsPanel;
            var rows = ((Control)Field(reports, "summarygridview")).Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>();
            DateTime s = bus.Metatron_Statistics[1].starttime;
            Assert.Contains(rows, r => (string)r.Cells[0].Value == "start time" && (string)r.Cells[1].Value == s.ToShortDateString() + " " + s.ToLongTimeString());
            // the dropdown's last entry, "all", picks the same all-cycles summary
            var list = (ComboBox)Field(reports, "powercycledropdownlist");
            list.SelectedIndex = list.Items.Count - 1;
            Assert.Contains(rows, r => (string)r.Cells[0].Value == "powercycle #" && (string)r.Cells[1].Value == "all");
            Click(reports, "done_Click");
            Assert.True(Until(() => !((BackgroundWorker)Field(reports, "bgwPing")).IsBusy, 10), "ping loop still running");
        }

        // Another downloaded cycle's records keep their times.
        [SocatFact]
        public void StartTimeEditMovesOnlyThatCycleOnTheBusAndInSql()
        {
            Download(1);
            Download(2);
            DateTime start = bus.Metatron_Statistics[2].starttime, first = bus.rtloglist.First(r => r.powercycle == 2).logtime;
            DateTime other = bus.rtloglist.First(r => r.powercycle == 1).logtime, otherlisted = bus.rtlcompletelist.First(r => r.powercycle == 1).timestamp;
            EditStartTime(2, time => { var date = (DateTimePicker)Field(time, "dtpDate"); date.Value = date.Value.AddDays(1); });
            Assert.Equal(start.AddDays(1), bus.Metatron_Statistics[2].starttime);
            Assert.Equal(first.AddDays(1), bus.rtloglist.First(r => r.powercycle == 2).logtime);
            Assert.Equal(other, bus.rtloglist.First(r => r.powercycle == 1).logtime);
            Assert.Equal(otherlisted, bus.rtlcompletelist.First(r => r.powercycle == 1).timestamp);
            Assert.Equal(start.AddDays(1), Convert.ToDateTime(Sql("SELECT StartTime FROM [Statistics]" + Where(2))[0]));
            Assert.Equal(first.AddDays(1), Convert.ToDateTime(Sql("SELECT MIN(LogTime) FROM " + Table + Where(2))[0]));
        }

        // J25 in the dialog's 12-hour mode: 10:15 with pm chosen is 22:15, on the day chosen
        // under a culture that writes the day first too.
        [SocatFact]
        public void StartTimeOfTenFifteenPmLandsAsTwentyTwoFifteen()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
                EditStartTime(0, time =>
                {
                    ((DateTimePicker)Field(time, "dtpDate")).Value = new DateTime(2020, 3, 5);
                    ((ComboBox)Field(time, "cmboHours")).SelectedValue = 10;
                    ((ComboBox)Field(time, "cmboMinutes")).SelectedValue = 15;
                    ((ComboBox)Field(time, "cmboAMPM")).SelectedValue = "pm";
                });
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            DateTime start = bus.Metatron_Statistics[0].starttime;
            Assert.Equal("2020-03-05 22:15", start.ToString("yyyy-MM-dd HH:mm"));
            Assert.Equal(start, Convert.ToDateTime(Sql("SELECT StartTime FROM [Statistics]" + Where(0))[0]));
        }

        // J25 across the dialog's modes: an hour picked in 24-hour mode keeps its half of the day
        // when the dialog goes back to am-pm, whatever the am/pm box said before.
        [SocatFact]
        public void HoursPickedInTwentyFourHourModeKeepAmOrPmAfterTheSwitch()
        {
            foreach (var hour in new[] { Tuple.Create(21, "am"), Tuple.Create(9, "pm") })
            {
                EditStartTime(0, time =>
                {
                    ((ComboBox)Field(time, "cmboAMPM")).SelectedValue = hour.Item2;
                    Click(time, "rb_24hour_Click");
                    ((ComboBox)Field(time, "cmboHours")).SelectedValue = hour.Item1;
                    ((ComboBox)Field(time, "cmboMinutes")).SelectedValue = 58;
                    Click(time, "rb_AMPM_Click");
                });
                Assert.Equal(hour.Item1.ToString("00") + ":58", bus.Metatron_Statistics[0].starttime.ToString("HH:mm"));
            }
        }

        // The text a PDF's pages draw: its fonts write glyph numbers, which their ToUnicode ranges read back.
        static string PdfText(string file)
        {
            var text = new System.Text.StringBuilder();
            foreach (PdfSharp.Pdf.PdfPage page in PdfSharp.Pdf.IO.PdfReader.Open(file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).Pages)
            {
                var glyphs = new System.Collections.Generic.Dictionary<int, char>();
                foreach (PdfSharp.Pdf.Advanced.PdfReference font in page.Resources.Elements.GetDictionary("/Font").Elements.Values)
                    foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(((PdfSharp.Pdf.PdfDictionary)font.Value).Elements.GetDictionary("/ToUnicode").Stream.ToString(), "<(\\w{4})> ?<(\\w{4})> ?<(\\w{4})>"))
                        for (int g = Convert.ToInt32(m.Groups[1].Value, 16); g <= Convert.ToInt32(m.Groups[2].Value, 16); g++)
                            glyphs[g] = (char)(Convert.ToInt32(m.Groups[3].Value, 16) + g - Convert.ToInt32(m.Groups[1].Value, 16));
                foreach (string drawn in Strings(PdfSharp.Pdf.Content.ContentReader.ReadContent(page)))
                    for (int i = 0; i + 1 < drawn.Length; i += 2) text.Append(glyphs.TryGetValue(drawn[i] << 8 | drawn[i + 1], out char c) ? c : '?');
            }
            return text.ToString();
        }

        static System.Collections.Generic.IEnumerable<string> Strings(PdfSharp.Pdf.Content.Objects.CObject o) =>
            o is PdfSharp.Pdf.Content.Objects.CString s ? new[] { s.Value } :
            o is PdfSharp.Pdf.Content.Objects.COperator op ? Strings(op.Operands) :
            o is PdfSharp.Pdf.Content.Objects.CSequence q ? Enumerable.Range(0, q.Count).SelectMany(i => Strings(q[i])) : new string[0];

        // J27: the summary CSV and PDF print a start time on the 24-hour clock.
        [SocatFact]
        public void SummaryPrintsAnEveningStartTimeAsTwentyOneHundredHours()
        {
            bus.Metatron_Statistics[1].starttime = new DateTime(2020, 3, 5, 21, 5, 0);
            string csv = Path.Combine(dir, "summary.csv"), pdf = Path.Combine(dir, "summary.pdf");
            new User().Answer(null, csv, "save").Run(mip.myLogsPanel, "Button_ExportCSV_Click");
            Assert.Contains(File.ReadAllLines(csv), l => l.StartsWith("1,") && l.EndsWith(" 21:05:00,"));
            PdfFontResolver.Install();
            new User().Answer(null, pdf, "save").Run(mip.myLogsPanel, "Button_ExportPDF_Click");
            Assert.Contains(" 21:05:00", PdfText(pdf));
        }
    }
}
