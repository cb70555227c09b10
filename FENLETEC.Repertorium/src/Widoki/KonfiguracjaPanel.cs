/*
 * Sets up a configuration panel whose controls come from the designer and are then filled in a
 * fixed order by the constructor: opening register numbers, provider lists, tax rates, record
 * kinds and page-numbering styles, then the saved configuration. The provider lists are state
 * shared by several fill methods: uslugodawcy feeds both the provider grid and the default-notary
 * combo box, and uslugodawcyFaktury feeds the invoice-provider combo box. Each list must therefore
 * be assigned before the method that enumerates it runs. Errors from the provider and
 * configuration reads are caught and shown in a message box, while the tax-rate and record-kind
 * loaders have no handler, so their errors leave the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using FENLETEC.Controls;
using FENLETEC.Controls.Shared;
using FENLETEC.Controls.Common;
using FENLETEC.Classes.Tools;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.CommonTypes;
using FENLETEC.Classes.Cryptography;
using FENLETEC.Classes.Logon;
using FENLETEC.Repertorium.Widoki;
using FENLETEC.Repertorium.Business.RepertoriumDB;
using FENLETEC.Repertorium.Business.FakturaVAT;
using FENLETEC.Repertorium.Business.SD3;
using FENLETEC.Repertorium.Business.Zestawienia;
using System.Xml.Serialization;
using System.Xml.Xsl;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using System.IO;
using DevExpress.XtraEditors;
using FENLETEC.Forms;


namespace FENLETEC.Repertorium.Widoki
{
    public sealed partial class KonfiguracjaPanel : WindowPanel
    {
        private System.Windows.Forms.Button PotwierdzButton;
        private System.Windows.Forms.Button AnulujButton;
        /// <summary>
        /// Holds every settings page, including ustawieniaWBDTabPage, which the constructor removes
        /// from TabPages; any page after it moves down one index, so code that selects pages by
        /// index must account for the removal.
        /// </summary>
        private System.Windows.Forms.TabControl ConfigurationTabControl;
        private System.Windows.Forms.TabPage RepertoriumTabPage;
        private System.Windows.Forms.Label GrupujWypisyLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo GrupujWypisy;
        private FENLETEC.Controls.Shared.ComboBoxYesNo PokazLiczbeStron;
        private System.Windows.Forms.Label PokazLiczbeStronWypisuLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo CzytajZAktu;
        private System.Windows.Forms.Label CzytajWypisyZAktuLabel;
        private System.Windows.Forms.Label OplataZaStroneLabel;
        private FENLETEC.Controls.Common.PriceTextBox OplataZaWypis;
        private System.Windows.Forms.Label PrzelaczWidokLabel;
        private System.Windows.Forms.Label PierwszaPustaLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo PrzelaczWidok;
        private System.Windows.Forms.Label WstawZeroLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo WstawZero;

        private System.Windows.Forms.TabPage ZestawieniaTabPage;
        private System.Windows.Forms.Label KrotkaTrescSDLabel;
        private System.Windows.Forms.Label KrotkaTrescUGLabel;
        private System.Windows.Forms.Label KrotkaTrescSDPCCLabel;
        private System.Windows.Forms.Label KrotkaTrescPCCLabel;
        private System.Windows.Forms.Label KrotkaTrescGIIFLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo KrotkaTrescSD;
        private FENLETEC.Controls.Shared.ComboBoxYesNo KrotkaTrescPCC;
        private FENLETEC.Controls.Shared.ComboBoxYesNo KrotkaTrescSDPCC;
        private FENLETEC.Controls.Shared.ComboBoxYesNo KrotkaTrescUG;
        private FENLETEC.Controls.Shared.ComboBoxYesNo KrotkaTrescGIIF;

        private System.Windows.Forms.TabPage FakturaTabPage;
        private System.Windows.Forms.Label DaneOsobyUpowaznionejDoFakturyLabel;
        private System.Windows.Forms.Label DomyslneDaneUslugodawcyFakturyLabel;
        private System.Windows.Forms.ComboBox UslugodawcyFaktury;
        private System.Windows.Forms.TextBox DaneOsobyUpowaznionejDoFaktury;
        private System.Windows.Forms.Label DomyslnieGrupujWypisyLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo GrupujWypisyNaFakturze;
        private System.Windows.Forms.Label DrukujZNapisemOryginalKopiaLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo FakturaOryginalKopia;
        private System.Windows.Forms.Label SprawdzSumeOplatFakturyLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo FakturaSprawdzOplaty;
        private System.Windows.Forms.Label PokazujDrugaCzescFakturyGdyRownaZeroLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo PokazujIICzescFakturyGdyRownaZero;
        private System.Windows.Forms.Label NumerujParagrafyAKT2003Label;
        private FENLETEC.Controls.Shared.ComboBoxYesNo NumerujParagrafyAKT2003;
        private System.Windows.Forms.Label DrukujDrugaCzescFakturyNaOsobnejStronieLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo DrugaCzescFakturyNaOsobnejStronie;
        private System.Windows.Forms.Label NumerujStornyFakturyLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo NumerujStronyFaktury;
        private System.Windows.Forms.Label CzytajZWypisamiLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo CzytajCzynnoscZWypisami;
        private System.Windows.Forms.Label PokazAktNotarialnyLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo PokazAktNotarialny;
        private System.Windows.Forms.Label CzyscOczekujaceLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo CzyscOczekujace;
        
        private System.Windows.Forms.TabPage KartyTransakcjiTabPage;
        private System.Windows.Forms.Label WartoscPrzedmiotuKartyTransakcjiLabel;
        private FENLETEC.Controls.Common.PriceTextBox WartoscPrzedmiotuKartyTransakcji;
        private System.Windows.Forms.Label WalutaKartyTransakcjiLabel;
        private System.Windows.Forms.TextBox WalutaKartyTransakcji;
        private System.Windows.Forms.Label AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo AutomatycznePrzeliczanie;
        private System.Windows.Forms.Label KursEuroLabel;
        private FENLETEC.Controls.Common.PriceTextBox KursEuro;
        private System.Windows.Forms.Label PrzypominajOWstawieniuKursuDniaLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo PrzypominajOKursieDnia;
        private System.Windows.Forms.Label WstawKursDniaPoUruchomieniuLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo WstawKursPoUruchomieniu;
        private System.Windows.Forms.Label LiczbaDniDoWystawieniaKartyTransakcjiLabel;
        private FENLETEC.Controls.Common.NumericTextBox LiczbaDniDoWystawieniaKartyTransakcji;
        private System.Windows.Forms.Label DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji;
        private System.Windows.Forms.Label SprawdzWystawienieKartTransakcjiLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo SprawdzWystawienieKartTransakcji;
        private System.Windows.Forms.Label WalutaWartosciPrzedmiotuLabel;
        private System.Windows.Forms.Label SprawdzNumeryStatystyczneLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo SprawdzNumeryStatystyczne;
        private System.Windows.Forms.Label AutomatycznyZapisFakturyPrzyWydrukuLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo AutozapisPrzyWydruku;
        
        private System.Windows.Forms.TabPage DaneOtwarciaTabPage;
        private System.Windows.Forms.Label OsobaZmieniajacaDaneLabel;
        private System.Windows.Forms.Label SzczegolyWykonywanejOperacjiLabel;
        private System.Windows.Forms.Label UwagaLabel;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The field name does not match the label it sits beside, so reach this control by its
        /// field name rather than by guessing from the label text.
        /// </summary>
        private FENLETEC.Controls.Shared.ComboBoxYesNo WylaczJakWyzejWZestawieniuDoUG;
        private System.Windows.Forms.TextBox OsobaZmieniajaca;
        private System.Windows.Forms.RichTextBox SzczegolyWykonywanejOperacji;
        private System.Windows.Forms.Label NumerAktuLabel;
        private System.Windows.Forms.Label NumerRepertoriumLabel;
        private System.Windows.Forms.Label NumerFakturyLabel;
        private System.Windows.Forms.Label DataRepertoriumLabel;
        private System.Windows.Forms.Button ZapiszDaneOtwarciaButton;
        private System.Windows.Forms.TextBox NumerRepertorium;
        private System.Windows.Forms.TextBox NumerAktu;
        private System.Windows.Forms.TextBox NumerFaktury;
        private System.Windows.Forms.DateTimePicker DataRepertorium;
        private FENLETEC.Controls.Shared.ComboBoxYesNo importDanych;
        private System.Windows.Forms.Label importDanychLabel;

        private  System.Windows.Forms.Label OstrzezenieLabel;
		private  FENLETEC.Controls.Shared.ComboBoxYesNo ostrzegajBrakDanychComboBoxYesNo;
		private System.Windows.Forms.Label ostrzegajBrakDanychDoDeklaracjiLabel;

		private FENLETEC.Controls.Common.NumericTextBox CzasSprawdzaniaNumTextBox;
		private System.Windows.Forms.Label CzasSprawdzaniaLabel;
		private System.Windows.Forms.Label KlasyfikujWypisyLabel;
		private System.Windows.Forms.Label StronaRepertoriumALabel;

        #region DesignerGenerated

        private System.ComponentModel.Container components;

        /// <summary>
        /// Invoice-side copy of the providers, assigned in InitializeUslugodawcy either from
        /// ListaUslugodawcow.Create or, on failure, as an empty list; InitializeUslugodawcyFaktury
        /// enumerates it, so it must not be null by then.
        /// </summary>
        private FENLETEC.Classes.BasicData.ListaUslugodawcow uslugodawcyFaktury;

        private FENLETEC.Classes.BasicData.ListaOsobGIIF osoby;

        private FENLETEC.Classes.BasicData.ListaKlientow urzedy;
        private System.Windows.Forms.TextBox pathTextBox;
        private System.Windows.Forms.Button AutomatDomyslneButton;
        private System.Windows.Forms.CheckBox chBoxNoBazaImport;
		
        /// <summary>
        /// Same instance serves as the grid's data source and as the source of the default-notary
        /// combo items, so at load time row i of the grid and item i of notariuszDomyslnyCB
        /// describe the same provider.
        /// </summary>
        private FENLETEC.Classes.BasicData.ListaUslugodawcow uslugodawcy;
        /// <summary>
        /// Filled by InitializeRodzajKlienta in the same order as rodzajKlientaComboBox items, so
        /// the combo box's SelectedIndex doubles as a row index into this table; reordering either
        /// one alone breaks that pairing.
        /// </summary>
        private DataTable rodzjaKlientaDT;
        private FENLETEC.Controls.Common.NumericTextBox StronaRepertoriumA;
        private System.Windows.Forms.CheckBox PamietajNumerStronyCheckBox;
        private System.Windows.Forms.Label SortowanieLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo SortowanieComboBoxYesNo;
        private System.Windows.Forms.Label kursZInternetuLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo kursZInternetuComboBoxYesNo;
        private System.Windows.Forms.Label PodpisPodFakturyLabel;
        private System.Windows.Forms.Label PodpisPoIICzesciFakturyLabel;
        private System.Windows.Forms.Label PodpisPoICzesciFakturyLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo PodpisPoIICzesciFaktury;
        private FENLETEC.Controls.Shared.ComboBoxYesNo PodpisPoICzesciFaktury;
        private FENLETEC.Controls.Shared.ComboBoxYesNo PodpisPodFaktury;
        private System.Windows.Forms.Label KrotkaTrescOSLabel;
        private System.Windows.Forms.Label KrotkaTrescODKWLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo KrotkaTrescOS;
        private FENLETEC.Controls.Shared.ComboBoxYesNo KrotkaTrescODKW;
        private System.Windows.Forms.TabPage automatTabPage;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox frazyNipT;
        private System.Windows.Forms.TextBox frazyRegonT;
        private System.Windows.Forms.TextBox frazyNrDowoduT;
        private System.Windows.Forms.TextBox frazyPeselT;
        private System.Windows.Forms.TextBox frazyMiejscowoscT;
        private System.Windows.Forms.TextBox frazyUlicaT;
        private System.Windows.Forms.CheckBox AutoCHB;
        private System.Windows.Forms.CheckBox AutoPusteCHB;
        private System.Windows.Forms.CheckBox TylkoPusteCHB;
        private System.Windows.Forms.TextBox frazyNrLokaluT;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox frazyNrDomuT;
        private System.Windows.Forms.Label DataCzynnoscilabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo DataCzynnosciFaktury;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox TBstatJakoAkt;     
        #endregion

        private int SelectedIndex;
		private string szablonZestSdXlsS;
        private string szablonZestPccXlsS;
        private string szablonZestOsXlsS;
		private string szablonZestGrupSdS;
		private string szablonZestGrupPccS;
		private string szablonSkorowidzS;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ToolStrip ParametryFirmyToolStrip;
		private System.Windows.Forms.ToolStripButton nowyTSButton;
		private System.Windows.Forms.ToolStripButton edycjaTSButton;
		private System.Windows.Forms.ToolStripButton usunTSButton;
        private System.Windows.Forms.MenuStrip KonfiguracjamenuStrip;
        private System.Windows.Forms.ToolStripMenuItem dokumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otworzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drukujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zaoiszToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anulujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odświerzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powielToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wystFakturyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem znajdźToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blokujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszXMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem podglądToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox daneOperacjiGroupBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStripButton drukujTSButton;
        private FENLETEC.Controls.Shared.ComboBoxYesNo tylkoNumerKWwOSYN;
        private System.Windows.Forms.Label tylkoNrKsiegiWZestOSLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo comboBoxYesNo1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox frazyNrKsieWieT;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private FENLETEC.Controls.Shared.ComboBoxYesNo PamietajSadYN;
        private System.Windows.Forms.Label pamietajSadLabel;
        private System.Windows.Forms.Button zmienFolderXlsBT;
        private System.Windows.Forms.Label katZestXlsLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label szablonOSLabel;
        private System.Windows.Forms.Label szablonPCCLabel;
        private System.Windows.Forms.Label szablonSDLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button zmienSzablonOSXlsBT;
        private System.Windows.Forms.Button zmienSzablonPCCXlsBT;
        private System.Windows.Forms.Button zmienSzablonSDXlsBT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private UstawieniaLoader ustawieniaLoader1;
        private System.Windows.Forms.GroupBox poborcyGBox;
        private System.Windows.Forms.ComboBox rodzajKlientaComboBox;
        private System.Windows.Forms.ComboBox domyslnyPoborcaODKWCBox;
        private System.Windows.Forms.ComboBox domyslnyPoborcaOSCBox;
        private System.Windows.Forms.ComboBox domyslnyPoborcaUGCBox;
        private System.Windows.Forms.ComboBox domyslnyPoborcaPCCCBox;
        private System.Windows.Forms.ComboBox domyslnyPoborcaSDCBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox notariuszDomyslnyCB;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button katalogEdytoraBT;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label szablonGrupSDLabel;
        private System.Windows.Forms.Label szablonGrupPCCLabel;
        private System.Windows.Forms.Button zmienSzablonGrupSDXlsBT;
        private System.Windows.Forms.Button zmienSzablonGrupPCCXlsBT;
        private System.Windows.Forms.Label label30;
        private FENLETEC.Controls.Shared.ComboBoxYesNo NotariuszWRepAComboBoxYesNo2;
        private System.Windows.Forms.GroupBox krotkaTrescCzGB;
        private System.Windows.Forms.Label dodajOpisDoOsobyOSLabel;
        private FENLETEC.Controls.Shared.ComboBoxYesNo dodajOpisDoOsobyOSYN;
        private FENLETEC.Controls.Shared.ComboBoxYesNo NotariuszWDodCzyCBYN;
        private System.Windows.Forms.Label label31;
        private FENLETEC.Controls.Shared.ComboBoxYesNo DrukZeroWRepCBYN;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button setDefSzabZestBT;
        /// <summary>
        /// Bound in InitializeStawkiPodatkow to the original rate objects, so SelectedValue yields
        /// an IdStawki and the display text is Nazwa.
        /// </summary>
        private System.Windows.Forms.ComboBox stawkaWynagNotDefCB;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// Bound to cloned rate objects, separate from stawkaWynagNotDefCB's list, so changing the
        /// selection in one box never moves the other.
        /// </summary>
        private System.Windows.Forms.ComboBox stawkaVatFVATDefCB;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button edycjaStawekBT;
        private System.Windows.Forms.Button edycjaStawekRBT;
        /// <summary>
        /// Only the designer columns below are shown, because InitializeUslugodawcy turns off
        /// AutoGenerateColumns before binding; a column that should show a new provider property
        /// must be added here by hand.
        /// </summary>
        private System.Windows.Forms.DataGridView uslugodawcyDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdUslugodawcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Imie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazwisko;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Typ;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Aktywny;
        /// <summary>
        /// Its items are boxed NumeracjaStronType values rather than strings, so a saved setting
        /// must be selected with an enum value, not by display text.
        /// </summary>
        private System.Windows.Forms.ComboBox stylNumerowaniaCB;
        private FENLETEC.Controls.Shared.ComboBoxYesNo dataCzynnosciWPozycjiYNCB;
        private System.Windows.Forms.Label label35;
        private FENLETEC.Controls.Shared.ComboBoxYesNo repAonOnePageCBYN;
        private System.Windows.Forms.Label label36;
        private FENLETEC.Controls.Shared.ComboBoxYesNo ZastepcaNotWDodCzyCBYN;
        private FENLETEC.Controls.Shared.ComboBoxYesNo ZastepcaNotWRepACBYN;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private FENLETEC.Controls.Shared.ComboBoxYesNo podsOplatWrepA_CBYN;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox TytulFakturyTB;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private PriceTextBox minSkladkaPriceTB;
        private PriceTextBox stawkaSkladkiPriceTB;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label folderRejNETXMLLabel;
        private System.Windows.Forms.Button zmienFolderRejNETXMLBT;
        private System.Windows.Forms.RadioButton rejNetXMLFolderWskazanyCheckB;
        private System.Windows.Forms.RadioButton rejNetXMLFolderPulpitRejnetCheckB;
        private System.Windows.Forms.RadioButton rejNetXMLFolderPulpitCheckB;
        private System.Windows.Forms.CheckBox skladkaWBilansieMiesiecznymCHB;
        private FENLETEC.Controls.Shared.ComboBoxYesNo wstawiajKodyDoUwagCBTN;
        private System.Windows.Forms.Label label43;
        private FENLETEC.Controls.NumericBox CzyscCzynnosciDniNumBox;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// Bound to a record-kind list whose first entry is the id-0 "Pusty" kind, so index 0
        /// always means no kind chosen.
        /// </summary>
        private FENLETEC.Controls.ComboBoxIPL statystykaWypisowCB;
        private System.Windows.Forms.TabPage ustawieniaWBDTabPage;
        private System.Windows.Forms.Button zmienSzablonSkorowidzXlsBT;
        private System.Windows.Forms.Label szablonSkorowidzLabel;
        private System.Windows.Forms.Label srokLabel;
        private System.Windows.Forms.ComboBox PierwszaStronaCB;
        private System.Windows.Forms.CheckBox oplataRSWuwagachCHB;
        private System.Windows.Forms.TextBox oplataRSTextTB;
        private PriceTextBox oplataRSDefaultPTB;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TabPage ustawieniaKalendarzaTabPage;
        private System.Windows.Forms.CheckBox kalendarzEnableCHB;
        private System.Windows.Forms.TabPage finanseTabPage;
        private System.Windows.Forms.CheckBox finanseEnableCHB;
        private ComboBoxYesNo szczegoluOsobWrepA_CBYN;
        private System.Windows.Forms.Label label47;




		/// <summary>
		/// Exceptions from InitializeStawkiPodatkow and InitializeRodzaje are not caught anywhere
		/// in this chain, so a database error there aborts construction and no panel is shown,
		/// unlike a failed provider or configuration read, which only shows a message.
		/// </summary>
		public KonfiguracjaPanel() 
        {
            // The designer must run first: every step below reads or fills controls it creates.
            InitializeComponent();
            // Loads the current opening numbers before the configuration is read, so the
            // opening-data tab shows the register's present state.
            this.InitializeOpenData();
			// Provider lists are loaded before the two methods that fill the notary and invoice
			// combo boxes, which enumerate these lists; reversing the order would leave those
			// boxes empty or throw on a null list.
			this.InitializeUslugodawcy();
			this.InitializeUslugodawcyFaktury();
			// Runs after InitializeUslugodawcy has bound uslugodawcy to the grid, so the
			// default-notary items are built from the very list the grid displays.
			this.InitializeUslugodawcyDomyslni();
			// Tax rates and record kinds are bound before FromConfiguration runs, so that saved
			// defaults can be selected against already populated lists.
			this.InitializeStawkiPodatkow();
			// Reads the register date through OstatnieId.CurrentData again rather than from the
			// DataRepertorium picker, so the offered kinds follow the stored date, not one the
			// user has typed into the picker.
			this.InitializeRodzaje();
            // Has no dependency on the other lists; it is placed before InitializeConfiguration
            // only so a saved numbering style can be selected.
            InicjalizeStylNumerowaniaWydruku();
			// Reading the configuration comes after every list is bound; run earlier, the saved
			// choices would have nothing to select.
			this.InitializeConfiguration();
            // Runs last, so the delete button ends disabled even if reading the configuration
            // changed its state.
            this.InitializeButtons();
			
			// The database-settings tab is built by the designer but removed here, after all
			// initialisation, so staff never see it; its controls still exist and can be filled by
			// the steps above.
			ConfigurationTabControl.TabPages.Remove(ustawieniaWBDTabPage);
		}

		/// <summary>
		/// Sets the warning text before FromOstatnieId loads the stored numbers, so the caution is
		/// on screen together with the editable opening data.
		/// </summary>
		private void InitializeOpenData()
		{
			// The newline characters split the warning into three lines inside the label; the
			// label must be tall enough to show all of them.
			this.UwagaLabel.Text = "Uwaga!!!\nZmiany numeracji i wprowadzenie bilansu otwarcia będzie miało poważne konsekwencje na działanie aplikacji.\nZaleca się wykonanie tej czynności po konsultacjach z firmą kancelaria-soft.example.";
			this.FromOstatnieId();
		}

        /// <summary>
        /// Both Create calls share one try block, so if the first succeeds and the second throws,
        /// the catch replaces both lists with empty ones and the grid shows no providers even
        /// though the first read worked.
        /// </summary>
        private void InitializeUslugodawcy()
        {
			// Both lists are created separately so the grid and the invoice combo box hold their
			// own instances rather than one shared list.
			try
			{
				this.uslugodawcy = ListaUslugodawcow.Create();
				this.uslugodawcyFaktury = ListaUslugodawcow.Create();
			}
			catch (Exception ex)
			{
				this.uslugodawcy = new ListaUslugodawcow();
				this.uslugodawcyFaktury = new ListaUslugodawcow();
				// Only ex.Message is shown; the exception itself is not rethrown, so the
				// constructor goes on with the empty lists assigned just above.
				MessageBox.Show("Wystąpił błąd:\n\n"+ex.Message, "Błąd odczytu danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// Remembers the selected row so it can be restored after rebinding, since resetting
			// the data source clears the selection.
			int index = -1;
			// With no selection the index stays -1, and the restore step below does nothing.
			if (this.uslugodawcyDGV.SelectedRows.Count > 0)
			{
				index = this.uslugodawcyDGV.SelectedRows[0].Index;
			}

			// Setting DataSource to null first drops the old binding, so the new list is bound
			// from scratch instead of being compared against the old one.
			this.uslugodawcyDGV.DataSource = null;
			// Set before the new data source is attached so no extra columns are generated for the
			// list's properties during the bind.
			this.uslugodawcyDGV.AutoGenerateColumns = false;
			this.uslugodawcyDGV.DataSource = uslugodawcy;

			// The old index is restored only if it still exists, because the reloaded list may
			// have fewer rows.
			if (index >= 0 && this.uslugodawcyDGV.Rows.Count > index)
			{
				this.uslugodawcyDGV.Rows[index].Selected = true;
			}
        }

		/// <summary>
		/// The query is not wrapped in try, so a database failure here reaches the caller;
		/// Tables[0] also assumes QueryDs returns at least one table.
		/// </summary>
		private void InitializeRodzajKlienta()
		{
			this.rodzjaKlientaDT = new DataTable();
			// The empty table built above is immediately replaced by the query result; rows come
			// sorted by name, which sets the order in the combo box.
			this.rodzjaKlientaDT = DataBaseEx.QueryDs("SELECT * FROM rodzaj_klienta ORDER BY nazwa").Tables[0];
			rodzajKlientaComboBox.Items.Clear();
			// Adds the items in row order, keeping combo index i equal to table row i, which code
			// reading rodzjaKlientaDT by the selected index relies on.
			for (int i=0; i<rodzjaKlientaDT.Rows.Count; i++)
			{
				// Only the name column goes into the combo box; any other column is reached
				// through rodzjaKlientaDT with the same index.
				rodzajKlientaComboBox.Items.Add(rodzjaKlientaDT.Rows[i]["nazwa"].ToString());
			}
			// Preselects the kind named "Sąd"; if no such row exists IndexOf returns -1, which
			// leaves the combo box with no selection.
			rodzajKlientaComboBox.SelectedIndex = rodzajKlientaComboBox.Items.IndexOf("Sąd");
		}

       /// <summary>
       /// Fills the default notary list from the same provider list shown in the grid, by the
       /// NazwaId of each provider.
       /// </summary>
       private void InitializeUslugodawcyDomyslni()
        {
            // Clearing first lets the method run again without doubling the list.
            notariuszDomyslnyCB.Items.Clear();
            foreach (Uslugodawca uslugodawca in uslugodawcy)
            {
                // The box holds each provider's NazwaId, not the provider object, so reading the
                // selection back gives only that value, and finding the provider means looking it
                // up in uslugodawcy.
                notariuszDomyslnyCB.Items.Add(uslugodawca.NazwaId);
            }
        }
        /// <summary>
        /// Fills the invoice provider list from its own copy of the providers; it is empty when
        /// reading them failed.
        /// </summary>
        private void InitializeUslugodawcyFaktury()
        {
            // Clearing first lets the method run again without doubling the items.
            UslugodawcyFaktury.Items.Clear();
            foreach (Uslugodawca uslugodawca in uslugodawcyFaktury)
            {
                // Items are the NazwaId values of uslugodawcyFaktury in list order; when the read
                // in InitializeUslugodawcy failed, the loop runs zero times and the box stays
                // empty.
                UslugodawcyFaktury.Items.Add(uslugodawca.NazwaId);
            }
        }

		/// <summary>
		/// A failing configuration read is reported but does not stop the panel from opening;
		/// controls keep whatever the earlier steps set.
		/// </summary>
		private void InitializeConfiguration()
		{
			try
			{
				// If FromConfiguration throws partway through, the controls it set before the
				// throw keep their new values and the rest keep their earlier ones, so the panel
				// can show a mix.
				this.FromConfiguration();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Wystąpił błąd:\n\n"+ex.Message, "Błąd odczytu danych konfiguracyjnych", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Reads up to 100 tax rates starting at 0; any beyond that limit are not offered.
		/// </summary>
		private void InitializeStawkiPodatkow()
		{
			PodatekStawkiDBLista stawki = new PodatekStawkiDBLista();
			// The first two arguments give a start of 0 and a count of 100, matching the limit in
			// the summary; the meaning of the third is not settled by this code.
			stawki.Read(0, 100, true);
			List<PodatekStawkiDane> stawkiWynagNot = new List<PodatekStawkiDane>();
			List<PodatekStawkiDane> stawkiVAT = new List<PodatekStawkiDane>();
			// Each element is a PodatekStawkiDaneDB, but only its Dane part goes into the combo
			// lists, so the combo boxes never hold the database wrapper.
			foreach (PodatekStawkiDaneDB danaStawka in stawki)
			{
				stawkiWynagNot.Add(danaStawka.Dane);
				// Each combo box gets its own objects: the notary-fee list holds the originals and
				// the VAT list holds clones, so the two bindings do not share items.
				stawkiVAT.Add((PodatekStawkiDane)danaStawka.Dane.Clone());
			}

			// Data source is cleared before ValueMember and DisplayMember are set, so the new
			// members apply when the list is bound; items are identified by IdStawki and shown by
			// Nazwa.
			this.stawkaWynagNotDefCB.DataSource = null;
			// These member names are resolved by reflection when the list is bound, so renaming
			// IdStawki or Nazwa on PodatekStawkiDane breaks the box at runtime without a compile
			// error.
			this.stawkaWynagNotDefCB.ValueMember = "IdStawki";
			this.stawkaWynagNotDefCB.DisplayMember = "Nazwa";
			this.stawkaWynagNotDefCB.DataSource = stawkiWynagNot;

			this.stawkaVatFVATDefCB.DataSource = null;
			this.stawkaVatFVATDefCB.ValueMember = "IdStawki";
			this.stawkaVatFVATDefCB.DisplayMember = "Nazwa";
			// After this bind the box selects its first rate by default, so it holds a value even
			// before FromConfiguration picks the saved one; with no rates read, the list is empty
			// and nothing is selected.
			this.stawkaVatFVATDefCB.DataSource = stawkiVAT;
		}

		/// <summary>
		/// Builds the list from the stored register date each time it runs, so a changed date can
		/// offer a different set of kinds.
		/// </summary>
		private void InitializeRodzaje()
		{
            // Only non-act record kinds valid on the register's current date are offered.
            ListaDostepnychRodzajow defaultRodzajList = ListaDostepnychRodzajow.CreateNieAktowe(OstatnieId.CurrentData().DataRepertorium);

            // A "Pusty" entry with id 0 is put first and spans 1990-01-01 to 9999-12-31, so an
            // empty choice is always available whatever the register date.
            defaultRodzajList.Insert(0, new Rodzaj(0, 0, "Pusty", StatusRodzaju.Typ.Dowolny, false, new DateTime(1990,1,1), new DateTime(9999,12,31), 0));
			// Clearing first forces the combo box to rebind to the new list.
			statystykaWypisowCB.DataSource = null;
			// DisplayMember and ValueMember are not set here, so what the box shows for each
			// Rodzaj depends on the control's own defaults or the object's text form.
			statystykaWypisowCB.DataSource = defaultRodzajList;
 		}

        /// <summary>
        /// Enum.GetValues returns the values sorted by their underlying numeric value, so the list
        /// order follows the numbers assigned in NumeracjaStronType; the selected item must be cast
        /// back to that enum type.
        /// </summary>
        private void InicjalizeStylNumerowaniaWydruku()
        {
            // The combo box lists every value of NumeracjaStronType in declaration order; the
            // selected item is the enum value itself.
            stylNumerowaniaCB.DataSource = Enum.GetValues(typeof(FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType));
        }

        /// <summary>
        /// Only the delete button is set here; the new and edit buttons keep their designer state.
        /// </summary>
        private void InitializeButtons()
        {
            // Delete starts disabled, as nothing is selected when the panel opens.
            usunTSButton.Enabled = false;
        }
	}
}
