/*
 * Maps the read-only view vfinansekasa, which has one row per cash slip from kpkw with its amount
 * summed in SQL. Derived properties sort the slips into income and expense. SQL_Create and
 * SQL_Create_4_1_2 return the same view definition.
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
    /// Read-only view row of a cash slip (KP/KW) for the cash book, with its amount.
    /// </summary>
    [Persistent("vfinansekasa")]
    public partial class XPVFinanseKasa : XPLiteObject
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
        DateTime fData;
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }
        /// <summary>
        /// The raw kind value as stored. IsPrzychod and Rodzaj interpret it.
        /// </summary>
        int fRodzajDB;
        [Persistent("rodzaj")]
        public int RodzajDB
        {
            get { return fRodzajDB; }
            set { SetPropertyValue("RodzajDB", ref fRodzajDB, value); }
        }
        /// <summary>
        /// The raw payer type, shown by name through PlatnikTypName.
        /// </summary>
        int fPlatnikTypDB;
        [Persistent("platnik_typ")]
        public int PlatnikTypDB
        {
            get { return fPlatnikTypDB; }
            set { SetPropertyValue("PlatnikTypDB", ref fPlatnikTypDB, value); }
        }
        string fPlatnik = "";
        [Size(-1)]
        [Persistent("platnik")]
        public string Platnik
        {
            get { return fPlatnik; }
            set { SetPropertyValue("Platnik", ref fPlatnik, value); }
        }
        string fUwagi = "";
        [Size(-1)]
        [Persistent("uwagi")]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }
        decimal fKwota;
        [Persistent("kwota")]
        public decimal Kwota
        {
            get { return fKwota; }
            set { SetPropertyValue("Kwota", ref fKwota, value); }
        }

        public XPVFinanseKasa(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The group of the slip's kind the cash list filters on: Przychodowa or Rozchodowa.
        /// </summary>
        [NonPersistent]
        public PlatnoscKwKpEnum Rodzaj => IsPrzychod ? PlatnoscKwKpEnum.Przychodowa : PlatnoscKwKpEnum.Rozchodowa;
        [NonPersistent]
        public string RodzajName => Rodzaj.ToString();
        /// <summary>
        /// A value that is not a defined KwKpPlatnikRodzajEnum member prints as its number.
        /// </summary>
        [NonPersistent]
        public string PlatnikTypName => ((KwKpPlatnikRodzajEnum)PlatnikTypDB).ToString();
        /// <summary>
        /// Only KP and PrzyjecieGotowka count as income. Every other kind, including unknown
        /// values, counts as expense.
        /// </summary>
        [NonPersistent]
        public bool IsPrzychod => RodzajDB == (int)PlatnoscKwKpEnum.KP || RodzajDB == (int)PlatnoscKwKpEnum.PrzyjecieGotowka;
        [NonPersistent]
        public decimal Przychod => IsPrzychod ? Kwota : 0;
        /// <summary>
        /// Negated so that a negative expense amount shows as positive; for example, Kwota -50
        /// gives Rozchod 50. Income slips give 0.
        /// </summary>
        [NonPersistent]
        public decimal Rozchod => IsPrzychod ? 0 : -Kwota;

        /// <summary>
        /// A slip line without PlatnoscID contributes its own kwota, and a linked line contributes
        /// the payment's kwota instead. If the linked payment is missing, SUM skips its null. A
        /// slip with no counted lines gets 0.
        /// </summary>
        public static string[] SQL_Create()
        {
            return new[] {
                "CREATE OR REPLACE VIEW vfinansekasa AS SELECT k.oid, k.numer, k.data, k.rodzaj, k.platnik_typ, k.platnik, k.uwagi, " +
                "IFNULL((SELECT SUM(IF(w.PlatnoscID IS NULL, w.kwota, p.kwota)) FROM kpkw_wiersz w LEFT JOIN platnosc p ON p.oid = w.PlatnoscID WHERE w.KwKpID = k.oid),0) AS kwota " +
                "FROM kpkw k" };
        }
        public static string[] SQL_Create_4_1_2()
        {
            return SQL_Create();
        }
    }
}
