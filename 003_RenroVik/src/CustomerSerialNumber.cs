/*
 * Modal dialog that takes a customer serial number, refuses text over 63 characters, and writes it
 * to the tool through the main form's bus. Callers read Result after it closes: CustSN is set only
 * after a successful write, and Result stays None if the form closes any other way.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace RenroVik
{
    public partial class CustomerSerialNumber : Form
    {
        public enum QueryResult
        {
            OK,
            Cancel,
            None
        }

        public string CustSN;
        public QueryResult Result;

        public CustomerSerialNumber(string titlestr)
        {

            InitializeComponent();

            title.Text = titlestr;

            Result = QueryResult.None;
        }

        private void Button_Accept_Click(object sender, EventArgs e)
        {
            if (tbcustsn.Text.Length > 63) {
                MessagePanel mp = new MessagePanel("Customer Serial Number is too long.", "", "OK", "");
                mp.ShowDialog();
                return;
            }

            // A failed write leaves the dialog open with Result unchanged, so the user can edit
            // and retry or cancel.
            if (Program.MainForm.myBus.WriteToCustomerSerialNum(tbcustsn.Text, false)) {
                Result = QueryResult.OK;
                CustSN = tbcustsn.Text;
                Close();
            }
            else
                Program.MainForm.SetProgressBarText("problem writing to tool");
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Result = QueryResult.Cancel;
            Close();
        }        
    }
}
