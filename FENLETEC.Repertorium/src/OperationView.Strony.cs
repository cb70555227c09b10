/*
 * Drives a multi-tab wizard form for entering a repertory operation. A single confirm button moves
 * through the tabs: on the import tab it can load an existing operation from the database or from
 * a remote document service, on the copies tab it rebuilds the certified copies from the controls,
 * and on the last tab it validates and saves. The operation object in czynnosc is shared by every
 * handler here, so each step writes into it before the next one reads it. Tab changes refresh the
 * per-recipient party pickers and the button's label and image.
 */
using System.Linq;

namespace FENLETEC.Repertorium
{
    public partial class OperationView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds czynnosc.Wypisy from the ten recipient groups on the copies page and returns
        /// false if any step throws. Each addWypisy call gets the enabled value, the selected
        /// parties, a price of pages times unit price, the VAT rate and its id from the combo, the
        /// page count, the description (or a fixed default when the box is empty) and the receipt
        /// text. Example: 3 pages at 2.50 gives a price of 7.50.
        /// </summary>
        private bool InitializeWypisy()
        {
            // Clearing first means repeated calls never stack copies from an earlier pass.
            czynnosc.Wypisy.Clear();
            try
            {
                // A VAT combo with no selected item makes the cast yield null, and reading stawka
                // then throws into the catch below.
                addWypisy(klienci.Value, wypisyStronyKlient.ValuesSelected(), klientLStron.Value * klienciPriceBox.Value, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)klienciStVatCB.SelectedItem).stawka, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)klienciStVatCB.SelectedItem).IdStawki, klientLStron.Value, klientOpisTextBox.Text.Length > 0 ? klientOpisTextBox.Text : "dla stron", klienciOdbiorTextBox.Text);
                addWypisy(ksiegi.Value, wypisyStronyKsiegi.ValuesSelected(), ksiegiLStron.Value * ksiegiPriceBox.Value, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)ksiegiStVatCB.SelectedItem).stawka, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)ksiegiStVatCB.SelectedItem).IdStawki, ksiegiLStron.Value, ksiegiOpisTextBox.Text.Length > 0 ? ksiegiOpisTextBox.Text : "do ksiąg wieczystych", ksiegiOdbiorTextBox.Text);
                addWypisy(geodezja.Value, wypisyStronyGeodezja.ValuesSelected(), geodezjaLStron.Value * geodezjaPriceBox.Value, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)geodezjaStVatCB.SelectedItem).stawka, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)geodezjaStVatCB.SelectedItem).IdStawki, geodezjaLStron.Value, geodezjaOpisTextBox.Text.Length > 0 ? geodezjaOpisTextBox.Text : "do geodezji", geodezjaOdbiorTextBox.Text);
                addWypisy(spoldzielnia.Value, wypisyStronySpoldzielnia.ValuesSelected(), spoldzielniaLStron.Value * spoldzielniaPriceBox.Value, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).stawka, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).IdStawki, spoldzielniaLStron.Value, spoldzielniaOpisTextBox.Text.Length > 0 ? spoldzielniaOpisTextBox.Text : "do spółdzielni mieszkaniowej", spoldzielniaOdbiorTextBox.Text);
                // The tax office copy is priced only when the BezOplatyUs setting equals "0"; any
                // other value forces a price of 0.0 while the page count is still passed on.
                addWypisy(skarbowy.Value, wypisyStronyUS.ValuesSelected(), (FENLETEC.Classes.Configuration.RepertoriumConfiguration.BezOplatyUs.CompareTo("0") == 0) ? (skarbowyLStron.Value * skarbowyPriceBox.Value) : 0.0, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)skarbowyStVatCB.SelectedItem).stawka, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)skarbowyStVatCB.SelectedItem).IdStawki, skarbowyLStron.Value, skarbowyOpisTextBox.Text.Length > 0 ? skarbowyOpisTextBox.Text : "do urzędu skarbowego", skarbowyOdbiorTextBox.Text);
                addWypisy(gmina.Value, wypisyStronyGminy.ValuesSelected(), gminaLStron.Value * gminaPriceBox.Value, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)gminaStVatCB.SelectedItem).stawka, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)gminaStVatCB.SelectedItem).IdStawki, gminaLStron.Value, gminaOpisTextBox.Text.Length > 0 ? gminaOpisTextBox.Text : "do gminy", gminaOdbiorTextBox.Text);
                addWypisy(ministerstwo.Value, wypisyStronyMinisterstwa.ValuesSelected(), ministerstwoLStron.Value * ministerstwoPriceBox.Value, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).stawka, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).IdStawki, ministerstwoLStron.Value, ministerstwoOpisTextBox.Text.Length > 0 ? ministerstwoOpisTextBox.Text : "do Ministerstwa Spraw Wewnętrznych i Administracji", ministerstwoOdbiorTextBox.Text);
                addWypisy(rolnictwo.Value, wypisyStronyRolnictwa.ValuesSelected(), rolnictwoLStron.Value * rolnictwoPriceBox.Value, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).stawka, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).IdStawki, rolnictwoLStron.Value, rolnictwoOpisTextBox.Text.Length > 0 ? rolnictwoOpisTextBox.Text : "do Krajowego Ośrodka Wsparcia Rolnictwa", rolnictwoOdbiorTextBox.Text);
                addWypisy(krus.Value, wypisyStronyKrus.ValuesSelected(), krusLStron.Value * krusPriceBox.Value, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)krusStVatCB.SelectedItem).stawka, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)krusStVatCB.SelectedItem).IdStawki, krusLStron.Value, krusOpisTextBox.Text.Length > 0 ? krusOpisTextBox.Text : "do KRUS", krusOdbiorTextBox.Text);
                addWypisy(inne.Value, wypisyStronyInny.ValuesSelected(), inneLStron.Value * innePriceBox.Value, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)inneStVatCB.SelectedItem).stawka, ((FENLETEC.Classes.BasicData.PodatekStawkiDane)inneStVatCB.SelectedItem).IdStawki, inneLStron.Value, innyOpisTextBox.Text.Length > 0 ? innyOpisTextBox.Text : "do inny", inneOdbiorTextBox.Text);
                // Builds a classification from the number configured in KlasyfikujWypisy, resolved
                // against the operation's date.
                FENLETEC.Classes.FluNH.Entities.Rodzaj rodzaj = FENLETEC.Classes.FluNH.Entities.Rodzaj.CreateByNr(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.KlasyfikujWypisy, ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.Data);
                // A null result or an id of 0 or less means no classification is attached to the
                // copies.
                if ((rodzaj is not null) && rodzaj.IdRodzaju > 0L)
                {
                    // The one Rodzaj instance is marked as superior and then added to every copy,
                    // so all copies share that object.
                    rodzaj.CzyNadrzedny = true;
                    foreach (FENLETEC.Classes.BasicData.WypisCzynnosciRepertorium wyp in czynnosc.Wypisy)
                    {
                        ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)wyp).Rodzaje.Add(rodzaj);
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                // Clearing again leaves no partial set of copies behind when a later call failed.
                czynnosc.Wypisy.Clear();
                System.Windows.Forms.MessageBox.Show("Nie udało się przygotować wypisów. Wystąpił błąd:\n\n" + ex.Message, "Błąd zapisu czynności repertorium", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Runs on every tab change, whether it comes from a click on a tab or from NextView
        /// changing SelectedIndex.
        /// </summary>
        private void pages_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (pages.SelectedTab == StatystykaTabPage)
            {
                // Entering the statistics tab starts the classification search control.
                rodzaje.ActivateSearch();
            }

            if (pages.SelectedTab == WypisyTabPage)
            {
                // All ten party pickers on the copies tab are reloaded from the operation's
                // current client list, so clients added on earlier tabs show up as choices.
                wypisyStronyRolnictwa.ValuesUpdate(((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Klienci);
                wypisyStronyGeodezja.ValuesUpdate(((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Klienci);
                wypisyStronyGminy.ValuesUpdate(((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Klienci);
                wypisyStronyInny.ValuesUpdate(((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Klienci);
                wypisyStronyKlient.ValuesUpdate(((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Klienci);
                wypisyStronyKrus.ValuesUpdate(((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Klienci);
                wypisyStronyKsiegi.ValuesUpdate(((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Klienci);
                wypisyStronyMinisterstwa.ValuesUpdate(((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Klienci);
                wypisyStronySpoldzielnia.ValuesUpdate(((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Klienci);
                wypisyStronyUS.ValuesUpdate(((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Klienci);
            }

            // Called last so the button always matches the tab that is now selected.
            SwitchView();
        }

        /// <summary>
        /// Sets up the confirm button for the selected tab: the last tab gets a centred
        /// save-and-close label with no image, and any other tab gets a next label with image 0 on
        /// the right.
        /// </summary>
        private void SwitchView()
        {
            if (pages.SelectedIndex == (pages.TabCount - 1))
            {

                PotwierdzButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                // An ImageIndex of -1 removes the arrow image shown on the other tabs.
                PotwierdzButton.ImageIndex = -1;
                PotwierdzButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                PotwierdzButton.Text = "Zapisz i zamknij";
            }
            else
            {
                PotwierdzButton.Text = "Dalej";
                PotwierdzButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                PotwierdzButton.ImageAlign = System.Drawing.ContentAlignment.TopRight;
                PotwierdzButton.ImageIndex = 0;
            }
        }

        /// <summary>
        /// Handles the confirm button: it imports on the import tab, rebuilds copies on the copies
        /// tab, and then either saves and closes on the last tab or moves to the next tab. An early
        /// return leaves the form on the current tab.
        /// </summary>
        private void NextView()
        {
            if (pages.SelectedTab == ImportTabPage)
            {
                // Import from the local database.
                if (importCzynnosci.selectedOperation is not null)
                {
                    FENLETEC.Classes.BasicData.CzynnoscRepertoriumZWypisami czynnosc = null;
                    FENLETEC.DataBase.Queries q = new FENLETEC.DataBase.Queries();
                    // The four statements run as one batch with session variables: @a takes the
                    // operation's stored provider id, @b is reset to 0 and then set to @a only if
                    // that provider row still exists, and the operation is updated to @b. A
                    // provider that no longer exists is thus stored as 0.
                    q.Add("SELECT @a:=id_uslugodawcy FROM czynnosc WHERE id_czynnosci='" + importCzynnosci.selectedOperation.Data.IdCzynnosci + "'");
                    q.Add("SET @b:=0");
                    q.Add("SELECT @b:=id_uslugodawcy FROM uslugodawca WHERE id_uslugodawcy=@a");
                    q.Add("UPDATE czynnosc SET id_uslugodawcy=@b WHERE id_czynnosci='" + importCzynnosci.selectedOperation.Data.IdCzynnosci + "'");
                    FENLETEC.DB.BD.SExNonQuery(q, 15);

                    // Loads the full operation, with its copies, by its id after the provider id
                    // has been fixed up.
                    czynnosc = new FENLETEC.Classes.BasicData.CzynnoscRepertoriumZWypisami(FENLETEC.Classes.BasicData.CzynnoscRepertoriumZWypisami.Create(importCzynnosci.selectedOperation.Data.IdCzynnosci));
                    if ((czynnosc is not null) && czynnosc.Dane.NumerAktu > 0L)
                    {
                        // A positive act number is replaced by -5 on the imported copy.
                        czynnosc.Dane.NumerAktu = -5L;
                    }

                    // Removes duplicate classifications, comparing each entry with every earlier
                    // one by IdRodzaju. When a pair matches, the earlier entry is dropped only if
                    // the later one is superior and the earlier one is not; otherwise the later
                    // one is dropped. Example: [A, B, A(superior)] becomes [B, A(superior)], while
                    // [A(superior), A] becomes [A(superior)].
                    int maxCount = ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.Count;

                    for (int i = 0; i < maxCount; i++)
                    {
                        for (int j = 0; j < i; j++)
                        {
                            if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje[i].IdRodzaju == ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje[j].IdRodzaju)
                            {
                                if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje[i].CzyNadrzedny && !((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje[j].CzyNadrzedny)
                                {
                                    ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.RemoveAt(j);
                                }
                                else
                                {
                                    ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.RemoveAt(i);
                                }
                                // The list shrank by one, so the bound is lowered, and i is
                                // stepped back so the loop's increment does not skip the entry
                                // that slid into the freed slot.
                                maxCount--;
                                i--;
                                break;
                            }
                        }
                    }

                    ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.NumerRepertorium = new FENLETEC.Classes.BasicData.NumerRepertorium(number.Text);
                    ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.Status = FENLETEC.Classes.BasicData.StatusCzynnosci.Typ.REPERTORIUM;
                    // The imported operation is re-registered as a new repertory entry: the number
                    // comes from the number box, the status is set to repertory, the date comes
                    // from OstatnieId and the timestamp is now.
                    FENLETEC.Classes.DataBase.OstatnieId next = new FENLETEC.Classes.DataBase.OstatnieId();
                    ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.Data = next.DataRepertorium;
                    ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.ZnacznikCzasu = System.DateTime.Now;
                    // A provider id of 0, which the SQL above produces for a missing provider, is
                    // replaced with the notary chosen in the combo.
                    if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.IdUslugodawcy == 0L)
                    {
                        ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.IdUslugodawcy = (long)notariuszCzyCB.SelectedValue;
                    }
                    // Assigning through the Czynnosc property instead of the field.
                    Czynnosc = czynnosc;

                    // The stat-changed handler is called with null sender and args, then the form
                    // is filled from the operation, and the fee checksum is recomputed with
                    // arguments 0, -1, -1.
                    rodzaje_StatChanged(null, null);
                    FromCzynnosc();
                    SumaChanged(null, new FENLETEC.Controls.Delegates.SumaKontrolnaOplatEventArgs(0, -1, -1));
                }

                // Import through the remote document API, only when the plugin option is enabled
                // and the selected document has a non-empty id.
                if (importCzynnosci.selectedOperationAiLite is not null)
                {
                    FENLETEC.Classes.BasicData.CzynnoscRepertoriumZWypisami czynnosc = null;

                    if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Plugins.CC2DocumentAI.DodajNaListeImpotrtuCzynnosci)
                    if (importCzynnosci.selectedOperationAiLite?.DocumentAi?.Data?.id?.Length > 0)
                    {
                        // A failed or empty metadata request is retried once, after a token check
                        // passes or after the user logs in through the dialog. A cancelled login
                        // shows a message and returns, so the tab does not advance.
                        FENLETEC.Classes.CCApi.CC2Api api = new FENLETEC.Classes.CCApi.CC2Api(FENLETEC.Classes.CCApi.ServiceUrl.CC2Api);
                        FENLETEC.Classes.Internet.RestResponse<FENLETEC.Classes.CC2.AktModelData> actReq = api.ActivityGetMetadata(importCzynnosci.selectedOperationAiLite.DocumentAi.Data.id);
                        if ((actReq?.Ok != true) || actReq?.Value is null)
                        {
                            if (api.AutchTokenCheck())
                            {
                                actReq = api.ActivityGetMetadata(importCzynnosci.selectedOperationAiLite.DocumentAi.Data.id);
                            }
                            else
                            if (new FENLETEC.Controls.CC2.LoginDialog().ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                actReq = api.ActivityGetMetadata(importCzynnosci.selectedOperationAiLite.DocumentAi.Data.id);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Nie udało się zalogować do Notaris AI");
                                return;
                            }
                        }

                        // A second failure also returns, leaving the form on the import tab.
                        if ((actReq?.Ok != true) || actReq?.Value is null)
                        {
                            System.Windows.Forms.MessageBox.Show("Nie udało się zalogować do Notaris AI");
                            return;
                        }

                        // The remote metadata is converted to an operation and stamped with the
                        // same number, status, date and timestamp as the database path. This path
                        // does not deduplicate classifications or fill in a provider.
                        czynnosc = actReq.Value.ToCzynnoscRepertoriumZWypisami();
                        czynnosc.Dane.NumerRepertorium = new FENLETEC.Classes.BasicData.NumerRepertorium(number.Text);
                        czynnosc.Dane.Status = FENLETEC.Classes.BasicData.StatusCzynnosci.Typ.REPERTORIUM;
                        FENLETEC.Classes.DataBase.OstatnieId next = new FENLETEC.Classes.DataBase.OstatnieId();
                        czynnosc.Dane.Data = next.DataRepertorium;
                        czynnosc.Dane.ZnacznikCzasu = System.DateTime.Now;
                        Czynnosc = czynnosc;

                        FromCzynnosc();
                        SumaChanged(null, new FENLETEC.Controls.Delegates.SumaKontrolnaOplatEventArgs(0, -1, -1));
                    }
                }
            }

            // Steps for leaving the copies page.
            if (pages.SelectedTab == WypisyTabPage)
            {
                // The certified copies are rebuilt from the controls every time the copies page is
                // left by the button. Switching tabs directly does not rebuild them. When they
                // cannot be built, the page stays open and nothing is saved.
                if (czynnosc is not null)
                {
                    if (!InitializeWypisy())
                        return;
                }
            }

            // On the last tab the button saves and closes. A false result from zapiszCzynnosc,
            // whether from a failed check or a declined prompt, keeps the form open.
            if (pages.SelectedIndex == (pages.TabCount - 1))
            {
                if (zapiszCzynnosc())
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    // The unit of work is disconnected only after a successful save and only if
                    // one exists.
                    uow?.Disconnect();
                    Close();
                }
            }
            else
            {
                // Not on the last tab, so the wizard moves one tab forward and the button is
                // updated for the new tab.
                pages.SelectedIndex++;

                SwitchView();
            }
        }

        /// <summary>
        /// Validates the operation and, when the checks pass, saves it and stores the per-recipient
        /// descriptions and receipt texts in the configuration. Returns true only when
        /// SaveOperation was called. When a check fails, it shows a message and may switch to the
        /// tab that needs correcting, and the caller keeps the form open.
        /// </summary>
        private bool zapiszCzynnosc()
        {
            ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje = rodzaje.Rodzaje;
            // With a main classification numbered above 0, entries with status ZIELONE whose
            // active range from AktywnaOd to AktywnaDo does not include the operation's date are
            // removed.
            if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.Glowny is not null && ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.Glowny.Numer > 0L)
            {
                for (int i = 0; i < ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.Count; i++)
                {
                    if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje[i].Status == FENLETEC.Classes.BasicData.StatusRodzaju.Typ.ZIELONE)
                    {
                        if ((((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje[i].AktywnaDo < ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.Data) || (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje[i].AktywnaOd > ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.Data))
                        {
                            ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.RemoveAt(i);
                            // Steps back after RemoveAt so the next entry, now at index i, is
                            // still checked.
                            i--;
                        }
                    }
                }
            }
            // Solution stays true when the act number is 0. Otherwise it is true only if at least
            // one fee is marked for the PCC or SD listing.
            bool Solution = true;
            bool StatusRodzajuNotarialnyLubKsiegi = false;
            if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.NumerAktu != 0L)
            {
                Solution = false;
                foreach (FENLETEC.Classes.DataBase.Oplata op in ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Oplaty)
                {
                    if (op.DoZestawieniaPCC || op.DoZestawieniaSD)
                    {
                        Solution = true;
                        break;
                    }
                }
            }
            // The flag is set when the main classification number differs from 401 for operations
            // dated before a fixed cutoff, or from 1001 for operations on or after it. When it is
            // set, the statistics checks below are skipped.
            if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.Glowny is not null && ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.Glowny.Numer > 0L)
            {
                if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.Data < new System.DateTime(2017, 1, 1) ? ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.Glowny.Numer != 401L : ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.Glowny.Numer != 1001L)
                {
                    StatusRodzajuNotarialnyLubKsiegi = true;
                }
            }

            // The conditions are checked left to right and stop at the first true one, so the
            // yes/no warning appears only when no fee is marked for the listings and the form is
            // not both of a non-default type and on the fees tab. Answering No returns false.
            if (Solution || ((type != default(OperationType)) && (pages.SelectedTab == OpłatyTabPage)) || (System.Windows.Forms.MessageBox.Show("Aktualna czynność jest aktem notarialnym i nie została przypisana do żadnego z zestawień SD i PCC.\nCzy mimo to chcesz zapisać czynność?", "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes))
            {
                // Starts as Yes, and each failed check below sets it to No. Several checks can
                // fail in one pass, each showing its own message, and the tab chosen by the last
                // failed check is the one left selected.
                System.Windows.Forms.DialogResult sprawdzac = System.Windows.Forms.DialogResult.Yes;

                // These checks run only when the SprawdzNumeryStatystyczne setting is on and the
                // main classification flag is not set.
                if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SprawdzNumeryStatystyczne && !StatusRodzajuNotarialnyLubKsiegi)
                {
                    // A title that contains neither "wypis" nor "odpis", ignoring case, is treated
                    // as missing statistics and sends the user to the statistics tab.
                    if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.Tytul.ToLower().IndexOf("wypis") < 0 && ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.Tytul.ToLower().IndexOf("odpis") < 0)
                    {
                        sprawdzac = System.Windows.Forms.DialogResult.No;
                        System.Windows.Forms.MessageBox.Show("Aktualna czynność nie ma zaznaczonej statystyki.\r\nNależy ją zaznaczyć.", "Uwaga !!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        pages.SelectedTab = StatystykaTabPage;
                    }
                    // Classification 201 or 202 needs a positive inheritance register fee, and the
                    // reverse check below requires 201 or 202 whenever that fee is positive.
                    if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.Exists(x => x.Numer == 202 || x.Numer == 201) && ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Oplaty.SumOplataZaWpisRejestruSpadkowego() <= 0)
                    {
                        sprawdzac = System.Windows.Forms.DialogResult.No;
                        System.Windows.Forms.MessageBox.Show("Aktualna czynność ma statystykę 201 lub 202 i nie ma opłaty z wpis do Rejestru Spadkowego.\r\nNależy ją uzupełnić.", "Uwaga !!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        pages.SelectedTab = OpłatyTabPage;
                    }
                    if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Oplaty.SumOplataZaWpisRejestruSpadkowego() > 0)
                    {
                        if (!((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Rodzaje.Exists(x => x.Numer == 202 || x.Numer == 201))
                        {
                            sprawdzac = System.Windows.Forms.DialogResult.No;
                            System.Windows.Forms.MessageBox.Show("Aktualna czynność ma opłatę za wpis do Rejestru Spadkowego a nie ma zaznaczonej statystyki 201 lub 202.\r\nNależy ją uzupełnić.", "Uwaga !!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            pages.SelectedTab = StatystykaTabPage;
                        }
                    }
                }

                if (sprawdzac == System.Windows.Forms.DialogResult.Yes)
                {
                    // After saving, the current description and receipt texts of all ten
                    // recipients are written to the configuration and persisted, so later
                    // operations can reuse them.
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
                    FENLETEC.Classes.Configuration.RepertoriumConfiguration2.WriteConfiguration(true);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The confirm button does nothing except advance the wizard through NextView.
        /// </summary>
        private void PotwierdzButton_Click(object sender, System.EventArgs e)
        {
            NextView();
        }

        /// <summary>
        /// Each title edit goes straight into the operation data, and the operation is then handed
        /// to the details control again.
        /// </summary>
        private void TytulComboBox_TextChanged(object sender, System.EventArgs e)
        {
            ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.Tytul = TytulComboBox.Text;
            details.Czynnosc = czynnosc;
        }

        /// <summary>
        /// Mirrors the title handler for NumerRepC: the data is updated and the operation is handed
        /// to the details control again.
        /// </summary>
        private void numerRepCTB_TextChanged(object sender, System.EventArgs e)
        {
            ((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.NumerRepC = numerRepCTB.Text;
            details.Czynnosc = czynnosc;
        }

        /// <summary>
        /// Checks the referenced repertory number when the combo loses focus and rebinds the combo
        /// to the operations for the current operation's date. A text of 5 characters or fewer, or
        /// a number with no matching operation, clears the text.
        /// </summary>
        private void numerRepRefCB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FENLETEC.Classes.XPO.Database.XPCzynnosc czynnoscRef = null;
            FENLETEC.Classes.XPO.Database.XPCzynnosc czynnoscRefF = null;
            // The list is reloaded on every validation, so any earlier insert at the front of the
            // list is discarded.
            czynnosciLiteList = FENLETEC.Classes.XPO.Database.XPCzynnosc.Czynnosci(Czynnosc.Dane.Data, uow).ToList();

            if (numerRepRefCB.Text.Length > 5)
            {
                czynnoscRef = FENLETEC.Classes.XPO.Database.XPCzynnosc.FromNumerRepertorium(numerRepRefCB.Text, uow);
                if (czynnoscRef?.Id_czynnosci > 0)
                {
                    // The title is set only when the reference differs from the one already
                    // stored, so re-validating an unchanged reference keeps a title the user
                    // edited.
                    if (((FENLETEC.Classes.BasicData.CzynnoscRepertorium)czynnosc).Dane.NumerRepRef != numerRepRefCB.Text)
                    {
                        TytulComboBox.Text = "eKW do - " + czynnoscRef.Tytul;
                    }

                    // A referenced operation from another date is not in the list, so it is
                    // inserted at the front to make it selectable.
                    czynnoscRefF = czynnosciLiteList.Find((FENLETEC.Classes.XPO.Database.XPCzynnosc x) => x.Numer_repertorium == czynnoscRef.Numer_repertorium);
                    if (!(czynnoscRefF?.Id_czynnosci > 0))
                    {
                        czynnosciLiteList.Insert(0, czynnoscRef);
                        czynnoscRefF = czynnoscRef;
                    }
                }
                else
                {
                    numerRepRefCB.Text = "";
                }
            }
            else
            {
                numerRepRefCB.Text = "";
            }

            // Clearing DataSource before setting ValueMember and DisplayMember lets the members
            // change without binding against the old list.
            numerRepRefCB.DataSource = null;
            numerRepRefCB.ValueMember = "Id_czynnosci";
            numerRepRefCB.DisplayMember = "Numer_repertorium";
            numerRepRefCB.DataSource = czynnosciLiteList;

            // The found or inserted entry is selected; when the lookup failed, nothing is
            // selected.
            if (czynnoscRefF?.Id_czynnosci > 0)
            {
                numerRepRefCB.SelectedItem = czynnoscRefF;
            }
        }

        /// <summary>
        /// Loads all operations with status SZABLON, highest id first. Ids go into idSzablonow and
        /// titles into the title combo in the same order, so combo item i belongs to
        /// idSzablonow[i].
        /// </summary>
        private void ZaladujSzablonButton_Click(object sender, System.EventArgs e)
        {
            System.Data.DataTable szablony = FENLETEC.DB.BD.SExQueryDT("SELECT id_czynnosci, tytul FROM czynnosc WHERE status='SZABLON' ORDER BY id_czynnosci DESC");
            idSzablonow.Clear();
            TytulComboBox.Items.Clear();
            for (int i = 0; i < szablony.Rows.Count; i++)
            {
                idSzablonow.Add(szablony.Rows[i]["id_czynnosci"].ToString());
                TytulComboBox.Items.Add(szablony.Rows[i]["tytul"].ToString());
            }
            // The delete-template button stays disabled until a template is chosen again from the
            // freshly loaded list.
            UsunSzablonButton.Enabled = false;
        }
    }
}
