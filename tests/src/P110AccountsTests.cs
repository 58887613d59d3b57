/*
 * Drives two finance forms created by reflection. The opening-balance test seeds a parent and
 * child bank account and a receivables account with two sub-ledger types. It then generates
 * sub-ledger rows, enters item balances, carries them into the account, runs the trial balance,
 * saves and enables finance, resetting parameter 1016 in a finally block. The transfer test fills
 * the sheet through its binding source, has a post refused for one sub-account on both sides,
 * posts with two different sub-accounts, and prints.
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
    /// The P110 opening balances (110030) and related-unit transfers (110060) as the main menu opens them.
    /// </summary>
    public class P110AccountsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts its own session.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        [Fact]
        public void OpeningBalancesTakeTheSubLedgersAndPassTheTrialBalance()
        {
            // Account 3101 is the parent of 3102. Account 3103 has sub-ledger types 0 (related
            // units) and 1 (departments), with units C3101 and C3102 and department D3101 as their
            // items.
            da.ExecuteSQL(User.HostName,
                "insert into FAD_AccountingCourse(ID,ParentID,LocID,Code,Name,Direction,Currency) values" +
                " (3101,0,1,'3102',N'银行存款',N'借',N'不核算'),(3102,3101,1,'310201',N'工行',N'借',N'不核算'),(3103,0,1,'3122',N'应收账款',N'借',N'不核算') " +
                "insert into FAT_AssistAccountSet(CourseID,AssistAccountType,AssistAccountName) values (3103,0,N'往来单位'),(3103,1,N'部门') " +
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName) values (3101,'C3101',N'甲客户'),(3102,'C3102',N'乙客户') " +
                "insert into FOT_Depart(DepartID,DepartCode,DepartName,LocID) values (3101,'D3101',N'销售部',1)");
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P110.dll", "P110.M030.F001");
            form.Show();

            // 生成辅助核算 makes a balance row for each item of each sub-ledger type of the account
            Session.Answering(DialogResult.OK, () => Call(form, "btn_Balance_Click", null, EventArgs.Empty));
            DataTable items = form.ds.Tables["FAT_AssistAccountBalance"];
            DataRow[] rows = items.Select("CourseID=3103", "AssistAccountType, Code");
            // The code filter drops items seeded elsewhere; sorting by type and then code puts the
            // units before the department.
            Assert.Equal(new[] { "C3101", "C3102", "D3101" }, rows.Select(r => r["Code"].ToString()).Where(c => c.EndsWith("3101") || c.EndsWith("3102")).ToArray());

            // balances of the items (as entered in the dialog): both types sum to 150, so the account takes 150
            foreach (DataRow r in rows) r["Balance"] = r["Code"].ToString() == "C3101" ? 100m : r["Code"].ToString() == "C3102" ? 50m : r["Code"].ToString() == "D3101" ? 150m : 0m;
            BindingSource accounts = (BindingSource)Field(form, "bsAC");
            // Account 3103 is made current and its Project column focused before the double-click,
            // whose dialog carries the item balances into the account.
            accounts.Position = accounts.Find("ID", 3103);
            DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)Field(form, "tl_AC");
            tree.FocusedColumn = tree.Columns["Project"];
            Session.Answering(DialogResult.OK, () => Call(form, "tl_AC_DoubleClick", null, EventArgs.Empty));
            DataRow account = form.ds.Tables["FAD_AccountingCourse"].Rows.Find(3103);
            Assert.Equal(150m, account["Balance"]);

            // a parent that differs from its children fails the trial balance; once equal it passes
            DataTable courses = form.ds.Tables["FAD_AccountingCourse"];
            // A parent of 200 against a child of 120 must fail with one dialog; raising the child
            // to 200 makes them equal.
            courses.Rows.Find(3101)["Balance"] = 200m;
            courses.Rows.Find(3102)["Balance"] = 120m;
            bool balanced = true;
            Assert.Single(Session.Answering(DialogResult.OK, () => balanced = (bool)Call(form, "CalcBalance")));
            Assert.False(balanced);
            courses.Rows.Find(3102)["Balance"] = 200m;
            Session.Answering(DialogResult.OK, () => balanced = (bool)Call(form, "CalcBalance"));
            Assert.True(balanced);

            Assert.True(form.Save());
            // Both the account's 150 and unit C3102's 50 are read back from the database.
            Assert.Equal(150m, da.GetFieldValue(User.HostName, "select Balance from FAD_AccountingCourse where ID=3103"));
            Assert.Equal(50m, da.GetFieldValue(User.HostName,
                "select b.Balance from FAT_AssistAccountBalance b join FOT_RelatedUnit r on r.RelID=b.AssistAccountItemID where b.CourseID=3103 and b.AssistAccountType=0 and r.RelCode='C3102'"));

            // 财务启用 after a passing trial balance locks the balances
            try
            {
                Session.Answering(DialogResult.OK, () => Call(form, "btn_Start_Click", null, EventArgs.Empty));
                Assert.Equal("Y", da.GetFieldValue(User.HostName, "select DefaultValue from FOD_Parameter where LocID=1 and ParaCode='1016'"));
                Assert.False(tree.OptionsBehavior.Editable);
            }
            finally
            {
                // Parameter 1016 is reset in the database and in SysOptionManage even when an
                // assertion fails, so later tests do not find finance enabled.
                da.ExecuteSQL(User.HostName, "update FOD_Parameter set DefaultValue='N' where ParaCode='1016'");
                SysOptionManage.SetOption("1016", "N");
            }
            form.Dispose();
        }

        [Fact]
        public void RelatedUnitTransferIsPostedAndPrintedAndRefusesOneSubAccountOnBothSides()
        {
            // Unit 3601 belongs to relation type 3601, which has two sub-accounts, 3601 and 3602.
            da.ExecuteSQL(User.HostName,
                "insert into FOD_UnitType(ID,Code,Name,CSTypeID,UnitTypeID) values (3601,'KH6',N'客户',1,1) " +
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,UnitTypeID) values (3601,'C3601',N'丙客户',1) " +
                "insert into FAT_RelAccountType(ID,HelpCode,Name,RelTypeID) values (3601,'HK',N'货款',3601),(3602,'YJ',N'押金',3601)");
            Form form = SheetManage.CreateInstance("P110.dll", "P110.M060.F001");
            form.Show();
            BindingSource main = (BindingSource)Field(form, "bsMain");
            DataRowView sheet = (DataRowView)main.Current;
            sheet["RelTypeID"] = 3601;
            sheet["RelID"] = 3601;
            sheet["InSubAccountID"] = 3601;
            sheet["OutSubAccountID"] = 3601;
            sheet["Amount"] = 80m;
            sheet["Remark"] = "转账";
            // EndEdit commits the edits to the row before posting.
            sheet.EndEdit();
            Button post = (Button)Field(form, "btn_OK");

            // the same sub-account on both sides is refused and nothing is saved
            Assert.Equal(2, Session.Answering(DialogResult.OK, () => post.PerformClick()).Count);
            // A SheetID still at -1 shows the sheet was never saved.
            Assert.Equal("-1", sheet["SheetID"].ToString());

            sheet["OutSubAccountID"] = 3602;
            sheet.EndEdit();
            Session.Answering(DialogResult.OK, () => post.PerformClick());
            DataRow saved = da.DataSetLoad(User.HostName, "T", "select * from FAT_RelatTransferSheet where Remark='转账'").Tables["T"].Rows[0];
            // The post saves the sheet with status 4 and its amount, and logs one event of type 2
            // for it.
            Assert.Equal(4, saved["StatusID"]);
            Assert.Equal(80m, saved["Amount"]);
            Assert.Equal(1L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                "select count(*) from BP_SheetEvent where SheetTypeID='110060' and EventType=2 and SheetID=" + saved["SheetID"])));

            // printing renders the sheet's report
            string prints = System.IO.Path.Combine(Application.StartupPath, "Prints");
            // The Prints folder is removed first, so only files from this print can satisfy the
            // check.
            if (System.IO.Directory.Exists(prints)) System.IO.Directory.Delete(prints, true);
            DevReport.DevPrint.PrintDevReport(0, "R110.M060.R110060", (DataSet)Call(form, "GetDataSet"), saved["SheetID"].ToString());
            Assert.NotEmpty(System.IO.Directory.GetFiles(prints, "R110060*"));
            form.Dispose();
        }
    }
}
