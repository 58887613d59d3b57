// Stand-in for the DevExpress WinForms suite: repository items (DevExpress.XtraEditors.Repository).
// A repository item holds an editor's settings (an editor's Properties) and its events; it creates a working
// editor that uses it as its Properties (CreateEditor, used for grid cells) and turns values into display text.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events of an editor.</summary>
    [ToolboxItem(false)]
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly, enabled = true;
        string nullText = "";
        BorderStyles borderStyle;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject(); AppearanceDisabled = new AppearanceObject(); AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo();
        }
        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        /// <summary>The editor that uses these settings (the last one created for them).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        /// <summary>Raised when a key is pressed in an editor that uses these settings.</summary>
        public event KeyEventHandler KeyDown;
        /// <summary>Raised when a setting that changes what the editor shows is set.</summary>
        internal event EventHandler PropertiesChanged;

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }
        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Creates a working editor that uses this item as its Properties.</summary>
        public BaseEdit CreateEditor()
        {
            BaseEdit e = CreateEditorInstance();
            e.SetProperties(this);
            return e;
        }
        protected virtual BaseEdit CreateEditorInstance() { return new TextEdit(); }

        /// <summary>The text shown for a value.</summary>
        public string GetDisplayText(object value) { return GetDisplayTextCore(value); }
        /// <summary>The text shown for a value with a given format (the item's own text when the format is empty).</summary>
        public string GetDisplayText(FormatInfo format, object value) { return format == null || format.IsEmpty ? GetDisplayText(value) : format.GetDisplayText(value); }
        protected virtual string GetDisplayTextCore(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            if (!DisplayFormat.IsEmpty) return DisplayFormat.GetDisplayText(value);
            return Convert.ToString(value);
        }

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
    }

    /// <summary>Repository items kept by a control (the grid's RepositoryItems).</summary>
    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Contains(item) ? List.IndexOf(item) : List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Settings of a TextEdit: mask, max length, password char.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public MaskProperties Mask { get; private set; }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        protected override BaseEdit CreateEditorInstance() { return new TextEdit(); }
        protected override string GetDisplayTextCore(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)) return DevExpress.Data.Mask.MaskFormatter.Format(Mask, value);
            return base.GetDisplayTextCore(value);
        }
        /// <summary>The text put in the edit box for a value (formatted by the mask when there is one).</summary>
        public virtual string GetEditText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(Mask.EditMask) && Mask.MaskType != MaskType.None) return DevExpress.Data.Mask.MaskFormatter.Format(Mask, value);
            return Convert.ToString(value);
        }
        /// <summary>The value for a text typed in the edit box.</summary>
        public virtual object ParseText(string text)
        {
            if (Mask.MaskType != MaskType.None) return DevExpress.Data.Mask.MaskFormatter.Parse(Mask, text);
            return text;
        }
    }

    /// <summary>Settings of a ButtonEdit: its buttons, text editing style and button events.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            EditorButton b = CreateDefaultButton();
            Buttons.Add(b);
            Buttons.DefaultButton = b;
        }
        /// <summary>The button the item starts with (a designer's Buttons.AddRange replaces it).</summary>
        protected virtual EditorButton CreateDefaultButton() { return new EditorButton(ButtonPredefines.Ellipsis); }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        protected override BaseEdit CreateEditorInstance() { return new ButtonEdit(); }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    /// <summary>Settings of a drop-down editor: how its popup opens and closes.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override EditorButton CreateDefaultButton() { return new EditorButton(ButtonPredefines.Combo); }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool ShowPopupShadow { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public int PopupWidth { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);
        public event CancelEventHandler QueryPopUp;
        public event ClosedEventHandler Closed;
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) { QueryPopUp?.Invoke(s, e); }
        internal void RaiseClosed(object s, ClosedEventArgs e) { Closed?.Invoke(s, e); }
    }

    /// <summary>Settings of a PopupContainerEdit: the control shown in its popup and the result event.</summary>
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        protected override BaseEdit CreateEditorInstance() { return new PopupContainerEdit(); }
        public event QueryResultValueEventHandler QueryResultValue;
        internal void RaiseQueryResultValue(object s, QueryResultValueEventArgs e) { QueryResultValue?.Invoke(s, e); }
    }

    /// <summary>Settings of a ComboBoxEdit: its items.</summary>
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = CreateItems(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        protected virtual ComboBoxItemCollection CreateItems() { return new ComboBoxItemCollection(); }
        public ComboBoxItemCollection Items { get; private set; }
        protected override BaseEdit CreateEditorInstance() { return new ComboBoxEdit(); }
    }

    /// <summary>Settings of an ImageComboBoxEdit: items that show a description for a value.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItems() { return new ImageComboBoxItemCollection(); }
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        protected override BaseEdit CreateEditorInstance() { return new ImageComboBoxEdit(); }
        protected override string GetDisplayTextCore(object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.GetDisplayTextCore(value);
        }
        /// <summary>The edit box shows the item's description too (typed text is read as a description).</summary>
        public override string GetEditText(object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.GetEditText(value);
        }
    }

    /// <summary>Settings of a LookUpEdit: the list (DataSource, DisplayMember, ValueMember, Columns).</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public LookUpColumnInfoCollection Columns { get; private set; }
        protected override BaseEdit CreateEditorInstance() { return new LookUpEdit(); }

        /// <summary>The rows of the data source (DataTable, DataView, DataSet's first table, or any list).</summary>
        internal IList GetRows()
        {
            object ds = dataSource;
            if (ds is System.Data.DataSet set) ds = set.Tables.Count > 0 ? set.Tables[0] : null;
            if (ds is System.Data.DataTable t) ds = t.DefaultView;
            if (ds is IListSource ls) ds = ls.GetList();
            return ds as IList ?? new object[0];
        }
        /// <summary>A field of a row (a DataRowView column or a property).</summary>
        internal static object GetRowValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return row;
            if (row is System.Data.DataRowView rv) return rv.Row.Table.Columns.Contains(field) ? rv[field] : null;
            var p = TypeDescriptor.GetProperties(row)[field];
            return p == null ? null : p.GetValue(row);
        }
        internal string DisplayField { get { return string.IsNullOrEmpty(displayMember) ? valueMember : displayMember; } }
        /// <summary>The row whose value member equals the value, or null.</summary>
        internal object GetRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (object r in GetRows()) if (ValueComparer.AreEqual(GetRowValue(r, valueMember), keyValue)) return r;
            return null;
        }
        protected override string GetDisplayTextCore(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            object r = GetRowByKeyValue(value);
            return r == null ? "" : Convert.ToString(GetRowValue(r, DisplayField));
        }
        /// <summary>The edit box shows the row's display text too (typed text is read as a display text).</summary>
        public override string GetEditText(object value)
        {
            object r = GetRowByKeyValue(value);
            return r == null ? base.GetEditText(value) : Convert.ToString(GetRowValue(r, DisplayField));
        }
        /// <summary>The visible columns of the list: Columns, else every field of the data source.</summary>
        internal LookUpColumnInfo[] GetListColumns()
        {
            var list = new System.Collections.Generic.List<LookUpColumnInfo>();
            foreach (LookUpColumnInfo c in Columns) if (c.Visible) list.Add(c);
            if (list.Count > 0) return list.ToArray();
            IList rows = GetRows();
            if (rows is System.Data.DataView dv) foreach (System.Data.DataColumn dc in dv.Table.Columns) list.Add(new LookUpColumnInfo(dc.ColumnName, dc.Caption, 20));
            else if (rows.Count > 0) foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0])) list.Add(new LookUpColumnInfo(p.Name, p.Name, 20));
            if (list.Count == 0 && DisplayField != "") list.Add(new LookUpColumnInfo(DisplayField, DisplayField, 20));
            return list.ToArray();
        }
    }

    /// <summary>Settings of a DateEdit (shown as a short date unless a mask or display format says otherwise).</summary>
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit CreateEditorInstance() { return new DateEdit(); }
        protected override string GetDisplayTextCore(object value)
        {
            if (value is DateTime d)
            {
                if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)) return d.ToString(Mask.EditMask);
                if (!DisplayFormat.IsEmpty) return DisplayFormat.GetDisplayText(d);
                return d.ToString("d");
            }
            return base.GetDisplayTextCore(value);
        }
        public override string GetEditText(object value)
        {
            if (value is DateTime d) return string.IsNullOrEmpty(Mask.EditMask) ? d.ToString("d") : d.ToString(Mask.EditMask);
            return base.GetEditText(value);
        }
        /// <summary>A date from text: by the mask, else any date the culture reads; null when none.</summary>
        public override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (!string.IsNullOrEmpty(Mask.EditMask) && DateTime.TryParseExact(text.Trim(), Mask.EditMask, null, System.Globalization.DateTimeStyles.None, out DateTime e)) return e;
            if (DateTime.TryParse(text, out DateTime d)) return d;
            return null;
        }
    }

    /// <summary>Settings of a SpinEdit: a numeric range (none when both are 0).</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
        protected override EditorButton CreateDefaultButton() { return new EditorButton(ButtonPredefines.SpinUp); }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        protected override BaseEdit CreateEditorInstance() { return new SpinEdit(); }
        /// <summary>Keeps a number inside MinValue..MaxValue when a range is set.</summary>
        internal decimal Fit(decimal v)
        {
            if (MinValue != 0 || MaxValue != 0) { if (v < MinValue) v = MinValue; if (v > MaxValue) v = MaxValue; }
            return v;
        }
        public override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return decimal.TryParse(text.Trim(), System.Globalization.NumberStyles.Any, null, out decimal d) ? (object)Fit(d) : null;
        }
    }

    /// <summary>Settings of a CheckEdit: its caption; QueryValueByCheckState gives the value for a state (true/false by default).</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        protected override BaseEdit CreateEditorInstance() { return new CheckEdit(); }
        public event QueryValueByCheckStateEventHandler QueryValueByCheckState;

        /// <summary>The check state a value stands for: true, non-zero numbers, "true"/"1"/"Y" are checked.</summary>
        public CheckState GetCheckState(object value)
        {
            if (value == null || value is DBNull) return CheckState.Unchecked;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            if (value is CheckState cs) return cs;
            string s = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture).Trim();
            if (decimal.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal d)) return d != 0 ? CheckState.Checked : CheckState.Unchecked;
            return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("Y", StringComparison.OrdinalIgnoreCase) ? CheckState.Checked : CheckState.Unchecked;
        }
        /// <summary>The value a check state stands for (true/false; QueryValueByCheckState may change it).</summary>
        public object GetValue(CheckState state, object sender)
        {
            object v = state == CheckState.Checked;
            if (QueryValueByCheckState != null)
            {
                var e = new QueryValueByCheckStateEventArgs(state, v);
                QueryValueByCheckState(sender, e);
                v = e.Value;
            }
            return v;
        }
        protected override string GetDisplayTextCore(object value) { return GetCheckState(value) == CheckState.Checked ? "√" : ""; }
    }

    /// <summary>Settings of a RadioGroup: its items.</summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; private set; }
        protected override BaseEdit CreateEditorInstance() { return new RadioGroup(); }
        protected override string GetDisplayTextCore(object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i >= 0 ? Items[i].Description : base.GetDisplayTextCore(value);
        }
    }

    /// <summary>Settings of a PictureEdit: how the image is sized.</summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        protected override BaseEdit CreateEditorInstance() { return new PictureEdit(); }
        protected override string GetDisplayTextCore(object value) { return ""; }
    }
}
