namespace RenroVik
{
    partial class UserQuery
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
            this.label1 = new System.Windows.Forms.Label();
            this.FirstLabel = new Telerik.WinControls.UI.RadButton();
            this.ThirdLabel = new Telerik.WinControls.UI.RadButton();
            this.SecondLabel = new Telerik.WinControls.UI.RadButton();
            this.FourthLabel = new Telerik.WinControls.UI.RadButton();
            this.FifthLabel = new Telerik.WinControls.UI.RadButton();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.FirstLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThirdLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FourthLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FifthLabel)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(651, 125);
            this.label1.TabIndex = 9;
            this.label1.Text = "\"\"";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FirstLabel
            // 
            this.FirstLabel.Location = new System.Drawing.Point(2, 0);
            this.FirstLabel.Name = "FirstLabel";
            this.FirstLabel.Size = new System.Drawing.Size(125, 25);
            this.FirstLabel.TabIndex = 10;
            this.FirstLabel.TabStop = false;
            this.FirstLabel.Text = "first";
            this.FirstLabel.ThemeName = "VisualStudio2012Dark";
            this.FirstLabel.Click += new System.EventHandler(this.FirstLabel_Click);
            // 
            // ThirdLabel
            // 
            this.ThirdLabel.Location = new System.Drawing.Point(266, 0);
            this.ThirdLabel.Name = "ThirdLabel";
            this.ThirdLabel.Size = new System.Drawing.Size(125, 25);
            this.ThirdLabel.TabIndex = 11;
            this.ThirdLabel.TabStop = false;
            this.ThirdLabel.Text = "third";
            this.ThirdLabel.ThemeName = "VisualStudio2012Dark";
            this.ThirdLabel.Click += new System.EventHandler(this.ThirdLabel_Click);
            // 
            // SecondLabel
            // 
            this.SecondLabel.Location = new System.Drawing.Point(135, 0);
            this.SecondLabel.Name = "SecondLabel";
            this.SecondLabel.Size = new System.Drawing.Size(125, 25);
            this.SecondLabel.TabIndex = 12;
            this.SecondLabel.TabStop = false;
            this.SecondLabel.Text = "second";
            this.SecondLabel.ThemeName = "VisualStudio2012Dark";
            this.SecondLabel.Click += new System.EventHandler(this.SecondLabel_Click);
            // 
            // FourthLabel
            // 
            this.FourthLabel.Location = new System.Drawing.Point(400, 0);
            this.FourthLabel.Name = "FourthLabel";
            this.FourthLabel.Size = new System.Drawing.Size(125, 25);
            this.FourthLabel.TabIndex = 12;
            this.FourthLabel.TabStop = false;
            this.FourthLabel.Text = "fourth";
            this.FourthLabel.ThemeName = "VisualStudio2012Dark";
            this.FourthLabel.Click += new System.EventHandler(this.FourthButton_Click);
            // 
            // FifthLabel
            // 
            this.FifthLabel.Location = new System.Drawing.Point(532, 0);
            this.FifthLabel.Name = "FifthLabel";
            this.FifthLabel.Size = new System.Drawing.Size(125, 25);
            this.FifthLabel.TabIndex = 13;
            this.FifthLabel.TabStop = false;
            this.FifthLabel.Text = "fifth";
            this.FifthLabel.ThemeName = "VisualStudio2012Dark";
            this.FifthLabel.Click += new System.EventHandler(this.FifthButton_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPanel.Controls.Add(this.FirstLabel);
            this.buttonPanel.Controls.Add(this.SecondLabel);
            this.buttonPanel.Controls.Add(this.ThirdLabel);
            this.buttonPanel.Controls.Add(this.FourthLabel);
            this.buttonPanel.Controls.Add(this.FifthLabel);
            this.buttonPanel.Location = new System.Drawing.Point(0, 147);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 25);
            this.buttonPanel.Size = new System.Drawing.Size(660, 53);
            this.buttonPanel.TabIndex = 15;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 200);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(664, 0);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // UserQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(44, 44, 44);
            this.ClientSize = new System.Drawing.Size(664, 200);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UserQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UserQueryDialog";
            ((System.ComponentModel.ISupportInitialize)(this.FirstLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThirdLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FourthLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FifthLabel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton FirstLabel;
        private Telerik.WinControls.UI.RadButton ThirdLabel;
        private Telerik.WinControls.UI.RadButton SecondLabel;
        private Telerik.WinControls.UI.RadButton FourthLabel;
        private Telerik.WinControls.UI.RadButton FifthLabel;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
