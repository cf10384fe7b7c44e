/*
 * A borderless modal message box with up to three buttons. The constructor sets the text and hides
 * each button whose label is an empty string. A click stores which button was pressed in
 * buttonstate and closes, so the caller reads buttonstate after ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenroVik.Properties;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RenroVik
{
    public class MessagePanel : Form
    {
        /// <summary>
        /// Stays None if the form closes without a button click.
        /// </summary>
        public ButtonStates buttonstate;
        private IContainer components;
        private RadButton Button_First;
        private RadButton Button_Third;
        private Label Label_Message;
        private RadButton Button_Second;

        public enum ButtonStates
        {
            First,
            Second,
            Third,
            None
        }

        public MessagePanel(string Message, string button1, string button2, string button3)
        {
            InitializeComponent();
            buttonstate = ButtonStates.None;
            Label_Message.Text = Message;
            // Only an empty string hides a button. The others keep their fixed designer positions,
            // so hiding the first leaves a gap on the left.
            if (button1 == "")
                Button_First.Visible = false;
            else
                Button_First.Text = button1;
            if (button2 == "")
                Button_Second.Visible = false;
            else
                Button_Second.Text = button2;
            if (button3 == "")
                Button_Third.Visible = false;
            else
                Button_Third.Text = button3;
        }

        private void Button_First_Click(object sender, EventArgs e)
        {
            buttonstate = ButtonStates.First;
            Close();
        }

        private void Button_Second_Click(object sender, EventArgs e)
        {
            buttonstate = ButtonStates.Second;
            Close();
        }

        private void Button_Third_Click(object sender, EventArgs e)
        {
            buttonstate = ButtonStates.Third;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is Button_Second, so Enter presses the middle button. None of the buttons
        /// is a tab stop.
        /// </summary>
        private void InitializeComponent()
        {
            Button_First = new RadButton();
            Button_Third = new RadButton();
            Label_Message = new Label();
            Button_Second = new RadButton();
            ((ISupportInitialize)Button_First).BeginInit();
            ((ISupportInitialize)Button_Third).BeginInit();
            ((ISupportInitialize)Button_Second).BeginInit();
            SuspendLayout();
            // 
            // Button_First
            // 
            Button_First.Location = new Point(32, 149);
            Button_First.Name = "Button_First";
            Button_First.Size = new Size(125, 25);
            Button_First.TabIndex = 12;
            Button_First.TabStop = false;
            Button_First.ThemeName = "VisualStudio2012Dark";
            Button_First.Click += new EventHandler(Button_First_Click);
            // 
            // Button_Third
            // 
            Button_Third.Location = new Point(338, 149);
            Button_Third.Name = "Button_Third";
            Button_Third.Size = new Size(125, 25);
            Button_Third.TabIndex = 11;
            Button_Third.TabStop = false;
            Button_Third.ThemeName = "VisualStudio2012Dark";
            Button_Third.Click += new EventHandler(Button_Third_Click);
            // 
            // Label_Message
            // 
            Label_Message.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            Label_Message.ForeColor = Color.Silver;
            Label_Message.Location = new Point(32, 9);
            Label_Message.Margin = new Padding(4, 0, 4, 0);
            Label_Message.Name = "Label_Message";
            Label_Message.Size = new Size(431, 137);
            Label_Message.TabIndex = 10;
            Label_Message.Text = "text";
            Label_Message.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Button_Second
            // 
            Button_Second.Location = new Point(185, 149);
            Button_Second.Name = "Button_Second";
            Button_Second.Size = new Size(125, 25);
            Button_Second.TabIndex = 13;
            Button_Second.TabStop = false;
            Button_Second.ThemeName = "VisualStudio2012Dark";
            Button_Second.Click += new EventHandler(Button_Second_Click);
            // 
            // MessagePanel
            // 
            AcceptButton = Button_Second;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(44, 44, 44);
            ClientSize = new Size(500, 200);
            Controls.Add(Button_Second);
            Controls.Add(Button_First);
            Controls.Add(Button_Third);
            Controls.Add(Label_Message);
            ForeColor = Color.Silver;
            FormBorderStyle = FormBorderStyle.None;
            Name = "MessagePanel";
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)Button_First).EndInit();
            ((ISupportInitialize)Button_Third).EndInit();
            ((ISupportInitialize)Button_Second).EndInit();
            ResumeLayout(false);
        }
    }
}
