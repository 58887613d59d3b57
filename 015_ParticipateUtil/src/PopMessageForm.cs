/*
 * Pops up a top-most tool window at the lower right of the primary screen. It lists up to five of
 * the newest BDT_MessageBox messages that are neither finished nor fetched, read once from the
 * local database while the form is built. 查看 and a double-click on the list share one handler,
 * which opens the message list and closes the popup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientUtility;

namespace ParticipateUtil
{
    /// <summary>
    /// 消息提醒: shown in the lower right corner when a new message arrives, with the newest
    /// messages not yet fetched or finished; 查看 opens the message list to fetch them.
    /// </summary>
    public class PopMessageForm : Form
    {
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public PopMessageForm()
        {
            Text = "消息提醒";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            // Manual placement is needed, or the Location set below is ignored.
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(320, 160);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Once ClientSize is set, Width and Height include the border, so the window's corner
            // meets the working area's corner, clear of the taskbar.
            Location = new Point(area.Right - Width, area.Bottom - Height);
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            Button btn_Close = new Button { Text = "关闭" };
            Button btn_View = new Button { Text = "查看" };
            btn_Close.Click += (s, e) => Close();
            btn_View.Click += btn_View_Click;
            list.DoubleClick += btn_View_Click;
            bottom.Controls.Add(btn_Close);
            bottom.Controls.Add(btn_View);
            // The list is added before the bottom bar, so the bar docks first and the list fills
            // the space that is left.
            Controls.Add(list);
            Controls.Add(bottom);

            DataTable dt = DBHelper.GetIDb(null).GetDataTable(
                "select top 5 MessageType,FromSheetCode,CreateTime from BDT_MessageBox where FinishTime is null and FetchTime is null order by ID desc");
            foreach (DataRow row in dt.Rows)
            {
                list.Items.Add(string.Format("{0}  {1}  {2:yyyy-MM-dd HH:mm}", row["MessageType"], row["FromSheetCode"], row["CreateTime"]));
            }
        }

        private void btn_View_Click(object sender, EventArgs e)
        {
            // The list is opened before the popup closes itself.
            ParticipateUtil.ShowMsgList();
            Close();
        }
    }
}
