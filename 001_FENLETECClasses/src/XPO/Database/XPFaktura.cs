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
        XPUslugodawca fUslugodawca;
        [Persistent("id_uslugodawcy")]
        public XPUslugodawca Uslugodawca
        {
            get { return fUslugodawca; }
            set { SetPropertyValue("Uslugodawca", ref fUslugodawca, value); }
        }
        XPKlient_archiwum fKlientArchiwum;
        [Persistent("id_klienta")]
        public XPKlient_archiwum KlientArchiwum
        {
            get { return fKlientArchiwum; }
            set { SetPropertyValue("KlientArchiwum", ref fKlientArchiwum, value); }
        }
        XPKlient_archiwum fPlatnik;
        [Persistent("id_platnika")]
        public XPKlient_archiwum Platnik
        {
            get { return fPlatnik; }
            set { SetPropertyValue("Platnik", ref fPlatnik, value); }
        }
        XPUslugodawca fNotariusz;
        [Persistent("id_notariusza")]
        public XPUslugodawca Notariusz
        {
            get { return fNotariusz; }
            set { SetPropertyValue("Notariusz", ref fNotariusz, value); }
        }
        XPFaktura fFKorygujaca;
        [Persistent("id_korygujacej")]
        public XPFaktura FKorygujaca
        {
            get { return fFKorygujaca; }
            set { SetPropertyValue("FKorygujaca", ref fFKorygujaca, value); }
        }
        XPFaktura fFKorygowana;
        [Persistent("id_korygowanej")]
        public XPFaktura FKorygowana
        {
            get { return fFKorygowana; }
            set { SetPropertyValue("FKorygowana", ref fFKorygowana, value); }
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
        string fFormaZaplaty = "";
        [Size(20)]
        [Persistent("forma_zaplaty")]
        public string FormaZaplaty
        {
            get { return fFormaZaplaty; }
            set { SetPropertyValue("FormaZaplaty", ref fFormaZaplaty, value); }
        }
        decimal fOplata_sadowa;
        [Persistent("oplata_sadowa")]
        public decimal Oplata_sadowa
        {
            get { return fOplata_sadowa; }
            set { SetPropertyValue("Oplata_sadowa", ref fOplata_sadowa, value); }
        }
        decimal fOplata_skarbowa;
        [Persistent("oplata_skarbowa")]
        public decimal Oplata_skarbowa
        {
            get { return fOplata_skarbowa; }
            set { SetPropertyValue("Oplata_skarbowa", ref fOplata_skarbowa, value); }
        }
        decimal fOplata_sd;
        [Persistent("oplata_sd")]
        public decimal Oplata_sd
        {
            get { return fOplata_sd; }
            set { SetPropertyValue("Oplata_sd", ref fOplata_sd, value); }
        }
        decimal fOplata_pcc;
        [Persistent("oplata_pcc")]
        public decimal Oplata_pcc
        {
            get { return fOplata_pcc; }
            set { SetPropertyValue("Oplata_pcc", ref fOplata_pcc, value); }
        }
        decimal fOplata_za_ksiege;
        [Persistent("oplata_za_ksiege")]
        public decimal Oplata_za_ksiege
        {
            get { return fOplata_za_ksiege; }
            set { SetPropertyValue("Oplata_za_ksiege", ref fOplata_za_ksiege, value); }
        }
        decimal fOplata_za_wpis_rs;
        [Persistent("oplata_za_wpis_rs")]
        public decimal Oplata_za_wpis_rs
        {
            get { return fOplata_za_wpis_rs; }
            set { SetPropertyValue("Oplata_za_wpis_rs", ref fOplata_za_wpis_rs, value); }
        }
        decimal fOplata_za_wpis_crewan;
        [Persistent("oplata_za_wpis_crewan")]
        public decimal Oplata_za_wpis_crewan
        {
            get { return fOplata_za_wpis_crewan; }
            set { SetPropertyValue("Oplata_za_wpis_crewan", ref fOplata_za_wpis_crewan, value); }
        }
        decimal fGotowka;
        [Persistent("gotowka")]
        public decimal Gotowka
        {
            get { return fGotowka; }
            set { SetPropertyValue("Gotowka", ref fGotowka, value); }
        }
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
        [Association("Faktura-Wiersze")]
        [Aggregated]
        public XPCollection<XPFakturaWiersz> Wiersze
        {
            get { return GetCollection<XPFakturaWiersz>("Wiersze"); }
        }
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
        /// Net notary's fees of the rows, their VAT, and the fees collected for others.
        /// </summary>
        [NonPersistent]
        public decimal OplatySumNotNetto => Wiersze.Sum(w => w.Netto);
        [NonPersistent]
        public decimal OplatySumNotVat => Wiersze.Sum(w => w.KwotaVat);
        [NonPersistent]
        public decimal OplatySumPobrane => Oplata_sadowa + Oplata_skarbowa + Oplata_sd + Oplata_pcc + Oplata_za_ksiege + Oplata_za_wpis_rs + Oplata_za_wpis_crewan;
        [NonPersistent]
        public decimal OplatySum => OplatySumNotNetto + OplatySumNotVat + OplatySumPobrane;
        [NonPersistent]
        public decimal PlatnosciSum => Platnosci.Sum(p => p.Kwota);
        [NonPersistent]
        public decimal ZaplaconoSum => PlatnosciSum;
        /// <summary>
        /// The rows of the invoice (fees of its acts).
        /// </summary>
        [NonPersistent]
        public List<XPFakturaWiersz> Oplaty => Wiersze.ToList();
        /// <summary>
        /// Payments received in cash, by transfer and by card.
        /// </summary>
        [NonPersistent]
        public decimal GotowkaEdit => Platnosci.Where(p => p.MetodaPlatnosci == PlatnoscRodzajEnum.Gotowka).Sum(p => p.Kwota);
        [NonPersistent]
        public decimal PrzelewEdit => Platnosci.Where(p => p.MetodaPlatnosci == PlatnoscRodzajEnum.PrzelewBankowy).Sum(p => p.Kwota);
        [NonPersistent]
        public decimal KartaEdit => Platnosci.Where(p => p.MetodaPlatnosci == PlatnoscRodzajEnum.Karta).Sum(p => p.Kwota);

        /// <summary>
        /// A correction takes the parties, dates, payment form and rows of the corrected invoice.
        /// </summary>
        public void Init(XPFaktura korygowana)
        {
            if (korygowana == null)
                return;
            Uslugodawca = korygowana.Uslugodawca;
            Notariusz = korygowana.Notariusz;
            KlientArchiwum = korygowana.KlientArchiwum;
            Platnik = korygowana.Platnik;
            DataCzynnosci = korygowana.DataCzynnosci;
            FormaZaplaty = korygowana.FormaZaplaty;
            Nip_pesel = korygowana.Nip_pesel;
            RodzajGrupowaniaDB = korygowana.RodzajGrupowaniaDB;
            OdbiorcaNaFVat = korygowana.OdbiorcaNaFVat;
            foreach (XPFakturaWiersz w in korygowana.Wiersze)
            {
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
            Oplata_sadowa = Oplata_skarbowa = Oplata_sd = Oplata_pcc = Oplata_za_ksiege = Oplata_za_wpis_rs = Oplata_za_wpis_crewan = 0;
        }

        /// <summary>
        /// A new invoice: today's dates, payment in 7 days, cash, number left empty until saved.
        /// </summary>
        public void InitDefault()
        {
            DataCzynnosci = DateTime.Today;
            DataFaktury = DateTime.Today;
            DataPlatnosci = DateTime.Today.AddDays(7);
            FormaZaplaty = FakturaFormaZaplaty.Gotówka.DBValue();
            NipPesel = NipPeselEnum.Nip;
            Uwagi = "";
        }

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
            session.ExecuteNonQuery("UPDATE faktura SET id_platnika = id_klienta WHERE id_platnika = 0");
        }
    }
}
