// Stand-in for the DevExpress WinForms suite: CheckEdit (a CheckBox), RadioGroup (radio buttons of
// Properties.Items) and PictureEdit (draws its Image; a context menu of cut/copy/paste/delete/load/save).
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box; EditValue is true/false unless Properties.QueryValueByCheckState gives another value.</summary>
    [DefaultEvent("CheckedChanged")]
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill, AutoCheck = false };
            Controls.Add(box);
            // A click here only flips between checked and unchecked. In DevExpress, a CheckEdit
            // whose Properties.AllowGrayed is set also steps through the indeterminate state on
            // click.
            box.Click += (s, e) => { if (IsEditable) SetEditValue(Properties.GetValue(Checked ? CheckState.Unchecked : CheckState.Checked, this), true); OnClick(e); };
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            SetEditValue(false, false);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        protected override Size DefaultSize { get { return new Size(75, 19); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public CheckState CheckState
        {
            get { return Properties.GetCheckState(EditValue); }
            set { EditValue = Properties.GetValue(value, this); }
        }
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }
        /// <summary>The caption (Properties.Caption).</summary>
        public override string Text { get { return Properties == null ? "" : Properties.Caption; } set { if (Properties != null) Properties.Caption = value; } }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void UpdateDisplayCore()
        {
            if (box == null) return;
            box.Text = Properties.Caption;
            box.CheckState = CheckState;
            box.Enabled = Enabled && Properties.Enabled;
            Properties.Appearance.ApplyTo(box);
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    /// <summary>Radio buttons for Properties.Items, side by side; EditValue is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel;
        string layoutSignature;
        public RadioGroup()
        {
            panel = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = 1 };
            Controls.Add(panel);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        /// <summary>The index of the item whose value is EditValue (-1 when none).</summary>
        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value < 0 || value >= Properties.Items.Count ? null : Properties.Items[value].Value; }
        }
        /// <summary>Lays the items out in one row (when they changed) and checks the chosen one.</summary>
        protected override void UpdateDisplayCore()
        {
            if (panel == null) return;
            var items = Properties.Items;
            string sig = "";
            foreach (RadioGroupItem i in items) sig += i.Description + "|";
            if (sig != layoutSignature)
            {
                layoutSignature = sig;
                panel.SuspendLayout();
                panel.Controls.Clear();
                panel.ColumnStyles.Clear();
                panel.ColumnCount = Math.Max(1, items.Count);
                for (int i = 0; i < items.Count; i++)
                {
                    int index = i;
                    panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / items.Count));
                    var rb = new RadioButton { Text = items[i].Description, AutoCheck = false, Dock = DockStyle.Fill, Margin = new Padding(2, 0, 2, 0) };
                    rb.Click += (s, e) => { if (IsEditable) SetEditValue(Properties.Items[index].Value, true); };
                    panel.Controls.Add(rb, i, 0);
                }
                panel.ResumeLayout();
            }
            int sel = SelectedIndex;
            for (int i = 0; i < panel.Controls.Count; i++) { panel.Controls[i].Enabled = Enabled && Properties.Enabled; ((RadioButton)panel.Controls[i]).Checked = i == sel; }
        }
    }

    /// <summary>Shows an image (EditValue is an Image or its bytes) with a context menu of six items.</summary>
    public class PictureEdit : BaseEdit
    {
        Image shown;
        object shownSource;
        readonly PictureMenu menu;

        public PictureEdit()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            menu = new PictureMenu(this);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        /// <summary>The editor's context menu (cut, copy, paste, delete, load, save).</summary>
        protected PictureMenu Menu { get { return menu; } }

        /// <summary>The image shown (set it to change EditValue).</summary>
        public Image Image
        {
            get
            {
                object v = EditValue;
                if (v is Image img) return img;
                if (!ReferenceEquals(v, shownSource)) { shownSource = v; shown = ImageFromValue(v); }
                return shown;
            }
            set { EditValue = value; }
        }
        /// <summary>An image from bytes (null when the bytes are not a picture).</summary>
        static Image ImageFromValue(object v)
        {
            if (v is Image i) return i;
            if (v is byte[] b && b.Length > 0) { try { return new Bitmap(new MemoryStream(b)); } catch (ArgumentException) { return null; } }
            return null;
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image img = Image;
            if (img == null) return;
            Rectangle r = ClientRectangle;
            Rectangle dest;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: dest = r; break;
                case PictureSizeMode.Zoom:
                    float scale = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
                    int w = (int)(img.Width * scale), h = (int)(img.Height * scale);
                    dest = new Rectangle(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h); break;
                // Squeeze, StretchHorizontal and StretchVertical all land here in this stub, so
                // the image is drawn at its own size from the top-left corner. In DevExpress,
                // Squeeze shrinks an image that is larger than the editor so it fits, keeping its
                // proportions, and the two one-way stretch modes stretch only that axis.
                default: dest = new Rectangle(r.X, r.Y, img.Width, img.Height); break;
            }
            e.Graphics.DrawImage(img, dest);
        }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Focus(); }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Every right click opens the menu here. DevExpress shows it only while
            // Properties.ShowMenu is true.
            if (e.Button == MouseButtons.Right) menu.ShowPopup(this, e.Location);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly) return;
            if (e.KeyData == (Keys.Control | Keys.C)) menu.DoCopy();
            else if (e.KeyData == (Keys.Control | Keys.V)) menu.DoPaste();
            else if (e.KeyData == (Keys.Control | Keys.X)) menu.DoCut();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The context menu of a PictureEdit: items 0-5 are cut, copy, paste, delete, load, save.</summary>
    public class PictureMenu : DXPopupMenu
    {
        public PictureMenu(PictureEdit edit)
        {
            Edit = edit;
            Items.Add(new DXMenuItem("Cut", OnClickedCut));
            Items.Add(new DXMenuItem("Copy", OnClickedCopy));
            Items.Add(new DXMenuItem("Paste", OnClickedPaste));
            Items.Add(new DXMenuItem("Delete", OnClickedDelete));
            Items.Add(new DXMenuItem("Load...", OnClickedLoad) { BeginGroup = true });
            Items.Add(new DXMenuItem("Save As...", OnClickedSave));
            BeforePopup += (s, e) => UpdateItems();
        }
        internal PictureEdit Edit { get; private set; }
        bool ReadOnly { get { return Edit.Properties.ReadOnly; } }
        void UpdateItems()
        {
            bool has = Edit.Image != null;
            Items[0].Enabled = has && !ReadOnly; Items[1].Enabled = has; Items[2].Enabled = !ReadOnly && Clipboard.ContainsImage();
            Items[3].Enabled = has && !ReadOnly; Items[4].Enabled = !ReadOnly; Items[5].Enabled = has;
        }
        internal void DoCut() { DoCopy(); DoDelete(); }
        internal void DoCopy() { if (Edit.Image != null) Clipboard.SetImage(Edit.Image); }
        internal void DoPaste() { if (!ReadOnly && Clipboard.ContainsImage()) Edit.EditValue = Clipboard.GetImage(); }
        internal void DoDelete() { if (!ReadOnly) Edit.EditValue = null; }
        /// <summary>Asks for a picture file and shows it (its bytes are read, the file is not kept open).</summary>
        internal void DoLoad()
        {
            if (ReadOnly) return;
            using (var f = new OpenFileDialog { Filter = "Image Files|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif;*.tiff|All Files|*.*" })
            {
                if (f.ShowDialog(Edit.FindForm()) != DialogResult.OK) return;
                Image img;
                try { img = new Bitmap(new MemoryStream(File.ReadAllBytes(f.FileName))); }
                catch (ArgumentException) { MessageBox.Show("Wrong image format"); return; }
                Edit.EditValue = img;
            }
        }
        internal void DoSave()
        {
            Image img = Edit.Image;
            if (img == null) return;
            using (var f = new SaveFileDialog { Filter = "Bitmap|*.bmp|JPEG|*.jpg|GIF|*.gif|PNG|*.png", FilterIndex = 2 })
            {
                if (f.ShowDialog(Edit.FindForm()) != DialogResult.OK) return;
                var fmt = System.Drawing.Imaging.ImageFormat.Jpeg;
                switch (f.FilterIndex) { case 1: fmt = System.Drawing.Imaging.ImageFormat.Bmp; break; case 3: fmt = System.Drawing.Imaging.ImageFormat.Gif; break; case 4: fmt = System.Drawing.Imaging.ImageFormat.Png; break; }
                img.Save(f.FileName, fmt);
            }
        }
        protected void OnClickedCut(object sender, EventArgs e) { DoCut(); }
        protected void OnClickedCopy(object sender, EventArgs e) { DoCopy(); }
        protected void OnClickedPaste(object sender, EventArgs e) { DoPaste(); }
        protected void OnClickedDelete(object sender, EventArgs e) { DoDelete(); }
        protected void OnClickedLoad(object sender, EventArgs e) { DoLoad(); }
        protected void OnClickedSave(object sender, EventArgs e) { DoSave(); }
    }
}
