/*
 * Lets a user pick a sending location and choose which other locations receive transfers from it,
 * by moving rows between two grids. The left grid shows the "BookLeft" table, which holds
 * non-deleted locations not yet linked to the sender. The right grid shows the
 * "BKR_DisBookTransfer" table, which holds the sender's existing links. Picking a sender in the
 * lookup sets locID and calls ShowControl, which reloads the right table first and then builds the
 * left table's exclusion list from it. The arrow buttons copy the current or ticked rows into the
 * other table and delete them from the source.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using P001.M080;
using RemotingUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace P030.M040 {
    /// <summary>
    /// 进销存-门市管理-门市调拨-调拨出仓
    /// </summary>
    public class F001C001 : HX.PublicModule.ModuleControl {
        /// <summary>
        /// 数据访问接口
        /// </summary>
        private IRDataAccess da = null;

        /// <summary>
        /// 索引窗口当前登录的地点ID
        /// </summary>
        private int locID = -1;

        /// <summary>
        /// 左边未选的绑定源，为Bindingsource类型，包括BookLeft表的所有行
        /// </summary>
        private BindingSource bsLeft = new BindingSource();

        /// <summary>
        /// 右边已选的绑定源，为Bindingsource类型，包括BKR_DisBookTransfer表的所有行
        /// </summary>
        private BindingSource bsRight = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 外界调用的窗体构造函数
        /// </summary>
        public F001C001() {
            // Only builds the controls: da stays null and InitData is not run, so this instance
            // has no data source.
            InitializeComponent();
        }

        private PanelControl panelControl1;
        private LabelControl labelControl2;
        private LookUpEdit lue_Book;
        private ImageList imageList1;
        private GroupControl groupControlRight;
        private CheckEdit ceRightSelectAll;
        private GridControl gcRight;
        private GridView gridViewRight;
        private CheckEdit ceLeftSelectAll;
        private GroupControl groupControlLeft;
        private GridControl gcLeft;
        private GridView gridViewLeft;
        private RepositoryItemCheckEdit ceRowSelect;
        private SimpleButton simpleButtonRight;
        private PanelControl pcLeftSearch;
        private SimpleButton simpleButtonLeft;
        private TextEdit textEditLeft;
        private PanelControl pcRightSearch;
        private TextEdit textEditRight;
        private PanelControl panelControlRight;
        private PanelControl panelControlLeft;
        private PanelControl cpButtons;
        private SimpleButton sbMultipleToLeft;
        private SimpleButton sbMultipleToRight;
        private SimpleButton sbSingleToLeft;
        private SimpleButton sbSingleToRight;
        private GridColumn colIsSelect;
        private GridColumn colSheetCode;
        private GridColumn colBookName;
        private GridColumn colIsSelect2;
        private GridColumn colSheetCode2;
        private GridColumn colBookName2;
        private GridColumn colDiscount;
        private RepositoryItemTextEditDecimal rite_Discount;
        private GridColumn colChooseCostPrice;
        private RepositoryItemImageComboBox ricb_ChooseCostPrice;

        /// <summary>
        /// 外界调用的窗体构造函数
        /// </summary>
        /// <param name="da">数据访问接口</param>
        /// <param name="ds">全局变量数据集，与基类里是同一变量</param>
        public F001C001(IRDataAccess da, DataSet ds)
            : base(ds) {
            // InitializeComponent must run before InitData, because InitData configures lue_Book
            // and rite_Discount, which it creates.
            InitializeComponent();
            this.da = da;
            InitData();
            // SetSize runs only on later resizes, not once at construction, so the designer
            // positions hold until the first SizeChanged.
            this.SizeChanged += new EventHandler(F001C002_SizeChanged);
        }

        private void F001C002_SizeChanged(object sender, EventArgs e) {
            SetSize();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData() {
            try {
                //必需的参数设置
                this.BindingSourceObjs = new object[] { bsLeft, bsRight };
                this.GridViewObjs = new object[] { gridViewLeft, gridViewRight };

                // ValueMember is LocID, so the lookup's EditValue is a location ID, which
                // lue_Book_EditValueChanged converts into locID.
                lue_Book.Properties.DataSource = ds.Tables["FOT_Location"];
                lue_Book.Properties.DisplayMember = "LocName";
                lue_Book.Properties.ValueMember = "LocID";

                //默认载入地点表
                if (ds.Tables["FOT_Location"].Rows.Count == 0) {
                    // The query runs only when the shared table is empty, so later constructions
                    // against the same dataset reuse the rows already merged.
                    string strSql = "select LocID,LocCode,LocName from FOT_Location where IsDeleted=0";
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_Location", strSql));
                }

                //设置折扣的格式化
                rite_Discount.DecimalType = "1004";
            } catch {
            }
        }


        private void SetSize() {
            int h = this.Height;
            int w = this.Width;
            // Keeps the middle strip at 70 and splits the rest evenly: for w=770 each side gets
            // (770-70)/2 = 350; for w=771 integer division still gives 350, leaving 1 pixel
            // unassigned.
            if (w > 70) {
                cpButtons.Width = 70;
                panelControlLeft.Width = (w - 70) / 2;
                panelControlRight.Width = (w - 70) / 2;
            }
            if (h > 100) {
                sbSingleToRight.Left = 10;
                // For h=500: the quarter is 125 and the offset is (125-25)*0.25 = 25, so the tops
                // are 75 and 150 around the first quarter, and 325 and 400 around the third. Each
                // pair sits symmetrically about its line, with a 50-pixel gap between the 25-high
                // buttons.
                sbSingleToRight.Top = (int)(h * 0.25 - ((h * 0.25 - 25) * 0.25 + 25));
                sbSingleToLeft.Left = 10;
                sbSingleToLeft.Top = (int)(h * 0.25 + (h * 0.25 - 25) * 0.25);
                sbMultipleToRight.Left = 10;
                sbMultipleToRight.Top = (int)(h * 0.75 - ((h * 0.25 - 25) * 0.25 + 25));
                sbMultipleToLeft.Left = 10;
                sbMultipleToLeft.Top = (int)(h * 0.75 + (h * 0.25 - 25) * 0.25);
            }
        }

        /// <summary>
        /// 数据初始化查询显示
        /// </summary>
        public override void ShowControl() {
            try {
                //保证每次进来show时，BindSource绑定不会错误或丢失过滤信息
                if (bsLeft.DataSource == null) {
                    // Data sources are assigned only on the first show, so later reloads keep the
                    // same BindingSource objects.
                    bsLeft.DataSource = ds;
                    bsLeft.DataMember = "BookLeft";
                }
                if (bsRight.DataSource == null) {
                    bsRight.DataSource = ds;
                    bsRight.DataMember = "BKR_DisBookTransfer";
                }
                // Both grids are bound together, guarded only by the left grid's state.
                if (gcLeft.DataSource == null) {
                    gcLeft.DataSource = bsLeft;
                    gcRight.DataSource = bsRight;
                }

                //载入已有调拨的关系
                string strSql = @"select BKR_DisBookTransfer.*,FOT_Location.LocCode ReceiveLocCode,
                FOT_Location.LocName ReceiveLocName from BKR_DisBookTransfer
                left join FOT_Location on FOT_Location.LocID=ReceiveLocID
                where SendLocID=" + locID;
                // Clearing before the Merge drops the previous sender's rows; otherwise they would
                // stay in the table. With locID -1 the query asks for SendLocID=-1.
                ds.Tables["BKR_DisBookTransfer"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BKR_DisBookTransfer", strSql));

                //载入地点LEFT，需要排除已有的关系
                string strTemp = "";    //存以逗号分开的ID
                // Must follow the right-table load. For receivers 3 and 7 the loop builds "3,7,"
                // and Trim gives "3,7". With no links the list becomes "-1", which keeps "not
                // in()" valid SQL.
                foreach (DataRow tempRow in ds.Tables["BKR_DisBookTransfer"].Rows) {
                    strTemp += tempRow["ReceiveLocID"] + ",";
                }
                strTemp = strTemp == "" ? "-1" : strTemp.Trim(',');
                string strLeftSql = @"select LocID,LocCode,LocName from FOT_Location where 
                    IsDeleted=0 and LocID not in(" + strTemp + ")";
                ds.Tables["BookLeft"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BookLeft", strLeftSql));
                // Marks every loaded row Unchanged across the whole dataset, including other
                // tables, so only the button moves that follow show as pending changes.
                ds.AcceptChanges();
            }
            catch { }
        }

        /// <summary>
        /// 发出地点改变时重新载入
        /// </summary>
        private void lue_Book_EditValueChanged(object sender, EventArgs e) {
            // An empty lookup text also resets locID to -1 before the reload.
            if (lue_Book.EditValue != null && lue_Book.Text.ToString() != "") {
                locID = Convert.ToInt32(lue_Book.EditValue);
            } else {
                locID = -1;
            }
            ShowControl();
        }



        /// <summary>
        /// 转上按钮
        /// </summary>
        private void sbSingleToRight_Click(object sender, EventArgs e) {
            // New links default to Discount 100 and ChooseCostPrice 0, which is the first item
            // ("净价格") in ricb_ChooseCostPrice.
            if (bsLeft.Current != null) {
                DataRowView tempRow = bsLeft.Current as DataRowView;
                DataRow newRow = ds.Tables["BKR_DisBookTransfer"].NewRow();
                newRow["SendLocID"] = locID;
                newRow["ReceiveLocID"] = tempRow["LocID"];
                newRow["ReceiveLocCode"] = tempRow["LocCode"];
                newRow["ReceiveLocName"] = tempRow["LocName"];
                newRow["Discount"] = 100;
                newRow["ChooseCostPrice"] = 0;//默认值为0
                ds.Tables["BKR_DisBookTransfer"].Rows.Add(newRow);
                // RemoveCurrent deletes the row behind the current position. The AcceptChanges
                // that follows removes that Deleted row from BookLeft, so the left table never
                // holds pending deletions.
                bsLeft.RemoveCurrent();
            }
            ds.Tables["BookLeft"].AcceptChanges();
            // Setting Checked to false fires ceLeftSelectAll_EditValueChanged only if the box was
            // checked. That handler then clears IsSelected on every remaining row.
            ceLeftSelectAll.Checked = false;
        }

        /// <summary>
        /// 转下按钮
        /// </summary>
        private void sbSingleToLeft_Click(object sender, EventArgs e) {
            // The right table gets no AcceptChanges, so a removed link that came from the database
            // stays in the table as Deleted, while a link added in this session is dropped
            // outright.
            if (bsRight.Current != null) {
                DataRowView tempRow = bsRight.Current as DataRowView;
                DataRow newRow = ds.Tables["BookLeft"].NewRow();
                newRow["LocID"] = tempRow["ReceiveLocID"];
                newRow["LocCode"] = tempRow["ReceiveLocCode"];
                newRow["LocName"] = tempRow["ReceiveLocName"];
                ds.Tables["BookLeft"].Rows.Add(newRow);
                bsRight.RemoveCurrent();
            }
            ceRightSelectAll.Checked = false;
        }

        /// <summary>
        /// 全部转上
        /// </summary>
        private void sbMultipleToRight_Click(object sender, EventArgs e) {
            // Commits a checkbox still being edited to its row, so the Select below sees the
            // latest tick.
            gridViewLeft.CloseEditor();
            DataRow[] drs = ds.Tables["BookLeft"].Select("IsSelected=true");
            foreach (DataRow tempRow in drs) {
                DataRow newRow = ds.Tables["BKR_DisBookTransfer"].NewRow();
                newRow["SendLocID"] = locID;
                newRow["ReceiveLocID"] = tempRow["LocID"];
                newRow["ReceiveLocCode"] = tempRow["LocCode"];
                newRow["ReceiveLocName"] = tempRow["LocName"];
                newRow["Discount"] = 100;
                newRow["ChooseCostPrice"] = 0;//默认值为0
                ds.Tables["BKR_DisBookTransfer"].Rows.Add(newRow);
                // Select returned an array, so deleting rows inside the loop does not change what
                // is iterated.
                tempRow.Delete();
            }
            ds.Tables["BookLeft"].AcceptChanges();
            ceLeftSelectAll.Checked = false;
        }

        /// <summary>
        /// 全部转下
        /// </summary>
        private void sbMultipleToLeft_Click(object sender, EventArgs e) {
            // The same flow in reverse: ticked links become left rows and are deleted from
            // BKR_DisBookTransfer, with no AcceptChanges afterward.
            gridViewRight.CloseEditor();
            DataRow[] drs = ds.Tables["BKR_DisBookTransfer"].Select("IsSelected=true");
            foreach (DataRow tempRow in drs) {
                DataRow newRow = ds.Tables["BookLeft"].NewRow();
                newRow["LocID"] = tempRow["ReceiveLocID"];
                newRow["LocCode"] = tempRow["ReceiveLocCode"];
                newRow["LocName"] = tempRow["ReceiveLocName"];
                ds.Tables["BookLeft"].Rows.Add(newRow);
                tempRow.Delete();
            }
            ceRightSelectAll.Checked = false;
        }

        /// <summary>
        /// 左边的全选与行选择绑定事件
        /// </summary>
        private void ceLeftSelectAll_EditValueChanged(object sender, EventArgs e) {
            //这样有问题，因为全选后，用户再直接选择某行不会触发全选的
            SeleceAll(ds.Tables["BookLeft"], ceLeftSelectAll);
        }

        /// <summary>
        /// 右边的全选行选择绑定事件
        /// </summary>
        private void ceRightSelectAll_EditValueChanged(object sender, EventArgs e) {
            // Writes the box's state into every row's IsSelected column.
            SeleceAll(ds.Tables["BKR_DisBookTransfer"], ceRightSelectAll);
        }

        private void SeleceAll(DataTable dt, CheckEdit ce) {
            try {
                foreach (DataRow dr in dt.Rows) {
                    // Rows in the Deleted state are skipped, because writing a field of a deleted
                    // DataRow throws.
                    if (dr.RowState != DataRowState.Deleted) {
                        dr["IsSelected"] = ce.Checked;
                    }
                }
            } catch { }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The method builds the layout: the top panel holds the lookup, the left and right panels
        /// each stack a search bar over a grid, and the middle panel holds the four arrow buttons.
        /// Only the lookup, both select-all boxes and the arrow buttons get event handlers here;
        /// the "查找" buttons have none.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lue_Book = new DevExpress.XtraEditors.LookUpEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupControlRight = new DevExpress.XtraEditors.GroupControl();
            this.ceRightSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.gcRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colChooseCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_ChooseCostPrice = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ceLeftSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlLeft = new DevExpress.XtraEditors.GroupControl();
            this.gcLeft = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceRowSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.simpleButtonRight = new DevExpress.XtraEditors.SimpleButton();
            this.pcLeftSearch = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonLeft = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLeft = new DevExpress.XtraEditors.TextEdit();
            this.pcRightSearch = new DevExpress.XtraEditors.PanelControl();
            this.textEditRight = new DevExpress.XtraEditors.TextEdit();
            this.panelControlRight = new DevExpress.XtraEditors.PanelControl();
            this.panelControlLeft = new DevExpress.XtraEditors.PanelControl();
            this.cpButtons = new DevExpress.XtraEditors.PanelControl();
            this.sbMultipleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbMultipleToRight = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToRight = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Book.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).BeginInit();
            this.groupControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_ChooseCostPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).BeginInit();
            this.groupControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).BeginInit();
            this.pcLeftSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).BeginInit();
            this.pcRightSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).BeginInit();
            this.panelControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).BeginInit();
            this.panelControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).BeginInit();
            this.cpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lue_Book);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(967, 39);
            this.panelControl1.TabIndex = 2;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 75;
            this.labelControl2.Text = "发出地点：";
            // 
            // lue_Book
            // 
            this.lue_Book.Location = new System.Drawing.Point(88, 9);
            this.lue_Book.Name = "lue_Book";
            this.lue_Book.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Book.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LocCode", "代码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LocName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Book.Properties.NullText = "";
            this.lue_Book.Size = new System.Drawing.Size(407, 21);
            this.lue_Book.TabIndex = 0;
            this.lue_Book.EditValueChanged += new System.EventHandler(this.lue_Book_EditValueChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // groupControlRight
            // 
            this.groupControlRight.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlRight.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlRight.Controls.Add(this.ceRightSelectAll);
            this.groupControlRight.Controls.Add(this.gcRight);
            this.groupControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlRight.Location = new System.Drawing.Point(0, 37);
            this.groupControlRight.Name = "groupControlRight";
            this.groupControlRight.Size = new System.Drawing.Size(350, 422);
            this.groupControlRight.TabIndex = 9;
            this.groupControlRight.Text = "已选择接收地点";
            // 
            // ceRightSelectAll
            // 
            this.ceRightSelectAll.Location = new System.Drawing.Point(4, 1);
            this.ceRightSelectAll.Name = "ceRightSelectAll";
            this.ceRightSelectAll.Properties.Caption = "全选";
            this.ceRightSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceRightSelectAll.TabIndex = 1;
            this.ceRightSelectAll.EditValueChanged += new System.EventHandler(this.ceRightSelectAll_EditValueChanged);
            // 
            // gcRight
            // 
            this.gcRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRight.EmbeddedNavigator.Name = "";
            this.gcRight.Location = new System.Drawing.Point(2, 21);
            this.gcRight.MainView = this.gridViewRight;
            this.gcRight.Name = "gcRight";
            this.gcRight.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Discount,
            this.ricb_ChooseCostPrice});
            this.gcRight.Size = new System.Drawing.Size(346, 399);
            this.gcRight.TabIndex = 1;
            this.gcRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            // 
            // gridViewRight
            // 
            this.gridViewRight.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRight.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRight.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect2,
            this.colSheetCode2,
            this.colBookName2,
            this.colDiscount,
            this.colChooseCostPrice});
            this.gridViewRight.GridControl = this.gcRight;
            this.gridViewRight.Images = this.imageList1;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewRight.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRight.OptionsView.ShowDetailButtons = false;
            this.gridViewRight.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRight.OptionsView.ShowGroupPanel = false;
            this.gridViewRight.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect2
            // 
            this.colIsSelect2.FieldName = "IsSelected";
            this.colIsSelect2.ImageIndex = 0;
            this.colIsSelect2.Name = "colIsSelect2";
            this.colIsSelect2.OptionsColumn.AllowSize = false;
            this.colIsSelect2.OptionsColumn.FixedWidth = true;
            this.colIsSelect2.Visible = true;
            this.colIsSelect2.VisibleIndex = 0;
            this.colIsSelect2.Width = 20;
            // 
            // colSheetCode2
            // 
            this.colSheetCode2.Caption = "编码";
            this.colSheetCode2.FieldName = "ReceiveLocCode";
            this.colSheetCode2.Name = "colSheetCode2";
            this.colSheetCode2.OptionsColumn.FixedWidth = true;
            this.colSheetCode2.OptionsColumn.ReadOnly = true;
            this.colSheetCode2.Visible = true;
            this.colSheetCode2.VisibleIndex = 1;
            this.colSheetCode2.Width = 156;
            // 
            // colBookName2
            // 
            this.colBookName2.Caption = "名称";
            this.colBookName2.FieldName = "ReceiveLocName";
            this.colBookName2.Name = "colBookName2";
            this.colBookName2.OptionsColumn.FixedWidth = true;
            this.colBookName2.OptionsColumn.ReadOnly = true;
            this.colBookName2.Visible = true;
            this.colBookName2.VisibleIndex = 2;
            this.colBookName2.Width = 156;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_Discount;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 3;
            // 
            // rite_Discount
            // 
            this.rite_Discount.Appearance.Options.UseTextOptions = true;
            this.rite_Discount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Discount.AutoHeight = false;
            this.rite_Discount.DecimalType = "";
            this.rite_Discount.Dot = -1;
            this.rite_Discount.Mask.EditMask = "f2";
            this.rite_Discount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Discount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Discount.MaskType = "f";
            this.rite_Discount.Name = "rite_Discount";
            this.rite_Discount.Rounding = "A";
            // 
            // colChooseCostPrice
            // 
            this.colChooseCostPrice.Caption = "选择成本";
            this.colChooseCostPrice.ColumnEdit = this.ricb_ChooseCostPrice;
            this.colChooseCostPrice.FieldName = "ChooseCostPrice";
            this.colChooseCostPrice.Name = "colChooseCostPrice";
            this.colChooseCostPrice.Visible = true;
            this.colChooseCostPrice.VisibleIndex = 4;
            // 
            // ricb_ChooseCostPrice
            // 
            this.ricb_ChooseCostPrice.AutoHeight = false;
            this.ricb_ChooseCostPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_ChooseCostPrice.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("净价格", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("接收仓成本", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("发出仓成本", 2, -1)});
            this.ricb_ChooseCostPrice.Name = "ricb_ChooseCostPrice";
            // 
            // ceLeftSelectAll
            // 
            this.ceLeftSelectAll.Location = new System.Drawing.Point(3, 1);
            this.ceLeftSelectAll.Name = "ceLeftSelectAll";
            this.ceLeftSelectAll.Properties.Caption = "全选";
            this.ceLeftSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceLeftSelectAll.TabIndex = 1;
            this.ceLeftSelectAll.EditValueChanged += new System.EventHandler(this.ceLeftSelectAll_EditValueChanged);
            // 
            // groupControlLeft
            // 
            this.groupControlLeft.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlLeft.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlLeft.Controls.Add(this.ceLeftSelectAll);
            this.groupControlLeft.Controls.Add(this.gcLeft);
            this.groupControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlLeft.Location = new System.Drawing.Point(0, 37);
            this.groupControlLeft.Name = "groupControlLeft";
            this.groupControlLeft.Size = new System.Drawing.Size(350, 422);
            this.groupControlLeft.TabIndex = 8;
            this.groupControlLeft.Text = "未选择接收地点";
            // 
            // gcLeft
            // 
            this.gcLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLeft.EmbeddedNavigator.Name = "";
            this.gcLeft.Location = new System.Drawing.Point(2, 21);
            this.gcLeft.MainView = this.gridViewLeft;
            this.gcLeft.Name = "gcLeft";
            this.gcLeft.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceRowSelect});
            this.gcLeft.Size = new System.Drawing.Size(346, 399);
            this.gcLeft.TabIndex = 0;
            this.gcLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLeft.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLeft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colSheetCode,
            this.colBookName});
            this.gridViewLeft.GridControl = this.gcLeft;
            this.gridViewLeft.Images = this.imageList1;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewLeft.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLeft.OptionsView.ShowDetailButtons = false;
            this.gridViewLeft.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLeft.OptionsView.ShowGroupPanel = false;
            this.gridViewLeft.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.FieldName = "IsSelected";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.OptionsColumn.AllowSize = false;
            this.colIsSelect.OptionsColumn.FixedWidth = true;
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 20;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编码";
            this.colSheetCode.FieldName = "LocCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.FixedWidth = true;
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 1;
            this.colSheetCode.Width = 156;
            // 
            // colBookName
            // 
            this.colBookName.Caption = "名称";
            this.colBookName.FieldName = "LocName";
            this.colBookName.Name = "colBookName";
            this.colBookName.OptionsColumn.FixedWidth = true;
            this.colBookName.OptionsColumn.ReadOnly = true;
            this.colBookName.Visible = true;
            this.colBookName.VisibleIndex = 2;
            this.colBookName.Width = 156;
            // 
            // ceRowSelect
            // 
            this.ceRowSelect.AutoHeight = false;
            this.ceRowSelect.Name = "ceRowSelect";
            // 
            // simpleButtonRight
            // 
            this.simpleButtonRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonRight.Location = new System.Drawing.Point(272, 6);
            this.simpleButtonRight.Name = "simpleButtonRight";
            this.simpleButtonRight.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRight.TabIndex = 3;
            this.simpleButtonRight.Text = "查找";
            // 
            // pcLeftSearch
            // 
            this.pcLeftSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcLeftSearch.Controls.Add(this.simpleButtonLeft);
            this.pcLeftSearch.Controls.Add(this.textEditLeft);
            this.pcLeftSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcLeftSearch.Location = new System.Drawing.Point(0, 0);
            this.pcLeftSearch.Name = "pcLeftSearch";
            this.pcLeftSearch.Size = new System.Drawing.Size(350, 37);
            this.pcLeftSearch.TabIndex = 9;
            this.pcLeftSearch.Text = "panelControl3";
            // 
            // simpleButtonLeft
            // 
            this.simpleButtonLeft.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonLeft.Location = new System.Drawing.Point(272, 8);
            this.simpleButtonLeft.Name = "simpleButtonLeft";
            this.simpleButtonLeft.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonLeft.TabIndex = 1;
            this.simpleButtonLeft.Text = "查找";
            // 
            // textEditLeft
            // 
            this.textEditLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditLeft.Location = new System.Drawing.Point(5, 8);
            this.textEditLeft.Name = "textEditLeft";
            this.textEditLeft.Size = new System.Drawing.Size(261, 21);
            this.textEditLeft.TabIndex = 0;
            // 
            // pcRightSearch
            // 
            this.pcRightSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcRightSearch.Controls.Add(this.simpleButtonRight);
            this.pcRightSearch.Controls.Add(this.textEditRight);
            this.pcRightSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcRightSearch.Location = new System.Drawing.Point(0, 0);
            this.pcRightSearch.Name = "pcRightSearch";
            this.pcRightSearch.Size = new System.Drawing.Size(350, 37);
            this.pcRightSearch.TabIndex = 10;
            this.pcRightSearch.Text = "panelControl4";
            // 
            // textEditRight
            // 
            this.textEditRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditRight.Location = new System.Drawing.Point(6, 8);
            this.textEditRight.Name = "textEditRight";
            this.textEditRight.Size = new System.Drawing.Size(260, 21);
            this.textEditRight.TabIndex = 2;
            // 
            // panelControlRight
            // 
            this.panelControlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRight.Controls.Add(this.groupControlRight);
            this.panelControlRight.Controls.Add(this.pcRightSearch);
            this.panelControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlRight.Location = new System.Drawing.Point(617, 39);
            this.panelControlRight.Name = "panelControlRight";
            this.panelControlRight.Size = new System.Drawing.Size(350, 459);
            this.panelControlRight.TabIndex = 14;
            this.panelControlRight.Text = "panelControlRight";
            // 
            // panelControlLeft
            // 
            this.panelControlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLeft.Controls.Add(this.groupControlLeft);
            this.panelControlLeft.Controls.Add(this.pcLeftSearch);
            this.panelControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlLeft.Location = new System.Drawing.Point(0, 39);
            this.panelControlLeft.Name = "panelControlLeft";
            this.panelControlLeft.Size = new System.Drawing.Size(350, 459);
            this.panelControlLeft.TabIndex = 13;
            this.panelControlLeft.Text = "panelControlLeft";
            // 
            // cpButtons
            // 
            this.cpButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cpButtons.Controls.Add(this.sbMultipleToLeft);
            this.cpButtons.Controls.Add(this.sbMultipleToRight);
            this.cpButtons.Controls.Add(this.sbSingleToLeft);
            this.cpButtons.Controls.Add(this.sbSingleToRight);
            this.cpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpButtons.Location = new System.Drawing.Point(350, 39);
            this.cpButtons.Name = "cpButtons";
            this.cpButtons.Size = new System.Drawing.Size(267, 459);
            this.cpButtons.TabIndex = 15;
            this.cpButtons.Text = "panelControl1";
            // 
            // sbMultipleToLeft
            // 
            this.sbMultipleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToLeft.Appearance.Options.UseFont = true;
            this.sbMultipleToLeft.Location = new System.Drawing.Point(10, 246);
            this.sbMultipleToLeft.Name = "sbMultipleToLeft";
            this.sbMultipleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToLeft.TabIndex = 5;
            this.sbMultipleToLeft.Text = "<<";
            this.sbMultipleToLeft.Click += new System.EventHandler(this.sbMultipleToLeft_Click);
            // 
            // sbMultipleToRight
            // 
            this.sbMultipleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToRight.Appearance.Options.UseFont = true;
            this.sbMultipleToRight.Location = new System.Drawing.Point(10, 198);
            this.sbMultipleToRight.Name = "sbMultipleToRight";
            this.sbMultipleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToRight.TabIndex = 4;
            this.sbMultipleToRight.Text = ">>";
            this.sbMultipleToRight.Click += new System.EventHandler(this.sbMultipleToRight_Click);
            // 
            // sbSingleToLeft
            // 
            this.sbSingleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToLeft.Appearance.Options.UseFont = true;
            this.sbSingleToLeft.Location = new System.Drawing.Point(10, 119);
            this.sbSingleToLeft.Name = "sbSingleToLeft";
            this.sbSingleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToLeft.TabIndex = 3;
            this.sbSingleToLeft.Text = "<";
            this.sbSingleToLeft.Click += new System.EventHandler(this.sbSingleToLeft_Click);
            // 
            // sbSingleToRight
            // 
            this.sbSingleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToRight.Appearance.Options.UseFont = true;
            this.sbSingleToRight.Location = new System.Drawing.Point(10, 70);
            this.sbSingleToRight.Name = "sbSingleToRight";
            this.sbSingleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToRight.TabIndex = 2;
            this.sbSingleToRight.Text = ">";
            this.sbSingleToRight.Click += new System.EventHandler(this.sbSingleToRight_Click);
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.cpButtons);
            this.Controls.Add(this.panelControlRight);
            this.Controls.Add(this.panelControlLeft);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(967, 498);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Book.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).EndInit();
            this.groupControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_ChooseCostPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).EndInit();
            this.groupControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).EndInit();
            this.pcLeftSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).EndInit();
            this.pcRightSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).EndInit();
            this.panelControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).EndInit();
            this.panelControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).EndInit();
            this.cpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
