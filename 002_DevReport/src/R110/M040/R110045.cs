using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R110.M040
{
    /// <summary>110045 转账单: the fund transfer sheet (P110.M040.DSF002) — header (the locations and bank
    /// accounts by their IDs, as the sheet's DataSet holds them) and accounting-subject lines.</summary>
    public class R110045 : XtraReport
    {
        public R110045(DataSet ds, string sheetID)
        {
            string amount = SysOptionManage.GetSumFormat("1002");
            SheetLayout.Build(this, ds, sheetID, "转账单", "FAT_FundTransferSheet",
                new[]
                {
                    new SheetField("编号", "SheetCode"),
                    new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                    new SheetField("状态", "StatusName"),
                    new SheetField("转出机构", "OutLocID"),
                    new SheetField("转出账户", "OutBankAccID"),
                    new SheetField("打印次数", "PrintCount"),
                    new SheetField("转入机构", "InLocID"),
                    new SheetField("转入账户", "InBankAccID"),
                    new SheetField("制单人", "MakerName"),
                    new SheetField("审核人", "AuditorName"),
                    new SheetField("备注", "Remark", "", true),
                },
                new SheetSection("", "FAT_FundTransferDetail", R100040.LineColumns(amount)));
        }
    }
}
