/*
 * Stores a cash slip with its rows, which belong to the slip through an aggregated association.
 * The slip kind and payer type are kept as ints with enum views on top. The payer is a type plus
 * an id, with a text copy. InitDefault fills the date and takes the next KP or KW number from the
 * shared XPOstatnie_id counters. SaveFull and DeleteFull walk the rows and their payments, then
 * commit when the session is a UnitOfWork. CanDelete allows removal only for the newest slip of
 * its kind.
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
    /// A cash slip: KP (cash received) or KW (cash paid out), with its rows.
    /// </summary>
    [Persistent("kpkw")]
    public partial class XPKpkw : XPLiteObject
    {
        // -1 until saved: the slip form titles a slip below 0 as new
        long fOid = -1;
        /// <summary>
        /// Key(true) has the key generated on insert, and the generated value replaces the -1.
        /// </summary>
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
        /// Holds a PlatnoscKwKpEnum value through Rodzaj. CanDelete compares this raw int to find
        /// the slips of the same kind.
        /// </summary>
        int fRodzajDB;
        [Persistent("rodzaj")]
        public int RodzajDB
        {
            get { return fRodzajDB; }
            set { SetPropertyValue("RodzajDB", ref fRodzajDB, value); }
        }
        /// <summary>
        /// The id in PlatnikId only has meaning together with this type. PlatnikKlient reads it as
        /// a client id only when the type is Klient.
        /// </summary>
        int fPlatnikTypDB;
        [Persistent("platnik_typ")]
        public int PlatnikTypDB
        {
            get { return fPlatnikTypDB; }
            set { SetPropertyValue("PlatnikTypDB", ref fPlatnikTypDB, value); }
        }
        long fPlatnikId;
        [Persistent("platnik_id")]
        public long PlatnikId
        {
            get { return fPlatnikId; }
            set { SetPropertyValue("PlatnikId", ref fPlatnikId, value); }
        }
        /// <summary>
        /// The payer as free text, stored apart from the type and id pair.
        /// </summary>
        string fPlatnik = "";
        [Size(-1)]
        [Persistent("platnik")]
        public string Platnik
        {
            get { return fPlatnik; }
            set { SetPropertyValue("Platnik", ref fPlatnik, value); }
        }
        XPUslugodawca fWystawca;
        [Persistent("id_wystawcy")]
        public XPUslugodawca Wystawca
        {
            get { return fWystawca; }
            set { SetPropertyValue("Wystawca", ref fWystawca, value); }
        }
        string fOpis = "";
        [Size(-1)]
        [Persistent("opis")]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }
        string fUwagi = "";
        [Size(-1)]
        [Persistent("uwagi")]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }
        /// <summary>
        /// Aggregated makes the rows part of the slip in XPO. DeleteFull still deletes each row
        /// itself so that it can handle the row's payment.
        /// </summary>
        [Association("Kpkw-Wiersze")]
        [Aggregated]
        public XPCollection<XPKpkw_wiersz> Wiersze
        {
            get { return GetCollection<XPKpkw_wiersz>("Wiersze"); }
        }

        public XPKpkw(Session session)
            : base(session)
        {
        }

        [NonPersistent]
        public PlatnoscKwKpEnum Rodzaj
        {
            get { return (PlatnoscKwKpEnum)RodzajDB; }
            set { RodzajDB = (int)value; }
        }
        [NonPersistent]
        public KwKpPlatnikRodzajEnum PlatnikTyp
        {
            get { return (KwKpPlatnikRodzajEnum)PlatnikTypDB; }
            set { PlatnikTypDB = (int)value; }
        }
        [NonPersistent]
        public long WystawcaId
        {
            // 0 means no issuer. Setting 0 or a negative value clears Wystawca. A positive id is
            // loaded by key, which gives null when no such issuer exists.
            get { return Wystawca?.Id_uslugodawcy ?? 0; }
            set { Wystawca = value > 0 ? Session.GetObjectByKey<XPUslugodawca>(value) : null; }
        }
        /// <summary>
        /// The client who pays or receives, when the payer is a client.
        /// </summary>
        [NonPersistent]
        public XPKlient PlatnikKlient
        {
            // Each read loads the client by key again. When the type is not Klient or the id is 0,
            // the result is null.
            get { return PlatnikTyp == KwKpPlatnikRodzajEnum.Klient && PlatnikId > 0 ? Session.GetObjectByKey<XPKlient>(PlatnikId) : null; }
            set
            {
                // Assigning null sets the type to Nie and the id to 0. Assigning any value
                // overwrites whatever payer type was set before.
                PlatnikTyp = value == null ? KwKpPlatnikRodzajEnum.Nie : KwKpPlatnikRodzajEnum.Klient;
                PlatnikId = value?.Id_klienta ?? 0;
            }
        }
        /// <summary>
        /// Only these four kinds count as money received. Every other kind is numbered and handled
        /// as a KW slip in InitDefault.
        /// </summary>
        [NonPersistent]
        public bool Przychod => Rodzaj == PlatnoscKwKpEnum.KP || Rodzaj == PlatnoscKwKpEnum.PrzyjecieGotowka || Rodzaj == PlatnoscKwKpEnum.Przychodowa || Rodzaj == PlatnoscKwKpEnum.KpPlus;
        /// <summary>
        /// Sums the row amounts as each row reports them. A slip without rows gives 0.
        /// </summary>
        [NonPersistent]
        public double Kwota => Wiersze.Sum(w => w.Kwota);

        /// <summary>
        /// A new slip: today's date and the next KP or KW number of the year ("n/yyyy").
        /// </summary>
        public void InitDefault()
        {
            // DateTime.MinValue marks a date that was never set. The date must be filled before
            // numbering, because the number takes Data.Year.
            if (Data == DateTime.MinValue)
                Data = DateTime.Today;
            if (string.IsNullOrEmpty(Numer))
            {
                // The counters live in one shared record. Example: NumerKP 11 becomes 12 and Numer
                // becomes "KP 12/" plus the year of Data. The counter is not reset inside this
                // method.
                XPOstatnie_id last = XPOstatnie_id.Load(Session);
                if (Przychod) { last.NumerKP++; Numer = "KP " + last.NumerKP + "/" + Data.Year; }
                else { last.NumerKW++; Numer = "KW " + last.NumerKW + "/" + Data.Year; }
                // Saves the raised counter so the next slip gets the next number. A Numer that is
                // already filled never uses up a counter value.
                last.Save();
            }
        }

        /// <summary>
        /// Only the last slip of its kind may be removed.
        /// </summary>
        public bool CanDelete()
        {
            // Loads every slip of the same kind and treats the highest Oid as the newest. An
            // unsaved slip (Oid -1) passes only when no saved slip of its kind exists.
            var last = new XPCollection<XPKpkw>(Session, CriteriaOperator.Parse("RodzajDB = ?", RodzajDB)).OrderByDescending(k => k.Oid).FirstOrDefault();
            return last == null || last.Oid == Oid;
        }

        public void SaveFull()
        {
            // The slip is saved first, then each row's payment before the row itself, so the row
            // points to a payment that is already saved. With a plain Session nothing more is
            // committed here. With a UnitOfWork everything is committed together at the end.
            Save();
            foreach (XPKpkw_wiersz w in Wiersze)
            {
                w.Platnosc?.Save();
                w.Save();
            }
            if (Session is UnitOfWork uow)
                uow.CommitChanges();
        }

        public void DeleteFull()
        {
            // ToList takes a copy, because deleting a row removes it from the live Wiersze
            // collection while it is being walked.
            foreach (XPKpkw_wiersz w in Wiersze.ToList())
            {
                // a row's cash payment goes with it, unless it settles an invoice
                if (w.Platnosc?.Faktura == null) w.Platnosc?.Delete();
                w.Delete();
            }
            // The slip is deleted only after its rows, so no row is left pointing at a removed
            // slip.
            Delete();
            if (Session is UnitOfWork uow)
                uow.CommitChanges();
        }

        public void ReloadFull()
        {
            // Reloads the slip's own fields, then the row collection, so in-memory edits to both
            // are thrown away.
            Reload();
            Wiersze.Reload();
        }
    }
}
