/*
 * Pairs receive and pay sheets, loaded into the DTIN table and the upper grid, against the sheets
 * they write off, loaded into DTOUT and the lower grid, for one organisation chosen through the
 * constructor. Both grids are bound through BindingSources to the same DSF003 dataset, so the
 * check boxes and the per-row Amount that users type go straight into the rows that the other
 * handlers read. The two search buttons replace each table's contents with rows from server
 * queries built as SQL text. The auto button spreads the outstanding Amount1 totals across the
 * rows. The OK button validates the selection, passes the selected rows to SheetCopyEvent and then
 * sends two UPDATE statements. InitData runs from the constructors, but the button handlers are
 * only attached once LoadForm runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ClientSys;
using ClientUtility;
using RemotingUtility;

namespace P016.M040
{
    public partial class F003 : HX.PublicModule.FormCopy
    {
        /// <summary>
        /// "-1" means no organisation has been chosen, and both search handlers stop with a message
        /// while it keeps that value. Only the two-argument constructor changes it.
        /// </summary>
        private string locid = "-1";
        private string locname = "";
        /// <summary>
        /// bsin and bsout point at DTIN and DTOUT in ds. Grid edits therefore land in the same
        /// DataRows that Select and Compute examine in the button handlers.
        /// </summary>
        private BindingSource bsin = new BindingSource();
        private BindingSource bsout = new BindingSource();

        /// <summary>
        /// With this constructor locid stays "-1", so both search buttons only show their warning
        /// message.
        /// </summary>
        public F003()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// locid and locname are stored before InitData runs. txt_Customer only shows the name, and
        /// the searches filter on locid.
        /// </summary>
        public F003(string locid,string locname)
        {
            InitializeComponent();
            this.locid = locid;
            this.locname = locname;
            txt_Customer.Text = locname;
            InitData();
        }

        /// <summary>
        /// Single quotes are doubled so that the value can sit inside a '...' SQL literal. For
        /// example, a'b becomes a''b. Convert.ToString turns a null value into an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// The order of steps matters here. ds has to exist before the BindingSources point at it
        /// and before the ColumnChanged handlers are hooked to its tables.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "16041、收付款数据核销";
            // This replaces the Name "F003" that InitializeComponent assigned.
            this.Name = "F001";
            this.FormCheckOut = false;
            // All four date editors start at the user's date. Because the end bound gets one day
            // added, the first search covers only that day.
            de_EndDate.EditValue = ClientSys.User.Date;
            de_EndDateP.EditValue = ClientSys.User.Date;
            de_StartDate.EditValue = ClientSys.User.Date;
            de_StartDateP.EditValue = ClientSys.User.Date;

            // These two names select DTIN and DTOUT in btn_Search1_Click and btn_OK_Click. The
            // other handlers use the literal names instead.
            this.MainTableName = "DTIN";
            this.DetailTableName = "DTOUT";

            // da carries every server call in the form: both searches and the UPDATE statements
            // sent on OK.
            this.da = User.RemotingFactory.CreatePDataAccess();

            this.ds = new DSF003();
            bsin.DataSource = ds;
            bsin.DataMember = MainTableName;
            bsout.DataSource = ds;
            bsout.DataMember = DetailTableName;
            this.gc_in.DataSource = bsin;
            this.gc_out.DataSource = bsout;

            // The same "1003" key sets the decimal type of both amount editors and the footer sum
            // format of every amount column. This keeps the cells and their totals formatted
            // alike.
            rite_Amount.DecimalType = "1003";
            rite_Amount1.DecimalType = "1003";

            this.colSheetAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            this.colCancelAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            this.colAmount0.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            // Only the columns for this write-off's amount get the "金额合计:" (amount total) prefix
            // in front of the shared sum format.
            this.colAmount.SummaryItem.DisplayFormat = "金额合计:" + SysOptionManage.GetSumFormat("1003");

            this.colSheetAmount1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            this.colCancelAmount1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            this.colAmount01.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            this.colAmount1.SummaryItem.DisplayFormat = "金额合计:" + SysOptionManage.GetSumFormat("1003");

            // Each column change ends the row's edit straight away. This way later Select and
            // Compute calls see the value just entered and not the row's pre-edit version.
            this.ds.Tables["DTIN"].ColumnChanged += new DataColumnChangeEventHandler(DTINColumnChanged);
            this.ds.Tables["DTOUT"].ColumnChanged += new DataColumnChangeEventHandler(DTOUTColumnChanged);

        }

        /// <summary>
        /// Any exception thrown by EndEdit is ignored, and the row then stays in edit mode.
        /// </summary>
        private void DTINColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                e.Row.EndEdit();
            }
            catch
            {
                ;
            }

        }

        private void DTOUTColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                e.Row.EndEdit();
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Handlers are attached here rather than in InitializeComponent, so the buttons do nothing
        /// until LoadForm has run. Calling LoadForm twice would make every click run its handler
        /// twice.
        /// </summary>
        public override void LoadForm()
        {
            this.btn_OK.Click += new EventHandler(btn_OK_Click);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            this.btn_Search2.Click += new EventHandler(btn_Search2_Click);
            this.btn_Search1.Click += new EventHandler(btn_Search1_Click);
            this.btn_Auto.Click += new EventHandler(btn_Auto_Click);
            this.rite_Selected.EditValueChanged += new EventHandler(rite_Selected_EditValueChanged);
            this.rite_Selected1.EditValueChanged += new EventHandler(rite_Selected1_EditValueChanged);
        }

        /// <summary>
        /// Closing the editor as soon as the check box toggles writes IsSelected into the row at
        /// once. The yellow highlight and the filters in btn_OK_Click then see the change without
        /// the user leaving the cell.
        /// </summary>
        private void rite_Selected_EditValueChanged(object sender, EventArgs e)
        {
            this.gv_in.CloseEditor();
        }

        private void rite_Selected1_EditValueChanged(object sender, EventArgs e)
        {
            this.gv_out.CloseEditor();
        }

        /// <summary>
        /// Checks run in this order, and each one shows a message and returns on failure: at least
        /// one DTOUT row is selected; no selected row on either side has a zero Amount; each
        /// selected Amount has the same sign as its Amount1; and the two selected Amount totals are
        /// equal. Only after all of these pass are the rows handed on and the UPDATE statements
        /// sent.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // DTIN may have no selected rows at all. In that case the total check below only
                // passes when the selected DTOUT amounts cancel out, for example 100 and -100.
                DataRow[] drs = ds.Tables["DTOUT"].Select("IsSelected =true");
                if (drs.Length == 0)
                {
                    MessageBox.Show("未选择收付款单据");
                    return;
                }
                #region 收付款单中不可以存在核销金额为0的条目

                // A selected row with Amount 0 on either side stops the whole confirmation before
                // any sign or total check runs.
                DataRow[] inr = ds.Tables["DTIN"].Select("IsSelected =true and Amount = 0");
                if (inr.Length > 0)
                {
                    MessageBox.Show("收付款单中不能存在核销金额为零的条目");
                    return;
                }

                #endregion
                #region 被核销单据中不可以存在核销金额为0的条目
                DataRow[] outr = ds.Tables["DTOUT"].Select("IsSelected =true and Amount = 0");
                if (outr.Length > 0)
                {
                    MessageBox.Show("被核销单据中不能存在核销金额为零的条目");
                    return;
                }
                #endregion
                #region 被核销单据本次核销金额必须与未核销金额同符号

                // For example, Amount1 50 with Amount -20 is rejected. A row whose Amount1 is 0
                // never matches this filter.
                DataRow[] oo = ds.Tables["DTOUT"].Select("IsSelected =true and ((Amount1>0 and Amount<0) or (Amount1<0 and Amount>0))");
                if (oo.Length > 0)
                {
                    MessageBox.Show("收款单据本次核销金额必须与未核销金额同符号");
                    return;
                }
                #endregion
                #region 收付款单据本次核销金额必须与未核销金额同符号
                DataRow[] ii = ds.Tables["DTIN"].Select("IsSelected =true and ((Amount1>0 and Amount<0) or (Amount1<0 and Amount>0))");
                if (ii.Length > 0)
                {
                    MessageBox.Show("收付款单据本次核销金额必须与未核销金额同符号");
                    return;
                }
                #endregion
                #region 本次核销的总金额收付必须与应该应付必须相等
                // Compute returns DBNull when no row matches, and that is read as 0. For example,
                // DTIN rows of 300 against DTOUT rows of 200 and 100 give 300 = 300 and pass.
                object innumber = ds.Tables["DTIN"].Compute("sum(Amount)", "IsSelected =true");
                object outnumber = ds.Tables["DTOUT"].Compute("sum(Amount)", "IsSelected =true");
                decimal innum = (innumber == DBNull.Value) ? 0 : Convert.ToDecimal(innumber);
                decimal outnum = (outnumber == DBNull.Value) ? 0 : Convert.ToDecimal(outnumber);
                if (innum != outnum)
                {
                    MessageBox.Show("收付款单据本次核销金额应该等于应收应付单据本次核销金额");
                    return;
                }
                #endregion
                // These are the same selections as the checks above. IN can be empty, but OUT
                // holds at least one row.
                DataRow[] IN = ds.Tables[MainTableName].Select("IsSelected = true");
                DataRow[] OUT = ds.Tables[DetailTableName].Select("IsSelected = true");

                // Merging DataRow arrays adds tables named DTIN and DTOUT, with their schemas, to
                // ndata. The handler therefore receives only the selected rows of each side.
                DataSet ndata = new DataSet();
                ndata.Merge(IN);
                ndata.Merge(OUT);

                // Close does not end this method, so the UPDATE statements below still run after
                // the handler and the close. When no handler is attached, the form stays open and
                // the updates still run.
                if (this.SheetCopyEvent != null)
                {
                    SheetCopyEvent(ndata);
                    this.Close();
                }
                #region 生成核销记录
                // The first selected row of each table gives the type; with no selected DTIN row,
                // the first row of DTIN does.
                DataRow source = IN.Length > 0 ? IN[0] : ds.Tables["DTIN"].Rows[0];
                // OUT[0] always exists here because the first check required at least one selected
                // DTOUT row.
                string SourceSheetTypeID = source["SheetTypeID"].ToString();
                string SourceSheetTypeName = source["SheetTypeName"].ToString();
                string TargetSheetTypeID = OUT[0]["SheetTypeID"].ToString();
                string TargetSheetTypeName = OUT[0]["SheetTypeName"].ToString();

                // Only the lines not yet given the other side's type, that is the lines the
                // caller has just saved from this selection, are updated.
                string sql1 = string.Format("UPDATE BLT_RecPayCancelSourceDetail SET TargetSheetTypeID='{0}', TargetSheetTypeName='{1}' WHERE TargetSheetTypeID IS NULL", SqlText(TargetSheetTypeID), SqlText(TargetSheetTypeName));
                string sql2 = string.Format("UPDATE BLT_RecPayCancelTargetDetail SET SourceSheetTypeID='{0}', SourceSheetTypeName='{1}' WHERE SourceSheetTypeID IS NULL", SqlText(SourceSheetTypeID), SqlText(SourceSheetTypeName));

                // Both statements go to DataSetLoad paired with the two table names in the same
                // call, and whatever it returns is merged into ds.
                ds.Merge(da.DataSetLoad(User.HostName,
                    new string[] { "BLT_RecPayCancelSourceDetail", "BLT_RecPayCancelTargetDetail" }, new string[] { sql1, sql2 }));
                #endregion
            }
            catch (Exception ex)
            {
                // A failure in validation, in the SheetCopyEvent handler or in the server call
                // shows only its message. Any step that already ran is not undone.
                MessageBox.Show(ex.Message);
            }

        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The query is chosen by SelectedIndex, not by EditValue. Index 0 unions receive and pay
        /// sheets, index 1 loads receive sheets only, and any other index loads pay sheets only.
        /// Reordering the combo items changes which query runs.
        /// </summary>
        private void btn_Search1_Click(object sender, EventArgs e)
        {
            string ins = "";
            string sql1 = "";
            string sql2 = "";
            try
            {
                if (locid != "-1")
                {
                    if (icbe_SheetTypeIn.SelectedIndex.ToString() == "0")
                    {
                        // Each row carries DetailID -1 and a fixed SheetTypeID and SheetTypeName.
                        // This query compares CancelAmount without isnull, so a receive sheet
                        // whose CancelAmount is NULL is not returned, while the pay query below
                        // treats NULL as 0.
                        sql1 = @"Select 
                                        BLT_ReceiveSheet.SheetID,
                                        BLT_ReceiveSheet.SheetCode,
                                        BLT_ReceiveSheet.AccDate,
                                        BLT_ReceiveSheet.LocID as SheetLocID,
                                        BLT_ReceiveSheet.Amount as SheetAmount,
                                        BLT_ReceiveSheet.CancelAmount,
                                        FOT_Location.LocID,
                                        -1 as DetailID, 
                                        FOT_Location.LocName,
                                        16030 as SheetTypeID,
                                        '收款单' as SheetTypeName from BLT_ReceiveSheet
                                        left join FOT_Location on BLT_ReceiveSheet.LocID = FOT_Location.LocID 
                        where BLT_ReceiveSheet.CancelAmount<BLT_ReceiveSheet.Amount and (BLT_ReceiveSheet.StatusID = 1 or BLT_ReceiveSheet.StatusID = 3) and BLT_ReceiveSheet.SheetLocID = '" + SqlText(User.LocationID) + @"'";
                        // The location test sits in the WHERE clause after a left join, so only
                        // sheets whose location row matches locid are kept.
                        sql1 += " and FOT_Location.LocID = '" + SqlText(locid) + "'";
                        if (de_StartDateP.EditValue != null)
                        {
                            // The start bound is the editor's displayed Text, while the end bound
                            // comes from ToShortDateString. Both depend on the current date
                            // format.
                            sql1 += " and BLT_ReceiveSheet.AccDate > ='" + SqlText(de_StartDateP.Text) + "'";
                        }
                        if (de_EndDateP.EditValue != null)
                        {
                            // One day is added to the end date so rows timed later on the end day
                            // are still included. For example, an end date of 2 gives the bound <
                            // 3 00:00.
                            DateTime all = de_EndDateP.DateTime;
                            DateTime end = all.AddDays(1);
                            sql1 += " and BLT_ReceiveSheet.AccDate < '" + end.ToShortDateString() + "'";
                        }
                        sql2 = @"Select 
                                        BLT_PaySheet.SheetID,
                                        BLT_PaySheet.SheetCode,
                                        BLT_PaySheet.AccDate,
                                        BLT_PaySheet.LocID as SheetLocID,
                                        BLT_PaySheet.Amount as SheetAmount,
                                        BLT_PaySheet.CancelAmount,
                                        FOT_Location.LocID,
                                        -1 as DetailID,
                                        FOT_Location.LocName,
                                        16032 as SheetTypeID,
                                        '付款单' as SheetTypeName from BLT_PaySheet
                                        left join FOT_Location on BLT_PaySheet.LocID = FOT_Location.LocID
                        where isnull(BLT_PaySheet.CancelAmount, 0)<BLT_PaySheet.Amount and (BLT_PaySheet.StatusID = 1 or BLT_PaySheet.StatusID = 3) and BLT_PaySheet.SheetLocID = '" + SqlText(User.LocationID) + @"'";
                        sql2 += " and FOT_Location.LocID = '" + SqlText(locid) + "'";
                        if (de_StartDateP.EditValue != null)
                        {
                            sql2 += " and BLT_PaySheet.AccDate > ='" + SqlText(de_StartDateP.Text) + "'";
                        }
                        if (de_EndDateP.EditValue != null)
                        {
                            DateTime all = de_EndDateP.DateTime;
                            DateTime end = all.AddDays(1);
                            sql2 += " and BLT_PaySheet.AccDate < '" + end.ToShortDateString() + "'";
                        }
                        // union all needs matching columns. Both selects list the same eleven
                        // columns in the same order.
                        ins = sql1 + " union all " + sql2;
                        // Clearing first makes a new search replace DTIN instead of adding to it.
                        // Any selections and amounts entered earlier are dropped along with the
                        // old rows.
                        ds.Tables[MainTableName].Clear();
                        ds.Merge(da.DataSetLoad(User.HostName, MainTableName, ins));
                    }
                    else
                    {
                        if (icbe_SheetTypeIn.SelectedIndex.ToString() == "1")
                        {
                            sql1 = @"Select BLT_ReceiveSheet.SheetID,
                                        BLT_ReceiveSheet.SheetCode,
                                        BLT_ReceiveSheet.AccDate,
                                        BLT_ReceiveSheet.LocID as SheetLocID,
                                        BLT_ReceiveSheet.Amount as SheetAmount,
                                        BLT_ReceiveSheet.CancelAmount,
                                        FOT_Location.LocID,
                                        -1 as DetailID, 
                                        FOT_Location.LocName,
                                        16030 as SheetTypeID,
                                        '收款单' as SheetTypeName from BLT_ReceiveSheet
                                        left join FOT_Location on BLT_ReceiveSheet.LocID = FOT_Location.LocID 
                        where BLT_ReceiveSheet.CancelAmount<BLT_ReceiveSheet.Amount and (BLT_ReceiveSheet.StatusID = 1 or BLT_ReceiveSheet.StatusID = 3) and BLT_ReceiveSheet.SheetLocID = '" + SqlText(User.LocationID) + @"'";
                            sql1 += " and FOT_Location.LocID = '" + SqlText(locid) + "'";
                            if (de_StartDateP.EditValue != null)
                            {
                                sql1 += " and BLT_ReceiveSheet.AccDate > ='" + SqlText(de_StartDateP.Text) + "'";
                            }
                            if (de_EndDateP.EditValue != null)
                            {
                                DateTime all = de_EndDateP.DateTime;
                                DateTime end = all.AddDays(1);
                                sql1 += " and BLT_ReceiveSheet.AccDate < '" + end.ToShortDateString() + "'";
                            }
                            ds.Tables[MainTableName].Clear();
                            ds.Merge(da.DataSetLoad(User.HostName, MainTableName, sql1));
                        }
                        else
                        {
                            sql2 = @"Select BLT_PaySheet.SheetID,
                                        BLT_PaySheet.SheetCode,
                                        BLT_PaySheet.AccDate,
                                        BLT_PaySheet.LocID as SheetLocID,
                                        BLT_PaySheet.Amount as SheetAmount,
                                        BLT_PaySheet.CancelAmount,
                                        FOT_Location.LocID,
                                        -1 as DetailID,
                                        FOT_Location.LocName,
                                        16032 as SheetTypeID,
                                        '付款单' as SheetTypeName from BLT_PaySheet
                                        left join FOT_Location on BLT_PaySheet.LocID = FOT_Location.LocID
                        where isnull(BLT_PaySheet.CancelAmount, 0)<BLT_PaySheet.Amount and (BLT_PaySheet.StatusID = 1 or BLT_PaySheet.StatusID = 3) and BLT_PaySheet.SheetLocID = '" + SqlText(User.LocationID) + @"'";
                            sql2 += " and FOT_Location.LocID = '" + SqlText(locid) + "'";
                            if (de_StartDateP.EditValue != null)
                            {
                                sql2 += " and BLT_PaySheet.AccDate > ='" + SqlText(de_StartDateP.Text) + "'";
                            }
                            if (de_EndDateP.EditValue != null)
                            {
                                DateTime all = de_EndDateP.DateTime;
                                DateTime end = all.AddDays(1);
                                sql2 += " and BLT_PaySheet.AccDate < '" + end.ToShortDateString() + "'";
                            }
                            ds.Tables[MainTableName].Clear();
                            ds.Merge(da.DataSetLoad(User.HostName, MainTableName, sql2));
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请先选择机构!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Loads DTOUT from one of three queries (opening-balance detail lines, adjustment detail
        /// lines, or sales sheets), all limited to the user's location, to status 1 or 3 and to the
        /// date range.
        /// </summary>
        private void btn_Search2_Click(object sender, EventArgs e)
        {
            try
            {
                if (locid != "-1")
                {
                    string sql = "";
                    // Amounts are signed as Debit minus Credit. CancelAmount takes the sign of
                    // DebitAmount > 0. For example, Debit 0, Credit 80 and Cancel 30 give
                    // SheetAmount -80 and CancelAmount -30. A line is kept while the absolute
                    // value of its CancelAmount is below the absolute value of its debit or of its
                    // credit.
                    string sql1 = @"Select 
	                                    BLT_PayBeginSheet.SheetID,
	                                    BLT_PayBeginSheet.SheetCode,
	                                    BLT_PayBeginSheet.AccDate,
	                                    BLT_PayBeginDetail.LocID,                        
	                                    (BLT_PayBeginDetail.DebitAmount - BLT_PayBeginDetail.CreditAmount) as SheetAmount,
	                                    BLT_PayBeginDetail.CancelAmount*(case when BLT_PayBeginDetail.DebitAmount>0 then 1 else -1 end) as CancelAmount,
	                                    FOT_Location.LocName,
	                                    BLT_PayBeginDetail.DetailID as DetailID,
	                                    16010 as SheetTypeID,'机构往来期初' as SheetTypeName from BLT_PayBeginSheet
	                                    left join BLT_PayBeginDetail on BLT_PayBeginSheet.SheetID = BLT_PayBeginDetail.SheetID
	                                    left join FOT_Location on FOT_Location.LocID = BLT_PayBeginDetail.LocID
                        where (abs(isnull(BLT_PayBeginDetail.CancelAmount, 0))<abs(BLT_PayBeginDetail.DebitAmount) or abs(BLT_PayBeginDetail.CancelAmount)<abs(BLT_PayBeginDetail.CreditAmount)) 
                        and (BLT_PayBeginSheet.StatusID = 1 or BLT_PayBeginSheet.StatusID = 3) and BLT_PayBeginSheet.SheetLocID = '" + SqlText(User.LocationID) + "'";
                    // Unlike the query above, the sign of CancelAmount here follows Debit minus
                    // Credit. For example, Debit 50 and Credit 120 give SheetAmount -70, so
                    // CancelAmount is multiplied by -1.
                    string sql2 = @"Select 
                                        BLT_PayAdjustSheet.SheetID,
                                        BLT_PayAdjustSheet.SheetCode,
                                        BLT_PayAdjustSheet.AccDate,
                                        BLT_PayAdjustDetail.LocID,
                                        (BLT_PayAdjustDetail.DebitAmount - BLT_PayAdjustDetail.CreditAmount) as SheetAmount,
                                        BLT_PayAdjustDetail.CancelAmount*(case when (BLT_PayAdjustDetail.DebitAmount - BLT_PayAdjustDetail.CreditAmount)>0 then 1 else -1 end) as CancelAmount,
                                        FOT_Location.LocName,
                                        BLT_PayAdjustDetail.DetailID as DetailID,
                                        16020 as SheetTypeID,'机构往来调整' as SheetTypeName from BLT_PayAdjustSheet
                                        left join BLT_PayAdjustDetail on BLT_PayAdjustSheet.SheetID = BLT_PayAdjustDetail.SheetID
                                        left join FOT_Location on FOT_Location.LocID = BLT_PayAdjustDetail.LocID
                        where (abs(isnull(BLT_PayAdjustDetail.CancelAmount, 0))<abs(BLT_PayAdjustDetail.DebitAmount) or abs(BLT_PayAdjustDetail.CancelAmount)<abs(BLT_PayAdjustDetail.CreditAmount)) 
                        and (BLT_PayAdjustSheet.StatusID = 1 or BLT_PayAdjustSheet.StatusID = 3) and BLT_PayAdjustSheet.SheetLocID = '" + SqlText(User.LocationID) + "'";
                    // Sales sheets report the related unit's RelID and RelName as LocID and
                    // LocName. FOT_Location is joined here on the sheet's own SheetLocID.
                    string sql3 = @"select 
                                        BDT_SaleSendSizeSheet.SheetID,
                                        BDT_SaleSendSizeSheet.SheetCode,
                                        BDT_SaleSendSizeSheet.AccDate,
                                        BDT_SaleSendSizeSheet.RelID as LocID,
                                        BDT_SaleSendSizeSheet.Amount as SheetAmount,
                                        BDT_SaleSendSizeSheet.CancelAmount,
                                        FOT_RelatedUnit.RelName as LocName,
                                        -1 as DetailID,
                                        35120 as SheetTypeID,
                                        '销售单' as SheetTypeName 
                                        from BDT_SaleSendSizeSheet 
                                        left join FOT_Location  on BDT_SaleSendSizeSheet.SheetLocID = FOT_Location.LocID
                                        left join FOT_RelatedUnit  on BDT_SaleSendSizeSheet.RelID = FOT_RelatedUnit.RelID
                        where isnull(BDT_SaleSendSizeSheet.CancelAmount, 0)<BDT_SaleSendSizeSheet.Amount  and (BDT_SaleSendSizeSheet.StatusID = 1 or BDT_SaleSendSizeSheet.StatusID = 3)
                        and BDT_SaleSendSizeSheet.SheetLocID = '" + SqlText(User.LocationID) + "'";
                    // The locid filter is added only to the first two queries. The sales query is
                    // limited by the user's location and the dates alone.
                    sql1 += " and FOT_Location.LocID = '" + SqlText(locid) + "'";
                    sql2 += " and FOT_Location.LocID = '" + SqlText(locid) + "'";
                    if (de_StartDate.EditValue != null)
                    {
                        sql1 += " and BLT_PayBeginSheet.AccDate > ='" + SqlText(de_StartDate.Text) + "'";
                        sql2 += " and BLT_PayAdjustSheet.AccDate > ='" + SqlText(de_StartDate.Text) + "'";
                        sql3 += " and BDT_SaleSendSizeSheet.AccDate > ='" + SqlText(de_StartDate.Text) + "'";
                    }

                    if (de_EndDate.EditValue != null)
                    {
                        DateTime all = de_EndDate.DateTime;
                        DateTime end = all.AddDays(1);

                        sql1 += " and BLT_PayBeginSheet.AccDate < '" + end.ToShortDateString() + "'";
                        sql2 += " and BLT_PayAdjustSheet.AccDate < '" + end.ToShortDateString() + "'";
                        sql3 += " and BDT_SaleSendSizeSheet.AccDate < '" + end.ToShortDateString() + "'";
                    }

                    // EditValue 16010, 16020 and 35120 each pick one query. Any other value runs
                    // the union of the first two queries; this includes -1 for 全部 (all), 35130,
                    // and 0 from an empty editor. Sales rows therefore appear only when 35120 is
                    // chosen.
                    if (Convert.ToInt32(icbe_SheetTypeOut.EditValue) == 16010)
                    {
                        sql = sql1;
                    }
                    else
                    {
                        if (Convert.ToInt32(icbe_SheetTypeOut.EditValue) == 16020)
                        {
                            sql = sql2;
                        }
                        else
                            if (Convert.ToInt32(icbe_SheetTypeOut.EditValue) == 35120)
                        {
                            sql = sql3;
                        }
                        else
                        {
                            sql = "(" + sql1 + ") union all (" + sql2 + ")";
                        }
                    }
                    // As with DTIN, clearing before the merge replaces earlier rows together with
                    // any selections made on them.
                    ds.Tables["DTOUT"].Clear();
                    ds.Merge(da.DataSetLoad(User.HostName, "DTOUT", sql));
                }
                else
                {
                    MessageBox.Show("机构不能为空！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Splits the outstanding totals so that both sides match. samount is the DTIN total, and
        /// samount1 and samount2 are the positive and negative DTOUT totals. For example, with DTIN
        /// 100, positives 300 and negatives -50, the net of 250 covers 100, giving ides 100, po1
        /// 150 and ne1 -50. With DTIN 500, the net of 250 falls short, so ides is 250, po1 300 and
        /// ne1 -50. Rows that are not reached keep any Amount and IsSelected they had before.
        /// </summary>
        private void btn_Auto_Click(object sender, EventArgs e)
        {
            try
            {
                object si = ds.Tables["DTIN"].Compute("SUM(Amount1)", "");
                object po = ds.Tables["DTOUT"].Compute("SUM(Amount1)", "Amount1 > 0");
                object ne = ds.Tables["DTOUT"].Compute("SUM(Amount1)", "Amount1 < 0");
                decimal samount = (si == DBNull.Value) ? 0 : Convert.ToDecimal(si);
                decimal samount1 = (po == DBNull.Value) ? 0 : Convert.ToDecimal(po);
                decimal samount2 = (ne == DBNull.Value) ? 0 : Convert.ToDecimal(ne);
                decimal ides = 0;
                decimal po1 = 0;
                decimal ne1 = 0;
                if (samount1 + samount2 >= 0)
                {
                    ne1 = samount2;
                    if (samount1 + samount2 - samount >= 0)
                    {
                        po1 = samount - samount2;
                        ides = samount;
                    }
                    else
                    {
                        po1 = samount1;
                        ides = samount1 + samount2;
                    }
                }
                else
                {
                    // When the negatives outweigh the positives, DTIN is left untouched. For
                    // example, positives 40 and negatives -100 give po1 40 and ne1 -40, so DTOUT
                    // nets to zero.
                    po1 = samount1;
                    ne1 = 0 - samount1;
                    ides = 0;
                }
                if (ides > 0)
                {
                    Set1(ides);
                }
                if (po1 > 0)
                {
                    Set21(po1);
                }
                if (ne1 < 0)
                {
                    Set22(ne1);
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Walks DTIN in table order. Each row takes its full Amount1 while the remainder covers
        /// it. The first row it cannot cover gets the remainder, and the loop stops. For example,
        /// 250 over rows of 100 and 200 gives 100 and then 150.
        /// </summary>
        private void Set1(decimal amount)
        {
            decimal mm = amount;
            for (int i = 0; i < ds.Tables["DTIN"].Rows.Count; i++)
            {
                if (mm >= Convert.ToDecimal(ds.Tables["DTIN"].Rows[i]["Amount1"]))
                {
                    ds.Tables["DTIN"].Rows[i]["Amount"] = ds.Tables["DTIN"].Rows[i]["Amount1"];
                    mm = mm - Convert.ToDecimal(ds.Tables["DTIN"].Rows[i]["Amount1"]);
                    ds.Tables["DTIN"].Rows[i]["IsSelected"] = true;
                }
                else
                {
                    ds.Tables["DTIN"].Rows[i]["Amount"] = mm;
                    mm = 0;
                    ds.Tables["DTIN"].Rows[i]["IsSelected"] = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Positive DTOUT rows are sorted by AccDate, so the oldest sheets are written off first.
        /// For example, 150 over rows dated earlier with 100 and later with 80 gives 100 and then
        /// 50.
        /// </summary>
        private void Set21(decimal amount)
        {
            DataRow[] drArr = ds.Tables["DTOUT"].Select("Amount1>0", "AccDate");
            decimal mm = amount;
            for (int i = 0; i < drArr.Length; i++)
            {
                if (mm >= Convert.ToDecimal(drArr[i]["Amount1"]))
                {
                    drArr[i]["Amount"] = drArr[i]["Amount1"];
                    mm = mm - Convert.ToDecimal(drArr[i]["Amount1"]);
                    drArr[i]["IsSelected"] = true;
                }
                else
                {
                    drArr[i]["Amount"] = mm;
                    mm = 0;
                    drArr[i]["IsSelected"] = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Both the amount and the rows are negative here, so the test is &lt;=. For example, -40
        /// over rows of -30 and -25 gives -30, leaving -10, and then -10. No sort order is given,
        /// so the rows come in the order Select returns them.
        /// </summary>
        private void Set22(decimal amount)
        {
            DataRow[] drArr = ds.Tables["DTOUT"].Select("Amount1<0");
            decimal mm = amount;
            for (int i = 0; i < drArr.Length; i++)
            {
                if (mm <= Convert.ToDecimal(drArr[i]["Amount1"]))
                {
                    drArr[i]["Amount"] = drArr[i]["Amount1"];
                    mm = mm - Convert.ToDecimal(drArr[i]["Amount1"]);
                    drArr[i]["IsSelected"] = true;
                }
                else
                {
                    drArr[i]["Amount"] = mm;
                    mm = 0;
                    drArr[i]["IsSelected"] = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Selected rows are drawn with a yellow background. If IsSelected is DBNull or the handle
        /// has no data row, the exception is caught and the cell keeps its normal look.
        /// </summary>
        private void gv_in_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow dr = this.gv_in.GetDataRow(e.RowHandle);
                if (Convert.ToBoolean(dr["IsSelected"]))
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch
            {

            }

        }

        private void gv_out_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow dr = this.gv_out.GetDataRow(e.RowHandle);
                if (Convert.ToBoolean(dr["IsSelected"]))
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
        /// The lower grid exports with key "10040", and the upper grid with "10041" below, both
        /// through ExportDetailToExcel.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(this.gv_out, "10040");
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(this.gv_in, "10041");
        }

    }
}
