using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R110.M060
{
    /// <summary>110060 往来转账单: the header-only transfer between two sub-accounts of a related unit
    /// (the sheet's row as P110.M060.F001 loads it into table Sheet).</summary>
    public class R110060 : XtraReport
    {
        public R110060(DataSet ds, string sheetID)
        {
            SheetLayout.Build(this, ds, sheetID, "往来转账单", "Sheet", new[]
            {
                new SheetField("编号", "SheetCode"),
                new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                new SheetField("状态", "StatusName"),
                new SheetField("单位类型", "RelTypeName"),
                new SheetField("往来单位", "RelName"),
                new SheetField("金额", "Amount", SysOptionManage.GetSumFormat("1003")),
                new SheetField("转入子帐", "InSubAccountName"),
                new SheetField("转出子帐", "OutSubAccountName"),
                new SheetField("打印次数", "PrintCount"),
                new SheetField("制单人", "MakerName"),
                new SheetField("审核人", "AuditorName"),
                new SheetField("备注", "Remark", "", true),
            });
        }
    }
}
