// Stand-in for SQL Server, which cannot run here: an ADO.NET provider factory whose connections are
// SQLite connections (connection string "Data Source=FILE") and whose commands rewrite the T-SQL
// forms that the project's SQL uses into SQLite's. A real deployment registers a SQL Server
// client's factory under "System.Data.SqlClient" instead.
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

public class SqlServerStandIn : DbProviderFactory
{
    public static readonly SqlServerStandIn Instance = new SqlServerStandIn();

    public override DbConnection CreateConnection() => new StandInConnection();

    private class StandInConnection : SqliteConnection
    {
        // SQLite's own COMMIT and ROLLBACK go through here, so the pending transaction is carried.
        public override SqliteCommand CreateCommand() => new StandInCommand { Connection = this, Transaction = Transaction };
    }

    private class StandInCommand : SqliteCommand
    {
        public override string CommandText
        {
            get => base.CommandText;
            set => base.CommandText = Rewrite(value);
        }
    }

    private static string Rewrite(string pSql)
    {
        pSql = Regex.Replace(pSql, @"SELECT\s+TOP\s+100\s+PERCENT", "SELECT", RegexOptions.IgnoreCase);
        pSql = Regex.Replace(pSql, @"DELETE\s+(\w+)\s+FROM\s+(\w+)\s+\1\b", "DELETE FROM $2 AS $1", RegexOptions.IgnoreCase);
        return Regex.Replace(pSql, @"UPDATE\s+(\w+)\s+(SET\s.*?)\s+FROM\s+(\w+)\s+\1\b", "UPDATE $3 AS $1 $2", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    }
}
