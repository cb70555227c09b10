/*
 * Integration tests of the data layer on a real MariaDB database. CoreDatabase creates a uniquely
 * named database from the schema, points BD.SBD, RepertoriumConfiguration and a settings folder of
 * its own at it, and drops both in Dispose. Every class in the "core-db" collection shares that
 * one instance, so tests run one at a time on the same data and see each other's rows. For that
 * reason the tests check ids relative to what they saved themselves rather than against fixed
 * numbers.
 */
using System;
using System.IO;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DBQueries;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using Xunit;

namespace FENLETEC.Tests
{
    /// <summary>
    /// A fresh database made from the shipped schema on the test MariaDB
    /// (127.0.0.1, port from FENLETEC_DB_PORT, default 3306, root without password).
    /// </summary>
    public sealed class CoreDatabase : IDisposable
    {
        /// <summary>
        /// A missing or non-numeric FENLETEC_DB_PORT falls back to 3306; for example "3307" gives
        /// 3307 and "x" gives 3306.
        /// </summary>
        public static int Port
        {
            get
            {
                int p;
                return int.TryParse(Environment.GetEnvironmentVariable("FENLETEC_DB_PORT"), out p) ? p : 3306;
            }
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, of which the first 10 are kept, so
        /// each fixture gets its own fenletec_test_ name.
        /// </summary>
        public string Name { get; } = "fenletec_test_" + Guid.NewGuid().ToString("N").Substring(0, 10);

        private string ConfigDir => Path.Combine(Path.GetTempPath(), Name);

        /// <summary>
        /// The creating connection names no database, since Name does not exist yet; a failed
        /// creation stops the fixture with root.LastError as the assert's message.
        /// </summary>
        public CoreDatabase()
        {
            BD root = new BD(DBType.MySQL, "127.0.0.1", "", "root", "", Port);
            Assert.True(CreateDataBase.Create(root, Name), root.LastError);
            Use();
        }

        /// <summary>Points the shared connection and the settings at this database.</summary>
        public void Use()
        {
            BD.SBD = new BD(DBType.MySQL, "127.0.0.1", Name, "root", "", Port);
            RepertoriumConfiguration.IP = "127.0.0.1";
            RepertoriumConfiguration.Port = Port;
            RepertoriumConfiguration.Baza = Name;
            RepertoriumConfiguration.User = "root";
            RepertoriumConfiguration.Haslo = "";
            // settings of this database only: its own folder, starting from the defaults
            Environment.SetEnvironmentVariable("FENLETEC_CONFIG_DIR", ConfigDir);
            // A new Repertorium replaces whatever an earlier test left there, such as the default
            // notary id that CzynnosciTests.Kancelaria sets.
            RepertoriumConfiguration2.Repertorium = new FENLETEC.Classes.Configuration.Repertorium.Repertorium();
        }

        public void Dispose()
        {
            // Like the constructor, this connects without a database name; IF EXISTS keeps the
            // drop from failing when creation never succeeded.
            new BD(DBType.MySQL, "127.0.0.1", "", "root", "", Port).ExNonQuery("DROP DATABASE IF EXISTS `" + Name + "`");
            if (Directory.Exists(ConfigDir)) Directory.Delete(ConfigDir, true);
        }
    }

    /// <summary>
    /// ICollectionFixture makes xUnit build one CoreDatabase before the first test of any "core-db"
    /// class and dispose of it after the last.
    /// </summary>
    [CollectionDefinition("core-db")]
    public class CoreDatabaseCollection : ICollectionFixture<CoreDatabase> { }

    [Collection("core-db")]
    public class CoreTests
    {
        private readonly CoreDatabase db;

        /// <summary>
        /// xUnit builds a new instance for every test, so Use runs before each test and undoes
        /// settings that another class in the collection changed.
        /// </summary>
        public CoreTests(CoreDatabase db)
        {
            this.db = db;
            db.Use();
        }

        [Fact]
        public void NewClientGetsTheNextIdFromTheCountersAndIsReadBack()
        {
            Klient k = new Klient { Imie = "Jan", Nazwisko = "Kowalski", Pesel = "44051401359", Miejscowosc = "Kraków" };
            k.Save();
            Klient second = new Klient { Nazwa = "Firma Sp. z o.o." };
            second.Save();

            // Consecutive saves must take consecutive ids from the counters: if the first client
            // got 12, the second gets 13. A person's NazwaId must read first name, a space, then
            // last name.
            Klient read = Klient.GetById(k.IdKlienta);
            Assert.Equal("Jan Kowalski", read.NazwaId);
            Assert.Equal("44051401359", read.Pesel);
            Assert.Equal(k.IdKlienta + 1, second.IdKlienta);
        }

        [Fact]
        public void NewActsSavedOneAfterAnotherTakeTheNextIdsForThemselvesTheirFeesAndParties()
        {
            Czynnosc c = new Czynnosc { IdUslugodawcy = 1, NumerRepertorium = "7/2026", NumerRepC = "", NumerRepRef = "", Tytul = "Umowa sprzedaży", Data = new DateTime(2026, 3, 2) };
            // Kind 1 comes from the data the schema ships with, and it must read back as "Akt
            // notarialny" with the CzyNadrzedny set here.
            Rodzaj kind = Rodzaj.GetById(1);
            kind.CzyNadrzedny = true;
            c.Rodzaje.Add(kind);
            // Builds fees that differ only in the notary's fee, so the two acts can be told apart:
            // 1500 for the first and 500 for the second.
            Func<double, Oplata> oplata = w => new Oplata { WartoscPrzedmiotu = 300000, WynagrodzenieNotariusza = w, IdStawki = 7, ProcentPodatku = 23, PodatekVAT = 345, PodatekOdCzynnosciCywilnoprawnych = 6000,
                DoZestawieniaSD = "N", DoZestawieniaPCC = "Y", PccOdSKapitlowej = "N", DoZestawieniaUG = "N", DoZestawieniaOS = "N", DoZestawieniaODKW = "N", NumerKW = "" };
            c.Oplaty.Add(oplata(1500));
            c.KlienciArchiwum.Add(new KlientArchiwum { Imie = "Jan", Nazwisko = "Kowalski" });
            c.Save();
            // a second act with a fee and a party: the counters of the first go on rising
            Czynnosc c2 = new Czynnosc { IdUslugodawcy = 1, NumerRepertorium = "8/2026", NumerRepC = "", NumerRepRef = "", Tytul = "Darowizna", Data = new DateTime(2026, 3, 2) };
            c2.Oplaty.Add(oplata(500));
            c2.KlienciArchiwum.Add(new KlientArchiwum { Imie = "Ewa", Nazwisko = "Nowak" });
            c2.Save();

            Czynnosc read = Czynnosc.GetById(c.IdCzynnosci);
            Assert.Equal("7/2026", read.NumerRepertorium);
            Assert.Equal(StatusCzynnosciEnum.DZISIEJSZY, read.Status);
            Assert.Equal("Akt notarialny", Assert.Single(read.Rodzaje).Nazwa);
            Assert.True(read.Rodzaje[0].CzyNadrzedny);
            Oplata fee = Assert.Single(read.Oplaty);
            Assert.Equal(1500, fee.WynagrodzenieNotariusza, 6);
            Assert.Equal(6000, fee.PodatekOdCzynnosciCywilnoprawnych, 6);
            Assert.Equal("Y", fee.DoZestawieniaPCC);
            Assert.Equal(500, Assert.Single(Czynnosc.GetById(c2.IdCzynnosci).Oplaty).WynagrodzenieNotariusza, 6);
            // The counters hold the next free ids: if the second act, its fee and its party got 5,
            // 9 and 3, the counters must read 6, 10 and 4.
            OstatnieId counters = new OstatnieId();
            Assert.Equal(c2.IdCzynnosci + 1, counters.IdCzynnosci);
            Assert.Equal(c2.Oplaty[0].IdOplaty + 1, counters.IdOplaty);
            Assert.Equal(c2.KlienciArchiwum[0].IdKlienta + 1, counters.IdKlientaArchiwum);
        }

        [Fact]
        public void ClientDescriptionFillsLandRegisterFields()
        {
            Klient k = new Klient
            {
                Imie = "Anna Maria",
                Nazwisko = "NOWAK-KOWALSKA",
                RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna,
                Opis = "PESEL 44051401359, legitymująca się dowodem osobistym seria ABC numer 123456, zam. Kraków, ul. Długa 5, kod pocztowy 31-147, poczta Kraków"
            };
            k.ParseOpisEKW();

            // The asserts require the first names to be split at the space and the surname at the
            // hyphen, and the document series and number to be joined with a space.
            Assert.Equal("Anna", k.Imie1);
            Assert.Equal("Maria", k.Imie2);
            Assert.Equal("NOWAK", k.Nazwisko1);
            Assert.Equal("KOWALSKA", k.Nazwisko2);
            Assert.Equal("44051401359", k.Pesel);
            Assert.Equal("ABC 123456", k.NumerDokumentu);
            Assert.Equal("Długa 5", k.Ulica);
            Assert.Equal("31-147", k.KodPocztowy);
        }

        [Fact]
        public void InvoiceLinesAreReadInOrderAndSummedPerVatRate()
        {
            // Invoice 500 gets three lines at two VAT rates; invoice 501 gets one line, which
            // Read(500) must leave out.
            BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_faktura (id_czynnosci, id_faktury, wynagrodzenie_netto, ilosc, id_stawki, procent_podatku, tytul_oplaty) VALUES " +
                "(11, 500, 300, 2, 7, 23, 'Za Rep. A nr 1/2026'), (12, 500, 100, 1, 7, 23, 'Za Rep. A nr 2/2026'), " +
                "(13, 500, 50, 1, 5, 8, 'Wypis'), (14, 501, 999, 1, 7, 23, 'Inna faktura')");

            ListaUslugWPlatnosci lista = new ListaUslugWPlatnosci();
            lista.Read(500);

            Assert.Equal(3, lista.Count);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { lista[0].Lp, lista[1].Lp, lista[2].Lp });
            // wynagrodzenie_netto is a line total: the unit price of 150 is 300 divided by a
            // quantity of 2.
            Assert.Equal(150.0, lista[0].CenaJednostkowa, 6);
            Assert.Equal(450.0, lista.SumaNetto(), 6);
            // Net is 300 + 100 + 50 = 450; VAT per rate is 400 × 23% = 92 plus 50 × 8% = 4, which
            // gives 96.
            Assert.Equal(96.0, lista.SumaVat(), 6);
        }
    }
}
