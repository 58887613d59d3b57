/*
 * Builds, in code, an untyped DataSet holding a sheet header table keyed by SheetID and a lines
 * table keyed by SheetID plus DetailID, linked by a named relation. It then passes the set to a
 * shared helper that adds the sheet event table. Callers reach tables and columns by their string
 * names, so renaming any of them here breaks those lookups.
 */
using System;
using System.Data;

namespace P035.M020
{
    /// <summary>
    /// Data set of 35020 销售单 (the sales sheet) and its browser 35021: the sheet, its lines and the
    /// sheet events, under the names the forms bind to. Columns the database tables lack (the
    /// names and codes of the customer, sale type, contract month, sheet property, storage and
    /// goods, MakerName, AuditorName, UseQuantity, RefSheetCode) are joined in by the forms' SQL
    /// and are not saved. Columns the tables require start at the tables' defaults (lines copied or
    /// added without a cost price or discount are saved at 0 and 100).
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            // DataSetName becomes the root element name when the set is written as XML.
            DataSetName = "DSF001";

            DataTable sheet = Tables.Add("BDT_SaleSendSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("AccDate", typeof(DateTime));
            sheet.Columns.Add("PeriodDate", typeof(DateTime));
            sheet.Columns.Add("MakerID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorID", typeof(int));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("SheetLocID", typeof(int));
            // New header rows start with both status IDs at 0 unless the caller sets them.
            sheet.Columns.Add("StatusID", typeof(int)).DefaultValue = 0;
            sheet.Columns.Add("LogisticsStatusID", typeof(int)).DefaultValue = 0;
            sheet.Columns.Add("SaleTypeID", typeof(int));
            sheet.Columns.Add("SaleTypeCode", typeof(string));
            sheet.Columns.Add("SaleTypeName", typeof(string));
            sheet.Columns.Add("MonthID", typeof(int));
            sheet.Columns.Add("MonthCode", typeof(string));
            sheet.Columns.Add("MonthName", typeof(string));
            sheet.Columns.Add("RelID", typeof(int));
            sheet.Columns.Add("RelCode", typeof(string));
            sheet.Columns.Add("RelName", typeof(string));
            sheet.Columns.Add("RelTypeID", typeof(int));
            sheet.Columns.Add("Address", typeof(string));
            sheet.Columns.Add("ContactPerson", typeof(string));
            sheet.Columns.Add("SheetPropertyID", typeof(int));
            sheet.Columns.Add("SheetPropertyCode", typeof(string));
            sheet.Columns.Add("SheetPropertyName", typeof(string));
            // Both flags start false, so a new header row never holds DBNull for them.
            sheet.Columns.Add("IsConfirm", typeof(bool)).DefaultValue = false;
            sheet.Columns.Add("IsComplete", typeof(bool)).DefaultValue = false;
            sheet.Columns.Add("YourRef", typeof(string));
            sheet.Columns.Add("MyRef", typeof(string));
            sheet.Columns.Add("TransLocID", typeof(int));
            sheet.Columns.Add("TransSheetTypeID", typeof(int));
            sheet.Columns.Add("TransSheetID", typeof(int));
            // The header totals are plain columns; nothing in this class sums the lines into them,
            // so the forms must keep Quantity and Amount in step with the lines.
            sheet.Columns.Add("Quantity", typeof(decimal)).DefaultValue = 0m;
            sheet.Columns.Add("Amount", typeof(decimal)).DefaultValue = 0m;
            sheet.Columns.Add("InvAmount", typeof(decimal)).DefaultValue = 0m;
            sheet.Columns.Add("ConfirmRemark", typeof(string));
            sheet.Columns.Add("Description", typeof(string));
            sheet.Columns.Add("Remark", typeof(string));
            // The key makes SheetID non-null and unique: adding a second row with the same SheetID
            // throws a ConstraintException, and Rows.Find(id) looks a sheet up directly.
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("BDT_SaleSendDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("GCodeID", typeof(int));
            detail.Columns.Add("GCodeCode", typeof(string));
            detail.Columns.Add("GoodsCode", typeof(string));
            detail.Columns.Add("GoodsName", typeof(string));
            detail.Columns.Add("SizeName", typeof(string));
            detail.Columns.Add("Unit", typeof(string));
            detail.Columns.Add("Price", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("Discount", typeof(decimal)).DefaultValue = 100m;
            // DiscPrice and Amount are not expression columns, so a line added with Price 50 still
            // holds DiscPrice 0 and Amount 0 until code sets them.
            detail.Columns.Add("DiscPrice", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("Quantity", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("Amount", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("CostPrice", typeof(decimal)).DefaultValue = 0m;
            // UseQuantity has no default and stays DBNull on new rows, so readers must check for
            // DBNull before converting it.
            detail.Columns.Add("UseQuantity", typeof(decimal));
            detail.Columns.Add("StoID", typeof(int));
            detail.Columns.Add("StoCode", typeof(string));
            detail.Columns.Add("StoName", typeof(string));
            detail.Columns.Add("RefSheetTypeID", typeof(int));
            detail.Columns.Add("RefSheetID", typeof(int));
            detail.Columns.Add("RefSheetCode", typeof(string));
            detail.Columns.Add("RefDetailID", typeof(int));
            detail.Columns.Add("RefCount", typeof(int)).DefaultValue = 0;
            detail.Columns.Add("RefQuantity", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("InvQuantity", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("ShowOrder", typeof(int)).DefaultValue = 0;
            // With a composite key, DetailID only has to be unique within one sheet: keys (1,1)
            // and (2,1) can both exist, but adding (1,1) twice throws.
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            // By default this relation adds a foreign-key constraint to the lines. A line whose
            // SheetID has no header row is rejected, so the header row must be added first.
            // Deleting a header also deletes its lines, and GetChildRows can use this relation
            // name.
            Relations.Add("BDT_SaleSendSheet_BDT_SaleSendDetail", sheet.Columns["SheetID"], detail.Columns["SheetID"]);

            // Called last, so the helper receives the set with both tables and the relation
            // already in place.
            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
    }
}
