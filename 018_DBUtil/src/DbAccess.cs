/*
 * Wraps one provider connection that opens on first use. Every query goes through Run, which opens
 * the connection if it is closed, binds Hashtable entries as "@key" parameters and afterwards
 * closes it, unless IsKeepConnect is set or a transaction is open. Between BeginTrans and Commit
 * or Rollback, every command joins that transaction on the same connection. AddData and
 * UpdateOrAdd build their SQL from the row's keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace DBUtil
{
    public class DbAccess : IDbAccess
    {
        private readonly DbProviderFactory factory;
        private readonly string connectionString;
        private DbConnection conn;
        private DbTransaction tran;

        public DbAccess(DbProviderFactory factory, string connectionString)
        {
            this.factory = factory;
            this.connectionString = connectionString;
        }

        /// <summary>
        /// When true, the connection stays open between calls until Close is called.
        /// </summary>
        public bool IsKeepConnect { get; set; }

        DbConnection IDbAccess.conn
        {
            get { return conn; }
        }

        private void EnsureOpen()
        {
            // Opens a fresh connection when there is none or the last one was closed.
            if (conn != null && conn.State != ConnectionState.Closed) return;
            conn = factory.CreateConnection();
            conn.ConnectionString = connectionString;
            conn.Open();
        }

        private T Run<T>(string sql, Hashtable values, Func<DbCommand, T> action)
        {
            EnsureOpen();
            try
            {
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                // tran is null outside BeginTrans, so the command then runs alone.
                cmd.Transaction = tran;
                if (values != null)
                {
                    foreach (DictionaryEntry entry in values)
                    {
                        DbParameter p = cmd.CreateParameter();
                        // A key "Code" becomes the parameter "@Code".
                        p.ParameterName = "@" + entry.Key;
                        p.Value = entry.Value ?? DBNull.Value;
                        cmd.Parameters.Add(p);
                    }
                }
                return action(cmd);
            }
            finally
            {
                // This runs on failure too, so a failing query outside a transaction still closes
                // the connection.
                if (!IsKeepConnect && tran == null) Close();
            }
        }

        public DataTable GetDataTable(string sql)
        {
            return Run(sql, null, cmd =>
            {
                DataTable dt = new DataTable();
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            });
        }

        public string GetFirstColumnString(string sql, bool throwIfEmpty = false)
        {
            object value = Run(sql, null, cmd => cmd.ExecuteScalar());
            // null means no row and DBNull a NULL value; both give "" unless throwIfEmpty is set.
            if (value == null || value == DBNull.Value)
            {
                if (throwIfEmpty) throw new InvalidOperationException("no value: " + sql);
                return "";
            }
            return value.ToString();
        }

        public int ExecuteSql(string sql)
        {
            return Run(sql, null, cmd => cmd.ExecuteNonQuery());
        }

        public void BeginTrans()
        {
            EnsureOpen();
            // With tran set, Run no longer closes the connection, so it stays open until Commit or
            // Rollback.
            tran = conn.BeginTransaction();
        }

        public void Commit()
        {
            // Commit without BeginTrans finds tran null and throws; Rollback accepts that case.
            tran.Commit();
            tran = null;
            if (!IsKeepConnect) Close();
        }

        public void Rollback()
        {
            if (tran != null) tran.Rollback();
            tran = null;
            if (!IsKeepConnect) Close();
        }

        public bool AddData(string tableName, Hashtable row)
        {
            List<string> names = new List<string>();
            foreach (object key in row.Keys) names.Add(key.ToString());
            // For example, keys Code and Name give insert into [T] ([Code],[Name]) values
            // (@Code,@Name); parameters match by name, so Hashtable order does not matter.
            string sql = "insert into [" + tableName + "] ([" + string.Join("],[", names) + "]) values (@" + string.Join(",@", names) + ")";
            return Run(sql, row, cmd => cmd.ExecuteNonQuery()) > 0;
        }

        public bool UpdateOrAdd(string tableName, Hashtable row, string extraWhere)
        {
            List<string> set = new List<string>();
            foreach (object key in row.Keys) set.Add("[" + key + "]=@" + key);
            // extraWhere follows "where 1=1", so it must start with " and", as in " and ID=5".
            // When it is empty, every row of the table is updated.
            string sql = "update [" + tableName + "] set " + string.Join(",", set) + " where 1=1" + extraWhere;
            // AddData runs only when the update touched no row.
            if (Run(sql, row, cmd => cmd.ExecuteNonQuery()) > 0) return true;
            return AddData(tableName, row);
        }

        public void Close()
        {
            if (conn != null) conn.Close();
            // Setting conn to null makes the next call open a new connection.
            conn = null;
        }
    }
}
