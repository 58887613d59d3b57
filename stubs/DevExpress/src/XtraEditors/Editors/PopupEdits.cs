// Stand-in for the DevExpress WinForms suite: drop-down editors. PopupBaseEdit opens a borderless popup window
// under the editor (its first button, a click on the text per ShowDropDown, Alt+Down/F4); Escape cancels,
// Properties.CloseUpKey or ClosePopup() accepts. PopupContainerEdit shows its PopupContainerControl there and
// takes QueryResultValue on close; LookUpEdit lists Properties.DataSource (Columns, DisplayMember, ValueMember);
// ComboBoxEdit/ImageComboBoxEdit list their Items; DateEdit shows a MonthCalendar; SpinEdit steps a number.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>The borderless window a popup editor opens under itself.</summary>
    [ToolboxItem(false)]
    internal class PopupForm : Form
    {
        internal PopupForm(PopupBaseEdit owner)
        {
            OwnerEdit = owner;
            FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual;
            KeyPreview = true; ControlBox = false; MinimizeBox = false; MaximizeBox = false; Text = "";
            BackColor = SystemColors.Window; Padding = new Padding(1);
        }
        public PopupBaseEdit OwnerEdit { get; private set; }
        internal bool Closing { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, ButtonBorderStyle.Solid);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Escape) { e.Handled = true; OwnerEdit.ClosePopup(false, PopupCloseMode.Cancel); }
            else if (OwnerEdit.IsCloseUpKey(e.KeyData)) { e.Handled = true; OwnerEdit.ClosePopup(true, PopupCloseMode.CloseUpKey); }
        }
        /// <summary>A click outside closes the popup.</summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (!Closing && Visible && OwnerEdit.Properties.CloseOnOuterMouseClick) OwnerEdit.ClosePopup(OwnerEdit.AcceptOnOuterClick, PopupCloseMode.Normal);
        }
    }

    /// <summary>Base of the drop-down editors.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        PopupForm popup;
        DateTime lastClosed;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        internal bool IsPopupOpen { get { return popup != null && popup.Visible; } }
        internal Form PopupWindow { get { return popup; } }

        /// <summary>The first button opens the popup; the others raise ButtonClick.</summary>
        protected override void OnClickButton(EditorButton button)
        {
            // Button index 0 opens the popup here, whatever its kind. In DevExpress, the button
            // that opens it is the one marked IsDefaultButton, which by default is the first.
            if (button.Index != 0) { base.OnClickButton(button); return; }
            if (IsPopupOpen) ClosePopup();
            else if ((DateTime.Now - lastClosed).TotalMilliseconds > 250) ShowPopup();
        }
        internal bool IsCloseUpKey(Keys key) { return Properties.CloseUpKey != null && Properties.CloseUpKey.IsExist && Properties.CloseUpKey.Key == key; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Alt | Keys.Down) || e.KeyData == Keys.F4)
            {
                e.Handled = true;
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
                return;
            }
            base.OnKeyDown(e);
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.ShowDropDown == ShowDropDown.SingleClick && (!IsTextEditable || Properties.ImmediatePopup) && !IsPopupOpen) ShowPopup();
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (Properties.ShowDropDown == ShowDropDown.DoubleClick && !IsPopupOpen) ShowPopup();
        }

        /// <summary>The control shown in the popup (created each time it opens).</summary>
        protected virtual Control CreatePopupContent() { return null; }
        /// <summary>The size of the popup's content.</summary>
        protected virtual Size GetPopupSize(Control content) { return new Size(Math.Max(Width, Properties.PopupWidth), content == null ? 150 : Math.Max(content.Height, 20)); }
        /// <summary>Called when the popup closes with acceptance: takes the content's value.</summary>
        protected virtual void AcceptPopupValue() { }
        /// <summary>Called when the popup has closed: gives the hosted content back (or disposes it).</summary>
        protected virtual void ReleasePopupContent(Control content) { content.Dispose(); }
        protected virtual void OnPopupShown(Control content) { }

        /// <summary>Opens the popup (Properties.QueryPopUp may cancel it).</summary>
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || !IsEditable) return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            DoValidate();
            Control content = CreatePopupContent();
            popup = new PopupForm(this);
            Size size = GetPopupSize(content);
            popup.ClientSize = new Size(size.Width + 2, size.Height + 2);
            if (content != null) { content.Dock = DockStyle.Fill; popup.Controls.Add(content); content.Visible = true; }
            Point p = PointToScreen(new Point(0, Height));
            Rectangle wa = Screen.FromControl(this).WorkingArea;
            if (p.Y + popup.Height > wa.Bottom) p.Y = Math.Max(wa.Top, PointToScreen(Point.Empty).Y - popup.Height);
            if (p.X + popup.Width > wa.Right) p.X = Math.Max(wa.Left, wa.Right - popup.Width);
            Form owner = FindForm();
            if (owner != null) { popup.Owner = owner; popup.TopMost = owner.TopMost; }
            popup.Location = p;
            popup.Show();
            popup.Location = p;
            popup.Activate();
            if (content != null) content.Focus();
            OnPopupShown(content);
        }

        /// <summary>Closes the popup and takes its value.</summary>
        public void ClosePopup() { ClosePopup(true, PopupCloseMode.Normal); }
        /// <summary>Whether a click outside the popup takes its value.</summary>
        internal virtual bool AcceptOnOuterClick { get { return false; } }

        /// <summary>Closes the popup (taking its value when accepted), then raises Properties.Closed.</summary>
        internal void ClosePopup(bool accept, PopupCloseMode mode)
        {
            if (popup == null || popup.Closing) return;
            PopupForm f = popup;
            f.Closing = true;
            Control content = f.Controls.Count > 0 ? f.Controls[0] : null;
            if (accept) AcceptPopupValue();
            f.Hide();
            if (content != null) { f.Controls.Remove(content); ReleasePopupContent(content); }
            popup = null;
            lastClosed = DateTime.Now;
            f.Owner = null;
            f.Dispose();
            Properties.RaiseClosed(this, new ClosedEventArgs(mode));
            Form form = FindForm();
            if (form != null && !form.ContainsFocus) form.Activate();
            if (CanFocus) Focus();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null) { popup.Closing = true; popup.Dispose(); popup = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>The panel shown in a PopupContainerEdit's popup; hidden while not popped up.</summary>
    public class PopupContainerControl : PanelControl
    {
        Control homeParent;
        Size homeSize;
        DockStyle homeDock;
        public PopupContainerControl() { BorderStyle = BorderStyles.NoBorder; Visible = false; }
        /// <summary>The editor whose popup shows (or last showed) this control.</summary>
        public PopupContainerEdit OwnerEdit { get; private set; }
        protected override void SetVisibleCore(bool value) { base.SetVisibleCore(value && (Parent is PopupForm || DesignMode)); }
        internal void Attach(PopupContainerEdit edit)
        {
            OwnerEdit = edit;
            homeParent = Parent; homeSize = Size; homeDock = Dock;
            if (homeParent != null) homeParent.Controls.Remove(this);
        }
        internal void Detach()
        {
            if (Parent != null) Parent.Controls.Remove(this);
            Dock = homeDock; Size = homeSize;
            if (homeParent != null && !homeParent.IsDisposed) homeParent.Controls.Add(this);
            Visible = false;
        }
    }

    /// <summary>An editor whose popup shows a PopupContainerControl (Properties.PopupControl).</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        public event QueryResultValueEventHandler QueryResultValue;
        internal override bool AcceptOnOuterClick { get { return true; } }

        protected override Control CreatePopupContent()
        {
            var pc = Properties.PopupControl;
            if (pc != null) { pc.Attach(this); HookButtons(pc, true); }
            return pc;
        }
        /// <summary>A button of the popup closes it once its own Click handlers have run (they were added before).</summary>
        void HookButtons(Control c, bool hook)
        {
            foreach (Control child in c.Controls)
            {
                if (child is Button b) { b.Click -= PopupButton_Click; if (hook) b.Click += PopupButton_Click; }
                HookButtons(child, hook);
            }
        }
        /// <summary>
        /// This stub hooks every Button inside the popup, so a click on any of them closes the
        /// popup without taking a value, after that button's own Click handlers have run. If one of
        /// those handlers already called ClosePopup(), IsPopupOpen is false and this does nothing.
        /// DevExpress does not close a PopupContainerEdit on a button click; the application closes
        /// it itself, with ClosePopup or CancelPopup.
        /// </summary>
        void PopupButton_Click(object sender, EventArgs e) { if (IsPopupOpen) ClosePopup(false, PopupCloseMode.Normal); }
        protected override Size GetPopupSize(Control content)
        {
            return content == null ? new Size(Math.Max(Width, 100), 100) : new Size(Math.Max(content.Width, 20), Math.Max(content.Height, 20));
        }
        protected override void ReleasePopupContent(Control content) { HookButtons(content, false); ((PopupContainerControl)content).Detach(); }
        /// <summary>Raises QueryResultValue; the value it gives becomes EditValue.</summary>
        protected override void AcceptPopupValue()
        {
            var e = new QueryResultValueEventArgs(EditValue);
            QueryResultValue?.Invoke(this, e);
            Properties.RaiseQueryResultValue(this, e);
            EditValue = e.Value;
        }
    }

    /// <summary>A ListView used as a drop-down list: a click or Enter chooses an item.</summary>
    [ToolboxItem(false)]
    internal class PopupListView : ListView
    {
        public PopupListView()
        {
            View = View.Details; FullRowSelect = true; HideSelection = false; MultiSelect = false; GridLines = true;
            BorderStyle = System.Windows.Forms.BorderStyle.None;
        }
        public event EventHandler ItemChosen;
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); if (GetItemAt(e.X, e.Y) != null) ItemChosen?.Invoke(this, EventArgs.Empty); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && SelectedIndices.Count > 0) { e.Handled = true; ItemChosen?.Invoke(this, EventArgs.Empty); }
        }
        public int ChosenIndex { get { return SelectedIndices.Count > 0 ? SelectedIndices[0] : -1; } }
        public void SelectIndex(int index)
        {
            if (index < 0 || index >= Items.Count) return;
            Items[index].Selected = true; Items[index].Focused = true; EnsureVisible(index);
        }
        /// <summary>The popup height for up to 7 rows.</summary>
        public int RowsHeight(int rows) { return Math.Min(Math.Max(1, rows), 7) * (Font.Height + 6) + 6; }
    }

    /// <summary>A drop-down list of Properties.DataSource: shows DisplayMember, EditValue is the ValueMember.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        PopupListView list;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        protected override bool ParseWhileTyping { get { return false; } }

        /// <summary>Typed text picks the row whose display text equals it (empty clears the value).</summary>
        protected override object ParseText(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            var p = Properties;
            foreach (object r in p.GetRows())
                if (string.Equals(Convert.ToString(RepositoryItemLookUpEdit.GetRowValue(r, p.DisplayField)), text, StringComparison.CurrentCultureIgnoreCase))
                    return RepositoryItemLookUpEdit.GetRowValue(r, p.ValueMember);
            return EditValue;
        }
        protected override Control CreatePopupContent()
        {
            var p = Properties;
            list = new PopupListView { HeaderStyle = ColumnHeaderStyle.Nonclickable };
            LookUpColumnInfo[] cols = p.GetListColumns();
            int totalWeight = 0; foreach (var c in cols) totalWeight += Math.Max(1, c.Width);
            int width = Math.Max(Width, p.PopupWidth) - SystemInformation.VerticalScrollBarWidth - 4;
            foreach (var c in cols)
                list.Columns.Add(c.Caption ?? c.FieldName, Math.Max(20, width * Math.Max(1, c.Width) / Math.Max(1, totalWeight)),
                    c.Alignment == DevExpress.Utils.HorzAlignment.Far ? HorizontalAlignment.Right : c.Alignment == DevExpress.Utils.HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left);
            foreach (object r in p.GetRows())
            {
                var item = new ListViewItem();
                for (int i = 0; i < cols.Length; i++)
                {
                    var fi = new DevExpress.Utils.FormatInfo { FormatType = cols[i].FormatType, FormatString = cols[i].FormatString };
                    string s = fi.GetDisplayText(RepositoryItemLookUpEdit.GetRowValue(r, cols[i].FieldName));
                    if (i == 0) item.Text = s; else item.SubItems.Add(s);
                }
                list.Items.Add(item);
            }
            list.ItemChosen += (s, e) => ClosePopup();
            return list;
        }
        protected override Size GetPopupSize(Control content) { return new Size(Math.Max(Width, Properties.PopupWidth), list.RowsHeight(list.Items.Count) + Font.Height + 6); }
        protected override void OnPopupShown(Control content)
        {
            object row = Properties.GetRowByKeyValue(EditValue);
            if (row != null) list.SelectIndex(Properties.GetRows().IndexOf(row));
        }
        protected override void AcceptPopupValue()
        {
            int i = list == null ? -1 : list.ChosenIndex;
            IList rows = Properties.GetRows();
            if (i >= 0 && i < rows.Count) EditValue = RepositoryItemLookUpEdit.GetRowValue(rows[i], Properties.ValueMember);
        }
        protected override void ReleasePopupContent(Control content) { list = null; content.Dispose(); }
    }

    /// <summary>A drop-down list of Properties.Items; EditValue is the chosen item (or typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        PopupListView list;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        /// <summary>The value an item stands for, and its text.</summary>
        protected virtual object ItemValue(object item) { return item; }
        protected virtual string ItemText(object item) { return Convert.ToString(item); }

        /// <summary>The index of the item whose value is EditValue (-1 when none).</summary>
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (ValueComparer.AreEqual(ItemValue(Properties.Items[i]), EditValue)) return i; return -1; }
            set { EditValue = value < 0 || value >= Properties.Items.Count ? null : ItemValue(Properties.Items[value]); }
        }
        protected override Control CreatePopupContent()
        {
            list = new PopupListView { HeaderStyle = ColumnHeaderStyle.None, GridLines = false };
            list.Columns.Add("", Math.Max(Width, Properties.PopupWidth) - SystemInformation.VerticalScrollBarWidth - 4);
            foreach (object item in Properties.Items) list.Items.Add(ItemText(item));
            list.ItemChosen += (s, e) => ClosePopup();
            return list;
        }
        protected override Size GetPopupSize(Control content) { return new Size(Math.Max(Width, Properties.PopupWidth), list.RowsHeight(list.Items.Count)); }
        protected override void OnPopupShown(Control content) { list.SelectIndex(SelectedIndex); }
        protected override void AcceptPopupValue()
        {
            int i = list == null ? -1 : list.ChosenIndex;
            if (i >= 0) SelectedIndex = i;
        }
        protected override void ReleasePopupContent(Control content) { list = null; content.Dispose(); }
        /// <summary>Up/Down step through the items while the list is closed.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!IsPopupOpen && IsEditable && (e.KeyData == Keys.Up || e.KeyData == Keys.Down) && Properties.Items.Count > 0)
            {
                int i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                if (i >= 0 && i < Properties.Items.Count) SelectedIndex = i;
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>A drop-down list of ImageComboBoxItems: shows Description, EditValue is Value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        protected override bool ParseWhileTyping { get { return false; } }
        protected override object ItemValue(object item) { return item is ImageComboBoxItem i ? i.Value : item; }
        protected override string ItemText(object item) { return item is ImageComboBoxItem i ? i.Description : Convert.ToString(item); }
        /// <summary>Typed text picks the item with that description.</summary>
        protected override object ParseText(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            foreach (ImageComboBoxItem i in Properties.Items) if (string.Equals(i.Description, text, StringComparison.CurrentCultureIgnoreCase)) return i.Value;
            return EditValue;
        }
    }

    /// <summary>A date editor: typed or picked from a MonthCalendar; EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        MonthCalendar calendar;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        protected override bool ParseWhileTyping { get { return false; } }

        /// <summary>The date edited (DateTime.MinValue when empty).</summary>
        public DateTime DateTime
        {
            get { object v = EditValue; return v is DateTime d ? d : v == null || v is DBNull ? DateTime.MinValue : Convert.ToDateTime(v); }
            set { EditValue = value; }
        }
        /// <summary>Text that is no date keeps the old value; empty text clears it.</summary>
        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return Properties.ParseText(text) ?? EditValue;
        }
        protected override Control CreatePopupContent()
        {
            var panel = new Panel();
            calendar = new MonthCalendar { MaxSelectionCount = 1, Dock = DockStyle.Top };
            DateTime cur = DateTime;
            if (cur != DateTime.MinValue) calendar.SetDate(cur);
            calendar.DateSelected += (s, e) => ClosePopup();
            var bar = new Panel { Dock = DockStyle.Bottom, Height = 26 };
            var today = new Button { Text = "今天", Dock = DockStyle.Left, Width = 60 };
            today.Click += (s, e) => { calendar.SetDate(System.DateTime.Today); ClosePopup(); };
            var clear = new Button { Text = "清除", Dock = DockStyle.Right, Width = 60 };
            clear.Click += (s, e) => { ClosePopup(false, PopupCloseMode.Normal); EditValue = null; };
            bar.Controls.Add(today); bar.Controls.Add(clear);
            panel.Controls.Add(calendar); panel.Controls.Add(bar);
            panel.Size = new Size(Math.Max(calendar.PreferredSize.Width, 180), calendar.PreferredSize.Height + bar.Height);
            return panel;
        }
        protected override Size GetPopupSize(Control content) { return content.Size; }
        /// <summary>The picked day, keeping the time of the old value.</summary>
        protected override void AcceptPopupValue()
        {
            if (calendar == null) return;
            DateTime picked = calendar.SelectionStart.Date, cur = DateTime;
            EditValue = cur == DateTime.MinValue ? picked : picked + cur.TimeOfDay;
        }
        protected override void ReleasePopupContent(Control content) { calendar = null; content.Dispose(); }
    }

    /// <summary>A numeric editor (a grid's spin column): ▲/▼ and the Up/Down keys step the value by 1.</summary>
    public class SpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        void Spin(int step)
        {
            if (!IsEditable) return;
            decimal v = 0m;
            try { if (EditValue != null && !(EditValue is DBNull)) v = Convert.ToDecimal(EditValue); } catch (FormatException) { }
            // The step is always exactly 1 or -1 here. In DevExpress, SpinEdit steps by
            // Properties.Increment, and 1 is only that property's default.
            SetEditValue(Properties.Fit(v + step), true);
        }
        /// <summary>The first button is the ▲ ▼ pair; others are plain buttons.</summary>
        protected override Control CreateButtonControl(EditorButton eb)
        {
            if (eb.Index != 0) return base.CreateButtonControl(eb);
            var pair = new Panel { Width = eb.Width > 0 ? eb.Width : 18 };
            var up = new Button { Text = "▲", Dock = DockStyle.Top, TabStop = false, Font = new Font(Font.FontFamily, 5f) };
            var down = new Button { Text = "▼", Dock = DockStyle.Fill, TabStop = false, Font = new Font(Font.FontFamily, 5f) };
            pair.Controls.Add(down); pair.Controls.Add(up);
            pair.Resize += (s, e) => up.Height = pair.Height / 2;
            up.Click += (s, e) => Spin(1);
            down.Click += (s, e) => Spin(-1);
            return pair;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down) { Spin(e.KeyData == Keys.Up ? 1 : -1); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }
}
