/*
 * Shows the statistics for one power cycle of a tool in a Telerik form: labels for times, energy,
 * byte range, temperature, voltage, vibration and shock values, plus two seven-bin bar charts of
 * axial and lateral vibration. The constructor styles both charts and creates one bar series for
 * each, which stays in place for the life of the form. Each call to loadstatsdata replaces the
 * shared Stats object, refills every label and rebuilds both series from it. Later, clicking the
 * energy label steps through other units using the energyunits state, and the save button starts
 * the report from the same Stats.
 */
namespace RenroVik
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;
    using static RenreTix.Bus;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Telerik.Charting;
    using System.Drawing;
    public partial class PowerCycleStatistics : RadForm
    {
        /// <summary>
        /// Holds the statistics now on screen. loadstatsdata replaces it, and the chart fillers and
        /// the energy click handler read it, so they show whatever was loaded last.
        /// </summary>
        private Statistics Stats;

        /// <summary>
        /// Created once in the constructor and added to its chart. Only its data points change on
        /// later loads.
        /// </summary>
        Telerik.WinControls.UI.BarSeries axialseries;
        Telerik.WinControls.UI.BarSeries lateralseries;

        uint totalenergyused;
        /// <summary>
        /// Names the unit the energy label shows now. Each click moves it one step round the loop
        /// mas, as, am, ah, j and back to mas.
        /// </summary>
        string energyunits;  //mas, as, am, ah, j

        /// <summary>
        /// The containers, panels and unnamed labels below only lay out the form. The code here
        /// reads only the named value labels, the two charts and the save button.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        private Label label22;
        private Label lblct;
        private Label label18;
        private Label lblenergyused;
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
        private Label lblpot;
        private Label label23;
        private Label lblnumpulses;
        private Label label19;
        private Label label24;
        private Label lblsa;
        private SplitPanel splitPanel55;
        private RadSplitContainer radSplitContainer16;
        private SplitPanel splitPanel63;
        private Label label25;
        private SplitPanel splitPanel64;
        private Label lblea;
        private SplitPanel splitPanel56;
        private RadSplitContainer radSplitContainer17;
        private SplitPanel splitPanel65;
        private Label label26;
        private SplitPanel splitPanel70;
        private Label lblrl;
        private RadButton savereport;
        private SaveFileDialog saveFileDialog1;

        public PowerCycleStatistics()
        {
            // The controls must exist before the chart styling below touches VibAxialChart and
            // VibLateralChart.
            this.InitializeComponent();
            this.Visible = false;
            // An empty Statistics means Stats is not null before loadstatsdata is called.
            Stats = new Statistics();
            // Starting at "mas" makes the first click on the energy label show A*s.
            energyunits = "mas";

            // colors for chart formatting
            VibAxialChart.ChartElement.BackColor = Color.FromArgb(37, 37, 38);
            // The border is given the same dark color as the background, so no visible frame shows
            // around the chart.
            VibAxialChart.ChartElement.BorderColor = Color.FromArgb(37, 37, 38); ;

            VibLateralChart.ChartElement.BackColor = Color.FromArgb(37, 37, 38);
            VibLateralChart.ChartElement.BorderColor = Color.FromArgb(37, 37, 38);

            // Both charts share one handler, which cancels the built-in context menu.
            VibAxialChart.ContextMenuOpening += VibAxialChart_ContextMenuOpening;
            VibLateralChart.ContextMenuOpening += VibAxialChart_ContextMenuOpening;

            // The series is added to the chart before its axes are read below. The code expects
            // index 0 to be the categorical x axis and index 1 the linear y axis.
            axialseries = new BarSeries("counts","bins");
            VibAxialChart.Series.Add(axialseries);

            lateralseries = new BarSeries("count","bins");
            VibLateralChart.Series.Add(lateralseries);

            CategoricalAxis axialchartxaxis = VibAxialChart.Axes[0] as CategoricalAxis;
            // OnTicksPadded keeps the first and last bars from being clipped at the plot edges.
            axialchartxaxis.PlotMode = AxisPlotMode.OnTicksPadded;
            axialchartxaxis.LabelFitMode = AxisLabelFitMode.Rotate;
            axialchartxaxis.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            axialchartxaxis.BorderBoxStyle = BorderBoxStyle.FourBorders;
            axialchartxaxis.BorderColor = System.Drawing.Color.Silver;
            axialchartxaxis.BorderLeftColor = Color.FromArgb(37, 37, 38);
            axialchartxaxis.BorderBottomColor = Color.FromArgb(37, 37, 38);
            axialchartxaxis.BorderRightColor = Color.FromArgb(37, 37, 38);
            axialchartxaxis.BorderTopColor = Color.FromArgb(37, 37, 38);
            // 310 degrees is 50 degrees short of a full turn. This slants the long bin names such
            // as "10 to 15 g" so they fit under the bars.
            axialchartxaxis.LabelRotationAngle = 310.0;

            LinearAxis axialcharty = VibAxialChart.Axes[1] as LinearAxis;
            axialcharty.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            axialcharty.BorderBoxStyle = BorderBoxStyle.FourBorders;
            axialcharty.BorderColor = System.Drawing.Color.Silver;
            axialcharty.BorderLeftColor = Color.FromArgb(37, 37, 38);
            axialcharty.BorderBottomColor = Color.FromArgb(37, 37, 38);
            axialcharty.BorderRightColor = Color.FromArgb(37, 37, 38);
            axialcharty.BorderTopColor = Color.FromArgb(37, 37, 38);
            // A major step of 1 puts a tick at every whole count. With LabelInterval 2, only every
            // second tick gets a label, for example 0, 2, 4.
            axialcharty.MajorStep = 1.0;
            axialcharty.LabelInterval = 2;

            // The lateral chart gets the same axis setup as the axial chart, so the two histograms
            // look alike side by side.
            CategoricalAxis lateralchartxaxis = VibLateralChart.Axes[0] as CategoricalAxis;
            lateralchartxaxis.PlotMode = AxisPlotMode.OnTicksPadded;
            lateralchartxaxis.LabelFitMode = AxisLabelFitMode.Rotate;
            lateralchartxaxis.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            lateralchartxaxis.BorderBoxStyle = BorderBoxStyle.FourBorders;
            lateralchartxaxis.BorderColor = System.Drawing.Color.Silver;
            lateralchartxaxis.BorderLeftColor = Color.FromArgb(37, 37, 38);
            lateralchartxaxis.BorderBottomColor = Color.FromArgb(37, 37, 38);
            lateralchartxaxis.BorderRightColor = Color.FromArgb(37, 37, 38);
            lateralchartxaxis.BorderTopColor = Color.FromArgb(37, 37, 38);
            lateralchartxaxis.LabelRotationAngle = 310.0;

            LinearAxis lateralcharty = VibLateralChart.Axes[1] as LinearAxis;
            lateralcharty.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            lateralcharty.BorderBoxStyle = BorderBoxStyle.FourBorders;
            lateralcharty.BorderColor = System.Drawing.Color.Silver;
            lateralcharty.BorderLeftColor = Color.FromArgb(37, 37, 38);
            lateralcharty.BorderBottomColor = Color.FromArgb(37, 37, 38);
            lateralcharty.BorderRightColor = Color.FromArgb(37, 37, 38);
            lateralcharty.BorderTopColor = Color.FromArgb(37, 37, 38);
            lateralcharty.MajorStep = 1.0;
            lateralcharty.LabelInterval = 2;

            // charts setup
            VibAxialChart.ShowTitle = true;
            VibAxialChart.Title = "axial vibration histogram";
            VibAxialChart.ChartElement.TitleElement.ForeColor = System.Drawing.Color.Silver;

            VibLateralChart.ShowTitle = true;
            VibLateralChart.Title = "lateral vibration histogram";
            VibLateralChart.ChartElement.TitleElement.ForeColor = System.Drawing.Color.Silver;


        }

        /// <summary>
        /// The axial and lateral charts both use this handler, and it cancels every context menu
        /// request, so right-clicking a chart shows nothing.
        /// </summary>
        private void VibAxialChart_ContextMenuOpening(object sender, ChartViewContextMenuOpeningEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Call this only after construction, since it fills the series the constructor created. It
        /// may be called again with new data: every label is overwritten and both charts are
        /// cleared before refilling.
        /// </summary>
        public void loadstatsdata(Statistics incoming)
        {
            Stats = incoming;
            // The window title names both the power cycle and the tool serial number, so two open
            // forms can be told apart.
            this.Text = "statistics for powercycle " + Stats.powercycle.ToString() + " from tool number " + Stats.serialnumber.ToString();

            lblpc.Text = Stats.powercycle.ToString();
            // The invariant culture gives a fixed 12-hour format with AM/PM on every machine, for
            // example "03/07/2021 02:05:09 PM".
            lblst.Text = Convert.ToString(Stats.starttime.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture));

            // poweredontime is read as a count of minutes and split into hours and the remaining
            // minutes. For example, 135 becomes 135/60 floored to 2 and 135%60 = 15, giving "2 hrs
            // 15 min". A value of 0 gives "0 hrs 0 min".
            uint uin = Stats.poweredontime;
            double hrs = Math.Floor((double)uin / 60);
            double min = Math.Floor((double)uin % 60);
            lblpot.Text = hrs.ToString() + " hrs " + min.ToString() + " min";

            // circulatingtime is split the same way, reusing the same variables.
            uin = Stats.circulatingtime;
            hrs = Math.Floor((double)uin / 60);
            min = Math.Floor((double)uin % 60);
            lblct.Text = hrs.ToString() + " hrs " + min.ToString() + " min";
            
            lblnumpulses.Text = Stats.numpulses.ToString();
            // The label starts in mA*s, and energyunits is reset here to match. After a reload, the
            // next click goes on to A*s.
            lblenergyused.Text = Stats.energyused.ToString() + " mA*sec";
            energyunits = "mas";

            // The start byte, end byte and length are shown as plain numbers, with no conversion.
            lblsa.Text = Stats.startbyte.ToString();
            lblea.Text = Stats.endbyte.ToString();
            lblrl.Text = Stats.bytelength.ToString();

            // The "0.##" format keeps at least one digit before the point. So 0 shows "0" and 0.5
            // shows "0.5".
            tempmin.Text = Stats.temperaturemin.ToString("0.##");
            tempmax.Text = Stats.temperaturemax.ToString("0.##");
            voltmin.Text = Stats.voltagemin.ToString("0.##");
            voltmax.Text = Stats.voltagemax.ToString("0.##");
            // Vibration maxima and shock counts use the default ToString, so they show whatever
            // digits their type gives.
            vibaxialmax.Text = Stats.vibaxialmax.ToString();
            viblateralmax.Text = Stats.viblateralmax.ToString();
            ShockAxial10Gcounts.Text = Stats.ShockAxial10Gcounts.ToString();
            ShockAxial20Gcounts.Text = Stats.ShockAxial20Gcounts.ToString();
            ShockLateral10Gcounts.Text = Stats.ShockLateral10Gcounts.ToString();
            ShockLateral20Gcounts.Text = Stats.ShockLateral20Gcounts.ToString();

            // With "0.#", a peak of zero prints as "0". Negative values keep their
            // sign.
            PeakPositiveAxial.Text = Stats.PeakPositiveAxial.ToString("0.#");
            PeakNegativeAxial.Text = Stats.PeakNegativeAxial.ToString("0.#");
            PeakPositiveLateral.Text = Stats.PeakPositiveLateral.ToString("0.#");
            PeakNegativeLateral.Text = Stats.PeakNegativeLateral.ToString("0.#");


            // The charts are rebuilt last, after Stats has been replaced, because both fillers
            // read the new Stats.
            InitAxialChart();
            InitLateralChart();
        }

        /// <summary>
        /// Clears the axial series and adds seven bars in fixed bin order. Stats.VibAxial must have
        /// at least seven entries; index 6 goes to the open-ended "&gt; 30 g" bin.
        /// </summary>
        private void InitAxialChart()
        {
            // Clearing first stops a reload from adding a second set of seven bars.
            axialseries.DataPoints.Clear();

            axialseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibAxial[0], "1 to 5 g"));
            axialseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibAxial[1], "5 to 10 g"));
            axialseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibAxial[2], "10 to 15 g"));
            axialseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibAxial[3], "15 to 20 g"));
            axialseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibAxial[4], "20 to 25 g"));
            axialseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibAxial[5], "25 to 30 g"));
            axialseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibAxial[6], "> 30 g"));
        }

        /// <summary>
        /// Does the same as the axial filler, but for the lateral series. Stats.VibLateral also
        /// needs at least seven entries.
        /// </summary>
        private void InitLateralChart()
        {
            lateralseries.DataPoints.Clear();
            
            lateralseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibLateral[0], "1 to 5 g"));
            lateralseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibLateral[1], "5 to 10 g"));
            lateralseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibLateral[2], "10 to 15 g"));
            lateralseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibLateral[3], "15 to 20 g"));
            lateralseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibLateral[4], "20 to 25 g"));
            lateralseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibLateral[5], "25 to 30 g"));
            lateralseries.DataPoints.Add(new CategoricalDataPoint(Stats.VibLateral[6], "> 30 g"));
        }

        /// <summary>
        /// Casting sender to Label lets the same hover handler serve any label it is wired to. The
        /// lighter shade marks the label as clickable.
        /// </summary>
        private void lblenergyused_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            lbl.BackColor = Color.FromArgb(85, 85, 88);
        }

        /// <summary>
        /// Restores the darker shade once the pointer leaves.
        /// </summary>
        private void lblenergyused_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            lbl.BackColor = Color.FromArgb(65, 65, 68);
        }

        /// <summary>
        /// Each click converts the same stored Stats.energyused, taken as mA*s, into the next unit
        /// and moves energyunits on one step. For example, with 90000 the clicks show "90.0000
        /// A*s", then "1.500000 A*min", "0.02500000 A*h", "2520.00 J", and finally "90000 mA*Sec".
        /// </summary>
        private void lblenergyused_Click(object sender, EventArgs e)
        {
            // If energyunits held a value other than the five cases, the default branch would
            // leave this empty and the label would be blanked.
            string micasecstring="";

            switch(energyunits)
            {
                case "mas":
                    // Dividing by 1000 turns mA*s into A*s. Four decimals keep a single mA*s
                    // visible, since 1 shows as "0.0010".
                    float mas = (float)Stats.energyused / (float)1000;
                    micasecstring = mas.ToString("F4");
                    micasecstring += " A*s";
                    energyunits = "as";
                    break;
                case "as":
                    // A further division by 60 gives A*min. Six decimals are used because these
                    // values are 60 times smaller.
                    float covar = (float)Stats.energyused / (float)1000 / (float)60;
                    micasecstring = covar.ToString("F6");
                    micasecstring += " A*min";
                    energyunits = "am";
                    break;
                case "am":
                    // Dividing by 3600 after the 1000 gives A*h, which needs eight decimals to
                    // keep small readings from printing as zero.
                    float mean = (float)Stats.energyused / (float)1000 / (float)60 / (float)60;
                    micasecstring = mean.ToString("F8");
                    micasecstring += " A*h";
                    energyunits = "ah";
                    break;
                case "ah":
                    // The joule value is the A*s figure multiplied by a fixed factor of 28. For
                    // example, 90000 gives 90 times 28 = 2520, shown as "2520.00 J".
                    float joules = (float)Stats.energyused / (float)1000 * (float)28;
                    micasecstring = joules.ToString("F2");
                    micasecstring += " J";
                    energyunits = "j";
                    break;
                case "j":
                    // "F0" brings back the raw stored value with no decimals, and the state
                    // returns to "mas" to close the loop.
                    micasecstring = ((float)Stats.energyused).ToString("F0");
                    micasecstring += " mA*Sec";
                    energyunits = "mas";
                    break;
                default:
                    break;
            }

            // The label is written once after the switch, so every case only has to build the
            // string.
            lblenergyused.Text = micasecstring;
        }

        private void savereport_Click(object sender, EventArgs e)
        {
            // The button hands the whole job to printstatisticsreport, passing true.
            this.printstatisticsreport(true);
        }
    }
}
