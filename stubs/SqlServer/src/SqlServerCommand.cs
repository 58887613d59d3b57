// Stand-in for SQL Server: a command that wraps a MySqlCommand. Text commands are rewritten from T-SQL
// (TSql.Rewrite) when they run; stored procedures run as MySqlConnector's StoredProcedure, which maps
// "@Name" parameters to the procedure's parameter Name and brings output parameters back.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer
{
    public sealed class SqlServerCommand : DbCommand
    {
        readonly MySqlCommand _inner = new MySqlCommand();
        SqlServerConnection _connection;
        DbTransaction _transaction;
        string _text = "";
        readonly System.Collections.Generic.HashSet<string> _bitColumns = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public SqlServerCommand() { }
        public SqlServerCommand(string commandText, SqlServerConnection connection = null)
        {
            CommandText = commandText;
            Connection = connection;
        }

        /// <summary>The MySqlCommand underneath; its CommandText is the rewritten statement after a run.</summary>
        public MySqlCommand Inner => _inner;

        public override string CommandText { get => _text; set => _text = value ?? ""; }
        public override int CommandTimeout { get => _inner.CommandTimeout; set => _inner.CommandTimeout = value; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => _inner.UpdatedRowSource; set => _inner.UpdatedRowSource = value; }

        protected override DbConnection DbConnection
        {
            get => _connection;
            set
            {
                _connection = value == null ? null : value as SqlServerConnection ?? throw new ArgumentException("Not a SqlServerConnection.");
                _inner.Connection = _connection?.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get => _transaction;
            // A transaction that is not a MySqlTransaction is kept in the property but reaches the
            // inner command as null, where SqlCommand throws an InvalidCastException for anything
            // but a SqlTransaction.
            set { _transaction = value; _inner.Transaction = value as MySqlTransaction; }
        }

        protected override DbParameterCollection DbParameterCollection => _inner.Parameters;
        public new MySqlParameterCollection Parameters => _inner.Parameters;
        protected override DbParameter CreateDbParameter() => _inner.CreateParameter();

        public override void Cancel() => _inner.Cancel();
        /// <summary>
        /// Prepare does nothing in this stub, unlike SqlClient's SqlCommand, whose Prepare creates
        /// a prepared version of the command on the server.
        /// </summary>
        public override void Prepare() { }

        void Ready()
        {
            if (CommandType == CommandType.StoredProcedure)
            {
                string name = _text.Trim().Replace("[", "").Replace("]", "");
                if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
                _inner.CommandType = CommandType.StoredProcedure;
                _inner.CommandText = name.Replace(".dbo.", ".");
            }
            else
            {
                _inner.CommandType = CommandType;
                var connection = _connection;
                var transaction = _inner.Transaction;
                _bitColumns.Clear();
                _inner.CommandText = CommandType == CommandType.Text
                    ? TSql.Rewrite(_text, connection == null ? null : new Func<string, bool?>(c => connection.IsCharColumn(c, transaction)), _bitColumns)
                    : _text;
            }
        }

        public override int ExecuteNonQuery() { Ready(); return _inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { Ready(); return _inner.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Ready();
            DbDataReader reader = _inner.ExecuteReader(behavior);
            return _bitColumns.Count == 0 ? reader : new BitDataReader(reader, _bitColumns);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
