/*
 * Maps a kind of act in the office statistics and holds the steps that bring the rodzaj table to
 * its current shape. Numery turns a group of kinds and a date into the statistics line numbers of
 * that group. The UpdateTo_ steps run against a Session and depend on one another. They fill an
 * empty table from CreateRodzajTable, give every kind a validity range, link a kind to the newer
 * kind that took its number, and then close the range of the replaced kind. UpdateTo_4_1_9 reads
 * the nowy_numer_id links that UpdateTo_3_7_0 writes. The steps written out here change only rows
 * that still need the change.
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
using FENLETEC.Classes.DBQueries;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// A kind of act in the statistics of the notarial office (number of the MS-Not form line).
    /// </summary>
    [Persistent("rodzaj")]
    public partial class XPRodzaj : XPLiteObject
    {
        long fId_rodzaju;
        [Key(true)]
        [Persistent("id_rodzaju")]
        public long Id_rodzaju
        {
            get { return fId_rodzaju; }
            set { SetPropertyValue("Id_rodzaju", ref fId_rodzaju, value); }
        }
        /// <summary>
        /// Several kinds can share one number when their validity ranges differ; UpdateTo_3_7_0
        /// joins kinds on this column.
        /// </summary>
        int fNumer;
        [Persistent("numer")]
        public int Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }
        string fNazwa = "";
        [Size(200)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        int fStatus;
        [Persistent("status")]
        public int Status
        {
            get { return fStatus; }
            set { SetPropertyValue("Status", ref fStatus, value); }
        }
        bool fSd;
        [Persistent("sd")]
        public bool Sd
        {
            get { return fSd; }
            set { SetPropertyValue("Sd", ref fSd, value); }
        }
        bool fPcc;
        [Persistent("pcc")]
        public bool Pcc
        {
            get { return fPcc; }
            set { SetPropertyValue("Pcc", ref fPcc, value); }
        }
        bool fUg;
        [Persistent("ug")]
        public bool Ug
        {
            get { return fUg; }
            set { SetPropertyValue("Ug", ref fUg, value); }
        }
        bool fGiif;
        [Persistent("giif")]
        public bool Giif
        {
            get { return fGiif; }
            set { SetPropertyValue("Giif", ref fGiif, value); }
        }
        DateTime fAktywna_od;
        [Persistent("aktywna_od")]
        public DateTime Aktywna_od
        {
            get { return fAktywna_od; }
            set { SetPropertyValue("Aktywna_od", ref fAktywna_od, value); }
        }
        DateTime fAktywna_do;
        [Persistent("aktywna_do")]
        public DateTime Aktywna_do
        {
            get { return fAktywna_do; }
            set { SetPropertyValue("Aktywna_do", ref fAktywna_do, value); }
        }
        /// <summary>
        /// 0 means there is no newer kind: UpdateTo_3_7_0 fills only zeros, and UpdateTo_4_1_9 acts
        /// only on values above 0.
        /// </summary>
        long fNowy_numer_id;
        [Persistent("nowy_numer_id")]
        public long Nowy_numer_id
        {
            get { return fNowy_numer_id; }
            set { SetPropertyValue("Nowy_numer_id", ref fNowy_numer_id, value); }
        }

        public XPRodzaj(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The statistics numbers of a group of kinds valid on the date.
        /// </summary>
        public static List<int> Numery(RodzajNumType typ, DateTime data)
        {
            // For EKW, Wady and Us, a date on or after this cutoff gives the 4xx number and an
            // earlier date gives the 3xx number; the other groups ignore the date.
            bool od2017 = data >= new DateTime(2017, 1, 1);
            switch (typ)
            {
                case RodzajNumType.AKT_NOTARIALNY: return new List<int> { 1 };
                case RodzajNumType.EKW:
                // EKW and RepertoriumEKW map to the same number.
                case RodzajNumType.RepertoriumEKW: return new List<int> { od2017 ? 405 : 305 };
                // Example: Wady on a date before the cutoff gives [303]; on or after the cutoff it
                // gives [403].
                case RodzajNumType.Wady: return new List<int> { od2017 ? 403 : 303 };
                case RodzajNumType.Us: return new List<int> { od2017 ? 404 : 304 };
                case RodzajNumType.Akademia: return new List<int> { 501, 502 };
                // Range includes both ends, so 401 to 405 gives five numbers.
                case RodzajNumType.Praktyka: return Range(401, 405);
                case RodzajNumType.SumatorNotariusz: return Range(101, 199);
                case RodzajNumType.SumatorZastepca: return Range(201, 299);
                case RodzajNumType.SumatorReferent: return Range(301, 399);
                case RodzajNumType.SumatorKandydat: return Range(401, 499);
                case RodzajNumType.SumatorGosc: return Range(501, 599);
                // Any other group returns an empty list, never null.
                default: return new List<int>();
            }
        }

        static List<int> Range(int from, int to)
        {
            // The count is to - from + 1, so a 'to' equal to from - 1 gives an empty list and a
            // smaller 'to' makes Enumerable.Range throw.
            return Enumerable.Range(from, to - from + 1).ToList();
        }

        static void Run(Session session, IEnumerable<string> queries)
        {
            // Queries run in order; the first one that fails throws and leaves the earlier ones
            // applied.
            foreach (string q in queries)
                session.ExecuteNonQuery(q);
        }

        static bool Empty(Session session)
        {
            // Convert.ToInt64 accepts whichever integer type the driver returns for COUNT(*).
            return Convert.ToInt64(session.ExecuteScalar("SELECT COUNT(*) FROM rodzaj")) == 0;
        }

        /// <summary>
        /// Only returns the statements; they must have added the aktywna_od and aktywna_do columns
        /// before UpdateTo_2_8_8 writes to them.
        /// </summary>
        public static IEnumerable<string> SQL_UpdateTo_2_8_8()
        {
            return CreateRodzajTable.UpdateTable2_8_8Queries();
        }
        /// <summary>
        /// Fills an empty kind table with the kinds of the statistics.
        /// </summary>
        public static void UpdateTo_2_8_7(Session session)
        {
            // The inserts run only on an empty table, so a second call adds no duplicates.
            if (Empty(session))
                Run(session, CreateRodzajTable.Create());
        }
        /// <summary>
        /// The validity dates came with the 2.8.8 columns (SQL_UpdateTo_2_8_8); rows without
        /// them get the open range.
        /// </summary>
        public static void UpdateTo_2_8_8(Session session)
        {
            // Only NULL values change, so rows that already have a range keep it and the step can
            // run again.
            session.ExecuteNonQuery("UPDATE rodzaj SET aktywna_od = '1990-01-01' WHERE aktywna_od IS NULL");
            session.ExecuteNonQuery("UPDATE rodzaj SET aktywna_do = '9999-12-31' WHERE aktywna_do IS NULL");
        }
        /// <summary>
        /// This step and the four after it pass the query lists from CreateRodzajTable through Run,
        /// in order.
        /// </summary>
        public static void UpdateTo_2_8_10(Session session) { Run(session, CreateRodzajTable.UpdateTable2_8_10Queries()); }
        public static void UpdateTo_3_0_0(Session session) { Run(session, CreateRodzajTable.UpdateTable3_0_0Queries(false)); }
        public static void UpdateTo_3_1_0(Session session) { Run(session, CreateRodzajTable.UpdateTable3_1_0Queries(false)); }
        public static void UpdateTo_3_5_3(Session session) { Run(session, CreateRodzajTable.UpdateTable3_5_3Queries(false)); }
        public static void UpdateTo_3_5_5(Session session) { Run(session, CreateRodzajTable.UpdateTable3_5_5Queries()); }
        /// <summary>
        /// Kinds that ended before a newer kind took their number point to it (nowy_numer_id).
        /// </summary>
        public static void UpdateTo_3_7_0(Session session)
        {
            // Example: kind 10 with numer 303, whose range ends before kind 25 with numer 303
            // starts, gets nowy_numer_id 25. The nowy_numer_id = 0 test keeps links that are
            // already set.
            session.ExecuteNonQuery("UPDATE rodzaj r JOIN rodzaj n ON n.numer = r.numer AND n.aktywna_od > r.aktywna_do SET r.nowy_numer_id = n.id_rodzaju WHERE r.nowy_numer_id = 0");
        }
        /// <summary>
        /// Kinds of the GIIF report are those marked for SD or PCC.
        /// </summary>
        public static void UpdateTo_4_1_1(Session session)
        {
            // Only sets the flag and never clears it; kinds whose range ended before the cutoff
            // are left out.
            session.ExecuteNonQuery("UPDATE rodzaj SET giif = 1 WHERE (sd = 1 OR pcc = 1) AND aktywna_do >= '2017-01-01'");
        }
        /// <summary>
        /// Acts linked to a kind that has a newer one are not moved; only the validity of the
        /// replaced kinds is closed.
        /// </summary>
        public static void UpdateTo_4_1_9(Session session)
        {
            // Example: if the newer kind starts on day D and the old kind is still open, the old
            // aktywna_do becomes D minus one day. Ranges that already end before D are not
            // touched, so running the step again changes nothing.
            session.ExecuteNonQuery("UPDATE rodzaj r JOIN rodzaj n ON n.id_rodzaju = r.nowy_numer_id SET r.aktywna_do = DATE_SUB(n.aktywna_od, INTERVAL 1 DAY) WHERE r.nowy_numer_id > 0 AND r.aktywna_do >= n.aktywna_od");
        }
    }
}
