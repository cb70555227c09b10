using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.MSO;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.EdytorWord;
using FENLETEC.EdytorWord.Doc;
using FENLETEC.EdytorWord.Oplaty;
using FENLETEC.EdytorWord.Tools;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace FENLETEC.Tests
{
    /// <summary>
    /// The add-in in the Word stand-in, as the WordHost example runs it: connected, started
    /// against the test database, with a new document; ribbon clicks and the dialogs they open are
    /// answered from the test.
    /// </summary>
    public sealed class EdytorWord : IDisposable
    {
        private readonly string oldConfigDir = Environment.GetEnvironmentVariable("FENLETEC_CONFIG_DIR");
        public readonly Word.Application Word = new Word.Application();
        public readonly DravoliaAddin Addin = new DravoliaAddin();
        public readonly Word.Document Doc;

        public EdytorWord(CoreDatabase db)
        {
            Environment.SetEnvironmentVariable("FENLETEC_CONFIG_DIR", Path.Combine(Path.GetTempPath(), "fenletec_edytor_" + db.Name));
            EdytorConfiguration.Edytor = new Classes.Configuration.Edytor.Edytor { Ip = "127.0.0.1", Port = CoreDatabase.Port, Baza = db.Name, User = "root", Haslo = "" };
            EdytorConfiguration.WriteConfiguration();
            Addin.Connect(Word);
            Events.RaiseStartup();
            for (int i = 0; i < 300 && Addin.State == DravoliaAddin.EdytorState.Off; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.Equal(DravoliaAddin.EdytorState.OnOnline, Addin.State);
            object m = Type.Missing;
            Doc = Word.Documents.Add(ref m, ref m, ref m, ref m);
            Events.RaiseNewDocument(Doc);
            Events.RaiseDocumentChange();
        }

        private ADXWordAppEvents Events
        {
            get { return Addin.GetContainer().Components.OfType<ADXWordAppEvents>().First(); }
        }

        /// <summary>Clicks the ribbon button held in the add-in's field of this name.</summary>
        public void Click(string button)
        {
            ((ADXRibbonButton)typeof(DravoliaAddin).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Addin)).PerformClick();
        }

        /// <summary>Puts the cursor at the end of the document and types the text there.</summary>
        public void TypeAtEnd(string text)
        {
            int end = Doc.Content.End - 1;
            Word.Selection.SetRange(end, end);
            if (text.Length > 0) Word.Selection.TypeText(text);
        }

        public static T Control<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).First();
        }

        public AKT3Document ReadBack()
        {
            var akt = new AKT3Document(Doc);
            akt.ReadAllElements();
            return akt;
        }

        public void Dispose()
        {
            Addin.Disconnect();
            Environment.SetEnvironmentVariable("FENLETEC_CONFIG_DIR", oldConfigDir);
        }
    }

    /// <summary>Each test on a database of its own (the deed's counters start afresh); in the
    /// core-db collection, as the settings and connection it points are shared.</summary>
    [Collection("core-db")]
    public class EdytorWordTests
    {
        /// <summary>A date, a sample natural person, a notarial fee computed by the fee editor's
        /// calculator from the value of the subject and the VAT on it, marked from the ribbon.</summary>
        private static void MarkDeed(EdytorWord w)
        {
            using (new Dialogs().On<WstawDateForm>(f => { f.Data = new DateTime(2024, 5, 10); f.DialogResult = DialogResult.OK; }))
                w.Click("adxDataWstawRB");
            w.TypeAtEnd("\r");
            w.Click("adxWstawOsobeRB");
            w.TypeAtEnd("\rTaksa notarialna ");
            w.Click("adxWstawOplateNotarialnaRB");
            // Double click on the fee opens the fee editor: 50 000 zł at the full rate gives 910 zł.
            ElOplata taksa = w.ReadBack().Oplaty.Single();
            w.Word.Selection.SetRange(taksa.KwotaRange.Start, taksa.KwotaRange.Start);
            using (new Dialogs().On<OplataEdycjaForm>(f =>
            {
                EdytorWord.Control<FENLETEC.Controls.Common.PriceTextBox>(f, "wartTaksaT").Value = 50000;
                EdytorWord.Control<RadioButton>(f, "normTaksaR").Checked = true;
                EdytorWord.Control<Button>(f, "calculateB").PerformClick();
                EdytorWord.Control<Button>(f, "PotwierdzButton").PerformClick();
            }))
                w.Addin.GetContainer().Components.OfType<ADXWordAppEvents>().First().RaiseWindowBeforeDoubleClick();
            w.TypeAtEnd("\rPodatek VAT ");
            w.Click("adxWstawOplateVatRB");
        }

        [Fact]
        public void DateAPersonAndTwoFeesMarkedInTheDocumentAreReadBackAsElements()
        {
            using (var db = new CoreDatabase())
            using (var w = new EdytorWord(db))
            {
                MarkDeed(w);

                AKT3Document akt = w.ReadBack();
                Assert.Equal(new DateTime(2024, 5, 10), akt.Data.Value);
                ElOsoba osoba = akt.Osoby.Single();
                Assert.Equal(FENLETEC.Classes.FluNH.Entities.RodzajOsobyEnum.OsobaFizyczna, osoba.Klient.RodzajOsoby);
                Assert.Contains(osoba.Nazwisko, w.Doc.Content.Text);
                Assert.Equal(new[] { RodzajOplaty.oplata_notarialna, RodzajOplaty.oplata_vat }, akt.Oplaty.Select(o => o.Rodzaj).ToArray());
                Assert.Equal(910m, akt.Oplaty[0].Kwota);
                Assert.Equal(209.30m, akt.Oplaty[1].Kwota);
            }
        }

        /// <summary>A right click on a marked element shows the add-in's context-menu commands,
        /// each running the command of the ribbon: Przelicz VAT on the VAT fee recomputes it from
        /// the changed notarial fee, Usuń osobę on the person removes its marking.</summary>
        [Fact]
        public void ContextMenuRecomputesTheVatAndRemovesTheMarkedPerson()
        {
            using (var db = new CoreDatabase())
            using (var w = new EdytorWord(db))
            {
                MarkDeed(w);
                AKT3Document akt = w.ReadBack();
                akt.Oplaty[0].Kwota = 1000m;
                w.Word.Selection.SetRange(akt.Oplaty[1].KwotaRange.Start, akt.Oplaty[1].KwotaRange.Start);
                w.Addin.GetContainer().Components.OfType<ADXWordAppEvents>().First().RaiseWindowBeforeRightClick();
                w.Click("adxPrzeliczVatRibB");
                Assert.Equal(230m, w.ReadBack().Oplaty[1].Kwota);

                int at = w.Doc.Content.Text.IndexOf("NAZWISKO1");
                w.Word.Selection.SetRange(at, at);
                w.Addin.GetContainer().Components.OfType<ADXWordAppEvents>().First().RaiseWindowBeforeRightClick();
                using (new Dialogs().On<OsobaListaForm>(f =>
                {
                    f.Controls.OfType<ListBox>().Single().SelectedIndex = 0;
                    f.Controls.OfType<Button>().First(b => b.Text == "Usuń oznaczenie").PerformClick();
                    f.Close();
                }))
                    w.Click("adxUsunOsobeRibB");
                Assert.Empty(w.ReadBack().Osoby);
                Assert.Contains("NAZWISKO1", w.Doc.Content.Text);
            }
        }

        /// <summary>Reopened and confirmed, the notarial fee keeps the value of its subject.</summary>
        [Fact]
        public void ReopenedNotarialFeeKeepsTheValueOfItsSubject()
        {
            using (var db = new CoreDatabase())
            using (var w = new EdytorWord(db))
            {
                MarkDeed(w);
                ElOplata taksa = w.ReadBack().Oplaty[0];
                w.Word.Selection.SetRange(taksa.KwotaRange.Start, taksa.KwotaRange.Start);
                using (new Dialogs().On<OplataEdycjaForm>(f => EdytorWord.Control<Button>(f, "PotwierdzButton").PerformClick()))
                    w.Addin.GetContainer().Components.OfType<ADXWordAppEvents>().First().RaiseWindowBeforeDoubleClick();
                Assert.Equal(50000m, w.ReadBack().Oplaty[0].SubjectValue);
            }
        }

        /// <summary>Selected text is marked from the text's context menu as the deed's title, and
        /// from the ribbon as a person, whose names fill the client form.</summary>
        [Fact]
        public void SelectedTextIsMarkedAsTheTitleOrAsAPerson()
        {
            using (var db = new CoreDatabase())
            using (var w = new EdytorWord(db))
            {
                w.TypeAtEnd("UMOWA SPRZEDAŻY\rJan KOWALSKI");
                FENLETEC.Classes.DataBase.Klient klient = null;
                using (new Dialogs().On<FENLETEC.Controls.Shared.KlientForm26>(f => { klient = f.Klient; f.Close(); }))
                {
                    w.Word.Selection.SetRange(0, 15);
                    ((ADXCommandBarButton)typeof(DravoliaAddin).GetField("zaznaczTytulAdxCBB", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w.Addin)).PerformClick();
                    w.Word.Selection.SetRange(16, 28);
                    w.Click("adxPrzeksztalcWOsobeRB");
                }
                Assert.Equal("Jan KOWALSKI", klient.Imie + " " + klient.Nazwisko);
                Assert.Equal("UMOWA SPRZEDAŻY", w.ReadBack().Tytul.Text);
            }
        }

        /// <summary>A company marked by its name stays a company when its marking also keeps a
        /// surname or a first-name bookmark, which are read after the name.</summary>
        [Fact]
        public void CompanyKeepingANameBookmarkOfAPersonIsReadBackAsACompany()
        {
            using (var db = new CoreDatabase())
            using (var w = new EdytorWord(db))
            {
                w.TypeAtEnd("ALFA SA KOWALSKI z siedzibą\rBETA SA JAN z siedzibą");
                foreach (var b in new[] { Tuple.Create("NAZ1", 0, 7), Tuple.Create("SRN1", 8, 16), Tuple.Create("TXT1", 17, 27),
                    Tuple.Create("NAZ2", 28, 35), Tuple.Create("NME2", 36, 39), Tuple.Create("TXT2", 40, 50) })
                {
                    object r = w.Doc.Range(b.Item2, b.Item3);
                    w.Doc.Bookmarks.Add(b.Item1, ref r);
                }
                var osoby = w.ReadBack().Osoby;
                Assert.Equal(new[] { "ALFA SA", "BETA SA" }, osoby.Select(o => o.Nazwa).ToArray());
                Assert.All(osoby, o => Assert.Equal(FENLETEC.Classes.FluNH.Entities.RodzajOsobyEnum.OsobaPrawna, o.Klient.RodzajOsoby));
            }
        }

        [Fact]
        public void DeedSentToTheRegisterStandsInTheDatabaseAsAnActWithItsPartyFeesAndFiles()
        {
            using (var db = new CoreDatabase())
            using (var w = new EdytorWord(db))
            {
                MarkDeed(w);
                using (var d = new Dialogs().On<ZapiszDoRepertoriumForm>(f => EdytorWord.Control<Button>(f, "okButton").PerformClick()))
                {
                    w.Click("adxDoRepRB");
                    Assert.Equal(new[] { "Dodanie dokumentu do repertorium powiodło się" }, d.Messages);
                }
                // read back as the main program reads acts
                var akt = new DevExpress.Xpo.XPCollection<XPCzynnosc>(XPDB.NotarisXDB.SesionNew()).Single();
                Assert.StartsWith(w.Doc.Name, akt.Numer_repertorium);
                Assert.Equal("NAZWISKO1 NAZWISKO2", akt.Klienci.Single().Klient.Nazwisko);
                Assert.Equal(910m, akt.Oplaty.Single().Wynagrodzenie_notariusza);
                Assert.Equal(209.30m, akt.Oplaty.Single().Podatek_vat);
                Assert.Equal(new[] { w.Doc.Name, w.Doc.Name + ".pdf" }, akt.Zalaczniki.Select(z => z.Nazwa).OrderBy(n => n.Length).ToArray());
            }
        }
    }
}
