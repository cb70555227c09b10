/*
 * Maps the ankieta table: a survey tied to an act, a provider and a fee, which owns its answers
 * through an aggregated collection. PoliczOcene turns the yes answers into the Ocena score.
 * Duplicete and FromDuplicate copy a survey into another session, fetching each referenced object
 * again in that session. The SQL methods create the table and later add the uwagi and numer_oplaty
 * columns.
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
    /// An AML survey of an act: the answers to the risk questions and the resulting score.
    /// </summary>
    [Persistent("ankieta")]
    public partial class XPAnkieta : XPLiteObject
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
        /// Forms the Czynnosc-Ankiety association with XPCzynnosc through id_czynnosci.
        /// </summary>
        XPCzynnosc fCzynnosc;
        [Association("Czynnosc-Ankiety")]
        [Persistent("id_czynnosci")]
        public XPCzynnosc Czynnosc
        {
            get { return fCzynnosc; }
            set { SetPropertyValue("Czynnosc", ref fCzynnosc, value); }
        }
        XPUslugodawca fUslugodawca;
        [Persistent("id_uslugodawcy")]
        public XPUslugodawca Uslugodawca
        {
            get { return fUslugodawca; }
            set { SetPropertyValue("Uslugodawca", ref fUslugodawca, value); }
        }
        DateTime fDataZlozenia;
        [Persistent("data_zlozenia")]
        public DateTime DataZlozenia
        {
            get { return fDataZlozenia; }
            set { SetPropertyValue("DataZlozenia", ref fDataZlozenia, value); }
        }
        XPOplata fOplata;
        [Persistent("id_oplaty")]
        public XPOplata Oplata
        {
            get { return fOplata; }
            set { SetPropertyValue("Oplata", ref fOplata, value); }
        }
        int fNumerOplaty;
        [Persistent("numer_oplaty")]
        public int NumerOplaty
        {
            get { return fNumerOplaty; }
            set { SetPropertyValue("NumerOplaty", ref fNumerOplaty, value); }
        }
        int fOcena;
        [Persistent("ocena")]
        public int Ocena
        {
            get { return fOcena; }
            set { SetPropertyValue("Ocena", ref fOcena, value); }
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
        /// Aggregated, so the answers belong to the survey and XPO deletes them together with it.
        /// </summary>
        [Association("Ankieta-Odpowiedzi")]
        [Aggregated]
        public XPCollection<XPAnkietaOdpowiedz> Odpowiedzi
        {
            get { return GetCollection<XPAnkietaOdpowiedz>("Odpowiedzi"); }
        }

        public XPAnkieta(Session session)
            : base(session)
        {
        }

        [NonPersistent]
        public string Czynnosc_NumerRepertorium => Czynnosc?.Numer_repertorium;
        /// <summary>
        /// The id of the fee the survey concerns.
        /// </summary>
        [NonPersistent]
        public long Id => Oplata?.Id_oplaty ?? 0;
        /// <summary>
        /// The fee of the act being edited that the survey concerns, until the act is saved and
        /// the survey can point at its XPOplata.
        /// </summary>
        [NonPersistent]
        public Oplata OplataEdit { get; set; }

        /// <summary>
        /// Sets the date to now and clears the remarks. The score and the answers are left as they
        /// are.
        /// </summary>
        public void InitDefault()
        {
            DataZlozenia = DateTime.Now;
            Uwagi = "";
        }

        /// <summary>
        /// The risk score: the sum of the weights (fractions) of the questions answered yes, in percent.
        /// </summary>
        public int PoliczOcene()
        {
            // Only yes answers that have a question count. Their weights are summed, multiplied by
            // 100 and rounded, with ties going to the even number. For example, 0.25 + 0.125 =
            // 0.375 gives 37.5 and a score of 38. The result is stored in Ocena and also returned.
            Ocena = (int)Math.Round(Odpowiedzi.Where(o => o.Odpowiedz && o.Pytanie != null).Sum(o => o.Pytanie.Waga) * 100);
            return Ocena;
        }

        /// <summary>
        /// Copies everything except the act. Each persistent reference is fetched by key in this
        /// survey's own session, so the copy never points at objects from a's session. OplataEdit
        /// is shared, not copied.
        /// </summary>
        public void FromDuplicate(XPAnkieta a)
        {
            DataZlozenia = a.DataZlozenia;
            Oplata = a.Oplata == null ? null : Session.GetObjectByKey<XPOplata>(a.Oplata.Id_oplaty);
            NumerOplaty = a.NumerOplaty;
            OplataEdit = a.OplataEdit;
            Ocena = a.Ocena;
            Uwagi = a.Uwagi;
            Uslugodawca = a.Uslugodawca == null ? null : Session.GetObjectByKey<XPUslugodawca>(a.Uslugodawca.Id_uslugodawcy);
            // Existing answers are deleted first, iterating over a ToList snapshot because
            // deleting changes the collection.
            foreach (XPAnkietaOdpowiedz o in Odpowiedzi.ToList())
                o.Delete();
            foreach (XPAnkietaOdpowiedz o in a.Odpowiedzi)
            {
                // A new answer object is created for each source answer, so the two surveys never
                // share answers.
                var n = new XPAnkietaOdpowiedz(Session);
                n.Odpowiedz = o.Odpowiedz;
                n.Opis = o.Opis;
                n.Pytanie = o.Pytanie == null ? null : Session.GetObjectByKey<XPAnkietaPytanie>(o.Pytanie.Oid);
                Odpowiedzi.Add(n);
            }
        }
        /// <summary>
        /// FromDuplicate runs first, then the act is looked up in the target session, because
        /// FromDuplicate leaves Czynnosc unset.
        /// </summary>
        public XPAnkieta Duplicete(Session session)
        {
            var a = new XPAnkieta(session);
            a.FromDuplicate(this);
            a.Czynnosc = Czynnosc == null ? null : session.GetObjectByKey<XPCzynnosc>(Czynnosc.Id_czynnosci);
            return a;
        }

        public static string[] SQL_Create_4_1_0()
        {
            // This first form of the table has no uwagi or numer_oplaty columns.
            // SQL_UpdateTo_4_1_5 adds them.
            return new[] { "CREATE TABLE IF NOT EXISTS ankieta (oid BIGINT NOT NULL AUTO_INCREMENT, id_czynnosci BIGINT NULL, id_uslugodawcy BIGINT NULL, data_zlozenia DATETIME, id_oplaty BIGINT NULL, ocena INT NOT NULL DEFAULT 0, PRIMARY KEY (oid))" };
        }
        public static string[] SQL_UpdateTo_4_1_5()
        {
            // IF NOT EXISTS lets the update run again on a table that already has the columns.
            // Existing rows get numer_oplaty 0.
            return new[] {
                "ALTER TABLE ankieta ADD COLUMN IF NOT EXISTS uwagi TEXT",
                "ALTER TABLE ankieta ADD COLUMN IF NOT EXISTS numer_oplaty INT NOT NULL DEFAULT 0" };
        }
    }
}
