/*
 * Lets the user match payments (table DTIN, upper grid) against payable documents (table DTOUT,
 * lower grid) for one supplier and hand the matched rows onward. Each grid is bound through its
 * own BindingSource to a table of the shared DataSet ds. The search buttons build SQL text, load
 * it through da and merge the result into ds. The user then ticks rows and enters the amount to
 * settle, or lets the auto-match button fill them. OK validates the ticked rows, copies them into
 * a new DataSet and passes it to SheetCopyEvent. The searches refuse to run while relid is still
 * "-1", so the form needs the two-argument constructor to be useful.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace P015.M040
{
    public partial class F003 : HX.PublicModule.FormCopy
    {
        /// <summary>
        /// "-1" marks "no supplier chosen"; both search handlers compare against this exact string
        /// before building any SQL.
        /// </summary>
        string relid = "-1";
        string relname = "";

        /// <summary>
        /// One BindingSource per grid so each grid follows its own table (DTIN or DTOUT) inside the
        /// one DataSet ds.
        /// </summary>
        BindingSource bsin = new BindingSource();
        BindingSource bsout = new BindingSource();

        public F003()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// relid and relname are stored before InitData runs, so the supplier box already shows
        /// relname when the form opens.
        /// </summary>
        public F003(string relid, string relname)
        {
            InitializeComponent();
            this.relid = relid;
            this.relname = relname;
            txt_Customer.Text = relname;
            InitData();
        }

        /// <summary>
        /// Sets up the data access object, the DataSet, the grid bindings and the amount formats,
        /// then hooks the ColumnChanged handlers. Those handlers can only be attached after ds
        /// exists.
        /// </summary>
        public override void InitData()
        {
            SheetName = "15042、传送应付核销数据";
            this.Name = "F003";
            this.FormCheckOut = false;
            this.de_EndDate.EditValue = DateTime.Now;
            this.de_EndDateP.EditValue = DateTime.Now;
            this.de_StartDate.EditValue = DateTime.Now;
            this.de_StartDateP.EditValue = DateTime.Now;
            this.MainTableName = "DTIN";
            this.DetailTableName = "DTOUT";
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF003();
            this.bsin.DataSource = this.ds;
            this.bsin.DataMember = this.MainTableName;
            this.bsout.DataSource = this.ds;
            this.bsout.DataMember = this.DetailTableName;
            this.gc_in.DataSource = this.bsin;
            this.gc_out.DataSource = this.bsout;
            this.rite_Amount.DecimalType = "1003";
            this.rite_Amount1.DecimalType = "1003";
            this.colSheetAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage
                .GetSumFormat("1003");
            this.colCancelAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage
                .GetSumFormat("1003");
            this.colAmount0.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage
                .GetSumFormat("1003");
            this.colAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage
                .GetSumFormat("1003");
            this.colSheetAmount1.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage
                .GetSumFormat("1003");
            this.colCancelAmount1.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage
                .GetSumFormat("1003");
            this.colAmount01.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage
                .GetSumFormat("1003");
            this.colAmount1.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage
                .GetSumFormat("1003");
            // These assignments replace the DateTime.Now values set above, so all four range
            // editors open on ClientSys.User.Date.
            de_StartDate.EditValue = ClientSys.User.Date;
            de_StartDateP.EditValue = ClientSys.User.Date;
            de_EndDate.EditValue = ClientSys.User.Date;
            de_EndDateP.EditValue = ClientSys.User.Date;
            // Hooked on the DSF003 tables themselves, so they fire for every edit, whether it
            // comes from the grid or from code such as Set1.
            this.ds.Tables["DTIN"].ColumnChanged += new DataColumnChangeEventHandler(DTINColumnChanged);
            this.ds.Tables["DTOUT"].ColumnChanged += new DataColumnChangeEventHandler(DTOUTColumnChanged);
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so ab'c
        /// becomes ab''c; a null value gives "".
        /// </summary>
        private static string SqlText(object value)
        {
            string text = Convert.ToString(value);
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Re-entrancy guard for DTINColumnChanged, because unticking other rows raises
        /// ColumnChanged again. btn_Auto_Click also sets it to suspend the one-payment rule.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Keeps at most one payment ticked when the user ticks by hand: ticking a row unticks
        /// every other ticked DTIN row. Each changed row is then committed with EndEdit, even while
        /// flag is set.
        /// </summary>
        private void DTINColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                if (!flag)
                {
                    flag = true;
                    if (e.Column.ColumnName == "IsSelected")
                    {
                        if (Convert.ToBoolean(e.Row[e.Column.ColumnName]))
                        {
                            // Excludes the changed row by its ID. Setting IsSelected on the others
                            // re-enters this handler, and flag makes those nested calls skip
                            // straight to EndEdit.
                            DataRow[] tmprow = ds.Tables["DTIN"].Select("IsSelected = true and ID <> " + e.Row["ID"].ToString());
                            for (int i = 0; i < tmprow.Length; i++)
                            {
                                tmprow[i]["IsSelected"] = false;
                            }
                        }
                    }
                    flag = false;
                }
                // Commits the row's pending edit at once, so Select and Compute calls elsewhere
                // see the new value.
                e.Row.EndEdit();
            }
            catch
            {
                // Clears the guard after a failure so later edits still enforce the one-payment
                // rule.
                flag = false;
            }
        }

        /// <summary>
        /// DTOUT has no exclusivity rule: any number of payable rows may be ticked, and each change
        /// is simply committed.
        /// </summary>
        private void DTOUTColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                e.Row.EndEdit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Button and check box handlers are wired here, not in InitData; until this runs, the
        /// buttons do nothing.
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
        /// Closing the editor as soon as the check box changes writes IsSelected into the row
        /// immediately. That fires DTINColumnChanged and repaints the row, instead of waiting for
        /// focus to leave the cell.
        /// </summary>
        void rite_Selected_EditValueChanged(object sender, EventArgs e)
        {
            this.gv_in.CloseEditor();
        }

        void rite_Selected1_EditValueChanged(object sender, EventArgs e)
        {
            this.gv_out.CloseEditor();            
        }

        /// <summary>
        /// Runs the checks in order and stops with a message at the first one that fails. Only when
        /// all pass are the ticked rows copied out and the form closed.
        /// </summary>
        void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // At least one payable row must be ticked. Ticking no payment is allowed here, but
                // the totals check below then needs the ticked payable amounts to net to zero, for
                // example 30 and -30.
                DataRow[] resultrow = ds.Tables["DTOUT"].Select("IsSelected =true");
                if (resultrow.Length == 0)
                {
                    MessageBox.Show("未选择应付单据");
                    return;
                }
                // A ticked row with Amount 0 is refused on either side.
                DataRow[] inamount = ds.Tables["DTIN"].Select("IsSelected =true and Amount = 0");
                if (inamount.Length > 0)
                {
                    MessageBox.Show("付款单中不能存在核销金额为零的条目");
                    return;
                }
                DataRow[] outamount = ds.Tables["DTOUT"].Select("IsSelected =true and Amount = 0");
                if (outamount.Length > 0)
                {
                    MessageBox.Show("被核销单据中不能存在核销金额为零的条目");
                    return;
                }

                // The amount settled now must not have the opposite sign to the unsettled amount;
                // for example Amount1 50 with Amount -10 is rejected.
                DataRow[] out_sign_check = ds.Tables["DTOUT"].Select("IsSelected =true and ((Amount1>0 and Amount<0) or (Amount1<0 and Amount>0))");
                if (out_sign_check.Length > 0)
                {
                    MessageBox.Show("应付单据本次核销金额必须与未核销金额同符号");
                    return;
                }
                DataRow[] in_sign_check = ds.Tables["DTIN"].Select("IsSelected =true and ((Amount1>0 and Amount<0) or (Amount1<0 and Amount>0))");
                if (in_sign_check.Length > 0)
                {
                    MessageBox.Show("收款单据本次核销金额必须与未核销金额同符号");
                    return;
                }


                // Compute returns DBNull when no row matches the filter, hence the mapping to 0
                // below.
                object intotal = ds.Tables["DTIN"].Compute("sum(Amount)", "IsSelected =true");
                object outtotal = ds.Tables["DTOUT"].Compute("sum(Amount)", "IsSelected =true");
                decimal intotal2 = intotal == DBNull.Value ? 0 : Convert.ToDecimal(intotal);
                decimal outtotal2 = outtotal == DBNull.Value ? 0 : Convert.ToDecimal(outtotal);

                // Both sides must balance exactly: for example one payment of 100 against payable
                // rows of 60 and 40 passes, while 100 against 90 is refused.
                if (intotal2 != outtotal2)
                {
                    MessageBox.Show("付款单据本次核销金额应该等于应付单据本次核销金额");
                    return;
                }

                // MainTableName and DetailTableName were set to "DTIN" and "DTOUT" in InitData, so
                // these are the same tables checked above.
                DataRow[] _inDatarow = ds.Tables[MainTableName].Select("IsSelected = true");
                DataRow[] _outDatarow = ds.Tables[DetailTableName].Select("IsSelected = true");

                // Merging DataRow arrays creates tables named after the source tables, so _tmpds
                // carries a DTIN and a DTOUT table holding only the ticked rows.
                DataSet _tmpds = new DataSet();

                _tmpds.Merge(_inDatarow);
                _tmpds.Merge(_outDatarow);

                // The form closes only when something is subscribed. Any exception in this handler
                // is swallowed without a message.
                if (SheetCopyEvent != null)
                {
                    SheetCopyEvent(_tmpds);
                    this.Close();
                }
            }
            catch
            {
            }
        }

        void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads open payments for the chosen supplier: rows with CancelAmount below Amount,
        /// StatusID 1 or 3, at the user's location, within the optional date range.
        /// </summary>
        void btn_Search1_Click(object sender, EventArgs e)
        {
            try
            {
                if (relid != "-1")
                {
                    string sql = @"Select
BPT_PaySheet.SheetID,
BPT_PaySheet.SheetCode,
BPT_PaySheet.AccDate,
BPT_PaySheet.RelID,
BPT_PaySheet.Amount as SheetAmount,
BPT_PaySheet.CancelAmount,
FOT_RelatedUnit.RelName,-1 as DetailID,
15030 as SheetTypeID,'付款单' as SheetTypeName from BPT_PaySheet
left join FOT_RelatedUnit on BPT_PaySheet.RelID = FOT_RelatedUnit.RelID
where isnull(BPT_PaySheet.CancelAmount, 0)<BPT_PaySheet.Amount and (BPT_PaySheet.StatusID = 1 or BPT_PaySheet.StatusID = 3) and BPT_PaySheet.SheetLocID = '" + SqlText(ClientSys.User.LocationID) + "'";
                    sql = sql + " and FOT_RelatedUnit.RelID = '" + SqlText(relid) + "'";
                    // The start date is compared as the editor's text, so the range includes that
                    // day.
                    if (de_StartDateP.EditValue != null)
                    {
                        sql = sql + " and BPT_PaySheet.AccDate > ='" + SqlText(de_StartDateP.Text) + "'";
                    }
                    // One day is added and compared with "<", so the whole end day is included.
                    // For example, an end date of the 5th becomes "< the 6th" and still keeps a
                    // row dated late on the 5th.
                    if (de_EndDateP.EditValue != null)
                    {
                        DateTime date = this.de_EndDateP.DateTime;
                        date = date.AddDays(1);
                        sql = sql + " and BPT_PaySheet.AccDate < '" + date.ToShortDateString() + "'";
                    }
                    // Clearing first means only this search's rows remain. Merge then fills DTIN
                    // by matching the loaded table's name.
                    this.ds.Tables["DTIN"].Clear();
                    this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "DTIN", sql));
                }
                else
                {
                    MessageBox.Show("请选择供应商！");
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Loads open payable documents for the supplier from four sources, each with the same
        /// column list. icbe_SheetTypeOut picks one source or all of them.
        /// </summary>
        void btn_Search2_Click(object sender, EventArgs e)
        {
            try
            {
                if (relid != "-1")
                {
                    string sql = "";
                    // For opening balances, SheetAmount is credit minus debit, and CancelAmount is
                    // negated when the debit side is used so it carries the same sign. For
                    // example, debit 200 with 50 settled gives SheetAmount -200 and CancelAmount
                    // -50. The abs comparison keeps rows with a balance left, whatever their sign.
                    string sql1 = @"Select
BPT_PayBeginSheet.SheetID,
BPT_PayBeginSheet.SheetCode,
BPT_PayBeginSheet.AccDate,
BPT_PayBeginDetail.RelID,                        
(BPT_PayBeginDetail.CreditAmount - BPT_PayBeginDetail.DebitAmount) as SheetAmount,
BPT_PayBeginDetail.CancelAmount*(case when BPT_PayBeginDetail.DebitAmount>0 then -1 else 1 end) as CancelAmount,
FOT_RelatedUnit.RelName,BPT_PayBeginDetail.DetailID as DetailID,
15010 as SheetTypeID,'应付期初' as SheetTypeName from BPT_PayBeginSheet
left join BPT_PayBeginDetail on BPT_PayBeginSheet.SheetID = BPT_PayBeginDetail.SheetID
left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BPT_PayBeginDetail.RelID
where (abs(isnull(BPT_PayBeginDetail.CancelAmount, 0))<abs(BPT_PayBeginDetail.DebitAmount - BPT_PayBeginDetail.CreditAmount)) 
and (BPT_PayBeginSheet.StatusID = 1 or BPT_PayBeginSheet.StatusID = 3) and BPT_PayBeginSheet.SheetLocID = '" + SqlText(ClientSys.User.LocationID) + "'";

                    string sql2 = @"Select
BPT_PayAdjustSheet.SheetID,
BPT_PayAdjustSheet.SheetCode,
BPT_PayAdjustSheet.AccDate,
BPT_PayAdjustDetail.RelID,                        
(BPT_PayAdjustDetail.CreditAmount - BPT_PayAdjustDetail.DebitAmount) as SheetAmount,
BPT_PayAdjustDetail.CancelAmount,
FOT_RelatedUnit.RelName,BPT_PayAdjustDetail.DetailID as DetailID,
15020 as SheetTypeID,'应付调整' as SheetTypeName from BPT_PayAdjustSheet
left join BPT_PayAdjustDetail on BPT_PayAdjustSheet.SheetID = BPT_PayAdjustDetail.SheetID
left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BPT_PayAdjustDetail.RelID
where (abs(isnull(BPT_PayAdjustDetail.CancelAmount, 0))<abs(BPT_PayAdjustDetail.DebitAmount - BPT_PayAdjustDetail.CreditAmount)) 
and (BPT_PayAdjustSheet.StatusID = 1 or BPT_PayAdjustSheet.StatusID = 3) and BPT_PayAdjustSheet.SheetLocID = '" + SqlText(ClientSys.User.LocationID) + "'";

                    string sql3 = @"Select
BBT_BuyReceiveSheet.SheetID,
BBT_BuyReceiveSheet.SheetCode,
BBT_BuyReceiveSheet.AccDate,
BBT_BuyReceiveSheet.RelID,
BBT_BuyReceiveSheet.Amount as SheetAmount,
BBT_BuyReceiveSheet.CancelAmount,
FOT_RelatedUnit.RelName,-1 as DetailID,
40020 as SheetTypeID,'采购入库单' as SheetTypeName from BBT_BuyReceiveSheet
left join FOT_RelatedUnit on BBT_BuyReceiveSheet.RelID = FOT_RelatedUnit.RelID
where isnull(BBT_BuyReceiveSheet.CancelAmount, 0)<BBT_BuyReceiveSheet.Amount and (BBT_BuyReceiveSheet.StatusID = 1 or BBT_BuyReceiveSheet.StatusID = 3) and BBT_BuyReceiveSheet.SheetLocID = '" + SqlText(ClientSys.User.LocationID) + "'";

                    // Purchase returns are negated so they reduce what is owed; an Amount of 80
                    // shows as -80. The where clause still compares the stored, unnegated values.
                    string sql4 = @"Select
BBT_BuyReturnSheet.SheetID,
BBT_BuyReturnSheet.SheetCode,
BBT_BuyReturnSheet.AccDate,
BBT_BuyReturnSheet.RelID,
BBT_BuyReturnSheet.Amount * -1 as SheetAmount,
BBT_BuyReturnSheet.CancelAmount * -1 as CancelAmount,
FOT_RelatedUnit.RelName,-1 as DetailID,
40040 as SheetTypeID,'采购退货单' as SheetTypeName from BBT_BuyReturnSheet
left join FOT_RelatedUnit on BBT_BuyReturnSheet.RelID = FOT_RelatedUnit.RelID
where isnull(BBT_BuyReturnSheet.CancelAmount, 0)<BBT_BuyReturnSheet.Amount and (BBT_BuyReturnSheet.StatusID = 1 or BBT_BuyReturnSheet.StatusID = 3) and BBT_BuyReturnSheet.SheetLocID = '" + SqlText(ClientSys.User.LocationID) + "'";


                    // The supplier and date filters are appended to all four queries before one is
                    // chosen, so whichever is run carries them.
                    sql1 = sql1 + " and FOT_RelatedUnit.RelID = '" + SqlText(relid) + "'";
                    sql2 = sql2 + " and FOT_RelatedUnit.RelID = '" + SqlText(relid) + "'";
                    sql3 = sql3 + " and FOT_RelatedUnit.RelID = '" + SqlText(relid) + "'";
                    sql4 = sql4 + " and FOT_RelatedUnit.RelID = '" + SqlText(relid) + "'";

                    if (de_StartDate.EditValue != null)
                    {
                        sql1 = sql1 + " and BPT_PayBeginSheet.AccDate > ='" + SqlText(de_StartDate.Text) + "'";
                        sql2 = sql2 + " and BPT_PayAdjustSheet.AccDate > ='" + SqlText(de_StartDate.Text) + "'";
                        sql3 = sql3 + " and BBT_BuyReceiveSheet.AccDate > ='" + SqlText(de_StartDate.Text) + "'";
                        sql4 = sql4 + " and BBT_BuyReturnSheet.AccDate > ='" + SqlText(de_StartDate.Text) + "'";
                    }
                    if (de_EndDate.EditValue != null)
                    {
                        DateTime date = this.de_EndDate.DateTime;
                        date = date.AddDays(1);
                        sql1 = sql1 + " and BPT_PayBeginSheet.AccDate < '" + date.ToShortDateString() + "'";
                        sql2 = sql2 + " and BPT_PayAdjustSheet.AccDate < '" + date.ToShortDateString() + "'";
                        sql3 = sql3 + " and BBT_BuyReceiveSheet.AccDate < '" + date.ToShortDateString() + "'";
                        sql4 = sql4 + " and BBT_BuyReturnSheet.AccDate < '" + date.ToShortDateString() + "'";
                    }
                    // The values match the combo items set up for icbe_SheetTypeOut. Its default
                    // -1 ("全部"), like any value not listed, falls through to the union of all
                    // four.
                    if (Convert.ToInt32(this.icbe_SheetTypeOut.EditValue) == 15010)
                    {
                        sql = sql1;
                    }
                    else if (Convert.ToInt32(this.icbe_SheetTypeOut.EditValue) == 15020)
                    {
                        sql = sql2;
                    }
                    else if (Convert.ToInt32(this.icbe_SheetTypeOut.EditValue) == 40020)
                    {
                        sql = sql3;
                    }
                    else if (Convert.ToInt32(this.icbe_SheetTypeOut.EditValue) == 40040)
                    {
                        sql = sql4;
                    }
                    else
                    {
                        // Each query already ends with its own filters. UNION ALL works because
                        // all four return the same columns in the same order.
                        sql = "(" + sql1 + ") union all (" + sql2 + ") union all (" + sql3 + ") union all (" + sql4 + ")";
                    }
                    this.ds.Tables["DTOUT"].Clear();
                    this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "DTOUT", sql));
                }
                else
                {
                    MessageBox.Show("请选择供应商！");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Splits the total unsettled payment amount (intotal) against the positive (v1) and
        /// negative (v2) unsettled payable totals. jKu is the amount filled into payments, jie the
        /// amount filled into positive payable rows and dai the amount filled into negative ones.
        /// Rows that the fills do not reach keep whatever Amount and IsSelected they already had.
        /// </summary>
        void btn_Auto_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty filter sums every DTIN row, ticked or not. Each Compute gives DBNull
                // when nothing matches, which becomes 0 below.
                object intotal = ds.Tables["DTIN"].Compute("SUM(Amount1)", "");
                object totalv1 = ds.Tables["DTOUT"].Compute("SUM(Amount1)", "Amount1 > 0");
                object totalv2 = ds.Tables["DTOUT"].Compute("SUM(Amount1)", "Amount1 < 0");

                decimal tmpint = intotal == DBNull.Value ? 0 : Convert.ToDecimal(intotal);

                decimal tmptotalv1 = totalv1 == DBNull.Value ? 0 : Convert.ToDecimal(totalv1);
                decimal tmptotalv2 = totalv2 == DBNull.Value ? 0 : Convert.ToDecimal(totalv2);

                decimal tmpjie = 0;
                decimal tmpdai = 0;
                decimal tmpjKu = 0;
                // When the net payable (v1 + v2) is not negative, every negative row is settled in
                // full (dai = v2). For example, with payments 100, v1 150 and v2 -30, the net is
                // 120, which covers the 100 paid. That gives jie = 100 - (-30) = 130 and jKu = 100.
                if (tmptotalv1 + tmptotalv2 >= 0)
                {
                    tmpdai = tmptotalv2;
                    if (tmptotalv1 + tmptotalv2 >= tmpint)
                    {
                        tmpjie = tmpint - tmptotalv2;
                        tmpjKu = tmpint;
                    }
                    else
                    {
                        // When the net is smaller than the payments it uses only v1 and the net.
                        // For example, with payments 100, v1 80 and v2 -30, the net is 50. That
                        // gives jie = 80, jKu = 50 and dai = -30.
                        tmpjie = tmptotalv1;
                        tmpjKu = tmptotalv1 + tmptotalv2;
                    }
                }
                else
                {
                    // When the net is negative, no payment is used and the positives are offset
                    // against an equal share of the negatives. For example, v1 20 and v2 -50 give
                    // jie 20, dai -20 and jKu 0.
                    tmpjie = tmptotalv1;
                    tmpdai = 0 - tmptotalv1;
                    tmpjKu = 0;
                }

                if (tmpjKu > 0)
                {
                    // The split may tick several payments: the one-payment rule of
                    // DTINColumnChanged is held off while it fills them.
                    flag = true;
                    Set1(tmpjKu);
                    flag = false;
                }
                // Each fill runs only for a non-zero amount of the expected sign, so an empty side
                // leaves its grid untouched.
                if (tmpjie > 0)
                {
                    Set21(tmpjie);
                }
                if (tmpdai < 0)
                {
                    Set22(tmpdai);
                }
            }
            catch
            {
                // Clears the guard so a failure inside Set1 does not leave the one-payment rule
                // switched off.
                flag = false;
            }
        }

        /// <summary>
        /// Fills DTIN rows in table order. Each row takes its whole unsettled amount until the
        /// remainder is smaller than the row's amount. That row gets the remainder and the loop
        /// stops. For example, with 250 over rows of 100, 100 and 100, the amounts are 100, 100 and
        /// 50, all three ticked: btn_Auto_Click holds off DTINColumnChanged's one-payment rule
        /// while this runs.
        /// </summary>
        private void Set1(decimal amount)
        {
            decimal amount2 = amount;
            for (int i = 0; i < ds.Tables["DTIN"].Rows.Count; i++)
            {
                if (amount2 >= Convert.ToDecimal(ds.Tables["DTIN"].Rows[i]["Amount1"]))
                {
                    ds.Tables["DTIN"].Rows[i]["Amount"] = ds.Tables["DTIN"].Rows[i]["Amount1"];
                    amount2 = amount2 - Convert.ToDecimal(ds.Tables["DTIN"].Rows[i]["Amount1"]);
                    ds.Tables["DTIN"].Rows[i]["IsSelected"] = true;
                }
                else
                {
                    ds.Tables["DTIN"].Rows[i]["Amount"] = amount2;
                    amount2 = 0;
                    ds.Tables["DTIN"].Rows[i]["IsSelected"] = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Works like Set1, but only over DTOUT rows with a positive Amount1. For example, 130 over
        /// rows of 80 and 100 gives 80 and then 50, both ticked.
        /// </summary>
        private void Set21(decimal amount)
        {
            DataRow[] tmprow = ds.Tables["DTOUT"].Select("Amount1>0");
            decimal amount2 = amount;
            for (int i = 0; i < tmprow.Length; i++)
            {
                if (amount2 >= Convert.ToDecimal(tmprow[i]["Amount1"]))
                {
                    tmprow[i]["Amount"] = tmprow[i]["Amount1"];
                    amount2 = amount2 - Convert.ToDecimal(tmprow[i]["Amount1"]);
                    tmprow[i]["IsSelected"] = true;
                }
                else
                {
                    tmprow[i]["Amount"] = amount2;
                    amount2 = 0;
                    tmprow[i]["IsSelected"] = true;
                    return;
                }
            }
        }

        /// <summary>
        /// The mirror of Set21 for negative rows: amount is negative, so the comparison is
        /// reversed. For example, -30 over rows of -20 and -50 fills -20, leaves -10, and then
        /// gives the second row -10.
        /// </summary>
        private void Set22(decimal amount)
        {
            DataRow[] tmprow = ds.Tables["DTOUT"].Select("Amount1<0");
            decimal amount2 = amount;
            for (int i = 0; i < tmprow.Length; i++)
            {
                // "<=" on negative numbers means the remainder is at least as large in size as the
                // row's balance, so the row is settled in full.
                if (amount2 <= Convert.ToDecimal(tmprow[i]["Amount1"]))
                {
                    tmprow[i]["Amount"] = tmprow[i]["Amount1"];
                    amount2 = amount2 - Convert.ToDecimal(tmprow[i]["Amount1"]);
                    tmprow[i]["IsSelected"] = true;
                }
                else
                {
                    tmprow[i]["Amount"] = amount2;
                    amount2 = 0;
                    tmprow[i]["IsSelected"] = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Paints every cell of a ticked payment row yellow with black text. Any failure reading
        /// the row, such as a handle with no data row behind it, leaves the default look.
        /// </summary>
        private void gv_in_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow row = gv_in.GetDataRow(e.RowHandle);
                if (Convert.ToBoolean(row["IsSelected"]))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same highlighting for ticked payable rows in the lower grid.
        /// </summary>
        private void gv_out_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow row = gv_out.GetDataRow(e.RowHandle);
                if (Convert.ToBoolean(row["IsSelected"]))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch
            {
            }
        }

    }
}
