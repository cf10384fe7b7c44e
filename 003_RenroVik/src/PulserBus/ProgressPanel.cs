/*
 * A WinForms panel that paints no background of its own.
 */
using System.Windows.Forms;

using Telerik.WinControls.UI;

namespace PulserBus
{
    public class ProgressPanel : Panel
    {
        /// <summary>
        /// Leaving this empty skips the base class's background fill.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
    }
}
