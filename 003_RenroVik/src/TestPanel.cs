/*
 * Runs a borderless test panel that sits inside another form, with one tab per tool check and one
 * simulator tab, all driven by Windows Forms timers on the UI thread. CleanOpen looks at the
 * interface-box connection state and the open-file flag, then decides which tabs show and which
 * one is selected. ChangePage stops every polling timer, starts only the one for that tab and
 * records the tab in currenttab. Each polling tick asks Program.MainForm.myBus for a value and
 * writes it into a label or button. The print buttons call printsingle, which draws one PDF page
 * into the shared document field, while PrintTest stacks several such pages before saving. On the
 * simulator tab, edits to the text boxes fill the packet fields, and each senddatatimer tick packs
 * the chosen packets through bus and logs the bytes as hex.
 */
using GaltaVio;
using RenreTix;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using Directional;
using static Directional.DirectionalCalculations;
using static GaltaVio.TelleLio;

namespace RenroVik
{
    /// <summary>
    /// TopLevel is set to false in the constructor, so the form can be added as a child control of
    /// another window rather than shown on its own.
    /// </summary>
    public class TestPanel : Form
    {
        /// <summary>
        /// Values of currenttab, set by ChangePage. printsingle gives a report title to pulse,
        /// flow, temperature and voltage; sendTelleLio has no case there, and the print
        /// button is disabled on that tab.
        /// </summary>
        private enum TestPanelTab
        {
            pulse,
            flow,
            temperature,
            voltage,
            sendTelleLio,
        };

        /// <summary>
        /// Display unit for the temperature tick. The enum's default value is Celsius, so a new
        /// panel starts in Celsius until Button_Temperature is clicked.
        /// </summary>
        private enum Temperature
        {
            Celsius,
            Fahrenheit
        }

        /// <summary>
        /// Windows Forms timers, so every Tick runs on the UI thread; any Sleep inside a handler
        /// freezes the whole panel for that long.
        /// </summary>
        public Timer flowtimer;
        public Timer pulsetimer;
        public Timer temperaturetimer;
        public Timer voltagetimer;
        public Timer senddatatimer;

        /// <summary>
        /// Milliseconds between simulator sends; it is copied into senddatatimer.Interval only
        /// once, in the constructor.
        /// </summary>
        int updateinterval = 750;

        /// <summary>
        /// Written only by ChangePage and read by Button_PrintThis_Click to choose which single
        /// report page to draw.
        /// </summary>
        TestPanelTab currenttab;
        Temperature tempunits;

        /// <summary>
        /// Shared PDF being built. The print entry points dispose and replace it, and each
        /// printsingle call appends one page to whatever document is current.
        /// </summary>
        public PdfDocument document = new PdfSharp.Pdf.PdfDocument();

        /// <summary>
        /// Packet container handed to bus.SendTelleLio; hitport_Tick rebuilds it from scratch
        /// on every send.
        /// </summary>
        TelleLioData APD;
        /// <summary>
        /// Packet fields share one pattern: the Calculate* methods fill in values, the radio
        /// handlers set Send, and hitport_Tick reads both.
        /// </summary>
        DirectionalPacket DirectionalPacket;
        DirectionalPacket AnglePacket;
        VibrationPacket VibrationPacket;
        GammaPacket GammaPacket;
        RotationPacket RotationPacket;
        IdentityPacket IdentityPacket;
        VibrationIdentityPacket VibrationIdentityPacket;
        GammaIdentityPacket GammaIdentityPacket;
        RotationalIdentityPacket RotationalIdentityPacket;
        /// <summary>
        /// Simulation bus, opened on the interface box's port by CleanOpen when the tool is not
        /// found, and closed by CleanClose.
        /// </summary>
        TelleLio bus;

        public TestPanel()
        {
            // Must run first, because every later line in the constructor touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            TopLevel = false;

            //set up the bus
            bus = new TelleLio();
            // TestParsing's result starts APD off; hitport_Tick replaces APD with a fresh object
            // before each send, so this value is not what gets transmitted.
            APD = new TelleLioData();
            APD = bus.TestParsing();

            //the same timer handlers are used for all together reports and single page reports.
            flowtimer = new Timer();
            // The flow, temperature and voltage intervals set here are overwritten with 1000 ms by
            // ChangePage whenever their tab is entered, so they only matter if the timer is
            // enabled some other way.
            flowtimer.Interval = 300;
            flowtimer.Tick += new EventHandler(this.flowtimer_Tick);
            flowtimer.Enabled = false;

            pulsetimer = new Timer();
            // 2300 ms between pulses while continuous pulsing is on. ChangePage resets this value
            // every time the pulse tab is entered.
            pulsetimer.Interval = 2300;
            pulsetimer.Tick += new EventHandler(this.pulsetimer_Tick);
            pulsetimer.Enabled = false;

            temperaturetimer = new Timer();
            temperaturetimer.Interval = 300;
            temperaturetimer.Tick += new EventHandler(this.temperaturetimer_Tick);
            temperaturetimer.Enabled = false;

            voltagetimer = new Timer();
            voltagetimer.Interval = 1000;
            voltagetimer.Tick += new EventHandler(this.voltagetimer_Tick);
            voltagetimer.Enabled = false;

            //well this is embedded in the tellelio test panel
            senddatatimer = new Timer();
            // The timer is created disabled; only Button_SimSendData_Click turns it on, and each
            // tick sends one frame of the selected packets.
            senddatatimer.Interval = updateinterval;
            senddatatimer.Enabled = false;
            senddatatimer.Tick += new EventHandler(hitport_Tick);

            byte[] payload = new byte[] { 0x01, 0x02, 0x01, 0x36, 0x27, 0x06, 0x06, 0x00, 0x64,
                    0x00, 0x0A, 0x00, 0xC8, 0x00, 0x0A, 0x09, 0xC4, 0x0A, 0xf0 }; //has 19 bytes

            ushort crc = bus.CheckCRC(payload, (ushort)0, true);

            // The flow tab's save label is kept hidden for as long as the panel exists.
            Button_SaveFlowValues.Visible = false;

            // RestoreDirectory makes the dialog put the process's current directory back after it
            // closes. The print methods later overwrite InitialDirectory, so the PDFDirectory
            // setting only applies until the first report is saved.
            saveFileDialog1.RestoreDirectory = true;
            if (Properties.Settings.Default.PDFDirectory != "")
            {
                saveFileDialog1.InitialDirectory = Properties.Settings.Default.PDFDirectory;
            }
        }

        /// <summary>
        /// Sends one simulated frame per tick, but only while bus reports OPEN, so ticks before
        /// CleanOpen has opened the port do nothing. Each packet list gets at most one entry, the
        /// current field, and only when its Send flag is true. The bytes returned by
        /// SendTelleLio are then logged in hex.
        /// </summary>
        void hitport_Tick(object sender, EventArgs e)
        {
            if (bus.APSConnectionState == TelleLio.ConnectionState.OPEN)
            {
                // A new APD each tick means no list carries packets over from the last send.
                APD = new TelleLioData();

                APD.DirectionalPacket = new List<TelleLio.DirectionalPacket>();
                // Send is read again from the radio button here rather than trusted from the
                // CheckedChanged handler, so the frame always matches what the UI shows.
                DirectionalPacket.Send = rb_sensortrue.Checked;
                if (DirectionalPacket.Send == true) { APD.DirectionalPacket.Add(DirectionalPacket); }

                APD.AnglePacket = new List<TelleLio.DirectionalPacket>();
                AnglePacket.Send = rb_sensor0x02true.Checked;
                // The angles are computed into DirectionalPacket (CalculateVector).
                if (AnglePacket.Send == true) { APD.AnglePacket.Add(DirectionalPacket); }

                APD.VibrationPacket = new List<TelleLio.VibrationPacket>();
                VibrationPacket.Send = rb_vibrationtrue.Checked;
                if (VibrationPacket.Send == true) { APD.VibrationPacket.Add(VibrationPacket); }

                APD.GammaPacket = new List<TelleLio.GammaPacket>();
                GammaPacket.Send = rb_gammatrue.Checked;
                if (GammaPacket.Send == true) { APD.GammaPacket.Add(GammaPacket); }

                APD.RotationPacket = new List<TelleLio.RotationPacket>();
                RotationPacket.Send = rb_rotationtrue.Checked;
                if (RotationPacket.Send == true) { APD.RotationPacket.Add(RotationPacket); }

                APD.IdentityPacket = new List<IdentityPacket>();
                IdentityPacket.Send = rb_identitytrue.Checked;
                // The identity packet goes out once: after it is added, its flag is cleared and
                // the false button is checked. That check also raises rb_identity_CheckedChanged,
                // which sets Send false again, so later ticks leave it out until the user picks
                // true again.
                if (IdentityPacket.Send == true)
                {
                    APD.IdentityPacket.Add(IdentityPacket);
                    IdentityPacket.Send = false;
                    rb_identityfalse.Checked = true;
                }

                // These three identity lists take no value from the UI; they depend only on each
                // field's existing Send flag.
                APD.VibrationIdentityPacket = new List<VibrationIdentityPacket>();
                if (VibrationIdentityPacket.Send == true) { APD.VibrationIdentityPacket.Add(VibrationIdentityPacket); }

                APD.GammaIdentityPacket = new List<GammaIdentityPacket>();
                if (GammaIdentityPacket.Send == true) { APD.GammaIdentityPacket.Add(GammaIdentityPacket); }

                APD.RotationalIdentityPacket = new List<RotationalIdentityPacket>();
                if (RotationalIdentityPacket.Send == true) { APD.RotationalIdentityPacket.Add(RotationalIdentityPacket); }

                List<byte> list = new List<byte>();
                list = bus.SendTelleLio(APD);

                string text = "";
                // Each byte becomes two upper-case hex digits and a space; for example the bytes
                // 0x01, 0x06, 0x04, 0x02 give "01 06 04 02 " before trimming.
                foreach (byte chr in list)
                {
                    text = text + chr.ToString("X2") + " ";
                }

                text = text.Trim();
                // A line break goes after every "06 04" pair, so the example above becomes "01 06
                // 04\r\n 02" and the next line starts with a space.
                text = text.Replace("06 04", "06 04\r\n");

                // Each tick's text is added straight to the end of the history with no separator,
                // and the box only empties when Button_SimClear is clicked.
                textBox_simhistory.Text = textBox_simhistory.Text + text;

                // Putting the caret at the end and scrolling to it keeps the newest bytes in view.
                textBox_simhistory.SelectionStart = textBox_simhistory.Text.Length;
                textBox_simhistory.ScrollToCaret();

            } //end if app phys is open
        } //end send data tick

        //------------------------------------------------------------
        //do the label highlighting on mouse enter and leave
        private void highlight_MouseEnter(object sender, EventArgs e)
        {
            // When a file is open, the highlight is applied only if the label's Tag compares equal
            // to "pass"; with no file open every label is highlighted.
            if (Program.MainForm.FileisOpen)
            {
                if ((sender as Label).Tag != "pass") { return; }
            }

            ((Label)sender).BackColor = Color.FromArgb(125, 125, 125);
        }
        private void highlight_MouseLeave(object sender, EventArgs e)
        {
            // With a file open, labels keep the highlight colour on leave; otherwise the grey of
            // 100 is restored.
            if (Program.MainForm.FileisOpen) { return; }

            ((Label)sender).BackColor = Color.FromArgb(100, 100, 100);
        }
        //------------------------------------------------------------

        //------------------------------------------------------------
        //report pages------------------------------------------------

        private void pulse_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the whole pulse and wait, so a second click cannot
            // send another pulse before the first response has arrived.
            Label_PulseOnce.Enabled = false;

                Program.MainForm.myBus.Pulse();

                //metatron sends response as fast as 27 milliseconds, after the pulse has executed, need to wait a bit
                //have to disable ui event handlers to do this, however - eh, the metatron mip box can only take one response at a time anyway
                for (int j = 0; j < 20; j++) { System.Threading.Thread.Sleep(100); }

            Label_PulseOnce.Enabled = true;

            this.Refresh();
        }
        /// <summary>
        /// The button's text is the on/off state: "pulse continuously" means idle and "stop
        /// pulsing" means running. Changing either text in the designer would break the toggle and
        /// pulsetimer_Tick.
        /// </summary>
        private void pulsecontinuously_Click(object sender, EventArgs e)
        {
            if (Label_PulseCont.Text == "pulse continuously")
            {
                Label_PulseOnce.Enabled = false;
                // The first pulse is sent right away, and the timer then repeats it every 2300 ms.
                Label_PulseCont.Text = "stop pulsing";
                this.Refresh();
                Program.MainForm.myBus.Pulse();
                pulsetimer.Enabled = true;
                this.Refresh();
            }
            else
            {
                // Turning off brings back the single-pulse button, which was disabled while the
                // timer ran.
                Label_PulseCont.Text = "pulse continuously";
                Label_PulseOnce.Enabled = true;
                pulsetimer.Enabled = false;
                this.Refresh();
            }
        }

        private void updateflowvariables()
        {
            // Enables the flow timer without setting its interval, so it ticks at whatever
            // Interval was last set.
            flowtimer.Enabled = true;
        }
        /// <summary>
        /// Only the unit flag changes here; the button text is redrawn on the next temperature
        /// tick, up to a second later.
        /// </summary>
        private void Button_Temperature_Click(object sender, EventArgs e)
        {
            if (tempunits == Temperature.Celsius)
            {
                tempunits = Temperature.Fahrenheit;
            }
            else if (tempunits == Temperature.Fahrenheit)
            {
                tempunits = Temperature.Celsius;
            }
        }
        /// <summary>
        /// A tick that arrives after the text has gone back to "pulse continuously" still blocks
        /// the UI for about 2 s and does not pulse. A tick while the text reads "stop pulsing"
        /// sends one more pulse.
        /// </summary>
        private void pulsetimer_Tick(object sender, EventArgs e)
        {
            //initial edition - pulse and check response at 1hz
            //new edition - pulse as fast as the device responds
            //there will be no messages to other firmware while pulser is pulsing - unless thats a bug

            //supercede by the disable -wait(.2 sec) -enable scheme to prevent all the messages.
            if (Label_PulseCont.Text == "pulse continuously")
            {
                for (int j = 0; j < 20; j++) { System.Threading.Thread.Sleep(100); }
                return;
            }

            if (Label_PulseCont.Text == "stop pulsing")
            {
                Program.MainForm.myBus.Pulse();
            }
        }
        private void flowtimer_Tick(object sender, EventArgs e)
        {
            // Reads the flow switch once per tick: 0 means off, 1 means on, and any other value,
            // including an error code from the bus, shows "Tool did not respond".
            int myflowswitchstate = Program.MainForm.myBus.GetFlowState();

            switch (myflowswitchstate)
            {
                case 0:
                    Label_FlowSwitchStatus.Text = "FLOW STATE IS OFF";
                    Label_FlowSwitchStatus.BackColor = Color.FromArgb(100, 100, 100);
                    break;
                case 1:
                    Label_FlowSwitchStatus.Text = "FLOW STATE IS ON";
                    Label_FlowSwitchStatus.BackColor = Color.Teal;
                    break;
                default:
                    Label_FlowSwitchStatus.Text = "Tool did not respond";
                    Label_FlowSwitchStatus.BackColor = Color.FromArgb(64, 64, 64);
                    break;
            }
        }

        private void temperaturetimer_Tick(object sender, EventArgs e)
        {
            string units = "";
            // The bus always returns Fahrenheit. For Celsius the value is converted with (F − 32)
            // × 5/9, so 212 °F gives 180 × 0.5555556 ≈ 100.00 °C.
            float tempinfahrenheit = Program.MainForm.myBus.GetTemperature();
            float temperature = 0;

            switch (tempunits)
            {
                case Temperature.Celsius:
                    temperature = (tempinfahrenheit - 32) * 0.5555556f;
                    units = " °C";
                    break;
                case Temperature.Fahrenheit:
                    temperature = tempinfahrenheit;
                    units = " °F";
                    break;
            }

            // "F" with no precision uses the current culture's default number of decimal places,
            // which is two in many cultures, so 27.456 shows as "27.46 °C".
            Button_Temperature.Text = temperature.ToString("F") + units;
        }

        private void voltagetimer_Tick(object sender, EventArgs e)
        {
            // Read once per tick and shown as a fixed-point number followed by "V", for example
            // 28.1 becomes "28.10V" in a two-decimal culture.
            float volts = Program.MainForm.myBus.GetVoltage();
            lbl_Voltage.Text = volts.ToString("F") + "V";
        }

        /// <summary>
        /// Stops only the four polling timers that talk to the tool; senddatatimer is not touched,
        /// so a running simulator send continues through ChangePage and CleanClose.
        /// </summary>
        private void stoptimers()
        {
            pulsetimer.Enabled = false;
            flowtimer.Enabled = false;
            temperaturetimer.Enabled = false;
            voltagetimer.Enabled = false;
            try { var device = Program.MainForm; var filestateopen = device.FileisOpen; }
            catch { }
        }
        /// <summary>
        /// First step of saving a report: the single "save report" button is swapped for the "all"
        /// and "this" choices, and clicking either one swaps them back.
        /// </summary>
        private void Button_Print_Click(object sender, EventArgs e)
        {
            Button_Print.Visible = false;
            Button_PrintAll.Visible = true;
            Button_PrintThis.Visible = true;
            splitcontainer1.Visible = true;
        }
        private void Button_PrintThis_Click(object sender, EventArgs e)
        {
            // The old PDF is disposed and a fresh one created, so a single-tab report never
            // carries pages from an earlier save.
            document.Dispose();
            document = new PdfDocument();
            // currenttab is whatever ChangePage last selected, so the page drawn matches the tab
            // on screen.
            printsingle(currenttab, true);
            Button_Print.Visible = true;
            Button_PrintAll.Visible = false;
            Button_PrintThis.Visible = false;
            splitcontainer1.Visible = false;

        }
        private void Button_PrintAll_Click(object sender, EventArgs e)
        {
            // PrintTest builds a multi-page document and shows the save dialog itself.
            PrintTest(true);
            Button_Print.Visible = true;
            Button_PrintAll.Visible = false;
            Button_PrintThis.Visible = false;
            splitcontainer1.Visible = false;
        }

        private void cancelprint_Click(object sender, EventArgs e)
        {
            Button_Print.Visible = true;
            Button_PrintAll.Visible = false;
            Button_PrintThis.Visible = false;
            splitcontainer1.Visible = false;
        }


        /// <summary>
        /// Draws one report page for the given tab onto a new page of the shared document: a header
        /// with the logo, a title and a rule, then a footer with the print time. When savedocument
        /// is true it also asks for a path and saves and opens the PDF. Each call sets the title on
        /// the shared document, so a later call on the same document replaces it. PrintTest passes
        /// false so that it can add more pages before saving once.
        /// </summary>
        void printsingle(TestPanelTab tab, bool savedocument)
        {
            string testname = "";
            // AddPage appends to the current document, so repeated calls without replacing the
            // document produce a multi-page report.
            PdfPage page = document.AddPage();
            int hmargin = 50;
            // Positions are in PDF points from the top-left corner: 50 points left and right, 25
            // points at the top.
            int vmargin = 25;
            int hoffset = hmargin;
            int voffset = vmargin;

            int hoffsetasint;
            int voffsetasint;

            XGraphics gfx = XGraphics.FromPdfPage(page);

            int lineheight = 17;

            XFont titlefont = new XFont("Arial", 20, XFontStyle.Bold);
            XFont largefont = new XFont("Arial", 14, XFontStyle.Bold);
            XFont smallfont = new XFont("Arial", 12, XFontStyle.Regular);
            XFont tinyfont = new XFont("Arial", 8, XFontStyle.Regular);

            DateTime thedatenow = DateTime.Now;

            string thedateformat1 = "yyyy-MM-dd HHmmss";
            string thedateformat2 = "yyyy-MM-dd HH:mm:ss";

            //enter report--------------------------------------
            switch (tab)
            {
                // No default case, so any other tab leaves testname empty and the title has no
                // report suffix.
                case TestPanelTab.pulse:
                    testname = " Pulse Energy Report";
                    break;
                case TestPanelTab.flow:
                    testname = " Flow Report";
                    break;
                case TestPanelTab.temperature:
                    testname = " Temperature Report";
                    break;
                case TestPanelTab.voltage:
                    testname = " Voltage Report";
                    break;
            }

                try
                {
                    // "Default" is treated as "no customer serial set": the title then shows only
                    // the tool serial, and any other value is added after " // ".
                    if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
                    {
                        document.Info.Title = "Zentrix Pulser" + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + testname;
                    }
                    else
                    {
                        document.Info.Title = "Zentrix Pulser" + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " // " + Program.MainForm.myBus.GetCustomerSerialNum() + testname;
                    }

                    XImage image;
                    image = PdfImage.FromGdiPlusImage(Properties.Resources.logo);
                    // The 200 × 75 logo is centred by placing its left edge 100 points left of the
                    // page middle, starting at the top margin.
                    gfx.DrawImage(image, page.Width / 2 - 100, voffset, 200, 75);

                    // Moves down 3 × 17 = 51 points, from 25 to 76, just above the bottom of the
                    // logo; the title box then starts there.
                    voffset = voffset + lineheight * 3;

                    if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
                    {
                        // The title is centred in a box 50 points tall spanning the width between
                        // the margins, with the same customer-serial rule as the document title.
                        gfx.DrawString("Zentrix " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + testname, titlefont, XBrushes.Black, new XRect(hoffset, voffset, page.Width - 2 * hmargin, 50), XStringFormats.Center);
                    }
                    else
                    {
                        gfx.DrawString("Zentrix " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " // " + Program.MainForm.myBus.GetCustomerSerialNum() + testname, titlefont, XBrushes.Black, new XRect(hoffset, voffset, page.Width - 2 * hmargin, 50), XStringFormats.Center);
                    }

                    // Another 2 × 17 points brings voffset to 110 for the rule under the title,
                    // then 17 more to 127 where body content would start.
                    voffset = voffset + lineheight * 2;

                    gfx.DrawLine(XPens.Black, hmargin, voffset, page.Width - hmargin, voffset);
                    voffset = voffset + lineheight;
                }
                catch
                {
                    // A failure anywhere in the header only reports on the progress bar; execution
                    // goes on to the footer block, so a page without a full header can still be
                    // saved.
                    Program.MainForm.SetProgressBarText("Report generation failed.");
                }

                try
                {
                    hoffset = hmargin;
                    // The footer rule sits 50 points above the bottom edge of the page, whatever
                    // the page size is.
                    voffset = (int)(page.Height) - 50;

                    gfx.DrawLine(XPens.Black, hmargin, voffset, (int)(page.Width) - hmargin, voffset);
                    
                    // The footer uses the colon time format, which is only for display; the file
                    // name uses the colon-free format.
                    gfx.DrawString("Printed on: " + thedatenow.ToString(thedateformat2), tinyfont, XBrushes.Black, new XRect(hoffset, voffset, page.Width - 2 * hmargin, 50), XStringFormats.Center);


                    hoffsetasint = (int)(page.Width) / 2;
                    voffsetasint = (int)(voffset);

                    // Only single-page saves come through here; PrintTest and PrintTestNoResults
                    // pass false and run their own save step.
                    if (savedocument == true)
                    {
                        string thepath = "";

                        try
                        {
                            // The default folder is a subfolder of the user's Documents folder and
                            // is created if it is missing. A saved SaveDirectory setting takes
                            // precedence, and any error in this block is ignored so the dialog
                            // still opens.
                            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Zentrix" + @"\";
                            if (!Directory.Exists(folder)) { Directory.CreateDirectory(folder); }

                            saveFileDialog1.InitialDirectory = folder;
                            if (Properties.Settings.Default.SaveDirectory != "")
                            {
                                saveFileDialog1.InitialDirectory = Properties.Settings.Default.SaveDirectory;
                            }
                        }
                        catch (Exception ev) { };

                        // The suggested name uses the date format without colons, because colons
                        // are not allowed in Windows file names.
                        saveFileDialog1.FileName = "Pulser" + testname + " " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " " + thedatenow.ToString(thedateformat1) + ".pdf";
                        // If the user cancels, nothing is saved and no message is shown, but the
                        // page stays in the shared document.
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            thepath = saveFileDialog1.FileName;

                            // The chosen folder is stored in the settings object so that the next
                            // save dialog in this session opens there.
                            Properties.Settings.Default.SaveDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);

                            document.Save(thepath);
                            // Opens the saved file with the program that Windows associates with
                            // PDF files.
                            Process.Start(thepath);
                            Program.MainForm.SetProgressBarText("PDF Saved To " + thepath);
                        }
                    }

                }
                catch
                {
                    Program.MainForm.SetProgressBarText("Report generation failed.");
                }
        }
        /// <summary>
        /// Builds the full report into a new document: a pulse page and a flow page, plus
        /// temperature and voltage pages on newer firmware. When save is true it also runs the save
        /// dialog. The document is returned whether or not it was saved, so callers can use it with
        /// save set to false.
        /// </summary>
        public PdfDocument PrintTest(Boolean save)
        {
            DateTime thedatenow = DateTime.Now;

            string thedateformat1 = "yyyy-MM-dd HHmmss";

            // The previous document is disposed before the field is replaced, and printsingle
            // draws on the new one through the same field.
            document.Dispose();

            document = new PdfDocument();

            if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
            {
                document.Info.Title = "Zentrix Pulser" + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " Test Report";
            }
            else
            {
                document.Info.Title = "Zentrix Pulser" + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " // " + Program.MainForm.myBus.GetCustomerSerialNum() + " Test Report";
            }

            //enter report--------------------------------------
            printsingle(TestPanelTab.pulse, false);
            // Pages appear in the order of these calls: pulse, flow, then the optional two.
            printsingle(TestPanelTab.flow, false);
            // Temperature and voltage pages are added only when the EEPROM firmware revision is
            // above 4.19; for example 4.20 gets all four pages and 4.19 gets only two.
            if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat > (float)4.19)   //this is the first version of the new firmware
            {
                printsingle(TestPanelTab.temperature, false);
                printsingle(TestPanelTab.voltage, false);
            }

            float tempfw = Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat;

                // One save for the whole stack of pages; any exception from the dialog, the save
                // or the viewer launch is dropped without a message.
                if (save == true)
                {
                    try
                    {
                        string thepath = "";

                        try
                        {
                            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Zentrix" + @"\";
                            if (!Directory.Exists(folder)) { Directory.CreateDirectory(folder); }

                            saveFileDialog1.InitialDirectory = folder;
                            if (Properties.Settings.Default.SaveDirectory != "")
                            {
                                saveFileDialog1.InitialDirectory = Properties.Settings.Default.SaveDirectory;
                            }
                        }
                        catch (Exception ev) { };

                        saveFileDialog1.FileName = "Pulser Test Report " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " " + thedatenow.ToString(thedateformat1) + ".pdf";
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            thepath = saveFileDialog1.FileName;

                            Properties.Settings.Default.SaveDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);

                            document.Save(thepath);
                            Process.Start(thepath);
                            Program.MainForm.SetProgressBarText("PDF Saved To " + thepath);
                        }

                    }
                    catch
                    {
                    }
                }

                // Returns the live field, so the next print call here disposes the object that the
                // caller received.
                return document;
            }

        /// <summary>
        /// Same flow as PrintTest, but the document holds only the flow page; the suggested file
        /// name and title are the same as the full report's.
        /// </summary>
        public PdfDocument PrintTestNoResults(Boolean save)
        {
            DateTime thedatenow = DateTime.Now;

            string thedateformat1 = "yyyy-MM-dd HHmmss";

            document.Dispose();

            document = new PdfDocument();

            if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
            {
                document.Info.Title = "Zentrix Pulser" + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " Test Report";
            }
            else
            {
                document.Info.Title = "Zentrix Pulser" + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " // " + Program.MainForm.myBus.GetCustomerSerialNum() + " Test Report";
            }

            //enter report--------------------------------------
            printsingle(TestPanelTab.flow, false);

            if (save == true)
            {
                try
                {
                    string thepath = "";

                    try
                    {
                        string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Zentrix" + @"\";
                        if (!Directory.Exists(folder)) { Directory.CreateDirectory(folder); }

                        saveFileDialog1.InitialDirectory = folder;
                        if (Properties.Settings.Default.SaveDirectory != "")
                        {
                            saveFileDialog1.InitialDirectory = Properties.Settings.Default.SaveDirectory;
                        }
                    }
                    catch (Exception ev) { };

                    saveFileDialog1.FileName = "Pulser Test Report " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " " + thedatenow.ToString(thedateformat1) + ".pdf";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        thepath = saveFileDialog1.FileName;

                        Properties.Settings.Default.SaveDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);

                        document.Save(thepath);
                        Process.Start(thepath);
                        Program.MainForm.SetProgressBarText("PDF Saved To " + thepath);
                    }

                }
                catch
                {
                }
            }

            return document;
        }


        /// <summary>
        /// Called each time the panel is brought up. It resets the print buttons and every timer,
        /// tries to connect to the interface box if it is closed and no file is open, and then
        /// chooses the tabs. File open shows flow only, tool connected shows the tool tabs, tool
        /// not found shows the simulator only, and any other state leaves the tool tabs visible and
        /// selects flow. It returns false only after the connect attempt branch has closed the
        /// panel through done_Click.
        /// </summary>
        public Boolean CleanOpen()
        {
            //clean open gets called when the pannel is pulled up
            Button_Print.Visible = true;
            Button_PrintAll.Visible = false;
            Button_PrintThis.Visible = false;
            splitcontainer1.Visible = true;

            pulsetimer.Enabled = false;
            flowtimer.Enabled = false;
            temperaturetimer.Enabled = false;
            voltagetimer.Enabled = false;
            // Unlike stoptimers, this also stops the simulator timer, so each open starts with
            // sending off.
            senddatatimer.Enabled = false;

            pulse.Item.Visibility = ElementVisibility.Visible;
            flow.Item.Visibility = ElementVisibility.Visible;
            temperature.Item.Visibility = ElementVisibility.Visible;
            voltage.Item.Visibility = ElementVisibility.Visible;
            temperature.Item.Visibility = ElementVisibility.Visible;

            simulateAPS.Item.Visibility = ElementVisibility.Visible;

            // Connecting is only tried when no file is open, since reading a file needs no
            // hardware.
            if ((Program.MainForm.myBus.MetatronConnectionState == RenreTix.Bus.ConnectionState.NOTCONNECTED) && (Program.MainForm.FileisOpen == false))
            {
                Program.MainForm.SetProgressBarText("trying to connect to mip box");
                Program.MainForm.myBus.ConnectToMipBox();
                if (Program.MainForm.myBus.MetatronConnectionState != RenreTix.Bus.ConnectionState.MIPBOX) //if no mip box found
                {
                    Program.MainForm.SetProgressBarText("no mip box found");
                    // done_Click closes the panel and resets the main view before false is
                    // returned.
                    done_Click(null, null);
                    return false;
                }
                Program.MainForm.SetProgressBarText("connected to mip box");
            }

            //if file is open -- set to flow ---------
            if (Program.MainForm.FileisOpen == true)
            {
                // With a file open only the flow page stays visible, and ChangePage then shows
                // "TOOL DISCONNECTED" without polling.
                radPageView1.SelectedPage = flow;
                pulse.Item.Visibility = ElementVisibility.Collapsed;
                temperature.Item.Visibility = ElementVisibility.Collapsed;
                voltage.Item.Visibility = ElementVisibility.Collapsed;
                temperature.Item.Visibility = ElementVisibility.Collapsed;

                simulateAPS.Item.Visibility = ElementVisibility.Collapsed;
            }
            //if tool is all good and on ---------------
            else if (Program.MainForm.myBus.MetatronConnectionState == RenreTix.Bus.ConnectionState.CONNECTED)
            {
                pulse.Item.Visibility = ElementVisibility.Visible;
                flow.Item.Visibility = ElementVisibility.Visible;
                temperature.Item.Visibility = ElementVisibility.Visible;
                voltage.Item.Visibility = ElementVisibility.Visible;
                temperature.Item.Visibility = ElementVisibility.Visible;

                // With the tool present the simulator tab is hidden, so the simulation bus and the
                // tool's bus never share the port.
                simulateAPS.Item.Visibility = ElementVisibility.Collapsed;
                radPageView1.SelectedPage = pulse;
                
            }
            //if tool is all good but off -----------
            else if (Program.MainForm.myBus.MetatronConnectionState == RenreTix.Bus.ConnectionState.MIPBOX)
            {
                pulse.Item.Visibility = ElementVisibility.Collapsed;
                flow.Item.Visibility = ElementVisibility.Collapsed;
                temperature.Item.Visibility = ElementVisibility.Collapsed;
                voltage.Item.Visibility = ElementVisibility.Collapsed;
                temperature.Item.Visibility = ElementVisibility.Collapsed;

                // With the tool not found, only the simulator tab is visible and selected.
                simulateAPS.Item.Visibility = ElementVisibility.Visible;
                radPageView1.SelectedPage = simulateAPS;

                //to prevent connect to metatron firmware, disconnect and connect to the APS firmware

                string com = Program.MainForm.myBus.Port.PortName;
                // The tool's bus must release the serial port before bus opens the same port name,
                // because a serial port can only be opened by one owner at a time.
                Program.MainForm.myBus.Disconnect();
                bus.OpenPort(com, 1000);
                //disconnect bus
                //connect to tellelio bus
            }
            //all else fails --------------------------
            else
            {
                //if MIP box is connected ---------------
                radPageView1.SelectedPage = flow;
            }
            //note - the way this is selected means that the tool on, off, logger, file open - all force the focus back to pulser view.

            string thepageselected = String.Empty;

            // Turns the selected page back into the key that ChangePage uses; "APS" is the only
            // route to the simulator setup in ChangePage.
            if (radPageView1.SelectedPage == flow) { thepageselected = "flow"; }
            if (radPageView1.SelectedPage == pulse) { thepageselected = "pulse"; }
            if (radPageView1.SelectedPage == temperature) { thepageselected = "temperature"; }
            if (radPageView1.SelectedPage == voltage) { thepageselected = "voltage"; }
            if (radPageView1.SelectedPage == simulateAPS) { thepageselected = "APS"; }

            // Called directly, so the timers, currenttab and the print button always match the
            // page chosen above.
            ChangePage(thepageselected);

            // Continuous pulsing is shown as off on every open, matching the pulse timer that was
            // stopped above.
            Label_PulseCont.Text = "pulse continuously";
            Label_PulseOnce.Enabled = true;

            Label_PulseOnce.Enabled = true;

            return true;
        }

        public void CleanClose()
        {
            //clean close happens when the panel is closed
            stoptimers();
            // Only hides the panel; the parent can show it again later through CleanOpen.
            Visible = false;

            // Any error from closing the simulation bus is ignored, so closing the panel always
            // completes.
            try { bus.Disconnect(); }
            catch { }
        }

        public void Resizer()
        {
        }

        /// <summary>
        /// Maps the page being selected to a ChangePage key through its ToString text,
        /// "RadPageViewPage [" + page text + "]". Renaming a page's Text breaks the match. Keys
        /// with no case in ChangePage, and the simulator page whose text matches none of these,
        /// leave thepageselected with no matching case, so ChangePage only stops the timers.
        /// </summary>
        private void radPageView1_SelectedPageChanging(object sender, RadPageViewCancelEventArgs e)
        {
            string thepageselected = String.Empty;

            if (Convert.ToString(e.Page, CultureInfo.CurrentCulture) == "RadPageViewPage [flow]") { thepageselected = "flow"; }
            if (Convert.ToString(e.Page, CultureInfo.CurrentCulture) == "RadPageViewPage [pulse]") { thepageselected = "pulse"; }
            if (Convert.ToString(e.Page, CultureInfo.CurrentCulture) == "RadPageViewPage [temperature]") { thepageselected = "temperature"; }
            if (Convert.ToString(e.Page, CultureInfo.CurrentCulture) == "RadPageViewPage [voltage]") { thepageselected = "voltage"; }
            if (Convert.ToString(e.Page, CultureInfo.CurrentCulture) == "RadPageViewPage [fets]") { thepageselected = "fets"; }
            if (Convert.ToString(e.Page, CultureInfo.CurrentCulture) == "RadPageViewPage [gamma]") { thepageselected = "gamma"; }
            if (Convert.ToString(e.Page, CultureInfo.CurrentCulture) == "RadPageViewPage [calibrate valve]") { thepageselected = "calibrate valve"; }
            if (Convert.ToString(e.Page, CultureInfo.CurrentCulture) == "RadPageViewPage [s&v]") { thepageselected = "shockandvibe"; }

            ChangePage(thepageselected);
        }

        /// <summary>
        /// Switches the panel's mode for a tab. It always stops the polling timers first, then
        /// starts the one for this tab at 1000 ms, sets currenttab and the print button label. The
        /// APS case also refreshes the simulated directional values. An unknown key stops
        /// everything and changes nothing else.
        /// </summary>
        private void ChangePage(string tp)
        {
            stoptimers();
            switch (tp)
            {
                case "pulse":
                    // Continuous pulsing is always reset to off when the pulse tab is entered; the
                    // user has to start it again.
                    pulsetimer.Enabled = false;
                    pulsetimer.Interval = 2300;

                        Label_PulseCont.Text = "pulse continuously";
                    Label_PulseOnce.Enabled = true;

                    currenttab = TestPanelTab.pulse;
                        Button_Print.Enabled = true;
                        Button_PrintThis.Text = "pulse";
                    break;
                case "flow":

                    // With a file open the flow switch is not polled, and the status label shows
                    // that the tool is disconnected instead.
                    if (Program.MainForm.FileisOpen == false)
                    {
                        flowtimer.Enabled = true;
                        // Setting Interval after Enabled restarts the timer, so the first flow
                        // reading comes one second after entering the tab.
                        flowtimer.Interval = 1000;
                    }
                    else
                    {
                        Label_FlowSwitchStatus.Text = "TOOL DISCONNECTED";
                        Label_FlowSwitchStatus.BackColor = Color.FromArgb(100, 100, 100);
                    }

                    this.Refresh();


                    currenttab = TestPanelTab.flow;
                        Button_Print.Enabled = true;
                        Button_PrintThis.Text = "flow";
                    break;
                case "temperature":
                    temperaturetimer.Enabled = true;
                    temperaturetimer.Interval = 1000;
                    currenttab = TestPanelTab.temperature;
                    Button_Print.Enabled = true;
                    Button_PrintThis.Text = "temp";
                    break;
                case "voltage":
                    voltagetimer.Enabled = true;
                    voltagetimer.Interval = 1000;
                    currenttab = TestPanelTab.voltage;
                    Button_Print.Enabled = true;
                    Button_PrintThis.Text = "volt";
                    break;
                case "APS":
                    {
                        currenttab = TestPanelTab.sendTelleLio;
                        // Reports are not offered on the simulator tab, which has no page layout
                        // in printsingle.
                        Button_Print.Enabled = false;
                        Button_PrintThis.Text = "aps";

                        // Recomputes the directional packet from the current text boxes, so the
                        // first send after entering the tab uses the values shown.
                        CalculateVector();
                    }
                    break;
            }

            // DoEvents lets pending paint and input messages run so the new page and labels show
            // before the first timer tick.
            Application.DoEvents();
            this.Refresh();
        }

        private void TestPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the polling timers when the form closes so no tick calls the bus on a closing
            // panel.
            stoptimers();
        }
        private void done_Click(object sender, EventArgs e)
        {
            CleanClose();
            // The main form puts its own view back after the panel has closed itself.
            Program.MainForm.resetmainviewtocorrectstate();
        }

        public RadPageViewPage moreValve { get; set; }

        /// <summary>
        /// Starts the main form's background save only when the worker is idle, since
        /// RunWorkerAsync on a busy BackgroundWorker throws InvalidOperationException.
        /// </summary>
        void SaveFile()
        {
            if (Program.MainForm.bgwSaveFile.IsBusy != true)
            {
                // Start the asynchronous operation.
                Program.MainForm.bgwSaveFile.RunWorkerAsync();
            }
        }

        
        private void TB_SimSensor_TextChanged(object sender, EventArgs e)
        {
            // Shared TextChanged handler for all eight directional and sensor boxes, so any edit
            // recomputes the whole packet.
            CalculateVector();
        }

        /// <summary>
        /// Parses the six axis boxes plus temperature and voltage with the current culture. Only
        /// when all eight parse does it compute angles, show them and copy values into
        /// DirectionalPacket. Otherwise the labels are cleared and the packet keeps its last good
        /// values, which the sender goes on transmitting.
        /// </summary>
        void CalculateVector()
        {
            bool gxpassed = Double.TryParse(TB_SimGX.Text, out double gx);
            bool gypassed = Double.TryParse(TB_SimGY.Text, out double gy);
            bool gzpassed = Double.TryParse(TB_SimGZ.Text, out double gz);

            bool hxpassed = Double.TryParse(TB_SimHX.Text, out double hx);
            bool hypassed = Double.TryParse(TB_SimHY.Text, out double hy);
            bool hzpassed = Double.TryParse(TB_SimHZ.Text, out double hz);

            bool temppassed = Double.TryParse(TB_SimTemperature.Text, out double temperature);
            bool volpassed = Double.TryParse(TB_SimVoltage.Text, out double voltage);

            try
            {
                // One unparseable box, such as an empty field or "-", is enough to skip the update
                // completely.
                if (gxpassed && gypassed && gzpassed && hxpassed && hypassed && hzpassed && temppassed && volpassed)
                {
                    // Angles are computed from the axes as typed, before the axes are reordered
                    // for the packet below.
                    DirectionalCalculations.DirectionalAngles myAngles = DirectionalCalculations.ConvertVectorToAngles(
                        gx,
                        gy,
                        gz,
                        hx,
                        hy,
                        hz,
                        Vendor.APS);

                    // The format "0.00°" rounds to two decimals and adds the degree sign as a
                    // literal.
                    label_simangle.Text = "angle: " + myAngles.Inclination.ToString("0.00°");
                    label_simazimuth.Text = "azimuth: " + myAngles.MagneticAzimuth.ToString("0.00°");
                    label_simtgf.Text = "tgf: " + myAngles.TotalGravityField.ToString("0.000");
                    label_simtmf.Text = "tmf: " + myAngles.TotalMagneticField.ToString("0.000");
                    label_simdip.Text = "dip: " + myAngles.DipAngle.ToString("0.00°");
                    label_simgravtf.Text = "gtf: " + myAngles.GravityTF.ToString("0.00°");
                    label_simmagtf.Text = "htf: " + myAngles.MagneticTF.ToString("0.00°");

                    // The packet axes are rotated from the typed ones: packet X takes z, Y takes
                    // x, and Z takes y. With the defaults gx 0.001, gy 0.001 and gz 0.999, the
                    // packet gets APSGX 0.999, APSGY 0.001 and APSGZ 0.001. The magnetic axes
                    // follow the same mapping, so hx .01, hy .02 and hz .031 give APSHX .031,
                    // APSHY .01 and APSHZ .02.
                    DirectionalPacket.APSGX = (float)gz;
                    DirectionalPacket.APSGY = (float)gx;
                    DirectionalPacket.APSGZ = (float)gy;
                    DirectionalPacket.APSHX = (float)hz;
                    DirectionalPacket.APSHY = (float)hx;
                    DirectionalPacket.APSHZ = (float)hy;
                    DirectionalPacket.Voltage = (float)voltage;
                    DirectionalPacket.Temperature = (float)temperature;

                    // The computed angles go into the same packet, so it carries both the
                    // reordered raw values and the results derived from them.
                    DirectionalPacket.Inclination = myAngles.Inclination;
                    DirectionalPacket.MagneticAzimuth = myAngles.MagneticAzimuth;
                    DirectionalPacket.MagneticTF = myAngles.MagneticTF;
                    DirectionalPacket.GravityTF = myAngles.GravityTF;
                    DirectionalPacket.DipAngle = myAngles.DipAngle;
                    DirectionalPacket.TotalGravityField = myAngles.TotalGravityField;
                    DirectionalPacket.TotalMagneticField = myAngles.TotalMagneticField;
                }
                else
                {
                    label_simangle.Text = "angle: ";
                    label_simazimuth.Text = "azimuth: ";
                    label_simtgf.Text = "tgf: ";
                    label_simtmf.Text = "tmf: ";
                    label_simdip.Text = "dip: ";
                    label_simgravtf.Text = "gtf: ";
                    label_simmagtf.Text = "htf: ";

                }
            }
            catch
            {
                // The catch clears the labels the same way a parse failure does, and the packet
                // again keeps its previous values.
                label_simangle.Text = "angle: ";
                label_simazimuth.Text = "azimuth: ";
                label_simtgf.Text = "tgf: ";
                label_simtmf.Text = "tmf: ";
                label_simdip.Text = "dip: ";
                label_simgravtf.Text = "gtf: ";
                label_simmagtf.Text = "htf: ";
            }
        }
        

        private void TB_SimGamma_TextChanged(object sender, EventArgs e)
        {
            // Runs only when one of the four gamma boxes changes; the designer sets their starting
            // text before this handler is attached, so startup does not call it.
            CalculateGamma();
        }
        /// <summary>
        /// Needs all four boxes to parse before it changes GammaPacket; otherwise only the rate
        /// label is cleared and the packet keeps its previous values.
        /// </summary>
        void CalculateGamma()
        {
            bool gammacountspassed = Double.TryParse(TB_SimGammaCounts.Text, out double gammacounts);
            bool timesincelastupdatepassed = Double.TryParse(TB_SimTimeSinceLastUpdate.Text, out double timesincelastupdate);

            bool maxaccelxpassed = Double.TryParse(TB_SimMaxAccelX.Text, out double maxaccelx);
            bool maxaccelypassed = Double.TryParse(TB_SimMaxAccelY.Text, out double maxaccely);

            try
            {
                if (gammacountspassed && timesincelastupdatepassed && maxaccelxpassed && maxaccelypassed)
                {
                    // The rate is counts divided by seconds: the defaults 100 and 0.75 give 133.3
                    // cps. A time of 0 throws no exception in double division and gives infinity,
                    // or NaN when the count is also 0.
                    float cps = (float)(gammacounts / timesincelastupdate);

                    label_simgammacps.Text = "gamma cps: " + cps.ToString("0.0");
                    // Refreshing the label and the form repaints the new rate at once while the
                    // user is still typing.
                    label_simgammacps.Refresh();
                    this.Refresh();

                    // Casting to int drops any fractional part, so 100.9 counts are sent as 100.
                    GammaPacket.GammaCountSinceLastUpdate = (int)gammacounts;
                    GammaPacket.GammaCountsPerSecond = cps;
                    GammaPacket.MaximumXGee = (float)maxaccelx;
                    GammaPacket.MaximumYGee = (float)maxaccely;
                    // Seconds are converted to whole milliseconds, so 0.75 becomes a TimeSpan of
                    // 750 ms and anything under 1 ms becomes zero.
                    GammaPacket.TimeSinceLastUpdate = new TimeSpan(0, 0, 0, 0, (int)((timesincelastupdate) * 1000));
                }
                else
                {
                    // The label is cleared, but the GammaPacket fields are left unchanged.
                    label_simgammacps.Text = "gamma cps: ";
                }
            }
            catch
            {
                label_simgammacps.Text = "gamma cps: ";
            }

        }

        private void TB_SimRotation_TextChanged(object sender, EventArgs e)
        {
            // Runs only when one of the three rotation boxes changes.
            CalculateRotation();
        }
        void CalculateRotation()
        {
            bool magrollpassed = Double.TryParse(TB_SimMagRoll.Text, out double magroll);
            bool transversefieldpassed = Double.TryParse(TB_SimTransverseField.Text, out double transversefield);
            bool rpmpassed = Double.TryParse(TB_SimRPM.Text, out double rpm);

            try
            {
                // All three values have to parse before any of them is copied; a partial edit
                // leaves the whole rotation packet as it was.
                if (magrollpassed && transversefieldpassed && rpmpassed)
                {
                    RotationPacket.MagRoll = (float)magroll;
                    RotationPacket.RPM = (float)rpm;
                    RotationPacket.TransverseField = (float)transversefield;
                }

            }
            catch { }
        }

        /// <summary>
        /// Each true/false pair shares one handler, which runs for both buttons when the selection
        /// moves. Both calls read the true button, so Send ends up with the final state either way.
        /// </summary>
        private void rb_rotation_CheckedChanged(object sender, EventArgs e)
        {
            RotationPacket.Send = rb_rotationtrue.Checked;
        }

        private void rb_gamma_CheckedChanged(object sender, EventArgs e)
        {
            GammaPacket.Send = rb_gammatrue.Checked;
        }

        private void rb_sensor0x02_CheckedChanged(object sender, EventArgs e)
        {
            AnglePacket.Send = rb_sensor0x02true.Checked;
        }

        private void rb_sensor_CheckedChanged(object sender, EventArgs e)
        {
            DirectionalPacket.Send = rb_sensortrue.Checked;
        }

        private void rb_vibration_CheckedChanged(object sender, EventArgs e)
        {
            VibrationPacket.Send = rb_vibrationtrue.Checked;
        }

        private void rb_identity_CheckedChanged(object sender, EventArgs e)
        {
            // Also raised when hitport_Tick checks the false button after a one-time identity
            // send, which keeps the flag false for later ticks.
            IdentityPacket.Send = rb_identitytrue.Checked;
        }

        /// <summary>
        /// As with the pulse button, the button text is the running state: "Send Data Continuously"
        /// means stopped. Sends happen only while bus is open.
        /// </summary>
        private void Button_SimSendData_Click(object sender, EventArgs e)
        {
            if (Button_SimSendData.Text == "Send Data Continuously")
            {
                Button_SimSendData.Text = "Stop Sending Data";
                senddatatimer.Enabled = true;
            }
            else
            { 
                Button_SimSendData.Text = "Send Data Continuously";
                senddatatimer.Enabled = false;
            }
        }
        private void Button_SimClear_Click(object sender, EventArgs e)
        {
            // Clearing the history affects only the display; packets and timers are untouched.
            textBox_simhistory.Text = "";
        }
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the tooltip, which InitializeComponent created
            // with that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and wires their events. Text boxes get their starting text before
        /// their TextChanged handlers are attached, so construction does not call the Calculate*
        /// methods, and the radio buttons are checked true before their CheckedChanged handlers are
        /// attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestPanel));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Button_PulseHelp = new System.Windows.Forms.Label();
            this.tooltippulse = new System.Windows.Forms.ToolTip(this.components);
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.pulse = new Telerik.WinControls.UI.RadPageViewPage();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Label_PulseOnce = new Telerik.WinControls.UI.RadButton();
            this.Label_PulseCont = new Telerik.WinControls.UI.RadButton();
            this.flow = new Telerik.WinControls.UI.RadPageViewPage();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_FlowSwitchStatus = new Telerik.WinControls.UI.RadLabel();
            this.Button_SaveFlowValues = new System.Windows.Forms.Label();
            this.Button_FlowHelp = new System.Windows.Forms.Label();
            this.temperature = new Telerik.WinControls.UI.RadPageViewPage();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Button_Temperature = new Telerik.WinControls.UI.RadButton();
            this.Button_TemperatureHelp = new System.Windows.Forms.Label();
            this.voltage = new Telerik.WinControls.UI.RadPageViewPage();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbl_Voltage = new System.Windows.Forms.Label();
            this.Button_VoltageHelp = new System.Windows.Forms.Label();
            this.simulateAPS = new Telerik.WinControls.UI.RadPageViewPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.rb_sensor0x02false = new System.Windows.Forms.RadioButton();
            this.rb_sensor0x02true = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rb_sensorfalse = new System.Windows.Forms.RadioButton();
            this.rb_sensortrue = new System.Windows.Forms.RadioButton();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.TB_SimVoltage = new System.Windows.Forms.TextBox();
            this.TB_SimTemperature = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_simmagtf = new System.Windows.Forms.Label();
            this.TB_SimGX = new System.Windows.Forms.TextBox();
            this.label_simgravtf = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label_simdip = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label_simtmf = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label_simtgf = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label_simazimuth = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label_simangle = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.TB_SimHZ = new System.Windows.Forms.TextBox();
            this.TB_SimGY = new System.Windows.Forms.TextBox();
            this.TB_SimHY = new System.Windows.Forms.TextBox();
            this.TB_SimGZ = new System.Windows.Forms.TextBox();
            this.TB_SimHX = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rb_identityfalse = new System.Windows.Forms.RadioButton();
            this.rb_identitytrue = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rb_vibrationfalse = new System.Windows.Forms.RadioButton();
            this.rb_vibrationtrue = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rb_gammafalse = new System.Windows.Forms.RadioButton();
            this.rb_gammatrue = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.TB_SimTimeSinceLastUpdate = new System.Windows.Forms.TextBox();
            this.TB_SimMaxAccelY = new System.Windows.Forms.TextBox();
            this.TB_SimMaxAccelX = new System.Windows.Forms.TextBox();
            this.TB_SimGammaCounts = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label_simgammacps = new System.Windows.Forms.Label();
            this.label_simtimesincelastupdate = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rb_rotationfalse = new System.Windows.Forms.RadioButton();
            this.rb_rotationtrue = new System.Windows.Forms.RadioButton();
            this.TB_SimRPM = new System.Windows.Forms.TextBox();
            this.TB_SimTransverseField = new System.Windows.Forms.TextBox();
            this.TB_SimMagRoll = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.textBox_simhistory = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.Button_SimClear = new Telerik.WinControls.UI.RadButton();
            this.Button_SimSendData = new Telerik.WinControls.UI.RadButton();
            this.visualStudio2012DarkTheme1 = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
            this.trackBarRange1 = new Telerik.WinControls.UI.TrackBarRange();
            this.trackBarRange2 = new Telerik.WinControls.UI.TrackBarRange();
            this.trackBarRange3 = new Telerik.WinControls.UI.TrackBarRange();
            this.Label_FlowX = new System.Windows.Forms.Label();
            this.Label_FlowY = new System.Windows.Forms.Label();
            this.Label_FlowZ = new System.Windows.Forms.Label();
            this.radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            this.splitcontainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.done = new Telerik.WinControls.UI.RadButton();
            this.Button_Print = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.Button_PrintAll = new Telerik.WinControls.UI.RadButton();
            this.Button_PrintThis = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.pulse.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Label_PulseOnce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label_PulseCont)).BeginInit();
            this.flow.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Label_FlowSwitchStatus)).BeginInit();
            this.temperature.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Temperature)).BeginInit();
            this.voltage.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.simulateAPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_SimClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_SimSendData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitcontainer1)).BeginInit();
            this.splitcontainer1.Panel1.SuspendLayout();
            this.splitcontainer1.Panel2.SuspendLayout();
            this.splitcontainer1.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.done)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Print)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_PrintAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_PrintThis)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_PulseHelp
            // 
            this.Button_PulseHelp.Location = new System.Drawing.Point(0, 0);
            this.Button_PulseHelp.Name = "Button_PulseHelp";
            this.Button_PulseHelp.Size = new System.Drawing.Size(100, 23);
            this.Button_PulseHelp.TabIndex = 27;
            // 
            // radPageView1
            // 
            this.radPageView1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radPageView1.Controls.Add(this.pulse);
            this.radPageView1.Controls.Add(this.flow);
            this.radPageView1.Controls.Add(this.temperature);
            this.radPageView1.Controls.Add(this.voltage);
            this.radPageView1.Controls.Add(this.simulateAPS);
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView1.ForeColor = System.Drawing.Color.White;
            this.radPageView1.Location = new System.Drawing.Point(0, 0);
            this.radPageView1.Name = "radPageView1";
            // 
            // 
            // 
            this.radPageView1.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 400, 300);
            this.radPageView1.SelectedPage = this.temperature;
            this.radPageView1.Size = new System.Drawing.Size(760, 604);
            this.radPageView1.TabIndex = 24;
            this.radPageView1.Text = "radPageView1";
            this.radPageView1.ThemeName = "VisualStudio2012Dark";
            this.radPageView1.SelectedPageChanging += new System.EventHandler<Telerik.WinControls.UI.RadPageViewCancelEventArgs>(this.radPageView1_SelectedPageChanging);
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.Fill;
            // 
            // pulse
            // 
            this.pulse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.pulse.Controls.Add(this.label2);
            this.pulse.Controls.Add(this.groupBox2);
            this.pulse.Controls.Add(this.Button_PulseHelp);
            this.pulse.ItemSize = new System.Drawing.SizeF(125F, 24F);
            this.pulse.Location = new System.Drawing.Point(4, 28);
            this.pulse.Name = "pulse";
            this.pulse.Size = new System.Drawing.Size(752, 573);
            this.pulse.Text = "pulse";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(151, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(450, 88);
            this.label2.TabIndex = 26;
            this.label2.Text = "this firmware commands the pulse at 16khz and the gate to the fets starting at 0.0" +
    "500ms until the max pulse voltage is reached";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.Label_PulseOnce);
            this.groupBox2.Controls.Add(this.Label_PulseCont);
            this.groupBox2.Font = new System.Drawing.Font("Calibri", 10F);
            this.groupBox2.ForeColor = System.Drawing.Color.Silver;
            this.groupBox2.Location = new System.Drawing.Point(150, 251);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(452, 54);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "pulser";
            // 
            // Label_PulseOnce
            // 
            this.Label_PulseOnce.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Label_PulseOnce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Label_PulseOnce.Font = new System.Drawing.Font("Calibri", 10F);
            this.Label_PulseOnce.ForeColor = System.Drawing.Color.Silver;
            this.Label_PulseOnce.Location = new System.Drawing.Point(79, 20);
            this.Label_PulseOnce.Name = "Label_PulseOnce";
            this.Label_PulseOnce.Size = new System.Drawing.Size(150, 25);
            this.Label_PulseOnce.TabIndex = 28;
            this.Label_PulseOnce.Tag = "all";
            this.Label_PulseOnce.Text = "pulse once";
            this.Label_PulseOnce.ThemeName = "VisualStudio2012Dark";
            this.Label_PulseOnce.Click += new System.EventHandler(this.pulse_Click);
            // 
            // Label_PulseCont
            // 
            this.Label_PulseCont.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Label_PulseCont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Label_PulseCont.Font = new System.Drawing.Font("Calibri", 10F);
            this.Label_PulseCont.ForeColor = System.Drawing.Color.Silver;
            this.Label_PulseCont.Location = new System.Drawing.Point(238, 20);
            this.Label_PulseCont.Name = "Label_PulseCont";
            this.Label_PulseCont.Size = new System.Drawing.Size(150, 25);
            this.Label_PulseCont.TabIndex = 29;
            this.Label_PulseCont.Tag = "all";
            this.Label_PulseCont.Text = "pulse continuously";
            this.Label_PulseCont.ThemeName = "VisualStudio2012Dark";
            this.Label_PulseCont.Click += new System.EventHandler(this.pulsecontinuously_Click);
            // 
            // flow
            // 
            this.flow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.flow.Controls.Add(this.label3);
            this.flow.Controls.Add(this.groupBox1);
            this.flow.Controls.Add(this.Button_SaveFlowValues);
            this.flow.Controls.Add(this.Button_FlowHelp);
            this.flow.ItemSize = new System.Drawing.SizeF(119F, 24F);
            this.flow.Location = new System.Drawing.Point(4, 28);
            this.flow.Name = "flow";
            this.flow.Size = new System.Drawing.Size(752, 573);
            this.flow.Text = "flow";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(151, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(450, 88);
            this.label3.TabIndex = 158;
            this.label3.Text = "the metatron chassis does not have its own flow switch. It reads the flow switch" +
    " line value from the Slick-HD pulser driver and uses it to trigger its internal " +
    "states and control its behavior.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.Label_FlowSwitchStatus);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 10F);
            this.groupBox1.ForeColor = System.Drawing.Color.Silver;
            this.groupBox1.Location = new System.Drawing.Point(150, 251);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(452, 54);
            this.groupBox1.TabIndex = 154;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "flowswitch";
            // 
            // Label_FlowSwitchStatus
            // 
            this.Label_FlowSwitchStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Label_FlowSwitchStatus.AutoSize = false;
            this.Label_FlowSwitchStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.Label_FlowSwitchStatus.Font = new System.Drawing.Font("Calibri", 10F);
            this.Label_FlowSwitchStatus.ForeColor = System.Drawing.Color.Silver;
            this.Label_FlowSwitchStatus.Location = new System.Drawing.Point(16, 20);
            this.Label_FlowSwitchStatus.Name = "Label_FlowSwitchStatus";
            this.Label_FlowSwitchStatus.Size = new System.Drawing.Size(416, 25);
            this.Label_FlowSwitchStatus.TabIndex = 159;
            this.Label_FlowSwitchStatus.Tag = "none";
            this.Label_FlowSwitchStatus.Text = "FLOW OFF";
            this.Label_FlowSwitchStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_SaveFlowValues
            // 
            this.Button_SaveFlowValues.Location = new System.Drawing.Point(0, 0);
            this.Button_SaveFlowValues.Name = "Button_SaveFlowValues";
            this.Button_SaveFlowValues.Size = new System.Drawing.Size(100, 23);
            this.Button_SaveFlowValues.TabIndex = 157;
            // 
            // Button_FlowHelp
            // 
            this.Button_FlowHelp.Location = new System.Drawing.Point(0, 0);
            this.Button_FlowHelp.Name = "Button_FlowHelp";
            this.Button_FlowHelp.Size = new System.Drawing.Size(100, 23);
            this.Button_FlowHelp.TabIndex = 155;
            // 
            // temperature
            // 
            this.temperature.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.temperature.Controls.Add(this.label6);
            this.temperature.Controls.Add(this.groupBox3);
            this.temperature.Controls.Add(this.Button_TemperatureHelp);
            this.temperature.ItemSize = new System.Drawing.SizeF(160F, 24F);
            this.temperature.Location = new System.Drawing.Point(5, 30);
            this.temperature.Name = "temperature";
            this.temperature.Size = new System.Drawing.Size(750, 569);
            this.temperature.Text = "temperature";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Location = new System.Drawing.Point(151, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(638, 88);
            this.label6.TabIndex = 157;
            this.label6.Text = "the temperature sensor on the metatron chassis is accurate to about 10°F";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.Button_Temperature);
            this.groupBox3.Font = new System.Drawing.Font("Calibri", 10F);
            this.groupBox3.ForeColor = System.Drawing.Color.Silver;
            this.groupBox3.Location = new System.Drawing.Point(50, 254);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(640, 54);
            this.groupBox3.TabIndex = 155;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "temperature";
            // 
            // Button_Temperature
            // 
            this.Button_Temperature.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_Temperature.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.Button_Temperature.Font = new System.Drawing.Font("Calibri", 10F);
            this.Button_Temperature.ForeColor = System.Drawing.Color.Orange;
            this.Button_Temperature.Location = new System.Drawing.Point(275, 23);
            this.Button_Temperature.Name = "Button_Temperature";
            this.Button_Temperature.Size = new System.Drawing.Size(75, 25);
            this.Button_Temperature.TabIndex = 158;
            this.Button_Temperature.Text = "0.00F";
            this.Button_Temperature.ThemeName = "VisualStudio2012Dark";
            this.Button_Temperature.Click += new System.EventHandler(this.Button_Temperature_Click);
            // 
            // Button_TemperatureHelp
            // 
            this.Button_TemperatureHelp.Location = new System.Drawing.Point(0, 0);
            this.Button_TemperatureHelp.Name = "Button_TemperatureHelp";
            this.Button_TemperatureHelp.Size = new System.Drawing.Size(100, 23);
            this.Button_TemperatureHelp.TabIndex = 36;
            // 
            // voltage
            // 
            this.voltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.voltage.Controls.Add(this.label4);
            this.voltage.Controls.Add(this.groupBox4);
            this.voltage.Controls.Add(this.Button_VoltageHelp);
            this.voltage.ItemSize = new System.Drawing.SizeF(135F, 24F);
            this.voltage.Location = new System.Drawing.Point(4, 28);
            this.voltage.Name = "voltage";
            this.voltage.Size = new System.Drawing.Size(752, 573);
            this.voltage.Text = "voltage";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(151, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(450, 88);
            this.label4.TabIndex = 159;
            this.label4.Text = "the voltage sensor on the metatron chassis is accurate to about 0.1V";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.lbl_Voltage);
            this.groupBox4.Font = new System.Drawing.Font("Calibri", 10F);
            this.groupBox4.ForeColor = System.Drawing.Color.Silver;
            this.groupBox4.Location = new System.Drawing.Point(150, 251);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(452, 54);
            this.groupBox4.TabIndex = 158;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "voltage";
            // 
            // lbl_Voltage
            // 
            this.lbl_Voltage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Voltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.lbl_Voltage.Font = new System.Drawing.Font("Calibri", 10F);
            this.lbl_Voltage.ForeColor = System.Drawing.Color.Orange;
            this.lbl_Voltage.Location = new System.Drawing.Point(159, 20);
            this.lbl_Voltage.Name = "lbl_Voltage";
            this.lbl_Voltage.Size = new System.Drawing.Size(125, 25);
            this.lbl_Voltage.TabIndex = 160;
            this.lbl_Voltage.Tag = "all pass";
            this.lbl_Voltage.Text = "0.00V";
            this.lbl_Voltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_VoltageHelp
            // 
            this.Button_VoltageHelp.Location = new System.Drawing.Point(0, 0);
            this.Button_VoltageHelp.Name = "Button_VoltageHelp";
            this.Button_VoltageHelp.Size = new System.Drawing.Size(100, 23);
            this.Button_VoltageHelp.TabIndex = 30;
            // 
            // simulateAPS
            // 
            this.simulateAPS.Controls.Add(this.splitContainer2);
            this.simulateAPS.ItemSize = new System.Drawing.SizeF(221F, 24F);
            this.simulateAPS.Location = new System.Drawing.Point(5, 30);
            this.simulateAPS.Name = "simulateAPS";
            this.simulateAPS.Size = new System.Drawing.Size(750, 569);
            this.simulateAPS.Text = "simulate TelleLio";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox12);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBox14);
            this.splitContainer2.Size = new System.Drawing.Size(750, 569);
            this.splitContainer2.SplitterDistance = 507;
            this.splitContainer2.TabIndex = 36;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.groupBox7);
            this.groupBox12.Controls.Add(this.groupBox13);
            this.groupBox12.Controls.Add(this.groupBox11);
            this.groupBox12.Controls.Add(this.groupBox6);
            this.groupBox12.Controls.Add(this.groupBox5);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox12.Location = new System.Drawing.Point(0, 0);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(507, 569);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox15);
            this.groupBox7.Controls.Add(this.groupBox10);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.TB_SimVoltage);
            this.groupBox7.Controls.Add(this.TB_SimTemperature);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label_simmagtf);
            this.groupBox7.Controls.Add(this.TB_SimGX);
            this.groupBox7.Controls.Add(this.label_simgravtf);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.label_simdip);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.label_simtmf);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.label_simtgf);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.label_simazimuth);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.label_simangle);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.TB_SimHZ);
            this.groupBox7.Controls.Add(this.TB_SimGY);
            this.groupBox7.Controls.Add(this.TB_SimHY);
            this.groupBox7.Controls.Add(this.TB_SimGZ);
            this.groupBox7.Controls.Add(this.TB_SimHX);
            this.groupBox7.ForeColor = System.Drawing.Color.White;
            this.groupBox7.Location = new System.Drawing.Point(6, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(496, 282);
            this.groupBox7.TabIndex = 30;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "sensor - 0x01, 0x02";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.rb_sensor0x02false);
            this.groupBox15.Controls.Add(this.rb_sensor0x02true);
            this.groupBox15.ForeColor = System.Drawing.Color.White;
            this.groupBox15.Location = new System.Drawing.Point(284, 237);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(179, 42);
            this.groupBox15.TabIndex = 36;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "send - 0x02";
            // 
            // rb_sensor0x02false
            // 
            this.rb_sensor0x02false.AutoSize = true;
            this.rb_sensor0x02false.Location = new System.Drawing.Point(70, 19);
            this.rb_sensor0x02false.Name = "rb_sensor0x02false";
            this.rb_sensor0x02false.Size = new System.Drawing.Size(49, 17);
            this.rb_sensor0x02false.TabIndex = 1;
            this.rb_sensor0x02false.Text = "false";
            this.rb_sensor0x02false.UseVisualStyleBackColor = true;
            this.rb_sensor0x02false.CheckedChanged += new System.EventHandler(this.rb_sensor0x02_CheckedChanged);
            // 
            // rb_sensor0x02true
            // 
            this.rb_sensor0x02true.AutoSize = true;
            this.rb_sensor0x02true.Checked = true;
            this.rb_sensor0x02true.Location = new System.Drawing.Point(6, 19);
            this.rb_sensor0x02true.Name = "rb_sensor0x02true";
            this.rb_sensor0x02true.Size = new System.Drawing.Size(46, 17);
            this.rb_sensor0x02true.TabIndex = 0;
            this.rb_sensor0x02true.TabStop = true;
            this.rb_sensor0x02true.Text = "true";
            this.rb_sensor0x02true.UseVisualStyleBackColor = true;
            this.rb_sensor0x02true.CheckedChanged += new System.EventHandler(this.rb_sensor0x02_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rb_sensorfalse);
            this.groupBox10.Controls.Add(this.rb_sensortrue);
            this.groupBox10.ForeColor = System.Drawing.Color.White;
            this.groupBox10.Location = new System.Drawing.Point(284, 189);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(179, 42);
            this.groupBox10.TabIndex = 25;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "send - 0x01";
            // 
            // rb_sensorfalse
            // 
            this.rb_sensorfalse.AutoSize = true;
            this.rb_sensorfalse.Location = new System.Drawing.Point(70, 19);
            this.rb_sensorfalse.Name = "rb_sensorfalse";
            this.rb_sensorfalse.Size = new System.Drawing.Size(49, 17);
            this.rb_sensorfalse.TabIndex = 1;
            this.rb_sensorfalse.Text = "false";
            this.rb_sensorfalse.UseVisualStyleBackColor = true;
            this.rb_sensorfalse.CheckedChanged += new System.EventHandler(this.rb_sensor_CheckedChanged);
            // 
            // rb_sensortrue
            // 
            this.rb_sensortrue.AutoSize = true;
            this.rb_sensortrue.Checked = true;
            this.rb_sensortrue.Location = new System.Drawing.Point(6, 19);
            this.rb_sensortrue.Name = "rb_sensortrue";
            this.rb_sensortrue.Size = new System.Drawing.Size(46, 17);
            this.rb_sensortrue.TabIndex = 0;
            this.rb_sensortrue.TabStop = true;
            this.rb_sensortrue.Text = "true";
            this.rb_sensortrue.UseVisualStyleBackColor = true;
            this.rb_sensortrue.CheckedChanged += new System.EventHandler(this.rb_sensor_CheckedChanged);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(6, 252);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(101, 18);
            this.label46.TabIndex = 35;
            this.label46.Text = "voltage [V]:";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 226);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(101, 18);
            this.label45.TabIndex = 34;
            this.label45.Text = "temperature [C]:";
            // 
            // TB_SimVoltage
            // 
            this.TB_SimVoltage.Location = new System.Drawing.Point(160, 252);
            this.TB_SimVoltage.Name = "TB_SimVoltage";
            this.TB_SimVoltage.Size = new System.Drawing.Size(100, 20);
            this.TB_SimVoltage.TabIndex = 33;
            this.TB_SimVoltage.Text = "28";
            this.TB_SimVoltage.TextChanged += new System.EventHandler(this.TB_SimSensor_TextChanged);
            // 
            // TB_SimTemperature
            // 
            this.TB_SimTemperature.Location = new System.Drawing.Point(160, 226);
            this.TB_SimTemperature.Name = "TB_SimTemperature";
            this.TB_SimTemperature.Size = new System.Drawing.Size(100, 20);
            this.TB_SimTemperature.TabIndex = 32;
            this.TB_SimTemperature.Text = "25";
            this.TB_SimTemperature.TextChanged += new System.EventHandler(this.TB_SimSensor_TextChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(14, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(37, 18);
            this.label26.TabIndex = 31;
            this.label26.Text = "points";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 179);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 18);
            this.label25.TabIndex = 30;
            this.label25.Text = "downhole";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 90);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 18);
            this.label17.TabIndex = 29;
            this.label17.Text = "downhole";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(89, 153);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 18);
            this.label11.TabIndex = 28;
            this.label11.Text = "hz:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(89, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 18);
            this.label12.TabIndex = 27;
            this.label12.Text = "hy:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(89, 179);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 18);
            this.label13.TabIndex = 26;
            this.label13.Text = "hx:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(89, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 18);
            this.label14.TabIndex = 25;
            this.label14.Text = "gz:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(89, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 18);
            this.label15.TabIndex = 24;
            this.label15.Text = "gy:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(89, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 18);
            this.label16.TabIndex = 23;
            this.label16.Text = "gx:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(89, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 18);
            this.label9.TabIndex = 22;
            this.label9.Text = "aps";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(121, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 18);
            this.label8.TabIndex = 21;
            this.label8.Text = "zentrix";
            // 
            // label_simmagtf
            // 
            this.label_simmagtf.Location = new System.Drawing.Point(289, 155);
            this.label_simmagtf.Name = "label_simmagtf";
            this.label_simmagtf.Size = new System.Drawing.Size(136, 18);
            this.label_simmagtf.TabIndex = 20;
            this.label_simmagtf.Text = "mag tf:";
            // 
            // TB_SimGX
            // 
            this.TB_SimGX.Location = new System.Drawing.Point(160, 40);
            this.TB_SimGX.Name = "TB_SimGX";
            this.TB_SimGX.Size = new System.Drawing.Size(100, 20);
            this.TB_SimGX.TabIndex = 0;
            this.TB_SimGX.Text = "0.001";
            this.TB_SimGX.TextChanged += new System.EventHandler(this.TB_SimSensor_TextChanged);
            // 
            // label_simgravtf
            // 
            this.label_simgravtf.Location = new System.Drawing.Point(289, 137);
            this.label_simgravtf.Name = "label_simgravtf";
            this.label_simgravtf.Size = new System.Drawing.Size(136, 18);
            this.label_simgravtf.TabIndex = 19;
            this.label_simgravtf.Text = "grav tf:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(126, 179);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(26, 18);
            this.label18.TabIndex = 6;
            this.label18.Text = "hz:";
            // 
            // label_simdip
            // 
            this.label_simdip.Location = new System.Drawing.Point(289, 105);
            this.label_simdip.Name = "label_simdip";
            this.label_simdip.Size = new System.Drawing.Size(136, 18);
            this.label_simdip.TabIndex = 18;
            this.label_simdip.Text = "dip:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(126, 153);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(26, 18);
            this.label19.TabIndex = 5;
            this.label19.Text = "hy:";
            // 
            // label_simtmf
            // 
            this.label_simtmf.Location = new System.Drawing.Point(289, 87);
            this.label_simtmf.Name = "label_simtmf";
            this.label_simtmf.Size = new System.Drawing.Size(136, 18);
            this.label_simtmf.TabIndex = 17;
            this.label_simtmf.Text = "tmf:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(126, 127);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(26, 18);
            this.label20.TabIndex = 4;
            this.label20.Text = "hx:";
            // 
            // label_simtgf
            // 
            this.label_simtgf.Location = new System.Drawing.Point(289, 68);
            this.label_simtgf.Name = "label_simtgf";
            this.label_simtgf.Size = new System.Drawing.Size(136, 18);
            this.label_simtgf.TabIndex = 16;
            this.label_simtgf.Text = "tgf:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(126, 90);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 18);
            this.label21.TabIndex = 3;
            this.label21.Text = "gz:";
            // 
            // label_simazimuth
            // 
            this.label_simazimuth.Location = new System.Drawing.Point(289, 34);
            this.label_simazimuth.Name = "label_simazimuth";
            this.label_simazimuth.Size = new System.Drawing.Size(136, 18);
            this.label_simazimuth.TabIndex = 15;
            this.label_simazimuth.Text = "azimuth:";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(126, 64);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(26, 18);
            this.label22.TabIndex = 2;
            this.label22.Text = "gy:";
            // 
            // label_simangle
            // 
            this.label_simangle.Location = new System.Drawing.Point(289, 16);
            this.label_simangle.Name = "label_simangle";
            this.label_simangle.Size = new System.Drawing.Size(136, 18);
            this.label_simangle.TabIndex = 14;
            this.label_simangle.Text = "angle:";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(126, 40);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 18);
            this.label23.TabIndex = 1;
            this.label23.Text = "gx:";
            // 
            // TB_SimHZ
            // 
            this.TB_SimHZ.Location = new System.Drawing.Point(160, 179);
            this.TB_SimHZ.Name = "TB_SimHZ";
            this.TB_SimHZ.Size = new System.Drawing.Size(100, 20);
            this.TB_SimHZ.TabIndex = 5;
            this.TB_SimHZ.Text = ".031";
            this.TB_SimHZ.TextChanged += new System.EventHandler(this.TB_SimSensor_TextChanged);
            // 
            // TB_SimGY
            // 
            this.TB_SimGY.Location = new System.Drawing.Point(160, 64);
            this.TB_SimGY.Name = "TB_SimGY";
            this.TB_SimGY.Size = new System.Drawing.Size(100, 20);
            this.TB_SimGY.TabIndex = 1;
            this.TB_SimGY.Text = "0.001";
            this.TB_SimGY.TextChanged += new System.EventHandler(this.TB_SimSensor_TextChanged);
            // 
            // TB_SimHY
            // 
            this.TB_SimHY.Location = new System.Drawing.Point(160, 153);
            this.TB_SimHY.Name = "TB_SimHY";
            this.TB_SimHY.Size = new System.Drawing.Size(100, 20);
            this.TB_SimHY.TabIndex = 4;
            this.TB_SimHY.Text = ".02";
            this.TB_SimHY.TextChanged += new System.EventHandler(this.TB_SimSensor_TextChanged);
            // 
            // TB_SimGZ
            // 
            this.TB_SimGZ.Location = new System.Drawing.Point(160, 90);
            this.TB_SimGZ.Name = "TB_SimGZ";
            this.TB_SimGZ.Size = new System.Drawing.Size(100, 20);
            this.TB_SimGZ.TabIndex = 2;
            this.TB_SimGZ.Text = ".999";
            this.TB_SimGZ.TextChanged += new System.EventHandler(this.TB_SimSensor_TextChanged);
            // 
            // TB_SimHX
            // 
            this.TB_SimHX.Location = new System.Drawing.Point(160, 127);
            this.TB_SimHX.Name = "TB_SimHX";
            this.TB_SimHX.Size = new System.Drawing.Size(100, 20);
            this.TB_SimHX.TabIndex = 3;
            this.TB_SimHX.Text = ".01";
            this.TB_SimHX.TextChanged += new System.EventHandler(this.TB_SimSensor_TextChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rb_identityfalse);
            this.groupBox13.Controls.Add(this.rb_identitytrue);
            this.groupBox13.ForeColor = System.Drawing.Color.White;
            this.groupBox13.Location = new System.Drawing.Point(281, 522);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(202, 40);
            this.groupBox13.TabIndex = 33;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "identity packet - 0x00 - send once";
            // 
            // rb_identityfalse
            // 
            this.rb_identityfalse.AutoSize = true;
            this.rb_identityfalse.Location = new System.Drawing.Point(73, 17);
            this.rb_identityfalse.Name = "rb_identityfalse";
            this.rb_identityfalse.Size = new System.Drawing.Size(49, 17);
            this.rb_identityfalse.TabIndex = 1;
            this.rb_identityfalse.Text = "false";
            this.rb_identityfalse.UseVisualStyleBackColor = true;
            this.rb_identityfalse.CheckedChanged += new System.EventHandler(this.rb_identity_CheckedChanged);
            // 
            // rb_identitytrue
            // 
            this.rb_identitytrue.AutoSize = true;
            this.rb_identitytrue.Checked = true;
            this.rb_identitytrue.Location = new System.Drawing.Point(9, 17);
            this.rb_identitytrue.Name = "rb_identitytrue";
            this.rb_identitytrue.Size = new System.Drawing.Size(46, 17);
            this.rb_identitytrue.TabIndex = 0;
            this.rb_identitytrue.TabStop = true;
            this.rb_identitytrue.Text = "true";
            this.rb_identitytrue.UseVisualStyleBackColor = true;
            this.rb_identitytrue.CheckedChanged += new System.EventHandler(this.rb_identity_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rb_vibrationfalse);
            this.groupBox11.Controls.Add(this.rb_vibrationtrue);
            this.groupBox11.ForeColor = System.Drawing.Color.White;
            this.groupBox11.Location = new System.Drawing.Point(7, 522);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(202, 40);
            this.groupBox11.TabIndex = 31;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "vibration - 0x21 - send";
            // 
            // rb_vibrationfalse
            // 
            this.rb_vibrationfalse.AutoSize = true;
            this.rb_vibrationfalse.Location = new System.Drawing.Point(73, 15);
            this.rb_vibrationfalse.Name = "rb_vibrationfalse";
            this.rb_vibrationfalse.Size = new System.Drawing.Size(49, 17);
            this.rb_vibrationfalse.TabIndex = 1;
            this.rb_vibrationfalse.Text = "false";
            this.rb_vibrationfalse.UseVisualStyleBackColor = true;
            this.rb_vibrationfalse.CheckedChanged += new System.EventHandler(this.rb_vibration_CheckedChanged);
            // 
            // rb_vibrationtrue
            // 
            this.rb_vibrationtrue.AutoSize = true;
            this.rb_vibrationtrue.Checked = true;
            this.rb_vibrationtrue.Location = new System.Drawing.Point(9, 15);
            this.rb_vibrationtrue.Name = "rb_vibrationtrue";
            this.rb_vibrationtrue.Size = new System.Drawing.Size(46, 17);
            this.rb_vibrationtrue.TabIndex = 0;
            this.rb_vibrationtrue.TabStop = true;
            this.rb_vibrationtrue.Text = "true";
            this.rb_vibrationtrue.UseVisualStyleBackColor = true;
            this.rb_vibrationtrue.CheckedChanged += new System.EventHandler(this.rb_vibration_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groupBox8);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.TB_SimTimeSinceLastUpdate);
            this.groupBox6.Controls.Add(this.TB_SimMaxAccelY);
            this.groupBox6.Controls.Add(this.TB_SimMaxAccelX);
            this.groupBox6.Controls.Add(this.TB_SimGammaCounts);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.label_simgammacps);
            this.groupBox6.Controls.Add(this.label_simtimesincelastupdate);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(6, 300);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(496, 115);
            this.groupBox6.TabIndex = 28;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "gamma - 0x31";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rb_gammafalse);
            this.groupBox8.Controls.Add(this.rb_gammatrue);
            this.groupBox8.ForeColor = System.Drawing.Color.White;
            this.groupBox8.Location = new System.Drawing.Point(278, 64);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(179, 42);
            this.groupBox8.TabIndex = 24;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "send";
            // 
            // rb_gammafalse
            // 
            this.rb_gammafalse.AutoSize = true;
            this.rb_gammafalse.Location = new System.Drawing.Point(70, 19);
            this.rb_gammafalse.Name = "rb_gammafalse";
            this.rb_gammafalse.Size = new System.Drawing.Size(49, 17);
            this.rb_gammafalse.TabIndex = 1;
            this.rb_gammafalse.Text = "false";
            this.rb_gammafalse.UseVisualStyleBackColor = true;
            this.rb_gammafalse.CheckedChanged += new System.EventHandler(this.rb_gamma_CheckedChanged);
            // 
            // rb_gammatrue
            // 
            this.rb_gammatrue.AutoSize = true;
            this.rb_gammatrue.Checked = true;
            this.rb_gammatrue.Location = new System.Drawing.Point(6, 19);
            this.rb_gammatrue.Name = "rb_gammatrue";
            this.rb_gammatrue.Size = new System.Drawing.Size(46, 17);
            this.rb_gammatrue.TabIndex = 0;
            this.rb_gammatrue.TabStop = true;
            this.rb_gammatrue.Text = "true";
            this.rb_gammatrue.UseVisualStyleBackColor = true;
            this.rb_gammatrue.CheckedChanged += new System.EventHandler(this.rb_gamma_CheckedChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(140, 18);
            this.label24.TabIndex = 23;
            this.label24.Text = "time since last update [s]:";
            // 
            // TB_SimTimeSinceLastUpdate
            // 
            this.TB_SimTimeSinceLastUpdate.Location = new System.Drawing.Point(160, 38);
            this.TB_SimTimeSinceLastUpdate.Name = "TB_SimTimeSinceLastUpdate";
            this.TB_SimTimeSinceLastUpdate.Size = new System.Drawing.Size(100, 20);
            this.TB_SimTimeSinceLastUpdate.TabIndex = 1;
            this.TB_SimTimeSinceLastUpdate.Text = "0.75";
            this.TB_SimTimeSinceLastUpdate.TextChanged += new System.EventHandler(this.TB_SimGamma_TextChanged);
            // 
            // TB_SimMaxAccelY
            // 
            this.TB_SimMaxAccelY.Location = new System.Drawing.Point(160, 90);
            this.TB_SimMaxAccelY.Name = "TB_SimMaxAccelY";
            this.TB_SimMaxAccelY.Size = new System.Drawing.Size(100, 20);
            this.TB_SimMaxAccelY.TabIndex = 3;
            this.TB_SimMaxAccelY.Text = "0";
            this.TB_SimMaxAccelY.TextChanged += new System.EventHandler(this.TB_SimGamma_TextChanged);
            // 
            // TB_SimMaxAccelX
            // 
            this.TB_SimMaxAccelX.Location = new System.Drawing.Point(160, 64);
            this.TB_SimMaxAccelX.Name = "TB_SimMaxAccelX";
            this.TB_SimMaxAccelX.Size = new System.Drawing.Size(100, 20);
            this.TB_SimMaxAccelX.TabIndex = 2;
            this.TB_SimMaxAccelX.Text = "1";
            this.TB_SimMaxAccelX.TextChanged += new System.EventHandler(this.TB_SimGamma_TextChanged);
            // 
            // TB_SimGammaCounts
            // 
            this.TB_SimGammaCounts.Location = new System.Drawing.Point(160, 15);
            this.TB_SimGammaCounts.Name = "TB_SimGammaCounts";
            this.TB_SimGammaCounts.Size = new System.Drawing.Size(100, 20);
            this.TB_SimGammaCounts.TabIndex = 0;
            this.TB_SimGammaCounts.Text = "100";
            this.TB_SimGammaCounts.TextChanged += new System.EventHandler(this.TB_SimGamma_TextChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 18);
            this.label10.TabIndex = 18;
            this.label10.Text = "max accel y:";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 62);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(113, 18);
            this.label27.TabIndex = 17;
            this.label27.Text = "max accel x:";
            // 
            // label_simgammacps
            // 
            this.label_simgammacps.Location = new System.Drawing.Point(275, 38);
            this.label_simgammacps.Name = "label_simgammacps";
            this.label_simgammacps.Size = new System.Drawing.Size(182, 18);
            this.label_simgammacps.TabIndex = 16;
            this.label_simgammacps.Text = "gamma cps:";
            // 
            // label_simtimesincelastupdate
            // 
            this.label_simtimesincelastupdate.Location = new System.Drawing.Point(275, 15);
            this.label_simtimesincelastupdate.Name = "label_simtimesincelastupdate";
            this.label_simtimesincelastupdate.Size = new System.Drawing.Size(214, 18);
            this.label_simtimesincelastupdate.TabIndex = 15;
            this.label_simtimesincelastupdate.Text = "time since last update:";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(113, 18);
            this.label28.TabIndex = 14;
            this.label28.Text = "gamma counts:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox9);
            this.groupBox5.Controls.Add(this.TB_SimRPM);
            this.groupBox5.Controls.Add(this.TB_SimTransverseField);
            this.groupBox5.Controls.Add(this.TB_SimMagRoll);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(6, 421);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(496, 93);
            this.groupBox5.TabIndex = 29;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "rotation - 0x51";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rb_rotationfalse);
            this.groupBox9.Controls.Add(this.rb_rotationtrue);
            this.groupBox9.ForeColor = System.Drawing.Color.White;
            this.groupBox9.Location = new System.Drawing.Point(278, 45);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(179, 42);
            this.groupBox9.TabIndex = 25;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "send";
            // 
            // rb_rotationfalse
            // 
            this.rb_rotationfalse.AutoSize = true;
            this.rb_rotationfalse.Location = new System.Drawing.Point(70, 19);
            this.rb_rotationfalse.Name = "rb_rotationfalse";
            this.rb_rotationfalse.Size = new System.Drawing.Size(49, 17);
            this.rb_rotationfalse.TabIndex = 1;
            this.rb_rotationfalse.Text = "false";
            this.rb_rotationfalse.UseVisualStyleBackColor = true;
            this.rb_rotationfalse.CheckedChanged += new System.EventHandler(this.rb_rotation_CheckedChanged);
            // 
            // rb_rotationtrue
            // 
            this.rb_rotationtrue.AutoSize = true;
            this.rb_rotationtrue.Checked = true;
            this.rb_rotationtrue.Location = new System.Drawing.Point(6, 19);
            this.rb_rotationtrue.Name = "rb_rotationtrue";
            this.rb_rotationtrue.Size = new System.Drawing.Size(46, 17);
            this.rb_rotationtrue.TabIndex = 0;
            this.rb_rotationtrue.TabStop = true;
            this.rb_rotationtrue.Text = "true";
            this.rb_rotationtrue.UseVisualStyleBackColor = true;
            this.rb_rotationtrue.CheckedChanged += new System.EventHandler(this.rb_rotation_CheckedChanged);
            // 
            // TB_SimRPM
            // 
            this.TB_SimRPM.Location = new System.Drawing.Point(160, 67);
            this.TB_SimRPM.Name = "TB_SimRPM";
            this.TB_SimRPM.Size = new System.Drawing.Size(100, 20);
            this.TB_SimRPM.TabIndex = 2;
            this.TB_SimRPM.Text = "6";
            this.TB_SimRPM.TextChanged += new System.EventHandler(this.TB_SimRotation_TextChanged);
            // 
            // TB_SimTransverseField
            // 
            this.TB_SimTransverseField.Location = new System.Drawing.Point(160, 41);
            this.TB_SimTransverseField.Name = "TB_SimTransverseField";
            this.TB_SimTransverseField.Size = new System.Drawing.Size(100, 20);
            this.TB_SimTransverseField.TabIndex = 1;
            this.TB_SimTransverseField.Text = "12";
            this.TB_SimTransverseField.TextChanged += new System.EventHandler(this.TB_SimRotation_TextChanged);
            // 
            // TB_SimMagRoll
            // 
            this.TB_SimMagRoll.Location = new System.Drawing.Point(160, 15);
            this.TB_SimMagRoll.Name = "TB_SimMagRoll";
            this.TB_SimMagRoll.Size = new System.Drawing.Size(100, 20);
            this.TB_SimMagRoll.TabIndex = 0;
            this.TB_SimMagRoll.Text = "1";
            this.TB_SimMagRoll.TextChanged += new System.EventHandler(this.TB_SimRotation_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 18);
            this.label1.TabIndex = 16;
            this.label1.Text = "rpm:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 18);
            this.label5.TabIndex = 15;
            this.label5.Text = "transverse field:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 18);
            this.label7.TabIndex = 14;
            this.label7.Text = "magroll:";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.splitContainer3);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.Location = new System.Drawing.Point(0, 0);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(239, 569);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(3, 18);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.groupBox17);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.groupBox18);
            this.splitContainer3.Size = new System.Drawing.Size(233, 548);
            this.splitContainer3.SplitterDistance = 497;
            this.splitContainer3.TabIndex = 36;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.textBox_simhistory);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.Location = new System.Drawing.Point(0, 0);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(233, 497);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            // 
            // textBox_simhistory
            // 
            this.textBox_simhistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.textBox_simhistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_simhistory.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_simhistory.ForeColor = System.Drawing.Color.White;
            this.textBox_simhistory.Location = new System.Drawing.Point(3, 18);
            this.textBox_simhistory.Multiline = true;
            this.textBox_simhistory.Name = "textBox_simhistory";
            this.textBox_simhistory.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_simhistory.Size = new System.Drawing.Size(227, 476);
            this.textBox_simhistory.TabIndex = 35;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.Button_SimClear);
            this.groupBox18.Controls.Add(this.Button_SimSendData);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox18.Location = new System.Drawing.Point(0, 0);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(233, 47);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            // 
            // Button_SimClear
            // 
            this.Button_SimClear.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_SimClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_SimClear.Font = new System.Drawing.Font("Calibri", 10F);
            this.Button_SimClear.ForeColor = System.Drawing.Color.Silver;
            this.Button_SimClear.Location = new System.Drawing.Point(163, 13);
            this.Button_SimClear.Name = "Button_SimClear";
            this.Button_SimClear.Size = new System.Drawing.Size(150, 25);
            this.Button_SimClear.TabIndex = 35;
            this.Button_SimClear.Tag = "all";
            this.Button_SimClear.Text = "Clear Text";
            this.Button_SimClear.ThemeName = "VisualStudio2012Dark";
            this.Button_SimClear.Click += new System.EventHandler(this.Button_SimClear_Click);
            // 
            // Button_SimSendData
            // 
            this.Button_SimSendData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_SimSendData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_SimSendData.Font = new System.Drawing.Font("Calibri", 10F);
            this.Button_SimSendData.ForeColor = System.Drawing.Color.Silver;
            this.Button_SimSendData.Location = new System.Drawing.Point(7, 13);
            this.Button_SimSendData.Name = "Button_SimSendData";
            this.Button_SimSendData.Size = new System.Drawing.Size(150, 25);
            this.Button_SimSendData.TabIndex = 34;
            this.Button_SimSendData.Tag = "all";
            this.Button_SimSendData.Text = "Send Data Continuously";
            this.Button_SimSendData.ThemeName = "VisualStudio2012Dark";
            this.Button_SimSendData.Click += new System.EventHandler(this.Button_SimSendData_Click);
            // 
            // trackBarRange2
            // 
            this.trackBarRange2.End = 10F;
            this.trackBarRange2.Start = 10F;
            // 
            // trackBarRange3
            // 
            this.trackBarRange3.End = 10F;
            this.trackBarRange3.Start = 10F;
            // 
            // Label_FlowX
            // 
            this.Label_FlowX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Label_FlowX.Font = new System.Drawing.Font("Calibri", 10F);
            this.Label_FlowX.ForeColor = System.Drawing.Color.Maroon;
            this.Label_FlowX.Location = new System.Drawing.Point(20, 54);
            this.Label_FlowX.Name = "Label_FlowX";
            this.Label_FlowX.Size = new System.Drawing.Size(125, 25);
            this.Label_FlowX.TabIndex = 11;
            this.Label_FlowX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_FlowY
            // 
            this.Label_FlowY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Label_FlowY.Font = new System.Drawing.Font("Calibri", 10F);
            this.Label_FlowY.ForeColor = System.Drawing.Color.Yellow;
            this.Label_FlowY.Location = new System.Drawing.Point(165, 54);
            this.Label_FlowY.Name = "Label_FlowY";
            this.Label_FlowY.Size = new System.Drawing.Size(125, 25);
            this.Label_FlowY.TabIndex = 12;
            this.Label_FlowY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_FlowZ
            // 
            this.Label_FlowZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Label_FlowZ.Font = new System.Drawing.Font("Calibri", 10F);
            this.Label_FlowZ.ForeColor = System.Drawing.Color.Lime;
            this.Label_FlowZ.Location = new System.Drawing.Point(311, 54);
            this.Label_FlowZ.Name = "Label_FlowZ";
            this.Label_FlowZ.Size = new System.Drawing.Size(125, 25);
            this.Label_FlowZ.TabIndex = 13;
            this.Label_FlowZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitcontainer1
            // 
            this.splitcontainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.splitcontainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitcontainer1.Location = new System.Drawing.Point(0, 0);
            this.splitcontainer1.Name = "splitcontainer1";
            this.splitcontainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitcontainer1.Panel1
            // 
            this.splitcontainer1.Panel1.Controls.Add(this.radPageView1);
            // 
            // splitcontainer1.Panel2
            // 
            this.splitcontainer1.Panel2.Controls.Add(this.groupBox16);
            this.splitcontainer1.Size = new System.Drawing.Size(760, 680);
            this.splitcontainer1.SplitterDistance = 604;
            this.splitcontainer1.TabIndex = 26;
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.groupBox16.Controls.Add(this.done);
            this.groupBox16.Controls.Add(this.Button_Print);
            this.groupBox16.Controls.Add(this.radButton1);
            this.groupBox16.Controls.Add(this.Button_PrintAll);
            this.groupBox16.Controls.Add(this.Button_PrintThis);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox16.Location = new System.Drawing.Point(0, 0);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(760, 72);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            // 
            // done
            // 
            this.done.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.done.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.done.Font = new System.Drawing.Font("Calibri", 10F);
            this.done.ForeColor = System.Drawing.Color.Silver;
            this.done.Location = new System.Drawing.Point(286, 42);
            this.done.Name = "done";
            this.done.Size = new System.Drawing.Size(189, 25);
            this.done.TabIndex = 55;
            this.done.Tag = "all pass";
            this.done.Text = "done";
            this.done.ThemeName = "VisualStudio2012Dark";
            this.done.Click += new System.EventHandler(this.done_Click);
            // 
            // Button_Print
            // 
            this.Button_Print.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_Print.Font = new System.Drawing.Font("Calibri", 10F);
            this.Button_Print.ForeColor = System.Drawing.Color.Silver;
            this.Button_Print.Location = new System.Drawing.Point(286, 12);
            this.Button_Print.Name = "Button_Print";
            this.Button_Print.Size = new System.Drawing.Size(189, 25);
            this.Button_Print.TabIndex = 52;
            this.Button_Print.Tag = "all pass";
            this.Button_Print.Text = "save report";
            this.Button_Print.ThemeName = "VisualStudio2012Dark";
            this.Button_Print.Click += new System.EventHandler(this.Button_Print_Click);
            // 
            // radButton1
            // 
            this.radButton1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.radButton1.Font = new System.Drawing.Font("Calibri", 10F);
            this.radButton1.ForeColor = System.Drawing.Color.Silver;
            this.radButton1.Location = new System.Drawing.Point(412, 12);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(63, 25);
            this.radButton1.TabIndex = 56;
            this.radButton1.Tag = "all pass";
            this.radButton1.Text = "cancel";
            this.radButton1.ThemeName = "VisualStudio2012Dark";
            this.radButton1.Visible = false;
            this.radButton1.Click += new System.EventHandler(this.cancelprint_Click);
            // 
            // Button_PrintAll
            // 
            this.Button_PrintAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_PrintAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_PrintAll.Font = new System.Drawing.Font("Calibri", 10F);
            this.Button_PrintAll.ForeColor = System.Drawing.Color.Silver;
            this.Button_PrintAll.Location = new System.Drawing.Point(349, 12);
            this.Button_PrintAll.Name = "Button_PrintAll";
            this.Button_PrintAll.Size = new System.Drawing.Size(63, 25);
            this.Button_PrintAll.TabIndex = 54;
            this.Button_PrintAll.Tag = "all pass";
            this.Button_PrintAll.Text = "all";
            this.Button_PrintAll.ThemeName = "VisualStudio2012Dark";
            this.Button_PrintAll.Visible = false;
            this.Button_PrintAll.Click += new System.EventHandler(this.Button_PrintAll_Click);
            // 
            // Button_PrintThis
            // 
            this.Button_PrintThis.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_PrintThis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_PrintThis.Font = new System.Drawing.Font("Calibri", 10F);
            this.Button_PrintThis.ForeColor = System.Drawing.Color.Silver;
            this.Button_PrintThis.Location = new System.Drawing.Point(286, 12);
            this.Button_PrintThis.Name = "Button_PrintThis";
            this.Button_PrintThis.Size = new System.Drawing.Size(63, 25);
            this.Button_PrintThis.TabIndex = 53;
            this.Button_PrintThis.Tag = "all pass";
            this.Button_PrintThis.Text = "this";
            this.Button_PrintThis.ThemeName = "VisualStudio2012Dark";
            this.Button_PrintThis.Visible = false;
            this.Button_PrintThis.Click += new System.EventHandler(this.Button_PrintThis_Click);
            // 
            // TestPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(760, 680);
            this.Controls.Add(this.splitcontainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(86, 29);
            this.Name = "TestPanel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TestPanel_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.pulse.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Label_PulseOnce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label_PulseCont)).EndInit();
            this.flow.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Label_FlowSwitchStatus)).EndInit();
            this.temperature.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Button_Temperature)).EndInit();
            this.voltage.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.simulateAPS.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Button_SimClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_SimSendData)).EndInit();
            this.splitcontainer1.Panel1.ResumeLayout(false);
            this.splitcontainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitcontainer1)).EndInit();
            this.splitcontainer1.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.done)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Print)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_PrintAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_PrintThis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container that owns the tooltip, so Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One dialog shared by the constructor and all three print methods, each of which sets
        /// InitialDirectory and FileName just before showing it.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label Button_PulseHelp;
        private System.Windows.Forms.ToolTip tooltippulse;
        private Telerik.WinControls.UI.RadPageViewPage temperature;
        private Telerik.WinControls.UI.RadPageViewPage voltage;
        private Telerik.WinControls.Themes.VisualStudio2012DarkTheme visualStudio2012DarkTheme1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label Button_TemperatureHelp;
        private System.Windows.Forms.Label Button_VoltageHelp;
        private Telerik.WinControls.UI.TrackBarRange trackBarRange1;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage pulse;
        private Telerik.WinControls.UI.TrackBarRange trackBarRange2;
        private Telerik.WinControls.UI.TrackBarRange trackBarRange3;
        private Telerik.WinControls.UI.RadPageViewPage flow;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Hidden by the constructor for the life of the panel.
        /// </summary>
        public System.Windows.Forms.Label Button_SaveFlowValues;
        private System.Windows.Forms.Label Button_FlowHelp;
        public System.Windows.Forms.Label Label_FlowX;
        public System.Windows.Forms.Label Label_FlowY;
        public System.Windows.Forms.Label Label_FlowZ;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Simulator page: visible only when CleanOpen finds the tool absent; selecting it through
        /// CleanOpen runs the "APS" case of ChangePage.
        /// </summary>
        private Telerik.WinControls.UI.RadPageViewPage simulateAPS;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rb_vibrationfalse;
        private System.Windows.Forms.RadioButton rb_vibrationtrue;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton rb_sensor0x02false;
        private System.Windows.Forms.RadioButton rb_sensor0x02true;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton rb_sensorfalse;
        private System.Windows.Forms.RadioButton rb_sensortrue;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox TB_SimVoltage;
        private System.Windows.Forms.TextBox TB_SimTemperature;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_simmagtf;
        private System.Windows.Forms.TextBox TB_SimGX;
        private System.Windows.Forms.Label label_simgravtf;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label_simdip;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label_simtmf;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label_simtgf;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label_simazimuth;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label_simangle;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox TB_SimHZ;
        private System.Windows.Forms.TextBox TB_SimGY;
        private System.Windows.Forms.TextBox TB_SimHY;
        private System.Windows.Forms.TextBox TB_SimGZ;
        private System.Windows.Forms.TextBox TB_SimHX;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton rb_rotationfalse;
        private System.Windows.Forms.RadioButton rb_rotationtrue;
        private System.Windows.Forms.TextBox TB_SimRPM;
        private System.Windows.Forms.TextBox TB_SimTransverseField;
        private System.Windows.Forms.TextBox TB_SimMagRoll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rb_gammafalse;
        private System.Windows.Forms.RadioButton rb_gammatrue;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox TB_SimTimeSinceLastUpdate;
        private System.Windows.Forms.TextBox TB_SimMaxAccelY;
        private System.Windows.Forms.TextBox TB_SimMaxAccelX;
        private System.Windows.Forms.TextBox TB_SimGammaCounts;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label_simgammacps;
        private System.Windows.Forms.Label label_simtimesincelastupdate;
        private System.Windows.Forms.Label label28;
        public Telerik.WinControls.UI.RadLabel Label_FlowSwitchStatus;
        public System.Windows.Forms.Label lbl_Voltage;
        public Telerik.WinControls.UI.RadButton Button_Temperature;
        public Telerik.WinControls.UI.RadButton Label_PulseOnce;
        public Telerik.WinControls.UI.RadButton Label_PulseCont;
        /// <summary>
        /// Its text doubles as the simulator's on/off state in Button_SimSendData_Click.
        /// </summary>
        public Telerik.WinControls.UI.RadButton Button_SimSendData;
        private System.Windows.Forms.SplitContainer splitcontainer1;
        private System.Windows.Forms.GroupBox groupBox16;
        public Telerik.WinControls.UI.RadButton radButton1;
        public Telerik.WinControls.UI.RadButton Button_PrintAll;
        public Telerik.WinControls.UI.RadButton Button_PrintThis;
        public Telerik.WinControls.UI.RadButton done;
        public Telerik.WinControls.UI.RadButton Button_Print;
        /// <summary>
        /// Running hex log of every simulated frame; it grows with each send until Button_SimClear
        /// empties it.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_simhistory;
        private System.Windows.Forms.RadioButton rb_identityfalse;
        /// <summary>
        /// The true button of the identity pair; hitport_Tick resets the pair to false after each
        /// one-time identity send.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_identitytrue;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        public Telerik.WinControls.UI.RadButton Button_SimClear;
    }


}
