using System;
using System.Data;

namespace P095.M010
{
    /// <summary>
    /// Data set of 95010 公司间单据转换管理, shared by its seven tabs: the conversion rules of the
    /// user's location BP_SheetlTransRule (the partner location with the customer and supplier
    /// that stand for it; the names are joined in for the grid) and the sheets passed between the
    /// locations BP_SheetlTrans (the partner's sheet and the one made from it; the location and
    /// user names are joined in, IsSelect is the tick of the receive tabs). The tabs use the
    /// tables by position, rules first.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable rule = Tables.Add("BP_SheetlTransRule");
            rule.Columns.Add("ID", typeof(int));
            rule.Columns.Add("SendLocID", typeof(int));
            rule.Columns.Add("ReceiveLocID", typeof(int));
            rule.Columns.Add("ReceiveLocName", typeof(string));
            rule.Columns.Add("CustomerID", typeof(int));
            rule.Columns.Add("CustomerCode", typeof(string));
            rule.Columns.Add("CustomerName", typeof(string));
            rule.Columns.Add("SupplierID", typeof(int));
            rule.Columns.Add("SupplierCode", typeof(string));
            rule.Columns.Add("SupplierName", typeof(string));
            rule.Columns.Add("BuyOrderTransform", typeof(bool));
            rule.Columns.Add("BuyReturnTransform", typeof(bool));
            rule.Columns.Add("SaleSendTransform", typeof(bool));
            rule.PrimaryKey = new DataColumn[] { rule.Columns["ID"] };

            DataTable trans = Tables.Add("BP_SheetlTrans");
            trans.Columns.Add("ID", typeof(int));
            trans.Columns.Add("SouLocID", typeof(int));
            trans.Columns.Add("SouLocName", typeof(string));
            trans.Columns.Add("PurLocID", typeof(int));
            trans.Columns.Add("PurLocName", typeof(string));
            trans.Columns.Add("SouSheetTypeID", typeof(string));
            trans.Columns.Add("SouSheetID", typeof(int));
            trans.Columns.Add("SouSheetCode", typeof(string));
            trans.Columns.Add("SouUserID", typeof(int));
            trans.Columns.Add("SouUserName", typeof(string));
            trans.Columns.Add("SouDate", typeof(DateTime));
            trans.Columns.Add("PurSheetTypeID", typeof(string));
            trans.Columns.Add("PurSheetID", typeof(int));
            trans.Columns.Add("PurSheetCode", typeof(string));
            trans.Columns.Add("PurUserID", typeof(int));
            trans.Columns.Add("PurUserName", typeof(string));
            trans.Columns.Add("PurDate", typeof(DateTime));
            trans.Columns.Add("IsSelect", typeof(bool)).DefaultValue = false;
            trans.PrimaryKey = new DataColumn[] { trans.Columns["ID"] };
        }
    }
}
