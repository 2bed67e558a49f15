// Stand-in for DevExpress (not served by any registry here): appearance, text options and small
// utility types on plain WinForms. Style objects keep the values set on them and tell their owner.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }
    /// <summary>
    /// DevExpress's FormatType also has Numeric and DateTime; this stub has only None and Custom,
    /// and Format treats any type other than None as Custom.
    /// </summary>
    public enum FormatType { None, Custom }

    public class AppearanceObject
    {
        Color backColor, foreColor;
        Font font;
        Image image;
        LinearGradientMode gradientMode;
        public AppearanceObject() { Options = new AppearanceOptions(this); TextOptions = new TextOptions(this); }
        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get => font; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get => image; set { image = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get => gradientMode; set { gradientMode = value; OnChanged(); } }

        // Applies the used values to a control (Font, ForeColor, BackColor and text alignment).
        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            if (Options.UseFont && font != null) c.Font = font;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseBackColor && !backColor.IsEmpty)
                try { c.BackColor = backColor; } catch (ArgumentException) { }
        }
        /// <summary>
        /// Alignment and wrap are read from TextOptions whether or not Options.UseTextOptions is
        /// set, unlike DevExpress, where TextOptions take effect only when UseTextOptions is true.
        /// </summary>
        internal TextFormatFlags TextFlags(TextFormatFlags vertical, bool wrapByDefault)
        {
            var f = vertical;
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Center: f |= TextFormatFlags.HorizontalCenter; break;
                case HorzAlignment.Far: f |= TextFormatFlags.Right; break;
            }
            bool wrap = TextOptions.WordWrap == WordWrap.Wrap || (TextOptions.WordWrap == WordWrap.Default && wrapByDefault);
            return f | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        bool useBackColor, useFont, useForeColor, useTextOptions;
        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }
        public bool UseBackColor { get => useBackColor; set { useBackColor = value; owner.OnChanged(); } }
        public bool UseFont { get => useFont; set { useFont = value; owner.OnChanged(); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; owner.OnChanged(); } }
        public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; owner.OnChanged(); } }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment hAlignment;
        WordWrap wordWrap;
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner.OnChanged(); } }
        public WordWrap WordWrap { get => wordWrap; set { wordWrap = value; owner.OnChanged(); } }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            var fs = FormatString;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(fs)) return Convert.ToString(value);
            try { return fs.Contains("{") ? string.Format(fs, value) : value is IFormattable f ? f.ToString(fs, null) : value.ToString(); }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        internal Keys Key { get; }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// Empty in this stub, unlike DevExpress, where ObjectInfoArgs carries drawing data such as
    /// bounds and state.
    /// </summary>
    public class ObjectInfoArgs { }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
