/*
 * Represents a notarial act as a row of czynnosc with collections of fees, parties, copies,
 * attachments and surveys, and provides lookups by day or by repertory number as well as fee
 * totals. The database does not generate the key. AfterConstruction sets the date and timestamps,
 * and the first save draws the act id and the fee family from counters through XPOstatnie_id. Fee
 * totals are recomputed in memory from Oplaty on every read. Duplicete copies an act with its fees
 * into a session and leaves the id at zero, so the copy gets new numbers when saved.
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
    /// A notarial act (an entry of the repertory), with its fees, parties, copies, attachments and
    /// AML surveys.
    /// </summary>
    [Persistent("czynnosc")]
    public partial class XPCzynnosc : XPLiteObject
    {
        long fId_czynnosci;
        /// <summary>
        /// A plain Key without auto-generation: a new act keeps 0 here until OnSaving fills it from
        /// the counter.
        /// </summary>
        [Key]
        [Persistent("id_czynnosci")]
        public long Id_czynnosci
        {
            get { return fId_czynnosci; }
            set { SetPropertyValue("Id_czynnosci", ref fId_czynnosci, value); }
        }
        long fUslugodawcaId;
        [Persistent("id_uslugodawcy")]
        public long UslugodawcaId
        {
            get { return fUslugodawcaId; }
            set { SetPropertyValue("UslugodawcaId", ref fUslugodawcaId, value); }
        }
        long fId_zast_not;
        [Persistent("id_zast_not")]
        public long Id_zast_not
        {
            get { return fId_zast_not; }
            set { SetPropertyValue("Id_zast_not", ref fId_zast_not, value); }
        }
        long fId_ref_czy;
        [Persistent("id_ref_czy")]
        public long Id_ref_czy
        {
            get { return fId_ref_czy; }
            set { SetPropertyValue("Id_ref_czy", ref fId_ref_czy, value); }
        }
        string fNumer_repertorium = "";
        [Size(255)]
        [Persistent("numer_repertorium")]
        public string Numer_repertorium
        {
            get { return fNumer_repertorium; }
            set { SetPropertyValue("Numer_repertorium", ref fNumer_repertorium, value); }
        }
        string fNumerRepC = "";
        [Size(255)]
        [Persistent("numerRepC")]
        public string NumerRepC
        {
            get { return fNumerRepC; }
            set { SetPropertyValue("NumerRepC", ref fNumerRepC, value); }
        }
        string fNumerRepRef = "";
        [Size(255)]
        [Persistent("numerRepRef")]
        public string NumerRepRef
        {
            get { return fNumerRepRef; }
            set { SetPropertyValue("NumerRepRef", ref fNumerRepRef, value); }
        }
        /// <summary>
        /// Not a key; a second counter value that OnSaving hands out together with the id.
        /// </summary>
        long fRodzina_oplat;
        [Persistent("rodzina_oplat")]
        public long Rodzina_oplat
        {
            get { return fRodzina_oplat; }
            set { SetPropertyValue("Rodzina_oplat", ref fRodzina_oplat, value); }
        }
        DateTime fData;
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }
        /// <summary>
        /// Refreshed on every save, so it holds the time of the latest save.
        /// </summary>
        DateTime fZnacznik_czasu;
        [Persistent("znacznik_czasu")]
        public DateTime Znacznik_czasu
        {
            get { return fZnacznik_czasu; }
            set { SetPropertyValue("Znacznik_czasu", ref fZnacznik_czasu, value); }
        }
        string fStrony = "";
        [Size(-1)]
        [Persistent("strony")]
        public string Strony
        {
            get { return fStrony; }
            set { SetPropertyValue("Strony", ref fStrony, value); }
        }
        string fTresc = "";
        [Size(-1)]
        [Persistent("tresc")]
        public string Tresc
        {
            get { return fTresc; }
            set { SetPropertyValue("Tresc", ref fTresc, value); }
        }
        string fPotwierdzenie_odbioru = "";
        [Size(-1)]
        [Persistent("potwierdzenie_odbioru")]
        public string Potwierdzenie_odbioru
        {
            get { return fPotwierdzenie_odbioru; }
            set { SetPropertyValue("Potwierdzenie_odbioru", ref fPotwierdzenie_odbioru, value); }
        }
        string fDane_faktury = "";
        [Size(200)]
        [Persistent("dane_faktury")]
        public string Dane_faktury
        {
            get { return fDane_faktury; }
            set { SetPropertyValue("Dane_faktury", ref fDane_faktury, value); }
        }
        string fUwagi = "";
        [Size(-1)]
        [Persistent("uwagi")]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }
        string fAutor = "";
        [Size(100)]
        [Persistent("autor")]
        public string Autor
        {
            get { return fAutor; }
            set { SetPropertyValue("Autor", ref fAutor, value); }
        }
        string fKomentarz = "";
        [Size(-1)]
        [Persistent("komentarz")]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }
        string fStatus = "";
        /// <summary>
        /// Size(10) limits the status column to ten characters.
        /// </summary>
        [Size(10)]
        [Persistent("status")]
        public string Status
        {
            get { return fStatus; }
            set { SetPropertyValue("Status", ref fStatus, value); }
        }
        string fTytul = "";
        [Size(-1)]
        [Persistent("tytul")]
        public string Tytul
        {
            get { return fTytul; }
            set { SetPropertyValue("Tytul", ref fTytul, value); }
        }
        long fNumer_aktu;
        [Persistent("numer_aktu")]
        public long Numer_aktu
        {
            get { return fNumer_aktu; }
            set { SetPropertyValue("Numer_aktu", ref fNumer_aktu, value); }
        }
        string fAnaliza_uwagi = "";
        [Size(-1)]
        [Persistent("analiza_uwagi")]
        public string Analiza_uwagi
        {
            get { return fAnaliza_uwagi; }
            set { SetPropertyValue("Analiza_uwagi", ref fAnaliza_uwagi, value); }
        }
        string fAnaliza_opis = "";
        [Size(-1)]
        [Persistent("analiza_opis")]
        public string Analiza_opis
        {
            get { return fAnaliza_opis; }
            set { SetPropertyValue("Analiza_opis", ref fAnaliza_opis, value); }
        }
        /// <summary>
        /// AfterConstruction sets it to the first day of 1900, the same value that older rows get
        /// from the column default in SQL_UpdateTo_3_1_0.
        /// </summary>
        DateTime fAnaliza_data;
        [Persistent("analiza_data")]
        public DateTime Analiza_data
        {
            get { return fAnaliza_data; }
            set { SetPropertyValue("Analiza_data", ref fAnaliza_data, value); }
        }
        long fAnaliza_id_uslugodawcy;
        [Persistent("analiza_id_uslugodawcy")]
        public long Analiza_id_uslugodawcy
        {
            get { return fAnaliza_id_uslugodawcy; }
            set { SetPropertyValue("Analiza_id_uslugodawcy", ref fAnaliza_id_uslugodawcy, value); }
        }
        /// <summary>
        /// Aggregated makes fees, parties and copies part of the act, so XPO deletes them together
        /// with it; attachments and surveys below are not aggregated.
        /// </summary>
        [Association("Czynnosc-Oplaty")]
        [Aggregated]
        public XPCollection<XPOplata> Oplaty
        {
            get { return GetCollection<XPOplata>("Oplaty"); }
        }
        [Association("Czynnosc-Klienci")]
        [Aggregated]
        public XPCollection<XPCzynnoscKlientArchiwum> Klienci
        {
            get { return GetCollection<XPCzynnoscKlientArchiwum>("Klienci"); }
        }
        [Association("Czynnosc-Wypisy")]
        [Aggregated]
        public XPCollection<XPCzynnoscWypis> Wypisy
        {
            get { return GetCollection<XPCzynnoscWypis>("Wypisy"); }
        }
        [Association("Czynnosc-Zalaczniki")]
        public XPCollection<XPZalacznik> Zalaczniki
        {
            get { return GetCollection<XPZalacznik>("Zalaczniki"); }
        }
        [Association("Czynnosc-Ankiety")]
        public XPCollection<XPAnkieta> Ankiety
        {
            get { return GetCollection<XPAnkieta>("Ankiety"); }
        }

        public XPCzynnosc(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Property names of the class for criteria and grid columns.
        /// </summary>
        public static class Fields
        {
            /// <summary>
            /// Each access returns a new OperandProperty built with nameof, so renaming a property
            /// also renames it in criteria built from these fields.
            /// </summary>
            public static OperandProperty Id_czynnosci => new OperandProperty(nameof(XPCzynnosc.Id_czynnosci));
            public static OperandProperty Data => new OperandProperty(nameof(XPCzynnosc.Data));
            public static OperandProperty Tytul => new OperandProperty(nameof(XPCzynnosc.Tytul));
            public static OperandProperty Status => new OperandProperty(nameof(XPCzynnosc.Status));
            public static OperandProperty Znacznik_czasu => new OperandProperty(nameof(XPCzynnosc.Znacznik_czasu));
            public static OperandProperty UslugodawcaId => new OperandProperty(nameof(XPCzynnosc.UslugodawcaId));
            public static OperandProperty Numer_repertorium => new OperandProperty(nameof(XPCzynnosc.Numer_repertorium));
            public static OperandProperty OplatySum => new OperandProperty(nameof(XPCzynnosc.OplatySum));
        }

        /// <summary>
        /// A read-only alias of the key, so code that expects an Oid works on this class too.
        /// </summary>
        [NonPersistent]
        public long Oid => Id_czynnosci;
        /// <summary>
        /// The notary of the act.
        /// </summary>
        [NonPersistent]
        public XPUslugodawca Notariusz => UslugodawcaId > 0 ? Session.GetObjectByKey<XPUslugodawca>(UslugodawcaId) : null;
        /// <summary>
        /// Number and title joined by one space; an act without a number gives a text that starts
        /// with a space.
        /// </summary>
        [NonPersistent]
        public string Opis => Numer_repertorium + " " + Tytul;

        /// <summary>
        /// Notary's fees without VAT, the VAT on them, and both together.
        /// </summary>
        [NonPersistent]
        public decimal OplatySumNotNetto => Oplaty.Sum(o => o.Wynagrodzenie_notariusza);
        [NonPersistent]
        public decimal OplatySumNotVat => Oplaty.Sum(o => o.Podatek_vat);
        [NonPersistent]
        public decimal OplatySumNot => OplatySumNotNetto + OplatySumNotVat;
        /// <summary>
        /// Taxes and court fees collected for others.
        /// </summary>
        [NonPersistent]
        public decimal OplatySumOther => Oplaty.Sum(o => o.Pozostale);
        /// <summary>
        /// Each total runs its own Sum over Oplaty, so this one enumerates the fees three times;
        /// all sums are decimal and 0 for an act without fees. Example: net 100, VAT 23 and other
        /// 50 give OplatySumNot 123 and OplatySum 173.
        /// </summary>
        [NonPersistent]
        public decimal OplatySum => OplatySumNot + OplatySumOther;

        public override void AfterConstruction()
        {
            // The base call runs first, then the defaults: Data gets today's date without a time,
            // and Znacznik_czasu the current moment.
            base.AfterConstruction();
            Data = DateTime.Today;
            Znacznik_czasu = DateTime.Now;
            Analiza_data = new DateTime(1900, 1, 1);
        }

        /// <summary>
        /// A new act takes its id and fee family from the counters of ostatnie_id.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            Znacznik_czasu = DateTime.Now;
            // Only an act without an id draws new numbers, so later saves keep the id and fee
            // family it already has; the two counters are drawn one after the other through the
            // same session.
            if (Id_czynnosci <= 0)
            {
                Id_czynnosci = XPOstatnie_id.NextId(Session, "id_czynnosci");
                Rodzina_oplat = XPOstatnie_id.NextId(Session, "rodzina_oplat");
            }
        }

        /// <summary>
        /// The act with this repertory number, or null.
        /// </summary>
        public static XPCzynnosc FromNumerRepertorium(string numer, Session session)
        {
            // An exact match on the stored number; if several acts share it, the first one the
            // collection returns is taken, and null is returned when none matches.
            return new XPCollection<XPCzynnosc>(session, CriteriaOperator.Parse("Numer_repertorium = ?", numer)).FirstOrDefault();
        }

        /// <summary>
        /// The acts of one day, in repertory order.
        /// </summary>
        public static List<XPCzynnosc> Czynnosci(DateTime data, Session session)
        {
            // A half-open range from midnight to the next midnight, so an act at 15:30 that day
            // matches and one at midnight of the next day does not.
            return new XPCollection<XPCzynnosc>(session, CriteriaOperator.Parse("Data >= ? AND Data < ?", data.Date, data.Date.AddDays(1)))
                .OrderBy(c => c.Id_czynnosci).ToList();
        }

        /// <summary>
        /// The acts with the repertory numbers listed in the text (separated by commas,
        /// semicolons or spaces); numbers not found are skipped.
        /// </summary>
        public static List<XPCzynnosc> Czynnosci(string numery, Session session)
        {
            var result = new List<XPCzynnosc>();
            // A null text yields an empty list, and empty pieces between neighbouring separators
            // are dropped.
            foreach (string numer in (numery ?? "").Split(new[] { ',', ';', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                XPCzynnosc c = FromNumerRepertorium(numer.Trim(), session);
                // An act named twice is added once, at the place of its first mention, so the text
                // "R1, R1; R2" yields two acts.
                if (c != null && !result.Contains(c))
                    result.Add(c);
            }
            return result;
        }

        /// <summary>
        /// The highest deed number given this year.
        /// </summary>
        public static long OstatniNumerAktu(Session session)
        {
            // MAX over no rows gives NULL, which is returned as 0; the year is the database
            // server's current year, compared with the year of data.
            object o = session.ExecuteScalar("SELECT MAX(numer_aktu) FROM czynnosc WHERE YEAR(data) = YEAR(CURDATE())");
            return o == null || o is DBNull ? 0 : Convert.ToInt64(o);
        }

        /// <summary>
        /// Takes out of the list every entry that is a copy (wypis) of another act of the list,
        /// so that it is counted once, with its act.
        /// </summary>
        public static void RemoveWypisy(List<XPCzynnosc> list)
        {
            // Collects the ids of every act that an act of the list names as a copy. Example: act
            // 10 lists act 12 as its copy; if both are in the list, 12 is removed and 10 stays,
            // and if 12 is absent nothing changes. Reading the Wypisy of every act loads those
            // collections.
            var wypisy = new HashSet<long>(list.SelectMany(c => c.Wypisy).Where(w => w.Wypis != null).Select(w => w.Wypis.Id_czynnosci));
            list.RemoveAll(c => wypisy.Contains(c.Id_czynnosci));
        }

        /// <summary>
        /// A copy of the act and its fees in the given session (not saved).
        /// </summary>
        public XPCzynnosc Duplicete(Session session)
        {
            var c = new XPCzynnosc(session);
            // Uses reflection to copy every public writable property declared by this class except
            // the id. Read-only totals and collections are skipped because they cannot be written,
            // and Data and Znacznik_czasu overwrite what AfterConstruction set. Because the id
            // stays 0, OnSaving later gives the copy a new id and a new fee family.
            foreach (var p in typeof(XPCzynnosc).GetProperties())
            {
                if (p.CanWrite && p.Name != nameof(Id_czynnosci) && p.DeclaringType == typeof(XPCzynnosc))
                    p.SetValue(c, p.GetValue(this));
            }
            // Fees are copied one by one through XPOplata.Duplicete into the copy's collection;
            // parties, copies, attachments and surveys are not carried over.
            foreach (XPOplata o in Oplaty)
                c.Oplaty.Add(o.Duplicete(session));
            return c;
        }

        public static string[] SQL_UpdateTo_3_1_0()
        {
            // The statements of Czynnosc.Query_UpdateTo_3_1_0 come first, followed by the analysis
            // columns; IF NOT EXISTS keeps a repeated run from failing on columns that already
            // exist.
            return Czynnosc.Query_UpdateTo_3_1_0().Concat(new[] {
                "ALTER TABLE czynnosc ADD COLUMN IF NOT EXISTS analiza_uwagi TEXT",
                "ALTER TABLE czynnosc ADD COLUMN IF NOT EXISTS analiza_opis TEXT",
                "ALTER TABLE czynnosc ADD COLUMN IF NOT EXISTS analiza_data DATE NOT NULL DEFAULT '1900-01-01'",
                "ALTER TABLE czynnosc ADD COLUMN IF NOT EXISTS analiza_id_uslugodawcy BIGINT NOT NULL DEFAULT 0" }).ToArray();
        }
    }
}
