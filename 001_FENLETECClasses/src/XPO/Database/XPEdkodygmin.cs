using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// A municipality code of the e-Deklaracje dictionary (woj/pow/gmi).
    /// </summary>
    [Persistent("edkodygmin")]
    public partial class XPEdkodygmin : XPLiteObject
    {
        long fIdeDGminy;
        [Key(true)]
        [Persistent("id_edgminy")]
        public long IdeDGminy
        {
            get { return fIdeDGminy; }
            set { SetPropertyValue("IdeDGminy", ref fIdeDGminy, value); }
        }
        string fKod;
        [Size(7)]
        [Persistent("kod")]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }
        string fNazwa;
        [Size(255)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        string fWoj;
        [Size(2)]
        [Persistent("woj")]
        public string Woj
        {
            get { return fWoj; }
            set { SetPropertyValue("Woj", ref fWoj, value); }
        }
        string fPow;
        [Size(2)]
        [Persistent("pow")]
        public string Pow
        {
            get { return fPow; }
            set { SetPropertyValue("Pow", ref fPow, value); }
        }
        string fGmi;
        [Size(2)]
        [Persistent("gmi")]
        public string Gmi
        {
            get { return fGmi; }
            set { SetPropertyValue("Gmi", ref fGmi, value); }
        }
        string fRodz;
        [Size(1)]
        [Persistent("rodz")]
        public string Rodz
        {
            get { return fRodz; }
            set { SetPropertyValue("Rodz", ref fRodz, value); }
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
        string fNazwaIdx;
        [Size(255)]
        [Persistent("nazwaidx")]
        public string NazwaIdx
        {
            get { return fNazwaIdx; }
            set { SetPropertyValue("NazwaIdx", ref fNazwaIdx, value); }
        }

        public XPEdkodygmin(Session session)
            : base(session)
        {
        }

        [NonPersistent]
        public string NazwaId => Kod + " " + Nazwa;
    }
}
