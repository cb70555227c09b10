/*
 * Handles user actions on the transaction-card list of the panel: double-click, keyboard keys and
 * toolbar buttons create, edit, correct, delete, lock, print and export cards to XML. Each handler
 * reads the selection in KartyListView, where column 0 holds the card id (parsed as a long and
 * passed to KartaTransakcji.Create) and column 4 holds a status whose first character 'B' marks a
 * locked card. The notary comes from uslugodawcy indexed by wyborNotariuszaTSCombo or from
 * AktualnyUslugodawca. Printing shares the probny field with DrukowanieKart. Most paths end by
 * rebuilding the list with InicjalizujKartyTransakcji, so the view reflects database changes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Repertorium.GIIF;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Panel wyświetlający karty transakcji
    /// </summary>
    public partial class GIIFPanel : WindowPanel
    {
        /// <summary>
        /// Klikniecie na element listy
        /// </summary>
        private void KartyListView_DoubleClick(object sender, EventArgs e)
        {
            // The first selected row picks the dialog mode: a locked card ('B' in the status
            // column) can only be corrected, and any other card is edited in place. The row's
            // status text must be non-empty for Text[0] to be read.
            if (KartyListView.SelectedItems[0].SubItems[4].Text[0] == 'B')
            {
                // The button handler is called directly with null arguments because neither
                // handler uses sender or e.
                korygujTSButton_Click(null, null);
            }
            else
            {
                edytujTSButton_Click(null, null);
            }
        }

        /// <summary>
        /// Opuszczenie panelu kart
        /// </summary>
        private void KartyListView_Leave(object sender, EventArgs e)
        {
            // Runs KartyZgromadzZaznaczone each time focus leaves the list.
            KartyZgromadzZaznaczone();
        }

        /// <summary>
        /// Obsługa menu kontekstowego
        /// </summary>
        private void KartyListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key reuses a toolbar handler and is allowed only when that button is enabled,
            // so keyboard and toolbar permissions always match.
            switch (e.KeyCode)
            {
                //Insert - wstawienie nowej pozycji, pozwolone jezeli jest to dozwolone
                case Keys.Insert:
                {
                    if (nowaTSButton.Enabled) KartyNowaButton_Click(null, null);
                    break;
                }

                //Enter - oznacza klikniecie w pozycje
                case Keys.Enter:
                {
                    // Enter acts only on a single selection, because the double-click path reads
                    // SelectedItems[0] and would pick one card out of many.
                    if (korygujTSButton.Enabled || edytujTSButton.Enabled)
                        if (KartyListView.SelectedIndices.Count == 1) KartyListView_DoubleClick(null, null);
                    break;
                }

                //delete - jezeli usuwanie dozwolone oraz tylko gdy zaznaczono 1 element
                case Keys.Delete:
                {
                    // Delete also requires exactly one selected card, matching the single-card
                    // logic in usunTSButton_Click.
                    if (usunTSButton.Enabled && KartyListView.SelectedIndices.Count == 1)
                        usunTSButton_Click(null, null);
                    break;
                }
            }
        }

        /// <summary>
        /// Tworzenie nowej karty
        /// </summary>
        private void KartyNowaButton_Click(object sender, EventArgs e)
        {
            try
            {
                // 'N' opens the form for a new card, as opposed to 'E' for edit and 'K' for
                // correction below.
                KartaTransakcjiForm Okno = new KartaTransakcjiForm(('N'));
                KartaTransakcji Karta = new KartaTransakcji();

                // The new card is prefilled from the notary chosen in the combo: the service
                // provider itself, its organisational unit number, and its card place and unit.
                Karta.Czynnosc.Uslugodawca = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex];
                Karta.Dane.NumerJednostkiOrganizacyjnej = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].NumerJednostki;
                Karta.Dane.MiejsceTransakcji = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].MiejscowoscKarty;
                Karta.Dane.JednostkaTransakcji = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].JednostkaKarty;
                Okno.Karta = Karta;
                // The list is reloaded only when the dialog returns OK, so a cancelled new card
                // leaves the view unchanged.
                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    InicjalizujKartyTransakcji();
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.ToString());
            }
        }

        /// <summary>
        /// Edycja karty
        /// </summary>
        private void edytujTSButton_Click(object sender, EventArgs e)
        {
            try
            {
                KartaTransakcjiForm okno = new KartaTransakcjiForm(('E'));
                // Loads the card by the id in column 0, so a non-numeric id throws and is shown by
                // the catch below.
                okno.Karta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
                okno.ShowDialog();
                // The list is reloaded whatever the dialog result, and the selection handler then
                // runs again so anything derived from the current selection is recomputed against
                // the new rows.
                InicjalizujKartyTransakcji();
                KartyListView_SelectedIndexChanged(null, null);
            }
            catch (Exception E)
            {
                MessageBox.Show(E.ToString());
            }
        }

        /// <summary>
        /// Edycja karty
        /// </summary>
        private void korygujTSButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Correction mode works on a copy loaded from the database; the object created on
                // the next line is replaced at once by Create.
                KartaTransakcjiForm okno = new KartaTransakcjiForm(('K'));
                KartaTransakcji karta = new KartaTransakcji();
                karta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
                // Transmisja is cleared before the form opens, so the correcting card starts with
                // an empty Transmisja value.
                karta.Dane.Transmisja = "";
                okno.Karta = karta;
                // Both branches reload the list, so the view is refreshed whether the correction
                // is saved or cancelled.
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    InicjalizujKartyTransakcji();
                }
                else
                {
                    InicjalizujKartyTransakcji();
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.ToString());
            }
        }

        /// <summary>
        /// Usuwanie karty
        /// </summary>
        private void usunTSButton_Click(object sender, EventArgs e)
        {
            // These two calls sit outside the try block, so an exception from them leaves this
            // handler instead of reaching the message box below.
            KartaTransakcji karta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
            // PobierzNumerRejestracji is treated as the next free number for that day and
            // provider, so subtracting one gives the last used number; for example a result of 8
            // means only the card numbered 7 may be deleted.
            long lastRegistryNumber = DaneKartyNotariusza.PobierzNumerRejestracji(karta.Dane.DataRejestracjiTransakcji, AktualnyUslugodawca.IdUslugodawcy) - 1;
            try
            {
                //Karta zablokowana
                if (karta.Dane.Zablokowana) throw new Exception("Nie można usunąć zablokowanej karty");
                //Karta jest korygująca lub jest to ostatnia karta o odpowiednim numerze
                if (karta.Dane.Status == 0 || lastRegistryNumber == long.Parse(karta.Dane.NumerRejestracjiTransakcji))
                {
                    //Chcemy usunąć kartę korygującą
                    if (karta.Dane.Status == 0)
                    {
                        // Status 0 cards (correcting cards) may be deleted whatever their number,
                        // and deleting them does not touch the day's registration counter.
                        if (MessageBox.Show(karta.Dane.IdKarty.ToString() + ": Karta korygująca o dacie rejestracji: " + karta.Dane.DataRejestracjiTransakcji.ToString() + "\n   i numerze rejestracji transakcji: "
                                            + karta.Dane.NumerRejestracjiTransakcji + " zostanie usunięta.\nCzy chcesz usunąć wybraną kartę?", "Usuwanie karty transakcji"
                                , MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            BD.SExNonQuery(karta.Delete());
						}
					}
					else
					{
						if (MessageBox.Show(karta.Dane.IdKarty.ToString() + ": Karta o dacie rejestracji: " + karta.Dane.DataRejestracjiTransakcji.ToString() + "\n   i numerze rejestracji transakcji: "
											+ karta.Dane.NumerRejestracjiTransakcji + " zostanie usunięta.\nCzy chcesz usunąć wybraną kartę?", "Usuwanie karty transakcji"
							, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
						{
							// The counter record is loaded for the card's registration date and
							// the current provider before the card is deleted, so the decrement
							// applies to the same day the number came from.
							DaneKartyNotariusza daneKarty = new DaneKartyNotariusza();
							daneKarty.Load(karta.Dane.DataRejestracjiTransakcji, AktualnyUslugodawca.IdUslugodawcy);

							// The card is deleted first and the counter is lowered afterwards, so
							// the next card registered that day reuses the freed number; for
							// example, deleting card 7 with next free number 8 makes 7 free again.
							BD.SExNonQuery(karta.Delete());
							//Zmniejszenie ilości wymaga opisania końca numeracji
							daneKarty.DecrementNumerRejestracji();
							daneKarty.Save();

							//Usunięcie powiązanej czynności GIIF z repertorium
							if (karta.Czynnosc.Dane.Status == StatusCzynnosci.Typ.ekwNepU)
							{
								// When the linked activity has status ekwNepU, its GIIF rows in
								// czynnosc are removed by repertory number. The number is passed
								// through MySqlHelper.EscapeString because it is concatenated into
								// the SQL text.
								BD.SExNonQuery("DELETE FROM czynnosc WHERE numer_repertorium='" + MySqlHelper.EscapeString(karta.Czynnosc.Dane.NumerRepertorium.CalyNumer)
											   + "' AND status='GIIF'");
							}
						}
					}
                }
                //Nie możemy usunąć karty, nie jest korygująca i nie jest ostatnia
                else
                {
                    // A non-correcting card that is not the last one of its day is refused, and
                    // the message gives the number that could be deleted instead.
                    MessageBox.Show("Dozwolone jest usuwanie tylko ostatnio zarejestrowanej karty w danym dniu.\nW dniu " + karta.Dane.DataRejestracjiTransakcji.ToString() +
                                    " jest to karta o numerze rejestracji równym " + lastRegistryNumber.ToString());

                }

                // The list is reloaded even when the user cancelled or the deletion was refused.
                InicjalizujKartyTransakcji();
            }
            catch (Exception E)
            {
                MessageBox.Show(E.ToString());
            }
        }

        /// <summary>
        /// Operuje na kliknięciu zablokowania
        /// </summary>
        private void zablokojTSButton_Click(object sender, EventArgs e)
        {
            // Locking is irreversible from the user's side, so it needs confirmation; cancelling
            // changes nothing and skips the reload.
            if (MessageBox.Show("Wybrane karty transakcji zostaną zablokowane.\nPo zablokowaniu nie można edytować ani usunąć karty transakcji.\nCzy chcesz zablokować wybrane karty?",
                                "Blokowanie kart transakcji", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                ZablokujKarty();
                InicjalizujKartyTransakcji();
            }
        }

        /// <summary>
        /// Operuje na klikniecie w drukuj
        /// </summary>
        private void drukujTSButton_Click(object sender, EventArgs e)
        {
            // probny is a panel field rather than a parameter, so it is set just around the
            // DrukowanieKart call and reset to false afterwards, leaving later calls in non-trial
            // mode.
            probny = false;

            // Metoda pita czy wydruk ma byc probny, w ktorym wypadku nie ma zarejestrowywania numerow kart i zmiany listingu ani zmieniania zablokowania
            if (MessageBox.Show("Czy jest to wydruk próbny?(Wydruk próbny nie zablokuje wybranych kart transakcji. Na wydruku nie będą też uwzględniane numery kart transakcji)",
                                "Drukowanie kart transakcji", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A trial print neither locks the cards nor shows their card numbers, according to
                // the prompt text.
                probny = true;
                DrukowanieKart();
                probny = false;
            }
            else
            {
                // A real print needs every selected card locked; a single unlocked card is enough
                // to ask for confirmation.
                bool doZablokowania = false;
                foreach (int i in KartyListView.SelectedIndices)
                    if (KartyListView.Items[i].SubItems[4].Text[0] != 'B') //Kodowanie statusu B - Zablokowane
                    {
                        doZablokowania = true;
                        break;
                    }

                if (doZablokowania)
                {
                    if (MessageBox.Show("Wybrane karty transakcji, przed wydrukiem, zostaną zablokowane. Czy chcesz wydrukować karty transakcji?",
                                        "Drukowanie kart transakcji", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Cards are locked before printing, so cancelling the prompt prints
                        // nothing at all.
                        ZablokujKarty();
                        DrukowanieKart();
                    }
                }
                else
                {
                    // When all selected cards are already locked, printing starts without a
                    // further prompt.
                    DrukowanieKart();
                }
            }

            // The list is reloaded after every print path, including a cancelled one.
            InicjalizujKartyTransakcji();
        }

        /// <summary>
        /// Zapisuje karty do pliku XML
        /// </summary>
        private void zapiszXMLTSButton_Click(object sender, EventArgs e)
        {
            // Holds the file counter record for today; it is loaded only if the user confirms the
            // summary.
            DaneKartyNotariusza data_karty = new DaneKartyNotariusza();
            bool doZablokowania = false;
            foreach (int i in KartyListView.SelectedIndices)
                if (KartyListView.Items[i].SubItems[4].Text[0] != 'B') //Kodowanie statusu B - Zablokowane
                {
                    doZablokowania = true;
                    break;
                }

            // If the user cancels locking, doZablokowania stays true and the whole export,
            // including the final reload, is skipped.
            if (doZablokowania)
            {
                if (MessageBox.Show("Wybrane karty transakcji, po zapisie do pliku XML zostaną zablokowane. Czy chcesz zapisać karty transakcji?",
                                    "Zapis kart transakcji", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    ZablokujKarty();
                    // Clearing the flag after locking lets the export block below run.
                    doZablokowania = false;
                }
            }

            if (!doZablokowania)
            {
                ListaKartTransakcji listaPodstawowe = new ListaKartTransakcji();
                ListaKartTransakcji listaPodejrzane = new ListaKartTransakcji();
                ListaKartTransakcji listaZwiazane = new ListaKartTransakcji();
                ListaKartTransakcji listaGotowkowe = new ListaKartTransakcji();
                ListaKartTransakcji listaWierzytelnosci = new ListaKartTransakcji();
                ListaKartTransakcji listaDarowizn = new ListaKartTransakcji();
                ListaKartTransakcji listaBoi = new ListaKartTransakcji();

                // Each card goes to exactly one list, and the first test that matches wins: a
                // status 0 card goes to the K list even if its suspicion code is "0000". After
                // that come suspicion codes "0000" or "9000", then link code 1, then the second
                // character of KodRodzajuTransakcji ('1', '2' or '6'), and the B list takes the
                // rest. That code must therefore be at least two characters long.
                foreach (int i in KartyListView.SelectedIndices)
                {
                    KartaTransakcji karta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.Items[i].SubItems[0].Text));
                    if (karta.Dane.Status == 0)
                    {
                        listaPodstawowe.Add(karta);
                    }
                    else if (karta.Dane.KodTransakcjiPodejrzanej == "0000" || karta.Dane.KodTransakcjiPodejrzanej == "9000")
                    {
                        listaPodejrzane.Add(karta);
                    }
                    else if (karta.Dane.KodPowiazaniaTransakcji == 1)
                    {
                        listaZwiazane.Add(karta);
                    }
                    else if (karta.Dane.KodRodzajuTransakcji[1] == '1')
                    {
                        listaWierzytelnosci.Add(karta);
                    }
                    else if (karta.Dane.KodRodzajuTransakcji[1] == '2')
                    {
                        listaGotowkowe.Add(karta);
                    }
                    else if (karta.Dane.KodRodzajuTransakcji[1] == '6')
                    {
                        listaDarowizn.Add(karta);
                    }
                    else
                    {
                        listaBoi.Add(karta);
                    }
                }

                // The number of non-empty lists is the number of files this export produces, and
                // the day's file counter is advanced by it.
                int ile_list_nie_pustych = 0;
                if (listaPodstawowe.Count != 0) ile_list_nie_pustych++;
                if (listaPodejrzane.Count != 0) ile_list_nie_pustych++;
                if (listaZwiazane.Count != 0) ile_list_nie_pustych++;
                if (listaGotowkowe.Count != 0) ile_list_nie_pustych++;
                if (listaWierzytelnosci.Count != 0) ile_list_nie_pustych++;
                if (listaDarowizn.Count != 0) ile_list_nie_pustych++;
                if (listaBoi.Count != 0) ile_list_nie_pustych++;

                int numer_pliku = DaneKartyNotariusza.PobierzNumerPliku(DateTime.Now, AktualnyUslugodawca.IdUslugodawcy);
                // For example, three non-empty lists and a current file number of 5 give a next
                // number of 8; both values are passed by ref so UstalNazwe can update them as
                // names are assigned.
                int numer_pliku_nastepny = ile_list_nie_pustych + numer_pliku;

                string[] nazwa = new string[7];

                string data_utworzenia_pliku =
                    "Zapisuję następujące karty transakcji:\n" +
                    "Notariusz: " + AktualnyUslugodawca.Imie + " " + AktualnyUslugodawca.Nazwisko +
                    "\nNumer NIP notariusza: " + AktualnyUslugodawca.NIP +
                    "\nNumer jednostki organizacyjnej: " + AktualnyUslugodawca.NumerJednostki +
                    "\n";

                string skrot = AktualnyUslugodawca.OznaczenieIO;

                // The calls run in a fixed order and each fills its own slot of nazwa with its own
                // letter, so slot j always lines up with the same list in the save calls and file
                // entries below.
                UstalNazwe(listaPodstawowe, ref data_utworzenia_pliku, "K", ref nazwa[0], ref numer_pliku_nastepny, ref numer_pliku, skrot);
                UstalNazwe(listaPodejrzane, ref data_utworzenia_pliku, "P", ref nazwa[1], ref numer_pliku_nastepny, ref numer_pliku, skrot);
                UstalNazwe(listaZwiazane, ref data_utworzenia_pliku, "Z", ref nazwa[2], ref numer_pliku_nastepny, ref numer_pliku, skrot);
                UstalNazwe(listaGotowkowe, ref data_utworzenia_pliku, "G", ref nazwa[3], ref numer_pliku_nastepny, ref numer_pliku, skrot);
                UstalNazwe(listaWierzytelnosci, ref data_utworzenia_pliku, "W", ref nazwa[4], ref numer_pliku_nastepny, ref numer_pliku, skrot);
                UstalNazwe(listaDarowizn, ref data_utworzenia_pliku, "D", ref nazwa[5], ref numer_pliku_nastepny, ref numer_pliku, skrot);
                UstalNazwe(listaBoi, ref data_utworzenia_pliku, "B", ref nazwa[6], ref numer_pliku_nastepny, ref numer_pliku, skrot);

                // The summary built by UstalNazwe is shown first; cancelling leaves the file
                // counter and the database unchanged.
                if (MessageBox.Show(data_utworzenia_pliku, "Informacja o zapisywanych danych",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The file counter for today is raised by the number of produced files and
                    // saved before the cards are written.
                    data_karty.Load(DateTime.Now, AktualnyUslugodawca.IdUslugodawcy);
                    data_karty.UpdateNumerPliku(ile_list_nie_pustych);
                    data_karty.Save();

                    // All seven lists add their statements to one Queries object, which is run in
                    // a single SExNonQuery call after every list has been processed.
                    Queries Query = new Queries();
                    ZapiszListeKart(listaPodstawowe, nazwa[0], Query);
                    ZapiszListeKart(listaPodejrzane, nazwa[1], Query);
                    ZapiszListeKart(listaZwiazane, nazwa[2], Query);
                    ZapiszListeKart(listaGotowkowe, nazwa[3], Query);
                    ZapiszListeKart(listaWierzytelnosci, nazwa[4], Query);
                    ZapiszListeKart(listaDarowizn, nazwa[5], Query);
                    ZapiszListeKart(listaBoi, nazwa[6], Query);

                    BD.SExNonQuery(Query);


                    //Tworzenie tablicy z sciezkami, w ktorych jest zapisywany plik
                    ArrayList sciezki = new ArrayList();

                    // Forward slashes become backslashes and a trailing backslash is added, so
                    // "D:/giif" becomes "D:\giif\" before the date folder is appended.
                    string xmlPath = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].SciezkaZapisu;
                    xmlPath = xmlPath.Replace("/", "\\");
                    if (!xmlPath[xmlPath.Length - 1].Equals('\\'))
                    {
                        xmlPath = xmlPath + "\\";
                    }

                    for (int j = 0; j < nazwa.Length; j++)
                    {
                        // Slots left null are skipped, so only lists that received a file name get
                        // a full path under the yyyy-MM-dd folder.
                        if (nazwa[j] != null)
                        {
                            sciezki.Add(xmlPath + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwa[j]);
                        }
                    }

                    //Zapisanie informacji o pliku do bazy danych
                    new GiifPlikiList
                    {
                        {xmlPath + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwa[0], listaPodstawowe, TypPlikuGiiF.Podstawowa},
                        {xmlPath + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwa[1], listaPodejrzane, TypPlikuGiiF.Podstawowa},
                        {xmlPath + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwa[2], listaZwiazane, TypPlikuGiiF.Podstawowa},
                        {xmlPath + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwa[3], listaGotowkowe, TypPlikuGiiF.Podstawowa},
                        {xmlPath + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwa[4], listaWierzytelnosci, TypPlikuGiiF.Podstawowa},
                        {xmlPath + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwa[5], listaDarowizn, TypPlikuGiiF.Podstawowa},
                        {xmlPath + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwa[6], listaBoi, TypPlikuGiiF.Podstawowa}
                    }.DBUpdateTyp();
                }

                // Na koniec zaktualizuj listę
                InicjalizujKartyTransakcji();
            }
        }
    }
}
