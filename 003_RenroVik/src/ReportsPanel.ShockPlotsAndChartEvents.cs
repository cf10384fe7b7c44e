/*
 * Switches each shock series on a multi-area chart between hidden, point and line drawing, driven
 * by a plotstyle value, and keeps its toggle button's label and colour in step with that choice.
 * Each Plot method also sets a boolean flag that records whether its series is currently drawn. A
 * hidden series keeps its points and is drawn in transparent colours. Mouse and drag events on the
 * chart copy the visible X range of ChartArea1 onto every other chart area, so the stacked areas
 * stay aligned after zooming or scrolling. A separate handler colours series on a Telerik chart by
 * their names, and the export button swaps itself for format choices that depend on the selected
 * page.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using RenreTix;
using GaltaVio;
using Telerik.WinControls;
using Telerik.WinControls.UI.ChartView;
using Telerik.WinControls.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;

namespace RenroVik
{
    public partial class ReportsPanel : Form
    {
        /// <summary>
        /// Styles the &gt;20G axial shock series and its button for the given plot style. The
        /// series is never removed from the chart: none makes it transparent, and points or line
        /// recolour it and set its chart type.
        /// </summary>
        private void Plot20GAxialShocks(plotstyle ps)
        {
            DateTime Started = DateTime.Now;

            // Any value other than none and line falls to the points branch, so points is the
            // fallback style.
            switch (ps)
            {
                // Plain text with no markup shows the series as off, with the button greyed to
                // DimGray.
                case plotstyle.none:
                    {
                        btn20GAxialShocks.Text = ">20G axial shocks";
                        btn20GAxialShocks.ForeColor = Color.DimGray;
                        // The chart type is left unchanged here, so the series keeps its last
                        // point or line type while hidden, and showing it again sets the type
                        // afresh.
                        AxialShock20Series.MarkerSize = 5;
                        AxialShock20Series.BorderColor = Color.Transparent;
                        AxialShock20Series.MarkerColor = Color.Transparent;
                        AxialShock20Series.Color = Color.Transparent;
                        btn20GAxialShocks.ButtonElement.ForeColor = Color.DimGray;
                        // False records that this series is not currently drawn.
                        chartshocks20axial = false;
                        break;
                    }
                case plotstyle.points:
                default:
                    {
                        // The marker size is set first so a series last shown as a line gets
                        // point-sized markers again.
                        AxialShock20Series.MarkerSize = 5;
                        
                        // The "&gt;" entity is needed because the text is parsed as HTML markup.
                        // Bold text marks a series shown as points. Bold with underline marks a
                        // series shown as a line.
                        btn20GAxialShocks.Text = "<html><b>&gt;20G axial shocks</b></html>";
                        btn20GAxialShocks.ForeColor = Color20GAxialShock;
                        AxialShock20Series.BorderColor = Color20GAxialShock;
                        AxialShock20Series.MarkerColor = Color20GAxialShock;
                        AxialShock20Series.Color = Color20GAxialShock;
                        // FastPoint draws each sample as a lone marker, with no connecting line.
                        AxialShock20Series.ChartType = SeriesChartType.FastPoint;
                        
                        btn20GAxialShocks.ButtonElement.ForeColor = Color20GAxialShock;
                        chartshocks20axial = true;
                        break;
                    }
                // Line mode uses the same colours as points mode; only the underlined label and
                // the FastLine chart type differ.
                case plotstyle.line:
                    {
                        btn20GAxialShocks.Text = "<html><b><u>&gt;20G axial shocks</u></b></html>";
                        btn20GAxialShocks.ForeColor = Color20GAxialShock;
                        AxialShock20Series.MarkerSize = 5;
                        AxialShock20Series.BorderColor = Color20GAxialShock;
                        AxialShock20Series.MarkerColor = Color20GAxialShock;
                        AxialShock20Series.Color = Color20GAxialShock;
                        // FastLine joins the samples with one line and is drawn faster than the
                        // standard Line type.
                        AxialShock20Series.ChartType = SeriesChartType.FastLine;
                        btn20GAxialShocks.ButtonElement.ForeColor = Color20GAxialShock;
                        chartshocks20axial = true;
                        break;
                    }
            }
            TimeSpan Final = DateTime.Now - Started;
        }
        /// <summary>
        /// Styles the &gt;10G lateral shock series and its button, following the same none, points
        /// and line scheme as the axial series, with points as the fallback.
        /// </summary>
        private void Plot10GLateralShocks(plotstyle ps)
        {
            DateTime Started = DateTime.Now;

            switch (ps)
            {
                // Hiding keeps the data and sets every series colour to Transparent.
                case plotstyle.none:
                    {
                        btn10GLateralShocks.Text = ">10G lateral shocks";
                        btn10GLateralShocks.ForeColor = Color.DimGray;
                        LateralShock10Series.MarkerSize = 5;
                        LateralShock10Series.BorderColor = Color.Transparent;
                        LateralShock10Series.MarkerColor = Color.Transparent;
                        LateralShock10Series.Color = Color.Transparent;
                        btn10GLateralShocks.ButtonElement.ForeColor = Color.DimGray;
                        chartshocks10lat = false;
                        break;
                    }
                // Any unlisted plotstyle value lands here and draws the series as points.
                case plotstyle.points:
                default:
                    {
                        LateralShock10Series.MarkerSize = 5;
                        
                        btn10GLateralShocks.Text = "<html><b>&gt;10G lateral shocks</b></html>";
                        btn10GLateralShocks.ForeColor = Color10GLateralShock;
                        LateralShock10Series.BorderColor = Color10GLateralShock;
                        LateralShock10Series.MarkerColor = Color10GLateralShock;
                        LateralShock10Series.Color = Color10GLateralShock;
                        LateralShock10Series.ChartType = SeriesChartType.FastPoint;
                        
                        btn10GLateralShocks.ButtonElement.ForeColor = Color10GLateralShock;
                        chartshocks10lat = true;
                        break;
                    }
                // The underlined label marks line mode, in which the samples are joined.
                case plotstyle.line:
                    {
                        btn10GLateralShocks.Text = "<html><b><u>&gt;10G lateral shocks</u></b></html>";
                        btn10GLateralShocks.ForeColor = Color10GLateralShock;
                        LateralShock10Series.MarkerSize = 5;
                        LateralShock10Series.BorderColor = Color10GLateralShock;
                        LateralShock10Series.MarkerColor = Color10GLateralShock;
                        LateralShock10Series.Color = Color10GLateralShock;
                        LateralShock10Series.ChartType = SeriesChartType.FastLine;
                        btn10GLateralShocks.ButtonElement.ForeColor = Color10GLateralShock;
                        chartshocks10lat = true;
                        break;
                    }
            }
            TimeSpan Final = DateTime.Now - Started;
        }
        /// <summary>
        /// Styles the &gt;20G lateral shock series and its button; none hides it, line joins the
        /// samples, and any other value draws points.
        /// </summary>
        private void Plot20GLateralShocks(plotstyle ps)
        {
            DateTime Started = DateTime.Now;

            switch (ps)
            {
                // The marker size goes back to 5 when hidden, so the larger points-mode marker
                // does not stay in effect.
                case plotstyle.none:
                    {
                        btn20GLateralShocks.Text = ">20G lateral shocks";
                        btn20GLateralShocks.ForeColor = Color.DimGray;
                        LateralShock20Series.MarkerSize = 5;
                        LateralShock20Series.BorderColor = Color.Transparent;
                        LateralShock20Series.MarkerColor = Color.Transparent;
                        LateralShock20Series.Color = Color.Transparent;
                        btn20GLateralShocks.ButtonElement.ForeColor = Color.DimGray;
                        chartshocks20lat = false;
                        break;
                    }
                // Points mode here draws larger markers than the other shock series.
                case plotstyle.points:
                default:
                    {
                        // A marker size of 10 is twice the size of the markers used in the other
                        // modes, so these points stand out.
                        LateralShock20Series.MarkerSize = 10;
                        
                        btn20GLateralShocks.Text = "<html><b>&gt;20G lateral shocks</b></html>";
                        btn20GLateralShocks.ForeColor = Color20GLateralShock;
                        LateralShock20Series.BorderColor = Color20GLateralShock;
                        LateralShock20Series.MarkerColor = Color20GLateralShock;
                        LateralShock20Series.Color = Color20GLateralShock;
                        LateralShock20Series.ChartType = SeriesChartType.FastPoint;
                        
                        btn20GLateralShocks.ButtonElement.ForeColor = Color20GLateralShock;
                        chartshocks20lat = true;
                        break;
                    }
                // Line mode resets the marker size to 5.
                case plotstyle.line:
                    {
                        btn20GLateralShocks.Text = "<html><b><u>&gt;20G lateral shocks</u></b></html>";
                        btn20GLateralShocks.ForeColor = Color20GLateralShock;
                        LateralShock20Series.MarkerSize = 5;
                        LateralShock20Series.BorderColor = Color20GLateralShock;
                        LateralShock20Series.MarkerColor = Color20GLateralShock;
                        LateralShock20Series.Color = Color20GLateralShock;
                        LateralShock20Series.ChartType = SeriesChartType.FastLine;
                        btn20GLateralShocks.ButtonElement.ForeColor = Color20GLateralShock;
                        chartshocks20lat = true;
                        break;
                    }
            }
            TimeSpan Final = DateTime.Now - Started;
        }
        /// <summary>
        /// Styles the peak positive axial shock series and its button; none hides the series, line
        /// joins the samples, and any other value draws points.
        /// </summary>
        private void PlotPeakPositiveAxialShock(plotstyle ps)
        {
            DateTime Started = DateTime.Now;

            // The three branches differ only in label markup, colour and chart type; each sets the
            // flag to match whether the series is shown.
            switch (ps)
            {
                case plotstyle.none:
                    {
                        btnPeakPositiveAxial.Text = "peak +ve axial shock";
                        btnPeakPositiveAxial.ForeColor = Color.DimGray;
                        AxialShockPositiveSeries.MarkerSize = 5;
                        AxialShockPositiveSeries.BorderColor = Color.Transparent;
                        AxialShockPositiveSeries.MarkerColor = Color.Transparent;
                        AxialShockPositiveSeries.Color = Color.Transparent;
                        btnPeakPositiveAxial.ButtonElement.ForeColor = Color.DimGray;
                        chartshockspositiveaxial = false;
                        break;
                    }
                // Both points and any unlisted value take this branch.
                case plotstyle.points:
                default:
                    {
                        AxialShockPositiveSeries.MarkerSize = 5;
                        
                        btnPeakPositiveAxial.Text = "<html><b>peak +ve axial shock</b></html>";
                        btnPeakPositiveAxial.ForeColor = ColorAxialShockPositive;
                        AxialShockPositiveSeries.BorderColor = ColorAxialShockPositive;
                        AxialShockPositiveSeries.MarkerColor = ColorAxialShockPositive;
                        AxialShockPositiveSeries.Color = ColorAxialShockPositive;
                        AxialShockPositiveSeries.ChartType = SeriesChartType.FastPoint;
                        
                        btnPeakPositiveAxial.ButtonElement.ForeColor = ColorAxialShockPositive;
                        chartshockspositiveaxial = true;
                        break;
                    }
                // The label is both bold and underlined to show that the series is drawn as a
                // line.
                case plotstyle.line:
                    {
                        btnPeakPositiveAxial.Text = "<html><b><u>peak +ve axial shock</u></b></html>";
                        btnPeakPositiveAxial.ForeColor = ColorAxialShockPositive;
                        AxialShockPositiveSeries.MarkerSize = 5;
                        AxialShockPositiveSeries.BorderColor = ColorAxialShockPositive;
                        AxialShockPositiveSeries.MarkerColor = ColorAxialShockPositive;
                        AxialShockPositiveSeries.Color = ColorAxialShockPositive;
                        AxialShockPositiveSeries.ChartType = SeriesChartType.FastLine;
                        btnPeakPositiveAxial.ButtonElement.ForeColor = ColorAxialShockPositive;
                        chartshockspositiveaxial = true;
                        break;
                    }
            }
            TimeSpan Final = DateTime.Now - Started;
        }
        /// <summary>
        /// Styles the peak negative axial shock series and its button. Line draws FastLine, and the
        /// default branch draws FastPoint.
        /// </summary>
        private void PlotPeakNegtiveAxialShock(plotstyle ps)
        {
            DateTime Started = DateTime.Now;

            switch (ps)
            {
                case plotstyle.none:
                case plotstyle.points:
                    {
                        btnPeakNegativeAxial.Text = "peak -ve axial shock";
                        btnPeakNegativeAxial.ForeColor = Color.DimGray;
                        btnPeakNegativeAxial.ButtonElement.ForeColor = Color.DimGray;
                        AxialShockNegativeSeries.MarkerSize = 5;
                        AxialShockNegativeSeries.BorderColor = Color.Transparent;
                        AxialShockNegativeSeries.MarkerColor = Color.Transparent;
                        AxialShockNegativeSeries.Color = Color.Transparent;
                        chartshocksnegativeaxial = false;
                        break;
                    }
                // In line mode the button colour is set before the chart type, but the final state
                // is the same as in the other methods.
                case plotstyle.line:
                    {
                        btnPeakNegativeAxial.Text = "<html><b><u>peak -ve axial shock</u></b></html>";
                        btnPeakNegativeAxial.ForeColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.MarkerSize = 5;
                        AxialShockNegativeSeries.BorderColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.MarkerColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.Color = ColorAxialShockNegative;
                        btnPeakNegativeAxial.ButtonElement.ForeColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.ChartType = SeriesChartType.FastLine;
                        chartshocksnegativeaxial = true;
                        break;
                    }
                // Any value not named in a case above draws the series as points in its own
                // colour.
                default:
                    {
                        btnPeakNegativeAxial.Text = "<html><b>peak -ve axial shock</b></html>";
                        btnPeakNegativeAxial.ForeColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.MarkerSize = 5;
                        AxialShockNegativeSeries.BorderColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.MarkerColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.Color = ColorAxialShockNegative;
                        AxialShockNegativeSeries.ChartType = SeriesChartType.FastPoint;

                        btnPeakNegativeAxial.ButtonElement.ForeColor = ColorAxialShockNegative;
                        chartshocksnegativeaxial = true;
                        break;
                    }
            }
            TimeSpan Final = DateTime.Now - Started;
        }
        /// <summary>
        /// Styles the peak negative axial shock series and its button. None hides it, line joins
        /// the samples, and points or any other value draws markers.
        /// </summary>
        private void PlotPeakNegativeAxialShock(plotstyle ps)
        {
            DateTime Started = DateTime.Now;

            switch (ps)
            {
                // The button text and its inner element colour are both greyed, so the label looks
                // off however the theme paints it.
                case plotstyle.none:
                    {
                        btnPeakNegativeAxial.Text = "peak -ve axial shock";
                        btnPeakNegativeAxial.ForeColor = Color.DimGray;
                        btnPeakNegativeAxial.ButtonElement.ForeColor = Color.DimGray;
                        AxialShockNegativeSeries.MarkerSize = 5;
                        AxialShockNegativeSeries.BorderColor = Color.Transparent;
                        AxialShockNegativeSeries.MarkerColor = Color.Transparent;
                        AxialShockNegativeSeries.Color = Color.Transparent;
                        chartshocksnegativeaxial = false;
                        break;
                    }
                // The series is recoloured with ColorAxialShockNegative and switched to FastLine.
                case plotstyle.line:
                    {
                        btnPeakNegativeAxial.Text = "<html><b><u>peak -ve axial shock</u></b></html>";
                        btnPeakNegativeAxial.ForeColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.MarkerSize = 5;
                        AxialShockNegativeSeries.BorderColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.MarkerColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.Color = ColorAxialShockNegative;
                        btnPeakNegativeAxial.ButtonElement.ForeColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.ChartType = SeriesChartType.FastLine;
                        chartshocksnegativeaxial = true;
                        break;
                    }
                // Points and any unlisted value share this branch and set FastPoint.
                case plotstyle.points:
                default:
                    {
                        btnPeakNegativeAxial.Text = "<html><b>peak -ve axial shock</b></html>";
                        btnPeakNegativeAxial.ForeColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.MarkerSize = 5;
                        AxialShockNegativeSeries.BorderColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.MarkerColor = ColorAxialShockNegative;
                        AxialShockNegativeSeries.Color = ColorAxialShockNegative;
                        AxialShockNegativeSeries.ChartType = SeriesChartType.FastPoint;

                        btnPeakNegativeAxial.ButtonElement.ForeColor = ColorAxialShockNegative;
                        chartshocksnegativeaxial = true;
                        break;
                    }
            }
            TimeSpan Final = DateTime.Now - Started;
        }
        /// <summary>
        /// Styles the peak positive lateral shock series and its button. Every branch sets the
        /// marker size first, then the label, the button colours, the series colours and the flag.
        /// </summary>
        private void PlotPeakPositiveLateralShock(plotstyle ps)
        {
            DateTime Started = DateTime.Now;

            switch (ps)
            {
                // The transparent colours hide the series but leave its data in place.
                case plotstyle.none:
                    {
                        LateralShockPositiveSeries.MarkerSize = 5;
                        btnPeakPositiveLateral.Text = "peak +ve lateral shock";
                        btnPeakPositiveLateral.ForeColor = Color.DimGray;
                        btnPeakPositiveLateral.ButtonElement.ForeColor = Color.DimGray;
                        LateralShockPositiveSeries.BorderColor = Color.Transparent;
                        LateralShockPositiveSeries.MarkerColor = Color.Transparent;
                        LateralShockPositiveSeries.Color = Color.Transparent;
                        chartshockspositivelateral = false;
                        break;
                    }
                // Line mode sets FastLine and underlines the bold label.
                case plotstyle.line:
                    {
                        LateralShockPositiveSeries.MarkerSize = 5;
                        btnPeakPositiveLateral.Text = "<html><b><u>peak +ve lateral shock</u></b></html>";
                        btnPeakPositiveLateral.ForeColor = ColorLateralShockPositive;
                        btnPeakPositiveLateral.ButtonElement.ForeColor = ColorLateralShockPositive;
                        LateralShockPositiveSeries.BorderColor = ColorLateralShockPositive;
                        LateralShockPositiveSeries.MarkerColor = ColorLateralShockPositive;
                        LateralShockPositiveSeries.Color = ColorLateralShockPositive;
                        LateralShockPositiveSeries.ChartType = SeriesChartType.FastLine;
                        chartshockspositivelateral = true;
                        break;
                    }
                // Points and any unlisted value draw markers in ColorLateralShockPositive.
                case plotstyle.points:
                default:
                    {
                        LateralShockPositiveSeries.MarkerSize = 5;
                        btnPeakPositiveLateral.Text = "<html><b>peak +ve lateral shock</b></html>";
                        btnPeakPositiveLateral.ForeColor = ColorLateralShockPositive;
                        btnPeakPositiveLateral.ButtonElement.ForeColor = ColorLateralShockPositive;
                        LateralShockPositiveSeries.BorderColor = ColorLateralShockPositive;
                        LateralShockPositiveSeries.MarkerColor = ColorLateralShockPositive;
                        LateralShockPositiveSeries.Color = ColorLateralShockPositive;
                        LateralShockPositiveSeries.ChartType = SeriesChartType.FastPoint;
                        chartshockspositivelateral = true;
                        break;
                    }
            }
            TimeSpan Final = DateTime.Now - Started;
        }
        /// <summary>
        /// Styles the peak negative lateral shock series and its button; none hides it, line joins
        /// the samples, and points or any other value draws larger markers.
        /// </summary>
        private void PlotPeakNegativeLateralShock(plotstyle ps)
        {
            DateTime Started = DateTime.Now;

            switch (ps)
            {
                // The marker size goes back to 5, so the size 10 set in points mode does not carry
                // over.
                case plotstyle.none:
                    {
                        LateralShockNegativeSeries.MarkerSize = 5;
                        btnPeakNegativeLateral.Text = "peak -ve lateral shock";
                        btnPeakNegativeLateral.ForeColor = Color.DimGray;
                        LateralShockNegativeSeries.BorderColor = Color.Transparent;
                        LateralShockNegativeSeries.MarkerColor = Color.Transparent;
                        LateralShockNegativeSeries.Color = Color.Transparent;
                        btnPeakNegativeLateral.ButtonElement.ForeColor = Color.DimGray;
                        chartshocksnegativelateral = false;
                        break;
                    }
                // Line mode uses a marker size of 5.
                case plotstyle.line:
                    {
                        btnPeakNegativeLateral.Text = "<html><b><u>peak -ve lateral shock</u></b></html>";
                        btnPeakNegativeLateral.ForeColor = ColorLateralShockNegative;
                        LateralShockNegativeSeries.MarkerSize = 5;
                        LateralShockNegativeSeries.BorderColor = ColorLateralShockNegative;
                        LateralShockNegativeSeries.MarkerColor = ColorLateralShockNegative;
                        LateralShockNegativeSeries.Color = ColorLateralShockNegative;
                        LateralShockNegativeSeries.ChartType = SeriesChartType.FastLine;
                        btnPeakNegativeLateral.ButtonElement.ForeColor = ColorLateralShockNegative;
                        chartshocksnegativelateral = true;
                        break;
                    }
                case plotstyle.points:
                default:
                    {
                        // Points mode uses a marker size of 10 for this series, as it does for the
                        // >20G lateral series.
                        LateralShockNegativeSeries.MarkerSize = 10;
                        btnPeakNegativeLateral.Text = "<html><b>peak -ve lateral shock</b></html>";
                        btnPeakNegativeLateral.ForeColor = ColorLateralShockNegative;
                        LateralShockNegativeSeries.BorderColor = ColorLateralShockNegative;
                        LateralShockNegativeSeries.MarkerColor = ColorLateralShockNegative;
                        LateralShockNegativeSeries.Color = ColorLateralShockNegative;
                        LateralShockNegativeSeries.ChartType = SeriesChartType.FastPoint;
                        btnPeakNegativeLateral.ButtonElement.ForeColor = ColorLateralShockNegative;
                        chartshocksnegativelateral = true;
                        break;
                    }
            }
            TimeSpan Final = DateTime.Now - Started;
        }
        private void myChartView_Initialized(object sender, EventArgs e)
        {
        }
        private void myChartView_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// After a mouse-driven zoom or scroll, the other areas take the new range of ChartArea1.
        /// </summary>
        private void myChartView_MouseUp(object sender, MouseEventArgs e)
        {
            RezoomOtherChartAreas();
        }
        /// <summary>
        /// A click also realigns the areas, so they stay in step with the range of ChartArea1.
        /// </summary>
        private void myChartView_Click(object sender, EventArgs e)
        {
            RezoomOtherChartAreas();
        }
        /// <summary>
        /// When a drag leaves the chart, the areas are realigned to the range ChartArea1 is left
        /// showing.
        /// </summary>
        private void myChartView_DragLeave(object sender, EventArgs e)
        {
            RezoomOtherChartAreas();
        }
        private void myChartView_DragDrop(object sender, DragEventArgs e)
        {
        }
        private void myChartView_ZoomGesture(object sender, ZoomGestureEventArgs e)
        {
            
        }
        /// <summary>
        /// Copies the visible X range of ChartArea1 onto each other chart area and sets each area's
        /// plot height according to whether its scrollbar is shown. Axes[0] is the X axis of each
        /// area.
        /// </summary>
        private void RezoomOtherChartAreas()
        {
            // InnerPlotPosition.Height is a percentage of the chart area. With the scrollbar
            // shown, the plot takes 85 percent, which leaves room below it for the 20-pixel
            // scrollbar; without it the plot takes 90 percent.
            if (myChartView.ChartAreas["ChartArea1"].Axes[0].ScrollBar.Enabled)
            {
                myChartView.ChartAreas["ChartArea1"].Axes[0].ScrollBar.Size = 20;
                myChartView.ChartAreas["ChartArea1"].InnerPlotPosition.Height = 85;
            }
            else
                myChartView.ChartAreas["ChartArea1"].InnerPlotPosition.Height = 90;

            // ViewMinimum and ViewMaximum give the zoomed range on screen, not the full data
            // range. For example, if ChartArea1 is zoomed to 100 through 250, both values are read
            // here.
            double min = myChartView.ChartAreas["ChartArea1"].Axes[0].ScaleView.ViewMinimum, max = myChartView.ChartAreas["ChartArea1"].Axes[0].ScaleView.ViewMaximum;
            foreach (System.Windows.Forms.DataVisualization.Charting.ChartArea ca in myChartView.ChartAreas)
            {
                // ChartArea1 is the source of the range, so it is skipped.
                if (ca.Name != "ChartArea1")
                {
                    // The range is set through the axis Minimum and Maximum rather than a scale
                    // view. With the example above, each other area's X axis runs from 100 to 250.
                    ca.Axes[0].Minimum = min;
                    ca.Axes[0].Maximum = max;
                    // The height is checked per area, because each area can show or hide its own
                    // scrollbar.
                    if (ca.Axes[0].ScrollBar.Enabled)
                    {
                        ca.InnerPlotPosition.Height = 85;
                    }
                    else
                    {
                        ca.InnerPlotPosition.Height = 90;
                    }
                }
            }
        }
        private void myChartView_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs as each Telerik chart series is created. It first gives every series a hidden point
        /// size, a transparent border and fast drawing, then sets the border colour by the series
        /// name; the border colour is the colour the line is drawn in.
        /// </summary>
        private void chartElement_SeriesInitialized(object sender, Telerik.WinControls.UI.SeriesInitializedEventArgs e)
        {
            // A zero point size draws no point marks, so only the line shows.
            e.Series.PointSize = new SizeF(0, 0);
            // The border starts transparent, so a series whose name matches no case below draws no
            // visible line.
            e.Series.BorderColor = Color.Transparent;
            // HighSpeed smoothing turns off antialiasing, which makes redrawing faster.
            e.Series.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            // The names must match the series names exactly, including case; an unmatched name
            // keeps the transparent default.
            switch (e.Series.Name)
            {
                case "PulseEnergySeries":
                    {
                        e.Series.BorderColor = ColorPulseEnergy;
                        break;
                    }
                case "PulseOpenTimeSeries":
                    {
                        e.Series.BorderColor = ColorPulseOpen;
                        break;
                    }
                case "PulseCloseTimeSeries":
                    {
                        e.Series.BorderColor = ColorPulseClose;
                        break;
                    }
                case "PulseWidthSeries":
                    {
                        e.Series.BorderColor = ColorPulseWidth;
                        break;
                    }
                case "VoltageSeries":
                    {
                        e.Series.BorderColor = ColorVoltage;
                        break;
                    }
                case "TemperatureSeries":
                    {
                        e.Series.BorderColor = ColorTemperature;
                        break;
                    }
                case "FlowSeries":
                    {
                        e.Series.BorderColor = ColorFlow;
                        break;
                    }
                case "GammaSeries":
                    {
                        e.Series.BorderColor = ColorGamma;
                        break;
                    }
                case "AxialVibrationSeries":
                    {
                        e.Series.BorderColor = ColorAxialVibration;
                        break;
                    }
                case "LateralVibrationSeries":
                    {
                        e.Series.BorderColor = ColorLateralVibration;
                        break;
                    }
                case "AxialShock10Series":
                    {
                        e.Series.BorderColor = Color10GAxialShock;
                        break;
                    }
                case "AxialShock20Series":
                    {
                        e.Series.BorderColor = Color20GAxialShock;
                        break;
                    }
                case "LateralShock10Series":
                    {
                        e.Series.BorderColor = Color10GLateralShock;
                        break;
                    }
                case "LateralShock20Series":
                    {
                        e.Series.BorderColor = Color20GLateralShock;
                        break;
                    }
                case "AxialShockPositiveSeries":
                    {
                        e.Series.BorderColor = ColorAxialShockPositive;
                        break;
                    }
                case "AxialShockNegativeSeries":
                    {
                        e.Series.BorderColor = ColorAxialShockNegative;
                        break;
                    }
                case "LateralShockPositiveSeries":
                    {
                        e.Series.BorderColor = ColorLateralShockPositive;
                        break;
                    }
                case "LateralShockNegativeSeries":
                    {
                        e.Series.BorderColor = ColorLateralShockNegative;
                        break;
                    }
                // Unknown series keep the transparent border set above.
                default:
                    break;
            }
        }

        /// <summary>
        /// ChartView context menu opening event handler to disable context menu on charts
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myChartView_ContextMenuOpening(object sender, ChartViewContextMenuOpeningEventArgs e)
        {
            // Setting Cancel stops every context menu from opening on the chart.
            e.Cancel = true;
        }
        /// <summary>
        /// Hides the export button and shows the export choices for the current page. The table
        /// page offers the two CSV choices, any other page offers PDF and PNG, and cancel is shown
        /// in both cases.
        /// </summary>
        private void export_Click(object sender, EventArgs e)
        {
            // The table page holds rows rather than charts, so only the CSV choices apply to it.
            if (radPageView1.SelectedPage == tabletab)
            {
                export.Visible = false;
                pdf.Visible = false;
                png.Visible = false;
                thispccsv.Visible = true;
                allpccsv.Visible = true;
                cancel.Visible = true;
            }
            else
            {
                // Chart pages get image and document formats; the CSV buttons are hidden so that
                // only one set of choices is shown.
                export.Visible = false;
                pdf.Visible = true;
                png.Visible = true;
                thispccsv.Visible = false;
                allpccsv.Visible = false;
                cancel.Visible = true;
            }
        }
    }
}
