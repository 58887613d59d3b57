/*
 * Implements IRDataAccess on a provider chosen from app.config. Each public method asks Open for a
 * connection, which the method's using block then owns, and builds its commands with Command from
 * parallel name and value lists. Text queries and reads run without a transaction. DataSetSave,
 * ExecuteSQL, ExecuteSP and ExecuteSPByOutput enlist every command in one transaction that commits
 * only at the end. DataSetSave generates its insert, update and delete statements in SaveTable
 * from the database table's own schema. Fill names result sets in the DataAdapter way, and LoadDS
 * renames them afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using RemotingUtility;

namespace HX.PDataAccess
{
    /// <summary>
    /// The client's data access on the business database: provider and connection string come
    /// from the connection string "Business" of app.config. Each call opens its own connection;
    /// errors are thrown to the caller after the transaction is rolled back.
    /// </summary>
    public class PDataAccess : IRDataAccess
    {
        /// <summary>
        /// Creates the connections, parameters and data adapters, so the same code serves whatever
        /// provider app.config names.
        /// </summary>
        private readonly DbProviderFactory factory;
        private readonly string connectionString;

        /// <summary>
        /// If app.config has no "Business" entry, settings is null and the constructor below throws
        /// on settings.ProviderName.
        /// </summary>
        public PDataAccess() : this(ConfigurationManager.ConnectionStrings["Business"])
        {
        }

        public PDataAccess(ConnectionStringSettings settings)
        {
            // GetFactory throws when the provider name is not registered with ADO.NET.
            factory = DbProviderFactories.GetFactory(settings.ProviderName);
            connectionString = settings.ConnectionString;
        }

        private DbConnection Open()
        {
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = connectionString;
            conn.Open();
            return conn;
        }

        private DbCommand Command(DbConnection conn, string text, CommandType type, IList names, IList values)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = text;
            cmd.CommandType = type;
            for (int i = 0; names != null && i < names.Count; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = names[i].ToString().Trim();
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        private static string[] SplitNames(string paramNames)
        {
            // For example "@A,@B" gives ["@A","@B"]; null or empty gives no names, so the
            // procedure runs without parameters.
            return string.IsNullOrEmpty(paramNames) ? new string[0] : paramNames.Split(',');
        }

        private void Fill(DbCommand cmd, DataSet ds, string tableName)
        {
            DbDataAdapter adapter = factory.CreateDataAdapter();
            adapter.SelectCommand = cmd;
            // Several result sets land as tableName, tableName1, tableName2 and so on, following
            // the DataAdapter's naming.
            adapter.Fill(ds, tableName);
        }

        public DataSet DataSetLoad(string hostName, string tableName, string sql)
        {
            return DataSetLoad(hostName, new string[] { tableName }, new string[] { sql });
        }

        public DataSet DataSetLoad(string hostName, string[] tableNames, string[] sqls)
        {
            DataSet ds = new DataSet();
            using (DbConnection conn = Open())
            {
                // tableNames and sqls are parallel; all queries share one connection and are
                // filled in order, and an sqls array shorter than tableNames throws.
                for (int i = 0; i < tableNames.Length; i++)
                {
                    Fill(Command(conn, sqls[i], CommandType.Text, null, null), ds, tableNames[i]);
                }
            }
            return ds;
        }

        public DataSet DataSetLoadByPage(string hostName, string tableName, string sql, int startRecord, int maxRecords)
        {
            DataSet ds = new DataSet();
            using (DbConnection conn = Open())
            {
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = Command(conn, sql, CommandType.Text, null, null);
                // startRecord is zero-based, and the adapter reads and skips the earlier rows. For
                // example, 20 and 10 keep rows 21 to 30 of the full query.
                adapter.Fill(ds, startRecord, maxRecords, tableName);
            }
            return ds;
        }

        /// <summary>
        /// Inserts, updates and deletes the changed rows of each named table by the table's
        /// primary key, writing only the columns the database table has, in one transaction.
        /// The DataSet itself is left as it is.
        /// </summary>
        public bool DataSetSave(string hostName, DataSet ds, string[] tableNames)
        {
            // One connection and one transaction cover every table, so a failure on a later table
            // also undoes the earlier ones.
            using (DbConnection conn = Open())
            using (DbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    foreach (string tableName in tableNames)
                    {
                        // A name missing from ds gives a null table, and SaveTable then fails,
                        // which rolls back everything.
                        SaveTable(conn, tran, ds.Tables[tableName]);
                    }
                    tran.Commit();
                    return true;
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
        }

        private void SaveTable(DbConnection conn, DbTransaction tran, DataTable table)
        {
            DataTable schema = new DataTable();
            DbDataAdapter adapter = factory.CreateDataAdapter();
            // "where 1=0" returns no rows, only the shape of the database table.
            adapter.SelectCommand = Command(conn, "select * from [" + table.TableName + "] where 1=0", CommandType.Text, null, null);
            // On a connection with an open transaction, the schema query has to be enlisted in
            // that transaction too.
            adapter.SelectCommand.Transaction = tran;
            // SchemaType.Source takes the column types, AutoIncrement flags and primary key from
            // the database, not from the DataTable.
            adapter.FillSchema(schema, SchemaType.Source);

            // Only columns present in both tables are written, in database order; extra DataTable
            // columns such as joined names are ignored.
            List<string> columns = new List<string>();
            foreach (DataColumn col in schema.Columns)
            {
                if (table.Columns.Contains(col.ColumnName)) columns.Add(col.ColumnName);
            }
            List<string> keys = new List<string>();
            // Updates and deletes are matched on the database primary key only, so the database
            // table needs one for them.
            foreach (DataColumn col in schema.PrimaryKey) keys.Add(col.ColumnName);

            // Deleted rows are still in Rows until AcceptChanges, so they are reached here.
            foreach (DataRow row in table.Rows)
            {
                List<string> names = new List<string>();
                List<object> values = new List<object>();
                string sql;
                if (row.RowState == DataRowState.Added)
                {
                    List<string> set = new List<string>();
                    foreach (string c in columns)
                    {
                        // Identity columns are left for the database to fill.
                        if (schema.Columns[c].AutoIncrement) continue;
                        set.Add(c);
                        // Parameters are numbered by position, @p0, @p1 and so on; each takes its
                        // index from names.Count just before it is added, so the SQL text and the
                        // parameter list stay in step.
                        names.Add("@p" + names.Count);
                        values.Add(row[c]);
                    }
                    // For example, with columns ID (identity), Code and Name this gives: insert
                    // into [T] ([Code],[Name]) values (@p0,@p1).
                    sql = "insert into [" + table.TableName + "] ([" + string.Join("],[", set) + "]) values (" + string.Join(",", names) + ")";
                }
                else if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Deleted)
                {
                    List<string> set = new List<string>();
                    if (row.RowState == DataRowState.Modified)
                    {
                        foreach (string c in columns)
                        {
                            // Every non-key column is set, changed or not. A key column is set
                            // only when its value changed, while the where clause still matches
                            // the original key.
                            if (keys.Contains(c) && row[c, DataRowVersion.Original].Equals(row[c])) continue;
                            set.Add("[" + c + "]=@p" + names.Count);
                            names.Add("@p" + names.Count);
                            values.Add(row[c]);
                        }
                    }
                    // The where parameters follow the set parameters. With two set columns and key
                    // ID this gives "[ID]=@p2".
                    List<string> where = new List<string>();
                    foreach (string k in keys)
                    {
                        where.Add("[" + k + "]=@p" + names.Count);
                        names.Add("@p" + names.Count);
                        // Original is the only version a deleted row still has, and it also finds
                        // a modified row whose key changed.
                        values.Add(row[k, DataRowVersion.Original]);
                    }
                    // For example, an update gives update [T] set [Code]=@p0,[Name]=@p1 where
                    // [ID]=@p2, and a delete gives delete from [T] where [ID]=@p0.
                    sql = (row.RowState == DataRowState.Deleted ? "delete from [" + table.TableName + "]"
                        : "update [" + table.TableName + "] set " + string.Join(",", set))
                        + " where " + string.Join(" and ", where);
                }
                else
                {
                    // Unchanged and detached rows produce no statement.
                    continue;
                }
                DbCommand cmd = Command(conn, sql, CommandType.Text, names, values);
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// All statements in sql run as one command inside one transaction, so a failure undoes the
        /// whole batch.
        /// </summary>
        public bool ExecuteSQL(string hostName, string sql)
        {
            using (DbConnection conn = Open())
            using (DbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    DbCommand cmd = Command(conn, sql, CommandType.Text, null, null);
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                    return true;
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Runs with no transaction of its own.
        /// </summary>
        public bool ExecNoTranSQL(string hostName, string sql)
        {
            using (DbConnection conn = Open())
            {
                Command(conn, sql, CommandType.Text, null, null).ExecuteNonQuery();
                return true;
            }
        }

        /// <summary>
        /// First column of the first row; null when the query returns no row.
        /// </summary>
        public object GetFieldValue(string hostName, string sql)
        {
            using (DbConnection conn = Open())
            {
                // ExecuteScalar gives null when there is no row and DBNull when the first value is
                // NULL.
                return Command(conn, sql, CommandType.Text, null, null).ExecuteScalar();
            }
        }

        public object GetTableID(string hostName, string tableName)
        {
            using (DbConnection conn = Open())
            {
                // The stored procedure GetTableID receives @TableName, and its first value is
                // returned unchanged.
                return Command(conn, "GetTableID", CommandType.StoredProcedure,
                    new string[] { "@TableName" }, new object[] { tableName }).ExecuteScalar();
            }
        }

        public object GetSerialNumber(string hostName, int locationID, string tableName)
        {
            using (DbConnection conn = Open())
            {
                // The "id,code" string comes back as the procedure returns it; callers split it.
                return Command(conn, "GetSerialNumber", CommandType.StoredProcedure,
                    new string[] { "@LocID", "@TableName" }, new object[] { locationID, tableName }).ExecuteScalar();
            }
        }

        /// <summary>
        /// Loads every result set of a procedure. A procedure names its result sets by returning
        /// first a one-row set with the single column TableNames ("Master,Detail"); without it
        /// they are named Table, Table1, ...
        /// </summary>
        public DataSet LoadDS(string hostName, string spName, ArrayList paramNames, ArrayList paramValues)
        {
            DataSet ds = new DataSet();
            using (DbConnection conn = Open())
            {
                // The first set is filled as "Table", so a TableNames set would be Table and the
                // data sets Table1, Table2 and so on.
                Fill(Command(conn, spName, CommandType.StoredProcedure, paramNames, paramValues), ds, "Table");
            }
            // A one-column set named TableNames is taken as the name list only when it comes
            // first.
            if (ds.Tables.Count > 0 && ds.Tables[0].Columns.Count == 1 && ds.Tables[0].Columns[0].ColumnName == "TableNames")
            {
                string[] names = ds.Tables[0].Rows[0][0].ToString().Split(',');
                // Removing it makes Tables[0] the first data set.
                ds.Tables.RemoveAt(0);
                for (int i = 0; i < names.Length && i < ds.Tables.Count; i++)
                {
                    // Renaming goes through temporary names. For example, with sets Table1 and
                    // Table2 and names "Table2,Table1", renaming Tables[0] straight to Table2
                    // would clash with the second set.
                    ds.Tables[i].TableName = "#" + i;
                }
                for (int i = 0; i < names.Length && i < ds.Tables.Count; i++)
                {
                    // Names beyond the number of sets are ignored; sets beyond the number of names
                    // keep their adapter names.
                    ds.Tables[i].TableName = names[i].Trim();
                }
            }
            return ds;
        }

        public DataTable LoadSP(string hostName, string tableName, string spName, ArrayList paramNames, ArrayList paramValues)
        {
            DataSet ds = new DataSet();
            using (DbConnection conn = Open())
            {
                // An empty tableName falls back to "Table".
                Fill(Command(conn, spName, CommandType.StoredProcedure, paramNames, paramValues), ds, string.IsNullOrEmpty(tableName) ? "Table" : tableName);
            }
            // A procedure with no result set gives an empty table rather than null.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable(tableName);
        }

        /// <summary>
        /// Runs a procedure; the parameter outputName (its placeholder value among the inputs) is
        /// its output, whose value is returned.
        /// </summary>
        public object LoadSPValue(string hostName, string spName, ArrayList paramNames, ArrayList paramValues, string outputName)
        {
            using (DbConnection conn = Open())
            {
                DbCommand cmd = Command(conn, spName, CommandType.StoredProcedure, paramNames, paramValues);
                // outputName must exactly equal one of the trimmed parameter names; otherwise this
                // lookup fails.
                DbParameter output = cmd.Parameters[outputName];
                // InputOutput sends the placeholder value in and lets the provider write the
                // procedure's value back into the same parameter.
                output.Direction = ParameterDirection.InputOutput;
                cmd.ExecuteNonQuery();
                return output.Value;
            }
        }

        public bool ExecuteSP(string hostName, string spName, string paramNames, params object[] values)
        {
            using (DbConnection conn = Open())
            using (DbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // values must hold at least as many entries as the split names.
                    DbCommand cmd = Command(conn, spName, CommandType.StoredProcedure, SplitNames(paramNames), values);
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                    return true;
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Runs a procedure in a transaction and returns its result sets (Table, Table1, ...).
        /// </summary>
        public DataSet ExecuteSPByOutput(string hostName, string spName, string paramNames, params object[] values)
        {
            DataSet ds = new DataSet();
            using (DbConnection conn = Open())
            using (DbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    DbCommand cmd = Command(conn, spName, CommandType.StoredProcedure, SplitNames(paramNames), values);
                    cmd.Transaction = tran;
                    // All result sets are read inside the transaction, before it commits.
                    Fill(cmd, ds, "Table");
                    tran.Commit();
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
            return ds;
        }
    }
}
