using System.Data;

namespace HXC001
{
    /// <summary>
    /// Data set of the dialog P010.M030.F003 (未销售单据): the posted, not yet confirmed sales
    /// orders of one customer with the tick IsSelected, shaped as 10080's (P010.M080.DSF001).
    /// </summary>
    public class DSF003 : DataSet
    {
        public DSF003()
        {
            DataSetName = "DSF003";
            P010.M080.SaleOrderTable.Add(this);
        }
    }
}
