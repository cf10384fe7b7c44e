/*
 * Holds the server's send and sync switches, FTP credential and folder fragments, converts
 * device-note flags and security clearances to text and numbers, builds PDF reports with PDFsharp,
 * and runs two SQL reads. The PDF methods share a drawing cursor in Pdfxpos and Pdfypos:
 * MultiplePagePdf resets it for each page, PdfHeader moves it below the logo, title and rule,
 * table rows push it down, and PdfFooter moves it to the page bottom. Each PDF method opens its
 * own XGraphics on a page and disposes it before the next one opens.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Net;

namespace PulserServer
{
    public partial class Server
    {
        public bool SendData = true;
        public bool SendRealTimeLogData = true;
        public bool SyncFilesToServer = true;

        public string dnsipaddress = "";
        // The FTP account of every FTP call; RENROVIK_FTP_USER and RENROVIK_FTP_PASSWORD, when
        // set, replace the built-in one.
        public NetworkCredential ftpcredentials = new NetworkCredential(
            Environment.GetEnvironmentVariable("RENROVIK_FTP_USER") ?? "Administrator",
            Environment.GetEnvironmentVariable("RENROVIK_FTP_PASSWORD") ?? "FTP_PASSWORD");

        /// <summary>
        /// Personal is the user's documents folder; each fragment below ends in a backslash so
        /// fragments can be appended one after another, and companypath also starts with one to
        /// follow a base path that has no trailing separator.
        /// </summary>
        public string defaultpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public string companypath = @"\Contoso\";
        public string assetpath = @"Assets\";
        public string SettingsPath = @"Settings\";
        public string oldreportpath = @"Pulser Files\";

        public string directpulserpath = @"Direct\";
        public string directhdpulserpath = @"DirectHD\";
        public string slickpulserpath = @"Slick\";
        public string slickhdpulserpath = @"SlickHD\";
        public string agilispulserpath = @"Agilis\";
        public string slickridepath = @"SlickRide\";
        public string unknowndevicepulserpath = @"Unknown Device\";

        public string SettingsFile = "settings.xml";
        public string jobfileext = ".rjf";
        
        /// <summary>
        /// The first set flag in the order CheckedOut, Invoiced, WorkComplete, ReceivedPO,
        /// WaitingOnPO, SendAQuote, Diagnosed, CheckedIn, CausedDHFailure, InvolvedInDHFailure, RMA
        /// decides the text, so CheckedIn plus Diagnosed reads "diagnosed"; no flag gives "note".
        /// </summary>
        public static string DeviceNoteStatusToString(DeviceNotes devicenote)
        {

            string note = "note";
            if (devicenote.CheckedOut) { note = "checked out"; }
            else if (devicenote.Invoiced) { note = "invoiced"; }
            else if (devicenote.WorkComplete) { note = "work complete"; }
            else if (devicenote.ReceivedPO) { note = "received po"; }
            else if (devicenote.WaitingOnPO) { note = "waiting on po"; }
            else if (devicenote.SendAQuote) { note = "send a quote"; }
            else if (devicenote.Diagnosed) { note = "diagnosed"; }
            else if (devicenote.CheckedIn) { note = "checked in"; }
            else if (devicenote.CausedDHFailure) { note = "caused a failure"; }
            else if (devicenote.InvolvedInDHFailure) { note = "involved in failure"; }
            else if (devicenote.RMA) { note = "RMA"; }

            return note;
        }

        /// <summary>
        /// Uses the same flag priority and maps it to 8 down to -2; -2 is returned both when RMA is
        /// the first set flag and when no flag is set.
        /// </summary>
        public static int DeviceNoteStatusToInt(DeviceNotes devicenote)
        {

            int note = -2;
            if (devicenote.CheckedOut) { note = 8; }
            else if (devicenote.Invoiced) { note = 7; }
            else if (devicenote.WorkComplete) { note = 6; }
            else if (devicenote.ReceivedPO) { note = 5; }
            else if (devicenote.WaitingOnPO) { note = 4; }
            else if (devicenote.SendAQuote) { note = 3; }
            else if (devicenote.Diagnosed) { note = 2; }
            else if (devicenote.CheckedIn) { note = 1; }
            else if (devicenote.CausedDHFailure) { note = 0; }
            else if (devicenote.InvolvedInDHFailure) { note = -1; }
            else if (devicenote.RMA) { note = -2; }

            return note;
        }

        /// <summary>
        /// Only Admin, ReadOnlyUser and RegularUser get their own text; every other member, such as
        /// Assembly or Operator, falls to the default branch and gives "Undefined".
        /// </summary>
        public static string SecurityClearanceToString(SecurityClearance securityclearancetype)
        {

            string returnstr = "unknown";
            switch (securityclearancetype)
            {
                case SecurityClearance.Admin:
                    returnstr = "Admin";
                    break;
                case SecurityClearance.ReadOnlyUser:
                    returnstr = "Read Only";
                    break;
                case SecurityClearance.RegularUser:
                    returnstr = "Regular";
                    break;
                case SecurityClearance.Undefined:
                default:
                    returnstr = "Undefined";
                    break;
            }
                
            return returnstr;
        }
        /// <summary>
        /// Checks case-insensitive substrings in the order admin, read, regular, so "Read Only
        /// Admin" gives Admin; each text SecurityClearanceToString returns parses back to its own
        /// member, no text yields Assembly or the members after it, and null throws
        /// NullReferenceException.
        /// </summary>
        public static SecurityClearance StringToSecurityClearanceType(string securityclearance)
        {
            if (securityclearance.ToLower().Contains("admin")) { return SecurityClearance.Admin; }
            else if (securityclearance.ToLower().Contains("read")) { return SecurityClearance.ReadOnlyUser; }
            else if (securityclearance.ToLower().Contains("regular")) { return SecurityClearance.RegularUser; }

            return SecurityClearance.Undefined;
        }

        /// <summary>
        /// The number is the member's position, e.g. Admin 1 and ReadOnlyUser 3, so reordering or
        /// inserting members changes what stored numbers mean.
        /// </summary>
        public static int SecurityClearanceToInt(SecurityClearance securityclearancetype)
        {
            return (int)securityclearancetype;
        }


        /// <summary>
        /// Layout values in PDF points; the cursor fields below are instance state, so the cursor
        /// carries over between calls and must be reset before a page starts.
        /// </summary>
        private int Pdfhorzmargin = 75;
        private int Pdfvertmargin = 25;
        private int Pdfxpos = 75;
        private int Pdfypos = 25;

        private int Pdffooterpos = 50;

        private int PdfSingleLine = 17;

        /// <summary>
        /// Draws at the current cursor and expects Pdfxpos at the left margin: from y 25 the 200 by
        /// 75 logo is centred at page width / 2 - 100, the title is drawn at y 76, the rule at 110,
        /// and the cursor ends at 127.
        /// </summary>
        public PdfSharp.Pdf.PdfPage PdfHeader(PdfSharp.Pdf.PdfPage page, string title, Image logo)
        {
            PdfSharp.Drawing.XGraphics xgraphic;
            xgraphic = PdfSharp.Drawing.XGraphics.FromPdfPage(page);

            PdfSharp.Drawing.XImage img;
            // PDFsharp 1.50 has no FromGdiPlusImage: hand the logo over as a PNG stream.
            System.IO.MemoryStream logostream = new System.IO.MemoryStream();
            logo.Save(logostream, System.Drawing.Imaging.ImageFormat.Png);
            img = PdfSharp.Drawing.XImage.FromStream(logostream);
            xgraphic.DrawImage(img, ((double)page.Width / 2) - 100, (double)Pdfypos, 200, 75);

            Pdfypos = Pdfypos + PdfSingleLine * 3;

            PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Arial", 20, PdfSharp.Drawing.XFontStyle.Bold);

            xgraphic.DrawString(title, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect((double)Pdfxpos, (double)Pdfypos, (double)page.Width - 2 * Pdfhorzmargin, 50), PdfSharp.Drawing.XStringFormats.Center);

            Pdfypos = Pdfypos + PdfSingleLine * 2;
            xgraphic.DrawLine(PdfSharp.Drawing.XPens.Black, (double)Pdfhorzmargin, (double)Pdfypos, (double)page.Width - Pdfhorzmargin, (double)Pdfypos);
            Pdfypos = Pdfypos + PdfSingleLine;

            // Must be disposed before the page is returned, because PDFsharp allows only one open
            // XGraphics per page and the caller opens its own next.
            xgraphic.Dispose();

            return page;
        }

        /// <summary>
        /// Moves the cursor to the left margin and Pdffooterpos above the bottom edge: on a page
        /// 842 points high the rule and print time sit at y 792 and the footer text at 792 +
        /// (int)(17 / 1.5f) = 803.
        /// </summary>
        public PdfSharp.Pdf.PdfPage PdfFooter(PdfSharp.Pdf.PdfPage page, string footertext)
        {
            DateTime datetime = DateTime.Now;
            
            Pdfxpos = Pdfhorzmargin;
            Pdfypos = (int)((double)page.Height - Pdffooterpos);

            PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Arial", 8, PdfSharp.Drawing.XFontStyle.Regular);
            PdfSharp.Drawing.XGraphics xgraphic = PdfSharp.Drawing.XGraphics.FromPdfPage(page);

            xgraphic.DrawLine(PdfSharp.Drawing.XPens.Black, (double)Pdfhorzmargin, (double)Pdfypos, (double)page.Width - Pdfhorzmargin, (double)Pdfypos);

            xgraphic.DrawString("Printed on: " + datetime.ToString("yyyy-MM-dd HH:mm"), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect((double)Pdfxpos, (double)Pdfypos, (double)page.Width - 2 * Pdfhorzmargin, 50), PdfSharp.Drawing.XStringFormats.Center);
            Pdfypos = Pdfypos + (int)(PdfSingleLine / 1.5f);

            xgraphic.DrawString(footertext, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect((double)Pdfxpos, (double)Pdfypos, (double)page.Width - 2 * Pdfhorzmargin, 50), PdfSharp.Drawing.XStringFormats.Center);

            xgraphic.Dispose();

            return page;
        }

        /// <summary>
        /// Lays out a table over as many pages as needed, each with header, column titles, the rows
        /// that fit above the footer area and a "Page n" footer. widths needs one entry per heading
        /// and per cell, or indexing throws ArgumentOutOfRangeException.
        /// </summary>
        public PdfSharp.Pdf.PdfDocument MultiplePagePdf(string title, Image logo, List<string> headerlist, List<List<string>> originaldatalist, List<int> widths, List<PdfSharp.Drawing.XStringFormat> stringformat)
        {
            PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();

            PdfSharp.Drawing.XFont headerfont = new PdfSharp.Drawing.XFont("Arial", 12, PdfSharp.Drawing.XFontStyle.Bold);
            PdfSharp.Drawing.XFont linefont = new PdfSharp.Drawing.XFont("Arial", 10, PdfSharp.Drawing.XFontStyle.Regular);

            DateTime datetime = DateTime.Now;

            // The caller's list is only read; each pass puts the rows left over into a new
            // temppdfdatalist, and an empty input still yields one page with header and column
            // titles.
            List<List<string>> datalist = originaldatalist;
            List<List<string>> temppdfdatalist = originaldatalist;
            int pagenumber = 0;
            try
            {
                do
                {
                    pagenumber++;
                    datalist = temppdfdatalist;
                    temppdfdatalist = new List<List<string>>();
                    PdfSharp.Pdf.PdfPage newpage = document.AddPage();

                    Pdfxpos = Pdfhorzmargin;
                    Pdfypos = Pdfvertmargin;
                    bool displayafterheader = true;
                    newpage = PdfHeader(newpage, title, logo);
                    PdfSharp.Drawing.XGraphics xgraphic = PdfSharp.Drawing.XGraphics.FromPdfPage(newpage);
                    
                    PdfSharp.Drawing.Layout.XTextFormatter tf = new PdfSharp.Drawing.Layout.XTextFormatter(xgraphic);

                    int linecnt = 0;
                    foreach (string headerstr in headerlist)
                    {
                        xgraphic.DrawString(headerstr, headerfont, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect((double)Pdfxpos, (double)Pdfypos, (double)widths[linecnt], 50), PdfSharp.Drawing.XStringFormats.TopCenter);
                        Pdfxpos = Pdfxpos + widths[linecnt];
                        linecnt++;
                    }
                    Pdfypos = Pdfypos + PdfSingleLine;

                    foreach (List<string> line in datalist)
                    {
                        Pdfxpos = Pdfhorzmargin;
                        double lineheight = 0;
                        float strecth = 1.0f;

                        if (displayafterheader)
                        {
                            
                            linecnt = 0;
                            foreach (string str in line)
                            {
                                PdfSharp.Drawing.XSize xsize = xgraphic.MeasureString(str, linefont);
                                // Text width divided by column width estimates how many wrapped
                                // lines a cell needs and the largest ratio sets the row: a
                                // 250-point cell in a 100-point column gives 2.5, rounded up to 3
                                // and times 17 to 51 points.
                                if (xsize.Width * strecth / widths[linecnt] > lineheight)
                                {
                                    lineheight = xsize.Width * strecth / widths[linecnt];
                                }
                                linecnt++;
                            }
                            
                            lineheight = Math.Ceiling(lineheight);
                            
                            lineheight = lineheight * 17; // line height * linefont size

                            // After the first row that overruns the space above the footer, the
                            // flag stays false for the rest of the pass, so every later row is
                            // deferred and row order is kept; the first row of each pass is always
                            // drawn, even if too tall, so each page places at least one row and
                            // the loop ends.
                            if (lineheight + Pdfypos > newpage.Height - Pdffooterpos && line != datalist[0]) { displayafterheader = false; }

                        }


                        if (displayafterheader)
                        {
                            linecnt = 0;
                            foreach (string lineboxstr in line)
                            {                               
                                // XTextFormatter wraps the cell inside a box as wide as its column
                                // and as tall as the estimated row; the cursor then moves right by
                                // the width plus a 5-point gap and, after the row, down by its
                                // height plus 3.
                                PdfSharp.Drawing.XRect lineboxrect = new PdfSharp.Drawing.XRect((double)Pdfxpos, (double)Pdfypos, (double)widths[linecnt], (int)(lineheight));
                                tf.DrawString(lineboxstr, linefont, PdfSharp.Drawing.XBrushes.Black, lineboxrect, PdfSharp.Drawing.XStringFormats.TopLeft);
                                Pdfxpos = Pdfxpos + (widths[linecnt] + 5);
                                linecnt++;                                
                            }
                            Pdfypos = Pdfypos + (int)(lineheight) + 3;
                        }
                        else
                        {
                            temppdfdatalist.Add(line);
                        }
                    }

                    xgraphic.Dispose();

                    newpage = PdfFooter(newpage, "Page " + pagenumber.ToString());

                } while (temppdfdatalist.Count > 0);
            }
            catch (Exception ex)
            {
                throw;
            }
            return document;
        }

        public static void AppendEventLog(string eventstr)
        {

        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row; an unknown serial number gives
        /// null, which Convert.ToInt32 turns into 0, while a NULL CustomerID gives DBNull and
        /// throws InvalidCastException.
        /// </summary>
        public int GetCustomerIDFromSerialNumber(long serialNumber)
        {

            string sqlstr = "";
            sqlstr += " SELECT CustomerID FROM SerialNumbers Where SerialNumber = @SerialNumber";

            using (SqlConnection sqlconnection = new SqlConnection(this.connectionstring)) // I put connectionstring into SqlConnection
            using (SqlCommand sqlcommand = new SqlCommand(sqlstr, sqlconnection))
                try
                {
                    sqlcommand.CommandType = CommandType.Text;
                    sqlcommand.Parameters.AddWithValue("@SerialNumber", serialNumber);
                    sqlcommand.Connection.Open();
                    return Convert.ToInt32(sqlcommand.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    throw;
                }
        }
        
        /// <summary>
        /// The inner query joins PulserEEPROM to itself and keeps, for each serial number, the row
        /// with no larger id; its circulating time above 35000000 becomes 0, otherwise it is
        /// divided by 60, so 6000 becomes 100.
        /// </summary>
        public DataTable GetLastKnownCirculatingHours()
        {

            string sqlstr1 = "";
            sqlstr1 += " SELECT DeviceTypes.DeviceName, ";
            sqlstr1 += " \t\tLKCirc.SerialNumber, ";
            sqlstr1 += " \t\tLKCirc.CirculatingHours, ";
            sqlstr1 += " \t\tCustomers.CustomerName ";
            sqlstr1 += " \t\tFROM  ";
            sqlstr1 += " (SELECT ";

            sqlstr1 += "      T1.[SerialNumber], ";
            sqlstr1 += "      CASE   ";
            sqlstr1 += "      WHEN T1.[LifetimeCirculatingTime]> 35000000 THEN 0 ";
            sqlstr1 += "      ELSE T1.[LifetimeCirculatingTime]/60 ";
            sqlstr1 += "      END as CirculatingHours ";

            sqlstr1 += " FROM ";
            sqlstr1 += "      dbo.PulserEEPROM T1 ";
            sqlstr1 += " LEFT OUTER JOIN dbo.PulserEEPROM T2 ON ";
            sqlstr1 += "      T2.[SerialNumber] = T1.[SerialNumber] AND ";
            sqlstr1 += "      T2.id > T1.id ";
            sqlstr1 += " WHERE ";
            sqlstr1 += "      T2.id IS NULL ) as LKCirc ";
            // A missing customer leaves CustomerName NULL, but the WHERE on DeviceName drops every
            // row without a matching device type; results are sorted by device name, then serial
            // number.
            sqlstr1 += " LEFT JOIN SerialNumbers ON LKCirc.SerialNumber = SerialNumbers.SerialNumber ";
            sqlstr1 += " LEFT JOIN Customers ON SerialNumbers.CustomerID = Customers.CustomerNumber\t ";
            sqlstr1 += " LEFT JOIN DeviceTypes ON SerialNumbers.DeviceType = DeviceTypes.DeviceType ";
            sqlstr1 += " \tWHERE DeviceTypes.DeviceName IS NOT NULL ";
            sqlstr1 += "      ORDER BY DeviceTypes.DeviceName, SerialNumber ";

            return ExecuteDataTable(sqlstr1);
        }


    }
}
