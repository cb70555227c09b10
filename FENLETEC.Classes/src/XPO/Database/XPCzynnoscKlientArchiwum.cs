/*
 * Maps the link table between an act and one of its archived client records, so an act can be tied
 * to several parties. Each row has its own database-generated key and holds both ends only as
 * references, stored in the id_czynnosci and id_klienta columns. Only the act side joins the
 * "Czynnosc-Klienci" association, which lets XPO keep the act's collection of these links in step.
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
    /// The link of an act to one of its parties (archived client copy).
    /// </summary>
    [Persistent("powiazanie_czynnosc_klient")]
    public partial class XPCzynnoscKlientArchiwum : XPLiteObject
    {
        /// <summary>
        /// Stays 0 until the row is first saved, because Key(true) makes XPO take the value the
        /// database generates.
        /// </summary>
        long fId_powiazania;
        [Key(true)]
        [Persistent("id_powiazania")]
        public long Id_powiazania
        {
            get { return fId_powiazania; }
            set { SetPropertyValue("Id_powiazania", ref fId_powiazania, value); }
        }
        XPCzynnosc fCzynnosc;
        /// <summary>
        /// XPO pairs both ends of an association by this name, so it must match the name on the
        /// collection side in XPCzynnosc.
        /// </summary>
        [Association("Czynnosc-Klienci")]
        [Persistent("id_czynnosci")]
        public XPCzynnosc Czynnosc
        {
            get { return fCzynnosc; }
            set { SetPropertyValue("Czynnosc", ref fCzynnosc, value); }
        }
        XPKlient_archiwum fKlient;
        /// <summary>
        /// Has no association, so an archived client has no collection of its links and is only
        /// reached from this side.
        /// </summary>
        [Persistent("id_klienta")]
        public XPKlient_archiwum Klient
        {
            get { return fKlient; }
            set { SetPropertyValue("Klient", ref fKlient, value); }
        }

        public XPCzynnoscKlientArchiwum(Session session)
            : base(session)
        {
        }
    }
}
