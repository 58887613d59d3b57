/*
 * Drives the P016 sheets through their handlers and checks what reaches the database: opening
 * balance, adjustment, receipt, payment, write-off and the ledger. Each test seeds branches and
 * sheets with SQL and opens a form through SheetManage.CreateInstance. It then works the form by
 * reflection: the public ds field, the public Add and Refresh methods and private click handlers.
 * Stored results are read back with DataSetLoad and GetFieldValue, and forms that a handler opens
 * are found by full type name in Application.OpenForms. In these tests a new sheet reads status 4
 * after btn_OK_Click, and a refused one stays at 0.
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
    /// The P016 sheets as the main menu opens them.
    /// </summary>
    public class P016Tests
    {
        /// <summary>
        /// A new instance, and so a fresh Session.Start, for each test.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        [Fact]
        public void OpeningBalanceSavesTwoLinesAndPostingSendsIt()
        {
            // Branches 12 and 13, one for each line.
            da.ExecuteSQL(User.HostName, "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(12,'012',N'东店',1),(13,'013',N'西店',1)");
            Form form = SheetManage.CreateInstance("P016.dll", "P016.M010.F001");
            form.Show();
            // The form is held as a plain Form, so ds is read by reflection on its public field.
            DataSet ds = (DataSet)form.GetType().GetField("ds").GetValue(form);
            DataTable detail = ds.Tables["BLT_PayBeginDetail"];
            // A new sheet already holds a line, so the lines are cleared first and two Adds make
            // exactly rows 0 and 1.
            detail.Rows.Clear();
            form.GetType().GetMethod("Add").Invoke(form, null);
            form.GetType().GetMethod("Add").Invoke(form, null);
            detail.Rows[0]["LocID"] = 12;
            detail.Rows[1]["LocID"] = 13;
            // Amounts go through the grid's cell editor rather than straight into the row, so
            // whatever the form does on a cell edit runs as it would for typing.
            EnterCell(form, 0, "DebitAmount", 100m);
            EnterCell(form, 1, "CreditAmount", 40m);

            // OK saves and posts in one step, with every dialog answered OK.
            Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click"));

            // The test does not know the new sheet's ID, so it finds the sheet through its line
            // for branch 12.
            DataRow sheet = da.DataSetLoad(User.HostName, "T",
                "select * from BLT_PayBeginSheet where SheetID in (select SheetID from BLT_PayBeginDetail where LocID=12)").Tables["T"].Rows[0];
            // The header totals are the line sums: debit 100 from line one and credit 40 from line
            // two. Posting also writes one event of type 2.
            Assert.Equal(4, sheet["StatusID"]);
            Assert.Equal(100m, sheet["DebitAmount"]);
            Assert.Equal(40m, sheet["CreditAmount"]);
            Assert.Equal(2L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BLT_PayBeginDetail where SheetID=" + sheet["SheetID"])));
            Assert.Equal(1L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                "select count(*) from BP_SheetEvent where SheetTypeID='16010' and EventType=2 and SheetID=" + sheet["SheetID"])));

            // the event viewer lists the sheet's events
            Click(form, "btn_ViewEvent_Click");
            Form viewer = null;
            // The viewer is found by full type name, and the loop keeps the last match.
            foreach (Form open in Application.OpenForms) if (open.GetType().FullName == "P001.M050.F001") viewer = open;
            // Events is a non-public instance property; DeclaredOnly limits the lookup to the
            // viewer's own class.
            DataTable events = (DataTable)viewer.GetType().GetProperty("Events", Private | BindingFlags.DeclaredOnly).GetValue(viewer, null);
            Assert.Contains(events.Rows.Cast<DataRow>(), e => e["EventName"].ToString() == "确认过帐");
            viewer.Dispose();
            form.Dispose();
        }
    
        [Fact]
        public void WriteOffPickerHandsOnOnlyEqualTotals()
        {
            // The write-off picker is opened with branch 12's ID and name, and its tables are
            // filled by hand rather than by search.
            HX.PublicModule.FormCopy picker = (HX.PublicModule.FormCopy)SheetManage.CreateInstance("P016.DLL", "P016.M040.F003", "12", "东店");
            DataSet handed = null;
            picker.SheetCopyEvent = chosen => handed = chosen;
            DataTable dtIn = picker.ds.Tables["DTIN"], dtOut = picker.ds.Tables["DTOUT"];
            // On the DTIN side, one receipt of 100 (type 16030, DetailID -1). On the DTOUT side,
            // one opening-balance line using 80 of its 100. Both are ticked.
            DataRow receipt = dtIn.NewRow();
            receipt["SheetTypeID"] = 16030; receipt["SheetID"] = 1; receipt["DetailID"] = -1;
            receipt["SheetAmount"] = 100m; receipt["CancelAmount"] = 0m; receipt["Amount"] = 100m; receipt["IsSelected"] = true;
            dtIn.Rows.Add(receipt);
            DataRow opening = dtOut.NewRow();
            opening["SheetTypeID"] = 16010; opening["SheetID"] = 1; opening["DetailID"] = 1;
            opening["SheetAmount"] = 100m; opening["CancelAmount"] = 0m; opening["Amount"] = 80m; opening["IsSelected"] = true;
            dtOut.Rows.Add(opening);

            // Totals of 100 against 80: one dialog, and nothing handed on.
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(picker, "btn_OK_Click")));
            Assert.Null(handed);

            // At 100 the sides match; the handed DataSet keeps the DTOUT amount and the single
            // DTIN row.
            opening["Amount"] = 100m;
            Session.Answering(DialogResult.OK, () => Click(picker, "btn_OK_Click"));
            Assert.Equal(100m, handed.Tables["DTOUT"].Rows[0]["Amount"]);
            Assert.Single(handed.Tables["DTIN"].Rows);
        }
    
        [Fact]
        public void ClosingAsksOnlyAfterAnEdit()
        {
            // Saved sheet 907 with status 0 and one line of 70 for branch 27, opened by its ID.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(27,'027',N'东北店',1) " +
                "insert into BLT_PayBeginSheet(SheetID,SheetCode,SheetDate,AccDate,MakerID,SheetLocID,StatusID,DebitAmount,CreditAmount) values(907,'001900007',now(),now(),1,1,0,70,0) " +
                "insert into BLT_PayBeginDetail(SheetID,DetailID,LocID,DebitAmount,CreditAmount,ShowOrder) values(907,1,27,70,0,1)");
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P016.dll", "P016.M010.F001", new object[] { "907" });
            form.Show();
            // the editors write their values back as they lose the focus (blank remark, no auditor)
            Action<Control> writeBack = null;
            // writeBack is declared first so that the lambda can call itself for child controls.
            // WriteValue pushes each bound control's current value into the data, so that this
            // alone does not count as an edit below.
            writeBack = c => { foreach (Binding b in c.DataBindings) b.WriteValue(); foreach (Control child in c.Controls) writeBack(child); };
            writeBack(form);

            // -1 is not a result the test expects, so the check below proves DataSetChange
            // returned 0.
            int answer = -1;
            // With nothing changed, DataSetChange shows no dialog and returns 0.
            Assert.Empty(Session.Answering(DialogResult.No, () => answer = form.DataSetChange()));
            Assert.Equal(0, answer);

            // After a Remark edit it asks once, and answered No it returns 1.
            form.ds.Tables["BLT_PayBeginSheet"].Rows[0]["Remark"] = "改过";
            Assert.Single(Session.Answering(DialogResult.No, () => answer = form.DataSetChange()));
            Assert.Equal(1, answer);
            form.Dispose();
        }

        [Fact]
        public void SaveReportsAFailureAndEditingFollowsStatusAndPermission()
        {
            // A new adjustment whose header loses its SheetLocID.
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P016.dll", "P016.M020.F001");
            DataRow sheet = form.ds.Tables["BLT_PayAdjustSheet"].Rows[0];
            sheet["SheetLocID"] = DBNull.Value;
            int result = 0;
            // Save(false) then reports the failure in one dialog and returns 2.
            Assert.Single(Session.Answering(DialogResult.OK, () => result = form.Save(false)));
            Assert.Equal(2, result);

            // GetEdit takes a status and a permission code: a system user may edit status 0 but
            // not status 4.
            Assert.True(form.GetEdit(0, "16020999"));
            Assert.False(form.GetEdit(4, "16020999"));
            // User.IsSys is static state shared by all tests. The finally puts it back even when
            // the assertion fails, so later tests still run as a system user.
            User.IsSys = false;
            try
            {
                Assert.False(form.GetEdit(0, "16020999"));
            }
            finally
            {
                User.IsSys = true;
            }
            form.Dispose();
        }
    
        [Fact]
        public void LedgerListsPostedEntriesAndKeepsReconcileMarks()
        {
            // Posted opening balance 901 (status 1) debiting 70 for branch 22.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(22,'022',N'南店',1) " +
                "insert into BLT_PayBeginSheet(SheetID,SheetCode,SheetDate,AccDate,MakerID,SheetLocID,StatusID,DebitAmount,CreditAmount) values(901,'001900001',now(),now(),1,1,1,70,0) " +
                "insert into BLT_PayBeginDetail(SheetID,DetailID,LocID,DebitAmount,CreditAmount,ShowOrder) values(901,1,22,70,0,1)");
            HX.PublicModule.FormBase ledger = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P016.dll", "P016.M060.F001");
            ledger.Show();
            // As in the payables ledger, the table is taken before Search and read after it.
            DataTable rows = ledger.ds.Tables["BP_LocationRelat"];
            ledger.Search();
            DataRow entry = rows.Select("SheetID=901")[0];
            // Convert.ToDecimal lets the check hold whatever numeric type the column has;
            // AmountSum equals the single debit of 70.
            Assert.Equal(70m, Convert.ToDecimal(entry["DebitAmount"]));
            Assert.Equal(70m, Convert.ToDecimal(entry["AmountSum"]));

            ((BindingSource)ledger.GetType().GetField("bs", Private).GetValue(ledger)).Position = rows.Rows.IndexOf(entry);
            // Double-click the row, then Save; a fresh Search must read StatusID 1 back, compared
            // as text.
            Click(ledger, "gv_DoubleClick");
            Assert.True(ledger.Save());
            ledger.Search();
            Assert.Equal("1", rows.Select("SheetID=901")[0]["StatusID"].ToString());

            // 详细浏览 opens the entry's source sheet
            ((BindingSource)ledger.GetType().GetField("bs", Private).GetValue(ledger)).Position = rows.Rows.IndexOf(rows.Select("SheetID=901")[0]);
            // 详细浏览 opens P016.M010.F001. Last takes the newest such form, and its header must
            // carry 901's code.
            Click(ledger, "详细浏览ToolStripMenuItem_Click");
            Form source = Application.OpenForms.Cast<Form>().Last(f => f.GetType().FullName == "P016.M010.F001");
            Assert.Equal("001900001", ((DataSet)source.GetType().GetField("ds").GetValue(source)).Tables["BLT_PayBeginSheet"].Rows[0]["SheetCode"]);
            source.Dispose();
            ledger.Dispose();
        }
    
        [Fact]
        public void LineOpensTheLedgerOfItsBranch()
        {
            // Sheet 902 has two lines: credit 55 for branch 23 and credit 66 for branch 24.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(23,'023',N'北店',1),(24,'024',N'西北店',1) " +
                "insert into BLT_PayBeginSheet(SheetID,SheetCode,SheetDate,AccDate,MakerID,SheetLocID,StatusID,DebitAmount,CreditAmount) values(902,'001900002',now(),now(),1,1,1,0,55) " +
                "insert into BLT_PayBeginDetail(SheetID,DetailID,LocID,DebitAmount,CreditAmount,ShowOrder) values(902,1,23,0,55,1),(902,2,24,0,66,2)");
            Form sheet = SheetManage.CreateInstance("P016.dll", "P016.M010.F001", new object[] { "902" });
            sheet.Show();

            // 往来明细 on the first line (branch 023)
            sheet.GetType().GetMethod("btn_Easy_ButtonClick", Private).Invoke(sheet, new object[] { null, null });
            // btn_Easy_ButtonClick acts on the current line, the first after opening, and opens
            // the ledger; the newest P016.M060.F001 is taken.
            HX.PublicModule.FormBase ledger = (HX.PublicModule.FormBase)Application.OpenForms.Cast<Form>().Last(f => f.GetType().FullName == "P016.M060.F001");
            ledger.Search();
            DataRow[] entries = ledger.ds.Tables["BP_LocationRelat"].Select();
            Assert.NotEmpty(entries);
            // Every row must belong to 北店 (023), and sheet 902 must show 55, its line for that
            // branch, not 66.
            Assert.All(entries, e => Assert.Equal("北店", e["RelaLocName"]));
            Assert.Equal(55m, Convert.ToDecimal(entries.Single(e => e["SheetID"].ToString() == "902")["CreditAmount"]));
            ledger.Dispose();
            sheet.Dispose();
        }

        [Fact]
        public void PaymentLineAsksForALedgerThatTakesNoBankAccount()
        {
            // A new payment whose first line has a bank account. The handler must yield the single
            // dialog entry 提示 and throw nothing, since Invoke would surface an exception and fail
            // the test.
            Form form = SheetManage.CreateInstance("P016.dll", "P016.M030.F002");
            form.Show();
            ((DataSet)form.GetType().GetField("ds").GetValue(form)).Tables["BLT_PayDetail"].Rows[0]["BankAccID"] = 51;
            // 15060 (the payables ledger) opens by supplier, not by bank account: not installed, no exception
            Assert.Equal(new[] { "提示" }, Session.Answering(DialogResult.OK,
                () => form.GetType().GetMethod("btn_Easy_ButtonClick", Private).Invoke(form, new object[] { null, null })));
            form.Dispose();
        }

        [Fact]
        public void AdjustmentSavesItsLinesAndPostingSendsIt()
        {
            // Branch 42 for the single line.
            da.ExecuteSQL(User.HostName, "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(42,'042',N'中店',1)");
            Form form = SheetManage.CreateInstance("P016.dll", "P016.M020.F001");
            form.Show();
            DataSet ds = (DataSet)form.GetType().GetField("ds").GetValue(form);
            DataTable lines = ds.Tables["BLT_PayAdjustDetail"];
            // Cleared and re-added as in the opening-balance test, giving exactly one line with a
            // credit of 25.
            lines.Rows.Clear();
            form.GetType().GetMethod("Add").Invoke(form, null);
            lines.Rows[0]["LocID"] = 42;
            lines.Rows[0]["CreditAmount"] = 25m;

            Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click"));

            DataRow saved = da.DataSetLoad(User.HostName, "T",
                "select * from BLT_PayAdjustSheet where SheetID in (select SheetID from BLT_PayAdjustDetail where LocID=42)").Tables["T"].Rows[0];
            // After OK the header has status 4 and credit 25, equal to the line's, and the line is
            // stored under branch 42.
            Assert.Equal(4, saved["StatusID"]);
            Assert.Equal(25m, saved["CreditAmount"]);
            Assert.Equal(42, da.GetFieldValue(User.HostName, "select LocID from BLT_PayAdjustDetail where SheetID=" + saved["SheetID"]));
            form.Dispose();
        }
    
        /// <summary>
        /// A new receipt (F001) or payment (F002) of branch locID, shown, with a line to account bankAccID for
        /// each amount (added through the form's Add).
        /// </summary>
        private Form NewReceiptOrPayment(string sheetClass, string sheetTable, string lineTable, int locID, int bankAccID, out DataSet ds, params decimal[] amounts)
        {
            // Seeds branch locID with code 0 + locID and bank account bankAccID; each theory case
            // passes its own pair, so the seeds do not collide.
            da.ExecuteSQL(User.HostName, "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(" + locID + ",'0" + locID + "',N'收付店',1) " +
                "insert into FAT_BankAccount(BankAccID,BankAccCode,BankAccName) values(" + bankAccID + ",'B" + bankAccID + "',N'银行')");
            Form form = SheetManage.CreateInstance("P016.dll", sheetClass);
            form.Show();
            ds = (DataSet)form.GetType().GetField("ds").GetValue(form);
            // The header's LocID is set. The lines are cleared and one Add runs per amount before
            // any line is filled, so row i takes amounts[i].
            ds.Tables[sheetTable].Rows[0]["LocID"] = locID;
            DataTable lines = ds.Tables[lineTable];
            lines.Rows.Clear();
            foreach (decimal amount in amounts) form.GetType().GetMethod("Add").Invoke(form, null);
            for (int i = 0; i < amounts.Length; i++)
            {
                lines.Rows[i]["BankAccID"] = bankAccID;
                lines.Rows[i]["Amount"] = amounts[i];
            }
            return form;
        }

        [Theory]
        [InlineData("P016.M030.F001", "BLT_ReceiveSheet", "BLT_ReceiveDetail", 32, 31)]
        [InlineData("P016.M030.F002", "BLT_PaySheet", "BLT_PayDetail", 52, 51)]
        public void ReceiptOrPaymentTotalsItsLinesAndPostingSendsIt(string sheetClass, string sheetTable, string lineTable, int locID, int bankAccID)
        {
            DataSet ds;
            // One line of 300.
            Form form = NewReceiptOrPayment(sheetClass, sheetTable, lineTable, locID, bankAccID, out ds, 300m);

            Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click"));

            // The saved sheet is found by LocID, which differs between cases.
            DataRow saved = da.DataSetLoad(User.HostName, "T", "select * from " + sheetTable + " where LocID=" + locID).Tables["T"].Rows[0];
            Assert.Equal(4, saved["StatusID"]);
            // The header Amount is the line total, 300.
            Assert.Equal(300m, saved["Amount"]);
            Assert.Equal(bankAccID, da.GetFieldValue(User.HostName, "select BankAccID from " + lineTable + " where SheetID=" + saved["SheetID"]));
            // After saving, the form's own header row holds the stored SheetID.
            Assert.Equal(saved["SheetID"], ds.Tables[sheetTable].Rows[0]["SheetID"]);
            form.Dispose();
        }

        [Theory]
        [InlineData("P016.M030.F001", "BLT_ReceiveSheet", "BLT_ReceiveDetail", 34, 33)]
        [InlineData("P016.M030.F002", "BLT_PaySheet", "BLT_PayDetail", 54, 53)]
        public void ReceiptOrPaymentRefusesAnIncompleteLineAndRefreshShowsTheNewSheetsLines(string sheetClass, string sheetTable, string lineTable, int locID, int bankAccID)
        {
            DataSet ds;
            // Two lines, 300 and 0; the zero line is incomplete.
            Form form = NewReceiptOrPayment(sheetClass, sheetTable, lineTable, locID, bankAccID, out ds, 300m, 0m);
            DataTable lines = ds.Tables[lineTable];

            // OK is refused with two dialogs; the sheet stays at status 0 and nothing is stored
            // for the branch.
            Assert.Equal(2, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")).Count);

            Assert.Equal(0, ds.Tables[sheetTable].Rows[0]["StatusID"]);
            Assert.Equal(0L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from " + sheetTable + " where LocID=" + locID)));

            // posted once complete; after 刷新 the new sheet's lines show
            lines.Rows[1]["Amount"] = 50m;
            // With the second line at 50, OK posts and the status becomes 4.
            Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click"));
            Assert.Equal(4, ds.Tables[sheetTable].Rows[0]["StatusID"]);
            // After Refresh and one Add, the detail binding source must count exactly the lines
            // whose SheetID is -1, and at least one.
            form.GetType().GetMethod("Refresh").Invoke(form, null);
            form.GetType().GetMethod("Add").Invoke(form, null);
            Assert.Equal(lines.Select("SheetID=-1").Length, Field<BindingSource>(form, "bsDetail").Count);
            Assert.NotEqual(0, Field<BindingSource>(form, "bsDetail").Count);
            form.Dispose();
        }

        [Fact]
        public void PrintingCountsThePrintAndRendersTheSheet()
        {
            da.ExecuteSQL(User.HostName, "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(62,'062',N'印店',1)");
            // The Prints folder under the start-up path is removed first, so any R16010* file
            // found afterwards comes from this print.
            string prints = System.IO.Path.Combine(Application.StartupPath, "Prints");
            if (System.IO.Directory.Exists(prints)) System.IO.Directory.Delete(prints, true);
            Form form = SheetManage.CreateInstance("P016.dll", "P016.M010.F001");
            form.Show();
            DataSet ds = (DataSet)form.GetType().GetField("ds").GetValue(form);
            DataTable detail = ds.Tables["BLT_PayBeginDetail"];
            // A new sheet already holds one line, which is filled in place.
            detail.Rows[0]["LocID"] = 62;
            detail.Rows[0]["DebitAmount"] = 10m;

            // PrintAndSetting(0) runs the print. The sheet ID is then read from ds and PrintCount
            // from the table, so after printing the sheet is stored with a count of 1.
            Session.Answering(DialogResult.OK, () => form.GetType().GetMethod("PrintAndSetting", Private).Invoke(form, new object[] { 0 }));

            object sheetID = ds.Tables["BLT_PayBeginSheet"].Rows[0]["SheetID"];
            Assert.Equal(1, da.GetFieldValue(User.HostName, "select PrintCount from BLT_PayBeginSheet where SheetID=" + sheetID));
            Assert.NotEmpty(System.IO.Directory.GetFiles(prints, "R16010*"));
            form.Dispose();
        }

        [Fact]
        public void WriteOffTakesWhatThePickerMatches()
        {
            // Receipt 701 and opening balance 702, each 50 for branch 72, are the two sides to
            // match. Write-off 703's type columns are checked at the end.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(72,'072',N'核店',1) " +
                "insert into BLT_ReceiveSheet(SheetID,SheetCode,SheetDate,AccDate,MakerID,SheetLocID,StatusID,LocID,Amount,CancelAmount) values(701,'R701',now(),now(),1,1,1,72,50,0) " +
                "insert into BLT_ReceiveDetail(SheetID,DetailID,BankAccID,Amount,ShowOrder) values(701,1,1,50,1) " +
                "insert into BLT_PayBeginSheet(SheetID,SheetCode,SheetDate,AccDate,MakerID,SheetLocID,StatusID,DebitAmount,CreditAmount) values(702,'B702',now(),now(),1,1,1,50,0) " +
                "insert into BLT_PayBeginDetail(SheetID,DetailID,LocID,DebitAmount,CreditAmount,CancelAmount,ShowOrder) values(702,1,72,50,0,0,1) " +
                // the lines of an earlier write-off
                "insert into BLT_RecPayCancelSourceDetail(SheetID,DetailID,SourceSheetTypeID,TargetSheetTypeID,ShowOrder) values(703,1,16030,16020,1) " +
                "insert into BLT_RecPayCancelTargetDetail(SheetID,DetailID,TargetSheetTypeID,SourceSheetTypeID,ShowOrder) values(703,1,16020,10030,1)");
            HX.PublicModule.FormBase sheet = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P016.dll", "P016.M040.F001");
            sheet.Show();
            DataRow header = sheet.ds.Tables["BLT_RecPayCancelSheet"].Rows[0];
            header["LocID"] = 72;
            header["LocName"] = "核店";
            // btn_WriteOff opens picker P016.M040.F003 once the header's branch is set. The picker
            // is found by type name, and both searches and 自动核销 run before OK.
            Click(sheet, "btn_WriteOff_Click");
            Form picker = null;
            foreach (Form open in Application.OpenForms) if (open.GetType().FullName == "P016.M040.F003") picker = open;

            Click(picker, "btn_Search1_Click");
            Click(picker, "btn_Search2_Click");
            Click(picker, "btn_Auto_Click");
            Session.Answering(DialogResult.OK, () => Click(picker, "btn_OK_Click"));

            // The header's SheetID is read after the picker's OK, and the stored lines are found
            // under it: source 701 and target amount 50.
            object sheetID = header["SheetID"];
            Assert.Equal(701, da.GetFieldValue(User.HostName, "select SourceSheetID from BLT_RecPayCancelSourceDetail where SheetID=" + sheetID));
            Assert.Equal(50m, da.GetFieldValue(User.HostName, "select Amount from BLT_RecPayCancelTargetDetail where SheetID=" + sheetID));
            // each side's lines are told the other side's type; the earlier write-off keeps its own
            Assert.Equal(16010, da.GetFieldValue(User.HostName, "select TargetSheetTypeID from BLT_RecPayCancelSourceDetail where SheetID=" + sheetID));
            Assert.Equal(16020, da.GetFieldValue(User.HostName, "select TargetSheetTypeID from BLT_RecPayCancelSourceDetail where SheetID=703"));
            Assert.Equal(10030, da.GetFieldValue(User.HostName, "select SourceSheetTypeID from BLT_RecPayCancelTargetDetail where SheetID=703"));
            sheet.Dispose();
        }

        [Fact]
        public void ImportedLinesJoinTheSheet()
        {
            // Branch 82 with code R82, the code the import file's row names.
            da.ExecuteSQL(User.HostName, "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(82,'R82',N'导入店',1)");
            string file = System.IO.Path.Combine(Application.StartupPath, "import16010.csv");
            // The CSV is written as UTF-8 with a byte order mark. It has a header row and one row
            // debiting 88 to branch R82.
            System.IO.File.WriteAllText(file, "机构编号,期初日期,借方金额,贷方金额,备注\r\nR82,2026-12-01,88,0,导入\r\n", new System.Text.UTF8Encoding(true));
            Form form = SheetManage.CreateInstance("P016.dll", "P016.M010.F001");
            form.Show();
            Click(form, "btn_SendFromCase_Click");
            // btn_SendFromCase leaves the import form in the private frm field, and its private
            // LoadFile reads the file.
            Form import = (Form)form.GetType().GetField("frm", Private).GetValue(form);
            import.GetType().GetMethod("LoadFile", Private).Invoke(import, new object[] { file });

            // The 導入 button is found by its text among the buttons of the form's
            // TableLayoutPanels; PerformClick runs it as a click would.
            Button send = import.Controls.OfType<TableLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == "导入");
            Session.Answering(DialogResult.OK, () => send.PerformClick());

            // The line must be stored with debit 88 under the sheet ID the form holds afterwards.
            object sheetID = ((DataSet)form.GetType().GetField("ds").GetValue(form)).Tables["BLT_PayBeginSheet"].Rows[0]["SheetID"];
            Assert.Equal(88m, da.GetFieldValue(User.HostName, "select DebitAmount from BLT_PayBeginDetail where LocID=82 and SheetID=" + sheetID));
            form.Dispose();
        }

        [Fact]
        public void CancelUndoCancelAndUndoPostMoveTheStatus()
        {
            // Branch 92 for a new sheet debiting 5, saved with Save before the status buttons run.
            da.ExecuteSQL(User.HostName, "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(92,'092',N'撤店',1)");
            Form form = SheetManage.CreateInstance("P016.dll", "P016.M010.F001");
            form.Show();
            DataSet ds = (DataSet)form.GetType().GetField("ds").GetValue(form);
            ds.Tables["BLT_PayBeginDetail"].Rows[0]["LocID"] = 92;
            ds.Tables["BLT_PayBeginDetail"].Rows[0]["DebitAmount"] = 5m;
            Session.Answering(DialogResult.OK, () => ((HX.PublicModule.FormBase)form).Save());

            // Cancel stores status 2. Undo cancel then returns it to 0, leaving two events of type
            // 4 or 5 for the sheet.
            Session.Answering(DialogResult.OK, () => Click(form, "btn_Cancel_Click"));
            object sheetID = ds.Tables["BLT_PayBeginSheet"].Rows[0]["SheetID"];
            Assert.Equal(2, da.GetFieldValue(User.HostName, "select StatusID from BLT_PayBeginSheet where SheetID=" + sheetID));

            Session.Answering(DialogResult.OK, () => Click(form, "btn_UndoCancel_Click"));
            Assert.Equal(0, da.GetFieldValue(User.HostName, "select StatusID from BLT_PayBeginSheet where SheetID=" + sheetID));
            Assert.Equal(2L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                "select count(*) from BP_SheetEvent where SheetTypeID='16010' and EventType in (4,5) and SheetID=" + sheetID)));
            // The form is disposed before the sheet is set to status 1 in the table and reopened
            // by its ID.
            form.Dispose();

            // a posted sheet (status 1), opened by its ID: undo post sends status 5
            da.ExecuteSQL(User.HostName, "update BLT_PayBeginSheet set StatusID=1 where SheetID=" + sheetID);
            Form posted = SheetManage.CreateInstance("P016.dll", "P016.M010.F001", sheetID.ToString());
            posted.Show();
            Session.Answering(DialogResult.OK, () => Click(posted, "btn_UndoOK_Click"));
            Assert.Equal(5, da.GetFieldValue(User.HostName, "select StatusID from BLT_PayBeginSheet where SheetID=" + sheetID));
            posted.Dispose();
        }
    }
}
