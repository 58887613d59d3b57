/*
 * Loads ledger detail rows for one location from the remote procedure "Search_15060" into the
 * BPT_PayCurtAccDetail table of a DSF001 dataset and shows them in a grid through the binding
 * source bs. The filters come from the top panel: a category popup, a supplier popup whose pick is
 * cached in SelectRelID, a sub-account-type selector and a date range. Users mark rows by setting
 * StatusID to "1", either one row by double-click or every row up to the current one from the
 * context menu. Marked rows paint gray. Saving runs through the base form's Save(bool). InitData
 * must run after InitializeComponent, since it wires the controls that the designer creates.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using HX.PublicModule;
using ClientSys;
using DevReport;
using ClientUtility;

namespace P015.M060
{
    /// <summary>
    /// 应付往来明细
    /// </summary>
    public partial class F001 : FormBase
    {
        PanelControl panelControl2;
        DateEdit de_EndDate;
        DateEdit de_StartDate;
        LabelControl labelControl12;
        LabelControl labelControl11;
        P001.M010.PopupContainerEditSearchBase pceb_RelName;
        LabelControl labelControl3;
        GridControl gc;
        GridView gv;
        GridColumn colSheetCode;
        GridColumn colAccDate;
        GridColumn colRelName;
        GridColumn colDebitAmount;
        P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        GridColumn colCreditAmount;
        GridColumn colAmountSum;
        GridColumn colSheetTypeName;
        private ImageList imageList1;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        TextEdit txt_RelName;
        string SelectRelID = "";
        GridColumn colRemark;
        private ToolStripMenuItem PayAllToolStripMenuItem;
        private ToolStripMenuItem 详细浏览ToolStripMenuItem;
        P001.M010.PopupContainerEditSearchBase pceb_RelType;
        LabelControl labelControl1;
        GridColumn colRelType;
        GridColumn colRelCode;
        GridColumn colRelAccTypeName;
        GridColumn colRelAccAmount;
        HX.PublicModule.SelectEdit selAccType;
        LabelControl labelControl8;
        GridColumn gridColumn3;
        GridColumn gridColumn2;
        GridColumn gridColumn1;
        GridColumn colSheetRemark;
        /// <summary>
        /// Sits between the dataset table and the grid; the handlers read bs.Current to find the
        /// focused row as a DataRowView.
        /// </summary>
        BindingSource bs = new BindingSource();

        public F001()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// Fills the supplier text and the sub-account type name before InitData, so they are
        /// already set when that method wires the popups.
        /// </summary>
        public F001(string RelName,string RelAccTypeName)
        {
            InitializeComponent();
            this.pceb_RelName.Text = RelName;
            this.selAccType.ValueList["RelAccTypeName"]= RelAccTypeName;
            InitData();
        }
        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitData()
        {

            this.SheetName = "15060、应付往来明细";
            this.Name = "F001";

            FormCheckOut = true;
            // Tables and MainTableName both name the one table that Search clears and refills and
            // that the status edits write to.
            Tables = new string[] { "BPT_PayCurtAccDetail" };
            MainTableName = "BPT_PayCurtAccDetail";

            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();

            // GridColumnChanged is hooked on the typed table itself, so it also fires for StatusID
            // changes made in code by the double-click and bulk-mark handlers, not only for grid
            // edits.
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);

            bs.DataSource = ds;
            bs.DataMember = MainTableName;
            this.gc.DataSource = bs;

            pceb_RelType.DisplayMember = "RelTypeName";
            // Each Fields pair maps a popup source column to a key in the editor's ValueList;
            // pceb_RelName_QueryResultValue later reads the "RelName" and "RelID" keys that these
            // mappings provide.
            pceb_RelType.FieldsList = new P001.M010.Fields[]{new P001.M010.Fields("RelTypeID","ID"),
                                                       new P001.M010.Fields("RelTypeCode","Code"),
                                                       new P001.M010.Fields("RelTypeName","Name")};
            pceb_RelType.PopupTypeStyle = P001.M010.PopupType.帐种归档;

            pceb_RelName.DisplayMember = "HelpCode";
            pceb_RelName.FieldsList = new P001.M010.Fields[] {new P001.M010.Fields("RelID","RelID"),
                                                        new P001.M010.Fields("HelpCode","HelpCode"),
                                                        new P001.M010.Fields("RelName","RelName")};
            pceb_RelName.PopupTypeStyle = P001.M010.PopupType.供应商信息;

            // The last array maps the selection columns ID, Name and HelpCode to the RelAccTypeID,
            // RelAccTypeName and RelAccTypeHelpCode members named by the designer's ValueMemeber,
            // ShowMember and InputMember.
            this.selAccType.SDI = new SelectDataInfo(new SelectModulesInfo("选择子账类型",
                                   "FAT_RelAccountType", @"Select FAT_RelAccountType.ID,FAT_RelAccountType.Name,FAT_RelAccountType.HelpCode,FOD_UnitType.CSTypeID,FOD_UnitType.UnitTypeID from FAT_RelAccountType left join FOD_UnitType on FOD_UnitType.ID = FAT_RelAccountType.RelTypeID ", 
                                    @" where FOD_UnitType.CSTypeID=2 and FOD_UnitType.UnitTypeID=1", "", new string[] { "HelpCode:助记码", "Name:类型名称" }, new string[] { "ID:RelAccTypeID", "Name:RelAccTypeName", "HelpCode:RelAccTypeHelpCode" }));
            
            // The amount editor and the three footer formats below use the same decimal code
            // "1003" and mask "n", so cell values and column totals are formatted alike.
            rite_Amount.DecimalType = "1003";
            rite_Amount.MaskType = "n";
            //求和设置            
            colDebitAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "n");
            colCreditAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "n");
            colAmountSum.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "n");

            de_EndDate.EditValue = User.DDate;
            // Subtracting (day − 1) days gives the first of the current month, e.g. on the 17th
            // AddDays(-16) lands on the 1st; it is stored as a "yyyy-MM-dd" string.
            de_StartDate.EditValue = System.DateTime.Now.AddDays(-System.DateTime.Now.Day + 1).ToString("yyyy-MM-dd");
            pceb_RelName.QueryResultValue+=new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_RelName_QueryResultValue);
            //序列
            this.gv.IndicatorWidth = 30;
            // A 30-pixel indicator column leaves room for the row numbers drawn by
            // gridView1_CustomDrawRowIndicator.
            gv.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
            gv.FocusRectStyle = DrawFocusRectStyle.CellFocus;
        }
        #endregion

        #region 加载
        /// <summary>
        /// 初始化页面
        /// </summary>
        public override void LoadForm()
        {
            SetBarTool();
        }
        #endregion

        void pceb_RelName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // An empty ValueList means nothing was picked, so the name box and SelectRelID keep
            // their earlier values.
            if (pceb_RelName.ValueList.Count > 0)
            {
                this.txt_RelName.Text = pceb_RelName.ValueList["RelName"].ToString();
                this.SelectRelID = pceb_RelName.ValueList["RelID"].ToString();
            }
        }

        #region 序号
        void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Only data rows get a number; the handle is zero-based, so handle 0 shows "1".
            // Negative handles keep their default text.
            if (rowHandle >= 0)
            {
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString(); 
            }
            // Setting -1 removes the indicator glyph, leaving only the number.
            e.Info.ImageIndex = -1;
        }
        #endregion

        #region 保存表格布局
        public override void SaveGridView()
        {
 
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            try
            {
                gc.Focus();
                ArrayList pname = new ArrayList();
                ArrayList pvalue = new ArrayList();
                // Each of the seven parameters is always added, in a fixed order, with "" when its
                // filter is unset, so the procedure always receives the same parameter list.
                if (selAccType.ValueList.Count > 0)
                {
                    pname.Add("@RelAccTypeID"); pvalue.Add(this.selAccType.Value.ToString());
                }
                else
                {
                    pname.Add("@RelAccTypeID"); pvalue.Add("");
                }
                if (pceb_RelType.ValueList.Count > 0)
                {
                    pname.Add("@RelType"); pvalue.Add(pceb_RelType.Text.Trim());
                }
                else
                {
                    pname.Add("@RelType"); pvalue.Add("");
                }
                if (pceb_RelName.ValueList.Count > 0)
                {
                    pname.Add("@RelName"); pvalue.Add(this.SelectRelID.Trim());
                }
                else
                {
                    pname.Add("@RelName"); pvalue.Add("");
                }
                if (de_StartDate.EditValue != null)
                {
                    pname.Add("@StartDate"); pvalue.Add(de_StartDate.Text);
                }
                else
                {
                    pname.Add("@StartDate"); pvalue.Add("");
                }
                if (de_EndDate.EditValue != null)
                {
                    // One day is added to the end date, so an end date of the 10th is sent as the
                    // 11th.
                    pname.Add("@EndDate"); pvalue.Add(Convert.ToDateTime(de_EndDate.Text).AddDays(1).ToString("yyyy-MM-dd"));
                }
                else
                {
                    pname.Add("@EndDate"); pvalue.Add("");
                }
                pname.Add("@LocationID"); pvalue.Add(User.LocationID);
                // The table is cleared before Merge; otherwise rows from the previous search would
                // stay and merge with the new ones. If the load throws, the message box shows and
                // the grid is left empty.
                ds.Tables["BPT_PayCurtAccDetail"].Clear();
                ds.Merge(da.LoadDS(User.HostName, "Search_15060", pname, pvalue));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportToSvc(this.gv, "15060");
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(this.gv, "15060");
        }

        #region 自定义绘制行
        /// <summary>
        /// 自定义绘制行（已对账行灰色，当前行蓝色）
        /// </summary>
        private void gv_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Handles with no data row behind them are skipped before the StatusID lookup.
            if (this.gv.GetDataRow(e.RowHandle) == null) return;
            if (this.gv.GetDataRow(e.RowHandle)["StatusID"].ToString() == "1")
            {
                e.Appearance.BackColor = System.Drawing.Color.Gray;
            }
            // This check runs after the StatusID check, so a focused row shows blue even when it
            // is marked.
            if (e.RowHandle == this.gv.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            }
        }
        #endregion

        #region 双击改变单据对账状态
        private void gv_DoubleClick(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            DataRowView Dr = (DataRowView)bs.Current;
            // A StatusID of "0" or empty becomes "1"; any other value becomes "0", so repeated
            // double-clicks flip the row between the two states.
            if (Dr["StatusID"].ToString() == "0" || Dr["StatusID"].ToString() == "")
            {
                Dr["StatusID"] = "1";
            }
            else
            {
                Dr["StatusID"] = "0";
            }
        }
        #endregion

        #region 根据权限设置工具栏
        /// <summary>
        /// 根据权限设置工具栏
        /// </summary>
        public override void SetBarTool()
        {
            string ToolList = "";
            ToolList = "Save,Search,Print,Help,Table,Exit";
            SetButton(ToolList);

        }
        #endregion

        #region 保存
        /// <summary>
        /// 数据保存
        /// </summary>
        public override bool Save()
        {
            // Save(bool) returns an int, and 0 counts as success here.
            return this.Save(false) == 0;
        }
        public override int BaseFormClosing()
        {
            // On closing, the base form gets Save(true)'s result unchanged.
            return this.Save(true);
        }
        #endregion

        private void PayAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            DataRowView row = (DataRowView)bs.Current;
            // Rows are chosen by numeric ID, not by grid position: with the current row's ID at 5,
            // every row with ID 1 through 5 is set to "1", whatever the sort order, and rows with
            // larger IDs are left as they are.
            foreach (DataRow dr in this.ds.Tables["BPT_PayCurtAccDetail"].Rows)
            {
                if (Convert.ToInt32(dr["ID"].ToString()) <= Convert.ToInt32(row["ID"].ToString()))
                {
                    dr["StatusID"] = "1";
                }
            }
            // Invalidate makes the grid repaint, so gv_CustomDrawCell shows the newly marked rows
            // gray.
            this.gv.Invalidate();
        }

        private void 详细浏览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            DataRowView Object = (DataRowView)bs.Current;
            object[] pars = new object[]
            {
                Object["SheetID"].ToString(), 
            };
            // The row's SheetTypeID picks the document kind, and its SheetID is passed as the only
            // argument; the opened document shares this form's MDI parent.
            SheetManage.Open(Object["SheetTypeID"].ToString(), pars, this.MdiParent);
        }
    }
}
