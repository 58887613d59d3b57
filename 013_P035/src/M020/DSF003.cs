/*
 * Builds an empty two-table DataSet in its constructor, to be filled from outside. Order rows are
 * keyed by SheetID, and line rows by SheetID with DetailID. A named relation joins them on
 * SheetID, so an order's lines come from GetChildRows. Both tables carry a boolean tick column
 * that starts false.
 */
using System;
using System.Data;

namespace P035.M020
{
    /// <summary>
    /// Data set of 35022 订单复制 (the order-copy picker of the sales sheet): the confirmed sales and
    /// group orders with their lines, as the picker's SQL reads them, with the tick columns IsSelect
    /// and the quantity still to send (RefQuantityTemp). The lines belong to their order through
    /// the relation the picker's detail grid binds to.
    /// </summary>
    public class DSF003 : DataSet
    {
        public DSF003()
        {
            DataSetName = "DSF003";

            DataTable sheet = Tables.Add("BDT_SaleOrderSheet");
            // The false default means rows added without a value start unticked instead of DBNull,
            // so a filter such as IsSelect = true or a cast to bool holds on every row.
            sheet.Columns.Add("IsSelect", typeof(bool)).DefaultValue = false;
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetTypeName", typeof(string));
            sheet.Columns.Add("IsTeam", typeof(bool));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("AccDate", typeof(DateTime));
            sheet.Columns.Add("MakerID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorID", typeof(int));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("SheetLocID", typeof(int));
            sheet.Columns.Add("StatusID", typeof(int));
            sheet.Columns.Add("SaleTypeID", typeof(int));
            sheet.Columns.Add("SaleTypeCode", typeof(string));
            sheet.Columns.Add("SaleTypeName", typeof(string));
            sheet.Columns.Add("MonthID", typeof(int));
            sheet.Columns.Add("MonthCode", typeof(string));
            sheet.Columns.Add("MonthName", typeof(string));
            sheet.Columns.Add("RelID", typeof(int));
            sheet.Columns.Add("RelCode", typeof(string));
            sheet.Columns.Add("RelName", typeof(string));
            sheet.Columns.Add("Address", typeof(string));
            sheet.Columns.Add("ContactPerson", typeof(string));
            sheet.Columns.Add("SheetPropertyID", typeof(int));
            sheet.Columns.Add("SheetPropertyCode", typeof(string));
            sheet.Columns.Add("SheetPropertyName", typeof(string));
            sheet.Columns.Add("IsConfirm", typeof(bool));
            sheet.Columns.Add("IsComplete", typeof(bool));
            sheet.Columns.Add("YourRef", typeof(string));
            sheet.Columns.Add("MyRef", typeof(string));
            sheet.Columns.Add("Quantity", typeof(decimal));
            sheet.Columns.Add("Amount", typeof(decimal));
            sheet.Columns.Add("RefCount", typeof(decimal));
            sheet.Columns.Add("Description", typeof(string));
            sheet.Columns.Add("Remark", typeof(string));
            // SheetID becomes non-null and unique: a second order with the same id is refused, and
            // Rows.Find(id) fetches an order.
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("BDT_SaleOrderDetail");
            detail.Columns.Add("IsSelect", typeof(bool)).DefaultValue = false;
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("GCodeID", typeof(int));
            detail.Columns.Add("GCodeCode", typeof(string));
            detail.Columns.Add("GoodsCode", typeof(string));
            detail.Columns.Add("GoodsName", typeof(string));
            detail.Columns.Add("SizeName", typeof(string));
            detail.Columns.Add("Unit", typeof(string));
            detail.Columns.Add("Price", typeof(decimal));
            detail.Columns.Add("Discount", typeof(decimal));
            detail.Columns.Add("DiscPrice", typeof(decimal));
            detail.Columns.Add("Quantity", typeof(decimal));
            detail.Columns.Add("Amount", typeof(decimal));
            detail.Columns.Add("StoID", typeof(int));
            detail.Columns.Add("StoCode", typeof(string));
            detail.Columns.Add("StoName", typeof(string));
            detail.Columns.Add("RefCount", typeof(int));
            detail.Columns.Add("RefQuantity", typeof(decimal));
            // No default here: the column stays DBNull until assigned, so reading it as decimal
            // needs a DBNull check first.
            detail.Columns.Add("RefQuantityTemp", typeof(decimal));
            detail.Columns.Add("ShowOrder", typeof(int));
            // DetailID only has to be unique within one order. Find takes both values in key
            // order, as in Find(new object[] { 12, 3 }).
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            // This overload also creates constraints. While they are enforced, a line whose
            // SheetID matches no order is refused, so orders must be added before their lines. By
            // default, deleting an order or changing its SheetID cascades to its lines.
            Relations.Add("BDT_SaleOrderSheet_BDT_SaleOrderDetail", sheet.Columns["SheetID"], detail.Columns["SheetID"]);
        }
    }
}
