/*
 * Builds a three-page PDF summary of the form's Stats array of per-power-cycle records, together
 * with device identity read from Program.MainForm.myBus, and can offer it for saving through
 * saveFileDialog1. Page one lists identity rows and then totals, extremes and shock counts folded
 * over every entry of Stats. Pages two and three each list seven summed vibration histogram bins
 * and carry a snapshot of VibAxialChart or VibLateralChart. Both charts are briefly restyled for
 * white paper, copied to bitmaps and restyled back before any chart image is placed. Every page
 * gets printheader first and printfooter last, and one timestamp is shared by all footers and the
 * suggested file name.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using RenreTix;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using System.IO;
using RenroVik.Properties;

namespace RenroVik
{
    public partial class AggregatePowerCycleStatistics : RadForm
    {
        /// <summary>
        /// Returns the built document in every case. When savereport is false no dialog appears.
        /// When any step throws, including reading Stats[0] on an empty array, the outer catch
        /// shows a message and the document is returned with whatever was drawn before the failure.
        /// Layout is a running cursor: offset_x switches between the label column at justify and
        /// the value column at 300 + justify, and offset_y moves down by lineinc after each row.
        /// </summary>
        public PdfDocument printaggregatestatisticsreport(Boolean savereport)
        {

            // The document starts with one page. Pages two and three are added later, and each
            // gets its own XGraphics.
            PdfDocument pdfDoc = new PdfDocument();
            PdfPage pdfPage = pdfDoc.AddPage();
            // Layout units are PDF points. justify is both the left margin and the label column,
            // so values land at 370 (300 + 70). top is where each page's cursor restarts.
            Int32 justify = 70;
            Int32 top = 25;
            Int32 offset_x = justify;
            Int32 offset_y = top;
            // Footer position is 50 points above the page's lower edge. The cast truncates the
            // height, so a height of 792.5 would give 792 - 50 = 742.
            Int32 bottom = (Int32)(double)pdfPage.Height - 50;
            // gfx draws only on the page it was created for. It is replaced each time a page is
            // added, so later drawing calls go to the new page.
            XGraphics gfx = XGraphics.FromPdfPage(pdfPage);
            XTextFormatter tf = new XTextFormatter(gfx);
            // Vertical step between rows. Blank gaps between sections are made by adding it twice.
            Int32 lineinc = 17;
            XFont fontLargeBold = new XFont("Arial", 20, XFontStyle.Bold);
            XFont fontMediumBold = new XFont("Arial", 14, XFontStyle.Bold);
            XFont fontMediumRegular = new XFont("Arial", 12, XFontStyle.Regular);
            XFont fontSmallRegular = new XFont("Arial", 8, XFontStyle.Regular);
            // Taken once, so the footers on all three pages and the suggested file name show the
            // same moment.
            DateTime timestamp = DateTime.Now;
            // The file-name format has no colons, since Windows does not allow them in file names.
            // The display format with colons is only drawn in the footers.
            String timestampformat = @"yyyy-MM-dd HHmmss";
            String timestampformatdisplay = "yyyy-MM-dd HH:mm:ss";
            // Scratch string reused for each value cell.
            String strtopass = "";

            try
            {
                // The literal "Default" is treated here as having no customer serial, so the title
                // carries only the device serial. The same test decides below whether a Customer
                // Serial Number row is drawn.
                if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
                {
                    // Info.Title is document metadata, so it shows in a viewer's document
                    // properties rather than on the page.
                    pdfDoc.Info.Title = "Contoso Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " Aggregate Statistics Report";
                }
                else
                {
                    // With a customer serial, the title joins both serials with " // ".
                    pdfDoc.Info.Title = "Contoso Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " // "
                       + Program.MainForm.myBus.GetCustomerSerialNum() + " Aggregate Statistics Report";
                }
                // printheader receives the cursor and returns the y position where content
                // continues. Every row below is placed relative to that value.
                offset_y = printheader(gfx, offset_x, offset_y, pdfPage, lineinc, justify, fontLargeBold);

                // Each row follows the same pattern: a bold label at justify, a regular value at
                // 300 + justify in a 100 x 50 box anchored top-left, then one lineinc down.
                offset_x = justify;
                gfx.DrawString("Serial Number", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_x = 300 + justify;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;
                // This row is optional. When it is skipped, every later row on the page sits one
                // lineinc higher.
                if (Program.MainForm.myBus.GetCustomerSerialNum() != "Default")
                {
                    offset_x = justify;
                    gfx.DrawString("Customer Serial Number", fontMediumBold, XBrushes.Black,
                        new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                    offset_x = 300 + justify;
                    gfx.DrawString( Program.MainForm.myBus.GetCustomerSerialNum(),  fontMediumRegular, XBrushes.Black,
                        new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                    offset_y += lineinc;
                }
                offset_x = justify;
                gfx.DrawString("Device Type", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_x = 300 + justify;
                // Device type and vendor id come from the same EEPROM array through DataToString
                // with a second argument of 1, like the serial row above.
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;
                offset_x = justify;
                gfx.DrawString("Manufacturer", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_x = 300 + justify;
                gfx.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.VendorId], 1), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                // Rule across the page between the identity rows and the statistics, inset by
                // justify on both sides.
                gfx.DrawLine(XPens.Black, justify, offset_y, pdfPage.Width - justify, offset_y);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Powercycles", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_x = 300 + justify;
                // The range is read from the first and last entries, so it relies on Stats being
                // ordered by powercycle. An empty Stats throws here and falls to the outer catch.
                gfx.DrawString(Stats[0].powercycle.ToString() + " to " + Stats[Stats.Length -1].powercycle.ToString(), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("# Powercycles", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_x = 300 + justify;
                // This counts entries, not the span of the range above. Entries with powercycle 5,
                // 6 and 9 show "5 to 9" in the row above but 3 here.
                gfx.DrawString(Stats.Length.ToString(), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Start Time", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                ///////////////////////////////////시작 시간을 뽑아낸다.
                strtopass = Convert.ToString(Stats[0].starttime.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture));
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("End Time", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                // ////////////////////////////////////////마지막 Stats.length -1에다가 구한 시작시간에  powered on time을 추가하여 종료시간을 만든다.
                strtopass = Convert.ToString(Stats[Stats.Length - 1].starttime.AddMinutes(Stats[Stats.Length - 1].poweredontime).ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture));
                // Example: a last entry starting at 10:00 with poweredontime 90 yields 11:30. The
                // end time uses the same invariant 12-hour format with AM/PM as the start time.
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;
                offset_y += lineinc;
       ///////////////////////////////////////포론 힘온타임과 서큘레이티드 타임을 스탯에 저장된 정보(분단위)를 합쳐서 파워온시간 즉 몇시간 몇분을 구한다.
                UInt32 totalpoweredontime = 0;
                // These totals are UInt32 and are summed over every entry. The time totals are in
                // minutes, as the hour and minute split below shows.
                UInt32 totalcirculatingtime = 0;
                UInt32 numberpulses = 0;
                // totalenergyused is not declared in this method. It is reset here and accumulated
                // on the class, so the latest report's total remains available after the method
                // returns.
                totalenergyused = 0;
                double h;
                double m;

                // One pass gathers all four sums.
                for (int i = 0; i < Stats.Length; i++)
                {
                    totalpoweredontime += Stats[i].poweredontime;
                    totalcirculatingtime += Stats[i].circulatingtime;
                    numberpulses += Stats[i].numpulses;
                    totalenergyused += Stats[i].energyused;

                }

                //////////////////////////////////파워온타임을 표시한다. -<시간, 분단위>
                h = Math.Floor(totalpoweredontime / 60.0);
                // Example: 135 minutes gives 135 / 60.0 = 2.25, floored to 2, and 135 % 60.0 = 15,
                // printed as "2 hrs 15 min". Dividing by 60.0 makes this floating-point division,
                // so it is Floor that drops the fraction.
                m = Math.Floor(totalpoweredontime % 60.0);
                offset_x = justify;
                gfx.DrawString("Powered On Time", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                // h and m hold whole values after Floor, so ToString prints them without decimals.
                strtopass = h.ToString() + " hrs " + m.ToString() + " min";
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;
                //////////////////////////////////순환타임을 표시한다. <시간, 분단위>
                h = Math.Floor(totalcirculatingtime / 60.0);
                // Same split as the powered-on time. For example, 59 minutes prints as "0 hrs 59
                // min".
                m = Math.Floor(totalcirculatingtime % 60.0);
                offset_x = justify;
                gfx.DrawString("Circulating Time", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = h.ToString() + " hrs " + m.ToString() + " min";
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;
                /////////////////////////////////펄스수를 표시한다.
                offset_x = justify;
                gfx.DrawString("Number of Pulses", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = numberpulses.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;
                /////////////////////////////////사용한 에너지와 Ah를 표시한다.
                offset_x = justify;
                gfx.DrawString("Energy Used", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                // The raw total is printed first, then the A*h conversion after a " | " separator.
                strtopass = totalenergyused.ToString() + " mA*sec";
                // mA*sec to A*h divides by 1000 (mA to A) and by 3600 (seconds to hours). Example:
                // 7,200,000 mA*sec gives 2 A*h, printed by F4 as "2.0000" with the current
                // culture's decimal separator.
                float Ah = totalenergyused / 3600000.0f;
                strtopass += " | " + Ah.ToString("F4");
                strtopass += " A*h";
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                // Blank gap before the memory-address block.
                offset_y += lineinc;
                ///////////////////////////////////스타트 바이트 주소와 엔드 바이트 주소를 표시한다.
                offset_x = justify;
                gfx.DrawString("Starting Byte Address", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                // The start address comes from the first entry and the end address from the last,
                // again relying on entry order.
                strtopass =  Stats[0].startbyte.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Ending Byte Address", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                // This pair brackets the whole stored range only when entries are in address
                // order.
                strtopass = Stats[Stats.Length - 1].endbyte.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Num of Bytes", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                // Span between the outer addresses. For example, startbyte 1024 and endbyte 4096
                // give 3072.
                strtopass = (Stats[Stats.Length - 1].endbyte - Stats[0].startbyte).ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                // The extremes start from seeds of plus or minus 1000. The first entry's value
                // replaces each seed unless that value is itself at or beyond the bound, in which
                // case the seed is printed.
                float mintemp = 1000.0f;
                float maxtemp = -1000.0f;
                float minvoltage = 1000.0f;
                float maxvoltage = -1000.0f;
                // Vibration has only maxima here. No minimum is tracked.
                float maxvibaxial = -1000.0f;
                float maxviblateral = -1000.0f;
                 // One pass updates all six extremes independently, so the minimum and maximum of
                 // one quantity may come from different entries.
                 for ( Int32 i = 0; i < Stats.Length; i++)
                {
                    if (Stats[i].temperaturemin < mintemp)
                    {
                        mintemp = Stats[i].temperaturemin;
                    }
                    if (Stats[i].temperaturemax > maxtemp)
                    {
                        maxtemp = Stats[i].temperaturemax;
                    }
                    if (Stats[i].voltagemin < minvoltage)
                    {
                        minvoltage = Stats[i].voltagemin;
                    }
                    if (Stats[i].voltagemax > maxvoltage)
                    {
                        maxvoltage = Stats[i].voltagemax;
                    }
                    if(Stats[i].vibaxialmax > maxvibaxial)
                    {
                        maxvibaxial = Stats[i].vibaxialmax;
                    }
                    if(Stats[i].viblateralmax > maxviblateral)
                    {
                        maxviblateral = Stats[i].viblateralmax;
                    }
                }


                // The six extremes are printed one row each, in the order they were gathered.
                offset_x = justify;
                gfx.DrawString("Minimum Temperature", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                // The "0.##" format keeps at least one digit before the point, so 0 prints as "0" and 0.5
                // prints as "0.5".
                strtopass = mintemp.ToString("0.##");
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Maximum Temperature", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = maxtemp.ToString("0.##");
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Minimum Voltage", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = minvoltage.ToString("0.##");
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Maximum Voltage", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = maxvoltage.ToString("0.##");
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Maximum Axial Vibration", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                // "0.00" always prints two decimals, unlike the "0.##" rows above. For example,
                // 3.5 prints as "3.50".
                strtopass = maxvibaxial.ToString("0.00");
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Maximum Lateral Vibration", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = maxviblateral.ToString("0.00");
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                // Blank gap before the shock-count block.
                offset_y += lineinc;

                // Shock counters are summed across all entries into UInt32, like the other totals.
                UInt32 ShockAxial10g = 0;
                UInt32 ShockAxial20g = 0;
                UInt32 ShockLateral10g = 0;
                UInt32 ShockLateral20g = 0;


                for (int i = 0; i < Stats.Length; i++)
                {
                    ShockAxial10g += Stats[i].ShockAxial10Gcounts;
                    ShockAxial20g += Stats[i].ShockAxial20Gcounts;
                    ShockLateral10g += Stats[i].ShockLateral10Gcounts;
                    ShockLateral20g +=  Stats[i].ShockLateral20Gcounts;

                }
                // Four shock rows follow: axial then lateral, each with its 10g and 20g total.
                offset_x = justify;
                gfx.DrawString("Axial Shock Counts > 10g", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = ShockAxial10g.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Axial Shock Counts > 20g", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = ShockAxial20g.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Lateral Shock Counts > 10g", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = ShockLateral10g.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Lateral Shock Counts > 20g", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = ShockLateral20g.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_y += lineinc;


                // The peak seeds use the same plus or minus 1000 bounds as the temperature and
                // voltage extremes. Negative peaks are minima, so the most negative value wins.
                float maxaxialpos = -1000.0f;
                float minaxialneg = 1000.0f;
                float maxlateralpos = -1000.0f;
                float minlateralneg = 1000.0f;

                // Positive peaks keep the largest value seen and negative peaks the smallest. For
                // example, entries with PeakNegativeAxial -12 and -30 give -30.
                for (int i = 0; i < Stats.Length; i++)
                {
                    if (Stats[i].PeakPositiveAxial > maxaxialpos)
                    {
                        maxaxialpos = Stats[i].PeakPositiveAxial;
                    }
                    if (Stats[i].PeakPositiveLateral > maxlateralpos)
                    {
                        maxlateralpos = Stats[i].PeakPositiveLateral;
                    }
                    if (Stats[i].PeakNegativeAxial < minaxialneg)
                    {
                        minaxialneg = Stats[i].PeakNegativeAxial;
                    }
                    if (Stats[i].PeakNegativeLateral < minlateralneg)
                    {
                        minlateralneg = Stats[i].PeakNegativeLateral;
                    }

                }
                offset_x = justify;
                gfx.DrawString("Biggest +ve Axial Shock", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                // Peaks use plain ToString, so unlike the other float rows their decimals follow
                // default float formatting and the current culture.
                strtopass = maxaxialpos.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Biggest -ve Axial Shock", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = minaxialneg.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Biggest +ve Lateral Shock", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = maxlateralpos.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                offset_x = justify;
                gfx.DrawString("Biggest -ve Lateral Shock", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = minlateralneg.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(strtopass, fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                // Closes page one. offset_x is passed as the value column it was last set to, and
                // the footer is placed at bottom rather than at the cursor.
                printfooter(gfx, offset_x, bottom, pdfPage, lineinc, justify, fontSmallRegular, timestamp, timestampformatdisplay);
                // Declared before the regions so the chart snapshots taken during page two are
                // still in scope for page three.
                System.Drawing.Bitmap bmobardisplay;
                XImage xImageobardisplay;
                PdfPage newPage;
                 #region  VIB AXIAL HISTOGRAMS TABLE, PAGE 2
                // Page two: the cursor is reset to top, a new XGraphics is made for the new page,
                // and the header is drawn again.
                newPage = pdfDoc.AddPage();
                offset_y = top;
                offset_x = justify;
                // The page-one gfx is not used after this. All drawing now goes to newPage.
                gfx = XGraphics.FromPdfPage(newPage);
                tf = new XTextFormatter(gfx);
                // Same header call as on page one, returning where the page content begins.
                offset_y = printheader(gfx, offset_x, offset_y, newPage, lineinc, justify, fontLargeBold);

                // Centered both ways in a box spanning the width between the two margins. With a
                // 50-point box height, the text's middle sits 25 points below offset_y.
                gfx.DrawString("Axial Vibration Histogram", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, pdfPage.Width - 2 * justify, 50), XStringFormats.Center);
                offset_y += lineinc;

                offset_y += lineinc;

                // A shorter rule under the title. It starts 150 points right of the margin and
                // ends 220 points before the right edge.
                gfx.DrawLine(XPens.Black, justify + 150, offset_y, pdfPage.Width - 220, offset_y);
                offset_y += lineinc;

            // Each bin index of VibAxial is summed over every entry and printed next to its range
            // label, from index 0 for "1 to 5 g" up to index 6 for ">30 g". The same counter is
            // reset to 0 before each bin's loop.
            UInt32 axialhistocounts = 0;
            for (Int32 i = 0; i < Stats.Length; i++)
            {
                axialhistocounts += Stats[i].VibAxial[0];
            }
            offset_x = justify;
            // Labels are fixed text. The counts come only from the bin indexes.
            gfx.DrawString("1 to 5 g", fontMediumBold, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            strtopass = minlateralneg.ToString();
            offset_x = 300 + justify;
            // The count is printed straight from the running sum, in the value column at 300 +
            // justify.
            gfx.DrawString(axialhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            offset_y += lineinc;

            axialhistocounts = 0;
            for (Int32 i = 0; i < Stats.Length; i++)
            {
                axialhistocounts += Stats[i].VibAxial[1];
            }
            offset_x = justify;
            gfx.DrawString("5 to 10 g", fontMediumBold, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            strtopass = minlateralneg.ToString();
            offset_x = 300 + justify;
            gfx.DrawString(axialhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            offset_y += lineinc;

            axialhistocounts = 0;
            for (Int32 i = 0; i < Stats.Length; i++)
            {
                axialhistocounts += Stats[i].VibAxial[2];
            }
            offset_x = justify;
            gfx.DrawString("10 to 15 g", fontMediumBold, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            strtopass = minlateralneg.ToString();
            offset_x = 300 + justify;
            gfx.DrawString(axialhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            offset_y += lineinc;

            axialhistocounts = 0;
            for (Int32 i = 0; i < Stats.Length; i++)
            {
                axialhistocounts += Stats[i].VibAxial[3];
            }
            offset_x = justify;
            gfx.DrawString("15 to 20 g", fontMediumBold, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            strtopass = minlateralneg.ToString();
            offset_x = 300 + justify;
            gfx.DrawString(axialhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            offset_y += lineinc;

            axialhistocounts = 0;
            for (Int32 i = 0; i < Stats.Length; i++)
            {
                axialhistocounts += Stats[i].VibAxial[4];
            }
            offset_x = justify;
            gfx.DrawString("20 to 25 g", fontMediumBold, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            strtopass = minlateralneg.ToString();
            offset_x = 300 + justify;
            gfx.DrawString(axialhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            offset_y += lineinc;

            axialhistocounts = 0;
            for (Int32 i = 0; i < Stats.Length; i++)
            {
                axialhistocounts += Stats[i].VibAxial[5];
            }
            offset_x = justify;
            gfx.DrawString("25 to 30 g", fontMediumBold, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            strtopass = minlateralneg.ToString();
            offset_x = 300 + justify;
            gfx.DrawString(axialhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            offset_y += lineinc;

            axialhistocounts = 0;
            // The last bin, index 6, is open-ended.
            for (Int32 i = 0; i < Stats.Length; i++)
            {
                axialhistocounts += Stats[i].VibAxial[6];
            }
            offset_x = justify;
            gfx.DrawString(">30 g", fontMediumBold, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            strtopass = minlateralneg.ToString();
            offset_x = 300 + justify;
            gfx.DrawString(axialhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
            offset_y += lineinc;
            // Extra gap so the chart image starts below the table.
            offset_y += lineinc;

                #endregion

                #region  VIB AXIAL AND LATERAL HISTOGRAMS DISPLAY, PAGE 2 

                // Charts are restyled for print before the snapshot: white background and border,
                // titles hidden, black axis text and border color, and white for each individual
                // axis edge.
                VibAxialChart.ChartElement.BackColor = System.Drawing.Color.White;
                VibAxialChart.ChartElement.BorderColor = System.Drawing.Color.White;
                VibAxialChart.ShowTitle = false;

                VibLateralChart.ChartElement.BackColor = System.Drawing.Color.White;
                VibLateralChart.ChartElement.BorderColor = System.Drawing.Color.White;
                VibLateralChart.ShowTitle = false;

                // Axes are fetched by position: 0 as the categorical x axis and 1 as the linear y
                // axis. If a chart's axis is of another type, the as cast gives null and the next
                // line throws into the outer catch.
                CategoricalAxis axisxaxial_temp = VibAxialChart.Axes[0] as CategoricalAxis;
                axisxaxial_temp.ForeColor = System.Drawing.Color.Black;
                axisxaxial_temp.BorderColor = System.Drawing.Color.Black;
                axisxaxial_temp.BorderLeftColor = System.Drawing.Color.White;
                axisxaxial_temp.BorderBottomColor = System.Drawing.Color.White;
                axisxaxial_temp.BorderRightColor = System.Drawing.Color.White;
                axisxaxial_temp.BorderTopColor = System.Drawing.Color.White;

                LinearAxis axisyaxial_temp = VibAxialChart.Axes[1] as LinearAxis;
                axisyaxial_temp.ForeColor = System.Drawing.Color.Black;
                axisyaxial_temp.BorderColor = System.Drawing.Color.Black;
                axisyaxial_temp.BorderLeftColor = System.Drawing.Color.White;
                axisyaxial_temp.BorderBottomColor = System.Drawing.Color.White;
                axisyaxial_temp.BorderRightColor = System.Drawing.Color.White;
                axisyaxial_temp.BorderTopColor = System.Drawing.Color.White;

                CategoricalAxis axisxlateral_temp = VibLateralChart.Axes[0] as CategoricalAxis;
                axisxlateral_temp.ForeColor = System.Drawing.Color.Black;
                axisxlateral_temp.BorderColor = System.Drawing.Color.Black;
                axisxlateral_temp.BorderLeftColor = System.Drawing.Color.White;
                axisxlateral_temp.BorderBottomColor = System.Drawing.Color.White;
                axisxlateral_temp.BorderRightColor = System.Drawing.Color.White;
                axisxlateral_temp.BorderTopColor = System.Drawing.Color.White;

                LinearAxis axisylateral_temp = VibLateralChart.Axes[1] as LinearAxis;
                axisylateral_temp.ForeColor = System.Drawing.Color.Black;
                axisylateral_temp.BorderColor = System.Drawing.Color.Black;
                axisylateral_temp.BorderLeftColor = System.Drawing.Color.White;
                axisylateral_temp.BorderBottomColor = System.Drawing.Color.White;
                axisylateral_temp.BorderRightColor = System.Drawing.Color.White;
                axisylateral_temp.BorderTopColor = System.Drawing.Color.White;

                // The snapshot is taken at the control's current pixel size. DrawToBitmap renders
                // the chart as currently styled, so this must come after the print styling above
                // and before it is undone below.
                bmobardisplay = new System.Drawing.Bitmap(VibAxialChart.Width, VibAxialChart.Height);
                VibAxialChart.DrawToBitmap(bmobardisplay, new System.Drawing.Rectangle(0, 0, bmobardisplay.Width, bmobardisplay.Height));
                // The lateral chart is captured now, next to the axial one, even though it is only
                // placed on page three, because both charts are restyled right after this.
                System.Drawing.Bitmap bmobardisplay_lateral = new System.Drawing.Bitmap(VibLateralChart.Width, VibLateralChart.Height);
                VibLateralChart.DrawToBitmap(bmobardisplay_lateral, new System.Drawing.Rectangle(0, 0, bmobardisplay_lateral.Width, bmobardisplay_lateral.Height));
                // The GDI+ bitmaps become XImage objects so PdfSharp can place them on pages two
                // and three.
                xImageobardisplay = PdfImage.FromGdiPlusImage(bmobardisplay);
                XImage xImageobardisplay_lateral = PdfImage.FromGdiPlusImage(bmobardisplay_lateral);

                // Sets the charts to the colors below and turns titles back on, so the displayed
                // charts on the form do not keep the print styling.
                VibAxialChart.ChartElement.BackColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                VibAxialChart.ChartElement.BorderColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                VibAxialChart.ShowTitle = true;

                VibLateralChart.ChartElement.BackColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                VibLateralChart.ChartElement.BorderColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                VibLateralChart.ShowTitle = true;
                // A second set of variables fetches the same axes as above. Each axis gets the
                // foreground, silver border and edge colors given here.
                CategoricalAxis axisxaxial2_temp = VibAxialChart.Axes[0] as CategoricalAxis;
                axisxaxial2_temp.ForeColor = System.Drawing.Color.FromArgb((byte)0, (byte)122, (byte)204);
                axisxaxial2_temp.BorderColor = System.Drawing.Color.Silver;
                axisxaxial2_temp.BorderLeftColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisxaxial2_temp.BorderBottomColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisxaxial2_temp.BorderRightColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisxaxial2_temp.BorderTopColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                LinearAxis axisyaxial2_temp = VibAxialChart.Axes[1] as LinearAxis;
                axisyaxial2_temp.ForeColor = System.Drawing.Color.FromArgb((byte)0, (byte)122, (byte)204);
                axisyaxial2_temp.BorderColor = System.Drawing.Color.Silver;
                axisyaxial2_temp.BorderLeftColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisyaxial2_temp.BorderBottomColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisyaxial2_temp.BorderRightColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisyaxial2_temp.BorderTopColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);

                CategoricalAxis axisxlateral2_temp = VibLateralChart.Axes[0] as CategoricalAxis;
                axisxlateral2_temp.ForeColor = System.Drawing.Color.FromArgb((byte)0, (byte)122, (byte)204);
                axisxlateral2_temp.BorderColor = System.Drawing.Color.Silver;
                axisxlateral2_temp.BorderLeftColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisxlateral2_temp.BorderBottomColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisxlateral2_temp.BorderRightColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisxlateral2_temp.BorderTopColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                LinearAxis axisylateral2_temp = VibLateralChart.Axes[1] as LinearAxis;
                axisylateral2_temp.ForeColor = System.Drawing.Color.FromArgb((byte)0, (byte)122, (byte)204);
                axisylateral2_temp.BorderColor = System.Drawing.Color.Silver;
                axisylateral2_temp.BorderLeftColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisylateral2_temp.BorderBottomColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisylateral2_temp.BorderRightColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);
                axisylateral2_temp.BorderTopColor = System.Drawing.Color.FromArgb((byte)37, (byte)37, (byte)38);

                // The axial chart is drawn at x = 125, directly below the table. No size is given,
                // so the image's own dimensions decide how far down the page it reaches.
                gfx.DrawImage(xImageobardisplay, 125, offset_y);

                // Footer for page two, at the same bottom position as page one.
                printfooter(gfx, offset_x, bottom, newPage, lineinc, justify, fontSmallRegular, timestamp, timestampformatdisplay);

                #endregion


                #region  VIB LATERAL HISTOGRAMS TABLE, PAGE 3
                // Page three repeats page two's layout for the lateral axis: reset cursor, new
                // graphics, header, centered title and short rule.
                newPage = pdfDoc.AddPage();
                offset_y = top;
                offset_x = justify;
                // The page-two graphics object is replaced here, so nothing more is drawn on page
                // two after this.
                gfx = XGraphics.FromPdfPage(newPage);
                tf = new XTextFormatter(gfx);
                offset_y = printheader(gfx, offset_x, offset_y, newPage, lineinc, justify, fontLargeBold);

                gfx.DrawString("Lateral Vibration Histogram", fontMediumBold, XBrushes.Black,
                   new XRect(offset_x, offset_y, pdfPage.Width - 2 * justify, 50), XStringFormats.Center);
                offset_y += lineinc;

                offset_y += lineinc;

                gfx.DrawLine(XPens.Black, justify + 150, offset_y, pdfPage.Width - 220, offset_y);
                offset_y += lineinc;

                // Same per-bin summing, over VibLateral, with the same seven indexes and labels.
                UInt32 lateralhistocounts = 0;
                for (Int32 i = 0; i < Stats.Length; i++)
                {
                    lateralhistocounts += Stats[i].VibLateral[0];
                }
                offset_x = justify;
                gfx.DrawString("1 to 5 g", fontMediumBold, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = minlateralneg.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(lateralhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                lateralhistocounts = 0;
                for (Int32 i = 0; i < Stats.Length; i++)
                {
                    lateralhistocounts += Stats[i].VibLateral[1];
                }
                offset_x = justify;
                gfx.DrawString("5 to 10 g", fontMediumBold, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = minlateralneg.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(lateralhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                lateralhistocounts = 0;
                for (Int32 i = 0; i < Stats.Length; i++)
                {
                    lateralhistocounts += Stats[i].VibLateral[2];
                }
                offset_x = justify;
                gfx.DrawString("10 to 15 g", fontMediumBold, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = minlateralneg.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(lateralhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                lateralhistocounts = 0;
                for (Int32 i = 0; i < Stats.Length; i++)
                {
                    lateralhistocounts += Stats[i].VibLateral[3];
                }
                offset_x = justify;
                gfx.DrawString("15 to 20 g", fontMediumBold, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = minlateralneg.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(lateralhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                lateralhistocounts = 0;
                for (Int32 i = 0; i < Stats.Length; i++)
                {
                    lateralhistocounts += Stats[i].VibLateral[4];
                }
                offset_x = justify;
                gfx.DrawString("20 to 25 g", fontMediumBold, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = minlateralneg.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(lateralhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                lateralhistocounts = 0;
                for (Int32 i = 0; i < Stats.Length; i++)
                {
                    lateralhistocounts += Stats[i].VibLateral[5];
                }
                offset_x = justify;
                gfx.DrawString("25 to 30 g", fontMediumBold, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = minlateralneg.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(lateralhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;

                lateralhistocounts = 0;
                for (Int32 i = 0; i < Stats.Length; i++)
                {
                    lateralhistocounts += Stats[i].VibLateral[6];
                }
                offset_x = justify;
                gfx.DrawString(">30 g", fontMediumBold, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                strtopass = minlateralneg.ToString();
                offset_x = 300 + justify;
                gfx.DrawString(lateralhistocounts.ToString(), fontMediumRegular, XBrushes.Black,
                    new XRect(offset_x, offset_y, 100, 50), XStringFormats.TopLeft);
                offset_y += lineinc;
                offset_y += lineinc;

                // Places the lateral snapshot taken during page two, while the charts were still
                // in print styling.
                gfx.DrawImage(xImageobardisplay_lateral, 125, offset_y);
                // Both bitmaps are released only after their XImages have been drawn on their
                // pages.
                bmobardisplay.Dispose();
                bmobardisplay_lateral.Dispose();

                printfooter(gfx, offset_x, bottom, newPage, lineinc, justify, fontSmallRegular, timestamp, timestampformatdisplay);

                #endregion

                // Building and saving are separate steps. With savereport false, the method skips
                // to the return with the document unsaved.
                if (savereport)
                {
                    String path_and_file = "";

                    // This inner try covers only choosing the default folder. If it fails, the
                    // save dialog still opens.
                    try
                    {
                        // The default folder is a Contoso subfolder of the user's documents
                        // folder, created if missing. Any failure in this block is swallowed, and
                        // the dialog keeps its previous directory.
                        String strUserDocuments = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\Contoso\\";

                        if (!Directory.Exists(strUserDocuments))
                        {
                            Directory.CreateDirectory(strUserDocuments);
                        }
                        saveFileDialog1.InitialDirectory = strUserDocuments;
                    }
                    catch (Exception)
                    {

                    }

                    // A remembered save folder, when non-empty, overrides the documents default.
                    if (Settings.Default.SaveDirectory != "")
                    {
                        saveFileDialog1.InitialDirectory = Settings.Default.SaveDirectory;
                    }
                    // The suggested name is "Pulser ", the serial, " Logs ", the colon-free
                    // timestamp and ".pdf".
                    saveFileDialog1.FileName = "Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " Logs "
                        + timestamp.ToString(timestampformat) + ".pdf";
                    // Cancelling the dialog leaves the document unsaved and the settings
                    // unchanged.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        path_and_file = saveFileDialog1.FileName;
                        // The chosen folder is stored in settings, so the next call opens the
                        // dialog there through the check above.
                        Settings.Default.SaveDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);

                        // Save errors fall to the outer catch and show the same message as drawing
                        // errors.
                        pdfDoc.Save(path_and_file);
                        // Opens the saved file with whatever program Windows associates with .pdf.
                        // No viewer to start (Mono answers "Access denied") is no write problem.
                        try { System.Diagnostics.Process.Start(path_and_file); } catch { }
                    }
                }
            }
            catch
            {
                // Any exception in the whole body, from drawing as well as saving, lands here. The
                // message is shown and the partly built document is still returned.
                MessagePanel newpanel = new MessagePanel("Problem writing file.", "", "OK", "");
                newpanel.ShowDialog();
            }
            // Callers get the document even when it was not saved or when building stopped early.
            return pdfDoc;
        }
    }
}
