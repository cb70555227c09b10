// Stand-in for Word's document collections (Microsoft.Office.Interop.Word): Paragraphs, Bookmarks,
// Variables, Sections with their headers and footers, and PageSetup. Bookmarks keep a live range of
// their document; variables are name/value strings. Enumerating walks a copy, so a loop may delete
// or add items as it goes, as it may over Word's collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Holds each collection in plain lists: paragraphs are built anew from their spans on every
    /// index, bookmarks and variables match names without regard to case, and a document has
    /// exactly one section, whose headers and footers are separate small documents made on first
    /// use.
    /// </summary>
    public class Paragraph
    {
        private ParagraphFormat format;

        internal Paragraph(Range range) { Range = range; }

        public Range Range { get; private set; }
        public ParagraphFormat Format { get { return format ?? (format = Range.ParagraphFormat); } set { format = value; } }
        public WdParagraphAlignment Alignment { get { return Format.Alignment; } set { Format.Alignment = value; } }
        public float FirstLineIndent { get { return Format.FirstLineIndent; } set { Format.FirstLineIndent = value; } }
        public WdLineSpacing LineSpacingRule { get { return Format.LineSpacingRule; } set { Format.LineSpacingRule = value; } }
    }

    public class Paragraphs : IEnumerable
    {
        private readonly _Document doc;
        private readonly List<int[]> spans;
        private TabStops tabStops;

        internal Paragraphs(_Document doc, List<int[]> spans) { this.doc = doc; this.spans = spans; }

        public int Count { get { return spans.Count; } }
        public Paragraph First { get { return Count > 0 ? this[1] : null; } }
        /// <summary>
        /// An index outside 1 to Count throws ArgumentOutOfRangeException from the list here, where
        /// Word raises a COMException.
        /// </summary>
        public Paragraph this[int Index] { get { return new Paragraph(new Range(doc, spans[Index - 1][0], spans[Index - 1][1])); } }
        public TabStops TabStops { get { return tabStops ?? (tabStops = new TabStops()); } }
        public IEnumerator GetEnumerator() { for (int i = 1; i <= Count; i++) yield return this[i]; }

        /// <summary>Adds an empty paragraph after the given range, or at the end of the document,
        /// and returns it.</summary>
        public Paragraph Add(ref object Range)
        {
            int at = Range is Range r ? r.End : doc.text.Length - 1;
            at = Math.Min(at, doc.text.Length - 1);
            new Range(doc, at, at).Text = "\r";
            int s = at + 1, e = doc.text.ToString().IndexOf('\r', s) + 1;
            return new Paragraph(new Range(doc, s, e));
        }
    }

    public class Bookmark
    {
        private readonly Bookmarks owner;
        internal readonly Range span;

        internal Bookmark(Bookmarks owner, string name, Range span) { this.owner = owner; Name = name; this.span = span; }

        public string Name { get; private set; }
        public Range Range { get { return span.Duplicate; } }
        public int Start { get { return span.Start; } }
        public int End { get { return span.End; } }
        public void Delete() { owner.items.Remove(this); }
    }

    /// <summary>Bookmarks of a document, listed by name as Word lists them.</summary>
    public class Bookmarks : IEnumerable
    {
        private readonly _Document doc;
        internal readonly List<Bookmark> items = new List<Bookmark>();

        internal Bookmarks(_Document doc) { this.doc = doc; }

        public int Count { get { return items.Count; } }

        public bool Exists(string Name) { return Find(Name) != null; }

        private Bookmark Find(string name) { return items.FirstOrDefault(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase)); }

        /// <summary>Marks the range (or the selection when none is given) under the name; a
        /// bookmark of the same name moves there.</summary>
        public Bookmark Add(string Name, ref object Range)
        {
            // Any name is taken here, while Word refuses a bookmark name that has spaces or does
            // not begin with a letter.
            Range r = Range as Range ?? doc.selection.Range;
            Find(Name)?.Delete();
            var b = new Bookmark(this, Name, r.Duplicate);
            items.Add(b);
            return b;
        }

        /// <summary>By name or 1-based number; a missing one throws as Word does.</summary>
        public Bookmark Item(ref object Index)
        {
            var list = Sorted();
            Bookmark b = Index is int i ? (i >= 1 && i <= list.Count ? list[i - 1] : null) : Find(Convert.ToString(Index));
            if (b == null) throw new COMException("The requested member of the collection does not exist.");
            return b;
        }

        private List<Bookmark> Sorted() { return items.OrderBy(b => b.Name, StringComparer.OrdinalIgnoreCase).ToList(); }

        public IEnumerator GetEnumerator() { return Sorted().GetEnumerator(); }
    }

    public class Variable
    {
        private readonly Variables owner;

        internal Variable(Variables owner, string name, string value) { this.owner = owner; Name = name; Value = value; }

        public string Name { get; private set; }
        public string Value { get; set; }
        public void Delete() { owner.items.Remove(this); }
    }

    public class Variables : IEnumerable
    {
        internal readonly List<Variable> items = new List<Variable>();

        public int Count { get { return items.Count; } }

        private Variable Find(string name) { return items.FirstOrDefault(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase)); }

        /// <summary>Adds a variable; one of the same name already there takes the new value.</summary>
        public Variable Add(string Name, ref object Value)
        {
            // Word raises an error when a variable of that name already exists, while this stub
            // gives the existing variable the new value.
            Variable v = Find(Name);
            if (v != null) { v.Value = Convert.ToString(Value); return v; }
            v = new Variable(this, Name, Convert.ToString(Value));
            items.Add(v);
            return v;
        }

        public Variable Item(ref object Index)
        {
            Variable v = Index is int i ? (i >= 1 && i <= items.Count ? items[i - 1] : null) : Find(Convert.ToString(Index));
            if (v == null) throw new COMException("The requested member of the collection does not exist.");
            return v;
        }

        public IEnumerator GetEnumerator() { return items.ToList().GetEnumerator(); }
    }

    public class PageSetup
    {
        // A4 in points with 2.5 cm margins.
        public float PageWidth { get; set; } = 595.3f;
        public float TopMargin { get; set; } = 70.9f;
        public float BottomMargin { get; set; } = 70.9f;
        public float LeftMargin { get; set; } = 70.9f;
        public float RightMargin { get; set; } = 70.9f;
        public int DifferentFirstPageHeaderFooter { get; set; }
    }

    public class PageNumbers
    {
        public bool RestartNumberingAtSection { get; set; }
        public int StartingNumber { get; set; } = 1;
    }

    /// <summary>A header or footer: its own small story of text.</summary>
    public class HeaderFooter
    {
        private readonly Document story;

        internal HeaderFooter(Application app) { story = new Document(app, "HeaderFooter"); }

        public Range Range { get { return story.Content; } }
        public PageNumbers PageNumbers { get; } = new PageNumbers();
    }

    public class HeadersFooters
    {
        private readonly Application app;
        private readonly Dictionary<WdHeaderFooterIndex, HeaderFooter> items = new Dictionary<WdHeaderFooterIndex, HeaderFooter>();

        internal HeadersFooters(Application app) { this.app = app; }

        public HeaderFooter this[WdHeaderFooterIndex Index]
        {
            get
            {
                if (!items.TryGetValue(Index, out HeaderFooter h)) items[Index] = h = new HeaderFooter(app);
                return h;
            }
        }
    }

    public class Section
    {
        internal Section(Application app) { Headers = new HeadersFooters(app); Footers = new HeadersFooters(app); }

        public HeadersFooters Headers { get; private set; }
        public HeadersFooters Footers { get; private set; }
        public PageSetup PageSetup { get; } = new PageSetup();
    }

    /// <summary>The document's sections: the in-memory document has one.</summary>
    public class Sections : IEnumerable
    {
        private readonly List<Section> items;

        internal Sections(Application app) { items = new List<Section> { new Section(app) }; }

        /// <summary>
        /// An index other than 1 throws ArgumentOutOfRangeException from the list here, where Word
        /// raises a COMException.
        /// </summary>
        public Section this[int Index] { get { return items[Index - 1]; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
