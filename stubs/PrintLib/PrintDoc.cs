// Stand-in for the document class of the IPL.PrintLib print library (a third-party print-layout
// library no registry serves): lays a template tree of squares out on System.Drawing.Printing pages
// and shows them in a preview or sends them to the printer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace IPL.PrintLib
{
    /// <summary>What the caller sets before Preview or Print.</summary>
    public class PrintDocSettings
    {
        public bool FirstEmpty;
        public bool Banner;
        public int FirstPageNumber = 1;
        public bool PageNumbers = true;
        public bool Landscape;
        public string PrinterSelected;
        public Margins Margins;
        public BindType PageBind;
    }

    /// <summary>
    /// A printout built from a template (Szablon): an OnePagePS, or an ABPagePS of facing pages.
    /// Derived documents build the template and bind their data in Init, which Preview and Print run.
    /// </summary>
    public class PrintDoc
    {
        public PrintDocument Document = new PrintDocument();
        public PrintDocSettings PrintSettings = new PrintDocSettings();
        public PrintSquare Szablon;
        /// <summary>Printed on the first sheet instead of a blank page when PrintSettings.Banner is set.</summary>
        public PrintSquare Banner;
        public bool EmptyPagePrinted;
        /// <summary>Number of the sheet being printed; after printing, the number the next sheet gets.</summary>
        public int CurrPage;
        public bool Initialized;

        private readonly Dictionary<string, string> vars = new Dictionary<string, string>();
        private Graphics g;
        private int pos;                 // first body row of the sheet being printed
        private bool sideB;              // page B of the sheet is next
        private int physicalPage;
        private List<float> sliceHeights = new List<float>();
        private PrintSquare body;        // the AutoYPS of the page being laid out
        private RectangleF bodyRect;
        private bool paint;

        public PrintDoc()
        {
            Document.BeginPrint += delegate { pos = 0; sideB = false; physicalPage = 0; EmptyPagePrinted = false; CurrPage = PrintSettings.FirstPageNumber; };
            Document.PrintPage += OnPrintPage;
        }

        public virtual void Init()
        {
            vars.Clear();
            CurrPage = PrintSettings.FirstPageNumber;
            Initialized = true;
        }

        public void Preview()
        {
            Prepare();
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = Document;
                // Sized once shown: under Mono a preview sized before ShowDialog stays blank.
                dlg.Shown += delegate { dlg.Bounds = Screen.PrimaryScreen.WorkingArea; };
                dlg.ShowDialog();
            }
        }

        public void Print()
        {
            Prepare();
            Document.Print();
        }

        private void Prepare()
        {
            if (!Initialized) Init();
            Initialized = true;
            // A print dialog may leave its own controller on the document; preview and print take the default one.
            Document.PrintController = new StandardPrintController();
            if (!string.IsNullOrEmpty(PrintSettings.PrinterSelected)) Document.PrinterSettings.PrinterName = PrintSettings.PrinterSelected;
            if (PrintSettings.Landscape) Document.DefaultPageSettings.Landscape = true;
            if (PrintSettings.Margins != null) Document.DefaultPageSettings.Margins = PrintSettings.Margins;
        }

        #region binding
        /// <summary>Fills the table named tableName with one copy of its RowSzablon per data row.</summary>
        public void BindTable(DataTable dt, string tableName)
        {
            List<List<string>> rows = new List<List<string>>();
            foreach (DataRow dr in dt.Rows)
            {
                List<string> row = new List<string>();
                foreach (object o in dr.ItemArray) row.Add(o == null ? "" : o.ToString());
                rows.Add(row);
            }
            BindList(rows, tableName);
        }

        /// <summary>As BindTable, from rows of strings: string i goes to cell i of the row.</summary>
        public void BindList(List<List<string>> rows, string tableName)
        {
            TableDataPS t = GetTable(tableName);
            PrintSquare table = t ?? Find(tableName);
            if (table == null || table.rowSzablon == null) return;
            table.Childrens.Clear();
            foreach (List<string> row in rows)
            {
                PrintSquare r = (PrintSquare)table.rowSzablon.Clone();
                if (r.Childrens.Count == 0 && row.Count > 0) r.Text = row[0];
                for (int i = 0; i < row.Count && i < r.Childrens.Count; i++) r.Childrens[i].Text = row[i];
                table.Childrens.Add(r);
            }
        }

        /// <summary>Sets the text of every square named name.</summary>
        public void BindText(string text, string name)
        {
            foreach (PrintSquare ps in All())
                if (ps.Name == name) ps.Text = text;
        }

        /// <summary>Every occurrence of variable (e.g. "&lt;statWyjazdowe&gt;") prints as value.</summary>
        public void BindVars(string value, string variable)
        {
            vars[variable] = value;
        }

        public TableDataPS GetTable(string name)
        {
            foreach (PrintSquare ps in All())
                if (ps.Name == name && ps is TableDataPS) return (TableDataPS)ps;
            return null;
        }

        private PrintSquare Find(string name)
        {
            foreach (PrintSquare ps in All())
                if (ps.Name == name) return ps;
            return null;
        }

        private IEnumerable<PrintSquare> All()
        {
            return Szablon == null ? new PrintSquare[0] : Szablon.Walk();
        }
        #endregion

        #region pages
        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            g = e.Graphics;
            physicalPage++;
            if (PrintSettings.FirstEmpty && !EmptyPagePrinted)
            {
                EmptyPagePrinted = true;
                if (PrintSettings.Banner && Banner != null) PaintPage(Banner, e, false);
                e.HasMorePages = Szablon != null;
                return;
            }
            if (Szablon == null) { e.HasMorePages = false; return; }

            ABPagePS ab = Szablon as ABPagePS;
            PrintSquare page = ab == null ? Szablon : (sideB ? ab.PageB : ab.PageA);
            if (!sideB) NextSlice(e, ab);
            PaintPage(page, e, ab != null);
            if (ab != null && !sideB) { sideB = true; e.HasMorePages = true; return; }
            sideB = false;
            pos += sliceHeights.Count;
            CurrPage++;
            e.HasMorePages = pos < Rows(FindBody(ab == null ? Szablon : ab.PageA)).Count;
        }

        /// <summary>Picks the body rows of the next sheet: as many as fit (on both pages of a pair), at least one.</summary>
        private void NextSlice(PrintPageEventArgs e, ABPagePS ab)
        {
            PrintSquare pageA = ab == null ? Szablon : ab.PageA;
            RectangleF ra = BodyRect(pageA, e, ab != null);
            List<PrintSquare> rowsA = Rows(FindBody(pageA));
            RectangleF rb = ra;
            List<PrintSquare> rowsB = new List<PrintSquare>();
            if (ab != null)
            {
                rb = BodyRect(ab.PageB, e, true);
                rowsB = Rows(FindBody(ab.PageB));
            }
            float avail = Math.Min(ra.Height, rb.Height);
            Func<int, float> height = i =>
            {
                float h = HeightOf(rowsA[i], WidthIn(rowsA[i], ra.Width), ra.Height);
                return i < rowsB.Count ? Math.Max(h, HeightOf(rowsB[i], WidthIn(rowsB[i], rb.Width), rb.Height)) : h;
            };
            sliceHeights = new List<float>();
            float y = 0;
            for (int i = pos; i < rowsA.Count; i++)
            {
                float h = height(i), need = h;
                // A square in AutoY position stays on one page with the square after it.
                if (rowsA[i].PrintPosition == PrintingPositionType.AutoY && i + 1 < rowsA.Count) need += height(i + 1);
                if (y + need > avail && sliceHeights.Count > 0) break;
                sliceHeights.Add(h);
                y += h;
            }
        }

        private RectangleF PageRect(PrintSquare page, PrintPageEventArgs e, bool ab)
        {
            RectangleF r = e.MarginBounds;
            Margins m = page.PageMargins;
            if (m != null)
            {
                r = e.PageBounds;
                bool mirror = !ab && ((PrintSettings.PageBind == BindType.Left && physicalPage % 2 == 0)
                    || (PrintSettings.PageBind == BindType.Right && physicalPage % 2 == 1));
                int left = mirror ? m.Right : m.Left, right = mirror ? m.Left : m.Right;
                r = new RectangleF(r.X + left, r.Y + m.Top, r.Width - left - right, r.Height - m.Top - m.Bottom);
            }
            return r;
        }

        private RectangleF BodyRect(PrintSquare page, PrintPageEventArgs e, bool ab)
        {
            body = FindBody(page);
            bodyRect = RectangleF.Empty;
            paint = false;
            Lay(page, PageRect(page, e, ab), ab);
            return bodyRect;
        }

        private void PaintPage(PrintSquare page, PrintPageEventArgs e, bool ab)
        {
            body = FindBody(page);
            paint = true;
            Lay(page, PageRect(page, e, ab), ab);
        }

        private static PrintSquare FindBody(PrintSquare page)
        {
            foreach (PrintSquare ps in page.Walk())
                if (ps.Kind == SquareKind.AutoY) return ps;
            return null;
        }

        /// <summary>The rows a body flows: its children, a table counting as its bound rows.</summary>
        private static List<PrintSquare> Rows(PrintSquare body)
        {
            List<PrintSquare> rows = new List<PrintSquare>();
            if (body != null)
                foreach (PrintSquare ch in body.Childrens)
                    if (ch.Kind == SquareKind.Table) rows.AddRange(ch.Childrens);
                    else rows.Add(ch);
            return rows;
        }
        #endregion

        #region layout
        private static bool Horizontal(PrintSquare ps)
        {
            return ps.ChildrenArrange == ChildrenArrangeType.Horizontal && ps.Kind != SquareKind.Table && ps.Kind != SquareKind.AutoY;
        }

        private static float WidthIn(PrintSquare ps, float avail)
        {
            if (ps.WidthSizeType == SizeType.Absolute) return ps.Width;
            if (ps.WidthSizeType == SizeType.Percent) return avail * ps.PercentWidth / 100F;
            return avail;
        }

        private static float[] Widths(PrintSquare ps, List<PrintSquare> kids, float w)
        {
            float[] ws = new float[kids.Count];
            if (!Horizontal(ps))
            {
                for (int i = 0; i < kids.Count; i++) ws[i] = WidthIn(kids[i], w);
                return ws;
            }
            float fixedW = 0;
            int autos = 0;
            foreach (PrintSquare k in kids)
                if (k.WidthSizeType == SizeType.AutoSize) autos++;
                else fixedW += WidthIn(k, w);
            for (int i = 0; i < kids.Count; i++)
                ws[i] = kids[i].WidthSizeType == SizeType.AutoSize ? Math.Max(0F, (w - fixedW) / autos) : WidthIn(kids[i], w);
            return ws;
        }

        private float HeightOf(PrintSquare ps, float w, float availH)
        {
            if (ps.HeightSizeType == SizeType.Absolute) return ps.Height;
            if (ps.HeightSizeType == SizeType.Percent && availH > 0) return availH * ps.PercentHeight / 100F;
            float content = 0;
            List<PrintSquare> kids = ps.Kind == SquareKind.AutoY ? Rows(ps) : ps.Childrens;
            if (kids.Count > 0)
            {
                float[] ws = Widths(ps, kids, w);
                for (int i = 0; i < kids.Count; i++)
                {
                    float h = HeightOf(kids[i], ws[i], float.NaN);
                    content = Horizontal(ps) ? Math.Max(content, h) : content + h;
                }
            }
            else if (ps.Kind == SquareKind.Plain)
            {
                string text = Vars(ps.Text);
                if (text.Length > 0)
                    content = g.MeasureString(text, ps.Font, new SizeF(Math.Max(1F, w - PadX(ps)), 100000F), ps.TextFormat).Height + PadY(ps);
            }
            return content > 0 ? content : ps.Height;
        }

        private static float PadX(PrintSquare ps) { return ps.Frame.Left + ps.Frame.Right + 6F; }
        private static float PadY(PrintSquare ps) { return ps.Frame.Top + ps.Frame.Bottom + 2F; }

        private bool HoldsBody(PrintSquare ps)
        {
            if (body == null) return false;
            foreach (PrintSquare d in ps.Walk()) if (d == body) return true;
            return false;
        }

        /// <summary>Places ps in r, then its children inside r; paints when painting.</summary>
        private void Lay(PrintSquare ps, RectangleF r, bool ab)
        {
            if (ps.Kind == SquareKind.AB) return;
            if (paint) Draw(ps, r);
            if (ps == body)
            {
                bodyRect = r;
                if (paint) LayBody(r);
                return;
            }
            if (ps.Childrens.Count == 0) return;
            float[] ws = Widths(ps, ps.Childrens, r.Width);
            if (Horizontal(ps))
            {
                float x = r.X;
                for (int i = 0; i < ps.Childrens.Count; i++)
                {
                    PrintSquare k = ps.Childrens[i];
                    float h = k.HeightSizeType == SizeType.Absolute ? k.Height : r.Height;
                    Lay(k, new RectangleF(x, r.Y, ws[i], h), ab);
                    x += ws[i];
                }
                return;
            }
            // One under another: footers stack up from the bottom, a square holding the body takes what is left.
            float[] hs = new float[ps.Childrens.Count];
            float used = 0;
            int fills = 0;
            for (int i = 0; i < hs.Length; i++)
            {
                if (HoldsBody(ps.Childrens[i])) { hs[i] = -1; fills++; continue; }
                hs[i] = HeightOf(ps.Childrens[i], ws[i], r.Height);
                used += hs[i];
            }
            float top = r.Y, bottom = r.Bottom;
            for (int i = hs.Length - 1; i >= 0; i--)
                if (hs[i] >= 0 && ps.Childrens[i].PrintPosition == PrintingPositionType.Bottom)
                {
                    bottom -= hs[i];
                    Lay(ps.Childrens[i], new RectangleF(r.X, bottom, ws[i], hs[i]), ab);
                }
            for (int i = 0; i < hs.Length; i++)
            {
                if (hs[i] >= 0 && ps.Childrens[i].PrintPosition == PrintingPositionType.Bottom) continue;
                float h = hs[i] >= 0 ? hs[i] : Math.Max(0F, (r.Height - used) / fills);
                Lay(ps.Childrens[i], new RectangleF(r.X, top, ws[i], h), ab);
                top += h;
            }
        }

        /// <summary>Paints the rows of the current slice one under another in the body.</summary>
        private void LayBody(RectangleF r)
        {
            List<PrintSquare> rows = Rows(body);
            float y = r.Y;
            for (int i = 0; i < sliceHeights.Count && pos + i < rows.Count; i++)
            {
                PrintSquare row = rows[pos + i];
                Lay(row, new RectangleF(r.X, y, WidthIn(row, r.Width), sliceHeights[i]), false);
                y += sliceHeights[i];
            }
        }

        private void Draw(PrintSquare ps, RectangleF r)
        {
            string text = Vars(ps.Text);
            if (text.Length > 0 && ps.Childrens.Count == 0 && ps.Kind == SquareKind.Plain)
            {
                RectangleF tr = new RectangleF(r.X + ps.Frame.Left + 3F, r.Y + ps.Frame.Top + 1F, Math.Max(1F, r.Width - PadX(ps)), Math.Max(1F, r.Height - PadY(ps)));
                // Clipped to the whole square, not to the text box: libgdiplus sets right-aligned text a little past its box.
                GraphicsState state = g.Save();
                g.IntersectClip(r);
                using (StringFormat sf = (StringFormat)ps.TextFormat.Clone())
                using (Brush b = new SolidBrush(ps.FontKolor))
                {
                    sf.FormatFlags |= StringFormatFlags.NoClip;
                    g.DrawString(text, ps.Font, b, tr, sf);
                }
                g.Restore(state);
            }
            Line(ps.Frame.Top, ps.FrameColor, r.Left, r.Top, r.Right, r.Top);
            Line(ps.Frame.Bottom, ps.FrameColor, r.Left, r.Bottom, r.Right, r.Bottom);
            Line(ps.Frame.Left, ps.FrameColor, r.Left, r.Top, r.Left, r.Bottom);
            Line(ps.Frame.Right, ps.FrameColor, r.Right, r.Top, r.Right, r.Bottom);
        }

        private void Line(float width, Color c, float x1, float y1, float x2, float y2)
        {
            if (width <= 0) return;
            using (Pen p = new Pen(c, width))
                g.DrawLine(p, x1, y1, x2, y2);
        }

        /// <summary>
        /// Puts the bound variables and the page numbers in: &lt;VarPageNumber&gt; is the sheet number,
        /// &lt;VarPageNumberA&gt; counts the A and B pages apart, &lt;VarPageNumberB&gt; is the sheet number with
        /// the page's letter.
        /// </summary>
        private string Vars(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            if (text.IndexOf('<') < 0) return text;
            foreach (KeyValuePair<string, string> v in vars) text = text.Replace(v.Key, v.Value);
            bool ab = Szablon is ABPagePS;
            bool on = PrintSettings.PageNumbers;
            text = text.Replace("<VarPageNumberA>", on ? (ab ? 2 * CurrPage - (sideB ? 0 : 1) : CurrPage).ToString() : "");
            text = text.Replace("<VarPageNumberB>", on ? CurrPage + (ab ? (sideB ? "B" : "A") : "") : "");
            return text.Replace("<VarPageNumber>", on ? CurrPage.ToString() : "");
        }
        #endregion
    }
}
