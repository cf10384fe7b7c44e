// Stand-in for System.Windows.Forms.DataVisualization (MS Chart): Mono 6.8 ships that assembly only as
// a skeleton whose Chart.BeginInit, ChartAreas.Add, Points.AddXY, DataBind and SaveImage throw
// NotImplementedException. Written from 003_RenroVik's calls only. This file: the chart's elements
// (areas, axes, series, points) as plain objects; Chart.cs draws them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastPoint, Line, FastLine, Column, Bar, Area, Spline }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
    public enum ChartImageFormat { Jpeg, Png, Bmp, Tiff, Gif, Emf }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum TickMarkStyle { None, OutsideArea, InsideArea, AcrossAxis }
    public enum AxisEnabled { Auto, True, False }
    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset }
    public enum BorderSkinStyle { None, Emboss, Raised, Sunken }

    public abstract class ChartNamedElement
    {
        public virtual string Name { get; set; } = "";
        public object Tag { get; set; }
    }

    // A list of named elements, reachable by index or by name (an unknown name throws, as MS Chart does).
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                T item = FindByName(name);
                if (item == null) throw new ArgumentException("no chart element named '" + name + "'");
                return item;
            }
        }

        public T FindByName(string name)
        {
            foreach (T item in this) if (item.Name == name) return item;
            return null;
        }

        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++) if (this[i].Name == name) return i;
            return -1;
        }

        internal Chart Owner;
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Owner?.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Owner?.Invalidate(); }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        public ChartArea Add(string name) { ChartArea area = new ChartArea(name); Add(area); return area; }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        public Series Add(string name) { Series series = new Series(name); Add(series); return series; }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend> { }
    public class TitleCollection : ChartNamedElementCollection<Title> { }

    public class Legend : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; } = "";
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
    }

    // A rectangle in percent of the chart (Position) or of the area (InnerPlotPosition); Auto until set.
    public class ElementPosition
    {
        float x, y, width, height;
        public bool Auto { get; set; } = true;
        public float X { get { return x; } set { x = value; Auto = false; } }
        public float Y { get { return y; } set { y = value; Auto = false; } }
        public float Width { get { return width; } set { width = value; Auto = false; } }
        public float Height { get { return height; } set { height = value; Auto = false; } }
        public float Right { get { return x + width; } }
        public float Bottom { get { return y + height; } }
        public RectangleF ToRectangleF() { return new RectangleF(x, y, width, height); }
        public void FromRectangleF(RectangleF r) { x = r.X; y = r.Y; width = r.Width; height = r.Height; Auto = r.Width == 0 && r.Height == 0; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Rotation { get; set; }
        public int Inclination { get; set; }
        public int WallWidth { get; set; }
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public double Interval { get; set; } = 1;
        public Color LineColor { get; set; } = Color.Red;
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public Color SelectionColor { get; set; } = Color.LightGray;
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }

        public Axis AxisX { get; } = new Axis(true);
        public Axis AxisY { get; } = new Axis(false);
        public Axis AxisX2 { get; } = new Axis(true) { Enabled = AxisEnabled.False };
        public Axis AxisY2 { get; } = new Axis(false) { Enabled = AxisEnabled.False };
        public Axis[] Axes { get { return new[] { AxisX, AxisY, AxisX2, AxisY2 }; } }
        public ElementPosition Position { get; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public Cursor CursorX { get; set; } = new Cursor();
        public Cursor CursorY { get; set; } = new Cursor();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; } = Color.White;
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public Color ShadowColor { get; set; }
        public string AlignWithChartArea { get; set; } = "NotSet";
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public Color ForeColor { get; set; } = Color.Black;
        public string Format { get; set; } = "";
        public int Angle { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public bool IsEndLabelVisible { get; set; } = true;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public double Interval { get; set; }
    }

    public class TickMark : Grid
    {
        public TickMarkStyle TickMarkStyle { get; set; } = TickMarkStyle.OutsideArea;
        public float Size { get; set; } = 1;
    }

    public class AxisScrollBar
    {
        public bool Enabled { get; set; } = true;
        public double Size { get; set; } = 14;
    }

    // No zooming here: the view is the whole range the axis was last drawn with.
    public class AxisScaleView
    {
        readonly Axis axis;
        internal AxisScaleView(Axis axis) { this.axis = axis; }
        public bool Zoomable { get; set; } = true;
        public double ViewMinimum { get { return axis.ShownMinimum; } }
        public double ViewMaximum { get { return axis.ShownMaximum; } }
    }

    public class Axis
    {
        internal readonly bool IsX;
        internal Axis(bool isX) { IsX = isX; ScaleView = new AxisScaleView(this); }
        internal double ShownMinimum = double.NaN, ShownMaximum = double.NaN;

        public AxisEnabled Enabled { get; set; } = AxisEnabled.Auto;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color TitleForeColor { get; set; } = Color.Black;
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public bool IsStartedFromZero { get; set; } = true;
        public bool IsLabelAutoFit { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public Color InterlacedColor { get; set; }
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public Grid MinorGrid { get; set; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public TickMark MinorTickMark { get; set; } = new TickMark { Enabled = false };
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; }
    }

    public class DataPoint
    {
        public DataPoint() { YValues = new double[] { 0 }; }
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new[] { yValue }; }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsEmpty { get; set; }
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public string Label { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal bool HasDates;

        // DateTime values are stored as OLE automation dates, as MS Chart does; other values as doubles.
        internal static double ToDouble(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is DateTime) return ((DateTime)value).ToOADate();
            double d;
            return double.TryParse(Convert.ToString(value, Globalization.CultureInfo.InvariantCulture), Globalization.NumberStyles.Float, Globalization.CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        public int AddXY(double xValue, double yValue) { Add(new DataPoint(xValue, yValue)); return Count - 1; }

        public int AddXY(object xValue, params object[] yValue)
        {
            if (xValue is DateTime) HasDates = true;
            DataPoint point = new DataPoint { XValue = ToDouble(xValue), YValues = new double[yValue.Length == 0 ? 1 : yValue.Length] };
            for (int i = 0; i < yValue.Length; i++) point.YValues[i] = ToDouble(yValue[i]);
            Add(point);
            return Count - 1;
        }

        public int AddY(double yValue) { return AddXY((double)Count + 1, yValue); }
        protected override void ClearItems() { base.ClearItems(); HasDates = false; }
    }

    public class Series : ChartNamedElement
    {
        public Series() { }
        public Series(string name) { Name = name; }

        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public DataPointCollection Points { get; } = new DataPointCollection();
        public bool Enabled { get; set; } = true;
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color MarkerColor { get; set; }
        public Color MarkerBorderColor { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Font Font { get; set; }
        public int LabelAngle { get; set; }
        public Color LabelForeColor { get; set; }
        public Color ShadowColor { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public string XValueMember { get; set; } = "";
        public string YValueMembers { get; set; } = "";
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public string Legend { get; set; } = "";
    }

    public class BorderSkin
    {
        public Color BackColor { get; set; }
        public BorderSkinStyle SkinStyle { get; set; }
    }
}
