/*
 * A themed login dialog that checks credentials through a Server object and records in buttonstate
 * how it was closed, for the caller to read afterwards. The constructor creates and starts the
 * server. Before the dialog is shown, a caller may call LoginBasedOnSavedCredentials to try stored
 * credentials, which also accepts an offline user when StartPing fails. The login button trims the
 * two fields, marks empty ones, then calls Login, which confirms the password, loads currentuser
 * and reports the executable's file version. It then either forces a password change or saves
 * credentials.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenroVik.Properties;
using PulserServer;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Diagnostics;
using System.Reflection;

namespace RenroVik
{
    public class LoginScreen : RadForm
    {
        //main server
        public Server myServer;
        //connects to sql, throws back the login data, issues calls
        public Users currentuser = default(Users);
        //stores user credentials

        public string username = null;
        public string password = null;
        /// <summary>
        /// Stays None until a button handler or a passed login sets it; the caller reads it after
        /// the dialog closes.
        /// </summary>
        public ButtonStates buttonstate = ButtonStates.None;

        private IContainer components;
        private RadButton Button_Login;
        private RadButton Button_Cancel;
        private Label label1;
        private Label label2;
        private RadButton Button_SkipLogin;
        private RadCheckBox CB_SavePassword;
        private ErrorProvider epUsername;
        private ErrorProvider epPassword;
        private Label label3;
        public RadTextBox TB_username;
        public RadTextBox TB_Password;
        private RadButton Button_ResetPassword;

        public enum ButtonStates
        {
            Cancel,
            SkipLogin,
            LoginPassed,
            ForgotPassword,
            None
        }


        /// <summary>
        /// The server is started here so that LoginBasedOnSavedCredentials can use it before the
        /// form is shown.
        /// </summary>
        public LoginScreen()
        {
            InitializeComponent();
            myServer = new Server();
            myServer.PulserServer();
        }

        /// <summary>
        /// Returns false when ReadSaveCredentialsFromXML is false, or when the server answers the
        /// ping but rejects the name or password. With no ping, it builds an offline user from the
        /// stored name and clearance, with -1 as the user and customer IDs and an empty customer
        /// name.
        /// </summary>
        public bool LoginBasedOnSavedCredentials() //returns true if login passed
        {
            if (myServer.ReadSaveCredentialsFromXML())
            {
                var credentials = myServer.ReadCredentialsFromXML();
                if (myServer.StartPing())
                {
                    if (!myServer.CheckForIllegalWords(credentials.username))
                    {
                        // The stored password is passed as it is, so it must already be in the
                        // form that Encrypt produces in Login.
                        if (myServer.ConfirmPassword(credentials.username, credentials.encryptedpassword))//if the login passes...
                        {
                            // Apostrophes are doubled so the name stays inside the SQL literal,
                            // e.g. O'Neil becomes WHERE Username='O''Neil'.
                            currentuser = myServer.PullCurrentUserData(" WHERE Username='" + credentials.username.Replace("'", "''") + "'");

                            // The version is the FileVersion of the running assembly file.
                            myServer.PushPipVersion(credentials.username, System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion.ToString());

                            buttonstate = ButtonStates.LoginPassed;

                            // The change dialog is modal and shares this server and user; true is
                            // returned whatever happens in it.
                            if (currentuser.userneedstochangepassword)
                            {
                                var NewPassword = new ChangePasswordScreen();
                                NewPassword.myServer = myServer;
                                NewPassword.currentuser = currentuser;
                                NewPassword.ShowDialog();
                                NewPassword.Dispose();
                            }
                            return true;
                        }
                    }
                }
                else//offline login
                {
                    currentuser.username = credentials.username;
                    currentuser.SecurityClearance = credentials.SecurityClearance;
                    currentuser.CustomerID = -1;
                    currentuser.CustomerName = "";
                    currentuser.UserID = -1;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Hooked to TB_username.TextChanged and does nothing.
        /// </summary>
        private void tbcustsn_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Login is called even after an empty field is marked; it returns false then, so the form
        /// stays open with the marks shown.
        /// </summary>
        private void Button_Login_Click(object sender, EventArgs e)
        {
            username = TB_username.Text.Trim();
            password = TB_Password.Text.Trim();
            if (String.IsNullOrEmpty(username))
            {
                epUsername.SetError(TB_username, "Username cannot be empty");
            }
            else
            {
                epUsername.Clear();
            }
            if (String.IsNullOrEmpty(password))
            {
                epPassword.SetError(TB_Password, "Password cannot be empty");
            }
            else
            {
                epPassword.Clear();
            }
            if (Login())
            {
                Close();
            }
        }

        /// <summary>
        /// Returns false at once, setting no error marks, if either field is empty. On a rejected
        /// name or password, it puts the same message on both fields.
        /// </summary>
        public bool Login()
        {
            if (string.IsNullOrEmpty(password) || string.IsNullOrEmpty(username))
            {
                return false;
            }


            // Rebuilds the server if a caller cleared it, with the same two steps as the
            // constructor.
            if (myServer == null)
            {
                myServer = new Server();
                myServer.PulserServer();
            }



            if (!myServer.CheckForIllegalWords(username))
            {
                // The typed password goes through myServer.Encrypt before the compare.
                if (myServer.ConfirmPassword(username, myServer.Encrypt(password)))//if the login passes...
                {
                    currentuser = myServer.PullCurrentUserData(" WHERE Username='" + username.Replace("'", "''") + "'");


                    myServer.PushMipVersion(username, System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion.ToString());
                    buttonstate = ButtonStates.LoginPassed;

                    // Credentials are saved only when no password change is forced; the else-if
                    // skips saving even if the box is ticked.
                    if (currentuser.userneedstochangepassword)
                    {
                        var NewPassword = new ChangePasswordScreen();
                        NewPassword.myServer = myServer;
                        NewPassword.currentuser = currentuser;
                        NewPassword.Mode = ChangePasswordScreen.PasswordMode.LoginScreen;
                        NewPassword.ShowDialog();
                        NewPassword.Dispose();
                    }
                    else if (CB_SavePassword.Checked)
                    {
                        currentuser.savecredentials = true;
                        myServer.SaveCredentialsToXML(currentuser);
                    }
                    return true;
                }
                epUsername.SetError(TB_username, "Username or password is incorrect");
                epPassword.SetError(TB_Password, "Username or password is incorrect");
            }
            else
            {
                epUsername.SetError(TB_username, "Username or password is incorrect");
                epPassword.SetError(TB_Password, "Username or password is incorrect");
            }
            return false;
        }

        /// <summary>
        /// Marks the session as having no user ID and External clearance, then closes without
        /// checking credentials.
        /// </summary>
        private void Button_SkipLogin_Click(object sender, EventArgs e)
        {
            buttonstate = ButtonStates.SkipLogin;

            currentuser.UserID = -1;
            currentuser.SecurityClearance = PulserServer.SecurityClearance.External;
            Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            buttonstate = ButtonStates.Cancel;
            Close();
        }

        /// <summary>
        /// The username box doubles as the email field. Its raw text, not trimmed, is checked for
        /// being empty and is then sent.
        /// </summary>
        private void Button_ResetPassword_Click(object sender, EventArgs e)
        {
            epUsername.Clear();
            if (TB_username.Text == "")
            {
                epUsername.SetError(TB_username, "Enter email");
                return;
            }
            UserQuery query = new UserQuery();
            query.Setup(UserQuery.Style.Double, "are you sure you want to send a password request?", "yes", "no");
            query.ShowDialog(this);
            UserQuery.QueryResult result = query.Result;
            query.Dispose();

            // First is the "yes" button of the two-button query.
            if (result == UserQuery.QueryResult.First)
            {
                myServer.PushRequestPasswordChange(TB_username.Text);
                UserQuery query2 = new UserQuery();
                string message = "If the username exists, an email will be sent to the email entered above in the next few minutes with instructions.  If you do not get an email, please contact westbrook for a username.";
                query2.Setup(UserQuery.Style.Single, message, "ok");
                query2.ShowDialog(this);
                query2.Dispose();
            }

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
        /// The tab order runs username 0, password 1, checkbox 2, login 3. AcceptButton makes Enter
        /// run Button_Login_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginScreen));
            TB_username = new RadTextBox();
            Button_Login = new RadButton();
            Button_Cancel = new RadButton();
            label1 = new Label();
            label2 = new Label();
            TB_Password = new RadTextBox();
            Button_SkipLogin = new RadButton();
            CB_SavePassword = new RadCheckBox();
            epUsername = new ErrorProvider(components);
            epPassword = new ErrorProvider(components);
            label3 = new Label();
            Button_ResetPassword = new RadButton();
            ((ISupportInitialize)TB_username).BeginInit();
            ((ISupportInitialize)Button_Login).BeginInit();
            ((ISupportInitialize)Button_Cancel).BeginInit();
            ((ISupportInitialize)TB_Password).BeginInit();
            ((ISupportInitialize)Button_SkipLogin).BeginInit();
            ((ISupportInitialize)CB_SavePassword).BeginInit();
            ((ISupportInitialize)epUsername).BeginInit();
            ((ISupportInitialize)epPassword).BeginInit();
            ((ISupportInitialize)Button_ResetPassword).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // TB_username
            // 
            TB_username.Location = new Point(217, 49);
            TB_username.Name = "TB_username";
            TB_username.Size = new Size(190, 21);
            TB_username.TabIndex = 0;
            TB_username.ThemeName = "VisualStudio2012Dark";
            TB_username.TextChanged += new EventHandler(tbcustsn_TextChanged);
            // 
            // Button_Login
            // 
            Button_Login.Location = new Point(317, 171);
            Button_Login.Name = "Button_Login";
            Button_Login.Size = new Size(125, 25);
            Button_Login.TabIndex = 3;
            Button_Login.Text = "login";
            Button_Login.ThemeName = "VisualStudio2012Dark";
            Button_Login.Click += new EventHandler(Button_Login_Click);
            // 
            // Button_Cancel
            // 
            Button_Cancel.Location = new Point(175, 214);
            Button_Cancel.Name = "Button_Cancel";
            Button_Cancel.Size = new Size(125, 25);
            Button_Cancel.TabIndex = 5;
            Button_Cancel.Text = "cancel";
            Button_Cancel.ThemeName = "VisualStudio2012Dark";
            Button_Cancel.Click += new EventHandler(Button_Cancel_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            label1.ForeColor = Color.Silver;
            label1.Location = new Point(30, 54);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(123, 16);
            label1.TabIndex = 14;
            label1.Text = "user name/email";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            label2.ForeColor = Color.Silver;
            label2.Location = new Point(30, 88);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(75, 16);
            label2.TabIndex = 18;
            label2.Text = "password";
            // 
            // TB_Password
            // 
            TB_Password.Location = new Point(217, 88);
            TB_Password.Name = "TB_Password";
            TB_Password.PasswordChar = '*';
            TB_Password.Size = new Size(190, 21);
            TB_Password.TabIndex = 1;
            TB_Password.ThemeName = "VisualStudio2012Dark";
            // 
            // Button_SkipLogin
            // 
            Button_SkipLogin.Location = new Point(175, 171);
            Button_SkipLogin.Name = "Button_SkipLogin";
            Button_SkipLogin.Size = new Size(125, 25);
            Button_SkipLogin.TabIndex = 4;
            Button_SkipLogin.Text = "skip login";
            Button_SkipLogin.ThemeName = "VisualStudio2012Dark";
            Button_SkipLogin.Click += new EventHandler(Button_SkipLogin_Click);
            // 
            // CB_SavePassword
            // 
            CB_SavePassword.ForeColor = Color.Silver;
            CB_SavePassword.Location = new Point(217, 115);
            CB_SavePassword.Name = "CB_SavePassword";
            CB_SavePassword.Size = new Size(93, 18);
            CB_SavePassword.TabIndex = 2;
            CB_SavePassword.Text = "save password";
            // 
            // epUsername
            // 
            epUsername.ContainerControl = this;
            // 
            // epPassword
            // 
            epPassword.ContainerControl = this;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = Color.White;
            label3.Location = new Point(117, 9);
            label3.Name = "label3";
            label3.Size = new Size(233, 13);
            label3.TabIndex = 19;
            label3.Text = "login is required for access to more features";
            // 
            // Button_ResetPassword
            // 
            Button_ResetPassword.Location = new Point(33, 171);
            Button_ResetPassword.Name = "Button_ResetPassword";
            Button_ResetPassword.Size = new Size(125, 25);
            Button_ResetPassword.TabIndex = 5;
            Button_ResetPassword.Text = "reset password";
            Button_ResetPassword.ThemeName = "VisualStudio2012Dark";
            Button_ResetPassword.Click += new EventHandler(Button_ResetPassword_Click);
            // 
            // LoginScreen
            // 
            AcceptButton = Button_Login;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(44, 44, 44);
            ClientSize = new Size(468, 251);
            Controls.Add(Button_ResetPassword);
            Controls.Add(label3);
            Controls.Add(CB_SavePassword);
            Controls.Add(Button_SkipLogin);
            Controls.Add(TB_Password);
            Controls.Add(label2);
            Controls.Add(TB_username);
            Controls.Add(Button_Login);
            Controls.Add(Button_Cancel);
            Controls.Add(label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "LoginScreen";
            RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "mip: login";
            ThemeName = "VisualStudio2012Dark";
            ((ISupportInitialize)TB_username).EndInit();
            ((ISupportInitialize)Button_Login).EndInit();
            ((ISupportInitialize)Button_Cancel).EndInit();
            ((ISupportInitialize)TB_Password).EndInit();
            ((ISupportInitialize)Button_SkipLogin).EndInit();
            ((ISupportInitialize)CB_SavePassword).EndInit();
            ((ISupportInitialize)epUsername).EndInit();
            ((ISupportInitialize)epPassword).EndInit();
            ((ISupportInitialize)Button_ResetPassword).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
