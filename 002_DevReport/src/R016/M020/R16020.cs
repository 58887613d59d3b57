using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R016.M020
{
    /// <summary>16020 机构往来调整: the adjustment sheet (P016.M020.DSF001) — header and branch lines.</summary>
    public class R16020 : XtraReport
    {
        public R16020(DataSet ds, string sheetID)
        {
            string amount = SysOptionManage.GetSumFormat("1003");
            SheetLayout.Build(this, ds, sheetID, "机构往来调整", "BLT_PayAdjustSheet",
                new[]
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
                },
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
