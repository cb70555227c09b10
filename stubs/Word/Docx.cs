// Stand-in for Word's file format handling: the in-memory document is saved as a plain .docx
// (paragraphs, tabs, bold, bookmarks, document variables, custom XML parts, custom properties) and
// read back from one; any file that is not a .docx is read as UTF-8 text. No other formatting is
// kept.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    internal class DocxContent
    {
        public readonly StringBuilder Text = new StringBuilder();
        public readonly List<bool> Bold = new List<bool>();
        public readonly List<Tuple<string, int, int>> Bookmarks = new List<Tuple<string, int, int>>();
        public readonly List<KeyValuePair<string, string>> Variables = new List<KeyValuePair<string, string>>();
        public readonly List<KeyValuePair<string, string>> Parts = new List<KeyValuePair<string, string>>();
        public readonly List<KeyValuePair<string, string>> Properties = new List<KeyValuePair<string, string>>();
    }

    internal static class Docx
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private static readonly XNamespace Ds = "http://schemas.openxmlformats.org/officeDocument/2006/customXml";
        private static readonly XNamespace Cp = "http://schemas.openxmlformats.org/officeDocument/2006/custom-properties";
        private static readonly XNamespace Vt = "http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes";
        private static readonly XNamespace Pr = "http://schemas.openxmlformats.org/package/2006/relationships";
        private static readonly XNamespace Ct = "http://schemas.openxmlformats.org/package/2006/content-types";
        private const string R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/";

        /// <summary>The content of a .docx, or null for a file that is not one.</summary>
        public static DocxContent Read(string file)
        {
            try
            {
                using (var zip = ZipFile.OpenRead(file))
                {
                    XDocument part(string name) { var e = zip.GetEntry(name); if (e == null) return null; using (var s = e.Open()) return XDocument.Load(s); }
                    var main = part("word/document.xml");
                    if (main == null) return null;
                    var c = new DocxContent();
                    var starts = new Dictionary<string, Tuple<string, int>>();
                    Walk(main.Root.Element(W + "body"), c, starts);
                    if (c.Text.Length == 0 || c.Text[c.Text.Length - 1] != '\r') { c.Text.Append('\r'); c.Bold.Add(false); }
                    foreach (var v in part("word/settings.xml")?.Descendants(W + "docVar") ?? Enumerable.Empty<XElement>())
                        c.Variables.Add(new KeyValuePair<string, string>((string)v.Attribute(W + "name"), (string)v.Attribute(W + "val")));
                    foreach (var e in zip.Entries.Where(e => e.FullName.StartsWith("customXml/item") && !e.FullName.Contains("Props")).OrderBy(e => e.FullName))
                    {
                        string id = (string)part(e.FullName.Replace("item", "itemProps"))?.Root.Attribute(Ds + "itemID") ?? "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
                        using (var r = new StreamReader(e.Open())) c.Parts.Add(new KeyValuePair<string, string>(id, r.ReadToEnd()));
                    }
                    foreach (var p in part("docProps/custom.xml")?.Root.Elements(Cp + "property") ?? Enumerable.Empty<XElement>())
                        c.Properties.Add(new KeyValuePair<string, string>((string)p.Attribute("name"), p.Elements().FirstOrDefault()?.Value));
                    return c;
                }
            }
            catch (InvalidDataException) { return null; }
        }

        private static void Walk(XElement e, DocxContent c, Dictionary<string, Tuple<string, int>> starts)
        {
            foreach (var x in e.Elements())
            {
                // Bold is read only from the run's own w:b. Word also gives text bold through
                // paragraph and character styles, which this stub ignores.
                bool bold = x.Parent.Name == W + "r" && x.Parent.Element(W + "rPr")?.Element(W + "b") is XElement b && (string)b.Attribute(W + "val") != "0" && (string)b.Attribute(W + "val") != "false";
                // Of the bookmarks, only one named _GoBack is dropped below. Word's Bookmarks
                // collection hides every name starting with an underscore while ShowHidden is
                // false, but here such bookmarks are read in like any other.
                if (x.Name == W + "t") Append(c, x.Value, bold);
                else if (x.Name == W + "tab" && x.Parent.Name == W + "r") Append(c, "\t", bold);
                else if (x.Name == W + "bookmarkStart") starts[(string)x.Attribute(W + "id")] = Tuple.Create((string)x.Attribute(W + "name"), c.Text.Length);
                else if (x.Name == W + "bookmarkEnd" && starts.TryGetValue((string)x.Attribute(W + "id"), out var s) && s.Item1 != "_GoBack")
                    c.Bookmarks.Add(Tuple.Create(s.Item1, s.Item2, c.Text.Length));
                else if (x.Name != W + "pPr" && x.Name != W + "rPr" && x.Name != W + "sectPr")
                {
                    Walk(x, c, starts);
                    if (x.Name == W + "p") Append(c, "\r", false);
                }
            }
        }

        private static void Append(DocxContent c, string s, bool bold)
        {
            c.Text.Append(s);
            c.Bold.AddRange(Enumerable.Repeat(bold, s.Length));
        }

        public static void Write(_Document d, string file)
        {
            string t = d.text.ToString();
            var marks = d.Bookmarks.items.Select((b, i) => new { b.Name, b.Start, End = Math.Min(b.End, t.Length - 1), Id = i }).ToList();
            var body = new XElement(W + "body");
            var p = new XElement(W + "p");
            XElement run = null;
            for (int i = 0; i < t.Length; i++)
            {
                foreach (var m in marks.Where(m => m.End == i && m.Start < i)) { p.Add(new XElement(W + "bookmarkEnd", new XAttribute(W + "id", m.Id))); run = null; }
                foreach (var m in marks.Where(m => m.Start == i))
                {
                    p.Add(new XElement(W + "bookmarkStart", new XAttribute(W + "id", m.Id), new XAttribute(W + "name", m.Name)));
                    if (m.End == i) p.Add(new XElement(W + "bookmarkEnd", new XAttribute(W + "id", m.Id)));
                    run = null;
                }
                if (t[i] == '\r') { body.Add(p); p = new XElement(W + "p"); run = null; continue; }
                if (run == null || (run.Element(W + "rPr") != null) != d.bold[i])
                    p.Add(run = new XElement(W + "r", d.bold[i] ? new XElement(W + "rPr", new XElement(W + "b")) : null));
                if (t[i] == '\t') run.Add(new XElement(W + "tab"));
                else if (run.LastNode is XElement last && last.Name == W + "t") last.Value += t[i];
                else run.Add(new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), t[i].ToString()));
            }
            body.Add(new XElement(W + "sectPr"));

            var types = new XElement(Ct + "Types",
                new XElement(Ct + "Default", new XAttribute("Extension", "rels"), new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
                new XElement(Ct + "Default", new XAttribute("Extension", "xml"), new XAttribute("ContentType", "application/xml")),
                Override("/word/document.xml", "wordprocessingml.document.main+xml"),
                Override("/word/settings.xml", "wordprocessingml.settings+xml"),
                Override("/docProps/custom.xml", "custom-properties+xml"));
            var docRels = Rels(Rel("rId1", "settings", "settings.xml"));
            var parts = d.CustomXMLParts.items;
            for (int i = 1; i <= parts.Count; i++)
            {
                types.Add(Override("/customXml/itemProps" + i + ".xml", "customXmlProperties+xml"));
                docRels.Add(Rel("rId" + (i + 1), "customXml", "../customXml/item" + i + ".xml"));
            }

            if (File.Exists(file)) File.Delete(file);
            using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                void put(string name, object content)
                {
                    using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                        w.Write(content is XElement x ? new XDocument(new XDeclaration("1.0", "UTF-8", "yes"), x).Declaration + x.ToString(SaveOptions.DisableFormatting) : (string)content);
                }
                put("[Content_Types].xml", types);
                put("_rels/.rels", Rels(Rel("rId1", "officeDocument", "word/document.xml"), new XElement(Pr + "Relationship", new XAttribute("Id", "rId2"),
                    new XAttribute("Type", R + "custom-properties"), new XAttribute("Target", "docProps/custom.xml"))));
                put("word/document.xml", new XElement(W + "document", new XAttribute(XNamespace.Xmlns + "w", W), body));
                put("word/_rels/document.xml.rels", docRels);
                put("word/settings.xml", new XElement(W + "settings", new XAttribute(XNamespace.Xmlns + "w", W),
                    d.Variables.Count == 0 ? null : new XElement(W + "docVars", d.Variables.items.Select(v => new XElement(W + "docVar", new XAttribute(W + "name", v.Name), new XAttribute(W + "val", v.Value ?? ""))))));
                for (int i = 1; i <= parts.Count; i++)
                {
                    put("customXml/item" + i + ".xml", parts[i - 1].XML);
                    put("customXml/itemProps" + i + ".xml", new XElement(Ds + "datastoreItem", new XAttribute(Ds + "itemID", parts[i - 1].Id), new XAttribute(XNamespace.Xmlns + "ds", Ds)));
                    put("customXml/_rels/item" + i + ".xml.rels", Rels(Rel("rId1", "customXmlProps", "itemProps" + i + ".xml")));
                }
                var props = ((DocumentProperties)d.CustomDocumentProperties).items;
                // Word saves number, date and yes/no properties with their own types; this stub
                // writes every value as text through Convert.ToString, so Read gives it back as a
                // string.
                put("docProps/custom.xml", new XElement(Cp + "Properties", new XAttribute(XNamespace.Xmlns + "vt", Vt),
                    props.Select((x, i) => new XElement(Cp + "property", new XAttribute("fmtid", "{D5CDD505-2E9C-101B-9397-08002B2CF9AE}"),
                        new XAttribute("pid", i + 2), new XAttribute("name", x.Name), new XElement(Vt + "lpwstr", Convert.ToString(x.Value))))));
            }
        }

        private static XElement Override(string part, string type)
        {
            return new XElement(Ct + "Override", new XAttribute("PartName", part), new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument." + type));
        }

        private static XElement Rels(params XElement[] rels) { return new XElement(Pr + "Relationships", rels); }

        private static XElement Rel(string id, string type, string target)
        {
            return new XElement(Pr + "Relationship", new XAttribute("Id", id), new XAttribute("Type", R + type), new XAttribute("Target", target));
        }
    }
}
