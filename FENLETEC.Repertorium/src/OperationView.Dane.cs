/*
 * Fills and maintains the operation form from the repertory entry held in czynnosc. FromCzynnosc
 * either builds a new entry from the current repertory data and configuration defaults, or
 * resolves the provider, deputy and clerk of an existing one. It then fills the text fields, act
 * number, kinds and fee list. The fee handlers change czynnosc.Oplaty and the XPO object
 * xPczynnosc.Oplaty side by side, rebuild the list view through FromOplaty and refresh the control
 * sums through SumaChanged. The combo box selections made in FromCzynnosc rely on the data sources
 * that InitializeUslugodawcy binds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.BasicData;


using DevExpress.XtraScheduler.Native;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Extensions;
using FENLETEC.DB;
using DevExpress.XtraGrid.Localization;
using System.Linq;
using FENLETEC.Controls.Shared;
using FENLETEC.Controls.Repertorium;

namespace FENLETEC.Repertorium
{
    public partial class OperationView : Form
    {


        private void FromCzynnosc()
        {
            // Cleared first and set again only when the entry carries a nonzero act number.
            akt = false;

            if (czynnosc == null)
            {
                // With no entry, a new one is built from the repertory's current number and date,
                // and its repertory number takes the year of that date.
                var repData = OstatnieId.CurrentData();

                czynnosc = new CzynnoscRepertoriumZWypisami();
                czynnosc.Dane.NumerRepertorium = new NumerRepertorium(repData.NumerRepertorium, repData.DataRepertorium.Year, 0, "");
                czynnosc.Dane.Data = repData.DataRepertorium;
                czynnosc.Dane.ZnacznikCzasu = DateTime.Now;
                czynnosc.Dane.Status = StatusCzynnosci.Typ.Dzisiejszy;
                // The default provider id from configuration is stored on the entry and also
                // resolved into a provider object.
                czynnosc.Dane.IdUslugodawcy = RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy;
                czynnosc.Uslugodawca = Uslugodawca.Create(czynnosc.Dane.IdUslugodawcy);

                // Every new entry starts with one fee; its tax rate is read from the database only
                // when a positive rate id is configured, otherwise the fee keeps its own defaults.
                var op = new Oplata();

                if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
                {
                    var stawka = new PodatekStawkiDaneDB();
                    stawka.Read(RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                    op.IdStawki = stawka.Dane.IdStawki;
                    op.ProcentPodatku = stawka.Dane.Stawka;
                }

                czynnosc.Oplaty.Add(op);
                // AddLP is called after the list changes, here and in FromOplaty, before the Lp
                // values are shown.
                czynnosc.Oplaty.AddLP();
                notariuszCzyCB.SelectedValue = czynnosc.Dane.IdUslugodawcy;
                // Index 0 of the deputy and clerk combos is the "brak" item with id 0 that
                // InitializeUslugodawcy puts first.
                zastepcaNotCB.SelectedIndex = 0;
                referentCzyCB.SelectedIndex = 0;
            }

            else
            {
                // For an existing entry, the attachments are loaded by its id, which is cast to
                // int.
                details.WczytajZalaczniki((int)czynnosc.Dane.IdCzynnosci);
                // The provider is rebuilt from the stored id; if none resolves, the first combo
                // item is selected and the configured default provider replaces both the object
                // and the stored id.
                if (czynnosc.Dane.IdUslugodawcy > 0)
                {
                    czynnosc.Uslugodawca = Uslugodawca.Create(czynnosc.Dane.IdUslugodawcy);
                }
                if (czynnosc.Uslugodawca != null && czynnosc.Uslugodawca.IdUslugodawcy > 0)
                {
                    notariuszCzyCB.SelectedValue = czynnosc.Uslugodawca.IdUslugodawcy;
                }
                else
                {
                    if (notariuszCzyCB.Items.Count > 0)
                        notariuszCzyCB.SelectedIndex = 0;
                    czynnosc.Uslugodawca = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy);
                    czynnosc.Dane.IdUslugodawcy = RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy;
                }

                // The deputy follows the same pattern, but its fallback is an empty provider with
                // id 0, which matches the "brak" item.
                if (czynnosc.Dane.IdZastUslugodawcy > 0)
                    czynnosc.ZastepcaUslugodawcy = Uslugodawca.Create(czynnosc.Dane.IdZastUslugodawcy);

                if (czynnosc.ZastepcaUslugodawcy != null && czynnosc.ZastepcaUslugodawcy.IdUslugodawcy > 0)
                {
                    zastepcaNotCB.SelectedValue = czynnosc.ZastepcaUslugodawcy.IdUslugodawcy;
                }
                else
                {
                    zastepcaNotCB.SelectedIndex = 0;

                    czynnosc.ZastepcaUslugodawcy = new Uslugodawca();
                    czynnosc.Dane.IdZastUslugodawcy = 0;
                }

                if (czynnosc.Dane.IdReferentaCzynnosci > 0)
                    czynnosc.ReferentCzynnosci = Uslugodawca.Create(czynnosc.Dane.IdReferentaCzynnosci);

                if (czynnosc.ReferentCzynnosci != null && czynnosc.ReferentCzynnosci.IdUslugodawcy > 0)
                {
                    referentCzyCB.SelectedValue = czynnosc.ReferentCzynnosci.IdUslugodawcy;
                }
                else
                {
                    // The clerk is selected by value 0, the id of the "brak" item, rather than by
                    // index as the deputy is.
                    referentCzyCB.SelectedValue = 0L;

                    czynnosc.ReferentCzynnosci = new Uslugodawca();
                    czynnosc.Dane.IdReferentaCzynnosci = 0;
                }
            }

            // The fee list is rebuilt before the other fields are filled.
            FromOplaty();

            TytulComboBox.Text = czynnosc.Dane.Tytul;
            DataCzynnosciTextBox.Text = czynnosc.Dane.Data.ToString("yyyy-MM-dd");
            numerRepCTB.Text = czynnosc.Dane.NumerRepC;
            numerRepRefCB.Text = czynnosc.Dane.NumerRepRef;

            OperationNumberInitialization();

            // Without an XPO object the null-conditional leaves the questionnaire grid with no
            // data source.
            ankietyGrid.DataSource = xPczynnosc?.Ankiety;

            // An act number of 0 means the entry has no act. The value -5 makes the code compute
            // the next act number, and any other value is kept as it is.
            if (czynnosc.Dane.NumerAktu != 0)
            {
                if (czynnosc.Dane.NumerAktu == -5)
                {
                    akt = true;

                    // Takes the highest act number plus one among entries whose repertory number
                    // ends in the current repertory year and whose status is DZISIEJSZY or
                    // ARCHIWUM.
                    string aktysString = BD.SExQueryS("SELECT MAX(numer_aktu)+1 FROM czynnosc WHERE RIGHT(numer_repertorium,4) = '" + OstatnieId.CurrentData().DataRepertorium.Year.ToString() + "' AND (status='DZISIEJSZY' OR status='ARCHIWUM')");
                    long aktBtl = 0;

                    // An empty result is treated as no acts yet, so numbering starts at 1. A
                    // result of "18" gives NumerAktu 18 and AktLast 19.
                    if (aktysString == "")
                    {
                        aktBtl = 1;
                    }
                    else
                    {
                        aktBtl = long.Parse(aktysString);
                    }
                    
                    czynnosc.Dane.NumerAktu = AktLast = aktBtl;

                    AktLast++;

                    NumerAktuTextBox.Value = (int)czynnosc.Dane.NumerAktu;
                }
                else
                {
                    akt = true;

                    // A kept act number takes AktLast from the repertory's current data instead of
                    // from the query.
                    AktLast = OstatnieId.CurrentData().NumerAktu;

                    NumerAktuTextBox.Value = (int)czynnosc.Dane.NumerAktu;
                }
            }
            else
            {
                NumerAktuTextBox.Value = 0;
            }

            // The details and kinds controls share this entry object.
            details.Czynnosc = czynnosc;

            rodzaje.DataStatystyk = czynnosc.Dane.Data;
            rodzaje.Rodzaje.Clear();
            rodzaje.Rodzaje.AddRange(czynnosc.Rodzaje);
            // Assigning the list back to itself passes it through the property setter again after
            // the in-place Clear and AddRange.
            rodzaje.Rodzaje = rodzaje.Rodzaje;

            // The Contains check keeps repeated calls from adding the analysis tab twice.
            if (!pages.TabPages.Contains(AnalizaTabPage))
                pages.TabPages.Add(AnalizaTabPage);

            #region Opłaty/OpłatyDanezRepertorium

            // All nine copy price boxes are reset to the configured copy fee, whatever the entry
            // holds.
            double defaultWpisyOplata = RepertoriumConfiguration2.Repertorium.Wypisy.Oplata;
            klienciPriceBox.Value = defaultWpisyOplata;
            ksiegiPriceBox.Value = defaultWpisyOplata;
            geodezjaPriceBox.Value = defaultWpisyOplata;
            spoldzielniaPriceBox.Value = defaultWpisyOplata;
            skarbowyPriceBox.Value = defaultWpisyOplata;
            gminaPriceBox.Value = defaultWpisyOplata;
            ministerstwoPriceBox.Value = defaultWpisyOplata;
            rolnictwoPriceBox.Value = defaultWpisyOplata;
            krusPriceBox.Value = defaultWpisyOplata;
            #endregion

        }

        /// <summary>
        /// Shows the EKW title panel only when the main kind's number equals the first EKW number
        /// valid on the entry date. Otherwise the title panel is widened by the EKW panel's width
        /// to take its place.
        /// </summary>
        private void UpdateView()
        {
            SuspendLayout();
            // First throws if no EKW number exists for that date.
            int ekwRef = XPRodzaj.Numery(RodzajNumType.EKW, czynnosc.Dane.Data).First();
            if (rodzaje.Rodzaje != null && rodzaje.Rodzaje.Count > 0 && rodzaje.Rodzaje.Glowny != null && rodzaje.Rodzaje.Glowny.Numer == ekwRef)
            {
                TytulPanel.Width = this.tytulPanelWidth;
                TytulEkwPanel.Visible = true;
            }
            else
            {
                TytulPanel.Width = this.tytulPanelWidth + TytulEkwPanel.Width;
                TytulEkwPanel.Visible = false;
            }
            ResumeLayout();
        }

        /// <summary>
        /// Rebuilds one list row per fee with twelve columns in the order shown, amounts to two
        /// decimals. Row positions equal positions in czynnosc.Oplaty, which edit and delete rely
        /// on through SelectedIndices[0].
        /// </summary>
        private void FromOplaty()
        {
            prices.Items.Clear();
            czynnosc.Oplaty.AddLP();
            foreach (Oplata op in czynnosc.Oplaty)
            {
                prices.Items.Add(
                    new ListViewItem(
                        new string[] {
                        op.Lp.ToString(),//1
                        op.WartoscPrzedmiotu.ToStringPL(2),//2
                        op.GrupaPodatkowa.ToString(),//3
                        op.PodatekOdSpadkowIDarowizn.ToStringPL(2),//4
                        op.StawkaPodatku.ToString(),//5
                        op.PodatekOdCzynnosciCywilnoprawnych.ToStringPL(2),//6
                        op.OplataSkarbowa.ToStringPL(2),//7
                        op.OplataSadowa.ToStringPL(2),//8                        
                        op.OplataZaWpisRejestruSpadkowego.ToStringPL(2),//9
                        op.OplataZaWpisCrewan.ToStringPL(2),//10
                        op.WynagrodzenieNotariusza.ToStringPL(2),//11
                        op.PodatekVAT.ToStringPL(2) //12
                        }));
            }
        }

        private void OperationNumberInitialization()
        {
            // Showing the number needs an entry, so a null entry stops here with an exception.
            if (czynnosc == null)
            {
                throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");
            }

            number.Text = czynnosc.Dane.NumerRepertorium.ToString();
        }

        /// <summary>
        /// Reads all providers once and fills three lists with clones, so no two combos share an
        /// item. Only the deputy and clerk lists start with a "brak" item with id 0, so index 0
        /// there means none. Any exception disables all three combos and reports the message.
        /// </summary>
        private void InitializeUslugodawcy()
        {
            try
            {
                uslugodawcyListLite = new UslugodawcaListLite();
                uslugodawcyListLite.Read();

                UslugodawcaListLite notariuszeLista = new UslugodawcaListLite();
                UslugodawcaListLite zastepcyLista = new UslugodawcaListLite();
                UslugodawcaListLite referenciLista = new UslugodawcaListLite();

                UslugodawcaDaneLite uDL = new UslugodawcaDaneLite();
                uDL.IdUslugodawcy = 0;
                uDL.Nazwa = "brak";

                referenciLista.Add((UslugodawcaDaneLite)uDL.Clone());
                zastepcyLista.Add((UslugodawcaDaneLite)uDL.Clone());

                foreach (UslugodawcaDaneLite udl in uslugodawcyListLite)
                {
                    notariuszeLista.Add((UslugodawcaDaneLite)udl.Clone());
                    zastepcyLista.Add((UslugodawcaDaneLite)udl.Clone());
                    referenciLista.Add((UslugodawcaDaneLite)udl.Clone());
                }

                // Each DataSource is cleared before the members change and then rebound, so the
                // new members apply to the new list.
                notariuszCzyCB.DataSource = null;
                notariuszCzyCB.ValueMember = notariuszeLista.ValueMemberString();
                notariuszCzyCB.DisplayMember = notariuszeLista.DisplayMemberString();
                notariuszCzyCB.DataSource = notariuszeLista;

                zastepcaNotCB.DataSource = null;
                zastepcaNotCB.ValueMember = "IdUslugodawcy";
                zastepcaNotCB.DisplayMember = "NazwaId";
                zastepcaNotCB.DataSource = zastepcyLista;
                
                referentCzyCB.DataSource = null;
                referentCzyCB.ValueMember = "IdUslugodawcy";
                referentCzyCB.DisplayMember = "NazwaId";
                referentCzyCB.DataSource = referenciLista;                
                
                // Initial selections are made only when an entry already exists. With no providers
                // at all, the combos stay disabled and a warning is shown.
                if (uslugodawcyListLite.Count > 0)
                {
                    if (czynnosc != null)
                    {
                        notariuszCzyCB.SelectedIndex = 0;
                        zastepcaNotCB.SelectedIndex = 0;
                        referentCzyCB.SelectedIndex = 0;
                    }
                    referentCzyCB.Enabled = true;
                    zastepcaNotCB.Enabled = true;
                    notariuszCzyCB.Enabled = true;
                }
                else
                {
                    notariuszCzyCB.Enabled = false;
                    zastepcaNotCB.Enabled = false;
                    referentCzyCB.Enabled = false;
                    MessageBox.Show("Nie zostały podane dane kancelarii notarialnej. Nie będzie można przypisać danych notariusza do danej czynności notarialnej", "Brak danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception e)
            {
                notariuszCzyCB.Enabled = false;
                zastepcaNotCB.Enabled = false;
                referentCzyCB.Enabled = false;
                MessageBox.Show("Wystąpił błąd:\n\n" + e.Message + "\n\nNie będzie można przypisać danych notariusza do danej czynności notarialnej.", "Błąd odczytu danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region NowaObsługaOpłat
        /// <summary>
        /// Recomputes the control sums: the fee at e.Indeks counts as e.NewCzynnoscValue and every
        /// other fee counts as its own SumaOplat. With fee sums 100 and 50, index 1 and a new value
        /// 80, the fee sum is 180.
        /// </summary>
        public void SumaChanged(object sender, FENLETEC.Controls.Delegates.SumaKontrolnaOplatEventArgs e)
        {
            int i = 0;
            double sum = 0;
            foreach (Oplata op in Czynnosc.Oplaty)
            {
                if (i == e.Indeks)
                {
                    sum += e.NewCzynnoscValue;
                }
                else
                {
                    sum += op.SumaOplat();
                }
                i++;
            }
            // After the loop i equals the fee count, so only an index above the count, as in
            // add_Click's Count+1, adds the new value on top.
            if (e.Indeks > i)
            {
                sum += e.NewCzynnoscValue;
            }
            sumKontrol.OplatyValue = sum;
            // A negative copies value leaves the stored copies sum as it is, and the total is
            // always copies plus fees.
            if (e.NewWypisyValue >= 0)
            {
                sumKontrol.WypisyValue = e.NewWypisyValue;
            }
            sumKontrol.CzynnoscValue = sumKontrol.WypisyValue + sumKontrol.OplatyValue;
        }

        #region Akcje
        /// <summary>
        /// Opens the fee dialog for a new fee with the one-based group index Count+1. On OK, a fee
        /// for an entry that is not being added is kept only if checkCzynnosc passes. Cancelling
        /// only recomputes the sums.
        /// </summary>
        private void add_Click(object sender, EventArgs e)
        {
            if (czynnosc == null)
            {
                throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");
            }

            PricesForm dlg = new PricesForm();
            dlg.Czynnosc = czynnosc;
            dlg.Oplata = new Oplata();
            dlg.IndeksGrupyOpłat = czynnosc.Oplaty.Count + 1;
            dlg.OdswizDane();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (type != ViewType.Dodaj && !checkCzynnosc())
                {
                    return;
                }

                // A linked court id above zero is remembered in configuration for later edits.
                if (dlg.Oplata.PowiazanieKlientOS > 0)
                {
                    RepertoriumConfiguration2.Repertorium.Zestawienia.IdPamietanySad = dlg.Oplata.PowiazanieKlientOS;
                }

                czynnosc.Oplaty.Add(dlg.Oplata);
                FromOplaty();
                // The new XPO fee is created in xPczynnosc's session and keeps a reference to the
                // same Oplata object; delete later finds it by that reference.
                XPOplata xpop = new XPOplata(xPczynnosc.Session);
                xpop.OplataEdit = dlg.Oplata;
                xpop.Czynnosc = xPczynnosc;
            }
            else
            {
                SumaChanged(null, new Controls.Delegates.SumaKontrolnaOplatEventArgs(0, 0, -1));
            }
        }

        /// <summary>
        /// Metoda sprawdzająca czy czynność ma statystyke 201/202 i ma opłatę za wpis do rejestru spadkowego
        /// </summary>
        /// <returns>true - gdy ma opłatę za wyp. rej.spad. i statystyke; gdy nie ma opłaty za wyp. rej.spad. i statystyki - nie zwraca false</returns>
        private bool checkCzynnosc()
        {
            // A statistic counts as marked only when the main kind has a positive number that is
            // not 401 for dates before 2017-01-01, or not 1001 from then on. With the configured
            // check off, or a statistic marked, the method returns true without the checks below.
            // Each failed check warns and switches to the tab where the fix belongs.
            bool wylation = false;

            // As in CzynnoscXForm.Confirm, only a main kind with a positive number counts as a
            // marked statistic; an entry with no kinds has no main kind.
            if (czynnosc.Rodzaje.Glowny != null && czynnosc.Rodzaje.Glowny.Numer > 0 && (czynnosc.Dane.Data < new DateTime(2017, 1, 1) ? czynnosc.Rodzaje.Glowny.Numer != 401 : czynnosc.Rodzaje.Glowny.Numer != 1001))
            {
                wylation = true;
            }
            if (RepertoriumConfiguration2.Repertorium.Zestawienia.SprawdzNumeryStatystyczne && !wylation)
            {
                // Titles containing "wypis" or "odpis", in any letter case, are exempt from
                // needing a statistic and go on to the 201/202 checks.
                if (czynnosc.Dane.Tytul.ToLower().IndexOf("wypis") < 0 && czynnosc.Dane.Tytul.ToLower().IndexOf("odpis") < 0)
                {
                    MessageBox.Show("Aktualna czynność nie ma zaznaczonej statystyki.\r\nNależy ją zaznaczyć.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    pages.SelectedTab = StatystykaTabPage;
                    return false;
                }
                // The inheritance register fee and kinds 201 or 202 must come together; each
                // direction is checked separately.
                if (czynnosc.Rodzaje.Exists(x => x.Numer == 202 || x.Numer == 201) && czynnosc.Oplaty.SumOplataZaWpisRejestruSpadkowego() <= 0)
                {
                    MessageBox.Show("Aktualna czynność ma statystykę 201 lub 202 i nie ma opłaty z wpis do Rejestru Spadkowego.\r\nNależy ją uzupełnić.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    pages.SelectedTab = OpłatyTabPage;
                    return false;
                }
                if (czynnosc.Oplaty.SumOplataZaWpisRejestruSpadkowego() > 0)
                {
                    if (!czynnosc.Rodzaje.Exists(x => x.Numer == 202 || x.Numer == 201))
                    {
                        MessageBox.Show("Aktualna czynność ma opłatę za wpis do Rejestru Spadkowego a nie ma zaznaczonej statystyki 201 lub 202.\r\nNależy ją uzupełnić.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        pages.SelectedTab = StatystykaTabPage;
                        return false;
                    }
                }
            }
            return true;
        }

        private void edit_Click(object sender, EventArgs e)
        {
            if (czynnosc == null)
            {
                throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");
            }

            try
            {
                PricesForm dlg = new PricesForm();
                dlg.RTBUwagi.Text = czynnosc.Dane.Uwagi;
                // Any exception in the handler ends it without a message, including the one thrown
                // when no row is selected.
                dlg.IndeksGrupyOpłat = prices.SelectedIndices[0];
                dlg.Czynnosc = czynnosc;
                dlg.Oplata = new Oplata(czynnosc.Oplaty[prices.SelectedIndices[0]], true); // edycja na kopi klasy, od razu uaktualnienie daje błąd
                // With PamietajSad on and no court linked (below 1), the remembered court is
                // preset on the copy.
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.PamietajSad && dlg.Oplata.PowiazanieKlientOS < 1)
                {
                    dlg.Oplata.PowiazanieKlientOS = RepertoriumConfiguration2.Repertorium.Zestawienia.IdPamietanySad;
                }
                dlg.OdswizDane();

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (dlg.Oplata.PowiazanieKlientOS > 0)
                    {
                        RepertoriumConfiguration2.Repertorium.Zestawienia.IdPamietanySad = dlg.Oplata.PowiazanieKlientOS;
                    }

                    // The edited copy replaces the fee at the same index in both lists, so both
                    // lists must keep the same order.
                    czynnosc.Oplaty[prices.SelectedIndices[0]] = dlg.Oplata;
                    czynnosc.Dane.Uwagi = dlg.RTBUwagi.Text;
                    xPczynnosc.Oplaty[prices.SelectedIndices[0]].OplataEdit = dlg.Oplata;
                    FromOplaty();
                }
                else
                {
                    SumaChanged(null, new Controls.Delegates.SumaKontrolnaOplatEventArgs(0, -1, -1));
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void delOplataBT_Click(object sender, EventArgs e)
        {
            if (czynnosc == null)
            {
                throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");
            }

            try
            {
                // The last remaining fee cannot be deleted.
                if (czynnosc.Oplaty.Count > 1)
                {
                    int index = prices.SelectedIndices[0];
                    Oplata op = czynnosc.Oplaty[index];

                    // Questionnaires tied to the deleted fee's Lp are detached by setting their
                    // fee number to 0; ToList works on a snapshot of the collection.
                    xPczynnosc.Ankiety.ToList().FindAll(x => x.NumerOplaty == op.Lp).ForEach(x => x.NumerOplaty = 0);

                    czynnosc.Oplaty.RemoveAt(index);
                    FromOplaty();
                    SumaChanged(null, new Controls.Delegates.SumaKontrolnaOplatEventArgs(0, -1, -1));
                    ankietyGridView.RefreshData();

                    // The XPO fee is found by reference to the same Oplata object, not by
                    // position.
                    xPczynnosc.Oplaty.Remove(xPczynnosc.Oplaty.ToList().Find(x => ReferenceEquals(x.OplataEdit, op)));

                    // Every questionnaire now at fee number 0, whether just detached or already at
                    // 0, is deleted and removed; the snapshot lets the collection change during
                    // the loop.
                    foreach (var o in xPczynnosc.Ankiety.ToList().FindAll(x => x.NumerOplaty == 0))
                    {
                        o.Delete();
                        xPczynnosc.Ankiety.Remove(o);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void prices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit and delete are enabled only while a row is selected.
            if (prices.SelectedItems.Count > 0)
            {
                editOplataBT.Enabled = true;
                delOplataBT.Enabled = true;
            }
            else
            {
                editOplataBT.Enabled = false;
                delOplataBT.Enabled = false;
            }
        }

        private void prices_DoubleClick(object sender, EventArgs e)
        {
            // A double-click edits only when the edit button is enabled, meaning a row is
            // selected.
            if (editOplataBT.Enabled)
            {
                edit_Click(null, null);
            }
        }
        #endregion
        #endregion
    }
}
