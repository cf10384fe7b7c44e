/*
 * Builds one summary window over all recorded power cycles. The caller passes the full Statistics
 * array to loadstatsdata, which keeps only the entries flagged as existing and stores them in
 * Stats. It then fills the time, pulse, energy, address, temperature, voltage, shock and peak
 * labels from sums, minima and maxima over those entries, and calls the two chart builders, which
 * read the same Stats to fill seven-bin vibration histograms. The constructor must run first,
 * because it creates the bar series that those builders clear and refill. Clicking the energy
 * label steps its text through five units based on totalenergyused, which loadstatsdata sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.Charting;
using static RenreTix.Bus;

namespace RenroVik
{
    public partial class AggregatePowerCycleStatistics : RadForm
    {
        /// <summary>
        /// Holds only the incoming entries whose exists flag is set, in their original order.
        /// loadstatsdata replaces it on each call, and InitAxialChart and InitLateralChart read it
        /// afterwards, so they must not run before a load.
        /// </summary>
        Statistics[] Stats;

        /// <summary>
        /// Created once in the constructor and reused, so every reload clears and refills its
        /// points instead of adding a new series to the chart.
        /// </summary>
        BarSeries axialseries;
        BarSeries lateralseries;

        /// <summary>
        /// Sum of energyused over the kept entries in mA*s, as the label text shows. It is kept as
        /// a field so the click handler can convert it again on every click without a reload.
        /// </summary>
        UInt32 totalenergyused;

        /// <summary>
        /// Names the unit the energy label will show next when clicked: mas, as, am, ah, j, then
        /// back to mas. It starts at mas because loadstatsdata first writes the value in mA*sec.
        /// </summary>
        string energyunits;

        /// <summary>
        /// Containers and controls that make up the form. The methods here write only to the named
        /// result labels, the two charts and the series on them. The numbered labels and split
        /// panels are not touched by them.
        /// </summary>
        private IContainer components;
        private RadSplitContainer radSplitContainer1;
        private SplitPanel splitPanel1;
        private RadSplitContainer radSplitContainer2;
        private SplitPanel splitPanel2;
        private SplitPanel splitPanel3;
        private SplitPanel splitPanel4;
        private SplitPanel splitPanel5;
        private SplitPanel splitPanel6;
        private RadSplitContainer radSplitContainer3;
        private RadSplitContainer radSplitContainer4;
        private RadSplitContainer radSplitContainer5;
        private SplitPanel splitPanel8;
        private SplitPanel splitPanel9;
        private SplitPanel splitPanel16;
        private SplitPanel splitPanel17;
        private SplitPanel splitPanel11;
        private SplitPanel splitPanel12;
        private SplitPanel splitPanel15;
        private RadSplitContainer radSplitContainer7;
        private SplitPanel splitPanel18;
        private SplitPanel splitPanel19;
        private RadSplitContainer radSplitContainer8;
        private SplitPanel splitPanel21;
        private SplitPanel splitPanel22;
        private SplitPanel splitPanel23;
        private RadSplitContainer radSplitContainer9;
        private SplitPanel splitPanel24;
        private SplitPanel splitPanel25;
        private SplitPanel splitPanel26;
        private SplitPanel splitPanel27;
        private SplitPanel splitPanel28;
        private SplitPanel splitPanel29;
        private RadSplitContainer radSplitContainer10;
        private SplitPanel splitPanel30;
        private SplitPanel splitPanel31;
        private SplitPanel splitPanel32;
        private SplitPanel splitPanel33;
        private RadSplitContainer radSplitContainer6;
        private SplitPanel splitPanel7;
        private RadChartView VibAxialChart;
        private SplitPanel splitPanel10;
        private RadChartView VibLateralChart;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label tempmin;
        private Label tempmax;
        private Label voltmin;
        private Label voltmax;
        private SplitPanel splitPanel51;
        private Label vibaxialmax;
        private SplitPanel splitPanel52;
        private Label viblateralmax;
        private RadSplitContainer radSplitContainer11;
        private SplitPanel splitPanel34;
        private SplitPanel splitPanel35;
        private SplitPanel splitPanel36;
        private SplitPanel splitPanel37;
        private SplitPanel splitPanel13;
        private RadSplitContainer radSplitContainer14;
        private SplitPanel splitPanel43;
        private SplitPanel splitPanel44;
        private Label ShockAxial20Gcounts;
        private SplitPanel splitPanel45;
        private Label ShockLateral10Gcounts;
        private SplitPanel splitPanel46;
        private Label ShockLateral20Gcounts;
        private SplitPanel splitPanel14;
        private RadSplitContainer radSplitContainer12;
        private SplitPanel splitPanel39;
        private SplitPanel splitPanel40;
        private SplitPanel splitPanel41;
        private SplitPanel splitPanel42;
        private SplitPanel splitPanel38;
        private RadSplitContainer radSplitContainer13;
        private SplitPanel splitPanel47;
        private Label PeakPositiveAxial;
        private SplitPanel splitPanel48;
        private Label PeakNegativeAxial;
        private SplitPanel splitPanel49;
        private Label PeakPositiveLateral;
        private SplitPanel splitPanel50;
        private Label PeakNegativeLateral;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label ShockAxial10Gcounts;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private SplitPanel splitPanel53;
        private RadSplitContainer radSplitContainer18;
        private SplitPanel splitPanel57;
        private SplitPanel splitPanel58;
        private SplitPanel splitPanel54;
        private RadSplitContainer radSplitContainer15;
        private SplitPanel splitPanel66;
        private SplitPanel splitPanel67;
        private Label label20;
        private Label lblst;
        private SplitPanel splitPanel20;
        private RadSplitContainer radSplitContainer19;
        private SplitPanel splitPanel59;
        private SplitPanel splitPanel69;
        private SplitPanel splitPanel60;
        private Label label15;
        private SplitPanel splitPanel61;
        private Label label16;
        private SplitPanel splitPanel62;
        private Label label17;
        private Label lblpc;
        private Label label21;
        private SplitPanel splitPanel55;
        private RadSplitContainer radSplitContainer16;
        private SplitPanel splitPanel63;
        private SplitPanel splitPanel64;
        private SplitPanel splitPanel56;
        private RadSplitContainer radSplitContainer17;
        private SplitPanel splitPanel65;
        private SplitPanel splitPanel70;
        private Label label27;
        private Label lblet;
        private Label label22;
        private Label lblpot;
        private Label label23;
        private Label lblct;
        private Label label18;
        private Label lblnumpulses;
        private Label label19;
        private Label lblenergyused;
        private Label label24;
        private Label lblsa;
        private Label label25;
        private Label lblea;
        private SplitPanel splitPanel68;
        private RadSplitContainer radSplitContainer20;
        private SplitPanel splitPanel71;
        private Label label26;
        private SplitPanel splitPanel72;
        private Label lblrl;
        private RadButton savereport;
        private SaveFileDialog saveFileDialog1;

        public AggregatePowerCycleStatistics()
        {
            InitializeComponent();
            // The form stays hidden after construction, so whoever creates it decides when to show
            // it.
            this.Visible = false;

            energyunits = "mas";

            // Both charts get the same dark background and border colour. The axis borders set
            // further down reuse this colour so that they blend into the background.
            VibAxialChart.ChartElement.BackColor = Color.FromArgb(37, 37, 38);
            VibAxialChart.ChartElement.BorderColor = Color.FromArgb(37, 37, 38);
            VibLateralChart.ChartElement.BackColor = Color.FromArgb(37, 37, 38);
            VibLateralChart.ChartElement.BorderColor = Color.FromArgb(37, 37, 38);

            // Both charts share one handler, which cancels the chart's own right-click menu.
            VibAxialChart.ContextMenuOpening += VibAxialChart_ContextMenuOpening;
            VibLateralChart.ContextMenuOpening += VibAxialChart_ContextMenuOpening;

            // The series are added before the axis block below, because that block reads Axes[0]
            // and Axes[1] from these charts and casts them to the categorical and linear axis
            // types.
            axialseries = new BarSeries("counts", "bins");
            VibAxialChart.Series.Add(axialseries);
            lateralseries = new BarSeries("count", "bins");
            VibLateralChart.Series.Add(lateralseries);

            var xAxis = VibAxialChart.Axes[0] as CategoricalAxis;
            // With padded tick placement, each bar sits on its category tick, and the first and
            // last bars keep a margin from the plot edges.
            xAxis.PlotMode = AxisPlotMode.OnTicksPadded;
            xAxis.LabelFitMode = AxisLabelFitMode.Rotate;
            xAxis.ForeColor = Color.FromArgb(0, 122, 204);
            // All four borders are drawn, but each side is then set to the background colour, so
            // only the overall Silver setting differs from the chart behind it.
            xAxis.BorderBoxStyle = BorderBoxStyle.FourBorders;
            xAxis.BorderColor = Color.Silver;
            xAxis.BorderLeftColor = Color.FromArgb(37, 37, 38);
            xAxis.BorderBottomColor = Color.FromArgb(37, 37, 38);
            xAxis.BorderRightColor = Color.FromArgb(37, 37, 38);
            xAxis.BorderTopColor = Color.FromArgb(37, 37, 38);
            // When the bin labels do not fit, the Rotate fit mode tilts them to this angle.
            xAxis.LabelRotationAngle = 310;

            var yAxis = VibAxialChart.Axes[1] as LinearAxis;
            yAxis.ForeColor = Color.FromArgb(0, 122, 204);
            yAxis.BorderBoxStyle = BorderBoxStyle.FourBorders;
            yAxis.BorderColor = Color.Silver;
            yAxis.BorderLeftColor = Color.FromArgb(37, 37, 38);
            yAxis.BorderBottomColor = Color.FromArgb(37, 37, 38);
            yAxis.BorderRightColor = Color.FromArgb(37, 37, 38);
            yAxis.BorderTopColor = Color.FromArgb(37, 37, 38);

            // The lateral chart repeats the axial axis setup line for line, so both histograms
            // look the same. A style change made to one must be copied to the other.
            xAxis = VibLateralChart.Axes[0] as CategoricalAxis;
            xAxis.PlotMode = AxisPlotMode.OnTicksPadded;
            xAxis.LabelFitMode = AxisLabelFitMode.Rotate;
            xAxis.ForeColor = Color.FromArgb(0, 122, 204);
            xAxis.BorderBoxStyle = BorderBoxStyle.FourBorders;
            xAxis.BorderColor = Color.Silver;
            xAxis.BorderLeftColor = Color.FromArgb(37, 37, 38);
            xAxis.BorderBottomColor = Color.FromArgb(37, 37, 38);
            xAxis.BorderRightColor = Color.FromArgb(37, 37, 38);
            xAxis.BorderTopColor = Color.FromArgb(37, 37, 38);
            xAxis.LabelRotationAngle = 310;

            yAxis = VibLateralChart.Axes[1] as LinearAxis;
            yAxis.ForeColor = Color.FromArgb(0, 122, 204);
            yAxis.BorderBoxStyle = BorderBoxStyle.FourBorders;
            yAxis.BorderColor = Color.Silver;
            yAxis.BorderLeftColor = Color.FromArgb(37, 37, 38);
            yAxis.BorderBottomColor = Color.FromArgb(37, 37, 38);
            yAxis.BorderRightColor = Color.FromArgb(37, 37, 38);
            yAxis.BorderTopColor = Color.FromArgb(37, 37, 38);

            // The titles are written in lower case to match the window text set in loadstatsdata.
            VibAxialChart.ShowTitle = true;
            VibAxialChart.Title = "aggregate axial vibration histogram";
            VibAxialChart.ChartElement.TitleElement.ForeColor = Color.Silver;
            VibLateralChart.ShowTitle = true;
            VibLateralChart.Title = "aggregate lateral vibration histogram";
            VibLateralChart.ChartElement.TitleElement.ForeColor = Color.Silver;
        }

        /// <summary>
        /// Setting Cancel stops the chart from opening its built-in context menu for both
        /// histograms.
        /// </summary>
        private void VibAxialChart_ContextMenuOpening(object sender, ChartViewContextMenuOpeningEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Filters, totals and displays a run of power cycles. At least one entry must have exists
        /// set, because the title and several labels index the first and last kept entries of
        /// Stats. The first pass only counts, so the array is sized exactly. For example, five
        /// incoming entries with exists set at 0, 2 and 3 give a Stats of length 3 holding those
        /// three entries in order.
        /// </summary>
        public void loadstatsdata(Statistics[] incoming)
        {
            int statslen = 0;
            for(int i = 0; i < incoming.Length; i++)
            {
                if (incoming[i].exists) statslen++;
            }

            Stats = new Statistics[statslen];

            int stats_index = 0;
            for(int i = 0; i < incoming.Length; i++)
            {
                if (incoming[i].exists)
                {
                    Stats[stats_index] = incoming[i];
                    stats_index++;
                }
            }

            // The upper power cycle comes from the last kept entry and the tool number from the
            // first. The lower bound is always written as 0, whatever powercycle the first entry
            // has.
            this.Text = "aggregate statistics for powercycles 0 thru " + Stats[Stats.Length - 1].powercycle.ToString() + " from tool number " + Stats[0].serialnumber.ToString();

            lblpc.Text = "0 to " + Stats[Stats.Length - 1].powercycle.ToString();

            // The invariant culture keeps a 12-hour layout with AM/PM on any system locale, for
            // example "03/07/2021 02:05:09 PM".
            lblst.Text = System.Convert.ToString(Stats[0].starttime.ToString("MM/dd/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));
            // The end time is the last entry's start plus its poweredontime taken as minutes. With
            // a 14:00 start and 125 minutes, it shows 04:05:00 PM.
            lblet.Text = System.Convert.ToString(Stats[Stats.Length - 1].starttime.AddMinutes(Stats[Stats.Length - 1].poweredontime).ToString("MM/dd/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));

            // Powered-on time, circulating time, pulse count and energy are plain sums over every
            // kept entry. Times are in minutes, and energy is in mA*s.
            UInt32 pot = 0;
            UInt32 ct = 0;
            UInt32 np = 0;
            totalenergyused = 0;
            for(int i = 0; i < Stats.Length; i++)
            {
                pot += Stats[i].poweredontime;
                ct += Stats[i].circulatingtime;
                np += Stats[i].numpulses;
                totalenergyused += Stats[i].energyused;
            }

            // Splits the minute total into whole hours and leftover minutes. For example, pot =
            // 125 gives Floor(2.083) = 2 and 125 % 60 = 5, so the label reads "2 hrs 5 min".
            double time_total = Math.Floor((double)pot / 60.0);
            double time_remain = Math.Floor((double)pot % 60.0);
            lblpot.Text = time_total.ToString() + " hrs " + time_remain.ToString() + " min";
            time_total = Math.Floor((double)ct / 60.0);
            time_remain = Math.Floor((double)ct % 60.0);
            lblct.Text = time_total.ToString() + " hrs " + time_remain.ToString() + " min";

            lblnumpulses.Text = np.ToString();

            // The label restarts in mA*sec on each load, but energyunits is not reset here.
            lblenergyused.Text = totalenergyused.ToString() + " mA*sec";


            // The address span runs from the first entry's startbyte to the last entry's endbyte,
            // and its length is their difference. For example, 256 and 4352 give a length of 4096.
            lblsa.Text = Stats[0].startbyte.ToString();
            lblea.Text = Stats[Stats.Length - 1].endbyte.ToString();
            lblrl.Text = (Stats[Stats.Length - 1].endbyte - Stats[0].startbyte).ToString();

            // Minima start at 1000 and maxima at -1000, so the first ordinary reading replaces
            // each one. A value stays at its seed only if no entry goes past it.
            float min_temperature_all = 1000.0f;
            float max_temperature_all = -1000.0f;
            float min_voltage_all = 1000.0f;
            float max_voltage_all = -1000.0f;
            float max_axial_all = -1000.0f;
            float max_lateral_all = -1000.0f;
            for(int i = 0; i < Stats.Length; i++)
            {
                if (Stats[i].temperaturemin < min_temperature_all) min_temperature_all = Stats[i].temperaturemin;
                if (Stats[i].temperaturemax > max_temperature_all) max_temperature_all = Stats[i].temperaturemax;
                if (Stats[i].voltagemin < min_voltage_all) min_voltage_all = Stats[i].voltagemin;
                if (Stats[i].voltagemax > max_voltage_all) max_voltage_all = Stats[i].voltagemax;
                if (Stats[i].vibaxialmax > max_axial_all) max_axial_all = Stats[i].vibaxialmax;
                if (Stats[i].viblateralmax > max_lateral_all) max_lateral_all = Stats[i].viblateralmax;
            }
            // With the "0.##" format, a value of exactly zero prints as "0".
            tempmin.Text = min_temperature_all.ToString("0.##");
            tempmax.Text = max_temperature_all.ToString("0.##");
            voltmin.Text = min_voltage_all.ToString("0.##");
            voltmax.Text = max_voltage_all.ToString("0.##");
            // The vibration maxima use the default float format, while temperature and voltage are
            // trimmed to at most two decimals.
            vibaxialmax.Text = max_axial_all.ToString();
            viblateralmax.Text = max_lateral_all.ToString();

            // Each shock counter is summed across all kept power cycles, giving a lifetime count
            // per axis and threshold.
            UInt32 Total_ShockAxial10Gcounts = 0;
            UInt32 Total_ShockAxial20Gcounts = 0;
            UInt32 Total_ShockLateral10Gcounts = 0;
            UInt32 Total_ShockLateral20Gcounts = 0;
            for(int i = 0; i < Stats.Length; i++)
            {
                Total_ShockAxial10Gcounts += Stats[i].ShockAxial10Gcounts;
                Total_ShockAxial20Gcounts += Stats[i].ShockAxial20Gcounts;
                Total_ShockLateral10Gcounts += Stats[i].ShockLateral10Gcounts;
                Total_ShockLateral20Gcounts += Stats[i].ShockLateral20Gcounts;
            }
            ShockAxial10Gcounts.Text = Total_ShockAxial10Gcounts.ToString();
            ShockAxial20Gcounts.Text = Total_ShockAxial20Gcounts.ToString();
            ShockLateral10Gcounts.Text = Total_ShockLateral10Gcounts.ToString();
            ShockLateral20Gcounts.Text = Total_ShockLateral20Gcounts.ToString();

            // Peak positive values track the largest reading and peak negative values the
            // smallest, each seeded the same way as the minima and maxima above.
            float PeakPositive_Axial = -1000.0f;
            float PeakNegative_Axial = 1000.0f;
            float PeakPositive_Lateral = -1000.0f;
            float PeakNegative_Lateral = 1000.0f;
            for(int i = 0; i < Stats.Length; i++)
            {
                if (Stats[i].PeakPositiveAxial > PeakPositive_Axial) PeakPositive_Axial = Stats[i].PeakPositiveAxial;
                if (Stats[i].PeakPositiveLateral > PeakPositive_Lateral) PeakPositive_Lateral = Stats[i].PeakPositiveLateral;
                if (Stats[i].PeakNegativeAxial < PeakNegative_Axial) PeakNegative_Axial = Stats[i].PeakNegativeAxial;
                if (Stats[i].PeakNegativeLateral < PeakNegative_Lateral) PeakNegative_Lateral = Stats[i].PeakNegativeLateral;
            }
            // The "0.0" format rounds to one decimal, so -12.34 is shown as "-12.3".
            PeakPositiveAxial.Text = PeakPositive_Axial.ToString("0.0");
            PeakNegativeAxial.Text = PeakNegative_Axial.ToString("0.0");
            PeakPositiveLateral.Text = PeakPositive_Lateral.ToString("0.0");
            PeakNegativeLateral.Text = PeakNegative_Lateral.ToString("0.0");

            // Both charts are rebuilt from the Stats array just stored, so they always match the
            // labels filled above.
            InitAxialChart();
            InitLateralChart();
        }

        /// <summary>
        /// Clears the axial series, then adds seven bars in order. Bar k is the sum of VibAxial[k]
        /// over all kept entries, and bars 0 to 6 are labelled "1 to 5 g" through "&gt; 30 g". For
        /// example, two entries with VibAxial[0] of 3 and 4 give a first bar of 7. Clearing first
        /// stops a second load from appending another set of bars.
        /// </summary>
        void InitAxialChart()
        {
            axialseries.DataPoints.Clear();

            // The total is reset to zero before each bin's loop, so each bar counts only its own
            // bin index.
            UInt32 total = 0;
            for(int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibAxial[0];
            }
            axialseries.DataPoints.Add(new CategoricalDataPoint(total, "1 to 5 g"));
            total = 0;
            for(int j = 0;j < Stats.Length; j++)
            {
                total += Stats[j].VibAxial[1];
            }
            axialseries.DataPoints.Add(new CategoricalDataPoint(total, "5 to 10 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibAxial[2];
            }
            axialseries.DataPoints.Add(new CategoricalDataPoint(total, "10 to 15 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibAxial[3];
            }
            axialseries.DataPoints.Add(new CategoricalDataPoint(total, "15 to 20 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibAxial[4];
            }
            axialseries.DataPoints.Add(new CategoricalDataPoint(total, "20 to 25 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibAxial[5];
            }
            axialseries.DataPoints.Add(new CategoricalDataPoint(total, "25 to 30 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibAxial[6];
            }
            axialseries.DataPoints.Add(new CategoricalDataPoint(total, "> 30 g"));
        }

        /// <summary>
        /// Same steps as InitAxialChart, applied to VibLateral and the lateral series. The bin
        /// labels and their order must stay identical for the two charts to line up.
        /// </summary>
        void InitLateralChart()
        {
            lateralseries.DataPoints.Clear();

            UInt32 total = 0;
            for(int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibLateral[0];
            }
            lateralseries.DataPoints.Add(new CategoricalDataPoint(total, "1 to 5 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibLateral[1];
            }
            lateralseries.DataPoints.Add(new CategoricalDataPoint(total, "5 to 10 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibLateral[2];
            }
            lateralseries.DataPoints.Add(new CategoricalDataPoint(total, "10 to 15 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibLateral[3];
            }
            lateralseries.DataPoints.Add(new CategoricalDataPoint(total, "15 to 20 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibLateral[4];
            }
            lateralseries.DataPoints.Add(new CategoricalDataPoint(total, "20 to 25 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibLateral[5];
            }
            lateralseries.DataPoints.Add(new CategoricalDataPoint(total, "25 to 30 g"));
            total = 0;
            for (int j = 0; j < Stats.Length; j++)
            {
                total += Stats[j].VibLateral[6];
            }
            lateralseries.DataPoints.Add(new CategoricalDataPoint(total, "> 30 g"));
        }

        /// <summary>
        /// Hover highlight that lightens whichever label raised the event. The matching leave
        /// handler restores a darker shade.
        /// </summary>
        private void lblenergyused_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).BackColor = Color.FromArgb(85, 85, 88);
        }

        /// <summary>
        /// Restores the resting shade after the hover highlight.
        /// </summary>
        private void lblenergyused_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).BackColor = Color.FromArgb(65, 65, 68);
        }

        /// <summary>
        /// Each click converts totalenergyused into the unit named by energyunits, writes it to the
        /// label, and advances energyunits to the next unit. Five clicks return to mA*sec. For
        /// example, 7200000 mA*s reads 7200.0000 A*s, then 120.000000 A*min, then 2.00000000 A*h,
        /// then 201600.00 J (7200 A*s times 28), then 7200000 mA*Sec.
        /// </summary>
        private void lblenergyused_Click(object sender, EventArgs e)
        {
            string convertstr = "";
            switch(energyunits)
            {
                case "mas":
                    // Dividing by 1000 turns milliamp-seconds into amp-seconds, and each later
                    // case uses a larger divisor for minutes (60000) and hours (3600000).
                    float amp_seconds = (float)totalenergyused / 1000f;
                    convertstr = amp_seconds.ToString("F4");
                    convertstr += " A*s";
                    energyunits = "as";
                    break;

                case "as":
                    float amp_minutes = (float)totalenergyused / 60000f;
                    convertstr = amp_minutes.ToString("F6");
                    convertstr += " A*min";
                    energyunits = "am";
                    break;

                case "am":
                    float amp_hours = (float)totalenergyused / 3600000f;
                    convertstr = amp_hours.ToString("F8");
                    convertstr += " A*h";
                    energyunits = "ah";
                    break;

                case "ah":
                    // Joules are the amp-second value multiplied by 28.
                    float joules = ((float)totalenergyused / 1000f) * 28f;
                    convertstr = joules.ToString("F2");
                    convertstr += " J";
                    energyunits = "j";
                    break;

                case "j":
                    convertstr = ((float)totalenergyused).ToString("F0");
                    convertstr += " mA*Sec";
                    energyunits = "mas";
                    break;


            }

            // If energyunits matched no case, convertstr would still be empty here and the label
            // would be cleared.
            lblenergyused.Text = convertstr;
        }

        private void savereport_Click(object sender, EventArgs e)
        {
            // Passes true to printaggregatestatisticsreport. This handler does no report work
            // itself.
            printaggregatestatisticsreport(true);
        }
    }
}
