/*
 * Stores each survey answer as a row of ankieta_odpowiedz, linked to its survey and its question,
 * with the yes/no answer, a description and a text copy of the question. RepairNotActual deletes
 * rows that have lost either link. The schema scripts must run in version order: SQL_Create_4_1_0
 * builds the table without opis and pytanie_tresc, and SQL_UpdateTo_4_1_5 adds them. Opis and
 * PytanieTresc can only be saved once that update has run.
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
    /// One answer of a survey.
    /// </summary>
    [Persistent("ankieta_odpowiedz")]
    public partial class XPAnkietaOdpowiedz : XPLiteObject
    {
        long fOid;
        /// <summary>
        /// Key(true) lets the database assign the value on insert, which matches the AUTO_INCREMENT
        /// column of the create script; a new answer keeps 0 until it is saved.
        /// </summary>
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        XPAnkieta fAnkieta;
        /// <summary>
        /// The association name pairs this reference with the collection of the same name on
        /// XPAnkieta; Pytanie below is a plain reference without an association.
        /// </summary>
        [Association("Ankieta-Odpowiedzi")]
        [Persistent("id_ankiety")]
        public XPAnkieta Ankieta
        {
            get { return fAnkieta; }
            set { SetPropertyValue("Ankieta", ref fAnkieta, value); }
        }
        XPAnkietaPytanie fPytanie;
        [Persistent("id_pytania")]
        public XPAnkietaPytanie Pytanie
        {
            get { return fPytanie; }
            set { SetPropertyValue("Pytanie", ref fPytanie, value); }
        }
        bool fOdpowiedz;
        [Persistent("odpowiedz")]
        public bool Odpowiedz
        {
            get { return fOdpowiedz; }
            set { SetPropertyValue("Odpowiedz", ref fOdpowiedz, value); }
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
        /// Kept in the answer's own row, separate from the Pytanie text of the linked question row.
        /// </summary>
        string fPytanieTresc = "";
        [Size(-1)]
        [Persistent("pytanie_tresc")]
        public string PytanieTresc
        {
            get { return fPytanieTresc; }
            set { SetPropertyValue("PytanieTresc", ref fPytanieTresc, value); }
        }

        public XPAnkietaOdpowiedz(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Removes answers whose question or survey no longer exists.
        /// </summary>
        public static void RepairNotActual(Session session)
        {
            // The LEFT JOIN leaves p.oid null when no question row matches, which also happens
            // when id_pytania itself is null, so answers without any question are deleted too; the
            // second statement does the same for the survey link.
            session.ExecuteNonQuery("DELETE o FROM ankieta_odpowiedz o LEFT JOIN ankieta_pytanie p ON p.oid = o.id_pytania WHERE p.oid IS NULL");
            session.ExecuteNonQuery("DELETE o FROM ankieta_odpowiedz o LEFT JOIN ankieta a ON a.oid = o.id_ankiety WHERE a.oid IS NULL");
        }

        public static string[] SQL_Create_4_1_0()
        {
            return new[] { "CREATE TABLE IF NOT EXISTS ankieta_odpowiedz (oid BIGINT NOT NULL AUTO_INCREMENT, id_ankiety BIGINT NULL, id_pytania BIGINT NULL, odpowiedz TINYINT(1) NOT NULL DEFAULT 0, PRIMARY KEY (oid))" };
        }
        public static string[] SQL_UpdateTo_4_1_5()
        {
            return new[] {
                "ALTER TABLE ankieta_odpowiedz ADD COLUMN IF NOT EXISTS opis TEXT",
                "ALTER TABLE ankieta_odpowiedz ADD COLUMN IF NOT EXISTS pytanie_tresc TEXT" };
        }
    }
}
