// Stand-in for Telerik UI for WinForms: RadSplitContainer and SplitPanel (see Core.cs). The container
// lays its panels side by side (Orientation.Vertical) or stacked (Horizontal): Absolute panels take
// their AbsoluteSize, the others share the rest, each 1/n plus its AutoSizeScale, held within their
// minimum and maximum sizes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI.Docking;

namespace Telerik.WinControls.UI
{
    public class SplitPanelSizeInfo
    {
        public SplitPanelSizeMode SizeMode { get; set; }
        public SizeF AutoSizeScale { get; set; }
        public Size SplitterCorrection { get; set; }
        public Size MaximumSize { get; set; }
        public Size AbsoluteSize { get; set; }
    }

    public class SplitPanel : Panel, RadControl
    {
        string theme;
        public SplitPanel() { RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; }
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadSplitContainer : SplitPanel
    {
        Orientation orientation = Orientation.Vertical;
        int splitterWidth = 4;

        public Orientation Orientation { get { return orientation; } set { orientation = value; PerformLayout(); } }
        public int SplitterWidth { get { return splitterWidth; } set { splitterWidth = value; PerformLayout(); } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var panels = new List<SplitPanel>();
            foreach (Control c in Controls)
                if (c is SplitPanel) panels.Add((SplitPanel)c);
            if (panels.Count == 0) return;

            bool across = orientation == Orientation.Vertical;
            Rectangle area = DisplayRectangle;
            double left = (across ? area.Width : area.Height) - splitterWidth * (panels.Count - 1);
            var size = new double[panels.Count];
            var done = new bool[panels.Count];
            int fill = 0;
            for (int i = 0; i < panels.Count; i++)
            {
                SplitPanelSizeInfo info = panels[i].SizeInfo;
                if (info.SizeMode != SplitPanelSizeMode.Absolute) { fill++; continue; }
                size[i] = Along(info.AbsoluteSize, across) > 0 ? Along(info.AbsoluteSize, across) : Along(panels[i].Size, across);
                done[i] = true;
                left -= size[i];
            }

            // Share what is left by weight; a panel pushed past its minimum or maximum keeps that
            // size and the rest is shared again among the others.
            for (bool again = fill > 0; again;)
            {
                again = false;
                double weights = 0;
                int open = 0;
                for (int i = 0; i < panels.Count; i++)
                    if (!done[i]) { weights += Weight(panels[i], fill, across); open++; }
                for (int i = 0; i < panels.Count; i++)
                    if (!done[i]) size[i] = Math.Max(0, weights > 0 ? left * Weight(panels[i], fill, across) / weights : left / open);
                for (int i = 0; i < panels.Count && !again; i++)
                {
                    if (done[i]) continue;
                    double low = Along(panels[i].MinimumSize, across), high = Highest(panels[i], across);
                    if (size[i] < low) size[i] = low;
                    else if (high > 0 && size[i] > high) size[i] = high;
                    else continue;
                    done[i] = true;
                    left -= size[i];
                    again = open > 1;
                }
            }

            double pos = 0;
            for (int i = 0; i < panels.Count; i++)
            {
                int start = (int)Math.Round(pos), end = (int)Math.Round(pos + size[i]);
                panels[i].Bounds = across
                    ? new Rectangle(area.X + start, area.Y, end - start, area.Height)
                    : new Rectangle(area.X, area.Y + start, area.Width, end - start);
                pos += size[i] + splitterWidth;
            }
        }

        static double Along(Size s, bool across) { return across ? s.Width : s.Height; }

        static double Weight(SplitPanel p, int fill, bool across)
        {
            return Math.Max(0, 1.0 / fill + (across ? p.SizeInfo.AutoSizeScale.Width : p.SizeInfo.AutoSizeScale.Height));
        }

        static double Highest(SplitPanel p, bool across)
        {
            double a = Along(p.SizeInfo.MaximumSize, across), b = Along(p.MaximumSize, across);
            return a > 0 && b > 0 ? Math.Min(a, b) : Math.Max(a, b);
        }
    }
}
