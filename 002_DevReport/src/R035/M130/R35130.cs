/*
 * Prints the size-matrix sales return the way R35120 prints the sales sheet, with the same
 * SizeText column and line columns, a shorter header, and no payment block.
 */
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R035.M130
{
    /// <summary>35130 销售退货单: the size-matrix sales return (P035.M030.F101's GetDataSet: the sheet in
    /// table Sheet, its lines in Detail), printed as the sales sheet R35120 prints its lines.</summary>
    public class R35130 : XtraReport
    {
        public R35130(DataSet ds, string sheetID)
        {
            string amount = SysOptionManage.GetSumFormat("1003");
            // As in R35120, the column is added to the caller's Detail before Build copies it; the
            // call does nothing if the column is already there.
            M120.R35120.AddSizeText(ds.Tables["Detail"]);
            // Fifteen narrow header fields fill five lines of three, and Address and Remark follow
            // on a line each.
            SheetLayout.Build(this, ds, sheetID, "销售退货单", "Sheet", new[]
            {
                new SheetField("编号", "SheetCode"),
                new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                new SheetField("状态", "StatusName"),
                new SheetField("客户", "RelName"),
                new SheetField("仓库", "StoName"),
                new SheetField("销售类型", "SaleTypeName"),
                new SheetField("导购员", "GuideUserName"),
                new SheetField("数量", "Quantity", SysOptionManage.GetSumFormat("1001")),
                new SheetField("金额", "Amount", amount),
                new SheetField("本次退款", "ThisRecMoney", amount),
                new SheetField("应收总额", "BeforRecAmount", amount),
                new SheetField("联系人", "ContactName"),
                new SheetField("打印次数", "PrintCount"),
                new SheetField("制单人", "MakerName"),
                new SheetField("审核人", "AuditorName"),
                new SheetField("地址", "AddressName", "", true),
                new SheetField("备注", "Remark", "", true),
            }, new SheetSection("", "Detail", M120.R35120.LineColumns()));
        }
    }
}
