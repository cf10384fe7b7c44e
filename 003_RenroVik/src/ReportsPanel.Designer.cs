namespace RenroVik
{
    public partial class ReportsPanel : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 1D);
            this.done = new System.Windows.Forms.Label();
            this.chartviewtab = new Telerik.WinControls.UI.RadPageViewPage();
            this.radTempF = new Telerik.WinControls.UI.RadRadioButton();
            this.radTempC = new Telerik.WinControls.UI.RadRadioButton();
            this.btnTempF = new Telerik.WinControls.UI.RadButton();
            this.btnAll = new Telerik.WinControls.UI.RadButton();
            this.myChartView = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.btnPulseEnergy = new Telerik.WinControls.UI.RadButton();
            this.btnPulseWidth = new Telerik.WinControls.UI.RadButton();
            this.btnOpenTime = new Telerik.WinControls.UI.RadButton();
            this.btnCloseTime = new Telerik.WinControls.UI.RadButton();
            this.btnTempC = new Telerik.WinControls.UI.RadButton();
            this.btnVoltage = new Telerik.WinControls.UI.RadButton();
            this.btn10GAxialShocks = new Telerik.WinControls.UI.RadButton();
            this.btn10GLateralShocks = new Telerik.WinControls.UI.RadButton();
            this.btn20GAxialShocks = new Telerik.WinControls.UI.RadButton();
            this.btn20GLateralShocks = new Telerik.WinControls.UI.RadButton();
            this.btnAxialVibration = new Telerik.WinControls.UI.RadButton();
            this.btnLateralVibration = new Telerik.WinControls.UI.RadButton();
            this.btnPeakNegativeAxial = new Telerik.WinControls.UI.RadButton();
            this.btnPeakNegativeLateral = new Telerik.WinControls.UI.RadButton();
            this.btnPeakPositiveAxial = new Telerik.WinControls.UI.RadButton();
            this.btnPeakPositiveLateral = new Telerik.WinControls.UI.RadButton();
            this.btnFlow = new Telerik.WinControls.UI.RadButton();
            this.btnGamma = new Telerik.WinControls.UI.RadButton();
            this.RangeSelector = new Telerik.WinControls.UI.RadRangeSelector();
            this.btnInvert = new Telerik.WinControls.UI.RadButton();
            this.btnAllLateral = new Telerik.WinControls.UI.RadButton();
            this.btnAllVibration = new Telerik.WinControls.UI.RadButton();
            this.btnAllAxial = new Telerik.WinControls.UI.RadButton();
            this.btnAllShocks = new Telerik.WinControls.UI.RadButton();
            this.btnAllPeaks = new Telerik.WinControls.UI.RadButton();
            this.tabletab = new Telerik.WinControls.UI.RadPageViewPage();
            this.completetable = new Telerik.WinControls.UI.RadGridView();
            this.powercyclesummarytab = new Telerik.WinControls.UI.RadPageViewPage();
            this.summarygridview = new Telerik.WinControls.UI.RadGridView();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            this.export = new System.Windows.Forms.Label();
            this.cancel = new System.Windows.Forms.Label();
            this.thispccsv = new System.Windows.Forms.Label();
            this.realTimeCompleteListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.powercycledropdownlist = new Telerik.WinControls.UI.RadDropDownList();
            this.pdf = new System.Windows.Forms.Label();
            this.png = new System.Windows.Forms.Label();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.allpccsv = new System.Windows.Forms.Label();
            this.chartviewtab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTempF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTempC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTempF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myChartView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPulseEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPulseWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCloseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTempC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn10GAxialShocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn10GLateralShocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn20GAxialShocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn20GLateralShocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAxialVibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLateralVibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPeakNegativeAxial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPeakNegativeLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPeakPositiveAxial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPeakPositiveLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllVibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllAxial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllShocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllPeaks)).BeginInit();
            this.tabletab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completetable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completetable.MasterTemplate)).BeginInit();
            this.powercyclesummarytab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summarygridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summarygridview.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.realTimeCompleteListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powercycledropdownlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            this.SuspendLayout();
            
            // done
            this.done.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.done.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.done.Font = new System.Drawing.Font("Calibri", 10F);
            this.done.ForeColor = System.Drawing.Color.Silver;
            this.done.Location = new System.Drawing.Point(577, 650);
            this.done.Name = "done";
            this.done.Size = new System.Drawing.Size(250, 25);
            this.done.TabIndex = 51;
            this.done.Tag = "pass";
            this.done.Text = "done";
            this.done.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.done.Click += new System.EventHandler(this.done_Click);
            this.done.MouseEnter += new System.EventHandler(this.myMouseEnter);
            this.done.MouseLeave += new System.EventHandler(this.myMouseLeave);

            // chartviewtab
            this.chartviewtab.Controls.Add(this.radTempF);
            this.chartviewtab.Controls.Add(this.radTempC);
            this.chartviewtab.Controls.Add(this.btnTempF);
            this.chartviewtab.Controls.Add(this.btnAll);
            this.chartviewtab.Controls.Add(this.myChartView);
            this.chartviewtab.Controls.Add(this.btnPulseEnergy);
            this.chartviewtab.Controls.Add(this.btnPulseWidth);
            this.chartviewtab.Controls.Add(this.btnOpenTime);
            this.chartviewtab.Controls.Add(this.btnCloseTime);
            this.chartviewtab.Controls.Add(this.btnTempC);
            this.chartviewtab.Controls.Add(this.btnVoltage);
            this.chartviewtab.Controls.Add(this.btn10GAxialShocks);
            this.chartviewtab.Controls.Add(this.btn10GLateralShocks);
            this.chartviewtab.Controls.Add(this.btn20GAxialShocks);
            this.chartviewtab.Controls.Add(this.btn20GLateralShocks);
            this.chartviewtab.Controls.Add(this.btnAxialVibration);
            this.chartviewtab.Controls.Add(this.btnLateralVibration);
            this.chartviewtab.Controls.Add(this.btnPeakNegativeAxial);
            this.chartviewtab.Controls.Add(this.btnPeakNegativeLateral);
            this.chartviewtab.Controls.Add(this.btnPeakPositiveAxial);
            this.chartviewtab.Controls.Add(this.btnPeakPositiveLateral);
            this.chartviewtab.Controls.Add(this.btnFlow);
            this.chartviewtab.Controls.Add(this.btnGamma);
            this.chartviewtab.Controls.Add(this.RangeSelector);
            this.chartviewtab.ItemSize = new System.Drawing.SizeF(305F, 24F);
            this.chartviewtab.Location = new System.Drawing.Point(10, 37);
            this.chartviewtab.Name = "chartviewtab";
            this.chartviewtab.Size = new System.Drawing.Size(914, 561);
            this.chartviewtab.Text = "chart view";
            
            // radTempF
            this.radTempF.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.radTempF.Location = new System.Drawing.Point(849, 548);
            this.radTempF.Name = "radTempF";
            this.radTempF.Size = new System.Drawing.Size(62, 18);
            this.radTempF.TabIndex = 23;
            this.radTempF.Text = "temp [F]";
            this.radTempF.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radTemp_Click);
            this.radTempF.TabStop = false;
            
            // radTempC
            this.radTempC.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.radTempC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radTempC.Location = new System.Drawing.Point(849, 525);
            this.radTempC.Name = "radTempC";
            this.radTempC.Size = new System.Drawing.Size(63, 18);
            this.radTempC.TabIndex = 22;
            this.radTempC.Text = "temp [C]";
            this.radTempC.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.radTempC.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radTemp_Click);

            // btnTempF
            this.btnTempF.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnTempF.ForeColor = System.Drawing.Color.DimGray;
            this.btnTempF.Location = new System.Drawing.Point(431, 564);
            this.btnTempF.Name = "btnTempF";
            this.btnTempF.Size = new System.Drawing.Size(62, 20);
            this.btnTempF.TabIndex = 7;
            this.btnTempF.Text = "<html><b><u>temp [F]</u></b></html>";
            this.btnTempF.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnTempF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTempF.ThemeName = "VisualStudio2012Dark";
            this.btnTempF.Visible = false;
            this.btnTempF.Click += new System.EventHandler(this.Buttons);

            // btnAll
            this.btnAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAll.ForeColor = System.Drawing.Color.DimGray;
            this.btnAll.Location = new System.Drawing.Point(779, 534);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(53, 20);
            this.btnAll.TabIndex = 3;
            this.btnAll.Text = "all";
            this.btnAll.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAll.ThemeName = "VisualStudio2012Dark";
            this.btnAll.Click += new System.EventHandler(this.Buttons);

            // myChartView
            this.myChartView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right);
            this.myChartView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisX.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.ScrollBar.Enabled = false;
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.InterlacedColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Angle = 90;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.BorderColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 100F;
            chartArea1.Position.Width = 100F;
            this.myChartView.ChartAreas.Add(chartArea1);
            this.myChartView.Location = new System.Drawing.Point(-5, 0);
            this.myChartView.Name = "myChartView";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
            series1.Name = "Series1";
            dataPoint1.BorderColor = System.Drawing.Color.Blue;
            series1.Points.Add(dataPoint1);
            this.myChartView.Series.Add(series1);
            this.myChartView.Size = new System.Drawing.Size(946, 498);
            this.myChartView.TabIndex = 1;
            this.myChartView.Text = "radChartView1";
            this.myChartView.Click += new System.EventHandler(this.myChartView_Click);
            this.myChartView.DragDrop += new System.Windows.Forms.DragEventHandler(this.myChartView_DragDrop);
            this.myChartView.DragLeave += new System.EventHandler(this.myChartView_DragLeave);
            this.myChartView.Paint += new System.Windows.Forms.PaintEventHandler(this.myChartView_Paint);
            this.myChartView.DoubleClick += new System.EventHandler(this.myChartView_DoubleClick);
            this.myChartView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myChartView_MouseUp);

            // btnPulseEnergy
            this.btnPulseEnergy.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPulseEnergy.ForeColor = System.Drawing.Color.Red;
            this.btnPulseEnergy.Location = new System.Drawing.Point(690, 534);
            this.btnPulseEnergy.Name = "btnPulseEnergy";
            this.btnPulseEnergy.Size = new System.Drawing.Size(84, 20);
            this.btnPulseEnergy.TabIndex = 2;
            this.btnPulseEnergy.Text = "<html><b><u>energy [mA*s]</u></b></html>";
            this.btnPulseEnergy.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnPulseEnergy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPulseEnergy.ThemeName = "VisualStudio2012Dark";
            this.btnPulseEnergy.Visible = false;
            this.btnPulseEnergy.Click += new System.EventHandler(this.Buttons);

            // btnPulseWidth
            this.btnPulseWidth.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPulseWidth.ForeColor = System.Drawing.Color.DimGray;
            this.btnPulseWidth.Location = new System.Drawing.Point(614, 511);
            this.btnPulseWidth.Name = "btnPulseWidth";
            this.btnPulseWidth.Size = new System.Drawing.Size(70, 20);
            this.btnPulseWidth.TabIndex = 5;
            this.btnPulseWidth.Text = "<html><b><u>width</u></b></html>";
            this.btnPulseWidth.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnPulseWidth.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPulseWidth.ThemeName = "VisualStudio2012Dark";
            this.btnPulseWidth.Visible = false;
            this.btnPulseWidth.Click += new System.EventHandler(this.Buttons);

            // btnOpenTime
            this.btnOpenTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOpenTime.ForeColor = System.Drawing.Color.DimGray;
            this.btnOpenTime.Location = new System.Drawing.Point(614, 534);
            this.btnOpenTime.Name = "btnOpenTime";
            this.btnOpenTime.Size = new System.Drawing.Size(70, 20);
            this.btnOpenTime.TabIndex = 3;
            this.btnOpenTime.Text = "<html><b><u>open time</u></b></html>";
            this.btnOpenTime.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnOpenTime.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOpenTime.ThemeName = "VisualStudio2012Dark";
            this.btnOpenTime.Visible = false;
            this.btnOpenTime.Click += new System.EventHandler(this.Buttons);

            // btnCloseTime
            this.btnCloseTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCloseTime.ForeColor = System.Drawing.Color.DimGray;
            this.btnCloseTime.Location = new System.Drawing.Point(614, 554);
            this.btnCloseTime.Name = "btnCloseTime";
            this.btnCloseTime.Size = new System.Drawing.Size(70, 20);
            this.btnCloseTime.TabIndex = 4;
            this.btnCloseTime.Text = "<html><b><u>close time</u></b></html>";
            this.btnCloseTime.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnCloseTime.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCloseTime.ThemeName = "VisualStudio2012Dark";
            this.btnCloseTime.Visible = false;
            this.btnCloseTime.Click += new System.EventHandler(this.Buttons);

            // btnTempC
            this.btnTempC.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnTempC.ForeColor = System.Drawing.Color.DimGray;
            this.btnTempC.Location = new System.Drawing.Point(431, 534);
            this.btnTempC.Name = "btnTempC";
            this.btnTempC.Size = new System.Drawing.Size(62, 20);
            this.btnTempC.TabIndex = 6;
            this.btnTempC.Text = "<html><b><u>temp [C]</u></b></html>";
            this.btnTempC.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnTempC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTempC.ThemeName = "VisualStudio2012Dark";
            this.btnTempC.Click += new System.EventHandler(this.Buttons);

            // btnVoltage
            this.btnVoltage.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnVoltage.ForeColor = System.Drawing.Color.DimGray;
            this.btnVoltage.Location = new System.Drawing.Point(367, 534);
            this.btnVoltage.Name = "btnVoltage";
            this.btnVoltage.Size = new System.Drawing.Size(54, 20);
            this.btnVoltage.TabIndex = 7;
            this.btnVoltage.Text = "<html><b><u>voltage</u></b></html>";
            this.btnVoltage.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnVoltage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVoltage.ThemeName = "VisualStudio2012Dark";
            this.btnVoltage.Click += new System.EventHandler(this.Buttons);

            // btn10GAxialShocks
            this.btn10GAxialShocks.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn10GAxialShocks.ForeColor = System.Drawing.Color.DimGray;
            this.btn10GAxialShocks.Location = new System.Drawing.Point(168, 502);
            this.btn10GAxialShocks.Name = "btn10GAxialShocks";
            this.btn10GAxialShocks.Size = new System.Drawing.Size(110, 20);
            this.btn10GAxialShocks.TabIndex = 7;
            this.btn10GAxialShocks.Text = "<html><b><u>&gt;10G axial shocks</u></b></html>";
            this.btn10GAxialShocks.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btn10GAxialShocks.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn10GAxialShocks.ThemeName = "VisualStudio2012Dark";
            this.btn10GAxialShocks.Click += new System.EventHandler(this.Buttons);

            // btn10GLateralShocks
            this.btn10GLateralShocks.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn10GLateralShocks.ForeColor = System.Drawing.Color.DimGray;
            this.btn10GLateralShocks.Location = new System.Drawing.Point(168, 546);
            this.btn10GLateralShocks.Name = "btn10GLateralShocks";
            this.btn10GLateralShocks.Size = new System.Drawing.Size(110, 20);
            this.btn10GLateralShocks.TabIndex = 14;
            this.btn10GLateralShocks.Text = "<html><b><u>&gt;10G lateral shocks</u></b></html>";
            this.btn10GLateralShocks.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btn10GLateralShocks.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn10GLateralShocks.ThemeName = "VisualStudio2012Dark";
            this.btn10GLateralShocks.Click += new System.EventHandler(this.Buttons);

            // btn20GAxialShocks
            this.btn20GAxialShocks.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn20GAxialShocks.ForeColor = System.Drawing.Color.DimGray;
            this.btn20GAxialShocks.Location = new System.Drawing.Point(168, 523);
            this.btn20GAxialShocks.Name = "btn20GAxialShocks";
            this.btn20GAxialShocks.Size = new System.Drawing.Size(110, 20);
            this.btn20GAxialShocks.TabIndex = 15;
            this.btn20GAxialShocks.Text = "<html><b><u>&gt;20G axial shocks</u></b></html>";
            this.btn20GAxialShocks.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btn20GAxialShocks.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn20GAxialShocks.ThemeName = "VisualStudio2012Dark";
            this.btn20GAxialShocks.Click += new System.EventHandler(this.Buttons);

            // btn20GLateralShocks
            this.btn20GLateralShocks.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn20GLateralShocks.ForeColor = System.Drawing.Color.DimGray;
            this.btn20GLateralShocks.Location = new System.Drawing.Point(168, 567);
            this.btn20GLateralShocks.Name = "btn20GLateralShocks";
            this.btn20GLateralShocks.Size = new System.Drawing.Size(110, 20);
            this.btn20GLateralShocks.TabIndex = 13;
            this.btn20GLateralShocks.Text = "<html><b><u>&gt;20G lateral shocks</u></b></html>";
            this.btn20GLateralShocks.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btn20GLateralShocks.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn20GLateralShocks.ThemeName = "VisualStudio2012Dark";
            this.btn20GLateralShocks.Click += new System.EventHandler(this.Buttons);

            // btnAxialVibration
            this.btnAxialVibration.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAxialVibration.ForeColor = System.Drawing.Color.DimGray;
            this.btnAxialVibration.Location = new System.Drawing.Point(284, 523);
            this.btnAxialVibration.Name = "btnAxialVibration";
            this.btnAxialVibration.Size = new System.Drawing.Size(77, 20);
            this.btnAxialVibration.TabIndex = 17;
            this.btnAxialVibration.Text = "<html><b><u>axial vib [G]</u></b></html>";
            this.btnAxialVibration.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnAxialVibration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAxialVibration.ThemeName = "VisualStudio2012Dark";
            this.btnAxialVibration.Click += new System.EventHandler(this.Buttons);

            // btnLateralVibration
            this.btnLateralVibration.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnLateralVibration.ForeColor = System.Drawing.Color.DimGray;
            this.btnLateralVibration.Location = new System.Drawing.Point(284, 544);
            this.btnLateralVibration.Name = "btnLateralVibration";
            this.btnLateralVibration.Size = new System.Drawing.Size(77, 20);
            this.btnLateralVibration.TabIndex = 16;
            this.btnLateralVibration.Text = "<html><b><u>lateral vib [G]</u></b></html>";
            this.btnLateralVibration.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnLateralVibration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLateralVibration.ThemeName = "VisualStudio2012Dark";
            this.btnLateralVibration.Click += new System.EventHandler(this.Buttons);

            // btnPeakNegativeAxial
            this.btnPeakNegativeAxial.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPeakNegativeAxial.ForeColor = System.Drawing.Color.DimGray;
            this.btnPeakNegativeAxial.Location = new System.Drawing.Point(32, 523);
            this.btnPeakNegativeAxial.Name = "btnPeakNegativeAxial";
            this.btnPeakNegativeAxial.Size = new System.Drawing.Size(130, 20);
            this.btnPeakNegativeAxial.TabIndex = 11;
            this.btnPeakNegativeAxial.Text = "<html><b><u>peak -ve axial shock</u></b></html>";
            this.btnPeakNegativeAxial.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnPeakNegativeAxial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPeakNegativeAxial.ThemeName = "VisualStudio2012Dark";
            this.btnPeakNegativeAxial.Click += new System.EventHandler(this.Buttons);

            // btnPeakNegativeLateral
            this.btnPeakNegativeLateral.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPeakNegativeLateral.ForeColor = System.Drawing.Color.DimGray;
            this.btnPeakNegativeLateral.Location = new System.Drawing.Point(32, 567);
            this.btnPeakNegativeLateral.Name = "btnPeakNegativeLateral";
            this.btnPeakNegativeLateral.Size = new System.Drawing.Size(130, 20);
            this.btnPeakNegativeLateral.TabIndex = 9;
            this.btnPeakNegativeLateral.Text = "<html><b><u>peak -ve lateral shock</u></b></html>";
            this.btnPeakNegativeLateral.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnPeakNegativeLateral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPeakNegativeLateral.ThemeName = "VisualStudio2012Dark";
            this.btnPeakNegativeLateral.Click += new System.EventHandler(this.Buttons);

            // btnPeakPositiveAxial
            this.btnPeakPositiveAxial.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPeakPositiveAxial.ForeColor = System.Drawing.Color.DimGray;
            this.btnPeakPositiveAxial.Location = new System.Drawing.Point(32, 502);
            this.btnPeakPositiveAxial.Name = "btnPeakPositiveAxial";
            this.btnPeakPositiveAxial.Size = new System.Drawing.Size(130, 20);
            this.btnPeakPositiveAxial.TabIndex = 12;
            this.btnPeakPositiveAxial.Text = "<html><b><u>peak +ve axial shock</u></b></html>";
            this.btnPeakPositiveAxial.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnPeakPositiveAxial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPeakPositiveAxial.ThemeName = "VisualStudio2012Dark";
            this.btnPeakPositiveAxial.Click += new System.EventHandler(this.Buttons);

            // btnPeakPositiveLateral
            this.btnPeakPositiveLateral.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPeakPositiveLateral.ForeColor = System.Drawing.Color.DimGray;
            this.btnPeakPositiveLateral.Location = new System.Drawing.Point(32, 546);
            this.btnPeakPositiveLateral.Name = "btnPeakPositiveLateral";
            this.btnPeakPositiveLateral.Size = new System.Drawing.Size(130, 20);
            this.btnPeakPositiveLateral.TabIndex = 10;
            this.btnPeakPositiveLateral.Text = "<html><b><u>peak +ve lateral shock</u></b></html>";
            this.btnPeakPositiveLateral.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnPeakPositiveLateral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPeakPositiveLateral.ThemeName = "VisualStudio2012Dark";
            this.btnPeakPositiveLateral.Click += new System.EventHandler(this.Buttons);

            // btnFlow
            this.btnFlow.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFlow.ForeColor = System.Drawing.Color.DimGray;
            this.btnFlow.Location = new System.Drawing.Point(565, 534);
            this.btnFlow.Name = "btnFlow";
            this.btnFlow.Size = new System.Drawing.Size(43, 20);
            this.btnFlow.TabIndex = 18;
            this.btnFlow.Text = "<html><b><u>flow</u></b></html>";
            this.btnFlow.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnFlow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFlow.ThemeName = "VisualStudio2012Dark";
            this.btnFlow.Click += new System.EventHandler(this.Buttons);

            // btnGamma
            this.btnGamma.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnGamma.ForeColor = System.Drawing.Color.DimGray;
            this.btnGamma.Location = new System.Drawing.Point(499, 534);
            this.btnGamma.Name = "btnGamma";
            this.btnGamma.Size = new System.Drawing.Size(60, 20);
            this.btnGamma.TabIndex = 19;
            this.btnGamma.Text = "<html><b><u>gamma</u></b></html>";
            this.btnGamma.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnGamma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGamma.ThemeName = "VisualStudio2012Dark";
            this.btnGamma.Click += new System.EventHandler(this.Buttons);

            // RangeSelector
            this.RangeSelector.Location = new System.Drawing.Point(0, 0);
            this.RangeSelector.Name = "RangeSelector";
            this.RangeSelector.Size = new System.Drawing.Size(400, 150);
            this.RangeSelector.TabIndex = 21;
            this.RangeSelector.Visible = false;
            
            // btnInvert
            this.btnInvert.Location = new System.Drawing.Point(0, 0);
            this.btnInvert.Name = "btnInvert";
            this.btnInvert.Size = new System.Drawing.Size(110, 24);
            this.btnInvert.TabIndex = 0;
            
            // btnAllLateral
            this.btnAllLateral.Location = new System.Drawing.Point(0, 0);
            this.btnAllLateral.Name = "btnAllLateral";
            this.btnAllLateral.Size = new System.Drawing.Size(110, 24);
            this.btnAllLateral.TabIndex = 0;
            
            // btnAllVibration
            this.btnAllVibration.Location = new System.Drawing.Point(0, 0);
            this.btnAllVibration.Name = "btnAllVibration";
            this.btnAllVibration.Size = new System.Drawing.Size(110, 24);
            this.btnAllVibration.TabIndex = 0;
            
            // btnAllAxial
            this.btnAllAxial.Location = new System.Drawing.Point(0, 0);
            this.btnAllAxial.Name = "btnAllAxial";
            this.btnAllAxial.Size = new System.Drawing.Size(110, 24);
            this.btnAllAxial.TabIndex = 0;
            
            // btnAllShocks
            this.btnAllShocks.Location = new System.Drawing.Point(0, 0);
            this.btnAllShocks.Name = "btnAllShocks";
            this.btnAllShocks.Size = new System.Drawing.Size(110, 24);
            this.btnAllShocks.TabIndex = 0;
            
            // btnAllPeaks
            this.btnAllPeaks.Location = new System.Drawing.Point(0, 0);
            this.btnAllPeaks.Name = "btnAllPeaks";
            this.btnAllPeaks.Size = new System.Drawing.Size(110, 24);
            this.btnAllPeaks.TabIndex = 0;
            
            // tabletab
            this.tabletab.Controls.Add(this.completetable);
            this.tabletab.ItemSize = new System.Drawing.SizeF(305F, 24F);
            this.tabletab.Location = new System.Drawing.Point(5, 30);
            this.tabletab.Name = "tabletab";
            this.tabletab.Size = new System.Drawing.Size(925, 574);
            this.tabletab.Text = "table view";
            
            // completetable
            this.completetable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.completetable.Location = new System.Drawing.Point(0, 0);
            this.completetable.MasterTemplate.AllowAddNewRow = false;
            this.completetable.MasterTemplate.AllowDeleteRow = false;
            this.completetable.MasterTemplate.AllowEditRow = false;
            this.completetable.MasterTemplate.AllowRowResize = false;
            this.completetable.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.completetable.MasterTemplate.EnableFiltering = true;
            this.completetable.Name = "completetable";
            this.completetable.Size = new System.Drawing.Size(925, 574);
            this.completetable.TabIndex = 0;
            this.completetable.Text = "radGridView1";
            this.completetable.ThemeName = "VisualStudio2012Dark";
            
            // powercyclesummarytab
            this.powercyclesummarytab.Controls.Add(this.summarygridview);
            this.powercyclesummarytab.ItemSize = new System.Drawing.SizeF(305F, 24F);
            this.powercyclesummarytab.Location = new System.Drawing.Point(5, 30);
            this.powercyclesummarytab.Name = "powercyclesummarytab";
            this.powercyclesummarytab.Size = new System.Drawing.Size(925, 574);
            this.powercyclesummarytab.Text = "powercycle summary";
            
            // summarygridview
            this.summarygridview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summarygridview.Location = new System.Drawing.Point(0, 0);
            this.summarygridview.MasterTemplate.AllowAddNewRow = false;
            this.summarygridview.MasterTemplate.AllowColumnReorder = false;
            this.summarygridview.MasterTemplate.AllowColumnResize = false;
            this.summarygridview.MasterTemplate.AllowDeleteRow = false;
            this.summarygridview.MasterTemplate.AllowEditRow = false;
            this.summarygridview.MasterTemplate.AllowRowResize = false;
            this.summarygridview.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.summarygridview.MasterTemplate.EnableGrouping = false;
            this.summarygridview.MasterTemplate.EnableSorting = false;
            this.summarygridview.MasterTemplate.ShowColumnHeaders = false;
            this.summarygridview.MasterTemplate.ShowFilteringRow = false;
            this.summarygridview.MasterTemplate.ShowRowHeaderColumn = false;
            this.summarygridview.Name = "summarygridview";
            this.summarygridview.ShowGroupPanel = false;
            this.summarygridview.Size = new System.Drawing.Size(925, 574);
            this.summarygridview.TabIndex = 0;
            this.summarygridview.Text = "radGridView1";
            this.summarygridview.ThemeName = "VisualStudio2012Dark";
            
            // radPageView1
            this.radPageView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.radPageView1.Controls.Add(this.powercyclesummarytab);
            this.radPageView1.Controls.Add(this.tabletab);
            this.radPageView1.Controls.Add(this.chartviewtab);
            this.radPageView1.ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualSize;
            this.radPageView1.Location = new System.Drawing.Point(0, 38);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.tabletab;
            this.radPageView1.Size = new System.Drawing.Size(935, 609);
            this.radPageView1.TabIndex = 1;
            this.radPageView1.Text = "radPageView1";
            this.radPageView1.ThemeName = "VisualStudio2012Dark";
            this.radPageView1.SelectedPageChanged += new System.EventHandler(this.radPageView1_SelectedPageChanged);
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Center;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.Fill;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ItemSpacing = 10;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualSize;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ItemContentOrientation = Telerik.WinControls.UI.PageViewContentOrientation.Auto;
            
            // export
            this.export.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.export.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.export.Font = new System.Drawing.Font("Calibri", 10F);
            this.export.ForeColor = System.Drawing.Color.Silver;
            this.export.Location = new System.Drawing.Point(254, 650);
            this.export.Name = "export";
            this.export.Size = new System.Drawing.Size(300, 25);
            this.export.TabIndex = 52;
            this.export.Tag = "pass";
            this.export.Text = "export";
            this.export.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.export.Click += new System.EventHandler(this.export_Click);
            this.export.MouseEnter += new System.EventHandler(this.myMouseEnter);
            this.export.MouseLeave += new System.EventHandler(this.myMouseLeave);
            
            // cancel
            this.cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.cancel.Font = new System.Drawing.Font("Calibri", 10F);
            this.cancel.ForeColor = System.Drawing.Color.Silver;
            this.cancel.Location = new System.Drawing.Point(504, 650);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(50, 25);
            this.cancel.TabIndex = 54;
            this.cancel.Tag = "pass";
            this.cancel.Text = "cancel";
            this.cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            this.cancel.MouseEnter += new System.EventHandler(this.myMouseEnter);
            this.cancel.MouseLeave += new System.EventHandler(this.myMouseLeave);
            
            // thispccsv
            this.thispccsv.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.thispccsv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.thispccsv.Font = new System.Drawing.Font("Calibri", 10F);
            this.thispccsv.ForeColor = System.Drawing.Color.Silver;
            this.thispccsv.Location = new System.Drawing.Point(168, 650);
            this.thispccsv.Name = "thispccsv";
            this.thispccsv.Size = new System.Drawing.Size(162, 25);
            this.thispccsv.TabIndex = 53;
            this.thispccsv.Tag = "pass";
            this.thispccsv.Text = "single pc spreadsheet";
            this.thispccsv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.thispccsv.Visible = false;
            this.thispccsv.Click += new System.EventHandler(this.csv_Click);
            this.thispccsv.MouseEnter += new System.EventHandler(this.myMouseEnter);
            this.thispccsv.MouseLeave += new System.EventHandler(this.myMouseLeave);
            
            // realTimeCompleteListBindingSource
            this.realTimeCompleteListBindingSource.DataSource = typeof(RenreTix.Bus.RealTimeCompleteList);
            
            // powercycledropdownlist
            this.powercycledropdownlist.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.powercycledropdownlist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.powercycledropdownlist.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.powercycledropdownlist.Location = new System.Drawing.Point(6, 4);
            this.powercycledropdownlist.Name = "powercycledropdownlist";
            this.powercycledropdownlist.Size = new System.Drawing.Size(475, 21);
            this.powercycledropdownlist.TabIndex = 55;
            this.powercycledropdownlist.ThemeName = "VisualStudio2012Dark";
            this.powercycledropdownlist.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.powercycledropdownlist_SelectedIndexChanged);
            
            // pdf
            this.pdf.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pdf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.pdf.Font = new System.Drawing.Font("Calibri", 10F);
            this.pdf.ForeColor = System.Drawing.Color.Silver;
            this.pdf.Location = new System.Drawing.Point(244, 650);
            this.pdf.Name = "pdf";
            this.pdf.Size = new System.Drawing.Size(94, 25);
            this.pdf.TabIndex = 56;
            this.pdf.Tag = "pass";
            this.pdf.Text = "pdf";
            this.pdf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pdf.Visible = false;
            this.pdf.Click += new System.EventHandler(this.pdf_Click);
            this.pdf.MouseEnter += new System.EventHandler(this.myMouseEnter);
            this.pdf.MouseLeave += new System.EventHandler(this.myMouseLeave);
            
            // png
            this.png.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.png.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.png.Font = new System.Drawing.Font("Calibri", 10F);
            this.png.ForeColor = System.Drawing.Color.Silver;
            this.png.Location = new System.Drawing.Point(394, 650);
            this.png.Name = "png";
            this.png.Size = new System.Drawing.Size(85, 25);
            this.png.TabIndex = 57;
            this.png.Tag = "pass";
            this.png.Text = "png";
            this.png.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.png.Visible = false;
            this.png.Click += new System.EventHandler(this.png_Click);
            this.png.MouseEnter += new System.EventHandler(this.myMouseEnter);
            this.png.MouseLeave += new System.EventHandler(this.myMouseLeave);
            
            // radGroupBox1
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radGroupBox1.Controls.Add(this.powercycledropdownlist);
            this.radGroupBox1.HeaderText = "";
            this.radGroupBox1.Location = new System.Drawing.Point(241, 2);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(486, 30);
            this.radGroupBox1.TabIndex = 58;
            
            // allpccsv
            this.allpccsv.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.allpccsv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.allpccsv.Font = new System.Drawing.Font("Calibri", 10F);
            this.allpccsv.ForeColor = System.Drawing.Color.Silver;
            this.allpccsv.Location = new System.Drawing.Point(336, 650);
            this.allpccsv.Name = "allpccsv";
            this.allpccsv.Size = new System.Drawing.Size(162, 25);
            this.allpccsv.TabIndex = 59;
            this.allpccsv.Tag = "pass";
            this.allpccsv.Text = "all pc spreadsheet";
            this.allpccsv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.allpccsv.Visible = false;
            this.allpccsv.Click += new System.EventHandler(this.allpccsv_Click);
            this.allpccsv.MouseEnter += new System.EventHandler(this.myMouseEnter);
            this.allpccsv.MouseLeave += new System.EventHandler(this.myMouseLeave);
            
            // ReportsPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(935, 680);
            this.Controls.Add(this.allpccsv);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.png);
            this.Controls.Add(this.pdf);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.thispccsv);
            this.Controls.Add(this.export);
            this.Controls.Add(this.done);
            this.Controls.Add(this.radPageView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReportsPanel";
            this.Load += new System.EventHandler(this.ReportsPanel_Load);
            this.Resize += new System.EventHandler(this.ReportsPanel_Resize);
            this.chartviewtab.ResumeLayout(false);
            this.chartviewtab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTempF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTempC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTempF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myChartView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPulseEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPulseWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCloseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTempC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn10GAxialShocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn10GLateralShocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn20GAxialShocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn20GLateralShocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAxialVibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLateralVibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPeakNegativeAxial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPeakNegativeLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPeakPositiveAxial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPeakPositiveLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllVibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllAxial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllShocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllPeaks)).EndInit();
            this.tabletab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.completetable.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completetable)).EndInit();
            this.powercyclesummarytab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.summarygridview.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summarygridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.realTimeCompleteListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powercycledropdownlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
