/*
 * Maps one entry of the journals of handed-over documents and of correspondence. The journal kind,
 * status and delivery way are stored as integers with enum wrappers. The confirmation of receipt
 * is held in one of two references, one per kind; Poswiadczenie reads and sets them together and
 * also drives Status. InitDefault numbers a new entry from the XPOstatnie_id counter of its
 * journal. SaveFull saves referenced objects before the rows that point to them and commits only
 * when the session is a UnitOfWork.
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
    /// A document handed over or sent (journal of documents and of correspondence), with the way it
    /// was delivered and its confirmation of receipt.
    /// </summary>
    [Persistent("przeslany_dokument")]
    public partial class XPPrzeslanyDokument : XPLiteObject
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
        /// InitDefault assigns this number per journal kind: correspondence counts separately from
        /// all other kinds.
        /// </summary>
        long fNumer;
        [Persistent("numer")]
        public long Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }
        DateTime fDataUtworzenia;
        [Persistent("data_utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value); }
        }
        int fDziennikRodzajDB;
        [Persistent("dziennik_rodzaj")]
        public int DziennikRodzajDB
        {
            get { return fDziennikRodzajDB; }
            set { SetPropertyValue("DziennikRodzajDB", ref fDziennikRodzajDB, value); }
        }
        int fStatusDB;
        [Persistent("status")]
        public int StatusDB
        {
            get { return fStatusDB; }
            set { SetPropertyValue("StatusDB", ref fStatusDB, value); }
        }
        int fSposobDoreczeniaDB;
        [Persistent("sposob_doreczenia")]
        public int SposobDoreczeniaDB
        {
            get { return fSposobDoreczeniaDB; }
            set { SetPropertyValue("SposobDoreczeniaDB", ref fSposobDoreczeniaDB, value); }
        }
        XPCzynnosc fCzynnosc;
        [Persistent("id_czynnosci")]
        public XPCzynnosc Czynnosc
        {
            get { return fCzynnosc; }
            set { SetPropertyValue("Czynnosc", ref fCzynnosc, value); }
        }
        /// <summary>
        /// Typed as XPKlient_archiwum and stored in column id_klienta. InitDefault creates an empty
        /// one when none is set.
        /// </summary>
        XPKlient_archiwum fKlient;
        [Persistent("id_klienta")]
        public XPKlient_archiwum Klient
        {
            get { return fKlient; }
            set { SetPropertyValue("Klient", ref fKlient, value); }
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
        /// Assigning through Poswiadczenie leaves at most one of this and PoswiadczeniePoczta set.
        /// Setting either directly bypasses that rule and leaves Status unchanged.
        /// </summary>
        XPPrzeslanyDokumentPOSign fPoswiadczenieSign;
        [Persistent("id_po_sign")]
        public XPPrzeslanyDokumentPOSign PoswiadczenieSign
        {
            get { return fPoswiadczenieSign; }
            set { SetPropertyValue("PoswiadczenieSign", ref fPoswiadczenieSign, value); }
        }
        XPPrzeslanyDokumentPOPoczta fPoswiadczeniePoczta;
        [Persistent("id_po_poczta")]
        public XPPrzeslanyDokumentPOPoczta PoswiadczeniePoczta
        {
            get { return fPoswiadczeniePoczta; }
            set { SetPropertyValue("PoswiadczeniePoczta", ref fPoswiadczeniePoczta, value); }
        }
        /// <summary>
        /// The collection is aggregated, so attachments belong to the entry and are deleted with
        /// it.
        /// </summary>
        [Association("PrzeslanyDokument-Zalaczniki")]
        [Aggregated]
        public XPCollection<XPPrzeslanyDokumentZalacznik> Zalaczniki
        {
            get { return GetCollection<XPPrzeslanyDokumentZalacznik>("Zalaczniki"); }
        }

        public XPPrzeslanyDokument(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The casts are plain in both directions. Numbers outside the enums come back unchanged,
        /// and RodzajName and StatusName then show the number as text.
        /// </summary>
        [NonPersistent]
        public DziennikRodzaj DziennikRodzaj { get { return (DziennikRodzaj)DziennikRodzajDB; } set { DziennikRodzajDB = (int)value; } }
        [NonPersistent]
        public PrzeslanyDokumentStatus Status { get { return (PrzeslanyDokumentStatus)StatusDB; } set { StatusDB = (int)value; } }
        [NonPersistent]
        public SposobDoreczenia SposobDoreczenia { get { return (SposobDoreczenia)SposobDoreczeniaDB; } set { SposobDoreczeniaDB = (int)value; } }
        [NonPersistent]
        public string RodzajName => DziennikRodzaj.ToString();
        [NonPersistent]
        public string StatusName => Status.ToString();
        [NonPersistent]
        public string NumerRepertorium
        {
            // the number follows the linked act; setting it keeps the act's number
            get { return Czynnosc?.Numer_repertorium; }
            set { }
        }

        /// <summary>
        /// The confirmation of receipt, whichever kind it is; setting it replaces the other kind.
        /// </summary>
        [NonPersistent]
        public XPPrzeslanyDokumentPO Poswiadczenie
        {
            // The cast to the base type gives ?? one result type. A signature wins over a postal
            // confirmation if both are set.
            get { return (XPPrzeslanyDokumentPO)PoswiadczenieSign ?? PoswiadczeniePoczta; }
            set
            {
                // Each as-cast yields null for the other kind, so assigning one kind clears the
                // other and assigning null clears both.
                PoswiadczenieSign = value as XPPrzeslanyDokumentPOSign;
                PoswiadczeniePoczta = value as XPPrzeslanyDokumentPOPoczta;
                // Null means waiting; any confirmation means delivered.
                Status = value == null ? PrzeslanyDokumentStatus.Oczekujace : PrzeslanyDokumentStatus.Doreczone;
            }
        }

        /// <summary>
        /// A new entry of the journal: now, waiting, handed over in person, next number of the
        /// journal kind.
        /// </summary>
        public void InitDefault()
        {
            DataUtworzenia = DateTime.Now;
            Status = PrzeslanyDokumentStatus.Oczekujace;
            SposobDoreczenia = SposobDoreczenia.Osobiscie;
            // An existing client is kept, so an entry already linked to a client keeps that link.
            if (Klient == null)
                Klient = new XPKlient_archiwum(Session);
            // The counter row is loaded in the entry's own session, so in a UnitOfWork the raised
            // counter is committed together with the entry.
            XPOstatnie_id last = XPOstatnie_id.Load(Session);
            // DziennikRodzaj must be set before this call. With NumerDokument at 17, a document
            // entry gets 18 and the counter keeps 18. Each call takes a new number, so calling it
            // twice skips one.
            if (DziennikRodzaj == DziennikRodzaj.Korespondencja) Numer = ++last.NumerKorespondencja;
            else Numer = ++last.NumerDokument;
            last.Save();
        }

        /// <summary>
        /// An entry that has been delivered may not be removed.
        /// </summary>
        public bool CanDelete()
        {
            // Only the confirmation is checked, not Status.
            return Poswiadczenie == null;
        }

        public void SaveFull()
        {
            // Referenced objects are saved before the entry, and the entry before its attachments,
            // so keys exist when the rows that point to them are written.
            Klient?.Save();
            if (PoswiadczenieSign != null) { PoswiadczenieSign.Podpis?.Save(); PoswiadczenieSign.Save(); }
            if (PoswiadczeniePoczta != null) { PoswiadczeniePoczta.SkanNadanie?.Save(); PoswiadczeniePoczta.SkanOdbior?.Save(); PoswiadczeniePoczta.Save(); }
            Save();
            foreach (XPPrzeslanyDokumentZalacznik z in Zalaczniki)
            {
                z.Plik?.Save();
                z.Save();
            }
            // With a plain Session each Save above has already written; a UnitOfWork writes
            // everything only here.
            if (Session is UnitOfWork uow)
                uow.CommitChanges();
        }

        public void ReloadFull()
        {
            // Reload refreshes only the entry's own fields, so the attachment collection is
            // refreshed separately.
            Reload();
            Zalaczniki.Reload();
        }

        public static string[] SQL_Create_4_0_1()
        {
            // Foreign ids are nullable BIGINT with no constraints, so an entry can exist without
            // an act, a client or a confirmation.
            return new[] { "CREATE TABLE IF NOT EXISTS przeslany_dokument (oid BIGINT NOT NULL AUTO_INCREMENT, numer BIGINT NOT NULL DEFAULT 0, data_utworzenia DATETIME, dziennik_rodzaj INT NOT NULL DEFAULT 0, status INT NOT NULL DEFAULT 0, sposob_doreczenia INT NOT NULL DEFAULT 0, id_czynnosci BIGINT NULL, id_klienta BIGINT NULL, opis TEXT, uwagi TEXT, id_po_sign BIGINT NULL, id_po_poczta BIGINT NULL, PRIMARY KEY (oid))" };
        }
    }
}
