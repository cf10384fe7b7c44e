/*
 * Builds and lays out the report chart: each measurement DataTable is copied into its own Series,
 * and the series are grouped onto shared, colored Y axes that stack to the left of the plot.
 * AddSeriesToChart rebuilds everything from scratch. It calls AddYAxisToChart to create a pair of
 * overlaid, transparent chart areas for the first series of a group, and AddSeriesToYAxis to
 * attach later series of that group to the same pair by area names built from the first series'
 * name. PlotYAxis then shows only the axes whose chart flags are set and packs them side by side,
 * moving every plot area to start just right of them. The two event handlers turn radio and button
 * clicks into a label string for ButtonHandle, and ClearDataTables empties the source tables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Drawing;
using Telerik.WinControls.UI.Localization;
using System.Collections.Concurrent;

namespace RenroVik
{
  public partial class ReportsPanel : Form
  {

    /// <summary>
    /// Add series
    /// </summary>
    private void AddSeriesToChart()
    {
      // Everything is rebuilt from scratch, so series and area names from an earlier call cannot
      // collide with the ones added below.
      myChartView.Series.Clear();
      myChartView.ChartAreas.Clear();

      // Widths, in percent of the chart width, reserved for the gap at the plot edge, the
      // pulse-time axis and each other axis group. PlotYAxis repeats the same values and
      // overwrites most positions derived from them here, so the two sets must change together.
      float axisadvancespace = 2.0f;
      float yaxiseadvancebetween = 2.0f;
      float tempyaxissize = 2.0f;
      float vibeyaxissize = 2.0f;
      float voltyaxissize = 2.0f;
      float flowyaxissize = 2.0f;
      float gammayaxissize = 2.0f;
      float peakyaxissize = 2.0f;
      float shockyaxissize = 2.0f;

      // With all nine widths at 2, yaxissize starts at 100 - 18 = 82.
      float yaxissize = 100 - (axisadvancespace + yaxiseadvancebetween + flowyaxissize + gammayaxissize + tempyaxissize +
          voltyaxissize + vibeyaxissize + shockyaxissize + peakyaxissize);

      // General yaxis for "ChartArea1"
      if (myChartView.ChartAreas.Count() < 1)
      {
        // After the Clear above the collection is empty, so this branch runs on every call and
        // ChartArea1 is always created.
        myChartView.ChartAreas.Add("ChartArea1");
        myChartView.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "yyyy-MM-dd\nHH:mm:ss";

        // ChartArea1's own Y axis serves pulse energy, colored and formatted to one decimal.
        // AddYAxisToChart copies its tick color, title font and label format to every other axis.
        myChartView.ChartAreas["ChartArea1"].AxisY.LabelStyle.ForeColor = ColorPulseEnergy;
        myChartView.ChartAreas["ChartArea1"].AxisY.LineColor = ColorPulseEnergy;
        myChartView.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "0.0";
        myChartView.ChartAreas["ChartArea1"].AxisY.LabelStyle.Angle = 90;

        // Outer area of the Graph (Position.X = 0  -  Position.Width = 100)
        myChartView.ChartAreas["ChartArea1"].Position.X = 0f;
        myChartView.ChartAreas["ChartArea1"].Position.Y = 0f;
        myChartView.ChartAreas["ChartArea1"].Position.Width = 100f;
        myChartView.ChartAreas["ChartArea1"].Position.Height = 100f;

        // Inner area of the Graph
        myChartView.ChartAreas["ChartArea1"].InnerPlotPosition.X = yaxissize;
        // InnerPlotPosition.X was just set to 82. yaxissize drops to 80, the offset given to the
        // first axis group, and the plot width becomes 80 + 4.1 = 84.1. PlotYAxis later replaces
        // both X and Width of this area.
        yaxissize -= axisadvancespace;
        myChartView.ChartAreas["ChartArea1"].InnerPlotPosition.Y = 2.5f;
        myChartView.ChartAreas["ChartArea1"].InnerPlotPosition.Width = yaxissize + 4.1f;
        myChartView.ChartAreas["ChartArea1"].InnerPlotPosition.Height = 90;
      }

      // Show the graphs with dark background and color Parameters
      currentstyle = graphstyle.darkbackground;
      InvertPlotColors();

      // Pulse Energy -------------------------------------------------     
      PulseEnergySeries = myChartView.Series.Add("PulseEnergy");
      // Pulse energy is never passed to AddYAxisToChart or AddSeriesToYAxis, so unlike the grouped
      // series below it is not moved into an area of its own and is read against ChartArea1's
      // axis.
      PulseEnergySeries.BorderColor = ColorPulseEnergy;
      PulseEnergySeries.MarkerColor = ColorPulseEnergy;
      PulseEnergySeries.Color = ColorPulseEnergy;
      PulseEnergySeries.ChartType = SeriesChartType.FastPoint;

      // Each row becomes one point, with X from TimeStamp and Y from the table's value column; an
      // empty table leaves the series with no points. Every series below follows the same pattern.
      foreach (DataRow row in PulseEnergyTable.Rows)
      {
        PulseEnergySeries.Points.AddXY(row["TimeStamp"], row["PulseEnergyValue"]);
      }

      // Pulse Open Time ----------------------------------------------     
      PulseOpenTimeSeries = myChartView.Series.Add("PulseOpen");
      PulseOpenTimeSeries.BorderColor = ColorPulseOpen;
      PulseOpenTimeSeries.MarkerColor = ColorPulseOpen;
      PulseOpenTimeSeries.Color = ColorPulseOpen;
      PulseOpenTimeSeries.ChartType = SeriesChartType.FastPoint;

      foreach (DataRow row in PulseOpenTimeTable.Rows)
      {
        PulseOpenTimeSeries.Points.AddXY(row["TimeStamp"], row["PulseOpenTimeValue"]);
      }

      // The series must be filled before this call, because AddYAxisToChart copies its points at
      // that moment into the transparent copy that scales the axis. It also creates
      // ChartArea_PulseOpen and AxisY_ChartArea_PulseOpen, which the close-time and width series
      // below look up by name, so this call must come first. labelsSize here is 80.
      AddYAxisToChart(myChartView, myChartView.ChartAreas["ChartArea1"], PulseOpenTimeSeries, yaxissize, yaxissize);
      // Each new axis group gets an offset 2 less than the one before: 80 for pulse time, then 78
      // for flow, 76 for gamma, and so on down to 66 for the peak shock group.
      yaxissize -= yaxiseadvancebetween;

      // Pulse Close Time 
      PulseCloseTimeSeries = myChartView.Series.Add("PulseClose");
      PulseCloseTimeSeries.BorderColor = ColorPulseClose;
      PulseCloseTimeSeries.MarkerColor = ColorPulseClose;
      PulseCloseTimeSeries.Color = ColorPulseClose;
      PulseCloseTimeSeries.ChartType = SeriesChartType.FastPoint;

      foreach (DataRow row in PulseCloseTimeTable.Rows)
      {
        PulseCloseTimeSeries.Points.AddXY(row["TimeStamp"], row["PulseCloseTimeValue"]);
      }

      // Close time goes into the pulse-open data area and a transparent copy goes into its axis
      // area. Both areas then autoscale over the same combined data, so the single colored axis
      // still matches the plotted points.
      AddSeriesToYAxis(myChartView, myChartView.ChartAreas["ChartArea_PulseOpen"], myChartView.ChartAreas["AxisY_ChartArea_PulseOpen"], 
        PulseCloseTimeSeries);


      // Pulse Width --------------------------------------------------     
      PulseWidthSeries = myChartView.Series.Add("PulseWidth");
      PulseWidthSeries.BorderColor = ColorPulseWidth;
      PulseWidthSeries.MarkerColor = ColorPulseWidth;
      PulseWidthSeries.Color = ColorPulseWidth;
      PulseWidthSeries.ChartType = SeriesChartType.FastPoint;

      foreach (DataRow row in PulseWidthTable.Rows)
      {
        PulseWidthSeries.Points.AddXY(row["TimeStamp"], row["PulseWidthValue"]);
      }

      AddSeriesToYAxis(myChartView, myChartView.ChartAreas["ChartArea_PulseOpen"], myChartView.ChartAreas["AxisY_ChartArea_PulseOpen"], PulseWidthSeries);


      // Flow ---------------------------------------------------------     
      FlowSeries = myChartView.Series.Add("Flow");
      FlowSeries.BorderColor = ColorFlow;
      FlowSeries.MarkerColor = ColorFlow;
      FlowSeries.Color = ColorFlow;
      // Flow alone is drawn as a line; every other series here is a point plot.
      FlowSeries.ChartType = SeriesChartType.FastLine;

      foreach (DataRow row in FlowTable.Rows)
      {
        FlowSeries.Points.AddXY(row["TimeStamp"], row["FlowValue"]);
      }

      // Flow gets an axis group of its own at offset 78.
      AddYAxisToChart(myChartView, myChartView.ChartAreas["ChartArea1"], FlowSeries, yaxissize, yaxissize);
      yaxissize -= flowyaxissize;

      // Gamma -------------------------------------------------------- 
      GammaSeries = myChartView.Series.Add("Gamma");
      GammaSeries.BorderColor = ColorGamma;
      GammaSeries.MarkerColor = ColorGamma;
      GammaSeries.Color = ColorGamma;
      GammaSeries.ChartType = SeriesChartType.FastPoint;

      foreach (DataRow row in GammaTable.Rows)
      {
        GammaSeries.Points.AddXY(row["TimeStamp"], row["GammaValue"]);
      }

      // Gamma gets its own axis group at offset 76.
      AddYAxisToChart(myChartView, myChartView.ChartAreas["ChartArea1"], GammaSeries, yaxissize, yaxissize);
      yaxissize -= gammayaxissize;

      // TemperatureC -------------------------------------------------  
      TemperatureCSeries = myChartView.Series.Add("TemperatureC");
      TemperatureCSeries.BorderColor = ColorTemperature;
      TemperatureCSeries.MarkerColor = ColorTemperature;
      TemperatureCSeries.Color = ColorTemperature;
      TemperatureCSeries.ChartType = SeriesChartType.FastPoint;

      foreach (DataRow row in TemperatureCTable.Rows)
      {
        TemperatureCSeries.Points.AddXY(row["TimeStamp"], row["TemperatureValue"]);
      }

      // Celsius temperature opens the temperature group at offset 74, which the Fahrenheit series
      // joins below.
      AddYAxisToChart(myChartView, myChartView.ChartAreas["ChartArea1"], TemperatureCSeries, yaxissize, yaxissize);
      yaxissize -= tempyaxissize;


      // TemperatureF -------------------------------------------------      
      TemperatureFSeries = myChartView.Series.Add("TemperatureF");
      // The Fahrenheit series is fully transparent, so it takes up no visible marks while sharing
      // the Celsius axis.
      TemperatureFSeries.BorderColor = Color.Transparent;
      TemperatureFSeries.MarkerColor = Color.Transparent;
      TemperatureFSeries.Color = Color.Transparent;
      TemperatureFSeries.ChartType = SeriesChartType.FastPoint;

      foreach (DataRow row in TemperatureFTable.Rows)
      {
        // Reads the column named TemperatureValue, the same column name as in the Celsius table.
        TemperatureFSeries.Points.AddXY(row["TimeStamp"], row["TemperatureValue"]);
      }

      // The Fahrenheit values are copied into the Celsius axis area as well, so they widen that
      // axis' autoscaled range even though the series itself is invisible.
      AddSeriesToYAxis(myChartView, myChartView.ChartAreas["ChartArea_TemperatureC"], myChartView.ChartAreas["AxisY_ChartArea_TemperatureC"],
        TemperatureFSeries);

      PlotTemperatureF(plotstyle.none);

      // Voltage -------------------------------------------------------    
      VoltageSeries = myChartView.Series.Add("Voltage");
      VoltageSeries.BorderColor = ColorVoltage;
      VoltageSeries.MarkerColor = ColorVoltage;
      VoltageSeries.Color = ColorVoltage;
      VoltageSeries.ChartType = SeriesChartType.FastPoint;

      foreach (DataRow row in VoltageTable.Rows)
      {
        VoltageSeries.Points.AddXY(row["TimeStamp"], row["VoltageValue"]);
      }

      // Voltage gets its own axis group at offset 72.
      AddYAxisToChart(myChartView, myChartView.ChartAreas["ChartArea1"], VoltageSeries, yaxissize, yaxissize);
      yaxissize -= voltyaxissize;

      // Axial Vibration ---------------------------------------------    
      AxialVibrationSeries = myChartView.Series.Add("AxialVibration");
      AxialVibrationSeries.BorderColor = ColorAxialVibration;
      AxialVibrationSeries.MarkerColor = ColorAxialVibration;
      AxialVibrationSeries.Color = ColorAxialVibration;
      AxialVibrationSeries.ChartType = SeriesChartType.FastPoint;
      foreach (DataRow row in AxialVibrationTable.Rows)
      {
        AxialVibrationSeries.Points.AddXY(row["TimeStamp"], row["AxialVibrationValue"]);
      }

      // Axial vibration opens the vibration group at offset 70, which lateral vibration joins
      // below.
      AddYAxisToChart(myChartView, myChartView.ChartAreas["ChartArea1"], AxialVibrationSeries, yaxissize, yaxissize);
      yaxissize -= vibeyaxissize;


      // Lateral Vibration ------------------------------------------    
      LateralVibrationSeries = myChartView.Series.Add("LateralVibration");
      LateralVibrationSeries.BorderColor = ColorLateralVibration;
      LateralVibrationSeries.MarkerColor = ColorLateralVibration;
      LateralVibrationSeries.Color = ColorLateralVibration;
      LateralVibrationSeries.ChartType = SeriesChartType.FastPoint;

      foreach (DataRow row in LateralVibrationTable.Rows)
      {
        LateralVibrationSeries.Points.AddXY(row["TimeStamp"], row["LateralVibrationValue"]);
      }

      AddSeriesToYAxis(myChartView, myChartView.ChartAreas["ChartArea_AxialVibration"], myChartView.ChartAreas["AxisY_ChartArea_AxialVibration"],
        LateralVibrationSeries);


      // Axial Shock 10    
      AxialShock10Series = myChartView.Series.Add("AxialShock10");
      AxialShock10Series.BorderColor = Color10GAxialShock;
      AxialShock10Series.MarkerColor = Color10GAxialShock;
      AxialShock10Series.Color = Color10GAxialShock;
      AxialShock10Series.ChartType = SeriesChartType.FastPoint;

      foreach (DataRow row in Axial10Table.Rows)
      {
        AxialShock10Series.Points.AddXY(row["TimeStamp"], row["Axial10Value"]);
      }

      // Axial 10 opens the shock group at offset 68. The 20-level and both lateral shock series
      // join it below through the areas named after AxialShock10.
      AddYAxisToChart(myChartView, myChartView.ChartAreas["ChartArea1"], AxialShock10Series, yaxissize, yaxissize);
      yaxissize -= shockyaxissize;

      // Axial Shock 20   
      AxialShock20Series = myChartView.Series.Add("AxialShock20");
      AxialShock20Series.BorderColor = Color20GAxialShock;
      AxialShock20Series.MarkerColor = Color20GAxialShock;
      AxialShock20Series.Color = Color20GAxialShock;
      AxialShock20Series.ChartType = SeriesChartType.FastPoint;

      foreach (DataRow row in Axial20Table.Rows)
      {
        AxialShock20Series.Points.AddXY(row["TimeStamp"], row["Axial20Value"]);
      }

      AddSeriesToYAxis(myChartView, myChartView.ChartAreas["ChartArea_AxialShock10"],
          myChartView.ChartAreas["AxisY_ChartArea_AxialShock10"], AxialShock20Series);


      // Lateral Shock 10   
      LateralShock10Series = myChartView.Series.Add("LateralShock10");
      LateralShock10Series.BorderColor = Color10GLateralShock;
      LateralShock10Series.MarkerColor = Color10GLateralShock;
      LateralShock10Series.Color = Color10GLateralShock;
      LateralShock10Series.ChartType = SeriesChartType.FastPoint;
      foreach (DataRow row in Lateral10Table.Rows)
      {
        LateralShock10Series.Points.AddXY(row["TimeStamp"], row["Lateral10Value"]);
      }

      AddSeriesToYAxis(myChartView, myChartView.ChartAreas["ChartArea_AxialShock10"], myChartView.ChartAreas["AxisY_ChartArea_AxialShock10"],
        LateralShock10Series);


      // Lateral Shock 20    
      LateralShock20Series = myChartView.Series.Add("LateralShock20");
      LateralShock20Series.BorderColor = Color20GLateralShock;
      LateralShock20Series.MarkerColor = Color20GLateralShock;
      LateralShock20Series.Color = Color20GLateralShock;
      LateralShock20Series.ChartType = SeriesChartType.FastPoint;
      foreach (DataRow row in Lateral20Table.Rows)
      {
        LateralShock20Series.Points.AddXY(row["TimeStamp"], row["Lateral20Value"]);
      }

      AddSeriesToYAxis(myChartView, myChartView.ChartAreas["ChartArea_AxialShock10"],
        myChartView.ChartAreas["AxisY_ChartArea_AxialShock10"], LateralShock20Series);


      // Axial Shock Positive    
      AxialShockPositiveSeries = myChartView.Series.Add("AxialShockPositive");
      AxialShockPositiveSeries.BorderColor = ColorAxialShockPositive;
      AxialShockPositiveSeries.MarkerColor = ColorAxialShockPositive;
      AxialShockPositiveSeries.Color = ColorAxialShockPositive;
      AxialShockPositiveSeries.ChartType = SeriesChartType.FastPoint;
      foreach (DataRow row in AxialPositivePeakTable.Rows)
      {
        AxialShockPositiveSeries.Points.AddXY(row["TimeStamp"], row["AxialPositivePeakValue"]);
      }

      // Positive axial peak opens the last axis group at offset 66, shared by the negative axial
      // and both lateral peak series.
      AddYAxisToChart(myChartView, myChartView.ChartAreas["ChartArea1"], AxialShockPositiveSeries, yaxissize, yaxissize);
      yaxissize -= peakyaxissize;


      // Axial Shock Negative    
      AxialShockNegativeSeries = myChartView.Series.Add("AxialShockNegative");
      AxialShockNegativeSeries.BorderColor = ColorAxialShockNegative;
      AxialShockNegativeSeries.MarkerColor = ColorAxialShockNegative;
      AxialShockNegativeSeries.Color = ColorAxialShockNegative;
      AxialShockNegativeSeries.ChartType = SeriesChartType.FastPoint;
      foreach (DataRow row in AxialNegativePeakTable.Rows)
      {
        AxialShockNegativeSeries.Points.AddXY(row["TimeStamp"], row["AxialNegativePeakValue"]);
      }

      AddSeriesToYAxis(myChartView, myChartView.ChartAreas["ChartArea_AxialShockPositive"], myChartView.ChartAreas["AxisY_ChartArea_AxialShockPositive"],
        AxialShockNegativeSeries);


      // Lateral Shock Positive    
      LateralShockPositiveSeries = myChartView.Series.Add("LateralShockPositive");
      LateralShockPositiveSeries.BorderColor = ColorLateralShockPositive;
      LateralShockPositiveSeries.MarkerColor = ColorLateralShockPositive;
      LateralShockPositiveSeries.Color = ColorLateralShockPositive;
      LateralShockPositiveSeries.ChartType = SeriesChartType.FastPoint;
      foreach (DataRow row in LateralPeakPositiveTable.Rows)
      {
        LateralShockPositiveSeries.Points.AddXY(row["TimeStamp"], row["LateralPeakPositiveValue"]);
      }

      AddSeriesToYAxis(myChartView, myChartView.ChartAreas["ChartArea_AxialShockPositive"], myChartView.ChartAreas["AxisY_ChartArea_AxialShockPositive"],
        LateralShockPositiveSeries);


      // Lateral Shock Negative    
      LateralShockNegativeSeries = myChartView.Series.Add("LateralShockNegative");
      LateralShockNegativeSeries.BorderColor = ColorLateralShockNegative;
      LateralShockNegativeSeries.MarkerColor = ColorLateralShockNegative;
      LateralShockNegativeSeries.Color = ColorLateralShockNegative;
      LateralShockNegativeSeries.ChartType = SeriesChartType.FastPoint;
      foreach (DataRow row in LateralPeakNegativeTable.Rows)
      {
        LateralShockNegativeSeries.Points.AddXY(row["TimeStamp"], row["LateralPeakNegativeValue"]);
      }

      AddSeriesToYAxis(myChartView, myChartView.ChartAreas["ChartArea_AxialShockPositive"], myChartView.ChartAreas["AxisY_ChartArea_AxialShockPositive"],
        LateralShockNegativeSeries);

      // Cursor and zoom are set only on ChartArea1. An interval of 0 lets the X selection follow
      // the mouse without snapping to fixed steps.
      myChartView.ChartAreas["ChartArea1"].CursorX.IsUserEnabled = true;                  // Enable Zoom in X    
      myChartView.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = true;
      myChartView.ChartAreas["ChartArea1"].CursorX.Interval = 0;
      myChartView.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoomable = true;
      
      System.Windows.Forms.DataVisualization.Charting.Cursor cursorY = null;
      myChartView.ChartAreas["ChartArea1"].CursorY.IsUserEnabled = false;                 // Disable Zoom in Y
      myChartView.ChartAreas["ChartArea1"].CursorY.IsUserSelectionEnabled = false;
      myChartView.ChartAreas["ChartArea1"].CursorY.Interval = 0;
      myChartView.ChartAreas["ChartArea1"].AxisY.ScaleView.Zoomable = false;
      myChartView.ChartAreas["ChartArea1"].AxisY.TitleForeColor = Color.Red;
      myChartView.ChartAreas["ChartArea1"].AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
      // CursorY is fetched, styled and assigned back. The styling applies to the Y cursor line
      // even though user selection in Y is switched off above.
      cursorY = myChartView.ChartAreas["ChartArea1"].CursorY;
      cursorY.LineWidth = 2;
      cursorY.LineDashStyle = ChartDashStyle.DashDot;
      cursorY.LineColor = Color.Red;
      cursorY.SelectionColor = Color.Yellow;
      myChartView.ChartAreas["ChartArea1"].CursorY = cursorY;

      myChartView.ChartAreas["ChartArea1"].CursorX.SelectionColor = Color.Yellow;

      this.ResetGraphButtons();
      // PlotYAxis must run last: it needs all eight AxisY_ areas created above and replaces the
      // provisional X offsets with packed ones.
      this.PlotYAxis();
    }

    /// <summary>
    /// Gives a series its own Y axis by stacking two transparent chart areas over area with the
    /// same outer and inner rectangles. ChartArea_&lt;name&gt; holds the real series with every
    /// axis element hidden. AxisY_ChartArea_&lt;name&gt; holds an invisible copy of its points and
    /// shows only a Y axis in the series color. Because both areas hold the same data they
    /// autoscale to the same range, so the visible labels match the drawn points. labelsSize
    /// becomes the axis area's inner X, which places the axis line. The points and Color must be
    /// set on the series before the call.
    /// </summary>
    private void AddYAxisToChart(Chart chart, ChartArea area, Series series, float axisOffsetPercentage, float labelsSize)
    {
      // AXIS ----------------------------------------------------
      ChartArea areaYAxis = this.myChartView.ChartAreas.Add("ChartArea_" + series.Name);
      areaYAxis.BackColor = Color.Transparent;
      areaYAxis.BorderColor = Color.Transparent;
      // Copying both rectangles makes the new area lie exactly over area; PlotYAxis later moves
      // its inner X together with the other data areas.
      areaYAxis.Position.FromRectangleF(area.Position.ToRectangleF());
      areaYAxis.InnerPlotPosition.FromRectangleF(area.InnerPlotPosition.ToRectangleF());

      // Hide X Axis Line, Ticks and Labels
      areaYAxis.AxisX.MajorGrid.Enabled = false;
      areaYAxis.AxisX.MajorTickMark.Enabled = false;
      areaYAxis.AxisX.LabelStyle.Enabled = false;
      areaYAxis.AxisY.MajorGrid.Enabled = false;
      areaYAxis.AxisY.MajorTickMark.Enabled = false;
      areaYAxis.AxisY.LabelStyle.Enabled = false;

      areaYAxis.AxisY.IsStartedFromZero = area.AxisY.IsStartedFromZero;

      // series.ChartArea now names the new data area, and the next line builds the axis-area name
      // from it, giving AxisY_ChartArea_<name>.
      series.ChartArea = areaYAxis.Name;

      // AXIS AREA   ----------------------------------------------------
      ChartArea areayaxis = chart.ChartAreas.Add("AxisY_" + series.ChartArea);
      areayaxis.BackColor = Color.Transparent;
      areayaxis.BorderColor = Color.Transparent;
      // Takes its rectangles from the data area just created, which equal those of area.
      areayaxis.Position.FromRectangleF(chart.ChartAreas[series.ChartArea].Position.ToRectangleF());
      areayaxis.InnerPlotPosition.FromRectangleF(chart.ChartAreas[series.ChartArea].InnerPlotPosition.ToRectangleF());

      // SERIES (TRANSPARENT COPY, ONLY FOR THE AXIS)   ----------------------------------------------------
      var subseries = chart.Series.Add(series.Name + "_Copy");
      // The copy exists only to give the axis area a data range; its transparent colors keep it
      // from being drawn.
      subseries.ChartType = series.ChartType;

      foreach (DataPoint point in series.Points)
      {
        // Only the first Y value of each point is copied, and points added to series after this
        // call are not mirrored into the copy.
        subseries.Points.AddXY(point.XValue, point.YValues[0]);
      }

      subseries.IsVisibleInLegend = false;
      subseries.Color = Color.Transparent;
      subseries.BorderColor = Color.Transparent;
      subseries.ChartArea = areayaxis.Name;

      // Display only the axis line and ticks
      areayaxis.AxisX.LineWidth = 0;
      areayaxis.AxisX.MajorGrid.Enabled = false;
      areayaxis.AxisX.MajorTickMark.Enabled = false;
      areayaxis.AxisX.LabelStyle.Enabled = false;
      areayaxis.AxisY.MajorGrid.Enabled = false;
      areayaxis.AxisY.IsStartedFromZero = area.AxisY.IsStartedFromZero;
      areayaxis.AxisY.LabelStyle.Font = area.AxisY.LabelStyle.Font;

      areayaxis.AxisY.LineColor = series.Color;
      areayaxis.AxisY.TitleForeColor = series.Color;
      areayaxis.AxisY.MajorGrid.LineColor = series.Color;
      // Tick color, title font and label format come from ChartArea1, so every stacked axis
      // matches the pulse energy axis in all but color.
      areayaxis.AxisY.MajorTickMark.LineColor = myChartView.ChartAreas["ChartArea1"].AxisY.MajorTickMark.LineColor;
      areayaxis.AxisY.LabelStyle.ForeColor = series.Color;
      areayaxis.AxisY.TitleFont = myChartView.ChartAreas["ChartArea1"].AxisY.TitleFont;
      areayaxis.AxisY.LabelStyle.Format = myChartView.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format;
      // Put the Ticks INSIDE the axis area
      areayaxis.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.AcrossAxis;
      // Rotate the labels by 90 degrees
      areayaxis.AxisY.LabelStyle.Angle = 90;

      // Position
      areayaxis.Position.X -= 0;

      // InnerPlot Position
      areayaxis.InnerPlotPosition.X = labelsSize;
    }

    /// <summary>
    /// Adds a series to an axis group already built by AddYAxisToChart. The series moves into the
    /// group's data area, and a transparent copy of its points goes into the group's axis area.
    /// Both areas thus hold the same combined data, so the one visible axis autoscales to cover
    /// every series in the group; the pulse-open axis, for example, spans open time, close time and
    /// width together. Both areas must already exist, and the series' points must be present before
    /// the call.
    /// </summary>
    private void AddSeriesToYAxis(Chart chart, ChartArea chartarea, ChartArea areayaxis, Series series)
    {
      var subseries = chart.Series.Add(series.Name + "_Copy");
      subseries.ChartType = series.ChartType;

      foreach (DataPoint point in series.Points)
      {
        subseries.Points.AddXY(point.XValue, point.YValues[0]);
      }

      subseries.IsVisibleInLegend = false;
      subseries.Color = Color.Transparent;
      subseries.BorderColor = Color.Transparent;
      subseries.ChartArea = areayaxis.Name;

      series.ChartArea = chartarea.Name;
    }

    /// <summary>
    /// Shows the axis areas whose series are selected and packs them side by side from the left
    /// edge, then starts every plot area just right of them. Each visible axis takes a 2 percent
    /// slot in the fixed order peak shock, shock, vibration, voltage, temperature, gamma, flow,
    /// pulse time, and hidden axes take no slot. Example: with only flow and pulse time shown,
    /// flow's inner X is 2 and pulse time's is 4. Adding the 2 percent gap gives 6, so each area
    /// whose name lacks AxisY gets X 6 and Width 94. It needs all eight AxisY_ areas from
    /// AddSeriesToChart.
    /// </summary>
    private void PlotYAxis()
    {
      float axisadvancespace = 2.0f;
      float yaxiseadvancebetween = 2.0f;
      float tempyaxissize = 2.0f;
      float vibeyaxissize = 2.0f;
      float voltyaxissize = 2.0f;
      float flowyaxissize = 2.0f;
      float gammayaxissize = 2.0f;
      float peakyaxissize = 2.0f;
      float shockyaxissize = 2.0f;

      // Each axis group is shown when any of its series is selected. Pulse energy uses
      // ChartArea1's own axis, which has no AxisY_ area to toggle.
      if (chartenergy) { showenergyaxis = true; } else { showenergyaxis = false; }
      if (chartopentime || chartclosetime || chartpulsewidth) { showpulsetimeaxis = true; } else { showpulsetimeaxis = false; }
      if (chartflow) { showflowaxis = true; } else { showflowaxis = false; }
      if (chartgamma) { showgammaaxis = true; } else { showgammaaxis = false; }
      if (charttempc || charttempf) { showtempaxis = true; } else { showtempaxis = false; }
      if (chartvolt) { showvoltaxis = true; } else { showvoltaxis = false; }
      if (chartvibelat || chartvibeaxial) { showvibeaxis = true; } else { showvibeaxis = false; }
      if (chartshocks10lat || chartshocks20lat || chartshocks10axial || chartshocks20axial) { showshockaxis = true; } else { showshockaxis = false; }
      if (chartshockspositiveaxial || chartshocksnegativeaxial || chartshockspositivelateral || chartshocksnegativelateral) { showpeakshockaxis = true; } else { showpeakshockaxis = false; }

      myChartView.ChartAreas["AxisY_ChartArea_PulseOpen"].Visible = showpulsetimeaxis;
      myChartView.ChartAreas["AxisY_ChartArea_Flow"].Visible = showflowaxis;
      myChartView.ChartAreas["AxisY_ChartArea_Gamma"].Visible = showgammaaxis;
      myChartView.ChartAreas["AxisY_ChartArea_TemperatureC"].Visible = showtempaxis;
      myChartView.ChartAreas["AxisY_ChartArea_Voltage"].Visible = showvoltaxis;
      myChartView.ChartAreas["AxisY_ChartArea_AxialVibration"].Visible = showvibeaxis;
      myChartView.ChartAreas["AxisY_ChartArea_AxialShock10"].Visible = showshockaxis;
      myChartView.ChartAreas["AxisY_ChartArea_AxialShockPositive"].Visible = showpeakshockaxis;

      // Running total of reserved width in percent; each visible axis is placed at the total after
      // its own width is added.
      float insideadivancespace = 0.0f;

      // Put each existing yaxis one by one to the left (PeakShock>Shock>Vibration>Volt>Temp>Gamma>Flow>Pulse Width Time)
      if (showpeakshockaxis)
      {
        insideadivancespace += peakyaxissize;
        myChartView.ChartAreas["AxisY_ChartArea_AxialShockPositive"].InnerPlotPosition.X = insideadivancespace;
      }

      if (showshockaxis)
      {
        insideadivancespace += shockyaxissize;
        myChartView.ChartAreas["AxisY_ChartArea_AxialShock10"].InnerPlotPosition.X = insideadivancespace;
      }

      if (showvibeaxis)
      {
        insideadivancespace += vibeyaxissize;
        myChartView.ChartAreas["AxisY_ChartArea_AxialVibration"].InnerPlotPosition.X = insideadivancespace;
      }

      if (showvoltaxis)
      {
        insideadivancespace += voltyaxissize;
        myChartView.ChartAreas["AxisY_ChartArea_Voltage"].InnerPlotPosition.X = insideadivancespace;
      }

      if (showtempaxis)
      {
        insideadivancespace += tempyaxissize;
        myChartView.ChartAreas["AxisY_ChartArea_TemperatureC"].InnerPlotPosition.X = insideadivancespace;
      }

      if (showgammaaxis)
      {
        insideadivancespace += gammayaxissize;
        myChartView.ChartAreas["AxisY_ChartArea_Gamma"].InnerPlotPosition.X = insideadivancespace;
      }

      if (showflowaxis)
      {
        insideadivancespace += flowyaxissize;
        myChartView.ChartAreas["AxisY_ChartArea_Flow"].InnerPlotPosition.X = insideadivancespace;
      }

      if (showpulsetimeaxis)
      {
        insideadivancespace += yaxiseadvancebetween;
        myChartView.ChartAreas["AxisY_ChartArea_PulseOpen"].InnerPlotPosition.X = insideadivancespace;
      }

      // A final 2 percent gap separates the innermost axis from the plot; with every axis visible
      // the total is 8 × 2 + 2 = 18.
      insideadivancespace += axisadvancespace;

      // The name test picks ChartArea1 and every ChartArea_ data area, so all series share one
      // plot rectangle and stay aligned in X. The AxisY_ areas keep the width they were created
      // with.
      foreach (ChartArea area in myChartView.ChartAreas)
      {
        if (!area.Name.Contains("AxisY"))
        {
          area.InnerPlotPosition.X = insideadivancespace;
          // Width fills the rest of the chart, so X + Width is always 100.
          area.InnerPlotPosition.Width = 100.0f - insideadivancespace;
        }
      }
    }

    /// <summary>
    /// Empties the rows of all nineteen source tables while keeping their columns. Series already
    /// on the chart keep their points until AddSeriesToChart rebuilds them from the tables.
    /// </summary>
    private void ClearDataTables()
    {
      PulseEnergyTable.Rows.Clear();
      PulseOpenTimeTable.Rows.Clear();
      PulseCloseTimeTable.Rows.Clear();
      PulseWidthTable.Rows.Clear();
      VoltageTable.Rows.Clear();
      TemperatureCTable.Rows.Clear();
      TemperatureFTable.Rows.Clear();
      FlowTable.Rows.Clear();
      GammaTable.Rows.Clear();
      AxialVibrationTable.Rows.Clear();
      LateralVibrationTable.Rows.Clear();
      Axial10Table.Rows.Clear();
      Axial20Table.Rows.Clear();
      Lateral10Table.Rows.Clear();
      Lateral20Table.Rows.Clear();
      AxialPositivePeakTable.Rows.Clear();
      AxialNegativePeakTable.Rows.Clear();
      LateralPeakPositiveTable.Rows.Clear();
      LateralPeakNegativeTable.Rows.Clear();
    }

    /// <summary>
    /// Reacts to a Celsius/Fahrenheit radio change by building a temperature button label with the
    /// selected unit and passing it to ButtonHandle. It returns early when btnTempC's text already
    /// shows the checked unit, and when neither radio is checked the unit part stays empty. The
    /// markup of the current text picks the label: text with &lt;u&gt; gives plain "temp [C]", text
    /// with &lt;b&gt; but no &lt;u&gt; gives the bold underlined html form, and any other text
    /// gives the bold form. For example, "&lt;html&gt;&lt;b&gt;temp [F]&lt;/b&gt;&lt;/html&gt;"
    /// with Celsius checked yields "&lt;html&gt;&lt;b&gt;&lt;u&gt;temp
    /// [C]&lt;/u&gt;&lt;/b&gt;&lt;/html&gt;".
    /// </summary>
    private void radTemp_Click(object sender, Telerik.WinControls.UI.StateChangedEventArgs e)
    {
      string start = "";

      if (this.radTempC.CheckState == CheckState.Checked)
      {
        if (this.btnTempC.Text.Contains("[C]"))
        {
          return;
        }
        else
        {
          this.btnTempC.Text.Replace("[F]", "[C]");
          start = "[C]";
        }
      }
      else if (this.radTempF.CheckState == CheckState.Checked)
      {
        if (this.btnTempC.Text.Contains("[F]"))
        {
          return;
        }
        else
        {
          this.btnTempC.Text.Replace("[C]", "[F]");
          start = "[F]";
        }
      }

      string btn = this.btnTempC.Text;
      if (this.btnTempC.Text.Contains("<u>"))
        btn = "temp " + start;
      else
      {
        if (this.btnTempC.Text.Contains("<b>"))
          btn = "<html><b><u>temp " + start + "</u></b></html>";
        else
          btn = "<html><b>temp " + start + "</b></html>";
      }

      this.ButtonHandle(btn);
    }

    /// <summary>
    /// Shared click handler: the clicked button's own text is the key passed to ButtonHandle, with
    /// the wait cursor shown while it runs. The sender must be a RadButton, since it is cast
    /// directly.
    /// </summary>
    private void Buttons(object sender, System.EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      ButtonHandle(((RadButton)sender).Text);
      this.Cursor = Cursors.Default;
    }

  }
}
