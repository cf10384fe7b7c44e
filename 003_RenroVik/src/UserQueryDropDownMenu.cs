/*
 * Lets the operator pick one value from a list (e.g. the customer a serial number goes to). Built
 * like UserQueryTextBox: a prompt, the list, MinValue and MaxValue; accept checks the choice for
 * the TextBoxType (AlphaNumeric: the length of the chosen text) and stores it in valuestr.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace RenroVik
{
    public class UserQueryDropDownMenu : Form
    {
        public enum QueryResult { OK, Cancel, None };
        public enum TextBoxType { NumericInt, NumericFloat, AlphaNumeric, Unknown }

        public float MinValue;
        public float MaxValue;
        public QueryResult Result = QueryResult.None;
        public TextBoxType textboxtype;
        public string valuestr;

        private ComboBox cbvalue = new ComboBox();
        private ErrorProvider errorProvider1 = new ErrorProvider();

        public UserQueryDropDownMenu(string label, List<string> items, TextBoxType txtboxtype)
        {
            textboxtype = txtboxtype;
            Label lblquery = new Label { Text = label, Location = new Point(0, 0), Size = new Size(400, 58), TextAlign = ContentAlignment.MiddleCenter };
            cbvalue.DropDownStyle = ComboBoxStyle.DropDownList;
            cbvalue.Location = new Point(106, 60);
            cbvalue.Size = new Size(190, 21);
            cbvalue.Items.AddRange(items.ToArray());
            if (cbvalue.Items.Count > 0)
                cbvalue.SelectedIndex = 0;
            RadButton Button_Accept = new RadButton { Text = "done", Location = new Point(50, 135), Size = new Size(125, 25), ThemeName = "VisualStudio2012Dark" };
            RadButton Button_Cancel = new RadButton { Text = "cancel", Location = new Point(225, 135), Size = new Size(125, 25), ThemeName = "VisualStudio2012Dark" };
            Button_Accept.Click += Button_Accept_Click;
            Button_Cancel.Click += Button_Cancel_Click;
            errorProvider1.ContainerControl = this;
            Controls.AddRange(new Control[] { lblquery, cbvalue, Button_Accept, Button_Cancel });
            BackColor = Color.FromArgb(44, 44, 44);
            ForeColor = Color.Silver;
            Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            ClientSize = new Size(400, 200);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void Button_Accept_Click(object sender, EventArgs e)
        {
            string tempvalstr = cbvalue.SelectedItem as string ?? "";
            // Same length rule as UserQueryTextBox: MinValue <= length < MaxValue.
            if (textboxtype != TextBoxType.AlphaNumeric || (tempvalstr.Length >= MinValue && tempvalstr.Length < MaxValue))
            {
                valuestr = tempvalstr;
                Result = QueryResult.OK;
                Close();
            }
            else
            {
                errorProvider1.SetError(cbvalue, "value needs to have between " + MinValue.ToString() + " and " + MaxValue.ToString() + " characters");
            }
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Result = QueryResult.Cancel;
            Close();
        }
    }
}
