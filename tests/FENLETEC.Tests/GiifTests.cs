/*
 * Tests the GIIF paths that don't need the database. A card file is signed and encrypted with
 * throwaway openssl certificates, unpacked again with .NET's CMS classes, and mailed through a
 * local SMTP server. A transfer transaction is written by TrTraXml and deserialised back, and two
 * transaction forms are checked for their header layout and for the parties offered by transaction
 * kind. The environment variable and folder that the first test sets up are removed in its finally
 * block.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DigitalSign;
using FENLETEC.Classes.GiiF.Rest;
using FENLETEC.Classes.Internet;
using Xunit;

namespace FENLETEC.Tests
{
    /// <summary>
    /// There is no collection attribute, so xUnit may run this class in parallel with the "core-db"
    /// tests.
    /// </summary>
    public class GiifTests
    {
        // a self-signed certificate with its key, made by openssl (PKCS#12, empty password)
        internal static X509Certificate2 Certyfikat(string dir, string cn)
        {
            // Key and certificate share one PEM file named after cn, so two certificates can be
            // made in the same folder.
            string pem = Path.Combine(dir, cn + ".pem"), pfx = Path.Combine(dir, cn + ".pfx");
            // -nodes leaves the key unencrypted, so the export step can read it without a pass
            // phrase.
            Openssl("req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=" + cn + " -keyout " + pem + " -out " + pem);
            // "pass:" sets an empty export password, matching the empty password used to load the
            // file; key and certificate are protected with the SHA1-3DES scheme and SHA1 MAC named
            // here.
            Openssl("pkcs12 -export -in " + pem + " -inkey " + pem + " -out " + pfx + " -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            // Exportable lets the private key be exported from the loaded certificate later.
            return new X509Certificate2(pfx, "", X509KeyStorageFlags.Exportable);
        }

        /// <summary>
        /// Runs openssl found on PATH. Any nonzero exit code fails the calling test.
        /// </summary>
        static void Openssl(string args)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openssl", args) { UseShellExecute = false, RedirectStandardError = true });
            // stderr is drained before WaitForExit, so a child that writes much to the redirected
            // pipe cannot block waiting for a reader.
            p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        [Fact]
        public void GiifFileIsSignedEncryptedAndMailed()
        {
            string dir = Path.Combine(Path.GetTempPath(), "giif_" + Guid.NewGuid().ToString("N"));
            string karta = Path.Combine(dir, "karta"), plik = Path.Combine(dir, "K0001.xml");
            Directory.CreateDirectory(karta);
            // Two key pairs: GIIF's, used to encrypt, and the notary's, used to sign.
            X509Certificate2 giif = Certyfikat(dir, "GIIF"), notariusz = Certyfikat(dir, "Notariusz");
            // Only the public part of GIIF's certificate goes to the signer, so encryption has no
            // access to the authority's private key.
            File.WriteAllBytes(Path.Combine(dir, "giif.crt"), giif.Export(X509ContentType.Cert));
            // The notary's PFX is placed in the folder named by FENLETEC_CARD_DIR, and the key is
            // then chosen by the certificate's serial number.
            File.Copy(Path.Combine(dir, "Notariusz.pfx"), Path.Combine(karta, "notariusz.pfx"));
            File.WriteAllText(plik, "<Karta>1</Karta>");
            Environment.SetEnvironmentVariable("FENLETEC_CARD_DIR", karta);
            try
            {
                var podpis = new PodpisElektroniczny();
                Assert.True(podpis.UstawKluczPubliczny(Path.Combine(dir, "giif.crt")));
                Assert.True(podpis.PospisPublicznyAktualny());
                Assert.True(podpis.UstawKluczPrywatny(notariusz.SerialNumber));
                Assert.True(podpis.PodpisPrywatnyWCzytniku());
                Assert.True(podpis.PospisPrywatnyAktualny());
                // Produces the .enc file next to the plain card file.
                Assert.True(podpis.PodpiszIszyfrojGiiF(plik, plik + ".enc"));

                // the authority opens the envelope with its key and checks the notary's signature
                var koperta = new EnvelopedCms();
                koperta.Decode(File.ReadAllBytes(plik + ".enc"));
                koperta.Decrypt(new X509Certificate2Collection(giif));
                var podpisany = new SignedCms();
                // The decrypted content is itself a SignedCms, which shows that the file was
                // signed first and then encrypted.
                podpisany.Decode(koperta.ContentInfo.Content);
                // true checks only the signature, not the certificate chain, which a self-signed
                // certificate could not satisfy.
                podpisany.CheckSignature(true);
                Assert.Equal(notariusz.Thumbprint, podpisany.SignerInfos[0].Certificate.Thumbprint);
                // The signed content is the original file's bytes, read as UTF-8.
                Assert.Equal("<Karta>1</Karta>", System.Text.Encoding.UTF8.GetString(podpisany.ContentInfo.Content));

                using (var smtp = new SmtpServer.Serwer())
                {
                    // The static configuration sends mail to the local server on the port it
                    // listens on.
                    RepertoriumConfiguration2.Repertorium.KartaTransakcji.SerwerSmtp = "127.0.0.1";
                    RepertoriumConfiguration2.Repertorium.KartaTransakcji.PortSmtp = smtp.Port;
                    Assert.True(Mail.SendS("giif@nadawca.example", new[] { "giif@giif.mofnet.gov.pl" }, "pliki GIIF", "Plik w załączniku", plik + ".enc", Mail.MailsInternal.giif));
                    var m = smtp.Wiadomosci.Single();
                    // The single recipient the server records is the address given first, not the
                    // one in the recipient list.
                    Assert.Equal("giif@nadawca.example", m.Do.Single());
                    // The attachment's file name appears in the message text.
                    Assert.Contains("K0001.xml.enc", m.Tresc);
                }
            }
            finally
            {
                // Clearing the variable and deleting the folder happen even when a check above
                // fails.
                Environment.SetEnvironmentVariable("FENLETEC_CARD_DIR", null);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TransferTransactionWrittenByTrTraXmlReadsBack()
        {
            // RachunekNaJest marks the "to" account as present. RachunekZ is never set, and the
            // XML below leaves it out.
            var tr = new FENLETEC.Classes.GiiF.TrTransfer.TrTransfer { Identifikator = "WU-1", Data = new DateTime(2024, 3, 5), Kwota = 1250.50m, RachunekNaJest = true };
            tr.KodWaluty.Value = "EUR";
            tr.RachunekNa.Numer = "123456789";
            tr.RachunekNa.Kraj.Value = "DE";
            tr.Dyspozycja.Value = "3";
            tr.KodRodzaju.Value = "95";
            var zlec = new FENLETEC.Classes.GiiF.TrTransfer.ZleceniodawcaOsPrawna();
            zlec.OsPrawnaKlientIO.NazwaPodmiotu = "Alfa sp. z o.o.";
            zlec.OsPrawnaKlientIO.NIP = "1234563218";
            zlec.OsPrawnaKlientIO.AdresPodmiotu.Kraj.Value = "PL";
            zlec.OsPrawnaKlientIO.AdresPodmiotu.KodPL = "00-950";
            // HasPESEL false describes a person identified by birth date instead, which the round
            // trip keeps.
            zlec.OsPrawnaOsobaUpowazniona.Add(new FENLETEC.Classes.GiiF.TrTransfer.OsobaFizycznaUpowazniona { HasPESEL = false, Nazwisko = "Nowak", DataUrodzenia = new DateTime(1980, 1, 2) });
            // With DaneUproszczone set, the simplified data is written under DanePierwotne and the
            // full legal-person data goes to OsobaPrawna.
            var bene = new FENLETEC.Classes.GiiF.TrTransfer.BeneficjentOsPrawnaNie { DaneUproszczone = true };
            bene.OsPrawnaDaneIO.NazwaPodmiotu = "Beta GmbH";
            bene.OsPrawnaDaneUproszczone.Nazwa = "BETA";
            tr.Podmioty.Add(zlec);
            tr.Podmioty.Add(bene);
            // NipIO is given with dashes; the written document holds the digits only.
            var xml = new FENLETEC.Classes.GiiF.TrTransfer.TrTraXml { NipIO = "123-456-32-18" };
            xml.Transakcje.Add(tr);
            // The second argument shows ValidationErr in the message when validation fails.
            Assert.True(xml.Validate(), xml.ValidationErr);
            var doc = FENLETEC.Classes.Xml.XmlUtils.Deserialize<FENLETEC.Classes.GiiF.Transfer.TDokument>(xml.Serialize());
            Assert.Equal("1234563218", doc.nipIO);
            var k = doc.TrescDokumentu.Karta.Single();
            Assert.Equal("WU-1", k.Identyfikator);
            Assert.Equal(new DateTime(2024, 3, 5), k.DataTransakcji);
            Assert.Equal(1250.50m, k.Kwota);
            Assert.Equal("EUR", k.KodWaluty);
            Assert.Equal("DE", k.RachunekNa.Kraj);
            Assert.Null(k.RachunekZ);
            Assert.Equal("3", k.Dyspozycja);
            var z = k.Zleceniodawca.Single();
            Assert.Equal("Alfa sp. z o.o.", z.OsobaPrawna.Nazwa);
            Assert.Equal("00-950", z.OsobaPrawna.Adres.KodPocztowy);
            Assert.Equal(new DateTime(1980, 1, 2), z.OsobaUpowazniona.Single().DataUrodzenia);
            var b = k.Beneficjent.Single();
            Assert.Equal("Beta GmbH", b.OsobaPrawna.Nazwa);
            Assert.Equal("BETA", b.DanePierwotne.DaneUproszczone.Nazwa);
            // Only the simplified form is written under DanePierwotne.
            Assert.Null(b.DanePierwotne.OsobaPrawna);
        }

        [Fact]
        public void TransactionFormsKeepTheirHeaderFieldsAndShowTheCorrectionDateOnlyForACorrection()
        {
            // Reads the private titleLayout and names each layout item after its control; the
            // unnamed control is labelled "data korekty".
            string[] Naglowek(System.Windows.Forms.Form f)
            {
                var l = (DevExpress.XtraLayout.LayoutControl)f.GetType().GetField("titleLayout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                var pola = l.Items.OfType<DevExpress.XtraLayout.LayoutControlItem>().Select(i => i.Control.Name == "" ? "data korekty" : i.Control.Name).ToArray();
                // Every control in the layout control must have a layout item, so none is left
                // over after the header is rebuilt.
                Assert.Equal(pola.Length, l.Controls.Count);
                return pola;
            }
            string[] notarialna = { "textEdit31", "textEdit32", "textEdit33", "sprawdzXmlBT", "wczytajXmlBT" };
            var korekta = new FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna { Korekta = true };
            using (var f = new FENLETEC.Repertorium.Widoki.Giif.TrNotarialnaDxForm(korekta))
            {
                // Assigning Transakcja rebuilds the header, as the second assignment below shows.
                f.Transakcja = korekta;
                Assert.Equal(notarialna.Concat(new[] { "data korekty" }), Naglowek(f));
                f.Transakcja = new FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna();
                // A non-correction drops the correction-date field while the other header fields
                // stay.
                Assert.Equal(notarialna, Naglowek(f));
            }
            using (var f = new FENLETEC.Repertorium.Widoki.Giif.TrTransferDxForm(new FENLETEC.Classes.GiiF.TrTransfer.TrTransfer { Korekta = true }))
                Assert.Equal(new[] { "identyfikatorTE", "dataE", "korektaE", "ioCB", "data korekty" }, Naglowek(f));
        }

        [Fact]
        public void TransferFormOffersPartiesByTransactionKind()
        {
            var tr = new FENLETEC.Classes.GiiF.TrTransfer.TrTransfer();
            using (var f = new FENLETEC.Repertorium.Widoki.Giif.TrTransferDxForm(tr))
            {
                object Pole(string n) => f.GetType().GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                var rodzaj = (FENLETEC.Controls.Dex.Base.ValueDescComboEdit)Pole("kodRodzajuCB");
                var podmioty = (FENLETEC.Repertorium.Widoki.Controls.PodmiotyTraDxControl)Pole("podmiotyDxControl2");
                // KlientIO starts false, so the check below shows that choosing the kind sets it.
                podmioty.KlientIO = false;
                // a money remittance, like a currency transaction, is ordered by the institution's client
                rodzaj.SelectedValue = rodzaj.Values.First(v => (string)v.ValueO == "63");
                // The combo box writes straight into the bound transaction object.
                Assert.Equal("63", tr.KodRodzaju.Value);
                Assert.True(podmioty.KlientIO);
            }
        }
    }
}
