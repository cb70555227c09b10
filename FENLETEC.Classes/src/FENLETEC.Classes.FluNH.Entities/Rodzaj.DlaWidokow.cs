using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.BasicData;
using NHibernate;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// What the views ask of a kind besides its mapping: building one by hand, finding the kind
    /// of a statistics number on a date, copies and a longer description.
    /// </summary>
    public partial class Rodzaj
    {
        public Rodzaj()
        {
        }

        public Rodzaj(long idRodzaju, long numer, string nazwa, StatusRodzaju.Typ status, bool czyNadrzedny, DateTime aktywnaOd, DateTime aktywnaDo, long nowyNumerId, Rodzaj nowyRodzaj = null)
        {
            IdRodzaju = idRodzaju;
            Numer = (int)numer;
            Nazwa = nazwa;
            Status = (int)status;
            CzyNadrzedny = czyNadrzedny;
            AktywnaOd = aktywnaOd;
            AktywnaDo = aktywnaDo;
            NowyNumerId = nowyRodzaj != null ? nowyRodzaj.IdRodzaju : nowyNumerId;
        }

        /// <summary>
        /// The kind with this statistics number valid on the date, or null.
        /// </summary>
        public static Rodzaj CreateByNr(long numer, DateTime data)
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                int nr = (int)numer;
                DateTime d = data.Date;
                return s.QueryOver<Rodzaj>()
                    .Where(x => x.Numer == nr && x.AktywnaOd <= d && x.AktywnaDo >= d)
                    .OrderBy(x => x.AktywnaOd).Desc
                    .List().FirstOrDefault();
            }
        }

        /// <summary>
        /// The kinds valid on the date, by statistics number; with status only those of it.
        /// </summary>
        public static List<Rodzaj> GetActive(DateTime data, StatusRodzaju.Typ status = StatusRodzaju.Typ.Dowolny)
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                DateTime d = data.Date;
                var q = s.QueryOver<Rodzaj>().Where(x => x.AktywnaOd <= d && x.AktywnaDo >= d);
                if (status != StatusRodzaju.Typ.Dowolny)
                {
                    int st = (int)status;
                    q = q.And(x => x.Status == st);
                }
                return q.OrderBy(x => x.Numer).Asc.List().ToList();
            }
        }

        public virtual Rodzaj Duplicate()
        {
            return (Rodzaj)MemberwiseClone();
        }

        public virtual string ToStringDesc()
        {
            return Numer + " " + Nazwa + " (" + AktywnaOd.ToString("yyyy-MM-dd") + " - " + AktywnaDo.ToString("yyyy-MM-dd") + ")";
        }
    }
}
