/*
 * Runs parameterised MySQL statements, each on its own connection that is opened from the current
 * BD.SBD settings and closed before the call returns, so nothing stays open between calls. Table
 * fills a DataTable, NonQuery gives the affected row count, Insert gives the auto-increment id and
 * Scalar gives the first cell; Command binds the name/value pairs for all of them. S, L, B and D
 * read one column of a returned row and fall back to an empty, zero, false or given value when the
 * column is absent or NULL.
 */
using System.Data;
using FENLETEC.DB;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Parameterised SQL on the program's database (the connection settings of BD.SBD); values
    /// are passed as name/value pairs: Sql.Table("... WHERE id=@id", "@id", 5).
    /// </summary>
    internal static class Sql
    {
        /// <summary>
        /// The caller owns the returned open connection and must dispose it. BD.SBD is read again
        /// on every call, so changed settings take effect on the next statement.
        /// </summary>
        internal static MySqlConnection Open()
        {
            BD bd = BD.SBD;
            var csb = new MySqlConnectionStringBuilder
            {
                Server = bd.Serwer,
                Database = bd.BazaDanych,
                Port = (uint)bd.Port,
                UserID = bd.Uzytkownik,
                Password = bd.Haslo,
                CharacterSet = "utf8"
            };
            var c = new MySqlConnection(csb.ConnectionString);
            c.Open();
            return c;
        }

        static MySqlCommand Command(MySqlConnection c, string sql, object[] args)
        {
            var cmd = new MySqlCommand(sql, c);
            for (int i = 0; i + 1 < args.Length; i += 2)
                cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
            return cmd;
        }

        internal static DataTable Table(string sql, params object[] args)
        {
            var dt = new DataTable();
            using (MySqlConnection c = Open())
            using (MySqlCommand cmd = Command(c, sql, args))
            using (var da = new MySqlDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }

        internal static int NonQuery(string sql, params object[] args)
        {
            using (MySqlConnection c = Open())
            using (MySqlCommand cmd = Command(c, sql, args))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs an INSERT and gives the id the database generated.
        /// </summary>
        internal static long Insert(string sql, params object[] args)
        {
            using (MySqlConnection c = Open())
            using (MySqlCommand cmd = Command(c, sql, args))
            {
                cmd.ExecuteNonQuery();
                // LastInsertedId is the auto-increment value generated by this command's INSERT on
                // this connection.
                return cmd.LastInsertedId;
            }
        }

        internal static object Scalar(string sql, params object[] args)
        {
            using (MySqlConnection c = Open())
            using (MySqlCommand cmd = Command(c, sql, args))
                return cmd.ExecuteScalar();
        }

        internal static string S(DataRow r, string col)
        {
            return r.Table.Columns.Contains(col) && !(r[col] is System.DBNull) ? r[col].ToString() : "";
        }
        internal static long L(DataRow r, string col)
        {
            return r.Table.Columns.Contains(col) && !(r[col] is System.DBNull) ? System.Convert.ToInt64(r[col]) : 0;
        }
        internal static bool B(DataRow r, string col)
        {
            // Any non-zero number counts as true, e.g. a TINYINT of 1 or 2; NULL or a missing
            // column gives false.
            return r.Table.Columns.Contains(col) && !(r[col] is System.DBNull) && System.Convert.ToInt64(r[col]) != 0;
        }
        internal static System.DateTime D(DataRow r, string col, System.DateTime def)
        {
            // Only a value that already is a DateTime is taken; a text column falls back to def.
            return r.Table.Columns.Contains(col) && r[col] is System.DateTime d ? d : def;
        }
    }
}
