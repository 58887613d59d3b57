/*
 * Prints a fund transfer sheet that shows its location and bank account IDs by name. It loads two
 * lookup tables and links them to the sheet table through relations and expression columns, then
 * lays the sheet out with R100040's line columns.
 */
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R110.M040
{
    /// <summary>110045 转账单: the fund transfer sheet (P110.M040.DSF002) — header (the locations and bank
    /// accounts by their names, as the form's lookups show them) and accounting-subject lines.</summary>
    public class R110045 : XtraReport
    {
        public R110045(DataSet ds, string sheetID)
        {
            string amount = SysOptionManage.GetSumFormat("1002");
            // Working on a copy keeps the merged lookups, relations and added columns out of the
            // caller's DataSet.
            DataSet data = ds.Copy();
            // Each lookup returns columns ID and Name; a location's Name is its code and name
            // joined with no separator.
            data.Merge(ClientSys.User.RemotingFactory.CreatePDataAccess().DataSetLoad(ClientSys.User.HostName, new[] { "Loc", "Acc" },
                new[] { "select LocID ID, LocCode+LocName Name from FOT_Location", "select BankAccID ID, BankAccName Name from FAT_BankAccount" }));
            DataTable sheet = data.Tables["FAT_FundTransferSheet"];
            foreach (string id in new[] { "OutLocID", "OutBankAccID", "InLocID", "InBankAccID" })
            {
                // The relation must exist before the expression reading Parent(id) is added. No
                // constraints are created, so an ID with no lookup row is accepted and its name
                // stays empty.
                data.Relations.Add(id, data.Tables[id.Contains("Loc") ? "Loc" : "Acc"].Columns["ID"], sheet.Columns[id], false);
                // For example, OutLocID yields OutLocName. Loc and Acc have no SheetID column, so
                // Build's copy keeps all of their rows.
                sheet.Columns.Add(id.Replace("ID", "Name"), typeof(string), "Parent(" + id + ").Name");
            }
            SheetLayout.Build(this, data, sheetID, "转账单", "FAT_FundTransferSheet",
                new[]
                {
                    new SheetField("编号", "SheetCode"),
                    new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                    new SheetField("状态", "StatusName"),
                    new SheetField("转出机构", "OutLocName"),
                    new SheetField("转出账户", "OutBankAccName"),
                    new SheetField("打印次数", "PrintCount"),
                    new SheetField("转入机构", "InLocName"),
                    new SheetField("转入账户", "InBankAccName"),
                    new SheetField("制单人", "MakerName"),
                    new SheetField("审核人", "AuditorName"),
                    new SheetField("备注", "Remark", "", true),
                },
                new SheetSection("", "FAT_FundTransferDetail", R100040.LineColumns(amount)));
        }
    }
}
