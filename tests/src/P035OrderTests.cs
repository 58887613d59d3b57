/*
 * Exercises the P035 sales-order and group-order forms. Each test creates a form by class name
 * through SheetManage, with a sheet ID argument when it opens a stored order. It edits the form's
 * dataset rows directly or calls private handlers by name through Click and Call. It then checks
 * the stored result with SQL through the data access. Session.Answering gives the result for the
 * message boxes raised during a call, and the asserts compare its return with the list of their
 * titles. Timers poll for the windows the forms open modally.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>
    /// The sales orders 35010 and group orders 35015 with their browsers 35011/35016, opened as the
    /// main menu (or the browser's 确认) opens them; customer C35001 and the goods T350/K350 are the
    /// section's seed rows.
    /// </summary>
    public class P035OrderTests
    {
        private readonly IRDataAccess da = Session.Start();

        /// <summary>
        /// Created with no argument, the form opens a new order; the tests below find a sheet row
        /// and a line row in it.
        /// </summary>
        private HX.PublicModule.FormBase Open(string cls)
        {
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P035.dll", cls);
            form.Show();
            return form;
        }

        [Fact]
        public void OrderPostsItsLinesAndLogsTheEvent()
        {
            HX.PublicModule.FormBase form = Open("P035.M010.F001");
            DataRow sheet = form.ds.Tables["BDT_SaleOrderSheet"].Rows[0];
            sheet["RelID"] = 35001;
            sheet["SaleTypeID"] = 35002;
            sheet["Address"] = "南京路1号";
            DataRow line = form.ds.Tables["BDT_SaleOrderDetail"].Rows[0];
            line["GCodeID"] = 35001;
            line["Price"] = 120m;
            line["Discount"] = 50m;
            line["Quantity"] = 2m;
            // The first save stores quantity 2; the later change to 3 is made on a saved order.
            Session.Answering(DialogResult.OK, () => form.Save());
            // an edit made before 刷新可用量 is still posted
            line["Quantity"] = 3m;
            // Runs the refresh-available-quantity handler after the edit; the query of Quantity
            // below shows the 3 survives it.
            Click(form, "btnRefUseQuantity_Click");

            // 您确定要单据过帐吗?
            Assert.Equal(new[] { "系统提示" }, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));

            DataRow saved = da.DataSetLoad(User.HostName, "T", "select * from BDT_SaleOrderSheet where RelID=35001 and Address='南京路1号'").Tables["T"].Rows[0];
            // StatusID 4 is what posting leaves. Amount 180 is price 120 at discount 50, so
            // DiscPrice 60, times quantity 3.
            Assert.Equal(4, saved["StatusID"]);
            Assert.Equal(180m, saved["Amount"]);
            Assert.Equal(60m, da.GetFieldValue(User.HostName, "select DiscPrice from BDT_SaleOrderDetail where SheetID=" + saved["SheetID"]));
            Assert.Equal(3m, da.GetFieldValue(User.HostName, "select Quantity from BDT_SaleOrderDetail where SheetID=" + saved["SheetID"]));
            // Posting writes exactly one sheet event of type 2 for sheet type 35010.
            Assert.Equal(1L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                "select count(*) from BP_SheetEvent where SheetTypeID='35010' and EventType=2 and SheetID=" + saved["SheetID"])));
            form.Dispose();
        }

        [Fact]
        public void OrderWithoutLinesIsNotPosted()
        {
            HX.PublicModule.FormBase form = Open("P035.M010.F001");
            DataRow sheet = form.ds.Tables["BDT_SaleOrderSheet"].Rows[0];
            sheet["RelID"] = 35001;
            sheet["SaleTypeID"] = 35002;
            sheet["Address"] = "淮海路2号";
            // form.Delete removes the current line, so the order is posted with none.
            form.Delete();

            // 您确定要单据过帐吗?, then 单据明细条目不能为空
            Assert.Equal(new[] { "系统提示", "" }, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
            // Nothing is stored, and the sheet row in the form keeps StatusID 0.
            Assert.Equal(0L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BDT_SaleOrderSheet where Address='淮海路2号'")));
            Assert.Equal(0, sheet["StatusID"]);
            form.Dispose();
        }

        [Fact]
        public void LineImportPricesTheLinesAndRefusesAnUnknownGoodsCode()
        {
            // Seeds an unposted order 35101 at location 1. Passing "35101" as a string argument
            // opens that order.
            da.ExecuteSQL(User.HostName, "insert into BDT_SaleOrderSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID) values(35101,'O35101',now(),1,35001,0)");
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P035.dll", "P035.M010.F001", new object[] { "35101" });
            form.Show();
            DataTable file = new DataTable();
            // Every column of the imported table is a string, and an empty DiscPrice is allowed.
            foreach (string c in new[] { "GoodsCode", "SizeName", "Quantity", "DiscPrice" }) file.Columns.Add(c);
            file.Rows.Add("K350", "M", "2", "150");
            file.Rows.Add("T350", "S", "4", "");

            // 单据明细传送 opens the import window; what it reads goes to importEvent: 导入成功
            Click(form, "btn_SendFromCase_Click");
            Form import = Field<Form>(form, "frm");
            Assert.Single(Session.Answering(DialogResult.OK, () => Call(import, "Send", file)));
            // 780 is 2 × 150 for K350-M plus 4 × 120, which fits T350-S taking a price of 120
            // since its file price is empty.
            Assert.Equal(780m, da.GetFieldValue(User.HostName, "select Amount from BDT_SaleOrderSheet where SheetID=35101"));
            // Discount 75 fits DiscPrice 150 against a list price of 200.
            Assert.Equal(75m, da.GetFieldValue(User.HostName, "select Discount from BDT_SaleOrderDetail where SheetID=35101 and GCodeID=35004"));
            Assert.Equal(2, form.ds.Tables["BDT_SaleOrderDetail"].Select("SheetID=35101 and GCodeCode<>''").Length);

            file.Rows.Clear();
            // One unknown code gives a single message. The staging rows for 35010 are cleared, and
            // the two stored lines stay as they were.
            file.Rows.Add("X999", "S", "1", "");
            // 商品编码[X999-S]不存在; the staged rows are gone
            Click(form, "btn_SendFromCase_Click");
            import = Field<Form>(form, "frm");
            Assert.Single(Session.Answering(DialogResult.OK, () => Call(import, "Send", file)));
            import.Dispose();
            Assert.Equal(0L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from ImportTable where SheetTypeID=35010")));
            Assert.Equal(2L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BDT_SaleOrderDetail where SheetID=35101")));
            form.Dispose();
        }

        [Fact]
        public void BatchImportMakesAGroupOrderPerCustomerThatThenPosts()
        {
            HX.PublicModule.FormBase form = Open("P035.M015.F001");
            DataTable file = new DataTable();
            // The batch table uses Chinese column headers, one row per goods line. Every row names
            // the customer code C35001, so they make one order.
            foreach (string c in new[] { "款号", "尺码", "数量", "客户编号", "备注", "合同月", "类型", "净价格", "折扣" }) file.Columns.Add(c);
            file.Rows.Add("K350", "S", "6", "C35001", "批量35", "2026-12", "现货销售", "170", "");
            file.Rows.Add("T350", "M", "1", "C35001", "批量35", "2026-12", "现货销售", "", "");

            // 批量传送 (the blank order is not kept) opens the batch window; what it reads goes to
            // BatchImportEvent: 导入成功
            Session.Answering(DialogResult.No, () => Click(form, "btn_Batch_Click"));
            Assert.Single(Session.Answering(DialogResult.OK, () => Call(Field<Form>(form, "frmBatch"), "Send", file)));
            DataRow sheet = form.ds.Tables["BDT_SaleOrderSheet"].Rows.Cast<DataRow>().Single();
            // One customer gives one order. 现货销售 becomes SaleTypeID 35002, and Amount 1140 is 6 ×
            // 170 plus 1 × 120.
            Assert.Equal(new object[] { true, 35002, 1140m }, new[] { sheet["IsTeam"], sheet["SaleTypeID"], sheet["Amount"] });

            sheet["Address"] = "静安路8号";
            Assert.Equal(new[] { "系统提示" }, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
            // The remark 批量35 from the file identifies the stored order, which posting set to
            // StatusID 4.
            Assert.Equal(4, da.GetFieldValue(User.HostName, "select StatusID from BDT_SaleOrderSheet where Remark='批量35'"));
            // bsMain still has a current row after posting.
            Assert.NotNull(Field<BindingSource>(form, "bsMain").Current);
            form.Dispose();
        }

        [Fact]
        public void GroupOrderBrowserFindsTheOrderAndOpensIt()
        {
            // The text 3511 matches both 35111 and 35112, so only IsTeam decides which row the
            // browser keeps.
            da.ExecuteSQL(User.HostName,
                "insert into BDT_SaleOrderSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID,IsTeam,Quantity,Amount) values" +
                "(35111,'G35111',now(),1,35001,1,1,5,600),(35112,'G35112',now(),1,35001,1,0,1,120) " +
                "insert into BDT_SaleOrderDetail(SheetID,DetailID,GCodeID,StoID,Quantity,Price,Discount,DiscPrice,Amount,ShowOrder) values(35111,1,35002,1,5,120,100,120,600,1)");
            HX.PublicModule.FormBase browser = Open("P035.M015.F002");
            Field<DevExpress.XtraEditors.TextEdit>(browser, "txtSheetID").Text = "3511";
            browser.Search();

            // the sales order 35112 is not a group order
            Assert.Equal("G35111", browser.ds.Tables["BDT_SaleOrderSheet"].Rows.Cast<DataRow>().Single()["SheetCode"]);
            Click(browser, "btn_OK_Click");
            // OK opens the editor as another form. Last takes the most recently opened F001, in
            // case an earlier one is still open.
            HX.PublicModule.FormBase editor = Application.OpenForms.OfType<HX.PublicModule.FormBase>().Last(f => f.GetType().FullName == "P035.M015.F001");
            DataRowView current = (DataRowView)Field<BindingSource>(editor, "bsMain").Current;
            Assert.Equal("华东百货", current["RelName"]);
            // The single line of 35111 has GCodeID 35002, shown here as T350-M.
            Assert.Equal("T350-M", editor.ds.Tables["BDT_SaleOrderDetail"].Rows.Cast<DataRow>().Single()["GCodeCode"]);
            editor.Dispose();
            browser.Dispose();
        }

        [Fact]
        public void PrintingCountsThePrintAndRendersTheOrder()
        {
            da.ExecuteSQL(User.HostName,
                "insert into BDT_SaleOrderSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID,IsTeam,PrintCount) values(35121,'G35121',now(),1,35001,1,1,0) " +
                "insert into BDT_SaleOrderDetail(SheetID,DetailID,GCodeID,StoID,Quantity,Price,Discount,DiscPrice,Amount,ShowOrder) values(35121,1,35003,1,1,200,100,200,200,1)");
            // The Prints folder is removed first, so the file check below sees only what this
            // print writes.
            string prints = System.IO.Path.Combine(Application.StartupPath, "Prints");
            if (System.IO.Directory.Exists(prints)) System.IO.Directory.Delete(prints, true);
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P035.dll", "P035.M015.F001", new object[] { "35121" });
            form.Show();

            // The print handler raises one message, which is answered with OK. PrintCount goes
            // from 0 to 1, and a file starting with R35015 appears.
            Session.Answering(DialogResult.OK, () => Call(form, "PrintAndSetting", 0));

            Assert.Equal(1, da.GetFieldValue(User.HostName, "select PrintCount from BDT_SaleOrderSheet where SheetID=35121"));
            Assert.NotEmpty(System.IO.Directory.GetFiles(prints, "R35015*"));
            form.Dispose();
        }

        [Fact]
        public void SizeViewAddsNoLineForACellLeftAsItWas()
        {
            HX.PublicModule.FormBase form = Open("P035.M010.F001");
            DataRow line = form.ds.Tables["BDT_SaleOrderDetail"].Rows[0];
            line["GCodeID"] = 3512011;   // T35120-01-S; the style has a second colour, 02
            line["Quantity"] = 4m;
            // The size view is shown modally and blocks the click below. The timer stops itself
            // once it finds the window and presses 确定 without changing any cell.
            using (Timer view = new Timer { Interval = 100 })
            {
                view.Tick += (s, e) =>
                {
                    Form size = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "P001.M040.SizeViewForm");
                    if (size == null) return;
                    view.Stop();
                    Controls(size).OfType<Button>().Single(b => b.Text == "确定").PerformClick();
                };
                view.Start();
                Click(form, "btn_SizeView_Click");
            }
            // The order still has exactly one line with the same GCodeID. The second colour's cell
            // was left as it was, so no line was added for it.
            Assert.Equal(3512011, form.ds.Tables["BDT_SaleOrderDetail"].Rows.Cast<DataRow>().Single()["GCodeID"]);
            form.Dispose();
        }
    }
}
