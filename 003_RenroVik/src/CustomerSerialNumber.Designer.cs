namespace RenroVik
{
    partial class CustomerSerialNumber
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbcustsn = new Telerik.WinControls.UI.RadTextBox();
            this.Button_Accept = new Telerik.WinControls.UI.RadButton();
            this.Button_Cancel = new Telerik.WinControls.UI.RadButton();
            this.title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tbcustsn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Accept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Cancel)).BeginInit();
            this.SuspendLayout();
            // 
            // tbcustsn
            // 
            this.tbcustsn.Location = new System.Drawing.Point(106, 60);
            this.tbcustsn.Name = "tbcustsn";
            this.tbcustsn.Size = new System.Drawing.Size(190, 21);
            this.tbcustsn.TabIndex = 13;
            this.tbcustsn.ThemeName = "VisualStudio2012Dark";
            // 
            // Button_Accept
            // 
            this.Button_Accept.Location = new System.Drawing.Point(50, 135);
            this.Button_Accept.Name = "Button_Accept";
            this.Button_Accept.Size = new System.Drawing.Size(125, 25);
            this.Button_Accept.TabIndex = 12;
            this.Button_Accept.TabStop = false;
            this.Button_Accept.Text = "burn";
            this.Button_Accept.ThemeName = "VisualStudio2012Dark";
            this.Button_Accept.Click += new System.EventHandler(this.Button_Accept_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(225, 135);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(125, 25);
            this.Button_Cancel.TabIndex = 11;
            this.Button_Cancel.TabStop = false;
            this.Button_Cancel.Text = "cancel";
            this.Button_Cancel.ThemeName = "VisualStudio2012Dark";
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // title
            // 
            this.title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Silver;
            this.title.Location = new System.Drawing.Point(103, 41);
            this.title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(194, 16);
            this.title.TabIndex = 10;
            this.title.Text = "enter number";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CustomerSerialNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(44, 44, 44);
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.tbcustsn);
            this.Controls.Add(this.Button_Accept);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.title);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.Color.Silver;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CustomerSerialNumber";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manual Time";
            ((System.ComponentModel.ISupportInitialize)(this.tbcustsn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Accept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Cancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadTextBox tbcustsn;
        private Telerik.WinControls.UI.RadButton Button_Accept;
        private Telerik.WinControls.UI.RadButton Button_Cancel;
        private System.Windows.Forms.Label title;
    }
}
