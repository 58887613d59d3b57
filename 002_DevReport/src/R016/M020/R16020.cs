/*
 * Builds the adjustment sheet report through SheetLayout.Build, with the header fields of R16010
 * and one block of branch lines whose debit and credit columns are totalled.
 */
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R016.M020
{
    /// <summary>16020 机构往来调整: the adjustment sheet (P016.M020.DSF001) — header and branch lines;
    /// its header is that of the opening-balance sheet R16010.</summary>
    public class R16020 : XtraReport
    {
        public R16020(DataSet ds, string sheetID)
        {
            // One amount format serves the header fields and both summed columns, so they print
            // alike.
            string amount = SysOptionManage.GetSumFormat("1003");
            // The widths 50+110+180+110+110+167 add up to 727, the page content width, so the
            // lines fill the page.
            SheetLayout.Build(this, ds, sheetID, "机构往来调整", "BLT_PayAdjustSheet",
                M010.R16010.HeaderFields(amount),
                new SheetSection("", "BLT_PayAdjustDetail",
                    new SheetColumn("序号", "ShowOrder", 50),
                    new SheetColumn("机构编号", "LocCode", 110),
                    new SheetColumn("机构名称", "LocName", 180),
                    new SheetColumn("借方金额", "DebitAmount", 110, amount, true),
                    new SheetColumn("贷方金额", "CreditAmount", 110, amount, true),
                    new SheetColumn("描述", "Remark", 167)));
        }
    }
}
