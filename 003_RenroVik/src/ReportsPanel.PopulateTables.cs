/*
 * Fills the report form's data tables from the bus's list of real-time records, then shows the
 * chart. PopulateTablesNew takes the records of one power cycle, or all of them, and splits them
 * by their type text. It parses each message as a number and appends a timestamp-value row to the
 * matching table. Temperature feeds both a Fahrenheit and a Celsius table, and pump events become
 * a stepped on/off series in the flow table. A background worker is started first and cancelled at
 * the end, after AddSeriesToChart has run on the filled tables.
 */
using static RenreTix.Bus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls.Data;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using RenreTix;

namespace RenroVik
{
    public partial class ReportsPanel : Form
    {





        #region Declarations
        /// <summary>
        /// Any negative powercycle, including the default -1, takes every record; zero or more
        /// keeps only records whose powercycle equals it. Rows are only appended and nothing here
        /// clears the tables first, so each call adds one row per matching record to each table.
        /// </summary>
        private void PopulateTablesNew(int powercycle = -1)
        {
            // bgwPing is started only when idle, because RunWorkerAsync on a busy BackgroundWorker
            // throws InvalidOperationException; it runs while the tables fill and is cancelled at
            // the end of this method.
            if(!bgwPing.IsBusy)
            {
                bgwPing.RunWorkerAsync();
            }
            List<RealTimeCompleteList> tlist = new List<RealTimeCompleteList>();

            
            if (powercycle >= 0)
            {
                // ToList copies the matching records into a new list, so each later per-type
                // filter works on this snapshot and not on the bus's list itself.
                tlist = Program.MainForm.myBus.rtlcompletelist.Where(j => j.powercycle == powercycle).ToList();
            }
            else
            {
                tlist = Program.MainForm.myBus.rtlcompletelist.ToList();
            }
            List<RealTimeCompleteList> plist = new List<RealTimeCompleteList>();
            int stepsize = 0;
          
          

            // The type text must match exactly, including case and spacing, and records of any
            // other type are skipped. Where keeps list order, so rows land in the order the bus
            // holds them.
            plist = tlist.Where(j => j.type == "Pulse Energy").ToList();
           
               // With a step of 1, every record of this type becomes a row; a step of n would take
               // records 0, n, 2n and so on.
               stepsize = 1;
            
            
            int i = 0;
            while (i < plist.Count)
            {
                // Convert.ToSingle parses the message text with the current culture and throws
                // FormatException when it is not numeric, which stops the method before the chart
                // is updated.
                float me = Convert.ToSingle(plist[i].message);
                PulseEnergyTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            // Open time, close time and pulse width are parsed as double rather than float, so
            // they keep the full precision of the parsed text.
            plist = tlist.Where(j => j.type == "Pulse Open Time").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                double me = Convert.ToDouble(plist[i].message);
                PulseOpenTimeTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == "Pulse Close Time").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                double me = Convert.ToDouble(plist[i].message);
                PulseCloseTimeTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == "Pulse Width").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                double me = Convert.ToDouble(plist[i].message);
                PulseWidthTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == "Voltage").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                VoltageTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            // Temperature messages are taken as Fahrenheit readings.
            plist = tlist.Where(j => j.type == "Temperature").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {

                // Each temperature record gives two rows with the same timestamp: the raw value
                // goes to the Fahrenheit table and the converted value to the Celsius table.
                float tf = Convert.ToSingle(plist[i].message);
                TemperatureFTable.Rows.Add(new object[] { plist[i].timestamp, tf });

                // Fahrenheit to Celsius with 5/9 written as a float, e.g. 212 °F gives (212 - 32)
                // * 0.5555556, about 100.0 °C, and 32 °F gives 0.
                float tc = (tf - 32f) * 0.5555556f;

                TemperatureCTable.Rows.Add(new object[] { plist[i].timestamp, tc });
                i += stepsize;
            }
            plist.Clear();

            // Pump events carry no number; their message text decides a 0 or 1 level in the flow
            // table.
            plist = tlist.Where(j => j.type == "Pump Event").ToList();
            // The first event has no earlier event to compare with, so it gets a single row: 0 for
            // a Pumps On Event and 1 for any other message.
            if(plist.Count > 0)
            {
                if(plist[0].message == "Pumps On Event")
                {
                    FlowTable.Rows.Add(new object[] { plist[0].timestamp, 0 });
                }
                else
                {
                    FlowTable.Rows.Add(new object[] { plist[0].timestamp, 1 });
                }
            }

            // Each later event is compared with the one before it in list order. A repeat of the
            // same state adds one row at its timestamp. A change adds the old level 1 ms earlier
            // and then the new level, so the chart draws a vertical edge instead of a slope.
            // Example: On at 10:00:00, Off at 10:05:00, Off at 10:06:00 give (10:00:00, 0),
            // (10:04:59.999, 1), (10:05:00, 0), (10:06:00, 0). Messages other than the two event
            // texts add nothing.
            for(i = 1; i < plist.Count; i++)
            {
                // count and myString are reset for every event, and within one iteration they only
                // record the rows added for that event.
                int count = 0;
                string myString = "";
                if (plist[i].message == "Pumps On Event")
                {
                    if(plist[i-1].message == "Pumps On Event")
                    {
                        FlowTable.Rows.Add(new object[] { plist[i].timestamp, 1 });
                        myString += "1, " + plist[i].timestamp.ToString();
                        count++;
                    }
                    else
                    {
                        FlowTable.Rows.Add(new object[] { plist[i].timestamp.AddMilliseconds(-1), 0 });
                        myString += "0, " + plist[i].timestamp.AddMilliseconds(-1).ToString()+"\r\n";
                        count++;
                        FlowTable.Rows.Add(new object[] { plist[i].timestamp, 1 });
                        myString += "1, " + plist[i].timestamp.ToString();
                        count++;
                    }
                }
                else if (plist[i].message == "Pumps Off Event")
                {
                    if (plist[i - 1].message == "Pumps Off Event")
                    {
                        FlowTable.Rows.Add(new object[] { plist[i].timestamp, 0 });
                        myString += "0, " + plist[i].timestamp.ToString();
                        count++;
                    }
                    else
                    {
                        FlowTable.Rows.Add(new object[] { plist[i].timestamp.AddMilliseconds(-1), 1 });
                        myString += "1, " + plist[i].timestamp.AddMilliseconds(-1).ToString()+"\r\n";
                        count++;
                        FlowTable.Rows.Add(new object[] { plist[i].timestamp, 0 });
                        myString += "0, " + plist[i].timestamp.ToString();
                        count++;
                    }
                }
            }
            plist.Clear();

            // Gamma, vibration, shock count and shock peak records all follow one pattern: each
            // message is parsed as float and appended as one row to its own table.
            plist = tlist.Where(j => j.type == "Gamma").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                GammaTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == "Axial Vibration").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                AxialVibrationTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == "Lateral Vibration").ToList();
          
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                LateralVibrationTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            // Shock counts are parsed as float as well, so a message such as "12" is stored as
            // 12.0.
            plist = tlist.Where(j => j.type == ">10G Axial Shock Counts").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                Axial10Table.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == ">20G Axial Shock Counts").ToList();
            
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                Axial20Table.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == ">10G Lateral Shock Counts").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                Lateral10Table.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == ">20G Lateral Shock Counts").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                Lateral20Table.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            // The four peak tables split axial and lateral shocks by sign, each keyed by its exact
            // type text.
            plist = tlist.Where(j => j.type == "Peak +ve Axial Shock").ToList();
            
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                AxialPositivePeakTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == "Peak -ve Axial Shock").ToList();
          
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                AxialNegativePeakTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == "Peak +ve Lateral Shock").ToList();
            
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                LateralPeakPositiveTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            plist = tlist.Where(j => j.type == "Peak -ve Lateral Shock").ToList();
           
               stepsize = 1;
            
            i = 0;
            while (i < plist.Count)
            {
                float me = Convert.ToSingle(plist[i].message);
                LateralPeakNegativeTable.Rows.Add(new object[] { plist[i].timestamp, me });
                i += stepsize;
            }
            plist.Clear();

            // AddSeriesToChart is called only after every table has been filled, so it works with
            // all the rows appended above.
            AddSeriesToChart();

            // The chart view is refreshed and made visible once, at the end, rather than after
            // each table.
            myChartView.Refresh();
            myChartView.Visible = true;
            // The worker started at the top is cancelled only if it is still running. CancelAsync
            // only sets a cancellation request, which the worker itself must check.
            if(bgwPing.IsBusy)
            {
                bgwPing.CancelAsync();
            }
        }
        #endregion
    }
}
