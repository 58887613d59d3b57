using System;
using System.Data;

namespace P016.M030
{
    /// <summary>
    /// Data set of 16032 机构往来付款单 (inter-branch payment sheet), the mirror of DSF001: the
    /// sheet, its bank-account lines and the sheet events, under the names the form binds to.
    /// Columns the database table lacks (MakerName, AuditorName, LocCode, LocName, BankAccCode,
    /// BankAccName) are joined in by the form's SQL and are not saved.
    /// </summary>
    public class DSF002 : DataSet
    {
        public DSF002()
        {
            DataSetName = "DSF002";

            DataTable sheet = Tables.Add("BLT_PaySheet");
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

            DataTable detail = Tables.Add("BLT_PayDetail");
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

            Relations.Add("FK_BLT_PaySheet_BLT_PayDetail", sheet.Columns["SheetID"], detail.Columns["SheetID"]);

            DataTable events = Tables.Add("BP_SheetEvent");
            events.Columns.Add("ID", typeof(int));
            events.Columns.Add("SheetTypeID", typeof(string));
            events.Columns.Add("SheetTypeName", typeof(string));
            events.Columns.Add("SheetID", typeof(int));
            events.Columns.Add("SheetCode", typeof(string));
            events.Columns.Add("EventType", typeof(int));
            events.Columns.Add("EventTime", typeof(DateTime));
            events.Columns.Add("UserID", typeof(int));
            events.Columns.Add("UserName", typeof(string));
            events.Columns.Add("HostName", typeof(string));
            events.Columns.Add("Remark", typeof(string));
        }
    }
}
