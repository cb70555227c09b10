using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// A municipality code of the e-Deklaracje dictionary (edkodygmin table, the same rows as
    /// XPEdkodygmin): the 7-character TERC code, its parts and validity dates.
    /// </summary>
    public class eDKodyGmin
    {
        public virtual long IdeDGminy { get; set; }
        public virtual string Kod { get; set; } = "";
        public virtual string Nazwa { get; set; } = "";
        public virtual string Woj { get; set; } = "";
        public virtual string Pow { get; set; } = "";
        public virtual string Gmi { get; set; } = "";
        public virtual string Rodz { get; set; } = "";
        public virtual DateTime AktywneOd { get; set; } = new DateTime(1990, 1, 1);
        public virtual DateTime AktywneDo { get; set; } = new DateTime(9999, 12, 31);
        public virtual string NazwaIdx { get; set; } = "";
        public virtual string NazwaId => Kod + " " + Nazwa;

        static List<eDKodyGmin> Query(Func<IQueryOver<eDKodyGmin, eDKodyGmin>, IQueryOver<eDKodyGmin, eDKodyGmin>> where)
        {
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
                return where(sess.QueryOver<eDKodyGmin>()).List().ToList();
        }

        public static List<eDKodyGmin> GetByKod(string kod)
        {
            return Query(q => q.Where(x => x.Kod == kod));
        }

        /// <summary>
        /// Codes that start with the given text.
        /// </summary>
        public static List<eDKodyGmin> GetByKodLike(string kod)
        {
            return Query(q => q.WhereRestrictionOn(x => x.Kod).IsLike(kod + "%"));
        }

        /// <summary>
        /// Fills the voivodeship, county and municipality parts and the search text of every
        /// code from the code and name.
        /// </summary>
        public static void UpdateAllWojPowGmiIdx()
        {
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction tx = sess.BeginTransaction())
            {
                foreach (eDKodyGmin k in sess.QueryOver<eDKodyGmin>().List())
                {
                    string kod = (k.Kod ?? "").PadRight(7);
                    k.Woj = kod.Substring(0, 2).Trim();
                    k.Pow = kod.Substring(2, 2).Trim();
                    k.Gmi = kod.Substring(4, 2).Trim();
                    k.Rodz = kod.Substring(6, 1).Trim();
                    k.NazwaIdx = (k.Kod + " " + k.Nazwa).ToUpperInvariant();
                    sess.Update(k);
                }
                tx.Commit();
            }
        }
    }
}
