/*
 * Represents one labelled field of a Word document, made of a label part and a value part, each
 * held either as a plain string or as a live Word range. Create recognises an existing field in a
 * paragraph by matching one of the TextPola labels near its start, then splits the paragraph into
 * a label range and a value range. Insert writes a new field at the current selection and records
 * the ranges it produced. Zapisz and Usun persist or drop the element as two bookmarks and one
 * document variable whose names come from BkName, and the static helpers parse those names back.
 */
using System;

using Word = Microsoft.Office.Interop.Word;

using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.EdytorWord.Doc
{
    public class ElLokal : FENLETEC.EdytorWord.Doc.Element
    {
        /// <summary>
        /// Prefix that every name produced by BkName starts with; IsSameType rejects names that do
        /// not begin with it.
        /// </summary>
        const string grupaSName = "GRUPA";
        const string numerSName = "NUMER";
        /// <summary>
        /// Backing strings used only while the matching range is null; once a range is set, Text
        /// and Value read and write the document instead.
        /// </summary>
        private string text = "";
        private string value = "";
        public string Variable = "";
        public int Nr = 0;
        public int Gr = 0;
        public ElLokalType Pole = ElLokalType.None;
        public Word.Range TextRange = null;
        public Word.Range ValueRange = null;

        /// <summary>
        /// Builds the name by plain concatenation and leaves Nr out when it is zero: Gr 2, Pole
        /// ulica, Nr 0 and LOKAL_TEXT give "GRUPA2ulicaLOKAL_TEXT", while Nr 3 gives
        /// "GRUPA2ulica3LOKAL_TEXT".
        /// </summary>
        public string BkName(ElLokalPartType typ)
        {
            return grupaSName + Gr + Pole.ToString() + (Nr > 0 ? Nr.ToString() : "" )
                + Enum.GetName(typeof(ElLokalPartType), typ);
        }

        public string Text
        {
            get
            {
                if (TextRange == null)
                    return text;
                return TextRange.Text;
            }
            set
            {
                if (TextRange == null)
                {
                    text = value;
                    return;
                }

                // With SpacjeWZakladkach set, a non-empty value is padded so it starts and ends
                // with a space, e.g. "abc" becomes " abc "; an empty string is written unpadded.
                if (EdytorConfiguration.Edytor.SpacjeWZakladkach && value.Length > 0)
                {
                    if (value[0] != ' ')
                        value = " " + value;
                    if (value[value.Length - 1] != ' ')
                        value = value + " ";
                }
                TextRange.Text = value;
            }
        }
        /// <summary>
        /// Same rules as Text, applied to ValueRange and the value field.
        /// </summary>
        public string Value
        {
            get
            {
                if (ValueRange == null)
                    return value;
                return ValueRange.Text;
            }
            set
            {
                if (ValueRange == null)
                {
                    this.value = value;
                    return;
                }

                if (EdytorConfiguration.Edytor.SpacjeWZakladkach && value.Length > 0)
                {
                    if (value[0] != ' ')
                        value = " " + value;
                    if (value[value.Length - 1] != ' ')
                        value = value + " ";
                }
                ValueRange.Text = value;
            }
        }
        
        /// <summary>
        /// The base constructor runs first, then Clear resets all state.
        /// </summary>
        public ElLokal():base()
        {
            Type = TypElementu.Lokal;
            Clear();
        }

        public void Create(Word.Range raZ)
        {
            // Texts of four characters or fewer are never treated as a field and leave the element
            // unchanged.
            if (raZ.Text.Length <= 4)
                return;
            Pole = ElLokalType.None;
            string wzorzec = "";
            int start = -1;
            // Takes the first non-None field whose bare label (no "- " or ":") occurs at offset 0
            // to 4 of the range text; wzorzec and start keep the values of that match for the
            // steps below.
            foreach (ElLokalType pole in Enum.GetValues(typeof(ElLokalType)))
            {
                wzorzec = TextPola(pole, false, false);
                start = raZ.Text.IndexOf(wzorzec);
                if (pole != ElLokalType.None && start > -1 && start < 5)
                {
                    this.Pole = pole;
                    break;
                }
            }
            if (Pole != ElLokalType.None)
            {
                TextRange = AKT3Document.CreateRangeFromString(raZ, wzorzec, start, start + wzorzec.Length);
                // If a dash or en dash appears before the label, the label range is pulled back to
                // start at it, so a leading "- " belongs to the label.
                int pom = raZ.Text.IndexOfAny("-–".ToCharArray(), 0, start);
                if (pom >= 0 && TextRange.Start > raZ.Start)
                {
                    TextRange.Start = raZ.Start + pom;
                }
                // A colon searched from the label's end joins the label only when its offset in
                // raZ lies between the label length and five characters past it, and the label
                // does not already reach the end of raZ.
                pom = raZ.Text.IndexOf(":", TextRange.End - raZ.Start);
                if (pom >= TextRange.Text.Length && pom <= TextRange.Text.Length + 5 && TextRange.End < raZ.End)
                {
                    TextRange.End = raZ.Start + pom + 1;
                }
                // The value range is the rest of raZ after the label; if it holds no text a space
                // is inserted so it has content to bookmark.
                this.ValueRange = raZ.Duplicate;
                ValueRange.Start = TextRange.End;
                if (ValueRange.Text == null)
                    ValueRange.InsertAfter(" ");
            }
            else
                return;
        }
        /// <summary>
        /// Works on the application's current selection rather than on raZ; raZ only decides
        /// whether the selection is deleted first. Word's InsertAfter extends the selection over
        /// the inserted text, which is why the selection range right after each insert is taken as
        /// TextRange or ValueRange.
        /// </summary>
        public void Insert(Word.Range raZ)
        {
            Word.Document doc = dokument;
            doc.Application.Options.ReplaceSelection = true;
            Word.Range selRange;
            object direc = Word.WdCollapseDirection.wdCollapseEnd;
            string temp;
            object replae = System.Type.Missing;
            if (raZ.Start != raZ.End)
                doc.Application.Selection.Delete(ref replae, ref replae);
            temp = text;
            // A blank stored label falls back to the full label for Pole, e.g. nrLokalu gives "-
            // Numer lokalu:".
            if (temp.Trim() == "")
                temp = TextPola(Pole);
            if (EdytorConfiguration.Edytor.SpacjeWZakladkach)
                temp = " " + temp + " ";
            doc.Application.Selection.InsertAfter(temp);
            selRange = doc.Application.Selection.Range;
            this.TextRange = selRange.Duplicate;

            // Collapsing before typing keeps the separating space outside TextRange.
            doc.Application.Selection.Collapse(ref direc);
            doc.Application.Selection.TypeText(" ");
        
            temp = value;
            if (EdytorConfiguration.Edytor.SpacjeWZakladkach)
                temp = " " + temp + " ";
            doc.Application.Selection.InsertAfter(temp);
            this.ValueRange = doc.Application.Selection.Range.Duplicate;
            Word.PageSetup pageSetup = doc.PageSetup;
            _ = pageSetup.PageWidth;
            _ = pageSetup.LeftMargin;
            _ = pageSetup.RightMargin;

            // After the value, a line break and a space are added and the selection is left
            // collapsed at the end, ready for the next insert.
            doc.Application.Selection.Collapse(ref direc);
            doc.Application.Selection.InsertAfter(Environment.NewLine);

            doc.Application.Selection.Collapse(ref direc);
            selRange = doc.Application.Selection.Range;

            doc.Application.Selection.Collapse(ref direc);
            doc.Application.Selection.TypeText(" ");

            doc.Application.Selection.Collapse(ref direc);
        }
        
        public void CreatePole(Word.Range raZ)
        {
        }

        /// <summary>
        /// Ranges are nulled before Text and Value are reset, so the empty strings go to the
        /// backing fields and the document text is left unchanged.
        /// </summary>
        public override void Clear()
        {
            TextRange = null;
            ValueRange = null;
            Pole = ElLokalType.None;
            Text = "";
            Value = "";
            Nr = 0;
            Gr = 0;
        }

        /// <summary>
        /// Three document entries share BkName with different part types; the variable holds only a
        /// single space. Usun removes the same three names.
        /// </summary>
        public override void Zapisz()
        {
            addBookmark(BkName(ElLokalPartType.LOKAL_TEXT), TextRange);
            addBookmark(BkName(ElLokalPartType.LOKAL_VALUE), ValueRange);
            addVariable(BkName(ElLokalPartType.LOKAL_VRBLE), " ");
        }

        public override void Usun()
        {
            delBookmark(BkName(ElLokalPartType.LOKAL_TEXT));
            delBookmark(BkName(ElLokalPartType.LOKAL_VALUE));
            delVariable(BkName(ElLokalPartType.LOKAL_VRBLE));
        }

        public bool InRange(Word.Range ra)
        {
            if (TextRange.InRange(ra) && ValueRange.InRange(ra))
                return true;
            return false;
        }
        /// <summary>
        /// Overlap test in which touching counts: TextRange 10 to 20 and ra 20 to 30 satisfy 20
        /// &gt;= 20 and 10 &lt;= 30, so the element is treated as partly inside.
        /// </summary>
        public bool PartInRange(Word.Range ra)
        {
            if ((TextRange.End >= ra.Start && TextRange.Start <= ra.End) ||
                (ValueRange.End >= ra.Start && ValueRange.Start <= ra.End))
                return true;
            return false;
        }

        /// <summary>
        /// A name qualifies when it starts with "GRUPA" and GetRodzaj finds a part type other than
        /// None in it.
        /// </summary>
        public static bool IsSameType(string name)
        {
            if (name.IndexOf(grupaSName) != 0)
                return false;
            return GetRodzaj<ElLokalPartType>(name) == ElLokalPartType.None ? false : true;
        }

        public static ElLokalPartType GetPartType(string name)
        {
            return GetRodzaj<ElLokalPartType>(name);
        }

        public static ElLokalType GetRodzaj(string nazwa)
        {
            return Element.GetRodzaj<ElLokalType>(nazwa);
        }

        /// <summary>
        /// The flags add the "- " prefix and the ":" suffix; Create calls it with both off to match
        /// bare labels. Unlisted values, including None, return "Brak" with no signs.
        /// </summary>
        public static string TextPola(ElLokalType typ, bool addStartSign = true, bool addEndSign = true)
        {
            string textPola = "";
            switch (typ)
            {
                case ElLokalType.id:
                    textPola = "Identyfikator lokalu";
                    break;
                case ElLokalType.ulica:
                    textPola = "Ulica (Aleja, Plac)";
                    break;
                case ElLokalType.nrBudynku:
                    textPola = "Numer budynku";
                    break;
                case ElLokalType.nrLokalu:
                    textPola = "Numer lokalu";
                    break;
                case ElLokalType.kondygnacja:
                    textPola = "Kondygnacja";
                    break;
                case ElLokalType.przeznaczenie:
                    textPola = "Przeznaczenie lokalu";
                    break;
                case ElLokalType.opisyIzby:
                    textPola = "Rodzaj izby/liczba";
                    break;
                case ElLokalType.opisyPomPrzy:
                    textPola = "Pomieszczenie przynależne/liczba";
                    break;
                case ElLokalType.powierzchnia:
                    textPola = "Powierzchnia lokalu z pomieszczeniami przynależnymi w m2";
                    break;
                case ElLokalType.polozenie:
                    textPola = "Położenie";
                    break;
                case ElLokalType.wojewodztwo:
                    textPola = "Województwo";
                    break;
                case ElLokalType.powiat:
                    textPola = "Powiat";
                    break;
                case ElLokalType.gmina:
                    textPola = "Gmina";
                    break;
                case ElLokalType.miejscowosc:
                    textPola = "Miejscowość";
                    break;
                case ElLokalType.dzielnica:
                    textPola = "Dzielnica";
                    break;
                default:
                    return "Brak";
            }
            if (addStartSign)
                textPola = "- " + textPola;
            if (addEndSign)
                textPola += ":";
            return textPola;
        }

        /// <summary>
        /// A parsed group below 1 becomes 1, while GetNr maps a number below 1 to 0, the value
        /// BkName leaves out of the name.
        /// </summary>
        internal static int GetGr(string name)
        {
            int nr = Utils.GetNumber(name, 1);
            return nr < 1 ? 1 : nr;
        }

        internal static int GetNr(string name)
        {
            int nr = Utils.GetNumber(name, 2);
            return nr < 1 ? 0 : nr;
        }
        /// <summary>
        /// Returns the same text for every Pole, since the switch has only a default branch.
        /// </summary>
        string DefaultText()
        {
            switch (Pole)
            {
                default:
                    return "tekst oplaty";
            }
        }

    }
}
