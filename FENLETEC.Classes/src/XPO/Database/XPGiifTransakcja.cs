/*
 * Stores a transaction reported to GIIF in the giiftransakcja table, with its amounts, currency,
 * status, provider and act. The detailed transaction card is kept as JSON text in the transakcja
 * column. The Transakcja property deserializes it on first read and caches the object. It writes
 * the object back as JSON whenever it is set and again in OnSaving, so edits made to the cached
 * object reach the column. SaveFull refreshes the StrIdx search text before saving and commits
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
    /// A transaction reported to GIIF.
    /// </summary>
    [Persistent("giiftransakcja")]
    public partial class XPGiifTransakcja : XPLiteObject
    {
        long fOid;
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        string fIdentyfikator = "";
        [Size(255)]
        [Persistent("identyfikator")]
        public string Identyfikator
        {
            get { return fIdentyfikator; }
            set { SetPropertyValue("Identyfikator", ref fIdentyfikator, value); }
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
        decimal fKwotaPo;
        [Persistent("kwota_po")]
        public decimal KwotaPo
        {
            get { return fKwotaPo; }
            set { SetPropertyValue("KwotaPo", ref fKwotaPo, value); }
        }
        string fWaluta = "";
        [Size(3)]
        [Persistent("waluta")]
        public string Waluta
        {
            get { return fWaluta; }
            set { SetPropertyValue("Waluta", ref fWaluta, value); }
        }
        FENLETEC.Classes.GiiF.StatusKartyTransakcji fStatus;
        [Persistent("status")]
        public FENLETEC.Classes.GiiF.StatusKartyTransakcji Status
        {
            get { return fStatus; }
            set { SetPropertyValue("Status", ref fStatus, value); }
        }
        XPUslugodawca fUslugodawca;
        [Persistent("id_uslugodawcy")]
        public XPUslugodawca Uslugodawca
        {
            get { return fUslugodawca; }
            set { SetPropertyValue("Uslugodawca", ref fUslugodawca, value); }
        }
        XPCzynnosc fCzynnosc;
        [Persistent("id_czynnosci")]
        public XPCzynnosc Czynnosc
        {
            get { return fCzynnosc; }
            set { SetPropertyValue("Czynnosc", ref fCzynnosc, value); }
        }
        string fStrIdx = "";
        [Size(-1)]
        [Persistent("str_idx")]
        public string StrIdx
        {
            get { return fStrIdx; }
            set { SetPropertyValue("StrIdx", ref fStrIdx, value); }
        }
        string fTransakcjaXml = "";
        /// <summary>
        /// Although named TransakcjaXml, this column holds the JSON text produced by the Transakcja
        /// setter.
        /// </summary>
        [Size(-1)]
        [Persistent("transakcja")]
        public string TransakcjaXml
        {
            get { return fTransakcjaXml; }
            set { SetPropertyValue("TransakcjaXml", ref fTransakcjaXml, value); }
        }

        /// <summary>
        /// TypeNameHandling.Auto writes a type name whenever the runtime card type differs from
        /// KartaTransakcjiBase, so a derived card comes back as the same derived type. Reading and
        /// writing must share these settings.
        /// </summary>
        static readonly Newtonsoft.Json.JsonSerializerSettings transakcjaSettings =
            new Newtonsoft.Json.JsonSerializerSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Auto };
        FENLETEC.Classes.GiiF.KartaTransakcjiBase fTransakcja;
        /// <summary>
        /// Dane karty transakcji (transfer lub notarialna) zapisane w kolumnie transakcja; null gdy jej nie ma.
        /// </summary>
        [NonPersistent]
        public FENLETEC.Classes.GiiF.KartaTransakcjiBase Transakcja
        {
            get
            {
                // The text is deserialized only once and the object is then cached. While
                // fTransakcja is set, a later direct assignment to TransakcjaXml is not reflected
                // here.
                if (fTransakcja == null && !string.IsNullOrEmpty(TransakcjaXml))
                    fTransakcja = Newtonsoft.Json.JsonConvert.DeserializeObject<FENLETEC.Classes.GiiF.KartaTransakcjiBase>(TransakcjaXml, transakcjaSettings);
                return fTransakcja;
            }
            set
            {
                fTransakcja = value;
                // Passing the base type as the declared type makes Auto record the concrete type.
                // Null stores "", which makes the getter return null again.
                TransakcjaXml = value == null ? "" : Newtonsoft.Json.JsonConvert.SerializeObject(value, typeof(FENLETEC.Classes.GiiF.KartaTransakcjiBase), transakcjaSettings);
            }
        }
        /// <summary>Zapisuje też zmiany wprowadzone w pobranej karcie transakcji.</summary>
        protected override void OnSaving()
        {
            // Re-assigning the cached card serializes it again, so changes made to the object
            // returned by the getter are saved. When the card was never read or set, the column is
            // left as it is.
            if (fTransakcja != null) Transakcja = fTransakcja;
            base.OnSaving();
        }

        public XPGiifTransakcja(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Both id properties translate between a raw id and the reference: 0 stands for no object.
        /// </summary>
        [NonPersistent]
        public long UslugodawcaId
        {
            get { return Uslugodawca?.Id_uslugodawcy ?? 0; }
            // An id of 0 or below clears the reference, and an id with no matching row also
            // resolves to null.
            set { Uslugodawca = value > 0 ? Session.GetObjectByKey<XPUslugodawca>(value) : null; }
        }
        [NonPersistent]
        public long CzynnoscId
        {
            get { return Czynnosc?.Id_czynnosci ?? 0; }
            set { Czynnosc = value > 0 ? Session.GetObjectByKey<XPCzynnosc>(value) : null; }
        }
        /// <summary>
        /// Example: identifier T1, amount 1234.5 and currency PLN give "T1 &lt;date as
        /// yyyy-MM-dd&gt; 1234.5 PLN". The invariant culture keeps the dot as the decimal
        /// separator.
        /// </summary>
        [NonPersistent]
        public string SearchString => string.Join(" ", Identyfikator, Data.ToString("yyyy-MM-dd"), Kwota.ToString(System.Globalization.CultureInfo.InvariantCulture), Waluta);

        public void InitDefault()
        {
            // DateTime.Today has no time part, and PLN is the default currency.
            Data = DateTime.Today;
            Waluta = "PLN";
        }
        public void SaveFull()
        {
            // StrIdx is refreshed only here, so a plain Save keeps the old search text.
            StrIdx = SearchString;
            Save();
            // Only a UnitOfWork is committed here; for other session types the Save call alone is
            // what writes the object.
            if (Session is UnitOfWork uow)
                uow.CommitChanges();
        }
        /// <summary>
        /// The transaction with this identifier, or null.
        /// </summary>
        public static XPGiifTransakcja FindByIdentyfikator(string identyfikator, Session session)
        {
            // A null session falls back to the shared XPDB.NotarisXDB session.
            Session s = session ?? XPDB.NotarisXDB.Session;
            // The identifier is passed as a query parameter. When several rows match, the first
            // one returned is taken.
            return new XPCollection<XPGiifTransakcja>(s, CriteriaOperator.Parse("Identyfikator = ?", identyfikator)).FirstOrDefault();
        }
    }
}
