// Stand-in for the DevExpress WinForms suite: DevExpress.XtraGrid.Views.Base.BaseView — a view that a
// GridControl shows its data through. It knows its grid, takes part in designer initialisation
// (ISupportInitialize) and forwards the grid's mouse and keyboard events as its own.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    [ToolboxItem(false), DesignTimeVisible(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int initCount;

        public string Name { get; set; } = "";

        /// <summary>The grid that shows this view; assigning it makes the view the grid's MainView when it has none.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        internal void SetGridControl(GridControl grid) { gridControl = grid; }

        /// <summary>True while the designer code initialises the view (between BeginInit and EndInit).</summary>
        internal bool IsInitializing { get { return initCount > 0; } }

        /// <summary>The view is attached to a grid as its main view, so it has rows and a DataGridView.</summary>
        internal bool IsAttached { get { return gridControl != null && gridControl.MainView == this; } }

        /// <summary>True when the grid of this view has the keyboard focus, or had it last among the grids.</summary>
        public bool IsFocusedView
        {
            get { return IsAttached && (gridControl.ContainsFocus || GridControl.LastFocused == gridControl); }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && IsAttached) gridControl.Rebind();
        }

        public void Focus() { if (gridControl != null) gridControl.FocusSurface(); }

        /// <summary>Repaints the rows, band headers and footer of the grid.</summary>
        public virtual void Invalidate() { if (IsAttached) gridControl.InvalidateAll(); }

        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }

        /// <summary>Called by the grid when it shows this view (attach) or stops showing it.</summary>
        internal abstract void Attach(GridControl grid);
        internal abstract void Detach();
        /// <summary>Called by the grid after it bound its DataGridView to the data source.</summary>
        internal abstract void OnBound();
    }
}
