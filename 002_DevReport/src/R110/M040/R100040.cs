/*
 * Prints one of three income/expense sheet kinds from the same tables. The sheet row's SheetTypeID
 * picks the title and the header field set, and SheetLayout.Build lays them out with one section
 * of accounting-subject lines. The fund transfer report R110045 also uses LineColumns.
 */
using System;
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R110.M040
{
    /// <summary>110040 其他收入单, 110042 其他支出单 and 110050 一般费用单 (P110.M040.DSF001, titled by the
    /// sheet's SheetTypeID 0/1/2): header and accounting-subject lines. The general expense also names
    /// the related unit, its sub-account type and the amount paid.</summary>
    public class R100040 : XtraReport
    {
        public R100040(DataSet ds, string sheetID)
        {
            string amount = SysOptionManage.GetSumFormat("1002");
            // sheetID is placed inside the filter's quotes exactly as given; when no row matches,
            // the sheet is treated as type 0.
            DataRow[] sheet = ds.Tables["FAT_IncomeExpensesSheet"].Select("SheetID = '" + sheetID + "'");
            int type = sheet.Length == 0 ? 0 : Convert.ToInt32(sheet[0]["SheetTypeID"]);
            // 0 gives 其他收入单, 1 gives 其他支出单, and any other value gives 一般费用单; the extended field
            // set below is chosen only when the value is exactly 2.
            string title = type == 0 ? "其他收入单" : type == 1 ? "其他支出单" : "一般费用单";
            // The extended set adds related-unit, sub-account type and payment fields. Its eleven
            // narrow fields take four lines of three, the last holding two, and Remark follows on
            // its own line.
            SheetField[] fields = type == 2
                ? new[]
                {
                    new SheetField("编号", "SheetCode"),
                    new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                    new SheetField("状态", "StatusName"),
                    new SheetField("银行账户", "BankAccName"),
                    new SheetField("单位类型", "RelTypeName"),
                    new SheetField("往来单位", "RelName"),
                    new SheetField("子账类型", "RelAccTypeName"),
                    new SheetField("付款金额", "PayAmount", amount),
                    new SheetField("打印次数", "PrintCount"),
                    new SheetField("制单人", "MakerName"),
                    new SheetField("审核人", "AuditorName"),
                    new SheetField("备注", "Remark", "", true),
                }
                : new[]
                {
                    new SheetField("编号", "SheetCode"),
                    new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                    new SheetField("状态", "StatusName"),
                    new SheetField("银行账户", "BankAccName"),
                    new SheetField("打印次数", "PrintCount"),
                    new SheetField("制单人", "MakerName"),
                    new SheetField("审核人", "AuditorName"),
                    new SheetField("备注", "Remark", "", true),
                };
            SheetLayout.Build(this, ds, sheetID, title, "FAT_IncomeExpensesSheet", fields,
                new SheetSection("", "FAT_IncomeExpensesDetail", LineColumns(amount)));
        }

        /// <summary>The line columns of the income/expense and fund transfer sheets.</summary>
        internal static SheetColumn[] LineColumns(string amount)
        {
            // The widths 50+110+200+120+247 add up to the 727 content width; only Amount is
            // totalled, so the first column shows 合计.
            return new[]
            {
                new SheetColumn("序号", "ShowOrder", 50),
                new SheetColumn("科目编号", "AccCourseCode", 110),
                new SheetColumn("科目名称", "AccCourseName", 200),
                new SheetColumn("金额", "Amount", 120, amount, true),
                new SheetColumn("备注", "Remark", 247),
            };
        }
    }
}
