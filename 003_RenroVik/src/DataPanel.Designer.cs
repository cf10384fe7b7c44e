using System;
using System.Linq;
using System.Windows.Forms;

namespace RenroVik
{
   public partial class DataPanel : Form
   {
      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
         System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
         this.snlabel = new System.Windows.Forms.Label();
         this.lbldatasn = new System.Windows.Forms.Label();
         this.groupBox_toolinfo = new System.Windows.Forms.GroupBox();
         this.Button_Maintenance = new Telerik.WinControls.UI.RadButton();
         this.lbldatacustomer = new System.Windows.Forms.Label();
         this.lblcustomer = new System.Windows.Forms.Label();
         this.vendoridlabel = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.groupBox_job = new System.Windows.Forms.GroupBox();
         this.lbldatajobpoweredontime = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.buttondatajobhighesttemp = new Telerik.WinControls.UI.RadButton();
         this.jobpoweredontimelabel = new System.Windows.Forms.Label();
         this.jobdateresetlabel = new System.Windows.Forms.Label();
         this.jobcirculatingtimelabel = new System.Windows.Forms.Label();
         this.lbldatadatereset = new System.Windows.Forms.Label();
         this.lbldatajobcirculatingtime = new System.Windows.Forms.Label();
         this.buttondatadatereset = new Telerik.WinControls.UI.RadButton();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.label3 = new System.Windows.Forms.Label();
         this.poweredontimelabel = new System.Windows.Forms.Label();
         this.datebuiltlabel = new System.Windows.Forms.Label();
         this.circulatingtimelabel = new System.Windows.Forms.Label();
         this.lbldatacirculatingtime = new System.Windows.Forms.Label();
         this.lbldatadatebuilt = new System.Windows.Forms.Label();
         this.buttondatadatebuilt = new Telerik.WinControls.UI.RadButton();
         this.buttondatacirculatingtime = new Telerik.WinControls.UI.RadButton();
         this.buttondatalifetimehighesttemp = new Telerik.WinControls.UI.RadButton();
         this.buttondatapoweredontime = new Telerik.WinControls.UI.RadButton();
         this.lbldatapoweredontime = new System.Windows.Forms.Label();
         this.typelabel = new System.Windows.Forms.Label();
         this.lbldatadatecommunicated = new System.Windows.Forms.Label();
         this.lastcommunicatedlabel = new System.Windows.Forms.Label();
         this.hardwarelabel = new System.Windows.Forms.Label();
         this.lbldatafirmware = new System.Windows.Forms.Label();
         this.firmwarelabel = new System.Windows.Forms.Label();
         this.buttondatatype = new Telerik.WinControls.UI.RadButton();
         this.buttondatavendorid = new Telerik.WinControls.UI.RadButton();
         this.buttondatafirmware = new Telerik.WinControls.UI.RadButton();
         this.buttondatahardware = new Telerik.WinControls.UI.RadButton();
         this.buttondatasn = new Telerik.WinControls.UI.RadButton();
         this.lbldatacustsn = new System.Windows.Forms.Label();
         this.buttondatacustsn = new Telerik.WinControls.UI.RadButton();
         this.lbldatatype = new System.Windows.Forms.Label();
         this.lbldatahardware = new System.Windows.Forms.Label();
         this.lbldatavendorid = new System.Windows.Forms.Label();
         this.groupBox7 = new System.Windows.Forms.GroupBox();
         this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
         this.chart = new Telerik.WinControls.UI.RadPageViewPage();
         this.temperaturechart = new System.Windows.Forms.DataVisualization.Charting.Chart();
         this.table = new Telerik.WinControls.UI.RadPageViewPage();
         this.temperaturegridview = new Telerik.WinControls.UI.RadGridView();
         this.label7 = new System.Windows.Forms.Label();
         this.highesttemp = new System.Windows.Forms.Label();
         this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
         this.groupBox6 = new System.Windows.Forms.GroupBox();
         this.label6 = new System.Windows.Forms.Label();
         this.label39 = new System.Windows.Forms.Label();
         this.buttondataloggingstate = new Telerik.WinControls.UI.RadButton();
         this.buttondatatime = new Telerik.WinControls.UI.RadButton();
         this.lbldatatime = new System.Windows.Forms.Label();
         this.lbldataloggingstate = new System.Windows.Forms.Label();
         this.buttondataresetdefault = new Telerik.WinControls.UI.RadButton();
         this.buttondataSaveCompleteReport = new Telerik.WinControls.UI.RadButton();
         this.buttondatauploadeepromtotool = new Telerik.WinControls.UI.RadButton();
         this.buttondatarefresh = new Telerik.WinControls.UI.RadButton();
         this.buttondataloadeepromfromfile = new Telerik.WinControls.UI.RadButton();
         this.buttondatasave = new Telerik.WinControls.UI.RadButton();
         this.buttondatasaveeepromtofile = new Telerik.WinControls.UI.RadButton();
         this.buttondatacancel = new Telerik.WinControls.UI.RadButton();
         this.buttondatacsv = new Telerik.WinControls.UI.RadButton();
         this.buttondatadone = new Telerik.WinControls.UI.RadButton();
         this.buttondataSaveCompleteReportPDF = new Telerik.WinControls.UI.RadButton();
         this.buttondataCancelSaveComplete = new Telerik.WinControls.UI.RadButton();
         this.buttondatapdf = new Telerik.WinControls.UI.RadButton();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.groupBox_toolinfo.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.Button_Maintenance)).BeginInit();
         this.groupBox_job.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatajobhighesttemp)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatadatereset)).BeginInit();
         this.groupBox2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatadatebuilt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatacirculatingtime)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatalifetimehighesttemp)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatapoweredontime)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatatype)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatavendorid)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatafirmware)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatahardware)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatasn)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatacustsn)).BeginInit();
         this.groupBox7.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
         this.radPageView1.SuspendLayout();
         this.chart.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.temperaturechart)).BeginInit();
         this.table.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.temperaturegridview)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.temperaturegridview.MasterTemplate)).BeginInit();
         this.groupBox6.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataloggingstate)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatatime)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataresetdefault)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataSaveCompleteReport)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatauploadeepromtotool)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatarefresh)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataloadeepromfromfile)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatasave)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatasaveeepromtofile)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatacancel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatacsv)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatadone)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataSaveCompleteReportPDF)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataCancelSaveComplete)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatapdf)).BeginInit();
         this.groupBox3.SuspendLayout();
         this.SuspendLayout();
         // 
         // snlabel
         // 
         this.snlabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.snlabel.ForeColor = System.Drawing.Color.Silver;
         this.snlabel.Location = new System.Drawing.Point(383, 12);
         this.snlabel.Name = "snlabel";
         this.snlabel.Size = new System.Drawing.Size(125, 15);
         this.snlabel.TabIndex = 1;
         this.snlabel.Text = "rime serial number";
         this.snlabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // lbldatasn
         // 
         this.lbldatasn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatasn.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatasn.ForeColor = System.Drawing.Color.Silver;
         this.lbldatasn.Location = new System.Drawing.Point(383, 27);
         this.lbldatasn.Name = "lbldatasn";
         this.lbldatasn.Size = new System.Drawing.Size(125, 25);
         this.lbldatasn.TabIndex = 2;
         this.lbldatasn.Tag = "admin";
         this.lbldatasn.Text = "0000";
         this.lbldatasn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatasn.Click += new System.EventHandler(this.sn_Click);
         this.lbldatasn.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldatasn.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // groupBox_toolinfo
         // 
         this.groupBox_toolinfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.groupBox_toolinfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.groupBox_toolinfo.Controls.Add(this.Button_Maintenance);
         this.groupBox_toolinfo.Controls.Add(this.lbldatacustomer);
         this.groupBox_toolinfo.Controls.Add(this.lblcustomer);
         this.groupBox_toolinfo.Controls.Add(this.vendoridlabel);
         this.groupBox_toolinfo.Controls.Add(this.label2);
         this.groupBox_toolinfo.Controls.Add(this.groupBox_job);
         this.groupBox_toolinfo.Controls.Add(this.groupBox2);
         this.groupBox_toolinfo.Controls.Add(this.typelabel);
         this.groupBox_toolinfo.Controls.Add(this.lbldatadatecommunicated);
         this.groupBox_toolinfo.Controls.Add(this.lastcommunicatedlabel);
         this.groupBox_toolinfo.Controls.Add(this.hardwarelabel);
         this.groupBox_toolinfo.Controls.Add(this.lbldatafirmware);
         this.groupBox_toolinfo.Controls.Add(this.firmwarelabel);
         this.groupBox_toolinfo.Controls.Add(this.snlabel);
         this.groupBox_toolinfo.Controls.Add(this.lbldatasn);
         this.groupBox_toolinfo.Controls.Add(this.buttondatatype);
         this.groupBox_toolinfo.Controls.Add(this.buttondatavendorid);
         this.groupBox_toolinfo.Controls.Add(this.buttondatafirmware);
         this.groupBox_toolinfo.Controls.Add(this.buttondatahardware);
         this.groupBox_toolinfo.Controls.Add(this.buttondatasn);
         this.groupBox_toolinfo.Controls.Add(this.lbldatacustsn);
         this.groupBox_toolinfo.Controls.Add(this.buttondatacustsn);
         this.groupBox_toolinfo.Controls.Add(this.lbldatatype);
         this.groupBox_toolinfo.Controls.Add(this.lbldatahardware);
         this.groupBox_toolinfo.Controls.Add(this.lbldatavendorid);
         this.groupBox_toolinfo.Font = new System.Drawing.Font("Calibri", 10F);
         this.groupBox_toolinfo.ForeColor = System.Drawing.Color.Silver;
         this.groupBox_toolinfo.Location = new System.Drawing.Point(5, 12);
         this.groupBox_toolinfo.Name = "groupBox_toolinfo";
         this.groupBox_toolinfo.Size = new System.Drawing.Size(890, 192);
         this.groupBox_toolinfo.TabIndex = 3;
         this.groupBox_toolinfo.TabStop = false;
         this.groupBox_toolinfo.Text = "tool info";
         // 
         // Button_Maintenance
         // 
         this.Button_Maintenance.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.Button_Maintenance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.Button_Maintenance.Font = new System.Drawing.Font("Calibri", 10F);
         this.Button_Maintenance.ForeColor = System.Drawing.Color.Silver;
         this.Button_Maintenance.Location = new System.Drawing.Point(695, 23);
         this.Button_Maintenance.Name = "Button_Maintenance";
         this.Button_Maintenance.Size = new System.Drawing.Size(189, 25);
         this.Button_Maintenance.TabIndex = 62;
         this.Button_Maintenance.Tag = "all pass";
         this.Button_Maintenance.Text = "maintenance";
         this.Button_Maintenance.ThemeName = "VisualStudio2012Dark";
         this.Button_Maintenance.Click += new System.EventHandler(this.Button_Maintenance_Click);
         // 
         // lbldatacustomer
         // 
         this.lbldatacustomer.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.lbldatacustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatacustomer.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatacustomer.ForeColor = System.Drawing.Color.Silver;
         this.lbldatacustomer.Location = new System.Drawing.Point(545, 27);
         this.lbldatacustomer.Name = "lbldatacustomer";
         this.lbldatacustomer.Size = new System.Drawing.Size(125, 25);
         this.lbldatacustomer.TabIndex = 61;
         this.lbldatacustomer.Tag = "admin";
         this.lbldatacustomer.Text = "0000";
         this.lbldatacustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatacustomer.Visible = false;
         // 
         // lblcustomer
         // 
         this.lblcustomer.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.lblcustomer.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblcustomer.ForeColor = System.Drawing.Color.Silver;
         this.lblcustomer.Location = new System.Drawing.Point(544, 12);
         this.lblcustomer.Name = "lblcustomer";
         this.lblcustomer.Size = new System.Drawing.Size(125, 15);
         this.lblcustomer.TabIndex = 60;
         this.lblcustomer.Text = "customer";
         this.lblcustomer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         this.lblcustomer.Visible = false;
         // 
         // vendoridlabel
         // 
         this.vendoridlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.vendoridlabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.vendoridlabel.ForeColor = System.Drawing.Color.Silver;
         this.vendoridlabel.Location = new System.Drawing.Point(309, 53);
         this.vendoridlabel.Name = "vendoridlabel";
         this.vendoridlabel.Size = new System.Drawing.Size(125, 15);
         this.vendoridlabel.TabIndex = 27;
         this.vendoridlabel.Text = "manufacturer";
         this.vendoridlabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // label2
         // 
         this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label2.ForeColor = System.Drawing.Color.Silver;
         this.label2.Location = new System.Drawing.Point(21, 53);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(125, 15);
         this.label2.TabIndex = 23;
         this.label2.Text = "cust serial number";
         this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // groupBox_job
         // 
         this.groupBox_job.Controls.Add(this.lbldatajobpoweredontime);
         this.groupBox_job.Controls.Add(this.label1);
         this.groupBox_job.Controls.Add(this.buttondatajobhighesttemp);
         this.groupBox_job.Controls.Add(this.jobpoweredontimelabel);
         this.groupBox_job.Controls.Add(this.jobdateresetlabel);
         this.groupBox_job.Controls.Add(this.jobcirculatingtimelabel);
         this.groupBox_job.Controls.Add(this.lbldatadatereset);
         this.groupBox_job.Controls.Add(this.lbldatajobcirculatingtime);
         this.groupBox_job.Controls.Add(this.buttondatadatereset);
         this.groupBox_job.ForeColor = System.Drawing.Color.Silver;
         this.groupBox_job.Location = new System.Drawing.Point(444, 104);
         this.groupBox_job.Name = "groupBox_job";
         this.groupBox_job.Size = new System.Drawing.Size(440, 75);
         this.groupBox_job.TabIndex = 22;
         this.groupBox_job.TabStop = false;
         this.groupBox_job.Text = "job";
         // 
         // lbldatajobpoweredontime
         // 
         this.lbldatajobpoweredontime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatajobpoweredontime.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatajobpoweredontime.ForeColor = System.Drawing.Color.Silver;
         this.lbldatajobpoweredontime.Location = new System.Drawing.Point(121, 37);
         this.lbldatajobpoweredontime.Name = "lbldatajobpoweredontime";
         this.lbldatajobpoweredontime.Size = new System.Drawing.Size(90, 25);
         this.lbldatajobpoweredontime.TabIndex = 20;
         this.lbldatajobpoweredontime.Text = "0000";
         this.lbldatajobpoweredontime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // label1
         // 
         this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label1.ForeColor = System.Drawing.Color.Silver;
         this.label1.Location = new System.Drawing.Point(335, 20);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(90, 15);
         this.label1.TabIndex = 35;
         this.label1.Text = "highest temp";
         this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // buttondatajobhighesttemp
         // 
         this.buttondatajobhighesttemp.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatajobhighesttemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatajobhighesttemp.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatajobhighesttemp.ForeColor = System.Drawing.Color.Silver;
         this.buttondatajobhighesttemp.Location = new System.Drawing.Point(335, 37);
         this.buttondatajobhighesttemp.Name = "buttondatajobhighesttemp";
         this.buttondatajobhighesttemp.Size = new System.Drawing.Size(90, 25);
         this.buttondatajobhighesttemp.TabIndex = 36;
         this.buttondatajobhighesttemp.Tag = "admin regular";
         this.buttondatajobhighesttemp.Text = "0000";
         this.buttondatajobhighesttemp.ThemeName = "VisualStudio2012Dark";
         this.buttondatajobhighesttemp.Click += new System.EventHandler(this.buttondatajobhighesttemp_Click);
         // 
         // jobpoweredontimelabel
         // 
         this.jobpoweredontimelabel.Font = new System.Drawing.Font("Calibri", 9F);
         this.jobpoweredontimelabel.ForeColor = System.Drawing.Color.Silver;
         this.jobpoweredontimelabel.Location = new System.Drawing.Point(119, 22);
         this.jobpoweredontimelabel.Name = "jobpoweredontimelabel";
         this.jobpoweredontimelabel.Size = new System.Drawing.Size(90, 15);
         this.jobpoweredontimelabel.TabIndex = 19;
         this.jobpoweredontimelabel.Text = "powered on time";
         this.jobpoweredontimelabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // jobdateresetlabel
         // 
         this.jobdateresetlabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.jobdateresetlabel.ForeColor = System.Drawing.Color.Silver;
         this.jobdateresetlabel.Location = new System.Drawing.Point(15, 22);
         this.jobdateresetlabel.Name = "jobdateresetlabel";
         this.jobdateresetlabel.Size = new System.Drawing.Size(90, 15);
         this.jobdateresetlabel.TabIndex = 7;
         this.jobdateresetlabel.Text = "date reset";
         this.jobdateresetlabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // jobcirculatingtimelabel
         // 
         this.jobcirculatingtimelabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.jobcirculatingtimelabel.ForeColor = System.Drawing.Color.Silver;
         this.jobcirculatingtimelabel.Location = new System.Drawing.Point(230, 22);
         this.jobcirculatingtimelabel.Name = "jobcirculatingtimelabel";
         this.jobcirculatingtimelabel.Size = new System.Drawing.Size(90, 15);
         this.jobcirculatingtimelabel.TabIndex = 13;
         this.jobcirculatingtimelabel.Text = "circulating time";
         this.jobcirculatingtimelabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // lbldatadatereset
         // 
         this.lbldatadatereset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatadatereset.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatadatereset.ForeColor = System.Drawing.Color.Silver;
         this.lbldatadatereset.Location = new System.Drawing.Point(11, 37);
         this.lbldatadatereset.Name = "lbldatadatereset";
         this.lbldatadatereset.Size = new System.Drawing.Size(90, 25);
         this.lbldatadatereset.TabIndex = 8;
         this.lbldatadatereset.Text = "0000";
         this.lbldatadatereset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatadatereset.Click += new System.EventHandler(this.datereset_Click);
         this.lbldatadatereset.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldatadatereset.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // lbldatajobcirculatingtime
         // 
         this.lbldatajobcirculatingtime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatajobcirculatingtime.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatajobcirculatingtime.ForeColor = System.Drawing.Color.Silver;
         this.lbldatajobcirculatingtime.Location = new System.Drawing.Point(227, 37);
         this.lbldatajobcirculatingtime.Name = "lbldatajobcirculatingtime";
         this.lbldatajobcirculatingtime.Size = new System.Drawing.Size(90, 25);
         this.lbldatajobcirculatingtime.TabIndex = 14;
         this.lbldatajobcirculatingtime.Text = "0000";
         this.lbldatajobcirculatingtime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // buttondatadatereset
         // 
         this.buttondatadatereset.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatadatereset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatadatereset.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatadatereset.ForeColor = System.Drawing.Color.Silver;
         this.buttondatadatereset.Location = new System.Drawing.Point(11, 37);
         this.buttondatadatereset.Name = "buttondatadatereset";
         this.buttondatadatereset.Size = new System.Drawing.Size(90, 25);
         this.buttondatadatereset.TabIndex = 34;
         this.buttondatadatereset.Tag = "admin regular";
         this.buttondatadatereset.Text = "0000";
         this.buttondatadatereset.ThemeName = "VisualStudio2012Dark";
         this.buttondatadatereset.Click += new System.EventHandler(this.datereset_Click);
         // 
         // groupBox2
         // 
         this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.groupBox2.Controls.Add(this.label3);
         this.groupBox2.Controls.Add(this.poweredontimelabel);
         this.groupBox2.Controls.Add(this.datebuiltlabel);
         this.groupBox2.Controls.Add(this.circulatingtimelabel);
         this.groupBox2.Controls.Add(this.lbldatacirculatingtime);
         this.groupBox2.Controls.Add(this.lbldatadatebuilt);
         this.groupBox2.Controls.Add(this.buttondatadatebuilt);
         this.groupBox2.Controls.Add(this.buttondatacirculatingtime);
         this.groupBox2.Controls.Add(this.buttondatalifetimehighesttemp);
         this.groupBox2.Controls.Add(this.buttondatapoweredontime);
         this.groupBox2.Controls.Add(this.lbldatapoweredontime);
         this.groupBox2.ForeColor = System.Drawing.Color.Silver;
         this.groupBox2.Location = new System.Drawing.Point(5, 104);
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.Size = new System.Drawing.Size(440, 75);
         this.groupBox2.TabIndex = 21;
         this.groupBox2.TabStop = false;
         this.groupBox2.Text = "lifetime";
         // 
         // label3
         // 
         this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label3.ForeColor = System.Drawing.Color.Silver;
         this.label3.Location = new System.Drawing.Point(335, 20);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(90, 14);
         this.label3.TabIndex = 37;
         this.label3.Text = "highest temp";
         this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // poweredontimelabel
         // 
         this.poweredontimelabel.Font = new System.Drawing.Font("Calibri", 9F);
         this.poweredontimelabel.ForeColor = System.Drawing.Color.Silver;
         this.poweredontimelabel.Location = new System.Drawing.Point(119, 22);
         this.poweredontimelabel.Name = "poweredontimelabel";
         this.poweredontimelabel.Size = new System.Drawing.Size(90, 15);
         this.poweredontimelabel.TabIndex = 19;
         this.poweredontimelabel.Text = "powered on time";
         this.poweredontimelabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // datebuiltlabel
         // 
         this.datebuiltlabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.datebuiltlabel.ForeColor = System.Drawing.Color.Silver;
         this.datebuiltlabel.Location = new System.Drawing.Point(11, 22);
         this.datebuiltlabel.Name = "datebuiltlabel";
         this.datebuiltlabel.Size = new System.Drawing.Size(90, 15);
         this.datebuiltlabel.TabIndex = 7;
         this.datebuiltlabel.Text = "date built";
         this.datebuiltlabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // circulatingtimelabel
         // 
         this.circulatingtimelabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.circulatingtimelabel.ForeColor = System.Drawing.Color.Silver;
         this.circulatingtimelabel.Location = new System.Drawing.Point(230, 22);
         this.circulatingtimelabel.Name = "circulatingtimelabel";
         this.circulatingtimelabel.Size = new System.Drawing.Size(88, 15);
         this.circulatingtimelabel.TabIndex = 13;
         this.circulatingtimelabel.Text = "circulating time";
         this.circulatingtimelabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // lbldatacirculatingtime
         // 
         this.lbldatacirculatingtime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatacirculatingtime.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatacirculatingtime.ForeColor = System.Drawing.Color.Silver;
         this.lbldatacirculatingtime.Location = new System.Drawing.Point(227, 37);
         this.lbldatacirculatingtime.Name = "lbldatacirculatingtime";
         this.lbldatacirculatingtime.Size = new System.Drawing.Size(90, 25);
         this.lbldatacirculatingtime.TabIndex = 14;
         this.lbldatacirculatingtime.Tag = "admin";
         this.lbldatacirculatingtime.Text = "0000";
         this.lbldatacirculatingtime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatacirculatingtime.Click += new System.EventHandler(this.circulatingtime_Click);
         this.lbldatacirculatingtime.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldatacirculatingtime.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // lbldatadatebuilt
         // 
         this.lbldatadatebuilt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatadatebuilt.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatadatebuilt.ForeColor = System.Drawing.Color.Silver;
         this.lbldatadatebuilt.Location = new System.Drawing.Point(11, 37);
         this.lbldatadatebuilt.Name = "lbldatadatebuilt";
         this.lbldatadatebuilt.Size = new System.Drawing.Size(90, 25);
         this.lbldatadatebuilt.TabIndex = 8;
         this.lbldatadatebuilt.Tag = "admin";
         this.lbldatadatebuilt.Text = "0000";
         this.lbldatadatebuilt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatadatebuilt.Click += new System.EventHandler(this.datebuilt_Click);
         // 
         // buttondatadatebuilt
         // 
         this.buttondatadatebuilt.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatadatebuilt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatadatebuilt.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatadatebuilt.ForeColor = System.Drawing.Color.Silver;
         this.buttondatadatebuilt.Location = new System.Drawing.Point(11, 37);
         this.buttondatadatebuilt.Name = "buttondatadatebuilt";
         this.buttondatadatebuilt.Size = new System.Drawing.Size(90, 25);
         this.buttondatadatebuilt.TabIndex = 34;
         this.buttondatadatebuilt.Tag = "admin";
         this.buttondatadatebuilt.Text = "0000";
         this.buttondatadatebuilt.ThemeName = "VisualStudio2012Dark";
         this.buttondatadatebuilt.Click += new System.EventHandler(this.datebuilt_Click);
         // 
         // buttondatacirculatingtime
         // 
         this.buttondatacirculatingtime.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatacirculatingtime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatacirculatingtime.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatacirculatingtime.ForeColor = System.Drawing.Color.Silver;
         this.buttondatacirculatingtime.Location = new System.Drawing.Point(227, 37);
         this.buttondatacirculatingtime.Name = "buttondatacirculatingtime";
         this.buttondatacirculatingtime.Size = new System.Drawing.Size(90, 25);
         this.buttondatacirculatingtime.TabIndex = 35;
         this.buttondatacirculatingtime.Tag = "admin";
         this.buttondatacirculatingtime.Text = "0000";
         this.buttondatacirculatingtime.ThemeName = "VisualStudio2012Dark";
         this.buttondatacirculatingtime.Click += new System.EventHandler(this.circulatingtime_Click);
         // 
         // buttondatalifetimehighesttemp
         // 
         this.buttondatalifetimehighesttemp.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatalifetimehighesttemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatalifetimehighesttemp.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatalifetimehighesttemp.ForeColor = System.Drawing.Color.Silver;
         this.buttondatalifetimehighesttemp.Location = new System.Drawing.Point(335, 37);
         this.buttondatalifetimehighesttemp.Name = "buttondatalifetimehighesttemp";
         this.buttondatalifetimehighesttemp.Size = new System.Drawing.Size(90, 25);
         this.buttondatalifetimehighesttemp.TabIndex = 38;
         this.buttondatalifetimehighesttemp.Tag = "admin regular";
         this.buttondatalifetimehighesttemp.Text = "0000";
         this.buttondatalifetimehighesttemp.ThemeName = "VisualStudio2012Dark";
         this.buttondatalifetimehighesttemp.Click += new System.EventHandler(this.buttondatalifetimehighesttemp_Click);
         // 
         // buttondatapoweredontime
         // 
         this.buttondatapoweredontime.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatapoweredontime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatapoweredontime.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatapoweredontime.ForeColor = System.Drawing.Color.Silver;
         this.buttondatapoweredontime.Location = new System.Drawing.Point(121, 37);
         this.buttondatapoweredontime.Name = "buttondatapoweredontime";
         this.buttondatapoweredontime.Size = new System.Drawing.Size(90, 25);
         this.buttondatapoweredontime.TabIndex = 36;
         this.buttondatapoweredontime.Tag = "admin";
         this.buttondatapoweredontime.Text = "0000";
         this.buttondatapoweredontime.ThemeName = "VisualStudio2012Dark";
         this.buttondatapoweredontime.Click += new System.EventHandler(this.poweredontime_Click);
         // 
         // lbldatapoweredontime
         // 
         this.lbldatapoweredontime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatapoweredontime.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatapoweredontime.ForeColor = System.Drawing.Color.Silver;
         this.lbldatapoweredontime.Location = new System.Drawing.Point(121, 37);
         this.lbldatapoweredontime.Name = "lbldatapoweredontime";
         this.lbldatapoweredontime.Size = new System.Drawing.Size(90, 25);
         this.lbldatapoweredontime.TabIndex = 20;
         this.lbldatapoweredontime.Tag = "admin";
         this.lbldatapoweredontime.Text = "0000";
         this.lbldatapoweredontime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatapoweredontime.Click += new System.EventHandler(this.poweredontime_Click);
         this.lbldatapoweredontime.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldatapoweredontime.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // typelabel
         // 
         this.typelabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.typelabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.typelabel.ForeColor = System.Drawing.Color.Silver;
         this.typelabel.Location = new System.Drawing.Point(165, 53);
         this.typelabel.Name = "typelabel";
         this.typelabel.Size = new System.Drawing.Size(125, 15);
         this.typelabel.TabIndex = 11;
         this.typelabel.Text = "type";
         this.typelabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // lbldatadatecommunicated
         // 
         this.lbldatadatecommunicated.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatadatecommunicated.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatadatecommunicated.ForeColor = System.Drawing.Color.Silver;
         this.lbldatadatecommunicated.Location = new System.Drawing.Point(745, 68);
         this.lbldatadatecommunicated.Name = "lbldatadatecommunicated";
         this.lbldatadatecommunicated.Size = new System.Drawing.Size(125, 25);
         this.lbldatadatecommunicated.TabIndex = 10;
         this.lbldatadatecommunicated.Text = "0000";
         this.lbldatadatecommunicated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // lastcommunicatedlabel
         // 
         this.lastcommunicatedlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lastcommunicatedlabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lastcommunicatedlabel.ForeColor = System.Drawing.Color.Silver;
         this.lastcommunicatedlabel.Location = new System.Drawing.Point(745, 53);
         this.lastcommunicatedlabel.Name = "lastcommunicatedlabel";
         this.lastcommunicatedlabel.Size = new System.Drawing.Size(125, 15);
         this.lastcommunicatedlabel.TabIndex = 9;
         this.lastcommunicatedlabel.Text = "last communicated";
         this.lastcommunicatedlabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // hardwarelabel
         // 
         this.hardwarelabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.hardwarelabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.hardwarelabel.ForeColor = System.Drawing.Color.Silver;
         this.hardwarelabel.Location = new System.Drawing.Point(605, 53);
         this.hardwarelabel.Name = "hardwarelabel";
         this.hardwarelabel.Size = new System.Drawing.Size(125, 15);
         this.hardwarelabel.TabIndex = 5;
         this.hardwarelabel.Text = "hardware";
         this.hardwarelabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // lbldatafirmware
         // 
         this.lbldatafirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatafirmware.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatafirmware.ForeColor = System.Drawing.Color.Silver;
         this.lbldatafirmware.Location = new System.Drawing.Point(455, 68);
         this.lbldatafirmware.Name = "lbldatafirmware";
         this.lbldatafirmware.Size = new System.Drawing.Size(125, 25);
         this.lbldatafirmware.TabIndex = 4;
         this.lbldatafirmware.Text = "0000";
         this.lbldatafirmware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatafirmware.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldatafirmware.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // firmwarelabel
         // 
         this.firmwarelabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.firmwarelabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.firmwarelabel.ForeColor = System.Drawing.Color.Silver;
         this.firmwarelabel.Location = new System.Drawing.Point(455, 53);
         this.firmwarelabel.Name = "firmwarelabel";
         this.firmwarelabel.Size = new System.Drawing.Size(125, 15);
         this.firmwarelabel.TabIndex = 3;
         this.firmwarelabel.Text = "firmware";
         this.firmwarelabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // buttondatatype
         // 
         this.buttondatatype.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatatype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatatype.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatatype.ForeColor = System.Drawing.Color.Silver;
         this.buttondatatype.Location = new System.Drawing.Point(165, 68);
         this.buttondatatype.Name = "buttondatatype";
         this.buttondatatype.Size = new System.Drawing.Size(125, 25);
         this.buttondatatype.TabIndex = 36;
         this.buttondatatype.Tag = "admin";
         this.buttondatatype.Text = "0000";
         this.buttondatatype.ThemeName = "VisualStudio2012Dark";
         this.buttondatatype.Click += new System.EventHandler(this.type_Click);
         // 
         // buttondatavendorid
         // 
         this.buttondatavendorid.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatavendorid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatavendorid.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatavendorid.ForeColor = System.Drawing.Color.Silver;
         this.buttondatavendorid.Location = new System.Drawing.Point(309, 68);
         this.buttondatavendorid.Name = "buttondatavendorid";
         this.buttondatavendorid.Size = new System.Drawing.Size(125, 25);
         this.buttondatavendorid.TabIndex = 38;
         this.buttondatavendorid.Tag = "admin";
         this.buttondatavendorid.Text = "0000";
         this.buttondatavendorid.ThemeName = "VisualStudio2012Dark";
         this.buttondatavendorid.Click += new System.EventHandler(this.vendorid_Click);
         // 
         // buttondatafirmware
         // 
         this.buttondatafirmware.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatafirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatafirmware.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatafirmware.ForeColor = System.Drawing.Color.Silver;
         this.buttondatafirmware.Location = new System.Drawing.Point(455, 68);
         this.buttondatafirmware.Name = "buttondatafirmware";
         this.buttondatafirmware.Size = new System.Drawing.Size(125, 25);
         this.buttondatafirmware.TabIndex = 34;
         this.buttondatafirmware.Tag = "admin regular";
         this.buttondatafirmware.Text = "0000";
         this.buttondatafirmware.ThemeName = "VisualStudio2012Dark";
         this.buttondatafirmware.Click += new System.EventHandler(this.firmware_Click);
         // 
         // buttondatahardware
         // 
         this.buttondatahardware.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatahardware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatahardware.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatahardware.ForeColor = System.Drawing.Color.Silver;
         this.buttondatahardware.Location = new System.Drawing.Point(604, 68);
         this.buttondatahardware.Name = "buttondatahardware";
         this.buttondatahardware.Size = new System.Drawing.Size(125, 25);
         this.buttondatahardware.TabIndex = 35;
         this.buttondatahardware.Tag = "admin";
         this.buttondatahardware.Text = "0000";
         this.buttondatahardware.ThemeName = "VisualStudio2012Dark";
         this.buttondatahardware.Click += new System.EventHandler(this.hardware_Click);
         // 
         // buttondatasn
         // 
         this.buttondatasn.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatasn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatasn.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatasn.ForeColor = System.Drawing.Color.Silver;
         this.buttondatasn.Location = new System.Drawing.Point(383, 27);
         this.buttondatasn.Name = "buttondatasn";
         this.buttondatasn.Size = new System.Drawing.Size(125, 25);
         this.buttondatasn.TabIndex = 59;
         this.buttondatasn.Tag = "all pass";
         this.buttondatasn.Text = "0000";
         this.buttondatasn.ThemeName = "VisualStudio2012Dark";
         this.buttondatasn.Click += new System.EventHandler(this.sn_Click);
         // 
         // lbldatacustsn
         // 
         this.lbldatacustsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatacustsn.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatacustsn.ForeColor = System.Drawing.Color.Silver;
         this.lbldatacustsn.Location = new System.Drawing.Point(21, 68);
         this.lbldatacustsn.Name = "lbldatacustsn";
         this.lbldatacustsn.Size = new System.Drawing.Size(125, 25);
         this.lbldatacustsn.TabIndex = 24;
         this.lbldatacustsn.Text = "0000";
         this.lbldatacustsn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatacustsn.Click += new System.EventHandler(this.custsn_Click);
         this.lbldatacustsn.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldatacustsn.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // buttondatacustsn
         // 
         this.buttondatacustsn.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatacustsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatacustsn.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatacustsn.ForeColor = System.Drawing.Color.Silver;
         this.buttondatacustsn.Location = new System.Drawing.Point(21, 68);
         this.buttondatacustsn.Name = "buttondatacustsn";
         this.buttondatacustsn.Size = new System.Drawing.Size(125, 25);
         this.buttondatacustsn.TabIndex = 37;
         this.buttondatacustsn.Tag = "admin regular";
         this.buttondatacustsn.Text = "0000";
         this.buttondatacustsn.ThemeName = "VisualStudio2012Dark";
         this.buttondatacustsn.Click += new System.EventHandler(this.custsn_Click);
         // 
         // lbldatatype
         // 
         this.lbldatatype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatatype.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatatype.ForeColor = System.Drawing.Color.Silver;
         this.lbldatatype.Location = new System.Drawing.Point(165, 68);
         this.lbldatatype.Name = "lbldatatype";
         this.lbldatatype.Size = new System.Drawing.Size(125, 25);
         this.lbldatatype.TabIndex = 12;
         this.lbldatatype.Tag = "admin";
         this.lbldatatype.Text = "0000";
         this.lbldatatype.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatatype.Click += new System.EventHandler(this.type_Click);
         this.lbldatatype.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldatatype.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // lbldatahardware
         // 
         this.lbldatahardware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatahardware.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatahardware.ForeColor = System.Drawing.Color.Silver;
         this.lbldatahardware.Location = new System.Drawing.Point(604, 68);
         this.lbldatahardware.Name = "lbldatahardware";
         this.lbldatahardware.Size = new System.Drawing.Size(125, 25);
         this.lbldatahardware.TabIndex = 6;
         this.lbldatahardware.Tag = "admin";
         this.lbldatahardware.Text = "0000";
         this.lbldatahardware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatahardware.Click += new System.EventHandler(this.hardware_Click);
         this.lbldatahardware.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldatahardware.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // lbldatavendorid
         // 
         this.lbldatavendorid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatavendorid.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatavendorid.ForeColor = System.Drawing.Color.Silver;
         this.lbldatavendorid.Location = new System.Drawing.Point(309, 68);
         this.lbldatavendorid.Name = "lbldatavendorid";
         this.lbldatavendorid.Size = new System.Drawing.Size(125, 25);
         this.lbldatavendorid.TabIndex = 26;
         this.lbldatavendorid.Text = "0000";
         this.lbldatavendorid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatavendorid.Click += new System.EventHandler(this.vendorid_Click);
         this.lbldatavendorid.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldatavendorid.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // groupBox7
         // 
         this.groupBox7.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.groupBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.groupBox7.Controls.Add(this.radPageView1);
         this.groupBox7.Controls.Add(this.label7);
         this.groupBox7.Controls.Add(this.highesttemp);
         this.groupBox7.Font = new System.Drawing.Font("Calibri", 10F);
         this.groupBox7.ForeColor = System.Drawing.Color.Silver;
         this.groupBox7.Location = new System.Drawing.Point(5, 210);
         this.groupBox7.Name = "groupBox7";
         this.groupBox7.Size = new System.Drawing.Size(890, 269);
         this.groupBox7.TabIndex = 50;
         this.groupBox7.TabStop = false;
         this.groupBox7.Text = "metatron chassis temperatures";
         // 
         // radPageView1
         // 
         this.radPageView1.Controls.Add(this.chart);
         this.radPageView1.Controls.Add(this.table);
         this.radPageView1.DefaultPage = this.chart;
         this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.radPageView1.Location = new System.Drawing.Point(3, 20);
         this.radPageView1.Name = "radPageView1";
         this.radPageView1.SelectedPage = this.chart;
         this.radPageView1.ThemeName = "VisualStudio2012Dark";
         // 
         // radPageView1.GetChildAt(0)
         // 
         ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
         ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.Shrink;
         ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ItemContentOrientation = Telerik.WinControls.UI.PageViewContentOrientation.Auto;
         this.radPageView1.Size = new System.Drawing.Size(884, 246);
         this.radPageView1.TabIndex = 63;
         this.radPageView1.Text = "radPageView1";
         // 
         // chart
         // 
         this.chart.Controls.Add(this.temperaturechart);
         this.chart.ItemSize = new System.Drawing.SizeF(435F, 28F);
         this.chart.Location = new System.Drawing.Point(10, 37);
         this.chart.Name = "chart";
         this.chart.Size = new System.Drawing.Size(863, 198);
         this.chart.Text = "chart";
         // 
         // temperaturechart
         // 
         this.temperaturechart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.temperaturechart.BorderlineColor = System.Drawing.Color.Empty;
         this.temperaturechart.BorderSkin.BackColor = System.Drawing.Color.Empty;
         chartArea1.Area3DStyle.Rotation = 15;
         chartArea1.Area3DStyle.WallWidth = 0;
         chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Silver;
         chartArea1.AxisX.MajorGrid.Enabled = false;
         chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Silver;
         chartArea1.AxisX.Title = "temperature";
         chartArea1.AxisX.TitleFont = new System.Drawing.Font("Calibri", 9.75F);
         chartArea1.AxisX.TitleForeColor = System.Drawing.Color.White;
         chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Silver;
         chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
         chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Empty;
         chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Silver;
         chartArea1.AxisY.ScrollBar.Enabled = false;
         chartArea1.AxisY.Title = "hours";
         chartArea1.AxisY.TitleFont = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         chartArea1.AxisY.TitleForeColor = System.Drawing.Color.White;
         chartArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         chartArea1.BorderColor = System.Drawing.Color.DimGray;
         chartArea1.Name = "ChartArea1";
         chartArea1.ShadowColor = System.Drawing.Color.Empty;
         this.temperaturechart.ChartAreas.Add(chartArea1);
         this.temperaturechart.Dock = System.Windows.Forms.DockStyle.Fill;
         this.temperaturechart.Location = new System.Drawing.Point(0, 0);
         this.temperaturechart.Name = "temperaturechart";
         series1.ChartArea = "ChartArea1";
         series1.Color = System.Drawing.Color.Orange;
         series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         series1.LabelAngle = 45;
         series1.LabelForeColor = System.Drawing.Color.DimGray;
         series1.MarkerColor = System.Drawing.Color.Orange;
         series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Triangle;
         series1.Name = "temperature";
         series1.ShadowColor = System.Drawing.Color.Empty;
         series1.YValuesPerPoint = 2;
         this.temperaturechart.Series.Add(series1);
         this.temperaturechart.Size = new System.Drawing.Size(863, 198);
         this.temperaturechart.TabIndex = 61;
         this.temperaturechart.Tag = "all";
         this.temperaturechart.Text = "chart1";
         // 
         // table
         // 
         this.table.Controls.Add(this.temperaturegridview);
         this.table.ItemSize = new System.Drawing.SizeF(435F, 28F);
         this.table.Location = new System.Drawing.Point(4, 28);
         this.table.Name = "table";
         this.table.Size = new System.Drawing.Size(877, 214);
         this.table.Text = "table";
         // 
         // temperaturegridview
         // 
         this.temperaturegridview.Dock = System.Windows.Forms.DockStyle.Fill;
         this.temperaturegridview.Location = new System.Drawing.Point(0, 0);
         // 
         // temperaturegridview
         // 
         this.temperaturegridview.MasterTemplate.AllowAddNewRow = false;
         this.temperaturegridview.MasterTemplate.AllowColumnChooser = false;
         this.temperaturegridview.MasterTemplate.AllowColumnHeaderContextMenu = false;
         this.temperaturegridview.MasterTemplate.AllowColumnReorder = false;
         this.temperaturegridview.MasterTemplate.AllowDeleteRow = false;
         this.temperaturegridview.MasterTemplate.AllowDragToGroup = false;
         this.temperaturegridview.MasterTemplate.AllowRowResize = false;
         this.temperaturegridview.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
         this.temperaturegridview.Name = "temperaturegridview";
         this.temperaturegridview.ReadOnly = true;
         this.temperaturegridview.ShowGroupPanel = false;
         this.temperaturegridview.Size = new System.Drawing.Size(877, 214);
         this.temperaturegridview.TabIndex = 89;
         this.temperaturegridview.Text = "radGridView1";
         this.temperaturegridview.ThemeName = "VisualStudio2012Dark";
         // 
         // label7
         // 
         this.label7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label7.ForeColor = System.Drawing.Color.Silver;
         this.label7.Location = new System.Drawing.Point(760, 338);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(125, 15);
         this.label7.TabIndex = 60;
         this.label7.Text = "highest temp";
         this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // highesttemp
         // 
         this.highesttemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.highesttemp.Font = new System.Drawing.Font("Calibri", 10F);
         this.highesttemp.ForeColor = System.Drawing.Color.Silver;
         this.highesttemp.Location = new System.Drawing.Point(759, 352);
         this.highesttemp.Name = "highesttemp";
         this.highesttemp.Size = new System.Drawing.Size(125, 25);
         this.highesttemp.TabIndex = 60;
         this.highesttemp.Tag = "pass";
         this.highesttemp.Text = "0000";
         this.highesttemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.highesttemp.Click += new System.EventHandler(this.highesttemp_Click);
         this.highesttemp.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.highesttemp.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // groupBox6
         // 
         this.groupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.groupBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.groupBox6.Controls.Add(this.buttondataloggingstate);
         this.groupBox6.Controls.Add(this.label6);
         this.groupBox6.Controls.Add(this.label39);
         this.groupBox6.Controls.Add(this.lbldatatime);
         this.groupBox6.Controls.Add(this.lbldataloggingstate);
         this.groupBox6.Controls.Add(this.buttondatatime);
         this.groupBox6.Font = new System.Drawing.Font("Calibri", 10F);
         this.groupBox6.ForeColor = System.Drawing.Color.Silver;
         this.groupBox6.Location = new System.Drawing.Point(5, 493);
         this.groupBox6.Name = "groupBox6";
         this.groupBox6.Size = new System.Drawing.Size(890, 66);
         this.groupBox6.TabIndex = 44;
         this.groupBox6.TabStop = false;
         this.groupBox6.Text = "logging";
         // 
         // label6
         // 
         this.label6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label6.ForeColor = System.Drawing.Color.Silver;
         this.label6.Location = new System.Drawing.Point(625, 15);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(175, 15);
         this.label6.TabIndex = 57;
         this.label6.Text = "time";
         this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // label39
         // 
         this.label39.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label39.ForeColor = System.Drawing.Color.Silver;
         this.label39.Location = new System.Drawing.Point(97, 15);
         this.label39.Name = "label39";
         this.label39.Size = new System.Drawing.Size(175, 15);
         this.label39.TabIndex = 1;
         this.label39.Text = "enable";
         this.label39.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // buttondataloggingstate
         // 
         this.buttondataloggingstate.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondataloggingstate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondataloggingstate.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondataloggingstate.ForeColor = System.Drawing.Color.Silver;
         this.buttondataloggingstate.Location = new System.Drawing.Point(97, 29);
         this.buttondataloggingstate.Name = "buttondataloggingstate";
         this.buttondataloggingstate.Size = new System.Drawing.Size(175, 25);
         this.buttondataloggingstate.TabIndex = 60;
         this.buttondataloggingstate.Tag = "admin regular";
         this.buttondataloggingstate.Text = "0000";
         this.buttondataloggingstate.ThemeName = "VisualStudio2012Dark";
         this.buttondataloggingstate.Click += new System.EventHandler(this.enablelogging_Click);
         // 
         // buttondatatime
         // 
         this.buttondatatime.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatatime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatatime.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatatime.ForeColor = System.Drawing.Color.Silver;
         this.buttondatatime.Location = new System.Drawing.Point(625, 30);
         this.buttondatatime.Name = "buttondatatime";
         this.buttondatatime.Size = new System.Drawing.Size(175, 25);
         this.buttondatatime.TabIndex = 59;
         this.buttondatatime.Tag = "admin regular";
         this.buttondatatime.Text = "###";
         this.buttondatatime.ThemeName = "VisualStudio2012Dark";
         this.buttondatatime.Click += new System.EventHandler(this.time_Click);
         // 
         // lbldatatime
         // 
         this.lbldatatime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldatatime.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldatatime.ForeColor = System.Drawing.Color.Silver;
         this.lbldatatime.Location = new System.Drawing.Point(625, 30);
         this.lbldatatime.Name = "lbldatatime";
         this.lbldatatime.Size = new System.Drawing.Size(175, 25);
         this.lbldatatime.TabIndex = 58;
         this.lbldatatime.Text = "###";
         this.lbldatatime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldatatime.Click += new System.EventHandler(this.time_Click);
         this.lbldatatime.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldatatime.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // lbldataloggingstate
         // 
         this.lbldataloggingstate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.lbldataloggingstate.Font = new System.Drawing.Font("Calibri", 10F);
         this.lbldataloggingstate.ForeColor = System.Drawing.Color.Silver;
         this.lbldataloggingstate.Location = new System.Drawing.Point(97, 29);
         this.lbldataloggingstate.Name = "lbldataloggingstate";
         this.lbldataloggingstate.Size = new System.Drawing.Size(175, 25);
         this.lbldataloggingstate.TabIndex = 2;
         this.lbldataloggingstate.Text = "0000";
         this.lbldataloggingstate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbldataloggingstate.Click += new System.EventHandler(this.loggingstate_Click);
         this.lbldataloggingstate.MouseEnter += new System.EventHandler(this.field_MouseEnter);
         this.lbldataloggingstate.MouseLeave += new System.EventHandler(this.field_MouseLeave);
         // 
         // buttondataresetdefault
         // 
         this.buttondataresetdefault.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondataresetdefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondataresetdefault.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondataresetdefault.ForeColor = System.Drawing.Color.Silver;
         this.buttondataresetdefault.Location = new System.Drawing.Point(55, 15);
         this.buttondataresetdefault.Name = "buttondataresetdefault";
         this.buttondataresetdefault.Size = new System.Drawing.Size(189, 25);
         this.buttondataresetdefault.TabIndex = 54;
         this.buttondataresetdefault.Tag = "admin regular";
         this.buttondataresetdefault.Text = "reset to defaults";
         this.buttondataresetdefault.ThemeName = "VisualStudio2012Dark";
         this.buttondataresetdefault.Click += new System.EventHandler(this.reset_Click);
         // 
         // buttondataSaveCompleteReport
         // 
         this.buttondataSaveCompleteReport.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondataSaveCompleteReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondataSaveCompleteReport.Cursor = System.Windows.Forms.Cursors.Default;
         this.buttondataSaveCompleteReport.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondataSaveCompleteReport.ForeColor = System.Drawing.Color.Silver;
         this.buttondataSaveCompleteReport.Location = new System.Drawing.Point(628, 15);
         this.buttondataSaveCompleteReport.Name = "buttondataSaveCompleteReport";
         this.buttondataSaveCompleteReport.Size = new System.Drawing.Size(189, 25);
         this.buttondataSaveCompleteReport.TabIndex = 59;
         this.buttondataSaveCompleteReport.Tag = "all pass";
         this.buttondataSaveCompleteReport.Text = "save complete report";
         this.buttondataSaveCompleteReport.ThemeName = "VisualStudio2012Dark";
         this.buttondataSaveCompleteReport.Visible = false;
         this.buttondataSaveCompleteReport.Click += new System.EventHandler(this.Label_SaveCompleteReport_Click);
         // 
         // buttondatauploadeepromtotool
         // 
         this.buttondatauploadeepromtotool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatauploadeepromtotool.Font = new System.Drawing.Font("Calibri", 8F);
         this.buttondatauploadeepromtotool.ForeColor = System.Drawing.Color.Silver;
         this.buttondatauploadeepromtotool.Location = new System.Drawing.Point(224, 50);
         this.buttondatauploadeepromtotool.Name = "buttondatauploadeepromtotool";
         this.buttondatauploadeepromtotool.Size = new System.Drawing.Size(99, 39);
         this.buttondatauploadeepromtotool.TabIndex = 65;
         this.buttondatauploadeepromtotool.Tag = "admin";
         this.buttondatauploadeepromtotool.Text = "upload eeprom to tool";
         this.buttondatauploadeepromtotool.TextWrap = true;
         this.buttondatauploadeepromtotool.ThemeName = "VisualStudio2012Dark";
         this.buttondatauploadeepromtotool.Visible = false;
         this.buttondatauploadeepromtotool.Click += new System.EventHandler(this.uploadeepromtotool_Click);
         // 
         // buttondatarefresh
         // 
         this.buttondatarefresh.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatarefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatarefresh.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatarefresh.ForeColor = System.Drawing.Color.Silver;
         this.buttondatarefresh.Location = new System.Drawing.Point(246, 15);
         this.buttondatarefresh.Name = "buttondatarefresh";
         this.buttondatarefresh.Size = new System.Drawing.Size(189, 25);
         this.buttondatarefresh.TabIndex = 53;
         this.buttondatarefresh.Tag = "all";
         this.buttondatarefresh.Text = "refresh";
         this.buttondatarefresh.ThemeName = "VisualStudio2012Dark";
         this.buttondatarefresh.Click += new System.EventHandler(this.refresh_Click);
         // 
         // buttondataloadeepromfromfile
         // 
         this.buttondataloadeepromfromfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondataloadeepromfromfile.Font = new System.Drawing.Font("Calibri", 8F);
         this.buttondataloadeepromfromfile.ForeColor = System.Drawing.Color.Silver;
         this.buttondataloadeepromfromfile.Location = new System.Drawing.Point(117, 50);
         this.buttondataloadeepromfromfile.Name = "buttondataloadeepromfromfile";
         this.buttondataloadeepromfromfile.Size = new System.Drawing.Size(99, 39);
         this.buttondataloadeepromfromfile.TabIndex = 64;
         this.buttondataloadeepromfromfile.Tag = "admin";
         this.buttondataloadeepromfromfile.Text = "load eeprom from file";
         this.buttondataloadeepromfromfile.TextWrap = true;
         this.buttondataloadeepromfromfile.ThemeName = "VisualStudio2012Dark";
         this.buttondataloadeepromfromfile.Visible = false;
         this.buttondataloadeepromfromfile.Click += new System.EventHandler(this.loadeepromfromfile_Click);
         // 
         // buttondatasave
         // 
         this.buttondatasave.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatasave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatasave.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatasave.ForeColor = System.Drawing.Color.Silver;
         this.buttondatasave.Location = new System.Drawing.Point(437, 15);
         this.buttondatasave.Name = "buttondatasave";
         this.buttondatasave.Size = new System.Drawing.Size(189, 25);
         this.buttondatasave.TabIndex = 55;
         this.buttondatasave.Tag = "all pass";
         this.buttondatasave.Text = "save report";
         this.buttondatasave.ThemeName = "VisualStudio2012Dark";
         this.buttondatasave.Click += new System.EventHandler(this.save_Click);
         // 
         // buttondatasaveeepromtofile
         // 
         this.buttondatasaveeepromtofile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatasaveeepromtofile.Font = new System.Drawing.Font("Calibri", 8F);
         this.buttondatasaveeepromtofile.ForeColor = System.Drawing.Color.Silver;
         this.buttondatasaveeepromtofile.Location = new System.Drawing.Point(12, 50);
         this.buttondatasaveeepromtofile.Name = "buttondatasaveeepromtofile";
         this.buttondatasaveeepromtofile.Size = new System.Drawing.Size(99, 39);
         this.buttondatasaveeepromtofile.TabIndex = 58;
         this.buttondatasaveeepromtofile.Tag = "admin";
         this.buttondatasaveeepromtofile.Text = "save eeprom to file";
         this.buttondatasaveeepromtofile.TextWrap = true;
         this.buttondatasaveeepromtofile.ThemeName = "VisualStudio2012Dark";
         this.buttondatasaveeepromtofile.Visible = false;
         this.buttondatasaveeepromtofile.Click += new System.EventHandler(this.saveeepromtofile_Click);
         // 
         // buttondatacancel
         // 
         this.buttondatacancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatacancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatacancel.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatacancel.ForeColor = System.Drawing.Color.Silver;
         this.buttondatacancel.Location = new System.Drawing.Point(564, 15);
         this.buttondatacancel.Name = "buttondatacancel";
         this.buttondatacancel.Size = new System.Drawing.Size(60, 25);
         this.buttondatacancel.TabIndex = 60;
         this.buttondatacancel.Tag = "all pass";
         this.buttondatacancel.Text = "cancel";
         this.buttondatacancel.ThemeName = "VisualStudio2012Dark";
         this.buttondatacancel.Visible = false;
         this.buttondatacancel.Click += new System.EventHandler(this.cancel_Click);
         // 
         // buttondatacsv
         // 
         this.buttondatacsv.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatacsv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatacsv.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatacsv.ForeColor = System.Drawing.Color.Silver;
         this.buttondatacsv.Location = new System.Drawing.Point(500, 15);
         this.buttondatacsv.Name = "buttondatacsv";
         this.buttondatacsv.Size = new System.Drawing.Size(60, 25);
         this.buttondatacsv.TabIndex = 57;
         this.buttondatacsv.Tag = "all pass";
         this.buttondatacsv.Text = "csv";
         this.buttondatacsv.ThemeName = "VisualStudio2012Dark";
         this.buttondatacsv.Visible = false;
         this.buttondatacsv.Click += new System.EventHandler(this.csv_Click);
         // 
         // buttondatadone
         // 
         this.buttondatadone.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatadone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatadone.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatadone.ForeColor = System.Drawing.Color.Silver;
         this.buttondatadone.Location = new System.Drawing.Point(339, 58);
         this.buttondatadone.Name = "buttondatadone";
         this.buttondatadone.Size = new System.Drawing.Size(189, 25);
         this.buttondatadone.TabIndex = 63;
         this.buttondatadone.Tag = "all pass";
         this.buttondatadone.Text = "done";
         this.buttondatadone.ThemeName = "VisualStudio2012Dark";
         this.buttondatadone.Click += new System.EventHandler(this.done_Click);
         // 
         // buttondataSaveCompleteReportPDF
         // 
         this.buttondataSaveCompleteReportPDF.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondataSaveCompleteReportPDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondataSaveCompleteReportPDF.Cursor = System.Windows.Forms.Cursors.Hand;
         this.buttondataSaveCompleteReportPDF.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondataSaveCompleteReportPDF.ForeColor = System.Drawing.Color.Silver;
         this.buttondataSaveCompleteReportPDF.Location = new System.Drawing.Point(630, 15);
         this.buttondataSaveCompleteReportPDF.Name = "buttondataSaveCompleteReportPDF";
         this.buttondataSaveCompleteReportPDF.Size = new System.Drawing.Size(93, 25);
         this.buttondataSaveCompleteReportPDF.TabIndex = 61;
         this.buttondataSaveCompleteReportPDF.Tag = "all pass";
         this.buttondataSaveCompleteReportPDF.Text = "save pdf";
         this.buttondataSaveCompleteReportPDF.ThemeName = "VisualStudio2012Dark";
         this.buttondataSaveCompleteReportPDF.Click += new System.EventHandler(this.lblYesSaveCompleteReport_Click);
         // 
         // buttondataCancelSaveComplete
         // 
         this.buttondataCancelSaveComplete.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondataCancelSaveComplete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondataCancelSaveComplete.Cursor = System.Windows.Forms.Cursors.Hand;
         this.buttondataCancelSaveComplete.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondataCancelSaveComplete.ForeColor = System.Drawing.Color.Silver;
         this.buttondataCancelSaveComplete.Location = new System.Drawing.Point(726, 15);
         this.buttondataCancelSaveComplete.Name = "buttondataCancelSaveComplete";
         this.buttondataCancelSaveComplete.Size = new System.Drawing.Size(93, 25);
         this.buttondataCancelSaveComplete.TabIndex = 62;
         this.buttondataCancelSaveComplete.Tag = "all pass";
         this.buttondataCancelSaveComplete.Text = "cancel";
         this.buttondataCancelSaveComplete.ThemeName = "VisualStudio2012Dark";
         this.buttondataCancelSaveComplete.Click += new System.EventHandler(this.lblCancelSaveComplete_Click);
         // 
         // buttondatapdf
         // 
         this.buttondatapdf.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.buttondatapdf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
         this.buttondatapdf.Font = new System.Drawing.Font("Calibri", 10F);
         this.buttondatapdf.ForeColor = System.Drawing.Color.Silver;
         this.buttondatapdf.Location = new System.Drawing.Point(435, 15);
         this.buttondatapdf.Name = "buttondatapdf";
         this.buttondatapdf.Size = new System.Drawing.Size(60, 25);
         this.buttondatapdf.TabIndex = 56;
         this.buttondatapdf.Tag = "all pass";
         this.buttondatapdf.Text = "pdf";
         this.buttondatapdf.ThemeName = "VisualStudio2012Dark";
         this.buttondatapdf.Visible = false;
         this.buttondatapdf.Click += new System.EventHandler(this.pdf_Click);
         // 
         // groupBox3
         // 
         this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.groupBox3.Controls.Add(this.buttondataresetdefault);
         this.groupBox3.Controls.Add(this.buttondatauploadeepromtotool);
         this.groupBox3.Controls.Add(this.buttondatarefresh);
         this.groupBox3.Controls.Add(this.buttondatapdf);
         this.groupBox3.Controls.Add(this.buttondataloadeepromfromfile);
         this.groupBox3.Controls.Add(this.buttondataCancelSaveComplete);
         this.groupBox3.Controls.Add(this.buttondatasaveeepromtofile);
         this.groupBox3.Controls.Add(this.buttondataSaveCompleteReportPDF);
         this.groupBox3.Controls.Add(this.buttondatacancel);
         this.groupBox3.Controls.Add(this.buttondatadone);
         this.groupBox3.Controls.Add(this.buttondatacsv);
         this.groupBox3.Controls.Add(this.buttondataSaveCompleteReport);
         this.groupBox3.Controls.Add(this.buttondatasave);
         this.groupBox3.ForeColor = System.Drawing.Color.Silver;
         this.groupBox3.Location = new System.Drawing.Point(5, 565);
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.Size = new System.Drawing.Size(890, 100);
         this.groupBox3.TabIndex = 66;
         this.groupBox3.TabStop = false;
         // 
         // DataPanel
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
         this.ClientSize = new System.Drawing.Size(900, 680);
         this.Controls.Add(this.groupBox_toolinfo);
         this.Controls.Add(this.groupBox7);
         this.Controls.Add(this.groupBox6);
         this.Controls.Add(this.groupBox3);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
         this.Location = new System.Drawing.Point(86, 29);
         this.Name = "DataPanel";
         this.groupBox_toolinfo.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.Button_Maintenance)).EndInit();
         this.groupBox_job.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.buttondatajobhighesttemp)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatadatereset)).EndInit();
         this.groupBox2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.buttondatadatebuilt)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatacirculatingtime)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatalifetimehighesttemp)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatapoweredontime)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatatype)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatavendorid)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatafirmware)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatahardware)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatasn)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatacustsn)).EndInit();
         this.groupBox7.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
         this.radPageView1.ResumeLayout(false);
         this.chart.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.temperaturechart)).EndInit();
         this.table.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.temperaturegridview.MasterTemplate)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.temperaturegridview)).EndInit();
         this.groupBox6.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.buttondataloggingstate)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatatime)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataresetdefault)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataSaveCompleteReport)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatauploadeepromtotool)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatarefresh)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataloadeepromfromfile)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatasave)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatasaveeepromtofile)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatacancel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatacsv)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatadone)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataSaveCompleteReportPDF)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondataCancelSaveComplete)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.buttondatapdf)).EndInit();
         this.groupBox3.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
