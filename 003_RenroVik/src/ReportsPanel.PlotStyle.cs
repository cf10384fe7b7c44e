/*
 * Defines the style choices the reports form uses when drawing wells: how each well's values are
 * plotted, and whether the chart uses a light or a dark background.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using static RenreTix.Bus;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls.UI;
using Font = System.Drawing.Font;
using BrameNex;
using System.Windows;
using MessageBox = System.Windows.Forms.MessageBox;

namespace RenroVik
{
    public partial class ReportsPanel : Form
    {
        enum plotstyle
        {
            /// <summary>
            /// Zero is the enum default, so an unassigned plotstyle field reads as none.
            /// </summary>
            none = 0,
            points = 1,
            line = 2,
            hide = 3
        }; //None=no values; Points=Mark Point with no line;Line, just the line; hide: for user to remove from Batch view in selected wells for multiwell reports (and not counted in the statistics.
    }
}
