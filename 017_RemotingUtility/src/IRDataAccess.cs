using System.Collections;
using System.Data;

namespace RemotingUtility
{
    /// <summary>
    /// Data access of the client: every call names the calling host, runs SQL or stored
    /// procedures on the business database and hands back DataSets.
    /// </summary>
    public interface IRDataAccess
    {
        DataSet DataSetLoad(string hostName, string tableName, string sql);

        DataSet DataSetLoad(string hostName, string[] tableNames, string[] sqls);

        /// <summary>
        /// Loads maxRecords rows of the query, starting at row startRecord.
        /// </summary>
        DataSet DataSetLoadByPage(string hostName, string tableName, string sql, int startRecord, int maxRecords);

        /// <summary>
        /// Writes the changes of the named tables back to the tables of the same names.
        /// </summary>
        bool DataSetSave(string hostName, DataSet ds, string[] tableNames);

        /// <summary>
        /// Runs the statements in one transaction.
        /// </summary>
        bool ExecuteSQL(string hostName, string sql);

        bool ExecNoTranSQL(string hostName, string sql);

        object GetFieldValue(string hostName, string sql);

        /// <summary>
        /// Next ID of a table.
        /// </summary>
        object GetTableID(string hostName, string tableName);

        /// <summary>
        /// Next sheet ID and sheet code of a table at a location, as "id,code".
        /// </summary>
        object GetSerialNumber(string hostName, int locationID, string tableName);

        DataSet LoadDS(string hostName, string spName, ArrayList paramNames, ArrayList paramValues);

        DataTable LoadSP(string hostName, string tableName, string spName, ArrayList paramNames, ArrayList paramValues);

        /// <summary>
        /// Runs a procedure and returns the value of its output parameter outputName.
        /// </summary>
        object LoadSPValue(string hostName, string spName, ArrayList paramNames, ArrayList paramValues, string outputName);

        /// <summary>
        /// paramNames is a comma separated list ("@A,@B") matching values.
        /// </summary>
        bool ExecuteSP(string hostName, string spName, string paramNames, params object[] values);

        DataSet ExecuteSPByOutput(string hostName, string spName, string paramNames, params object[] values);
    }
}
