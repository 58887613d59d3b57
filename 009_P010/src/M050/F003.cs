/*
 * Lets the user pick sale send and sale return sheets of one customer that still have an
 * uninvoiced amount, choose lines and quantities to settle, and pass the chosen rows on. The
 * constructor stores the customer, the invoice amount and a sheet code, and InitData builds the
 * typed dataset, binds both grids and sets a computed untaxed-amount column. Search fills the
 * sheet table and the line table, and PositionChanged filters the lines to the current sheet.
 * Column and row handlers keep sheet and line selections in step, guarded by mflag. btn_Auto
 * spreads the invoice amount over the sheets through SetZ and SetF, with the handlers detached.
 * btn_OK checks the selection, merges the selected rows into a new DataSet, raises SheetCopyEvent
 * and closes.
 */
namespace P010.M050
{
    using HX;
    using ClientSys;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using HX.PublicModule;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using P001.M080;

    /// <summary>
    /// ds, da, MainTableName, DetailTableName, SheetName and SheetCopyEvent are not declared here,
    /// so they come from the base class; InitData must run before LoadForm, Search or any handler,
    /// because they all dereference ds.
    /// </summary>
    public class F003 : FormCopy
    {
        private PanelControl panelControl2;
        private ImageComboBoxEdit icbe_Status;
        private TextEdit txtSheetID;
        private DateEdit de_EndDate;
        private LabelControl labelControl3;
        private DateEdit de_StartDate;
        private LabelControl labelControl1;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private LabelControl labelControl4;
        private ImageList imageList1;
        private ImageComboBoxEdit icbe_SheetType;
        private LabelControl labelControl2;
        private GridControl gc_Detail;
        private GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private RepositoryItemTextEditDecimal rite_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount3;
        private RepositoryItemTextEditDecimal rite_Amount1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private GridControl gc_Sheet;
        private GridView gv_Sheet;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetSheetTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetAmountTax;
        private RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetAmountNoTax;
        private DevExpress.XtraGrid.Columns.GridColumn colInvAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount2;
        private DevExpress.XtraGrid.Columns.GridColumn colNoAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colNoInvQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Isselect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_IsSelect1;
        private TextEdit txt_Customer;
        private TextEditDecimal txt_Amount;
        private LabelControl labelControl5;
        private SimpleButton btn_Auto;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_OK;
        /// <summary>
        /// bsMain feeds gc_Sheet and bsDetail feeds gc_Detail, both over the same DSF003 instance.
        /// bsDetail is narrowed by a Filter set in bsMain_PositionChanged.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        private BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// The customer key that Search appends to all four queries. With the parameterless
        /// constructor it stays "-1", so the results depend on whether any RelID equals that value.
        /// </summary>
        private string relid = "-1";
        private string relname = "";
        /// <summary>
        /// The invoice amount that btn_Auto spreads over the sheets. Its sign picks the positive or
        /// the negative allocation branch, and zero matches neither branch.
        /// </summary>
        private decimal amount = 0M;
        /// <summary>
        /// Re-entrancy flag shared by MainColumnChanged and DetailColumnChanged. While one handler
        /// writes into the other table, the other handler sees true and does nothing, so the two
        /// cannot bounce changes back and forth.
        /// </summary>
        private bool mflag = false;

        private System.ComponentModel.IContainer components = null;

        public F003()
        {
            this.InitializeComponent();
            InitData();
        }

        /// <summary>
        /// InitializeComponent must run first, because the text boxes are created there. InitData
        /// runs last, after relid and relname are set, because it reads relname.
        /// </summary>
        public F003(string sheetcode, string relid, string relname, decimal amount)
        {
            this.InitializeComponent();
            this.relid = relid;
            this.relname = relname;
            this.amount = amount;
            txt_Customer.Text = relname;
            txt_Amount.Text = amount.ToString();
            txtSheetID.Text = sheetcode;
            InitData();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and maps null
        /// to an empty string; for example, a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs from both constructors. It sets the table names, creates the data-access object and
        /// the typed dataset, binds the grids, then assigns decimal types and footer formats by the
        /// same codes passed to GetSumFormat.
        /// </summary>
        public override void InitData()
        {
            SheetName = "10002、传送应收发票核销数据";
            this.Name = "F003";
            FormCheckOut = false;

            MainTableName = "InvSheet";
            DetailTableName = "InvDetail";

            da = User.RemotingFactory.CreatePDataAccess();

            // A new DSF003 replaces ds, so anything bound or hooked to an earlier ds is dropped;
            // LoadForm attaches its table events afterwards, to this instance.
            ds = new DSF003();

            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            bsDetail.DataSource = ds;
            bsDetail.DataMember = DetailTableName;

            gc_Sheet.DataSource = bsMain;
            gc_Detail.DataSource = bsDetail;

            rite_Quantity.DecimalType = "1001";
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";
            rite_Amount1.DecimalType = "1003";
            rite_Discount.DecimalType = "1004";

            colSheetAmountTax.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            colSheetAmountNoTax.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            colInvAmount1.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            colNoAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            colAmount2.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");

            colQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
            colAmount3.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            colInvQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
            colNoInvQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
            colQuantity1.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");

            txt_Customer.Text = relname;
            de_StartDate.EditValue = User.Date;
            de_EndDate.EditValue = User.Date;

            // Reads the tax rate of the user's location as one scalar; the location id is quoted
            // through SqlText.
            object o = da.GetFieldValue(User.HostName, "Select TaxRate from FOT_Location where LocID = '" + SqlText(Convert.ToString(User.LocationID)) + "'");
            // A DBNull result stringifies to an empty string, so a missing rate is treated as 100.
            if (o.ToString() == "")
            {
                o = 100;
            }
            // The untaxed amount is a DataColumn expression, so it recalculates whenever
            // SheetAmountTax changes; with a rate of 13, a taxed amount of 113 shows 113 * 87 /
            // 100 = 98.31, and a rate of 100 makes the column 0.
            ds.Tables[MainTableName].Columns["SheetAmountNoTax"].Expression = "SheetAmountTax * (100 -" + o.ToString() + ")/100";
        }

        /// <summary>
        /// Hooks the OK and Cancel buttons, the dataset change events, the row navigation and the
        /// two check editors. btn_Auto is hooked in InitializeComponent instead, and these table
        /// hooks are the same four that AddEvents and RemoveEvents manage.
        /// </summary>
        public override void LoadForm()
        {
            btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.MainColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.DetailColumnChanged);
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(this.DetailRowDeletedChanged);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(this.DetailRowDeletedChanged);
            bsMain.PositionChanged += new System.EventHandler(this.bsMain_PositionChanged);
            rice_Isselect.EditValueChanged += new System.EventHandler(this.rice_Isselect_EditValueChanged);
            rice_IsSelect1.EditValueChanged += new System.EventHandler(this.rice_Isselect1_EditValueChanged);

        }

        #region RowDeletedEvent
        /// <summary>
        /// Handles both RowChanged and RowDeleted on the line table. It recomputes the settled
        /// amount of the line's sheet from the selected lines and writes it to that sheet's row,
        /// but only when the sheet row is itself selected.
        /// </summary>
        private void DetailRowDeletedChanged(object sender, DataRowChangeEventArgs e)
        {
            string stid = e.Row["SheetTypeID"].ToString();
            string sheetid = e.Row["SheetID"].ToString();
            decimal am = 0;

            // Only selected lines of the same sheet id and sheet type count toward the total.
            DataRow[] rw = ds.Tables[DetailTableName].Select("SheetID = '" + sheetid + "' and SheetTypeID = '" + stid + "' and IsSelect = true");
            for (int q =0;q < rw.Length;q++)
            {
                // Each line adds quantity times price times the discount percentage; for example,
                // Quantity1 2, Price 50 and Discount 90 add 2 * 50 * 90 / 100 = 90.
                am += Convert.ToDecimal(rw[q]["Quantity1"]) * Convert.ToDecimal(rw[q]["Price"]) * Convert.ToDecimal(rw[q]["Discount"]) / 100;
            }

            // Writing Amount here raises MainColumnChanged, which pushes the sheet's IsSelect back
            // onto its lines unless mflag is already set.
            DataRow[] rw1 = ds.Tables[MainTableName].Select("SheetID = '" + sheetid + "' and SheetTypeID = '" + stid + "' and IsSelect = true");
            for (int q = 0; q < rw1.Length; q++)
            {
                rw1[q]["Amount"] = am;
            } 
        }
        #endregion

        #region ColumnChangeEvent

        /// <summary>
        /// Fires on every column of a sheet row, not only IsSelect, so any edit, including an
        /// Amount written by DetailRowDeletedChanged, copies the sheet's selection onto all of its
        /// lines.
        /// </summary>
        public virtual void MainColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                if (!mflag)
                {
                    // The flag is set before the lines are touched, so DetailColumnChanged ignores
                    // the writes below and does not recompute the sheet's IsSelect.
                    mflag = true;
                    string stid = e.Row["SheetTypeID"].ToString();
                    string sheetid = e.Row["SheetID"].ToString();
                    DataRow[] rw = ds.Tables[DetailTableName].Select("SheetID = '" + sheetid + "' and SheetTypeID = '" + stid + "'");
                    for (int q = 0; q < rw.Length; q++)
                    {
                        rw[q]["IsSelect"] = e.Row["IsSelect"];
                        // Unticking a sheet zeroes the settled quantity on each of its lines;
                        // ticking it leaves their quantities as they were.
                        if (!Convert.ToBoolean(e.Row["IsSelect"]))
                        {
                            rw[q]["Quantity1"] = 0;
                        }
                    }
                    // Commits any pending edit on the sheet row. If anything above throws, the
                    // catch only clears mflag, so a change can be half applied.
                    e.Row.EndEdit();
                    mflag = false;
                }
            }
            catch
            {
                mflag = false;
            }
        }

        /// <summary>
        /// Keeps a line consistent when it is ticked or its quantity is edited. Ticking or
        /// unticking a line recomputes whether its sheet has any selected line, and an unselected
        /// line can never hold a nonzero Quantity1.
        /// </summary>
        public virtual void DetailColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                if (!mflag)
                {
                    mflag = true;

                    if (e.Column.ColumnName == "IsSelect")
                    {
                        string stid = e.Row["SheetTypeID"].ToString();
                        string sheetid = e.Row["SheetID"].ToString();
                        //判断主单的选择按钮
                        e.Row.EndEdit();
                        bool tempstr = false;
                        // The EndEdit just above commits the new IsSelect value first, so this
                        // Select counts the line that was just clicked.
                        DataRow[] drisselect = ds.Tables[DetailTableName].Select("SheetID = '" + sheetid + "' and SheetTypeID = '" + stid + "' and IsSelect = true");
                        if(drisselect.Length == 0)
                        {
                            tempstr = false;
                        }
                        else
                        {
                            tempstr = true;
                        }
                        // Writing Quantity1 here does not re-enter this handler, because mflag is
                        // already true.
                        if (!Convert.ToBoolean(e.Row["IsSelect"]))
                        {
                            e.Row["Quantity1"] = 0;
                        }
                        // The sheet is selected exactly when at least one of its lines is;
                        // MainColumnChanged does not react, because mflag is set.
                        DataRow[] comdrisselect = ds.Tables[MainTableName].Select("SheetID = '" + sheetid + "' and SheetTypeID = '" + stid + "'");
                        for (int q = 0; q < comdrisselect.Length; q++)
                        {
                             comdrisselect[q]["IsSelect"] = tempstr;
                        }
                    }

                    // Any quantity typed into an unticked line is reset to 0 straight away.
                    if (e.Column.ColumnName == "Quantity1")
                    {
                        if(!Convert.ToBoolean(e.Row["IsSelect"]))
                        {
                            e.Row["Quantity1"] = 0;
                        }
                   }
                    e.Row.EndEdit();
                    mflag = false;
                }
            }
            catch
            {
                // Errors are swallowed, and only the flag is reset, so later edits are still
                // handled.
                mflag = false;
            }
        }
        #endregion
        /// <summary>
        /// Posting the check editor's value at once makes the dataset handlers run on the click
        /// rather than when the cell loses focus.
        /// </summary>
        private void rice_Isselect_EditValueChanged(object sender, System.EventArgs e)
        {
            gv_Sheet.CloseEditor();
        }
        /// <summary>
        /// Does the same for the line grid's check box, so DetailColumnChanged updates the sheet's
        /// selection as soon as the box is clicked.
        /// </summary>
        private void rice_Isselect1_EditValueChanged(object sender, System.EventArgs e)
        {
            gvDetail.CloseEditor();
        }
        /// <summary>
        /// Shows only the lines of the current sheet. Errors, such as an empty current row, are
        /// ignored and leave the previous filter in place.
        /// </summary>
        private void bsMain_PositionChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    // Both keys are needed, because a send sheet and a return sheet can share the
                    // same SheetID and differ only in SheetTypeID.
                    bsDetail.Filter = "SheetTypeID = '" + drv["SheetTypeID"].ToString() + "' and SheetID = '" + drv["SheetID"].ToString() + "'";
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds four queries (send sheets, return sheets, and the lines of each) and applies the
        /// same customer, status and date filters to all of them. It then picks which queries to
        /// run from the sheet-type combo, and replaces the dataset's contents with the results.
        /// </summary>
        public override void Search()
        {
            try
            {
                // Only send sheets whose invoiced amount is below their total are listed, and the
                // type code 35020 and the type name are injected as constants.
                string SheetSendSql = @"Select 
                                    BDT_SaleSendSheet.SheetID,
                                    BDT_SaleSendSheet.SheetCode,
                                    BDT_SaleSendSheet.SheetDate,
                                    BDT_SaleSendSheet.RelID,
                                    BDT_SaleSendSheet.Amount as SheetAmountTax,
                                    BDT_SaleSendSheet.InvAmount,
                                    FOT_RelatedUnit.RelName,
                                    35020 as SheetTypeID,
                                    '销售单' as SheetTypeName 
                                    from BDT_SaleSendSheet
                                    left join FOT_RelatedUnit on BDT_SaleSendSheet.RelID = FOT_RelatedUnit.RelID
                                    where BDT_SaleSendSheet.InvAmount<BDT_SaleSendSheet.Amount ";
                // Return sheets are loaded with their amounts negated, so their outstanding values
                // sit below zero. The InvAmount < Amount filter is still applied to the stored
                // positive values.
                string SheetReturnSql = @"Select 
                                    BDT_SaleReturnSheet.SheetID,
                                    BDT_SaleReturnSheet.SheetCode,
                                    BDT_SaleReturnSheet.SheetDate,
                                    BDT_SaleReturnSheet.RelID,
                                    BDT_SaleReturnSheet.Amount*-1 as SheetAmountTax,
                                    BDT_SaleReturnSheet.InvAmount*-1 as InvAmount,
                                    FOT_RelatedUnit.RelName,
                                    35030 as SheetTypeID,
                                    '销售退货单' as SheetTypeName 
                                    from BDT_SaleReturnSheet
                                    left join FOT_RelatedUnit on BDT_SaleReturnSheet.RelID = FOT_RelatedUnit.RelID
                                    where BDT_SaleReturnSheet.InvAmount<BDT_SaleReturnSheet.Amount ";

                // The line queries join the sheet only to reach its customer, status and date, and
                // they keep lines whose invoiced quantity is below their quantity; the return
                // version negates both quantities.
                string DetailSendSql = @"Select 
                                    BDT_SaleSendDetail.SheetID,
                                    BDT_SaleSendDetail.DetailID,
                                    BDT_SaleSendDetail.GCodeID,
                                    35020 as SheetTypeID,

                                    BDT_SaleSendDetail.Price,
                                    BDT_SaleSendDetail.Discount,
                                    BDT_SaleSendDetail.Quantity,
                                    BDT_SaleSendDetail.StoID,
                                    BDT_SaleSendDetail.InvQuantity,

                                    FGT_GoodsCode.GCodeCode,
                                    FGT_Goods.GoodsName,
                                    FGT_Goods.Unit,
                                    FGT_Goods.GoodsCode,
                                    FGR_GoodsGroupSize.SizeName SizeName

                                    from BDT_SaleSendDetail 
                                    left join BDT_SaleSendSheet on BDT_SaleSendSheet.SheetID = BDT_SaleSendDetail.SheetID
                                    left join FOT_RelatedUnit on BDT_SaleSendSheet.RelID = FOT_RelatedUnit.RelID
                                    left join FGT_GoodsCode on BDT_SaleSendDetail.GCodeID = FGT_GoodsCode.GCodeID 
                                    left join FGR_GoodsGroupSize on FGT_GoodsCode.GSizeID=FGR_GoodsGroupSize.SizeID 
                                    left join FGT_Goods on FGT_Goods.GoodsID = FGT_GoodsCode.GoodsID 
                                    where BDT_SaleSendDetail.InvQuantity<BDT_SaleSendDetail.Quantity ";
                string DetailReturnSql = @"Select 
                                    BDT_SaleReturnDetail.SheetID,
                                    BDT_SaleReturnDetail.DetailID,
                                    BDT_SaleReturnDetail.GCodeID,
                                    35030 as SheetTypeID,

                                    BDT_SaleReturnDetail.Price,
                                    BDT_SaleReturnDetail.Discount,

                                    BDT_SaleReturnDetail.Quantity*-1 as Quantity,
                                    BDT_SaleReturnDetail.StoID,
                                    BDT_SaleReturnDetail.InvQuantity*-1 as InvQuantity,

                                    FGT_GoodsCode.GCodeCode,
                                    FGT_Goods.GoodsName,
                                    FGT_Goods.Unit,
                                    FGT_Goods.GoodsCode,
                                    FGR_GoodsGroupSize.SizeName SizeName

                                    from BDT_SaleReturnDetail 
                                    left join BDT_SaleReturnSheet on BDT_SaleReturnSheet.SheetID = BDT_SaleReturnDetail.SheetID
                                    left join FOT_RelatedUnit on BDT_SaleReturnSheet.RelID = FOT_RelatedUnit.RelID
                                    left join FGT_GoodsCode on BDT_SaleReturnDetail.GCodeID = FGT_GoodsCode.GCodeID 
                                    left join FGR_GoodsGroupSize on FGT_GoodsCode.GSizeID=FGR_GoodsGroupSize.SizeID 
                                    left join FGT_Goods on FGT_Goods.GoodsID = FGT_GoodsCode.GoodsID 
                                    where BDT_SaleReturnDetail.InvQuantity<BDT_SaleReturnDetail.Quantity ";
                // relid is escaped through SqlText, while the status value and the computed end
                // date below are appended unquoted or unescaped.
                SheetSendSql += " and FOT_RelatedUnit.RelID = '" + SqlText(relid) + "'";
                DetailSendSql += " and FOT_RelatedUnit.RelID = '" + SqlText(relid) + "'";
                SheetReturnSql += " and FOT_RelatedUnit.RelID = '" + SqlText(relid) + "'";
                DetailReturnSql += " and FOT_RelatedUnit.RelID = '" + SqlText(relid) + "'";

                // A status of -1 (the first combo item) falls to the else branch, which means
                // status 1 or 3; any other value filters on that exact status.
                if (Convert.ToInt32(icbe_Status.EditValue) >= 0)
                {
                    SheetSendSql += " and BDT_SaleSendSheet.StatusID = " + icbe_Status.EditValue.ToString();
                    DetailSendSql += " and BDT_SaleSendSheet.StatusID = " + icbe_Status.EditValue.ToString();
                    SheetReturnSql += " and BDT_SaleReturnSheet.StatusID = " + icbe_Status.EditValue.ToString();
                    DetailReturnSql += " and BDT_SaleReturnSheet.StatusID = " + icbe_Status.EditValue.ToString();
                }
                else
                {
                    SheetSendSql += " and (BDT_SaleSendSheet.StatusID = 1 or BDT_SaleSendSheet.StatusID = 3) ";
                    DetailSendSql += " and (BDT_SaleSendSheet.StatusID = 1 or BDT_SaleSendSheet.StatusID = 3) ";
                    SheetReturnSql += " and (BDT_SaleReturnSheet.StatusID = 1 or BDT_SaleReturnSheet.StatusID = 3) ";
                    DetailReturnSql += " and (BDT_SaleReturnSheet.StatusID = 1 or BDT_SaleReturnSheet.StatusID = 3) ";
                }
                // The start date is compared as the editor's display text, so the match relies on
                // the server parsing that text as a date.
                if (de_StartDate.EditValue != null)
                {
                    SheetSendSql += " and BDT_SaleSendSheet.SheetDate > ='" + SqlText(de_StartDate.Text) + "'";
                    DetailSendSql += " and BDT_SaleSendSheet.SheetDate > ='" + SqlText(de_StartDate.Text) + "'";
                    SheetReturnSql += " and BDT_SaleReturnSheet.SheetDate > ='" + SqlText(de_StartDate.Text) + "'";
                    DetailReturnSql += " and BDT_SaleReturnSheet.SheetDate > ='" + SqlText(de_StartDate.Text) + "'";
                }
                if (de_EndDate.EditValue != null)
                {
                    // The end bound is exclusive at the next midnight, so sheets at any time on
                    // the chosen end day are included; an end day D becomes SheetDate < D+1.
                    string endDate = Convert.ToDateTime(de_EndDate.EditValue).AddDays(1).ToString("yyyy-MM-dd");
                    SheetSendSql += " and BDT_SaleSendSheet.SheetDate < '" + endDate + "'";
                    DetailSendSql += " and BDT_SaleSendSheet.SheetDate < '" + endDate + "'";
                    SheetReturnSql += " and BDT_SaleReturnSheet.SheetDate < '" + endDate + "'";
                    DetailReturnSql += " and BDT_SaleReturnSheet.SheetDate < '" + endDate + "'";
                }


                string[] strTableName = null;
                string[] strSQL = null;

                // Table names and queries are paired by index, so each sheet query must stay in
                // step with the line query of the same type.
                if (Convert.ToInt32(icbe_SheetType.EditValue) == -1)
                {
                    //查询全部
                    strTableName = new string[] {"InvSheet",
                                   "InvSheet",
                                   "InvDetail",
                                   "InvDetail"};

                    strSQL = new string[] { SheetSendSql,
                        SheetReturnSql,
                        DetailSendSql,
                        DetailReturnSql
                    };
                }
                else
                {
                    if (Convert.ToInt32(icbe_SheetType.EditValue) == 35020)
                    {
                        //查询销售单
                        strTableName = new string[] {"InvSheet",
                                   "InvDetail"};

                        strSQL = new string[] { SheetSendSql,
                        DetailSendSql
                    };

                    }
                    else
                    {
                        // A sheet type other than -1, 35020 or 35030 leaves both arrays null.
                        if (Convert.ToInt32(icbe_SheetType.EditValue) == 35030)
                        {
                            //查询销售退货单
                            strTableName = new string[] {"InvSheet",
                                   "InvDetail"};

                            strSQL = new string[] { SheetReturnSql,
                        DetailReturnSql
                    };

                        }
                    }
                }

                // Clear first, so that rows from an earlier search do not survive the merge; any
                // exception from here or above is shown in a message box and the grids keep what
                // Clear left.
                ds.Clear();
                ds.Merge(da.DataSetLoad(User.HostName, strTableName, strSQL));
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reattaches the four dataset handlers that LoadForm first hooked. Pairing it with
        /// RemoveEvents keeps exactly one subscription of each.
        /// </summary>
        private void AddEvents()
        {
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(MainColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowDeletedChanged);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowDeletedChanged);
        }
        /// <summary>
        /// A new delegate over the same instance method compares equal, so -= removes the handler
        /// that LoadForm or AddEvents added.
        /// </summary>
        private void RemoveEvents()
        {
            ds.Tables[MainTableName].ColumnChanged -= new DataColumnChangeEventHandler(MainColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(DetailColumnChanged);
            ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowDeletedChanged);
            ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowDeletedChanged);
        }

        /// <summary>
        /// Validates the selection and hands the chosen sheets and lines to SheetCopyEvent, then
        /// closes. A failed check returns before Close, so the form stays open for correction.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With the handlers off, AcceptChanges and the reads below cannot trigger the
                // recalculation handlers.
                RemoveEvents();
                ds.AcceptChanges();
                // The absolute values cover negated return sheets; for example, Amount -120
                // against an outstanding amount of -100 is rejected, because 120 > 100.
                DataRow[] rw = ds.Tables[MainTableName].Select("IsSelect = true and ABS(Amount)>ABS(InvAmountNo)");
                if (rw.Length > 0)
                {
                    MessageBox.Show("本次核销金额不能大于未核销金额");
                    return;
                }
                // The same rule is applied per line, on quantities.
                DataRow[] rw2 = ds.Tables[DetailTableName].Select("IsSelect = true and ABS(Quantity1) > ABS(NoInvQuantity)");
                if (rw2.Length > 0)
                {
                    MessageBox.Show("本次核销数量不能大于未核销数量");
                    return;
                }

                // The selected lines are taken from the whole line table, not only the filtered
                // view, so lines of every selected sheet are included.
                DataRow[] srw = ds.Tables[MainTableName].Select("IsSelect = true");
                DataRow[] drw = ds.Tables[DetailTableName].Select("IsSelect = true");
                if (srw.Length > 0)
                {
                    DataSet myds = new DataSet();
                    // Merging the row arrays into an empty DataSet creates tables named after the
                    // source tables and copies the rows into them.
                    myds.Merge(srw);
                    myds.Merge(drw);

                    // Without a subscriber, the selection is discarded and the form still closes.
                    if (SheetCopyEvent != null)
                    {
                        SheetCopyEvent(myds);
                    }
                }
            }
            catch
            {

            }
            finally
            {
                // Runs on the early returns as well, so the handlers are always back on after the
                // click.
                AddEvents();
            }

            // Reached only when both checks pass, or after an exception that the empty catch
            // swallows.
            this.Close();
        }

        /// <summary>
        /// Paints a selected sheet row yellow on black. true converts to 1, so the &gt; 0 test
        /// means selected.
        /// </summary>
        private void gv_Sheet_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow drv = gv_Sheet.GetDataRow(e.RowHandle);
                // A handle without a data row, or a null IsSelect, throws here, and the empty
                // catch leaves the default look.
                if (Convert.ToInt32(drv["IsSelect"]) > 0)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uses the same yellow-on-black rule for the line grid.
        /// </summary>
        private void gvDetail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow drv = gvDetail.GetDataRow(e.RowHandle);
                if (Convert.ToInt32(drv["IsSelect"]) > 0)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Closes without raising SheetCopyEvent, so nothing that was selected is passed on.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears every selection and settled amount, then spreads the invoice amount over the
        /// outstanding sheets. Positive and negative sheets are netted so that the total matches
        /// the invoice.
        /// </summary>
        private void btn_Auto_Click(object sender, EventArgs e)
        {
            // The handlers are detached so that the bulk writes in SetZ and SetF stay as written.
            // Otherwise the row handler would overwrite each sheet's Amount from price times
            // discount, and MainColumnChanged would reset its lines.
            ds.Tables[MainTableName].ColumnChanged -= new DataColumnChangeEventHandler(this.MainColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(this.DetailColumnChanged);
            ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(this.DetailRowDeletedChanged);
            ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(this.DetailRowDeletedChanged);

            // Quantity1 on the lines is not reset here; only IsSelect is cleared.
            for (int i = 0; i < ds.Tables["InvSheet"].Rows.Count; i++)
            {
                ds.Tables["InvSheet"].Rows[i]["Amount"] = 0;
                ds.Tables["InvSheet"].Rows[i]["IsSelect"] = false;
            }
            for (int i = 0; i < ds.Tables["InvDetail"].Rows.Count; i++)
            {
                ds.Tables["InvDetail"].Rows[i]["IsSelect"] = false;
            }

            //按照核销单据的时间排序
            ds.Tables["InvSheet"].DefaultView.Sort = "SheetID asc";
            ds.Tables["InvDetail"].DefaultView.Sort = "SheetID asc,ShowOrder asc";
            // These sorts affect only the grids; SetZ and SetF call Select without a sort
            // argument.
            bsMain.Sort = "SheetID asc";
            bsDetail.Sort = "SheetID asc,ShowOrder asc";

            //正的金额
            decimal z = 0;

            //负的金额
            decimal f = 0;
            // amountz is the total to take from positive sheets and amountf the total from
            // negative sheets; their sum always equals amount in the branches below.
            decimal amountz = 0;
            decimal amountf = 0;

            //负的金额合计
            object objf = ds.Tables["InvSheet"].Compute("SUM(InvAmountNo)", "InvAmountNo<0");

            //正的金额合计
            object objz = ds.Tables["InvSheet"].Compute("SUM(InvAmountNo)", "InvAmountNo>0");

            // Compute returns DBNull when no row matches, so a side with no sheets counts as 0.
            f = objf == System.DBNull.Value ? 0 : Convert.ToDecimal(objf);
            z = objz == System.DBNull.Value ? 0 : Convert.ToDecimal(objz);

            // The invoice cannot exceed the outstanding total of its own sign; for example, an
            // amount of 600 against positives z = 500 is refused, with nothing selected.
            if ((amount > 0 && amount > z) || (amount < 0 && amount < f))
            {
                MessageBox.Show("发票金额大于要核销单据的金额合计，不能核销");
            }
            else
            {
                //正的金额大于0
                if (amount > 0 && amount <= z)
                {
                    // These first assignments are overwritten by the if/else just below.
                    amountz = amount;
                    amountf = 0;
                    // If amount >= z + f, all positives are used and the negatives absorb the
                    // excess; for example, z = 500, f = -200 and amount 400 give amountz 500 and
                    // amountf -100.
                    if (z - amount + f <= 0)
                    {
                        amountz = z;
                        amountf = amount - z;
                    }
                    else
                    {
                        // Otherwise all negatives are used and the positives grow to cover them;
                        // for example, z = 500, f = -200 and amount 250 give amountz 450 and
                        // amountf -200, a net of 250.
                        amountz = amount - f;
                        amountf = f;
                    }
                    // Positives are allocated before negatives here; the negative branch below
                    // does the reverse.
                    if (amountz > 0)
                    {
                        SetZ(amountz);
                    }
                    if (amountf < 0)
                    {
                        SetF(amountf);
                    }

                }
                else
                {
                    //负的金额小于0
                    if (amount < 0 && amount >= f)
                    {
                        // For example, z = 200, f = -500 and amount -250 give amountz 200 and
                        // amountf -450, while amount -400 gives amountz 100 and amountf -500.
                        amountf = amount;
                        amountz = 0;
                        // Mirror of the positive case: when f - amount + z <= 0 every positive
                        // is used (amountz = z) and the negatives take amount - z, otherwise all
                        // of f is used and the positives take amount - f, so the net is amount.
                        if(f - amount + z <= 0)
                        {
                            amountz = z;
                            amountf = amount - z;
                        }
                        else
                        {
                            amountz = amount - f;
                            amountf = f;
                        }
                        if (amountf < 0)
                        {
                            SetF(amountf);
                        }
                        if (amountz > 0)
                        {
                            SetZ(amountz);
                        }
                    }
                }
            }
            // Reattached as in AddEvents; if SetZ or SetF throws, this is skipped and the handlers
            // stay off.
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.MainColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.DetailColumnChanged);
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(this.DetailRowDeletedChanged);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(this.DetailRowDeletedChanged);
        }
        /// <summary>
        /// Walks the positive outstanding sheets in Select order, fully settling each one the
        /// remainder covers. The first sheet it cannot cover gets the remainder, split over that
        /// sheet's lines, and the method returns, so later sheets stay unselected.
        /// </summary>
        private void SetZ(decimal amountz)
        {
            decimal amountr = amountz;
            DataRow[] rw = ds.Tables["InvSheet"].Select("InvAmountNo>0");
            for (int i = 0; i < rw.Length; i++)
            {
                decimal am = Convert.ToDecimal(rw[i]["InvAmountNo"]);
                // A fully covered sheet settles its whole outstanding amount, and every one of its
                // lines settles its full outstanding quantity.
                if (amountr >= am)
                {
                    rw[i]["Amount"] = rw[i]["InvAmountNo"];
                    rw[i]["IsSelect"] = true;
                    amountr = amountr - Convert.ToDecimal(rw[i]["InvAmountNo"]);

                    DataRow[] rw1 = ds.Tables["InvDetail"].Select("SheetTypeID = '" + rw[i]["SheetTypeID"].ToString() + "' and SheetID = '" + rw[i]["SheetID"].ToString() + "'");
                    for (int j = 0; j < rw1.Length; j++)
                    {
                        rw1[j]["Quantity1"] = rw1[j]["NoInvQuantity"];
                        rw1[j]["IsSelect"] = true;
                    }
                }
                else
                {
                    // For example, a remainder of 250 over sheets owing 100 and 300 fully settles
                    // the first, leaving 150, which becomes the second sheet's Amount.
                    rw[i]["Amount"] = amountr;
                    rw[i]["IsSelect"] = true;
                    //计算数量
                   DataRow[] rw1 = ds.Tables["InvDetail"].Select("SheetTypeID = '" + rw[i]["SheetTypeID"].ToString() + "' and SheetID = '" + rw[i]["SheetID"].ToString() + "'");
                    for (int j = 0; j < rw1.Length; j++)
                    {
                        // Lines are filled in Select order by outstanding quantity times net
                        // price; with 150 left, a line of 2 at 50 takes 100, and a following line
                        // at 40 gets 50 / 40 = 1.25.
                        if(amountr >= Convert.ToDecimal(rw1[j]["NoInvQuantity"]) * Convert.ToDecimal(rw1[j]["DiscPrice"]))
                        { 
                            rw1[j]["IsSelect"] = true;
                            rw1[j]["Quantity1"] = rw1[j]["NoInvQuantity"];
                            amountr = amountr - Convert.ToDecimal(rw1[j]["NoInvQuantity"]) * Convert.ToDecimal(rw1[j]["DiscPrice"]);
                        }
                        else
                        {
                            rw1[j]["IsSelect"] = true;
                            // After a partial line the remainder is 0, so each later line of this
                            // sheet is still ticked but gets Quantity1 0.
                            rw1[j]["Quantity1"] = amountr / Convert.ToDecimal(rw1[j]["DiscPrice"]);
                            amountr = 0;
                        }
                    }
                    // Returning here stops the outer loop after the one partly settled sheet.
                    return;
                }
            }
        }
        /// <summary>
        /// Mirrors SetZ for negative outstanding sheets, with the comparisons flipped because the
        /// remainder and the amounts are both below zero; a sheet is fully settled when the
        /// remainder is at or below its outstanding value.
        /// </summary>
        private void SetF(decimal amountf)
        {
            decimal amountr = amountf;
            DataRow[] rw = ds.Tables["InvSheet"].Select("InvAmountNo<0");
            for (int i = 0; i < rw.Length; i++)
            {
                decimal am = Convert.ToDecimal(rw[i]["InvAmountNo"]);
                // For example, a remainder of -150 over sheets owing -100 and -80 fully settles
                // the first, leaving -50, which then goes to the second as a partial amount.
                if (amountr <= am)
                {
                    rw[i]["Amount"] = rw[i]["InvAmountNo"];
                    rw[i]["IsSelect"] = true;
                    amountr = amountr - Convert.ToDecimal(rw[i]["InvAmountNo"]);

                    DataRow[] rw1 = ds.Tables["InvDetail"].Select("SheetTypeID = '" + rw[i]["SheetTypeID"].ToString() + "' and SheetID = '" + rw[i]["SheetID"].ToString() + "'");
                    for (int j = 0; j < rw1.Length; j++)
                    {
                        rw1[j]["Quantity1"] = rw1[j]["NoInvQuantity"];
                        rw1[j]["IsSelect"] = true;
                    }
                }
                else
                {
                    rw[i]["Amount"] = amountr;
                    rw[i]["IsSelect"] = true;
                    //计算数量
                    DataRow[] rw1 = ds.Tables["InvDetail"].Select("SheetTypeID = '" + rw[i]["SheetTypeID"].ToString() + "' and SheetID = '" + rw[i]["SheetID"].ToString() + "'");
                    for (int j = 0; j < rw1.Length; j++)
                    {
                        // A line is fully settled while its negative value is at or above the
                        // remainder; otherwise it takes remainder / DiscPrice, which is a positive
                        // quantity when both are negative.
                        if (amountr <= Convert.ToDecimal(rw1[j]["NoInvQuantity"]) * Convert.ToDecimal(rw1[j]["DiscPrice"]))
                        {
                            rw1[j]["IsSelect"] = true;
                            rw1[j]["Quantity1"] = rw1[j]["NoInvQuantity"];
                            amountr = amountr - Convert.ToDecimal(rw1[j]["NoInvQuantity"]) * Convert.ToDecimal(rw1[j]["DiscPrice"]);
                        }
                        else
                        {
                            rw1[j]["IsSelect"] = true;
                            rw1[j]["Quantity1"] = amountr / Convert.ToDecimal(rw1[j]["DiscPrice"]);
                            amountr = 0;
                        }
                    }
                    // As in SetZ, only one sheet is ever settled in part.
                    return;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns imageList1, then lets the base release
        /// everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a filter bar docked at the top, the sheet grid docked under it and the line
        /// grid filling the rest. The sheet-type combo starts at -1 and the status combo at 1,
        /// which are the values Search tests. The amount box is read-only, and only btn_Auto's
        /// click is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F003));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Auto = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Amount = new P001.M080.TextEditDecimal();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_SheetType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txt_Customer = new DevExpress.XtraEditors.TextEdit();
            this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colIsSelect1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rice_IsSelect1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount1 = new P001.M080.RepositoryItemTextEditDecimal();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoInvQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Sheet = new DevExpress.XtraGrid.GridControl();
            this.gv_Sheet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rice_Isselect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTargetSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetAmountTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colSheetAmountNoTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_IsSelect1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Isselect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Auto);
            this.panelControl2.Controls.Add(this.btn_Cancel);
            this.panelControl2.Controls.Add(this.btn_OK);
            this.panelControl2.Controls.Add(this.txt_Amount);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.icbe_SheetType);
            this.panelControl2.Controls.Add(this.icbe_Status);
            this.panelControl2.Controls.Add(this.txt_Customer);
            this.panelControl2.Controls.Add(this.txtSheetID);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1011, 56);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // btn_Auto
            // 
            this.btn_Auto.Location = new System.Drawing.Point(818, 29);
            this.btn_Auto.Name = "btn_Auto";
            this.btn_Auto.Size = new System.Drawing.Size(159, 23);
            this.btn_Auto.TabIndex = 78;
            this.btn_Auto.Text = "自动匹配";
            this.btn_Auto.Click += new System.EventHandler(this.btn_Auto_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(902, 5);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 77;
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(818, 5);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 76;
            this.btn_OK.Text = "确定";
            // 
            // txt_Amount
            // 
            this.txt_Amount.DecimalType = "";
            this.txt_Amount.Dot = -1;
            this.txt_Amount.Location = new System.Drawing.Point(635, 29);
            this.txt_Amount.MaskType = "f";
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Amount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Amount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Amount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Amount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Amount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Amount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Amount.Properties.Mask.EditMask = "f2";
            this.txt_Amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_Amount.Properties.ReadOnly = true;
            this.txt_Amount.Rounding = "A";
            this.txt_Amount.Size = new System.Drawing.Size(153, 21);
            this.txt_Amount.TabIndex = 75;
          
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(635, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 74;
            this.labelControl5.Text = "发票金额：";
            // 
            // icbe_SheetType
            // 
            this.icbe_SheetType.EditValue = -1;
            this.icbe_SheetType.Location = new System.Drawing.Point(470, 6);
            this.icbe_SheetType.Name = "icbe_SheetType";
            this.icbe_SheetType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_SheetType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_SheetType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_SheetType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_SheetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售单", 35020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售退货单", 35030, -1)});
            this.icbe_SheetType.Size = new System.Drawing.Size(150, 21);
            this.icbe_SheetType.TabIndex = 70;
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = 1;
            this.icbe_Status.Location = new System.Drawing.Point(470, 29);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(150, 21);
            this.icbe_Status.TabIndex = 70;
            // 
            // txt_Customer
            // 
            this.txt_Customer.Location = new System.Drawing.Point(247, 6);
            this.txt_Customer.Name = "txt_Customer";
            this.txt_Customer.Size = new System.Drawing.Size(150, 21);
            this.txt_Customer.TabIndex = 67;
            // 
            // txtSheetID
            // 
            this.txtSheetID.Location = new System.Drawing.Point(47, 6);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 21);
            this.txtSheetID.TabIndex = 67;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(247, 29);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 66;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(211, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = "客户：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(410, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Text = "单据类型：";
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(47, 29);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 65;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(410, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 59;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(223, 32);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 64;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(23, 32);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 63;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 62;
            this.labelControl4.Text = "编号：";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Detail.EmbeddedNavigator
            // 
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 243);
            this.gc_Detail.MainView = this.gvDetail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Discount,
            this.rite_Quantity,
            this.rite_Amount1,
            this.rice_IsSelect1});
            this.gc_Detail.Size = new System.Drawing.Size(1011, 359);
            this.gc_Detail.TabIndex = 13;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGCodeCode,
            this.colPrice,
            this.colDiscount,
            this.colQuantity,
            this.colIsSelect1,
            this.colDiscPrice,
            this.colAmount3,
            this.colGoodsCode,
            this.colSizeName,
            this.colInvQuantity,
            this.colQuantity1,
            this.colNoInvQuantity});
            this.gvDetail.GridControl = this.gc_Detail;
            this.gvDetail.Images = this.imageList1;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsNavigation.UseTabKey = false;
            this.gvDetail.OptionsSelection.InvertSelection = true;
            this.gvDetail.OptionsView.ShowDetailButtons = false;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.OptionsView.ShowIndicator = false;
            this.gvDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvDetail_CustomDrawCell);
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "条码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.SummaryItem.DisplayFormat = "合计：";
            this.colGCodeCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 1;
            this.colGCodeCode.Width = 85;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowSize = false;
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 6;
            this.colPrice.Width = 85;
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
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_Discount;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.AllowSize = false;
            this.colDiscount.OptionsColumn.FixedWidth = true;
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 5;
            this.colDiscount.Width = 85;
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
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSize = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 85;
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
            // colIsSelect1
            // 
            this.colIsSelect1.ColumnEdit = this.rice_IsSelect1;
            this.colIsSelect1.FieldName = "IsSelect";
            this.colIsSelect1.ImageIndex = 0;
            this.colIsSelect1.Name = "colIsSelect1";
            this.colIsSelect1.OptionsColumn.AllowSize = false;
            this.colIsSelect1.OptionsColumn.FixedWidth = true;
            this.colIsSelect1.Visible = true;
            this.colIsSelect1.VisibleIndex = 0;
            this.colIsSelect1.Width = 30;
            // 
            // rice_IsSelect1
            // 
            this.rice_IsSelect1.AutoHeight = false;
            this.rice_IsSelect1.Name = "rice_IsSelect1";
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "净价格";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.AllowSize = false;
            this.colDiscPrice.OptionsColumn.FixedWidth = true;
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 7;
            this.colDiscPrice.Width = 85;
            // 
            // colAmount3
            // 
            this.colAmount3.Caption = "小计";
            this.colAmount3.ColumnEdit = this.rite_Amount1;
            this.colAmount3.FieldName = "Amount";
            this.colAmount3.Name = "colAmount3";
            this.colAmount3.OptionsColumn.AllowSize = false;
            this.colAmount3.OptionsColumn.FixedWidth = true;
            this.colAmount3.OptionsColumn.ReadOnly = true;
            this.colAmount3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount3.Visible = true;
            this.colAmount3.VisibleIndex = 8;
            this.colAmount3.Width = 85;
            // 
            // rite_Amount1
            // 
            this.rite_Amount1.Appearance.Options.UseTextOptions = true;
            this.rite_Amount1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount1.AutoHeight = false;
            this.rite_Amount1.DecimalType = "";
            this.rite_Amount1.Dot = -1;
            this.rite_Amount1.Mask.EditMask = "f2";
            this.rite_Amount1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount1.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount1.MaskType = "f";
            this.rite_Amount1.Name = "rite_Amount1";
            this.rite_Amount1.Rounding = "A";
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 2;
            this.colGoodsCode.Width = 92;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.AllowSize = false;
            this.colSizeName.OptionsColumn.FixedWidth = true;
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 85;
            // 
            // colInvQuantity
            // 
            this.colInvQuantity.Caption = "已核销数量";
            this.colInvQuantity.ColumnEdit = this.rite_Quantity;
            this.colInvQuantity.FieldName = "InvQuantity";
            this.colInvQuantity.Name = "colInvQuantity";
            this.colInvQuantity.OptionsColumn.AllowSize = false;
            this.colInvQuantity.OptionsColumn.FixedWidth = true;
            this.colInvQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInvQuantity.Visible = true;
            this.colInvQuantity.VisibleIndex = 9;
            this.colInvQuantity.Width = 100;
            // 
            // colQuantity1
            // 
            this.colQuantity1.Caption = "本次核销数量";
            this.colQuantity1.ColumnEdit = this.rite_Quantity;
            this.colQuantity1.FieldName = "Quantity1";
            this.colQuantity1.Name = "colQuantity1";
            this.colQuantity1.OptionsColumn.AllowSize = false;
            this.colQuantity1.OptionsColumn.FixedWidth = true;
            this.colQuantity1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity1.Visible = true;
            this.colQuantity1.VisibleIndex = 11;
            this.colQuantity1.Width = 100;
            // 
            // colNoInvQuantity
            // 
            this.colNoInvQuantity.Caption = "未核销数量";
            this.colNoInvQuantity.ColumnEdit = this.rite_Quantity;
            this.colNoInvQuantity.FieldName = "NoInvQuantity";
            this.colNoInvQuantity.Name = "colNoInvQuantity";
            this.colNoInvQuantity.OptionsColumn.AllowSize = false;
            this.colNoInvQuantity.OptionsColumn.FixedWidth = true;
            this.colNoInvQuantity.OptionsColumn.ReadOnly = true;
            this.colNoInvQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNoInvQuantity.Visible = true;
            this.colNoInvQuantity.VisibleIndex = 10;
            this.colNoInvQuantity.Width = 100;
            // 
            // gc_Sheet
            // 
            this.gc_Sheet.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // gc_Sheet.EmbeddedNavigator
            // 
            this.gc_Sheet.EmbeddedNavigator.Name = "";
            this.gc_Sheet.Location = new System.Drawing.Point(0, 56);
            this.gc_Sheet.MainView = this.gv_Sheet;
            this.gc_Sheet.Name = "gc_Sheet";
            this.gc_Sheet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Amount,
            this.rice_Isselect});
            this.gc_Sheet.Size = new System.Drawing.Size(1011, 187);
            this.gc_Sheet.TabIndex = 12;
            this.gc_Sheet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Sheet});
            // 
            // gv_Sheet
            // 
            this.gv_Sheet.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Sheet.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sheet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRelName,
            this.colTargetSheetCode,
            this.colIsSelect,
            this.colTargetSheetTypeName,
            this.colTargetSheetDate,
            this.colTargetRelName,
            this.colSheetAmountTax,
            this.colSheetAmountNoTax,
            this.colInvAmount1,
            this.colAmount2,
            this.colNoAmount});
            this.gv_Sheet.GridControl = this.gc_Sheet;
            this.gv_Sheet.Images = this.imageList1;
            this.gv_Sheet.Name = "gv_Sheet";
            this.gv_Sheet.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Sheet.OptionsNavigation.UseTabKey = false;
            this.gv_Sheet.OptionsSelection.InvertSelection = true;
            this.gv_Sheet.OptionsView.ShowDetailButtons = false;
            this.gv_Sheet.OptionsView.ShowFooter = true;
            this.gv_Sheet.OptionsView.ShowGroupPanel = false;
            this.gv_Sheet.OptionsView.ShowIndicator = false;
            this.gv_Sheet.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_Sheet_CustomDrawCell);
            // 
            // colRelName
            // 
            this.colRelName.Name = "colRelName";
            // 
            // colTargetSheetCode
            // 
            this.colTargetSheetCode.Caption = "应收单据编号";
            this.colTargetSheetCode.FieldName = "SheetCode";
            this.colTargetSheetCode.Name = "colTargetSheetCode";
            this.colTargetSheetCode.OptionsColumn.FixedWidth = true;
            this.colTargetSheetCode.OptionsColumn.ReadOnly = true;
            this.colTargetSheetCode.Visible = true;
            this.colTargetSheetCode.VisibleIndex = 2;
            this.colTargetSheetCode.Width = 100;
            // 
            // colIsSelect
            // 
            this.colIsSelect.ColumnEdit = this.rice_Isselect;
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.OptionsColumn.AllowSize = false;
            this.colIsSelect.OptionsColumn.FixedWidth = true;
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 30;
            // 
            // rice_Isselect
            // 
            this.rice_Isselect.AutoHeight = false;
            this.rice_Isselect.Name = "rice_Isselect";
            // 
            // colTargetSheetTypeName
            // 
            this.colTargetSheetTypeName.Caption = "应收单据类型";
            this.colTargetSheetTypeName.FieldName = "SheetTypeName";
            this.colTargetSheetTypeName.Name = "colTargetSheetTypeName";
            this.colTargetSheetTypeName.OptionsColumn.ReadOnly = true;
            this.colTargetSheetTypeName.SummaryItem.DisplayFormat = "合计：";
            this.colTargetSheetTypeName.SummaryItem.FieldName = "TargetSheetTypeName";
            this.colTargetSheetTypeName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colTargetSheetTypeName.Visible = true;
            this.colTargetSheetTypeName.VisibleIndex = 1;
            this.colTargetSheetTypeName.Width = 100;
            // 
            // colTargetSheetDate
            // 
            this.colTargetSheetDate.Caption = "日期";
            this.colTargetSheetDate.FieldName = "SheetDate";
            this.colTargetSheetDate.Name = "colTargetSheetDate";
            this.colTargetSheetDate.OptionsColumn.ReadOnly = true;
            this.colTargetSheetDate.Visible = true;
            this.colTargetSheetDate.VisibleIndex = 3;
            this.colTargetSheetDate.Width = 120;
            // 
            // colTargetRelName
            // 
            this.colTargetRelName.Caption = "客户";
            this.colTargetRelName.FieldName = "RelName";
            this.colTargetRelName.Name = "colTargetRelName";
            this.colTargetRelName.OptionsColumn.ReadOnly = true;
            this.colTargetRelName.Visible = true;
            this.colTargetRelName.VisibleIndex = 4;
            this.colTargetRelName.Width = 157;
            // 
            // colSheetAmountTax
            // 
            this.colSheetAmountTax.Caption = "含税金额";
            this.colSheetAmountTax.ColumnEdit = this.rite_Amount;
            this.colSheetAmountTax.FieldName = "SheetAmountTax";
            this.colSheetAmountTax.Name = "colSheetAmountTax";
            this.colSheetAmountTax.OptionsColumn.AllowSize = false;
            this.colSheetAmountTax.OptionsColumn.FixedWidth = true;
            this.colSheetAmountTax.OptionsColumn.ReadOnly = true;
            this.colSheetAmountTax.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSheetAmountTax.Visible = true;
            this.colSheetAmountTax.VisibleIndex = 5;
            this.colSheetAmountTax.Width = 100;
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
            // colSheetAmountNoTax
            // 
            this.colSheetAmountNoTax.Caption = "未税金额";
            this.colSheetAmountNoTax.ColumnEdit = this.rite_Amount;
            this.colSheetAmountNoTax.FieldName = "SheetAmountNoTax";
            this.colSheetAmountNoTax.Name = "colSheetAmountNoTax";
            this.colSheetAmountNoTax.OptionsColumn.AllowSize = false;
            this.colSheetAmountNoTax.OptionsColumn.FixedWidth = true;
            this.colSheetAmountNoTax.OptionsColumn.ReadOnly = true;
            this.colSheetAmountNoTax.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSheetAmountNoTax.Visible = true;
            this.colSheetAmountNoTax.VisibleIndex = 6;
            this.colSheetAmountNoTax.Width = 100;
            // 
            // colInvAmount1
            // 
            this.colInvAmount1.Caption = "已核销金额";
            this.colInvAmount1.ColumnEdit = this.rite_Amount;
            this.colInvAmount1.FieldName = "InvAmount";
            this.colInvAmount1.Name = "colInvAmount1";
            this.colInvAmount1.OptionsColumn.AllowSize = false;
            this.colInvAmount1.OptionsColumn.FixedWidth = true;
            this.colInvAmount1.OptionsColumn.ReadOnly = true;
            this.colInvAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInvAmount1.Visible = true;
            this.colInvAmount1.VisibleIndex = 7;
            this.colInvAmount1.Width = 100;
            // 
            // colAmount2
            // 
            this.colAmount2.Caption = "本次核销金额";
            this.colAmount2.ColumnEdit = this.rite_Amount;
            this.colAmount2.FieldName = "Amount";
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.OptionsColumn.AllowSize = false;
            this.colAmount2.OptionsColumn.FixedWidth = true;
            this.colAmount2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 9;
            this.colAmount2.Width = 100;
            // 
            // colNoAmount
            // 
            this.colNoAmount.Caption = "未核销金额";
            this.colNoAmount.ColumnEdit = this.rite_Amount;
            this.colNoAmount.FieldName = "InvAmountNo";
            this.colNoAmount.Name = "colNoAmount";
            this.colNoAmount.OptionsColumn.AllowSize = false;
            this.colNoAmount.OptionsColumn.FixedWidth = true;
            this.colNoAmount.OptionsColumn.ReadOnly = true;
            this.colNoAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNoAmount.Visible = true;
            this.colNoAmount.VisibleIndex = 8;
            this.colNoAmount.Width = 100;
            // 
            // F003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 602);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.gc_Sheet);
            this.Controls.Add(this.panelControl2);
            this.Name = "F003";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_IsSelect1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Isselect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
