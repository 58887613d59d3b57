/*
 * Builds the opening-balance sheet from header table BLT_PayBeginSheet and line table
 * BLT_PayBeginDetail through SheetLayout.Build. Its header fields are exposed as HeaderFields,
 * which takes the amount format from the caller.
 */
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R016.M010
{
    /// <summary>16010 机构往来期初: the opening-balance sheet (P016.M010.DSF001) — header and branch lines.</summary>
    public class R16010 : XtraReport
    {
        public R16010(DataSet ds, string sheetID)
        {
            // The format is fetched once and passed both to HeaderFields and to the two line
            // amount columns, so header totals and line amounts share one format.
            string amount = SysOptionManage.GetSumFormat("1003");
            // The line widths sum to 727 (50+100+160+90+100+100+127). The debit and credit columns
            // are the only ones passed true.
            SheetLayout.Build(this, ds, sheetID, "机构往来期初", "BLT_PayBeginSheet",
                HeaderFields(amount),
                new SheetSection("", "BLT_PayBeginDetail",
                    new SheetColumn("序号", "ShowOrder", 50),
                    new SheetColumn("机构编号", "LocCode", 100),
                    new SheetColumn("机构名称", "LocName", 160),
                    new SheetColumn("起始日期", "BeginDate", 90, "{0:yyyy-MM-dd}"),
                    new SheetColumn("借方金额", "DebitAmount", 100, amount, true),
                    new SheetColumn("贷方金额", "CreditAmount", 100, amount, true),
                    new SheetColumn("描述", "Remark", 127)));
        }

        /// <summary>The header fields of the opening-balance and adjustment sheets (amount: the amount format).</summary>
        internal static SheetField[] HeaderFields(string amount)
        {
            // Nothing is fetched here: both totals use whatever format string the caller passes,
            // and the other fields take no format apart from the yyyy-MM-dd date.
            return new[]
            {
                new SheetField("编号", "SheetCode"),
                new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                new SheetField("状态", "StatusName"),
                new SheetField("制单人", "MakerName"),
                new SheetField("审核人", "AuditorName"),
                new SheetField("打印次数", "PrintCount"),
                new SheetField("借方合计", "DebitAmount", amount),
                new SheetField("贷方合计", "CreditAmount", amount),
                new SheetField("备注", "Remark", "", true),
            };
        }
    }
}
