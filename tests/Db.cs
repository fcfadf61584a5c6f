using System.Data.Common;
using System.IO;

// A new SQLite file with the schema, behind the stand-in registered as SQL Server's provider.
public static class Db
{
    public static string Create()
    {
        DbProviderFactories.RegisterFactory("System.Data.SqlClient", SqlServerStandIn.Instance);
        string connectionString = "Data Source=" + Path.GetTempFileName();
        using (DbConnection conn = SqlServerStandIn.Instance.CreateConnection())
        {
            conn.ConnectionString = connectionString;
            conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = File.ReadAllText("braroVo.sql");
            cmd.ExecuteNonQuery();
        }
        return connectionString;
    }
}
