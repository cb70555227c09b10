using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace FENLETEC.Classes.TextTools
{
    /// <summary>Operacje na tekstach (także jako metody rozszerzające).</summary>
    public static class StringUtils
    {
        private static readonly CultureInfo PL = CultureInfo.GetCultureInfo("pl-PL");

        /// <summary>Czy tekst składa się wyłącznie z cyfr (pusty: nie).</summary>
        public static bool IsDigitsOnly(string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(char.IsDigit);
        }

        /// <summary>Serie powtórzonego znaku skraca do najwyżej max powtórzeń.</summary>
        public static string RemDoubled(this string text, char znak, int max = 1)
        {
            if (string.IsNullOrEmpty(text)) return text ?? "";
            StringBuilder sb = new StringBuilder();
            int run = 0;
            foreach (char c in text)
            {
                run = c == znak ? run + 1 : 0;
                if (c != znak || run <= max) sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Zostawia same cyfry (z separatorami = true także przecinek, kropkę i minus).</summary>
        public static string RemNonNumberChars(this string text, bool separatory = false)
        {
            if (string.IsNullOrEmpty(text)) return "";
            return new string(text.Where(c => char.IsDigit(c) || separatory && (c == ',' || c == '.' || c == '-')).ToArray());
        }

        /// <summary>Numer NIP bez kresek, spacji i innych znaków (zostają litery prefiksu kraju i cyfry).</summary>
        public static string RemNonNIPChars(this string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            return new string(text.Where(c => c < 128 && char.IsLetterOrDigit(c)).ToArray()).ToUpperInvariant();
        }

        /// <summary>Każdy ze znaków chars zastępuje tekstem replacement.</summary>
        public static string ReplaceChars(this string text, string chars, string replacement)
        {
            if (string.IsNullOrEmpty(text)) return text ?? "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (chars.IndexOf(c) >= 0) sb.Append(replacement);
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Usuwa znaki diakrytyczne (ą→a, ł→l, ...).</summary>
        public static string RemoveAccent(this string text)
        {
            if (string.IsNullOrEmpty(text)) return text ?? "";
            string s = text.Replace('ł', 'l').Replace('Ł', 'L').Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        public static string RemoveAccentLower(string text)
        {
            return RemoveAccent(text ?? "").ToLowerInvariant();
        }

        /// <summary>Zastępuje znaki spoza ISO-8859-1 ich odpowiednikami bez znaków diakrytycznych.</summary>
        public static string ReplaceNonIsoChars(string text)
        {
            if (string.IsNullOrEmpty(text)) return text ?? "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 256) sb.Append(c);
                else
                {
                    string r = RemoveAccent(c.ToString());
                    sb.Append(r.Length == 1 && r[0] < 256 ? r : "?");
                }
            }
            return sb.ToString();
        }

        /// <summary>Znaki spoza ASCII zapisuje jako sekwencje RTF \uN? (tekst do wstawienia w plik RTF).</summary>
        public static string ReplaceRtfUnicode(string text)
        {
            if (string.IsNullOrEmpty(text)) return text ?? "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 128) sb.Append(c);
                else sb.Append("\\u" + ((int)(short)c).ToString(CultureInfo.InvariantCulture) + "?");
            }
            return sb.ToString();
        }

        /// <summary>Czy tekst zawiera którąś z podanych fraz.</summary>
        public static bool HasAnyString(this string text, params string[] frazy)
        {
            if (string.IsNullOrEmpty(text) || frazy == null) return false;
            return frazy.Any(f => !string.IsNullOrEmpty(f) && text.IndexOf(f, StringComparison.Ordinal) >= 0);
        }

        /// <summary>Słowa wyszukiwania z wartości pola (słowa krótsze niż minLength są pomijane).</summary>
        public static List<string> SearchPhrases(object value, int minLength)
        {
            string s = value == null ? "" : value.ToString();
            return s.Split(new[] { ' ', '\t', '\r', '\n', ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length >= minLength).Distinct().ToList();
        }
    }
}
