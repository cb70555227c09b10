// Stand-in for Word's Selection (Microsoft.Office.Interop.Word.Selection): the cursor or selected
// span of a document, kept as a live range so edits elsewhere move it as they move Word's cursor.
using System;

namespace Microsoft.Office.Interop.Word
{
    public class Selection
    {
        private readonly Range r;

        internal Selection(Range r) { this.r = r; }

        /// <summary>A new range over the selected span.</summary>
        public Range Range { get { return r.Duplicate; } }
        public int Start { get { return r.Start; } set { r.Start = value; } }
        public int End { get { return r.End; } set { r.End = value; } }
        public Paragraphs Paragraphs { get { return r.Paragraphs; } }
        public Font Font { get { return r.Font; } }

        /// <summary>The selected text; at a bare cursor, the character after it, as in Word.
        /// Setting it replaces the selection, which then covers the new text.</summary>
        public string Text
        {
            get { return r.Start == r.End && r.End < r.doc.text.Length ? r.doc.text.ToString(r.Start, 1) : r.Text; }
            set { r.Text = value; }
        }

        public void SetRange(int Start, int End) { r.SetRange(Start, End); }
        public void Collapse(ref object Direction) { r.Collapse(ref Direction); }
        public bool InRange(Range Range) { return r.InRange(Range); }
        public void InsertAfter(string Text) { r.InsertAfter(Text); }
        public void InsertParagraphAfter() { r.InsertParagraphAfter(); }

        /// <summary>Types over the selection (Options.ReplaceSelection) or before it, leaving the
        /// cursor after the typed text.</summary>
        public void TypeText(string Text)
        {
            if (!r.doc.Application.Options.ReplaceSelection) r.End = r.Start;
            r.Text = Text;
            r.Start = r.End;
        }

        /// <summary>Deletes the selection, or Count characters after the cursor (before it when
        /// Count is negative).</summary>
        public int Delete(ref object Unit, ref object Count)
        {
            if (r.Start == r.End)
            {
                int n = Count is int c ? c : 1;
                if (n < 0) r.Start = r.Start + n; else r.End = r.End + n;
            }
            int len = r.End - r.Start;
            r.Text = "";
            return len;
        }

        /// <summary>Collapses the selection and moves it by Count characters or paragraphs
        /// (wdParagraph: to the start of the next paragraph, or of the current one going back).
        /// Returns the number of units moved, negative going back.</summary>
        public int Move(ref object Unit, ref object Count)
        {
            int n = Count is int c ? c : 1;
            WdUnits unit = Unit is WdUnits u ? u : WdUnits.wdCharacter;
            string t = r.doc.text.ToString();
            int p = n < 0 ? r.Start : r.End, moved = 0;
            // Collapsing a selection that spans text counts as the first unit moved.
            if (r.Start != r.End && n != 0) moved = 1;
            for (; moved < Math.Abs(n); moved++)
            {
                int q = p;
                if (unit == WdUnits.wdCharacter) q = p + Math.Sign(n);
                else if (n > 0) { int i = t.IndexOf('\r', p); q = i < 0 ? t.Length - 1 : i + 1; }
                else { int i = p > 1 ? t.LastIndexOf('\r', p - 2) : -1; q = i + 1; }
                q = Math.Max(0, Math.Min(q, t.Length - 1));
                if (q == p) break;
                p = q;
            }
            r.SetRange(p, p);
            return moved * Math.Sign(n);
        }
    }
}
