/*
 * Maps the read-only database view vfinansefaktura, which has one row per invoice with names and
 * money totals already computed in SQL. Pozostalo is derived on top of those totals. SQL_Create
 * returns the statement that defines the view, and SQL_Create_4_1_2 returns the same statement.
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

namespace FENLETEC.Classes.XPO.Database.Views
{
    /// <summary>
    /// Read-only view row of an invoice for the invoice list: sums of fees and of payments.
    /// </summary>
    [Persistent("vfinansefaktura")]
    public partial class XPVFinanseFaktura : XPLiteObject
    {
        long fOid;
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        string fNumer = "";
        [Size(50)]
        [Persistent("numer")]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }
        /// <summary>
        /// data0 comes from data_faktury.
        /// </summary>
        DateTime fData0;
        [Persistent("data0")]
        public DateTime Data0
        {
            get { return fData0; }
            set { SetPropertyValue("Data0", ref fData0, value); }
        }
        /// <summary>
        /// data1 comes from data_czynnosci.
        /// </summary>
        DateTime fData1;
        [Persistent("data1")]
        public DateTime Data1
        {
            get { return fData1; }
            set { SetPropertyValue("Data1", ref fData1, value); }
        }
        string fNotariuszNazwa = "";
        [Size(255)]
        [Persistent("notariusz_nazwa")]
        public string NotariuszNazwa
        {
            get { return fNotariuszNazwa; }
            set { SetPropertyValue("NotariuszNazwa", ref fNotariuszNazwa, value); }
        }
        string fKlientNazwa = "";
        [Size(255)]
        [Persistent("klient_nazwa")]
        public string KlientNazwa
        {
            get { return fKlientNazwa; }
            set { SetPropertyValue("KlientNazwa", ref fKlientNazwa, value); }
        }
        string fFormaPlatnosci = "";
        [Size(20)]
        [Persistent("forma_platnosci")]
        public string FormaPlatnosci
        {
            get { return fFormaPlatnosci; }
            set { SetPropertyValue("FormaPlatnosci", ref fFormaPlatnosci, value); }
        }
        decimal fSumaOplat;
        [Persistent("suma_oplat")]
        public decimal SumaOplat
        {
            get { return fSumaOplat; }
            set { SetPropertyValue("SumaOplat", ref fSumaOplat, value); }
        }
        decimal fSumaPlatnosci;
        [Persistent("suma_platnosci")]
        public decimal SumaPlatnosci
        {
            get { return fSumaPlatnosci; }
            set { SetPropertyValue("SumaPlatnosci", ref fSumaPlatnosci, value); }
        }

        public XPVFinanseFaktura(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Positive when payments fall short of the total, and negative on overpayment. For
        /// example, 122.99 charged and 100.00 paid leaves 22.99.
        /// </summary>
        [NonPersistent]
        public decimal Pozostalo => SumaOplat - SumaPlatnosci;

        /// <summary>
        /// The LEFT JOINs keep invoices with no matching provider or client. Their names come out
        /// empty because nulls become '' before TRIM. The client name is the company name when
        /// present, otherwise surname and first name. Each line rounds net times quantity to 2
        /// places, then rounds the tax on that rounded net. For example, 33.33 × 3 = 99.99, and 23%
        /// of it is 22.9977, rounded to 23.00, so the line totals 122.99. The seven invoice fees
        /// are added with nulls as 0, and IFNULL gives 0 for an invoice with no lines or no
        /// payments.
        /// </summary>
        public static string[] SQL_Create()
        {
            return new[] {
                "CREATE OR REPLACE VIEW vfinansefaktura AS SELECT f.id_faktury AS oid, f.numer_faktury AS numer, f.data_faktury AS data0, f.data_czynnosci AS data1, " +
                "TRIM(CONCAT(IFNULL(u.nazwisko,''),' ',IFNULL(u.imie,''))) AS notariusz_nazwa, " +
                "IF(IFNULL(k.nazwa,'')<>'', k.nazwa, TRIM(CONCAT(IFNULL(k.nazwisko,''),' ',IFNULL(k.imie,'')))) AS klient_nazwa, f.forma_zaplaty AS forma_platnosci, " +
                "IFNULL((SELECT SUM(ROUND(w.wynagrodzenie_netto*w.ilosc,2) + ROUND(ROUND(w.wynagrodzenie_netto*w.ilosc,2)*w.procent_podatku/100,2)) FROM powiazanie_czynnosc_faktura w WHERE w.id_faktury = f.id_faktury),0) " +
                "+ IFNULL(f.oplata_sadowa,0)+IFNULL(f.oplata_skarbowa,0)+IFNULL(f.oplata_sd,0)+IFNULL(f.oplata_pcc,0)+IFNULL(f.oplata_za_ksiege,0)+IFNULL(f.oplata_za_wpis_rs,0)+IFNULL(f.oplata_za_wpis_crewan,0) AS suma_oplat, " +
                "IFNULL((SELECT SUM(p.kwota) FROM platnosc p WHERE p.id_faktury = f.id_faktury),0) AS suma_platnosci " +
                "FROM faktura f LEFT JOIN uslugodawca u ON u.id_uslugodawcy = f.id_notariusza LEFT JOIN klient_archiwum k ON k.id_klienta = f.id_klienta" };
        }
        /// <summary>
        /// Returns the current definition unchanged, so running it replaces the view with the same
        /// text.
        /// </summary>
        public static string[] SQL_Create_4_1_2()
        {
            return SQL_Create();
        }
    }
}
