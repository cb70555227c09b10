/*
 * Loads and saves notary office records of the uslugodawca table through BD. The Kolumny table
 * pairs each column with a property, and FromRow and Save walk it by reflection, so a field is
 * read and written only if it has a pair there. Create picks the office to use: the one set in the
 * invoice configuration, else the one with the lowest id, else an empty object whose Save inserts
 * a new row. Several properties are second names for the same stored value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>Serwer poczty wysyłającej dokumenty: skrzynka kancelarii albo serwer programu.</summary>
    public enum MailSerwerType
    {
        /// <summary>
        /// Stored as its number in mail_serwer_typ, so the values must not be renumbered.
        /// </summary>
        Zewnetrzny = 0,
        Wewnetrzny = 1
    }

    /// <summary>
    /// Notariusz (usługodawca) z tabeli uslugodawca: dane kancelarii do dokumentów, faktur
    /// i deklaracji.
    /// </summary>
    public class Uslugodawca
    {
        /// <summary>
        /// A value of zero or less marks an unsaved record, and Save then inserts instead of
        /// updating.
        /// </summary>
        public long IdUslugodawcy { get; set; }
        public string Imie { get; set; } = "";
        public string Nazwisko { get; set; } = "";
        public string Nazwa { get; set; } = "";
        public string NIP { get; set; } = "";
        public string Regon { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NumerDomu { get; set; } = "";
        public string NumerLokalu { get; set; } = "";
        public string KodPocztowy { get; set; } = "";
        public string Miejscowosc { get; set; } = "";
        public string Gmina { get; set; } = "";
        public string Powiat { get; set; } = "";
        public string Wojewodztwo { get; set; } = "";
        /// <summary>
        /// This default is kept when kraj is NULL or missing, because FromRow skips such columns.
        /// </summary>
        public string Kraj { get; set; } = "PL";
        public string NumerKonta { get; set; } = "";
        /// <summary>
        /// Read with long.TryParse, so a non-numeric stored value becomes 0.
        /// </summary>
        public long UrzadSkarbowy { get; set; }
        public string Mail { get; set; } = "";
        public string MailZwrotny { get; set; } = "";
        public string Tel { get; set; } = "";
        public string MiejscowoscKarty { get; set; } = "";
        public string JednostkaKarty { get; set; } = "";
        public string NumerJednostki { get; set; } = "";
        public string GiifPublicKeyDir { get; set; } = "";
        public string poczta { get; set; } = "";
        /// <summary>Oznaczenie instytucji obowiązanej w GIIF.</summary>
        public string OznaczenieIO { get; set; } = "";
        public MailSerwerType MailSerwerTyp { get; set; } = MailSerwerType.Zewnetrzny;
        public string GminaZamieszkania { get; set; } = "";
        public string KodPocztowyZamieszkania { get; set; } = "";
        public string MiejscowoscZamieszkania { get; set; } = "";
        public string NrDomuZamieszkania { get; set; } = "";
        public string NrLokaluZamieszkania { get; set; } = "";
        public string PocztaZamieszkania { get; set; } = "";
        public string PowiatZamieszkania { get; set; } = "";
        public string UlicaZamieszkania { get; set; } = "";
        public string WojewodztwoZamieszkania { get; set; } = "";
        /// <summary>
        /// Kept when the column is NULL or missing; any other value goes through
        /// Convertions.DateMToR.
        /// </summary>
        public DateTime dataUrodzeniaNotariusza { get; set; } = new DateTime(1900, 1, 1);

        /// <summary>Numer seryjny certyfikatu z kluczem prywatnym (podpis plików GIIF).</summary>
        public string PrivateKeySerial { get; set; } = "";
        /// <summary>Katalog zapisu plików GIIF (podkatalogi dat).</summary>
        public string SciezkaZapisu { get; set; } = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "GIIF");
        /// <summary>Program podpisujący i szyfrujący pliki GIIF.</summary>
        public string SciezkaAplikacji { get; set; } = "";
        /// <summary>Przedrostek numeru dokumentu karty transakcji.</summary>
        public string PrzedrostekNumeruDokumentu { get; set; } = "";
        /// <summary>
        /// Same storage as GiifPublicKeyDir under the column's spelling. It is not in Kolumny, so
        /// it adds no column of its own.
        /// </summary>
        public string GiifPulicKeyDir { get { return GiifPublicKeyDir; } set { GiifPublicKeyDir = value; } }

        /// <summary>
        /// Email, Telefon, Nip and Numer_konta read and write the same backing values as Mail, Tel,
        /// NIP and NumerKonta.
        /// </summary>
        public string Email { get { return Mail; } set { Mail = value; } }
        public string Telefon { get { return Tel; } set { Tel = value; } }

        /// <summary>
        /// Read-only here; only FromRow and Save set the id.
        /// </summary>
        public long Id { get { return IdUslugodawcy; } }
        public string Nip { get { return NIP; } set { NIP = value; } }
        public string Numer_konta { get { return NumerKonta; } set { NumerKonta = value; } }

        /// <summary>Adres jednym wierszem: ulica nr/lokal, kod miejscowość.</summary>
        public string Adres
        {
            get
            {
                // With NumerLokalu empty no slash is added. Ulica "A", NumerDomu "5", NumerLokalu
                // "3", KodPocztowy "K" and Miejscowosc "M" give "A 5/3, K M", and with every field
                // empty the result is ", ".
                string nr = NumerDomu + (string.IsNullOrEmpty(NumerLokalu) ? "" : "/" + NumerLokalu);
                return (Ulica + " " + nr).Trim() + ", " + (KodPocztowy + " " + Miejscowosc).Trim();
            }
        }

        public string NazwaId
        {
            // Imie "I", Nazwisko "N" and Nazwa "X" give "I N X". With no first or last name the
            // result is a space followed by Nazwa.
            get { return (Imie + " " + Nazwisko).Trim() + (string.IsNullOrEmpty(Nazwa) ? "" : " " + Nazwa); }
        }

        public override string ToString()
        {
            return NazwaId;
        }

        // kolumna tabeli -> właściwość
        private static readonly string[,] Kolumny = {
            { "imie", "Imie" }, { "nazwisko", "Nazwisko" }, { "nazwa", "Nazwa" }, { "nip", "NIP" }, { "regon", "Regon" },
            { "ulica", "Ulica" }, { "numer_domu", "NumerDomu" }, { "numer_lokalu", "NumerLokalu" },
            { "kod_pocztowy", "KodPocztowy" }, { "miejscowosc", "Miejscowosc" }, { "gmina", "Gmina" },
            { "powiat", "Powiat" }, { "wojewodztwo", "Wojewodztwo" }, { "kraj", "Kraj" }, { "numer_konta", "NumerKonta" },
            { "urzad_skarbowy", "UrzadSkarbowy" }, { "mail", "Mail" }, { "mail_zwrotny", "MailZwrotny" }, { "tel", "Tel" },
            { "miejscowosc_karty", "MiejscowoscKarty" }, { "jednostka_karty", "JednostkaKarty" },
            { "numer_jednostki", "NumerJednostki" }, { "giif_pulic_key_dir", "GiifPublicKeyDir" }, { "poczta", "poczta" },
            { "oznaczenie_io", "OznaczenieIO" }, { "mail_serwer_typ", "MailSerwerTyp" }, { "gmina_zamieszkania", "GminaZamieszkania" },
            { "kod_pocztowy_zamieszkania", "KodPocztowyZamieszkania" }, { "miejscowosc_zamieszkania", "MiejscowoscZamieszkania" },
            { "nr_domu_zamieszkania", "NrDomuZamieszkania" }, { "nr_lokalu_zamieszkania", "NrLokaluZamieszkania" },
            { "poczta_zamieszkania", "PocztaZamieszkania" }, { "powiat_zamieszkania", "PowiatZamieszkania" },
            { "ulica_zamieszkania", "UlicaZamieszkania" }, { "wojewodztwo_zamieszkania", "WojewodztwoZamieszkania" },
            { "data_urodzenia_notariusza", "dataUrodzeniaNotariusza" }, { "private_key_serial", "PrivateKeySerial" } };

        /// <summary>
        /// Only id_uslugodawcy must be present; mapped columns that are missing or NULL leave the
        /// property at its default. The second entry of every Kolumny pair must name a public
        /// property of this class, otherwise GetProperty gives null and the call fails.
        /// </summary>
        private static Uslugodawca FromRow(DataRow r)
        {
            Uslugodawca u = new Uslugodawca();
            u.IdUslugodawcy = Convert.ToInt64(r["id_uslugodawcy"]);
            for (int i = 0; i < Kolumny.GetLength(0); i++)
            {
                if (!r.Table.Columns.Contains(Kolumny[i, 0]) || r[Kolumny[i, 0]] is DBNull) continue;
                System.Reflection.PropertyInfo p = typeof(Uslugodawca).GetProperty(Kolumny[i, 1]);
                object v = r[Kolumny[i, 0]];
                // Conversion follows the property type: strings via ToString, DateTime via
                // Convertions.DateMToR, long via TryParse (failure gives 0) and enums from the
                // stored integer. A property of any other type is left unset.
                if (p.PropertyType == typeof(string)) p.SetValue(u, v.ToString());
                else if (p.PropertyType == typeof(DateTime)) p.SetValue(u, Convertions.DateMToR(v));
                else if (p.PropertyType == typeof(long)) { long.TryParse(v.ToString(), out long l); p.SetValue(u, l); }
                else if (p.PropertyType.IsEnum) p.SetValue(u, Enum.ToObject(p.PropertyType, Convert.ToInt32(v)));
            }
            return u;
        }

        /// <summary>Usługodawca o podanym id albo null.</summary>
        public static Uslugodawca GetById(long id)
        {
            DataTable dt = BD.SExQueryDT("SELECT * FROM uslugodawca WHERE id_uslugodawcy = " + id.ToString());
            return dt.Rows.Count > 0 ? FromRow(dt.Rows[0]) : null;
        }

        /// <summary>Usługodawca o podanym id albo null (odczyt przez wspólne połączenie, nie przez sesję).</summary>
        public static Uslugodawca GetById(long id, NHibernate.ISession session)
        {
            return GetById(id);
        }

        /// <summary>Usługodawca o podanym id; gdy nie ma takiego rekordu, pusty (jak Create()).</summary>
        public static Uslugodawca Create(long id)
        {
            return GetById(id) ?? new Uslugodawca();
        }

        /// <summary>
        /// Usługodawca kancelarii: ustawiony w konfiguracji (faktury), a bez niego pierwszy zapisany;
        /// gdy nie ma żadnego, pusty.
        /// </summary>
        public static Uslugodawca Create()
        {
            // Zero or less means no office is chosen in the configuration.
            long id = Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy;
            Uslugodawca u = id > 0 ? GetById(id) : null;
            // GetAll is ordered by id, so this takes the record with the lowest id, or null when
            // the table is empty.
            if (u == null) u = GetAll().Find(x => true);
            return u ?? new Uslugodawca();
        }

        /// <summary>Wszyscy usługodawcy.</summary>
        public static List<Uslugodawca> GetAll()
        {
            List<Uslugodawca> l = new List<Uslugodawca>();
            foreach (DataRow r in BD.SExQueryDT("SELECT * FROM uslugodawca ORDER BY id_uslugodawcy").Rows) l.Add(FromRow(r));
            return l;
        }

        /// <summary>Zapisuje dane (nowy rekord dostaje kolejny id).</summary>
        public bool Save()
        {
            Dictionary<string, object> p = new Dictionary<string, object>();
            List<string> set = new List<string>();
            for (int i = 0; i < Kolumny.GetLength(0); i++)
            {
                set.Add(Kolumny[i, 0] + "=@" + Kolumny[i, 0]);
                // Null property values are written as empty strings. Every mapped column is set,
                // on insert and on update alike.
                object v = typeof(Uslugodawca).GetProperty(Kolumny[i, 1]).GetValue(this) ?? "";
                // Enums are written as their integer, which matches how FromRow reads them.
                p["@" + Kolumny[i, 0]] = v is Enum ? (object)Convert.ToInt32(v) : v;
            }
            if (IdUslugodawcy < 1)
            {
                // The new id is one more than the current maximum: with ids 1 to 4 stored, the new
                // record gets 5, and an empty table gives 1 through IFNULL.
                string next = BD.SExQueryS("SELECT IFNULL(MAX(id_uslugodawcy),0)+1 FROM uslugodawca");
                IdUslugodawcy = string.IsNullOrEmpty(next) ? 1 : Convert.ToInt64(next);
                p["@id"] = IdUslugodawcy;
                return BD.SBD.ExNonQuery("INSERT INTO uslugodawca SET id_uslugodawcy=@id, " + string.Join(", ", set), p) != -2;
            }
            p["@id"] = IdUslugodawcy;
            // As with the INSERT, any result other than -2 counts as success.
            return BD.SBD.ExNonQuery("UPDATE uslugodawca SET " + string.Join(", ", set) + " WHERE id_uslugodawcy=@id", p) != -2;
        }
    }
}
