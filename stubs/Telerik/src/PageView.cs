// Stand-in for Telerik UI for WinForms: RadPageView and RadPageViewPage (see Core.cs). A strip of tab
// buttons on top, and only the selected page shown below it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum StripViewButtons { None = 0, All = -1 }
    public enum StripViewItemFitMode { None, Shrink, Fill, ShrinkAndFill }
    public enum StripViewItemAlignment { Near, Center, Far }
    public enum PageViewItemSizeMode { Individual, EqualWidth, EqualHeight, EqualSize }
    public enum PageViewContentOrientation { Auto, Horizontal, Vertical180, Vertical270 }

    public class RadPageViewStripElement : RadElement
    {
        public StripViewButtons StripButtons { get; set; }
        public StripViewItemFitMode ItemFitMode { get; set; }
        public StripViewItemAlignment ItemAlignment { get; set; }
        public PageViewItemSizeMode ItemSizeMode { get; set; }
        public PageViewContentOrientation ItemContentOrientation { get; set; }
        public int ItemSpacing { get; set; }
    }

    public class RadPageViewCancelEventArgs : CancelEventArgs
    {
        public RadPageViewCancelEventArgs(RadPageViewPage page) { Page = page; }
        public RadPageViewPage Page { get; }
    }

    // The page's tab; Collapsed or Hidden hides the tab button.
    public class RadPageViewItem : RadElement
    {
        ElementVisibility visibility;
        internal readonly Button Tab = new Button { FlatStyle = FlatStyle.Flat, Margin = Padding.Empty };

        public override ElementVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Tab.Visible = value == ElementVisibility.Visible; }
        }
    }

    public class RadPageViewPage : Panel
    {
        SizeF itemSize;
        public RadPageViewItem Item { get; } = new RadPageViewItem();

        public SizeF ItemSize
        {
            get { return itemSize; }
            set { itemSize = value; if (value.Width > 0) Item.Tab.Width = (int)value.Width; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Item.Tab.Text = Text;
        }

        public override string ToString() { return "RadPageViewPage [" + Text + "]"; }
    }

    public class RadPageView : Control, RadControl
    {
        string theme;
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { WrapContents = false, Margin = Padding.Empty };
        readonly List<RadPageViewPage> pages = new List<RadPageViewPage>();
        RadPageViewPage selected;

        public RadPageView()
        {
            Controls.Add(strip);
            RootElement = new RootRadElement(this);
            RootElement.Children.Add(new RadPageViewStripElement());
        }

        public RootRadElement RootElement { get; }
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); ShowSelected(); } }
        public RadPageViewPage DefaultPage { get; set; }
        public PageViewItemSizeMode ItemSizeMode { get; set; }
        public event EventHandler<RadPageViewCancelEventArgs> SelectedPageChanging;
        public event EventHandler SelectedPageChanged;

        public RadPageViewPage SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                var args = new RadPageViewCancelEventArgs(value);
                SelectedPageChanging?.Invoke(this, args);
                if (args.Cancel) return;
                selected = value;
                ShowSelected();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public RadElement GetChildAt(int index) { return RootElement.Children[index]; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var page = e.Control as RadPageViewPage;
            if (page == null) return;
            pages.Add(page);
            page.Item.Tab.Text = page.Text;
            page.Item.Tab.Click += (s, a) => SelectedPage = page;
            strip.Controls.Add(page.Item.Tab);
            if (selected == null) selected = page;
            ShowSelected();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            var page = e.Control as RadPageViewPage;
            if (page == null) return;
            pages.Remove(page);
            strip.Controls.Remove(page.Item.Tab);
            if (selected == page) selected = pages.Count > 0 ? pages[0] : null;
            ShowSelected();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int tab = 24;
            foreach (var page in pages) tab = Math.Max(tab, (int)page.ItemSize.Height);
            strip.Bounds = new Rectangle(0, 0, ClientSize.Width, tab);
            foreach (var page in pages)
            {
                page.Item.Tab.Height = tab;
                page.Bounds = new Rectangle(0, tab, ClientSize.Width, Math.Max(0, ClientSize.Height - tab));
            }
        }

        void ShowSelected()
        {
            foreach (var page in pages)
            {
                bool on = page == selected;
                page.Visible = on;
                page.Item.Tab.BackColor = on ? Color.FromArgb(0, 122, 204) : BackColor;
                page.Item.Tab.ForeColor = on ? Color.White : ForeColor;
            }
            PerformLayout();
        }
    }
}
