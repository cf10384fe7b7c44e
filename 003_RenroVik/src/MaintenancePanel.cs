/*
 * Shows the maintenance data that MIP.GrabData pulled from the server for the tool on the bus:
 * the device notes for its serial number (allRecentNotes), the parts list (allParts) and the tool
 * composition (allToolComposition), each in a plain grid. MaintenancePrint puts the same three
 * tables into a PDF, which the complete report (DataPanel) merges. Lists not pulled (no login,
 * offline) are shown empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RenreTix;
using PulserServer;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Telerik.WinControls.UI;

namespace RenroVik
{
    public class MaintenancePanel : Form
    {
        private static readonly string[] NoteColumns = { "Date", "User", "Status", "Notes" };
        private static readonly string[] PartColumns = { "Part Number", "Description", "Manufacturer", "Mfr. Number", "Vendor", "Vendor Number" };
        private static readonly string[] CompositionColumns = { "Main Part", "Sub Part", "Description", "Qty" };

        private Label Label_Title;
        private TableLayoutPanel table;
        private DataGridView notesgrid;
        private DataGridView partsgrid;
        private DataGridView compositiongrid;
        private RadButton Button_Print;
        private SaveFileDialog saveFileDialog1;

        // Print state: the page being drawn and the next free line on it.
        private PdfDocument printdoc;
        private PdfPage printpage;
        private XGraphics gfx;
        private double printline;

        public MaintenancePanel()
        {
            InitializeComponent();

            // A form with TopLevel false can be added as a child control of MIP's panelsparent.
            TopLevel = false;
            Visible = true;
        }

        /// <summary>
        /// Refills the three grids from the lists MIP holds now.
        /// </summary>
        public void CleanOpen()
        {
            Label_Title.Text = "maintenance: " + ToolName();
            Fill(notesgrid, NoteRows());
            Fill(partsgrid, PartRows());
            Fill(compositiongrid, CompositionRows());
        }

        public void CleanClose()
        {
            this.Visible = false;
        }

        public void Resizer()
        {
        }

        private static void Fill(DataGridView grid, List<string[]> rows)
        {
            grid.Rows.Clear();
            foreach (string[] row in rows)
            {
                grid.Rows.Add(row);
            }
        }

        private static string ToolName()
        {
            Bus bus = Program.MainForm.myBus;
            string name = Bus.DataToString(bus.Metatron_EEProm[EEPROM.SerialNum], 2);
            return bus.GetCustomerSerialNum() == "Default" ? name : name + " // " + bus.GetCustomerSerialNum();
        }

        /// <summary>
        /// The pulled notes for the tool's serial number, newest first. Customers (CustomerID not 0)
        /// see only the notes marked ShowToCustomer.
        /// </summary>
        public List<string[]> NoteRows()
        {
            MIP mip = Program.MainForm;
            int serial = mip.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong;
            List<DeviceNotes> notes = mip.allRecentNotes ?? new List<DeviceNotes>();
            return notes.Where(n => n.SerialNumber == serial && (mip.currentuser.CustomerID == 0 || n.ShowToCustomer))
                        .OrderByDescending(n => n.NotesTime)
                        .Select(n => new string[] { n.NotesTime.ToString("yyyy-MM-dd HH:mm"), UserName(n.UserID), NoteStatus(n), n.Notes ?? "" })
                        .ToList();
        }

        public List<string[]> PartRows()
        {
            List<Part> parts = Program.MainForm.allParts ?? new List<Part>();
            return parts.Select(p => new string[] { p.PartNumber, p.Description, p.Manufacturer, p.ManufacturerNumber, p.Vendor, p.VendorNumber }).ToList();
        }

        public List<string[]> CompositionRows()
        {
            List<Part> parts = Program.MainForm.allParts ?? new List<Part>();
            List<ToolComposition> composition = Program.MainForm.allToolComposition ?? new List<ToolComposition>();
            return composition.Select(c => new string[] { c.MainComponentPartNumber, c.SubComponentPartNumber,
                                                          parts.FirstOrDefault(p => p.PartNumber == c.SubComponentPartNumber).Description ?? "",
                                                          c.QtySubInMain.ToString() }).ToList();
        }

        private static string UserName(int userid)
        {
            List<Users> users = Program.MainForm.allUsers ?? new List<Users>();
            foreach (Users u in users)
            {
                if (u.UserID == userid) return u.username;
            }
            return userid.ToString();
        }

        private static string NoteStatus(DeviceNotes n)
        {
            List<string> status = new List<string>();
            if (n.CheckedIn) status.Add("checked in");
            if (n.CheckedOut) status.Add("checked out");
            if (n.Diagnosed) status.Add("diagnosed");
            if (n.SendAQuote) status.Add("send a quote");
            if (n.WaitingOnPO) status.Add("waiting on PO");
            if (n.ReceivedPO) status.Add("received PO");
            if (n.WorkComplete) status.Add("work complete");
            if (n.Invoiced) status.Add("invoiced");
            if (n.InvolvedInDHFailure) status.Add("involved in DH failure");
            if (n.CausedDHFailure) status.Add("caused DH failure");
            if (n.RMA) status.Add("RMA");
            return string.Join(", ", status);
        }

        private void Button_Print_Click(object sender, EventArgs e)
        {
            MaintenancePrint(true);
        }

        /// <summary>
        /// Builds the maintenance report: logo and title, then the notes, parts and composition
        /// tables, continued on new pages as needed. With save true it asks for a file, saves and
        /// opens it. The document is returned either way.
        /// </summary>
        public PdfDocument MaintenancePrint(bool save)
        {
            DateTime dt = DateTime.Now;
            gfx = null;
            printdoc = new PdfDocument();
            printdoc.Info.Title = "Norvane " + ToolName() + " Maintenance Report";

            try
            {
                NewPage(dt);
                XImage img = Logo();
                if (img != null)
                {
                    gfx.DrawImage(img, printpage.Width / 2 - 100, printline, 200, 75);
                }
                printline += 17 * 3;
                gfx.DrawString("Norvane " + ToolName() + " Maintenance Report", new XFont("Arial", 20, XFontStyle.Bold), XBrushes.Black,
                               new XRect(50, printline, printpage.Width - 100, 50), XStringFormats.Center);
                printline += 17 * 4;

                DrawTable("Device Notes", NoteColumns, new double[] { 85, 60, 100, 250 }, NoteRows(), dt);
                DrawTable("Parts", PartColumns, new double[] { 70, 130, 75, 75, 65, 80 }, PartRows(), dt);
                DrawTable("Tool Composition", CompositionColumns, new double[] { 90, 90, 255, 60 }, CompositionRows(), dt);
                gfx.Dispose();
                gfx = null;

                if (save)
                {
                    string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    if (Properties.Settings.Default.PDFDirectory != "") folder = Properties.Settings.Default.PDFDirectory;
                    else if (Properties.Settings.Default.SaveDirectory != "") folder = Properties.Settings.Default.SaveDirectory;
                    saveFileDialog1.InitialDirectory = folder;
                    saveFileDialog1.FileName = "Norvane " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " Maintenance Report " + dt.ToString("yyyy-MM-dd HHmmss") + ".pdf";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.SaveDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);
                        printdoc.Save(saveFileDialog1.FileName);
                        Program.MainForm.SetProgressBarText("PDF Saved To " + saveFileDialog1.FileName);
                        // No PDF viewer to start (Mono answers "Access denied") is no write problem.
                        try { Process.Start(saveFileDialog1.FileName); } catch { }
                    }
                }
            }
            catch
            {
                MessagePanel mp = new MessagePanel("Problem writing file.", "", "OK", "");
                mp.ShowDialog();
            }

            return printdoc;
        }

        /// <summary>
        /// The logo resource as an XImage (PDFsharp 1.50 reads images from a stream); null when it
        /// cannot be had.
        /// </summary>
        private static XImage Logo()
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                Properties.Resources.logo.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                ms.Position = 0;
                return XImage.FromStream(ms);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Starts a page with the footer line; printline is set to the top margin.
        /// </summary>
        private void NewPage(DateTime dt)
        {
            if (gfx != null) gfx.Dispose();
            printpage = printdoc.AddPage();
            gfx = XGraphics.FromPdfPage(printpage);
            double bottom = printpage.Height - 50;
            gfx.DrawLine(XPens.Black, 50, bottom, printpage.Width - 50, bottom);
            gfx.DrawString("Tool connected on: " + Program.MainForm.ConnectTime.ToString("yyyy-MM-dd HH:mm:ss") + "    Printed on: " + dt.ToString("yyyy-MM-dd HH:mm:ss"),
                           new XFont("Arial", 8, XFontStyle.Regular), XBrushes.Black, new XRect(50, bottom, printpage.Width - 100, 50), XStringFormats.Center);
            printline = 25;
        }

        /// <summary>
        /// Draws a titled table; cell text wraps within its column and rows go on to a new page
        /// when they would cross the footer.
        /// </summary>
        private void DrawTable(string title, string[] headers, double[] widths, List<string[]> rows, DateTime dt)
        {
            XFont fontheader = new XFont("Arial", 14, XFontStyle.Bold);
            XFont fontcolumn = new XFont("Arial", 9, XFontStyle.Bold);
            XFont fontdata = new XFont("Arial", 9, XFontStyle.Regular);
            const double lineheight = 12;

            if (printline > printpage.Height - 150) NewPage(dt);
            gfx.DrawString(title, fontheader, XBrushes.Black, new XRect(50, printline, 300, 20), XStringFormats.TopLeft);
            printline += 22;
            DrawRow(headers, widths, fontcolumn, lineheight);
            gfx.DrawLine(XPens.Black, 50, printline, printpage.Width - 50, printline);
            printline += 3;
            if (rows.Count == 0)
            {
                gfx.DrawString("none", fontdata, XBrushes.Black, new XRect(50, printline, 300, lineheight), XStringFormats.TopLeft);
                printline += lineheight;
            }
            foreach (string[] row in rows)
            {
                int lines = row.Select((cell, i) => Wrap(cell, fontdata, widths[i] - 4).Count).Max();
                if (printline + lines * lineheight > printpage.Height - 60)
                {
                    NewPage(dt);
                    DrawRow(headers, widths, fontcolumn, lineheight);
                    printline += 3;
                }
                DrawRow(row, widths, fontdata, lineheight);
            }
            printline += 25;
        }

        private void DrawRow(string[] cells, double[] widths, XFont font, double lineheight)
        {
            double x = 50;
            int lines = 1;
            for (int i = 0; i < cells.Length; i++)
            {
                List<string> wrapped = Wrap(cells[i], font, widths[i] - 4);
                for (int l = 0; l < wrapped.Count; l++)
                {
                    gfx.DrawString(wrapped[l], font, XBrushes.Black, new XRect(x, printline + l * lineheight, widths[i], lineheight), XStringFormats.TopLeft);
                }
                lines = Math.Max(lines, wrapped.Count);
                x += widths[i];
            }
            printline += lines * lineheight + 2;
        }

        /// <summary>
        /// Splits text into lines no wider than width (a single longer word keeps its own line).
        /// </summary>
        private List<string> Wrap(string text, XFont font, double width)
        {
            List<string> lines = new List<string>();
            foreach (string paragraph in (text ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                string line = "";
                foreach (string word in paragraph.Split(' '))
                {
                    string test = line == "" ? word : line + " " + word;
                    if (line != "" && gfx.MeasureString(test, font).Width > width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = test;
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        private static DataGridView MakeGrid(string[] columns)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = Color.FromArgb(44, 44, 44);
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.Silver;
            grid.DefaultCellStyle.BackColor = Color.FromArgb(44, 44, 44);
            grid.DefaultCellStyle.ForeColor = Color.Silver;
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            foreach (string c in columns)
            {
                grid.Columns.Add(c.Replace(" ", ""), c);
            }
            return grid;
        }

        private static Label MakeLabel(string text)
        {
            Label label = new Label();
            label.Text = text;
            label.Dock = DockStyle.Fill;
            label.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            label.ForeColor = Color.Silver;
            label.TextAlign = ContentAlignment.BottomLeft;
            return label;
        }

        private void InitializeComponent()
        {
            this.Label_Title = new Label();
            this.table = new TableLayoutPanel();
            this.notesgrid = MakeGrid(NoteColumns);
            this.partsgrid = MakeGrid(PartColumns);
            this.compositiongrid = MakeGrid(CompositionColumns);
            this.notesgrid.Columns[3].FillWeight = 300;
            this.Button_Print = new RadButton();
            this.saveFileDialog1 = new SaveFileDialog();
            base.SuspendLayout();
            this.Label_Title.Dock = DockStyle.Top;
            this.Label_Title.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.Label_Title.ForeColor = Color.Silver;
            this.Label_Title.Height = 30;
            this.Label_Title.TextAlign = ContentAlignment.MiddleCenter;
            this.Button_Print.Dock = DockStyle.Bottom;
            this.Button_Print.Height = 30;
            this.Button_Print.Text = "print";
            this.Button_Print.ThemeName = "VisualStudio2012Dark";
            this.Button_Print.Click += new EventHandler(this.Button_Print_Click);
            this.saveFileDialog1.Filter = "PDF file|*.pdf";
            this.saveFileDialog1.RestoreDirectory = true;
            this.table.Dock = DockStyle.Fill;
            this.table.ColumnCount = 1;
            this.table.RowCount = 6;
            this.table.Padding = new Padding(10, 0, 10, 5);
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.table.RowStyles.Add(new RowStyle(SizeType.Absolute, 24));
            this.table.RowStyles.Add(new RowStyle(SizeType.Percent, 40));
            this.table.RowStyles.Add(new RowStyle(SizeType.Absolute, 24));
            this.table.RowStyles.Add(new RowStyle(SizeType.Percent, 30));
            this.table.RowStyles.Add(new RowStyle(SizeType.Absolute, 24));
            this.table.RowStyles.Add(new RowStyle(SizeType.Percent, 30));
            this.table.Controls.Add(MakeLabel("device notes"), 0, 0);
            this.table.Controls.Add(this.notesgrid, 0, 1);
            this.table.Controls.Add(MakeLabel("parts"), 0, 2);
            this.table.Controls.Add(this.partsgrid, 0, 3);
            this.table.Controls.Add(MakeLabel("tool composition"), 0, 4);
            this.table.Controls.Add(this.compositiongrid, 0, 5);
            this.BackColor = Color.FromArgb(44, 44, 44);
            this.ClientSize = new Size(935, 680);
            this.Controls.Add(this.table);
            this.Controls.Add(this.Button_Print);
            this.Controls.Add(this.Label_Title);
            this.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.ForeColor = Color.Silver;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "MaintenancePanel";
            this.Text = "MaintenancePanel";
            base.ResumeLayout(false);
        }
    }
}
