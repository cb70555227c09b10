/*
 * Tests each working view of the program against the shared core-db database, one panel at a time.
 * Each test seeds rows with SQL, builds a panel, fills its private controls through Field and
 * raises its private handlers through Call, just as a user's keypress or click would. It then
 * checks the panel's controls and the rows left in the database. Modal dialogs are answered either
 * by a Dialogs scope or by the Odpowiadaj background thread. The rate download talks to a local
 * NbpServer rather than a remote address.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.DB;
using FENLETEC.Repertorium.GIIF;
using FENLETEC.Repertorium.Widoki;
using Xunit;

namespace FENLETEC.Tests
{
    /// <summary>
    /// The core-db collection shares one database fixture, and xUnit runs the tests of one
    /// collection one after another, so rows seeded here never race with another test's rows.
    /// </summary>
    [Collection("core-db")]
    public class ViewsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test calls Use and gets a fresh
        /// XPODBo pointed at the collection's database.
        /// </summary>
        public ViewsTests(CoreDatabase db)
        {
            db.Use();
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
        }

        /// <summary>
        /// Looks the method up on the runtime type with instance and non-public flags only. A
        /// private method declared on a base type is not found; GetMethod then returns null and the
        /// call throws.
        /// </summary>
        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>
        /// Uses the same lookup rule as Call, so a field is found only if it is instance and
        /// non-public on the panel's own type or inherited as protected.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void AttachmentSearchFindsByActTitleAndFindsNothingForUnknownText()
        {
            // The attachment is found through its act's title, so the act row must exist before
            // the attachment that points at it.
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, tytul) VALUES (901, '901/2026', '2026-03-02', 'Umowa dożywocia')");
            BD.SExNonQuery("INSERT INTO zalacznik (id_czynnosci, nazwa, rozmiar, komentarz) VALUES (901, 'C:/akty/skan.pdf', 3, 'skan')");
            using (ZalacznikiPanel panel = new ZalacznikiPanel())
            {
                ToolStripTextBox szukaj = Field<ToolStripTextBox>(panel, "szukajTSTextBox");
                ListView lista = Field<ListView>(panel, "zalacznikiListView");

                szukaj.Text = "dożywocia";
                Call(panel, "SzukajTextBox_KeyDown", szukaj, new KeyEventArgs(Keys.Enter));
                // The list shows only the file-name part of the stored path: a row named
                // C:/akty/skan.pdf appears as skan.pdf.
                Assert.Equal("skan.pdf", lista.Items.Cast<ListViewItem>().Single().Text);

                szukaj.Text = "brak-takiego-tekstu";
                Call(panel, "SzukajTextBox_KeyDown", szukaj, new KeyEventArgs(Keys.Enter));
                Assert.Empty(lista.Items);
            }
        }

        [Fact]
        public void AttachmentsDeletedOneAfterAnotherAreTheOnesSelected()
        {
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, tytul) VALUES (904, '904/2026', '2026-03-04', 'Umowa najmu')");
            BD.SExNonQuery("INSERT INTO zalacznik (id_czynnosci, nazwa, rozmiar, komentarz) VALUES (904, 'najem-a.pdf', 1, ''), (904, 'najem-b.pdf', 1, ''), (904, 'najem-c.pdf', 1, '')");
            using (ZalacznikiPanel panel = new ZalacznikiPanel())
            using (Form okno = new Form())
            using (new Dialogs(DialogResult.Yes))
            {
                okno.Controls.Add(panel);
                okno.Show();
                ToolStripTextBox szukaj = Field<ToolStripTextBox>(panel, "szukajTSTextBox");
                ListView lista = Field<ListView>(panel, "zalacznikiListView");
                szukaj.Text = "najem-";
                Call(panel, "SzukajTextBox_KeyDown", szukaj, new KeyEventArgs(Keys.Enter));
                // Trace: index 0 selects a and deletes it, and the list is refreshed to b, c.
                // Index 1 then selects c, so only b remains. The final assert would fail if the
                // list kept stale items after a deletion.
                foreach (int i in new[] { 0, 1 })
                {
                    lista.Items[i].Selected = true;
                    Call(panel, "usunButton_Click", null, EventArgs.Empty);
                }
            }
            Assert.Equal("najem-b.pdf", BD.SExQueryS("SELECT GROUP_CONCAT(nazwa) FROM zalacznik WHERE id_czynnosci = 904"));
        }

        [Fact]
        public void IndexSearchFindsPartiesOfTodaysAndArchivedActsByNameAndPeselAndNothingForAnUnknownName()
        {
            // The year comes from DateTime.Today and the dates from CURDATE(), so one act is dated
            // today and one yesterday. The two acts carry the two statuses, and the search must
            // cover both.
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, numer_aktu, data, tytul, status) VALUES (902, '902/" + DateTime.Today.Year + "', 902, CURDATE(), 'Umowa zamiany', 'DZISIEJSZY'), (903, '903/" + DateTime.Today.Year + "', 903, CURDATE() - INTERVAL 1 DAY, 'Darowizna', 'ARCHIWUM')");
            BD.SExNonQuery("INSERT INTO klient_archiwum (id_klienta, imie, nazwisko, pesel) VALUES (90201, 'Jerzy', 'Zamienny', ''), (90301, 'Ewa', 'Darowana', '71121203456')");
            BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_klient (id_czynnosci, id_klienta) VALUES (902, 90201), (903, 90301)");
            BD.SExNonQuery("INSERT INTO rodzaj (id_rodzaju, numer, nazwa, status) VALUES (90212, 12, 'Umowa zamiany', 1), (90240, 40, 'Pełnomocnictwo', 1)");
            // Kind 12 is linked as the main kind (czy_nadrzedny 1) and kind 40 as a secondary one.
            // Both appear in the statistics column asserted below.
            BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_rodzaj (id_czynnosci, id_rodzaju, czy_nadrzedny) VALUES (902, 90212, 1), (902, 90240, 0)");
            using (SkorowidzPanel panel = new SkorowidzPanel())
            using (Form okno = new Form())
            {
                okno.Controls.Add(panel);
                okno.Show();
                ToolStripTextBox szukaj = Field<ToolStripTextBox>(panel, "szukajTSTextBox");
                ListView wpisy = Field<ListView>(panel, "entries");

                szukaj.Text = "Zamienny";
                Call(panel, "tekst_KeyDown", szukaj, new KeyEventArgs(Keys.Return));
                Assert.Contains(wpisy.Items.Cast<ListViewItem>(), i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text == "Zamienny"));
                // The expected text is the kind numbers 12 and 40, each followed by a space, read
                // from sub-item 9 of the party's row.
                Assert.Equal("12 40 ", wpisy.Items.Cast<ListViewItem>().Single(i => i.Text == "Zamienny").SubItems[9].Text); // the act's statistics

                // Changes the search field before the text is entered. The single match proves the
                // search went by that field and not by name.
                Field<ToolStripComboBox>(panel, "szukajParTSComboBox").SelectedIndex = 5; // Pesel
                szukaj.Text = "71121203456";
                Call(panel, "tekst_KeyDown", szukaj, new KeyEventArgs(Keys.Return));
                Assert.Equal("Darowana", wpisy.Items.Cast<ListViewItem>().Single().Text);

                szukaj.Text = "Nieistniejacy";
                Call(panel, "tekst_KeyDown", szukaj, new KeyEventArgs(Keys.Return));
                Assert.Empty(wpisy.Items);
            }
        }

        [Fact]
        public void RatesOfAMissingMonthAreDownloadedAndItsDaysWithoutRateFilled()
        {
            // A random port in 20000–29999 lowers the chance of clashing with a port left busy by
            // an earlier run.
            int port = new Random().Next(20000, 30000);
            NbpServer.NbpServer.Start(port);
            RepertoriumConfiguration2.Repertorium.KartaTransakcji.AdresNBP = "http://127.0.0.1:" + port + "/api/";
            BD.SExNonQuery("DELETE FROM kurs_euro");
            // Two months back from today, on day 1. After the DELETE no rate of that month is
            // stored, so Pobierz has to download it.
            DateTime miesiac = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-2);

            Assert.Equal(stanPobKursu.OK, new PobieranieKursow().Pobierz());
            using (KursyEuroPanel panel = new KursyEuroPanel())
            {
                Field<DateTimePicker>(panel, "DTEuroDate").Value = miesiac;
                DataTable kursy = Field<DataSet>(panel, "dse").Tables[0];
                // Counts Monday to Friday days of the month. For example, a 30-day month that
                // starts on a Monday has 4 full weeks (20) plus Monday and Tuesday, which makes 22
                // rows before filling.
                int robocze = Enumerable.Range(0, DateTime.DaysInMonth(miesiac.Year, miesiac.Month))
                    .Count(d => miesiac.AddDays(d).DayOfWeek != DayOfWeek.Saturday && miesiac.AddDays(d).DayOfWeek != DayOfWeek.Sunday);
                Assert.Equal(robocze, kursy.Rows.Count);
                Assert.All(kursy.Rows.Cast<DataRow>(), r => Assert.InRange((double)r["Kurs EURO"], 3.5, 5.5));

                // After filling, every calendar day has a row, so the table is read again from the
                // panel and the count becomes the full month length.
                Call(panel, "BTuzupelnijPustymi_Click", null, EventArgs.Empty);
                kursy = Field<DataSet>(panel, "dse").Tables[0];
                Assert.Equal(DateTime.DaysInMonth(miesiac.Year, miesiac.Month), kursy.Rows.Count);
            }
            NbpServer.NbpServer.Stop();
        }

        [Fact]
        public void AnEditedRateIsStoredAndItsAmountsRecomputed()
        {
            // On a duplicate key the value is reset to 4.2, so the test starts from the same rate
            // whatever an earlier run left.
            BD.SExNonQuery("INSERT INTO kurs_euro (data, wartosc, nr_tabeli) VALUES ('2025-03-03', 4.2, '042/A/NBP/2025') ON DUPLICATE KEY UPDATE wartosc = 4.2");
            using (KursyEuroPanel panel = new KursyEuroPanel())
            {
                Field<DateTimePicker>(panel, "DTEuroDate").Value = new DateTime(2025, 3, 3);
                DataRowView wiersz = Field<DataSet>(panel, "dse").Tables[0].DefaultView.Cast<DataRowView>().Single(r => (DateTime)r["Data"] == new DateTime(2025, 3, 3));
                wiersz.BeginEdit();
                wiersz["Kurs EURO"] = 4.5;
                wiersz.EndEdit();
                // Each expected amount is the new rate times a base: 4.5 × 5000 = 22500, 4.5 ×
                // 10000 = 45000, 4.5 × 15000 = 67500. The amounts from the fifth column on
                // therefore follow the edited rate.
                Assert.Equal(new object[] { 22500.0, 45000.0, 67500.0 }, wiersz.Row.ItemArray.Skip(4));
                Assert.Equal(4.5, Convert.ToDouble(BD.SExQueryScalar("SELECT wartosc FROM kurs_euro WHERE data = '2025-03-03'")));
            }
        }

        [Fact]
        public void ADeletedAppointmentGoesWithItsResourceLinks()
        {
            BD.SExNonQuery("INSERT INTO xpappointment (OID, Start, Finish, Subject) VALUES (901, '2026-03-04 09:00', '2026-03-04 10:00', 'Podpisanie aktu')");
            BD.SExNonQuery("INSERT INTO xpresworkerresources_xpappointmentappointments (Resources, Appointments) VALUES (1, 901)");
            using (KalendarzPanel panel = new KalendarzPanel())
            using (Form okno = new Form())
            {
                okno.Controls.Add(panel);
                okno.Show();
                Field<DateTimePicker>(panel, "kalendarz").Value = new DateTime(2026, 3, 4);
                // Delete is clicked before Save. The appointment and its link row are checked in
                // the database only after the save.
                foreach (string przycisk in new[] { "Usuń", "Zapisz" })
                    Field<ToolStrip>(panel, "pasek").Items.Cast<ToolStripItem>().Single(i => i.Text == przycisk).PerformClick();
                Assert.Empty(Field<DataGridView>(panel, "terminyGrid").Rows);
            }
            // Adds the two counts together, so "0" holds only when both the appointment and its
            // resource link are gone.
            Assert.Equal("0", BD.SExQueryS("SELECT (SELECT COUNT(*) FROM xpappointment WHERE OID = 901) + (SELECT COUNT(*) FROM xpresworkerresources_xpappointmentappointments WHERE Appointments = 901)"));
        }

        [Fact]
        public void TheHelpdeskLinkOfTheCC2WindowIsOpened()
        {
            string katalog = Path.Combine(Path.GetTempPath(), "fenletec-cc2-" + Guid.NewGuid().ToString("N")), otwarte = Path.Combine(katalog, "otwarte");
            Directory.CreateDirectory(katalog);
            // The script writes its first argument to the file otwarte, so whatever is handed to
            // xdg-open found on PATH can be read back.
            File.WriteAllText(Path.Combine(katalog, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + otwarte + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(katalog, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending the folder makes this script win over any system xdg-open; the finally
            // block puts the old PATH back.
            Environment.SetEnvironmentVariable("PATH", katalog + ":" + path);
            try
            {
                // The CC2 login dialog that the window raises is answered OK.
                var d = new Dialogs().On<FENLETEC.Controls.CC2.LoginDialog>(f => f.DialogResult = DialogResult.OK);
                using (d)
                using (var okno = new FENLETEC.Controls.CC2.CC2LinksForm())
                {
                    okno.Show();
                    LinkLabel link = Wszystkie(okno).OfType<LinkLabel>().Single(l => l.Text == "Helpdesk");
                    // Raises LinkClicked through the protected OnLinkClicked with the link's first
                    // Link, just as a mouse click would.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                }
                // The opener runs as another process, so the test polls up to 50 times at 100 ms
                // (about 5 s) for the file.
                for (int i = 0; i < 50 && !File.Exists(otwarte); i++) System.Threading.Thread.Sleep(100);
                Assert.StartsWith(FENLETEC.Classes.CCApi.CC2Api.Address + "helpdesk?token=", File.ReadAllText(otwarte));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(katalog, true);
            }
        }

        [Fact]
        public void FeesOfAGivenValueAreSummedWithTheVatRateOfTheSettings()
        {
            BD.SExNonQuery("INSERT INTO podatek_stawki (nazwa, nazwa_skr, stawka) VALUES ('VAT 23%', '23', 23)");
            // Takes the largest id as the id of the rate just inserted.
            int idStawki = Convert.ToInt32(BD.SExQueryScalar("SELECT MAX(id_stawki) FROM podatek_stawki"));
            int poprzednia = RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej;
            RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej = idStawki;
            try
            {
                using (KalkulatorPanel panel = new KalkulatorPanel())
                {
                    Field<FENLETEC.Controls.Common.PriceTextBox>(panel, "wartPrzedmiotPTB").Value = 100000;
                    Func<string, double> suma = n => Field<FENLETEC.Controls.Common.PriceTextBox>(panel, n).Value;
                    // The expected value is 1010 plus 0.4% of 40 000 over 60 000, which is 1010 +
                    // 160 = 1170.
                    Assert.Equal(1170, suma("notarialnaSumaPTB"), 2);   // 1010 + 0.4% of 40 000 over 60 000
                    Assert.Equal(1170, suma("nettoSumaPTB"), 2);
                    // The 23% rate from the settings applied to the fee: 1170 × 0.23 = 269.1. The
                    // gross sum is then 1170 + 269.1 = 1439.1.
                    Assert.Equal(269.1, suma("vatSumaPTB"), 2);
                    Assert.Equal(1439.1, suma("bruttoSumaPTB"), 2);
                    Assert.Equal(2000, suma("pccSumaPTB"), 2);
                    Assert.Equal(6600, suma("sadowaSumaPTB"), 2);
                    Assert.Equal(6383.28, suma("sdSumaPTB"), 2);
                    // The amount due adds the gross notary fee, the PCC, the SD amount and the
                    // court fee: 1439.1 + 2000 + 6383.28 + 6600.
                    Assert.Equal(1439.1 + 2000 + 6383.28 + 6600, suma("doZaplatySumaPTB"), 2);
                }
            }
            finally
            {
                RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej = poprzednia;
            }
        }

        /// <summary>
        /// Walks the control tree depth-first, giving each control before its own descendants.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Wszystkie(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Wszystkie(x)));
        }

        /// <summary>Answers the modal dialogs that come up in turn by clicking the named buttons; returns their titles.</summary>
        internal static System.Collections.Generic.List<string> Odpowiadaj(params string[] przyciski)
        {
            // The list is returned at once and filled by the thread as dialogs are answered. The
            // caller reads it only after the call that showed the dialogs has returned.
            var tytuly = new System.Collections.Generic.List<string>();
            new System.Threading.Thread(() =>
            {
                foreach (string p in przyciski)
                    for (Form f = null; f == null; System.Threading.Thread.Sleep(200))
                    {
                        // Picks the last visible modal form whose title is not yet recorded. A
                        // dialog with the same title as one already answered is skipped, so
                        // dialogs answered in one run need different titles.
                        f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !tytuly.Contains(x.Text));
                        Button b = f == null ? null : Wszystkie(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == p);
                        // The dialog may not be ready yet, or may lack the named button. Clearing
                        // f keeps polling every 200 ms for the same button name.
                        if (b == null) { f = null; continue; }
                        tytuly.Add(f.Text);
                        // BeginInvoke runs the click on the form's own thread, so the modal loop
                        // blocking the test thread ends there.
                        f.BeginInvoke(new Action(b.PerformClick));
                    }
            }) { IsBackground = true }.Start();
            return tytuly;
        }

        [Fact]
        public void AClientAFeeNamesIsNotDeletedAndAnUnreferencedOneIs()
        {
            BD.SExNonQuery("INSERT INTO klient (id_klienta, nazwa, miejscowosc) VALUES (701, 'Testowo Urząd Skarbowy', 'Testowo'), (702, 'Testowo Firma', 'Testowo')");
            // The fee names client 701 as its PCC client, so that client is referenced and must
            // survive the deletion while 702 is deleted.
            BD.SExNonQuery("INSERT INTO oplata (id_oplaty, id_czynnosci, id_klienta_do_pcc) VALUES (701, 701, 701)");
            using (KlienciPanel panel = new KlienciPanel())
            using (Form okno = new Form())
            {
                okno.Controls.Add(panel);
                okno.Show();
                ToolStripTextBox szukaj = Field<ToolStripTextBox>(panel, "szukajTSTextBox");
                ListView lista = Field<ListView>(panel, "klienciListView");
                szukaj.Text = "Testowo";
                Call(panel, "SzukajTextBox_KeyDown", szukaj, new KeyEventArgs(Keys.Enter));
                Assert.Equal(2, lista.Items.Count);
                foreach (ListViewItem i in lista.Items) i.Selected = true;

                var dialogi = Odpowiadaj("Yes", "OK");
                Call(panel, "usunButton_Click", null, EventArgs.Empty);

                // Yes answers the confirmation titled Potwierdzenie. OK closes the warning titled
                // Uwaga !!! that is raised for the referenced client.
                Assert.Equal(new[] { "Potwierdzenie", "Uwaga !!!" }, dialogi);
                Assert.Equal("701", BD.SExQueryS("SELECT GROUP_CONCAT(id_klienta) FROM klient WHERE id_klienta IN (701, 702)"));
                Assert.Single(lista.Items);
            }
        }
    }
}
