/*
 * Drives the sales sheet editor, its browser and its order-copy picker against a live database,
 * using fixed IDs from 35201 upward so each test's rows can be found by customer. NewSheet opens a
 * blank sheet and fills its header, and Goods creates one goods item with a single M size and its
 * price; the tests then post, import, copy or print and check the saved rows as well as the form's
 * DataSet. Message boxes are answered through Session.Answering. Option 1007 is set only inside
 * try/finally and is reset to N afterwards.
 */
using System;
using System.Data;
using System.Linq;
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
    /// The sales sheet 35020 (P035.M020.F001) as the menu opens it, its browser 35021 and its
    /// order-copy picker 35022.
    /// </summary>
    public class P035SaleTests
    {
        /// <summary>
        /// A new test-class instance is made for each test, so each test gets its own data access.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        /// <summary>Opens a new sales sheet for customer relID (sale type 2) as the menu does.</summary>
        private static FormBase NewSheet(int relID)
        {
            FormBase form = (FormBase)SheetManage.CreateInstance("P035.dll", "P035.M020.F001");
            form.Show();
            // A new sheet holds a single header row, so Rows[0] is the sheet being edited.
            DataRow sheet = form.ds.Tables["BDT_SaleSendSheet"].Rows[0];
            sheet["RelID"] = relID;
            sheet["SaleTypeID"] = 2;
            sheet["Address"] = "一号路";
            return form;
        }

        /// <summary>
        /// Each call adds goods id with one code id-M in size group 1, so the same goods, code and
        /// size IDs all equal id.
        /// </summary>
        private void Goods(int id, decimal price)
        {
            da.ExecuteSQL(User.HostName,
                "insert into FGT_Goods(GoodsID,GoodsCode,GoodsName,Unit) values(" + id + ",'G" + id + "',N'衬衫','件') " +
                "insert into FGR_GoodsGroupSize(GroupID,SizeID,SizeCode) values(1," + id + ",'M') " +
                "insert into FGT_GoodsCode(GCodeID,GCodeCode,GoodsID,GSizeID,BarCode,Price) values(" + id + ",'G" + id + "-M'," + id + "," + id + ",'B" + id + "'," + price + ")");
        }

        [Fact]
        public void PostingWaitsForThe3PLStorageToShipThenSendsTheSheet()
        {
            da.ExecuteSQL(User.HostName,
                "insert into FOT_Storage(StoID,StoCode,StoName,LocID,Is3PL) values(35201,'35201',N'物流仓',1,1) " +
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(35201,'C35201',N'客户甲',1,1)");
            Goods(35201, 100m);
            SysOptionManage.SetOption("1007", "Y");
            try
            {
                FormBase form = NewSheet(35201);
                // Add is called before the first detail row is filled in.
                form.Add();
                DataRow line = form.ds.Tables["BDT_SaleSendDetail"].Rows[0];
                line["GCodeID"] = 35201;
                line["StoID"] = 35201;
                line["Price"] = 100m;
                line["Quantity"] = 2m;

                // 您确定要过账吗？, then 3PL状态必须为 有/无差异收发货: nothing is saved
                Assert.Equal(new[] { "系统提示", "" }, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
                Assert.Equal(0L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BDT_SaleSendSheet where RelID=35201")));

                Click(form, "btn_3PLOK_Click");
                // After 3PL confirmation the second post goes through.
                Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click"));

                DataRow saved = da.DataSetLoad(User.HostName, "T", "select * from BDT_SaleSendSheet where RelID=35201").Tables["T"].Rows[0];
                Assert.Equal(4, saved["StatusID"]);
                Assert.Equal(6, saved["LogisticsStatusID"]);
                // 2 × 100 at full price = 200.
                Assert.Equal(200m, saved["Amount"]);
                Assert.Equal(1L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                    "select count(*) from BP_SheetEvent where SheetTypeID='35020' and EventType=2 and SheetID=" + saved["SheetID"])));
                // The form's own header row shows status 4 too, not only the database row.
                Assert.Equal(4, form.ds.Tables["BDT_SaleSendSheet"].Rows[0]["StatusID"]);
                form.Dispose();
            }
            finally
            {
                SysOptionManage.SetOption("1007", "N");
            }
        }

        [Fact]
        public void SheetWithoutLinesIsNotPosted()
        {
            da.ExecuteSQL(User.HostName, "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(35202,'C35202',N'客户乙',1,1)");
            FormBase form = NewSheet(35202);

            // 您确定要过账吗？, then 单据明细条目不能为空
            Assert.Equal(new[] { "系统提示", "" }, Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click")));
            Assert.Equal(0L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BDT_SaleSendSheet where RelID=35202")));
            form.Dispose();
        }

        [Fact]
        public void LineImportAddsTheLinesPricedAtTheirStorage()
        {
            da.ExecuteSQL(User.HostName, "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(35203,'C35203',N'客户丙',1,1)");
            Goods(35203, 50m);
            FormBase form = NewSheet(35203);
            // Saving first gives the sheet a database row, which the import then extends.
            Assert.True(form.Save());
            Click(form, "btn_SendFromCase_Click");
            DataTable file = new DataTable();
            foreach (string c in new[] { "GoodsCode", "SizeName", "Quantity", "Discount", "StoName" }) file.Columns.Add(c);
            file.Rows.Add("G35203", "M", "4", "80", "001");

            Session.Answering(DialogResult.OK, () => Call(form, "importEvent", file));

            object sheetID = da.GetFieldValue(User.HostName, "select SheetID from BDT_SaleSendSheet where RelID=35203");
            DataRow line = da.DataSetLoad(User.HostName, "T", "select * from BDT_SaleSendDetail where SheetID=" + sheetID).Tables["T"].Rows.Cast<DataRow>().Single();
            Assert.Equal(35203, line["GCodeID"]);
            // The saved StoID of 1 shows the import matched storage 001.
            Assert.Equal(1, line["StoID"]);
            // 4 × 50 × 80% = 160, and the sheet total equals this one line.
            Assert.Equal(160m, line["Amount"]);
            Assert.Equal(160m, da.GetFieldValue(User.HostName, "select Amount from BDT_SaleSendSheet where SheetID=" + sheetID));
            Assert.Equal("G35203", form.ds.Tables["BDT_SaleSendDetail"].Rows.Cast<DataRow>().Single()["GoodsCode"]);

            // the size view sends the line's goods code at 6: the line and the sheet are repriced
            DataTable sizes = new DataTable();
            foreach (string c in new[] { "GCodeID", "GCodeCode", "GoodsCode", "GoodsName", "GSizeCode", "Unit", "Price", "Quantity", "UQuantity", "StoID", "StoName", "StoCode" }) sizes.Columns.Add(c);
            // The row has the line's own GCodeID, so it changes that line rather than adding one.
            sizes.Rows.Add("35203", "G35203-M", "G35203", "衬衫", "M", "件", "50", "6", "0", "1", "总仓", "001");
            Call(form, "SetTable", sizes);
            // The quantity becomes 6 and the discount of 80 stays: 6 × 50 × 80% = 240.
            Assert.Equal(240m, form.ds.Tables["BDT_SaleSendDetail"].Rows.Cast<DataRow>().Single()["Amount"]);
            // The header total follows the line, read through the current row of bsMain.
            Assert.Equal(240m, ((DataRowView)Field<BindingSource>(form, "bsMain").Current)["Amount"]);
            form.Dispose();
        }

        [Fact]
        public void CopyFromAConfirmedOrderMakesASheetOfItsTickedLines()
        {
            // The order has two lines, 3 × 30 = 90 and 5 × 10 = 50; only the first is ticked
            // below.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(35204,'C35204',N'客户丁',1,1) " +
                "insert into BDT_SaleOrderSheet(SheetID,SheetCode,SheetDate,AccDate,SheetLocID,RelID,SaleTypeID,MonthID,Address,StatusID,IsConfirm,Quantity,Amount) " +
                "values(35204,'O35204',curdate(),now(),1,35204,2,-1,N'二号路',1,1,3,90) " +
                "insert into BDT_SaleOrderDetail(SheetID,DetailID,GCodeID,StoID,Quantity,Price,Discount,DiscPrice,Amount,ShowOrder) " +
                "values(35204,1,35204,1,3,30,100,30,90,1),(35204,2,35205,1,5,10,100,10,50,2)");
            Goods(35204, 30m);
            Goods(35205, 10m);
            FormBase form = (FormBase)SheetManage.CreateInstance("P035.dll", "P035.M020.F001");
            form.Show();
            // 数据已经修改，是否保存？ (the blank new sheet): no
            Session.Answering(DialogResult.No, () => Click(form, "btn_Copy_ItemClick"));
            // Last picks the picker that the copy button just opened.
            FormCopy picker = Application.OpenForms.OfType<FormCopy>().Last();
            picker.Search();
            // The position handler is called directly before the detail rows are looked up and
            // ticked.
            Call(picker, "bsMain_PositionChanged", null, EventArgs.Empty);
            picker.ds.Tables["BDT_SaleOrderSheet"].Select("SheetID=35204")[0]["IsSelect"] = true;
            picker.ds.Tables["BDT_SaleOrderDetail"].Select("SheetID=35204 and DetailID=1")[0]["IsSelect"] = true;

            // 您确定复制单据吗?, then 单据复制成功
            Session.Answering(DialogResult.OK, () => Click(picker, "btn_Copy_Click"));

            DataRow saved = da.DataSetLoad(User.HostName, "T", "select * from BDT_SaleSendSheet where RelID=35204").Tables["T"].Rows[0];
            // A copied sheet is saved unposted, with status 0, and keeps the order's address.
            Assert.Equal(0, saved["StatusID"]);
            Assert.Equal("二号路", saved["Address"]);
            DataRow line = da.DataSetLoad(User.HostName, "T", "select * from BDT_SaleSendDetail where SheetID=" + saved["SheetID"]).Tables["T"].Rows.Cast<DataRow>().Single();
            Assert.Equal(35204, line["RefSheetID"]);
            // 35010 is the reference type the copied line records for its source order.
            Assert.Equal(35010, line["RefSheetTypeID"]);
            // Only the ticked line, quantity 3, is copied.
            Assert.Equal(3m, line["Quantity"]);
            form.Dispose();
        }

        [Fact]
        public void BrowserFindsASheetAndOpensItWithItsLines()
        {
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(35206,'C35206',N'客户戊',1,1) " +
                "insert into BDT_SaleSendSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,SaleTypeID,StatusID,Quantity,Amount) values(35206,'S35206',now(),1,35206,2,0,1,20) " +
                "insert into BDT_SaleSendDetail(SheetID,DetailID,GCodeID,StoID,Quantity,Price,Discount,DiscPrice,Amount,ShowOrder) values(35206,1,35206,1,1,20,100,20,20,1)");
            Goods(35206, 20m);
            // The browser is opened through SheetManage by its sheet number, as the menu would,
            // and then located in OpenForms.
            SheetManage.Open("35021", null, null);
            FormBase browser = Application.OpenForms.OfType<FormBase>().Last(f => f.GetType().FullName == "P035.M020.F002");
            Set(browser, "txtSheetID", "S35206");
            browser.Search();
            Assert.Equal("S35206", browser.ds.Tables["BDT_SaleSendSheet"].Rows.Cast<DataRow>().Single()["SheetCode"]);

            Click(browser, "btn_OK_Click");

            FormBase editor = Application.OpenForms.OfType<FormBase>().Last(f => f.GetType().FullName == "P035.M020.F001");
            // The editor shows the chosen sheet's code in its sheet code box.
            Assert.Equal("S35206", Field<DevExpress.XtraEditors.ButtonEdit>(editor, "txt_SheetCode").Text);
            Assert.Equal("G35206", editor.ds.Tables["BDT_SaleSendDetail"].Rows.Cast<DataRow>().Single()["GoodsCode"]);
            editor.Dispose();
            browser.Dispose();
        }

        [Fact]
        public void PrintRendersTheSheet()
        {
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,UnitTypeID) values(35207,'C35207',N'客户己',1,1) " +
                "insert into BDT_SaleSendSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,SaleTypeID,StatusID,Quantity,Amount) values(35207,'S35207',now(),1,35207,2,1,1,20) " +
                "insert into BDT_SaleSendDetail(SheetID,DetailID,GCodeID,StoID,Quantity,Price,Discount,DiscPrice,Amount,ShowOrder) values(35207,1,35207,1,1,20,100,20,20,1)");
            Goods(35207, 20m);
            string prints = System.IO.Path.Combine(Application.StartupPath, "Prints");
            if (System.IO.Directory.Exists(prints)) System.IO.Directory.Delete(prints, true);
            // The third argument opens existing sheet 35207.
            Form form = SheetManage.CreateInstance("P035.dll", "P035.M020.F001", "35207");
            form.Show();

            // A Windows Forms timer ticks through the message loop that the modal print dialog
            // keeps running, so it can click 打印 while the Click below is still blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                // the print dialog's 打印 button
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.OfType<DevReport.MessageBoxForm>().FirstOrDefault();
                    // Find searches nested controls too, so btnPrint is found wherever the dialog
                    // places it.
                    if (dialog != null) ((Button)dialog.Controls.Find("btnPrint", true)[0]).PerformClick();
                };
                timer.Start();
                Click(form, "btn_Print_Click");
            }

            // The output file name begins with R and the sheet type 35020.
            Assert.NotEmpty(System.IO.Directory.GetFiles(prints, "R35020*"));
            form.Dispose();
        }
    }
}
