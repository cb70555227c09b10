/*
 * Builds one NHibernate session factory for a MySQL database, caches it, and shares it through a
 * static holder. The FluDBo constructor turns the connection parameters into a MySql.Data
 * connection string. The factory is built on the first read of SesionFactory, under a lock. FluDB
 * hands out a single FluDBo that follows the connection data of BD.SBD and replaces it when the
 * server, database, port or user change.
 */
using System;
using FENLETEC.DB;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using MySql.Data.MySqlClient;
using NHibernate;

namespace FENLETEC.Classes.FluNH
{
    /// <summary>
    /// Fabryka sesji NHibernate (dialekt MySQL przez MySql.Data) z mapowaniami Fluent z tej biblioteki.
    /// Fabryka powstaje przy pierwszym użyciu.
    /// </summary>
    public class FluDBo
    {
        private readonly string connectionString;
        private ISessionFactory factory;
        private readonly object sync = new object();

        public string Serwer { get; }
        public string BazaDanych { get; }
        public string Uzytkownik { get; }
        public string Haslo { get; }
        public int Port { get; }

        public FluDBo(string serwer, string bazaDanych, string uzytkownik, string haslo, int port)
        {
            Serwer = serwer;
            BazaDanych = bazaDanych;
            Uzytkownik = uzytkownik;
            Haslo = haslo;
            Port = port;
            MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder
            {
                Server = string.IsNullOrEmpty(serwer) ? "127.0.0.1" : serwer,
                Port = (uint)(port > 0 ? port : 3306),
                Database = bazaDanych ?? "",
                UserID = uzytkownik ?? "",
                Password = haslo ?? "",
                CharacterSet = "utf8",
                SslMode = MySqlSslMode.None,
                AllowPublicKeyRetrieval = true,
                ConvertZeroDateTime = true
            };
            connectionString = sb.ConnectionString;
        }

        public ISessionFactory SesionFactory
        {
            get
            {
                // The lock ensures that concurrent first reads build the factory only once. Later
                // reads return the cached factory, so new connection data need a new FluDBo.
                lock (sync)
                {
                    if (factory == null)
                    {
                        // Maps come from every ClassMap in the assembly of FluDBo. A hbm2ddl
                        // keywords value of none turns off NHibernate's reserved-word lookup and
                        // quoting, so column names are used as written.
                        factory = Fluently.Configure()
                            .Database(MySQLConfiguration.Standard.ConnectionString(connectionString))
                            .Mappings(m => m.FluentMappings.AddFromAssemblyOf<FluDBo>())
                            .ExposeConfiguration(c => c.SetProperty(NHibernate.Cfg.Environment.Hbm2ddlKeyWords, "none"))
                            .BuildSessionFactory();
                    }
                    return factory;
                }
            }
        }
    }

    /// <summary>
    /// Wspólna fabryka sesji programu. NotarisFDB i DravoliaFDB to ta sama fabryka; gdy żadnej
    /// nie ustawiono, powstaje z parametrów wspólnego połączenia BD.SBD.
    /// </summary>
    public static class FluDB
    {
        private static FluDBo fdb;

        public static FluDBo NotarisFDB
        {
            get
            {
                BD b = BD.SBD;
                // The password is not compared, so a password change alone keeps the old FluDBo.
                // For example, if SBD switches to another database while connected, the next read
                // yields a new FluDBo and, on its first use, a new factory.
                if (b != null && (fdb == null || fdb.Serwer != b.Serwer || fdb.BazaDanych != b.BazaDanych || fdb.Port != b.Port || fdb.Uzytkownik != b.Uzytkownik))
                {
                    // An existing FluDBo is replaced only while SBD is connected; the first one is
                    // created either way.
                    if (fdb == null || b.Connected)
                        fdb = new FluDBo(b.Serwer, b.BazaDanych, b.Uzytkownik, b.Haslo, b.Port);
                }
                return fdb;
            }
            // A value set here keeps being returned until SBD differs from it in server, database,
            // port or user while connected.
            set { fdb = value; }
        }

        public static FluDBo DravoliaFDB
        {
            // Reads and writes the same field as NotarisFDB.
            get { return NotarisFDB; }
            set { NotarisFDB = value; }
        }
    }
}
