using System;
using System.Data;

namespace P110.M040
{
    /// <summary>
    /// Data set of 110040 其他收入单, 110042 其他支出单 and 110050 一般费用单 (other income, other
    /// expense and general expense; SheetTypeID 0/1/2): the sheet, its accounting-subject lines and
    /// the sheet events, under the names the form binds to. Columns the database tables lack
    /// (MakerName, AuditorName, the bank account's, related unit's, unit type's and sub-account
    /// type's codes and names, the subject's code and name) are joined in by the form's SQL and are
    /// not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable sheet = Tables.Add("FAT_IncomeExpensesSheet");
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
            sheet.Columns.Add("SheetTypeID", typeof(int));
            sheet.Columns.Add("BankAccID", typeof(int));
            sheet.Columns.Add("BankAccCode", typeof(string));
            sheet.Columns.Add("BankAccName", typeof(string));
            sheet.Columns.Add("DepartID", typeof(int));
            sheet.Columns.Add("SalesmanID", typeof(int));
            sheet.Columns.Add("RelTypeID", typeof(int));
            sheet.Columns.Add("RelTypeCode", typeof(string));
            sheet.Columns.Add("RelTypeName", typeof(string));
            sheet.Columns.Add("CSTypeID", typeof(int));
            sheet.Columns.Add("UnitTypeID", typeof(int));
            sheet.Columns.Add("RelID", typeof(int));
            sheet.Columns.Add("RelCode", typeof(string));
            sheet.Columns.Add("RelName", typeof(string));
            sheet.Columns.Add("RelAccTypeID", typeof(int));
            sheet.Columns.Add("RelAccTypeHelpCode", typeof(string));
            sheet.Columns.Add("RelAccTypeName", typeof(string));
            sheet.Columns.Add("PayAmount", typeof(decimal));
            sheet.Columns.Add("Remark", typeof(string));
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("FAT_IncomeExpensesDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("AccCourseID", typeof(int));
            detail.Columns.Add("AccCourseCode", typeof(string));
            detail.Columns.Add("AccCourseName", typeof(string));
            detail.Columns.Add("Amount", typeof(decimal));
            detail.Columns.Add("Remark", typeof(string));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            Relations.Add("FAT_IncomeExpensesSheet_FAT_IncomeExpensesDetail", sheet.Columns["SheetID"], detail.Columns["SheetID"]);

            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
    }
}
