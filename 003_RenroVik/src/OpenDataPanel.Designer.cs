namespace RenroVik
{
    partial class OpenDataPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Button_Local = new Telerik.WinControls.UI.RadButton();
            this.Button_Cancel = new Telerik.WinControls.UI.RadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Button_Remote = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Local)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Remote)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_Local
            // 
            this.Button_Local.Location = new System.Drawing.Point(32, 111);
            this.Button_Local.Name = "Button_Local";
            this.Button_Local.Size = new System.Drawing.Size(125, 25);
            this.Button_Local.TabIndex = 12;
            this.Button_Local.TabStop = false;
            this.Button_Local.Text = "local";
            this.Button_Local.ThemeName = "VisualStudio2012Dark";
            this.Button_Local.Click += new System.EventHandler(this.Button_Local_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(338, 111);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(125, 25);
            this.Button_Cancel.TabIndex = 11;
            this.Button_Cancel.TabStop = false;
            this.Button_Cancel.Text = "cancel";
            this.Button_Cancel.ThemeName = "VisualStudio2012Dark";
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(158, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "open local or remote?";
            // 
            // Button_Remote
            // 
            this.Button_Remote.Location = new System.Drawing.Point(185, 111);
            this.Button_Remote.Name = "Button_Remote";
            this.Button_Remote.Size = new System.Drawing.Size(125, 25);
            this.Button_Remote.TabIndex = 13;
            this.Button_Remote.TabStop = false;
            this.Button_Remote.Text = "remote";
            this.Button_Remote.ThemeName = "VisualStudio2012Dark";
            this.Button_Remote.Click += new System.EventHandler(this.Button_Remote_Click);
            // 
            // OpenDataPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.ClientSize = new System.Drawing.Size(500, 200);
            this.Controls.Add(this.Button_Remote);
            this.Controls.Add(this.Button_Local);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Silver;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OpenDataPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OpenDataPanel";
            ((System.ComponentModel.ISupportInitialize)(this.Button_Local)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Remote)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadButton Button_Local;
        private Telerik.WinControls.UI.RadButton Button_Cancel;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton Button_Remote;
    }
}
