/*
 * Switches each measurement series on the report chart between three display modes: hidden, drawn
 * as a line, or drawn as points. It keeps the matching toggle button and a per-series boolean flag
 * in step with the chosen mode. Each Plot method takes a plotstyle value and runs a switch of the
 * same shape. The none branch paints the series transparent, greys the button and clears the flag,
 * while the line and default branches colour the series and button with that series' colour field,
 * pick FastLine or FastPoint, and set the flag. The label marks the mode: plain text when hidden,
 * bold html for points, bold underlined html for line. The two temperature methods also handle
 * plotstyle.hide, and they set charttempc and charttempf together.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Telerik.WinControls.UI.Export;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

using PdfSharp.Pdf;
using PdfSharp.Drawing;

using PulserServer;

using RenreTix;
using GaltaVio;

namespace RenroVik
{
  public partial class ReportsPanel : Form
  {
    #region PlotPulseEnergy
    /// <summary>
    /// Sets how the pulse energy series is drawn and mirrors the choice on btnPulseEnergy and in
    /// chartenergy. Any value other than none or line falls to the default branch. For example, a
    /// call with plotstyle.hide shows the series as points here, because this method has no hide
    /// case.
    /// </summary>
    private void PlotPulseEnergy(plotstyle ps)
    {
      // start is read before the switch so that ts, computed after it, holds how long the property
      // updates took.
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // Hiding paints the series transparent instead of removing its points, and ChartType is
        // left as it was. A later switch to line or point mode therefore only has to change
        // colours and type.
        case plotstyle.none:
          PulseEnergySeries.MarkerSize = 5;
          PulseEnergySeries.BorderColor = Color.Transparent;
          PulseEnergySeries.MarkerColor = Color.Transparent;
          PulseEnergySeries.Color = Color.Transparent;
          // A label without the html prefix is shown unstyled, which together with DimGray marks
          // the series as off.
          btnPulseEnergy.Text = "energy [mA*s]";
          btnPulseEnergy.ForeColor = Color.DimGray;
          btnPulseEnergy.ButtonElement.ForeColor = Color.DimGray;
          // chartenergy is cleared so that code reading it can tell the energy series is hidden.
          chartenergy = false;
          break;
        case plotstyle.line:
          PulseEnergySeries.MarkerSize = 5;
          PulseEnergySeries.BorderColor = ColorPulseEnergy;
          PulseEnergySeries.MarkerColor = ColorPulseEnergy;
          PulseEnergySeries.Color = ColorPulseEnergy;
          // FastLine joins consecutive values into one line. The fast chart types render quicker
          // than Line and Point but support fewer per-point styling options.
          PulseEnergySeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          // The html prefix makes the Telerik button parse the markup. Bold plus underline marks
          // line mode, while bold alone in the default branch marks point mode.
          btnPulseEnergy.Text = "<html><b><u>energy [mA*s]</u></b></html>";
          btnPulseEnergy.ForeColor = ColorPulseEnergy;
          btnPulseEnergy.ButtonElement.ForeColor = ColorPulseEnergy;
          chartenergy = true;
          break;
        // Reached for every plotstyle except none and line, so point mode is what any unhandled
        // value produces.
        default: //points are default
          PulseEnergySeries.MarkerSize = 5;
          PulseEnergySeries.BorderColor = ColorPulseEnergy;
          PulseEnergySeries.MarkerColor = ColorPulseEnergy;
          PulseEnergySeries.Color = ColorPulseEnergy;
          // FastPoint draws each value as a marker, so the MarkerSize of 5 set above is the dot
          // size seen in this mode.
          PulseEnergySeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnPulseEnergy.Text = "<html><b>energy [mA*s]</b></html>";
          btnPulseEnergy.ForeColor = ColorPulseEnergy;
          btnPulseEnergy.ButtonElement.ForeColor = ColorPulseEnergy;
          chartenergy = true;
          break;
      }
      // ts is the elapsed time from start to the end of the switch, taken from the wall clock.
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region PlotPulseOpenTime
    /// <summary>
    /// Same pattern as PlotPulseEnergy for the open time series and btnOpenTime. The button's own
    /// ForeColor and ButtonElement.ForeColor are both set. The chartopentime flag records whether
    /// the series is visible.
    /// </summary>
    private void PlotPulseOpenTime(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // ChartType is not touched here, so the series keeps its last line or point type while it
        // is transparent.
        case plotstyle.none:
          PulseOpenTimeSeries.MarkerSize = 5;
          PulseOpenTimeSeries.BorderColor = Color.Transparent;
          PulseOpenTimeSeries.MarkerColor = Color.Transparent;
          PulseOpenTimeSeries.Color = Color.Transparent;
          btnOpenTime.Text = "open time";
          btnOpenTime.ForeColor = Color.DimGray;
          btnOpenTime.ButtonElement.ForeColor = Color.DimGray;
          chartopentime = false;
          break;
        // Line mode: open time values are joined with ColorPulseOpen and the label is bold and
        // underlined.
        case plotstyle.line:
          PulseOpenTimeSeries.MarkerSize = 5;
          PulseOpenTimeSeries.BorderColor = ColorPulseOpen;
          PulseOpenTimeSeries.MarkerColor = ColorPulseOpen;
          PulseOpenTimeSeries.Color = ColorPulseOpen;
          PulseOpenTimeSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          btnOpenTime.Text = "<html><b><u>open time</u></b></html>";
          btnOpenTime.ForeColor = ColorPulseOpen;
          btnOpenTime.ButtonElement.ForeColor = ColorPulseOpen;
          chartopentime = true;
          break;
        // Any value other than none and line, including hide, ends up here and shows the open time
        // series as points.
        default: //points are default
          PulseOpenTimeSeries.MarkerSize = 5;
          PulseOpenTimeSeries.BorderColor = ColorPulseOpen;
          PulseOpenTimeSeries.MarkerColor = ColorPulseOpen;
          PulseOpenTimeSeries.Color = ColorPulseOpen;
          PulseOpenTimeSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnOpenTime.Text = "<html><b>open time</b></html>";
          btnOpenTime.ForeColor = ColorPulseOpen;
          btnOpenTime.ButtonElement.ForeColor = ColorPulseOpen;
          chartopentime = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region PlotPulseCloseTime
    /// <summary>
    /// Same three-way switch for the close time series. It colours the series and btnCloseTime with
    /// ColorPulseClose and records visibility in chartclosetime. Values other than none and line,
    /// including hide, produce point mode.
    /// </summary>
    private void PlotPulseCloseTime(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // Hidden: the series becomes transparent, the label turns plain grey and chartclosetime
        // becomes false.
        case plotstyle.none:
          PulseCloseTimeSeries.MarkerSize = 5;
          PulseCloseTimeSeries.BorderColor = Color.Transparent;
          PulseCloseTimeSeries.MarkerColor = Color.Transparent;
          PulseCloseTimeSeries.Color = Color.Transparent;
          btnCloseTime.Text = "close time";
          btnCloseTime.ForeColor = Color.DimGray;
          btnCloseTime.ButtonElement.ForeColor = Color.DimGray;
          chartclosetime = false;
          break;
        // Line mode sets FastLine and the underlined bold label, then marks the series visible.
        case plotstyle.line:
          PulseCloseTimeSeries.MarkerSize = 5;
          PulseCloseTimeSeries.BorderColor = ColorPulseClose;
          PulseCloseTimeSeries.MarkerColor = ColorPulseClose;
          PulseCloseTimeSeries.Color = ColorPulseClose;
          PulseCloseTimeSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          btnCloseTime.Text = "<html><b><u>close time</u></b></html>";
          btnCloseTime.ForeColor = ColorPulseClose;
          btnCloseTime.ButtonElement.ForeColor = ColorPulseClose;
          chartclosetime = true;
          break;
        // Point mode sets FastPoint with 5-pixel markers and a bold label without underline.
        default: //points are default
          PulseCloseTimeSeries.MarkerSize = 5;
          PulseCloseTimeSeries.BorderColor = ColorPulseClose;
          PulseCloseTimeSeries.MarkerColor = ColorPulseClose;
          PulseCloseTimeSeries.Color = ColorPulseClose;
          PulseCloseTimeSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnCloseTime.Text = "<html><b>close time</b></html>";
          btnCloseTime.ForeColor = ColorPulseClose;
          btnCloseTime.ButtonElement.ForeColor = ColorPulseClose;
          chartclosetime = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region PlotPulseWidth
    /// <summary>
    /// Same three-way switch for the pulse width series. It drives PulseWidthSeries and
    /// btnPulseWidth with ColorPulseWidth and stores visibility in chartpulsewidth.
    /// </summary>
    private void PlotPulseWidth(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // Hidden mode keeps the series' chart type and points and only makes them transparent.
        case plotstyle.none:
          PulseWidthSeries.MarkerSize = 5;
          PulseWidthSeries.BorderColor = Color.Transparent;
          PulseWidthSeries.MarkerColor = Color.Transparent;
          PulseWidthSeries.Color = Color.Transparent;
          btnPulseWidth.Text = "width";
          btnPulseWidth.ForeColor = Color.DimGray;
          btnPulseWidth.ButtonElement.ForeColor = Color.DimGray;
          chartpulsewidth = false;
          break;
        // Line mode: FastLine plus a bold underlined "width" label in the series colour.
        case plotstyle.line:
          PulseWidthSeries.MarkerSize = 5;
          PulseWidthSeries.BorderColor = ColorPulseWidth;
          PulseWidthSeries.MarkerColor = ColorPulseWidth;
          PulseWidthSeries.Color = ColorPulseWidth;
          PulseWidthSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          btnPulseWidth.Text = "<html><b><u>width</u></b></html>";
          btnPulseWidth.ForeColor = ColorPulseWidth;
          btnPulseWidth.ButtonElement.ForeColor = ColorPulseWidth;
          chartpulsewidth = true;
          break;
        // Point mode, also taken for hide and any other value this switch does not name.
        default: //points are default
          PulseWidthSeries.MarkerSize = 5;
          PulseWidthSeries.BorderColor = ColorPulseWidth;
          PulseWidthSeries.MarkerColor = ColorPulseWidth;
          PulseWidthSeries.Color = ColorPulseWidth;
          PulseWidthSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnPulseWidth.Text = "<html><b>width</b></html>";
          btnPulseWidth.ForeColor = ColorPulseWidth;
          btnPulseWidth.ButtonElement.ForeColor = ColorPulseWidth;
          chartpulsewidth = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region PlotFlow
    /// <summary>
    /// Same three-way switch for the flow series. It drives FlowSeries and btnFlow with ColorFlow
    /// and records visibility in chartflow.
    /// </summary>
    private void PlotFlow(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // chartflow becomes false while the series stays on the chart in transparent colours.
        case plotstyle.none:
          FlowSeries.MarkerSize = 5;
          FlowSeries.BorderColor = Color.Transparent;
          FlowSeries.MarkerColor = Color.Transparent;
          FlowSeries.Color = Color.Transparent;
          btnFlow.Text = "flow";
          btnFlow.ForeColor = Color.DimGray;
          btnFlow.ButtonElement.ForeColor = Color.DimGray;
          chartflow = false;
          break;
        // Line mode: the series and both button colour properties take ColorFlow, and the label is
        // bold and underlined.
        case plotstyle.line:
          FlowSeries.MarkerSize = 5;
          FlowSeries.BorderColor = ColorFlow;
          FlowSeries.MarkerColor = ColorFlow;
          FlowSeries.Color = ColorFlow;
          FlowSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          btnFlow.Text = "<html><b><u>flow</u></b></html>";
          btnFlow.ForeColor = ColorFlow;
          btnFlow.ButtonElement.ForeColor = ColorFlow;
          chartflow = true;
          break;
        // Point mode: FastPoint markers and a bold label, taken for every value other than none
        // and line.
        default: //points are default
          FlowSeries.MarkerSize = 5;
          FlowSeries.BorderColor = ColorFlow;
          FlowSeries.MarkerColor = ColorFlow;
          FlowSeries.Color = ColorFlow;
          FlowSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnFlow.Text = "<html><b>flow</b></html>";
          btnFlow.ForeColor = ColorFlow;
          btnFlow.ButtonElement.ForeColor = ColorFlow;
          chartflow = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region PlotGamma
    /// <summary>
    /// Same three-way switch for the gamma series. It drives GammaSeries and btnGamma with
    /// ColorGamma and stores visibility in chartgamma.
    /// </summary>
    private void PlotGamma(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // The label text is set before the series colours in this branch. The steps touch separate
        // objects, so their order does not change the result.
        case plotstyle.none:
          GammaSeries.MarkerSize = 5;
          btnGamma.Text = "gamma";
          GammaSeries.BorderColor = Color.Transparent;
          GammaSeries.MarkerColor = Color.Transparent;
          GammaSeries.Color = Color.Transparent;
          btnGamma.ForeColor = Color.DimGray;
          btnGamma.ButtonElement.ForeColor = Color.DimGray;
          chartgamma = false;
          break;
        // The button is updated before the series in line mode. The outcome matches the other
        // methods because none of these assignments depends on another.
        case plotstyle.line:
          GammaSeries.MarkerSize = 5;
          btnGamma.Text = "<html><b><u>gamma</u></b></html>";
          btnGamma.ForeColor = ColorGamma;
          btnGamma.ButtonElement.ForeColor = ColorGamma;
          GammaSeries.BorderColor = ColorGamma;
          GammaSeries.MarkerColor = ColorGamma;
          GammaSeries.Color = ColorGamma;
          GammaSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          chartgamma = true;
          break;
        // Point mode for gamma, reached by any value other than none and line.
        default: //points are default
          GammaSeries.MarkerSize = 5;
          GammaSeries.BorderColor = ColorGamma;
          GammaSeries.MarkerColor = ColorGamma;
          GammaSeries.Color = ColorGamma;
          GammaSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnGamma.Text = "<html><b>gamma</b></html>";
          btnGamma.ForeColor = ColorGamma;
          btnGamma.ButtonElement.ForeColor = ColorGamma;
          chartgamma = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region PlotTemperatureC
    /// <summary>
    /// Sets the Celsius temperature series mode. Unlike the single-series methods it has a hide
    /// case. In the none, line and point branches it sets charttempc and charttempf to the same
    /// value, so after any of those branches the two flags agree.
    /// </summary>
    private void PlotTemperatureC(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // Turning the Celsius series off greys both button colour properties and shows the plain
        // "temp [C]" label.
        case plotstyle.none:
          btnTempC.Text = "temp [C]";
          btnTempC.ForeColor = Color.DimGray;
          TemperatureCSeries.MarkerSize = 5;
          TemperatureCSeries.BorderColor = Color.Transparent;
          TemperatureCSeries.MarkerColor = Color.Transparent;
          TemperatureCSeries.Color = Color.Transparent;
          btnTempC.ButtonElement.ForeColor = Color.DimGray;
          charttempc = false;
          // The Fahrenheit flag is cleared as well, so switching this series off marks temperature
          // as off in both units.
          charttempf = false;
          break;
        // hide makes the series transparent but leaves the label text, the button's own ForeColor
        // and both flags unchanged. It sets only the ButtonElement colour, to ColorTemperature, so
        // the button keeps its coloured look while the Celsius series is not drawn.
        case plotstyle.hide:
          TemperatureCSeries.MarkerSize = 5;
          TemperatureCSeries.BorderColor = Color.Transparent;
          TemperatureCSeries.MarkerColor = Color.Transparent;
          TemperatureCSeries.Color = Color.Transparent;
          btnTempC.ButtonElement.ForeColor = ColorTemperature;
          break;
        // Line mode colours the series with ColorTemperature, uses FastLine and sets both
        // temperature flags.
        case plotstyle.line:
          btnTempC.Text = "<html><b><u>temp [C]</u></b></html>";
          btnTempC.ForeColor = ColorTemperature;
          TemperatureCSeries.MarkerSize = 5;
          TemperatureCSeries.BorderColor = ColorTemperature;
          TemperatureCSeries.MarkerColor = ColorTemperature;
          TemperatureCSeries.Color = ColorTemperature;
          TemperatureCSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          btnTempC.ButtonElement.ForeColor = ColorTemperature;
          charttempc = true;
          charttempf = true;
          break;
        // Point mode does not set MarkerSize, so the series keeps the size it last had. The none,
        // hide and line branches of this method all set it to 5.
        default: //points are default
          btnTempC.Text = "<html><b>temp [C]</b></html>";
          btnTempC.ForeColor = ColorTemperature;
          TemperatureCSeries.BorderColor = ColorTemperature;
          TemperatureCSeries.MarkerColor = ColorTemperature;
          TemperatureCSeries.Color = ColorTemperature;
          TemperatureCSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnTempC.ButtonElement.ForeColor = ColorTemperature;
          charttempc = true;
          charttempf = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region PlotTemperatureF
    /// <summary>
    /// Sets the Fahrenheit temperature series mode with the same four branches as PlotTemperatureC.
    /// It drives TemperatureFSeries and btnTempF, and in the none, line and point branches it sets
    /// both temperature flags together.
    /// </summary>
    private void PlotTemperatureF(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        case plotstyle.none:
          btnTempC.Text = "temp [F]";
          btnTempF.Text = "temp [F]";
          TemperatureFSeries.MarkerSize = 5;
          TemperatureFSeries.BorderColor = Color.Transparent;
          TemperatureFSeries.MarkerColor = Color.Transparent;
          TemperatureFSeries.Color = Color.Transparent;
          btnTempF.ButtonElement.ForeColor = Color.DimGray;
          // Both flags are cleared, as in the Celsius method's none branch, so the two temperature
          // flags stay equal.
          charttempf = false;
          charttempc = false;
          break;
        // hide clears the series colours and greys the ButtonElement. It leaves the label text and
        // both flags as they were.
        case plotstyle.hide:
          TemperatureFSeries.MarkerSize = 5;
          TemperatureFSeries.BorderColor = Color.Transparent;
          TemperatureFSeries.MarkerColor = Color.Transparent;
          TemperatureFSeries.Color = Color.Transparent;
          btnTempF.ButtonElement.ForeColor = Color.DimGray;
          break;
        // Line mode uses ColorTemperature for the series and btnTempF, which is the same colour
        // field the Celsius series uses.
        case plotstyle.line:
          btnTempC.Text = "<html><b><u>temp [F]</u></b></html>";
          btnTempF.Text = "<html><b><u>temp [F]</u></b></html>";
          btnTempF.ForeColor = ColorTemperature;
          TemperatureFSeries.MarkerSize = 5;
          TemperatureFSeries.BorderColor = ColorTemperature;
          TemperatureFSeries.MarkerColor = ColorTemperature;
          TemperatureFSeries.Color = ColorTemperature;
          TemperatureFSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          btnTempF.ButtonElement.ForeColor = ColorTemperature;
          charttempf = true;
          charttempc = true;
          break;
        // As in PlotTemperatureC, point mode leaves MarkerSize at whatever value an earlier branch
        // set.
        default: //points are default
          btnTempC.Text = "<html><b>temp [F]</b></html>";
          btnTempF.Text = "<html><b>temp [F]</b></html>";
          btnTempF.ForeColor = ColorTemperature;
          TemperatureFSeries.BorderColor = ColorTemperature;
          TemperatureFSeries.MarkerColor = ColorTemperature;
          TemperatureFSeries.Color = ColorTemperature;
          TemperatureFSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnTempF.ButtonElement.ForeColor = ColorTemperature;
          charttempf = true;
          charttempc = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region PlotVoltage
    /// <summary>
    /// Same three-way switch for the voltage series. It drives VoltageSeries and btnVoltage with
    /// ColorVoltage and records visibility in chartvolt.
    /// </summary>
    private void PlotVoltage(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // Hidden: a plain grey "voltage" label, a transparent series and chartvolt false.
        case plotstyle.none:
          VoltageSeries.MarkerSize = 5;
          btnVoltage.Text = "voltage";
          btnVoltage.ForeColor = Color.DimGray;
          VoltageSeries.BorderColor = Color.Transparent;
          VoltageSeries.MarkerColor = Color.Transparent;
          VoltageSeries.Color = Color.Transparent;
          btnVoltage.ButtonElement.ForeColor = Color.DimGray;
          chartvolt = false;
          break;
        // Line mode: a FastLine series and a bold underlined label, both in ColorVoltage.
        case plotstyle.line:
          VoltageSeries.MarkerSize = 5;
          btnVoltage.Text = "<html><b><u>voltage</u></b></html>";
          btnVoltage.ForeColor = ColorVoltage;
          VoltageSeries.BorderColor = ColorVoltage;
          VoltageSeries.MarkerColor = ColorVoltage;
          VoltageSeries.Color = ColorVoltage;
          VoltageSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          btnVoltage.ButtonElement.ForeColor = ColorVoltage;
          chartvolt = true;
          break;
        // Point mode, used for every value other than none and line.
        default: //points are default
          VoltageSeries.MarkerSize = 5;
          btnVoltage.Text = "<html><b>voltage</b></html>";
          btnVoltage.ForeColor = ColorVoltage;
          VoltageSeries.BorderColor = ColorVoltage;
          VoltageSeries.MarkerColor = ColorVoltage;
          VoltageSeries.Color = ColorVoltage;
          VoltageSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnVoltage.ButtonElement.ForeColor = ColorVoltage;
          chartvolt = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region PlotAxialVibration
    /// <summary>
    /// Same three-way switch for the axial vibration series. It drives AxialVibrationSeries and
    /// btnAxialVibration with ColorAxialVibration and records visibility in chartvibeaxial.
    /// </summary>
    private void PlotAxialVibration(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // Hidden mode greys both button colour properties and resets the label to plain text.
        case plotstyle.none:
          btnAxialVibration.Text = "axial vib [G]";
          btnAxialVibration.ForeColor = Color.DimGray;
          AxialVibrationSeries.MarkerSize = 5;
          AxialVibrationSeries.BorderColor = Color.Transparent;
          AxialVibrationSeries.MarkerColor = Color.Transparent;
          AxialVibrationSeries.Color = Color.Transparent;
          btnAxialVibration.ButtonElement.ForeColor = Color.DimGray;
          chartvibeaxial = false;
          break;
        // Line mode sets MarkerSize to 5, FastLine and the underlined bold label.
        case plotstyle.line:
          btnAxialVibration.Text = "<html><b><u>axial vib [G]</u></b></html>";
          btnAxialVibration.ForeColor = ColorAxialVibration;
          AxialVibrationSeries.MarkerSize = 5;
          AxialVibrationSeries.BorderColor = ColorAxialVibration;
          AxialVibrationSeries.MarkerColor = ColorAxialVibration;
          AxialVibrationSeries.Color = ColorAxialVibration;
          AxialVibrationSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          btnAxialVibration.ButtonElement.ForeColor = ColorAxialVibration;
          chartvibeaxial = true;
          break;
        // Point mode does not assign MarkerSize here, so markers keep the size left by the last
        // none or line call.
        default: //points are default
          btnAxialVibration.Text = "<html><b>axial vib [G]</b></html>";
          btnAxialVibration.ForeColor = ColorAxialVibration;
          AxialVibrationSeries.BorderColor = ColorAxialVibration;
          AxialVibrationSeries.MarkerColor = ColorAxialVibration;
          AxialVibrationSeries.Color = ColorAxialVibration;
          AxialVibrationSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnAxialVibration.ButtonElement.ForeColor = ColorAxialVibration;
          chartvibeaxial = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region PlotLateralVibration
    /// <summary>
    /// Same pattern for the lateral vibration series and btnLateralVibration. The none branch greys
    /// both the button's ForeColor and ButtonElement, as the line and point branches colour both.
    /// The chartvibelat flag records whether the series is visible.
    /// </summary>
    private void PlotLateralVibration(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // Hidden: plain label text, transparent series and chartvibelat false. ChartType stays as
        // it was.
        case plotstyle.none:
          btnLateralVibration.Text = "lateral vib [G]";
          // The ButtonElement colour is reset here too, so a colour set earlier by line or point
          // mode does not remain on that element.
          btnLateralVibration.ForeColor = Color.DimGray;
          btnLateralVibration.ButtonElement.ForeColor = Color.DimGray;
          LateralVibrationSeries.MarkerSize = 5;
          LateralVibrationSeries.BorderColor = Color.Transparent;
          LateralVibrationSeries.MarkerColor = Color.Transparent;
          LateralVibrationSeries.Color = Color.Transparent;
          chartvibelat = false;
          break;
        // Line mode: a FastLine series in ColorLateralVibration with the bold underlined label.
        case plotstyle.line:
          btnLateralVibration.Text = "<html><b><u>lateral vib [G]</u></b></html>";
          btnLateralVibration.ForeColor = ColorLateralVibration;
          LateralVibrationSeries.MarkerSize = 5;
          LateralVibrationSeries.BorderColor = ColorLateralVibration;
          LateralVibrationSeries.MarkerColor = ColorLateralVibration;
          LateralVibrationSeries.Color = ColorLateralVibration;
          LateralVibrationSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          btnLateralVibration.ButtonElement.ForeColor = ColorLateralVibration;
          chartvibelat = true;
          break;
        // Point mode does not assign MarkerSize, so the dots keep the size set by an earlier none
        // or line call.
        default: //points are default
          btnLateralVibration.Text = "<html><b>lateral vib [G]</b></html>";
          btnLateralVibration.ForeColor = ColorLateralVibration;
          LateralVibrationSeries.BorderColor = ColorLateralVibration;
          LateralVibrationSeries.MarkerColor = ColorLateralVibration;
          LateralVibrationSeries.Color = ColorLateralVibration;
          LateralVibrationSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btnLateralVibration.ButtonElement.ForeColor = ColorLateralVibration;
          chartvibelat = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion

    #region Plot10GAxialShocks
    /// <summary>
    /// Same three-way switch for the "&gt;10G axial shocks" series. It drives AxialShock10Series
    /// and btn10GAxialShocks with Color10GAxialShock and records visibility in chartshocks10axial.
    /// </summary>
    private void Plot10GAxialShocks(plotstyle ps)
    {
      DateTime start = DateTime.Now;
      switch (ps)
      {
        // Hidden: plain label, greyed button, transparent series and chartshocks10axial false.
        case plotstyle.none:
          btn10GAxialShocks.Text = ">10G axial shocks";
          btn10GAxialShocks.ForeColor = Color.DimGray;
          AxialShock10Series.MarkerSize = 5;
          AxialShock10Series.BorderColor = Color.Transparent;
          AxialShock10Series.MarkerColor = Color.Transparent;
          AxialShock10Series.Color = Color.Transparent;
          btn10GAxialShocks.ButtonElement.ForeColor = Color.DimGray;
          chartshocks10axial = false;
          break;
        case plotstyle.line:
          // Inside the html markup the greater-than sign must be written as the entity &gt; so it
          // is not read as the start of a tag. The plain-text label in the none branch uses a
          // literal greater-than sign instead.
          btn10GAxialShocks.Text = "<html><b><u>&gt;10G axial shocks</u></b></html>";
          btn10GAxialShocks.ForeColor = Color10GAxialShock;
          AxialShock10Series.MarkerSize = 5;
          AxialShock10Series.BorderColor = Color10GAxialShock;
          AxialShock10Series.MarkerColor = Color10GAxialShock;
          AxialShock10Series.Color = Color10GAxialShock;
          AxialShock10Series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
          btn10GAxialShocks.ButtonElement.ForeColor = Color10GAxialShock;
          chartshocks10axial = true;
          break;
        // Point mode, unlike the vibration methods, sets MarkerSize to 5 before colouring the
        // series. It is reached for every value other than none and line.
        default: //points are default
          AxialShock10Series.MarkerSize = 5;
          btn10GAxialShocks.Text = "<html><b>&gt;10G axial shocks</b></html>";
          btn10GAxialShocks.ForeColor = Color10GAxialShock;
          AxialShock10Series.BorderColor = Color10GAxialShock;
          AxialShock10Series.MarkerColor = Color10GAxialShock;
          AxialShock10Series.Color = Color10GAxialShock;
          AxialShock10Series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
          btn10GAxialShocks.ButtonElement.ForeColor = Color10GAxialShock;
          chartshocks10axial = true;
          break;
      }
      TimeSpan ts = DateTime.Now - start;
    }
    #endregion
  }
}
