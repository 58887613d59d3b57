using System.Data;
using DevExpress.XtraReports.UI;

namespace DevReport.R035.M015
{
    /// <summary>35015 团购订单: the group order (P035.M015.DSF001) — header and goods lines as the
    /// sales order R35010 prints them.</summary>
    public class R35015 : XtraReport
    {
        public R35015(DataSet ds, string sheetID)
        {
            SheetLayout.Build(this, ds, sheetID, "团购订单", "BDT_SaleOrderSheet", M010.R35010.HeaderFields(), M010.R35010.Lines());
        }
    }
}
