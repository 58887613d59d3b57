// Stand-in for the DevExpress WinForms suite: DevExpress.Utils appearance and format types. Appearance objects
// carry styling values (applied where a control shows them); FormatInfo formats values with
// string.Format / ToString(format); KeyShortcut names a key.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Which appearance values are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Text layout of an appearance.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Colours, font and text alignment of an element.</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>Applies the used colours and font to a control.</summary>
        public void ApplyTo(Control c)
        {
            if (Options.UseBackColor && !BackColor.IsEmpty) c.BackColor = BackColor;
            if (Options.UseForeColor && !ForeColor.IsEmpty) c.ForeColor = ForeColor;
            if (Options.UseFont && Font != null) c.Font = Font;
        }
    }

    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public bool IsEmpty { get { return FormatType == FormatType.None && string.IsNullOrEmpty(FormatString); } }

        /// <summary>Formats a value: "{0:...}" patterns through string.Format, others through ToString(format);
        /// numeric/date text is read as a number/date first.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            string fs = FormatString;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(fs)) return Convert.ToString(value);
            try
            {
                object v = value;
                if (FormatType == FormatType.Numeric && v is string s && decimal.TryParse(s, out decimal d)) v = d;
                if (FormatType == FormatType.DateTime && v is string s2 && DateTime.TryParse(s2, out DateTime dt)) v = dt;
                if (fs.Contains("{0")) return string.Format(fs, v);
                if (v is IFormattable f) return f.ToString(fs, null);
                return Convert.ToString(v);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    /// <summary>A keyboard shortcut.</summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
    }
}
