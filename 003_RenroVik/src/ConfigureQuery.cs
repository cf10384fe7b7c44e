/*
 * Runs a small borderless modal dialog that edits one setting as text and checks it before handing
 * it back. The caller fills it with LoadQuery (title, kind of setting, starting value, help text)
 * and then shows it. Pressing done or Enter runs the check for that kind: a valid entry is stored
 * in returnvalue, Result becomes OK and the form closes, while an invalid one shows a MessagePanel
 * and leaves the dialog open for correction. Cancel or Escape sets Result to Cancel. The caller
 * reads Result and returnvalue once the dialog has closed.
 */
namespace RenroVik {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using BrameNex;

    public class ConfigureQuery : Form {
        /// <summary>
        /// Holds the accepted text exactly as typed, not a parsed number, so "0.250" comes back as
        /// "0.250". It stays null unless an entry passes its check.
        /// </summary>
        public string returnvalue;
        /// <summary>
        /// Set only by LoadQuery and read by Button_Accept_Click to pick the check. If LoadQuery is
        /// never called it keeps the enum default, job, so the 16-character rule applies.
        /// </summary>
        private querytype currentquery;
        /// <summary>
        /// Starts as OK, the default of the enum, until a button handler assigns it. Callers should
        /// read it together with returnvalue, which is null when no entry was accepted.
        /// </summary>
        public QueryResult Result;
        private IContainer components;
        private RadTextBox mytextbox;
        private RadButton Button_Accept;
        private RadButton Button_Cancel;
        public Label title;
        public Label helpstring;

        public ConfigureQuery() {
            this.InitializeComponent();
        }



        /// <summary>
        /// Escape reaches this handler too, because the form's CancelButton is this button. The
        /// button's DialogResult of Cancel also ends a modal ShowDialog. The form's own
        /// DialogResult therefore differs from Result: it is Cancel here but None after an accepted
        /// entry.
        /// </summary>
        private void Button_Cancel_Click(object sender, EventArgs e) {
            this.Result = ConfigureQuery.QueryResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Every kind is handled the same way: value goes into the text box and value2 into the
        /// help label. An integer cast to querytype that is not a defined member matches no case
        /// and leaves the box text unchanged. Call this before ShowDialog so that currentquery is
        /// set when Accept runs.
        /// </summary>
        public void LoadQuery(string mytitle, querytype myquery, string value, string value2) {
            this.title.Text = mytitle;
            this.currentquery = myquery;
            this.helpstring.Text = value2;
            switch (this.currentquery) {
                case querytype.job:
                    this.mytextbox.Text = value;
                    break;

                case querytype.location:
                    this.mytextbox.Text = value;
                    break;

                case querytype.pulsewidth:
                    this.mytextbox.Text = value;
                    break;

                case querytype.txdt:
                    this.mytextbox.Text = value;
                    break;

                case querytype.incthreshold:
                    this.mytextbox.Text = value;
                    break;

                case querytype.surveydelaytime:
                    this.mytextbox.Text = value;
                    break;

                case querytype.gammaupdaterate:
                    this.mytextbox.Text = value;
                    break;

                case querytype.gammagain:
                    this.mytextbox.Text = value;
                    break;

                case querytype.forloop:
                    this.mytextbox.Text = value;
                    break;

                case querytype.ssqstring:
                    this.mytextbox.Text = value;
                    break;

                case querytype.tsqstring:
                    this.mytextbox.Text = value;
                    break;

                case querytype.rsqstring:
                    this.mytextbox.Text = value;
                    break;
            }
        }

        /// <summary>
        /// Enter also triggers this handler through AcceptButton. Each case follows one pattern:
        /// parse or check, break on failure after a message so the form stays open, otherwise store
        /// the text, set OK and close. Adding a querytype member without a case here means Accept
        /// does nothing for it.
        /// </summary>
        private void Button_Accept_Click(object sender, EventArgs e) {
            switch (this.currentquery) {
                case querytype.job:
                    // 0x10 is 16, so a 16-character entry passes and a 17-character one is
                    // rejected. An empty entry passes and returns an empty string.
                    if (this.mytextbox.Text.Length > 0x10) {
                        MessagePanel panel = new MessagePanel("job string is too long. max of 16 characters", "", "OK", "");
                        panel.ShowDialog();
                        panel.Dispose();
                    } else {
                        this.returnvalue = this.mytextbox.Text;
                        this.Result = ConfigureQuery.QueryResult.OK;
                        base.Close();
                    }
                    break;

                case querytype.location:
                    if (this.mytextbox.Text.Length > 0x10) {
                        MessagePanel panel2 = new MessagePanel("location string is too long. max of 16 characters",
                                                               "", "OK", "");
                        panel2.ShowDialog();
                        panel2.Dispose();
                    } else {
                        this.returnvalue = this.mytextbox.Text;
                        this.Result = ConfigureQuery.QueryResult.OK;
                        base.Close();
                    }
                    break;

                case querytype.pulsewidth:
                {
                    // The 999.0 start value is never tested. Either the parse overwrites it or the
                    // catch breaks out first.
                    double num = 999.0;
                    try {
                        num = Convert.ToDouble(this.mytextbox.Text);
                    } catch {
                        MessagePanel panel3 = new MessagePanel("something wrong with pulse width value", "", "OK", "");
                        panel3.ShowDialog();
                        panel3.Dispose();
                        break;
                    }
                    // Only exact double equality is used, so "0.6", "0.60" and "0.600" all parse
                    // to the same double as the literal 0.6 and pass. "0.61" fails, and so does
                    // "0.2500001".
                    if (((((((((num == 0.25) || (num == 0.375)) || (num == 0.5)) || (num == 0.6)) || (num == 0.8)) || (num == 1.0)) || (num == 1.2)) || (num == 1.5)) || (num == 2.0)) {
                        this.returnvalue = this.mytextbox.Text;
                        this.Result = ConfigureQuery.QueryResult.OK;
                        base.Close();
                    } else {
                        MessagePanel panel4 = new MessagePanel(this.mytextbox.Text +
                                                               " is not an allowed value.\r\n\r\n only 0.250, 0.375, 0.500, 0.600, 0.800, 1.000, 1.200, 1.500 and 2.000 are allowed",
                                                               "", "OK", "");
                        panel4.ShowDialog();
                        panel4.Dispose();
                    }
                    break;
                    }

                case querytype.txdt:
                {
                    double num = 999.0;
                    try {
                        num = Convert.ToDouble(this.mytextbox.Text);
                    } catch {
                        MessagePanel panel5 = new MessagePanel("something wrong with txdt value", "", "OK", "");
                        panel5.ShowDialog();
                        panel5.Dispose();
                        break;
                    }
                    // Both ends are inclusive: "15" and "120" pass, while "14.9" and "120.5" are
                    // rejected.
                    if ((num <= 120.0) && (num >= 15.0)) {
                        this.returnvalue = this.mytextbox.Text;
                        this.Result = ConfigureQuery.QueryResult.OK;
                        base.Close();
                    } else {
                        MessagePanel panel6 = new MessagePanel(this.mytextbox.Text +
                                                               " is out of range\r\n\r\n transmit delay needs to be between 15 and 120",
                                                               "", "OK", "");
                        panel6.ShowDialog();
                        panel6.Dispose();
                    }
                    break;
                    }

                case querytype.incthreshold:
                {
                    double num = 999.0;
                    try {
                        num = Convert.ToDouble(this.mytextbox.Text);
                    } catch {
                        MessagePanel panel7 = new MessagePanel("something wrong with inc threshold value", "", "OK", "");
                        panel7.ShowDialog();
                        panel7.Dispose();
                        break;
                    }
                    // The range 0 to 45 is inclusive. Fractions such as "12.5" pass. "-0" parses
                    // to negative zero, which compares equal to 0.0 and passes.
                    if ((num <= 45.0) && (num >= 0.0)) {
                        this.returnvalue = this.mytextbox.Text;
                        this.Result = ConfigureQuery.QueryResult.OK;
                        base.Close();
                    } else {
                        MessagePanel panel8 = new MessagePanel(this.mytextbox.Text +
                                                               " is out of range\r\n\r\n inc threshold needs to be between 0 and 45",
                                                               "", "OK", "");
                        panel8.ShowDialog();
                        panel8.Dispose();
                    }
                    break;
                    }

                case querytype.surveydelaytime:
                {
                    double num = 999.0;
                    try {
                        num = Convert.ToDouble(this.mytextbox.Text);
                    } catch {
                        MessagePanel panel9 = new MessagePanel("something wrong with survey delay time value", "", "OK", "");
                        panel9.ShowDialog();
                        panel9.Dispose();
                        break;
                    }
                    // Accepts 5 to 60 inclusive, fractions included. For example "4.99" fails and
                    // "5" passes.
                    if ((num <= 60.0) && (num >= 5.0)) {
                        this.returnvalue = this.mytextbox.Text;
                        this.Result = ConfigureQuery.QueryResult.OK;
                        base.Close();
                    } else {
                        MessagePanel panel10 = new MessagePanel(this.mytextbox.Text +
                                                                " is out of range\r\n\r\n survey delay time needs to be between 5 and 60",
                                                                "", "OK", "");
                        panel10.ShowDialog();
                        panel10.Dispose();
                    }
                    break;
                    }

                case querytype.gammaupdaterate:
                {
                    double num = 999.0;
                    try {
                        num = Convert.ToDouble(this.mytextbox.Text);
                    } catch {
                        MessagePanel panel11 =
                            new MessagePanel("something wrong with gamma update rate value", "", "OK", "");
                        panel11.ShowDialog();
                        panel11.Dispose();
                        break;
                    }
                    if ((num <= 50.0) && (num >= 1.0)) {
                        this.returnvalue = this.mytextbox.Text;
                        this.Result = ConfigureQuery.QueryResult.OK;
                        base.Close();
                    } else {
                        MessagePanel panel12 = new MessagePanel(this.mytextbox.Text +
                                                                " is out of range\r\n\r\n gamma update rate needs to be between 1 and 50",
                                                                "", "OK", "");
                        panel12.ShowDialog();
                        panel12.Dispose();
                    }
                    break;
                    }

                case querytype.gammagain:
                {
                    double num = 999.0;
                    try {
                        num = Convert.ToDouble(this.mytextbox.Text);
                    } catch {
                        MessagePanel panel13 =
                            new MessagePanel("something wrong with gamma gain value", "", "OK", "");
                        panel13.ShowDialog();
                        panel13.Dispose();
                        break;
                    }
                    // The lower bound 0.1 is the same double that "0.1" parses to, so "0.1" passes
                    // and "0.09" fails. The upper bound 20 is inclusive.
                    if ((num <= 20.0) && (num >= 0.1)) {
                        this.returnvalue = this.mytextbox.Text;
                        this.Result = ConfigureQuery.QueryResult.OK;
                        base.Close();
                    } else {
                        MessagePanel panel14 = new MessagePanel(this.mytextbox.Text +
                                                                " is out of range\r\n\r\n gamma gain needs to be between 0.1 and 20",
                                                                "", "OK", "");
                        panel14.ShowDialog();
                        panel14.Dispose();
                    }
                    break;
                    }

                case querytype.forloop:
                {
                    double num = 999.0;
                    try {
                        // Unlike the other numeric cases this parses with ToInt32, so "2.5" throws
                        // a FormatException. Text past the Int32 range throws an
                        // OverflowException. Both land in the catch, and the int is then widened
                        // into num.
                        num = Convert.ToInt32(this.mytextbox.Text);
                    } catch {
                        MessagePanel panel15 =
                            new MessagePanel("something wrong with for loop iteration value.", "", "OK", "");
                        panel15.ShowDialog();
                        panel15.Dispose();
                        break;
                    }
                    // Allows 1 to 255 inclusive, so "0" and "256" are rejected after parsing.
                    if ((num <= 255.0) && (num >= 1.0)) {
                        this.returnvalue = this.mytextbox.Text;
                        this.Result = ConfigureQuery.QueryResult.OK;
                        base.Close();
                    } else {
                        MessagePanel panel16 = new MessagePanel(this.mytextbox.Text +
                                                                " is out of range\r\n\r\n for loop iteration value needs to be between 1 and 255",
                                                                "", "OK", "");
                        panel16.ShowDialog();
                        panel16.Dispose();
                    }
                    break;
                    }


                case querytype.ssqstring:
                    try {
                        // Only whether CheckSurveyStringIsValid throws matters. Whatever it
                        // returns is ignored, so the entry passes whenever no exception escapes
                        // the call.
                        qMWD.CheckSurveyStringIsValid(this.mytextbox.Text);
                    } catch {
                        MessagePanel panel17 = new MessagePanel("something wrong with the input string", "", "OK", "");
                        panel17.ShowDialog();
                        panel17.Dispose();
                        break;
                    }
                    this.returnvalue = this.mytextbox.Text;
                    this.Result = ConfigureQuery.QueryResult.OK;
                    base.Close();
                    break;

                // tsqstring and rsqstring share the same check and the same message as ssqstring.
                case querytype.tsqstring:
                case querytype.rsqstring:
                    try {
                        qMWD.CheckSurveyStringIsValid(this.mytextbox.Text);
                    } catch {
                        MessagePanel panel18 = new MessagePanel("something wrong with the input string", "", "OK", "");
                        panel18.ShowDialog();
                        panel18.Dispose();
                        break;
                    }
                    this.returnvalue = this.mytextbox.Text;
                    this.Result = ConfigureQuery.QueryResult.OK;
                    base.Close();
                    break;
            }
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so it stays null and only the base
        /// disposal runs. The null test keeps that path from throwing.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the two Click handlers. The Telerik controls are set up
        /// between BeginInit and EndInit, and layout is suspended until every control has been
        /// added. AcceptButton and CancelButton route Enter and Escape to the two handlers. With
        /// FormBorderStyle None there is no title bar or close box, so the buttons and keys are the
        /// only way to close. The "????" label texts remain until LoadQuery replaces them.
        /// </summary>
        private void InitializeComponent() {
            this.mytextbox = new RadTextBox();
            this.Button_Accept = new RadButton();
            this.Button_Cancel = new RadButton();
            this.title = new Label();
            this.helpstring = new Label();
            this.mytextbox.BeginInit();
            this.Button_Accept.BeginInit();
            this.Button_Cancel.BeginInit();
            base.SuspendLayout();
            this.mytextbox.Location = new Point(0x6a, 0x29);
            this.mytextbox.Name = "mytextbox";
            this.mytextbox.Size = new Size(190, 0x15);
            this.mytextbox.TabIndex = 0x11;
            this.mytextbox.TextAlign = HorizontalAlignment.Center;
            this.mytextbox.ThemeName = "VisualStudio2012Dark";
            this.Button_Accept.Location = new Point(50, 0xa1);
            this.Button_Accept.Name = "Button_Accept";
            this.Button_Accept.Size = new Size(0x7d, 0x19);
            this.Button_Accept.TabIndex = 0x10;
            this.Button_Accept.TabStop = false;
            this.Button_Accept.Text = "done";
            this.Button_Accept.ThemeName = "VisualStudio2012Dark";
            this.Button_Accept.Click += new EventHandler(this.Button_Accept_Click);
            this.Button_Cancel.DialogResult = DialogResult.Cancel;
            this.Button_Cancel.Location = new Point(0xe1, 0xa1);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new Size(0x7d, 0x19);
            this.Button_Cancel.TabIndex = 0xf;
            this.Button_Cancel.TabStop = false;
            this.Button_Cancel.Text = "cancel";
            this.Button_Cancel.ThemeName = "VisualStudio2012Dark";
            this.Button_Cancel.Click += new EventHandler(this.Button_Cancel_Click);
            this.title.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.title.ForeColor = Color.Silver;
            this.title.Location = new Point(2, 0x16);
            this.title.Margin = new Padding(4, 0, 4, 0);
            this.title.Name = "title";
            this.title.Size = new Size(0x18e, 0x10);
            this.title.TabIndex = 0xe;
            this.title.Text = "????";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            this.helpstring.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold);
            this.helpstring.ForeColor = Color.Silver;
            this.helpstring.Location = new Point(-1, 0x41);
            this.helpstring.Margin = new Padding(4, 0, 4, 0);
            this.helpstring.Name = "helpstring";
            this.helpstring.Size = new Size(0x191, 0x5d);
            this.helpstring.TabIndex = 0x12;
            this.helpstring.Text = "????";
            this.helpstring.TextAlign = ContentAlignment.MiddleCenter;
            base.AcceptButton = this.Button_Accept;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x2c, 0x2c, 0x2c);
            base.CancelButton = this.Button_Cancel;
            base.ClientSize = new Size(400, 200);
            base.Controls.Add(this.helpstring);
            base.Controls.Add(this.mytextbox);
            base.Controls.Add(this.Button_Accept);
            base.Controls.Add(this.Button_Cancel);
            base.Controls.Add(this.title);
            this.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.ForeColor = Color.Silver;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Margin = new Padding(4);
            base.Name = "ConfigureQuery";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configure Query";
            this.mytextbox.EndInit();
            this.Button_Accept.EndInit();
            this.Button_Cancel.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// None is never assigned by this form. Only the two button handlers change Result, to OK
        /// or Cancel.
        /// </summary>
        public enum QueryResult {
            OK,
            Cancel,
            None
        }

        /// <summary>
        /// The members take values in declaration order, so job is 0 and is what an unset
        /// currentquery reads as. Reordering them changes any numeric value stored or cast
        /// elsewhere.
        /// </summary>
        public enum querytype {
            job,
            txdt,
            incthreshold,
            location,
            pulsewidth,
            surveydelaytime,
            gammaupdaterate,
            gammagain,
            forloop,
            ssqstring,
            tsqstring,
            rsqstring
        }
    }
}
