/*
 * Maps the read-only view vfinanseplatnosc, which has one row per payment along with the number of
 * its invoice. Helper properties present the amount and the method for display. SQL_Create_4_1_2
 * returns the same definition as SQL_Create.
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
    /// Read-only view row of a payment for the payment list.
    /// </summary>
    [Persistent("vfinanseplatnosc")]
    public partial class XPVFinansePlatnosc : XPLiteObject
    {
        long fOid;
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        DateTime fData;
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }
        decimal fKwota;
        [Persistent("kwota")]
        public decimal Kwota
        {
            get { return fKwota; }
            set { SetPropertyValue("Kwota", ref fKwota, value); }
        }
        /// <summary>
        /// The raw payment method, turned into a name by MetodaPlatnosci.
        /// </summary>
        int fMetodaPlatnosciDB;
        [Persistent("MetodaPlatnosci")]
        public int MetodaPlatnosciDB
        {
            get { return fMetodaPlatnosciDB; }
            set { SetPropertyValue("MetodaPlatnosciDB", ref fMetodaPlatnosciDB, value); }
        }
        string fNumerFaktury = "";
        [Size(50)]
        [Persistent("numer_faktury")]
        public string NumerFaktury
        {
            get { return fNumerFaktury; }
            set { SetPropertyValue("NumerFaktury", ref fNumerFaktury, value); }
        }
        /// <summary>
        /// Taken from the platnosc row, not from the joined invoice.
        /// </summary>
        long fFakturaId;
        [Persistent("id_faktury")]
        public long FakturaId
        {
            get { return fFakturaId; }
            set { SetPropertyValue("FakturaId", ref fFakturaId, value); }
        }

        public XPVFinansePlatnosc(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Drops the sign, so -200 and 200 both show as 200.
        /// </summary>
        [NonPersistent]
        public decimal KwotaAbs => Math.Abs(Kwota);
        /// <summary>
        /// A value that is not a defined PlatnoscRodzajEnum member prints as its number.
        /// </summary>
        [NonPersistent]
        public string MetodaPlatnosci => ((PlatnoscRodzajEnum)MetodaPlatnosciDB).ToString();

        /// <summary>
        /// The LEFT JOIN keeps payments with no matching invoice, and their numer_faktury is NULL
        /// in the view.
        /// </summary>
        public static string[] SQL_Create()
        {
            return new[] {
                "CREATE OR REPLACE VIEW vfinanseplatnosc AS SELECT p.oid, p.data, p.kwota, p.MetodaPlatnosci, f.numer_faktury, p.id_faktury " +
                "FROM platnosc p LEFT JOIN faktura f ON f.id_faktury = p.id_faktury" };
        }
        public static string[] SQL_Create_4_1_2()
        {
            return SQL_Create();
        }
    }
}
