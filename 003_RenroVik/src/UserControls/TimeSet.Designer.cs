namespace RenroVik.UserControls
{
    partial class TimeSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.cmboHours = new System.Windows.Forms.ComboBox();
            this.cmboMinutes = new System.Windows.Forms.ComboBox();
            this.cmboSeconds = new System.Windows.Forms.ComboBox();
            this.cmboAMPM = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblHour = new System.Windows.Forms.Label();
            this.lblMinute = new System.Windows.Forms.Label();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblAMPM = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave2 = new Telerik.WinControls.UI.RadButton();
            this.btnCancel2 = new Telerik.WinControls.UI.RadButton();
            this.rb_24hour = new Telerik.WinControls.UI.RadRadioButton();
            this.rb_AMPM = new Telerik.WinControls.UI.RadRadioButton();
            this.cmboDay = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmboMonth = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmboYear = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_24hour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_AMPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpDate
            // 
            this.dtpDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpDate.CustomFormat = "MM/dd/yyyy";
            this.dtpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(31, 49);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(119, 22);
            this.dtpDate.TabIndex = 0;
            // 
            // cmboHours
            // 
            this.cmboHours.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmboHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmboHours.FormattingEnabled = true;
            this.cmboHours.Location = new System.Drawing.Point(177, 47);
            this.cmboHours.Name = "cmboHours";
            this.cmboHours.Size = new System.Drawing.Size(57, 24);
            this.cmboHours.TabIndex = 1;
            this.cmboHours.SelectedValueChanged += new System.EventHandler(this.cmboHours_SelectedValueChanged);
            // 
            // cmboMinutes
            // 
            this.cmboMinutes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmboMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmboMinutes.FormattingEnabled = true;
            this.cmboMinutes.Location = new System.Drawing.Point(253, 47);
            this.cmboMinutes.Name = "cmboMinutes";
            this.cmboMinutes.Size = new System.Drawing.Size(57, 24);
            this.cmboMinutes.TabIndex = 2;
            // 
            // cmboSeconds
            // 
            this.cmboSeconds.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmboSeconds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmboSeconds.FormattingEnabled = true;
            this.cmboSeconds.Location = new System.Drawing.Point(329, 47);
            this.cmboSeconds.Name = "cmboSeconds";
            this.cmboSeconds.Size = new System.Drawing.Size(57, 24);
            this.cmboSeconds.TabIndex = 3;
            // 
            // cmboAMPM
            // 
            this.cmboAMPM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmboAMPM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboAMPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmboAMPM.FormattingEnabled = true;
            this.cmboAMPM.Location = new System.Drawing.Point(405, 47);
            this.cmboAMPM.Name = "cmboAMPM";
            this.cmboAMPM.Size = new System.Drawing.Size(64, 24);
            this.cmboAMPM.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDate.ForeColor = System.Drawing.Color.Silver;
            this.lblDate.Location = new System.Drawing.Point(72, 28);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(39, 16);
            this.lblDate.TabIndex = 29;
            this.lblDate.Text = "date";
            // 
            // lblHour
            // 
            this.lblHour.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHour.ForeColor = System.Drawing.Color.Silver;
            this.lblHour.Location = new System.Drawing.Point(177, 23);
            this.lblHour.Name = "lblHour";
            this.lblHour.Size = new System.Drawing.Size(57, 21);
            this.lblHour.TabIndex = 30;
            this.lblHour.Text = "hour";
            this.lblHour.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblMinute
            // 
            this.lblMinute.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMinute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMinute.ForeColor = System.Drawing.Color.Silver;
            this.lblMinute.Location = new System.Drawing.Point(253, 23);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(57, 21);
            this.lblMinute.TabIndex = 31;
            this.lblMinute.Text = "minute";
            this.lblMinute.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblSeconds
            // 
            this.lblSeconds.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSeconds.ForeColor = System.Drawing.Color.Silver;
            this.lblSeconds.Location = new System.Drawing.Point(325, 23);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(70, 21);
            this.lblSeconds.TabIndex = 32;
            this.lblSeconds.Text = "second";
            this.lblSeconds.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblAMPM
            // 
            this.lblAMPM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAMPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAMPM.ForeColor = System.Drawing.Color.Silver;
            this.lblAMPM.Location = new System.Drawing.Point(405, 23);
            this.lblAMPM.Name = "lblAMPM";
            this.lblAMPM.Size = new System.Drawing.Size(64, 21);
            this.lblAMPM.TabIndex = 33;
            this.lblAMPM.Text = "am-pm";
            this.lblAMPM.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(44, 44, 44);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmboYear);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmboMonth);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmboDay);
            this.panel1.Controls.Add(this.rb_24hour);
            this.panel1.Controls.Add(this.rb_AMPM);
            this.panel1.Controls.Add(this.lblAMPM);
            this.panel1.Controls.Add(this.lblSeconds);
            this.panel1.Controls.Add(this.cmboHours);
            this.panel1.Controls.Add(this.lblMinute);
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.lblHour);
            this.panel1.Controls.Add(this.cmboMinutes);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.cmboSeconds);
            this.panel1.Controls.Add(this.cmboAMPM);
            this.panel1.Controls.Add(this.btnSave2);
            this.panel1.Controls.Add(this.btnCancel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.Silver;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(495, 153);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnSave2
            // 
            this.btnSave2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave2.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.btnSave2.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSave2.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnSave2.ForeColor = System.Drawing.Color.Silver;
            this.btnSave2.Location = new System.Drawing.Point(341, 106);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(102, 23);
            this.btnSave2.TabIndex = 5;
            this.btnSave2.Tag = "all pass";
            this.btnSave2.Text = "save";
            this.btnSave2.ThemeName = "VisualStudio2012Dark";
            this.btnSave2.Visible = false;
            this.btnSave2.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel2
            // 
            this.btnCancel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel2.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.btnCancel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel2.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnCancel2.ForeColor = System.Drawing.Color.Silver;
            this.btnCancel2.Location = new System.Drawing.Point(41, 106);
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.Size = new System.Drawing.Size(102, 23);
            this.btnCancel2.TabIndex = 6;
            this.btnCancel2.Tag = "all pass";
            this.btnCancel2.Text = "cancel";
            this.btnCancel2.ThemeName = "VisualStudio2012Dark";
            this.btnCancel2.Visible = false;
            this.btnCancel2.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rb_24hour
            // 
            this.rb_24hour.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rb_24hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.rb_24hour.Location = new System.Drawing.Point(299, 82);
            this.rb_24hour.Name = "rb_24hour";
            this.rb_24hour.Size = new System.Drawing.Size(68, 18);
            this.rb_24hour.TabIndex = 65;
            this.rb_24hour.TabStop = false;
            this.rb_24hour.Text = "24 hour";
            this.rb_24hour.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rb_24hour_ToggleStateChanged);
            this.rb_24hour.Click += new System.EventHandler(this.rb_24hour_Click);
            // 
            // rb_AMPM
            // 
            this.rb_AMPM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rb_AMPM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rb_AMPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.rb_AMPM.Location = new System.Drawing.Point(196, 82);
            this.rb_AMPM.Name = "rb_AMPM";
            this.rb_AMPM.Size = new System.Drawing.Size(64, 18);
            this.rb_AMPM.TabIndex = 64;
            this.rb_AMPM.Text = "am-pm";
            this.rb_AMPM.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rb_AMPM.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rb_AMPM_ToggleStateChanged);
            this.rb_AMPM.Click += new System.EventHandler(this.rb_AMPM_Click);
            // 
            // cmboDay
            // 
            this.cmboDay.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmboDay.FormattingEnabled = true;
            this.cmboDay.Location = new System.Drawing.Point(307, 132);
            this.cmboDay.Name = "cmboDay";
            this.cmboDay.Size = new System.Drawing.Size(54, 21);
            this.cmboDay.TabIndex = 66;
            this.cmboDay.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(240, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 21);
            this.label1.TabIndex = 67;
            this.label1.Text = ":";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(316, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 21);
            this.label2.TabIndex = 68;
            this.label2.Text = ":";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.ForeColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(307, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 21);
            this.label3.TabIndex = 69;
            this.label3.Text = "day";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.ForeColor = System.Drawing.Color.Silver;
            this.label4.Location = new System.Drawing.Point(242, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 21);
            this.label4.TabIndex = 71;
            this.label4.Text = "month";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label4.Visible = false;
            // 
            // cmboMonth
            // 
            this.cmboMonth.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmboMonth.FormattingEnabled = true;
            this.cmboMonth.Location = new System.Drawing.Point(242, 132);
            this.cmboMonth.Name = "cmboMonth";
            this.cmboMonth.Size = new System.Drawing.Size(54, 21);
            this.cmboMonth.TabIndex = 70;
            this.cmboMonth.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.ForeColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(168, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 21);
            this.label5.TabIndex = 73;
            this.label5.Text = "year";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label5.Visible = false;
            // 
            // cmboYear
            // 
            this.cmboYear.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmboYear.FormattingEnabled = true;
            this.cmboYear.Location = new System.Drawing.Point(168, 132);
            this.cmboYear.Name = "cmboYear";
            this.cmboYear.Size = new System.Drawing.Size(63, 21);
            this.cmboYear.TabIndex = 72;
            this.cmboYear.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // TimeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Controls.Add(this.panel1);
            this.Name = "TimeSet";
            this.Size = new System.Drawing.Size(495, 153);
            this.Load += new System.EventHandler(this.TimeSet_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_24hour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_AMPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.ComboBox cmboHours;
        private System.Windows.Forms.ComboBox cmboMinutes;
        private System.Windows.Forms.ComboBox cmboSeconds;
        private System.Windows.Forms.ComboBox cmboAMPM;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblHour;
        private System.Windows.Forms.Label lblMinute;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.Label lblAMPM;
        private System.Windows.Forms.Panel panel1;
        public Telerik.WinControls.UI.RadButton btnCancel2;
        public Telerik.WinControls.UI.RadButton btnSave2;
        private Telerik.WinControls.UI.RadRadioButton rb_24hour;
        private Telerik.WinControls.UI.RadRadioButton rb_AMPM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmboYear;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmboMonth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmboDay;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
