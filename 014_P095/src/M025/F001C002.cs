/*
 * Lists the header sheets that have already been exported to 3PL XML for the user's location,
 * filtered by date range and sheet type, and shows each header's detail lines in a second grid so
 * the user can export the checked ones again. LoadControl must run first: it creates the dataset
 * and the binding chain that the other methods use, and the detail grid follows the current header
 * row through a data relation. Search replaces the header rows through da using built SQL, then
 * loads details for every returned header with a stored procedure. Selection is held in the
 * IsSelected column of both tables. The header check box and the select-all box copy it down to
 * the detail rows. Export merges the checked rows into a new DataSet for the XML builder and
 * clears every selection when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;

namespace P095.M025
{
    /// <summary>
    /// A module control with a filter panel on top, the header grid, the detail grid, and the
    /// export button at the bottom.
    /// </summary>
    public class F001C002 : ModuleControl
    {
        #region Fields

        private PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.GridControl gcDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colNetPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNetPriceBrow;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private SimpleButton btnExport;
        /// <summary>
        /// Set only by the constructor that takes it, and used by Search to load the header rows.
        /// </summary>
        private RemotingUtility.IRDataAccess da = null;
        /// <summary>
        /// Bound to the header table in LoadControl and used as the data source of bsDetail, so the
        /// two binding sources stay in step.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        private BindingSource bsDetail = new BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_Selected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_Selected2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_SheetType;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit cb_ALL;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeSheetTypeID;
        private DevExpress.XtraEditors.RadioGroup rdoDate;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colXmlFile;
        private DevExpress.XtraGrid.Columns.GridColumn colHostName;
        private DevExpress.XtraGrid.Columns.GridColumn colXmlCreateDate;

        #endregion

        #region Constructors

        public F001C002()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the F001C002 class.
        /// </summary>
        public F001C002(RemotingUtility.IRDataAccess da)
        {
            InitializeComponent();
            this.da = da;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the dataset and binding chain. bsDetail uses the relation name as its DataMember,
        /// so the detail grid only shows rows of the header at bsMain's current position. It then
        /// applies the numeric formats and the sum formats, wires the handlers, sets both date
        /// boxes to the user's date, and selects the first sheet type item. That item's value is
        /// -1, so by default there is no type filter. Without the permission check passing, the
        /// export button stays disabled.
        /// </summary>
        public override void LoadControl()
        {
            ds = new DSF002();
            bsMain.DataSource = ds;
            bsMain.DataMember = "FOD_3PLXMLSheet";
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = "FOD_3PLXMLSheet_FOD_3PLXMLDetail";
            gcMain.DataSource = bsMain;
            gcDetail.DataSource = bsDetail;
            this.rite_Price.DecimalType = "1002";
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Amount.DecimalType = "1003";
            //单据数量
            colQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
            colNetPriceBrow.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            gvMain.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gvMain_CustomDrawRowIndicator);
            this.gvDetail.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gvMain_CustomDrawRowIndicator);
            this.rick_Selected.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(rick_Selected_QueryValueByCheckState);
            this.icbeSheetTypeID.SelectedIndex = 0;
            this.de_StartDate.Text = ClientSys.User.Date;
            this.de_EndDate.Text = ClientSys.User.Date;
            if (!ClientUtility.PermissionManage.Permission("95025001", false))
            {
                this.btnExport.Enabled = false;
            }
        }
        /// <summary>
        /// Runs when the header check box is asked for the value of a check state. It copies that
        /// state to every detail row whose SheetID equals the SheetID of the focused header row, so
        /// it depends on the toggled row being the focused one. Any exception, for example when
        /// there is no focused row, is swallowed and the detail rows stay as they were.
        /// </summary>
        private void rick_Selected_QueryValueByCheckState(object sender, DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e)
        {
            try
            {
                bool isSelected = ((System.Windows.Forms.CheckState)(e.CheckState)) == System.Windows.Forms.CheckState.Checked;
                string id = this.gvMain.GetDataRow(this.gvMain.FocusedRowHandle)["SheetID"].ToString();
                // The id is put into the filter unquoted, so the expression compares it as a
                // number.
                DataRow[] rows=this.ds.Tables["FOD_3PLXMLDetail"].Select("SheetID="+id);
                foreach (DataRow dr in rows)
                {
                    dr["IsSelected"] =isSelected;
                }
            }
            catch (Exception)
            {
            	
            }
        }
        /// <summary>
        /// 表格显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMain_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowIndex = e.RowHandle;
            // Negative handles, such as group or special rows, keep their default indicator text.
            if (rowIndex >= 0)
            {
                rowIndex = rowIndex + 1;
                e.Info.DisplayText = rowIndex.ToString();
            }
            // An index of -1 removes the indicator glyph, so only the number is drawn.
            e.Info.ImageIndex = -1;
        }
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the result set. It clears both tables, builds a header query limited to
        /// exported sheets at the user's location, appends the optional date and type filters,
        /// merges the header result into ds, and then fetches details for all loaded headers in one
        /// stored procedure call. Any error is shown in a message box.
        /// </summary>
        public override void Search()
        {
            try
            {
                ds.Tables["FOD_3PLXMLDetail"].Clear();
                ds.Tables["FOD_3PLXMLSheet"].Clear();
                string mainSql = @"select FOD_3PLXMLSheet.*,
                FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName,
                FOT_Storage.StoCode,FOT_Storage.StoName,
                FOD_Region.Name RegionName,FOT_Organization.OrgCode,
                FOT_RelatedUnitAddress.AddressCode+'#'+FOT_RelatedUnitAddress.AddressName AddressName,
                FOT_RelatedUnitAddress.Phone,PrefixText+FOT_Location.LocCode+FOD_3PLXMLSheet.SheetCode VBELN,
                BusinessType,FOT_RelatedUnitContact.Remark ContactRemark
                from dbo.FOD_3PLXMLSheet
                left join FOT_Storage on FOT_Storage.StoID=FOD_3PLXMLSheet.StoID
                left join FOT_RelatedUnit on FOT_RelatedUnit.RelID=FOD_3PLXMLSheet.RelID
                left join FOT_Location on FOT_Location.LocID=FOD_3PLXMLSheet.SheetLocID
                left join FOT_Organization on FOT_Organization.OrgID=FOT_Location.OrgID
                left join FOD_Region on FOD_Region.ID=FOT_RelatedUnit.RegionID
                left join FOT_RelatedUnitAddress on FOT_RelatedUnitAddress.RelID=FOT_RelatedUnit.RelID
                and FOT_RelatedUnitAddress.IsDefault=1
                left join FOT_RelatedUnitContact on FOT_RelatedUnitContact.RelID=FOT_RelatedUnit.RelID
                and FOT_RelatedUnitContact.IsDefault=1
                where FOD_3PLXMLSheet.IsExport=1
                and FOD_3PLXMLSheet.LocID=" + ClientSys.User.LocationID;
                string data = "SheetDate";
                // A radio value of "1" filters on CreateDate; any other value filters on
                // SheetDate.
                if (rdoDate.EditValue.ToString()=="1")
                {
                    data = "CreateDate";
                }
                if (de_StartDate.Text != "")
                {
                    mainSql=mainSql+" and "+data+">='"+DateTime.Parse(de_StartDate.Text).ToString("yyyy-MM-dd")+"'";
                }
                if (de_EndDate.Text != "")
                {
                    // CreateDate carries a time, so the end filter is strictly less than the next
                    // day, which keeps every time on the end day. For example, an end day D
                    // becomes < D+1. SheetDate is compared with <= against the plain date string.
                    if (data == "CreateDate")
                        mainSql = mainSql + " and " + data + "<'" + DateTime.Parse(de_EndDate.Text).AddDays(1) + "'";
                    else
                        mainSql = mainSql + " and " + data + "<='" + DateTime.Parse(de_EndDate.Text).ToString("yyyy-MM-dd") + "'"; ;
                }
                // A value of -1 is the "all types" item, and it adds no type condition.
                if (icbeSheetTypeID.EditValue.ToString() != "-1")
                {
                    mainSql=mainSql+" and SheetTypeID="+icbeSheetTypeID.EditValue;
                }
                // The header table was cleared first, so each search replaces the headers instead
                // of adding to them. The detail table was cleared before the headers.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOD_3PLXMLSheet", mainSql));
                // Joins the header IDs with commas. IDs 5 and 7 give "5,7," and then "5,7" after
                // the trim. When there are no header rows the string stays empty and the detail
                // query is skipped.
                string idlist = "";
                foreach (System.Data.DataRow dr in ds.Tables["FOD_3PLXMLSheet"].Rows)
                {
                    idlist += dr["ID"] + ",";
                }
                idlist=idlist.Trim(',');
                if (idlist != "")
                {
                    System.Collections.ArrayList keys = new System.Collections.ArrayList();
                    keys.Add("@SheetID");
                    System.Collections.ArrayList values = new System.Collections.ArrayList();
                    values.Add(idlist);
                    // The detail grid is detached while the procedure fills the detail table. The
                    // finally block reattaches it whether the load succeeds, fails, or was
                    // skipped.
                    gcDetail.DataSource = null;
                    ClientUtility.DataManage.DataExport(ds, "[Search_95025002]", keys, values);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示");
            }
            finally
            {
                gcDetail.DataSource = bsDetail;
            }
        }
        /// <summary>
        /// Sets IsSelected on every header row to the check box value and copies it to the detail
        /// rows with the same SheetID. If there are no header rows it does nothing, and exceptions
        /// are ignored.
        /// </summary>
        private void cb_ALL_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                bool chooseall = Convert.ToBoolean(cb_ALL.EditValue);
                if (ds.Tables["FOD_3PLXMLSheet"].Rows.Count <= 0)
                    return;
                for (int i = 0; i < ds.Tables["FOD_3PLXMLSheet"].Rows.Count; i++)
                {
                    ds.Tables["FOD_3PLXMLSheet"].Rows[i]["IsSelected"] = chooseall;
                    DataRow[] dtBarcode = this.ds.Tables["FOD_3PLXMLDetail"].Select("SheetID=" + ds.Tables["FOD_3PLXMLSheet"].Rows[i]["SheetID"] + "");
                    foreach (DataRow dr in dtBarcode)
                    {
                        dr["IsSelected"] = chooseall;
                    }
                }

            }
            catch
            { }
        }
        /// <summary>
        /// The local variable ds holds the dialog answer and hides the dataset field, so the
        /// dataset has to be reached as this.ds inside this method.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            DialogResult ds = MessageBox.Show("您确定导出吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (ds == DialogResult.OK)
            {
                {
                    try
                    {
                        // Commits any pending cell edit so the IsSelected filters below see the
                        // current values.
                        this.gvDetail.CloseEditor();
                        DataRow[] drMain = this.ds.Tables["FOD_3PLXMLSheet"].Select("IsSelected = true");
                        DataRow[] drDetail = this.ds.Tables["FOD_3PLXMLDetail"].Select("IsSelected = true");
                        // With no header checked, the method returns without a message; checked
                        // detail rows alone are not exported.
                        if (drMain.Length == 0)
                            return;
                        // Merging the selected rows into a new DataSet creates tables with their
                        // schema, so the XML builder gets only the checked headers and detail
                        // lines. Its bool result decides between the success and failure messages.
                        DataSet dataSet = new DataSet();
                        dataSet.Merge(drMain);
                        dataSet.Merge(drDetail);
                        if (ClientUtility.XML3PL.Create3PLXML(dataSet))
                        {
                            MessageBox.Show("导出成功", "系统提示");
                            // After a successful export, every header and detail row is cleared,
                            // whether or not it was exported.
                            for (int i = 0; i < this.ds.Tables["FOD_3PLXMLSheet"].Rows.Count; i++)
                            {
                                this.ds.Tables["FOD_3PLXMLSheet"].Rows[i]["IsSelected"] =false;
                            }
                            for (int i = 0; i < this.ds.Tables["FOD_3PLXMLDetail"].Rows.Count; i++)
                            {
                                this.ds.Tables["FOD_3PLXMLDetail"].Rows[i]["IsSelected"] = false;
                            }
                        }
                        else
                        {
                            MessageBox.Show("导出失败", "系统提示");
                        }
                    }
                    catch
                    {
                        // Any exception during selection, merge or XML creation is reported the
                        // same way as a false result from the builder.
                        MessageBox.Show("导出失败", "系统提示");
                    }
                }
            }
        }
        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns imageList1, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout and grid columns. The detail check column is read-only, so detail
        /// selection only changes through the header check box or the select-all box.
        /// ricb_SheetType shows a caption for each numeric SheetTypeID in the header grid, and the
        /// filter combo uses the same IDs plus -1 for all.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C002));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.cb_ALL = new DevExpress.XtraEditors.CheckEdit();
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rick_Selected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSheetTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_SheetType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXmlFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXmlCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gcDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rick_Selected2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colNetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colNetPriceBrow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.icbeSheetTypeID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.rdoDate = new DevExpress.XtraEditors.RadioGroup();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ALL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_Selected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_Selected2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeSheetTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 460);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1309, 38);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Text = "panelControl1";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(978, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(117, 23);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "重新导出XML文件";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cb_ALL
            // 
            this.cb_ALL.Location = new System.Drawing.Point(38, 43);
            this.cb_ALL.Name = "cb_ALL";
            this.cb_ALL.Properties.Caption = "全选";
            this.cb_ALL.Size = new System.Drawing.Size(54, 19);
            this.cb_ALL.TabIndex = 3;
            this.cb_ALL.EditValueChanged += new System.EventHandler(this.cb_ALL_EditValueChanged);
            // 
            // gcMain
            // 
            this.gcMain.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // 
            // 
            this.gcMain.EmbeddedNavigator.Name = "";
            this.gcMain.Location = new System.Drawing.Point(0, 65);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rick_Selected,
            this.ricb_SheetType});
            this.gcMain.Size = new System.Drawing.Size(1309, 319);
            this.gcMain.TabIndex = 1;
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colSheetTypeID,
            this.colSheetCode,
            this.colSheetDate,
            this.colRelCode,
            this.colRelName,
            this.colStoCode,
            this.colCreateDate,
            this.colXmlFile,
            this.colHostName,
            this.colXmlCreateDate});
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Images = this.imageList1;
            this.gvMain.IndicatorWidth = 30;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsView.ShowDetailButtons = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.ColumnEdit = this.rick_Selected;
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // rick_Selected
            // 
            this.rick_Selected.AutoHeight = false;
            this.rick_Selected.Name = "rick_Selected";
            // 
            // colSheetTypeID
            // 
            this.colSheetTypeID.Caption = "单据类型";
            this.colSheetTypeID.ColumnEdit = this.ricb_SheetType;
            this.colSheetTypeID.FieldName = "SheetTypeID";
            this.colSheetTypeID.Name = "colSheetTypeID";
            this.colSheetTypeID.OptionsColumn.ReadOnly = true;
            this.colSheetTypeID.Visible = true;
            this.colSheetTypeID.VisibleIndex = 1;
            this.colSheetTypeID.Width = 126;
            // 
            // ricb_SheetType
            // 
            this.ricb_SheetType.AutoHeight = false;
            this.ricb_SheetType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_SheetType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售单", 35020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("采购入库单", 40020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("采购退货单", 40040, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售退货单", 35030, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其它出库", 25010, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其它入库", 25020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨发出", 25040, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨接收", 25050, -1)});
            this.ricb_SheetType.Name = "ricb_SheetType";
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单据编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 2;
            this.colSheetCode.Width = 140;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "单据日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 3;
            this.colSheetDate.Width = 140;
            // 
            // colRelCode
            // 
            this.colRelCode.Caption = "供应商/客户编号";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.OptionsColumn.ReadOnly = true;
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 4;
            this.colRelCode.Width = 140;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "供应商/客户名称";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 5;
            this.colRelName.Width = 140;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库代码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 6;
            this.colStoCode.Width = 148;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "创建日期";
            this.colCreateDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 7;
            // 
            // colXmlFile
            // 
            this.colXmlFile.Caption = "XML文件名";
            this.colXmlFile.FieldName = "XmlFile";
            this.colXmlFile.Name = "colXmlFile";
            this.colXmlFile.OptionsColumn.ReadOnly = true;
            this.colXmlFile.Visible = true;
            this.colXmlFile.VisibleIndex = 8;
            // 
            // colHostName
            // 
            this.colHostName.Caption = "计算机名称和IP地址";
            this.colHostName.FieldName = "HostName";
            this.colHostName.Name = "colHostName";
            this.colHostName.OptionsColumn.ReadOnly = true;
            this.colHostName.Visible = true;
            this.colHostName.VisibleIndex = 9;
            // 
            // colXmlCreateDate
            // 
            this.colXmlCreateDate.Caption = "XML创建时间";
            this.colXmlCreateDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colXmlCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colXmlCreateDate.FieldName = "XmlCreateDate";
            this.colXmlCreateDate.Name = "colXmlCreateDate";
            this.colXmlCreateDate.OptionsColumn.ReadOnly = true;
            this.colXmlCreateDate.Visible = true;
            this.colXmlCreateDate.VisibleIndex = 10;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // gcDetail
            // 
            this.gcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gcDetail.EmbeddedNavigator.Name = "";
            this.gcDetail.Location = new System.Drawing.Point(0, 384);
            this.gcDetail.MainView = this.gvDetail;
            this.gcDetail.Name = "gcDetail";
            this.gcDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rick_Selected2});
            this.gcDetail.Size = new System.Drawing.Size(1309, 76);
            this.gcDetail.TabIndex = 2;
            this.gcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected2,
            this.colGoodsCode,
            this.colSizeCode,
            this.colGoodsName,
            this.colQuantity,
            this.colNetPrice,
            this.colNetPriceBrow});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.Images = this.imageList1;
            this.gvDetail.IndicatorWidth = 30;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colIsSelected2
            // 
            this.colIsSelected2.ColumnEdit = this.rick_Selected2;
            this.colIsSelected2.FieldName = "IsSelected";
            this.colIsSelected2.ImageIndex = 0;
            this.colIsSelected2.Name = "colIsSelected2";
            this.colIsSelected2.OptionsColumn.AllowSize = false;
            this.colIsSelected2.OptionsColumn.FixedWidth = true;
            this.colIsSelected2.OptionsColumn.ReadOnly = true;
            this.colIsSelected2.Visible = true;
            this.colIsSelected2.VisibleIndex = 0;
            this.colIsSelected2.Width = 30;
            // 
            // rick_Selected2
            // 
            this.rick_Selected2.AutoHeight = false;
            this.rick_Selected2.Name = "rick_Selected2";
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 140;
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeName";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.OptionsColumn.ReadOnly = true;
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 2;
            this.colSizeCode.Width = 140;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 3;
            this.colGoodsName.Width = 140;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "实地交货数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 140;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colNetPrice
            // 
            this.colNetPrice.Caption = "净价格";
            this.colNetPrice.ColumnEdit = this.rite_Price;
            this.colNetPrice.FieldName = "NetPrice";
            this.colNetPrice.Name = "colNetPrice";
            this.colNetPrice.OptionsColumn.ReadOnly = true;
            this.colNetPrice.Visible = true;
            this.colNetPrice.VisibleIndex = 5;
            this.colNetPrice.Width = 140;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colNetPriceBrow
            // 
            this.colNetPriceBrow.Caption = "净价额";
            this.colNetPriceBrow.ColumnEdit = this.rite_Amount;
            this.colNetPriceBrow.FieldName = "NetPriceBrow";
            this.colNetPriceBrow.Name = "colNetPriceBrow";
            this.colNetPriceBrow.OptionsColumn.ReadOnly = true;
            this.colNetPriceBrow.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNetPriceBrow.Visible = true;
            this.colNetPriceBrow.VisibleIndex = 6;
            this.colNetPriceBrow.Width = 148;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cb_ALL);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.icbeSheetTypeID);
            this.panelControl2.Controls.Add(this.rdoDate);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1309, 65);
            this.panelControl2.TabIndex = 4;
            this.panelControl2.Text = "panelControl2";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(771, 18);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 57;
            this.labelControl10.Text = "单据类型：";
            // 
            // icbeSheetTypeID
            // 
            this.icbeSheetTypeID.Location = new System.Drawing.Point(840, 9);
            this.icbeSheetTypeID.Name = "icbeSheetTypeID";
            this.icbeSheetTypeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeSheetTypeID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("采购入库单", 40020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("采购退货单", 40040, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售单", 35020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售退货单", 35030, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其他出库单", 25010, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其他入库单", 25020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨发出单", 25040, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨接收单", 25050, -1)});
            this.icbeSheetTypeID.Size = new System.Drawing.Size(153, 21);
            this.icbeSheetTypeID.TabIndex = 56;
            // 
            // rdoDate
            // 
            this.rdoDate.EditValue = "0";
            this.rdoDate.Location = new System.Drawing.Point(7, 6);
            this.rdoDate.Name = "rdoDate";
            this.rdoDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "单据日期"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "创建日期")});
            this.rdoDate.Size = new System.Drawing.Size(323, 31);
            this.rdoDate.TabIndex = 55;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(612, 10);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 54;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(396, 10);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 53;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(555, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "日期到：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(339, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Text = "日期从：";
            // 
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gcDetail);
            this.Controls.Add(this.gcMain);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(1309, 498);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_ALL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_Selected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_Selected2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeSheetTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
