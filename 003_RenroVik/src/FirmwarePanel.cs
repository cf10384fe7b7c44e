/*
 * Lists the firmware releases held on the server for the connected tool's device type, shows the
 * newest field and newest test release on two buttons, and burns the chosen one through the
 * bootloader. A click confirms with the user and starts the download worker. When the download
 * finishes, the push worker runs only if the image's device type and hardware revision match the
 * tool's EEPROM. The push worker starts a monitor worker that reports percent done until the push
 * ends. The workers hand results to each other through the shared fields pushtotool, decodedhex,
 * burnsuccessful and burncode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RenreTix;
using PulserServer;
namespace RenroVik
{
	public class FirmwarePanel : global::System.Windows.Forms.Form	{
		/// <summary>
		/// Failure reasons for a burn; they are read only when burnsuccessful is false after the
		/// push worker completes.
		/// </summary>
		public enum BurnStatus
		{
			couldnotconnecttobootloader,
			connectedtobootloaderbutunsuccessfulburn,
			couldnotconnectbacktotool,
			couldnotburncompletely
		}

		/// <summary>
		/// One server row as RefreshGui parses it; hardwareversion and devicetype are never filled
		/// there and stay at their defaults.
		/// </summary>
		public struct FirmwareVersions
		{
			public float firmwareversion;

			public float hardwareversion;

			public int devicetype;

			public bool betaversion;

			public DateTime releasedate;

			public string releasenotes;
		}

		/// <summary>
		/// Records which screen opened the panel, so Label_Done_Click knows where to return.
		/// </summary>
		public enum OpenedFrom
		{
			DataTab,
			Form1
		}

		/// <summary>
		/// Rebuilt from dtAll on every RefreshGui call, so it holds only the most recent server
		/// listing.
		/// </summary>
		public List<FirmwarePanel.FirmwareVersions> fvlist = new List<FirmwarePanel.FirmwareVersions>();

		/// <summary>
		/// Server listing written on the fetch worker thread and read by RefreshGui on the UI
		/// thread after the worker completes.
		/// </summary>
		private DataTable dtAll = new DataTable();

		/// <summary>
		/// Decrypted image produced by the download worker and consumed by the push worker, which
		/// imports it into the bus before burning.
		/// </summary>
		public string decodedhex;

		public bool burnsuccessful;

		/// <summary>
		/// Set by the download worker to true, then cleared if the image's device type or hardware
		/// revision differs from the tool's; the download completion handler uses it to decide
		/// whether to burn.
		/// </summary>
		public bool pushtotool;

		/// <summary>
		/// Written only on the failure paths of the push worker and never reset, so it keeps its
		/// last value across burns.
		/// </summary>
		public FirmwarePanel.BurnStatus burncode;

		public FirmwarePanel.OpenedFrom openedfrom;

		private BackgroundWorker bgwGetFirmwareVersion = new BackgroundWorker();

		private BackgroundWorker bgwDownloadFirmwareVersion = new BackgroundWorker();

		private BackgroundWorker bgwPushFirmwareVersionToTool = new BackgroundWorker();

		private BackgroundWorker bgwBurnStatus = new BackgroundWorker();

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label Label_CurrentFirmware;

		public System.Windows.Forms.Label Label_Done;

		private Telerik.WinControls.UI.RadButton Testrelease;

		private Telerik.WinControls.UI.RadButton Fieldrelease;

		/// <summary>
		/// Highest non-beta version from the last listing; it stays 0 or its previous value when
		/// the listing has no field release.
		/// </summary>
		public float newFirmwareVersion
		{
			get;
			set;
		}

		/// <summary>
		/// Highest beta version from the last listing, with the same fallback as
		/// newFirmwareVersion.
		/// </summary>
		public float betaFirmwareVersion
		{
			get;
			set;
		}

		/// <summary>
		/// Passed to the server by the download worker to choose a test image or a field image, so
		/// the click handlers set it before they start that worker.
		/// </summary>
		public bool usebetarelease
		{
			get;
			set;
		}

		public string FlashNotes
		{
			get;
			set;
		}


		public FirmwarePanel()
		{
			this.InitializeComponent();
			// TopLevel must be false before the form can be hosted inside another control as an
			// embedded panel.
			this.TopLevel = false;
			this.Visible = true;
			// Wires the four workers; each runs its DoWork off the UI thread, and its completion
			// handler runs back on the UI thread that started it.
			this.bgwGetFirmwareVersion.WorkerReportsProgress = true;
			this.bgwGetFirmwareVersion.WorkerSupportsCancellation = true;
			this.bgwGetFirmwareVersion.DoWork += this.bgwGetFirmwareVersion_DoWork;
			this.bgwGetFirmwareVersion.ProgressChanged += this.bgwGetFirmwareVersion_ProgressChanged;
			this.bgwGetFirmwareVersion.RunWorkerCompleted += this.bgwGetFirmwareVersion_RunWorkerCompleted;
			this.bgwDownloadFirmwareVersion.WorkerReportsProgress = true;
			this.bgwDownloadFirmwareVersion.WorkerSupportsCancellation = true;
			this.bgwDownloadFirmwareVersion.DoWork += this.bgwDownloadFirmwareVersion_DoWork;
			this.bgwDownloadFirmwareVersion.ProgressChanged += this.bgwDownloadFirmwareVersion_ProgressChanged;
			this.bgwDownloadFirmwareVersion.RunWorkerCompleted += this.bgwDownloadFirmwareVersion_RunWorkerCompleted;
			this.bgwPushFirmwareVersionToTool.WorkerReportsProgress = true;
			this.bgwPushFirmwareVersionToTool.WorkerSupportsCancellation = true;
			this.bgwPushFirmwareVersionToTool.DoWork += this.bgwPushFirmwareVersionToTool_DoWork;
			this.bgwPushFirmwareVersionToTool.ProgressChanged += this.bgwPushFirmwareVersionToTool_ProgressChanged;
			this.bgwPushFirmwareVersionToTool.RunWorkerCompleted += this.bgwPushFirmwareVersionToTool_RunWorkerCompleted;
			this.bgwBurnStatus.WorkerReportsProgress = true;
			this.bgwBurnStatus.WorkerSupportsCancellation = true;
			this.bgwBurnStatus.DoWork += this.bgwBurnStatus_DoWork;
			this.bgwBurnStatus.ProgressChanged += this.bgwBurnStatus_ProgressChanged;
			this.bgwBurnStatus.RunWorkerCompleted += this.bgwBurnStatus_RunWorkerCompleted;
		}
		/// <summary>
		/// Resets the button captions and starts the listing fetch; RefreshGui fills the captions
		/// in once the fetch completes.
		/// </summary>
		public void CleanOpen(FirmwarePanel.OpenedFrom openfrom)
		{
			this.Fieldrelease.Text = "loading...";
			this.Testrelease.Text = "loading...";
			this.Label_CurrentFirmware.Text = "Currently Running Firmware : " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev], 1);
			this.bgwGetFirmwareVersion.RunWorkerAsync();
			this.openedfrom = openfrom;
		}
		public void CleanClose()
		{
		}

		public void Resizer()
		{
		}
		private void bgwGetFirmwareVersion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.RefreshGui();
		}

		private void bgwGetFirmwareVersion_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}

		/// <summary>
		/// Runs off the UI thread, so it only stores the table; the constant 242001f is the same
		/// first argument that the download worker passes to the server.
		/// </summary>
		private void bgwGetFirmwareVersion_DoWork(object sender, DoWorkEventArgs e)
		{
			this.dtAll = Program.MainForm.myServer.GetFirmwareVersions(242001f, (int)Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType].Data.assignedshort0);
		}

		/// <summary>
		/// Runs after the download. It burns when the image matched and no push is running, reports
		/// a mismatch and re-enables the buttons when it did not, and otherwise only reports that a
		/// push is already running.
		/// </summary>
		private void bgwDownloadFirmwareVersion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// No row on the server (or no image in it): nothing downloaded, so nothing is burnt.
			if (e.Error != null)
			{
				this.pushtotool = false;
			}
			if (!this.bgwPushFirmwareVersionToTool.IsBusy && this.pushtotool)
			{
				Program.MainForm.SetProgressBarText("firmware downloaded.  burning tool");
				this.bgwPushFirmwareVersionToTool.RunWorkerAsync();
				return;
			}
			if (!this.pushtotool)
			{
				Program.MainForm.SetProgressBarText("firmware downloaded incorrect version. please retry");
				this.RefreshGui();
				this.enablebuttons();
				return;
			}
			Program.MainForm.SetProgressBarText("already pushing firmware to tool");
		}

		private void bgwDownloadFirmwareVersion_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}
		/// <summary>
		/// Takes the first row of the server result, so at least one row is expected. Only device
		/// type and hardware revision decide pushtotool; the firmware version read here is not
		/// compared. The image is decrypted even when pushtotool ends up false.
		/// </summary>
		private void bgwDownloadFirmwareVersion_DoWork(object sender, DoWorkEventArgs e)
		{
			DataTable dataTable = Program.MainForm.myServer.PullLatestFirmwareVersion(242001f, (int)Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType].Data.assignedshort0, this.usebetarelease);
			this.pushtotool = true;
			short deviceType = Convert.ToInt16(dataTable.Rows[0]["DeviceType"].ToString());
			float hardwareVersion = Convert.ToSingle(dataTable.Rows[0]["HardwareVersion"].ToString());
			float firmwareVersion = Convert.ToSingle(dataTable.Rows[0]["Firmwareversion"].ToString());
			// Example: the tool reports device type 3 and the row says 4, so pushtotool becomes
			// false and nothing is burned.
			if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType].Data.assignedshort0 != deviceType)
			{
				this.pushtotool = false;
			}
			// Exact float comparison between the stored hardware revision and the row's value; any
			// difference blocks the burn.
			if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.HardwareRev].Data.asfloat != hardwareVersion)
			{
				this.pushtotool = false;
			}
			string embedValue = dataTable.Rows[0]["FlashFile2"].ToString();
			this.decodedhex = PulserServer.vault.DecryptFlash(embedValue);
		}

		/// <summary>
		/// Picks the message from burnsuccessful first, then from an error such as a damaged hex
		/// record, then from burncode, and always re-enables the buttons and refreshes the listing.
		/// </summary>
		private void bgwPushFirmwareVersionToTool_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (this.burnsuccessful)
			{
				Program.MainForm.SetProgressBarText("firmware burned.");
			}
			else if (e.Error != null)
			{
				Program.MainForm.SetProgressBarText("burn unsuccessful. " + e.Error.Message);
			}
			else if (this.burncode == FirmwarePanel.BurnStatus.couldnotconnecttobootloader)
			{
				Program.MainForm.SetProgressBarText("could not connect to bootloader");
			}
			else if (this.burncode == FirmwarePanel.BurnStatus.connectedtobootloaderbutunsuccessfulburn)
			{
				Program.MainForm.SetProgressBarText("burn unsuccessful.");
			}
			else if (this.burncode == FirmwarePanel.BurnStatus.couldnotburncompletely)
			{
				Program.MainForm.SetProgressBarText("could not burn completely. try resetting the pip box and burning again.");
			}
			else if (this.burncode == FirmwarePanel.BurnStatus.couldnotconnectbacktotool)
			{
				Program.MainForm.SetProgressBarText("burned successfully, but was unable to connect back to the tool.  please reconnect.");
			}
			this.RefreshGui();
			this.enablebuttons();
		}

		private void bgwPushFirmwareVersionToTool_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}
		/// <summary>
		/// Runs the burn sequence. On success it leaves burnsuccessful true; on failure it leaves
		/// burnsuccessful false and sets burncode.
		/// </summary>
		private void bgwPushFirmwareVersionToTool_DoWork(object sender, DoWorkEventArgs e)
		{
			this.burnsuccessful = false;
			// The hex must be parsed before the monitor starts, because the monitor divides
			// HFindex by the count of ParsedHex.
			Program.MainForm.myBus.ImportHexFileForBootloaderFromSQLResult(this.decodedhex);
			if (this.bgwBurnStatus.IsBusy)
			{
				this.bgwBurnStatus.CancelAsync();
			}
			// The monitor is started from inside this DoWork, so this worker is already busy and
			// the monitor's polling loop runs until this method returns.
			this.bgwBurnStatus.RunWorkerAsync();
			// The stored firmware revision is overwritten with all-FF before the bootloader
			// connection is tried, so it is erased even when the connection then fails.
			Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev].Location, "FFFFFFFF");
			if (Program.MainForm.myBus.ConnectToBootloader())
			{
				if (!Program.MainForm.myBus.PushBootloaderData())
				{
					this.burncode = FirmwarePanel.BurnStatus.couldnotburncompletely;
					return;
				}
				
				// Tries ChangeGotoAddressBootload(4096) up to 10 times until one call returns
				// true; when none does, the burn is reported unsuccessful and the program is not
				// booted.
				bool addressChanged = false;
				int attempts = 0;
				while (!addressChanged && attempts < 10)
				{
					addressChanged = Program.MainForm.myBus.ChangeGotoAddressBootload(4096);
					attempts++;
				}
				if (!addressChanged)
				{
					this.burncode = FirmwarePanel.BurnStatus.connectedtobootloaderbutunsuccessfulburn;
					return;
				}
				Program.MainForm.myBus.BootProgramBootloader();
				if (Program.MainForm.myBus.DisconnectFromBootloader())
				{
					// A successful disconnect resets the downloaded state to noneFound and marks
					// the burn successful; a failed disconnect reports couldnotconnectbacktotool
					// even though the data was pushed.
					Program.MainForm.myBus.MetatronDownloadedState = Bus.DownloadedState.NOTDOWNLOADED;
					this.burnsuccessful = true;
					return;
				}
				this.burncode = FirmwarePanel.BurnStatus.couldnotconnectbacktotool;
				return;
			}
			else
			{
				this.burncode = FirmwarePanel.BurnStatus.couldnotconnecttobootloader;
			}
		}

		/// <summary>
		/// Re-allows the main form to clear its status label, which the click handlers turned off
		/// before the download started.
		/// </summary>
		private void bgwBurnStatus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Program.MainForm.statuslabelclearenable = true;
		}

		private void bgwBurnStatus_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			Program.MainForm.SetProgressBarText("firmware update progress = " + e.ProgressPercentage.ToString() + "%");
		}

		/// <summary>
		/// Polls the push worker's progress. Example: HFindex 250 of 1000 parsed records gives
		/// 100f*250/1000 = 25, reported as 25%. The inner loop sleeps 1 ms per pass for up to 3000
		/// passes, about 3 seconds between reports, and stops sleeping once the push worker is no
		/// longer busy.
		/// </summary>
		private void bgwBurnStatus_DoWork(object sender, DoWorkEventArgs e)
		{
			float percent = 0f;
			this.bgwBurnStatus.ReportProgress((int)percent);
			while (this.bgwPushFirmwareVersionToTool.IsBusy)
			{
				int hexIndex = Program.MainForm.myBus.HFindex;
				int hexCount = Enumerable.Count<Bus.hexfile>(Program.MainForm.myBus.ParsedHex);
				percent = 100f * hexIndex / hexCount;
				this.bgwBurnStatus.ReportProgress((int)percent);
				for (int i = 0; i < 3000; i++)
				{
					if (this.bgwPushFirmwareVersionToTool.IsBusy)
					{
						Thread.Sleep(1);
					}
				}
			}
		}

		/// <summary>
		/// Hover highlight for Label_Done; Mouse_Leave restores the grey value that
		/// InitializeComponent sets.
		/// </summary>
		private void Mouse_Enter(object sender, EventArgs e)
		{
			((Label)sender).BackColor = Color.FromArgb(125, 125, 125);
		}

		private void Mouse_Leave(object sender, EventArgs e)
		{
			((Label)sender).BackColor = Color.FromArgb(100, 100, 100);
		}

		/// <summary>
		/// Compares the running version with the newest field release. If it is lower, the download
		/// starts at once. If it is equal, the user must confirm an overwrite. If it is higher, the
		/// user must confirm a downgrade. Example: running 1.250 with field 1.300 starts the
		/// download directly. Nothing happens if the download worker is already busy.
		/// </summary>
		private void Fieldrelease_Click(object sender, EventArgs e)
		{
			UserQuery userQuery = new UserQuery();
			userQuery.Setup(UserQuery.Style.Double, "are you sure you want to burn \r\nfield release version " + this.newFirmwareVersion.ToString("#.000") + "\r\nto the tool?  You are currently running device type = " + Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType].Data.assignedshort0.ToString(), "yes", "", "cancel");
			userQuery.ShowDialog();
			if (userQuery.Result == UserQuery.QueryResult.First)
			{
				// Set before any branch starts the worker, because the download worker reads it to
				// choose a field image.
				this.usebetarelease = false;
				if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat < this.newFirmwareVersion)
				{
					if (!this.bgwDownloadFirmwareVersion.IsBusy)
					{
						this.disablebuttons();
						// Blocks status-label clearing until the burn monitor completes, so the
						// progress text stays visible.
						Program.MainForm.statuslabelclearenable = false;
						this.bgwDownloadFirmwareVersion.RunWorkerAsync();
						return;
					}
				}
				else if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat == this.newFirmwareVersion)
				{
					userQuery.Setup(UserQuery.Style.Double, "you are already running version " + this.newFirmwareVersion.ToString("#.000") + " ! \r\ndo you want to overwrite it?", "yes", "", "cancel");
					userQuery.ShowDialog();
					if (userQuery.Result == UserQuery.QueryResult.First && !this.bgwDownloadFirmwareVersion.IsBusy)
					{
						this.disablebuttons();
						Program.MainForm.statuslabelclearenable = false;
						this.bgwDownloadFirmwareVersion.RunWorkerAsync();
						return;
					}
				}
				else
				{
					userQuery.Setup(UserQuery.Style.Double, "you are somehow running a newer version " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev], 1) + " than the most up to date one on the server! \r\ndo you want to burn the older version" + this.newFirmwareVersion.ToString("#.000") + " from the server anyway?", "yes", "", "cancel");
					userQuery.ShowDialog();
					if (userQuery.Result == UserQuery.QueryResult.First && !this.bgwDownloadFirmwareVersion.IsBusy)
					{
						this.disablebuttons();
						Program.MainForm.statuslabelclearenable = false;
						this.bgwDownloadFirmwareVersion.RunWorkerAsync();
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same three-way version check as Fieldrelease_Click, against the newest test release,
		/// with a password dialog after the first confirmation.
		/// </summary>
		private void Testrelease_Click(object sender, EventArgs e)
		{
			UserQuery userQuery = new UserQuery();
			userQuery.Setup(UserQuery.Style.Double, "are you sure you want to burn \r\ntest version " + this.betaFirmwareVersion.ToString() + "\r\nto the tool?", "yes", "", "cancel");
			userQuery.ShowDialog();
			if (userQuery.Result == UserQuery.QueryResult.First)
			{
				Password password = new Password();
				password.ShowDialog();
				// The burn goes ahead only if the password dialog returns Answer.First; any other
				// result ends the click with nothing changed.
				if (password.Result == UserQuery.QueryResult.First)
				{
					this.usebetarelease = true;
					if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat < this.betaFirmwareVersion)
					{
						if (!this.bgwDownloadFirmwareVersion.IsBusy)
						{
							this.disablebuttons();
							Program.MainForm.statuslabelclearenable = false;
							this.bgwDownloadFirmwareVersion.RunWorkerAsync();
							return;
						}
					}
					else if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat == this.betaFirmwareVersion)
					{
						userQuery.Setup(UserQuery.Style.Double, "you are already running version " + this.betaFirmwareVersion.ToString() + " ! \r\ndo you want to overwrite it?", "yes", "", "cancel");
						userQuery.ShowDialog();
						if (userQuery.Result == UserQuery.QueryResult.First && !this.bgwDownloadFirmwareVersion.IsBusy)
						{
							this.disablebuttons();
							Program.MainForm.statuslabelclearenable = false;
							this.bgwDownloadFirmwareVersion.RunWorkerAsync();
							return;
						}
					}
					else
					{
						userQuery.Setup(UserQuery.Style.Double, "you are somehow running a newer version " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev], 1) + " than the most up to date one on the server! \r\ndo you want to burn the older version" + this.betaFirmwareVersion.ToString() + " from the server anyway?", "yes", "", "cancel");
						userQuery.ShowDialog();
						if (userQuery.Result == UserQuery.QueryResult.First && !this.bgwDownloadFirmwareVersion.IsBusy)
						{
							this.disablebuttons();
							Program.MainForm.statuslabelclearenable = false;
							this.bgwDownloadFirmwareVersion.RunWorkerAsync();
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Disables every control that could start another download or leave the panel while a burn
		/// is in progress.
		/// </summary>
		private void disablebuttons()
		{
            this.Label_Done.Enabled = false;
			this.Fieldrelease.Enabled = false;
			this.Testrelease.Enabled = false;
		}

		private void enablebuttons()
		{
			this.Label_Done.Enabled = true;
			this.Fieldrelease.Enabled = true;
			this.Testrelease.Enabled = true;
		}

		/// <summary>
		/// Does nothing while dtAll is null. Otherwise it rebuilds fvlist and shows the highest
		/// version among non-beta rows and among beta rows. Example: rows 1.200 field, 1.300 field
		/// and 1.350 beta give a field caption of 1.300 and a test caption of 1.350.
		/// </summary>
		private void RefreshGui()
		{
			if (this.dtAll != null)
			{
				this.fvlist.Clear();
				int count = 0;
				foreach (DataRow dataRow in this.dtAll.Rows)
				{
					FirmwarePanel.FirmwareVersions item = default(FirmwarePanel.FirmwareVersions);
					item.firmwareversion = Convert.ToSingle(dataRow["Firmwareversion"].ToString());
					item.releasenotes = dataRow["FlashNotes"].ToString();
					item.releasedate = Convert.ToDateTime(dataRow["FirmwareDate"].ToString());
					// BetaVersion is converted straight from the cell object, unlike the other
					// columns, which go through ToString first.
					item.betaversion = Convert.ToBoolean(dataRow["BetaVersion"]);
					this.fvlist.Add(item);
					item.firmwareversion.ToString("0.000");
					item.releasedate.ToString("MM/dd/yyyy");
					count++;
				}
				// The label is re-read here because a burn may have changed the stored firmware
				// revision since CleanOpen.
				this.Label_CurrentFirmware.Text = "Currently Running Firmware : " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev], 1);
				List<FirmwarePanel.FirmwareVersions> list = this.fvlist.FindAll((FirmwarePanel.FirmwareVersions f) => !f.betaversion);
				List<FirmwarePanel.FirmwareVersions> list2 = this.fvlist.FindAll((FirmwarePanel.FirmwareVersions f) => f.betaversion);
				if (list.Count > 0)
				{
					this.newFirmwareVersion = Enumerable.Max<FirmwarePanel.FirmwareVersions>(list, (FirmwarePanel.FirmwareVersions f) => f.firmwareversion);
					this.Fieldrelease.Text = "Latest Field Release : " + this.newFirmwareVersion.ToString("#.000");
				}
				else
				{
					this.Fieldrelease.Text = "No Field Releases";
				}
				if (list2.Count > 0)
				{
					this.betaFirmwareVersion = Enumerable.Max<FirmwarePanel.FirmwareVersions>(list2, (FirmwarePanel.FirmwareVersions f) => f.firmwareversion);
					this.Testrelease.Text = "Latest Test Release : " + this.betaFirmwareVersion.ToString("#.000");
				}
				else
				{
					this.Testrelease.Text = "No Test Releases";
				}
			}
		}

		/// <summary>
		/// Hides the panel, then returns to the data tab or resets the main view according to
		/// openedfrom, which CleanOpen set; any other value only hides the panel.
		/// </summary>
		private void Label_Done_Click(object sender, EventArgs e)
		{
			this.Visible = false;
			switch (this.openedfrom)
			{
				case FirmwarePanel.OpenedFrom.DataTab:
					Program.MainForm.myDataPanel.CleanOpen();
					return;
				case FirmwarePanel.OpenedFrom.Form1:
					Program.MainForm.resetmainviewtocorrectstate();
					return;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the current-version label sits at the top, the field release button
		/// below it, the test release button below that, and the done label near the bottom.
		/// </summary>
		private void InitializeComponent()
		{
            this.Label_CurrentFirmware = new System.Windows.Forms.Label();
            this.Label_Done = new System.Windows.Forms.Label();
            this.Testrelease = new Telerik.WinControls.UI.RadButton();
            this.Fieldrelease = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.Testrelease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fieldrelease)).BeginInit();
            this.SuspendLayout();
            // 
            // Label_CurrentFirmware
            // 
            this.Label_CurrentFirmware.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Label_CurrentFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.Label_CurrentFirmware.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_CurrentFirmware.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Label_CurrentFirmware.Location = new System.Drawing.Point(220, 149);
            this.Label_CurrentFirmware.Name = "Label_CurrentFirmware";
            this.Label_CurrentFirmware.Size = new System.Drawing.Size(321, 46);
            this.Label_CurrentFirmware.TabIndex = 0;
            this.Label_CurrentFirmware.Text = "loading...";
            this.Label_CurrentFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Done
            // 
            this.Label_Done.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Label_Done.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Label_Done.Font = new System.Drawing.Font("Calibri", 10F);
            this.Label_Done.ForeColor = System.Drawing.Color.Silver;
            this.Label_Done.Location = new System.Drawing.Point(269, 595);
            this.Label_Done.Name = "Label_Done";
            this.Label_Done.Size = new System.Drawing.Size(200, 25);
            this.Label_Done.TabIndex = 14;
            this.Label_Done.Text = "done";
            this.Label_Done.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Done.Click += new System.EventHandler(this.Label_Done_Click);
            this.Label_Done.MouseEnter += new System.EventHandler(this.Mouse_Enter);
            this.Label_Done.MouseLeave += new System.EventHandler(this.Mouse_Leave);
            // 
            // Testrelease
            // 
            this.Testrelease.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Testrelease.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Testrelease.Location = new System.Drawing.Point(220, 249);
            this.Testrelease.Name = "Testrelease";
            this.Testrelease.Size = new System.Drawing.Size(321, 46);
            this.Testrelease.TabIndex = 19;
            this.Testrelease.TabStop = false;
            this.Testrelease.Text = "loading...";
            this.Testrelease.ThemeName = "VisualStudio2012Dark";
            this.Testrelease.Click += new System.EventHandler(this.Testrelease_Click);
            // 
            // Fieldrelease
            // 
            this.Fieldrelease.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Fieldrelease.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fieldrelease.Location = new System.Drawing.Point(220, 199);
            this.Fieldrelease.Name = "Fieldrelease";
            this.Fieldrelease.Size = new System.Drawing.Size(321, 46);
            this.Fieldrelease.TabIndex = 18;
            this.Fieldrelease.TabStop = false;
            this.Fieldrelease.Text = "loading...";
            this.Fieldrelease.ThemeName = "VisualStudio2012Dark";
            this.Fieldrelease.Click += new System.EventHandler(this.Fieldrelease_Click);
            // 
            // FirmwarePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(760, 640);
            this.Controls.Add(this.Testrelease);
            this.Controls.Add(this.Fieldrelease);
            this.Controls.Add(this.Label_Done);
            this.Controls.Add(this.Label_CurrentFirmware);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(86, 29);
            this.Name = "FirmwarePanel";
            ((System.ComponentModel.ISupportInitialize)(this.Testrelease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fieldrelease)).EndInit();
            this.ResumeLayout(false);

		}
    }
}
