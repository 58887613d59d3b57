// Stand-in for the DevExpress WinForms suite: DevExpress.XtraTab — XtraTabControl on a TabControl, whose
// page switches (by the user or through SelectedTabPage/SelectedTabPageIndex) raise SelectedPageChanging
// (cancellable, with Page and PrevPage) and then SelectedPageChanged.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>A page of an XtraTabControl.</summary>
    public class XtraTabPage : TabPage
    {
        /// <summary>
        /// This stub builds on the WinForms TabPage and TabControl. The DevExpress XtraTabPage and
        /// XtraTabControl are controls of their own, not TabPage and TabControl.
        /// </summary>
        public XtraTabPage() { UseVisualStyleBackColor = true; }
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; private set; }
        public XtraTabPage PrevPage { get; private set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; private set; }
        public XtraTabPage PrevPage { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A tab control of XtraTabPages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage current;
        bool changingByCode;

        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { int i = value == null ? -1 : TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }
        /// <summary>Switches page by code: SelectedPageChanging may cancel it.</summary>
        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set
            {
                if (value < 0 || value >= TabPages.Count || value == SelectedIndex) return;
                var e = new TabPageChangingEventArgs(CurrentPage, TabPages[value] as XtraTabPage);
                OnSelectedPageChanging(e);
                if (e.Cancel) return;
                changingByCode = true;
                try { SelectedIndex = value; } finally { changingByCode = false; }
                RaiseChangedIfNeeded();
            }
        }
        XtraTabPage CurrentPage { get { return current ?? SelectedTab as XtraTabPage; } }

        /// <summary>A page switch by the user: SelectedPageChanging may cancel it.</summary>
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || changingByCode || e.Action != TabControlAction.Selecting) return;
            XtraTabPage page = e.TabPage as XtraTabPage;
            if (page == CurrentPage) return;
            var args = new TabPageChangingEventArgs(CurrentPage, page);
            OnSelectedPageChanging(args);
            e.Cancel = args.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!changingByCode) RaiseChangedIfNeeded();
        }
        void RaiseChangedIfNeeded()
        {
            XtraTabPage page = SelectedTab as XtraTabPage;
            if (page == current) return;
            XtraTabPage prev = current;
            current = page;
            OnSelectedPageChanged(new TabPageChangedEventArgs(prev, page));
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (current == null) current = SelectedTab as XtraTabPage;
        }
        protected virtual void OnSelectedPageChanging(TabPageChangingEventArgs e) { SelectedPageChanging?.Invoke(this, e); }
        protected virtual void OnSelectedPageChanged(TabPageChangedEventArgs e) { SelectedPageChanged?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { current = SelectedTab as XtraTabPage; }
    }
}
