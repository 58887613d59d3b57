/*
 * Builds the sales order and exposes its header fields and goods-line section. R35015 prints the
 * group order with the same layout, over BDT_SaleOrderSheet and BDT_SaleOrderDetail. Both helpers
 * build new arrays and fetch their formats on every call, so each report gets its own field and
 * column objects.
 */
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R035.M010
{
    /// <summary>35010 销售订单: the sales order (P035.M010.DSF001) — header and goods lines.</summary>
    public class R35010 : XtraReport
    {
        public R35010(DataSet ds, string sheetID)
        {
            // The header table name is passed here, but the line table name is fixed inside Lines,
            // so both reports read BDT_SaleOrderDetail.
            SheetLayout.Build(this, ds, sheetID, "销售订单", "BDT_SaleOrderSheet", HeaderFields(), Lines());
        }

        /// <summary>The header fields of the sales and group orders.</summary>
        internal static SheetField[] HeaderFields()
        {
            // Only the quantity and amount totals are formatted; the three dates use yyyy-MM-dd
            // and every other field prints unformatted.
            string quantity = SysOptionManage.GetSumFormat("1001");
            string amount = SysOptionManage.GetSumFormat("1003");
            // Address and Remark are the two fields passed true.
            return new[]
            {
                new SheetField("编号", "SheetCode"),
                new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                new SheetField("状态", "StatusName"),
                new SheetField("客户", "RelName"),
                new SheetField("销售类型", "SaleTypeName"),
                new SheetField("合同月", "MonthName"),
                new SheetField("有效日期", "PeriodDate", "{0:yyyy-MM-dd}"),
                new SheetField("发货日期", "SendDate", "{0:yyyy-MM-dd}"),
                new SheetField("联系人", "ContactPerson"),
                new SheetField("地址", "Address", "", true),
                new SheetField("制单人", "MakerName"),
                new SheetField("审核人", "AuditorName"),
                new SheetField("打印次数", "PrintCount"),
                new SheetField("数量合计", "Quantity", quantity),
                new SheetField("金额合计", "Amount", amount),
                new SheetField("备注", "Remark", "", true),
            };
        }

        /// <summary>The goods lines of the sales and group orders.</summary>
        internal static SheetSection Lines()
        {
            // Four formats are fetched: "1001" for quantity, "1002" for price, "1003" for amount
            // and "1004" for discount. The price format serves both 单价 and 折后价.
            string quantity = SysOptionManage.GetSumFormat("1001");
            string price = SysOptionManage.GetSumFormat("1002");
            string amount = SysOptionManage.GetSumFormat("1003");
            string discount = SysOptionManage.GetSumFormat("1004");
            // The eleven column widths sum to 727 (40+90+110+45+40+65+50+65+60+82+80). Only
            // quantity and amount are passed true.
            return new SheetSection("", "BDT_SaleOrderDetail",
                new SheetColumn("序号", "ShowOrder", 40),
                new SheetColumn("商品编码", "GCodeCode", 90),
                new SheetColumn("描述", "GoodsName", 110),
                new SheetColumn("尺码", "SizeName", 45),
                new SheetColumn("单位", "Unit", 40),
                new SheetColumn("单价", "Price", 65, price),
                new SheetColumn("折扣", "Discount", 50, discount),
                new SheetColumn("折后价", "DiscPrice", 65, price),
                new SheetColumn("数量", "Quantity", 60, quantity, true),
                new SheetColumn("金额", "Amount", 82, amount, true),
                new SheetColumn("仓库", "StoName", 80));
        }
    }
}
