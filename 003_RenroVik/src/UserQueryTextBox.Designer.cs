namespace RenroVik
{
    partial class UserQueryTextBox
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
            this.tbvalue = new Telerik.WinControls.UI.RadTextBox();
            this.Button_Accept = new Telerik.WinControls.UI.RadButton();
            this.Button_Cancel = new Telerik.WinControls.UI.RadButton();
            this.lblquery = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbvalue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Accept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbvalue
            // 
            this.tbvalue.Location = new System.Drawing.Point(106, 60);
            this.tbvalue.Name = "tbvalue";
            this.tbvalue.Size = new System.Drawing.Size(190, 21);
            this.tbvalue.TabIndex = 13;
            this.tbvalue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbvalue.ThemeName = "VisualStudio2012Dark";
            this.tbvalue.TextChanged += new System.EventHandler(this.tbcustsn_TextChanged);
            this.tbvalue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbvalue_KeyDown);
            // 
            // Button_Accept
            // 
            this.Button_Accept.Location = new System.Drawing.Point(50, 135);
            this.Button_Accept.Name = "Button_Accept";
            this.Button_Accept.Size = new System.Drawing.Size(125, 25);
            this.Button_Accept.TabIndex = 12;
            this.Button_Accept.TabStop = false;
            this.Button_Accept.Text = "done";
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
            // lblquery
            // 
            this.lblquery.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblquery.ForeColor = System.Drawing.Color.Silver;
            this.lblquery.Location = new System.Drawing.Point(0, -1);
            this.lblquery.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblquery.Name = "lblquery";
            this.lblquery.Size = new System.Drawing.Size(401, 58);
            this.lblquery.TabIndex = 10;
            this.lblquery.Text = "enter the value in";
            this.lblquery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // UserQueryTextBox
            // 
            this.AcceptButton = this.Button_Accept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(44, 44, 44);
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.tbvalue);
            this.Controls.Add(this.Button_Accept);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.lblquery);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.Color.Silver;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserQueryTextBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manual Time";
            ((System.ComponentModel.ISupportInitialize)(this.tbvalue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Accept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadTextBox tbvalue;
        private Telerik.WinControls.UI.RadButton Button_Accept;
        private Telerik.WinControls.UI.RadButton Button_Cancel;
        private System.Windows.Forms.Label lblquery;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
