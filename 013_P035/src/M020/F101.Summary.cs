using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using HX.PublicModule;
using P001.M080;

namespace P035.M020
{
    /// <summary>
    /// 销售单
    /// </summary>
    public partial class F101 : FormBillEdit 
    {
    }
}
