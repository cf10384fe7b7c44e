/*
 * Shows the connected tool's statistics for each power cycle in a grid and handles their download,
 * export and upload. Downloads run on BackgroundWorkers: one cycle from a grid button, every cycle
 * not yet downloaded from the download-all button, or an admin read of the whole memory into cycle
 * 0. Each worker reads through Program.MainForm.myBus, marks statistics entries as downloaded, and
 * then starts the file-save and server-upload workers. The powercycledownload list, filled by
 * CleanOpen from the bus statistics, is indexed directly by power cycle number, so CleanOpen must
 * run before any download; CleanClose empties it again. Button handlers set the progress counters
 * on the UI thread before a worker starts, and downloadingnow blocks overlapping downloads from
 * the grid. The same statistics feed a PdfSharp report and a CSV file, both with energy converted
 * to the unit chosen in settings.
 */
namespace RenroVik
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using RenroVik.Properties;
    using RenroVik.UserControls;
    using RenreTix;
    using PdfSharp.Drawing;
    using PdfSharp.Drawing.Layout;
    using PdfSharp.Pdf;
    using PulserServer;
    using Telerik.WinControls.UI;

    public class LogsPanel : Form
    {
        #region Structs

        /// <summary>
        /// A value type, so an element of powercycledownload read through the indexer is a copy.
        /// Every change is therefore made to myp and then written back with powercycledownload[i] =
        /// myp; changing the copy alone would leave the list unchanged.
        /// </summary>
        public struct PowerCycle
        {
            /// <summary>
            /// Power cycle number copied from the matching bus statistics entry by CleanOpen, and
            /// overwritten with the requested number whenever a download is prepared.
            /// </summary>
            public byte powercycle;
            /// <summary>
            /// Copied from the bus statistics in CleanOpen; DownloadPowerCycle and
            /// bgwDownload_DoWork read from the tool only when this is true, and
            /// btnYesDownloadAll_Click counts only these entries toward the progress denominator.
            /// </summary>
            public bool exists;
            /// <summary>
            /// Set to true whenever a download for this entry is prepared, and reset to false for
            /// every entry when CleanOpen rebuilds the list.
            /// </summary>
            public bool wanttodownload;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Downloads a single power cycle; its argument is the byte power cycle number passed by
        /// the download command cell.
        /// </summary>
        private BackgroundWorker bgwDownload = new BackgroundWorker();

        /// <summary>
        /// Walks every power cycle index and downloads the ones whose statistics entry is not yet
        /// marked downloaded.
        /// </summary>
        private BackgroundWorker bgwDownloadAll = new BackgroundWorker();

        /// <summary>
        /// Admin-only read of one large address range into power cycle 0, started from
        /// downloadallmemory_Click.
        /// </summary>
        private BackgroundWorker bgwDownloadCompleteMemory = new BackgroundWorker();

        /// <summary>
        /// Erases tool memory and reports 1 on success or 2 on failure to
        /// bgwEraseMemory_ProgressChanged.
        /// </summary>
        private BackgroundWorker bgwEraseMemory = new BackgroundWorker();

        /// <summary>
        /// Writes the bus data to the job file named at connect; it is started at the end of
        /// every download worker.
        /// </summary>
        private BackgroundWorker bgwSaveFile = new BackgroundWorker();

        /// <summary>
        /// Status-text loop that polls the bus page number once a second until cancelled; each
        /// download worker starts it first and cancels it last.
        /// </summary>
        private BackgroundWorker bgwUpdateGui = new BackgroundWorker();

        /// <summary>
        /// Pushes every statistics entry that is downloaded but not yet uploaded to the server
        /// database.
        /// </summary>
        private BackgroundWorker bgwUploadToSQL = new BackgroundWorker();

        /// <summary>
        /// Public document field; printlogssummary builds and returns its own new document instead
        /// of drawing into this one.
        /// </summary>
        public PdfDocument document = new PdfDocument();

        /// <summary>
        /// Percentage shown in the progress text. The progress handlers clamp it at 100, and once
        /// it reaches 100 they stop changing the text.
        /// </summary>
        private int Progress;

        /// <summary>
        /// Drives the erase countdown in erasingtimer_Tick. The constructor creates only
        /// downloadingtimer, which is why CleanClose tests this one for null before disabling it.
        /// </summary>
        private System.Windows.Forms.Timer erasingtimer;

        /// <summary>
        /// Ticks elapsed in the erase countdown; the status text shows 30 minus this value.
        /// </summary>
        private int erasetimercount;

        /// <summary>
        /// One-second UI timer that animates trailing dots after "downloading"; it is enabled
        /// around each DownloadPowerCycle call and when a single-cycle download starts.
        /// </summary>
        private System.Windows.Forms.Timer downloadingtimer;

        /// <summary>
        /// Number of dots shown by downloadingtimer_Tick, cycling through 1, 2, 3, 4, 0.
        /// </summary>
        private int downloadcount;

        /// <summary>
        /// Loop counter of the download-all worker, set from the argument by the single-cycle
        /// worker, and shown by bgwUpdateGui as the cycle being read.
        /// </summary>
        private byte PowerCycleCurrentlyDownloading;

        /// <summary>
        /// Sum of page spans of the cycles not yet downloaded, counted before a download-all. The
        /// progress handlers use it only as a non-zero gate before computing a percentage.
        /// </summary>
        private uint pagestodownload;

        /// <summary>
        /// Denominator of the download-all percentage: cycles that are not downloaded and whose
        /// list entry has exists set.
        /// </summary>
        private int powercyclestodownload;

        /// <summary>
        /// Numerator of the percentage, incremented once for each cycle a download worker actually
        /// attempts.
        /// </summary>
        private int currentpowercycledownloading;

        private int selectedrow = -1;

        /// <summary>
        /// Shared scratch copy of a PowerCycle entry. It is written both on the UI thread and
        /// inside worker DoWork methods, and whatever was written last is the cycle number the
        /// progress text shows.
        /// </summary>
        private LogsPanel.PowerCycle myp;

        /// <summary>
        /// Path picked in DataPanelCSV and read by WritedataToFile, so DataPanelCSV must set it
        /// before the write.
        /// </summary>
        public string csvfile;

        /// <summary>
        /// One entry per power cycle index from 0 to MAXPOWERCYCLECOUNT - 1, added in index order
        /// by CleanOpen. Code indexes it by power cycle number, so it must be filled before any
        /// download runs.
        /// </summary>
        public List<LogsPanel.PowerCycle> powercycledownload = new List<LogsPanel.PowerCycle>();

        /// <summary>
        /// downloadingnow is set when any download starts and cleared in the worker completion
        /// handlers; while it is true the grid's download and view buttons return without acting.
        /// </summary>
        private bool UpdateToken, downloadingnow;

        private IContainer components = null;

        private SaveFileDialog saveFileDialog1;

        private FolderBrowserDialog folderBrowserDialog1;

        private RadGridView statsgridview;

        public RadButton done;

        public RadButton btnDownloadAll;

        public RadButton btnYesDownloadAll;

        public RadButton btnNoDownloadAll;

        public RadButton btnCancelsave;

        public RadButton Button_ExportPDF;

        public RadButton Button_ExportCSV;

        public RadButton btnExprot;

        private Label label1;

        private RadButton aggregate;

        public RadButton btndownloadallmemory;

        private Label label_currentpowercycle;

        #endregion

        #region Constructors and Destructors

        public LogsPanel()
        {
            InitializeComponent();

            // A form with TopLevel false can be added as a child control, which lets the host
            // place this panel inside its own window.
            TopLevel = false;
            Visible = true;

            // The three download workers share progress codes: 5 for a step, 10 for overall
            // success and 15 when any cycle failed; each ProgressChanged handler switches on these
            // numbers.
            bgwDownloadCompleteMemory.WorkerReportsProgress = true;
            bgwDownloadCompleteMemory.WorkerSupportsCancellation = true;
            bgwDownloadCompleteMemory.DoWork +=
                bgwDownloadCompleteMemory_DoWork;
            bgwDownloadCompleteMemory.ProgressChanged +=
                bgwDownloadCompleteMemory_ProgressChanged;
            bgwDownloadCompleteMemory.RunWorkerCompleted +=
                bgwDownloadCompleteMemory_RunWorkerCompleted;

            bgwDownloadAll.WorkerReportsProgress = true;
            bgwDownloadAll.WorkerSupportsCancellation = true;
            bgwDownloadAll.DoWork += bgwDownloadAll_DoWork;
            bgwDownloadAll.ProgressChanged += bgwDownloadAll_ProgressChanged;
            bgwDownloadAll.RunWorkerCompleted +=
                bgwDownloadAll_RunWorkerCompleted;

            bgwDownload.WorkerReportsProgress = true;
            bgwDownload.WorkerSupportsCancellation = true;
            bgwDownload.DoWork += bgwDownload_DoWork;
            bgwDownload.ProgressChanged += bgwDownload_ProgressChanged;
            bgwDownload.RunWorkerCompleted += bgwDownload_RunWorkerCompleted;

            // The save and upload workers are fire-and-forget: no progress or completion handlers
            // are attached, so nothing on this form waits for them.
            bgwSaveFile.WorkerReportsProgress = false;
            bgwSaveFile.WorkerSupportsCancellation = true;
            bgwSaveFile.DoWork += bgwSaveFile_DoWork;

            bgwUploadToSQL.WorkerReportsProgress = false;
            bgwUploadToSQL.WorkerSupportsCancellation = true;
            bgwUploadToSQL.DoWork += bgwUploadToSQL_DoWork;

            bgwEraseMemory.WorkerReportsProgress = true;
            bgwEraseMemory.WorkerSupportsCancellation = true;
            bgwEraseMemory.DoWork += bgwEraseMemory_DoWork;
            bgwEraseMemory.ProgressChanged += bgwEraseMemory_ProgressChanged;
            bgwUpdateGui.DoWork += bgwUpdateGui_DoWork;
            // Cancellation must be supported because bgwUpdateGui_DoWork leaves its endless loop
            // only when CancellationPending becomes true.
            bgwUpdateGui.WorkerSupportsCancellation = true;

            // A Windows Forms timer raises Tick on the UI thread, so its handler can update status
            // text directly.
            downloadingtimer = new System.Windows.Forms.Timer();
            downloadingtimer.Interval = 1000;
            downloadingtimer.Tick += downloadingtimer_Tick;
            downloadingtimer.Enabled = false;
        }

        /// <summary>
        /// Restores the idle button layout after the full-memory read: the yes and no buttons are
        /// hidden, download all, export and done are enabled again, and the dots timer stops.
        /// BeginInvoke queues this work on the form's UI thread.
        /// </summary>
        private void bgwDownloadCompleteMemory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.downloadingnow = false;
                Program.MainForm.SetProgressBarText("");
                this.downloadingtimer.Enabled = false;
                this.btnYesDownloadAll.Visible = false;
                this.btnNoDownloadAll.Visible = false;
                this.btnDownloadAll.Visible = true;
                this.btnDownloadAll.Enabled = true;
                this.btnExprot.Enabled = true;
                this.done.Enabled = true;
            }));
        }



        /// <summary>
        /// Handles the full-memory worker's codes. For code 5 the percentage is
        /// currentpowercycledownloading / powercyclestodownload * 100, for example 3 of 12 gives
        /// 25. When pagestodownload is zero, as downloadallmemory_Click leaves it, Progress keeps
        /// its last value and only the text is refreshed.
        /// </summary>
        private void bgwDownloadCompleteMemory_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 5)
            {
                if (this.Progress < 100)
                {
                    if ((Program.MainForm.myBus.PageNumber != 0) && (this.pagestodownload != 0))
                    {
                        int tempprog = this.Progress;
                        tempprog = (int)((float)this.currentpowercycledownloading / (float)this.powercyclestodownload * 100f);
                        // A clamp is needed because the numerator counts every attempted cycle
                        // while the denominator counts only entries marked exists, so the ratio
                        // can pass 100.
                        if (tempprog > 100)
                        {
                            tempprog = 100;
                        }
                        this.Progress = tempprog;
                    }

                    Program.MainForm.SetProgressBarText(
                        this.Progress.ToString() + "% and" + " downloading Power Cycle: "
                        + this.myp.powercycle.ToString());
                }
                else
                {
                    // Once Progress is 100 the text is no longer rewritten for later code 5
                    // reports.
                    this.Progress = 100;
                }
            }

            // Checks to see if the download was a success before initiating the progress file saving and SQL pushing

            if (e.ProgressPercentage == 10)
            {
                // Code 10 means every attempted read returned true; ShowDialog blocks until the
                // user closes the message.
                MessagePanel mp = new MessagePanel("Download complete.", "", "OK", "");
                mp.ShowDialog();
            }

            if (e.ProgressPercentage == 15)
            {
                // Code 15 means at least one PopulateRealTimeLog call returned false.
                MessagePanel mp = new MessagePanel("Error while downloading a power cycle.", "", "OK", "");
                mp.ShowDialog();
            }
        }

        /// <summary>
        /// Builds one address range covering the memory and stores it in bus statistics entry 0;
        /// DownloadPowerCycle reads its range from the statistics entry. An address holds the page
        /// in the upper 16 bits and an offset in the lower 16.
        /// </summary>
        private void bgwDownloadCompleteMemory_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!this.bgwUpdateGui.IsBusy)
            {
                this.bgwUpdateGui.RunWorkerAsync();
            }

            Cursor.Current = Cursors.WaitCursor;
            bool downloadtoolstate1 = true;
            DateTime tempStart = DateTime.Now;

            uint startadd = 0;
            uint endadd = 0;
            int startpage = 32;
            int endpage = 0;

            endpage = 32767;
            // The pages are 264-byte flash pages; the bus addresses 1056-byte packets of four
            // pages (as ParseStatistics converts them), so page 32 is packet 8, offset 0.
            startadd = Convert.ToUInt16(startpage / 4);
            startadd = startadd << 16;
            startadd = startadd + Convert.ToUInt16(0);
            Program.MainForm.myBus.Metatron_Statistics[0].startaddress = startadd;

            // Page 32767 lies in packet 8191, the last one; offset 1056 takes all of it.
            endadd = Convert.ToUInt16(endpage / 4);
            endadd = endadd << 16;
            endadd = endadd + Convert.ToUInt16(1056);
            Program.MainForm.myBus.Metatron_Statistics[0].endaddress = endadd;

            // Entry 0 is forced to exist so the exists check in DownloadPowerCycle passes for
            // cycle 0 whatever the bus reported for it; the struct copy is written back
            // afterwards.
            this.myp = this.powercycledownload[0];
            this.myp.powercycle = 0;
            this.myp.wanttodownload = true;
            this.myp.exists = true;
            this.powercycledownload[0] = this.myp;
            this.PowerCycleCurrentlyDownloading = 0;

            bool tempbool = this.DownloadPowerCycle(this.PowerCycleCurrentlyDownloading);

            // Results are combined with AND, so a single failed read turns the final report into
            // code 15.
            downloadtoolstate1 = downloadtoolstate1 & tempbool;

            // Counting the attempt before reporting 5 lets the progress handler include this cycle
            // in the percentage.
            this.currentpowercycledownloading++;
            (sender as BackgroundWorker).ReportProgress(5);

            TimeSpan templength = DateTime.Now - tempStart;

            Cursor.Current = Cursors.Default;
            
            if (downloadtoolstate1)
            {
                (sender as BackgroundWorker).ReportProgress(10);
            }
            else
            {
                (sender as BackgroundWorker).ReportProgress(15);
            }

            // Save file and upload
            if (!this.bgwSaveFile.IsBusy)
            {
                // Save and upload start only after the read has finished. The IsBusy checks skip a
                // start when an earlier run is still going, because RunWorkerAsync throws on a
                // busy BackgroundWorker.
                this.bgwSaveFile.RunWorkerAsync();
            }

            if (!this.bgwUploadToSQL.IsBusy)
            {
                this.bgwUploadToSQL.RunWorkerAsync();
            }

            // Stops the status loop; it notices the request within about one second, at its next
            // check.
            this.bgwUpdateGui.CancelAsync();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Restores the idle button layout and stops the dots timer after a single-cycle download;
        /// it does not rebuild the grid.
        /// </summary>
        private void bgwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.downloadingnow = false;
                Program.MainForm.SetProgressBarText("");
                this.downloadingtimer.Enabled = false;
                this.btnYesDownloadAll.Visible = false;
                this.btnNoDownloadAll.Visible = false;
                this.btnDownloadAll.Visible = true;
                this.btnDownloadAll.Enabled = true;
                this.btnExprot.Enabled = true;
                this.done.Enabled = true;
            }));
        }

        /// <summary>
        /// Single-cycle progress. Each branch posts its UI work with BeginInvoke, so the text
        /// change or dialog runs from the UI thread's message queue after this handler returns.
        /// </summary>
        private void bgwDownload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 5)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Program.MainForm.SetProgressBarText("Downloading power cycle " + this.myp.powercycle.ToString() + ".");
                    // DoEvents pumps pending messages so the new status text repaints before the
                    // long read continues.
                    Application.DoEvents();
                }));
            }

            // Checks to see if the download was a success before initiating the progress file saving and SQL pushing

            if (e.ProgressPercentage == 10)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    MessagePanel mp = new MessagePanel("Download complete.", "", "OK", "");
                    mp.ShowDialog();
                }));
            }

            if (e.ProgressPercentage == 15)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    MessagePanel mp = new MessagePanel("Error while downloading a power cycle.", "", "OK", "");
                    mp.ShowDialog();
                }));
            }
        }

        /// <summary>
        /// Reads one power cycle from the tool. The argument is the byte power cycle number; it is
        /// turned into a string and back, for example 7 becomes "7" and then list index 7.
        /// </summary>
        private void bgwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!this.bgwUpdateGui.IsBusy)
            {
                this.bgwUpdateGui.RunWorkerAsync();
            }

            

            string pcstring = Convert.ToString(e.Argument);

            // Stored so bgwUpdateGui names this cycle in its status text.
            this.PowerCycleCurrentlyDownloading = (Byte)Convert.ToInt16(pcstring);

            this.myp = this.powercycledownload[Convert.ToInt16(pcstring)];
            // The list entry is copied, renumbered and flagged, then written back, because
            // PowerCycle is a value type.
            this.myp.powercycle = (byte)Convert.ToInt32(pcstring);
            this.myp.wanttodownload = true;
            this.powercycledownload[Convert.ToInt16(pcstring)] = this.myp;
            int result = 0;

            bool outcome = true;

            this.myp = this.powercycledownload[this.myp.powercycle];
            Cursor.Current = Cursors.WaitCursor;
            // The loop body runs exactly once, for i = 0.
            for (int i = 0; i < 1; i++)
            {
                this.myp = this.powercycledownload[Convert.ToInt16(pcstring)];
                // When the entry is not marked as existing, a message is shown and outcome stays
                // true, so code 10 follows.
                if (this.myp.exists)
                {
                    (sender as BackgroundWorker).ReportProgress(5);
                    // Reads the cycle's log from the address range held in its bus statistics
                    // entry; the bool result is folded into outcome.
                    bool roe = Program.MainForm.myBus.PopulateRealTimeLog(
                        this.myp.powercycle,
                        Program.MainForm.myBus.Metatron_Statistics[this.myp.powercycle].startaddress,
                        Program.MainForm.myBus.Metatron_Statistics[this.myp.powercycle].endaddress);

                    (sender as BackgroundWorker).ReportProgress(5);

                    outcome = roe & outcome;

                    if (roe)
                    {
                        // Marking the entry downloaded makes the grid show "downloaded" and
                        // "view", and makes bgwUploadToSQL consider it for upload. A failed read
                        // leaves the earlier flag unchanged.
                        Program.MainForm.myBus.Metatron_Statistics[this.myp.powercycle].downloaded = true;
                        result++;
                    }
                }
                else
                {
                    MessagePanel mp = new MessagePanel("Power cycle doesn't exist.", "", "OK", "");
                    mp.ShowDialog();
                }
            }

            Cursor.Current = Cursors.Default;

            if (outcome)
            {
                (sender as BackgroundWorker).ReportProgress(10);
            }
            else
            {
                (sender as BackgroundWorker).ReportProgress(15);
            }

            // Save file and upload
            // The runs started from the grid click went alongside the read; they are waited for,
            // so the save and the upload of the new cycle still run after the read.
            while (this.bgwSaveFile.IsBusy || this.bgwUploadToSQL.IsBusy)
            {
                Thread.Sleep(100);
            }

            if (!this.bgwSaveFile.IsBusy)
            {
                // Starts the local save and the server upload after the read.
                this.bgwSaveFile.RunWorkerAsync();
            }

            if (!this.bgwUploadToSQL.IsBusy)
            {
                this.bgwUploadToSQL.RunWorkerAsync();
            }

            this.bgwUpdateGui.CancelAsync();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Downloads every existing cycle not yet marked downloaded, in index order. The counter is a
        /// byte, so the loop can end only while MAXPOWERCYCLECOUNT is at most 255.
        /// </summary>
        private void bgwDownloadAll_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!this.bgwUpdateGui.IsBusy)
            {
                this.bgwUpdateGui.RunWorkerAsync();
            }

            Cursor.Current = Cursors.WaitCursor;
            bool downloadtoolstate1 = true;
            DateTime tempStart = DateTime.Now;


            this.PowerCycleCurrentlyDownloading = 0;

            while (this.PowerCycleCurrentlyDownloading < Program.MainForm.myBus.MAXPOWERCYCLECOUNT)
            {
                if (Program.MainForm.myBus.Metatron_Statistics[this.PowerCycleCurrentlyDownloading].downloaded == false && this.powercycledownload[this.PowerCycleCurrentlyDownloading].exists)
                {
                    // then download, otherwise we already have them or the slot is empty
                    bool tempbool = this.DownloadPowerCycle(this.PowerCycleCurrentlyDownloading);

                    downloadtoolstate1 = downloadtoolstate1 & tempbool;
                    // Only cycles that were actually attempted advance the numerator, so cycles
                    // already downloaded do not inflate the percentage.
                    this.currentpowercycledownloading++;
                }

                (sender as BackgroundWorker).ReportProgress(5);
                this.PowerCycleCurrentlyDownloading++;
            }

            TimeSpan templength = DateTime.Now - tempStart;

            Cursor.Current = Cursors.Default;

            if (downloadtoolstate1)
            {
                (sender as BackgroundWorker).ReportProgress(10);
            }
            else
            {
                (sender as BackgroundWorker).ReportProgress(15);
            }

            // Save file and upload
            if (!this.bgwSaveFile.IsBusy)
            {
                this.bgwSaveFile.RunWorkerAsync();
            }

            if (!this.bgwUploadToSQL.IsBusy)
            {
                this.bgwUploadToSQL.RunWorkerAsync();
            }

            this.bgwUpdateGui.CancelAsync();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same percentage logic as the full-memory handler: for example, 2 of 4 pending cycles
        /// done gives 50, and the value is capped at 100.
        /// </summary>
        private void bgwDownloadAll_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 5)
            {
                if (this.Progress < 100)
                {
                    if ((Program.MainForm.myBus.PageNumber != 0) && (this.pagestodownload != 0))
                    {
                        int tempprog = this.Progress;
                        tempprog = (int)((float)this.currentpowercycledownloading / (float)this.powercyclestodownload * 100f);
                        if (tempprog > 100)
                        {
                            tempprog = 100;
                        }
                        this.Progress = tempprog;
                    }
                    
                    Program.MainForm.SetProgressBarText(
                        this.Progress.ToString() + "% and" + " downloading Power Cycle: "
                        + this.myp.powercycle.ToString());
                }
                else
                {
                    this.Progress = 100;
                }
            }

            // Checks to see if the download was a success before initiating the progress file saving and SQL pushing

            if (e.ProgressPercentage == 10)
            {
                MessagePanel mp = new MessagePanel("Download complete.", "", "OK", "");
                mp.ShowDialog();
            }

            if (e.ProgressPercentage == 15)
            {
                MessagePanel mp = new MessagePanel("Error while downloading a power cycle.", "", "OK", "");
                mp.ShowDialog();
            }
        }

        /// <summary>
        /// Besides restoring the buttons, this also saves through the main form's save worker and
        /// rebuilds the grid, so the download and view columns show the new downloaded flags.
        /// </summary>
        private void bgwDownloadAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.downloadingnow = false;
                Program.MainForm.SetProgressBarText("");
                this.SaveFile();
                this.StartData2();
                this.btnYesDownloadAll.Visible = false;
                this.btnNoDownloadAll.Visible = false;
                this.btnDownloadAll.Visible = true;
                this.btnDownloadAll.Enabled = true;
                this.btnExprot.Enabled = true;
                this.done.Enabled = true;
            }));
        }

        /// <summary>
        /// Polls the bus page number once a second and rewrites the status text only when it
        /// changes. Dots equal page % 5, so page 137 gives 2 dots and the text "downloading power
        /// cycle 4..." while cycle 4 is read.
        /// </summary>
        private void bgwUpdateGui_DoWork(object sender, DoWorkEventArgs e)
        {
            int pagenumber = 0;
            // The loop ends only through cancellation, so every worker that starts it must call
            // CancelAsync when it finishes.
            while (true)
            {
                if (this.bgwUpdateGui.CancellationPending)
                {
                    break;
                }

                if (Program.MainForm.myBus.PageNumber != pagenumber)
                {
                    pagenumber = Program.MainForm.myBus.PageNumber;
                    int modulo = pagenumber % 5;
                    string timer = string.Empty;
                    for(int index = 0; index < modulo; index++)
                    {
                        timer += ".";
                    }
                    
                    Program.MainForm.SetProgressBarText("downloading power cycle "+ this.PowerCycleCurrentlyDownloading.ToString()+"."+timer);
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Runs on a pool thread; it writes the bus data to the job file named at connect.
        /// </summary>
        private void bgwSaveFile_DoWork(object sender, DoWorkEventArgs e)
        {
            Program.MainForm.myBus.SaveFile(Program.MainForm.myBus.savefilename);
        }

        /// <summary>
        /// Uploads each entry whose downloaded flag is true and uploaded flag is false, with the
        /// serial number, erase id and connect time as keys. SendingToServer stays true for the
        /// whole pass.
        /// </summary>
        private void bgwUploadToSQL_DoWork(object sender, DoWorkEventArgs e)
        {
            DateTime tempStart = DateTime.Now;
            
            Program.MainForm.SendingToServer = true;

            Bus myB = Program.MainForm.myBus;

            int index = 0;
            foreach (Bus.Statistics x in myB.Metatron_Statistics)
            {
                // The count starts at 1 for display, so the first entry shows "uploading 1".
                index++;
                Program.MainForm.SetUploadBarText("uploading " + index.ToString());
                if (x.uploaded == false && x.downloaded)
                {
                    bool tempuploadresult =
                        Program.MainForm.myServer.PushAllMetatronLogs(
                        myB, 
                        x.powercycle, 
                        myB.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong, 
                        myB.Metatron_EEProm[EEPROM.EraseID].Data.asSignedLong,
                        Program.MainForm.ConnectTime);
                    // The result is written back through the array at x.powercycle, which relies
                    // on each entry's powercycle matching its array index. A failed push leaves
                    // uploaded false, so a later pass tries that entry again.
                    myB.Metatron_Statistics[x.powercycle].uploaded = tempuploadresult;
                    // The download flag on the server is updated after every push attempt,
                    // whatever the push returned.
                    Program.MainForm.myServer.UpdateDownloadFlagInStatistics(
                                                                    x.powercycle, 
                                                                    myB.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong,
                                                                    myB.Metatron_EEProm[EEPROM.EraseID].Data.asSignedLong,
                                                                    Program.MainForm.ConnectTime);
                }
            }
            

            TimeSpan templength = DateTime.Now - tempStart;

            Program.MainForm.SendingToServer = false;

            Program.MainForm.SetUploadBarText("");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads one cycle from the tool and returns whether it succeeded; it is called from the
        /// download-all and full-memory workers. Entries not marked exists return false without
        /// touching the bus or the server, and the status text then reports a problem.
        /// </summary>
        public bool DownloadPowerCycle(byte powercycle)
        {
            powercycle.ToString();
            this.myp = this.powercycledownload[powercycle];
            this.myp.powercycle = powercycle;
            this.myp.wanttodownload = true;
            this.powercycledownload[powercycle] = this.myp;

            // Enables the dots animation for the length of the read; it is disabled again before
            // returning.
            this.downloadingtimer.Enabled = true;
            bool result = false;
            if (this.myp.exists)
            {
                // Flags the main form as busy with the server while any deletion and the read run,
                // and clears the flag afterwards.
                Program.MainForm.SendingToServer = true;

                Program.MainForm.SetUploadBarText("downloading");

                if (Program.MainForm.myBus.Metatron_Statistics[this.myp.powercycle].uploaded)
                {
                    // Delete the power cycle and associated rtl to prevent duplicates.
                    Program.MainForm.myServer.DeletePowerCycle(
                        Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong,
                        Program.MainForm.myBus.Metatron_EEProm[EEPROM.EraseID].Data.asSignedLong,
                        powercycle);
                }

                // Reads the log between the start and end addresses stored in this cycle's
                // statistics entry.
                result = Program.MainForm.myBus.PopulateRealTimeLog(
                this.myp.powercycle,
                Program.MainForm.myBus.Metatron_Statistics[this.myp.powercycle].startaddress,
                Program.MainForm.myBus.Metatron_Statistics[this.myp.powercycle].endaddress);

                // The downloaded flag is overwritten with the result, so a failed read clears a
                // flag set by an earlier download.
                Program.MainForm.myBus.Metatron_Statistics[this.myp.powercycle].downloaded = result;
                Program.MainForm.SendingToServer = false;
                Program.MainForm.SetUploadBarText("");
            }

            this.downloadingtimer.Enabled = false;
            if (result)
            {
                Program.MainForm.SetProgressBarText("download successful");
            }
            else
            {
                Program.MainForm.SetProgressBarText("problem downloading from tool");
            }

            return result;
        }

        /// <summary>
        /// Runs the bus erase and reports 1 on success or 2 on failure; on success it also stops
        /// the erase countdown timer.
        /// </summary>
        private void bgwEraseMemory_DoWork(object sender, DoWorkEventArgs e)
        {
            if (Program.MainForm.myBus.EraseMemory(1))
            {
                this.erasingtimer.Enabled = false;
                this.bgwEraseMemory.ReportProgress(1);
            }
            else
            {
                this.bgwEraseMemory.ReportProgress(2);
            }
        }

        /// <summary>
        /// Maps the erase codes to status text and restores the main form's cursor for either code.
        /// </summary>
        private void bgwEraseMemory_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 1)
            {
                Program.MainForm.SetProgressBarText("Erase complete");
            }
            else if (e.ProgressPercentage == 2)
            {
                Program.MainForm.SetProgressBarText("Error erasing");
            }

            Program.MainForm.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid from scratch: rows, columns, relations and child templates are
        /// cleared, then nine columns are added. Their order must match the object array passed to
        /// Rows.Add further down. The HeaderText of the three command columns is what
        /// CellFormatting and CommandCellClick switch on, so those strings must stay identical.
        /// </summary>
        private void StartData2()
        {
            this.statsgridview.Rows.Clear();
            this.statsgridview.Columns.Clear();
            this.statsgridview.Relations.Clear();

            this.statsgridview.MasterTemplate.Templates.Clear();

            GridViewDecimalColumn dcpowcol = new GridViewDecimalColumn("power cycle")
            {
                MinWidth = 70
            };
            dcpowcol.TextAlignment = ContentAlignment.MiddleCenter;
            this.statsgridview.MasterTemplate.Columns.Add(dcpowcol);

            // The start time cell is a button; CellFormatting fills in its text and
            // CommandCellClick opens the time editor from it.
            GridViewCommandColumn csttcol = new GridViewCommandColumn("start time");

            csttcol.UseDefaultText = true;
            csttcol.MinWidth = 135;
            csttcol.DefaultText = "start time";
            csttcol.TextAlignment = ContentAlignment.MiddleCenter;
            this.statsgridview.MasterTemplate.Columns.Add(csttcol);

            GridViewTextBoxColumn dcpotcol = new GridViewTextBoxColumn("powered time")
            {
                MinWidth = 90
            };
            dcpotcol.TextAlignment = ContentAlignment.MiddleCenter;
            this.statsgridview.MasterTemplate.Columns.Add(dcpotcol);

            GridViewTextBoxColumn dctctcol = new GridViewTextBoxColumn("circulating time")
            {
                MinWidth = 90
            };
            dctctcol.TextAlignment = ContentAlignment.MiddleCenter;
            this.statsgridview.MasterTemplate.Columns.Add(dctctcol);

            GridViewDecimalColumn dcnpcol = new GridViewDecimalColumn("pulses")
            {
                MinWidth = 70
            };

            
            dcnpcol.TextAlignment = ContentAlignment.MiddleCenter;

            this.statsgridview.MasterTemplate.Columns.Add(dcnpcol);

            GridViewTextBoxColumn dcetcol = new GridViewTextBoxColumn("energy used")
            {
                MinWidth = 70
            };
            dcetcol.TextAlignment = ContentAlignment.MiddleCenter;
            this.statsgridview.Columns.Add(dcetcol);

            GridViewTextBoxColumn dcflcol = new GridViewTextBoxColumn("file length")
            {
                MinWidth = 70
            };
            dcflcol.TextAlignment = ContentAlignment.MiddleCenter;
            this.statsgridview.Columns.Add(dcflcol);



            // The download and view buttons start empty; CellFormatting chooses their text and
            // colour from the downloaded flag.
            GridViewCommandColumn dcdwcol = new GridViewCommandColumn("download");
            dcdwcol.UseDefaultText = true;
            dcdwcol.MinWidth = 100;
            dcdwcol.DefaultText = "download";
            dcdwcol.TextAlignment = ContentAlignment.MiddleCenter;
            this.statsgridview.MasterTemplate.Columns.Add(dcdwcol);

            GridViewCommandColumn dcvwcol = new GridViewCommandColumn("view");
            dcvwcol.UseDefaultText = true;
            dcvwcol.MinWidth = 100;
            dcvwcol.DefaultText = "view";
            dcvwcol.TextAlignment = ContentAlignment.MiddleCenter;
            this.statsgridview.MasterTemplate.Columns.Add(dcvwcol);

            // DeferRefresh holds back grid updates until the using block ends, so the rows are
            // laid out once rather than after every add.
            using (this.statsgridview.DeferRefresh())
            {
                for (int index = 0; index < Program.MainForm.myBus.MAXPOWERCYCLECOUNT; index++)
                {
                    // Rows are added in index order, and CellFormatting and the click handlers
                    // look up statistics by row index, so row n must stay bus entry n.
                    string powercyclestr = Program.MainForm.myBus.Metatron_Statistics[index].powercycle.ToString();
                    string starttimestr = "";

                    // The value is split by 60 for display; for example 135 gives "2 hrs 15 min".
                    uint tpot = Program.MainForm.myBus.Metatron_Statistics[index].poweredontime;
                    double tphours = Math.Floor(tpot / 60.0);
                    double tpminutes = Math.Floor(tpot % 60.0);
                    string tptimestr = tphours.ToString() + " hrs " + tpminutes.ToString() + " min";

                    uint tctt = Program.MainForm.myBus.Metatron_Statistics[index].circulatingtime;
                    double tchours = Math.Floor(tctt / 60.0);
                    double tcminutes = Math.Floor(tctt % 60.0);
                    string tctimestr = tchours.ToString() + " hrs " + tcminutes.ToString() + " min";

                    string numberofpulsesstr = Program.MainForm.myBus.Metatron_Statistics[index].numpulses.ToString();
                    // The grid shows the raw energy value, while the PDF and CSV convert it to the
                    // unit chosen in settings.
                    string energyusedstr = Program.MainForm.myBus.Metatron_Statistics[index].energyused.ToString();
                    string filelengthstr =
                        Program.MainForm.myBus.FileLengthToString(
                        Program.MainForm.myBus.Metatron_Statistics[index].length);

                    string filebytelengthstr = Program.MainForm.myBus.Metatron_Statistics[index].bytelength.ToString();

                    string strdownload = "";
                    string strview = "";

                    // Values map to columns by position; the start time, download and view cells
                    // are filled in later by CellFormatting.
                    this.statsgridview.MasterTemplate.Rows.Add(
                        new object[]
                            {
                                powercyclestr, starttimestr, tptimestr, tctimestr, numberofpulsesstr, 
                                energyusedstr, filelengthstr, strdownload, strview
                            });
                }
            }

            // Fill mode is applied again because the columns were just recreated.
            this.statsgridview.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// The download-all button goes straight to the confirmation in btnYesDownloadAll_Click.
        /// </summary>
        private void btnDownloadAll_Click(object sender, EventArgs e)
        {
            this.btnYesDownloadAll_Click(sender, e);
        }

        /// <summary>
        /// If Yes download all button is clicked, either the button asking
        ///     do you want to download all , by this or in button block,
        ///     attempt to download all data and save to logpanel's data viewer.
        /// </summary>
        /// <param name="sender">
        ///     The parameter is not used.
        /// </param>
        private void btnYesDownloadAll_Click(object sender, EventArgs e)
        {
            // Asks for confirmation; only QueryResult.First starts the download, and any other
            // result restores the idle buttons.
            UserQuery Q = new UserQuery();
            Q.Setup(
                UserQuery.Style.Double, 
                "this may take a while...do you still want to do this?", 
                "yes", 
                "", 
                "no");
            Q.ShowDialog();
            if (Q.Result == UserQuery.QueryResult.First)
            {
                Cursor.Current = Cursors.WaitCursor;
                Program.MainForm.statuslabelclearenable = false;
                // Setting downloadingnow and disabling the buttons keeps a second download from
                // starting while the worker is busy.
                this.downloadingnow = true;
                this.btnYesDownloadAll.Visible = false;
                this.btnNoDownloadAll.Visible = false;
                this.btnDownloadAll.Visible = true;
                this.btnDownloadAll.Enabled = false;
                this.btnExprot.Enabled = false;
                this.done.Enabled = false;

                // Counters are reset so the percentage is computed only over this run.
                this.pagestodownload = 0;
                this.powercyclestodownload = 0;
                this.currentpowercycledownloading = 0;

                for (int i = 0; i < Program.MainForm.myBus.MAXPOWERCYCLECOUNT; i++)
                {
                    if (!Program.MainForm.myBus.Metatron_Statistics[i].downloaded)
                    {
                        // The page span is the difference of the upper 16 bits. For example, a
                        // start at (32 << 16) and an end at (40 << 16) + 100 give 40 - 32 = 8
                        // pages.
                        uint tempstart = Program.MainForm.myBus.Metatron_Statistics[i].startaddress >> 16;
                        uint tempend = Program.MainForm.myBus.Metatron_Statistics[i].endaddress >> 16;
                        this.pagestodownload = this.pagestodownload + (tempend - tempstart);
                        // Only entries that exist count toward the denominator, matching the
                        // cycles DownloadPowerCycle will actually read.
                        if (this.powercycledownload[i].exists)
                        {
                            this.powercyclestodownload++;
                        }
                    }
                }

                Program.MainForm.statuslabelclearenable = true;
                Cursor.Current = Cursors.WaitCursor;
                // The worker is started only after the counters are filled, because its progress
                // handler reads them.
                this.bgwDownloadAll.RunWorkerAsync();
            }
            else
            {
                this.btnYesDownloadAll.Visible = false;
                this.btnNoDownloadAll.Visible = false;
                this.btnDownloadAll.Visible = true;
                this.btnDownloadAll.Enabled = true;
                this.btnExprot.Enabled = true;
                this.done.Enabled = true;
                // i don't want to download all, so nothing is going to happen
            }
        }

        /// <summary>
        /// If the no download button is clicked, return to the download all
        ///     button.
        /// </summary>
        /// <param name="sender">
        ///     The sender is not used.
        /// </param>
        private void btnNoDownloadAll_Click(object sender, EventArgs e)
        {
            // Returns to the single download-all button without starting anything.
            this.btnDownloadAll.Visible = true;
            this.btnNoDownloadAll.Visible = false;
            this.btnYesDownloadAll.Visible = false;
        }

        /// <summary>
        /// Swaps the save report button for the pdf, csv and cancel choices, which the designer
        /// places over the same area.
        /// </summary>
        private void btnExprot_Click(object sender, EventArgs e)
        {
            btnExprot.Visible = false;
            Button_ExportCSV.Visible = true;
            Button_ExportPDF.Visible = true;
            this.btnCancelsave.Visible = true;

        }




        /// <summary>
        /// Restores the save report button before exporting, so the choice buttons disappear even
        /// when the save dialog is cancelled.
        /// </summary>
        private void Button_ExportCSV_Click(object sender, EventArgs e)
        {
            btnExprot.Visible = true;
            Button_ExportCSV.Visible = false;
            Button_ExportPDF.Visible = false;
            this.btnCancelsave.Visible = false;
            this.DataPanelCSV();
        }

        /// <summary>
        /// Builds the PDF with savereport true, so the user picks a file and the report is opened
        /// after saving.
        /// </summary>
        private void Button_ExportPDF_Click(object sender, EventArgs e)
        {
            btnExprot.Visible = true;
            Button_ExportCSV.Visible = false;
            Button_ExportPDF.Visible = false;
            this.btnCancelsave.Visible = false;
            
            this.printlogssummary(true);
        }

        /// <summary>
        /// Leaves the export choices without writing anything.
        /// </summary>
        private void btnCancelsave_Click(object sender, EventArgs e)
        {
            btnExprot.Visible = true;
            Button_ExportCSV.Visible = false;
            Button_ExportPDF.Visible = false;
            this.btnCancelsave.Visible = false;
        }

        /// <summary>
        /// Builds a fresh PdfDocument: a header with the logo, device rows, then a table with one
        /// row per power cycle, starting a new page when the next row would run into the footer
        /// line. The document is always returned; it is saved and opened only when savereport is
        /// true. Any exception shows "Problem writing file." and returns the part built so far.
        /// </summary>
        public PdfDocument printlogssummary(bool savereport)
        {
            PdfDocument tempdoc = new PdfDocument();
            PdfPage logpdf = tempdoc.AddPage();

            const int horzmargin = 70;
            const int vertmargin = 25;
            int xpos = horzmargin;
            int ypos = vertmargin;
            // The footer line is drawn at this y, 50 points above the bottom of the page.
            int pageheight = (int)logpdf.Height - 50;

            XGraphics gfx1 = XGraphics.FromPdfPage(logpdf);
            XTextFormatter tf = new XTextFormatter(gfx1);

            // Vertical step in points between text lines; the header and column helpers advance by
            // multiples of it.
            int singleline = 17;

            XFont headingfont = new XFont("Arial", 20, XFontStyle.Bold);
            XFont heading2font = new XFont("Arial", 14, XFontStyle.Bold);
            XFont textfont = new XFont("Arial", 12, XFontStyle.Regular);
            XFont footerfont = new XFont("Arial", 8, XFontStyle.Regular);
            DateTime temptime = DateTime.Now;
            // Format has no colons because Windows file names cannot contain them; Format2 is used
            // for the times in the footer.
            string Format = "yyyy-MM-dd HHmmss";
            string Format2 = "yyyy-MM-dd HH:mm:ss";
            
            try
            {
                // The document title metadata includes the customer serial number only when it is
                // not "Default".
                if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
                {
                    tempdoc.Info.Title = "Kestova Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2)
                                                         + " Logs Report";
                }
                else
                {
                    tempdoc.Info.Title = "Kestova Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " // "
                                                         + Program.MainForm.myBus.GetCustomerSerialNum() + " Logs Report";
                }
                

                // printheader returns the y just below its rule, and the device rows start there.
                int ystat = this.printheader(gfx1, xpos, ypos, logpdf, singleline, horzmargin, headingfont);

                xpos = horzmargin;
                // Each device row puts the label at the left margin and its value 300 points
                // further right.
                gfx1.DrawString("Serial Number", heading2font, XBrushes.Black, new XRect(xpos, ystat, 100, 50), XStringFormats.TopLeft);
                xpos = 300 + horzmargin;
                gfx1.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1), textfont, XBrushes.Black, new XRect(xpos, ystat, 100, 50), XStringFormats.TopLeft);
                ystat = ystat + singleline;

                if(Program.MainForm.myBus.GetCustomerSerialNum() != "Default")
                {
                    xpos = horzmargin;
                    gfx1.DrawString("Customer Serial Number", heading2font, XBrushes.Black, new XRect(xpos, ystat, 100, 50), XStringFormats.TopLeft);
                    xpos = 300 + horzmargin;
                    gfx1.DrawString(Program.MainForm.myBus.GetCustomerSerialNum(), textfont, XBrushes.Black, new XRect(xpos, ystat, 100, 50), XStringFormats.TopLeft);
                    ystat = ystat + singleline;
                }

                xpos = horzmargin;
                gfx1.DrawString("Device Type", heading2font, XBrushes.Black, new XRect(xpos, ystat, 100, 50), XStringFormats.TopLeft);
                xpos = 300 + horzmargin;
                gfx1.DrawString(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1), textfont, XBrushes.Black, new XRect(xpos, ystat, 100, 50), XStringFormats.TopLeft);

                // Two line steps leave a blank line before the table header.
                ystat = ystat + (singleline * 2);
                // setting startcols

                int xpowercyclecol = horzmargin;
                // With horzmargin 70 the columns start at x = 70, 120, 190, 275, 345 and 445.
                int xonTimecol = xpowercyclecol + 50;
                int xcirTimecol = xonTimecol + 70;
                int xpulsecol = xcirTimecol + 85;
                int xenergycol = xpulsecol + 70;
                int xstartcol = xenergycol + 100;

                // printtablecols draws the wrapped column headings and returns a y two lines
                // further down.
                ystat = printtablecols(
                    heading2font, 
                    xpowercyclecol, 
                    xonTimecol, 
                    xcirTimecol, 
                    xpulsecol, 
                    xenergycol, 
                    xstartcol, 
                    tf, 
                    ystat, 
                    singleline);



                //starting to print out data.
                for (int index = 0; index < Program.MainForm.myBus.MAXPOWERCYCLECOUNT; index++)
                {
                    xpos = xpowercyclecol;
                    gfx1.DrawString(
                        Program.MainForm.myBus.Metatron_Statistics[index].powercycle.ToString(), 
                        textfont, 
                        XBrushes.Black, 
                        new XRect(xpos, ystat, 100, 50), 
                        XStringFormats.TopLeft);
                    xpos = xonTimecol;
                    // Formatted as quotient:remainder of division by 60, for example 125 gives
                    // "2:05". Both parts use integer division on the uint before Floor.
                    double secondstemp = Math.Floor((double)(Program.MainForm.myBus.Metatron_Statistics[index].poweredontime % 60));
                    double minstemp = Math.Floor((double)(Program.MainForm.myBus.Metatron_Statistics[index].poweredontime / 60));
                    gfx1.DrawString(
                        minstemp.ToString() + ":" + secondstemp.ToString("00"), 
                        textfont, 
                        XBrushes.Black, 
                        new XRect(xpos, ystat, 100, 50), 
                        XStringFormats.TopLeft);
                    xpos = xcirTimecol;
                    secondstemp = Math.Floor((double)(Program.MainForm.myBus.Metatron_Statistics[index].circulatingtime % 60));
                    minstemp = Math.Floor((double)(Program.MainForm.myBus.Metatron_Statistics[index].circulatingtime / 60));
                    gfx1.DrawString(
                        minstemp.ToString() + ":" + secondstemp.ToString("00"), 
                        textfont, 
                        XBrushes.Black, 
                        new XRect(xpos, ystat, 100, 50), 
                        XStringFormats.TopLeft);
                    xpos = xpulsecol;
                    // "N0" adds group separators in the current culture, for example 1234567
                    // prints as "1,234,567" in en-US.
                    gfx1.DrawString(
                        Program.MainForm.myBus.Metatron_Statistics[index].numpulses.ToString("N0"), 
                        textfont, 
                        XBrushes.Black, 
                        new XRect(xpos, ystat, 100, 50), 
                        XStringFormats.TopLeft);
                    xpos = xenergycol;
                    string tempenergystr = string.Empty;
                    // The stored value is treated as mA*s and divided for larger units. For
                    // example 7,200,000 gives 7200000.00 mA*s, 7200.00 A*s, 120.00 A*min and 2.00
                    // A*h. "J" multiplies the A*s value by 28. An unknown unit setting leaves the
                    // cell empty.
                    switch (Settings.Default.EnergyUnits)
                    {
                        case "mA*s":
                            float tempvarmas = (float)Program.MainForm.myBus.Metatron_Statistics[index].energyused;
                            tempenergystr = tempvarmas.ToString("F");
                            break;

                        case "A*s":
                            float tempvarAs = (float)Program.MainForm.myBus.Metatron_Statistics[index].energyused / 1000;
                            tempenergystr = tempvarAs.ToString("F");
                            break;
                        case "A*min":
                            float tempvarAmin = (float)Program.MainForm.myBus.Metatron_Statistics[index].energyused / 60000;
                            tempenergystr = tempvarAmin.ToString("F");
                            break;
                        case "A*h":
                            float tempvarAh = (float)Program.MainForm.myBus.Metatron_Statistics[index].energyused / 3600000;
                            tempenergystr = tempvarAh.ToString("F");
                            break;
                        case "J":
                            tempenergystr = ((float)Program.MainForm.myBus.Metatron_Statistics[index].energyused / 1000 * 28).ToString("F");
                            break;
                    }

                    gfx1.DrawString(tempenergystr, textfont, XBrushes.Black, new XRect(xpos, ystat, 100, 50), XStringFormats.TopLeft);

                    xpos = xstartcol;
                    gfx1.DrawString(Program.MainForm.myBus.Metatron_Statistics[index].starttime.ToString("MM/dd/yy HH:mm:ss"), textfont, XBrushes.Black, new XRect(xpos, ystat, 100, 50), XStringFormats.TopLeft);



                    ystat = ystat + singleline;
                    // A page break happens when less than two free lines would remain above the
                    // footer line; the footer goes onto the page being finished before a new page
                    // is added.
                    if (ystat + (singleline * 2) > pageheight)
                    {

                        printfooter(gfx1, xpos, pageheight, logpdf, singleline, horzmargin, footerfont, temptime, Format2);
                        PdfPage logpage = tempdoc.AddPage();
                        ystat = vertmargin;
                        xpos = horzmargin;
                        // gfx1 and tf are replaced so later rows and the repeated headings draw on
                        // the new page.
                        gfx1 = XGraphics.FromPdfPage(logpage);
                        tf = new XTextFormatter(gfx1);
                        ystat = this.printheader(gfx1, xpos, ystat, logpage, singleline, horzmargin, headingfont);

                        ystat = printtablecols(
                    heading2font,
                    xpowercyclecol,
                    xonTimecol,
                    xcirTimecol,
                    xpulsecol,
                    xenergycol,
                    xstartcol,
                    tf,
                    ystat,
                    singleline);

                    }
                }

                if (savereport == true)
                {
                    string fileaddresspath = "";
                    saveFileDialog1.RestoreDirectory = true;
                    saveFileDialog1.Filter = "pdf Files|*.pdf|All Files|*.*";
                    saveFileDialog1.FilterIndex = 1;
                    // The dialog opens in the server's folder for this device, or in the last save
                    // directory when one is stored in settings.
                    saveFileDialog1.InitialDirectory =
                        Program.MainForm.myServer.GetCurrentFolder(
                            Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong,
                            Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType].Data.asSignedLong,
                            Program.MainForm.myBus.ConnectTime);
                    if (Settings.Default.SaveDirectory != string.Empty)
                    {
                        saveFileDialog1.InitialDirectory = Settings.Default.SaveDirectory;
                    }

                    // The default name uses Format, so it contains no characters that Windows file
                    // names forbid.
                    this.saveFileDialog1.FileName = "Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " Logs " + temptime.ToString(Format) + ".pdf";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        fileaddresspath = saveFileDialog1.FileName;

                        // Remembers the chosen folder so the next export dialog opens there.
                        Settings.Default.SaveDirectory = Path.GetDirectoryName(this.saveFileDialog1.FileName);
                        tempdoc.Save(fileaddresspath);
                        // Process.Start on a file path opens it with the program associated with
                        // .pdf.
                        // No viewer to start (Mono answers "Access denied") is no write problem.
                        try { System.Diagnostics.Process.Start(fileaddresspath); } catch { }
                    }
                }
            }
            catch
            {
                MessagePanel mp = new MessagePanel("Problem writing file.", "", "OK", "");
                mp.ShowDialog();
            }

            return tempdoc;
        }

        /// <summary>
        /// Draws a 200 x 70 logo centred on the page (x = width / 2 - 100), a title centred between
        /// the margins three lines down, and a rule two lines below that. It returns a y one line
        /// under the rule: for ypos 25 that is 25 + 51 + 34 + 17 = 127.
        /// </summary>
        private int printheader(XGraphics gfx1, int xpos, int ypos, PdfPage logpage, int singleline, int horzmargin, XFont headingfont)
        {
            XImage image = PdfImage.FromGdiPlusImage(Resources.logo);
            gfx1.DrawImage(image, (double)logpage.Width / 2 - (200 * 0.5), ypos, 200, 70);
            ypos = ypos + (singleline * 3);

            if (Program.MainForm.myBus.GetCustomerSerialNum() == "Default")
            {
                gfx1.DrawString(
                    "Kestova " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1)
                    + " Logs Report",
                    headingfont,
                    XBrushes.Black,
                    new XRect(xpos, ypos, (double)logpage.Width - 2 * horzmargin, 50),
                    XStringFormats.Center);
            }
            else
            {
                gfx1.DrawString(
                    "Kestova " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1) + " Pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1) + " // "
                    + Program.MainForm.myBus.GetCustomerSerialNum() + " Logs Report",
                    headingfont,
                    XBrushes.Black,
                    new XRect(xpos, ypos, (double)logpage.Width - 2 * horzmargin, 50),
                    XStringFormats.Center);
            }

            ypos = ypos + (singleline * 2);
            gfx1.DrawLine(XPens.Black, horzmargin, ypos, (double)logpage.Width - horzmargin, ypos);
            ypos = ypos + singleline;

            return ypos;
        }

        /// <summary>
        /// Draws the headings through XTextFormatter, which wraps text inside each 70-point box, so
        /// two-word headings fill two lines; that is why the returned y is two lines lower.
        /// </summary>
        private int printtablecols
            (XFont heading2font,
            int xpc, 
            int xpwr, 
            int xcir, 
            int xpulse, 
            int xenergyused, 
            int xstarttime, 
            XTextFormatter tf, 
            int ypos, 
            int singleline)
        {
            int xpos = 0;
            xpos = xpc;
            tf.DrawString("Power Cycle", heading2font, XBrushes.Black, new XRect(xpos, ypos, 70, 100), XStringFormats.TopLeft);
            xpos = xpwr;
            tf.DrawString("Powered On Time", heading2font, XBrushes.Black, new XRect(xpos, ypos, 70, 100), XStringFormats.TopLeft);
            xpos = xcir;
            tf.DrawString("Circulating Time", heading2font, XBrushes.Black, new XRect(xpos, ypos, 70, 100), XStringFormats.TopLeft);
            xpos = xpulse;
            tf.DrawString("Pulses", heading2font, XBrushes.Black, new XRect(xpos, ypos, 70, 100), XStringFormats.TopLeft);
            xpos = xenergyused;
            tf.DrawString("Energy [" + Settings.Default.EnergyUnits + "]", heading2font, XBrushes.Black, new XRect(xpos, ypos, 70, 100), XStringFormats.TopLeft);
            xpos = xstarttime;
            tf.DrawString("Start Time", heading2font, XBrushes.Black, new XRect(xpos, ypos, 70, 100), XStringFormats.TopLeft);
            ypos = ypos + 2 * singleline;
            return ypos;
        }

        /// <summary>
        /// Draws the rule at ypos with the connect time and print time centred in the box just
        /// below it; the xpos argument is ignored and set to horzmargin.
        /// </summary>
        private void printfooter(XGraphics gfx1, int xpos, int ypos, PdfPage logpage, int singleline, int horzmargin, XFont footerfont, DateTime time, string format2)
        {
            xpos = horzmargin;
            gfx1.DrawLine(XPens.Black, horzmargin, ypos, (double)logpage.Width - horzmargin, ypos);

            gfx1.DrawString("Tool connected on: " + Program.MainForm.ConnectTime.ToString(format2) + "Printed on: " + time.ToString(format2), footerfont, XBrushes.Black, new XRect(xpos, ypos, (double)logpage.Width - 2 * horzmargin, 50), XStringFormats.Center);
            xpos = (int)(double)logpage.Width / 2;
        }

        /// <summary>
        /// Suggests a name made of the serial number, the date as yyyyMMdd and the time as HHmmss.
        /// The folder follows the same order as the PDF export: the server folder first, then the
        /// stored save directory.
        /// </summary>
        public void DataPanelCSV()
        {
            string currdate = DateTime.Now.Year.ToString();

            currdate += DateTime.Now.Month.ToString("D2");
            currdate += DateTime.Now.Day.ToString("D2");
            string currtime = DateTime.Now.Hour.ToString("D2") + DateTime.Now.Minute.ToString("D2")
                              + DateTime.Now.Second.ToString("D2");

            this.saveFileDialog1.Filter = "csv Files|*.csv|All Files|*.*";
            this.saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.InitialDirectory =
                Program.MainForm.myServer.GetCurrentFolder(
                    Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong,
                    Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType].Data.asSignedLong,
                    Program.MainForm.myBus.ConnectTime);
            if (Settings.Default.SaveDirectory != string.Empty)
            {
                saveFileDialog1.InitialDirectory = Settings.Default.SaveDirectory;
            }

            this.saveFileDialog1.FileName = "kestova pulser " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + " " + currdate + " " + currtime + ".csv";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.csvfile = this.saveFileDialog1.FileName;

                // A successful write opens the CSV in its associated program and shows the path; a
                // failed one shows an error message.
                if (this.WritedataToFile())

                {
                    // No viewer to start (Mono answers "Access denied") is no write problem.
                    try { System.Diagnostics.Process.Start(this.csvfile); } catch { }
                    Program.MainForm.SetProgressBarText("File Saved To " + this.csvfile);
                }
                else
                {
                    MessagePanel mp = new MessagePanel("Problem writing file.", "", "OK", "");
                    mp.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Replaces csvfile with a new file holding a header row, a row of values (serial, customer
        /// serial, save date and time), a blank line, then one row per power cycle. The whole text
        /// is built in memory and written once, with "\n" line endings. Any exception returns
        /// false.
        /// </summary>
        public bool WritedataToFile()
        {
            try
            {
                if (File.Exists(this.csvfile))
                {
                    File.Delete(this.csvfile);
                }

                using (FileStream fs = File.Create(this.csvfile))
                {
                    string statsstring = string.Empty;
                    statsstring = "KESTOVA SN,Cust SN, File Saved YR, File Saved Month, File Saved Day, File Saved Hour, File Saved Minute, File Saved Second\n\n";
                    statsstring += Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 2) + ",";
                    statsstring += Program.MainForm.myBus.GetCustomerSerialNum() + ",";
                    statsstring = statsstring + DateTime.Now.Year.ToString() + ",";
                    statsstring = statsstring + DateTime.Now.Month.ToString() + ",";
                    statsstring = statsstring + DateTime.Now.Day.ToString() + ",";
                    // Hour, minute and second are padded to two digits with "D2"; month and day
                    // are not padded.
                    statsstring = statsstring + DateTime.Now.Hour.ToString("D2") + ",";
                    statsstring = statsstring + DateTime.Now.Minute.ToString("D2") + ",";
                    statsstring = statsstring + DateTime.Now.Second.ToString("D2") + ",";

                    

                    statsstring += "\n\n";

                    statsstring = statsstring + "Power Cycle, Powered On Time, Circulating Time, Number of Pulses, Energy Used [" + Settings.Default.EnergyUnits + "], Start Time";
                    statsstring += "\n";
                    for (int index = 0; index < Program.MainForm.myBus.MAXPOWERCYCLECOUNT; index++)
                    {
                        statsstring = statsstring + Program.MainForm.myBus.Metatron_Statistics[index].powercycle.ToString() + ",";

                        // Integer division by 60: 3725 gives "62:05".
                        uint secondstemp = Program.MainForm.myBus.Metatron_Statistics[index].poweredontime % 60;
                        uint minstemp = Program.MainForm.myBus.Metatron_Statistics[index].poweredontime / 60;
                        statsstring = statsstring + minstemp.ToString() + ":" + secondstemp.ToString("00") + ",";

                        secondstemp = Program.MainForm.myBus.Metatron_Statistics[index].circulatingtime % 60;
                        minstemp = Program.MainForm.myBus.Metatron_Statistics[index].circulatingtime / 60;
                        statsstring = statsstring + minstemp.ToString() + ":" + secondstemp.ToString("00") + ",";

                        statsstring = statsstring + Program.MainForm.myBus.Metatron_Statistics[index].numpulses.ToString() + ",";

                        string tempenergystr = "";
                        // Same unit conversion as the PDF; for example 3,600,000 gives 1.00 in A*h
                        // and 100800.00 in J.
                        switch (Settings.Default.EnergyUnits)
                        {
                            case "mA*s":
                                float tempvarmas = (float)Program.MainForm.myBus.Metatron_Statistics[index].energyused;
                                tempenergystr = tempvarmas.ToString("F");
                                break;

                            case "A*s":
                                float tempvarAs = (float)Program.MainForm.myBus.Metatron_Statistics[index].energyused / 1000;
                                tempenergystr = tempvarAs.ToString("F");
                                break;
                            case "A*min":
                                float tempvarAmin = (float)Program.MainForm.myBus.Metatron_Statistics[index].energyused / 60000;
                                tempenergystr = tempvarAmin.ToString("F");
                                break;
                            case "A*h":
                                float tempvarAh = (float)Program.MainForm.myBus.Metatron_Statistics[index].energyused / 3600000;
                                tempenergystr = tempvarAh.ToString("F");
                                break;
                            case "J":
                                tempenergystr = ((float)Program.MainForm.myBus.Metatron_Statistics[index].energyused / 1000 * 28).ToString("F");
                                break;
                        }

                        statsstring = statsstring + tempenergystr + ",";
                        // Every row ends with a trailing comma.
                        statsstring = statsstring + Program.MainForm.myBus.Metatron_Statistics[index].starttime.ToString("MM/dd/yy HH:mm:ss") + ",";
                        statsstring += "\n";
                    }

                    AddText(fs, statsstring);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        private static void AddText(FileStream fs, string value)
        {
            // GetBytes never emits a byte order mark, even with the constructor flag set to true,
            // so the file holds plain UTF-8 bytes with no preamble.
            byte[] info = new UTF8Encoding(true).GetBytes(value);
            fs.Write(info, 0, info.Length);
        }

        /// <summary>
        /// Creates and lays out the controls and attaches their event handlers. The yes and
        /// download-all buttons share a position, as do the pdf and save report buttons, so
        /// visibility toggles swap them in place. The full-memory button starts hidden and carries
        /// the tag "admin"; CleanOpen shows it only to admin users.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new SaveFileDialog();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.statsgridview = new RadGridView();
            this.done = new RadButton();
            this.btnDownloadAll = new RadButton();
            this.btnYesDownloadAll = new RadButton();
            this.btnNoDownloadAll = new RadButton();
            this.btnCancelsave = new RadButton();
            this.Button_ExportPDF = new RadButton();
            this.Button_ExportCSV = new RadButton();
            this.btnExprot = new RadButton();
            this.label1 = new Label();
            this.aggregate = new RadButton();
            this.btndownloadallmemory = new RadButton();
            this.label_currentpowercycle = new Label();
            ((ISupportInitialize)(this.statsgridview)).BeginInit();
            ((ISupportInitialize)(this.statsgridview.MasterTemplate)).BeginInit();
            ((ISupportInitialize)(this.done)).BeginInit();
            ((ISupportInitialize)(this.btnDownloadAll)).BeginInit();
            ((ISupportInitialize)(this.btnYesDownloadAll)).BeginInit();
            ((ISupportInitialize)(this.btnNoDownloadAll)).BeginInit();
            ((ISupportInitialize)(this.btnCancelsave)).BeginInit();
            ((ISupportInitialize)(this.Button_ExportPDF)).BeginInit();
            ((ISupportInitialize)(this.Button_ExportCSV)).BeginInit();
            ((ISupportInitialize)(this.btnExprot)).BeginInit();
            ((ISupportInitialize)(this.aggregate)).BeginInit();
            ((ISupportInitialize)(this.btndownloadallmemory)).BeginInit();
            this.SuspendLayout();
            // 
            // statsgridview
            // 
            this.statsgridview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.statsgridview.Location = new Point(0, 0);
            this.statsgridview.MasterTemplate.AllowAddNewRow = false;
            this.statsgridview.MasterTemplate.AllowColumnChooser = false;
            this.statsgridview.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.statsgridview.MasterTemplate.AllowColumnReorder = false;
            this.statsgridview.MasterTemplate.AllowDeleteRow = false;
            this.statsgridview.MasterTemplate.AllowDragToGroup = false;
            this.statsgridview.MasterTemplate.AllowRowResize = false;
            this.statsgridview.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            this.statsgridview.Name = "statsgridview";
            this.statsgridview.ReadOnly = true;
            this.statsgridview.ShowGroupPanel = false;
            this.statsgridview.Size = new Size(935, 536);
            this.statsgridview.TabIndex = 23;
            this.statsgridview.Text = "radGridView1";
            this.statsgridview.ThemeName = "VisualStudio2012Dark";
            this.statsgridview.CellFormatting += new CellFormattingEventHandler(this.statsgridview_CellFormatting);
            this.statsgridview.CellDoubleClick += new GridViewCellEventHandler(this.statsgridview_CellDoubleClick);
            this.statsgridview.CommandCellClick += new CommandCellClickEventHandler(this.statsgridview_CommandCellClick);
            // 
            // done
            // 
            this.done.Anchor = AnchorStyles.Bottom;
            this.done.BackColor = Color.FromArgb(100, 100, 100);
            this.done.Font = new Font("Calibri", 10F);
            this.done.ForeColor = Color.Silver;
            this.done.Location = new Point(373, 645);
            this.done.Name = "done";
            this.done.Size = new Size(189, 25);
            this.done.TabIndex = 51;
            this.done.Text = "done";
            this.done.ThemeName = "VisualStudio2012Dark";
            this.done.Click += new EventHandler(this.done_Click);
            this.done.MouseEnter += new EventHandler(this.myMouseEnter);
            this.done.MouseLeave += new EventHandler(this.myMouseLeave);
            // 
            // btnDownloadAll
            // 
            this.btnDownloadAll.Anchor = AnchorStyles.Bottom;
            this.btnDownloadAll.BackColor = Color.FromArgb(100, 100, 100);
            this.btnDownloadAll.Font = new Font("Calibri", 10F);
            this.btnDownloadAll.ForeColor = Color.Silver;
            this.btnDownloadAll.Location = new Point(275, 608);
            this.btnDownloadAll.Name = "btnDownloadAll";
            this.btnDownloadAll.Size = new Size(189, 25);
            this.btnDownloadAll.TabIndex = 52;
            this.btnDownloadAll.Text = "download all";
            this.btnDownloadAll.ThemeName = "VisualStudio2012Dark";
            this.btnDownloadAll.Click += new EventHandler(this.btnDownloadAll_Click);
            this.btnDownloadAll.MouseEnter += new EventHandler(this.myMouseEnter);
            this.btnDownloadAll.MouseLeave += new EventHandler(this.myMouseLeave);
            // 
            // btnYesDownloadAll
            // 
            this.btnYesDownloadAll.Anchor = AnchorStyles.Bottom;
            this.btnYesDownloadAll.BackColor = Color.FromArgb(100, 100, 100);
            this.btnYesDownloadAll.Font = new Font("Calibri", 10F);
            this.btnYesDownloadAll.ForeColor = Color.Silver;
            this.btnYesDownloadAll.Location = new Point(275, 608);
            this.btnYesDownloadAll.Name = "btnYesDownloadAll";
            this.btnYesDownloadAll.Size = new Size(93, 25);
            this.btnYesDownloadAll.TabIndex = 53;
            this.btnYesDownloadAll.Text = "yes";
            this.btnYesDownloadAll.ThemeName = "VisualStudio2012Dark";
            this.btnYesDownloadAll.Click += new EventHandler(this.btnYesDownloadAll_Click);
            this.btnYesDownloadAll.MouseEnter += new EventHandler(this.myMouseEnter);
            this.btnYesDownloadAll.MouseLeave += new EventHandler(this.myMouseLeave);
            // 
            // btnNoDownloadAll
            // 
            this.btnNoDownloadAll.Anchor = AnchorStyles.Bottom;
            this.btnNoDownloadAll.BackColor = Color.FromArgb(100, 100, 100);
            this.btnNoDownloadAll.Font = new Font("Calibri", 10F);
            this.btnNoDownloadAll.ForeColor = Color.Silver;
            this.btnNoDownloadAll.Location = new Point(371, 608);
            this.btnNoDownloadAll.Name = "btnNoDownloadAll";
            this.btnNoDownloadAll.Size = new Size(93, 25);
            this.btnNoDownloadAll.TabIndex = 54;
            this.btnNoDownloadAll.Text = "cancel";
            this.btnNoDownloadAll.ThemeName = "VisualStudio2012Dark";
            this.btnNoDownloadAll.Click += new EventHandler(this.btnNoDownloadAll_Click);
            this.btnNoDownloadAll.MouseEnter += new EventHandler(this.myMouseEnter);
            this.btnNoDownloadAll.MouseLeave += new EventHandler(this.myMouseLeave);
            // 
            // btnCancelsave
            // 
            this.btnCancelsave.Anchor = AnchorStyles.Bottom;
            this.btnCancelsave.BackColor = Color.FromArgb(100, 100, 100);
            this.btnCancelsave.Font = new Font("Calibri", 10F);
            this.btnCancelsave.ForeColor = Color.Silver;
            this.btnCancelsave.Location = new Point(599, 608);
            this.btnCancelsave.Name = "btnCancelsave";
            this.btnCancelsave.Size = new Size(60, 25);
            this.btnCancelsave.TabIndex = 55;
            this.btnCancelsave.Text = "cancel";
            this.btnCancelsave.ThemeName = "VisualStudio2012Dark";
            this.btnCancelsave.Click += new EventHandler(this.btnCancelsave_Click);
            this.btnCancelsave.MouseEnter += new EventHandler(this.myMouseEnter);
            this.btnCancelsave.MouseLeave += new EventHandler(this.myMouseLeave);
            // 
            // Button_ExportPDF
            // 
            this.Button_ExportPDF.Anchor = AnchorStyles.Bottom;
            this.Button_ExportPDF.BackColor = Color.FromArgb(100, 100, 100);
            this.Button_ExportPDF.Font = new Font("Calibri", 10F);
            this.Button_ExportPDF.ForeColor = Color.Silver;
            this.Button_ExportPDF.Location = new Point(470, 608);
            this.Button_ExportPDF.Name = "Button_ExportPDF";
            this.Button_ExportPDF.Size = new Size(60, 25);
            this.Button_ExportPDF.TabIndex = 56;
            this.Button_ExportPDF.Text = "pdf";
            this.Button_ExportPDF.ThemeName = "VisualStudio2012Dark";
            this.Button_ExportPDF.Click += new EventHandler(this.Button_ExportPDF_Click);
            this.Button_ExportPDF.MouseEnter += new EventHandler(this.myMouseEnter);
            this.Button_ExportPDF.MouseLeave += new EventHandler(this.myMouseLeave);
            // 
            // Button_ExportCSV
            // 
            this.Button_ExportCSV.Anchor = AnchorStyles.Bottom;
            this.Button_ExportCSV.BackColor = Color.FromArgb(100, 100, 100);
            this.Button_ExportCSV.Font = new Font("Calibri", 10F);
            this.Button_ExportCSV.ForeColor = Color.Silver;
            this.Button_ExportCSV.Location = new Point(533, 608);
            this.Button_ExportCSV.Name = "Button_ExportCSV";
            this.Button_ExportCSV.Size = new Size(60, 25);
            this.Button_ExportCSV.TabIndex = 57;
            this.Button_ExportCSV.Text = "csv";
            this.Button_ExportCSV.ThemeName = "VisualStudio2012Dark";
            this.Button_ExportCSV.Click += new EventHandler(this.Button_ExportCSV_Click);
            this.Button_ExportCSV.MouseEnter += new EventHandler(this.myMouseEnter);
            this.Button_ExportCSV.MouseLeave += new EventHandler(this.myMouseLeave);
            // 
            // btnExprot
            // 
            this.btnExprot.Anchor = AnchorStyles.Bottom;
            this.btnExprot.BackColor = Color.FromArgb(100, 100, 100);
            this.btnExprot.Font = new Font("Calibri", 10F);
            this.btnExprot.ForeColor = Color.Silver;
            this.btnExprot.Location = new Point(470, 608);
            this.btnExprot.Name = "btnExprot";
            this.btnExprot.Size = new Size(189, 25);
            this.btnExprot.TabIndex = 58;
            this.btnExprot.Text = "save report";
            this.btnExprot.ThemeName = "VisualStudio2012Dark";
            this.btnExprot.Click += new EventHandler(this.btnExprot_Click);
            this.btnExprot.MouseEnter += new EventHandler(this.myMouseEnter);
            this.btnExprot.MouseLeave += new EventHandler(this.myMouseLeave);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(318, 562);
            this.label1.Name = "label1";
            this.label1.Size = new Size(298, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "double click on any row to show statistics for that power cycle";
            // 
            // aggregate
            // 
            this.aggregate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.aggregate.Location = new Point(0, 537);
            this.aggregate.Name = "aggregate";
            this.aggregate.Size = new Size(935, 20);
            this.aggregate.TabIndex = 63;
            this.aggregate.Text = "click to view aggregate statistics";
            this.aggregate.ThemeName = "VisualStudio2012Dark";
            this.aggregate.Click += new EventHandler(this.aggregate_Click);
            // 
            // btndownloadallmemory
            // 
            this.btndownloadallmemory.Anchor = AnchorStyles.Bottom;
            this.btndownloadallmemory.BackColor = Color.FromArgb(100, 100, 100);
            this.btndownloadallmemory.Font = new Font("Calibri", 8F);
            this.btndownloadallmemory.ForeColor = Color.Silver;
            this.btndownloadallmemory.Location = new Point(22, 602);
            this.btndownloadallmemory.Name = "btndownloadallmemory";
            this.btndownloadallmemory.Size = new Size(74, 68);
            this.btndownloadallmemory.TabIndex = 65;
            this.btndownloadallmemory.Tag = "admin";
            this.btndownloadallmemory.Text = "download all memory into power cycle 0";
            this.btndownloadallmemory.TextWrap = true;
            this.btndownloadallmemory.ThemeName = "VisualStudio2012Dark";
            this.btndownloadallmemory.Visible = false;
            this.btndownloadallmemory.Click += new EventHandler(this.downloadallmemory_Click);
            // 
            // label_currentpowercycle
            // 
            this.label_currentpowercycle.Anchor = AnchorStyles.Bottom;
            this.label_currentpowercycle.AutoSize = true;
            this.label_currentpowercycle.Location = new Point(408, 575);
            this.label_currentpowercycle.Name = "label_currentpowercycle";
            this.label_currentpowercycle.Size = new Size(122, 13);
            this.label_currentpowercycle.TabIndex = 66;
            this.label_currentpowercycle.Text = "current power cycle = xx";
            // 
            // LogsPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(935, 680);
            this.Controls.Add(this.label_currentpowercycle);
            this.Controls.Add(this.btndownloadallmemory);
            this.Controls.Add(this.aggregate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Button_ExportCSV);
            this.Controls.Add(this.Button_ExportPDF);
            this.Controls.Add(this.btnCancelsave);
            this.Controls.Add(this.btnNoDownloadAll);
            this.Controls.Add(this.btnYesDownloadAll);
            this.Controls.Add(this.btnDownloadAll);
            this.Controls.Add(this.done);
            this.Controls.Add(this.statsgridview);
            this.Controls.Add(this.btnExprot);
            this.ForeColor = Color.Silver;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(200, 29);
            this.Name = "LogsPanel";
            ((ISupportInitialize)(this.statsgridview.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.statsgridview)).EndInit();
            ((ISupportInitialize)(this.done)).EndInit();
            ((ISupportInitialize)(this.btnDownloadAll)).EndInit();
            ((ISupportInitialize)(this.btnYesDownloadAll)).EndInit();
            ((ISupportInitialize)(this.btnNoDownloadAll)).EndInit();
            ((ISupportInitialize)(this.btnCancelsave)).EndInit();
            ((ISupportInitialize)(this.Button_ExportPDF)).EndInit();
            ((ISupportInitialize)(this.Button_ExportCSV)).EndInit();
            ((ISupportInitialize)(this.btnExprot)).EndInit();
            ((ISupportInitialize)(this.aggregate)).EndInit();
            ((ISupportInitialize)(this.btndownloadallmemory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Properties

        #endregion

        #region Eventhandler

        /// <summary>
        /// Counts down the erase time: after 12 ticks the text shows 18. At 30 ticks it resets the
        /// count, stops the timer and unhooks this handler, so restarting the timer later also
        /// needs the handler attached again.
        /// </summary>
        private void erasingtimer_Tick(object sender, EventArgs e)
        {
            this.erasetimercount++;

            Program.MainForm.SetProgressBarText(
                "Erasing Tool Memory... Please wait... " + (30 - this.erasetimercount).ToString());
            if (this.erasetimercount >= 30)
            {
                this.erasetimercount = 0;
                Program.MainForm.Cursor = Cursors.Default;
                this.erasingtimer.Enabled = false;
                this.erasingtimer.Tick -= this.erasingtimer_Tick;
            }
        }

        /// <summary>
        /// Cycles the dot count 1, 2, 3, 4, 0, so the status reads "downloading." through
        /// "downloading...." and then plain "downloading".
        /// </summary>
        private void downloadingtimer_Tick(object sender, EventArgs e)
        {
            this.downloadcount++;
            if (this.downloadcount >= 5)
            {
                this.downloadcount = 0;
            }

            string dstr = "downloading";
            dstr += new string('.', this.downloadcount);

            Program.MainForm.SetProgressBarText(dstr);
        }

        /// <summary>
        /// Prepares the panel for display: it rebuilds powercycledownload from the bus statistics
        /// in index order, shows the full-memory button only to admins, rebuilds the grid and
        /// resets every button to its idle state. Download all is disabled while
        /// Program.MainForm.FileisOpen is true.
        /// </summary>
        public void CleanOpen()
        {
            this.powercycledownload.Clear();
            for (int index = 0; index < Program.MainForm.myBus.MAXPOWERCYCLECOUNT; index++)
            {
                // myp is reused as scratch; Add stores a copy of the struct, so changing myp on
                // the next pass does not touch entries already added.
                this.myp.powercycle = Program.MainForm.myBus.Metatron_Statistics[index].powercycle;
                this.myp.exists = Program.MainForm.myBus.Metatron_Statistics[index].exists;
                this.myp.wanttodownload = false;
                this.powercycledownload.Add(this.myp);
            }

            if (Program.MainForm.currentuser.SecurityClearance != SecurityClearance.Admin)
            {
                this.btndownloadallmemory.Visible = false;
                this.btndownloadallmemory.Enabled = false;
            }
            else
            {
                this.btndownloadallmemory.Visible = true;
                this.btndownloadallmemory.Enabled = true;
            }

            this.StartData2();

            if (Program.MainForm.FileisOpen)
            {
                this.btnDownloadAll.Enabled = false;
            }
            else
            {
                this.btnDownloadAll.Enabled = true;
            }
            
            // Shows the power cycle number stored in the tool's EEPROM.
            this.label_currentpowercycle.Text = "current power cycle = " + Program.MainForm.myBus.Metatron_EEProm[EEPROM.PowerCycle].Data.assignedshort0.ToString();

            this.btnDownloadAll.Visible = true;
            this.btnYesDownloadAll.Visible = false;
            this.btnNoDownloadAll.Visible = false;

            this.btnExprot.Visible = true;
            this.Button_ExportCSV.Visible = false;
            this.Button_ExportPDF.Visible = false;
            this.btnCancelsave.Visible = false;
        }

        /// <summary>
        /// Empties the download list and hides the panel. Every download indexes the list, so
        /// CleanOpen must run again before the next download.
        /// </summary>
        public void CleanClose()
        {
            this.powercycledownload.Clear();
            this.myp.powercycle = 0;
            this.myp.wanttodownload = false;
            this.myp.exists = false;

            try
            {
                if (this.erasingtimer != null)
                {
                    this.erasingtimer.Enabled = false;
                }
            }
            catch
            {
            }

            this.downloadingtimer.Enabled = false;
            this.Visible = false;
        }

        public void Resizer()
        {
        }

        /// <summary>
        /// Uses the main form's save worker rather than bgwSaveFile. UseConnectTimeForLocalFile is
        /// cleared first, and the save is skipped while that worker is still busy.
        /// </summary>
        private void SaveFile()
        {
            if (!Program.MainForm.bgwSaveFile.IsBusy)
            {
                Program.MainForm.UseConnectTimeForLocalFile = false;
                Program.MainForm.bgwSaveFile.RunWorkerAsync();
            }
        }

        private void done_Click(object sender, EventArgs e)
        {
            this.CleanClose();
        }

        /// <summary>
        /// Runs for each visible cell and sets the button text every time, because the grid reuses
        /// cell elements. The statistics entry is read by row index, so rows must stay in bus
        /// order.
        /// </summary>
        private void statsgridview_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.ColumnInfo is GridViewCommandColumn)
            {
                if (e.CellElement.ColumnInfo.HeaderText == "start time")
                {
                    RadButtonElement el = (RadButtonElement)e.CellElement.Children[0];

                    DateTime t = Program.MainForm.myBus.Metatron_Statistics[e.CellElement.RowIndex].starttime;
                    // Invariant culture keeps the shown text the same on every system, for example
                    // "03/05/2020 09:15:02 AM".
                    string s = Convert.ToString(t.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture));

                    el.Text = s;
                    // Start times equal to 01/01/2000 midnight are shown in orange.
                    if (t == Convert.ToDateTime("01/01/2000 12:00:00 AM"))
                    {
                        el.ForeColor = Color.Orange;
                    }
                }
                else if (e.CellElement.ColumnInfo.HeaderText == "download")
                {
                    string st = string.Empty;
                    RadButtonElement el = (RadButtonElement)e.CellElement.Children[0];
                    // The download column shows "downloaded" in light green or "not downloaded" in
                    // orange, depending on the bus flag.
                    if (Program.MainForm.myBus.Metatron_Statistics[e.CellElement.RowIndex].downloaded)
                    {
                        st = "downloaded";
                    }
                    else
                    {
                        st = "not downloaded";
                    }

                    el.Text = st;

                    if (st == "not downloaded")
                    {
                        el.ForeColor = Color.Orange;
                    }
                    else if (st == "downloaded")
                    {
                        el.ForeColor = Color.LightGreen;
                    }
                }
                else if (e.CellElement.ColumnInfo.HeaderText == "view")
                {
                    string st = string.Empty;
                    RadButtonElement el = (RadButtonElement)e.CellElement.Children[0];
                    // The view column shows "view" only for downloaded cycles; others show an
                    // orange " - ", and CommandCellClick ignores view clicks on them.
                    if (Program.MainForm.myBus.Metatron_Statistics[e.CellElement.RowIndex].downloaded)
                    {
                        st = "view";
                    }
                    else
                    {
                        st = " - ";
                    }

                    el.Text = st;

                    if (st == " - ")
                    {
                        el.ForeColor = Color.Orange;
                    }
                    else if (st == "view")
                    {
                        el.ForeColor = Color.LightGreen;
                    }
                }
            }
        }

        /// <summary>
        /// The sender is the clicked command cell element, and its column header text chooses
        /// between editing the start time, downloading and viewing.
        /// </summary>
        private void statsgridview_CommandCellClick(object sender, EventArgs e)
        {
            GridCommandCellElement t = sender as GridCommandCellElement;
            if (t.ColumnInfo.HeaderText == "start time")
            {
                string powercyclestring = Convert.ToInt32(t.RowInfo.Cells["power cycle"].Value).ToString();

                Program.MainForm.SetProgressBarText("set time for power cycle " + powercyclestring);

                TimeSet ts = new TimeSet();

                // A start time equal to 2014-01-01 is replaced by the current time as the editor's
                // starting value. t1 is also passed on to updateSQLTimeFields as the old time.
                DateTime t1 = Program.MainForm.myBus.Metatron_Statistics[t.RowIndex].starttime;
                if (t1 == new DateTime(2014, 1, 1))
                {
                    t1 = DateTime.Now;
                }

                ts.OrigDate = t1;

                // The popup is modal, so FinalDate and buttonstate are read only after it closes.
                Popup popup = new Popup { Text = "Set Time", Height = ts.Size.Height, Width = ts.Size.Width };
                ts.Dock = DockStyle.Fill;
                popup.Controls.Add(ts);
                popup.StartPosition = FormStartPosition.CenterParent;
                popup.ShowDialog();

                DateTime temp = ts.FinalDate;
                if (ts.buttonstate == TimeSet.ButtonState.save)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Changes the bus copy first and saves the local file; server tables are
                    // updated only when StartPing succeeds.
                    Program.MainForm.myBus.UpdateStartTime(Convert.ToByte(powercyclestring), temp);
                    this.SaveFile();

                    // also update sql if online
                    if (Program.MainForm.myServer.StartPing())
                    {
                        int powcyc = Convert.ToInt32(powercyclestring);
                        int eraseid = Program.MainForm.myBus.Metatron_EEProm[EEPROM.EraseID].Data.asSignedLong;
                        int serialnum = Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong;
                        DateTime currentsession = Program.MainForm.ConnectTime;
                        string coltochange = string.Empty;

                        foreach (
                            string tablename in
                                new List<string>
                                    {
                                        "Statistics", Program.MainForm.myServer.GetRealTimeLogTableName(currentsession), "RealTimeLogFlow", "RealTimeLogFlowValues", 
                        "RealTimeLogGamma", "RealTimeLogMemory", "RealTimeLogPowerCycle", "RealTimeLogPulse", 
                        "RealTimeLogShock", "RealTimeLogTemperature", "RealTimeLogTime", "RealTimeLogVibration", 
                        "RealTimeLogVoltage"
                                    })
                        {
                            // The Statistics table keeps the time in StartTime; every log table
                            // uses LogTime.
                            if (tablename == "Statistics")
                            {
                                coltochange = "StartTime";
                            }
                            else
                            {
                                coltochange = "LogTime";
                            }

                            Program.MainForm.myServer.updateSQLTimeFields(
                                t1, 
                                temp, 
                                serialnum, 
                                powcyc, 
                                eraseid, 
                                currentsession, 
                                tablename, 
                                coltochange);
                        }
                    }

                    // Rebuilds the grid so the start time button shows the new value.
                    this.StartData2();
                    Cursor.Current = Cursors.Default;
                }
            }
            else if (t.ColumnInfo.HeaderText == "download")
            {
                // Downloads are refused while Program.MainForm.FileisOpen is true or another
                // download is running. downloadingnow is set before any dialog appears, so
                // repeated clicks are ignored.
                if (Program.MainForm.FileisOpen == true)
                {
                    return;
                }

                if (this.downloadingnow)
                {
                    return;
                }

                this.downloadingnow = true;

                byte powerstart = Convert.ToByte(t.RowInfo.Cells["power cycle"].Value);

                Program.MainForm.SetProgressBarText("downloading " + powerstart);

                // For a cycle already downloaded the user must confirm. QueryResult.Fifth abandons
                // the download and clears the busy flag; any other result removes the cycle from
                // the memory log first. The message uses the row index, which equals the cycle
                // number because rows follow bus order.
                if (Program.MainForm.myBus.Metatron_Statistics[powerstart].downloaded)
                {
                    UserQuery Q = new UserQuery();
                    Q.Setup(
                        UserQuery.Style.Double,
                        "powercycle " + t.RowIndex + " has already been downloaded. do you want to redownload and overwrite?",
                        "yes",
                        "",
                        "cancel");
                    Q.ShowDialog();
                    if (Q.Result == UserQuery.QueryResult.Fifth)
                    {
                        this.downloadingnow = false;
                        return;
                    }
                    else
                    {
                        Program.MainForm.myBus.RemovePowerCycleFromMemoryLog(powerstart);
                    }
                }

                this.btnYesDownloadAll.Visible = false;
                this.btnNoDownloadAll.Visible = false;
                this.btnDownloadAll.Visible = true;

                this.btnDownloadAll.Enabled = false;
                this.btnExprot.Enabled = false;
                this.done.Enabled = false;

                this.myp = this.powercycledownload[powerstart];
                this.myp.wanttodownload = true;
                this.powercycledownload[powerstart] = this.myp;

                // The worker receives the byte cycle number. Save and upload are also started
                // right away and run alongside the read; the worker waits for them at its end
                // and then runs both again.
                this.downloadingtimer.Enabled = true;
                this.bgwDownload.RunWorkerAsync(powerstart);
                if (!this.bgwSaveFile.IsBusy)
                {
                    this.bgwSaveFile.RunWorkerAsync();
                }

                if (!this.bgwUploadToSQL.IsBusy)
                {
                    this.bgwUploadToSQL.RunWorkerAsync();
                }
                

                this.StartData2();
            }
            else if (t.ColumnInfo.HeaderText == "view")
            {
                // View only opens reports for downloaded cycles, and never during a download.
                if (this.downloadingnow)
                {
                    return;
                }

                byte powerstart = Convert.ToByte(t.RowInfo.Cells["power cycle"].Value);
                if (Program.MainForm.myBus.Metatron_Statistics[powerstart].downloaded)
                {
                    Program.MainForm.Reports_Button_Click(powerstart);
                }
            }
        }

        /// <summary>
        /// Ignores double-clicks that have no current row or that land on a non-data row such as
        /// the header, then opens a statistics window for the bus entry at that row index.
        /// </summary>
        private void statsgridview_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (this.statsgridview.CurrentRow == null)
            {
                return;
            }

            if (this.statsgridview.CurrentRow.RowElementType != typeof(GridDataRowElement))
            {
                return;
            }
                
            int index = this.statsgridview.CurrentRow.Index;
            PowerCycleStatistics af = new PowerCycleStatistics();
            af.loadstatsdata(Program.MainForm.myBus.Metatron_Statistics[index]);
            af.Show();
        }

        // MouseEnter event handler
        private void myMouseEnter(object sender, EventArgs e)
        {
        }

        // MouseLeave event handler
        private void myMouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the whole statistics array to a window that shows values across all power cycles.
        /// </summary>
        private void aggregate_Click(object sender, EventArgs e)
        {
            AggregatePowerCycleStatistics af = new AggregatePowerCycleStatistics();
            af.loadstatsdata(Program.MainForm.myBus.Metatron_Statistics);
            af.Show();
        }

        /// <summary>
        /// Admin full-memory read. It runs only after the first confirmation returns
        /// QueryResult.First, followed by a single-button notice whose result is not checked. It
        /// disables every action button, including itself, and resets the progress counters before
        /// starting the worker.
        /// </summary>
        private void downloadallmemory_Click(object sender, EventArgs e)
        {
            UserQuery Q = new UserQuery();
            Q.Setup(UserQuery.Style.Double, "this may take about 30 minutes... do you still want to do this?", "yes", "no");
            Q.ShowDialog();
            if (Q.Result == UserQuery.QueryResult.First)
            {
                UserQuery Q2 = new UserQuery();
                Q2.Setup(UserQuery.Style.Single, "may god have mercy on your soul", "ok...");
                Q2.ShowDialog();
                Cursor.Current = Cursors.WaitCursor;
                Program.MainForm.statuslabelclearenable = false;
                this.downloadingnow = true;
                this.btnYesDownloadAll.Visible = false;
                this.btnNoDownloadAll.Visible = false;
                this.btnDownloadAll.Visible = true;
                this.btndownloadallmemory.Enabled = false;
                this.btnDownloadAll.Enabled = false;
                this.btnExprot.Enabled = false;
                this.done.Enabled = false;

                this.pagestodownload = 0;
                this.powercyclestodownload = 0;
                // With pagestodownload left at zero, the progress handler keeps Progress unchanged
                // during this read, and the status text comes from bgwUpdateGui instead.
                this.currentpowercycledownloading = 0;

                Program.MainForm.statuslabelclearenable = true;
                Cursor.Current = Cursors.WaitCursor;
                this.bgwDownloadCompleteMemory.RunWorkerAsync();
            }
            else
            {
                this.btnYesDownloadAll.Visible = false;
                this.btnNoDownloadAll.Visible = false;
                this.btnDownloadAll.Visible = true;
                this.btndownloadallmemory.Enabled = true;
                this.btnDownloadAll.Enabled = true;
                this.btnExprot.Enabled = true;
                this.done.Enabled = true;
                // i don't want to download all, so nothing is going to happen
            }
        }
        #endregion
    }
}
