// Stand-in for the DevExpress WinForms suite: DevExpress.XtraGrid.Views.Grid — the grid view (rows and columns
// on the grid's DataGridView) with its options, the row indicator and cell drawing events (their colours and
// texts go into the DataGridView's cell styles and row headers), the Enter-key option and the footer summaries.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress grid view on a WinForms DataGridView, unlike DevExpress, which
    /// paints the grid itself. Option setters that change layout call OnOptionsChanged, which
    /// copies them onto the DataGridView. ShowGroupPanel, ShowDetailButtons, ShowAutoFilterRow,
    /// ShowFilterPanelMode, the filter and customization flags, InvertSelection, FocusRectStyle,
    /// ShowButtonMode and Images are only stored and change nothing here, unlike DevExpress, where
    /// they change what the view shows.
    /// </summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    /// <summary>Raised for each row header as it is drawn: Info.DisplayText is drawn in the row's indicator cell.</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; Info = new IndicatorObjectInfo(); }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfo Info { get; private set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>Appearances of the grid view's elements (styling only).</summary>
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>What the grid view shows. ShowIndicator, ShowColumnHeaders, ShowFooter and ColumnAutoWidth change the grid.</summary>
    public class GridOptionsView
    {
        readonly GridView view;
        bool showIndicator = true, showColumnHeaders = true, showFooter, columnAutoWidth = true;
        internal GridOptionsView(GridView view) { this.view = view; }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; view.OnOptionsChanged(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; view.OnOptionsChanged(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; view.OnOptionsChanged(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; view.OnOptionsChanged(); } }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    /// <summary>Keyboard navigation: EnterMoveNextColumn (Enter goes to the next cell) and UseTabKey.</summary>
    public class GridOptionsNavigation
    {
        readonly GridView view;
        bool useTabKey = true;
        internal GridOptionsNavigation(GridView view) { this.view = view; }
        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get { return useTabKey; } set { useTabKey = value; view.OnOptionsChanged(); } }
    }

    /// <summary>Selection options; MultiSelectMode CellSelect highlights cells instead of rows.</summary>
    public class GridOptionsSelection
    {
        readonly GridView view;
        GridMultiSelectMode multiSelectMode;
        internal GridOptionsSelection(GridView view) { this.view = view; }
        public GridMultiSelectMode MultiSelectMode { get { return multiSelectMode; } set { multiSelectMode = value; view.OnOptionsChanged(); } }
        public bool InvertSelection { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>Behaviour: Editable (cells can be edited) and AutoPopulateColumns (an empty view shows every field).</summary>
    public class GridOptionsBehavior
    {
        readonly GridView view;
        bool editable = true;
        internal GridOptionsBehavior(GridView view) { this.view = view; }
        public bool Editable { get { return editable; } set { editable = value; view.OnOptionsChanged(); } }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    /// <summary>Filter options (the grid has no filter editor).</summary>
    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    /// <summary>Customization options (styling only).</summary>
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A view of rows and columns shown on the grid's DataGridView.</summary>
    public class GridView : ColumnView
    {
        int indicatorWidth = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
            OptionsNavigation = new GridOptionsNavigation(this);
            OptionsSelection = new GridOptionsSelection(this);
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsFilter = new GridOptionsFilter();
            OptionsCustomization = new GridOptionsCustomization();
            Appearance = new GridViewAppearances();
        }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        /// <summary>Images of the row indicator (styling only).</summary>
        public object Images { get; set; }

        /// <summary>Width of the row indicator (row header); -1 for the default.</summary>
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; OnOptionsChanged(); } }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        internal override bool ViewEditable { get { return OptionsBehavior.Editable; } }
        internal override bool AutoPopulate { get { return OptionsBehavior.AutoPopulateColumns; } }
        internal bool ShowsFooter { get { return OptionsView.ShowFooter; } }

        internal void OnOptionsChanged()
        {
            if (!CanLayout) return;
            foreach (GridColumn c in Columns) UpdateDgvColumn(c);
            ApplyViewOptions();
        }

        internal override void ApplyViewOptions()
        {
            DataGridView d = Dgv;
            if (d == null) return;
            d.RowHeadersVisible = OptionsView.ShowIndicator;
            if (OptionsView.ShowIndicator) d.RowHeadersWidth = indicatorWidth > 4 ? indicatorWidth : 24;
            d.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            d.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            d.StandardTab = !OptionsNavigation.UseTabKey;
            d.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            GridControl.LayoutBars();
        }

        internal override void OnFocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            base.OnFocusedRowChanged(e);
            // cell drawing handlers often colour the focused row: repaint so the old row loses it
            if (CustomDrawCell != null && Dgv != null) Dgv.Invalidate();
        }

        internal override void OnDataChanged() { footerTexts = null; if (IsAttached) GridControl.InvalidateFooter(); }

        /// <summary>
        /// A handler can only set colours, a font and the display text, and these go into the
        /// DataGridView cell style. The arguments carry no Graphics or Handled, so a handler cannot
        /// paint the cell itself, unlike the DevExpress custom-draw event, which allows this.
        /// </summary>
        internal override void FormatCell(int rowHandle, GridColumn column, object value, string text, DataGridViewCellStyle style, DataGridViewCellFormattingEventArgs e)
        {
            if (CustomDrawCell == null) return;
            var args = new RowCellCustomDrawEventArgs(rowHandle, column, value, text);
            CustomDrawCell(this, args);
            if (!args.Appearance.BackColor.IsEmpty) { style.BackColor = args.Appearance.BackColor; style.SelectionBackColor = args.Appearance.BackColor; }
            if (!args.Appearance.ForeColor.IsEmpty) { style.ForeColor = args.Appearance.ForeColor; style.SelectionForeColor = args.Appearance.ForeColor; }
            if (args.Appearance.Font != null) style.Font = args.Appearance.Font;
            if (text != null && args.DisplayText != text) { e.Value = args.DisplayText; e.FormattingApplied = true; }
        }

        /// <summary>
        /// Only Info.DisplayText is painted, centred in the row header and bold on the focused row.
        /// Info.ImageIndex and the Images property are ignored, unlike DevExpress, which draws
        /// indicator images such as the focused-row arrow.
        /// </summary>
        internal override void PaintIndicator(DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView d = Dgv;
            if (CustomDrawRowIndicator == null || d == null || !d.RowHeadersVisible) return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, d.RowHeadersWidth, e.RowBounds.Height);
            var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
            CustomDrawRowIndicator(this, args);
            if (string.IsNullOrEmpty(args.Info.DisplayText)) return;
            Color back = d.RowHeadersDefaultCellStyle.BackColor.IsEmpty ? SystemColors.Control : d.RowHeadersDefaultCellStyle.BackColor;
            Color fore = d.RowHeadersDefaultCellStyle.ForeColor.IsEmpty ? SystemColors.ControlText : d.RowHeadersDefaultCellStyle.ForeColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r.Left + 1, r.Top + 1, r.Width - 2, r.Height - 2);
            Font f = e.RowIndex == FocusedRowHandle ? new Font(d.Font, FontStyle.Bold) : d.Font;
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, f, r, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            if (f != d.Font) f.Dispose();
        }

        internal override bool EnterMovesNextColumn { get { return OptionsNavigation.EnterMoveNextColumn; } }

        // ---------------------------------------------------------------- footer summaries

        Dictionary<GridColumn, string> footerTexts;

        internal void ResetFooter() { footerTexts = null; }

        /// <summary>Footer text of a column: its SummaryItem computed over all rows and formatted by its DisplayFormat.</summary>
        internal string GetFooterText(GridColumn column)
        {
            if (footerTexts == null)
            {
                footerTexts = new Dictionary<GridColumn, string>();
                foreach (GridColumn c in Columns)
                    if (c.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None) footerTexts[c] = c.SummaryItem.GetDisplayText(this);
            }
            string s;
            return footerTexts.TryGetValue(column, out s) ? s : null;
        }
    }
}
