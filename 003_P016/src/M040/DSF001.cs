/*
 * Builds the fixed schema that a form fills from SQL, all in one constructor. It creates a sheet
 * table keyed by SheetID and two line tables keyed by SheetID plus DetailID, and links both line
 * tables as children of the sheet. The source and target line tables mirror each other: each names
 * its own side's sheet type, sheet, code and line, and only the other side's sheet type. Tables
 * and key columns are created before the relations that refer to them, and the sheet event table
 * is added last.
 */
using System;
using System.Data;

namespace P016.M040
{
    /// <summary>
    /// Data set of 16040 收付核销 (write-off of receipts/payments against open items): the sheet,
    /// its source lines (the receipt/payment sheets used), its target lines (the items settled)
    /// and the sheet events, under the names the form binds to. Columns the database tables lack
    /// (MakerName, AuditorName, LocCode, LocName) are joined in by the form's SQL and are not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable sheet = Tables.Add("BLT_RecPayCancelSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("AccDate", typeof(DateTime));
            sheet.Columns.Add("MakerID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorID", typeof(int));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("SheetLocID", typeof(int));
            sheet.Columns.Add("StatusID", typeof(int));
            sheet.Columns.Add("LocID", typeof(int));
            sheet.Columns.Add("LocCode", typeof(string));
            sheet.Columns.Add("LocName", typeof(string));
            sheet.Columns.Add("Remark", typeof(string));
            sheet.Columns.Add("PrintCount", typeof(int));
            // A single-column key, so a second row with the same SheetID raises a
            // ConstraintException, and Rows.Find(sheetID) can look a sheet up.
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable source = Tables.Add("BLT_RecPayCancelSourceDetail");
            source.Columns.Add("SheetID", typeof(int));
            source.Columns.Add("DetailID", typeof(int));
            source.Columns.Add("SourceSheetTypeID", typeof(int));
            source.Columns.Add("SourceSheetTypeName", typeof(string));
            source.Columns.Add("SourceSheetID", typeof(int));
            source.Columns.Add("SourceSheetCode", typeof(string));
            source.Columns.Add("SourceDetailID", typeof(int));
            source.Columns.Add("TargetSheetTypeID", typeof(int));
            source.Columns.Add("TargetSheetTypeName", typeof(string));
            source.Columns.Add("AccDate", typeof(DateTime));
            source.Columns.Add("LocID", typeof(int));
            source.Columns.Add("LocCode", typeof(string));
            source.Columns.Add("LocName", typeof(string));
            // SheetAmount, CancelAmount, Amount and Amount1 get no DefaultValue here, so a line
            // added in code holds DBNull in each until it is set.
            source.Columns.Add("SheetAmount", typeof(decimal));
            source.Columns.Add("CancelAmount", typeof(decimal));
            source.Columns.Add("Amount", typeof(decimal));
            source.Columns.Add("Amount1", typeof(decimal));
            source.Columns.Add("ShowOrder", typeof(int));
            // DetailID is unique only within one sheet: lines (5, 1) and (6, 1) may coexist, but a
            // second (5, 1) is rejected.
            source.PrimaryKey = new[] { source.Columns["SheetID"], source.Columns["DetailID"] };

            DataTable target = Tables.Add("BLT_RecPayCancelTargetDetail");
            target.Columns.Add("SheetID", typeof(int));
            target.Columns.Add("DetailID", typeof(int));
            target.Columns.Add("TargetSheetTypeID", typeof(int));
            target.Columns.Add("TargetSheetTypeName", typeof(string));
            target.Columns.Add("TargetSheetID", typeof(int));
            target.Columns.Add("TargetSheetCode", typeof(string));
            target.Columns.Add("TargetDetailID", typeof(int));
            target.Columns.Add("SourceSheetTypeID", typeof(int));
            target.Columns.Add("SourceSheetTypeName", typeof(string));
            target.Columns.Add("AccDate", typeof(DateTime));
            target.Columns.Add("LocID", typeof(int));
            target.Columns.Add("LocCode", typeof(string));
            target.Columns.Add("LocName", typeof(string));
            target.Columns.Add("SheetAmount", typeof(decimal));
            target.Columns.Add("CancelAmount", typeof(decimal));
            target.Columns.Add("Amount", typeof(decimal));
            target.Columns.Add("Amount1", typeof(decimal));
            target.Columns.Add("ShowOrder", typeof(int));
            // Same key rule as the source lines; nothing ties the two tables' DetailIDs together,
            // so each line table numbers its lines on its own.
            target.PrimaryKey = new[] { target.Columns["SheetID"], target.Columns["DetailID"] };

            // This overload also adds a unique constraint on the sheet's SheetID and a foreign-key
            // constraint on the lines. With constraints enforced, a line whose SheetID has no
            // sheet row throws, and deleting a sheet row deletes its lines.
            Relations.Add("FK_BLT_RecPayCancelSourceDetail_BLT_RecPayCancelSheet", sheet.Columns["SheetID"], source.Columns["SheetID"]);
            // A second relation from the same parent column; GetChildRows with either relation
            // name returns only that sheet's source or target lines.
            Relations.Add("FK_BLT_RecPayCancelTargetDetail_BLT_RecPayCancelSheet", sheet.Columns["SheetID"], target.Columns["SheetID"]);

            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
    }
}
