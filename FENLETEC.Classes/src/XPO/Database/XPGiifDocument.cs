/*
 * Maps a GIIF document record to the giifdocument table through XPO. It ties an identifier and a
 * date to a stored file and to a service provider that is kept only as a raw id. Its statuses live
 * in the aggregated Statusy collection, so XPO treats them as parts of the document and removes
 * them when the document is deleted.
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
    /// A document (XML file) sent to GIIF.
    /// </summary>
    [Persistent("giifdocument")]
    public partial class XPGiifDocument : XPLiteObject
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
        long fUslugodawcaId;
        /// <summary>
        /// Only the number is stored here, with no reference object or association, so nothing
        /// resolves or checks the provider when the document is saved.
        /// </summary>
        [Persistent("id_uslugodawcy")]
        public long UslugodawcaId
        {
            get { return fUslugodawcaId; }
            set { SetPropertyValue("UslugodawcaId", ref fUslugodawcaId, value); }
        }
        XPPlik fPlik;
        [Persistent("id_pliku")]
        public XPPlik Plik
        {
            get { return fPlik; }
            set { SetPropertyValue("Plik", ref fPlik, value); }
        }
        /// <summary>
        /// Aggregated marks the status entries as owned by this document. The association name
        /// matches the one on XPGiifDocStatus.Document.
        /// </summary>
        [Association("GiifDocument-Statusy")]
        [Aggregated]
        public XPCollection<XPGiifDocStatus> Statusy
        {
            get { return GetCollection<XPGiifDocStatus>("Statusy"); }
        }

        public XPGiifDocument(Session session)
            : base(session)
        {
        }
    }
}
