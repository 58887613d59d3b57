// Stand-in for the DevExpress WinForms suite: menu items (DevExpress.Utils.Menu). A DXPopupMenu is shown
// as a ContextMenuStrip built from its items; a click raises the item's Click with the item as sender.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu item: caption, visibility, tag and a Click event.</summary>
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        internal bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        /// <summary>Raises Click as the user's choice does.</summary>
        internal void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The items of a menu.</summary>
    public class DXMenuItemCollection : CollectionBase
    {
        public DXMenuItem this[int index] { get { return (DXMenuItem)List[index]; } }
        public int Add(DXMenuItem item) { return List.Add(item); }
    }

    /// <summary>A pop-up menu of DXMenuItems.</summary>
    public class DXPopupMenu
    {
        public DXPopupMenu() { Items = new DXMenuItemCollection(); }
        public DXMenuItemCollection Items { get; private set; }
        internal event EventHandler BeforePopup;
        /// <summary>Shows the visible items as a context menu at a point of a control.</summary>
        public void ShowPopup(Control control, Point location)
        {
            BeforePopup?.Invoke(this, EventArgs.Empty);
            var strip = new ContextMenuStrip();
            foreach (DXMenuItem item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                var mi = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                DXMenuItem captured = item;
                mi.Click += (s, e) => captured.PerformClick();
                strip.Items.Add(mi);
            }
            strip.Closed += (s, e) => control.BeginInvoke(new MethodInvoker(strip.Dispose));
            strip.Show(control, location);
        }
    }
}
