using System;
using System.Text.RegularExpressions;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A repertory number "[prefix]number[/sub-number]/year", e.g. "12/2024" or "A 12/1/2024".
    /// An entry that has no number yet carries a text in its place (Typ Czynność).
    /// </summary>
    public class NumerRepertorium
    {
        public enum TypNumeruRepertorium
        {
            Repertorium,
            Czynność,
            IdCzynnosci
        }

        static readonly Regex Wzor = new Regex(@"^\s*(?<p>\D*?)\s*(?<n>\d+)(/(?<s>\d+))?/(?<r>\d{4})\s*$");

        public TypNumeruRepertorium Typ { get; set; } = TypNumeruRepertorium.Repertorium;
        public long Numer { get; set; }
        public int Rok { get; set; } = DateTime.Now.Year;
        public int Podnumer { get; set; }
        public string Przedrostek { get; set; } = "";
        public string Tekst { get; set; } = "";

        public NumerRepertorium()
        {
        }

        public NumerRepertorium(long numer, int rok, int podnumer = 0, string przedrostek = "")
        {
            Numer = numer;
            Rok = rok;
            Podnumer = podnumer;
            Przedrostek = przedrostek ?? "";
        }

        /// <summary>
        /// Reads a number; a text that is not one keeps the entry as Typ Czynność with that text.
        /// </summary>
        public NumerRepertorium(string numer)
        {
            Match m = Wzor.Match(numer ?? "");
            if (m.Success)
            {
                Przedrostek = m.Groups["p"].Value;
                Numer = long.Parse(m.Groups["n"].Value);
                Podnumer = m.Groups["s"].Success ? int.Parse(m.Groups["s"].Value) : 0;
                Rok = int.Parse(m.Groups["r"].Value);
            }
            else
            {
                Typ = TypNumeruRepertorium.Czynność;
                Tekst = numer ?? "";
            }
        }

        public NumerRepertorium(TypNumeruRepertorium typ, string tekst)
        {
            Typ = typ;
            Tekst = tekst ?? "";
        }

        public NumerRepertorium(NumerRepertorium n)
            : this(n.Numer, n.Rok, n.Podnumer, n.Przedrostek)
        {
            Typ = n.Typ;
            Tekst = n.Tekst;
        }

        public string CalyNumer => ToString(true);

        /// <summary>
        /// Repertorium: "[prefix]number[/sub]/year"; IdCzynnosci: the digits of number and year
        /// only (for registration numbers); Czynność: the text.
        /// </summary>
        public override string ToString()
        {
            switch (Typ)
            {
                case TypNumeruRepertorium.Czynność:
                    return Tekst;
                case TypNumeruRepertorium.IdCzynnosci:
                    return Numer.ToString() + (Podnumer > 0 ? Podnumer.ToString() : "") + Rok.ToString();
                default:
                    return Przedrostek + Numer + (Podnumer > 0 ? "/" + Podnumer : "") + "/" + Rok;
            }
        }

        /// <summary>
        /// With full the whole number, else only the number within the year.
        /// </summary>
        public string ToString(bool full)
        {
            return full || Typ != TypNumeruRepertorium.Repertorium ? ToString() : Numer.ToString();
        }
    }
}
