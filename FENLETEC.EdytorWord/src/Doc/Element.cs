/*
 * Represents pieces of metadata stored in a Word document, either as document variables
 * (statistics numbers, ids, a date) or as bookmarks over ranges (title, date text). Each subclass
 * writes itself with Zapisz, removes its variables or bookmarks with Usun, and resets its
 * in-memory state with Clear. Static IsSameType methods recognise a subclass's variable or
 * bookmark names, mostly by prefix, and Element.GetType maps a name to TypElementu. All reads and
 * writes go through the static Element.dokument, which must be set through SetDocRef or
 * AKT3DocumentList.Active beforehand.
 */
using System.Collections.Generic;
using Word = Microsoft.Office.Interop.Word;



namespace FENLETEC.EdytorWord.Doc
{
    using Microsoft.Office.Interop.Word;
    using System;
    using Classes.Configuration;
    using Classes.TextTools;

    public abstract class Element
    {
        public TypElementu Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Returns the first enum value, in declaration order, whose name occurs anywhere in nazwa.
        /// If none occurs it falls back to the last declared value, so overlapping names are
        /// resolved by declaration order.
        /// </summary>
        public static T GetRodzaj<T>(string nazwa) where T : struct, IConvertible
        {
            Array wartosci = Enum.GetValues(typeof(T));
            foreach (T w in wartosci)
            {
                string wart = w.ToString();
                if (nazwa.IndexOf(wart) != -1)
                    return w;
            }
            return (T)wartosci.GetValue((wartosci.Length - 1));
        }

        private TypElementu type;

        #region Bookmarks

        /// <summary>
        /// Returns false when there is no document or the range is empty. Any bookmark with the
        /// same name is deleted first, so it is re-created over the new range.
        /// </summary>
        protected bool addBookmark(string bkName, Word.Range range)
        {
            if (dokument == null) return false;
            if (range.Start != range.End)
            {
                object wContainer = range;
                delBookmark(bkName);
                dokument.Bookmarks.Add(bkName, ref wContainer);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Every exception, including one raised when dokument is null, is swallowed and reported
        /// as false.
        /// </summary>
        protected bool delBookmark(string bkName)
        {
            object wName = bkName;
            try
            {
                if (dokument.Bookmarks.Exists(bkName))
                {
                    dokument.Bookmarks.Item(ref wName).Delete();
                    return true;
                }
            }
            catch
            {

            }
            return false;
        }

        #endregion

        #region Variables

        /// <summary>
        /// Always returns true: an existing variable has its value overwritten instead of a second
        /// one being added.
        /// </summary>
        protected bool addVariable(string name, string value)
        {
            object wValue = value;
            object wName = name;
            if (!existsVariable(name))
            {
                dokument.Variables.Add(name, ref wValue);
                return true;
            }
            dokument.Variables.Item(ref wName).Value = value;
            return true;
        }

        protected bool addVariable(string name, Int32 value)
        {
            return addVariable(name, value.ToString());
        }

        protected bool addVariable(string name, Int64 value)
        {
            return addVariable(name, value.ToString());
        }

        protected bool delVariable(string name)
        {
            object wName = name;
            if (existsVariable(name))
            {
                dokument.Variables.Item(ref wName).Delete();
                return true;
            }
            return false;
        }

        protected bool existsVariable(string name)
        {
            object wName = name;
            // With more than 25 variables the name is looked up directly, and an exception counts
            // as absent; otherwise the collection is scanned with an exact, case-sensitive name
            // match.
            if (dokument.Variables.Count > 25)
            {
                try
                {
                    string dummy = dokument.Variables.Item(ref wName).Name;
                    return true;
                }
                catch
                {
                }
                return false;
            }
            foreach (Word.Variable v in dokument.Variables)
            {
                if (v.Name == name)
                    return true;
            }
            return false;
        }

        #endregion


        public static void SetDocRef(Word.Document doc)
        {
            dokument = doc;
        }

        /// <summary>
        /// The first match wins, and most tests are prefix matches. For example, any name starting
        /// with "stat" or "mainStat" is classified as Statystyka.
        /// </summary>
        internal static TypElementu GetType(string name)
        {
            if (ElTytul.IsSameType(name)) return TypElementu.Tytul;
            if (ElStatystyka.IsSameType(name)) return TypElementu.Statystyka;
            if (ElNotariusz.IsSameType(name)) return TypElementu.Notariusz;
            if (ElZastepca.IsSameType(name)) return TypElementu.Zastepca;
            if (ElReferent.IsSameType(name)) return TypElementu.Referent;
            if (ElData.IsSameType(name)) return TypElementu.Data;
            if (ElOsoba.IsSameType(name)) return TypElementu.Osoba;
            if (ElParagraf.IsSameType(name)) return TypElementu.Paragraf;
            if (ElOplata.IsSameType(name)) return TypElementu.Oplata;
            if (ElLokal.IsSameType(name)) return TypElementu.Lokal;

            return TypElementu.None;
        }

        public abstract void Zapisz();
        public abstract void Usun();
        public abstract void Clear();

        /// <summary>
        /// Shared by every element instance; all bookmark and variable calls act on this one
        /// document.
        /// </summary>
        public static Word.Document dokument;
    }

    public class ElTytul : Element
    {
        public string Text
        {
            get { return tytul; }
            set { tytul = value; }
        }

        public string BKNeme
        {
            get { return name; }
        }

        public Word.Range Range
        {
            get { return bkRange; }
            set { bkRange = value; }
        }

        public ElTytul()
        {
            Type = TypElementu.Tytul;
        }

        /// <summary>
        /// An empty range is ignored, leaving the previous Range and Text in place.
        /// </summary>
        public void Create(Word.Range r)
        {
            if (r.Start != r.End)
            {
                Range = r;
                Text = r.Text.Trim();
            }
        }

        public override void Clear()
        {
            tytul = "";
            Range = null;
        }

        /// <summary>
        /// Requires Range to be set. The range text is replaced and optionally padded with spaces;
        /// no trailing space is added when it ends with a paragraph mark. The range is then
        /// bookmarked as "tytul".
        /// </summary>
        public override void Zapisz()
        {
            bkRange.Text = Text;

            if (EdytorConfiguration.Edytor.SpacjeWZakladkach)
            {
                bkRange.InsertBefore(" ");
                if (!bkRange.Text.EndsWith("\r"))
                    bkRange.InsertAfter(" ");
            }

            addBookmark(name, bkRange);
        }

        public override void Usun()
        {
            delBookmark(name);
            Text = "";
        }

        /// <summary>
        /// An exact comparison, unlike the prefix checks used by the other element types.
        /// </summary>
        public static new bool IsSameType(string na)
        {
            return name == na;
        }

        /// <summary>
        /// Both ends are inclusive, so ranges that only touch count as overlapping: a Range of
        /// 10–20 and ra of 20–30 gives true.
        /// </summary>
        public bool PartInRange(Range ra)
        {
            if (Range.End >= ra.Start && Range.Start <= ra.End)
                return true;
            return false;
        }

        Word.Range bkRange = null;
        string tytul = "";
        private const string name = "tytul";
    }

    public class ElStatystyka : Element
    {
        public Int64 Glowna
        {
            get { return mainStatNr; }
            set { mainStatNr = value; }
        }

        public List<Int64> Inne
        {
            get { return elseStatNr; }
            set { elseStatNr = value; }
        }


        public ElStatystyka()
        {
            Type = TypElementu.Statystyka;
            elseStatNr = new List<long>();
        }

        /// <summary>
        /// A name starting with "mainStat" sets the main number, and one starting with "stat"
        /// appends to the others. The check is case-sensitive, so "mainStat…" never matches "stat".
        /// </summary>
        internal void Add(Word.Variable v)
        {
            if (v.Name.IndexOf(mainSName) == 0)
            {
                mainStatNr = Convert.ToInt32(v.Value);
            }
            else if (v.Name.IndexOf(elseSName) == 0)
            {
                elseStatNr.Add(Convert.ToInt32(v.Value));
            }
        }

        public override void Clear()
        {
            mainStatNr = -1;
            elseStatNr.Clear();
        }

        /// <summary>
        /// -1 means there is no main number. Each number is stored in a variable whose name embeds
        /// it, padded to at least two digits: main 7 becomes "mainStat07" with value "7", and 123
        /// becomes "stat123".
        /// </summary>
        public override void Zapisz()
        {
            if (mainStatNr > -1)
                addVariable(mainSName + mainStatNr.ToString().PadLeft(2, '0'), mainStatNr);
            foreach (long l in elseStatNr)
            {
                int stat = (int)l;
                addVariable(elseSName + stat.ToString().PadLeft(2, '0'), stat);
            }
        }

        /// <summary>
        /// Deletes every document variable whose name starts with either prefix.
        /// </summary>
        public override void Usun()
        {
            foreach (Variable v in dokument.Variables)
            {
                if (IsSameType(v.Name))
                    v.Delete();
            }
        }

        public static new bool IsSameType(string name)
        {
            return (name.IndexOf(mainSName) == 0) || name.IndexOf(elseSName) == 0;
        }

        Int64 mainStatNr = -1;
        List<Int64> elseStatNr = null;
        const string mainSName = "mainStat";
        const string elseSName = "stat";
    }


    public class ElNotariusz : Element
    {
        public ElNotariusz()
        {
            Type = TypElementu.Notariusz;
        }
        internal void Create(int id)
        {
            Id = id;
        }

        public override void Clear()
        {
            Id = -1;
        }

        public override void Zapisz()
        {
            // -1 means unset, and the id is stored as an int.
            if (Id > -1)
                addVariable(name, (int)Id);
        }

        public override void Usun()
        {
            delVariable(name);
        }

        public static new bool IsSameType(string na)
        {
            return na.IndexOf(name) == 0;
        }
        private const string name = "uslugodawca";
        public Int64 Id = -1;
    }

    public class ElZastepca : ElNotariusz
    {
        /// <summary>
        /// Overridden because name is a private constant of each class. The inherited Zapisz and
        /// Usun would use "uslugodawca", while this class uses "zastepca".
        /// </summary>
        public override void Zapisz()
        {
            if (Id > -1)
                addVariable(name, (int)Id);
        }

        public override void Usun()
        {
            delVariable(name);
        }

        public static new bool IsSameType(string na)
        {
            return na.IndexOf(name) == 0;
        }
        private const string name = "zastepca";
    }

    public class ElReferent : ElNotariusz
    {
        /// <summary>
        /// Overridden for the same reason as in ElZastepca, so the methods use the "referent" name.
        /// </summary>
        public override void Zapisz()
        {
            if (Id > -1)
                addVariable(name, (int)Id);
        }

        public override void Usun()
        {
            delVariable(name);
        }

        public static new bool IsSameType(string na)
        {
            return na.IndexOf(name) == 0;
        }
        private const string name = "referent";
    }

    public class ElData : Element
    {
        /// <summary>
        /// The setter also writes the date formatted as dd, MM and yyyy joined by the configured
        /// separator to Text. That lands in the document when a Range is attached.
        /// </summary>
        public DateTime Value
        {
            get { return value; }
            set 
            { 
                this.value = value;
                string ds = EdytorConfiguration.Edytor.DateSeparator;
                Text = value.ToString("dd"+ds+"MM"+ds+"yyyy"); 
            }
        }

        public string Text
        {
            // With a Range attached, Text reads and writes the live document text; otherwise it
            // uses the private field.
            get { return Range == null ? text : Range.Text; }
            set { if (Range == null) text = value; else Range.Text = value; }
        }


        public Range Range;
        string text = "";


        public ElData()
            : base()
        {
            Type = TypElementu.Data;
            // Range is still null here, so this only fills the field. The lines below then leave
            // Value at the current time and Text empty, because value is set directly without
            // touching Text.
            Value = new DateTime(1,1,1);
            Text = "";
            Range = null;
            value = System.DateTime.Now;
        }

        /// <summary>
        /// Expects the "dd-MM-yyyy" form written by Zapisz, in day, month, year order. Any other
        /// number of parts leaves the value unchanged.
        /// </summary>
        internal void Create(Variable v)
        {
            string[] parts = v.Value.Split(new char[] { '-' });
            if (parts.Length == 3)
            {
                value = new DateTime(Convert.ToInt32(parts[2]), Convert.ToInt32(parts[1]), Convert.ToInt32(parts[0]));
            }
        }

        internal void Create(Bookmark bk)
        {
            Range = bk.Range;
        }

        /// <summary>
        /// Ranges longer than 7 characters are tokenised. Exactly three numeric tokens are read as
        /// day, month and year; if the year is below 13 and the day above 12 they are swapped, so
        /// tokens 31, 12, 5 become day 5, year 31.
        /// </summary>
        public void Create(Range raZ)
        {
            if (raZ.End - raZ.Start> 7)
            {
                TATokens tokens = new TATokens(raZ.Text);
                tokens.Tokenize();
                List<TAToken> nu = tokens.FindAll(x =>
                    x.Rodzaj == TERodzajEnum.Numer
                );
                if (nu.Count == 3)
                {
                    int year = 0;
                    int month = 0;
                    int day = 0;
                    day = Classes.Convertions.ToInt(nu[0].Text, true);
                    month = Classes.Convertions.ToInt(nu[1].Text, true);
                    year = Classes.Convertions.ToInt(nu[2].Text, true);
                    if (year < 13 && day > 12) //nie powinien być rok na pierwszym miejscu
                    {
                        int tmp = day;
                        day = year;
                        year = tmp;
                    }

                    // Invalid combinations are ignored silently, leaving the earlier Value and
                    // Range.
                    if (year > 0 && year < 2100 && month > 0 && month < 13 && day > 0 && day <= DateTime.DaysInMonth(year, month))
                    {
                        // Range is cleared before Value is set so that the setter does not
                        // overwrite the source text. The range is then re-attached, narrowed from
                        // the first number to the last, with token positions used as offsets into
                        // the range text.
                        Range = null;
                        Value = new DateTime(year, month, day);
                        Range = raZ.Duplicate;
                        Range.Start = raZ.Start + nu[0].Start;
                        Range.End = raZ.Start +nu[2].End;
                    }
                }
            }
            else
            {
                // Short ranges are not parsed. Range is attached first, so the setter writes the
                // current date's text into the document at that range.
                Range = raZ.Duplicate;
                Value = System.DateTime.Now;
            }
        }

        public override void Clear()
        {
            value = new DateTime(1,1,1);
            text = "";
            Range = null;
        }

        public override void Zapisz()
        {
            // Year > 1 excludes the cleared DateTime(1,1,1). The variable always uses "dd-MM-yyyy"
            // whatever the configured separator, matching Create(Variable).
            if (Value.Day > 0 && Value.Month > 0 && Value.Year > 1)
            {
                addVariable(name, Value.ToString("dd-MM-yyyy"));
                // With Range null both lifted comparisons are false, so no bookmark is added.
                if (Range?.Start >=0 && Range?.End >= 0)
                {
                    addBookmark(textname, Range);
                }
            }
        }

        public override void Usun()
        {
            delVariable(name);
            delBookmark(textname);
        }

        public static new bool IsSameType(string na)
        {
            return na.IndexOf(name) == 0 || na.IndexOf(textname)==0;
        }

        /// <summary>
        /// Writes the date in words together with its numeric form in parentheses, in the order
        /// chosen by DateAfter. It then computes the sub-range of the numeric part and passes it to
        /// Create, which re-parses it and attaches Range. The length of the format pattern stands
        /// in for the length of the formatted date.
        /// </summary>
        internal void WstawSlownie(Range r)
        {
            string ds = EdytorConfiguration.Edytor.DateSeparator;
            ds = "dd" + ds + "MM" + ds + "yyyy";
            Range raZ = r.Duplicate;
            if (EdytorConfiguration.Edytor.DateAfter)
            {
                r.Text = "(" + Value.ToString(ds) + ") " + Classes.Utils.dateInWords(Value);
                // Skips the opening parenthesis.
                raZ.Start = r.Start + 1;
                raZ.End = raZ.Start + ds.Length;
            }
            else
            {
                r.Text = Classes.Utils.dateInWords(Value) + " (" + Value.ToString(ds) + ")";
                // Stops before the closing parenthesis.
                raZ.End = r.End - 1;
                raZ.Start = raZ.End - ds.Length;
            }
            Create(raZ);
        }

        private DateTime value;
        private const string name = "documentdate";
        private const string textname = "DATATEXT";

        /// <summary>
        /// Delegates to GetRodzaj, so unmatched names fall back to the last ElDataPartType value.
        /// </summary>
        public static ElDataPartType GetPartType(string name)
        {
            return GetRodzaj<ElDataPartType>(name);
        }

    }
}
