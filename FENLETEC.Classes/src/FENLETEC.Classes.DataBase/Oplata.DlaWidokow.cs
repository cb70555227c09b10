using System;
using System.Linq;
using System.Text.RegularExpressions;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// What the views ask of a fee besides the NHibernate entity: the constructor with every
    /// amount, a copy, the sum of the amounts and the remark lines about the registry fees.
    /// </summary>
    public partial class Oplata
    {
        /// <summary>
        /// The place of the fee on its act (1, 2, ...), as the fee list numbers it.
        /// </summary>
        public virtual int Lp { get; set; }
        public virtual long Id => IdOplaty;
        /// <summary>
        /// The fee for the entry in the central repository of deed copies (CREWAN).
        /// </summary>
        public virtual double OplataZaWpisCrewan { get; set; }
        /// <summary>
        /// AML risk of the fee's transaction with its reasoning and the enhanced-procedure data;
        /// kept with the fee while the act is edited.
        /// </summary>
        public virtual TypGiifRyzykoEnum GiifRyzyko { get; set; }
        public virtual string GiifUzasadnienie { get; set; } = "";
        public virtual string GiifProceduraORB { get; set; } = "";
        public virtual int GiifZalacznikiORB { get; set; }

        /// <summary>
        /// The amounts in the order of the columns; the six flags say which reports take the fee
        /// (SD, PCC, PCC of a company, municipality, court, land register), then the clients and
        /// municipalities of those reports.
        /// </summary>
        public Oplata(long idOplaty, double wartoscPrzedmiotu, int grupaPodatkowa, double podatekSD, double stawkaPodatku, double podatekPCC,
            double oplataSkarbowa, double oplataSadowa, double oplataZaDrukKW, double oplataZaWpisRS, double oplataZaWpisCrewan, double wynagrodzenie,
            int idStawki, double procentPodatku, double podatekVAT, float stawkaSkarbowa,
            string doSD, string doPCC, string pccOdSKap, string doUG, string doOS, string doODKW,
            long klientSD, long klientPCC, long klientUG, long klientOS, long klientODKW, long platnikOS, long edGminaSD, long edGminaPCC,
            TypNumeruKWEnum rodzajNumeruKW, string numerKW, TypGiifRyzykoEnum giifRyzyko, string giifUzasadnienie, string giifProceduraORB, int giifZalacznikiORB)
            : this()
        {
            IdOplaty = idOplaty; WartoscPrzedmiotu = wartoscPrzedmiotu; GrupaPodatkowa = grupaPodatkowa; PodatekOdSpadkowIDarowizn = podatekSD;
            StawkaPodatku = stawkaPodatku; PodatekOdCzynnosciCywilnoprawnych = podatekPCC; OplataSkarbowa = oplataSkarbowa; OplataSadowa = oplataSadowa;
            OplataZaDrukKsiegiWieczystej = oplataZaDrukKW; OplataZaWpisRejestruSpadkowego = oplataZaWpisRS; OplataZaWpisCrewan = oplataZaWpisCrewan;
            WynagrodzenieNotariusza = wynagrodzenie; IdStawki = idStawki; ProcentPodatku = procentPodatku; PodatekVAT = podatekVAT;
            DoZestawieniaSD = doSD; DoZestawieniaPCC = doPCC; PccOdSKapitlowej = pccOdSKap; DoZestawieniaUG = doUG; DoZestawieniaOS = doOS; DoZestawieniaODKW = doODKW;
            PowiazanieKlientSD = klientSD; PowiazanieKlientPCC = klientPCC; PowiazanieKlientUG = klientUG; PowiazanieKlientOS = klientOS;
            PowiazanieKlientODKW = klientODKW; PlatnikOS = platnikOS; EdGminaSD_Id = edGminaSD; EdGminaPCC_Id = edGminaPCC;
            RodzajNumeruKW = rodzajNumeruKW; NumerKW = numerKW; GiifRyzyko = giifRyzyko; GiifUzasadnienie = giifUzasadnienie;
            GiifProceduraORB = giifProceduraORB; GiifZalacznikiORB = giifZalacznikiORB;
        }

        /// <summary>
        /// A copy of the fee; with same false a new fee (no id, no act).
        /// </summary>
        public Oplata(Oplata o, bool same)
            : this()
        {
            foreach (var p in typeof(Oplata).GetProperties())
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                    p.SetValue(this, p.GetValue(o));
            if (!same)
            {
                IdOplaty = 0;
                IdCzynnosci = 0;
            }
        }

        /// <summary>
        /// Every amount of the fee: notary's fee with VAT and what is collected for others.
        /// </summary>
        public virtual double SumaOplat()
        {
            return WynagrodzenieNotariusza + PodatekVAT + PodatekOdSpadkowIDarowizn + PodatekOdCzynnosciCywilnoprawnych + OplataSkarbowa + OplataSadowa
                + OplataZaDrukKsiegiWieczystej + OplataZaWpisRejestruSpadkowego + OplataZaWpisCrewan + WplatyNaRachunkiDysponentow;
        }

        const string TekstRS = "Pobrano opłatę za wpis do Notarialnego Rejestru Spadkowego w kwocie ";
        const string TekstCrewan = "Pobrano opłatę za wpis do Centralnego Repozytorium Elektronicznych Wypisów Aktów Notarialnych w kwocie ";

        static string UpdeteText(string uwagi, string tekst, double kwota)
        {
            string bez = Regex.Replace(uwagi ?? "", "^" + Regex.Escape(tekst) + ".*(\r?\n)?", "", RegexOptions.Multiline).TrimEnd('\r', '\n');
            string linia = tekst + kwota.ToString("0.00") + " zł.";
            return bez.Length > 0 ? bez + Environment.NewLine + linia : linia;
        }

        /// <summary>
        /// The remarks with the line about the inheritance register fee put (again) at their end;
        /// a negative amount takes the fee from the configuration.
        /// </summary>
        public static string UpdeteOplataRSText(string uwagi, double kwota)
        {
            return UpdeteText(uwagi, TekstRS, kwota < 0 ? RepertoriumConfiguration2.Repertorium.OplataZaWpisRejestruSpadkowego : kwota);
        }

        /// <summary>
        /// As UpdeteOplataRSText, for the fee of the central repository of deed copies (CREWAN).
        /// </summary>
        public static string UpdeteOplataCrewanText(string uwagi, double kwota)
        {
            return UpdeteText(uwagi, TekstCrewan, kwota < 0 ? RepertoriumConfiguration2.Repertorium.OplataZaWpisCrewan : kwota);
        }
    }
}
