// Stand-in for Word's PDF export (SaveAs with wdFormatPDF): the document's text laid out plainly on
// A4 pages in Helvetica 11 pt, lines wrapped at the margin, Polish letters mapped onto the font's
// glyphs. No other formatting is kept.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    internal static class Pdf
    {
        // Codes 128-145 of the font's encoding are given the Polish letters' glyph names.
        private const string Polish = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ";
        private static readonly string[] Glyphs = { "aogonek", "cacute", "eogonek", "lslash", "nacute", "oacute", "sacute", "zacute", "zdotaccent",
            "Aogonek", "Cacute", "Eogonek", "Lslash", "Nacute", "Oacute", "Sacute", "Zacute", "Zdotaccent" };

        public static void Write(string text, string file)
        {
            const int perLine = 85, perPage = 60;
            var lines = new List<string>();
            foreach (string para in text.TrimEnd('\r').Split('\r'))
            {
                // Word breaks the line at a manual line break ('\v'); here it becomes a space and
                // the text runs on in the same wrapped line.
                string rest = para.Replace('\t', ' ').Replace('\v', ' ');
                do
                {
                    int space = rest.Length <= perLine ? -1 : rest.LastIndexOf(' ', perLine);
                    int cut = rest.Length <= perLine ? rest.Length : space > perLine / 2 ? space : perLine;
                    lines.Add(rest.Substring(0, cut));
                    rest = rest.Substring(cut).TrimStart(' ');
                } while (rest.Length > 0);
            }
            var pages = Enumerable.Range(0, Math.Max(1, (lines.Count + perPage - 1) / perPage)).Select(i => lines.Skip(i * perPage).Take(perPage)).ToList();

            var objs = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding /Differences [128 /"
                    + string.Join(" /", Glyphs) + "] >> >>"
            };
            foreach (var page in pages)
            {
                var s = new StringBuilder("BT /F1 11 Tf 14 TL 56 785 Td\n");
                foreach (string line in page) s.Append('(').Append(Escape(line)).Append(") Tj T*\n");
                s.Append("ET");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objs.Count + 2) + " 0 R >>");
                objs.Add("<< /Length " + s.Length + " >>\nstream\n" + s + "\nendstream");
            }

            var enc = Encoding.GetEncoding("ISO-8859-1");
            using (var f = new FileStream(file, FileMode.Create))
            {
                var offsets = new List<long>();
                void put(string x) { var b = enc.GetBytes(x); f.Write(b, 0, b.Length); }
                put("%PDF-1.4\n");
                for (int i = 0; i < objs.Count; i++) { offsets.Add(f.Position); put((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
                long xref = f.Position;
                put("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
                put("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        /// <summary>Escapes PDF string syntax and puts each character in the font's one-byte code
        /// (a character the font lacks becomes "?").</summary>
        private static string Escape(string line)
        {
            var s = new StringBuilder();
            foreach (char c in line)
            {
                int p = Polish.IndexOf(c);
                char x = p >= 0 ? (char)(128 + p) : c < 256 ? c : '?';
                if (x == '(' || x == ')' || x == '\\') s.Append('\\');
                s.Append(x);
            }
            return s.ToString();
        }
    }
}
