/*
 * Keeps a frozen copy of a client's data as it stood on one act or invoice, and adds three flags
 * for the client's role in that act. Ids come from the "id_klienta_archiwum" counter through
 * NextId. After each write the Saved event fires, so an object waiting for this row's id can go
 * on. A static method lists the schema statements that add the role columns to an existing
 * klient_archiwum table.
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
    /// The copy of a client's data as it stood on one act or invoice (table klient_archiwum).
    /// </summary>
    [Persistent("klient_archiwum")]
    public partial class XPKlient_archiwum : XPKlientBase
    {
        /// <summary>Raised once the client is written (an invoice waiting for its id hears it).</summary>
        public event EventHandler Saved;
        /// <summary>
        /// The base handler runs first, so Saved handlers see a row that is already written and has
        /// its final id.
        /// </summary>
        protected override void OnSaved()
        {
            base.OnSaved();
            Saved?.Invoke(this, EventArgs.Empty);
        }

        bool fStrona_czynnosci;
        [Persistent("strona_czynnosci")]
        public bool Strona_czynnosci
        {
            get { return fStrona_czynnosci; }
            set { SetPropertyValue("Strona_czynnosci", ref fStrona_czynnosci, value); }
        }
        bool fWnioskodawca;
        [Persistent("wnioskodawca")]
        public bool Wnioskodawca
        {
            get { return fWnioskodawca; }
            set { SetPropertyValue("Wnioskodawca", ref fWnioskodawca, value); }
        }
        bool fUczestnik_postepowania;
        [Persistent("uczestnik_postepowania")]
        public bool Uczestnik_postepowania
        {
            get { return fUczestnik_postepowania; }
            set { SetPropertyValue("Uczestnik_postepowania", ref fUczestnik_postepowania, value); }
        }

        public XPKlient_archiwum(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Archive rows draw from their own named sequence in XPOstatnie_id, the
        /// "id_klienta_archiwum" counter.
        /// </summary>
        protected override long NextId() => XPOstatnie_id.NextId(Session, "id_klienta_archiwum");

        /// <summary>
        /// Starts with the base class's statements for this table name, then adds the person type
        /// and the three role flags. IF NOT EXISTS lets the list run again without error. Old rows
        /// get strona_czynnosci = 1 and the other two flags 0, so each existing archived client
        /// counts as a party to its act.
        /// </summary>
        public static string[] SQL_UpdateTo_3_1_0()
        {
            var q = new List<string>(SQL_UpdateTo_3_1_0("klient_archiwum"));
            q.Add("ALTER TABLE klient_archiwum ADD COLUMN IF NOT EXISTS rodzaj_osoby INT NOT NULL DEFAULT 0");
            q.Add("ALTER TABLE klient_archiwum ADD COLUMN IF NOT EXISTS strona_czynnosci TINYINT(1) NOT NULL DEFAULT 1");
            q.Add("ALTER TABLE klient_archiwum ADD COLUMN IF NOT EXISTS wnioskodawca TINYINT(1) NOT NULL DEFAULT 0");
            q.Add("ALTER TABLE klient_archiwum ADD COLUMN IF NOT EXISTS uczestnik_postepowania TINYINT(1) NOT NULL DEFAULT 0");
            return q.ToArray();
        }
    }
}
