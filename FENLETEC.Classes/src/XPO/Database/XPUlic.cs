/*
 * Maps one street of the ULIC register: the municipality parts, the locality symbol, the street
 * symbol, the name in parts and a validity range. Nazwa builds the display name from Cecha,
 * Nazwa_2 and Nazwa_1, and KodTerc and KodSimc give the codes that GetActive filters by. GetActive
 * narrows by date and name text in the database, then by code in memory, because KodTerc has no
 * column of its own.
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
    /// A street of the ULIC register.
    /// </summary>
    [Persistent("ulic")]
    public partial class XPUlic : XPLiteObject
    {
        /// <summary>
        /// The key is generated on insert and is persisted as id_ulic.
        /// </summary>
        long fOid;
        [Key(true)]
        [Persistent("id_ulic")]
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
        string fSym = "";
        [Size(7)]
        [Persistent("sym")]
        public string Sym
        {
            get { return fSym; }
            // KodSimc returns this value unchanged, and GetActive compares it with kod for an
            // exact match.
            set { SetPropertyValue("Sym", ref fSym, value); }
        }
        string fSym_ul = "";
        [Size(5)]
        [Persistent("sym_ul")]
        public string Sym_ul
        {
            get { return fSym_ul; }
            set { SetPropertyValue("Sym_ul", ref fSym_ul, value); }
        }
        string fCecha = "";
        [Size(5)]
        [Persistent("cecha")]
        public string Cecha
        {
            get { return fCecha; }
            set { SetPropertyValue("Cecha", ref fCecha, value); }
        }
        string fNazwa_1 = "";
        [Size(100)]
        [Persistent("nazwa_1")]
        public string Nazwa_1
        {
            get { return fNazwa_1; }
            set { SetPropertyValue("Nazwa_1", ref fNazwa_1, value); }
        }
        string fNazwa_2 = "";
        [Size(100)]
        [Persistent("nazwa_2")]
        public string Nazwa_2
        {
            get { return fNazwa_2; }
            set { SetPropertyValue("Nazwa_2", ref fNazwa_2, value); }
        }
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

        public XPUlic(Session session)
            : base(session)
        {
        }

        [NonPersistent]
        public string KodTerc => Woj + Pow + Gmi + Rodz_gmi;
        [NonPersistent]
        public string KodSimc => Sym;
        /// <summary>
        /// Example: Cecha "ul.", Nazwa_2 "" and Nazwa_1 "Polna" give "ul.  Polna", which the
        /// Replace turns into "ul. Polna". Null parts count as empty, and Trim removes the edge
        /// spaces left when Cecha or both names are empty.
        /// </summary>
        [NonPersistent]
        public string Nazwa => ((Cecha ?? "") + " " + (Nazwa_2 ?? "") + " " + (Nazwa_1 ?? "")).Trim().Replace("  ", " ");

        /// <summary>
        /// Streets of the locality (SIMC symbol) or municipality (TERC code) valid on the date whose name contains the text.
        /// </summary>
        public static List<XPUlic> GetActive(string text, string kod, DateTime data, Session session)
        {
            // Contains looks only at Nazwa_1, so text that appears only in Cecha or Nazwa_2 does
            // not match; null text becomes empty and matches every street. The date bounds include
            // both ends. In memory, an empty kod keeps every street, a kod equal to Sym keeps that
            // locality's streets, and any prefix of KodTerc keeps a municipality or a wider area.
            // Sorting uses Nazwa_1, not the built Nazwa.
            return new XPCollection<XPUlic>(session, CriteriaOperator.Parse("AktywneOd <= ? AND AktywneDo >= ? AND Contains(Nazwa_1, ?)", data, data, text ?? ""))
                .Where(u => string.IsNullOrEmpty(kod) || u.Sym == kod || u.KodTerc.StartsWith(kod)).OrderBy(u => u.Nazwa_1).ToList();
        }
    }
}
