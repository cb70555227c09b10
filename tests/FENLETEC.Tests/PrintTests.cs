using System;
using System.Data;
using System.IO;
using System.Text;
using FENLETEC.DB;
using FENLETEC.Repertorium.BalanceSheet;
using Xunit;

namespace FENLETEC.Tests
{
    [Collection("core-db")]
    public class PrintTests
    {
        private readonly CoreDatabase db;

        public PrintTests(CoreDatabase db)
        {
            this.db = db;
            db.Use();
        }

        internal static string Szablon(string name)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(PrintTests).Assembly.Location), "szablony_wydruku", name);
        }

        /// <summary>One act with one fee row; SQL with values as parameters.</summary>
        internal static void Akt(long id, string numer, DateTime data, string strony, string tytul, long numerAktu, double pcc, double sd, double wynagrodzenie, double vat, long gminaPcc)
        {
            var p = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@id", id }, { "@nr", numer }, { "@data", data }, { "@strony", strony }, { "@tytul", tytul }, { "@akt", numerAktu },
                { "@pcc", pcc }, { "@sd", sd }, { "@wyn", wynagrodzenie }, { "@vat", vat }, { "@dopcc", pcc > 0 ? "Y" : "N" }, { "@gmina", gminaPcc }
            };
            Assert.Equal(1, BD.SBD.ExNonQuery("INSERT INTO czynnosc (id_czynnosci, id_uslugodawcy, numer_repertorium, data, strony, tresc, tytul, numer_aktu, status, uwagi, potwierdzenie_odbioru, dane_faktury) VALUES (@id, 1, @nr, @data, @strony, @tytul, @tytul, @akt, 'DZISIEJSZY', '', '', '')", p));
            Assert.Equal(1, BD.SBD.ExNonQuery("INSERT INTO oplata (id_oplaty, id_czynnosci, podatek_od_czynnosci_cywilnoprawnych, podatek_od_spadkow_i_darowizn, wynagrodzenie_notariusza, podatek_vat, do_zestawienia_pcc, id_edgminy_pcc) VALUES (@id, @id, @pcc, @sd, @wyn, @vat, @dopcc, @gmina)", p));
        }

        [Fact]
        public void SkorowidzRtfListsEveryPartyWithItsAct()
        {
            DataTable dane = new DataTable();
            foreach (string c in new[] { "naz", "numer_repertorium", "data", "tytul", "numer_aktu" }) dane.Columns.Add(c);
            dane.Rows.Add("Kowalski Jan", "1/2026", "2026-03-02", "Umowa sprzedaży", "1");
            dane.Rows.Add("Nowak Anna", "2/2026", "2026-03-03", "Pełnomocnictwo", "0");
            string dir = Path.Combine(Path.GetTempPath(), "skorowidz-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);

            string plik = SkorowidzRtfBalance.ToFile(Szablon("notaris-skorowidz.rtf"), dir, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), dane);

            string rtf = File.ReadAllText(plik);
            Assert.Contains("Kowalski Jan", rtf);
            Assert.Contains("Nowak Anna", rtf);
            Assert.Contains("1/2026", rtf);
            Assert.Contains("Umowa sprzeda\\u380?y", rtf);
            Assert.DoesNotContain("<N.czynnosc", rtf);
            Assert.Contains("2026-03-01", rtf);
        }

        [Fact]
        public void GroupedPccStatementSumsTheTaxOfEachCommune()
        {
            BD.SBD.ExNonQuery("INSERT INTO terc (id_terc, kod, nazwa, nazwaidx) VALUES (901, '1465011', 'Warszawa', 'Warszawa (1465011)'), (902, '1261011', 'Kraków', 'Kraków (1261011)')");
            Akt(9101, "101/2026", new DateTime(2026, 4, 2), "A", "Sprzedaż", 0, 100.5, 0, 0, 0, 901);
            Akt(9102, "102/2026", new DateTime(2026, 4, 3), "B", "Sprzedaż", 0, 40, 0, 0, 0, 902);
            Akt(9103, "103/2026", new DateTime(2026, 4, 9), "C", "Pożyczka", 0, 9.5, 0, 0, 0, 901);
            Akt(9104, "104/2026", new DateTime(2026, 5, 9), "D", "Sprzedaż", 0, 77, 0, 0, 0, 901);

            string rtf = Encoding.ASCII.GetString(PCCXlsBalance.GroupToFileBytes(Szablon("notaris-zest-grupowe-PCC.rtf"), new DateTime(2026, 4, 15), 0));

            Assert.Contains("Warszawa (1465011)\\cell", rtf);
            Assert.Contains("110\\cell", rtf);
            Assert.Contains("101/2026, 103/2026, ", rtf);
            Assert.Contains("Krak\\u243?w (1261011)\\cell", rtf);
            Assert.Contains("40\\cell", rtf);
            Assert.Contains("Razem: 150", rtf);
            Assert.DoesNotContain("104/2026", rtf);
        }
    }
}
