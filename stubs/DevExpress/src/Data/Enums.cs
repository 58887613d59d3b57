// Stand-in for the DevExpress WinForms suite: DevExpress.Data enumerations shared by the grid and editors.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
}
