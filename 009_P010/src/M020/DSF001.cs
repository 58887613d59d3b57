using System;
using System.Data;

namespace P010.M020
{
    /// <summary>
    /// Data set of 10021 应收调整浏览 (browser of the receivables adjustments): the sheets the procedure
    /// Search_10021 returns, with the names joined in (customer RelName, MakerName, AuditorName,
    /// the account AccCourseName), and their lines, under the names the browser and the editor
    /// 10020 it hands them to use.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable sheet = Tables.Add("BVT_RecAdjustSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("AccDate", typeof(DateTime));
            sheet.Columns.Add("RelID", typeof(int));
            sheet.Columns.Add("RelName", typeof(string));
            sheet.Columns.Add("StatusID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("AccCourseID", typeof(int));
            sheet.Columns.Add("AccCourseName", typeof(string));
            sheet.Columns.Add("AdjAmount", typeof(decimal));
            sheet.Columns.Add("Remark", typeof(string));
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("BVT_RecAdjustDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("RelID", typeof(int));
            detail.Columns.Add("DebitAmount", typeof(decimal));
            detail.Columns.Add("CreditAmount", typeof(decimal));
            detail.Columns.Add("Remark", typeof(string));
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            Relations.Add("FK_BVT_RecAdjustDetail_BVT_RecAdjustSheet", sheet.Columns["SheetID"], detail.Columns["SheetID"]);
        }
    }
}
