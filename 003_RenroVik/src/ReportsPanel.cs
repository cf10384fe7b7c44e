/*
 * ReportsPanel is a form hosted inside another window that shows reports for one power cycle on
 * three tabs: a summary grid, a full data grid and a chart. CleanOpen builds the power-cycle
 * drop-down from the bus statistics and resets the panel. Picking an entry parses its cycle number
 * into pc, clears the cached data tables and marks the grid and the charts as stale. Each tab
 * switch then reloads only what is stale for the chosen cycle. A background loop rescans for
 * devices once a second while the connection is lost, until CleanClose stops it, clears all state
 * and hides the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Linq.Expressions;
using System.Windows.Forms.DataVisualization.Charting;


using System.Data;
using System.Threading;
using System.ComponentModel;

using Telerik.WinControls.Data;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RenroVik {
    public partial class ReportsPanel : Form {

        /// <summary>
        /// Per-measurement data tables. Each one has a DateTime "TimeStamp" column and one value
        /// column, both set up in the constructor, and ClearDataTables empties them. An empty
        /// PulseEnergyTable is what the chart tab reads as a sign that the charts must be rebuilt.
        /// </summary>
        System.Data.DataTable TemperatureCTable;
        System.Data.DataTable TemperatureFTable;
        System.Data.DataTable VoltageTable;

        System.Data.DataTable PulseEnergyTable;
        System.Data.DataTable PulseOpenTimeTable;
        System.Data.DataTable PulseCloseTimeTable;
        System.Data.DataTable PulseWidthTable;

        System.Data.DataTable FlowTable;
        System.Data.DataTable GammaTable;

        System.Data.DataTable AxialVibrationTable;
        System.Data.DataTable LateralVibrationTable;
        System.Data.DataTable Axial10Table;
        System.Data.DataTable Lateral10Table;
        System.Data.DataTable Axial20Table;
        System.Data.DataTable Lateral20Table;

        System.Data.DataTable AxialPositivePeakTable;
        System.Data.DataTable AxialNegativePeakTable;
        System.Data.DataTable LateralPeakPositiveTable;
        System.Data.DataTable LateralPeakNegativeTable;

        /// <summary>
        /// Chart series, one per measurement, named to pair with the data tables above.
        /// </summary>
        System.Windows.Forms.DataVisualization.Charting.Series TemperatureCSeries;
        System.Windows.Forms.DataVisualization.Charting.Series TemperatureFSeries;
        System.Windows.Forms.DataVisualization.Charting.Series VoltageSeries;

        System.Windows.Forms.DataVisualization.Charting.Series PulseEnergySeries;
        System.Windows.Forms.DataVisualization.Charting.Series PulseOpenTimeSeries;
        System.Windows.Forms.DataVisualization.Charting.Series PulseCloseTimeSeries;
        System.Windows.Forms.DataVisualization.Charting.Series PulseWidthSeries;

        System.Windows.Forms.DataVisualization.Charting.Series FlowSeries;
        System.Windows.Forms.DataVisualization.Charting.Series GammaSeries;

        System.Windows.Forms.DataVisualization.Charting.Series AxialVibrationSeries;
        System.Windows.Forms.DataVisualization.Charting.Series LateralVibrationSeries;
        System.Windows.Forms.DataVisualization.Charting.Series AxialShock10Series;
        System.Windows.Forms.DataVisualization.Charting.Series AxialShock20Series;
        System.Windows.Forms.DataVisualization.Charting.Series LateralShock10Series;
        System.Windows.Forms.DataVisualization.Charting.Series LateralShock20Series;

        System.Windows.Forms.DataVisualization.Charting.Series AxialShockPositiveSeries;
        System.Windows.Forms.DataVisualization.Charting.Series AxialShockNegativeSeries;
        System.Windows.Forms.DataVisualization.Charting.Series LateralShockPositiveSeries;
        System.Windows.Forms.DataVisualization.Charting.Series LateralShockNegativeSeries;


        /// <summary>
        /// Colors for each measurement's toolbar button, applied in the constructor and again in
        /// ResetGraphButtons. Both temperature buttons and both temperature radio buttons share
        /// ColorTemperature, and ColorAll is used only by the "all" button.
        /// </summary>
        System.Drawing.Color ColorAll = System.Drawing.Color.Silver;
        System.Drawing.Color ColorPulseEnergy = System.Drawing.Color.Red;
        System.Drawing.Color ColorPulseOpen = System.Drawing.Color.IndianRed;

        System.Drawing.Color ColorPulseClose = System.Drawing.Color.Tomato;
        System.Drawing.Color ColorPulseWidth = System.Drawing.Color.LightSalmon;
        System.Drawing.Color ColorVoltage = System.Drawing.Color.Yellow;
        System.Drawing.Color ColorTemperature = System.Drawing.Color.SaddleBrown;
        System.Drawing.Color ColorFlow = System.Drawing.Color.Aqua;
        System.Drawing.Color ColorGamma = System.Drawing.Color.Lime;
        System.Drawing.Color ColorAxialVibration = System.Drawing.Color.DarkGreen;
        System.Drawing.Color ColorLateralVibration = System.Drawing.Color.Green;
        System.Drawing.Color Color10GAxialShock = System.Drawing.Color.DodgerBlue;
        System.Drawing.Color Color20GAxialShock = System.Drawing.Color.Navy;
        System.Drawing.Color Color10GLateralShock = System.Drawing.Color.RoyalBlue;
        System.Drawing.Color Color20GLateralShock = System.Drawing.Color.MediumBlue;
        System.Drawing.Color ColorAxialShockPositive = System.Drawing.Color.BlueViolet;
        System.Drawing.Color ColorAxialShockNegative = System.Drawing.Color.DarkViolet;
        System.Drawing.Color ColorLateralShockPositive = System.Drawing.Color.DarkMagenta;
        System.Drawing.Color ColorLateralShockNegative = System.Drawing.Color.Indigo;

        /// <summary>
        /// Time bounds for the detail and zoom views of the chart.
        /// </summary>
        DateTime DetailStartTime;
        DateTime DetailEndTime;
        DateTime ZoomStartTime;
        DateTime ZoomEndTime;

        /// <summary>
        /// Previous range bounds, starting at the two ends of a 0-to-100 span, so the first
        /// comparison covers the full range.
        /// </summary>
        double oldstartrange = 0.0;
        double oldendrange = 100.0;

        double olddetailstartrange = 0.0;
        double olddetailendrange = 100.0;

        /// <summary>
        /// Run flag for the bgwPing loop. The loop checks it once per second, and CleanClose clears
        /// it to end the loop.
        /// </summary>
        bool keeppinggoing;

        /// <summary>
        /// Designer-created controls, built by InitializeComponent before the constructor uses any
        /// of them.
        /// </summary>
        System.ComponentModel.IContainer components;
        System.Windows.Forms.Label done;
        Telerik.WinControls.UI.RadPageViewPage chartviewtab;
        Telerik.WinControls.UI.RadPageViewPage tabletab;
        Telerik.WinControls.UI.RadPageViewPage powercyclesummarytab;
        Telerik.WinControls.UI.RadPageView radPageView1;
        Telerik.WinControls.UI.RadGridView completetable;
        Telerik.WinControls.UI.RadGridView summarygridview;
        Telerik.WinControls.UI.RadRangeSelector RangeSelector;
        System.Windows.Forms.DataVisualization.Charting.Chart myChartView;
        Telerik.WinControls.RadThemeManager radThemeManager1;
        Telerik.WinControls.UI.RadButton btnTempC;
        Telerik.WinControls.UI.RadButton btnPulseWidth;
        Telerik.WinControls.UI.RadButton btnCloseTime;
        Telerik.WinControls.UI.RadButton btnOpenTime;
        Telerik.WinControls.UI.RadButton btnPulseEnergy;
        Telerik.WinControls.UI.RadButton btnVoltage;
        Telerik.WinControls.UI.RadButton btnPeakNegativeAxial;
        Telerik.WinControls.UI.RadButton btn10GAxialShocks;
        Telerik.WinControls.UI.RadButton btnLateralVibration;
        Telerik.WinControls.UI.RadButton btnAxialVibration;
        Telerik.WinControls.UI.RadButton btn20GAxialShocks;
        Telerik.WinControls.UI.RadButton btn10GLateralShocks;
        Telerik.WinControls.UI.RadButton btn20GLateralShocks;
        Telerik.WinControls.UI.RadButton btnPeakPositiveAxial;
        Telerik.WinControls.UI.RadButton btnPeakPositiveLateral;
        Telerik.WinControls.UI.RadButton btnPeakNegativeLateral;
        Telerik.WinControls.UI.RadButton btnGamma;
        Telerik.WinControls.UI.RadButton btnFlow;
        System.Windows.Forms.Label export;
        System.Windows.Forms.Label cancel;
        System.Windows.Forms.Label thispccsv;
        System.Windows.Forms.BindingSource realTimeCompleteListBindingSource;
        Telerik.WinControls.UI.RadButton btnAll;
        Telerik.WinControls.UI.RadDropDownList powercycledropdownlist;
        Telerik.WinControls.UI.RadButton btnTempF;
        Telerik.WinControls.UI.RadRadioButton radTempF;
        Telerik.WinControls.UI.RadRadioButton radTempC;
        System.Windows.Forms.Label pdf;
        System.Windows.Forms.Label png;
        Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        System.Windows.Forms.Label allpccsv;
        Telerik.WinControls.UI.RadButton btnAllLateral;
        Telerik.WinControls.UI.RadButton btnAllAxial;
        Telerik.WinControls.UI.RadButton btnAllVibration;
        Telerik.WinControls.UI.RadButton btnAllShocks;
        Telerik.WinControls.UI.RadButton btnAllPeaks;
        Telerik.WinControls.UI.RadButton btnInvert;

        /// <summary>
        /// Per-measurement flags that say whether a series is charted. All start true, so every
        /// measurement is shown by default.
        /// </summary>
        bool chartenergy = true;
        bool chartopentime = true;
        bool chartclosetime = true;
        bool chartpulsewidth = true;

        bool chartflow = true;
        bool chartgamma = true;

        bool charttempc = true;
        bool charttempf = true;
        bool chartvolt = true;

        bool chartvibelat = true;
        bool chartvibeaxial = true;
        bool chartshocks10lat = true;
        bool chartshocks20lat = true;
        bool chartshocks10axial = true;
        bool chartshocks20axial = true;

        bool chartshockspositiveaxial = true;
        bool chartshocksnegativeaxial = true;
        bool chartshockspositivelateral = true;
        bool chartshocksnegativelateral = true;

        /// <summary>
        /// Per-axis visibility flags, one per group of measurements sharing an axis. All start
        /// visible.
        /// </summary>
        bool showenergyaxis = true;
        bool showpulsetimeaxis = true;
        bool showflowaxis = true;
        bool showgammaaxis = true;
        bool showtempaxis = true;
        bool showvoltaxis = true;
        bool showvibeaxis = true;
        bool showshockaxis = true;
        bool showpeakshockaxis = true;

        /// <summary>
        /// Worker for the reconnect loop in bgwPing_DoWork. Its DoWork handler is attached in the
        /// constructor.
        /// </summary>
        BackgroundWorker bgwPing = new BackgroundWorker();

        /// <summary>
        /// The selected power cycle. -1 means no usable selection: it is set by CleanOpen() and
        /// CleanClose, and ParsePowerCycle returns it for the "all" entry or an unreadable label.
        /// While pc is -1, radPageView1_SelectedPageChanged keeps the summary tab selected.
        /// </summary>
        public int pc {get; set;}

        /// <summary>
        /// Chart color schemes. currentstyle starts as darkbackground, which matches the dark chart
        /// colors the constructor sets.
        /// </summary>
        public enum graphstyle
        {
            darkbackground, lightbackground
        }

        /// <summary>
        /// Stale flags for the grid and the charts. powercycledropdownlist_SelectedIndexChanged
        /// sets them, and a tab switch clears them just before it reloads. They are also forced on
        /// when the target view is empty.
        /// </summary>
        public bool updategridview { get; set; }
        public bool updategraphs { get; set; }

        graphstyle currentstyle = graphstyle.darkbackground;


        /// <summary>
        /// Prepares the panel once: it builds the summary grid columns, the dark chart colors and
        /// the empty schema of every data table. It also wires the reconnect worker, hides the
        /// export labels and colors the measurement buttons.
        /// </summary>
        public ReportsPanel() {
            InitializeComponent();

            // A form must not be top-level to be added to another control's Controls collection;
            // Windows Forms throws if a top-level form is added. This lets the panel sit inside
            // the main window.
            TopLevel = false;



            //name column
            Telerik.WinControls.UI.GridViewTextBoxColumn name_col = new Telerik.WinControls.UI.GridViewTextBoxColumn("type");
            // The summary grid gets two centered text columns, "type" (at least 300 px wide) and
            // "value" (at least 200 px wide).
            name_col.MinWidth = 300;
            name_col.TextAlignment = ContentAlignment.MiddleCenter;
            this.summarygridview.MasterTemplate.Columns.Add(name_col);

            //value column
            Telerik.WinControls.UI.GridViewTextBoxColumn value_col = new Telerik.WinControls.UI.GridViewTextBoxColumn("value");
            value_col.MinWidth = 200;
            value_col.TextAlignment = ContentAlignment.MiddleCenter;
            this.summarygridview.MasterTemplate.Columns.Add(value_col);



            // RGB 35,35,38 gives the chart the dark background that goes with the default
            // graphstyle.darkbackground.
            myChartView.BackColor = System.Drawing.Color.FromArgb(35, 35, 38);
            myChartView.BorderlineColor = System.Drawing.Color.FromArgb(35, 35, 38);

            // Every table shares the same layout: TimeStamp first, then one typed value. The pulse
            // open, close, width and flow values are int, and all the others are float. Rows added
            // later must supply values of these types, or the DataTable rejects them.
            VoltageTable = new System.Data.DataTable();
            VoltageTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            VoltageTable.Columns.Add("VoltageValue", typeof(float));

            TemperatureCTable = new System.Data.DataTable();
            TemperatureCTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            TemperatureCTable.Columns.Add("TemperatureValue", typeof(float));

            TemperatureFTable = new System.Data.DataTable();
            TemperatureFTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            TemperatureFTable.Columns.Add("TemperatureValue", typeof(float));

            PulseEnergyTable = new System.Data.DataTable();
            PulseEnergyTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            PulseEnergyTable.Columns.Add("PulseEnergyValue", typeof(float));

            PulseOpenTimeTable = new System.Data.DataTable();
            PulseOpenTimeTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            PulseOpenTimeTable.Columns.Add("PulseOpenTimeValue", typeof(int));

            PulseCloseTimeTable = new System.Data.DataTable();
            PulseCloseTimeTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            PulseCloseTimeTable.Columns.Add("PulseCloseTimeValue", typeof(int));

            PulseWidthTable = new System.Data.DataTable();
            PulseWidthTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            PulseWidthTable.Columns.Add("PulseWidthValue", typeof(int));

            FlowTable = new System.Data.DataTable();
            FlowTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            FlowTable.Columns.Add("FlowValue", typeof(int));

            GammaTable = new System.Data.DataTable();
            GammaTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            GammaTable.Columns.Add("GammaValue", typeof(float));

            AxialVibrationTable = new System.Data.DataTable();
            AxialVibrationTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            AxialVibrationTable.Columns.Add("AxialVibrationValue", typeof(float));

            LateralVibrationTable = new System.Data.DataTable();
            LateralVibrationTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            LateralVibrationTable.Columns.Add("LateralVibrationValue", typeof(float));

            Axial10Table = new System.Data.DataTable();
            Axial10Table.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            Axial10Table.Columns.Add("Axial10Value", typeof(float));

            Lateral10Table = new System.Data.DataTable();
            Lateral10Table.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            Lateral10Table.Columns.Add("Lateral10Value", typeof(float));

            Axial20Table = new System.Data.DataTable();
            Axial20Table.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            Axial20Table.Columns.Add("Axial20Value", typeof(float));

            Lateral20Table = new System.Data.DataTable();
            Lateral20Table.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            Lateral20Table.Columns.Add("Lateral20Value", typeof(float));

            AxialPositivePeakTable = new System.Data.DataTable();
            AxialPositivePeakTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            AxialPositivePeakTable.Columns.Add("AxialPositivePeakValue", typeof(float));

            AxialNegativePeakTable = new System.Data.DataTable();
            AxialNegativePeakTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            AxialNegativePeakTable.Columns.Add("AxialNegativePeakValue", typeof(float));

            LateralPeakPositiveTable = new System.Data.DataTable();
            LateralPeakPositiveTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            LateralPeakPositiveTable.Columns.Add("LateralPeakPositiveValue", typeof(float));

            LateralPeakNegativeTable = new System.Data.DataTable();
            LateralPeakNegativeTable.Columns.Add("TimeStamp", typeof(DateTime)); //stamp
            LateralPeakNegativeTable.Columns.Add("LateralPeakNegativeValue", typeof(float));




            // The loop in bgwPing_DoWork exits on keeppinggoing, not on CancellationPending. So
            // CancelAsync alone does not stop it, which is why CleanClose clears keeppinggoing as
            // well.
            bgwPing.WorkerReportsProgress = true;
            bgwPing.WorkerSupportsCancellation = true;
            bgwPing.DoWork += new DoWorkEventHandler(bgwPing_DoWork);

            // Set before any start so the loop is armed. bgwPing_DoWork also sets it again on
            // entry.
            keeppinggoing = true;



            // The export labels stay hidden until the table tab has rows or the chart tab is
            // opened.
            export.Visible = false;
            thispccsv.Visible = false;
            cancel.Visible = false;

            // Colors go on ButtonElement here, while ResetGraphButtons sets the control's own
            // ForeColor. Both use the same color fields, so the two agree.
            btnAll.ButtonElement.ForeColor = ColorAll;
            btnPulseEnergy.ButtonElement.ForeColor = ColorPulseEnergy;
            btnPulseWidth.ButtonElement.ForeColor = ColorPulseWidth;
            btnOpenTime.ButtonElement.ForeColor = ColorPulseOpen;
            btnCloseTime.ButtonElement.ForeColor = ColorPulseClose;
            btnFlow.ButtonElement.ForeColor = ColorFlow;
            btnGamma.ButtonElement.ForeColor = ColorGamma;
            btnTempC.ButtonElement.ForeColor = ColorTemperature;
            btnTempF.ButtonElement.ForeColor = ColorTemperature;
            btnVoltage.ButtonElement.ForeColor = ColorVoltage;
            btnAxialVibration.ButtonElement.ForeColor = ColorAxialVibration;
            btnLateralVibration.ButtonElement.ForeColor = ColorLateralVibration;
            btn10GAxialShocks.ButtonElement.ForeColor = Color10GAxialShock;
            btn20GAxialShocks.ButtonElement.ForeColor = Color20GAxialShock;
            btn10GLateralShocks.ButtonElement.ForeColor = Color10GLateralShock;
            btn20GLateralShocks.ButtonElement.ForeColor = Color20GLateralShock;
            btnPeakPositiveAxial.ButtonElement.ForeColor = ColorAxialShockPositive;
            btnPeakNegativeAxial.ButtonElement.ForeColor = ColorAxialShockNegative;
            btnPeakPositiveLateral.ButtonElement.ForeColor = ColorLateralShockPositive;
            btnPeakNegativeLateral.ButtonElement.ForeColor = ColorLateralShockNegative;






        }
        /// <summary>
        /// Runs on the worker thread. Once a second it checks the bus connection state and asks the
        /// bus to scan for devices whenever the state is LOSTCONNECTION. It sets keeppinggoing to
        /// true on entry, so a flag cleared before the worker started would be overridden; only a
        /// clear made while the loop runs stops it.
        /// </summary>
        void bgwPing_DoWork(object sender, DoWorkEventArgs e) {
            keeppinggoing = true;
            while (keeppinggoing) {
                if (Program.MainForm.myBus.MetatronConnectionState == RenreTix.Bus.ConnectionState.LOSTCONNECTION) {
                    Program.MainForm.myBus.ScanForDevices();
                }
                // The one-second sleep sets the rescan rate and stops the loop from spinning. The
                // flag is therefore seen up to a second late.
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Reacts to a tab switch by loading the chosen tab for the current cycle. The summary tab
        /// is rebuilt every time, but the grid and chart tabs reload only when flagged stale or
        /// empty.
        /// </summary>
        private void radPageView1_SelectedPageChanged(object sender, EventArgs e) {

                // No cycle chosen, or "all" chosen, leaves pc at -1, so the tab change is undone
                // and the summary tab is forced back.
                if (pc == -1) {
                    //Not Valid change
                    radPageView1.SelectedPage = powercyclesummarytab;
                    return;
                }
                // Cursor.Current is set and the form repainted before the slow load, so the wait
                // cursor shows during the work.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.Refresh();
                

                if (radPageView1.SelectedPage == powercyclesummarytab) {
                    updatepowercyclesummarytab(pc);
                    this.Cursor = Cursors.Default;
                }
                else if (radPageView1.SelectedPage == tabletab) {

                    // An empty grid forces a reload even if the flag is clear, for example after
                    // CleanOpen set its DataSource to null.
                    if (completetable.Rows.Count() == 0) {
                        updategridview = true;
                    }

                    if (updategridview) {
                        // The flag is cleared before loading, so a later visit to the tab does not
                        // load the same cycle twice.
                        updategridview = false;
                        loaddataintogridview(pc);
                    }

                    // Export is offered only when the grid has rows, and the CSV choices and
                    // cancel stay hidden until export is used.
                    if (completetable.Rows.Count > 0) {
                        export.Visible = true;
                        thispccsv.Visible = false;
                        cancel.Visible = false;
                    }
                    else {
                        export.Visible = false;
                        thispccsv.Visible = false;
                        cancel.Visible = false;
                    }
                    this.Cursor = Cursors.Default;
                }
                else if (radPageView1.SelectedPage == chartviewtab) {
                    // ClearDataTables empties PulseEnergyTable, so after a new cycle is chosen
                    // this check forces the charts to rebuild even without the flag.
                    if (PulseEnergyTable.Rows.Count == 0) {
                        updategraphs = true;
                    }

                    if (updategraphs) {
                        updategraphs = false;

                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        this.Refresh();
                        PopulateTablesNew(pc);
                    }

                    // Unlike the grid tab, export is shown on the chart tab whether or not data
                    // was found.
                    export.Visible = true;
                    thispccsv.Visible = false;
                    cancel.Visible = false;
                }
        }



        /// <summary>
        /// Restores every measurement button to its default label and color. The labels use Telerik
        /// HTML-like markup for bold text, and "&amp;gt;" renders "&gt;", so "&amp;gt;10G" shows as
        /// "&gt;10G". btnAll gets only its label here, because its color is set in the constructor.
        /// </summary>
        void ResetGraphButtons() {

            btnAll.Text = "<html><b>all</b></html>";
            btnPulseEnergy.Text = "<html><b>energy [mA*s]</b></html>";
            btnPulseEnergy.ForeColor = ColorPulseEnergy;
            btnOpenTime.Text = "<html><b>open time</b></html>";
            btnOpenTime.ForeColor = ColorPulseOpen;
            btnCloseTime.Text = "<html><b>close time</b></html>";
            btnCloseTime.ForeColor = ColorPulseClose;
            btnPulseWidth.Text = "<html><b>width</b></html>";
            btnPulseWidth.ForeColor = ColorPulseWidth;
            btnFlow.Text = "<html><b>flow</b></html>";
            btnFlow.ForeColor = ColorFlow;
            btnGamma.Text = "<html><b>gamma</b></html>";
            btnGamma.ForeColor = ColorGamma;
            btnTempC.Text = "<html><b>temp [C]</b></html>";
            btnTempC.ForeColor = ColorTemperature;
            btnTempF.Text = "<html><b>temp [F]</b></html>";
            btnTempF.ForeColor = ColorTemperature;
            radTempC.ForeColor = ColorTemperature;
            radTempF.ForeColor = ColorTemperature;
            btnVoltage.Text = "<html><b>voltage</b></html>";
            btnVoltage.ForeColor = ColorVoltage;
            btnAxialVibration.Text = "<html><b>axial vib [G]</b></html>";
            btnAxialVibration.ForeColor = ColorAxialVibration;
            btnLateralVibration.Text = "<html><b>lateral vib [G]</b></html>";
            btnLateralVibration.ForeColor = ColorLateralVibration;
            btn10GAxialShocks.Text = "<html><b>&gt;10G axial shocks</b></html>";
            btn10GAxialShocks.ForeColor = Color10GAxialShock;
            btn20GAxialShocks.Text = "<html><b>&gt;20G axial shocks</b></html>";
            btn20GAxialShocks.ForeColor = Color20GAxialShock;
            btn10GLateralShocks.Text = "<html><b>&gt;10G lateral shocks</b></html>";
            btn10GLateralShocks.ForeColor = Color10GLateralShock;
            btn20GLateralShocks.Text = "<html><b>&gt;20G lateral shocks</b></html>";
            btn20GLateralShocks.ForeColor = Color20GLateralShock;
            btnPeakPositiveAxial.Text = "<html><b>peak +ve axial shock</b></html>";
            btnPeakPositiveAxial.ForeColor = ColorAxialShockPositive;
            btnPeakNegativeAxial.Text = "<html><b>peak -ve axial shock</b></html>";
            btnPeakNegativeAxial.ForeColor = ColorAxialShockNegative;
            btnPeakPositiveLateral.Text = "<html><b>peak +ve lateral shock</b></html>";
            btnPeakPositiveLateral.ForeColor = ColorLateralShockPositive;
            btnPeakNegativeLateral.Text = "<html><b>peak -ve lateral shock</b></html>";
            btnPeakNegativeLateral.ForeColor = ColorLateralShockNegative;

        }


        /// <summary>
        /// Opens with no cycle selected: pc becomes -1 and is passed on, so the drop-down has no
        /// selection and the other tabs stay locked.
        /// </summary>
        public void CleanOpen() {
            pc = -1;
            CleanOpen(pc);
        }
        /// <summary>
        /// Resets the panel and fills the drop-down with one entry per statistics slot, plus a
        /// final "all" entry. It then selects index powercycle and shows the summary tab.
        /// </summary>
        public void CleanOpen(int powercycle) {
            // Both stale flags are cleared because nothing is loaded yet; an empty grid or tables
            // will still force a reload on the next tab visit.
            updategraphs = false;
            updategridview = false;
            summarygridview.Rows.Clear();
            summarygridview.Refresh();
            completetable.DataSource = null;

            powercycledropdownlist.Items.Clear();

            ResetGraphButtons();
            // The chart tab is hidden on every open, before the cycle below is chosen; choosing one
            // shows it (powercycledropdownlist_SelectedIndexChanged).
            this.chartviewtab.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            // The list index matches the slot index i, so entry i describes
            // Metatron_Statistics[i], and "all" ends up at index MAXPOWERCYCLECOUNT.
            for (int i = 0; i < Program.MainForm.myBus.MAXPOWERCYCLECOUNT; i++) {
                string s = "";

                // The label reads "#NN | start time = yyyy-MM-dd HH:mm | file size = ... |
                // downloaded" or "not downloaded". NN is the slot's powercycle field padded to two
                // digits, for example 7 gives "#07". ParsePowerCycle later reads those two digits
                // back.
                if (Program.MainForm.myBus.Metatron_Statistics[i].exists) {
                    s = "#" + Program.MainForm.myBus.Metatron_Statistics[i].powercycle.ToString("00");
                    s += " | start time = ";
                    s += Program.MainForm.myBus.Metatron_Statistics[i].starttime.ToString("yyyy-MM-dd HH:mm");
                    s += " | file size = ";
                    s += Program.MainForm.myBus.FileLengthToString(Program.MainForm.myBus.Metatron_Statistics[i].length);
                    s += " | ";

                    if (Program.MainForm.myBus.Metatron_Statistics[i].downloaded) {
                        s += "downloaded";
                    }
                    else {
                        s += "not downloaded";
                    }
                }
                else {
                    // For a slot that does not exist, the same label is built, but the size is the
                    // raw length number instead of FileLengthToString's text.
                    s = "#" + Program.MainForm.myBus.Metatron_Statistics[i].powercycle.ToString("00");
                    s += " | start time = ";
                    s += Program.MainForm.myBus.Metatron_Statistics[i].starttime.ToString("yyyy-MM-dd HH:mm");
                    s += " | file size = ";
                    s += Program.MainForm.myBus.Metatron_Statistics[i].length.ToString();
                    s += " | ";

                    if (Program.MainForm.myBus.Metatron_Statistics[i].downloaded) {
                        s += "downloaded";
                    }
                    else {
                        s += "not downloaded";
                    }
                }

                powercycledropdownlist.Items.Add(s);
            }

            //add all
            powercycledropdownlist.Items.Add("all");

            // pc is assigned straight from the argument after the selection is set, so it holds
            // the requested index even if the label parse would give another number. For example,
            // CleanOpen(3) selects the fourth entry and leaves pc at 3.
            powercycledropdownlist.SelectedIndex = powercycle;
            pc = powercycle;
            radPageView1.SelectedPage = powercyclesummarytab;
        }
        /// <summary>
        /// Shuts the panel down: it clears the selection and data, stops the reconnect loop and
        /// hides the form. The form is hidden rather than disposed, so the same instance can be
        /// reopened with CleanOpen.
        /// </summary>
        public void CleanClose() {
            pc = -1;
            powercycledropdownlist.Items.Clear();
            summarygridview.Rows.Clear();
            completetable.DataSource = null;
            ClearDataTables();
            // keeppinggoing is what ends the DoWork loop, because CancelAsync only sets a request
            // flag that the loop never reads.
            keeppinggoing = false;
            bgwPing.CancelAsync();
            this.Visible = false;
        }

        public void Resizer() {

        }


        /// <summary>
        /// Handles a new drop-down choice. It takes pc from the label's "#NN" text rather than the
        /// index, marks both views stale, shows the chart tab and empties the cached tables. It
        /// then refreshes the summary.
        /// </summary>
        private void powercycledropdownlist_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e) {

            pc = ParsePowerCycle();

            Program.MainForm.SetProgressBarText("power cycle " + pc.ToString() + " selected");

            updategraphs = true;
            updategridview = true;
            // This reverses the collapse in CleanOpen. Even so, the tab stays unusable while pc is
            // -1.
            chartviewtab.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Clearing the tables drops the previous cycle's data, so the chart tab's empty-table
            // check also triggers a rebuild.
            ClearDataTables();

            //no real point to updating the tab unless on the tab
            if (radPageView1.SelectedPage != powercyclesummarytab) {
                // Switching pages raises radPageView1_SelectedPageChanged, which rebuilds the
                // summary. When already on that page no change event fires, so the summary is
                // updated directly instead.
                radPageView1.SelectedPage = powercyclesummarytab;
            }
            else {
                updatepowercyclesummarytab(pc);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the cycle number from the selected entry's text, or -1 when there is no usable
        /// number.
        /// </summary>
        private int ParsePowerCycle() {
            // Uses the displayed text, not SelectedIndex, so the result is the number printed in
            // the label.
            string s = powercycledropdownlist.Text;

            int toreturn = -1;

            // Text shorter than three characters, as with an empty or cleared list, cannot hold
            // "#" plus two digits, so -1 is returned.
            if (s.Length < 3) {
                return -1;
            }

            // Reads the two digits after "#" in a label built by CleanOpen, e.g. "#07 | start time
            // = ..." gives 7. The "all" entry yields -1: its length of 3 passes the guard, but
            // "ll" fails to parse.
            if (!int.TryParse(s.Substring(1, 2), out toreturn)) {
                return -1;
            }
            // A successful parse returns the label number, for example 7 for "#07". Only the two
            // digits after "#" are read.
            return toreturn;
        }
    }
}
