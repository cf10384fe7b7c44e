/*
 * Backs a borderless child form that edits application settings: energy and temperature units, PDF
 * and CSV report folders, and whether data is sent to the server. CleanOpen copies the stored
 * settings into private working fields and paints the matching option labels silver and the others
 * black. The click handlers then change only those fields and the label colours, and save_Click
 * writes the fields back to Properties.Settings.Default and persists them. Each folder row swaps
 * its path label for change, clear and cancel labels, and swaps back after any of them. Other
 * handlers test the server connection, open the password screen and run an external updater.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace RenroVik
{
    public partial class SettingsPanel : Form
    {
        /// <summary>
        /// Pending folder paths, kept apart from the settings so edits reach them only through
        /// save_Click. A chosen path always ends with a backslash, and a cleared one is the empty
        /// string.
        /// </summary>
        private string pdfpath;
        private string csvpath;
        /// <summary>
        /// Pending unit choices: energy holds one of mA*s, A*s, A*min, A*h or J, and temperature
        /// holds F or C.
        /// </summary>
        private string energyunitsval;
        private string tempunitsval;
        /// <summary>
        /// Pending server flag; save_Click copies it into the settings and into the main form's
        /// server object.
        /// </summary>
        private bool sendtoserver;

        public SettingsPanel()
        {
            InitializeComponent();
            // TopLevel false lets this form be placed in another control's Controls collection
            // like a panel, which WinForms refuses for a top-level form. Setting Visible here
            // makes it show as soon as it is added.
            TopLevel = false;
            Visible = true;
        }

        private void Label_PDF_Click(object sender, EventArgs e)
        {
            // The designer lays the three action labels over the same row as the path label. Every
            // PDF action handler reverses this swap.
            Label_PDF.Visible = false;
            pdfchange.Visible = true;
            pdfclear.Visible = true;
            pdfcancel.Visible = true;
        }
        private void Label_CSV_MouseClick(object sender, EventArgs e)
        {
            // Same swap as the PDF row, for the CSV folder row.
            Label_CSV.Visible = false;
            csvchange.Visible = true;
            csvclear.Visible = true;
            csvcancel.Visible = true;
        }
        /// <summary>
        /// Picks the energy unit from the clicked label's Tag, where u1 to u5 match lbl1 to lbl5.
        /// It paints that label silver and the other four black, and sets only the pending field.
        /// Nothing reaches the settings until save_Click runs.
        /// </summary>
        private void Label_EnergyUnits_Click(object sender, EventArgs e)
        {
            // The sender must be a Label with a non-null Tag; all five energy labels have one set
            // in the designer.
            switch ((sender as Label).Tag.ToString())
            {
                case "u1":
                    energyunitsval = "mA*s";
                    lbl1.ForeColor = Color.Silver;
                    lbl2.ForeColor = Color.Black;
                    lbl3.ForeColor = Color.Black;
                    lbl4.ForeColor = Color.Black;
                    lbl5.ForeColor = Color.Black;
                    break;
                case "u2":
                    energyunitsval = "A*s";
                    lbl2.ForeColor = Color.Silver;
                    lbl1.ForeColor = Color.Black;
                    lbl3.ForeColor = Color.Black;
                    lbl4.ForeColor = Color.Black;
                    lbl5.ForeColor = Color.Black;
                    break;
                case "u3":
                    energyunitsval = "A*min";
                    lbl3.ForeColor = Color.Silver;
                    lbl1.ForeColor = Color.Black;
                    lbl2.ForeColor = Color.Black;
                    lbl4.ForeColor = Color.Black;
                    lbl5.ForeColor = Color.Black;
                    break;
                case "u4":
                    energyunitsval = "A*h";
                    lbl4.ForeColor = Color.Silver;
                    lbl1.ForeColor = Color.Black;
                    lbl2.ForeColor = Color.Black;
                    lbl3.ForeColor = Color.Black;
                    lbl5.ForeColor = Color.Black;
                    break;
                case "u5":
                    energyunitsval = "J";
                    lbl5.ForeColor = Color.Silver;
                    lbl1.ForeColor = Color.Black;
                    lbl2.ForeColor = Color.Black;
                    lbl3.ForeColor = Color.Black;
                    lbl4.ForeColor = Color.Black;
                    break;
                // Any other tag falls back to mA*s, the same as u1.
                default:
                    energyunitsval = "mA*s";
                    lbl1.ForeColor = Color.Silver;
                    lbl2.ForeColor = Color.Black;
                    lbl3.ForeColor = Color.Black;
                    lbl4.ForeColor = Color.Black;
                    lbl5.ForeColor = Color.Black;
                    break;
            }

        }
        /// <summary>
        /// The F and C labels carry the same tags u1 and u2 as the energy labels, so their Text
        /// tells them apart here. Text other than F or C changes nothing. Like the energy
        /// handler, this does not touch the settings until save_Click.
        /// </summary>
        private void Button_Temperature_Click(object sender, EventArgs e)
        {
            if ((sender as Label).Text.ToString() == "F")
            {
                Button_Farhenheit.ForeColor = Color.Silver;
                Button_Celsius.ForeColor = Color.Black;
                tempunitsval = "F";
            }
            else if ((sender as Label).Text == "C")
            {
                Button_Farhenheit.ForeColor = Color.Black;
                Button_Celsius.ForeColor = Color.Silver;
                tempunitsval = "C";
            }
        }
        /// <summary>
        /// Copies all five pending values into the settings. It mirrors the server flag onto
        /// Program.MainForm.myServer.SendData so the running server object follows the new choice
        /// at once, then persists the settings and reports on the main form's progress text.
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.PDFDirectory = pdfpath;
            Properties.Settings.Default.CSVDirectory = csvpath;
            Properties.Settings.Default.EnergyUnits = energyunitsval;
            Properties.Settings.Default.TemperatureUnits = tempunitsval;
            Properties.Settings.Default.SendDataToServer = sendtoserver;
            if (Properties.Settings.Default.SendDataToServer == true)
            {
                Program.MainForm.myServer.SendData = true;
            }
            else
            {
                Program.MainForm.myServer.SendData = false;
            }
            // This is where the settings reach storage, including any values other handlers only
            // assigned in memory.
            Properties.Settings.Default.Save();
            Program.MainForm.SetProgressBarText("settings saved");
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            // Done hides the panel without saving. Pending edits stay in the fields until the next
            // CleanOpen overwrites them, and the main form is asked to restore its view.
            Visible = false;
            Program.MainForm.resetmainviewtocorrectstate();
        }
        /// <summary>
        /// Hover highlight: the label turns 125 grey on enter and goes back to the designer's 100
        /// grey on leave. Every hooked sender is a Label.
        /// </summary>
        private void field_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).BackColor = Color.FromArgb(125, 125, 125);
        }
        private void field_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).BackColor = Color.FromArgb(100, 100, 100);
        }
        /// <summary>
        /// Must run each time the panel is shown and before save_Click, because it loads the
        /// pending fields. Without it they keep their defaults, null strings and false, and
        /// save_Click would write those into the settings.
        /// </summary>
        public void CleanOpen()
        {
            bool yes = true;
            energyunitsval = Properties.Settings.Default.EnergyUnits;
            tempunitsval = Properties.Settings.Default.TemperatureUnits;
            pdfpath = Properties.Settings.Default.PDFDirectory;
            csvpath = Properties.Settings.Default.CSVDirectory;
            this.sendtoserver = Properties.Settings.Default.SendDataToServer;
            // The labels show the stored paths, so an empty setting leaves the row blank.
            Label_PDF.Text = Properties.Settings.Default.PDFDirectory;
            Label_CSV.Text = Properties.Settings.Default.CSVDirectory;
            

            // Paints the stored energy unit, and each named case writes back the same value. An
            // unrecognised value highlights milliamp*seconds but leaves energyunitsval and the
            // setting unchanged. In that case save_Click stores the unrecognised value again
            // unless the user picks a unit first.
            switch (Properties.Settings.Default.EnergyUnits)
            {
                case "mA*s":
                    lbl1.ForeColor = Color.Silver;
                    lbl2.ForeColor = Color.Black;
                    lbl3.ForeColor = Color.Black;
                    lbl4.ForeColor = Color.Black;
                    lbl5.ForeColor = Color.Black;
                    Properties.Settings.Default.EnergyUnits = "mA*s";
                    break;
                case "A*s":
                    lbl2.ForeColor = Color.Silver;
                    lbl1.ForeColor = Color.Black;
                    lbl3.ForeColor = Color.Black;
                    lbl4.ForeColor = Color.Black;
                    lbl5.ForeColor = Color.Black;
                    Properties.Settings.Default.EnergyUnits = "A*s";
                    break;
                case "A*min":
                    lbl3.ForeColor = Color.Silver;
                    lbl1.ForeColor = Color.Black;
                    lbl2.ForeColor = Color.Black;
                    lbl4.ForeColor = Color.Black;
                    lbl5.ForeColor = Color.Black;
                    Properties.Settings.Default.EnergyUnits = "A*min";
                    break;
                case "A*h":
                    lbl4.ForeColor = Color.Silver;
                    lbl1.ForeColor = Color.Black;
                    lbl2.ForeColor = Color.Black;
                    lbl3.ForeColor = Color.Black;
                    lbl5.ForeColor = Color.Black;
                    Properties.Settings.Default.EnergyUnits = "A*h";
                    break;
                case "J":
                    lbl5.ForeColor = Color.Silver;
                    lbl1.ForeColor = Color.Black;
                    lbl2.ForeColor = Color.Black;
                    lbl3.ForeColor = Color.Black;
                    lbl4.ForeColor = Color.Black;
                    Properties.Settings.Default.EnergyUnits = "J";
                    break;
                default:
                    lbl1.ForeColor = Color.Silver;
                    lbl2.ForeColor = Color.Black;
                    lbl3.ForeColor = Color.Black;
                    lbl4.ForeColor = Color.Black;
                    lbl5.ForeColor = Color.Black;
                    break;
            }

            // Any value other than F or C is replaced by F in both the field and the in-memory
            // setting.
            switch (Properties.Settings.Default.TemperatureUnits)
            {
                case "F":
                    tempunitsval = "F";
                    Button_Farhenheit.ForeColor = Color.Silver; 
                    Button_Celsius.ForeColor = Color.Black;                   
                    break;
                case "C":
                    tempunitsval = "C";
                    Button_Farhenheit.ForeColor = Color.Black; 
                    Button_Celsius.ForeColor = Color.Silver;
                    break;
                default:
                    Properties.Settings.Default.TemperatureUnits = "F";
                    tempunitsval = "F";
                    Button_Farhenheit.ForeColor = Color.Silver;
                    Button_Celsius.ForeColor = Color.Black;
                    break;
            }

            // This local has the same name as the field, so here it only drives the yes and no
            // colours; the field was already loaded above.
            bool sendtoserver = Properties.Settings.Default.SendDataToServer;
            if (sendtoserver == true)
            {
                if (sendtoserver == yes)
                {
                    Button_SendDataToServerYes.ForeColor = Color.Silver;
                    Button_SendDataToServerNo.ForeColor = Color.Black;
                }
            }
            else
            {
                Button_SendDataToServerYes.ForeColor = Color.Black;
                Button_SendDataToServerNo.ForeColor = Color.Silver;
            }

            // Password change is enabled only when the main form's current user has a non-null
            // user name.
            if (Program.MainForm.currentuser.username == null)
            {
                Button_ChangePassword.Enabled = false;
            }
            else
            {
                Button_ChangePassword.Enabled = true;
            }
        }
        private void Button_TestConnection_Click(object sender, EventArgs e)
        {
            // The boolean from StartPing chooses which message appears on the main form's progress
            // text.
            if (Program.MainForm.myServer.StartPing())
            {
                Program.MainForm.SetProgressBarText("server connection verified");
            }
            else
            {
                Program.MainForm.SetProgressBarText("there was a problem connecting to the server\r\nPlease check your network settings and try again");
            }
        }
        private void pdfchange_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Select default value for PDF Reports";
            // The browser opens at the stored setting, or at the working directory when that
            // setting is empty. It does not start from a path that was picked but not yet saved.
            if (Properties.Settings.Default.PDFDirectory == "")
            {
                folderBrowserDialog1.SelectedPath = Environment.CurrentDirectory;
            }
            else
            {
                folderBrowserDialog1.SelectedPath = Properties.Settings.Default.PDFDirectory;
            }

            // Cancelling the dialog keeps pdfpath as it was; either way the row goes back to
            // showing the path label.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // A trailing backslash is appended, so selecting C:\Reports gives C:\Reports\.
                pdfpath = folderBrowserDialog1.SelectedPath + @"\";
                Label_PDF.Text = pdfpath;
            }

            Label_PDF.Visible = true;
            pdfchange.Visible = false;
            pdfclear.Visible = false;
            pdfcancel.Visible = false;
        }
        private void csvchange_Click(object sender, EventArgs e)
        {
            // Same flow as pdfchange_Click for the CSV folder. It shares folderBrowserDialog1,
            // whose Description and SelectedPath are reset on each call.
            folderBrowserDialog1.Description = "Select default value for CSV Reports";
            if (Properties.Settings.Default.CSVDirectory == "")
            {
                folderBrowserDialog1.SelectedPath = Environment.CurrentDirectory;
            }
            else
            {
                folderBrowserDialog1.SelectedPath = Properties.Settings.Default.CSVDirectory;
            }

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                csvpath = folderBrowserDialog1.SelectedPath + @"\";
                Label_CSV.Text = csvpath;
            }

            Label_CSV.Visible = true;
            csvchange.Visible = false;
            csvclear.Visible = false;
            csvcancel.Visible = false;
        }
        private void pdfclear_Click(object sender, EventArgs e)
        {
            // Clearing sets the pending path to the empty string. save_Click stores that value,
            // and a stored empty value makes the next change dialog open at the working directory.
            pdfpath = "";
            Label_PDF.Text = "";
            Label_PDF.Visible = true;
            pdfchange.Visible = false;
            pdfclear.Visible = false;
            pdfcancel.Visible = false;
        }
        private void csvclear_Click(object sender, EventArgs e)
        {
            // Same as pdfclear_Click for the CSV row.
            csvpath = "";
            Label_CSV.Text = "";
            Label_CSV.Visible = true;
            csvchange.Visible = false;
            csvclear.Visible = false;
            csvcancel.Visible = false;
        }
        /// <summary>
        /// Cancel only restores the row; pdfpath keeps whatever it already held.
        /// </summary>
        private void pdfcancel_Click(object sender, EventArgs e)
        {
            Label_PDF.Visible = true;
            pdfchange.Visible = false;
            pdfclear.Visible = false;
            pdfcancel.Visible = false;
        }
        private void csvcancel_Click(object sender, EventArgs e)
        {
            Label_CSV.Visible = true;
            csvchange.Visible = false;
            csvclear.Visible = false;
            csvcancel.Visible = false;
        }
        private void Button_ChangePassword_Click(object sender, EventArgs e)
        {
            // Hands the main form's server and user objects to the password screen. Mode marks it
            // as opened from settings, and ShowDialog blocks until the screen closes.
            ChangePasswordScreen Form = new ChangePasswordScreen();
            Form.myServer = Program.MainForm.myServer;
            Form.currentuser = Program.MainForm.currentuser;
            Form.Mode = ChangePasswordScreen.PasswordMode.SettingsScreen;
            Form.ShowDialog();
            Form.Dispose();

        }
        /// <summary>
        /// Tells yes from no with Contains on the label Text, because both labels share tags u1 and
        /// u2 with the energy labels. Only the pending flag and the colours change until
        /// save_Click.
        /// </summary>
        private void Button_SendDataToServer_Click(object sender, EventArgs e)
        {
            if ((sender as Label).Text.ToString().Contains("yes"))
            {
                Button_SendDataToServerYes.ForeColor = Color.Silver;
                Button_SendDataToServerNo.ForeColor = Color.Black;
                sendtoserver = true;
            }
            else if ((sender as Label).Text.ToString().Contains("no"))
            {
                Button_SendDataToServerYes.ForeColor = Color.Black;
                Button_SendDataToServerNo.ForeColor = Color.Silver;
                sendtoserver = false;
            }
        }
        /// <summary>
        /// Runs the updater executable from the application folder in check-only mode and waits for
        /// it to finish. Exit code 2 leads to an offer to upgrade, and any other exit code reports
        /// that no upgrade is available. A failure to start or run the check lands in the outer
        /// catch and is reported as being unable to reach the upgrade server.
        /// </summary>
        private void Button_CheckForUpdate_Click(object sender, EventArgs e)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = Application.StartupPath + @"\WyUpdate.exe";
            startInfo.Arguments = "/quickcheck /justcheck /noerr";
            try
            {
                using (Process proc = Process.Start(startInfo))
                {
                    // WaitForExit blocks the UI thread until the check has finished.
                    proc.WaitForExit();
                    switch (proc.ExitCode)
                    {
                        case 2:
                            MessagePanel _Message = new MessagePanel("Upgrade is available", "Upgrade now", "", "Cancel");
                            _Message.ShowDialog();
                            switch (_Message.buttonstate)
                            {
                                // Only the left button, Upgrade now, acts. It reuses startInfo
                                // with new arguments and starts the updater without waiting for
                                // it; an error from that start is shown in a message panel. Any
                                // other choice closes the dialog quietly.
                                case MessagePanel.ButtonStates.First:
                                    {
                                        try
                                        {
                                            Cursor.Current = Cursors.WaitCursor;
                                            startInfo.FileName = Application.StartupPath + @"\WyUpdate.exe";
                                            startInfo.Arguments = "/skipinfo";
                                            Process.Start(startInfo);
                                        }
                                        catch (Exception ex)
                                        {
                                            MessagePanel _Message2 = new MessagePanel(ex.Message, "", "OK", "");
                                            _Message2.ShowDialog();
                                            _Message2.Dispose();
                                        }
                                        // The cursor is reset after the try and catch, so the wait
                                        // cursor does not stay on after a failed start.
                                        Cursor.Current = Cursors.Default;
                                    }
                                    break;
                                default:
                                    break;
                            }
                            _Message.Dispose();
                            break;
                        default:
                            MessagePanel _Message1 = new MessagePanel("No upgrade available at this time.", "", "OK", "");
                            _Message1.ShowDialog();
                            _Message1.Dispose();
                            break;
                    }
                }
            }
            catch
            {
                MessagePanel _Message1 = new MessagePanel("Unable to connect to upgrade server.", "", "OK", "");
                _Message1.ShowDialog();
                _Message1.Dispose();
            }
        }


          
    }
}
