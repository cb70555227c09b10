/*
 * Keeps a list of ElLokal entries tied to Word bookmarks and document variables in the shared
 * document Element.dokument, and edits those bookmarks and variables through Word interop. Entries
 * come from existing bookmarks (AddBookmark), from variables (AddVariable) or by splitting a range
 * at its paragraph marks (AddGroup). Each one goes through the hidden Add, which hands out Gr and
 * Nr values. Loaders rename bookmarks and variables to the entry's BkName, and ClearWithErrors
 * then drops entries with missing ranges, pads near-empty ones and removes later entries that
 * overlap earlier ones. Other methods shade the ranges, clear shading, delete entry data and
 * renumber groups with Przenumeroj.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using Word = Microsoft.Office.Interop.Word;

namespace FENLETEC.EdytorWord.Doc
{
    /// <summary>
    /// Rodzaje lokali wraz z ich nazwami
    /// </summary>
    public enum ElLokalType
    {
        id,
        ulica,
        nrBudynku,
        nrLokalu,
        kondygnacja,
        przeznaczenie,
        opisyIzby,
        opisyPomPrzy,
        powierzchnia,
        polozenie,
        wojewodztwo,
        powiat,
        gmina,
        miejscowosc,
        dzielnica,
        None
    }
    /// <summary>
    /// Part kinds as read by ElLokal.GetPartType and built by BkName: TEXT and VALUE parts are
    /// handled as bookmarks in AddBookmark, VRBLE parts as document variables in AddVariable.
    /// </summary>
    public enum ElLokalPartType
    { LOKAL_TEXT,
        LOKAL_VALUE,
        LOKAL_VRBLE,
        None
    }
    public enum ElDataPartType
    {
        TEXT,
        VRBLE,
        None
    }
    public enum ElOplatyPartType
    {
        TEKST,
        KWOTA,
        VRBLE,
        None
    }
    public enum ElOsobaPartType
    {
        NME,
        SRN,
        NAZ,
        TXT,
        ROS,
        None
    }
    public enum RodzajOplaty
    {
        oplata_pcc,
        oplata_sd,
        oplata_sadowa,
        oplata_zars,
        oplata_notarialna,
        oplata_vat,
        oplata_suma,
        none
    }
    public enum TypElementu
    {
        Tytul,
        Statystyka,
        Notariusz,
        Zastepca,
        Referent,
        Data,
        Osoba,
        Paragraf,
        Oplata,
        Suma,
        Error,
        Lokal,
        None
    }
    public delegate void UpdateREquestHandler();
    /// <summary>
    /// Lista lokali 
    /// </summary>
    public class ElLokale : List<ElLokal>
    {
        #region Własności

        /// <summary>
        /// Numer kolejnej grupy do zwrócenia nowemu Lokalowi
        /// </summary>
        public int NextGr
        {
            get
            {
                // Scans in list order and returns a value above every Gr seen, because i only
                // grows and ends one past any Gr equal to or above it. Gaps are not reused: Gr
                // values 1,1,3 give i = 2, stays 2, then 4. An empty list gives 1.
                int i = 1;
                foreach (ElLokal p in this)
                {
                    if (p.Gr == i)
                        i++;
                    else if (p.Gr > i)
                        i = p.Gr + 1;
                }
                return i;
            }
        }

        /// <summary>
        /// Same scan as NextGr, limited to entries with the given gr and pole and starting at 0. It
        /// returns a value above every matching Nr, or 0 when nothing matches.
        /// </summary>
        private int NextNr(int gr, ElLokalType pole)
        {
            int i = 0;
            foreach (ElLokal p in this)
                if (p.Gr == gr)
                    if (p.Pole == pole)
                        if (p.Nr == i)
                            i++;
                        else if (p.Nr > i)
                            i = p.Nr + 1;
            return i;
        }

        #endregion

        #region Metody - Dodawanie, wyszukiwanie elementów
        /// <summary>
        /// Dodaje lokal do listy, 
        /// a w przypadku numeru grupy mniejszego lub równego zero przydziela mu nowy numer grupy
        /// </summary>
        /// <param name="eo"></param>
        new
        public void Add(ElLokal eo)
        {
            // Declared with new, so it only runs when called through an ElLokale reference; calls
            // through a List<ElLokal> reference skip numbering. Gr below 1 gets a fresh group with
            // Nr 0, since the new group has no entries yet. A valid Gr keeps its Nr unless Nr is
            // negative or the same Gr, Nr and Pole already exist. Example: adding Gr 2, Nr 0, Pole
            // ulica when that triple exists sets Nr to NextNr(2, ulica).
            if (eo.Gr < 1)
            {
                eo.Gr = NextGr;
                eo.Nr = NextNr(eo.Gr, eo.Pole);
            }
            else if (eo.Nr < 0 || Find(eo.Gr, eo.Nr, eo.Pole).Count > 0)
                eo.Nr = NextNr(eo.Gr, eo.Pole);

            base.Add(eo);
        }

        /// <summary>
        /// Szuka element zdefiniowany na zakładce lub dodaje do Elementu 
        /// informacje o ElLokalze z tej zakładki
        /// </summary>
        /// <param name="bk"></param>
        public void AddBookmark(Word.Bookmark bk)
        {

            ElLokal lokal = null;
            // Gr, Nr and kind are parsed from the bookmark name by ElLokal's static helpers; names
            // that yield Gr below 1 or a negative Nr are ignored entirely.
            int gr = ElLokal.GetGr(bk.Name);
            int nr = ElLokal.GetNr(bk.Name);
            ElLokalType rodzaj = ElLokal.GetRodzaj(bk.Name);
            if (gr > 0 && nr >= 0)
            {
                // No check on rodzaj here, unlike AddVariable; Find treats ElLokalType.None as
                // matching any Pole, so in that case lokale[0] may be an entry of any kind with
                // the same Gr and Nr.
                List<ElLokal> lokale = Find(gr, nr, rodzaj);
                ElLokalPartType bkType = ElLokal.GetPartType(bk.Name);
                if (lokale.Count>0)
                    lokal = lokale[0];
                #region Dodawanie informacji do elementu
                if (lokal!=null)
                {
                    switch (bkType)
                    {
                        case ElLokalPartType.LOKAL_TEXT:
                            lokal.TextRange = bk.Range;
                            // When the bookmark's name differs from the entry's canonical name,
                            // the range is captured first, the old bookmark is deleted (failures
                            // ignored) and a new bookmark under the canonical name is added over
                            // the same range. Later lookups by BkName then find it.
                            if (bk.Name != lokal.BkName(ElLokalPartType.LOKAL_TEXT))
                            {
                                Object bookmark = bk.Name;
                                Object range = bk.Range;
                                try { Element.dokument.Bookmarks.Item(ref bookmark).Delete(); }
                                catch (Exception) { }
                                Element.dokument.Bookmarks.Add(lokal.BkName(ElLokalPartType.LOKAL_TEXT), ref range);
                            }
                            break;
                        case ElLokalPartType.LOKAL_VALUE:
                            lokal.ValueRange = bk.Range;
                            if (bk.Name != lokal.BkName(ElLokalPartType.LOKAL_VALUE))
                            {
                                Object bookmark = bk.Name;
                                Object range = bk.Range;
                                try { Element.dokument.Bookmarks.Item(ref bookmark).Delete(); }
                                catch (Exception) { }
                                Element.dokument.Bookmarks.Add(lokal.BkName(ElLokalPartType.LOKAL_VALUE), ref range);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Gr, Nr and Pole are set before BkName is called, so the renamed bookmark
                    // carries them. Add keeps these values because Find just returned no entry
                    // with the same triple.
                    lokal = new ElLokal();
                    lokal.Nr = nr;
                    lokal.Gr = gr;
                    lokal.Pole = rodzaj;
                    switch (bkType)
                    {
                        case ElLokalPartType.LOKAL_TEXT:
                            lokal.TextRange = bk.Range;
                            if (bk.Name != lokal.BkName(ElLokalPartType.LOKAL_TEXT))
                            {
                                Object bookmark = bk.Name;
                                Object range = bk.Range;
                                try { Element.dokument.Bookmarks.Item(ref bookmark).Delete(); }
                                catch (Exception) { }
                                Element.dokument.Bookmarks.Add(lokal.BkName(ElLokalPartType.LOKAL_TEXT), ref range);
                            }
                            break;
                        case ElLokalPartType.LOKAL_VALUE:
                            lokal.ValueRange = bk.Range;
                            if (bk.Name != lokal.BkName(ElLokalPartType.LOKAL_VALUE))
                            {
                                Object bookmark = bk.Name;
                                Object range = bk.Range;
                                try { Element.dokument.Bookmarks.Item(ref bookmark).Delete(); }
                                catch (Exception) { }
                                Element.dokument.Bookmarks.Add(lokal.BkName(ElLokalPartType.LOKAL_VALUE), ref range);
                            }
                            break;
                        default:
                            break;
                    }
                    Add(lokal);
                }
                #endregion
            }
        }

        /// <summary>
        /// Mirrors AddBookmark for document variables, and also requires a recognised kind. Only
        /// LOKAL_VRBLE names are acted on: the value is copied, the old variable deleted (failures
        /// ignored) and re-added under the entry's canonical name. An existing entry gets nothing
        /// else from the variable.
        /// </summary>
        internal void AddVariable(Microsoft.Office.Interop.Word.Variable vr)
        {
            ElLokal lokal = null;
            int gr = ElLokal.GetGr(vr.Name);
            int nr = ElLokal.GetNr(vr.Name);
            ElLokalType rodzaj = ElLokal.GetRodzaj(vr.Name);
            if (gr > 0 && nr >= 0 && rodzaj!= ElLokalType.None)
            {
                List<ElLokal> lokale = Find(gr, nr, rodzaj);
                ElLokalPartType bkType = ElLokal.GetPartType(vr.Name);
                if (lokale.Count > 0)
                {
                    lokal = lokale[0];
                    #region Dodawanie informacji do elementu
                    switch (bkType)
                    {
                        case ElLokalPartType.LOKAL_VRBLE:
                            {
                                if (vr.Name != lokal.BkName(ElLokalPartType.LOKAL_VRBLE))
                                {
                                    Object variable = vr.Name;
                                    Object value = vr.Value;
                                    try { Element.dokument.Variables.Item(ref variable).Delete(); }
                                    catch (Exception) { }
                                    Element.dokument.Variables.Add(lokal.BkName(ElLokalPartType.LOKAL_VRBLE), ref value);
                                }
                                break;
                            }
                        default:
                            break;
                    }
                    #endregion
                }
                else // tworzenie nowego lokalu na podstawie samej zmiennej - bez zakładek
                {
                    // An entry can be created from a variable alone; it then has no TextRange or
                    // ValueRange until a matching bookmark is loaded.
                    lokal = new ElLokal();
                    lokal.Nr = nr;
                    lokal.Gr = gr;
                    lokal.Pole = rodzaj;
                    switch (bkType)
                    {
                        case ElLokalPartType.LOKAL_VRBLE:
                            {
                                if (vr.Name != lokal.BkName(ElLokalPartType.LOKAL_VRBLE))
                                {
                                    Object variable = vr.Name;
                                    Object value = vr.Value;
                                    try { Element.dokument.Variables.Item(ref variable).Delete(); }
                                    catch (Exception) { }
                                    Element.dokument.Variables.Add(lokal.BkName(ElLokalPartType.LOKAL_VRBLE), ref value);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    Add(lokal);
                }
            }
        }

        public void AddGroup(Word.Range lines)
        {
            // et is an index into the range's text, while st and the sub-range bounds are document
            // positions, so text indexes are shifted by lines.Start. The loop never starts when
            // the text has no carriage return or begins with one, and text after the last carriage
            // return is not processed.
            int et = lines.Text.IndexOf('\r', 0);
            int st = lines.Start;
            // One Gr is computed up front, so every line taken from this range ends up in the same
            // group.
            int gr = NextGr;
            while(et>0)
            {
                ElLokal lokal = new ElLokal();
                lokal.Gr = gr;
                // Each sub-range runs from the line start up to, but not including, its carriage
                // return. Example: text "a\rbb\r" at Start 100 gives ranges 100–101 and 102–104,
                // then et becomes 5, equal to the length, and the loop stops.
                Microsoft.Office.Interop.Word.Range r=lines.Duplicate;
                r.End = et+lines.Start;
                r.Start = st;
                lokal.Create(r);
                // Only lines for which Create set both ranges are kept; Add runs before Zapisz so
                // the entry already has its Nr when saved.
                if (lokal.ValueRange != null && lokal.TextRange != null)
                {
                    Add(lokal);
                    lokal.Zapisz();
                }
                // Steps past the carriage return so the next IndexOf search starts on the
                // following line.
                et++;
                st = et+lines.Start;
                if (et >= lines.Text.Length)
                    break;
                et = lines.Text.IndexOf('\r', et);
            }
            // Runs the cleanup over the whole list, not only the entries just added.
            ClearWithErrors();
        }
        #endregion

        #region Metody - Zarządzanie elementami

        /// <summary>
        /// Zwraca listę lokali z Listy odpowiadających zadanym wartościom
        /// 
        /// </summary>
        /// <param name="gr">Numer grupy</param>
        /// <param name="nr">Numer Lokalu</param>
        /// <param name="rodzaj">rodzaj Lokalu</param>
        /// <returns>Lista znalezionych lokali</returns>
        public List<ElLokal> Find(int gr, int nr, ElLokalType rodzaj)
        {
            List<ElLokal> retList = new List<ElLokal>();
            foreach (ElLokal lokal in this)
            {
                // A negative gr or nr, or ElLokalType.None, acts as a wildcard. Example: Find(3,
                // -1, ElLokalType.None) returns every entry with Gr 3, in list order.
                if ((nr < 0 || nr == lokal.Nr) && (gr < 0 || gr == lokal.Gr) && (rodzaj==ElLokalType.None || rodzaj==lokal.Pole))
                    retList.Add(lokal);
            }
            return retList;
        }

        /// <summary>
        /// Szuka lokalu wewnątrz zadanego zakresu
        /// </summary>
        /// <param name="ra">Zakres Słowa
        /// </param>
        /// <returns></returns>
        public List<ElLokal> Find(Word.Range ra)
        {
            // Uses each entry's InRange test and keeps list order.
            List<ElLokal> ret = new List<ElLokal>();
            foreach (ElLokal lokal in this)
            {
                if (lokal.InRange(ra))
                    ret.Add(lokal);
            }
            return ret;
        }

        /// <summary>
        /// Usuwa lokale wewnątrz zadanego zakresu
        /// </summary>
        /// <param name="ra">ra - zakres wewnątrz którego usuwający lokal</param>
        public void DelInRange(Word.Range ra)
        {
            // Entries whose parts touch the range get Usun first and are then removed from the
            // list.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].PartInRange(ra))
                {
                    this[i].Usun();
                    RemoveAt(i);
                    // Steps back so the entry that moved into index i after RemoveAt is tested
                    // too.
                    i--;
                }
            }
        }

        /// <summary>
        /// Two passes. The first handles missing or near-empty ranges. The second removes entries
        /// whose parts lie inside an earlier entry's text or value range, so the earlier entry in
        /// list order wins.
        /// </summary>
        public void ClearWithErrors()
        {
            // Iterates over a copy so Remove inside the loop does not disturb enumeration.
            List<ElLokal> usun = new List<ElLokal>(ToArray());
            foreach (ElLokal lok in usun)
            {
                bool zmieniono = false;
                // An entry without a value range is removed from the list and Usun is called on
                // it.
                if (lok.ValueRange == null)
                {
                    Remove(lok);
                    lok.Usun();
                    zmieniono = false;
                }
                else if (lok.ValueRange.Text == null ||
                    (lok.ValueRange.Text.Trim().Length < 1 && lok.ValueRange.Text.Length <3 ))
                {
                    // A value range that is null text, or only whitespace shorter than 3
                    // characters, is filled with two spaces and saved later. A value "5" stays,
                    // since its trimmed length is 1.
                    lok.ValueRange.Text = "  ";
                    zmieniono = true;
                }
                if (lok.TextRange == null)
                {
                    Remove(lok);
                    lok.Usun();
                    zmieniono = false;
                }
                else if (lok.TextRange.Text == null ||
                    (lok.TextRange.Text.Trim().Length < 2 && lok.TextRange.Text.Length < 3))
                {
                    // The text range uses a stricter test: trimmed length under 2 and raw length
                    // under 3. So a single visible character such as "A" is also replaced by two
                    // spaces.
                    lok.TextRange.Text = "  ";
                    zmieniono = true;
                }
                if (zmieniono)
                    lok.Zapisz();
            }
            // dblList starts as a copy of this list in the same order, and both lose the entry at
            // the same index. That keeps their indexes in step, which the RemoveAt(j) on this list
            // relies on.
            ElLokale dblList = new ElLokale();
            dblList.AddRange(ToArray()); 
            for (int i = 0; i < dblList.Count-1; i++)
            {
                ElLokal first = dblList[i];
                for (int j = i+1; j < dblList.Count; j++)
                {
                    // Only later entries (j > i) are tested against the earlier one, so of two
                    // overlapping entries the one earlier in the list stays.
                    if ((dblList[j].PartInRange(first.ValueRange))
                        || (dblList[j].PartInRange(first.TextRange)))
                    {
                        dblList[j].Usun();
                        dblList.RemoveAt(j);
                        RemoveAt(j);
                        j--;
                    }
                }
            }
        }
        /// <summary>
        /// Metoda pozwalająca na usunięcie danych o wszystkich lokalach w dokumencie
        /// </summary>
        public void UsunWszystkie()
        {
            Object name = "";
            List<string> delNames = new List<string>();
            // Names are collected first and deleted afterwards, so the Variables collection is not
            // changed while it is being enumerated. Only variables whose name equals some entry's
            // LOKAL_VRBLE name are deleted.
            foreach (Word.Variable zm in Element.dokument.Variables)
            {
                foreach (ElLokal lok in this)
                {
                    if (zm.Name == lok.BkName(ElLokalPartType.LOKAL_VRBLE))
                    {
                        delNames.Add(zm.Name);
                    }
                }
            }
            foreach (string item in delNames)
            {
                name = item;
                Element.dokument.Variables.Item(ref name).Delete();
            }
            delNames.Clear();
            // Usun is called on every entry, but the list itself is not cleared.
            foreach (ElLokal lok in this)
            {
                lok.Usun();
            }
        }
        /// <summary>
        /// Shades the text ranges by group, then the value ranges, each step skipped when its
        /// configuration flag is off.
        /// </summary>
        public void PokolorojLokale()
        {
            PokolorojGrupy();
            PokolorujRodzaje();
        }

        public void PokolorojGrupy()
        {
            if (!FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.ZaznaczajGrupyOplat) return;
            foreach (ElLokal lok in this)
            {
                // The colour comes from Gr modulo 26, so groups 1 and 27 share a colour. A
                // remainder of 0 (Gr 26, 52, …) hits default and leaves that range's shading
                // unchanged.
                switch (lok.Gr % 26)
                {
                    case 01:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorAqua;
                        break;
                    case 02:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorBlueGray;
                        break;
                    case 03:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorBrightGreen;
                        break;
                    case 04:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorGreen;
                        break;
                    case 05:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorIndigo;
                        break;
                    case 06:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLavender;
                        break;
                    case 07:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLightBlue;
                        break;
                    case 08:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLightGreen;
                        break;
                    case 09:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLightOrange;
                        break;
                    case 10:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLightTurquoise;
                        break;
                    case 11:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLightYellow;
                        break;
                    case 12:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLime;
                        break;
                    case 13:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorOliveGreen;
                        break;
                    case 14:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorOrange;
                        break;
                    case 15:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorPaleBlue;
                        break;
                    case 16:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorPink;
                        break;
                    case 17:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorPlum;
                        break;
                    case 18:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorRed;
                        break;
                    case 19:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorRose;
                        break;
                    case 20:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorSeaGreen;
                        break;
                    case 21:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorSkyBlue;
                        break;
                    case 22:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorTan;
                        break;
                    case 23:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorTeal;
                        break;
                    case 24:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorTurquoise;
                        break;
                    case 25:
                        lok.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorViolet; 
                        break;
                    default:
                        break;
                }
            }
        }
        public void PokolorujRodzaje()
        {
            // Every value range gets the same turquoise shading whatever the entry's Pole; an
            // entry with a null ValueRange would make the loop throw.
            if (!FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.ZaznaczarRodzajeOplat) return;
            foreach (ElLokal lok in this)
            {
                Word.WdColor color = Word.WdColor.wdColorTurquoise;
                lok.ValueRange.Shading.BackgroundPatternColor = color;
            }
        }


        /// <summary>
        /// Resets font shading texture and colours on the whole document content, not only on the
        /// entries' ranges.
        /// </summary>
        public void WylaczKolorowanie()
        {
            Element.dokument.Content.Font.Shading.Texture =
                  Word.WdTextureIndex.wdTextureNone;
            Element.dokument.Content.Font.Shading.ForegroundPatternColor =
                    Word.WdColor.wdColorAutomatic;
            Element.dokument.Content.Font.Shading.BackgroundPatternColor =
                    Word.WdColor.wdColorAutomatic;
        }
        /// <summary>
        /// Sets the same fixed shading colour on each value range; WylaczKolorowanieGrup below does
        /// the same for text ranges.
        /// </summary>
        public void WylaczKolorowanieRodzajow()
        {
            foreach (ElLokal lok in this )
            {
                    lok.ValueRange.Shading.BackgroundPatternColor= (Word.WdColor)(-16777216);

            }
        }

        public void WylaczKolorowanieGrup()
        {
            foreach (ElLokal lok in this)
            {
                    lok.TextRange.Shading.BackgroundPatternColor=(Word.WdColor)(-16777216);
            }
        }

        public void Przenumeroj()
        {
            // Usun runs on every entry before any Gr changes; each entry is then saved again with
            // Zapisz under its new Gr.
            foreach (ElLokal opl in this)
                opl.Usun();
            // The copy lets entries be removed as they are renumbered while this list keeps its
            // order.
            ElLokale kopia = new ElLokale();
            kopia.AddRange(this.ToArray());
            int nextNr = 1;
            for (int i = 0; i < kopia.Count; i++)
            {
                // i is 0 on every pass, because the i-- below cancels the loop's i++. Each pass
                // takes the first remaining entry and collects every remaining entry with the same
                // old Gr.
                List<ElLokal> toRemove = kopia.Find(kopia[i].Gr, -1, ElLokalType.None);
                foreach (ElLokal lok in toRemove)
                {
                    // Groups get 1, 2, 3… in the order of their first appearance in the list; Nr
                    // values are untouched. Example: old Gr 5,2,5,7 become 1,2,1,3.
                    lok.Gr = nextNr;
                    kopia.Remove(lok);
                    lok.Zapisz();
                }
                // Entries already renumbered have left the copy, so a remaining old Gr equal to a
                // new number cannot match them. The loop ends when the copy is empty.
                i--;
                nextNr++;
            }
        }
        #endregion

        public void SortWgKolejnosciWDokumencie()
        {
            // Orders entries by the document position where their text range starts; every entry
            // needs a non-null TextRange, and List.Sort does not keep the order of equal starts.
            Sort((x, y) => x.TextRange.Start.CompareTo(y.TextRange.Start));
        }

    }
}
