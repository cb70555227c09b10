/*
 * Drives the notary's statements panel end to end against a seeded MySQL test database, covering
 * the PCC commune sums, RejNET quarterly and yearly statistics, SD-2 declarations, the PCC
 * printout and JPK_VAT. ZestawieniaDatabase seeds one notary, tax office and commune once, and is
 * shared by every test through an xUnit collection fixture. Each test calls Use to point the
 * static configuration and XPO connection back at it, adds its own acts or invoices, and clicks
 * the panel's private handlers through reflection. Dialogs answers the modal forms, and the
 * results are checked in the stored rows, XML files, PDF text and print queue.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO;
using FENLETEC.DB;
using FENLETEC.Repertorium.eDeklaracje;
using FENLETEC.Repertorium.Widoki;
using Xunit;

namespace FENLETEC.Tests
{
    /// <summary>A fresh database with one notary (id 5), one tax office and one commune, for the statements.</summary>
    public sealed class ZestawieniaDatabase : IDisposable
    {
        /// <summary>
        /// Owns the throwaway database; Dispose passes its disposal on, so the seeded rows live
        /// exactly as long as the fixture.
        /// </summary>
        private readonly CoreDatabase db = new CoreDatabase();

        public ZestawieniaDatabase()
        {
            // Must run before the inserts, so that BD writes into this database and not whichever
            // one was current before.
            Use();
            BD.SExNonQuery("INSERT INTO uslugodawca (id_uslugodawcy, imie, nazwisko, nazwa, nip, regon, ulica, numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, gmina, powiat, wojewodztwo, kraj, " +
                "poczta, urzad_skarbowy, gmina_zamieszkania, kod_pocztowy_zamieszkania, miejscowosc_zamieszkania, nr_domu_zamieszkania, poczta_zamieszkania, powiat_zamieszkania, " +
                "ulica_zamieszkania, wojewodztwo_zamieszkania, data_urodzenia_notariusza) VALUES (5, 'Jan', 'Notariusz', 'Kancelaria Notarialna Jan Notariusz', '526-025-02-74', '012345678', " +
                "'Długa', '5', '2', '00-950', 'Warszawa', 'Warszawa', 'Warszawa', 'mazowieckie', 'PL', 'Warszawa', '1', 'Warszawa', '00-951', 'Warszawa', '7', 'Warszawa', " +
                "'Warszawa', 'Krótka', 'mazowieckie', '1970-05-01')");
            BD.SExNonQuery("INSERT INTO kodus (kodus_id, kod, nazwa, stan_na, aktywne_od, aktywne_do) VALUES (1, '1471', 'Urząd Skarbowy Warszawa-Śródmieście', '2020-01-01', '2000-01-01', '2099-12-31')");
            BD.SExNonQuery("INSERT INTO terc (id_terc, kod, nazwa, nazwa_dod, stan_na, aktywne_od, aktywne_do, nazwaidx) VALUES (10, '1465011', 'Warszawa', 'gmina miejska', '2020-01-01', '2000-01-01', '2099-12-31', 'warszawa')");
        }

        /// <summary>
        /// Re-points static, process-wide settings (the notary id 5 used for invoices and the XPO
        /// data layer) at this database; anything else that changes them leaves later code reading
        /// another database until this is called again.
        /// </summary>
        public void Use()
        {
            db.Use();
            RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy = 5;
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
        }

        /// <summary>An act of the notary with one fee row.</summary>
        public void Akt(int id, string data, string numer, string oplata)
        {
            // The act number doubles as the act's id and numer_aktu, and each test uses its own
            // range (101, 201, 401), so acts from earlier tests stay in the shared database
            // without reusing an id.
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, id_uslugodawcy, numer_repertorium, data, status, tytul, numer_aktu) VALUES (" + id + ", 5, '" + numer + "', '" + data + "', 'ARCHIWUM', 'Umowa', " + id + ")");
            // The caller's text is spliced into an INSERT ... SET clause, so it must be a
            // comma-separated list of column = value pairs; the fee row reuses the act id as its
            // own id.
            BD.SExNonQuery("INSERT INTO oplata SET id_oplaty = " + id + ", id_czynnosci = " + id + ", " + oplata);
        }

        public void Dispose()
        {
            db.Dispose();
        }
    }

    /// <summary>
    /// One ZestawieniaDatabase instance is created for the whole collection, so the tests in it
    /// share state and xUnit runs them one after another.
    /// </summary>
    [CollectionDefinition("zestawienia-db")]
    public class ZestawieniaDatabaseCollection : ICollectionFixture<ZestawieniaDatabase> { }

    [Collection("zestawienia-db")]
    public class ZestawieniaTests
    {
        private readonly ZestawieniaDatabase db;

        public ZestawieniaTests(ZestawieniaDatabase db)
        {
            this.db = db;
            // Needed on every test because another test or fixture may have pointed the static
            // configuration elsewhere in the meantime.
            db.Use();
        }

        private static T Pole<T>(object o, string nazwa)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null and
            // the call fails with a NullReferenceException rather than an assertion.
            return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Klik(object o, string handler)
        {
            // Calls a private event handler as if the control raised it, passing the panel itself
            // as sender.
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        private static T Kontrolka<T>(Form f, string nazwa) where T : Control
        {
            // Searches nested child controls too; First throws if the dialog has no control of
            // that name.
            return (T)f.Controls.Find(nazwa, true).First();
        }

        private static ZestawieniaPanel Panel(out Form host)
        {
            // The panel is hosted in a shown form, and pending messages are pumped, so its handles
            // and load-time setup exist before fields are set or handlers are clicked.
            ZestawieniaPanel panel = new ZestawieniaPanel { Dock = DockStyle.Fill };
            host = new Form { Width = 900, Height = 600 };
            host.Controls.Add(panel);
            host.Show();
            Application.DoEvents();
            return panel;
        }

        [Fact]
        public void PccStatementSumsTaxPerCommuneAndNumbersCommunes()
        {
            var gminy = new GminyK();
            // Two entries for code 1465011 are merged: 100.5 + 9.5 gives 110.0, and their
            // repertorium numbers are joined as "1/2026, 3/2026". Kraków stays a separate second
            // entry, and the entries are numbered 1 and 2.
            gminy.AddOrSum(new GminaK { Kod = "1465011", Gmina = "Warszawa", Kwota = 100.5, NumeryRep = "1/2026" });
            gminy.AddOrSum(new GminaK { Kod = "1261011", Gmina = "Kraków", Kwota = 40, NumeryRep = "2/2026" });
            gminy.AddOrSum(new GminaK { Kod = "1465011", Gmina = "Warszawa", Kwota = 9.5, NumeryRep = "3/2026" });

            Assert.Equal(2, gminy.Count);
            Assert.Equal(110.0, gminy[0].Kwota, 6);
            Assert.Equal("1/2026, 3/2026", gminy[0].NumeryRep);
            Assert.Equal(new[] { 1, 2 }, new[] { gminy[0].Lp, gminy[1].Lp });
        }

        [Fact]
        public void RejNetQuarterlyXmlHoldsTheActsAndFeesOfEachMonth()
        {
            db.Akt(101, "2025-04-10", "101/2025", "wynagrodzenie_notariusza = 1000");
            db.Akt(102, "2025-05-20", "102/2025", "wynagrodzenie_notariusza = 500");
            string folder = Path.Combine(Path.GetTempPath(), "zest-rejnet-" + Guid.NewGuid().ToString("N"));
            RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = folder;

            Form host;
            ZestawieniaPanel panel = Panel(out host);
            // Picking 7 May 2025 and clicking the right arrow is expected to snap the range to the
            // quarter containing it, so the end date becomes 30 June.
            Pole<DateTimePicker>(panel, "statKwartRejNetOdDTP").Value = new DateTime(2025, 5, 7);
            Klik(panel, "statKwartRejNetRightBT_Click");
            Assert.Equal(new DateTime(2025, 6, 30), Pole<DateTimePicker>(panel, "statKwartRejNetDoDTP").Value.Date);
            // The quarterly statistic form is answered with OK, which lets the XML be written into
            // the temporary folder named in the configuration.
            using (new Dialogs().On<FENLETEC.Repertorium.Plugins.RejNETWeb.StatKwartalnaForm>(f => { f.DialogResult = DialogResult.OK; }))
                Klik(panel, "statKwartRejnetXMLBT_Click");
            host.Close();

            // The file name carries the quarter's bounds, 2025-04-01 to 2025-06-30. The document
            // is loaded into memory before the folder is deleted.
            XDocument xml = XDocument.Load(Path.Combine(folder, "Informacja_statystyczna_kwartalna_od_2025-04-01_do_2025-06-30.xml"));
            Directory.Delete(folder, true);
            // Looks up a POLE element by its strNazwa attribute and returns its strWartosc; Single
            // fails if the field is missing or repeated.
            Func<string, string> p_ = n => xml.Descendants("POLE").Single(e => (string)e.Attribute("strNazwa") == n).Attribute("strWartosc").Value;
            Assert.Equal("202502", p_("p1"));
            // The NIP is stored as 526-025-02-74 and is expected in the XML with the dashes
            // removed.
            Assert.Equal("5260250274", (string)xml.Root.Element("NOTARIUSZ").Attribute("strNip"));
            // Act counts for April, May and June: one act on 10 April, one on 20 May and none in
            // June. The fees 1000 and 500 land in the same months, and June reads 0.00.
            Assert.Equal(new[] { "1", "1", "0" }, new[] { p_("p13"), p_("p14"), p_("p15") });
            Assert.Equal(new[] { "1000.00", "500.00", "0.00" }, new[] { p_("p4"), p_("p5"), p_("p6") });
        }

        /// <summary>A RejNET statistic that fails its schema (a notary's NIP of three digits) is reported and no file is written.</summary>
        [Fact]
        public void RejNetXmlThatFailsItsSchemaIsReportedAndNotWritten()
        {
            string folder = Path.Combine(Path.GetTempPath(), "zest-rejnet-" + Guid.NewGuid().ToString("N"));
            var notariusz = FENLETEC.Classes.DataBase.Uslugodawca.Create(5);
            notariusz.NIP = "123";
            var kwartalna = new FENLETEC.Repertorium.Plugins.RejNETWeb.XMLRejStatKwartalna(new DateTime(2025, 4, 1)) { DataOd = new DateTime(2025, 4, 1), DataDo = new DateTime(2025, 6, 30), Notariusz = notariusz };
            var roczna = new FENLETEC.Repertorium.Plugins.RejNETWeb.XMLRejStatRoczna { DataOd = new DateTime(2025, 1, 1), DataDo = new DateTime(2025, 12, 31), Notariusz = notariusz };
            // The same notary, with a three-digit NIP, feeds both the quarterly and the yearly
            // statistic; each rejection should produce one message, giving two, and neither may
            // leave a file.
            using (Dialogs d = new Dialogs(DialogResult.OK))
            {
                kwartalna.ToXMLFile(folder);
                roczna.ToXMLFile(folder);
                Assert.Equal(2, d.Messages.Count(m => m.Contains("nie został zapisany")));
            }
            Assert.Empty(Directory.GetFiles(folder));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Sd2DeclarationIsValidXmlSentToTheGatewayAndGetsItsUpo()
        {
            // Both acts are in March 2025, flagged for the SD statement and assigned to the
            // commune with terc id 10, so their taxes 1000 and 250 sum to 1250.
            db.Akt(201, "2025-03-03", "201/2025", "podatek_od_spadkow_i_darowizn = 1000, do_zestawienia_sd = 'Y', id_edgminy_sd = 10");
            db.Akt(202, "2025-03-17", "202/2025", "podatek_od_spadkow_i_darowizn = 250, do_zestawienia_sd = 'Y', id_edgminy_sd = 10");

            Form host;
            ZestawieniaPanel panel = Panel(out host);
            using (new Dialogs().On<SDNewDialog>(d => { Kontrolka<DateTimePicker>(d, "okresDTP").Value = new DateTime(2025, 3, 15); d.DialogResult = DialogResult.OK; }))
                Klik(panel, "nowaSd2TSButton_Click");

            ZestSD2 sd2 = Assert.Single(ZestSD2.GetByYear(2025));
            Assert.Equal(1250m, sd2.Podatek);
            // Expected from the single seeded tax office row.
            Assert.Equal("1471", sd2.KodUS);
            string xml = Plik.GetById(sd2.PlikXml).GetFileString();
            var dek = FENLETEC.Classes.eDeklaracje.edeklaracjaFactory.SD2(xml, false);
            // The stored XML must pass the declaration's own validation, and ValidationErr is
            // shown if it fails.
            Assert.True(dek.Validate(), dek.ValidationErr);
            Assert.Contains("201/2025, 202/2025", xml);

            string podpisany = Path.GetTempFileName();
            // The generated XML is written to a temporary file and loaded as the signed
            // declaration, so the send step has a file to post.
            File.WriteAllText(podpisany, xml);
            panel.WczytajPodpisanaSD2(sd2, podpisany);

            int port = 18000 + new Random().Next(2000);
            using (var gate = new EDeklaracjeGate.GateServer(port))
            {
                gate.Start();
                RepertoriumConfiguration2.Repertorium.Zestawienia.AdresBramkiEDeklaracji = gate.Adres;
                Pole<NumericUpDown>(panel, "zestSD2RokDB").Value = 2025;
                DataGridView grid = Pole<DataGridView>(panel, "zestSD2DGV");
                // Both the send and the status handlers act on the grid's selected row, which is
                // why the row is selected before each click.
                grid.Rows[0].Selected = true;
                Klik(panel, "wyslijXMLSigSd2TSButton_Click");
                grid.Rows[0].Selected = true;
                Klik(panel, "sprawdzStatusSd2TSButton_Click");
            }
            host.Close();

            // Reloaded from the database so that the assertions see what the handlers stored and
            // not the object read before sending.
            sd2 = ZestSD2.GetById(sd2.IdZestSD2);
            Assert.Equal(32, sd2.RefId.Length);
            // Two statuses are expected in order: 301 recorded at sending, then 200 from the
            // status check, after which the UPO is downloaded and must contain the reference id.
            Assert.Equal(new[] { 301, 200 }, sd2.Statusy.Select(s => s.StatusNr).ToArray());
            Assert.Contains(sd2.RefId, Plik.GetById(sd2.PlikUPO).GetFileString());
            Assert.Equal("Pobrane UPO.", sd2.Stan);
        }

        private static string Uruchom(string program, string argumenty, byte[] wejscie = null)
        {
            // Standard input is closed after the optional bytes are written, so the child sees end
            // of input. Output is read to the end before WaitForExit, so a full pipe cannot block
            // the child.
            var psi = new System.Diagnostics.ProcessStartInfo(program, argumenty) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (var p = System.Diagnostics.Process.Start(psi))
            {
                if (wejscie != null) p.StandardInput.BaseStream.Write(wejscie, 0, wejscie.Length);
                p.StandardInput.Close();
                string wynik = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return wynik;
            }
        }

        [Fact]
        public void PccStatementOfACommuneGoesToPdfWithTheMonthsActsAndToThePrinter()
        {
            // Two acts fall in September, 9000 + 40.5 = 9040.5, while the 1 October act must stay
            // out of the September statement.
            db.Akt(401, "2025-09-03", "401/2025", "podatek_od_czynnosci_cywilnoprawnych = 9000, do_zestawienia_pcc = 'Y', id_edgminy_pcc = 10");
            db.Akt(402, "2025-09-20", "402/2025", "podatek_od_czynnosci_cywilnoprawnych = 40.5, do_zestawienia_pcc = 'Y', id_edgminy_pcc = 10");
            db.Akt(403, "2025-10-01", "403/2025", "podatek_od_czynnosci_cywilnoprawnych = 77, do_zestawienia_pcc = 'Y', id_edgminy_pcc = 10");
            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestPccXls = PrintTests.Szablon("notaris-zest-PCC.rtf");

            Form host;
            ZestawieniaPanel panel = Panel(out host);
            Pole<DateTimePicker>(panel, "pccMiesiacDTP").Value = new DateTime(2025, 9, 15);
            Pole<ComboBox>(panel, "pccGminaCB").SelectedIndex = 2; // the commune of the acts
            byte[] pdf = null;
            // The number of lines in the print queue listing before printing, so that exactly one
            // new job can be detected afterwards.
            int zadania = Uruchom("lpstat", "-W all -o").Split('\n').Length;
            // Keeps the first captured PDF bytes, so a later viewer cannot replace them, and
            // closes each viewer so the click returns.
            var dialogi = new Dialogs().On<FENLETEC.Controls.PdfViewerForm>(f => { pdf = pdf ?? Pole<byte[]>(f, "pdf"); f.Close(); });
            using (dialogi)
            {
                Klik(panel, "zestPCC2_doPdfBT_Click");
                Klik(panel, "zestPCC2_wydrukBT_Click");
            }
            host.Close();

            Assert.Empty(dialogi.Messages);
            // The PDF is converted to text through standard input and output; the total uses a
            // decimal comma, as in "Razem: 9040,5".
            string tekst = Uruchom("pdftotext", "-layout - -", pdf);
            Assert.Contains("401/2025", tekst);
            Assert.Contains("402/2025", tekst);
            Assert.DoesNotContain("403/2025", tekst);
            Assert.Contains("Razem: 9040,5", tekst);
            Assert.Equal(zadania + 1, Uruchom("lpstat", "-W all -o").Split('\n').Length);
        }

        [Fact]
        public void JpkVatXmlForAMonthHoldsItsTwoInvoicesAndTheirSums()
        {
            // Two archived clients: a person (id 31) and a company (id 32).
            BD.SExNonQuery("INSERT INTO klient_archiwum (id_klienta, imie, nazwisko, nazwa, ulica, numer_domu, kod_pocztowy, miejscowosc, nip) VALUES " +
                "(31, 'Anna', 'Kupiec', '', 'Polna', '1', '00-001', 'Warszawa', '1234563218'), (32, '', '', 'Firma Sp. z o.o.', 'Leśna', '2', '00-002', 'Warszawa', '5260250274')");
            BD.SExNonQuery("INSERT INTO faktura (id_faktury, numer_faktury, id_uslugodawcy, id_klienta, data_faktury, id_korygowanej, nip_pesel) VALUES " +
                "(301, 'FV 1/05/2025', 5, 31, '2025-05-06', 0, 'N'), (302, 'FV 2/05/2025', 5, 32, '2025-05-21', 0, 'N')");
            // Invoice 301 has net 1000 + 200 and invoice 302 has 500, so the net total is 1700. At
            // 23 percent, the tax is 276 and 115, giving 391.
            BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_faktura (id_czynnosci, id_faktury, wynagrodzenie_netto, ilosc, id_stawki, procent_podatku, tytul_oplaty) VALUES " +
                "(0, 301, 1000, 1, 7, 23, 'Rep. A 1'), (0, 301, 200, 1, 7, 23, 'Wypis'), (0, 302, 500, 1, 7, 23, 'Rep. A 2')");

            Form host;
            ZestawieniaPanel panel = Panel(out host);
            using (new Dialogs().On<JpkVatXmlNewDialog>(d => { Kontrolka<DateTimePicker>(d, "okresDTP").Value = new DateTime(2025, 5, 1); d.DialogResult = DialogResult.OK; }))
                Klik(panel, "nowaJpkVatXmlTSButton_Click");
            host.Close();

            ZestJpkVatXml zes = Assert.Single(ZestJpkVatXml.GetByYear(2025));
            Assert.Equal(1700m, zes.Netto);
            Assert.Equal(391m, zes.Podatek);
            XDocument xml = XDocument.Parse(Plik.GetById(zes.IdPlik).GetFileString());
            XNamespace ns = FENLETEC.Classes.JPK.VAT.JPK.Ns;
            var wiersze = xml.Root.Elements(ns + "SprzedazWiersz").ToList();
            Assert.Equal(new[] { "FV 1/05/2025", "FV 2/05/2025" }, wiersze.Select(w => (string)w.Element(ns + "DowodSprzedazy")).ToArray());
            // K_20 carries each invoice's tax, one sales row per invoice in invoice order.
            Assert.Equal(new[] { 276m, 115m }, wiersze.Select(w => (decimal)w.Element(ns + "K_20")).ToArray());
            Assert.Equal("2", (string)xml.Root.Element(ns + "SprzedazCtrl").Element(ns + "LiczbaWierszySprzedazy"));
            Assert.Equal(391m, (decimal)xml.Root.Element(ns + "SprzedazCtrl").Element(ns + "PodatekNalezny"));
        }
    }
}
