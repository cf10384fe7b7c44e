/*
 * Draws the header and footer of each page of the PDF report with PDFsharp, and frees the form's
 * components. The header draws the logo and a centred title built from the device type and serial
 * number read from EEPROM. It then draws a rule and returns the advanced y position, so the caller
 * can keep drawing below it. The footer draws its rule and text at the y position the caller
 * supplies.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace RenroVik
{
    public partial class AggregatePowerCycleStatistics : RadForm
    {
        /// <summary>
        /// Each step moves ypos down by a multiple of singleline: three after the logo, two after
        /// the title and one after the rule. With ypos 20 and singleline 12 it returns 92.
        /// </summary>
        private int printheader(XGraphics gfx1, int xpos, int ypos, PdfPage logpage, int singleline, int horzmargin, XFont
            headingfont)
        {
            XImage Img;
            Img = PdfImage.FromGdiPlusImage(RenroVik.Properties.Resources.logo);
            gfx1.DrawImage(Img, logpage.Width / 2 - 100, ypos, 200, 70);
            ypos += (int)singleline * 3;
            // When the bus reports "Default", the customer serial is left out of the title;
            // otherwise it follows the tool serial after " // ".
            if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
            {
                gfx1.DrawString("Norvale " + RenreTix.Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[RenreTix.EEPROM.DeviceType], 1) + " Pulser " + RenreTix.Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[RenreTix.EEPROM.SerialNum],1) + " Aggregate Statistics Report", headingfont, XBrushes.Black, new XRect(xpos, ypos, logpage.Width - 2 * horzmargin, 50), XStringFormats.Center);
            }
            else
            {
                gfx1.DrawString("Norvale " + RenreTix.Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[RenreTix.EEPROM.DeviceType], 1) + " Pulser " + RenreTix.Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[RenreTix.EEPROM.SerialNum],1) +
                " // " + Program.MainForm.myBus.GetCustomerSerialNum() + " Aggregate Statistics Report", headingfont, XBrushes.Black, new XRect(xpos, ypos, logpage.Width - 2 * horzmargin, 50), XStringFormats.Center);
            }

            ypos += (int)singleline * 2;
            
            // The header rule reaches 45 points beyond each margin, so it is wider than the footer
            // rule.
            gfx1.DrawLine(XPens.Black, horzmargin-45, ypos, logpage.Width - horzmargin+45, ypos);
            ypos += (int)singleline;
            return ypos;
        }

        // Print footer at the bottom of the page-Print tool connected time below a line.
        private void printfooter(XGraphics gfx1, int xpos, int ypos, PdfPage logpage, int singleline, int horzmargin, XFont footerfont, DateTime time, String format2)
        {

            // The xpos passed in is ignored, so the footer text always starts at the left margin.
            xpos = horzmargin;
            gfx1.DrawLine(XPens.Black, horzmargin, ypos, logpage.Width - horzmargin, ypos);

            // Both times use the same format string.
            gfx1.DrawString("Tool connected on: " + Program.MainForm.ConnectTime.ToString(format2) + " Printed on: " + time.ToString(format2), footerfont, XBrushes.Black, new XRect(xpos, ypos, logpage.Width - 2 * horzmargin, 50), XStringFormats.Center);
            xpos = ((int)logpage.Width / 2);
        }

        protected override void Dispose(bool disposing)
        {
            // The components field is null when the designer added no components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
