/*
 * Changes the logged-in user's password. From the login screen (a user who must change the
 * password) it asks for the new password twice; from the settings panel it also asks for the
 * current one and checks it with the server first. The new password is stored encrypted for the
 * user and the "needs to change password" flag is cleared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PulserServer;
using Telerik.WinControls.UI;

namespace RenroVik
{
    public class ChangePasswordScreen : Form
    {
        public enum PasswordMode { LoginScreen, SettingsScreen }

        public Server myServer;
        public Users currentuser;
        public PasswordMode Mode = PasswordMode.LoginScreen;
        public bool PasswordChanged;

        private RadTextBox TB_OldPassword = new RadTextBox();
        private RadTextBox TB_NewPassword = new RadTextBox();
        private RadTextBox TB_ConfirmPassword = new RadTextBox();
        private Label lblold = new Label();
        private Label lblmessage = new Label();

        public ChangePasswordScreen()
        {
            int y = 50;
            foreach (var row in new[] { Tuple.Create(lblold, TB_OldPassword, "current password"), Tuple.Create(new Label(), TB_NewPassword, "new password"), Tuple.Create(new Label(), TB_ConfirmPassword, "confirm password") })
            {
                row.Item1.Text = row.Item3;
                row.Item1.Location = new Point(10, y);
                row.Item1.Size = new Size(160, 21);
                row.Item2.Location = new Point(180, y);
                row.Item2.Size = new Size(200, 21);
                row.Item2.PasswordChar = '*';
                Controls.Add(row.Item1);
                Controls.Add(row.Item2);
                y += 35;
            }
            lblmessage.Location = new Point(0, 5);
            lblmessage.Size = new Size(400, 40);
            lblmessage.TextAlign = ContentAlignment.MiddleCenter;
            lblmessage.Text = "change your password";
            RadButton Button_Accept = new RadButton { Text = "change", Location = new Point(50, 165), Size = new Size(125, 25), ThemeName = "VisualStudio2012Dark" };
            RadButton Button_Cancel = new RadButton { Text = "cancel", Location = new Point(225, 165), Size = new Size(125, 25), ThemeName = "VisualStudio2012Dark" };
            Button_Accept.Click += Button_Accept_Click;
            Button_Cancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblmessage, Button_Accept, Button_Cancel });
            AcceptButton = Button_Accept;
            BackColor = Color.FromArgb(44, 44, 44);
            ForeColor = Color.Silver;
            Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            ClientSize = new Size(400, 210);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            Shown += (s, e) => lblold.Visible = TB_OldPassword.Visible = Mode == PasswordMode.SettingsScreen;
        }

        private void Button_Accept_Click(object sender, EventArgs e)
        {
            lblmessage.Text = ChangePassword(TB_OldPassword.Text, TB_NewPassword.Text, TB_ConfirmPassword.Text);
            if (PasswordChanged)
                Close();
        }

        /// <summary>
        /// Checks the entries and stores the new password; returns the message to show.
        /// </summary>
        public string ChangePassword(string oldpassword, string newpassword, string confirmpassword)
        {
            if (string.IsNullOrEmpty(currentuser.username) || currentuser.UserID < 0)
                return "log in to change your password";
            if (Mode == PasswordMode.SettingsScreen && !myServer.ConfirmPassword(currentuser.username, myServer.Encrypt(oldpassword)))
                return "current password is incorrect";
            if (string.IsNullOrEmpty(newpassword) || newpassword.Trim() != newpassword)
                return "the new password cannot be empty or start or end with a space";
            if (newpassword != confirmpassword)
                return "the new passwords do not match";
            currentuser.encryptedpassword = myServer.Encrypt(newpassword);
            currentuser.userneedstochangepassword = false;
            PasswordChanged = myServer.PushUserData(currentuser, SQLType.UpdatePartialUserWithPassword);
            return PasswordChanged ? "password changed" : "the password could not be saved";
        }
    }
}
