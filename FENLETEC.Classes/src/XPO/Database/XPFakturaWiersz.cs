/*
 * Maps one invoice row to the powiazanie_czynnosc_faktura table through XPO and derives its money
 * amounts. The stored unit net price, quantity and tax percent feed a chain of computed values:
 * Netto rounds price times quantity, KwotaVat is taken from that rounded Netto, and Brutto adds
 * the two. The act and the tax rate are held as plain ids and resolved through the row's Session
 * on every read. The rate setter also copies the percent, so the row keeps its own rate. The
 * static SQL_UpdateTo methods return statements that add the later columns to existing databases.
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
    /// One row of an invoice: a service (usually the fee of an act) with its VAT rate.
    /// </summary>
    [Persistent("powiazanie_czynnosc_faktura")]
    public partial class XPFakturaWiersz : XPLiteObject
    {
        long fId_powiazania;
        /// <summary>
        /// Key(true) lets XPO generate the id when a new row is first saved, so new rows are left
        /// at 0 until then.
        /// </summary>
        [Key(true)]
        [Persistent("id_powiazania")]
        public long Id_powiazania
        {
            get { return fId_powiazania; }
            set { SetPropertyValue("Id_powiazania", ref fId_powiazania, value); }
        }
        XPFaktura fFaktura;
        /// <summary>
        /// The association name ties this reference to the invoice's side of the same relation, and
        /// both ends must use the identical string.
        /// </summary>
        [Association("Faktura-Wiersze")]
        [Persistent("id_faktury")]
        public XPFaktura Faktura
        {
            get { return fFaktura; }
            set { SetPropertyValue("Faktura", ref fFaktura, value); }
        }
        long fId_czynnosci;
        [Persistent("id_czynnosci")]
        public long Id_czynnosci
        {
            get { return fId_czynnosci; }
            set { SetPropertyValue("Id_czynnosci", ref fId_czynnosci, value); }
        }
        string fOpis = "";
        /// <summary>
        /// Size(-1) maps to an unlimited-length text column, like the TEXT column added by
        /// SQL_UpdateTo_4_1_4.
        /// </summary>
        [Size(-1)]
        [Persistent("tytul_oplaty")]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }
        decimal fWynagrodzenie_netto;
        [Persistent("wynagrodzenie_netto")]
        public decimal Wynagrodzenie_netto
        {
            get { return fWynagrodzenie_netto; }
            set { SetPropertyValue("Wynagrodzenie_netto", ref fWynagrodzenie_netto, value); }
        }
        decimal fIlosc;
        [Persistent("ilosc")]
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue("Ilosc", ref fIlosc, value); }
        }
        int fId_stawki;
        [Persistent("id_stawki")]
        public int Id_stawki
        {
            get { return fId_stawki; }
            set { SetPropertyValue("Id_stawki", ref fId_stawki, value); }
        }
        decimal fProcent_podatku;
        /// <summary>
        /// The percent is stored on the row itself, so KwotaVat never reads the rate table; only
        /// the StawkaPodatku setter keeps it in step with Id_stawki.
        /// </summary>
        [Persistent("procent_podatku")]
        public decimal Procent_podatku
        {
            get { return fProcent_podatku; }
            set { SetPropertyValue("Procent_podatku", ref fProcent_podatku, value); }
        }
        int fGrupa;
        [Persistent("grupa")]
        public int Grupa
        {
            get { return fGrupa; }
            set { SetPropertyValue("Grupa", ref fGrupa, value); }
        }
        int fLp;
        [Persistent("lp")]
        public int Lp
        {
            get { return fLp; }
            set { SetPropertyValue("Lp", ref fLp, value); }
        }

        public XPFakturaWiersz(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The act of the row (kept as its id, 0 for a row without an act).
        /// </summary>
        [NonPersistent]
        public XPCzynnosc Czynnosc
        {
            // An id of 0 or below gives null without a query; any other id is looked up again on
            // each read.
            get { return Id_czynnosci > 0 ? Session.GetObjectByKey<XPCzynnosc>(Id_czynnosci) : null; }
            set { Id_czynnosci = value?.Id_czynnosci ?? 0; }
        }
        /// <summary>
        /// Example: 12.345 per unit times 2 gives 24.69. Math.Round on decimal uses banker's
        /// rounding by default, so 0.125 becomes 0.12.
        /// </summary>
        [NonPersistent]
        public decimal Netto => Math.Round(Wynagrodzenie_netto * Ilosc, 2);
        /// <summary>
        /// Computed from the already rounded Netto: 450.00 at 23 gives 103.50. VAT is rounded per
        /// row, so a sum of row VATs can differ from VAT taken on the summed Netto.
        /// </summary>
        [NonPersistent]
        public decimal KwotaVat => Math.Round(Netto * Procent_podatku / 100m, 2);
        /// <summary>
        /// No further rounding is needed, since both parts already have two decimals: 450.00 +
        /// 103.50 = 553.50.
        /// </summary>
        [NonPersistent]
        public decimal Brutto => Netto + KwotaVat;
        [NonPersistent]
        public XPPodatekStawki StawkaPodatku
        {
            get { return Session.GetObjectByKey<XPPodatekStawki>(Id_stawki); }
            // Setting null clears both to 0. Assigning Id_stawki directly leaves Procent_podatku
            // unchanged, and the computed VAT then keeps the old percent.
            set { Id_stawki = value?.Id_stawki ?? 0; Procent_podatku = value?.Stawka ?? 0; }
        }

        public static string[] SQL_UpdateTo_4_1_3()
        {
            // IF NOT EXISTS lets the statement run again without error, and DEFAULT 0 fills the
            // rows already in the table so the NOT NULL column can be added.
            return new[] { "ALTER TABLE powiazanie_czynnosc_faktura ADD COLUMN IF NOT EXISTS grupa INT NOT NULL DEFAULT 0" };
        }
        public static string[] SQL_UpdateTo_4_1_4()
        {
            return new[] { "ALTER TABLE powiazanie_czynnosc_faktura ADD COLUMN IF NOT EXISTS tytul_oplaty TEXT" };
        }
        public static string[] SQL_UpdateTo_4_1_5()
        {
            return new[] { "ALTER TABLE powiazanie_czynnosc_faktura ADD COLUMN IF NOT EXISTS lp INT NOT NULL DEFAULT 0" };
        }
    }
}
