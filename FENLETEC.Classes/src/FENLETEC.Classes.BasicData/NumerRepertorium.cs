using System;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Numer repertorium w postaci "[prefiks-]numer/rok" (np. "125/2024", "A-7/2024").
    /// </summary>
    public class NumerRepertorium
    {
        public enum TypNumeruRepertorium
        {
            /// <summary>Numer z księgi repertorium.</summary>
            Repertorium,
            /// <summary>Numer zastępczy czynności spoza repertorium (dowolny tekst).</summary>
            Czynność,
            /// <summary>Numer zastępczy z id czynności.</summary>
            IdCzynnosci
        }

        public TypNumeruRepertorium Typ { get; set; } = TypNumeruRepertorium.Repertorium;
        public string Prefix { get; set; } = "";
        public string Numer { get; set; } = "";
        public string Rok { get; set; } = DateTime.Now.Year.ToString();
        private string tekst = "";

        public NumerRepertorium() { }

        public NumerRepertorium(int numer, int rok) : this(numer, rok, 0, "") { }

        /// <summary>Numer z części; podnumer większy od zera dopisuje się po kropce (np. "12.1/2024").</summary>
        public NumerRepertorium(int numer, int rok, int podnumer, string prefix)
        {
            Numer = numer.ToString() + (podnumer > 0 ? "." + podnumer : "");
            Rok = rok.ToString();
            Prefix = prefix ?? "";
        }

        /// <summary>Numer odczytany z tekstu "[prefiks-]numer/rok".</summary>
        public NumerRepertorium(string text)
        {
            Parse(text);
        }

        public NumerRepertorium(TypNumeruRepertorium typ, string text)
        {
            Typ = typ;
            if (typ == TypNumeruRepertorium.Repertorium) Parse(text);
            else tekst = text ?? "";
        }

        /// <summary>
        /// Numer repertorium zapisany w tekście po oznaczeniu "Repertorium A" / "Rep. A" (np. "Repertorium A
        /// nr 125/2024" daje "125/2024"); "" gdy go nie ma.
        /// </summary>
        public static string Find(string text)
        {
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(text ?? "",
                @"Rep(?:ertorium)?\.?\s*A\s*(?:nr|numer|Nr)?\.?\s*((?:[A-Za-z]+-)?[0-9]+(?:\.[0-9]+)?\s*/\s*[0-9]{4})",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return m.Success ? System.Text.RegularExpressions.Regex.Replace(m.Groups[1].Value, "\\s", "") : "";
        }

        private void Parse(string text)
        {
            string s = (text ?? "").Trim();
            tekst = s;
            int slash = s.LastIndexOf('/');
            if (slash < 0) { Numer = s; Rok = ""; return; }
            Rok = s.Substring(slash + 1).Trim();
            string przed = s.Substring(0, slash);
            int minus = przed.LastIndexOf('-');
            if (minus >= 0)
            {
                Prefix = przed.Substring(0, minus);
                Numer = przed.Substring(minus + 1).Trim();
            }
            else Numer = przed.Trim();
        }

        /// <summary>Cały numer jako tekst ("" dla numeru bez cyfr).</summary>
        public string CalyNumer
        {
            get
            {
                if (Typ != TypNumeruRepertorium.Repertorium) return tekst;
                if (string.IsNullOrEmpty(Numer) || Numer == "0") return "";
                return (string.IsNullOrEmpty(Prefix) ? "" : Prefix + "-") + Numer + (string.IsNullOrEmpty(Rok) ? "" : "/" + Rok);
            }
        }

        public string Text
        {
            get { return CalyNumer; }
        }

        public override string ToString()
        {
            return CalyNumer;
        }
    }
}
