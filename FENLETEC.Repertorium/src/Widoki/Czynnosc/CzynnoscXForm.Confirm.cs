/*
 * Drives the act form's confirm button: each press either moves to the next visible tab page or,
 * on the last visible page, checks and saves the act, stores the receipt texts in the
 * configuration and closes the form with OK. On the import page it first loads a new act into the
 * form, either as a copy of an existing act with its attachments or built from an activity whose
 * metadata comes from a remote service, before moving on. zapiszCzynnosc holds the save rules and
 * returns true only after SaveOperation has run. The handlers at the end copy title, number and
 * person selections from the controls into the current act as they change.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.CC2;
using FENLETEC.Classes.CCApi;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.Repertorium;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Internet;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Controls;
using FENLETEC.Controls.CC2;
using FENLETEC.Controls.Delegates;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Shared;
using FENLETEC.Repertorium;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    public partial class CzynnoscXForm : XtraForm
    {
        // Implementation
        private void NextView()
        {
            #region Dialog Result
            // Import runs only when the confirm button is pressed while the import page is shown.
            // The form then goes on to the next-page logic below.
            if (CzynnoscTab.SelectedTabPage == importTPage)
            {
                #region Import Czynnosci
                if (importCzynnosci.selectedOperation != null)
                {
                    int count;
                    CzynnoscRepertoriumZWypisami copiedCzynnosc = null;
                    // The copy is built from the database by the selected act's id, so it holds
                    // the stored state of that act.
                    copiedCzynnosc = new CzynnoscRepertoriumZWypisami(CzynnoscRepertoriumZWypisami.Create(importCzynnosci.selectedOperation.Data.IdCzynnosci));
                    // A positive act number on the copy is replaced with -5, so the copy does not
                    // reuse the source's act number.
                    if (copiedCzynnosc != null && copiedCzynnosc.Dane.NumerAktu > 0)
                        copiedCzynnosc.Dane.NumerAktu = -5;
                    // Leaves one kind per IdRodzaju. For each kind it looks for an earlier one
                    // with the same id and removes one of the pair. It removes the earlier one
                    // only when the later one is main and the earlier is not. Otherwise it removes
                    // the later one. count-- and s-- keep the loop on the same index, which now
                    // holds the next element. Example: [A, B, A(main)] becomes [B, A(main)].
                    count = copiedCzynnosc.Rodzaje.Count;
                    for (int s = 0; s < count; s++)
                        for (int d = 0; d < s; d++)
                            if (copiedCzynnosc.Rodzaje[s].IdRodzaju == copiedCzynnosc.Rodzaje[d].IdRodzaju)
                            {
                                if (copiedCzynnosc.Rodzaje[s].CzyNadrzedny && !copiedCzynnosc.Rodzaje[d].CzyNadrzedny)
                                    copiedCzynnosc.Rodzaje.RemoveAt(d);
                                else
                                    copiedCzynnosc.Rodzaje.RemoveAt(s);
                                count--;
                                s--;
                                break;
                            }
                    // The copy becomes a new written act: the number from the repertory text box,
                    // the repertory date from OstatnieId, and the current time as its timestamp.
                    copiedCzynnosc.Dane.NumerRepertorium = new NumerRepertorium(numerRepTE.Text);
                    copiedCzynnosc.Dane.Status = StatusCzynnosci.Typ.Wypisana;
                    var osid = new FENLETEC.Classes.DataBase.OstatnieId();
                    copiedCzynnosc.Dane.Data = osid.DataRepertorium;
                    copiedCzynnosc.Dane.ZnacznikCzasu = DateTime.Now;
                    // The copied provider id is kept only if it is non-zero and appears in the
                    // notary list. Otherwise the notary currently selected in the form is used.
                    if (copiedCzynnosc.Dane.IdUslugodawcy == 0 || notariuszCE.Values.Find(x => x.Id_uslugodawcy == copiedCzynnosc.Dane.IdUslugodawcy) == null)
                        copiedCzynnosc.Dane.IdUslugodawcy = notariuszCE.SelectedValueId;
                    Czynnosc = copiedCzynnosc;

                    // The source act is read again as a persistent object in the form's session.
                    // Each of its attachments is duplicated into a new attachment in that session
                    // and added to the edited act.
                    var xPo_czynnosc = xPczynnosc.Session.GetObjectByKeyLong<XPCzynnosc>(importCzynnosci.selectedOperation.Data.IdCzynnosci);
                    if (xPo_czynnosc != null && xPo_czynnosc.Zalaczniki?.Count > 0)
                    {
                        foreach (var xpzal in xPo_czynnosc.Zalaczniki)
                        {
                            var xpz = new XPZalacznik(xPczynnosc.Session);
                            xpz.FromDuplicate(xpzal);
                            xPczynnosc.Zalaczniki.Add(xpz);
                        }
                    }

                    // Refreshes the form after the swap in this order: statistics, then controls
                    // filled from Czynnosc, then the fee totals.
                    rodzaje_StatChanged(null, null);
                    FromCzynnosc();
                    SumaChanged(null, new SumaKontrolnaOplatEventArgs(0, -1, -1));
                }
                #endregion

                #region Import Aktu KW2/CC2
                // This block runs after the copy import above. If both an act and an activity are
                // selected, the act built here replaces the copy in Czynnosc.
                if (RepertoriumConfiguration2.Repertorium.Plugins.CC2DocumentAI.DodajNaListeImpotrtuCzynnosci)
                {

                    var kw2Act = importCzynnosci.selectedActivity;
                    CzynnoscRepertoriumZWypisami czy = null;
                    if (kw2Act != null)
                    {
                        // Metadata is fetched only when the activity has no model JSON yet and has
                        // a non-empty id.
                        if (kw2Act == null || !(kw2Act.ModelDataJson?.Length > 0))
                        {
                            if (kw2Act.Id.Length > 0)
                            {

                                var api = new CC2Api(ServiceUrl.Prod);
                                var modelResultT = api.ActivityGetMetadata(kw2Act.Id);
                                // On a failed or empty result it retries once. If the token check
                                // passes it retries directly. Otherwise it shows the login dialog
                                // and retries after OK. A cancelled login shows a message and
                                // returns, so the form stays on the import page.
                                if (modelResultT?.Ok != true || modelResultT?.Value == null)
                                {

                                    if (api.AutchTokenCheck())
                                    {
                                        modelResultT = api.ActivityGetMetadata(kw2Act.Id);
                                    }
                                    else
                                    {
                                        //Logowanie
                                        if (new LoginDialog().ShowDialog() == DialogResult.OK)
                                        {
                                            modelResultT = api.ActivityGetMetadata(kw2Act.Id);
                                        }
                                        else
                                        {
                                            MessageBox.Show("Nie udało się  zalogować do Dravolia AI");
                                            return;
                                        }
                                    }

                                }

                                // The result is checked again after the retry. If it still fails,
                                // the method returns without importing.
                                if (modelResultT?.Ok != true || modelResultT?.Value == null)
                                {
                                    MessageBox.Show("Nie udało się zalogować do Dravolia AI");
                                    return;
                                }
                                // Stores the fetched metadata on the activity so
                                // ToCzynnoscRepertoriumZWypisami below can build the act from it.
                                kw2Act.SetModelData(modelResultT.Value);

                            }
                        }


                        // A null conversion stops the import with an error message, and the page
                        // is not changed.
                        czy = kw2Act.ToCzynnoscRepertoriumZWypisami();
                        if (czy == null)
                        {
                            XtraMessageBox.Show("Nie udało się zaimportować czynności z Dravolia AI", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        czy.Dane.NumerRepertorium = new NumerRepertorium(numerRepTE.Text);
                        czy.Dane.Status = StatusCzynnosci.Typ.Wypisana;
                        var osid = new FENLETEC.Classes.DataBase.OstatnieId();
                        czy.Dane.Data = osid.DataRepertorium;
                        czy.Dane.ZnacznikCzasu = DateTime.Now;
                        // The activity is saved before Czynnosc is replaced and before its files
                        // are attached.
                        kw2Act.Save();
                        Czynnosc = czy;





                        // The DOC and PDF files become two separate attachments. Each gets a
                        // cloned byte array, with Rozmiar set from the byte length.
                        if (kw2Act.HasDoc)
                        {
                            var xaz = new XPZalacznik(xPczynnosc.Session);
                            xaz.Dane_binarne = (byte[])kw2Act.PlikDoc.Clone();
                            xaz.Rozmiar = kw2Act.PlikDoc.Length;
                            xaz.Nazwa = kw2Act.NazwaPlikuDoc;
                            xPczynnosc.Zalaczniki.Add(xaz);
                        }
                        if (kw2Act.HasPdf)
                        {
                            var xaz = new XPZalacznik(xPczynnosc.Session);
                            xaz.Dane_binarne = (byte[])kw2Act.PlikPdf.Clone();
                            xaz.Rozmiar = kw2Act.PlikPdf.Length;
                            xaz.Nazwa = kw2Act.NazwaPlikuPdf;
                            xPczynnosc.Zalaczniki.Add(xaz);
                        }
                        FromCzynnosc();
                        SumaChanged(null, new SumaKontrolnaOplatEventArgs(0, -1, -1));

                    }
                }
                #endregion
            }
            // The last visible page saves the act. Any other page just moves forward.
            if (CzynnoscTab.SelectedTabPageIndex == LastVisiblePageIndex)
            {
                // Receipts are rebuilt just before saving so they match the final state of the
                // act; when they cannot be built the form stays open and nothing is saved.
                if (wypisyTPage.PageVisible && czynnosc != null && !InitializeWypisy())
                    return;
                // The form closes only when zapiszCzynnosc returns true. It disconnects the unit
                // of work before Close. On false the form stays open on whatever page the
                // validation selected.
                if (zapiszCzynnosc())
                {
                    DialogResult = DialogResult.OK;
                    uow?.Disconnect();
                    Close();
                }
            }
            else
            {
                // Picks the first visible page after the current index. When there is none, the
                // selection does not change, but SwitchView still runs.
                var query = CzynnoscTab.TabPages.FirstOrDefault(x => x.PageVisible && CzynnoscTab.TabPages.IndexOf(x) > CzynnoscTab.SelectedTabPageIndex);
                if (query != null)
                    CzynnoscTab.SelectedTabPage = query;
                SwitchView();
            }
            #endregion
        }
        

        /// <summary>
        /// Returns true only when the act was saved and the configuration was written. Every
        /// refusal returns false, either after a warning or after the user declines.
        /// </summary>
        private bool zapiszCzynnosc()
        {
            // The act takes its kinds from the statistics control before any checks run.
            czynnosc.Rodzaje = statystyka.Rodzaje;
            // When a main kind with a positive number exists, active kinds whose validity range
            // does not cover the act date are dropped. For example, AktywnaOd 2020-01-01 with an
            // act date of 2019-05-10 means removal. i-- rechecks the index that now holds the next
            // kind.
            if (czynnosc.Rodzaje.Glowny != null && czynnosc.Rodzaje.Glowny.Numer > 0)
            {
                for (int i = 0; i < czynnosc.Rodzaje.Count; i++)
                    if ((StatusRodzaju.Typ)czynnosc.Rodzaje[i].Status == StatusRodzaju.Typ.Aktywny)
                        if (czynnosc.Rodzaje[i].AktywnaDo < czynnosc.Dane.Data || czynnosc.Rodzaje[i].AktywnaOd > czynnosc.Dane.Data)
                        {
                            czynnosc.Rodzaje.RemoveAt(i);
                            i--;
                        }
            }
            // akt stays true for an act with number 0. For a numbered act, it is true only if at
            // least one fee is marked "Y" for the PCC or SD summaries.
            var akt = true;
            bool postandum = false;
            if (czynnosc.Dane.NumerAktu != 0)
            {
                akt = false;
                foreach (Oplata opl in czynnosc.Oplaty)
                    if (opl.DoZestawieniaPCC == "Y" || opl.DoZestawieniaSD == "Y")
                    {
                        akt = true;
                        break;
                    }
            }
            // postandum is set when the main kind's number is not the one expected for the act
            // date. Before 2017-01-01 that number is 401, and from then on it is 1001. Example: a
            // 2016-06-01 act with main number 1001 gives true.
            if (czynnosc.Rodzaje.Glowny != null && czynnosc.Rodzaje.Glowny.Numer > 0)
                if (czynnosc.Dane.Data < new DateTime(2017, 1, 1) ? czynnosc.Rodzaje.Glowny.Numer != 401 : czynnosc.Rodzaje.Glowny.Numer != 1001)
                    postandum = true;
            // Saving goes ahead without asking when akt is true, or when the form has a
            // non-default type and the data page is selected. Otherwise the user must answer Yes,
            // and the default button is No.
            if (akt || (type != default(ViewType) && CzynnoscTab.SelectedTabPage == daneCzynnosciTPage) ||
                MessageBox.Show("Aktualna czynność jest aktem notarialnym i nie została przypisana do żadnego z zestawień SD i PCC.\nCzy mimo to chcesz zapisać czynność?", "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var dr = DialogResult.Yes;
                // The statistics checks run only when the configuration enables them and postandum
                // is false. All three checks can fire in one pass, and the last one to fire
                // decides which page is shown.
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.SprawdzNumeryStatystyczne && !postandum)
                {
                    // The title test lowercases the title, so a title that contains "wypis" or
                    // "odpis" in any letter case skips the missing-statistics warning.
                    if (czynnosc.Dane.Tytul.ToLower().IndexOf("wypis") < 0 && czynnosc.Dane.Tytul.ToLower().IndexOf("odpis") < 0)
                    {
                        dr = DialogResult.No;
                        MessageBox.Show("Aktualna czynność nie ma zaznaczonej statystyki.\r\nNależy ją zaznaczyć.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        CzynnoscTab.SelectedTabPage = statystykaTPage;
                    }
                    // Kinds 201 or 202 require a positive fee total for the inheritance-register
                    // entry. The next check rejects the reverse case: a positive fee with neither
                    // kind.
                    if (czynnosc.Rodzaje.Exists(x => x.Numer == 202 || x.Numer == 201) && czynnosc.Oplaty.SumOplataZaWpisRejestruSpadkowego() <= 0)
                    {
                        dr = DialogResult.No;
                        MessageBox.Show("Aktualna czynność ma statystykę 201 lub 202 i nie ma opłaty z wpis do Rejestru Spadkowego.\r\nNależy ją uzupełnić.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        CzynnoscTab.SelectedTabPage = daneCzynnosciTPage;
                    }
                    if (czynnosc.Oplaty.SumOplataZaWpisRejestruSpadkowego() > 0)
                        if (!(czynnosc.Rodzaje.Exists(x => x.Numer == 202 || x.Numer == 201)))
                        {
                            dr = DialogResult.No;
                            MessageBox.Show("Aktualna czynność ma opłatę za wpis do Rejestru Spadkowego a nie ma zaznaczonej statystyki 201 lub 202.\r\nNależy ją uzupełnić.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            CzynnoscTab.SelectedTabPage = statystykaTPage;
                        }
                }
                if (dr == DialogResult.Yes)
                {
                    // The act is saved first. Only afterwards are the receipt and description
                    // texts from the text boxes copied into the configuration and written out.
                    SaveOperation();

                    konfiguracja.Wypisy.PotwierdzenieKlient = klienciOdbiorTextBox.Text;
                    konfiguracja.Wypisy.PotwierdzenieKsiegi = ksiegiOdbiorTextBox.Text;
                    konfiguracja.Wypisy.PotwierdzenieGeodezja = geodezjaOdbiorTextBox.Text;
                    konfiguracja.Wypisy.PotwierdzenieSpoldzielnia = spoldzielniaOdbiorTextBox.Text;
                    konfiguracja.Wypisy.PotwierdzenieSkarbowy = skarbowyOdbiorTextBox.Text;
                    konfiguracja.Wypisy.PotwierdzenieGmina = gminaOdbiorTextBox.Text;
                    konfiguracja.Wypisy.PotwierdzenieMinisterstwo = ministerstwoOdbiorTextBox.Text;
                    konfiguracja.Wypisy.PotwierdzenieRolnictwo = rolnictwoOdbiorTextBox.Text;
                    konfiguracja.Wypisy.PotwierdzenieKRUS = krusOdbiorTextBox.Text;
                    konfiguracja.Wypisy.PotwierdzenieINNE = inneOdbiorTextBox.Text;
                    konfiguracja.Wypisy.OpisKlient = klientOpisTextBox.Text;
                    konfiguracja.Wypisy.OpisKsiegi = ksiegiOpisTextBox.Text;
                    konfiguracja.Wypisy.OpisGeodezja = geodezjaOpisTextBox.Text;
                    konfiguracja.Wypisy.OpisSpoldzielnia = spoldzielniaOpisTextBox.Text;
                    konfiguracja.Wypisy.OpisSkarbowy = skarbowyOpisTextBox.Text;
                    konfiguracja.Wypisy.OpisGmina = gminaOpisTextBox.Text;
                    konfiguracja.Wypisy.OpisMinisterstwo = ministerstwoOpisTextBox.Text;
                    konfiguracja.Wypisy.OpisRolnictwo = rolnictwoOpisTextBox.Text;
                    konfiguracja.Wypisy.OpisKRUS = krusOpisTextBox.Text;
                    konfiguracja.Wypisy.OpisINNE = innyOpisTextBox.Text;
                    RepertoriumConfiguration2.WriteConfiguration(true);
                    return true;
                }
            }
            return false;
        }

        #region Potwierdz Event Handlers
        private void PotwierdzButton_Click(object sender, EventArgs e)
        {
            // The confirm button only delegates to NextView, which holds all the page and save
            // logic.
            NextView();
        }
        private void TytulComboBox_TextChanged(object sender, EventArgs e)
        {
            // Each title edit is written into the act at once, and the content box is refilled
            // from the act's Tresc.
            czynnosc.Dane.Tytul = tytulCE.Text;
            tresc.Text = czynnosc.Dane?.Tresc ?? "";
        }
        private void numerRepCTB_TextChanged(object sender, EventArgs e)
        {
            czynnosc.Dane.NumerRepC = numerRepC_TE.Text;
            tresc.Text = czynnosc.Dane?.Tresc ?? "";
        }
        private void numerRepRefCB_Validating(object sender, CancelEventArgs e)
        {
            XPCzynnosc refCzynnosc = null;
            XPCzynnosc tmpCzynnosc = null;
            // The list of acts for the current act's date is rebuilt from the database on every
            // validation.
            czynnosciLiteList = XPCzynnosc.Czynnosci(Czynnosc.Dane.Data, uow).ToList();
            // Texts of five characters or fewer, and numbers that match no stored act, clear the
            // field. The list is still refreshed in both cases.
            if (numerRepRefCE.Text?.Length > 5)
            {
                refCzynnosc = XPCzynnosc.FromNumerRepertorium(numerRepRefCE.Text, uow);
                if (refCzynnosc?.Id_czynnosci > 0)
                {
                    // The title becomes "eKW do - " plus the referenced act's title only when the
                    // typed number differs from the one already stored on the act. Validating the
                    // same number again keeps any manual title edit.
                    if (czynnosc.Dane.NumerRepRef != numerRepRefCE.Text)
                        tytulCE.Text = "eKW do - " + refCzynnosc.Tytul;
                    tmpCzynnosc = czynnosciLiteList.Find(x => x.Numer_repertorium == refCzynnosc.Numer_repertorium);
                    // If the referenced act is not among that date's acts, it is inserted at the
                    // top of the list so it can be selected.
                    if (!(tmpCzynnosc?.Id_czynnosci > 0))
                    {
                        czynnosciLiteList.Insert(0, refCzynnosc);
                        tmpCzynnosc = refCzynnosc;
                    }
                }
                else
                    numerRepRefCE.Text = "";
            }
            else
                numerRepRefCE.Text = "";
            numerRepRefCE.Values = czynnosciLiteList;
            if (tmpCzynnosc?.Id_czynnosci > 0)
                numerRepRefCE.SelectedItem = tmpCzynnosc;
        }
        private void notariuszCE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (czynnosc != null)
            {
                // A SelectedValueId of 0 or more loads that provider and copies its id into the
                // act data. Otherwise only the provider object is cleared, and IdUslugodawcy keeps
                // its previous value.
                if (notariuszCE?.SelectedValueId >= 0)
                {

                    czynnosc.Uslugodawca = Uslugodawca.Create(notariuszCE.SelectedValueId);
                    czynnosc.Dane.IdUslugodawcy = czynnosc.Uslugodawca.IdUslugodawcy;
                }
                else
                {
                    czynnosc.Uslugodawca = null;
                }
            }

        }
        private void zastepcaNotCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (czynnosc != null)
            {
                // A negative selection clears the deputy and also resets its id in the act data to
                // 0.
                if (zastepcaCE?.SelectedValueId >= 0)
                {
                    czynnosc.ZastepcaUslugodawcy = Uslugodawca.Create(zastepcaCE.SelectedValueId);
                    czynnosc.Dane.IdZastUslugodawcy = czynnosc.ZastepcaUslugodawcy.IdUslugodawcy;
                }
                else
                {
                    czynnosc.ZastepcaUslugodawcy = null;
                    czynnosc.Dane.IdZastUslugodawcy = 0;
                }
            }
        }
        private void referentCzyCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (czynnosc != null)
            {
                // Works like the deputy handler: a negative selection clears the referent and sets
                // IdReferentaCzynnosci to 0.
                if (referentCE?.SelectedValueId >= 0)
                {
                    czynnosc.ReferentCzynnosci = Uslugodawca.Create(referentCE.SelectedValueId);
                    czynnosc.Dane.IdReferentaCzynnosci = czynnosc.ReferentCzynnosci.IdUslugodawcy;
                }
                else
                {
                    czynnosc.ReferentCzynnosci = null;
                    czynnosc.Dane.IdReferentaCzynnosci = 0;
                }
            }
        }
        #endregion

    }
}
