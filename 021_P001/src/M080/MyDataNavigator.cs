using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace P001.M080
{
    /// <summary>
    /// A record navigator over a grid view whose rows are loaded a page at a time: the buttons move
    /// the focused row of GridView; going past the rows loaded so far (while fewer than TotalRows
    /// are loaded) sets StartRow to the count loaded and raises PaginationEvent for the next
    /// MaxRows rows. Its text shows "row / total".
    /// </summary>
    public class MyDataNavigator : DataNavigator
    {
        /// <summary>Loads the next page (rows StartRow.. StartRow+MaxRows-1) and returns the table holding the rows.</summary>
        public delegate DataTable PagerEvent();

        public event PagerEvent PaginationEvent;

        public MyDataNavigator()
        {
            Buttons.Append.Visible = false;
            Buttons.Remove.Visible = false;
            Buttons.EndEdit.Visible = false;
            Buttons.CancelEdit.Visible = false;
        }

        /// <summary>The number of rows the query has in all.</summary>
        public int TotalRows { get; set; }

        /// <summary>The rows a page button moves.</summary>
        [DefaultValue(20)]
        public int MaxRow { get; set; } = 20;

        /// <summary>The rows one page load fetches.</summary>
        [DefaultValue(20)]
        public int MaxRows { get; set; } = 20;

        /// <summary>The first row of the page being loaded.</summary>
        public int StartRow { get; set; }

        /// <summary>True while a page is being loaded.</summary>
        public bool IsFlag { get; set; }

        /// <summary>The view whose rows are navigated.</summary>
        [DefaultValue(null)]
        public GridView GridView { get; set; }

        /// <summary>Shows "row / total" (total: TotalRows, or the rows loaded when more).</summary>
        public void DispalyText(int row)
        {
            int loaded = GridView == null ? 0 : GridView.RowCount;
            Text = row + " / " + Math.Max(TotalRows, loaded);
        }

        protected override void OnButtonClick(NavigatorButtonBase button)
        {
            base.OnButtonClick(button);
            GridView view = GridView;
            if (view == null) return;
            int focused = Math.Max(0, view.FocusedRowHandle);
            int target;
            // a custom button (95070's) moves as the built-in button of its image does
            if (button.ImageIndex == Buttons.First.ImageIndex) target = 0;
            else if (button.ImageIndex == Buttons.Prev.ImageIndex) target = focused - 1;
            else if (button.ImageIndex == Buttons.PrevPage.ImageIndex) target = focused - Math.Max(1, MaxRow);
            else if (button.ImageIndex == Buttons.Next.ImageIndex) target = focused + 1;
            else if (button.ImageIndex == Buttons.NextPage.ImageIndex) target = focused + Math.Max(1, MaxRow);
            else if (button.ImageIndex == Buttons.Last.ImageIndex) target = int.MaxValue;
            else return;
            while (target >= view.RowCount && view.RowCount < TotalRows && LoadPage(view)) { }
            if (target >= view.RowCount) target = view.RowCount - 1;
            if (target < 0) target = 0;
            if (view.RowCount > 0) view.FocusedRowHandle = target;
            DispalyText(view.RowCount == 0 ? 0 : target + 1);
        }

        /// <summary>Loads the next page; false when it added no row.</summary>
        bool LoadPage(GridView view)
        {
            if (PaginationEvent == null || IsFlag) return false;
            int before = view.RowCount;
            IsFlag = true;
            try
            {
                StartRow = before;
                PaginationEvent();
                view.RefreshData();
            }
            finally { IsFlag = false; }
            return view.RowCount > before;
        }
    }
}
