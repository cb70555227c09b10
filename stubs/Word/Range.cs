// Stand-in for Word's Range (Microsoft.Office.Interop.Word.Range) and the objects reached from it:
// Find/Replacement, Font/_Font, Shading, ParagraphFormat, TabStops, Words, Characters, Fields.
// A range is a live span [Start, End) of its in-memory document: edits elsewhere move it.
// Font, shading and paragraph values other than bold are held on the object that was given them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    public class Range
    {
        internal readonly _Document doc;
        internal int start, end;
        private Find find;
        private Font font;
        private Shading shading;
        private ParagraphFormat paragraphFormat;

        internal Range(_Document doc, int start, int end)
        {
            this.doc = doc;
            SetRange(start, end);
            doc.Track(this);
        }

        private int Clamp(int p) { return Math.Max(0, Math.Min(p, doc.text.Length)); }

        public int Start
        {
            get { return start; }
            set { start = Clamp(value); if (end < start) end = start; }
        }

        public int End
        {
            get { return end; }
            set { end = Clamp(value); if (start > end) start = end; }
        }

        public void SetRange(int Start, int End)
        {
            start = Clamp(Math.Min(Start, End));
            end = Clamp(Math.Max(Start, End));
        }

        /// <summary>The text of the span; setting it replaces the span, which then covers the new
        /// text.</summary>
        public string Text
        {
            get { return doc.text.ToString(start, end - start); }
            set { doc.Replace(this, start, end, value); }
        }

        /// <summary>The length of the whole text the range is in.</summary>
        public int StoryLength { get { return doc.text.Length; } }

        public Range Duplicate { get { return new Range(doc, start, end); } }

        /// <summary>Inserts after the range, which grows to take the text in (text goes before
        /// the document's final paragraph mark).</summary>
        public void InsertAfter(string Text)
        {
            int s = start;
            doc.Replace(this, end, end, Text);
            start = Math.Min(s, start);
        }

        public void InsertBefore(string Text)
        {
            int e = end;
            doc.Replace(this, start, start, Text);
            end = Clamp(e + (Text ?? "").Length);
        }

        public void InsertParagraphAfter() { InsertAfter("\r"); }

        public void Collapse(ref object Direction)
        {
            if (Direction is WdCollapseDirection d && d == WdCollapseDirection.wdCollapseEnd) start = end;
            else end = start;
        }

        /// <summary>True when this range lies wholly inside the given one.</summary>
        public bool InRange(Range Range)
        {
            return Range != null && start >= Range.start && end <= Range.end;
        }

        /// <summary>Inserts the text of a file in place of the range (the text of a .docx's
        /// paragraphs, any other file read as plain text).</summary>
        public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            string t = Docx.Read(FileName)?.Text.ToString() ?? File.ReadAllText(FileName).Replace("\r\n", "\r").Replace('\n', '\r');
            Text = t.EndsWith("\r") ? t.Substring(0, t.Length - 1) : t;
        }

        /// <summary>-1 when every character is bold, 0 when none is, wdUndefined when mixed.</summary>
        public int Bold
        {
            get { return doc.GetBold(start, end); }
            set { doc.SetBold(start, end, value); }
        }

        public Find Find { get { return find ?? (find = new Find(this)); } }
        public Font Font { get { return font ?? (font = new Font(this)); } set { font = value; } }
        public Shading Shading { get { return shading ?? (shading = new Shading()); } }
        public ParagraphFormat ParagraphFormat { get { return paragraphFormat ?? (paragraphFormat = new ParagraphFormat()); } set { paragraphFormat = value; } }
        public Fields Fields { get { return new Fields(); } }

        /// <summary>The paragraphs the range touches; each ends after its paragraph mark.</summary>
        public Paragraphs Paragraphs
        {
            get
            {
                var spans = new List<int[]>();
                string t = doc.text.ToString();
                int ps = 0;
                for (int i = 0; i < t.Length; i++)
                {
                    if (t[i] != '\r') continue;
                    if (i + 1 > start && ps <= Math.Max(end - 1, start)) spans.Add(new[] { ps, i + 1 });
                    ps = i + 1;
                }
                return new Paragraphs(doc, spans);
            }
        }

        /// <summary>Words as Word counts them: a run of letters or digits, or one other character,
        /// with the spaces after it.</summary>
        public Words Words
        {
            get
            {
                var spans = new List<int[]>();
                foreach (Match m in Regex.Matches(Text, @"[\w]+ *|[^\w ] *| +"))
                    spans.Add(new[] { start + m.Index, start + m.Index + m.Length });
                return new Words(doc, spans);
            }
        }

        public Characters Characters
        {
            get { return new Characters(doc, Enumerable.Range(start, end - start).Select(i => new[] { i, i + 1 }).ToList()); }
        }
    }

    /// <summary>Spans of a document, 1-based as Word counts; each is made a range when it is
    /// asked for.</summary>
    public class RangeList : IEnumerable
    {
        private readonly _Document doc;
        private readonly List<int[]> spans;

        internal RangeList(_Document doc, List<int[]> spans) { this.doc = doc; this.spans = spans; }

        public int Count { get { return spans.Count; } }
        public Range First { get { return Count > 0 ? this[1] : null; } }
        public Range this[int Index] { get { return new Range(doc, spans[Index - 1][0], spans[Index - 1][1]); } }
        public IEnumerator GetEnumerator() { for (int i = 1; i <= Count; i++) yield return this[i]; }
    }

    public class Words : RangeList { internal Words(_Document doc, List<int[]> spans) : base(doc, spans) { } }
    public class Characters : RangeList { internal Characters(_Document doc, List<int[]> spans) : base(doc, spans) { } }

    /// <summary>Find on a range: Execute looks for Text from the range's start to its end (case
    /// sensitive when MatchCase); when found the range becomes the found text. With Replace set
    /// to wdReplaceAll every match in the range is replaced by ReplaceWith or Replacement.Text.</summary>
    public class Find
    {
        private readonly Range range;

        internal Find(Range range) { this.range = range; Replacement = new Replacement(); }

        public string Text { get; set; } = "";
        public Replacement Replacement { get; private set; }

        public void ClearFormatting() { }

        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            string what = FindText as string ?? Text;
            if (string.IsNullOrEmpty(what)) return false;
            var cmp = MatchCase is bool mc && mc ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string with = ReplaceWith as string ?? Replacement.Text ?? "";
            WdReplace mode = Replace is WdReplace r ? r : WdReplace.wdReplaceNone;

            if (mode == WdReplace.wdReplaceAll)
            {
                bool found = false;
                Range scope = range.Duplicate;
                int pos = scope.Start;
                while (true)
                {
                    int i = scope.Text.IndexOf(what, pos - scope.Start, cmp);
                    if (i < 0) break;
                    new Range(range.doc, scope.Start + i, scope.Start + i + what.Length).Text = with;
                    pos = scope.Start + i + with.Length;
                    found = true;
                }
                return found;
            }

            int at = range.Text.IndexOf(what, cmp);
            if (at < 0) return false;
            int s = range.Start + at;
            range.SetRange(s, s + what.Length);
            if (mode == WdReplace.wdReplaceOne) range.Text = with;
            return true;
        }
    }

    public class Replacement
    {
        public string Text { get; set; } = "";
        public void ClearFormatting() { }
    }

    public class _Font
    {
        private readonly Range range;
        private Shading shading;

        internal _Font(Range range) { this.range = range; }

        public float Size { get; set; } = 12;
        public string Name { get; set; } = "Times New Roman";

        /// <summary>Bold of the font's range, kept per character in the document.</summary>
        public int Bold
        {
            get { return range.Bold; }
            set { range.Bold = value; }
        }

        public Shading Shading { get { return shading ?? (shading = new Shading()); } }
    }

    public class Font : _Font { internal Font(Range range) : base(range) { } }

    public class Shading
    {
        public WdColor BackgroundPatternColor { get; set; } = WdColor.wdColorAutomatic;
        public WdColor ForegroundPatternColor { get; set; } = WdColor.wdColorAutomatic;
        public WdTextureIndex Texture { get; set; } = WdTextureIndex.wdTextureNone;
    }

    public class ParagraphFormat
    {
        private TabStops tabStops;

        public WdParagraphAlignment Alignment { get; set; }
        public float FirstLineIndent { get; set; }
        public WdLineSpacing LineSpacingRule { get; set; }
        public TabStops TabStops { get { return tabStops ?? (tabStops = new TabStops()); } }
    }

    public class TabStop
    {
        public float Position { get; set; }
        public object Alignment { get; set; }
        public object Leader { get; set; }
    }

    public class TabStops : List<TabStop>
    {
        public void ClearAll() { Clear(); }

        public TabStop Add(float Position, ref object Alignment, ref object Leader)
        {
            return Add(Position, Alignment, Leader);
        }

        public TabStop Add(float Position, object Alignment = null, object Leader = null)
        {
            var t = new TabStop { Position = Position, Alignment = Alignment, Leader = Leader };
            base.Add(t);
            return t;
        }
    }

    public class Field
    {
        public WdFieldType Type { get; set; }
    }

    /// <summary>Fields: Add records the field over the range; no field codes are computed.</summary>
    public class Fields : List<Field>
    {
        public Field Add(Range Range, object Type = null, object Text = null, object PreserveFormatting = null)
        {
            var f = new Field { Type = Type is WdFieldType t ? t : WdFieldType.wdFieldEmpty };
            base.Add(f);
            return f;
        }
    }
}
