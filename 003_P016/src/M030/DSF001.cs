using System;
using System.Data;

namespace P016.M030
{
    /// <summary>
    /// Data set of 16030 机构往来收款单 (inter-branch receipt sheet): the sheet, its bank-account
    /// lines and the sheet events, under the names the form binds to. Columns the database table
    /// lacks (MakerName, AuditorName, LocCode, LocName, BankAccCode, BankAccName) are joined in by
    /// the form's SQL and are not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001() : this("DSF001", "BLT_ReceiveSheet", "BLT_ReceiveDetail", "FK_BLT_ReceiveDetail_BLT_ReceiveSheet") { }

        /// <summary>The same tables under the names of another sheet (16032 uses it).</summary>
        protected DSF001(string name, string sheetTable, string detailTable, string relation)
        {
            DataSetName = name;

            DataTable sheet = Tables.Add(sheetTable);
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
            sheet.Columns.Add("StatusID", typeof(int));
            sheet.Columns.Add("InvoiceNo", typeof(string));
            sheet.Columns.Add("InvoiceName", typeof(string));
            sheet.Columns.Add("LocID", typeof(int));
            sheet.Columns.Add("LocCode", typeof(string));
            sheet.Columns.Add("LocName", typeof(string));
            sheet.Columns.Add("Amount", typeof(decimal));
            sheet.Columns.Add("CancelAmount", typeof(decimal)).DefaultValue = 0m;
            sheet.Columns.Add("Description", typeof(string));
            sheet.Columns.Add("Remark", typeof(string));
            sheet.Columns.Add("PrintCount", typeof(int));
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add(detailTable);
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("BankAccID", typeof(int));
            detail.Columns.Add("BankAccCode", typeof(string));
            detail.Columns.Add("BankAccName", typeof(string));
            detail.Columns.Add("Amount", typeof(decimal));
            detail.Columns.Add("CancelAmount", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("BankName", typeof(string));
            detail.Columns.Add("BankNo", typeof(string));
            detail.Columns.Add("Remark", typeof(string));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            Relations.Add(relation, sheet.Columns["SheetID"], detail.Columns["SheetID"]);

            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
    }
}
