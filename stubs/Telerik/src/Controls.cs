// Stand-in for Telerik UI for WinForms: the simple Rad controls, each built on the nearest
// WinForms control (see Core.cs).
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, RadControl
    {
        string theme;
        public RadForm() { RootElement = new RootRadElement(this); FormElement = new RadFormElement(); }
        public RootRadElement RootElement { get; }
        public RadFormElement FormElement { get; }
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // The title bar is the system's, so its colour is only kept.
    public class RadFormElement : RadElement
    {
        public RadElement TitleBar { get; } = new RadElement();
    }

    public class RadButtonElement : RadElement
    {
        public RadButtonElement() { }
        public RadButtonElement(Control owner) : base(owner) { }
    }

    public class RadButton : Button, RadControl
    {
        string theme;
        public RadButton() { ButtonElement = new RadButtonElement(this); }
        public RadButtonElement ButtonElement { get; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public bool TextWrap { get; set; }
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, RadControl
    {
        string theme;
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, RadControl
    {
        string theme;
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCheckBox : CheckBox, RadControl
    {
        string theme;
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState state) { ToggleState = state; }
        public ToggleState ToggleState { get; }
    }

    public class RadRadioButton : RadioButton, RadControl
    {
        string theme;
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public event StateChangedEventHandler ToggleStateChanged;

        public ToggleState ToggleState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGroupBox : GroupBox, RadControl
    {
        string theme;
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public string HeaderText { get { return Text; } set { Text = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Mono paints the picker white whatever its BackColor, so the dark theme is not applied here.
    public class RadDateTimePicker : DateTimePicker, RadControl
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        // Designers set a US long date ("Friday, September 18, 2015"); Mono's picker parses only its own format.
        public override string Text
        {
            get { return base.Text; }
            set { DateTime d; if (DateTime.TryParse(value, System.Globalization.CultureInfo.GetCultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out d)) Value = d; }
        }
    }

    // Used as a status line: it shows its Text.
    public class RadProgressBar : Label, RadControl
    {
        string theme;
        public RadProgressBar()
        {
            TextAlign = ContentAlignment.MiddleLeft;
            RootElement = new RootRadElement(this);
            RootElement.Children.Add(new RadProgressBarElement(this));
        }
        public RootRadElement RootElement { get; }
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public RadElement GetChildAt(int index) { return RootElement.Children[index]; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadProgressBarElement : RadElement
    {
        public RadProgressBarElement(Control owner) : base(owner) { }
    }

    public class RadDropDownList : ComboBox, RadControl
    {
        string theme;
        public RadDropDownList() { base.DropDownStyle = ComboBoxStyle.DropDown; }
        public string ThemeName { get { return theme; } set { theme = value; Theme.Apply(this, value); } }
        public new event PositionChangedEventHandler SelectedIndexChanged;
        // As in Telerik, an index outside the list clears the selection instead of throwing (the
        // reports panel opens with -2).
        public new int SelectedIndex { get { return base.SelectedIndex; } set { base.SelectedIndex = value < -1 || value >= Items.Count ? -1 : value; } }

        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(SelectedIndex));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    // Built and hidden by the reports panel; nothing is drawn.
    public class RadRangeSelector : Control, RadControl
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TrackBarRange
    {
        public float Start { get; set; }
        public float End { get; set; }
    }
}
