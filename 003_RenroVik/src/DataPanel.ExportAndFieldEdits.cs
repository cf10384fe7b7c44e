/*
 * Exports the connected tool's EEPROM values to a CSV file and builds a combined PDF report from
 * the data, maintenance, test and logs panels. It also handles the data panel's click handlers
 * that write single fields to the tool: serial number, hardware revision, build date, powered-on
 * time and circulating time. Each write converts the entered value to an 8-digit hex string for
 * WriteToToolEEPROM, mirrors it into the in-memory Metatron_EEProm entry, and refreshes the button
 * text through Bus.DataToString. Most writes also set uploadtoserver, which CleanClose reads to
 * start the server-push and file-save background workers when the panel is closed. Edits are
 * refused while a saved file is open or when the user's clearance is too low.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Diagnostics;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PulserServer;
using RenreTix;

namespace RenroVik
{
    public partial class DataPanel : Form
    {
        /// <summary>
        /// Builds the whole CSV as one string and writes it to the path held in csvfile. The file
        /// holds an identification line, a blank line, a column header row and one data row. It
        /// returns true after the stream is closed, or false if any step throws (delete, create,
        /// EEPROM lookup, formatting or write), because the bare catch swallows every exception.
        /// </summary>
        public bool WriteDataToFile()
        {
            try
            {
                // The previous export is removed first, so the file holds only this run's output.
                if (File.Exists(csvfile))
                {
                    File.Delete(csvfile);
                }
                using (FileStream fs = File.Create(csvfile))
                {
                    string data = "";
                    //timestamp
                    data = "SN " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + "," + Program.MainForm.myBus.GetCustomerSerialNum() + ",";
                    // Year, month and day are written without padding, while hour, minute and
                    // second use "D2". For example, a time of 9:05:07 on the fourth day of the
                    // third month is written as "3,4,09,05,07,".
                    data = data + System.DateTime.Now.Year.ToString() + ",";
                    data = data + System.DateTime.Now.Month.ToString() + ",";
                    data = data + System.DateTime.Now.Day.ToString() + ",";
                    data = data + System.DateTime.Now.Hour.ToString("D2") + ",";
                    data = data + System.DateTime.Now.Minute.ToString("D2") + ",";
                    data = data + System.DateTime.Now.Second.ToString("D2") + ",";

                    // EraseID is formatted with DataToString mode 1, while every column in the
                    // table below uses mode 2.
                    data += "Erase Id,";
                    data += Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EraseID], 1);
                    // The two newlines leave a blank line between the identification line and the
                    // table header.
                    data += "\n\n";


                    // These header names must stay in the same order as the values appended below,
                    // because nothing else ties a column to its value. Adding a field means
                    // editing both places.
                    data += "Pulser Type, Firmware, Hardware, Last Communicated, Date Built, Lifetime Powered On Time, Lifetime Circulating Time, Lifetime Number of Pulses, ";
                    data += "Lifetime Energy Used, Job Powered On Time, Job Circulating Time, Job Number of Pulses, Job Energy Used, ";
                    data += "Throat Clear Enabled, Throat Clear Delay, Throat Clear Number of Pulses, Throat Clear Pulse Width, Throat Clear Pulse Delay,";
                    data += "Memory Logging Enabled, Gamma Logging Enabled,";
                    data += "Highest Temperature,";
                    data += "EEPROM Time,";

                    // There are 16 set headers and 16 bin headers, matching the two 16-step loops
                    // that fill the data row.
                    data += "Temperature Set 0, Temperature Set 1, Temperature Set 2, Temperature Set 3, Temperature Set 4, Temperature Set 5, Temperature Set 6, Temperature Set 7, Temperature Set 8, Temperature Set 9, Temperature Set 10, Temperature Set 11, Temperature Set 12, Temperature Set 13, Temperature Set 14, Temperature Set 15,";
                    data += "Temperature Bin 0, Temperature Bin 1, Temperature Bin 2, Temperature Bin 3, Temperature Bin 4, Temperature Bin 5, Temperature Bin 6, Temperature Bin 7, Temperature Bin 8, Temperature Bin 9, Temperature Bin 10, Temperature Bin 11, Temperature Bin 12, Temperature Bin 13, Temperature Bin 14, Temperature Bin 15,";
                    data += "\n";
                    // The first value has no leading comma and every later value is prefixed with
                    // one, so the data row has no trailing separator.
                    data += Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HardwareRev], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DateCommunicated], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DateBuilt], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimePoweredOnTime], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeCirculatingTime], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeNumPulses], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeEnergyUsed], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobPoweredOnTime], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobCirculatingTime], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobNumPulses], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobEnergyUsed], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.ThroatClearEnable], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.ThroatClearDelaySeconds], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.ThroatClearNumberofPulses], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.ThroatClearPulseWidth], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.ThroatClearPulseDelay], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.GammaLoggingEnabled], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature], 2);
                    data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EEPROMTime], 2);

                    // Relies on TemperatureSet0 through TemperatureSet0 + 15 being consecutive
                    // EEPROM indices. For example, i = 3 reads TemperatureSet0 + 3.
                    // TemperatureBin0 is read the same way in the next loop.
                    for (int i = 0; i < 16; i++)
                    {
                        data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet0 + i], 2);
                    }
                    for (int j = 0; j < 16; j++)
                    {
                        data = data + "," + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureBin0 + j], 2);
                    }
                    
                    
                    // The data row is written with no final newline, so the file ends directly
                    // after the last bin value.
                    AddText(fs, data);

                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// UTF8Encoding(true) only affects GetPreamble, and GetBytes never emits the byte-order
        /// mark. The file therefore contains the raw UTF-8 bytes of value with no BOM.
        /// </summary>
        static void AddText(FileStream fs, string value)
        {
            byte[] info = new System.Text.UTF8Encoding(true).GetBytes(value);
            fs.Write(info, 0, info.Length);
        }

        /// <summary>
        /// Resets the panel each time it is shown. It then chooses the button layout for either a
        /// read-only saved file or a live tool. After that it sets the temperature entries' unit
        /// type from the user setting, and only then loads the EEPROM data so the temperatures are
        /// formatted in the chosen unit.
        /// </summary>
        public void CleanOpen()
        {
            setupdatapanel();
            this.buttondatadone.Enabled = true;
            // In saved-file mode the save-related buttons are enabled, but the pdf, csv and cancel
            // choices stay hidden until save is clicked.
            if (Program.MainForm.FileisOpen)
            {
                this.buttondatasave.Enabled = true;
                this.buttondatapdf.Enabled = true;
                this.buttondatacsv.Enabled = true;
                this.buttondatacancel.Enabled = true;
                this.buttondatasave.Visible = true;
                this.buttondatapdf.Visible = false;
                this.buttondatacsv.Visible = false;
                this.buttondatacancel.Visible = false;
                this.buttondataSaveCompleteReport.Visible = true;
                this.buttondataSaveCompleteReportPDF.Visible = false;
                this.buttondataCancelSaveComplete.Visible = false;
                this.buttondatadone.Enabled = true;

            }
            else
            {
                // In live-tool mode every top-level control is enabled, including the field
                // buttons whose click handlers write to the tool. The customer serial and
                // logging-state buttons are also shown.
                foreach (Control c in this.Controls)
                {
                    c.Enabled = true;
                }
                this.buttondatasave.Visible = true;
                this.buttondatapdf.Visible = false;
                this.buttondatacsv.Visible = false;
                this.buttondatacancel.Visible = false;
                this.buttondatacustsn.Visible = true;
                this.buttondataloggingstate.Visible = true;
                this.buttondataSaveCompleteReport.Enabled = true;
                this.buttondataSaveCompleteReportPDF.Visible = false;
                this.buttondataCancelSaveComplete.Visible = false;
            }
            
            // Any setting value other than "C" or "F" leaves the entry types, the button labels
            // and currentdisplayunits as they were.
            switch (RenroVik.Properties.Settings.Default.TemperatureUnits)
            {
                case "C":
                    Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature].Type = Bus.EEPromType.Temperature_Celsius;
                    Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobHighestTemperature].Type = Bus.EEPromType.Temperature_Celsius;
                    buttondatalifetimehighesttemp.Text = "C";
                    buttondatajobhighesttemp.Text = "C";
                    currentdisplayunits = DisplayUnits.Celsius;
                    break;
                case "F":
                    Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature].Type = Bus.EEPromType.Temperature_Fahrenheit;
                    Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobHighestTemperature].Type = Bus.EEPromType.Temperature_Fahrenheit;
                    buttondatalifetimehighesttemp.Text = "F";
                    buttondatajobhighesttemp.Text = "F";
                    currentdisplayunits = DisplayUnits.Farenheit;
                    break;
            }
            // This must run after the unit switch above, because the load formats
            // HighestTemperature and JobHighestTemperature according to the Type just assigned.
            loadeepromdataintodatapanel();
            // The connect time is shown in sortable 24-hour form, for example 14:05:09 rather than
            // 2:05:09 PM.
            groupBox_toolinfo.Text = "tool info - connected at " + Program.MainForm.ConnectTime.ToString("yyyy-MM-dd HH:mm:ss");
            groupBox6.Visible = true;
            groupBox7.Visible = true;
            radPageView1.SelectedPage = chart;
  
        }

        /// <summary>
        /// Hides the panel and, if a field write set uploadtoserver, starts the server push and the
        /// local save. The flag is cleared before the workers are checked. If a worker is already
        /// busy, that worker is not started for this close and the flag stays false.
        /// </summary>
        public void CleanClose()
        {
            this.Visible = false;

            if (uploadtoserver == true)
            {
                uploadtoserver = false;
                if (!Program.MainForm.bgwPushEEPROMToServer.IsBusy)
                {
                    // UseConnectTimeForServer is set before RunWorkerAsync so the worker reads the
                    // new value when it starts.
                    Program.MainForm.UseConnectTimeForServer = false;
                    Program.MainForm.bgwPushEEPROMToServer.RunWorkerAsync();
                }

                if (!Program.MainForm.bgwSaveFile.IsBusy)
                {
                    Program.MainForm.UseConnectTimeForLocalFile = false;
                    Program.MainForm.bgwSaveFile.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// The vendor dialog is refused only for a saved file or Operator clearance, a looser check
        /// than the Admin-only field writes below. After the dialog closes, the vendor id is
        /// re-read from the EEPROM table. The value "Default" is shown as "unknown".
        /// </summary>
        private void vendorid_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen || Program.MainForm.currentuser.SecurityClearance == SecurityClearance.Operator) return;
            using (VendorID venid = new VendorID())
            {
                venid.ShowDialog();
            }
            string vendorid = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.VendorId], 1);
            if (vendorid == "Default")
                vendorid = "unknown";
            this.lbldatavendorid.Text = vendorid;
            this.buttondatavendorid.Text = vendorid;
            // This status text is shown whenever the dialog closes, whatever the user chose in it.
            Program.MainForm.SetProgressBarText("manufacturer set");
        }

        /// <summary>
        /// Hands control to the firmware panel, telling it that it was opened from the data tab,
        /// and brings it in front of this panel.
        /// </summary>
        private void firmware_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen || Program.MainForm.currentuser.SecurityClearance == SecurityClearance.Operator) return;
            Program.MainForm.myFirmwarePanel.CleanOpen(FirmwarePanel.OpenedFrom.DataTab);
            Program.MainForm.myFirmwarePanel.Visible = true;
            Program.MainForm.myFirmwarePanel.BringToFront();
        }

        private void Label_SaveCompleteReport_Click(object sender, EventArgs e)
        {
            // Swaps the button for the save pdf and cancel choices, as save_Click does.
            buttondataSaveCompleteReport.Visible = false;
            buttondataSaveCompleteReportPDF.Visible = true;
            buttondataCancelSaveComplete.Visible = true;
        }

        /// <summary>
        /// Undoes Label_SaveCompleteReport_Click by hiding the pdf and cancel choices and showing
        /// the single save button again.
        /// </summary>
        private void lblCancelSaveComplete_Click(object sender, EventArgs e)
        {
            buttondataSaveCompleteReportPDF.Visible = false;
            buttondataCancelSaveComplete.Visible = false;
            buttondataSaveCompleteReport.Visible = true;
        }

        //When the user clicks on the text box to save the information (the label) to a .pdf file.
        //This copies all of the data from each of the panels into a .pdf file and displays it as a 
        //file save window where the user can decide where to save the file.
        private void lblYesSaveCompleteReport_Click(object sender, EventArgs e)
        {         
            // The button layout is restored first, so the panel returns to its initial state
            // whether the save below succeeds, is cancelled in the dialog, or fails.
            buttondataSaveCompleteReportPDF.Visible = false;
            buttondataCancelSaveComplete.Visible = false;
            buttondataSaveCompleteReport.Visible = true;
            string[] leftout = new string[4];
            leftout[0] = "";
            leftout[1] = "";
            leftout[2] = "";
            leftout[3] = "";
            int qty = 0;
            bool okay = false;
            string leftoutstr = "";
            for (int i = 0; i < qty - 1; i++)
            {
                leftoutstr += leftout[i];
            }
            if (qty > 1)
            {
                leftoutstr += "and ";
                leftoutstr += leftout[qty - 1];
            }
            else if (qty != 0)
            {
                leftoutstr += leftout[qty - 1];
            }
            okay = true;
            //Ask user if he is okay to save a complete report despite                              
            # region
            if (qty > 0)
            {
                using (UserQuery complete = new UserQuery())
                {
                    complete.Setup(UserQuery.Style.Double, "it looks like a " + leftoutstr + "test has not been performed. Do you want to save a complete report anyway?", "yes", "cancel");
                    complete.ShowDialog(this);
                    UserQuery.QueryResult proceed = complete.Result;
                    complete.Dispose();

                    if (proceed == UserQuery.QueryResult.First) //---------clicked yes
                    {
                        okay = true;
                    }
                    else
                        okay = false;
                }
            }
            else
                okay = true;
            #endregion
            if (okay == true)//---if user clicked yes
            {
                // now is captured once, so the suggested file name carries a single fixed
                // timestamp. The format "yyyy-MM-dd HHmmss" uses no colons, which keeps it valid
                // in a Windows file name.
                DateTime now = DateTime.Now;
                string timeformat = "yyyy-MM-dd HHmmss";

                try
                {
                    #region

                    // -------------create PdfSharp instance and setup .pdf-----
                    PdfDocument doc = new PdfDocument();
                    // The customer serial number is added to the title only when it is not
                    // "Default".
                    if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
                        doc.Info.Title = "Corvane Metatron " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " Complete Report";
                    else
                        doc.Info.Title = "Corvane Metatron " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " // " + Program.MainForm.myBus.GetCustomerSerialNum() + " Complete Report";

                    //-----------------create a composite pdf file with a datapanel section, test results section, maintenance section ----
                    PdfDocument doc1 = Program.MainForm.myDataPanel.DataPanelPrintPDF(false);
                    PdfDocument doc2 = Program.MainForm.myTestPanel.PrintTestNoResults(false);
                    // CleanOpen is called on the maintenance panel just before MaintenancePrint.
                    // It is the only section panel prepared this way here.
                    Program.MainForm.myMaintenancePanel.CleanOpen();
                    PdfDocument doc3 = Program.MainForm.myMaintenancePanel.MaintenancePrint(false);
                    PdfDocument doc4 = Program.MainForm.myLogsPanel.printlogssummary(false);

                    // Each section is saved to the temp folder and reopened with
                    // PdfDocumentOpenMode.Import, because PdfSharp only lets pages be added to
                    // another document from a document opened for import. The names use "hhmmss",
                    // a 12-hour clock, and these temp files are left in place.
                    DateTime now2 = DateTime.Now;
                    doc1.Save(Path.GetTempPath() + "data" + now2.ToString("hhmmss") + ".pdf");
                    doc2.Save(Path.GetTempPath() + "test" + now2.ToString("hhmmss") + ".pdf");
                    doc3.Save(Path.GetTempPath() + "maintenance" + now2.ToString("hhmmss") + ".pdf");
                    doc4.Save(Path.GetTempPath() + "logs" + now2.ToString("hhmmss") + ".pdf");

                    doc1 = PdfSharp.Pdf.IO.PdfReader.Open(Path.GetTempPath() + "data" + now2.ToString("hhmmss") + ".pdf", PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
                    doc2 = PdfSharp.Pdf.IO.PdfReader.Open(Path.GetTempPath() + "test" + now2.ToString("hhmmss") + ".pdf", PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
                    doc3 = PdfSharp.Pdf.IO.PdfReader.Open(Path.GetTempPath() + "maintenance" + now2.ToString("hhmmss") + ".pdf", PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
                    doc4 = PdfSharp.Pdf.IO.PdfReader.Open(Path.GetTempPath() + "logs" + now2.ToString("hhmmss") + ".pdf", PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);

                    // Pages are appended in the order data, maintenance, test, logs. This differs
                    // from the order in which the sections were created above.
                    for (int i = 0; i < doc1.PageCount; i++)
                    {
                        PdfPage curPage = doc1.Pages[i];
                        doc.AddPage(curPage);
                    }
                    for (int i = 0; i < doc3.PageCount; i++)
                    {
                        PdfPage curPage = doc3.Pages[i];
                        doc.AddPage(curPage);
                    }
                    for (int i = 0; i < doc2.PageCount; i++)
                    {
                        PdfPage curPage = doc2.Pages[i];
                        doc.AddPage(curPage);
                    }
                    for (int i = 0; i < doc4.PageCount; i++)
                    {
                        PdfPage curPage = doc4.Pages[i];
                        doc.AddPage(curPage);
                    }
                    #endregion
                    string filename = "";
                    #region
                    //--------------------------------open file dialog so user can save the file-------------------------------------
                    saveFileDialog1.Filter = "pdf Files|*.pdf|All Files|*.*";
                    saveFileDialog1.FilterIndex = 1;
                    saveFileDialog1.RestoreDirectory = true;
                    // The initial folder comes from the server's folder for this serial number,
                    // device type and bus connect time. It is replaced by the remembered
                    // SaveDirectory whenever that setting is non-empty.
                    saveFileDialog1.InitialDirectory = Program.MainForm.myServer.GetCurrentFolder(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong, Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType].Data.asSignedLong, Program.MainForm.myBus.ConnectTime);
                    if (RenroVik.Properties.Settings.Default.SaveDirectory != "")
                    {
                        saveFileDialog1.InitialDirectory = RenroVik.Properties.Settings.Default.SaveDirectory;
                    }

                    // The suggested name is "Pulser Complete Report", then the serial text, then
                    // the timestamp. For example, serial "1234" saved at 14:05:09 ends in "1234 "
                    // followed by the date and " 140509.pdf".
                    saveFileDialog1.FileName = "Pulser Complete Report " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " " + now.ToString(timeformat) + ".pdf";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        filename = saveFileDialog1.FileName;
                        // The chosen folder is stored in the same setting that is read above, so
                        // the next save dialog opens there.
                        RenroVik.Properties.Settings.Default.SaveDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);

                        doc.Save(filename);
                        // Opens the saved PDF with the program Windows associates with .pdf files.
                        // No viewer to start (Mono answers "Access denied") is no write problem.
                        try { Process.Start(filename); } catch { }
                        Program.MainForm.SetProgressBarText("PDF Saved To " + filename);
                        buttondatasave.Visible = true;
                    }
                    else
                        buttondatasave.Visible = true;
                    #endregion
                }
                catch
                {
                    // Reached if building any section, saving or reopening a temp file, or saving
                    // the final document throws. The user sees one generic message, and any
                    // partial output is left as it is.
                    using (MessagePanel msgNoSaveCompleteReport = new MessagePanel("Problem writing file.", "", "OK", ""))
                    {
                        msgNoSaveCompleteReport.ShowDialog();
                    }
                }
            }
        }   

        /// <summary>
        /// Closing through the done button runs CleanClose, so pending field changes start their
        /// upload here.
        /// </summary>
        private void done_Click(object sender, EventArgs e)
        {
            CleanClose();
        }
        /// <summary>
        /// Starts the local save worker only when it is idle; a request made while it is running is
        /// dropped.
        /// </summary>
        private void SaveFile()
        {
            if(!Program.MainForm.bgwSaveFile.IsBusy)
                Program.MainForm.bgwSaveFile.RunWorkerAsync();
        }
        private void sn_Click(object sender, EventArgs e)
        {
            // Only Admin clearance can write the serial number, and never while a file is
            // open.
            if (Program.MainForm.FileisOpen || Program.MainForm.currentuser.SecurityClearance != SecurityClearance.Admin) return;
            // The entry panel is set to Int, and the text is then parsed with int.Parse. Any text
            // that parse rejects or that overflows an int throws here rather than being reported.
            using (DataEntryPanel serialnumberentry = new DataEntryPanel("enter serial number"))
            {
                serialnumberentry.datatype = DataEntryPanel.DataType.Int;
                serialnumberentry.ShowDialog();
                if (serialnumberentry.Result == DataEntryPanel.QueryResult.OK)
                {
                    Program.MainForm.SetProgressBarText("burning serial number");
                    int tempsn = int.Parse(serialnumberentry.DataEntered);
                    bool success = true;
                    // The serial is written as 8 uppercase hex digits. For example, 1234 becomes
                    // "000004D2" and -1 becomes "FFFFFFFF". The in-memory entry is updated only
                    // when the write reports success.
                    if (Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum].Location, tempsn.ToString("X8")))
                    {
                        Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong = tempsn;
                    }
                    else success = false;
                    if (success)
                    {
                        Program.MainForm.SetProgressBarText("serial number set");
                        lbldatasn.Text = tempsn.ToString();
                        buttondatasn.Text = tempsn.ToString();

                        // After a successful write, the user may record the serial number in the
                        // server database. Several follow-up dialogs collect customer, rental and
                        // notes for that record.
                        using (UserQuery addsnquery = new UserQuery())
                        {
                            addsnquery.Setup(UserQuery.Style.Double, "do you want to add this number to the database?", "yes", "no");
                            addsnquery.ShowDialog(this);
                            UserQuery.QueryResult yesno = addsnquery.Result;
                            addsnquery.Dispose();
                            if (yesno == UserQuery.QueryResult.First)
                            {
                                SerialNumbers temp = default(SerialNumbers);
                                temp.Dead = false;
                                temp.DestroyedDate = null;
                                // The device type is taken from the tool's EEPROM entry through
                                // asLong and cast through int to the server's DeviceTypes enum.
                                temp.DeviceType = (PulserServer.DeviceTypes)(int)Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType].Data.asLong;
                                temp.ManufactureDate = DateTime.Now;
                                temp.SerialNumber = tempsn;
                                List<string> customers = new List<string>();
                                foreach (Customer cust in Program.MainForm.allCustomers)
                                {
                                    customers.Add(cust.CustomerName);
                                }
                                UserQueryDropDownMenu menu = new UserQueryDropDownMenu("which customer is this going to?", customers, UserQueryDropDownMenu.TextBoxType.AlphaNumeric);
                                menu.MaxValue = 32;
                                menu.MinValue = 0;

                                menu.ShowDialog();
                                string customername = menu.valuestr;
                                // Uses the first customer whose name equals the text returned by
                                // the drop-down menu. CustomerID is taken from that match.
                                temp.CustomerID = Program.MainForm.allCustomers.Find(x => x.CustomerName == customername).CustomerNumber;

                                using (UserQuery addsnquery2 = new UserQuery())
                                {
                                    addsnquery2.Setup(UserQuery.Style.Double, "is this device being rented out?", "yes", "no");
                                    addsnquery2.ShowDialog(this);
                                    UserQuery.QueryResult rental = addsnquery2.Result;
                                    addsnquery2.Dispose();
                                    if (rental == UserQuery.QueryResult.First)
                                        temp.Rental = true;
                                    else
                                        temp.Rental = false;
                                }
                                UserQueryTextBox menu2 = new UserQueryTextBox("enter in any notes about this tool", UserQueryTextBox.TextBoxType.AlphaNumeric);
                                menu2.MinValue = 0;
                                menu2.MaxValue = 127;

                                menu2.ShowDialog();
                                temp.Notes = menu2.valuestr;

                                string total;

                                // The summary lists every field of the record so the user can
                                // check it before the final confirmation.
                                total = "serial number = " + temp.SerialNumber.ToString() + "\n";
                                total += "device type = " + temp.DeviceType.ToString() + "\n";
                                total += "customer (id) = " + customername + " (" + temp.CustomerID.ToString() + ")\n";
                                total += "rental = " + temp.Rental.ToString() + "\n";
                                total += "notes = " + temp.Notes + "\n";

                                using (UserQuery finalize = new UserQuery())
                                {
                                    finalize.Setup(UserQuery.Style.Double, "are you sure you want to submit the following data?\n" + total, "yes", "no");
                                    finalize.ShowDialog(this);
                                    // The record is pushed as an Add only when the user answers
                                    // yes to the final confirmation.
                                    if (finalize.Result == UserQuery.QueryResult.First)
                                        Program.MainForm.myServer.PushSerialNumbers(temp, SQLType.Add);

                                    // GrabData and LoadEEPROMFromXML run whichever answer the user
                                    // gave to the final confirmation.
                                    Program.MainForm.GrabData(true);
                                    LoadEEPROMFromXML("R:\\Manufacturing\\Tensor Compatible\\EEPROM files\\Customer Default Settings\\");
                                }
                            }
                        }
                    }
                    else
                    {
                        Program.MainForm.SetProgressBarText("problem burning!");
                    }
                }

            }
        }

        /// <summary>
        /// Lets an Admin on a live tool pick one of three hardware revisions. The Triple query gets
        /// five labels with empty second and fourth slots. Picking a revision writes its code to
        /// the tool, then updates the in-memory value, marks the change for upload and reminds the
        /// user to reconnect and upload firmware.
        /// </summary>
        private void hardware_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen || Program.MainForm.currentuser.SecurityClearance != SecurityClearance.Admin) return;
            using (UserQuery newhardware = new UserQuery())
            {
                newhardware.Setup(UserQuery.Style.Triple, "set the hardware version", "0242-0-00", "", "0242-0-01", "", "0242-0-02");
                newhardware.ShowDialog();
                UserQuery.QueryResult result = newhardware.Result;
                newhardware.Dispose();

                // This starts as the tool's current value. If no known result matches, nothing
                // is written.
                string hardware = Program.MainForm.myBus.Metatron_EEProm[EEPROM.HardwareRev].Data.asLong.ToString("X8");
                // hw holds the numeric form stored in memory after a successful write. For
                // example, the third choice gives 242001.
                float hw = 242000;
                if (result == UserQuery.QueryResult.First)
                {
                    hardware = "486C5400"; hw = 242000;

                }
                else if (result == UserQuery.QueryResult.Second)
                {
                    // The empty label slots, and any result not listed, return without writing
                    // anything.
                    return;
                }
                else if (result == UserQuery.QueryResult.Third)
                {
                    hardware = "486C5440"; hw = 242001;
                }
                else if (result == UserQuery.QueryResult.Fourth)
                {
                    return;
                }
                else if (result == UserQuery.QueryResult.Fifth)
                {
                    hardware = "486C5480"; hw = 242002;
                }
                else
                {
                    return;
                }

                bool success = false;
                // If the first write reports failure, the same value is written once more before
                // giving up.
                if (Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HardwareRev].Location, hardware))
                    success = true;
                else if (Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HardwareRev].Location, hardware)) //try burning again
                    success = true;
                else
                    success = false;

                if (!success)
                {
                    Program.MainForm.SetProgressBarText("problem burning!");
                    return;
                }
                
                Program.MainForm.SetProgressBarText("hardware set");
                uploadtoserver = true;
                // The in-memory entry is set through asfloat from hw, not from the hex string
                // written to the tool. DataToString then formats that float for the button.
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.HardwareRev].Data.asfloat = hw;
                string hardwarestr = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HardwareRev], 1);
                buttondatahardware.Text = hardwarestr;
                using (MessagePanel msg = new MessagePanel("be sure to disconnect, reconnect and upload the firmware", "", "ok", ""))
                {
                    msg.ShowDialog();
                }

            }
        }

        private void datebuilt_Click(object sender, EventArgs e)
        {
            // Writing the date requires Admin clearance and a live tool. When denied, the
            // reason is shown in the status bar.
            if (Program.MainForm.FileisOpen || Program.MainForm.currentuser.SecurityClearance != SecurityClearance.Admin) { Program.MainForm.SetProgressBarText("access denied");  return; }
            using (DataEntryPanel datebuiltentry = new DataEntryPanel("enter manufacture date (mm/dd/yyyy)"))
            {
                datebuiltentry.datatype = DataEntryPanel.DataType.Date;
                datebuiltentry.ShowDialog();
                if (datebuiltentry.Result == DataEntryPanel.QueryResult.OK)
                {
                    Program.MainForm.SetProgressBarText("burning manufacture date");
                    // The entry is read month first, as the mm/dd/yyyy prompt asks, whatever the
                    // current culture.
                    DateTime tempdate;
                    if (!DateTime.TryParse(datebuiltentry.DataEntered, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out tempdate))
                    {
                        Program.MainForm.SetProgressBarText("invalid date");
                        return;
                    }
                    // asLong is zeroed first, then the day, month and year fields of the buffer
                    // are set. The combined result is read back through asLong as one 32-bit
                    // value, and that value is both written to the tool and stored in memory.
                    Bus.BusBuffer temp = default(Bus.BusBuffer);
                    temp.asLong = 0;
                    temp.asdateday = Convert.ToByte(tempdate.Day);
                    temp.asdatemonth = Convert.ToByte(tempdate.Month);
                    temp.asdateyear = Convert.ToUInt16(tempdate.Year);
                    uint tempdateuint = temp.asLong;
                    bool success = true;
                    // The packed date is written as 8 hex digits. It is stored and marked for
                    // upload only if the write reports success.
                    if (Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DateBuilt].Location, tempdateuint.ToString("X8")))
                    {
                        success = true;
                        Program.MainForm.myBus.Metatron_EEProm[EEPROM.DateBuilt].Data.asLong = tempdateuint;
                        uploadtoserver = true;
                    }
                    else { success = false; }
                    if (success)
                    {
                        Program.MainForm.SetProgressBarText("date built set");
                        string tempdatestr = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DateBuilt], 1);
                        buttondatadatebuilt.Text = tempdatestr;
                    }
                    else
                    {
                        Program.MainForm.SetProgressBarText("problem burning!");
                    }
                }
            }
        }

        /// <summary>
        /// Lets an Admin on a live tool overwrite the lifetime powered-on time, entered in minutes.
        /// int.Parse throws on text it cannot read as an int.
        /// </summary>
        private void poweredontime_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen || Program.MainForm.currentuser.SecurityClearance != SecurityClearance.Admin) { Program.MainForm.SetProgressBarText("access denied"); return; }
            using (DataEntryPanel poweredontimeentry = new DataEntryPanel("enter powered on time in minutes"))
            {
                poweredontimeentry.datatype = DataEntryPanel.DataType.Int;
                poweredontimeentry.ShowDialog();
                if (poweredontimeentry.Result == DataEntryPanel.QueryResult.OK)
                {
                    Program.MainForm.SetProgressBarText("burning powered on time");
                    int temppotime = int.Parse(poweredontimeentry.DataEntered);
                    bool success = true;
                    // The minutes are written as 8 hex digits; for example, 90 minutes becomes
                    // "0000005A". The in-memory value and the upload flag change only when the
                    // write succeeds.
                    if (Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimePoweredOnTime].Location, temppotime.ToString("X8")))
                    {
                        success = true;
                        Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimePoweredOnTime].Data.asSignedLong = temppotime;
                        uploadtoserver = true;
                    }
                    else
                        success = false;
                    if (success)
                    {
                        Program.MainForm.SetProgressBarText("powered on time set");
                        // The button text is refreshed from the updated entry through DataToString
                        // mode 1, not from the raw number entered.
                        string temppotimestr = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimePoweredOnTime], 1);
                        buttondatapoweredontime.Text = temppotimestr;
                    }
                    else
                    {
                        Program.MainForm.SetProgressBarText("problem burning!");
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the powered-on time handler, applied to the lifetime circulating time in
        /// minutes. It has the same Admin and live-tool check, int.Parse, 8-digit hex write, and
        /// in-memory update with the upload flag on success.
        /// </summary>
        private void circulatingtime_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen || Program.MainForm.currentuser.SecurityClearance != SecurityClearance.Admin) { Program.MainForm.SetProgressBarText("access denied"); return; }
            using (DataEntryPanel circulatingtimeentry = new DataEntryPanel("enter circulating time in minutes"))
            {
                circulatingtimeentry.datatype = DataEntryPanel.DataType.Int;
                circulatingtimeentry.ShowDialog();
                if (circulatingtimeentry.Result == DataEntryPanel.QueryResult.OK)
                {
                    Program.MainForm.SetProgressBarText("burning circulating time");
                    int tempcitime = int.Parse(circulatingtimeentry.DataEntered);
                    bool success = true;
                    // For example, 1500 minutes is written as "000005DC". A failed write leaves
                    // the in-memory value and uploadtoserver unchanged and shows the burn error.
                    if (Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeCirculatingTime].Location, tempcitime.ToString("X8")))
                    {
                        success = true;
                        Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeCirculatingTime].Data.asSignedLong = tempcitime;
                        uploadtoserver = true;
                    }
                    else
                        success = false;
                    if (success)
                    {
                        Program.MainForm.SetProgressBarText("circulating time set");
                        string tempcitimestr = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeCirculatingTime], 1);
                        buttondatacirculatingtime.Text = tempcitimestr;
                    }
                    else
                    {
                        Program.MainForm.SetProgressBarText("problem burning!");
                    }
                }
            }
        }

        
    }
}
