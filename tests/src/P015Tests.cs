/*
 * Drives the P015 payables forms against the test database. Each test seeds rows with plain SQL
 * through da and opens a form by library file and full class name, as the menu or a caller would.
 * It then works the form through its private handlers and fields with the Forms helpers and checks
 * the rows the form holds. Pickers hand their result out through SheetCopyEvent, so tests capture
 * the DataSet passed to it and find it null when OK is refused. Session.Answering answers the
 * dialogs an action raises, and the number of entries it returns tells whether the form refused.
 * Each test keeps to its own block of IDs and picks rows by them.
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
    /// The P015 payables forms as the main menu (15021, 15060) or their callers (the pickers) open them.
    /// </summary>
    public class P015Tests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so Session.Start runs once
        /// before every test and da serves that test alone.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        [Fact]
        public void BrowserListsTheAdjustmentsMatchingItsConditions()
        {
            // Supplier 1511 gets three adjustments: A1511 (status 1, today, 30), A1512 (status 0,
            // 40) and A1513 (status 1, 50, but dated 40 days back). All three codes start with
            // A151, so the single row expected below needs the status condition to drop A1512 and
            // the date alone to drop A1513.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1511,'S1511',N'布料厂',2,1) " +
                "insert into BPT_PayAdjustSheet(SheetID,SheetCode,SheetDate,RelID,AdjAmount,MakerID,SheetLocID,StatusID) values" +
                "(1511,'A1511',now(),1511,30,1,1,1),(1512,'A1512',now(),1511,40,1,1,0),(1513,'A1513',date_add(now(),interval -40 day),1511,50,1,1,1)");
            // CreateInstance takes the library file and the form's full class name; the cast to
            // FormBase gives access to ds and Search.
            HX.PublicModule.FormBase browser = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P015.dll", "P015.M020.F002");
            browser.Show();
            // The conditions are set on the private editors before Search reads them: status 1 and
            // the code text A151.
            Field<DevExpress.XtraEditors.ImageComboBoxEdit>(browser, "icbe_Status").EditValue = 1;
            Field<DevExpress.XtraEditors.TextEdit>(browser, "txtSheetID").Text = "A151";
            browser.Search();

            // Single fails on zero rows or on several, so this line checks the filter as well as
            // the row.
            DataRow sheet = browser.ds.Tables["BPT_PayAdjustSheet"].Rows.Cast<DataRow>().Single();
            Assert.Equal("A1511", sheet["SheetCode"]);
            // RelName and MakerName are not columns of the inserted sheet; the search fills them
            // from RelID 1511 and MakerID 1.
            Assert.Equal("布料厂", sheet["RelName"]);
            Assert.Equal("系统管理员", sheet["MakerName"]);
            // AdjAmount must come back as a decimal: a boxed int 30 would not equal 30m.
            Assert.Equal(30m, sheet["AdjAmount"]);

            // its editor 15020 is not part of the program
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(browser, "btn_OK_Click")));
            // Forms are found by type name in Application.OpenForms elsewhere, so each test
            // disposes the forms it opens.
            browser.Dispose();
        }

        [Fact]
        public void LedgerListsPostedPayablesWithTheRunningBalanceAndKeepsReconcileMarks()
        {
            // Receipt R1521 of 300 has an AccDate one minute earlier than payment P1522 of 100,
            // which puts it first. The running balance therefore reads 300 after the receipt and
            // 300 - 100 = 200 after the payment. Return T1523 has status 0 and must not be listed.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1521,'S1521',N'纽扣厂',2,1) " +
                "insert into BBT_BuyReceiveSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StoID,StatusID,Quantity,Amount) values" +
                "(1521,'R1521',now(),date_add(now(),interval -1 minute),1,1521,1,1,10,300) " +
                "insert into BPT_PaySheet(SheetID,SheetCode,SheetDate,AccDate,RelID,Amount,SheetLocID,StatusID) values(1522,'P1522',now(),now(),1521,100,1,1) " +
                "insert into BBT_BuyReturnSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Quantity,Amount) values" +
                "(1523,'T1523',now(),now(),1,1521,0,1,20)");
            HX.PublicModule.FormBase ledger = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P015.dll", "P015.M060.F001");
            ledger.Show();
            // The table is taken before Search and read after it, so the test relies on Search
            // refilling this same DataTable rather than replacing it.
            DataTable rows = ledger.ds.Tables["BPT_PayCurtAccDetail"];
            ledger.Search();

            // Rows are looked up by sheet type and ID, not by position.
            DataRow receipt = rows.Select("SheetTypeID=40020 and SheetID=1521").Single();
            DataRow payment = rows.Select("SheetTypeID=15030 and SheetID=1522").Single();
            // The receipt lands on the credit side and the payment on the debit side; AmountSum is
            // the balance after each row.
            Assert.Equal(300m, receipt["CreditAmount"]);
            Assert.Equal(300m, receipt["AmountSum"]);
            // StoID 1 is shown by its store name, so the ledger joins the store into the receipt's
            // row.
            Assert.Equal("总仓", receipt["StoName"]);
            Assert.Equal(100m, payment["DebitAmount"]);
            Assert.Equal(200m, payment["AmountSum"]);
            Assert.Empty(rows.Select("SheetTypeID=40040 and SheetID=1523"));

            // Position on the private BindingSource picks the current row; using the row's index
            // in the table assumes the source lists the table in its own order.
            BindingSource bs = Field<BindingSource>(ledger, "bs");
            bs.Position = rows.Rows.IndexOf(payment);
            // The double-click marks the current row. Save must succeed, and a fresh Search must
            // read StatusID 1 back from the table.
            Click(ledger, "gv_DoubleClick");
            Assert.True(ledger.Save());
            ledger.Search();
            Assert.Equal(1, rows.Select("SheetTypeID=15030 and SheetID=1522").Single()["StatusID"]);

            // 详细浏览 opens the source sheet; the purchase receipt 40020 is not part of the program
            bs.Position = rows.Rows.IndexOf(rows.Select("SheetTypeID=40020 and SheetID=1521").Single());
            // Exactly one dialog is answered, and no exception escapes the invoked handler.
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(ledger, "详细浏览ToolStripMenuItem_Click")));
            ledger.Dispose();
        }

        [Fact]
        public void LedgerBalanceStartsFromTheEntriesBeforeItsStartDate()
        {
            // Opening balance B1531 credits 50 with an AccDate 60 days back, and adjustment A1532
            // (status 3) credits 30 today. The ledger leaves the opening sheet out of its rows,
            // yet the adjustment's balance is 50 + 30 = 80: entries before the start date are
            // summed into the starting balance.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1531,'S1531',N'拉链厂',2,1) " +
                "insert into BPT_PayBeginSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,StatusID) values(1531,'B1531',now(),date_add(now(),interval -60 day),1,1) " +
                "insert into BPT_PayBeginDetail(SheetID,DetailID,RelID,DebitAmount,CreditAmount,ShowOrder) values(1531,1,1531,0,50,1) " +
                "insert into BPT_PayAdjustSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,StatusID) values(1532,'A1532',now(),now(),1,3) " +
                "insert into BPT_PayAdjustDetail(SheetID,DetailID,RelID,DebitAmount,CreditAmount,ShowOrder) values(1532,1,1531,0,30,1)");
            HX.PublicModule.FormBase ledger = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P015.dll", "P015.M060.F001");
            // Search runs without Show here; the ledger queries without being on screen.
            ledger.Search();

            DataTable rows = ledger.ds.Tables["BPT_PayCurtAccDetail"];
            Assert.Empty(rows.Select("SheetTypeID=15010 and SheetID=1531"));
            Assert.Equal(80m, rows.Select("SheetTypeID=15020 and SheetID=1532").Single()["AmountSum"]);
            ledger.Dispose();
        }

        [Fact]
        public void LedgerListsOnlyTheSupplierPicked()
        {
            // Two suppliers with one payment each: P1581 of 10 and P1582 of 20.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1581,'S1581',N'甲厂',2,1),(1582,'S1582',N'乙厂',2,1) " +
                "insert into BPT_PaySheet(SheetID,SheetCode,SheetDate,AccDate,RelID,Amount,SheetLocID,StatusID) values" +
                "(1581,'P1581',now(),now(),1581,10,1,1),(1582,'P1582',now(),now(),1582,20,1,1)");
            HX.PublicModule.FormBase ledger = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P015.dll", "P015.M060.F001");
            // pceb_RelName is the supplier popup editor; its ValueList holds the picked values as
            // strings.
            P001.M010.PopupContainerEditSearchBase supplier = Field<P001.M010.PopupContainerEditSearchBase>(ledger, "pceb_RelName");
            // as a pick in the supplier popup fills it
            supplier.ValueList["RelID"] = "1581";
            supplier.ValueList["RelName"] = "甲厂";
            // The handler is invoked with null sender and args after the ValueList is filled, so
            // it takes the supplier from those values; Search must then list P1581 alone.
            ledger.GetType().GetMethod("pceb_RelName_QueryResultValue", Private).Invoke(ledger, new object[] { null, null });
            ledger.Search();

            DataRow[] rows = ledger.ds.Tables["BPT_PayCurtAccDetail"].Select();
            Assert.Equal(new[] { "P1581" }, rows.Select(r => r["SheetCode"].ToString()).ToArray());
            ledger.Dispose();
        }

        /// <summary>Payment 100 and receipt 100 of the supplier, searched and matched by 自动核销.</summary>
        private HX.PublicModule.FormCopy MatchedPicker(int relID)
        {
            // For supplier relID this seeds payment P of 100 and receipt R relID of 100, still
            // open. It also seeds receipt relID + 1 of 70 with all 70 already cancelled, and
            // return T of 20 with status 3. Callers pass 1541, 1551 and 1561, ten apart, so the
            // relID + 1 rows never meet another caller's IDs.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(" + relID + ",'S" + relID + "',N'线厂',2,1) " +
                "insert into BPT_PaySheet(SheetID,SheetCode,SheetDate,AccDate,RelID,Amount,CancelAmount,SheetLocID,StatusID) values(" + relID + ",'P" + relID + "',now(),now()," + relID + ",100,0,1,1) " +
                "insert into BBT_BuyReceiveSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Amount,CancelAmount) values" +
                "(" + relID + ",'R" + relID + "',now(),now(),1," + relID + ",1,100,0),(" + (relID + 1) + ",'R" + (relID + 1) + "',now(),now(),1," + relID + ",1,70,70) " +
                "insert into BBT_BuyReturnSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Amount,CancelAmount) values(" + relID + ",'T" + relID + "',now(),now(),1," + relID + ",3,20,0)");
            // The write-off picker takes the supplier ID as a string and its name. Search1 fills
            // DTIN with payments and Search2 fills DTOUT with open payables; btn_Auto is left to
            // the caller.
            HX.PublicModule.FormCopy picker = (HX.PublicModule.FormCopy)SheetManage.CreateInstance("P015.dll", "P015.M040.F003", relID.ToString(), "线厂");
            Click(picker, "btn_Search1_Click");
            Click(picker, "btn_Search2_Click");
            return picker;
        }

        [Fact]
        public void WriteOffPickerRefusesUnequalTotalsAndHandsOnEqualOnes()
        {
            // handed stays null unless the picker raises SheetCopyEvent on OK.
            HX.PublicModule.FormCopy picker = MatchedPicker(1541);
            DataSet handed = null;
            picker.SheetCopyEvent = chosen => handed = chosen;
            // 自动核销 ticks the receipt and cuts the payment's Amount to what is used: receipt 100
            // less return 20 gives 80.
            Click(picker, "btn_Auto_Click");
            DataRow payment = picker.ds.Tables["DTIN"].Rows.Cast<DataRow>().Single();
            DataRow receipt = picker.ds.Tables["DTOUT"].Select("SheetTypeID=40020").Single();
            // the net payable 100 - 20 is less than the payment: 80 of it is used
            Assert.Equal(80m, payment["Amount"]);
            Assert.Equal(true, receipt["IsSelected"]);

            // With the payment at 100 against 80 ticked, OK shows one dialog and hands nothing on.
            payment["Amount"] = 100m;
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(picker, "btn_OK_Click")));
            Assert.Null(handed);

            // Back at 80 both sides match: no dialog. The handed DataSet carries payment 1541 and
            // ticked payables summing to 80.
            payment["Amount"] = 80m;
            Assert.Empty(Session.Answering(DialogResult.OK, () => Click(picker, "btn_OK_Click")));
            Assert.Equal(1541, handed.Tables["DTIN"].Rows.Cast<DataRow>().Single()["SheetID"]);
            Assert.Equal(80m, handed.Tables["DTOUT"].Select("IsSelected = true").Sum(r => (decimal)r["Amount"]));
        }

        [Fact]
        public void PickerOffersOnlyOpenPayablesWithReturnsNegated()
        {
            // R1552 was cancelled in full (70 of 70), so it is not offered. The return appears
            // with its 20 turned to -20 in Amount1.
            HX.PublicModule.FormCopy picker = MatchedPicker(1551);
            DataTable open = picker.ds.Tables["DTOUT"];
            Assert.Empty(open.Select("SheetTypeID=40020 and SheetID=1552"));
            Assert.Equal(-20m, open.Select("SheetTypeID=40040 and SheetID=1551").Single()["Amount1"]);
            picker.Dispose();
        }

        [Fact]
        public void PickerKeepsOnePaymentTicked()
        {
            HX.PublicModule.FormCopy picker = MatchedPicker(1561);
            // A second payment, 1562 of 40, for the same supplier; Search1 reloads DTIN with both.
            da.ExecuteSQL(User.HostName, "insert into BPT_PaySheet(SheetID,SheetCode,SheetDate,AccDate,RelID,Amount,SheetLocID,StatusID) values(1562,'P1562',now(),now(),1561,40,1,1)");
            Click(picker, "btn_Search1_Click");
            // Sorting by SheetID makes payments[0] 1561 and payments[1] 1562. These row references
            // are still checked after Search2 and Auto, so those steps must not reload DTIN.
            DataRow[] payments = picker.ds.Tables["DTIN"].Select("", "SheetID");
            // Ticking both by hand leaves only the later tick, giving false, true.
            payments[0]["IsSelected"] = true;
            payments[1]["IsSelected"] = true;
            Assert.Equal(new object[] { false, true }, payments.Select(r => r["IsSelected"]).ToArray());

            // 自动核销 of open payables 150 - 20 takes both payments and is handed on
            da.ExecuteSQL(User.HostName, "insert into BBT_BuyReceiveSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Amount,CancelAmount) values(1563,'R1563',now(),now(),1,1561,1,50,0)");
            // After receipt R1563 of 50, 自动核销 ticks both payments. The handed amounts must add up
            // to 130, not the payments' 100 + 40 = 140.
            Click(picker, "btn_Search2_Click");
            Click(picker, "btn_Auto_Click");
            Assert.Equal(new object[] { true, true }, payments.Select(r => r["IsSelected"]).ToArray());
            DataSet handed = null;
            picker.SheetCopyEvent = chosen => handed = chosen;
            Assert.Empty(Session.Answering(DialogResult.OK, () => Click(picker, "btn_OK_Click")));
            Assert.Equal(130m, handed.Tables["DTIN"].Rows.Cast<DataRow>().Sum(r => (decimal)r["Amount"]));
            picker.Dispose();
        }

        [Fact]
        public void InvoicePickerMatchesTheInvoiceAmountOnUninvoicedReceipts()
        {
            // Receipt R1571 of 500 with nothing invoiced, and one line whose code line G1571-M
            // belongs to goods G1571.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1571,'S1571',N'面料厂',2,1) " +
                "insert into FGT_Goods(GoodsID,GoodsCode,GoodsName,Unit) values(1571,'G1571',N'衬衫',N'件') " +
                "insert into FGT_GoodsCode(GCodeID,GCodeCode,GoodsID) values(1571,'G1571-M',1571) " +
                "insert into BBT_BuyReceiveSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Quantity,Amount,InvAmount) values(1571,'R1571',now(),now(),1,1571,1,5,500,0) " +
                "insert into BBT_BuyReceiveDetail(SheetID,DetailID,GCodeID,Quantity,Price,Discount,InvQuantity,ShowOrder) values(1571,1,1571,5,100,100,0,1)");
            // The invoice picker takes an invoice code, the supplier ID as a string, its name and
            // the invoice amount as a decimal, here 300.
            HX.PublicModule.FormCopy picker = (HX.PublicModule.FormCopy)SheetManage.CreateInstance("P015.dll", "P015.M050.F003", "INV1", "1571", "面料厂", 300m);
            DataSet handed = null;
            picker.SheetCopyEvent = chosen => handed = chosen;
            picker.Search();
            DataRow sheet = picker.ds.Tables["InvSheet"].Rows.Cast<DataRow>().Single();
            // InvAmountNo is the uninvoiced part: 500 - 0 = 500.
            Assert.Equal(500m, sheet["InvAmountNo"]);
            // The line shows the goods' code G1571, not the code line's G1571-M.
            Assert.Equal("G1571", picker.ds.Tables["InvDetail"].Rows.Cast<DataRow>().Single()["GoodsCode"]);

            // 自动核销 sets the receipt's Amount to the invoice's 300 and ticks it through IsSelect.
            Click(picker, "btn_Auto_Click");
            Assert.Equal(300m, sheet["Amount"]);
            Assert.Equal(true, sheet["IsSelect"]);
            // The number of dialogs is not checked here; only the handed DataSet's 300 is.
            Session.Answering(DialogResult.OK, () => Click(picker, "btn_OK_Click"));
            Assert.Equal(300m, handed.Tables["InvSheet"].Rows[0]["Amount"]);
        }

        [Fact]
        public void InvoiceAutoMatchSetsReturnsAgainstTheInvoiceAmount()
        {
            // An uninvoiced receipt of 800 and return of 100 for supplier 1591, against invoice
            // INV2 of 450.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1591,'S1591',N'皮料厂',2,1) " +
                "insert into BBT_BuyReceiveSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Quantity,Amount,InvAmount) values(1591,'R1591',now(),now(),1,1591,1,8,800,0) " +
                "insert into BBT_BuyReceiveDetail(SheetID,DetailID,GCodeID,Quantity,Price,Discount,InvQuantity,ShowOrder) values(1591,1,1571,8,100,100,0,1) " +
                "insert into BBT_BuyReturnSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Quantity,Amount,InvAmount) values(1591,'T1591',now(),now(),1,1591,1,1,100,0) " +
                "insert into BBT_BuyReturnDetail(SheetID,DetailID,GCodeID,Quantity,Price,Discount,InvQuantity,ShowOrder) values(1591,1,1571,1,100,100,0,1)");
            HX.PublicModule.FormCopy picker = (HX.PublicModule.FormCopy)SheetManage.CreateInstance("P015.dll", "P015.M050.F003", "INV2", "1591", "皮料厂", 450m);
            picker.Search();
            Click(picker, "btn_Auto_Click");

            DataTable sheets = picker.ds.Tables["InvSheet"];
            // Auto takes the whole return as -100 and raises the receipt to 450 + 100 = 550, so
            // the two net to 450.
            Assert.Equal(550m, sheets.Select("SheetTypeID=40020").Single()["Amount"]);
            Assert.Equal(-100m, sheets.Select("SheetTypeID=40040").Single()["Amount"]);
            picker.Dispose();
        }

        [Fact]
        public void NegativeInvoiceTakesTheReturnsAndSetsReceiptsAgainstThem()
        {
            // The reverse case: receipt 100, return 500 and invoice INV3 of -450.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(1601,'S1601',N'纱厂',2,1) " +
                "insert into BBT_BuyReceiveSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Quantity,Amount,InvAmount) values(1601,'R1601',now(),now(),1,1601,1,1,100,0) " +
                "insert into BBT_BuyReceiveDetail(SheetID,DetailID,GCodeID,Quantity,Price,Discount,InvQuantity,ShowOrder) values(1601,1,1571,1,100,100,0,1) " +
                "insert into BBT_BuyReturnSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StatusID,Quantity,Amount,InvAmount) values(1601,'T1601',now(),now(),1,1601,1,5,500,0) " +
                "insert into BBT_BuyReturnDetail(SheetID,DetailID,GCodeID,Quantity,Price,Discount,InvQuantity,ShowOrder) values(1601,1,1571,5,100,100,0,1)");
            HX.PublicModule.FormCopy picker = (HX.PublicModule.FormCopy)SheetManage.CreateInstance("P015.dll", "P015.M050.F003", "INV3", "1601", "纱厂", -450m);
            picker.Search();
            Click(picker, "btn_Auto_Click");

            DataTable sheets = picker.ds.Tables["InvSheet"];
            // The return is taken whole at -500 and the receipt set to 50, netting -500 + 50 =
            // -450.
            Assert.Equal(-500m, sheets.Select("SheetTypeID=40040").Single()["Amount"]);
            Assert.Equal(50m, sheets.Select("SheetTypeID=40020").Single()["Amount"]);
            picker.Dispose();
        }
    }
}
