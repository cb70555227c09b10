/*
 * Builds cash vouchers and cash reports as a list of text rows and prints them through a print
 * preview. A derived document clears Lines, adds rows with Add and calls ShowPreview. The shared
 * PrintDocument then calls PrintPage once per page, resuming at a line counter that survives
 * between pages and is reset by BeginPrint. Rows with an amount get a right-aligned column at the
 * right margin, and their text area is narrowed by 150 units.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Repertorium.Widoki.Finanse
{
    /// <summary>
    /// Print of a cash document: the lines are laid out once (Lines) and drawn on the pages of a
    /// PrintDocument shown in a print preview.
    /// </summary>
    public abstract class KpKwPrintBase
    {
        protected readonly KpKwPrintDocument pDoc;
        protected readonly Font font = new Font("Arial", 10);
        protected readonly Font fontBold = new Font("Arial", 10, FontStyle.Bold);
        protected readonly Font fontTitle = new Font("Arial", 14, FontStyle.Bold);
        /// <summary>
        /// Index of the next row to draw; it carries over between PrintPage calls so that each page
        /// continues where the previous one stopped.
        /// </summary>
        int line;

        /// <summary>The document's lines: text, font, and an amount column (null when none).</summary>
        public List<Tuple<string, Font, string>> Lines = new List<Tuple<string, Font, string>>();

        protected KpKwPrintBase()
        {
            pDoc = new KpKwPrintDocument { Dokument = this };
            // The preview and a later print each run the document, so without this reset the
            // second run would start past the end and produce a blank page.
            pDoc.BeginPrint += (s, e) => line = 0;
            pDoc.PrintPage += PrintPage;
        }

        protected void Add(string text, Font f = null, string kwota = null)
        {
            // Null text becomes empty and a null font becomes the regular one; a null amount means
            // the row has no amount column.
            Lines.Add(Tuple.Create(text ?? "", f ?? font, kwota));
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top;
            float right = e.MarginBounds.Right;
            while (line < Lines.Count)
            {
                var l = Lines[line];
                // Row height is the font's height plus 4 units of spacing.
                float h = l.Item2.GetHeight(e.Graphics) + 4;
                // A row that does not fit ends the page without advancing line, so it becomes the
                // first row of the next page.
                if (y + h > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                // The text rectangle loses 150 units only for rows with an amount, leaving room
                // for the amount drawn at the right.
                e.Graphics.DrawString(l.Item1, l.Item2, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width - (l.Item3 != null ? 150 : 0), h));
                if (l.Item3 != null)
                    e.Graphics.DrawString(l.Item3, l.Item2, Brushes.Black, right, y, new StringFormat { Alignment = StringAlignment.Far });
                y += h;
                line++;
            }
            e.HasMorePages = false;
        }

        protected void ShowPreview(string name)
        {
            pDoc.DocumentName = name;
            using (var dlg = new PrintPreviewDialog { Document = pDoc, Width = 700, Height = 800, ShowIcon = false })
                dlg.ShowDialog();
        }

        /// <summary>
        /// Two decimals with the current culture's group separator; for example, 1234.5 prints as
        /// 1,234.50 in an English culture.
        /// </summary>
        protected static string Kwota(double k) => k.ToString("N2");
    }

    /// <summary>The page source of a cash document, knowing the document it prints.</summary>
    public class KpKwPrintDocument : PrintDocument
    {
        public KpKwPrintBase Dokument;
    }

    /// <summary>A KP (cash received) or KW (cash paid) voucher.</summary>
    public class KpKwDoc : KpKwPrintBase
    {
        public void Preview(XPKpkw kpkw)
        {
            Lines.Clear();
            string tytul = kpkw.Przychod ? "KP - Dowód wpłaty" : "KW - Dowód wypłaty";
            Add(tytul + " nr " + kpkw.Numer, fontTitle);
            Add("Data: " + kpkw.Data.ToString("dd.MM.yyyy"));
            Add("");
            if (kpkw.Wystawca != null)
            {
                Add("Wystawca: " + kpkw.Wystawca.NazwaId, fontBold);
                Add(kpkw.Wystawca.Adres + ", " + kpkw.Wystawca.Kod_pocztowy + " " + kpkw.Wystawca.Miejscowosc);
            }
            // Platnik is split on '|', its first field is dropped, and up to three non-empty later
            // fields are joined with spaces, so "A|B|C||D" gives "B C D". With no such fields the
            // raw Platnik is used, and a null Platnik leaves only the label.
            Add((kpkw.Przychod ? "Od kogo: " : "Komu: ") + (kpkw.Platnik ?? "").Split('|').Skip(1).Where(x => x.Length > 0).Take(3).DefaultIfEmpty(kpkw.Platnik).Aggregate((a, b) => a + " " + b));
            Add("");
            Add("Tytułem", fontBold, "Kwota");
            foreach (XPKpkw_wiersz w in kpkw.Wiersze)
                Add(string.IsNullOrEmpty(w.Opis) ? (w.Platnosc?.Tytulem ?? "") : w.Opis, font, Kwota(Math.Abs(w.Kwota)));
            Add("Razem", fontBold, Kwota(Math.Abs(kpkw.Kwota)));
            // The absolute total is written out in words in the LiczbaDoPapieruWartosciowego
            // style.
            Add("Słownie: " + Utils.numberInWords2(Math.Abs(kpkw.Kwota), Utils.SlownieTypEnum.LiczbaDoPapieruWartosciowego));
            if (!string.IsNullOrEmpty(kpkw.Uwagi))
                Add("Uwagi: " + kpkw.Uwagi);
            Add("");
            Add("Wystawił: ....................        " + (kpkw.Przychod ? "Wpłacił" : "Otrzymał") + ": ....................");
            ShowPreview(tytul);
        }
    }

    /// <summary>
    /// The cash report for a period: the vouchers with their income and expense, the balance
    /// before the period (StanPoprzedni) and after it (StanKoncowy).
    /// </summary>
    public class KpKwRaportDoc : KpKwPrintBase
    {
        /// <summary>
        /// Filled by Preview and still readable after it returns.
        /// </summary>
        public decimal StanPoprzedni, Przychody, Rozchody, StanKoncowy;

        public void Preview(XPUslugodawca uslugodawca, DateTime od, DateTime @do, decimal stanPoprzedni, decimal obrot, XPCollection<XPKpkw> data)
        {
            Lines.Clear();
            // Sorted by date, with ties broken by Oid, so the Lp numbering follows that order.
            var kpkw = data.OrderBy(k => k.Data).ThenBy(k => k.Oid).ToList();
            StanPoprzedni = stanPoprzedni;
            // Income adds the positive rows and expense negates the sum of the negative ones; rows
            // 100, -30 and -20 give Przychody 100 and Rozchody 50.
            Przychody = kpkw.SelectMany(k => k.Wiersze.Cast<XPKpkw_wiersz>()).Where(w => w.Kwota > 0).Sum(w => (decimal)w.Kwota);
            Rozchody = -kpkw.SelectMany(k => k.Wiersze.Cast<XPKpkw_wiersz>()).Where(w => w.Kwota < 0).Sum(w => (decimal)w.Kwota);
            // Taken from the passed obrot, not from the two row sums; for example, stanPoprzedni
            // 500 and obrot 50 give 550.
            StanKoncowy = stanPoprzedni + obrot;

            // The title shows a single date when the period starts and ends on the same day, and
            // the range otherwise.
            Add("Raport kasowy " + (od.Date == @do.Date ? od.ToString("dd.MM.yyyy") : od.ToString("dd.MM.yyyy") + " - " + @do.ToString("dd.MM.yyyy")), fontTitle);
            if (uslugodawca != null)
                Add(uslugodawca.NazwaId + ", " + uslugodawca.Adres + ", " + uslugodawca.Kod_pocztowy + " " + uslugodawca.Miejscowosc);
            Add("");
            Add("Stan poprzedni", fontBold, Kwota((double)StanPoprzedni));
            Add("Lp.  Numer  Data  Kontrahent", fontBold, "Przychód / Rozchód");
            int lp = 1;
            foreach (XPKpkw k in kpkw)
            {
                // The same Platnik shortening as on the voucher, except that it falls back to an
                // empty string instead of null.
                string platnik = (k.Platnik ?? "").Split('|').Skip(1).Where(x => x.Length > 0).Take(3).DefaultIfEmpty(k.Platnik ?? "").Aggregate((a, b) => a + " " + b);
                Add((lp++) + ".  " + k.Numer + "  " + k.Data.ToString("dd.MM.yyyy") + "  " + k.Rodzaj.ToStringName() + "  " + platnik, font,
                    k.Kwota >= 0 ? Kwota(k.Kwota) : "-" + Kwota(-k.Kwota));
            }
            Add("");
            Add("Przychody", fontBold, Kwota((double)Przychody));
            Add("Rozchody", fontBold, Kwota((double)Rozchody));
            Add("Stan obecny", fontBold, Kwota((double)StanKoncowy));
            ShowPreview("Raport kasowy");
        }
    }

    /// <summary>Asks for the day of the cash report.</summary>
    public class KpKwRaportDateDialog : FENLETEC.Controls.Dex.Base.DialogOkCencelDxBase
    {
        readonly DateTimePicker datePicker = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(120, 20), Width = 140 };

        public DateTime DateValue
        {
            // The time part is dropped, so the caller gets midnight of the chosen day.
            get { return datePicker.Value.Date; }
            set { datePicker.Value = value; }
        }

        public KpKwRaportDateDialog()
        {
            Text = "Raport kasowy";
            ClientSize = new Size(300, 110);
            Controls.Add(new Label { Text = "Dzień raportu:", Location = new Point(12, 24), AutoSize = true });
            Controls.Add(datePicker);
            DateValue = DateTime.Today;
        }
    }
}
