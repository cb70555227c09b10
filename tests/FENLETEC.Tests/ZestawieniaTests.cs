using FENLETEC.Repertorium.eDeklaracje;
using Xunit;

namespace FENLETEC.Tests
{
    public class ZestawieniaTests
    {
        [Fact]
        public void PccStatementSumsTaxPerCommuneAndNumbersCommunes()
        {
            var gminy = new GminyK();
            gminy.AddOrSum(new GminaK { Kod = "1465011", Gmina = "Warszawa", Kwota = 100.5, NumeryRep = "1/2026" });
            gminy.AddOrSum(new GminaK { Kod = "1261011", Gmina = "Kraków", Kwota = 40, NumeryRep = "2/2026" });
            gminy.AddOrSum(new GminaK { Kod = "1465011", Gmina = "Warszawa", Kwota = 9.5, NumeryRep = "3/2026" });

            Assert.Equal(2, gminy.Count);
            Assert.Equal(110.0, gminy[0].Kwota, 6);
            Assert.Equal("1/2026, 3/2026", gminy[0].NumeryRep);
            Assert.Equal(new[] { 1, 2 }, new[] { gminy[0].Lp, gminy[1].Lp });
        }
    }
}
