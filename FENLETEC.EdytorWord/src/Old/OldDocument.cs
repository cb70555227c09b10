/*
 * Reads act files from the earlier editor into an OldDocument. ParseOld loads the bytes and
 * decodes them, trying strict UTF-8 first and falling back to code page 1250, then passes the text
 * to Parse. Parse walks the lines once and requires a version header before anything else. It then
 * reads key/value settings and turns each bracket-tagged line into a paragraph object through
 * Akapit. The enums hold the values that those settings and tags map to.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace FENLETEC.EdytorWord
{
    public enum WyrownanieAkapituType { Lewo, Prawo, Srodek, Obustronnie, Rozlozyste, Justyfikowany, Justyfikowany1LiniaDo1Linii }

    public enum OdstepMiedzyWierszamiType { Wydluzony, Poszerzony1pt5, Poszerzony2pt5, Podwojny }

    public enum RodzajAkapituEnum { TekstAktu, Data, Osoba, Paragraf, Oplata, MaleOso, SeparatorStronyStatystyki }

    /// <summary>
    /// FORMAT values are matched to these member names by Enum.TryParse, which is case-sensitive
    /// here. A value that matches nothing leaves Brak.
    /// </summary>
    public enum FormatParagrafuEnum { Brak, ZnakParagrafu, ZnakParagrafuZKropka, SlowoParagrafCyfra, SlowoParagrafKropkaCyfra, SlowoParagraphCyfra }

    /// <summary>
    /// The second word of an [OPLATA ...] tag is matched to these names. If it is missing or
    /// matches nothing, the default SaNotarialna stays.
    /// </summary>
    public enum RodzajOplatyType { SaNotarialna, PodatekVAT, SaSadowa, SaSkarbowa, SaPCC, SdCRWKW, FaktoryLicz, Suma }

    /// <summary>Akapit aktu z edytora poprzedniej wersji (pliki *.akt, *.not).</summary>
    public class OldAkapitBase
    {
        /// <summary>
        /// Each subclass constructor fixes this, so the type always matches the class that Akapit
        /// created.
        /// </summary>
        public RodzajAkapituEnum Typ { get; protected set; }
        public string Text { get; set; } = "";
        public WyrownanieAkapituType Wyrownanie { get; set; } = WyrownanieAkapituType.Justyfikowany;
        public OdstepMiedzyWierszamiType OdstepMiedzyLiniami { get; set; } = OdstepMiedzyWierszamiType.Wydluzony;
    }

    public class AkapitText : OldAkapitBase
    {
        public AkapitText() { Typ = RodzajAkapituEnum.TekstAktu; }
        public float Wciecie1Lini { get; set; }
    }

    public class AkapitData : OldAkapitBase
    {
        public AkapitData() { Typ = RodzajAkapituEnum.Data; Wyrownanie = WyrownanieAkapituType.Justyfikowany1LiniaDo1Linii; }
    }

    public class AkapitOsoba : OldAkapitBase
    {
        public AkapitOsoba() { Typ = RodzajAkapituEnum.Osoba; }
        public string TextNaglowka { get; set; } = "";
    }

    public class AkapitParagraf : OldAkapitBase
    {
        public AkapitParagraf() { Typ = RodzajAkapituEnum.Paragraf; }
        /// <summary>
        /// True only for paragraphs read from a [PARAGRAF*] tag.
        /// </summary>
        public bool DoRep { get; set; }
    }

    public class AkapitOplata : OldAkapitBase
    {
        public AkapitOplata() { Typ = RodzajAkapituEnum.Oplata; }
        public RodzajOplatyType Rodzaj { get; set; }
        public decimal Kwota { get; set; }
    }

    /// <summary>
    /// Akt z edytora poprzedniej wersji. Plik jest tekstowy (UTF-8 albo Windows-1250), wiersz
    /// nagłówka "AKT wersja", potem wiersze "klucz: wartość" (DATA rrrr-mm-dd, FORMAT nazwa formatu
    /// paragrafu, STATYSTYKA numery rodzajów po przecinku) i akapity, każdy w jednym wierszu:
    /// "[TEKST] tekst", "[DATA]", "[OSOBA] nagłówek | opis", "[PARAGRAF] tekst" ("[PARAGRAF*]" gdy
    /// paragraf idzie do repertorium), "[OPLATA rodzaj kwota] tekst".
    /// </summary>
    public class OldDocument
    {
        /// <summary>
        /// Stays 0 when the first non-empty line is not a valid "AKT n" header.
        /// AKT2DOCForm.Konwertuj rejects any version below 5.
        /// </summary>
        public int wersja;
        /// <summary>
        /// MinValue means no date was read. A DATA line that fails to parse also resets it to
        /// MinValue, because TryParseExact writes the default on failure.
        /// </summary>
        public DateTime Data = DateTime.MinValue;
        public FormatParagrafuEnum FormatParagrafu = FormatParagrafuEnum.ZnakParagrafu;
        public List<int> Statystyka = new List<int>();
        public List<OldAkapitBase> Akapity = new List<OldAkapitBase>();

        public void ParseOld(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            string text;
            // The decoder is created with throwOnInvalidBytes, so any byte sequence that is not
            // valid UTF-8 throws. The whole file is then decoded again as code page 1250, so a
            // file is never decoded with two encodings mixed.
            try { text = new UTF8Encoding(false, true).GetString(bytes); }
            catch (DecoderFallbackException) { text = Encoding.GetEncoding(1250).GetString(bytes); }
            Parse(text);
        }

        public void Parse(string text)
        {
            // Only the version, paragraphs and statistics are reset. Data and FormatParagrafu keep
            // their earlier values when the new text has no DATA or FORMAT line.
            wersja = 0;
            Akapity.Clear();
            Statystyka.Clear();
            // CRLF is folded to LF so both line-ending styles split the same way. TrimEnd drops
            // trailing whitespace, including a lone \r.
            foreach (string raw in text.Replace("\r\n", "\n").Split('\n'))
            {
                string line = raw.TrimEnd();
                if (line.Length == 0) continue;
                // The first non-empty line must be "AKT n"; for example, "AKT 6" sets wersja to 6.
                // Anything else ends parsing with wersja 0 and no paragraphs, because a failed
                // TryParse also writes 0.
                if (wersja == 0)
                {
                    if (!line.StartsWith("AKT ") || !int.TryParse(line.Substring(4).Trim(), out wersja)) return;
                    continue;
                }
                if (line.StartsWith("["))
                {
                    // The tag is the text between "[" and the first "]", split on spaces. "[OPLATA
                    // PodatekVAT 120,50] tekst" gives the tag {OPLATA, PodatekVAT, 120,50} and the
                    // body "tekst". A line with no "]" is skipped.
                    int k = line.IndexOf(']');
                    if (k < 0) continue;
                    string[] tag = line.Substring(1, k - 1).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    string body = line.Substring(k + 1).Trim();
                    Akapity.Add(Akapit(tag, body));
                    continue;
                }
                // Other lines are "key: value". A line without a colon, or with an unknown key, is
                // ignored, and keys are compared in upper case.
                int c = line.IndexOf(':');
                if (c < 0) continue;
                string val = line.Substring(c + 1).Trim();
                switch (line.Substring(0, c).Trim().ToUpper())
                {
                    case "DATA":
                        DateTime.TryParseExact(val, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out Data);
                        break;
                    case "FORMAT":
                        // On failure Enum.TryParse writes the default, so an unknown FORMAT value
                        // yields Brak rather than the field's initial ZnakParagrafu. Numeric
                        // strings are accepted too.
                        Enum.TryParse(val, out FormatParagrafu);
                        break;
                    case "STATYSTYKA":
                        // Numbers may be separated by commas, semicolons or spaces: "3, 7;12"
                        // appends 3, 7 and 12. Tokens that are not integers are skipped, and
                        // several STATYSTYKA lines accumulate.
                        foreach (string s in val.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                            if (int.TryParse(s, out int n)) Statystyka.Add(n);
                        break;
                }
            }
        }

        /// <summary>
        /// Maps the tag's first word, upper-cased, to a paragraph class. An empty tag, or any word
        /// not listed here such as TEKST, yields an AkapitText.
        /// </summary>
        private static OldAkapitBase Akapit(string[] tag, string body)
        {
            switch (tag.Length > 0 ? tag[0].ToUpper() : "")
            {
                case "DATA":
                    return new AkapitData { Text = body };
                case "OSOBA":
                    // The header is the text before the first "|": "A | B" gives header "A" and
                    // text "B". Without "|" the header is empty and the whole body is the text.
                    int p = body.IndexOf('|');
                    return new AkapitOsoba { TextNaglowka = p < 0 ? "" : body.Substring(0, p).Trim(), Text = p < 0 ? body : body.Substring(p + 1).Trim() };
                case "PARAGRAF":
                    return new AkapitParagraf { Text = body };
                case "PARAGRAF*":
                    return new AkapitParagraf { Text = body, DoRep = true };
                case "OPLATA":
                    var o = new AkapitOplata { Text = body };
                    if (tag.Length > 1 && Enum.TryParse(tag[1], out RodzajOplatyType r)) o.Rodzaj = r;
                    // A comma is turned into a dot before invariant parsing, so "120,50" reads as
                    // 120.50. decimal.Parse throws on a token it cannot read, and that exception
                    // leaves Parse.
                    if (tag.Length > 2) o.Kwota = decimal.Parse(tag[2].Replace(',', '.'), CultureInfo.InvariantCulture);
                    return o;
                default:
                    return new AkapitText { Text = body, Wciecie1Lini = body.StartsWith(" ") ? 1f : 0f };
            }
        }
    }
}
