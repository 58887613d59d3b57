// Stand-in for the DevExpress WinForms suite: the controls of DevExpress.XtraReports.UI that reports place in
// their bands — labels, tables (rows of cells), page numbers and subreports — with their data bindings and
// summaries. They hold position, size and text; the text renderer (Native/ReportRenderer.cs) lays them out.
// Fonts, borders, padding and styles are plain values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Which values a control takes from its parent's style instead of its own.</summary>
    public class StyleUsing
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>A report element: position and size (hundredths of an inch), child controls, bindings and a
    /// BeforePrint event that may cancel it.</summary>
    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
        }

        public string Name { get; set; }
        public string Text { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Font Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public string StyleName { get; set; }
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        internal XRControl Parent { get; set; }
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }

        /// <summary>Raised before the control (or band) is laid out; Cancel leaves it out.</summary>
        public event PrintEventHandler BeforePrint;

        internal bool RaiseBeforePrint()
        {
            PrintEventArgs e = new PrintEventArgs();
            if (BeforePrint != null) BeforePrint(this, e);
            return !e.Cancel;
        }
    }

    /// <summary>The child controls of a control or band.</summary>
    public class XRControlCollection : IEnumerable
    {
        private readonly List<XRControl> items = new List<XRControl>();
        private readonly XRControl owner;

        internal XRControlCollection(XRControl owner) { this.owner = owner; }

        internal int Count { get { return items.Count; } }

        public void Add(XRControl control)
        {
            if (control == null || items.Contains(control)) return;
            if (control.Parent != null && control.Parent != owner) control.Parent.Controls.Remove(control);
            control.Parent = owner;
            items.Add(control);
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl c in controls) Add(c);
        }

        internal void Remove(XRControl control)
        {
            if (items.Remove(control)) control.Parent = null;
        }

        public void Clear()
        {
            foreach (XRControl c in items) c.Parent = null;
            items.Clear();
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A text box: its Text, or the value its "Text" binding resolves to (or a summary of it).</summary>
    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public XRSummary Summary { get; set; } = new XRSummary();
    }

    /// <summary>A cell of a table row; it may hold controls of its own (e.g. a page number).</summary>
    public class XRTableCell : XRLabel
    {
    }

    /// <summary>A row of a table: its cells, side by side.</summary>
    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; private set; }
    }

    /// <summary>A table: its rows, one under the other.</summary>
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The cells of a row (the row's child controls that are cells).</summary>
    public class XRTableCellCollection : IEnumerable
    {
        private readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }
        private List<XRTableCell> List()
        {
            List<XRTableCell> list = new List<XRTableCell>();
            foreach (XRControl c in row.Controls) if (c is XRTableCell) list.Add((XRTableCell)c);
            return list;
        }
        public void Add(XRTableCell cell) { row.Controls.Add(cell); }
        public void AddRange(XRTableCell[] cells) { foreach (XRTableCell c in cells) Add(c); }
        public IEnumerator GetEnumerator() { return List().GetEnumerator(); }
    }

    /// <summary>The rows of a table (the table's child controls that are rows).</summary>
    public class XRTableRowCollection : IEnumerable
    {
        private readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        private List<XRTableRow> List()
        {
            List<XRTableRow> list = new List<XRTableRow>();
            foreach (XRControl c in table.Controls) if (c is XRTableRow) list.Add((XRTableRow)c);
            return list;
        }
        public void Add(XRTableRow row) { table.Controls.Add(row); }
        public void AddRange(XRTableRow[] rows) { foreach (XRTableRow r in rows) Add(r); }
        public IEnumerator GetEnumerator() { return List().GetEnumerator(); }
    }

    /// <summary>Page number text: Format with {0} the page and {1} the number of pages.</summary>
    public class XRPageInfo : XRControl
    {
        public string Format { get; set; } = "{0} / {1}";
    }

    /// <summary>Another report printed inside a band, at this control's place.</summary>
    public class Subreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    /// <summary>Binds a control property ("Text"; others are kept but not shown) to a column path
    /// "Table.Column" or "Table.Relation….Column" of a data source, formatted with FormatString
    /// ("{0:f2}", "{0:yyyy-MM-dd}" or a bare format).</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    /// <summary>A control's bindings, at most one per property (a later one replaces an earlier one).</summary>
    public class XRBindingCollection : IEnumerable
    {
        private readonly List<XRBinding> items = new List<XRBinding>();
        internal XRBinding this[string propertyName]
        {
            get { return items.Find(b => string.Equals(b.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase)); }
        }
        public void Add(XRBinding binding)
        {
            XRBinding old = this[binding.PropertyName];
            if (old != null) items.Remove(old);
            items.Add(binding);
        }
        public void AddRange(XRBinding[] bindings) { foreach (XRBinding b in bindings) Add(b); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Over which rows a summary runs: none (the bound value itself), the current group, the report.</summary>
    public enum SummaryRunning { None, Group, Report }

    /// <summary>What a summary computes over its rows.</summary>
    public enum SummaryFunc { Sum, Count }

    /// <summary>A summary of a label's bound column: Func over the rows Running names, shown with
    /// FormatString.</summary>
    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; } = "";
    }
}
