using System.Text.RegularExpressions;

namespace MyLibrary
{
    /// <summary>
    /// Adds a caller's clauses to a repository's SQL; a null or empty clause adds nothing. A WHERE
    /// text goes in as "AND (...)" after the SQL's "WHERE 1 = 1".
    /// </summary>
    public static class SqlExtensions
    {
        public static string SelectExtension(this string pSQL, string pSELECT, string pWHERE, string pORDER)
        {
            // The SQL's last line may end in a "--" comment, so ")" starts a new line.
            string sql = "SELECT " + (string.IsNullOrEmpty(pSELECT) ? "*" : pSELECT) + " FROM (" + pSQL + "\n) A WHERE 1 = 1";
            sql = sql.DeleteSqlExtension(pWHERE);
            return string.IsNullOrEmpty(pORDER) ? sql : sql + " ORDER BY " + pORDER;
        }

        public static string DeleteSqlExtension(this string pSQL, string pWHERE)
        {
            return string.IsNullOrEmpty(pWHERE) ? pSQL : pSQL + "\n    AND (" + pWHERE + ")";
        }

        public static string UpdateSqlExtension(this string pSQL, string pSET, string pWHERE)
        {
            // pSET takes the place of the SET list, which already sets every column.
            if (!string.IsNullOrEmpty(pSET))
                pSQL = new Regex(@"(?<=\bSET\b).*?(?=\bFROM\b)", RegexOptions.Singleline).Replace(pSQL, " " + pSET + "\n", 1);
            return pSQL.DeleteSqlExtension(pWHERE);
        }
    }
}
