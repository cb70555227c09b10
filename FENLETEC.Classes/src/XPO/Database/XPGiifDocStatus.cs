/*
 * Maps one status entry of a GIIF document to the giifdocstatus table through XPO. Each entry
 * points at its document through the "GiifDocument-Statusy" association. That association is the
 * other end of the aggregated Statusy collection of XPGiifDocument, so entries are loaded with
 * their document and deleted along with it.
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
    /// A status the GIIF service gave to a sent document.
    /// </summary>
    [Persistent("giifdocstatus")]
    public partial class XPGiifDocStatus : XPLiteObject
    {
        long fOid;
        /// <summary>
        /// Key(true) makes XPO generate the key on the first save.
        /// </summary>
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        XPGiifDocument fDocument;
        [Association("GiifDocument-Statusy")]
        [Persistent("id_document")]
        public XPGiifDocument Document
        {
            get { return fDocument; }
            set { SetPropertyValue("Document", ref fDocument, value); }
        }
        DateTime fData;
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }
        string fStatus = "";
        /// <summary>
        /// Status is limited to 100 characters, while Opis below is an unlimited text column.
        /// </summary>
        [Size(100)]
        [Persistent("status")]
        public string Status
        {
            get { return fStatus; }
            set { SetPropertyValue("Status", ref fStatus, value); }
        }
        string fOpis = "";
        [Size(-1)]
        [Persistent("opis")]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }

        public XPGiifDocStatus(Session session)
            : base(session)
        {
        }
    }
}
