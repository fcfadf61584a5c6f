/*
 * Hands out a running number per year from table braroVoSystemNo. Within one transaction it raises
 * the year's SystemNo, or inserts the row at 1 when the year has none, then reads the value back
 * and commits, so the caller gets the number as it stands after its own update.
 */
using System;
using System.Data.Common;

namespace braroVo.DAT
{
    /// <summary>
    /// Data access for system numbers, kept per year in table braroVoSystemNo.
    /// </summary>
    public class braroVo01
    {
        /// <summary>
        /// システム連番を取得する
        /// </summary>
        /// <param name="tmpDefault_Year">対象の年度</param>
        /// <param name="tmpConnectionTxt">DBMSへの接続文字列</param>
        /// <returns>システム連番を返す</returns>
        public int getSystemNo(int tmpDefault_Year, string tmpConnectionTxt)
        {
            // The factory is looked up by the invariant name "System.Data.SqlClient", so a factory
            // must be registered under that name before this runs.
            using (DbConnection conn = DbProviderFactories.GetFactory("System.Data.SqlClient").CreateConnection())
            {
                conn.ConnectionString = tmpConnectionTxt;
                conn.Open();
                using (DbTransaction tran = conn.BeginTransaction())
                using (DbCommand cmd = conn.CreateCommand())
                {
                    // All three statements go through this one command and so share the
                    // transaction, and nothing is committed until tran.Commit().
                    cmd.Transaction = tran;
                    // One parameter serves all three statements, since only CommandText changes
                    // between them.
                    DbParameter year = cmd.CreateParameter();
                    year.ParameterName = "@Default_Year";
                    year.Value = tmpDefault_Year;
                    cmd.Parameters.Add(year);
                    // Raise the year's number; a year with no row yet starts at 1.
                    cmd.CommandText = "UPDATE braroVoSystemNo SET SystemNo = SystemNo + 1 WHERE Default_Year = @Default_Year";
                    // Zero rows updated means the year has no row yet. For example, the first call
                    // for 2024 inserts (2024, 1) and returns 1, and the next call updates it to 2
                    // and returns 2.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        cmd.CommandText = "INSERT INTO braroVoSystemNo (Default_Year, SystemNo) VALUES (@Default_Year, 1)";
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = "SELECT SystemNo FROM braroVoSystemNo WHERE Default_Year = @Default_Year";
                    int systemNo = Convert.ToInt32(cmd.ExecuteScalar());
                    tran.Commit();
                    return systemNo;
                }
            }
        }
    }
}
