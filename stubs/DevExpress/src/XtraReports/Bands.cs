// Stand-in for the DevExpress WinForms suite: the bands of DevExpress.XtraReports.UI. A report prints its
// report header once, its page header at the top of every page, a group header whenever its group fields
// change, the detail band once per data row and its report footer once at the end (Native/ReportRenderer.cs).
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of a report holding controls.</summary>
    public class Band : XRControl
    {
    }

    /// <summary>Printed once per row of the report's data (once when it has no data source).</summary>
    public class DetailBand : Band { }

    /// <summary>Printed at the top of every page.</summary>
    public class PageHeaderBand : Band { }

    /// <summary>Printed once, at the start of the report.</summary>
    public class ReportHeaderBand : Band { }

    /// <summary>Printed once, at the end of the report.</summary>
    public class ReportFooterBand : Band { }

    /// <summary>Where a band forces a new page.</summary>
    public enum PageBreak { None, BeforeBand, AfterBand }

    /// <summary>Sort order of a group field.</summary>
    public enum XRColumnSortOrder { None, Ascending, Descending }

    /// <summary>A column the rows are sorted and grouped by.</summary>
    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>The group fields of a group header.</summary>
    public class GroupFieldCollection : IEnumerable
    {
        private readonly List<GroupField> items = new List<GroupField>();
        public void AddRange(GroupField[] fields) { items.AddRange(fields); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Printed before the first row of each group of rows with equal group field values.</summary>
    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public PageBreak PageBreak { get; set; }
    }

    /// <summary>The bands of a report.</summary>
    public class BandCollection : IEnumerable
    {
        private readonly List<Band> items = new List<Band>();
        public void AddRange(Band[] bands) { foreach (Band b in bands) if (!items.Contains(b)) items.Add(b); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        /// <summary>The first band of type T, or null.</summary>
        internal T Find<T>() where T : Band
        {
            foreach (Band b in items) if (b is T) return (T)b;
            return null;
        }

        /// <summary>The group headers, outermost (first added) first.</summary>
        internal List<GroupHeaderBand> Groups()
        {
            List<GroupHeaderBand> list = new List<GroupHeaderBand>();
            foreach (Band b in items) if (b is GroupHeaderBand) list.Add((GroupHeaderBand)b);
            return list;
        }
    }
}
