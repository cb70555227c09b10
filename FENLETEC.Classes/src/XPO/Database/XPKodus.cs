/*
 * Holds a lookup table of tax office codes and names, each valid between AktywneOd and AktywneDo.
 * GetActive finds the offices valid on a date whose code or name contains a search text, sorted by
 * code. KodGIIF and NazwaId are read-only values derived from the stored code and name for reports
 * and pick lists.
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
    /// A tax office (urząd skarbowy) code with its validity dates.
    /// </summary>
    [Persistent("kodus")]
    public partial class XPKodus : XPLiteObject
    {
        /// <summary>
        /// Key(true) asks XPO to have the key generated on insert.
        /// </summary>
        long fOid;
        [Key(true)]
        [Persistent("kodus_id")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        string fKod = "";
        [Size(6)]
        [Persistent("kod")]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }
        string fNazwa = "";
        [Size(255)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        DateTime fStan_na;
        [Persistent("stan_na")]
        public DateTime Stan_na
        {
            get { return fStan_na; }
            set { SetPropertyValue("Stan_na", ref fStan_na, value); }
        }
        /// <summary>
        /// Together with AktyweDo this forms the validity window that GetActive tests. Both ends
        /// are inclusive.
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

        public XPKodus(Session session)
            : base(session)
        {
        }

        /// <summary>Kod urzędu w raporcie GIIF (nrSekwJs).</summary>
        [NonPersistent]
        public string KodGIIF => Kod?.Trim();
        /// <summary>
        /// Joins the untrimmed code, one space and the name: Kod "0202" and Nazwa "X" give "0202
        /// X". Unlike KodGIIF, any padding in Kod is kept.
        /// </summary>
        [NonPersistent]
        public string NazwaId => Kod + " " + Nazwa;

        /// <summary>
        /// Offices valid on the date whose code or name contains the text.
        /// </summary>
        public static List<XPKodus> GetActive(string text, DateTime data, Session session)
        {
            // The date goes in twice, once for each bound, and the text goes in twice, once for
            // each Contains. A null text becomes "", and Contains with an empty string matches
            // every row, so a null or empty text lists every office active on the date. The date
            // is compared with its time part as given. The ordering by Kod is done in memory after
            // the collection loads.
            return new XPCollection<XPKodus>(session, CriteriaOperator.Parse("AktywneOd <= ? AND AktywneDo >= ? AND (Contains(Kod, ?) OR Contains(Nazwa, ?))", data, data, text ?? "", text ?? ""))
                .OrderBy(k => k.Kod).ToList();
        }
    }
}
