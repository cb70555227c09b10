using System.Linq;
using System.Text.RegularExpressions;

namespace FENLETEC.EdytorWord.Tools
{
    /// <summary>Pomocnicze operacje na tekście osób w akcie.</summary>
    public static class EdytorTools
    {
        /// <summary>Zamienia znaki odstępu (tabulatory, twarde spacje, końce wierszy) na spacje.</summary>
        public static string convertWhiteSpace(string text)
        {
            return new string((text ?? "").Select(c => char.IsWhiteSpace(c) ? ' ' : c).ToArray());
        }

        /// <summary>Zastępuje ciągi spacji jedną spacją.</summary>
        public static string removeRedundantSpaces(string text)
        {
            return Regex.Replace(text ?? "", " {2,}", " ");
        }

        /// <summary>Czy słowo jest zapisane wielkimi literami (jak nazwisko w akcie), np. "KOWALSKI".</summary>
        public static bool isCapital(string word)
        {
            string w = (word ?? "").Trim(',', '.', ';');
            return w.Count(char.IsLetter) > 1 && w.Where(char.IsLetter).All(char.IsUpper);
        }
    }
}
