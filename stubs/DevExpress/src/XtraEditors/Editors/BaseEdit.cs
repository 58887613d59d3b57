// Stand-in for the DevExpress WinForms suite: the editor base (BaseEdit), TextEdit (hosting a TextBox) and
// ButtonEdit (a TextEdit with a row of buttons). EditValue and Text round-trip; EditValueChanging (cancellable)
// and EditValueChanged are raised on the editor and on its Properties; a value bound to EditValue is written
// back when the user changes it (typed text when the editor is left).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of all editors: a control holding an EditValue and its settings (Properties).</summary>
    [DefaultEvent("EditValueChanged"), DefaultBindingProperty("EditValue")]
    public class BaseEdit : Control
    {
        RepositoryItem properties;
        object editValue;
        int lockDisplay;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
            properties = CreateRepositoryItem();
            AttachProperties();
            DataBindings.CollectionChanged += (s, e) => HookBindings();
        }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected override Size DefaultSize { get { return new Size(100, 20); } }

        /// <summary>The editor's settings; an editor made by RepositoryItem.CreateEditor uses that item.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        internal void SetProperties(RepositoryItem item)
        {
            if (item == null || item == properties) return;
            properties.PropertiesChanged -= Properties_PropertiesChanged;
            properties = item;
            AttachProperties();
            OnPropertiesChanged();
        }
        void AttachProperties()
        {
            properties.OwnerEdit = this;
            properties.PropertiesChanged += Properties_PropertiesChanged;
        }
        void Properties_PropertiesChanged(object sender, EventArgs e) { OnPropertiesChanged(); }
        /// <summary>Called when a setting changes: shows the value again.</summary>
        protected virtual void OnPropertiesChanged() { UpdateDisplay(); }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>The edited value.</summary>
        [Bindable(true), Browsable(false), DefaultValue(null)]
        public object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, false); }
        }
        /// <summary>Whether the user changed the value since it was last set (the grid resets it).</summary>
        public bool IsModified { get; set; }
        /// <summary>Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }

        /// <summary>Sets the value: EditValueChanging may cancel or change it, then EditValueChanged. False when cancelled.</summary>
        protected internal bool SetEditValue(object value, bool byUser)
        {
            if (Equals(editValue, value)) { if (!byUser) UpdateDisplay(); return true; }
            var e = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, e);
            if (!e.Cancel) properties.RaiseEditValueChanging(this, e);
            if (e.Cancel) { UpdateDisplay(); return false; }
            editValue = e.NewValue;
            if (byUser) IsModified = true;
            if (!byUser || !IsTyping) UpdateDisplay();
            OnEditValueChanged();
            if (byUser && !IsTyping) WriteBindings();
            return true;
        }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }
        /// <summary>True while the value follows keystrokes (the text is left as typed; bindings are written on leave).</summary>
        protected virtual bool IsTyping { get { return false; } }
        /// <summary>Writes EditValue to the data sources bound to it.</summary>
        protected void WriteBindings()
        {
            foreach (Binding b in DataBindings)
            {
                if (b.PropertyName != "EditValue" || b.DataSourceUpdateMode == DataSourceUpdateMode.Never) continue;
                try { b.WriteValue(); } catch (Exception) { b.ReadValue(); }
            }
        }
        /// <summary>
        /// The tables behind the EditValue and Text bindings: a value the code sets on the bound row (also while the
        /// row is in edit, which Mono's bindings do not show) is shown at once. A list reset binds them anew.
        /// </summary>
        readonly System.Collections.Generic.List<object> hooked = new System.Collections.Generic.List<object>();
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); HookBindings(); }
        void HookBindings()
        {
            foreach (object o in hooked)
            {
                if (o is System.Data.DataTable t) t.ColumnChanged -= BoundTable_ColumnChanged;
                else ((CurrencyManager)o).ListChanged -= BoundManager_ListChanged;
            }
            hooked.Clear();
            foreach (Binding b in DataBindings)
            {
                b.Parse -= EmptyTextToNull;
                b.Parse += EmptyTextToNull;
                CurrencyManager m = Manager(b);
                if (m == null || hooked.Contains(m)) continue;
                hooked.Add(m);
                m.ListChanged += BoundManager_ListChanged;
                object list = m.List is BindingSource bs ? bs.List : m.List;
                var table = (list as System.Data.DataView)?.Table;
                if (table != null && !hooked.Contains(table)) { hooked.Add(table); table.ColumnChanged += BoundTable_ColumnChanged; }
            }
        }
        /// <summary>
        /// An empty text bound to a number or date column gives the column null, so the box passes validation
        /// (Mono's bindings fail to convert it, which cancels the validation and so the closing of its form).
        /// </summary>
        static void EmptyTextToNull(object sender, ConvertEventArgs e)
        {
            if (e.Value as string == "" && e.DesiredType != null && e.DesiredType.IsValueType) e.Value = DBNull.Value;
        }
        CurrencyManager Manager(Binding b)
        {
            if (b.PropertyName != "EditValue" && b.PropertyName != "Text") return null;
            if (b.BindingManagerBase != null) return b.BindingManagerBase as CurrencyManager;
            try { return BindingContext == null || b.DataSource == null ? null : BindingContext[b.DataSource, b.BindingMemberInfo.BindingPath] as CurrencyManager; }
            catch (ArgumentException) { return null; }
        }
        void BoundTable_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            foreach (Binding b in DataBindings)
            {
                CurrencyManager m = Manager(b);
                if (m != null && m.Position >= 0 && m.Position < m.Count && (m.Current as System.Data.DataRowView)?.Row == e.Row
                    && string.Equals(b.BindingMemberInfo.BindingField, e.Column.ColumnName, StringComparison.OrdinalIgnoreCase)) ReadBinding(b);
            }
        }
        void BoundManager_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset) HookBindings();
        }
        void ReadBinding(Binding b)
        {
            if (IsTyping) return;
            try { b.ReadValue(); } catch (Exception) { }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); HookBindings(); UpdateDisplay(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); UpdateDisplay(); }

        /// <summary>The text shown for the current value.</summary>
        protected virtual string GetDisplayText() { return properties.GetDisplayText(editValue); }
        public override string Text
        {
            get { return properties == null ? "" : GetDisplayText(); }
            set { EditValue = ParseText(value); }
        }
        /// <summary>The value for a text (plain editors keep the text).</summary>
        protected virtual object ParseText(string text) { return text; }

        /// <summary>Shows the current value in the editor's inner controls.</summary>
        protected void UpdateDisplay()
        {
            if (lockDisplay > 0) return;
            lockDisplay++;
            try { UpdateDisplayCore(); } finally { lockDisplay--; }
            Invalidate();
        }
        protected bool IsDisplayLocked { get { return lockDisplay > 0; } }
        protected virtual void UpdateDisplayCore() { }
        /// <summary>Whether the editor takes input (Properties.Enabled and not ReadOnly).</summary>
        protected bool IsEditable { get { return Enabled && properties.Enabled && !properties.ReadOnly; } }

        /// <summary>Takes pending typed text as the value; false when it was refused.</summary>
        public virtual bool DoValidate() { return true; }
        /// <summary>Selects the editor's text.</summary>
        public virtual void SelectAll() { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) properties.RaiseKeyDown(this, e);
            if (!e.Handled && e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && EnterMoveNextControl && MoveToNextControl()) e.Handled = true;
        }
        /// <summary>Selects the next tab stop after this editor (outside its own inner controls).</summary>
        bool MoveToNextControl()
        {
            DoValidate();
            Control top = (Control)FindForm() ?? Parent;
            if (top == null) return false;
            Control next = top.GetNextControl(this, true);
            for (int guard = 0; next != null && guard < 1000; guard++)
            {
                if (!Contains(next) && next.CanSelect && next.TabStop) { next.Select(); return true; }
                next = top.GetNextControl(next, true);
            }
            return false;
        }
    }

    /// <summary>The TextBox inside a TextEdit.</summary>
    [ToolboxItem(false)]
    public class TextBoxMaskBox : TextBox { }

    /// <summary>A single-line text editor on a TextBox; with a mask its value is a number or a date.</summary>
    public class TextEdit : BaseEdit
    {
        readonly TextBoxMaskBox box;
        bool typing, typedSinceEnter, textDirty;

        public TextEdit()
        {
            box = new TextBoxMaskBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Dock = DockStyle.Fill };
            Controls.Add(box);
            box.TextChanged += Box_TextChanged;
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.Enter += (s, e) => UpdateDisplay();
            box.Leave += (s, e) => { DoValidate(); UpdateDisplay(); if (typedSinceEnter) WriteBindings(); typedSinceEnter = false; };
            UpdateDisplay();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        /// <summary>The inner text box.</summary>
        public TextBoxMaskBox MaskBox { get { return box; } }

        /// <summary>Whether each keystroke updates EditValue (else typed text is taken on leave, Enter or DoValidate).</summary>
        protected virtual bool ParseWhileTyping { get { return true; } }
        protected override bool IsTyping { get { return typing; } }
        /// <summary>Whether the user may type into the text box (TextEditStyle Standard).</summary>
        protected virtual bool IsTextEditable { get { return true; } }

        void Box_TextChanged(object sender, EventArgs e)
        {
            if (IsDisplayLocked) return;
            typedSinceEnter = true;
            if (!ParseWhileTyping) { textDirty = true; return; }
            typing = true;
            try { SetEditValue(ParseText(box.Text), true); } finally { typing = false; }
        }
        protected override object ParseText(string text) { return Properties.ParseText(text); }

        public override bool DoValidate()
        {
            if (!textDirty) return true;
            textDirty = false;
            return SetEditValue(ParseText(box.Text), true);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && textDirty) DoValidate();
            base.OnKeyDown(e);
        }

        /// <summary>Shows the edit text while focused, the display text otherwise; applies the settings to the box.</summary>
        protected override void UpdateDisplayCore()
        {
            var p = Properties;
            box.ReadOnly = p.ReadOnly || !IsTextEditable;
            box.Enabled = Enabled && p.Enabled;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            if (p.PasswordChar != '\0') box.PasswordChar = p.PasswordChar;
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            HorzAlignment h = p.Appearance.TextOptions.HAlignment;
            box.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            if (p.Appearance.Options.UseFont && p.Appearance.Font != null) box.Font = p.Appearance.Font;
            AppearanceObject a = !box.Enabled ? p.AppearanceDisabled : p.ReadOnly ? p.AppearanceReadOnly : p.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) box.BackColor = a.BackColor; else box.ResetBackColor();
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) box.ForeColor = a.ForeColor; else box.ResetForeColor();
            if (!typing)
            {
                string text = box.Focused && IsTextEditable ? p.GetEditText(EditValue) : GetDisplayText();
                if (box.Text != text) box.Text = text;
                textDirty = false;
            }
        }

        public override string Text
        {
            get { return box == null ? "" : box.Text; }
            set { EditValue = ParseText(value); }
        }
        public override void SelectAll() { box.SelectAll(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (box.Visible) box.Focus(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); box.Font = Font; }
    }

    /// <summary>A TextEdit with buttons (Properties.Buttons); a click raises ButtonClick.</summary>
    [DefaultEvent("ButtonClick")]
    public class ButtonEdit : TextEdit
    {
        readonly Panel leftButtons, rightButtons;
        string buttonsSignature;

        public ButtonEdit()
        {
            rightButtons = new Panel { Dock = DockStyle.Right, Width = 0 };
            leftButtons = new Panel { Dock = DockStyle.Left, Width = 0 };
            Controls.Add(rightButtons); Controls.Add(leftButtons);
            MaskBox.BringToFront();
            BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        protected override bool IsTextEditable { get { return Properties.TextEditStyle == TextEditStyles.Standard; } }
        protected override void OnPropertiesChanged() { BuildButtons(); base.OnPropertiesChanged(); }
        protected override void UpdateDisplayCore()
        {
            base.UpdateDisplayCore();
            if (rightButtons != null) rightButtons.Enabled = leftButtons.Enabled = ButtonsEnabled;
        }

        /// <summary>
        /// Whether the buttons take clicks: a read-only ButtonEdit keeps its buttons (a read-only
        /// path with a browse button), popups and spin edits do not.
        /// </summary>
        bool ButtonsEnabled { get { return this is PopupBaseEdit || this is SpinEdit ? IsEditable : Enabled && Properties.Enabled; } }

        /// <summary>Creates one control per visible EditorButton (left ones on the left) when the buttons changed.</summary>
        void BuildButtons()
        {
            if (rightButtons == null) return;
            var sig = new System.Text.StringBuilder(Properties.TextEditStyle.ToString());
            foreach (EditorButton eb in Properties.Buttons) sig.Append('|').Append(eb.GetHashCode()).Append(eb.Kind).Append(eb.Caption).Append(eb.Visible).Append(eb.Enabled).Append(eb.Width).Append(eb.IsLeft);
            if (sig.ToString() == buttonsSignature) return;
            buttonsSignature = sig.ToString();
            foreach (Panel side in new[] { leftButtons, rightButtons })
            {
                var old = new Control[side.Controls.Count];
                side.Controls.CopyTo(old, 0);
                side.Controls.Clear();
                foreach (Control c in old) c.Dispose();
                side.Width = 0;
            }
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                Control b = CreateButtonControl(eb);
                Panel side = eb.IsLeft ? leftButtons : rightButtons;
                b.Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right;
                side.Controls.Add(b);
                if (!eb.IsLeft) b.SendToBack();
                side.Width += b.Width;
            }
            bool hide = Properties.TextEditStyle == TextEditStyles.HideTextEditor;
            MaskBox.Visible = !hide;
            rightButtons.Dock = hide ? DockStyle.Fill : DockStyle.Right;
            if (hide && rightButtons.Controls.Count == 1) rightButtons.Controls[0].Dock = DockStyle.Fill;
        }

        /// <summary>The control drawn for an EditorButton: a Button showing its caption (or a sign for its kind).</summary>
        protected virtual Control CreateButtonControl(EditorButton eb)
        {
            var b = new Button { Text = eb.DisplayText, Image = eb.Image, Enabled = eb.Enabled, FlatStyle = FlatStyle.Standard, TabStop = false, Margin = Padding.Empty };
            b.Font = new Font(Font.FontFamily, Math.Max(6f, Font.Size - 1f));
            b.Width = eb.Width > 0 ? eb.Width : Math.Max(18, string.IsNullOrEmpty(eb.Caption) ? 18 : TextRenderer.MeasureText(eb.Caption, b.Font).Width + 8);
            b.Click += (s, e) => OnClickButton(eb);
            return b;
        }

        /// <summary>Raises ButtonClick on the editor and on its Properties.</summary>
        protected virtual void OnClickButton(EditorButton button)
        {
            if (!ButtonsEnabled) return;
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }
}
