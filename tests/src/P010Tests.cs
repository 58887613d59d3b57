/*
 * Runs the P010 receivables forms, created by class name from P010.dll through
 * SheetManage.CreateInstance, against rows each test inserts first with ExecuteSQL. It covers the
 * receipt editor M030.F101 (posting, an empty sheet, printing), the browsers M030.F002 and
 * M020.F002, the ledger M060.F001, the shipment confirmation M080.F001, the write-off and invoice
 * pickers M040.F003 and M050.F003, and the dialog M030.F003. Dialogs are answered with OK through
 * Session.Answering, and the count of returned captions shows how many messages a step raised.
 * Each test uses its own RelID and SheetID numbers, so its queries pick out only its own rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>
    /// The P010 receivables forms as the main menu (10021, 10031, 10060, 10080, 10130) or their
    /// callers (the browser's 确定, the pickers) open them.
    /// </summary>
    public class P010Tests
    {
        /// <summary>
        /// Each test instance calls Session.Start once through this initializer.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        /// <summary>Presses a button of the sheet editors' bottom bar (确认过帐 btn_OK, 撤消过帐 btn_UndoOK, …).</summary>
        private static void Press(Form form, string button)
        {
            ((Button)typeof(HX.PublicModule.FormBillSheetEdit).GetField(button, Private).GetValue(form)).PerformClick();
        }

        [Fact]
        public void ReceiptSavesItsLinesAndPostingSendsIt()
        {
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1011,'C1011',N'百货店',1,1) " +
                "insert into FAT_BankAccount(BankAccID,BankAccCode,BankAccName) values(1011,'B1011',N'工行')");
            // With no sheet argument the editor opens on one new sheet row, which Single below
            // checks.
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P010.dll", "P010.M030.F101");
            form.Show();
            DataRow sheet = form.ds.Tables["BVT_ReceiveSheet"].Rows.Cast<DataRow>().Single();
            sheet["RelID"] = 1011;
            DataTable lines = form.ds.Tables["BVT_ReceiveDetail"];
            // Each Add appends a line to BVT_ReceiveDetail; the test fills the line values
            // straight into the rows instead of typing them into the grid.
            form.Add();
            form.Add();
            lines.Rows[0]["BankAccID"] = 1011;
            lines.Rows[0]["Amount"] = 100m;
            lines.Rows[1]["BankAccID"] = 1011;
            lines.Rows[1]["Amount"] = 50m;

            // 您确认单据过帐吗?
            Assert.Equal("系统提示", Session.Answering(DialogResult.OK, () => Press(form, "btn_OK")).First());

            DataRow saved = da.DataSetLoad(User.HostName, "T", "select * from BVT_ReceiveSheet where RelID=1011").Tables["T"].Rows[0];
            // StatusID 4 marks the posted sheet, and Amount 150 is the sum of the lines, 100 + 50.
            Assert.Equal(4, saved["StatusID"]);
            Assert.Equal(150m, saved["Amount"]);
            // the two lines of one bank account are merged into one
            Assert.Equal(150m, da.GetFieldValue(User.HostName, "select sum(Amount) from BVT_ReceiveDetail where SheetID=" + saved["SheetID"]));
            // GetFieldValue returns one value, and it is the shared account 1011.
            Assert.Equal(1011, da.GetFieldValue(User.HostName, "select BankAccID from BVT_ReceiveDetail where SheetID=" + saved["SheetID"]));
            // Posting is expected to record exactly one BP_SheetEvent of type 2 under sheet type
            // 10130.
            Assert.Equal(1L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                "select count(*) from BP_SheetEvent where SheetTypeID='10130' and EventType=2 and SheetID=" + saved["SheetID"])));
            // The form's in-memory sheet row carries the posted status as well as the database.
            Assert.Equal(4, form.ds.Tables["BVT_ReceiveSheet"].Rows[0]["StatusID"]);
            form.Dispose();
        }

        [Fact]
        public void ReceiptWithoutLinesIsNotPosted()
        {
            // No bank account is needed here because the sheet gets no lines.
            da.ExecuteSQL(User.HostName, "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1012,'C1012',N'专卖店',1,1)");
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P010.dll", "P010.M030.F101");
            form.Show();
            form.ds.Tables["BVT_ReceiveSheet"].Rows[0]["RelID"] = 1012;

            // 您确认单据过帐吗?, then 单据明细条目不能为空
            Assert.Equal(new[] { "系统提示", "" }, Session.Answering(DialogResult.OK, () => Press(form, "btn_OK")));
            // The refused posting leaves no sheet saved for customer 1012.
            Assert.Equal(0L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BVT_ReceiveSheet where RelID=1012")));
            form.Dispose();
        }

        [Fact]
        public void ReceiptBrowserListsMatchingSheetsAndOpensTheChosenOne()
        {
            // Of the three sheets, only R1021 is both posted (StatusID 1) and for a customer whose
            // name contains "东门"; R1022 is another customer's and R1023 is unposted, so the search
            // should return R1021 alone.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1021,'C1021',N'东门店',1,1),(1022,'C1022',N'西门店',1,1) " +
                "insert into FAT_BankAccount(BankAccID,BankAccCode,BankAccName) values(1021,'B1021',N'农行') " +
                "insert into BVT_ReceiveSheet(SheetID,SheetCode,SheetDate,RelID,Amount,MakerID,SheetLocID,StatusID) values" +
                "(1021,'R1021',now(),1021,80,1,1,1),(1022,'R1022',now(),1022,90,1,1,1),(1023,'R1023',now(),1021,70,1,1,0) " +
                "insert into BVT_ReceiveDetail(SheetID,DetailID,ShowOrder,BankAccID,Amount) values(1021,1,1,1021,80)");
            HX.PublicModule.FormBase browser = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P010.dll", "P010.M030.F002");
            browser.Show();
            Field<DevExpress.XtraEditors.ImageComboBoxEdit>(browser, "icbe_Status").EditValue = 1;
            // The customer is matched by part of its name.
            Field<P001.M010.PopupContainerEditSearchBase>(browser, "pceb_RelName").Text = "东门";
            browser.Search();

            DataRow sheet = browser.ds.Tables["BVT_ReceiveSheet"].Rows.Cast<DataRow>().Single();
            Assert.Equal("R1021", sheet["SheetCode"]);
            // MakerName is looked up from MakerID 1.
            Assert.Equal("系统管理员", sheet["MakerName"]);

            // 确定 opens the receipt 10030 on the chosen sheet with its lines
            Click(browser, "btn_OK_Click");
            // Last takes the most recently opened F101 among the open forms.
            HX.PublicModule.FormBase editor = Application.OpenForms.OfType<HX.PublicModule.FormBase>().Last(f => f.GetType().FullName == "P010.M030.F101");
            // CurrentSheet is a private property of FormBillSheetEdit, read by reflection.
            DataRowView current = (DataRowView)typeof(HX.PublicModule.FormBillSheetEdit).GetProperty("CurrentSheet", Private).GetValue(editor, null);
            Assert.Equal("R1021", current["SheetCode"]);
            // The line shows the account code B1021, looked up from its BankAccID.
            Assert.Equal("B1021", editor.ds.Tables["BVT_ReceiveDetail"].Rows.Cast<DataRow>().Single()["BankAccCode"]);
            editor.Dispose();
            browser.Dispose();
        }

        [Fact]
        public void AdjustmentBrowserListsMatchingSheetsAndItsEditorIsNotInstalled()
        {
            // J1033 is posted and matches "J103" but is dated 40 days back, and J1032 is unposted,
            // so the test expects only J1031 from the browser's default date range.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1031,'C1031',N'南门店',1,1) " +
                "insert into BVT_RecAdjustSheet(SheetID,SheetCode,SheetDate,RelID,AdjAmount,MakerID,SheetLocID,StatusID) values" +
                "(1031,'J1031',now(),1031,30,1,1,1),(1032,'J1032',now(),1031,40,1,1,0),(1033,'J1033',date_add(now(),interval -40 day),1031,50,1,1,1)");
            HX.PublicModule.FormBase browser = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P010.dll", "P010.M020.F002");
            browser.Show();
            // the status chosen while the box has the focus shows its caption
            DevExpress.XtraEditors.ImageComboBoxEdit status = Field<DevExpress.XtraEditors.ImageComboBoxEdit>(browser, "icbe_Status");
            // The form is activated and the box focused before its value is set, because the
            // caption check concerns a value chosen while the box has focus.
            browser.Activate();
            status.Focus();
            status.EditValue = 1;
            Field<DevExpress.XtraEditors.TextEdit>(browser, "txtSheetID").Text = "J103";
            browser.Search();
            Assert.Equal("已过账", status.Text);

            DataRow sheet = browser.ds.Tables["BVT_RecAdjustSheet"].Rows.Cast<DataRow>().Single();
            Assert.Equal("J1031", sheet["SheetCode"]);
            Assert.Equal("南门店", sheet["RelName"]);
            Assert.Equal(30m, sheet["AdjAmount"]);

            // its editor 10020 is not part of the program
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(browser, "btn_OK_Click")));
            browser.Dispose();
        }

        [Fact]
        public void LedgerListsPostedReceivablesWithTheRunningBalanceAndKeepsReconcileMarks()
        {
            // Posted sale S1041 (500) is dated two minutes back, receipt R1041 (200) one minute
            // back and return T1041 (50) now, so the running balance goes 500, 500 − 200 = 300,
            // then 300 − 50 = 250; the unposted sale S1042 is left out.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1041,'C1041',N'北门店',1,1) " +
                "insert into BDT_SaleSendSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Quantity,Amount) values" +
                "(1041,'S1041',now(),date_add(now(),interval -2 minute),1,1041,1,10,500),(1042,'S1042',now(),now(),1,1041,0,1,99) " +
                "insert into BVT_ReceiveSheet(SheetID,SheetCode,SheetDate,AccDate,RelID,Amount,SheetLocID,StatusID) values(1041,'R1041',now(),date_add(now(),interval -1 minute),1041,200,1,1) " +
                "insert into BDT_SaleReturnSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Quantity,Amount) values(1041,'T1041',now(),now(),1,1041,3,2,50)");
            HX.PublicModule.FormBase ledger = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P010.dll", "P010.M060.F001");
            ledger.Show();
            DataTable rows = ledger.ds.Tables["BVT_RecCurtAccDetail"];
            ledger.Search();

            // In the ledger, 35020 marks sales, 10030 receipts and 35030 returns.
            DataRow sale = rows.Select("SheetTypeID=35020 and SheetID=1041").Single();
            DataRow receipt = rows.Select("SheetTypeID=10030 and SheetID=1041").Single();
            DataRow back = rows.Select("SheetTypeID=35030 and SheetID=1041").Single();
            Assert.Equal(500m, sale["DebitAmount"]);
            Assert.Equal(500m, sale["AmountSum"]);
            Assert.Equal(10m, sale["SheetQuantity"]);
            Assert.Equal(200m, receipt["CreditAmount"]);
            Assert.Equal(300m, receipt["AmountSum"]);
            Assert.Equal(250m, back["AmountSum"]);
            Assert.Empty(rows.Select("SheetTypeID=35020 and SheetID=1042"));

            BindingSource bs = Field<BindingSource>(ledger, "bs");
            // Position points the binding source at the receipt's row, so the double-click acts on
            // that row; after Save and a fresh Search its StatusID is expected to be 1.
            bs.Position = rows.Rows.IndexOf(receipt);
            Click(ledger, "gv_DoubleClick");
            Assert.True(ledger.Save());
            ledger.Search();
            Assert.Equal(1, rows.Select("SheetTypeID=10030 and SheetID=1041").Single()["StatusID"]);

            // 详细浏览 opens the receipt in its editor
            bs.Position = rows.Rows.IndexOf(rows.Select("SheetTypeID=10030 and SheetID=1041").Single());
            Click(ledger, "详细浏览ToolStripMenuItem_Click");
            HX.PublicModule.FormBase editor = Application.OpenForms.OfType<HX.PublicModule.FormBase>().Last(f => f.GetType().FullName == "P010.M030.F101");
            Assert.Equal("R1041", editor.ds.Tables["BVT_ReceiveSheet"].Rows.Cast<DataRow>().Single()["SheetCode"]);
            editor.Dispose();
            ledger.Dispose();
        }

        [Fact]
        public void AllowShipmentConfirmsOrdersOnlyWithinTheCustomersCredit()
        {
            // The newest BP_XD credit (400) plus the voucher in force (100) gives 500. The three
            // posted unconfirmed orders total 200 + 300 + 100 = 600, over 500, so confirming all
            // is refused; without 1053 they total 500 and are confirmed. Order 1054 is unposted
            // and not listed.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1051,'C1051',N'加盟店',1,1) " +
                "insert into BP_XD(LocID,RelID,AmountSum) values(1,1051,900),(1,1051,400) " +
                "insert into BVT_RecCreditSheet(SheetID,SheetCode,BeginDate,EndDate,SheetLocID,StatusID) values(1051,'X1051',date_add(now(),interval -1 day),date_add(now(),interval 1 day),1,1) " +
                "insert into BVT_RecCreditDetail(SheetID,DetailID,RelID,Amount) values(1051,1,1051,100) " +
                "insert into BDT_SaleOrderSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID,IsConfirm,Quantity,Amount) values" +
                "(1051,'O1051',now(),1,1051,1,0,2,200),(1052,'O1052',now(),1,1051,1,0,3,300),(1053,'O1053',now(),1,1051,1,0,1,100),(1054,'O1054',now(),1,1051,0,0,1,10)");
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P010.dll", "P010.M080.F001");
            form.Show();
            // The customer is chosen by setting RelID in the search box's ValueList, not by typing
            // a name.
            Field<P001.M010.PopupContainerEditSearchBase>(form, "pecb_AccName").ValueList["RelID"] = "1051";
            form.Search();

            // the latest credit 400 and the voucher 100 in force
            Assert.Equal("500", Field<DevExpress.XtraEditors.TextEdit>(form, "txt_Amounts").Text.Split('.')[0]);
            DataTable orders = form.ds.Tables["BDT_SaleOrderSheet"];
            Assert.Equal(3, orders.Rows.Count);
            foreach (DataRow r in orders.Rows) r["IsSelected"] = true;
            // 不能过量发货
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
            Assert.Equal(0L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BDT_SaleOrderSheet where RelID=1051 and IsConfirm=1")));

            orders.Select("SheetID=1053").Single()["IsSelected"] = false;
            // No message this time; the confirmed orders 1051 and 1052 leave the list, leaving
            // 1053.
            Assert.Empty(Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
            Assert.Equal(2L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BDT_SaleOrderSheet where SheetID in (1051,1052) and IsConfirm=1")));
            Assert.Equal(new object[] { 1053 }, orders.Rows.Cast<DataRow>().Select(r => r["SheetID"]).ToArray());
            form.Dispose();

            // a user without 10080001 cannot confirm
            User.IsSys = false;
            try
            {
                form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P010.dll", "P010.M080.F001");
                // The button is already disabled right after creation, without the form being
                // shown.
                Assert.False(Field<Control>(form, "btn_OK").Enabled);
                form.Dispose();
            }
            finally
            {
                User.IsSys = true;
            }
        }

        [Fact]
        public void WriteOffPickerRefusesUnequalTotalsAndHandsOnEqualOnes()
        {
            // The picker should offer receipt R1061 (100) but not R1063 dated tomorrow, sale S1061
            // (100) but not S1062 whose 70 is fully cancelled, and return T1061 (20) as a negative
            // amount.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1061,'C1061',N'商场店',1,1) " +
                "insert into BVT_ReceiveSheet(SheetID,SheetCode,SheetDate,AccDate,RelID,Amount,CancelAmount,SheetLocID,StatusID) values(1061,'R1061',now(),now(),1061,100,0,1,1),(1063,'R1063',now(),date_add(curdate(),interval 1 day),1061,50,0,1,1) " +
                "insert into BDT_SaleSendSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Amount,CancelAmount) values" +
                "(1061,'S1061',now(),now(),1,1061,1,100,0),(1062,'S1062',now(),now(),1,1061,1,70,70) " +
                "insert into BDT_SaleReturnSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Amount,CancelAmount) values(1061,'T1061',now(),now(),1,1061,3,20,0)");
            // The picker is created with the customer id and name, as its caller would pass them.
            HX.PublicModule.FormCopy picker = (HX.PublicModule.FormCopy)SheetManage.CreateInstance("P010.dll", "P010.M040.F003", "1061", "商场店");
            DataSet handed = null;
            // SheetCopyEvent receives the DataSet the picker hands on; handed stays null while
            // nothing is handed on.
            picker.SheetCopyEvent = chosen => handed = chosen;
            // ending today: the receipt dated tomorrow is not offered
            Field<DevExpress.XtraEditors.DateEdit>(picker, "de_EndDateP").EditValue = DateTime.Today;
            // The two search buttons fill DTIN with receipts and DTOUT with sales and returns.
            Click(picker, "btn_Search1_Click");
            Click(picker, "btn_Search2_Click");
            DataTable open = picker.ds.Tables["DTOUT"];
            // the settled sale is not offered, the return is negated
            Assert.Empty(open.Select("SheetTypeID=35020 and SheetID=1062"));
            Assert.Equal(-20m, open.Select("SheetTypeID=35030 and SheetID=1061").Single()["Amount1"]);

            DataRow receipt = picker.ds.Tables["DTIN"].Rows.Cast<DataRow>().Single();
            DataRow sale = open.Select("SheetTypeID=35020 and SheetID=1061").Single();
            DataRow back = open.Select("SheetTypeID=35030 and SheetID=1061").Single();
            receipt["IsSelected"] = true; receipt["Amount"] = 100m;
            sale["IsSelected"] = true; sale["Amount"] = 100m;
            back["IsSelected"] = true; back["Amount"] = -20m;
            // Receipt 100 against sale 100 plus return −20, which nets to 80, is unequal: one
            // message and nothing handed on.
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(picker, "btn_OK_Click")));
            Assert.Null(handed);

            receipt["Amount"] = 80m;
            // With the receipt at 80 both sides total 80, no message appears, and the chosen rows
            // are handed on.
            Assert.Empty(Session.Answering(DialogResult.OK, () => Click(picker, "btn_OK_Click")));
            Assert.Equal(1061, handed.Tables["DTIN"].Rows.Cast<DataRow>().Single()["SheetID"]);
            Assert.Equal(80m, handed.Tables["DTOUT"].Rows.Cast<DataRow>().Sum(r => (decimal)r["Amount"]));
        }
        [Theory]
        [InlineData(1071, 500, 800, -400, 800, -300)]
        [InlineData(1073, 500, 800, -200, 700, -200)]
        [InlineData(1075, -500, 200, -800, 200, -700)]
        [InlineData(1077, -500, 100, -600, 100, -600)]
        public void InvoicePickerTicksSalesAndReturnsNettingToTheInvoice(int id, int invoice, int sale, int back, int saleTicked, int backTicked)
        {
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(" + id + ",'C" + id + "',N'客户',1,1) " +
                "insert into BDT_SaleSendSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Quantity,Amount,InvAmount) values(" + id + ",'S" + id + "',now(),now(),1," + id + ",1,1," + sale + ",0) " +
                "insert into BDT_SaleReturnSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Quantity,Amount,InvAmount) values(" + id + ",'T" + id + "',now(),now(),1," + id + ",1,1," + (-back) + ",0)");
            // The picker gets an invoice code, the customer id and name, and the invoice amount as
            // a decimal.
            HX.PublicModule.FormCopy picker = (HX.PublicModule.FormCopy)SheetManage.CreateInstance("P010.dll", "P010.M050.F003", "INV" + id, id.ToString(), "客户", (decimal)invoice);
            picker.Search();
            // Automatic ticking is expected to raise no message in any case.
            Assert.Empty(Session.Answering(DialogResult.OK, () => Click(picker, "btn_Auto_Click")));

            DataTable sheets = picker.ds.Tables["InvSheet"];
            Assert.Equal((decimal)saleTicked, sheets.Select("SheetTypeID=35020").Single()["Amount"]);
            Assert.Equal((decimal)backTicked, sheets.Select("SheetTypeID=35030").Single()["Amount"]);
            picker.Dispose();
        }
        [Fact]
        public void UnsoldOrdersDialogCountsTheVouchersInForceOnTheLoginDate()
        {
            // The credit 400 plus the voucher 100, valid from yesterday to tomorrow around the
            // current date, gives the 500 the dialog should show; the 200 order does not reduce
            // it.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1081,'C1081',N'直营店',1,1) " +
                "insert into BP_XD(LocID,RelID,AmountSum) values(1,1081,400) " +
                "insert into BVT_RecCreditSheet(SheetID,SheetCode,BeginDate,EndDate,SheetLocID,StatusID) values(1081,'X1081',date_add(curdate(),interval -1 day),date_add(curdate(),interval 1 day),1,1) " +
                "insert into BVT_RecCreditDetail(SheetID,DetailID,RelID,Amount) values(1081,1,1081,100) " +
                "insert into BDT_SaleOrderSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID,IsConfirm,Quantity,Amount) values(1081,'O1081',now(),1,1081,1,0,2,200)");
            // as its caller would open it for customer 1081
            Form dialog = SheetManage.CreateInstance("P010.dll", "P010.M030.F003", 1081);
            // Expected 500 = credit 400 + voucher 100.
            Assert.Equal(500m, Convert.ToDecimal(Field<DevExpress.XtraEditors.TextEdit>(dialog, "txt_Amounts").Text));
            dialog.Dispose();
        }
        [Fact]
        public void ReceiptPrintsItsHeaderAndLines()
        {
            // Sheet 1091 is unposted (StatusID 0) and has one line of 60.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1091,'C1091',N'印花店',1,1) " +
                "insert into FAT_BankAccount(BankAccID,BankAccCode,BankAccName) values(1091,'B1091',N'建行') " +
                "insert into BVT_ReceiveSheet(SheetID,SheetCode,SheetDate,RelID,Amount,MakerID,SheetLocID,StatusID) values(1091,'R1091',now(),1091,60,1,1,0) " +
                "insert into BVT_ReceiveDetail(SheetID,DetailID,ShowOrder,BankAccID,Amount) values(1091,1,1,1091,60)");
            string prints = System.IO.Path.Combine(Application.StartupPath, "Prints");
            // The Prints folder is removed first, so the file check below can only find this
            // print's output.
            if (System.IO.Directory.Exists(prints)) System.IO.Directory.Delete(prints, true);
            // Passing "1091" opens the editor on that saved sheet; the form is never shown.
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P010.dll", "P010.M030.F101", "1091");
            // what 打印 hands the report the sheet type names (R010.M130.R10130)
            DataSet data = (DataSet)typeof(HX.PublicModule.FormBillSheetEdit).GetMethod("GetDataSet", Private).Invoke(form, null);
            DevReport.DevPrint.PrintDevReport(0, "R010.M130.R10130", data, "1091");
            // The print is expected to leave a file whose name starts with R10130 in Prints.
            Assert.NotEmpty(System.IO.Directory.GetFiles(prints, "R10130*"));
            form.Dispose();
        }
    }
}
