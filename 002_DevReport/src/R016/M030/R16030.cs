using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R016.M030
{
    /// <summary>16030 机构往来收款单: the receipt sheet (P016.M030.DSF001) — header and bank-account lines.</summary>
    public class R16030 : XtraReport
    {
        public R16030(DataSet ds, string sheetID)
        {
            SheetLayout.Build(this, ds, sheetID, "机构往来收款单", "BLT_ReceiveSheet",
                R16032.HeaderFields(),
                new SheetSection("", "BLT_ReceiveDetail", R16032.LineColumns("收款金额")));
        }
    }
}
