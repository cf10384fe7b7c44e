/*
 * Lets the user pick a date and an hour, minute and second, starting from OrigDate and ending in
 * FinalDate. On load, LoadTimes fills the combo boxes, calls LoadHours for the hour list and
 * selects the parts of OrigDate. The radio-button clicks change currenthourfunction and call
 * LoadHours again, which converts the hour already shown between the 12-hour and 24-hour lists.
 * Save joins the parts into one string, parses it, stores FinalDate, sets buttonstate and closes
 * the hosting Form; cancel only closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Telerik.WinControls.UI;

namespace RenroVik.UserControls
{
    public partial class TimeSet : UserControl
    {
        /// <summary>
        /// Only the save handler assigns this, and only after the built string parses, so a caller
        /// reading it after the form closes sees save only on success.
        /// </summary>
        public ButtonState buttonstate = ButtonState.none;

        public enum ButtonState
        {
            none = 0,
            save = 1,
            cancel = 2
        }

        /// <summary>
        /// Starts as ampm, matching rb_AMPM being checked when the control is built.
        /// </summary>
        public HourFunction currenthourfunction = HourFunction.ampm;
        public enum HourFunction
        {
            hour = 0,
            ampm = 1
        }

        /// <summary>
        /// Read by LoadTimes during the Load event, so it must be set before the control is shown;
        /// left unset it is midnight, which shows as hour 12 am.
        /// </summary>
        public DateTime OrigDate { get; set; }
        DateTime finalDate;
        public DateTime FinalDate 
        {
            get
            { return finalDate; }
            set
            { finalDate = value; }
        }

        public TimeSet()
        {
            InitializeComponent();

            btnCancel2.Visible = true;
            btnSave2.Visible = true;
        }

        private void TimeSet_Load(object sender, EventArgs e)
        {
            LoadTimes();
        }

        /// <summary>
        /// The data sources are bound before any SelectedValue is set, because selection by value
        /// only finds items once the list is bound.
        /// </summary>
        void LoadTimes()
        {
            dtpDate.Value = OrigDate;

            // The long time string follows the current culture, so when it has no letter
            // designator (for example "14:05:09") the regex fails and none of the time combos are
            // preselected.
            // The pattern below needs the am/pm designator, which not every culture's long time has.
            string dstring = OrigDate.ToString("h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);

            cmboAMPM.DisplayMember = "Text";
            cmboAMPM.ValueMember = "Value";

            var ampm = new List<AMPM>();
            ampm.Add(new AMPM { Text = "am", Value = "am" });
            ampm.Add(new AMPM { Text = "pm", Value = "pm" });
            cmboAMPM.DataSource = ampm;
            cmboAMPM.DisplayMember = "Text";
            cmboAMPM.ValueMember = "Value";

            var se = new List<Seconds>();
            for (int i = 0; i < 60; i++)
            {
                se.Add(new Seconds { Text = i.ToString("00"), Value = i });
            }
            cmboSeconds.DataSource = se;
            cmboSeconds.DisplayMember = "Text";
            cmboSeconds.ValueMember = "Value";

            var mi = new List<Minutes>();
            for (int i = 0; i < 60; i++)
            {
                mi.Add(new Minutes { Text = i.ToString("00"), Value = i });
            }
            cmboMinutes.DataSource = mi;
            cmboMinutes.DisplayMember = "Text";
            cmboMinutes.ValueMember = "Value";

            LoadHours();


            string input = dstring;
            string pattern1 = "(\\d+)";             // Variable declaration
            string pattern2 = ".*?";                // Variable declaration
            string pattern3 = "(\\d+)";     // Variable declaration
            string pattern4 = ".*?";                 // Variable declaration
            string pattern5 = "(\\d+)";     // Variable declaration
            string pattern6 = ".*?";          // Variable declaration
            string pattern7 = "((?:[a-z][a-z]+))";
            // For "2:05:09 PM", groups 1 to 3 are "2", "05" and "09", and group 4 is "PM".
            Regex r = new Regex(pattern1 + pattern2 + pattern3 + pattern4 + pattern5 + pattern6 + pattern7, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            Match m = r.Match(input);

            if (m.Success)
            {
                // Group 4 is the am/pm designator, lowercased so it matches the "am"/"pm" values
                // bound to cmboAMPM.
                string dstr0 = m.Groups[4].ToString();

                // Converts the 0–23 hour to the 12-hour list: 14 becomes 2, 0 becomes 12, and 12
                // stays 12.
                int hourval = OrigDate.Hour;
                if (hourval > 12)
                {
                    hourval -= 12;
                } 
                else if (hourval == 0)
                {
                    hourval = 12;
                }

                cmboHours.SelectedValue = hourval;
                cmboMinutes.SelectedValue = OrigDate.Minute;
                cmboSeconds.SelectedValue = OrigDate.Second;
                cmboAMPM.SelectedValue = dstr0.ToLower();
            }
        }

        /// <summary>
        /// Reads the hour shown before the list is replaced, converts it to the new mode, and
        /// restores it through Text. On the first call the combo is empty, so origval is 0.
        /// </summary>
        void LoadHours()
        {
            string hrs = cmboHours.Text;
            int origval = 0;
            if (hrs != "")
            {
                origval = Convert.ToInt32(hrs);
            }
            var hr = new List<Hour>();
            switch (currenthourfunction)
            {
                case HourFunction.hour:
                    lblAMPM.Visible = false;
                    cmboAMPM.Visible = false;
                    for (int i = 0; i < 24; i++)
                    {
                        hr.Add(new Hour { Text = i.ToString("0"), Value = i });
                    }
                    // The hidden am/pm combo still decides the conversion: 3 with pm gives 15, 12
                    // with pm stays 12, and 12 with am gives 0.
                    if (cmboAMPM.Text.ToLower() == "pm")
                    {
                        if (origval != 12)
                        {
                            origval += 12;
                            hrs = origval.ToString();
                        }
                    }
                    else if (origval == 12)
                    {
                        origval = 0;
                        hrs = origval.ToString();
                    }
                    break;
                case HourFunction.ampm:
                    // Coming from the 24-hour list, the hour itself sets the am/pm box: 21 is pm.
                    if (!cmboAMPM.Visible && hrs != "")
                    {
                        cmboAMPM.SelectedValue = origval >= 12 ? "pm" : "am";
                    }
                    lblAMPM.Visible = true;
                    cmboAMPM.Visible = true;
                    // Puts 12 first, so the list reads 12, 1, 2 … 11.
                    hr.Add(new Hour { Text = 12.ToString("0"), Value = 12 });
                    for (int i = 1; i < 12; i++)
                    {
                        hr.Add(new Hour { Text = i.ToString("0"), Value = i });
                    }
                    // 15 becomes 3 and 0 becomes 12. On the first call, 0 becomes "12" here, and
                    // LoadTimes may then override it.
                    if (origval > 12)
                    {
                        origval -= 12;
                        hrs = origval.ToString();
                    }
                    else if (origval == 0)
                    {
                        origval = 12;
                        hrs = origval.ToString();
                    }
                    break;
            }

            cmboHours.DataSource = hr;
            cmboHours.DisplayMember = "Text";
            cmboHours.ValueMember = "Value";
            cmboHours.Text = hrs;
        }

        /// <summary>
        /// Item classes for combo binding: Text is shown and Value is what SelectedValue matches.
        /// </summary>
        public class Hour
        {
            public string Text { get; set; }
            public int Value { get; set; }
        }
        public class AMPM
        {
            public string Text { get; set; }
            public string Value { get; set; }
        }
        public class Seconds
        {
            public string Text { get; set; }
            public int Value { get; set; }
        }
        public class Minutes
        {
            public string Text { get; set; }
            public int Value { get; set; }
        }

        ///////////////////////////////////////////////////////////////////////////////
        // save
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception, such as an hour text that does not convert or a cast of the top-level
            // control that fails, ends the handler with no message and the form left open.
            try
            {
                // The joined string is written and parsed month first under the invariant culture,
                // whatever the current culture's date order and separator.
                string ds = dtpDate.Value.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                string hrs = cmboHours.Text;
                string min = cmboMinutes.Text;
                string sec = cmboSeconds.Text;
                string ampm = "";
                switch (currenthourfunction)
                {
                    case HourFunction.hour:
                        // Turns a 24-hour value back into 12-hour text with a designator: 15 gives
                        // "3" and pm, and 9 gives "9" and am.
                        int hr = System.Convert.ToInt32(cmboHours.Text);
                        if (hr >= 12)
                        {
                            if (hr > 12)
                            {
                                hr -= 12;
                            }
                            ampm = "pm";
                            hrs = hr.ToString();
                        }
                        else
                        {
                            ampm = "am";
                        }
                        break;
                    case HourFunction.ampm:
                        ampm = cmboAMPM.Text;
                        break;
                }

                // Gives a string shaped like "MM/dd/yyyy 3:05:09 pm".
                string ndv = ds + " " + hrs + ":" + min + ":" + sec + " "+ ampm;
                DateTime dt = new DateTime();
                // TryParse runs first so that text which fails to parse shows an error beside the
                // save button instead of throwing; the form then stays open.
                if (DateTime.TryParse(ndv, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                {
                    finalDate = Convert.ToDateTime(ndv, System.Globalization.CultureInfo.InvariantCulture);
                    // Set before Close so the caller sees the state once the window has closed.
                    buttonstate = ButtonState.save;
                    ((Form)this.TopLevelControl).Close();
                }
                else
                {
                    errorProvider1.SetError(btnSave2, "error with date");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Needs the control to be hosted in a Form; buttonstate keeps its current value.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((Form)this.TopLevelControl).Close();
        }

        private void cmboHours_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void rb_24hour_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
        }

        private void rb_AMPM_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// For example, 15 shown in 24-hour mode becomes 3 here.
        /// </summary>
        private void rb_AMPM_Click(object sender, EventArgs e)
        {
            currenthourfunction = HourFunction.ampm;
            LoadHours();
        }

        /// <summary>
        /// For example, 3 with pm shown in 12-hour mode becomes 15 here.
        /// </summary>
        private void rb_24hour_Click(object sender, EventArgs e)
        {
            currenthourfunction = HourFunction.hour;
            LoadHours();
        }
    }
}
