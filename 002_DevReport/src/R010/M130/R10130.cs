/*
 * Lays out the customer receipt through SheetLayout.Build. It passes a header from table Sheet and
 * one untitled line section on table Detail. That section's columns come from R16032.LineColumns,
 * the same columns R16030 prints under the caption 收款金额.
 */
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R010.M130
{
    /// <summary>10130 收款单: the customer receipt (P010.M030.F101, the sheet in table Sheet and its
    /// bank-account lines in table Detail as the sheet editor's GetDataSet loads them).</summary>
    public class R10130 : XtraReport
    {
        public R10130(DataSet ds, string sheetID)
        {
            // The format fetched for "1003" goes to both header amounts, 金额 and 应收总额. The line
            // amount column takes its own format inside LineColumns.
            string amount = SysOptionManage.GetSumFormat("1003");
            // SheetDate and PeriodDate both print as year-month-day. Remark is the only field
            // passed true as the fourth argument.
            SheetLayout.Build(this, ds, sheetID, "收款单", "Sheet", new[]
            {
                new SheetField("编号", "SheetCode"),
                new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                new SheetField("状态", "StatusName"),
                new SheetField("往来单位类型", "RelTypeName"),
                new SheetField("往来单位", "RelName"),
                new SheetField("子账类型", "RelAccTypeName"),
                new SheetField("金额", "Amount", amount),
                new SheetField("应收总额", "BeforRecAmount", amount),
                new SheetField("票据编号", "InvoiceNo"),
                new SheetField("有效日期", "PeriodDate", "{0:yyyy-MM-dd}"),
                new SheetField("打印次数", "PrintCount"),
                new SheetField("制单人", "MakerName"),
                new SheetField("审核人", "AuditorName"),
                new SheetField("备注", "Remark", "", true),
            },
                new SheetSection("", "Detail", R016.M030.R16032.LineColumns("收款金额")));
        }
    }
}
