using System;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using FENLETEC.Repertorium.Widoki.Giif.TrNotarialna;
using Xunit;

namespace FENLETEC.Tests
{
    [Collection("core-db")]
    public class GiifImportTests
    {
        public GiifImportTests(CoreDatabase db)
        {
            db.Use();
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
        }

        static void Klik(object okno, string metoda) => okno.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });
        static T Pole<T>(object o, string pole) => (T)o.GetType().GetField(pole, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        static XPGiifTransakcja[] Transakcje(long idCzynnosci) =>
            new XPCollection<XPGiifTransakcja>(XPDB.NotarisXDB.SesionNew()).Where(t => t.CzynnoscId == idCzynnosci).ToArray();

        [Fact]
        public void ActsOfAtLeast15000EurAreImportedOnceAsNotarialTransactions()
        {
            BD.SExNonQuery("INSERT INTO kurs_euro (data, wartosc) VALUES ('2025-03-07', 4.00)");
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, numer_aktu, data, tytul, status) VALUES " +
                "(7301, 'A 301/2025', 301, '2025-03-10', 'Umowa sprzedaży', 'ARCHIWUM'), (7302, 'A 302/2025', 302, '2025-03-10', 'Darowizna', 'ARCHIWUM'), " +
                "(7303, 'A 303/2025', 303, '2025-03-11', 'Umowa sprzedaży', 'ARCHIWUM')");
            // 60000 PLN = 15000 EUR at 4.00 (the rate of the last day before the act that has one);
            // 59999.96 PLN is 14999.99 EUR
            BD.SExNonQuery("INSERT INTO oplata (id_oplaty, id_czynnosci, wartosc_przedmiotu, GiifTytul, GiifDyspozycja) VALUES " +
                "(73011, 7301, 40000, '1', '2'), (73012, 7301, 20000, '', ''), (73021, 7302, 59999.96, '3', ''), (73031, 7303, 90000, '1', '')");

            using (var okno = new ImportTrNotDxForm())
            {
                Pole<DevExpress.XtraEditors.DateEdit>(okno, "odDateDE").EditValue = new DateTime(2025, 3, 1);
                Pole<DevExpress.XtraEditors.DateEdit>(okno, "doDateDE").EditValue = new DateTime(2025, 3, 31);
                Klik(okno, "personCsvBT_Click");
                var lista = Pole<System.Collections.Generic.List<TranzakcjeInfo>>(okno, "transakcje");
                Assert.Equal(new long[] { 7301, 7302, 7303 }, lista.Select(t => t.Id_czynnosci));
                Assert.Equal(15000, lista[0].SumWPE, 6);

                // an act imported before is shown as imported and is not taken again
                var s = XPDB.NotarisXDB.SesionNew();
                var wczesniej = new XPGiifTransakcja(s) { CzynnoscId = 7303, Identyfikator = "A 303/2025" };
                wczesniej.SaveFull();
                Klik(okno, "personCsvBT_Click");
                Assert.True(lista[2].Zaimportowana);

                Klik(okno, "exportAllBT_Click");
                Klik(okno, "exportAllBT_Click");
            }

            var tr = Assert.Single(Transakcje(7301));
            Assert.Empty(Transakcje(7302));
            Assert.Single(Transakcje(7303));
            Assert.Equal("A 301/2025", tr.Identyfikator);
            Assert.Equal(60000m, tr.Kwota);
            Assert.Equal(StatusKartyTransakcji.slTLocal, tr.Status);
            var karta = Assert.IsType<FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna>(tr.Transakcja);
            Assert.Equal("1", karta.Tytul);
            Assert.Equal("2", karta.Dyspozycja);
            Assert.Equal(new DateTime(2025, 3, 10), karta.Data);
            Assert.Equal(new[] { 40000m, 20000m }, karta.Przedmioty.Select(p => p.WartoscPrzedmiotu));
        }
    }
}
