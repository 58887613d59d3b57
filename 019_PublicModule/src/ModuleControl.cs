using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using RemotingUtility;

namespace HX.PublicModule
{
    /// <summary>
    /// Base of the tab-page controls of a form (F001C001 …): it works on the data set of the form
    /// that hosts it. The control is set up once (LoadControl) when it is first placed on its
    /// page; the host then calls ShowControl when the page is shown and passes its toolbar
    /// operations (Save, Add, Delete, Print, Search) and pending-edit calls on to the control.
    /// </summary>
    public class ModuleControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>Raised by a control to have its host act on it (e.g. save).</summary>
        public delegate void SendMethod();

        /// <summary>The host's handler; the control invokes it.</summary>
        public SendMethod SendMethodEvent;
        /// <summary>The host's data set.</summary>
        public DataSet ds;
        /// <summary>The data access the control was given.</summary>
        public IRDataAccess da;
        /// <summary>The BindingSources whose edits EndEditBindingSource ends.</summary>
        public object[] BindingSourceObjs;
        /// <summary>The grid views whose editors EndEditGridView closes.</summary>
        public object[] GridViewObjs;

        private bool loaded;

        public ModuleControl()
        {
        }

        public ModuleControl(DataSet ds)
        {
            this.ds = ds;
        }

        public ModuleControl(IRDataAccess da, DataSet ds)
        {
            this.da = da;
            this.ds = ds;
        }

        /// <summary>Sets up the control (bindings, editors); runs once, when it is first placed.</summary>
        public virtual void LoadControl() { }
        /// <summary>Runs each time the host shows the control's page.</summary>
        public virtual void ShowControl() { }
        /// <summary>Writes the control's changes; true when they were saved (or there were none).</summary>
        public virtual bool Save() { return true; }
        public virtual void Add() { }
        public virtual void Delete() { }
        public virtual void Print() { }
        public virtual void Search() { }

        /// <summary>Closes the open cell editors of GridViewObjs.</summary>
        public virtual void EndEditGridView()
        {
            if (GridViewObjs == null) return;
            foreach (object o in GridViewObjs)
            {
                ColumnView v = o as ColumnView;
                if (v == null) continue;
                try { v.CloseEditor(); v.UpdateCurrentRow(); } catch (Exception) { }
            }
        }

        /// <summary>Ends the pending edits of BindingSourceObjs.</summary>
        public virtual void EndEditBindingSource()
        {
            FormBase.EndEdit(BindingSourceObjs);
        }

        private void EnsureLoaded()
        {
            if (loaded || DesignMode) return;
            loaded = true;
            LoadControl();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
            {
                // A page control fills its page.
                if (Dock == DockStyle.None) Dock = DockStyle.Fill;
                EnsureLoaded();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EnsureLoaded();
        }
    }
}
