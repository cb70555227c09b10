/*
 * Declares the columns and behaviour shared by the client tables. NonPersistent on the abstract
 * class keeps XPO from mapping a table of its own, so each concrete subclass only names its table
 * and its id counter. A new client gets its id in OnSaving from the subclass's NextId, since the
 * key is not generated by XPO. The class also builds display text (Adres, NazwaId) and comparison
 * strings (IdStringA, IdString), and it copies data between clients. It hands the eKW description
 * parsing to the Klient entity and supplies the 3.1.0 column additions for any table name it is
 * given.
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
    /// Columns shared by the client table (klient) and the archived client copies (klient_archiwum).
    /// </summary>
    [NonPersistent]
    public abstract partial class XPKlientBase : XPLiteObject
    {
        long fId_klienta;
        /// <summary>
        /// This is a plain Key with no auto-generation, so the id stays 0 until OnSaving asks
        /// NextId for one.
        /// </summary>
        [Key]
        [Persistent("id_klienta")]
        public long Id_klienta
        {
            get { return fId_klienta; }
            set { SetPropertyValue("Id_klienta", ref fId_klienta, value); }
        }
        string fTyp = "";
        [Size(100)]
        [Persistent("typ")]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }
        string fImie = "";
        [Size(100)]
        [Persistent("imie")]
        public string Imie
        {
            get { return fImie; }
            set { SetPropertyValue("Imie", ref fImie, value); }
        }
        string fNazwisko = "";
        [Size(100)]
        [Persistent("nazwisko")]
        public string Nazwisko
        {
            get { return fNazwisko; }
            set { SetPropertyValue("Nazwisko", ref fNazwisko, value); }
        }
        string fNazwa = "";
        [Size(200)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        string fUlica = "";
        [Size(50)]
        [Persistent("ulica")]
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue("Ulica", ref fUlica, value); }
        }
        string fNumer_domu = "";
        [Size(10)]
        [Persistent("numer_domu")]
        public string Numer_domu
        {
            get { return fNumer_domu; }
            set { SetPropertyValue("Numer_domu", ref fNumer_domu, value); }
        }
        string fNumer_lokalu = "";
        [Size(10)]
        [Persistent("numer_lokalu")]
        public string Numer_lokalu
        {
            get { return fNumer_lokalu; }
            set { SetPropertyValue("Numer_lokalu", ref fNumer_lokalu, value); }
        }
        string fKod_pocztowy = "";
        [Size(10)]
        [Persistent("kod_pocztowy")]
        public string Kod_pocztowy
        {
            get { return fKod_pocztowy; }
            set { SetPropertyValue("Kod_pocztowy", ref fKod_pocztowy, value); }
        }
        string fMiejscowosc = "";
        [Size(50)]
        [Persistent("miejscowosc")]
        public string Miejscowosc
        {
            get { return fMiejscowosc; }
            set { SetPropertyValue("Miejscowosc", ref fMiejscowosc, value); }
        }
        string fKraj = "";
        [Size(50)]
        [Persistent("kraj")]
        public string Kraj
        {
            get { return fKraj; }
            set { SetPropertyValue("Kraj", ref fKraj, value); }
        }
        string fObywatelstwo = "";
        /// <summary>
        /// This column holds two characters. InitDefault fills it with "PL", and the 3.1.0 column
        /// default does the same.
        /// </summary>
        [Size(2)]
        [Persistent("obywatelstwo")]
        public string Obywatelstwo
        {
            get { return fObywatelstwo; }
            set { SetPropertyValue("Obywatelstwo", ref fObywatelstwo, value); }
        }
        string fMail = "";
        [Size(100)]
        [Persistent("mail")]
        public string Mail
        {
            get { return fMail; }
            set { SetPropertyValue("Mail", ref fMail, value); }
        }
        int fRodzaj;
        /// <summary>
        /// Rodzaj is an int column separate from Rodzaj_osoby; only Rodzaj_osoby backs the
        /// RodzajOsoby enum property.
        /// </summary>
        [Persistent("rodzaj")]
        public int Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue("Rodzaj", ref fRodzaj, value); }
        }
        string fTel = "";
        [Size(100)]
        [Persistent("tel")]
        public string Tel
        {
            get { return fTel; }
            set { SetPropertyValue("Tel", ref fTel, value); }
        }
        string fFax = "";
        [Size(100)]
        [Persistent("fax")]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue("Fax", ref fFax, value); }
        }
        string fNip = "";
        [Size(18)]
        [Persistent("nip")]
        public string Nip
        {
            get { return fNip; }
            set { SetPropertyValue("Nip", ref fNip, value); }
        }
        string fPesel = "";
        [Size(11)]
        [Persistent("pesel")]
        public string Pesel
        {
            get { return fPesel; }
            set { SetPropertyValue("Pesel", ref fPesel, value); }
        }
        string fRegon = "";
        [Size(15)]
        [Persistent("regon")]
        public string Regon
        {
            get { return fRegon; }
            set { SetPropertyValue("Regon", ref fRegon, value); }
        }
        string fRodzaj_dokumentu_tozsamosci = "";
        [Size(2)]
        [Persistent("rodzaj_dokumentu_tozsamosci")]
        public string Rodzaj_dokumentu_tozsamosci
        {
            get { return fRodzaj_dokumentu_tozsamosci; }
            set { SetPropertyValue("Rodzaj_dokumentu_tozsamosci", ref fRodzaj_dokumentu_tozsamosci, value); }
        }
        string fNumer_dokumentu_tozsamosci = "";
        [Size(25)]
        [Persistent("numer_dokumentu_tozsamosci")]
        public string Numer_dokumentu_tozsamosci
        {
            get { return fNumer_dokumentu_tozsamosci; }
            set { SetPropertyValue("Numer_dokumentu_tozsamosci", ref fNumer_dokumentu_tozsamosci, value); }
        }
        string fNumer_konta = "";
        [Size(56)]
        [Persistent("numer_konta")]
        public string Numer_konta
        {
            get { return fNumer_konta; }
            set { SetPropertyValue("Numer_konta", ref fNumer_konta, value); }
        }
        string fNumer_rejestru_sadowego = "";
        [Size(10)]
        [Persistent("numer_rejestru_sadowego")]
        public string Numer_rejestru_sadowego
        {
            get { return fNumer_rejestru_sadowego; }
            set { SetPropertyValue("Numer_rejestru_sadowego", ref fNumer_rejestru_sadowego, value); }
        }
        string fNumer_swift = "";
        [Size(15)]
        [Persistent("numer_swift")]
        public string Numer_swift
        {
            get { return fNumer_swift; }
            set { SetPropertyValue("Numer_swift", ref fNumer_swift, value); }
        }
        string fOpis = "";
        [Size(-1)]
        [Persistent("opis")]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }
        string fDodatkowe_informacje = "";
        [Size(-1)]
        [Persistent("dodatkowe_informacje")]
        public string Dodatkowe_informacje
        {
            get { return fDodatkowe_informacje; }
            set { SetPropertyValue("Dodatkowe_informacje", ref fDodatkowe_informacje, value); }
        }
        string fKomentarz = "";
        [Size(-1)]
        [Persistent("komentarz")]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }
        string fWalidacja = "";
        /// <summary>
        /// Walidacja holds at most one character.
        /// </summary>
        [Size(1)]
        [Persistent("walidacja")]
        public string Walidacja
        {
            get { return fWalidacja; }
            set { SetPropertyValue("Walidacja", ref fWalidacja, value); }
        }
        int fRodzaj_osoby;
        [Persistent("rodzaj_osoby")]
        public int Rodzaj_osoby
        {
            get { return fRodzaj_osoby; }
            set { SetPropertyValue("Rodzaj_osoby", ref fRodzaj_osoby, value); }
        }
        string fSiedziba_firmy = "";
        [Size(255)]
        [Persistent("siedziba_firmy")]
        public string Siedziba_firmy
        {
            get { return fSiedziba_firmy; }
            set { SetPropertyValue("Siedziba_firmy", ref fSiedziba_firmy, value); }
        }
        string fKrs = "";
        [Size(20)]
        [Persistent("krs")]
        public string Krs
        {
            get { return fKrs; }
            set { SetPropertyValue("Krs", ref fKrs, value); }
        }
        string fPoczta = "";
        [Size(100)]
        [Persistent("poczta")]
        public string Poczta
        {
            get { return fPoczta; }
            set { SetPropertyValue("Poczta", ref fPoczta, value); }
        }
        string fKraj_nazwa = "";
        [Size(100)]
        [Persistent("kraj_nazwa")]
        public string Kraj_nazwa
        {
            get { return fKraj_nazwa; }
            set { SetPropertyValue("Kraj_nazwa", ref fKraj_nazwa, value); }
        }

        public XPKlientBase(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Oid is a read-only alias of Id_klienta for code that expects an Oid.
        /// </summary>
        [NonPersistent]
        public long Oid => Id_klienta;

        [NonPersistent]
        public RodzajOsobyEnum RodzajOsoby
        {
            // The cast accepts any stored int, including values the enum does not define.
            get { return (RodzajOsobyEnum)Rodzaj_osoby; }
            set { Rodzaj_osoby = (int)value; }
        }

        /// <summary>
        /// Street, house/flat, postcode and place as one line.
        /// </summary>
        public string Adres()
        {
            // Example: Ulica "A", Numer_domu "5" and Numer_lokalu "3" give "A 5/3". The slash is
            // added only when Numer_lokalu is non-empty, and Trim removes the space left by a
            // missing part.
            string ulica = ((Ulica ?? "") + " " + (Numer_domu ?? "") + (string.IsNullOrEmpty(Numer_lokalu) ? "" : "/" + Numer_lokalu)).Trim();
            string miejsce = ((Kod_pocztowy ?? "") + " " + (Miejscowosc ?? "")).Trim();
            // The comma appears only when both parts are present. "A 5/3" and "K M" give "A 5/3, K
            // M", an empty street part gives just "K M", and both empty give "".
            return ulica.Length > 0 && miejsce.Length > 0 ? ulica + ", " + miejsce : ulica + miejsce;
        }

        /// <summary>
        /// Takes the seat, KRS number and the rest that the eKW import writes into the
        /// description into their own fields (as the NHibernate client does).
        /// </summary>
        public void ParseOpisEKW()
        {
            // Only Opis, Imie and Nazwisko have null replaced by ""; the other fields are passed
            // to the parse as they are.
            var k = new Klient { Opis = Opis ?? "", Imie = Imie ?? "", Nazwisko = Nazwisko ?? "", RodzajOsoby = RodzajOsoby, SiedzibaFirmy = Siedziba_firmy, KRS = Krs, Poczta = Poczta, KrajNazwa = Kraj_nazwa };
            k.ParseOpisEKW();
            // Only the description and the four derived fields are copied back; the names and
            // person type here are left as they were.
            Opis = k.Opis; Siedziba_firmy = k.SiedzibaFirmy; Krs = k.KRS; Poczta = k.Poczta; Kraj_nazwa = k.KrajNazwa;
        }

        /// <summary>
        /// The id of a new client comes from the counters of ostatnie_id.
        /// </summary>
        protected abstract long NextId();

        protected override void OnSaving()
        {
            // base.OnSaving runs before the id is assigned.
            base.OnSaving();
            // Only a client without an id (0 or negative) gets one, so an id that was already set
            // is kept across saves.
            if (Id_klienta <= 0)
                Id_klienta = NextId();
        }

        /// <summary>
        /// Clears every data column of a new client.
        /// </summary>
        public void InitDefault()
        {
            // The chained assignment sets every listed field to "". Rodzaj_osoby, Siedziba_firmy,
            // Krs, Poczta and Kraj_nazwa are not touched and keep whatever they held before the
            // call.
            Typ = Imie = Nazwisko = Nazwa = Ulica = Numer_domu = Numer_lokalu = Kod_pocztowy = Miejscowosc = "";
            // Kraj and Obywatelstwo get "Polska" and "PL" rather than being left empty.
            Kraj = "Polska"; Obywatelstwo = "PL";
            Rodzaj = 0;
            Mail = Tel = Fax = Nip = Pesel = Regon = Rodzaj_dokumentu_tozsamosci = Numer_dokumentu_tozsamosci = "";
            Numer_konta = Numer_rejestru_sadowego = Numer_swift = Opis = Dodatkowe_informacje = Komentarz = Walidacja = "";
        }

        /// <summary>
        /// The client as one line: person (surname, first name) or company name, with the
        /// identifying number.
        /// </summary>
        [NonPersistent]
        public string NazwaId
        {
            get
            {
                // A person is shown as surname then first name, trimmed so a missing first name
                // leaves no trailing space. Without a surname, the company Nazwa is used.
                string nazwa = string.IsNullOrEmpty(Nazwisko) ? Nazwa : (Nazwisko + " " + Imie).Trim();
                // PESEL takes precedence over NIP. For example, Nazwisko "N", Imie "I" and Pesel
                // "P" give "N I (P)", and with neither number the result is just "N I".
                string id = !string.IsNullOrEmpty(Pesel) ? Pesel : Nip;
                return string.IsNullOrEmpty(id) ? nazwa : nazwa + " (" + id + ")";
            }
        }
        /// <summary>
        /// A text that tells one client from another by its data, not by its id.
        /// </summary>
        [NonPersistent]
        public string IdStringA => string.Join("|", Imie, Nazwisko, Nazwa, Pesel, Nip, Regon, Ulica, Numer_domu, Numer_lokalu, Kod_pocztowy, Miejscowosc);
        /// <summary>
        /// IdString puts the id in front of IdStringA: id 7 gives "7|" followed by the data text.
        /// IdStringA joins its fields with "|" in a fixed order, with nulls as empty, so rows with
        /// equal data match whatever their ids. Kraj and the contact and document fields are not
        /// part of it, so clients that differ only there compare equal.
        /// </summary>
        [NonPersistent]
        public string IdString => Id_klienta.ToString() + "|" + IdStringA;

        /// <summary>
        /// Copies every data column (not the id) from another client.
        /// </summary>
        public void FromKlient(XPKlientBase k)
        {
            // This works across subclasses of XPKlientBase. It copies Rodzaj_osoby as the raw int,
            // so values the enum does not define pass through unchanged.
            Typ = k.Typ; Imie = k.Imie; Nazwisko = k.Nazwisko; Nazwa = k.Nazwa; Ulica = k.Ulica;
            Numer_domu = k.Numer_domu; Numer_lokalu = k.Numer_lokalu; Kod_pocztowy = k.Kod_pocztowy;
            Miejscowosc = k.Miejscowosc; Kraj = k.Kraj; Obywatelstwo = k.Obywatelstwo; Mail = k.Mail;
            Rodzaj = k.Rodzaj; Tel = k.Tel; Fax = k.Fax; Nip = k.Nip; Pesel = k.Pesel; Regon = k.Regon;
            Rodzaj_dokumentu_tozsamosci = k.Rodzaj_dokumentu_tozsamosci; Numer_dokumentu_tozsamosci = k.Numer_dokumentu_tozsamosci;
            Numer_konta = k.Numer_konta; Numer_rejestru_sadowego = k.Numer_rejestru_sadowego; Numer_swift = k.Numer_swift;
            Opis = k.Opis; Dodatkowe_informacje = k.Dodatkowe_informacje; Komentarz = k.Komentarz; Walidacja = k.Walidacja;
            Rodzaj_osoby = k.Rodzaj_osoby; Siedziba_firmy = k.Siedziba_firmy; Krs = k.Krs; Poczta = k.Poczta; Kraj_nazwa = k.Kraj_nazwa;
        }

        /// <summary>
        /// The table name is put into the SQL text as given, so one list serves every subclass
        /// table.
        /// </summary>
        internal static string[] SQL_UpdateTo_3_1_0(string table)
        {
            // The statements must run in this order, because komentarz is placed AFTER
            // dodatkowe_informacje, which the previous statement adds. IF NOT EXISTS lets them run
            // again on a table that is already updated, and existing rows get 'PL' in the NOT NULL
            // obywatelstwo column.
            return new[] {
                "ALTER TABLE " + table + " ADD COLUMN IF NOT EXISTS obywatelstwo VARCHAR(2) NOT NULL DEFAULT 'PL' AFTER kraj",
                "ALTER TABLE " + table + " ADD COLUMN IF NOT EXISTS dodatkowe_informacje TEXT AFTER opis",
                "ALTER TABLE " + table + " ADD COLUMN IF NOT EXISTS komentarz TEXT AFTER dodatkowe_informacje" };
        }
    }
}
