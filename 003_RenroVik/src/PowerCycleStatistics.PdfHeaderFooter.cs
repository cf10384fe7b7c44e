/*
 * Draws the header and footer of a PDF statistics report page with PdfSharp onto graphics supplied
 * by the caller. printheader centres the logo, then the title and a rule line, moving ypos down by
 * multiples of singleline, and returns the new position so the caller can draw the body below it.
 * printfooter draws a rule and a centred time line at the ypos it is given, and returns nothing.
 * Both methods read shared state from Program.MainForm: the bus EEPROM values and customer serial
 * for the title, and the connect time for the footer.
 */
using System;
using System.Windows.Forms;
using RenreTix;
using Telerik.WinControls.UI;
using System.Windows.Forms.DataVisualization.Charting;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

namespace RenroVik
{
    public partial class PowerCycleStatistics : RadForm
    {
        #region PDF Printing Methods

        /// <summary>
        /// This method prints the header of the PDF report.
        /// </summary>
        private int printheader(XGraphics gfx1, int xpos, int ypos, PdfPage logpage, int singleline, int horzmargin, XFont headingfont)
        {
            XImage img = PdfImage.FromGdiPlusImage(global::RenroVik.Properties.Resources.logo);
            // The 200-point-wide logo starts at half the page width minus 100, which centres it
            // horizontally; on a 612-point page it starts at x = 206.
            gfx1.DrawImage(img, ((double)logpage.Width / 2) - 100, ypos, 200, 70);
            ypos += singleline * 3;
            // The customer serial is added after " // " only when it is not "Default"; otherwise
            // both branches build the same title.
            if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
            {
                // The text is centred in a box as wide as the page minus both margins, starting at
                // xpos, so it is centred on the page only when xpos equals horzmargin.
                gfx1.DrawString("Contoso " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " Pulser "
                 + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " Statistics Report", headingfont,
                 XBrushes.Black, new XRect(xpos, ypos, (double)logpage.Width - 2 * horzmargin, 50), XStringFormats.Center);
            }
            else
            {
                gfx1.DrawString("Contoso " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " Pulser "
                    + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " // " + Program.MainForm.myBus.GetCustomerSerialNum()
                    + " Statistics Report", headingfont,
                 XBrushes.Black, new XRect(xpos, ypos, (double)logpage.Width - 2 * horzmargin, 50), XStringFormats.Center);
            }
            ypos += singleline * 2;
            // The rule reaches 45 points past each margin, which makes it wider than the title
            // box.
            gfx1.DrawLine(XPens.Black, horzmargin - 45, ypos, (double)logpage.Width - horzmargin + 45, ypos);
            ypos += singleline * 1;
            // The returned position is six single lines below the ypos that was passed in.
            return ypos;
        }

        /// <summary>
        /// This method prints the footer of the PDF report.
        /// </summary>
        private void printfooter(XGraphics gfx1, int xpos, int ypos, PdfPage logpage, int singleline, int horzmargin, XFont footerfont, DateTime time, string format2)
        {
            // The xpos argument is overwritten, so the footer text box always starts at the left
            // margin.
            xpos = horzmargin;
            gfx1.DrawLine(XPens.Black, horzmargin, ypos, (double)logpage.Width - horzmargin, ypos);
            // The same caller-supplied format string is used for both the connect time and the
            // print time.
            gfx1.DrawString("Tool connected on: " + Program.MainForm.ConnectTime.ToString(format2)
            + "   Printed on: " + time.ToString(format2), footerfont, XBrushes.Black, new XRect(xpos, ypos, (double)logpage.Width - 2 * horzmargin, 50), XStringFormats.Center);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so it is disposed only
            // when it exists and only on an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
