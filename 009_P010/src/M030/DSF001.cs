using System;
using System.Data;

namespace P010.M030
{
    /// <summary>
    /// Data set of the receipt sheets (收款单): the browser 10031 (F002) fills the headers through
    /// the procedure Search_10031, the editor 10130 (F101) reads a sheet and its lines by its
    /// SheetSQLFormat/DetailSQLFormat and saves BVT_ReceiveSheet and BVT_ReceiveDetail (one line a
    /// bank account). The names (customer, unit type, sub-account
    /// type, bank account, maker, auditor) are joined in by the queries and are not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable sheet = Tables.Add("BVT_ReceiveSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("AccDate", typeof(DateTime));
            sheet.Columns.Add("PeriodDate", typeof(DateTime));
            sheet.Columns.Add("InvoiceNo", typeof(string));
            sheet.Columns.Add("StatusID", typeof(int));
            sheet.Columns.Add("SheetLocID", typeof(int));
            sheet.Columns.Add("RelID", typeof(int));
            sheet.Columns.Add("RelCode", typeof(string));
            sheet.Columns.Add("RelName", typeof(string));
            sheet.Columns.Add("RelTypeID", typeof(int));
            sheet.Columns.Add("RelTypeCode", typeof(string));
            sheet.Columns.Add("RelTypeName", typeof(string));
            sheet.Columns.Add("CSTypeID", typeof(int));
            sheet.Columns.Add("UnitTypeID", typeof(int));
            sheet.Columns.Add("RelAccTypeID", typeof(int));
            sheet.Columns.Add("RelAccTypeHelpCode", typeof(string));
            sheet.Columns.Add("RelAccTypeName", typeof(string));
            sheet.Columns.Add("BeforRecAmount", typeof(decimal));
            sheet.Columns.Add("Amount", typeof(decimal));
            sheet.Columns.Add("CancelAmount", typeof(decimal));
            sheet.Columns.Add("MakerID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorID", typeof(int));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("Remark", typeof(string));
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("BVT_ReceiveDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.Columns.Add("BankAccID", typeof(int));
            detail.Columns.Add("BankAccCode", typeof(string));
            detail.Columns.Add("BankAccName", typeof(string));
            detail.Columns.Add("Amount", typeof(decimal));
            detail.Columns.Add("BankName", typeof(string));
            detail.Columns.Add("BankNo", typeof(string));
            detail.Columns.Add("Remark", typeof(string));
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            Relations.Add("FK_BVT_ReceiveDetail_BVT_ReceiveSheet", sheet.Columns["SheetID"], detail.Columns["SheetID"]);
        }
    }
}
