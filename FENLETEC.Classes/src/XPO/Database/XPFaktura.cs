/*
 * Maps the invoice table and its rows and payments, and adds the logic the invoice editor relies
 * on. Clients, payer, providers and the corrected and correcting invoices are stored as bare long
 * ids, where 0 means none. Typed properties resolve these ids through the session. They also hold
 * objects that are still unsaved, and write their ids once those are saved, through Saved
 * handlers, OnSaving and OnSaved. ToWierszeEdit turns the grouped stored rows into editable rows,
 * and FromWierszeEdit rebuilds the stored rows from them. The sum properties read the edited rows
 * while they exist. Static methods return the column upgrades, and UpdateTo_4_1_3 backfills the
 * payer.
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
    /// A VAT invoice (or its correction) for the acts of a client.
    /// </summary>
    [Persistent("faktura")]
    public partial class XPFaktura : XPLiteObject
    {
        /// <summary>
        /// Database-generated (Key(true)). It is 0 until the first save, which is why links made to
        /// a new invoice are deferred.
        /// </summary>
        long fIdFaktury;
        [Key(true)]
        [Persistent("id_faktury")]
        public long IdFaktury
        {
            get { return fIdFaktury; }
            set { SetPropertyValue("IdFaktury", ref fIdFaktury, value); }
        }
        string fNumer = "";
        [Size(50)]
        [Persistent("numer_faktury")]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }
        /// <summary>
        /// Each of the four party ids is a raw column with no XPO reference. Uslugodawca,
        /// Notariusz, KlientArchiwum and Platnik resolve them, so the ids can be written directly
        /// with SQL after the invoice has been saved.
        /// </summary>
        long fId_uslugodawcy;
        [Persistent("id_uslugodawcy")]
        public long Id_uslugodawcy
        {
            get { return fId_uslugodawcy; }
            set { SetPropertyValue("Id_uslugodawcy", ref fId_uslugodawcy, value); }
        }
        long fId_klienta;
        [Persistent("id_klienta")]
        public long Id_klienta
        {
            get { return fId_klienta; }
            set { SetPropertyValue("Id_klienta", ref fId_klienta, value); }
        }
        long fId_platnika;
        [Persistent("id_platnika")]
        public long Id_platnika
        {
            get { return fId_platnika; }
            set { SetPropertyValue("Id_platnika", ref fId_platnika, value); }
        }
        long fId_notariusza;
        [Persistent("id_notariusza")]
        public long Id_notariusza
        {
            get { return fId_notariusza; }
            set { SetPropertyValue("Id_notariusza", ref fId_notariusza, value); }
        }
        /// <summary>
        /// Id_korygujacej points forward to the correction, and Id_korygowanej points back to the
        /// invoice it corrects. OnSaved fills the forward link from the correction's side.
        /// </summary>
        long fId_korygujacej;
        [Persistent("id_korygujacej")]
        public long Id_korygujacej
        {
            get { return fId_korygujacej; }
            set { SetPropertyValue("Id_korygujacej", ref fId_korygujacej, value); }
        }
        long fId_korygowanej;
        [Persistent("id_korygowanej")]
        public long Id_korygowanej
        {
            get { return fId_korygowanej; }
            set { SetPropertyValue("Id_korygowanej", ref fId_korygowanej, value); }
        }
        DateTime fDataCzynnosci;
        [Persistent("data_czynnosci")]
        public DateTime DataCzynnosci
        {
            get { return fDataCzynnosci; }
            set { SetPropertyValue("DataCzynnosci", ref fDataCzynnosci, value); }
        }
        DateTime fDataFaktury;
        [Persistent("data_faktury")]
        public DateTime DataFaktury
        {
            get { return fDataFaktury; }
            set { SetPropertyValue("DataFaktury", ref fDataFaktury, value); }
        }
        DateTime fDataPlatnosci;
        [Persistent("data_platnosci")]
        public DateTime DataPlatnosci
        {
            get { return fDataPlatnosci; }
            set { SetPropertyValue("DataPlatnosci", ref fDataPlatnosci, value); }
        }
        string fFormaZaplatyDB = "";
        [Size(20)]
        [Persistent("forma_zaplaty")]
        public string FormaZaplatyDB
        {
            get { return fFormaZaplatyDB; }
            set { SetPropertyValue("FormaZaplatyDB", ref fFormaZaplatyDB, value); }
        }
        /// <summary>
        /// Converted through the stored text code on every access. An unknown code in
        /// FormaZaplatyDB maps to whatever EnumExtension.FromDBValue returns for it.
        /// </summary>
        [NonPersistent]
        public FakturaFormaZaplaty FormaZaplaty
        {
            get { return EnumExtension.FromDBValue<FakturaFormaZaplaty>(FormaZaplatyDB); }
            set { FormaZaplatyDB = value.DBValue(); }
        }
        /// <summary>
        /// The fees collected for others are doubles. OplatySumPobrane adds them in double and
        /// converts the sum to decimal only once.
        /// </summary>
        double fOplata_sadowa;
        [Persistent("oplata_sadowa")]
        public double Oplata_sadowa
        {
            get { return fOplata_sadowa; }
            set { SetPropertyValue("Oplata_sadowa", ref fOplata_sadowa, value); }
        }
        double fOplata_skarbowa;
        [Persistent("oplata_skarbowa")]
        public double Oplata_skarbowa
        {
            get { return fOplata_skarbowa; }
            set { SetPropertyValue("Oplata_skarbowa", ref fOplata_skarbowa, value); }
        }
        double fOplata_sd;
        [Persistent("oplata_sd")]
        public double Oplata_sd
        {
            get { return fOplata_sd; }
            set { SetPropertyValue("Oplata_sd", ref fOplata_sd, value); }
        }
        double fOplata_pcc;
        [Persistent("oplata_pcc")]
        public double Oplata_pcc
        {
            get { return fOplata_pcc; }
            set { SetPropertyValue("Oplata_pcc", ref fOplata_pcc, value); }
        }
        double fOplata_za_ksiege;
        [Persistent("oplata_za_ksiege")]
        public double Oplata_za_ksiege
        {
            get { return fOplata_za_ksiege; }
            set { SetPropertyValue("Oplata_za_ksiege", ref fOplata_za_ksiege, value); }
        }
        double fOplata_za_wpis_rs;
        [Persistent("oplata_za_wpis_rs")]
        public double Oplata_za_wpis_rs
        {
            get { return fOplata_za_wpis_rs; }
            set { SetPropertyValue("Oplata_za_wpis_rs", ref fOplata_za_wpis_rs, value); }
        }
        double fOplata_za_wpis_crewan;
        [Persistent("oplata_za_wpis_crewan")]
        public double Oplata_za_wpis_crewan
        {
            get { return fOplata_za_wpis_crewan; }
            set { SetPropertyValue("Oplata_za_wpis_crewan", ref fOplata_za_wpis_crewan, value); }
        }
        double fGotowka;
        [Persistent("gotowka")]
        public double Gotowka
        {
            get { return fGotowka; }
            set { SetPropertyValue("Gotowka", ref fGotowka, value); }
        }
        /// <summary>
        /// Holds a one-character code that NipPesel converts to and from NipPeselEnum.
        /// </summary>
        string fNip_pesel = "";
        [Size(1)]
        [Persistent("nip_pesel")]
        public string Nip_pesel
        {
            get { return fNip_pesel; }
            set { SetPropertyValue("Nip_pesel", ref fNip_pesel, value); }
        }
        string fUwagi = "";
        [Size(1024)]
        [Persistent("uwagi")]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }
        /// <summary>
        /// Holds the integer value of RodzajGrupowania. The cast accepts any number, so a value
        /// outside the enum reads back as an unnamed enum value.
        /// </summary>
        int fRodzajGrupowaniaDB;
        [Persistent("rodzaj_grupowania")]
        public int RodzajGrupowaniaDB
        {
            get { return fRodzajGrupowaniaDB; }
            set { SetPropertyValue("RodzajGrupowaniaDB", ref fRodzajGrupowaniaDB, value); }
        }
        bool fOdbiorcaNaFVat;
        [Persistent("odbiorca_na_fvat")]
        public bool OdbiorcaNaFVat
        {
            get { return fOdbiorcaNaFVat; }
            set { SetPropertyValue("OdbiorcaNaFVat", ref fOdbiorcaNaFVat, value); }
        }
        /// <summary>
        /// Aggregated, so XPO saves and deletes the rows together with the invoice.
        /// </summary>
        [Association("Faktura-Wiersze")]
        [Aggregated]
        public XPCollection<XPFakturaWiersz> Wiersze
        {
            get { return GetCollection<XPFakturaWiersz>("Wiersze"); }
        }
        /// <summary>
        /// Not aggregated: payments stay separate objects and are not deleted with the invoice.
        /// </summary>
        [Association("Faktura-Platnosci")]
        public XPCollection<XPPlatnosc> Platnosci
        {
            get { return GetCollection<XPPlatnosc>("Platnosci"); }
        }

        public XPFaktura(Session session)
            : base(session)
        {
        }

        [NonPersistent]
        public long Oid => IdFaktury;

        // The linked rows are kept as ids (0 when none, as the NHibernate invoice keeps them).
        T Obiekt<T>(long id) where T : class => id > 0 ? Session.GetObjectByKey<T>(id) : null;
        // A client assigned before it is saved has no id yet: it is kept here and its id is
        // written once it is saved (before this invoice in OnSaving, after it through Saved).
        XPKlient_archiwum fKlientNowy, fPlatnikNowy;
        /// <summary>
        /// Returns the client waiting to be saved, or else the one with the stored id. A pending
        /// client that has since been saved is kept only while its id still equals the stored one.
        /// Example: k is assigned while new, then saved with id 42. The Saved handler sets the id
        /// to 42, so k is still returned. If the id is later set directly to 17, the field is
        /// cleared and id 17 is loaded.
        /// </summary>
        XPKlient_archiwum KlientNowy(ref XPKlient_archiwum nowy, long id)
        {
            if (nowy != null && !Session.IsNewObject(nowy) && nowy.Id_klienta != id)
                nowy = null;
            return nowy ?? Obiekt<XPKlient_archiwum>(id);
        }
        /// <summary>
        /// Returns the id to store, which is 0 for null. A value that is still new is recorded in
        /// the pending field and given a Saved handler that writes its real id later.
        /// </summary>
        long KlientId(ref XPKlient_archiwum nowy, XPKlient_archiwum value, bool platnik)
        {
            nowy = value != null && Session.IsNewObject(value) ? value : null;
            if (nowy != null)
            {
                XPKlient_archiwum k = nowy;
                // The handler is never removed, so a client assigned more than once keeps several
                // handlers. The guard below makes all of them do nothing except the one for the
                // client still pending.
                k.Saved += (s, e) =>
                {
                    // Skips the work when another client has been assigned to this role since this
                    // handler was attached.
                    if (platnik ? fPlatnikNowy != k : fKlientNowy != k) return;
                    if (platnik) Id_platnika = k.Id_klienta; else Id_klienta = k.Id_klienta;
                    // Once the invoice itself has been saved, changing the property alone would
                    // not reach the database, so the column is also written directly with SQL.
                    if (!Session.IsNewObject(this))
                        Session.ExecuteNonQuery("UPDATE faktura SET " + (platnik ? "id_platnika" : "id_klienta") + " = @p0 WHERE id_faktury = @p1", new object[] { k.Id_klienta, IdFaktury });
                };
            }
            // For a client that is still new, this is whatever id it has before saving. The real
            // id arrives through the handler or OnSaving.
            return value?.Id_klienta ?? 0;
        }
        protected override void OnSaving()
        {
            base.OnSaving();
            // Covers a pending client that was saved earlier in the same commit. Its id is copied
            // before the invoice row is written, so the insert already holds the right value.
            if (fKlientNowy != null && !Session.IsNewObject(fKlientNowy)) Id_klienta = fKlientNowy.Id_klienta;
            if (fPlatnikNowy != null && !Session.IsNewObject(fPlatnikNowy)) Id_platnika = fPlatnikNowy.Id_klienta;
        }
        protected override void OnSaved()
        {
            base.OnSaved();
            // Resolved from Id_korygowanej, so this only finds the corrected invoice once that
            // invoice has an id.
            XPFaktura korygowana = FKorygowana;
            // The check on fKorygujacaNowa makes sure only the correction that the corrected
            // invoice is waiting for writes itself back. Clearing the field stops the write from
            // happening twice.
            if (korygowana != null && korygowana.fKorygujacaNowa == this)
            {
                korygowana.fKorygujacaNowa = null;
                korygowana.Id_korygujacej = IdFaktury;
                // The corrected invoice has already been saved, so its column is updated directly
                // rather than by saving it again.
                Session.ExecuteNonQuery("UPDATE faktura SET id_korygujacej = @p0 WHERE id_faktury = @p1", new object[] { IdFaktury, korygowana.IdFaktury });
            }
        }
        /// <summary>
        /// Returns the pending provider while it is unsaved, otherwise the one with the stored id.
        /// Setting it stores the provider's id, where null gives 0.
        /// </summary>
        [NonPersistent]
        public XPUslugodawca Uslugodawca { get { return UslugodawcaNowy(fUslugodawcaNowy) ?? Obiekt<XPUslugodawca>(Id_uslugodawcy); } set { Id_uslugodawcy = UslugodawcaId(ref fUslugodawcaNowy, value, "id_uslugodawcy"); } }
        [NonPersistent]
        public XPUslugodawca Notariusz { get { return UslugodawcaNowy(fNotariuszNowy) ?? Obiekt<XPUslugodawca>(Id_notariusza); } set { Id_notariusza = UslugodawcaId(ref fNotariuszNowy, value, "id_notariusza"); } }
        // A provider assigned before it is saved is kept here and its id written once it is saved, as for a new client.
        XPUslugodawca fUslugodawcaNowy, fNotariuszNowy;
        /// <summary>
        /// Keeps the pending provider only while it is new. Once saved, the getter falls back to
        /// the stored id that the Saved handler wrote.
        /// </summary>
        XPUslugodawca UslugodawcaNowy(XPUslugodawca nowy) => nowy != null && Session.IsNewObject(nowy) ? nowy : null;
        /// <summary>
        /// The column name passed in chooses both the property to update and the column the SQL
        /// writes, so only "id_uslugodawcy" and "id_notariusza" are meaningful here.
        /// </summary>
        long UslugodawcaId(ref XPUslugodawca nowy, XPUslugodawca value, string kolumna)
        {
            nowy = UslugodawcaNowy(value);
            if (nowy != null)
            {
                XPUslugodawca u = nowy;
                u.Saved += (s, e) =>
                {
                    // Any other column name is treated as the notary.
                    if (kolumna == "id_uslugodawcy") Id_uslugodawcy = u.Id_uslugodawcy; else Id_notariusza = u.Id_uslugodawcy;
                    if (!Session.IsNewObject(this))
                        Session.ExecuteNonQuery("UPDATE faktura SET " + kolumna + " = @p0 WHERE id_faktury = @p1", new object[] { u.Id_uslugodawcy, IdFaktury });
                };
            }
            return value?.Id_uslugodawcy ?? 0;
        }
        /// <summary>
        /// Works like the providers, except that the client getter also drops a pending client
        /// whose saved id no longer matches (see KlientNowy).
        /// </summary>
        [NonPersistent]
        public XPKlient_archiwum KlientArchiwum { get { return KlientNowy(ref fKlientNowy, Id_klienta); } set { Id_klienta = KlientId(ref fKlientNowy, value, false); } }
        [NonPersistent]
        public XPKlient_archiwum Platnik { get { return KlientNowy(ref fPlatnikNowy, Id_platnika); } set { Id_platnika = KlientId(ref fPlatnikNowy, value, true); } }
        [NonPersistent]
        public XPFaktura FKorygujaca
        {
            // A pending correction is returned only while it is new. After its save,
            // Id_korygujacej, which OnSaved sets, is used instead.
            get { return fKorygujacaNowa != null && Session.IsNewObject(fKorygujacaNowa) ? fKorygujacaNowa : Obiekt<XPFaktura>(Id_korygujacej); }
            // A correction that is still new has no real id yet, so Id_korygujacej holds its
            // pre-save id until the correction's OnSaved writes the real one.
            set { fKorygujacaNowa = value != null && Session.IsNewObject(value) ? value : null; Id_korygujacej = value?.IdFaktury ?? 0; }
        }
        // A correction not saved yet; its id is written here once it is saved (OnSaved).
        XPFaktura fKorygujacaNowa;
        /// <summary>
        /// Takes only saved invoices into account: the id of a new invoice is stored as it is, with
        /// no deferred write.
        /// </summary>
        [NonPersistent]
        public XPFaktura FKorygowana { get { return Obiekt<XPFaktura>(Id_korygowanej); } set { Id_korygowanej = value?.IdFaktury ?? 0; } }

        [NonPersistent]
        public NipPeselEnum NipPesel
        {
            get { return EnumExtension.FromDBValue<NipPeselEnum>(Nip_pesel); }
            set { Nip_pesel = value.DBValue(); }
        }
        [NonPersistent]
        public RodzajGrupowania RodzajGrupowania
        {
            get { return (RodzajGrupowania)RodzajGrupowaniaDB; }
            set { RodzajGrupowaniaDB = (int)value; }
        }

        /// <summary>
        /// Net notary's fees of the rows (of the rows being edited once ToWierszeEdit was
        /// called), their VAT, and the fees collected for others.
        /// </summary>
        [NonPersistent]
        public decimal OplatySumNotNetto => WierszeEdit != null ? WierszeEdit.Wiersze.Sum(w => w.Netto) : Wiersze.Sum(w => w.Netto);
        [NonPersistent]
        public decimal OplatySumNotVat => WierszeEdit != null ? WierszeEdit.Wiersze.Sum(w => w.KwotaVat) : Wiersze.Sum(w => w.KwotaVat);
        /// <summary>
        /// Adds the seven fees in double and converts the result. With no fees this gives 0.
        /// </summary>
        [NonPersistent]
        public decimal OplatySumPobrane => (decimal)(Oplata_sadowa + Oplata_skarbowa + Oplata_sd + Oplata_pcc + Oplata_za_ksiege + Oplata_za_wpis_rs + Oplata_za_wpis_crewan);
        [NonPersistent]
        public decimal OplatySum => OplatySumNotNetto + OplatySumNotVat + OplatySumPobrane;
        /// <summary>The total the editor shows (the rows being edited and the fees for others).</summary>
        [NonPersistent]
        public decimal OplatySumEdit => OplatySum;
        /// <summary>
        /// Sums only the stored payments. The amounts entered in the editor are not included.
        /// </summary>
        [NonPersistent]
        public decimal PlatnosciSum => Platnosci.Sum(p => p.Kwota);
        /// <summary>Paid: the stored payments, or in the editor the cash, card and transfer entered.</summary>
        [NonPersistent]
        public decimal ZaplaconoSum => Platnosci.Count > 0 ? PlatnosciSum : DoKasyEdit;

        /// <summary>
        /// The rows as the invoice editor and the print show them (ToWierszeEdit), written back
        /// by FromWierszeEdit.
        /// </summary>
        [NonPersistent]
        public WierszeFakturyEdit WierszeEdit { get; private set; }

        /// <summary>
        /// Builds the rows being edited from the stored ones: the stored rows of one group make
        /// one row with their acts.
        /// </summary>
        public void ToWierszeEdit()
        {
            // Replaces any earlier edit state, so edits that FromWierszeEdit has not written back
            // are lost.
            WierszeEdit = new WierszeFakturyEdit();
            // Ordering by Lp inside each group makes the row with the lowest Lp the one whose
            // text, quantity and price are used. Example: rows (group 1, Lp 1, act A, "x") and
            // (group 1, Lp 2, act B, "") give one row "x" with acts A and B.
            foreach (var g in Wiersze.OrderBy(w => w.Grupa).ThenBy(w => w.Lp).GroupBy(w => w.Grupa))
            {
                XPFakturaWiersz pierwszy = g.First();
                var w = new WierszFaktury
                {
                    Grupa = g.Key,
                    Opis = pierwszy.Opis,
                    Ilosc = pierwszy.Ilosc,
                    NettoJednostkowo = pierwszy.Wynagrodzenie_netto,
                    StawkaPodatku = pierwszy.StawkaPodatku
                };
                // Rows without an act add nothing, so a group saved with the null placeholder
                // comes back with an empty act list.
                foreach (XPFakturaWiersz r in g.Where(r => r.Czynnosc != null))
                    w.Czynnosci.Add(new CzynnoscWierszaFaktury(r.Czynnosc));
                WierszeEdit.Wiersze.Add(w);
            }
        }

        /// <summary>
        /// Replaces the stored rows with the rows being edited: one stored row per act of a row
        /// (the first carries the row's text, quantity and unit price), one for a row without
        /// acts.
        /// </summary>
        public void FromWierszeEdit()
        {
            // Does nothing until ToWierszeEdit has been called, which leaves the stored rows
            // untouched.
            if (WierszeEdit == null)
                return;
            // Copied with ToList first because deleting rows changes the collection being
            // iterated.
            foreach (XPFakturaWiersz r in Wiersze.ToList())
                r.Delete();
            // Lp runs over the whole invoice, not per row. Example: a row with two acts followed
            // by a row without acts gets Lp 1 and 2, then 3.
            int lp = 1;
            foreach (WierszFaktury w in WierszeEdit.Wiersze)
            {
                var czynnosci = w.Czynnosci.Select(c => c.Czynnosc).Where(c => c != null).ToList();
                // A single null placeholder makes sure a row without acts still gets one stored
                // row, so its text and price survive.
                if (czynnosci.Count == 0)
                    czynnosci.Add(null);
                bool pierwszy = true;
                foreach (XPCzynnosc c in czynnosci)
                {
                    // Only the first stored row of a group carries the text, quantity and unit
                    // price; the rest carry "" and 0. Every stored row gets the tax rate, and
                    // ToWierszeEdit reads it back from the first.
                    var r = new XPFakturaWiersz(Session)
                    {
                        Czynnosc = c, Grupa = w.Grupa, Lp = lp++,
                        Opis = pierwszy ? w.Opis : "",
                        Ilosc = pierwszy ? w.Ilosc : 0,
                        Wynagrodzenie_netto = pierwszy ? w.NettoJednostkowo : 0,
                        StawkaPodatku = w.StawkaPodatku
                    };
                    Wiersze.Add(r);
                    pierwszy = false;
                }
            }
        }
        /// <summary>
        /// The rows of the invoice (fees of its acts).
        /// </summary>
        [NonPersistent]
        public List<XPFakturaWiersz> Oplaty => Wiersze.ToList();
        /// <summary>
        /// Payments received in cash, by transfer and by card.
        /// The cash is kept in the invoice (gotowka); card and transfer start from the stored
        /// payments and are edited in the invoice editor.
        /// </summary>
        [NonPersistent]
        public decimal GotowkaEdit { get { return (decimal)Gotowka; } set { Gotowka = (double)value; } }
        /// <summary>
        /// Null until the editor sets a value. Until then the amounts are computed from the stored
        /// payments of that method.
        /// </summary>
        decimal? fPrzelewEdit, fKartaEdit;
        [NonPersistent]
        public decimal PrzelewEdit
        {
            // The value the editor sets takes precedence over the stored payments. It is kept only
            // in memory and is not persisted here.
            get { return fPrzelewEdit ?? Platnosci.Where(p => p.MetodaPlatnosci == PlatnoscRodzajEnum.PrzelewBankowy).Sum(p => p.Kwota); }
            set { fPrzelewEdit = value; OnChanged("PrzelewEdit"); }
        }
        [NonPersistent]
        public decimal KartaEdit
        {
            get { return fKartaEdit ?? Platnosci.Where(p => p.MetodaPlatnosci == PlatnoscRodzajEnum.Karta).Sum(p => p.Kwota); }
            set { fKartaEdit = value; OnChanged("KartaEdit"); }
        }
        /// <summary>Cash, card and transfer together.</summary>
        [NonPersistent]
        public decimal DoKasyEdit => GotowkaEdit + KartaEdit + PrzelewEdit;

        /// <summary>
        /// A correction takes the parties, dates, payment form and rows of the corrected invoice.
        /// </summary>
        public void Init(XPFaktura korygowana)
        {
            // A null invoice leaves this correction unchanged.
            if (korygowana == null)
                return;
            // Goes through the typed setters, so a party that is still unsaved on the corrected
            // invoice becomes pending here as well.
            Uslugodawca = korygowana.Uslugodawca;
            Notariusz = korygowana.Notariusz;
            KlientArchiwum = korygowana.KlientArchiwum;
            Platnik = korygowana.Platnik;
            // Only DataCzynnosci is copied. The invoice and payment dates, the number, notes and
            // cash are left as they are, and the link between the two invoices is not set here.
            DataCzynnosci = korygowana.DataCzynnosci;
            FormaZaplaty = korygowana.FormaZaplaty;
            Nip_pesel = korygowana.Nip_pesel;
            RodzajGrupowaniaDB = korygowana.RodzajGrupowaniaDB;
            OdbiorcaNaFVat = korygowana.OdbiorcaNaFVat;
            Oplata_sadowa = korygowana.Oplata_sadowa; Oplata_skarbowa = korygowana.Oplata_skarbowa; Oplata_sd = korygowana.Oplata_sd;
            Oplata_pcc = korygowana.Oplata_pcc; Oplata_za_ksiege = korygowana.Oplata_za_ksiege; Oplata_za_wpis_rs = korygowana.Oplata_za_wpis_rs;
            Oplata_za_wpis_crewan = korygowana.Oplata_za_wpis_crewan;
            foreach (XPFakturaWiersz w in korygowana.Wiersze)
            {
                // Copies Id_stawki and Procent_podatku field by field rather than StawkaPodatku,
                // and keeps the same Grupa and Lp, so ToWierszeEdit rebuilds the same rows.
                var n = new XPFakturaWiersz(Session)
                {
                    Czynnosc = w.Czynnosc, Opis = w.Opis, Wynagrodzenie_netto = w.Wynagrodzenie_netto, Ilosc = w.Ilosc,
                    Id_stawki = w.Id_stawki, Procent_podatku = w.Procent_podatku, Grupa = w.Grupa, Lp = w.Lp
                };
                Wiersze.Add(n);
            }
        }

        /// <summary>
        /// Clears the fees collected for others (they are summed again from the acts).
        /// </summary>
        public void OplatyPobraneClear()
        {
            // The fees must be cleared first, or summing them again from the acts would add to the
            // old values.
            Oplata_sadowa = Oplata_skarbowa = Oplata_sd = Oplata_pcc = Oplata_za_ksiege = Oplata_za_wpis_rs = Oplata_za_wpis_crewan = 0;
        }

        /// <summary>
        /// A new invoice: today's dates, payment in 7 days, cash, number left empty until saved.
        /// </summary>
        public void InitDefault()
        {
            DataCzynnosci = DateTime.Today;
            DataFaktury = DateTime.Today;
            // Example: an invoice created on the 10th of a month gets a payment date of the 17th.
            // AddDays rolls over into the next month where needed.
            DataPlatnosci = DateTime.Today.AddDays(7);
            FormaZaplaty = FakturaFormaZaplaty.Gotówka;
            NipPesel = NipPeselEnum.Nip;
            Uwagi = "";
        }

        /// <summary>
        /// Each upgrade adds its column with IF NOT EXISTS and a default, so existing rows get a
        /// value and running it again does nothing.
        /// </summary>
        public static string[] SQL_UpdateTo_3_1_0()
        {
            return new[] { "ALTER TABLE faktura ADD COLUMN IF NOT EXISTS id_platnika BIGINT NOT NULL DEFAULT 0" };
        }
        public static string[] SQL_UpdateTo_3_2_0()
        {
            return new[] { "ALTER TABLE faktura ADD COLUMN IF NOT EXISTS uwagi VARCHAR(1024)" };
        }
        public static string[] SQL_UpdateTo_3_5_0()
        {
            return new[] { "ALTER TABLE faktura ADD COLUMN IF NOT EXISTS gotowka DECIMAL(15,2) NOT NULL DEFAULT 0" };
        }
        public static string[] SQL_UpdateTo_4_1_3()
        {
            return new[] {
                "ALTER TABLE faktura ADD COLUMN IF NOT EXISTS rodzaj_grupowania INT NOT NULL DEFAULT 0",
                "ALTER TABLE faktura ADD COLUMN IF NOT EXISTS odbiorca_na_fvat TINYINT(1) NOT NULL DEFAULT 0" };
        }
        public static string[] SQL_UpdateTo_4_1_6()
        {
            return new[] { "ALTER TABLE faktura ADD COLUMN IF NOT EXISTS oplata_za_wpis_crewan DECIMAL(15,2) NOT NULL DEFAULT 0" };
        }
        /// <summary>
        /// The payer of older invoices is their client.
        /// </summary>
        public static void UpdateTo_4_1_3(Session session)
        {
            // Needs the id_platnika column from SQL_UpdateTo_3_1_0, which defaults to 0. Only rows
            // still at 0 get their client as payer, so payers already set are kept.
            session.ExecuteNonQuery("UPDATE faktura SET id_platnika = id_klienta WHERE id_platnika = 0");
        }
    }
}
