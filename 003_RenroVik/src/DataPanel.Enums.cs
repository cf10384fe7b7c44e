/*
 * Declares the display-unit and temperature-source choices used by the data panel.
 */
using System.Windows.Forms;
using PulserServer;
namespace RenroVik
{
	public partial class DataPanel : global::System.Windows.Forms.Form
	{
		public enum DisplayUnits
		{
			Celsius,
			Farenheit
		}
		public enum TempType
		{
			Board,
			Motor
		}
	}
}
