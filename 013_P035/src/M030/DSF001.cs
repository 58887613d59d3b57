/*
 * Builds an untyped data set by hand, column by column: a sheet table keyed on SheetID, a line
 * table keyed on SheetID plus DetailID, and a constrained relation between them, then hands the
 * set to a shared helper. Rows are read and written by column-name strings, so renaming a column
 * here breaks any code that uses the old name. Default values fill the flags, totals and discount
 * percent of a new row that is created without them.
 */
using System;
using System.Data;

namespace P035.M030
{
    /// <summary>
    /// Data set of 35030 销售退货单 (sales return): the sheet, its goods lines and the sheet events,
    /// under the names the editor and the browser 35031 bind to. Columns the database tables lack
    /// (MakerName, AuditorName, RelCode, RelName, SaleTypeCode/Name, MonthCode/Name,
    /// SheetPropertyCode/Name, GCodeCode, GoodsCode, GoodsName, SizeName, Unit, StoCode, StoName,
    /// UseQuantity) are joined in by the form's SQL and are not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            // Tables.Add creates the table and registers it in this set in one step, so the
            // relation added below can reach it.
            DataTable sheet = Tables.Add("BDT_SaleReturnSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("AccDate", typeof(DateTime));
            sheet.Columns.Add("PeriodDate", typeof(DateTime));
            sheet.Columns.Add("StatusID", typeof(int));
            // A default applies only when NewRow creates a row and the column is left unset.
            // Because AllowDBNull stays true, DBNull can still be written explicitly.
            sheet.Columns.Add("LogisticsStatusID", typeof(int)).DefaultValue = 0;
            sheet.Columns.Add("MakerID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorID", typeof(int));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("SheetLocID", typeof(int));
            sheet.Columns.Add("RelID", typeof(int));
            sheet.Columns.Add("RelCode", typeof(string));
            sheet.Columns.Add("RelName", typeof(string));
            sheet.Columns.Add("RelTypeID", typeof(int));
            sheet.Columns.Add("SaleTypeID", typeof(int));
            sheet.Columns.Add("SaleTypeCode", typeof(string));
            sheet.Columns.Add("SaleTypeName", typeof(string));
            sheet.Columns.Add("MonthID", typeof(int));
            sheet.Columns.Add("MonthCode", typeof(string));
            sheet.Columns.Add("MonthName", typeof(string));
            sheet.Columns.Add("SheetPropertyID", typeof(int));
            sheet.Columns.Add("SheetPropertyCode", typeof(string));
            sheet.Columns.Add("SheetPropertyName", typeof(string));
            sheet.Columns.Add("ContactPerson", typeof(string));
            sheet.Columns.Add("Address", typeof(string));
            sheet.Columns.Add("YourRef", typeof(string));
            sheet.Columns.Add("MyRef", typeof(string));
            sheet.Columns.Add("IsConfirm", typeof(bool)).DefaultValue = false;
            sheet.Columns.Add("IsComplete", typeof(bool)).DefaultValue = false;
            sheet.Columns.Add("TransLocID", typeof(int));
            sheet.Columns.Add("TransSheetTypeID", typeof(int));
            sheet.Columns.Add("TransSheetID", typeof(int));
            // The sheet totals are stored columns that start at 0. Nothing in this class sums the
            // lines into them, so whatever code fills the row must write them.
            sheet.Columns.Add("Quantity", typeof(decimal)).DefaultValue = 0m;
            sheet.Columns.Add("Amount", typeof(decimal)).DefaultValue = 0m;
            sheet.Columns.Add("InvAmount", typeof(decimal)).DefaultValue = 0m;
            sheet.Columns.Add("ConfirmRemark", typeof(string));
            sheet.Columns.Add("Description", typeof(string));
            sheet.Columns.Add("Remark", typeof(string));
            // SheetID becomes the primary key. That makes it non-null and unique, lets
            // Rows.Find(id) work, and makes a second row with the same SheetID throw
            // ConstraintException.
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("BDT_SaleReturnDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("GCodeID", typeof(int));
            detail.Columns.Add("GCodeCode", typeof(string));
            detail.Columns.Add("GoodsCode", typeof(string));
            detail.Columns.Add("GoodsName", typeof(string));
            detail.Columns.Add("SizeName", typeof(string));
            detail.Columns.Add("Unit", typeof(string));
            detail.Columns.Add("Price", typeof(decimal)).DefaultValue = 0m;
            // Discount starts at 100 while Price, DiscPrice and Amount start at 0. None of these
            // is computed from the others here, so changing Price leaves Amount as it was until
            // code rewrites it.
            detail.Columns.Add("Discount", typeof(decimal)).DefaultValue = 100m;
            detail.Columns.Add("DiscPrice", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("Quantity", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("Amount", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("CostPrice", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("StoID", typeof(int));
            detail.Columns.Add("StoCode", typeof(string));
            detail.Columns.Add("StoName", typeof(string));
            // Unlike InvQuantity, UseQuantity has no default, so on a new line it stays null until
            // it is set.
            detail.Columns.Add("UseQuantity", typeof(decimal));
            detail.Columns.Add("InvQuantity", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("RefSheetTypeID", typeof(int));
            detail.Columns.Add("RefSheetID", typeof(int));
            detail.Columns.Add("RefDetailID", typeof(int));
            detail.Columns.Add("RefSheetCode", typeof(string));
            detail.Columns.Add("RefCount", typeof(int)).DefaultValue = 0;
            detail.Columns.Add("RefQuantity", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            // This overload also creates a foreign key with cascading rules. While
            // EnforceConstraints keeps its default of true, adding a line whose SheetID matches no
            // sheet row throws, so sheets must be loaded first. Deleting a sheet, or changing its
            // SheetID, carries through to its lines.
            Relations.Add("BDT_SaleReturnSheet_BDT_SaleReturnDetail", sheet.Columns["SheetID"], detail.Columns["SheetID"]);

            // The helper is called last, once both tables and their relation exist in the set.
            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
    }
}
