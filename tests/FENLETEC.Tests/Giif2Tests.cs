/*
 * Exercises two GIIF views against the test database. One test has the notarial transaction form
 * check a card's XML against its schema, once with valid data and once after a change that has to
 * fail. The other registers a communication key for a provider with a GiifServer.Serwer started by
 * the test, reads its status back, and then repeats the registration with the server gone to check
 * that the stored certificate record stays. Private handlers and bar buttons are reached by
 * reflection, and the forms they open are answered and recorded through Dialogs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.GiiF.Rest;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Repertorium.Widoki.Giif;
using FENLETEC.Repertorium.Widoki.Giif.Controls;
using Xunit;

namespace FENLETEC.Tests
{
    [Collection("core-db")]
    public class Giif2Tests
    {
        /// <summary>
        /// Selects the fixture database and points the XPO connection used by the forms at it
        /// before each test.
        /// </summary>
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
            // A transaction with a repertorium number, act number, amount and title. The provider
            // is given only a NIP.
            var tr = new TrNotarialna { NumerRepertorium = "A 12/2026", NumerCzynnosci = "12", Kwota = 350000m, Tytul = "Umowa sprzedaży" };
            var usl = new XPGiifTransakcja(uow) { Uslugodawca = new XPUslugodawca(uow) { Nip = "123-456-32-18" }, Transakcja = tr };
            // Runs the form's private check handler once. It returns the one message recorded from
            // the form it opens: that form's title and the text of its text boxes.
            string Sprawdz()
            {
                // A new Dialogs is made for each call, so Messages holds only this run's message
                // and Single succeeds only when exactly one form was opened.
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
            // With "zł" as the unit the check has to fail with XSD errors that mention KodWaluty.
            tr.Jednostka.Value = "zł";
            usl.Transakcja = tr;
            string bledy = Sprawdz();
            Assert.StartsWith("Błędy walidacji XML GiiF", bledy);
            Assert.Contains("Walidacja xsd", bledy);
            Assert.Contains("KodWaluty", bledy);
        }

        /// <summary>"Rejestracja" of the provider's GIIF registrations: the qualified certificate of the chosen person registers a communication key with GIIF, which issues its certificate; "Sprawdź" reads its status.</summary>
        [Fact]
        public void CommunicationKeyIsRegisteredWithGiifForTheProvider()
        {
            string dir = Path.Combine(Path.GetTempPath(), "giif_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // A qualified certificate for the person is created in the temporary folder. The
            // environment variable points certificate lookup at that folder until the finally
            // block clears it.
            var notariusz = GiifTests.Certyfikat(dir, "Notariusz");
            Environment.SetEnvironmentVariable("FENLETEC_CARD_DIR", dir);
            try
            {
                var uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false);
                var usl = new XPUslugodawca(uow) { Nazwa = "Kancelaria", Nip = "123-456-32-18", PrivateKeySerial = notariusz.SerialNumber };
                usl.SaveFull();
                // The provider carries the serial number of that certificate, and the panel is
                // bound to it.
                var panel = new GiifRegisteredDxPanel { Uslugodawca = usl };
                using (var giif = new GiifServer.Serwer())
                using (var d = new Dialogs().On<FENLETEC.Controls.Dex.XpoSelectDxForm<XPUslugodawca>>(f => f.okBT_Click(null, null)))
                {
                    // The local URL is set to the test server and GIIFRest.UseUrlType is set to 2.
                    // Register is clicked and then check, and each adds one message in that order.
                    RepertoriumConfiguration2.Repertorium.KartaTransakcji.GiifRestUrlLokalny = giif.Url;
                    GIIFRest.UseUrlType = 2;
                    foreach (string bt in new[] { "registerBT", "checkBT" })
                        ((DevExpress.XtraBars.BarItem)typeof(GiifRegisteredDxPanel).GetField(bt, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel)).PerformClick();
                    Assert.Equal(new[] { "Rejestracja poprawna.", "Zaktualizowano status certyfikatów komunikacyjne." }, d.Messages);
                }
                // with the service gone the registration fails and the stored keys stay
                using (new Dialogs().On<FENLETEC.Controls.Dex.XpoSelectDxForm<XPUslugodawca>>(f => f.okBT_Click(null, null)))
                    ((DevExpress.XtraBars.BarItem)typeof(GiifRegisteredDxPanel).GetField("registerBT", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel)).PerformClick();
                // Read through a new unit of work, the provider's single registration still holds
                // the data from the successful run.
                var reg = new DevExpress.Xpo.XPCollection<XPGiifUserCertReg>(XPDB.NotarisXDB.UnitOfWorkNew(false, false)).Single(r => r.UslugodawcaId == usl.Id_uslugodawcy);
                // The stored SHA is 40 characters long, the private key is not empty, the
                // communication certificate's issuer is CN=GIIF, and the record is approved.
                Assert.Equal(40, reg.CertCommSHA.Length);
                Assert.NotEmpty(reg.CertPrivRsa);
                Assert.Equal("CN=GIIF", new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(reg.CertCommunication)).Issuer);
                Assert.True(reg.Zatwierdzony);
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(GiifRegisteredDxPanel).GetField("giifGridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
                // The panel's grid shows the provider's name in its first row.
                Assert.Equal("Kancelaria", grid.GetRowCellDisplayText(0, "UslugodawcaStringName"));
            }
            finally
            {
                // Clears the variable and removes the folder with its certificates, even when an
                // assert fails.
                Environment.SetEnvironmentVariable("FENLETEC_CARD_DIR", null);
                Directory.Delete(dir, true);
            }
        }
    }
}
