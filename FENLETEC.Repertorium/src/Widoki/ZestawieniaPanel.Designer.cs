using System;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class ZestawieniaPanel
    {
        private TabControl zestawieniaTC;
        private TabPage rejNetTab, pcc2Tab, eSD2, jpkTab, jpkVatXmlTab;

        private DateTimePicker statKwartRejNetOdDTP, statKwartRejNetDoDTP, daneStatRoczneRejNetOdDTP, daneStatRoczneRejNetDoDTP;
        private Button statKwartRejNetLeftBT, statKwartRejNetRightBT, statKwartRejnetXMLBT;
        private Button daneStatRoczneRejNetLeftBT, daneStatRoczneRejNetRightBT, daneStatRoczneRejnetXMLBT;

        private DateTimePicker pccMiesiacDTP;
        private ComboBox pccNotariuszCB, pccGminaCB;
        private CheckBox skladkaNotarialnaChBox;
        private Button zestPCC2_doPlikuBT, zestPCC2_doPdfBT, zestPCC2_wydrukBT, zestPCC2_podgladBT;
        private DataGridView zestPCC2DGV;
        private DataGridViewTextBoxColumn pcc2Collp;

        private ToolStrip sd2TS;
        private ToolStripButton nowaSd2TSButton, deleteSd2TSButton, zapiszXMLSd2TSButton, wszytajXMLSigSd2TSButton, wyslijXMLSigSd2TSButton,
            sprawdzStatusSd2TSButton, zapiszUPOSd2TSButton, zapiszUPOPdfSd2TSButton;
        private ToolStripSplitButton edytujSd2TSButton;
        private ToolStripMenuItem edytujSd2XMLTSButton, edytujSd2XMLSigTSButton, edytujSd2XMLSigPdfTSButton;
        private NumericUpDown zestSD2RokDB;
        private DataGridView zestSD2DGV;
        private DataGridViewTextBoxColumn sd2Collp;
        private DataGridViewImageColumn sd2ColStanIco;

        private ToolStrip jpkTS;
        private ToolStripButton nowaJpkTSButton, deleteJpkTSButton, edytojJpkTSButton, pobierzCsvTSButton;
        private RokBox zestJpkRokDB;
        private DataGridView zestJpkDGV;

        private ToolStrip jpkVatXmlTS;
        private ToolStripButton nowaJpkVatXmlTSButton, deleteJpkVatXmlTSButton, edytojJpkVatXmlTSButton, pobierzJpkVatXmlTSButton;
        private RokBox zestJpkVatXmlRokDB;
        private DataGridView zestJpkVatXmlDGV;

        /// <summary>Pole roku listy zestawień: Data to 1 stycznia wybranego roku.</summary>
        private class RokBox : NumericUpDown
        {
            public RokBox() { Minimum = 2000; Maximum = 2100; Value = DateTime.Now.Year; }
            public DateTime Data { get { return new DateTime((int)Value, 1, 1); } }
        }

        private static Button Przycisk(string text, EventHandler click)
        {
            Button b = new Button { Text = text, AutoSize = true };
            b.Click += click;
            return b;
        }

        private static ToolStrip Pasek(params ToolStripItem[] items)
        {
            ToolStrip ts = new ToolStrip();
            ts.Items.AddRange(items);
            return ts;
        }

        private static ToolStripButton TSPrzycisk(string text, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text);
            b.Click += click;
            return b;
        }

        private static DataGridView Siatka(params DataGridViewColumn[] kolumny)
        {
            DataGridView g = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            g.Columns.AddRange(kolumny);
            return g;
        }

        private static DataGridViewTextBoxColumn Kolumna(string naglowek, string pole)
        {
            return new DataGridViewTextBoxColumn { HeaderText = naglowek, DataPropertyName = pole, Name = pole.Length > 0 ? pole : naglowek };
        }

        private static FlowLayoutPanel Wiersz(params Control[] kontrolki)
        {
            FlowLayoutPanel p = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Top, WrapContents = false };
            p.Controls.AddRange(kontrolki);
            return p;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            zestawieniaTC = new TabControl { Dock = DockStyle.Fill };

            // RejNET
            rejNetTab = new TabPage("RejNET");
            statKwartRejNetOdDTP = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
            statKwartRejNetDoDTP = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
            statKwartRejNetLeftBT = Przycisk("<", statKwartRejNetLeftBT_Click);
            statKwartRejNetRightBT = Przycisk(">", statKwartRejNetRightBT_Click);
            statKwartRejnetXMLBT = Przycisk("Statystyka kwartalna XML", statKwartRejnetXMLBT_Click);
            daneStatRoczneRejNetOdDTP = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
            daneStatRoczneRejNetDoDTP = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
            daneStatRoczneRejNetLeftBT = Przycisk("<", daneStatRoczneRejNetLeftBT_Click);
            daneStatRoczneRejNetRightBT = Przycisk(">", daneStatRoczneRejNetRightBT_Click);
            daneStatRoczneRejnetXMLBT = Przycisk("Statystyka roczna XML", daneStatRoczneRejnetXMLBT_Click);
            rejNetTab.Controls.Add(Wiersz(new Label { Text = "Rok od - do:", AutoSize = true }, daneStatRoczneRejNetLeftBT, daneStatRoczneRejNetOdDTP, daneStatRoczneRejNetDoDTP, daneStatRoczneRejNetRightBT, daneStatRoczneRejnetXMLBT));
            rejNetTab.Controls.Add(Wiersz(new Label { Text = "Kwartał od - do:", AutoSize = true }, statKwartRejNetLeftBT, statKwartRejNetOdDTP, statKwartRejNetDoDTP, statKwartRejNetRightBT, statKwartRejnetXMLBT));

            // PCC-2
            pcc2Tab = new TabPage("Zestawienie PCC-2");
            pccMiesiacDTP = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM", Width = 90 };
            pccNotariuszCB = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
            pccGminaCB = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
            pccGminaCB.SelectedIndexChanged += pccGminaCB_SelectedIndexChanged;
            skladkaNotarialnaChBox = new CheckBox { Text = "Składka notarialna w bilansie miesięcznym", AutoSize = true };
            zestPCC2_doPlikuBT = Przycisk("Do pliku", zestPCC2_doPlikuBT_Click);
            zestPCC2_doPdfBT = Przycisk("Do pdf", zestPCC2_doPdfBT_Click);
            zestPCC2_wydrukBT = Przycisk("Wydruk", zestPCC2_wydrukBT_Click);
            zestPCC2_podgladBT = Przycisk("Podgląd", zestPCC2_podgladBT_Click);
            pcc2Collp = Kolumna("Lp", "");
            zestPCC2DGV = Siatka(pcc2Collp, Kolumna("Gmina", "gmina"), Kolumna("Kwota podatku", "kwota"), Kolumna("Numer repertorium", "numer_repertorium"));
            zestPCC2DGV.VirtualMode = true;
            zestPCC2DGV.CellValueNeeded += zestPCC2DGV_CellValueNeeded;
            pcc2Tab.Controls.Add(zestPCC2DGV);
            pcc2Tab.Controls.Add(Wiersz(zestPCC2_doPlikuBT, zestPCC2_doPdfBT, zestPCC2_wydrukBT, zestPCC2_podgladBT, skladkaNotarialnaChBox));
            pcc2Tab.Controls.Add(Wiersz(new Label { Text = "Miesiąc:", AutoSize = true }, pccMiesiacDTP, pccNotariuszCB, pccGminaCB));

            // SD-2
            eSD2 = new TabPage("e-Deklaracje SD-2");
            nowaSd2TSButton = TSPrzycisk("Nowa", nowaSd2TSButton_Click);
            edytujSd2XMLTSButton = new ToolStripMenuItem("Deklaracja XML", null, edytujSd2XMLTSButton_Click);
            edytujSd2XMLSigTSButton = new ToolStripMenuItem("Deklaracja podpisana XML", null, edytujSd2XMLSigTSButton_Click);
            edytujSd2XMLSigPdfTSButton = new ToolStripMenuItem("Deklaracja podpisana PDF", null, edytujSd2XMLSigPdfTSButton_Click);
            edytujSd2TSButton = new ToolStripSplitButton("Podgląd");
            edytujSd2TSButton.ButtonClick += edytujSd2TSButton_Click;
            edytujSd2TSButton.DropDownItems.AddRange(new ToolStripItem[] { edytujSd2XMLTSButton, edytujSd2XMLSigTSButton, edytujSd2XMLSigPdfTSButton });
            zapiszXMLSd2TSButton = TSPrzycisk("Zapisz XML", zapiszXMLSd2TSButton_Click);
            wszytajXMLSigSd2TSButton = TSPrzycisk("Wczytaj podpisany XML", wszytajXMLSigSd2TSButton_Click);
            wyslijXMLSigSd2TSButton = TSPrzycisk("Wyślij", wyslijXMLSigSd2TSButton_Click);
            sprawdzStatusSd2TSButton = TSPrzycisk("Sprawdź status", sprawdzStatusSd2TSButton_Click);
            zapiszUPOSd2TSButton = TSPrzycisk("Zapisz UPO", zapiszUPOSd2TSButton_Click);
            zapiszUPOPdfSd2TSButton = TSPrzycisk("UPO PDF", zapiszUPOPdfSd2TSButton_Click);
            deleteSd2TSButton = TSPrzycisk("Usuń", deleteSd2TSButton_Click);
            sd2TS = Pasek(nowaSd2TSButton, edytujSd2TSButton, zapiszXMLSd2TSButton, wszytajXMLSigSd2TSButton, wyslijXMLSigSd2TSButton,
                sprawdzStatusSd2TSButton, zapiszUPOSd2TSButton, zapiszUPOPdfSd2TSButton, deleteSd2TSButton);
            zestSD2RokDB = new NumericUpDown { Minimum = 2000, Maximum = 2100, Value = DateTime.Now.Year };
            zestSD2RokDB.ValueChanged += eSD2_Enter;
            sd2Collp = Kolumna("Lp", "");
            sd2ColStanIco = new DataGridViewImageColumn { HeaderText = "", DataPropertyName = "StanIco", Width = 24 };
            zestSD2DGV = Siatka(sd2Collp, sd2ColStanIco, Kolumna("Okres", "Okres"), Kolumna("Płatnik", "Platnik"), Kolumna("Urząd", "NazwaUS"),
                Kolumna("Podatek", "Podatek"), Kolumna("Korekta", "Korekta"), Kolumna("Stan", "Stan"), Kolumna("Nr referencyjny", "RefId"));
            zestSD2DGV.VirtualMode = true;
            zestSD2DGV.CellValueNeeded += zestSD2DGV_CellValueNeeded;
            zestSD2DGV.CellToolTipTextNeeded += zestSD2DGV_CellToolTipTextNeeded;
            zestSD2DGV.SelectionChanged += zestSD2DGV_SelectionChanged;
            eSD2.Controls.Add(zestSD2DGV);
            eSD2.Controls.Add(Wiersz(new Label { Text = "Rok:", AutoSize = true }, zestSD2RokDB));
            eSD2.Controls.Add(sd2TS);
            eSD2.Enter += eSD2_Enter;

            // JPK CSV
            jpkTab = new TabPage("JPK CSV");
            nowaJpkTSButton = TSPrzycisk("Nowe", nowaJpkTSButton_Click);
            edytojJpkTSButton = TSPrzycisk("Podgląd", edytojJpkTSButton_Click);
            pobierzCsvTSButton = TSPrzycisk("Otwórz CSV", pobierzCsvTSButton_Click);
            deleteJpkTSButton = TSPrzycisk("Usuń", deleteJpkTSButton_Click);
            jpkTS = Pasek(nowaJpkTSButton, edytojJpkTSButton, pobierzCsvTSButton, deleteJpkTSButton);
            zestJpkRokDB = new RokBox();
            zestJpkRokDB.TextChanged += zestJpkRokDB_TextChanged;
            zestJpkRokDB.ValueChanged += zestJpkRokDB_TextChanged;
            zestJpkDGV = Siatka(Kolumna("Lp", ""), Kolumna("Od", "DataOd"), Kolumna("Do", "DataDo"), Kolumna("Urząd", "NazwaUS"), Kolumna("Podatek należny", "PodatekNalezny"));
            zestJpkDGV.SelectionChanged += zestJpkDGV_SelectionChanged;
            jpkTab.Controls.Add(zestJpkDGV);
            jpkTab.Controls.Add(Wiersz(new Label { Text = "Rok:", AutoSize = true }, zestJpkRokDB));
            jpkTab.Controls.Add(jpkTS);
            jpkTab.Enter += jpkTab_Enter;

            // JPK_VAT XML
            jpkVatXmlTab = new TabPage("JPK_VAT XML");
            nowaJpkVatXmlTSButton = TSPrzycisk("Nowe", nowaJpkVatXmlTSButton_Click);
            edytojJpkVatXmlTSButton = TSPrzycisk("Podgląd", edytojJpkVatXmlTSButton_Click);
            pobierzJpkVatXmlTSButton = TSPrzycisk("Zapisz XML", pobierzJpkVatXmlTSButton_Click);
            deleteJpkVatXmlTSButton = TSPrzycisk("Usuń", deleteJpkVatXmlTSButton_Click);
            jpkVatXmlTS = Pasek(nowaJpkVatXmlTSButton, edytojJpkVatXmlTSButton, pobierzJpkVatXmlTSButton, deleteJpkVatXmlTSButton);
            zestJpkVatXmlRokDB = new RokBox();
            zestJpkVatXmlRokDB.TextChanged += zestJpkVatXmlRokDB_TextChanged;
            zestJpkVatXmlRokDB.ValueChanged += zestJpkVatXmlRokDB_TextChanged;
            zestJpkVatXmlDGV = Siatka(Kolumna("Lp", ""), Kolumna("Od", "DataOd"), Kolumna("Do", "DataDo"), Kolumna("Netto", "Netto"), Kolumna("Podatek", "Podatek"));
            zestJpkVatXmlDGV.SelectionChanged += zestJpkVatXmlDGV_SelectionChanged;
            jpkVatXmlTab.Controls.Add(zestJpkVatXmlDGV);
            jpkVatXmlTab.Controls.Add(Wiersz(new Label { Text = "Rok:", AutoSize = true }, zestJpkVatXmlRokDB));
            jpkVatXmlTab.Controls.Add(jpkVatXmlTS);
            jpkVatXmlTab.Enter += jpkVatXmlTab_Enter;

            zestawieniaTC.TabPages.AddRange(new[] { rejNetTab, pcc2Tab, eSD2, jpkTab, jpkVatXmlTab });
            zestawieniaTC.SelectedIndexChanged += (s, e) =>
            {
                if (zestawieniaTC.SelectedTab == eSD2) eSD2_Enter(s, e);
                else if (zestawieniaTC.SelectedTab == jpkTab) jpkTab_Enter(s, e);
                else if (zestawieniaTC.SelectedTab == jpkVatXmlTab) jpkVatXmlTab_Enter(s, e);
            };
            this.Controls.Add(zestawieniaTC);
            this.Name = "ZestawieniaPanel";
            this.Size = new System.Drawing.Size(900, 560);
            this.ResumeLayout(false);
        }
    }
}
