using System;
using System.Data;

namespace P110.M040
{
    /// <summary>
    /// Data set of 110045 转账单 (fund transfer between bank accounts, from OutLocID/OutBankAccID to
    /// InLocID/InBankAccID): the sheet, its accounting-subject lines and the sheet events, under the
    /// names the form binds to. MakerName, AuditorName and the subject's code and name are joined in
    /// by the form's SQL and are not saved.
    /// </summary>
    public class DSF002 : DataSet
    {
        public DSF002()
        {
            DataSetName = "DSF002";

            DataTable sheet = Tables.Add("FAT_FundTransferSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("MakerID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorID", typeof(int));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("SheetLocID", typeof(int));
            sheet.Columns.Add("StatusID", typeof(int));
            sheet.Columns.Add("PrintCount", typeof(int));
            sheet.Columns.Add("OutLocID", typeof(int));
            sheet.Columns.Add("OutBankAccID", typeof(int));
            sheet.Columns.Add("InLocID", typeof(int));
            sheet.Columns.Add("InBankAccID", typeof(int));
            sheet.Columns.Add("DepartID", typeof(int));
            sheet.Columns.Add("SalesmanID", typeof(int));
            sheet.Columns.Add("Remark", typeof(string));
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("FAT_FundTransferDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("AccCourseID", typeof(int));
            detail.Columns.Add("AccCourseCode", typeof(string));
            detail.Columns.Add("AccCourseName", typeof(string));
            detail.Columns.Add("Amount", typeof(decimal));
            detail.Columns.Add("Remark", typeof(string));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            Relations.Add("FAT_FundTransferSheet_FAT_FundTransferDetail", sheet.Columns["SheetID"], detail.Columns["SheetID"]);

            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
    }
}
