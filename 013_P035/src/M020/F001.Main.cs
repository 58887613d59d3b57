/*
 * Runs a sale-sheet form whose typed dataset holds sheet headers and their lines. bsMain walks the
 * headers, and bsDetail follows it through the header-to-line relation, so the header editors and
 * the line grid always show one sheet. The form can open blank, from a browser's dataset and row
 * position, or by sheet ID. Lines are fetched from the server lazily as bsMain moves. Column and
 * row handlers keep each line's discounted price and amount, and the header's totals, in step with
 * edits. SetControl locks or unlocks editors and buttons from the sheet's StatusID,
 * LogisticsStatusID and permissions, and the first save of a sheet with SheetID -1 gives it a
 * server number and moves its lines to it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevReport;
using HX.PublicModule;

namespace P035.M020
{
    /// <summary>
    /// 销售单
    /// </summary>
    public partial class F001 : FormBase
    {
        public F001()
        {
            // The control fields have no initializer, so InitData, which binds them to the
            // dataset, can only run after InitializeComponent has created them.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Takes a copy of the browser's dataset and its row position, then loads the lines of
        /// that row.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // InitData may already have added a blank sheet through NewSheet; clearing first keeps
            // that row out of the merged browser data.
            this.ds.Clear();
            this.ds.Merge(ds);
            // The position is set after the merge so that it indexes the merged header rows.
            bsMain.Position = bs.Position;

            // bsMain_PositionChanged is attached only later, in LoadForm, so the lines of the
            // starting sheet have to be loaded here.
            ReadDetail();
        }

        public F001(string SheetID)
        {
            InitializeComponent();
            InitData();
            // ReadHeader_Refurbish clears the dataset first, so the blank sheet InitData may have
            // made is replaced by the requested one.
            ReadHeader_Refurbish(SheetID);
        }

        #region 变量定义
        /// <summary>
        /// Walks the rows of the header table, BDT_SaleSendSheet.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Bound to bsMain through the relation, so it lists only the lines of bsMain's current
        /// sheet.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();

        /// <summary>
        /// Re-entry guard for F001_ColumnChanged: the handler's own writes to DiscPrice and Amount
        /// raise ColumnChanged again, and those nested calls must do nothing.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Kept as a field so PrintEvent can read the dialog's result and close it.
        /// </summary>
        private MessageBoxForm msgForm = null;
        P001.M070.F001 frm = null;
        P001.M130.F001 frmBatch = null;
        //默认仓库（从存货主数据传送的条目所用）
        private int defaultstoid = -1;
        private string defaultstocode = "";
        private string defaultstoname = "";
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 控件
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private P001.M080.RepositoryItemTextEditDecimal rite_UseQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Storage;
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colRefCount;
        private DevExpress.XtraGrid.Columns.GridColumn colRefQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colInvQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUseQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risp_Discount;
        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.CheckEdit ce_IsConfirm;
        private DevExpress.XtraEditors.TextEdit txt_MonthName;
        private DevExpress.XtraEditors.TextEdit txtSheetPropertyName;
        private DevExpress.XtraEditors.TextEdit txt_SaleTypeName;
        private DevExpress.XtraEditors.TextEdit txt_RelName;
        private DevExpress.XtraEditors.ImageComboBoxEdit ce_RelType;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_LogisticsStatusID;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private P001.M010.PopupContainerEditBase pceb_ContactPerson;
        private P001.M010.PopupContainerEditBase pceb_Address;
        private P001.M010.PopupContainerEditBase pceb_RelName;
        private P001.M010.PopupContainerEditBase pceb_MonthName;
        private P001.M010.PopupContainerEditBase pceb_SheetProperty;
        private P001.M010.PopupContainerEditBase pceb_SaleTypeName;
        private DevExpress.XtraEditors.TextEdit txtConfirmRemark;
        private DevExpress.XtraEditors.TextEdit txt_MyRef;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_YourRef;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.DateEdit de_PeriodDate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btnRefUseQuantity;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.SimpleButton btn_Discount;
        private DevExpress.XtraEditors.SimpleButton btn_IsConfirm;
        private DevExpress.XtraEditors.SimpleButton btn_3PLOK;
        private DevExpress.XtraEditors.SimpleButton btn_Init3PL;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_3PL;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ResetStorage;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteZero;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
        private DevExpress.XtraEditors.SimpleButton btn_SendTxt;
        private DevExpress.XtraEditors.SimpleButton btn_Batch;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromSto;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromGoods;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_SizeView;
        #endregion

        #region 数据读取
        /// <summary>
        /// Replaces the whole dataset with one sheet and its lines. It is used both to open a
        /// sheet by ID and to reload after posting.
        /// </summary>
        private void ReadHeader_Refurbish(string SheetID)
        {
            // The whole dataset is emptied, so all other cached sheets and their unsaved edits are
            // dropped, not only the one being reloaded.
            ds.Clear();
            ds.Merge(ReadSheet(SheetID));
            // AcceptChanges marks the loaded rows Unchanged, so ds.HasChanges reports only later
            // edits, and ReadDetail does not mistake the sheet for an unsaved Added one.
            ds.AcceptChanges();
        }

        /// <summary>
        /// The sheet SheetID and its lines (tables BDT_SaleSendSheet and BDT_SaleSendDetail).
        /// </summary>
        private DataSet ReadSheet(string SheetID)
        {
            ArrayList names = new ArrayList();
            names.Add("@SheetID");
            ArrayList values = new ArrayList();
            values.Add(SheetID);
            // The names and values lists are parallel: the first name goes with the first value.
            return da.LoadDS(User.HostName, "BDT_SaleSendSheet_Read", names, values);
        }

        /// <summary>
        /// Loads the lines of the current sheet only when none are cached for it yet. Moving back
        /// to a sheet therefore keeps any unsaved line edits.
        /// </summary>
        private void ReadDetail()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                // A sheet still in Added state has not been saved and has no lines on the server.
                if (drv.Row.RowState == DataRowState.Added) return;
                // Lines already in the dataset for this SheetID count as cached. A sheet with no
                // lines on the server is queried again on every visit, because nothing is ever
                // cached for it.
                DataRow[] drs = ds.Tables[this.DetailTableName].Select("SheetID='" + drv["SheetID"].ToString() + "'");
                if (drs.Length == 0)
                {
                    try
                    {
                        // The line handler is detached so that merging fetched lines does not run
                        // the price and amount recalculation on them.
                        ds.Tables[this.DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                        ds.Merge(ReadSheet(drv["SheetID"].ToString()).Tables[this.DetailTableName]);
                        // Only the line table is accepted, so pending edits to the header stay
                        // pending.
                        ds.Tables[this.DetailTableName].AcceptChanges();
                    }
                    catch
                    { }
                    finally
                    {
                        // finally re-attaches the handler even when the read throws. The empty
                        // catch means a failed read just leaves the sheet without lines.
                        ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
                    }
                }
            }
        }

        /// <summary>
        /// The customer's kind: its CSTypeID and UnitTypeID ("1","2" is a group-purchase customer).
        /// An unknown customer gives two empty strings.
        /// </summary>
        private string[] GetRelType(string relID)
        {
            // The defaults are returned as they are when the procedure gives no table or no rows.
            string[] result = new string[] { "", "" };
            ArrayList names = new ArrayList();
            names.Add("@RelID");
            ArrayList values = new ArrayList();
            values.Add(relID);
            // Unlike ReadContact, this call passes an empty table name.
            DataTable dt = da.LoadSP(User.HostName, "", "GetRelType", names, values);
            if (dt != null && dt.Rows.Count > 0)
            {
                result[0] = dt.Rows[0]["CSTypeID"].ToString();
                result[1] = dt.Rows[0]["UnitTypeID"].ToString();
            }
            return result;
        }
        #endregion

        #region 自定义函数
        public override void InitData()
        {
            this.SheetName = "35020、销售单";
            this.Name = "F001";
            this.FormCheckOut = true;
            // Lists every table the form works with: headers, lines and BP_SheetEvent.
            this.Tables = new string[] { "BDT_SaleSendSheet", "BDT_SaleSendDetail", "BP_SheetEvent" };
            this.MainTableName = "BDT_SaleSendSheet";
            this.DetailTableName = "BDT_SaleSendDetail";
            this.BindingSourceObjs = new object[] { bsMain, bsDetail };
            this.GridViewObjs = new object[] { this.gv_Detail };
            // Every read and save in this class goes through da, so it has to exist before the
            // first load below.
            da = User.RemotingFactory.CreatePDataAccess();
            this.ImportMainTableName = "ImportMainTable";
            this.ImportDetailTableName = "ImportTable";
            // Every binding below points at this DSF001 instance. That is why the constructors
            // Clear and Merge into it rather than assign a new dataset.
            ds = new DSF001();

            bsMain.DataSource = ds;
            bsMain.DataMember = this.MainTableName;
            //对控件与dataset的连接进行数据绑定
            bsDetail.DataSource = bsMain;
            // The relation keys lines to headers by SheetID. If this name does not match the
            // dataset's relation, bsDetail cannot show any lines.
            bsDetail.DataMember = "BDT_SaleSendSheet_BDT_SaleSendDetail";//外键关系名
            this.gc_Detail.DataSource = bsDetail;
            //下拉按钮的功能面板
            this.btn_Send.Properties.PopupControl = this.pop_Send;
            this.btn_Func.Properties.PopupControl = this.pop_Func;

            // Each binding passes true for formatting, so nullable values such as dates are
            // converted for display.
            this.txt_SheetCode.DataBindings.Add("Text", bsMain, "SheetCode", true);
            this.de_SheetDate.DataBindings.Add("EditValue", bsMain, "SheetDate", true);
            this.de_PeriodDate.DataBindings.Add("EditValue", bsMain, "PeriodDate", true);
            this.icbe_Status.DataBindings.Add("EditValue", bsMain, "StatusID", true);
            this.icbe_LogisticsStatusID.DataBindings.Add("EditValue", bsMain, "LogisticsStatusID", true);
            this.ce_IsConfirm.DataBindings.Add("EditValue", bsMain, "IsConfirm", true);
            this.ce_RelType.DataBindings.Add("EditValue", bsMain, "RelTypeID", true);
            this.txt_MakerName.DataBindings.Add("Text", bsMain, "MakerName", true);
            this.txt_AuditorName.DataBindings.Add("Text", bsMain, "AuditorName", true);
            this.txt_RelName.DataBindings.Add("Text", bsMain, "RelName", true);
            this.txt_SaleTypeName.DataBindings.Add("Text", bsMain, "SaleTypeName", true);
            this.txt_MonthName.DataBindings.Add("Text", bsMain, "MonthName", true);
            this.txtSheetPropertyName.DataBindings.Add("Text", bsMain, "SheetPropertyName", true);
            this.txtConfirmRemark.DataBindings.Add("Text", bsMain, "ConfirmRemark", true);
            this.txt_YourRef.DataBindings.Add("Text", bsMain, "YourRef", true);
            this.txt_MyRef.DataBindings.Add("Text", bsMain, "MyRef", true);
            this.txt_Remark.DataBindings.Add("Text", bsMain, "Remark", true);
            this.txt_Description.DataBindings.Add("Text", bsMain, "Description", true);

            //客户
            pceb_RelName.DataSource = bsMain;
            pceb_RelName.DataMember = "RelCode";
            pceb_RelName.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("RelID","RelID"),new P001.M010.Fields("RelCode","RelCode"),new P001.M010.Fields("RelName","RelName")
            };
            pceb_RelName.PopupTypeStyle = P001.M010.PopupType.Customer;
            //销售类型
            pceb_SaleTypeName.DataSource = bsMain;
            pceb_SaleTypeName.DataMember = "SaleTypeCode";
            pceb_SaleTypeName.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("SaleTypeID","ID"),new P001.M010.Fields("SaleTypeCode","Code"),new P001.M010.Fields("SaleTypeName","Name")
            };
            //合同月
            pceb_MonthName.DataSource = bsMain;
            pceb_MonthName.DataMember = "MonthCode";
            pceb_MonthName.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("MonthID","MonthID"),new P001.M010.Fields("MonthCode","MonthCode"),new P001.M010.Fields("MonthName","MonthName")
            };
            //单据性质
            pceb_SheetProperty.DataSource = bsMain;
            pceb_SheetProperty.DataMember = "SheetPropertyCode";
            pceb_SheetProperty.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("SheetPropertyID","ID"),new P001.M010.Fields("SheetPropertyCode","Code"),new P001.M010.Fields("SheetPropertyName","Name")
            };
            // Only the property popup is preloaded here, with the rows not marked deleted;
            // ReadContact fills the contact popup for each customer.
            pceb_SheetProperty.InitDataSet = da.DataSetLoad(User.HostName, "BD_SheetProperty", "select ID, Code, Name from BD_SheetProperty where IsDeleted = 0");
            //联系人（客户的联系人，换客户时重读）与地址（录入）
            pceb_ContactPerson.DataSource = bsMain;
            pceb_ContactPerson.DataMember = "ContactPerson";
            // ContactPerson takes the ContactName column of the contact rows ReadContact supplies.
            pceb_ContactPerson.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("ContactPerson", "ContactName") };
            this.pceb_Address.DataBindings.Add("EditValue", bsMain, "Address", true);

            //明细：商品与仓库
            popbtn_GCodeCode.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("GCodeID","GCodeID"),new P001.M010.Fields("GCodeCode","GCodeCode"),new P001.M010.Fields("GoodsCode","GoodsCode"),
                new P001.M010.Fields("GoodsName","GoodsName"),new P001.M010.Fields("SizeName","GSName"),new P001.M010.Fields("Unit","Unit"),
                new P001.M010.Fields("Price","Price")
            };
            pceb_Storage.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("StoID","StoID"),new P001.M010.Fields("StoCode","StoCode"),new P001.M010.Fields("StoName","StoName")
            };

            // Display precision comes from the system options: index 0 for quantities, 1 for
            // prices, 2 for amounts, and index 4 together with these for the grid's totals.
            rite_Quantity.DecimalType = SysOptionManage.DecimalType[0];
            rite_UseQuantity.DecimalType = SysOptionManage.DecimalType[0];
            rite_Price.DecimalType = SysOptionManage.DecimalType[1];
            rite_Amount.DecimalType = SysOptionManage.DecimalType[2];
            this.colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat(SysOptionManage.DecimalType[0], SysOptionManage.DecimalType[4]);
            this.colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat(SysOptionManage.DecimalType[2], SysOptionManage.DecimalType[4]);

            //默认仓库为登录仓库
            if (User.StorageID != "")
            {
                // An empty StorageID keeps the defaults at -1 and empty strings.
                defaultstoid = Convert.ToInt32(User.StorageID);
                defaultstocode = User.StorageCode;
                defaultstoname = User.StorageName;
            }

            // A user with the edit permission 35020999 starts on a blank sheet. Without it, the
            // form opens empty.
            if (PermissionManage.Permission("35020999", false))
            {
                this.NewSheet();
            }
        }

        public override void LoadForm()
        {
            // Both status editors are hooked, so a change to either the status or the logistics
            // status re-runs SetControl.
            this.icbe_Status.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            this.icbe_LogisticsStatusID.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            // The table handlers are attached here and not in InitData, so rows created while
            // InitData runs raise none of them.
            ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(MainColumnChanged);
            ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            // Hooks RowChanged and RowDeleted on the lines, which keep the header totals.
            AddAllTableRowEvents();
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            // PositionChanged fires only on later moves, so the contacts and control states of the
            // starting sheet are set here.
            ReadContact();
            SetControl();
        }

        /// <summary>
        /// Fetches the lines of each sheet the user navigates to.
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            // Lines are read before SetControl runs, so a sheet's lines are in the grid before its
            // columns are locked or unlocked.
            ReadDetail();
            ReadContact();
            SetControl();
        }

        /// <summary>
        /// A new customer brings its contacts into the contact popup.
        /// </summary>
        private void MainColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Writing RelTypeID below raises ColumnChanged again, but for a column other than
            // RelID, so this handler does not run again.
            if (e.Column.ColumnName == "RelID")
            {
                // As for a copied sheet: a customer of kind "1","2" is a group-purchase customer.
                string[] reslut = GetRelType(e.Row["RelID"].ToString());
                // For example, CSTypeID "1" with UnitTypeID "2" gives 1, while "1" with "3", or an
                // unknown customer ("",""), gives 0.
                e.Row["RelTypeID"] = (reslut[0] == "1" && reslut[1] == "2") ? 1 : 0;
                // ReadContact reads bsMain.Current, which is the sheet being edited when the user
                // picks a customer.
                ReadContact();
            }
        }

        /// <summary>
        /// The contacts of the current sheet's customer for the contact popup.
        /// </summary>
        private void ReadContact()
        {
            try
            {
                DataRowView drv = bsMain.Current as DataRowView;
                ArrayList names = new ArrayList();
                names.Add("@RelID");
                ArrayList values = new ArrayList();
                // With no current sheet, or a sheet with no customer, the query is run with -1.
                values.Add(drv == null || drv["RelID"] is DBNull ? -1 : drv["RelID"]);
                DataSet dsContact = new DataSet();
                DataTable dt = da.LoadSP(User.HostName, "FOT_RelatedUnitContact", "GetRelContact", names, values);
                // Copy gives a table that belongs to no other DataSet, which Tables.Add requires.
                dsContact.Tables.Add(dt.Copy());
                pceb_ContactPerson.InitDataSet = dsContact;
            }
            catch
            { }
        }

        /// <summary>
        /// A line's discounted price is its price times the discount (in percent), and its amount
        /// the discounted price times the quantity: price 200, discount 80 and quantity 3 give 160
        /// and 480.
        /// </summary>
        private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                // A nested call raised by the writes below finds flag set and returns at once.
                if (!flag)
                {
                    flag = true;
                    if (e.Column.ColumnName == "Price" || e.Column.ColumnName == "Discount" || e.Column.ColumnName == "Quantity")
                    {
                        decimal price = e.Row["Price"] is DBNull ? 0 : Convert.ToDecimal(e.Row["Price"]);
                        // A missing discount counts as 100, no discount: price 99.5 with no
                        // discount gives DiscPrice 99.5. A missing price gives 0.
                        decimal discount = e.Row["Discount"] is DBNull ? 100 : Convert.ToDecimal(e.Row["Discount"]);
                        decimal quantity = e.Row["Quantity"] is DBNull ? 0 : Convert.ToDecimal(e.Row["Quantity"]);
                        e.Row["DiscPrice"] = price * discount / 100;
                        e.Row["Amount"] = price * discount / 100 * quantity;
                    }
                    // The flag must be reset on every path, including the catch below.
                    e.Row.EndEdit();
                    flag = false;
                }
            }
            catch
            {
                flag = false;
            }
        }

        /// <summary>
        /// Unhooks the header-total recalculation around bulk changes.
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            // A new delegate with the same target and method removes the one attached earlier.
            ds.Tables[this.DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[this.DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        public override void AddAllTableRowEvents()
        {
            ds.Tables[this.DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[this.DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// A line that the size view adds or changes (with the line handler off) gets its discounted
        /// price and amount as an edited one does; the header's Quantity and Amount stay equal to the
        /// sums of the lines.
        /// </summary>
        void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Only added or changed rows with pending changes are recomputed; deletions go
            // straight to the totals below.
            if ((e.Action == DataRowAction.Add || e.Action == DataRowAction.Change) && e.Row.RowState != DataRowState.Unchanged)
            {
                decimal price = e.Row["Price"] is DBNull ? 0 : Convert.ToDecimal(e.Row["Price"]);
                decimal discount = e.Row["Discount"] is DBNull ? 100 : Convert.ToDecimal(e.Row["Discount"]);
                decimal quantity = e.Row["Quantity"] is DBNull ? 0 : Convert.ToDecimal(e.Row["Quantity"]);
                // DiscPrice is filled only when it is empty or zero, so a value set by
                // F001_ColumnChanged stays. For example, price 50 and discount 90 with DiscPrice 0
                // give 45.
                if ((e.Row["DiscPrice"] is DBNull || Convert.ToDecimal(e.Row["DiscPrice"]) == 0) && price * discount != 0)
                {
                    e.Row["DiscPrice"] = price * discount / 100;
                }
                // The amount uses the stored DiscPrice: 45 with quantity 4 gives 180.
                decimal amount = (e.Row["DiscPrice"] is DBNull ? 0 : Convert.ToDecimal(e.Row["DiscPrice"])) * quantity;
                // Amount is written only when it differs, so a handler run caused by this write
                // finds nothing more to change.
                if (e.Row["Amount"] is DBNull || Convert.ToDecimal(e.Row["Amount"]) != amount)
                {
                    e.Row["Amount"] = amount;
                }
            }
            // RowDeleted also lands here, so a removed line lowers the totals. The HasChanges
            // check skips the sum when nothing is pending, as just after a load.
            if (ds.HasChanges())
            {
                // Each '|'-separated part names a header column and, after the comma, the line
                // column summed into it.
                SumToParent(ds, bsMain, MainTableName, "Quantity,BDT_SaleSendDetail.Quantity|Amount,BDT_SaleSendDetail.Amount");
            }
        }

        void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter acts like Tab and moves focus to the next control.
                SendKeys.Send("{TAB}");
            }
        }
        #endregion

        #region 事件函数
        /// <summary>
        /// Opens the sheet browser 35021 only if the user did not cancel the prompt about unsaved
        /// changes (result 2).
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() != 2)
            {
                // The browser gets this form's own dataset and binding source, not copies.
                object[] objs = new object[] { this.ds, this.bsMain };
                SheetManage.Open("35021", objs, this.MdiParent);
            }
        }

        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            // Re-applies the read-only states and button states for the new status.
            this.SetControl();
        }
        #endregion

        #region 界面设置
        /// <summary>
        /// Status values come from the status combo: 0 active, 1 posted, 2 cancelled, 6 posting
        /// failed. Only an active sheet is edited, posted, cancelled or sent to 3PL; 1 can be
        /// un-posted and signed off, 2 restored, 6 has its error viewed. With no current row
        /// nothing is enabled.
        /// </summary>
        private void SetControl()
        {
            // -1 stands for "no sheet" and enables none of the status buttons below.
            int index = -1;
            string logistics = "";
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                index = Convert.ToInt32(drv["StatusID"]);
                logistics = drv["LogisticsStatusID"].ToString();
            }

            // This local flag hides the field of the same name; it holds whether the current sheet
            // may be edited under permission 35020999.
            bool flag = GetEdit(index, "35020999");

            this.de_SheetDate.Properties.ReadOnly = !flag;
            this.de_PeriodDate.Properties.ReadOnly = !flag;
            this.pceb_RelName.Properties.ReadOnly = !flag;
            this.pceb_SaleTypeName.Properties.ReadOnly = !flag;
            this.pceb_MonthName.Properties.ReadOnly = !flag;
            this.pceb_SheetProperty.Properties.ReadOnly = !flag;
            this.pceb_ContactPerson.Properties.ReadOnly = !flag;
            this.pceb_Address.Properties.ReadOnly = !flag;
            this.txt_YourRef.Properties.ReadOnly = !flag;
            this.txt_MyRef.Properties.ReadOnly = !flag;
            this.txt_Remark.Properties.ReadOnly = !flag;
            this.txt_Description.Properties.ReadOnly = !flag;

            this.btn_Send.Enabled = flag;
            this.btn_SizeView.Enabled = flag;
            this.btn_Discount.Enabled = flag;
            this.btn_ResetNO.Enabled = flag;
            this.btn_DeleteZero.Enabled = flag;
            this.btn_ResetStorage.Enabled = flag;
            this.btn_Clear.Enabled = flag;

            // The status buttons depend only on the status, not on the edit permission.
            this.btn_OK.Enabled = (index == 0);
            this.btn_Cancel.Enabled = (index == 0);
            this.btn_UndoOK.Enabled = (index == 1);
            this.btn_UndoCancel.Enabled = (index == 2);
            this.btn_ViewError.Enabled = (index == 6);
            this.btn_IsConfirm.Enabled = (index == 1);
            // For example, an active sheet with logistics status "4" can be sent to 3PL, but not
            // one with "1".
            this.btn_3PL.Enabled = (index == 0 && (logistics == "0" || logistics == "4"));
            this.btn_3PLOK.Enabled = (index == 0);
            this.btn_Init3PL.Enabled = (index == 0);
            // Printing needs a current sheet and permission 35020005, whatever the sheet's status.
            this.btn_Print.Enabled = (index != -1 && PermissionManage.Permission("35020005", false));

            // The grid columns follow the same lock as the header editors.
            colGCodeCode.OptionsColumn.ReadOnly = !flag;
            colPrice.OptionsColumn.ReadOnly = !flag;
            colDiscount.OptionsColumn.ReadOnly = !flag;
            colQuantity.OptionsColumn.ReadOnly = !flag;
            colStoCode.OptionsColumn.ReadOnly = !flag;

            SetToolButton(flag);
        }

        /// <summary>
        /// Applies the toolbar half of SetControl alone: the same edit check, without touching the
        /// editors.
        /// </summary>
        public override void SetBarTool()
        {
            int index = -1;
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                index = Convert.ToInt32(drv["StatusID"]);
            }
            SetToolButton(GetEdit(index, "35020999"));
        }

        private void SetToolButton(bool flag)
        {
            // These buttons are always offered. For example, an editable sheet for a user with
            // 35020999 but without 35020005 gets "...,Search,Save,Add,Delete,Refresh".
            string tools = "Help,Table,Exit,First,Previous,Next,Last,Search";
            if (flag)
                tools = tools + ",Save,Add,Delete";

            //控制打印按钮
            if (PermissionManage.Permission("35020005", false))
                tools = tools + ",Print";

            //控制新建按钮的权限
            if (PermissionManage.Permission("35020999", false))
                tools = tools + ",Refresh";

            SetButton(tools);  //系统提供
        }
        #endregion

        #region 工具栏事件
        public override void First()
        {
            // Each move is made only when the user did not cancel the unsaved-changes prompt, so
            // the sheet's edits are not left behind silently.
            if (DataSetChange() != 2)
            {
                this.bsMain.MoveFirst();
            }
        }

        public override void Previous()
        {
            if (DataSetChange() != 2)
            {
                this.bsMain.MovePrevious();
            }
        }

        public override void Next()
        {
            if (DataSetChange() != 2)
            {
                this.bsMain.MoveNext();
            }
        }

        public override void Last()
        {
            if (DataSetChange() != 2)
            {
                this.bsMain.MoveLast();
            }
        }

        public override void Add()
        {
            // The result of AddNewDetail is ignored here.
            AddNewDetail();
        }

        /// <summary>
        /// Adds a blank line (GCodeID -1, the default storage) only to an active sheet; posting
        /// rejects it until goods are picked.
        /// </summary>
        private bool AddNewDetail()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drM = (DataRowView)this.bsMain.Current;
                    // On a sheet that is not active nothing is added, yet the method still returns
                    // true.
                    if (Convert.ToInt32(drM["StatusID"]) == 0)
                    {
                        DataRow newRow = this.ds.Tables[this.DetailTableName].NewRow();
                        newRow["SheetID"] = drM["SheetID"];
                        // DetailID and ShowOrder each continue from the current sheet's highest
                        // value, so a new line goes last.
                        newRow["DetailID"] = GetMaxID("DetailID");
                        newRow["GCodeID"] = -1;
                        newRow["Price"] = 0;
                        newRow["Discount"] = 100;
                        newRow["DiscPrice"] = 0;
                        newRow["Quantity"] = 0;
                        newRow["Amount"] = 0;
                        newRow["CostPrice"] = 0;
                        // The line takes the user's login storage, or -1 with empty code and name
                        // when there is none.
                        newRow["StoID"] = defaultstoid;
                        newRow["StoCode"] = defaultstocode;
                        newRow["StoName"] = defaultstoname;
                        newRow["RefCount"] = 0;
                        newRow["RefQuantity"] = 0;
                        newRow["InvQuantity"] = 0;
                        newRow["ShowOrder"] = GetMaxID("ShowOrder");
                        // Adding the row raises RowChanged (Add), so DetailRowChangedDeleted
                        // re-sums the header totals.
                        this.ds.Tables[this.DetailTableName].Rows.Add(newRow);

                        this.gv_Detail.Focus();
                        // Focus moves to the new last row's goods code column, ready for the user
                        // to pick goods.
                        this.gv_Detail.MoveLast();
                        this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["GCodeCode"];
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Next free number for a line column within the current sheet: with a max ShowOrder of 7
        /// it returns 8, with no lines 1.
        /// </summary>
        private int GetMaxID(string filedname)
        {
            DataRowView drv = (DataRowView)bsMain.Current;
            return GetMaxID(filedname, drv["SheetID"].ToString());
        }

        /// <summary>
        /// Same as above, but for an explicit sheet ID, so that the imports and the copy do not
        /// depend on the binding position.
        /// </summary>
        private int GetMaxID(string filedname, string sheetID)
        {
            int MaxID = 0;
            // SheetID is compared as quoted text in the filter expression.
            object obj = this.ds.Tables[this.DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            // With no matching lines Compute returns DBNull, whose string form is empty, so MaxID
            // stays 0.
            if (obj.ToString() != "")
            {
                MaxID = Convert.ToInt32(obj);
            }
            return MaxID + 1;
        }

        /// <summary>
        /// Lines can be removed only while the sheet is active (status 0).
        /// </summary>
        public override void Delete()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                // Only the focused line is removed; the header row itself is never deleted here.
                if (bsDetail.Current != null)
                {
                    if (Convert.ToInt32(drv["StatusID"]) == 0)
                    {
                        // The removal raises RowDeleted, so the header totals are recomputed.
                        bsDetail.RemoveCurrent();
                    }
                }
            }
        }

        private void btn_Print_Click(object sender, System.EventArgs e)
        {
            Print();
        }

        public override void Print()
        {
            if (bsMain.Current != null)
            {
                // The report is built from ds as it stands, and printing goes on only when the
                // prompt ends with a result other than 1 or 2.
                int DC = DataSetChange();

                if (DC != 2 && DC != 1)
                {
                    msgForm = new MessageBoxForm();
                    // The dialog raises PrintEvents, and PrintEvent then reads the result the user
                    // chose.
                    msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        private void PrintEvent()
        {
            if (this.msgForm._DialogResult != MyDialogResult.Cancel)
            {
                DataRowView drM = bsMain.Current as DataRowView;
                // Passes the chosen result as a number, along with the report name, the dataset
                // and the current SheetID.
                DevPrint.PrintDevReport(this.msgForm._DialogResult.GetHashCode(), "R035.M020.R35020", ds, drM["SheetID"].ToString());
                this.msgForm.Close();
            }
        }
        #endregion

        #region 自定义按钮事件
        /// <summary>
        /// A new active sheet of the user's location, dated today, with no customer, sale type,
        /// contract month or property chosen (-1).
        /// </summary>
        public override bool NewSheet()
        {
            try
            {
                if (!PermissionManage.Permission("35020999", false))
                {
                    // Without the permission no sheet is made, yet true is returned.
                    return true;
                }

                // A sheet is made only when the header table is empty, so callers clear the
                // dataset first, as Refresh does.
                if (ds.Tables[this.MainTableName].Rows.Count == 0)
                {
                    DataRow drM = ds.Tables[this.MainTableName].NewRow();
                    // SheetID -1 marks the sheet as unsaved. Lines added before the first save
                    // carry -1 too, and CreateNewSheet looks for both.
                    drM["SheetID"] = -1;
                    drM["SheetCode"] = "";
                    drM["SheetDate"] = User.DDate;
                    drM["AccDate"] = System.DBNull.Value;
                    drM["PeriodDate"] = User.DDate;
                    drM["MakerID"] = User.UserID;
                    drM["MakerName"] = User.UserName;
                    drM["AuditorID"] = -1;
                    drM["AuditorName"] = "";
                    drM["SheetLocID"] = User.LocationID;
                    // Status 0 (active) makes SetControl unlock the sheet for editing.
                    drM["StatusID"] = 0;
                    drM["LogisticsStatusID"] = 0;
                    drM["SaleTypeID"] = -1;
                    drM["MonthID"] = -1;
                    drM["RelID"] = -1;
                    drM["RelTypeID"] = 0;
                    drM["SheetPropertyID"] = -1;
                    drM["Address"] = "";
                    drM["ContactPerson"] = "";
                    drM["IsConfirm"] = false;
                    drM["IsComplete"] = false;
                    drM["TransLocID"] = -1;
                    drM["TransSheetTypeID"] = -1;
                    drM["TransSheetID"] = -1;
                    drM["Quantity"] = 0;
                    drM["Amount"] = 0;
                    drM["InvAmount"] = 0;
                    drM["Remark"] = "";
                    ds.Tables[this.MainTableName].Rows.Add(drM);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// On the first save of a sheet with SheetID -1, it requests a number, then re-points every
        /// line still holding -1 to the new ID before the base save runs.
        /// </summary>
        public override bool CreateNewSheet()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drM = (DataRowView)this.bsMain.Current;
                    // Only a sheet not yet saved gets a number; an existing sheet goes straight to
                    // the base save.
                    if (Convert.ToInt32(drM["SheetID"]) == -1)
                    {
                        // The server's reply is split at commas, with the ID first and the code
                        // second.
                        string[] NewNumber = CreateSheetCode();
                        drM["SheetID"] = NewNumber[0];
                        drM["SheetCode"] = NewNumber[1];

                        // Lines added while the sheet was unsaved still hold -1 and are moved to
                        // the new ID here.
                        DataRow[] Rows = this.ds.Tables[this.DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < Rows.Length; i++)
                        {
                            Rows[i]["SheetID"] = drM["SheetID"];
                        }

                        // The creation is logged under the new ID and code, so this must follow
                        // their assignment.
                        AddEvent("35020", "销售单", drM["SheetID"].ToString(), drM["SheetCode"].ToString(), SheetOpType.新建单据, "");
                    }
                }
            }
            catch
            {
                return false;
            }
            // Also runs when nothing above changed, and after any re-pointing of lines.
            return base.CreateNewSheet();
        }

        private string[] CreateSheetCode()
        {
            // The number is drawn for the user's location and the header table.
            string NewNumber = da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), MainTableName).ToString();

            string[] newNums = NewNumber.Split(',');
            return (newNums);
        }

        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                DataRowView drM = (DataRowView)this.bsMain.Current;
                // Only an active sheet asks about unsaved changes; a cancel there keeps
                // everything. Any other sheet is cleared without a prompt.
                if (Convert.ToInt32(drM["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
            // Clears every cached sheet and leaves the form empty, with no blank sheet.
            this.ds.Clear();
        }

        public override void Refresh()
        {
            if (ds != null)
            {
                // Saves before clearing, because Clear would drop any pending edits; a fresh blank
                // sheet follows.
                this.Save(true);
                this.ds.Clear();
                this.NewSheet();
            }
        }

        /// <summary>
        /// Saves the sheet; a save of an active sheet is logged as a sheet event. A posted sheet
        /// is saved too, for its signed-off mark (btn_IsConfirm).
        /// </summary>
        public override bool Save()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    // Only an active sheet's save is logged as an event.
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        AddEvent("35020", "销售单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), SheetOpType.保存提交, "");
                    }
                    // Save(false) returning 0 counts as success. With no current sheet nothing is
                    // saved, and true is returned below.
                    return Save(false) == 0;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
