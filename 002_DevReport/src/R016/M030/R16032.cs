/*
 * Builds the payment sheet and supplies HeaderFields and LineColumns. R16030 passes both to
 * SheetLayout.Build, and R10130 passes LineColumns, so any change to either method also changes
 * those reports.
 */
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R016.M030
{
    /// <summary>16032 机构往来付款单: the payment sheet (P016.M030.DSF002) — header and bank-account lines.
    /// The receipt sheet R16030 has the same fields.</summary>
    public class R16032 : XtraReport
    {
        /// <summary>
        /// The header comes from table BLT_PaySheet and the lines from table BLT_PayDetail.
        /// </summary>
        public R16032(DataSet ds, string sheetID)
        {
            // The amount column is captioned 付款金额 here. The receipt reports pass 收款金额 to the same
            // LineColumns.
            SheetLayout.Build(this, ds, sheetID, "机构往来付款单", "BLT_PaySheet",
                HeaderFields(),
                new SheetSection("", "BLT_PayDetail", LineColumns("付款金额")));
        }

        /// <summary>The header fields of the receipt and payment sheets.</summary>
        internal static SheetField[] HeaderFields()
        {
            // The format is fetched on each call, so callers pass none, unlike
            // R16010.HeaderFields.
            string amount = SysOptionManage.GetSumFormat("1003");
            return new[]
            {
                new SheetField("编号", "SheetCode"),
                new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                new SheetField("状态", "StatusName"),
                new SheetField("机构编号", "LocCode"),
                new SheetField("机构", "LocName"),
                new SheetField("金额", "Amount", amount),
                new SheetField("票据编号", "InvoiceNo"),
                new SheetField("有效日期", "PeriodDate", "{0:yyyy-MM-dd}"),
                new SheetField("打印次数", "PrintCount"),
                new SheetField("制单人", "MakerName"),
                new SheetField("审核人", "AuditorName"),
                new SheetField("描述", "Description", "", true),
                new SheetField("备注", "Remark", "", true),
            };
        }

        /// <summary>The line columns of the receipt and payment sheets; amountCaption names the amount.</summary>
        internal static SheetColumn[] LineColumns(string amountCaption)
        {
            string amount = SysOptionManage.GetSumFormat("1003");
            // The widths sum to 727 (50+110+150+100+110+110+97). Only the column built from
            // amountCaption is passed true.
            return new[]
            {
                new SheetColumn("序号", "ShowOrder", 50),
                new SheetColumn("银行账户编号", "BankAccCode", 110),
                new SheetColumn("银行账户名称", "BankAccName", 150),
                new SheetColumn(amountCaption, "Amount", 100, amount, true),
                new SheetColumn("对方银行", "BankName", 110),
                new SheetColumn("对方账号", "BankNo", 110),
                new SheetColumn("描述", "Remark", 97),
            };
        }
    }
}
