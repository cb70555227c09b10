/*
 * Holds connection settings: server, database, login, port and an auto-login flag. The BD
 * constructors and CheckConnection read the server, database, user, password and port from it.
 * AutoLogin is only stored here.
 */
namespace FENLETEC.DB
{
    /// <summary>
    /// Parametry połączenia z bazą danych.
    /// </summary>
    public class DBParameter
    {
        /// <summary>
        /// Defaults to the local loopback address and port 3306.
        /// </summary>
        public string Server { get; set; } = "127.0.0.1";
        public string Database { get; set; } = "";
        public string UserID { get; set; } = "";
        public string Password { get; set; } = "";
        public int Port { get; set; } = 3306;
        public bool AutoLogin { get; set; }

        public DBParameter() { }

        public DBParameter(string server, string database, string userId, string password, int port, bool autoLogin = false)
        {
            Server = server;
            Database = database;
            UserID = userId;
            Password = password;
            Port = port;
            AutoLogin = autoLogin;
        }
    }
}
