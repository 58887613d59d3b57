/*
 * Lists one supplier's purchase receipt and purchase return sheets that are not fully invoiced,
 * lets the user choose how much of each to settle against an invoice amount, and hands the chosen
 * rows to whoever listens on SheetCopyEvent. The constructor stores supplier and amount, InitData
 * builds the data access object, the typed dataset and the two grid bindings, and LoadForm then
 * subscribes the handlers, which need ds to exist. Search fills the sheet table (InvSheet) and the
 * detail table (InvDetail). The column-change handlers keep a sheet's IsSelect in step with its
 * detail rows and share the mflag guard. btn_Auto_Click spreads the invoice amount over the rows
 * through SetZ and SetF, and btn_OK_Click checks the choice before passing it on.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevReport;
using Reg = System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using HX.PublicModule;
using ClientUtility;

namespace P015.M050
{
    public class F003 : HX.PublicModule.FormCopy
    {
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.TextEdit txtSheetID;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SheetType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_IsSelect1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount3;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colNoInvQuantity;
        private DevExpress.XtraGrid.GridControl gc_Sheet;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Sheet;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Isselect;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetSheetTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetAmountTax;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetAmountNoTax;
        private DevExpress.XtraGrid.Columns.GridColumn colInvAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount2;
        private DevExpress.XtraGrid.Columns.GridColumn colNoAmount;
        private DevExpress.XtraEditors.TextEdit txt_Customer;
        private DevExpress.XtraEditors.SimpleButton btn_Auto;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private P001.M080.TextEditDecimal txt_Amount;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Feeds gc_Sheet from the sheet table; moving its current position re-filters bsDetail so
        /// the detail grid shows only that sheet's lines.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Feeds gc_Detail from the detail table; its Filter is replaced on every position change
        /// of bsMain.
        /// </summary>
        BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Supplier key used as a literal in every Search query; the parameterless constructor
        /// leaves it at "-1", so Search matches only a RelID of '-1'.
        /// </summary>
        string relid = "-1";
        string relname = "";
        /// <summary>
        /// Invoice amount to settle; its sign picks the branch in btn_Auto_Click (positive spends
        /// receipts first, negative spends returns first), and 0 matches no branch, so auto
        /// matching only clears the selections.
        /// </summary>
        decimal amount = 0;
        /// <summary>
        /// Re-entry guard shared by MainColumnChanged and DetailColumnChanged: each handler writes
        /// to the other table, or to its own row, which raises ColumnChanged again; while the flag
        /// is set those nested calls do nothing.
        /// </summary>
        bool mflag = false;
        /// <summary>
        /// Leaves relid at "-1" and amount at 0, so Search finds only sheets with RelID '-1' and
        /// auto matching selects nothing.
        /// </summary>
        public F003()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// The fields are assigned before InitData because InitData writes relname into
        /// txt_Customer again; if the order were reversed, the box would be cleared to the empty
        /// default.
        /// </summary>
        public F003(string sheetcode, string relid, string relname, decimal amount)
        {
            InitializeComponent();
            this.relid = relid;
            this.relname = relname;
            this.amount = amount;
            txt_Customer.Text = relname;
            txt_Amount.Text = amount.ToString();
            txtSheetID.Text = sheetcode;
            InitData();
        }


        #region FormCopy 接口方法
        public override void InitData()
        {
            // Caption and form name identify this screen to the FormCopy base; FormCheckOut is
            // switched off for it.
            SheetName = "10052、传送应付发票核销数据";
            this.Name = "F003";
            FormCheckOut = false;
            //表名
            MainTableName = "InvSheet";
            DetailTableName = "InvDetail";

            // da runs every SQL statement on this form (the tax-rate lookup and the Search loads),
            // always passing the user's host name.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF003();
            // Both binding sources point at the same dataset but at different tables, so grid
            // edits land straight in ds and raise the table events that LoadForm subscribes.
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            bsDetail.DataSource = ds;
            bsDetail.DataMember = DetailTableName;

            //双明细表
            gc_Sheet.DataSource = bsMain;
            gc_Detail.DataSource = bsDetail;

            // The same code strings are passed to GetSumFormat for the footer sums below, so each
            // editor and its column total use one numeric format.
            rite_Quantity.DecimalType = "1001";
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";
            rite_Amount1.DecimalType = "1003";
            rite_Discount.DecimalType = "1004";

            //汇总列
            colSheetAmountTax.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            colSheetAmountNoTax.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            colInvAmount1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            colNoAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            colAmount2.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");


            colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            colAmount3.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            colInvQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            colNoInvQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            colQuantity1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");

            txt_Customer.Text = relname;
            de_StartDate.EditValue = ClientSys.User.Date;
            de_EndDate.EditValue = ClientSys.User.Date;

            // Reads the tax rate for the user's location; single quotes in the location ID are
            // doubled so they stay inside the SQL literal.
            object strValue = da.GetFieldValue(ClientSys.User.HostName, "Select TaxRate from FOT_Location where LocID = '" + ("" + ClientSys.User.LocationID).Replace("'", "''") + "'");
            // An empty result falls back to 100, which turns the no-tax expression below into
            // SheetAmountTax * 0 / 100, so every no-tax amount shows 0.
            if (strValue.ToString() == "")
            {
                strValue = 100;
            }

            // Computed column: no-tax = tax-inclusive × (100 − rate) / 100. With rate 13, a
            // SheetAmountTax of 1130 gives 1130 × 87 / 100 = 983.1. The rate text is pasted into
            // the expression as it was read.
            ds.Tables[MainTableName].Columns["SheetAmountNoTax"].Expression = "SheetAmountTax * (100 -" + strValue.ToString() + ")/100";

        }

        /// <summary>
        /// Subscribes the same four table handlers that AddEvents and RemoveEvents add and remove;
        /// btn_OK_Click and btn_Auto_Click rely on that set matching exactly.
        /// </summary>
        public override void LoadForm()
        {
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            btn_OK.Click += new EventHandler(btn_OK_Click);

            ds.Tables[MainTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.MainColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.DetailColumnChanged);

            ds.Tables[DetailTableName].RowChanged += new System.Data.DataRowChangeEventHandler(this.DetailRowDeletedChanged);
            ds.Tables[DetailTableName].RowDeleted += new System.Data.DataRowChangeEventHandler(this.DetailRowDeletedChanged);

            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            // Both check-box editors share one handler, so a tick in either grid is posted to its
            // row at once.
            rice_Isselect.EditValueChanged += new EventHandler(rice_Isselect_EditValueChanged);
            rice_IsSelect1.EditValueChanged += new EventHandler(rice_Isselect_EditValueChanged);

        }

        /// <summary>
        /// Runs on every committed change or deletion of a detail row. It sums Quantity1 × Price ×
        /// Discount / 100 over the selected detail rows of the same sheet and writes the sum into
        /// Amount of the matching selected sheet rows. For example, 3 × 50 × 80 / 100 = 120.
        /// Unselected sheet rows keep their old Amount. The EndEdit calls in the column handlers
        /// commit rows and so start this recomputation.
        /// </summary>
        private void DetailRowDeletedChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            string SheetTypeID = e.Row["SheetTypeID"].ToString();
            string SheetID = e.Row["SheetID"].ToString();

            decimal sum = 0;

            // Only ticked detail rows count, and the price used is Price adjusted by Discount, not
            // the DiscPrice column that SetZ and SetF use.
            DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID = '" + SheetID + "' and SheetTypeID = '" + SheetTypeID + "' and IsSelect = true");
            for (int i = 0; i < rows.Length; i++)
            {
                sum = sum + Convert.ToDecimal(rows[i]["Quantity1"]) * Convert.ToDecimal(rows[i]["Price"]) * Convert.ToDecimal(rows[i]["Discount"]) / 100;

            }
            // Writing Amount raises ColumnChanged on the sheet table; when this runs inside a
            // column handler, mflag is already set and MainColumnChanged returns without acting.
            DataRow[] rowsd = ds.Tables[MainTableName].Select("SheetID = '" + SheetID + "' and SheetTypeID = '" + SheetTypeID + "' and IsSelect = true");
            for (int i = 0; i < rowsd.Length; i++)
            {
                rowsd[i]["Amount"] = sum;
            }

        }

        // Main 改变列值
        public virtual void MainColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Reacts to a change in any column of a sheet row, not only IsSelect: every detail row
            // of that sheet (same SheetID and SheetTypeID) gets the sheet's IsSelect, and unticked
            // details have their Quantity1 reset to 0.
            try
            {
                if (!mflag)
                {
                    // Set before touching detail rows so the DetailColumnChanged calls they raise
                    // return at once and do not push a recomputed IsSelect back onto this sheet.
                    mflag = true;
                    string SheetTypeID = e.Row["SheetTypeID"].ToString();
                    string SheetID = e.Row["SheetID"].ToString();

                    DataRow[] rowsd = ds.Tables[DetailTableName].Select("SheetID = '" + SheetID + "' and SheetTypeID = '" + SheetTypeID + "'");
                    for (int i = 0; i < rowsd.Length; i++)
                    {
                        rowsd[i]["IsSelect"] = e.Row["IsSelect"];

                        // A DBNull IsSelect makes Convert.ToBoolean throw; the catch below then
                        // clears mflag so later edits are not ignored forever.
                        if (!Convert.ToBoolean(e.Row["IsSelect"]))
                        {
                            rowsd[i]["Quantity1"] = 0;
                        }
                    }

                    // Commits the sheet row while the guard is still set, so any handlers raised
                    // by the commit stay inert.
                    e.Row.EndEdit();
                    mflag = false;
                }
            }
            catch
            {
                // Resetting here matters because the guard is set before any work that can throw;
                // without it, both column handlers would stop reacting for the rest of the form's
                // life.
                mflag = false;
            }
        }

        public virtual void DetailColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Handles two columns of a detail row. IsSelect re-derives its sheet's tick from its
            // sibling rows. Quantity1 is forced back to 0 while the row is unticked.
            try
            {
                if (!mflag)
                {
                    mflag = true;
                    if (e.Column.ColumnName == "IsSelect")
                    {
                        string SheetTypeID = e.Row["SheetTypeID"].ToString();
                        string SheetID = e.Row["SheetID"].ToString();

                        // Commits the row first so that the Select below sees its new IsSelect
                        // value; the commit also raises RowChanged, which recomputes the sheet's
                        // Amount.
                        e.Row.EndEdit();
                        bool IsSelect = false;

                        // The sheet stays ticked while at least one of its detail rows is ticked.
                        // For example, if two of three lines are unticked, the sheet stays ticked;
                        // unticking the last one unticks the sheet.
                        DataRow[] rowssd = ds.Tables[DetailTableName].Select("SheetID = '" + SheetID + "' and SheetTypeID = '" + SheetTypeID + "' and IsSelect = true");
                        if (rowssd.Length == 0)
                        {
                            IsSelect = false;
                        }
                        else
                        {
                            IsSelect = true;
                        }

                        if (!Convert.ToBoolean(e.Row["IsSelect"]))
                        {
                            e.Row["Quantity1"] = 0;
                        }

                        // These writes raise MainColumnChanged, which finds mflag set and so does
                        // not copy the sheet tick back over the sibling detail rows.
                        DataRow[] rows = ds.Tables[MainTableName].Select("SheetID = '" + SheetID + "' and SheetTypeID = '" + SheetTypeID + "'");
                        for (int i = 0; i < rows.Length; i++)
                        {
                            rows[i]["IsSelect"] = IsSelect;
                        }
                    }
                    if (e.Column.ColumnName == "Quantity1")
                    {
                        // An unticked line cannot carry a settled quantity; the nested
                        // ColumnChanged raised by this write is absorbed by mflag.
                        if (!Convert.ToBoolean(e.Row["IsSelect"]))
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
                mflag = false;
            }
        }

        /// <summary>
        /// Closing the editors posts the check-box value to the data row immediately rather than
        /// when the cell is left, so the column handlers fire on the click itself.
        /// </summary>
        private void rice_Isselect_EditValueChanged(object sender, EventArgs e)
        {
            gv_Sheet.CloseEditor();
            gvDetail.CloseEditor();
        }

        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                // Current is null when the sheet table is empty; the filter then keeps its last
                // value.
                if (bsMain.Current != null)
                {
                    DataRowView dmain = (DataRowView)bsMain.Current;
                    // Shows only the detail rows of the current sheet. Both key values are pasted
                    // into the filter as text; an exception leaves the previous filter in place.
                    bsDetail.Filter = "SheetTypeID = '" + dmain["SheetTypeID"].ToString() + "' and SheetID = '" + dmain["SheetID"].ToString() + "'";
                }
            }
            catch
            {
            }
        }

        public override void Search()
        {
            try
            {
                // Four queries are built: receipt sheets, return sheets, receipt details and
                // return details. Each keeps only rows whose invoiced part is below the full value
                // (InvAmount < Amount, InvQuantity < Quantity). The return queries negate amounts
                // and quantities, so returns arrive with negative values; btn_Auto_Click and
                // SetZ/SetF split rows on that sign.
                string strWhereMain = @"Select 
                    BBT_BuyReceiveSheet.SheetID,
                    BBT_BuyReceiveSheet.SheetCode,
                    BBT_BuyReceiveSheet.SheetDate,
                    BBT_BuyReceiveSheet.RelID,
                    BBT_BuyReceiveSheet.Amount as SheetAmountTax,
                    BBT_BuyReceiveSheet.InvAmount,
                    FOT_RelatedUnit.RelName,
                    40020 as SheetTypeID,
                    '采购入库单' as SheetTypeName 
                    from BBT_BuyReceiveSheet
                    left join FOT_RelatedUnit on BBT_BuyReceiveSheet.RelID = FOT_RelatedUnit.RelID
                    where BBT_BuyReceiveSheet.InvAmount<BBT_BuyReceiveSheet.Amount ";
                string strWhereMain1 = @"Select 
	                BBT_BuyReturnSheet.SheetID,
                    BBT_BuyReturnSheet.SheetCode,
                    BBT_BuyReturnSheet.SheetDate,
                    BBT_BuyReturnSheet.RelID,
                    BBT_BuyReturnSheet.Amount*-1 as SheetAmountTax,
                    BBT_BuyReturnSheet.InvAmount*-1 as InvAmount,
	                FOT_RelatedUnit.RelName,
	                40040 as SheetTypeID,
	                '采购退货单' as SheetTypeName 
	                from BBT_BuyReturnSheet
	                left join FOT_RelatedUnit on BBT_BuyReturnSheet.RelID = FOT_RelatedUnit.RelID
	                where BBT_BuyReturnSheet.InvAmount<BBT_BuyReturnSheet.Amount ";
                string strWhereDetail = @"Select 
	                BBT_BuyReceiveDetail.SheetID,
	                BBT_BuyReceiveDetail.DetailID,
	                BBT_BuyReceiveDetail.GCodeID,
	                40020 as SheetTypeID,
	                BBT_BuyReceiveDetail.Price,
	                BBT_BuyReceiveDetail.Discount,
	                BBT_BuyReceiveDetail.Quantity,
	                BBT_BuyReceiveDetail.StoID,
	                BBT_BuyReceiveDetail.InvQuantity,
	                FGT_GoodsCode.GCodeCode,
	                FGT_Goods.GoodsName,
	                FGT_Goods.Unit,
	                FGT_Goods.GoodsCode,
	                FGR_GoodsGroupSize.SizeName SizeName
	                from BBT_BuyReceiveDetail 
	                left join BBT_BuyReceiveSheet on BBT_BuyReceiveSheet.SheetID = BBT_BuyReceiveDetail.SheetID
	                left join FOT_RelatedUnit on BBT_BuyReceiveSheet.RelID = FOT_RelatedUnit.RelID
	                left join FGT_GoodsCode on BBT_BuyReceiveDetail.GCodeID = FGT_GoodsCode.GCodeID 
	                left join FGR_GoodsGroupSize on FGT_GoodsCode.GSizeID=FGR_GoodsGroupSize.SizeID 
	                left join FGT_Goods on FGT_Goods.GoodsID = FGT_GoodsCode.GoodsID 
	                where BBT_BuyReceiveDetail.InvQuantity<BBT_BuyReceiveDetail.Quantity ";
                string strWhereDetail1 = @"Select 
                    BBT_BuyReturnDetail.SheetID,
                    BBT_BuyReturnDetail.DetailID,
                    BBT_BuyReturnDetail.GCodeID,
                    40040 as SheetTypeID,

                    BBT_BuyReturnDetail.Price,
                    BBT_BuyReturnDetail.Discount,

                    BBT_BuyReturnDetail.Quantity*-1 as Quantity,
                    BBT_BuyReturnDetail.StoID,
                    BBT_BuyReturnDetail.InvQuantity*-1 as InvQuantity,

                    FGT_GoodsCode.GCodeCode,
                    FGT_Goods.GoodsName,
                    FGT_Goods.Unit,
                    FGT_Goods.GoodsCode,
                    FGR_GoodsGroupSize.SizeName SizeName

                    from BBT_BuyReturnDetail 
                    left join BBT_BuyReturnSheet on BBT_BuyReturnSheet.SheetID = BBT_BuyReturnDetail.SheetID
                    left join FOT_RelatedUnit on BBT_BuyReturnSheet.RelID = FOT_RelatedUnit.RelID
                    left join FGT_GoodsCode on BBT_BuyReturnDetail.GCodeID = FGT_GoodsCode.GCodeID 
                    left join FGR_GoodsGroupSize on FGT_GoodsCode.GSizeID=FGR_GoodsGroupSize.SizeID 
                    left join FGT_Goods on FGT_Goods.GoodsID = FGT_GoodsCode.GoodsID 
                    where BBT_BuyReturnDetail.InvQuantity<BBT_BuyReturnDetail.Quantity ";

                // A null relid becomes an empty key; single quotes are doubled before the value
                // goes into all four queries.
                string safeRelid = relid == null ? "" : relid.Replace("'", "''");
                strWhereMain += " and FOT_RelatedUnit.RelID = '" + safeRelid + "'";
                strWhereDetail += " and FOT_RelatedUnit.RelID = '" + safeRelid + "'";

                strWhereMain1 += " and FOT_RelatedUnit.RelID = '" + safeRelid + "'";
                strWhereDetail1 += " and FOT_RelatedUnit.RelID = '" + safeRelid + "'";

                // A status of 0 or above filters on that exact status. The "全部" item (-1) still
                // limits rows to statuses 1 and 3, the two other items of the combo.
                int statusID = Convert.ToInt32(icbe_Status.EditValue);
                if (statusID >= 0)
                {
                    strWhereMain += " and BBT_BuyReceiveSheet.StatusID = " + statusID.ToString();
                    strWhereDetail += " and BBT_BuyReceiveSheet.StatusID = " + statusID.ToString();

                    strWhereMain1 += " and BBT_BuyReturnSheet.StatusID = " + statusID.ToString();
                    strWhereDetail1 += " and BBT_BuyReturnSheet.StatusID = " + statusID.ToString();
                }
                else
                {
                    strWhereMain += " and (BBT_BuyReceiveSheet.StatusID = 1 or BBT_BuyReceiveSheet.StatusID = 3) ";
                    strWhereDetail += " and (BBT_BuyReceiveSheet.StatusID = 1 or BBT_BuyReceiveSheet.StatusID = 3) ";

                    strWhereMain1 += " and (BBT_BuyReturnSheet.StatusID = 1 or BBT_BuyReturnSheet.StatusID = 3) ";
                    strWhereDetail1 += " and (BBT_BuyReturnSheet.StatusID = 1 or BBT_BuyReturnSheet.StatusID = 3) ";

                }
                // Start date is inclusive and is written as an invariant yyyy-MM-dd literal.
                if (de_StartDate.EditValue != null)
                {
                    string startDate = FormatSqlDate(de_StartDate.EditValue);
                    strWhereMain += " and BBT_BuyReceiveSheet.SheetDate > ='" + startDate + "'";
                    strWhereDetail += " and BBT_BuyReceiveSheet.SheetDate > ='" + startDate + "'";
                    strWhereMain1 += " and BBT_BuyReturnSheet.SheetDate > ='" + startDate + "'";
                    strWhereDetail1 += " and BBT_BuyReturnSheet.SheetDate > ='" + startDate + "'";
                }
                if (de_EndDate.EditValue != null)
                {
                    // One day is added and compared with '<', so an end date of day D becomes '<
                    // D+1' and rows timed anywhere during D are kept.
                    string endDate = FormatSqlDate(Convert.ToDateTime(de_EndDate.EditValue).AddDays(1));
                    strWhereMain += " and BBT_BuyReceiveSheet.SheetDate < '" + endDate + "'";
                    strWhereDetail += " and BBT_BuyReceiveSheet.SheetDate < '" + endDate + "'";
                    strWhereMain1 += " and BBT_BuyReturnSheet.SheetDate < '" + endDate + "'";
                    strWhereDetail1 += " and BBT_BuyReturnSheet.SheetDate < '" + endDate + "'";
                }
                string[] vTableName = null;
                string[] vstrWhere = null;
                // Table names and queries are paired by index. With "all" selected, InvSheet
                // receives both the receipt and the return result sets, and so does InvDetail.
                if (Convert.ToInt32(icbe_SheetType.EditValue) == -1)
                {
                    vTableName = new string[] { "InvSheet", "InvSheet", "InvDetail", "InvDetail" };
                    vstrWhere = new string[] { strWhereMain, strWhereMain1, strWhereDetail, strWhereDetail1 };
                }
                else if (Convert.ToInt32(icbe_SheetType.EditValue) == 40020)
                {
                    vTableName = new string[] { "InvSheet", "InvDetail" };
                    vstrWhere = new string[] { strWhereMain, strWhereDetail };
                }
                else if (Convert.ToInt32(icbe_SheetType.EditValue) == 40040)
                {
                    vTableName = new string[] { "InvSheet", "InvDetail" };
                    vstrWhere = new string[] { strWhereMain1, strWhereDetail1 };
                }
                // Clearing first makes each search replace the rows instead of adding to them,
                // since Merge appends into the tables of the same name.
                ds.Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, vTableName, vstrWhere));

            }
            catch (Exception ex)
            {
                // A failed load is only reported in a message box; after a failed merge, ds stays
                // cleared.
                MessageBox.Show(ex.Message);
            }
        }

        private static string FormatSqlDate(object value)
        {
            // The invariant culture keeps the literal in yyyy-MM-dd form whatever the user's
            // regional settings are.
            return Convert.ToDateTime(value).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Closes without raising SheetCopyEvent, so nothing chosen on the form is handed out.
            this.Close();
        }


        // 添加事件
        private void AddEvents()
        {
            // Adds back exactly the four handlers RemoveEvents takes off; calling it without a
            // matching RemoveEvents would subscribe each handler twice and run it twice.
            ds.Tables[MainTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.MainColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.DetailColumnChanged);

            ds.Tables[DetailTableName].RowChanged += new System.Data.DataRowChangeEventHandler(this.DetailRowDeletedChanged);
            ds.Tables[DetailTableName].RowDeleted += new System.Data.DataRowChangeEventHandler(this.DetailRowDeletedChanged);

        }
        //移除事件
        private void RemoveEvents()
        {
            // Removing a newly created delegate works because delegates compare equal when their
            // target and method match.
            ds.Tables[MainTableName].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.MainColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.DetailColumnChanged);

            ds.Tables[DetailTableName].RowChanged -= new System.Data.DataRowChangeEventHandler(this.DetailRowDeletedChanged);
            ds.Tables[DetailTableName].RowDeleted -= new System.Data.DataRowChangeEventHandler(this.DetailRowDeletedChanged);

        }
        #endregion

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Handlers are detached because AcceptChanges raises RowChanged for every row,
                // which would otherwise rerun the Amount recomputation over the whole detail
                // table.
                RemoveEvents();
                // Marks all rows unchanged, so the rows merged into the outgoing dataset carry no
                // pending edits.
                ds.AcceptChanges();

                // Magnitudes are compared so one test covers receipts (positive) and returns
                // (negative). For example, an Amount of -60 against an InvAmountNo of -50 gives 60
                // > 50, and the choice is rejected.
                DataRow[] mrows = ds.Tables[MainTableName].Select("IsSelect = true and abs(Amount)>abs(InvAmountNo)");
                if (mrows.Length > 0)
                {
                    MessageBox.Show("本次核销金额不能大于未核销金额");
                    // Returning leaves the form open for correction; the finally block still
                    // re-attaches the handlers.
                    return;
                }
                DataRow[] drows = ds.Tables[DetailTableName].Select("IsSelect = true and abs(Quantity1) > abs(NoInvQuantity)");
                if (drows.Length > 0)
                {
                    MessageBox.Show("本次核销数量不能大于未核销数量");
                    return;
                }
                // The outgoing dataset is built only when at least one sheet is ticked. Merging
                // the row arrays creates tables named after the source tables, and the ticked
                // detail rows go with them.
                DataRow[] tMain = ds.Tables[MainTableName].Select("IsSelect = true");
                DataRow[] tDetail = ds.Tables[DetailTableName].Select("IsSelect = true");
                if (tMain.Length > 0)
                {
                    DataSet tds = new DataSet();
                    tds.Merge(tMain);
                    tds.Merge(tDetail);
                    if (SheetCopyEvent != null)
                    {
                        SheetCopyEvent(tds);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                AddEvents();
            }

            // Reached after a successful hand-off and after an exception alike, so the form closes
            // in both cases; only the validation returns keep it open.
            this.Close();

        }

        private void gv_Sheet_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {

                // Ticked rows are drawn yellow on black (Convert.ToInt32(true) is 1). Rows without
                // a data row, such as group rows, make this throw and are drawn normally.
                System.Data.DataRow dr = gv_Sheet.GetDataRow(e.RowHandle);
                if (Convert.ToInt32(dr["IsSelect"]) > 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch
            {
            }
        }

        private void gvDetail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {

                // Same highlight rule as the sheet grid, applied to detail rows.
                System.Data.DataRow dr = gvDetail.GetDataRow(e.RowHandle);
                if (Convert.ToInt32(dr["IsSelect"]) > 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch
            {
            }
        }

        private void btn_Auto_Click(object sender, EventArgs e)
        {

            // Handlers are detached so the bulk reset and the SetZ/SetF writes do not go through
            // the sync handlers, which would redo the ticks and amounts while the allocation is
            // being written.
            ds.Tables[MainTableName].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.MainColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.DetailColumnChanged);

            ds.Tables[DetailTableName].RowChanged -= new System.Data.DataRowChangeEventHandler(this.DetailRowDeletedChanged);
            ds.Tables[DetailTableName].RowDeleted -= new System.Data.DataRowChangeEventHandler(this.DetailRowDeletedChanged);

            // Every earlier choice is cleared first, so auto matching always starts from nothing
            // ticked; a rejected amount leaves all rows cleared.
            for (int i = 0; i < ds.Tables["InvSheet"].Rows.Count; i++)
            {
                ds.Tables["InvSheet"].Rows[i]["Amount"] = 0;
                ds.Tables["InvSheet"].Rows[i]["IsSelect"] = false;
            }
            for (int i = 0; i < ds.Tables["InvDetail"].Rows.Count; i++)
            {
                ds.Tables["InvDetail"].Rows[i]["Quantity1"] = 0;
                ds.Tables["InvDetail"].Rows[i]["IsSelect"] = false;
            }

            // These sorts set the order in which the grids list sheets and detail lines.
            ds.Tables["InvSheet"].DefaultView.Sort = "SheetID asc";
            ds.Tables["InvDetail"].DefaultView.Sort = "SheetID asc,ShowOrder asc";
            bsMain.Sort = "SheetID asc";
            bsDetail.Sort = "SheetID asc,ShowOrder asc";

            decimal amountTotal = 0;
            decimal amountInvZ = 0;
            decimal amountF = 0;
            decimal amountZ = 0;

            // Sums the open amounts of return-side rows (negative) and receipt-side rows
            // (positive). Compute returns DBNull when no row matches, which becomes 0.
            object oz = ds.Tables["InvSheet"].Compute("SUM(InvAmountNo)", "InvAmountNo<0");
            object ooz = ds.Tables["InvSheet"].Compute("SUM(InvAmountNo)", "InvAmountNo>0");

            amountF = oz == System.DBNull.Value ? 0 : Convert.ToDecimal(oz);
            amountZ = ooz == System.DBNull.Value ? 0 : Convert.ToDecimal(ooz);

            // Rejects an invoice that receipts alone cannot cover, or a negative one that returns
            // alone cannot cover. For example, amount 600 against amountZ 500 shows the message
            // and allocates nothing.
            if ((amount > 0 && amountZ < amount) || (amount < 0 && amountF > amount))
            {
                MessageBox.Show("发票金额大于要核销单据的金额合计，不能核销");
            }
            else if (amount > 0 && amount <= amountZ)
            {
                decimal amountz = amount;
                decimal amountf = 0;
                // Worked case: amount 450, amountZ 500, amountF -100. Then 500 - 450 - 100 = -50 ≤
                // 0, so every receipt is used (500) and -50 of returns are set against it, which
                // nets to 450. If amountZ were 800, the result would be 200 > 0: 550 is taken from
                // receipts and the full -100 of returns is set against it, which nets to 450.
                if (amountZ - amount + amountF <= 0)
                {
                    amountz = amountZ;
                    amountf = amount - amountZ;
                }
                else
                {
                    amountz = amount - amountF;
                    amountf = amountF;
                }
                // Each part is applied only when it has its own sign; a zero part touches no rows.
                if (amountz > 0)
                {
                    SetZ(amountz);
                }
                if (amountf < 0)
                {
                    SetF(amountf);
                }
            }
            else if (amount < 0 && amount >= amountF)
            {
                decimal amountz = amount;
                decimal amountf = 0;
                // Mirror of the positive case. With amount -450, amountF -500 and amountZ 100:
                // -500 + 450 + 100 = 50 > 0, so SetF(-500) and SetZ(50), netting -450. With
                // amountZ 30 the test gives -20 ≤ 0, so SetF(-480) and SetZ(30), again -450.
                if (amountF - amount + amountZ <= 0)
                {
                    amountz = amount - amountZ;
                    amountf = amountZ;
                }
                else
                {
                    amountz = amountF;
                    amountf = amount - amountF;
                }
                if (amountz < 0)
                {
                    SetF(amountz);
                }
                if (amountf > 0)
                {
                    SetZ(amountf);
                }


            }

            // Re-attaches the handlers in the same set LoadForm uses, so manual edits are kept in
            // step again after the allocation.
            ds.Tables[MainTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.MainColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.DetailColumnChanged);

            ds.Tables[DetailTableName].RowChanged += new System.Data.DataRowChangeEventHandler(this.DetailRowDeletedChanged);
            ds.Tables[DetailTableName].RowDeleted += new System.Data.DataRowChangeEventHandler(this.DetailRowDeletedChanged);
        }

        private void SetZ(decimal amountz)
        {
            // Walks positive open sheets in the order Select returns them. Each one is settled in
            // full while the remaining amount covers it. The first that cannot be covered gets the
            // remainder, and the walk stops. For example, 250 over sheets of 100 and 200 settles
            // 100 fully and puts 150 on the second.
            decimal amount = amountz;
            DataRow[] zheng = ds.Tables["InvSheet"].Select("InvAmountNo>0");
            for (int i = 0; i < zheng.Length; i++)
            {
                decimal invamount = Convert.ToDecimal(zheng[i]["InvAmountNo"]);
                if (amount >= invamount)
                {
                    zheng[i]["Amount"] = zheng[i]["InvAmountNo"];
                    zheng[i]["IsSelect"] = true;
                    amount = amount - Convert.ToDecimal(zheng[i]["InvAmountNo"]);

                    DataRow[] drscell = ds.Tables["InvDetail"].Select("SheetTypeID = '" + zheng[i]["SheetTypeID"].ToString() + "' and SheetID = '" + zheng[i]["SheetID"].ToString() + "'");
                    for (int k = 0; k < drscell.Length; k++)
                    {
                        // A fully settled sheet has all its detail lines settled at their open
                        // quantity, so line and sheet totals agree.
                        drscell[k]["Quantity1"] = drscell[k]["NoInvQuantity"];
                        drscell[k]["IsSelect"] = true;
                    }
                }
                else
                {
                    zheng[i]["Amount"] = amount;
                    zheng[i]["IsSelect"] = true;

                    DataRow[] drscell = ds.Tables["InvDetail"].Select("SheetTypeID = '" + zheng[i]["SheetTypeID"].ToString() + "' and SheetID = '" + zheng[i]["SheetID"].ToString() + "'");
                    for (int k = 0; k < drscell.Length; ++k)
                    {
                        // Lines of the partly settled sheet are filled in order at DiscPrice. With
                        // 30 left, a line of 3 × 8 = 24 is taken whole (6 left), and a next line
                        // priced 4 gets quantity 6 / 4 = 1.5; filling then stops. Later lines stay
                        // unticked.
                        if (amount >= Convert.ToDecimal(drscell[k]["NoInvQuantity"]) * Convert.ToDecimal(drscell[k]["DiscPrice"]))
                        {
                            drscell[k]["IsSelect"] = true;
                            drscell[k]["Quantity1"] = drscell[k]["NoInvQuantity"];
                            amount = amount - Convert.ToDecimal(drscell[k]["NoInvQuantity"]) * Convert.ToDecimal(drscell[k]["DiscPrice"]);
                        }
                        else
                        {
                            drscell[k]["IsSelect"] = true;
                            drscell[k]["Quantity1"] = amount / Convert.ToDecimal(drscell[k]["DiscPrice"]);
                            amount = 0;
                            break;
                        }
                    }

                    // Only one sheet can be partly settled; the ones after it stay unticked.
                    break;
                }
            }


        }

        private void SetF(decimal amountf)
        {
            // Mirror of SetZ for negative open sheets. "Covers" here means at least as negative:
            // -70 over rows of -50 and -40 settles -50 fully, and the second row gets -20.
            decimal amount = amountf;
            DataRow[] fu = ds.Tables["InvSheet"].Select("InvAmountNo<0");
            for (int i = 0; i < fu.Length; i++)
            {
                decimal invamount = Convert.ToDecimal(fu[i]["InvAmountNo"]);
                if (amount <= invamount)
                {
                    fu[i]["Amount"] = fu[i]["InvAmountNo"];
                    fu[i]["IsSelect"] = true;
                    amount = amount - Convert.ToDecimal(fu[i]["InvAmountNo"]);
                    DataRow[] drscell = ds.Tables["InvDetail"].Select("SheetTypeID = '" + fu[i]["SheetTypeID"].ToString() + "' and SheetID = '" + fu[i]["SheetID"].ToString() + "'");
                    for (int k = 0; k < drscell.Length; k++)
                    {
                        drscell[k]["Quantity1"] = drscell[k]["NoInvQuantity"];
                        drscell[k]["IsSelect"] = true;
                    }
                }
                else
                {
                    fu[i]["Amount"] = amount;
                    fu[i]["IsSelect"] = true;

                    DataRow[] drscell = ds.Tables["InvDetail"].Select("SheetTypeID = '" + fu[i]["SheetTypeID"].ToString() + "' and SheetID = '" + fu[i]["SheetID"].ToString() + "'");
                    for (int k = 0; k < drscell.Length; ++k)
                    {
                        // Both sides are negative for return lines, so a line is taken whole while
                        // the remaining amount is at least as negative as its open value. The rest
                        // goes into a partial quantity of remaining / DiscPrice.
                        if (amount <= Convert.ToDecimal(drscell[k]["NoInvQuantity"]) * Convert.ToDecimal(drscell[k]["DiscPrice"]))
                        {
                            drscell[k]["IsSelect"] = true;
                            drscell[k]["Quantity1"] = drscell[k]["NoInvQuantity"];
                            amount = amount - Convert.ToDecimal(drscell[k]["NoInvQuantity"]) * Convert.ToDecimal(drscell[k]["DiscPrice"]);
                        }
                        else
                        {
                            drscell[k]["IsSelect"] = true;
                            drscell[k]["Quantity1"] = amount / Convert.ToDecimal(drscell[k]["DiscPrice"]);
                            amount = 0;
                            break;
                        }
                    }
                    break;
                }
            }

        }

        #region 强迫症的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-owned items such as imageList1; it is null only if
            // InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F003));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_Amount = new P001.M080.TextEditDecimal();
            this.btn_Auto = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Customer = new DevExpress.XtraEditors.TextEdit();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.icbe_SheetType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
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
            this.panelControl2.Controls.Add(this.txt_Amount);
            this.panelControl2.Controls.Add(this.btn_Auto);
            this.panelControl2.Controls.Add(this.txt_Customer);
            this.panelControl2.Controls.Add(this.btn_Cancel);
            this.panelControl2.Controls.Add(this.btn_OK);
            this.panelControl2.Controls.Add(this.icbe_SheetType);
            this.panelControl2.Controls.Add(this.icbe_Status);
            this.panelControl2.Controls.Add(this.txtSheetID);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1011, 56);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // txt_Amount
            // 
            this.txt_Amount.DecimalType = "";
            this.txt_Amount.Dot = -1;
            this.txt_Amount.Location = new System.Drawing.Point(651, 29);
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
            this.txt_Amount.TabIndex = 73;
            // 
            // btn_Auto
            // 
            this.btn_Auto.Location = new System.Drawing.Point(825, 28);
            this.btn_Auto.Name = "btn_Auto";
            this.btn_Auto.Size = new System.Drawing.Size(159, 23);
            this.btn_Auto.TabIndex = 72;
            this.btn_Auto.Text = "自动匹配";
            this.btn_Auto.Click += new System.EventHandler(this.btn_Auto_Click);
            // 
            // txt_Customer
            // 
            this.txt_Customer.Location = new System.Drawing.Point(251, 6);
            this.txt_Customer.Name = "txt_Customer";
            this.txt_Customer.Size = new System.Drawing.Size(150, 21);
            this.txt_Customer.TabIndex = 71;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(909, 4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 69;
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(825, 4);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 68;
            this.btn_OK.Text = "确定";
            // 
            // icbe_SheetType
            // 
            this.icbe_SheetType.EditValue = -1;
            this.icbe_SheetType.Location = new System.Drawing.Point(477, 6);
            this.icbe_SheetType.Name = "icbe_SheetType";
            this.icbe_SheetType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_SheetType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_SheetType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_SheetType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_SheetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("采购入库单", 40020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("采购退货单", 40040, -1)});
            this.icbe_SheetType.Size = new System.Drawing.Size(150, 21);
            this.icbe_SheetType.TabIndex = 70;
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(477, 29);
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
            // txtSheetID
            // 
            this.txtSheetID.Location = new System.Drawing.Point(45, 6);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 21);
            this.txtSheetID.TabIndex = 67;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(251, 29);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 66;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(203, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = "供应商：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(417, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Text = "单据类型：";
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(45, 29);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 65;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(417, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 59;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(227, 32);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 64;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(21, 32);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 63;
            this.labelControl11.Text = "从：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(651, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 62;
            this.labelControl5.Text = "发票金额：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 9);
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
            this.gc_Detail.TabIndex = 15;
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
            this.colNoInvQuantity.SummaryItem.FieldName = "InvQuantity";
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
            this.gc_Sheet.TabIndex = 14;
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
            this.colTargetRelName.Caption = "供应商";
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
            this.colNoAmount.SummaryItem.FieldName = "NoAmount";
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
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

        #endregion



        #endregion

    }
}
