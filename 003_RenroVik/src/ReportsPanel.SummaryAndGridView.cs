/*
 * Fills two Telerik grids on the reports form from the bus's complete record list, for one power
 * cycle or, when the argument is negative, for all of them. updatepowercyclesummarytab builds a
 * two-column name/value summary of times, circulating time and per-type record counts.
 * loaddataintogridview filters the same list, hiding valve open and close error messages unless
 * the current user's CustomerID is 0. It turns the result into a DataTable with
 * ConvertListToDataTable, binds it to completetable and sets column sizes and export button
 * visibility. Both methods show a wait cursor, start bgwPing if it is idle, post progress text to
 * the main form and request cancellation of bgwPing at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using RenreTix;
using static RenreTix.Bus;
using System.Data;

namespace RenroVik
{
    public partial class ReportsPanel : Form
    {
        /// <summary>
        /// A non-negative powercycle is used directly as an index into Metatron_Statistics, so it
        /// must be below that array's length; any negative value selects all cycles.
        /// </summary>
        void updatepowercyclesummarytab(int powercycle)
        {
            // Reused as a scratch list for every record-type count further down.
            List<RealTimeCompleteList> badgammapeaklist = [];

            Cursor.Current = Cursors.WaitCursor;

            // The worker is started only when idle, because RunWorkerAsync on a busy
            // BackgroundWorker throws InvalidOperationException.
            if (!(bgwPing.IsBusy))
            {
                bgwPing.RunWorkerAsync();
            }

            Program.MainForm.SetProgressBarText("loading data into summary...");

            /* limit the complete lists to the current power cycle */

            List<RealTimeCompleteList> reportpcfiltered = [];

            if (powercycle >= 0)
            {
                // Where keeps the order of rtlcompletelist, and the end-time rows below rely on
                // that order by taking the last element.
                reportpcfiltered = Program.MainForm.myBus.rtlcompletelist.Where(j => j.powercycle == powercycle).ToList();
            }
            else
            {
                // A new list holding every record, so the lookups below never change
                // rtlcompletelist itself.
                reportpcfiltered = [.. Program.MainForm.myBus.rtlcompletelist];
            }

            /* load the summary tables */

            summarygridview.Rows.Clear();

            if (powercycle >= 0)
            {
                summarygridview.MasterTemplate.Rows.Add("powercycle #", powercycle.ToString());
            }
            else
            {
                summarygridview.MasterTemplate.Rows.Add("powercycle #", "all");
            }

            if (powercycle >= 0)
            {
                // For a single cycle the start time comes from that cycle's statistics slot, not
                // from its first record.
                summarygridview.MasterTemplate.Rows.Add("start time", Program.MainForm.myBus.Metatron_Statistics[powercycle].starttime.ToShortDateString() + " " + Program.MainForm.myBus.Metatron_Statistics[powercycle].starttime.ToLongTimeString());
                // Kept in DetailStartTime so the run length can be computed from it once the end
                // time is known.
                DetailStartTime = Program.MainForm.myBus.Metatron_Statistics[powercycle].starttime;
            }
            else
            {
                // This sentinel is the starting value for the earliest start time. Only
                // statistics slots up to MAXPOWERCYCLECOUNT that were downloaded are scanned.
                DateTime earlytime = new DateTime(2100, 1, 1);

                for (int j = 0; j < Program.MainForm.myBus.MAXPOWERCYCLECOUNT; j++)
                {
                    if (Program.MainForm.myBus.Metatron_Statistics[j].downloaded == true && Program.MainForm.myBus.Metatron_Statistics[j].starttime < earlytime)
                    {
                        earlytime = Program.MainForm.myBus.Metatron_Statistics[j].starttime;
                    }
                }

                // If no slot is marked downloaded, earlytime still holds its starting value and
                // that is what this row shows.
                summarygridview.MasterTemplate.Rows.Add("start time", earlytime.ToShortDateString() + " " + earlytime.ToLongTimeString());

                DetailStartTime = earlytime;
            }

            // With no matching records, no end time or run length row is added, and DetailEndTime
            // keeps whatever value it already had.
            if (reportpcfiltered.Count > 0)
            {
                TimeSpan diffresult = new();

                if (powercycle >= 0)
                {
                    // The end time is the timestamp of the last record in list order, which is not
                    // necessarily the latest timestamp.
                    summarygridview.MasterTemplate.Rows.Add("end time", reportpcfiltered[reportpcfiltered.Count - 1].timestamp.ToShortDateString() + " " + reportpcfiltered[reportpcfiltered.Count - 1].timestamp.ToLongTimeString());
                    DetailEndTime = reportpcfiltered[reportpcfiltered.Count - 1].timestamp;
                    diffresult = DetailEndTime - DetailStartTime;
                    // Whole hours come from TotalHours and the minutes from the Minutes component;
                    // for example, 1 day 2 h 30 m gives TotalHours 26.5, shown as "26 Hours 30
                    // Minutes".
                    summarygridview.MasterTemplate.Rows.Add("run length", Math.Floor(diffresult.TotalHours).ToString() + " Hours " + diffresult.Minutes.ToString() + " Minutes");
                }
                else
                {
                    // This branch builds the same rows as the single-cycle branch, using the
                    // earliest downloaded start time as the start.
                    summarygridview.MasterTemplate.Rows.Add("end time", reportpcfiltered[reportpcfiltered.Count - 1].timestamp.ToShortDateString() + " " + reportpcfiltered[reportpcfiltered.Count - 1].timestamp.ToLongTimeString());
                    DetailEndTime = reportpcfiltered[reportpcfiltered.Count - 1].timestamp;
                    diffresult = DetailEndTime - DetailStartTime;
                    summarygridview.MasterTemplate.Rows.Add("run length", Math.Floor(diffresult.TotalHours).ToString() + " Hours " + diffresult.Minutes.ToString() + " Minutes");
                }
            }

            double circulatingminsrunning;
            double circulatinghoursrunning;

            if (powercycle >= 0)
            {
                // The stored value is split with remainder and division by 60; for example, 135
                // gives 2 for the hours label and 15 for the minutes label.
                circulatingminsrunning = Math.Floor(Program.MainForm.myBus.Metatron_Statistics[powercycle].circulatingtime % 60d);
                circulatinghoursrunning = Math.Floor(Program.MainForm.myBus.Metatron_Statistics[powercycle].circulatingtime / 60d);
            }
            else
            {
                // The sum is a uint, so a very large total would wrap around silently. Only cycles
                // marked as downloaded are counted, as in the start-time scan above.
                uint totalseconds = 0;

                for (int j = 0; j < Program.MainForm.myBus.MAXPOWERCYCLECOUNT; j++)
                {
                    if (Program.MainForm.myBus.Metatron_Statistics[j].downloaded == true)
                    {
                        totalseconds = totalseconds + Program.MainForm.myBus.Metatron_Statistics[j].circulatingtime;
                    }
                }

                // The division is done in double, so Floor is needed to drop the fractional part
                // of the hours; for example, 150 gives 2.5, floored to 2, with 30 left over.
                circulatingminsrunning = Math.Floor(totalseconds % (double)60);
                circulatinghoursrunning = Math.Floor(totalseconds / (double)60);
            }

            summarygridview.MasterTemplate.Rows.Add("circulating time", circulatinghoursrunning.ToString() + " Hours " + circulatingminsrunning.ToString() + " Minutes");


            // Each count uses an exact, case-sensitive match on type, so records whose type is not
            // in this list are not counted in any row.
            badgammapeaklist = reportpcfiltered.Where(j => j.type == "Powercycle").ToList();
            summarygridview.MasterTemplate.Rows.Add("# powercycle records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "Memory").ToList();
            summarygridview.MasterTemplate.Rows.Add("# memory records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "Time").ToList();
            summarygridview.MasterTemplate.Rows.Add("# time records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "Pump Event").ToList();
            summarygridview.MasterTemplate.Rows.Add("# pump records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "Temperature").ToList();
            summarygridview.MasterTemplate.Rows.Add("# temperature records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "Voltage").ToList();
            summarygridview.MasterTemplate.Rows.Add("# voltage records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "Gamma").ToList();
            summarygridview.MasterTemplate.Rows.Add("# gamma records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "GX").ToList();
            summarygridview.MasterTemplate.Rows.Add("# GX records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "GY").ToList();
            summarygridview.MasterTemplate.Rows.Add("# GY records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "GZ").ToList();
            summarygridview.MasterTemplate.Rows.Add("# GZ records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "HX").ToList();
            summarygridview.MasterTemplate.Rows.Add("# HX records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "HY").ToList();
            summarygridview.MasterTemplate.Rows.Add("# HY records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "HZ").ToList();
            summarygridview.MasterTemplate.Rows.Add("# HZ records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "Packets Received").ToList();
            summarygridview.MasterTemplate.Rows.Add("# packets received records", badgammapeaklist.Count.ToString());

            badgammapeaklist = reportpcfiltered.Where(j => j.type == "Rotational Speed").ToList();
            summarygridview.MasterTemplate.Rows.Add("# rotational speed records", badgammapeaklist.Count.ToString());

            // "Rotate Change Event" records are listed under the label "rotate state".
            badgammapeaklist = reportpcfiltered.Where(j => j.type == "Rotate Change Event").ToList();
            summarygridview.MasterTemplate.Rows.Add("# rotate state records", badgammapeaklist.Count.ToString());

            // The grid is scrolled to the top only when it has both a table view and a current
            // row; the current row is then cleared so no summary row stays selected.
            GridTableElement tableElement = this.summarygridview.CurrentView as GridTableElement;

            GridViewRowInfo currentRow = this.summarygridview.CurrentRow;

            if (tableElement != null && currentRow != null)
            {
                tableElement.ScrollToRow(0);
            }

            this.summarygridview.CurrentRow = null;

            // CancelAsync only sets a cancellation request; the worker stops only if its own code
            // checks CancellationPending.
            if (bgwPing.IsBusy) { bgwPing.CancelAsync(); }

            // This resets the form's Cursor property, whereas the wait cursor was set through
            // Cursor.Current.
            Cursor = Cursors.Default;
        }

        private void loaddataintogridview(int powercycle)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!(bgwPing.IsBusy))
            {
                bgwPing.RunWorkerAsync();
            }

            Program.MainForm.SetProgressBarText("loading records into table...");

            List<RealTimeCompleteList> reportpcfiltered = [];

            if(powercycle >= 0)
            {
                // A CustomerID of 0 sees every record; any other ID has records whose message is
                // exactly "Valve Open Error" or "Valve Close Error" removed.
                if (Program.MainForm.currentuser.CustomerID == 0)
                {
                    reportpcfiltered = Program.MainForm.myBus.rtlcompletelist.Where(j => j.powercycle == powercycle).ToList();
                }
                else
                {
                    reportpcfiltered = Program.MainForm.myBus.rtlcompletelist.Where(j => j.powercycle == powercycle && j.message != "Valve Open Error" && j.message != "Valve Close Error").ToList();
                }
            }
            else
            {
                if (Program.MainForm.currentuser.CustomerID == 0)
                {
                    reportpcfiltered = [.. Program.MainForm.myBus.rtlcompletelist];
                }
                else
                {
                    reportpcfiltered = Program.MainForm.myBus.rtlcompletelist.Where(j => j.message != "Valve Open Error" && j.message != "Valve Close Error").ToList();
                }
            }

            // The count is taken before binding and is reported in the progress text once the
            // table is loaded.
            int mytotalrecord = reportpcfiltered.Count;

            DataTable ConvertTable = ConvertListToDataTable(reportpcfiltered);

            completetable.EnableFastScrolling = false;

            // BeginUpdate holds back redrawing while the grid is cleared, rebound and resized; it
            // is paired with EndUpdate further down.
            completetable.BeginUpdate();

            completetable.Rows.Clear();

            completetable.AutoGenerateColumns = true;
            completetable.DataSource = ConvertTable;

            completetable.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.FitToHeader;

            completetable.Columns[0].MinWidth = 90;
            completetable.Columns[0].MaxWidth = 200;
            completetable.Columns[0].Width = 90;
            completetable.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

            completetable.Columns[1].MinWidth = 75;
            completetable.Columns[1].MaxWidth = 200;
            completetable.Columns[1].Width = 75;
            completetable.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

            completetable.Columns[2].MinWidth = 125;
            completetable.Columns[2].MaxWidth = 300;
            completetable.Columns[2].Width = 125;
            completetable.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

            completetable.Columns[3].MinWidth = 90;
            completetable.Columns[3].MaxWidth = 200;
            completetable.Columns[3].Width = 90;
            completetable.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

            // Sets the grid column to DateTime, matching the type given to the "date & time"
            // column in ConvertListToDataTable.
            completetable.Columns[3].DataType = typeof(DateTime);

            // The message column gets only a minimum and maximum width, with no starting Width.
            completetable.Columns[4].MinWidth = 300;
            completetable.Columns[4].MaxWidth = 400;
            completetable.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

            GridTableElement tableElement = this.completetable.CurrentView as GridTableElement;

            GridViewRowInfo currentRow = this.completetable.CurrentRow;

            if (tableElement != null && currentRow != null)
            {
                tableElement.ScrollToRow(0);
            }

            this.completetable.CurrentRow = null;

            completetable.EndUpdate();

            Cursor = Cursors.Default;

            Program.MainForm.SetProgressBarText(mytotalrecord.ToString() + " records loaded into table");

            // Export is shown only when the table tab is selected and rows were loaded; thispccsv
            // and cancel are hidden in both cases.
            if (radPageView1.SelectedPage == tabletab)
            {
                if(completetable.Rows.Count > 0)
                {
                    export.Visible = true;
                    thispccsv.Visible = false;
                    cancel.Visible = false;
                }
                else
                {
                    export.Visible = false;
                    thispccsv.Visible = false;
                    cancel.Visible = false;
                }
            }

            if (bgwPing.IsBusy) { bgwPing.CancelAsync(); }
        }

        /// <summary>
        /// Columns added without a type default to string, so the index and power cycle values are
        /// stored as text and only "date &amp; time" keeps DateTime values.
        /// </summary>
        DataTable ConvertListToDataTable(List<RealTimeCompleteList> mylist)
        {
            DataTable table = new();

            table.Columns.Add("#");
            table.Columns.Add("power cycle");
            table.Columns.Add("type");
            table.Columns.Add("date & time");
            // The type is set right after the column is added, before any rows exist, because a
            // DataColumn's type cannot be changed once it holds data.
            table.Columns["date & time"].DataType = typeof(DateTime);
            table.Columns.Add("message");

            DataRow newRow;

            for (int i = 0; i < (mylist.Count()); i++)
            {
                newRow = table.NewRow();
                // Values are assigned by column position, out of sequence, and each position
                // matches the order in which the columns were added above.
                newRow[0] = mylist[i].index;
                newRow[4] = mylist[i].message;
                newRow[1] = mylist[i].powercycle;
                newRow[3] = mylist[i].timestamp;
                newRow[2] = mylist[i].type;
                table.Rows.Add(newRow);
            }

            // An empty list still returns all five columns, so the fixed column indexes in
            // loaddataintogridview stay valid when there are no records.
            return table;
        }

    }
}
