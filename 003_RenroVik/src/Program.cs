/*
 * Starts the application: it shows the splash, creates the pulser server, then reads a server
 * setting to decide whether to log in before the main window opens. When logging in, it tries
 * saved credentials first and shows the login dialog only if they fail. The login screen's button
 * state then decides whether to load the customer's data, open without it, or exit. Every path
 * that opens MIP closes the splash first and runs MIP as the message loop's main form.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.Themes;

namespace RenroVik
{
    internal static class Program
    {
        /// <summary>
        /// Stays null until one of the start-up paths creates the main form.
        /// </summary>
        public static MIP MainForm = null;
        public static Loader2 splash;
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            PdfFontResolver.Install();
            
            splash = new Loader2();
            splash.Show();
            // Lets the splash paint before the server set-up and login work below.
            Application.DoEvents();
            PulserServer.Server myServer = new PulserServer.Server();
            myServer.PulserServer();
            

            // When this returns false, login is skipped and MIP opens with no user or serial
            // numbers set.
            if (myServer.ReadUploadToServerFromXML())
            {
                LoginScreen LS = new LoginScreen();
                if (!LS.LoginBasedOnSavedCredentials())
                {
                    // Hides the splash so it does not sit over the modal login dialog.
                    splash.Hide();
                    LS.ShowDialog();
                }
                else
                {
                    // The dialog was never shown, so the state is set here to send a saved login
                    // down the same path as a manual one.
                    LS.buttonstate = LoginScreen.ButtonStates.LoginPassed;
                }
                switch (LS.buttonstate)
                {
                    // Leaves the switch without running a form, so Main returns and the process
                    // ends.
                    case LoginScreen.ButtonStates.ForgotPassword:
                        break;
                    case LoginScreen.ButtonStates.LoginPassed:
                        try
                        {
                            splash.Show();
                            Application.DoEvents();
                            MainForm = new MIP();
                            MainForm.currentuser = LS.currentuser;
                            MainForm.customerserialnumbers = MainForm.myServer.GetCustomersSerialNumbersForMip(MainForm.currentuser.CustomerID);
                            MainForm.GrabData(false);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            if (MainForm == null)
                            {
                                splash.Close();
                                return;
                            }
                        }

                        splash.Close();
                        Application.Run(MainForm);
                        break;
                    // Opens the main window without querying serial numbers or grabbing data.
                    case LoginScreen.ButtonStates.SkipLogin:
                        splash.Show();
                        Application.DoEvents();
                        MainForm = new MIP();
                        MainForm.currentuser = LS.currentuser;
                        MainForm.customerserialnumbers = null;
                        splash.Close();
                        Application.Run(MainForm);
                        break;
                    case LoginScreen.ButtonStates.Cancel:
                    case LoginScreen.ButtonStates.None:
                        // No message loop is running yet, so Main simply returns after this.
                        Application.Exit();
                        break;
                }
                    
            }
            else
            {
                splash.Show();
                Application.DoEvents();
                MainForm = new MIP();
                splash.Close();
                Application.Run(MainForm);
            }
        }
    }
}
