// Stand-in for the DevExpress WinForms suite: DevExpress.XtraGrid.GridColumnSummaryItem — a column's footer
// summary (Sum, Count, Min, Max, Average over the view's rows), formatted with string.Format(DisplayFormat, value).
using System;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem
    {
        readonly GridColumn column;
        internal GridColumnSummaryItem(GridColumn column) { this.column = column; }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        /// <summary>Composite format of the value, e.g. "{0:N2}" or a plain caption such as "合计：".</summary>
        public string DisplayFormat { get; set; } = "";
        /// <summary>The field summed; the column's own field when empty.</summary>
        public string FieldName { get; set; } = "";

        /// <summary>The summary value over the rows of the view; null for Custom/None or when there is nothing to compute.</summary>
        internal object GetValue(ColumnView view)
        {
            string field = string.IsNullOrEmpty(FieldName) ? column.FieldName : FieldName;
            int n = view.RowCount;
            if (SummaryType == SummaryItemType.Count) return n;
            if (SummaryType == SummaryItemType.None || SummaryType == SummaryItemType.Custom) return null;
            decimal sum = 0; int count = 0; object min = null, max = null;
            for (int i = 0; i < n; i++)
            {
                object v = view.GetRowCellValue(i, field);
                if (v == null || v is DBNull) continue;
                if (SummaryType == SummaryItemType.Min || SummaryType == SummaryItemType.Max)
                {
                    IComparable c = v as IComparable;
                    if (c == null) continue;
                    if (min == null || c.CompareTo(min) < 0) min = v;
                    if (max == null || c.CompareTo(max) > 0) max = v;
                    continue;
                }
                try { sum += Convert.ToDecimal(v); count++; } catch (FormatException) { } catch (InvalidCastException) { }
            }
            switch (SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return count == 0 ? (object)null : sum / count;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
            }
            return null;
        }

        /// <summary>The footer text: string.Format(DisplayFormat, value); the plain value when no format is set.</summary>
        internal string GetDisplayText(ColumnView view)
        {
            object v = GetValue(view);
            string fmt = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return string.Format(fmt, v); }
            catch (FormatException) { return fmt; }
        }
    }
}
