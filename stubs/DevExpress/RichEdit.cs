// Stand-in for DevExpress.XtraRichEdit (DevExpress WinForms suite): a non-visual document server and
// the API.Native document/table API, editing a real DOCX through the DocumentFormat.OpenXml package.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using W = global::DocumentFormat.OpenXml.Wordprocessing;
using Pkg = global::DocumentFormat.OpenXml.Packaging;
using OX = global::DocumentFormat.OpenXml;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit {
   public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, WordML, OpenDocument, Doc }

   /// <summary>Holds one DOCX in memory; Document edits it, SaveDocument writes it.</summary>
   public class RichEditDocumentServer : IDisposable {
      MemoryStream buffer;
      Pkg.WordprocessingDocument package;
      Document document;

      public Document Document => document;

      public bool LoadDocument(string fileName) {
         using (var fs = File.OpenRead(fileName)) return LoadDocument(fs, DocumentFormat.OpenXml);
      }
      /// <summary>
      /// Both file overloads ignore the format and always read the file as DOCX, whereas the
      /// DevExpress server takes the format from the argument, or from the file's extension when
      /// none is given.
      /// </summary>
      public bool LoadDocument(string fileName, DocumentFormat format) => LoadDocument(fileName);
      public bool LoadDocument(Stream stream, DocumentFormat format) {
         // Only DOCX (or Undefined) is accepted here, so RTF, HTML, plain text, DOC and the other
         // listed formats fail with NotSupportedException in this stub, while the DevExpress
         // server loads all of them.
         if (format != DocumentFormat.OpenXml && format != DocumentFormat.Undefined) throw new NotSupportedException("Only DOCX documents are supported: " + format);
         Close();
         buffer = new MemoryStream();
         stream.CopyTo(buffer);
         buffer.Position = 0;
         package = Pkg.WordprocessingDocument.Open(buffer, true);
         document = new Document(package);
         return true;
      }
      public bool LoadDocument(byte[] data, DocumentFormat format) => LoadDocument(new MemoryStream(data), format);

      public void SaveDocument(Stream stream, DocumentFormat format) {
         // Saving is limited to DOCX in the same way, where the DevExpress server can write any of
         // the listed formats.
         if (format != DocumentFormat.OpenXml && format != DocumentFormat.Undefined) throw new NotSupportedException("Only DOCX documents are supported: " + format);
         package.MainDocumentPart.Document.Save();
         package.Save();
         var copy = (Pkg.WordprocessingDocument)package.Clone(stream);
         copy.Dispose();
      }
      public void SaveDocument(string fileName, DocumentFormat format) {
         using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite)) SaveDocument(fs, format);
      }

      void Close() { package?.Dispose(); buffer?.Dispose(); package = null; buffer = null; document = null; }
      public void Dispose() { Close(); }
   }
}

namespace DevExpress.XtraRichEdit.API.Native {
   [Flags] public enum SearchOptions { None = 0, CaseSensitive = 1, WholeWord = 2 }

   /// <summary>A part of the document: the OpenXML element it covers.</summary>
   public class DocumentRange {
      internal DocumentRange(OX.OpenXmlElement element) { Element = element; }
      internal readonly OX.OpenXmlElement Element;
      public int Length => Document.TextOf(Element).Length;
   }

   public class TableCell {
      internal TableCell(TableRow row, W.TableCell cell, int index) { Row = row; Element = cell; Index = index; }
      internal readonly W.TableCell Element;
      public TableRow Row { get; }
      public int Index { get; }
      public DocumentRange ContentRange => new DocumentRange(Element);
      public DocumentRange Range => new DocumentRange(Element);
   }

   public class TableCellCollection : IEnumerable<TableCell> {
      readonly List<TableCell> cells;
      internal TableCellCollection(TableRow row) { cells = row.Element.Elements<W.TableCell>().Select((c, i) => new TableCell(row, c, i)).ToList(); }
      public int Count => cells.Count;
      public TableCell this[int index] => cells[index];
      public TableCell First => cells.FirstOrDefault();
      public TableCell Last => cells.LastOrDefault();
      public IEnumerator<TableCell> GetEnumerator() => cells.GetEnumerator();
      IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
   }

   public class TableRow {
      internal TableRow(Table table, W.TableRow row) { Table = table; Element = row; }
      internal readonly W.TableRow Element;
      public Table Table { get; }
      public int Index => Table.Element.Elements<W.TableRow>().ToList().IndexOf(Element);
      public TableCellCollection Cells => new TableCellCollection(this);
      public DocumentRange Range => new DocumentRange(Element);
   }

   public class TableRowCollection : IEnumerable<TableRow> {
      readonly Table table;
      internal TableRowCollection(Table table) { this.table = table; }
      List<W.TableRow> Rows => table.Element.Elements<W.TableRow>().ToList();
      public int Count => Rows.Count;
      public TableRow this[int index] => new TableRow(table, Rows[index]);
      public TableRow First => Count > 0 ? this[0] : null;
      public TableRow Last => Count > 0 ? this[Count - 1] : null;

      /// <summary>A new row shaped like row <paramref name="index"/> (same cells and formatting, no text), placed before it.</summary>
      public TableRow InsertBefore(int index) {
         var pattern = Rows[index];
         var row = EmptyCopy(pattern);
         pattern.InsertBeforeSelf(row);
         return new TableRow(table, row);
      }
      public TableRow InsertAfter(int index) {
         var pattern = Rows[index];
         var row = EmptyCopy(pattern);
         pattern.InsertAfterSelf(row);
         return new TableRow(table, row);
      }
      public void RemoveAt(int index) { Rows[index].Remove(); }

      static W.TableRow EmptyCopy(W.TableRow pattern) {
         var row = (W.TableRow)pattern.CloneNode(true);
         foreach (var cell in row.Elements<W.TableCell>()) Document.SetText(cell, "");
         return row;
      }
      public IEnumerator<TableRow> GetEnumerator() => Rows.Select(r => new TableRow(table, r)).GetEnumerator();
      IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
   }

   public class Table {
      internal Table(W.Table table) { Element = table; }
      internal readonly W.Table Element;
      public TableRowCollection Rows => new TableRowCollection(this);
      public DocumentRange Range => new DocumentRange(Element);
      public TableCell this[int row, int column] => Rows[row].Cells[column];
   }

   public class TableCollection : IEnumerable<Table> {
      readonly W.Body body;
      internal TableCollection(W.Body body) { this.body = body; }
      List<W.Table> All => body.Descendants<W.Table>().ToList();
      public int Count => All.Count;
      public Table this[int index] => new Table(All[index]);
      public Table First => Count > 0 ? this[0] : null;
      public IEnumerator<Table> GetEnumerator() => All.Select(t => new Table(t)).GetEnumerator();
      IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
   }

   /// <summary>The body of a DOCX: its text, tables and find/replace.</summary>
   public class Document {
      readonly Pkg.WordprocessingDocument package;
      internal Document(Pkg.WordprocessingDocument package) { this.package = package; }
      W.Body Body => package.MainDocumentPart.Document.Body;

      public TableCollection Tables => new TableCollection(Body);
      public DocumentRange Range => new DocumentRange(Body);
      public string Text => TextOf(Body);

      public string GetText(DocumentRange range) => TextOf(range.Element);

      public void Replace(DocumentRange range, string text) { SetText(range.Element, text ?? ""); }

      /// <summary>Replaces every occurrence of <paramref name="find"/> in the document's paragraphs (headers and footers too).</summary>
      public int ReplaceAll(string find, string replaceWith, SearchOptions options) {
         if (string.IsNullOrEmpty(find)) return 0;
         int count = 0;
         var roots = new List<OX.OpenXmlElement> { Body };
         roots.AddRange(package.MainDocumentPart.HeaderParts.Select(h => (OX.OpenXmlElement)h.Header));
         roots.AddRange(package.MainDocumentPart.FooterParts.Select(f => (OX.OpenXmlElement)f.Footer));
         foreach (var root in roots)
            foreach (var p in root.Descendants<W.Paragraph>().ToList()) count += ReplaceInParagraph(p, find, replaceWith ?? "", options);
         return count;
      }

      static int ReplaceInParagraph(W.Paragraph p, string find, string replace, SearchOptions options) {
         var cmp = (options & SearchOptions.CaseSensitive) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
         int count = 0, from = 0;
         while (true) {
            var texts = p.Descendants<W.Text>().ToList();
            var all = string.Concat(texts.Select(t => t.Text));
            int at = all.IndexOf(find, from, cmp);
            if (at < 0) return count;
            if ((options & SearchOptions.WholeWord) != 0 && !IsWholeWord(all, at, find.Length)) { from = at + 1; continue; }
            int pos = 0, end = at + find.Length;
            bool placed = false;
            foreach (var t in texts) {
               int len = t.Text.Length, tStart = pos, tEnd = pos + len;
               pos = tEnd;
               if (tEnd <= at || tStart >= end) continue;
               int cutFrom = Math.Max(at, tStart) - tStart, cutTo = Math.Min(end, tEnd) - tStart;
               string keepBefore = t.Text.Substring(0, cutFrom), keepAfter = t.Text.Substring(cutTo);
               t.Text = keepBefore + (placed ? "" : replace) + keepAfter;
               t.Space = OX.SpaceProcessingModeValues.Preserve;
               placed = true;
            }
            count++;
            from = at + replace.Length;
         }
      }

      static bool IsWholeWord(string s, int at, int len) =>
         (at == 0 || !char.IsLetterOrDigit(s[at - 1])) && (at + len >= s.Length || !char.IsLetterOrDigit(s[at + len]));

      internal static string TextOf(OX.OpenXmlElement e) {
         var paragraphs = e is W.Paragraph ? new List<W.Paragraph> { (W.Paragraph)e } : e.Descendants<W.Paragraph>().ToList();
         var sb = new StringBuilder();
         for (int i = 0; i < paragraphs.Count; i++) {
            if (i > 0) sb.Append("\r\n");
            foreach (var node in paragraphs[i].Descendants()) {
               if (node is W.Text t) sb.Append(t.Text);
               else if (node is W.TabChar) sb.Append('\t');
               else if (node is W.Break) sb.Append('\v');
            }
         }
         return sb.ToString();
      }

      /// <summary>Puts <paramref name="text"/> in the element's first paragraph (keeping its first run's
      /// formatting) and drops the other paragraphs; line breaks in the text become paragraphs.</summary>
      internal static void SetText(OX.OpenXmlElement e, string text) {
         var paragraphs = e is W.Paragraph ? new List<W.Paragraph> { (W.Paragraph)e } : e.Descendants<W.Paragraph>().ToList();
         W.Paragraph first = paragraphs.FirstOrDefault();
         if (first == null) {
            first = new W.Paragraph();
            if (e is W.TableCell) e.AppendChild(first); else return;
         }
         var runProps = first.Descendants<W.RunProperties>().FirstOrDefault()?.CloneNode(true);
         foreach (var p in paragraphs.Skip(1)) p.Remove();
         foreach (var child in first.ChildElements.Where(c => !(c is W.ParagraphProperties)).ToList()) child.Remove();
         var lines = text.Replace("\r\n", "\n").Split('\n');
         var para = first;
         for (int i = 0; i < lines.Length; i++) {
            if (i > 0) {
               var next = new W.Paragraph();
               var pp = first.ParagraphProperties;
               if (pp != null) next.AppendChild(pp.CloneNode(true));
               para.InsertAfterSelf(next);
               para = next;
            }
            var run = new W.Run();
            if (runProps != null) run.AppendChild(runProps.CloneNode(true));
            run.AppendChild(new W.Text(lines[i]) { Space = OX.SpaceProcessingModeValues.Preserve });
            para.AppendChild(run);
         }
      }
   }
}
