/*
 * Runs two futures-contract browsers from P026.dll end to end. Each test seeds rows through the
 * data access, creates the form by class name through SheetManage and sets its filter controls by
 * name. It then calls Search and reads the SheetCode column of the form's main table. The purchase
 * test also runs the grid's Excel export: a WinForms timer answers the modal windows while the
 * export call waits, and the test reads the tab-separated file back. xUnit builds a new instance
 * for each test, so each test gets its own data access from Session.Start.
 */
using System;
using System.Collections.Generic;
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
    /// The P026 futures-contract browsers as the main menu opens them.
    /// </summary>
    public class P026Tests
    {
        private readonly IRDataAccess da = Session.Start();

        /// <summary>
        /// Returns SheetCode for every row of the main table in table order, so the asserts also
        /// check the order the form's query returns.
        /// </summary>
        private static string[] Codes(HX.PublicModule.FormBase form)
        {
            return form.ds.Tables[form.MainTableName].Rows.Cast<DataRow>().Select(r => r["SheetCode"].ToString()).ToArray();
        }

        [Fact]
        public void SalesBrowserListsTheContractsOfStatusMonthAndDates()
        {
            // Besides SC9101, each contract misses one condition: SC9102 has status 0, SC9103 is
            // in month 2612, SC9104 is dated April and SC9105 is at location 2. SC9106 is dated
            // 23:00 on the end date.
            da.ExecuteSQL(User.HostName,
                "insert into BCT_ContractMonth(MonthID,MonthCode,MonthName) values(2611,'2611',N'26春季'),(2612,'2612',N'26秋季') " +
                "insert into BCT_SaleContractSheet(SheetID,SheetCode,SheetDate,MakerID,SheetLocID,StatusID,IsComplete,MonthID,Quantity,Amount) values" +
                "(9101,'SC9101','2026-03-10',1,1,1,1,2611,10,1000),(9102,'SC9102','2026-03-12',1,1,0,1,2611,5,500)," +
                "(9103,'SC9103','2026-03-11',1,1,1,1,2612,5,500),(9104,'SC9104','2026-04-01',1,1,1,1,2611,5,500)," +
                "(9105,'SC9105','2026-03-15',1,2,1,1,2611,5,500),(9106,'SC9106','2026-03-20 23:00',1,1,1,1,2611,3,300)");
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P026.dll", "P026.M010.F002");
            form.Show();
            Set(form, "de_StartDate", new DateTime(2026, 3, 1));
            // The end date is the day 20 March at midnight, yet SC9106 at 23:00 that day is
            // expected in the result, so the filter covers the whole last day.
            Set(form, "de_EndDate", new DateTime(2026, 3, 20));
            Set(form, "icbe_Status", 1);
            // The month is chosen by its name, 26春季, which the insert above gives to MonthID 2611.
            Set(form, "pceb_MonthName", "26春季");
            form.Search();

            Assert.Equal(new[] { "SC9101", "SC9106" }, Codes(form));
            DataRow first = form.ds.Tables["BCT_SaleContractSheet"].Rows[0];
            // MakerID 1 comes back as the maker name 系统管理员. Quantity and Amount come back as
            // decimals, which is why they are compared with 10m and 1000m.
            Assert.Equal("系统管理员", first["MakerName"]);
            Assert.Equal(10m, first["Quantity"]);
            Assert.Equal(1000m, first["Amount"]);

            // the contract editor 26010 is not part of the program
            Assert.Equal(new[] { "提示" }, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
            form.Dispose();
        }

        [Fact]
        public void PurchaseBrowserListsTheOpenOrClosedContractsAndExportsThem()
        {
            // BC9202 is complete and BC9203 is dated in June, so only BC9201 is both open and
            // inside the May range.
            da.ExecuteSQL(User.HostName,
                "insert into BCT_BuyContractSheet(SheetID,SheetCode,SheetDate,MakerID,SheetLocID,StatusID,IsComplete) values" +
                "(9201,'BC9201','2026-05-06',1,1,0,0),(9202,'BC9202','2026-05-07',1,1,1,1),(9203,'BC9203','2026-06-01',1,1,2,0)");
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P026.dll", "P026.M020.F002");
            form.Show();
            Set(form, "de_StartDate", new DateTime(2026, 5, 1));
            Set(form, "de_EndDate", new DateTime(2026, 5, 31));
            // An IsComplete value of 0 keeps only the contracts not yet complete.
            Set(form, "icbe_IsComplete", 0);
            form.Search();

            Assert.Equal(new[] { "BC9201" }, Codes(form));

            // the contract editor 26020 is not part of the program
            Assert.Equal(new[] { "提示" }, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));

            // export (the grid's menu 导出Excel): the file dialog is given a file of the test's own and saved
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "P026Tests" + Guid.NewGuid().ToString("N") + ".xls");
            List<string> seen = new List<string>();
            // The export shows modal windows, so the Click below does not return until they close.
            // The timer's ticks are handled by the modal loop on the same thread, which lets the
            // handler answer the windows meanwhile.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        // Only modal forms are handled; the browser itself was opened with Show
                        // and is skipped.
                        if (!open.Modal) continue;
                        seen.Add(open.Text);
                        var all = Controls(open).ToList();
                        // A modal form with a Save button (an ampersand in its text is ignored) is
                        // taken as the file window. Any other modal form is closed with OK. That
                        // second kind is the message that the export is done.
                        Button save = all.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
                        if (save == null) { open.DialogResult = DialogResult.OK; return; }
                        // The editable combo box holds the file name; the path is typed there
                        // before Save is pressed.
                        all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        save.PerformClick();
                        return;
                    }
                };
                timer.Start();
                // This call comes back once both windows are closed, and the using block then
                // disposes the timer.
                Click(form, "导出ExcelToolStripMenuItem_Click");
            }
            // the file dialog, then the message that the export is done
            Assert.Equal(new[] { "导出", "导出" }, seen);
            string[] lines = System.IO.File.ReadAllLines(file);
            System.IO.File.Delete(file);
            // The first line is the tab-separated header. Two lines in all means the header plus
            // the single row for BC9201.
            Assert.Equal(new[] { "编号\t制单日期\t状态\t制单人\t审核人\t合同月\t备注" }, lines.Take(1));
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("BC9201\t", lines[1]);
            // StatusID 0 of BC9201 is written out as the text 活动, and maker 1 as its name.
            Assert.Contains("\t活动\t系统管理员\t", lines[1]);
            form.Dispose();
        }
    }
}
