using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.GiiF.Ankieta
{
    /// <summary>
    /// A report on the AML surveys of a period: the surveys listed, written to an RTF file in the
    /// statements folder.
    /// </summary>
    public abstract class ZestAnkietaBase
    {
        public List<XPAnkieta> Ankiety = new List<XPAnkieta>();
        public DateTime Od;
        public DateTime Do;
        public XPUslugodawca Tworca;
        public XPUslugodawca Kancelaria;

        protected virtual string Tytul => "Zestawienie ankiet";

        /// <summary>Rows of the report after the list of surveys.</summary>
        protected virtual IEnumerable<string[]> Podsumowanie() { yield break; }

        /// <summary>Writes the report and opens it; returns the file path.</summary>
        public string Generate()
        {
            var sb = new StringBuilder();
            sb.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs20 ");
            sb.Append(@"{\b\fs28 " + Rtf(Tytul) + @"}\par ");
            if (Kancelaria != null)
                sb.Append(Rtf(Kancelaria.NazwaId + ", " + Kancelaria.Adres)).Append(@"\par ");
            sb.Append(Rtf("Okres: " + Od.ToString("dd.MM.yyyy") + " - " + Do.ToString("dd.MM.yyyy"))).Append(@"\par\par ");
            int lp = 1;
            foreach (XPAnkieta a in Ankiety.OrderBy(x => x.DataZlozenia))
                Row(sb, (lp++).ToString(), a.DataZlozenia.ToString("dd.MM.yyyy"), a.Czynnosc_NumerRepertorium ?? "", a.Uslugodawca?.NazwaId ?? "", a.Ocena.ToString());
            sb.Append(@"\pard\par ");
            foreach (string[] r in Podsumowanie())
                Row(sb, r);
            sb.Append(@"\pard\par ");
            if (Tworca != null)
                sb.Append(Rtf("Sporządził: " + Tworca.NazwaId + ", " + DateTime.Now.ToString("dd.MM.yyyy"))).Append(@"\par ");
            sb.Append("}");

            string folder = RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                folder = Path.GetTempPath();
            string path = Path.Combine(folder, "Ankiety-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".rtf");
            File.WriteAllText(path, StringUtils.ReplaceRtfUnicode(sb.ToString()), Encoding.ASCII);
            try { Process.Start(path); } catch { }
            return path;
        }

        static void Row(StringBuilder sb, params string[] cells)
        {
            sb.Append(@"\trowd\trgaph70");
            for (int i = 1; i <= cells.Length; i++)
                sb.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx" + (i * 9000 / cells.Length));
            foreach (string c in cells)
                sb.Append(@"\pard\intbl " + Rtf(c) + @"\cell");
            sb.Append(@"\row ");
        }

        static string Rtf(string s) => (s ?? "").Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}");
    }

    /// <summary>The surveys listed, without a risk assessment.</summary>
    public class ZestAnkieta : ZestAnkietaBase
    {
    }

    /// <summary>
    /// The surveys with the office's risk assessment: risks answered yes counted by factor (the
    /// question's group 1-5), each factor's share of them times its weight gives the standard risk
    /// in percent; the chosen mitigating questions lower it to the residual risk.
    /// </summary>
    public class ZestAnkieta1 : ZestAnkietaBase
    {
        List<XPAnkietaPytanie> mityganty = new List<XPAnkietaPytanie>();

        public int Ilosc1, Ilosc2, Ilosc3, Ilosc4, Ilosc5, Ilosc;
        public int IloscRyzykoP, IloscRyzykoO;
        public int Ryzyko1Sum, Ryzyko2Sum, Ryzyko3Sum, Ryzyko4Sum, Ryzyko5Sum, RyzykoSum;
        public double Waga1, Waga2, Waga3, Waga4, Waga5;
        public double Skladnik1, Skladnik2, Skladnik3, Skladnik4, Skladnik5;
        public double RyzykoStandardowe;
        public string RyzykoStandardoweS => RyzykoStandardowe.ToString("F2") + " %";
        public double RyzykoRezydualneWartosc;
        public string RyzykoRezydualne => RyzykoRezydualneWartosc.ToString("F2") + " % (" + Poziom(RyzykoRezydualneWartosc) + ")";

        protected override string Tytul => "Zestawienie ankiet z oceną ryzyka";

        public void SetMityganty(List<XPAnkietaPytanie> sel)
        {
            mityganty = sel ?? new List<XPAnkietaPytanie>();
        }

        public void Calc()
        {
            var ilosc = new int[6]; var suma = new int[6]; var waga = new double[6];
            IloscRyzykoP = IloscRyzykoO = 0;
            foreach (XPAnkieta a in Ankiety)
                foreach (XPAnkietaOdpowiedz o in a.Odpowiedzi)
                {
                    if (!o.Odpowiedz || o.Pytanie == null) continue;
                    if (o.Pytanie.Wartosc < 0) { IloscRyzykoO++; continue; }
                    IloscRyzykoP++;
                    int k = Math.Max(1, Math.Min(5, o.Pytanie.Grupa));
                    ilosc[k]++;
                    suma[k] += o.Pytanie.Wartosc;
                    waga[k] += o.Pytanie.Waga;
                }
            // a factor's weight is the mean weight of its risks answered yes
            for (int k = 1; k <= 5; k++)
                waga[k] = ilosc[k] > 0 ? waga[k] / ilosc[k] : 0;
            Ilosc = ilosc.Sum();
            RyzykoSum = suma.Sum();
            var skl = new double[6];
            for (int k = 1; k <= 5; k++)
                skl[k] = Ilosc > 0 ? (double)ilosc[k] / Ilosc * waga[k] : 0;
            (Ilosc1, Ilosc2, Ilosc3, Ilosc4, Ilosc5) = (ilosc[1], ilosc[2], ilosc[3], ilosc[4], ilosc[5]);
            (Ryzyko1Sum, Ryzyko2Sum, Ryzyko3Sum, Ryzyko4Sum, Ryzyko5Sum) = (suma[1], suma[2], suma[3], suma[4], suma[5]);
            (Waga1, Waga2, Waga3, Waga4, Waga5) = (waga[1], waga[2], waga[3], waga[4], waga[5]);
            (Skladnik1, Skladnik2, Skladnik3, Skladnik4, Skladnik5) = (skl[1], skl[2], skl[3], skl[4], skl[5]);
            RyzykoStandardowe = skl.Sum() * 100;
            RyzykoRezydualneWartosc = Math.Max(0, RyzykoStandardowe - mityganty.Sum(m => Math.Abs(m.Waga)) * 100);
        }

        static string Poziom(double w)
        {
            if (w >= RepertoriumConfiguration2.Repertorium.poziomKrytyczny) return "Krytyczna";
            if (w < RepertoriumConfiguration2.Repertorium.poziomSredni) return "Niska";
            return "Średnia";
        }

        protected override IEnumerable<string[]> Podsumowanie()
        {
            Calc();
            yield return new[] { "Liczba ryzyk podwyższających", IloscRyzykoP.ToString() };
            yield return new[] { "Liczba ryzyk obniżających", IloscRyzykoO.ToString() };
            yield return new[] { "Ocena ryzyka standardowego", RyzykoStandardoweS };
            yield return new[] { "Ocena ryzyka rezydualnego", RyzykoRezydualne };
            foreach (XPAnkietaPytanie m in mityganty)
                yield return new[] { "Mitygant", m.Pytanie };
        }
    }

    public static class ZestAnkieteFactory
    {
        /// <summary>The day the scored question set (with values and factors) came into force.</summary>
        public static readonly DateTime DataV1 = new DateTime(2025, 10, 1);

        /// <summary>
        /// The report for the period: with the risk assessment for the scored question set, the
        /// plain list for the older one; null for a reversed range or one spanning both sets.
        /// </summary>
        public static ZestAnkietaBase Create(DateTime od, DateTime @do)
        {
            if (od > @do)
                return null;
            if (od >= DataV1)
                return new ZestAnkieta1();
            if (@do < DataV1)
                return new ZestAnkieta();
            return null;
        }
    }
}
