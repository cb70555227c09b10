/*
 * Represents a fee or tax line in a Word document as two ranges, a description and an amount,
 * saved as bookmarks plus a document variable. Create takes one of two paths. For a short
 * placeholder range it writes a new line: the description, a leader drawn by
 * AKT3Document.DashLine, the amount and two new paragraphs. For a longer range it tokenizes the
 * existing text, splits off the trailing number as the amount and detects a VAT rate. Text and
 * Kwota read and write the document once ranges are attached and fall back to private fields
 * before that. Every bookmark and variable name comes from BkName, so Gr, Rodzaj and Nr must be
 * set before Zapisz or Usun.
 */
using System;
using FENLETEC.Classes;
using FENLETEC.Classes.TextTools;
using Word = Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Interop.Word;
using System.Windows;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.EdytorWord.Doc
{
    /// <summary>
    /// Wraps a RodzajOplaty value only to give it a Polish display label through ToString; none and
    /// any kind not listed show as "brak".
    /// </summary>
    public class NazwaOplaty
    {
        public RodzajOplaty Rodzaj;

        public NazwaOplaty(RodzajOplaty r)
        {
            Rodzaj = r;
        }

        public override string ToString()
        {
            switch (Rodzaj)
            {
                case RodzajOplaty.oplata_pcc: return "Podatek od czynności";
                case RodzajOplaty.oplata_sd: return "Podatek od darowizny";
                case RodzajOplaty.oplata_sadowa: return "Opłata sądowa";
                case RodzajOplaty.oplata_notarialna: return "Opłata notarialna";
                case RodzajOplaty.oplata_zars: return "Opłata za wpis do Rejestru spadkowego";
                case RodzajOplaty.oplata_vat: return "Podatek VAT";
                case RodzajOplaty.oplata_suma:return "Suma opłat";
                case RodzajOplaty.none: return "brak";
                default: return "brak";
            }
        }
    }

    /// <summary>
    /// Element of type Oplata; once Create has run or ranges have been assigned, TextRange and
    /// KwotaRange point into the live document and become the source of Text and Kwota.
    /// </summary>
    public class ElOplata : Element
    {
        #region class Vars
        /// <summary>
        /// Backing value for Text, used only while TextRange is null.
        /// </summary>
        private string text; //description
        /// <summary>
        /// Backing value returned by Kwota while KwotaRange is null.
        /// </summary>
        private decimal kwota;


        public string TextRtf;
        public int Nr;
        //////
        public int Gr;
        /// <summary>
        /// Prefix of every bookmark and variable name built by BkName; IsSameType recognises fee
        /// names by it.
        /// </summary>
        private const string grupaSName = "grupa";
        public RodzajOplaty Rodzaj;
        public string Uwagi;
        public string TextFontName;
        public bool HasHead;
        public decimal SubjectValue;
        /// <summary>
        /// Defaults to -1 and is stored as the "grupa" node of the variable written by setVars.
        /// </summary>
        public int TexGrupa;
        /// <summary>
        /// -1 until set; Create sets 0, 7, 22 or 23 from a VAT percent token, and getVars reads it
        /// from the "stawka" node.
        /// </summary>
        public double TaxStawka;

        public Word.Range TextRange;
        public Word.Range KwotaRange;

        /// <summary>
        /// Joins prefix, group, kind name, optional number and part type: Gr 2, Rodzaj oplaty_vat,
        /// Nr 0 and part KWOTA give "grupa2oplata_vatKWOTA", while Nr 3 gives
        /// "grupa2oplata_vat3KWOTA".
        /// </summary>
        public string BkName(ElOplatyPartType typ)
        {
            return grupaSName + Gr.ToString() + Rodzaj.ToString() +
                        (Nr > 0 ? Nr.ToString() : "") + typ.ToString();
        }
        public string Text
        {
            get
            {
                if (TextRange == null)
                {
                    return text;
                }

                return TextRange.Text;
            }
            set
            {
                if (TextRange == null)
                {
                    text = value;
                    return;
                }


               // With SpacjeWZakladkach on, a space is added at each end that lacks one, so " abc"
               // becomes " abc "; an empty value is written unpadded.
               if (EdytorConfiguration.Edytor.SpacjeWZakladkach == true && value.Length > 0)
                {
                    if (value[0] != ' ') value = " " + value;
                    if (value[value.Length-1] != ' ') value += " ";
                }

                TextRange.Text = value;
            }
        }

        public decimal Kwota
        {
            get
            {
                if (KwotaRange == null)
                {
                    return kwota;
                }

                // Once attached, the amount is parsed again from the document text on every read,
                // so edits made directly in Word are picked up.
                return Classes.Utils.GetDecimal(KwotaRange.Text);
            }
            set
            {
                if (TextRange == null)
                {
                    kwota = value;
                    return;
                }

                string s = "";

                // "F" gives two decimals with the current culture's separator, e.g. 1234567.5
                // becomes "1234567,50" under a Polish culture.
                s = value.ToString("F");

                /// <summary>
                /// //sksKropki
                /// </summary>
                if (EdytorConfiguration.Edytor.KropkiWTys == true)
                {
                    // Dots are inserted every three digits leftward from the decimal comma: in
                    // "1234567,50" the comma is at 7, so dots go in at 4 and then 1, giving
                    // "1.234.567,50"; with no comma i starts at -3 and nothing is inserted.
                    int i = s.LastIndexOf(',');
                    if (i < 0)
                    {
                        i = 0;
                    }
                    i = i-3;
                    for (; i > 0; i -= 3)
                    {
                        s = s.Insert(i, ".");
                    }
                }

                //Zloto
                if (EdytorConfiguration.Edytor.AddCurr == true)
                {
                    s = s + " zł";
                }

                if (EdytorConfiguration.Edytor.SpacjeWZakladkach == true)
                {
                    // Padding with a space at each end mirrors the handling of the description
                    // text.
                    s = " " + s + " ";
                }
                KwotaRange.Text = s;
            }
        }
        #endregion

        #region Inits
        /// <summary>
        /// Ranges are nulled before Text and Kwota are assigned, so the setters store into the
        /// fields and not into a document; Kwota starts at 1 here, while Clear resets it to 0.
        /// </summary>
        public ElOplata()
        {
            Type = TypElementu.Oplata;
            Rodzaj = RodzajOplaty.none;
            TextRange = null;
            KwotaRange = null;
            Text = "";
            TextRtf = "";
            Kwota = 1;
            Nr = 0;
            Gr = 0;
            Uwagi = "";
            TextFontName = "";
            HasHead = false;
            SubjectValue = new decimal(0.0);
            TexGrupa = -1;
            TaxStawka = -1.0;
        }
        /// <summary>
        /// A range of at most 7 characters is treated as a placeholder and replaced by a new fee
        /// line; anything longer is parsed as an existing line.
        /// </summary>
        public void Create(Word.Range raZ)
        {

            //Znajdź całość
            //paraopl
            if (raZ.End - raZ.Start <= 7)
            {
                // The placeholder text is cleared and the description inserted, using the
                // configured default for Rodzaj when Text is empty; the range then covers just
                // that text and is copied as TextRange.
                raZ.Text = "";
                if (Text == "")
                {
                    raZ.InsertAfter(DefaultText());
                }
                else
                {
                    raZ.InsertAfter(Text);
                }
                TextRange = raZ.Duplicate;

                object collapseStart = Word.WdCollapseDirection.wdCollapseEnd;
                raZ.Collapse(ref collapseStart);
                int kre = raZ.End;

                // The selection is placed at the end of the description before DashLine is called;
                // collapsing it afterwards to its end gives the point that becomes KwotaRange.
                Element.dokument.Application.Selection.Start = raZ.End;
                Element.dokument.Application.Selection.End = raZ.End;

                AKT3Document.DashLine(Element.dokument);
                Element.dokument.Application.Selection.Collapse(ref collapseStart);
                KwotaRange = Element.dokument.Application.Selection.Range.Duplicate;

                // Both ranges are now set, so this assignment writes the formatted zero amount
                // into the document through the setter.
                Kwota = 0.00m;

                Element.dokument.Application.Selection.Start = KwotaRange.End; ;
                Element.dokument.Application.Selection.End = KwotaRange.End; ;
                Element.dokument.Application.Selection.Collapse(ref collapseStart);
                // Two paragraph marks follow the amount, and the selection then moves one
                // paragraph forward, leaving the cursor past the new line.
                Element.dokument.Application.Selection.InsertParagraphAfter();
                Element.dokument.Application.Selection.InsertParagraphAfter();

                object wdParagraph = Word.WdUnits.wdParagraph;
                object count = 1;
                Element.dokument.Application.Selection.Move(ref wdParagraph, ref count);
                return;
            }

            TATokens tok = new TATokens(raZ.Text);
            tok.Tokenize();

            int z1S=-1, z1E=-1, z2S=-1, z2E=-1;
            int izt1 = tok.FindLastIndex(x => (x.Rodzaj == TERodzajEnum.Liczba) ||
                                                (x.Rodzaj ==TERodzajEnum.ArabWord));

            // The amount is the last number or ArabWord token, accepted only if it is not the
            // first token and ends within the last 10 characters. Otherwise the amount span is
            // empty at the end of the text and izt1 becomes Count, so the description search below
            // starts from the last token.
            if (izt1 > 0 && tok[izt1].End > (tok.Text.Length - 10))
            {
                z2S = tok[izt1].Start;
                z2E = tok[izt1].End;
            }
            else
            {
                z2S = tok.Text.Length;
                z2E = tok.Text.Length;
                izt1 = tok.Count;
            }
            // izt2 is the last non-space token before the amount and izt3 the first non-space
            // token, so the description runs from one to the other with the surrounding spaces
            // trimmed; if there is no such pair both bounds are 0.
            int izt2 = tok.FindLastIndex((izt1-1), x => ((x.Rodzaj != TERodzajEnum.Znak) || (x.Text != " ")));
            int izt3 = tok.FindIndex(x => ((x.Rodzaj != TERodzajEnum.Znak) || (x.Text != " ")));
            if (izt3 >= 0 && izt2 >= izt3)
            {
                z1S = tok[izt3].Start;
                z1E = tok[izt2].End;
            }
            else
            {
                z1S = 0;
                z1E = 0;
            }

            // A percent token whose digits are 0, 7, 22 or 23, or the token "zw", marks the line
            // as VAT.
            TAToken vatToken = tok.Find(x => ((x.Rodzaj == TERodzajEnum.Procent) &&
                                        Array.Exists(new string[]{"0","7","22","23"},
                          y => (y == StringUtils.RemNonNumberChars(x.Text))))||
                          (x.Text == "zw"));
            if (vatToken != null)
            {

                Rodzaj = RodzajOplaty.oplata_vat;

                // TaxStawka is set only for the four exact texts listed; any other matching token,
                // such as "zw", leaves it unchanged.
                switch(vatToken.Text)
                {
                    case "0%": TaxStawka = 0;
                        break;
                    case "7%": TaxStawka = 7;
                        break;
                    case "22%": TaxStawka = 22;
                        break;
                    case "23%": TaxStawka = 23;
                        break;
                }
            }


                if (z2S <= -1 || z1S <= -1)
                {
                    return;
                }


                // Token offsets are relative to the range text, so raZ.Start is added to turn them
                // into document positions.
                TextRange = raZ.Duplicate;
                TextRange.Start = raZ.Start + z1S;
                TextRange.End = raZ.Start + z1E;

                KwotaRange = raZ.Duplicate;
                KwotaRange.Start = raZ.Start + z2S;
                KwotaRange.End = raZ.Start + z2E;

                // Assigning through the setters now that the ranges are set rewrites the document
                // text in the configured form, for example adding spaces, thousands dots or " zł".
                if (TextRange.Text != null)
                {
                    Text = TextRange.Text;
                }
                else
                {
                    Text = "";
                }

                if (KwotaRange.Text != null)
                {
                    Kwota = Classes.Utils.GetDecimal(KwotaRange.Text);
                }
                else
                {
                    Kwota = 0.0m;
                }

                // Plays after an existing line has been parsed.
                System.Media.SystemSounds.Exclamation.Play();
            }
            #endregion

        //inicjatory vars
        internal void getVars(string inS)
        {
            // Reads the fields back from the tagged string written by setVars; "head" counts as
            // true in any letter case, and an empty subjectVal gives 0.
            Uwagi = this.getNodeValue(inS, "remarks");
            TextFontName = this.getNodeValue(inS, "fontName");
            if (string.Equals(this.getNodeValue(inS, "head"), "true", StringComparison.OrdinalIgnoreCase))
            {
                HasHead = true;
            }
            else
            {
                HasHead = false;
            }

            if (this.getNodeValue(inS, "subjectVal") == "")
            {
                SubjectValue = new decimal(0.0);
            }
            else
            {
                // Convert.ToDecimal uses the current culture, matching the "F" format used by
                // setVars.
                SubjectValue = Convert.ToDecimal(this.getNodeValue(inS, "subjectVal"));
            }
            
            TexGrupa = Convert.ToInt32(this.getNodeValue(inS, "grupa"));

            string ss = this.getNodeValue(inS, "stawka");
            TaxStawka = Classes.Convertions.ToDoubleZPL(ss);

        }
        /// <summary>
        /// Concatenates tagged values such as "&lt;head&gt;True&lt;/head&gt;"; getVars reads them
        /// back by tag name, so their order does not matter.
        /// </summary>
        internal string setVars()
        {
            string vr = "";
            vr = vr + setNodeValue(TextFontName, "fontName");
            vr = vr + setNodeValue(HasHead.ToString(), "head");
            vr = vr + setNodeValue(Uwagi, "remarks");
            vr = vr + setNodeValue(SubjectValue.ToString("F"), "subjectVal");
            vr = vr + setNodeValue(TexGrupa.ToString(), "grupa");
            vr = vr + setNodeValue(TaxStawka.ToString(), "stawka");

            return vr;
        }

        #region Zapisywacze
        /// <summary>
        /// Ranges are dropped first, so the following Text and Kwota assignments only reset the
        /// fields and leave the document untouched.
        /// </summary>
        public override void Clear()
        {
            TextRange = null;
            KwotaRange = null;
            Rodzaj = RodzajOplaty.none;
            Text = "";
            TextRtf = "";
            Kwota = 0;
            Nr = 0;
            Gr = 0;
            Uwagi = "";
            TextFontName = "";
            HasHead = false;
            SubjectValue = new decimal(0.0);
            TexGrupa = -1;
            TaxStawka = -1;
        }

        /// <summary>
        /// Bookmark and variable names come from BkName; changing Gr, Rodzaj or Nr after saving
        /// makes Usun look for different names.
        /// </summary>
        public override void Zapisz()
        {
            addBookmark(BkName(ElOplatyPartType.TEKST), TextRange);
            addBookmark(BkName(ElOplatyPartType.KWOTA), KwotaRange);
            addVariable(BkName(ElOplatyPartType.VRBLE), setVars());
        }
        public override void Usun()
        {
            delBookmark(BkName(ElOplatyPartType.TEKST));
            delBookmark(BkName(ElOplatyPartType.KWOTA));
            delVariable(BkName(ElOplatyPartType.VRBLE));
        }
        #endregion
        #region "Lokalizators"
        /// <summary>
        /// True only when both parts lie inside ra, as tested by Word's Range.InRange; both ranges
        /// must be set.
        /// </summary>
        public bool InRange(Word.Range ra)
        {
            if (TextRange.InRange(ra) && KwotaRange.InRange(ra))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True when either part overlaps or touches ra; the comparisons are inclusive, so a part
        /// ending exactly where ra starts counts.
        /// </summary>
        public bool PartInRange(Word.Range ra)
        {
            if ((TextRange.End >= ra.Start && TextRange.Start <= ra.End) ||
                (KwotaRange.End >= ra.Start && KwotaRange.Start <= ra.End))
            {
                return true;
            }
            return false;
        }
        #endregion
        #region "Initializators"
        #region getters dla parametrów name
        /// <summary>
        /// A name counts as a fee only if it starts with "grupa" and a part type can be read from
        /// it.
        /// </summary>
        public static bool IsSameType(string name)
        {
            if (name.IndexOf(grupaSName) == 0 &&
                (ElOplata.GetPartType(name) != ElOplatyPartType.None))
            {
                return true;
            }
            return false;
        }
        public static ElOplatyPartType GetPartType(string name)
        {
            return GetRodzaj<ElOplatyPartType>(name);
        }
        public static RodzajOplaty GetRodzaj(string nazwa)
        {
            return GetRodzaj<RodzajOplaty>(nazwa);
        }
        /// <summary>
        /// Reads number 1 from the name through Utils.GetNumber and raises results below 1 to 1;
        /// GetNr reads number 2 and turns results below 1 into 0, matching BkName, which leaves Nr
        /// out when it is 0.
        /// </summary>
        internal static int GetGr(string name)
        {
            int r = Classes.Utils.GetNumber(name, 1);
            if (r < 1) return 1;
            return r;
        }
        internal static int GetNr(string name)
        {
            int r = Classes.Utils.GetNumber(name, 2);
            if (r < 1) return 0;
            return r;
        }
        #endregion
        private string setNodeValue(string text, string nodeName)
        {
            String s1 = "<" + nodeName + ">";
            String s2 = "</" + nodeName + ">";
            return s1 + text + s2;
        }
        /// <summary>
        /// Returns the text between the first opening tag and the first closing tag, or "" when
        /// either is missing; "&lt;grupa&gt;3&lt;/grupa&gt;" with "grupa" gives "3".
        /// </summary>
        private string getNodeValue(string text, string nodeName)
        {
            int i, j;
            String s1 = "<" + nodeName + ">";
            String s2 = "</" + nodeName + ">";
            i = text.IndexOf(s1);
            j = text.IndexOf(s2);
            if (i >= 0 && j > 0)
            {
                i = i + s1.Length;
                return text.Substring(i, j - i);
            }
            return "";
        }
        #endregion


        /// <summary>
        /// Description Create uses when Text is empty, taken from the editor configuration for each
        /// kind; any other kind gets a fixed placeholder.
        /// </summary>
        private string DefaultText()
        {
            switch (Rodzaj)
            {
                case RodzajOplaty.oplata_notarialna: return EdytorConfiguration.Edytor.NotarialnaText;
                case RodzajOplaty.oplata_vat: return EdytorConfiguration.Edytor.VatText;
                case RodzajOplaty.oplata_sd: return EdytorConfiguration.Edytor.SdText;
                case RodzajOplaty.oplata_pcc: return EdytorConfiguration.Edytor.PccText;
                case RodzajOplaty.oplata_sadowa: return EdytorConfiguration.Edytor.SadowaText;
                case RodzajOplaty.oplata_zars: return EdytorConfiguration.Edytor.ZarsText;
                case RodzajOplaty.oplata_suma: return EdytorConfiguration.Edytor.SumaText;
                default: return "tekst oplaty";
            }
        }
    }
}
