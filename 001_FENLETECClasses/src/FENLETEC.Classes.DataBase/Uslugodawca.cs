using System;
using System.Data;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A service provider of the office (notary, deputy, clerk) read from the uslugodawca table;
    /// the same rows as XPUslugodawca.
    /// </summary>
    public class Uslugodawca
    {
        public long IdUslugodawcy { get; set; }
        public string Imie { get; set; } = "";
        public string Nazwisko { get; set; } = "";
        public string Nazwa { get; set; } = "";
        public string NIP { get; set; } = "";
        public string Nip { get { return NIP; } set { NIP = value; } }
        public string Regon { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NumerDomu { get; set; } = "";
        public string NumerLokalu { get; set; } = "";
        public string KodPocztowy { get; set; } = "";
        public string Miejscowosc { get; set; } = "";
        public string Poczta { get; set; } = "";
        public string Gmina { get; set; } = "";
        public string Powiat { get; set; } = "";
        public string Wojewodztwo { get; set; } = "";
        public string Kraj { get; set; } = "";
        public string NumerKonta { get; set; } = "";
        public string Telefon { get; set; } = "";
        public string Email { get; set; } = "";
        public long UrzadSkarbowy { get; set; }
        public bool Enabled { get; set; } = true;
        public string PrivateKeySerial { get; set; } = "";
        public string JednostkaKarty { get; set; } = "";
        public string NumerJednostki { get; set; } = "";
        public string MiejscowoscKarty { get; set; } = "";

        /// <summary>
        /// Street, house and flat number as one line.
        /// </summary>
        public string Adres => ((Ulica ?? "") + " " + (NumerDomu ?? "") + (string.IsNullOrEmpty(NumerLokalu) ? "" : "/" + NumerLokalu)).Trim();
        public string NazwaId => string.IsNullOrEmpty(Nazwisko) ? Nazwa : (Nazwisko + " " + Imie).Trim();

        public override string ToString()
        {
            return NazwaId;
        }

        /// <summary>
        /// The office's default provider (configuration).
        /// </summary>
        public static Uslugodawca Create()
        {
            return Create(RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy);
        }

        /// <summary>
        /// The provider with the id; an empty one when there is none.
        /// </summary>
        public static Uslugodawca Create(long id)
        {
            return GetById(id) ?? new Uslugodawca();
        }

        public static Uslugodawca GetById(long id)
        {
            DataTable dt = Sql.Table("SELECT * FROM uslugodawca WHERE id_uslugodawcy = @id", "@id", id);
            return dt.Rows.Count > 0 ? Create(dt.Rows[0]) : null;
        }

        /// <summary>
        /// The session of the caller is not needed: the row is read on its own connection.
        /// </summary>
        public static Uslugodawca GetById(long id, object session)
        {
            return GetById(id);
        }

        public static Uslugodawca Create(DataRow r)
        {
            return new Uslugodawca
            {
                IdUslugodawcy = Sql.L(r, "id_uslugodawcy"),
                Imie = Sql.S(r, "imie"),
                Nazwisko = Sql.S(r, "nazwisko"),
                Nazwa = Sql.S(r, "nazwa"),
                NIP = Sql.S(r, "nip"),
                Regon = Sql.S(r, "regon"),
                Ulica = Sql.S(r, "ulica"),
                NumerDomu = Sql.S(r, "numer_domu"),
                NumerLokalu = Sql.S(r, "numer_lokalu"),
                KodPocztowy = Sql.S(r, "kod_pocztowy"),
                Miejscowosc = Sql.S(r, "miejscowosc"),
                Poczta = Sql.S(r, "poczta"),
                Gmina = Sql.S(r, "gmina"),
                Powiat = Sql.S(r, "powiat"),
                Wojewodztwo = Sql.S(r, "wojewodztwo"),
                Kraj = Sql.S(r, "kraj"),
                NumerKonta = Sql.S(r, "numer_konta"),
                Telefon = Sql.S(r, "telefon"),
                Email = Sql.S(r, "mail"),
                UrzadSkarbowy = Sql.L(r, "urzad_skarbowy"),
                Enabled = !r.Table.Columns.Contains("enabled") || Sql.B(r, "enabled"),
                PrivateKeySerial = Sql.S(r, "private_key_serial"),
                JednostkaKarty = Sql.S(r, "jednostka_karty"),
                NumerJednostki = Sql.S(r, "numer_jednostki"),
                MiejscowoscKarty = Sql.S(r, "miejscowosc_karty"),
            };
        }

        /// <summary>
        /// Inserts a new provider (id 0) or updates the existing row.
        /// </summary>
        public void Save()
        {
            object[] args = {
                "@imie", Imie, "@nazwisko", Nazwisko, "@nazwa", Nazwa, "@nip", NIP, "@regon", Regon, "@ulica", Ulica,
                "@nd", NumerDomu, "@nl", NumerLokalu, "@kod", KodPocztowy, "@miej", Miejscowosc, "@poczta", Poczta,
                "@gmina", Gmina, "@powiat", Powiat, "@woj", Wojewodztwo, "@kraj", Kraj, "@konto", NumerKonta,
                "@tel", Telefon, "@mail", Email, "@us", UrzadSkarbowy, "@en", Enabled, "@pks", PrivateKeySerial,
                "@jk", JednostkaKarty, "@nj", NumerJednostki, "@mk", MiejscowoscKarty, "@id", IdUslugodawcy };
            string cols = "imie=@imie, nazwisko=@nazwisko, nazwa=@nazwa, nip=@nip, regon=@regon, ulica=@ulica, numer_domu=@nd, numer_lokalu=@nl, " +
                "kod_pocztowy=@kod, miejscowosc=@miej, poczta=@poczta, gmina=@gmina, powiat=@powiat, wojewodztwo=@woj, kraj=@kraj, numer_konta=@konto, " +
                "telefon=@tel, mail=@mail, urzad_skarbowy=@us, enabled=@en, private_key_serial=@pks, jednostka_karty=@jk, numer_jednostki=@nj, miejscowosc_karty=@mk";
            if (IdUslugodawcy <= 0)
                IdUslugodawcy = Sql.Insert("INSERT INTO uslugodawca SET " + cols, args);
            else
                Sql.NonQuery("UPDATE uslugodawca SET " + cols + " WHERE id_uslugodawcy=@id", args);
        }
    }
}
