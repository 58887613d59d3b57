// Stand-in for the DevExpress WinForms suite: DevExpress.XtraGrid.Views.Grid.ViewInfo — what a row indicator
// cell shows (the Info of RowIndicatorCustomDrawEventArgs): its text and image index.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class IndicatorObjectInfo
    {
        /// <summary>Text drawn in the indicator cell (none when empty).</summary>
        public string DisplayText { get; set; }
        /// <summary>Indicator image; -1 for none (the stand-in draws no images).</summary>
        public int ImageIndex { get; set; }
    }
}
