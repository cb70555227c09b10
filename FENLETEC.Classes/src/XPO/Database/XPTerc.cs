/*
 * Maps the terc table of coded units with validity dates and offers finders that return the rows
 * valid on a given date, sorted by name. Each public finder passes a criteria string and its
 * positional values to Active, which adds the date window and runs the query in the caller's
 * session. Code length picks the level, and a code prefix limits a level to one parent's children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("terc")]
    public class XPTerc : XPLiteObject
    {
        long fId_terc;
        [Key(true)]
        [Persistent("id_terc")]
        public long Id_terc
        {
            get { return fId_terc; }
            set { SetPropertyValue("Id_terc", ref fId_terc, value); }
        }
        string fKod;
        /// <summary>
        /// Kod is capped at 7 characters, the longest code length the finders query, and it is
        /// indexed because every finder filters on it.
        /// </summary>
        [Indexed(Name="kod_idx")]
        [Size(7)]
        [Persistent("kod")]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }
        string fNazwa;
        [Indexed(Name="nazwa_idx")]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        string fNazwa_dod;
        [Persistent("nazwa_dod")]
        public string Nazwa_dod
        {
            get { return fNazwa_dod; }
            set { SetPropertyValue("Nazwa_dod", ref fNazwa_dod, value); }
        }
        DateTime fStan_na;
        [Persistent("stan_na")]
        public DateTime Stan_na
        {
            get { return fStan_na; }
            set { SetPropertyValue("Stan_na", ref fStan_na, value); }
        }
        DateTime fAktywne_od;
        [Persistent("aktywne_od")]
        public DateTime Aktywne_od
        {
            get { return fAktywne_od; }
            set { SetPropertyValue("Aktywne_od", ref fAktywne_od, value); }
        }
        DateTime fAktywne_do;
        [Persistent("aktywne_do")]
        public DateTime Aktywne_do
        {
            get { return fAktywne_do; }
            set { SetPropertyValue("Aktywne_do", ref fAktywne_do, value); }
        }
        string fNazwaidx;
        [Indexed(Name="nazwaidx")]
        [Size(255)]
        [Persistent("nazwaidx")]
        public string Nazwaidx
        {
            get { return fNazwaidx; }
            set { SetPropertyValue("Nazwaidx", ref fNazwaidx, value); }
        }

        [NonPersistent]
        public long Oid => Id_terc;
        [NonPersistent]
        public DateTime AktywneOd => Aktywne_od;
        [NonPersistent]
        public DateTime AktywneDo => Aktywne_do;
        /// <summary>
        /// Example: Kod 1201011, Nazwa A and Nazwa_dod B give "1201011 A (B)"; a null or empty
        /// Nazwa_dod drops the parentheses.
        /// </summary>
        [NonPersistent]
        public string NazwaId => Kod + " " + Nazwa + (string.IsNullOrEmpty(Nazwa_dod) ? "" : " (" + Nazwa_dod + ")");

        /// <summary>
        /// The caller's values fill the ? marks in criteria first, then data is appended twice for
        /// the two date marks, so criteria must hold exactly as many ? as there are values. Both
        /// bounds are inclusive: a row whose Aktywne_do equals data is still returned. Sorting by
        /// Nazwa happens in memory after the collection loads.
        /// </summary>
        static List<XPTerc> Active(string criteria, DateTime data, Session session, params object[] values)
        {
            var args = new List<object>(values) { data, data };
            return new XPCollection<XPTerc>(session, CriteriaOperator.Parse(criteria + " AND Aktywne_od <= ? AND Aktywne_do >= ?", args.ToArray()))
                .OrderBy(t => t.Nazwa).ToList();
        }

        /// <summary>
        /// Units with this exact code (2 digits: voivodeship, 4: county, 7: municipality) valid
        /// on the date.
        /// </summary>
        public static List<XPTerc> GetByKod(string kod, DateTime data, Session session)
        {
            return Active("Kod = ?", data, session, kod);
        }
        public static List<XPTerc> GetWoj(string text, DateTime data, Session session)
        {
            // A null text becomes an empty string, and StartsWith with an empty prefix matches
            // every name, so null lists all rows of that level.
            return Active("Len(Kod) = 2 AND StartsWith(Nazwa, ?)", data, session, text ?? "");
        }
        public static List<XPTerc> GetPow(string text, string woj, DateTime data, Session session)
        {
            // The parent code is a prefix of the child code, so woj 12 matches a four-character
            // Kod such as 1201.
            return Active("Len(Kod) = 4 AND StartsWith(Kod, ?) AND StartsWith(Nazwa, ?)", data, session, woj ?? "", text ?? "");
        }
        public static List<XPTerc> GetGmi(string text, string pow, DateTime data, Session session)
        {
            return Active("Len(Kod) = 7 AND StartsWith(Kod, ?) AND StartsWith(Nazwa, ?)", data, session, pow ?? "", text ?? "");
        }

        public XPTerc(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
