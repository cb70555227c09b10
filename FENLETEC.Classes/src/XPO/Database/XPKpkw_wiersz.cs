/*
 * Stores one row of a cash slip, linked back to the slip through the "Kpkw-Wiersze" association. A
 * row either points at a payment or carries an amount typed by hand. Kwota sends reads and writes
 * to whichever of the two is in use. One int column holds the row kind, read as a KP or a KW kind
 * to suit the slip.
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
    /// One row of a cash slip, usually one payment.
    /// </summary>
    [Persistent("kpkw_wiersz")]
    public partial class XPKpkw_wiersz : XPLiteObject
    {
        long fOid;
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        /// <summary>
        /// The owning side of XPKpkw.Wiersze. Setting it adds the row to that slip's collection.
        /// </summary>
        XPKpkw fKpKw;
        [Association("Kpkw-Wiersze")]
        [Persistent("KwKpID")]
        public XPKpkw KpKw
        {
            get { return fKpKw; }
            set { SetPropertyValue("KpKw", ref fKpKw, value); }
        }
        XPPlatnosc fPlatnosc;
        [Persistent("PlatnoscID")]
        public XPPlatnosc Platnosc
        {
            get { return fPlatnosc; }
            set { SetPropertyValue("Platnosc", ref fPlatnosc, value); }
        }
        /// <summary>
        /// RodzajKP and RodzajKW both read and write this same int. Which enum fits depends on the
        /// slip's kind, and setting either one overwrites the other.
        /// </summary>
        int fRodzajDB;
        [Persistent("rodzaj")]
        public int RodzajDB
        {
            get { return fRodzajDB; }
            set { SetPropertyValue("RodzajDB", ref fRodzajDB, value); }
        }
        string fOpis = "";
        [Size(-1)]
        [Persistent("opis")]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }
        /// <summary>
        /// Used only when Platnosc is null. Once a payment is attached, this value is no longer
        /// read.
        /// </summary>
        double fKwotaRecznie;
        [Persistent("kwota")]
        public double KwotaRecznie
        {
            get { return fKwotaRecznie; }
            set { SetPropertyValue("KwotaRecznie", ref fKwotaRecznie, value); }
        }

        public XPKpkw_wiersz(Session session)
            : base(session)
        {
        }

        [NonPersistent]
        public KpWierszRodzajEnum RodzajKP
        {
            get { return (KpWierszRodzajEnum)RodzajDB; }
            set { RodzajDB = (int)value; }
        }
        [NonPersistent]
        public KwWierszRodzajEnum RodzajKW
        {
            get { return (KwWierszRodzajEnum)RodzajDB; }
            set { RodzajDB = (int)value; }
        }
        [NonPersistent]
        public double Kwota
        {
            // With a payment, the payment's decimal amount is read as a double, and writes go back
            // to the payment as decimal. Only without a payment is the typed amount used.
            get { return Platnosc != null ? (double)Platnosc.Kwota : KwotaRecznie; }
            set { if (Platnosc != null) Platnosc.Kwota = (decimal)value; else KwotaRecznie = value; }
        }
        /// <summary>
        /// The amount of a KW row as typed: a payout is kept negative.
        /// </summary>
        [NonPersistent]
        public double KwotaNeg
        {
            // Flips the sign both ways: a stored -150 shows as 150, and typing 200 stores -200
            // through Kwota.
            get { return -Kwota; }
            set { Kwota = -value; }
        }
    }
}
