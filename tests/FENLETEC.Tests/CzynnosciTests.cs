/*
 * Tests that drive the Czynności view's forms and panels against the shared "core-db" database and
 * then check the rows and counters they leave. The constructor empties the act tables, and each
 * test seeds what it needs: an OstatnieId counters row, raw act rows through Act, or a notary with
 * counters through Kancelaria. Forms are shown for real, and their private fields and handlers are
 * reached by reflection through Field and Call. Dialogs scopes stand in for the user at modal
 * dialogs. The act-form tests build on each other's helpers in order: Nowa opens the form,
 * Wypelnij fills it, Zapisz confirms it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Controls.Common;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using FENLETEC.Repertorium.Widoki;
using FENLETEC.Repertorium.Widoki.Czynnosc;
using Xunit;

namespace FENLETEC.Tests
{
    /// <summary>
    /// The jobs of the Czynności view: new act, edit, templates, closing the day, removing the
    /// last entries.
    /// </summary>
    [Collection("core-db")]
    public class CzynnosciTests
    {
        /// <summary>
        /// The collection fixture is selected with Use before the deletes. Because ostatnie_id is
        /// emptied too, every test that relies on counters saves its own OstatnieId first.
        /// </summary>
        public CzynnosciTests(CoreDatabase db)
        {
            db.Use();
            foreach (string tabela in new[] { "czynnosc", "oplata", "klient_archiwum", "powiazanie_czynnosc_klient", "powiazanie_czynnosc_rodzaj", "ostatnie_id" })
                BD.SExNonQuery("DELETE FROM " + tabela);
        }

        /// <summary>
        /// Reads a private instance field of the object's runtime type. An unknown name makes
        /// GetField return null, so GetValue then throws; a field of another type fails the cast.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invokes a private instance handler. The tests pass null sender and args, so the handler
        /// must not use them. An exception inside the handler arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        static long Count(string sql) => Convert.ToInt64(BD.SExQueryS(sql));

        /// <summary>A notary, counters at repertory number 5 and act number 3 of today.</summary>
        static void Kancelaria()
        {
            // The uslugodawca table is not in the constructor's list, so it is reset here before
            // the single provider row 1 is inserted.
            BD.SExNonQuery("DELETE FROM uslugodawca");
            BD.SExNonQuery("INSERT INTO uslugodawca (id_uslugodawcy, imie, nazwisko) VALUES (1, 'Anna', 'Notariusz')");
            // Points the default provider at id 1, the row just inserted.
            RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy = 1;
            // The stored repertory number is the one the next act receives. A new act is saved as
            // "5/<year>" and the counter then reads 6 (see 838).
            new OstatnieId { IdCzynnosci = 20, IdOplaty = 30, IdKlientaArchiwum = 40, RodzinaOplat = 20, NumerRepertorium = 5, NumerAktu = 3, DataRepertorium = DateTime.Today }.Save();
            // Opens the XPO connection only after the counters and the provider are in place.
            XPOConnection();
        }

        /// <summary>
        /// Fills the fee dialog the act form opens (notary's fee and civil-law tax, listed for the
        /// PCC statement) and confirms it.
        /// </summary>
        static Dialogs Oplata(double wynagrodzenie, double pcc) => new Dialogs().On<PricesForm>(form =>
        {
            // The fee dialog's fields are set directly, and the dialog is then accepted through
            // its AcceptButton. The returned Dialogs is disposed by the caller's using around the
            // click that opens the dialog.
            Field<PriceTextBox>(form, "wynagrodzenie").Value = wynagrodzenie;
            Field<PriceTextBox>(form, "pcc").Value = pcc;
            Field<CheckBox>(form, "doPCC").Checked = true;
            ((Button)form.AcceptButton).PerformClick();
        });

        /// <summary>
        /// Writes an act row with the values placed in the SQL text as given: title always 'Umowa',
        /// provider always 1, act number 0 unless passed.
        /// </summary>
        static void Act(long id, string numer, DateTime data, string status, int akt = 0) =>
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, tytul, numer_aktu, id_uslugodawcy) VALUES (" +
                id + ", '" + numer + "', '" + data.ToString("yyyy-MM-dd") + "', '" + status + "', 'Umowa', " + akt + ", 1)");

        static string Status(long id) => BD.SExQueryS("SELECT status FROM czynnosc WHERE id_czynnosci = " + id);

        [Fact]
        public void ClosingTheDayArchivesTodaysActsAndOpensTheNewDate()
        {
            // Scenario: counters still on yesterday, two of yesterday's acts open, and one act of
            // today already archived.
            DateTime today = DateTime.Today, yesterday = today.AddDays(-1);
            new OstatnieId { NumerRepertorium = 3, NumerAktu = 2, DataRepertorium = yesterday }.Save();
            Act(1, "1/" + yesterday.Year, yesterday, "DZISIEJSZY");
            Act(2, "2/" + yesterday.Year, yesterday, "DZISIEJSZY");
            Act(3, "3/" + today.Year, today, "ARCHIWUM");

            using (var form = new CloseDayForm())
            {
                form.Show();
                Field<DateTimePicker>(form, "date").Value = today;
                // The integrity box is cleared so the close runs without the check. The test at
                // 752 leaves the box as the form sets it and stops on that check.
                Field<CheckBox>(form, "integrity").Checked = false;
                Field<Button>(form, "PotwierdzButton").PerformClick();
            }

            // Yesterday's acts 1 and 2 go from DZISIEJSZY to ARCHIWUM, and today's act 3 comes
            // back as DZISIEJSZY. The date moves to today while repertory number 3 is kept.
            Assert.Equal(new[] { "ARCHIWUM", "ARCHIWUM", "DZISIEJSZY" }, new[] { Status(1), Status(2), Status(3) });
            Assert.Equal(today, OstatnieId.CurrentData().DataRepertorium);
            Assert.Equal(3, OstatnieId.CurrentData().NumerRepertorium);
        }

        [Fact]
        public void TheDayClosedTodayOpensTheCloseDayFormWithNothingToConfirm()
        {
            // The counters are already dated today, so there is no day to close and Confirm stays
            // disabled.
            new OstatnieId { NumerRepertorium = 3, NumerAktu = 2, DataRepertorium = DateTime.Today }.Save();

            using (var form = new CloseDayForm())
            {
                form.Show();
                Assert.False(Field<Button>(form, "PotwierdzButton").Enabled);
            }
        }

        [Fact]
        public void ClosingTheDayStopsWhenTheCheckFindsProblemsAndTheUserAnswersNo()
        {
            DateTime yesterday = DateTime.Today.AddDays(-1);
            new OstatnieId { NumerRepertorium = 2, NumerAktu = 1, DataRepertorium = yesterday }.Save();
            Act(1, "1/" + yesterday.Year, yesterday, "DZISIEJSZY"); // no kind of activity: the check reports it

            // The Dialogs scope given DialogResult.No answers the check's question. The form must
            // then not close with OK.
            using (var form = new CloseDayForm())
            using (new Dialogs(DialogResult.No))
            {
                form.Show();
                Field<Button>(form, "PotwierdzButton").PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void RemovingTheLastEntryRollsTheCountersBack()
        {
            int year = DateTime.Today.Year;
            // Next repertory number 4 and next act number 3. Acts 1 and 3 carry act numbers 1 and
            // 2, while act 2 has none.
            new OstatnieId { IdCzynnosci = 4, NumerRepertorium = 4, NumerAktu = 3, DataRepertorium = DateTime.Today }.Save();
            Act(1, "1/" + year, DateTime.Today, "DZISIEJSZY", 1);
            Act(2, "2/" + year, DateTime.Today, "DZISIEJSZY");
            Act(3, "3/" + year, DateTime.Today, "DZISIEJSZY", 2);
            XPOConnection();

            using (var form = new RemoveOperation())
            {
                form.Show();
                // Only the last entry, "3/<year>", is offered for removal.
                Assert.Equal(new object[] { "3/" + year }, Field<ListBox>(form, "GroupOperationsListBox").Items.Cast<object>().ToArray());
                using (new Dialogs(DialogResult.Yes))
                    Field<Button>(form, "PotwierdzButton").PerformClick();
            }

            // After removal, act 3's status reads empty and act 2 keeps its status. Both counters
            // step back by one: 4 → 3, and 3 → 2 because entry 3 held act number 2.
            Assert.Equal("", Status(3));
            Assert.Equal("DZISIEJSZY", Status(2));
            OstatnieId counters = OstatnieId.CurrentData();
            Assert.Equal(3, counters.NumerRepertorium);
            Assert.Equal(2, counters.NumerAktu);
        }

        /// <summary>The act form's data: title, two parties, two fee groups entered through the fee dialog, a statistic.</summary>
        static void Wypelnij(CzynnoscXForm form, string tytul)
        {
            Field<DevExpress.XtraEditors.TextEdit>(form, "tytulCE").Text = tytul;
            // Two parties, so the saved act is expected to have two client links (836, 971).
            form.Czynnosc.Klienci.Add(new KlientArchiwum { Imie = "Jan", Nazwisko = "Kowalski", Opis = "PESEL 44051401359" });
            form.Czynnosc.Klienci.Add(new KlientArchiwum { Imie = "Ewa", Nazwisko = "Nowak", Opis = "PESEL 85010112345" });
            // Each using answers one fee dialog opened by the "new fee" handler: first 1000 with
            // PCC 200, then 500 with no PCC.
            using (Oplata(1000, 200))
                Call(form, "oplaty_NewBT_ItemClick", null, null);
            using (Oplata(500, 0))
                Call(form, "oplaty_NewBT_ItemClick", null, null);
            // Even after this removal the later checks expect a notary's fee sum of 1000 + 500 =
            // 1500 per act (837, 972).
            form.Czynnosc.Oplaty.RemoveAt(0);
            // Adds the first available kind of activity with a positive number. An act without one
            // is reported by the day-closing check (757).
            Field<FENLETEC.Controls.Shared.OperationTypes>(form, "statystyka").Rodzaje.Add(ListaDostepnychRodzajow.Create(DateTime.Today).First(r => r.Numer > 0));
        }

        /// <summary>Confirms the act form on its last tab (save and close).</summary>
        static void Zapisz(CzynnoscXForm form)
        {
            var tabs = Field<DevExpress.XtraTab.XtraTabControl>(form, "CzynnoscTab");
            // Confirm is clicked with the last visible tab selected, and the form must close with
            // OK.
            tabs.SelectedTabPage = tabs.TabPages.Last(p => p.PageVisible);
            Field<Button>(form, "PotwierdzButton").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        static CzynnoscXForm Nowa()
        {
            // The form is created in adding mode with Czynnosc set to null before Show. The caller
            // disposes it.
            var form = new CzynnoscXForm(CzynnoscXForm.ViewType.Dodawanie);
            form.Czynnosc = null;
            form.Show();
            return form;
        }

        [Fact]
        public void NewActWithPartiesAndFeesIsSavedUnderTheNextNumberAndListed()
        {
            Kancelaria();
            using (var form = Nowa())
            {
                Wypelnij(form, "Umowa sprzedaży");
                Zapisz(form);
            }

            int year = DateTime.Today.Year;
            // With the counters from Kancelaria, the new act is numbered "5/<year>".
            Assert.Equal(1, Count("SELECT COUNT(*) FROM czynnosc WHERE numer_repertorium = '5/" + year + "' AND status = 'DZISIEJSZY' AND tytul = 'Umowa sprzedaży'"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM powiazanie_czynnosc_klient p JOIN czynnosc c USING (id_czynnosci) WHERE c.numer_repertorium = '5/" + year + "'"));
            Assert.Equal(1500, Convert.ToDouble(BD.SExQueryS("SELECT SUM(wynagrodzenie_notariusza) FROM oplata o JOIN czynnosc c USING (id_czynnosci) WHERE c.numer_repertorium = '5/" + year + "'")));
            // The repertory counter advanced from 5 to 6 after the save.
            Assert.Equal(6, OstatnieId.CurrentData().NumerRepertorium);
            // A freshly built adding panel must list the new act.
            var panel = new DodawanieCzynnosciPanel();
            Assert.Contains(panel.Czynnosci, c => c.Numer_repertorium == "5/" + year);
        }

        [Fact]
        public void FeeTypedForTheCopiesIsSplitOverEveryCopyWithItsOwnVatRate()
        {
            Kancelaria();
            using (var form = Nowa())
            {
                // One copy for the parties and two other copies, so three copies in all.
                Field<FENLETEC.Controls.NumericBox>(form, "klienci").Value = 1;
                Field<FENLETEC.Controls.NumericBox>(form, "inne").Value = 2;
                ComboBox vat = Field<ComboBox>(form, "inneStVatCB");
                vat.SelectedItem = vat.Items.Cast<PodatekStawkiDane>().First(s => s.Stawka == 8);
                Field<PriceTextBox>(form, "wynagrodzenie").Value = 300;
                // The fee typed in is spread when the KeyUp handler runs: 300 / 3 = 100 per copy.
                Call(form, "wynagrodzenie_KeyUp", null, null);
                // one copy for the parties and two "other" copies: 100 each, VAT at 8% on the other ones
                Assert.Equal(new[] { 100.0, 100.0, 100.0 }, form.Czynnosc.Wypisy.Select(w => w.Oplaty[0].WynagrodzenieNotariusza));
                // Skip(1) leaves out the parties' copy. The two other copies carry VAT at 8% of
                // 100 = 8.0, rounded to cents.
                Assert.Equal(new[] { 8.0, 8.0 }, form.Czynnosc.Wypisy.Skip(1).Select(w => Math.Round(w.Oplaty[0].PodatekVAT, 2)));
            }
        }

        [Fact]
        public void SurveyWithNoFeeIsSavedWithItsNewAct()
        {
            Kancelaria();
            BD.SExNonQuery("DELETE FROM ankieta");
            using (var form = Nowa())
            {
                Wypelnij(form, "Umowa zamiany");
                // The survey dialog is confirmed through its OK handler while the standard-survey
                // handler runs.
                using (new Dialogs().On<FENLETEC.Repertorium.Widoki.Ankieta.AnkietaDialog>(d => d.okBT_Click(null, EventArgs.Empty)))
                    Call(form, "analizaGiif_NewStandardBT_ItemClick", null, null);
                Zapisz(form);
            }
            // The survey is linked to the saved act, and no survey is left without an act.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM ankieta a JOIN czynnosc c USING (id_czynnosci) WHERE c.tytul = 'Umowa zamiany'"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM ankieta WHERE id_czynnosci IS NULL"));
            BD.SExNonQuery("DELETE FROM ankieta"); // the survey tests pick the first listed survey
        }

        [Fact]
        public void CopiesThatCannotBeBuiltStopTheSaveWithAMessage()
        {
            Kancelaria();
            using (var form = Nowa())
            {
                Wypelnij(form, "Umowa dożywocia");
                Field<FENLETEC.Controls.NumericBox>(form, "klienci").Value = 1;
                // Clears the VAT rate of the parties' copy so the copies cannot be built.
                Field<ComboBox>(form, "klienciStVatCB").SelectedIndex = -1; // no VAT rate chosen for the parties' copy
                var tabs = Field<DevExpress.XtraTab.XtraTabControl>(form, "CzynnoscTab");
                tabs.SelectedTabPage = tabs.TabPages.Last(p => p.PageVisible);
                using (var d = new Dialogs())
                {
                    Field<Button>(form, "PotwierdzButton").PerformClick();
                    // The save must stop with a message naming the copies ("wypisów"). The form
                    // stays open and no act row is written (896).
                    Assert.Contains(d.Messages, m => m.Contains("wypisów"));
                }
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(0, Count("SELECT COUNT(*) FROM czynnosc WHERE tytul = 'Umowa dożywocia'"));
        }

        [Fact]
        public void EditedActKeepsItsNumberAndStoresTheChanges()
        {
            Kancelaria();
            using (var form = Nowa())
            {
                Wypelnij(form, "Umowa darowizny");
                Zapisz(form);
            }
            // Count reads the id of the act just saved; its title is unique among the rows.
            long id = Count("SELECT id_czynnosci FROM czynnosc WHERE tytul = 'Umowa darowizny'");
            using (var form = new CzynnoscXForm(CzynnoscXForm.ViewType.Edycja))
            {
                form.Czynnosc = CzynnoscRepertoriumZWypisami.Create(id);
                form.Show();
                Field<DevExpress.XtraEditors.TextEdit>(form, "tytulCE").Text = "Umowa darowizny lokalu";
                // Drops the second party, so one client link is expected after the save (919).
                form.Czynnosc.Klienci.RemoveAt(1);
                Zapisz(form);
            }
            Assert.Equal("Umowa darowizny lokalu", BD.SExQueryS("SELECT tytul FROM czynnosc WHERE id_czynnosci = " + id));
            // The edit keeps number "5/<year>", and the counter stays at 6, so no new number is
            // drawn.
            Assert.Equal("5/" + DateTime.Today.Year, BD.SExQueryS("SELECT numer_repertorium FROM czynnosc WHERE id_czynnosci = " + id));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM powiazanie_czynnosc_klient WHERE id_czynnosci = " + id));
            Assert.Equal(6, OstatnieId.CurrentData().NumerRepertorium);
        }

        [Fact]
        public void TemplateIsSavedAndStartsANewAct()
        {
            Kancelaria();
            using (var form = Nowa())
            {
                Wypelnij(form, "Pełnomocnictwo ogólne");
                // The scope answers the template save's dialog with OK.
                using (new Dialogs(DialogResult.OK))
                    Call(form, "ZapiszSzablonButton_Click", null, null);
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM czynnosc WHERE status = 'SZABLON' AND tytul = 'Pełnomocnictwo ogólne'"));

            using (var form = Nowa())
            {
                // Picks the first template in the selection grid and closes the chooser with OK.
                using (new Dialogs().On<FENLETEC.Controls.Dex.SzablonSelectDxForm>(wybor =>
                {
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(wybor, "szablonyGridView").SelectRow(0);
                    wybor.DialogResult = DialogResult.OK;
                }))
                    Call(form, "SelectSzablonButton_Click", null, null);
                // Title and both parties come from the template. A kind of activity is added again
                // before saving.
                Assert.Equal("Pełnomocnictwo ogólne", form.Czynnosc.Dane.Tytul);
                Assert.Equal(2, form.Czynnosc.Klienci.Count);
                Field<FENLETEC.Controls.Shared.OperationTypes>(form, "statystyka").Rodzaje.Add(ListaDostepnychRodzajow.Create(DateTime.Today).First(r => r.Numer > 0));
                Zapisz(form);
            }
            // The act from the template gets "5/<year>", and the template row remains: there is
            // still exactly one SZABLON row.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM czynnosc WHERE status = 'DZISIEJSZY' AND tytul = 'Pełnomocnictwo ogólne' AND numer_repertorium = '5/" + DateTime.Today.Year + "'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM czynnosc WHERE status = 'SZABLON'"));
        }

        [Fact]
        public void ActDuplicatedTwiceWithPartiesAndFeesGetsTheNextNumbers()
        {
            Kancelaria();
            using (var form = Nowa())
            {
                Wypelnij(form, "Umowa najmu");
                Zapisz(form);
            }
            using (new Dialogs().On<PowielCzynnoscForm>(form =>
            {
                // Asks for two duplicates of the act saved just before.
                form.IleRazy = 2;
                Field<Button>(form, "PotwierdzButton").PerformClick();
            }))
                new DodawanieCzynnosciPanel().Powiel();

            int year = DateTime.Today.Year;
            // The original holds 5, so the copies get 6 and 7. Each copy has both parties and the
            // fee sum 1500, and the counter ends at 8.
            foreach (string numer in new[] { "6/" + year, "7/" + year })
            {
                Assert.Equal(2, Count("SELECT COUNT(*) FROM powiazanie_czynnosc_klient p JOIN czynnosc c USING (id_czynnosci) WHERE c.numer_repertorium = '" + numer + "' AND c.tytul = 'Umowa najmu'"));
                Assert.Equal(1500, Convert.ToDouble(BD.SExQueryS("SELECT SUM(wynagrodzenie_notariusza) FROM oplata o JOIN czynnosc c USING (id_czynnosci) WHERE c.numer_repertorium = '" + numer + "'")));
            }
            Assert.Equal(8, OstatnieId.CurrentData().NumerRepertorium);
        }

        [Fact]
        public void ArchiveTabListsActsNotTemplatesAndSavesItsEditsWhenTheTabOrTheViewIsLeft()
        {
            Act(1, "1/" + DateTime.Today.Year, DateTime.Today, "ARCHIWUM");
            // The template row must not appear in the archive grid, which holds the single
            // archived act.
            Act(2, "Szablon_2", DateTime.Today, "SZABLON");
            XPOConnection();
            RepertoriumForm main = StartTests.MainWindow();
            main.Show();
            main.SwitchView(RepertoriumView.Czynnosci, true);
            var czynnosci = (CzynnosciPanel)Field<Control>(main, "ViewCurrent");
            var tabs = Field<TabControl>(czynnosci, "CzynnosciTabControl");
            tabs.SelectedTab = tabs.TabPages["archiwumTabPage"];
            DataGridView wpisy = czynnosci.archiwumPanel.Controls.OfType<DataGridView>().Single();
            Assert.Equal("1/" + DateTime.Today.Year, wpisy.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);

            // Column 4 of the grid is the notes field; the test reads it back from the uwagi
            // column.
            wpisy.Rows[0].Cells[4].Value = "Wypis wydano";
            using (var d = new Dialogs(DialogResult.Yes))
            {
                // Leaving the archive tab with an unsaved edit asks to save once; Yes stores the
                // note.
                tabs.SelectedTab = tabs.TabPages["dodawanieTabPage"];
                Assert.Equal("Zostały wprowadzone zmiany. Czy chcesz je zapisać?", d.Messages.Single());
            }
            Assert.Equal("Wypis wydano", BD.SExQueryS("SELECT uwagi FROM czynnosc WHERE id_czynnosci = 1"));

            tabs.SelectedTab = tabs.TabPages["archiwumTabPage"];
            // The same edit on the archive tab is saved when the whole view is switched away,
            // answered Yes.
            wpisy.Rows[0].Cells[4].Value = "Oryginał w teczce";
            using (new Dialogs(DialogResult.Yes))
                main.SwitchView(RepertoriumView.Skorowidz);
            Assert.Equal("Oryginał w teczce", BD.SExQueryS("SELECT uwagi FROM czynnosc WHERE id_czynnosci = 1"));
            main.Dispose();
        }

        internal static void XPOConnection()
        {
            BD bd = BD.SBD;
            // Builds the XPO database object from BD.SBD's current server, database, port and
            // credentials, then connects with false.
            FENLETEC.Classes.XPO.XPDB.NotarisXDB = new FENLETEC.Classes.XPO.XPODBo(bd.Serwer, bd.BazaDanych, bd.Port, bd.Uzytkownik, bd.Haslo);
            FENLETEC.Classes.XPO.XPDB.NotarisXDB.Connect(false);
        }
    }
}
