/*
 * Builds the sales sheet in one call to SheetLayout.Build, with its fields and columns written
 * inline. It reads header table BDT_SaleSendSheet and line table BDT_SaleSendDetail.
 */
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R035.M020
{
    /// <summary>35020 销售单: the sales sheet (P035.M020.DSF001) — header and goods lines.</summary>
    public class R35020 : XtraReport
    {
        public R35020(DataSet ds, string sheetID)
        {
            // The four formats are fetched once for this build; price formats only 单价 and discount
            // only 折扣.
            string quantity = SysOptionManage.GetSumFormat("1001");
            string price = SysOptionManage.GetSumFormat("1002");
            string amount = SysOptionManage.GetSumFormat("1003");
            string discount = SysOptionManage.GetSumFormat("1004");
            // Unlike the sales order, 地址 is not passed true here, and Remark alone is. The line
            // widths sum to 677 (40+80+140+50+80+70+50+70+97), 50 less than R35010's 727. Quantity
            // and amount are the columns passed true.
            SheetLayout.Build(this, ds, sheetID, "销售单", "BDT_SaleSendSheet", new[]
            {
                new SheetField("编号", "SheetCode"),
                new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                new SheetField("状态", "StatusName"),
                new SheetField("客户", "RelName"),
                new SheetField("销售类型", "SaleTypeName"),
                new SheetField("合同月", "MonthName"),
                new SheetField("地址", "Address"),
                new SheetField("联系人", "ContactPerson"),
                new SheetField("有效日期", "PeriodDate", "{0:yyyy-MM-dd}"),
                new SheetField("数量", "Quantity", quantity),
                new SheetField("金额", "Amount", amount),
                new SheetField("制单人", "MakerName"),
                new SheetField("审核人", "AuditorName"),
                new SheetField("备注", "Remark", "", true),
            },
                new SheetSection("", "BDT_SaleSendDetail",
                    new SheetColumn("序号", "ShowOrder", 40),
                    new SheetColumn("款号", "GoodsCode", 80),
                    new SheetColumn("商品名称", "GoodsName", 140),
                    new SheetColumn("尺码", "SizeName", 50),
                    new SheetColumn("仓库", "StoName", 80),
                    new SheetColumn("单价", "Price", 70, price),
                    new SheetColumn("折扣", "Discount", 50, discount),
                    new SheetColumn("数量", "Quantity", 70, quantity, true),
                    new SheetColumn("金额", "Amount", 97, amount, true)));
        }
    }
}
