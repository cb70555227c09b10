/*
 * Keeps the next free number for each kind of numbered record in memory, loaded from the one-row
 * ostatnie_id table. It also remembers the values it loaded, and Save compares against them so
 * that it writes only the counters this object moved. With the locking constructor a separate
 * connection holds a named server lock from construction until Save or Abort. The static helpers
 * read the latest invoice numbers straight from the faktura table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Liczniki kolejnych numerów (tabela ostatnie_id, jeden wiersz): każde pole to numer, który
    /// dostanie następny zapisywany rekord. Update* przesuwa licznik w obiekcie, Save zapisuje
    /// liczniki w bazie, Abort wczytuje je ponownie bez zapisu.
    /// </summary>
    public class OstatnieId
    {
        public long IdCzynnosci { get; set; } = 1;
        public long RodzinaOplat { get; set; } = 1;
        public long IdOplaty { get; set; } = 1;
        public long IdKlienta { get; set; } = 1;
        public long IdKlientaArchiwum { get; set; } = 1;
        public long IdKarty { get; set; } = 1;
        public int NumerRepertorium { get; set; } = 1;
        public long NumerAktu { get; set; } = 1;
        public int NumerFaktury { get; set; } = 1;
        /// <summary>
        /// Only the date part is saved; a missing or minimum date in the table keeps today.
        /// </summary>
        public DateTime DataRepertorium { get; set; } = DateTime.Today;

        /// <summary>
        /// The separate connection that owns the named lock; null when no lock was requested or
        /// after it has been released.
        /// </summary>
        private BD blokada;
        /// <summary>
        /// Counter values as of the last Load or successful Save, keyed by SQL parameter name.
        /// </summary>
        private Dictionary<string, object> wczytane;

        public OstatnieId()
        {
            Load();
        }

        /// <summary>
        /// zablokuj = true: liczniki są czytane pod blokadą (GET_LOCK na serwerze), którą inne
        /// stanowiska czekają aż do Save albo Abort; tak nadawane numery się nie powtarzają.
        /// </summary>
        public OstatnieId(bool zablokuj)
        {
            if (zablokuj)
            {
                BD b = BD.SBD;
                // Opens its own connection with the same settings as BD.SBD, so the lock belongs
                // to this object and not to the shared connection.
                blokada = new BD(b.Typ, b.Serwer, b.BazaDanych, b.Uzytkownik, b.Haslo, b.Port);
                // Waits at most 30 seconds for the lock; Load then runs either way.
                if (blokada.polacz(true)) blokada.ExQueryS("SELECT GET_LOCK('fenletec_ostatnie_id', 30)");
            }
            Load();
        }

        private void Odblokuj()
        {
            if (blokada == null) return;
            blokada.ExQueryS("SELECT RELEASE_LOCK('fenletec_ostatnie_id')");
            blokada.Rozlacz();
            blokada = null;
        }

        /// <summary>Bieżące liczniki z bazy.</summary>
        public static OstatnieId CurrentData()
        {
            return new OstatnieId();
        }

        private static long L(DataRow r, string c)
        {
            long v;
            // A missing column or a value that is not a number gives 1, e.g. NULL in numer_aktu
            // loads as 1.
            return r.Table.Columns.Contains(c) && long.TryParse(r[c].ToString(), out v) ? v : 1;
        }

        public void Load()
        {
            // Taking the snapshot before the query means an empty table leaves it equal to the
            // defaults.
            wczytane = Liczniki();
            DataTable dt = BD.SExQueryDT("SELECT * FROM ostatnie_id LIMIT 1");
            // With no row the defaults (1 and today) stay, and Save will insert the row.
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            IdCzynnosci = L(r, "id_czynnosci");
            RodzinaOplat = L(r, "rodzina_oplat");
            IdOplaty = L(r, "id_oplaty");
            IdKlienta = L(r, "id_klienta");
            IdKlientaArchiwum = L(r, "id_klienta_archiwum");
            IdKarty = L(r, "id_karty");
            NumerRepertorium = (int)L(r, "numer_repertorium");
            NumerAktu = L(r, "numer_aktu");
            NumerFaktury = (int)L(r, "numer_faktury");
            if (r.Table.Columns.Contains("data_repertorium"))
            {
                DateTime d = Convertions.DateMToR(r["data_repertorium"]);
                if (d > DateTime.MinValue) DataRepertorium = d;
            }
            wczytane = Liczniki();
        }

        /// <summary>Odrzuca zmiany liczników w obiekcie (wczytuje je ponownie).</summary>
        public void Abort()
        {
            // Reloading also resets the snapshot; the lock is released afterwards.
            Load();
            Odblokuj();
        }

        public void UpdateIdCzynnosci() { IdCzynnosci++; }
        public void UpdateRodzinaOplat() { RodzinaOplat++; }
        public void UpdateIdOplaty() { IdOplaty++; }
        public void UpdateIdKlienta() { IdKlienta++; }
        public void UpdateIdKlientaArchiwum() { IdKlientaArchiwum++; }
        public void UpdateIdKarty() { IdKarty++; }
        public void UpdateNumerRepertorium() { NumerRepertorium++; }
        public void UpdateNumerAktu() { NumerAktu++; }
        public void UpdateNumerFaktury() { NumerFaktury++; }

        private Dictionary<string, object> Liczniki()
        {
            return new Dictionary<string, object>
            {
                { "@id_czynnosci", IdCzynnosci }, { "@rodzina_oplat", RodzinaOplat }, { "@id_oplaty", IdOplaty },
                { "@id_klienta", IdKlienta }, { "@id_klienta_archiwum", IdKlientaArchiwum }, { "@id_karty", IdKarty },
                { "@numer_repertorium", NumerRepertorium }, { "@numer_aktu", NumerAktu }, { "@numer_faktury", NumerFaktury },
                { "@data_repertorium", DataRepertorium.Date }
            };
        }

        /// <summary>
        /// Zapisuje liczniki przesunięte w tym obiekcie od wczytania (zakłada wiersz ze wszystkimi, gdy
        /// tabela jest pusta); pozostałe zostają takie, jakie w międzyczasie zapisali inni.
        /// </summary>
        public bool Save()
        {
            Dictionary<string, object> p = Liczniki();
            bool nowy = BD.SExQueryS("SELECT COUNT(*) FROM ostatnie_id") == "0";
            List<string> set = new List<string>();
            foreach (KeyValuePair<string, object> k in p)
                if (nowy || !k.Value.Equals(wczytane[k.Key])) set.Add(k.Key.Substring(1) + "=" + k.Key);
            bool ok = true;
            if (nowy)
                ok = BD.SBD.ExNonQuery("INSERT INTO ostatnie_id SET " + string.Join(", ", set), p) != -2;
            else if (set.Count > 0)
                ok = BD.SBD.ExNonQuery("UPDATE ostatnie_id SET " + string.Join(", ", set), p) != -2;
            // On success the written values become the new baseline, so a second Save with no
            // changes writes nothing; the lock is released whether or not the write worked.
            if (ok) wczytane = p;
            Odblokuj();
            return ok;
        }

        private static string OstatniNumer(string warunek)
        {
            // Takes the latest invoice by date, then by id within the same date, and returns its
            // number as text.
            return BD.SExQueryS("SELECT numer_faktury FROM faktura" + warunek + " ORDER BY data_faktury DESC, id_faktury DESC LIMIT 1");
        }

        /// <summary>Numer ostatnio wystawionej faktury (także korekty).</summary>
        public static string OstatniNumerFaktury()
        {
            return OstatniNumer("");
        }

        public static string OstatniNumerFakturyBezKor()
        {
            return OstatniNumer(" WHERE numer_faktury NOT LIKE 'K%'");
        }

        /// <summary>
        /// This filter and the one above split invoices by whether the number starts with K.
        /// </summary>
        public static string OstatniNumerFakturyKor()
        {
            return OstatniNumer(" WHERE numer_faktury LIKE 'K%'");
        }
    }
}
