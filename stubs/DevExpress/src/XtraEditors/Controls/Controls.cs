// Stand-in for the DevExpress WinForms suite: DevExpress.XtraEditors.Controls — editor buttons, list items,
// lookup columns, radio items, the enumerations of the editors and the event arguments/handlers they raise.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Close, Up, Down, OK, Plus, Delete, Ellipsis, Combo, DropDown, Glyph, SpinUp, DateTime }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum BorderStyles { Default, NoBorder }
    public enum PictureSizeMode { Clip, Stretch, Zoom }
    public enum PopupCloseMode { Normal, Cancel, CloseUpKey }

    /// <summary>Compares editor values loosely: equal objects, or equal text (so 1 matches (short)1 or "1").</summary>
    internal static class ValueComparer
    {
        public static bool AreEqual(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na && nb;
            if (a.Equals(b)) return true;
            if (a is bool ba && !(b is bool)) return string.Equals(ba ? "1" : "0", Convert.ToString(b), StringComparison.OrdinalIgnoreCase) || string.Equals(ba.ToString(), Convert.ToString(b), StringComparison.OrdinalIgnoreCase);
            if (b is bool && !(a is bool)) return AreEqual(b, a);
            return string.Equals(Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture), Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }
    }

    /// <summary>A button shown in a ButtonEdit (and the editors built on it).</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) : this(kind, "", -1, true, true, false, HorzAlignment.Center, null) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft)
            : this(kind, caption, width, enabled, visible, isLeft, HorzAlignment.Center, null) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image)
        {
            Kind = kind; Caption = caption ?? ""; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageAlignment = imageAlignment; Image = image;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        internal EditorButtonCollection Collection { get; set; }

        /// <summary>Text drawn on the button: its caption, else a sign for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                // DevExpress paints a button's kind with a skin glyph; this stub shows a text
                // sign, or the caption when one is set.
                switch (Kind)
                {
                    case ButtonPredefines.Close: return "×";
                    case ButtonPredefines.Delete: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                    case ButtonPredefines.Down: case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.DateTime: return "▼";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Glyph: return "";
                    default: return "…";
                }
            }
        }
    }

    /// <summary>The buttons of a ButtonEdit.</summary>
    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        /// <summary>Adds buttons; a designer's AddRange replaces the untouched default button.</summary>
        public void AddRange(EditorButton[] buttons)
        {
            if (List.Count == 1 && List[0] == DefaultButton) List.RemoveAt(0);
            DefaultButton = null;
            foreach (var b in buttons) List.Add(b);
        }
        /// <summary>The button a repository item creates for itself.</summary>
        internal EditorButton DefaultButton { get; set; }
        public int IndexOf(EditorButton button) { return List.IndexOf(button); }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; Changed(); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Collection = null; Changed(); }
        protected override void OnClearComplete() { Changed(); }
        void Changed() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>An item of an ImageComboBoxEdit: a description shown for a value.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }

    /// <summary>Items of a ComboBoxEdit (any objects, shown as text).</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) { Changed(); }
        protected override void OnRemoveComplete(int index, object value) { Changed(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed(); }
        protected override void OnClearComplete() { Changed(); }
        void Changed() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Items of an ImageComboBoxEdit.</summary>
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)List[index]; } set { List[index] = value; } }
        public int Add(ImageComboBoxItem item) { return List.Add(item); }
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) List.Add(i); }
        /// <summary>The item whose value equals the given value, or null.</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in List) if (ValueComparer.AreEqual(i.Value, value)) return i;
            return null;
        }
    }

    /// <summary>A column of a LookUpEdit's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption, width, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
            FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>The columns of a LookUpEdit's drop-down list.</summary>
    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
        public int Add(LookUpColumnInfo column) { return List.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
    }

    /// <summary>An option of a RadioGroup: a value with its description.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() { return Description; }
    }

    /// <summary>The options of a RadioGroup.</summary>
    public class RadioGroupItemCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < List.Count; i++) if (ValueComparer.AreEqual(this[i].Value, value)) return i; return -1; }
        protected override void OnInsertComplete(int index, object value) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class QueryValueByCheckStateEventArgs : EventArgs
    {
        public QueryValueByCheckStateEventArgs(CheckState checkState, object value) { CheckState = checkState; Value = value; }
        public CheckState CheckState { get; private set; }
        public object Value { get; set; }
    }
    public delegate void QueryValueByCheckStateEventHandler(object sender, QueryValueByCheckStateEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
