/*
 * Runs the group-order entry form. It keeps a DSF001 of order headers and lines, binds the header
 * editors to bsMain and the line grid to bsDetail through the relation, and loads orders from the
 * procedure BDT_SaleOrderSheet_Load. Every constructor calls InitData first, so the data set,
 * bindings and default storage exist before an order is loaded or merged in. Line edits and added
 * lines recompute discounted price and amount, guarded by the shared flag, and push the sums to
 * the header. The order's StatusID and the permission codes decide which editors, buttons and
 * toolbar items are live, and a new order keeps SheetID -1 until its first save numbers it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevReport;
using HX.PublicModule;

namespace P035.M015
{
    /// <summary>
    /// 35015 团购订单: the form's controls, data, loading, numbering, controls by status,
    /// line handlers, toolbar and printing.
    /// </summary>
    public partial class F001 : FormBase
    {
        public F001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Opened from the browser 35016 (确认): takes a copy of its orders and its position, then loads
        /// the lines of that order when the browser has none of them.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // With permission 35015999, InitData may already have started a blank order, and
            // clearing drops it before the browser's rows are merged. AcceptChanges then keeps the
            // copied rows from counting as unsaved changes.
            this.ds.Clear();
            this.ds.Merge(ds);
            this.ds.AcceptChanges();
            // The position is taken by index from the browser's binding source.
            bsMain.Position = bs.Position;

            ReadDetail();
        }

        public F001(string SheetID)
        {
            InitializeComponent();
            InitData();
            // ReadHeader clears whatever InitData created and loads that one order.
            ReadHeader(SheetID);
        }

        #region 变量定义
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.TextEdit txtSheetPropertyName;
        private P001.M010.PopupContainerEditBase pceb_SheetProperty;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit ce_IsConfirm;
        private DevExpress.XtraEditors.TextEdit txt_RelName;
        private DevExpress.XtraEditors.TextEdit txt_MonthName;
        private DevExpress.XtraEditors.TextEdit txt_SaleTypeName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_FlagTypeID;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit de_SendDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private P001.M010.PopupContainerEditBase pceb_ContactPerson;
        private P001.M010.PopupContainerEditBase pceb_Address;
        private P001.M010.PopupContainerEditBase pceb_RelName;
        private P001.M010.PopupContainerEditBase pceb_MonthName;
        private P001.M010.PopupContainerEditBase pceb_SaleTypeName;
        private DevExpress.XtraEditors.TextEdit txt_MyRef;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_YourRef;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.DateEdit de_PeriodDate;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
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
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.SimpleButton btn_NoConfirm;
        private DevExpress.XtraEditors.SimpleButton btn_Discount;
        private DevExpress.XtraEditors.SimpleButton btn_IsConfirm;
        private DevExpress.XtraEditors.SimpleButton btn_IsComplete;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_ResetStorage;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteZero;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
        private DevExpress.XtraEditors.SimpleButton btn_Batch;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromStorage;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromGoods;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_SizeView;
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
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUseQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit UseQuantity;
        /// <summary>
        /// bsMain follows the headers. bsDetail is chained to it through the relation, so it lists
        /// only the current order's lines.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        private BindingSource bsDetail = new BindingSource();

        /// <summary>
        /// AddNewDetail gives these values to every new line. InitData sets them from the login,
        /// and a StorageID that does not parse leaves 0 here, because TryParse writes its out value
        /// either way.
        /// </summary>
        private int defaultstoid = -1;
        private string defaultstocode = "";
        private string defaultstoname = "";
        private P001.M070.F001 frm = null;
        private P001.M130.F001 frmBatch = null;
        private bool yollowbl = false;
        private Hashtable htRel = new Hashtable();
        private Hashtable htSto = new Hashtable();
        private Hashtable htMonth = new Hashtable();
        private Hashtable htSaleType = new Hashtable();
        private DataTable dtGoods = null;

        /// <summary>
        /// This is a re-entrancy guard shared by F001_ColumnChanged and DetailRowChangedDeleted.
        /// While one of them writes computed columns, the events those writes raise return at once.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Kept so that PrintEvent can read the choice made in the dialog and close it.
        /// </summary>
        private MessageBoxForm msgForm = null;
        #endregion

        #region 数据读取
        /// <summary>The order SheetID and its lines, as the procedure BDT_SaleOrderSheet_Load returns them.</summary>
        private DataSet LoadSheet(string SheetID)
        {
            int id;
            // A SheetID that is not a number is sent as 0.
            if (!int.TryParse(SheetID, out id)) id = 0;
            ArrayList names = new ArrayList();
            names.Add("@SheetID");
            ArrayList values = new ArrayList();
            values.Add(id);
            // Callers merge the returned tables into ds, and Merge pairs tables by name, so the
            // procedure's table names must match DSF001's.
            return da.LoadDS(User.HostName, "BDT_SaleOrderSheet_Load", names, values);
        }

        /// <summary>Replaces the whole data set with one order and its lines.</summary>
        private void ReadHeader(string SheetID)
        {
            ds.Clear();
            ds.Merge(LoadSheet(SheetID));
            // AcceptChanges marks the loaded rows unchanged, so they are not taken as edits to
            // save.
            ds.AcceptChanges();
        }

        /// <summary>Reloads the order SheetID after a status change, so the server's values show; an order not yet saved (-1) stays as it is.</summary>
        private void ReadHeader_Refurbish(string SheetID)
        {
            try
            {
                if (SheetID == "-1") return;
                // The grid is detached for the reload and bound again in finally, even when the
                // load throws. SetControl then follows whatever status the reloaded order has.
                gc_Detail.DataSource = null;
                ds.Clear();
                ds.Merge(LoadSheet(SheetID));
                ds.AcceptChanges();
            }
            catch { }
            finally
            {
                gc_Detail.DataSource = bsDetail;
                SetControl();
            }
        }

        /// <summary>Loads the lines of the current order when none are held for it (an order added here has none on the server).</summary>
        private void ReadDetail()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (drv.Row.RowState == DataRowState.Added) return;
                // SheetID is compared as a quoted string in the filter. One held line is enough to
                // skip the load, so lines already in memory, edited or not, are never overwritten
                // by the server's copies.
                DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"].ToString() + "'");
                if (drs.Length == 0)
                {
                    ReadDetail(drv["SheetID"].ToString());
                }
            }
        }

        private void ReadDetail(string SheetID)
        {
            try
            {
                gc_Detail.DataSource = null;
                DataSet loaded = LoadSheet(SheetID);
                if (loaded.Tables.Contains(DetailTableName))
                {
                    // Only the lines table is merged, so the header rows and their pending edits
                    // stay as they are. With the key on SheetID and DetailID, lines already held
                    // would be replaced rather than duplicated.
                    ds.Merge(loaded.Tables[DetailTableName]);
                }
                // Accepting changes only on the lines leaves header edits still counted as
                // unsaved.
                ds.Tables[DetailTableName].AcceptChanges();
            }
            catch { }
            finally
            {
                gc_Detail.DataSource = bsDetail;
            }
        }
        #endregion

        #region 自定义函数
        public override void InitData()
        {
            this.SheetName = "35015、团购订单";
            this.Name = "F001";
            this.FormCheckOut = true;
            // MainTableName and DetailTableName below are how this form finds its tables, so they
            // must match DSF001's names.
            this.Tables = new string[] { "BDT_SaleOrderSheet", "BDT_SaleOrderDetail", "BP_SheetEvent" };
            this.MainTableName = "BDT_SaleOrderSheet";
            this.DetailTableName = "BDT_SaleOrderDetail";
            this.BindingSourceObjs = new object[] { bsMain, bsDetail };
            this.GridViewObjs = new object[] { this.gv_Detail };
            da = User.RemotingFactory.CreatePDataAccess();
            this.ImportMainTableName = "ImportMainTable";
            this.ImportDetailTableName = "ImportTable";
            // ds is replaced here, so every binding below is made to the new data set. In the
            // constructors, any earlier data is merged into it afterwards.
            ds = new DSF001();

            bsMain.DataSource = ds;
            bsMain.DataMember = this.MainTableName;
            bsDetail.DataSource = bsMain;
            // The member is DSF001's relation name. With bsMain as data source, the grid shows
            // only the lines of the current order.
            bsDetail.DataMember = "BDT_SaleOrderSheet_BDT_SaleOrderDetail";
            this.gc_Detail.DataSource = bsDetail;

            // With formattingEnabled true on each binding, dates, numbers, flags and status values
            // convert between the column type and the editor.
            this.txt_SheetCode.DataBindings.Add("Text", bsMain, "SheetCode", true);
            this.de_SheetDate.DataBindings.Add("EditValue", bsMain, "SheetDate", true);
            this.de_PeriodDate.DataBindings.Add("EditValue", bsMain, "PeriodDate", true);
            this.de_SendDate.DataBindings.Add("EditValue", bsMain, "SendDate", true);
            this.icbe_Status.DataBindings.Add("EditValue", bsMain, "StatusID", true);
            this.icbe_FlagTypeID.DataBindings.Add("EditValue", bsMain, "FlagTypeID", true);
            this.txt_MakerName.DataBindings.Add("Text", bsMain, "MakerName", true);
            this.txt_AuditorName.DataBindings.Add("Text", bsMain, "AuditorName", true);
            this.txt_RelName.DataBindings.Add("Text", bsMain, "RelName", true);
            this.txt_SaleTypeName.DataBindings.Add("Text", bsMain, "SaleTypeName", true);
            this.txt_MonthName.DataBindings.Add("Text", bsMain, "MonthName", true);
            this.txtSheetPropertyName.DataBindings.Add("Text", bsMain, "SheetPropertyName", true);
            this.txtDiscount.DataBindings.Add("Text", bsMain, "Discount", true);
            this.ce_IsConfirm.DataBindings.Add("EditValue", bsMain, "IsConfirm", true);
            this.txt_YourRef.DataBindings.Add("Text", bsMain, "YourRef", true);
            this.txt_MyRef.DataBindings.Add("Text", bsMain, "MyRef", true);
            this.txt_Remark.DataBindings.Add("Text", bsMain, "Remark", true);
            this.txt_Description.DataBindings.Add("Text", bsMain, "Description", true);
            this.pceb_Address.DataBindings.Add("EditValue", bsMain, "Address", true);
            this.pceb_ContactPerson.DataBindings.Add("EditValue", bsMain, "ContactPerson", true);

            // The code edits pick the row and fill the header's id, code and name; the names show beside them.
            pceb_RelName.DataSource = bsMain;
            pceb_RelName.DataMember = "RelCode";
            pceb_RelName.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("RelID", "RelID"), new P001.M010.Fields("RelCode", "RelCode"), new P001.M010.Fields("RelName", "RelName") };
            pceb_SaleTypeName.DataSource = bsMain;
            pceb_SaleTypeName.DataMember = "SaleTypeCode";
            pceb_SaleTypeName.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("SaleTypeID", "ID"), new P001.M010.Fields("SaleTypeCode", "Code"), new P001.M010.Fields("SaleTypeName", "Name") };
            pceb_MonthName.DataSource = bsMain;
            pceb_MonthName.DataMember = "MonthCode";
            pceb_MonthName.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("MonthID", "MonthID"), new P001.M010.Fields("MonthCode", "MonthCode"), new P001.M010.Fields("MonthName", "MonthName") };
            pceb_SheetProperty.DataSource = bsMain;
            pceb_SheetProperty.DataMember = "SheetPropertyCode";
            pceb_SheetProperty.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("SheetPropertyID", "ID"), new P001.M010.Fields("SheetPropertyCode", "Code"), new P001.M010.Fields("SheetPropertyName", "Name") };
            // The property list is loaded once, when the form is built: rows of BD_SheetProperty
            // not marked deleted, ordered by code.
            pceb_SheetProperty.InitDataSet = da.DataSetLoad(User.HostName, "BD_SheetProperty", "select ID, Code, Name from BD_SheetProperty where IsDeleted = 0 order by Code");
            pceb_ContactPerson.DataMember = "ContactName";
            pceb_Storage.DataMember = "StoCode";
            pceb_Storage.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("StoID", "StoID"), new P001.M010.Fields("StoCode", "StoCode"), new P001.M010.Fields("StoName", "StoName") };
            pceb_Storage.PopupTypeStyle = P001.M010.PopupType.GetStorageTable;

            rite_Price.DecimalType = "1002";
            rite_Quantity.DecimalType = "1001";
            rite_Amount.DecimalType = "1003";
            rite_UseQuantity.DecimalType = "1001";

            // New lines go to the login's storage until another one is chosen.
            int.TryParse(User.StorageID, out defaultstoid);
            defaultstocode = User.StorageCode;
            defaultstoname = User.StorageName;

            // A user with 35015999 starts on a blank order. NewSheet checks the same code and does
            // nothing without it.
            if (PermissionManage.Permission("35015999", false))
            {
                this.NewSheet();
            }
        }

        public override void LoadForm()
        {
            // Handlers are attached here, after InitData has replaced ds, so they hang on the
            // tables of the final data set.
            this.icbe_Status.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(SheetColumnChanged);
            // F001_ColumnChanged reacts to single cell edits. DetailRowChangedDeleted reacts to
            // whole rows being added, changed or deleted.
            ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            ds.Tables[this.DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[this.DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            // This runs once for the order that is current when the form loads.
            LoadContacts();
            SetControl();
        }

        /// <summary>
        /// Loads the lines of each order moved to, and sets the controls to its status. The imports add
        /// this handler again themselves, so it also hears the unset position of a reload and then waits.
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            if (CurrentSheet() == null) return;
            // ReadDetail runs before SetControl, so a browsed order's lines are in place by the
            // time the grid is made editable or read-only.
            ReadDetail();
            LoadContacts();
            SetControl();
        }

        /// <summary>A new customer offers its contacts in the contact edit.</summary>
        private void SheetColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "RelID")
            {
                LoadContacts();
            }
        }

        /// <summary>The contacts of the current order's customer, for the contact edit to list.</summary>
        private void LoadContacts()
        {
            // Any failure is swallowed. The contact edit's previous list stays, since it is only
            // replaced at the end.
            try
            {
                // With no current order, -1 is sent. A RelID that does not parse sends 0, because
                // TryParse overwrites the value.
                int relID = -1;
                if (bsMain.Current != null)
                {
                    int.TryParse(((DataRowView)bsMain.Current)["RelID"].ToString(), out relID);
                }
                ArrayList names = new ArrayList();
                names.Add("@RelID");
                ArrayList values = new ArrayList();
                values.Add(relID);
                DataSet contacts = new DataSet();
                // The returned table is copied into a new data set, which becomes the contact
                // edit's list.
                contacts.Tables.Add(da.LoadSP(User.HostName, "FOT_RelatedUnitContact", "GetRelContact", names, values).Copy());
                pceb_ContactPerson.InitDataSet = contacts;
            }
            catch { }
        }

        /// <summary>
        /// A line's discounted price follows its price and discount (DiscPrice = Price * Discount / 100),
        /// its amount the discounted price and quantity.
        /// </summary>
        private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The writes below raise ColumnChanged again, and the flag turns those nested calls
            // away.
            if (flag) return;
            try
            {
                flag = true;
                string column = e.Column.ColumnName;
                if (column == "Price" || column == "Discount")
                {
                    // For example, Price 12.50 with Discount 80 gives DiscPrice 10.0000, and with
                    // Quantity 3 the Amount is 30.0000. Both values are rounded to four places.
                    e.Row["DiscPrice"] = Math.Round(ToDecimal(e.Row["Price"]) * ToDecimal(e.Row["Discount"]) / 100m, 4);
                    e.Row["Amount"] = Math.Round(ToDecimal(e.Row["DiscPrice"]) * ToDecimal(e.Row["Quantity"]), 4);
                }
                else if (column == "DiscPrice" || column == "Quantity")
                {
                    // A DiscPrice typed directly stands until Price or Discount is edited again,
                    // which recomputes it from them.
                    e.Row["Amount"] = Math.Round(ToDecimal(e.Row["DiscPrice"]) * ToDecimal(e.Row["Quantity"]), 4);
                }
                // If the row was in an edit, EndEdit commits it and raises RowChanged.
                // DetailRowChangedDeleted sees the flag still set, skips its recompute and only
                // refreshes the header sums.
                e.Row.EndEdit();
            }
            catch { }
            finally
            {
                flag = false;
            }
        }

        private static decimal ToDecimal(object value)
        {
            decimal d;
            // Null, DBNull and text that is not a number all count as 0, so a line with no price
            // yields zero amounts rather than an error.
            return value == null || value == DBNull.Value || !decimal.TryParse(value.ToString(), out d) ? 0m : d;
        }

        /// <summary>
        /// A line added by a pull, the size view or an import gets its discounted price and amount as an
        /// edited one does, a line whose quantity the size view changes its amount; the order's quantity
        /// and amount are the sums of its lines.
        /// </summary>
        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Deleted rows are left out, since their current values can no longer be read. The
            // flag keeps the writes below from re-entering either handler.
            if ((e.Action == DataRowAction.Add || e.Action == DataRowAction.Change) && !flag)
            {
                try
                {
                    flag = true;
                    if (e.Action == DataRowAction.Add)
                    {
                        // Only an added row gets DiscPrice from Price and Discount. A changed row
                        // keeps its DiscPrice, which may have been typed.
                        e.Row["DiscPrice"] = Math.Round(ToDecimal(e.Row["Price"]) * ToDecimal(e.Row["Discount"]) / 100m, 4);
                    }
                    decimal amount = Math.Round(ToDecimal(e.Row["DiscPrice"]) * ToDecimal(e.Row["Quantity"]), 4);
                    // Amount is written only when it differs, so a row already correct raises no
                    // further change.
                    if (ToDecimal(e.Row["Amount"]) != amount)
                    {
                        e.Row["Amount"] = amount;
                    }
                }
                catch { }
                finally
                {
                    flag = false;
                }
            }
            // The sums also run for deletions and for changes raised inside the column handler,
            // but are skipped while the data set holds no pending changes.
            if (ds.HasChanges())
            {
                // As the string reads, pairs are separated by "|": header Quantity from
                // BDT_SaleOrderDetail.Quantity, and header Amount from BDT_SaleOrderDetail.Amount.
                SumToParent(ds, bsMain, MainTableName, "Quantity,BDT_SaleOrderDetail.Quantity|Amount,BDT_SaleOrderDetail.Amount");
            }
        }

        public override void RemoveAllTableRowEvents()
        {
            // This detaches the two row handlers LoadForm attached, and AddAllTableRowEvents
            // reattaches the same two. Between the calls, added lines get no DiscPrice and the
            // header gets no sums, while F001_ColumnChanged stays attached.
            ds.Tables[this.DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[this.DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        public override void AddAllTableRowEvents()
        {
            ds.Tables[this.DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[this.DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>Enter moves on through the header editors.</summary>
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Inside the grid, Enter is left to the grid itself.
            if (e.KeyChar == '\r' && !gc_Detail.ContainsFocus)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>The code button opens the browser 35016 on this form's orders, unless the unsaved-changes prompt is cancelled.</summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() != 2)
            {
                // The browser is handed this form's ds and bsMain themselves, not copies.
                object[] objs = new object[] { this.ds, this.bsMain };
                SheetManage.Open("35016", objs, this.MdiParent);
            }
        }

        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            this.SetControl();
        }
        #endregion

        #region 界面设置
        /// <summary>
        /// Status 0 (active) may be edited, posted (→4) and cancelled (→2); 1 (posted) unposted (→5),
        /// confirmed for shipping and completed; 2 restored; 3 (completed) completed again. With no
        /// current order nothing is enabled.
        /// </summary>
        private void SetControl()
        {
            int index = -1;
            bool confirmed = false;
            DataRowView drv = CurrentSheet();
            if (drv != null)
            {
                // A StatusID of DBNull leaves index -1, the same as having no order.
                if (drv["StatusID"] != DBNull.Value) index = Convert.ToInt32(drv["StatusID"]);
                // DBNull turns into an empty string here, so an unset IsConfirm counts as not
                // confirmed.
                confirmed = drv["IsConfirm"].ToString() == "True";
            }

            bool edit = GetEdit(index, "35015999");

            this.de_SheetDate.Properties.ReadOnly = !edit;
            this.de_PeriodDate.Properties.ReadOnly = !edit;
            this.de_SendDate.Properties.ReadOnly = !edit;
            this.icbe_FlagTypeID.Properties.ReadOnly = !edit;
            this.pceb_RelName.Properties.ReadOnly = !edit;
            this.pceb_SaleTypeName.Properties.ReadOnly = !edit;
            this.pceb_MonthName.Properties.ReadOnly = !edit;
            this.pceb_SheetProperty.Properties.ReadOnly = !edit;
            this.pceb_Address.Properties.ReadOnly = !edit;
            this.pceb_ContactPerson.Properties.ReadOnly = !edit;
            this.txt_YourRef.Properties.ReadOnly = !edit;
            this.txt_MyRef.Properties.ReadOnly = !edit;
            this.txt_Remark.Properties.ReadOnly = !edit;
            this.txt_Description.Properties.ReadOnly = !edit;
            this.gv_Detail.OptionsBehavior.Editable = edit;

            this.btn_SendFromGoods.Enabled = edit;
            this.btn_SendFromStorage.Enabled = edit;
            this.btn_SendFromCase.Enabled = edit;
            this.btn_SizeView.Enabled = edit;
            this.btn_Discount.Enabled = edit;
            this.btn_ResetNO.Enabled = edit;
            this.btn_DeleteZero.Enabled = edit;
            this.btn_ResetStorage.Enabled = edit;
            this.btn_Clear.Enabled = edit;

            // The status buttons depend on the status alone, and each one is enabled by exactly
            // one status (1 or 3 for completion).
            this.btn_OK.Enabled = (index == 0);
            this.btn_Cancel.Enabled = (index == 0);
            this.btn_UndoOK.Enabled = (index == 1);
            this.btn_UndoCancel.Enabled = (index == 2);
            this.btn_IsComplete.Enabled = (index == 1 || index == 3);
            // Whether a posted order is already confirmed decides which of the two confirm buttons
            // it offers.
            this.btn_IsConfirm.Enabled = (index == 1 && !confirmed);
            this.btn_NoConfirm.Enabled = (index == 1 && confirmed);

            SetToolButton(edit);
            // SetPermission runs after the status settings, so a missing permission overrides
            // them. It only ever disables buttons.
            SetPermission();
        }

        /// <summary>
        /// The current order; null when there is none, or while the position still points past the rows
        /// of a reload (the controls then follow once the status shown changes).
        /// </summary>
        private DataRowView CurrentSheet()
        {
            return bsMain.Position >= 0 && bsMain.Position < bsMain.Count ? bsMain.Current as DataRowView : null;
        }

        public override void SetBarTool()
        {
            int index = -1;
            DataRowView drv = CurrentSheet();
            // This reads the status the same way as SetControl, but resets only the toolbar.
            if (drv != null && drv["StatusID"] != DBNull.Value) index = Convert.ToInt32(drv["StatusID"]);
            SetToolButton(GetEdit(index, "35015999"));
        }

        private void SetToolButton(bool edit)
        {
            // For example, an editable order with both 35015005 and 35015999 gets the base list
            // plus Save,Add,Delete,Print,Refresh. A posted order without them gets the base list
            // alone.
            string tools = "Help,Table,Exit,First,Previous,Next,Last,Search";
            if (edit)
                tools = tools + ",Save,Add,Delete";
            if (PermissionManage.Permission("35015005", false))
                tools = tools + ",Print";
            if (PermissionManage.Permission("35015999", false))
                tools = tools + ",Refresh";
            SetButton(tools);
        }

        /// <summary>Codes 35015001 to 010 allow, in order: post, undo post, cancel, undo cancel, print, renumber, preview, import, export, clear.</summary>
        private void SetPermission()
        {
            if (!PermissionManage.Permission("35015001", false)) this.btn_OK.Enabled = false;
            if (!PermissionManage.Permission("35015002", false)) this.btn_UndoOK.Enabled = false;
            if (!PermissionManage.Permission("35015003", false)) this.btn_Cancel.Enabled = false;
            if (!PermissionManage.Permission("35015004", false)) this.btn_UndoCancel.Enabled = false;
            if (!PermissionManage.Permission("35015005", false)) this.btn_Print.Enabled = false;
            if (!PermissionManage.Permission("35015006", false)) this.btn_ResetNO.Enabled = false;
            if (!PermissionManage.Permission("35015008", false)) this.btn_SendFromCase.Enabled = false;
            if (!PermissionManage.Permission("35015010", false)) this.btn_Clear.Enabled = false;
        }
        #endregion

        #region 工具栏事件
        public override void First()
        {
            // Each move first goes through DataSetChange. A result of 2 stops the move and leaves
            // the position unchanged.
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
            AddNewDetail();
        }

        /// <summary>Adds an empty line (no goods, GCodeID -1) in the default storage to an active order.</summary>
        private bool AddNewDetail()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drM = (DataRowView)this.bsMain.Current;
                    // A missing StatusID makes Convert.ToInt32 throw, and the catch returns false.
                    // Any status other than 0 adds nothing yet still returns true.
                    if (Convert.ToInt32(drM["StatusID"]) == 0)
                    {
                        DataRow newRow = this.ds.Tables[this.DetailTableName].NewRow();
                        newRow["SheetID"] = drM["SheetID"];
                        // DetailID and ShowOrder are numbered within the current order, which
                        // keeps the composite key unique.
                        newRow["DetailID"] = GetMaxID("DetailID");
                        newRow["GCodeID"] = -1;
                        newRow["GCodeCode"] = "";
                        newRow["Price"] = 0;
                        newRow["Discount"] = 100;
                        newRow["DiscPrice"] = 0;
                        newRow["Quantity"] = 0;
                        newRow["Amount"] = 0;
                        newRow["StoID"] = defaultstoid;
                        newRow["StoCode"] = defaultstocode;
                        newRow["StoName"] = defaultstoname;
                        newRow["ShowOrder"] = GetMaxID("ShowOrder");
                        // Adding the row raises RowChanged, which sets DiscPrice and refreshes the
                        // header sums.
                        this.ds.Tables[this.DetailTableName].Rows.Add(newRow);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>The next number of a line column within the current order (1 when it has no lines).</summary>
        private int GetMaxID(string filedname)
        {
            DataRowView drv = (DataRowView)bsMain.Current;
            return GetMaxID(filedname, drv["SheetID"].ToString());
        }

        /// <summary>The next number of a line column within the order sheetID.</summary>
        private int GetMaxID(string filedname, string sheetID)
        {
            int MaxID = 0;
            // For example, lines with DetailID 1, 2 and 5 give 6. With no lines, Compute returns
            // DBNull, whose string is empty, so the result is 1.
            object obj = this.ds.Tables[this.DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (obj.ToString() != "")
            {
                MaxID = Convert.ToInt32(obj);
            }
            return MaxID + 1;
        }

        /// <summary>Removes the current line of an active order.</summary>
        public override void Delete()
        {
            if (bsMain.Current != null && bsDetail.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"]) == 0)
                {
                    // RemoveCurrent deletes the line row, and RowDeleted then refreshes the header
                    // sums.
                    bsDetail.RemoveCurrent();
                }
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            ClosePopup();
            Print();
        }

        /// <summary>Asks print, preview or export once the changes are saved (or discarded).</summary>
        public override void Print()
        {
            if (bsMain.Current != null)
            {
                int DC = DataSetChange();
                // Printing goes on only when DataSetChange returns neither 1 nor 2.
                if (DC != 2 && DC != 1)
                {
                    msgForm = new MessageBoxForm();
                    // The dialog reports its choice through PrintEvents, which PrintEvent handles
                    // while the dialog is still open.
                    msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        private void PrintEvent()
        {
            if (this.msgForm._DialogResult != MyDialogResult.Cancel)
            {
                // The dialog result is cast straight to the operation number that PrintAndSetting
                // takes.
                PrintAndSetting((int)this.msgForm._DialogResult);
                this.msgForm.Close();
            }
        }

        /// <summary>Prints (0, counting the print), previews (1) or exports (2) the current order.</summary>
        private void PrintAndSetting(int op)
        {
            DataRowView drM = bsMain.Current as DataRowView;
            if (op == 0)
            {
                int lc = 0;
                // A DBNull count is taken as 0, so the first print stores 1.
                if (!(drM["PrintCount"] is DBNull)) lc = Convert.ToInt32(drM["PrintCount"]);
                drM["PrintCount"] = lc + 1;
                // The new count is saved before the report is built.
                this.Save(false);
            }
            // The report receives the whole data set and the current order's SheetID as a string.
            DevPrint.PrintDevReport(op, "R035.M015.R35015", ds, drM["SheetID"].ToString());
        }
        #endregion

        #region 自定义按钮事件
        /// <summary>Starts a blank active order (SheetID -1) with one empty line.</summary>
        public override bool NewSheet()
        {
            try
            {
                if (!PermissionManage.Permission("35015999", false))
                {
                    // Without the permission nothing is created, yet the call still reports
                    // success.
                    return true;
                }
                // Only an empty header table gets a blank order, so a second call while one is
                // shown adds nothing.
                if (ds.Tables[this.MainTableName].Rows.Count == 0)
                {
                    DataRow drM = ds.Tables[this.MainTableName].NewRow();
                    // SheetID -1 marks an order not yet numbered. CreateNewSheet and
                    // ReadHeader_Refurbish both test for it.
                    drM["SheetID"] = -1;
                    drM["SheetCode"] = "";
                    drM["SheetDate"] = User.DDate;
                    drM["PeriodDate"] = User.DDate;
                    drM["SendDate"] = User.DDate;
                    drM["SheetLocID"] = User.LocationID;
                    // The -1 ids mean that no customer, sale type, month or property has been
                    // chosen yet.
                    drM["RelID"] = -1;
                    drM["SaleTypeID"] = -1;
                    drM["MonthID"] = -1;
                    drM["SheetPropertyID"] = -1;
                    drM["FlagTypeID"] = 0;
                    drM["Address"] = "";
                    drM["Discount"] = 100;
                    drM["StatusID"] = 0;
                    drM["IsConfirm"] = false;
                    drM["IsComplete"] = false;
                    drM["IsTeam"] = true;
                    drM["PrintCount"] = 0;
                    drM["Quantity"] = 0;
                    drM["Amount"] = 0;
                    drM["MakerID"] = User.UserID;
                    drM["MakerName"] = User.UserName;
                    drM["AuditorID"] = -1;
                    drM["AuditorName"] = "";
                    drM["Remark"] = "";
                    ds.Tables[this.MainTableName].Rows.Add(drM);
                    // The lines are bound again: after the orders were cleared the position need not move,
                    // and the lines would still follow the cleared order.
                    bsDetail.DataMember = "";
                    bsDetail.DataMember = "BDT_SaleOrderSheet_BDT_SaleOrderDetail";

                    // The first line takes SheetID -1 from the blank order and DetailID 1.
                    this.AddNewDetail();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>On the first save of an order (SheetID -1) it takes a number, and its lines follow.</summary>
        public override bool CreateNewSheet()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drM = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(drM["SheetID"]) == -1)
                    {
                        // The serial number comes back as one comma-separated string. For example,
                        // "57,X57" would give SheetID 57 (the int column converts the text) and
                        // SheetCode "X57".
                        string[] NewNumber = CreateSheetCode();
                        drM["SheetID"] = NewNumber[0];
                        drM["SheetCode"] = NewNumber[1];
                        drM.EndEdit();

                        // The relation has no constraint, so nothing carries the new SheetID over
                        // to the lines; each one is moved by hand. The filter takes every line in
                        // the table with SheetID -1.
                        DataRow[] Rows = this.ds.Tables[this.DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < Rows.Length; i++)
                        {
                            Rows[i]["SheetID"] = drM["SheetID"];
                        }

                        // The creation is logged only for an order numbered in this call.
                        AddEvent("35015", "团购订单", drM["SheetID"].ToString(), drM["SheetCode"].ToString(), SheetOpType.新建单据, "");
                    }
                }
            }
            catch
            {
                return false;
            }
            // base.CreateNewSheet runs whether or not a number was taken here.
            return base.CreateNewSheet();
        }

        /// <summary>A new order's "SheetID,SheetCode" from the location's numbering.</summary>
        private string[] CreateSheetCode()
        {
            // The serial number is requested for the login's location and for the main table.
            string NewNumber = da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), MainTableName).ToString();
            return NewNumber.Split(',');
        }

        /// <summary>Clears the orders shown; an active order with changes asks first (cancel keeps it).</summary>
        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                DataRowView drM = (DataRowView)this.bsMain.Current;
                // Only an active order is checked for changes. An order with any other status is
                // cleared without asking.
                if (Convert.ToInt32(drM["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
            this.ds.Clear();
        }

        /// <summary>Saves the changes, then starts a blank order.</summary>
        public override void Refresh()
        {
            if (ds != null)
            {
                // A Save(true) result of 2 stops the refresh and keeps the data shown.
                if (this.Save(true) == 2)
                {
                    return;
                }
                this.ds.Clear();
                // With the headers cleared, NewSheet's empty-table check passes, and a blank order
                // appears if the user holds 35015999.
                this.NewSheet();
            }
        }

        /// <summary>Saves an active order and logs the save.</summary>
        public override bool Save()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    // Only an active order is saved. For any other status, nothing is written and
                    // true is returned.
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        // Save(false) must return 0 for the save to count. Any other value returns
                        // false and nothing is logged.
                        if (Save(false) != 0)
                        {
                            return false;
                        }
                        // The event is logged after the save, with the SheetID and SheetCode the
                        // row holds at that point.
                        AddEvent("35015", "团购订单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), SheetOpType.保存提交, "");
                    }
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
