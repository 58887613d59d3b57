// Stand-in for SQL Server: a connection that wraps a MySqlConnection to MariaDB. The connection string is
// MySqlConnector's own; keywords it does not know (Integrated Security, MultipleActiveResultSets, ...) are
// dropped, and the options the rewritten T-SQL needs are added when the string does not set them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer
{
    public sealed class SqlServerConnection : DbConnection
    {
        readonly MySqlConnection _inner = new MySqlConnection();
        string _connectionString = "";

        public SqlServerConnection() { _inner.StateChange += (s, e) => OnStateChange(e); }
        public SqlServerConnection(string connectionString) : this() { ConnectionString = connectionString; }

        /// <summary>The MySqlConnection underneath; BeginTransaction returns its MySqlTransaction.</summary>
        public MySqlConnection Inner => _inner;

        public override string ConnectionString
        {
            get => _connectionString;
            set { _connectionString = value ?? ""; _inner.ConnectionString = ToMySql(_connectionString); }
        }

        internal static string ToMySql(string connectionString)
        {
            var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var b = new MySqlConnectionStringBuilder();
            foreach (string key in given.Keys)
            {
                try { b[key] = given[key]; }
                catch (ArgumentException) { } // a SQL Server-only keyword
                catch (FormatException) { }
            }
            if (!b.ContainsKey("AllowUserVariables")) b.AllowUserVariables = true;     // T-SQL @variables
            if (!b.ContainsKey("ConvertZeroDateTime")) b.ConvertZeroDateTime = true;   // 0000-00-00 reads as DateTime.MinValue
            if (!b.ContainsKey("CharacterSet")) b.CharacterSet = "utf8mb4";
            if (!b.ContainsKey("IgnoreCommandTransaction")) b.IgnoreCommandTransaction = true;
            return b.ConnectionString;
        }

        public override string Database => _inner.Database;
        public override string DataSource => _inner.DataSource;
        public override string ServerVersion => _inner.ServerVersion;
        public override ConnectionState State => _inner.State;
        public override int ConnectionTimeout => _inner.ConnectionTimeout;
        public override void ChangeDatabase(string databaseName) => _inner.ChangeDatabase(databaseName);
        public override void Open() => _inner.Open();
        public override void Close() => _inner.Close();
        public override DataTable GetSchema() => _inner.GetSchema();
        public override DataTable GetSchema(string collectionName) => _inner.GetSchema(collectionName);
        public override DataTable GetSchema(string collectionName, string[] restrictionValues) => _inner.GetSchema(collectionName, restrictionValues);

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            isolationLevel == IsolationLevel.Unspecified ? _inner.BeginTransaction() : _inner.BeginTransaction(isolationLevel);

        protected override DbCommand CreateDbCommand() => new SqlServerCommand { Connection = this };
        protected override DbProviderFactory DbProviderFactory => SqlServerFactory.Instance;

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }

        // Column names that are of a character type in every table and view of a database, for `a + b`
        // between two columns (string concatenation in T-SQL when both are strings). Loaded only when a
        // statement has such a `+`, again when a name is not known yet (a table made since).
        sealed class Columns { public DateTime Loaded; public HashSet<string> All, Char; }
        static readonly ConcurrentDictionary<string, Columns> ColumnCache = new ConcurrentDictionary<string, Columns>();

        internal bool? IsCharColumn(string name, MySqlTransaction transaction)
        {
            if (_inner.State != ConnectionState.Open) return null;
            string key = _inner.DataSource + "|" + _inner.Database;
            ColumnCache.TryGetValue(key, out var cols);
            if (cols == null || (!cols.All.Contains(name) && DateTime.UtcNow - cols.Loaded > TimeSpan.FromSeconds(2)))
            {
                cols = new Columns { Loaded = DateTime.UtcNow, All = new HashSet<string>(StringComparer.OrdinalIgnoreCase), Char = new HashSet<string>(StringComparer.OrdinalIgnoreCase) };
                try
                {
                    using (var cmd = new MySqlCommand("select column_name, sum(data_type not in ('char','varchar','tinytext','text','mediumtext','longtext')) " +
                        "from information_schema.columns where table_schema = database() group by column_name", _inner, transaction))
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            cols.All.Add(r.GetString(0));
                            if (Convert.ToInt64(r.GetValue(1)) == 0) cols.Char.Add(r.GetString(0));
                        }
                }
                catch (Exception e) when (e is MySqlException || e is InvalidOperationException) { return null; } // e.g. a reader still open
                ColumnCache[key] = cols;
            }
            if (!cols.All.Contains(name)) return null;
            return cols.Char.Contains(name);
        }
    }
}
