/*
 * Drives the inter-company conversion form through its own handlers. PurchaseOrders seeds partner
 * locations, their purchase orders and the conversion rows that list them as sent to location 1.
 * Open creates the form by reflection, shows it and selects a tab. Tests tick a row's IsSelect,
 * run the private accept handler and read the converted sheets back from the database. Each test
 * passes its own id base to PurchaseOrders, so the rows of different tests stay apart.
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
    /// 95010 公司间单据转换管理 as the main menu opens it: purchase orders that partner locations
    /// sent to the user's location are received as sales orders by the location's rules.
    /// </summary>
    public class P095TransTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts its own session for
        /// seeding and reading back.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        /// <summary>
        /// Partner locations id (with a rule naming its customer id and supplier id+1) and id+1
        /// (without), each having sent a purchase order today (sheet id and id+1) to location 1.
        /// </summary>
        private void PurchaseOrders(int id)
        {
            da.ExecuteSQL(User.HostName,
                "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(" + id + ",'" + id + "',N'甲" + id + "',1),(" + (id + 1) + ",'" + (id + 1) + "',N'乙" + (id + 1) + "',1) " +
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID,LocID) values(" + id + ",'C" + id + "',N'甲客户',1,1),(" + (id + 1) + ",'S" + id + "',N'甲供应商',2,1) " +
                "insert into BP_SheetlTransRule(ID,SendLocID,ReceiveLocID,CustomerID,SupplierID) values(" + id + ",1," + id + "," + id + "," + (id + 1) + ") " +
                "insert into BBT_BuyOrderSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID,Quantity,Amount) values" +
                "(" + id + ",'PO" + id + "',curdate()," + id + ",1,1,10,1000),(" + (id + 1) + ",'PO" + (id + 1) + "',curdate()," + (id + 1) + ",1,1,5,500) " +
                "insert into BBT_BuyOrderDetail(SheetID,DetailID,GCodeID,Quantity,Price,Discount,ShowOrder) values(" + id + ",1,1,10,125,80,1) " +
                "insert into BP_SheetlTrans(ID,SouLocID,SouLocName,PurLocID,PurLocName,SouSheetTypeID,SouSheetID,SouSheetCode,SouUserID,SouDate) values" +
                "(" + id + "," + id + ",N'甲" + id + "',1,N'总店','40010'," + id + ",'PO" + id + "',1,curdate()),(" + (id + 1) + "," + (id + 1) + ",N'乙" + (id + 1) + "',1,N'总店','40010'," + (id + 1) + ",'PO" + (id + 1) + "',1,curdate())");
        }

        /// <summary>The form on its received purchase orders tab (or tab page), with that tab.</summary>
        private HX.PublicModule.FormBase Open(out HX.PublicModule.ModuleControl tab, int page = 2)
        {
            HX.PublicModule.FormBase form = (HX.PublicModule.FormBase)SheetManage.CreateInstance("P095.dll", "P095.M010.F001");
            form.Show();
            Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "PF001C00" + page);
            tab = Field<HX.PublicModule.ModuleControl>(form, "c" + page);
            return form;
        }

        /// <summary>
        /// First throws when no listed row has the code PO + code, which fails the test.
        /// </summary>
        private static DataRowView Row(HX.PublicModule.ModuleControl tab, string code)
        {
            return Field<BindingSource>(tab, "bsSheetlTrans").Cast<DataRowView>().First(r => r["SouSheetCode"].ToString() == "PO" + code);
        }

        [Fact]
        public void AcceptingAReceivedPurchaseOrderMakesTheSalesOrderOfTheRulesCustomer()
        {
            PurchaseOrders(95100);
            HX.PublicModule.FormBase form = Open(out HX.PublicModule.ModuleControl tab);
            Row(tab, "95100")["IsSelect"] = true;
            Click(tab, "btn_Select_Click");

            // The conversion row records the sales order it produced, of sheet type 35010.
            DataRow trans = da.DataSetLoad(User.HostName, "t", "select * from BP_SheetlTrans where ID=95100").Tables[0].Rows[0];
            Assert.Equal("35010", trans["PurSheetTypeID"]);
            DataRow order = da.DataSetLoad(User.HostName, "o", "select * from BDT_SaleOrderSheet where SheetID=" + trans["PurSheetID"]).Tables[0].Rows[0];
            Assert.Equal(trans["PurSheetCode"], order["SheetCode"]);
            // The order goes to the rule's customer and keeps the purchase order's amount.
            Assert.Equal(95100, order["RelID"]);
            Assert.Equal(1000m, order["Amount"]);
            Assert.Equal(1000m, da.GetFieldValue(User.HostName, "select Amount from BDT_SaleOrderDetail where SheetID=" + trans["PurSheetID"]));
            // the tab lists what is not received yet: the order is gone from it
            Assert.Equal(new[] { "PO95101" }, Field<BindingSource>(tab, "bsSheetlTrans").Cast<DataRowView>().Select(r => r["SouSheetCode"].ToString()).Where(c => c.StartsWith("PO951")).ToArray());
            // among the received rows, its button opens the sales order in 35010
            Field<DevExpress.XtraEditors.RadioGroup>(form, "radioGroup1").SelectedIndex = 1;
            form.Search();
            BindingSource received = Field<BindingSource>(tab, "bsSheetlTrans");
            received.Position = received.IndexOf(Row(tab, "95100"));
            Call(tab, "btn_Easy_ButtonClick", null, null);
            // The button opens exactly one sales order form, which holds the converted order and
            // its single line.
            HX.PublicModule.FormBase sale = Application.OpenForms.OfType<P035.M010.F001>().Single();
            Assert.Equal(trans["PurSheetCode"], sale.ds.Tables["BDT_SaleOrderSheet"].Rows[0]["SheetCode"]);
            Assert.Single(sale.ds.Tables["BDT_SaleOrderDetail"].Rows);
            sale.Dispose();
            form.Dispose();
        }

        [Fact]
        public void AcceptingAReceivedPurchaseReturnPricesTheSalesReturnLines()
        {
            PurchaseOrders(95400);
            // Return PR95400 comes from location 95400, which has a rule from PurchaseOrders. Its
            // lines are 1 × 100 and 2 × 80 at discount 100, so 100 + 160 = 260, and its source
            // type is 40040.
            da.ExecuteSQL(User.HostName,
                "insert into BBT_BuyReturnSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID,Quantity,Amount) values(95400,'PR95400',curdate(),95400,1,1,3,260) " +
                "insert into BBT_BuyReturnDetail(SheetID,DetailID,GCodeID,Quantity,Price,Discount,ShowOrder) values(95400,1,1,1,100,100,1),(95400,2,1,2,80,100,2) " +
                "insert into BP_SheetlTrans(ID,SouLocID,SouLocName,PurLocID,PurLocName,SouSheetTypeID,SouSheetID,SouSheetCode,SouUserID,SouDate) values(95402,95400,N'甲95400',1,N'总店','40040',95400,'PR95400',1,curdate())");
            // The return is found on page 3.
            HX.PublicModule.FormBase form = Open(out HX.PublicModule.ModuleControl tab, 3);
            Field<BindingSource>(tab, "bsSheetlTrans").Cast<DataRowView>().First(r => r["SouSheetCode"].ToString() == "PR95400")["IsSelect"] = true;
            Click(tab, "btn_Select_Click");

            DataTable lines = da.DataSetLoad(User.HostName, "d", "select DiscPrice, Amount from BDT_SaleReturnDetail where SheetID=" +
                da.GetFieldValue(User.HostName, "select PurSheetID from BP_SheetlTrans where ID=95402") + " order by DetailID").Tables[0];
            // DiscPrice and Amount of each line in DetailID order: 100 and 100, then 80 and 160.
            Assert.Equal(new object[] { 100m, 100m, 80m, 160m }, lines.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).ToArray());
            form.Dispose();
        }

        [Fact]
        public void ALocationWithoutARuleIsRefused()
        {
            PurchaseOrders(95200);
            HX.PublicModule.FormBase form = Open(out HX.PublicModule.ModuleControl tab);
            // PO95201 comes from location 95201, which PurchaseOrders gives no rule.
            Row(tab, "95201")["IsSelect"] = true;
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(tab, "btn_Select_Click")));
            // The refusal raises one dialog and leaves PurSheetID at -1.
            Assert.Equal(-1, da.GetFieldValue(User.HostName, "select PurSheetID from BP_SheetlTrans where ID=95201"));
            form.Dispose();
        }

        [Fact]
        public void TheFilterNarrowsATab()
        {
            PurchaseOrders(95300);
            HX.PublicModule.FormBase form = Open(out HX.PublicModule.ModuleControl tab);
            // Set fills the location filter by reflection, after which only PO95301 remains.
            Set(form, "pceb_Location", "乙95301");
            form.Search();
            Assert.Equal(new[] { "PO95301" }, Field<BindingSource>(tab, "bsSheetlTrans").Cast<DataRowView>().Select(r => r["SouSheetCode"].ToString()).ToArray());
            // the box emptied by hand has no value, as before a choice
            Field<P001.M010.PopupContainerEditBase>(form, "pceb_Location").MaskBox.Text = "";
            Assert.Null(Field<P001.M010.PopupContainerEditBase>(form, "pceb_Location").EditValue);
            // With the location cleared, the description filter alone narrows the list to PO95300.
            Set(form, "txt_Description", "PO95300");
            form.Search();
            Assert.Equal(new[] { "PO95300" }, Field<BindingSource>(tab, "bsSheetlTrans").Cast<DataRowView>().Select(r => r["SouSheetCode"].ToString()).ToArray());
            form.Dispose();
        }
    }
}
