/*
 * Builds a three-page PDF statistics report for the connected pulser and can save it through a
 * file dialog. Identity strings come from the EEPROM image held by Program.MainForm.myBus, and
 * counters, extremes and histograms come from Stats. Each value is written as a label/value row
 * while a running y coordinate moves down the page. Page one holds identity and summary rows;
 * pages two and three each hold one vibration histogram table and a picture of the matching chart,
 * which is restyled for a white page, captured to a bitmap and then restored. printheader and
 * printfooter frame every page, and printheader's return value sets where the body begins.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Concurrent;

using System.Drawing.Drawing2D;
using Telerik.WinControls.UI;
using RenreTix;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using Telerik.WinControls.UI.Docking;

namespace RenroVik
{
    public partial class PowerCycleStatistics : RadForm
    {
        /// <summary>
        /// Returns the built document whether or not it was saved, and also after an exception was
        /// caught, in which case it holds whatever had been drawn before the failure. With
        /// savereport false no dialog appears and nothing is written to disk.
        /// </summary>
        public PdfSharp.Pdf.PdfDocument printstatisticsreport(bool savereport)
        {

            PdfSharp.Pdf.PdfDocument pdfreport = new PdfSharp.Pdf.PdfDocument();
            // The first page is created before anything is measured: footerstart, and the widths
            // of the centred titles and rules on the later pages, are all taken from this page.
            PdfSharp.Pdf.PdfPage Mypage = pdfreport.AddPage();

            // Layout is in PDF points. Every row puts its label at xstart (70) and its value 300
            // points further, at 370, so the two columns line up on all three pages.
            int xstart = 70;
            int ystart = 25;

            int xposition = xstart;
            int yposition = ystart;

            // Footer line sits 50 points above the bottom of the first page; it is computed once
            // and passed to printfooter for every page.
            int footerstart = (int)Mypage.Height - 50;

            XGraphics gfx = XGraphics.FromPdfPage(Mypage);
            XTextFormatter tf = new XTextFormatter(gfx);
            // Each row moves y down by 17 points; a blank gap between groups of rows is made by
            // adding the spacing twice.
            int linespacing = 17;

            XFont heading = new XFont("Arial", 20, XFontStyle.Bold);
            XFont headingsmall = new XFont("Arial", 14, XFontStyle.Bold);
            XFont plaintext = new XFont("Arial", 12, XFontStyle.Regular);
            XFont smalltext = new XFont("Arial", 8, XFontStyle.Regular);

            // The time is read once, so the footer of every page and the suggested file name show
            // the same moment even if rendering takes a while.
            DateTime mydt = DateTime.Now;
            // The file-name pattern leaves out colons, which Windows does not allow in file names:
            // a time of 14:05:09 becomes "140509" in the name but stays "14:05:09" with the footer
            // pattern below.
            string fileappend_tmm = "yyyy-MM-dd HHmmss";
            string footer_tmm = "yyyy-MM-dd HH:mm:ss";

            string stringprint = "";

            // Everything up to and including the save, chart capture too, runs under one catch, so
            // a failure while drawing produces the same message as a failure while writing the
            // file.
            try
            {
                // When GetCustomerSerialNum returns "Default" the title carries only the EEPROM
                // serial; any other value is appended after " // ". The title goes into the
                // document properties, not onto the page.
                if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
                {
                    pdfreport.Info.Title = "Norvale Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[(int)EEPROM.SerialNum], 2) + " Statistics Report";
                }
                else
                {
                    pdfreport.Info.Title = "Norvale Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[(int)EEPROM.SerialNum], 2) + " // " + Program.MainForm.myBus.GetCustomerSerialNum() + " Statistics Report";
                }

                // printheader draws onto this page and returns the y coordinate below what it
                // drew, which becomes the top of the first row.
                yposition = printheader(gfx, xposition, yposition, Mypage, linespacing, xstart, heading);

                xposition = xstart;

                gfx.DrawString("Serial Number", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                // The serial shown in this row is the EEPROM SerialNum field passed through
                // Bus.DataToString with 1, while the title and the suggested file name pass 2 for
                // the same field.
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[(int)EEPROM.SerialNum], 1), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                // This row is drawn only when a customer serial is set; without it every later row
                // on page one sits 17 points higher.
                if (Program.MainForm.myBus.GetCustomerSerialNum() != "Default")
                {
                    xposition = xstart;

                    gfx.DrawString("Customer Serial Number", headingsmall, XBrushes.Black,
                      new XRect(xposition, yposition, 100, 50),
                      XStringFormats.TopLeft);

                    xposition = 300 + xstart;

                    gfx.DrawString(Program.MainForm.myBus.GetCustomerSerialNum(), plaintext, XBrushes.Black,
                      new XRect(xposition, yposition, 100, 50),
                      XStringFormats.TopLeft);
                    yposition += linespacing;
                }

                xposition = xstart;

                gfx.DrawString("Device Type", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[(int)EEPROM.DeviceType], 1), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Manufacturer", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[(int)EEPROM.VendorId], 1), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                // Horizontal rule across the text margins, from x = 70 to the page width minus 70,
                // separating the identity rows from the statistics.
                gfx.DrawLine(XPens.Black, xstart, yposition, Mypage.Width - xstart, yposition);

                // One line spacing after the rule so the next row does not touch it.
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Powercycle", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                 XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(Convert.ToString(Stats.powercycle), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Start Time", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                // Invariant culture and a 12-hour clock with AM/PM keep this text independent of
                // the PC's regional settings; a start at 13:05 prints its time as "01:05:00 PM".
                stringprint = Convert.ToString(Stats.starttime.ToString("MM/dd/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));

                xposition = 300 + xstart;


                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("End Time", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                // End time is not read from the device: it is start time plus poweredontime taken
                // as minutes. A start at 10:00:00 AM with poweredontime 90 prints 11:30:00 AM, and
                // the date moves on when the sum passes midnight.
                stringprint = Convert.ToString(Stats.starttime.AddMinutes(Convert.ToDouble(Stats.poweredontime)).ToString("MM/dd/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));
                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                // Second advance leaves a blank line between the time rows and the duration rows.
                yposition += linespacing;

                uint uinttmp1 = 0;
                uint uinttmp2 = 0;
                uint uinttmp3 = 0;

                uinttmp1 = Stats.poweredontime;
                uinttmp2 = Stats.circulatingtime;
                uinttmp3 = Stats.numpulses;
                // totalenergyused is not a local but a member of the form, so this assignment
                // leaves the latest energy figure on the form after the report is built.
                totalenergyused = Stats.energyused;


                // Minutes are split into whole hours and leftover minutes, dividing in floating
                // point and flooring. For 125 minutes: 125 / 60.0 = 2.083 floors to 2 and 125 %
                // 60.0 = 5, giving "2 hrs 5 min".
                double uinthrs = Math.Floor(uinttmp1 / 60.0);
                double uintmin = Math.Floor((uinttmp1 % 60.0));

                xposition = xstart;

                gfx.DrawString("Powered On Time", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = uinthrs.ToString() + " hrs " + uintmin.ToString() + " min";

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;


                // The same two variables are reused for circulating time, so the powered-on text
                // has to be built before this point, as it is above.
                uinthrs = Math.Floor(uinttmp2 / 60.0);
                uintmin = Math.Floor((uinttmp2 % 60.0));

                xposition = xstart;

                gfx.DrawString("Circulating Time", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = uinthrs.ToString() + " hrs " + uintmin.ToString() + " min";

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;


                xposition = xstart;

                gfx.DrawString("Number of Pulses", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = uinttmp3.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Energy Used", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                // Energy is printed twice: the raw mA*sec figure, then the same amount in
                // ampere-hours, dividing by 1000 for mA to A and by 3600 for seconds to hours. For
                // 7,200,000 mA*sec that is 7,200,000 / 3,600,000 = 2, shown as "2.0000 A*h".
                stringprint = totalenergyused.ToString() + " mA*sec";
                // The conversion is done in float, which keeps about seven significant digits, so
                // very large totals are rounded in the A*h figure.
                float Ahours1 = (float)totalenergyused / (1000.0F * 3600.0F);
                stringprint = stringprint + " | " + Ahours1.ToString("F4");
                stringprint += " A*h";

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Starting Byte Address", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                // Start and end addresses are printed as plain numbers with no hex formatting.
                stringprint = Stats.startbyte.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Ending Byte Address", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = Stats.endbyte.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Num of Bytes", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                // Count is end minus start with nothing added: addresses 100 and 612 give 512.
                stringprint = (Stats.endbyte - Stats.startbyte).ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                float fltmp1 = 1000.0F;
                float fltmp2 = -1000.0F;
                float fltmp3 = 1000.0F;
                float fltmp4 = -1000.0F;

                float fltmp5 = -1000.0F;
                float fltmp6 = -1000.0F;

                fltmp1 = Stats.temperaturemin;
                fltmp2 = Stats.temperaturemax;
                fltmp3 = Stats.voltagemin;
                fltmp4 = Stats.voltagemax;
                fltmp5 = Stats.vibaxialmax;
                fltmp6 = Stats.viblateralmax;

                xposition = xstart;

                gfx.DrawString("Minimum Temperature", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                // With the "0.##" format, zero prints as "0" and values between -1 and 1 keep the
                // leading zero. For example, 0.5 prints as "0.5".
                // The vibration rows use "0.00", so they always show digits.
                stringprint = fltmp1.ToString("0.##");

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Maximum Temperature", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = fltmp2.ToString("0.##");

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Minimum Voltage", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = fltmp3.ToString("0.##");

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Maximum Voltage", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = fltmp4.ToString("0.##");

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Maximum Axial Vibration", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = fltmp5.ToString("0.00");

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Maximum Lateral Vibration", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = fltmp6.ToString("0.00");

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                yposition += linespacing;

                UInt32 vib10a = 0;
                UInt32 vib20a = 0;
                UInt32 vib10l = 0;
                UInt32 vib20l = 0;

                // The four shock counters are printed as plain integers; the thresholds appear
                // only in the label text.
                vib10a = Stats.ShockAxial10Gcounts;
                vib20a = Stats.ShockAxial20Gcounts;
                vib10l = Stats.ShockLateral10Gcounts;
                vib20l = Stats.ShockLateral20Gcounts;


                xposition = xstart;

                gfx.DrawString("Axial Shock Counts > 10g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = vib10a.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Axial Shock Counts > 20g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = vib20a.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Lateral Shock Counts > 10g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = vib10l.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Lateral Shock Counts > 20g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = vib20l.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                yposition += linespacing;

                float maxaxialpos = -1000.0F;
                float maxaxialneg = 1000.0F;
                float maxlateralpos = -1000.0F;
                float maxlateralneg = 1000.0F;

                // Peak values use float's default ToString, so unlike the temperature, voltage and
                // vibration rows above they get no fixed number of decimals. Each variable feeds
                // only its own row, so the order of these reads does not matter.
                maxaxialpos = Stats.PeakPositiveAxial;
                maxlateralpos = Stats.PeakPositiveLateral;
                maxaxialneg = Stats.PeakNegativeAxial;
                maxlateralneg = Stats.PeakNegativeLateral;

                xposition = xstart;

                gfx.DrawString("Biggest +ve Axial Shock", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = maxaxialpos.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Biggest -ve Axial Shock", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = maxaxialneg.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Biggest +ve Lateral Shock", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = maxlateralpos.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                xposition = xstart;

                gfx.DrawString("Biggest -ve Lateral Shock", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                stringprint = maxlateralneg.ToString();

                xposition = 300 + xstart;

                gfx.DrawString(stringprint, plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                // Page one ends here; the footer is drawn at the fixed footerstart line, not after
                // the last row.
                printfooter(gfx, xposition, footerstart, Mypage, linespacing, xstart, smalltext, mydt, footer_tmm);

                // Pages two and three follow the same pattern: add a page, bind a new XGraphics to
                // it, reset y to ystart, draw the header, then the content.
                PdfSharp.Pdf.PdfPage Mypage2 = pdfreport.AddPage();

                yposition = ystart;
                xposition = xstart;

                // An XGraphics draws only on the page it was created for, so gfx must be replaced;
                // drawing with the old one would land on page one.
                gfx = XGraphics.FromPdfPage(Mypage2);
                tf = new XTextFormatter(gfx);

                yposition = printheader(gfx, xposition, yposition, Mypage2, linespacing, xstart, heading);

                // The title is centred in a 50-point-tall box as wide as the text margins, so its
                // middle sits 25 points below yposition; the two advances that follow move the
                // rows below it.
                gfx.DrawString("Axial Vibration Histogram", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, Mypage.Width - 2 * xstart, 50),
                  XStringFormats.Center);

                yposition += linespacing;
                yposition += linespacing;

                // Short rule under the title: it starts at 70 + 150 = 220 and ends 220 points
                // before the right edge, so it is centred on the page.
                gfx.DrawLine(XPens.Black, xstart + 150, yposition, Mypage.Width - 220, yposition);

                yposition += linespacing;


                // Seven bins, indices 0 to 6, are printed with fixed range labels, the last one
                // for everything above 30 g. If VibAxial held fewer than seven entries the read
                // would throw and the outer catch would show its message.
                uint unitcount = Stats.VibAxial[0];
                xposition = xstart;

                gfx.DrawString("1 to 5 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibAxial[1];
                xposition = xstart;

                gfx.DrawString("5 to 10 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibAxial[2];
                xposition = xstart;

                gfx.DrawString("10 to 15 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibAxial[3];
                xposition = xstart;

                gfx.DrawString("15 to 20 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibAxial[4];
                xposition = xstart;

                gfx.DrawString("20 to 25 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibAxial[5];
                xposition = xstart;

                gfx.DrawString("25 to 30 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibAxial[6];
                xposition = xstart;

                gfx.DrawString(">30 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                // Extra gap between the table and the chart image drawn further down.
                yposition += linespacing;

                // Both charts are restyled for a white page before capture: white background and
                // border, no title, black axis text. DrawToBitmap renders the controls as they
                // look at that moment, so this must come first.
                VibAxialChart.ChartElement.BackColor = Color.White;
                VibAxialChart.ChartElement.BorderColor = Color.White;
                VibAxialChart.ShowTitle = false;
                VibLateralChart.ChartElement.BackColor = Color.White;
                VibLateralChart.ChartElement.BorderColor = Color.White;
                VibLateralChart.ShowTitle = false;

                // Axes[0] is taken as the categorical axis and Axes[1] as the linear one; if a
                // chart held other axis types the as-cast would give null, the next line would
                // throw, and the outer catch would report it.
                CategoricalAxis verticalAxisa = VibAxialChart.Axes[0] as CategoricalAxis;
                verticalAxisa.ForeColor = Color.Black;
                verticalAxisa.BorderColor = Color.Black;
                // All four side borders are set to white while BorderColor becomes black, for each
                // axis of both charts below.
                verticalAxisa.BorderLeftColor = Color.White;
                verticalAxisa.BorderBottomColor = Color.White;
                verticalAxisa.BorderRightColor = Color.White;
                verticalAxisa.BorderTopColor = Color.White;

                LinearAxis horizontalAxisa = VibAxialChart.Axes[1] as LinearAxis;
                horizontalAxisa.ForeColor = Color.Black;
                horizontalAxisa.BorderColor = Color.Black;
                horizontalAxisa.BorderLeftColor = Color.White;
                horizontalAxisa.BorderBottomColor = Color.White;
                horizontalAxisa.BorderRightColor = Color.White;
                horizontalAxisa.BorderTopColor = Color.White;

                CategoricalAxis verticalAxisl = VibLateralChart.Axes[0] as CategoricalAxis;
                verticalAxisl.ForeColor = Color.Black;
                verticalAxisl.BorderColor = Color.Black;
                verticalAxisl.BorderLeftColor = Color.White;
                verticalAxisl.BorderBottomColor = Color.White;
                verticalAxisl.BorderRightColor = Color.White;
                verticalAxisl.BorderTopColor = Color.White;

                LinearAxis horizontalAxisl = VibLateralChart.Axes[1] as LinearAxis;
                horizontalAxisl.ForeColor = Color.Black;
                horizontalAxisl.BorderColor = Color.Black;
                horizontalAxisl.BorderLeftColor = Color.White;
                horizontalAxisl.BorderBottomColor = Color.White;
                horizontalAxisl.BorderRightColor = Color.White;
                horizontalAxisl.BorderTopColor = Color.White;

                // Each bitmap has the control's current on-screen size in pixels, so the picture
                // in the PDF follows the size the charts have on the form.
                Bitmap bitmap = new System.Drawing.Bitmap(VibAxialChart.Width, VibAxialChart.Height);
                VibAxialChart.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));

                Bitmap bitmap2 = new System.Drawing.Bitmap(VibLateralChart.Width, VibLateralChart.Height);
                VibLateralChart.DrawToBitmap(bitmap2, new System.Drawing.Rectangle(0, 0, bitmap2.Width, bitmap2.Height));

                // Both images are converted now, while the white styling is in place; the lateral
                // one is held until page three.
                XImage ximage = PdfImage.FromGdiPlusImage(bitmap);
                XImage ximage2 = PdfImage.FromGdiPlusImage(bitmap2);

                // Restores the dark look for the screen: background and borders (37, 37, 38), axis
                // text (0, 122, 204), silver axis lines and the title shown again. These are
                // written as fixed values rather than copied from the charts before the change.
                VibAxialChart.ChartElement.BackColor = Color.FromArgb(37, 37, 38);
                VibAxialChart.ChartElement.BorderColor = Color.FromArgb(37, 37, 38);
                VibAxialChart.ShowTitle = true;
                VibLateralChart.ChartElement.BackColor = Color.FromArgb(37, 37, 38);
                VibLateralChart.ChartElement.BorderColor = Color.FromArgb(37, 37, 38);
                VibLateralChart.ShowTitle = true;

                verticalAxisa = VibAxialChart.Axes[0] as CategoricalAxis;
                verticalAxisa.ForeColor = Color.FromArgb(0, 122, 204);
                verticalAxisa.BorderColor = Color.Silver;
                verticalAxisa.BorderLeftColor = Color.FromArgb(37, 37, 38);
                verticalAxisa.BorderBottomColor = Color.FromArgb(37, 37, 38);
                verticalAxisa.BorderRightColor = Color.FromArgb(37, 37, 38);
                verticalAxisa.BorderTopColor = Color.FromArgb(37, 37, 38);

                horizontalAxisa = VibAxialChart.Axes[1] as LinearAxis;
                horizontalAxisa.ForeColor = Color.FromArgb(0, 122, 204);
                horizontalAxisa.BorderColor = Color.Silver;
                horizontalAxisa.BorderLeftColor = Color.FromArgb(37, 37, 38);
                horizontalAxisa.BorderBottomColor = Color.FromArgb(37, 37, 38);
                horizontalAxisa.BorderRightColor = Color.FromArgb(37, 37, 38);
                horizontalAxisa.BorderTopColor = Color.FromArgb(37, 37, 38);

                verticalAxisl = VibLateralChart.Axes[0] as CategoricalAxis;
                verticalAxisl.ForeColor = Color.FromArgb(0, 122, 204);
                verticalAxisl.BorderColor = Color.Silver;
                verticalAxisl.BorderLeftColor = Color.FromArgb(37, 37, 38);
                verticalAxisl.BorderBottomColor = Color.FromArgb(37, 37, 38);
                verticalAxisl.BorderRightColor = Color.FromArgb(37, 37, 38);
                verticalAxisl.BorderTopColor = Color.FromArgb(37, 37, 38);

                horizontalAxisl = VibLateralChart.Axes[1] as LinearAxis;
                horizontalAxisl.ForeColor = Color.FromArgb(0, 122, 204);
                horizontalAxisl.BorderColor = Color.Silver;
                horizontalAxisl.BorderLeftColor = Color.FromArgb(37, 37, 38);
                horizontalAxisl.BorderBottomColor = Color.FromArgb(37, 37, 38);
                horizontalAxisl.BorderRightColor = Color.FromArgb(37, 37, 38);
                horizontalAxisl.BorderTopColor = Color.FromArgb(37, 37, 38);

                // Chart image goes at x = 125 just below the table; its source bitmap is disposed
                // only after the image has been drawn.
                gfx.DrawImage(ximage, 125, yposition);
                bitmap.Dispose();

                // Page two ends with the same footer line and arguments used on page one.
                printfooter(gfx, xposition, footerstart, Mypage, linespacing, xstart, smalltext, mydt, footer_tmm);

                // Page three mirrors page two, using the VibLateral counts and the second image
                // captured earlier.
                PdfSharp.Pdf.PdfPage Mypage3 = pdfreport.AddPage();

                yposition = ystart;
                xposition = xstart;

                gfx = XGraphics.FromPdfPage(Mypage3);
                tf = new XTextFormatter(gfx);

                yposition = printheader(gfx, xposition, yposition, Mypage3, linespacing, xstart, heading);

                gfx.DrawString("Lateral Vibration Histogram", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, Mypage.Width - 2 * xstart, 50),
                  XStringFormats.Center);

                yposition += linespacing;
                yposition += linespacing;

                gfx.DrawLine(XPens.Black, xstart + 150, yposition, Mypage.Width - 220, yposition);

                // Space below the rule before the first bin row, as on page two.
                yposition += linespacing;

                // Same seven bins and labels as the axial table; VibLateral needs at least seven
                // entries too.
                unitcount = Stats.VibLateral[0];
                xposition = xstart;

                gfx.DrawString("1 to 5 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibLateral[1];
                xposition = xstart;

                gfx.DrawString("5 to 10 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibLateral[2];
                xposition = xstart;

                gfx.DrawString("10 to 15 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibLateral[3];
                xposition = xstart;

                gfx.DrawString("15 to 20 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibLateral[4];
                xposition = xstart;

                gfx.DrawString("20 to 25 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibLateral[5];
                xposition = xstart;

                gfx.DrawString("25 to 30 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                unitcount = Stats.VibLateral[6];
                xposition = xstart;

                gfx.DrawString(">30 g", headingsmall, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);

                xposition = 300 + xstart;

                gfx.DrawString(unitcount.ToString(), plaintext, XBrushes.Black,
                  new XRect(xposition, yposition, 100, 50),
                  XStringFormats.TopLeft);
                yposition += linespacing;

                yposition += linespacing;

                // bitmap2 has stayed alive since the capture and is disposed once its image is on
                // page three.
                gfx.DrawImage(ximage2, 125, yposition);
                bitmap2.Dispose();

                printfooter(gfx, xposition, footerstart, Mypage, linespacing, xstart, smalltext, mydt, footer_tmm);

                // All three pages are complete before saving, so the document returned is the same
                // whether or not it is saved.
                if (savereport)
                {
                    String fullFileName = "";

                    // Starting folder: PDFDirectory when set, otherwise the My Computer location.
                    // SaveDirectory, set below to the folder of the last saved report, then
                    // replaces either choice whenever it is non-empty.
                    if (RenroVik.Properties.Settings.Default.PDFDirectory != "")
                    {
                        saveFileDialog1.InitialDirectory = RenroVik.Properties.Settings.Default.PDFDirectory;
                    }
                    else
                    {
                        saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                    }

                    if (RenroVik.Properties.Settings.Default.SaveDirectory != "")
                    {
                        saveFileDialog1.InitialDirectory = RenroVik.Properties.Settings.Default.SaveDirectory;
                    }

                    // Suggested name is "Pulser Logs", the serial rendered with DataToString(...,
                    // 2), and mydt in the colon-free pattern, ending in ".pdf".
                    saveFileDialog1.FileName = "Pulser Logs " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[(int)EEPROM.SerialNum], 2) + " " + mydt.ToString(fileappend_tmm) + ".pdf";

                    // Cancelling the dialog writes nothing and shows no message; the built
                    // document is still returned.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        fullFileName = saveFileDialog1.FileName;

                        // The chosen folder is stored in the settings object, so the next dialog
                        // starts there through the override above.
                        RenroVik.Properties.Settings.Default.SaveDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);

                        // Save writes the whole document at once; an exception here, such as the
                        // target file being locked by another program, lands in the outer catch.
                        pdfreport.Save(fullFileName);

                        // The saved PDF is opened with whatever program the shell associates with
                        // .pdf.
                        // No viewer to start (Mono answers "Access denied") is no write problem.
                        try { System.Diagnostics.Process.Start(fullFileName); } catch { }
                    }
                }
            }
            catch
            {
                // One message covers any exception from the try block, drawing included; the
                // exception itself is not shown or logged here.
                MessagePanel mess = new MessagePanel("Problem writing file.", "", "OK", "");
                mess.ShowDialog();
            }

            // Returned on every path: saved, not saved, cancelled or after a caught exception.
            return pdfreport;
        }
    }
}
