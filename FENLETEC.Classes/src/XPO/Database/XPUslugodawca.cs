/*
 * Maps a service provider of the office with its address, tax identifiers, bank account, tax
 * office and card data, and owns the provider's GIIF certificate registrations. Id_uslugodawcy is
 * the generated key that Oid, IdString and XPResWorker.Uslugodawca refer to, and NazwaId and Adres
 * build display text from the stored fields. Saved lets other objects react after the row is
 * written. SaveFull saves the provider and its registrations and commits when the session is a
 * UnitOfWork. The SQL_UpdateTo_ methods return ALTER statements for the urzad_skarbowy, rodzaj,
 * enabled, private_key_serial and card columns, each guarded with IF NOT EXISTS so it can run
 * again.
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
    /// A service provider of the office: notary, deputy, clerk, or the office as a company.
    /// </summary>
    [Persistent("uslugodawca")]
    public partial class XPUslugodawca : XPLiteObject
    {
        /// <summary>Raised once the provider is written (an invoice waiting for its id hears it).</summary>
        public event EventHandler Saved;
        /// <summary>
        /// XPO calls OnSaved after the object is written. Handlers run after the base call, and the
        /// null-conditional invoke skips the call when no one has subscribed.
        /// </summary>
        protected override void OnSaved()
        {
            base.OnSaved();
            Saved?.Invoke(this, EventArgs.Empty);
        }

        long fId_uslugodawcy;
        /// <summary>
        /// The database generates this key on insert, so it stays 0 on a new object until the first
        /// save.
        /// </summary>
        [Key(true)]
        [Persistent("id_uslugodawcy")]
        public long Id_uslugodawcy
        {
            get { return fId_uslugodawcy; }
            set { SetPropertyValue("Id_uslugodawcy", ref fId_uslugodawcy, value); }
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
        [Size(255)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        string fNip = "";
        [Size(18)]
        [Persistent("nip")]
        public string Nip
        {
            get { return fNip; }
            set { SetPropertyValue("Nip", ref fNip, value); }
        }
        string fRegon = "";
        [Size(15)]
        [Persistent("regon")]
        public string Regon
        {
            get { return fRegon; }
            set { SetPropertyValue("Regon", ref fRegon, value); }
        }
        string fUlica = "";
        [Size(100)]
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
        [Size(100)]
        [Persistent("miejscowosc")]
        public string Miejscowosc
        {
            get { return fMiejscowosc; }
            set { SetPropertyValue("Miejscowosc", ref fMiejscowosc, value); }
        }
        string fPoczta = "";
        [Size(100)]
        [Persistent("poczta")]
        public string Poczta
        {
            get { return fPoczta; }
            set { SetPropertyValue("Poczta", ref fPoczta, value); }
        }
        string fGmina = "";
        [Size(100)]
        [Persistent("gmina")]
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue("Gmina", ref fGmina, value); }
        }
        string fPowiat = "";
        [Size(100)]
        [Persistent("powiat")]
        public string Powiat
        {
            get { return fPowiat; }
            set { SetPropertyValue("Powiat", ref fPowiat, value); }
        }
        string fWojewodztwo = "";
        [Size(100)]
        [Persistent("wojewodztwo")]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue("Wojewodztwo", ref fWojewodztwo, value); }
        }
        string fKraj = "";
        [Size(50)]
        [Persistent("kraj")]
        public string Kraj
        {
            get { return fKraj; }
            set { SetPropertyValue("Kraj", ref fKraj, value); }
        }
        string fNumer_konta = "";
        [Size(56)]
        [Persistent("numer_konta")]
        public string Numer_konta
        {
            get { return fNumer_konta; }
            set { SetPropertyValue("Numer_konta", ref fNumer_konta, value); }
        }
        string fTelefon = "";
        [Size(100)]
        [Persistent("tel")]
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue("Telefon", ref fTelefon, value); }
        }
        string fMail = "";
        [Size(100)]
        [Persistent("mail")]
        public string Mail
        {
            get { return fMail; }
            set { SetPropertyValue("Mail", ref fMail, value); }
        }
        /// <summary>
        /// A positive value is looked up by key in this session on every read of KodUS. The column
        /// default 0, and any negative value, give null without a lookup.
        /// </summary>
        long fUrzadSkarbowy;
        [Persistent("urzad_skarbowy")]
        public long UrzadSkarbowy
        {
            get { return fUrzadSkarbowy; }
            set { SetPropertyValue("UrzadSkarbowy", ref fUrzadSkarbowy, value); }
        }
        /// <summary>Urząd skarbowy usługodawcy (kodus według UrzadSkarbowy); null gdy go nie ma.</summary>
        [NonPersistent]
        public XPKodus KodUS => UrzadSkarbowy > 0 ? Session.GetObjectByKey<XPKodus>(UrzadSkarbowy) : null;
        /// <summary>
        /// Existing rows get 0 from the column default that SQL_UpdateTo_3_5_0 sets.
        /// </summary>
        int fRodzaj;
        [Persistent("rodzaj")]
        public int Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue("Rodzaj", ref fRodzaj, value); }
        }
        /// <summary>
        /// New objects start as true through AfterConstruction, and existing rows get 1 from the
        /// column default.
        /// </summary>
        bool fEnabled;
        [Persistent("enabled")]
        public bool Enabled
        {
            get { return fEnabled; }
            set { SetPropertyValue("Enabled", ref fEnabled, value); }
        }
        string fPrivateKeySerial = "";
        [Size(100)]
        [Persistent("private_key_serial")]
        public string PrivateKeySerial
        {
            get { return fPrivateKeySerial; }
            set { SetPropertyValue("PrivateKeySerial", ref fPrivateKeySerial, value); }
        }
        string fGiif_pulic_key_dir = "";
        [Size(255)]
        [Persistent("giif_pulic_key_dir")]
        public string Giif_pulic_key_dir
        {
            get { return fGiif_pulic_key_dir; }
            set { SetPropertyValue("Giif_pulic_key_dir", ref fGiif_pulic_key_dir, value); }
        }
        string fJednostka_karty = "";
        [Size(255)]
        [Persistent("jednostka_karty")]
        public string Jednostka_karty
        {
            get { return fJednostka_karty; }
            set { SetPropertyValue("Jednostka_karty", ref fJednostka_karty, value); }
        }
        string fNumer_jednostki = "";
        [Size(50)]
        [Persistent("numer_jednostki")]
        public string Numer_jednostki
        {
            get { return fNumer_jednostki; }
            set { SetPropertyValue("Numer_jednostki", ref fNumer_jednostki, value); }
        }
        string fMiejscowosc_karty = "";
        [Size(100)]
        [Persistent("miejscowosc_karty")]
        public string Miejscowosc_karty
        {
            get { return fMiejscowosc_karty; }
            set { SetPropertyValue("Miejscowosc_karty", ref fMiejscowosc_karty, value); }
        }
        /// <summary>
        /// Aggregated makes the registrations part of the provider, so deleting the provider also
        /// deletes them; the association name must match the one on XPGiifUserCertReg.
        /// </summary>
        [Association("Uslugodawca-GiifRegisteredUser")]
        [Aggregated]
        public XPCollection<XPGiifUserCertReg> GiifRegisteredUser
        {
            get { return GetCollection<XPGiifUserCertReg>("GiifRegisteredUser"); }
        }

        public XPUslugodawca(Session session)
            : base(session)
        {
        }

        [NonPersistent]
        public long Oid => Id_uslugodawcy;
        [NonPersistent]
        public string IdString => Id_uslugodawcy.ToString();
        /// <summary>
        /// Example: Nazwisko "X" with an empty Imie gives "X" after Trim. An empty Nazwisko falls
        /// back to Nazwa, as for the office as a company. XPResWorker.UpdateFromUslugodawca copies
        /// this value into its Caption.
        /// </summary>
        [NonPersistent]
        public string NazwaId => string.IsNullOrEmpty(Nazwisko) ? Nazwa : (Nazwisko + " " + Imie).Trim();
        /// <summary>
        /// Street, house and flat number as one line.
        /// </summary>
        [NonPersistent]
        public string Adres => ((Ulica ?? "") + " " + (Numer_domu ?? "") + (string.IsNullOrEmpty(Numer_lokalu) ? "" : "/" + Numer_lokalu)).Trim();

        /// <summary>
        /// Runs only for objects created in code; rows loaded from the database keep their stored
        /// values.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // New providers start enabled and with an empty key serial, the same values the column
            // defaults give to rows that already exist.
            Enabled = true;
            PrivateKeySerial = "";
        }

        /// <summary>
        /// Saves the provider with its GIIF certificate registrations.
        /// </summary>
        public void SaveFull()
        {
            // The provider is saved first, then each registration; reading GiifRegisteredUser
            // loads the collection if it is not yet loaded.
            Save();
            foreach (XPGiifUserCertReg r in GiifRegisteredUser)
                r.Save();
            // With a UnitOfWork nothing is written until this commit; with a plain Session each
            // Save has already written its row.
            if (Session is UnitOfWork uow)
                uow.CommitChanges();
        }

        public static string[] SQL_UpdateTo_3_2_0()
        {
            // NOT NULL DEFAULT 0 gives existing rows 0, which KodUS treats as no tax office.
            return new[] { "ALTER TABLE uslugodawca ADD COLUMN IF NOT EXISTS urzad_skarbowy BIGINT NOT NULL DEFAULT 0" };
        }
        public static string[] SQL_UpdateTo_3_5_0()
        {
            return new[] { "ALTER TABLE uslugodawca ADD COLUMN IF NOT EXISTS rodzaj INT NOT NULL DEFAULT 0" };
        }
        public static string[] SQL_UpdateTo_3_5_1()
        {
            // Existing rows get 1, so every provider already in the table stays enabled.
            return new[] { "ALTER TABLE uslugodawca ADD COLUMN IF NOT EXISTS enabled TINYINT(1) NOT NULL DEFAULT 1" };
        }
        public static string[] SQL_UpdateTo_3_5_4()
        {
            // Existing rows get an empty string, which matches what AfterConstruction gives new
            // objects.
            return new[] { "ALTER TABLE uslugodawca ADD COLUMN IF NOT EXISTS private_key_serial VARCHAR(100) NOT NULL DEFAULT ''" };
        }
        public static string[] SQL_UpdateTo_4_1_0()
        {
            // These columns are nullable and have no default, so existing rows hold NULL and load
            // as null strings, not the empty string a new object starts with.
            return new[] {
                "ALTER TABLE uslugodawca ADD COLUMN IF NOT EXISTS jednostka_karty VARCHAR(255)",
                "ALTER TABLE uslugodawca ADD COLUMN IF NOT EXISTS numer_jednostki VARCHAR(50)",
                "ALTER TABLE uslugodawca ADD COLUMN IF NOT EXISTS miejscowosc_karty VARCHAR(100)" };
        }
    }
}
