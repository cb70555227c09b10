/*
 * Models numbered clause paragraphs of a Word document, each a range saved as a bookmark named
 * "par" plus its number. ElParagraf.Create either adopts a non-empty range or, for an empty one,
 * aligns the paragraph as configured and inserts a "§. treść " starter text. ElParagrafy keeps
 * paragraphs unique by number and rebuilds them from bookmarks. It also drops empty or overlapping
 * entries together with their bookmarks, and sorts the rest by position.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes;
using FENLETEC.Classes.XPO.Database;
using Word = Microsoft.Office.Interop.Word;
using FENLETEC.Classes.Configuration;
using FENLETEC.EdytorWord.Doc;
using System.Windows.Forms;

namespace FENLETEC.EdytorWord.Doc
{
    public class ElParagraf : Element
    {
        #region Regular
        const string name ="par";
        public string Text; //description
        public Word.Range Range;
        /// <summary>
        /// The setter ignores its value; the name always follows Nr, so Nr 4 gives "par4".
        /// </summary>
        public string BkName
        {
            get  {return name + Nr.ToString();}
            set { }
        }
        public int Nr = 1;
        #endregion
        #region "Init"

        public ElParagraf()
        {
            this.Type = TypElementu.Paragraf;
            Text = "";
        }
        /// <summary>
        /// A non-empty range is adopted as it is, with its text trimmed; an empty range is the spot
        /// where a new clause starter is written.
        /// </summary>
        public void Create(Word.Range r)
        {
            if (r.Start != r.End)
            {
                Range = (Word.Range)r;
                Text = r.Text.Trim();
            }
            else
            {
                // The starter text is "§. treść ", with a leading space when SpacjeWZakladkach is
                // on; Paraligin 3, 1 and 2 set centre, left and right alignment, and any other
                // value leaves the alignment as it is.
                const char szSec = '§';

               //Sekwencja przed tekstem klauzuli
               string sSP =
                szSec.ToString() + ". treść ";

                //paraexten
                if(EdytorConfiguration.Edytor.Paraligin == 3)
                {
                    r.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                }
                if (EdytorConfiguration.Edytor.Paraligin == 1)
                {
                    r.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                }
                if (EdytorConfiguration.Edytor.Paraligin == 2)
                {
                    r.ParagraphFormat.Alignment= Word.WdParagraphAlignment.wdAlignParagraphRight;
                }

               if (EdytorConfiguration.Edytor.SpacjeWZakladkach == true)
                {
                    sSP = " " + sSP;
                }
               // InsertAfter on the empty range extends the range over the inserted text, so Range
               // and Text then refer to the new starter text.
               r.InsertAfter(sSP);
                Range = (Word.Range)r;
                Text = r.Text;
            }
        }


        
        #endregion

        #region Zapis
        public override void Clear()
        {
            Text = "";
            Nr = 0;
            Range = null;
        }

        /// <summary>
        /// The bookmark name is built the same way as BkName, so Usun finds it only while Nr is
        /// unchanged.
        /// </summary>
        public override void Zapisz()
        {
            string n = Nr.ToString();

            addBookmark(name + n, Range);
        }
        public override void Usun()
        {
            string n = Nr.ToString();
            delBookmark(name + n);
        }
        #endregion
        #region "Lokalizators"
        public bool InRange(Word.Range ra)
        {
            if (Range.InRange(ra))
            {
                return true;
            }
            return false;
        }
        public bool PartInRange(Word.Range ra)
        {
            // Inclusive comparisons make a paragraph that merely touches ra count as overlapping.
            if (Range.End >= ra.Start && Range.Start <= ra.End)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Any name beginning with "par" matches; nothing after the prefix is checked.
        /// </summary>
        public static bool IsSameType(string na)
        {
            if (na.IndexOf(name) == 0)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region "Initializators"
        /// <summary>
        /// Reads number 1 from the name through Utils.GetNumber, with no lower bound applied.
        /// </summary>
        internal static int GetNr(string name)
        {
            return Classes.Utils.GetNumber(name, 1);
        }
        #endregion
    }

    public class ElParagrafy : List<ElParagraf>
    {
        /// <summary>
        /// Returns one past the largest number in the list, at least 1; for 1,2,5 it gives 6.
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
                    else if (eo.Nr > n)
                    {
                        n = eo.Nr + 1;
                    }
                }
                return n;
            }
        }

        /// <summary>
        /// Only 0 or a number already taken is replaced; unlike ElOsoby.Add, a negative Nr is kept.
        /// </summary>
        public new void Add(ElParagraf ep)
        {
            if (ep.Nr == 0 || Find(ep.Nr) != null)
            {
                ep.Nr = NextNr;
            }

            base.Add(ep);
        }
        //Akcje Wordowe
        internal void AddBookmark(Word.Bookmark bk)
        {
            // Create runs on the bookmark's range first, and then the number from the name is
            // assigned; Add renumbers it if another paragraph already has it.
            int nr = ElParagraf.GetNr(bk.Name);

            ElParagraf ep = new ElParagraf();
            ep.Create(bk.Range);
            ep.Nr = nr;

            Add(ep);
        }
        //methods
        public ElParagraf Find(int nrPar)
        {
            foreach (var ep in this)
            {
                if (nrPar == ep.Nr)
                {
                    return ep;
                }
            }
            return null;
        }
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
        /// The first pass iterates over a copy, so removing from this list does not disturb the
        /// loop; it drops paragraphs with no range or with fewer than two non-blank characters,
        /// deleting their bookmarks.
        /// </summary>
        public void ClearWithErrors()
        {
            foreach(var p in new List<ElParagraf>(ToArray()))
            {
                if(p.Range == null)
                {
                    Remove(p);
                    p.Usun();
                }
                //paraerror
                else if(p.Range.Text.Trim().Length <2)
                {
                    Remove(p);
                    p.Usun();
                }
            }

            // The second pass removes every later paragraph whose range touches an earlier one's;
            // index j names the same paragraph in both lists because the copy starts equal and
            // both lose the same positions.
            ElParagrafy a = new ElParagrafy();
            a.AddRange(ToArray());
            for(int i=0; i<a.Count-1;i++)
            {
                ElParagraf p = a[i];
                for(int j = i+1; j<a.Count; j++)
                {
                    if(a[j].PartInRange(p.Range))
                    {
                        a[j].Usun();
                        a.RemoveAt(j);
                        this.RemoveAt(j);
                        j--;
                    }
                }
            }
        }


        /// <summary>
        /// Orders by range start, so every paragraph must have a Range.
        /// </summary>
        public void SortWgKolejnosciWDokumencie()
        {
            Sort(
                delegate(ElParagraf x, ElParagraf y)
                {
                    return x.Range.Start.CompareTo(y.Range.Start);
                }
                );

        }
    }
}
