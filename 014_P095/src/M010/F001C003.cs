/*
 * Shows purchase-return sheets (type 40040) that partner locations sent to the user's location,
 * and turns the chosen ones into sales-return sheets (type 35030) of this location. Search builds
 * a filter from F001.Query_Arr, hands it with the data set to F001.LoadData, then rebinds the grid
 * to BP_SheetlTrans through bsSheetlTrans. The two receive buttons walk that binding source and
 * call AcceptSheet, which fills the Pur columns of unreceived rows in the data set. Afterwards, if
 * SendMethodEvent has a handler, it is raised and the grid is reloaded.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using HX.PublicModule;
using RemotingUtility;
using ClientSys;

namespace P095.M010
{
    /// <summary>
    /// 收到的采购退货单：接受对方的采购退货单(40040)转成本方的销售退货单(35030)
    /// </summary>
    public class F001C003 : ModuleControl
    {
        /// <summary>
        /// Data access passed in by the constructor and used for the serial number and the F001
        /// calls; it stays null with the parameterless constructor.
        /// </summary>
        private IRDataAccess da = null;
        private BindingSource bsSheetlTrans = new BindingSource();
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_newEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Choose;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Select;
        private DevExpress.XtraEditors.SimpleButton btn_All;
        private DevExpress.XtraEditors.CheckEdit IsAutomatic;
        /// <summary>
        /// Next VisibleIndex handed out by Column, so grid columns appear in the order they are
        /// created.
        /// </summary>
        private int columnCount = 0;

        public F001C003()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Run-time constructor: keeps the data access and hooks the two open-sheet buttons, while
        /// the base keeps ds with the rule table and BP_SheetlTrans.
        /// </summary>
        public F001C003(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            btn_Easy.ButtonClick += new ButtonPressedEventHandler(btn_Easy_ButtonClick);
            btn_newEasy.ButtonClick += new ButtonPressedEventHandler(btn_newEasy_ButtonClick);
        }

        /// <summary>
        /// 打开对方的采购退货单
        /// </summary>
        void btn_newEasy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenSheet("SouSheetID", "P040.dll", "P040.M040.F001");
        }

        /// <summary>
        /// 打开本方的销售退货单
        /// </summary>
        void btn_Easy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenSheet("PurSheetID", "P035.dll", "P035.M030.F001");
        }

        /// <summary>
        /// Creates the named type from the named assembly, with the ID from the given column of the
        /// current row as its only argument, and shows it as an MDI child. An ID of -1 marks a
        /// sheet that does not exist yet (an unreceived row has PurSheetID -1), so nothing opens; a
        /// null form is also ignored.
        /// </summary>
        private void OpenSheet(string column, string dll, string type)
        {
            if (bsSheetlTrans.Current != null)
            {
                string sheetID = ((DataRowView)bsSheetlTrans.Current)[column].ToString();
                if (sheetID != "-1")
                {
                    Form f = ClientUtility.SheetManage.CreateInstance(dll, type, new object[] { sheetID });
                    if (f != null)
                    {
                        f.MdiParent = User.ParentForm;
                        f.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the auto-receive flag for purchase returns (rule column BuyReturnTransform); any
        /// error is shown in full in a message box and the tick stays as the user set it.
        /// </summary>
        private void IsAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                F001.UpdateIsAutomatic("BuyReturnTransform", IsAutomatic.Checked, da);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public override void LoadControl()
        {
            bsSheetlTrans.DataSource = ds;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";
            gc.DataSource = bsSheetlTrans;
            try
            {
                // Shows the flag of the first rule row; the handler is attached only after this,
                // so setting the starting value does not write it back. With no rule row or a
                // non-bool value the exception is swallowed, the box stays unchecked and no
                // handler is attached.
                IsAutomatic.Checked = (bool)ds.Tables["BP_SheetlTransRule"].Rows[0]["BuyReturnTransform"];
                IsAutomatic.CheckedChanged += new EventHandler(IsAutomatic_CheckedChanged);
            }
            catch (Exception)
            {
            }
        }

        public override void ShowControl()
        {
            Search();
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            if (bsSheetlTrans.Current != null)
            {
                // Commits a tick still being edited so IsSelect holds it before the rows are read.
                gv.CloseEditor();
                bsSheetlTrans.MoveFirst();
                // Walks every row in view order by moving Current, since each pass reads the
                // current DataRowView.
                for (int i = 0; i < bsSheetlTrans.Count; i++)
                {
                    DataRowView drv = (DataRowView)bsSheetlTrans.Current;
                    if ((bool)drv["IsSelect"])
                    {
                        AcceptSheet(drv);
                    }
                    bsSheetlTrans.MoveNext();
                }
                // The reload happens only when a handler is attached to SendMethodEvent.
                if (SendMethodEvent != null)
                {
                    SendMethodEvent();
                    Search();
                }
            }
        }

        /// <summary>
        /// Like btn_Select_Click but passes every row, ticked or not; rows already received are
        /// skipped inside AcceptSheet.
        /// </summary>
        private void btn_All_Click(object sender, EventArgs e)
        {
            if (bsSheetlTrans.Count > 0)
            {
                bsSheetlTrans.MoveFirst();
                for (int i = 0; i < bsSheetlTrans.Count; i++)
                {
                    AcceptSheet((DataRowView)bsSheetlTrans.Current);
                    bsSheetlTrans.MoveNext();
                }
                if (SendMethodEvent != null)
                {
                    SendMethodEvent();
                    Search();
                }
            }
        }

        public override void Search()
        {
            ArrayList conn = F001.Query_Arr;
            // Only purchase returns sent to this location. Query_Arr is read by position: 0 sender
            // location name, 1 sheet code, 2 start date, 3 end date, 4 receive state; quotes in
            // the text values are doubled.
            string strWhere = "and PurLocID = '" + User.LocationID + "' and SouSheetTypeID = '40040'";
            if (conn[0] != null)
            {
                strWhere += " and SouLocName='" + conn[0].ToString().Replace("'", "''") + "'";
            }
            if (conn[1].ToString() != "")
            {
                strWhere += " and SouSheetCode='" + conn[1].ToString().Replace("'", "''") + "'";
            }
            if (conn[2] != null)
            {
                strWhere += " and SouDate>='" + conn[2].ToString().Replace("'", "''") + "'";
            }
            if (conn[3] != null)
            {
                // The end date is inclusive: a date D becomes SouDate < D plus one day, so every
                // time on day D is kept.
                strWhere += " and SouDate<'" + DateTime.Parse(conn[3].ToString()).AddDays(1).ToString() + "'";
            }
            // "0" keeps only unreceived rows (PurSheetID -1), "1" only received ones; any other
            // value adds no condition.
            if (conn[4].ToString() == "0")
            {
                strWhere += " and PurSheetID = '-1'";
            }
            else if (conn[4].ToString() == "1")
            {
                strWhere += " and PurSheetID <> '-1'";
            }
            // The grid is detached while the data set is reloaded and then rebound to
            // BP_SheetlTrans.
            gc.DataSource = null;
            F001.LoadData(strWhere, ds, da);
            bsSheetlTrans.DataSource = ds;
            gc.DataSource = bsSheetlTrans;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";
        }

        /// <summary>
        /// 接收退货单：按对方地点的转换规则取客户，生成销售退货单号
        /// </summary>
        private void AcceptSheet(DataRowView drv)
        {
            int customerID = -1;
            // A PurSheetID of 0 or more means the row already has a sales-return sheet, so it is
            // left unchanged.
            if (Convert.ToInt32(drv["PurSheetID"].ToString()) >= 0)
            {
                return;
            }
            // The rule whose ReceiveLocID equals this sheet's sender gives the customer, first
            // match only. No rule, or a CustomerID of 0 or less, leads to the message below and
            // the row stays unreceived.
            DataRow[] rules = ds.Tables["BP_SheetlTransRule"].Select("ReceiveLocID = '" + drv["SouLocID"] + "'");
            if (rules.Length > 0)
            {
                customerID = Convert.ToInt32(rules[0]["CustomerID"].ToString());
            }
            if (customerID > 0)
            {
                DataRow[] drs = ds.Tables["BP_SheetlTrans"].Select("ID = '" + drv["ID"] + "'");
                // The serial number comes back as one comma-separated string: the part before the
                // comma becomes the new sheet's ID and the part after it its code, e.g. "57,ABC"
                // gives PurSheetID 57 and PurSheetCode "ABC". The row is found again by ID and
                // changed in the data set.
                string[] s1 = da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), "BDT_SaleReturnSheet").ToString().Split(',');
                drs[0]["PurSheetTypeID"] = "35030";
                drs[0]["PurSheetID"] = s1[0];
                drs[0]["PurSheetCode"] = s1[1];
                drs[0]["PurUserID"] = User.UserID;
                drs[0]["PurUserName"] = User.UserName;
                drs[0]["PurDate"] = User.DDate;
            }
            else
            {
                MessageBox.Show("未设置该地点对应的客户");
            }
        }

        private void InitializeComponent()
        {
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_newEasy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rice_Choose = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Select = new DevExpress.XtraEditors.SimpleButton();
            this.btn_All = new DevExpress.XtraEditors.SimpleButton();
            this.IsAutomatic = new DevExpress.XtraEditors.CheckEdit();
            this.gc.Dock = DockStyle.Fill;
            this.gc.MainView = this.gv;
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.btn_Easy, this.btn_newEasy, this.rice_Choose });
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv });
            this.gv.GridControl = this.gc;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            this.btn_newEasy.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            this.btn_newEasy.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.btn_Easy.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            this.btn_Easy.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.gv.Columns.AddRange(new GridColumn[] {
                Column("选择", "IsSelect", this.rice_Choose, true),
                Column("客户地点", "SouLocName", null, false),
                Column("采购退货单编号", "SouSheetCode", null, false),
                Column("采购员", "SouUserName", null, false),
                Column("确认单据日期", "SouDate", null, false),
                Column("", "", this.btn_newEasy, true),
                Column("销售退货单编号", "PurSheetCode", null, false),
                Column("接收人", "PurUserName", null, false),
                Column("接收日期", "PurDate", null, false),
                Column("", "", this.btn_Easy, true)});
            this.btn_Select.Location = new System.Drawing.Point(49, 7);
            this.btn_Select.Size = new System.Drawing.Size(110, 23);
            this.btn_Select.Text = "接收选择的";
            this.btn_Select.Click += new EventHandler(this.btn_Select_Click);
            this.btn_All.Location = new System.Drawing.Point(234, 7);
            this.btn_All.Size = new System.Drawing.Size(110, 23);
            this.btn_All.Text = "接收所有";
            this.btn_All.Click += new EventHandler(this.btn_All_Click);
            this.IsAutomatic.Location = new System.Drawing.Point(435, 11);
            this.IsAutomatic.Size = new System.Drawing.Size(98, 19);
            this.IsAutomatic.Properties.Caption = "是否自动接收";
            this.panelControl1.Controls.Add(this.IsAutomatic);
            this.panelControl1.Controls.Add(this.btn_All);
            this.panelControl1.Controls.Add(this.btn_Select);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(999, 36);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C003";
            this.Size = new System.Drawing.Size(999, 764);
        }

        /// <summary>
        /// 表格列：只有选择列和打开单据的按钮列可编辑
        /// </summary>
        private GridColumn Column(string caption, string field, DevExpress.XtraEditors.Repository.RepositoryItem edit, bool editable)
        {
            // Editable columns (the tick box and the two open-sheet buttons) get their editor;
            // every other column is read-only. Button columns have no field and are 25 wide, the
            // others 142.
            GridColumn col = new GridColumn();
            col.Caption = caption;
            col.FieldName = field;
            col.ColumnEdit = edit;
            col.OptionsColumn.AllowEdit = editable;
            col.OptionsColumn.ReadOnly = !editable;
            col.Visible = true;
            col.VisibleIndex = columnCount++;
            col.Width = edit is DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ? 25 : 142;
            return col;
        }
    }
}
