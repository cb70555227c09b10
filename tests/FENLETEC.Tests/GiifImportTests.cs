/*
 * Runs the GIIF imports against the shared test database and checks what they store. The cases are
 * acts chosen by the notarial import window, broker transactions converted to euro and matched to
 * stored cards, the client import thread after its window is closed, and a transfer CSV run
 * through the WU import window. Each test inserts rows with BD.SExNonQuery and drives the windows
 * by invoking their non-public handlers and reading their private fields through reflection. It
 * then reads the stored XPGiifTransakcja records back through a new XPO session, which sees the
 * same database as BD because the constructor points XPDB.NotarisXDB at it.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Repertorium.Plugins.WestU;
using FENLETEC.Repertorium.Widoki.Giif.TrNotarialna;
using Xunit;

namespace FENLETEC.Tests
{
    /// <summary>
    /// Test classes in one xUnit collection don't run in parallel, and each receives the same
    /// CoreDatabase fixture.
    /// </summary>
    [Collection("core-db")]
    public class GiifImportTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this setup runs before each test, not
        /// once per class.
        /// </summary>
        public GiifImportTests(CoreDatabase db)
        {
            db.Use();
            // Same server, database name and port as the fixture, with the root account and an
            // empty password. Both the windows' XPO writes and the lookups below go through this
            // connection.
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
        }

        /// <summary>
        /// Acts as a button press: it finds a non-public instance handler by name and calls it with
        /// a null sender and EventArgs.Empty. A misspelt name makes GetMethod return null, so the
        /// test fails rather than skipping the step.
        /// </summary>
        static void Klik(object okno, string metoda) => okno.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });
        static void Wywolaj(object o, string metoda, object[] a) => o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, a);
        /// <summary>
        /// Reads a non-public instance field, such as a designer control, and casts it to T.
        /// </summary>
        static T Pole<T>(object o, string pole) => (T)o.GetType().GetField(pole, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>
        /// A new session loads the records from the database rather than reusing objects that the
        /// window's own session holds. The Where runs in memory over the whole collection.
        /// </summary>
        static XPGiifTransakcja[] Transakcje(long idCzynnosci) =>
            new XPCollection<XPGiifTransakcja>(XPDB.NotarisXDB.SesionNew()).Where(t => t.CzynnoscId == idCzynnosci).ToArray();

        [Fact]
        public void ActsOfAtLeast15000EurAreImportedOnceAsNotarialTransactions()
        {
            // This one rate row lies before all three acts, so every conversion in this test
            // divides by 4.00.
            BD.SExNonQuery("INSERT INTO kurs_euro (data, wartosc) VALUES ('2025-03-07', 4.00)");
            // Three archived acts fall inside the window's range. Act 7301 gets two fee rows whose
            // amounts add up, and only the first of them carries GIIF title and disposition codes.
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, numer_aktu, data, tytul, status) VALUES " +
                "(7301, 'A 301/2025', 301, '2025-03-10', 'Umowa sprzedaży', 'ARCHIWUM'), (7302, 'A 302/2025', 302, '2025-03-10', 'Darowizna', 'ARCHIWUM'), " +
                "(7303, 'A 303/2025', 303, '2025-03-11', 'Umowa sprzedaży', 'ARCHIWUM')");
            // 60000 PLN = 15000 EUR at 4.00 (the rate of the last day before the act that has one);
            // 59999.96 PLN is 14999.99 EUR
            BD.SExNonQuery("INSERT INTO oplata (id_oplaty, id_czynnosci, wartosc_przedmiotu, GiifTytul, GiifDyspozycja) VALUES " +
                "(73011, 7301, 40000, '1', '2'), (73012, 7301, 20000, '', ''), (73021, 7302, 59999.96, '3', ''), (73031, 7303, 90000, '1', '')");

            // The window is never shown; its handlers run directly, and the using block disposes
            // it after both exports.
            using (var okno = new ImportTrNotDxForm())
            {
                // The range covers all three acts and is set on the private date editors, as
                // typing into them would.
                Pole<DevExpress.XtraEditors.DateEdit>(okno, "odDateDE").EditValue = new DateTime(2025, 3, 1);
                Pole<DevExpress.XtraEditors.DateEdit>(okno, "doDateDE").EditValue = new DateTime(2025, 3, 31);
                // This handler loads the acts of the range into the private list transakcje.
                Klik(okno, "personCsvBT_Click");
                // The check after the second load still reads this reference, so the test relies
                // on the reload updating this same list object.
                var lista = Pole<System.Collections.Generic.List<TranzakcjeInfo>>(okno, "transakcje");
                // All three acts are listed in act id order, including the one below the
                // threshold; the threshold only affects what the export takes.
                Assert.Equal(new long[] { 7301, 7302, 7303 }, lista.Select(t => t.Id_czynnosci));
                // SumWPE is (40000 + 20000) / 4.00 = 15000, compared to six decimal places.
                // Exactly 15000 is still exported, as the checks after the using block show.
                Assert.Equal(15000, lista[0].SumWPE, 6);

                // an act imported before is shown as imported and is not taken again
                var s = XPDB.NotarisXDB.SesionNew();
                // A record with act 7303's id and repertory number, stored outside the window,
                // stands for an earlier import of that act.
                var wczesniej = new XPGiifTransakcja(s) { CzynnoscId = 7303, Identyfikator = "A 303/2025" };
                wczesniej.SaveFull();
                // The list is loaded again so the window finds the stored record. Index 2 is act
                // 7303, given the order asserted above.
                Klik(okno, "personCsvBT_Click");
                Assert.True(lista[2].Zaimportowana);

                // The second export must add nothing, because the first export's records are
                // already stored.
                Klik(okno, "exportAllBT_Click");
                Klik(okno, "exportAllBT_Click");
            }

            // Act 7301 gets one record despite having two fee rows and being exported twice.
            var tr = Assert.Single(Transakcje(7301));
            // Act 7302 is listed in the window but falls below the threshold, so it is never
            // exported.
            Assert.Empty(Transakcje(7302));
            // Only the hand-stored record exists for 7303; the export does not add a second one.
            Assert.Single(Transakcje(7303));
            Assert.Equal("A 301/2025", tr.Identyfikator);
            // Kwota keeps the PLN total of the fees, not the euro value.
            Assert.Equal(60000m, tr.Kwota);
            Assert.Equal(StatusKartyTransakcji.slTLocal, tr.Status);
            // The card's title and disposition codes match the only fee row that has codes.
            var karta = Assert.IsType<FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna>(tr.Transakcja);
            Assert.Equal("1", karta.Tytul);
            Assert.Equal("2", karta.Dyspozycja);
            Assert.Equal(new DateTime(2025, 3, 10), karta.Data);
            // The card holds one item per fee row, in the order the fees were inserted.
            Assert.Equal(new[] { 40000m, 20000m }, karta.Przedmioty.Select(p => p.WartoscPrzedmiotu));
        }
    
        [Fact]
        public void BrokerAmountsOfADayWithoutARateOrWithItsHourTakeTheLastEarlierRate()
        {
            // Taking both columns as PLN per unit, the expected values follow: 8000 / 4.00 = 2000
            // EUR, and 1000 × 3.20 / 4.00 = 800 EUR.
            BD.SExNonQuery("INSERT INTO kurs_euro (data, wartosc, usd) VALUES ('2025-05-09', 4.00, 3.20)");
            var lista = new FENLETEC.Plugins.GiiFXML.TransakcjeList();
            // Saturday and Sunday after Friday's rates, the Sunday one with its hour
            lista.Add(new FENLETEC.Plugins.GiiFXML.trasakcjaS { Data = new DateTime(2025, 5, 10), Kwota = 8000m, Waluta = "PLN" });
            // The hour is the only extra in this row; it must still find the last earlier day's
            // rate.
            lista.Add(new FENLETEC.Plugins.GiiFXML.trasakcjaS { Data = new DateTime(2025, 5, 11, 14, 30, 0), Kwota = 1000m, Waluta = "USD" });
            lista.PrzeliczNaEuro();
            // The results come in list order: the PLN row first, then the USD row.
            Assert.Equal(new[] { 2000m, 800m }, lista.Select(t => t.KwotaEuro));
        }

        [Fact]
        public void BrokerTransactionWithACardIsMarkedProcessedBesideACardNumberedByHand()
        {
            // a card of the broker import (year, number, deal) and one whose number was typed in the card form
            BD.SExNonQuery("INSERT INTO karta_transakcji (numer_ewidencyjny_transakcji, data_realizacji_transakcji) VALUES " +
                "('2025000010000000000007401', '2025-05-12'), ('A 12/2025', '2025-05-12')");
            var lista = new FENLETEC.Plugins.GiiFXML.TransakcjeList();
            // The deal 7401 matches the trailing digits of the first card's number; the hand-typed
            // number has no such digits.
            lista.Add(new FENLETEC.Plugins.GiiFXML.trasakcjaS { Deal = 7401, Data = new DateTime(2025, 5, 12) });
            // The transaction must still be marked as processed, even though a card with a
            // non-numeric number sits in the same table.
            lista.SprawdzCzyPrzypidane();
            Assert.Equal(FENLETEC.Plugins.GiiFXML.TransakcjaState.Przetworzona, lista[0].Stan);
        }

        [Fact]
        public void ClientImportThreadOutlivesItsWindowClosedByTheWindowButton()
        {
            // Closing a modeless window disposes it, so the calls below reach a window whose
            // handle is gone.
            var okno = new FENLETEC.Plugins.GiiFXML.KlientUpdater();
            okno.Show();
            okno.Close();
            // what the import thread does on its next progress report and at its end
            Exception blad = null;
            // The calls run on their own thread, like the import's progress reports, with the
            // arguments of one progress report and of the end-of-import button text.
            var watek = new System.Threading.Thread(() =>
            {
                try { Wywolaj(okno, "updatePola", new object[] { "5", "0" }); Wywolaj(okno, "updateCencelButton", new object[] { "OK" }); }
                catch (Exception e) { blad = e; }
            });
            watek.Start();
            // Join returns false after 10 seconds, so a call that waits on the closed window fails
            // the test instead of hanging it.
            Assert.True(watek.Join(10000));
            // Exceptions on the worker thread don't reach this thread, so the lambda stores them
            // in blad to be checked here.
            Assert.Null(blad);
        }

        /// <summary>
        /// The header of the transfer CSV has 30 semicolon-separated columns, and Wiersz writes
        /// exactly that many fields.
        /// </summary>
        const string Naglowek = "ConfirmationNumber;PaymentMethod;CustomerName;AccountNo;CustomerCountryCode;CustomerPostalCode;CustomerCity;ClientStreetAddress;CompanyTaxID;Direction;LineItemNo;Amount;Currency;BookingDate;SettlementDate;Reference;Name;CountryCode;PostalCode;City;StreetAddress;BankName;DomesticRoutingCode;BankAccountNumber;AU_FirstName;AU_LastName;AU_Email;AU_Status;AU_Gender;AU_Title";

        /// <summary>
        /// Only number, direction, amount, currency and beneficiary vary. Every row shares client
        /// K1 with the tax ID of the provider row and the address checked for the orderer.
        /// </summary>
        static string Wiersz(string nr, string kierunek, string kwota, string waluta, string beneficjent) =>
            nr + ";WIRE;Alfa Sp. z o.o.;K1;PL;00-001;Warszawa;Prosta 1;5260001246;" + kierunek + ";1;" + kwota + ";" + waluta +
            ";2025-04-02;2025-04-02;Faktura 7;" + beneficjent + ";GB;EC1A 1BB;London;High Street 5;Bank;;GB29NWBK60161331926819;Jan;Kowalski;;;;";

        /// <summary>
        /// For this import, Identyfikator is the confirmation number followed by "/1/1".
        /// </summary>
        static XPGiifTransakcja[] TransakcjeWU(string identyfikator) =>
            new XPCollection<XPGiifTransakcja>(XPDB.NotarisXDB.SesionNew()).Where(t => t.Identyfikator == identyfikator).ToArray();

        /// <summary>
        /// One full pass of the window: transactions first, then the people file keyed by
        /// AccountNo, then the analysis that decides which rows export takes, then export of all
        /// rows.
        /// </summary>
        static void ImportujWU(string transakcje, string osoby)
        {
            using (var okno = new ImportTransakcjiWUDxForm())
            {
                okno.TransakcjeWU.ImportFromCSV(transakcje);
                okno.TransakcjeWU.ImportPersonDataFromCSV(osoby);
                Klik(okno, "analizaBT_Click");
                Klik(okno, "exportAllBT_Click");
            }
        }

        [Fact]
        public void WesternUnionCsvMakesTransferTransactionsWithTheirPartiesOnce()
        {
            // The USD row is converted through PLN: 20000 × 3.80 = 76000, and 76000 / 4.00 = 19000
            // EUR.
            BD.SExNonQuery("INSERT INTO kurs_euro (data, wartosc, usd) VALUES ('2025-04-01', 4.00, 3.80)");
            // INSERT IGNORE keeps a provider 76 that is already stored; its nip equals every row's
            // CompanyTaxID.
            BD.SExNonQuery("INSERT IGNORE INTO uslugodawca (id_uslugodawcy, nazwa, nip) VALUES (76, 'Kantor', '5260001246')");
            // A separate folder for each run, removed in the finally block even when an import
            // throws.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wu_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            string transakcje = System.IO.Path.Combine(dir, "tr.csv"), osoby = System.IO.Path.Combine(dir, "os.csv");
            // WCP500: 20000 USD = 19000 EUR, for reporting; WCP600: 1000 EUR, suspicious; WCP800: an
            // amount that is no number; WTR700: 80000 PLN = 20000 EUR incoming with a 50 PLN fee
            System.IO.File.WriteAllLines(transakcje, new[] { Naglowek,
                Wiersz("WCP500", "OutGoing", "20000", "USD", "Gamma Ltd"), Wiersz("WCP600", "OutGoing", "1000", "EUR", "Gamma Ltd"),
                Wiersz("WCP800", "OutGoing", "dużo", "EUR", "Gamma Ltd"),
                Wiersz("WTR700", "InComing", "80000", "PLN", "Delta S.A."), Wiersz("WTR700", "InComing", "50", "PLN", "Delta S.A.") });
            // Spaces around the document number, a dash in the PIN, and country and document names
            // written out are the raw forms the checks below expect to be normalised.
            System.IO.File.WriteAllLines(osoby, new[] { "AccountNo;Name;First;Last;Birth;Country;IDType;IDNumber;PIN",
                "K1;Jan Kowalski;Jan;Kowalski;1980-05-06;Germany;Passport; AB123 ;800506-123" });
            try
            {
                ImportujWU(transakcje, osoby);
                // a second import of the same file finds the transactions already imported
                ImportujWU(transakcje, osoby);
            }
            finally { System.IO.Directory.Delete(dir, true); }

            // Neither the suspicious row nor the row whose amount is not a number leaves a record.
            Assert.Empty(TransakcjeWU("WCP600/1/1"));
            Assert.Empty(TransakcjeWU("WCP800/1/1"));
            var wcp = Assert.Single(TransakcjeWU("WCP500/1/1"));
            Assert.Equal(StatusKartyTransakcji.Mt102, wcp.Status);
            // Kwota and Waluta keep the row's own currency, not the euro value.
            Assert.Equal(20000m, wcp.Kwota);
            Assert.Equal("USD", wcp.Waluta);
            var tr = Assert.IsType<TrTransfer>(wcp.Transakcja);
            var zlec = Assert.IsType<ZleceniodawcaOsPrawna>(tr.Podmioty[0]);
            Assert.Equal("09", zlec.OsPrawnaKlientIO.FormaOrganizacyjna.Value);
            // The only authorised person comes from the people file. The document number is
            // trimmed, the dash is dropped from the PIN, and country and document type become
            // codes.
            var osoba = Assert.Single(zlec.OsPrawnaOsobaUpowazniona);
            Assert.Equal(new[] { "Jan", "Kowalski", "DE", "PA", "AB123", "800506123" },
                new[] { osoba.ImiePierwsze, osoba.Nazwisko, osoba.KrajUrodzenia.Value, osoba.RodzajDokumentu.Value, osoba.SeriaINumerDokumentu, osoba.PESEL });
            var bene = Assert.IsType<BeneficjentDaneSkonsolidowane>(tr.Podmioty[1]);
            // The beneficiary address joins street, postal code, city and country code with
            // spaces.
            Assert.Equal("High Street 5 EC1A 1BB London GB", bene.BeneficjentDaneUproszczone.DaneAdresowe);

            var wtr = Assert.Single(TransakcjeWU("WTR700/1/1"));
            // The 50 PLN row shares the confirmation number, yet it adds neither a record nor
            // anything to the amount.
            Assert.Equal(80000m, wtr.Kwota);
            // the dialog's first provider is the transactions' institution
            Assert.NotEqual(0, wtr.UslugodawcaId);
            tr = Assert.IsType<TrTransfer>(wtr.Transakcja);
            // a money remittance is ordered by the institution's client as well: its address and authorised person
            zlec = Assert.IsType<ZleceniodawcaOsPrawna>(tr.Podmioty[0]);
            Assert.Equal("Prosta 1 Warszawa", zlec.OsPrawnaKlientIO.AdresPodmiotu.Ulica + " " + zlec.OsPrawnaKlientIO.AdresPodmiotu.Miejscowosc);
            osoba = Assert.Single(zlec.OsPrawnaOsobaUpowazniona);
            // The PESEL and birth date come from the people file's PIN and Birth columns.
            Assert.Equal(new object[] { "800506123", new DateTime(1980, 5, 6) }, new object[] { osoba.PESEL, osoba.DataUrodzenia });
        }
    }
}
