// Stand-in for the DevExpress WinForms suite: DataNavigator — a row of record buttons (first, previous page,
// previous, next, next page, last, append, remove, end edit, cancel edit, each one hideable) plus custom buttons
// and a text; a click raises ButtonClick with the button (the paging navigator of the tree derives from it).
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Center, Bottom }

    /// <summary>A navigator button (built-in or custom); its image index picks the sign drawn on it.</summary>
    public class NavigatorButtonBase
    {
        internal DataNavigator Owner;
        bool visible = true, enabled = true;
        public bool Visible { get { return visible; } set { visible = value; Owner?.Rebuild(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Owner?.Rebuild(); } }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        internal string DisplayText
        {
            get
            {
                string[] g = { "|◄", "◄◄", "◄", "►", "►►", "►|", "+", "-", "✎", "✓", "×" };
                return ImageIndex >= 0 && ImageIndex < g.Length ? g[ImageIndex] : "•";
            }
        }
    }

    /// <summary>A built-in navigator button.</summary>
    public class NavigatorButton : NavigatorButtonBase
    {
        internal NavigatorButton(DataNavigator owner, int imageIndex) { Owner = owner; ImageIndex = imageIndex; }
    }

    /// <summary>A button added by the user.</summary>
    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton(int imageIndex) { ImageIndex = imageIndex; }
    }

    /// <summary>The built-in buttons of a DataNavigator.</summary>
    public class NavigatorButtons
    {
        internal NavigatorButtons(DataNavigator owner)
        {
            All = new NavigatorButton[10];
            // DevExpress also has an Edit button; this stub builds ten buttons without it, and
            // their image indices skip 8 (the ✎ sign), so EndEdit and CancelEdit take 9 and 10.
            for (int i = 0; i < All.Length; i++) All[i] = new NavigatorButton(owner, i < 8 ? i : i + 1);
        }
        internal NavigatorButton[] All { get; private set; }
        public NavigatorButton First { get { return All[0]; } }
        public NavigatorButton PrevPage { get { return All[1]; } }
        public NavigatorButton Prev { get { return All[2]; } }
        public NavigatorButton Next { get { return All[3]; } }
        public NavigatorButton NextPage { get { return All[4]; } }
        public NavigatorButton Last { get { return All[5]; } }
        public NavigatorButton Append { get { return All[6]; } }
        public NavigatorButton Remove { get { return All[7]; } }
        public NavigatorButton EndEdit { get { return All[8]; } }
        public NavigatorButton CancelEdit { get { return All[9]; } }
    }

    /// <summary>The custom buttons of a DataNavigator.</summary>
    public class NavigatorCustomButtons : CollectionBase
    {
        readonly DataNavigator owner;
        internal NavigatorCustomButtons(DataNavigator owner) { this.owner = owner; }
        public NavigatorCustomButton this[int index] { get { return (NavigatorCustomButton)List[index]; } }
        public void AddRange(NavigatorCustomButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((NavigatorCustomButton)value).Owner = owner; owner.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) { owner.Rebuild(); }
        protected override void OnClearComplete() { owner.Rebuild(); }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>Navigation buttons and a text (Text, placed by TextLocation).</summary>
    public class DataNavigator : Control
    {
        readonly FlowLayoutPanel strip;
        readonly Label label;
        NavigatorButtonsTextLocation textLocation = NavigatorButtonsTextLocation.Center;

        public DataNavigator()
        {
            label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill };
            strip = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(label); Controls.Add(strip);
            Buttons = new NavigatorButtons(this);
            CustomButtons = new NavigatorCustomButtons(this);
            Rebuild();
        }
        protected override Size DefaultSize { get { return new Size(250, 24); } }
        public NavigatorButtons Buttons { get; private set; }
        public NavigatorCustomButtons CustomButtons { get; private set; }
        public NavigatorButtonsTextLocation TextLocation
        {
            get { return textLocation; }
            set { textLocation = value; label.Visible = value != NavigatorButtonsTextLocation.None; }
        }
        public event NavigatorButtonClickEventHandler ButtonClick;
        public override string Text { get { return label == null ? base.Text : label.Text; } set { base.Text = value; if (label != null) label.Text = value; } }

        /// <summary>Recreates the visible buttons: built-in ones, then custom ones.</summary>
        internal void Rebuild()
        {
            if (strip == null || Buttons == null || CustomButtons == null) return;
            var old = new Control[strip.Controls.Count];
            strip.Controls.CopyTo(old, 0);
            strip.Controls.Clear();
            foreach (var c in old) c.Dispose();
            foreach (NavigatorButtonBase b in Buttons.All) AddButton(b);
            foreach (NavigatorCustomButton b in CustomButtons) AddButton(b);
        }
        void AddButton(NavigatorButtonBase nb)
        {
            if (!nb.Visible) return;
            var b = new Button { Text = nb.DisplayText, Width = 26, Height = Math.Max(20, Height - 2), Enabled = nb.Enabled, Margin = Padding.Empty, TabStop = false };
            b.Click += (s, e) => OnButtonClick(nb);
            strip.Controls.Add(b);
        }
        /// <summary>
        /// This stub only raises ButtonClick, so Handled is never read; the DevExpress
        /// DataNavigator runs the button's own action on its data source unless a handler sets
        /// Handled.
        /// </summary>
        protected virtual void OnButtonClick(NavigatorButtonBase button) { ButtonClick?.Invoke(this, new NavigatorButtonClickEventArgs(button)); }
    }
}
