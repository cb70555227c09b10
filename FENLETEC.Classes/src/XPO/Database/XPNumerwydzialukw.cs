using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;
namespace FENLETEC.Classes.XPO.Database {
    [Persistent("numerwydzialukw")]
    public class XPNumerwydzialukw : XPLiteObject {
        long fId_KoduWydzialu;
        /// <summary>
        /// Key(true) makes the database generate the value when a new object is first saved; until
        /// then it reads as 0.
        /// </summary>
        [Key(true)]
        public long Id_KoduWydzialu {
            get { return fId_KoduWydzialu; }
            set { SetPropertyValue<long>("Id_KoduWydzialu", ref fId_KoduWydzialu, value); }
        }
        string fKod;
        /// <summary>
        /// Size(4) caps the column at 4 characters, and the named index speeds lookups by Kod
        /// without making values unique.
        /// </summary>
        [Indexed(Name = "Kod"), Size(4)]
        public string Kod {
            get { return fKod; }
            set { SetPropertyValue<string>("Kod", ref fKod, value); }
        }
        int fNum1;
        public int Num1 {
            get { return fNum1; }
            set { SetPropertyValue<int>("Num1", ref fNum1, value); }
        }
        int fNum2;
        public int Num2 {
            get { return fNum2; }
            set { SetPropertyValue<int>("Num2", ref fNum2, value); }
        }
        string fNazwa;
        [Size(200)]
        public string Nazwa {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }
        string fUlica;
        [Size(50)]
        public string Ulica {
            get { return fUlica; }
            set { SetPropertyValue<string>("Ulica", ref fUlica, value); }
        }
        string fNrDomu;
        [Size(10)]
        public string NrDomu {
            get { return fNrDomu; }
            set { SetPropertyValue<string>("NrDomu", ref fNrDomu, value); }
        }
        string fNrLokalu;
        [Size(10)]
        public string NrLokalu {
            get { return fNrLokalu; }
            set { SetPropertyValue<string>("NrLokalu", ref fNrLokalu, value); }
        }
        string fMiasto;
        [Size(50)]
        public string Miasto {
            get { return fMiasto; }
            set { SetPropertyValue<string>("Miasto", ref fMiasto, value); }
        }
        string fKodPocztowy;
        [Size(10)]
        public string KodPocztowy {
            get { return fKodPocztowy; }
            set { SetPropertyValue<string>("KodPocztowy", ref fKodPocztowy, value); }
        }
        string fMiasto2;
        [Size(50)]
        public string Miasto2 {
            get { return fMiasto2; }
            set { SetPropertyValue<string>("Miasto2", ref fMiasto2, value); }
        }
        string fNumerRzymski;
        [Size(6)]
        public string NumerRzymski {
            get { return fNumerRzymski; }
            set { SetPropertyValue<string>("NumerRzymski", ref fNumerRzymski, value); }
        }
        long fNumerId;
        public long NumerId {
            get { return fNumerId; }
            set { SetPropertyValue<long>("NumerId", ref fNumerId, value); }
        }
        DateTime fAktywneOd;
        /// <summary>
        /// Being a non-nullable DateTime, an unset value reads as DateTime.MinValue in memory.
        /// </summary>
        public DateTime AktywneOd {
            get { return fAktywneOd; }
            set { SetPropertyValue<DateTime>("AktywneOd", ref fAktywneOd, value); }
        }
        DateTime fAktywneDo;
        public DateTime AktywneDo {
            get { return fAktywneDo; }
            set { SetPropertyValue<DateTime>("AktywneDo", ref fAktywneDo, value); }
        }
        string fNazwaIdx;
        /// <summary>
        /// Unlike Nazwa (200 characters), this column allows 255 and has its own non-unique index
        /// named NazwaIdx.
        /// </summary>
        [Indexed(Name = "NazwaIdx"), Size(255)]
        public string NazwaIdx {
            get { return fNazwaIdx; }
            set { SetPropertyValue<string>("NazwaIdx", ref fNazwaIdx, value); }
        }
        public XPNumerwydzialukw(Session session)
            : base(session) {
        }
        /// <summary>
        /// XPO calls this only for objects created in code, not for ones loaded from the database,
        /// so defaults for new rows belong after the base call.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
