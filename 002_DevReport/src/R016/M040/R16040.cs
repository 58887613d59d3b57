/*
 * Builds the write-off sheet: one header followed by two titled line sections, source sheets first
 * and target sheets second. Both sections are laid out by Columns and differ only in the type and
 * code columns they read.
 */
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R016.M040
{
    /// <summary>16040 收付核销: the write-off sheet (P016.M040.DSF001) — header, the source sheets and the
    /// target sheets written off against each other.</summary>
    public class R16040 : XtraReport
    {
        public R16040(DataSet ds, string sheetID)
        {
            // This single format serves all four amount columns in both sections.
            string amount = SysOptionManage.GetSumFormat("1003");
            // The section order here is the print order: 来源单据 first, then 目标单据, each on its own
            // detail table.
            SheetLayout.Build(this, ds, sheetID, "收付核销", "BLT_RecPayCancelSheet",
                new[]
                {
                    new SheetField("编号", "SheetCode"),
                    new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                    new SheetField("状态", "StatusName"),
                    new SheetField("机构编号", "LocCode"),
                    new SheetField("机构", "LocName"),
                    new SheetField("打印次数", "PrintCount"),
                    new SheetField("制单人", "MakerName"),
                    new SheetField("审核人", "AuditorName"),
                    new SheetField("备注", "Remark", "", true),
                },
                new SheetSection("来源单据", "BLT_RecPayCancelSourceDetail", Columns("SourceSheetTypeName", "SourceSheetCode", amount)),
                new SheetSection("目标单据", "BLT_RecPayCancelTargetDetail", Columns("TargetSheetTypeName", "TargetSheetCode", amount)));
        }

        /// <summary>
        /// Columns is shared by both sections, so an edit here alters source and target alike. The
        /// nine widths sum to 727 (40+80+110+80+105+4×78).
        /// </summary>
        private static SheetColumn[] Columns(string typeColumn, string codeColumn, string amount)
        {
            // Of the four amount columns only 本次核销金额 (Amount) is passed true; 单据金额, 已核销金额 and
            // 未核销金额 are not.
            return new[]
            {
                new SheetColumn("序号", "ShowOrder", 40),
                new SheetColumn("单据类型", typeColumn, 80),
                new SheetColumn("单据编号", codeColumn, 110),
                new SheetColumn("日期", "AccDate", 80, "{0:yyyy-MM-dd}"),
                new SheetColumn("机构", "LocName", 105),
                new SheetColumn("单据金额", "SheetAmount", 78, amount),
                new SheetColumn("已核销金额", "CancelAmount", 78, amount),
                new SheetColumn("未核销金额", "Amount1", 78, amount),
                new SheetColumn("本次核销金额", "Amount", 78, amount, true),
            };
        }
    }
}
