/*
 * Builds the MDI main window from the session: one menu per module in the Sheet table of
 * User.SheetDataSet, a system menu that also lists open child windows, a messages menu, a
 * goods-picture menu, and a status count of unfetched messages. A one-second timer polls the
 * server's ShowMsg; once it is non-empty the timer stops, the text is shown and the window closes,
 * which ends Application.Run. The picture editor and viewer are created on first use and reused
 * afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using PortMonitor;

namespace Client
{
    /// <summary>
    /// Main window (MDI parent): one menu a module with the sheets of the registry; it closes the
    /// program when the presence listener is told that this client is kicked out.
    /// </summary>
    public class MainForm : Form
    {
        private readonly CServer server;
        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread and timer_Tick can show a
        /// message box and call Close directly.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 1000 };
        private ImageUtil.Form1 imageEditor;
        private ImageUtil.Form2 imageViewer;
        private readonly ToolStripStatusLabel messageCount = new ToolStripStatusLabel();

        public MainForm(CServer server)
        {
            this.server = server;
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1000, 700);
            // the whole screen also where no window manager maximizes the window (Mono under Xvfb)
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            Text = "ERP - " + User.LocationName + " - " + User.UserName + " - " + User.Date;

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem system = new ToolStripMenuItem("系统");
            system.DropDownItems.Add("退出", null, (s, e) => Close());
            menu.Items.Add(system);
            // The module menu is found by exact text among the top-level items and created when
            // none matches, so rows of one module share a menu in the order they first appear. A
            // module named 系统 would join the system menu.
            foreach (DataRow sheet in User.SheetDataSet.Tables["Sheet"].Rows)
            {
                string module = sheet["Module"].ToString();
                ToolStripMenuItem group = null;
                foreach (ToolStripMenuItem item in menu.Items)
                {
                    if (item.Text == module) group = item;
                }
                if (group == null)
                {
                    group = new ToolStripMenuItem(module);
                    menu.Items.Add(group);
                }
                string sheetNo = sheet["SheetNo"].ToString();
                // sheetNo and args are declared inside the loop, so each click handler captures
                // its own row's values. A DBNull Arg opens the sheet with null, otherwise with one
                // string argument.
                object[] args = sheet["Arg"] == DBNull.Value ? null : new object[] { sheet["Arg"].ToString() };
                group.DropDownItems.Add(sheetNo + " " + sheet["SheetName"], null, (s, e) => SheetManage.Open(sheetNo, args, this));
            }
            ToolStripMenuItem messages = new ToolStripMenuItem("消息");
            messages.DropDownItems.Add("消息列表", null, (s, e) => ParticipateUtil.ParticipateUtil.ShowMsgList());
            menu.Items.Add(messages);
            ToolStripMenuItem pictures = new ToolStripMenuItem("商品图片");
            pictures.DropDownItems.Add("商品图片维护", null, (s, e) => OpenImageEditor());
            pictures.DropDownItems.Add("商品图片查看", null, (s, e) => OpenImageViewer());
            menu.Items.Add(pictures);
            // Open MDI child windows are listed at the end of the 系统 menu.
            menu.MdiWindowListItem = system;
            MainMenuStrip = menu;
            Controls.Add(menu);
            StatusStrip status = new StatusStrip();
            status.Items.Add(messageCount);
            Controls.Add(status);

            timer.Tick += timer_Tick;
            timer.Start();
        }

        /// <summary>
        /// Shows the count of head office / franchisee messages not yet fetched (the callback of
        /// ParticipateUtil.StartCheckMsg).
        /// </summary>
        public void ShowMessageCount(int count)
        {
            messageCount.Text = "未提取消息: " + count;
        }

        private void OpenImageEditor()
        {
            string goodsGroupID = GoodsGroupPicker.Pick(this);
            if (goodsGroupID == null) return;
            // The editor is created once with an empty act callback; each later open clears it
            // before loading the chosen group.
            if (imageEditor == null) imageEditor = new ImageUtil.Form1 { act = () => { } };
            imageEditor.Clear();
            imageEditor.LoadImg(goodsGroupID);
            imageEditor.Show();
        }

        private void OpenImageViewer()
        {
            string goodsGroupID = GoodsGroupPicker.Pick(this);
            if (goodsGroupID == null) return;
            if (imageViewer == null) imageViewer = new ImageUtil.Form2();
            imageViewer.LoadImg(goodsGroupID);
            imageViewer.Show();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // An empty ShowMsg means the client keeps running. The timer is stopped before the
            // modal box because the box keeps processing messages, so further Ticks would
            // otherwise open another box every second.
            if (server.ShowMsg == "") return;
            timer.Stop();
            MessageBox.Show(server.ShowMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Close();
        }
    }
}
