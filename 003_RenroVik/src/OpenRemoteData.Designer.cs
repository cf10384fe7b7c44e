namespace RenroVik
{
    partial class OpenRemoteData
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
            this.TB_SerialNumber = new Telerik.WinControls.UI.RadTextBox();
            this.dropdown_serialnumber = new Telerik.WinControls.UI.RadDropDownList();
            this.Button_Search = new Telerik.WinControls.UI.RadButton();
            this.Button_Open = new Telerik.WinControls.UI.RadButton();
            this.Button_SerialNumber = new Telerik.WinControls.UI.RadButton();
            this.Button_ConnectionTime = new Telerik.WinControls.UI.RadButton();
            this.TB_EraseID = new Telerik.WinControls.UI.RadTextBox();
            this.Button_Cancel = new Telerik.WinControls.UI.RadButton();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.radDateTimePicker1 = new Telerik.WinControls.UI.RadDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.TB_SerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropdown_serialnumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_SerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_ConnectionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_EraseID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePicker1)).BeginInit();
            this.SuspendLayout();
            // 
            // TB_SerialNumber
            // 
            this.TB_SerialNumber.Location = new System.Drawing.Point(12, 57);
            this.TB_SerialNumber.Name = "TB_SerialNumber";
            this.TB_SerialNumber.Size = new System.Drawing.Size(139, 21);
            this.TB_SerialNumber.TabIndex = 17;
            this.TB_SerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TB_SerialNumber.ThemeName = "VisualStudio2012Dark";
            this.TB_SerialNumber.Visible = false;
            this.TB_SerialNumber.WordWrap = false;
            // 
            // dropdown_serialnumber
            // 
            this.dropdown_serialnumber.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dropdown_serialnumber.Location = new System.Drawing.Point(12, 27);
            this.dropdown_serialnumber.Name = "dropdown_serialnumber";
            this.dropdown_serialnumber.Size = new System.Drawing.Size(139, 21);
            this.dropdown_serialnumber.TabIndex = 1;
            this.dropdown_serialnumber.ThemeName = "VisualStudio2012Dark";
            this.dropdown_serialnumber.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList1_SelectedIndexChanged);
            // 
            // Button_Search
            // 
            this.Button_Search.Location = new System.Drawing.Point(595, 24);
            this.Button_Search.Name = "Button_Search";
            this.Button_Search.Size = new System.Drawing.Size(125, 25);
            this.Button_Search.TabIndex = 16;
            this.Button_Search.TabStop = false;
            this.Button_Search.Text = "search";
            this.Button_Search.ThemeName = "VisualStudio2012Dark";
            this.Button_Search.Click += new System.EventHandler(this.Button_Search_Click);
            // 
            // Button_Open
            // 
            this.Button_Open.Location = new System.Drawing.Point(595, 463);
            this.Button_Open.Name = "Button_Open";
            this.Button_Open.Size = new System.Drawing.Size(125, 25);
            this.Button_Open.TabIndex = 15;
            this.Button_Open.TabStop = false;
            this.Button_Open.Text = "open";
            this.Button_Open.ThemeName = "VisualStudio2012Dark";
            this.Button_Open.Click += new System.EventHandler(this.Button_Open_Click);
            // 
            // Button_SerialNumber
            // 
            this.Button_SerialNumber.AutoSize = true;
            this.Button_SerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Button_SerialNumber.ForeColor = System.Drawing.Color.Silver;
            this.Button_SerialNumber.Location = new System.Drawing.Point(31, 9);
            this.Button_SerialNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Button_SerialNumber.Name = "Button_SerialNumber";
            this.Button_SerialNumber.Size = new System.Drawing.Size(91, 18);
            this.Button_SerialNumber.TabIndex = 14;
            this.Button_SerialNumber.Text = "serial number";
            this.Button_SerialNumber.ThemeName = "VisualStudio2012Dark";
            this.Button_SerialNumber.Click += new System.EventHandler(this.Button_SerialNumber_Click);
            // 
            // Button_ConnectionTime
            // 
            this.Button_ConnectionTime.AutoSize = true;
            this.Button_ConnectionTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Button_ConnectionTime.ForeColor = System.Drawing.Color.Silver;
            this.Button_ConnectionTime.Location = new System.Drawing.Point(335, 9);
            this.Button_ConnectionTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Button_ConnectionTime.Name = "Button_ConnectionTime";
            this.Button_ConnectionTime.Size = new System.Drawing.Size(105, 18);
            this.Button_ConnectionTime.TabIndex = 18;
            this.Button_ConnectionTime.Text = "connection time";
            this.Button_ConnectionTime.ThemeName = "VisualStudio2012Dark";
            this.Button_ConnectionTime.Click += new System.EventHandler(this.Button_ConnectionTime_Click);
            // 
            // TB_EraseID
            // 
            this.TB_EraseID.Location = new System.Drawing.Point(190, 57);
            this.TB_EraseID.Name = "TB_EraseID";
            this.TB_EraseID.Size = new System.Drawing.Size(153, 21);
            this.TB_EraseID.TabIndex = 18;
            this.TB_EraseID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TB_EraseID.ThemeName = "VisualStudio2012Dark";
            this.TB_EraseID.Visible = false;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(12, 463);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(125, 25);
            this.Button_Cancel.TabIndex = 16;
            this.Button_Cancel.TabStop = false;
            this.Button_Cancel.Text = "cancel";
            this.Button_Cancel.ThemeName = "VisualStudio2012Dark";
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // radGridView1
            // 
            this.radGridView1.ForeColor = System.Drawing.Color.Black;
            this.radGridView1.Location = new System.Drawing.Point(12, 73);
            // 
            // 
            // 
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AllowDeleteRow = false;
            this.radGridView1.MasterTemplate.AllowEditRow = false;
            this.radGridView1.MasterTemplate.AllowRowResize = false;
            this.radGridView1.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridView1.MasterTemplate.EnableFiltering = true;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Size = new System.Drawing.Size(708, 384);
            this.radGridView1.TabIndex = 19;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.ThemeName = "VisualStudio2012Dark";
            this.radGridView1.Click += new System.EventHandler(this.radGridView1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(248, 29);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 16);
            this.label3.TabIndex = 20;
            this.label3.Text = "and/or";
            // 
            // radDateTimePicker1
            // 
            this.radDateTimePicker1.Location = new System.Drawing.Point(304, 27);
            this.radDateTimePicker1.Name = "radDateTimePicker1";
            this.radDateTimePicker1.Size = new System.Drawing.Size(178, 21);
            this.radDateTimePicker1.TabIndex = 21;
            this.radDateTimePicker1.TabStop = false;
            this.radDateTimePicker1.Text = "Friday, September 18, 2015";
            this.radDateTimePicker1.ThemeName = "VisualStudio2012Dark";
            this.radDateTimePicker1.Value = new System.DateTime(2015, 9, 18, 15, 14, 49, 688);
            this.radDateTimePicker1.Visible = false;
            this.radDateTimePicker1.Click += new System.EventHandler(this.radDateTimePicker1_Click);
            // 
            // OpenRemoteData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.ClientSize = new System.Drawing.Size(732, 500);
            this.Controls.Add(this.radDateTimePicker1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dropdown_serialnumber);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.TB_EraseID);
            this.Controls.Add(this.Button_ConnectionTime);
            this.Controls.Add(this.TB_SerialNumber);
            this.Controls.Add(this.Button_Search);
            this.Controls.Add(this.Button_Open);
            this.Controls.Add(this.Button_SerialNumber);
            this.ForeColor = System.Drawing.Color.Silver;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OpenRemoteData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OpenRemoteData";
            ((System.ComponentModel.ISupportInitialize)(this.TB_SerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropdown_serialnumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_SerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_ConnectionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_EraseID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePicker1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telerik.WinControls.UI.RadTextBox TB_SerialNumber;
        private Telerik.WinControls.UI.RadButton Button_Search;
        private Telerik.WinControls.UI.RadButton Button_Open;
        private Telerik.WinControls.UI.RadButton Button_Cancel;
        private Telerik.WinControls.UI.RadButton Button_SerialNumber;
        private Telerik.WinControls.UI.RadButton Button_ConnectionTime;
        private Telerik.WinControls.UI.RadTextBox TB_EraseID;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadDropDownList dropdown_serialnumber;
        private Telerik.WinControls.UI.RadDateTimePicker radDateTimePicker1;
    }
}
