/*
 * Shows the event history of one sheet in a read-only grid with a status line below it. The
 * constructor only lays out the form and keeps the sheet type code and id. LoadEvents runs when
 * the form loads: it fetches the rows through the data-access LoadSP call into Events and adds a
 * readable EventName to each row from its EventType. It then shows five columns in a fixed order
 * and writes the row count, or the load error, to the status line.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;

namespace P001.M050
{
    /// <summary>
    /// The event viewer of a sheet: the BP_SheetEvent rows of sheet type code and sheet sheetId
    /// (created, saved, posted, cancelled … by whom, when, on which host), oldest first.
    /// </summary>
    public class F001 : Form
    {
        readonly string code;
        readonly int sheetId;
        readonly DataGridView grid = new DataGridView();
        readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft };

        public F001(string code, string name, int sheetId, string sheetCode)
        {
            this.code = code;
            this.sheetId = sheetId;
            Text = "事件查看器 - " + code + " " + name + " " + sheetCode;
            Size = new Size(760, 400);
            StartPosition = FormStartPosition.CenterScreen;
            grid.Dock = DockStyle.Fill; grid.ReadOnly = true; grid.AllowUserToAddRows = false; grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false; grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect; grid.BackgroundColor = SystemColors.Window;
            Controls.Add(grid); Controls.Add(status);
            // The query waits for the Load event, so creating the form does not touch the server;
            // the rows are fetched when the form is first shown.
            Load += (s, e) => LoadEvents();
        }

        /// <summary>The events shown (BP_SheetEvent rows plus EventName).</summary>
        internal DataTable Events { get; private set; }

        /// <summary>The name of an event type.</summary>
        internal static string EventName(object type)
        {
            int t;
            // Null, DBNull or text that is not an integer gives an empty name; for example "2"
            // parses to 2 and gives 确认过帐, while 7 gives "事件 7".
            if (type == null || type is DBNull || !int.TryParse(Convert.ToString(type), out t)) return "";
            switch (t)
            {
                case 0: return "新建单据";
                case 1: return "保存提交";
                case 2: return "确认过帐";
                case 3: return "撤消过帐";
                case 4: return "取消单据";
                case 5: return "撤消取消";
                default: return "事件 " + t;
            }
        }

        void LoadEvents()
        {
            try
            {
                // Parameter names and values pair by position: @SheetTypeID takes code and
                // @SheetID takes sheetId.
                Events = User.RemotingFactory.CreatePDataAccess().LoadSP(User.HostName, "BP_SheetEvent", "GetSheetEvent",
                    new ArrayList { "@SheetTypeID", "@SheetID" }, new ArrayList { code, sheetId });
            }
            catch (Exception ex)
            {
                status.Text = "读取事件失败：" + ex.Message;
                // After a failure the grid is never bound and stays empty.
                return;
            }
            DataTable t = Events;
            t.Columns.Add("EventName", typeof(string));
            foreach (DataRow r in t.Rows) r["EventName"] = EventName(r["EventType"]);
            t.AcceptChanges();
            grid.DataSource = t;
            string[] shown = { "EventTime", "EventName", "UserName", "HostName", "Remark" };
            string[] titles = { "时间", "事件", "操作员", "计算机", "备注" };
            foreach (DataGridViewColumn c in grid.Columns)
            {
                // A column whose field is not in shown is hidden; a shown one takes its title and
                // position from the same index, so EventName (index 1) comes second under 事件.
                int i = Array.IndexOf(shown, c.DataPropertyName);
                c.Visible = i >= 0;
                if (i >= 0) { c.HeaderText = titles[i]; c.DisplayIndex = i; }
            }
            if (grid.Columns.Contains("EventTime"))
            {
                grid.Columns["EventTime"].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
                grid.Columns["EventTime"].MinimumWidth = 140;
            }
            // Turning the sizing mode off and back on re-applies Fill sizing after columns were
            // hidden and EventTime got its minimum width.
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            status.Text = "共 " + t.Rows.Count + " 条事件";
        }
    }
}
