/*
 * Builds an untyped data set of purchase-contract headers keyed by SheetID and their lines keyed
 * by SheetID and DetailID. They are tied on SheetID by a relation whose foreign key requires each
 * line's header to be present.
 */
using System;
using System.Data;

namespace P026.M020
{
    /// <summary>
    /// Data set of 26021 采购期货合同浏览 (purchase futures-contract browser): the contracts that
    /// Search_26021 returns and their lines, under the names the form binds to. MakerName,
    /// AuditorName and MonthName are joined in by the procedure.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            // Unlike the sales-contract header, this header has no Quantity or Amount columns; in
            // this set those figures exist only on the lines.
            DataTable sheet = Tables.Add("BCT_BuyContractSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("MakerID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorID", typeof(int));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("SheetLocID", typeof(int));
            sheet.Columns.Add("StatusID", typeof(int));
            sheet.Columns.Add("IsComplete", typeof(bool));
            sheet.Columns.Add("MonthID", typeof(int));
            sheet.Columns.Add("MonthName", typeof(string));
            sheet.Columns.Add("Remark", typeof(string));
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("BCT_BuyContractDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("Quantity", typeof(decimal));
            detail.Columns.Add("Amount", typeof(decimal));
            detail.Columns.Add("Remark", typeof(string));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            // Default constraints apply, so a line whose SheetID has no header row is refused and
            // headers must be filled first. Deleting a header deletes its lines.
            Relations.Add("FK_BCT_BuyContractDetail_BCT_BuyContractSheet", sheet.Columns["SheetID"], detail.Columns["SheetID"]);
        }
    }
}
