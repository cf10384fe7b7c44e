namespace RenroVik
{
    partial class SettingsPanel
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.save = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.Button_TestConnection = new System.Windows.Forms.Label();
            this.Button_Celsius = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Button_Farhenheit = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.Label_CSV = new System.Windows.Forms.Label();
            this.Label_PDF = new System.Windows.Forms.Label();
            this.datebuiltlabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cancel = new System.Windows.Forms.Label();
            this.pdfchange = new System.Windows.Forms.Label();
            this.pdfcancel = new System.Windows.Forms.Label();
            this.pdfclear = new System.Windows.Forms.Label();
            this.csvclear = new System.Windows.Forms.Label();
            this.csvcancel = new System.Windows.Forms.Label();
            this.csvchange = new System.Windows.Forms.Label();
            this.Button_ChangePassword = new System.Windows.Forms.Label();
            this.Button_SendDataToServerNo = new System.Windows.Forms.Label();
            this.Button_SendDataToServerYes = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Button_CheckForUpdate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.save.Font = new System.Drawing.Font("Calibri", 10F);
            this.save.ForeColor = System.Drawing.Color.Silver;
            this.save.Location = new System.Drawing.Point(252, 606);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(125, 25);
            this.save.TabIndex = 14;
            this.save.Text = "save";
            this.save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.save.Click += new System.EventHandler(this.save_Click);
            this.save.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.save.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // Button_TestConnection
            // 
            this.Button_TestConnection.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_TestConnection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_TestConnection.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_TestConnection.ForeColor = System.Drawing.Color.Silver;
            this.Button_TestConnection.Location = new System.Drawing.Point(313, 315);
            this.Button_TestConnection.Name = "Button_TestConnection";
            this.Button_TestConnection.Size = new System.Drawing.Size(134, 25);
            this.Button_TestConnection.TabIndex = 129;
            this.Button_TestConnection.Tag = "TF0";
            this.Button_TestConnection.Text = "test server";
            this.Button_TestConnection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button_TestConnection.Click += new System.EventHandler(this.Button_TestConnection_Click);
            this.Button_TestConnection.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.Button_TestConnection.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // Button_Celsius
            // 
            this.Button_Celsius.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_Celsius.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_Celsius.Font = new System.Drawing.Font("Calibri", 10F);
            this.Button_Celsius.ForeColor = System.Drawing.Color.Silver;
            this.Button_Celsius.Location = new System.Drawing.Point(383, 106);
            this.Button_Celsius.Name = "Button_Celsius";
            this.Button_Celsius.Size = new System.Drawing.Size(134, 25);
            this.Button_Celsius.TabIndex = 124;
            this.Button_Celsius.Tag = "u2";
            this.Button_Celsius.Text = "C";
            this.Button_Celsius.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button_Celsius.Click += new System.EventHandler(this.Button_Temperature_Click);
            this.Button_Celsius.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.Button_Celsius.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(33, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(694, 15);
            this.label5.TabIndex = 116;
            this.label5.Text = "default units for energy used";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_Farhenheit
            // 
            this.Button_Farhenheit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_Farhenheit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_Farhenheit.Font = new System.Drawing.Font("Calibri", 10F);
            this.Button_Farhenheit.ForeColor = System.Drawing.Color.Silver;
            this.Button_Farhenheit.Location = new System.Drawing.Point(243, 106);
            this.Button_Farhenheit.Name = "Button_Farhenheit";
            this.Button_Farhenheit.Size = new System.Drawing.Size(134, 25);
            this.Button_Farhenheit.TabIndex = 123;
            this.Button_Farhenheit.Tag = "u1";
            this.Button_Farhenheit.Text = "F";
            this.Button_Farhenheit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button_Farhenheit.Click += new System.EventHandler(this.Button_Temperature_Click);
            this.Button_Farhenheit.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.Button_Farhenheit.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // lbl1
            // 
            this.lbl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.lbl1.Font = new System.Drawing.Font("Calibri", 10F);
            this.lbl1.ForeColor = System.Drawing.Color.Silver;
            this.lbl1.Location = new System.Drawing.Point(33, 26);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(134, 25);
            this.lbl1.TabIndex = 117;
            this.lbl1.Tag = "u1";
            this.lbl1.Text = "milliamp*seconds";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1.Click += new System.EventHandler(this.Label_EnergyUnits_Click);
            this.lbl1.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.lbl1.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(246, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(271, 15);
            this.label2.TabIndex = 122;
            this.label2.Text = "default units for temperature";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl2
            // 
            this.lbl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.lbl2.Font = new System.Drawing.Font("Calibri", 10F);
            this.lbl2.ForeColor = System.Drawing.Color.Silver;
            this.lbl2.Location = new System.Drawing.Point(173, 26);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(134, 25);
            this.lbl2.TabIndex = 118;
            this.lbl2.Tag = "u2";
            this.lbl2.Text = "amp*seconds";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl2.Click += new System.EventHandler(this.Label_EnergyUnits_Click);
            this.lbl2.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.lbl2.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // lbl5
            // 
            this.lbl5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.lbl5.Font = new System.Drawing.Font("Calibri", 10F);
            this.lbl5.ForeColor = System.Drawing.Color.Silver;
            this.lbl5.Location = new System.Drawing.Point(593, 26);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(134, 25);
            this.lbl5.TabIndex = 121;
            this.lbl5.Tag = "u5";
            this.lbl5.Text = "joules@28v";
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl5.Click += new System.EventHandler(this.Label_EnergyUnits_Click);
            this.lbl5.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.lbl5.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // lbl3
            // 
            this.lbl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.lbl3.Font = new System.Drawing.Font("Calibri", 10F);
            this.lbl3.ForeColor = System.Drawing.Color.Silver;
            this.lbl3.Location = new System.Drawing.Point(313, 26);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(134, 25);
            this.lbl3.TabIndex = 119;
            this.lbl3.Tag = "u3";
            this.lbl3.Text = "amp*minutes";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl3.Click += new System.EventHandler(this.Label_EnergyUnits_Click);
            this.lbl3.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.lbl3.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // lbl4
            // 
            this.lbl4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.lbl4.Font = new System.Drawing.Font("Calibri", 10F);
            this.lbl4.ForeColor = System.Drawing.Color.Silver;
            this.lbl4.Location = new System.Drawing.Point(453, 26);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(134, 25);
            this.lbl4.TabIndex = 120;
            this.lbl4.Tag = "u4";
            this.lbl4.Text = "amp*hours";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl4.Click += new System.EventHandler(this.Label_EnergyUnits_Click);
            this.lbl4.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.lbl4.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // Label_CSV
            // 
            this.Label_CSV.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Label_CSV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Label_CSV.Font = new System.Drawing.Font("Calibri", 10F);
            this.Label_CSV.ForeColor = System.Drawing.Color.Silver;
            this.Label_CSV.Location = new System.Drawing.Point(33, 252);
            this.Label_CSV.Name = "Label_CSV";
            this.Label_CSV.Size = new System.Drawing.Size(694, 25);
            this.Label_CSV.TabIndex = 113;
            this.Label_CSV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_CSV.Click += new System.EventHandler(this.Label_CSV_MouseClick);
            this.Label_CSV.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.Label_CSV.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // Label_PDF
            // 
            this.Label_PDF.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Label_PDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Label_PDF.Font = new System.Drawing.Font("Calibri", 10F);
            this.Label_PDF.ForeColor = System.Drawing.Color.Silver;
            this.Label_PDF.Location = new System.Drawing.Point(33, 185);
            this.Label_PDF.Name = "Label_PDF";
            this.Label_PDF.Size = new System.Drawing.Size(694, 25);
            this.Label_PDF.TabIndex = 112;
            this.Label_PDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_PDF.Click += new System.EventHandler(this.Label_PDF_Click);
            this.Label_PDF.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.Label_PDF.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // datebuiltlabel
            // 
            this.datebuiltlabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.datebuiltlabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datebuiltlabel.ForeColor = System.Drawing.Color.Silver;
            this.datebuiltlabel.Location = new System.Drawing.Point(36, 170);
            this.datebuiltlabel.Name = "datebuiltlabel";
            this.datebuiltlabel.Size = new System.Drawing.Size(691, 15);
            this.datebuiltlabel.TabIndex = 110;
            this.datebuiltlabel.Text = "default pdf report location";
            this.datebuiltlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(33, 237);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(691, 15);
            this.label1.TabIndex = 111;
            this.label1.Text = "default csv report location";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cancel
            // 
            this.cancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.cancel.Font = new System.Drawing.Font("Calibri", 10F);
            this.cancel.ForeColor = System.Drawing.Color.Silver;
            this.cancel.Location = new System.Drawing.Point(392, 606);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(125, 25);
            this.cancel.TabIndex = 130;
            this.cancel.Text = "done";
            this.cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            this.cancel.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.cancel.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // pdfchange
            // 
            this.pdfchange.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pdfchange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.pdfchange.Font = new System.Drawing.Font("Calibri", 10F);
            this.pdfchange.ForeColor = System.Drawing.Color.Silver;
            this.pdfchange.Location = new System.Drawing.Point(33, 185);
            this.pdfchange.Name = "pdfchange";
            this.pdfchange.Size = new System.Drawing.Size(227, 25);
            this.pdfchange.TabIndex = 131;
            this.pdfchange.Text = "change location";
            this.pdfchange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pdfchange.Visible = false;
            this.pdfchange.Click += new System.EventHandler(this.pdfchange_Click);
            this.pdfchange.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.pdfchange.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // pdfcancel
            // 
            this.pdfcancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pdfcancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.pdfcancel.Font = new System.Drawing.Font("Calibri", 10F);
            this.pdfcancel.ForeColor = System.Drawing.Color.Silver;
            this.pdfcancel.Location = new System.Drawing.Point(500, 185);
            this.pdfcancel.Name = "pdfcancel";
            this.pdfcancel.Size = new System.Drawing.Size(227, 25);
            this.pdfcancel.TabIndex = 132;
            this.pdfcancel.Text = "cancel";
            this.pdfcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pdfcancel.Visible = false;
            this.pdfcancel.Click += new System.EventHandler(this.pdfcancel_Click);
            this.pdfcancel.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.pdfcancel.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // pdfclear
            // 
            this.pdfclear.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pdfclear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.pdfclear.Font = new System.Drawing.Font("Calibri", 10F);
            this.pdfclear.ForeColor = System.Drawing.Color.Silver;
            this.pdfclear.Location = new System.Drawing.Point(273, 185);
            this.pdfclear.Name = "pdfclear";
            this.pdfclear.Size = new System.Drawing.Size(227, 25);
            this.pdfclear.TabIndex = 133;
            this.pdfclear.Text = "clear location";
            this.pdfclear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pdfclear.Visible = false;
            this.pdfclear.Click += new System.EventHandler(this.pdfclear_Click);
            this.pdfclear.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.pdfclear.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // csvclear
            // 
            this.csvclear.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.csvclear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.csvclear.Font = new System.Drawing.Font("Calibri", 10F);
            this.csvclear.ForeColor = System.Drawing.Color.Silver;
            this.csvclear.Location = new System.Drawing.Point(273, 252);
            this.csvclear.Name = "csvclear";
            this.csvclear.Size = new System.Drawing.Size(227, 25);
            this.csvclear.TabIndex = 136;
            this.csvclear.Text = "clear location";
            this.csvclear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.csvclear.Visible = false;
            this.csvclear.Click += new System.EventHandler(this.csvclear_Click);
            this.csvclear.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.csvclear.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // csvcancel
            // 
            this.csvcancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.csvcancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.csvcancel.Font = new System.Drawing.Font("Calibri", 10F);
            this.csvcancel.ForeColor = System.Drawing.Color.Silver;
            this.csvcancel.Location = new System.Drawing.Point(500, 252);
            this.csvcancel.Name = "csvcancel";
            this.csvcancel.Size = new System.Drawing.Size(227, 25);
            this.csvcancel.TabIndex = 135;
            this.csvcancel.Text = "cancel";
            this.csvcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.csvcancel.Visible = false;
            this.csvcancel.Click += new System.EventHandler(this.csvcancel_Click);
            this.csvcancel.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.csvcancel.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // csvchange
            // 
            this.csvchange.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.csvchange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.csvchange.Font = new System.Drawing.Font("Calibri", 10F);
            this.csvchange.ForeColor = System.Drawing.Color.Silver;
            this.csvchange.Location = new System.Drawing.Point(33, 252);
            this.csvchange.Name = "csvchange";
            this.csvchange.Size = new System.Drawing.Size(227, 25);
            this.csvchange.TabIndex = 134;
            this.csvchange.Text = "change location";
            this.csvchange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.csvchange.Visible = false;
            this.csvchange.Click += new System.EventHandler(this.csvchange_Click);
            this.csvchange.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.csvchange.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // Button_ChangePassword
            // 
            this.Button_ChangePassword.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_ChangePassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_ChangePassword.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_ChangePassword.ForeColor = System.Drawing.Color.Silver;
            this.Button_ChangePassword.Location = new System.Drawing.Point(313, 378);
            this.Button_ChangePassword.Name = "Button_ChangePassword";
            this.Button_ChangePassword.Size = new System.Drawing.Size(134, 25);
            this.Button_ChangePassword.TabIndex = 137;
            this.Button_ChangePassword.Tag = "TF0";
            this.Button_ChangePassword.Text = "change password";
            this.Button_ChangePassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button_ChangePassword.Click += new System.EventHandler(this.Button_ChangePassword_Click);
            // 
            // Button_SendDataToServerNo
            // 
            this.Button_SendDataToServerNo.AccessibleDescription = "";
            this.Button_SendDataToServerNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_SendDataToServerNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_SendDataToServerNo.Font = new System.Drawing.Font("Calibri", 10F);
            this.Button_SendDataToServerNo.ForeColor = System.Drawing.Color.Silver;
            this.Button_SendDataToServerNo.Location = new System.Drawing.Point(383, 464);
            this.Button_SendDataToServerNo.Name = "Button_SendDataToServerNo";
            this.Button_SendDataToServerNo.Size = new System.Drawing.Size(134, 25);
            this.Button_SendDataToServerNo.TabIndex = 140;
            this.Button_SendDataToServerNo.Tag = "u2";
            this.Button_SendDataToServerNo.Text = "no";
            this.Button_SendDataToServerNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button_SendDataToServerNo.Click += new System.EventHandler(this.Button_SendDataToServer_Click);
            this.Button_SendDataToServerNo.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.Button_SendDataToServerNo.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // Button_SendDataToServerYes
            // 
            this.Button_SendDataToServerYes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_SendDataToServerYes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_SendDataToServerYes.Font = new System.Drawing.Font("Calibri", 10F);
            this.Button_SendDataToServerYes.ForeColor = System.Drawing.Color.Silver;
            this.Button_SendDataToServerYes.Location = new System.Drawing.Point(243, 464);
            this.Button_SendDataToServerYes.Name = "Button_SendDataToServerYes";
            this.Button_SendDataToServerYes.Size = new System.Drawing.Size(134, 25);
            this.Button_SendDataToServerYes.TabIndex = 139;
            this.Button_SendDataToServerYes.Tag = "u1";
            this.Button_SendDataToServerYes.Text = "yes";
            this.Button_SendDataToServerYes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button_SendDataToServerYes.Click += new System.EventHandler(this.Button_SendDataToServer_Click);
            this.Button_SendDataToServerYes.MouseEnter += new System.EventHandler(this.field_MouseEnter);
            this.Button_SendDataToServerYes.MouseLeave += new System.EventHandler(this.field_MouseLeave);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Silver;
            this.label6.Location = new System.Drawing.Point(246, 449);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(271, 15);
            this.label6.TabIndex = 138;
            this.label6.Text = "send data to server";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_CheckForUpdate
            // 
            this.Button_CheckForUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Button_CheckForUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Button_CheckForUpdate.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_CheckForUpdate.ForeColor = System.Drawing.Color.Silver;
            this.Button_CheckForUpdate.Location = new System.Drawing.Point(243, 520);
            this.Button_CheckForUpdate.Name = "Button_CheckForUpdate";
            this.Button_CheckForUpdate.Size = new System.Drawing.Size(271, 30);
            this.Button_CheckForUpdate.TabIndex = 141;
            this.Button_CheckForUpdate.Text = "check for software update";
            this.Button_CheckForUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button_CheckForUpdate.Click += new System.EventHandler(this.Button_CheckForUpdate_Click);
            // 
            // SettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(760, 640);
            this.Controls.Add(this.Button_CheckForUpdate);
            this.Controls.Add(this.Button_SendDataToServerNo);
            this.Controls.Add(this.Button_SendDataToServerYes);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Button_ChangePassword);
            this.Controls.Add(this.csvclear);
            this.Controls.Add(this.csvcancel);
            this.Controls.Add(this.csvchange);
            this.Controls.Add(this.pdfclear);
            this.Controls.Add(this.pdfcancel);
            this.Controls.Add(this.pdfchange);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.Label_CSV);
            this.Controls.Add(this.Button_TestConnection);
            this.Controls.Add(this.Button_Celsius);
            this.Controls.Add(this.Label_PDF);
            this.Controls.Add(this.datebuiltlabel);
            this.Controls.Add(this.save);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Button_Farhenheit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.lbl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(86, 29);
            this.Name = "SettingsPanel";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label save;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        public System.Windows.Forms.Label Button_Celsius;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label Button_Farhenheit;
        public System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbl2;
        public System.Windows.Forms.Label lbl5;
        public System.Windows.Forms.Label lbl3;
        public System.Windows.Forms.Label lbl4;
        public System.Windows.Forms.Label Label_CSV;
        public System.Windows.Forms.Label Label_PDF;
        private System.Windows.Forms.Label datebuiltlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Button_TestConnection;
        public System.Windows.Forms.Label cancel;
        public System.Windows.Forms.Label pdfchange;
        public System.Windows.Forms.Label pdfcancel;
        public System.Windows.Forms.Label pdfclear;
        public System.Windows.Forms.Label csvclear;
        public System.Windows.Forms.Label csvcancel;
        public System.Windows.Forms.Label csvchange;
        private System.Windows.Forms.Label Button_ChangePassword;
        public System.Windows.Forms.Label Button_SendDataToServerNo;
        public System.Windows.Forms.Label Button_SendDataToServerYes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Button_CheckForUpdate;
    }
}
