/*
 * Lists the purchase-return sheets (type 40040) this location has sent and whether each partner
 * has received them, with buttons to open either sheet. Search builds the filter from
 * F001.Query_Arr as the receive tab does, but matches SouLocID to this location and filters the
 * partner name on PurLocName, then passes it to F001.LoadData and rebinds the grid. There is no
 * select column and no receive action.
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
    /// 发出的采购退货单：本方采购退货单(40040)在对方的接收情况
    /// </summary>
    public class F001C006 : ModuleControl
    {
        /// <summary>
        /// Data access for F001.LoadData; it stays null with the parameterless constructor.
        /// </summary>
        private IRDataAccess da = null;
        private BindingSource bsSheetlTrans = new BindingSource();
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_newEasy;
        private int columnCount = 0;

        public F001C006()
        {
            InitializeComponent();
        }

        public F001C006(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            btn_Easy.ButtonClick += new ButtonPressedEventHandler(btn_Easy_ButtonClick);
            btn_newEasy.ButtonClick += new ButtonPressedEventHandler(btn_newEasy_ButtonClick);
        }

        /// <summary>
        /// 打开本方的采购退货单
        /// </summary>
        void btn_newEasy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenSheet("SouSheetID", "P040.dll", "P040.M040.F001");
        }

        /// <summary>
        /// 打开对方的销售退货单
        /// </summary>
        void btn_Easy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenSheet("PurSheetID", "P035.dll", "P035.M030.F001");
        }

        /// <summary>
        /// Opens the sheet whose ID is in the given column of the current row as an MDI child; -1
        /// means the partner has not made its sheet yet, so nothing opens.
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

        public override void LoadControl()
        {
            bsSheetlTrans.DataSource = ds;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";
            gc.DataSource = bsSheetlTrans;
        }

        public override void ShowControl()
        {
            Search();
        }

        public override void Search()
        {
            ArrayList conn = F001.Query_Arr;
            // Only sheets sent from this location; position 0 of Query_Arr is matched to the
            // receiving location's name here, the other positions as on the receive tab.
            string strWhere = "and SouLocID = '" + User.LocationID + "' and SouSheetTypeID = '40040'";
            if (conn[0] != null)
            {
                strWhere += " and PurLocName='" + conn[0].ToString().Replace("'", "''") + "'";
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
                // Inclusive end date: day D is turned into SouDate < D plus one day.
                strWhere += " and SouDate<'" + DateTime.Parse(conn[3].ToString()).AddDays(1).ToString() + "'";
            }
            // "0" shows sheets not yet received (PurSheetID -1), "1" those received, any other
            // value all of them.
            if (conn[4].ToString() == "0")
            {
                strWhere += " and PurSheetID = '-1'";
            }
            else if (conn[4].ToString() == "1")
            {
                strWhere += " and PurSheetID <> '-1'";
            }
            // The grid is detached while the data set is reloaded with the filter, then rebound.
            gc.DataSource = null;
            F001.LoadData(strWhere, ds, da);
            bsSheetlTrans.DataSource = ds;
            gc.DataSource = bsSheetlTrans;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";
        }

        private void InitializeComponent()
        {
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_newEasy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gc.Dock = DockStyle.Fill;
            this.gc.MainView = this.gv;
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.btn_Easy, this.btn_newEasy });
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv });
            this.gv.GridControl = this.gc;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            this.btn_newEasy.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            this.btn_newEasy.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.btn_Easy.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            this.btn_Easy.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.gv.Columns.AddRange(new GridColumn[] {
                Column("供应商地点", "PurLocName", null),
                Column("采购退货单编号", "SouSheetCode", null),
                Column("采购员", "SouUserName", null),
                Column("确认单据日期", "SouDate", null),
                Column("", "", this.btn_newEasy),
                Column("销售退货单编号", "PurSheetCode", null),
                Column("接收人", "PurUserName", null),
                Column("接收日期", "PurDate", null),
                Column("", "", this.btn_Easy)});
            this.Controls.Add(this.gc);
            this.Name = "F001C006";
            this.Size = new System.Drawing.Size(999, 764);
        }

        /// <summary>
        /// 表格列：只读，打开单据的按钮列除外
        /// </summary>
        private GridColumn Column(string caption, string field, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            GridColumn col = new GridColumn();
            col.Caption = caption;
            col.FieldName = field;
            col.ColumnEdit = edit;
            // A column is editable exactly when it has an editor, here only the two open-sheet
            // buttons; those are 25 wide, data columns 142, and VisibleIndex follows call order.
            col.OptionsColumn.AllowEdit = edit != null;
            col.OptionsColumn.ReadOnly = edit == null;
            col.Visible = true;
            col.VisibleIndex = columnCount++;
            col.Width = edit != null ? 25 : 142;
            return col;
        }
    }
}
