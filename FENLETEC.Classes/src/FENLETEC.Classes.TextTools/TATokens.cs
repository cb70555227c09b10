using System;
using System.Collections.Generic;
using System.Globalization;

namespace FENLETEC.Classes.TextTools
{
    /// <summary>
    /// Rodzaj fragmentu tekstu. Nazwy o tej samej wartości to ten sam rodzaj.
    /// </summary>
    public enum TERodzajEnum
    {
        /// <summary>Pojedynczy znak inny niż litera i cyfra (także spacja).</summary>
        Znak,
        /// <summary>Słowo od wielkiej litery, dalej małe (np. "Jan").</summary>
        Słowo,
        SlowPierwszaDuza = Słowo,
        /// <summary>Słowo z samych wielkich liter, co najmniej dwie (np. "KOWALSKI").</summary>
        Wyraz,
        SlowoDuze = Wyraz,
        /// <summary>Słowo z małych liter (albo mieszanych wielkości).</summary>
        Tekst,
        /// <summary>Litery z cyframi (np. "KR1A").</summary>
        Mieszany,
        /// <summary>Same cyfry (np. "85010112345").</summary>
        LiczbaNaturalna,
        Number = LiczbaNaturalna,
        Numer = LiczbaNaturalna,
        /// <summary>Liczba z częścią dziesiętną po przecinku (np. "45,5").</summary>
        Real,
        Liczba = Real,
        /// <summary>Liczba ze znakiem procentu (np. "23%").</summary>
        Procent,
        /// <summary>Liczebnik zapisany słowem (np. "sto", "dwa").</summary>
        ArabWord,
        /// <summary>Nazwa miesiąca (np. "stycznia").</summary>
        Mounth,
        /// <summary>Rok z literą r (np. "2024r").</summary>
        Year,
        /// <summary>Rok dwucyfrowy z literą r (np. "24r").</summary>
        Year2,
        /// <summary>Rok ze słowem "roku" zapisany razem (np. "2024roku").</summary>
        Year3,
        /// <summary>Rok zapisany słowem z końcówką roku (np. "dwutysięcznego").</summary>
        Year4
    }

    /// <summary>Fragment tekstu: treść, rodzaj i położenie (Start włącznie, End wyłącznie).</summary>
    public class TAToken
    {
        public string Text { get; set; }
        public TERodzajEnum Rodzaj { get; set; }
        public int Start { get; set; }
        public int End { get; set; }

        public TAToken(string text, TERodzajEnum rodzaj, int start)
        {
            Text = text;
            Rodzaj = rodzaj;
            Start = start;
            End = start + text.Length;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Tekst podzielony na fragmenty (słowa, liczby, pojedyncze znaki) z wyszukiwaniem fraz.
    /// </summary>
    public class TATokens : List<TAToken>
    {
        private static readonly string[] Miesiace = {
            "stycznia", "lutego", "marca", "kwietnia", "maja", "czerwca", "lipca", "sierpnia",
            "września", "października", "listopada", "grudnia",
            "styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec", "lipiec", "sierpień",
            "wrzesień", "październik", "listopad", "grudzień" };

        private static readonly string[] Liczebniki = {
            "zero", "jeden", "jedna", "jedno", "dwa", "dwie", "trzy", "cztery", "pięć", "sześć", "siedem",
            "osiem", "dziewięć", "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście",
            "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście", "dwadzieścia",
            "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt",
            "osiemdziesiąt", "dziewięćdziesiąt", "sto", "dwieście", "trzysta", "czterysta", "pięćset",
            "sześćset", "siedemset", "osiemset", "dziewięćset", "tysiąc", "tysiące", "tysięcy",
            "milion", "miliony", "milionów" };

        public string Text { get; set; } = "";

        public TATokens() { }

        /// <summary>Dzieli od razu podany tekst.</summary>
        public TATokens(string text)
        {
            Text = text ?? "";
            Tokenize();
        }

        /// <summary>Dzieli Text na fragmenty (poprzedni podział jest zastępowany).</summary>
        public void Tokenize()
        {
            Clear();
            string s = Text ?? "";
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsLetterOrDigit(c))
                {
                    int start = i;
                    while (i < s.Length && char.IsLetterOrDigit(s[i])) i++;
                    // liczba dziesiętna z przecinkiem: cyfry,cyfry
                    if (IsDigits(s, start, i) && i + 1 < s.Length && s[i] == ',' && char.IsDigit(s[i + 1]))
                    {
                        i++;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    bool procent = i < s.Length && s[i] == '%' && IsNumber(s.Substring(start, i - start));
                    if (procent) i++;
                    string w = s.Substring(start, i - start);
                    Add(new TAToken(w, procent ? TERodzajEnum.Procent : Rodzaj(w), start));
                }
                else
                {
                    Add(new TAToken(c.ToString(), TERodzajEnum.Znak, i));
                    i++;
                }
            }
        }

        private static bool IsDigits(string s, int start, int end)
        {
            for (int k = start; k < end; k++) if (!char.IsDigit(s[k])) return false;
            return end > start;
        }

        private static bool IsNumber(string w)
        {
            return w.Length > 0 && w.Replace(",", "").Length > 0 && IsDigits(w.Replace(",", ""), 0, w.Replace(",", "").Length);
        }

        private static TERodzajEnum Rodzaj(string w)
        {
            bool digits = false, letters = false;
            foreach (char c in w)
            {
                if (char.IsDigit(c)) digits = true;
                else if (c != ',') letters = true;
            }
            if (!letters) return w.Contains(",") ? TERodzajEnum.Real : TERodzajEnum.LiczbaNaturalna;
            string lower = w.ToLower(CultureInfo.GetCultureInfo("pl-PL"));
            if (digits)
            {
                int d = 0;
                while (d < w.Length && char.IsDigit(w[d])) d++;
                string rest = lower.Substring(d);
                if (d == 4 && rest == "r") return TERodzajEnum.Year;
                if (d == 2 && rest == "r") return TERodzajEnum.Year2;
                if (d == 4 && rest == "roku") return TERodzajEnum.Year3;
                return TERodzajEnum.Mieszany;
            }
            if (Array.IndexOf(Miesiace, lower) >= 0) return TERodzajEnum.Mounth;
            if (Array.IndexOf(Liczebniki, lower) >= 0) return TERodzajEnum.ArabWord;
            if (lower.StartsWith("dwutysięczn") || lower.StartsWith("tysiąc") && lower.EndsWith("ego")) return TERodzajEnum.Year4;
            if (w.Length >= 2 && w == w.ToUpper(CultureInfo.GetCultureInfo("pl-PL"))) return TERodzajEnum.Wyraz;
            if (char.IsUpper(w[0]) && w.Substring(1) == w.Substring(1).ToLower(CultureInfo.GetCultureInfo("pl-PL"))) return TERodzajEnum.Słowo;
            return TERodzajEnum.Tekst;
        }

        /// <summary>
        /// Położenie pierwszej z fraz w tekście (fraza musi zaczynać się na granicy słowa);
        /// zwraca indeks znaku i długość znalezionej frazy albo -1.
        /// </summary>
        private int FindFraze(IEnumerable<string> frazy, bool ignoreCase, out int length)
        {
            length = 0;
            int best = -1;
            if (frazy == null) return -1;
            StringComparison cmp = ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture;
            foreach (string f in frazy)
            {
                if (string.IsNullOrWhiteSpace(f)) continue;
                string fr = f.Trim();
                int from = 0;
                while (from <= Text.Length)
                {
                    int p = Text.IndexOf(fr, from, cmp);
                    if (p < 0) break;
                    bool startOk = p == 0 || !char.IsLetterOrDigit(Text[p - 1]) || !char.IsLetterOrDigit(fr[0]);
                    int e = p + fr.Length;
                    bool endOk = e >= Text.Length || !char.IsLetterOrDigit(Text[e]) || !char.IsLetterOrDigit(fr[fr.Length - 1]);
                    if (startOk && endOk)
                    {
                        if (best < 0 || p < best) { best = p; length = fr.Length; }
                        break;
                    }
                    from = p + 1;
                }
            }
            return best;
        }

        private int TokenAt(int pos)
        {
            return FindIndex(x => x.Start <= pos && pos < x.End);
        }

        /// <summary>Indeks fragmentu, od którego zaczyna się pierwsza znaleziona fraza (-1 gdy brak).</summary>
        public int IndexOfFraze(IEnumerable<string> frazy, bool ignoreCase)
        {
            int len;
            int p = FindFraze(frazy, ignoreCase, out len);
            return p < 0 ? -1 : TokenAt(p);
        }

        /// <summary>Indeks ostatniego fragmentu pierwszej znalezionej frazy (-1 gdy brak).</summary>
        public int IndexOfFrazeEnd(IEnumerable<string> frazy, bool ignoreCase)
        {
            int len;
            int p = FindFraze(frazy, ignoreCase, out len);
            return p < 0 ? -1 : TokenAt(p + len - 1);
        }

        /// <summary>
        /// Tekst po pierwszej znalezionej frazie do pierwszego ze znaków końca (bez spacji
        /// i dwukropka na początku); "" gdy frazy nie ma.
        /// </summary>
        public string TextAfterFraze(IEnumerable<string> frazy, string znakiKonca = ",\r\n")
        {
            int len;
            int p = FindFraze(frazy, true, out len);
            if (p < 0) return "";
            int start = p + len;
            while (start < Text.Length && (Text[start] == ' ' || Text[start] == ':' || Text[start] == '\t')) start++;
            int end = Text.IndexOfAny((znakiKonca ?? "").ToCharArray(), start);
            if (end < 0) end = Text.Length;
            return Text.Substring(start, end - start).Trim();
        }

        /// <summary>Czy tekst zawiera którąś z fraz (caseSensitive = false pomija wielkość liter).</summary>
        public bool ExistAny(string[] frazy, bool caseSensitive)
        {
            int len;
            return FindFraze(frazy, !caseSensitive, out len) >= 0;
        }
    }
}
