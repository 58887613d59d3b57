using System;
using System.Data;

namespace P110.M030
{
    /// <summary>
    /// Data set of 110030 期初余额录入 (opening balances): the accounts of the login location with
    /// their opening Balance (Project is 1 for an account with sub-ledger types), the sub-ledger
    /// balances per account, type and item (Code, Name and AssistAccountName are joined in by the
    /// form's SQL and are not saved) and the sub-ledger types set on each account.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable course = Tables.Add("FAD_AccountingCourse");
            course.Columns.Add("ID", typeof(int));
            course.Columns.Add("ParentID", typeof(int));
            course.Columns.Add("LocID", typeof(int));
            course.Columns.Add("Code", typeof(string));
            course.Columns.Add("Name", typeof(string));
            course.Columns.Add("Type", typeof(string));
            course.Columns.Add("Direction", typeof(string));
            course.Columns.Add("Currency", typeof(string));
            course.Columns.Add("Balance", typeof(decimal));
            course.Columns.Add("IsDeleted", typeof(bool));
            course.Columns.Add("Project", typeof(int));
            course.PrimaryKey = new[] { course.Columns["ID"] };

            DataTable balance = Tables.Add("FAT_AssistAccountBalance");
            balance.Columns.Add("ID", typeof(int));
            balance.Columns.Add("CourseID", typeof(int));
            balance.Columns.Add("AssistAccountType", typeof(int));
            balance.Columns.Add("AssistAccountName", typeof(string));
            balance.Columns.Add("AssistAccountItemID", typeof(int));
            balance.Columns.Add("Code", typeof(string));
            balance.Columns.Add("Name", typeof(string));
            balance.Columns.Add("Balance", typeof(decimal));
            balance.PrimaryKey = new[] { balance.Columns["ID"] };

            DataTable set = Tables.Add("FAT_AssistAccountSet");
            set.Columns.Add("CourseID", typeof(int));
            set.Columns.Add("AssistAccountType", typeof(int));
            set.Columns.Add("AssistAccountName", typeof(string));
            set.PrimaryKey = new[] { set.Columns["CourseID"], set.Columns["AssistAccountType"] };
        }
    }
}
