namespace RenroVik
{
    public partial class AggregatePowerCycleStatistics : Telerik.WinControls.UI.RadForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AggregatePowerCycleStatistics));
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer2 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel4 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer3 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel8 = new Telerik.WinControls.UI.SplitPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.splitPanel9 = new Telerik.WinControls.UI.SplitPanel();
            this.lblpc = new System.Windows.Forms.Label();
            this.splitPanel5 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer4 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel16 = new Telerik.WinControls.UI.SplitPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.splitPanel17 = new Telerik.WinControls.UI.SplitPanel();
            this.lblst = new System.Windows.Forms.Label();
            this.splitPanel6 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer5 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel11 = new Telerik.WinControls.UI.SplitPanel();
            this.label27 = new System.Windows.Forms.Label();
            this.splitPanel12 = new Telerik.WinControls.UI.SplitPanel();
            this.lblet = new System.Windows.Forms.Label();
            this.splitPanel15 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer7 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel18 = new Telerik.WinControls.UI.SplitPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.splitPanel19 = new Telerik.WinControls.UI.SplitPanel();
            this.lblpot = new System.Windows.Forms.Label();
            this.splitPanel53 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer18 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel57 = new Telerik.WinControls.UI.SplitPanel();
            this.label23 = new System.Windows.Forms.Label();
            this.splitPanel58 = new Telerik.WinControls.UI.SplitPanel();
            this.lblct = new System.Windows.Forms.Label();
            this.splitPanel54 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer15 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel66 = new Telerik.WinControls.UI.SplitPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.splitPanel67 = new Telerik.WinControls.UI.SplitPanel();
            this.lblnumpulses = new System.Windows.Forms.Label();
            this.splitPanel20 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer19 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel59 = new Telerik.WinControls.UI.SplitPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.splitPanel69 = new Telerik.WinControls.UI.SplitPanel();
            this.lblenergyused = new System.Windows.Forms.Label();
            this.splitPanel55 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer16 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel63 = new Telerik.WinControls.UI.SplitPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.splitPanel64 = new Telerik.WinControls.UI.SplitPanel();
            this.lblsa = new System.Windows.Forms.Label();
            this.splitPanel56 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer17 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel65 = new Telerik.WinControls.UI.SplitPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.splitPanel70 = new Telerik.WinControls.UI.SplitPanel();
            this.lblea = new System.Windows.Forms.Label();
            this.splitPanel68 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer20 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel71 = new Telerik.WinControls.UI.SplitPanel();
            this.label26 = new System.Windows.Forms.Label();
            this.splitPanel72 = new Telerik.WinControls.UI.SplitPanel();
            this.lblrl = new System.Windows.Forms.Label();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer6 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel7 = new Telerik.WinControls.UI.SplitPanel();
            this.VibAxialChart = new Telerik.WinControls.UI.RadChartView();
            this.splitPanel10 = new Telerik.WinControls.UI.SplitPanel();
            this.VibLateralChart = new Telerik.WinControls.UI.RadChartView();
            this.splitPanel3 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer8 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel21 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer9 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel24 = new Telerik.WinControls.UI.SplitPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.splitPanel25 = new Telerik.WinControls.UI.SplitPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.splitPanel26 = new Telerik.WinControls.UI.SplitPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.splitPanel27 = new Telerik.WinControls.UI.SplitPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.splitPanel28 = new Telerik.WinControls.UI.SplitPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.splitPanel29 = new Telerik.WinControls.UI.SplitPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.splitPanel22 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer10 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel30 = new Telerik.WinControls.UI.SplitPanel();
            this.tempmin = new System.Windows.Forms.Label();
            this.splitPanel31 = new Telerik.WinControls.UI.SplitPanel();
            this.tempmax = new System.Windows.Forms.Label();
            this.splitPanel32 = new Telerik.WinControls.UI.SplitPanel();
            this.voltmin = new System.Windows.Forms.Label();
            this.splitPanel33 = new Telerik.WinControls.UI.SplitPanel();
            this.voltmax = new System.Windows.Forms.Label();
            this.splitPanel51 = new Telerik.WinControls.UI.SplitPanel();
            this.vibaxialmax = new System.Windows.Forms.Label();
            this.splitPanel52 = new Telerik.WinControls.UI.SplitPanel();
            this.viblateralmax = new System.Windows.Forms.Label();
            this.splitPanel23 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer11 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel34 = new Telerik.WinControls.UI.SplitPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.splitPanel35 = new Telerik.WinControls.UI.SplitPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.splitPanel36 = new Telerik.WinControls.UI.SplitPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.splitPanel37 = new Telerik.WinControls.UI.SplitPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.splitPanel13 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer14 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel43 = new Telerik.WinControls.UI.SplitPanel();
            this.ShockAxial10Gcounts = new System.Windows.Forms.Label();
            this.splitPanel44 = new Telerik.WinControls.UI.SplitPanel();
            this.ShockAxial20Gcounts = new System.Windows.Forms.Label();
            this.splitPanel45 = new Telerik.WinControls.UI.SplitPanel();
            this.ShockLateral10Gcounts = new System.Windows.Forms.Label();
            this.splitPanel46 = new Telerik.WinControls.UI.SplitPanel();
            this.ShockLateral20Gcounts = new System.Windows.Forms.Label();
            this.splitPanel14 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer12 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel39 = new Telerik.WinControls.UI.SplitPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.splitPanel40 = new Telerik.WinControls.UI.SplitPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.splitPanel41 = new Telerik.WinControls.UI.SplitPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.splitPanel42 = new Telerik.WinControls.UI.SplitPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.splitPanel38 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer13 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel47 = new Telerik.WinControls.UI.SplitPanel();
            this.PeakPositiveAxial = new System.Windows.Forms.Label();
            this.splitPanel48 = new Telerik.WinControls.UI.SplitPanel();
            this.PeakNegativeAxial = new System.Windows.Forms.Label();
            this.splitPanel49 = new Telerik.WinControls.UI.SplitPanel();
            this.PeakPositiveLateral = new System.Windows.Forms.Label();
            this.splitPanel50 = new Telerik.WinControls.UI.SplitPanel();
            this.PeakNegativeLateral = new System.Windows.Forms.Label();
            this.splitPanel60 = new Telerik.WinControls.UI.SplitPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.splitPanel61 = new Telerik.WinControls.UI.SplitPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.splitPanel62 = new Telerik.WinControls.UI.SplitPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.savereport = new Telerik.WinControls.UI.RadButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).BeginInit();
            this.radSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel4)).BeginInit();
            this.splitPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer3)).BeginInit();
            this.radSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel8)).BeginInit();
            this.splitPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel9)).BeginInit();
            this.splitPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel5)).BeginInit();
            this.splitPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer4)).BeginInit();
            this.radSplitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel16)).BeginInit();
            this.splitPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel17)).BeginInit();
            this.splitPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel6)).BeginInit();
            this.splitPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer5)).BeginInit();
            this.radSplitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel11)).BeginInit();
            this.splitPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel12)).BeginInit();
            this.splitPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel15)).BeginInit();
            this.splitPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer7)).BeginInit();
            this.radSplitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel18)).BeginInit();
            this.splitPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel19)).BeginInit();
            this.splitPanel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel53)).BeginInit();
            this.splitPanel53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer18)).BeginInit();
            this.radSplitContainer18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel57)).BeginInit();
            this.splitPanel57.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel58)).BeginInit();
            this.splitPanel58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel54)).BeginInit();
            this.splitPanel54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer15)).BeginInit();
            this.radSplitContainer15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel66)).BeginInit();
            this.splitPanel66.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel67)).BeginInit();
            this.splitPanel67.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel20)).BeginInit();
            this.splitPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer19)).BeginInit();
            this.radSplitContainer19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel59)).BeginInit();
            this.splitPanel59.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel69)).BeginInit();
            this.splitPanel69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel55)).BeginInit();
            this.splitPanel55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer16)).BeginInit();
            this.radSplitContainer16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel63)).BeginInit();
            this.splitPanel63.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel64)).BeginInit();
            this.splitPanel64.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel56)).BeginInit();
            this.splitPanel56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer17)).BeginInit();
            this.radSplitContainer17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel65)).BeginInit();
            this.splitPanel65.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel70)).BeginInit();
            this.splitPanel70.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel68)).BeginInit();
            this.splitPanel68.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer20)).BeginInit();
            this.radSplitContainer20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel71)).BeginInit();
            this.splitPanel71.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel72)).BeginInit();
            this.splitPanel72.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer6)).BeginInit();
            this.radSplitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel7)).BeginInit();
            this.splitPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VibAxialChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel10)).BeginInit();
            this.splitPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VibLateralChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel3)).BeginInit();
            this.splitPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer8)).BeginInit();
            this.radSplitContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel21)).BeginInit();
            this.splitPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer9)).BeginInit();
            this.radSplitContainer9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel24)).BeginInit();
            this.splitPanel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel25)).BeginInit();
            this.splitPanel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel26)).BeginInit();
            this.splitPanel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel27)).BeginInit();
            this.splitPanel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel28)).BeginInit();
            this.splitPanel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel29)).BeginInit();
            this.splitPanel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel22)).BeginInit();
            this.splitPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer10)).BeginInit();
            this.radSplitContainer10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel30)).BeginInit();
            this.splitPanel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel31)).BeginInit();
            this.splitPanel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel32)).BeginInit();
            this.splitPanel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel33)).BeginInit();
            this.splitPanel33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel51)).BeginInit();
            this.splitPanel51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel52)).BeginInit();
            this.splitPanel52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel23)).BeginInit();
            this.splitPanel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer11)).BeginInit();
            this.radSplitContainer11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel34)).BeginInit();
            this.splitPanel34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel35)).BeginInit();
            this.splitPanel35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel36)).BeginInit();
            this.splitPanel36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel37)).BeginInit();
            this.splitPanel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel13)).BeginInit();
            this.splitPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer14)).BeginInit();
            this.radSplitContainer14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel43)).BeginInit();
            this.splitPanel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel44)).BeginInit();
            this.splitPanel44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel45)).BeginInit();
            this.splitPanel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel46)).BeginInit();
            this.splitPanel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel14)).BeginInit();
            this.splitPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer12)).BeginInit();
            this.radSplitContainer12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel39)).BeginInit();
            this.splitPanel39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel40)).BeginInit();
            this.splitPanel40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel41)).BeginInit();
            this.splitPanel41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel42)).BeginInit();
            this.splitPanel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel38)).BeginInit();
            this.splitPanel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer13)).BeginInit();
            this.radSplitContainer13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel47)).BeginInit();
            this.splitPanel47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel48)).BeginInit();
            this.splitPanel48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel49)).BeginInit();
            this.splitPanel49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel50)).BeginInit();
            this.splitPanel50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel60)).BeginInit();
            this.splitPanel60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel61)).BeginInit();
            this.splitPanel61.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel62)).BeginInit();
            this.splitPanel62.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.savereport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Controls.Add(this.splitPanel3);
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer1.Size = new System.Drawing.Size(1016, 706);
            this.radSplitContainer1.SplitterWidth = 4;
            this.radSplitContainer1.TabIndex = 0;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.radSplitContainer2);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            // 
            // 
            // 
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel1.Size = new System.Drawing.Size(1016, 75);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.2260431F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -164);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // radSplitContainer2
            // 
            this.radSplitContainer2.Controls.Add(this.splitPanel4);
            this.radSplitContainer2.Controls.Add(this.splitPanel5);
            this.radSplitContainer2.Controls.Add(this.splitPanel6);
            this.radSplitContainer2.Controls.Add(this.splitPanel15);
            this.radSplitContainer2.Controls.Add(this.splitPanel53);
            this.radSplitContainer2.Controls.Add(this.splitPanel54);
            this.radSplitContainer2.Controls.Add(this.splitPanel20);
            this.radSplitContainer2.Controls.Add(this.splitPanel55);
            this.radSplitContainer2.Controls.Add(this.splitPanel56);
            this.radSplitContainer2.Controls.Add(this.splitPanel68);
            this.radSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer2.Name = "radSplitContainer2";
            // 
            // 
            // 
            this.radSplitContainer2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer2.Size = new System.Drawing.Size(1016, 75);
            this.radSplitContainer2.SplitterWidth = 2;
            this.radSplitContainer2.TabIndex = 0;
            this.radSplitContainer2.TabStop = false;
            this.radSplitContainer2.Text = "radSplitContainer2";
            // 
            // splitPanel4
            // 
            this.splitPanel4.Controls.Add(this.radSplitContainer3);
            this.splitPanel4.Location = new System.Drawing.Point(0, 0);
            this.splitPanel4.Name = "splitPanel4";
            // 
            // 
            // 
            this.splitPanel4.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel4.Size = new System.Drawing.Size(70, 75);
            this.splitPanel4.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.02985972F, 0F);
            this.splitPanel4.SizeInfo.SplitterCorrection = new System.Drawing.Size(-30, 0);
            this.splitPanel4.TabIndex = 0;
            this.splitPanel4.TabStop = false;
            this.splitPanel4.Text = "splitPanel4";
            // 
            // radSplitContainer3
            // 
            this.radSplitContainer3.Controls.Add(this.splitPanel8);
            this.radSplitContainer3.Controls.Add(this.splitPanel9);
            this.radSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer3.Name = "radSplitContainer3";
            this.radSplitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer3.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer3.Size = new System.Drawing.Size(70, 75);
            this.radSplitContainer3.SplitterWidth = 2;
            this.radSplitContainer3.TabIndex = 0;
            this.radSplitContainer3.TabStop = false;
            this.radSplitContainer3.Text = "radSplitContainer3";
            // 
            // splitPanel8
            // 
            this.splitPanel8.Controls.Add(this.label20);
            this.splitPanel8.Location = new System.Drawing.Point(0, 0);
            this.splitPanel8.Name = "splitPanel8";
            // 
            // 
            // 
            this.splitPanel8.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel8.Size = new System.Drawing.Size(70, 36);
            this.splitPanel8.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.01315789F);
            this.splitPanel8.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -24);
            this.splitPanel8.TabIndex = 0;
            this.splitPanel8.TabStop = false;
            this.splitPanel8.Text = "splitPanel8";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Calibri", 10F);
            this.label20.ForeColor = System.Drawing.Color.Silver;
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 36);
            this.label20.TabIndex = 5;
            this.label20.Text = "power cycles";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel9
            // 
            this.splitPanel9.Controls.Add(this.lblpc);
            this.splitPanel9.Location = new System.Drawing.Point(0, 38);
            this.splitPanel9.Name = "splitPanel9";
            // 
            // 
            // 
            this.splitPanel9.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel9.Size = new System.Drawing.Size(70, 37);
            this.splitPanel9.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.01315789F);
            this.splitPanel9.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -48);
            this.splitPanel9.TabIndex = 1;
            this.splitPanel9.TabStop = false;
            this.splitPanel9.Text = "splitPanel9";
            // 
            // lblpc
            // 
            this.lblpc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.lblpc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblpc.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblpc.ForeColor = System.Drawing.Color.Silver;
            this.lblpc.Location = new System.Drawing.Point(0, 0);
            this.lblpc.Name = "lblpc";
            this.lblpc.Size = new System.Drawing.Size(70, 37);
            this.lblpc.TabIndex = 5;
            this.lblpc.Text = "power cycle #";
            this.lblpc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel5
            // 
            this.splitPanel5.Controls.Add(this.radSplitContainer4);
            this.splitPanel5.Location = new System.Drawing.Point(72, 0);
            this.splitPanel5.Name = "splitPanel5";
            // 
            // 
            // 
            this.splitPanel5.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel5.Size = new System.Drawing.Size(150, 75);
            this.splitPanel5.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.0503006F, 0F);
            this.splitPanel5.SizeInfo.SplitterCorrection = new System.Drawing.Size(50, 0);
            this.splitPanel5.TabIndex = 1;
            this.splitPanel5.TabStop = false;
            this.splitPanel5.Text = "splitPanel5";
            // 
            // radSplitContainer4
            // 
            this.radSplitContainer4.Controls.Add(this.splitPanel16);
            this.radSplitContainer4.Controls.Add(this.splitPanel17);
            this.radSplitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer4.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer4.Name = "radSplitContainer4";
            this.radSplitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer4.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer4.Size = new System.Drawing.Size(150, 75);
            this.radSplitContainer4.SplitterWidth = 2;
            this.radSplitContainer4.TabIndex = 1;
            this.radSplitContainer4.TabStop = false;
            this.radSplitContainer4.Text = "radSplitContainer4";
            // 
            // splitPanel16
            // 
            this.splitPanel16.Controls.Add(this.label21);
            this.splitPanel16.Location = new System.Drawing.Point(0, 0);
            this.splitPanel16.Name = "splitPanel16";
            // 
            // 
            // 
            this.splitPanel16.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel16.Size = new System.Drawing.Size(150, 36);
            this.splitPanel16.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.008658019F);
            this.splitPanel16.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -1);
            this.splitPanel16.TabIndex = 0;
            this.splitPanel16.TabStop = false;
            this.splitPanel16.Text = "splitPanel16";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("Calibri", 10F);
            this.label21.ForeColor = System.Drawing.Color.Silver;
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 36);
            this.label21.TabIndex = 7;
            this.label21.Text = "start time";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel17
            // 
            this.splitPanel17.Controls.Add(this.lblst);
            this.splitPanel17.Location = new System.Drawing.Point(0, 38);
            this.splitPanel17.Name = "splitPanel17";
            // 
            // 
            // 
            this.splitPanel17.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel17.Size = new System.Drawing.Size(150, 37);
            this.splitPanel17.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.008658019F);
            this.splitPanel17.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -1);
            this.splitPanel17.TabIndex = 1;
            this.splitPanel17.TabStop = false;
            this.splitPanel17.Text = "splitPanel17";
            // 
            // lblst
            // 
            this.lblst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.lblst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblst.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblst.ForeColor = System.Drawing.Color.Silver;
            this.lblst.Location = new System.Drawing.Point(0, 0);
            this.lblst.Name = "lblst";
            this.lblst.Size = new System.Drawing.Size(150, 37);
            this.lblst.TabIndex = 5;
            this.lblst.Text = "st";
            this.lblst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel6
            // 
            this.splitPanel6.Controls.Add(this.radSplitContainer5);
            this.splitPanel6.Location = new System.Drawing.Point(224, 0);
            this.splitPanel6.Name = "splitPanel6";
            // 
            // 
            // 
            this.splitPanel6.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel6.Size = new System.Drawing.Size(150, 75);
            this.splitPanel6.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.0503006F, 0F);
            this.splitPanel6.SizeInfo.SplitterCorrection = new System.Drawing.Size(50, 0);
            this.splitPanel6.TabIndex = 2;
            this.splitPanel6.TabStop = false;
            this.splitPanel6.Text = "splitPanel6";
            // 
            // radSplitContainer5
            // 
            this.radSplitContainer5.Controls.Add(this.splitPanel11);
            this.radSplitContainer5.Controls.Add(this.splitPanel12);
            this.radSplitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer5.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer5.Name = "radSplitContainer5";
            this.radSplitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer5.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer5.Size = new System.Drawing.Size(150, 75);
            this.radSplitContainer5.SplitterWidth = 2;
            this.radSplitContainer5.TabIndex = 1;
            this.radSplitContainer5.TabStop = false;
            this.radSplitContainer5.Text = "radSplitContainer5";
            // 
            // splitPanel11
            // 
            this.splitPanel11.Controls.Add(this.label27);
            this.splitPanel11.Location = new System.Drawing.Point(0, 0);
            this.splitPanel11.Name = "splitPanel11";
            // 
            // 
            // 
            this.splitPanel11.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel11.Size = new System.Drawing.Size(150, 36);
            this.splitPanel11.TabIndex = 0;
            this.splitPanel11.TabStop = false;
            this.splitPanel11.Text = "splitPanel11";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Font = new System.Drawing.Font("Calibri", 10F);
            this.label27.ForeColor = System.Drawing.Color.Silver;
            this.label27.Location = new System.Drawing.Point(0, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(150, 36);
            this.label27.TabIndex = 8;
            this.label27.Text = "end time";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel12
            // 
            this.splitPanel12.Controls.Add(this.lblet);
            this.splitPanel12.Location = new System.Drawing.Point(0, 38);
            this.splitPanel12.Name = "splitPanel12";
            // 
            // 
            // 
            this.splitPanel12.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel12.Size = new System.Drawing.Size(150, 37);
            this.splitPanel12.TabIndex = 1;
            this.splitPanel12.TabStop = false;
            this.splitPanel12.Text = "splitPanel12";
            // 
            // lblet
            // 
            this.lblet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.lblet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblet.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblet.ForeColor = System.Drawing.Color.Silver;
            this.lblet.Location = new System.Drawing.Point(0, 0);
            this.lblet.Name = "lblet";
            this.lblet.Size = new System.Drawing.Size(150, 37);
            this.lblet.TabIndex = 6;
            this.lblet.Text = "et";
            this.lblet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel15
            // 
            this.splitPanel15.Controls.Add(this.radSplitContainer7);
            this.splitPanel15.Location = new System.Drawing.Point(376, 0);
            this.splitPanel15.Name = "splitPanel15";
            // 
            // 
            // 
            this.splitPanel15.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel15.Size = new System.Drawing.Size(90, 75);
            this.splitPanel15.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.009819641F, 0F);
            this.splitPanel15.SizeInfo.SplitterCorrection = new System.Drawing.Size(-10, 0);
            this.splitPanel15.TabIndex = 4;
            this.splitPanel15.TabStop = false;
            this.splitPanel15.Text = "splitPanel15";
            // 
            // radSplitContainer7
            // 
            this.radSplitContainer7.Controls.Add(this.splitPanel18);
            this.radSplitContainer7.Controls.Add(this.splitPanel19);
            this.radSplitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer7.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer7.Name = "radSplitContainer7";
            this.radSplitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer7.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer7.Size = new System.Drawing.Size(90, 75);
            this.radSplitContainer7.SplitterWidth = 2;
            this.radSplitContainer7.TabIndex = 0;
            this.radSplitContainer7.TabStop = false;
            this.radSplitContainer7.Text = "radSplitContainer7";
            // 
            // splitPanel18
            // 
            this.splitPanel18.Controls.Add(this.label22);
            this.splitPanel18.Location = new System.Drawing.Point(0, 0);
            this.splitPanel18.Name = "splitPanel18";
            // 
            // 
            // 
            this.splitPanel18.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel18.Size = new System.Drawing.Size(90, 36);
            this.splitPanel18.TabIndex = 0;
            this.splitPanel18.TabStop = false;
            this.splitPanel18.Text = "splitPanel18";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Font = new System.Drawing.Font("Calibri", 10F);
            this.label22.ForeColor = System.Drawing.Color.Silver;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 36);
            this.label22.TabIndex = 6;
            this.label22.Text = "powered on time";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel19
            // 
            this.splitPanel19.Controls.Add(this.lblpot);
            this.splitPanel19.Location = new System.Drawing.Point(0, 38);
            this.splitPanel19.Name = "splitPanel19";
            // 
            // 
            // 
            this.splitPanel19.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel19.Size = new System.Drawing.Size(90, 37);
            this.splitPanel19.TabIndex = 1;
            this.splitPanel19.TabStop = false;
            this.splitPanel19.Text = "splitPanel19";
            // 
            // lblpot
            // 
            this.lblpot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.lblpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblpot.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblpot.ForeColor = System.Drawing.Color.Silver;
            this.lblpot.Location = new System.Drawing.Point(0, 0);
            this.lblpot.Name = "lblpot";
            this.lblpot.Size = new System.Drawing.Size(90, 37);
            this.lblpot.TabIndex = 10;
            this.lblpot.Text = "pot";
            this.lblpot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel53
            // 
            this.splitPanel53.Controls.Add(this.radSplitContainer18);
            this.splitPanel53.Location = new System.Drawing.Point(468, 0);
            this.splitPanel53.Name = "splitPanel53";
            // 
            // 
            // 
            this.splitPanel53.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel53.Size = new System.Drawing.Size(90, 75);
            this.splitPanel53.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.009819641F, 0F);
            this.splitPanel53.SizeInfo.SplitterCorrection = new System.Drawing.Size(-10, 0);
            this.splitPanel53.TabIndex = 5;
            this.splitPanel53.TabStop = false;
            this.splitPanel53.Text = "splitPanel53";
            // 
            // radSplitContainer18
            // 
            this.radSplitContainer18.Controls.Add(this.splitPanel57);
            this.radSplitContainer18.Controls.Add(this.splitPanel58);
            this.radSplitContainer18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer18.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer18.Name = "radSplitContainer18";
            this.radSplitContainer18.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer18.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer18.Size = new System.Drawing.Size(90, 75);
            this.radSplitContainer18.SplitterWidth = 4;
            this.radSplitContainer18.TabIndex = 2;
            this.radSplitContainer18.TabStop = false;
            this.radSplitContainer18.Text = "radSplitContainer18";
            // 
            // splitPanel57
            // 
            this.splitPanel57.Controls.Add(this.label23);
            this.splitPanel57.Location = new System.Drawing.Point(0, 0);
            this.splitPanel57.Name = "splitPanel57";
            // 
            // 
            // 
            this.splitPanel57.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel57.Size = new System.Drawing.Size(90, 35);
            this.splitPanel57.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.01351351F);
            this.splitPanel57.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -1);
            this.splitPanel57.TabIndex = 0;
            this.splitPanel57.TabStop = false;
            this.splitPanel57.Text = "splitPanel57";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("Calibri", 10F);
            this.label23.ForeColor = System.Drawing.Color.Silver;
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 35);
            this.label23.TabIndex = 7;
            this.label23.Text = "circulating time";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel58
            // 
            this.splitPanel58.Controls.Add(this.lblct);
            this.splitPanel58.Location = new System.Drawing.Point(0, 39);
            this.splitPanel58.Name = "splitPanel58";
            // 
            // 
            // 
            this.splitPanel58.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel58.Size = new System.Drawing.Size(90, 36);
            this.splitPanel58.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.01351351F);
            this.splitPanel58.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 1);
            this.splitPanel58.TabIndex = 1;
            this.splitPanel58.TabStop = false;
            this.splitPanel58.Text = "splitPanel58";
            // 
            // lblct
            // 
            this.lblct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.lblct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblct.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblct.ForeColor = System.Drawing.Color.Silver;
            this.lblct.Location = new System.Drawing.Point(0, 0);
            this.lblct.Name = "lblct";
            this.lblct.Size = new System.Drawing.Size(90, 36);
            this.lblct.TabIndex = 8;
            this.lblct.Text = "ct";
            this.lblct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel54
            // 
            this.splitPanel54.Controls.Add(this.radSplitContainer15);
            this.splitPanel54.Location = new System.Drawing.Point(560, 0);
            this.splitPanel54.Name = "splitPanel54";
            // 
            // 
            // 
            this.splitPanel54.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel54.Size = new System.Drawing.Size(90, 75);
            this.splitPanel54.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.009819641F, 0F);
            this.splitPanel54.SizeInfo.SplitterCorrection = new System.Drawing.Size(-10, 0);
            this.splitPanel54.TabIndex = 6;
            this.splitPanel54.TabStop = false;
            this.splitPanel54.Text = "splitPanel54";
            // 
            // radSplitContainer15
            // 
            this.radSplitContainer15.Controls.Add(this.splitPanel66);
            this.radSplitContainer15.Controls.Add(this.splitPanel67);
            this.radSplitContainer15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer15.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer15.Name = "radSplitContainer15";
            this.radSplitContainer15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer15.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer15.Size = new System.Drawing.Size(90, 75);
            this.radSplitContainer15.SplitterWidth = 4;
            this.radSplitContainer15.TabIndex = 0;
            this.radSplitContainer15.TabStop = false;
            this.radSplitContainer15.Text = "radSplitContainer15";
            // 
            // splitPanel66
            // 
            this.splitPanel66.Controls.Add(this.label18);
            this.splitPanel66.Location = new System.Drawing.Point(0, 0);
            this.splitPanel66.Name = "splitPanel66";
            // 
            // 
            // 
            this.splitPanel66.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel66.Size = new System.Drawing.Size(90, 36);
            this.splitPanel66.TabIndex = 0;
            this.splitPanel66.TabStop = false;
            this.splitPanel66.Text = "splitPanel66";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Font = new System.Drawing.Font("Calibri", 10F);
            this.label18.ForeColor = System.Drawing.Color.Silver;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(2);
            this.label18.Size = new System.Drawing.Size(90, 36);
            this.label18.TabIndex = 10;
            this.label18.Text = "number of pulses";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel67
            // 
            this.splitPanel67.Controls.Add(this.lblnumpulses);
            this.splitPanel67.Location = new System.Drawing.Point(0, 40);
            this.splitPanel67.Name = "splitPanel67";
            // 
            // 
            // 
            this.splitPanel67.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel67.Size = new System.Drawing.Size(90, 35);
            this.splitPanel67.TabIndex = 1;
            this.splitPanel67.TabStop = false;
            this.splitPanel67.Text = "splitPanel67";
            // 
            // lblnumpulses
            // 
            this.lblnumpulses.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.lblnumpulses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblnumpulses.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblnumpulses.ForeColor = System.Drawing.Color.Silver;
            this.lblnumpulses.Location = new System.Drawing.Point(0, 0);
            this.lblnumpulses.Name = "lblnumpulses";
            this.lblnumpulses.Padding = new System.Windows.Forms.Padding(2);
            this.lblnumpulses.Size = new System.Drawing.Size(90, 35);
            this.lblnumpulses.TabIndex = 11;
            this.lblnumpulses.Text = "numpulses";
            this.lblnumpulses.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel20
            // 
            this.splitPanel20.Controls.Add(this.radSplitContainer19);
            this.splitPanel20.Location = new System.Drawing.Point(652, 0);
            this.splitPanel20.Name = "splitPanel20";
            // 
            // 
            // 
            this.splitPanel20.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel20.Size = new System.Drawing.Size(90, 75);
            this.splitPanel20.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.009819641F, 0F);
            this.splitPanel20.SizeInfo.SplitterCorrection = new System.Drawing.Size(45, 0);
            this.splitPanel20.TabIndex = 9;
            this.splitPanel20.TabStop = false;
            this.splitPanel20.Text = "splitPanel20";
            // 
            // radSplitContainer19
            // 
            this.radSplitContainer19.Controls.Add(this.splitPanel59);
            this.radSplitContainer19.Controls.Add(this.splitPanel69);
            this.radSplitContainer19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer19.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer19.Name = "radSplitContainer19";
            this.radSplitContainer19.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer19.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer19.Size = new System.Drawing.Size(90, 75);
            this.radSplitContainer19.SplitterWidth = 4;
            this.radSplitContainer19.TabIndex = 0;
            this.radSplitContainer19.TabStop = false;
            this.radSplitContainer19.Text = "radSplitContainer19";
            // 
            // splitPanel59
            // 
            this.splitPanel59.Controls.Add(this.label19);
            this.splitPanel59.Location = new System.Drawing.Point(0, 0);
            this.splitPanel59.Name = "splitPanel59";
            // 
            // 
            // 
            this.splitPanel59.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel59.Size = new System.Drawing.Size(90, 36);
            this.splitPanel59.TabIndex = 0;
            this.splitPanel59.TabStop = false;
            this.splitPanel59.Text = "splitPanel59";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Font = new System.Drawing.Font("Calibri", 10F);
            this.label19.ForeColor = System.Drawing.Color.Silver;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(2);
            this.label19.Size = new System.Drawing.Size(90, 36);
            this.label19.TabIndex = 12;
            this.label19.Text = "energy used";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel69
            // 
            this.splitPanel69.Controls.Add(this.lblenergyused);
            this.splitPanel69.Location = new System.Drawing.Point(0, 40);
            this.splitPanel69.Name = "splitPanel69";
            // 
            // 
            // 
            this.splitPanel69.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel69.Size = new System.Drawing.Size(90, 35);
            this.splitPanel69.TabIndex = 2;
            this.splitPanel69.TabStop = false;
            this.splitPanel69.Text = "splitPanel69";
            // 
            // lblenergyused
            // 
            this.lblenergyused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.lblenergyused.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblenergyused.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblenergyused.ForeColor = System.Drawing.Color.Silver;
            this.lblenergyused.Location = new System.Drawing.Point(0, 0);
            this.lblenergyused.Name = "lblenergyused";
            this.lblenergyused.Size = new System.Drawing.Size(90, 35);
            this.lblenergyused.TabIndex = 9;
            this.lblenergyused.Text = "energyused";
            this.lblenergyused.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblenergyused.Click += new System.EventHandler(this.lblenergyused_Click);
            this.lblenergyused.MouseEnter += new System.EventHandler(this.lblenergyused_MouseEnter);
            this.lblenergyused.MouseLeave += new System.EventHandler(this.lblenergyused_MouseLeave);
            // 
            // splitPanel55
            // 
            this.splitPanel55.Controls.Add(this.radSplitContainer16);
            this.splitPanel55.Location = new System.Drawing.Point(744, 0);
            this.splitPanel55.Name = "splitPanel55";
            // 
            // 
            // 
            this.splitPanel55.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel55.Size = new System.Drawing.Size(90, 75);
            this.splitPanel55.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.009819641F, 0F);
            this.splitPanel55.SizeInfo.SplitterCorrection = new System.Drawing.Size(-10, 0);
            this.splitPanel55.TabIndex = 10;
            this.splitPanel55.TabStop = false;
            this.splitPanel55.Text = "splitPanel55";
            // 
            // radSplitContainer16
            // 
            this.radSplitContainer16.Controls.Add(this.splitPanel63);
            this.radSplitContainer16.Controls.Add(this.splitPanel64);
            this.radSplitContainer16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer16.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer16.Name = "radSplitContainer16";
            this.radSplitContainer16.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer16.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer16.Size = new System.Drawing.Size(90, 75);
            this.radSplitContainer16.SplitterWidth = 4;
            this.radSplitContainer16.TabIndex = 0;
            this.radSplitContainer16.TabStop = false;
            this.radSplitContainer16.Text = "radSplitContainer16";
            // 
            // splitPanel63
            // 
            this.splitPanel63.Controls.Add(this.label24);
            this.splitPanel63.Location = new System.Drawing.Point(0, 0);
            this.splitPanel63.Name = "splitPanel63";
            // 
            // 
            // 
            this.splitPanel63.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel63.Size = new System.Drawing.Size(90, 36);
            this.splitPanel63.TabIndex = 0;
            this.splitPanel63.TabStop = false;
            this.splitPanel63.Text = "ending address";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Font = new System.Drawing.Font("Calibri", 10F);
            this.label24.ForeColor = System.Drawing.Color.Silver;
            this.label24.Location = new System.Drawing.Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(90, 36);
            this.label24.TabIndex = 13;
            this.label24.Text = "starting address";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel64
            // 
            this.splitPanel64.Controls.Add(this.lblsa);
            this.splitPanel64.Location = new System.Drawing.Point(0, 40);
            this.splitPanel64.Name = "splitPanel64";
            // 
            // 
            // 
            this.splitPanel64.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel64.Size = new System.Drawing.Size(90, 35);
            this.splitPanel64.TabIndex = 1;
            this.splitPanel64.TabStop = false;
            this.splitPanel64.Text = "splitPanel64";
            // 
            // lblsa
            // 
            this.lblsa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.lblsa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblsa.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblsa.ForeColor = System.Drawing.Color.Silver;
            this.lblsa.Location = new System.Drawing.Point(0, 0);
            this.lblsa.Name = "lblsa";
            this.lblsa.Size = new System.Drawing.Size(90, 35);
            this.lblsa.TabIndex = 12;
            this.lblsa.Text = "sa";
            this.lblsa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel56
            // 
            this.splitPanel56.Controls.Add(this.radSplitContainer17);
            this.splitPanel56.Location = new System.Drawing.Point(836, 0);
            this.splitPanel56.Name = "splitPanel56";
            // 
            // 
            // 
            this.splitPanel56.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel56.Size = new System.Drawing.Size(90, 75);
            this.splitPanel56.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.009819642F, 0F);
            this.splitPanel56.SizeInfo.SplitterCorrection = new System.Drawing.Size(-8, 0);
            this.splitPanel56.TabIndex = 11;
            this.splitPanel56.TabStop = false;
            this.splitPanel56.Text = "splitPanel56";
            // 
            // radSplitContainer17
            // 
            this.radSplitContainer17.Controls.Add(this.splitPanel65);
            this.radSplitContainer17.Controls.Add(this.splitPanel70);
            this.radSplitContainer17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer17.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer17.Name = "radSplitContainer17";
            this.radSplitContainer17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer17.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer17.Size = new System.Drawing.Size(90, 75);
            this.radSplitContainer17.SplitterWidth = 4;
            this.radSplitContainer17.TabIndex = 0;
            this.radSplitContainer17.TabStop = false;
            this.radSplitContainer17.Text = "radSplitContainer17";
            // 
            // splitPanel65
            // 
            this.splitPanel65.Controls.Add(this.label25);
            this.splitPanel65.Location = new System.Drawing.Point(0, 0);
            this.splitPanel65.Name = "splitPanel65";
            // 
            // 
            // 
            this.splitPanel65.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel65.Size = new System.Drawing.Size(90, 36);
            this.splitPanel65.TabIndex = 0;
            this.splitPanel65.TabStop = false;
            this.splitPanel65.Text = "number of bytes";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("Calibri", 10F);
            this.label25.ForeColor = System.Drawing.Color.Silver;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(90, 36);
            this.label25.TabIndex = 14;
            this.label25.Text = "ending address";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel70
            // 
            this.splitPanel70.Controls.Add(this.lblea);
            this.splitPanel70.Location = new System.Drawing.Point(0, 40);
            this.splitPanel70.Name = "splitPanel70";
            // 
            // 
            // 
            this.splitPanel70.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel70.Size = new System.Drawing.Size(90, 35);
            this.splitPanel70.TabIndex = 1;
            this.splitPanel70.TabStop = false;
            this.splitPanel70.Text = "splitPanel70";
            // 
            // lblea
            // 
            this.lblea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.lblea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblea.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblea.ForeColor = System.Drawing.Color.Silver;
            this.lblea.Location = new System.Drawing.Point(0, 0);
            this.lblea.Name = "lblea";
            this.lblea.Size = new System.Drawing.Size(90, 35);
            this.lblea.TabIndex = 12;
            this.lblea.Text = "ea";
            this.lblea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel68
            // 
            this.splitPanel68.Controls.Add(this.radSplitContainer20);
            this.splitPanel68.Location = new System.Drawing.Point(928, 0);
            this.splitPanel68.Name = "splitPanel68";
            // 
            // 
            // 
            this.splitPanel68.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel68.Size = new System.Drawing.Size(88, 75);
            this.splitPanel68.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.01182365F, 0F);
            this.splitPanel68.SizeInfo.SplitterCorrection = new System.Drawing.Size(-9, 0);
            this.splitPanel68.TabIndex = 12;
            this.splitPanel68.TabStop = false;
            this.splitPanel68.Text = "splitPanel68";
            // 
            // radSplitContainer20
            // 
            this.radSplitContainer20.Controls.Add(this.splitPanel71);
            this.radSplitContainer20.Controls.Add(this.splitPanel72);
            this.radSplitContainer20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer20.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer20.Name = "radSplitContainer20";
            this.radSplitContainer20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer20.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer20.Size = new System.Drawing.Size(88, 75);
            this.radSplitContainer20.SplitterWidth = 4;
            this.radSplitContainer20.TabIndex = 0;
            this.radSplitContainer20.TabStop = false;
            this.radSplitContainer20.Text = "radSplitContainer20";
            // 
            // splitPanel71
            // 
            this.splitPanel71.Controls.Add(this.label26);
            this.splitPanel71.Location = new System.Drawing.Point(0, 0);
            this.splitPanel71.Name = "splitPanel71";
            // 
            // 
            // 
            this.splitPanel71.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel71.Size = new System.Drawing.Size(88, 36);
            this.splitPanel71.TabIndex = 0;
            this.splitPanel71.TabStop = false;
            this.splitPanel71.Text = "splitPanel71";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Font = new System.Drawing.Font("Calibri", 10F);
            this.label26.ForeColor = System.Drawing.Color.Silver;
            this.label26.Location = new System.Drawing.Point(0, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 36);
            this.label26.TabIndex = 14;
            this.label26.Text = "number of bytes";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel72
            // 
            this.splitPanel72.Controls.Add(this.lblrl);
            this.splitPanel72.Location = new System.Drawing.Point(0, 40);
            this.splitPanel72.Name = "splitPanel72";
            // 
            // 
            // 
            this.splitPanel72.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel72.Size = new System.Drawing.Size(88, 35);
            this.splitPanel72.TabIndex = 1;
            this.splitPanel72.TabStop = false;
            this.splitPanel72.Text = "splitPanel72";
            // 
            // lblrl
            // 
            this.lblrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.lblrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblrl.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblrl.ForeColor = System.Drawing.Color.Silver;
            this.lblrl.Location = new System.Drawing.Point(0, 0);
            this.lblrl.Name = "lblrl";
            this.lblrl.Size = new System.Drawing.Size(88, 35);
            this.lblrl.TabIndex = 13;
            this.lblrl.Text = "rl";
            this.lblrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.radSplitContainer6);
            this.splitPanel2.Location = new System.Drawing.Point(0, 79);
            this.splitPanel2.Name = "splitPanel2";
            // 
            // 
            // 
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel2.Size = new System.Drawing.Size(1016, 460);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.3255387F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 237);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // radSplitContainer6
            // 
            this.radSplitContainer6.Controls.Add(this.splitPanel7);
            this.radSplitContainer6.Controls.Add(this.splitPanel10);
            this.radSplitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer6.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer6.Name = "radSplitContainer6";
            // 
            // 
            // 
            this.radSplitContainer6.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer6.Size = new System.Drawing.Size(1016, 460);
            this.radSplitContainer6.SplitterWidth = 4;
            this.radSplitContainer6.TabIndex = 0;
            this.radSplitContainer6.TabStop = false;
            this.radSplitContainer6.Text = "radSplitContainer6";
            // 
            // splitPanel7
            // 
            this.splitPanel7.Controls.Add(this.VibAxialChart);
            this.splitPanel7.Location = new System.Drawing.Point(0, 0);
            this.splitPanel7.Name = "splitPanel7";
            // 
            // 
            // 
            this.splitPanel7.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel7.Size = new System.Drawing.Size(506, 460);
            this.splitPanel7.TabIndex = 0;
            this.splitPanel7.TabStop = false;
            this.splitPanel7.Text = "splitPanel7";
            // 
            // VibAxialChart
            // 
            this.VibAxialChart.AreaDesign = new Telerik.WinControls.UI.CartesianArea();
            this.VibAxialChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VibAxialChart.Location = new System.Drawing.Point(0, 0);
            this.VibAxialChart.Name = "VibAxialChart";
            this.VibAxialChart.ShowGrid = false;
            this.VibAxialChart.Size = new System.Drawing.Size(506, 460);
            this.VibAxialChart.TabIndex = 0;
            this.VibAxialChart.Text = "radChartView1";
            this.VibAxialChart.ThemeName = "VisualStudio2012Dark";
            // 
            // splitPanel10
            // 
            this.splitPanel10.Controls.Add(this.VibLateralChart);
            this.splitPanel10.Location = new System.Drawing.Point(510, 0);
            this.splitPanel10.Name = "splitPanel10";
            // 
            // 
            // 
            this.splitPanel10.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel10.Size = new System.Drawing.Size(506, 460);
            this.splitPanel10.TabIndex = 1;
            this.splitPanel10.TabStop = false;
            this.splitPanel10.Text = "splitPanel10";
            // 
            // VibLateralChart
            // 
            this.VibLateralChart.AreaDesign = new Telerik.WinControls.UI.CartesianArea();
            this.VibLateralChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VibLateralChart.Location = new System.Drawing.Point(0, 0);
            this.VibLateralChart.Name = "VibLateralChart";
            this.VibLateralChart.ShowGrid = false;
            this.VibLateralChart.Size = new System.Drawing.Size(506, 460);
            this.VibLateralChart.TabIndex = 1;
            this.VibLateralChart.Text = "radChartView2";
            this.VibLateralChart.ThemeName = "VisualStudio2012Dark";
            // 
            // splitPanel3
            // 
            this.splitPanel3.Controls.Add(this.radSplitContainer8);
            this.splitPanel3.Location = new System.Drawing.Point(0, 543);
            this.splitPanel3.Name = "splitPanel3";
            // 
            // 
            // 
            this.splitPanel3.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel3.Size = new System.Drawing.Size(1016, 163);
            this.splitPanel3.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.09949566F);
            this.splitPanel3.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -73);
            this.splitPanel3.TabIndex = 2;
            this.splitPanel3.TabStop = false;
            this.splitPanel3.Text = "splitPanel3";
            // 
            // radSplitContainer8
            // 
            this.radSplitContainer8.Controls.Add(this.splitPanel21);
            this.radSplitContainer8.Controls.Add(this.splitPanel22);
            this.radSplitContainer8.Controls.Add(this.splitPanel23);
            this.radSplitContainer8.Controls.Add(this.splitPanel13);
            this.radSplitContainer8.Controls.Add(this.splitPanel14);
            this.radSplitContainer8.Controls.Add(this.splitPanel38);
            this.radSplitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer8.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer8.Name = "radSplitContainer8";
            // 
            // 
            // 
            this.radSplitContainer8.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer8.Size = new System.Drawing.Size(1016, 163);
            this.radSplitContainer8.SplitterWidth = 4;
            this.radSplitContainer8.TabIndex = 0;
            this.radSplitContainer8.TabStop = false;
            this.radSplitContainer8.Text = "radSplitContainer8";
            // 
            // splitPanel21
            // 
            this.splitPanel21.Controls.Add(this.radSplitContainer9);
            this.splitPanel21.Location = new System.Drawing.Point(0, 0);
            this.splitPanel21.Name = "splitPanel21";
            // 
            // 
            // 
            this.splitPanel21.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel21.Size = new System.Drawing.Size(166, 163);
            this.splitPanel21.TabIndex = 0;
            this.splitPanel21.TabStop = false;
            this.splitPanel21.Text = "splitPanel21";
            // 
            // radSplitContainer9
            // 
            this.radSplitContainer9.Controls.Add(this.splitPanel24);
            this.radSplitContainer9.Controls.Add(this.splitPanel25);
            this.radSplitContainer9.Controls.Add(this.splitPanel26);
            this.radSplitContainer9.Controls.Add(this.splitPanel27);
            this.radSplitContainer9.Controls.Add(this.splitPanel28);
            this.radSplitContainer9.Controls.Add(this.splitPanel29);
            this.radSplitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer9.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer9.Name = "radSplitContainer9";
            this.radSplitContainer9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer9.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer9.Size = new System.Drawing.Size(166, 163);
            this.radSplitContainer9.SplitterWidth = 4;
            this.radSplitContainer9.TabIndex = 0;
            this.radSplitContainer9.TabStop = false;
            this.radSplitContainer9.Text = "radSplitContainer9";
            // 
            // splitPanel24
            // 
            this.splitPanel24.Controls.Add(this.label1);
            this.splitPanel24.Location = new System.Drawing.Point(0, 0);
            this.splitPanel24.Name = "splitPanel24";
            // 
            // 
            // 
            this.splitPanel24.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel24.Size = new System.Drawing.Size(166, 25);
            this.splitPanel24.TabIndex = 0;
            this.splitPanel24.TabStop = false;
            this.splitPanel24.Text = "splitPanel24";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Calibri", 10F);
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(166, 25);
            this.label1.TabIndex = 7;
            this.label1.Text = "minimum temperature";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel25
            // 
            this.splitPanel25.Controls.Add(this.label2);
            this.splitPanel25.Location = new System.Drawing.Point(0, 29);
            this.splitPanel25.Name = "splitPanel25";
            // 
            // 
            // 
            this.splitPanel25.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel25.Size = new System.Drawing.Size(166, 25);
            this.splitPanel25.TabIndex = 1;
            this.splitPanel25.TabStop = false;
            this.splitPanel25.Text = "splitPanel25";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Calibri", 10F);
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(166, 25);
            this.label2.TabIndex = 7;
            this.label2.Text = "maximum temperature";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel26
            // 
            this.splitPanel26.Controls.Add(this.label3);
            this.splitPanel26.Location = new System.Drawing.Point(0, 58);
            this.splitPanel26.Name = "splitPanel26";
            // 
            // 
            // 
            this.splitPanel26.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel26.Size = new System.Drawing.Size(166, 25);
            this.splitPanel26.TabIndex = 2;
            this.splitPanel26.TabStop = false;
            this.splitPanel26.Text = "splitPanel26";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Calibri", 10F);
            this.label3.ForeColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 25);
            this.label3.TabIndex = 8;
            this.label3.Text = "minimum voltage";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel27
            // 
            this.splitPanel27.Controls.Add(this.label4);
            this.splitPanel27.Location = new System.Drawing.Point(0, 87);
            this.splitPanel27.Name = "splitPanel27";
            // 
            // 
            // 
            this.splitPanel27.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel27.Size = new System.Drawing.Size(166, 25);
            this.splitPanel27.TabIndex = 3;
            this.splitPanel27.TabStop = false;
            this.splitPanel27.Text = "splitPanel27";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Calibri", 10F);
            this.label4.ForeColor = System.Drawing.Color.Silver;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(166, 25);
            this.label4.TabIndex = 8;
            this.label4.Text = "maximum voltage";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel28
            // 
            this.splitPanel28.Controls.Add(this.label5);
            this.splitPanel28.Location = new System.Drawing.Point(0, 116);
            this.splitPanel28.Name = "splitPanel28";
            // 
            // 
            // 
            this.splitPanel28.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel28.Size = new System.Drawing.Size(166, 25);
            this.splitPanel28.TabIndex = 4;
            this.splitPanel28.TabStop = false;
            this.splitPanel28.Text = "splitPanel28";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Calibri", 10F);
            this.label5.ForeColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 25);
            this.label5.TabIndex = 8;
            this.label5.Text = "maximum axial vibration";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel29
            // 
            this.splitPanel29.Controls.Add(this.label6);
            this.splitPanel29.Location = new System.Drawing.Point(0, 145);
            this.splitPanel29.Name = "splitPanel29";
            // 
            // 
            // 
            this.splitPanel29.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel29.Size = new System.Drawing.Size(166, 25);
            this.splitPanel29.TabIndex = 5;
            this.splitPanel29.TabStop = false;
            this.splitPanel29.Text = "splitPanel29";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Calibri", 10F);
            this.label6.ForeColor = System.Drawing.Color.Silver;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(166, 25);
            this.label6.TabIndex = 8;
            this.label6.Text = "maximum lateral vibration";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel22
            // 
            this.splitPanel22.Controls.Add(this.radSplitContainer10);
            this.splitPanel22.Location = new System.Drawing.Point(170, 0);
            this.splitPanel22.Name = "splitPanel22";
            // 
            // 
            // 
            this.splitPanel22.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel22.Size = new System.Drawing.Size(166, 163);
            this.splitPanel22.TabIndex = 1;
            this.splitPanel22.TabStop = false;
            this.splitPanel22.Text = "splitPanel22";
            // 
            // radSplitContainer10
            // 
            this.radSplitContainer10.Controls.Add(this.splitPanel30);
            this.radSplitContainer10.Controls.Add(this.splitPanel31);
            this.radSplitContainer10.Controls.Add(this.splitPanel32);
            this.radSplitContainer10.Controls.Add(this.splitPanel33);
            this.radSplitContainer10.Controls.Add(this.splitPanel51);
            this.radSplitContainer10.Controls.Add(this.splitPanel52);
            this.radSplitContainer10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer10.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer10.Name = "radSplitContainer10";
            this.radSplitContainer10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer10.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer10.Size = new System.Drawing.Size(166, 163);
            this.radSplitContainer10.SplitterWidth = 4;
            this.radSplitContainer10.TabIndex = 1;
            this.radSplitContainer10.TabStop = false;
            this.radSplitContainer10.Text = "radSplitContainer10";
            // 
            // splitPanel30
            // 
            this.splitPanel30.Controls.Add(this.tempmin);
            this.splitPanel30.Location = new System.Drawing.Point(0, 0);
            this.splitPanel30.Name = "splitPanel30";
            // 
            // 
            // 
            this.splitPanel30.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel30.Size = new System.Drawing.Size(166, 25);
            this.splitPanel30.TabIndex = 0;
            this.splitPanel30.TabStop = false;
            this.splitPanel30.Text = "splitPanel30";
            // 
            // tempmin
            // 
            this.tempmin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.tempmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tempmin.Font = new System.Drawing.Font("Calibri", 10F);
            this.tempmin.ForeColor = System.Drawing.Color.Silver;
            this.tempmin.Location = new System.Drawing.Point(0, 0);
            this.tempmin.Name = "tempmin";
            this.tempmin.Size = new System.Drawing.Size(166, 25);
            this.tempmin.TabIndex = 6;
            this.tempmin.Text = "tempmin";
            this.tempmin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel31
            // 
            this.splitPanel31.Controls.Add(this.tempmax);
            this.splitPanel31.Location = new System.Drawing.Point(0, 29);
            this.splitPanel31.Name = "splitPanel31";
            // 
            // 
            // 
            this.splitPanel31.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel31.Size = new System.Drawing.Size(166, 25);
            this.splitPanel31.TabIndex = 1;
            this.splitPanel31.TabStop = false;
            this.splitPanel31.Text = "splitPanel31";
            // 
            // tempmax
            // 
            this.tempmax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.tempmax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tempmax.Font = new System.Drawing.Font("Calibri", 10F);
            this.tempmax.ForeColor = System.Drawing.Color.Silver;
            this.tempmax.Location = new System.Drawing.Point(0, 0);
            this.tempmax.Name = "tempmax";
            this.tempmax.Size = new System.Drawing.Size(166, 25);
            this.tempmax.TabIndex = 6;
            this.tempmax.Text = "tempmax";
            this.tempmax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel32
            // 
            this.splitPanel32.Controls.Add(this.voltmin);
            this.splitPanel32.Location = new System.Drawing.Point(0, 58);
            this.splitPanel32.Name = "splitPanel32";
            // 
            // 
            // 
            this.splitPanel32.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel32.Size = new System.Drawing.Size(166, 25);
            this.splitPanel32.TabIndex = 2;
            this.splitPanel32.TabStop = false;
            this.splitPanel32.Text = "splitPanel32";
            // 
            // voltmin
            // 
            this.voltmin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.voltmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.voltmin.Font = new System.Drawing.Font("Calibri", 10F);
            this.voltmin.ForeColor = System.Drawing.Color.Silver;
            this.voltmin.Location = new System.Drawing.Point(0, 0);
            this.voltmin.Name = "voltmin";
            this.voltmin.Size = new System.Drawing.Size(166, 25);
            this.voltmin.TabIndex = 6;
            this.voltmin.Text = "voltmin";
            this.voltmin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel33
            // 
            this.splitPanel33.Controls.Add(this.voltmax);
            this.splitPanel33.Location = new System.Drawing.Point(0, 87);
            this.splitPanel33.Name = "splitPanel33";
            // 
            // 
            // 
            this.splitPanel33.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel33.Size = new System.Drawing.Size(166, 25);
            this.splitPanel33.TabIndex = 3;
            this.splitPanel33.TabStop = false;
            this.splitPanel33.Text = "splitPanel33";
            // 
            // voltmax
            // 
            this.voltmax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.voltmax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.voltmax.Font = new System.Drawing.Font("Calibri", 10F);
            this.voltmax.ForeColor = System.Drawing.Color.Silver;
            this.voltmax.Location = new System.Drawing.Point(0, 0);
            this.voltmax.Name = "voltmax";
            this.voltmax.Size = new System.Drawing.Size(166, 25);
            this.voltmax.TabIndex = 6;
            this.voltmax.Text = "voltmax";
            this.voltmax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel51
            // 
            this.splitPanel51.Controls.Add(this.vibaxialmax);
            this.splitPanel51.Location = new System.Drawing.Point(0, 116);
            this.splitPanel51.Name = "splitPanel51";
            // 
            // 
            // 
            this.splitPanel51.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel51.Size = new System.Drawing.Size(166, 25);
            this.splitPanel51.TabIndex = 4;
            this.splitPanel51.TabStop = false;
            this.splitPanel51.Text = "splitPanel51";
            // 
            // vibaxialmax
            // 
            this.vibaxialmax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.vibaxialmax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vibaxialmax.Font = new System.Drawing.Font("Calibri", 10F);
            this.vibaxialmax.ForeColor = System.Drawing.Color.Silver;
            this.vibaxialmax.Location = new System.Drawing.Point(0, 0);
            this.vibaxialmax.Name = "vibaxialmax";
            this.vibaxialmax.Size = new System.Drawing.Size(166, 25);
            this.vibaxialmax.TabIndex = 6;
            this.vibaxialmax.Text = "vibaxialmax";
            this.vibaxialmax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel52
            // 
            this.splitPanel52.Controls.Add(this.viblateralmax);
            this.splitPanel52.Location = new System.Drawing.Point(0, 145);
            this.splitPanel52.Name = "splitPanel52";
            // 
            // 
            // 
            this.splitPanel52.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel52.Size = new System.Drawing.Size(166, 25);
            this.splitPanel52.TabIndex = 5;
            this.splitPanel52.TabStop = false;
            this.splitPanel52.Text = "splitPanel52";
            // 
            // viblateralmax
            // 
            this.viblateralmax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.viblateralmax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viblateralmax.Font = new System.Drawing.Font("Calibri", 10F);
            this.viblateralmax.ForeColor = System.Drawing.Color.Silver;
            this.viblateralmax.Location = new System.Drawing.Point(0, 0);
            this.viblateralmax.Name = "viblateralmax";
            this.viblateralmax.Size = new System.Drawing.Size(166, 25);
            this.viblateralmax.TabIndex = 6;
            this.viblateralmax.Text = "viblateralmax";
            this.viblateralmax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel23
            // 
            this.splitPanel23.Controls.Add(this.radSplitContainer11);
            this.splitPanel23.Location = new System.Drawing.Point(340, 0);
            this.splitPanel23.Name = "splitPanel23";
            // 
            // 
            // 
            this.splitPanel23.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel23.Size = new System.Drawing.Size(166, 163);
            this.splitPanel23.TabIndex = 2;
            this.splitPanel23.TabStop = false;
            this.splitPanel23.Text = "splitPanel23";
            // 
            // radSplitContainer11
            // 
            this.radSplitContainer11.Controls.Add(this.splitPanel34);
            this.radSplitContainer11.Controls.Add(this.splitPanel35);
            this.radSplitContainer11.Controls.Add(this.splitPanel36);
            this.radSplitContainer11.Controls.Add(this.splitPanel37);
            this.radSplitContainer11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer11.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer11.Name = "radSplitContainer11";
            this.radSplitContainer11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer11.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer11.Size = new System.Drawing.Size(166, 163);
            this.radSplitContainer11.SplitterWidth = 4;
            this.radSplitContainer11.TabIndex = 1;
            this.radSplitContainer11.TabStop = false;
            this.radSplitContainer11.Text = "radSplitContainer11";
            // 
            // splitPanel34
            // 
            this.splitPanel34.Controls.Add(this.label7);
            this.splitPanel34.Location = new System.Drawing.Point(0, 0);
            this.splitPanel34.Name = "splitPanel34";
            // 
            // 
            // 
            this.splitPanel34.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel34.Size = new System.Drawing.Size(166, 38);
            this.splitPanel34.TabIndex = 0;
            this.splitPanel34.TabStop = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Calibri", 10F);
            this.label7.ForeColor = System.Drawing.Color.Silver;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(166, 38);
            this.label7.TabIndex = 9;
            this.label7.Text = "axial shock counts > 10g";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel35
            // 
            this.splitPanel35.Controls.Add(this.label8);
            this.splitPanel35.Location = new System.Drawing.Point(0, 42);
            this.splitPanel35.Name = "splitPanel35";
            // 
            // 
            // 
            this.splitPanel35.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel35.Size = new System.Drawing.Size(166, 38);
            this.splitPanel35.TabIndex = 1;
            this.splitPanel35.TabStop = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Calibri", 10F);
            this.label8.ForeColor = System.Drawing.Color.Silver;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(166, 38);
            this.label8.TabIndex = 9;
            this.label8.Text = "axial shock counts > 20g";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel36
            // 
            this.splitPanel36.Controls.Add(this.label9);
            this.splitPanel36.Location = new System.Drawing.Point(0, 84);
            this.splitPanel36.Name = "splitPanel36";
            // 
            // 
            // 
            this.splitPanel36.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel36.Size = new System.Drawing.Size(166, 38);
            this.splitPanel36.TabIndex = 2;
            this.splitPanel36.TabStop = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Calibri", 10F);
            this.label9.ForeColor = System.Drawing.Color.Silver;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(166, 38);
            this.label9.TabIndex = 9;
            this.label9.Text = "lateral shock counts > 10g";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel37
            // 
            this.splitPanel37.Controls.Add(this.label10);
            this.splitPanel37.Location = new System.Drawing.Point(0, 126);
            this.splitPanel37.Name = "splitPanel37";
            // 
            // 
            // 
            this.splitPanel37.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel37.Size = new System.Drawing.Size(166, 37);
            this.splitPanel37.TabIndex = 3;
            this.splitPanel37.TabStop = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Calibri", 10F);
            this.label10.ForeColor = System.Drawing.Color.Silver;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(166, 37);
            this.label10.TabIndex = 9;
            this.label10.Text = "lateral shock counts > 20g";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel13
            // 
            this.splitPanel13.Controls.Add(this.radSplitContainer14);
            this.splitPanel13.Location = new System.Drawing.Point(510, 0);
            this.splitPanel13.Name = "splitPanel13";
            // 
            // 
            // 
            this.splitPanel13.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel13.Size = new System.Drawing.Size(166, 163);
            this.splitPanel13.TabIndex = 3;
            this.splitPanel13.TabStop = false;
            this.splitPanel13.Text = "splitPanel13";
            // 
            // radSplitContainer14
            // 
            this.radSplitContainer14.Controls.Add(this.splitPanel43);
            this.radSplitContainer14.Controls.Add(this.splitPanel44);
            this.radSplitContainer14.Controls.Add(this.splitPanel45);
            this.radSplitContainer14.Controls.Add(this.splitPanel46);
            this.radSplitContainer14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer14.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer14.Name = "radSplitContainer14";
            this.radSplitContainer14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer14.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer14.Size = new System.Drawing.Size(166, 163);
            this.radSplitContainer14.SplitterWidth = 4;
            this.radSplitContainer14.TabIndex = 0;
            this.radSplitContainer14.TabStop = false;
            this.radSplitContainer14.Text = "radSplitContainer14";
            // 
            // splitPanel43
            // 
            this.splitPanel43.Controls.Add(this.ShockAxial10Gcounts);
            this.splitPanel43.Location = new System.Drawing.Point(0, 0);
            this.splitPanel43.Name = "splitPanel43";
            // 
            // 
            // 
            this.splitPanel43.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel43.Size = new System.Drawing.Size(166, 38);
            this.splitPanel43.TabIndex = 0;
            this.splitPanel43.TabStop = false;
            this.splitPanel43.Text = "splitPanel43";
            // 
            // ShockAxial10Gcounts
            // 
            this.ShockAxial10Gcounts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.ShockAxial10Gcounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShockAxial10Gcounts.Font = new System.Drawing.Font("Calibri", 10F);
            this.ShockAxial10Gcounts.ForeColor = System.Drawing.Color.Silver;
            this.ShockAxial10Gcounts.Location = new System.Drawing.Point(0, 0);
            this.ShockAxial10Gcounts.Name = "ShockAxial10Gcounts";
            this.ShockAxial10Gcounts.Size = new System.Drawing.Size(166, 38);
            this.ShockAxial10Gcounts.TabIndex = 8;
            this.ShockAxial10Gcounts.Text = "shockaxial10gcounts";
            this.ShockAxial10Gcounts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel44
            // 
            this.splitPanel44.Controls.Add(this.ShockAxial20Gcounts);
            this.splitPanel44.Location = new System.Drawing.Point(0, 42);
            this.splitPanel44.Name = "splitPanel44";
            // 
            // 
            // 
            this.splitPanel44.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel44.Size = new System.Drawing.Size(166, 38);
            this.splitPanel44.TabIndex = 1;
            this.splitPanel44.TabStop = false;
            this.splitPanel44.Text = "splitPanel44";
            // 
            // ShockAxial20Gcounts
            // 
            this.ShockAxial20Gcounts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.ShockAxial20Gcounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShockAxial20Gcounts.Font = new System.Drawing.Font("Calibri", 10F);
            this.ShockAxial20Gcounts.ForeColor = System.Drawing.Color.Silver;
            this.ShockAxial20Gcounts.Location = new System.Drawing.Point(0, 0);
            this.ShockAxial20Gcounts.Name = "ShockAxial20Gcounts";
            this.ShockAxial20Gcounts.Size = new System.Drawing.Size(166, 38);
            this.ShockAxial20Gcounts.TabIndex = 8;
            this.ShockAxial20Gcounts.Text = "shockaxial20gcounts";
            this.ShockAxial20Gcounts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel45
            // 
            this.splitPanel45.Controls.Add(this.ShockLateral10Gcounts);
            this.splitPanel45.Location = new System.Drawing.Point(0, 84);
            this.splitPanel45.Name = "splitPanel45";
            // 
            // 
            // 
            this.splitPanel45.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel45.Size = new System.Drawing.Size(166, 38);
            this.splitPanel45.TabIndex = 2;
            this.splitPanel45.TabStop = false;
            this.splitPanel45.Text = "splitPanel45";
            // 
            // ShockLateral10Gcounts
            // 
            this.ShockLateral10Gcounts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.ShockLateral10Gcounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShockLateral10Gcounts.Font = new System.Drawing.Font("Calibri", 10F);
            this.ShockLateral10Gcounts.ForeColor = System.Drawing.Color.Silver;
            this.ShockLateral10Gcounts.Location = new System.Drawing.Point(0, 0);
            this.ShockLateral10Gcounts.Name = "ShockLateral10Gcounts";
            this.ShockLateral10Gcounts.Size = new System.Drawing.Size(166, 38);
            this.ShockLateral10Gcounts.TabIndex = 8;
            this.ShockLateral10Gcounts.Text = "shocklaterlal10gcounts";
            this.ShockLateral10Gcounts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel46
            // 
            this.splitPanel46.Controls.Add(this.ShockLateral20Gcounts);
            this.splitPanel46.Location = new System.Drawing.Point(0, 126);
            this.splitPanel46.Name = "splitPanel46";
            // 
            // 
            // 
            this.splitPanel46.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel46.Size = new System.Drawing.Size(166, 37);
            this.splitPanel46.TabIndex = 3;
            this.splitPanel46.TabStop = false;
            this.splitPanel46.Text = "splitPanel46";
            // 
            // ShockLateral20Gcounts
            // 
            this.ShockLateral20Gcounts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.ShockLateral20Gcounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShockLateral20Gcounts.Font = new System.Drawing.Font("Calibri", 10F);
            this.ShockLateral20Gcounts.ForeColor = System.Drawing.Color.Silver;
            this.ShockLateral20Gcounts.Location = new System.Drawing.Point(0, 0);
            this.ShockLateral20Gcounts.Name = "ShockLateral20Gcounts";
            this.ShockLateral20Gcounts.Size = new System.Drawing.Size(166, 37);
            this.ShockLateral20Gcounts.TabIndex = 8;
            this.ShockLateral20Gcounts.Text = "shocklateral20Gcounts";
            this.ShockLateral20Gcounts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel14
            // 
            this.splitPanel14.Controls.Add(this.radSplitContainer12);
            this.splitPanel14.Location = new System.Drawing.Point(680, 0);
            this.splitPanel14.Name = "splitPanel14";
            // 
            // 
            // 
            this.splitPanel14.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel14.Size = new System.Drawing.Size(166, 163);
            this.splitPanel14.TabIndex = 4;
            this.splitPanel14.TabStop = false;
            this.splitPanel14.Text = "splitPanel14";
            // 
            // radSplitContainer12
            // 
            this.radSplitContainer12.Controls.Add(this.splitPanel39);
            this.radSplitContainer12.Controls.Add(this.splitPanel40);
            this.radSplitContainer12.Controls.Add(this.splitPanel41);
            this.radSplitContainer12.Controls.Add(this.splitPanel42);
            this.radSplitContainer12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer12.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer12.Name = "radSplitContainer12";
            this.radSplitContainer12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer12.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer12.Size = new System.Drawing.Size(166, 163);
            this.radSplitContainer12.SplitterWidth = 4;
            this.radSplitContainer12.TabIndex = 0;
            this.radSplitContainer12.TabStop = false;
            this.radSplitContainer12.Text = "radSplitContainer12";
            // 
            // splitPanel39
            // 
            this.splitPanel39.Controls.Add(this.label11);
            this.splitPanel39.Location = new System.Drawing.Point(0, 0);
            this.splitPanel39.Name = "splitPanel39";
            // 
            // 
            // 
            this.splitPanel39.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel39.Size = new System.Drawing.Size(166, 38);
            this.splitPanel39.TabIndex = 0;
            this.splitPanel39.TabStop = false;
            this.splitPanel39.Text = "splitPanel39";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Calibri", 10F);
            this.label11.ForeColor = System.Drawing.Color.Silver;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(166, 38);
            this.label11.TabIndex = 9;
            this.label11.Text = "biggest +ve axial shock";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel40
            // 
            this.splitPanel40.Controls.Add(this.label12);
            this.splitPanel40.Location = new System.Drawing.Point(0, 42);
            this.splitPanel40.Name = "splitPanel40";
            // 
            // 
            // 
            this.splitPanel40.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel40.Size = new System.Drawing.Size(166, 38);
            this.splitPanel40.TabIndex = 1;
            this.splitPanel40.TabStop = false;
            this.splitPanel40.Text = "splitPanel40";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Calibri", 10F);
            this.label12.ForeColor = System.Drawing.Color.Silver;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(166, 38);
            this.label12.TabIndex = 9;
            this.label12.Text = "biggest -ve axial shock";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel41
            // 
            this.splitPanel41.Controls.Add(this.label13);
            this.splitPanel41.Location = new System.Drawing.Point(0, 84);
            this.splitPanel41.Name = "splitPanel41";
            // 
            // 
            // 
            this.splitPanel41.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel41.Size = new System.Drawing.Size(166, 38);
            this.splitPanel41.TabIndex = 2;
            this.splitPanel41.TabStop = false;
            this.splitPanel41.Text = "splitPanel41";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Calibri", 10F);
            this.label13.ForeColor = System.Drawing.Color.Silver;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(166, 38);
            this.label13.TabIndex = 9;
            this.label13.Text = "biggest +ve lateral shock";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel42
            // 
            this.splitPanel42.Controls.Add(this.label14);
            this.splitPanel42.Location = new System.Drawing.Point(0, 126);
            this.splitPanel42.Name = "splitPanel42";
            // 
            // 
            // 
            this.splitPanel42.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel42.Size = new System.Drawing.Size(166, 37);
            this.splitPanel42.TabIndex = 3;
            this.splitPanel42.TabStop = false;
            this.splitPanel42.Text = "splitPanel42";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("Calibri", 10F);
            this.label14.ForeColor = System.Drawing.Color.Silver;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(166, 37);
            this.label14.TabIndex = 9;
            this.label14.Text = "biggest -ve lateral shock";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel38
            // 
            this.splitPanel38.Controls.Add(this.radSplitContainer13);
            this.splitPanel38.Location = new System.Drawing.Point(850, 0);
            this.splitPanel38.Name = "splitPanel38";
            // 
            // 
            // 
            this.splitPanel38.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel38.Size = new System.Drawing.Size(166, 163);
            this.splitPanel38.TabIndex = 5;
            this.splitPanel38.TabStop = false;
            this.splitPanel38.Text = "splitPanel38";
            // 
            // radSplitContainer13
            // 
            this.radSplitContainer13.Controls.Add(this.splitPanel47);
            this.radSplitContainer13.Controls.Add(this.splitPanel48);
            this.radSplitContainer13.Controls.Add(this.splitPanel49);
            this.radSplitContainer13.Controls.Add(this.splitPanel50);
            this.radSplitContainer13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer13.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer13.Name = "radSplitContainer13";
            this.radSplitContainer13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer13.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer13.Size = new System.Drawing.Size(166, 163);
            this.radSplitContainer13.SplitterWidth = 4;
            this.radSplitContainer13.TabIndex = 0;
            this.radSplitContainer13.TabStop = false;
            this.radSplitContainer13.Text = "radSplitContainer13";
            // 
            // splitPanel47
            // 
            this.splitPanel47.Controls.Add(this.PeakPositiveAxial);
            this.splitPanel47.Location = new System.Drawing.Point(0, 0);
            this.splitPanel47.Name = "splitPanel47";
            // 
            // 
            // 
            this.splitPanel47.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel47.Size = new System.Drawing.Size(166, 38);
            this.splitPanel47.TabIndex = 0;
            this.splitPanel47.TabStop = false;
            this.splitPanel47.Text = "splitPanel47";
            // 
            // PeakPositiveAxial
            // 
            this.PeakPositiveAxial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.PeakPositiveAxial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeakPositiveAxial.Font = new System.Drawing.Font("Calibri", 10F);
            this.PeakPositiveAxial.ForeColor = System.Drawing.Color.Silver;
            this.PeakPositiveAxial.Location = new System.Drawing.Point(0, 0);
            this.PeakPositiveAxial.Name = "PeakPositiveAxial";
            this.PeakPositiveAxial.Size = new System.Drawing.Size(166, 38);
            this.PeakPositiveAxial.TabIndex = 9;
            this.PeakPositiveAxial.Text = "peakpositiveaxial";
            this.PeakPositiveAxial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel48
            // 
            this.splitPanel48.Controls.Add(this.PeakNegativeAxial);
            this.splitPanel48.Location = new System.Drawing.Point(0, 42);
            this.splitPanel48.Name = "splitPanel48";
            // 
            // 
            // 
            this.splitPanel48.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel48.Size = new System.Drawing.Size(166, 38);
            this.splitPanel48.TabIndex = 1;
            this.splitPanel48.TabStop = false;
            this.splitPanel48.Text = "splitPanel48";
            // 
            // PeakNegativeAxial
            // 
            this.PeakNegativeAxial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.PeakNegativeAxial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeakNegativeAxial.Font = new System.Drawing.Font("Calibri", 10F);
            this.PeakNegativeAxial.ForeColor = System.Drawing.Color.Silver;
            this.PeakNegativeAxial.Location = new System.Drawing.Point(0, 0);
            this.PeakNegativeAxial.Name = "PeakNegativeAxial";
            this.PeakNegativeAxial.Size = new System.Drawing.Size(166, 38);
            this.PeakNegativeAxial.TabIndex = 9;
            this.PeakNegativeAxial.Text = "peaknegativeaxial";
            this.PeakNegativeAxial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel49
            // 
            this.splitPanel49.Controls.Add(this.PeakPositiveLateral);
            this.splitPanel49.Location = new System.Drawing.Point(0, 84);
            this.splitPanel49.Name = "splitPanel49";
            // 
            // 
            // 
            this.splitPanel49.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel49.Size = new System.Drawing.Size(166, 38);
            this.splitPanel49.TabIndex = 2;
            this.splitPanel49.TabStop = false;
            this.splitPanel49.Text = "splitPanel49";
            // 
            // PeakPositiveLateral
            // 
            this.PeakPositiveLateral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.PeakPositiveLateral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeakPositiveLateral.Font = new System.Drawing.Font("Calibri", 10F);
            this.PeakPositiveLateral.ForeColor = System.Drawing.Color.Silver;
            this.PeakPositiveLateral.Location = new System.Drawing.Point(0, 0);
            this.PeakPositiveLateral.Name = "PeakPositiveLateral";
            this.PeakPositiveLateral.Size = new System.Drawing.Size(166, 38);
            this.PeakPositiveLateral.TabIndex = 9;
            this.PeakPositiveLateral.Text = "peakpositivelateral";
            this.PeakPositiveLateral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel50
            // 
            this.splitPanel50.Controls.Add(this.PeakNegativeLateral);
            this.splitPanel50.Location = new System.Drawing.Point(0, 126);
            this.splitPanel50.Name = "splitPanel50";
            // 
            // 
            // 
            this.splitPanel50.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel50.Size = new System.Drawing.Size(166, 37);
            this.splitPanel50.TabIndex = 3;
            this.splitPanel50.TabStop = false;
            this.splitPanel50.Text = "splitPanel50";
            // 
            // PeakNegativeLateral
            // 
            this.PeakNegativeLateral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.PeakNegativeLateral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeakNegativeLateral.Font = new System.Drawing.Font("Calibri", 10F);
            this.PeakNegativeLateral.ForeColor = System.Drawing.Color.Silver;
            this.PeakNegativeLateral.Location = new System.Drawing.Point(0, 0);
            this.PeakNegativeLateral.Name = "PeakNegativeLateral";
            this.PeakNegativeLateral.Size = new System.Drawing.Size(166, 37);
            this.PeakNegativeLateral.TabIndex = 9;
            this.PeakNegativeLateral.Text = "peaknegativelateral";
            this.PeakNegativeLateral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel60
            // 
            this.splitPanel60.Controls.Add(this.label15);
            this.splitPanel60.Location = new System.Drawing.Point(0, 0);
            this.splitPanel60.Name = "splitPanel60";
            // 
            // 
            // 
            this.splitPanel60.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel60.Size = new System.Drawing.Size(200, 200);
            this.splitPanel60.TabIndex = 0;
            this.splitPanel60.TabStop = false;
            this.splitPanel60.Text = "splitPanel60";
            this.splitPanel60.ThemeName = "VisualStudio2012Dark";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Calibri", 10F);
            this.label15.ForeColor = System.Drawing.Color.Silver;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(200, 200);
            this.label15.TabIndex = 11;
            this.label15.Text = "starting address";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel61
            // 
            this.splitPanel61.Controls.Add(this.label16);
            this.splitPanel61.Location = new System.Drawing.Point(0, 0);
            this.splitPanel61.Name = "splitPanel61";
            // 
            // 
            // 
            this.splitPanel61.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel61.Size = new System.Drawing.Size(200, 200);
            this.splitPanel61.TabIndex = 0;
            this.splitPanel61.TabStop = false;
            this.splitPanel61.Text = "splitPanel61";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("Calibri", 10F);
            this.label16.ForeColor = System.Drawing.Color.Silver;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(200, 200);
            this.label16.TabIndex = 11;
            this.label16.Text = "ending address";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel62
            // 
            this.splitPanel62.Controls.Add(this.label17);
            this.splitPanel62.Location = new System.Drawing.Point(0, 0);
            this.splitPanel62.Name = "splitPanel62";
            // 
            // 
            // 
            this.splitPanel62.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel62.Size = new System.Drawing.Size(200, 200);
            this.splitPanel62.TabIndex = 0;
            this.splitPanel62.TabStop = false;
            this.splitPanel62.Text = "splitPanel62";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(68)))));
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Font = new System.Drawing.Font("Calibri", 10F);
            this.label17.ForeColor = System.Drawing.Color.Silver;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(200, 200);
            this.label17.TabIndex = 12;
            this.label17.Text = "byte length";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // savereport
            // 
            this.savereport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.savereport.Location = new System.Drawing.Point(0, 710);
            this.savereport.Name = "savereport";
            this.savereport.Size = new System.Drawing.Size(1016, 25);
            this.savereport.TabIndex = 1;
            this.savereport.Text = "save aggregate report";
            this.savereport.ThemeName = "VisualStudio2012Dark";
            this.savereport.Click += new System.EventHandler(this.savereport_Click);
            // 
            // AggregatePowerCycleStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 735);
            this.Controls.Add(this.savereport);
            this.Controls.Add(this.radSplitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AggregatePowerCycleStatistics";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "PowerCycleStatistics";
            this.ThemeName = "VisualStudio2012Dark";
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).EndInit();
            this.radSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel4)).EndInit();
            this.splitPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer3)).EndInit();
            this.radSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel8)).EndInit();
            this.splitPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel9)).EndInit();
            this.splitPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel5)).EndInit();
            this.splitPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer4)).EndInit();
            this.radSplitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel16)).EndInit();
            this.splitPanel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel17)).EndInit();
            this.splitPanel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel6)).EndInit();
            this.splitPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer5)).EndInit();
            this.radSplitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel11)).EndInit();
            this.splitPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel12)).EndInit();
            this.splitPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel15)).EndInit();
            this.splitPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer7)).EndInit();
            this.radSplitContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel18)).EndInit();
            this.splitPanel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel19)).EndInit();
            this.splitPanel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel53)).EndInit();
            this.splitPanel53.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer18)).EndInit();
            this.radSplitContainer18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel57)).EndInit();
            this.splitPanel57.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel58)).EndInit();
            this.splitPanel58.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel54)).EndInit();
            this.splitPanel54.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer15)).EndInit();
            this.radSplitContainer15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel66)).EndInit();
            this.splitPanel66.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel67)).EndInit();
            this.splitPanel67.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel20)).EndInit();
            this.splitPanel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer19)).EndInit();
            this.radSplitContainer19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel59)).EndInit();
            this.splitPanel59.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel69)).EndInit();
            this.splitPanel69.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel55)).EndInit();
            this.splitPanel55.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer16)).EndInit();
            this.radSplitContainer16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel63)).EndInit();
            this.splitPanel63.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel64)).EndInit();
            this.splitPanel64.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel56)).EndInit();
            this.splitPanel56.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer17)).EndInit();
            this.radSplitContainer17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel65)).EndInit();
            this.splitPanel65.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel70)).EndInit();
            this.splitPanel70.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel68)).EndInit();
            this.splitPanel68.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer20)).EndInit();
            this.radSplitContainer20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel71)).EndInit();
            this.splitPanel71.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel72)).EndInit();
            this.splitPanel72.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer6)).EndInit();
            this.radSplitContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel7)).EndInit();
            this.splitPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VibAxialChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel10)).EndInit();
            this.splitPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VibLateralChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel3)).EndInit();
            this.splitPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer8)).EndInit();
            this.radSplitContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel21)).EndInit();
            this.splitPanel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer9)).EndInit();
            this.radSplitContainer9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel24)).EndInit();
            this.splitPanel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel25)).EndInit();
            this.splitPanel25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel26)).EndInit();
            this.splitPanel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel27)).EndInit();
            this.splitPanel27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel28)).EndInit();
            this.splitPanel28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel29)).EndInit();
            this.splitPanel29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel22)).EndInit();
            this.splitPanel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer10)).EndInit();
            this.radSplitContainer10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel30)).EndInit();
            this.splitPanel30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel31)).EndInit();
            this.splitPanel31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel32)).EndInit();
            this.splitPanel32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel33)).EndInit();
            this.splitPanel33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel51)).EndInit();
            this.splitPanel51.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel52)).EndInit();
            this.splitPanel52.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel23)).EndInit();
            this.splitPanel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer11)).EndInit();
            this.radSplitContainer11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel34)).EndInit();
            this.splitPanel34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel35)).EndInit();
            this.splitPanel35.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel36)).EndInit();
            this.splitPanel36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel37)).EndInit();
            this.splitPanel37.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel13)).EndInit();
            this.splitPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer14)).EndInit();
            this.radSplitContainer14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel43)).EndInit();
            this.splitPanel43.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel44)).EndInit();
            this.splitPanel44.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel45)).EndInit();
            this.splitPanel45.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel46)).EndInit();
            this.splitPanel46.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel14)).EndInit();
            this.splitPanel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer12)).EndInit();
            this.radSplitContainer12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel39)).EndInit();
            this.splitPanel39.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel40)).EndInit();
            this.splitPanel40.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel41)).EndInit();
            this.splitPanel41.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel42)).EndInit();
            this.splitPanel42.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel38)).EndInit();
            this.splitPanel38.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer13)).EndInit();
            this.radSplitContainer13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel47)).EndInit();
            this.splitPanel47.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel48)).EndInit();
            this.splitPanel48.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel49)).EndInit();
            this.splitPanel49.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel50)).EndInit();
            this.splitPanel50.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel60)).EndInit();
            this.splitPanel60.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel61)).EndInit();
            this.splitPanel61.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel62)).EndInit();
            this.splitPanel62.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.savereport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
