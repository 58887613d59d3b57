using System;
using System.Data;

namespace P110.M060
{
    /// <summary>
    /// Data set of 110060 往来转账单 (transfer between two sub-accounts of one related unit): the
    /// header-only sheet and the sheet events. The names of the unit, its type, the sub-accounts
    /// and the users are joined in by the sheet's SQL and are not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable sheet = Tables.Add("FAT_RelatTransferSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("MakerID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorID", typeof(int));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("StatusID", typeof(int));
            sheet.Columns.Add("SheetLocID", typeof(int));
            sheet.Columns.Add("PrintCount", typeof(int));
            sheet.Columns.Add("RelID", typeof(int));
            sheet.Columns.Add("RelCode", typeof(string));
            sheet.Columns.Add("RelName", typeof(string));
            sheet.Columns.Add("RelTypeID", typeof(int));
            sheet.Columns.Add("RelTypeCode", typeof(string));
            sheet.Columns.Add("RelTypeName", typeof(string));
            sheet.Columns.Add("CSTypeID", typeof(int));
            sheet.Columns.Add("UnitTypeID", typeof(int));
            sheet.Columns.Add("InSubAccountID", typeof(int));
            sheet.Columns.Add("InSubAccountName", typeof(string));
            sheet.Columns.Add("OutSubAccountID", typeof(int));
            sheet.Columns.Add("OutSubAccountName", typeof(string));
            sheet.Columns.Add("HelpCode", typeof(string));
            sheet.Columns.Add("Amount", typeof(decimal));
            sheet.Columns.Add("Remark", typeof(string));
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
    }
}
