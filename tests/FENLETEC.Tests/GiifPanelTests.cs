/*
 * Checks GIIFPanel, one office's list of cards, together with KartaTransakcjiForm on the shared
 * database. A card saved through the form is listed for its office and locked with a number, and
 * an act above a threshold typed with a decimal comma is listed. A card without subjects must not
 * take an older card's subjects or their mark. KartyBiura prepares the panel in steps: it
 * initialises the panel, picks the office in the combo box and then loads the cards.
 */
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.DB;
using FENLETEC.Repertorium.GIIF;
using FENLETEC.Repertorium.Widoki;
using Xunit;

namespace FENLETEC.Tests
{
    [Collection("core-db")]
    public class GiifPanelTests
    {
        public GiifPanelTests(CoreDatabase db) { db.Use(); }

        /// <summary>
        /// Public is included so that public methods such as Initialize are found; a null argument
        /// list fits only parameterless methods.
        /// </summary>
        static object Wywolaj(object o, string metoda) => o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, null);
        static T Pole<T>(object o, string pole) => (T)o.GetType().GetField(pole, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>The GIIF view listing the cards of one office (other tests of the database add
        /// offices before it).</summary>
        static GIIFPanel KartyBiura(long idUslugodawcy)
        {
            // CreateControl creates the handle without showing the panel.
            var panel = new GIIFPanel();
            panel.CreateControl();
            // Initialize runs before the loop, which reads the office combo box's items.
            Wywolaj(panel, "Initialize");
            ToolStripComboBox notariusz = Pole<ToolStripComboBox>(panel, "wyborNotariuszaTSCombo");
            // If no item has the id, the selection stays as Initialize left it.
            for (int i = 0; i < notariusz.Items.Count; i++)
                if (((FENLETEC.Classes.DataBase.Uslugodawca)notariusz.Items[i]).IdUslugodawcy == idUslugodawcy)
                    notariusz.SelectedIndex = i;
            // Loads the cards of whichever office is now selected.
            Wywolaj(panel, "InicjalizujKartyTransakcji");
            return panel;
        }

        [Fact]
        public void CardIsSavedThenLockedWithItsNumber()
        {
            BD.SExNonQuery("INSERT INTO uslugodawca (id_uslugodawcy, imie, nazwisko) VALUES (71, 'Anna', 'Notariusz')");
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, id_uslugodawcy, numer_repertorium, data) VALUES (7101, 71, 'A 1/2026', CURDATE())");

            var okno = new KartaTransakcjiForm('P');
            var karta = new KartaTransakcji();
            karta.Dane.IdCzynnosci = 7101;
            karta.Dane.KodRodzajuTransakcji = "601";
            karta.Dane.KwotaTransakcji = 250000;
            okno.Karta = karta;
            // Zapisz stores the card and fills in its IdKarty.
            okno.Zapisz();
            long id = karta.Dane.IdKarty;
            Assert.True(id > 0);

            var panel = KartyBiura(71);
            ListView lista = Pole<ListView>(panel, "KartyListView");
            Assert.Single(lista.Items);
            // The text is compared as the panel writes it before the card is locked, leading space
            // included.
            Assert.Equal(" N", lista.Items[0].SubItems[4].Text);
            lista.Items[0].Selected = true;
            // Locks only the selected list items.
            Wywolaj(panel, "ZablokujKarty");

            // The card is read back from the database by id, so the lock, number 1 (the first
            // number in office 71) and the unchanged amount are checked as stored.
            KartaTransakcji zapisana = KartaTransakcji.Create(id);
            Assert.True(zapisana.Dane.Zablokowana);
            Assert.Equal(1, zapisana.Dane.NumerKarty);
            Assert.Equal(250000, zapisana.Dane.KwotaTransakcji);

            // acts above a fractional threshold (comma decimal, as typed under pl_PL)
            BD.SExNonQuery("INSERT INTO oplata (id_oplaty, id_czynnosci, wartosc_przedmiotu) VALUES (7101, 7101, 250000)");
            // INSERT IGNORE keeps a rate already stored for today.
            BD.SExNonQuery("INSERT IGNORE INTO kurs_euro (data, wartosc) VALUES (CURDATE(), 4.30)");
            Pole<ComboBox>(panel, "CzynnosciWartoscComboBox").Text = "0,5";
            Pole<ComboBox>(panel, "CzynnosciPokazKartyComboBox").SelectedIndex = 0;
            // Dialogs records every message box shown while the acts load; none may appear, so
            // "0,5" must be read without complaint.
            using (var dialogi = new Dialogs())
            {
                Wywolaj(panel, "InicjalizujCzynnosci");
                Assert.Empty(dialogi.Messages);
            }
            Assert.Single(Pole<ListView>(panel, "CzynnosciListView").Items);
        }

        [Fact]
        public void ACardWithoutSubjectsLeavesTheOlderCardItsOwnSubjectsAndMark()
        {
            BD.SExNonQuery("INSERT INTO uslugodawca (id_uslugodawcy, imie, nazwisko) VALUES (72, 'Adam', 'Notariusz')");
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, id_uslugodawcy, numer_repertorium, data) VALUES (7201, 72, 'A 2/2026', CURDATE())");
            // Two cards for the same act: the first has one subject and the second has none.
            foreach (int strony in new[] { 1, 0 })
            {
                var okno = new KartaTransakcjiForm('P');
                var karta = new KartaTransakcji();
                karta.Dane.IdCzynnosci = 7201;
                for (int i = 0; i < strony; i++)
                    karta.Podmioty.Add(new FENLETEC.Classes.DataBase.KlientArchiwum { Imie = "Strona", Nazwisko = "Niesprawdzona72" });
                okno.Karta = karta;
                okno.Zapisz();
            }
            // The mark is set in the database after both saves, so it reaches the list only
            // through loading.
            BD.SExNonQuery("UPDATE klient_archiwum SET walidacja = '!' WHERE nazwisko = 'Niesprawdzona72'");

            var panel = KartyBiura(72);
            // the newest card, without subjects, first; the mark stays with the older card's subject
            ListView lista = Pole<ListView>(panel, "KartyListView");
            // Column 5 shows the mark.
            Assert.Equal(new[] { "", "!" }, new[] { lista.Items[0].SubItems[5].Text, lista.Items[1].SubItems[5].Text });
        }
    }
}
