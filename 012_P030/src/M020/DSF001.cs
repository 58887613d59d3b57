/*
 * Builds an untyped data set of three tables: discount books keyed by SheetID, and two child
 * tables, the discount lines and the granted customers. Each child is tied to its book by its own
 * relation on SheetID, so the form can show both for the current book.
 */
using System;
using System.Data;

namespace P030.M020
{
    /// <summary>
    /// Data set of 30020 营销折扣设置查询 (discount-book settings query): the books of
    /// Search_30020_1, the discount lines of a book (Search_30020_2, category and size names
    /// joined in) and the customers it is granted to (Search_30020_3), under the relation names the
    /// form binds its detail and customer grids to.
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
            sheet.Columns.Add("BookType", typeof(int));
            sheet.Columns.Add("SaleTypeID", typeof(int));
            sheet.Columns.Add("SaleTypeName", typeof(string));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("SheetLocID", typeof(int));
            sheet.Columns.Add("StatusID", typeof(int));
            sheet.Columns.Add("IsShare", typeof(bool));
            sheet.Columns.Add("Remark", typeof(string));
            // Both relations below hang from this key, so a book row must exist before its lines
            // or its customers are loaded.
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("BKT_DiscountBookDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.Columns.Add("BrandName", typeof(string));
            detail.Columns.Add("BBTypeName", typeof(string));
            detail.Columns.Add("BMTypeName", typeof(string));
            detail.Columns.Add("BSTypeName", typeof(string));
            detail.Columns.Add("SizeName", typeof(string));
            detail.Columns.Add("Discount", typeof(decimal));
            // A line holds the brand, category and size names plus its Discount, and is unique by
            // book and DetailID.
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            DataTable unit = Tables.Add("BKR_DisBookRelUnit");
            unit.Columns.Add("SheetID", typeof(int));
            unit.Columns.Add("LocID", typeof(int));
            unit.Columns.Add("RelID", typeof(int));
            unit.Columns.Add("RelCode", typeof(string));
            unit.Columns.Add("RelName", typeof(string));
            // A grant is unique per book, location and customer: (5, 1, 20) and (5, 2, 20) can
            // coexist, but a second (5, 1, 20) is refused.
            unit.PrimaryKey = new[] { unit.Columns["SheetID"], unit.Columns["LocID"], unit.Columns["RelID"] };

            // Each relation creates its own foreign key with cascading delete, so removing a book
            // row also removes its lines and its grants from the set.
            Relations.Add("FK_BKT_DBS_REFERENCE_BKT_DBD", sheet.Columns["SheetID"], detail.Columns["SheetID"]);
            Relations.Add("BKT_DiscountBookSheet_BKR_DisBookRelUnit", sheet.Columns["SheetID"], unit.Columns["SheetID"]);
        }
    }
}
