using System;
using System.Data;

namespace P030.M030
{
    /// <summary>
    /// Data set of 30030 营销折扣权限 (discount-book permissions), shared by its two tabs: the
    /// books and customers the user may grant, the grants BKR_DisBookRelUnit (saved by the form;
    /// the code and name columns are joined in for the lists) and BookLeft, the books not yet
    /// granted to the customer picked on the second tab.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable book = Tables.Add("BKT_DiscountBookSheet");
            book.Columns.Add("SheetID", typeof(int));
            book.Columns.Add("SheetCode", typeof(string));
            book.Columns.Add("BookName", typeof(string));

            DataTable grant = Tables.Add("BKR_DisBookRelUnit");
            grant.Columns.Add("SheetID", typeof(int));
            grant.Columns.Add("LocID", typeof(int));
            grant.Columns.Add("RelID", typeof(int));
            grant.Columns.Add("RelCode", typeof(string));
            grant.Columns.Add("RelName", typeof(string));
            grant.Columns.Add("SheetCode", typeof(string));
            grant.Columns.Add("BookName", typeof(string));
            grant.Columns.Add("IsSelected", typeof(bool)).DefaultValue = false;

            DataTable unit = Tables.Add("FOT_RelatedUnit");
            unit.Columns.Add("RelID", typeof(int));
            unit.Columns.Add("RelCode", typeof(string));
            unit.Columns.Add("RelName", typeof(string));

            DataTable left = Tables.Add("BookLeft");
            left.Columns.Add("SheetID", typeof(int));
            left.Columns.Add("SheetCode", typeof(string));
            left.Columns.Add("BookName", typeof(string));
            left.Columns.Add("RelID", typeof(int));
            left.Columns.Add("RelCode", typeof(string));
            left.Columns.Add("RelName", typeof(string));
            left.Columns.Add("LocID", typeof(int));
            left.Columns.Add("IsSelected", typeof(bool)).DefaultValue = false;
        }
    }
}
