/*
 * Exports what the connected tool has logged, from this form: the chart as a PNG, a one-page
 * landscape PDF report, or the event list as CSV for one power cycle or for all of them. Each
 * export button first collapses the choice buttons back to the single export button and then calls
 * a save routine. Each routine asks for a file name through a SaveFileDialog seeded with the tool
 * serial from Metatron_EEProm and the current time. It then deletes any existing file of that
 * name, writes the file, and mostly opens it through the shell. The routines read shared state
 * through Program.MainForm (myBus, myServer, ConnectTime) and the chart control myChartView, and
 * nearly every exception is swallowed without a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using RenreTix;


namespace RenroVik
{
    public partial class ReportsPanel : Form
    {
        /// <summary>
        /// Switches the panel back to showing only the export button before saving, so it returns
        /// to that state whether or not the user goes on to save.
        /// </summary>
        private void pdf_Click(object sender, EventArgs e)
        {
            export.Visible = true;
            pdf.Visible = false;
            png.Visible = false;
            allpccsv.Visible = false;
            thispccsv.Visible = false;
            cancel.Visible = false;
            savedataaspdf();
        }
        /// <summary>
        /// Lays out one landscape page top-down with a running y position: logo, centered title,
        /// rule, chart image, then a footer pinned near the bottom. It then saves the file and
        /// opens it. With topmargin 25 and line step p of 17, the logo sits at y 25, the title box
        /// at 76, the rule at 110 and the 175-high chart from 127 to 302.
        /// </summary>
        private void savedataaspdf()
        {
            try
            {
                SaveFileDialog myDialog = new SaveFileDialog();
                myDialog.Title = "select file name for export";
                myDialog.Filter = "PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
                myDialog.FilterIndex = 1;
                string timeform = "yyyy-MM-dd HHmmss";
                // The time format has no colons because Windows file names cannot contain them;
                // the serial is rendered with DataToString mode 1.
                myDialog.FileName = "NORVALE "+ Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " Graph Data " + DateTime.Now.ToString(timeform) + ".pdf";

                // Cancelling the dialog ends the method with nothing written.
                if (myDialog.ShowDialog() == DialogResult.OK)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        
                        PdfSharp.Pdf.PdfDocument doc = new PdfSharp.Pdf.PdfDocument();

                        PdfSharp.Pdf.PdfPage page = doc.AddPage();
                        page.Orientation = PdfSharp.PageOrientation.Landscape;
                        int leftmargin = 75;
                        int topmargin = 25;
                        int x = leftmargin;
                        int y = topmargin;
                        int ybottom = (int)page.Height - 50;

                        // Get an XGraphics object for drawing
                        PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page);

                        // Create a font
                        int p = 17;
                        PdfSharp.Drawing.XFont fonttitle = new PdfSharp.Drawing.XFont("Arial", 20, PdfSharp.Drawing.XFontStyle.Bold);
                        PdfSharp.Drawing.XFont fontheader = new PdfSharp.Drawing.XFont("Arial", 14, PdfSharp.Drawing.XFontStyle.Bold);
                        PdfSharp.Drawing.XFont fontbody = new PdfSharp.Drawing.XFont("Arial", 12, PdfSharp.Drawing.XFontStyle.Regular);
                        PdfSharp.Drawing.XFont fontbottom = new PdfSharp.Drawing.XFont("Arial", 8, PdfSharp.Drawing.XFontStyle.Regular);
                        DateTime tnow = DateTime.Now;
                        string datetime_format = "yyyy-MM-dd HH:mm:ss";
                        // When GetCustomerSerialNum returns "Default" the customer serial is left
                        // out; otherwise it is appended after " // ". The metadata title uses
                        // DataToString mode 2, while the drawn title uses mode 1.
                        if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
                        {
                            doc.Info.Title = "Norvale Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " Status Report";
                        }
                        else
                        {
                            doc.Info.Title = "Norvale Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " // " + Program.MainForm.myBus.GetCustomerSerialNum() + " Status Report";
                        }

                        PdfSharp.Drawing.XImage picture;
                        picture = PdfImage.FromGdiPlusImage(RenroVik.Properties.Resources.logo);
                        // The logo is 200 wide, so starting at half the page width minus 100
                        // centers it; it is drawn 75 high.
                        gfx.DrawImage(picture, (double)page.Width / 2 - 100, y, 200, 75);
                        // Advances by 51, less than the 75-point logo height, so the 50-high title
                        // box overlaps the lower part of the logo's area.
                        y += p*3;
                        if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
                        {
                            // The title is centered in a box spanning the width between the left
                            // and right margins, which is the page width minus 150.
                            gfx.DrawString("Norvale " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum],1) + " Status Report", fonttitle,
                                            PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(x, y, page.Width - 2 * leftmargin, 50),
                                            PdfSharp.Drawing.XStringFormats.Center);
                        }
                        else
                        {
                            gfx.DrawString("Norvale " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " // " + Program.MainForm.myBus.GetCustomerSerialNum()+ " Status Report", fonttitle,
                                            PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(x, y, page.Width - 2 * leftmargin, 50),
                                            PdfSharp.Drawing.XStringFormats.Center);
                        }
                        y += p * 2;
                        // Draws a rule under the title across the same margin-to-margin width.
                        gfx.DrawLine(PdfSharp.Drawing.XPens.Black, leftmargin, y, page.Width - leftmargin, y);

                        y += p;
                        DateTime tasstring = DateTime.Now;
                        // The chart is rendered to a temp PNG named by the 12-hour hour, minute
                        // and second. That same name is read back on the next line to get an
                        // XImage. tasstring is captured once so that both calls build an identical
                        // path.
                        myChartView.SaveImage(System.IO.Path.GetTempPath() + tasstring.ToString("hhmmss") + ".png", ChartImageFormat.Png); // Hack before saving to pdf
                        // Draw the picture 175 max for landscape
                        PdfSharp.Drawing.XImage pic2 = PdfSharp.Drawing.XImage.FromFile(System.IO.Path.GetTempPath() + tasstring.ToString("hhmmss") + ".png");
                        // The image is stretched to the full content width and a fixed 175 height,
                        // whatever the chart's own aspect ratio.
                        gfx.DrawImage(pic2, x, y, page.Width - leftmargin*2, 175);


                        x = leftmargin;
                        // The footer jumps to 50 points above the page bottom, independent of how
                        // far the content above reached.
                        y = ybottom;
                        gfx.DrawLine(PdfSharp.Drawing.XPens.Black, leftmargin, y, page.Width - leftmargin, y);
                        // tnow is taken when the page build starts, so the printed time is
                        // slightly earlier than the save.
                        gfx.DrawString("Tool connected on: " + Program.MainForm.ConnectTime.ToString(datetime_format) + "    Printed on: " + tnow.ToString(datetime_format), fontbottom,
                        PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(x, y, page.Width - 2 * leftmargin, 50),
                        PdfSharp.Drawing.XStringFormats.Center);

                        x = (int)(double)page.Width / 2;
                        gfx.Dispose();
                        pic2.Dispose();



                        // Save the document...
                        if (System.IO.File.Exists(myDialog.FileName))
                        {
                            // The existing file is removed before Save so that it is replaced
                            // rather than appended to or locked by a stale copy.
                            System.IO.File.Delete(myDialog.FileName);
                        }
                        String savedFIleName = myDialog.FileName;
                        try
                        {
                            // Opening the viewer and the progress bar message follow Save in the
                            // same try, so a failed save skips both and shows the error instead.
                            doc.Save(myDialog.FileName);
                            // ...and start a viewer.
                            try { System.Diagnostics.Process.Start(myDialog.FileName); } catch { }
                            Program.MainForm.SetProgressBarText("PDF Saved To " + savedFIleName);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        doc.Dispose();
                        System.IO.File.Delete(System.IO.Path.GetTempPath() + tasstring.ToString("hhmmss") + ".png");
                    }
                    catch
                    {
                    }
                    // The cursor is reset after the inner catches, but an exception thrown by the
                    // dialog itself goes to the outer catch and skips this.
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Collapses the export choices as the other handlers do, then exports the chart as PNG.
        /// </summary>
        private void png_Click(object sender, EventArgs e)
        {
            export.Visible = true;
            thispccsv.Visible = false;
            cancel.Visible = false;
            png.Visible = false;
            pdf.Visible = false;
            allpccsv.Visible = false;
            savedataaspng();
        }
        /// <summary>
        /// Writes the chart directly to the chosen file with SaveImage as PNG and opens it. Unlike
        /// the PDF path, no temp file is involved and no initial directory is set.
        /// </summary>
        private void savedataaspng()
        {
            try
            {
                SaveFileDialog myDialog = new SaveFileDialog();
                myDialog.Title = "select file name for export";
                myDialog.Filter = "PNG Files (*.png)|*.png|All Files (*.*)|*.*";
                string timeform = "yyyy-MM-dd HHmmss";
                myDialog.FileName = "NORVALE Log Data " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " " +  DateTime.Now.ToString(timeform) + ".png";
                 
                if (myDialog.ShowDialog() == DialogResult.OK)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        if (System.IO.File.Exists(myDialog.FileName))
                        {
                            System.IO.File.Delete(myDialog.FileName);
                        }
                        myChartView.SaveImage(myDialog.FileName, ChartImageFormat.Png);
                        System.Diagnostics.Process.Start(myDialog.FileName);
                    }
                    catch
                    {
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Collapses the export choices, then writes the CSV for the current power cycle.
        /// </summary>
        private void csv_Click(object sender, EventArgs e)
        {
            export.Visible = true;
            thispccsv.Visible = false;
            allpccsv.Visible = false;
            cancel.Visible = false;
            png.Visible = false;
            pdf.Visible = false;
            savedataascsv();
        }
        /// <summary>
        /// Writes the events in rtlcompletelist whose powercycle equals pc as CSV, one row per
        /// event in list order, with the five columns named in the header. Rows are gathered in a
        /// string and flushed to disk in chunks through AddText, so the string does not grow with
        /// the whole log. The file is not opened afterwards.
        /// </summary>
        private void savedataascsv()
        {
            try
            {
                SaveFileDialog myDialog = new SaveFileDialog();
                myDialog.Title = "select file name for export";
                myDialog.Filter = "CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
                string timeform = "yyyy-MM-dd HHmmss";
                try
                {
                    // The two server paths are joined by plain concatenation and the folder is
                    // created if it is missing. Any failure here just leaves the dialog's own
                    // starting folder.
                    string _path = Program.MainForm.myServer.defaultpath + Program.MainForm.myServer.companypath;
                    if (!System.IO.Directory.Exists(_path))
                    {
                        System.IO.Directory.CreateDirectory(_path);
                    }
                    myDialog.InitialDirectory = _path;
                }
                catch (Exception)
                {
                }
                // The default name carries the tool serial and a colon-free timestamp, as in the
                // other exports.
                myDialog.FileName = "NORVALE Log Data " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " " + DateTime.Now.ToString(timeform) + ".csv";
                if (myDialog.ShowDialog() == DialogResult.OK)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        if (System.IO.File.Exists(myDialog.FileName))
                        {
                            System.IO.File.Delete(myDialog.FileName);
                        }
                        using (System.IO.FileStream fs = System.IO.File.Create(myDialog.FileName))
                        {
                            string title = "";
                            title = "Index,Power cycle,Time stamp,Event type,Message\n";
                            // Only events of the power cycle held in pc are kept; the result is
                            // copied into a list before it is iterated.
                            List<RenreTix.Bus.RealTimeCompleteList> rtlcomplete = Program.MainForm.myBus.rtlcompletelist.Where(j => j.powercycle == pc).ToList();
                            for (int i = 0; i < rtlcomplete.Count(); i++)
                            {
                                title += rtlcomplete[i].index.ToString();
                                title += ",";
                                title += rtlcomplete[i].powercycle.ToString();
                                title += ",";
                                // Timestamps are written with a 24-hour clock, down to the second.
                                title += rtlcomplete[i].timestamp.ToString("yyyy-MM-dd HH:mm:ss");
                                title += ",";
                                title += rtlcomplete[i].type.ToString();
                                title += ",";
                                title += CsvField(rtlcomplete[i].message);
                                title += "\n";
                                // The first flush happens at i 0, then every 1000 rows. For 2500
                                // rows, the writes are: header plus row 0, then rows 1 to 1000,
                                // rows 1001 to 2000, and the final write holds rows 2001 to 2499.
                                if (i % 1000 == 0)
                                {
                                    AddText(fs, title);
                                    title = "";
                                }
                            }
                            // Writes whatever is left; with no matching events the file holds only
                            // the header line.
                            AddText(fs, title);
                        }

                    }
                    catch
                    {
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Collapses the export choices, then writes the CSV for every power cycle.
        /// </summary>
        private void allpccsv_Click(object sender, EventArgs e)
        {
            export.Visible = true;
            thispccsv.Visible = false;
            allpccsv.Visible = false;
            cancel.Visible = false;
            png.Visible = false;
            pdf.Visible = false;
            savealldataascsv();
        }
        /// <summary>
        /// Same CSV layout and chunked writing as savedataascsv, but over every event regardless of
        /// power cycle, and the file is opened once writing ends.
        /// </summary>
        private void savealldataascsv()
        {
            try
            {
                SaveFileDialog myDialog = new SaveFileDialog();
                myDialog.Title = "select file name for export";
                myDialog.Filter = "CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
                string timeform = "yyyy-MM-dd HHmmss";
                try
                {
                    string _path = Program.MainForm.myServer.defaultpath + Program.MainForm.myServer.companypath;
                    if (!System.IO.Directory.Exists(_path))
                    {
                        System.IO.Directory.CreateDirectory(_path);
                    }
                    myDialog.InitialDirectory = _path;
                }
                catch (Exception)
                {
                }
                myDialog.FileName = "NORVALE Log Data " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " " + DateTime.Now.ToString(timeform) + ".csv";
                if (myDialog.ShowDialog() == DialogResult.OK)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        if (System.IO.File.Exists(myDialog.FileName))
                        {
                            System.IO.File.Delete(myDialog.FileName);
                        }
                        using (System.IO.FileStream fs = System.IO.File.Create(myDialog.FileName))
                        {
                            string title = "";
                            title = "Index,Power cycle,Time stamp,Event type,Message\n";
                            // ToList takes a copy of the whole list, so the loop walks a fixed
                            // snapshot.
                            List<RenreTix.Bus.RealTimeCompleteList> rtlcomplete = Program.MainForm.myBus.rtlcompletelist.ToList();
                            for (int i = 0; i < rtlcomplete.Count(); i++)
                            {
                                title += rtlcomplete[i].index.ToString();
                                title += ",";
                                title += rtlcomplete[i].powercycle.ToString();
                                title += ",";
                                title += rtlcomplete[i].timestamp.ToString("yyyy-MM-dd HH:mm:ss");
                                title += ",";
                                title += rtlcomplete[i].type.ToString();
                                title += ",";
                                title += CsvField(rtlcomplete[i].message);
                                title += "\n";
                                if (i % 1000 == 0)
                                {
                                    AddText(fs, title);
                                    title = "";
                                }
                            }
                            AddText(fs, title);
                        }

                    }
                    catch
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Opens the CSV with its associated program. It is reached only when the write
                    // completed. Any exception it throws goes to the outer
                    // catch, which then skips the cursor reset.
                    System.Diagnostics.Process.Start(myDialog.FileName);
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Encodes the text as UTF-8 and appends it at the stream's current position. GetBytes
        /// never emits the byte order mark, so the file has none despite the true flag. Each call
        /// encodes one complete string, so no character is split across chunks.
        /// </summary>
        private static void AddText(System.IO.FileStream fs, string value)
        {
            byte[] info = new UTF8Encoding(true).GetBytes(value);
            fs.Write(info, 0, info.Length);
        }
        private static string CsvField(string value)
        {
            if (value == null) return "";
            if (value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0) return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
        /// <summary>
        /// Returns the panel to showing only the export button without exporting anything.
        /// </summary>
        private void cancel_Click(object sender, EventArgs e)
        {
            export.Visible = true;
            thispccsv.Visible = false;
            allpccsv.Visible = false;
            cancel.Visible = false;
            png.Visible = false;
            pdf.Visible = false;
        }
        private void done_Click(object sender, EventArgs e)
        {
            CleanClose();
        }
        private void ReportsPanel_Resize(object sender, EventArgs e)
        {
            Resizer();
        }

        private void myMouseEnter(object sender, EventArgs e)
        {
        }

        private void myMouseLeave(object sender, EventArgs e)
        {
        }

        private void ReportsPanel_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here, and only on an explicit
            // Dispose; the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
