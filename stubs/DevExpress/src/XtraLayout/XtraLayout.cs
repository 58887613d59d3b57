// Stand-in for the DevExpress WinForms suite: DevExpress.XtraLayout — a LayoutControl is a plain panel whose
// Root group's items (LayoutControlItem: Control, Location, Size, Padding) place their controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Space around a layout item (left, right, top, bottom).</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;

    /// <summary>The items of a layout group.</summary>
    public class LayoutItemCollection : CollectionBase
    {
        public BaseLayoutItem this[int index] { get { return (BaseLayoutItem)List[index]; } }
        public int Add(BaseLayoutItem item) { return List.Add(item); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) List.Add(i); }
    }

    /// <summary>An area of a layout: position, size, padding, caption.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Places this item's control(s) with the item's area shifted by an offset.</summary>
        internal abstract void Arrange(Point offset);
    }

    /// <summary>An item holding one control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        internal override void Arrange(Point offset)
        {
            if (Control == null) return;
            int textW = TextVisible && TextSize.Width > 0 ? TextSize.Width + TextToControlDistance : 0;
            var p = Padding;
            Control.Dock = DockStyle.None;
            Control.Bounds = new Rectangle(offset.X + Location.X + p.Left + textW, offset.Y + Location.Y + p.Top,
                Math.Max(0, Size.Width - p.Left - p.Right - textW), Math.Max(0, Size.Height - p.Top - p.Bottom));
        }
    }

    /// <summary>A group of layout items.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutItemCollection(); }
        public LayoutItemCollection Items { get; private set; }
        internal override void Arrange(Point offset)
        {
            var o = new Point(offset.X + Location.X + Padding.Left, offset.Y + Location.Y + Padding.Top);
            foreach (BaseLayoutItem i in Items) i.Arrange(o);
        }
    }

    /// <summary>A panel that places each control where its layout item says.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Root == null) return;
            // The root group follows the control's size; items keep their proportions.
            Size design = Root.Size;
            if (!design.IsEmpty && design != ClientSize)
            {
                Scale(Root, (float)ClientSize.Width / design.Width, (float)ClientSize.Height / design.Height);
                Root.Size = ClientSize;
            }
            Root.Arrange(Point.Empty);
        }
        static void Scale(BaseLayoutItem item, float fx, float fy)
        {
            item.Location = new Point((int)Math.Round(item.Location.X * fx), (int)Math.Round(item.Location.Y * fy));
            item.Size = new Size((int)Math.Round(item.Size.Width * fx), (int)Math.Round(item.Size.Height * fy));
            if (item is LayoutControlGroup g) foreach (BaseLayoutItem i in g.Items) Scale(i, fx, fy);
        }
    }
}
