using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace HX.PublicModule
{
    /// <summary>
    /// A pick-from-table edit of a sheet field. It shows the field ShowMember of the current row
    /// of its SelectDataInfo's BindingSource (the code, InputMember, while it is edited). Typing a
    /// code and pressing Enter looks it up in the list (SDI.SMI, "##" = the typed text): the only
    /// matching row is taken at once, otherwise the list opens to choose from; the button opens
    /// the whole list. The chosen row fills the row's fields (SMI's "Field:Target" pairs), then
    /// the focus moves to NextControl.
    /// </summary>
    public class TextEditEx : ButtonEdit
    {
        private SelectDataInfo sdi;
        private BindingSource watched;
        private string shownText = "";
        private bool refreshing;

        /// <summary>What the edit fills, and from which list.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectDataInfo SDI
        {
            get { return sdi; }
            set
            {
                sdi = value;
                Watch(sdi == null ? null : sdi.Target);
                ShowValue();
            }
        }

        private Hashtable valueList = new Hashtable();

        /// <summary>The values the last choice filled, by target field.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Hashtable ValueList
        {
            get { return valueList; }
            set { valueList = value ?? new Hashtable(); }
        }
        /// <summary>The field the edit shows.</summary>
        public string ShowMember { get; set; } = "";
        /// <summary>The field shown while the edit is edited (the code the user types).</summary>
        public string InputMember { get; set; } = "";
        /// <summary>The control that gets the focus after a choice.</summary>
        public Control NextControl { get; set; }
        /// <summary>Whether the edit only states a search condition (its choice is kept in ValueList).</summary>
        public bool IsSearch { get; set; }
        /// <summary>Whether the edit may be cleared (the filled fields are then emptied).</summary>
        public bool AllowNull { get; set; }

        public TextEditEx()
        {
            ValueList = new Hashtable();
            MaskBox.Enter += delegate { ShowInput(); };
            MaskBox.Leave += delegate { LeaveEdit(); };
        }

        private void Watch(BindingSource bs)
        {
            if (watched != null)
            {
                watched.CurrentChanged -= Source_Changed;
                watched.ListChanged -= Source_ListChanged;
            }
            watched = bs;
            if (watched != null)
            {
                watched.CurrentChanged += Source_Changed;
                watched.ListChanged += Source_ListChanged;
            }
        }

        private void Source_Changed(object sender, EventArgs e) { ShowValue(); }
        private void Source_ListChanged(object sender, ListChangedEventArgs e) { if (!MaskBox.Focused) ShowValue(); }

        /// <summary>The current row the edit fills; null when the edit has none.</summary>
        protected DataRow TargetRow { get { return sdi == null ? null : sdi.TargetRow; } }

        private string FieldText(string field)
        {
            DataRow r = TargetRow;
            if (r != null && !string.IsNullOrEmpty(field) && r.RowState != DataRowState.Deleted && r.Table.Columns.Contains(field))
                return Convert.ToString(r[field]);
            if (!string.IsNullOrEmpty(field) && ValueList.ContainsKey(field))
                return Convert.ToString(ValueList[field]);
            return null;
        }

        /// <summary>Shows the ShowMember value of the current row.</summary>
        protected void ShowValue()
        {
            string text = FieldText(ShowMember);
            if (text == null) return;
            SetShown(text);
        }

        /// <summary>Shows the current row's value again (after the row was changed in code).</summary>
        public void UpdateText()
        {
            ShowValue();
        }

        private void SetShown(string text)
        {
            refreshing = true;
            try { EditValue = text; } finally { refreshing = false; }
            shownText = Text;
        }

        private void ShowInput()
        {
            string code = FieldText(InputMember);
            if (code != null && code != "" && !Properties.ReadOnly) SetShown(code);
            else shownText = Text;
        }

        private void LeaveEdit()
        {
            if (refreshing) return;
            if (Text != shownText && !Properties.ReadOnly)
            {
                // A changed text is taken when it matches one row (or is cleared); else the old value stays.
                Lookup(Text, false, false);
            }
            ShowValue();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && !Properties.ReadOnly && sdi != null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (Text != shownText || Text.Trim() == "")
                {
                    if (Lookup(Text, true, false)) MoveNext();
                }
                else
                {
                    MoveNext();
                }
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (Properties.ReadOnly || !Enabled || sdi == null) return;
            if (Lookup(MaskBox.Focused && Text != shownText ? Text : "", true, true)) MoveNext();
        }

        private void MoveNext()
        {
            if (NextControl != null && NextControl.CanFocus) NextControl.Focus();
        }

        /// <summary>
        /// Takes the row of the list for text (asking when it is not the only one and ask is
        /// set); an empty text clears the edit when that is allowed. True when a value was taken.
        /// </summary>
        protected virtual bool Lookup(string text, bool ask, bool showList)
        {
            if (sdi == null) return false;
            text = (text ?? "").Trim();
            if (sdi.SMI == null)
            {
                // A typed value: it is the value of the shown field.
                DataRow target = TargetRow;
                if (target != null && target.Table.Columns.Contains(ShowMember)) SelectModulesMgr.SetValue(target, ShowMember, text);
                EndTargetEdit();
                ShowValue();
                return true;
            }
            if (text == "" && !showList)
            {
                // A bound edit keeps its value unless it may be emptied; a search condition is simply cleared.
                if (!AllowNull && !sdi.AllowEmpty && TargetRow != null) { ShowValue(); return false; }
                Clear();
                return true;
            }
            // The only row for the text is taken; with several or none the list opens on the text (when asking).
            DataRow chosen = SelectModulesMgr.Choose(FindForm(), sdi.SMI, sdi.Condition, text, showList, ask, FieldValue);
            if (chosen == null)
            {
                ShowValue();
                return false;
            }
            Apply(chosen);
            return true;
        }

        /// <summary>The value of a "#Field" of the list: from the edited row, the row it depends on, or ValueList.</summary>
        protected virtual object FieldValue(string field)
        {
            return SelectModulesMgr.Lookup(field, TargetRow, sdi == null ? null : sdi.RequestRow, ValueList);
        }

        /// <summary>Fills the row (and ValueList) from the chosen row.</summary>
        protected virtual void Apply(DataRow chosen)
        {
            ValueList.Clear();
            SelectModulesMgr.SetValues(ValueList, sdi.SMI.RetFields, chosen);
            DataRow target = TargetRow;
            if (target != null)
            {
                SelectModulesMgr.SetDataRowView(target, sdi.SMI.RetFields, chosen);
                DataRow more = null;
                try { more = SelectModulesMgr.QueryChange(sdi.SMI, FieldValue); } catch (Exception) { }
                if (more != null) SelectModulesMgr.SetDataRowView(target, sdi.SMI.ChangeRetFields, more);
                EndTargetEdit();
            }
            ShowValue();
        }

        /// <summary>Empties the fields the list fills.</summary>
        protected virtual void Clear()
        {
            ValueList.Clear();
            DataRow target = TargetRow;
            if (target != null)
            {
                foreach (string pair in sdi.SMI.RetFields)
                {
                    string[] p = pair.Split(':');
                    string to = (p.Length > 1 ? p[1] : p[0]).Trim();
                    DataColumn c = target.Table.Columns[to];
                    if (c == null) continue;
                    if (c.DataType == typeof(string)) SelectModulesMgr.SetValue(target, to, "");
                    else if (to.EndsWith("ID", StringComparison.OrdinalIgnoreCase) && c.DataType != typeof(bool)) SelectModulesMgr.SetValue(target, to, -1);
                    else SelectModulesMgr.SetValue(target, to, DBNull.Value);
                }
                EndTargetEdit();
            }
            SetShown("");
        }

        private void EndTargetEdit()
        {
            try { if (sdi != null && sdi.Target != null) sdi.Target.EndEdit(); } catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Watch(null);
            base.Dispose(disposing);
        }
    }
}
