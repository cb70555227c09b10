/*
 * Keeps the single counter row of table ostatnie_id and hands out numbers from it.
 * NumerFakturaNext and NumerFakturaKorektaNext take invoice numbers in memory, so those numbers
 * reach the database only when the caller saves the row. NextId moves an id counter directly in
 * SQL instead. Load, NextId and Repair all treat the row with the lowest id as the one row; Repair
 * deletes any others and lifts counters above ids already in use. NumerFakturaLast reads the
 * faktura table rather than the counters, and the SQL_ methods return schema statements that can
 * be run again without effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// The one row of last used numbers: repertory, deed, invoice, cash slips, journals and ids.
    /// </summary>
    [Persistent("ostatnie_id")]
    public partial class XPOstatnie_id : XPLiteObject
    {
        long fId;
        /// <summary>
        /// The key is generated on insert. Load and NextId use only the row with the lowest Id, so
        /// extra rows are ignored until Repair deletes them.
        /// </summary>
        [Key(true)]
        [Persistent("id")]
        public long Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        DateTime fData_repertorium;
        [Persistent("data_repertorium")]
        public DateTime Data_repertorium
        {
            get { return fData_repertorium; }
            set { SetPropertyValue("Data_repertorium", ref fData_repertorium, value); }
        }
        long fNumer_repertorium;
        [Persistent("numer_repertorium")]
        public long Numer_repertorium
        {
            get { return fNumer_repertorium; }
            set { SetPropertyValue("Numer_repertorium", ref fNumer_repertorium, value); }
        }
        long fNumer_aktu;
        [Persistent("numer_aktu")]
        public long Numer_aktu
        {
            get { return fNumer_aktu; }
            set { SetPropertyValue("Numer_aktu", ref fNumer_aktu, value); }
        }
        /// <summary>
        /// The Id_ counters and Rodzina_oplat hold the next value to give out, not the last one
        /// used, as NextId and Repair show. NumerFaktura, NumerFakturaKorekta, NumerDokument and
        /// NumerKorespondencja hold the last number given.
        /// </summary>
        long fId_czynnosci;
        [Persistent("id_czynnosci")]
        public long Id_czynnosci
        {
            get { return fId_czynnosci; }
            set { SetPropertyValue("Id_czynnosci", ref fId_czynnosci, value); }
        }
        long fId_klienta;
        [Persistent("id_klienta")]
        public long Id_klienta
        {
            get { return fId_klienta; }
            set { SetPropertyValue("Id_klienta", ref fId_klienta, value); }
        }
        long fId_klienta_archiwum;
        [Persistent("id_klienta_archiwum")]
        public long Id_klienta_archiwum
        {
            get { return fId_klienta_archiwum; }
            set { SetPropertyValue("Id_klienta_archiwum", ref fId_klienta_archiwum, value); }
        }
        long fId_oplaty;
        [Persistent("id_oplaty")]
        public long Id_oplaty
        {
            get { return fId_oplaty; }
            set { SetPropertyValue("Id_oplaty", ref fId_oplaty, value); }
        }
        long fId_karty;
        [Persistent("id_karty")]
        public long Id_karty
        {
            get { return fId_karty; }
            set { SetPropertyValue("Id_karty", ref fId_karty, value); }
        }
        long fRodzina_oplat;
        [Persistent("rodzina_oplat")]
        public long Rodzina_oplat
        {
            get { return fRodzina_oplat; }
            set { SetPropertyValue("Rodzina_oplat", ref fRodzina_oplat, value); }
        }
        long fNumerFaktura;
        [Persistent("numer_faktury")]
        public long NumerFaktura
        {
            get { return fNumerFaktura; }
            set { SetPropertyValue("NumerFaktura", ref fNumerFaktura, value); }
        }
        long fNumerFakturaKorekta;
        [Persistent("NumerFakturaKorekta")]
        public long NumerFakturaKorekta
        {
            get { return fNumerFakturaKorekta; }
            set { SetPropertyValue("NumerFakturaKorekta", ref fNumerFakturaKorekta, value); }
        }
        long fNumerKP;
        [Persistent("NumerKP")]
        public long NumerKP
        {
            get { return fNumerKP; }
            set { SetPropertyValue("NumerKP", ref fNumerKP, value); }
        }
        long fNumerKW;
        [Persistent("NumerKW")]
        public long NumerKW
        {
            get { return fNumerKW; }
            set { SetPropertyValue("NumerKW", ref fNumerKW, value); }
        }
        long fNumerDokument;
        [Persistent("NumerDokument")]
        public long NumerDokument
        {
            get { return fNumerDokument; }
            set { SetPropertyValue("NumerDokument", ref fNumerDokument, value); }
        }
        long fNumerKorespondencja;
        [Persistent("NumerKorespondencja")]
        public long NumerKorespondencja
        {
            get { return fNumerKorespondencja; }
            set { SetPropertyValue("NumerKorespondencja", ref fNumerKorespondencja, value); }
        }

        public XPOstatnie_id(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// These aliases have no column of their own. They read and write the persistent
        /// properties, so setting one through an alias marks Data_repertorium, Numer_repertorium or
        /// Numer_aktu as changed.
        /// </summary>
        [NonPersistent]
        public DateTime DataRepertorium { get { return Data_repertorium; } set { Data_repertorium = value; } }
        [NonPersistent]
        public long NumerRepertorium { get { return Numer_repertorium; } set { Numer_repertorium = value; } }
        [NonPersistent]
        public long NumerAktu { get { return Numer_aktu; } set { Numer_aktu = value; } }

        /// <summary>
        /// Moves the invoice counter on and gives its number "n/yyyy" (a correction: "Kn/yyyy",
        /// the form FakturaXForm reads); without the year when zRokiem is false.
        /// </summary>
        public string NumerFakturaNext(bool zRokiem = true)
        {
            // The increment goes through the setter and stays in memory until the row is saved.
            // With NumerFaktura at 41, this returns "42/" plus the current year and leaves 42 in
            // the counter.
            return (++NumerFaktura).ToString() + (zRokiem ? "/" + DateTime.Now.Year : "");
        }
        public string NumerFakturaKorektaNext(bool zRokiem = true)
        {
            // NumerFakturaLast matches the K prefix with LIKE '%K%' to tell corrections from
            // ordinary invoices. The counter is separate, so correction 3 and invoice 3 can both
            // exist.
            return "K" + (++NumerFakturaKorekta).ToString() + (zRokiem ? "/" + DateTime.Now.Year : "");
        }

        public static XPOstatnie_id Load()
        {
            // The row stays attached to the new session, which is not disposed here, so later Save
            // calls on the row go through that session.
            return Load(XPDB.NotarisXDB.SesionNew());
        }

        /// <summary>
        /// The row of last numbers; one is made when the table is empty.
        /// </summary>
        public static XPOstatnie_id Load(Session session)
        {
            // The whole table is loaded and sorted in memory. The lowest Id wins, which is the
            // same row that NextId updates with ORDER BY id LIMIT 1.
            var row = new XPCollection<XPOstatnie_id>(session).OrderBy(o => o.Id).FirstOrDefault();
            if (row == null)
            {
                row = new XPOstatnie_id(session);
                // All counters start at zero and only the repertory date gets a value. In a
                // UnitOfWork the insert waits for CommitChanges.
                row.Data_repertorium = DateTime.Today;
                row.Save();
            }
            return row;
        }

        /// <summary>
        /// The number of the last invoice of any kind (the one that may be deleted).
        /// </summary>
        public static string NumerFakturaLast()
        {
            // Null means no filter on the number, so ordinary invoices and corrections compete for
            // the latest.
            return NumerFakturaLast(null);
        }

        /// <summary>
        /// The number of the last invoice of the given kind, as stored in faktura.
        /// </summary>
        public static string NumerFakturaLast(FakturaType typ)
        {
            // The cast selects the private nullable overload; without it this method would call
            // itself.
            return NumerFakturaLast((FakturaType?)typ);
        }

        static string NumerFakturaLast(FakturaType? typ)
        {
            using (Session s = XPDB.NotarisXDB.SesionNew())
            {
                // Null gives no WHERE clause. Korekta keeps numbers containing K, and any other
                // kind excludes them. The trailing space keeps the clauses apart when the strings
                // are joined.
                string rodzaj = typ == null ? "" : "WHERE numer_faktury " + (typ == FakturaType.Korekta ? "" : "NOT ") + "LIKE '%K%' ";
                // The latest invoice is chosen by invoice date, with the higher id breaking ties
                // on the same date. The result comes from stored invoices, not from the counters.
                object o = s.ExecuteScalar("SELECT numer_faktury FROM faktura " + rodzaj + "ORDER BY data_faktury DESC, id_faktury DESC LIMIT 1");
                // An empty table or an empty selection gives "0/" plus the current year, so
                // callers get a zero number instead of null.
                return o == null || o is DBNull ? "0/" + DateTime.Now.Year : o.ToString();
            }
        }

        /// <summary>
        /// Gives the next id of a counter column (id_czynnosci, id_oplaty, ...) and moves the
        /// counter on at once in the database, outside any pending unit of work, so that no other
        /// object or workplace gets the same id.
        /// </summary>
        public static long NextId(Session session, string column)
        {
            // This makes sure a row exists before the update. The new row gets only today's
            // repertory date, the same as the row Load creates.
            session.ExecuteNonQuery("INSERT INTO ostatnie_id (data_repertorium) SELECT CURDATE() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM ostatnie_id)");
            // GREATEST treats 0 as 1, so the first id given is 1. A counter at 0 becomes 2 and 1
            // is returned; a counter at 5 becomes 6 and 5 is returned.
            session.ExecuteNonQuery("UPDATE ostatnie_id SET " + column + " = GREATEST(" + column + ", 1) + 1 ORDER BY id LIMIT 1");
            // Reading back the stored value minus one gives the id this call hands out.
            object o = session.ExecuteScalar("SELECT " + column + " - 1 FROM ostatnie_id ORDER BY id LIMIT 1");
            // The scalar arrives as the provider's numeric type, so Convert brings it to long.
            return Convert.ToInt64(o);
        }

        /// <summary>
        /// Keeps exactly one row and raises each counter to at least the highest number used.
        /// </summary>
        public static bool Repair(Session session)
        {
            // Rows are listed before Load so the list holds every row. Load then returns the
            // lowest-Id row, or a new row when the table is empty, and that row is spared.
            var rows = new XPCollection<XPOstatnie_id>(session).OrderBy(o => o.Id).ToList();
            XPOstatnie_id row = Load(session);
            // Comparing by reference works because an XPO session returns the same object for the
            // same key.
            foreach (var r in rows.Where(r => r != row)) r.Delete();
            // Ids hold the next id to give, so each is raised above the highest one used.
            row.Id_czynnosci = Math.Max(row.Id_czynnosci, Max(session, "SELECT MAX(id_czynnosci) FROM czynnosc") + 1);
            // For example, with klient's maximum at 120 and the counter at 90, the counter becomes
            // 121. A counter at 130 stays 130, so counters never go down.
            row.Id_klienta = Math.Max(row.Id_klienta, Max(session, "SELECT MAX(id_klienta) FROM klient") + 1);
            row.Id_klienta_archiwum = Math.Max(row.Id_klienta_archiwum, Max(session, "SELECT MAX(id_klienta) FROM klient_archiwum") + 1);
            row.Id_oplaty = Math.Max(row.Id_oplaty, Max(session, "SELECT MAX(id_oplaty) FROM oplata") + 1);
            // Rodzina_oplat is measured against the czynnosc table, not oplata.
            row.Rodzina_oplat = Math.Max(row.Rodzina_oplat, Max(session, "SELECT MAX(rodzina_oplat) FROM czynnosc") + 1);
            // In a UnitOfWork the deletions and raised counters take effect at CommitChanges. The
            // method always returns true.
            row.Save();
            return true;
        }

        static long Max(Session session, string sql)
        {
            object o = session.ExecuteScalar(sql);
            // MAX over an empty table gives NULL, which counts as 0 here, so a counter raised from
            // it is at least 1.
            return o == null || o is DBNull ? 0 : Convert.ToInt64(o);
        }

        /// <summary>
        /// IF NOT EXISTS lets these statements run again on a table that already has the columns.
        /// The added id is an auto-increment primary key placed first, which gives existing rows
        /// the key that the Key(true) mapping expects.
        /// </summary>
        public static string[] SQL_UpdateTo_3_5_0()
        {
            return new[] {
                "ALTER TABLE ostatnie_id ADD COLUMN IF NOT EXISTS id INT NOT NULL AUTO_INCREMENT PRIMARY KEY FIRST",
                "ALTER TABLE ostatnie_id ADD COLUMN IF NOT EXISTS NumerFakturaKorekta INT NOT NULL DEFAULT 0",
                "ALTER TABLE ostatnie_id ADD COLUMN IF NOT EXISTS NumerKP INT NOT NULL DEFAULT 0",
                "ALTER TABLE ostatnie_id ADD COLUMN IF NOT EXISTS NumerKW INT NOT NULL DEFAULT 0" };
        }
        /// <summary>
        /// These statements add the journal counters that XPPrzeslanyDokument.InitDefault raises.
        /// DEFAULT 0 makes the first entry of each journal number 1.
        /// </summary>
        public static string[] SQL_UpdateTo_4_0_1()
        {
            return new[] {
                "ALTER TABLE ostatnie_id ADD COLUMN IF NOT EXISTS NumerDokument INT NOT NULL DEFAULT 0",
                "ALTER TABLE ostatnie_id ADD COLUMN IF NOT EXISTS NumerKorespondencja INT NOT NULL DEFAULT 0" };
        }
    }
}
