/*
 * Tests the income/expense and fund-transfer forms by creating them from P110.dll with the
 * arguments a menu or a browser passes. Each test edits header and line fields in the form's
 * dataset, presses private button handlers, and checks saved rows, status values and BP_SheetEvent
 * entries. The constructor resets the accounting subjects, bank accounts and a second location
 * before every test, since xUnit builds the class anew for each one. Permission cases switch
 * User.IsSys off and restore it in finally, together with removing granted permission rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using HX.PublicModule;
using RemotingUtility;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>
    /// The P110 M040 sheets (110040 其他收入单, 110042 其他支出单, 110050 一般费用单, 110045 转账单) as
    /// the main menu or a caller opens them.
    /// </summary>
    public class P110Tests
    {
        private readonly IRDataAccess da = Session.Start();

        /// <summary>
        /// Every FAD_AccountingCourse row is deleted, not just the seeded IDs, so the subject
        /// lookup sees only 501 (income), 502 (expense) and 503 (transfer). Account 503 is seeded
        /// disabled.
        /// </summary>
        public P110Tests()
        {
            // subjects and bank accounts of the login location 1 (one account disabled), and a second location
            da.ExecuteSQL(User.HostName,
                "delete from FAD_AccountingCourse delete from FAT_BankAccount where BankAccID between 501 and 509 " +
                "delete from FOT_Location where LocID=502 " +
                "insert into FAD_AccountingCourse(ID,Code,Name,Type,LocID) values(501,'5101',N'利息收入','收入',1),(502,'6601',N'办公费','费用',1),(503,'1002',N'银行存款','转账',1) " +
                "insert into FAT_BankAccount(BankAccID,BankAccCode,BankAccName,LocID,IsEnable) values(501,'B501',N'工行',1,1),(502,'B502',N'农行',1,1),(503,'B503',N'停用',1,0) " +
                "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(502,'502',N'转入店',1)");
        }

        /// <summary>An income/expense sheet opened with args, its bank account and its line's subject and amount set.</summary>
        private static FormBase IncomeExpenseSheet(int accCourseID, decimal amount, params object[] args)
        {
            // The form is shown before any field is set. Every later action works on the first
            // sheet row and its first line row.
            FormBase form = (FormBase)SheetManage.CreateInstance("P110.dll", "P110.M040.F001", args);
            form.Show();
            form.ds.Tables["FAT_IncomeExpensesSheet"].Rows[0]["BankAccID"] = 501;
            form.ds.Tables["FAT_IncomeExpensesDetail"].Rows[0]["AccCourseID"] = accCourseID;
            // Amount goes through EnterCell instead of the direct row assignment used for the
            // account and subject.
            EnterCell(form, 0, "Amount", amount);
            return form;
        }

        [Fact]
        public void IncomeSheetFromTheMenuOffersIncomeSubjectsAndEnabledAccounts()
        {
            // With no arguments the form opens as the menu's income sheet.
            FormBase form = (FormBase)SheetManage.CreateInstance("P110.dll", "P110.M040.F001");
            // Reads the private lookup fields through reflection, using the Private binding flags.
            object subjects = ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)form.GetType().GetField("rilueAccCourse", Private).GetValue(form)).DataSource;
            object accounts = ((DevExpress.XtraEditors.LookUpEdit)form.GetType().GetField("lue_BankAcc", Private).GetValue(form)).Properties.DataSource;
            // Only subject 501 is offered, because 502 and 503 are seeded with other types.
            Assert.Equal(new[] { 501 }, ((DataTable)subjects).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["AccCourseID"])));
            // Accounts are narrowed to the seeded ID range, since other accounts may exist. The
            // disabled 503 must not appear.
            Assert.Equal(new[] { 501, 502 }, ((DataTable)accounts).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["BankAccID"])).Where(id => id > 500 && id < 510));
            Assert.Equal(0, form.ds.Tables["FAT_IncomeExpensesSheet"].Rows[0]["SheetTypeID"]);
            form.Dispose();

            // a general-expense sheet opened by its ID shows its unit
            da.ExecuteSQL(User.HostName, "insert into FOT_RelatedUnit(RelID,RelCode,RelName) values(509,'C509',N'费用单位') " +
                "insert into FAT_IncomeExpensesSheet(SheetID,SheetCode,SheetDate,SheetTypeID,MakerID,SheetLocID,RelID) values(509,'F509',now(),2,1,1,509)");
            // A string argument is taken as the SheetID of an existing sheet, which loads with its
            // related unit's name.
            form = (FormBase)SheetManage.CreateInstance("P110.dll", "P110.M040.F001", "509");
            Assert.Equal("费用单位", form.ds.Tables["FAT_IncomeExpensesSheet"].Rows[0]["RelName"]);
            form.Dispose();
        }

        /// <summary>
        /// The kinds a, b and c map to sheet types 0, 1 and 2, posting under sheet numbers 110040,
        /// 110042 and 110050, each with a subject of the matching type.
        /// </summary>
        [Theory]
        [InlineData("a", 0, "110040", 501)]
        [InlineData("b", 1, "110042", 502)]
        [InlineData("c", 2, "110050", 502)]
        public void IncomeOrExpenseSheetSavesItsLineAndPostingSendsIt(string kind, int sheetTypeID, string sheetNo, int accCourseID)
        {
            FormBase form = IncomeExpenseSheet(accCourseID, 120m, kind);

            // A successful post raises exactly one message.
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));

            object sheetID = form.ds.Tables["FAT_IncomeExpensesSheet"].Rows[0]["SheetID"];
            // The row is reloaded from the database to prove the post was written, not just set in
            // memory.
            DataRow saved = da.DataSetLoad(User.HostName, "T", "select * from FAT_IncomeExpensesSheet where SheetID=" + sheetID).Tables["T"].Rows[0];
            Assert.Equal(4, saved["StatusID"]);
            Assert.Equal(sheetTypeID, saved["SheetTypeID"]);
            Assert.Equal(120m, form.ds.Tables["FAT_IncomeExpensesDetail"].Rows[0]["Amount"]);
            Assert.Equal(120m, da.GetFieldValue(User.HostName, "select Amount from FAT_IncomeExpensesDetail where AccCourseID=" + accCourseID + " and SheetID=" + sheetID));
            // The posting is logged once in BP_SheetEvent with EventType 2, keyed by the sheet
            // number as a string.
            Assert.Equal(1L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                "select count(*) from BP_SheetEvent where SheetTypeID='" + sheetNo + "' and EventType=2 and SheetID=" + sheetID)));
            form.Dispose();
        }

        /// <summary>
        /// Each case breaks one required value: no account (-1), no subject (-1) or a zero amount.
        /// </summary>
        [Theory]
        [InlineData("FAT_IncomeExpensesSheet", "BankAccID", -1)]
        [InlineData("FAT_IncomeExpensesDetail", "AccCourseID", -1)]
        [InlineData("FAT_IncomeExpensesDetail", "Amount", 0)]
        public void IncomeSheetIsNotPostedWithoutAccountSubjectOrAmount(string table, string field, int value)
        {
            FormBase form = IncomeExpenseSheet(501, 30m, "a");
            form.ds.Tables[table].Rows[0][field] = value;

            // A refused post raises two messages. The sheet keeps status 0 and SheetID -1, so
            // nothing was saved.
            Assert.Equal(2, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")).Count);

            Assert.Equal(0, form.ds.Tables["FAT_IncomeExpensesSheet"].Rows[0]["StatusID"]);
            Assert.Equal(-1, form.ds.Tables["FAT_IncomeExpensesSheet"].Rows[0]["SheetID"]);
            form.Dispose();
        }

        [Fact]
        public void CancelAndUndoCancelMoveTheStatus()
        {
            FormBase form = IncomeExpenseSheet(501, 15m, "a");
            // Saving first gives the sheet a SheetID that the status queries below can use.
            Session.Answering(DialogResult.OK, () => form.Save());
            object sheetID = form.ds.Tables["FAT_IncomeExpensesSheet"].Rows[0]["SheetID"];

            Session.Answering(DialogResult.OK, () => Click(form, "btn_Cancel_Click"));
            // Cancelling sets status 2, and undoing the cancel brings it back to 0.
            Assert.Equal(2, da.GetFieldValue(User.HostName, "select StatusID from FAT_IncomeExpensesSheet where SheetID=" + sheetID));
            Session.Answering(DialogResult.OK, () => Click(form, "btn_UndoCancel_Click"));
            Assert.Equal(0, da.GetFieldValue(User.HostName, "select StatusID from FAT_IncomeExpensesSheet where SheetID=" + sheetID));
            form.Dispose();
        }

        [Fact]
        public void FundTransferRefusesTheSameAccountOnBothSidesAndPostsTwoAccounts()
        {
            FormBase form = (FormBase)SheetManage.CreateInstance("P110.dll", "P110.M040.F002");
            form.Show();
            DataRow sheet = form.ds.Tables["FAT_FundTransferSheet"].Rows[0];
            sheet["OutBankAccID"] = 501;
            sheet["InBankAccID"] = 501;
            form.ds.Tables["FAT_FundTransferDetail"].Rows[0]["AccCourseID"] = 503;
            EnterCell(form, 0, "Amount", 500m);

            // The same account on both sides at the same location is refused with two messages,
            // and SheetID stays -1.
            Assert.Equal(2, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")).Count);
            Assert.Equal(-1, sheet["SheetID"]);

            // the same account ID at another location is a transfer
            sheet["InLocID"] = 502;
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
            object sheetID = form.ds.Tables["FAT_FundTransferSheet"].Rows[0]["SheetID"];
            DataRow saved = da.DataSetLoad(User.HostName, "T", "select * from FAT_FundTransferSheet where SheetID=" + sheetID).Tables["T"].Rows[0];
            Assert.Equal(4, saved["StatusID"]);
            Assert.Equal(502, saved["InLocID"]);
            Assert.Equal(500m, da.GetFieldValue(User.HostName, "select Amount from FAT_FundTransferDetail where SheetID=" + sheetID));
            Assert.Equal(1L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                "select count(*) from BP_SheetEvent where SheetTypeID='110045' and EventType=2 and SheetID=" + sheetID)));
            form.Dispose();
        }

        [Fact]
        public void FundTransferIsPostedByItsOwnLinesWhileAnotherSheetIsLoaded()
        {
            // two saved transfers as a browser hands them on: 511 has a zero line, 512 is complete
            da.ExecuteSQL(User.HostName,
                "insert into FAT_FundTransferSheet(SheetID,SheetCode,SheetDate,MakerID,SheetLocID,StatusID,OutLocID,OutBankAccID,InLocID,InBankAccID) values" +
                "(511,'T511',now(),1,1,0,1,501,502,501),(512,'T512',now(),1,1,0,1,501,502,501) " +
                "insert into FAT_FundTransferDetail(SheetID,DetailID,AccCourseID,Amount,ShowOrder) values(511,1,503,0,1),(512,1,503,60,1)");
            P110.M040.DSF002 sheets = new P110.M040.DSF002();
            // Only the two header rows are merged, and the form is handed the dataset and a
            // BindingSource over it, as a browser would pass them.
            sheets.Merge(da.DataSetLoad(User.HostName, "FAT_FundTransferSheet", "select * from FAT_FundTransferSheet where SheetID in (511,512) order by SheetID"));
            BindingSource position = new BindingSource(sheets, "FAT_FundTransferSheet");
            FormBase form = (FormBase)SheetManage.CreateInstance("P110.dll", "P110.M040.F002", sheets, position);
            form.Show();
            // Next moves to 512. The post must then check 512's own line (amount 60), not 511's
            // zero line.
            form.Next();

            Assert.Single(Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
            Assert.Equal(4, da.GetFieldValue(User.HostName, "select StatusID from FAT_FundTransferSheet where SheetID=512"));
            form.Dispose();
        }

        [Fact]
        public void UndoPostAndTheTransferLocationsFollowTheRights()
        {
            // Both sheets 513 are seeded at status 1. The user gets only permission 110045999, so
            // the undo and location rights are missing.
            da.ExecuteSQL(User.HostName,
                "insert into FAT_IncomeExpensesSheet(SheetID,SheetCode,SheetDate,SheetTypeID,MakerID,SheetLocID,StatusID,BankAccID) values(513,'F513',now(),0,1,1,1,501) " +
                "insert into FAT_FundTransferSheet(SheetID,SheetCode,SheetDate,MakerID,SheetLocID,StatusID,OutLocID,OutBankAccID,InLocID,InBankAccID) values(513,'T513',now(),1,1,1,1,501,502,502) " +
                "insert into FOT_UserPermission(UserID,PermissionCode) values(" + User.UserID + ",'110045999')");
            User.IsSys = false;
            try
            {
                // a user without 110040002 / 110045002 cannot undo a posting
                FormBase form = (FormBase)SheetManage.CreateInstance("P110.dll", "P110.M040.F001", "513");
                form.Show();
                // The undo-post button is disabled on both sheet types without the undo right.
                Assert.False(Field<Control>(form, "btn_UndoOK").Enabled);
                form.Dispose();
                form = (FormBase)SheetManage.CreateInstance("P110.dll", "P110.M040.F002", "513");
                form.Show();
                Assert.False(Field<Control>(form, "btn_UndoOK").Enabled);
                form.Dispose();

                // one who may edit transfers but not choose their locations (110045012/013) keeps them as given
                form = (FormBase)SheetManage.CreateInstance("P110.dll", "P110.M040.F002");
                form.Show();
                // Both location pickers are read-only, while the department picker stays editable.
                Assert.True(Field<DevExpress.XtraEditors.LookUpEdit>(form, "lue_OutLoc").Properties.ReadOnly);
                Assert.True(Field<DevExpress.XtraEditors.LookUpEdit>(form, "lue_InLoc").Properties.ReadOnly);
                Assert.False(Field<DevExpress.XtraEditors.LookUpEdit>(form, "lue_Depart").Properties.ReadOnly);
                form.Dispose();
            }
            finally
            {
                User.IsSys = true;
                // Every permission row of the login user is deleted, leaving no grant for later
                // tests.
                da.ExecuteSQL(User.HostName, "delete from FOT_UserPermission where UserID=" + User.UserID);
            }
        }

        [Theory]
        [InlineData("P110.M040.F001", "FAT_IncomeExpensesSheet", "FAT_IncomeExpensesDetail", 501, "R100040")]
        [InlineData("P110.M040.F002", "FAT_FundTransferSheet", "FAT_FundTransferDetail", 503, "R110045")]
        public void PrintingCountsThePrintAndRendersTheSheet(string sheetClass, string sheetTable, string lineTable, int accCourseID, string report)
        {
            string prints = System.IO.Path.Combine(Application.StartupPath, "Prints");
            // The Prints folder is emptied first, so any report file found below comes from this
            // print.
            if (System.IO.Directory.Exists(prints)) System.IO.Directory.Delete(prints, true);
            FormBase form = (FormBase)SheetManage.CreateInstance("P110.dll", sheetClass);
            form.Show();
            form.ds.Tables[lineTable].Rows[0]["AccCourseID"] = accCourseID;
            form.ds.Tables[lineTable].Rows[0]["Amount"] = 10m;

            // PrintAndSetting is private and is invoked with 0. Its dialogs are answered OK.
            Session.Answering(DialogResult.OK, () => form.GetType().GetMethod("PrintAndSetting", Private).Invoke(form, new object[] { 0 }));

            // SheetID is read after printing, and the database row is expected with PrintCount 1,
            // so printing stores the unsaved sheet.
            object sheetID = form.ds.Tables[sheetTable].Rows[0]["SheetID"];
            Assert.Equal(1, da.GetFieldValue(User.HostName, "select PrintCount from " + sheetTable + " where SheetID=" + sheetID));
            // The rendered file's name starts with the report code passed for each form.
            Assert.NotEmpty(System.IO.Directory.GetFiles(prints, report + "*"));
            form.Dispose();
        }
    }
}
