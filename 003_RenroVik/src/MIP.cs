/*
 * Adds more public fields to the main form, which other parts of the program read: two flags that
 * start true and a modificationdelay starting at 1.0.
 */
using RenreTix;
using PulserServer;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BrameNex;

namespace RenroVik
{
    public partial class MIP : RadForm
    {
        #region information all v 4.0

        public bool UseConnectTimeForServer = true;
        public bool UseConnectTimeForLocalFile = true;

        public double modificationdelay = 1.0;

        #endregion information

    }
}
