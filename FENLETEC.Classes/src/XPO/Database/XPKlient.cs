/*
 * Binds the shared client columns of XPKlientBase to the klient table. New client ids come from
 * the id_klienta counter in ostatnie_id, and the shared 3.1.0 schema update is built for this
 * table.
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
    /// A client of the office (table klient).
    /// </summary>
    [Persistent("klient")]
    public partial class XPKlient : XPKlientBase
    {

        public XPKlient(Session session)
            : base(session)
        {
        }

        protected override long NextId() => XPOstatnie_id.NextId(Session, "id_klienta");

        public static string[] SQL_UpdateTo_3_1_0()
        {
            return SQL_UpdateTo_3_1_0("klient");
        }
    }
}
