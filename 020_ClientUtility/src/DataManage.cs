using System.Collections;
using System.Data;
using ClientSys;

namespace ClientUtility
{
    /// <summary>
    /// Loads data into a form's data set through stored procedures.
    /// </summary>
    public static class DataManage
    {
        /// <summary>
        /// Runs procedure sp with the parameters names/values and puts its result sets into ds:
        /// each table of the result replaces the rows of the table of the same name.
        /// </summary>
        public static void DataExport(DataSet ds, string sp, ArrayList names, ArrayList values)
        {
            DataSet result = User.RemotingFactory.CreatePDataAccess().LoadDS(User.HostName, sp, names, values);
            foreach (DataTable t in result.Tables)
            {
                if (ds.Tables.Contains(t.TableName)) ds.Tables[t.TableName].Clear();
            }
            ds.Merge(result, false, MissingSchemaAction.Add);
        }
    }
}
