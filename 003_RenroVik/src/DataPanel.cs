/*
 * Shows a tool's EEPROM values in a form embedded in the main window, and lets the user edit,
 * reset and reload them according to the current user's security clearance. Most data fields have
 * a read-only Label and an editable RadButton twin. setupdatapanel picks which twin is visible and
 * blanks the texts. loadeepromdataintodatapanel then writes the same text into both twins from
 * Program.MainForm.myBus.Metatron_EEProm, so it runs after setup. refresh_Click downloads the
 * EEPROM, redraws it and starts a server push. The reset handlers send commands to the tool and
 * then redraw through refresh_Click or through the setup and load pair. Several handlers do
 * nothing while Program.MainForm.FileisOpen is true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenreTix;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Application = System.Windows.Forms.Application;
using System.Reflection;
using PulserServer;

namespace RenroVik
{
    /// <summary>
    /// datapanel
    /// for changing and reading data
    /// 
    /// field mouseenter and mouseleave
    /// entire datapanel
    /// colors change on each field
    /// </summary>
    public partial class DataPanel : Form
    {
        public DataPanel()
        {
            InitializeComponent();

            // With TopLevel turned off, the form can be hosted as a child control inside another
            // container instead of opening as its own window.
            TopLevel = false;
            Visible = true;
            lbldataloggingstate.Visible = true;

            // RestoreDirectory makes the save dialog put the process's current directory back
            // after it closes. A stored PDF directory, when the setting holds one, becomes the
            // folder the dialog opens in.
            saveFileDialog1.RestoreDirectory = true;
            if (Properties.Settings.Default.PDFDirectory != "")
                saveFileDialog1.InitialDirectory = Properties.Settings.Default.PDFDirectory;
        }

        /// <summary>
        /// Hover highlight for field labels. Labels without a Tag never react. While a file is
        /// open, only labels whose tag contains "pass" react. Labels tagged "admin" react only for
        /// Admin users. Every other label turns a lighter grey (125) on enter.
        /// </summary>
        private void field_MouseEnter(object sender, System.EventArgs e)
        {
            if ((sender as Label).Tag == null) return;
            string tag = (sender as Label).Tag.ToString();
            if (Program.MainForm.FileisOpen && !tag.Contains("pass")) return;
            if (tag.Contains("admin") && Program.MainForm.currentuser.SecurityClearance != SecurityClearance.Admin) return;
            ((Label)sender).BackColor = Color.FromArgb(125, 125, 125);
        }

        /// <summary>
        /// Uses exactly the same three guards as field_MouseEnter, so both handlers agree on which
        /// labels react. It restores the darker grey (100) that the highlight replaced.
        /// </summary>
        private void field_MouseLeave(object sender, System.EventArgs e)
        {
            if ((sender as Label).Tag == null) return;
            string tag = (sender as Label).Tag.ToString();
            if (Program.MainForm.FileisOpen && !tag.Contains("pass")) return;
            if (tag.Contains("admin") && Program.MainForm.currentuser.SecurityClearance != SecurityClearance.Admin) return;
            (sender as Label).BackColor = Color.FromArgb(100, 100, 100);
        }

        /// <summary>
        /// Reloads the panel from the tool. It does nothing while a file is open. reset_Click and
        /// resetdefaultyes_Click call it after their own changes so the panel shows the tool's new
        /// state.
        /// </summary>
        public void refresh_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen) return;
            Cursor = Cursors.WaitCursor;
            Program.MainForm.SetProgressBarText("downloading memory");

            // The download has to come first: loadeepromdataintodatapanel reads only
            // Program.MainForm.myBus.Metatron_EEProm and fetches nothing itself.
            Program.MainForm.myBus.DownloadMetatronChangeableEEProm();
            loadeepromdataintodatapanel();
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker is
            // already running. The IsBusy check skips the push in that case instead.
            if (!Program.MainForm.bgwPushEEPROMToServer.IsBusy)
                Program.MainForm.bgwPushEEPROMToServer.RunWorkerAsync();
            SaveFile();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets which fields can be edited for the current user, then blanks every field. Callers
        /// follow it with loadeepromdataintodatapanel to fill the values back in.
        /// </summary>
        public void setupdatapanel()
        {
            string N = "";
            // The date-communicated text is kept before the blanking below, so it can be restored
            // afterwards.
            string saveastext = lbldatadatecommunicated.Text;

            bool sn = false;
            bool cust = false;
            bool custsn = false;
            bool type = false;
            bool vendid = false;
            bool firmware = false;
            bool hardware = false;
            bool datecom = false;
            bool databuilt = false;
            bool time = false;
            bool reset = false;
            bool logging = false;
            bool save = false;
            bool read = false;

            // One flag per field: true shows the field's RadButton (editable), false shows its
            // read-only Label. RegularUser and Assembly get only the time button. Maintenance adds
            // customer serial, vendor ID, firmware, reset, logging and date communicated. Admin
            // gets every flag except the customer flag.
            if (Program.MainForm.currentuser.SecurityClearance == SecurityClearance.RegularUser || Program.MainForm.currentuser.SecurityClearance == SecurityClearance.Assembly)
            {
                sn = false;
                cust = false;
                custsn = false;
                type = false;
                vendid = false;
                firmware = false;
                hardware = false;
                datecom = false;
                databuilt = false;
                reset = false;
                logging = false;
                time = true;
                read = false;
                save = false;
            }
            else
                if (Program.MainForm.currentuser.SecurityClearance == SecurityClearance.Maintenance)
                {
                    sn = false;
                    cust = false;
                    custsn = true;
                    type = false;
                    vendid = true;
                    firmware = true;
                    hardware = false;
                    datecom = true;
                    databuilt = false;
                    reset = true;
                    logging = true;
                    time = true;
                    read = false;
                    save = false;
                }
            else
                    if (Program.MainForm.currentuser.SecurityClearance == SecurityClearance.Admin)
                    {
                        sn = true;
                        cust = false;
                        custsn = true;
                        type = true;
                        vendid = true;
                        firmware = true;
                        hardware = true;
                        datecom = true;
                        databuilt = true;
                        reset = true;
                        logging = true;
                        time = true;
                        save = true;
                        // Upload and load-from-file appear for Admin only while the bus connection
                        // is CONNECTED.
                        if (Program.MainForm.myBus.MetatronConnectionState == Bus.ConnectionState.CONNECTED)
                            read = true;
                        else
                            read = false;
                    }

            // CustomerID 0 turns on the customer row and the type button, whatever the clearance.
            // Example: a Maintenance user with CustomerID 0 gets type = true, which Maintenance
            // alone would not give.
            if (Program.MainForm.currentuser.CustomerID == 0)
            {
                cust = true;
                type = true;
            }


            // An open file overrides the clearance choices: every edit flag is forced off and
            // saving is allowed. The flags read and cust keep whatever was set above.
            if (Program.MainForm.FileisOpen)
            {
                sn = false;
                custsn = false;
                firmware = false;
                hardware = false;
                type = false;
                vendid = false;
                datecom = false;
                databuilt = false;
                reset = false;
                logging = false;
                time = false;
                save = true;
            }

            // Each pair gets opposite visibility, so exactly one of the button and the label is
            // shown.
            buttondatasn.Visible = sn;
            lbldatasn.Visible = !sn;

            lblcustomer.Visible = cust;
            lbldatacustomer.Visible = cust;

            buttondatacustsn.Visible = custsn;
            lbldatacustsn.Visible = !custsn;

            buttondatatype.Visible = type;
            lbldatatype.Visible = !type;

            buttondatavendorid.Visible = vendid;
            lbldatavendorid.Visible = !vendid;

            buttondatafirmware.Visible = firmware;
            lbldatafirmware.Visible = !firmware;

            buttondatahardware.Visible = hardware;
            lbldatahardware.Visible = !hardware;

            lbldatadatecommunicated.Visible = true;

            buttondatadatebuilt.Visible = databuilt;
            lbldatadatebuilt.Visible = !databuilt;

            // The date-built flag also controls the lifetime powered-on and circulating time
            // buttons. Those three fields always become editable together.
            buttondatapoweredontime.Visible = databuilt;
            lbldatapoweredontime.Visible = !databuilt;


            buttondatacirculatingtime.Visible = databuilt;
            lbldatacirculatingtime.Visible = !databuilt;


            buttondatalifetimehighesttemp.Visible = true;


            buttondatadatereset.Visible = reset;
            lbldatadatereset.Visible = !reset;


            lbldatajobpoweredontime.Visible = true;
            lbldatajobcirculatingtime.Visible = true;


            buttondatajobhighesttemp.Visible = true;


            lbldataloggingstate.Visible = !logging;
            buttondataloggingstate.Visible = logging;

            lbldatatime.Visible = !time;
            buttondatatime.Visible = time;


            buttondataresetdefault.Visible = reset;

            buttondatasaveeepromtofile.Visible = save;
            buttondataloadeepromfromfile.Visible = read;
            buttondatauploadeepromtotool.Visible = read;

            // Blanks both twins of every field so that no values from the previous load stay on
            // screen. this.Refresh() then repaints at once, before the slower work that follows.
            buttondatasn.Text = N;
            lbldatasn.Text = N;
            lbldatacustomer.Text = N;
            buttondatacustsn.Text = N;
            lbldatacustsn.Text = N;
            lbldatatype.Text = N;
            buttondatatype.Text = N;
            lbldatavendorid.Text = N;
            buttondatavendorid.Text = N;
            buttondatafirmware.Text = N;
            lbldatafirmware.Text = N;
            buttondatahardware.Text = N;
            lbldatahardware.Text = N;
            lbldatadatecommunicated.Text = N;           
            lbldatadatebuilt.Text = N;
            buttondatadatebuilt.Text = N;           
            buttondatapoweredontime.Text = N;
            lbldatapoweredontime.Text = N;

            buttondatacirculatingtime.Text = N;
            lbldatacirculatingtime.Text = N;

            buttondatadatereset.Text = N;
            lbldatadatereset.Text = N;
            lbldatajobpoweredontime.Text = N;
            lbldatajobcirculatingtime.Text = N;
            lbldataloggingstate.Text = N;
            buttondataloggingstate.Text = N;
            buttondatatime.Text = N;
            this.Refresh();

            // The saved date-communicated text comes back unless it contains "0000". In that case
            // the field stays blank until the next load.
            if (!saveastext.Contains("0000"))
                lbldatadatecommunicated.Text = saveastext;

            // The job group's title shows the EraseID entry, formatted like the other EEPROM
            // values.
            groupBox_job.Text = "job - erase id " + Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EraseID], 1);

            buttondatasave.Visible = true;
            buttondataSaveCompleteReport.Visible = true;
        }

        /// <summary>
        /// Fills the panel from the cached EEPROM entries. Each value goes through
        /// Bus.DataToString(entry, 1), and a result of "Default" is swapped for a per-field
        /// placeholder such as "not set", "unknown" or "vendorco". Most results are written to both
        /// twins, so the text is the same whichever one setupdatapanel made visible.
        /// </summary>
        public void loadeepromdataintodatapanel()
        {
            string temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum], 1);
            if (temp == "Default") temp = "not set";
            lbldatasn.Text = temp;
            buttondatasn.Text = temp;

            // The customer serial number comes from the bus helper GetCustomerSerialNum, not from
            // DataToString. It still gets the same "Default" replacement.
            temp = Program.MainForm.myBus.GetCustomerSerialNum();
            if (temp == "Default") temp = "not set";
            lbldatacustsn.Text = temp;
            buttondatacustsn.Text = temp;
            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.FirmwareRev], 1);
            if (temp == "Default") temp = "not set";
            lbldatafirmware.Text = temp;
            buttondatafirmware.Text = temp;
            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HardwareRev], 1);
            if (temp == "Default") temp = "not set";
            lbldatahardware.Text = temp;
            buttondatahardware.Text = temp;


            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DateCommunicated], 1);
            if (temp == "Default") temp = "not set";
            lbldatadatecommunicated.Text = temp;

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DeviceType], 1);
            if (temp == "Default") temp = "unknown";
            lbldatatype.Text = temp;
            buttondatatype.Text = temp;

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.VendorId], 1);
            if (temp == "Default") temp = "vendorco";
            lbldatavendorid.Text = temp;
            buttondatavendorid.Text = temp;

            // based on serial number pull up the correlating customer from allserialnumbers
            // take that obj customerID, and with the file loaded pull that customer obj
            // then set the lbldatacustomer to the name in the customer obj
            int customernumber = Program.MainForm.allSerialNumbers
                .Find(x => x.SerialNumber == (long)Program.MainForm.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong).CustomerID;

            // Uses the customer ID found through the serial number to look up the customer's name
            // in allCustomers.
            string custname = Program.MainForm.allCustomers.Find(x => x.CustomerNumber == customernumber).CustomerName;
            lbldatacustomer.Text = custname;
            // The customer row is shown only to users with CustomerID 0, the same rule
            // setupdatapanel uses.
            if (Program.MainForm.currentuser.CustomerID == 0)
            {
                lbldatacustomer.Visible = true;
                lblcustomer.Visible = true;
            }
            else
            {
                lbldatacustomer.Visible = false;
                lblcustomer.Visible = false;
            }
            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.DateBuilt], 1);
            if (temp == "Default") temp = "not set";
            lbldatadatebuilt.Text = temp;
            buttondatadatebuilt.Text = temp;

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimePoweredOnTime], 1);
            if (temp == "Default") temp = "not set";
            lbldatapoweredontime.Text = temp;
            buttondatapoweredontime.Text = temp;

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeCirculatingTime], 1);
            if (temp == "Default") temp = "not set";
            lbldatacirculatingtime.Text = temp;
            buttondatacirculatingtime.Text = temp;

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeNumPulses], 1);
            if (temp == "Default") temp = "0";

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeEnergyUsed], 1);
            if (temp == "Default") temp = "0.0";

            // Average energy per pulse: the energy total is divided by the pulse count and cut to
            // a whole uint. newep takes the energy entry's Type, so DataToString formats the
            // average like an energy value. Example: energy 1000 and 3 pulses give 333.33, which
            // is stored as 333. A pulse count of 0 gives "n/a" and no division.
            Bus.EEPromData newep = new Bus.EEPromData();
            long e1 = Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeEnergyUsed].Data.asLong;
            long numpulses = Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeNumPulses].Data.asLong;
            double avg = 0.0;
            if (numpulses == 0)
                temp = "n/a";
            else
            {
                avg = (double)e1 / (double)numpulses;
                newep.Data.asLong = (uint)avg;
                newep.Type = Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeEnergyUsed].Type;
                temp = Bus.DataToString(newep, 1);
                if (temp == "Default") temp = "0.0";
            }

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobDateReset], 1);
            if (temp == "Default") temp = "not set";
            lbldatadatereset.Text = temp;
            buttondatadatereset.Text = temp;

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobPoweredOnTime], 1);
            if (temp == "Default") temp = "not set";
            lbldatajobpoweredontime.Text = temp;

            // Marks the job powered-on time in maroon when the raw value is above 18000, unless it
            // is the all-ones 32-bit value 4294967295. Examples: 20000 is maroon; 18000 and
            // 4294967295 stay silver.
            if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobPoweredOnTime].Data.asLong > 18000u && Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobPoweredOnTime].Data.asLong != 4294967295u)
            {
                lbldatajobpoweredontime.ForeColor = Color.Maroon;
            }
            else
            {
                lbldatajobpoweredontime.ForeColor = Color.Silver;
            }

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobCirculatingTime], 1);
            if (temp == "Default") temp = "not set";
            lbldatajobcirculatingtime.Text = temp;

            // Same threshold and the same all-ones exception as the job powered-on time, applied
            // to the job circulating time.
            if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobCirculatingTime].Data.asLong > 18000u && Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobCirculatingTime].Data.asLong != 4294967295u)
            {
                lbldatajobcirculatingtime.ForeColor = Color.Maroon;
            }
            else
            {
                lbldatajobcirculatingtime.ForeColor = Color.Silver;
            }

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobNumPulses], 1);
            if (temp == "Default") temp = "0";

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobEnergyUsed], 1);
            if (temp == "Default") temp = "0.0";

            // The same average for the job counters. It reuses newep and also takes the format
            // type from the LifetimeEnergyUsed entry.
            e1 = Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobEnergyUsed].Data.asLong;
            numpulses = Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobNumPulses].Data.asLong;
            avg = 0.0;
            if (numpulses == 0)
                temp = "n/a";
            else
            {
                avg = (double)e1 / (double)numpulses;
                newep.Data.asLong = (uint)avg;
                newep.Type = Program.MainForm.myBus.Metatron_EEProm[EEPROM.LifetimeEnergyUsed].Type;
                temp = Bus.DataToString(newep, 1);
                if (temp == "Default") temp = "0.0";
            }

            // Draws the temperature chart and table for the current temperature type, in the
            // display units currently selected.
            DrawBoardTemperatureGroup(currenttemptype);

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.ThroatClearEnable], 1);
            if (temp == "Default") temp = "disabled";
            if (temp == "Enabled") temp = "enabled";
            if (temp == "Disabled") temp = "disabled";

            // The logging state is turned to lower case. An unset "Default" value is shown as
            // "enabled".
            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging], 1);
            if (temp == "Default") temp = "enabled";
            if (temp == "Enabled") temp = "enabled";
            if (temp == "Disabled") temp = "disabled";
            lbldataloggingstate.Text = temp;
            buttondataloggingstate.Text = temp;

            temp = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.GammaLoggingEnabled], 1);
            if (temp == "Default") temp = "enabled";
            if (temp == "Enabled") temp = "enabled";
            if (temp == "Disabled") temp = "disabled";

            // The tool's clock is shown only when it reads later than 2014-01-01 00:00:00. Earlier
            // readings show "-". The button copies the label, so both twins match.
            if (Program.MainForm.myBus.GetTime() > new DateTime(2014, 1, 1, 0, 0, 0))
            {
                lbldatatime.Text = Program.MainForm.myBus.GetTime().ToString("yyyy-MM-dd HH:mm:ss");
            }
            else lbldatatime.Text = "-";

            buttondatatime.Text = lbldatatime.Text;
        }

        /// <summary>
        /// Asks for a customer serial number and puts it on screen. It is refused with a status
        /// message while a file is open or for Assembly users. This handler writes nothing to the
        /// tool. On OK it only sets uploadtoserver and updates both twins.
        /// </summary>
        private void custsn_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen || Program.MainForm.currentuser.SecurityClearance == SecurityClearance.Assembly)
            {
                Program.MainForm.SetProgressBarText("access denied");
                return;
            }

            CustomerSerialNumber sn = new CustomerSerialNumber("enter custom serial number");
            sn.ShowDialog();
            if (sn.Result == CustomerSerialNumber.QueryResult.OK)
            {
                Program.MainForm.SetProgressBarText("custom serial number set");
                uploadtoserver = true;
                buttondatacustsn.Text = sn.CustSN;
                lbldatacustsn.Text = sn.CustSN;
                sn.Dispose();
            }
        }

        /// <summary>
        /// Job reset. After the user confirms, it erases memory with argument 1, clears the job
        /// counters and sets the tool's time, in that order. Each step posts its own status text,
        /// and each later message replaces the earlier one.
        /// </summary>
        private void datereset_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen) return;
            if (Program.MainForm.currentuser.SecurityClearance == SecurityClearance.Assembly) return;

            UserQuery dr = new UserQuery();
            dr.Setup(UserQuery.Style.Double, "are you sure you want to reset the job counters and erase logs in memory?", "yes", "", "cancel");
            dr.ShowDialog();
            if (dr.Result ==  UserQuery.QueryResult.First)
            {
                Cursor = Cursors.WaitCursor;
                uploadtoserver = true;
                Program.MainForm.SetProgressBarText("resetting job counters");
                Refresh();
                Program.MainForm.myBus.EraseMemory(1);
                if (Program.MainForm.myBus.ClearJobCounters())
                {
                    Program.MainForm.SetProgressBarText("job counters reset");
                }
                else
                {
                    Program.MainForm.SetProgressBarText("error resetting job counters");
                }
                    
                if (Program.MainForm.myBus.SetTime())
                {
                    Program.MainForm.SetProgressBarText("time is set");
                    buttondatatime.Text = Program.MainForm.myBus.GetTime().ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    Program.MainForm.SetProgressBarText("error setting time");
                }
                    
                // After the reset-refresh command, setupdatapanel blanks the panel before
                // loadeepromdataintodatapanel refills it. Unlike refresh_Click, there is no
                // download call before the refill.
                Program.MainForm.myBus.SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_RESET_REFRESH);
                setupdatapanel();
                loadeepromdataintodatapanel();
                Cursor = Cursors.Default;
            }
        }

        private void resetyes_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Makes only the date-reset label visible again. It does not hide the matching button.
        /// </summary>
        private void resetno_Click(object sender, EventArgs e)
        {
            lbldatadatereset.Visible = true;
        }

        /// <summary>
        /// Clears the job counters and sends the reset-refresh command. refresh_Click then
        /// downloads, redraws and saves. That refresh runs all the way through, because a file-open
        /// check has already happened here.
        /// </summary>
        private void reset_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen) return;
            if (Program.MainForm.currentuser.SecurityClearance == SecurityClearance.Assembly) return;
            UserQuery dr = new UserQuery();
            dr.Setup(UserQuery.Style.Double, "are you sure you want to burn set all parameters to default?", "yes", "cancel");
            dr.ShowDialog();
            if (dr.Result == UserQuery.QueryResult.First)
            {
                Cursor = Cursors.WaitCursor;
                Refresh();
                Program.MainForm.SetProgressBarText("resetting job counters");
                if (Program.MainForm.myBus.ClearJobCounters())
                {
                    Program.MainForm.SetProgressBarText("job counters reset");
                }
                else
                {
                    Program.MainForm.SetProgressBarText("error resetting job counters");
                }
                Program.MainForm.myBus.SendDirectBusCommand(GlobalCommands.DEVICECOMMAND,
                    DeviceCommands.METATRON_RESET_REFRESH);
                // refresh_Click puts the cursor back to default itself. The lines after it repeat
                // that and repaint.
                refresh_Click(sender, e);
                Cursor = Cursors.Default;
                Refresh();
            }
        }

        private void resetdefaultcancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the job counters and then writes "00000000" at the ThroatClearEnable entry's
        /// EEPROM location. The panel reloads only through refresh_Click, which does nothing while
        /// a file is open. Unlike reset_Click, it has no file-open or clearance guard of its own.
        /// </summary>
        private void resetdefaultyes_Click(object sender, EventArgs e)
        {
            UserQuery dr = new UserQuery();
            dr.Setup(UserQuery.Style.Double, "are you sure you want to burn set all parameters to default?", "yes", "", "cancel");
            dr.ShowDialog();
            if (dr.Result == UserQuery.QueryResult.First)
            {
                Cursor = Cursors.WaitCursor;
                Refresh();
                Program.MainForm.SetProgressBarText("resetting job counters");
				if (Program.MainForm.myBus.ClearJobCounters())
					Program.MainForm.SetProgressBarText("job counters reset");
				else
					Program.MainForm.SetProgressBarText("error resetting job counters");
                Program.MainForm.SetProgressBarText("disabling throatclear");
                if (Program.MainForm.myBus.WriteToToolEEPROM(
                        Program.MainForm.myBus.Metatron_EEProm[EEPROM.ThroatClearEnable].Location,
                        "00000000"))
                {
                    Program.MainForm.SetProgressBarText("throat clear disabled");
                }
                else
                {
                    Program.MainForm.SetProgressBarText("error disabling throat clear");
                }
                refresh_Click(sender, e);
                Cursor = Cursors.Default;
                Refresh();
            }
        }

        /// <summary>
        /// All three highest-temperature controls share one handler, ToggleTemperature.
        /// </summary>
        private void buttondatalifetimehighesttemp_Click(object sender, EventArgs e)
        {
            ToggleTemperature();
        }

        private void buttondatajobhighesttemp_Click(object sender, EventArgs e)
        {
            ToggleTemperature();
        }

        private void highesttemp_Click(object sender, EventArgs e)
        {
            ToggleTemperature();
        }

        /// <summary>
        /// The next unit depends on the job highest-temperature button's current text. Text
        /// containing "C" switches to Fahrenheit, and anything else switches to Celsius. The redraw
        /// then uses the new currentdisplayunits.
        /// </summary>
        private void ToggleTemperature()
        {
            if (buttondatajobhighesttemp.Text.Contains("C"))
                currentdisplayunits = DisplayUnits.Farenheit;
            else currentdisplayunits = DisplayUnits.Celsius;
            DrawBoardTemperatureGroup(currenttemptype);
        }

        /// <summary>
        /// Redraws with the current type and units. It changes neither of them.
        /// </summary>
        private void temperaturechart_Click(object sender, EventArgs e)
        {
            DrawBoardTemperatureGroup(currenttemptype);
        }

        /// <summary>
        /// Set to true by custsn_Click and datereset_Click when they change tool data. It starts
        /// false.
        /// </summary>
        private bool uploadtoserver = false;

        public string csvfile;

        private DataTable BoardTemperatureTable;

        /// <summary>
        /// Never assigned here, so it keeps the enum's default value. It is the type passed to
        /// every DrawBoardTemperatureGroup call.
        /// </summary>
        private TempType currenttemptype;

        /// <summary>
        /// The units for the temperature display. ToggleTemperature switches them, and they start
        /// as Celsius.
        /// </summary>
        private DisplayUnits currentdisplayunits = DisplayUnits.Celsius;

        private System.ComponentModel.IContainer components;
        private Label snlabel;
        private GroupBox groupBox_toolinfo;
        private Label typelabel;
        private Label lastcommunicatedlabel;
        private Label datebuiltlabel;
        private Label hardwarelabel;
        private Label firmwarelabel;
        /// <summary>
        /// Public Label twins of the editable fields. setupdatapanel shows them when editing is
        /// off, and loadeepromdataintodatapanel gives them the same text as their RadButtons.
        /// </summary>
        public Label lbldatasn;
        public Label lbldatatype;
        public Label lbldatadatecommunicated;
        public Label lbldatadatebuilt;
        public Label lbldatahardware;
        public Label lbldatafirmware;
        private GroupBox groupBox2;
        public Label lbldatapoweredontime;
        private Label poweredontimelabel;
        public Label lbldatacirculatingtime;
        private Label circulatingtimelabel;
        private GroupBox groupBox_job;
        public Label lbldatajobpoweredontime;
        private Label jobpoweredontimelabel;
        public Label lbldatadatereset;
        private Label jobdateresetlabel;
        public Label lbldatajobcirculatingtime;
        private Label jobcirculatingtimelabel;
        public Label lbldatacustsn;
        private Label label2;
        private SaveFileDialog saveFileDialog1;
        private GroupBox groupBox6;
        public Label lbldataloggingstate;
        private Label label39;
        public Label lbldatatime;
        private Label label6;
        private Label vendoridlabel;
        public Label lbldatavendorid;
        private GroupBox groupBox7;
        public Label highesttemp;
        private Label label7;
        private RadPageView radPageView1;
        private RadPageViewPage chart;
        private System.Windows.Forms.DataVisualization.Charting.Chart temperaturechart;
        private RadPageViewPage table;
        private RadGridView temperaturegridview;
        /// <summary>
        /// Public RadButtons. The buttondata* field buttons are the editable twins of the labels.
        /// The save, load and upload buttons are shown or hidden by setupdatapanel's save and read
        /// flags.
        /// </summary>
        public RadButton buttondataresetdefault;
        public RadButton buttondataSaveCompleteReport;
        public RadButton buttondatauploadeepromtotool;
        public RadButton buttondatarefresh;
        public RadButton buttondataloadeepromfromfile;
        public RadButton buttondatasave;
        public RadButton buttondatasaveeepromtofile;
        public RadButton buttondatacancel;
        public RadButton buttondatacsv;
        public RadButton buttondatadone;
        public RadButton buttondataSaveCompleteReportPDF;
        public RadButton buttondataCancelSaveComplete;
        public RadButton buttondatapdf;
        public RadButton buttondatadatereset;
        public RadButton buttondatapoweredontime;
        public RadButton buttondatadatebuilt;
        public RadButton buttondatacirculatingtime;
        public RadButton buttondatafirmware;
        public RadButton buttondatahardware;
        public RadButton buttondatatype;
        public RadButton buttondatavendorid;
        public RadButton buttondatacustsn;
        public RadButton buttondatasn;
        private GroupBox groupBox3;
        /// <summary>
        /// The time button is the one field whose button stays visible for every clearance, except
        /// while a file is open. Its text copies lbldatatime.
        /// </summary>
        public RadButton buttondatatime;
        public RadButton buttondataloggingstate;
        public RadButton Button_Maintenance;
        public Label lbldatacustomer;
        private Label lblcustomer;
        private Label label1;
        /// <summary>
        /// The highest-temperature buttons are always visible. Clicking either one toggles the
        /// temperature units.
        /// </summary>
        public RadButton buttondatajobhighesttemp;
        private Label label3;
        public RadButton buttondatalifetimehighesttemp;
    }
}
