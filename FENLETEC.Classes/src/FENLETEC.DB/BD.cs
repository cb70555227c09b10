/*
 * Wraps one MySQL connection made through MySql.Data and runs queries on it. Each query method
 * opens the connection on demand through Otworz and closes it again in its finally block through
 * Zamknij. The exception is when polacz has set the hold flag: then the connection stays open
 * until Rozlacz or Dispose. Errors are never thrown to callers. They are logged, kept in LastError
 * and turned into empty results, null or -2. The static SBD instance is shared by the program, and
 * the S-prefixed static methods forward to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.DataBase;
using MySql.Data.MySqlClient;

namespace FENLETEC.DB
{
    /// <summary>
    /// Połączenie z bazą danych (MySQL/MariaDB przez MySql.Data) i wykonywanie zapytań.
    /// </summary>
    public class BD : IDisposable
    {
        /// <summary>Wspólne połączenie programu.</summary>
        public static BD SBD = new BD();

        /// <summary>
        /// One connection is reused across calls; it is created lazily and reset to null once
        /// closed, so the next call builds a new one.
        /// </summary>
        private MySqlConnection connection;
        /// <summary>
        /// While true, Zamknij leaves the connection open between queries.
        /// </summary>
        private bool trzymaj;

        public DBType Typ { get; private set; } = DBType.MySQL;
        public string Serwer { get; set; } = "";
        public string BazaDanych { get; set; } = "";
        public int Port { get; set; } = 3306;
        public string Uzytkownik { get; set; } = "";
        public string Haslo { get; set; } = "";
        /// <summary>
        /// Reflects only the last test or polacz call; the query methods never update it.
        /// </summary>
        public bool Connected { get; private set; }
        public string LastError { get; private set; } = "";

        /// <summary>
        /// No connection test runs here, so Connected stays false until polacz succeeds.
        /// </summary>
        public BD() { }

        public BD(DBType typ, string server, string database, string user, string password, int port)
        {
            Typ = typ;
            Serwer = server;
            BazaDanych = database;
            Uzytkownik = user;
            Haslo = password;
            Port = port;
            // Every constructor with parameters tries a connection at once, so building one waits
            // for the server and records the outcome in Connected and LastError.
            Sprawdz();
        }

        public BD(string ip, string database, string user, string password, int port)
            : this(DBType.MySQL, ip, database, user, password, port) { }

        public BD(DBType typ, DBParameter p)
            : this(typ, p.Server, p.Database, p.UserID, p.Password, p.Port) { }

        public BD(DBParameter p)
            : this(DBType.MySQL, p) { }

        public BD(DBSysUsers user, string server, string database, int port)
            : this(DBType.MySQL, server, database, SysUserName(user), SysUserPassword(user), port) { }

        public BD(DBSysUsers user, DBParameter p)
            : this(user, p.Server, p.Database, p.Port) { }

        /// <summary>Nazwa konta systemowego na serwerze.</summary>
        public static string SysUserName(DBSysUsers user)
        {
            // Any value other than Admin or User maps to root.
            switch (user)
            {
                case DBSysUsers.Admin: return "admin";
                case DBSysUsers.User: return "fenletec";
                default: return "root";
            }
        }

        /// <summary>Hasło konta systemowego (root serwera programu nie ma hasła).</summary>
        public static string SysUserPassword(DBSysUsers user)
        {
            switch (user)
            {
                case DBSysUsers.Admin: return "ADMIN_PASSWORD_PLACEHOLDER";
                case DBSysUsers.User: return "PASSWORD_PLACEHOLDER";
                default: return "";
            }
        }

        private string ConnectionString()
        {
            MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder();
            // An empty server becomes the local loopback address and a non-positive port becomes
            // 3306; the database is left out when empty, so a connection can be made before that
            // database exists.
            sb.Server = string.IsNullOrEmpty(Serwer) ? "127.0.0.1" : Serwer;
            sb.Port = (uint)(Port > 0 ? Port : 3306);
            sb.UserID = Uzytkownik ?? "";
            sb.Password = Haslo ?? "";
            if (!string.IsNullOrEmpty(BazaDanych)) sb.Database = BazaDanych;
            sb.CharacterSet = "utf8";
            sb.SslMode = MySqlSslMode.None;
            // User variables allow @name in SQL text without it being treated as a missing
            // parameter; zero dates are returned as DateTime.MinValue instead of raising an error.
            sb.AllowUserVariables = true;
            sb.ConvertZeroDateTime = true;
            sb.AllowPublicKeyRetrieval = true;
            sb.DefaultCommandTimeout = 60;
            return sb.ConnectionString;
        }

        private void Sprawdz()
        {
            try
            {
                // A throwaway connection is opened and disposed only to test the parameters; the
                // reusable connection is not touched.
                using (MySqlConnection c = new MySqlConnection(ConnectionString()))
                {
                    c.Open();
                }
                Connected = true;
            }
            catch (Exception e)
            {
                Connected = false;
                LastError = e.Message;
            }
        }

        /// <summary>Sprawdza, czy da się połączyć z podanymi parametrami.</summary>
        public static bool CheckConnection(DBType typ, DBParameter p)
        {
            // The new instance exists only for its constructor's connection test.
            return new BD(typ, p).Connected;
        }

        public static bool CheckConnection(DBParameter p)
        {
            return CheckConnection(DBType.MySQL, p);
        }

        /// <summary>Otwiera połączenie i trzyma je do wywołania Rozlacz.</summary>
        public bool polacz(bool trzymajOtwarte)
        {
            try
            {
                if (connection == null) connection = new MySqlConnection(ConnectionString());
                if (connection.State != ConnectionState.Open) connection.Open();
                trzymaj = true;
                Connected = true;
            }
            catch (Exception e)
            {
                LastError = e.Message;
                Connected = false;
            }
            return Connected;
        }

        public void Rozlacz()
        {
            // The hold flag must be cleared first; otherwise Zamknij would leave the connection
            // open.
            trzymaj = false;
            Zamknij();
        }

        private MySqlConnection Otworz()
        {
            if (connection == null) connection = new MySqlConnection(ConnectionString());
            if (connection.State != ConnectionState.Open)
            {
                // The session mode is set only right after opening, because it lasts as long as
                // the session; a held connection keeps it for later queries.
                connection.Open();
                // Zapytania programu zapisują np. '' w kolumnach liczbowych (kolumny z AUTO_INCREMENT),
                // czego tryb ścisły serwera nie przyjmuje.
                using (MySqlCommand cmd = new MySqlCommand("SET SESSION sql_mode='NO_ENGINE_SUBSTITUTION'", connection))
                    cmd.ExecuteNonQuery();
            }
            return connection;
        }

        // Błędy poleceń zmiany schematu, które znaczą "już zrobione": tabela/kolumna/klucz już
        // istnieje albo usuwanego klucza lub kolumny nie ma.
        private static readonly int[] JuzZrobione = { 1050, 1060, 1061, 1068, 1091 };

        private void Zamknij()
        {
            // With the hold flag set nothing happens, so the same connection serves the next
            // query.
            if (!trzymaj && connection != null)
            {
                connection.Close();
                connection.Dispose();
                connection = null;
            }
        }

        private void Blad(Exception e, string sql)
        {
            LastError = e.Message;
            Logger.Log(Logger.Level.Error, e.Message + " SQL: " + sql);
        }

        public DataTable ExQueryDT(string sql, int timeout = 60)
        {
            // On an error an empty table is returned; only LastError tells a failure apart from a
            // query with no rows.
            DataTable dt = new DataTable();
            try
            {
                using (MySqlCommand cmd = new MySqlCommand(sql, Otworz()))
                using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                {
                    cmd.CommandTimeout = timeout;
                    da.Fill(dt);
                }
            }
            catch (Exception e) { Blad(e, sql); }
            finally { Zamknij(); }
            return dt;
        }

        public DataSet ExQueryDS(string sql, int timeout = 60)
        {
            DataSet ds = new DataSet();
            // The set always holds exactly one table, which is empty after an error.
            ds.Tables.Add(ExQueryDT(sql, timeout));
            return ds;
        }

        /// <summary>Wykonuje zapytania na jednym połączeniu (np. SQL_CALC_FOUND_ROWS i FOUND_ROWS()).</summary>
        public DataSet[] ExQueryDSs(IList<string> sqls, int timeout = 60)
        {
            // One DataSet per query, in the same order; all queries share one connection, so
            // session state such as FOUND_ROWS() carries over from one query to the next.
            DataSet[] result = new DataSet[sqls.Count];
            try
            {
                MySqlConnection c = Otworz();
                for (int i = 0; i < sqls.Count; i++)
                {
                    result[i] = new DataSet();
                    using (MySqlCommand cmd = new MySqlCommand(sqls[i], c))
                    using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                    {
                        cmd.CommandTimeout = timeout;
                        da.Fill(result[i]);
                    }
                    // Statements without a result set leave no tables; adding an empty one means
                    // result[i].Tables[0] always exists.
                    if (result[i].Tables.Count == 0) result[i].Tables.Add(new DataTable());
                }
            }
            catch (Exception e)
            {
                Blad(e, string.Join("; ", sqls));
                // After a failure, the sets that were never reached get an empty table, while sets
                // already filled keep their data.
                for (int i = 0; i < result.Length; i++)
                    if (result[i] == null) { result[i] = new DataSet(); result[i].Tables.Add(new DataTable()); }
            }
            finally { Zamknij(); }
            return result;
        }

        /// <summary>Pierwsza kolumna pierwszego wiersza jako tekst ("" gdy brak).</summary>
        public string ExQueryS(string sql, int timeout = 60)
        {
            object o = ExQueryScalar(sql, timeout);
            // Both null (also returned after an error) and DBNull become ""; other values use the
            // invariant culture, e.g. 1.5 gives "1.5", not "1,5".
            return o == null || o is DBNull ? "" : Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture);
        }

        public object ExQueryScalar(string sql, int timeout = 60)
        {
            try
            {
                using (MySqlCommand cmd = new MySqlCommand(sql, Otworz()))
                {
                    cmd.CommandTimeout = timeout;
                    // The finally block still runs after this return, so the connection is closed
                    // once the value has been read.
                    return cmd.ExecuteScalar();
                }
            }
            catch (Exception e) { Blad(e, sql); return null; }
            finally { Zamknij(); }
        }

        /// <summary>Wykonuje polecenie; zwraca liczbę zmienionych wierszy albo -2 przy błędzie.</summary>
        public int ExNonQuery(string sql, int timeout = 60)
        {
            // A single command goes through the batch path, so the skipped schema errors and the
            // -2 result apply here too.
            return ExNonQuery(new Queries(new[] { sql }), timeout);
        }

        /// <summary>
        /// Wykonuje polecenia po kolei na jednym połączeniu. Polecenie zmiany schematu, które już
        /// było wykonane (np. kolumna istnieje), jest pomijane; inny błąd kończy wykonywanie (wynik -2).
        /// </summary>
        public int ExNonQuery(Queries queries, int timeout = 60)
        {
            int result = 0;
            // Remembers the statement being run, so the error log names the one that failed.
            string current = "";
            try
            {
                MySqlConnection c = Otworz();
                foreach (string q in queries)
                {
                    // Blank entries are skipped without touching the server.
                    if (string.IsNullOrWhiteSpace(q)) continue;
                    current = q;
                    using (MySqlCommand cmd = new MySqlCommand(q, c))
                    {
                        cmd.CommandTimeout = timeout;
                        try
                        {
                            int n = cmd.ExecuteNonQuery();
                            // Only positive counts are added, e.g. counts 3, 0 and 2 give 5; a
                            // negative count never lowers the total.
                            if (n > 0) result += n;
                        }
                        catch (MySqlException e) when (Array.IndexOf(JuzZrobione, e.Number) >= 0)
                        {
                            // Only the listed error numbers are logged and skipped; any other
                            // error reaches the outer catch and stops the batch, while the
                            // statements already run stay applied.
                            Logger.Log(Logger.Level.Info, e.Message + " SQL: " + q);
                        }
                    }
                }
            }
            catch (Exception e) { Blad(e, current); result = -2; }
            finally { Zamknij(); }
            return result;
        }

        /// <summary>Wykonuje polecenie z parametrami (@nazwa).</summary>
        public int ExNonQuery(string sql, IDictionary<string, object> parameters, int timeout = 60)
        {
            try
            {
                using (MySqlCommand cmd = new MySqlCommand(sql, Otworz()))
                {
                    cmd.CommandTimeout = timeout;
                    // Values travel as command parameters instead of as SQL text; each key has to
                    // match a placeholder in sql.
                    foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Key, p.Value);
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e) { Blad(e, sql); return -2; }
            finally { Zamknij(); }
        }

        /// <summary>Tworzy konto systemowe z prawami do bazy (lub wszystkich baz dla "*").</summary>
        public bool UserCreate(DBSysUsers user, string database)
        {
            string name = SysUserName(user);
            // Backticks in the name are doubled so it stays one quoted identifier; "*" means every
            // database and also adds WITH GRANT OPTION below.
            string scope = database == "*" ? "*.*" : "`" + database.Replace("`", "``") + "`.*";
            Queries q = new Queries();
            // Accounts are created for both the '%' and 'localhost' hosts; IF NOT EXISTS leaves an
            // existing account, and its password, unchanged.
            q.Add("CREATE USER IF NOT EXISTS '" + name + "'@'%' IDENTIFIED BY '" + SysUserPassword(user) + "'");
            q.Add("CREATE USER IF NOT EXISTS '" + name + "'@'localhost' IDENTIFIED BY '" + SysUserPassword(user) + "'");
            q.Add("GRANT ALL PRIVILEGES ON " + scope + " TO '" + name + "'@'%'" + (database == "*" ? " WITH GRANT OPTION" : ""));
            q.Add("GRANT ALL PRIVILEGES ON " + scope + " TO '" + name + "'@'localhost'" + (database == "*" ? " WITH GRANT OPTION" : ""));
            q.Add("FLUSH PRIVILEGES");
            // Uses a 15-second timeout; success means no error outside the skipped list, even when
            // no rows changed.
            return ExNonQuery(q, 15) != -2;
        }

        public bool UserDrop(DBSysUsers user)
        {
            string name = SysUserName(user);
            // IF EXISTS means dropping an account that does not exist is not an error.
            return ExNonQuery(new Queries(new[] {
                "DROP USER IF EXISTS '" + name + "'@'%'",
                "DROP USER IF EXISTS '" + name + "'@'localhost'",
                "FLUSH PRIVILEGES" }), 15) != -2;
        }

        public void Dispose()
        {
            // Clears the hold flag so the connection really closes, even after polacz.
            trzymaj = false;
            Zamknij();
        }

        #region statyczne na SBD
        /// <summary>
        /// These static forms always use the shared SBD instance and its connection state.
        /// </summary>
        public static DataTable SExQueryDT(string sql, int timeout = 60) { return SBD.ExQueryDT(sql, timeout); }
        public static DataSet[] SExQueryDSs(IList<string> sqls, int timeout = 60) { return SBD.ExQueryDSs(sqls, timeout); }
        public static string SExQueryS(string sql, int timeout = 60) { return SBD.ExQueryS(sql, timeout); }
        public static object SExQueryScalar(string sql, int timeout = 60) { return SBD.ExQueryScalar(sql, timeout); }
        public static int SExNonQuery(string sql, int timeout = 60) { return SBD.ExNonQuery(sql, timeout); }
        public static int SExNonQuery(Queries queries, int timeout = 60) { return SBD.ExNonQuery(queries, timeout); }
        #endregion
    }
}
