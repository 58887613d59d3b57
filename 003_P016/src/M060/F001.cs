/*
 * Shows inter-location transaction rows for a chosen related location and date range, lets the
 * user mark rows as reconciled, and opens the source document of a row. InitData binds a typed
 * DataSet through a BindingSource to the grid and sets up the location picker and amount formats.
 * Search sends four named parameters to the "Search_16060" load and merges the result into the
 * cleared table. Double-click toggles StatusID on the current row, the context menu marks a run of
 * rows, and cell drawing greys marked rows; saving goes through the base Save(bool).
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using ClientSys;
using ClientUtility;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace P016.M060
{
    public partial class F001 : HX.PublicModule.FormBase
    {
        /// <summary>
        /// Sits between ds and the grid; bs.Current is the row the double-click and menu handlers
        /// act on.
        /// </summary>
        BindingSource bs = new BindingSource();

        public F001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// RelName is written into the picker text before InitData runs, but Search only sends that
        /// text when the picker's ValueList has entries.
        /// </summary>
        public F001(string RelName)
        {
            InitializeComponent();
            pceb_RelName.Text = RelName;
            InitData();
        }


        public override void InitData()
        {
            this.SheetName = "16060、机构往来明细";
            this.Name = "F001";
            this.FormCheckOut = true;
            this.Tables = new string[] { "BP_LocationRelat" };
            this.MainTableName = "BP_LocationRelat";
            //构建数据
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF001();

            // StatusID edits made by the double-click and mark-all handlers pass through
            // GridColumnChanged.
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            //把数据源交给bindingsource镜像
            bs.DataSource = ds;
            bs.DataMember = MainTableName;
            gc.DataSource = bs;

            //往来机构
            pceb_RelName.DisplayMember = "RelaLocCode";
            // The RelaLocName entry is the key the QueryResultValue handler reads from ValueList
            // to fill the name box.
            pceb_RelName.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("RelaLocID", "LocID"),
                new P001.M010.Fields("RelaLocCode", "LocCode"),
                new P001.M010.Fields("RelaLocName", "LocName")
            };
            pceb_RelName.PopupTypeStyle = P001.M010.PopupType.OnlyLocation;   //往来机构

            //----------------------金额--------------------------------
            rite_Amount.DecimalType = "1003";    //金额
            rite_Amount.MaskType = "n";

            // Debit, credit and balance share rite_Amount with decimal type "1003", so cells and
            // footer sums use one format.
            colDebitAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "n");
            colCreditAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "n");
            colAmountSum.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "n");


            // Both dates default to User.DDate, so the first search covers a single day.
            de_EndDate.EditValue = User.DDate;
            de_StartDate.EditValue = User.DDate;

            //事件处理
            pceb_RelName.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_RelName_QueryResultValue);

            // Width 30 leaves room for the row numbers drawn in gridView1_CustomDrawRowIndicator.
            gv.IndicatorWidth = 30;
            gv.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
            gv.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
        }

        public override void LoadForm()
        {
            this.SetBarTool(); //重设toolbar的Button状态
        }

        private void pceb_RelName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // The name box is filled only when the picker returned values.
            if (pceb_RelName.ValueList.Count > 0)
            {
                txt_RelName.Text = pceb_RelName.ValueList["RelaLocName"].ToString();
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int r = e.RowHandle;
            // Negative handles keep their default text; data rows get 1-based numbers, e.g. handle
            // 0 shows "1". ImageIndex -1 hides the indicator glyph on every row.
            if (r >= 0)
            {
                r++;
                e.Info.DisplayText = r.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        //列表保存
        public override void SaveGridView()
        {

        }

        public override void Search()
        {
            try
            {
                ArrayList list1 = new ArrayList();
                ArrayList list2 = new ArrayList();

                //往来机构
                if (pceb_RelName.ValueList.Count > 0)
                {
                    // Names and values stay in parallel lists at matching indexes; each parameter
                    // is added in both branches, with "" when unset, so the load always gets all
                    // four.
                    list1.Add("@RelaLocCode");
                    list2.Add(pceb_RelName.Text.Trim());
                }
                else
                {
                    list1.Add("@RelaLocCode");
                    list2.Add("");
                }

                //起始日期
                if (de_StartDate.EditValue != null)
                {
                    list1.Add("@StartDate");
                    list2.Add(de_StartDate.Text);
                }
                else
                {
                    list1.Add("@StartDate");
                    list2.Add("");
                }
                //截止日期
                if (de_EndDate.EditValue != null)
                {
                    list1.Add("@EndDate");
                    // The end date is sent as the following day in yyyy-MM-dd, while the start
                    // date goes as the editor's display text.
                    list2.Add(Convert.ToDateTime(de_EndDate.Text).AddDays(1).ToString("yyyy-MM-dd"));
                }
                else
                {
                    list1.Add("@EndDate");
                    list2.Add("");
                }
                list1.Add("@LocID");
                list2.Add(ClientSys.User.LocationID);

                // Clearing first keeps rows from an earlier search out of the merged result; if
                // LoadDS throws, the table stays empty.
                this.ds.Tables["BP_LocationRelat"].Clear();
                //此方法可以任意构建DataSet
                this.ds.Merge(this.da.LoadDS(User.HostName, "Search_16060", list1, list2));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv, "16060");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ExportDetailToExcel(gv, "16060");

        }

        private void gv_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gv.GetDataRow(e.RowHandle) == null) return;
            // Rows with StatusID "1" are painted gray; the focus check runs after, so RoyalBlue
            // wins on the focused row.
            if (gv.GetDataRow(e.RowHandle)["StatusID"].ToString() == "1")
            {
                e.Appearance.BackColor = Color.Gray;
            }
            if (e.RowHandle == gv.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.RoyalBlue;
            }


        }

        private void gv_DoubleClick(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            DataRowView drv = (DataRowView)bs.Current;
            // "0" or empty becomes "1"; any other value becomes "0".
            if (drv["StatusID"].ToString() == "0" || drv["StatusID"].ToString() == "")
            {
                drv["StatusID"] = "1";
            }
            else
            {
                drv["StatusID"] = "0";
            }
        }

        public override void SetBarTool()
        {
            string s = "";
            // Comma-separated names of the toolbar buttons this form uses.
            s = "Save,Search,Print,Help,Table,Exit";
            this.SetButton(s);
        }

        public override bool Save()
        {
            // A return code of 0 from Save(false) counts as success.
            return (this.Save(false) == 0);
        }

        public override int BaseFormClosing()
        {
            // Closing calls Save with true and hands back its code.
            return this.Save(true);
        }

        private void PayAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            DataRowView drv = (DataRowView)bs.Current;
            foreach (DataRow dr in ds.Tables["BP_LocationRelat"].Rows)
            {
                // Marks every table row whose numeric ID is at most the current row's, e.g.
                // current ID 7 marks IDs 1 to 7, whatever the grid's sort or filter; a non-numeric
                // ID throws.
                if (Convert.ToInt32(dr["ID"].ToString()) <= Convert.ToInt32(drv["ID"].ToString()))
                {
                    dr["StatusID"] = "1";
                }
            }
            // Repaint so the gray of newly marked rows shows at once.
            gv.Invalidate();
        }

        private void 详细浏览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            DataRowView drv = (DataRowView)bs.Current;
            object[] obj = new object[1];
            obj[0] = drv["SheetID"].ToString();
            // SheetID goes as the only element of the argument array, SheetTypeID picks what
            // opens, and the MDI parent hosts it.
            SheetManage.Open(drv["SheetTypeID"].ToString(), obj, this.MdiParent);
        }
    }
}
