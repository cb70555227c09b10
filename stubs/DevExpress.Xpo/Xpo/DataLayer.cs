// Stand-in for the data layer of DevExpress XPO (XpoDefault, SimpleDataLayer, MySqlConnectionProvider and the
// DevExpress.Xpo.DB types): holds the MariaDB connection string and opens MySql.Data connections for sessions.
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using MySql.Data.MySqlClient;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

    public enum SortingDirection { Ascending, Descending }

    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    public abstract class ConnectionProviderSql : IDataStore, IDisposable
    {
        internal readonly ConcurrentDictionary<Type, bool> updatedSchema = new ConcurrentDictionary<Type, bool>();

        public AutoCreateOption AutoCreateOption { get; }
        public string ConnectionString { get; }
        public IDbConnection Connection { get; }

        protected ConnectionProviderSql(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            Connection = connection;
            ConnectionString = connection.ConnectionString;
            AutoCreateOption = autoCreateOption;
        }

        internal abstract MySqlConnection OpenConnection();

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    public class MySqlConnectionProvider : ConnectionProviderSql
    {
        public const string XpoProviderTypeString = "MySql";

        public MySqlConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
            : base(connection, autoCreateOption) { }

        public static string GetConnectionString(string server, string userId, string password, string database)
        {
            return $"XpoProvider={XpoProviderTypeString};server={server};user id={userId};password={password};database={database};persist security info=true;";
        }

        public static string GetConnectionString(string server, int port, string userId, string password, string database)
        {
            return $"XpoProvider={XpoProviderTypeString};server={server};port={port};user id={userId};password={password};database={database};persist security info=true;";
        }

        /// <summary>A MySql.Data connection for the connection string, less its XpoProvider part.</summary>
        public static IDbConnection CreateConnection(string connectionString)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            b.Remove("XpoProvider");
            var mb = new MySqlConnectionStringBuilder(b.ConnectionString) { ConvertZeroDateTime = true };
            if (string.IsNullOrEmpty(mb.CharacterSet)) mb.CharacterSet = "utf8mb4";
            return new MySqlConnection(mb.ConnectionString);
        }

        /// <summary>
        /// Each call opens a new MySqlConnection from the connection string and leaves the
        /// Connection property unused, while XPO's SQL providers run their commands on the
        /// connection they were given.
        /// </summary>
        internal override MySqlConnection OpenConnection()
        {
            var c = new MySqlConnection(ConnectionString);
            try
            {
                c.Open();
            }
            catch (MySqlException e) when ((e.Number == 1049 || (e.InnerException as MySqlException)?.Number == 1049) && AutoCreateOption == AutoCreateOption.DatabaseAndSchema)
            {
                // unknown database: create it, then connect again
                var b = new MySqlConnectionStringBuilder(ConnectionString);
                string database = b.Database;
                b.Database = "";
                using (var root = new MySqlConnection(b.ConnectionString))
                {
                    root.Open();
                    using (var cmd = new MySqlCommand("CREATE DATABASE IF NOT EXISTS `" + database.Replace("`", "``") + "`", root))
                        cmd.ExecuteNonQuery();
                }
                c = new MySqlConnection(ConnectionString);
                c.Open();
            }
            return c;
        }
    }

    /// <summary>Rows that Session.ExecuteQuery returns: one result set with its rows of values.</summary>
    public class SelectedData
    {
        public SelectStatementResult[] ResultSet { get; }
        public SelectedData(params SelectStatementResult[] resultSet) { ResultSet = resultSet; }
    }

    public class SelectStatementResult
    {
        public SelectStatementResultRow[] Rows { get; }
        public SelectStatementResult(SelectStatementResultRow[] rows) { Rows = rows; }
    }

    public class SelectStatementResultRow
    {
        public object[] Values { get; }
        public SelectStatementResultRow(object[] values) { Values = values; }
    }
}

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable
    {
        XPDictionary Dictionary { get; }
        AutoCreateOption AutoCreateOption { get; }
        IDbConnection Connection { get; }
        IDataStore ConnectionProvider { get; }
    }

    public class SimpleDataLayer : IDataLayer
    {
        /// <summary>Kept for callers that set it before working from another thread; each session here opens its own connections.</summary>
        public static bool SuppressReentrancyAndThreadSafetyCheck { get; set; }

        public XPDictionary Dictionary { get; }
        public IDataStore ConnectionProvider { get; }
        public AutoCreateOption AutoCreateOption => ConnectionProvider.AutoCreateOption;
        public IDbConnection Connection => (ConnectionProvider as ConnectionProviderSql)?.Connection;

        public SimpleDataLayer(IDataStore provider) : this(null, provider) { }

        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider)
        {
            Dictionary = dictionary ?? ReflectionDictionary.Default;
            ConnectionProvider = provider;
        }

        internal ConnectionProviderSql Provider => (ConnectionProviderSql)ConnectionProvider;

        public void Dispose()
        {
            (ConnectionProvider as IDisposable)?.Dispose();
        }
    }

    public class ThreadSafeDataLayer : SimpleDataLayer
    {
        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
    }

    public static class XpoDefault
    {
        private static Session session;

        public static string ConnectionString { get; set; }
        public static IDataLayer DataLayer { get; set; }
        public static XPDictionary Dictionary { get; set; } = ReflectionDictionary.Default;

        /// <summary>The session of objects made without one; made on first use over DataLayer or ConnectionString.</summary>
        public static Session Session
        {
            get { return session ?? (session = new Session()); }
            set { session = value; }
        }

        /// <summary>
        /// Always builds a MySQL provider, whatever the XpoProvider part of the string names; XPO
        /// reads that part to choose which provider to create.
        /// </summary>
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new MySqlConnectionProvider(MySqlConnectionProvider.CreateConnection(connectionString), autoCreateOption);
        }

        public static IDataStore GetConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return new MySqlConnectionProvider(connection, autoCreateOption);
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(Dictionary, GetConnectionProvider(connectionString, autoCreateOption));
        }

        public static IDataLayer GetDataLayer(string connectionString, XPDictionary dictionary, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(dictionary, GetConnectionProvider(connectionString, autoCreateOption));
        }

        public static IDataLayer GetDataLayer(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(Dictionary, GetConnectionProvider(connection, autoCreateOption));
        }
    }
}
