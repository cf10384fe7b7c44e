/*
 * Builds a two-page device status report as a PDF from the EEPROM values held by
 * Program.MainForm.myBus, and offers to save it or, separately, to export the data to CSV. The PDF
 * method draws both pages in step through two XGraphics objects: page one lists identity,
 * lifetime, job and logging values, and page two holds a captured image of temperaturechart plus a
 * table of time spent in each temperature band. The chart is switched to a white print style and
 * to TempType.Board only while it is captured, then restored. Both save paths share
 * saveFileDialog1 and the SaveDirectory setting. The CSV path passes the chosen file to
 * WriteDataToFile only through the csvfile field.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using System.IO;
using RenreTix;
using PulserServer;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Collections.Generic;
namespace RenroVik
{
    public partial class DataPanel : Form
    {
        /// <summary>
        /// Returns the document whether or not it is saved; when savedocument is true the user is
        /// asked for a file name and the PDF is written and opened. Any exception inside the main
        /// try shows a message and still returns the document, possibly only partly drawn.
        /// </summary>
        public PdfDocument DataPanelPrintPDF(bool savedocument)
        {
            PdfDocument doc = new PdfDocument();

            PdfPage page = doc.AddPage();
            // The temperature page is created up front so every shared element (logo, title, rule,
            // footer) can be drawn on both pages at the same coordinates.
            PdfPage pagetemp = doc.AddPage();

            int sideMargin = 75;
            int topMargin = 25;

            int columnLeft = sideMargin;
            int currentLine = topMargin;

            // The footer rule and text go here, 50 points above the bottom of page one; page two
            // uses the same value because both pages are created with the same default size.
            int bottomMargin = (int)(page.Height) - 50;

            XGraphics gfx = XGraphics.FromPdfPage(page);
            XGraphics gfxtemp = XGraphics.FromPdfPage(pagetemp);

            int lineheight = 17;

            XFont fonttitle = new XFont("Arial", 20, XFontStyle.Bold);
            XFont fontheader = new XFont("Arial", 14, XFontStyle.Bold);
            XFont fontdata = new XFont("Arial", 12, XFontStyle.Regular);
            XFont fontfooter = new XFont("Arial", 8, XFontStyle.Regular);

            // Taken once so the file name and the "Printed on" footer show the same instant.
            DateTime dt = DateTime.Now;
            // No colons in this pattern, so the result can be used inside a file name; the footer
            // uses the colon form below.
            string filenamedateformat = "yyyy-MM-dd HHmmss";
            string longdateformat = "yyyy-MM-dd HH:mm:ss";

            try
            {
                // A customer serial of "Default" means none was assigned, so the title names only
                // the factory serial; otherwise " // " and the customer serial are appended.
                if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
                {
                    doc.Info.Title = "Norvane " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " Status Report";
                }
                else
                {
                    doc.Info.Title = "Norvane " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " // "+Program.MainForm.myBus.GetCustomerSerialNum()+" Status Report"; 
                }
                
                XImage img = PdfImage.FromGdiPlusImage(Properties.Resources.logo);

                // Centres the 200-point-wide logo: its left edge sits 100 points left of the page
                // midline.
                gfx.DrawImage(img, (double)page.Width / 2 - 100, currentLine, 200, 75);
                gfxtemp.DrawImage(img, (double)page.Width / 2 - 100, currentLine, 200, 75);

                // Moves below the 75-point logo: 25 + 3 × 17 = 76 is where the title box starts.
                currentLine += lineheight * 3;

                if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
                {
                    // The title is centred in a 50-point-high box spanning the text width between
                    // the side margins; page two gets the same text with a different ending.
                    gfx.DrawString("Norvane " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " Status Report", fonttitle, XBrushes.Black, new XRect(columnLeft, currentLine, page.Width - 2 * sideMargin, 50), XStringFormats.Center);
                    gfxtemp.DrawString("Norvane " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " Board Temperature Report", fonttitle, XBrushes.Black, new XRect(columnLeft, currentLine, page.Width - 2 * sideMargin, 50), XStringFormats.Center);
                }
                else
                {
                    gfx.DrawString("Norvane " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " // "+Program.MainForm.myBus.GetCustomerSerialNum()+ " Status Report", fonttitle, XBrushes.Black, new XRect(columnLeft, currentLine, page.Width - 2 * sideMargin, 50), XStringFormats.Center);
                    gfxtemp.DrawString("Norvane " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " // " + Program.MainForm.myBus.GetCustomerSerialNum() + " Board Temperature Report", fonttitle, XBrushes.Black, new XRect(columnLeft, currentLine, page.Width - 2 * sideMargin, 50), XStringFormats.Center);

                }


                // With the title at 76, the rule falls at 76 + 34 = 110 and the first data row at
                // 127.
                currentLine += lineheight * 2;
                gfx.DrawLine(XPens.Black, sideMargin, currentLine, page.Width-sideMargin, currentLine);
                gfxtemp.DrawLine(XPens.Black, sideMargin, currentLine, page.Width -sideMargin, currentLine);
                currentLine += lineheight;
                columnLeft = sideMargin;
                // Every row follows one pattern: label at the left margin (x = 75), value at x =
                // 375, then the line moves down 17 points.
                gfx.DrawString("Serial Number", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;
                // The customer serial row is added only when one is set, which pushes every later
                // row on page one down by one line.
                if (Program.MainForm.myBus.GetCustomerSerialNum() != "Default") { 
                    columnLeft = sideMargin;
                    gfx.DrawString("Customer Serial Number", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                    columnLeft = 300 + sideMargin;
                    gfx.DrawString(Program.MainForm.myBus.GetCustomerSerialNum(), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                    currentLine += lineheight;
                }
                columnLeft = sideMargin;
                gfx.DrawString("Device Type", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;
                columnLeft = sideMargin;
                gfx.DrawString("Firmware", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;
                columnLeft = sideMargin;
                gfx.DrawString("Hardware", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HardwareRev], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;
                columnLeft = sideMargin;
                gfx.DrawString("Last Communicated", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DateCommunicated], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;
                columnLeft = sideMargin;
                gfx.DrawString("Date Built", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DateBuilt], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;
                // A second increment leaves a blank line between groups of rows.
                currentLine += lineheight;
                columnLeft = sideMargin;
                gfx.DrawString("Lifetime Powered On Time", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimePoweredOnTime], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;
                columnLeft = sideMargin;
                gfx.DrawString("Lifetime Circulating Time", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeCirculatingTime], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;
                currentLine += lineheight;
                columnLeft = sideMargin;
                gfx.DrawString("Job Erase Id", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EraseID], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;
                columnLeft = sideMargin;
                gfx.DrawString("Job Powered On Time", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobPoweredOnTime], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;
                columnLeft = sideMargin;
                gfx.DrawString("Job Circulating Time", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobCirculatingTime], 1), fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;

                currentLine += lineheight;
                currentLine += lineheight;

                columnLeft = sideMargin;
                gfx.DrawString("Memory Logging", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging],2)+" ", fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight;

                columnLeft = sideMargin;
                gfx.DrawString("Gamma Memory Logging", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.GammaLoggingEnabled],2) + " ", fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += lineheight+lineheight;

                // Shown only when the stored float is above zero. The line is not advanced
                // afterwards; the next thing drawn on page one is the footer at bottomMargin.
                if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature].Data.asfloat>0)
                {
                    columnLeft = sideMargin;
                    gfx.DrawString("Highest Temperature", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                    columnLeft = 300 + sideMargin;
                    gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature],2)+" ", fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                }

                // The chart is switched to the board group before it is captured below; the group
                // the user was viewing is restored at the call with currenttemptype.
                DrawBoardTemperatureGroup(TempType.Board);
                columnLeft = sideMargin;
                // Page two restarts near the top: 25 + 6 × 17 = 127, the same height as the first
                // data row on page one.
                currentLine = topMargin;
                currentLine += lineheight * 6;


                // The chart's look is saved so that the finally block below can put it back even
                // if capturing fails.
                Color savecolor = temperaturechart.BackColor;
                Color savecolor2 = temperaturechart.ChartAreas[0].BackColor;
                Color savecolor3 = temperaturechart.ForeColor;
                int borderwidth = temperaturechart.BorderlineWidth;
                DateTime now = DateTime.Now;
                columnLeft = sideMargin;
                temperaturechart.BackColor = Color.White;
                temperaturechart.ChartAreas[0].BackColor = Color.White;
                temperaturechart.ForeColor = Color.Black;
                temperaturechart.BorderlineWidth = 5;
                columnLeft = sideMargin;
                // The temporary file name uses the hhmmss pattern, a 12-hour clock, plus .bmp in
                // the system temp folder.
                string tempimage = Path.GetTempPath() + "temp" + now.ToString("hhmmss") + ".bmp";
                try
                {
                    temperaturechart.SaveImage(tempimage, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp);
                    // The image is disposed at the end of this block, before the finally block
                    // deletes the file.
                    using (XImage img2 = XImage.FromFile(tempimage))
                    {
                        // Drawn from the left margin across the page width minus both margins, 100
                        // points tall.
                        gfxtemp.DrawImage(img2, columnLeft, currentLine, pagetemp.Width - sideMargin*2, 100);
                    }
                }
                finally
                {
                    temperaturechart.BackColor = savecolor;
                    temperaturechart.ChartAreas[0].BackColor = savecolor2;
                    temperaturechart.ForeColor = savecolor3;
                    temperaturechart.BorderlineWidth = borderwidth;
                    File.Delete(tempimage);
                }
                // Leaves 150 points for the 100-point image plus a gap, then one more line.
                currentLine += 150 + lineheight;

                // The unit suffix for the band table is taken from the highest-temperature text:
                // its last two characters, e.g. "°C" when the text ends in that unit.
                string highest = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature],2);
                string tempend= highest.Substring(highest.Length - 2);


                //List the percentages of time in each temp
                List<float> temps = new List<float>();
                // Reads 16 band limits from consecutive keys starting at TemperatureSet0. A raw
                // value of UInt32.MaxValue is formatted with mode 5 instead of 1, and the unit is
                // stripped so float.Parse sees a bare number. A parse failure throws to the outer
                // catch, and the file is not saved.
                for(int i=0;i<16;i++)
                {
                    float tempvalue;
                    if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet0 + i].Data.asLong == UInt32.MaxValue)
                    {
                        tempvalue = float.Parse(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet0 + i], 5).Replace("°F", "").Replace("°C", "")); 
                    }
                    else
                    {
                        tempvalue = float.Parse(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet0 + i], 1).Replace("°F", "").Replace("°C", ""));
                    }
                    
                    temps.Add(tempvalue);
                }

                List<int> bins = new List<int>();
                List<int> timeintemps= new List<int>();
                for(int i=0;i<16;i++)
                { 
                     int minustime=0;
                    // A bin holding UInt32.MaxValue falls back to the key's Default value;
                    // otherwise its stored count is used as a signed number.
                    if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureBin0 + i].Data.asLong == UInt32.MaxValue)
                    {
                        bins.Add(Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureBin0 + i].Default.asSignedLong - minustime); 
                    }
                    else
                    {
                        bins.Add(Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureBin0 + i].Data.asSignedLong - minustime); 
                    }
                }

                int resolution = 10;
                // The same fallback to Default applies to the time step, so the initial 10 is
                // always overwritten.
                if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.EEPROMTime].Data.asLong == UInt32.MaxValue)
                {
                    resolution = Program.MainForm.myBus.Metatron_EEProm[EEPROM.EEPROMTime].Default.asSignedLong;
                }
                else
                {
                    resolution = Program.MainForm.myBus.Metatron_EEProm[EEPROM.EEPROMTime].Data.asSignedLong;
                }

                int num=0;
                foreach (float temp in temps)
                { 
                    // Time in a band is the bin count times the step, e.g. 12 counts with a step
                    // of 5 gives 60, which is printed as minutes.
                    int time =bins[num] * resolution;
                    timeintemps.Add(time);
                    num++;
                }


                columnLeft = sideMargin;
                // Prints 15 rows for adjacent pairs of limits: row i shows temps[i-1] < temp <
                // temps[i] with bin i-1's time, so limits 20.0 and 25.0 with "°C" give "20.0°C <
                // temp < 25.0°C". Columns sit at x = 75, 145, 215 and 375.
                for (int i=1;i<16; i++)
                {
                    string low = temps[i - 1].ToString("0.0") + tempend;
                    string high = temps[i].ToString("0.0") + tempend;
                    columnLeft = sideMargin;
                    gfxtemp.DrawString(low, fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                    columnLeft = 70 + sideMargin;
                    gfxtemp.DrawString("< temp <", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                    columnLeft = 140 + sideMargin;
                    gfxtemp.DrawString(high, fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                    columnLeft = 300 + sideMargin;
                    gfxtemp.DrawString(timeintemps[i - 1] + " minutes", fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                    currentLine += lineheight;
                }
                // Bin 15 has no upper limit and is printed as the open band above the last limit.
                columnLeft = sideMargin;
                gfxtemp.DrawString("temp > "+temps[15].ToString("0.0") + tempend, fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfxtemp.DrawString(timeintemps[15] + " minutes", fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += 2 * lineheight;

                columnLeft = sideMargin;
                gfxtemp.DrawString("Highest Temperature", fontheader, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                columnLeft = 300 + sideMargin;
                gfxtemp.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature],2)+" ", fontdata, XBrushes.Black, new XRect(columnLeft, currentLine, 100, 50), XStringFormats.TopLeft);
                currentLine += 2 * lineheight;

                // Puts the chart back to the temperature group the user was viewing before the
                // capture.
                DrawBoardTemperatureGroup(currenttemptype);
                columnLeft = sideMargin;
                // The footer goes on both pages at the fixed bottom position, whatever height the
                // content reached.
                currentLine = bottomMargin;
                gfx.DrawLine(XPens.Black, sideMargin, currentLine, page.Width - sideMargin, currentLine);
                gfxtemp.DrawLine(XPens.Black, sideMargin, currentLine, page.Width - sideMargin, currentLine);
                // ConnectTime and the print time use the colon date format; the text is centred
                // between the margins.
                gfx.DrawString("Tool connected on: " + Program.MainForm.ConnectTime.ToString(longdateformat) + "    Printed on: " + dt.ToString(longdateformat), fontfooter, XBrushes.Black, new XRect(columnLeft, currentLine, page.Width - 2 * sideMargin, 50), XStringFormats.Center);
                gfxtemp.DrawString("Tool connected on: " + Program.MainForm.ConnectTime.ToString(longdateformat) + "    Printed on: " + dt.ToString(longdateformat), fontfooter, XBrushes.Black, new XRect(columnLeft, currentLine, page.Width - 2 * sideMargin, 50), XStringFormats.Center);
                columnLeft = (int)page.Width / 2;
                
                // Save the document...
                if (savedocument)
                {
                    string filename = "";

                    try
                    {
                        // The default folder is a Norvane subfolder of the user's documents
                        // folder, created if needed; a remembered SaveDirectory overrides it.
                        // Errors here are ignored so the dialog still opens.
                        String subdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\Norvane\\";
                        if (!System.IO.Directory.Exists(subdir))
                        {
                            System.IO.Directory.CreateDirectory(subdir);
                        }

                        this.saveFileDialog1.InitialDirectory = subdir;
                        if (Properties.Settings.Default.SaveDirectory != "")
                        {
                            this.saveFileDialog1.InitialDirectory = Properties.Settings.Default.SaveDirectory;
                        }
                    }
                    catch (Exception)
                    {

                    }

                    // Suggested name: "Pulser", the serial in mode 2, and the colon-free timestamp
                    // taken at the start.
                    this.saveFileDialog1.FileName = "Pulser "+ Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum],2) +" " + dt.ToString(filenamedateformat)+".pdf";

                    if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        filename = this.saveFileDialog1.FileName;
                        // The chosen folder is remembered as the starting folder for the next PDF
                        // or CSV save.
                        Properties.Settings.Default.SaveDirectory = Path.GetDirectoryName(this.saveFileDialog1.FileName);
                        // A failure to save throws to the outer catch and shows the write-problem
                        // message. A failure to open a viewer is caught on its own, so it never
                        // reaches that message.
                        doc.Save(filename);
                        // ...and start a viewer. No viewer to start (Mono answers "Access denied") is no write problem.
                        try { Process.Start(filename); } catch { }
                        Program.MainForm.SetProgressBarText("PDF Saved To " + filename);
                    }
                }
            }
            catch
            {
                // Reached on any exception in building or saving the report, not only on file
                // writing.
                MessagePanel mp = new MessagePanel("Problem writing file.", "", "OK", "");
                mp.ShowDialog();
            }

            return doc;
        }

        /// <summary>
        /// Asks for a CSV file name and writes the data through WriteDataToFile; cancelling the
        /// dialog does nothing.
        /// </summary>
        public void DataPanelCSV()
        {
            // Builds yyyyMMdd by hand: D2 pads month and day, so March 5 becomes "0305". The time
            // part below is padded the same way to HHmmss.
            string filenamedateformat = System.DateTime.Now.Year.ToString();
            filenamedateformat += System.DateTime.Now.Month.ToString("D2");
            filenamedateformat += System.DateTime.Now.Day.ToString("D2");
            string filenametime = System.DateTime.Now.Hour.ToString("D2") + System.DateTime.Now.Minute.ToString("D2") + System.DateTime.Now.Second.ToString("D2");
            try
            {
                // Same folder choice as the PDF save: a Norvane folder under the user's documents,
                // overridden by SaveDirectory, with errors ignored.
                String subdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\Norvane\\";
                if (!System.IO.Directory.Exists(subdir))
                {
                    System.IO.Directory.CreateDirectory(subdir);
                }

                this.saveFileDialog1.InitialDirectory = subdir;
                if (Properties.Settings.Default.SaveDirectory != "")
                {
                    this.saveFileDialog1.InitialDirectory = Properties.Settings.Default.SaveDirectory;
                }
            }
            catch (Exception)
            {

            }

            this.saveFileDialog1.FileName = "norvane pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " " + filenamedateformat + " " + filenametime + ".csv";

            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // WriteDataToFile takes no argument, so the target path must be stored in csvfile
                // before the call; it is also the file opened afterwards.
                csvfile = this.saveFileDialog1.FileName;

                // A false result from WriteDataToFile shows the write-problem message instead of
                // opening the file.
                if (WriteDataToFile())
                {
                    // No viewer to start (Mono answers "Access denied") is no write problem.
                    try { Process.Start(csvfile); } catch { }
                    Program.MainForm.SetProgressBarText("File Saved To " + csvfile);
                }
                else
                {
                    MessagePanel mp = new MessagePanel("Problem writing file.","","OK","");
                    mp.ShowDialog();
                }
            }

        }
    }
}
