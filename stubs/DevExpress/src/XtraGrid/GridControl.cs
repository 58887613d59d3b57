// Stand-in for the DevExpress WinForms suite: DevExpress.XtraGrid.GridControl — a UserControl hosting a
// DataGridView bound to DataSource/DataMember (through the form's BindingContext, so it shares the currency
// manager of other controls bound to the same list). Its MainView lays out the columns and handles the rows;
// a band header row above and a footer row of column summaries below are drawn when the view has them.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>The handle of no row.</summary>
        public const int InvalidRowHandle = int.MinValue;
        /// <summary>The handle of the new-item row (the grid shows none).</summary>
        public const int NewItemRowHandle = int.MinValue + 1;

        /// <summary>The grid that had the keyboard focus last (for BaseView.IsFocusedView).</summary>
        internal static GridControl LastFocused;

        readonly BarControl bandBar, footerBar;
        BindingContext ownBindingContext;
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount;

        public GridControl()
        {
            Surface = new GridSurface(this) { Dock = DockStyle.Fill };
            bandBar = new BarControl { Dock = DockStyle.Top, Height = 22, Visible = false };
            footerBar = new BarControl { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            bandBar.Paint += (s, e) => { BandedGridView v = mainView as BandedGridView; if (v != null) v.PaintBandHeader(e.Graphics, bandBar); };
            footerBar.Paint += (s, e) => PaintFooter(e.Graphics);
            Controls.Add(Surface);
            Controls.Add(bandBar);
            Controls.Add(footerBar);
            Surface.Scroll += (s, e) => InvalidateBars();
            Surface.ColumnWidthChanged += (s, e) => InvalidateBars();
            Surface.ColumnDisplayIndexChanged += (s, e) => InvalidateBars();
            Surface.RowHeadersWidthChanged += (s, e) => InvalidateBars();
            Surface.SizeChanged += (s, e) => InvalidateBars();
            Surface.Enter += (s, e) => LastFocused = this;
            // the focus leaving the grid ends the edit of its focused row, as the suite's grid posts it
            Surface.Leave += (s, e) => { ColumnView v = mainView as ColumnView; if (v != null && !v.IsPopupOpen) v.UpdateCurrentRow(); };
            Surface.BindingContextChanged += (s, e) => { if (mainView != null && !IsInitializing) mainView.OnBound(); };
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new GridEmbeddedNavigator();
        }

        /// <summary>The DataGridView that shows the rows.</summary>
        internal GridSurface Surface { get; private set; }

        internal bool IsInitializing { get { return initCount > 0; } }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public GridEmbeddedNavigator EmbeddedNavigator { get; private set; }

        /// <summary>The list shown: a DataTable, DataView, DataSet (with DataMember), BindingSource or other list.</summary>
        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        /// <summary>The table or relation path ("Main.FK_Detail") within DataSource.</summary>
        [DefaultValue("")]
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Rebind(); }
        }

        /// <summary>The view that shows the data.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (value != null)
                {
                    value.SetGridControl(this);
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.Attach(this);
                }
                Rebind();
            }
        }


        /// <summary>The grid has no binding context of its own: it uses its parent's (the form's).</summary>
        public override BindingContext BindingContext
        {
            get { return ownBindingContext ?? (Parent == null ? null : Parent.BindingContext); }
            set { ownBindingContext = value; OnBindingContextChanged(EventArgs.Empty); }
        }

        /// <summary>The grid's context menu also opens over its rows.</summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Surface.ContextMenuStrip = ContextMenuStrip;
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) Rebind();
        }

        /// <summary>Lays out the main view's columns and binds the DataGridView to the data source.</summary>
        internal void Rebind()
        {
            if (IsInitializing || (mainView != null && mainView.IsInitializing)) return;
            ColumnView view = mainView as ColumnView;
            Surface.DataSource = null;
            if (view != null) view.RebuildColumns();
            Surface.DataMember = dataMember ?? "";
            Surface.DataSource = dataSource;
            // Mono's DataGridView drops the member when the source is set: set it again
            if (Surface.DataMember != (dataMember ?? "")) Surface.DataMember = dataMember ?? "";
            if (mainView != null) mainView.OnBound();
            LayoutBars();
            InvalidateAll();
        }

        /// <summary>Shows the band header and footer rows when the main view has them.</summary>
        internal void LayoutBars()
        {
            BandedGridView bv = mainView as BandedGridView;
            GridView gv = mainView as GridView;
            bandBar.Visible = bv != null && bv.HasBandHeader;
            footerBar.Visible = gv != null && gv.ShowsFooter;
            footerBar.Height = Surface.RowTemplate.Height + 4;
        }

        internal void InvalidateBars() { bandBar.Invalidate(); footerBar.Invalidate(); }

        internal void InvalidateFooter() { footerBar.Invalidate(); }

        internal void InvalidateAll()
        {
            GridView gv = mainView as GridView;
            if (gv != null) gv.ResetFooter();
            Surface.Invalidate();
            InvalidateBars();
        }

        internal void FocusSurface() { Surface.Focus(); }

        /// <summary>Draws each visible column's summary text under the column.</summary>
        void PaintFooter(Graphics g)
        {
            GridView view = mainView as GridView;
            g.Clear(SystemColors.Control);
            if (view == null) return;
            int dx = footerBar.PointToClient(Surface.PointToScreen(Point.Empty)).X;
            foreach (DataGridViewColumn dc in Surface.Columns)
            {
                GridColumn c = dc.Tag as GridColumn;
                if (c == null || !dc.Visible) continue;
                string text = view.GetFooterText(c);
                if (text == null) continue;
                Rectangle r = Surface.GetColumnDisplayRectangle(dc.Index, true);
                if (r.Width <= 0) continue;
                Rectangle cell = new Rectangle(r.Left + dx + 1, 2, r.Width - 2, footerBar.Height - 4);
                ControlPaint.DrawBorder3D(g, cell, Border3DStyle.SunkenOuter);
                TextRenderer.DrawText(g, text, Surface.Font, cell, SystemColors.ControlText,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        /// <summary>A double-buffered strip painted by its owner (band header, footer).</summary>
        internal class BarControl : Control
        {
            public BarControl() { SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true); }
        }
    }

    /// <summary>The DataGridView inside a GridControl.</summary>
    [ToolboxItem(false)]
    internal class GridSurface : NavigatingGrid
    {
        readonly GridControl owner;

        public GridSurface(GridControl owner)
        {
            this.owner = owner;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        protected override bool EnterMovesNextColumn { get { ColumnView v = owner.MainView as ColumnView; return v != null && v.EnterMovesNextColumn; } }
    }

    /// <summary>The views of a grid (the designer adds the main view here).</summary>
    public class ViewRepositoryCollection : CollectionBase
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!List.Contains(v)) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        protected override void OnInsertComplete(int index, object value) { BaseView v = (BaseView)value; if (v.GridControl == null) v.SetGridControl(grid); }
    }

    /// <summary>The grid's record navigator (named by the designer; not shown).</summary>
    public class GridEmbeddedNavigator
    {
        public string Name { get; set; } = "";
    }
}
