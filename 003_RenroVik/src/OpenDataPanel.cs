/*
 * Shows a borderless three-button prompt and records which button closed it. Each click handler
 * sets buttonstate before closing the form, so the caller reads buttonstate once the form has
 * shut.
 */
using System;

using System.Windows.Forms;

namespace RenroVik
{
    public partial class OpenDataPanel : Form
    {
        /// <summary>
        /// None means the form closed without any button press, unlike Cancel.
        /// </summary>
        public enum ButtonStates { Local, Remote, Cancel, None };
        public ButtonStates buttonstate;
        
        //-----------------------------------------------------------------------------

        public OpenDataPanel()
        {
            InitializeComponent();

            // Without this reset the field would read Local, the enum's default value 0.
            buttonstate = ButtonStates.None;
        }

        //-----------------------------------------------------------------------------

        private void Button_Local_Click(object sender, EventArgs e)
        {
            // Set before Close so the caller sees the choice as soon as the form shuts.
            buttonstate = ButtonStates.Local;
            this.Close();
        }

        //-----------------------------------------------------------------------------

        private void Button_Remote_Click(object sender, EventArgs e)
        {
            buttonstate = ButtonStates.Remote;
            this.Close();
        }

        //-----------------------------------------------------------------------------

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            buttonstate = ButtonStates.Cancel;
            this.Close();
        }

        //-----------------------------------------------------------------------------
    }
}
