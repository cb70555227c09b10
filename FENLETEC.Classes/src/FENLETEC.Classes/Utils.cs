/*
 * Spells Polish numbers, zloty amounts and dates in words, pulls numbers out of free text, and
 * removes characters that ISO-8859-2 cannot hold. Word forms come from static tables indexed by
 * digit. Trzy spells 0-999, LiczbaSlownie chains three-digit groups with thousand, million and
 * billion words, and Forma picks one of three Polish noun forms by count. numberInWords2 and the
 * ordinal date helpers are built on these. All methods are static and keep no state.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace FENLETEC.Classes
{
    /// <summary>Liczby i daty słownie, odczyt liczb z tekstu, czyszczenie tekstu.</summary>
    public static class Utils
    {
        /// <summary>Postać kwoty słownie.</summary>
        public enum SlownieTypEnum
        {
            /// <summary>Złote słownie, grosze cyframi: "sto złotych 45/100".</summary>
            LiczbaDoPapieruWartosciowego,
            /// <summary>Jak LiczbaDoPapieruWartosciowego, kwota ujemna poprzedzona słowem "minus".</summary>
            DlaKorekty,
            /// <summary>Złote i grosze słownie: "sto złotych czterdzieści pięć groszy".</summary>
            FullVerbose,
            /// <summary>Złote słownie, grosze cyframi z nazwą: "sto złotych 45 groszy".</summary>
            zlotychGroszy
        }

        /// <summary>
        /// Indexed by digit; [0] is empty so that 20 reads "dwadzieścia" alone.
        /// </summary>
        private static readonly string[] Jednosci = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć" };
        /// <summary>
        /// Indexed by r-10 for 10-19, which replace the tens-plus-units pair.
        /// </summary>
        private static readonly string[] Nastki = { "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        /// <summary>
        /// [0] and [1] are empty because 0-9 and 10-19 are handled by Jednosci and Nastki.
        /// </summary>
        private static readonly string[] Dziesiatki = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        private static readonly string[] Setki = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };
        /// <summary>
        /// Rows are group rank 0-3 (units, thousands, millions, billions); columns are the forms
        /// for 1, for 2-4 and for 5 and up.
        /// </summary>
        private static readonly string[,] Rzedy = {
            { "", "", "" }, { "tysiąc", "tysiące", "tysięcy" }, { "milion", "miliony", "milionów" }, { "miliard", "miliardy", "miliardów" } };

        /// <summary>Odmiana rzeczownika po liczbie: 1 - forma[0], 2-4 (bez 12-14) - forma[1], reszta - forma[2].</summary>
        private static string Forma(long n, string f1, string f2, string f5)
        {
            // Examples: 22 gives f2 (ends in 2, d=22); 12 and 112 give f5 (d=12); 0 and 5 give f5.
            if (n == 1) return f1;
            long d = n % 100, j = n % 10;
            if (j >= 2 && j <= 4 && (d < 12 || d > 14)) return f2;
            return f5;
        }

        private static string Trzy(int n)
        {
            // Expects 0-999. For 305: "trzysta" + " " + "" + " pięć".
            StringBuilder sb = new StringBuilder();
            sb.Append(Setki[n / 100]);
            int r = n % 100;
            if (r >= 10 && r < 20) sb.Append(" " + Nastki[r - 10]);
            else
            {
                sb.Append(" " + Dziesiatki[r / 10]);
                sb.Append(" " + Jednosci[r % 10]);
            }
            // Collapses the double spaces left by empty table entries, so "trzysta  pięć" becomes
            // "trzysta pięć".
            return Regex.Replace(sb.ToString().Trim(), " +", " ");
        }

        /// <summary>Liczba całkowita słownie ("zero" dla 0).</summary>
        public static string LiczbaSlownie(long n)
        {
            if (n == 0) return "zero";
            if (n < 0) return "minus " + LiczbaSlownie(-n);
            StringBuilder sb = new StringBuilder();
            // Works from billions down to units, skipping zero groups. For 2001015: group 2 at
            // millions gives "dwa miliony", group 1 at thousands gives "tysiąc", and group 15
            // gives "piętnaście".
            for (int rzad = 3; rzad >= 0; rzad--)
            {
                // Powers of 1000 up to 1000^3 are exact in double, so the cast does not lose
                // digits.
                long dzielnik = (long)Math.Pow(1000, rzad);
                int grupa = (int)(n / dzielnik % 1000);
                if (grupa == 0) continue;
                // A group of exactly 1 above the units writes only the rank word ("tysiąc",
                // "milion"), not "jeden tysiąc".
                if (rzad > 0 && grupa == 1) sb.Append(" " + Rzedy[rzad, 0]);
                else
                {
                    sb.Append(" " + Trzy(grupa));
                    // Forma gets the whole group, so 21 thousand reads "dwadzieścia jeden
                    // tysięcy": 21 is not 1 and ends in 1, giving the third form.
                    if (rzad > 0) sb.Append(" " + Forma(grupa, Rzedy[rzad, 0], Rzedy[rzad, 1], Rzedy[rzad, 2]));
                }
            }
            return sb.ToString().Trim();
        }

        /// <summary>Kwota w złotych słownie w podanej postaci.</summary>
        public static string numberInWords2(double kwota, SlownieTypEnum typ)
        {
            // The sign is recorded here, and the words are built from the absolute value.
            bool ujemna = kwota < 0;
            // Rounding before the split keeps grosze within 0-99. For example, 0.999 rounds to
            // 1.00, giving zl 1 and gr 0 rather than 99 grosze.
            decimal k = Math.Round((decimal)Math.Abs(kwota), 2, MidpointRounding.AwayFromZero);
            long zl = (long)Math.Floor(k);
            // The decimal subtraction is exact: 1234.5 gives 0.50, which becomes 50.
            int gr = (int)((k - zl) * 100);
            // Forma(1234) gives "złote" because the amount ends in 34.
            string zlote = LiczbaSlownie(zl) + " " + Forma(zl, "złoty", "złote", "złotych");
            string wynik;
            switch (typ)
            {
                case SlownieTypEnum.FullVerbose:
                    // Zero grosze read "zero groszy", since LiczbaSlownie(0) is "zero" and
                    // Forma(0) gives the third form.
                    wynik = zlote + " " + LiczbaSlownie(gr) + " " + Forma(gr, "grosz", "grosze", "groszy");
                    break;
                case SlownieTypEnum.zlotychGroszy:
                    wynik = zlote + " " + gr.ToString("00") + " " + Forma(gr, "grosz", "grosze", "groszy");
                    break;
                default:
                    // DlaKorekty and LiczbaDoPapieruWartosciowego share this "NN/100" form.
                    wynik = zlote + " " + gr.ToString("00") + "/100";
                    break;
            }
            // "minus" is added to a negative amount for every type except
            // LiczbaDoPapieruWartosciowego, which prints the magnitude alone.
            return (ujemna && typ != SlownieTypEnum.LiczbaDoPapieruWartosciowego ? "minus " : "") + wynik;
        }

        /// <summary>
        /// Indexed by the number 1-19; [0] is empty.
        /// </summary>
        private static readonly string[] DniPorzadkowe = { "", "pierwszego", "drugiego", "trzeciego", "czwartego", "piątego", "szóstego", "siódmego", "ósmego", "dziewiątego",
            "dziesiątego", "jedenastego", "dwunastego", "trzynastego", "czternastego", "piętnastego", "szesnastego", "siedemnastego", "osiemnastego", "dziewiętnastego" };
        private static readonly string[] DziesiatkiPorzadkowe = { "", "", "dwudziestego", "trzydziestego", "czterdziestego", "pięćdziesiątego", "sześćdziesiątego", "siedemdziesiątego", "osiemdziesiątego", "dziewięćdziesiątego" };
        private static readonly string[] SetkiPorzadkowe = { "", "setnego", "dwusetnego", "trzechsetnego", "czterechsetnego", "pięćsetnego", "sześćsetnego", "siedemsetnego", "osiemsetnego", "dziewięćsetnego" };
        /// <summary>
        /// Indexed by Month 1-12; [0] is empty.
        /// </summary>
        private static readonly string[] Miesiace = { "", "stycznia", "lutego", "marca", "kwietnia", "maja", "czerwca", "lipca", "sierpnia", "września", "października", "listopada", "grudnia" };

        /// <summary>Liczebnik porządkowy w dopełniaczu dla 1-99 ("dwudziestego trzeciego").</summary>
        private static string Porzadkowy(int n)
        {
            // 23 gives "dwudziestego trzeciego". For 30, Trim removes the space left by the empty
            // units entry.
            if (n < 20) return DniPorzadkowe[n];
            return (DziesiatkiPorzadkowe[n / 10] + " " + DniPorzadkowe[n % 10]).Trim();
        }

        /// <summary>Rok słownie jako liczebnik porządkowy ("dwa tysiące dwudziestego czwartego").</summary>
        private static string RokSlownie(int rok)
        {
            // Splits the year into digits; for 1999 this gives tys 1, set 9, reszta 99.
            int tys = rok / 1000, set = rok / 100 % 10, reszta = rok % 100;
            // A whole thousand gets its own ordinal; 2000 gives "dwutysięcznego".
            if (set == 0 && reszta == 0) return tys == 1 ? "tysięcznego" : tys == 2 ? "dwutysięcznego" : LiczbaSlownie(tys) + "tysięcznego";
            string s = tys == 0 ? "" : tys == 1 ? "tysiąc" : LiczbaSlownie(tys) + " " + Forma(tys, "tysiąc", "tysiące", "tysięcy");
            // A whole hundred ends on the hundreds ordinal; 1900 gives "tysiąc dziewięćsetnego".
            if (reszta == 0) return (s + " " + SetkiPorzadkowe[set]).Trim();
            // Hundreds stay cardinal and only the last two digits are ordinal. When set is 0 (as
            // in 2024), the empty Setki entry leaves a double space, which Replace removes.
            return (s + " " + Setki[set] + " " + Porzadkowy(reszta)).Replace("  ", " ").Trim();
        }

        /// <summary>Data słownie: "piątego maja dwa tysiące dwudziestego czwartego roku".</summary>
        public static string dateInWords(DateTime data)
        {
            // Day 1-31 lies within Porzadkowy's 1-99 range.
            return Porzadkowy(data.Day) + " " + Miesiace[data.Month] + " " + RokSlownie(data.Year) + " roku";
        }

        /// <summary>n-ta (od 1) liczba całkowita zapisana cyframi w tekście; brak daje -1.</summary>
        public static int GetNumber(string text, int n)
        {
            // n counts from 1; empty text or n below 1 gives -1.
            if (string.IsNullOrEmpty(text) || n < 1) return -1;
            MatchCollection m = Regex.Matches(text, "[0-9]+");
            int v;
            // For "ul. 12 m 5", n=2 gives 5 and n=3 gives -1. A digit run too long for int fails
            // TryParse and also gives -1.
            return m.Count >= n && int.TryParse(m[n - 1].Value, out v) ? v : -1;
        }

        /// <summary>Pierwsza kwota w tekście (np. "1.234,56 zł" daje 1234,56); brak daje 0.</summary>
        public static decimal GetDecimal(string text)
        {
            if (string.IsNullOrEmpty(text)) return 0m;
            // The match starts at the first digit, optionally preceded by '-'. It then runs
            // through digits, spaces, dots and non-breaking spaces, with an optional ",digits"
            // fraction. "100 zł" matches "100 ", and Trim drops the trailing space.
            Match m = Regex.Match(text, @"-?[0-9][0-9 .\u00a0]*(,[0-9]+)?");
            return m.Success ? Convertions.ToDecimalZPL(m.Value.Trim()) : 0m;
        }

        /// <summary>Same cyfry tekstu.</summary>
        public static string RemNonNumberChars(string text)
        {
            return TextTools.StringUtils.RemNonNumberChars(text);
        }

        /// <summary>Usuwa znaki sterujące i znaki spoza kodowania ISO-8859-2.</summary>
        public static string RemNonIsoChars(string text)
        {
            // Null gives "" and "" is returned as is.
            if (string.IsNullOrEmpty(text)) return text ?? "";
            // With the replacement fallback, a character the encoding cannot map is encoded as
            // '?'. The round trip then no longer equals the original, so the character is dropped,
            // while a real '?' survives.
            Encoding iso = Encoding.GetEncoding("ISO-8859-2", EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback);
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                // Control characters such as tab and newline are dropped even though ISO-8859-2
                // can encode them.
                if (char.IsControl(c)) continue;
                // Each char is tested on its own, so both surrogate halves of a character outside
                // the BMP fail the round trip and vanish.
                if (iso.GetString(iso.GetBytes(c.ToString())) == c.ToString()) sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
