// Stand-in for the DevExpress WinForms suite: the text renderer behind XtraReport (namespace
// DevExpress.XtraReports.Native). It lays a report out as pages of monospaced text lines: the report header
// once, the page header at the top of every page, group headers when their group fields change, the detail
// band once per row of DataSource/DataMember (GetCurrentRow is that row), the report footer at the end.
// Each band raises BeforePrint first (Cancel leaves it out). Controls are placed by position: one text line
// per distinct vertical position, columns at x / 7.5 hundredths of an inch (a 9 pt monospaced character),
// aligned left, centre or right in their width. Bound values are formatted with the binding's format,
// summaries run over the report's or the group's rows, subreports are inlined.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native
{
    /// <summary>Page sizes of the paper kinds, in hundredths of an inch.</summary>
    internal static class PaperSizes
    {
        public static Size Of(PaperKind kind)
        {
            switch (kind)
            {
                case PaperKind.A4: return new Size(827, 1169);
                case PaperKind.A5: return new Size(583, 827);
                case PaperKind.Letter: return new Size(850, 1100);
                case PaperKind.Legal: return new Size(850, 1400);
                case PaperKind.Standard10x11: return new Size(1000, 1100);
                // Any other paper kind gives Size.Empty in this stub, so such a report has no page
                // size, unlike DevExpress reports, which take the real dimensions of each standard
                // paper kind.
                default: return Size.Empty;
            }
        }
    }

    /// <summary>The laid-out report: pages of text lines and the width of a line in characters.</summary>
    internal sealed class ReportDocument
    {
        public ReportDocument(List<List<string>> pages, int width) { Pages = pages; Width = width; }
        public List<List<string>> Pages { get; private set; }
        public int Width { get; private set; }

        /// <summary>All pages, separated by a dashed line.</summary>
        public string ToText()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < Pages.Count; i++)
            {
                if (i > 0) sb.Append(new string('-', Math.Max(Width, 20))).Append("\r\n");
                foreach (string line in Pages[i]) sb.Append(line).Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>An RTF document of the pages, one RTF page each, in a monospaced font.</summary>
        public string ToRtf()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"{\rtf1\ansi\ansicpg936\deff0{\fonttbl{\f0\fmodern Courier New;}}\f0\fs18 ");
            for (int i = 0; i < Pages.Count; i++)
            {
                if (i > 0) sb.Append(@"\page ");
                foreach (string line in Pages[i])
                {
                    foreach (char c in line)
                    {
                        if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                        else if (c < 128) sb.Append(c);
                        else sb.Append(@"\u").Append(((int)(short)c).ToString(CultureInfo.InvariantCulture)).Append('?');
                    }
                    sb.Append("\\par\r\n");
                }
            }
            sb.Append('}');
            return sb.ToString();
        }
    }

    /// <summary>Display width of text in a monospaced font: East Asian wide characters take two columns.</summary>
    internal static class TextWidth
    {
        public static bool IsWide(char c)
        {
            return (c >= '\u1100' && c <= '\u115F') || (c >= '\u2E80' && c <= '\uA4CF') || (c >= '\uAC00' && c <= '\uD7A3')
                || (c >= '\uF900' && c <= '\uFAFF') || (c >= '\uFE30' && c <= '\uFE4F') || (c >= '\uFF00' && c <= '\uFF60')
                || (c >= '\uFFE0' && c <= '\uFFE6');
        }

        public static int Of(string s)
        {
            int w = 0;
            foreach (char c in s) w += IsWide(c) ? 2 : 1;
            return w;
        }
    }

    /// <summary>Lays one report out as text.</summary>
    internal sealed class ReportRenderer
    {
        /// <summary>Width of a character column and height of a text line, in hundredths of an inch.</summary>
        public const float CharUnits = 7.5f;
        public const int LineUnits = 15;
        /// <summary>Stands for the number of pages until it is known.</summary>
        private const char PageCountMark = '\u0001';

        private readonly XtraReport report;
        private readonly bool inline;
        private int pageNumber;

        private List<List<string>> pages;
        private List<string> page;
        private int headerLines;
        private bool breakPending;
        private int capacity;

        private List<DataRowView> reportRows = new List<DataRowView>();
        private List<DataRowView> groupRows = new List<DataRowView>();

        public ReportRenderer(XtraReport report) : this(report, false, 1) { }

        private ReportRenderer(XtraReport report, bool inline, int pageNumber)
        {
            this.report = report; this.inline = inline; this.pageNumber = pageNumber;
        }

        /// <summary>Lays the report out in pages.</summary>
        public ReportDocument Render()
        {
            Margins m = report.Margins ?? new Margins(0, 0, 0, 0);
            int width = report.PageWidth, height = report.PageHeight;
            capacity = Math.Max(5, (height - m.Top - m.Bottom) / LineUnits);
            pages = new List<List<string>>();
            page = new List<string>();
            RenderBody();
            pages.Add(page);
            string count = pages.Count.ToString(CultureInfo.InvariantCulture);
            foreach (List<string> p in pages)
                for (int i = 0; i < p.Count; i++) p[i] = p[i].Replace(PageCountMark.ToString(), count);
            int columns = (int)((width - m.Left - m.Right) / CharUnits);
            return new ReportDocument(pages, columns);
        }

        /// <summary>Lays a subreport out as one run of lines (its page header once, after its report header).</summary>
        private List<string> RenderInline()
        {
            capacity = int.MaxValue;
            pages = new List<List<string>>();
            page = new List<string>();
            RenderBody();
            return page;
        }

        private void RenderBody()
        {
            BandCollection bands = report.Bands;
            Emit(RenderBand(bands.Find<ReportHeaderBand>()));
            Emit(RenderBand(bands.Find<PageHeaderBand>()));
            headerLines = page.Count;

            List<DataRowView> rows = DataRows();
            DetailBand detail = bands.Find<DetailBand>();
            List<GroupHeaderBand> groups = bands.Groups();
            if (rows == null)
            {
                Emit(RenderBand(detail));
            }
            else
            {
                rows = SortForGroups(rows, groups);
                reportRows = rows;
                object[] lastKeys = new object[groups.Count];
                for (int i = 0; i < rows.Count; i++)
                {
                    report.CurrentRow = rows[i];
                    bool changed = i == 0;
                    for (int g = 0; g < groups.Count; g++)
                    {
                        string key = GroupKey(rows[i], groups[g]);
                        changed = changed || !Equals(lastKeys[g], key);
                        if (!changed) continue;
                        lastKeys[g] = key;
                        groupRows = rows.Skip(i).TakeWhile(r => GroupKey(r, groups[g]) == key).ToList();
                        if (groups[g].PageBreak == PageBreak.BeforeBand && page.Count > headerLines) breakPending = true;
                        Emit(RenderBand(groups[g]));
                        if (groups[g].PageBreak == PageBreak.AfterBand) breakPending = true;
                    }
                    Emit(RenderBand(detail));
                }
                report.CurrentRow = null;
            }
            Emit(RenderBand(bands.Find<ReportFooterBand>()));
        }

        /// <summary>Adds lines to the current page, starting new pages (with the page header) as they fill.</summary>
        private void Emit(List<string> lines)
        {
            if (lines == null || lines.Count == 0) return;
            if (breakPending) { breakPending = false; if (page.Count > headerLines) NewPage(); }
            if (page.Count + lines.Count > capacity && page.Count > headerLines) NewPage();
            foreach (string line in lines)
            {
                if (page.Count >= capacity && page.Count > headerLines) NewPage();
                page.Add(line);
            }
        }

        private void NewPage()
        {
            pages.Add(page);
            page = new List<string>();
            pageNumber++;
            DataRowView row = report.CurrentRow;
            page.AddRange(RenderBand(report.Bands.Find<PageHeaderBand>()) ?? new List<string>());
            report.CurrentRow = row;
            headerLines = page.Count;
        }

        // ---- data ----

        /// <summary>The rows the detail band runs over; null when the report has no data source.</summary>
        private List<DataRowView> DataRows()
        {
            object source = report.DataSource;
            string member = report.DataMember ?? "";
            DataView view = null;
            if (source is DataSet)
            {
                DataSet ds = (DataSet)source;
                string[] parts = member.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0) view = ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
                else if (ds.Tables.Contains(parts[0]))
                {
                    view = ds.Tables[parts[0]].DefaultView;
                    for (int i = 1; i < parts.Length && view != null; i++)
                        view = view.Count > 0 && ds.Relations.Contains(parts[i]) ? view[0].CreateChildView(parts[i]) : null;
                }
                if (view == null) return new List<DataRowView>();
            }
            else if (source is DataTable) view = ((DataTable)source).DefaultView;
            else if (source is DataView) view = (DataView)source;
            else if (source != null) return new List<DataRowView>();
            return view == null ? null : view.Cast<DataRowView>().ToList();
        }

        private static List<DataRowView> SortForGroups(List<DataRowView> rows, List<GroupHeaderBand> groups)
        {
            IOrderedEnumerable<DataRowView> sorted = null;
            foreach (GroupHeaderBand g in groups)
                foreach (GroupField f in g.GroupFields)
                {
                    if (f.SortOrder == XRColumnSortOrder.None) continue;
                    string field = f.FieldName;
                    Func<DataRowView, object> key = r => Value(r, field);
                    bool desc = f.SortOrder == XRColumnSortOrder.Descending;
                    if (sorted == null) sorted = desc ? rows.OrderByDescending(key, ValueComparer.Instance) : rows.OrderBy(key, ValueComparer.Instance);
                    else sorted = desc ? sorted.ThenByDescending(key, ValueComparer.Instance) : sorted.ThenBy(key, ValueComparer.Instance);
                }
            return sorted == null ? rows : sorted.ToList();
        }

        private static string GroupKey(DataRowView row, GroupHeaderBand band)
        {
            StringBuilder sb = new StringBuilder();
            foreach (GroupField f in band.GroupFields) sb.Append(Convert.ToString(Value(row, f.FieldName), CultureInfo.InvariantCulture)).Append('\u0002');
            return sb.ToString();
        }

        private static object Value(DataRowView row, string column)
        {
            return row.Row.Table.Columns.Contains(column) ? row.Row[column] : null;
        }

        private sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object a, object b)
            {
                bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
                if (na || nb) return na == nb ? 0 : (na ? -1 : 1);
                if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
                return string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>The row a binding path reads: the current row when the path names its table (or a
        /// relation leading to it), else the first row of the table and of each relation's children.</summary>
        private DataRow ResolveRow(XRBinding binding, out string column)
        {
            column = null;
            string[] parts = (binding.DataMember ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return null;
            column = parts[parts.Length - 1];
            DataRowView current = report.CurrentRow;
            object source = binding.DataSource ?? report.DataSource;
            DataTable table = null;
            if (source is DataSet)
            {
                DataSet ds = (DataSet)source;
                if (parts.Length == 1)
                    return current != null && current.Row.Table.DataSet == ds ? current.Row : null;
                if (!ds.Tables.Contains(parts[0])) return null;
                table = ds.Tables[parts[0]];
                DataRow row = current != null && current.Row.Table == table ? current.Row : FirstRow(table);
                for (int i = 1; i < parts.Length - 1 && row != null; i++)
                {
                    if (!ds.Relations.Contains(parts[i])) return null;
                    DataRelation rel = ds.Relations[parts[i]];
                    if (current != null && current.Row.Table == rel.ChildTable && current.Row.GetParentRow(rel) == row) row = current.Row;
                    else row = rel.ParentTable == row.Table ? row.GetChildRows(rel).FirstOrDefault(r => r.RowState != DataRowState.Deleted) : null;
                }
                return row;
            }
            if (source is DataTable) table = (DataTable)source;
            else if (source is DataView) table = ((DataView)source).Table;
            if (table == null) return null;
            return current != null && current.Row.Table == table ? current.Row : FirstRow(table);
        }

        private static DataRow FirstRow(DataTable table)
        {
            return table.DefaultView.Count > 0 ? table.DefaultView[0].Row : null;
        }

        /// <summary>The text a label shows: its Text, or its bound value (or summary) formatted.</summary>
        private string LabelText(XRLabel label)
        {
            XRBinding binding = label.DataBindings["Text"];
            if (binding == null) return label.Text ?? "";
            XRSummary summary = label.Summary;
            string format = !string.IsNullOrEmpty(binding.FormatString) ? binding.FormatString : (summary != null ? summary.FormatString : "");
            string column;
            if (summary != null && summary.Running != SummaryRunning.None)
            {
                List<DataRowView> rows = summary.Running == SummaryRunning.Group ? groupRows : reportRows;
                ResolveRow(binding, out column);
                if (column == null) return "";
                if (summary.Func == SummaryFunc.Count) return FormatValue(rows.Count, format);
                decimal sum = 0;
                foreach (DataRowView r in rows)
                {
                    object v = Value(r, column);
                    if (v != null && !(v is DBNull)) sum += Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                }
                return FormatValue(sum, format);
            }
            DataRow row = ResolveRow(binding, out column);
            if (row == null || column == null || !row.Table.Columns.Contains(column)) return "";
            object value = row.RowState == DataRowState.Deleted ? null : row[column];
            return FormatValue(value, format);
        }

        private static string FormatValue(object value, string format)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (format.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, format, value);
            IFormattable f = value as IFormattable;
            return f != null ? f.ToString(format, CultureInfo.CurrentCulture) : value.ToString();
        }

        // ---- layout ----

        /// <summary>A piece of text (or an inlined block of lines) at a place of the band.</summary>
        private sealed class Item
        {
            public float X, Y, W, H;
            public string[] Lines;
            public TextAlignment Align;
            public bool Block;
        }

        /// <summary>Raises the band's BeforePrint and lays its controls out; null when it is left out.</summary>
        private List<string> RenderBand(Band band)
        {
            if (band == null || !band.RaiseBeforePrint()) return null;
            List<Item> items = new List<Item>();
            Collect(band.Controls, 0, 0, items);
            return Layout(items);
        }

        private void Collect(XRControlCollection controls, float ox, float oy, List<Item> items)
        {
            foreach (XRControl c in controls.Cast<XRControl>().ToList())
            {
                if (!c.RaiseBeforePrint()) continue;
                float x = ox + c.Location.X, y = oy + c.Location.Y;
                if (c is XRTable) CollectTable((XRTable)c, x, y, items);
                else if (c is Subreport)
                {
                    XtraReport sub = ((Subreport)c).ReportSource;
                    if (sub == null) continue;
                    List<string> lines = new ReportRenderer(sub, true, pageNumber).RenderInline();
                    items.Add(new Item { X = x, Y = y, W = c.Size.Width, H = c.Size.Height, Lines = lines.ToArray(), Block = true });
                }
                else
                {
                    string text;
                    if (c is XRPageInfo) text = string.Format(CultureInfo.CurrentCulture, ((XRPageInfo)c).Format ?? "{0}", pageNumber, PageCountMark);
                    else if (c is XRLabel) text = LabelText((XRLabel)c);
                    else text = c.Text ?? "";
                    items.Add(new Item { X = x, Y = y, W = c.Size.Width, H = c.Size.Height, Lines = SplitLines(text, c is XRLabel && ((XRLabel)c).Multiline), Align = c.TextAlignment });
                    if (c.Controls.Count > 0) Collect(c.Controls, x, y, items);
                }
            }
        }

        /// <summary>A table's rows go one under the other, each row's cells side by side.</summary>
        private void CollectTable(XRTable table, float x0, float y0, List<Item> items)
        {
            List<XRTableRow> rows = table.Rows.Cast<XRTableRow>().Where(r => r.RaiseBeforePrint()).ToList();
            float y = y0;
            foreach (XRTableRow row in rows)
            {
                float h = row.Size.Height > 0 ? row.Size.Height : (rows.Count > 0 ? table.Size.Height / (float)rows.Count : LineUnits);
                List<XRTableCell> cells = row.Cells.Cast<XRTableCell>().ToList();
                float rowWidth = row.Size.Width > 0 ? row.Size.Width : table.Size.Width;
                int unsized = cells.Count(c => c.Size.Width <= 0);
                float spare = unsized == 0 ? 0 : Math.Max(0, rowWidth - cells.Sum(c => Math.Max(0, c.Size.Width))) / unsized;
                float x = x0;
                foreach (XRTableCell cell in cells)
                {
                    float w = cell.Size.Width > 0 ? cell.Size.Width : spare;
                    if (cell.RaiseBeforePrint())
                    {
                        // a cell that holds controls shows them in place of its own text
                        string text = cell.Controls.Count > 0 ? "" : LabelText(cell);
                        items.Add(new Item { X = x, Y = y, W = w, H = h, Lines = SplitLines(text, cell.Multiline), Align = cell.TextAlignment });
                        if (cell.Controls.Count > 0) Collect(cell.Controls, x, y, items);
                    }
                    x += w;
                }
                y += h;
            }
        }

        private static string[] SplitLines(string text, bool multiline)
        {
            text = text ?? "";
            if (!multiline) return new[] { text.Replace("\r", " ").Replace("\n", " ") };
            return text.Replace("\r\n", "\n").Split('\n');
        }

        /// <summary>Items whose tops are within half a height of each other share a row of text; rows follow
        /// in vertical order; a subreport's lines follow the row it starts in, indented to its column.</summary>
        private static List<string> Layout(List<Item> items)
        {
            List<string> result = new List<string>();
            List<Item> sorted = items.OrderBy(i => i.Y).ThenBy(i => i.X).ToList();
            int k = 0;
            while (k < sorted.Count)
            {
                float top = sorted[k].Y;
                float reach = Math.Max(1f, (sorted[k].H > 0 ? sorted[k].H : LineUnits) / 2f);
                List<Item> row = new List<Item>();
                while (k < sorted.Count && sorted[k].Y < top + reach) row.Add(sorted[k++]);
                List<Item> texts = row.Where(i => !i.Block).OrderBy(i => i.X).ToList();
                int height = texts.Count == 0 ? 0 : texts.Max(i => i.Lines.Length);
                for (int l = 0; l < height; l++)
                {
                    string line = LayoutLine(texts, l);
                    if (line.Length > 0) result.Add(line);
                }
                foreach (Item block in row.Where(i => i.Block))
                {
                    string indent = new string(' ', Column(block.X));
                    foreach (string line in block.Lines) result.Add(line.Length == 0 ? line : indent + line);
                }
            }
            return result;
        }

        private static int Column(float x) { return Math.Max(0, (int)Math.Round(x / CharUnits)); }

        private static string LayoutLine(List<Item> items, int index)
        {
            StringBuilder sb = new StringBuilder();
            int width = 0;      // display width written so far
            int contentEnd = 0; // display width up to the last text written
            foreach (Item item in items)
            {
                string text = index < item.Lines.Length ? item.Lines[index].TrimEnd() : "";
                if (text.Length == 0) continue;
                int col = Column(item.X);
                int cols = Math.Max(1, (int)Math.Round(item.W / CharUnits));
                int tw = TextWidth.Of(text);
                int pad = 0;
                switch (item.Align)
                {
                    case TextAlignment.TopCenter: case TextAlignment.MiddleCenter: case TextAlignment.BottomCenter:
                        pad = Math.Max(0, (cols - tw) / 2); break;
                    case TextAlignment.TopRight: case TextAlignment.MiddleRight: case TextAlignment.BottomRight:
                        pad = Math.Max(0, cols - tw); break;
                }
                int start = col + pad;
                if (contentEnd > 0 && start < contentEnd + 1) start = contentEnd + 1;
                if (start > width) { sb.Append(' ', start - width); width = start; }
                sb.Append(text);
                width += tw;
                contentEnd = width;
            }
            return sb.ToString().TrimEnd();
        }
    }
}
