/*
 * Modal dialog that collects one value and checks it against datatype before closing with Result
 * OK. The caller must set datatype before showing the dialog; if it is left unset, it defaults to
 * String. DataEntered is overwritten from the text box on every Accept click, even when the check
 * fails, so it is meaningful only when Result is OK.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace RenroVik
{
    public partial class DataEntryPanel : Form
    {
        public enum QueryResult
        {
            OK,
            Cancel,
            None
        }

        public enum DataType
        {
            String,
            Date,
            Int,
            Float
        }

        public string DataEntered;
        public DataType datatype;
        public QueryResult Result;

        public DataEntryPanel(string titlestr)
        {
            InitializeComponent();

            title.Text = titlestr;

            Result = QueryResult.None;
        }

        private void Button_Accept_Click(object sender, EventArgs e)
        {
            DataEntered = tbdata.Text;

            // Each case only validates, and DataEntered keeps the raw text, so the caller must
            // parse it again. A failed check shows a message and returns, which leaves the dialog
            // open.
            switch (datatype) {
                case DataType.Date:
                    DateTime dt;
                    // Parsing uses the invariant culture, as the caller does, so a date is read
                    // month first whatever the machine's settings.
                    if (!DateTime.TryParse(DataEntered, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt)) {
                        MessagePanel mp = new MessagePanel("Data entered did not parse correctly.", "", "OK", "");
                        mp.ShowDialog();
                        return;
                    }
                    break;
                case DataType.Float:
                    float f;
                    // This check also follows the current culture, so whether "1.5" or "1,5"
                    // passes depends on the decimal separator.
                    if (!float.TryParse(DataEntered, out f)) {
                        MessagePanel mp = new MessagePanel("Data entered did not parse correctly.", "", "OK", "");
                        mp.ShowDialog();
                        return;
                    }
                    break;
                case DataType.Int:
                    int i;
                    if (!int.TryParse(DataEntered, out i)) {
                        MessagePanel mp = new MessagePanel("Data entered did not parse correctly.", "", "OK", "");
                        mp.ShowDialog();
                        return;
                    }
                    break;
                case DataType.String:
                    // A 63-character entry passes and a 64-character entry fails, which is the
                    // same limit the serial-number dialog applies.
                    if (DataEntered.Length > 63) {
                        MessagePanel mp = new MessagePanel("Data entered did not parse correctly.", "", "OK", "");
                        mp.ShowDialog();
                        return;
                    }
                    break;
            }    

            Result = QueryResult.OK;
            Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Result = QueryResult.Cancel;
            Close();
        }
    }
}
