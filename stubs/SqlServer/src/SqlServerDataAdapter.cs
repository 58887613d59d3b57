// Stand-in for SQL Server: the data adapter. Fill and Update are DbDataAdapter's own, run on SqlServerCommands.
using System.Data.Common;

namespace SqlServer
{
    public sealed class SqlServerDataAdapter : DbDataAdapter
    {
        public SqlServerDataAdapter() { }
        public SqlServerDataAdapter(SqlServerCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlServerDataAdapter(string selectText, SqlServerConnection connection) : this(new SqlServerCommand(selectText, connection)) { }
        public SqlServerDataAdapter(string selectText, string connectionString) : this(selectText, new SqlServerConnection(connectionString)) { }
    }
}
