/*
 * Handlers on the transaction card panel write the selected cards to XML files, sign and encrypt
 * them, and send them by e-mail, then record each file's stage (Zaladowany, Podpisany, Wyslany) in
 * the database through GiifPlikiList. The main button handler runs the whole path in one go: it
 * locks the cards, sorts them into seven lists, names one file per list, writes, signs and sends,
 * then reloads the card list. Other toolbar handlers repeat single steps (signing, sending) for
 * files picked from listaPlikowGiif or from disk, and all of them use the notary selected in
 * wyborNotariuszaTSCombo for keys and paths. The rest of the handlers set the card filter presets
 * and create a new card for a selected repertory activity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Panel wyświetla karty transakcji i czynności
    /// </summary>
    public partial class GIIFPanel : WindowPanel
    {
        /// <summary>
        /// Runs lock, sort, name, write, sign and send for the cards selected in KartyListView. Any
        /// failed signing check returns straight out of the handler, which skips the later database
        /// updates, the sending and the final list reload.
        /// </summary>
        private void zapiszXmlPodpiszIWyslijTSButton_Click(object sender, EventArgs e)
        {
            #region Walidacja
            FENLETEC.Classes.DataBase.DaneKartyNotariusza daneKartyNotariusza = new FENLETEC.Classes.DataBase.DaneKartyNotariusza();
            bool czy_nie_zablokowane = false;

            // Looks for at least one selected card whose fifth column does not start with 'B'; one
            // is enough to need the lock question, so the loop stops at the first hit.
            foreach (int i in KartyListView.SelectedIndices)
            {
                if(KartyListView.Items[i].SubItems[4].Text[0] != 'B')
                {
                    czy_nie_zablokowane = true;
                    break;
                }
            }


            // If the user cancels, czy_nie_zablokowane stays true, so nothing is written and the
            // list is not reloaded. If every selected card already starts with 'B', the question
            // is skipped and the handler goes straight on.
            if (czy_nie_zablokowane && MessageBox.Show("Wybrane karty transakcji, po zapisie do pliku XML zostaną zablokowane. Czy chcesz zapisać karty transakcji?", "Zapis kart transakcji", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                ZablokujKarty();
                czy_nie_zablokowane = false;
            }


            // Reached when every selected card was already locked or the user agreed to lock them
            // now.
            if (!czy_nie_zablokowane)
            {
                //nowa karta transakcji
                FENLETEC.Classes.BasicData.ListaKartTransakcji listaK = new FENLETEC.Classes.BasicData.ListaKartTransakcji();
                //karta powstała w wyniku zmiany karty poprzedniej
                FENLETEC.Classes.BasicData.ListaKartTransakcji listaP = new FENLETEC.Classes.BasicData.ListaKartTransakcji();
                //podmiot zablokowany
                FENLETEC.Classes.BasicData.ListaKartTransakcji listaZ = new FENLETEC.Classes.BasicData.ListaKartTransakcji();
                //kupno dokument zewnętrzny
                FENLETEC.Classes.BasicData.ListaKartTransakcji listaG = new FENLETEC.Classes.BasicData.ListaKartTransakcji();
                //sprzedaż dokument zewnętrzny
                FENLETEC.Classes.BasicData.ListaKartTransakcji listaW = new FENLETEC.Classes.BasicData.ListaKartTransakcji();
                //sprzedaż dokument z kancelarii
                FENLETEC.Classes.BasicData.ListaKartTransakcji listaD = new FENLETEC.Classes.BasicData.ListaKartTransakcji();
                //inne transakcje
                FENLETEC.Classes.BasicData.ListaKartTransakcji listaB = new FENLETEC.Classes.BasicData.ListaKartTransakcji();
                #region Utwórz listy transakcji do wysłania

                // Each card is reloaded by the id in the first column and goes into exactly one
                // list. The tests run in order, so the earlier test wins: status 0 goes to K even
                // if it also has a suspicious code. After that come the codes "0000"/"9000", then
                // KodPowiazaniaTransakcji 1, then the second character of KodRodzajuTransakcji.
                // For example, "0732" has '7' as its second character, so that card lands in
                // listaB.
                foreach (int index in KartyListView.SelectedIndices)
                {
                    FENLETEC.Classes.BasicData.KartaTransakcji karta = FENLETEC.Classes.BasicData.KartaTransakcji.Create(System.Convert.ToInt64(KartyListView.Items[index].SubItems[0].Text));

                    if (karta.Dane.Status == 0)
                        listaK.Add(karta);
                    else if (karta.Dane.KodTransakcjiPodejrzanej == "0000" || karta.Dane.KodTransakcjiPodejrzanej == "9000")
                        listaZ.Add(karta);
                    else if (karta.Dane.KodPowiazaniaTransakcji == 1)
                        listaP.Add(karta);
                    else if(karta.Dane.KodRodzajuTransakcji[1] == '1')
                        listaW.Add(karta);
                    else if(karta.Dane.KodRodzajuTransakcji[1] == '2')
                        listaG.Add(karta);
                    else if(karta.Dane.KodRodzajuTransakcji[1] == '6')
                        listaD.Add(karta);
                    else
                        listaB.Add(karta);
                    
                }

                #endregion
                //iloczyn listy list transakcji do wysłania
                int iloczyn = 0;
                // Counts how many of the seven lists are non-empty, which is the number of files
                // this run will produce.
                if (listaK.Count != 0)
                    iloczyn++;
                if (listaZ.Count != 0)
                    iloczyn++;
                if (listaP.Count != 0)
                    iloczyn++;
                if (listaG.Count != 0)
                    iloczyn++;
                if (listaW.Count != 0)
                    iloczyn++;
                if (listaD.Count != 0)
                    iloczyn++;
                if (listaB.Count != 0)
                    iloczyn++;

                //nr pliku pocz dla aktualnej daty
                int numerPlikuPocz = FENLETEC.Classes.DataBase.DaneKartyNotariusza.PobierzNumerPliku(DateTime.Now, AktualnyUslugodawca.IdUslugodawcy);

                // Keeps the plain count of files (before the start number is added) for
                // UpdateNumerPliku below.
                int numerPliku = iloczyn;
                
                #region Nazwy XML 
                // One name slot per list. The slot index ties a list to its file in every later
                // step.
                string[] Nazwy = new string[7];
                #region Komunikat o plikach do zapisania
                // iloczyn now holds start number plus file count. For example, a start of 5 with 3
                // non-empty lists gives 8, while numerPliku stays 3. Both values are passed by ref
                // to UstalNazwe.
                iloczyn += numerPlikuPocz;

                string Komunikat = "Zapisuję następujące karty transakcji:\nNotariusz: " + AktualnyUslugodawca.Imie + " " + AktualnyUslugodawca.Nazwisko + "\nNumer NIP notariusza: " + AktualnyUslugodawca.NIP
                    + "\nNumer jednostki organizacyjnej: " + AktualnyUslugodawca.NumerJednostki + "\n";

                string ioid = AktualnyUslugodawca.OznaczenieIO;

                // Each list is paired with a letter and a slot in Nazwy. The same slot order is
                // repeated in ZapiszListeKart and giifPlikle.Add below, so the three sequences
                // must stay aligned.
                UstalNazwe(listaK, ref Komunikat, "K", ref Nazwy[0], ref iloczyn, ref numerPlikuPocz, ioid);
                UstalNazwe(listaZ, ref Komunikat, "P", ref Nazwy[1], ref iloczyn, ref numerPlikuPocz, ioid);
                UstalNazwe(listaP, ref Komunikat, "Z", ref Nazwy[2], ref iloczyn, ref numerPlikuPocz, ioid);
                UstalNazwe(listaG, ref Komunikat, "G", ref Nazwy[3], ref iloczyn, ref numerPlikuPocz, ioid);
                UstalNazwe(listaW, ref Komunikat, "W", ref Nazwy[4], ref iloczyn, ref numerPlikuPocz, ioid);
                UstalNazwe(listaD, ref Komunikat, "D", ref Nazwy[5], ref iloczyn, ref numerPlikuPocz, ioid);
                UstalNazwe(listaB, ref Komunikat, "B", ref Nazwy[6], ref iloczyn, ref numerPlikuPocz, ioid);

                #endregion
                #endregion

                // Cancelling here leaves the cards locked but writes nothing; the list is still
                // reloaded afterwards.
                if (MessageBox.Show(Komunikat, "Informacja o zapisywanych danych", MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The file number for today is stored before any XML is written.
                    daneKartyNotariusza.Load(DateTime.Now, AktualnyUslugodawca.IdUslugodawcy);
                    daneKartyNotariusza.UpdateNumerPliku(numerPliku);
                    daneKartyNotariusza.Save();

                    #region Zapisz pliki XML

                    // ZapiszListeKart calls add to this shared query object, which is run once
                    // after all seven calls.
                    FENLETEC.DataBase.Queries q = new FENLETEC.DataBase.Queries();

                    ZapiszListeKart(listaK, Nazwy[0], q);
                    ZapiszListeKart(listaZ, Nazwy[1], q);
                    ZapiszListeKart(listaP, Nazwy[2], q);
                    ZapiszListeKart(listaG, Nazwy[3], q);
                    ZapiszListeKart(listaW, Nazwy[4], q);
                    ZapiszListeKart(listaD, Nazwy[5], q);
                    ZapiszListeKart(listaB, Nazwy[6], q);

                    FENLETEC.DB.BD.SExNonQuery(q, 15);
                    #endregion

                    #region Podpisz pliki

                    #region  Plików do podpisania
                    ArrayList filesToDigitalSign = new ArrayList();

                    // Builds the notary's save folder. Forward slashes become backslashes and a
                    // trailing backslash is added when missing, so "C:/dane" becomes "C:\dane\".
                    // Files sit in a sub-folder named by today's date as yyyy-MM-dd.
                    string d = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].SciezkaZapisu;
                    d = d.Replace('/', '\\');
                    var lastChar = d[d.Length - 1];
                    if (!lastChar.Equals('\\'))
                        d += "\\";

                    // Only slots that received a name produce a path.
                    for (int n = 0; n < Nazwy.Length; n++)
                    {
                        if (Nazwy[n] != null)
                            filesToDigitalSign.Add(d + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + Nazwy[n]);
                    }
                    #endregion

                    #region Dodaj do bazy danych
                    FENLETEC.Classes.BasicData.GiifPlikiList giifPlikle = new FENLETEC.Classes.BasicData.GiifPlikiList();
                    // Records all seven lists under their expected paths as Zaladowany, then
                    // DBUpdateTyp stores those types. The signing loop below reads back these
                    // entries rather than the names.
                    giifPlikle.Add(d + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + Nazwy[0], listaK, (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zaladowany);
                    giifPlikle.Add(d + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + Nazwy[1], listaZ, (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zaladowany);
                    giifPlikle.Add(d + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + Nazwy[2], listaP, (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zaladowany);
                    giifPlikle.Add(d + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + Nazwy[3], listaG, (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zaladowany);
                    giifPlikle.Add(d + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + Nazwy[4], listaW, (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zaladowany);
                    giifPlikle.Add(d + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + Nazwy[5], listaD, (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zaladowany);
                    giifPlikle.Add(d + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + Nazwy[6], listaB, (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zaladowany);
                    giifPlikle.DBUpdateTyp();
                    #endregion

                    #region Podpisz

                    #region podpisz pliki kart transakcji

                    // Signs only entries still Zaladowany whose XML file exists on disk. A new
                    // PodpisElektroniczny is built for each file, and the key checks are repeated
                    // each time.
                    if (giifPlikle.Count > 0)
                    {
                        foreach (FENLETEC.Classes.BasicData.GiifPlikiDane plik in giifPlikle)
                        {
                            if (plik.Typ == (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zaladowany && File.Exists(plik.Plik))
                            {
                                #region Podpisz
                                FENLETEC.Classes.DigitalSign.PodpisElektroniczny askFilesigningPodpis = new FENLETEC.Classes.DigitalSign.PodpisElektroniczny();

                                // The checks run in a fixed order: public key folder, public
                                // certificate current, private key serial, card present in the
                                // reader, private certificate current. Only the two "not set"
                                // failures and the missing card show a message here; the "not
                                // current" checks return without one.
                                if (!askFilesigningPodpis.UstawKluczPubliczny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].GiifPulicKeyDir))
                                {
                                    MessageBox.Show("Brak ustawionego podpisu elektronicznego GIIF. Proszę ustawić prawidłowy aktualny podpis elektroniczny dla notariusza w zakładce Ustawienia / Użytkownicy / Wybrany notariusz / Podpis elektroniczny / Pole:  Wskaż certyfikat GIIF !!!");
                                    return;
                                }

                                if (!askFilesigningPodpis.PospisPublicznyAktualny())
                                    return;

                                if (!askFilesigningPodpis.UstawKluczPrywatny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].PrivateKeySerial))
                                {
                                    MessageBox.Show("Brak ustawionego podpisu elektronicznego GIIF. Proszę ustawić prawidłowy aktualny podpis elektroniczny dla notariusza w zakładce Ustawienia / Użytkownicy / Wybrany notariusz / Podpis elektroniczny / Pole:  Wskaż certyfikat GIIF !!!");
                                    return;
                                }

                                if (!askFilesigningPodpis.PodpisPrywatnyWCzytniku())
                                {
                                    MessageBox.Show("Brak odpowiedniej karty z podpisem w czytniku. Dla " + uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].NazwaId + " !!!");
                                    return;
                                }

                                if (!askFilesigningPodpis.PospisPrywatnyAktualny())
                                    return; //Nie podpisuj !!                                               
                                // The signed and encrypted output goes to plik.PlikPodpisany. Only
                                // on success are the date and the Podpisany stage set. A failure
                                // returns at once, leaving later files unsigned and the new stages
                                // unsaved.
                                if (askFilesigningPodpis.PodpiszIszyfrojGiiF(plik.Plik, plik.PlikPodpisany))
                                {
                                    plik.DataPodpisania = DateTime.Now;
                                    plik.Typ = (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Podpisany;
                                }
                                else
                                {
                                    return;
                                }

                                #endregion Podpisz
                            }
                        }
                        // Stores the Podpisany stages set in the loop above.
                        giifPlikle.DBUpdateTyp();
                        #endregion
                    }
                    #endregion

                    #region Zapytanie o Wysłanie 
                    // These counters count files, not cards, across the entries that reached
                    // Podpisany with an existing signed file.
                    int wyslane = 0;
                    int niewyslane = 0;
                    if (giifPlikle.Count > 0)
                    {
                        foreach (FENLETEC.Classes.BasicData.GiifPlikiDane plik in giifPlikle)
                        {
                            if (plik.Typ == (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Podpisany && File.Exists(plik.PlikPodpisany))
                            {
                                // sendGiif shows its own message for each file, so the user sees
                                // one message per file plus the summary below.
                                if (this.sendGiif(plik.PlikPodpisany))
                                {
                                    plik.DataWyslania = DateTime.Now;
                                    plik.Typ = (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Wyslany;
                                    wyslane++;
                                }
                                else
                                {
                                    niewyslane++;
                                }
                            }
                        }
                        giifPlikle.DBUpdateTyp();
                    }

                    // The summary is shown only when something was attempted. Full success gives
                    // the check-later note, and any failure reports the number of unsent files.
                    if (wyslane > 0 && niewyslane == 0)
                    {
                        MessageBox.Show("Karty transakcji zostały wysłane do GIIF.\r\nSprawdź poprawność danych za 2-3 godzin logując się do SI GIIF, używając funkcji Widok GIIF/Strona www GIIF.", "Uwaga !!!");
                    }
                    else if (niewyslane > 0)
                    {
                        MessageBox.Show(niewyslane.ToString() + " kart transakcji nie zostało wysłanycg do GIIF.\r\nSprawdź poprawność danych za 2-3 godzin logując się do SI GIIF, używając funkcji Widok GIIF/Strona www GIIF.", "Uwaga !!!");
                    }

                    #endregion zapytanie o wysłanie

                    #endregion

                }
                // Reloads the card list so newly locked cards show their state, whether the file
                // dialog was confirmed or not.
                InicjalizujKartyTransakcji();
            }
            #endregion


        }

        /// <summary>
        /// Opens the fixed service web page through the shared link helper.
        /// </summary>
        private void GIIFButton_Click(object sender, EventArgs e)
        {
            FENLETEC.Classes.Internet.Conection.OpenLink("https://www.giif.mofnet.gov.pl/giif/");
        }

        /// <summary>
        /// Signs and encrypts the files chosen in listaPlikowGiif that are still Zaladowany and
        /// present on disk. It uses the same key checks as the main flow, except for the card
        /// reader test.
        /// </summary>
        private void pospisziSzyfrujTSButton_Click(object sender, EventArgs e)
        {
            if (listaPlikowGiif.ZaznaczonePliki.Count > 0)
            {
                foreach (FENLETEC.Classes.BasicData.GiifPlikiDane plik in listaPlikowGiif.ZaznaczonePliki)
                {
                    if (plik.Typ == (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zaladowany && File.Exists(plik.Plik))
                    {
                        FENLETEC.Classes.DigitalSign.PodpisElektroniczny podpis = new FENLETEC.Classes.DigitalSign.PodpisElektroniczny();

                        if (!podpis.UstawKluczPubliczny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].GiifPulicKeyDir))
                        {
                            MessageBox.Show("Brak ustawionego podpisu elektronicznego GIIF. Proszę ustawić prawidłowy aktualny podpis elektroniczny dla notariusza w zakładce Ustawienia / Użytkownicy / Wybrany notariusz / Podpis elektroniczny / Pole:  Wskaż certyfikat GIIF !!!");
                            return;
                        }

                        if (!podpis.PospisPublicznyAktualny())
                            return;

                        if (!podpis.UstawKluczPrywatny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].PrivateKeySerial))
                        {
                            MessageBox.Show("Brak ustawionego podpisu elektronicznego GIIF. Proszę ustawić prawidłowy aktualny podpis elektroniczny dla notariusza w zakładce Ustawienia / Użytkownicy / Wybrany notariusz / Podpis elektroniczny / Pole:  Wskaż certyfikat GIIF !!!");
                            return;
                        }

                        if (!podpis.PospisPrywatnyAktualny())
                            return;

                        // The completion message follows the call whatever PodpiszIszyfrojGiiF
                        // returns, and the file's stage is not changed here.
                        podpis.PodpiszIszyfrojGiiF(plik.Plik, plik.PlikPodpisany);

                        MessageBox.Show("Podpisano i zaszyfrowano plik " + plik.PlikPodpisany);
                    }
                }
            }
        }

        /// <summary>
        /// Włącza/wyłącza przycski
        /// </summary>
        private void plikiGiifTSButton_Click(object sender, EventArgs e)
        {
            // Toggles the file list. While the list is visible the sign and send buttons are
            // disabled, and hiding it enables them again.
            if (plikiGiifTSButton.Checked)
            {
                plikiGiifTSButton.Checked = false;
                listaPlikowGiif.Visible = false;
                pospisziSzyfrujTSButton.Enabled = true;
                wyslijGiiFTSButton.Enabled = true;
            }
            else
            {
                listaPlikowGiif.BringToFront();
                listaPlikowGiif.Visible = true;
                plikiGiifTSButton.Checked = true;
                pospisziSzyfrujTSButton.Enabled = false;
                wyslijGiiFTSButton.Enabled = false;
            }
        }

        /// <summary>
        /// Mails one signed file as an attachment and returns true only when the mail helper
        /// reports success. The reply-to list always holds a fixed address, and it also holds the
        /// notary's return address when Walidacja.SprawdzEmail accepts it.
        /// </summary>
        private bool sendGiif(string fileName)
        {
            bool wyslane = false;
            try 
            {
                string giifEmail = "giif@nadawca.example";
                List<string> replayTo = new List<string>();

                replayTo.Add("giif@giif.mofnet.gov.pl");

                if (FENLETEC.Classes.Walidacja.SprawdzEmail(AktualnyUslugodawca.MailZwrotny))
                    replayTo.Add(AktualnyUslugodawca.MailZwrotny);

                // With the internal server type, a Mail instance is set up from the current
                // notary's settings. Otherwise the static SendS sends through the built-in giif
                // account.
                if (AktualnyUslugodawca.MailSerwerTyp == (FENLETEC.Classes.DataBase.MailSerwerType)FENLETEC.Classes.DataBase.MailSerwerType.Wewnetrzny)
                {
                    FENLETEC.Classes.Internet.Mail mail = new FENLETEC.Classes.Internet.Mail();
                    mail.Setup(AktualnyUslugodawca);
                    wyslane = mail.Send(giifEmail, replayTo.ToArray(), "Dravolia - pliki GIIF", "Plik w załączniku", fileName);
                }
                else
                {
                    wyslane = FENLETEC.Classes.Internet.Mail.SendS(giifEmail, replayTo.ToArray(), "Dravolia - pliki GIIF", "Plik w załączniku", fileName, FENLETEC.Classes.Internet.Mail.MailsInternal.giif);
                }
            }
            catch
            {
                MessageBox.Show("Problem z wysłaniem pliku.");
            }
            finally
            {
                if (wyslane)
                {
                    MessageBox.Show("Plik wysłano.");
                }
                else
                {
                    MessageBox.Show("Problem z wysłaniem pliku.");
                }
            }
            return wyslane;
        }

        /// <summary>
        /// Only shows a notice that the function is inactive; it sends nothing.
        /// </summary>
        private void wyslijwskazanyPlikDoGiifTSButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("funkcja nie aktywna, system GIIF wyłączony od dnia 13.07.2019","Zamknij",MessageBoxButtons.OK);
        }

        /// <summary>
        /// Resends the selected files. Files already Wyslany or Zweryfikowany need a Yes first,
        /// which moves them back to Podpisany in memory so the send test below lets them through.
        /// </summary>
        private void wyslijGiiFTSButton_Click(object sender, EventArgs e)
        {
            if (listaPlikowGiif.ZaznaczonePliki.Count > 0)
            {
                foreach (FENLETEC.Classes.BasicData.GiifPlikiDane plik in listaPlikowGiif.ZaznaczonePliki)
                {
                    if (plik.Typ == (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Wyslany || plik.Typ == (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zweryfikowany)
                    {
                        string info = "Plik " + plik.Plik + " jest ";
                        // The two stage checks exclude each other, so a Zweryfikowany file's
                        // message has only the " i zweryfikowany" part.
                        if (plik.Typ == (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Wyslany)
                            info += "wysłany do GIIF ";
                        if (plik.Typ == (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Zweryfikowany)
                            info += " i zweryfikowany";
                        info += " czy napewno wysłać ponownie?";
                        if (MessageBox.Show(info, "Uwaga", MessageBoxButtons.YesNo) == DialogResult.No)
                            continue;
                        else
                            plik.Typ = FENLETEC.Classes.BasicData.TypPlikuGiiF.Podpisany;
                    }
                    if (plik.Typ == (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Podpisany && File.Exists(plik.PlikPodpisany))
                    {
                        // The return value is not used here, and the file's stage and dates are
                        // not updated or saved.
                        this.sendGiif(plik.PlikPodpisany);
                    }
                }
            }
        }

        /// <summary>
        /// Signs and encrypts any XML file picked from disk. A new GiifPlikiDaneDB gives the output
        /// path in PlikPodpisany.
        /// </summary>
        private void podpisziSzyfrujWskazanyPlikTSButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog Dlg = new System.Windows.Forms.OpenFileDialog();
            Dlg.FilterIndex = 1;
            Dlg.Filter = "Pliki xml (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            Dlg.Title = "Wybierz plik do podpisania i szyfrowania.";

            if (Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FENLETEC.Classes.BasicData.GiifPlikiDaneDB giifPlik = new FENLETEC.Classes.BasicData.GiifPlikiDaneDB();
                giifPlik.Dane.Plik = Dlg.FileName;
                if (File.Exists(giifPlik.Dane.Plik))
                {
                    FENLETEC.Classes.DigitalSign.PodpisElektroniczny podpis = new FENLETEC.Classes.DigitalSign.PodpisElektroniczny();
                    if (!podpis.UstawKluczPubliczny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].GiifPulicKeyDir))
                    {
                        MessageBox.Show("Brak ustawionego podpisu elektronicznego GIIF. Proszę ustawić prawidłowy aktualny podpis elektroniczny dla notariusza w zakładce Ustawienia / Użytkownicy / Wybrany notariusz / Podpis elektroniczny / Pole:  Wskaż certyfikat GIIF !!!");
                        return;
                    }

                    if (!podpis.PospisPublicznyAktualny())
                        return;

                    // The message on a missing private key differs from the other handlers and
                    // points to the qualified certificate field.
                    if (!podpis.UstawKluczPrywatny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].PrivateKeySerial))
                    {
                        MessageBox.Show("Brak ustawionego kwalifikowanego podpisu elektronicznego. Proszę ustawić prawidłowy aktualny kwalifikowany podpis elektroniczny dla notariusza w zakładce Ustawienia / Użytkownicy / Wybrany notariusz / Podpis elektroniczny / Pole:  Wskaż kwalifikowany certyfikat do składania podpisu elektronicznego.");
                        return;
                    }

                    if (!podpis.PospisPrywatnyAktualny())
                        return;

                    // The date and Podpisany stage are set on the object after the call, whatever
                    // it returned. The object is not saved anywhere in this handler.
                    podpis.PodpiszIszyfrojGiiF(giifPlik.Dane.Plik, giifPlik.Dane.PlikPodpisany);
                    giifPlik.Dane.DataPodpisania = DateTime.Now;
                    giifPlik.Dane.Typ = (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Podpisany;

                    // Sending is offered only when the signed output exists. After sendGiif the
                    // object is marked Wyslany regardless of its result.
                    if (File.Exists(giifPlik.Dane.PlikPodpisany))
                        if (MessageBox.Show("Plik zapisano czy wysłać do giif?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            if (File.Exists(giifPlik.Dane.PlikPodpisany))
                            {
                                this.sendGiif(giifPlik.Dane.PlikPodpisany);
                                giifPlik.Dane.DataWyslania = DateTime.Now;
                                giifPlik.Dane.Typ = (FENLETEC.Classes.BasicData.TypPlikuGiiF)FENLETEC.Classes.BasicData.TypPlikuGiiF.Wyslany;
                            }
                }
            }
        }

        #region Wybór ustawień filtrów kart transakcji

        /// <summary>
        /// The date range pickers can be used only while the checkbox is ticked.
        /// </summary>
        private void UwzglednijCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (UwzglednijCheckBox.Checked)
            {
                KartyOdDateTimePicker.Enabled = true;
                KartyDoDateTimePicker.Enabled = true;
            }
            else
            {
                KartyOdDateTimePicker.Enabled = false;
                KartyDoDateTimePicker.Enabled = false;
            }
        }

        /// <summary>
        /// Filters take effect only here, when the card list is reloaded. Choosing a preset or a
        /// single filter does not reload by itself.
        /// </summary>
        private void KartyZastosujButton_Click(object sender, EventArgs e)
        {
            InicjalizujKartyTransakcji();
        }

        /// <summary>
        /// Any manual change of a single card filter moves the preset box to index 8, which the
        /// preset switch below does not handle. SelectionChangeCommitted fires only on user action,
        /// so the presets setting these boxes from code do not trigger this reset.
        /// </summary>
        private void KartyFiltrComboBoxes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AutoFiltrComboBox.SelectedIndex = 8;
        }

        private void AutoFiltrComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Each handled preset sets all six filter boxes. Indexes outside 0–7, including 8,
            // leave the boxes as they are.
            switch (AutoFiltrComboBox.SelectedIndex)
            {
                case 0:  // Wszystkie karty                    
                    KartyStatusComboBox.SelectedIndex = 0;
                    KartyPodejrzaneComboBox.SelectedIndex = 2;
                    KartyPowiazaneComboBox.SelectedIndex = 2;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 4;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;
                case 1:  // Zakończone
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 0;
                    KartyPowiazaneComboBox.SelectedIndex = 2;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 4;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;
                case 2:  // Transakcje uznane za podejrzane
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 1;
                    KartyPowiazaneComboBox.SelectedIndex = 0;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 4;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;
                case 3:  // Transakcje powiązane
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 1;
                    KartyPowiazaneComboBox.SelectedIndex = 1;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 1;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;
                case 4:  // Kupno nieruchomości
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 1;
                    KartyPowiazaneComboBox.SelectedIndex = 1;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 0;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;
                case 5:  // Sprzedaż nieruchomości
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 1;
                    KartyPowiazaneComboBox.SelectedIndex = 1;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 2;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;
                case 6:  // Akty poświadczenia dziedziczenia
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 1;
                    KartyPowiazaneComboBox.SelectedIndex = 1;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 3;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;
                case 7:  // Zablokowane
                    KartyStatusComboBox.SelectedIndex = 2;
                    KartyPodejrzaneComboBox.SelectedIndex = 2;
                    KartyPowiazaneComboBox.SelectedIndex = 2;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 4;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;
            }

        }

        #endregion

        #region Filtrowanie listy czynności

        private void CzynnosciZastosujButton_Click(object sender, EventArgs e)
        {
            InicjalizujCzynnosci();
        }

        /// <summary>
        /// The assign button is enabled only while an activity is selected, because
        /// przypiszKarteTSButton_Click reads SelectedItems[0].
        /// </summary>
        private void CzynnosciListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CzynnosciListView.SelectedItems.Count > 0)
            {
                przypiszKarteTSButton.Enabled = true;
            }
            else
            {
                przypiszKarteTSButton.Enabled = false;
            }
        }

        #endregion

        #region Dodawanie nowej karty do zaznaczonej czynności

        /// <summary>
        /// Builds a new card from the selected repertory activity, opens it in KartaTransakcjiForm,
        /// and reloads both lists whatever the dialog result. Any exception is shown in full
        /// through error.ToString().
        /// </summary>
        private void przypiszKarteTSButton_Click(object sender, EventArgs e)
        {
            try
            {
                FENLETEC.Repertorium.GIIF.KartaTransakcjiForm oknoKarty = new FENLETEC.Repertorium.GIIF.KartaTransakcjiForm('P');

                FENLETEC.Classes.BasicData.KartaTransakcji nowaKarta = new FENLETEC.Classes.BasicData.KartaTransakcji();

                // Loads the activity by the text of the first column of the selected row.
                FENLETEC.Classes.BasicData.CzynnoscRepertorium daneCzynnosciRepertorium = FENLETEC.Classes.BasicData.CzynnoscRepertorium.Create(CzynnosciListView.SelectedItems[0].SubItems[0].Text,false);
                nowaKarta.Dane.IdCzynnosci = daneCzynnosciRepertorium.Dane.IdCzynnosci;

                #region UZUPEŁNIANIE REJESTRU DANYMI DOMYŚLNYMI

                nowaKarta.Dane.KodRodzajuTransakcji = "0732"; // "Umowa darowizny';
                nowaKarta.Dane.DataRealizacjiTransakcji = daneCzynnosciRepertorium.Dane.Data;
                nowaKarta.Dane.NumerJednostkiOrganizacyjnej = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].NumerJednostki;
                // The amount is the sum of the activity's item values, converted to double.
                nowaKarta.Dane.KwotaTransakcji = Convert.ToDouble(daneCzynnosciRepertorium.Oplaty.SumaWartosciPrzedmiotow());

                // The repertory number is switched to its IdCzynnosci form only while the record
                // number is built, and it is switched back before the document number.
                daneCzynnosciRepertorium.Dane.NumerRepertorium.Typ = FENLETEC.Classes.BasicData.NumerRepertorium.TypNumeruRepertorium.IdCzynnosci;

                // The last card id is padded to 11 digits and the number to 14, so for example id
                // 42 and number "123" give "00000000042" + "00000000000123", 25 characters in
                // total. PadLeft never shortens, so longer values give a longer string.
                string prefix = FENLETEC.Classes.DataBase.OstatnieId.CurrentData().IdKarty.ToString().PadLeft(11, '0');

                nowaKarta.Dane.NumerEwidencyjnyTransakcji = prefix + daneCzynnosciRepertorium.Dane.NumerRepertorium.ToString().PadLeft(14, '0');

                daneCzynnosciRepertorium.Dane.NumerRepertorium.Typ = FENLETEC.Classes.BasicData.NumerRepertorium.TypNumeruRepertorium.Repertorium;
                // The document number is the notary's prefix plus the repertory-form number, cut
                // to its last 12 characters. For example, a 15-character string loses its first 3.
                string numdok = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].PrzedrostekNumeruDokumentu + daneCzynnosciRepertorium.Dane.NumerRepertorium.ToString();
                if (numdok.Length > 12)
                    numdok = numdok.Remove(0, numdok.Length - 12);
                nowaKarta.Dane.NumerDokumentuTransakcji = numdok;

                // Dodawanie treści aktu do pola Uwagi w karcie GIFF
                if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.KartaTransakcji.DodajTresc)
                    nowaKarta.Dane.Uwagi = daneCzynnosciRepertorium.Dane.Tresc;

                // Place and notary are taken from the activity's notary, not from the combo
                // selection used above for the unit number.
                nowaKarta.Czynnosc.Uslugodawca = daneCzynnosciRepertorium.Uslugodawca;
                nowaKarta.Dane.MiejsceTransakcji = daneCzynnosciRepertorium.Uslugodawca.MiejscowoscKarty;

                #endregion

                nowaKarta.Podmioty = daneCzynnosciRepertorium.Klienci;

                oknoKarty.Karta = nowaKarta;

                // Both branches do the same thing, so the lists are refreshed and the button is
                // disabled whether the card was saved or not.
                if (oknoKarty.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    InicjalizujKartyTransakcji();
                    InicjalizujCzynnosci();
                    przypiszKarteTSButton.Enabled = false;
                }
                else
                {
                    InicjalizujKartyTransakcji();
                    InicjalizujCzynnosci();
                    przypiszKarteTSButton.Enabled = false;
                }
            }
            catch(Exception error)
            {
                MessageBox.Show(error.ToString());
            }
        }

        #endregion




    }
}
