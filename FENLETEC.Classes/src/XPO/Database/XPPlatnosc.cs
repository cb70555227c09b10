/*
 * Maps one payment row of table platnosc to an object. The payment method is stored as a plain
 * integer and exposed as PlatnoscRodzajEnum through a non-persistent wrapper.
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
    /// A payment received (cash, transfer, card), optionally settling an invoice.
    /// </summary>
    [Persistent("platnosc")]
    public partial class XPPlatnosc : XPLiteObject
    {
        long fOid;
        /// <summary>
        /// The key is generated by the database on insert.
        /// </summary>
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
        /// This is the raw integer column. Read and write it through MetodaPlatnosci unless the
        /// number itself is needed.
        /// </summary>
        int fMetodaPlatnosciDB;
        [Persistent("MetodaPlatnosci")]
        public int MetodaPlatnosciDB
        {
            get { return fMetodaPlatnosciDB; }
            set { SetPropertyValue("MetodaPlatnosciDB", ref fMetodaPlatnosciDB, value); }
        }
        string fTytulem = "";
        [Size(255)]
        [Persistent("tytulem")]
        public string Tytulem
        {
            get { return fTytulem; }
            set { SetPropertyValue("Tytulem", ref fTytulem, value); }
        }
        XPFaktura fFaktura;
        /// <summary>
        /// Stored in column id_faktury; null when the payment settles no invoice.
        /// </summary>
        [Association("Faktura-Platnosci")]
        [Persistent("id_faktury")]
        public XPFaktura Faktura
        {
            get { return fFaktura; }
            set { SetPropertyValue("Faktura", ref fFaktura, value); }
        }

        public XPPlatnosc(Session session)
            : base(session)
        {
        }

        [NonPersistent]
        public PlatnoscRodzajEnum MetodaPlatnosci
        {
            // This is a plain cast, so a stored number with no matching enum member comes back as
            // that number without error. Each set marks MetodaPlatnosciDB as changed.
            get { return (PlatnoscRodzajEnum)MetodaPlatnosciDB; }
            set { MetodaPlatnosciDB = (int)value; }
        }
    }
}
