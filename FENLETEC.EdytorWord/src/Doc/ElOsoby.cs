/*
 * Keeps the persons of a document as a list of ElOsoba keyed by Nr and rebuilds them from Word
 * bookmarks. AddBookmark finds or creates the person for a bookmark's number and fills one part
 * from the bookmark: first name, surname, company name or description. The parts read so far
 * decide whether the person is a natural or a legal person. Add renumbers unset or duplicate
 * numbers through NextNr, and DelInRange and ClearWithErrors remove entries together with their
 * bookmarks.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO.Database;
using Word = Microsoft.Office.Interop.Word;

namespace FENLETEC.EdytorWord.Doc
{
    public class ElOsoby : List<ElOsoba>
    {
        /// <summary>
        /// Walks the list in its current order and returns one past the largest number, at least 1:
        /// for 1,2,3 it gives 4, for 1,5 it gives 6, and for 3,1 it gives 4.
        /// </summary>
        int NextNr
        {
            get
            {
                int n = 1;
                foreach (var eo in this)
                {
                    if (eo.Nr == n)
                    {
                        n += 1;
                    }
                    else  if (eo.Nr  > n)
                    {
                        n = eo.Nr + 1;
                    }
                }
                return n;
            }
        }

        /// <summary>
        /// A number below 1 or one already taken is replaced, so Nr stays unique within the list.
        /// </summary>
        public new void Add(ElOsoba eo)
        {
            if (eo.Nr  <  1 || Find(eo.Nr) != null)
            {
                eo.Nr = NextNr;
            }

            base.Add(eo);
        }

        //Obsługa Wordowa

        public void AddBookmark(Word.Bookmark bk)
        {
            // All parts of one person carry the same number in their bookmark names, so the person
            // is looked up first and created empty only for the first part seen.
            int nr = ElOsoba.GetNr(bk.Name);

            ElOsoba eo = Find(nr);
            if (eo == null)
            {
                eo = new ElOsoba();
                eo.Imie = "";
                eo.Nazwisko = "";
                eo.Nazwa = "";
                eo.Opis = "";
                eo.Nr = nr;
                Add(eo);
            }

            ElOsobaPartType typ = ElOsoba.GetPartType(bk.Name);
            switch (typ)
            {
                case ElOsobaPartType.NME:
                    eo.Imie = bk.Range.Text.Trim();
                    eo.ImieRange = bk.Range;
                    // A first name makes the person natural only while no company-name part has
                    // been read.
                    if (eo.NazwaRange == null)
                    {
                        eo.Klient.RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna;
                    }
                    break;
                case ElOsobaPartType.SRN:
                    eo.Nazwisko = bk.Range.Text.Trim();
                    eo.NazwiskoRange = bk.Range;
                    // A surname alone marks a natural person; a company is recognised only by its
                    // NAZ part, which a name part read after it does not overturn.
                    if (eo.NazwaRange == null)
                    {
                        eo.Klient.RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna; // firma zawsze ma nazwę
                    }
                    break;
                case ElOsobaPartType.NAZ:
                    eo.Nazwa = bk.Range.Text.Trim();
                    eo.NazwaRange = bk.Range;
                    // A NAZ part always makes the person a legal person, whatever parts were read
                    // before it.
                    eo.Klient.RodzajOsoby = RodzajOsobyEnum.OsobaPrawna;
                    break;
                case ElOsobaPartType.TXT:
                    eo.Opis = bk.Range.Text.Trim();
                    eo.TextRange = bk.Range;
                    break;
            }
        }

        public ElOsoba Find(int nrOsoby)
        {
            foreach (var eo in this)
            {
                if (nrOsoby == eo.Nr)
                {
                    return eo;
                }
            }
            return null;
        }

        /// <summary>
        /// The index steps back after each removal, so the element that shifts into slot i is still
        /// checked.
        /// </summary>
        public void DelInRange(Word.Range ra)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].PartInRange(ra))
                {
                    this[i].Usun();
                    this.RemoveAt(i);
                    i -= 1;
                }
            }
        }

        /// <summary>
        /// A person is dropped when its description range is faulty, or when its company-name range
        /// is faulty together with its first-name or surname range; PartHasRangeErr decides what
        /// counts as faulty.
        /// </summary>
        public void ClearWithErrors()
        {
            for (int i = 0; i < Count; i++)
            {
                //usun cie jezeli TXT jest bledny
                bool bTXTErrors = this[i].PartHasRangeErr(ElOsobaPartType.TXT);
                bool bNAZErrors = this[i].PartHasRangeErr(ElOsobaPartType.NAZ);
                bool bIMNErrors = this[i].PartHasRangeErr(ElOsobaPartType.NME);
                bool bSRNErrors = this[i].PartHasRangeErr(ElOsobaPartType.SRN);
                if (bTXTErrors || (bNAZErrors && (bIMNErrors || bSRNErrors)))
                {
                    this[i].Usun();
                    RemoveAt(i);
                    i -= 1;
                }
            }
        }

        /// <summary>
        /// Orders by the start of the description range, so every person must have TextRange set.
        /// </summary>
        public void SortWgKolejnosciWDokumencie()
        {
            Sort(
                delegate(ElOsoba x, ElOsoba y)
                {
                    return x.TextRange.Start.CompareTo(y.TextRange.Start);
                }
                );

        }
    }
}
