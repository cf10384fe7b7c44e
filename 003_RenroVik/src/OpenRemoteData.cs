/*
 * Searches the server for stored Metatron logs and loads one into the main window.
 * Button_Search_Click builds the query from the serial-number dropdown text, the date picker and
 * the Metatron entries of customerserialnumbers, then binds the returned DataTable to the grid.
 * Button_Open_Click reads the selected row's cells, gives myServer a fresh Bus and pulls EEPROM
 * data, notes and statistics before closing. myServer and customerserialnumbers must be set before
 * searching, and LoadDropSerialNumberDownMenu fills the dropdown from the same list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls.UI;

using RenreTix;
using GaltaVio;
using PulserServer;

namespace RenroVik
{
    public partial class OpenRemoteData : Form
    {
        /// <summary>
        /// Until Open or Cancel sets it, this holds Cancel, the enum's first and so default value.
        /// </summary>
        public ButtonStates buttonstate;
        public enum ButtonStates { Cancel, Open, None };

        public Users currentuser;
        public Server myServer;
        public DataTable pulserlogsdt;
        /// <summary>
        /// Taken from the EraseID cell of the opened row and passed to PullMetatronNotes.
        /// </summary>
        public int EraseId;
        /// <summary>
        /// When false the search sends a null date.
        /// </summary>
        public bool EnableDateSearch = false;

        /// <summary>
        /// When false the search sends serial number 0 whatever the dropdown shows.
        /// </summary>
        public bool EnableSerialNumberSearch = true;

        /// <summary>
        /// Search returns early while this is null; it also fills the dropdown and the
        /// Metatron-only serial list.
        /// </summary>
        public List<SerialNumbers> customerserialnumbers;

        public OpenRemoteData()
        {
            InitializeComponent();
            // Replaces the designer's fixed value so a date search starts from today.
            radDateTimePicker1.Value = DateTime.Now;
        }

        // Search Button
        private void Button_Search_Click(object sender, EventArgs e)
        {
            long SerialNumber;
            // Dropdown items read like "1234 - Metatron", so the number is the text before the
            // first space; the empty first item or unparsable text gives 0.
            if (long.TryParse(dropdown_serialnumber.Text.Split(' ')[0], out SerialNumber))
                SerialNumber = long.Parse(dropdown_serialnumber.Text.Split(' ')[0]);
            else
                SerialNumber = 0;

            if (EnableSerialNumberSearch == false)
                SerialNumber = 0;

            long GetEraseId;
            long.TryParse(TB_EraseID.Text, out GetEraseId);
            Cursor.Current = Cursors.WaitCursor;
            List<long> SerialNumberList = new List<long>();
            if (customerserialnumbers == null) return;
            // Only Metatron devices go into the list sent to the server; other device types are
            // skipped.
            foreach (SerialNumbers sn in customerserialnumbers)
                if (sn.DeviceType == PulserServer.DeviceTypes.Metatron)
                    SerialNumberList.Add(sn.SerialNumber);

            DateTime? SearchDate = new DateTime();
            // Only the date part is sent, so the time of day on the picker does not matter.
            if (EnableDateSearch)
                SearchDate = radDateTimePicker1.Value.Date;
            else
                SearchDate = null;

            pulserlogsdt = myServer.GetAvailableMetatronLogs(SerialNumber, SearchDate, SerialNumberList);

            if (pulserlogsdt == null)
            {
                radGridView1.DataSource = null;
                radGridView1.CurrentRow = null;
                

                radGridView1.EndUpdate();
                Cursor.Current = Cursors.Default;
                return;
            }

            radGridView1.EnableFastScrolling = false;
            radGridView1.BeginUpdate();

            // Columns are regenerated from the DataTable, so the settings below need at least five
            // columns in the table.
            radGridView1.Rows.Clear();
            radGridView1.AutoGenerateColumns = true;
            radGridView1.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            radGridView1.DataSource = pulserlogsdt;

            radGridView1.Columns[0].MinWidth = 90;
            radGridView1.Columns[0].MaxWidth = 200;
            radGridView1.Columns[0].Width = 90;
            radGridView1.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;

            radGridView1.Columns[1].MinWidth = 90;
            radGridView1.Columns[1].MaxWidth = 200;
            radGridView1.Columns[1].Width = 100;
            radGridView1.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;

            radGridView1.Columns[2].MinWidth = 90;
            radGridView1.Columns[2].MaxWidth = 200;
            radGridView1.Columns[2].Width = 90;
            radGridView1.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;

            radGridView1.Columns[3].MinWidth = 90;
            radGridView1.Columns[3].MaxWidth = 200;
            radGridView1.Columns[3].Width = 100;
            radGridView1.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;

            radGridView1.Columns[4].MinWidth = 90;
            radGridView1.Columns[4].MaxWidth = 200;
            radGridView1.Columns[4].Width = 125;
            radGridView1.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;


            // Clears the current row so no log is preselected after a search.
            radGridView1.CurrentRow = null;


            radGridView1.EndUpdate();
            Cursor.Current = Cursors.Default;
        }

        // Open
        private void Button_Open_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (radGridView1.SelectedRows.Count > 0)
            {
                // Set only once a row is selected, so nothing changes while the form stays open.
                Program.MainForm.FileisOpen = false;

                buttonstate = ButtonStates.Open;

                // Cells are read by column name, so the server table must have SN, EraseID, Logs
                // Downloaded and Connect Time columns.
                Int32 serialnumber = Convert.ToInt32(radGridView1.SelectedRows[0].Cells["SN"].Value);
                EraseId = Convert.ToInt32(radGridView1.SelectedRows[0].Cells["EraseID"].Value);
                bool downloaded = Convert.ToBoolean(radGridView1.SelectedRows[0].Cells["Logs Downloaded"].Value);
                DateTime connecttime = Convert.ToDateTime(radGridView1.SelectedRows[0].Cells["Connect Time"].Value);

                // A new, initialized Bus is attached to the server object before the pulls.
                myServer.myMetatronBusp = new Bus();
                myServer.myMetatronBusp.Initialize();

                // EEPROM data and statistics are fetched by connect time, notes by EraseId.
                myServer.PullMetatronEEPROMData(serialnumber, connecttime);
                myServer.PullMetatronNotes(serialnumber, EraseId);
                myServer.PullMetatronStatistics(serialnumber, connecttime);


                Cursor.Current = Cursors.Default;
                // Read after the pulls, so the main window gets the server's ConnectTime as they
                // left it.
                Program.MainForm.ConnectTime = myServer.ConnectTime;
               

                Close();
            }
            // Reached when no row is selected: the cursor resets and the form stays open.
            Cursor.Current = Cursors.Default;
        }

        // Cancel, close form
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            buttonstate = ButtonStates.Cancel;
            Close();
        }


        private void radGridView1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Item 0 is empty, which Search turns into serial number 0; every other item is "serial -
        /// device type", non-Metatron devices included.
        /// </summary>
        public void LoadDropSerialNumberDownMenu()
        {
            Telerik.WinControls.UI.RadDropDownList myCombo = dropdown_serialnumber;
            myCombo.Items.Clear();
            myCombo.Items.Add("");
            if (customerserialnumbers != null)
                foreach (SerialNumbers sn in customerserialnumbers)
                    myCombo.Items.Add(sn.SerialNumber.ToString() + " - " + sn.DeviceType.ToString());
        }

        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }


        private void radDateTimePicker1_Click(object sender, EventArgs e)
        {
            // Turns date search on without changing the picker's visibility.
            EnableDateSearch = true;
        }

        private void Button_ConnectionTime_Click(object sender, EventArgs e)
        {
            // The picker starts hidden with the flag false, so each click shows it and enables
            // date search, or the reverse.
            EnableDateSearch = !EnableDateSearch;
            radDateTimePicker1.Visible = !radDateTimePicker1.Visible;
        }

        private void Button_SerialNumber_Click(object sender, EventArgs e)
        {
            // The dropdown starts visible with the flag true, so each click hides it and turns
            // serial search off, or the reverse.
            EnableSerialNumberSearch = !EnableSerialNumberSearch;
            dropdown_serialnumber.Visible = !dropdown_serialnumber.Visible;
        }
    }
}
