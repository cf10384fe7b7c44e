// Stand-in for Telerik UI for WinForms (Telerik.WinControls.*, Telerik.Charting), a commercial library
// that no registry here serves. Written from 003_RenroVik's calls only: each Rad control is the nearest
// WinForms control, and its elements are plain objects that hand ForeColor, sizes and text alignment
// on to that control. This file: the shared element, theme and enum types.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    // An interface, so RadButton can stay a Button and still be cast to RadControl (VendorID.cs).
    public interface RadControl : ISupportInitialize
    {
        string ThemeName { get; set; }
    }

    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum RadDropDownStyle { DropDown, DropDownList }
    public enum BorderBoxStyle { SingleBorder, FourBorders, OuterInnerBorders }

    // A visual part of a control. With an owner its colours, text and sizes are the owner's.
    public class RadElement
    {
        protected readonly Control Owner;
        Color foreColor, backColor;
        string text = "";
        Size minSize, maxSize;

        public RadElement() { }
        public RadElement(Control owner) { Owner = owner; }

        public List<RadElement> Children { get; } = new List<RadElement>();
        public virtual ElementVisibility Visibility { get; set; }

        public Color ForeColor
        {
            get { return Owner != null ? Owner.ForeColor : foreColor; }
            set { foreColor = value; if (Owner != null) Owner.ForeColor = value; }
        }

        public Color BackColor
        {
            get { return Owner != null ? Owner.BackColor : backColor; }
            set { backColor = value; if (Owner != null) Owner.BackColor = value; }
        }

        public string Text
        {
            get { return Owner != null ? Owner.Text : text; }
            set { text = value; if (Owner != null) Owner.Text = value; }
        }

        public Size MinSize
        {
            get { return Owner != null ? Owner.MinimumSize : minSize; }
            set { minSize = value; if (Owner != null) Owner.MinimumSize = value; }
        }

        public Size MaxSize
        {
            get { return Owner != null ? Owner.MaximumSize : maxSize; }
            set { maxSize = value; if (Owner != null) Owner.MaximumSize = value; }
        }
    }

    public class RootRadElement : RadElement
    {
        public RootRadElement(Control owner) : base(owner) { }
        public Rectangle ControlBounds { get; set; }
        public bool ApplyShapeToControl { get; set; }
    }

    public abstract class ElementShape
    {
        public abstract GraphicsPath CreatePath(Rectangle bounds);
    }

    public class RadThemeManager : Component { }

    public class ZoomGestureEventArgs : System.EventArgs { }

    // The only theme the code names is VisualStudio2012Dark: light backgrounds become dark and dark
    // text becomes white, so the white text the screens set stays readable.
    static class Theme
    {
        internal static readonly Color DarkBack = Color.FromArgb(45, 45, 48);

        internal static void Apply(Control c, string name)
        {
            if (name == null || !name.Contains("Dark")) return;
            if (c.BackColor.A == 255 && c.BackColor.GetBrightness() > 0.6f) c.BackColor = DarkBack;
            if (c.ForeColor.GetBrightness() < 0.5f) c.ForeColor = Color.White;
        }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.Themes
{
    public class VisualStudio2012DarkTheme : Component { }
}

namespace Telerik.WinControls.UI.Docking
{
    public enum SplitPanelSizeMode { Auto, Absolute, Relative, Fill }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangedEventArgs : System.EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }
}
