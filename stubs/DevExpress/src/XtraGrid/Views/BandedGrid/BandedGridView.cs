// Stand-in for the DevExpress WinForms suite: DevExpress.XtraGrid.Views.BandedGrid — a grid view whose columns
// sit in bands. Columns are shown band by band (hidden bands hide their columns) and the band captions are
// drawn as a header row above the DataGridView's column headers, each spanning the columns of its band.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A column of a banded view; OwnerBand is the band it is shown in.</summary>
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    /// <summary>The columns of a banded view.</summary>
    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(BandedGridView view) : base(view) { }
        public new BandedGridColumn this[string fieldName] { get { return base[fieldName] as BandedGridColumn; } }
        public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn c in columns) Add(c); }
    }

    /// <summary>A band: a caption over a group of columns.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridBand : Component
    {
        string caption = "";
        bool visible = true;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
        }

        public string Name { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        /// <summary>Width of the band (its columns keep their own widths).</summary>
        public int Width { get; set; } = 75;
        public GridBandColumnCollection Columns { get; private set; }
        internal BandedGridView View { get; set; }

        internal void Changed() { if (View != null) View.OnBandsChanged(); }
    }

    /// <summary>The columns shown in a band, in order.</summary>
    public class GridBandColumnCollection : CollectionBase
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public int Add(BandedGridColumn column) { return List.Contains(column) ? List.IndexOf(column) : List.Add(column); }
        internal void Remove(BandedGridColumn column) { List.Remove(column); }

        protected override void OnInsertComplete(int index, object value)
        {
            BandedGridColumn c = (BandedGridColumn)value;
            if (c.OwnerBand != null && c.OwnerBand != band) c.OwnerBand.Columns.Remove(c);
            c.OwnerBand = band;
            band.Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            BandedGridColumn c = (BandedGridColumn)value;
            if (c.OwnerBand == band) c.OwnerBand = null;
            band.Changed();
        }
    }

    /// <summary>The bands of a banded view, in display order.</summary>
    public class GridBandCollection : CollectionBase
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }
        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((GridBand)value).View = view; view.OnBandsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridBand)value).View = null; view.OnBandsChanged(); }
    }

    /// <summary>A grid view whose columns are grouped under band headers.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }

        public GridBandCollection Bands { get; private set; }
        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }

        internal override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        internal override GridColumn CreateColumn() { return new BandedGridColumn(); }

        internal void OnBandsChanged()
        {
            if (!CanLayout) return;
            ApplyOrder();
            GridControl.LayoutBars();
            GridControl.InvalidateAll();
        }

        /// <summary>Columns band by band: the visible columns of each visible band, in the band's order.</summary>
        internal override List<GridColumn> OrderedVisibleColumns()
        {
            var list = new List<GridColumn>();
            foreach (GridBand b in Bands)
            {
                if (!b.Visible) continue;
                foreach (BandedGridColumn c in b.Columns) if (c.Visible && c.View == this) list.Add(c);
            }
            return list;
        }

        internal bool HasBandHeader { get { return Bands.Cast<GridBand>().Any(b => b.Visible); } }

        /// <summary>Draws each visible band's caption over the span of its columns (coordinates of <paramref name="bar"/>).</summary>
        internal void PaintBandHeader(Graphics g, Control bar)
        {
            DataGridView d = Dgv;
            if (d == null) return;
            Color back = d.ColumnHeadersDefaultCellStyle.BackColor.IsEmpty ? SystemColors.Control : d.ColumnHeadersDefaultCellStyle.BackColor;
            using (var bb = new SolidBrush(back)) g.FillRectangle(bb, bar.ClientRectangle);
            int dx = bar.PointToClient(d.PointToScreen(Point.Empty)).X;
            if (d.RowHeadersVisible) ControlPaint.DrawBorder3D(g, new Rectangle(dx, 0, d.RowHeadersWidth, bar.Height), Border3DStyle.Etched);
            foreach (GridBand b in Bands)
            {
                if (!b.Visible) continue;
                Rectangle span = Rectangle.Empty;
                foreach (BandedGridColumn c in b.Columns)
                {
                    if (c.DgvColumn == null || c.DgvColumn.DataGridView != d || !c.DgvColumn.Visible) continue;
                    Rectangle r = d.GetColumnDisplayRectangle(c.DgvColumn.Index, true);
                    if (r.Width <= 0) continue;
                    span = span.IsEmpty ? r : Rectangle.Union(span, r);
                }
                if (span.IsEmpty) continue;
                Rectangle cell = new Rectangle(span.Left + dx, 0, span.Width, bar.Height);
                ControlPaint.DrawBorder3D(g, cell, Border3DStyle.Etched);
                TextRenderer.DrawText(g, b.Caption, d.ColumnHeadersDefaultCellStyle.Font ?? d.Font, cell, d.ColumnHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }
    }
}
