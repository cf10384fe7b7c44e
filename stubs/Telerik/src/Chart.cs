// Stand-in for Telerik UI for WinForms: RadChartView with a cartesian area, a category and a value
// axis and bar series (see Core.cs). It keeps the series and draws their bars plainly.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Telerik.Charting;

namespace Telerik.Charting
{
    public enum AxisPlotMode { BetweenTicks, OnTicks, OnTicksPadded }

    public class CategoricalDataPoint
    {
        public CategoricalDataPoint(double value, object category) { Value = value; Category = category; }
        public double Value { get; set; }
        public object Category { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public enum AxisLabelFitMode { None, MultiLine, Rotate }

    public class CartesianArea { }

    public class ChartAxis : RadElement
    {
        public BorderBoxStyle BorderBoxStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderLeftColor { get; set; }
        public Color BorderRightColor { get; set; }
        public Color BorderTopColor { get; set; }
        public Color BorderBottomColor { get; set; }
    }

    public class CategoricalAxis : ChartAxis
    {
        public AxisPlotMode PlotMode { get; set; }
        public AxisLabelFitMode LabelFitMode { get; set; }
        public double LabelRotationAngle { get; set; }
    }

    public class LinearAxis : ChartAxis
    {
        public double MajorStep { get; set; }
        public int LabelInterval { get; set; } = 1;
    }

    public class ChartSeries
    {
        internal RadChartView Chart;
        public ChartSeries() { DataPoints = new DataPointCollection(this); }
        public string Name { get; set; }
        public Color BorderColor { get; set; }
        public SizeF PointSize { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public DataPointCollection DataPoints { get; }
    }

    public class BarSeries : ChartSeries
    {
        public BarSeries(string valueMember, string categoryMember) { ValueMember = valueMember; CategoryMember = categoryMember; }
        public string ValueMember { get; set; }
        public string CategoryMember { get; set; }
    }

    public class DataPointCollection : Collection<CategoricalDataPoint>
    {
        readonly ChartSeries series;
        internal DataPointCollection(ChartSeries series) { this.series = series; }
        protected override void InsertItem(int index, CategoricalDataPoint item) { base.InsertItem(index, item); series.Chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); series.Chart?.Invalidate(); }
    }

    // Adding the first series gives the chart its category axis (Axes[0]) and value axis (Axes[1]).
    public class ChartSeriesCollection : Collection<ChartSeries>
    {
        readonly RadChartView chart;
        internal ChartSeriesCollection(RadChartView chart) { this.chart = chart; }

        protected override void InsertItem(int index, ChartSeries item)
        {
            base.InsertItem(index, item);
            item.Chart = chart;
            if (chart.Axes.Count == 0) { chart.Axes.Add(new CategoricalAxis()); chart.Axes.Add(new LinearAxis()); }
            chart.Invalidate();
        }
    }

    public class RadChartElement : RadElement
    {
        public RadChartElement(Control owner) : base(owner) { }
        public Color BorderColor { get; set; }
        public RadElement TitleElement { get; } = new RadElement();
    }

    public class SeriesInitializedEventArgs : EventArgs
    {
        public SeriesInitializedEventArgs(ChartSeries series) { Series = series; }
        public ChartSeries Series { get; }
    }

    public class ChartViewContextMenuOpeningEventArgs : CancelEventArgs { }

    public delegate void ChartViewContextMenuOpeningEventHandler(object sender, ChartViewContextMenuOpeningEventArgs e);

    public class RadChartView : Control, RadControl
    {
        static readonly Color[] Palette = { Color.FromArgb(0, 122, 204), Color.FromArgb(255, 140, 0), Color.FromArgb(104, 33, 122) };
        string theme, title;
        bool showTitle;

        public RadChartView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            ChartElement = new RadChartElement(this);
            Series = new ChartSeriesCollection(this);
        }

        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public CartesianArea AreaDesign { get; set; }
        public bool ShowGrid { get; set; }
        public bool ShowTitle { get { return showTitle; } set { showTitle = value; Invalidate(); } }
        public string Title { get { return title; } set { title = value; Invalidate(); } }
        public RadChartElement ChartElement { get; }
        public ChartSeriesCollection Series { get; }
        public Collection<ChartAxis> Axes { get; } = new Collection<ChartAxis>();
        public event ChartViewContextMenuOpeningEventHandler ContextMenuOpening;
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int top = 10;
            if (showTitle && !string.IsNullOrEmpty(title))
            {
                using (var brush = new SolidBrush(ChartElement.TitleElement.ForeColor.IsEmpty ? ForeColor : ChartElement.TitleElement.ForeColor))
                    g.DrawString(title, Font, brush, new RectangleF(0, 4, Width, Font.Height + 4), new StringFormat { Alignment = StringAlignment.Center });
                top += Font.Height + 6;
            }
            var plot = new Rectangle(50, top, Width - 60, Height - top - Font.Height - 14);
            var bars = Series.OfType<BarSeries>().ToList();
            if (plot.Width <= 0 || plot.Height <= 0 || bars.Count == 0) return;

            ChartAxis xAxis = Axes.Count > 0 ? Axes[0] : new ChartAxis(), yAxis = Axes.Count > 1 ? Axes[1] : new ChartAxis();
            var linear = yAxis as LinearAxis;
            double max = Math.Max(1, bars.SelectMany(s => s.DataPoints).Select(p => p.Value).DefaultIfEmpty(0).Max());
            double step = linear != null && linear.MajorStep > 0 ? linear.MajorStep : Math.Ceiling(max / 5);
            int every = Math.Max(linear != null ? linear.LabelInterval : 1, (int)Math.Ceiling(max / step / 10));
            max = Math.Ceiling(max / (step * every)) * step * every;

            using (var xBrush = new SolidBrush(xAxis.ForeColor.IsEmpty ? ForeColor : xAxis.ForeColor))
            using (var yBrush = new SolidBrush(yAxis.ForeColor.IsEmpty ? ForeColor : yAxis.ForeColor))
            using (var xPen = new Pen(xBrush.Color))
            using (var yPen = new Pen(yBrush.Color))
            using (var gridPen = new Pen(Color.FromArgb(80, yBrush.Color)))
            {
                var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                for (int k = 0; k * step * every <= max; k++)
                {
                    double v = k * step * every;
                    float y = plot.Bottom - (float)(v / max * plot.Height);
                    g.DrawString(v.ToString(), Font, yBrush, new RectangleF(0, y - Font.Height, plot.Left - 4, 2 * Font.Height), right);
                    if (ShowGrid) g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                }
                g.DrawLine(yPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(xPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

                int categories = bars.Max(s => s.DataPoints.Count);
                if (categories == 0) return;
                float slot = (float)plot.Width / categories, width = slot * 0.7f / bars.Count;
                var center = new StringFormat { Alignment = StringAlignment.Center };
                for (int c = 0; c < categories; c++)
                {
                    float x = plot.Left + c * slot + slot * 0.15f;
                    for (int s = 0; s < bars.Count; s++)
                    {
                        if (c >= bars[s].DataPoints.Count) continue;
                        float h = (float)(bars[s].DataPoints[c].Value / max * plot.Height);
                        using (var brush = new SolidBrush(Palette[s % Palette.Length]))
                            g.FillRectangle(brush, x + s * width, plot.Bottom - h, width, h);
                    }
                    object category = bars[0].DataPoints.Count > c ? bars[0].DataPoints[c].Category : null;
                    g.DrawString(Convert.ToString(category), Font, xBrush, new RectangleF(plot.Left + c * slot, plot.Bottom + 4, slot, Font.Height + 4), center);
                }
            }
        }
    }
}
