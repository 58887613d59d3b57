/*
 * Edits one sales return sheet at a time. InitData creates the DSF001 data set and binds its sheet
 * table to bsMain, and its line table to bsDetail and the grid through the sheet–line relation, so
 * the grid shows the lines of whichever sheet is current. Sheets come from the stored procedure
 * BDT_SaleReturnSheet_Read, either merged from the browser's copy or read by ID, and a sheet's
 * lines are merged only when it becomes current. Line edits go through F001_ColumnChanged, which
 * derives DiscPrice, Discount and Amount, and then through DetailRowChangedDeleted, which sums the
 * lines into the sheet. The StatusID of the current sheet, narrowed by permissions, decides in
 * SetControl what may be edited and which actions are on. A new sheet has SheetID -1 until
 * CreateNewSheet numbers it on first save, and btn_OK_Click posts it at status 4 and reloads it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using HX.PublicModule;

namespace P035.M030
{
    /// <summary>
    /// 35030 销售退货单 (sales return): the sheet, its goods lines (one a goods code and storage),
    /// the bindings and lookups, numbering, status-driven editing, posting and printing. The
    /// actions of the function panels are in F001.cs and F001.Commands.cs, the layout in F001.Designer.cs.
    /// </summary>
    public partial class F001 : FormBase
    {
        #region 声明本单据相关元素
        /// <summary>The storage new lines take (the login's storage).</summary>
        int defaultstoid = -1;
        /// <summary>
        /// Copied onto each new line together with defaultstoid; InitData fills both from the
        /// login.
        /// </summary>
        string defaultstocode = "";
        string defaultstoname = "";

        /// <summary>
        /// Bound to the sheet table. Its position picks the current sheet, which every action here
        /// reads through bsMain.Current.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Its source is bsMain through the DSF001 relation, not the table itself, so it lists only
        /// the current sheet's lines; Delete removes its current row.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();

        /// <summary>The line import (P001.M070) and batch import (P001.M130) windows while open.</summary>
        private P001.M070.F001 frm = null;
        private P001.M130.F001 frmBatch = null;
        private bool yollowbl = false;
        /// <summary>
        /// The print choice dialog, kept as a field so the PrintEvent callback can read its result
        /// and close it.
        /// </summary>
        private DevReport.MessageBoxForm msgForm = null;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btn_SizeView;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Storage;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colRefCount;
        private DevExpress.XtraGrid.Columns.GridColumn colRefQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colInvQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUseQuantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_UseQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risp_Discount;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtSheetPropertyName;
        private P001.M010.PopupContainerEditBase pceb_SheetProperty;
        private DevExpress.XtraEditors.TextEdit txtConfirmRemark;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ImageComboBoxEdit ce_RelType;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_MonthName;
        private DevExpress.XtraEditors.TextEdit txt_SaleTypeName;
        private DevExpress.XtraEditors.TextEdit txt_RelName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_LogisticsStatusID;
        private DevExpress.XtraEditors.LabelControl labelControl9;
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
        private DevExpress.XtraEditors.CheckEdit ce_IsConfirm;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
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
        private DevExpress.XtraEditors.SimpleButton btn_Discount;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromGoods;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromSto;
        private DevExpress.XtraEditors.SimpleButton btn_Batch;
        private DevExpress.XtraEditors.SimpleButton btnRefUseQuantity;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;
        private System.Drawing.Point Location;
        #endregion

        public F001()
        {
            InitializeComponent();
            // Creates da and ds and sets up the bindings. The other constructors read data only
            // after this call, because they need both.
            InitData();
        }

        /// <summary>
        /// Opens on a copy of the browser's (35031) sheets at the browser's position, then loads
        /// the lines of that sheet.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // Clearing first drops the blank sheet that InitData may have added, so the form holds
            // only the browser's rows.
            this.ds.Clear();
            this.ds.Merge(ds);
            // Set after the merge, because the position needs the rows to exist.
            bsMain.Position = bs.Position;
            // The PositionChanged handler is attached only in LoadForm, so setting the position
            // here loads no lines, and they are read explicitly.
            ReadDetail();
        }

        public F001(string sheetID)
        {
            InitializeComponent();
            InitData();
            // Replaces whatever InitData left in ds, such as a blank sheet when the user may edit,
            // with the sheet read.
            ReadHeader_Refurbish(sheetID);
        }

        #region 数据读取
        /// <summary>
        /// Replaces the data with one sheet (its customer, sale type, contract month and property
        /// joined in) and its lines; used to open a sheet by ID and to reload after an action.
        /// </summary>
        private void ReadHeader_Refurbish(string sheetID)
        {
            // Clearing drops the blank or earlier sheet and its lines, so only sheetID remains
            // afterwards.
            ds.Clear();
            // Only the sheet table is taken from this read. ReadDetail(sheetID) reads again for
            // the lines and merges them with the row handlers off.
            ds.Merge(ReadSheet(sheetID).Tables[MainTableName]);
            ReadDetail(sheetID);
        }

        /// <summary>The return sheetID and its lines (tables BDT_SaleReturnSheet and BDT_SaleReturnDetail).</summary>
        private DataSet ReadSheet(string sheetID)
        {
            // Parameter names and values are paired by position in the two lists.
            ArrayList names = new ArrayList();
            names.Add("@SheetID");
            ArrayList values = new ArrayList();
            values.Add(sheetID);
            // The result holds both the sheet and the line table, and each caller picks the one it
            // needs by name.
            return da.LoadDS(User.HostName, "BDT_SaleReturnSheet_Read", names, values);
        }

        /// <summary>Loads the lines of the current sheet unless they are held already (or it is not saved yet).</summary>
        private void ReadDetail()
        {
            if (bsMain.Current != null)
            {
                DataRowView row = (DataRowView)bsMain.Current;
                // A sheet added on this form has no stored lines yet, since it is unsaved, so
                // nothing is read for it.
                if (row.Row.RowState == DataRowState.Added)
                    return;
                // Lines already held for this SheetID mean they were read before, so each sheet is
                // fetched once. A sheet with no lines on the server finds none here and is read
                // again on each visit.
                DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID='" + row["SheetID"].ToString() + "'");
                if (rows.Length == 0)
                {
                    ReadDetail(row["SheetID"].ToString());
                }
            }
        }

        /// <summary>Merges the lines of one sheet with their goods, size and storage.</summary>
        private void ReadDetail(string sheetID)
        {
            try
            {
                // The row handlers are taken off so that merging the lines does not run the
                // derivation and sheet totals of DetailRowChangedDeleted for each merged row.
                RemoveAllTableRowEvents();
                try
                {
                    ds.Merge(ReadSheet(sheetID).Tables[DetailTableName]);
                    // Loaded rows are not pending edits. Only the lines are accepted: accepting the
                    // sheets would move bsMain again, reloading a sheet without lines over and over.
                    ds.Tables[DetailTableName].AcceptChanges();
                }
                finally
                {
                    // In finally, so the handlers are attached again even when the read or the
                    // merge throws.
                    AddAllTableRowEvents();
                }
            }
            catch (Exception errMsg)
            {
                // A failed read is only shown; the sheet keeps whatever lines were merged before
                // the error.
                MessageBox.Show(errMsg.Message);
            }
        }

        /// <summary>
        /// The customer's type pair {CSTypeID, UnitTypeID} (CSTypeID 1 customer, 2 supplier, 3
        /// both); {"", ""} for an unknown customer.
        /// </summary>
        private string[] GetRelType(string relID)
        {
            string[] result = new string[] { "", "" };
            ArrayList names = new ArrayList();
            names.Add("@RelID");
            ArrayList values = new ArrayList();
            values.Add(relID);
            // The table name is left empty, and only the first row returned is read.
            DataTable rel = da.LoadSP(User.HostName, "", "GetRelType", names, values);
            if (rel != null && rel.Rows.Count > 0)
            {
                result[0] = rel.Rows[0]["CSTypeID"].ToString();
                result[1] = rel.Rows[0]["UnitTypeID"].ToString();
            }
            return result;
        }
        #endregion

        #region 初始化
        public override void InitData()
        {
            this.SheetName = "35030、销售退货单";
            this.Name = "F001";
            this.FormCheckOut = true;

            // The base form's table list; MainTableName and DetailTableName below name its first
            // two entries.
            this.Tables = new string[] { "BDT_SaleReturnSheet", "BDT_SaleReturnDetail", "BP_SheetEvent" };
            this.MainTableName = "BDT_SaleReturnSheet";
            this.DetailTableName = "BDT_SaleReturnDetail";
            this.ImportMainTableName = "ImportMainTable";
            this.ImportDetailTableName = "ImportTable";
            this.BindingSourceObjs = new object[] { bsMain, bsDetail };
            this.GridViewObjs = new object[] { gv_Detail };

            // da must exist before any server read below, such as the sheet properties or a new
            // sheet's defaults.
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();

            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            // Pointing at bsMain rather than ds makes bsDetail follow bsMain's current row.
            bsDetail.DataSource = bsMain;
            // The relation of DSF001, so the grid lists the lines of the current sheet.
            bsDetail.DataMember = "BDT_SaleReturnSheet_BDT_SaleReturnDetail";
            gc_Detail.DataSource = bsDetail;

            // New lines take the login's storage.
            defaultstoid = Convert.ToInt32(User.StorageID == "" ? "-1" : User.StorageID);
            defaultstocode = User.StorageCode;
            defaultstoname = User.StorageName;

            // Each binding goes through bsMain with formatting on, so every control shows the
            // current sheet's value and writes back to its row.
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            this.de_PeriodDate.DataBindings.Add(new Binding("EditValue", bsMain, "PeriodDate", true));
            this.icbe_Status.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            this.icbe_LogisticsStatusID.DataBindings.Add(new Binding("EditValue", bsMain, "LogisticsStatusID", true));
            this.ce_RelType.DataBindings.Add(new Binding("EditValue", bsMain, "RelTypeID", true));
            this.ce_IsConfirm.DataBindings.Add(new Binding("EditValue", bsMain, "IsConfirm", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            this.txt_RelName.DataBindings.Add(new Binding("Text", bsMain, "RelName", true));
            this.txt_SaleTypeName.DataBindings.Add(new Binding("Text", bsMain, "SaleTypeName", true));
            this.txt_MonthName.DataBindings.Add(new Binding("Text", bsMain, "MonthName", true));
            this.txtSheetPropertyName.DataBindings.Add(new Binding("Text", bsMain, "SheetPropertyName", true));
            this.txt_YourRef.DataBindings.Add(new Binding("Text", bsMain, "YourRef", true));
            this.txt_MyRef.DataBindings.Add(new Binding("Text", bsMain, "MyRef", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            this.txtConfirmRemark.DataBindings.Add(new Binding("Text", bsMain, "ConfirmRemark", true));
            this.txt_Description.DataBindings.Add(new Binding("Text", bsMain, "Description", true));

            #region 查找框
            // Each Fields pair names a sheet column and a lookup column. For customers the two
            // names match; for sale types and properties the lookup side is ID, Code and Name.
            this.pceb_RelName.DataSource = bsMain;
            this.pceb_RelName.DataMember = "RelCode";
            this.pceb_RelName.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("RelID", "RelID"), new P001.M010.Fields("RelCode", "RelCode"), new P001.M010.Fields("RelName", "RelName") };

            this.pceb_SaleTypeName.DataSource = bsMain;
            this.pceb_SaleTypeName.DataMember = "SaleTypeCode";
            this.pceb_SaleTypeName.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("SaleTypeID", "ID"), new P001.M010.Fields("SaleTypeCode", "Code"), new P001.M010.Fields("SaleTypeName", "Name") };

            this.pceb_MonthName.DataSource = bsMain;
            this.pceb_MonthName.DataMember = "MonthCode";
            this.pceb_MonthName.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("MonthID", "MonthID"), new P001.M010.Fields("MonthCode", "MonthCode"), new P001.M010.Fields("MonthName", "MonthName") };

            // The sheet properties are listed from BD_SheetProperty.
            this.pceb_SheetProperty.DataSource = bsMain;
            this.pceb_SheetProperty.DataMember = "SheetPropertyCode";
            this.pceb_SheetProperty.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("SheetPropertyID", "ID"), new P001.M010.Fields("SheetPropertyCode", "Code"), new P001.M010.Fields("SheetPropertyName", "Name") };
            // Only rows with IsDeleted = 0 are loaded, with ID, Code and Name, the columns named
            // in the Fields pairs above.
            this.pceb_SheetProperty.InitDataSet = da.DataSetLoad(User.HostName, "BD_SheetProperty", "select ID,Code,Name from BD_SheetProperty where IsDeleted = 0");

            // Address and contact person take only the sheet column they edit, with no Fields
            // list.
            this.pceb_Address.DataSource = bsMain;
            this.pceb_Address.DataMember = "Address";
            this.pceb_ContactPerson.DataSource = bsMain;
            this.pceb_ContactPerson.DataMember = "ContactPerson";

            // The two grid editors, goods code and storage, get a DataMember and Fields list but
            // no DataSource here.
            this.popbtn_GCodeCode.DataMember = "GCodeCode";
            this.popbtn_GCodeCode.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("GCodeID", "GCodeID"), new P001.M010.Fields("GCodeCode", "GCodeCode"),
                new P001.M010.Fields("GoodsCode", "GoodsCode"), new P001.M010.Fields("GoodsName", "GoodsName"),
                new P001.M010.Fields("SizeName", "GSName"), new P001.M010.Fields("Unit", "Unit"), new P001.M010.Fields("Price", "Price") };

            this.pceb_Storage.DataMember = "StoCode";
            this.pceb_Storage.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("StoID", "StoID"), new P001.M010.Fields("StoCode", "StoCode"), new P001.M010.Fields("StoName", "StoName") };
            #endregion

            // The DecimalType codes choose the number formats. Quantity and UseQuantity share 1001
            // with the Quantity footer, and Amount shares 1003 with its footer, so cells and
            // totals format alike.
            this.rite_Quantity.DecimalType = "1001";
            this.rite_UseQuantity.DecimalType = "1001";
            this.rite_Price.DecimalType = "1002";
            this.rite_Amount.DecimalType = "1003";
            this.colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001", "n");
            this.colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "n");

            // A user who may edit 35030 starts on a blank sheet.
            if (PermissionManage.Permission("35030999", false))
            {
                this.NewSheet();
            }
        }

        public override void LoadForm()
        {
            this.icbe_Status.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            this.pceb_RelName.EditValueChanged += new EventHandler(pceb_RelName_EditValueChanged);
            // The sheet table's changes go straight to the base GridColumnChanged. The line
            // table's go to F001_ColumnChanged, which passes them on to GridColumnChanged after
            // deriving its values.
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            AddAllTableRowEvents();
            InitControl();
            this.txt_SheetCode.Focus();
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            this.gv_Detail.KeyDown += new KeyEventHandler(FormKeyDown);
            // Attached after the other setup, so from now on every move to another sheet loads its
            // lines and resets the controls.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            // Sets the editing state for the sheet that is current when the form loads.
            SetControl();
        }

        /// <summary>Fills the date and maker of an empty form.</summary>
        public void InitControl()
        {
            // Only for an empty form. With a current sheet, the editors show its bound values
            // instead.
            if (bsMain.Current == null)
            {
                this.de_SheetDate.EditValue = User.DDate;
                this.de_PeriodDate.EditValue = User.DDate;
                this.txt_MakerName.Text = User.UserName;
            }
        }
        #endregion

        #region 列与位置
        /// <summary>Loads the lines of the sheet moved to and sets the controls for its status.</summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            // Lines come first, so the controls are set while the new sheet's lines are in place.
            // ReadDetail skips unsaved sheets and sheets whose lines are held, so going back and
            // forth reads each sheet once.
            ReadDetail();
            SetControl();
        }

        /// <summary>
        /// Keeps a line's prices and amount together: Price, Discount or Quantity give DiscPrice
        /// (Price × Discount / 100, of a price other than 0), DiscPrice gives Discount; each gives
        /// Amount = DiscPrice × Quantity.
        /// </summary>
        private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Taken off while this handler writes DiscPrice, Discount and Amount, so its own
            // writes do not call it again. It is attached again in finally, even if a write
            // throws.
            ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
            try
            {
                // A missing or empty price reads as 0, through ToDecimal.
                decimal price = ToDecimal(e.Row["Price"]);
                switch (e.Column.ColumnName)
                {
                    case "Price":
                    case "Discount":
                        // Rounded to 4 places. For example, price 120 and discount 85 give
                        // DiscPrice 102; with quantity 3, Amount is 306.
                        e.Row["DiscPrice"] = Math.Round(price * ToDecimal(e.Row["Discount"]) / 100m, 4);
                        e.Row["Amount"] = ToDecimal(e.Row["DiscPrice"]) * ToDecimal(e.Row["Quantity"]);
                        break;
                    case "DiscPrice":
                        // A zero price leaves Discount unchanged instead of dividing by it. For
                        // example, price 200 and DiscPrice 150 give Discount 75.
                        if (price != 0)
                        {
                            e.Row["Discount"] = Math.Round(ToDecimal(e.Row["DiscPrice"]) * 100m / price, 4);
                        }
                        e.Row["Amount"] = ToDecimal(e.Row["DiscPrice"]) * ToDecimal(e.Row["Quantity"]);
                        break;
                    case "Quantity":
                        // Lines added in bulk (goods, storage, size grid) come without DiscPrice.
                        if (price != 0)
                        {
                            // DiscPrice is rebuilt from Price and Discount, so a hand-typed
                            // DiscPrice comes back through its 4-place Discount.
                            e.Row["DiscPrice"] = Math.Round(price * ToDecimal(e.Row["Discount"]) / 100m, 4);
                        }
                        e.Row["Amount"] = ToDecimal(e.Row["DiscPrice"]) * ToDecimal(e.Row["Quantity"]);
                        break;
                }
                // The base handler runs for every line column, after the derived values are
                // written.
                GridColumnChanged(sender, e);
            }
            catch
            { }
            finally
            {
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            }
        }

        private static decimal ToDecimal(object value)
        {
            // null, DBNull and empty text all count as 0. Any other value goes to
            // Convert.ToDecimal, which throws on text that is not a number.
            return value == null || value is DBNull || value.ToString() == "" ? 0m : Convert.ToDecimal(value);
        }

        /// <summary>
        /// A line that the size view adds or changes (with the line handler off) gets its discounted
        /// price and amount as an edited one does; every line added, changed or deleted sums the lines'
        /// Quantity and Amount into the sheet.
        /// </summary>
        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Only Add and Change of a row that still has pending edits get values derived; a
            // deletion goes straight to the totals below.
            if ((e.Action == DataRowAction.Add || e.Action == DataRowAction.Change) && e.Row.RowState != DataRowState.Unchanged)
            {
                decimal discPrice = Math.Round(ToDecimal(e.Row["Price"]) * ToDecimal(e.Row["Discount"]) / 100m, 4);
                // DiscPrice is filled only while it is 0, so a price set on the row is kept. For
                // example, Price 80 and Discount 50 on a line with DiscPrice 0 give 40.
                if (ToDecimal(e.Row["DiscPrice"]) == 0 && discPrice != 0)
                {
                    e.Row["DiscPrice"] = discPrice;
                }
                decimal amount = ToDecimal(e.Row["DiscPrice"]) * ToDecimal(e.Row["Quantity"]);
                // Written only when it differs. Each write raises RowChanged again, and the second
                // pass finds Amount equal and stops.
                if (ToDecimal(e.Row["Amount"]) != amount)
                {
                    e.Row["Amount"] = amount;
                }
            }
            // With no pending changes there is nothing new to total.
            if (ds.HasChanges())
            {
                // Each pair, separated by a bar, names a sheet column and the line column summed
                // into it: the sheet's Quantity from the lines' Quantity, and its Amount from
                // their Amount.
                SumToParent(ds, bsMain, MainTableName, "Quantity,BDT_SaleReturnDetail.Quantity|Amount,BDT_SaleReturnDetail.Amount");
            }
        }

        public override void RemoveAllTableRowEvents()
        {
            // One handler serves both RowChanged and RowDeleted, so both are removed and added
            // together.
            ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        public override void AddAllTableRowEvents()
        {
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>A customer picked sets the customer type (团购客户 for a customer of unit type 2).</summary>
        private void pceb_RelName_EditValueChanged(object sender, EventArgs e)
        {
            // Only an active sheet (status 0) with a customer picked (RelID not -1) is retyped.
            DataRowView row = bsMain.Current as DataRowView;
            if (row != null && Convert.ToInt32(row["StatusID"]) == 0 && row["RelID"].ToString() != "-1")
            {
                string[] ss = GetRelType(row["RelID"].ToString());
                // Type 1 only for the pair CSTypeID 1 and UnitTypeID 2. Any other pair, including
                // the empty pair of an unknown customer, gives 0.
                int relType = (ss[0] == "1" && ss[1] == "2") ? 1 : 0;
                // Written only on a change, so picking again with the same type raises no column
                // change.
                if (row["RelTypeID"].ToString() != relType.ToString())
                {
                    row["RelTypeID"] = relType;
                }
            }
        }

        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter reaching the form's KeyPress is sent on as Tab, moving to the next control.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter walks a line's goods code, quantity, discount and storage; after the storage it goes
        /// to the next line, or adds one on the last.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter in the line grid with a column focused is handled; other keys pass as
                // usual.
                if (e.KeyCode == Keys.Return && gv_Detail.IsFocusedView && gv_Detail.FocusedColumn != null)
                {
                    int i = gv_Detail.FocusedRowHandle;
                    switch (gv_Detail.FocusedColumn.FieldName)
                    {
                        case "GCodeCode":
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Quantity"];
                            break;
                        case "Quantity":
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Discount"];
                            break;
                        case "Discount":
                            gv_Detail.FocusedColumn = gv_Detail.Columns["StoCode"];
                            break;
                        case "StoCode":
                            if (!gv_Detail.IsLastRow)
                            {
                                // The row below is focused. On the last row, a new line is added
                                // instead.
                                gv_Detail.FocusedRowHandle = i + 1;
                            }
                            else if (AddNewDetail())
                            {
                                gv_Detail.MoveLast();
                            }
                            // Whichever row is chosen, the walk starts again at its goods code.
                            gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                            break;
                    }
                }
            }
            catch
            { }
        }

        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A result of 2 from DataSetChange stops the action, here and in the navigation
            // methods; any other result lets it go on.
            if (DataSetChange() != 2)
            {
                // This form's own ds and bsMain are passed to 35031 as its arguments.
                object[] args = new object[] { ds, bsMain };
                SheetManage.Open("35031", args, this.MdiParent);
            }
        }

        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }
        #endregion

        #region 界面设置
        /// <summary>
        /// Status 0 (active) may be edited and allows post, cancel, the line tools and the 3PL
        /// actions; 1 allows undo post, 2 undo cancel, 6 (过帐失败) the error view.
        /// </summary>
        private void SetControl()
        {
            // Stays -1 with no current sheet, which enables none of the status buttons below.
            int index = -1;
            if (bsMain.Current != null)
            {
                DataRowView row = (DataRowView)bsMain.Current;
                index = Convert.ToInt32(row["StatusID"]);
            }
            // GetEdit decides editing from the status and permission 35030999. The result b then
            // drives the header editors, the line tools, the grid columns and the toolbar.
            bool b = GetEdit(index, "35030999");

            this.de_SheetDate.Properties.ReadOnly = !b;
            this.de_PeriodDate.Properties.ReadOnly = !b;
            this.pceb_RelName.Properties.ReadOnly = !b;
            this.pceb_SaleTypeName.Properties.ReadOnly = !b;
            this.pceb_MonthName.Properties.ReadOnly = !b;
            this.pceb_SheetProperty.Properties.ReadOnly = !b;
            this.pceb_Address.Properties.ReadOnly = !b;
            this.pceb_ContactPerson.Properties.ReadOnly = !b;
            this.txt_YourRef.Properties.ReadOnly = !b;
            this.txt_MyRef.Properties.ReadOnly = !b;
            this.txt_Remark.Properties.ReadOnly = !b;
            this.txtConfirmRemark.Properties.ReadOnly = !b;
            this.txt_Description.Properties.ReadOnly = !b;

            this.btn_Send.Enabled = b;
            this.btn_SizeView.Enabled = b;
            this.btn_Discount.Enabled = b;
            this.btn_ResetNO.Enabled = b;
            this.btn_DeleteZero.Enabled = b;
            this.btn_ResetStorage.Enabled = b;
            this.btn_Clear.Enabled = b;
            this.btn_3PL.Enabled = b;
            this.btn_3PLOK.Enabled = b;
            this.btn_Init3PL.Enabled = b;

            // Here the status buttons follow the status alone; SetPermission then turns off those
            // the user lacks.
            this.btn_OK.Enabled = index == 0;
            this.btn_Cancel.Enabled = index == 0;
            this.btn_UndoOK.Enabled = index == 1;
            this.btn_UndoCancel.Enabled = index == 2;
            this.btn_ViewError.Enabled = index == 6;

            SetGridDetailColumn(b);
            SetToolButton(b);
            // Runs last, so permissions can only narrow what the status allowed.
            SetPermission();
        }

        public override void SetBarTool()
        {
            int index = -1;
            if (bsMain.Current != null)
            {
                // The same status rule as SetControl, for the toolbar only.
                index = Convert.ToInt32(((DataRowView)bsMain.Current)["StatusID"]);
            }
            SetToolButton(GetEdit(index, "35030999"));
        }

        private void SetToolButton(bool flag)
        {
            // Help, table and navigation are always offered. Save, Add and Delete are offered only
            // for an editable sheet, and Print and Refresh by permission, whatever the status.
            string buttons = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
                buttons += ",Save,Add,Delete";
            if (PermissionManage.Permission("35030009", false))
                buttons += ",Print";
            if (PermissionManage.Permission("35030999", false))
                buttons += ",Refresh";
            base.SetButton(buttons);
        }

        /// <summary>A missing permission disables its button (never enables one).</summary>
        private void SetPermission()
        {
            if (!PermissionManage.Permission("35030001", false)) this.btn_OK.Enabled = false;
            if (!PermissionManage.Permission("35030002", false)) this.btn_UndoOK.Enabled = false;
            if (!PermissionManage.Permission("35030003", false)) this.btn_Cancel.Enabled = false;
            if (!PermissionManage.Permission("35030004", false)) this.btn_UndoCancel.Enabled = false;
            if (!PermissionManage.Permission("35030005", false)) this.btn_Copy.Enabled = false;
            if (!PermissionManage.Permission("35030009", false)) this.btn_Print.Enabled = false;
        }

        private void SetGridDetailColumn(bool flag)
        {
            // Goods code, price, discount, discounted price, quantity and storage follow the edit
            // flag; other columns are not changed here.
            this.colGCodeCode.OptionsColumn.ReadOnly = !flag;
            this.colPrice.OptionsColumn.ReadOnly = !flag;
            this.colDiscount.OptionsColumn.ReadOnly = !flag;
            this.colDiscPrice.OptionsColumn.ReadOnly = !flag;
            this.colQuantity.OptionsColumn.ReadOnly = !flag;
            this.colStoCode.OptionsColumn.ReadOnly = !flag;
        }
        #endregion

        #region 工具栏
        public override void First()
        {
            // Each move asks DataSetChange first; a result of 2 keeps the current sheet.
            if (DataSetChange() != 2) bsMain.MoveFirst();
        }

        public override void Previous()
        {
            if (DataSetChange() != 2) bsMain.MovePrevious();
        }

        public override void Next()
        {
            if (DataSetChange() != 2) bsMain.MoveNext();
        }

        public override void Last()
        {
            if (DataSetChange() != 2) bsMain.MoveLast();
        }

        public override void Add()
        {
            // The toolbar's Add puts a new line on the current sheet and never starts a sheet.
            AddNewDetail();
        }

        /// <summary>Adds an empty line (no goods yet, the default storage) to an active sheet.</summary>
        private bool AddNewDetail()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView rowView = (DataRowView)bsMain.Current;
                    // Only active sheets (status 0) take new lines. For any other status the
                    // method still returns true with nothing added.
                    if (Convert.ToInt32(rowView["StatusID"]) == 0)
                    {
                        DataRow row = ds.Tables[DetailTableName].NewRow();
                        row["SheetID"] = rowView["SheetID"];
                        // DetailID and ShowOrder are the next numbers within this sheet. For
                        // example, lines numbered 1, 2 and 5 give 6.
                        row["DetailID"] = GetMaxID("DetailID");
                        row["GCodeID"] = -1;
                        row["GCodeCode"] = "";
                        row["Price"] = 0;
                        // Discount 100 means full price, so DiscPrice follows Price until a
                        // discount is set.
                        row["Discount"] = 100;
                        row["DiscPrice"] = 0;
                        row["Quantity"] = 0;
                        row["Amount"] = 0;
                        row["CostPrice"] = 0;
                        row["StoID"] = defaultstoid;
                        row["StoCode"] = defaultstocode;
                        row["StoName"] = defaultstoname;
                        row["ShowOrder"] = GetMaxID("ShowOrder");
                        // Adding the row runs DetailRowChangedDeleted, which finds every value 0
                        // and totals the sheet again.
                        ds.Tables[DetailTableName].Rows.Add(row);
                        // The grid moves to the new row so its goods code can be typed next.
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
                return true;
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
                return false;
            }
        }

        public override void Delete()
        {
            // A line is removed only while the sheet is active, and the resulting RowDeleted
            // re-totals the sheet.
            if (bsMain.Current != null && bsDetail.Current != null)
            {
                if (Convert.ToInt32(((DataRowView)bsMain.Current)["StatusID"]) == 0)
                {
                    bsDetail.RemoveCurrent();
                }
            }
        }

        /// <summary>The next number of field among the current sheet's lines (1 for the first).</summary>
        private int GetMaxID(string filedname)
        {
            DataRowView rv = (DataRowView)bsMain.Current;
            return GetMaxID(filedname, rv["SheetID"].ToString());
        }

        /// <summary>The next number of field among the lines of sheet sheetID.</summary>
        private int GetMaxID(string filedname, string sheetID)
        {
            int i = 0;
            // Compute returns DBNull when no line matches. Its text is empty, so the first line of
            // a sheet gets 1.
            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (obj.ToString() != "")
            {
                i = Convert.ToInt32(obj);
            }
            return i + 1;
        }

        /// <summary>Starts a blank sheet (SheetID -1 until it is first saved) with one empty line.</summary>
        public override bool NewSheet()
        {
            try
            {
                // Only when the sheet table is empty. With any sheet held, nothing is added, but
                // the call still returns true.
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow row = ds.Tables[MainTableName].NewRow();
                    // CreateNewSheet numbers any sheet whose SheetID is -1, and the first line
                    // added below carries -1 too until then.
                    row["SheetID"] = -1;
                    row["SheetCode"] = "";
                    row["SheetDate"] = User.DDate;
                    row["AccDate"] = DBNull.Value;
                    row["PeriodDate"] = User.DDate;
                    row["MakerID"] = User.UserID;
                    row["MakerName"] = User.UserName;
                    // In this row and those below, -1 for an ID and empty text for a code or name
                    // stand for none.
                    row["AuditorID"] = -1;
                    row["AuditorName"] = "";
                    row["SheetLocID"] = User.LocationID;
                    row["StatusID"] = 0;
                    row["LogisticsStatusID"] = 0;
                    row["RelID"] = -1;
                    row["RelCode"] = "";
                    row["RelName"] = "";
                    row["RelTypeID"] = 0;
                    row["SaleTypeID"] = -1;
                    row["SaleTypeCode"] = "";
                    row["SaleTypeName"] = "";
                    row["MonthID"] = -1;
                    row["MonthCode"] = "";
                    row["MonthName"] = "";
                    row["SheetPropertyID"] = -1;
                    row["IsConfirm"] = false;
                    row["IsComplete"] = false;
                    row["TransLocID"] = -1;
                    row["TransSheetTypeID"] = -1;
                    row["TransSheetID"] = -1;
                    row["Quantity"] = 0;
                    row["Amount"] = 0;
                    row["InvAmount"] = 0;
                    ds.Tables[MainTableName].Rows.Add(row);
                    // The first line takes SheetID -1 from this row and the login's storage.
                    AddNewDetail();
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
                return false;
            }
            return true;
        }

        /// <summary>Gives a sheet saved for the first time its number, moves its lines to it and writes the 新建 event.</summary>
        public override bool CreateNewSheet()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView rowview = (DataRowView)bsMain.Current;
                    // Only a sheet never saved is numbered; one that already has an ID keeps its
                    // number.
                    if (Convert.ToInt32(rowview["SheetID"]) == -1)
                    {
                        // CreateSheetCode returns {SheetID, SheetCode}, split from one
                        // comma-separated serial.
                        string[] s = CreateSheetCode();
                        rowview["SheetID"] = s[0];
                        rowview["SheetCode"] = s[1];
                        // Lines still at -1 are moved to the new ID, so the relation keeps them
                        // under this sheet.
                        DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < rows.Length; i++)
                        {
                            rows[i]["SheetID"] = rowview["SheetID"];
                        }
                        base.AddEvent("35030", "销售退货单", rowview["SheetID"].ToString(), rowview["SheetCode"].ToString(), 0, "");
                    }
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
                return false;
            }
            // The base save runs only when numbering did not throw. A failure returns false
            // without reaching it.
            return base.CreateNewSheet();
        }

        /// <summary>A new sheet number of the login location: {SheetID, SheetCode}.</summary>
        private string[] CreateSheetCode()
        {
            // The serial is requested for the login location and the sheet table, and its text is
            // split at commas.
            string s = da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), MainTableName).ToString();
            return s.Split(new char[] { ',' });
        }

        /// <summary>Saving an active sheet writes the 保存 event.</summary>
        public override bool Save()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView rowv = (DataRowView)bsMain.Current;
                    // Only an active sheet logs the save event, and only when Save(false) returns
                    // 0. Other statuses are saved without an event.
                    if (Convert.ToInt32(rowv["StatusID"].ToString()) == 0)
                    {
                        if (Save(false) != 0) return false;
                        base.AddEvent("35030", "销售退货单", rowv["SheetID"].ToString(), rowv["SheetCode"].ToString(), 1, "");
                        return true;
                    }
                }
                // Also used with no current sheet: a Save(false) result of 0 counts as success,
                // and any exception as failure.
                return Save(false) == 0;
            }
            catch
            {
                return false;
            }
        }

        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                DataRowView row = (DataRowView)bsMain.Current;
                // An active sheet asks DataSetChange first, and a result of 2 keeps everything.
                // Sheets of any other status are cleared at once.
                if (Convert.ToInt32(row["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2) return;
                }
            }
            // Clears sheets and lines together; no blank sheet is started here.
            ds.Clear();
        }

        /// <summary>Saves, then starts a blank sheet.</summary>
        public override void Refresh()
        {
            if (ds != null)
            {
                // ds is cleared after Save(true) whatever it returns, and NewSheet adds its blank
                // sheet because the table is now empty.
                this.Save(true);
                ds.Clear();
                NewSheet();
                SetControl();
            }
        }
        #endregion

        #region 过帐
        /// <summary>
        /// Posting an active sheet that passes CheckOK: its changes are saved, the 过帐 event is
        /// written and the sheet is sent at status 4 (过帐发出).
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确定要过账吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView rowView = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0)
                    {
                        // CheckOK decides whether the sheet may be posted. When it is false,
                        // nothing is saved and the status stays 0.
                        if (CheckOK())
                        {
                            // Pending edits are saved first, still at status 0, before the event
                            // and the status change.
                            Save(false);
                            base.AddEvent("35030", "销售退货单", rowView["SheetID"].ToString(), rowView["SheetCode"].ToString(), 2, "");
                            // Status 4 and the login as auditor are set on the row and saved in a
                            // second Save.
                            rowView["StatusID"] = 4;
                            rowView["AuditorID"] = User.UserID;
                            rowView["AuditorName"] = User.UserName;
                            int status = Save(false);
                            // Result 0 reloads the sheet from the server with the status it now
                            // holds. Result 2 undoes the sheet table's unsaved changes, the status
                            // and auditor among them. Other results leave the row as it is.
                            if (status == 0)
                            {
                                ReadHeader_Refurbish(rowView["SheetID"].ToString());
                            }
                            else if (status == 2)
                            {
                                ds.Tables[MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 打印
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>Asks print / preview / export once the changes are saved, then prints the sheet.</summary>
        public override void Print()
        {
            if (bsMain.Current != null)
            {
                int i = this.DataSetChange();
                // Results 1 and 2 of DataSetChange stop printing; only other results open the
                // dialog.
                if (!(i == 2 || i == 1))
                {
                    msgForm = new DevReport.MessageBoxForm();
                    // The dialog calls PrintEvent back, which reads its choice through msgForm.
                    msgForm.PrintEvents += new DevReport.MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        private void PrintEvent()
        {
            if (msgForm._DialogResult != DevReport.MyDialogResult.Cancel)
            {
                // GetHashCode of the enum choice gives its underlying number, passed on as op to
                // PrintAndSetting.
                this.PrintAndSetting(msgForm._DialogResult.GetHashCode());
                msgForm.Close();
            }
        }

        /// <summary>Prints (op 0), previews or exports the current sheet with report R35030.</summary>
        private void PrintAndSetting(int op)
        {
            DataRowView row = bsMain.Current as DataRowView;
            // The report gets the whole data set, with the SheetID to pick the current sheet.
            DevReport.DevPrint.PrintDevReport(op, "R035.M030.R35030", new object[] { ds, row["SheetID"].ToString() });
        }
        #endregion
    }
}
