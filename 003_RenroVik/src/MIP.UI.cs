/*
 * Runs the main window. It builds the content panels once, then connects to the tool over the
 * serial bus or opens a local or remote job file. It enables side buttons from the bus connection
 * state and FileisOpen, and every state change ends in resetmainviewtocorrectstate, which hides
 * all panels and redraws the buttons. After a connect, BackgroundWorkers push EEPROM data and
 * statistics to the server and save a job file, and at startup a worker uploads leftover XML
 * backups. myBus is shared with the rest of the program through Program.MainForm and is replaced
 * on disconnect, on file close and on remote open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.ComponentModel;
using System.Threading;
using System.Reflection;


using RenreTix;
using PulserServer;
using BrameNex;

using Telerik.WinControls.UI;



namespace RenroVik
{
    public partial class MIP : Telerik.WinControls.UI.RadForm
    {
        
        #region constructor, closing
        //these must remain on top of the constructor

        string OldProgressBarString;
        /// <summary>
        /// Last text sent through SetUploadBarText, so the upload clear timer is restarted only
        /// when a different text arrives. OldProgressBarString does the same for the main status
        /// bar and is reset to empty by the clear timer, so repeating a message after it has
        /// cleared counts as a new one.
        /// </summary>
        string OldUploadProgressBarString;

        #region other classes, constructors

       

        #endregion

        #region boolean flags, data structures

        /// <summary>
        /// True after a local or remote file has been opened, false after Open_Button closes it.
        /// With no tool connected, resetmainviewtocorrectstate uses it to choose between the
        /// file-review buttons and the offline buttons. CleanCloseandOpen does not reset it, so the
        /// caller must.
        /// </summary>
        public bool FileisOpen = false;

        /// <summary>
        /// Content panels are built once in the constructor, docked Fill into panelsparent and
        /// shown one at a time by the side buttons. myTestPanel is the exception: CleanCloseandOpen
        /// replaces it with a new instance, so other code must read it from the form rather than
        /// keep a reference.
        /// </summary>
        public DataPanel myDataPanel;
        public TestPanel myTestPanel;
        public MaintenancePanel myMaintenancePanel;
        public ConfigurePanel myConfigurePanel;
        public LogsPanel myLogsPanel;
        public ReportsPanel myReportsPanel;
        public SettingsPanel mySettingsPanel;
        public FirmwarePanel myFirmwarePanel;

        /// <summary>
        /// When false, the status clear timer leaves the current status text on screen instead of
        /// blanking it on every tick.
        /// </summary>
        public bool statuslabelclearenable = true;

        #endregion

        #region timers, metatron bus

        /// <summary>
        /// SetUploadBarText restarts Upload_Status_Label_Clear_Timer. InitializeMainWindow creates
        /// Status_Label_Clear_Timer, which blanks the status bar. Connection_Timer checks once a
        /// second for a lost connection and runs only from a successful connect until the next
        /// CleanCloseandOpen.
        /// </summary>
        public System.Windows.Forms.Timer Upload_Status_Label_Clear_Timer;
        public System.Windows.Forms.Timer Status_Label_Clear_Timer;
        public System.Windows.Forms.Timer Connection_Timer;

        /// <summary>
        /// Holds the tool connection and all data downloaded or opened from file. CleanCloseandOpen
        /// swaps it for a new Bus, and a remote open swaps it for the server's bus, so code
        /// elsewhere should read Program.MainForm.myBus each time rather than hold on to an old
        /// instance.
        /// </summary>
        public Bus myBus;
        /// <summary>
        /// Database access object, created once in the constructor; its SendData flag copies the
        /// SendDataToServer setting at startup.
        /// </summary>
        public Server myServer;

        public bool SendingToServer;

        #endregion

        #region FIRE background threads

        //background workers
        BackgroundWorker bgwXMLUploadToSQL = new BackgroundWorker();
        /// <summary>
        /// bgwSaveFile and bgwPushEEPROMToServer are public so other code can start or check them.
        /// Each worker in this file is started only when IsBusy is false, so a second request while
        /// one runs is dropped, not queued.
        /// </summary>
        public BackgroundWorker bgwSaveFile = new BackgroundWorker();
        BackgroundWorker bgwStatisticsUploadToSQL = new BackgroundWorker();
        public BackgroundWorker bgwPushEEPROMToServer = new BackgroundWorker();

        #endregion

        #region sql data structures

        /// <summary>
        /// Caches filled lazily by the Grab methods: null means not loaded yet, and a forced
        /// refresh overwrites them. Open_Button treats a currentuser.UserID of -1 as not logged in,
        /// and currentuser.CustomerID selects which serial numbers and notes are fetched.
        /// customerserialnumbers is filled separately, once, by the remote-open path.
        /// </summary>
        public Users currentuser;
        public List<Users> allUsers;
        public List<SerialNumbers> allSerialNumbers;
        public List<string> customercustomerserialnumbers;
        public List<SerialNumbers> customerserialnumbers;
        public List<Customer> allCustomers;

        public List<DeviceNotes> allRecentNotes;
        public List<PulserEEPROM> allRecentEEProm;
        public List<Part> allParts;
        public List<ToolComposition> allToolComposition;

        #endregion

        /// <summary>
        /// Result of a single server ping in the constructor. Nothing here checks it again, so the
        /// upload workers keep taking the path chosen at startup.
        /// </summary>
        public bool internetAccess = false;

        /// <summary>
        /// Time stamp for the current session. It is set just before the EEPROM download on
        /// connect, or to the file's DownloadTime when a local file is opened. It names saved job
        /// files and is passed with EEPROM pushes, statistics and XML backups.
        /// </summary>
        public DateTime ConnectTime = new DateTime(1999,7,7,13,33,33);

        public List<FirmwareVersions> latestfirmware;

        #endregion

        /// <summary>
        /// Order matters here. InitializeComponent builds the controls, and InitializeMainWindow
        /// creates the status timer that SetProgressBarText starts. The bus and the panels must
        /// exist before resetmainviewtocorrectstate reads them, and OldProgressBarString is set
        /// before the first status write.
        /// </summary>
        public MIP()
        {
            InitializeComponent();

            // At runtime this creates Status_Label_Clear_Timer, which every later
            // SetProgressBarText call stops and restarts.
            if (!DesignMode)
            {
                InitializeMainWindow();
            }

            // The file version of the running assembly becomes the version string shown in the
            // title and in the first status message.
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            version = fileVersionInfo.FileVersion;

            // DoWork runs on a thread-pool thread, while ProgressChanged and RunWorkerCompleted
            // are raised back on the UI thread. That is why only the completion handlers touch
            // controls.
            bgwXMLUploadToSQL.WorkerReportsProgress = true;
            bgwXMLUploadToSQL.WorkerSupportsCancellation = true;
            bgwXMLUploadToSQL.DoWork += new DoWorkEventHandler(bgwXMLUploadToSQL_DoWork);
            bgwXMLUploadToSQL.ProgressChanged += new ProgressChangedEventHandler(bgwXMLUploadToSQL_ProgressChanged);
            bgwXMLUploadToSQL.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwXMLUploadToSQL_RunWorkerCompleted);

            bgwStatisticsUploadToSQL.WorkerReportsProgress = true;
            bgwStatisticsUploadToSQL.WorkerSupportsCancellation = true;
            bgwStatisticsUploadToSQL.DoWork += new DoWorkEventHandler(bgwStatisticsUploadToSQL_DoWork);
            bgwStatisticsUploadToSQL.ProgressChanged += new ProgressChangedEventHandler(bgwStatisticsUploadToSQL_ProgressChanged);
            bgwStatisticsUploadToSQL.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwStatisticsUploadToSQL_RunWorkerCompleted);

            bgwSaveFile.WorkerReportsProgress = true;
            bgwSaveFile.WorkerSupportsCancellation = true;
            bgwSaveFile.DoWork += new DoWorkEventHandler(bgwSaveFile_DoWork);
            bgwSaveFile.ProgressChanged += new ProgressChangedEventHandler(bgwSaveFile_ProgressChanged);
            bgwSaveFile.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwSaveFile_RunWorkerCompleted);

            bgwPushEEPROMToServer.WorkerReportsProgress = true;
            bgwPushEEPROMToServer.WorkerSupportsCancellation = true;
            bgwPushEEPROMToServer.DoWork += new DoWorkEventHandler(bgwPushEEPROMToServer_DoWork);
            bgwPushEEPROMToServer.ProgressChanged += new ProgressChangedEventHandler(bgwPushEEPROMToServer_ProgressChanged);
            bgwPushEEPROMToServer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwPushEEPROMToServer_RunWorkerCompleted);

            // The bus must exist and be initialized before resetmainviewtocorrectstate reads its
            // connection state; Connect_Button_Click initializes it again before each search.
            myBus = new Bus();
            myBus.Initialize();

            myServer = new Server();
            myServer.PulserServer();

            // Copies the SendDataToServer setting onto the server at startup; this code does not
            // pass later changes to the setting on to myServer.
            if (RenroVik.Properties.Settings.Default.SendDataToServer)
            {
                myServer.SendData = true;
            }
            else
            {
                myServer.SendData = false;
            }

            // One ping decides whether the statistics worker pushes to the server or backs up to
            // XML, and whether the startup XML upload does anything at all.
            internetAccess = myServer.StartPing();

            // Every panel is added to panelsparent with Fill docking, so they stack over each
            // other; the button handlers pick the one to show with Visible and BringToFront.
            mySettingsPanel = new SettingsPanel();
            mySettingsPanel.Dock = DockStyle.Fill;
            panelsparent.Controls.Add(mySettingsPanel);

            myDataPanel = new DataPanel();
            myDataPanel.Dock = DockStyle.Fill;
            panelsparent.Controls.Add(myDataPanel);

            myTestPanel = new TestPanel();
            myTestPanel.Dock = DockStyle.Fill;
            panelsparent.Controls.Add(myTestPanel);

            myMaintenancePanel = new MaintenancePanel();
            myMaintenancePanel.Dock = DockStyle.Fill;
            panelsparent.Controls.Add(myMaintenancePanel);

            myConfigurePanel = new ConfigurePanel();
            myConfigurePanel.Dock = DockStyle.Fill;
            panelsparent.Controls.Add(myConfigurePanel);

            myLogsPanel = new LogsPanel();
            myLogsPanel.Dock = DockStyle.Fill;
            panelsparent.Controls.Add(myLogsPanel);

            myReportsPanel = new ReportsPanel();
            myReportsPanel.Dock = DockStyle.Fill;
            panelsparent.Controls.Add(myReportsPanel);

            myFirmwarePanel = new FirmwarePanel();
            myFirmwarePanel.Dock = DockStyle.Fill;
            panelsparent.Controls.Add(myFirmwarePanel);

            // Polls every 1000 ms for CONNECTION_LOST; it stays off until a connect succeeds.
            Connection_Timer = new System.Windows.Forms.Timer();
            Connection_Timer.Interval = 1000;
            Connection_Timer.Tick += new EventHandler(Connection_Timer_Tick);
            Connection_Timer.Enabled = false;

            OldProgressBarString = "";

            // The first status shows the program version; like any status it clears after the 3 s
            // timer runs out.
            SetProgressBarText(version);

            // Hides all panels and sets the buttons for the starting state: not connected, no file
            // open.
            resetmainviewtocorrectstate();

            this.FormElement.TitleBar.ForeColor = Color.White;
            this.Text = " kestrel : renrovik : " + version;

            // Uploads XML backups left in the server's temp folder by earlier sessions, in the
            // background while the window comes up.
            if(!bgwXMLUploadToSQL.IsBusy)
            {
                bgwXMLUploadToSQL.RunWorkerAsync();
            }

            // Clears the SaveDirectory setting at every start. bgwSaveFile_DoWork does not read
            // it; it chooses between CSVDirectory and myBus.filedir.
            RenroVik.Properties.Settings.Default.SaveDirectory = "";
        }

        /// <summary>
        /// Runs on the UI thread after DoWork finishes and posts the saved status.
        /// </summary>
        public void bgwSaveFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetProgressBarText("saved file");
        }

        public void bgwSaveFile_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Builds the job file path and writes the session to it on a worker thread. A name is
        /// generated only when no file is open, so a session that came from an opened file keeps
        /// that file's name in myBus.fn. Example: serial number 1234 gives "1234 " plus ConnectTime
        /// in yyyy-MM-dd HHmmss form plus jobfileext. It is saved under CSVDirectory\1234\ when
        /// CSVDirectory is set, otherwise under myBus.filedir\1234\. The serial number comes from
        /// the downloaded EEPROM, so this must run after the EEPROM read.
        /// </summary>
        public void bgwSaveFile_DoWork(object sender, DoWorkEventArgs e)
        {
            string savelocation = "";

            if (!FileisOpen)
            {
                myBus.fn = myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong.ToString() + " " + ConnectTime.ToString("yyyy-MM-dd HHmmss") + myBus.jobfileext;
            }

            if (RenroVik.Properties.Settings.Default.CSVDirectory != "")
            {
                savelocation = RenroVik.Properties.Settings.Default.CSVDirectory + "\\" + myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong.ToString() + "\\" + myBus.fn;
            }
            else
            {
                savelocation = myBus.filedir + "\\" + myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong.ToString() + "\\" + myBus.fn;
            }

            myBus.savefilename = savelocation;
            myBus.SaveFile(myBus.savefilename);
        }

        private void bgwStatisticsUploadToSQL_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void bgwStatisticsUploadToSQL_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// With a server connection the downloaded statistics are pushed directly. Without one, the
        /// server object writes an XML backup keyed by ConnectTime instead. internetAccess comes
        /// from the startup ping only.
        /// </summary>
        private void bgwStatisticsUploadToSQL_DoWork(object sender, DoWorkEventArgs e)
        {
            if (internetAccess)
            {
                myServer.PushMetatronStatistics(myBus.Metatron_Statistics);
            }
            else
            {
                myServer.myMetatronBusp = myBus;
                myServer.BackupAllDataToXML(ConnectTime);
            }
        }

        #region backup to sql server

        //background worker code for daemonized upload
        private void bgwXMLUploadToSQL_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread, so it can set the status and refresh the bar directly. It
            // posts this message whether or not any file was uploaded, including when
            // internetAccess was false.
            Program.MainForm.SetProgressBarText("backup complete"); myProgressPanel.Refresh();
        }

        private void bgwXMLUploadToSQL_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Uploads each *.xml file in myServer.tmpFolder and deletes a file only when
        /// WriteToDatabase returns true, so a file that fails stays for the next start. Example: of
        /// three files, if the second fails, only the second is left in the folder. With no
        /// internet access nothing is read or deleted.
        /// </summary>
        private void bgwXMLUploadToSQL_DoWork(object sender, DoWorkEventArgs e)
        {
            if (internetAccess)
            {
                DirectoryInfo dinfo = new DirectoryInfo(myServer.tmpFolder);
                FileInfo[] infos = dinfo.GetFiles("*.xml");

                if (infos.Length > 0)
                {
                    foreach (FileInfo finfo in infos)
                    {
                        if (myServer.WriteToDatabase(finfo.FullName))
                        {
                            finfo.Delete();
                        }
                    }
                }
            }
        }
        #endregion

        private void bgwPushEEPROMToServer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void bgwPushEEPROMToServer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Points the server at the current bus before pushing, because myBus may have been
        /// replaced since the last push. The push is tagged with ConnectTime, and everything is
        /// read through Program.MainForm.
        /// </summary>
        private void bgwPushEEPROMToServer_DoWork(object sender, DoWorkEventArgs e)
        {
            Program.MainForm.myServer.myMetatronBusp = Program.MainForm.myBus;
            Program.MainForm.myServer.PushMetatronEEPROMData(Program.MainForm.ConnectTime);
        }


        #region connection and opening and closing



        /// <summary>
        /// Application.DoEvents lets pending window messages run first. The clear timer started
        /// here is never stopped by its own tick. It blanks the status every 3 s unless
        /// SetProgressBarText restarts the countdown or statuslabelclearenable is false.
        /// </summary>
        private void InitializeMainWindow()
        {
            Application.DoEvents();

            Status_Label_Clear_Timer = new System.Windows.Forms.Timer();
            Status_Label_Clear_Timer.Enabled = true;
            Status_Label_Clear_Timer.Interval = 3000;
            Status_Label_Clear_Timer.Tick += new EventHandler(Status_Label_Clear_Timer_Tick);

            SetProgressBarText("");
        }

        #endregion

        #region button presses

        /// <summary>
        /// One button does three jobs, chosen by myBus.MetatronConnectionState: search and connect
        /// when not connected, ask and disconnect when connected, and read bootloader values in
        /// bootloader mode. All buttons are grayed first and DoEvents repaints them, because the
        /// search and downloads below run on the UI thread and block it. Every path ends by
        /// redrawing the buttons and enabling Connect_Button again.
        /// </summary>
        private void Connect_Button_Click(object sender, EventArgs e)
        {
            disableandgrayallbuttons();
            Connect_Button.Enabled = false;
            Application.DoEvents();

            // A port found without a tool on an earlier click is reset, so the full search runs
            // again.
            if (myBus.MetatronConnectionState == Bus.ConnectionState.MIPBOX)
            {
                myBus.MetatronConnectionState = Bus.ConnectionState.NOTCONNECTED;
            }

            if (myBus.MetatronConnectionState == Bus.ConnectionState.NOTCONNECTED) //searching for port
            {
                SetProgressBarText("trying to connect to metatron");

                myBus.Initialize();

                int attempt = 0;
                // ConnectToPort repeats until the bus reports a valid connection, bootloader mode,
                // or a port that answered without the tool; attempt keeps the count where the loop
                // stopped.
                for (attempt = 0; attempt < 10 && myBus.MetatronConnectionState != Bus.ConnectionState.CONNECTED && myBus.MetatronConnectionState != Bus.ConnectionState.BOOTLOADER && myBus.MetatronConnectionState != Bus.ConnectionState.MIPBOX; attempt++) //10 attempts
                {
                    myBus.ConnectToPort();
                }

                if (myBus.MetatronConnectionState == Bus.ConnectionState.MIPBOX)
                {
                    SetProgressBarText("found mip box, but could not find metatron. trying again.");

                    // The retry loop reuses attempt, so it runs only for the counts still below 5
                    // after the port search. Example: a port found on the first ConnectToPort
                    // leaves attempt at 1, giving up to 4 retry passes; a port found on the sixth
                    // call gives none. ctr restores the count afterwards.
                    int ctr = attempt;

                    for (; attempt < 5 && myBus.MetatronConnectionState != Bus.ConnectionState.CONNECTED; attempt++)
                    {
                        try
                        {
                            // Each pass tries three ping styles in turn: the GARMENIX style, then
                            // the Rime style at 9600 and at 115200 baud. The first that answers
                            // marks the connection valid and reopens the port, and continue ends
                            // the loop because its condition now fails. Exceptions from any ping
                            // are swallowed so the next pass still runs.
                            if (myBus.PingPortLikeAPS(myBus.Port.PortName) == true)
                            {
                                myBus.MetatronConnectionState = Bus.ConnectionState.CONNECTED;
                                myBus.OpenPort(myBus.Port.PortName,500);
                                continue;
                            }

                            if (myBus.PingPortLikeRime(myBus.Port.PortName,DeviceCommands.BAUD_9600) == true)
                            {
                                myBus.MetatronConnectionState = Bus.ConnectionState.CONNECTED;
                                myBus.OpenPort(myBus.Port.PortName, 500);
                                continue;
                            }

                            if (myBus.PingPortLikeRime(myBus.Port.PortName, DeviceCommands.BAUD_115200) == true)
                            {
                                myBus.MetatronConnectionState = Bus.ConnectionState.CONNECTED;
                                myBus.OpenPort(myBus.Port.PortName, 500);
                                continue;
                            }

                        }
                        catch { }
                    }

                    attempt = ctr;

                    // Still no tool: checks whether the tool is sitting in its bootloader.
                    if (myBus.MetatronConnectionState != Bus.ConnectionState.BOOTLOADER && myBus.MetatronConnectionState != Bus.ConnectionState.CONNECTED)
                    {
                        SetProgressBarText("found mip box, but could not find metatron. testing to see if it's in bootloader mode.");

                        if (myBus.PingBootloader(myBus.Port.PortName)) { myBus.MetatronConnectionState = Bus.ConnectionState.BOOTLOADER; }
                    }

                    // Neither the tool nor the bootloader answered, so the port is closed and the
                    // next search starts from a closed port.
                    if (myBus.MetatronConnectionState != Bus.ConnectionState.BOOTLOADER && myBus.MetatronConnectionState != Bus.ConnectionState.CONNECTED)
                    {
                        if (myBus.Port.IsOpen)
                        {
                            myBus.Port.Close();
                        }
                    }
                }

                if (myBus.MetatronConnectionState == Bus.ConnectionState.CONNECTED)
                {
                    SetProgressBarText("connected to tool - downloading memory");
                    
                    // PopulateStatistics, the EEPROM push and the saved file name all use
                    // ConnectTime, so it has to be set first.
                    ConnectTime = DateTime.Now;  //before downloading metatron eeprom

                    // The baud rate is raised to 460800 before the bulk EEPROM read.
                    Program.MainForm.myBus.SetSystemBaudRate(RenreTix.Bus.MetatronBaudRates.Baud_460800);

                    Program.MainForm.myBus.CommunicationDebugFlagOn();
                    Program.MainForm.myBus.DownloadMetatronEEPromSingleRead();
                    
                    SetProgressBarText("downloading metatron statistics");
                    // Statistics need both the connect time and the EEPROM EraseID, so they can
                    // only be read after the EEPROM download.
                    myBus.PopulateStatistics(ConnectTime,myBus.Metatron_EEProm[EEPROM.EraseID].Data.asSignedLong);

                    // Fills the BrameNex parameters from the fresh EEPROM image;
                    // Configure_Button_Click repeats this each time that panel opens.
                    qMWD.EEPromValuesToTensorParameters(myBus.Metatron_EEProm);

                    // pingtimer keeps the link checked and Connection_Timer watches for
                    // CONNECTION_LOST. The three workers start last because they all read the
                    // EEPROM just downloaded: the EEPROM push, the statistics push or backup, and
                    // the job file save named by serial number.
                    myBus.pingtimer.Enabled = true;
                    Connection_Timer.Enabled = true;
                    myBus.scanfordevices = true;

                    if (!bgwPushEEPROMToServer.IsBusy) { bgwPushEEPROMToServer.RunWorkerAsync(); }
                    if (!bgwStatisticsUploadToSQL.IsBusy) { bgwStatisticsUploadToSQL.RunWorkerAsync(); }

                    if (!bgwSaveFile.IsBusy) { bgwSaveFile.RunWorkerAsync(); }
                }

                else if (myBus.MetatronConnectionState == Bus.ConnectionState.BOOTLOADER)
                {
                    SetProgressBarText("the device is in bootloader mode. it needs a program to load");
                    myBus.pingtimer.Enabled = false;

                    // In bootloader mode only the bootloader can be read. The firmware revision is
                    // set to 0, and the hardware revision and device type are read through the
                    // bootloader from their EEPROM locations.
                    myBus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat = 0;
                    myBus.Metatron_EEProm[EEPROM.HardwareRev].Data.asLong = myBus.ReadEEPROMFromBootloader(myBus.Metatron_EEProm[EEPROM.HardwareRev].Location);
                    myBus.Metatron_EEProm[EEPROM.DeviceType].Data.asLong = myBus.ReadEEPROMFromBootloader(myBus.Metatron_EEProm[EEPROM.DeviceType].Location);
                }

                else
                {
                    // Neither the tool nor the bootloader answered; the state is set back to
                    // NOT_CONNECTED so the next click searches from scratch.
                    SetProgressBarText("could not connect to metatron. communication is only enabled for 20 seconds from powerup on the tool.");
                    myBus.pingtimer.Enabled = false;
                    myBus.MetatronConnectionState = Bus.ConnectionState.NOTCONNECTED;
                }
            }

            else if (myBus.MetatronConnectionState == Bus.ConnectionState.CONNECTED) //disconnect
            {
                // Asks before disconnecting, and only the first answer, yes, goes on. uq is
                // disposed before the stored result is acted on.
                UserQuery uq = new UserQuery();
                uq.Setup(UserQuery.Style.Double, "are you sure you want to disconnect?", "yes", "", "no");
                uq.ShowDialog(this);

                UserQuery.QueryResult result = uq.Result;

                uq.Dispose();

                if (result == UserQuery.QueryResult.First)
                {
                    SetProgressBarText("disconnecting");
                    // Debug flags are turned off before Disconnect. CleanCloseandOpen then stops
                    // both timers, drops this bus and builds a new one.
                    Program.MainForm.myBus.AllDebugFlagOff();
                    myBus.Disconnect();
                  
                    CleanCloseandOpen();
                }
            }

            else if (myBus.MetatronConnectionState == Bus.ConnectionState.BOOTLOADER) //port open but not connected
            {
                //port is connected and command packet is not being sent to metatron. bootloader mode.
                SetProgressBarText("the device is in bootloader mode. it needs a program to load");
                myBus.pingtimer.Enabled = false;

                // Clicking Connect while already in bootloader mode reads the same values as the
                // connect path and puts the Firmware button in place of the Data button.
                myBus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat = 0;
                myBus.Metatron_EEProm[EEPROM.HardwareRev].Data.asLong = myBus.ReadEEPROMFromBootloader(myBus.Metatron_EEProm[EEPROM.HardwareRev].Location);
                myBus.Metatron_EEProm[EEPROM.DeviceType].Data.asLong = myBus.ReadEEPROMFromBootloader(myBus.Metatron_EEProm[EEPROM.DeviceType].Location);

                Firmware_Button.Visible = true;
                Data_Button.Visible = false;
                
            }

            // Every path ends here, so the buttons match whatever state the bus is left in.
            resetmainviewtocorrectstate();

            this.Cursor = Cursors.Default;
            Connect_Button.Enabled = true;
            Application.DoEvents();
        }


        /// <summary>
        /// The same button opens and closes. With a file open it asks whether to close it;
        /// otherwise OpenDataPanel offers a local file, a remote session from the server, or
        /// cancel. Buttons are grayed while the dialogs are up, and each branch calls
        /// resetmainviewtocorrectstate to restore them.
        /// </summary>
        private void Open_Button_Click(object sender, EventArgs e)
        {
            if (FileisOpen) //close file
            {
                MessagePanel mm = new MessagePanel("Are you sure you want to close the file?", "yes", "", "no");
                mm.ShowDialog();
                mm.Dispose();

                if (mm.buttonstate == MessagePanel.ButtonStates.First)
                {
                    // CleanCloseandOpen replaces the bus, dropping the file's data, but leaves
                    // FileisOpen alone; the flag is cleared next and the view redrawn with the
                    // no-file buttons.
                    CleanCloseandOpen();
                    FileisOpen = false;
                    resetmainviewtocorrectstate();
                }
            }
            else
            {
                disableandgrayallbuttons();

                OpenDataPanel datapanel = new OpenDataPanel();
                datapanel.ShowDialog();

                switch (datapanel.buttonstate)
                {
                    case OpenDataPanel.ButtonStates.Cancel:
                        {
                            resetmainviewtocorrectstate();
                            break;
                        }
                    case OpenDataPanel.ButtonStates.Local:
                        {
                            // The dialog starts in the bus's file directory and lists only files
                            // with the job file extension; RestoreDirectory puts the working
                            // directory back afterwards.
                            OpenFileDialog openFileDialog1 = new OpenFileDialog();

                            openFileDialog1.InitialDirectory = myBus.filedir;
                            openFileDialog1.Filter = "kestrel job files (*" + myBus.jobfileext + ") |*" + myBus.jobfileext;
                            openFileDialog1.RestoreDirectory = true;
                            


                            // Cancelling the file dialog skips the try and falls to the reset
                            // below.
                            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                try
                                {
                                    //VS does not typically find the cursor change because it's loading into a background thread
                                    this.Cursor = Cursors.WaitCursor;
                                    SetProgressBarText("opening file...this could take a while...");
                                    myBus.OpenFile(openFileDialog1.FileName);

                                    FileInfo fileNameandExt = new FileInfo(openFileDialog1.FileName);


                                    // fn keeps the opened name. bgwSaveFile_DoWork skips naming
                                    // while FileisOpen is true, so a save from this session uses
                                    // this name.
                                    myBus.fn = fileNameandExt.Name;

                                    // Uses the file's download time as the session time, so
                                    // anything tagged with ConnectTime refers to when the data was
                                    // taken, not when it was opened.
                                    ConnectTime = myBus.ParsedFile.DownloadTime;
                                    this.Cursor = Cursors.Default;
                                    SetProgressBarText("file opened and parsed");
                                }

                                catch (Exception ex)
                                {
                                    Program.MainForm.SetProgressBarText("Error: Could not read file from disk. Original error: " + ex.Message);
                                }
                                finally
                                {
                                    // The finally block marks the file open and opens the data
                                    // panel even when OpenFile threw; the error text stays in the
                                    // status bar.
                                    FileisOpen = true;
                                    resetmainviewtocorrectstate();
                                    Data_Button_Click(sender, e);
                                }

                                break;
                            }

                            resetmainviewtocorrectstate();
                            break;
                        }
                    case OpenDataPanel.ButtonStates.Remote:
                        {

                            // A UserID of -1 means nobody is logged in. Any login result other
                            // than a pass returns without opening, and the try around the
                            // assignment ignores failures reading l.currentuser.
                            if (currentuser.UserID == -1)
                            {
                                LoginScreen l = new LoginScreen();
                                l.ShowDialog();
                                switch (l.buttonstate)
                                {
                                    case LoginScreen.ButtonStates.Cancel:
                                        { resetmainviewtocorrectstate(); return; }
                                    case LoginScreen.ButtonStates.None:
                                        { resetmainviewtocorrectstate(); return; }
                                    case LoginScreen.ButtonStates.SkipLogin:
                                        { resetmainviewtocorrectstate(); return; }
                                    case LoginScreen.ButtonStates.LoginPassed:
                                        {
                                            try
                                            {
                                                currentuser = l.currentuser;
                                            }
                                            catch (Exception) { }

                                            break;
                                        }
                                }
                            }

                            OpenRemoteData remoteopen = new OpenRemoteData();
                            remoteopen.myServer = myServer;
                            remoteopen.currentuser = currentuser;

                            // The customer's serial numbers are fetched from the server the first
                            // time only and reused on later remote opens.
                            if (customerserialnumbers == null)
                            {
                                customerserialnumbers = myServer.GetCustomersSerialNumbersForMip(currentuser.CustomerID);
                            }

                            remoteopen.customerserialnumbers = customerserialnumbers;

                            remoteopen.LoadDropSerialNumberDownMenu();
                            remoteopen.ShowDialog();

                            switch (remoteopen.buttonstate)
                            {
                                // remoteopen.myServer is this form's myServer, so on Open the bus
                                // the dialog loaded becomes myBus and every panel reads the remote
                                // data through it. Setting FileisOpen makes the view treat it like
                                // an opened file.
                                case OpenRemoteData.ButtonStates.Open:
                                    myServer.myMetatronBusp = remoteopen.myServer.myMetatronBusp;
                                    myBus = myServer.myMetatronBusp;
                                    FileisOpen = true;
                                    resetmainviewtocorrectstate();
                                    Data_Button_Click(sender, e);
                                    return;     // as for a local file: the reset below would hide the data panel again
                                case OpenRemoteData.ButtonStates.Cancel:
                                    break;
                                case OpenRemoteData.ButtonStates.None:
                                    break;
                            }

                            resetmainviewtocorrectstate();
                            break;
                        }
                    default:
                        {
                            resetmainviewtocorrectstate();
                            break;
                        }
                } //end switch
            }
        }//end button click

        /// <summary>
        /// GrabData(false) loads any server lists not yet cached before the data panel opens. All
        /// panels are closed first so only this one is active.
        /// </summary>
        private void Data_Button_Click(object sender, EventArgs e)
        {
            GrabData(false);
            CleanCloseAllPanels(); //close all windows first
            myDataPanel.CleanOpen(); //first open data window
            myDataPanel.Visible = true;
            myDataPanel.BringToFront();
        }

        private void Test_Button_Click(object sender, EventArgs e)
        {
            CleanCloseAllPanels();

            // The test panel is shown only when its CleanOpen returns true; otherwise it stays
            // hidden and the content area shows nothing.
            if (myTestPanel.CleanOpen())
            {
                myTestPanel.Visible = true;
                myTestPanel.BringToFront();
            }
            else
            {
                myTestPanel.Visible = false;
            }
        }

        private void Maintenance_Button_Click(object sender, EventArgs e)
        {
            CleanCloseAllPanels();
            myMaintenancePanel.CleanOpen();
            myMaintenancePanel.Visible = true;
            myMaintenancePanel.BringToFront();
        }

        private void Configure_Button_Click(object sender, EventArgs e)
        {
            CleanCloseAllPanels();

            // Refreshes the tensor parameters from the current EEPROM values each time, so the
            // panel reflects whatever the bus holds, including a file or remote session.
            qMWD.EEPromValuesToTensorParameters(myBus.Metatron_EEProm);

            myConfigurePanel.CleanOpen();
            myConfigurePanel.Visible = true;
            myConfigurePanel.BringToFront();

        }

        private void Logs_Button_Click(object sender, EventArgs e)
        {
            CleanCloseAllPanels();
            myLogsPanel.CleanOpen();
            myLogsPanel.Visible = true;
            myLogsPanel.BringToFront();
        }
        #region report button
        /// <summary>
        /// The button always opens reports with -2; the public overload lets other code open the
        /// panel with its own value.
        /// </summary>
        private void Reports_Button_Click(object sender, EventArgs e)
        {
            Reports_Button_Click(-2);
        }

        public void Reports_Button_Click(int powercycle)
        {
            CleanCloseAllPanels();
            // resetmainviewtocorrectstate hides every panel, so it runs before this one is opened
            // and shown; calling it afterwards would hide the reports panel again.
            resetmainviewtocorrectstate();
            myReportsPanel.CleanOpen(powercycle);
            myReportsPanel.Visible = true;
            myReportsPanel.BringToFront();
        }

        #endregion

        /// <summary>
        /// Forces the bus into bootloader state and writes fixed device type and hardware revision
        /// values into the EEPROM image before the firmware panel opens. Anything that reads those
        /// fields later sees these values, not the tool's. The state change also makes later view
        /// resets use the bootloader layout.
        /// </summary>
        private void Firmware_Button_Click(object sender, EventArgs e)
        {
            myBus.MetatronConnectionState = Bus.ConnectionState.BOOTLOADER;
            Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType].Data.assignedshort0 = 25;       //hardcode to 25 for uploading xml to server.
            Program.MainForm.myBus.Metatron_EEProm[EEPROM.HardwareRev].Data.asfloat = 242001;
            CleanCloseAllPanels();
            myFirmwarePanel.CleanOpen(FirmwarePanel.OpenedFrom.Form1);
            myFirmwarePanel.Visible = true;
            myFirmwarePanel.BringToFront();
        }

        private void Settings_Button_Click(object sender, EventArgs e)
        {
            CleanCloseAllPanels();
            resetmainviewtocorrectstate(); //iffy things happen here.
            mySettingsPanel.CleanOpen();
            mySettingsPanel.Visible = true;
            mySettingsPanel.BringToFront();
        }

        #endregion

        #region start and exit program


        /// <summary>
        /// Three layouts. Connected shows every panel button and locks Open. Bootloader moves the
        /// Firmware button into the Data button's slot and enables Connect, Firmware and Settings.
        /// Not connected splits on FileisOpen: with a file, Connect is locked and the review
        /// buttons are on; with no file, Connect, Open, Data, Test and Settings stay enabled. Any
        /// shown panel is hidden, so callers show their panel after calling this.
        /// </summary>
        public void resetmainviewtocorrectstate()
        {
            //this function shows the proper buttons depending upon connection state, whether or not a file is open, and then returns back to main window

            myDataPanel.Visible = false;
            myTestPanel.Visible = false;
            myMaintenancePanel.Visible = false;
            myConfigurePanel.Visible = false;
            myFirmwarePanel.Visible = false;
            myLogsPanel.Visible = false;
            myReportsPanel.Visible = false;
            mySettingsPanel.Visible = false;

            // Panels are closed, Data is put back in front and Firmware hidden before the state
            // branches, so each branch starts from the same layout.
            CleanCloseAllPanels();
            Data_Button.BringToFront();
            Data_Button.Visible = true;
            Firmware_Button.Visible = false;

            if (myBus.MetatronConnectionState == Bus.ConnectionState.CONNECTED) //if connected
            {
                Connect_Button.Image = RenroVik.Properties.Resources.Disconnect_Red;
                Open_Button.Image = RenroVik.Properties.Resources.Open_Gray;
                Data_Button.Image = RenroVik.Properties.Resources.Info_Blue;
                Maintenance_Button.Image = RenroVik.Properties.Resources.Maintenance_Blue;
                Test_Button.Image = RenroVik.Properties.Resources.Test_Blue;
                Configure_Button.Image = RenroVik.Properties.Resources.Configure_Blue;
                Logs_Button.Image = RenroVik.Properties.Resources.Logs_Blue;
                Reports_Button.Image = RenroVik.Properties.Resources.Reports_Blue;
                Settings_Button.Image = RenroVik.Properties.Resources.Settings_Blue;

                Connect_Button.Enabled = true;
                Open_Button.Enabled = false;
                Data_Button.Enabled = true;
                Maintenance_Button.Enabled = true;
                Test_Button.Enabled = true;
                Configure_Button.Enabled = true;
                Logs_Button.Enabled = true;
                Reports_Button.Enabled = true;
                toolTip1.SetToolTip(Logs_Button, "aggregate view");
                toolTip1.SetToolTip(Reports_Button, "detailed view");
                Settings_Button.Enabled = true;

                toolTip1.SetToolTip(Connect_Button, "disconnect from tool");
                toolTip1.SetToolTip(Open_Button, "cannot open a file while connected");
            }
            else if (myBus.MetatronConnectionState == Bus.ConnectionState.BOOTLOADER) //connected but device in bootloader mode
            {
                // The Firmware button takes the Data button's place on screen.
                Firmware_Button.Location = Data_Button.Location;
                Data_Button.Visible = false;
                Firmware_Button.Visible = true;
                Firmware_Button.BringToFront();

                Connect_Button.Enabled = true;
                Open_Button.Enabled = false;
                Data_Button.Enabled = false;
                Maintenance_Button.Enabled = false;
                Test_Button.Enabled = false;
                Logs_Button.Enabled = false;
                Reports_Button.Enabled = false;
                Firmware_Button.Enabled = true;
                Settings_Button.Enabled = true;

                Connect_Button.Image = RenroVik.Properties.Resources.Disconnect_Red;
                Open_Button.Image = RenroVik.Properties.Resources.Open_Gray;
                Data_Button.Image = RenroVik.Properties.Resources.Info_Gray;
                Maintenance_Button.Image = RenroVik.Properties.Resources.Maintenance_Gray;
                Test_Button.Image = RenroVik.Properties.Resources.Test_Gray;
                Logs_Button.Image = RenroVik.Properties.Resources.Logs_Gray;
                Configure_Button.Image = RenroVik.Properties.Resources.Configure_Gray;
                Reports_Button.Image = RenroVik.Properties.Resources.Reports_Gray;
                Firmware_Button.Image = RenroVik.Properties.Resources.Firmware_Blue;
                Settings_Button.Image = RenroVik.Properties.Resources.Settings_Blue;

                toolTip1.SetToolTip(Connect_Button, "disconnect from tool");
                toolTip1.SetToolTip(Open_Button, "cannot open a file while connected");
            }
            else // tool is not connected
            {
                if (FileisOpen) //file open
                {
                    Connect_Button.Image = RenroVik.Properties.Resources.Connect_Gray;
                    Open_Button.Image = RenroVik.Properties.Resources.CloseOpen_Red;
                    Data_Button.Image = RenroVik.Properties.Resources.Info_Blue;
                    Maintenance_Button.Image = RenroVik.Properties.Resources.Maintenance_Blue;
                    Test_Button.Image = RenroVik.Properties.Resources.Test_Blue;
                    Configure_Button.Image = RenroVik.Properties.Resources.Configure_Blue;
                    Logs_Button.Image = RenroVik.Properties.Resources.Logs_Blue;
                    Reports_Button.Image = RenroVik.Properties.Resources.Reports_Blue;
                    Firmware_Button.Image = RenroVik.Properties.Resources.Firmware_Gray;
                    Settings_Button.Image = RenroVik.Properties.Resources.Settings_Blue;

                    Connect_Button.Enabled = false;
                    Open_Button.Enabled = true;
                    Data_Button.Enabled = true;
                    Maintenance_Button.Enabled = true;
                    Test_Button.Enabled = true;
                    Configure_Button.Enabled = true;
                    Logs_Button.Enabled = true;
                    Reports_Button.Enabled = true;
                    Settings_Button.Enabled = true;

                    toolTip1.SetToolTip(Connect_Button, "cannot connect to tool while file is open");
                    toolTip1.SetToolTip(Open_Button, "close log file");
                }
                else //tool is offline, no file is open
                {
                    Connect_Button.Image = RenroVik.Properties.Resources.Connect_Green;
                    Open_Button.Image = RenroVik.Properties.Resources.Open_Green;
                    Data_Button.Image = RenroVik.Properties.Resources.Info_Gray;
                    Maintenance_Button.Image = RenroVik.Properties.Resources.Maintenance_Gray;
                    Configure_Button.Image = RenroVik.Properties.Resources.Configure_Gray;
                    Test_Button.Image = RenroVik.Properties.Resources.Test_Blue;
                    Logs_Button.Image = RenroVik.Properties.Resources.Logs_Gray;
                    Reports_Button.Image = RenroVik.Properties.Resources.Reports_Gray;
                    Firmware_Button.Image = RenroVik.Properties.Resources.Firmware_Gray;
                    Settings_Button.Image = RenroVik.Properties.Resources.Settings_Blue;

                    Connect_Button.Enabled = true;
                    Open_Button.Enabled = true;
                    Data_Button.Enabled = true;
                    Maintenance_Button.Enabled = false;
                    Configure_Button.Enabled = false;
                    Test_Button.Enabled = true;
                    Logs_Button.Enabled = false;
                    Reports_Button.Enabled = false;
                    Settings_Button.Enabled = true;

                    toolTip1.SetToolTip(Connect_Button, "connect to tool");
                    toolTip1.SetToolTip(Open_Button, "open a log file");
                }
            }

        }




        /// <summary>
        /// Used before long operations and modal dialogs. It hides every panel and disables the
        /// buttons so no second action can start until resetmainviewtocorrectstate restores them.
        /// Connect keeps its disconnect icon while connected, so the gray image still matches its
        /// role.
        /// </summary>
        public void disableandgrayallbuttons()
        {
            myDataPanel.Visible = false;
            myFirmwarePanel.Visible = false;
            myLogsPanel.Visible = false;
            myMaintenancePanel.Visible = false;
            myReportsPanel.Visible = false;
            myTestPanel.Visible = false;
            myConfigurePanel.Visible = false;
            mySettingsPanel.Visible = false;

            //set all images to gray
            if (myBus.MetatronConnectionState == Bus.ConnectionState.CONNECTED) //if connected
            {
                Connect_Button.Image = RenroVik.Properties.Resources.Disconnect_Gray;
            }
            else
            {
                Connect_Button.Image = RenroVik.Properties.Resources.Connect_Gray;
            }

            Open_Button.Image = RenroVik.Properties.Resources.Open_Gray;
            Data_Button.Image = RenroVik.Properties.Resources.Info_Gray;
            Maintenance_Button.Image = RenroVik.Properties.Resources.Maintenance_Gray;
            Test_Button.Image = RenroVik.Properties.Resources.Test_Gray;
            Logs_Button.Image = RenroVik.Properties.Resources.Logs_Gray;
            Configure_Button.Image = RenroVik.Properties.Resources.Configure_Gray;
            Reports_Button.Image = RenroVik.Properties.Resources.Reports_Gray;
            Firmware_Button.Image = RenroVik.Properties.Resources.Firmware_Gray;
            Settings_Button.Image = RenroVik.Properties.Resources.Settings_Gray;

            //disable all buttons
            Connect_Button.Enabled = false;
            Open_Button.Enabled = false;
            Data_Button.Enabled = false;
            Maintenance_Button.Enabled = false;
            Configure_Button.Enabled = false;
            Test_Button.Enabled = false;
            Logs_Button.Enabled = false;
            Reports_Button.Enabled = false;
            Settings_Button.Enabled = false;

            Data_Button.BringToFront();
            Data_Button.Visible = true;
            Firmware_Button.Visible = false;
        }

        #endregion

        #region other functions

        /// <summary>
        /// This function pulls all data currently streaming into the program from the website SQL DB
        /// </summary>
        /// <param name="forcerefresh">forcefully pull new data, flushing old data</param>
        public void GrabData(bool forcerefresh)
        {
            // Serial numbers are fetched before notes because GrabNotesData passes
            // allSerialNumbers. The tool composition list is fetched only when
            // currentuser.CustomerID is 0. Each call skips lists already cached unless
            // forcerefresh is true.
            GrabSerialNumberData(forcerefresh);
            GrabCustomerData(forcerefresh);
            GrabUserData(forcerefresh);
            GrabNotesData(forcerefresh);

            GrabLastEEPromData(forcerefresh);


            GrabPartsData(forcerefresh);

            if (currentuser.CustomerID == 0) { GrabToolCompositionData(forcerefresh); }
        }

        public void GrabSerialNumberData(bool forcerefresh)
        {
            // The non-short-circuit | evaluates both operands but gives the same result as ||:
            // fetch when nothing is cached or a refresh is forced. The other Grab methods follow
            // this pattern.
            if (allSerialNumbers == null | forcerefresh)
            {
                allSerialNumbers = myServer.GetCustomersSerialNumbersForMip(currentuser.CustomerID);
            }
        }

        public void GrabCustomerData(bool forcerefresh)
        {
            if (allCustomers == null | forcerefresh)
            {
                allCustomers = myServer.PullCustomerList("");
            }

            // The customer's own serial number list for the current user's customer is cached the
            // same way.
            if (customercustomerserialnumbers == null | forcerefresh)
            {
                customercustomerserialnumbers = myServer.GetCustomersCustomerSerialNumbersForPip(currentuser.CustomerID);
            }
        }

        public void GrabUserData(bool forcerefresh)
        {
            if (allUsers == null | forcerefresh)
            {
                // The SQL fragments keep only users with an ID above 0, ordered by ID.
                allUsers = myServer.PullUserData(" WHERE [Users].[ID] > 0", " ORDER BY ID ");
            }
        }

        public void GrabNotesData(bool forcerefresh)
        {
            if (allRecentNotes == null | forcerefresh)
            {
                allRecentNotes = myServer.PullDeviceNotes(allSerialNumbers, currentuser.CustomerID, 90);
            }
        }

        public void GrabLastEEPromData(bool forcerefresh)
        {
            if (allRecentEEProm == null | forcerefresh)
            {
                allRecentEEProm = myServer.PullLastKnownEEPROMData("");
            }
        }

        public void GrabPartsData(bool forcerefresh)
        {
            if (allParts == null | forcerefresh)
            {
                allParts = myServer.PullPartList("");
            }
        }

        public void GrabToolCompositionData(bool forcerefresh)
        {
            if (allToolComposition == null | forcerefresh)
            {
                allToolComposition = myServer.PullToolCompositionList("");
            }
        }

        /// <summary>
        /// Resets the connection side to a fresh start. Both timers stop first so no tick reaches
        /// the old bus, and the port is closed with errors ignored. A new initialized Bus then
        /// replaces the old one, discarding everything downloaded or opened. The test panel is
        /// rebuilt and docked the same way the constructor adds it, and FileisOpen is left as it
        /// is.
        /// </summary>
        public void CleanCloseandOpen()
        {
            Connection_Timer.Enabled = false;
            myBus.pingtimer.Enabled = false; //stop timer
            CleanCloseAllPanels();

            try
            {
                myBus.MetatronConnectionState = Bus.ConnectionState.NOTCONNECTED;
                myBus.Port.Close();
            }
            catch { }

            myBus = null;
            myBus = new Bus();
            myBus.Initialize();

            //Reset test window.. gets rid of graphs and such
            myTestPanel.Close();
            myTestPanel = new TestPanel();
            panelsparent.Controls.Add(myTestPanel);
            myTestPanel.Dock = DockStyle.Fill;

            resetmainviewtocorrectstate();
        }

        /// <summary>
        /// Calls CleanClose on the panels; it does not change their visibility.
        /// </summary>
        private void CleanCloseAllPanels()
        {
            myDataPanel.CleanClose();
            myFirmwarePanel.CleanClose();
            myTestPanel.CleanClose();
            myMaintenancePanel.CleanClose();
            myLogsPanel.CleanClose();
            myReportsPanel.CleanClose();
            myFirmwarePanel.CleanClose();
        }

        /// <summary>
        /// Sets the status text and keeps it for a full 3 s: stopping and restarting the clear
        /// timer on every call starts the countdown from the latest message. The handle is created
        /// if needed because Invoke requires one. Invoke runs setstatus on the UI thread and waits,
        /// so the bar is repainted before the caller goes on with blocking work. A text that
        /// differs from the last one also resets the interval to 3000 ms.
        /// </summary>
        public void SetProgressBarText(string stringin)
        {
            myProgressPanel.Text = stringin;
            Status_Label_Clear_Timer.Stop();
            Status_Label_Clear_Timer.Start();

            if (!IsHandleCreated)
            {
                CreateHandle();
            }

            Invoke(new SetProgressBarTextDelegate(setstatus));

            if (stringin != OldProgressBarString)
            {
                OldProgressBarString = stringin;
                Status_Label_Clear_Timer.Interval = 3000;
                Status_Label_Clear_Timer.Start();
            }
        }

        /// <summary>
        /// Refreshes myProgressPanel; both text setters invoke it on the UI thread.
        /// </summary>
        private void setstatus()
        {
            myProgressPanel.Refresh();
        }

        /// <summary>
        /// Uses the same pattern for the small upload bar, with its own clear timer restarted only
        /// when the text changes. Any exception is swallowed, so an upload status update never
        /// breaks its caller.
        /// </summary>
        public void SetUploadBarText(string stringin)
        {
            try
            {
                uploadingProgressPanel.Text = stringin;

                if (!IsHandleCreated)
                {
                    CreateHandle();
                }

                Invoke(new SetUploadBarTextDelegate(setstatus));

                if (stringin != OldUploadProgressBarString)
                {
                    OldUploadProgressBarString = stringin;
                    Upload_Status_Label_Clear_Timer.Stop();
                    Upload_Status_Label_Clear_Timer.Interval = 3000;
                    Upload_Status_Label_Clear_Timer.Start();
                }
            }
            catch { }
        }

        private delegate void SetProgressBarTextDelegate();
        private delegate void SetUploadBarTextDelegate();


        #endregion

        #region button tooltips, timers
        /// <summary>
        /// Each tick blanks the status text and forgets the last message, unless
        /// statuslabelclearenable is false.
        /// </summary>
        private void Status_Label_Clear_Timer_Tick(object sender, EventArgs e)
        {
            if (statuslabelclearenable == true)
            {
                OldProgressBarString = "";
                myProgressPanel.Text = "";
            }
        }

        /// <summary>
        /// Runs only while connected. On CONNECTION_LOST the status is shown and repainted at once
        /// and the state is set to NOT_CONNECTED. CleanCloseandOpen then replaces the bus, and the
        /// last two lines stop the new bus's ping timer and this timer.
        /// </summary>
        private void Connection_Timer_Tick(object sender, EventArgs e)
        {
            if (myBus != null)
            {
                if (myBus.MetatronConnectionState == Bus.ConnectionState.LOSTCONNECTION) //was connected, but then tool was disconnected
                {
                    SetProgressBarText("lost connection to metatron");
                    myProgressPanel.Refresh();
                    myBus.MetatronConnectionState = Bus.ConnectionState.NOTCONNECTED;
                    resetmainviewtocorrectstate();
                    CleanCloseandOpen();

                    myBus.pingtimer.Enabled = false; //stop curve timer
                    Connection_Timer.Enabled = false; //stop curve timer
                }
            }
        }
        #endregion

        #region logs and logsmap functions
        private void MIP_Resize(object sender, EventArgs e)
        {
            //unused?
            //4/21/2017
            if (myReportsPanel != null)
            {
            }
        }

        /// <summary>
        /// Wired to the form's Resize event and passes it on to each panel's Resizer. The null
        /// checks cover Resize events raised before the constructor has created the panels.
        /// </summary>
        private void MIP_Resize_1(object sender, EventArgs e)
        {
            if (myDataPanel != null)
            {
                myDataPanel.Resizer();
            }

            if (myTestPanel != null)
            {
                myTestPanel.Resizer();
            }

            if (myMaintenancePanel != null)
            {
                myMaintenancePanel.Resizer();
            }

            if (myLogsPanel != null)
            {
                myLogsPanel.Resizer();
            }

            if (myReportsPanel != null)
            {
                myReportsPanel.Resizer();
            }

            if (myFirmwarePanel != null)
            {
                myFirmwarePanel.Resizer();
            }
        }

        #endregion

        #region version testing

        /// <summary>
        /// Starts WyUpdate.exe from the program folder with /skipinfo; if it cannot start, the
        /// exception message is shown in a MessagePanel.
        /// </summary>
        private void Button_Upgrade_Click(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = Application.StartupPath + @"\WyUpdate.exe";
            p.StartInfo.Arguments = "/skipinfo";

            try
            {
                p.Start();
            }
            catch (Exception ex)
            {
                MessagePanel mm = new MessagePanel(ex.Message, "", "OK", "");
                mm.ShowDialog();
                mm.Dispose();
            }
        }

        /// <summary>
        /// Runs WyUpdate.exe in check-only mode and blocks until it exits. Exit code 2 makes the
        /// update button visible; any other code, or a failure to start it, leaves the button
        /// hidden.
        /// </summary>
        private void OpenAutoUpdate()
        {
            Process p = new Process();
            p.StartInfo.FileName = Application.StartupPath + @"\WyUpdate.exe";
            p.StartInfo.Arguments = "/quickcheck /justcheck /noerr";

            try
            {
                using (Process autoUpdate = Process.Start(p.StartInfo))
                {
                    autoUpdate.WaitForExit();

                    int UpdateCheckReturnCode = autoUpdate.ExitCode;

                    if (UpdateCheckReturnCode == 2) { Button_Upgrade.Visible = true; }
                }
            }

            catch { }
        } 

        #endregion

        #region set form title

        private void MIP_Load(object sender, EventArgs e)
        {
            OpenAutoUpdate();
        }

        /// <summary>
        /// Once the form is first shown, clears the status and sets the title. Any failure while
        /// reading the user or bus values is caught, and the title stays as the constructor set it.
        /// </summary>
        private void MIP_Shown(Object sender, EventArgs e)
        {
            SetProgressBarText("");

            myProgressPanel.Refresh();

            try
            {
                // The user name is lower-cased, with a null name passed as empty. The serial
                // number comes from the EEPROM image and the customer serial number from the bus.
                SetFormTitle(currentuser.username?.ToLower() ?? "", currentuser.SecurityClearance.ToString(), myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong, myBus.GetCustomerSerialNum());
            }
            catch { }
        }

        /// <summary>
        /// Starts from the version, then appends each part only when it carries a value: clearance
        /// unless it is "Undefined", sn unless 0, and customer sn unless it is empty or "default"
        /// in any case. Example: user "ab", clearance "Admin", sn 1234 and customer sn "Default"
        /// give " kestrel : mip : &lt;version&gt; : ab : admin : sn 1234".
        /// </summary>
        public void SetFormTitle(string username, string SecurityClearance, int sn, string customersn)
        {
            this.FormElement.TitleBar.ForeColor = Color.White;
            this.Text = " kestrel : mip : " + version;

            if (username == null)
            {
                this.Text = this.Text + " : not logged in ";
            }
            else
            {
                this.Text = this.Text + " : " + username;
            }

            if (SecurityClearance != "Undefined")
            {
                this.Text = this.Text + " : " + SecurityClearance.ToLower();
            }

            if (sn != 0)
            {
                this.Text = this.Text + " : sn " + sn;
            }

            if (customersn != String.Empty && customersn.ToLower() != "default")
            {
                this.Text = this.Text + " : customer sn " + customersn;
            }
        } 
        #endregion

        /// <summary>
        /// Disposes the designer components, such as the tooltip, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region windows generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MIP));
            this.panelsparent = new System.Windows.Forms.Panel();
            this.Button_Upgrade = new Telerik.WinControls.UI.RadButton();
            this.Reports_Button = new System.Windows.Forms.PictureBox();
            this.Firmware_Button = new System.Windows.Forms.PictureBox();
            this.Logs_Button = new System.Windows.Forms.PictureBox();
            this.Maintenance_Button = new System.Windows.Forms.PictureBox();
            this.Test_Button = new System.Windows.Forms.PictureBox();
            this.myProgressPanel = new Telerik.WinControls.UI.RadProgressBar();
            this.Settings_Button = new System.Windows.Forms.PictureBox();
            this.Open_Button = new System.Windows.Forms.PictureBox();
            this.Connect_Button = new System.Windows.Forms.PictureBox();
            this.Data_Button = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.uploadingProgressPanel = new Telerik.WinControls.UI.RadProgressBar();
            this.visualStudio2012DarkTheme1 = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
            this.Configure_Button = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel11 = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanel12 = new Telerik.WinControls.UI.SplitPanel();
            this.splitContainer2 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel21 = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanel22 = new Telerik.WinControls.UI.SplitPanel();
            this.splitContainer3 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel31 = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanel32 = new Telerik.WinControls.UI.SplitPanel();
            this.panelsparent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Upgrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reports_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Firmware_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Logs_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Maintenance_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Test_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myProgressPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Settings_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Open_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Connect_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uploadingProgressPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Configure_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel11)).BeginInit();
            this.splitPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel12)).BeginInit();
            this.splitPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel22)).BeginInit();
            this.splitPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel31)).BeginInit();
            this.splitPanel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel32)).BeginInit();
            this.splitPanel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panelsparent
            // 
            this.panelsparent.AutoSize = true;
            this.panelsparent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelsparent.Controls.Add(this.Button_Upgrade);
            this.panelsparent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelsparent.Location = new System.Drawing.Point(0, 0);
            this.panelsparent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelsparent.Name = "panelsparent";
            this.panelsparent.Size = new System.Drawing.Size(951, 792);
            this.panelsparent.TabIndex = 23;
            // 
            // Button_Upgrade
            // 
            this.Button_Upgrade.Location = new System.Drawing.Point(405, 363);
            this.Button_Upgrade.Name = "Button_Upgrade";
            this.Button_Upgrade.Size = new System.Drawing.Size(106, 60);
            this.Button_Upgrade.TabIndex = 0;
            this.Button_Upgrade.Text = "update available!";
            this.Button_Upgrade.Visible = false;
            this.Button_Upgrade.Click += new System.EventHandler(this.Button_Upgrade_Click);
            // 
            // Reports_Button
            // 
            this.Reports_Button.Image = global::RenroVik.Properties.Resources.Reports_Gray;
            this.Reports_Button.Location = new System.Drawing.Point(2, 453);
            this.Reports_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Reports_Button.Name = "Reports_Button";
            this.Reports_Button.Size = new System.Drawing.Size(75, 75);
            this.Reports_Button.TabIndex = 21;
            this.Reports_Button.TabStop = false;
            this.Reports_Button.Click += new System.EventHandler(this.Reports_Button_Click);
            // 
            // Firmware_Button
            // 
            this.Firmware_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Firmware_Button.Enabled = false;
            this.Firmware_Button.Image = global::RenroVik.Properties.Resources.Firmware_Gray;
            this.Firmware_Button.Location = new System.Drawing.Point(2, 159);
            this.Firmware_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Firmware_Button.Name = "Firmware_Button";
            this.Firmware_Button.Size = new System.Drawing.Size(75, 75);
            this.Firmware_Button.TabIndex = 22;
            this.Firmware_Button.TabStop = false;
            this.Firmware_Button.Visible = false;
            this.Firmware_Button.Click += new System.EventHandler(this.Firmware_Button_Click);
            // 
            // Logs_Button
            // 
            this.Logs_Button.Enabled = false;
            this.Logs_Button.Image = global::RenroVik.Properties.Resources.Logs_Gray;
            this.Logs_Button.Location = new System.Drawing.Point(2, 378);
            this.Logs_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Logs_Button.Name = "Logs_Button";
            this.Logs_Button.Size = new System.Drawing.Size(75, 75);
            this.Logs_Button.TabIndex = 20;
            this.Logs_Button.TabStop = false;
            this.Logs_Button.Click += new System.EventHandler(this.Logs_Button_Click);
            // 
            // Maintenance_Button
            // 
            this.Maintenance_Button.Enabled = false;
            this.Maintenance_Button.Image = global::RenroVik.Properties.Resources.Maintenance_Gray;
            this.Maintenance_Button.Location = new System.Drawing.Point(2, 153);
            this.Maintenance_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Maintenance_Button.Name = "Maintenance_Button";
            this.Maintenance_Button.Size = new System.Drawing.Size(75, 75);
            this.Maintenance_Button.TabIndex = 19;
            this.Maintenance_Button.TabStop = false;
            this.Maintenance_Button.Visible = false;
            this.Maintenance_Button.Click += new System.EventHandler(this.Maintenance_Button_Click);
            // 
            // Test_Button
            // 
            this.Test_Button.Enabled = false;
            this.Test_Button.Image = global::RenroVik.Properties.Resources.Test_Blue;
            this.Test_Button.Location = new System.Drawing.Point(2, 228);
            this.Test_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Test_Button.Name = "Test_Button";
            this.Test_Button.Size = new System.Drawing.Size(75, 75);
            this.Test_Button.TabIndex = 18;
            this.Test_Button.TabStop = false;
            this.Test_Button.Click += new System.EventHandler(this.Test_Button_Click);
            // 
            // myProgressPanel
            // 
            this.myProgressPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.myProgressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myProgressPanel.Location = new System.Drawing.Point(0, 0);
            this.myProgressPanel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.myProgressPanel.Name = "myProgressPanel";
            this.myProgressPanel.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 130, 24);
            this.myProgressPanel.Size = new System.Drawing.Size(951, 31);
            this.myProgressPanel.TabIndex = 16;
            this.myProgressPanel.ThemeName = "VisualStudio2012Dark";
            ((Telerik.WinControls.UI.RadProgressBarElement)(this.myProgressPanel.GetChildAt(0))).ForeColor = System.Drawing.Color.White;
            // 
            // Settings_Button
            // 
            this.Settings_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Settings_Button.Image = global::RenroVik.Properties.Resources.Settings_Blue;
            this.Settings_Button.Location = new System.Drawing.Point(2, 710);
            this.Settings_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Settings_Button.Name = "Settings_Button";
            this.Settings_Button.Size = new System.Drawing.Size(75, 75);
            this.Settings_Button.TabIndex = 15;
            this.Settings_Button.TabStop = false;
            this.Settings_Button.Click += new System.EventHandler(this.Settings_Button_Click);
            // 
            // Open_Button
            // 
            this.Open_Button.Image = global::RenroVik.Properties.Resources.Open_Green;
            this.Open_Button.Location = new System.Drawing.Point(2, 78);
            this.Open_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Open_Button.Name = "Open_Button";
            this.Open_Button.Size = new System.Drawing.Size(75, 75);
            this.Open_Button.TabIndex = 14;
            this.Open_Button.TabStop = false;
            this.Open_Button.Click += new System.EventHandler(this.Open_Button_Click);
            // 
            // Connect_Button
            // 
            this.Connect_Button.Image = global::RenroVik.Properties.Resources.Connect_Green;
            this.Connect_Button.Location = new System.Drawing.Point(2, 3);
            this.Connect_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Connect_Button.Name = "Connect_Button";
            this.Connect_Button.Size = new System.Drawing.Size(75, 75);
            this.Connect_Button.TabIndex = 13;
            this.Connect_Button.TabStop = false;
            this.Connect_Button.Click += new System.EventHandler(this.Connect_Button_Click);
            // 
            // Data_Button
            // 
            this.Data_Button.Enabled = false;
            this.Data_Button.Image = global::RenroVik.Properties.Resources.Info_Gray;
            this.Data_Button.Location = new System.Drawing.Point(2, 153);
            this.Data_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Data_Button.Name = "Data_Button";
            this.Data_Button.Size = new System.Drawing.Size(75, 75);
            this.Data_Button.TabIndex = 17;
            this.Data_Button.TabStop = false;
            this.Data_Button.Click += new System.EventHandler(this.Data_Button_Click);
            // 
            // uploadingProgressPanel
            // 
            this.uploadingProgressPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.uploadingProgressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uploadingProgressPanel.Location = new System.Drawing.Point(0, 0);
            this.uploadingProgressPanel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.uploadingProgressPanel.MaximumSize = new System.Drawing.Size(75, 25);
            this.uploadingProgressPanel.Name = "uploadingProgressPanel";
            this.uploadingProgressPanel.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 75, 24);
            this.uploadingProgressPanel.RootElement.MaxSize = new System.Drawing.Size(75, 25);
            this.uploadingProgressPanel.Size = new System.Drawing.Size(75, 19);
            this.uploadingProgressPanel.TabIndex = 6;
            ((Telerik.WinControls.UI.RadProgressBarElement)(this.uploadingProgressPanel.GetChildAt(0))).ForeColor = System.Drawing.Color.White;
            this.uploadingProgressPanel.ThemeName = "VisualStudio2012Dark";
            // 
            // Configure_Button
            // 
            this.Configure_Button.Enabled = false;
            this.Configure_Button.Image = global::RenroVik.Properties.Resources.Configure_Gray;
            this.Configure_Button.Location = new System.Drawing.Point(2, 303);
            this.Configure_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Configure_Button.Name = "Configure_Button";
            this.Configure_Button.Size = new System.Drawing.Size(75, 75);
            this.Configure_Button.TabIndex = 19;
            this.Configure_Button.TabStop = false;
            this.Configure_Button.Click += new System.EventHandler(this.Configure_Button_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Controls.Add(this.splitPanel11);
            this.splitContainer1.Controls.Add(this.splitPanel12);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(1031, 792);
            this.splitContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.splitContainer1.SplitterWidth = 0;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.TabStop = false;
            // 
            // splitPanel11
            // 
            this.splitPanel11.Controls.Add(this.Connect_Button);
            this.splitPanel11.Controls.Add(this.Open_Button);
            this.splitPanel11.Controls.Add(this.Data_Button);
            this.splitPanel11.Controls.Add(this.Test_Button);
            this.splitPanel11.Controls.Add(this.Configure_Button);
            this.splitPanel11.Controls.Add(this.Logs_Button);
            this.splitPanel11.Controls.Add(this.Reports_Button);
            this.splitPanel11.Controls.Add(this.Settings_Button);
            this.splitPanel11.Controls.Add(this.Maintenance_Button);
            this.splitPanel11.Controls.Add(this.Firmware_Button);
            this.splitPanel11.Location = new System.Drawing.Point(0, 0);
            this.splitPanel11.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.splitPanel11.Name = "splitPanel11";
            this.splitPanel11.RootElement.MaxSize = new System.Drawing.Size(80, 2000);
            this.splitPanel11.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel11.Size = new System.Drawing.Size(80, 792);
            this.splitPanel11.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.4239131F, 0F);
            this.splitPanel11.SizeInfo.MaximumSize = new System.Drawing.Size(80, 2000);
            this.splitPanel11.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.splitPanel11.SizeInfo.SplitterCorrection = new System.Drawing.Size(-429, 0);
            this.splitPanel11.TabIndex = 0;
            this.splitPanel11.TabStop = false;
            // 
            // splitPanel12
            // 
            this.splitPanel12.Controls.Add(this.panelsparent);
            this.splitPanel12.Location = new System.Drawing.Point(80, 0);
            this.splitPanel12.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.splitPanel12.Name = "splitPanel12";
            this.splitPanel12.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel12.Size = new System.Drawing.Size(951, 792);
            this.splitPanel12.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.4239131F, 0F);
            this.splitPanel12.SizeInfo.SplitterCorrection = new System.Drawing.Size(429, 0);
            this.splitPanel12.TabIndex = 0;
            this.splitPanel12.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Controls.Add(this.splitPanel21);
            this.splitContainer2.Controls.Add(this.splitPanel22);
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitContainer2.Size = new System.Drawing.Size(1031, 31);
            this.splitContainer2.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitContainer2.SplitterWidth = 0;
            this.splitContainer2.TabIndex = 2;
            this.splitContainer2.TabStop = false;
            // 
            // splitPanel21
            // 
            this.splitPanel21.Location = new System.Drawing.Point(0, 0);
            this.splitPanel21.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.splitPanel21.Name = "splitPanel21";
            this.splitPanel21.RootElement.MaxSize = new System.Drawing.Size(80, 31);
            this.splitPanel21.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel21.Size = new System.Drawing.Size(80, 31);
            this.splitPanel21.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.4219368F, 0F);
            this.splitPanel21.SizeInfo.MaximumSize = new System.Drawing.Size(80, 31);
            this.splitPanel21.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.splitPanel21.SizeInfo.SplitterCorrection = new System.Drawing.Size(-427, 0);
            this.splitPanel21.TabIndex = 0;
            this.splitPanel21.TabStop = false;
            // 
            // splitPanel22
            // 
            this.splitPanel22.Controls.Add(this.myProgressPanel);
            this.splitPanel22.Location = new System.Drawing.Point(80, 0);
            this.splitPanel22.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.splitPanel22.Name = "splitPanel22";
            this.splitPanel22.RootElement.MaxSize = new System.Drawing.Size(2000, 31);
            this.splitPanel22.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel22.Size = new System.Drawing.Size(951, 31);
            this.splitPanel22.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.4219368F, 0F);
            this.splitPanel22.SizeInfo.MaximumSize = new System.Drawing.Size(2000, 31);
            this.splitPanel22.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.splitPanel22.SizeInfo.SplitterCorrection = new System.Drawing.Size(427, 0);
            this.splitPanel22.TabIndex = 0;
            this.splitPanel22.TabStop = false;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Controls.Add(this.splitPanel31);
            this.splitContainer3.Controls.Add(this.splitPanel32);
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Size = new System.Drawing.Size(1031, 817);
            this.splitContainer3.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitContainer3.SplitterWidth = 0;
            this.splitContainer3.TabIndex = 3;
            this.splitContainer3.TabStop = false;
            // 
            // splitPanel31
            // 
            this.splitPanel31.Controls.Add(this.splitContainer1);
            this.splitPanel31.Location = new System.Drawing.Point(0, 0);
            this.splitPanel31.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.splitPanel31.Name = "splitPanel31";
            this.splitPanel31.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel31.Size = new System.Drawing.Size(1031, 792);
            this.splitPanel31.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.4618696F);
            this.splitPanel31.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 376);
            this.splitPanel31.TabIndex = 0;
            this.splitPanel31.TabStop = false;
            // 
            // splitPanel32
            // 
            this.splitPanel32.Controls.Add(this.splitContainer2);
            this.splitPanel32.Location = new System.Drawing.Point(0, 792);
            this.splitPanel32.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.splitPanel32.Name = "splitPanel32";
            this.splitPanel32.RootElement.MaxSize = new System.Drawing.Size(0, 25);
            this.splitPanel32.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel32.Size = new System.Drawing.Size(1031, 25);
            this.splitPanel32.SizeInfo.AbsoluteSize = new System.Drawing.Size(0, 0);
            this.splitPanel32.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4618696F);
            this.splitPanel32.SizeInfo.MaximumSize = new System.Drawing.Size(0, 25);
            this.splitPanel32.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.splitPanel32.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -376);
            this.splitPanel32.TabIndex = 0;
            this.splitPanel32.TabStop = false;
            // 
            // MIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(1031, 817);
            this.Controls.Add(this.splitContainer3);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "MIP";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "";
            this.ThemeName = "VisualStudio2012Dark";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MIP_Load);
            this.Shown += new System.EventHandler(this.MIP_Shown);
            this.Resize += new System.EventHandler(this.MIP_Resize_1);
            this.panelsparent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Button_Upgrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reports_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Firmware_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Logs_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Maintenance_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Test_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myProgressPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Settings_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Open_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Connect_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uploadingProgressPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Configure_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel11)).EndInit();
            this.splitPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel12)).EndInit();
            this.splitPanel12.ResumeLayout(false);
            this.splitPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel22)).EndInit();
            this.splitPanel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel31)).EndInit();
            this.splitPanel31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel32)).EndInit();
            this.splitPanel32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region windows controls

        /// <summary>
        /// Assembly file version, read in the constructor and shown in the window title and the
        /// first status message.
        /// </summary>
        public string version { get; set; }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelsparent;
        private Telerik.WinControls.UI.RadButton Button_Upgrade;
        public System.Windows.Forms.PictureBox Reports_Button;
        public System.Windows.Forms.PictureBox Firmware_Button;
        public System.Windows.Forms.PictureBox Logs_Button;
        public System.Windows.Forms.PictureBox Maintenance_Button;
        public System.Windows.Forms.PictureBox Test_Button;
        private Telerik.WinControls.UI.RadProgressBar myProgressPanel;
        public System.Windows.Forms.PictureBox Settings_Button;
        public System.Windows.Forms.PictureBox Open_Button;
        public System.Windows.Forms.PictureBox Connect_Button;
        public System.Windows.Forms.PictureBox Data_Button;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.Themes.VisualStudio2012DarkTheme visualStudio2012DarkTheme1;
        public System.Windows.Forms.PictureBox Configure_Button;
        private Telerik.WinControls.UI.RadProgressBar uploadingProgressPanel;
        private Telerik.WinControls.UI.RadSplitContainer splitContainer1;
        private Telerik.WinControls.UI.SplitPanel splitPanel11;
        private Telerik.WinControls.UI.SplitPanel splitPanel12;
        private Telerik.WinControls.UI.RadSplitContainer splitContainer2;
        private Telerik.WinControls.UI.SplitPanel splitPanel21;
        private Telerik.WinControls.UI.SplitPanel splitPanel22;
        private Telerik.WinControls.UI.RadSplitContainer splitContainer3;
        private Telerik.WinControls.UI.SplitPanel splitPanel31;
        private Telerik.WinControls.UI.SplitPanel splitPanel32;
        #endregion

        public bool FileLoaded { get; set; }
        public string PathOfFile { get; set; }
    }
}
