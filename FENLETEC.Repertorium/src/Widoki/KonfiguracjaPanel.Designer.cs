using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Drawing;

using FENLETEC.Controls;
using FENLETEC.Controls.Shared;
using FENLETEC.Controls.Common;
using Tool.Components;

namespace FENLETEC.Repertorium.Widoki
{
    public sealed partial class KonfiguracjaPanel : WindowPanel
    {
        private void InitializeComponent()
        {
            this.ConfigurationTabControl = new System.Windows.Forms.TabControl();
            this.FakturaTabPage = new System.Windows.Forms.TabPage();
            this.TytulFakturyTB = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.dataCzynnosciWPozycjiYNCB = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.label35 = new System.Windows.Forms.Label();
            this.edycjaStawekBT = new System.Windows.Forms.Button();
            this.stawkaVatFVATDefCB = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.DataCzynnosciFaktury = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.DataCzynnoscilabel = new System.Windows.Forms.Label();
            this.PodpisPoIICzesciFaktury = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.PodpisPoIICzesciFakturyLabel = new System.Windows.Forms.Label();
            this.AutozapisPrzyWydruku = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.AutomatycznyZapisFakturyPrzyWydrukuLabel = new System.Windows.Forms.Label();
            this.CzytajCzynnoscZWypisami = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.CzytajZWypisamiLabel = new System.Windows.Forms.Label();
            this.NumerujStronyFaktury = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.NumerujStornyFakturyLabel = new System.Windows.Forms.Label();
            this.DrugaCzescFakturyNaOsobnejStronie = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.DrukujDrugaCzescFakturyNaOsobnejStronieLabel = new System.Windows.Forms.Label();
            this.PokazujIICzescFakturyGdyRownaZero = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.PokazujDrugaCzescFakturyGdyRownaZeroLabel = new System.Windows.Forms.Label();
            this.PodpisPoICzesciFaktury = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.PodpisPoICzesciFakturyLabel = new System.Windows.Forms.Label();
            this.PodpisPodFaktury = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.PodpisPodFakturyLabel = new System.Windows.Forms.Label();
            this.FakturaSprawdzOplaty = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.SprawdzSumeOplatFakturyLabel = new System.Windows.Forms.Label();
            this.FakturaOryginalKopia = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.DrukujZNapisemOryginalKopiaLabel = new System.Windows.Forms.Label();
            this.GrupujWypisyNaFakturze = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.DomyslnieGrupujWypisyLabel = new System.Windows.Forms.Label();
            this.DaneOsobyUpowaznionejDoFaktury = new System.Windows.Forms.TextBox();
            this.UslugodawcyFaktury = new System.Windows.Forms.ComboBox();
            this.DaneOsobyUpowaznionejDoFakturyLabel = new System.Windows.Forms.Label();
            this.DomyslneDaneUslugodawcyFakturyLabel = new System.Windows.Forms.Label();
            this.DaneOtwarciaTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NumerRepertoriumLabel = new System.Windows.Forms.Label();
            this.NumerAktuLabel = new System.Windows.Forms.Label();
            this.DataRepertorium = new System.Windows.Forms.DateTimePicker();
            this.NumerFakturyLabel = new System.Windows.Forms.Label();
            this.DataRepertoriumLabel = new System.Windows.Forms.Label();
            this.NumerFaktury = new System.Windows.Forms.TextBox();
            this.NumerRepertorium = new System.Windows.Forms.TextBox();
            this.NumerAktu = new System.Windows.Forms.TextBox();
            this.daneOperacjiGroupBox = new System.Windows.Forms.GroupBox();
            this.OsobaZmieniajacaDaneLabel = new System.Windows.Forms.Label();
            this.SzczegolyWykonywanejOperacji = new System.Windows.Forms.RichTextBox();
            this.SzczegolyWykonywanejOperacjiLabel = new System.Windows.Forms.Label();
            this.OsobaZmieniajaca = new System.Windows.Forms.TextBox();
            this.ZapiszDaneOtwarciaButton = new System.Windows.Forms.Button();
            this.UwagaLabel = new System.Windows.Forms.Label();
            this.KartyTransakcjiTabPage = new System.Windows.Forms.TabPage();
            this.wstawiajKodyDoUwagCBTN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.label43 = new System.Windows.Forms.Label();
            this.OstrzezenieLabel = new System.Windows.Forms.Label();
            this.WalutaWartosciPrzedmiotuLabel = new System.Windows.Forms.Label();
            this.WalutaKartyTransakcji = new System.Windows.Forms.TextBox();
            this.importDanych = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.SprawdzWystawienieKartTransakcji = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.LiczbaDniDoWystawieniaKartyTransakcji = new FENLETEC.Controls.Common.NumericTextBox();
            this.WstawKursPoUruchomieniu = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.PrzypominajOKursieDnia = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.KursEuro = new FENLETEC.Controls.Common.PriceTextBox();
            this.AutomatycznePrzeliczanie = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.WartoscPrzedmiotuKartyTransakcji = new FENLETEC.Controls.Common.PriceTextBox();
            this.CzasSprawdzaniaNumTextBox = new FENLETEC.Controls.Common.NumericTextBox();
            this.kursZInternetuComboBoxYesNo = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.importDanychLabel = new System.Windows.Forms.Label();
            this.SprawdzWystawienieKartTransakcjiLabel = new System.Windows.Forms.Label();
            this.DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel = new System.Windows.Forms.Label();
            this.LiczbaDniDoWystawieniaKartyTransakcjiLabel = new System.Windows.Forms.Label();
            this.WstawKursDniaPoUruchomieniuLabel = new System.Windows.Forms.Label();
            this.PrzypominajOWstawieniuKursuDniaLabel = new System.Windows.Forms.Label();
            this.KursEuroLabel = new System.Windows.Forms.Label();
            this.AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel = new System.Windows.Forms.Label();
            this.WalutaKartyTransakcjiLabel = new System.Windows.Forms.Label();
            this.WartoscPrzedmiotuKartyTransakcjiLabel = new System.Windows.Forms.Label();
            this.CzasSprawdzaniaLabel = new System.Windows.Forms.Label();
            this.kursZInternetuLabel = new System.Windows.Forms.Label();
            this.ZestawieniaTabPage = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.folderRejNETXMLLabel = new System.Windows.Forms.Label();
            this.zmienFolderRejNETXMLBT = new System.Windows.Forms.Button();
            this.rejNetXMLFolderWskazanyCheckB = new System.Windows.Forms.RadioButton();
            this.rejNetXMLFolderPulpitRejnetCheckB = new System.Windows.Forms.RadioButton();
            this.rejNetXMLFolderPulpitCheckB = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.skladkaWBilansieMiesiecznymCHB = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.minSkladkaPriceTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.stawkaSkladkiPriceTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.zmienFolderXlsBT = new System.Windows.Forms.Button();
            this.dodajOpisDoOsobyOSYN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.PamietajSadYN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.tylkoNumerKWwOSYN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.KrotkaTrescODKW = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.WylaczJakWyzejWZestawieniuDoUG = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.SprawdzNumeryStatystyczne = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.KrotkaTrescGIIF = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.ostrzegajBrakDanychComboBoxYesNo = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.dodajOpisDoOsobyOSLabel = new System.Windows.Forms.Label();
            this.krotkaTrescCzGB = new System.Windows.Forms.GroupBox();
            this.KrotkaTrescSDPCC = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.KrotkaTrescSD = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.KrotkaTrescSDLabel = new System.Windows.Forms.Label();
            this.KrotkaTrescPCCLabel = new System.Windows.Forms.Label();
            this.KrotkaTrescPCC = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.KrotkaTrescSDPCCLabel = new System.Windows.Forms.Label();
            this.KrotkaTrescUGLabel = new System.Windows.Forms.Label();
            this.KrotkaTrescUG = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.KrotkaTrescOSLabel = new System.Windows.Forms.Label();
            this.KrotkaTrescOS = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.zmienSzablonSkorowidzXlsBT = new System.Windows.Forms.Button();
            this.szablonSkorowidzLabel = new System.Windows.Forms.Label();
            this.srokLabel = new System.Windows.Forms.Label();
            this.setDefSzabZestBT = new System.Windows.Forms.Button();
            this.zmienSzablonGrupSDXlsBT = new System.Windows.Forms.Button();
            this.zmienSzablonGrupPCCXlsBT = new System.Windows.Forms.Button();
            this.szablonGrupSDLabel = new System.Windows.Forms.Label();
            this.szablonGrupPCCLabel = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.zmienSzablonSDXlsBT = new System.Windows.Forms.Button();
            this.zmienSzablonOSXlsBT = new System.Windows.Forms.Button();
            this.zmienSzablonPCCXlsBT = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.szablonSDLabel = new System.Windows.Forms.Label();
            this.szablonPCCLabel = new System.Windows.Forms.Label();
            this.szablonOSLabel = new System.Windows.Forms.Label();
            this.poborcyGBox = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.rodzajKlientaComboBox = new System.Windows.Forms.ComboBox();
            this.domyslnyPoborcaODKWCBox = new System.Windows.Forms.ComboBox();
            this.domyslnyPoborcaOSCBox = new System.Windows.Forms.ComboBox();
            this.domyslnyPoborcaUGCBox = new System.Windows.Forms.ComboBox();
            this.domyslnyPoborcaPCCCBox = new System.Windows.Forms.ComboBox();
            this.domyslnyPoborcaSDCBox = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.katZestXlsLabel = new System.Windows.Forms.Label();
            this.pamietajSadLabel = new System.Windows.Forms.Label();
            this.tylkoNrKsiegiWZestOSLabel = new System.Windows.Forms.Label();
            this.KrotkaTrescODKWLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SprawdzNumeryStatystyczneLabel = new System.Windows.Forms.Label();
            this.KrotkaTrescGIIFLabel = new System.Windows.Forms.Label();
            this.ostrzegajBrakDanychDoDeklaracjiLabel = new System.Windows.Forms.Label();
            this.RepertoriumTabPage = new System.Windows.Forms.TabPage();
            this.podsOplatWrepA_CBYN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.label39 = new System.Windows.Forms.Label();
            this.repAonOnePageCBYN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.label36 = new System.Windows.Forms.Label();
            this.DrukZeroWRepCBYN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.GrupujWypisy = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.CzytajWypisyZAktuLabel = new System.Windows.Forms.Label();
            this.PokazLiczbeStron = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.PokazLiczbeStronWypisuLabel = new System.Windows.Forms.Label();
            this.CzytajZAktu = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.OplataZaWypis = new FENLETEC.Controls.Common.PriceTextBox();
            this.GrupujWypisyLabel = new System.Windows.Forms.Label();
            this.OplataZaStroneLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.oplataRSDefaultPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.oplataRSWuwagachCHB = new System.Windows.Forms.CheckBox();
            this.oplataRSTextTB = new System.Windows.Forms.TextBox();
            this.PierwszaStronaCB = new System.Windows.Forms.ComboBox();
            this.statystykaWypisowCB = new FENLETEC.Controls.ComboBoxIPL();
            this.CzyscCzynnosciDniNumBox = new FENLETEC.Controls.NumericBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.ZastepcaNotWDodCzyCBYN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.ZastepcaNotWRepACBYN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.stylNumerowaniaCB = new System.Windows.Forms.ComboBox();
            this.edycjaStawekRBT = new System.Windows.Forms.Button();
            this.NotariuszWDodCzyCBYN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.stawkaWynagNotDefCB = new System.Windows.Forms.ComboBox();
            this.NotariuszWRepAComboBoxYesNo2 = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.TBstatJakoAkt = new System.Windows.Forms.TextBox();
            this.PrzelaczWidok = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.PokazAktNotarialny = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.CzyscOczekujace = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.label33 = new System.Windows.Forms.Label();
            this.notariuszDomyslnyCB = new System.Windows.Forms.ComboBox();
            this.SortowanieComboBoxYesNo = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.StronaRepertoriumA = new FENLETEC.Controls.Common.NumericTextBox();
            this.PamietajNumerStronyCheckBox = new System.Windows.Forms.CheckBox();
            this.WstawZero = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.NumerujParagrafyAKT2003 = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.PrzelaczWidokLabel = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.CzyscOczekujaceLabel = new System.Windows.Forms.Label();
            this.PokazAktNotarialnyLabel = new System.Windows.Forms.Label();
            this.NumerujParagrafyAKT2003Label = new System.Windows.Forms.Label();
            this.WstawZeroLabel = new System.Windows.Forms.Label();
            this.PierwszaPustaLabel = new System.Windows.Forms.Label();
            this.SortowanieLabel = new System.Windows.Forms.Label();
            this.StronaRepertoriumALabel = new System.Windows.Forms.Label();
            this.KlasyfikujWypisyLabel = new System.Windows.Forms.Label();
            this.automatTabPage = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.frazyNrKsieWieT = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.frazyUlicaT = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.TylkoPusteCHB = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.AutoPusteCHB = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.AutoCHB = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.frazyNrLokaluT = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.frazyNrDomuT = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.frazyMiejscowoscT = new System.Windows.Forms.TextBox();
            this.frazyPeselT = new System.Windows.Forms.TextBox();
            this.frazyNrDowoduT = new System.Windows.Forms.TextBox();
            this.frazyRegonT = new System.Windows.Forms.TextBox();
            this.frazyNipT = new System.Windows.Forms.TextBox();
            this.AutomatDomyslneButton = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ustawieniaWBDTabPage = new System.Windows.Forms.TabPage();
            this.ustawieniaLoader1 = new FENLETEC.Controls.Shared.UstawieniaLoader();
            this.ustawieniaKalendarzaTabPage = new System.Windows.Forms.TabPage();
            this.kalendarzEnableCHB = new System.Windows.Forms.CheckBox();
            this.finanseTabPage = new System.Windows.Forms.TabPage();
            this.finanseEnableCHB = new System.Windows.Forms.CheckBox();
            this.PotwierdzButton = new System.Windows.Forms.Button();
            this.AnulujButton = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.uslugodawcyDGV = new System.Windows.Forms.DataGridView();
            this.IdUslugodawcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Imie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Aktywny = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ParametryFirmyToolStrip = new System.Windows.Forms.ToolStrip();
            this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
            this.edycjaTSButton = new System.Windows.Forms.ToolStripButton();
            this.usunTSButton = new System.Windows.Forms.ToolStripButton();
            this.drukujTSButton = new System.Windows.Forms.ToolStripButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.katalogEdytoraBT = new System.Windows.Forms.Button();
            this.chBoxNoBazaImport = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.KonfiguracjamenuStrip = new System.Windows.Forms.MenuStrip();
            this.dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otworzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaoiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anulujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odświerzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxYesNo1 = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.szczegoluOsobWrepA_CBYN = new FENLETEC.Controls.Shared.ComboBoxYesNo();
            this.label47 = new System.Windows.Forms.Label();
            this.ConfigurationTabControl.SuspendLayout();
            this.FakturaTabPage.SuspendLayout();
            this.DaneOtwarciaTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.daneOperacjiGroupBox.SuspendLayout();
            this.KartyTransakcjiTabPage.SuspendLayout();
            this.ZestawieniaTabPage.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.krotkaTrescCzGB.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.poborcyGBox.SuspendLayout();
            this.RepertoriumTabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.automatTabPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.ustawieniaWBDTabPage.SuspendLayout();
            this.ustawieniaKalendarzaTabPage.SuspendLayout();
            this.finanseTabPage.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uslugodawcyDGV)).BeginInit();
            this.ParametryFirmyToolStrip.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.KonfiguracjamenuStrip.SuspendLayout();
            this.SuspendLayout();
            this.ConfigurationTabControl.Controls.Add(this.FakturaTabPage);
            this.ConfigurationTabControl.Controls.Add(this.DaneOtwarciaTabPage);
            this.ConfigurationTabControl.Controls.Add(this.KartyTransakcjiTabPage);
            this.ConfigurationTabControl.Controls.Add(this.ZestawieniaTabPage);
            this.ConfigurationTabControl.Controls.Add(this.RepertoriumTabPage);
            this.ConfigurationTabControl.Controls.Add(this.automatTabPage);
            this.ConfigurationTabControl.Controls.Add(this.ustawieniaWBDTabPage);
            this.ConfigurationTabControl.Controls.Add(this.ustawieniaKalendarzaTabPage);
            this.ConfigurationTabControl.Controls.Add(this.finanseTabPage);
            this.ConfigurationTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigurationTabControl.Location = new System.Drawing.Point(0, 0);
            this.ConfigurationTabControl.Margin = new System.Windows.Forms.Padding(1);
            this.ConfigurationTabControl.Name = "ConfigurationTabControl";
            this.ConfigurationTabControl.SelectedIndex = 0;
            this.ConfigurationTabControl.Size = new System.Drawing.Size(586, 454);
            this.ConfigurationTabControl.TabIndex = 0;
            this.FakturaTabPage.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.FakturaTabPage.Controls.Add(this.TytulFakturyTB);
            this.FakturaTabPage.Controls.Add(this.label40);
            this.FakturaTabPage.Controls.Add(this.dataCzynnosciWPozycjiYNCB);
            this.FakturaTabPage.Controls.Add(this.label35);
            this.FakturaTabPage.Controls.Add(this.edycjaStawekBT);
            this.FakturaTabPage.Controls.Add(this.stawkaVatFVATDefCB);
            this.FakturaTabPage.Controls.Add(this.label34);
            this.FakturaTabPage.Controls.Add(this.DataCzynnosciFaktury);
            this.FakturaTabPage.Controls.Add(this.DataCzynnoscilabel);
            this.FakturaTabPage.Controls.Add(this.PodpisPoIICzesciFaktury);
            this.FakturaTabPage.Controls.Add(this.PodpisPoIICzesciFakturyLabel);
            this.FakturaTabPage.Controls.Add(this.AutozapisPrzyWydruku);
            this.FakturaTabPage.Controls.Add(this.AutomatycznyZapisFakturyPrzyWydrukuLabel);
            this.FakturaTabPage.Controls.Add(this.CzytajCzynnoscZWypisami);
            this.FakturaTabPage.Controls.Add(this.CzytajZWypisamiLabel);
            this.FakturaTabPage.Controls.Add(this.NumerujStronyFaktury);
            this.FakturaTabPage.Controls.Add(this.NumerujStornyFakturyLabel);
            this.FakturaTabPage.Controls.Add(this.DrugaCzescFakturyNaOsobnejStronie);
            this.FakturaTabPage.Controls.Add(this.DrukujDrugaCzescFakturyNaOsobnejStronieLabel);
            this.FakturaTabPage.Controls.Add(this.PokazujIICzescFakturyGdyRownaZero);
            this.FakturaTabPage.Controls.Add(this.PokazujDrugaCzescFakturyGdyRownaZeroLabel);
            this.FakturaTabPage.Controls.Add(this.PodpisPoICzesciFaktury);
            this.FakturaTabPage.Controls.Add(this.PodpisPoICzesciFakturyLabel);
            this.FakturaTabPage.Controls.Add(this.PodpisPodFaktury);
            this.FakturaTabPage.Controls.Add(this.PodpisPodFakturyLabel);
            this.FakturaTabPage.Controls.Add(this.FakturaSprawdzOplaty);
            this.FakturaTabPage.Controls.Add(this.SprawdzSumeOplatFakturyLabel);
            this.FakturaTabPage.Controls.Add(this.FakturaOryginalKopia);
            this.FakturaTabPage.Controls.Add(this.DrukujZNapisemOryginalKopiaLabel);
            this.FakturaTabPage.Controls.Add(this.GrupujWypisyNaFakturze);
            this.FakturaTabPage.Controls.Add(this.DomyslnieGrupujWypisyLabel);
            this.FakturaTabPage.Controls.Add(this.DaneOsobyUpowaznionejDoFaktury);
            this.FakturaTabPage.Controls.Add(this.UslugodawcyFaktury);
            this.FakturaTabPage.Controls.Add(this.DaneOsobyUpowaznionejDoFakturyLabel);
            this.FakturaTabPage.Controls.Add(this.DomyslneDaneUslugodawcyFakturyLabel);
            this.FakturaTabPage.Location = new System.Drawing.Point(4, 22);
            this.FakturaTabPage.Margin = new System.Windows.Forms.Padding(1);
            this.FakturaTabPage.Name = "FakturaTabPage";
            this.FakturaTabPage.Size = new System.Drawing.Size(578, 428);
            this.FakturaTabPage.TabIndex = 3;
            this.FakturaTabPage.Text = "Faktura";
            this.TytulFakturyTB.Location = new System.Drawing.Point(288, 390);
            this.TytulFakturyTB.Name = "TytulFakturyTB";
            this.TytulFakturyTB.Size = new System.Drawing.Size(272, 20);
            this.TytulFakturyTB.TabIndex = 41;
            this.label40.Location = new System.Drawing.Point(3, 388);
            this.label40.Name = "label40";
            this.label40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label40.Size = new System.Drawing.Size(256, 20);
            this.label40.TabIndex = 40;
            this.label40.Text = "Nazwa faktury";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dataCzynnosciWPozycjiYNCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataCzynnosciWPozycjiYNCB.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.dataCzynnosciWPozycjiYNCB.Location = new System.Drawing.Point(288, 293);
            this.dataCzynnosciWPozycjiYNCB.MaxDropDownItems = 2;
            this.dataCzynnosciWPozycjiYNCB.Name = "dataCzynnosciWPozycjiYNCB";
            this.dataCzynnosciWPozycjiYNCB.Size = new System.Drawing.Size(48, 21);
            this.dataCzynnosciWPozycjiYNCB.TabIndex = 39;
            this.dataCzynnosciWPozycjiYNCB.Value = true;
            this.label35.Location = new System.Drawing.Point(3, 292);
            this.label35.Name = "label35";
            this.label35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label35.Size = new System.Drawing.Size(256, 23);
            this.label35.TabIndex = 38;
            this.label35.Text = "Data czynności w pozycji na fakturze";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.edycjaStawekBT.Location = new System.Drawing.Point(342, 364);
            this.edycjaStawekBT.Name = "edycjaStawekBT";
            this.edycjaStawekBT.Size = new System.Drawing.Size(130, 23);
            this.edycjaStawekBT.TabIndex = 37;
            this.edycjaStawekBT.Text = "Edycja Stawek";
            this.edycjaStawekBT.UseVisualStyleBackColor = true;
            this.edycjaStawekBT.Click += new System.EventHandler(this.edycjaStawekBT_Click);
            this.stawkaVatFVATDefCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stawkaVatFVATDefCB.FormattingEnabled = true;
            this.stawkaVatFVATDefCB.Location = new System.Drawing.Point(247, 366);
            this.stawkaVatFVATDefCB.Name = "stawkaVatFVATDefCB";
            this.stawkaVatFVATDefCB.Size = new System.Drawing.Size(89, 21);
            this.stawkaVatFVATDefCB.TabIndex = 36;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(3, 366);
            this.label34.Name = "label34";
            this.label34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label34.Size = new System.Drawing.Size(170, 20);
            this.label34.TabIndex = 35;
            this.label34.Text = "Domyślna stawka podatku VAT";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DataCzynnosciFaktury.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataCzynnosciFaktury.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.DataCzynnosciFaktury.Location = new System.Drawing.Point(288, 269);
            this.DataCzynnosciFaktury.MaxDropDownItems = 2;
            this.DataCzynnosciFaktury.Name = "DataCzynnosciFaktury";
            this.DataCzynnosciFaktury.Size = new System.Drawing.Size(48, 21);
            this.DataCzynnosciFaktury.TabIndex = 28;
            this.DataCzynnosciFaktury.Value = true;
            this.DataCzynnoscilabel.Location = new System.Drawing.Point(3, 268);
            this.DataCzynnoscilabel.Name = "DataCzynnoscilabel";
            this.DataCzynnoscilabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DataCzynnoscilabel.Size = new System.Drawing.Size(256, 23);
            this.DataCzynnoscilabel.TabIndex = 27;
            this.DataCzynnoscilabel.Text = "Data czynności na fakturze";
            this.DataCzynnoscilabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PodpisPoIICzesciFaktury.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PodpisPoIICzesciFaktury.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.PodpisPoIICzesciFaktury.Location = new System.Drawing.Point(288, 173);
            this.PodpisPoIICzesciFaktury.MaxDropDownItems = 2;
            this.PodpisPoIICzesciFaktury.Name = "PodpisPoIICzesciFaktury";
            this.PodpisPoIICzesciFaktury.Size = new System.Drawing.Size(48, 21);
            this.PodpisPoIICzesciFaktury.TabIndex = 26;
            this.PodpisPoIICzesciFaktury.Value = true;
            this.PodpisPoIICzesciFakturyLabel.Location = new System.Drawing.Point(3, 174);
            this.PodpisPoIICzesciFakturyLabel.Name = "PodpisPoIICzesciFakturyLabel";
            this.PodpisPoIICzesciFakturyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PodpisPoIICzesciFakturyLabel.Size = new System.Drawing.Size(256, 20);
            this.PodpisPoIICzesciFakturyLabel.TabIndex = 25;
            this.PodpisPoIICzesciFakturyLabel.Text = "Podpisy pod II częścią faktury";
            this.PodpisPoIICzesciFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutozapisPrzyWydruku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutozapisPrzyWydruku.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.AutozapisPrzyWydruku.Location = new System.Drawing.Point(288, 341);
            this.AutozapisPrzyWydruku.MaxDropDownItems = 2;
            this.AutozapisPrzyWydruku.Name = "AutozapisPrzyWydruku";
            this.AutozapisPrzyWydruku.Size = new System.Drawing.Size(48, 21);
            this.AutozapisPrzyWydruku.TabIndex = 24;
            this.AutozapisPrzyWydruku.Value = true;
            this.AutomatycznyZapisFakturyPrzyWydrukuLabel.Location = new System.Drawing.Point(3, 341);
            this.AutomatycznyZapisFakturyPrzyWydrukuLabel.Name = "AutomatycznyZapisFakturyPrzyWydrukuLabel";
            this.AutomatycznyZapisFakturyPrzyWydrukuLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AutomatycznyZapisFakturyPrzyWydrukuLabel.Size = new System.Drawing.Size(256, 20);
            this.AutomatycznyZapisFakturyPrzyWydrukuLabel.TabIndex = 23;
            this.AutomatycznyZapisFakturyPrzyWydrukuLabel.Text = "Automatyczny zapis faktury przy wydruku";
            this.AutomatycznyZapisFakturyPrzyWydrukuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CzytajCzynnoscZWypisami.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CzytajCzynnoscZWypisami.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.CzytajCzynnoscZWypisami.Location = new System.Drawing.Point(288, 317);
            this.CzytajCzynnoscZWypisami.MaxDropDownItems = 2;
            this.CzytajCzynnoscZWypisami.Name = "CzytajCzynnoscZWypisami";
            this.CzytajCzynnoscZWypisami.Size = new System.Drawing.Size(48, 21);
            this.CzytajCzynnoscZWypisami.TabIndex = 22;
            this.CzytajCzynnoscZWypisami.Value = true;
            this.CzytajZWypisamiLabel.Location = new System.Drawing.Point(3, 321);
            this.CzytajZWypisamiLabel.Name = "CzytajZWypisamiLabel";
            this.CzytajZWypisamiLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CzytajZWypisamiLabel.Size = new System.Drawing.Size(256, 20);
            this.CzytajZWypisamiLabel.TabIndex = 21;
            this.CzytajZWypisamiLabel.Text = "Czytaj czynność notarialną wraz z wypisami";
            this.CzytajZWypisamiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NumerujStronyFaktury.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumerujStronyFaktury.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.NumerujStronyFaktury.Location = new System.Drawing.Point(288, 245);
            this.NumerujStronyFaktury.MaxDropDownItems = 2;
            this.NumerujStronyFaktury.Name = "NumerujStronyFaktury";
            this.NumerujStronyFaktury.Size = new System.Drawing.Size(48, 21);
            this.NumerujStronyFaktury.TabIndex = 20;
            this.NumerujStronyFaktury.Value = true;
            this.NumerujStornyFakturyLabel.Location = new System.Drawing.Point(3, 245);
            this.NumerujStornyFakturyLabel.Name = "NumerujStornyFakturyLabel";
            this.NumerujStornyFakturyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NumerujStornyFakturyLabel.Size = new System.Drawing.Size(256, 20);
            this.NumerujStornyFakturyLabel.TabIndex = 19;
            this.NumerujStornyFakturyLabel.Text = "Numeruj strony faktury";
            this.NumerujStornyFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DrugaCzescFakturyNaOsobnejStronie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DrugaCzescFakturyNaOsobnejStronie.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.DrugaCzescFakturyNaOsobnejStronie.Location = new System.Drawing.Point(288, 221);
            this.DrugaCzescFakturyNaOsobnejStronie.MaxDropDownItems = 2;
            this.DrugaCzescFakturyNaOsobnejStronie.Name = "DrugaCzescFakturyNaOsobnejStronie";
            this.DrugaCzescFakturyNaOsobnejStronie.Size = new System.Drawing.Size(48, 21);
            this.DrugaCzescFakturyNaOsobnejStronie.TabIndex = 18;
            this.DrugaCzescFakturyNaOsobnejStronie.Value = true;
            this.DrukujDrugaCzescFakturyNaOsobnejStronieLabel.Location = new System.Drawing.Point(3, 221);
            this.DrukujDrugaCzescFakturyNaOsobnejStronieLabel.Name = "DrukujDrugaCzescFakturyNaOsobnejStronieLabel";
            this.DrukujDrugaCzescFakturyNaOsobnejStronieLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DrukujDrugaCzescFakturyNaOsobnejStronieLabel.Size = new System.Drawing.Size(256, 20);
            this.DrukujDrugaCzescFakturyNaOsobnejStronieLabel.TabIndex = 17;
            this.DrukujDrugaCzescFakturyNaOsobnejStronieLabel.Text = "Drukuj II część faktury na osobnej stronie";
            this.DrukujDrugaCzescFakturyNaOsobnejStronieLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PokazujIICzescFakturyGdyRownaZero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PokazujIICzescFakturyGdyRownaZero.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.PokazujIICzescFakturyGdyRownaZero.Location = new System.Drawing.Point(288, 197);
            this.PokazujIICzescFakturyGdyRownaZero.MaxDropDownItems = 2;
            this.PokazujIICzescFakturyGdyRownaZero.Name = "PokazujIICzescFakturyGdyRownaZero";
            this.PokazujIICzescFakturyGdyRownaZero.Size = new System.Drawing.Size(48, 21);
            this.PokazujIICzescFakturyGdyRownaZero.TabIndex = 16;
            this.PokazujIICzescFakturyGdyRownaZero.Value = true;
            this.PokazujDrugaCzescFakturyGdyRownaZeroLabel.Location = new System.Drawing.Point(3, 197);
            this.PokazujDrugaCzescFakturyGdyRownaZeroLabel.Name = "PokazujDrugaCzescFakturyGdyRownaZeroLabel";
            this.PokazujDrugaCzescFakturyGdyRownaZeroLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PokazujDrugaCzescFakturyGdyRownaZeroLabel.Size = new System.Drawing.Size(256, 20);
            this.PokazujDrugaCzescFakturyGdyRownaZeroLabel.TabIndex = 15;
            this.PokazujDrugaCzescFakturyGdyRownaZeroLabel.Text = "Pokazuj II część faktury gdy wartość równa 0,00";
            this.PokazujDrugaCzescFakturyGdyRownaZeroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PodpisPoICzesciFaktury.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PodpisPoICzesciFaktury.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.PodpisPoICzesciFaktury.Location = new System.Drawing.Point(288, 149);
            this.PodpisPoICzesciFaktury.MaxDropDownItems = 2;
            this.PodpisPoICzesciFaktury.Name = "PodpisPoICzesciFaktury";
            this.PodpisPoICzesciFaktury.Size = new System.Drawing.Size(48, 21);
            this.PodpisPoICzesciFaktury.TabIndex = 14;
            this.PodpisPoICzesciFaktury.Value = true;
            this.PodpisPoICzesciFakturyLabel.Location = new System.Drawing.Point(3, 149);
            this.PodpisPoICzesciFakturyLabel.Name = "PodpisPoICzesciFakturyLabel";
            this.PodpisPoICzesciFakturyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PodpisPoICzesciFakturyLabel.Size = new System.Drawing.Size(256, 20);
            this.PodpisPoICzesciFakturyLabel.TabIndex = 13;
            this.PodpisPoICzesciFakturyLabel.Text = "Podpisy pod I częścią faktury";
            this.PodpisPoICzesciFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PodpisPodFaktury.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PodpisPodFaktury.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.PodpisPodFaktury.Location = new System.Drawing.Point(288, 125);
            this.PodpisPodFaktury.MaxDropDownItems = 2;
            this.PodpisPodFaktury.Name = "PodpisPodFaktury";
            this.PodpisPodFaktury.Size = new System.Drawing.Size(48, 21);
            this.PodpisPodFaktury.TabIndex = 12;
            this.PodpisPodFaktury.Value = true;
            this.PodpisPodFakturyLabel.Location = new System.Drawing.Point(3, 125);
            this.PodpisPodFakturyLabel.Name = "PodpisPodFakturyLabel";
            this.PodpisPodFakturyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PodpisPodFakturyLabel.Size = new System.Drawing.Size(256, 20);
            this.PodpisPodFakturyLabel.TabIndex = 11;
            this.PodpisPodFakturyLabel.Text = "Podpisy pod fakturą";
            this.PodpisPodFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FakturaSprawdzOplaty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FakturaSprawdzOplaty.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.FakturaSprawdzOplaty.Location = new System.Drawing.Point(288, 101);
            this.FakturaSprawdzOplaty.MaxDropDownItems = 2;
            this.FakturaSprawdzOplaty.Name = "FakturaSprawdzOplaty";
            this.FakturaSprawdzOplaty.Size = new System.Drawing.Size(48, 21);
            this.FakturaSprawdzOplaty.TabIndex = 10;
            this.FakturaSprawdzOplaty.Value = false;
            this.SprawdzSumeOplatFakturyLabel.Location = new System.Drawing.Point(3, 101);
            this.SprawdzSumeOplatFakturyLabel.Name = "SprawdzSumeOplatFakturyLabel";
            this.SprawdzSumeOplatFakturyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SprawdzSumeOplatFakturyLabel.Size = new System.Drawing.Size(256, 20);
            this.SprawdzSumeOplatFakturyLabel.TabIndex = 9;
            this.SprawdzSumeOplatFakturyLabel.Text = "Sprawdź sumę opłat przy wydruku / zapisie";
            this.SprawdzSumeOplatFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FakturaOryginalKopia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FakturaOryginalKopia.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.FakturaOryginalKopia.Location = new System.Drawing.Point(288, 77);
            this.FakturaOryginalKopia.MaxDropDownItems = 2;
            this.FakturaOryginalKopia.Name = "FakturaOryginalKopia";
            this.FakturaOryginalKopia.Size = new System.Drawing.Size(48, 21);
            this.FakturaOryginalKopia.TabIndex = 8;
            this.FakturaOryginalKopia.Value = false;
            this.DrukujZNapisemOryginalKopiaLabel.Location = new System.Drawing.Point(3, 77);
            this.DrukujZNapisemOryginalKopiaLabel.Name = "DrukujZNapisemOryginalKopiaLabel";
            this.DrukujZNapisemOryginalKopiaLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DrukujZNapisemOryginalKopiaLabel.Size = new System.Drawing.Size(256, 20);
            this.DrukujZNapisemOryginalKopiaLabel.TabIndex = 7;
            this.DrukujZNapisemOryginalKopiaLabel.Text = "Drukuj z napisem \"Oryginał / Kopia\"";
            this.DrukujZNapisemOryginalKopiaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GrupujWypisyNaFakturze.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GrupujWypisyNaFakturze.Items.AddRange(new object[]{
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie", "Tak", "Nie",
            "Tak", "Nie", "Tak", "Nie"});
            this.GrupujWypisyNaFakturze.Location = new System.Drawing.Point(288, 53);
            this.GrupujWypisyNaFakturze.MaxDropDownItems = 2;
            this.GrupujWypisyNaFakturze.Name = "GrupujWypisyNaFakturze";
            this.GrupujWypisyNaFakturze.Size = new System.Drawing.Size(48, 21);
            this.GrupujWypisyNaFakturze.TabIndex = 6;
            this.GrupujWypisyNaFakturze.Value = true;
            this.DomyslnieGrupujWypisyLabel.Location = new System.Drawing.Point(3, 51);
            this.DomyslnieGrupujWypisyLabel.Name = "DomyslnieGrupujWypisyLabel";
            this.DomyslnieGrupujWypisyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DomyslnieGrupujWypisyLabel.Size = new System.Drawing.Size(256, 20);
            this.DomyslnieGrupujWypisyLabel.TabIndex = 5;
            this.DomyslnieGrupujWypisyLabel.Text = "Domyślnie grupuj wypisy na fakturze";
            this.DomyslnieGrupujWypisyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DaneOsobyUpowaznionejDoFaktury.Location = new System.Drawing.Point(288, 30);
            this.DaneOsobyUpowaznionejDoFaktury.Name = "DaneOsobyUpowaznionejDoFaktury";
            this.DaneOsobyUpowaznionejDoFaktury.Size = new System.Drawing.Size(272, 20);
            this.DaneOsobyUpowaznionejDoFaktury.TabIndex = 4;
            this.UslugodawcyFaktury.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UslugodawcyFaktury.DropDownWidth = 280;
            this.UslugodawcyFaktury.Location = new System.Drawing.Point(288, 5);
            this.UslugodawcyFaktury.Name = "UslugodawcyFaktury";
            this.UslugodawcyFaktury.Size = new System.Drawing.Size(272, 21);
            this.UslugodawcyFaktury.TabIndex = 2;
            this.DaneOsobyUpowaznionejDoFakturyLabel.Location = new System.Drawing.Point(3, 28);
            this.DaneOsobyUpowaznionejDoFakturyLabel.Name = "DaneOsobyUpowaznionejDoFakturyLabel";
            this.DaneOsobyUpowaznionejDoFakturyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DaneOsobyUpowaznionejDoFakturyLabel.Size = new System.Drawing.Size(256, 20);
            this.DaneOsobyUpowaznionejDoFakturyLabel.TabIndex = 3;
            this.DaneOsobyUpowaznionejDoFakturyLabel.Text = "Dane osoby upoważnionej do wystawienia faktury";
            this.DaneOsobyUpowaznionejDoFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DomyslneDaneUslugodawcyFakturyLabel.Location = new System.Drawing.Point(3, 6);
            this.DomyslneDaneUslugodawcyFakturyLabel.Name = "DomyslneDaneUslugodawcyFakturyLabel";
            this.DomyslneDaneUslugodawcyFakturyLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DomyslneDaneUslugodawcyFakturyLabel.Size = new System.Drawing.Size(256, 20);
            this.DomyslneDaneUslugodawcyFakturyLabel.TabIndex = 1;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

    }
}
