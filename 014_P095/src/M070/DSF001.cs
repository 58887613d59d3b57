/*
 * Builds an untyped data set with a single table, FGT_Goods, with fixed columns keyed by GoodsID.
 * IsSelect defaults to false, so a new goods row starts unticked instead of DBNull.
 */
using System;
using System.Data;

namespace P095.M070
{
    /// <summary>
    /// Data set of 95070 商品档案维护: the goods of the goods master with the tick IsSelect.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable goods = Tables.Add("FGT_Goods");
            goods.Columns.Add("GoodsID", typeof(int));
            goods.Columns.Add("GoodsCode", typeof(string));
            goods.Columns.Add("GoodsName", typeof(string));
            goods.Columns.Add("Color", typeof(string));
            goods.Columns.Add("Unit", typeof(string));
            goods.Columns.Add("GoodsStatusID", typeof(int));
            // Price, CostPrice, Discount and DiscPrice are decimal, so amounts keep their exact
            // decimal digits.
            goods.Columns.Add("Price", typeof(decimal));
            goods.Columns.Add("CostPrice", typeof(decimal));
            goods.Columns.Add("Discount", typeof(decimal));
            goods.Columns.Add("DiscPrice", typeof(decimal));
            goods.Columns.Add("AddDate", typeof(DateTime));
            goods.Columns.Add("ImportData", typeof(DateTime));
            goods.Columns.Add("IsSelect", typeof(bool)).DefaultValue = false;
            // Keyed by GoodsID: a merge updates the row with the same GoodsID, and adding a second
            // row with an existing GoodsID throws ConstraintException.
            goods.PrimaryKey = new[] { goods.Columns["GoodsID"] };
        }
    }
}
