/*
 * Maps the link table that ties an act to another act that is a copy (wypis) of it. Both columns
 * point at the same act table, and only the source side (Czynnosc) belongs to the
 * "Czynnosc-Wypisy" association. The copy side (Wypis) is a plain reference, so the copy has no
 * collection of its sources.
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
    /// The link of an act to an entry that is a copy (wypis) of it.
    /// </summary>
    [Persistent("powiazanie_czynnosc_wypis")]
    public partial class XPCzynnoscWypis : XPLiteObject
    {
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
        /// The association name must match the one on the collection in XPCzynnosc, or XPO cannot
        /// pair the two ends.
        /// </summary>
        [Association("Czynnosc-Wypisy")]
        [Persistent("id_czynnosci")]
        public XPCzynnosc Czynnosc
        {
            get { return fCzynnosc; }
            set { SetPropertyValue("Czynnosc", ref fCzynnosc, value); }
        }
        XPCzynnosc fWypis;
        /// <summary>
        /// Refers to the same act type as Czynnosc, so one act can be the source in one row and the
        /// copy in another.
        /// </summary>
        [Persistent("id_wypisu")]
        public XPCzynnosc Wypis
        {
            get { return fWypis; }
            set { SetPropertyValue("Wypis", ref fWypis, value); }
        }

        public XPCzynnoscWypis(Session session)
            : base(session)
        {
        }
    }
}
