/*
 * Exercises the printouts against a shared test database: a helper inserts acts with one fee row
 * each, and the tests then render RTF statements, lay out repertory-book pages onto a bitmap,
 * print an invoice and a transaction card to PostScript and read them back as text, and inspect
 * the pixels of an index preview page. Reflection reaches PrintDocument's protected print hooks
 * and the panels' private controls, fields and handlers. Print dialogs opened along the way are
 * answered from handlers registered for their forms. Tests that lay out amounts and dates switch
 * the thread culture to pl-PL and restore it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using FENLETEC.Repertorium.BalanceSheet;
using FENLETEC.Repertorium.Widoki;
using FENLETEC.Repertorium.Wydruki;
using Xunit;

namespace FENLETEC.Tests
{
    /// <summary>
    /// Every test in the "core-db" collection gets the same CoreDatabase fixture, and xUnit does
    /// not run tests of one collection in parallel, so tests sharing the database cannot interleave
    /// their inserts.
    /// </summary>
    [Collection("core-db")]
    public class PrintTests
    {
        private readonly CoreDatabase db;

        public PrintTests(CoreDatabase db)
        {
            this.db = db;
            // Runs for each test, since xUnit builds a new class instance per test.
            db.Use();
        }

        internal static string Szablon(string name)
        {
            // Templates are looked up in a szablony_wydruku folder beside the test assembly, so
            // they must be copied to the build output.
            return Path.Combine(Path.GetDirectoryName(typeof(PrintTests).Assembly.Location), "szablony_wydruku", name);
        }

        /// <summary>One act with one fee row; SQL with values as parameters.</summary>
        internal static void Akt(long id, string numer, DateTime data, string strony, string tytul, long numerAktu, double pcc, double sd, double wynagrodzenie, double vat, long gminaPcc)
        {
            // One dictionary feeds both inserts: @id is reused as the act id, its fee family, and
            // the fee id; @tytul fills both tresc and tytul; @dopcc is "Y" only when the PCC tax
            // is positive, so a zero-tax act stays out of the PCC statement.
            var p = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@id", id }, { "@nr", numer }, { "@data", data }, { "@strony", strony }, { "@tytul", tytul }, { "@akt", numerAktu },
                { "@pcc", pcc }, { "@sd", sd }, { "@wyn", wynagrodzenie }, { "@vat", vat }, { "@dopcc", pcc > 0 ? "Y" : "N" }, { "@gmina", gminaPcc }
            };
            // Each insert must report exactly one row written; a duplicate id fails the test here,
            // before any printout runs.
            Assert.Equal(1, BD.SBD.ExNonQuery("INSERT INTO czynnosc (id_czynnosci, rodzina_oplat, id_uslugodawcy, numer_repertorium, data, strony, tresc, tytul, numer_aktu, status, uwagi, potwierdzenie_odbioru, dane_faktury) VALUES (@id, @id, 1, @nr, @data, @strony, @tytul, @tytul, @akt, 'DZISIEJSZY', '', '', '')", p));
            Assert.Equal(1, BD.SBD.ExNonQuery("INSERT INTO oplata (id_oplaty, id_czynnosci, podatek_od_czynnosci_cywilnoprawnych, podatek_od_spadkow_i_darowizn, wynagrodzenie_notariusza, podatek_vat, do_zestawienia_pcc, id_edgminy_pcc) VALUES (@id, @id, @pcc, @sd, @wyn, @vat, @dopcc, @gmina)", p));
        }

        [Fact]
        public void SkorowidzRtfListsEveryPartyWithItsAct()
        {
            DataTable dane = new DataTable();
            // Column names match the fields the template's placeholders refer to; all values are
            // strings.
            foreach (string c in new[] { "naz", "numer_repertorium", "data", "tytul", "numer_aktu" }) dane.Columns.Add(c);
            dane.Rows.Add("Kowalski Jan", "1/2026", "2026-03-02", "Umowa sprzedaży", "1");
            dane.Rows.Add("Nowak Anna", "2/2026", "2026-03-03", "Pełnomocnictwo", "0");
            // A fresh directory named with a GUID keeps parallel or repeated runs from colliding,
            // and it is deleted after the file has been read.
            string dir = Path.Combine(Path.GetTempPath(), "skorowidz-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);

            string plik = SkorowidzRtfBalance.ToFile(Szablon("notaris-skorowidz.rtf"), dir, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), dane);

            string rtf = File.ReadAllText(plik);
            Directory.Delete(dir, true);
            Assert.Contains("Kowalski Jan", rtf);
            Assert.Contains("Nowak Anna", rtf);
            Assert.Contains("1/2026", rtf);
            Assert.Contains("Umowa sprzeda\\u380?y", rtf);
            // No unreplaced placeholder may survive in the output.
            Assert.DoesNotContain("<N.czynnosc", rtf);
            // The period start passed to ToFile appears in the document in yyyy-MM-dd form.
            Assert.Contains("2026-03-01", rtf);
        }

        [Fact]
        public void GroupedPccStatementSumsTheTaxOfEachCommune()
        {
            // Communes are referenced by id_edgminy_pcc in the fee rows; nazwaidx is the label the
            // statement prints.
            BD.SBD.ExNonQuery("INSERT INTO terc (id_terc, kod, nazwa, nazwaidx) VALUES (901, '1465011', 'Warszawa', 'Warszawa (1465011)'), (902, '1261011', 'Kraków', 'Kraków (1261011)')");
            Akt(9101, "101/2026", new DateTime(2026, 4, 2), "A", "Sprzedaż", 0, 100.5, 0, 0, 0, 901);
            Akt(9102, "102/2026", new DateTime(2026, 4, 3), "B", "Sprzedaż", 0, 40, 0, 0, 0, 902);
            Akt(9103, "103/2026", new DateTime(2026, 4, 9), "C", "Pożyczka", 0, 9.5, 0, 0, 0, 901);
            Akt(9104, "104/2026", new DateTime(2026, 5, 9), "D", "Sprzedaż", 0, 77, 0, 0, 0, 901);

            // The output is decoded as ASCII, which works because non-ASCII letters in the RTF are
            // escaped.
            string rtf = Encoding.ASCII.GetString(PCCXlsBalance.GroupToFileBytes(Szablon("notaris-zest-grupowe-PCC.rtf"), new DateTime(2026, 4, 15), 0));

            Assert.Contains("Warszawa (1465011)\\cell", rtf);
            // Warszawa's two April acts sum to 100.5 + 9.5 = 110.
            Assert.Contains("110\\cell", rtf);
            // The acts of a commune are listed comma-separated, each followed by ", ".
            Assert.Contains("101/2026, 103/2026, ", rtf);
            Assert.Contains("Krak\\u243?w (1261011)\\cell", rtf);
            Assert.Contains("40\\cell", rtf);
            // The grand total is 110 for Warszawa plus 40 for Kraków, giving 150; the May act 104
            // (77) is neither listed nor summed.
            Assert.Contains("Razem: 150", rtf);
            Assert.DoesNotContain("104/2026", rtf);
        }
    
        /// <summary>Lays the document out page by page onto a bitmap (no printer needed); returns the page count.</summary>
        internal static int Pages(IPL.PrintLib.PrintDoc doc)
        {
            PrintDocument d = doc.Document;
            // OnBeginPrint and OnPrintPage are protected, so they are called through reflection;
            // this runs the document's own page handlers without Print() and its print controller.
            MethodInfo begin = typeof(PrintDocument).GetMethod("OnBeginPrint", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo page = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
            begin.Invoke(d, new object[] { new PrintEventArgs() });
            int pages = 0;
            // A bitmap of fixed size serves as the page surface. The margin rectangle is set 50
            // pixels inside the page bounds on each side.
            using (Bitmap bmp = new Bitmap(1169, 827))
            {
                PrintPageEventArgs e;
                do
                {
                    // Each page gets a new Graphics on a bitmap cleared to white, as a printer
                    // would supply a blank sheet.
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        e = new PrintPageEventArgs(g, new Rectangle(50, 50, 1069, 727), new Rectangle(0, 0, 1169, 827), new PageSettings());
                        page.Invoke(d, new object[] { e });
                    }
                    pages++;
                } while (e.HasMorePages && pages < 100);
            }
            return pages;
        }

        internal static void Texts(IPL.PrintLib.PrintSquare ps, List<string> texts)
        {
            // Collects texts depth-first, skipping empty ones, so the list holds every printed
            // text of the square tree in order.
            if (!string.IsNullOrEmpty(ps.Text)) texts.Add(ps.Text);
            foreach (IPL.PrintLib.PrintSquare c in ps.Childrens) Texts(c, texts);
        }

        [Fact]
        public void RepertoryBookAListsTwoDaysOfActsWithTheirFees()
        {
            // Three acts over two days with fees and VAT only; taxes and commune are zero, so they
            // stay out of the PCC statement.
            Akt(9201, "201/2026", new DateTime(2026, 6, 1), "Jan Kowalski", "Umowa sprzedaży", 11, 0, 0, 1000, 230, 0);
            Akt(9202, "202/2026", new DateTime(2026, 6, 1), "Anna Nowak", "Darowizna", 12, 0, 0, 500, 115, 0);
            Akt(9203, "203/2026", new DateTime(2026, 6, 2), "Piotr Wiśniewski", "Pełnomocnictwo", 13, 0, 0, 100, 23, 0);

            // The office's machines run under the Polish culture (dates as dd.MM.yyyy).
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Amounts are then formatted with a comma decimal separator, as in "1230,00".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            RepertoriumAPDoc doc = new RepertoriumAPDoc { PoDacie = true, DataOd = new DateTime(2026, 6, 1), DataDo = new DateTime(2026, 6, 2), StrABPolaczone = false };
            int pages;
            try
            {
                // Init builds the template tree that Pages then lays out; both must run under
                // pl-PL before the culture is restored.
                doc.Init();
                pages = Pages(doc);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            List<string> texts = new List<string>();
            Texts(doc.Szablon, texts);
            // An A/B template also holds the two page sides as separate trees, and their texts are
            // collected as well.
            if (doc.Szablon is IPL.PrintLib.ABPagePS ab) { Texts(ab.PageA, texts); Texts(ab.PageB, texts); }

            // With StrABPolaczone false, the sheet is laid out as separate A and B pages.
            Assert.Equal(2, pages); // one sheet: page A and page B
            Assert.Contains("201/2026", texts);
            Assert.Contains("202/2026", texts);
            Assert.Contains("203/2026", texts);
            Assert.Contains("Jan Kowalski", texts);
            // Act 202 gives 500 + 115 = 615,00.
            Assert.Contains("1230,00", texts); // act 201: fee 1000 + VAT 230
            Assert.Contains("615,00", texts);
            Assert.Contains("Bilans za dzień - 01-06-2026", texts);
            // Day sums use a dot separator even under pl-PL. 1 June: 1230 + 615 = 1845.00; 2 June:
            // 100 + 23 = 123.00; the period total is 1845 + 123 = 1968.00.
            Assert.Contains("1845.00", texts); // day 1
            Assert.Contains("123.00", texts); // day 2
            Assert.Contains("1968.00", texts); // 1 to 2 June
        }

        [Fact]
        public void FinalSummaryOfTheRepertoryBookCoversEveryDayOfThePeriod()
        {
            // The gift tax of 456.78 is the only nonzero tax in the period, so the summary's
            // amount can come only from act 211.
            Akt(9211, "211/2025", new DateTime(2025, 6, 2), "Jan Kowalski", "Darowizna", 21, 0, 456.78, 1000, 230, 0);
            Akt(9212, "212/2025", new DateTime(2025, 6, 3), "Anna Nowak", "Pełnomocnictwo", 22, 0, 0, 100, 23, 0);

            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            // PodsumowanieOplat adds the fee summary whose text is checked below; only Init runs,
            // since the texts come from the template tree and no layout is needed.
            RepertoriumAPDoc doc = new RepertoriumAPDoc { PoDacie = true, DataOd = new DateTime(2025, 6, 2), DataDo = new DateTime(2025, 6, 3), PodsumowanieOplat = true };
            try
            {
                doc.Init();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            List<string> texts = new List<string>();
            Texts(doc.Szablon, texts);

            Assert.Contains("456,78 zł", texts); // the gift tax of 2 June in the summary of 2 to 3 June
        }

        [Fact]
        public void TheDaysRepertoryBookAIsPrintedFromTheActsView()
        {
            // The act is dated on the current repertory day, so it falls into the day's printout.
            Akt(9401, "401/2026", FENLETEC.Classes.DataBase.OstatnieId.CurrentData().DataRepertorium, "Jan Kowalski", "Umowa sprzedaży", 41, 0, 0, 1000, 230, 0);
            var repertorium = FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium;
            // With PamietajStrone on, the printout stores the next page number in the
            // configuration, and that value is asserted at the end.
            repertorium.PamietajStrone = true;
            var panel = new FENLETEC.Repertorium.Widoki.DodawanieCzynnosciPanel();
            // The panel's private tool strip is read so that its "Drukuj" button can be clicked as
            // a user would.
            var narzedzia = (System.Windows.Forms.ToolStrip)typeof(FENLETEC.Repertorium.Widoki.DodawanieCzynnosciPanel).GetField("narzedziaToolStrip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
            using (new Dialogs().On<FENLETEC.Repertorium.PrintForm>(f =>
            {
                // Registers the answer for the print dialog before the button click opens it.
                ViewsTests.Odpowiadaj("OK"); // the print dialog
                ((System.Windows.Forms.Button)typeof(FENLETEC.Repertorium.PrintForm).GetField("wydruk2BT", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
            }))
                narzedzia.Items.Cast<System.Windows.Forms.ToolStripItem>().First(i => i.Text == "Drukuj").PerformClick();
            // One sheet takes pages A1 and B1, so the stored next page is 2.
            Assert.Equal(2, repertorium.StronaRepertoriumA); // one sheet printed: the next one begins on page 2
        }

        /// <summary>Runs a print whose print dialog is answered OK, its output sent to a PostScript file; returns the file's text.</summary>
        static string Wydruk(Action drukuj)
        {
            // A unique temporary .ps file receives the printer output; it is deleted after
            // conversion.
            string plik = Path.Combine(Path.GetTempPath(), "wydruk-" + Guid.NewGuid().ToString("N") + ".ps");
            using (new Dialogs(DialogResult.Yes).On<Form>(f =>
            {
                // Only a form that holds a PrintDialog in its private owner field is handled;
                // every other form is left to the Yes default.
                if (!(f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) is PrintDialog p)) return;
                // to a file: the controller the dialog leaves on the document would ask for its name
                p.Document.BeginPrint += (s, e) => { p.Document.PrintController = new StandardPrintController(); p.PrinterSettings.PrintToFile = true; p.PrinterSettings.PrintFileName = plik; };
                ViewsTests.Odpowiadaj("OK");
            }))
                drukuj();
            // The gs process turns the PostScript into plain text on its standard output.
            var gs = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- " + plik) { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read fully before WaitForExit, so a full pipe cannot block the
            // child while the test waits.
            string tekst = gs.StandardOutput.ReadToEnd();
            gs.WaitForExit();
            File.Delete(plik);
            return tekst;
        }

        /// <summary>
        /// Private handlers whose names end in Click receive (null, EventArgs.Empty); any other
        /// method is called without arguments.
        /// </summary>
        static object Wywolaj(object o, string metoda) => o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, metoda.EndsWith("Click") ? new object[] { null, EventArgs.Empty } : null);
        /// <summary>
        /// Reads a private instance field by name; a wrong name or type fails with an exception.
        /// </summary>
        static T Pole<T>(object o, string pole) => (T)o.GetType().GetField(pole, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void TheInvoiceAndTheGiifCardArePrintedWithTheirText()
        {
            // Points the XPO layer at the fixture's database so the invoice objects land where the
            // panels read.
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
            XPFaktura f;
            using (var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                var vat = new XPPodatekStawki(uow) { Stawka = 23, Nazwa_skr = "23%" };
                var k = new XPKlient_archiwum(uow) { Imie = "Jan", Nazwisko = "Nabywczak" };
                vat.Save();
                k.Save();
                // The VAT rate and the client are committed before the invoice refers to them.
                uow.CommitChanges();
                f = new XPFaktura(uow) { Numer = "95/2026", KlientArchiwum = k };
                f.InitDefault();
                // One object serves as both service provider and notary, and its name is printed
                // on the invoice.
                f.Uslugodawca = f.Notariusz = new XPUslugodawca(uow) { Nazwa = "Kancelaria Sprzedawcy" };
                f.Wiersze.Add(new XPFakturaWiersz(uow) { Opis = "Umowa", Ilosc = 1, Wynagrodzenie_netto = 1000, StawkaPodatku = vat, Grupa = 1, Lp = 1 });
                f.Save();
                uow.CommitChanges();
            }
            BD.SExNonQuery("INSERT INTO uslugodawca (id_uslugodawcy, imie, nazwisko) VALUES (95, 'Anna', 'Notariusz')");
            // The act is dated today and linked to service provider 95, whom the GIIF panel is
            // filtered by below.
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, id_uslugodawcy, numer_repertorium, data) VALUES (9501, 95, 'A 95/2026', CURDATE())");
            var karta = new FENLETEC.Classes.BasicData.KartaTransakcji();
            karta.Dane.IdCzynnosci = 9501;
            karta.Podmioty.Add(new FENLETEC.Classes.DataBase.KlientArchiwum { Imie = "Ewa", Nazwisko = "Zlecajaca" });
            new FENLETEC.Repertorium.GIIF.KartaTransakcjiForm('P') { Karta = karta }.Zapisz();

            string faktura, kartaTekst;
            using (var panel = new FakturaPanel())
            using (var okno = new Form())
            {
                okno.Controls.Add(panel);
                okno.Show();
                // The list item whose Tag matches the invoice id is selected and focused, since
                // the print handler prints the selected invoice.
                var item = Pole<ListView>(panel, "listaFakrur").Items.Cast<ListViewItem>().First(i => (long)i.Tag == f.IdFaktury);
                item.Selected = item.Focused = true;
                faktura = Wydruk(() => Wywolaj(panel, "wydruk_Click"));
            }
            using (var panel = new GIIFPanel())
            {
                // The panel needs a created handle before its private initialisation runs.
                panel.CreateControl();
                Wywolaj(panel, "Initialize");
                var notariusz = Pole<ToolStripComboBox>(panel, "wyborNotariuszaTSCombo");
                // Choosing notary 95 limits the transaction cards to those of act 9501.
                notariusz.SelectedItem = notariusz.Items.Cast<FENLETEC.Classes.DataBase.Uslugodawca>().First(u => u.IdUslugodawcy == 95);
                Wywolaj(panel, "InicjalizujKartyTransakcji");
                // The saved card is the only one listed, so item 0 is the card to print.
                Pole<ListView>(panel, "KartyListView").Items[0].Selected = true;
                kartaTekst = Wydruk(() => Wywolaj(panel, "drukujTSButton_Click")); // a trial print (Yes)
            }

            // ORYGINAŁ and KOPIA with the seller, the buyer and the right-hand columns; the card with its text
            Assert.Equal(2, faktura.Split(new[] { "Kancelaria Sprzedawcy" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("Jan Nabywczak", faktura);
            Assert.Contains("BRUTTO", faktura);
            // 23% of the net 1000 gives a VAT of 230,00.
            Assert.Contains("230,00", faktura); // the VAT and gross amounts
            Assert.Contains("KARTA TRANSAKCJI", kartaTekst);
            // Whitespace is removed so the match does not depend on how the text extraction spaces
            // the letters.
            Assert.Contains("Zlecajaca", System.Text.RegularExpressions.Regex.Replace(kartaTekst, @"\s", ""));
        }

        [Fact]
        public void SkorowidzPrintOfASearchWithTwoActsLaysOutOnePageWithThePartiesNames()
        {
            FENLETEC.Classes.XPO.XPDB.NotarisXDB = new FENLETEC.Classes.XPO.XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
            // Both acts are dated today and numbered with the current year. Act 9301 carries act
            // number 31, which the index prints as "31/" plus the year.
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, numer_aktu, data, tytul, status) VALUES (9301, '9301/" + DateTime.Today.Year + "', 31, CURDATE(), 'Umowa najmu', 'ARCHIWUM'), (9302, '9302/" + DateTime.Today.Year + "', 9302, CURDATE(), 'Darowizna', 'DZISIEJSZY')");
            BD.SExNonQuery("INSERT INTO klient_archiwum (id_klienta, imie, nazwisko) VALUES (930101, 'Adam', 'Drukowski'), (930201, 'Ewa', 'Drukowska')");
            BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_klient (id_czynnosci, id_klienta) VALUES (9301, 930101), (9302, 930201)");
            using (var panel = new FENLETEC.Repertorium.Widoki.SkorowidzPanel())
            using (var okno = new System.Windows.Forms.Form())
            {
                okno.Controls.Add(panel);
                okno.Show();
                var szukaj = (System.Windows.Forms.ToolStripTextBox)typeof(FENLETEC.Repertorium.Widoki.SkorowidzPanel).GetField("szukajTSTextBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
                szukaj.Text = "Drukowsk";
                // Simulates Return in the search box to run the search for both parties' shared
                // surname stem.
                typeof(FENLETEC.Repertorium.Widoki.SkorowidzPanel).GetMethod("tekst_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { szukaj, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return) });
                // InitializePrint returns the content rows built from the search result, which the
                // balance sheet then lays out.
                var contents = (FENLETEC.Classes.Contents)typeof(FENLETEC.Repertorium.Widoki.SkorowidzPanel).GetMethod("InitializePrint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, null);
                var sheet = new SkorowidzBalanceSheet(contents, false, false);
                var ps = new FENLETEC.Repertorium.PrintSupport();
                // Cancel answers the dialog that Preview opens; the document is then printed again
                // through a PreviewPrintController, which renders the pages into images.
                ViewsTests.Odpowiadaj("Cancel"); // the print dialog; the pages are then laid out as the preview lays them out
                ps.Preview(sheet, 1, false, true);
                var controller = new PreviewPrintController();
                ps.Document.PrintController = controller;
                ps.Document.Print();

                PreviewPageInfo[] pages = controller.GetPreviewPageInfo();
                // Two rows fit on a single page.
                Assert.Single(pages);
                var texts = new List<string>();
                foreach (FENLETEC.Classes.Content c in sheet.Contents)
                    foreach (var cell in ((SortedDictionary<int, FENLETEC.Classes.StringContentData>)typeof(FENLETEC.Classes.StringContent).GetField("strings", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c)).Values) texts.Add(cell.Text);
                Assert.Contains("Drukowski", texts);
                Assert.Contains("Drukowska", texts);
                Assert.Contains("31/" + DateTime.Today.Year, texts); // the act's number with its year
                // ink in the name cells of both rows: the rows lie between the last three lines crossing the name column
                Bitmap page = (Bitmap)pages[0].Image;
                // x0 is the left margin and w the width of the first header column, so x0 + w - 3
                // lies just inside that column's right edge.
                int x0 = ps.Document.DefaultPageSettings.Margins.Left, w = sheet.Header.GetContentsData(PaperKind.A4)[0].Size.Width;
                Func<int, int, bool> ink = (x, y) => page.GetPixel(x, y).GetBrightness() < 0.5;
                var lines = new List<int>();
                // A y is recorded where a dark pixel follows a light one, which is the top edge of
                // each horizontal rule crossing that column.
                for (int y = 1; y < page.Height; y++) if (ink(x0 + w - 3, y) && !ink(x0 + w - 3, y - 1)) lines.Add(y);
                // The last three rules bound the two data rows, so r takes the two values Count -
                // 3 and Count - 2.
                for (int r = lines.Count - 3; r < lines.Count - 1; r++)
                {
                    bool text = false;
                    // Scans the inside of a row, two pixels clear of its rules and the left
                    // border, across the left half of the column. Any dark pixel there counts as
                    // printed text.
                    for (int y = lines[r] + 2; y < lines[r + 1] - 1; y++) for (int x = x0 + 2; x < x0 + w / 2; x++) text |= ink(x, y);
                    Assert.True(text, "a row of the page shows no name");
                }
            }
        }
    }
}
