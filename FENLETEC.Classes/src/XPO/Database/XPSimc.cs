/*
 * Maps one locality of the SIMC register, with its municipality split into woj, pow, gmi and
 * rodz_gmi parts and a validity range. KodTerc joins those parts into one code, and NazwaId labels
 * the locality with its symbol. GetByKod and GetLike return localities valid on a given date. Both
 * filter the date range in the database. GetLike matches the municipality code in memory, because
 * KodTerc is computed and has no column.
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
    /// A locality of the SIMC register.
    /// </summary>
    [Persistent("simc")]
    public partial class XPSimc : XPLiteObject
    {
        /// <summary>
        /// The key is generated on insert and is persisted as id_simc, not oid.
        /// </summary>
        long fOid;
        [Key(true)]
        [Persistent("id_simc")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        string fWoj = "";
        [Size(2)]
        [Persistent("woj")]
        public string Woj
        {
            get { return fWoj; }
            set { SetPropertyValue("Woj", ref fWoj, value); }
        }
        string fPow = "";
        [Size(2)]
        [Persistent("pow")]
        public string Pow
        {
            get { return fPow; }
            set { SetPropertyValue("Pow", ref fPow, value); }
        }
        string fGmi = "";
        [Size(2)]
        [Persistent("gmi")]
        public string Gmi
        {
            get { return fGmi; }
            set { SetPropertyValue("Gmi", ref fGmi, value); }
        }
        string fRodz_gmi = "";
        [Size(1)]
        [Persistent("rodz_gmi")]
        public string Rodz_gmi
        {
            get { return fRodz_gmi; }
            set { SetPropertyValue("Rodz_gmi", ref fRodz_gmi, value); }
        }
        string fNazwa = "";
        [Size(100)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        string fSym = "";
        [Size(7)]
        [Persistent("sym")]
        public string Sym
        {
            get { return fSym; }
            set { SetPropertyValue("Sym", ref fSym, value); }
        }
        string fSympod = "";
        [Size(7)]
        [Persistent("sympod")]
        public string Sympod
        {
            get { return fSympod; }
            set { SetPropertyValue("Sympod", ref fSympod, value); }
        }
        DateTime fStan_na;
        [Persistent("stan_na")]
        public DateTime Stan_na
        {
            get { return fStan_na; }
            set { SetPropertyValue("Stan_na", ref fStan_na, value); }
        }
        /// <summary>
        /// The queries below include both ends: a locality is valid on data when AktywneOd &lt;=
        /// data &lt;= AktywneDo.
        /// </summary>
        DateTime fAktywneOd;
        [Persistent("aktywne_od")]
        public DateTime AktywneOd
        {
            get { return fAktywneOd; }
            set { SetPropertyValue("AktywneOd", ref fAktywneOd, value); }
        }
        DateTime fAktywneDo;
        [Persistent("aktywne_do")]
        public DateTime AktywneDo
        {
            get { return fAktywneDo; }
            set { SetPropertyValue("AktywneDo", ref fAktywneDo, value); }
        }

        public XPSimc(Session session)
            : base(session)
        {
        }

        [NonPersistent]
        public string KodTerc => Woj + Pow + Gmi + Rodz_gmi;
        [NonPersistent]
        public string NazwaId => Nazwa + " (" + Sym + ")";

        /// <summary>
        /// Localities with the given SIMC symbol valid on the date.
        /// </summary>
        public static List<XPSimc> GetByKod(string sym, DateTime data, Session session)
        {
            // Can return several rows when more than one record with the symbol is valid on the
            // date; the result is a new list, empty when nothing matches.
            return new XPCollection<XPSimc>(session, CriteriaOperator.Parse("Sym = ? AND AktywneOd <= ? AND AktywneDo >= ?", sym, data, data)).ToList();
        }
        /// <summary>
        /// Localities of the municipality (TERC code) whose name starts with the text.
        /// </summary>
        public static List<XPSimc> GetLike(string nazwa, string kodTerc, DateTime data, Session session)
        {
            // A null name becomes an empty prefix, which matches every name, so only the date
            // filters apply in the database.
            var list = new XPCollection<XPSimc>(session, CriteriaOperator.Parse("StartsWith(Nazwa, ?) AND AktywneOd <= ? AND AktywneDo >= ?", nazwa ?? "", data, data));
            // The prefix test lets a shorter code select a wider area. "02" keeps every locality
            // whose KodTerc starts with 02, and a null or empty code keeps all of them. Names are
            // sorted with the default comparer of the current culture.
            return list.Where(s => string.IsNullOrEmpty(kodTerc) || s.KodTerc.StartsWith(kodTerc)).OrderBy(s => s.Nazwa).ToList();
        }
    }
}
