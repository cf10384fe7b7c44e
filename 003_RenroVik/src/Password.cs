/*
 * Asks the logged-in user for their password again before a test firmware is burnt. Result is
 * First when the server confirms the password for Program.MainForm.currentuser, Second when it is
 * refused (or nobody is logged in), None when the dialog is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace RenroVik
{
    public class Password : Form
    {
        public UserQuery.QueryResult Result = UserQuery.QueryResult.None;
        private RadTextBox tbpassword = new RadTextBox();

        public Password()
        {
            Label lblquery = new Label { Text = "enter your password", Location = new Point(0, 0), Size = new Size(400, 58), TextAlign = ContentAlignment.MiddleCenter };
            tbpassword.PasswordChar = '*';
            tbpassword.Location = new Point(106, 60);
            tbpassword.Size = new Size(190, 21);
            RadButton Button_Accept = new RadButton { Text = "done", Location = new Point(50, 135), Size = new Size(125, 25), ThemeName = "VisualStudio2012Dark" };
            RadButton Button_Cancel = new RadButton { Text = "cancel", Location = new Point(225, 135), Size = new Size(125, 25), ThemeName = "VisualStudio2012Dark" };
            Button_Accept.Click += Button_Accept_Click;
            Button_Cancel.Click += (s, e) => { Result = UserQuery.QueryResult.Second; Close(); };
            Controls.AddRange(new Control[] { lblquery, tbpassword, Button_Accept, Button_Cancel });
            AcceptButton = Button_Accept;
            BackColor = Color.FromArgb(44, 44, 44);
            ForeColor = Color.Silver;
            Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            ClientSize = new Size(400, 200);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void Button_Accept_Click(object sender, EventArgs e)
        {
            Result = CheckPassword(tbpassword.Text) ? UserQuery.QueryResult.First : UserQuery.QueryResult.Second;
            Close();
        }

        public static bool CheckPassword(string password)
        {
            MIP main = Program.MainForm;
            if (main == null || string.IsNullOrEmpty(main.currentuser.username) || string.IsNullOrEmpty(password))
                return false;
            return main.myServer.ConfirmPassword(main.currentuser.username, main.myServer.Encrypt(password));
        }
    }
}
