using System;
using System.Data;

namespace P016.M010
{
    /// <summary>
    /// Data set of 16010 机构往来期初 (opening balances of the inter-branch current accounts): the
    /// sheet, its lines and the sheet events, under the names the form binds to. Columns the
    /// database table lacks (MakerName, AuditorName, LocCode, LocName) are joined in by the form's
    /// SQL and are not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable sheet = Tables.Add("BLT_PayBeginSheet");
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
            sheet.Columns.Add("DebitAmount", typeof(decimal));
            sheet.Columns.Add("CreditAmount", typeof(decimal));
            sheet.Columns.Add("Remark", typeof(string));
            sheet.Columns.Add("PrintCount", typeof(int));
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("BLT_PayBeginDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("LocID", typeof(int));
            detail.Columns.Add("LocCode", typeof(string));
            detail.Columns.Add("LocName", typeof(string));
            detail.Columns.Add("DebitAmount", typeof(decimal));
            detail.Columns.Add("CreditAmount", typeof(decimal));
            detail.Columns.Add("CancelAmount", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("Remark", typeof(string));
            detail.Columns.Add("BeginDate", typeof(DateTime));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            Relations.Add("FK_BLT_PBS_REFERENCE_BLT_PBD", sheet.Columns["SheetID"], detail.Columns["SheetID"]);

            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
    }
}
