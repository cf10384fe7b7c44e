// Stand-in for System.Windows.Forms.DataVisualization (MS Chart): Mono 6.8 ships that assembly only as
// a skeleton that throws NotImplementedException. This file: the Chart control. It draws each visible
// area plainly at its Position (percent of the chart; areas left on Auto share the height), with the
// area's series as points, lines or columns against axes scaled to their points, and saves the same
// drawing as an image. Looks need not match the real control.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.Crimson, Color.MediumPurple, Color.Goldenrod };

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            ChartAreas.Owner = this;
            Series.Owner = this;
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public Color BorderlineColor { get; set; }
        public int BorderlineWidth { get; set; } = 1;
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public object DataSource { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        // Fills each series that names its members from the rows of DataSource (a DataTable, DataView or
        // list of rows): X from XValueMember, Y from the comma-separated YValueMembers.
        public void DataBind()
        {
            IEnumerable rows = DataSource is DataTable ? ((DataTable)DataSource).DefaultView : DataSource as IEnumerable;
            if (rows == null) return;
            foreach (Series series in Series)
            {
                if (string.IsNullOrEmpty(series.YValueMembers)) continue;
                string[] ymembers = series.YValueMembers.Split(',').Select(m => m.Trim()).ToArray();
                series.Points.Clear();
                int index = 0;
                foreach (object row in rows)
                {
                    index++;
                    object x = string.IsNullOrEmpty(series.XValueMember) ? (object)index : Field(row, series.XValueMember);
                    series.Points.AddXY(x, ymembers.Select(m => Field(row, m)).ToArray());
                }
            }
            Invalidate();
        }

        static object Field(object row, string name)
        {
            if (row is DataRowView) return ((DataRowView)row)[name];
            if (row is DataRow) return ((DataRow)row)[name];
            return row.GetType().GetProperty(name)?.GetValue(row, null);
        }

        public void SaveImage(Stream imageStream, ChartImageFormat format) { SaveImage(imageStream, ToImageFormat(format)); }
        public void SaveImage(string imageFileName, ChartImageFormat format) { SaveImage(imageFileName, ToImageFormat(format)); }
        public void SaveImage(string imageFileName, ImageFormat format) { using (FileStream stream = File.Create(imageFileName)) SaveImage(stream, format); }

        public void SaveImage(Stream imageStream, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(imageStream, format);
            }
        }

        static ImageFormat ToImageFormat(ChartImageFormat format)
        {
            switch (format)
            {
                case ChartImageFormat.Jpeg: return ImageFormat.Jpeg;
                case ChartImageFormat.Bmp: return ImageFormat.Bmp;
                case ChartImageFormat.Gif: return ImageFormat.Gif;
                case ChartImageFormat.Tiff: return ImageFormat.Tiff;
                default: return ImageFormat.Png;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        void Draw(Graphics g, Rectangle bounds)
        {
            using (SolidBrush back = new SolidBrush(BackColor)) g.FillRectangle(back, bounds);
            List<ChartArea> visible = ChartAreas.Where(a => a.Visible).ToList();
            List<ChartArea> auto = visible.Where(a => a.Position.Auto).ToList();
            foreach (ChartArea area in visible)
            {
                RectangleF box;
                if (area.Position.Auto)
                {
                    float h = bounds.Height / (float)auto.Count;
                    box = new RectangleF(bounds.X, bounds.Y + h * auto.IndexOf(area), bounds.Width, h);
                }
                else
                    box = Percent(bounds, area.Position.ToRectangleF());
                RectangleF plot = area.InnerPlotPosition.Auto
                    ? RectangleF.FromLTRB(box.Left + 55, box.Top + 10, box.Right - 15, box.Bottom - 40)
                    : Percent(box, area.InnerPlotPosition.ToRectangleF());
                if (plot.Width > 1 && plot.Height > 1) DrawArea(g, area, plot);
            }
            if (BorderlineColor.A > 0 && BorderlineWidth > 0)
                using (Pen pen = new Pen(BorderlineColor, BorderlineWidth)) g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }

        static RectangleF Percent(RectangleF outer, RectangleF r)
        {
            return new RectangleF(outer.X + outer.Width * r.X / 100, outer.Y + outer.Height * r.Y / 100, outer.Width * r.Width / 100, outer.Height * r.Height / 100);
        }

        // The range an axis shows: its Minimum/Maximum where set, else the points' range (with zero
        // when IsStartedFromZero), widened a little so points do not sit on the border.
        static void Range(Axis axis, IEnumerable<double> values, out double min, out double max)
        {
            List<double> v = values.Where(d => !double.IsNaN(d) && !double.IsInfinity(d)).ToList();
            min = v.Count > 0 ? v.Min() : 0;
            max = v.Count > 0 ? v.Max() : 1;
            if (!axis.IsX && axis.IsStartedFromZero) { min = Math.Min(min, 0); max = Math.Max(max, 0); }
            if (max - min < 1e-12) { min -= 1; max += 1; }
            if (!double.IsNaN(axis.Minimum)) min = axis.Minimum;
            if (!double.IsNaN(axis.Maximum)) max = axis.Maximum;
            if (max <= min) max = min + 1;
        }

        void DrawArea(Graphics g, ChartArea area, RectangleF plot)
        {
            List<Series> series = Series.Where(s => s.Enabled && (s.ChartArea == area.Name || (s.ChartArea == "" && ChartAreas.IndexOf(area) == 0))).ToList();
            double xmin, xmax, ymin, ymax;
            Range(area.AxisX, series.SelectMany(s => s.Points).Select(p => p.XValue), out xmin, out xmax);
            Range(area.AxisY, series.SelectMany(s => s.Points).Select(p => p.YValues.Length > 0 ? p.YValues[0] : double.NaN), out ymin, out ymax);
            area.AxisX.ShownMinimum = xmin; area.AxisX.ShownMaximum = xmax;
            area.AxisY.ShownMinimum = ymin; area.AxisY.ShownMaximum = ymax;
            bool dates = series.Any(s => s.Points.HasDates || s.XValueType == ChartValueType.DateTime);

            if (area.BackColor.A > 0) using (SolidBrush b = new SolidBrush(area.BackColor)) g.FillRectangle(b, plot);

            Func<double, float> px = x => plot.Left + (float)((x - xmin) / (xmax - xmin)) * plot.Width;
            Func<double, float> py = y => plot.Bottom - (float)((y - ymin) / (ymax - ymin)) * plot.Height;

            DrawAxis(g, area.AxisX, plot, xmin, xmax, px, dates);
            DrawAxis(g, area.AxisY, plot, ymin, ymax, py, false);

            GraphicsState state = g.Save();
            g.SetClip(RectangleF.Inflate(plot, 3, 3));
            foreach (Series s in series)
            {
                Color color = s.Color.IsEmpty ? Palette[Series.IndexOf(s) % Palette.Length] : s.Color;
                if (color.A == 0 || s.Points.Count == 0) continue;
                PointF[] pts = s.Points.Where(p => !p.IsEmpty && p.YValues.Length > 0).Select(p => new PointF(px(p.XValue), py(p.YValues[0]))).ToArray();
                if (pts.Length == 0) continue;
                if ((s.ChartType == SeriesChartType.Line || s.ChartType == SeriesChartType.FastLine || s.ChartType == SeriesChartType.Spline) && pts.Length > 1)
                    using (Pen pen = new Pen(color, Math.Max(1, s.BorderWidth))) g.DrawLines(pen, pts);
                else if (s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.Bar || s.ChartType == SeriesChartType.Area)
                {
                    float w = Math.Max(1, plot.Width / (pts.Length * 1.5f));
                    float zero = py(Math.Max(ymin, Math.Min(ymax, 0)));
                    using (SolidBrush b = new SolidBrush(color))
                        foreach (PointF p in pts) g.FillRectangle(b, p.X - w / 2, Math.Min(p.Y, zero), w, Math.Abs(zero - p.Y));
                }
                else
                {
                    Color marker = s.MarkerColor.IsEmpty ? color : s.MarkerColor;
                    float size = Math.Max(2, s.MarkerSize - 2);
                    using (SolidBrush b = new SolidBrush(marker))
                        foreach (PointF p in pts) g.FillRectangle(b, p.X - size / 2, p.Y - size / 2, size, size);
                }
            }
            g.Restore(state);

            if (area.BorderColor.A > 0) using (Pen pen = new Pen(area.BorderColor)) g.DrawRectangle(pen, plot.X, plot.Y, plot.Width, plot.Height);
        }

        // Axis line, grid lines, five labelled ticks (or every Interval) and the title; X below the plot,
        // Y to its left.
        static void DrawAxis(Graphics g, Axis axis, RectangleF plot, double min, double max, Func<double, float> map, bool dates)
        {
            if (axis.Enabled == AxisEnabled.False) return;
            double step = axis.Interval > 0 && (max - min) / axis.Interval <= 50 ? axis.Interval : (max - min) / 5;
            double first = axis.Interval > 0 ? Math.Ceiling(min / step) * step : min;
            using (Pen grid = new Pen(axis.MajorGrid.LineColor.A > 0 ? axis.MajorGrid.LineColor : Color.Gray))
            using (SolidBrush text = new SolidBrush(axis.LabelStyle.ForeColor))
            {
                for (double v = first; v <= max + step * 1e-6; v += step)
                {
                    float p = map(v);
                    if (axis.MajorGrid.Enabled)
                    {
                        if (axis.IsX) g.DrawLine(grid, p, plot.Top, p, plot.Bottom);
                        else g.DrawLine(grid, plot.Left, p, plot.Right, p);
                    }
                    if (!axis.LabelStyle.Enabled) continue;
                    string label = dates ? DateTime.FromOADate(v).ToString(string.IsNullOrEmpty(axis.LabelStyle.Format) ? "g" : axis.LabelStyle.Format)
                                         : v.ToString(string.IsNullOrEmpty(axis.LabelStyle.Format) ? "G4" : axis.LabelStyle.Format);
                    SizeF size = g.MeasureString(label, axis.LabelStyle.Font);
                    if (axis.IsX) g.DrawString(label, axis.LabelStyle.Font, text, p - size.Width / 2, plot.Bottom + 3);
                    else g.DrawString(label, axis.LabelStyle.Font, text, plot.Left - size.Width - 3, p - size.Height / 2);
                }
            }
            if (axis.LineWidth > 0 && axis.LineColor.A > 0)
                using (Pen line = new Pen(axis.LineColor, axis.LineWidth))
                {
                    if (axis.IsX) g.DrawLine(line, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                    else g.DrawLine(line, plot.Left, plot.Top, plot.Left, plot.Bottom);
                }
            if (string.IsNullOrEmpty(axis.Title)) return;
            using (SolidBrush title = new SolidBrush(axis.TitleForeColor))
            {
                SizeF size = g.MeasureString(axis.Title, axis.TitleFont);
                if (axis.IsX) { g.DrawString(axis.Title, axis.TitleFont, title, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + 20); return; }
                GraphicsState state = g.Save();
                g.TranslateTransform(plot.Left - 50, plot.Top + (plot.Height + size.Width) / 2);
                g.RotateTransform(-90);
                g.DrawString(axis.Title, axis.TitleFont, title, 0, 0);
                g.Restore(state);
            }
        }
    }
}
