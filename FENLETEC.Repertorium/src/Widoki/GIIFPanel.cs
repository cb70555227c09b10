/*
 * Shows a notary's transaction cards (rows of karta_transakcji) and, when data import is
 * configured, the notarial acts that may need one, and keeps the toolbar buttons in step with the
 * selection. On load, GIIFPanel_Load sets the filters and the date range, binds the notary combo,
 * then fills both lists. Changing the notary reloads both. InicjalizujKartyTransakcji runs two
 * queries: one for the cards, and one for the subjects linked to them. It then joins the results
 * through index2klient to work out each card's number range and its validation mark.
 * tabelaKlientow and index2klient are kept for ObliczLiczbeKart to reuse.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using FENLETEC.DB;
using FENLETEC.Repertorium.GIIF;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using System.IO;
using Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca;

namespace FENLETEC.Repertorium.Widoki {
    public partial class GIIFPanel : WindowPanel {
        /// <summary>
        /// Subject rows from the second query of the last card load, in descending id_karty order;
        /// index2klient points into it.
        /// </summary>
        DataTable tabelaKlientow;
        /// <summary>
        /// One entry per KartyListView position, holding the row indices in tabelaKlientow of that
        /// card's subjects. Rebuilt on each load that returns cards; every entry is non-null once
        /// the load finishes.
        /// </summary>
        ArrayList[] index2klient;
        KartaTransakcji karta;
        InfoOPlikach info;
        ArrayList lastLP;
        /// <summary>
        /// These private fields hide the inherited Control members Left, Top, Right and Width
        /// inside this class, so those names here read the fields and not the panel's position or
        /// size.
        /// </summary>
        int Left, Top, Right, Width, cellwidth, cellheight, cellspacing;
        Font HeaderFont, StringFont;
        /// <summary>
        /// Start at -1 and are reset to -1 in GIIFPanel_Load.
        /// </summary>
        int numerBeneficjenta, numerPodmiotu, numerPodmiotWImieniu;
        string czescUwag;
        bool druga, probny;
        long numerKartyDoWydruku;
        /// <summary>
        /// Filled by InicjalizujUslugodawcow. It serves both as the combo's DataSource and as the
        /// lookup used by InicjalizujCzynnosci through GetByID.
        /// </summary>
        ListaUslugodawcow uslugodawcy;
        /// <summary>
        /// Backing field of the Parent property in the designer part; that property hides the
        /// inherited Control.Parent.
        /// </summary>
        RepertoriumForm parent;
        ListaPlikowGiifPanel listaPlikowGiif;


        /// <summary>
        /// lastLP is created before InitializeComponent, so it exists before any designer-wired
        /// handler can run.
        /// </summary>
        public GIIFPanel() {
            lastLP = new ArrayList();
            InitializeComponent();

            // The file list is added after InitializeComponent and docked to fill whatever space
            // the designer's docked controls leave.
            this.listaPlikowGiif = new ListaPlikowGiifPanel();
            this.Controls.Add(this.listaPlikowGiif);
            this.listaPlikowGiif.Dock = DockStyle.Fill;

            // Handlers run in subscription order, so PrinterPage.InPoints gets each page before
            // print_PrintPage draws it.
            print.PrintPage += PrinterPage.InPoints;
            print.PrintPage += new PrintPageEventHandler(print_PrintPage);
        }

        /// <summary>
        /// Switches the layout according to the ImportDanych setting. With import on, new cards
        /// cannot be created here, and the acts panel and its filter are shown. With it off, the
        /// cards panel takes almost the whole height.
        /// </summary>
        public void inicjujWersje() {
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.KartaTransakcji.ImportDanych) {
                nowaTSButton.Enabled = false;
                //Czynności 
                this.CzynnosciPanel.Visible = true;
                // The cards panel gets the panel height minus 216, and the acts panel gets a fixed
                // 182 below it.
                this.KartyPanel.Height = this.Height - 216;
                this.CzynnosciPanel.Height = 182;
                this.przypiszKarteTSButton.Visible = true;
                this.CzynnosciFiltrGroupBox.Visible = true;
            
            
            } else {
                nowaTSButton.Enabled = true;
                // Czynności - wyłączenie 
                this.CzynnosciPanel.Visible = false;
                this.KartyPanel.Height = this.Height - 5;
                this.CzynnosciPanel.Height = 0;
                this.przypiszKarteTSButton.Visible = false;
                this.CzynnosciFiltrGroupBox.Visible = false;
            }
                        

        }

        /// <summary>
        /// Sets the fonts and the 17 by 17 cell size with spacing 5 into fields of this class. The
        /// two Font objects are replaced on each call.
        /// </summary>
        void InitializeCells() {
            StringFont = new Font("Times New Roman", 4.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            HeaderFont = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cellwidth = 17;
            cellheight = 17;
            cellspacing = 5;
        }

        void InitializeDialogs() {
            // The preview is bound to the same PrintDocument, so it renders through the same
            // PrintPage handlers as real printing.
            preview.Document = print;
            preview.WindowState = FormWindowState.Maximized;
            preview.PrintPreviewControl.Columns = 1;
            preview.PrintPreviewControl.StartPage = 1;
            preview.PrintPreviewControl.Zoom = 0.75;
            preview.UseAntiAlias = true;
        }

        /// <summary>
        /// Sets the default filters and the current-month range, disables every selection-dependent
        /// button, and then loads data.
        /// </summary>
        void Initialize() {
            DateTime firstDayOfTheMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // One month ahead minus one day gives the month's last day. This also covers February
            // and 30-day months, e.g. a 30-day month runs from day 1 to day 30.
            DateTime lastDayOfTheMonth = firstDayOfTheMonth.AddMonths(1).AddDays(-1);
            KartyOdDateTimePicker.Value = firstDayOfTheMonth;
            CzynnosciOdDateTimePicker.Value = firstDayOfTheMonth;
            KartyDoDateTimePicker.Value = lastDayOfTheMonth;
            CzynnosciDoDateTimePicker.Value = lastDayOfTheMonth;
            AutoFiltrComboBox.SelectedIndex = 7;
            // For the status, suspect and linked filters, index 2 has no case in
            // InicjalizujKartyTransakcji, so the default adds no condition for them.
            KartyStatusComboBox.SelectedIndex = 2;
            KartyPodejrzaneComboBox.SelectedIndex = 2;
            KartyPowiazaneComboBox.SelectedIndex = 2;
            KartyZablokowaneComboBox.SelectedIndex = 0;
            KartyKategorieComboBox.SelectedIndex = 4;
            KartyTytulyComboBox.SelectedIndex = 0;

            // The unit combo is read-only. Its index is fixed by the PrzeliczajWartoscPrzedmiotu
            // setting: index 0 when it is on, index 1 when it is off.
            CzynnosciJednostkaComboBox.Enabled = false;
            if(RepertoriumConfiguration2.Repertorium.KartaTransakcji.PrzeliczajWartoscPrzedmiotu) {
                CzynnosciJednostkaComboBox.SelectedIndex = 0;
            } else {
                CzynnosciJednostkaComboBox.SelectedIndex = 1;
            }
            CzynnosciWartoscComboBox.Text = FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.KartaTransakcji.WartoscPrzedmiotu.ToString();
            CzynnosciPokazKartyComboBox.SelectedIndex = 1;

            edytujTSButton.Enabled = false;
            korygujTSButton.Enabled = false;
            usunTSButton.Enabled = false;
            zablokojTSButton.Enabled = false;
            drukujTSButton.Enabled = false;
            zapiszXmlPodpisziWyslijTSButton.Enabled = false;
            przypiszKarteTSButton.Enabled = false;

            // Notaries must be bound first, because both loaders filter by the notary selected in
            // wyborNotariuszaTSCombo.
            InicjalizujUslugodawcow();
            InicjalizujKartyTransakcji();
            InicjalizujCzynnosci();
        }

        /// <summary>
        /// Rebuilds KartyListView from the database for the current notary and filters. It then
        /// computes each blocked card's number range and marks cards whose subjects fail
        /// validation.
        /// </summary>
        void InicjalizujKartyTransakcji() {
            this.Cursor = Cursors.WaitCursor;
            // Kasowanie
            int selected = -1;
            if(KartyListView.SelectedIndices.Count > 0) {
                selected = KartyListView.SelectedIndices[0];
            }
            // Runs before Clear, while the old items still exist. KartyPrzywrocZaznaczenie runs
            // after the reload.
            KartyZgromadzZaznaczone();
            KartyListView.Items.Clear();

            // Zapytanie
            string queryString = @"SELECT id_karty, numer_karty, numer_ewidencyjny_transakcji, numer_rejestracji_transakcji, data_rejestracji_transakcji, karta_transakcji.status, kod_powiazania_transakcji, kod_transakcji_podejrzanej, kwota_transakcji, jednostka_transakcji, karta_transakcji.uwagi, blok, transmisja, wydruk, typ_xml " +
                "FROM karta_transakcji JOIN czynnosc USING (id_czynnosci) " +
                "WHERE czynnosc.id_uslugodawcy='" + this.AktualnyUslugodawca.IdUslugodawcy.ToString() + "' ";

            // Without the checkbox the date pickers are ignored, and cards of every date are
            // listed.
            if(UwzglednijCheckBox.Checked) {
                queryString += "AND data_rejestracji_transakcji >= '" + KartyOdDateTimePicker.Value.ToString("yyyy-MM-dd") + "' ";
                queryString += "AND data_rejestracji_transakcji <= '" + KartyDoDateTimePicker.Value.ToString("yyyy-MM-dd") + "' ";
            }
            switch(KartyStatusComboBox.SelectedIndex) {
                case 0:
                    queryString += "AND karta_transakcji.status=0 ";
                    break;
                case 1:
                    queryString += "AND karta_transakcji.status=1 ";
                    break;
            }
            switch(KartyPodejrzaneComboBox.SelectedIndex) {
                case 0:
                    // 0000 and 9000 are the same two codes that later colour a row red, so case 0
                    // lists exactly the red rows.
                    queryString += "AND (kod_transakcji_podejrzanej='0000' OR kod_transakcji_podejrzanej='9000') ";
                    break;
                case 1:
                    queryString += "AND (kod_transakcji_podejrzanej IS NULL OR (kod_transakcji_podejrzanej!='0000' AND kod_transakcji_podejrzanej!='9000')) ";
                    break;
            }
            switch(KartyPowiazaneComboBox.SelectedIndex) {
                case 0:
                    queryString += "AND kod_powiazania_transakcji='1' ";
                    break;
                case 1:
                    queryString += "AND kod_powiazania_transakcji='0' ";
                    break;
            }
            switch(KartyZablokowaneComboBox.SelectedIndex) {
                case 0:
                    // Whether a card counts as sent depends only on whether its transmisja path
                    // text contains ".xml".
                    queryString += "AND transmisja NOT LIKE '%.xml%' ";
                    break;
                case 1:
                    queryString += "AND transmisja LIKE '%.xml%' ";
                    break;
            }
            switch(KartyKategorieComboBox.SelectedIndex) {
                case 0:
                    // Each pattern checks the third character from the end. For example, "112"
                    // ends in "1" followed by two characters, so it matches case 0.
                    queryString += "AND kod_rodzaju_transakcji LIKE '%1__' ";
                    break;
                case 1:
                    queryString += "AND kod_rodzaju_transakcji LIKE '%2__' ";
                    break;
                case 2:
                    queryString += "AND kod_rodzaju_transakcji LIKE '%6__' ";
                    break;
                case 3:
                    queryString += "AND (kod_rodzaju_transakcji LIKE '%3__' OR kod_rodzaju_transakcji LIKE '%4__' OR kod_rodzaju_transakcji LIKE '%5__' OR kod_rodzaju_transakcji LIKE '%7__') ";
                    break;
            }
            int tytulIndex = KartyTytulyComboBox.SelectedIndex;
            // Indices 1 to 46 are padded to two digits and matched against the last two
            // characters: index 5 gives LIKE '%05'. Index 47 and above all match codes ending in
            // "00".
            if(tytulIndex > 0) {
                if(tytulIndex < 47) {
                    queryString += "AND kod_rodzaju_transakcji LIKE '%" + tytulIndex.ToString().PadLeft(2, '0') + "' ";
                } else {
                    queryString += "AND kod_rodzaju_transakcji LIKE '%00' ";
                }
            }

            // Newest cards first. The subject query below uses the same order, and the grouping
            // loop depends on that.
            queryString += "ORDER BY id_karty DESC";

            // Wstawianie
            string numerKarty, powiazanie, podejrzanosc, wydruk, status;
            try {
                DataTable dane = BD.SExQueryDT(queryString);
                for(int i = 0; i < dane.Rows.Count; i++) {
                    // The status text is two characters. The first is "B" for blocked or a space;
                    // the second is "N" when status is 1 and "K" otherwise, e.g. "BN" or " K". The
                    // card number is shown only for blocked cards.
                    if(dane.Rows[i]["blok"].ToString() == "B") {
                        status = "B";
                        numerKarty = dane.Rows[i]["numer_karty"].ToString();
                    } else {
                        status = " ";
                        numerKarty = " ";
                    }
                    if(dane.Rows[i]["status"].ToString() == "1") {
                        status += "N";
                    } else {
                        status += "K";
                    }
                    if(dane.Rows[i]["kod_powiazania_transakcji"].ToString() == "1") {
                        powiazanie = "Z";
                    } else {
                        powiazanie = "1";
                    }
                    podejrzanosc = dane.Rows[i]["kod_transakcji_podejrzanej"].ToString();
                    if(dane.Rows[i]["wydruk"].ToString() == "Y") {
                        wydruk = "TAK";
                    } else {
                        wydruk = "";
                    }
                    // Subitem layout used by index elsewhere: 0 id_karty, 1 number, 2 date, 3
                    // registration number, 4 status, 5 validation mark, 6 register number, 7
                    // amount with unit, 8 suspect code, 9 link, 10 notary, 11 transmisja, 12
                    // printed, 13 XML type, 14 notes. TrimStart turns "000123" into "123".
                    ListViewItem lvi = new ListViewItem(new string[] {
                        dane.Rows[i]["id_karty"].ToString(),
                        numerKarty,
                        dane.Rows[i]["data_rejestracji_transakcji"].ToString(),
                        dane.Rows[i]["numer_rejestracji_transakcji"].ToString().TrimStart(new char[] { '0' }),
                        status,
                        String.Empty,
                        dane.Rows[i]["numer_ewidencyjny_transakcji"].ToString().TrimStart(new char[] { '0' }),
                        dane.Rows[i]["kwota_transakcji"].ToString() + " " + dane.Rows[i]["jednostka_transakcji"].ToString().ToUpper(),
                        podejrzanosc,
                        powiazanie,
                        this.AktualnyUslugodawca.Imie + " " + this.AktualnyUslugodawca.Nazwisko,
                        dane.Rows[i]["transmisja"].ToString(),
                        wydruk,
                        dane.Rows[i]["typ_xml"].ToString(),
                        dane.Rows[i]["uwagi"].ToString()
                    });
                    // Every subitem except the status column is given a red fore colour.
                    if(podejrzanosc == "9000" || podejrzanosc == "0000") {
                        for(int j = 0; j < lvi.SubItems.Count; j++) {
                            if(j != 4) {
                                lvi.SubItems[j].ForeColor = Color.Red;
                            }
                        }
                    }
                    KartyListView.Items.Add(lvi);
                }
                // An empty list skips the subject query, so tabelaKlientow and index2klient keep
                // the values from the previous load.
                if(KartyListView.Items.Count != 0) {
                    // Zapytanie
                    // Najpierw kontrahenci
                    queryString = "SELECT id_karty, p.id_klienta, rodzaj_podmiotu, walidacja " +
                        "FROM powiazanie_kt_ka AS p LEFT JOIN klient_archiwum AS k USING(id_klienta) WHERE ";
                    // Builds one OR condition per listed card, ending in a trailing "OR ".
                    foreach(ListViewItem temp in KartyListView.Items) {
                        queryString += "id_karty='" + temp.SubItems[0].Text + "' OR ";
                    }
                    // Cutting the last three characters removes "OR " and keeps a space before
                    // ORDER BY. For example, "id_karty='7' OR " becomes "id_karty='7' ".
                    queryString = queryString.Substring(0, queryString.Length - 3);
                    queryString += "ORDER BY id_karty DESC";
                    DataSet klienci = Classes.DataBase.DataBaseEx.QueryDs(queryString);
                    tabelaKlientow = klienci.Tables[0];

                    index2klient = new ArrayList[KartyListView.Items.Count];

                    //wypełnianie arraylisty
                    string lastKarta = "takiego chyba nie będzie";
                    int kartIndex = -1;//bo inkrementacja
                    // Rows come back grouped by card in the same descending id_karty order as the
                    // list, so each change of id_karty moves forward to the list position holding
                    // that id. A card with no linked subjects gets no group and is skipped.
                    for(int i = 0; i < tabelaKlientow.Rows.Count; i++) {
                        DataRow temp = tabelaKlientow.Rows[i];
                        if(temp["id_karty"].ToString() != lastKarta) {
                            lastKarta = temp["id_karty"].ToString();
                            kartIndex++;
                            while(kartIndex < KartyListView.Items.Count - 1 && KartyListView.Items[kartIndex].SubItems[0].Text != lastKarta) {
                                kartIndex++;
                            }
                            index2klient[kartIndex] = new ArrayList();
                        }
                        index2klient[kartIndex].Add(i);
                    }
                    //nagłówki - juz jest karta
                    //oczyszczenie z !
                    for(int i = 0; i < index2klient.Length; i++) {
                        // Counts the subjects of each kind (rodzaj_podmiotu 0, 1 and 2) and finds
                        // the worst validation mark. "!" sticks once reached, "?" can only move up
                        // to "!", an empty value takes the next row's mark, and any other value is
                        // kept.
                        int nulc, zbz, wil;
                        nulc = zbz = wil = 0;
                        string maxValidation = "";
                        if(index2klient[i] == null) { //karta bez podmiotów - chyba nie zdarza się ale zabezpieczyłem się przed problemami.
                            index2klient[i] = new ArrayList();
                        }
                        foreach(int temp in index2klient[i]) {
                            switch(tabelaKlientow.Rows[temp]["rodzaj_podmiotu"].ToString()) {
                                case "0":
                                    nulc++;
                                    break;
                                case "1":
                                    zbz++;
                                    break;
                                case "2":
                                    wil++;
                                    break;
                            }
                            switch(maxValidation) {
                                case "!":
                                    continue;
                                case "?":
                                    if(tabelaKlientow.Rows[temp]["walidacja"].ToString() == "!") {
                                        maxValidation = "!";
                                    }
                                    continue;
                                case "":
                                    maxValidation = tabelaKlientow.Rows[temp]["walidacja"].ToString();
                                    continue;
                                default:
                                    continue;
                            }

                        }
                        // Numer (zakres) karty
                        if(KartyListView.Items[i].SubItems[1].Text != " ") {
                            // The card spans as many numbers as the largest kind count, or as the
                            // notes length divided by 333 and rounded up. Example: 2, 3 and 1
                            // subjects with 700 characters of notes gives ceil(2.1)=3, so the
                            // maximum is 3 and card "15" becomes "15-17". A result of 1 leaves the
                            // number as it is.
                            long higherNumber = Math.Max(nulc, Math.Max(zbz, Math.Max(wil, (long)Math.Ceiling((double)KartyListView.Items[i].SubItems[14].Text.Length / 333))));
                            if(higherNumber > 1) {
                                string start = KartyListView.Items[i].SubItems[1].Text;
                                // Convert.ToInt64 needs numer_karty to be purely numeric.
                                long end = Convert.ToInt64(start) + higherNumber - 1;
                                KartyListView.Items[i].SubItems[1].Text = start + "-" + end;
                            }
                        }
                        // Nagłówki
                        if(maxValidation == "!") {
                            // Subitem styling is honoured only when UseItemStyleForSubItems is
                            // false, so it must be cleared before column 5 is styled.
                            KartyListView.Items[i].UseItemStyleForSubItems = false;
                            KartyListView.Items[i].SubItems[5].Font = new Font("Arial", 10f, FontStyle.Bold);
                            KartyListView.Items[i].SubItems[5].ForeColor = Color.Red;
                            KartyListView.Items[i].SubItems[5].BackColor = Color.Yellow;
                            KartyListView.Items[i].SubItems[5].Text = "!";
                        }
                    }
                    KartyPrzywrocZaznaczenie();
                    // The remembered index is applied only if it is still inside the new list.
                    if(selected > -1 && selected < KartyListView.Items.Count) {
                        KartyListView.SelectedIndices.Add(selected);
                    }
                }
            } catch(Exception query) {
                // Any query failure shows the full exception text. The finally block restores the
                // cursor, and the counter below still runs.
                MessageBox.Show(query.ToString());
            } finally {
                this.Cursor = Cursors.Default;
            }
            OdzierzLicznikiZaznKart();
        }

        /// <summary>
        /// Lists acts of the selected notary within the date range whose summed payment values
        /// reach the threshold. Filling stops silently if the threshold text does not parse.
        /// </summary>
        void InicjalizujCzynnosci() {
            // Kasowanie
            int selected = -1;
            if(CzynnosciListView.SelectedIndices.Count > 0) {
                selected = CzynnosciListView.SelectedIndices[0];
            }
            CzynnosciListView.Items.Clear();
            // If the threshold text is not a number in the current culture, the list is left empty.
            double wartosc;
            // TryParse uses the current culture, so the decimal separator must match the system
            // settings.
            if(!double.TryParse(CzynnosciWartoscComboBox.Text, out wartosc)) {
                return;
            }
            if(wyborNotariuszaTSCombo.ComboBox.SelectedItem != null) {
                this.Cursor = Cursors.WaitCursor;
                // Zapytanie
                String queryString = @"SELECT czynnosc.id_czynnosci, id_uslugodawcy, numer_repertorium, czynnosc.data, wartosc, tytul, SUM(wartosc_przedmiotu) AS suma, id_karty " +
                @"FROM czynnosc INNER JOIN oplata USING(id_czynnosci) LEFT JOIN kurs_euro ON czynnosc.data = kurs_euro.data LEFT JOIN karta_transakcji ON czynnosc.id_czynnosci = karta_transakcji.id_czynnosci " +
                @"WHERE czynnosc.data>='" + CzynnosciOdDateTimePicker.Value.ToString("yyyy-MM-dd") + "' " +
                @"AND czynnosc.data<='" + CzynnosciDoDateTimePicker.Value.ToString("yyyy-MM-dd") + "' " +
                @" AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') " +
                @"AND id_uslugodawcy='" + ((Uslugodawca)wyborNotariuszaTSCombo.ComboBox.SelectedItem).IdUslugodawcy.ToString() + "' ";
                // Index 0 keeps only acts that already have a card, index 1 (the default) keeps
                // only acts without one, and any other index keeps both.
                switch(CzynnosciPokazKartyComboBox.SelectedIndex) {
                    case 0:
                        queryString += "AND karta_transakcji.id_czynnosci IS NOT NULL ";
                        break;
                    case 1:
                        queryString += "AND karta_transakcji.id_czynnosci IS NULL ";
                        break;
                }

                // A group is kept when its sum reaches the threshold times the wartosc column. For
                // example, a threshold of 15000 and a wartosc of 4.3 keep sums of 64500 or more.
                // In SQL, a NULL wartosc makes the comparison not true, so that group is dropped.
                queryString += "GROUP BY czynnosc.id_czynnosci HAVING suma >= (" + wartosc.ToStringMySql() + "*wartosc) " + "ORDER BY czynnosc.id_czynnosci DESC";

                // Wstawianie
                try {
                    DataTable czynnosci = BD.SExQueryDT(queryString);
                    Uslugodawca u = new Uslugodawca();
                    // The notary is looked up again only when the row's id changes from the
                    // previous row.
                    foreach(DataRow rw in czynnosci.Rows) {
                        long temp = Convert.ToInt64(rw["id_uslugodawcy"].ToString());
                        if(temp != u.IdUslugodawcy) {
                            u = uslugodawcy.GetByID(temp);
                        }
                        ListViewItem lvi = new ListViewItem(new string[] {
                            rw["numer_repertorium"].ToString(),
                            rw["data"].ToString(),
                            rw["suma"].ToString().Replace(".", ",") + " PLN",
                            rw["tytul"].ToString(),
                            u.Imie + " " + u.Nazwisko,
                            rw["id_karty"].ToString()
                        });
                        CzynnosciListView.Items.Add(lvi);
                    }
                } catch(Exception query) {
                    MessageBox.Show(query.ToString());
                } finally {
                    this.Cursor = Cursors.Default;
                }
                // Restores the earlier selection by position, and only when that position still
                // exists in the reloaded list.
                if(CzynnosciListView.Items.Count > 0 && selected > -1 && selected < CzynnosciListView.Items.Count) {
                    CzynnosciListView.SelectedIndices.Add(selected);
                }
            }
        }
        /// <summary>
        /// Binds the notary list to the combo and selects the first notary. With no notaries, or on
        /// an error, the combo is disabled and a warning is shown instead.
        /// </summary>
        public void InicjalizujUslugodawcow() {
            uslugodawcy = ListaUslugodawcow.Create();
            try {
                if(uslugodawcy.Count > 0) {
                    // The handler reloads both lists, so it is detached while the DataSource and
                    // members are set. It is attached again before SelectedIndex is set, so that
                    // assignment can reach it.
                    wyborNotariuszaTSCombo.SelectedIndexChanged -= new EventHandler(wyborNotariuszaTSCombo_SelectionChangeCommitted);
                    wyborNotariuszaTSCombo.ComboBox.DataSource = uslugodawcy;
                    wyborNotariuszaTSCombo.ComboBox.DisplayMember = "NazwaId";
                    wyborNotariuszaTSCombo.ComboBox.ValueMember = "IdUslugodawcy";
                    wyborNotariuszaTSCombo.SelectedIndexChanged += new EventHandler(wyborNotariuszaTSCombo_SelectionChangeCommitted);
                    wyborNotariuszaTSCombo.SelectedIndex = 0;
                    wyborNotariuszaTSCombo.Enabled = true;
                } else {
                    wyborNotariuszaTSCombo.Enabled = false;
                    MessageBox.Show("Nie zostały podane dane kancelarii notarialnej. Nie będzie można przypisać danych notariusza do danej czynności notarialnej",
                        "Brak danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } catch(Exception ex) {
                wyborNotariuszaTSCombo.Enabled = false;
                MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message + "\n\nNie będzie można przypisać danych notariusza do danej czynności notarialnej.",
                    "Błąd odczytu danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recomputes a card's sheet count with the same formula used for the number range while
        /// loading. The index must lie inside the current list, and index2klient must come from the
        /// last load that returned cards.
        /// </summary>
        private int ObliczLiczbeKart(int indeks) {
            int nulc, zbz, wil;
            nulc = zbz = wil = 0;
            foreach(int temp in index2klient[indeks]) {
                switch(tabelaKlientow.Rows[temp]["rodzaj_podmiotu"].ToString()) {
                    case "0":
                        nulc++;
                        break;
                    case "1":
                        zbz++;
                        break;
                    case "2":
                        wil++;
                        break;
                }
            }
            long zapasowa = (long)Math.Ceiling((double)KartyListView.Items[indeks].SubItems[14].Text.Length / 333);
            return (int)Math.Max(nulc, Math.Max(zbz, Math.Max(wil, zapasowa)));
        }

        /// <summary>
        /// Writes "total ; selected ; total minus items whose status text is K or BK" into the
        /// counter label.
        /// </summary>
        private void OdzierzLicznikiZaznKart() {
            int linie = 0;
            int linieanulowane = 0;
            linie = KartyListView.Items.Count;
            foreach(ListViewItem temp in KartyListView.Items) {
                if(temp.SubItems[4].Text == "K" || temp.SubItems[4].Text == "BK") {
                    linieanulowane++;
                }
            }
            liczKartlabel.Text = linie.ToString() + " ; " + KartyListView.SelectedItems.Count.ToString() + " ; " + (linie - linieanulowane).ToString();
        }
        #region Wydarzenia
        /// <summary>
        /// Data and filters are set up first, then the print fonts and the preview, then the flags.
        /// The version layout is applied last, after the lists are filled.
        /// </summary>
        private void GIIFPanel_Load(object sender, EventArgs e) {
            Initialize();
            InitializeCells();
            InitializeDialogs();
            //inicjowanie flag
            numerBeneficjenta = -1;
            numerPodmiotu = -1;
            numerPodmiotWImieniu = -1;
            druga = false;

            //Inicjowanie wersji
            inicjujWersje();
        }

        /// <summary>
        /// Any change of notary reloads both lists, because both queries filter by the notary's id.
        /// </summary>
        private void wyborNotariuszaTSCombo_SelectionChangeCommitted(object sender, EventArgs e) {
            InicjalizujKartyTransakcji();
            InicjalizujCzynnosci();
        }

        /// <summary>
        /// Enables actions according to the selection. A single blocked card (status starting with
        /// 'B') can only be corrected; a single unblocked card can be edited, deleted or blocked.
        /// With several selected, only blocking is offered, and only if none of them is blocked.
        /// </summary>
        private void KartyListView_SelectedIndexChanged(object sender, EventArgs e) {
            if(KartyListView.SelectedItems.Count > 0) {
                if(KartyListView.SelectedItems.Count == 1) {
                    drukujTSButton.Enabled = true;
                    zapiszXmlPodpisziWyslijTSButton.Enabled = true;
                    // Text[0] is safe here because the loader always writes two status characters.
                    if(KartyListView.SelectedItems[0].SubItems[4].Text[0] == 'B') {
                        usunTSButton.Enabled = false;
                        edytujTSButton.Enabled = false;
                        korygujTSButton.Enabled = true;
                        zablokojTSButton.Enabled = false;
                    } else {
                        usunTSButton.Enabled = true;
                        edytujTSButton.Enabled = true;
                        korygujTSButton.Enabled = false;
                        zablokojTSButton.Enabled = true;
                    }
                } else {
                    usunTSButton.Enabled = false;
                    edytujTSButton.Enabled = false;
                    korygujTSButton.Enabled = false;
                    bool allCanceled = true;
                    foreach(ListViewItem temp in KartyListView.SelectedItems) {
                        // Despite its name, the flag turns false as soon as any selected card is
                        // blocked.
                        if(!allCanceled || temp.SubItems[4].Text[0] == 'B') {
                            allCanceled = false;
                        }
                    }
                    if(allCanceled) {
                        zablokojTSButton.Enabled = true;
                    } else {
                        zablokojTSButton.Enabled = false;
                    }
                }
            } else {
                edytujTSButton.Enabled = false;
                korygujTSButton.Enabled = false;
                usunTSButton.Enabled = false;
                zablokojTSButton.Enabled = false;
                drukujTSButton.Enabled = false;
                zapiszXmlPodpisziWyslijTSButton.Enabled = false;
            }
            OdzierzLicznikiZaznKart();
        }

        /// <summary>
        /// Selects every item one at a time; the list's SelectedIndexChanged handling keeps the
        /// buttons and counter in step.
        /// </summary>
        private void ZaznaczMenuItem_Click(object sender, EventArgs e) {
            foreach(ListViewItem temp in KartyListView.Items) {
                temp.Selected = true;
            }
        }

        private void OdznaczMenuItem_Click(object sender, EventArgs e) {
            foreach(ListViewItem temp in KartyListView.Items) {
                temp.Selected = false;
            }
        }

        /// <summary>
        /// Uses the focused item, not the selection. The card is reloaded from the database by the
        /// id in subitem 0.
        /// </summary>
        private void OtworzFolderMenuItem_Click(object sender, EventArgs e) {
            KartaTransakcji karta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.FocusedItem.SubItems[0].Text));

            if(karta != null) {
                if(karta.Dane.IdKarty > 0) {
                    if(karta.Dane.Transmisja.Length > 0) {
                        if(File.Exists(karta.Dane.Transmisja)) {
                            // Explorer's /select switch opens the folder with the file
                            // highlighted. It runs only when the stored transmisja path names an
                            // existing file.
                            System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + karta.Dane.Transmisja + "\"");
                        }
                    }
                }
            }
        }
        #endregion
    }
}
