/*
 * Lists every message of BDT_MessageBox, newest first by ID, with the sender's name joined from
 * FOT_RelatedUnit, and turns the current row into a sheet. The target warehouse starts as the
 * logged-in user's storage and can be changed through the P001.M100.F001 dialog; stoID holds it,
 * with -1 for none. On 提取 the message type picks a pair of ParticipateUtil calls: the fetch's
 * result goes straight into the matching open call, then the list is reloaded. 刷新 only reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientUtility;

namespace ParticipateUtil
{
    /// <summary>
    /// 消息列表: the messages of BDT_MessageBox, newest first. 提取 turns the chosen notice into a
    /// sheet of this database in the chosen warehouse (and grade, for a dispatch notice) and opens
    /// it: a dispatch notice becomes a purchase receipt, a return notice a purchase return at a
    /// franchisee or a sales return at head office.
    /// </summary>
    public class PopMessageList : Form
    {
        /// <summary>
        /// Columns are not generated, so only the nine columns built in the constructor show, each
        /// bound to a DataTable column through DataPropertyName.
        /// </summary>
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
            AutoGenerateColumns = false
        };
        private readonly Button btn_Storage = new Button { Width = 160, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox txt_Grade = new TextBox { Width = 80 };
        private int stoID;

        public PopMessageList()
        {
            Text = "消息列表";
            ClientSize = new Size(820, 420);
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, Padding = new Padding(4) };
            Button btn_Fetch = new Button { Text = "提取" };
            Button btn_Refresh = new Button { Text = "刷新" };
            Button btn_Close = new Button { Text = "关闭" };
            btn_Storage.Click += btn_Storage_Click;
            btn_Fetch.Click += btn_Fetch_Click;
            btn_Refresh.Click += (s, e) => LoadMessages();
            btn_Close.Click += (s, e) => Close();
            bottom.Controls.Add(new Label { Text = "仓库", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            bottom.Controls.Add(btn_Storage);
            bottom.Controls.Add(new Label { Text = "等级", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            bottom.Controls.Add(txt_Grade);
            bottom.Controls.Add(btn_Fetch);
            bottom.Controls.Add(btn_Refresh);
            bottom.Controls.Add(btn_Close);
            // fields and captions are parallel: fields[i] is shown under captions[i], so both
            // arrays must keep the same length and order.
            string[] fields = { "ID", "MessageType", "RelName", "FromSheetCode", "CreateTime", "FetchTime", "SheetCode", "FinishTime", "Remark" };
            string[] captions = { "编号", "消息类型", "发出方", "来源单号", "发出时间", "提取时间", "提取单号", "完成时间", "备注" };
            for (int i = 0; i < fields.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn { DataPropertyName = fields[i], HeaderText = captions[i], Width = i == 0 ? 50 : 110 };
                // Gives CreateTime, FetchTime and FinishTime the date format; the other columns
                // show their values as they come.
                if (fields[i].EndsWith("Time")) column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
                grid.Columns.Add(column);
            }
            Controls.Add(grid);
            Controls.Add(bottom);

            // An empty StorageID leaves -1, which btn_Fetch_Click refuses; a non-numeric one makes
            // int.Parse throw, and the form does not open.
            stoID = string.IsNullOrEmpty(ClientSys.User.StorageID) ? -1 : int.Parse(ClientSys.User.StorageID);
            btn_Storage.Text = ClientSys.User.StorageCode + " " + ClientSys.User.StorageName;
            LoadMessages();
        }

        private void LoadMessages()
        {
            // The left join keeps messages whose FromRelID matches no unit, with an empty sender;
            // fetched and finished messages are listed too.
            DataTable dt = DBHelper.GetIDb(null).GetDataTable(
                "select m.ID,m.MessageType,r.RelName,m.FromSheetCode,m.CreateTime,m.FetchTime,m.SheetCode,m.FinishTime,m.Remark"
                + " from BDT_MessageBox m left join FOT_RelatedUnit r on r.RelID=m.FromRelID order by m.ID desc");
            grid.DataSource = dt;
        }

        private void btn_Storage_Click(object sender, EventArgs e)
        {
            using (P001.M100.F001 dlg = new P001.M100.F001 { Caption = "提取到仓库" })
            {
                // Cancel keeps the warehouse that was chosen before.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                stoID = dlg.StoID;
                btn_Storage.Text = dlg.StoCode + " " + dlg.StoName;
            }
        }

        private void btn_Fetch_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            // Binding to a DataTable makes each row's bound item a DataRowView.
            DataRowView msg = (DataRowView)grid.CurrentRow.DataBoundItem;
            // The warehouse is checked before the type, so while stoID is -1 even a message that
            // needs no fetch asks for a warehouse first.
            if (stoID < 0)
            {
                MessageBox.Show(this, "请选择仓库!", Text);
                return;
            }
            int id = Convert.ToInt32(msg["ID"]);
            string messageType = msg["MessageType"].ToString();
            // Types are compared as exact strings. 发货通知 becomes a purchase receipt. 退货通知 becomes a
            // purchase return when DBHelper.IsParticipate finds a head office database other than
            // the local one, and a sales return otherwise.
            if (messageType == "发货通知")
            {
                ParticipateUtil.OpenBBT_BuyReceiveSizeSheet(ParticipateUtil.Fetch2BuyReceiveSize(id, stoID, txt_Grade.Text.Trim()));
            }
            else if (messageType == "退货通知" && DBHelper.IsParticipate())
            {
                ParticipateUtil.OpenBBT_BuyReturnSizeSheet(ParticipateUtil.Fetch2BuyReturnSize(id, stoID, txt_Grade.Text.Trim()));
            }
            else if (messageType == "退货通知")
            {
                ParticipateUtil.OpenBDT_SaleReturnSizeSheet(ParticipateUtil.Fetch2SaleReturnSize(id, stoID, txt_Grade.Text.Trim()));
            }
            else
            {
                // Returning here skips the reload, since nothing was fetched.
                MessageBox.Show(this, messageType + "无需提取。", Text);
                return;
            }
            LoadMessages();
        }
    }
}
