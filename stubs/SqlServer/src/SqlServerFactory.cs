// Stand-in for SQL Server: the provider factory that app.config registers under the invariant "SqlServer".
// Everything it hands out runs on MariaDB through MySqlConnector (see TSql.cs for the rewriting).
using System.Data.Common;
using MySqlConnector;

namespace SqlServer
{
    public sealed class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();

        public override DbConnection CreateConnection() => new SqlServerConnection();
        public override DbCommand CreateCommand() => new SqlServerCommand();
        public override DbDataAdapter CreateDataAdapter() => new SqlServerDataAdapter();
        public override DbParameter CreateParameter() => new MySqlParameter();
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new MySqlConnectionStringBuilder();
    }
}
