// Stand-in for Word's document (Microsoft.Office.Interop.Word._Document / Document): an in-memory
// text that always ends with a paragraph mark, with live ranges that move as text is inserted or
// removed before them, bold kept per character, bookmarks, document variables, custom XML parts and
// custom document properties, saved to and opened from a .docx (Docx.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Keeps the text in one buffer, with a parallel list holding one bold flag per character, and
    /// routes every edit through Replace, which shifts each tracked range that is still alive
    /// through its weak reference; saving writes a .docx, or the plain text as a PDF.
    /// </summary>
    public class _Document
    {
        internal readonly StringBuilder text = new StringBuilder("\r");
        internal readonly List<bool> bold = new List<bool> { false };
        private readonly List<WeakReference<Range>> live = new List<WeakReference<Range>>();
        private int pruneAt = 256;
        internal readonly Selection selection;
        private readonly Application app;
        private Sections sections;

        internal _Document(Application app, string fullName)
        {
            this.app = app;
            FullName = fullName;
            selection = new Selection(new Range(this, 0, 0));
            Bookmarks = new Bookmarks(this);
            Variables = new Variables();
            CustomXMLParts = new CustomXMLParts();
            CustomDocumentProperties = new DocumentProperties();
            // Only Author is set among the built-in properties here, where a Word document carries
            // many, such as Title and Subject.
            BuiltInDocumentProperties = new DocumentProperties();
            ((DocumentProperties)BuiltInDocumentProperties).Add("Author", false, MsoDocProperties.msoPropertyTypeString, Environment.UserName);
            PageSetup = new PageSetup();
        }

        public Application Application { get { return app; } }
        public string FullName { get; private set; }
        public string Name { get { return Path.GetFileName(FullName.Replace('\\', '/')); } }

        /// <summary>12 (wdFormatXMLDocument) for a .docx name, 0 (wdFormatDocument) otherwise.</summary>
        public int SaveFormat
        {
            get { return Path.GetExtension(FullName).ToLowerInvariant() == ".docx" ? (int)WdSaveFormat.wdFormatXMLDocument : (int)WdSaveFormat.wdFormatDocument; }
        }

        /// <summary>
        /// Saved is internal here, so callers cannot read or set it as they can on Word's Document.
        /// </summary>
        internal bool Saved { get; set; } = true;
        public Bookmarks Bookmarks { get; private set; }
        public Variables Variables { get; private set; }
        public CustomXMLParts CustomXMLParts { get; private set; }
        public object CustomDocumentProperties { get; private set; }
        public object BuiltInDocumentProperties { get; private set; }
        public PageSetup PageSetup { get; private set; }

        public Range Content { get { return new Range(this, 0, text.Length); } }
        public Paragraphs Paragraphs { get { return Content.Paragraphs; } }
        public Characters Characters { get { return Content.Characters; } }
        public Sections Sections { get { return sections ?? (sections = new Sections(app)); } }

        public Range Range(object Start = null, object End = null)
        {
            int s = Start == null || Start == Type.Missing ? 0 : Convert.ToInt32(Start);
            int e = End == null || End == Type.Missing ? text.Length : Convert.ToInt32(End);
            return new Range(this, s, e);
        }

        /// <summary>Writes the document to FileName as a .docx and makes FileName its name; a PDF
        /// (Pdf.cs) is only an export and leaves the name as it was.</summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter)
        {
            // Any FileFormat but wdFormatPDF is written as .docx here, unlike Word, which writes
            // the format asked for.
            string file = FileName as string;
            if (string.IsNullOrEmpty(file)) file = FullName;
            bool pdf = FileFormat is WdSaveFormat f && f == WdSaveFormat.wdFormatPDF;
            WriteTo(file, pdf);
            if (pdf) return;
            FullName = file;
            Saved = true;
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding)
        {
            SaveAs(ref FileName, ref FileFormat, ref LockComments, ref Password, ref AddToRecentFiles, ref WritePassword,
                ref ReadOnlyRecommended, ref EmbedTrueTypeFonts, ref SaveNativePictureFormat, ref SaveFormsData, ref SaveAsAOCELetter);
        }

        public void Save()
        {
            // A document that was never saved has only its default name as FullName, so this
            // writes a file of that name in the working folder, where Word asks for a name
            // instead.
            WriteTo(FullName);
            Saved = true;
        }

        /// <summary>Writes the document as a .docx, or its text as a PDF.</summary>
        internal void WriteTo(string file, bool pdf = false)
        {
            if (pdf) Pdf.Write(text.ToString(), file);
            else Docx.Write(this, file);
        }

        internal void Load(string file)
        {
            DocxContent c = Docx.Read(file);
            if (c == null)
            {
                Replace(null, 0, text.Length - 1, File.ReadAllText(file).Replace("\r\n", "\r").Replace('\n', '\r'));
                return;
            }
            text.Clear().Append(c.Text);
            bold.Clear();
            bold.AddRange(c.Bold);
            foreach (var b in c.Bookmarks) { object r = new Range(this, b.Item2, b.Item3); Bookmarks.Add(b.Item1, ref r); }
            foreach (var v in c.Variables) { object val = v.Value; Variables.Add(v.Key, ref val); }
            foreach (var p in c.Parts) CustomXMLParts.Add(p.Value).Id = p.Key;
            foreach (var p in c.Properties) ((DocumentProperties)CustomDocumentProperties).Add(p.Key, false, MsoDocProperties.msoPropertyTypeString, p.Value);
            Saved = true;
        }

        internal void Track(Range r)
        {
            if (live.Count >= pruneAt)
            {
                live.RemoveAll(w => !w.TryGetTarget(out Range _));
                pruneAt = Math.Max(256, live.Count * 2);
            }
            live.Add(new WeakReference<Range>(r));
        }

        /// <summary>Replaces [s, e) with t. Ranges after the edit move by the change in length;
        /// a range that ends where text is inserted keeps its end, one that starts there moves
        /// after the new text. The acting range itself is set by the caller. The final paragraph
        /// mark always stays.</summary>
        internal void Replace(Range actor, int s, int e, string t)
        {
            int last = text.Length - 1;
            s = Math.Max(0, Math.Min(s, last));
            e = Math.Max(s, Math.Min(e, last));
            t = t ?? "";
            bool b = s > 0 ? bold[s - 1] : (text.Length > 1 && bold[0]);
            text.Remove(s, e - s).Insert(s, t);
            bold.RemoveRange(s, e - s);
            bold.InsertRange(s, new bool[t.Length].Select(_ => b));
            int n = t.Length, delta = n - (e - s);
            foreach (var w in live.ToArray())
            {
                if (!w.TryGetTarget(out Range r) || r == actor) continue;
                int rs = r.start, re = r.end;
                r.start = Map(rs, s, e, n, delta, true, rs == re);
                r.end = Math.Max(r.start, Map(re, s, e, n, delta, false, rs == re));
            }
            Saved = false;
            if (actor != null) { actor.start = s; actor.end = s + n; }
        }

        private static int Map(int pos, int s, int e, int n, int delta, bool isStart, bool collapsed)
        {
            if (pos < s) return pos;
            if (pos > e) return pos + delta;
            if (s == e) return (isStart || collapsed) ? pos + n : pos;
            if (pos == s) return s;
            return s + n;
        }

        internal int GetBold(int s, int e)
        {
            if (e <= s) return s < bold.Count && bold[s] ? -1 : 0;
            bool any = false, all = true;
            for (int i = s; i < e && i < bold.Count; i++) { any |= bold[i]; all &= bold[i]; }
            return all ? -1 : any ? (int)WdConstants.wdUndefined : 0;
        }

        internal void SetBold(int s, int e, int value)
        {
            for (int i = s; i < e && i < bold.Count; i++) bold[i] = value != 0;
        }
    }

    /// <summary>The document as the add-in types it. IPersistFile.Save writes a copy (.docx) to
    /// another file without renaming the document.</summary>
    public class Document : _Document, IPersistFile
    {
        internal Document(Application app, string fullName) : base(app, fullName) { }

        /// <summary>
        /// The class id is left empty here, while Word reports the class id of its document.
        /// </summary>
        void IPersistFile.GetClassID(out Guid pClassID) { pClassID = Guid.Empty; }
        int IPersistFile.IsDirty() { return Saved ? 1 : 0; }
        void IPersistFile.Load(string pszFileName, int dwMode) { Load(pszFileName); }
        void IPersistFile.Save(string pszFileName, bool fRemember)
        {
            WriteTo(pszFileName ?? FullName);
            if (fRemember && pszFileName != null) { object f = pszFileName, m = Type.Missing; SaveAs(ref f, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m); }
        }
        void IPersistFile.SaveCompleted(string pszFileName) { }
        void IPersistFile.GetCurFile(out string ppszFileName) { ppszFileName = FullName; }
    }
}
