/*
 * Drives the LORRORIX views through reflection on the shared database, with the thread culture set
 * to pl-PL. Each test uses fixture rows from the constructor: provider 73, rates for two days and
 * two broker clients, login 73501 (HR, with a PESEL) and login 73502 (LR). Open-file dialogs and
 * modal forms are answered by Dialogs handlers, and results are checked by querying
 * karta_transakcji, czynnosc and p_lorrorix_klient, filtered by the deal numbers or logins the
 * test used. Dispose restores the culture and working folder captured at construction and deletes
 * the test's temporary folder.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FENLETEC.DB;
using FENLETEC.Plugins.GiiFXML;
using FENLETEC.Repertorium.GIIF;
using FENLETEC.Repertorium.Plugins.LORRORIX.Widoki;
using Xunit;
using Konf = FENLETEC.Classes.Configuration.RepertoriumConfiguration2;

namespace FENLETEC.Tests
{
    /// <summary>
    /// The LORRORIX views: broker transactions imported from CSV, linked, given cards and
    /// corrections, reported as RTF; broker clients imported from file and edited.
    /// </summary>
    [Collection("core-db")]
    public class LorrorixTests : IDisposable
    {
        /// <summary>
        /// Public is included so that public handlers and fields are reachable too.
        /// </summary>
        const BindingFlags Wszystkie = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Captured before the constructor switches the culture, so Dispose can restore it.
        /// </summary>
        readonly CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
        readonly string roboczy = Environment.CurrentDirectory;
        /// <summary>
        /// Eight hex characters of a GUID give each test its own short folder name.
        /// </summary>
        readonly string katalog = Path.Combine(Path.GetTempPath(), "lorrorix_" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public LorrorixTests(CoreDatabase db)
        {
            db.Use();
            // the office's machines run under the Polish culture (amounts as 1234,50)
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            Directory.CreateDirectory(katalog);
            // INSERT IGNORE leaves fixture rows already stored from an earlier test untouched
            // instead of failing on their keys.
            BD.SExNonQuery("INSERT IGNORE INTO uslugodawca (id_uslugodawcy, imie, nazwisko, numer_jednostki) VALUES (73, 'Lena', 'Lorrorix', '730')");
            // Rates of 4.30 and 4.25 for EUR and 4.00 for USD on the two days the transactions
            // use.
            BD.SExNonQuery("INSERT IGNORE INTO kurs_euro (data, wartosc, usd) VALUES ('2019-05-06', 4.30, 4.00), ('2019-05-09', 4.25, 4.00)");
            // Two clients of type "01. Osoba fizyczna"; only 73501 has a PESEL and the HR level.
            BD.SExNonQuery("INSERT IGNORE INTO p_lorrorix_klient (id_klienta, imie, nazwisko, pesel, id_lorrorix, rodzaj, typ, aml) VALUES "
                + "(73001, 'Jan', 'Brokerski', '80010112345', 73501, 1, '01. Osoba fizyczna', 'HR'), (73002, 'Ola', 'Spokojna', '', 73502, 1, '01. Osoba fizyczna', 'LR')");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = kultura;
            Environment.CurrentDirectory = roboczy;
            Directory.Delete(katalog, true);
        }

        /// <summary>
        /// params lets callers pass (null, EventArgs.Empty) for event handlers, or nothing for
        /// parameterless methods.
        /// </summary>
        static object Wywolaj(object o, string metoda, params object[] a) => o.GetType().GetMethod(metoda, Wszystkie).Invoke(o, a);
        static T Pole<T>(object o, string pole) => (T)o.GetType().GetField(pole, Wszystkie).GetValue(o);

        /// <summary>Picks the file in an open-file dialog (its form under Mono) and opens it: first its
        /// folder, as the folder Mono kept from an earlier run (~/.mono/mwf_config) may be gone.</summary>
        static void WskazPlik(Form f, string plik)
        {
            // A form without the owner field gives null, so forms other than the file dialog are
            // left alone.
            if (f.GetType().GetField("owner", Wszystkie)?.GetValue(f) is FileDialog d)
                foreach (string wpis in new[] { Path.GetDirectoryName(plik), plik })
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Wszystkie).GetValue(d)).Text = wpis;
                    // Pressing Open once for the folder and once for the file is what the loop
                    // does for each entry.
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Wszystkie).Invoke(d, new object[] { null, EventArgs.Empty });
                }
        }

        /// <summary>
        /// Files are written in code page 1250 unless another is given; the client XLS uses 65001,
        /// which is UTF-8.
        /// </summary>
        string Plik(string nazwa, string tresc, int kodowanie = 1250)
        {
            string p = Path.Combine(katalog, nazwa);
            File.WriteAllText(p, tresc, System.Text.Encoding.GetEncoding(kodowanie));
            return p;
        }

        static ImportTransakcjiPanel Import(string plik, string handler = "importTransakcjiBT_Click", ImportTransakcjiPanel panel = null)
        {
            panel = panel ?? new ImportTransakcjiPanel();
            // The handler answers any form shown during the click and stops once the using block
            // ends.
            using (new Dialogs().On<Form>(f => WskazPlik(f, plik)))
                Wywolaj(panel, handler, null, EventArgs.Empty);
            return panel;
        }

        /// <summary>Saves a card of the act through the card form, with one party of each surname.</summary>
        static void ZapiszKarte(long idCzynnosci, params string[] nazwiska)
        {
            var okno = new KartaTransakcjiForm('P');
            var karta = new FENLETEC.Classes.BasicData.KartaTransakcji();
            karta.Dane.IdCzynnosci = idCzynnosci;
            foreach (string nazwisko in nazwiska)
                karta.Podmioty.Add(new FENLETEC.Classes.DataBase.KlientArchiwum { Imie = "Strona", Nazwisko = nazwisko });
            okno.Karta = karta;
            okno.Zapisz();
        }

        /// <summary>
        /// dzien picks the day within the month that holds the fixture's two rate days. KwotaEuro
        /// is set to the raw amount even for other currencies, so any conversion must come from the
        /// code under test.
        /// </summary>
        static trasakcjaS Transakcja(long deal, long login, int dzien, decimal kwota, string waluta = "EUR") =>
            new trasakcjaS { Deal = deal, LoginKlienta = login, Data = new DateTime(2019, 5, dzien), Kwota = kwota, Waluta = waluta, KwotaEuro = kwota, OZ = true, Wyplata = true, Przeznaczenie = TypTransakcji.Giif };

        [Fact]
        public void BrokerCsvImportMakesTransactionsAndLinksWithdrawalsOfOneClientOver15000Eur()
        {
            ImportTransakcjiPanel panel = Import(Plik("wyplaty.csv", "Deal;Login;Date;Amount;Currency\r\n"
                + "7300102;73501;2019-05-09 11:00:00;-9000.00;EUR\r\n"
                + "7300101;73501;2019-05-06 10:00:00;-8000.00;EUR\r\n"
                + "7300103;73502;2019-05-09 12:00:00;-42500.00;PLN\r\n"));

            // Sorted by deal, even though the file gives 7300102 first.
            Assert.Equal(new long[] { 7300101, 7300102, 7300103 }, panel.transakcje.Select(t => t.Deal));
            trasakcjaS pln = panel.transakcje[2];
            Assert.Equal(42500m, pln.Kwota);
            Assert.Equal(10000m, pln.KwotaEuro); // 42500 PLN at 4,25
            // Typ is taken from the client record with login 73501.
            Assert.Equal("01. Osoba fizyczna", panel.transakcje[0].Typ);

            Wywolaj(panel, "wyszukajPowiazaneBT_Click", null, EventArgs.Empty);
            Assert.All(panel.transakcje.Take(2), t =>
            {
                Assert.Equal(TransakcjaState.Powiazana, t.Stan);
                // 8000 + 9000 = 17000 EUR for one client passes 15000, so both withdrawals are
                // linked and carry the same sum and text.
                Assert.Equal(17000m, t.SumaEuro);
                Assert.Equal("Transakcje powiązane nr: 7300101, 7300102 .", t.PowiazaneText);
            });
            // The other client's 10000 EUR stands alone below 15000, so it stays as read.
            Assert.Equal(TransakcjaState.Wczytana, pln.Stan);
        }

        [Fact]
        public void CardsAssignedToTransactionsAreSavedEachUnderItsOwnIdAndListed()
        {
            var import = new ImportTransakcjiPanel();
            // The provider id is typed into the panel's private text box, as the user would.
            Pole<TextBox>(import, "idUslugodawcyTB").Text = "73";
            trasakcjaS eur = Transakcja(7300201, 73501, 9, 20000), pln = Transakcja(7300202, 73501, 6, 70000, "PLN"), obcy = Transakcja(7300203, 73999, 6, 90000);
            Wywolaj(import, "przypiszKarteAuto", eur);
            // Login 73999 has no client row, so it stays Wczytana.
            Wywolaj(import, "przypiszKarteAuto", obcy); // a login without a client gets no card
            // The card form opens modally, and the handler accepts it through its AcceptButton.
            using (var d = new Dialogs().On<KartaTransakcjiForm>(f => ((Button)f.AcceptButton).PerformClick()))
                Wywolaj(import, "przypiszKarte", pln);

            Assert.Equal(new[] { TransakcjaState.Przetworzona, TransakcjaState.Przetworzona, TransakcjaState.Wczytana }, new[] { eur.Stan, pln.Stan, obcy.Stan });
            // Card numbers end with the deal, so the pattern matches the deals 73002xx; the
            // counter is read from characters 5 to 9.
            DataTable karty = BD.SExQueryDT("SELECT k.kwota_transakcji, k.kwota_po_zamianie, k.kod_rodzaju_transakcji, k.status, c.status AS akt, SUBSTRING(k.numer_ewidencyjny_transakcji, 5, 5) AS nr "
                + "FROM karta_transakcji k JOIN czynnosc c USING (id_czynnosci) WHERE k.numer_ewidencyjny_transakcji LIKE '%73002__' ORDER BY k.numer_ewidencyjny_transakcji");
            Assert.Equal(2, karty.Rows.Count);
            // the record number's counter rises from one card of the provider to the next
            Assert.Equal(Convert.ToInt32(karty.Rows[0]["nr"]) + 1, Convert.ToInt32(karty.Rows[1]["nr"]));
            // the EUR amount in PLN at the day's rate 4,25; a card of status 1 (not a correction) with an act of its own
            Assert.Equal(new[] { "20000 85000 0719 1 GIIF", "70000 70000 0719 1 GIIF" },
                karty.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0]) + " " + Convert.ToDouble(r[1]) + " " + r[2] + " " + r[3] + " " + r[4]));

            var lista = new LORRORIXGiifPanel();
            Wywolaj(lista, "Initialize");
            // Sets the current provider straight into the private field instead of through the
            // combo box.
            lista.GetType().GetField("id_aktualnego_uslugodawcy", Wszystkie).SetValue(lista, 73L);
            Wywolaj(lista, "InicjalizujKartyTransakcji");
            ListViewItem karta = Pole<ListView>(lista, "KartyListView").Items.Cast<ListViewItem>().Single(i => i.SubItems[6].Text.EndsWith("7300201"));
            Assert.Equal(" N", karta.SubItems[4].Text);
            // The list shows the amount in the transaction's own currency.
            Assert.Equal("20000 EUR", karta.SubItems[7].Text);
        }

        [Fact]
        public void CorrectionsFromABrokerFileAreNewCardsWithTheNewAmountsAndEurRowsAreLeft()
        {
            var import = new ImportTransakcjiPanel();
            Pole<TextBox>(import, "idUslugodawcyTB").Text = "73";
            Wywolaj(import, "przypiszKarteAuto", Transakcja(7300301, 73501, 6, 60000, "PLN"));
            Wywolaj(import, "przypiszKarteAuto", Transakcja(7300302, 73501, 6, 20000));

            // The corrections file goes through the same panel that made the cards, using the
            // corrections handler.
            Import(Plik("korekty.csv", "Deal;Login;Date;Amount;Currency\r\n7300301;73501;2019-05-06 10:00:00;-61000.00;PLN\r\n"
                + "7300302;73501;2019-05-06 10:00:00;-21000.00;EUR\r\n"), "korektyAutoBT_Click", import);

            DataTable karty = BD.SExQueryDT("SELECT RIGHT(numer_ewidencyjny_transakcji, 7) AS deal, kwota_transakcji, status FROM karta_transakcji "
                + "WHERE numer_ewidencyjny_transakcji LIKE '%73003__' ORDER BY id_karty");
            // The original cards stay with status 1. The PLN deal gets a new card of 61000 with
            // status 0, while the EUR row's new amount adds no card.
            Assert.Equal(new[] { "7300301 60000 1", "7300302 20000 1", "7300301 61000 0" },
                karty.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1]) + " " + r[2]));
        }

        [Fact]
        public void ReportsOfLinkedWithdrawalsAndOfHighRiskClientsAreWrittenAsRtf()
        {
            // A single template serves both reports. Its rows are a header, a client line, a
            // transactions heading, a row repeated per transaction and a last-transaction row; the
            // angle-bracket fields are filled per client and per transaction.
            string szablon = Plik("szablon.rtf", "{\\rtf1\\ansi Raport<aml> <zestawienie.od> <zestawienie.do>\\par\r\n"
                + "\\trowd\\cellx3000 Naglowek\\cell\\row\\pard\r\n"
                + "\\trowd\\cellx3000 Klient <N.klient.login> suma <N.suma>\\cell\\row\\pard\r\n"
                + "\\trowd\\cellx3000 Transakcje\\cell\\row\\pard\r\n"
                + "\\trowd\\cellx3000 T <N.transakcja.id> <N.transakcja.data> <N.transakcja.euro> <N.transakcja.waluta> <N.transakcja.comment>\\cell\\row\\pard\r\n"
                + "\\trowd\\cellx3000 Ostatnia <N.transakcja.id> <N.transakcja.data> <N.transakcja.euro> <N.transakcja.waluta> <N.transakcja.comment>\\cell\\row\\pard\r\n"
                + "\\par Koniec}");
            Konf.Repertorium.Plugins.LORRORIX.SzablonRaportow = szablon;
            Konf.Repertorium.Plugins.LORRORIX.SzablonRaportowAML = szablon;
            // the reports go to the folders "fg" and "AML" of the working folder
            Directory.CreateDirectory(Path.Combine(katalog, "fg"));
            Directory.CreateDirectory(Path.Combine(katalog, "AML"));
            // Reports are written relative to the working folder; Dispose puts it back.
            Environment.CurrentDirectory = katalog;

            var import = new ImportTransakcjiPanel();
            Pole<DateTimePicker>(import, "raportOdDTP").Value = new DateTime(2019, 5, 1);
            Pole<DateTimePicker>(import, "raportDoDTP").Value = new DateTime(2019, 5, 31);
            foreach (trasakcjaS t in new[] { Transakcja(7300401, 73501, 6, 8000), Transakcja(7300402, 73501, 9, 9000), Transakcja(7300403, 73502, 9, 14000) })
            {
                // Both flags are set, so the rows qualify for the GIIF cards and for the reports.
                t.Przeznaczenie = TypTransakcji.Giif | TypTransakcji.Raport;
                t.Comment = "Withdrawal";
                import.transakcje.Add(t);
            }
            // not for the reports: the AML report's filter drops this last row
            import.transakcje[2].Przeznaczenie = TypTransakcji.Giif;
            Wywolaj(import, "raportpowiazaneBT_Click", null, EventArgs.Empty);
            Wywolaj(import, "raportPowiazaneAmlBT_Click", null, EventArgs.Empty);

            // The search is recursive because the report lands in a subfolder; Single requires
            // exactly one file.
            string powiazane = File.ReadAllText(Directory.GetFiles(katalog, "*Raport0.rtf", SearchOption.AllDirectories).Single());
            Assert.Contains("2019-05-01 2019-05-31", powiazane);
            // 8000 + 9000 summed and written with the pl-PL decimal comma.
            Assert.Contains("Klient 73501 suma 17000,00", powiazane);
            Assert.Contains("T 7300401 2019-05-06 8000,00 8000,00EUR", powiazane);
            Assert.Contains("Ostatnia 7300402 2019-05-09 9000,00 9000,00EUR", powiazane);
            // Client 73502's single 14000 EUR withdrawal has no linked partner, so it is left out.
            Assert.DoesNotContain("7300403", powiazane);

            string aml = File.ReadAllText(Directory.GetFiles(katalog, "*Raport-AML-HR0.rtf", SearchOption.AllDirectories).Single());
            Assert.Contains("Raport AML - HR", aml);
            // The AML report writes withdrawals as negative amounts and adds each row's comment.
            Assert.Contains("T 7300401 2019-05-06 -8000,00 -8000,00EUR Withdrawal", aml);
            Assert.Contains("Ostatnia 7300402 2019-05-09 -9000,00 -9000,00EUR Withdrawal", aml);
            Assert.DoesNotContain("73502", aml);
        }

        [Fact]
        public void TheLinkedWithdrawalsReportLinksTheLoginsOfOnePeselAlsoWhenTheLastRowIsOutOfTheRange()
        {
            // A second login, 73511, shares 73501's PESEL, so the report treats both logins as one
            // client.
            BD.SExNonQuery("INSERT IGNORE INTO p_lorrorix_klient (id_klienta, imie, nazwisko, pesel, id_lorrorix, rodzaj, typ, aml) VALUES (73903, 'Jan', 'Brokerski', '80010112345', 73511, 1, '01. Osoba fizyczna', 'HR')");
            Konf.Repertorium.Plugins.LORRORIX.SzablonRaportow = Plik("szablon.rtf", "{\\rtf1\\ansi Raport\\par\r\n\\trowd\\cellx3000 Naglowek\\cell\\row\\pard\r\n"
                + "\\trowd\\cellx3000 Klient <N.klient.login> suma <N.suma>\\cell\\row\\pard\r\n}");
            Directory.CreateDirectory(Path.Combine(katalog, "fg"));
            Environment.CurrentDirectory = katalog;

            var import = new ImportTransakcjiPanel();
            Pole<DateTimePicker>(import, "raportOdDTP").Value = new DateTime(2019, 5, 1);
            Pole<DateTimePicker>(import, "raportDoDTP").Value = new DateTime(2019, 5, 31);
            // Jan Brokerski under his two logins; the last row, of June, is left out of the report
            import.transakcje.AddRange(new[] { Transakcja(7300601, 73501, 6, 8000), Transakcja(7300602, 73511, 9, 9000), Transakcja(7300603, 73511, 9, 1000) });
            import.transakcje[2].Data = new DateTime(2019, 6, 3);
            Wywolaj(import, "raportpowiazaneBT_Click", null, EventArgs.Empty);

            // 8000 + 9000 = 17000 under the first login; the 1000 outside the range is not added.
            Assert.Contains("Klient 73501 suma 17000,00", File.ReadAllText(Directory.GetFiles(katalog, "*Raport0.rtf", SearchOption.AllDirectories).Single()));
        }

        [Fact]
        public void ClientFileImportAddsClientsTheClientListFindsAndEditsKeepingTheirAml()
        {
            string[] kolumny = { "Name", "Last name", "Residence: Street", "Residence: House No", "Residence: Apartment No", "Residence: City", "Residence: Country",
                "MT Login", "Legal status", "NIP", "PESEL number", "Document (id) no", "Account", "Authorized person", "AML", "Type of business" };
            // Builds an HTML table row, which the importer reads from a file with an .xls name.
            string Wiersz(string znacznik, params string[] komorki) => "<tr>" + string.Concat(komorki.Select(k => "<" + znacznik + ">" + k + "</" + znacznik + ">")) + "</tr>\r\n";
            // Legal status KF and KP give rodzaj 1 and 2 in the checks below, and "spółka akcyjna"
            // in the type column becomes "11. Spółka akcyjna".
            string plik = Plik("klienci.xls", "<table>\r\n" + Wiersz("th", kolumny)
                + Wiersz("td", "Adam", "Importowany", "Polna", "5", "2", "Kraków", "Poland", "73601", "KF", "", "80010112345", "ABC123", "PL001", "", "HR", "")
                + Wiersz("td", "Firma", "", "Długa", "1", "", "Gdańsk", "Poland", "73602", "KP", "1234567890", "", "", "PL002", "Ewa Pełnomocna", "LR", "spółka akcyjna") + "</table>", 65001);
            // the CSV file is written under the program's own account
            new BD(DBType.MySQL, "127.0.0.1", "", "root", "", CoreDatabase.Port).UserCreate(DBSysUsers.User, BD.SBD.BazaDanych);
            // The data row is positional: login in the second field, surname in the seventh, city
            // in the tenth, and then twelve empty fields.
            string csv = Plik("klienci.csv", "Uwagi;Login\r\n;73603;;;;Anna;Zielińska;Łąkowa 2;90-001;Łódź" + new string(';', 12) + "\r\n");
            foreach (string p in new[] { plik, csv })
            using (var okno = new KlientUpdater())
            using (new Dialogs().On<Form>(f => WskazPlik(f, p)))
            {
                okno.Show();
                Wywolaj(okno, "UpdateFromFile");
                Button przycisk = Pole<Button>(okno, "CencelBT");
                // The import runs in the background and finishes by setting the button text to
                // "OK". The loop pumps messages and waits up to 400 × 50 ms = 20 s for that.
                for (int i = 0; i < 400 && przycisk.Text != "OK"; i++) { Application.DoEvents(); Thread.Sleep(50); }
            }
            DataTable klienci = BD.SExQueryDT("SELECT nazwisko, rodzaj, typ, miejscowosc, obywatelstwo, pesel, aml, auth_person FROM p_lorrorix_klient WHERE id_lorrorix IN (73601, 73602) ORDER BY id_lorrorix");
            Assert.Equal(new[] { "Importowany;1;01. Osoba fizyczna;Kraków;PL;80010112345;HR;", ";2;11. Spółka akcyjna;Gdańsk;PL;;LR;Ewa Pełnomocna" },
                klienci.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray)));
            Assert.Equal("Zielińska Łódź", BD.SExQueryS("SELECT CONCAT(nazwisko, ' ', miejscowosc) FROM p_lorrorix_klient WHERE id_lorrorix = 73603"));
            // Taken before any new client is added, so it is the id that the new-client dialog is
            // expected to use.
            long wolny = Convert.ToInt64(BD.SExQueryS("SELECT MAX(id_klienta) FROM p_lorrorix_klient")) + 1;

            using (var panel = new LORRORIXKlienciPanel())
            using (var okno = new Form())
            {
                okno.Controls.Add(panel);
                okno.Show();
                ToolStripTextBox szukaj = Pole<ToolStripTextBox>(panel, "szukajTSTextBox");
                ListView lista = Pole<ListView>(panel, "klienciListView");
                szukaj.Text = "Importowany";
                // Return in the search box runs the search; column 12 holds the login.
                Wywolaj(panel, "SzukajTextBox_KeyDown", szukaj, new KeyEventArgs(Keys.Return));
                Assert.Equal("73601", lista.Items.Cast<ListViewItem>().Single().SubItems[12].Text);
                lista.Items[0].Selected = true;
                // Changes the city in the edit form and confirms.
                using (new Dialogs().On<LORRORIXKlientForm26mini>(f => { f.Controls.OfType<TextBox>().First(t => t.Text == "Kraków").Text = "Wieliczka"; f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(); }))
                    Wywolaj(panel, "edytujButton_Click", null, EventArgs.Empty);
                // a new client takes the next id free in the broker's client table
                using (new Dialogs().On<LORRORIXKlientForm26mini>(f => { Pole<TextBox>(f, "nazwiskoTB").Text = "Nowa"; f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(); }))
                    Wywolaj(panel, "nowyButton_Click", null, EventArgs.Empty);
            }
            // The city changed, while the AML level read from the file stays HR.
            Assert.Equal("Wieliczka HR", BD.SExQueryS("SELECT CONCAT(miejscowosc, ' ', aml) FROM p_lorrorix_klient WHERE id_lorrorix = 73601"));
            Assert.Equal("Nowa", BD.SExQueryS("SELECT nazwisko FROM p_lorrorix_klient WHERE id_klienta = " + wolny));
        }

        [Fact]
        public void SearchInAGroupListsOnlyThatGroupsClients()
        {
            BD.SExNonQuery("INSERT IGNORE INTO rodzaj_klienta (id_rodzaju, nazwa) VALUES (1, 'Osoby fizyczne')");
            // Client 73503 belongs to group 2, and its login also contains the search text.
            BD.SExNonQuery("INSERT IGNORE INTO p_lorrorix_klient (id_klienta, imie, nazwisko, id_lorrorix, rodzaj) VALUES (73900, 'Jan', 'Firmowy', 73503, 2)");
            using (var panel = new LORRORIXKlienciPanel())
            using (var okno = new Form())
            {
                okno.Controls.Add(panel);
                okno.Show();
                ToolStripComboBox grupa = Pole<ToolStripComboBox>(panel, "szukajParTSComboBox");
                grupa.SelectedItem = grupa.Items.OfType<FENLETEC.Classes.DataBase.RodzajKlienta>().Single(r => r.IdGrupy == 1);
                ToolStripTextBox szukaj = Pole<ToolStripTextBox>(panel, "szukajTSTextBox");
                szukaj.Text = "7350";
                Wywolaj(panel, "SzukajTextBox_KeyDown", szukaj, new KeyEventArgs(Keys.Return));
                // Only the group-1 clients match; the order is sorted before comparing.
                Assert.Equal(new[] { "73501", "73502" }, Pole<ListView>(panel, "klienciListView").Items.Cast<ListViewItem>().Select(i => i.SubItems[12].Text).OrderBy(t => t));
            }
        }

        [Fact]
        public void LockingGivesACardWithTwoIssuingPartiesTwoCardNumbers()
        {
            BD.SExNonQuery("INSERT IGNORE INTO uslugodawca (id_uslugodawcy, imie, nazwisko) VALUES (74, 'Lech', 'Lorrorix')");
            BD.SExNonQuery("INSERT IGNORE INTO czynnosc (id_czynnosci, id_uslugodawcy, numer_repertorium, data) VALUES (7401, 74, 'A 74/2026', CURDATE())");
            // The first card has two parties, then a newer card with one.
            ZapiszKarte(7401, "Nr0", "Nr1");
            ZapiszKarte(7401, "Nr0");
            using (var panel = new LORRORIXGiifPanel())
            using (var okno = new Form())
            {
                okno.Controls.Add(panel);
                okno.Show();
                panel.GetType().GetField("id_aktualnego_uslugodawcy", Wszystkie).SetValue(panel, 74L);
                Wywolaj(panel, "InicjalizujKartyTransakcji");
                ListView lista = Pole<ListView>(panel, "KartyListView");
                // Selects all cards so that a single ZablokujKarty call locks both.
                foreach (ListViewItem i in lista.Items) i.Selected = true;
                Wywolaj(panel, "ZablokujKarty");
                Wywolaj(panel, "InicjalizujKartyTransakcji");
                // the newest card first: the one-party card takes the number after both sheets of the other
                long pierwszy = long.Parse(lista.Items[1].SubItems[1].Text.Split('-')[0]);
                // The two-party card shows n-(n+1) and the newer card n+2.
                Assert.Equal(new[] { (pierwszy + 2).ToString(), pierwszy + "-" + (pierwszy + 1) }, lista.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            }
        }

        [Fact]
        public void ACardWithoutPartiesLeavesTheOlderCardItsOwnPartiesAndMark()
        {
            BD.SExNonQuery("INSERT IGNORE INTO uslugodawca (id_uslugodawcy, imie, nazwisko) VALUES (76, 'Lucjan', 'Lorrorix')");
            BD.SExNonQuery("INSERT IGNORE INTO czynnosc (id_czynnosci, id_uslugodawcy, numer_repertorium, data) VALUES (7601, 76, 'A 76/2026', CURDATE())");
            ZapiszKarte(7601, "Niesprawdzona76");
            ZapiszKarte(7601);
            // The mark is set only after both cards are saved, so it reaches the list from the
            // database.
            BD.SExNonQuery("UPDATE klient_archiwum SET walidacja = '!' WHERE nazwisko = 'Niesprawdzona76'");
            using (var panel = new LORRORIXGiifPanel())
            using (var okno = new Form())
            {
                okno.Controls.Add(panel);
                okno.Show();
                panel.GetType().GetField("id_aktualnego_uslugodawcy", Wszystkie).SetValue(panel, 76L);
                Wywolaj(panel, "InicjalizujKartyTransakcji");
                // the newest card, without parties, first; the mark stays with the older card's party
                Assert.Equal(new[] { "", "!" }, Pole<ListView>(panel, "KartyListView").Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text));
            }
        }

        [Fact]
        public void OnlyTheLastRegisteredCardIsDeletedAndWithItTheActMadeForIt()
        {
            BD.SExNonQuery("INSERT IGNORE INTO uslugodawca (id_uslugodawcy, imie, nazwisko) VALUES (75, 'Lidia', 'Lorrorix')");
            var import = new ImportTransakcjiPanel();
            Pole<TextBox>(import, "idUslugodawcyTB").Text = "75";
            // Two automatic cards in provider 75, registered as 1 and 2.
            Wywolaj(import, "przypiszKarteAuto", Transakcja(7300501, 73501, 6, 20000));
            Wywolaj(import, "przypiszKarteAuto", Transakcja(7300502, 73501, 6, 30000));
            using (var panel = new LORRORIXGiifPanel())
            using (var okno = new Form())
            using (var d = new Dialogs(DialogResult.OK))
            {
                okno.Controls.Add(panel);
                okno.Show();
                panel.GetType().GetField("id_aktualnego_uslugodawcy", Wszystkie).SetValue(panel, 75L);
                Wywolaj(panel, "InicjalizujKartyTransakcji");
                ListView lista = Pole<ListView>(panel, "KartyListView");
                // registered as 1 and 2; the newest first
                Assert.Equal(new[] { "2", "1" }, lista.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
                // The older card is tried first and refused; the newest card then deletes.
                foreach (int usun in new[] { 1, 0 })
                {
                    foreach (ListViewItem i in lista.Items) i.Selected = false;
                    lista.Items[usun].Selected = true;
                    Wywolaj(panel, "KartyUsunButton_Click", null, EventArgs.Empty);
                }
                // The first recorded message is the refusal for the older card.
                Assert.StartsWith("Dozwolone jest usuwanie tylko ostatnio zarejestrowanej karty", d.Messages[0]);
            }
            // Only the card for deal 7300501 remains.
            Assert.Equal("7300501", BD.SExQueryS("SELECT GROUP_CONCAT(RIGHT(numer_ewidencyjny_transakcji, 7)) FROM karta_transakcji WHERE numer_ewidencyjny_transakcji LIKE '%73005__'"));
            // The acts made for cards carry the deal in their repertory number, and only one is
            // left.
            Assert.Equal("1", BD.SExQueryS("SELECT COUNT(*) FROM czynnosc WHERE numer_repertorium LIKE '%73005__' AND status = 'GIIF'"));
        }
    }
}
