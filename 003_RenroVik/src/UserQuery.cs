/*
 * Shows a question with buttons, records which one the operator clicked in Result, then closes. It
 * can be filled in two ways. The Style overloads relabel the five designer buttons and show a
 * fixed pattern of them. The params overload hides those buttons and builds one new button per
 * label in a grid of up to five columns. Call one Setup before the form is shown; Result stays
 * None until a button is clicked, so the caller checks it after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenroVik
{
    public partial class UserQuery : Form
    {
        /// <summary>
        /// Values map by position: First is the leftmost designer button or the first generated
        /// one, and None means no button was clicked.
        /// </summary>
        public enum QueryResult { First,Second, Third,Fourth,Fifth, None };
        public enum Style { Single, Double, Triple, Quadruple, Quintiple};
        public QueryResult Result;

        public UserQuery()
        {
            InitializeComponent();
            Result = QueryResult.None;
        }

        private void FirstLabel_Click(object sender, EventArgs e)
        {
            Result = QueryResult.First;
            this.Close();
        }

        private void SecondLabel_Click(object sender, EventArgs e)
        {
            Result = QueryResult.Second;
            this.Close();
        }

        private void ThirdLabel_Click(object sender, EventArgs e)
        {
            Result = QueryResult.Third;
            this.Close();
        }

        private void FourthButton_Click(object sender, EventArgs e)
        {
            Result = QueryResult.Fourth;
            this.Close();
        }

        private void FifthButton_Click(object sender, EventArgs e)
        {
            Result = QueryResult.Fifth;
            this.Close();
        }

        /// <summary>
        /// Single style shows only the middle button, so the one label goes to the third slot and
        /// every other slot gets empty text.
        /// </summary>
        public void Setup(Style styletouse, string querystring, string thirdstring)
        {
            Setup(styletouse, querystring, "", "", thirdstring, "", "");
        }

        /// <summary>
        /// Double style shows the first and fifth buttons, so the two labels go to the outer slots
        /// and a click reports First or Fifth.
        /// </summary>
        public void Setup(Style styletouse, string querystring, string firststring, string fifthstring)
        {
            Setup(styletouse, querystring, firststring, "", "", "", fifthstring);
        }
        /// <summary>
        /// Triple style shows buttons one, three and five, so a click reports First, Third or
        /// Fifth.
        /// </summary>
        public void Setup(Style styletouse, string querystring, string firststring, string thirdstring, string fifthstring)
        {
            Setup(styletouse, querystring, firststring, "", thirdstring, "", fifthstring);
        }

        public void Setup(string dialogText, params string[] labelText)
        {
            this.label1.Text = dialogText;

            var SuggestedButtonSize = new Size(125, 25);

            // The fixed buttons are hidden so only the generated ones show.
            foreach (Control x in buttonPanel.Controls)
                x.Visible = false;

            // Capped at five: 3 labels give 3 columns, and 12 labels give 5 columns over three
            // rows. With no labels there are no columns and no buttons.
            tableLayoutPanel1.ColumnCount = labelText.Length < 5 ? labelText.Length : 5;
            tableLayoutPanel1.ColumnStyles.Clear();

            for (var t = 0; t<tableLayoutPanel1.ColumnCount; t++)
            {
                // Integer division happens before the cast, so 3 columns get 33 percent each and 5
                // columns get 20.
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)(100/tableLayoutPanel1.ColumnCount)));
            }

            for(var t = 0; t<labelText.Length; t++)
            {
                var btn = new Telerik.WinControls.UI.RadButton();
                btn.Size = SuggestedButtonSize;
                btn.TabStop = false;
                btn.Text = labelText[t];
                btn.ThemeName = "VisualStudio2012Dark";
                // The tag holds the button's zero-based position, which the click handler reads
                // back to pick the result.
                btn.Tag = t;

                btn.Click += (sender, args) =>
                {
                    // The position is cast straight to the enum, so 0 becomes First and 4 becomes
                    // Fifth.
                    var whichBtn = Convert.ToInt32(((Telerik.WinControls.UI.RadButton)sender).Tag);
                    this.Result = (QueryResult)whichBtn;
                    Close();
                };

                // Rows fill left to right, five per row: label index 7 lands in column 2 of row 1.
                var column = t % 5;
                var row = t / 5;
                tableLayoutPanel1.Controls.Add(btn, column, row);

            }
        }

        /// <summary>
        /// All five texts are set, but only the buttons the style makes visible can be clicked.
        /// </summary>
        public void Setup(Style styletouse, string querystring, string firststring, 
            string secondstring, string thirdstring, string fourthstring, string fifthstring)
        {
            this.label1.Text = querystring;
            this.FirstLabel.Text = firststring;
            this.SecondLabel.Text = secondstring;
            this.ThirdLabel.Text = thirdstring;
            this.FourthLabel.Text = fourthstring;
            this.FifthLabel.Text = fifthstring;

            switch (styletouse)
            {
                case Style.Single:
                    this.FirstLabel.Visible = false;
                    this.SecondLabel.Visible = false;
                    this.ThirdLabel.Visible = true;
                    this.FourthLabel.Visible = false;
                    this.FifthLabel.Visible = false;
                    break;
                case Style.Double:
                    this.FirstLabel.Visible = true;
                    this.SecondLabel.Visible = false;
                    this.ThirdLabel.Visible = false;
                    this.FourthLabel.Visible = false;
                    this.FifthLabel.Visible = true;
                    break;

                case Style.Triple:
                    this.FirstLabel.Visible = true;
                    this.SecondLabel.Visible = false; ;
                    this.ThirdLabel.Visible = true;
                    this.FourthLabel.Visible = false;
                    this.FifthLabel.Visible = true;
                    break;

                // Quadruple is the only style that shows the second and fourth buttons without the
                // fifth.
                case Style.Quadruple:
                    this.FirstLabel.Visible = true;
                    this.SecondLabel.Visible = true;
                    this.ThirdLabel.Visible = true;
                    this.FourthLabel.Visible = true;
                    this.FifthLabel.Visible = false;
                    break;

                case Style.Quintiple:
                    this.FirstLabel.Visible = true;
                    this.SecondLabel.Visible = true;
                    this.ThirdLabel.Visible = true;
                    this.FourthLabel.Visible = true;
                    this.FifthLabel.Visible = true;
                    break;
            }
        }
    }
}
