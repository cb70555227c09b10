using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;

namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    partial class CzynnoscXForm
    {
        private static T Put<T>(Control parent, T c, int x, int y, int w, int h, string name = null) where T : Control
        {
            c.Location = new Point(x, y);
            c.Size = new Size(w, h);
            if (name != null) c.Name = name;
            parent.Controls.Add(c);
            return c;
        }

        private static LayoutControlItem Item(LayoutControlGroup root, LayoutControlItem item, Control c, string text, int x, int y, int w)
        {
            item.Control = c;
            item.Text = text;
            item.Location = new Point(x, y);
            item.Size = new Size(w, 26);
            item.TextSize = new Size(90, 13);
            root.Items.Add(item);
            return item;
        }

        private static Bar NewBar(BarManager manager, string name, StandaloneBarDockControl dock, params BarItem[] items)
        {
            Bar bar = new Bar(manager, name) { DockStyle = BarDockStyle.Standalone, StandaloneBarDockControl = dock };
            bar.OptionsBar.DrawBorder = false;
            bar.AddItems(items);
            return bar;
        }

        private static BarButtonItem Button(BarManager manager, string caption, ItemClickEventHandler click)
        {
            BarButtonItem item = new BarButtonItem(manager, caption);
            item.ItemClick += click;
            return item;
        }

        /// <summary>
        /// One column of the copies tab: a caption over ten rows (client, land register, survey,
        /// cooperative, tax office, commune, ministry, agriculture, KRUS, other) and an optional
        /// sum row.
        /// </summary>
        private static void Column(Control parent, GroupBox box, string text, int x, int w, Control[] rows, Control sum = null)
        {
            Put(parent, box, x, 0, w, 318).Text = text;
            for (int i = 0; i < rows.Length; i++)
                Put(box, rows[i], 5, 18 + i * 27, w - 10, 23);
            if (sum != null)
                Put(box, sum, 5, 18 + rows.Length * 27 + 3, w - 10, 23);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManager = new BarManager(components);
            barManager.BeginInit();
            SuspendLayout();

            // Górna część: dane czynności
            podstawoweLayout = new LayoutControl();
            Root = new LayoutControlGroup();
            dataCzynnosciTE = new DevExpress.XtraEditors.TextEdit();
            numerRepTE = new DevExpress.XtraEditors.TextEdit();
            numerAktuSE = new DevExpress.XtraEditors.SpinEdit();
            numerRepC_TE = new DevExpress.XtraEditors.TextEdit();
            numerRepRefCE = new FENLETEC.Controls.Dex.Base.CzynnoscComboEdit();
            notariuszCE = new FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit();
            zastepcaCE = new FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit();
            referentCE = new FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit();
            tytulCE = new DevExpress.XtraEditors.TextEdit();
            szablonAddBT = new DevExpress.XtraEditors.SimpleButton { Text = "Zapisz jako szablon" };
            szablonSelectBT = new DevExpress.XtraEditors.SimpleButton { Text = "Z szablonu" };
            simpleSeparator1 = new SimpleSeparator();
            podstawoweLayout.Dock = DockStyle.Top;
            podstawoweLayout.Height = 84;
            podstawoweLayout.Root = Root;
            podstawoweLayout.Controls.AddRange(new Control[] { dataCzynnosciTE, numerRepTE, numerAktuSE, numerRepC_TE, numerRepRefCE, notariuszCE, zastepcaCE, referentCE, tytulCE, szablonAddBT, szablonSelectBT });
            Root.GroupBordersVisible = false;
            Root.Size = new Size(1000, 84);
            dataCzynnosciTE.Properties.ReadOnly = true;
            numerRepTE.Properties.ReadOnly = true;
            dataCzynnosciLCI = Item(Root, new LayoutControlItem(), dataCzynnosciTE, "Data", 0, 0, 200);
            numerRepLCI = Item(Root, new LayoutControlItem(), numerRepTE, "Nr repertorium", 200, 0, 220);
            numerAktuLCI = Item(Root, new LayoutControlItem(), numerAktuSE, "Nr aktu", 420, 0, 160);
            numerRepC_LCI = Item(Root, new LayoutControlItem(), numerRepC_TE, "Nr Rep. C", 580, 0, 200);
            numerRepRefLCI = Item(Root, new LayoutControlItem(), numerRepRefCE, "Nr Rep. A ref.", 780, 0, 220);
            notariuszLCI = Item(Root, new LayoutControlItem(), notariuszCE, "Notariusz", 0, 26, 340);
            zastrepcaLCI = Item(Root, new LayoutControlItem(), zastepcaCE, "Zastępca", 340, 26, 330);
            referentLCI = Item(Root, new LayoutControlItem(), referentCE, "Referent", 670, 26, 330);
            tytulLCI = Item(Root, new LayoutControlItem(), tytulCE, "Tytuł", 0, 52, 740);
            szablonAddLCI = Item(Root, new LayoutControlItem(), szablonAddBT, "", 740, 52, 140);
            szablonDelLCI = Item(Root, new LayoutControlItem(), szablonSelectBT, "", 880, 52, 120);
            szablonAddLCI.TextVisible = szablonDelLCI.TextVisible = false;
            notariuszCE.LoadValues(uow);
            zastepcaCE.LoadValues(uow);
            referentCE.LoadValues(uow);
            numerRepC_TE.TextChanged += numerRepCTB_TextChanged;
            numerRepRefCE.Validating += numerRepRefCB_Validating;
            notariuszCE.SelectedIndexChanged += notariuszCE_SelectedIndexChanged;
            zastepcaCE.SelectedIndexChanged += zastepcaNotCB_SelectedIndexChanged;
            referentCE.SelectedIndexChanged += referentCzyCB_SelectedIndexChanged;
            tytulCE.TextChanged += TytulComboBox_TextChanged;
            szablonAddBT.Click += ZapiszSzablonButton_Click;
            szablonSelectBT.Click += SelectSzablonButton_Click;

            // Dolne przyciski
            ButtonsPanel = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            przewijanieCzynnosciPanel = Put(ButtonsPanel, new Panel { Visible = false }, 0, 0, 170, 44);
            poprzedniaCzynnoscBT = Put(przewijanieCzynnosciPanel, new Button { Text = "< Poprzednia" }, 5, 8, 80, 28);
            nastepnaCzynnoscBT = Put(przewijanieCzynnosciPanel, new Button { Text = "Następna >" }, 85, 8, 80, 28);
            sumKontrol = Put(ButtonsPanel, new FENLETEC.Controls.SumaKontrolnaCzynnosciView(), 175, 2, 420, 40);
            zapiszBT = Put(ButtonsPanel, new Button { Text = "Zapisz" }, 610, 8, 110, 28);
            PotwierdzButton = Put(ButtonsPanel, new Button { Text = "Dalej" }, 730, 8, 130, 28);
            AnulujButton = Put(ButtonsPanel, new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel }, 870, 8, 110, 28);
            poprzedniaCzynnoscBT.Click += poprzedniaCzynnoscBT_Click;
            nastepnaCzynnoscBT.Click += nastepnaCzynnoscBT_Click;
            zapiszBT.Click += zapiszBT_Click;
            PotwierdzButton.Click += PotwierdzButton_Click;

            // Zakładki i podgląd
            splitContainer = new DevExpress.XtraEditors.SplitContainerControl { Dock = DockStyle.Fill };
            previewPanel = new DevExpress.XtraEditors.PanelControl { Dock = DockStyle.Fill };
            documentCE = new FENLETEC.Controls.Dex.Base.ZalacznikComboEdit { Dock = DockStyle.Top };
            documentCE.SelectedIndexChanged += documentCE_SelectedIndexChanged;
            previewPanel.Controls.Add(documentCE);
            splitContainer.Panel2.Controls.Add(previewPanel);
            splitContainer.SplitterPosition = 640;
            CzynnoscTab = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            splitContainer.Panel1.Controls.Add(CzynnoscTab);
            daneCzynnosciTPage = new DevExpress.XtraTab.XtraTabPage { Text = "Dane czynności" };
            statystykaTPage = new DevExpress.XtraTab.XtraTabPage { Text = "Statystyka" };
            wypisyTPage = new DevExpress.XtraTab.XtraTabPage { Text = "Wypisy" };
            zalacznikiTPage = new DevExpress.XtraTab.XtraTabPage { Text = "Załączniki" };
            analizaGiifTPage = new DevExpress.XtraTab.XtraTabPage { Text = "Analiza GIIF" };
            importTPage = new DevExpress.XtraTab.XtraTabPage { Text = "Import" };
            CzynnoscTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { importTPage, daneCzynnosciTPage, statystykaTPage, wypisyTPage, zalacznikiTPage, analizaGiifTPage });
            CzynnoscTab.SelectedPageChanged += CzynnoscTab_SelectedPageChanged;

            // Import
            importCzynnosci = new FENLETEC.Controls.ImportUserControl { Dock = DockStyle.Fill };
            importTPage.Controls.Add(importCzynnosci);

            // Strony, treść, opłaty
            daneCzynnosciTablePanel = new DevExpress.Utils.Layout.TablePanel { Dock = DockStyle.Fill };
            daneCzynnosciTPage.Controls.Add(daneCzynnosciTablePanel);
            trescPanel = new GroupBox { Text = "Treść", Dock = DockStyle.Fill };
            stronyPanel = new GroupBox { Text = "Strony", Dock = DockStyle.Top, Height = 190 };
            oplatyPanel = new GroupBox { Text = "Opłaty", Dock = DockStyle.Bottom, Height = 190 };
            daneCzynnosciTablePanel.Controls.AddRange(new Control[] { trescPanel, stronyPanel, oplatyPanel });
            stronyBarDock = new StandaloneBarDockControl { Dock = DockStyle.Top };
            trescBarDock = new StandaloneBarDockControl { Dock = DockStyle.Top };
            oplatyBarDock = new StandaloneBarDockControl { Dock = DockStyle.Top };
            strony = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
            SideLpColumnHeader = new ColumnHeader { Text = "Lp.", Width = 35 };
            SideFirstNameColumnHeader = new ColumnHeader { Text = "Imię", Width = 100 };
            SideSurenameColumnHeader = new ColumnHeader { Text = "Nazwisko", Width = 120 };
            nazwaColumnHeader = new ColumnHeader { Text = "Nazwa", Width = 150 };
            SideDescriptionColumnHeader = new ColumnHeader { Text = "Opis", Width = 250 };
            strony.Columns.AddRange(new[] { SideLpColumnHeader, SideFirstNameColumnHeader, SideSurenameColumnHeader, nazwaColumnHeader, SideDescriptionColumnHeader });
            strony.SelectedIndexChanged += strony_SelectedIndexChanged;
            strony.DoubleClick += strony_DoubleClick;
            stronyPanel.Controls.AddRange(new Control[] { strony, stronyBarDock });
            tresc = new RichTextBox { Dock = DockStyle.Fill };
            tresc.TextChanged += tresc_TextChanged;
            trescPanel.Controls.AddRange(new Control[] { tresc, trescBarDock });
            prices = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
            columnHeader1 = new ColumnHeader { Text = "Lp.", Width = 35 };
            columnHeader2 = new ColumnHeader { Text = "Wartość przedmiotu", Width = 110 };
            columnHeader3 = new ColumnHeader { Text = "Gr. pod.", Width = 55 };
            columnHeader4 = new ColumnHeader { Text = "Podatek SD", Width = 80 };
            columnHeader5 = new ColumnHeader { Text = "Stawka", Width = 55 };
            columnHeader6 = new ColumnHeader { Text = "PCC", Width = 80 };
            columnHeader7 = new ColumnHeader { Text = "Opł. skarbowa", Width = 85 };
            columnHeader8 = new ColumnHeader { Text = "Opł. sądowa", Width = 80 };
            columnHeader9 = new ColumnHeader { Text = "Druk KW", Width = 70 };
            columnHeader10 = new ColumnHeader { Text = "Wynagrodzenie", Width = 90 };
            columnHeader11 = new ColumnHeader { Text = "VAT", Width = 70 };
            columnHeader12 = new ColumnHeader { Text = "Razem", Width = 90 };
            prices.Columns.AddRange(new[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6, columnHeader7, columnHeader8, columnHeader9, columnHeader10, columnHeader11, columnHeader12 });
            prices.SelectedIndexChanged += prices_SelectedIndexChanged;
            prices.DoubleClick += prices_DoubleClick;
            oplatyPanel.Controls.AddRange(new Control[] { prices, oplatyBarDock });

            // Statystyka
            statystyka = new FENLETEC.Controls.Shared.OperationTypes { Dock = DockStyle.Fill };
            statystyka.StatChanged += rodzaje_StatChanged;
            statystykaTPage.Controls.Add(statystyka);

            // Wypisy
            PricesPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            wypisyTPage.Controls.Add(PricesPanel);
            LiczbaWypisowGroupBox = Put(PricesPanel, new GroupBox { Text = "Wypisy" }, 0, 0, 1330, 370);
            wypisyStronyKlient = new FENLETEC.Repertorium.Controls.KlientMultiSelectButton();
            wypisyStronyKsiegi = new FENLETEC.Repertorium.Controls.KlientMultiSelectButton();
            wypisyStronyGeodezja = new FENLETEC.Repertorium.Controls.KlientMultiSelectButton();
            wypisyStronySpoldzielnia = new FENLETEC.Repertorium.Controls.KlientMultiSelectButton();
            wypisyStronyUS = new FENLETEC.Repertorium.Controls.KlientMultiSelectButton();
            wypisyStronyGminy = new FENLETEC.Repertorium.Controls.KlientMultiSelectButton();
            wypisyStronyMinisterstwa = new FENLETEC.Repertorium.Controls.KlientMultiSelectButton();
            wypisyStronyRolnictwa = new FENLETEC.Repertorium.Controls.KlientMultiSelectButton();
            wypisyStronyKrus = new FENLETEC.Repertorium.Controls.KlientMultiSelectButton();
            wypisyStronyInny = new FENLETEC.Repertorium.Controls.KlientMultiSelectButton();
            Column(LiczbaWypisowGroupBox, groupBox3 = new GroupBox(), "Odbiorca / strony", 5, 150, new Control[] { wypisyStronyKlient, wypisyStronyKsiegi, wypisyStronyGeodezja, wypisyStronySpoldzielnia, wypisyStronyUS, wypisyStronyGminy, wypisyStronyMinisterstwa, wypisyStronyRolnictwa, wypisyStronyKrus, wypisyStronyInny });
            wypisyStronyKlient.Text = "Klient"; wypisyStronyKsiegi.Text = "Księgi wieczyste"; wypisyStronyGeodezja.Text = "Geodezja";
            wypisyStronySpoldzielnia.Text = "Spółdzielnia"; wypisyStronyUS.Text = "Urząd skarbowy"; wypisyStronyGminy.Text = "Gmina";
            wypisyStronyMinisterstwa.Text = "Ministerstwo"; wypisyStronyRolnictwa.Text = "Rolnictwo"; wypisyStronyKrus.Text = "KRUS"; wypisyStronyInny.Text = "Inne";
            klienci = new FENLETEC.Controls.NumericBox(); ksiegi = new FENLETEC.Controls.NumericBox(); geodezja = new FENLETEC.Controls.NumericBox();
            spoldzielnia = new FENLETEC.Controls.NumericBox(); skarbowy = new FENLETEC.Controls.NumericBox(); gmina = new FENLETEC.Controls.NumericBox();
            ministerstwo = new FENLETEC.Controls.NumericBox(); rolnictwo = new FENLETEC.Controls.NumericBox(); krus = new FENLETEC.Controls.NumericBox(); inne = new FENLETEC.Controls.NumericBox();
            iloscSumTB = new TextBox { ReadOnly = true };
            Column(LiczbaWypisowGroupBox, groupBox4 = new GroupBox(), "Ilość", 160, 60, new Control[] { klienci, ksiegi, geodezja, spoldzielnia, skarbowy, gmina, ministerstwo, rolnictwo, krus, inne }, iloscSumTB);
            klientLStron = new FENLETEC.Controls.NumericBox(); ksiegiLStron = new FENLETEC.Controls.NumericBox(); geodezjaLStron = new FENLETEC.Controls.NumericBox();
            spoldzielniaLStron = new FENLETEC.Controls.NumericBox(); skarbowyLStron = new FENLETEC.Controls.NumericBox(); gminaLStron = new FENLETEC.Controls.NumericBox();
            ministerstwoLStron = new FENLETEC.Controls.NumericBox(); rolnictwoLStron = new FENLETEC.Controls.NumericBox(); krusLStron = new FENLETEC.Controls.NumericBox(); inneLStron = new FENLETEC.Controls.NumericBox();
            iloscStronSumTB = new TextBox { ReadOnly = true };
            Column(LiczbaWypisowGroupBox, groupBox2 = new GroupBox(), "L. stron", 225, 60, new Control[] { klientLStron, ksiegiLStron, geodezjaLStron, spoldzielniaLStron, skarbowyLStron, gminaLStron, ministerstwoLStron, rolnictwoLStron, krusLStron, inneLStron }, iloscStronSumTB);
            klienciPriceBox = new FENLETEC.Controls.PriceBox(); ksiegiPriceBox = new FENLETEC.Controls.PriceBox(); geodezjaPriceBox = new FENLETEC.Controls.PriceBox();
            spoldzielniaPriceBox = new FENLETEC.Controls.PriceBox(); skarbowyPriceBox = new FENLETEC.Controls.PriceBox(); gminaPriceBox = new FENLETEC.Controls.PriceBox();
            ministerstwoPriceBox = new FENLETEC.Controls.PriceBox(); rolnictwoPriceBox = new FENLETEC.Controls.PriceBox(); krusPriceBox = new FENLETEC.Controls.PriceBox(); innePriceBox = new FENLETEC.Controls.PriceBox();
            Column(LiczbaWypisowGroupBox, groupBox1 = new GroupBox(), "Cena za stronę", 290, 90, new Control[] { klienciPriceBox, ksiegiPriceBox, geodezjaPriceBox, spoldzielniaPriceBox, skarbowyPriceBox, gminaPriceBox, ministerstwoPriceBox, rolnictwoPriceBox, krusPriceBox, innePriceBox });
            klienciStVatCB = new ComboBox(); ksiegiStVatCB = new ComboBox(); geodezjaStVatCB = new ComboBox(); spoldzielniaStVatCB = new ComboBox(); skarbowyStVatCB = new ComboBox();
            gminaStVatCB = new ComboBox(); ministerstwoStVatCB = new ComboBox(); rolnictwoStVatCB = new ComboBox(); krusStVatCB = new ComboBox(); inneStVatCB = new ComboBox();
            Column(LiczbaWypisowGroupBox, StawkaVatGroupBox = new GroupBox(), "Stawka VAT", 385, 90, new Control[] { klienciStVatCB, ksiegiStVatCB, geodezjaStVatCB, spoldzielniaStVatCB, skarbowyStVatCB, gminaStVatCB, ministerstwoStVatCB, rolnictwoStVatCB, krusStVatCB, inneStVatCB });
            foreach (ComboBox cb in new[] { klienciStVatCB, ksiegiStVatCB, geodezjaStVatCB, spoldzielniaStVatCB, skarbowyStVatCB, gminaStVatCB, ministerstwoStVatCB, rolnictwoStVatCB, krusStVatCB, inneStVatCB })
            {
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                cb.SelectionChangeCommitted += klienciStVatCB_SelectionChangeCommitted;
            }
            klienciStVatCB.Name = "klienciStVatCB"; ksiegiStVatCB.Name = "ksiegiStVatCB"; geodezjaStVatCB.Name = "geodezjaStVatCB"; spoldzielniaStVatCB.Name = "spoldzielniaStVatCB";
            skarbowyStVatCB.Name = "skarbowyStVatCB"; gminaStVatCB.Name = "gminaStVatCB"; ministerstwoStVatCB.Name = "ministerstwoStVatCB"; rolnictwoStVatCB.Name = "rolnictwoStVatCB";
            krusStVatCB.Name = "krusStVatCB"; inneStVatCB.Name = "inneStVatCB";
            klienciNettoTB = new FENLETEC.Controls.Common.PriceTextBox(); ksiegiNettoTB = new FENLETEC.Controls.Common.PriceTextBox(); geodezjaNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
            spoldzielniaNettoTB = new FENLETEC.Controls.Common.PriceTextBox(); skarbowyNettoTB = new FENLETEC.Controls.Common.PriceTextBox(); gminaNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
            ministerstwoNettoTB = new FENLETEC.Controls.Common.PriceTextBox(); rolnictwoNettoTB = new FENLETEC.Controls.Common.PriceTextBox(); krusNettoTB = new FENLETEC.Controls.Common.PriceTextBox(); inneNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
            nettoSumPTB = new FENLETEC.Controls.Common.PriceTextBox();
            Column(LiczbaWypisowGroupBox, nettoGB = new GroupBox(), "Netto", 480, 90, new Control[] { klienciNettoTB, ksiegiNettoTB, geodezjaNettoTB, spoldzielniaNettoTB, skarbowyNettoTB, gminaNettoTB, ministerstwoNettoTB, rolnictwoNettoTB, krusNettoTB, inneNettoTB }, nettoSumPTB);
            klienciBruttoTB = new FENLETEC.Controls.Common.PriceTextBox(); ksiegiBruttoTB = new FENLETEC.Controls.Common.PriceTextBox(); geodezjaBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
            spoldzielniaBruttoTB = new FENLETEC.Controls.Common.PriceTextBox(); skarbowyBruttoTB = new FENLETEC.Controls.Common.PriceTextBox(); gminaBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
            ministerstwoBruttoTB = new FENLETEC.Controls.Common.PriceTextBox(); rolnictwoBruttoTB = new FENLETEC.Controls.Common.PriceTextBox(); krusBruttoTB = new FENLETEC.Controls.Common.PriceTextBox(); inneBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
            bruttoSumPTB = new FENLETEC.Controls.Common.PriceTextBox();
            Column(LiczbaWypisowGroupBox, bruttoGB = new GroupBox(), "Brutto", 575, 90, new Control[] { klienciBruttoTB, ksiegiBruttoTB, geodezjaBruttoTB, spoldzielniaBruttoTB, skarbowyBruttoTB, gminaBruttoTB, ministerstwoBruttoTB, rolnictwoBruttoTB, krusBruttoTB, inneBruttoTB }, bruttoSumPTB);
            klienciOdbiorTextBox = new TextBox(); ksiegiOdbiorTextBox = new TextBox(); geodezjaOdbiorTextBox = new TextBox(); spoldzielniaOdbiorTextBox = new TextBox(); skarbowyOdbiorTextBox = new TextBox();
            gminaOdbiorTextBox = new TextBox(); ministerstwoOdbiorTextBox = new TextBox(); rolnictwoOdbiorTextBox = new TextBox(); krusOdbiorTextBox = new TextBox(); inneOdbiorTextBox = new TextBox();
            Column(LiczbaWypisowGroupBox, OdbiorGroupBox = new GroupBox(), "Potwierdzenie odbioru", 670, 330, new Control[] { klienciOdbiorTextBox, ksiegiOdbiorTextBox, geodezjaOdbiorTextBox, spoldzielniaOdbiorTextBox, skarbowyOdbiorTextBox, gminaOdbiorTextBox, ministerstwoOdbiorTextBox, rolnictwoOdbiorTextBox, krusOdbiorTextBox, inneOdbiorTextBox });
            klientOpisTextBox = new TextBox(); ksiegiOpisTextBox = new TextBox(); geodezjaOpisTextBox = new TextBox(); spoldzielniaOpisTextBox = new TextBox(); skarbowyOpisTextBox = new TextBox();
            gminaOpisTextBox = new TextBox(); ministerstwoOpisTextBox = new TextBox(); rolnictwoOpisTextBox = new TextBox(); krusOpisTextBox = new TextBox(); innyOpisTextBox = new TextBox();
            Column(LiczbaWypisowGroupBox, groupBox5 = new GroupBox(), "Opis", 1005, 320, new Control[] { klientOpisTextBox, ksiegiOpisTextBox, geodezjaOpisTextBox, spoldzielniaOpisTextBox, skarbowyOpisTextBox, gminaOpisTextBox, ministerstwoOpisTextBox, rolnictwoOpisTextBox, krusOpisTextBox, innyOpisTextBox });
            foreach (FENLETEC.Controls.NumericBox nb in new[] { klienci, ksiegi, geodezja, spoldzielnia, skarbowy, gmina, ministerstwo, rolnictwo, krus, inne, ksiegiLStron, geodezjaLStron, spoldzielniaLStron, skarbowyLStron, gminaLStron, ministerstwoLStron, rolnictwoLStron, krusLStron, inneLStron })
                nb.OnValueChanged += oplata_TextChanged;
            foreach (FENLETEC.Controls.PriceBox pb in new[] { ksiegiPriceBox, geodezjaPriceBox, spoldzielniaPriceBox, skarbowyPriceBox, gminaPriceBox, ministerstwoPriceBox, rolnictwoPriceBox, krusPriceBox, innePriceBox })
                pb.ValueChanged += oplata_TextChanged;
            klientLStron.OnValueChanged += klientLStron_OnValueChanged;
            klienciPriceBox.ValueChanged += klienciPriceBox_ValueChanged;
            label3 = Put(LiczbaWypisowGroupBox, new Label { Text = "Razem" }, 5, 330, 60, 20);
            label4 = Put(LiczbaWypisowGroupBox, new Label { Text = "" }, 70, 330, 10, 20);
            label5 = Put(PricesPanel, new Label { Text = "Wynagrodzenie za wypisy:" }, 5, 380, 160, 20);
            wynagrodzenie = Put(PricesPanel, new FENLETEC.Controls.Common.PriceTextBox(), 170, 378, 120, 23);
            wynagrodzenie.TextChanged += wynagrodzenie_TextChanged;
            wynagrodzenie.KeyUp += wynagrodzenie_KeyUp;

            // Załączniki
            zalacznikiBarDock = new StandaloneBarDockControl { Dock = DockStyle.Top };
            zalacznikiGrid = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            zalacznikiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            zalacznikiGrid.MainView = zalacznikiGridView;
            zalacznikiGridView.GridControl = zalacznikiGrid;
            zalacznikiGridView.SelectionChanged += zalacznikiGridView_SelectionChanged;
            zalacznikiTPage.Controls.AddRange(new Control[] { zalacznikiGrid, zalacznikiBarDock });

            // Analiza GIIF
            analizaGiifBarDock = new StandaloneBarDockControl { Dock = DockStyle.Top };
            ankietyGrid = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            ankietyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ankietyGrid.MainView = ankietyGridView;
            ankietyGridView.GridControl = ankietyGrid;
            ankietyGridView.RowCellStyle += ankietyGridView_RowCellStyle;
            ankietyGrid.DoubleClick += ankietyGrid_DoubleClick;
            analizaGiifTPage.Controls.AddRange(new Control[] { ankietyGrid, analizaGiifBarDock });

            // Paski narzędzi
            strony_NewBT = Button(barManager, "Nowa strona", strony_NewBT_ItemClick);
            strony_NewDbBT = Button(barManager, "Strona z bazy", strony_NewDbBT_ItemClick);
            strony_EditBT = Button(barManager, "Edytuj", strony_EditBT_ItemClick);
            strony_DeleteBT = Button(barManager, "Usuń", strony_DeleteBT_ItemClick);
            stronyBar = NewBar(barManager, "Strony", stronyBarDock, strony_NewBT, strony_NewDbBT, strony_EditBT, strony_DeleteBT);
            tresc_WstawTytulBT = Button(barManager, "Wstaw tytuł", tresc_WstawTytulBT_ItemClick);
            tresc_WstawZnacznikOsBT = Button(barManager, "Wstaw znacznik osób", tresc_WstawZnacznikOsBT_ItemClick);
            tresc_CzcionkaBT = Button(barManager, "Czcionka", tresc_CzcionkaBT_ItemClick);
            trescBar = NewBar(barManager, "Treść", trescBarDock, tresc_WstawTytulBT, tresc_WstawZnacznikOsBT, tresc_CzcionkaBT);
            oplaty_NewBT = Button(barManager, "Nowa opłata", oplaty_NewBT_ItemClick);
            oplaty_EditBT = Button(barManager, "Edytuj", oplaty_EditBT_ItemClick);
            oplaty_DeleteBT = Button(barManager, "Usuń", oplaty_DeleteBT_ItemClick);
            oplatyBar = NewBar(barManager, "Opłaty", oplatyBarDock, oplaty_NewBT, oplaty_EditBT, oplaty_DeleteBT);
            zalaczniki_NewBT = Button(barManager, "Dodaj", zalaczniki_NewBT_ItemClick);
            zalaczniki_NewEkwBT = Button(barManager, "Wniosek eKW", zalaczniki_NewEkwBT_ItemClick);
            zalaczniki_OpenBT = Button(barManager, "Otwórz", zalaczniki_OpenBT_ItemClick);
            zalaczniki_SaveLocalBT = Button(barManager, "Zapisz na dysku", zalaczniki_SaveLocalBT_ItemClick);
            zalaczniki_DeleteBT = Button(barManager, "Usuń", zalaczniki_DeleteBT_ItemClick);
            zalacznikiBar = NewBar(barManager, "Załączniki", zalacznikiBarDock, zalaczniki_NewBT, zalaczniki_NewEkwBT, zalaczniki_OpenBT, zalaczniki_SaveLocalBT, zalaczniki_DeleteBT);
            analizaGiid_NewGroupBT = new BarSubItem(barManager, "Nowa ankieta");
            nowaAnkietaGroupMI = analizaGiid_NewGroupBT;
            analizaGiif_NewStandardBT = new BarSubItem(barManager, "Domyślna");
            analizaGiif_NewModifiedBT = new BarSubItem(barManager, "Zmodyfikowana");
            analizaGiif_NewStandardBT.ItemClick += analizaGiif_NewStandardBT_ItemClick;
            analizaGiif_NewModifiedBT.ItemClick += analizaGiif_NewModifiedBT_ItemClick;
            analizaGiid_NewGroupBT.AddItems(new BarItem[] { analizaGiif_NewStandardBT, analizaGiif_NewModifiedBT });
            analizaGiif_EditBT = Button(barManager, "Otwórz", analizaGiif_EditBT_ItemClick);
            analizaGiif_DeleteBT = Button(barManager, "Usuń", analizaGiif_DeleteBT_ItemClick);
            analizaGiifBar = NewBar(barManager, "Analiza GIIF", analizaGiifBarDock, analizaGiid_NewGroupBT, analizaGiif_EditBT, analizaGiif_DeleteBT);

            // Formularz
            ClientSize = new Size(1280, 760);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Czynność";
            CancelButton = AnulujButton;
            Controls.Add(splitContainer);
            Controls.Add(podstawoweLayout);
            Controls.Add(ButtonsPanel);
            barManager.Form = this;
            barManager.EndInit();
            ResumeLayout(false);
        }
    }
}
