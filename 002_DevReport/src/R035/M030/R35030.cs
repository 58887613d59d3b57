/*
 * Builds the sales return sheet with one call to SheetLayout.Build. It reads header table
 * BDT_SaleReturnSheet and line table BDT_SaleReturnDetail, with fields and columns written inline.
 */
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R035.M030
{
    /// <summary>35030 销售退货单: the sales return (P035.M030.DSF001) — header and goods lines.</summary>
    public class R35030 : XtraReport
    {
        public R35030(DataSet ds, string sheetID)
        {
            // Only three formats are held in variables; the discount format for code "1004" is
            // fetched inline in its own column.
            string quantity = SysOptionManage.GetSumFormat("1001");
            string price = SysOptionManage.GetSumFormat("1002");
            string amount = SysOptionManage.GetSumFormat("1003");
            // The widths sum to 680 (40+90+140+50+70+50+60+90+90). Quantity and amount are passed
            // true, and the warehouse column comes last, unlike in R35020. The header has no
            // address or contact fields, and only Remark is passed true.
            SheetLayout.Build(this, ds, sheetID, "销售退货单", "BDT_SaleReturnSheet", new[]
            {
                new SheetField("编号", "SheetCode"),
                new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                new SheetField("状态", "StatusName"),
                new SheetField("客户", "RelName"),
                new SheetField("销售类型", "SaleTypeName"),
                new SheetField("合同月", "MonthName"),
                new SheetField("数量合计", "Quantity", quantity),
                new SheetField("金额合计", "Amount", amount),
                new SheetField("制单人", "MakerName"),
                new SheetField("审核人", "AuditorName"),
                new SheetField("备注", "Remark", "", true),
            },
                new SheetSection("", "BDT_SaleReturnDetail",
                    new SheetColumn("序号", "ShowOrder", 40),
                    new SheetColumn("款号", "GoodsCode", 90),
                    new SheetColumn("商品名称", "GoodsName", 140),
                    new SheetColumn("尺码", "SizeName", 50),
                    new SheetColumn("单价", "Price", 70, price),
                    new SheetColumn("折扣", "Discount", 50, SysOptionManage.GetSumFormat("1004")),
                    new SheetColumn("数量", "Quantity", 60, quantity, true),
                    new SheetColumn("金额", "Amount", 90, amount, true),
                    new SheetColumn("仓库", "StoName", 90)));
        }
    }
}
