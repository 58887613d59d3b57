/*
 * Builds by hand the schema of a discount-book header table and its line table, then links them
 * with a parent-child relation on SheetID. Both tables and both keys are set up before the
 * relation is added, because the relation needs the two SheetID columns to exist.
 */
using System;
using System.Data;

namespace P030.M010
{
    /// <summary>
    /// Data set of 30011 营销折扣维护浏览 (discount-book browser): the books that Search_30011
    /// returns and their lines, under the names the form binds to. MakerName, AuditorName and
    /// SaleTypeName are joined in by the procedure, which gives BookType as its name (正常, 促销).
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable sheet = Tables.Add("BKT_DiscountBookSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("BookName", typeof(string));
            sheet.Columns.Add("BookType", typeof(string));
            sheet.Columns.Add("SaleTypeID", typeof(int));
            sheet.Columns.Add("SaleTypeName", typeof(string));
            sheet.Columns.Add("MakerID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorID", typeof(int));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("SheetLocID", typeof(int));
            sheet.Columns.Add("StatusID", typeof(int));
            sheet.Columns.Add("IsShare", typeof(bool));
            sheet.Columns.Add("Remark", typeof(string));
            // SheetID alone is the header key, so Rows.Add of a second header with the same
            // SheetID throws.
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("BKT_DiscountBookDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.Columns.Add("BrandID", typeof(int));
            detail.Columns.Add("BBTypeID", typeof(int));
            detail.Columns.Add("BMTypeID", typeof(int));
            detail.Columns.Add("BSTypeID", typeof(int));
            detail.Columns.Add("SizeID", typeof(int));
            detail.Columns.Add("Discount", typeof(decimal));
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            // By default this also creates a foreign-key constraint on the line SheetID. While
            // constraints are enforced, a line whose SheetID has no header row cannot be added.
            Relations.Add("FK_BKT_DBS_REFERENCE_BKT_DBD", sheet.Columns["SheetID"], detail.Columns["SheetID"]);
        }
    }
}
