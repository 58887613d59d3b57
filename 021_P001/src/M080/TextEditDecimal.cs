using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace P001.M080
{
    /// <summary>
    /// Settings of a number edit whose decimal places come from the system options: DecimalType
    /// "1001" quantity, "1002" price, "1003" amount, "1004" discount (SysOptionManage); Dot (0 or
    /// more) sets them itself. MaskType is the format letter ("f", "n", "N"), Rounding how typed
    /// numbers are rounded to those places ("A" half away from zero, "T" cut off, "U" away from
    /// zero, "E" half to even).
    /// </summary>
    public class RepositoryItemTextEditDecimal : RepositoryItemTextEdit
    {
        string decimalType = "", maskType = "f", rounding = "A";
        int dot = -1;

        public RepositoryItemTextEditDecimal() { UpdateMask(); }

        /// <summary>The option that gives the decimal places: "1001" quantity, "1002" price, "1003" amount, "1004" discount.</summary>
        public string DecimalType { get { return decimalType; } set { decimalType = value ?? ""; UpdateMask(); } }

        /// <summary>Decimal places set directly (-1: from DecimalType).</summary>
        [DefaultValue(-1)]
        public int Dot { get { return dot; } set { dot = value; UpdateMask(); } }

        /// <summary>The format letter of the number: "f" plain, "n"/"N" with thousands separators.</summary>
        public string MaskType { get { return maskType; } set { maskType = value ?? ""; UpdateMask(); } }

        /// <summary>How typed numbers are rounded to the decimal places.</summary>
        public string Rounding { get { return rounding; } set { rounding = value ?? ""; } }

        /// <summary>The decimal places shown and kept (-1: as the number has them).</summary>
        public int Places
        {
            get
            {
                if (dot >= 0) return dot;
                if (decimalType.Length == 0) return -1;
                // "{0:f2}": the places of the option.
                Match m = Regex.Match(ClientUtility.SysOptionManage.GetSumFormat(decimalType, "f") ?? "", @"(\d+)\}$");
                int n;
                return m.Success && int.TryParse(m.Groups[1].Value, out n) ? n : -1;
            }
        }

        /// <summary>The .NET format of the number: "f2", "n0" …; "0.##########" without places.</summary>
        public string FormatString
        {
            get
            {
                int places = Places;
                string letter = string.IsNullOrEmpty(maskType) ? "f" : maskType.Substring(0, 1);
                if (places < 0) return letter == "f" || letter == "F" ? "0.##########" : "#,##0.##########";
                return letter + places;
            }
        }

        void UpdateMask()
        {
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Mask.EditMask = FormatString;
            Mask.UseMaskAsDisplayFormat = true;
            OnPropertiesChanged();
        }

        public override void EndInit() { UpdateMask(); base.EndInit(); }

        /// <summary>Rounds a number to the decimal places by Rounding.</summary>
        public decimal Round(decimal value)
        {
            int places = Places;
            if (places < 0) return value;
            if (places > 28) places = 28;
            switch ((rounding ?? "").Trim().ToUpperInvariant())
            {
                case "T":
                    return Shift(decimal.Truncate(Shift(value, places)), -places);
                case "U":
                    decimal s = Shift(value, places);
                    decimal t = decimal.Truncate(s);
                    return Shift(t == s ? t : t + Math.Sign(s), -places);
                case "E":
                    return Math.Round(value, places, MidpointRounding.ToEven);
                default:
                    return Math.Round(value, places, MidpointRounding.AwayFromZero);
            }
        }

        static decimal Shift(decimal v, int places)
        {
            for (int i = 0; i < places; i++) v *= 10m;
            for (int i = 0; i > places; i--) v /= 10m;
            return v;
        }

        /// <summary>A typed number, rounded to the places; null for empty text.</summary>
        public override object ParseText(string text)
        {
            object v = base.ParseText(text);
            return v is decimal d ? Round(d) : v;
        }

        protected override string GetDisplayTextCore(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            decimal d;
            if (value is string s)
            {
                if (!decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return s;
            }
            else
            {
                try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
                catch (Exception) { return base.GetDisplayTextCore(value); }
            }
            return Round(d).ToString(FormatString, CultureInfo.CurrentCulture);
        }

        public override string GetEditText(object value) { return GetDisplayTextCore(value); }

        protected override BaseEdit CreateEditorInstance() { return new TextEditDecimal(); }
    }

    /// <summary>A number edit whose decimal places come from the system options (see RepositoryItemTextEditDecimal).</summary>
    public class TextEditDecimal : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEditDecimal(); }

        RepositoryItemTextEditDecimal Item { get { return (RepositoryItemTextEditDecimal)base.Properties; } }

        public string DecimalType { get { return Item.DecimalType; } set { Item.DecimalType = value; } }

        [DefaultValue(-1)]
        public int Dot { get { return Item.Dot; } set { Item.Dot = value; } }

        public string MaskType { get { return Item.MaskType; } set { Item.MaskType = value; } }

        public string Rounding { get { return Item.Rounding; } set { Item.Rounding = value; } }

        /// <summary>Numbers are taken when the edit is left or Enter is pressed (so typing "1." is not cut).</summary>
        protected override bool ParseWhileTyping { get { return false; } }
    }
}
