/*
 * Lets the user pair receipt rows (table DTIN, upper grid) with receivable rows (table DTOUT,
 * lower grid) for one customer and pass the chosen pairs back to whoever subscribed to
 * SheetCopyEvent. Each search button runs SQL through the remote data access object and refills
 * one table. The user, or the auto-match button, then sets each row's Amount and IsSelected. The
 * OK button checks signs and totals, then copies only the selected rows into a new DataSet for the
 * event. The constructor runs InitializeComponent, then InitData. LoadForm must run before the
 * buttons respond, because the Designer code wires only the grid and menu events.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HX.PublicModule;
using DevReport;
using P001;
using ClientUtility;

namespace P010.M040
{
    public partial class F003 : FormCopy
    {
        /// <summary>
        /// Customer id used in every query filter; "-1" means no customer, and both search buttons
        /// refuse to run while it holds that value.
        /// </summary>
        string relid = "-1";
        /// <summary>
        /// Customer name shown in txt_Customer; the queries filter on relid, never on this text.
        /// </summary>
        string relname = "";
        /// <summary>
        /// Binds the upper grid to DTIN inside ds; InitData sets its DataSource and DataMember.
        /// </summary>
        BindingSource bsin = new BindingSource();
        /// <summary>
        /// Binds the lower grid to DTOUT inside ds, set up the same way as bsin.
        /// </summary>
        BindingSource bsout = new BindingSource();

        /// <summary>
        /// Without customer arguments relid stays "-1", so searches are blocked until it is set
        /// some other way.
        /// </summary>
        public F003()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Stores the customer before InitData runs; only the name is copied into the text box.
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
        /// Builds the data set, binds both grids and sets the defaults. It runs from both
        /// constructors, after InitializeComponent has created the controls it touches.
        /// </summary>
        public override void InitData()
        {
            //设置基本属性
            this.SheetName = "10040、收款核销";
            // Use as is; the form's Name is reassigned here after the Designer set it.
            this.Name = "F001";
            this.FormCheckOut = false;

            //GD001 编辑需要更改的参数开始
            //此段代码用于初始化系统

            de_EndDate.EditValue = DateTime.Now;
            // All four date boxes default to today, so a search run without changing them returns
            // only rows dated today.
            de_EndDateP.EditValue = DateTime.Now;
            de_StartDate.EditValue = DateTime.Now;
            de_StartDateP.EditValue = DateTime.Now;

            // btn_OK reads the tables through these two properties, while the search and
            // auto-match code uses the literal names "DTIN" and "DTOUT". Changing one name without
            // the other splits the two paths.
            this.MainTableName = "DTIN";
            this.DetailTableName = "DTOUT";

            // da serves both search buttons, and ds holds both tables that the grids, validation
            // and auto-match share.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF003();

            // Both binding sources point at the same DataSet, so merging new rows into ds
            // refreshes the grids with no rebinding.
            bsin.DataSource = ds;
            bsin.DataMember = this.MainTableName;

            bsout.DataSource = ds;
            bsout.DataMember = this.DetailTableName;

            // Grids bind through the BindingSources rather than to ds directly, so each grid shows
            // only its own table.
            gc_in.DataSource = bsin;
            gc_out.DataSource = bsout;


            //GD001 编辑需要更改的参数结束

            rite_Amount.DecimalType = "1003";
            // Both amount editors and all eight footer sums use the same format key, so upper and
            // lower amounts display alike.
            rite_Amount1.DecimalType = "1003";
            
            colSheetAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            colCancelAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            colAmount0.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            // Only the current-amount footer gets the text prefix; the other footers show the bare
            // formatted sum.
            colAmount.SummaryItem.DisplayFormat = "金额合计:" + SysOptionManage.GetSumFormat("1003");

            colSheetAmount1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            colCancelAmount1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            colAmount01.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            colAmount1.SummaryItem.DisplayFormat = "金额合计:" + SysOptionManage.GetSumFormat("1003");

            // After every cell change the row is committed at once. This keeps the filters and
            // sums in the button handlers reading the new value rather than an uncommitted one.
            ds.Tables["DTIN"].ColumnChanged += new DataColumnChangeEventHandler(DTINColumnChanged);
            ds.Tables["DTOUT"].ColumnChanged += new DataColumnChangeEventHandler(DTOUTColumnChanged);
        }

        /// <summary>
        /// EndEdit moves the edited value to the row's current version, which is what
        /// DataTable.Select and Compute read by default. Any exception is ignored and the row stays
        /// as it was.
        /// </summary>
        void DTINColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                e.Row.EndEdit();
            }
            catch { }
        }

        /// <summary>
        /// Same commit as DTINColumnChanged, for the lower table.
        /// </summary>
        void DTOUTColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                e.Row.EndEdit();
            }
            catch { }
        }

        /// <summary>
        /// Attaches the button and checkbox handlers. Calling it more than once would attach them
        /// again, so each click would run its handler repeatedly.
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
        /// Closing the editor posts the checkbox value as soon as it changes, instead of when focus
        /// leaves the cell. The yellow highlight and the IsSelected filters then see it
        /// immediately.
        /// </summary>
        void rite_Selected_EditValueChanged(object sender, EventArgs e)
        {
            this.gv_in.CloseEditor();
        }

        /// <summary>
        /// Same immediate post for the lower grid's checkbox.
        /// </summary>
        void rite_Selected1_EditValueChanged(object sender, EventArgs e)
        {
            this.gv_out.CloseEditor();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region ButtenEvent
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing its message.
        /// The steps are: at least one selected receivable, no selected row with a zero Amount in
        /// either grid, Amount with the same sign as the outstanding Amount1 in both grids, and
        /// equal selected totals. Any exception is swallowed and the form stays open.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow[] drs = ds.Tables["DTOUT"].Select("IsSelected =true");
                if (drs.Length == 0)
                {
                    MessageBox.Show("未选择应收单据");
                }
                else
                {
                    DataRow[] drs1 = ds.Tables["DTIN"].Select("IsSelected =true and Amount = 0");
                    if (drs1.Length > 0)
                    {
                        MessageBox.Show("收款单中不能存在核销金额为零的条目");        //There can not exist 0 amount rows in receipt sheet
                    }
                    else
                    {
                        DataRow[] drs2 = ds.Tables["DTOUT"].Select("IsSelected =true and Amount = 0");
                        if (drs2.Length > 0)
                        {
                            MessageBox.Show("被核销单据中不能存在核销金额为零的条目");        //There can not exist 0 amount rows in write off sheet
                        }
                        else
                        {
                            // Rejects a selected row whose Amount points the opposite way from its
                            // outstanding Amount1, e.g. Amount1 = 100 with Amount = -20. Rows with
                            // Amount1 = 0 are not tested here.
                            DataRow[] drs3 = ds.Tables["DTOUT"].Select("IsSelected =true and ((Amount1>0 and Amount<0) or (Amount1<0 and Amount>0))");
                            if (drs3.Length > 0)
                            {
                                MessageBox.Show("应收单据本次核销金额必须与未核销金额同符号");        //The amount in write off sheet and cancel amount must be of the same sign
                            }
                            else
                            {
                                DataRow[] drs4 = ds.Tables["DTIN"].Select("IsSelected =true and ((Amount1>0 and Amount<0) or (Amount1<0 and Amount>0))");
                                if (drs4.Length > 0)
                                {
                                    MessageBox.Show("收款单据本次核销金额必须与未核销金额同符号");        //The amount in receipt sheet and cancel amount must be of the same sign
                                }
                                else
                                {
                                    // Compute returns DBNull when no row matches, which is treated
                                    // as 0.
                                    object t1 = ds.Tables["DTIN"].Compute("sum(Amount)", "IsSelected =true");
                                    object t2 = ds.Tables["DTOUT"].Compute("sum(Amount)", "IsSelected =true");
                                    decimal a1 = t1 == DBNull.Value ? 0 : Convert.ToDecimal(t1);
                                    decimal a2 = t2 == DBNull.Value ? 0 : Convert.ToDecimal(t2);
                                    // Totals must match exactly. For example, receipts of 300 and
                                    // 200 against receivables of 450 and 50 give 500 on each side
                                    // and pass.
                                    if (a1 != a2)
                                    {
                                        MessageBox.Show("收款单据本次核销金额应该等于应收单据本次核销金额");        //The total canceled amount in receipt sheet must be equal to that in write off sheet
                                    }
                                    else
                                    {
                                        DataRow[] dr1 = ds.Tables[this.MainTableName].Select("IsSelected = true");
                                        DataRow[] dr2 = ds.Tables[this.DetailTableName].Select("IsSelected = true");
                                        // Merge copies the selected rows with their table names
                                        // into a new DataSet, so the receiver gets only what was
                                        // chosen.
                                        DataSet cds = new DataSet();
                                        cds.Merge(dr1);
                                        cds.Merge(dr2);

                                        // The form closes only when a subscriber exists; with no
                                        // subscriber a valid OK leaves the form open and sends
                                        // nothing.
                                        if (this.SheetCopyEvent != null)
                                        {
                                            SheetCopyEvent(cds);
                                            this.Close();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads this customer's receipt sheets that still have an uncancelled balance
        /// (CancelAmount below Amount) at the user's location into DTIN. Each result row carries
        /// DetailID -1 and the fixed type 10030 from the query.
        /// </summary>
        private void btn_Search1_Click(object sender, EventArgs e)
        {
            try
            {
                if (relid != "-1")  //if customer is selected
                {
                    string sql = string.Format(@"Select 
                        BVT_ReceiveSheet.SheetID,
                        BVT_ReceiveSheet.SheetCode,
                        BVT_ReceiveSheet.AccDate,
                        BVT_ReceiveSheet.RelID,
                        BVT_ReceiveSheet.Amount as SheetAmount,
                        BVT_ReceiveSheet.CancelAmount,
                        FOT_RelatedUnit.RelName,-1 as DetailID,
                        10030 as SheetTypeID,'收款单' as SheetTypeName from BVT_ReceiveSheet
                        left join FOT_RelatedUnit on BVT_ReceiveSheet.RelID = FOT_RelatedUnit.RelID
                        where BVT_ReceiveSheet.CancelAmount<BVT_ReceiveSheet.Amount and (BVT_ReceiveSheet.StatusID = 1 or BVT_ReceiveSheet.StatusID = 3) and BVT_ReceiveSheet.SheetLocID = '{0}'",
                        //此状态为已审批或已完结 
                      Quote(Convert.ToString(ClientSys.User.LocationID)));

                    // The receipt query gets the customer filter unconditionally; the date filters
                    // below are added only when a date box has a value.
                    sql += String.Format(" and FOT_RelatedUnit.RelID = '{0}'", Quote(relid));

                    if (de_StartDateP.EditValue != null)
                    {
                        // The start bound uses the date box's display text, quoted, as an
                        // inclusive lower limit.
                        sql += " and BVT_ReceiveSheet.AccDate > ='" + Quote(de_StartDateP.Text) + "'";
                    }
                    if (de_EndDateP.EditValue != null)
                    {
                        DateTime d = de_EndDateP.DateTime;
                        // Moving to the next day and using a strict less-than keeps every row on
                        // the chosen end date, including rows whose time part is after midnight.
                        DateTime t = d.AddDays(1);
                        sql += " and BVT_ReceiveSheet.AccDate <'" + t.ToShortDateString() + "'";
                    }

                    // Clearing first means a new search replaces the old rows instead of adding to
                    // them, and any amounts already typed in this grid are lost.
                    ds.Tables[MainTableName].Clear();
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, sql));
                }
                else
                {
                    MessageBox.Show("请先选择客户!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads this customer's open receivables at the user's location into DTOUT from up to four
        /// sheet kinds. The type combo picks one kind, or all of them combined.
        /// </summary>
        private void btn_Search2_Click(object sender, EventArgs e)
        {
            try
            {
                if (relid != "-1")
                {
                    string sql = "";
                    string locationID = Quote(Convert.ToString(ClientSys.User.LocationID));

                    // Opening and adjustment sheets are read per detail row, so DetailID is real.
                    // SheetAmount is Debit minus Credit; CancelAmount takes the sign of the debit
                    // side. For example, Debit 0 and Credit 100 gives SheetAmount -100 and a
                    // negated CancelAmount.
                    string sqlP1 = String.Format(@"Select 
                        BVT_RecBeginSheet.SheetID,
                        BVT_RecBeginSheet.SheetCode,
                        BVT_RecBeginSheet.AccDate,
                        BVT_RecBeginDetail.RelID,                        
                        (BVT_RecBeginDetail.DebitAmount - BVT_RecBeginDetail.CreditAmount) as SheetAmount,
                        BVT_RecBeginDetail.CancelAmount*(case when BVT_RecBeginDetail.DebitAmount>0 then 1 else -1 end) as CancelAmount,
                        FOT_RelatedUnit.RelName,BVT_RecBeginDetail.DetailID as DetailID,
                        10010 as SheetTypeID,'应收期初' as SheetTypeName from BVT_RecBeginSheet
                        left join BVT_RecBeginDetail on BVT_RecBeginSheet.SheetID = BVT_RecBeginDetail.SheetID
                        left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BVT_RecBeginDetail.RelID
                        where (abs(isnull(BVT_RecBeginDetail.CancelAmount, 0))<abs(BVT_RecBeginDetail.DebitAmount) or abs(BVT_RecBeginDetail.CancelAmount)<abs(BVT_RecBeginDetail.CreditAmount)) 
                        and (BVT_RecBeginSheet.StatusID = 1 or BVT_RecBeginSheet.StatusID = 3) and BVT_RecBeginSheet.SheetLocID = '{0}'",
                  locationID);

                    // Same shape as the opening-balance query, except that the CancelAmount sign
                    // follows the sign of Debit minus Credit rather than Debit alone.
                    string sqlP2 = String.Format(@"Select 
                        BVT_RecAdjustSheet.SheetID,
                        BVT_RecAdjustSheet.SheetCode,
                        BVT_RecAdjustSheet.AccDate,
                        BVT_RecAdjustDetail.RelID,                        
                        (BVT_RecAdjustDetail.DebitAmount - BVT_RecAdjustDetail.CreditAmount) as SheetAmount,
                        BVT_RecAdjustDetail.CancelAmount*(case when (BVT_RecAdjustDetail.DebitAmount - BVT_RecAdjustDetail.CreditAmount)>0 then 1 else -1 end) as CancelAmount,
                        FOT_RelatedUnit.RelName,BVT_RecAdjustDetail.DetailID as DetailID,
                        10020 as SheetTypeID,'应收调整' as SheetTypeName from BVT_RecAdjustSheet
                        left join BVT_RecAdjustDetail on BVT_RecAdjustSheet.SheetID = BVT_RecAdjustDetail.SheetID
                        left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BVT_RecAdjustDetail.RelID
                        where (abs(isnull(BVT_RecAdjustDetail.CancelAmount, 0))<abs(BVT_RecAdjustDetail.DebitAmount) or abs(BVT_RecAdjustDetail.CancelAmount)<abs(BVT_RecAdjustDetail.CreditAmount)) 
                        and (BVT_RecAdjustSheet.StatusID = 1 or BVT_RecAdjustSheet.StatusID = 3) and BVT_RecAdjustSheet.SheetLocID = '{0}'",
                  locationID);

                    // Sales sheets are read at sheet level, so DetailID is -1 and the amounts keep
                    // their stored sign.
                    string sqlP3 = String.Format(@"Select 
                        BDT_SaleSendSheet.SheetID,
                        BDT_SaleSendSheet.SheetCode,
                        BDT_SaleSendSheet.AccDate,
                        BDT_SaleSendSheet.RelID,
                        BDT_SaleSendSheet.Amount as SheetAmount,
                        BDT_SaleSendSheet.CancelAmount,
                        FOT_RelatedUnit.RelName,-1 as DetailID,
                        35020 as SheetTypeID,'销售单' as SheetTypeName from BDT_SaleSendSheet
                        left join FOT_RelatedUnit on BDT_SaleSendSheet.RelID = FOT_RelatedUnit.RelID
                        where isnull(BDT_SaleSendSheet.CancelAmount, 0)<BDT_SaleSendSheet.Amount and (BDT_SaleSendSheet.StatusID = 1 or BDT_SaleSendSheet.StatusID = 3) and BDT_SaleSendSheet.SheetLocID = '{0}'",
                        //此状态为已审批或已完结 
                        locationID);

                    // Return amounts are negated so they count against the customer's balance. A
                    // return of 80 appears with SheetAmount -80.
                    string sqlP4 = String.Format(@"Select 
                        BDT_SaleReturnSheet.SheetID,
                        BDT_SaleReturnSheet.SheetCode,
                        BDT_SaleReturnSheet.AccDate,
                        BDT_SaleReturnSheet.RelID,
                        BDT_SaleReturnSheet.Amount * -1 as SheetAmount,
                        BDT_SaleReturnSheet.CancelAmount * -1 as CancelAmount,
                        FOT_RelatedUnit.RelName,-1 as DetailID,
                        35030 as SheetTypeID,'销售退货单' as SheetTypeName from BDT_SaleReturnSheet
                        left join FOT_RelatedUnit on BDT_SaleReturnSheet.RelID = FOT_RelatedUnit.RelID
                        where isnull(BDT_SaleReturnSheet.CancelAmount, 0)<BDT_SaleReturnSheet.Amount and (BDT_SaleReturnSheet.StatusID = 1 or BDT_SaleReturnSheet.StatusID = 3) and BDT_SaleReturnSheet.SheetLocID = '{0}'",
                        //此状态为已审批或已完结 
                        locationID);

                    // Every query is filtered by customer before the optional date bounds are
                    // appended, as in btn_Search1_Click.
                    sqlP1 += String.Format(" and FOT_RelatedUnit.RelID = '{0}'", Quote(relid));
                    sqlP2 += String.Format(" and FOT_RelatedUnit.RelID = '{0}'", Quote(relid));
                    sqlP3 += String.Format(" and FOT_RelatedUnit.RelID = '{0}'", Quote(relid));
                    sqlP4 += String.Format(" and FOT_RelatedUnit.RelID = '{0}'", Quote(relid));

                    if (de_StartDate.EditValue != null)
                    {
                        sqlP1 += " and BVT_RecBeginSheet.AccDate > ='" + Quote(de_StartDate.Text) + "'";
                        sqlP2 += " and BVT_RecAdjustSheet.AccDate > ='" + Quote(de_StartDate.Text) + "'";
                        sqlP3 += " and BDT_SaleSendSheet.AccDate > ='" + Quote(de_StartDate.Text) + "'";
                        sqlP4 += " and BDT_SaleReturnSheet.AccDate > ='" + Quote(de_StartDate.Text) + "'";
                    }
                    if (de_EndDate.EditValue != null)
                    {
                        // Same next-day exclusive end bound as the receipt search, applied to each
                        // of the four queries.
                        DateTime d = de_EndDate.DateTime;
                        DateTime t = d.AddDays(1);
                        sqlP1 += " and BVT_RecBeginSheet.AccDate <'" + t.ToShortDateString() + "'";
                        sqlP2 += " and BVT_RecAdjustSheet.AccDate <'" + t.ToShortDateString() + "'";
                        sqlP3 += " and BDT_SaleSendSheet.AccDate <'" + t.ToShortDateString() + "'";
                        sqlP4 += " and BDT_SaleReturnSheet.AccDate <'" + t.ToShortDateString() + "'";
                    }

                    // Any combo value other than the four listed, including the default -1, falls
                    // through to the union of all four queries.
                    if (Convert.ToInt32(icbe_SheetTypeOut.EditValue) == 10010)
                    {
                        sql = sqlP1;
                    }
                    else if (Convert.ToInt32(icbe_SheetTypeOut.EditValue) == 10020)
                    {
                        sql = sqlP2;
                    }
                    else if (Convert.ToInt32(icbe_SheetTypeOut.EditValue) == 35020)
                    {
                        sql = sqlP3;
                    }
                    else if (Convert.ToInt32(icbe_SheetTypeOut.EditValue) == 35030)
                    {
                        sql = sqlP4;
                    }
                    else
                    {
                        // union all keeps duplicates and relies on all four queries returning the
                        // same columns in the same order.
                        sql = "(" + sqlP1 + ") union all (" + sqlP2 + ") union all (" + sqlP3 + ") union all (" + sqlP4 + ")";
                    }

                    // As with the receipt search, clearing first replaces earlier results and any
                    // amounts already entered.
                    ds.Tables["DTOUT"].Clear();
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "DTOUT", sql));
                }
                else
                {
                    MessageBox.Show("客户不能为空！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Splits the receivables into positive (a2) and negative (a3) totals. Example 1: receipts
        /// a1 = 300, a2 = 500, a3 = -100 give net 400 ≥ 300, so all credits are used (a22 = -100),
        /// positives get 400 and receipts 300 (300 = 400 - 100). Example 2: with a1 = 600,
        /// positives are used in full (500) and receipts get only the net 400. Example 3: if net is
        /// negative, e.g. a2 = 100 and a3 = -300, positives and credits offset 100 each and no
        /// receipts are used.
        /// </summary>
        private void btn_Auto_Click(object sender, EventArgs e)
        {
            try
            {
                object t1 = ds.Tables["DTIN"].Compute("SUM(Amount1)", "");//total amount in receipt sheet
                object t2 = ds.Tables["DTOUT"].Compute("SUM(Amount1)", "Amount1 > 0");//total positive amount in write off sheet
                object t3 = ds.Tables["DTOUT"].Compute("SUM(Amount1)", "Amount1 < 0");//total negative amount in write off sheet
                decimal a1 = t1 == DBNull.Value ? 0 : Convert.ToDecimal(t1);
                decimal a2 = t2 == DBNull.Value ? 0 : Convert.ToDecimal(t2);
                decimal a3 = t3 == DBNull.Value ? 0 : Convert.ToDecimal(t3);
                decimal aa1 = 0;
                decimal a21 = 0;
                decimal a22 = 0;
                if (a2 + a3 >= 0)//net amount in write off sheet is not negative
                {
                    a22 = a3;
                    if (a2 + a3 - a1 >= 0)
                    {
                        a21 = a1 - a3;
                        aa1 = a1;
                    }
                    else
                    {
                        a21 = a2;
                        aa1 = a2 + a3;
                    }
                }
                else
                {
                    a21 = a2;
                    a22 = -a2;
                    aa1 = 0;
                }
                // Each fill runs only for a useful total; rows that no fill reaches keep whatever
                // Amount and IsSelected they already had.
                if (aa1 > 0) Set1(aa1);//update the subtotal in the receipt sheet
                if (a21 > 0) Set21(a21);//update the subtotal positive amount in the write off sheet
                if (a22 < 0) Set22(a22);//update the subtotal negative amount in the write off sheet
            }
            catch { }
        }


        /// <summary>
        /// Fills DTIN rows in table order. Each row takes its full outstanding Amount1 while the
        /// remainder covers it; the first row that exceeds the remainder gets the rest, and filling
        /// stops. For example, 250 over rows of 100 and 200 gives 100 and 150.
        /// </summary>
        private void Set1(decimal amount)//update the amount and select state in receipt sheet
        {
            decimal a = amount;
            for (int i = 0; i < ds.Tables["DTIN"].Rows.Count; i++)
            {
                if (a >= Convert.ToDecimal(ds.Tables["DTIN"].Rows[i]["Amount1"]))
                {
                    ds.Tables["DTIN"].Rows[i]["Amount"] = ds.Tables["DTIN"].Rows[i]["Amount1"];
                    a = a - Convert.ToDecimal(ds.Tables["DTIN"].Rows[i]["Amount1"]);//get the remaining amount
                    ds.Tables["DTIN"].Rows[i]["IsSelected"] = true;

                }
                else
                {
                    ds.Tables["DTIN"].Rows[i]["Amount"] = a;
                    a = 0;
                    ds.Tables["DTIN"].Rows[i]["IsSelected"] = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Works like Set1 on the positive receivables only, sorted by AccDate, so the oldest are
        /// settled first.
        /// </summary>
        private void Set21(decimal amount)//update the amount and select state in write off sheet
        {
            DataRow[] drs = ds.Tables["DTOUT"].Select("Amount1>0", "AccDate");//find the positive amount in write off sheet
            decimal a = amount;
            for (int i = 0; i < drs.Length; i++)
            {
                if (a >= Convert.ToDecimal(drs[i]["Amount1"]))
                {
                    drs[i]["Amount"] = drs[i]["Amount1"];
                    a = a - Convert.ToDecimal(drs[i]["Amount1"]);//get the remaining amount
                    drs[i]["IsSelected"] = true;

                }
                else
                {
                    drs[i]["Amount"] = a;
                    a = 0;
                    drs[i]["IsSelected"] = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Negative counterpart of Set21. The amount is negative, so "covers" is tested with &lt;=.
        /// For example, -150 over rows of -100 and -80 gives -100 and then -50.
        /// </summary>
        private void Set22(decimal amount)//update the amount and select state in write off sheet
        {
            DataRow[] drs = ds.Tables["DTOUT"].Select("Amount1<0", "AccDate");
            decimal a = amount;
            for (int i = 0; i < drs.Length; i++)
            {
                if (a <= Convert.ToDecimal(drs[i]["Amount1"]))
                {
                    drs[i]["Amount"] = drs[i]["Amount1"];
                    a = a - Convert.ToDecimal(drs[i]["Amount1"]);
                    drs[i]["IsSelected"] = true;

                }
                else
                {
                    drs[i]["Amount"] = a;
                    a = 0;
                    drs[i]["IsSelected"] = true;
                    break;
                }
            }
        }


        #endregion

        /// <summary>
        /// Paints a selected row's cells black on yellow. Any failure, such as a handle with no
        /// data row behind it, leaves the default look.
        /// </summary>
        private void gv_in_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow dr = gv_in.GetDataRow(e.RowHandle);
                if (Convert.ToBoolean(dr["IsSelected"]))
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same highlight for the lower grid.
        /// </summary>
        private void gv_out_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow dr = gv_out.GetDataRow(e.RowHandle);
                if (Convert.ToBoolean(dr["IsSelected"]))
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch { }
        }

        /// <summary>
        /// Exports the lower grid; each grid's context menu has its own item and its own export
        /// key.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(gv_out, "10040");
        }

        /// <summary>
        /// Exports the upper grid with the other export key.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(gv_in, "10041");
        }
    }
}
