/*
 * Shows the tool's configuration as BrameNex's Parameters hold it (MIP loads them from the EEPROM
 * copy with qMWD.EEPromValuesToTensorParameters before opening this panel): job and location names,
 * ModN, pulse widths, TxDT, IncT, TFO, SuDT, FEvT, Gsf, GUpT and the survey sequences. Each value
 * that ConfigureQuery has a query kind for is a button; clicking it opens ConfigureQuery, and an
 * accepted entry is written to the tool, the written slots are read back and the Parameters
 * reloaded from them. Editing needs a connected tool; otherwise the values are read only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RenreTix;
using BrameNex;
using Telerik.WinControls.UI;

namespace RenroVik
{
    public class ConfigurePanel : Form
    {
        /// <summary>
        /// One shown value: its caption, the ConfigureQuery kind that edits it (null = read only),
        /// which of the four pulse widths or sequences it is, the help text and how to show it.
        /// </summary>
        private class ConfigRow
        {
            public string Title;
            public ConfigureQuery.querytype? Query;
            public int Number;
            public string Help;
            public Func<string> Value;
            public RadButton Button;
        }

        private List<ConfigRow> rows = new List<ConfigRow>();
        private Label Label_Title;
        private Label Label_State;
        private TableLayoutPanel table;

        private static readonly int[] SSqAdd00 = { EEPROM.SSq0Add00, EEPROM.SSq1Add00, EEPROM.SSq2Add00, EEPROM.SSq3Add00 };
        private static readonly int[] TSqAdd00 = { EEPROM.TSq0Add00, EEPROM.TSq1Add00, EEPROM.TSq2Add00, EEPROM.TSq3Add00 };

        public ConfigurePanel()
        {
            InitializeComponent();

            // A form with TopLevel false can be added as a child control of MIP's panelsparent.
            TopLevel = false;
            Visible = true;

            const string pulsehelp = "seconds: 0.250, 0.375, 0.500, 0.600, 0.800, 1.000, 1.200, 1.500 or 2.000";
            const string surveyhelp = "transactions NAME:pulse or NAME:iA.-B (optionally :P), separated by ;\r\nloops as N{ ... }";
            AddRow("Job name", ConfigureQuery.querytype.job, 0, "max of 16 characters", () => Parameters.Job.Value);
            AddRow("Location", ConfigureQuery.querytype.location, 0, "max of 16 characters", () => Parameters.Loc.Value);
            AddRow("ModN", null, 0, "", () => Parameters.ModN.Value.ToString());
            AddRow("Pulse width 1 (PW1)", ConfigureQuery.querytype.pulsewidth, 0, pulsehelp, () => Parameters.PW0.Value.ToString("0.000"));
            AddRow("Pulse width 2 (PW2)", ConfigureQuery.querytype.pulsewidth, 1, pulsehelp, () => Parameters.PW1.Value.ToString("0.000"));
            AddRow("Pulse width 3 (PW3)", ConfigureQuery.querytype.pulsewidth, 2, pulsehelp, () => Parameters.PW2.Value.ToString("0.000"));
            AddRow("Pulse width 4 (PW4)", ConfigureQuery.querytype.pulsewidth, 3, pulsehelp, () => Parameters.PW3.Value.ToString("0.000"));
            AddRow("Transmit delay (TxDT)", ConfigureQuery.querytype.txdt, 0, "seconds, 15 to 120", () => Parameters.TxDT.Value.ToString());
            AddRow("Inc threshold (IncT)", ConfigureQuery.querytype.incthreshold, 0, "degrees, 0 to 45", () => Parameters.IncT.Value.ToString("0.0"));
            AddRow("Toolface offset (TFO)", null, 0, "", () => Parameters.TFO.Value.ToString("0.000"));
            AddRow("Survey delay time (SuDT)", ConfigureQuery.querytype.surveydelaytime, 0, "seconds, 5 to 60", () => Parameters.SuDT.Value.ToString());
            AddRow("Flow event time (FEvT)", null, 0, "", () => Parameters.FEvT.Value.ToString());
            AddRow("Gamma gain (Gsf)", ConfigureQuery.querytype.gammagain, 0, "0.1 to 20", () => Parameters.Gsf.Value.ToString());
            AddRow("Gamma update rate (GUpT)", ConfigureQuery.querytype.gammaupdaterate, 0, "seconds, 1 to 50", () => Parameters.GUpT.Value.ToString());
            AddRow("Survey sequence 1 (SSq1)", ConfigureQuery.querytype.ssqstring, 0, surveyhelp, () => Parameters.SSq1.Value);
            AddRow("Survey sequence 2 (SSq2)", ConfigureQuery.querytype.ssqstring, 1, surveyhelp, () => Parameters.SSq2.Value);
            AddRow("Survey sequence 3 (SSq3)", ConfigureQuery.querytype.ssqstring, 2, surveyhelp, () => Parameters.SSq3.Value);
            AddRow("Survey sequence 4 (SSq4)", ConfigureQuery.querytype.ssqstring, 3, surveyhelp, () => Parameters.SSq4.Value);
            AddRow("Tool sequence 1 (TSq1)", ConfigureQuery.querytype.tsqstring, 0, surveyhelp, () => Parameters.TSq1.Value);
            AddRow("Tool sequence 2 (TSq2)", ConfigureQuery.querytype.tsqstring, 1, surveyhelp, () => Parameters.TSq2.Value);
            AddRow("Tool sequence 3 (TSq3)", ConfigureQuery.querytype.tsqstring, 2, surveyhelp, () => Parameters.TSq3.Value);
            AddRow("Tool sequence 4 (TSq4)", ConfigureQuery.querytype.tsqstring, 3, surveyhelp, () => Parameters.TSq4.Value);
        }

        private void AddRow(string title, ConfigureQuery.querytype? query, int number, string help, Func<string> value)
        {
            ConfigRow row = new ConfigRow { Title = title, Query = query, Number = number, Help = help, Value = value };
            row.Button = new RadButton();
            row.Button.ThemeName = "VisualStudio2012Dark";
            row.Button.Dock = DockStyle.Fill;
            row.Button.TextAlign = ContentAlignment.MiddleLeft;
            row.Button.TabStop = false;
            row.Button.Click += (s, e) => EditRow(row);

            Label caption = new Label();
            caption.Text = title;
            caption.Dock = DockStyle.Fill;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.ForeColor = Color.Silver;

            table.RowCount = rows.Count + 1;
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 36));
            table.Controls.Add(caption, 0, rows.Count);
            table.Controls.Add(row.Button, 1, rows.Count);
            rows.Add(row);
        }

        /// <summary>
        /// Shows the current Parameters; a value can be clicked only when a tool is connected and
        /// ConfigureQuery has a kind for it.
        /// </summary>
        public void CleanOpen()
        {
            bool connected = Program.MainForm.myBus.MetatronConnectionState == Bus.ConnectionState.CONNECTED;
            Label_State.Text = connected ? "click a value to change it on the tool" : "no tool connected: values are read only";
            foreach (ConfigRow row in rows)
            {
                row.Button.Text = row.Value();
                row.Button.Enabled = connected && row.Query.HasValue;
            }
        }

        public void CleanClose()
        {
            this.Visible = false;
        }

        public void Resizer()
        {
        }

        private void EditRow(ConfigRow row)
        {
            ConfigureQuery query = new ConfigureQuery();
            query.LoadQuery(row.Title, row.Query.Value, row.Value(), row.Help);
            query.ShowDialog();
            // Result starts as OK, so returnvalue (null unless an entry passed) decides.
            if (query.Result != ConfigureQuery.QueryResult.OK || query.returnvalue == null)
            {
                return;
            }

            bool written;
            try
            {
                written = WriteValue(row.Query.Value, row.Number, query.returnvalue);
            }
            catch
            {
                written = false;
            }
            if (written)
            {
                Program.MainForm.SetProgressBarText(row.Title + " written to the tool");
            }
            else
            {
                MessagePanel mp = new MessagePanel(row.Title + " was not written to the tool.\r\n\r\ncheck the value and the connection.", "", "OK", "");
                mp.ShowDialog();
            }
            CleanOpen();
        }

        /// <summary>
        /// Writes one value that ConfigureQuery accepted to the tool. number picks PW0-3, SSq1-4 or
        /// TSq1-4. The written slots are then read back from the tool into myBus.Metatron_EEProm and
        /// the Parameters reloaded from it. Survey strings that qMWD.CheckSurveyStringIsValid
        /// rejects are not written (SurveyStringToEEPromValues would turn them into an empty
        /// sequence). Returns whether the tool took the write.
        /// </summary>
        public bool WriteValue(ConfigureQuery.querytype query, int number, string value)
        {
            Bus bus = Program.MainForm.myBus;
            if (bus.MetatronConnectionState != Bus.ConnectionState.CONNECTED)
            {
                return false;
            }

            bool written;
            int first;
            int count = 1;
            switch (query)
            {
                case ConfigureQuery.querytype.job:
                    first = EEPROM.JobName0;
                    count = 16;
                    written = bus.WriteToJobName(value, false);
                    break;
                case ConfigureQuery.querytype.location:
                    first = EEPROM.LocationName0;
                    count = 16;
                    written = bus.WriteToLocationName(value, false);
                    break;
                case ConfigureQuery.querytype.pulsewidth:
                    // Pulse widths are kept as whole thousandths of a second.
                    first = EEPROM.PW0 + number;
                    written = WriteWord(bus, first, (int)Math.Round(Convert.ToDouble(value) * 1000.0));
                    break;
                case ConfigureQuery.querytype.txdt:
                    first = EEPROM.TXDT;
                    written = WriteWord(bus, first, Convert.ToInt32(Convert.ToDouble(value)));
                    break;
                case ConfigureQuery.querytype.surveydelaytime:
                    first = EEPROM.SuDT;
                    written = WriteWord(bus, first, Convert.ToInt32(Convert.ToDouble(value)));
                    break;
                case ConfigureQuery.querytype.gammaupdaterate:
                    first = EEPROM.GUpT;
                    written = WriteWord(bus, first, Convert.ToInt32(Convert.ToDouble(value)));
                    break;
                case ConfigureQuery.querytype.incthreshold:
                    first = EEPROM.IncThreshold;
                    written = bus.WriteToToolEEPROM(first, bus.Metatron_EEProm[first].Location, (float)Convert.ToDouble(value), true, false);
                    break;
                case ConfigureQuery.querytype.gammagain:
                    first = EEPROM.Gsf;
                    written = bus.WriteToToolEEPROM(first, bus.Metatron_EEProm[first].Location, (float)Convert.ToDouble(value), true, false);
                    break;
                case ConfigureQuery.querytype.ssqstring:
                case ConfigureQuery.querytype.tsqstring:
                    if (!qMWD.CheckSurveyStringIsValid(value))
                    {
                        return false;
                    }
                    first = (query == ConfigureQuery.querytype.ssqstring ? SSqAdd00 : TSqAdd00)[number];
                    count = 32;
                    written = bus.WriteTensorStrings(qMWD.SurveyStringToEEPromValues(value), first, true, false);
                    break;
                default:
                    return false;
            }

            // Read back what the tool now holds in the written slots.
            for (int i = first; i < first + count; i++)
            {
                if (bus.ReadFromToolEEPROM(bus.Metatron_EEProm[i].Location))
                {
                    bus.Metatron_EEProm[i].Data.asLong = bus.BUSMESSAGEDATABUFFER.asLong;
                }
            }
            qMWD.EEPromValuesToTensorParameters(bus.Metatron_EEProm);

            return written;
        }

        private static bool WriteWord(Bus bus, int eepromindex, int data)
        {
            return bus.WriteToToolEEPROM(eepromindex, bus.Metatron_EEProm[eepromindex].Location, data.ToString("X8"), true, false);
        }

        private void InitializeComponent()
        {
            this.Label_Title = new Label();
            this.Label_State = new Label();
            this.table = new TableLayoutPanel();
            base.SuspendLayout();
            this.Label_Title.Dock = DockStyle.Top;
            this.Label_Title.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.Label_Title.ForeColor = Color.Silver;
            this.Label_Title.Height = 30;
            this.Label_Title.Text = "tool configuration";
            this.Label_Title.TextAlign = ContentAlignment.MiddleCenter;
            this.Label_State.Dock = DockStyle.Top;
            this.Label_State.ForeColor = Color.Silver;
            this.Label_State.Height = 24;
            this.Label_State.TextAlign = ContentAlignment.MiddleCenter;
            this.table.Dock = DockStyle.Fill;
            this.table.AutoScroll = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220));
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.table.Padding = new Padding(20, 5, 20, 5);
            this.BackColor = Color.FromArgb(44, 44, 44);
            this.ClientSize = new Size(935, 680);
            this.Controls.Add(this.table);
            this.Controls.Add(this.Label_State);
            this.Controls.Add(this.Label_Title);
            this.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.ForeColor = Color.Silver;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ConfigurePanel";
            this.Text = "ConfigurePanel";
            base.ResumeLayout(false);
        }
    }
}
