// Stand-in for the DevExpress WinForms suite: edit masks (DevExpress.XtraEditors.Mask) and the small
// formatter behind them (DevExpress.Data.Mask). A mask here formats and parses values with .NET format
// strings (ToString(EditMask), decimal/DateTime parsing); it does not restrict typing.
using System;
using System.Globalization;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric }

    /// <summary>The mask of a text editor.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.Data.Mask
{
    using DevExpress.XtraEditors.Mask;

    /// <summary>Formats and parses values by a mask (numeric and date masks as .NET format strings).</summary>
    public static class MaskFormatter
    {
        public static string Format(MaskProperties mask, object value)
        {
            if (value == null || value is DBNull) return "";
            if (mask == null || string.IsNullOrEmpty(mask.EditMask)) return Convert.ToString(value);
            try
            {
                if (mask.MaskType == MaskType.Numeric)
                {
                    if (value is string s) { if (!decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d)) return s; value = d; }
                    if (value is IFormattable f) return f.ToString(mask.EditMask, CultureInfo.CurrentCulture);
                }
                else if (mask.MaskType == MaskType.DateTime)
                {
                    if (value is string s && DateTime.TryParse(s, out DateTime dt)) value = dt;
                    if (value is DateTime d2) return d2.ToString(mask.EditMask, CultureInfo.CurrentCulture);
                }
            }
            catch (FormatException) { }
            return Convert.ToString(value);
        }

        /// <summary>Text to value: a decimal for numeric masks, a DateTime for date masks, else the text; empty gives null.</summary>
        public static object Parse(MaskProperties mask, string text)
        {
            if (mask == null) return text;
            if (mask.MaskType == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                string t = text.Trim().TrimEnd('%');
                if (decimal.TryParse(t, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d)) return d;
                return null;
            }
            if (mask.MaskType == MaskType.DateTime)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                if (!string.IsNullOrEmpty(mask.EditMask) && DateTime.TryParseExact(text.Trim(), mask.EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime e)) return e;
                if (DateTime.TryParse(text, out DateTime dt)) return dt;
                return null;
            }
            return text;
        }
    }
}
