/*
 * Collects one typed value from the operator. The caller builds the form with a prompt and a
 * TextBoxType, sets MinValue and MaxValue, and shows it. Accept parses the text for that type and
 * checks it against the limits. On success it stores the value in the matching field, sets Result
 * to OK and closes; on failure it marks the text box with an error and stays open. Cancel sets
 * Result to Cancel, so the caller reads Result first and then only the field for its type.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace RenroVik
{
    public partial class UserQueryTextBox : Form
    {
        /// <summary>
        /// Limits shared by every type: numbers must lie strictly between them, while text length
        /// may equal MinValue but must stay below MaxValue. Both start at 0, so a numeric type
        /// accepts nothing until the caller sets them.
        /// </summary>
        public float MinValue;
        public float MaxValue;
        public enum QueryResult { OK, Cancel, None };
        public enum TextBoxType { NumericInt, NumericUShort,NumericFloat, AlphaNumeric, Unknown }

        /// <summary>
        /// Only the field matching textboxtype is written on accept; the others keep whatever they
        /// held before.
        /// </summary>
        public float valuefloat;
        public int valueInt;
        public ushort valueushort;

        public QueryResult Result;
        public TextBoxType textboxtype = TextBoxType.Unknown;

        public string valuestr; // just in cases it's not an integer

        public UserQueryTextBox(string label, TextBoxType txtboxtype)
        {
            InitializeComponent();
            // A form closed without Accept or Cancel reports None.
            Result = QueryResult.None;
            lblquery.Text = label;
            textboxtype = txtboxtype;
        }

        private void Button_Accept_Click(object sender, EventArgs e)
        {
            switch(textboxtype)
            {
                case TextBoxType.NumericInt:
                    int tempvalue = 0;
                    if(Int32.TryParse(tbvalue.Text, out tempvalue))
                    {
                        // Both bounds are exclusive: with MinValue 0 and MaxValue 10, values 1 to
                        // 9 pass, while 0 and 10 are refused. The int is converted to float for
                        // the compare.
                        if (tempvalue > MinValue && tempvalue < MaxValue)
                        {
                            valueInt = tempvalue;
                            Result = QueryResult.OK;
                            this.Close();
                        }
                        else
                        {
                            errorProvider1.SetError(tbvalue, "value was not within range (" + MinValue.ToString() + " - " + MaxValue.ToString() + ")");
                        }
                    }
                    else
                    {
                        errorProvider1.SetError(tbvalue, "value was not an integer");
                    }
                    break;
                case TextBoxType.NumericUShort:
                    ushort tempvalueshort = 0;
                    // UInt16.TryParse also fails on negative text and on values above 65535, so
                    // those get the integer message rather than the range one.
                    if (UInt16.TryParse(tbvalue.Text, out tempvalueshort))
                    {
                        if (tempvalueshort > MinValue && tempvalueshort < MaxValue)
                        {
                            valueushort = tempvalueshort;
                            Result = QueryResult.OK;
                            this.Close();
                        }
                        else
                        {
                            errorProvider1.SetError(tbvalue, "value was not within range (" + MinValue.ToString() + " - " + MaxValue.ToString() + ")");
                        }
                    }
                    else
                    {
                        errorProvider1.SetError(tbvalue, "value was not an integer");
                    }
                    break;

                case TextBoxType.NumericFloat:
                    float tempvaluefloat = 0;
                    // Parsing uses the current culture's number format, so the decimal separator
                    // follows the machine's settings.
                    if (Single.TryParse(tbvalue.Text, out tempvaluefloat))
                    {
                        if (tempvaluefloat > MinValue && tempvaluefloat < MaxValue)
                        {
                            valuefloat = tempvaluefloat;
                            Result = QueryResult.OK;
                            this.Close();
                        }
                        else
                        {
                            errorProvider1.SetError(tbvalue, "value was not within range (" + MinValue.ToString() + " - " + MaxValue.ToString() + ")");
                        }
                    }
                    else
                    {
                        errorProvider1.SetError(tbvalue, "value was not a number");
                    }
                    break;
                case TextBoxType.AlphaNumeric:
                    string tempvalstr = tbvalue.Text;
                    // Counts characters: with limits 1 and 11, text of 1 to 10 characters passes.
                    // Empty text passes only when MinValue is 0 or below.
                    if(tempvalstr.Count<char>() >= MinValue && tempvalstr.Count<char>() < MaxValue)
                    {
                        valuestr = tempvalstr;
                        Result = QueryResult.OK;
                        this.Close();
                    }
                    else
                    {
                        errorProvider1.SetError(tbvalue, "value needs to have between " + MinValue.ToString() + " and " + MaxValue.ToString() + " characters");
                    }
                    break;
                // No limits apply here: any text, even empty, is accepted into valuestr.
                case TextBoxType.Unknown:
                    valuestr = tbvalue.Text;
                    Result = QueryResult.OK;
                    this.Close();
                    break;
                default:
                    break;

            }
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Result = QueryResult.Cancel;
            this.Close();
        }

        private void tbcustsn_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbvalue_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the same accept path, so the dialog closes only if the value passes its
            // check.
            if (e.KeyCode == Keys.Return)
                Button_Accept_Click(sender, e);
        }
    }
}
