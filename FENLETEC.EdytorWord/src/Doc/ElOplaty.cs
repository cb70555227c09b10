/*
 * Keeps a document's fee elements in one list and keeps their group, number and kind consistent
 * with the Word bookmarks and variables that store them. AddBookmark and AddVariable rebuild
 * entries from document names, merging parts that share group, number and kind, and rename
 * document items to the canonical BkName form. Add assigns missing or clashing numbers,
 * ClearWithErrors and DelInRange drop broken or overlapping entries and call Usun on them, and
 * Przenumeroj closes gaps between groups by deleting and re-saving every entry. The remaining
 * methods shade entries by group or kind, clear the shading, sort by document position and total
 * the amounts.
 */
using System.Collections.Generic;

using Word = Microsoft.Office.Interop.Word;

using DravoliaEKW;

namespace FENLETEC.EdytorWord.Doc
{
    public class ElOplaty : List<ElOplata>
    {
        /// <summary>
        /// Walks the list in its current order rather than searching for the smallest free value:
        /// groups 1, 2, 5 step the result to 2, 3, then 6, and groups 3, 1 give 4. The result is
        /// always greater than every group in the list.
        /// </summary>
        private int NextGr
        {
            get
            {
                var nextGr = 1;
                foreach (var op in this)
                {
                    if (op.Gr == nextGr)
                    {
                        nextGr++;
                    }
                    else if (op.Gr > nextGr)
                    {
                        nextGr = op.Gr + 1;
                    }
                }
                return nextGr;
            }
        }
        /// <summary>
        /// Same walk limited to entries of one group and kind, starting from 0, so an empty group
        /// yields 0 and numbers 0, 1 yield 2.
        /// </summary>
        private int NextNr(int gr, RodzajOplaty rodzaj)
        {
            var nextNr = 0;
            foreach (var op in this)
            {
                if (op.Gr == gr && op.Rodzaj == rodzaj)
                {
                    if (op.Nr == nextNr)
                    {
                        nextNr++;
                    }
                    else if (op.Nr > nextNr)
                    {
                        nextNr = op.Nr + 1;
                    }
                }
            }
            return nextNr;
        }

        /// <summary>
        /// Declared with new, so it runs only when called through an ElOplaty reference; a call
        /// through a List&lt;ElOplata&gt; reference reaches the base Add without numbering.
        /// </summary>
        public new void Add(ElOplata eo)
        {
            // A group below 1 marks a new entry, which gets NextGr and the first free number in
            // that group. An entry with a group keeps it, and only its number is replaced when
            // negative or already used by the same group and kind.
            if (eo.Gr < 1)
            {
                eo.Gr = NextGr;
                eo.Nr = NextNr(eo.Gr, eo.Rodzaj);
            }
            else if(eo.Nr<0 || Find(eo.Gr, eo.Nr, eo.Rodzaj).Count > 0)
            {
                eo.Nr = NextNr(eo.Gr, eo.Rodzaj);
            }

            base.Add(eo);
        }

        public void AddBookmark(Word.Bookmark bk)
        {
            ElOplata eo = null;
            // Group, number, kind and part are all parsed from the bookmark name; names without a
            // positive group or with a negative number are ignored.
            int gr = ElOplata.GetGr(bk.Name);
            int nr = ElOplata.GetNr(bk.Name);
            RodzajOplaty rodzaj = ElOplata.GetRodzaj(bk.Name);
            if (gr > 0 && nr >= 0)
            {
                // Find treats RodzajOplaty.none as a wildcard, so a name whose kind parses as none
                // attaches to the first entry of that group and number whatever its kind.
                var eos = Find(gr, nr, rodzaj);
                ElOplatyPartType typ = ElOplata.GetPartType(bk.Name);
                if (eos.Count > 0)
                {
                    eo = eos[0];
                }
                if (eo != null)
                {
                    switch (typ)
                    {
                        case ElOplatyPartType.TEKST:
                            eo.TextRange = bk.Range;
                            // A bookmark whose name differs from the canonical BkName is replaced
                            // by one with that name over the same range; failures to delete the
                            // old one are ignored so the new one is still added.
                            if (bk.Name != eo.BkName(ElOplatyPartType.TEKST))
                            {
                                object wName = bk.Name;
                                object wRange = bk.Range;
                                try { Element.dokument.Bookmarks.Item(ref wName).Delete(); }
                                catch { }
                                Element.dokument.Bookmarks.Add(eo.BkName(ElOplatyPartType.TEKST), ref wRange);
                            }
                            break;
                        case ElOplatyPartType.KWOTA:
                            eo.KwotaRange = bk.Range;
                            if (bk.Name != eo.BkName(ElOplatyPartType.KWOTA))
                            {
                                object wName = bk.Name;
                                object wRange = bk.Range;
                                try { Element.dokument.Bookmarks.Item(ref wName).Delete(); }
                                catch { }
                                Element.dokument.Bookmarks.Add(eo.BkName(ElOplatyPartType.KWOTA), ref wRange);
                            }
                            break;
                    }

                }
                else
                {
                    // No entry matched, so a new one is built; because Find found nothing, Add
                    // keeps its group and number unchanged, matching the bookmark name already
                    // written.
                    eo = new ElOplata();
                    eo.Nr = nr;
                    eo.Gr = gr;
                    eo.Rodzaj = rodzaj;
                    switch (typ)
                    {
                        case ElOplatyPartType.TEKST:
                            eo.TextRange = bk.Range;
                            if (bk.Name != eo.BkName(ElOplatyPartType.TEKST))
                            {
                                object wName = bk.Name;
                                object wRange = bk.Range;
                                try { Element.dokument.Bookmarks.Item(ref wName).Delete(); }
                                catch { }
                                Element.dokument.Bookmarks.Add(eo.BkName(ElOplatyPartType.TEKST), ref wRange);
                            }
                            break;
                        case ElOplatyPartType.KWOTA:
                            eo.KwotaRange = bk.Range;
                            if (bk.Name != eo.BkName(ElOplatyPartType.KWOTA))
                            {
                                object wName = bk.Name;
                                object wRange = bk.Range;
                                try { Element.dokument.Bookmarks.Item(ref wName).Delete(); }
                                catch { }
                                Element.dokument.Bookmarks.Add(eo.BkName(ElOplatyPartType.KWOTA), ref wRange);
                            }
                            break;
                    }
                    Add(eo);
                }
            } 

        }

        /// <summary>
        /// Follows AddBookmark but also requires a kind other than none, and only the VRBLE part is
        /// used: its value goes to getVars and the variable is re-added under the canonical name if
        /// needed. For other parts an entry is still created, with nothing taken from the variable.
        /// </summary>
        internal void AddVariable(Word.Variable vr)
        {
            ElOplata eo = null;
            int gr = ElOplata.GetGr(vr.Name);
            int nr = ElOplata.GetNr(vr.Name);
            RodzajOplaty rodzaj = ElOplata.GetRodzaj(vr.Name);
            if (gr > 0 && nr >= 0 && rodzaj != RodzajOplaty.none)
            {
                var eos = Find(gr, nr, rodzaj);
                ElOplatyPartType typ = ElOplata.GetPartType(vr.Name);
                if (eos.Count > 0)
                {
                    eo = eos[0];
                    if (typ == ElOplatyPartType.VRBLE)
                    {
                        eo.getVars(vr.Value);
                        if (vr.Name != eo.BkName(ElOplatyPartType.VRBLE))
                        {
                            object wName = vr.Name;
                            object wValue = vr.Value;
                            try { Element.dokument.Variables.Item(ref wName).Delete(); }
                            catch { }
                            Element.dokument.Variables.Add(eo.BkName(ElOplatyPartType.VRBLE), ref wValue);
                        }
                    }

                }
                else
                {
                    eo = new ElOplata();
                    eo.Nr = nr;
                    eo.Gr = gr;
                    eo.Rodzaj = rodzaj;
                    if (typ == ElOplatyPartType.VRBLE)
                    {
                        eo.getVars(vr.Value);
                        if (vr.Name != eo.BkName(ElOplatyPartType.VRBLE))
                        {
                            object wName = vr.Name;
                            object wValue = vr.Value;
                            try { Element.dokument.Variables.Item(ref wName).Delete(); }
                            catch { }
                            Element.dokument.Variables.Add(eo.BkName(ElOplatyPartType.VRBLE), ref wValue);
                        }
                    }
                    Add(eo);
                }
            }
        }

        /// <summary>
        /// A negative group or number, or the kind none, matches anything: Find(2, -1,
        /// RodzajOplaty.none) returns every entry of group 2 in list order.
        /// </summary>
        public List<ElOplata> Find(int gr, int nr, RodzajOplaty rodzaj)
        {
            List<ElOplata> list = new List<ElOplata>();
            foreach (var eo in this)
            {
                if (nr < 0 || nr == eo.Nr)
                    if (gr < 0 || gr == eo.Gr)
                        if (rodzaj == RodzajOplaty.none || rodzaj == eo.Rodzaj)
                            list.Add(eo);
            }
            return list;
        }
        public List<ElOplata> Find(Word.Range ra)
        {
            List<ElOplata> list = new List<ElOplata>();
            foreach (var eo in this)
            {
                if (eo.InRange(ra))
                    list.Add(eo);
            }
            return list;
        }
        public void ClearWithErrors()
        {
            // Loops over a copy so removing entries does not disturb the enumeration. An entry is
            // dropped when its amount range or its text range is missing or has fewer than two
            // characters after trimming.
            foreach (var eo in new List<ElOplata>(ToArray()))
            {
                if (eo.KwotaRange == null)
                {
                    this.Remove(eo);
                    eo.Usun();
                }
                else if (eo.KwotaRange.Text.Trim().Length < 2)
                {
                    this.Remove(eo);
                    eo.Usun();
                }
                if (eo.TextRange == null)
                {
                    this.Remove(eo);
                    eo.Usun();
                }
                else if (eo.TextRange.Text.Trim().Length < 2)
                {
                    this.Remove(eo);
                    eo.Usun();
                }

            }
            // Then, for each remaining entry, every later entry touching its amount or text range
            // is deleted. tab starts as a copy of this list, so index j points to the same entry
            // in both and each removal is made in both; j is stepped back so the entry that slid
            // into its slot is checked too.
            var tab = new ElOplaty();
            tab.AddRange(ToArray());
            for (int i = 0; i < tab.Count - 1; i++)
            {
                ElOplata opi = tab[i];
                for (int j = i + 1; j < tab.Count; j++)
                {
                    if (tab[j].PartInRange(opi.KwotaRange) || tab[j].PartInRange(opi.TextRange))
                    {
                        tab[j].Usun();
                        tab.RemoveAt(j);
                        RemoveAt(j);
                        j--;
                    }

                }
            }
        }

        /// <summary>
        /// Every entry touching ra, endpoints included, is passed to Usun and taken out of the
        /// list.
        /// </summary>
        public void DelInRange(Word.Range ra)
        {
            this.RemoveAll((delegate (ElOplata eo)
            {
                if (eo.PartInRange(ra))
                {
                    eo.Usun();
                    return true;
                }
                return false;
            }));
        }

        public void UsunWszystkie()
        {
            // Matching variable names are gathered first and deleted afterwards, so the document's
            // Variables collection is not changed while it is being enumerated. The entries stay
            // in the list after Usun.
            object wName = "";
            List<string> list = new List<string>();
            foreach (Word.Variable vr in Element.dokument.Variables)
            {
                foreach (ElOplata eo in this)
                {
                    if (vr.Name == eo.BkName(ElOplatyPartType.VRBLE))
                    {
                        list.Add(vr.Name);
                    }
                }
            }
            foreach (var name in list)
            {
                wName = name;
                Element.dokument.Variables.Item(ref wName).Delete();
            }
            list.Clear();
            foreach (var eo in this)
            {
                eo.Usun();
            }
        }
        public void PokolorojOplaty()
        {
            PokolorojGrupy();
            PokolorujRodzaje();
        }
        public void PokolorojGrupy()
        {
            // Controlled by the ZaznaczajGrupyOplat setting; when it is off nothing is shaded.
            if (!Classes.Configuration.EdytorConfiguration.Edytor.ZaznaczajGrupyOplat)
            {
                return;
            }
            int lG = 0, lK = 0, lN = 0;

            int ln = lG = lN = 0;
            foreach (ElOplata eo in this)
            {
                lN++;
                if (lN > 5)
                {
                    lN = 0;
                    lK++;
                    if (lK > 5)
                    {
                        lK = 0;
                        lG++;
                        if (lG > 5)
                        {
                            lG = 0;
                            lN = 0;
                        }
                    }
                }
                // Colours the text range by group modulo 26: group 1 and group 27 both get aqua,
                // while groups that are multiples of 26 match no case and keep their shading.
                switch (eo.Gr % 26)
                {
                    case 1:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorAqua;
                        break;
                    case 2:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorBlueGray;
                        break;
                    case 3:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorBrightGreen;
                        break;
                    case 4:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorGreen;
                        break;
                    case 5:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorIndigo;
                        break;
                    case 6:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLavender;
                        break;
                    case 7:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLightBlue;
                        break;
                    case 8:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLightGreen;
                        break;
                    case 9:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLightOrange;
                        break;
                    case 10:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLightTurquoise;
                        break;
                    case 11:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLightYellow;
                        break;
                    case 12:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorLime;
                        break;
                    case 13:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorOliveGreen;
                        break;
                    case 14:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorOrange;
                        break;
                    case 15:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorPaleBlue;
                        break;
                    case 16:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorPink;
                        break;
                    case 17:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorPlum;
                        break;
                    case 18:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorRed;
                        break;
                    case 19:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorRose;
                        break;
                    case 20:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorSeaGreen;
                        break;
                    case 21:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorSkyBlue;
                        break;
                    case 22:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorTan;
                        break;
                    case 23:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorTeal;
                        break;
                    case 24:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorTurquoise;
                        break;
                    case 25:
                        eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorViolet;
                        break;
                }
            }


        }

        /// <summary>
        /// Controlled by ZaznaczarRodzajeOplat; only the amount range is shaded, and kinds without
        /// a case keep their current shading.
        /// </summary>
        public void PokolorujRodzaje()
        {
            if (!Classes.Configuration.EdytorConfiguration.Edytor.ZaznaczarRodzajeOplat)
            {
                return;
            }

            foreach (ElOplata eo in this)
            {
                switch (eo.Rodzaj)
                {
                    case RodzajOplaty.oplata_notarialna:
                        eo.KwotaRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorTurquoise;
                        break;
                    case RodzajOplaty.oplata_pcc:
                        eo.KwotaRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorYellow;
                        break;
                    case RodzajOplaty.oplata_sadowa:
                        eo.KwotaRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorBrightGreen;
                        break;
                    case RodzajOplaty.oplata_sd:
                        eo.KwotaRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorBlue;
                        break;
                    case RodzajOplaty.oplata_vat:
                        eo.KwotaRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorTeal;
                        break;
                }
            }
        }

        /// <summary>
        /// Resets the shading of the whole document content, not just the ranges of entries in this
        /// list.
        /// </summary>
        public void WylaczKolorowanie()
        {
            Element.dokument.Content.Font.Shading.Texture = Word.WdTextureIndex.wdTextureNone;
            Element.dokument.Content.Font.Shading.ForegroundPatternColor = Word.WdColor.wdColorAutomatic;
            Element.dokument.Content.Font.Shading.BackgroundPatternColor = Word.WdColor.wdColorAutomatic;
        }

        /// <summary>
        /// Unlike WylaczKolorowanie, this and WylaczKolorowanieGrup reset only the ranges of
        /// entries in the list.
        /// </summary>
        public void WylaczKolorowanieRodzajow()
        {
            foreach (ElOplata eo in this)
            {
                eo.KwotaRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorAutomatic;
            }
        }

        public void WylaczKolorowanieGrup()
        {
            foreach (ElOplata eo in this)
            {
                eo.TextRange.Shading.BackgroundPatternColor = Word.WdColor.wdColorAutomatic;
            }
        }

        /// <summary>
        /// The first pass decides whether renumbering is needed: in list order, groups must start
        /// at 1 and each entry must repeat the current group or step up by one. So 1, 1, 2, 3 is
        /// left alone, while 1, 3 or 2, 2 triggers renumbering.
        /// </summary>
        public void Przenumeroj()
        {
            bool prz = false;
            int next = 1;
            bool omin = false;
            foreach (ElOplata eo in this)
            {
                if (eo.Gr == next)
                {
                    omin = true;
                    continue;
                }
                else if (omin && eo.Gr == next + 1)
                {
                    next++;
                    continue;
                }
                prz = true;
                break;
            }

            if (!prz)
                return;

            // Every element is removed from the document first because its group is part of the
            // bookmark and variable names; Zapisz then writes each one again under its new group.
            foreach (var eo in this)
            {
                eo.Usun();
            }
            var elops = new ElOplaty();
            elops.AddRange(ToArray());
            int nr = 1;
            // i is stepped back after each pass, so the loop always takes the first entry still in
            // the copy, moves its whole group to nr and removes it, until the copy is empty.
            // Groups are numbered in order of first appearance, e.g. 3, 1, 3, 5 become 1, 2, 1, 3.
            for (int i = 0; i < elops.Count; i++)
            {
                foreach (ElOplata eo in elops.Find(elops[i].Gr, -1, RodzajOplaty.none))
                {
                    eo.Gr = nr;
                    elops.Remove(eo);
                    eo.Zapisz();
                }
                i--;
                nr++;
            }


        }

        /// <summary>
        /// Orders entries by the start of their text range, so every entry needs a text range.
        /// </summary>
        public void SortWgKolejnosciWDokumencie()
        {
            Sort((x, y) => x.TextRange.Start.CompareTo(y.TextRange.Start));
        }

        /// <summary>
        /// Adds the Kwota of every entry except those of kind oplata_suma or none; grupa 0 or below
        /// sums all groups, otherwise only that group.
        /// </summary>
        public decimal Sum(int grupa = 0)
        {
            decimal sum = new decimal();
            foreach (ElOplata eo in this)
            {
                if (eo.Rodzaj != RodzajOplaty.oplata_suma && eo.Rodzaj != RodzajOplaty.none)
                {
                    if (grupa <= 0 ||eo.Gr == grupa)
                        sum += eo.Kwota;
                }
            }
            return sum;
        }
    }
}
