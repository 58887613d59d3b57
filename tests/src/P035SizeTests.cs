/*
 * Drives the size-matrix sales sheet and sales return forms through their own handlers, reaching
 * private buttons, fields and methods by reflection, and then checks the form's DataSet or the
 * database. Open starts a sheet from the menu registry. Enter writes storage and customer into its
 * header and scans barcodes through the private key handler, so lines are built by the same code a
 * user triggers. Session.Answering runs an action, answers its dialogs with the given result and
 * returns a list that the tests count or compare. History, orders and franchisee messages are
 * seeded or read with SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraReports.UI;
using HX.PublicModule;
using RemotingUtility;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>
    /// The size-matrix sales sheet 35120 and sales return 35130 as the menu opens them, on the
    /// seeded goods T35120 (black/white, S/M/L; barcodes 69351200CS: C 1 black, 2 white; S 1–3),
    /// storage 1 and the customers JM001 (35120, a franchisee with its own database) and KH001
    /// (35121, credit limit 1000).
    /// </summary>
    public class P035SizeTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts its own session; this
        /// access object seeds rows and reads back what was saved.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        /// <summary>Opens sheet sheetNo from the menu's registry and gives its form.</summary>
        private static FormBillEdit Open(string sheetNo)
        {
            // Opening must raise no dialog. A dialog that does appear is still answered OK, so it
            // fails the assertion instead of blocking the test.
            Assert.Empty(Session.Answering(DialogResult.OK, () => SheetManage.Open(sheetNo, null, null)));
            FormBillEdit form = Application.OpenForms.OfType<FormBillEdit>().Last();
            Application.DoEvents();
            return form;
        }

        /// <summary>The sheet's storage and customer as their pickers set them, then the barcodes scanned.</summary>
        private static List<string> Enter(FormBillEdit form, int relID, params string[] barcodes)
        {
            // The header is row 0 of the main table. Storage and customer are written directly, so
            // the pickers' lookups never run, and only the customer id is set.
            DataRow sheet = form.ds.Tables[form.MainTableName].Rows[0];
            sheet["StoID"] = 1;
            sheet["StoCode"] = "001";
            sheet["StoName"] = "总仓";
            sheet["RelID"] = relID;
            DevExpress.XtraEditors.TextEdit scan = Field<DevExpress.XtraEditors.TextEdit>(form, "txt_BarCode");
            List<string> boxes = new List<string>();
            // Each code is submitted on its own, so a repeated code scans another piece. With no
            // codes, only the header is filled and the list is empty.
            foreach (string code in barcodes)
            {
                scan.Text = code;
                // The private Enter-key handler runs by reflection as if Enter were pressed in the
                // scan box. Dialogs it raises are answered OK and collected, so an empty result
                // means every scan passed without a prompt.
                boxes.AddRange(Session.Answering(DialogResult.OK, () => typeof(FormBillEdit).GetMethod("BarCode_KeyDown", Private)
                    .Invoke(form, new object[] { scan, new KeyEventArgs(Keys.Enter) })));
            }
            Application.DoEvents();
            return boxes;
        }

        /// <summary>
        /// The button field is looked up on FormBillSheetEdit, so the form must be one.
        /// PerformClick runs the button's Click handlers as a press would.
        /// </summary>
        private static void Press(Form form, string button)
        {
            ((Button)typeof(FormBillSheetEdit).GetField(button, Private).GetValue(form)).PerformClick();
        }

        /// <summary>
        /// Seeded posted sheet H1 for customer 35120 has a line at price 95 and discount 90 (2 × 95
        /// × 90% = 171), which are the values the new black line must take.
        /// </summary>
        [Fact]
        public void NewSalesSheetTakesBarcodesIntoSizeColumnsAtTheCustomersLastPrice()
        {
            da.ExecuteSQL(User.HostName,
                "insert into BDT_SaleSendSizeSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StoID,StatusID) values(351210,'H1','2026-11-01','2026-11-01',1,35120,1,1) " +
                "insert into BDT_SaleSendSizeDetail(SheetID,DetailID,GoodsGroupID,ColorID,SizeGroupID,F1,Quantity,Price,Discount,Amount) values(351210,1,35120,351201,35120,2,2,95,90,171)");
            FormBillEdit form = Open("35120");
            DataRow sheet = form.ds.Tables["BDT_SaleSendSizeSheet"].Rows[0];
            // A fresh sheet carries these header defaults before any customer or barcode is
            // entered.
            Assert.Equal(new object[] { "分销", "现货", "零售价", 42 }, new[] { sheet["RelTypeName"], sheet["SaleTypeName"], sheet["PriceName"], sheet["PriceTypeID"] });

            Assert.Empty(Enter(form, 35120, "6935120011", "6935120012", "6935120012", "6935120021"));

            // Four scans give two lines because scans of one colour merge into one line, counting
            // sizes S, M and L in F1, F2 and F3; sorting by ShowOrder puts the black line first.
            DataRow[] lines = form.ds.Tables["BDT_SaleSendSizeDetail"].Select("", "ShowOrder");
            Assert.Equal(2, lines.Length);
            // black: S 1, M 2 at the customer's last posted price and discount; white: none sold before, its preset price
            Assert.Equal(new object[] { 1m, 2m, 3m, 95m, 90m }, new[] { lines[0]["F1"], lines[0]["F2"], lines[0]["Quantity"], lines[0]["Price"], lines[0]["Discount"] });
            Assert.Equal(new object[] { 1m, 90m, 100m }, new[] { lines[1]["F1"], lines[1]["Price"], lines[1]["Discount"] });
            // the price history of the black line
            Assert.Contains("H1", form.ds.Tables["BDT_SaleSendSizeDetail_History"].Rows.Cast<DataRow>().Select(r => r["SheetCode"]));
            form.Dispose();
        }

        [Fact]
        public void PostToTheFranchiseeLeavesItsMessageThereAndWaitsForItsReceipt()
        {
            FormBillEdit form = Open("35120");
            Enter(form, 35120, "6935120013");
            Assert.Equal("系统提示", Session.Answering(DialogResult.OK, () => Press(form, "btn_OK")).Single());
            DataRow sheet = form.ds.Tables["BDT_SaleSendSizeSheet"].Rows[0];
            // Status 4 is where the sheet rests after this post; the server's own posting is
            // played below by setting status 1.
            Assert.Equal(4, sheet["StatusID"]);
            string id = sheet["SheetID"].ToString();
            Assert.Equal("已发出", da.GetFieldValue(User.HostName, "select MessageState from BDT_MessageBox_Out where MessageType='发货通知' and SheetID=" + id));

            // This is a connection to franchisee 35120's own database, closed by CloseIDbs at the
            // end.
            DBUtil.IDbAccess franchisee = DBHelper.GetParticipateIDb(35120);
            DataRow message = franchisee.GetDataTable("select * from BDT_MessageBox where MessageType='发货通知' and FromSheetId=" + id).Rows.Cast<DataRow>().Single();
            Assert.Equal("发货通知", message["MessageType"]);
            // the server posts the sheet; the franchisee fetches the message into its receipt and works on it
            da.ExecuteSQL(User.HostName, "update BDT_SaleSendSizeSheet set StatusID=1 where SheetID=" + id);
            // A receipt whose FromTopSheetID and FromTopTriggerMsgID point at this sheet and its
            // message is what marks the franchisee as having started work on it.
            franchisee.ExecuteSql("insert into BBT_BuyReceiveSizeSheet(SheetID,SheetCode,SheetLocID,StatusID,FromTopSheetID,FromTopTriggerMsgID) values(351220,'R1',1,0," + id + "," + message["ID"] + ")");
            form.Search();

            List<string> boxes = Session.Answering(DialogResult.OK, () => Press(form, "btn_UndoOK"));
            Assert.Equal(2, boxes.Count);  // 您确认撤消过帐吗?, then 加盟商已着手过账,无法撤销!
            Assert.Equal(1, form.ds.Tables["BDT_SaleSendSizeSheet"].Rows[0]["StatusID"]);
            DBHelper.CloseIDbs(franchisee);
            form.Dispose();
        }

        [Fact]
        public void SheetEnteredThroughTheEditorPrintsAsASizeMatrix()
        {
            FormBillEdit form = Open("35120");
            // Customer 35121 with white S once and white L twice: 3 pieces, none of them in M.
            Enter(form, 35121, "6935120021", "6935120023", "6935120023");
            // Save(false) returns 0 on success. The form is disposed before the report is built,
            // and the report gets only the sheet id.
            Assert.Equal(0, form.Save(false));
            string id = form.ds.Tables["BDT_SaleSendSizeSheet"].Rows[0]["SheetID"].ToString();
            form.Dispose();

            XtraReport report = null;
            Assert.Empty(Session.Answering(DialogResult.OK, () => report = DevReport.DevPrint.CreateReport("R035.M020.R35020_H", new object[] { id })));
            // A GUID in the file name keeps runs apart; the file is deleted once it has been read.
            string path = Path.Combine(Path.GetTempPath(), "R35020_H_" + Guid.NewGuid().ToString("N") + ".txt");
            report.ExportToText(path);
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            string header = lines.First(l => l.Contains("款号") && l.Contains("合计"));
            string white = lines.Single(l => l.Contains("T35120") && l.Contains("白色"));
            // the sizes sold across (S, L), then the white line: 3 in all, S 1, L 2
            Assert.True(header.IndexOf(" S ") < header.IndexOf(" L "), header);
            // Skip(3) steps over the white line's first three space-separated tokens, so the check
            // relies on none of them holding a space.
            Assert.Equal(new[] { "3", "1", "2" }, white.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Skip(3).Take(3).ToArray());
        }

        [Fact]
        public void ImportedLinesArePricedAndSaved()
        {
            FormBillEdit form = Open("35120");
            // No barcodes are scanned: only storage and customer 35121 are set, leaving the lines
            // to the import.
            Enter(form, 35121);
            // 传送数据 → 单据明细传送 (a button of the popup)
            Call(typeof(FormBillEdit).GetField("btn_ImportLines", Private).GetValue(form), "OnClick", EventArgs.Empty);
            Form window = Application.OpenForms.Cast<Form>().Last(f => f.GetType().FullName == "P001.M070.F001");
            // Send reads a table with the barcode and quantity columns; its one row is black L, 2
            // pieces.
            DataTable file = new DataTable("ImportTable");
            file.Columns.Add("GCodeCode");
            file.Columns.Add("Quantity");
            file.Rows.Add("6935120013", "2");
            // 导入成功：1 行。
            Assert.Single(Session.Answering(DialogResult.OK, () => Call(window, "Send", file)));

            // The lines are read back from the database, so the import must also have saved the
            // sheet: 2 pieces of L land in F3 at price 90.
            DataTable lines = da.DataSetLoad(User.HostName, "T", "select F3, Price from BDT_SaleSendSizeDetail where SheetID="
                + form.ds.Tables["BDT_SaleSendSizeSheet"].Rows[0]["SheetID"]).Tables["T"];
            Assert.Equal(new object[] { 2m, 90m }, lines.Rows.Cast<DataRow>().Single().ItemArray);
            form.Dispose();
        }

        [Fact]
        public void ANewSheetIsNotSavedWithoutItsRequiredHeaderFields()
        {
            FormBillEdit form = Open("35120");
            // The count is taken before the refresh, so an equal count afterwards proves nothing
            // was written.
            object saved = da.GetFieldValue(User.HostName, "select count(*) from BDT_SaleSendSizeSheet");
            // 刷新 → 数据已经修改，是否保存？ 是 → 请先选择仓库！
            Assert.Equal(2, Session.Answering(DialogResult.Yes, () => form.Refresh()).Count);
            Assert.Equal(saved, da.GetFieldValue(User.HostName, "select count(*) from BDT_SaleSendSizeSheet"));
            form.Dispose();
        }

        [Fact]
        public void TheSheetClosesAfterACustomerWithoutABalanceIsChosen()
        {
            // KH002 (35122) is created with no receivables, for the lookup below.
            da.ExecuteSQL(User.HostName, "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID,LocID) values(35122,'KH002',N'新客户',1,1,1)");
            FormBillEdit form = Open("35120");
            // 往来单位 KH002 + Enter: it has no receivables, so its balance box is emptied
            Assert.True((bool)Call(Field(form, "txt_RelID"), "Lookup", "KH002", true, false));
            Assert.Equal(DBNull.Value, form.ds.Tables["BDT_SaleSendSizeSheet"].Rows[0]["BeforRecAmount"]);
            // 退出 → 数据已经修改，是否保存？ 否
            Assert.Single(Session.Answering(DialogResult.No, () => form.Close()));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void PaymentMethodsBecomeThePaymentsOfTheSheet()
        {
            FormBillEdit form = Open("35120");
            Enter(form, 35121, "6935120011");
            // a key in the account box starts the payment, which then moves the focus on
            DevExpress.XtraEditors.ButtonEdit account = Field<DevExpress.XtraEditors.ButtonEdit>(form, "txt_BankAccName");
            form.Activate();
            account.Focus();
            // Pay is called while this timer runs. Windows Forms timers tick on the UI thread even
            // inside a modal loop, so a tick can fill the payment box that Pay shows. Ticks before
            // the box exists return early; the first tick that finds it stops the timer, so the
            // box is filled only once.
            using (System.Windows.Forms.Timer pay = new System.Windows.Forms.Timer { Interval = 100 })
            {
                pay.Tick += (s, e) =>
                {
                    FormPay box = Application.OpenForms.OfType<FormPay>().FirstOrDefault();
                    if (box == null) return;
                    pay.Stop();
                    DataTable methods = Field<DataTable>(box, "payment");
                    methods.Rows[0]["PayAmount"] = 50m;  // 现金
                    methods.Rows[1]["PayAmount"] = 40m;  // 银行卡
                    // Accept takes 50 + 40 = 90 as the sheet's receipt.
                    Call(box, "Accept");
                };
                pay.Start();
                Call(form, "Pay");
            }
            DataRow sheet = form.ds.Tables["BDT_SaleSendSizeSheet"].Rows[0];
            Application.DoEvents();
            Assert.Equal(new object[] { 90m, "多账户", "多账户" }, new[] { sheet["ThisRecMoney"], sheet["BankAccName"], account.Text });
            Assert.Equal(0, form.Save(false));
            Assert.Equal(90m, da.GetFieldValue(User.HostName, "select sum(PayAmount) from BDT_SaleSendSizeSheet_Pay where SheetID=" + sheet["SheetID"]));
            form.Dispose();
        }

        [Fact]
        public void OrderCompareImportsWhatTheOrderStillAwaits()
        {
            // Order SO1 (351240) for customer 35121 has one line with F1 2 and F2 3: 5 pieces at
            // 100 less 10% (5 × 100 × 90% = 450).
            da.ExecuteSQL(User.HostName,
                "insert into BDT_SaleOrderSizeSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StoID,StatusID) values(351240,'SO1','2026-12-01',1,35121,1,1) " +
                "insert into BDT_SaleOrderSizeDetail(SheetID,DetailID,GoodsGroupID,ColorID,SizeGroupID,F1,F2,Quantity,Price,Discount,Amount,ShowOrder) values(351240,1,35120,351202,35120,2,3,5,100,90,450,1)");
            FormBillEdit form = Open("35120");
            Enter(form, 35121, "6935120011");
            // TransSheetID links the sheet to the order and is saved before the compare runs.
            form.ds.Tables["BDT_SaleSendSizeSheet"].Rows[0]["TransSheetID"] = 351240;
            Assert.Equal(0, form.Save(false));

            Click(form, "btn_OrderCmp_Click");
            HX.PublicModule.PublicForm.FormOrderCompare compare = Application.OpenForms.OfType<HX.PublicModule.PublicForm.FormOrderCompare>().Single();
            Call(compare, "FillRemaining");
            Call(compare, "Import");

            DataTable lines = da.DataSetLoad(User.HostName, "T", "select ColorID, F1, F2 from BDT_SaleSendSizeDetail where SheetID="
                + form.ds.Tables["BDT_SaleSendSizeSheet"].Rows[0]["SheetID"] + " order by ColorID").Tables["T"];
            // Ordered by ColorID, the imported line is the second row, and it keeps the order's
            // sizes 2 and 3.
            Assert.Equal(new object[] { 351202, 2m, 3m }, lines.Rows[1].ItemArray);
            compare.Dispose();
            form.Dispose();
        }

        [Fact]
        public void CustomerOverItsCreditIsWarnedBeforePosting()
        {
            // Posted sheet K1 leaves customer 35121 owing 1500, which is above its credit limit of
            // 1000.
            da.ExecuteSQL(User.HostName,
                "insert into BDT_SaleSendSizeSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,StoID,StatusID,Amount) values(351230,'K1','2026-11-01','2026-11-01',1,35121,1,1,1500)");
            FormBillEdit form = Open("35120");
            Enter(form, 35121, "6935120011");

            // 您确认单据过帐吗? answered OK, then 此客户已超最大欠款额度! (注意！) answered Cancel
            List<string> boxes = new List<string>();
            // The timer answers each modal box as it appears, the first with OK and every later
            // one with Cancel, and records each caption. It keeps running until the using block
            // disposes it.
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box == null) return;
                    boxes.Add(box.Text);
                    box.DialogResult = boxes.Count == 1 ? DialogResult.OK : DialogResult.Cancel;
                };
                answer.Start();
                Press(form, "btn_OK");
            }
            Assert.Contains("注意！", boxes);
            Assert.Equal(0, form.ds.Tables["BDT_SaleSendSizeSheet"].Rows[0]["StatusID"]);
            form.Dispose();
        }

        [Fact]
        public void ReturnPostSendsTheReturnNoticeAndItsLabelsPrintOneAPiece()
        {
            // Return sheet 35130 for franchisee 35120: black M twice and white M once.
            FormBillEdit form = Open("35130");
            Enter(form, 35120, "6935120012", "6935120012", "6935120022");
            Assert.Equal("系统提示", Session.Answering(DialogResult.OK, () => Press(form, "btn_OK")).Single());
            string id = form.ds.Tables["BDT_SaleReturnSizeSheet"].Rows[0]["SheetID"].ToString();
            DBUtil.IDbAccess franchisee = DBHelper.GetParticipateIDb(35120);
            Assert.Equal("退货通知", franchisee.GetFirstColumnString("select MessageType from BDT_MessageBox where FromSheetId=" + id + " and MessageType='退货通知'"));
            Assert.Equal("已发出", da.GetFieldValue(User.HostName, "select MessageState from BDT_MessageBox_Out where MessageType='退货通知' and SheetID=" + id));

            // 条码打印: one label a piece (black M twice, white M once); 取消 leaves the print
            Session.Answering(DialogResult.Cancel, () => Click(form, "btn_PrintBarCode_Click"));
            // R5080 holds the label rows built before the print dialog is cancelled; sorted, they
            // must come to one row per scanned piece.
            DataTable labels = form.ds.Tables["R5080"];
            Assert.Equal(new[] { "6935120012", "6935120012", "6935120022" }, labels.Rows.Cast<DataRow>().Select(r => r["BarCode"].ToString()).OrderBy(b => b).ToArray());

            // 撤消过帐 once the server has posted it revokes the notice in the outbox
            da.ExecuteSQL(User.HostName, "update BDT_SaleReturnSizeSheet set StatusID=1 where SheetID=" + id);
            form.Search();
            // No franchisee receipt is seeded here, so unlike the sales sheet the undo goes
            // through, and the outbox notice becomes 已撤销 (revoked).
            Session.Answering(DialogResult.OK, () => Press(form, "btn_UndoOK"));
            Assert.Equal("已撤销", da.GetFieldValue(User.HostName, "select MessageState from BDT_MessageBox_Out where MessageType='退货通知' and SheetID=" + id));
            DBHelper.CloseIDbs(franchisee);
            form.Dispose();
        }
    }
}
