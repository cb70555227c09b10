/*
 * Drives the finance views of the program through their own UI handlers against a shared test
 * MySQL database, then checks the results in the database, in grids and in the printed or written
 * output. Fixture rows are created through XPO units of work or raw SQL through BD. Panels are
 * then opened, and private handlers are invoked by reflection through Call and Field. Modal forms
 * that the handlers open are answered by callbacks registered on Dialogs. Several tests depend on
 * values left by the others or by the database setup, such as the invoice number counters or a
 * cleared table, so each test sets up what it counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using FENLETEC.Repertorium.Widoki;
using FENLETEC.Repertorium.Widoki.Ankieta;
using FENLETEC.Repertorium.Widoki.Finanse;
using FENLETEC.Repertorium.Widoki.PrzeslaneDokumenty;
using Xunit;

namespace FENLETEC.Tests
{
    /// <summary>
    /// Being in the xUnit "core-db" collection keeps these tests from running in parallel with the
    /// other classes in it, and lets them share the CoreDatabase fixture passed to the constructor.
    /// </summary>
    [Collection("core-db")]
    public class FinanseTests
    {
        /// <summary>
        /// Runs before every test: it selects the fixture database and rebuilds the XPO connection
        /// to it.
        /// </summary>
        public FinanseTests(CoreDatabase db)
        {
            db.Use();
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
            // Both connection slots share one object, so code that opens sessions through either
            // of them reads and writes the same test database.
            XPDB.DravoliaXDB = XPDB.NotarisXDB;
        }

        /// <summary>
        /// Calls a method by name through reflection, public or not, with args passed positionally.
        /// GetMethod returns null when no instance method of that name exists, so Invoke then
        /// throws; overloads sharing the name make GetMethod throw an ambiguity error.
        /// </summary>
        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Reads an instance field by name through reflection and casts it to T. GetField with
        /// these flags finds fields of the runtime type and public inherited ones, but not private
        /// fields declared in a base class.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Creates and commits one act with the given repertorium number and date, and returns its
        /// id as read after CommitChanges. Every other field gets the same fixed values, so callers
        /// must pass distinct numbers to tell the acts apart in later queries.
        /// </summary>
        static long Akt(string numer, DateTime data)
        {
            using (var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                var c = new XPCzynnosc(uow) { Numer_repertorium = numer, Data = data, Tytul = "Umowa sprzedaży " + numer, Numer_aktu = 1, Status = "DZISIEJSZY", Strony = "Jan Kowalski" };
                c.Save();
                uow.CommitChanges();
                return c.Id_czynnosci;
            }
        }

        /// <summary>
        /// Clears the selection first, so that only the given row ends up selected. Both focus and
        /// selection are set, so a handler reading either the focused row or the selected rows sees
        /// the same row.
        /// </summary>
        static void Select(DevExpress.XtraGrid.Views.Grid.GridView view, int row)
        {
            view.ClearSelection();
            view.FocusedRowHandle = row;
            view.SelectRow(row);
        }

        [Fact]
        public void SettlingAnInvoiceInCashSavesThePaymentAndAKp()
        {
            // The invoice has one line of net 1000 at 23% VAT and a court fee of 200. Settling it
            // in cash should record payments of 1000 × 1.23 + 200 = 1430 and produce one KP.
            long idFaktury;
            using (var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                var k = new XPKlient_archiwum(uow) { Imie = "Jan", Nazwisko = "Kowalski" };
                k.Save();
                uow.CommitChanges();
                var f = new XPFaktura(uow);
                f.InitDefault();
                f.Numer = "5/2026";
                f.DataCzynnosci = DateTime.Today;
                f.KlientArchiwum = k;
                // The same provider object is set as both Uslugodawca and Notariusz.
                f.Uslugodawca = f.Notariusz = new XPUslugodawca(uow) { Nazwa = "Kancelaria" };
                f.Oplata_sadowa = 200;
                f.Wiersze.Add(new XPFakturaWiersz(uow) { Opis = "Umowa", Ilosc = 1, Wynagrodzenie_netto = 1000, Procent_podatku = 23, Grupa = 1, Lp = 1 });
                f.Save();
                uow.CommitChanges();
                idFaktury = f.IdFaktury;
            }

            using (var panel = new FakturyXPanel())
            using (new Dialogs().On<PlatnoscDialog>(d => d.okBT_Click(null, EventArgs.Empty)))
            {
                // The search covers invoices of every payment state, and the new invoice is
                // expected in row 0. The settle handler then opens PlatnoscDialog, whose OK is
                // pressed by the callback with its default values.
                panel.UpdateSearch(PlatnoscEnum.Wszystkie);
                Select(Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "fakturyGridView"), 0);
                Call(panel, "rozliczBarBt_ItemClick", null, null);
            }

            // Payments are summed over the invoice's id and compared to 2 decimal places, so the
            // 1430 from the line and fee must be paid in full.
            Assert.Equal(1430.0, Convert.ToDouble(BD.SExQueryScalar("SELECT SUM(kwota) FROM platnosc WHERE id_faktury = " + idFaktury)), 2);
            // Follows KP/KW documents through their rows to the payments of this invoice. Exactly
            // one such document must have a number starting with "KP ".
            Assert.Equal(1L, Convert.ToInt64(BD.SExQueryScalar("SELECT COUNT(*) FROM kpkw k JOIN kpkw_wiersz w ON w.KwKpID = k.oid JOIN platnosc p ON p.oid = w.PlatnoscID WHERE p.id_faktury = " + idFaktury + " AND k.numer LIKE 'KP %'")));
        }

        [Fact]
        public void TextTypedInTheSearchBoxNarrowsTheInvoiceList()
        {
            using (var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                // Two invoices whose numbers share the "SZ-" prefix, each with its own new client
                // and provider.
                foreach (var numer in new[] { "SZ-1/2026", "SZ-2/2026" })
                {
                    var f = new XPFaktura(uow);
                    f.InitDefault();
                    f.Numer = numer;
                    f.DataCzynnosci = DateTime.Today;
                    f.KlientArchiwum = new XPKlient_archiwum(uow) { Imie = "Jan", Nazwisko = "Kowalski" };
                    f.Uslugodawca = f.Notariusz = new XPUslugodawca(uow) { Nazwa = "Kancelaria" };
                    f.Save();
                }
                uow.CommitChanges();
            }

            using (var panel = new FakturyXPanel())
            {
                // The search text has to be in the bar editor before UpdateSearch runs, so that
                // the refresh filters by it. "SZ-2" matches only the second number.
                Field<DevExpress.XtraBars.BarEditItem>(panel, "searchBarEdit").EditValue = "SZ-2";
                panel.UpdateSearch(PlatnoscEnum.Wszystkie);
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "fakturyGridView");
                Assert.Equal(1, view.RowCount);
                Assert.Equal("SZ-2/2026", view.GetRowCellValue(0, "Numer"));
            }
        }

        [Fact]
        public void DailyCashReportCarriesTheBalanceOfTheDaysBefore()
        {
            // The report day is fixed and the entries are placed relative to it. Their dates come
            // before, during and after that day.
            DateTime dzien = new DateTime(2026, 2, 10);
            using (var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                // Entries: +300 three days before, −50 the day before, +120 at 10:00 on the day
                // and +999 the next day. Before the day the balance is 300 − 50 = 250. The day's
                // income is 120, so the day closes at 250 + 120 = 370, and the 999 falls outside
                // the report.
                foreach (var (data, kwota) in new[] { (dzien.AddDays(-3), 300.0), (dzien.AddDays(-1), -50.0), (dzien.AddHours(10), 120.0), (dzien.AddDays(1), 999.0) })
                {
                    // The sign of the amount chooses the kind: a positive amount makes a KP and a
                    // negative one a KW. The one payment row carries the same date and amount.
                    var kp = new XPKpkw(uow) { Data = data, Rodzaj = kwota > 0 ? PlatnoscKwKpEnum.KP : PlatnoscKwKpEnum.KW, Platnik = "0|Jan|Kowalski" };
                    kp.InitDefault();
                    kp.Wiersze.Add(new XPKpkw_wiersz(uow) { Platnosc = new XPPlatnosc(uow) { Data = data, Kwota = (decimal)kwota, MetodaPlatnosci = PlatnoscRodzajEnum.Gotowka } });
                    kp.SaveFull();
                }
                uow.CommitChanges();
            }

            KpKwRaportDoc raport = null;
            using (var panel = new KasaXPanel())
            using (new Dialogs()
                .On<KpKwRaportDateDialog>(d => { d.DateValue = dzien; d.okBT_Click(null, EventArgs.Empty); })
                .On<PrintPreviewDialog>(p => { raport = (KpKwRaportDoc)((KpKwPrintDocument)p.Document).Dokument; p.Close(); }))
            {
                // The print handler asks for the date in KpKwRaportDateDialog, which is given the
                // fixed day. It then shows a print preview, from which the callback takes the
                // report object before closing it.
                Call(panel, "printRaportBarBT_ItemClick", null, null);
            }

            Assert.NotNull(raport);
            Assert.Equal(250m, raport.StanPoprzedni);
            Assert.Equal(120m, raport.Przychody);
            Assert.Equal(370m, raport.StanKoncowy);
        }

        [Fact]
        public void KpAndKwOfTwoRowsAreSavedListedByKindPrintedAndTheLastKwDeleted()
        {
            // Every kpkw row is removed first, so the later counts and GROUP_CONCAT see only the
            // two documents made here.
            BD.SExNonQuery("DELETE FROM kpkw");
            var tytuly = new List<string>();
            KpKwPrintBase wydruk = null;
            using (var panel = new KasaXPanel())
            using (new Dialogs(DialogResult.Yes)
                .On<KpKwDxForm>(f =>
                {
                    // The same callback fills both the KP and the KW form. The form title is
                    // recorded, so the order in which they opened can be checked afterwards.
                    tytuly.Add(f.Text);
                    var v = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1");
                    // Each form gets two rows, 100 and 50.5, so each document totals 150.5. The
                    // amount is typed into the cell of the column named kwotaCol4 of the new
                    // focused row.
                    foreach (double kwota in new[] { 100.0, 50.5 })
                    {
                        v.AddNewRow();
                        v.SetRowCellValue(v.FocusedRowHandle, v.Columns.ColumnByName("kwotaCol4"), kwota);
                    }
                    f.okBT_Click(null, EventArgs.Empty);
                })
                .On<PrintPreviewDialog>(p => { wydruk = ((KpKwPrintDocument)p.Document).Dokument; p.Close(); }))
            {
                // New KP is clicked first and new KW second, which gives the order of titles
                // asserted at the end.
                Field<DevExpress.XtraBars.BarButtonItem>(panel, "newKpBarBT").PerformClick();
                Field<DevExpress.XtraBars.BarButtonItem>(panel, "newKwBarBT").PerformClick();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "kasaGridView");
                var liczba = new Dictionary<PlatnoscKwKpEnum, int>();
                // Each kind is listed in turn and its row count recorded. Values are compared in
                // the order in which the kinds were first added: income 1, expense 1, all 2.
                foreach (var rodzaj in new[] { PlatnoscKwKpEnum.Przychodowa, PlatnoscKwKpEnum.Rozchodowa, PlatnoscKwKpEnum.Wszystkie })
                {
                    panel.UpdateSearch(rodzaj);
                    liczba[rodzaj] = grid.RowCount;
                }
                Assert.Equal(new[] { 1, 1, 2 }, liczba.Values);
                // After a refresh the expense total in the status bar shows the KW's 150.5,
                // formatted with the current culture's N2.
                Call(panel, "refresh_ItemClick", null, null);
                Assert.Equal(150.5.ToString("N2"), Field<DevExpress.XtraBars.BarStaticItem>(panel, "sumRozchodBarText").Caption);
                // Row 0 is printed and then deleted. The assertions below show that row 0 is the
                // KW: only kind 1 remains, and no payments of −100 or −50.5 are left.
                Select(grid, 0);
                Field<DevExpress.XtraBars.BarButtonItem>(panel, "printBarBT").PerformClick();
                Field<DevExpress.XtraBars.BarButtonItem>(panel, "deleteBarBT").PerformClick();
            }

            Assert.Equal(new[] { "KP - KP Nowy", "KW - KW Nowy" }, tytuly);
            // The print document's lines must include a "Razem" line whose third value is the
            // 150.5 total in N2 format.
            Assert.Contains(wydruk.Lines, l => l.Item1 == "Razem" && l.Item3 == 150.5.ToString("N2"));
            Assert.Equal("1", BD.SExQueryScalar("SELECT GROUP_CONCAT(rodzaj) FROM kpkw").ToString());
            // The KW's payments are stored with negated amounts. None of them may be left after
            // the KW is deleted.
            Assert.Equal(0L, Convert.ToInt64(BD.SExQueryScalar("SELECT COUNT(*) FROM platnosc WHERE kwota IN (-100, -50.5)")));
            // The remaining kind-1 document keeps its two payments, which sum to 100 + 50.5 =
            // 150.5.
            Assert.Equal(150.5, Convert.ToDouble(BD.SExQueryScalar("SELECT SUM(p.kwota) FROM kpkw k JOIN kpkw_wiersz w ON w.KwKpID = k.oid JOIN platnosc p ON p.oid = w.PlatnoscID WHERE k.rodzaj = 1")), 2);
        }

        [Fact]
        public void BankTransferIsPrintedWithItsFieldsDrawnOnTheFormPicture()
        {
            // A unique temporary PostScript file path, so that runs don't overwrite each other's
            // output.
            string plik = Path.Combine(Path.GetTempPath(), "przelew-" + Guid.NewGuid().ToString("N") + ".ps");
            using (var panel = new PrzelewyPanel())
            using (var okno = new Form { Width = 1000, Height = 700 })
            {
                // The panel is put into a shown form so that its controls are created and laid out
                // before they are driven.
                okno.Controls.Add(panel);
                okno.Show();
                // The first transfer type is chosen before "new" is clicked. The transfer form
                // that is created can then be read from the panel's przelew field.
                Field<ComboBox>(panel, "typNowegoComboBox").SelectedIndex = 0;
                Call(panel, "nowyButton_Click", null, EventArgs.Empty);
                var przelew = Field<FENLETEC.Repertorium.Przelewy.PrzelewBase>(panel, "przelew");
                foreach (var (pole, tekst) in new[] { ("nazwaOdbiorcyTextBox", "Jan Kowalski"), ("nrRachunkuOdbiorcyTextBox", "12345678901234567890123456"), ("kwotaTextBox", "1234,56"), ("tytulemTextBox", "Opłata notarialna") })
                {
                    // Each field is made visible before its text is set.
                    Field<Control>(przelew, pole).Visible = true;
                    Field<Control>(przelew, pole).Text = tekst;
                }
                var obrazek = Field<PictureBox>(przelew, "pictureBox1");
                // A mouse move at (790, 515) over the form picture is sent to the picture's
                // handler. Afterwards the band x 40–739, y 19–45 of the picture's bitmap must
                // contain at least one dark pixel (red below 128), that is, drawn text.
                Call(przelew, "pictureBox1_MouseMove", obrazek, new MouseEventArgs(MouseButtons.None, 0, 790, 515, 0));
                var obraz = (System.Drawing.Bitmap)obrazek.Image;
                Assert.Contains(Enumerable.Range(40, 700).SelectMany(x => Enumerable.Range(19, 27).Select(y => obraz.GetPixel(x, y))), c => c.R < 128);
                using (new Dialogs().On<PrintPreviewDialog>(p => p.Close()))
                    przelew.Podglad();
                // The print preview has been closed by its callback. The same document is then
                // printed to the temporary file instead of a printer, so its output can be read
                // back.
                var dokument = Field<System.Drawing.Printing.PrintDocument>(przelew, "drukowanyDokument");
                dokument.PrinterSettings.PrintToFile = true;
                dokument.PrinterSettings.PrintFileName = plik;
                dokument.Print();
                // the form's drawing surface goes before its picture (finalized after it, Mono crashes)
                Field<System.Drawing.Graphics>(przelew, "grafikaObrazu").Dispose();
            }

            // The file is read and deleted before the asserts. The PostScript must describe an 800
            // × 520 image.
            string ps = File.ReadAllText(plik);
            File.Delete(plik);
            Assert.Contains("/Width 800", ps);
            Assert.Contains("/Height 520", ps);
        }

        [Fact]
        public void DepositIsSavedWithItsActAndPrintedToRtf()
        {
            // An act dated today, so that the deposit linked to it falls within the list's date
            // range.
            long idAktu = Akt("31/2026", DateTime.Today);
            string dir = Path.Combine(Path.GetTempPath(), "depozyty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The output folder and RTF template are set in the configuration before the panel is
            // created, so that printing writes there using that template.
            RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls = dir;
            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonDepozytyRtf = PrintTests.Szablon("notaris-depozyty.rtf");

            string plik;
            using (var panel = new DepozytyXPanel())
            using (var dlg = new Dialogs()
                .On<DepozytDialog>(d =>
                {
                    // The edit names in this list are fields of DepozytDialog, and each gets the
                    // text paired with it.
                    foreach (var (pole, tekst) in new[] { ("imieSkladajacej", "Jan Kowalski"), ("oznaczenie", "Koperta z kluczami"), ("imieWydany", "Anna Nowak"), ("pokwitowanie", "P/1") })
                    {
                        var edit = Field<DevExpress.XtraEditors.TextEdit>(d, pole);
                        edit.EditValue = tekst;
                        // Setting EditValue alone leaves the bound object unchanged. WriteValue on
                        // the first binding pushes the text into it before OK is pressed.
                        edit.DataBindings[0].WriteValue();
                    }
                    // Links the deposit to the act. The act's repertorium number is what the
                    // depozyty row and the RTF are checked for.
                    Field<DevExpress.XtraEditors.SearchLookUpEdit>(d, "czynnoscLookUp").EditValue = idAktu;
                    d.okBT_Click(null, EventArgs.Empty);
                })
                .On<DepozytyDrukDialog>(d => d.okBT_Click(null, EventArgs.Empty)))
            {
                Call(panel, "nowyBarBT_ItemClick", null, null);
                // The upper date limit becomes tomorrow, so that the deposit saved today stays in
                // the refreshed list.
                Field<DevExpress.XtraBars.BarEditItem>(panel, "dataDoBarEdit").EditValue = DateTime.Today.AddDays(1);
                Call(panel, "refreshBarBT_ItemClick", null, null);
                Select(Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "depozytyGridView"), 0);
                Call(panel, "drukujBarBT_ItemClick", null, null);
                // Printing reports exactly one message through the dialogs, and the test uses its
                // text as the path of the written RTF.
                plik = Assert.Single(dlg.Messages);
            }

            Assert.Equal("31/2026", BD.SExQueryScalar("SELECT repertorium FROM depozyty WHERE oznaczenie = 'Koperta z kluczami'"));
            string rtf = File.ReadAllText(plik);
            File.Delete(plik);
            Directory.Delete(dir, true);
            Assert.Contains("Koperta z kluczami", rtf);
            Assert.Contains("31/2026", rtf);
        }

        [Fact]
        public void DocumentLinkedToAnActIsLoggedWithTheActsAttachment()
        {
            long idAktu = Akt("32/2026", DateTime.Today);
            // A 4-byte attachment named wypis.pdf is stored for the act with parameters. The
            // document should then take it over.
            BD.SBD.ExNonQuery("INSERT INTO zalacznik (id_czynnosci, nazwa, rozmiar, komentarz, dane_binarne) VALUES (@c, 'wypis.pdf', 4, '', @d)",
                new Dictionary<string, object> { { "@c", idAktu }, { "@d", new byte[] { 1, 2, 3, 4 } } });

            using (var panel = new DokumentyXPanel())
            using (new Dialogs().On<DokumentDxForm>(d =>
            {
                // The only thing set in the form is the linked act; OK saves the document with the
                // form's defaults.
                Field<DevExpress.XtraEditors.SearchLookUpEdit>(d, "czynnoscLookUp").EditValue = idAktu;
                d.okBT_Click(null, EventArgs.Empty);
            }))
            {
                // The list is set to the Dokumenty journal before "new document" is clicked. The
                // saved row's dziennik_rodzaj is expected to be 1.
                panel.UpdateSearch(PrzeslanyDokumentStatus.None, DziennikRodzaj.Dokumenty);
                Call(panel, "nowyDokumentBarBT_ItemClick", null, null);
            }

            // The new document is found by its act. If no row had been created, Convert would
            // receive null and return 0 instead of throwing.
            long idDok = Convert.ToInt64(BD.SExQueryScalar("SELECT oid FROM przeslany_dokument WHERE id_czynnosci = " + idAktu));
            Assert.Equal(1, Convert.ToInt32(BD.SExQueryScalar("SELECT dziennik_rodzaj FROM przeslany_dokument WHERE oid = " + idDok)));
            // The attachment comes through the document's link table to a plik row. It has to be
            // the act's wypis.pdf.
            Assert.Equal("wypis.pdf", BD.SExQueryScalar("SELECT p.nazwa FROM przeslany_dokument_zalacznik z JOIN plik p ON p.id_pliku = z.id_pliku WHERE z.id_dokumentu = " + idDok));

            // opened again and confirmed, the document keeps the act's one attachment
            using (var panel = new DokumentyXPanel())
            using (new Dialogs().On<DokumentDxForm>(d => d.okBT_Click(null, EventArgs.Empty)))
            {
                panel.UpdateSearch(PrzeslanyDokumentStatus.None, DziennikRodzaj.Dokumenty);
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "dokumentyGridView");
                // The row is looked up by the document's Oid, not by position, because the grid
                // may list other documents as well.
                Select(grid, Enumerable.Range(0, grid.RowCount).First(i => ((XPPrzeslanyDokument)grid.GetRow(i)).Oid == idDok));
                Call(panel, "edytujDokumentBarBT_ItemClick", null, null);
            }
            // Confirming the unchanged edit form must not add a second link to the same
            // attachment.
            Assert.Equal(1, Convert.ToInt32(BD.SExQueryScalar("SELECT COUNT(*) FROM przeslany_dokument_zalacznik WHERE id_dokumentu = " + idDok)));
        }

        [Fact]
        public void SentDocumentsAreListedByJournalAndStatusAsTheyAreSentAndDelivered()
        {
            // Every sent document is removed, so the counts below come only from the three made
            // here.
            BD.SExNonQuery("DELETE FROM przeslany_dokument");
            // Two documents go to the Dokumenty journal and one to Korespondencja. Each is saved
            // in its own session.
            foreach (var rodzaj in new[] { DziennikRodzaj.Dokumenty, DziennikRodzaj.Dokumenty, DziennikRodzaj.Korespondencja })
                using (var s = XPDB.DravoliaXDB.SesionNew(false, false))
                {
                    var d = new XPPrzeslanyDokument(s) { DziennikRodzaj = rodzaj };
                    d.InitDefault();
                    d.SaveFull();
                }

            var liczba = new List<int>();
            using (var panel = new DokumentyXPanel())
            {
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "dokumentyGridView");
                // Reruns the search with a status and journal and records the grid's row count, so
                // that all counts can be checked in one assert.
                Action<PrzeslanyDokumentStatus, DziennikRodzaj> lista = (status, rodzaj) => { panel.UpdateSearch(status, rodzaj); liczba.Add(grid.RowCount); };
                lista(PrzeslanyDokumentStatus.WszystkieDokumenty, DziennikRodzaj.Korespondencja);
                lista(PrzeslanyDokumentStatus.WszystkieDokumenty, DziennikRodzaj.Dokumenty);
                // The first Dokumenty row is sent and the second is delivered, which leaves none
                // of the two waiting.
                Select(grid, 0);
                Field<DevExpress.XtraBars.BarButtonItem>(panel, "wyslijDokumentBarBt").PerformClick();
                Select(grid, 1);
                Field<DevExpress.XtraBars.BarButtonItem>(panel, "doreczDokumentBarBT").PerformClick();
                foreach (var status in new[] { PrzeslanyDokumentStatus.Oczekujace, PrzeslanyDokumentStatus.WyslaneEDORESEND, PrzeslanyDokumentStatus.Doreczone })
                    lista(status, DziennikRodzaj.Dokumenty);
            }

            // Korespondencja lists 1 and Dokumenty 2. After the changes, waiting lists 0, sent
            // lists 1 and delivered lists 1.
            Assert.Equal(new[] { 1, 2, 0, 1, 1 }, liczba);
            // The two Dokumenty rows end with statuses 2 and 3, sorted by value.
            Assert.Equal("2,3", BD.SExQueryScalar("SELECT GROUP_CONCAT(status ORDER BY status) FROM przeslany_dokument WHERE dziennik_rodzaj = 1"));
        }

        [Fact]
        public void NewSurveyIsSavedWithTheRiskOfItsYesAnswers()
        {
            long idAktu = Akt("33/2026", DateTime.Today);
            // Clearing the question table leaves only the three questions inserted below, so that
            // the risk score is known.
            BD.SExNonQuery("DELETE FROM ankieta_pytanie");
            // A provider with id 1 is inserted.
            BD.SExNonQuery("INSERT INTO uslugodawca (id_uslugodawcy, imie, nazwisko, nazwa, nip, urzad_skarbowy) VALUES (1, 'Anna', 'Nowak', 'Kancelaria Notarialna', '1234567890', '1471')");
            // The three questions are worth 40, 25 and −10. All are active from 2020 to
            // 9999-12-31.
            foreach (var (pytanie, wartosc) in new[] { ("Klient z kraju wysokiego ryzyka", 40), ("Transakcja gotówkowa", 25), ("Klient znany kancelarii", -10) })
                BD.SBD.ExNonQuery("INSERT INTO ankieta_pytanie (pytanie, waga, wartosc, grupa, typ, selectable, aktywnosc_od, aktywnosc_do) VALUES (@p, 0.1, @w, 1, 0, 1, '2020-01-01', '9999-12-31')",
                    new Dictionary<string, object> { { "@p", pytanie }, { "@w", wartosc } });

            string ocena = null;
            using (var panel = new AnkietaXPanel())
            using (new Dialogs().On<AnkietaDialog>(d =>
            {
                Field<DevExpress.XtraEditors.SearchLookUpEdit>(d, "czynnoscLookUp").EditValue = idAktu;
                // Rows without a question are skipped. Every question except the cash one is
                // answered yes, so the score is 40 + (−10) = 30.
                foreach (PytanieEdit r in d.PytaniaRows.Where(r => r.XPPytanie != null && r.XPPytanie.Pytanie != "Transakcja gotówkowa"))
                    r.Odpowiedz = true;
                // The score is recalculated before it is read from the label, and OK then saves
                // the survey.
                Call(d, "setOcenaRyzyka");
                ocena = Field<Control>(d, "ocenaLabel").Text;
                d.okBT_Click(null, EventArgs.Empty);
            }))
            {
                Call(panel, "newDefaultAnkietaBT_ItemClick", null, null);
            }

            // The label and the stored ankieta row must both show 30.
            Assert.Equal("Ocena ryzyka: 30", ocena);
            Assert.Equal(30, Convert.ToInt32(BD.SExQueryScalar("SELECT ocena FROM ankieta WHERE id_czynnosci = " + idAktu)));
        }

        [Fact]
        public void NewInvoicesAndACorrectionTakeTheNextNumbersAndDeletingTheLastGivesItBack()
        {
            string rok = "/" + DateTime.Today.Year;
            // The current invoice and correction counters are read before anything is created. All
            // expected numbers are computed from them as n + 1, n + 2 and k + 1.
            long n = XPOstatnie_id.Load().NumerFaktura, k = XPOstatnie_id.Load().NumerFakturaKorekta;
            using (var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                var u = new XPUslugodawca(uow) { Nazwa = "Kancelaria Notarialna" };
                u.Save();
                uow.CommitChanges();
                // The configuration's provider id points to a provider created here, and invoices
                // made from the panel use that setting.
                RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy = u.Id_uslugodawcy;
            }
            using (var panel = new FakturaPanel())
            using (var okno = new Form())
            using (new Dialogs(DialogResult.Yes).On<FENLETEC.Repertorium.Widoki.Faktura.FakturaXForm>(f =>
            {
                // Every invoice form that opens gets a company client with a name and NIP, and is
                // saved through its own save handler.
                f.Value.KlientArchiwum.Nazwa = "Firma";
                f.Value.KlientArchiwum.Nip = "5260250274";
                Call(f, "zapiszBT_Click", null, EventArgs.Empty);
            }))
            {
                okno.Controls.Add(panel);
                okno.Show();
                ListView lista = Field<ListView>(panel, "listaFakrur");
                // Finds the list item with the given number text, selects and focuses it, and
                // calls the named handler. First throws if no item has that text.
                Action<string, string> klik = (numer, handler) =>
                {
                    ListViewItem item = lista.Items.Cast<ListViewItem>().First(i => i.Text == numer);
                    item.Selected = item.Focused = true;
                    Call(panel, handler, null, EventArgs.Empty);
                };
                // Two new invoices are made, which take the numbers n + 1 and n + 2 of the current
                // year.
                Call(panel, "button1_Click", null, EventArgs.Empty);
                Call(panel, "button1_Click", null, EventArgs.Empty);
                // Correcting invoice n + 2 makes the correction K(k + 1) of this year.
                klik((n + 2) + rok, "korygujButton_Click");
                // The three newest rows by id, newest first: the correction, then n + 2, then n +
                // 1.
                Assert.Equal(new[] { "K" + (k + 1) + rok, (n + 2) + rok, (n + 1) + rok },
                    BD.SExQueryDT("SELECT numer_faktury FROM faktura ORDER BY id_faktury DESC LIMIT 3").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
                // The correction is deleted first because it is the newest invoice, and then
                // invoice n + 2 is deleted.
                klik("K" + (k + 1) + rok, "usunLastFaktura_Click");
                klik((n + 2) + rok, "usunLastFaktura_Click");
            }
            // With n + 2 and the correction gone, the counters go back to n + 1 and k.
            Assert.Equal(n + 1, XPOstatnie_id.Load().NumerFaktura);
            Assert.Equal(k, XPOstatnie_id.Load().NumerFakturaKorekta);
        }

        [Fact]
        public void CorrectionAfterTheLastCorrectionOfAnEarlierYearIsOfferedTheNextNumberOfThatYear()
        {
            string rok = "/" + (DateTime.Today.Year - 1);
            // Inserts invoice 7 of last year, dated a year ago, and correction K12 of last year,
            // dated today. This puts the last correction of the earlier year after the invoice.
            BD.SExNonQuery("INSERT INTO faktura (numer_faktury, data_faktury) VALUES ('7" + rok + "', CURDATE() - INTERVAL 1 YEAR), ('K12" + rok + "', CURDATE())");
            long id = Convert.ToInt64(BD.SExQueryS("SELECT id_faktury FROM faktura WHERE numer_faktury = '7" + rok + "'"));
            string proponowany = null;
            // Constructing the form for invoice 7 with true as the second argument opens the
            // numbering dialog, whose callback records the number offered for that year and then
            // closes it.
            using (new Dialogs().On<FENLETEC.Repertorium.Widoki.Faktura.FakturaZmianaNumeracjiDialog>(d => { proponowany = d.NumerFakturyKolejnyTenSamRok; d.Close(); }))
            using (new FENLETEC.Repertorium.Widoki.Faktura.FakturaXForm(id, true)) { }
            // The two rows are removed before the assert. The offered number must follow K12 of
            // that year, which is K13.
            BD.SExNonQuery("DELETE FROM faktura WHERE numer_faktury IN ('7" + rok + "', 'K12" + rok + "')");
            Assert.Equal("K13" + rok, proponowany);
        }

        [Fact]
        public void SurveyReportIsWrittenOnOkAndANewDatabaseHasTheSurveyQuestions()
        {
            long idAktu = Akt("34/2026", DateTime.Today);
            // A provider row and a survey with score 30 for act 34/2026 are inserted.
            BD.SExNonQuery("INSERT INTO uslugodawca (imie, nazwisko, nazwa, nip) VALUES ('Anna', 'Nowak', 'Kancelaria Notarialna', '1234567890')");
            BD.SExNonQuery("INSERT INTO ankieta (id_czynnosci, data_zlozenia, ocena) VALUES (" + idAktu + ", NOW(), 30)");
            string dir = Path.Combine(Path.GetTempPath(), "ankiety-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls = dir;
            using (var panel = new AnkietaXPanel())
            using (new Dialogs().On<AnkietaDrukDialog>(d =>
            {
                // Clicks OK in the print dialog and closes the dialog only if OK did not already
                // end it with DialogResult.OK.
                Field<DevExpress.XtraEditors.SimpleButton>(d, "okBT").PerformClick();
                if (d.DialogResult != DialogResult.OK) d.Close();
            }))
            {
                Call(panel, "refreshBarBT_ItemClick", null, null);
                Select(Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "ankietyGridView"), 0);
                Field<DevExpress.XtraBars.BarButtonItem>(panel, "DrukujZalacznikBarBT").PerformClick();
            }
            // The report must be the single Ankiety-*.rtf file in the output folder, and it must
            // name the act's number.
            string rtf = File.ReadAllText(Assert.Single(Directory.GetFiles(dir, "Ankiety-*.rtf")));
            Directory.Delete(dir, true);
            Assert.Contains("34/2026", rtf);

            // This connection names no database, so the queries below qualify the new database's
            // name in backticks.
            var root = new BD(DBType.MySQL, "127.0.0.1", "", "root", "", CoreDatabase.Port);
            // A random 10-character suffix gives the new database a name unused by other runs.
            string baza = "fenletec_test_" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Create returns false on failure, and the connection's LastError then becomes the
            // assert message.
            Assert.True(FENLETEC.Classes.DBQueries.CreateDataBase.Create(root, baza), root.LastError);
            // Counts the survey questions of type 0 with a positive value in the fresh database.
            // The database is dropped before the count is checked against 7.
            object pytania = root.ExQueryScalar("SELECT COUNT(*) FROM `" + baza + "`.ankieta_pytanie WHERE typ = 0 AND wartosc > 0");
            root.ExNonQuery("DROP DATABASE `" + baza + "`");
            Assert.Equal(7, Convert.ToInt32(pytania));
        }

        [Fact]
        public void InvoiceLineReadBackKeepsItsStoredNet()
        {
            // Inserts one line of invoice 502: net 100, quantity 3, 23% tax.
            BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_faktura (id_czynnosci, id_faktury, wynagrodzenie_netto, ilosc, id_stawki, procent_podatku, tytul_oplaty) VALUES (15, 502, 100, 3, 7, 23, 'Wypisy')");

            var lista = new FENLETEC.Classes.BasicData.ListaUslugWPlatnosci();
            lista.Read(502);

            // The read line keeps the stored net of 100 rather than 100 × 3, its gross is 100 ×
            // 1.23 = 123, and the list's net total is 100.
            Assert.Equal(100.0, lista[0].Netto, 6);
            Assert.Equal(123.0, lista[0].Brutto, 6);
            Assert.Equal(100.0, lista.SumaNetto(), 6);
        }

        [Fact]
        public void InvoiceFromTwoActsIsSavedWithTheirTotals()
        {
            string rok = "/" + DateTime.Today.Year;
            using (var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                // A 23% rate is stored and its id put into the configuration, so that the form's
                // lines use it.
                var vat = new XPPodatekStawki(uow) { Stawka = 23, Nazwa_skr = "23%" };
                vat.Save();
                uow.CommitChanges();
                RepertoriumConfiguration2.Repertorium.Faktura.IdStawkiPodatkuVat = vat.Id_stawki;
                // Act 41 has net 1000, VAT 230 and a court fee of 200. Act 42 has net 500, VAT 115
                // and no court fee.
                foreach (var (id, netto, sadowa) in new[] { (Akt("41" + rok, DateTime.Today), 1000m, 200m), (Akt("42" + rok, DateTime.Today), 500m, 0m) })
                    new XPOplata(uow) { Czynnosc = uow.GetObjectByKey<XPCzynnosc>(id), Wynagrodzenie_notariusza = netto, Podatek_vat = netto * 0.23m, Oplata_sadowa = sadowa }.Save();
                uow.CommitChanges();
            }

            long idFaktury;
            // Whenever the numbering dialog is shown, it is accepted with OK.
            using (new Dialogs().On<FENLETEC.Repertorium.Widoki.Faktura.FakturaZmianaNumeracjiDialog>(d => { d.DialogResult = DialogResult.OK; d.Close(); }))
            using (var form = new FENLETEC.Repertorium.Widoki.Faktura.FakturaXForm())
            {
                // The form is filled from both acts, named by their repertorium numbers in one
                // comma-separated string.
                form.init2("41" + rok + ", 42" + rok);
                Assert.Equal(200m, Convert.ToDecimal(Field<Control>(form, "oplataSadowaTE").Text));
                // The court fee is 200 + 0. The total is net 1500 + VAT 345 + fee 200 = 2045.
                Assert.Equal(2045m, Convert.ToDecimal(Field<Control>(form, "lacznieTE").Text));
                form.Value.KlientArchiwum.Nazwa = "Firma";
                form.Value.KlientArchiwum.Nip = "5260250274";
                // The save handler must end the form with DialogResult.OK. The invoice id is taken
                // from the saved value.
                Call(form, "zapiszBT_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                idFaktury = form.Value.IdFaktury;
            }

            // The invoice is read back in a new session, so the asserts see what was stored and
            // not the form's objects.
            using (var s = XPDB.NotarisXDB.SesionNew())
            {
                var f = s.GetObjectByKey<XPFaktura>(idFaktury);
                // Each act gives one invoice line, and the stored sums must match the form's: net
                // 1500, VAT 345, total 2045.
                Assert.Equal(2, f.Wiersze.Count);
                Assert.Equal(1500m, f.OplatySumNotNetto);
                Assert.Equal(345m, f.OplatySumNotVat);
                Assert.Equal(2045m, f.OplatySum);
                Assert.Equal("Firma", f.KlientArchiwum.Nazwa);
            }
        }
    }
}
