/*
 * Models one party in a Word document, either a natural person (first name and surname) or a legal
 * person (company name), plus a description, by holding both the text values and the Word ranges
 * where they sit. Create parses a selected range into these parts and ranges; for an empty range
 * it calls Wstaw instead, which types the stored values at the selection. Zapisz and Usun turn the
 * ranges into bookmarks or remove them, using names built from the part type and Nr. The two
 * conversion methods rewrite the name ranges in the document when the party kind changes, and the
 * remaining methods test or re-split the ranges. Klient.RodzajOsoby selects which name ranges
 * every method reads or writes.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.EdytorWord.Tools;
using Configuration = FENLETEC.Classes.Configuration;
using Word = Microsoft.Office.Interop.Word;

namespace FENLETEC.EdytorWord.Doc
{
    /// <summary>
    /// Element of type Osoba. For OsobaPrawna only NazwaRange and TextRange are meaningful; for
    /// other kinds ImieRange, NazwiskoRange and TextRange are.
    /// </summary>
    public class ElOsoba : Element
    {
        /// <summary>
        /// numer elementu
        /// </summary>
        public int Nr;
        /// <summary>
        /// element imie 
        /// </summary>
        public Word.Range ImieRange;
        /// <summary>
        /// element nazwisko
        /// </summary>
        public Word.Range NazwiskoRange;
        /// <summary>
        /// element nazwa dla firmy
        /// </summary>
        public Word.Range NazwaRange;
        /// <summary>
        /// element tekstu osoby
        /// </summary>
        public Word.Range TextRange;

        // opis osoby: :imie, nazwisko, pesel, itd.
        /// <summary>
        /// pole imię, domyślnie
        /// </summary>
        public string Imie = "Imię1 Imię2";
        /// <summary>
        /// pole nazwisko, domyślnie
        /// </summary>
        public string Nazwisko = "NAZWISKO1 NAZWISKO2";
        /// <summary>
        /// pole nazwa, bez spacji, domyślnie
        /// </summary>
        public string Nazwa = "Nazwa";
        /// <summary>
        /// opis, domyślnie
        /// </summary>
        public string Opis = ", imię ojca: Jan, imię matki: Stanisława, PESEL: 12345678901, zamieszkała: Miejscowość, ulica: Ulica, nr domu: 1A, numer lokalu: 1B, kod pocztowy: 00-001, poczta: Poczta, legitymujący/ca się dowodem osobistym: AAA123456 .";

        /// <summary>
        /// Created in the constructor; its RodzajOsoby decides which name ranges Create, Wstaw,
        /// Zapisz, InRange and PartInRange use.
        /// </summary>
        public XPKlient Klient
        {
            get;
            set;
        }

        /// <summary>
        /// Bookmark name is the enum member name followed by Nr, e.g. part NME with Nr 3 gives
        /// NME3.
        /// </summary>
        private string BkName(ElOsobaPartType typ)
        {
            return typ.ToString() + this.Nr.ToString();
        }

        /// <summary>
        /// Uwaga 
        /// przypisuje XPObject
        /// </summary>
        public ElOsoba() : base()
        {
            Type = TypElementu.Osoba;
            ImieRange = null;
            NazwiskoRange = null;
            NazwaRange = null;
            TextRange = null;

            // In Zapis state the client belongs to the main database session, otherwise to the
            // temporary session; InitDefault runs in both cases.
            if (DravoliaAddin.CurrentInstance.State == DravoliaAddin.EdytorState.Zapis)
            {
                this.Klient = new XPKlient(XPDB.DravoliaXDB.Session);
            }
            else
            {
                this.Klient = new XPKlient(XPDB.SessionTmp);
            }

            this.Klient.InitDefault();
        }

        /// <summary>
        /// Tworzenie elementu osoby,
        /// na podstawie przekazanego range
        /// </summary>
        /// <param name="range"></param>
        public void Create(Word.Range range)
        {
            // Start with absolute document positions, but on a successful parse both are
            // overwritten with offsets into the range text, which is what the Substring call for
            // opis needs.
            int iPosStart = range.Start;
            int iPosEnd = range.End;

            // With nothing selected there is nothing to parse, so the current values are typed at
            // the selection via Wstaw.
            if (range.Start == range.End)
            {
                Wstaw(range);
                System.Media.SystemSounds.Exclamation.Play();
                return;
            }

            string text = range.Text;

            // t holds every token of the selected text; tt collects the tokens accepted as
            // first-name words in the natural-person scan.
            TATokens t = new TATokens();
            TATokens tt = new TATokens();
            t.Text = text;
            t.Tokenize();
            string[] slowa = { "Z SIEDZIBĄ", "SIEDZIBA", "REGON", "KRS", "FIRMA", "NAZWA" };
            // Any of these keywords in the text marks the party as a legal person, which switches
            // to company-name detection.
            bool prawna = t.ExistAny(slowa, false);
            int n = 0;
            string imie = "";
            string nazwisko = "";
            string nazwa = "";
            string opis = "";
            // Offsets into the text: iSTokenPos..iOkPos is the first name, iSNaPos..iENaPos the
            // surname, rngNaPosStart..rngNaPosEnd the company name. A value of -1 means not found.
            int iSTokenPos = -1;
            int iETokenPos = -1;
            int iSNaPos = -1;
            int iENaPos = -1;
            int iOkPos = -1;
            int rngNaPosStart = -1;
            int rngNaPosEnd = -1;

            if (prawna)
            {
                this.Klient.RodzajOsoby = RodzajOsobyEnum.OsobaPrawna;

                // odszukaj klienta w nawiasach, pierwszy w nawiasach i ostatni w nawiasach
                List<TAToken> listNAPos = t.FindAll(x => Array.Exists(new string[] { "\"", "„", "”" }, y => y == x.Text));
                // A quoted name is used only if at least two quote tokens exist and the first
                // starts within the first four characters. It spans from the first quote to the
                // end of the second, quotes included; e.g. text starting with "ABC" sp. gives
                // quote offsets 0 and 5 and nazwa "ABC" with quotes.
                if (listNAPos != null && listNAPos.Count >= 2 && listNAPos[0].Start < 4)
                {
                    rngNaPosStart = listNAPos[0].Start;
                    rngNaPosEnd = listNAPos[1].End;
                    nazwa = t.Text.Substring(rngNaPosStart, rngNaPosEnd - rngNaPosStart);
                }
                else
                {
                    listNAPos = null;
                }

                // Fallback 1: if the first token longer than two characters is bold, the name runs
                // from the range start to the end of the last word before the first non-bold word
                // after that token.
                if (nazwa.Length < 1 || rngNaPosEnd <= rngNaPosStart || rngNaPosEnd < 1)
                {
                    TAToken te = t.Find(x => x.Text.Length > 2);
                    if (te != null && te.Text.Length > 2)
                    {
                        Word.Range r1 = range.Duplicate;
                        Word.Range r1_1 = null;
                        Word.Range r1_2 = null;
                        // Token offsets are relative to the range text, so adding them to
                        // range.Start yields a document range over that token.
                        r1.Start = r1.Start + te.Start;
                        r1.End = r1.Start + te.Text.Length;
                        // Word reports -1 (true) in Bold when the whole word is bold.
                        if (r1.Words.Count > 0 && r1.Words.First.Bold == -1)
                        {
                            foreach (Word.Range r2 in range.Words)
                            {
                                if (r2.End <= r1.End || r2.Bold == -1)
                                {
                                    r1_2 = r2;
                                    continue;
                                }
                                if (r1_2 == null)
                                {
                                    break;
                                }
                                r1_1 = range.Duplicate;
                                r1_1.Start = range.Start;
                                r1_1.End = r1_2.End;
                                nazwa = r1_1.Text;
                                // Offsets are stored relative to the range start, like in the
                                // other branches, so CreateRangeFromString and Substring can use
                                // them.
                                rngNaPosStart = 0;
                                rngNaPosEnd = r1_1.End - r1_1.Start;
                                break;
                            }
                        }
                    }
                }

                // Fallback 2: the same run logic with upper case. The name runs from offset 0 to
                // the end of the last token before the first token that is not upper case.
                // Punctuation and whitespace equal their upper-case form, so they do not end the
                // run.
                if (nazwa.Length < 1 || rngNaPosEnd <= rngNaPosStart || rngNaPosEnd < 1)
                {
                    TAToken te = t.Find(x => x.Text.Length > 2);
                    if (te != null && te.Text.Length > 2)
                    {
                        if (te.Text == te.Text.ToUpper())
                        {
                            TAToken te1 = null;
                            foreach (TAToken te2 in t)
                            {
                                if (te2.End <= te.End || te2.Text == te2.Text.ToUpper())
                                {
                                    te1 = te2;
                                    continue;
                                }
                                if (te1 == null)
                                {
                                    break;
                                }
                                rngNaPosStart = 0;
                                rngNaPosEnd = te1.End;
                                nazwa = t.Text.Substring(0, rngNaPosEnd);
                                break;
                            }
                        }
                    }
                }

                // Fallback 3: the name runs from the first token up to the start of the first
                // Tekst token containing a comma, semicolon or tab.
                if (nazwa.Length < 1 || rngNaPosEnd <= rngNaPosStart || rngNaPosEnd < 1)
                {
                    TAToken tk = t.Find(x => x.Rodzaj == TERodzajEnum.Tekst && x.Text.IndexOfAny(",;\t".ToCharArray()) > -1);
                    if (tk != null)
                    {
                        Word.Range r5 = range.Duplicate;
                        r5.Start = r5.Start + t[0].Start;
                        r5.End = r5.Start + tk.Start;
                        nazwa = r5.Text;
                        rngNaPosStart = 0;
                        rngNaPosEnd = r5.End - r5.Start;
                    }
                }
            }
            else
            {
                // Single-character tokens are skipped and not counted, and the scan stops after
                // seven counted tokens. Słowo tokens other than Pan or Pani extend the first name,
                // and Wyraz tokens extend the surname. After two counted tokens, a comma, syn,
                // córka or z domu stops the scan.
                for (int j = 0; j < t.Count; j++)
                {
                    if (n > 6)
                    {
                        break;
                    }
                    if (n > 1)
                    {
                        // warunek sprawdzający czy nie tekst,
                        if (t[j].Text == "," || t[j].Text == "syn" || t[j].Text == "córka" || t[j].Text == "z domu")
                        {
                            // When the stop word arrives with no surname yet but at least two
                            // first-name tokens, the last of them becomes the surname and the
                            // first name ends at the one before.
                            if (iSNaPos < 0 && tt.Count > 1)
                            {
                                iOkPos = tt[tt.Count - 2].End;
                                iSNaPos = tt[tt.Count - 1].Start;
                                iENaPos = tt[tt.Count - 1].End;
                            }
                            else if (tt.Count == 0)
                            {
                                // sprawdź czy w ostatnim tokenie nie występuje kilka słów
                                if (iENaPos > iSNaPos)
                                {
                                    // With no first-name tokens but a surname span, a span of
                                    // several words is split. For words W1 W2 W3, SurnameBf gives
                                    // surname W1 W2 and first name W3; otherwise the first name is
                                    // W1 W2 and the surname W3. tt2 offsets are relative to the
                                    // substring, hence the added iSNaPos.
                                    TATokens tt2 = new TATokens(text.Substring(iSNaPos, iENaPos - iSNaPos));
                                    List<TAToken> ttn = tt2.FindAll(x => x.Rodzaj == TERodzajEnum.Słowo || x.Rodzaj == TERodzajEnum.Wyraz);
                                    if (ttn.Count > 1)
                                    {
                                        if (Configuration.EdytorConfiguration.Edytor.SurnameBf)
                                        {
                                            iENaPos = ttn[ttn.Count - 2].End + iSNaPos;
                                            iSTokenPos = ttn[ttn.Count - 1].Start + iSNaPos;
                                            iOkPos = ttn[ttn.Count - 1].End + iSNaPos;
                                        }
                                        else
                                        {
                                            iSTokenPos = iSNaPos;
                                            iOkPos = ttn[ttn.Count - 2].End + iSNaPos;
                                            iENaPos = ttn[ttn.Count - 1].End + iSNaPos;
                                            // iSNaPos is moved last because the three lines above
                                            // still need its old value.
                                            iSNaPos = ttn[ttn.Count - 1].Start + iSNaPos;
                                        }
                                    }
                                }
                            }
                            // The stop word ends the scan whether or not an adjustment was made.
                            break;
                        }
                    }
                    // Spaces and one-character punctuation are skipped without counting toward n.
                    if (t[j].Text.Length <= 1)
                    {
                        continue;
                    }
                    if (t[j].Rodzaj == TERodzajEnum.Słowo)
                    {
                        // Pan and Pani are not added to the first name but still count toward n.
                        if (t[j].Text != "Pan" && t[j].Text != "Pani")
                        {
                            if (iSTokenPos < 0)
                            {
                                iSTokenPos = t[j].Start;
                            }
                            // FindIndex with count 1 checks only the token right after the word. A
                            // hyphen or space there joins the word with a following Słowo, or else
                            // Mieszany, token, and j jumps to that token. Only the jumped-to token
                            // is added to tt, but iSTokenPos already marks the start of the first
                            // part.
                            int i1 = j + 1 < t.Count ? t.FindIndex(j + 1, 1, x => x.Text == "-" || x.Text == " ") : -1;
                            if (i1 > -1 && i1 + 1 < t.Count)
                            {
                                int i2 = t.FindIndex(i1 + 1, 1, x => x.Rodzaj == TERodzajEnum.Słowo);
                                if (i2 > -1)
                                {
                                    j = i2;
                                }
                                else
                                {
                                    i2 = t.FindIndex(i1 + 1, 1, x => x.Rodzaj == TERodzajEnum.Mieszany);
                                    if (i2 > -1)
                                    {
                                        j = i2;
                                    }
                                }
                            }
                            // The first-name end follows the last accepted word.
                            iOkPos = t[j].End;
                            tt.Add(t[j]);
                        }
                    }
                    else if (t[j].Rodzaj == TERodzajEnum.Wyraz)
                    {
                        // The surname starts at the first Wyraz token, and later Wyraz tokens only
                        // move its end. Here only a hyphen joins the next Wyraz or Mieszany part.
                        if (iSNaPos < 0)
                        {
                            iSNaPos = t[j].Start;
                        }
                        int i1 = j + 1 < t.Count ? t.FindIndex(j + 1, 1, x => x.Text == "-") : -1;
                        if (i1 > -1 && i1 + 1 < t.Count)
                        {
                            int i2 = t.FindIndex(i1 + 1, 1, x => x.Rodzaj == TERodzajEnum.Wyraz);
                            if (i2 > -1)
                            {
                                j = i2;
                            }
                            else
                            {
                                i2 = t.FindIndex(i1 + 1, 1, x => x.Rodzaj == TERodzajEnum.Mieszany);
                                if (i2 > -1)
                                {
                                    j = i2;
                                }
                            }
                        }
                        iENaPos = t[j].End;
                    }
                    else if (iSNaPos > -1)
                    {
                        // Once the surname has started, any other multi-character token ends the
                        // scan.
                        break;
                    }
                    n++;
                }
                // Each part is cut only when both of its bounds were found; otherwise it stays
                // empty.
                if (iSTokenPos > -1 && iOkPos > -1)
                {
                    imie = t.Text.Substring(iSTokenPos, iOkPos - iSTokenPos);
                }
                if (iENaPos > -1 && iSNaPos > -1)
                {
                    nazwisko = t.Text.Substring(iSNaPos, iENaPos - iSNaPos);
                }
            }

            // The first condition reduces to imie being non-empty, so a surname alone does not
            // count as a successful parse.
            if (imie.Length + nazwisko.Length > nazwisko.Length || nazwa.Length > 0)
            {
                // The description starts after whichever part ends latest. E.g. first name ending
                // at 10, surname at 20 and no company name (-1) gives iPosStart = 20.
                if (iOkPos > iENaPos)
                {
                    iPosStart = iOkPos;
                }
                else
                {
                    iPosStart = iENaPos;
                }

                if (rngNaPosEnd > iPosStart)
                {
                    iPosStart = rngNaPosEnd;
                }

                // The empty loop walks back over trailing CR, LF, space and tab tokens so the
                // description ends at the last meaningful token.
                int i1 = t.Count - 1;
                for (; t[i1].Text.Length < 2 && (t[i1].Text == "\r" || t[i1].Text == "\n" || t[i1].Text == " " || t[i1].Text == "\t"); i1--)
                {
                }
                iPosEnd = t[i1].End;
            }
            else
            {
                this.Imie = "";
                // The question sound signals that no name was recognised; nothing else is changed
                // except Imie.
                System.Media.SystemSounds.Question.Play();
                return;
            }

            // opis is cut from the tokenizer text by offsets, while the ranges below are rebuilt
            // on the Word range.
            opis = t.Text.Substring(iPosStart, iPosEnd - iPosStart);
            this.Imie = imie;
            this.Nazwisko = nazwisko;
            this.Nazwa = nazwa;

            // A found company name takes precedence, so ranges are built either for the company or
            // for the person, never for both.
            if (nazwa.Length > 0) // zał. nazwa prece imie i nazwisko
            {
                NazwaRange = AKT3Document.CreateRangeFromString(range, nazwa, rngNaPosStart, rngNaPosEnd);
            }
            else
            {
                ImieRange = AKT3Document.CreateRangeFromString(range, imie, iSTokenPos, iOkPos);
                NazwiskoRange = AKT3Document.CreateRangeFromString(range, nazwisko, iSNaPos, iENaPos);
            }

            // iPosEnd becomes an absolute document position: the largest End among the created
            // name ranges, or 0 if none was created. TextRange then runs from there to the end of
            // the original range.
            iPosEnd = 0;

            if (NazwaRange != null && NazwaRange.End > iPosEnd)
                iPosEnd = NazwaRange.End;
            if (ImieRange != null && ImieRange.End > iPosEnd)
                iPosEnd = ImieRange.End;
            if (NazwiskoRange != null && NazwiskoRange.End > iPosEnd)
                iPosEnd = NazwiskoRange.End;

            TextRange = range.Duplicate;
            TextRange.SetRange(iPosEnd, range.End);

            this.Opis = opis;
            System.Media.SystemSounds.Exclamation.Play();
        }

        /// <summary>
        /// Only resets fields and drops range references; no document text or bookmark is touched.
        /// </summary>
        public override void Clear()
        {
            this.Imie = "";
            this.Nazwisko = "";
            this.Nazwa = "";
            this.Opis = "";
            ImieRange = null;
            NazwiskoRange = null;
            NazwaRange = null;
            TextRange = null;
            Nr = 0;
        }

        /// <summary>
        /// Bookmarks are written only for the name parts of the current kind, plus TXT in every
        /// case, using the ranges set by Create, Wstaw or the conversion methods.
        /// </summary>
        public override void Zapisz()
        {
            if (this.Klient.RodzajOsoby == RodzajOsobyEnum.OsobaPrawna)
            {
                addBookmark(BkName(ElOsobaPartType.NAZ), this.NazwaRange);
            }
            else
            {
                addBookmark(BkName(ElOsobaPartType.NME), this.ImieRange);
                addBookmark(BkName(ElOsobaPartType.SRN), this.NazwiskoRange);

            }
            addBookmark(BkName(ElOsobaPartType.TXT), this.TextRange);
        }

        /// <summary>
        /// Removes bookmarks for all four part types regardless of the current kind.
        /// </summary>
        public override void Usun()
        {
            delBookmark(BkName(ElOsobaPartType.NME));
            delBookmark(BkName(ElOsobaPartType.SRN));
            delBookmark(BkName(ElOsobaPartType.NAZ));
            delBookmark(BkName(ElOsobaPartType.TXT));
        }

        /// <summary>
        /// Types the element at the Word selection; range1 only decides whether selected text is
        /// deleted first. Each piece is added with InsertAfter so the selection spans it, its range
        /// is duplicated into the matching field, and the selection is collapsed to its end before
        /// the next piece.
        /// </summary>
        internal void Wstaw(Word.Range range1)
        {
            Word.Document d = dokument;
            d.Application.Options.ReplaceSelection = true; // zastąpienie zaznaczenia

            object wdCollapseDirection = Word.WdCollapseDirection.wdCollapseEnd;
            object unit;
            object count;
            // Missing arguments let Delete use its defaults on the current selection.
            if (range1.Start != range1.End)
            {
                count = System.Type.Missing;
                d.Application.Selection.Delete(ref count, ref count);
            }

            string ins = "";

            if (this.Klient.RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna)
            {
                // SurnameBf puts the surname before the first name; the single space typed between
                // them lies outside both ranges.
                if (Configuration.EdytorConfiguration.Edytor.SurnameBf)
                {
                    ins = this.Nazwisko;
                    if (Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach)
                    {
                        ins = " " + ins + " "; // , blokada przerzucenie do nowej linii i trzyma razem nazwisko imie.
                    }
                    d.Application.Selection.InsertAfter(ins);
                    NazwiskoRange = d.Application.Selection.Range.Duplicate;
                    d.Application.Selection.Collapse(ref wdCollapseDirection);
                    d.Application.Selection.TypeText(" ");
                    ins = this.Imie;
                    if (Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach)
                    {
                        ins = " " + ins + " ";
                    }
                    d.Application.Selection.InsertAfter(ins);
                    ImieRange = d.Application.Selection.Range.Duplicate;
                }
                else
                {
                    ins = this.Imie;
                    if (Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach)
                    {
                        ins = " " + ins + " ";
                    }
                    d.Application.Selection.InsertAfter(ins);
                    ImieRange = d.Application.Selection.Range.Duplicate;
                    d.Application.Selection.Collapse(ref wdCollapseDirection);
                    d.Application.Selection.TypeText(" ");
                    ins = this.Nazwisko;
                    if (Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach)
                    {
                        ins = " " + ins + " ";
                    }
                    d.Application.Selection.InsertAfter(ins);
                    NazwiskoRange = d.Application.Selection.Range.Duplicate;
                }
            }
            else
            {
                // Any kind other than OsobaFizyczna is inserted as a single company name.
                ins = this.Nazwa;
                if (Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach)
                {
                    ins = " " + ins + " ";
                }
                d.Application.Selection.InsertAfter(ins);
                NazwaRange = d.Application.Selection.Range.Duplicate;
                d.Application.Selection.Collapse(ref wdCollapseDirection);
                d.Application.Selection.TypeText(" ");
            }

            // unit and count are reused here as the alignment and leader arguments of
            // TabStops.Add.
            unit = Word.WdTabAlignment.wdAlignTabCenter;
            count = Word.WdTabLeader.wdTabLeaderDashes;
            Word.PageSetup ps = d.PageSetup;
            // f1 is the width between the left and right margins, used as the tab stop position.
            float f1 = ps.PageWidth - ps.LeftMargin - ps.RightMargin;
            d.Application.Selection.Collapse(ref wdCollapseDirection);

            // DescBelow starts the description in a new paragraph, after a dashed-leader tab when
            // LinePerson is set; otherwise it follows on the same line after a space.
            if (Configuration.EdytorConfiguration.Edytor.DescBelow)
            {
                if (Configuration.EdytorConfiguration.Edytor.LinePerson) // nowa linia z tabulatorem
                {
                    d.Application.Selection.Paragraphs.TabStops.Add(f1, ref unit, ref count);
                    d.Application.Selection.TypeText(Convert.ToString('\t'));
                }
                d.Application.Selection.InsertParagraphAfter();
                d.Application.Selection.Collapse(ref wdCollapseDirection);
            }
            else
            {
                d.Application.Selection.InsertAfter(" ");
                d.Application.Selection.Collapse(ref wdCollapseDirection);
            }

            ins = this.Opis;

            // podczas wstawiania, rozgraniczamy wstawieni tekstu (osoba/firma)
            if (this.Klient != null && this.Klient.RodzajOsoby == RodzajOsobyEnum.OsobaPrawna)
            {
                // For a legal person the fixed company template replaces Opis at insertion.
                ins = ",siedziba:  Warszawa, numer REGON: 12345678901234, ulica: Ulica, nr domu: 1, nr lokalu: 1, miejscowość: Miejscowość, Kraj: Polska, poczta: Poczta, kod pocztowy: 00-000, numer NIP: 118-27-51-815, wpisanej pod numer KRS: 1234567890 do Rejestru Przedsiębiorców  prowadzonego przez Sąd Rejonowy dla Miasta w Mieście  I Wydział Gospodarczy Krajowego Rejestru Sądowego.";

            }

            if (Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach)
            {
                ins = " " + ins + " "; // blokada przerzucenie do nowej linii i trzyma razem nazwisko imie.
            }

            d.Application.Selection.InsertAfter(ins);
            // TextRange covers the description, including padding spaces when SpacjeWZakladkach is
            // set; the space typed next lies outside it.
            TextRange = d.Application.Selection.Range.Duplicate;
            d.Application.Selection.Collapse(ref wdCollapseDirection);
            d.Application.Selection.TypeText(" ");
            d.Application.Selection.Collapse(ref wdCollapseDirection);

            // With LinePerson the element ends with a tab to the dashed-leader stop.
            if (Configuration.EdytorConfiguration.Edytor.LinePerson) // nowa linia z tabulatorem
            {
                d.Application.Selection.Paragraphs.TabStops.Add(f1, ref unit, ref count);
                d.Application.Selection.TypeText(Convert.ToString('\t'));
            }
        }

        /// <summary>
        /// True only when every range of the current kind lies within ra, so those ranges must be
        /// set before calling.
        /// </summary>
        public bool InRange(Word.Range ra)
        {
            if (this.Klient.RodzajOsoby == RodzajOsobyEnum.OsobaPrawna)
            {
                if (NazwaRange.InRange(ra) && TextRange.InRange(ra))
                {
                    return true;
                }
            }
            else
            {
                if (ImieRange.InRange(ra) && NazwiskoRange.InRange(ra) && TextRange.InRange(ra))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when any range of the current kind touches or overlaps ra. Bounds are inclusive,
        /// e.g. NazwaRange 10..20 and ra 20..30 give true.
        /// </summary>
        public bool PartInRange(Word.Range ra)
        {
            if (this.Klient.RodzajOsoby == RodzajOsobyEnum.OsobaPrawna)
            {
                if ((this.NazwaRange.End >= ra.Start && this.NazwaRange.Start <= ra.End) || (this.TextRange.End >= ra.Start && this.TextRange.Start <= ra.End))
                {
                    return true;
                }
            }
            else
            {
                if ((this.ImieRange.End >= ra.Start && this.ImieRange.Start <= ra.End) ||
                    (this.NazwiskoRange.End >= ra.Start && this.NazwiskoRange.Start <= ra.End) ||
                    (this.TextRange.End >= ra.Start && this.TextRange.Start <= ra.End))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Wstawienie tekstu zamiast innej zawartości range
        /// </summary>
        /// <param name="text"></param>
        /// <param name="rangePozition"></param>
        /// <param name="rangeElemet"></param>
        private void InsertElementTextInRange(ref Word.Range rangePozition, ref Word.Range rangeElemet, string text, bool spacje)
        {
            if (spacje)
            {
                text = " " + text + " ";
            }
            rangePozition.Text = "";
            rangeElemet = rangePozition.Duplicate;
            rangeElemet.Text = text;
        }

        /// <summary>
        /// Replaces the company name in the document with first name and surname in SurnameBf
        /// order, separated by a typed space, and moves TextRange to start after the second part.
        /// It returns false without changes when Klient or NazwaRange is null or either name is
        /// empty. RodzajOsoby is not changed here.
        /// </summary>
        public bool Prawna2FizycznaRange()
        {
            if (this.Klient == null || NazwaRange == null || Imie.Length < 1 || Nazwisko.Length < 1)
            {
                return false;
            }
            NazwaRange.Text = "";
            Word.Document document = dokument;
            document.Application.Options.ReplaceSelection = true; // zastąpienie zaznaczenia
            Word.Range range;
            object wdCollapseDirection = Word.WdCollapseDirection.wdCollapseEnd;
            if (Configuration.EdytorConfiguration.Edytor.SurnameBf)
            {
                NazwaRange.Text = "";
                InsertElementTextInRange(ref NazwaRange, ref NazwiskoRange, Nazwisko, Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach);
                // The selection is placed at the end of the first part, so the space is typed
                // after it and the second part goes in at the collapsed selection.
                document.Application.Selection.SetRange(NazwiskoRange.End, NazwiskoRange.End);
                document.Application.Selection.TypeText(" ");
                document.Application.Selection.Collapse(ref wdCollapseDirection);
                range = document.Application.Selection.Range;
                InsertElementTextInRange(ref range, ref ImieRange, Imie, Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach);

                TextRange.SetRange(ImieRange.End, TextRange.End);

            }
            else
            {
                NazwaRange.Text = "";
                InsertElementTextInRange(ref NazwaRange, ref ImieRange, Imie, Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach);
                document.Application.Selection.SetRange(ImieRange.End, ImieRange.End);
                document.Application.Selection.TypeText(" ");
                document.Application.Selection.Collapse(ref wdCollapseDirection);
                range = document.Application.Selection.Range;
                InsertElementTextInRange(ref range, ref NazwiskoRange, Nazwisko, Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach);
                TextRange.SetRange(NazwiskoRange.End, TextRange.End);
            }

            return true;
        }

        /// <summary>
        /// Deletes the span from the earlier name range to the end of the later one, including the
        /// space between them, and inserts Nazwa there. TextRange then starts after the new name.
        /// ImieRange and NazwiskoRange are not cleared, and RodzajOsoby is not changed.
        /// </summary>
        public bool Fizyczna2PrawnaRange()
        {
            if (this.Klient == null || ImieRange == null || NazwiskoRange == null || Nazwa.Length < 1)
            {
                return false;
            }
            Word.Document document = dokument;
            document.Application.Options.ReplaceSelection = true; // zastąpienie zaznaczenia
            Word.Range range = ImieRange.Duplicate;

            if (ImieRange.Start <= NazwiskoRange.Start)
            {
                range.SetRange(ImieRange.Start, NazwiskoRange.End);
            }
            else
            {
                range.SetRange(NazwiskoRange.Start, ImieRange.End);
            }
            range.Text = "";
            InsertElementTextInRange(ref range, ref NazwaRange, Nazwa, Configuration.EdytorConfiguration.Edytor.SpacjeWZakladkach);

            TextRange.SetRange(NazwaRange.End, TextRange.End);
            return true;
        }

        public static bool IsSameType(string name)
        {
            return !GetPartType(name).Equals(ElOsobaPartType.None);
        }
        public static ElOsobaPartType GetPartType(string name)
        {
            return GetRodzaj<ElOsobaPartType>(name);
        }
        internal static int GetNr(string name)
        {
            return Utils.GetNumber(name, 1);
        }

        /// <summary>
        /// method for splitting text to name and surname
        /// </summary>
        /// <param name="nameText">out string - name</param>
        /// <param name="surnameText">out string - surname</param>
        /// <param name="docText">string - text with name and surname </param>
        /// <returns></returns>
        public bool analyzePersonText(ref string nameText, ref string surnameText, ref string docText)
        {
            // Pan is removed only with its trailing space, Pani without one; Trim and
            // removeRedundantSpaces then tidy the leftover spaces.
            if (docText.IndexOf("Pan ") != -1)
                docText = docText.Replace("Pan ", "");
            if (docText.IndexOf("Pani") != -1)
                docText = docText.Replace("Pani", "");
            docText = docText.Trim();
            var sep = " ".ToCharArray();
            docText = EdytorTools.convertWhiteSpace(docText);
            docText = EdytorTools.removeRedundantSpaces(docText);
            var splitedStrings = docText.Split(sep);
            if (splitedStrings.Length >= 2)
            {
                for (int i = 0; i < splitedStrings.GetLength(0); i++)
                {
                    splitedStrings[i] = splitedStrings[i].Trim();
                    splitedStrings[i] = splitedStrings[i].Replace(",", "");
                    if (EdytorTools.isCapital(splitedStrings[i]))
                    {
                        surnameText = splitedStrings[i];
                        // A one-character en dash after the surname joins the next capital word
                        // with a plain hyphen, e.g. AAA – BBB becomes AAA-BBB.
                        if (splitedStrings.GetLength(0) > i + 1 && splitedStrings[i + 1].Length == 1)
                            if ('–' == char.Parse(splitedStrings[i + 1]) && EdytorTools.isCapital(splitedStrings[i + 2]))
                                surnameText = surnameText + "-" + splitedStrings[i + 2];

                        // E.g. Imię1 Imię2 NAZWISKO finds the surname at i = 2 and gives the first
                        // name Imię1 Imię2.
                        if (i == 0)
                        {
                            nameText = splitedStrings[i + 1];
                        }
                        else if (i == 1)
                        {
                            nameText = splitedStrings[i - 1];
                        }
                        else if (i == 2)
                        {
                            nameText = splitedStrings[i - 2] + " " + splitedStrings[i - 1];
                        }
                        break;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Metoda przypisująca domyślne wartości range imie i nazwisko
        /// </summary>
        /// <param name="text">Przyjmuje tekst imieniem i nazwiskiem osoby</param>
        /// <returns></returns>
        public bool SetImieNazwisko(string text)
        {
            if (text.IndexOf("Pan ") != -1)
                text = text.Replace("Pan ", "");
            if (text.IndexOf("Pani") != -1)
                text = text.Replace("Pani", "");
            string nazwisko = "";
            string imie = "";

            text = text.Trim();
            char[] sep = " ".ToCharArray();

            text = EdytorTools.convertWhiteSpace(text);
            text = EdytorTools.removeRedundantSpaces(text);

            var splitedStrings = text.Split(sep);
            if (splitedStrings.Length >= 2)
            {
                for (int i = 0; i < splitedStrings.GetLength(0); i++)
                {
                    splitedStrings[i] = splitedStrings[i].Trim();
                    splitedStrings[i] = splitedStrings[i].Replace(",", "");
                    if (EdytorTools.isCapital(splitedStrings[i]))
                    {
                        nazwisko = splitedStrings[i];
                        if (splitedStrings.GetLength(0) > i + 1 && splitedStrings[i + 1].Length == 1)
                        {
                            if ('–' == char.Parse(splitedStrings[i + 1]) && EdytorTools.isCapital(splitedStrings[i + 2]))
                            {
                                nazwisko = nazwisko + "-" + splitedStrings[i + 2];
                            }
                        }
                        if (i == 0)
                        {
                            imie = splitedStrings[i + 1];
                        }
                        else if (i == 1)
                        {
                            imie = splitedStrings[i - 1];
                        }
                        else if (i == 2)
                        {
                            imie = splitedStrings[i - 2] + " " + splitedStrings[i - 1];
                        }
                        break;
                    }
                }
            }
            else
            {
                return false;
            }
            this.Imie = imie;
            this.ImieRange.Text = imie;
            this.Nazwisko = nazwisko;
            this.NazwiskoRange.Text = nazwisko;
            return true;
        }

        /// <summary>
        /// Reports an error when the part's range is null or holds no text; any part type not
        /// listed also reports true.
        /// </summary>
        public bool PartHasRangeErr(ElOsobaPartType pt)
        {
            switch(pt)
            {
                case ElOsobaPartType.NME: return this.ImieRange == null || ImieRange.Text.Length < 1 ? true : false;
                case ElOsobaPartType.SRN: return this.NazwiskoRange == null || NazwiskoRange.Text.Length < 1 ? true : false;
                case ElOsobaPartType.NAZ: return this.NazwaRange == null || NazwaRange.Text.Length < 1 ? true : false;
                case ElOsobaPartType.TXT: return this.TextRange == null || TextRange.Text.Length < 1 ? true : false;
            }
            return true;
        }
    }
}
