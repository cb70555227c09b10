using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace FENLETEC.Classes.XPO
{
    /// <summary>
    /// One XPO connection to the MariaDB database: builds the data layer from the server settings
    /// and hands out sessions and units of work on it.
    /// </summary>
    public class XPODBo
    {
        readonly string connectionString;
        IDataLayer dataLayer;
        IDataLayer dataLayerSchema;
        Session session;
        readonly Dictionary<string, Session> sesje = new Dictionary<string, Session>();

        public string Server { get; }
        public string Database { get; }
        public int Port { get; }
        public string User { get; }

        public XPODBo(string server, string database, int port, string user, string password)
        {
            Server = server;
            Database = database;
            Port = port;
            User = user;
            connectionString = MySqlConnectionProvider.GetConnectionString(server, port, user, password, database);
        }
        /// <summary>
        /// The database the program is logged in to (the settings of BD.SBD).
        /// </summary>
        public XPODBo()
            : this(FENLETEC.DB.BD.SBD.Serwer, FENLETEC.DB.BD.SBD.BazaDanych, FENLETEC.DB.BD.SBD.Port, FENLETEC.DB.BD.SBD.Uzytkownik, FENLETEC.DB.BD.SBD.Haslo)
        {
        }
        public XPODBo(string server, string database, string port, string user, string password)
            : this(server, database, Convert.ToInt32(port), user, password)
        {
        }

        public string ConnectionString => connectionString;

        /// <summary>
        /// Builds the data layer; with createSchema the tables of the persistent classes are
        /// created or brought up to date when a session first touches them.
        /// </summary>
        public bool Connect(bool createSchema)
        {
            IDataLayer dl = GetDataLayer(createSchema);
            using (var s = new Session(dl))
            {
                s.Connect();
            }
            return true;
        }

        IDataLayer GetDataLayer(bool createSchema)
        {
            if (createSchema)
            {
                if (dataLayerSchema == null)
                    dataLayerSchema = XpoDefault.GetDataLayer(connectionString, AutoCreateOption.DatabaseAndSchema);
                return dataLayerSchema;
            }
            if (dataLayer == null)
                dataLayer = XpoDefault.GetDataLayer(connectionString, AutoCreateOption.SchemaAlreadyExists);
            return dataLayer;
        }

        /// <summary>
        /// The shared session of this database.
        /// </summary>
        public Session Session
        {
            get
            {
                if (session == null)
                    session = new Session(GetDataLayer(false));
                return session;
            }
        }

        /// <summary>
        /// A new session; createSchema lets it create missing tables, ownLayer gives it a data
        /// layer of its own instead of the shared one.
        /// </summary>
        public Session SesionNew(bool createSchema = false, bool ownLayer = false)
        {
            return new Session(ownLayer ? NewDataLayer(createSchema) : GetDataLayer(createSchema));
        }

        public UnitOfWork UnitOfWorkNew(bool createSchema = false, bool ownLayer = false)
        {
            return new UnitOfWork(ownLayer ? NewDataLayer(createSchema) : GetDataLayer(createSchema));
        }

        IDataLayer NewDataLayer(bool createSchema)
        {
            return XpoDefault.GetDataLayer(connectionString, createSchema ? AutoCreateOption.DatabaseAndSchema : AutoCreateOption.SchemaAlreadyExists);
        }

        /// <summary>
        /// The session kept under the given name: the same one for every call with that name.
        /// </summary>
        public Session Sesion(string name, bool createSchema = false)
        {
            Session s;
            if (!sesje.TryGetValue(name, out s))
            {
                s = SesionNew(createSchema);
                sesje[name] = s;
            }
            return s;
        }

        /// <summary>
        /// Creates (or completes) the table of the given object's class.
        /// </summary>
        public void CreateTable(XPBaseObject obj, Session session)
        {
            Session s = session ?? obj.Session;
            using (var schema = new Session(GetDataLayer(true)))
            {
                schema.UpdateSchema(obj.GetType());
            }
        }
    }
}
