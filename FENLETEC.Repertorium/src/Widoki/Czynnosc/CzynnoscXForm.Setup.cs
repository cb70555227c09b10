/*
 * Prepares the activity form's tabs, grids, VAT comboboxes and person pickers for the current view
 * type, then copies a CzynnoscRepertoriumZWypisami object (a new one when czynnosc is null) into
 * the form's controls. FromCzynnosc calls FromOplaty to rebuild the fee list from czynnosc.Oplaty.
 * SumaChanged keeps the checksum panel in sync, and InitDelegates routes sum-change events from
 * the fee dialog and two panels into it. The new-fee handler opens PricesForm, appends the
 * accepted fee to czynnosc.Oplaty and to the XPO activity in its session, and recomputes the sums
 * after a cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Delegates;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls;
using FENLETEC.Controls.Repertorium;
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using System.Xml.XPath;
using DevExpress.Xpo.DB;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Editors;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Repertorium;
using DevExpress.XtraGrid.Columns;
using FENLETEC.Controls.Dex;

namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    public partial class CzynnoscXForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies the per-mode page visibility and panel enabling, fills the recipient
        /// confirmation and description texts from configuration, links each page-count control to
        /// its paired control, and, only when adding or creating an EKW entry, binds every VAT
        /// combobox to the tax rates.
        /// </summary>
        private void InitializeTabs()
        {
            // SwitchView runs before the mode branches, so the page visibility set below is
            // applied after anything it sets.
            SwitchView();

            // Both buttons start disabled whatever the view type, and nothing in this method
            // enables them again.
            oplaty_DeleteBT.Enabled = false;
            oplaty_EditBT.Enabled = false;
            // The Edycja and Archiwum branches are identical. NowaEKW does not call InitAnkiety or
            // InitZalaczniki and leaves PricesPanel as it was. A type outside these four skips
            // every branch.
            if (type == ViewType.Dodawanie)
            {
                InitAnkiety();
                InitZalaczniki();

                LiczbaWypisowGroupBox.Enabled = true;
                PricesPanel.Enabled = true;
                EkwPartVisible = false;
            }
            else if (type == ViewType.NowaEKW)
            {
                analizaGiifTPage.PageVisible = false;

                LiczbaWypisowGroupBox.Enabled = false;
                EkwPartVisible = true;
                numerAktuLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (type == ViewType.Edycja)
            {
                wypisyTPage.PageVisible = false;
                importTPage.PageVisible = false;

                InitAnkiety();
                InitZalaczniki();

                LiczbaWypisowGroupBox.Enabled = false;
                PricesPanel.Enabled = false;
                importCzynnosci.importyAktywne = false;
            }
            else if (type == ViewType.Archiwum)
            {
                wypisyTPage.PageVisible = false;
                importTPage.PageVisible = false;

                InitAnkiety();
                InitZalaczniki();

                LiczbaWypisowGroupBox.Enabled = false;
                PricesPanel.Enabled = false;
                importCzynnosci.importyAktywne = false;
            }

            // The configuration is read once into konfiguracja, and the text boxes below take
            // their initial text from its Wypisy section, one pair of confirmation and description
            // texts per recipient.
            konfiguracja = RepertoriumConfiguration2.Repertorium;

            klienciOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieKlient;
            ksiegiOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieKsiegi;
            geodezjaOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieGeodezja;
            spoldzielniaOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieSpoldzielnia;
            skarbowyOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieSkarbowy;
            gminaOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieGmina;
            ministerstwoOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieMinisterstwo;
            rolnictwoOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieRolnictwo;
            krusOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieKRUS;
            inneOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieINNE;

            klientOpisTextBox.Text = konfiguracja.Wypisy.OpisKlient;
            ksiegiOpisTextBox.Text = konfiguracja.Wypisy.OpisKsiegi;
            geodezjaOpisTextBox.Text = konfiguracja.Wypisy.OpisGeodezja;
            spoldzielniaOpisTextBox.Text = konfiguracja.Wypisy.OpisSpoldzielnia;
            skarbowyOpisTextBox.Text = konfiguracja.Wypisy.OpisSkarbowy;
            gminaOpisTextBox.Text = konfiguracja.Wypisy.OpisGmina;
            ministerstwoOpisTextBox.Text = konfiguracja.Wypisy.OpisMinisterstwo;
            rolnictwoOpisTextBox.Text = konfiguracja.Wypisy.OpisRolnictwo;
            krusOpisTextBox.Text = konfiguracja.Wypisy.OpisKRUS;
            innyOpisTextBox.Text = konfiguracja.Wypisy.OpisINNE;

            // Each page-count control raises its paired count to at least the new page value and
            // never lowers it. For example, with klienci at 1, a page count of 3 sets klienci to
            // 3, and a later page count of 2 leaves it at 3.
            wypisyStronyKlient.ValueChenged += delegate (object sender, GenericEventArgs<int> val)
            {
                if (klienci.Value < val.EventData) klienci.Value = val.EventData;
            };
            wypisyStronyKsiegi.ValueChenged += delegate (object sender, GenericEventArgs<int> val)
            {
                if (ksiegi.Value < val.EventData) ksiegi.Value = val.EventData;
            };
            wypisyStronyGeodezja.ValueChenged += delegate (object sender, GenericEventArgs<int> val)
            {
                if (geodezja.Value < val.EventData) geodezja.Value = val.EventData;
            };
            wypisyStronySpoldzielnia.ValueChenged += delegate (object sender, GenericEventArgs<int> val)
            {
                if (spoldzielnia.Value < val.EventData) spoldzielnia.Value = val.EventData;
            };
            wypisyStronyUS.ValueChenged += delegate (object sender, GenericEventArgs<int> val)
            {
                if (skarbowy.Value < val.EventData) skarbowy.Value = val.EventData;
            };
            wypisyStronyGminy.ValueChenged += delegate (object sender, GenericEventArgs<int> val)
            {
                if (gmina.Value < val.EventData) gmina.Value = val.EventData;
            };
            wypisyStronyMinisterstwa.ValueChenged += delegate (object sender, GenericEventArgs<int> val)
            {
                if (ministerstwo.Value < val.EventData) ministerstwo.Value = val.EventData;
            };
            wypisyStronyRolnictwa.ValueChenged += delegate (object sender, GenericEventArgs<int> val)
            {
                if (rolnictwo.Value < val.EventData) rolnictwo.Value = val.EventData;
            };
            wypisyStronyKrus.ValueChenged += delegate (object sender, GenericEventArgs<int> val)
            {
                if (krus.Value < val.EventData) krus.Value = val.EventData;
            };
            wypisyStronyInny.ValueChenged += delegate (object sender, GenericEventArgs<int> val)
            {
                if (inne.Value < val.EventData) inne.Value = val.EventData;
            };

            //Stawki podatków VAT

            PodatekStawkiDBLista listaDB = new PodatekStawkiDBLista();
            listaDB.Read(0, 100, true);

            // The VAT comboboxes are filled only in the add and new-EKW modes. In the edit and
            // archive modes they keep whatever is already bound to them.
            if (type == ViewType.Dodawanie || type == ViewType.NowaEKW)
            {
                List<List<PodatekStawkiDane>> allCollections = new List<List<PodatekStawkiDane>>();
                foreach (Control kontrolka in StawkaVatGroupBox.Controls)
                {
                    // Only controls whose runtime type name is exactly "ComboBox" qualify, so
                    // subclasses are skipped. The name must contain "StVatCB" after its first
                    // character, because IndexOf returns 0 for a name that starts with it, and 0
                    // fails the test.
                    if (kontrolka.GetType().Name == "ComboBox" && kontrolka.Name.IndexOf("StVatCB") > 0)
                    {
                        // Each combobox gets its own list so that several controls bound to one
                        // list object do not share a current position, which would make choosing a
                        // rate in one box change the others.
                        List<PodatekStawkiDane> podatekStawkiDane = new List<PodatekStawkiDane>(listaDB.Count);
                        allCollections.Add(podatekStawkiDane);
                        foreach (PodatekStawkiDaneDB db in listaDB)
                        {
                            podatekStawkiDane.Add((PodatekStawkiDane)db.Dane.Clone());
                        }
                        ComboBox kontrolkaCB = (ComboBox)kontrolka;
                        // Clearing DataSource first lets ValueMember and DisplayMember be set
                        // before the new list is bound, so the list is bound with the correct
                        // members.
                        kontrolkaCB.DataSource = null;
                        kontrolkaCB.ValueMember = "IdStawki";
                        kontrolkaCB.DisplayMember = "Nazwa";
                        kontrolkaCB.DataSource = podatekStawkiDane;

                        // Preselects the rate whose IdStawki equals the configured notarial-fee
                        // rate id. If no rate matches, the selection stays where binding put it.
                        for (int i = 0; i < podatekStawkiDane.Count; i++)
                        {
                            if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej == (podatekStawkiDane[i]).IdStawki)
                            {
                                kontrolkaCB.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
            }


            // Wyczyszczenie listy z numerek repertorium refenrencji, bo nie znalazłem innej możliwości 
            //komponetu wykreslic, aby pusta lista sie pojwiała

            numerRepRefCE.Properties.Items.Clear();

            // Document previews requested by the import control are shown through previewDocument.
            importCzynnosci.DocumentPreviewEvent += ImportCzynnosci_DocumentPreviewEvent;
        }

        private void ImportCzynnosci_DocumentPreviewEvent(string fileName, byte[] fileData)
        {
            previewDocument(fileName, fileData);
        }



        /// <summary>
        /// Zwraca indeks ostatniej widocznej strony.
        /// </summary>
        private int LastVisiblePageIndex
        {
            // Scans from the last page backwards and returns the index of the first visible page
            // it finds. For example, with pages 0–4 and pages 3 and 4 hidden, the result is 2.
            get
            {
                // ustaw zmienna na te ktora jest domyślnie
                int lastVisible = CzynnoscTab.FirstVisiblePageIndex;

                // iteruj od końca zaczynając na ostatniej pozycji w TabPages
                for (int iTest = CzynnoscTab.TabPages.Count - 1; iTest >= 0; iTest--)
                {
                    // sprawdź czy bieżąca strona jest widoczna
                    if (CzynnoscTab.TabPages[iTest].PageVisible)
                    {
                        // jeżeli widoczna to jest ostatnia
                        lastVisible = iTest;
                        break;
                    }
                }

                // When no page is visible the loop never breaks, and the value taken from
                // FirstVisiblePageIndex is returned.
                return lastVisible;
            }
        }

        /// <summary>
        /// Inicjacja dymków.
        /// </summary>
        private void InicjujDymki()
        {
            klienciPriceBox.ToolTipOnText = "Wpisanie tutaj wartości zmienia wartości całej kolumny.";

            klientLStron.ToolTipText = "Wpisanie tutaj wartości zmienia wartości całej kolumny.";
        }

        /// <summary>
        /// Defines the survey grid as a row-number column plus five bound columns. The field names
        /// must match the properties of the items that FromCzynnosc sets as the grid's DataSource
        /// from xPczynnosc.Ankiety.
        /// </summary>
        private void InitAnkiety()
        {
            GridHelper.Configure(ankietyGridView, GridCfg.DefaultCfg);
            // Columns are cleared before adding, so the columns below are the grid's complete set.
            ankietyGridView.Columns.Clear();
            GridHelper.AddColumnLp(ankietyGridView, 25, false);
            GridHelper.AddColumn(ankietyGridView, "Col3", "Opłata", null, FieldType.Number, "Oplata_OplataSID", SummaryItemType.None, 80, true, false, true);
            GridHelper.AddColumn(ankietyGridView, "Col4", "Data stworzenia", null, FieldType.Date, "DataZlozenia", SummaryItemType.None, 0, true, false, true);
            GridHelper.AddColumn(ankietyGridView, "Col5", "Analizę sporządził", null, FieldType.Text, "Uslugodawca_Imie", SummaryItemType.None, 100, false, false, true);
            GridHelper.AddColumn(ankietyGridView, "Col6", "Ocena ryzyka", null, FieldType.SelectList, "Ocena", SummaryItemType.None, 40, false, false, true);
            GridHelper.AddColumn(ankietyGridView, "Col7", "Uwagi", null, FieldType.Text, "Uwagi", SummaryItemType.None, 60, false, false, true);
        }

        /// <summary>
        /// Same pattern as InitAnkiety for the attachments grid. It shows the size through the
        /// RozmiarStr text field instead of a numeric size.
        /// </summary>
        private void InitZalaczniki()
        {
            GridHelper.Configure(zalacznikiGridView, GridCfg.DefaultCfg);
            zalacznikiGridView.Columns.Clear();

            GridHelper.AddColumnLp(zalacznikiGridView, 25, false);
            GridHelper.AddColumn(zalacznikiGridView, "Col1", "Nazwa", null, FieldType.Text, "Nazwa", SummaryItemType.None, 200, false, false, true);
            GridHelper.AddColumn(zalacznikiGridView, "Col2", "Rozmiar", null, FieldType.Text, "RozmiarStr", SummaryItemType.None, 60, true, false, true);
            GridHelper.AddColumn(zalacznikiGridView, "Col3", "Data stworzenia", null, FieldType.Date, "Created", SummaryItemType.None, 0, true, false, true);

        }

        #region Metoda tworząca delegaty do metody sumaChanged

        /// <summary>
        /// All three sources report fee changes to SumaChanged, which recomputes the checksum from
        /// czynnosc's fees plus the reported value.
        /// </summary>
        private void InitDelegates()
        {
            PricesForm.OnSumaChange += SumaChanged;
            DodawanieCzynnosciPanel.OnSumaChange += SumaChanged;
            SkorowidzPanel.OnSumaChange += SumaChanged;
        }

        #endregion

        #region Translacja obiektu Czynnosc do pól widoku

        /// <summary>
        /// Fills every field from czynnosc, first creating a default activity when there is none,
        /// and resolves the notary, deputy and clerk pickers from the stored ids.
        /// </summary>
        private void FromCzynnosc()
        {
            // akt is reset here and becomes true only when an existing act number other than -5 is
            // loaded below.
            akt = false;

            // A new activity takes the next repertorium number and its date from OstatnieId, the
            // current time as its timestamp, Umowa status and the configured default provider.
            if (czynnosc == null)
            {
                OstatnieId ostatnieDaneID = OstatnieId.CurrentData();

                czynnosc = new CzynnoscRepertoriumZWypisami();
                czynnosc.Dane.NumerRepertorium = new NumerRepertorium(ostatnieDaneID.NumerRepertorium, ostatnieDaneID.DataRepertorium.Year);
                czynnosc.Dane.Data = ostatnieDaneID.DataRepertorium;
                czynnosc.Dane.ZnacznikCzasu = DateTime.Now;
                czynnosc.Dane.Status = StatusCzynnosci.Typ.Umowa;
                czynnosc.Dane.IdUslugodawcy = RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy;

                czynnosc.Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(czynnosc.Dane.IdUslugodawcy);

                Oplata oplata = new Oplata();
                // With a configured rate id of 0 or less, the starting fee keeps Oplata's default
                // rate and percentage.
                if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
                {
                    PodatekStawkiDaneDB podatekStawkiDB = new PodatekStawkiDaneDB();
                    podatekStawkiDB.Read(RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                    oplata.IdStawki = podatekStawkiDB.Dane.IdStawki;
                    oplata.ProcentPodatku = podatekStawkiDB.Dane.Stawka;
                }
                czynnosc.Oplaty.Add(oplata);
                czynnosc.Oplaty.AddLP();

                notariuszCE.SelectedValueId = Convert.ToInt32(czynnosc.Dane.IdUslugodawcy);
                zastepcaCE.SelectedValueId = Convert.ToInt32(czynnosc.Dane.IdZastUslugodawcy);
                referentCE.SelectedValueId = Convert.ToInt32(czynnosc.Dane.IdReferentaCzynnosci);
            }
            else
            {
                #region dział w wykorzystywany nowe funkcjonalności
                zalacznikiGrid.DataSource = xPczynnosc?.Zalaczniki;
                documentCE.Values = xPczynnosc.Zalaczniki.ToList();
                if (documentCE.Values.Count > 0)
                    documentCE.SelectedIndex = 0;

                // The provider is recreated only for a positive stored id. Otherwise the branch
                // below falls back to the configured default and writes that id back into Dane.
                if (czynnosc.Dane.IdUslugodawcy > 0)
                    czynnosc.Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(czynnosc.Dane.IdUslugodawcy);

                if (czynnosc.Uslugodawca?.IdUslugodawcy > 0)
                    notariuszCE.SelectedValueId = Convert.ToInt32(czynnosc.Uslugodawca.IdUslugodawcy);
                else
                {
                    // The picker shows its first entry, but the provider and Dane take the
                    // configured default provider id, which may differ from that entry.
                    if (notariuszCE.Values.Count > 0)
                        notariuszCE.SelectedIndex = 0;
                    czynnosc.Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy);
                    czynnosc.Dane.IdUslugodawcy = RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy;
                }

                zastepcaCE.SelectedValueId = Convert.ToInt32(czynnosc.Dane.IdZastUslugodawcy);
                referentCE.SelectedValueId = Convert.ToInt32(czynnosc.Dane.IdReferentaCzynnosci);
                #endregion
            }

            FromOplaty();
            tytulCE.Text = czynnosc.Dane.Tytul;
            dataCzynnosciTE.Text = czynnosc.Dane.Data.ToString("yyyy-MM-dd");
            numerRepC_TE.Text = czynnosc.Dane.NumerRepC;
            numerRepRefCE.Text = czynnosc.Dane.NumerRepRef;
            // The Validating handler runs directly with null sender and arguments, so it must
            // accept both being null. A null Text makes the comparison false, so the handler runs
            // only for an empty string.
            if (numerRepRefCE.Text?.Length < 1)
            {
                numerRepRefCB_Validating(null, null);
            }
            numerRepTE.Text = czynnosc.Dane.NumerRepertorium.ToString();
            #region dział w wykorzystywany nowe funkcjonalności
            ankietyGrid.DataSource = xPczynnosc?.Ankiety;
            zalacznikiGrid.DataSource = xPczynnosc?.Zalaczniki;
            #endregion
            // A value of 0 shows 0. The value -5 takes the highest act number in the database plus
            // one, and AktLast ends one past it. For example, with a last act of 41, the activity
            // gets 42 and AktLast is 43. Any other value is kept, with akt set to true and AktLast
            // taken from OstatnieId.
            if (czynnosc.Dane.NumerAktu != 0)
            {
                if (czynnosc.Dane.NumerAktu == -5)
                {
                    long ostatniAkt1 = Convert.ToInt64(XPCzynnosc.OstatniNumerAktu(xPczynnosc.Session) + 1);
                    czynnosc.Dane.NumerAktu = AktLast = ostatniAkt1;
                    AktLast++;
                    numerAktuSE.Value = czynnosc.Dane.NumerAktu;
                }
                else
                {
                    akt = true;
                    AktLast = OstatnieId.CurrentData().NumerAktu;
                    numerAktuSE.Value = czynnosc.Dane.NumerAktu;
                }
            }
            else numerAktuSE.Value = 0;
            FromKlienci();

            tresc.Text = czynnosc.Dane.Tresc;

            statystyka.DataStatystyk = czynnosc.Dane.Data;

            // The collection is refilled in place, and the self-assignment then runs the Rodzaje
            // setter with the new contents.
            statystyka.Rodzaje.Clear();
            statystyka.Rodzaje.AddRange(czynnosc.Rodzaje);
            statystyka.Rodzaje = statystyka.Rodzaje;

            // This shows the analysis page even in NowaEKW mode, where InitializeTabs hides it,
            // whenever this method runs after InitializeTabs.
            analizaGiifTPage.PageVisible = true;

            // The configured default extract fee goes into nine recipient price boxes. No price
            // box for inne is set here.
            Double domyslnaCenaI = RepertoriumConfiguration2.Repertorium.Wypisy.Oplata;
            klienciPriceBox.Value = domyslnaCenaI;
            ksiegiPriceBox.Value = domyslnaCenaI;
            geodezjaPriceBox.Value = domyslnaCenaI;
            spoldzielniaPriceBox.Value = domyslnaCenaI;
            skarbowyPriceBox.Value = domyslnaCenaI;
            gminaPriceBox.Value = domyslnaCenaI;
            ministerstwoPriceBox.Value = domyslnaCenaI;
            rolnictwoPriceBox.Value = domyslnaCenaI;
            krusPriceBox.Value = domyslnaCenaI;
        }

        #endregion

        #region Nowe widoki w statysyce numerów

        /// <summary>
        /// Zmienia widoczność widoków węzła EKW
        /// </summary>
        private void UpdateView()
        {
            // Layout is suspended while EkwPartVisible changes and resumed afterwards.
            SuspendLayout();

            // First throws InvalidOperationException if no EKW number exists for the activity's
            // date.
            int id = XPRodzaj.Numery(RodzajNumType.RepertoriumEKW, czynnosc.Dane.Data).First();
            // A null statystyka or a null main Rodzaj makes the comparison with id false, so the
            // EKW part is hidden.
            EkwPartVisible = statystyka?.Rodzaje.Glowny?.Numer == id;

            ResumeLayout();
        }


        #endregion

        #region Metoda komputerowej translacji danych o opłatach do obiektu opłat.

        /// <summary>
        /// Metoda komputerowej translacji danych o opłatach do obiektu opłat.
        /// </summary>
        private void FromOplaty()
        {
            // Rebuilds the ListView from scratch after refreshing the fee numbering. Each row has
            // twelve cells in a fixed order that must match the list's column order: money values
            // use ToStringPL, while the tax group and rate use plain ToString.
            prices.Items.Clear();
            czynnosc.Oplaty.AddLP();
            foreach (FENLETEC.Classes.DataBase.Oplata op in czynnosc.Oplaty)
            {
                prices.Items.Add(new System.Windows.Forms.ListViewItem(new String[]{   op.Lp.ToString(),
                                            op.WartoscPrzedmiotu.ToStringPL(),
                                            op.GrupaPodatkowa.ToString(),
                                            op.PodatekOdSpadkowIDarowizn.ToStringPL(),
                                            op.StawkaPodatku.ToString(), 
                                            op.PodatekOdCzynnosciCywilnoprawnych.ToStringPL(),
                                            op.OplataSkarbowa.ToStringPL(),
                                            op.OplataSadowa.ToStringPL(),
                                            op.OplataZaWpisRejestruSpadkowego.ToStringPL(),
                                            op.OplataZaWpisCrewan.ToStringPL(),
                                            op.WynagrodzenieNotariusza.ToStringPL(),
                                            op.PodatekVAT.ToStringPL() }));
            }
        }

        #endregion

        #region Metoda inicjalizujaca dane kancelarii notarialnej

        /// <summary>
        /// Metoda inicjalizujaca dane kancelarii notarialnej
        /// </summary>
        private void InitializeUslugodawcy()
        {
            // Selects the first notary, or warns when there is none. It then adds an empty entry
            // to the deputy and clerk pickers and selects index 0 in both. Any exception is
            // reported in a message box and is not rethrown.
            try
            {
                if (notariuszCE.Values?.Count > 0)
                    notariuszCE.SelectedIndex = 0;
                else
                    XtraMessageBox.Show("Nie zostały podane dane kancelarii notarialnej. Nie będzie można przypisać danych notariusza do danej czynności notarialnej", "Brak danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                zastepcaCE.SimpleValuesBefore.Add(new FENLETEC.Controls.Dex.Internal.StringValuePair<Enum>() { Value = FENLETEC.Controls.Dex.Base.EmtyCoboBoxEnum.Pusty });
                // UpdateValues is called after each addition so the picker reloads its values with
                // the new entry before SelectedIndex is set.
                zastepcaCE.UpdateValues();
                referentCE.SimpleValuesBefore.Add(new FENLETEC.Controls.Dex.Internal.StringValuePair<Enum>() { Value = FENLETEC.Controls.Dex.Base.EmtyCoboBoxEnum.Pusty });
                referentCE.UpdateValues();

                zastepcaCE.SelectedIndex = 0;
                referentCE.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Wystąpił błąd:\n\n" + ex.Message + "\n\nNie będzie można przypisać danych notariusza do danej czynności notarialnej.", "Błąd odczytu danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Suma kontrolna

        /// <summary>
        /// Metoda służaca do wykonania modyfikacji pól z sumą kontrolną opłat.
        /// </summary>     
        public void SumaChanged(object sender, FENLETEC.Controls.Delegates.SumaKontrolnaOplatEventArgs e)
        {
            // Sums SumaOplat over czynnosc's fees, using e.NewCzynnoscValue in place of the fee at
            // the zero-based position e.Indeks. For example, with three fees and Indeks 1, the sum
            // is fee0 + new value + fee2.
            int i = 0;
            double oplaty = 0;
            foreach (Oplata op in Czynnosc.Oplaty)
            {
                if (i == e.Indeks)
                {
                    oplaty += e.NewCzynnoscValue;
                }
                else
                {
                    oplaty += op.SumaOplat();
                }
                i++;
            }
            // After the loop i equals the fee count, so only an index strictly greater than the
            // count adds the new value as an extra fee. For example, with three fees and Indeks 4,
            // the sum is all three fees plus the new value.
            if ((e.Indeks) > i)
            {
                oplaty += e.NewCzynnoscValue;
            }
            sumKontrol.OplatyValue = oplaty;
            // A negative NewWypisyValue keeps the current extracts total. The activity total is
            // always recomputed as extracts plus fees.
            if (e.NewWypisyValue >= 0)
            {
                sumKontrol.WypisyValue = e.NewWypisyValue;
            }
            sumKontrol.CzynnoscValue = sumKontrol.WypisyValue + sumKontrol.OplatyValue;
        }

        #endregion

        #region on New Button click BarItem

        /// <summary>
        /// Opens PricesForm for a fresh fee. On OK, the fee is added to czynnosc and to the XPO
        /// activity. On cancel, only the checksum is refreshed.
        /// </summary>
        private void oplaty_NewBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            PricesForm pr = new PricesForm();
            pr.Czynnosc = czynnosc;
            pr.Oplata = new Oplata();
            // The group index is one-based and one past the current count. For example, with two
            // fees the dialog gets 3.
            pr.IndeksGrupyOpłat = czynnosc.Oplaty.Count + 1;
            pr.OdswizDane();
            if (pr.ShowDialog() == DialogResult.OK)
            {
                // Outside the add mode, a failed checkCzynnosc returns before the fee is added
                // anywhere.
                if (type != ViewType.Dodawanie)
                {
                    if (!checkCzynnosc())
                        return;
                }

                #region Działalność z nowa funkcjonalnością

                // A positive PowiazanieKlientOS is stored in the configuration as the remembered
                // court id.
                if (pr.Oplata.PowiazanieKlientOS > 0)
                    RepertoriumConfiguration2.Repertorium.Zestawienia.IdPamietanySad = pr.Oplata.PowiazanieKlientOS;

                #endregion


                czynnosc.Oplaty.Add(pr.Oplata);
                FromOplaty();

                #region działalność z wykorzystaniem nowej funkcjonalności

                // dodawanie opłaty do Czynności
                XPOplata x = new XPOplata(xPczynnosc.Session);
                // The XPOplata is created in xPczynnosc's session and attached to it, alongside
                // the Oplata added to czynnosc.Oplaty.
                x.OplataEdit = pr.Oplata;
                x.Czynnosc = xPczynnosc;

                #endregion
            }
            else
            {

                // zmiana wartości widocznej, ale bez modyfykacji własciwego pola danych
                SumaChanged(null, new FENLETEC.Controls.Delegates.SumaKontrolnaOplatEventArgs(0, 0, -1));
            }
        }

        #endregion
    }
}
