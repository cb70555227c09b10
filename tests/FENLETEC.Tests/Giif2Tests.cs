using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Repertorium.Widoki.Giif;
using Xunit;

namespace FENLETEC.Tests
{
    [Collection("core-db")]
    public class Giif2Tests
    {
        public Giif2Tests(CoreDatabase db)
        {
            db.Use();
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
        }

        /// <summary>"Sprawdź XML" of the notarial transaction form: the card's XML checked against its XSD.</summary>
        [Fact]
        public void NotarialCardXmlIsCheckedAgainstItsSchema()
        {
            var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false);
            var tr = new TrNotarialna { NumerRepertorium = "A 12/2026", NumerCzynnosci = "12", Kwota = 350000m, Tytul = "Umowa sprzedaży" };
            var usl = new XPGiifTransakcja(uow) { Uslugodawca = new XPUslugodawca(uow) { Nip = "123-456-32-18" }, Transakcja = tr };
            string Sprawdz()
            {
                var d = new Dialogs();
                using (var form = new TrNotarialnaDxForm { GiifTransakcja = usl })
                using (d.On<Form>(f => { d.Messages.Add(f.Text + ": " + string.Concat(f.Controls.OfType<TextBox>().Select(t => t.Text))); f.Close(); }))
                {
                    form.Transakcja = tr;
                    typeof(TrNotarialnaDxForm).GetMethod("sprawdzXmlBT_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                    return d.Messages.Single();
                }
            }

            Assert.Equal("Walidacja poprawna", Sprawdz());
            tr.Jednostka.Value = "zł";
            usl.Transakcja = tr;
            string bledy = Sprawdz();
            Assert.StartsWith("Błędy walidacji XML GiiF", bledy);
            Assert.Contains("Walidacja xsd", bledy);
            Assert.Contains("KodWaluty", bledy);
        }
    }
}
