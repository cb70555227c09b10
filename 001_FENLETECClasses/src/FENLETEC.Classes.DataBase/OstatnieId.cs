using System;
using System.Data;
using FENLETEC.DB;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// The counters of the ostatnie_id table: next ids of acts, fees, clients, archived clients,
    /// cards and fee families, the repertory date and the next repertory and deed numbers, and
    /// the last invoice number.
    /// Loading takes the database lock "ostatnie_id" on a connection of its own, so two
    /// workplaces never give the same number; Save writes the counters and frees the lock,
    /// Abort frees it without writing.
    /// </summary>
    public class OstatnieId
    {
        const string LockName = "ostatnie_id";
        MySqlConnection connection;

        public long IdCzynnosci { get; set; }
        public long IdOplaty { get; set; }
        public long IdKlienta { get; set; }
        public long IdKlientaArchiwum { get; set; }
        public long IdKarty { get; set; }
        public long RodzinaOplat { get; set; }
        public long NumerRepertorium { get; set; }
        public long NumerAktu { get; set; }
        public long NumerFaktury { get; set; }
        public DateTime DataRepertorium { get; set; }

        public OstatnieId()
            : this(true)
        {
        }

        /// <summary>
        /// With load false nothing is read (nor locked) until Load is called.
        /// </summary>
        public OstatnieId(bool load)
        {
            if (load)
                Load();
        }

        static MySqlConnection Open()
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

        /// <summary>
        /// Takes the lock (waiting up to 30 s) and reads the counters.
        /// </summary>
        public void Load()
        {
            if (connection == null)
            {
                connection = Open();
                using (var cmd = new MySqlCommand("SELECT GET_LOCK(@n, 30)", connection))
                {
                    cmd.Parameters.AddWithValue("@n", LockName);
                    if (Convert.ToInt32(cmd.ExecuteScalar()) != 1)
                    {
                        Abort();
                        throw new Exception("Brak dostępu do tabeli ostatnie_id (zajęta przez inne stanowisko).");
                    }
                }
            }
            Read(connection);
        }

        void Read(MySqlConnection c)
        {
            var dt = new DataTable();
            using (var da = new MySqlDataAdapter("SELECT * FROM ostatnie_id ORDER BY id LIMIT 1", c))
                da.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                using (var cmd = new MySqlCommand("INSERT INTO ostatnie_id (data_repertorium, numer_repertorium, numer_aktu, id_czynnosci, id_klienta, id_klienta_archiwum, id_oplaty, id_karty, rodzina_oplat) VALUES (CURDATE(), 1, 1, 1, 1, 1, 1, 1, 1)", c))
                    cmd.ExecuteNonQuery();
                Read(c);
                return;
            }
            DataRow r = dt.Rows[0];
            IdCzynnosci = L(r, "id_czynnosci");
            IdOplaty = L(r, "id_oplaty");
            IdKlienta = L(r, "id_klienta");
            IdKlientaArchiwum = L(r, "id_klienta_archiwum");
            IdKarty = L(r, "id_karty");
            RodzinaOplat = L(r, "rodzina_oplat");
            NumerRepertorium = L(r, "numer_repertorium");
            NumerAktu = L(r, "numer_aktu");
            NumerFaktury = L(r, "numer_faktury");
            DataRepertorium = r["data_repertorium"] is DateTime d ? d : DateTime.Today;
        }

        static long L(DataRow r, string col)
        {
            return r.Table.Columns.Contains(col) && !(r[col] is DBNull) ? Convert.ToInt64(r[col]) : 0;
        }

        /// <summary>
        /// Writes the counters and frees the lock.
        /// </summary>
        public void Save()
        {
            bool own = connection == null;
            MySqlConnection c = connection ?? Open();
            try
            {
                using (var cmd = new MySqlCommand("UPDATE ostatnie_id SET id_czynnosci=@ic, id_oplaty=@io, id_klienta=@ik, id_klienta_archiwum=@ika, id_karty=@ikt, rodzina_oplat=@ro, numer_repertorium=@nr, numer_aktu=@na, numer_faktury=@nf, data_repertorium=@dr ORDER BY id LIMIT 1", c))
                {
                    cmd.Parameters.AddWithValue("@ic", IdCzynnosci);
                    cmd.Parameters.AddWithValue("@io", IdOplaty);
                    cmd.Parameters.AddWithValue("@ik", IdKlienta);
                    cmd.Parameters.AddWithValue("@ika", IdKlientaArchiwum);
                    cmd.Parameters.AddWithValue("@ikt", IdKarty);
                    cmd.Parameters.AddWithValue("@ro", RodzinaOplat);
                    cmd.Parameters.AddWithValue("@nr", NumerRepertorium);
                    cmd.Parameters.AddWithValue("@na", NumerAktu);
                    cmd.Parameters.AddWithValue("@nf", NumerFaktury);
                    cmd.Parameters.AddWithValue("@dr", DataRepertorium.Date);
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (own) c.Dispose();
                Abort();
            }
        }

        /// <summary>
        /// Frees the lock without writing; nothing happens when it is not held.
        /// </summary>
        public void Abort()
        {
            if (connection == null)
                return;
            try
            {
                using (var cmd = new MySqlCommand("SELECT RELEASE_LOCK(@n)", connection))
                {
                    cmd.Parameters.AddWithValue("@n", LockName);
                    cmd.ExecuteScalar();
                }
            }
            finally
            {
                connection.Dispose();
                connection = null;
            }
        }

        public void UpdateIdCzynnosci() { IdCzynnosci++; }
        public void UpdateIdOplaty() { IdOplaty++; }
        public void UpdateIdKlienta() { IdKlienta++; }
        public void UpdateIdKlientaArchiwum() { IdKlientaArchiwum++; }
        public void UpdateRodzinaOplat() { RodzinaOplat++; }
        public void UpdateNumerRepertorium() { NumerRepertorium++; }
        public void UpdateNumerAktu() { NumerAktu++; }
        public void UpdateNumerFaktury() { NumerFaktury++; }

        /// <summary>
        /// The counters as they stand now, read without taking the lock.
        /// </summary>
        public static OstatnieId CurrentData()
        {
            var o = new OstatnieId(false);
            using (MySqlConnection c = Open())
                o.Read(c);
            return o;
        }

        /// <summary>
        /// The number of the last invoice (a correction has "K" in its number), "0/yyyy" when
        /// there is none.
        /// </summary>
        public static string OstatniNumerFaktury()
        {
            return Ostatni("");
        }
        public static string OstatniNumerFakturyBezKor()
        {
            return Ostatni("WHERE numer_faktury NOT LIKE '%K%'");
        }
        public static string OstatniNumerFakturyKor()
        {
            return Ostatni("WHERE numer_faktury LIKE '%K%'");
        }

        static string Ostatni(string where)
        {
            using (MySqlConnection c = Open())
            using (var cmd = new MySqlCommand("SELECT numer_faktury FROM faktura " + where + " ORDER BY data_faktury DESC, id_faktury DESC LIMIT 1", c))
            {
                object o = cmd.ExecuteScalar();
                return o == null || o is DBNull ? "0/" + DateTime.Now.Year : o.ToString();
            }
        }
    }
}
