/*
 * Drives the sales return editor, its browser and its sales-sheet copy picker against a live
 * database, checking both the forms' in-memory DataSet and the rows actually saved. Each test
 * seeds fixed IDs in the 3530s, opens a form through SheetManage and reaches private handlers by
 * reflection through Click, Call, Field and Set. Session.Answering supplies the answers to the
 * message boxes a step raises. Option 1007 is turned on only inside try/finally, so other tests
 * sharing the database see it off again.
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
    /// The sales return 35030, its browser 35031 and its sales-sheet copy picker 35032 as the menu
    /// (or the editor's buttons) open them.
    /// </summary>
    public class P035ReturnTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so Session.Start runs once per
        /// test and each test gets its own data-access object.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        /// <summary>A customer, a sale type, goods A35-M (50.00) and A35-L, and a 3PL storage, once.</summary>
        private void Seed()
        {
            // Every seed row goes in with one batch, so the goods row with ID 3530 stands for all
            // of them; without this guard a second test would insert the fixed IDs twice.
            if (Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from FGT_Goods where GoodsID=3530")) > 0) return;
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(3530,'C3530',N'退货客户',1,1) " +
                "insert into BD_SaleType(ID,Code,Name) values(3530,'T35',N'退货批发') " +
                "insert into FGT_Goods(GoodsID,GoodsCode,GoodsName,Unit) values(3530,'A35',N'退货衬衫',N'件') " +
                "insert into FGR_GoodsGroupSize(GroupID,SizeID,SizeCode) values(3530,3531,'M'),(3530,3532,'L') " +
                "insert into FGT_GoodsCode(GCodeID,GCodeCode,GoodsID,GSizeID,Price) values(3531,'A35M',3530,3531,50),(3532,'A35L',3530,3532,60) " +
                "insert into FOT_Storage(StoID,StoCode,StoName,LocID,Is3PL) values(3530,'S35',N'物流仓',1,1)");
        }

        /// <summary>
        /// Showing the form raises its Load event, so its start-up code has run before a test reads
        /// ds or bsMain.
        /// </summary>
        private static HX.PublicModule.FormBase Open(string cls)
        {
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P035.dll", cls);
            form.Show();
            return form;
        }

        /// <summary>
        /// The current row of the private bsMain binding source is the header row, so values set on
        /// it change the form's own header table.
        /// </summary>
        private static DataRow Header(HX.PublicModule.FormBase form)
        {
            return ((DataRowView)Field<BindingSource>(form, "bsMain").Current).Row;
        }

        [Fact]
        public void PostingChecksTheLinesAndThe3PLStatusThenSendsTheSheet()
        {
            Seed();
            HX.PublicModule.FormBase form = Open("P035.M030.F001");
            DataRow header = Header(form);
            header["RelID"] = 3530;
            header["SaleTypeID"] = 3530;

            // the empty line has quantity 0: deleted, the sheet has no lines
            Click(form, "btn_DeleteZero_Click");
            // Posting an empty sheet is refused after its confirmation, which is why two answers
            // are expected and the header StatusID stays 0.
            Assert.Equal(new[] { "系统提示", "" }, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
            Assert.Equal(0, header["StatusID"]);

            DataTable goods = new DataTable();
            // Columns added without a type are string columns, so every value here is passed as
            // text.
            foreach (string c in new[] { "GCodeID", "GCodeCode", "GoodsCode", "GoodsName", "GSName", "Unit", "Price" }) goods.Columns.Add(c);
            goods.Rows.Add("3531", "A35M", "A35", "退货衬衫", "M", "件", "50");
            Call(form, "SetSendFromGoodsTable", goods);
            // Single also proves that deleting the zero line left nothing behind besides the one
            // picked line.
            DataRow line = form.ds.Tables["BDT_SaleReturnDetail"].Rows.Cast<DataRow>().Single();
            line["StoID"] = 3530;
            line["Quantity"] = 3m;
            line["Discount"] = 80m;
            // The price of 50 comes from the goods row, so 3 × 50 × 80% = 120.
            Assert.Equal(120m, line["Amount"]);

            // a 3PL storage with option 1007 needs a confirmed 3PL status
            SysOptionManage.SetOption("1007", "y");
            try
            {
                // First attempt: the confirmation, then the refusal because the 3PL status is not
                // yet confirmed; nothing is posted.
                Assert.Equal(new[] { "系统提示", "" }, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
                Click(form, "btn_3PLOK_Click");
                // With the 3PL status confirmed by the previous click, the same post now goes
                // through.
                Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click"));
            }
            finally
            {
                SysOptionManage.SetOption("1007", "n");
            }

            // Header is read again after posting, and its SheetID locates the saved sheet in the
            // database.
            DataRow saved = da.DataSetLoad(User.HostName, "T", "select * from BDT_SaleReturnSheet where SheetID=" + Header(form)["SheetID"]).Tables["T"].Rows[0];
            // Status 4 and logistics status 6 are the values a post after 3PL confirmation leaves
            // on the sheet.
            Assert.Equal(4, saved["StatusID"]);
            Assert.Equal(6, saved["LogisticsStatusID"]);
            Assert.Equal(120m, saved["Amount"]);
            // Exactly one event of type 2 is logged for this sheet, so the failed attempts logged
            // none.
            Assert.Equal(1L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                "select count(*) from BP_SheetEvent where SheetTypeID='35030' and EventType=2 and SheetID=" + saved["SheetID"])));
            form.Dispose();
        }

        [Fact]
        public void SizeViewQuantitiesRepriceTheirLinesAndTheSheet()
        {
            Seed();
            HX.PublicModule.FormBase form = Open("P035.M030.F001");
            DataTable goods = new DataTable();
            foreach (string c in new[] { "GCodeID", "GCodeCode", "GoodsCode", "GoodsName", "GSName", "Unit", "Price" }) goods.Columns.Add(c);
            goods.Rows.Add("3531", "A35M", "A35", "退货衬衫", "M", "件", "50");
            Call(form, "SetSendFromGoodsTable", goods);
            DataRow line = form.ds.Tables["BDT_SaleReturnDetail"].Rows.Cast<DataRow>().Single();
            line["Quantity"] = 3m;
            line["Discount"] = 80m;

            // the size view sends M 5 (a line of the sheet) and L 2 (a new one)
            DataTable sizes = new DataTable();
            // The size view's table carries quantity and storage per size, unlike the goods
            // picker's table.
            foreach (string c in new[] { "GCodeID", "GCodeCode", "GoodsCode", "GoodsName", "GSizeCode", "Unit", "Price", "Quantity", "UQuantity", "StoID", "StoName", "StoCode" }) sizes.Columns.Add(c);
            // GCodeID 3531 matches the existing line, so this row updates it instead of adding
            // one.
            sizes.Rows.Add("3531", "A35M", "A35", "退货衬衫", "M", "件", "50", "5", "0", "3530", "物流仓", "S35");
            sizes.Rows.Add("3532", "A35L", "A35", "退货衬衫", "L", "件", "60", "2", "0", "3530", "物流仓", "S35");
            Call(form, "SetTable", sizes);
            // The quantity becomes 5 while the discount of 80 stays: 5 × 50 × 80% = 200.
            Assert.Equal(200m, line["Amount"]);
            // The new L line carries no discount, so it costs 2 × 60 = 120.
            Assert.Equal(120m, form.ds.Tables["BDT_SaleReturnDetail"].Select("GCodeID=3532").Single()["Amount"]);
            // The header total is the sum of both lines, 200 + 120.
            Assert.Equal(320m, Header(form)["Amount"]);
            form.Dispose();
        }

        [Fact]
        public void ImportedLinesJoinTheSheetAndAnUnknownCodeStopsTheImport()
        {
            Seed();
            string file = System.IO.Path.Combine(Application.StartupPath, "import35030.csv");
            // Passing true writes a UTF-8 byte order mark ahead of the Chinese column headers.
            System.IO.File.WriteAllText(file, "款号,尺码,数量,折扣,仓库\r\nA35,L,2,50,S35\r\n", new System.Text.UTF8Encoding(true));
            HX.PublicModule.FormBase form = Open("P035.M030.F001");
            // The import dialog the button opens is kept in the editor's private frm field, which
            // is read next.
            Click(form, "btn_SendFromCase_Click");
            Form import = Field<Form>(form, "frm");
            import.GetType().GetMethod("LoadFile", Private).Invoke(import, new object[] { file });
            // The send button is located by its caption inside the dialog's TableLayoutPanel.
            Button send = import.Controls.OfType<TableLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == "导入");

            // A successful import raises a single box with an empty caption.
            Assert.Equal("", Session.Answering(DialogResult.OK, () => send.PerformClick()).Single());   // 导入成功

            DataRow header = Header(form);
            // The line is read from the database, so the import stores it without a separate save.
            DataRow line = da.DataSetLoad(User.HostName, "T", "select * from BDT_SaleReturnDetail where SheetID=" + header["SheetID"]).Tables["T"].Rows.Cast<DataRow>().Single();
            Assert.Equal(3532, line["GCodeID"]);
            Assert.Equal(3530, line["StoID"]);
            // Size L costs 60 and the file gives discount 50: 2 × 60 × 50% = 60.
            Assert.Equal(60m, line["Amount"]);
            // The editor's own table is reloaded, so the line shows its code there too.
            Assert.Equal("A35L", form.ds.Tables["BDT_SaleReturnDetail"].Rows.Cast<DataRow>().Single()["GCodeCode"]);

            // a code the goods master lacks: the procedure refuses, nothing is staged any more
            System.IO.File.WriteAllText(file, "款号,尺码,数量\r\nZZ35,M,1\r\n", new System.Text.UTF8Encoding(true));
            Click(form, "btn_SendFromCase_Click");
            import = Field<Form>(form, "frm");
            import.GetType().GetMethod("LoadFile", Private).Invoke(import, new object[] { file });
            send = import.Controls.OfType<TableLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == "导入");
            Session.Answering(DialogResult.OK, () => send.PerformClick());
            // A refused import leaves no rows in ImportTable for sheet type 35030.
            Assert.Equal(0L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from ImportTable where SheetTypeID=35030")));
            // The line from the first import is still the only one, so the refused import added
            // nothing.
            Assert.Equal(1L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BDT_SaleReturnDetail where SheetID=" + header["SheetID"])));
            import.Dispose();
            form.Dispose();
        }

        [Fact]
        public void CopyPickerTurnsTheTickedSalesSheetIntoAReturn()
        {
            Seed();
            // A sales sheet of 5 × M at 50, total 250, for the seeded customer and sale type.
            da.ExecuteSQL(User.HostName,
                "insert into BDT_SaleSendSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,SaleTypeID,StatusID,Quantity,Amount) values" +
                "(3535,'X3535',curdate(),now(),1,3530,3530,1,5,250) " +
                "insert into BDT_SaleSendDetail(SheetID,DetailID,GCodeID,StoID,Quantity,Price,Discount,Amount,ShowOrder) values(3535,1,3531,1,5,50,100,250,1)");
            HX.PublicModule.FormBase form = Open("P035.M030.F001");
            // the blank sheet is not kept (数据已经修改，是否保存？ 否)
            Session.Answering(DialogResult.No, () => Click(form, "btn_Copy_ItemClick"));
            // Last picks the most recently opened picker, in case another copy is still open from
            // an earlier test.
            HX.PublicModule.FormBase picker = Application.OpenForms.OfType<HX.PublicModule.FormBase>().Last(f => f.GetType().FullName == "P035.M030.F003");
            Field<DevExpress.XtraEditors.TextEdit>(picker, "txtSheetID").Text = "X3535";
            // A status filter of -1 is what lets this search find sheet X3535.
            Set(picker, "icbe_Status", -1);
            picker.Search();
            Assert.Equal("X3535", picker.ds.Tables["BDT_SaleSendSheet"].Rows.Cast<DataRow>().Single()["SheetCode"]);
            // RefQuantityTemp shows the full 5 as still available for return.
            Assert.Equal(5m, picker.ds.Tables["BDT_SaleSendDetail"].Rows.Cast<DataRow>().Single()["RefQuantityTemp"]);
            // The sheet and its detail line must both be ticked for the line to be copied.
            picker.ds.Tables["BDT_SaleSendSheet"].Rows[0]["IsSelect"] = true;
            picker.ds.Tables["BDT_SaleSendDetail"].Rows[0]["IsSelect"] = true;

            // 您确定复制单据吗?, then 单据复制成功
            Assert.Equal(new[] { "操作提示", "" }, Session.Answering(DialogResult.OK, () => Click(picker, "btn_Copy_Click")));

            // The return line is found by RefSheetID, which links it back to sales sheet 3535.
            DataRow line = da.DataSetLoad(User.HostName, "T", "select * from BDT_SaleReturnDetail where RefSheetID=3535").Tables["T"].Rows.Cast<DataRow>().Single();
            Assert.Equal(3531, line["GCodeID"]);
            Assert.Equal(5m, line["Quantity"]);
            Assert.Equal("X3535", line["RefSheetCode"]);
            // The return header takes its customer 3530 from the copied sales sheet.
            Assert.Equal(3530, da.GetFieldValue(User.HostName, "select RelID from BDT_SaleReturnSheet where SheetID=" + line["SheetID"]));
            form.Dispose();
        }

        [Fact]
        public void BrowserListsMatchingReturnsAndOpensTheChosenOne()
        {
            Seed();
            // Two returns differ only in status (1 and 0), so the status filter below must keep
            // just R3536.
            da.ExecuteSQL(User.HostName,
                "insert into BDT_SaleReturnSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,SaleTypeID,StatusID,MakerID,Quantity,Amount) values" +
                "(3536,'R3536',now(),1,3530,3530,1,1,2,100),(3537,'R3537',now(),1,3530,3530,0,1,1,50) " +
                "insert into BDT_SaleReturnDetail(SheetID,DetailID,GCodeID,StoID,Quantity,Price,Discount,DiscPrice,Amount,ShowOrder) values(3536,1,3531,1,2,50,100,50,100,1)");
            HX.PublicModule.FormBase browser = Open("P035.M030.F002");
            Set(browser, "icbe_Status", 1);
            // A partial customer name is typed, and it must match the seeded customer.
            Field<P001.M010.PopupContainerEditSearchBase>(browser, "pceb_RelName").Text = "退货";
            browser.Search();
            DataRow sheet = browser.ds.Tables["BDT_SaleReturnSheet"].Rows.Cast<DataRow>().Single();
            Assert.Equal("R3536", sheet["SheetCode"]);
            // SaleTypeName comes from the seeded sale type, so the browser joins it in.
            Assert.Equal("退货批发", sheet["SaleTypeName"]);

            // 确认 opens 35030 on that sheet with its line
            Click(browser, "btn_OK_Click");
            // Last picks the editor the browser just opened, not one left from an earlier test.
            HX.PublicModule.FormBase editor = Application.OpenForms.OfType<HX.PublicModule.FormBase>().Last(f => f.GetType().FullName == "P035.M030.F001");
            Assert.Equal("R3536", Header(editor)["SheetCode"]);
            Assert.Equal("A35M", editor.ds.Tables["BDT_SaleReturnDetail"].Rows.Cast<DataRow>().Single()["GCodeCode"]);
            editor.Dispose();
            browser.Dispose();
        }

        [Fact]
        public void CancelAndUndoCancelMoveTheStatusOfASheetOpenedByItsID()
        {
            da.ExecuteSQL(User.HostName,
                "insert into BDT_SaleReturnSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID,MakerID) values(3538,'R3538',now(),1,-1,0,1)");
            // as 014_P095 opens it; a sheet without lines reloads once after the cancel
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P035.dll", "P035.M030.F001", "3538");
            form.Show();
            Session.Answering(DialogResult.OK, () => Click(form, "btn_Cancel_Click"));
            // Cancelling moves the status from 0 to 2 in the database.
            Assert.Equal(2, da.GetFieldValue(User.HostName, "select StatusID from BDT_SaleReturnSheet where SheetID=3538"));
            // undone from the 其他功能 popup, which closes once its button has run
            Field<DevExpress.XtraEditors.PopupContainerEdit>(form, "btn_Func").ShowPopup();
            Session.Answering(DialogResult.OK, () => Field<Button>(form, "btn_UndoCancel").PerformClick());
            Assert.False(Field<Control>(form, "pop_Func").Visible);
            Assert.Equal(0, da.GetFieldValue(User.HostName, "select StatusID from BDT_SaleReturnSheet where SheetID=3538"));
            // Cancel and undo each log one event, so types 4 and 5 together count 2.
            Assert.Equal(2L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                "select count(*) from BP_SheetEvent where SheetTypeID='35030' and EventType in (4,5) and SheetID=3538")));
            form.Dispose();
        }

        [Fact]
        public void PrintingRendersTheSheet()
        {
            Seed();
            string prints = System.IO.Path.Combine(Application.StartupPath, "Prints");
            // The print folder is cleared so the check below sees only files this print made.
            if (System.IO.Directory.Exists(prints)) System.IO.Directory.Delete(prints, true);
            HX.PublicModule.FormBase form = Open("P035.M030.F001");
            // A new sheet starts with one blank line, which is filled in here.
            DataRow line = form.ds.Tables["BDT_SaleReturnDetail"].Rows[0];
            line["GCodeID"] = 3531;
            line["Quantity"] = 1m;

            Session.Answering(DialogResult.OK, () => Call(form, "PrintAndSetting", 0));

            // The output file name begins with R and the sheet type 35030.
            Assert.NotEmpty(System.IO.Directory.GetFiles(prints, "R35030*"));
            // Disposing the unsaved sheet asks whether to save; No discards it.
            Session.Answering(DialogResult.No, form.Dispose);
        }
    }
}
