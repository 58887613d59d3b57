/*
 * Covers the P030 discount-book forms against rows that Books seeds for each test. Each test uses
 * its own ID base (30100, 30200, …) and its own month, so the date filters and code prefixes keep
 * its rows apart from the others'. The browser and query tests filter by dates and check which
 * books location 1 sees. The permission tests reach the tab controls c1 and c2 through fields,
 * move rows between left and right lists, save, and then read the stored grants through Granted.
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
    /// The P030 marketing-discount sheets as the main menu opens them: the book browser 30011, the
    /// settings query 30020 and the permissions 30030.
    /// </summary>
    public class P030Tests
    {
        private readonly IRDataAccess da = Session.Start();

        /// <summary>
        /// Gathers owner and its descendants in five passes, each pass adding the children of
        /// everything found so far. A button nested more than five levels below owner is therefore
        /// not found. First throws when no button's trimmed text matches.
        /// </summary>
        private static void Press(Control owner, string text)
        {
            IEnumerable<Control> all = new[] { owner };
            // ToList fixes each pass's result, so the next pass does not re-run the whole lazy
            // chain; Distinct drops controls reached twice.
            for (int i = 0; i < 5; i++) all = all.Concat(all.SelectMany(c => c.Controls.Cast<Control>())).Distinct().ToList();
            all.OfType<Button>().First(b => b.Text.Trim() == text).PerformClick();
        }

        private static string[] Column(DataTable table, string column)
        {
            // Rows in the Deleted state are skipped because reading their current values throws.
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => r[column].ToString()).ToArray();
        }

        private string[] Granted(int sheetID)
        {
            // Reads the grants for location 1 straight from the database and sorts them, so the
            // result shows what Save stored rather than what the form holds.
            return Column(da.DataSetLoad(User.HostName, "g",
                "select r.RelCode from BKR_DisBookRelUnit g join FOT_RelatedUnit r on r.RelID=g.RelID where g.LocID=1 and g.SheetID=" + sheetID + "").Tables[0], "RelCode").OrderBy(c => c).ToArray();
        }

        /// <summary>
        /// Books of the organisation (location 1 and 2 of organisation 1, location 3 of another),
        /// posted unless said, made on days 1 to 5 of month, and customers (a supplier among them) that location 1 may see.
        /// </summary>
        private void Books(int id, int month)
        {
            // The organisation and the two locations are inserted only when absent, because every
            // test calls Books with the same IDs for them. The books and units take IDs id to
            // id+4, so they differ per call. For example, Books(30100, 7) makes DB30100 to DB30104
            // dated '2026-7-01' to '2026-7-05', and customers C30100 to C30103.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_Organization(OrgID,OrgCode,OrgName) select 3009,'3009',N'他司' from dual where not exists(select 1 from FOT_Organization where OrgID=3009) " +
                "insert into FOT_Location(LocID,LocCode,LocName,OrgID) select 3001,'3001',N'分店',1 from dual where not exists(select 1 from FOT_Location where LocID=3001) " +
                "insert into FOT_Location(LocID,LocCode,LocName,OrgID) select 3002,'3002',N'他店',3009 from dual where not exists(select 1 from FOT_Location where LocID=3002) " +
                "insert into BKT_DiscountBookSheet(SheetID,SheetCode,SheetDate,BookName,BookType,MakerID,SheetLocID,StatusID,IsShare) values" +
                "(" + id + ",'DB" + id + "','2026-" + month + "-01',N'本店正常',0,1,1,1,0)," +
                "(" + (id + 1) + ",'DB" + (id + 1) + "','2026-" + month + "-02',N'分店共享',1,1,3001,1,1)," +
                "(" + (id + 2) + ",'DB" + (id + 2) + "','2026-" + month + "-03',N'分店私有',0,1,3001,1,0)," +
                "(" + (id + 3) + ",'DB" + (id + 3) + "','2026-" + month + "-04',N'他司共享',0,1,3002,1,1)," +
                "(" + (id + 4) + ",'DB" + (id + 4) + "','2026-" + month + "-05',N'本店未过账',1,1,1,0,0) " +
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,LocID,IsShare) values" +
                "(" + id + ",'C" + id + "',N'本店客户',1,1,0),(" + (id + 1) + ",'C" + (id + 1) + "',N'分店共享客户',3,3001,1)," +
                "(" + (id + 2) + ",'C" + (id + 2) + "',N'本店供应商',2,1,0),(" + (id + 3) + ",'C" + (id + 3) + "',N'他司客户',1,3002,1)");
        }

        [Fact]
        public void BrowserListsTheBooksOfTheLocationMatchingItsConditions()
        {
            // Books at location 1 are DB30100 (posted) and DB30104 (StatusID 0). Both are
            // expected, so the browser lists the location's own books whatever their posting
            // state.
            Books(30100, 7);
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P030.dll", "P030.M010.F002");
            form.Show();
            Set(form, "de_StartDate", new DateTime(2026, 7, 1));
            Set(form, "de_EndDate", new DateTime(2026, 7, 5));
            form.Search();
            // only the books the location made itself
            Assert.Equal(new[] { "DB30100", "DB30104" }, Column(form.ds.Tables[form.MainTableName], "SheetCode"));

            // Book type 1 leaves DB30104. DB30101 also has type 1 but was made at location 3001,
            // so it was never in the list.
            Set(form, "icbe_BookTypeName", 1);
            form.Search();
            Assert.Equal(new[] { "DB30104" }, Column(form.ds.Tables[form.MainTableName], "SheetCode"));
            // BookType 1 is shown as the text 促销 rather than the number.
            Assert.Equal(new object[] { "系统管理员", "促销" }, new[] { form.ds.Tables[form.MainTableName].Rows[0]["MakerName"], form.ds.Tables[form.MainTableName].Rows[0]["BookType"] });

            // the book editor 30010 is not part of the program
            Assert.Equal(new[] { "提示" }, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
            form.Dispose();
        }

        [Fact]
        public void QueryShowsTheLinesAndCustomersOfTheSelectedBook()
        {
            Books(30200, 8);
            // Book 30200 gets two lines, the second without a big type. Book 30201 gets one line
            // with neither brand nor type. Each of the two books is granted one customer at
            // location 1.
            da.ExecuteSQL(User.HostName,
                "insert into FGD_Brand(ID,Code,Name) values(30200,'B302',N'男装') " +
                "insert into FGD_BrandBigType(ID,Code,Name) values(30200,'BB302',N'上衣') " +
                "insert into BKT_DiscountBookDetail(SheetID,DetailID,ShowOrder,BrandID,BBTypeID,Discount) values" +
                "(30200,1,1,30200,30200,85),(30200,2,2,30200,null,90),(30201,1,1,null,null,70) " +
                "insert into BKR_DisBookRelUnit(SheetID,LocID,RelID) values(30200,1,30200),(30201,1,30201)");
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P030.dll", "P030.M020.F001");
            form.Show();
            Set(form, "de_StartDate", new DateTime(2026, 8, 1));
            Set(form, "de_EndDate", new DateTime(2026, 8, 5));
            form.Search();
            // the location's own books and those shared within the organisation
            Assert.Equal(new[] { "DB30200", "DB30201", "DB30204" }, Column(form.ds.Tables[form.MainTableName], "SheetCode"));

            // The asserts below show that bsDetail and bsUnit follow the current row of bsMain.
            BindingSource detail = Field<BindingSource>(form, "bsDetail"), unit = Field<BindingSource>(form, "bsUnit");
            // Discount is read back with four decimals. The missing big type of the second line
            // becomes an empty part between the bars.
            Assert.Equal(new[] { "男装|上衣|85.0000", "男装||90.0000" },
                detail.Cast<DataRowView>().Select(r => r["BrandName"] + "|" + r["BBTypeName"] + "|" + r["Discount"]).ToArray());
            Assert.Equal(new[] { "C30200" }, unit.Cast<DataRowView>().Select(r => r["RelCode"].ToString()).ToArray());

            // Position 1 is DB30201, the second row, so the details and customers change to those
            // of book 30201.
            Field<BindingSource>(form, "bsMain").Position = 1;
            Assert.Equal(new[] { "70.0000" }, detail.Cast<DataRowView>().Select(r => r["Discount"].ToString()).ToArray());
            Assert.Equal(new[] { "C30201" }, unit.Cast<DataRowView>().Select(r => r["RelCode"].ToString()).ToArray());
            form.Dispose();
        }

        [Fact]
        public void PermissionsGrantABookToCustomersAndTakeItBack()
        {
            Books(30300, 9);
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P030.dll", "P030.M030.F001");
            form.Show();
            // c1 is the first tab's control; setting its lue_Book to a book loads that book's two
            // customer lists.
            object tab = Field<object>(form, "c1");
            Set(tab, "lue_Book", 30300);
            P001.M020.PermissionSetting lists = Field<P001.M020.PermissionSetting>(tab, "permissionSetting");
            DataTable left = Field<DataTable>(lists, "left"), right = Field<DataTable>(lists, "right");
            // the customers the location may grant: its own and those shared within the organisation
            Assert.Equal(new[] { "C30300", "C30301" }, Column(left, "RelCode").Where(c => c.StartsWith("C303")).OrderBy(c => c).ToArray());
            Assert.Empty(Column(right, "RelCode"));

            // IsSelected marks the rows that the > button moves to the right list, which holds the
            // granted customers.
            left.Select("RelCode in ('C30300','C30301')").ToList().ForEach(r => r["IsSelected"] = true);
            Press(lists, ">");
            Assert.True(form.Save());
            Assert.Equal(new[] { "C30300", "C30301" }, Granted(30300));

            // The < button moves the marked row back, and the next Save removes that grant.
            right.Select("RelCode='C30300'")[0]["IsSelected"] = true;
            Press(lists, "<");
            Assert.True(form.Save());
            Assert.Equal(new[] { "C30301" }, Granted(30300));

            // a grant made on one book is kept when another book is chosen before 保存
            left.Select("RelCode='C30300'")[0]["IsSelected"] = true;
            Press(lists, ">");
            // The book changes to 30301 before Save, yet Granted(30300) below still shows both
            // customers.
            Set(tab, "lue_Book", 30301);
            Assert.True(form.Save());
            Assert.Equal(new[] { "C30300", "C30301" }, Granted(30300));
            form.Dispose();
        }

        [Fact]
        public void CustomerTabMovesBooksBetweenUnusedAndUsed()
        {
            Books(30400, 10);
            // Customer 30400 is granted book 30401 beforehand.
            da.ExecuteSQL(User.HostName, "insert into BKR_DisBookRelUnit(SheetID,LocID,RelID) values(30401,1,30400)");
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P030.dll", "P030.M030.F001");
            form.Show();
            DevExpress.XtraTab.XtraTabControl tabs = Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
            // Selecting page PF002 brings in the second tab control, c2.
            tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "PF002");
            object tab = Field<object>(form, "c2");
            // On c2, lue_Book is given RelID 30400, the customer C30400, and the two lists hold
            // books rather than customers.
            Set(tab, "lue_Book", 30400);
            // used: the granted book; unused: the posted books the location may use, less that one
            Assert.Equal(new[] { "DB30401" }, Column(form.ds.Tables["BKR_DisBookRelUnit"], "SheetCode"));
            // DB30401 is already used, DB30402 is private to 3001, DB30403 belongs to the other
            // organisation and DB30404 is unposted. That leaves DB30400 among this test's books.
            Assert.Equal(new[] { "DB30400" }, Column(form.ds.Tables["BookLeft"], "SheetCode").Where(c => c.StartsWith("DB304")).ToArray());

            form.ds.Tables["BookLeft"].Select("SheetCode='DB30400'")[0]["IsSelected"] = true;
            Click(tab, "sbMultipleToRight_Click");
            form.ds.Tables["BKR_DisBookRelUnit"].Select("SheetCode='DB30401'")[0]["IsSelected"] = true;
            Click(tab, "sbMultipleToLeft_Click");
            Assert.True(form.Save());
            // After the moves, book 30400 is granted to customer C30400, and book 30401 has no
            // grants left.
            Assert.Equal(new[] { "C30400" }, Granted(30400));
            Assert.Empty(Granted(30401));
            form.Dispose();
        }

        [Fact]
        public void PermissionsSaveTheGrantsWhenTheOtherTabIsChosen()
        {
            Books(30500, 11);
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P030.dll", "P030.M030.F001");
            form.Show();
            object tab = Field<object>(form, "c1");
            Set(tab, "lue_Book", 30501);
            P001.M020.PermissionSetting lists = Field<P001.M020.PermissionSetting>(tab, "permissionSetting");
            Field<DataTable>(lists, "left").Select("RelCode='C30500'")[0]["IsSelected"] = true;
            Press(lists, ">");

            DevExpress.XtraTab.XtraTabControl tabs = Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
            // Save is not called; the grant on book 30501 is found in the database only because
            // the tab changed.
            tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "PF002");
            Assert.Equal(new[] { "C30500" }, Granted(30501));
            form.Dispose();
        }
    }
}
