/*
 * Builds a configuration panel that fills its lookup controls from stored data before it loads the
 * settings into them. The constructor runs fixed steps in order: the designer layout, the
 * open-data values, the two service-provider lists and the combo boxes filled from them, the two
 * tax-rate lists, the non-act kinds list with a placeholder in front, and the page-numbering
 * styles. The configuration is read only after that, so each list already has its items when
 * settings are applied. If the providers or the configuration fail to load, the exception is
 * caught and shown in a message box and construction goes on. At the end one tab page is detached
 * and the provider editor's change event is hooked up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration.Repertorium;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Shared;
using FENLETEC.Repertorium.Widoki.Giif.Controls;
using DevExpress.XtraEditors;

namespace FENLETEC.Repertorium.Widoki;

public sealed partial class KonfiguracjaXPanel : WindowPanel
{
	private Button PotwierdzButton;

	private Button AnulujButton;

	private TabControl ConfigurationTabControl;

	private TabPage RepertoriumTabPage;

	private Label GrupujWypisyLabel;

	private Label PokazLiczbeStronWypisuLabel;

	private Label CzytajWypisyZAktuLabel;

	private Label OplataZaStroneLabel;

	private PriceTextBox OplataZaWypis;

	private Label PrzelaczWidokLabel;

	private Label PierwszaPustaLabel;

	private Label WstawZeroLabel;

	private TabPage ZestawieniaTabPage;

	private Label KrotkaTrescSDLabel;

	private Label KrotkaTrescUGLabel;

	private Label KrotkaTrescSDPCCLabel;

	private Label KrotkaTrescPCCLabel;

	private Label KrotkaTrescGIIFLabel;

	private TabPage FakturaTabPage;

	private Label DaneOsobyUpowaznionejDoFakturyLabel;

	private Label DomyslneDaneUslugodawcyFakturyLabel;

	private ComboBox UslugodawcyFaktury;

	private TextBox DaneOsobyUpowaznionejDoFaktury;

	private Label DomyslnieGrupujWypisyLabel;

	private YesNoEnuComboEdit GrupujWypisyNaFakturze;

	private Label DrukujZNapisemOryginalKopiaLabel;

	private YesNoEnuComboEdit FakturaOryginalKopia;

	private Label SprawdzSumeOplatFakturyLabel;

	private YesNoEnuComboEdit FakturaSprawdzOplaty;

	private Label PokazujDrugaCzescFakturyGdyRownaZeroLabel;

	private YesNoEnuComboEdit PokazujIICzescFakturyGdyRownaZero;

	private Label NumerujParagrafyAKT2003Label;

	private Label DrukujDrugaCzescFakturyNaOsobnejStronieLabel;

	private YesNoEnuComboEdit DrugaCzescFakturyNaOsobnejStronie;

	private Label NumerujStornyFakturyLabel;

	private YesNoEnuComboEdit NumerujStronyFaktury;

	private Label CzytajZWypisamiLabel;

	private YesNoEnuComboEdit CzytajCzynnoscZWypisami;

	private Label PokazAktNotarialnyLabel;

	private Label CzyscOczekujaceLabel;

	private TabPage KartyTransakcjiTabPage;

	private Label WartoscPrzedmiotuKartyTransakcjiLabel;

	private PriceTextBox WartoscPrzedmiotuKartyTransakcji;

	private Label WalutaKartyTransakcjiLabel;

	private TextBox WalutaKartyTransakcji;

	private Label AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel;

	private Label KursEuroLabel;

	private PriceTextBox KursEuro;

	private Label PrzypominajOWstawieniuKursuDniaLabel;

	private Label WstawKursDniaPoUruchomieniuLabel;

	private Label LiczbaDniDoWystawieniaKartyTransakcjiLabel;

	private NumericTextBox LiczbaDniDoWystawieniaKartyTransakcji;

	private Label DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel;

	private Label SprawdzWystawienieKartTransakcjiLabel;

	private Label WalutaWartosciPrzedmiotuLabel;

	private Label SprawdzNumeryStatystyczneLabel;

	private Label AutomatycznyZapisFakturyPrzyWydrukuLabel;

	private YesNoEnuComboEdit AutozapisPrzyWydruku;

	private TabPage DaneOtwarciaTabPage;

	private Label OsobaZmieniajacaDaneLabel;

	private Label SzczegolyWykonywanejOperacjiLabel;

	private Label UwagaLabel;

	private Label label1;

	private TextBox OsobaZmieniajaca;

	private RichTextBox SzczegolyWykonywanejOperacji;

	private Label NumerAktuLabel;

	private Label NumerRepertoriumLabel;

	private Label NumerFakturyLabel;

	private Label DataRepertoriumLabel;

	private Button ZapiszDaneOtwarciaButton;

	private TextBox NumerRepertorium;

	private TextBox NumerAktu;

	private TextBox NumerFaktury;

	private DateTimePicker DataRepertorium;

	private Label importDanychLabel;

	private Label OstrzezenieLabel;

	private Label ostrzegajBrakDanychDoDeklaracjiLabel;

	private NumericTextBox CzasSprawdzaniaNumTextBox;

	private Label CzasSprawdzaniaLabel;

	private Label KlasyfikujWypisyLabel;

	private Label StronaRepertoriumALabel;

	/// <summary>
	/// Provider list that feeds the UslugodawcyFaktury combo box. It is loaded by its own Create
	/// call, apart from uslugodawcy, and becomes an empty list when loading fails.
	/// </summary>
	private ListaUslugodawcow uslugodawcyFaktury;

	private ListaKlientow urzedy;

	private TextBox pathTextBox;

	private Button AutomatDomyslneButton;

	private CheckBox chBoxNoBazaImport;

	/// <summary>
	/// Provider list whose NazwaId values fill notariuszDomyslnyCB in list order. It is empty when
	/// loading fails.
	/// </summary>
	private ListaUslugodawcow uslugodawcy;

	/// <summary>
	/// Holds the rodzaj_klienta rows read by InitializeRodzajKlienta. Row i matches item i of
	/// rodzajKlientaComboBox, because both are filled in the same order.
	/// </summary>
	private DataTable rodzjaKlientaDT;

	private NumericTextBox StronaRepertoriumA;

	private CheckBox PamietajNumerStronyCheckBox;

	private Label SortowanieLabel;

	private Label kursZInternetuLabel;

	private Label PodpisPodFakturyLabel;

	private Label PodpisPoIICzesciFakturyLabel;

	private Label PodpisPoICzesciFakturyLabel;

	private YesNoEnuComboEdit PodpisPoIICzesciFaktury;

	private YesNoEnuComboEdit PodpisPoICzesciFaktury;

	private YesNoEnuComboEdit PodpisPodFaktury;

	private Label KrotkaTrescOSLabel;

	private Label KrotkaTrescODKWLabel;

	private TabPage automatTabPage;

	private Label label15;

	private Label label16;

	private Label label17;

	private Label label18;

	private Label label19;

	private Label label20;

	private Label label21;

	private Label label22;

	private TextBox frazyNipT;

	private TextBox frazyRegonT;

	private TextBox frazyNrDowoduT;

	private TextBox frazyPeselT;

	private TextBox frazyMiejscowoscT;

	private TextBox frazyUlicaT;

	private CheckBox AutoCHB;

	private CheckBox AutoPusteCHB;

	private CheckBox TylkoPusteCHB;

	private TextBox frazyNrLokaluT;

	private Label label23;

	private Label label24;

	private TextBox frazyNrDomuT;

	private Label DataCzynnoscilabel;

	private YesNoEnuComboEdit DataCzynnosciFaktury;

	private Label label25;

	private TextBox TBstatJakoAkt;

	private int SelectedIndex;

	private string szablonZestSdXlsS;

	private string szablonZestPccXlsS;

	private string szablonZestOsXlsS;

	private string szablonZestGrupSdS;

	private string szablonZestGrupPccS;

	private string szablonSkorowidzS;

	private string szablonAnkietaPodsumowanieS;

	private string szablonAnkietaPodsumowanie1S;

	private string szablonDepozytyS;

	private string textOS;

	private TabControl tabControl2;

	private TabPage tabPage6;

	private TabPage tabPage7;

	private TabPage tabPage8;

	private Label label26;

	private MenuStrip KonfiguracjamenuStrip;

	private ToolStripMenuItem dokumentToolStripMenuItem;

	private ToolStripMenuItem nowyToolStripMenuItem;

	private ToolStripMenuItem otworzToolStripMenuItem;

	private ToolStripMenuItem usunToolStripMenuItem;

	private ToolStripMenuItem drukujToolStripMenuItem;

	private ToolStripMenuItem zaoiszToolStripMenuItem;

	private ToolStripMenuItem anulujToolStripMenuItem;

	private ToolStripMenuItem odswiezToolStripMenuItem;

	private ToolStripMenuItem powielToolStripMenuItem;

	private ToolStripMenuItem wystFakturyToolStripMenuItem;

	private ToolStripMenuItem dataToolStripMenuItem;

	private ToolStripMenuItem znajdzToolStripMenuItem;

	private ToolStripMenuItem blokujToolStripMenuItem;

	private ToolStripMenuItem zapiszXMLToolStripMenuItem;

	private ToolStripMenuItem podglądToolStripMenuItem;

	private GroupBox groupBox1;

	private GroupBox daneOperacjiGroupBox;

	private GroupBox groupBox2;

	private GroupBox groupBox3;

	private Label tylkoNrKsiegiWZestOSLabel;

	private YesNoEnuComboEdit comboBoxYesNo1;

	private GroupBox groupBox4;

	private Label pamietajSadLabel;

	private Button zmienFolderXlsBT;

	private Label katZestXlsLabel;

	private Label label4;

	private Label label3;

	private Label szablonOSLabel;

	private Label szablonPCCLabel;

	private Label szablonSDLabel;

	private Label label7;

	private Label label6;

	private Label label5;

	private Button zmienSzablonOSXlsBT;

	private Button zmienSzablonPCCXlsBT;

	private Button zmienSzablonSDXlsBT;

	private Label label9;

	private Button button5;

	private Button button6;

	private UstawieniaLoader ustawieniaLoader1;

	private GroupBox poborcyGBox;

	private ComboBox rodzajKlientaComboBox;

	private ComboBox domyslnyPoborcaODKWCBox;

	private ComboBox domyslnyPoborcaOSCBox;

	private ComboBox domyslnyPoborcaUGCBox;

	private ComboBox domyslnyPoborcaPCCCBox;

	private ComboBox domyslnyPoborcaSDCBox;

	private Label label13;

	private Label label12;

	private Label label11;

	private Label label10;

	private Label label8;

	private Label label14;

	private ComboBox comboBox1;

	private ComboBox comboBox2;

	private ComboBox comboBox4;

	private ComboBox comboBox5;

	private ComboBox notariuszDomyslnyCB;

	private Label label27;

	private Button katalogEdytoraBT;

	private GroupBox groupBox6;

	private Label label29;

	private Label label28;

	private Label szablonGrupSDLabel;

	private Label szablonGrupPCCLabel;

	private Button zmienSzablonGrupSDXlsBT;

	private Button zmienSzablonGrupPCCXlsBT;

	private Label label30;

	private GroupBox krotkaTrescCzGB;

	private Label dodajOpisDoOsobyOSLabel;

	private Label label31;

	private Label label32;

	private Button setDefSzabZestBT;

	/// <summary>
	/// Bound to its own list of tax rates, separate from the list behind stawkaVatFVATDefCB, so
	/// selecting in one combo box does not move the other. Its value is IdStawki and its shown text
	/// is Nazwa.
	/// </summary>
	private ComboBox stawkaWynagNotDefCB;

	private Label label33;

	private ComboBox stawkaVatFVATDefCB;

	private Label label34;

	private Button edycjaStawekBT;

	private Button edycjaStawekRBT;

	/// <summary>
	/// Its items are the values of NumeracjaStronType, set by InicjalizeStylNumerowaniaWydruku.
	/// </summary>
	private ComboBox stylNumerowaniaCB;

	private YesNoEnuComboEdit dataCzynnosciWPozycjiYNCB;

	private Label label35;

	private Label label36;

	private Label label37;

	private Label label38;

	private Label label39;

	private TextBox TytulFakturyTB;

	private Label label40;

	private GroupBox groupBox7;

	private Label label42;

	private Label label41;

	private PriceTextBox minSkladkaPriceTB;

	private PriceTextBox stawkaSkladkiPriceTB;

	private GroupBox groupBox8;

	private GroupBox groupBox9;

	private Label folderRejNETXMLLabel;

	private Button zmienFolderRejNETXMLBT;

	private RadioButton rejNetXMLFolderWskazanyCheckB;

	private RadioButton rejNetXMLFolderPulpitRejnetCheckB;

	private RadioButton rejNetXMLFolderPulpitCheckB;

	private CheckBox skladkaWBilansieMiesiecznymCHB;

	private Label label43;

	private NumericBox CzyscCzynnosciDniNumBox;

	private Label label45;

	private Label label44;

	/// <summary>
	/// Its first item is the placeholder kind that InitializeRodzaje inserts ahead of the loaded
	/// kinds.
	/// </summary>
	private ComboBoxIPL statystykaWypisowCB;

	/// <summary>
	/// Created with the rest of the layout but removed from ConfigurationTabControl at the end of
	/// the constructor, so the user never sees it.
	/// </summary>
	private TabPage ustawieniaWBDTabPage;

	private Button zmienSzablonSkorowidzXlsBT;

	private Label szablonSkorowidzLabel;

	private Label srokLabel;

	private ComboBox PierwszaStronaCB;

	private CheckBox oplataRSWuwagachCHB;

	private TextBox oplataRSTextTB;

	private PriceTextBox oplataRSDefaultPTB;

	private Label label46;

	private TabPage ustawieniaKalendarzaTabPage;

	private CheckBox kalendarzEnableCHB;

	private TabPage finanseTabPage;

	private CheckBox finanseEnableCHB;

	private Label label47;

	/// <summary>
	/// Editor whose OnUlsugodawcyChanged event this panel handles. The handler is attached as the
	/// constructor's last step.
	/// </summary>
	private UslugodawcaEditListDxPanel uslugodawcaEditListDxPanel;

	private Label label48;

	private Label label49;

	private GiifRestUrlTypeEnuComboEdit giff2Rest;

	private Label label53;

	private TextBox korespondencjaTB;

	private Label label52;

	private TextBox dokumentTB;

	private Label label51;

	private TextBox kwTB;

	private Label label50;

	private TextBox kpTB;

	private System.ComponentModel.IContainer components;

	private ToolTip toolTip1;

	private Label label54;

	private Button zmienSzablonAnkietaButton;

	private Label szablonAnkietaPodsumowanieLabel;

	private Label label56;

	private Button editRemarksTextButton;

	private Button zmienSzablonDepozytowButton;

	private Label label55;

	private Label szablonDepozytyLabel;

	private GroupBox groupBox5;

	private Label label2;

	private TextBox frazyNrKsieWieT;

	private Label label58;

	private Label label62;

	private TextBox NumerFakturyKorekty;

	private YesNoEnuComboEdit ostrzegajBrakDanychCBYesNo;

	private YesNoEnuComboEdit KrotkaTrescGIIF;

	private YesNoEnuComboEdit SprawdzNumeryStatystyczne;

	private YesNoEnuComboEdit KrotkaTrescODKW;

	private YesNoEnuComboEdit dodajOpisDoOsobyOSYN;

	private YesNoEnuComboEdit tylkoNumerKWwOSYN;

	private YesNoEnuComboEdit PamietajSadYN;

	private YesNoEnuComboEdit WylaczJakWyzejWZestawieniuDoUGCBYesNo;

	private YesNoEnuComboEdit KrotkaTrescSDPCC;

	private YesNoEnuComboEdit KrotkaTrescUG;

	private YesNoEnuComboEdit KrotkaTrescOS;

	private YesNoEnuComboEdit KrotkaTrescSD;

	private YesNoEnuComboEdit KrotkaTrescPCC;

	private YesNoEnuComboEdit PrzypominajOKursieDnia;

	private YesNoEnuComboEdit WstawKursPoUruchomieniu;

	private YesNoEnuComboEdit wstawiajKodyDoUwagCBTN;

	private YesNoEnuComboEdit importDanych;

	private YesNoEnuComboEdit DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji;

	private YesNoEnuComboEdit SprawdzWystawienieKartTransakcji;

	private YesNoEnuComboEdit AutomatycznePrzeliczanie;

	private YesNoEnuComboEdit kursZInternetuComboBoxYesNo;

	private YesNoEnuComboEdit tylkoGiif2;

	private YesNoEnuComboEdit szczegoluOsobWrepA_CBYN;

	private YesNoEnuComboEdit podsOplatWrepA_CBYN;

	private YesNoEnuComboEdit podsOplatMiesWrepA_CBYN;

	private YesNoEnuComboEdit repAonOnePageCBYN;

	private YesNoEnuComboEdit DrukZeroWRepCBYN;

	private YesNoEnuComboEdit CzytajZAktu;

	private YesNoEnuComboEdit PokazLiczbeStron;

	private YesNoEnuComboEdit GrupujWypisy;

	private YesNoEnuComboEdit ZastepcaNotWDodCzyCBYN;

	private YesNoEnuComboEdit ZastepcaNotWRepACBYN;

	private YesNoEnuComboEdit NotariuszWDodCzyCBYN;

	private YesNoEnuComboEdit NotariuszWRepAComboBoxYesNo2;

	private YesNoEnuComboEdit CzyscOczekujace;

	private YesNoEnuComboEdit PokazAktNotarialny;

	private YesNoEnuComboEdit autoOSCBYN;

	private YesNoEnuComboEdit SortowanieComboBoxYesNo;

	private YesNoEnuComboEdit NumerujParagrafyAKT2003;

	private YesNoEnuComboEdit WstawZero;

	private YesNoEnuComboEdit PrzelaczWidok;

	private PriceTextBox repASizeTextPTB;

	private Label label64;

	private PriceTextBox repASizeNaglowekPTB;

	private Label label63;

	private PriceTextBox oplataCrewanDefaultPTB;

	private Label label65;

	private CheckBox oplataCrewanWuwagachCHB;

	private TextBox oplataCrewanTextTB;

	private Button zmienSzablonAnkieta1Button;

	private Label szablonAnkietaPodsumowanie1Label;

	private Label label67;

	private YesNoEnuComboEdit NrAktuWRepACBYN;

	private Label NrAktuWRepALabel;

	private GroupBox groupBox10;

	private Button domyslnaAnkieta1Button;

	private Label label57;

	private TextEdit poziomSredniTB;

	private TextEdit poziomKrytycznyTB;

	private Label label61;

	private Label label60;

	private Label label59;

	private Button domyslnaAnkietaButton;

	private Button zmodyfikowanaAnkieta1Button;

	public KonfiguracjaXPanel()
	{
		// Must run first, because every later step fills or binds controls that this call creates.
		InitializeComponent();
		InitializeOpenData();
		// Has to come before the next two calls, which iterate the provider lists created here. If
		// those lists were still null, the foreach loops would throw.
		InitializeUslugodawcy();
		InitializeUslugodawcyFaktury();
		InitializeUslugodawcyDomyslni();
		InitializeStawkiPodatkow();
		InitializeRodzaje();
		InicjalizeStylNumerowaniaWydruku();
		// Runs after every combo box has its items or data source, so settings are read into
		// controls that are already populated.
		InitializeConfiguration();
		// Detaches the page only from the tab strip. The page and its controls still exist as
		// fields.
		ConfigurationTabControl.TabPages.Remove(ustawieniaWBDTabPage);
		// Subscribed last, after all initial loading is done.
		uslugodawcaEditListDxPanel.OnUlsugodawcyChanged += UslugodawcaEditListDxPanel_OnUlsugodawcyChanged;
	}

	/// <summary>
	/// Fills the open-data controls through FromOstatnieId. It runs right after the layout exists.
	/// </summary>
	private void InitializeOpenData()
	{
		FromOstatnieId();
	}

	/// <summary>
	/// Creates the two provider lists with separate Create calls, so each combo box gets its own
	/// list object.
	/// </summary>
	private void InitializeUslugodawcy()
	{
		try
		{
			uslugodawcy = ListaUslugodawcow.Create();
			uslugodawcyFaktury = ListaUslugodawcow.Create();
		}
		catch (Exception ex)
		{
			// Both lists are replaced with empty ones, even when only the second Create failed.
			// The combo boxes filled from them then stay empty and the constructor continues.
			uslugodawcy = new ListaUslugodawcow();
			uslugodawcyFaktury = new ListaUslugodawcow();
			MessageBox.Show("Wystłpił błąd:\n\n" + ex.Message, "Błąd odczytu danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Fills rodzajKlientaComboBox with client kind names sorted by nazwa and preselects one fixed
	/// name.
	/// </summary>
	private void InitializeRodzajKlienta()
	{
		// The new table is overwritten on the next line by the first table of the query result.
		rodzjaKlientaDT = new DataTable();
		rodzjaKlientaDT = DataBaseEx.QueryDs("SELECT * FROM rodzaj_klienta ORDER BY nazwa").Tables[0];
		// Cleared first so that calling this again does not add the names twice.
		rodzajKlientaComboBox.Items.Clear();
		for (int i = 0; i < rodzjaKlientaDT.Rows.Count; i++)
		{
			// The null-forgiving operator only silences the compiler warning. A database null
			// comes back as DBNull, whose ToString gives an empty string.
			rodzajKlientaComboBox.Items.Add(rodzjaKlientaDT.Rows[i]["nazwa"]!.ToString());
		}
		// IndexOf compares the strings for equality. If no item matches it returns -1, and setting
		// SelectedIndex to -1 leaves nothing selected instead of throwing.
		rodzajKlientaComboBox.SelectedIndex = rodzajKlientaComboBox.Items.IndexOf("SÂąd");
	}

	/// <summary>
	/// Lists the NazwaId of each provider in uslugodawcy, in the same order as the list.
	/// </summary>
	private void InitializeUslugodawcyDomyslni()
	{
		// Clearing first keeps repeated calls from duplicating entries.
		notariuszDomyslnyCB.Items.Clear();
		foreach (Uslugodawca item in uslugodawcy)
		{
			notariuszDomyslnyCB.Items.Add(item.NazwaId);
		}
	}

	/// <summary>
	/// Same as InitializeUslugodawcyDomyslni, but fills UslugodawcyFaktury from the separate
	/// uslugodawcyFaktury list.
	/// </summary>
	private void InitializeUslugodawcyFaktury()
	{
		UslugodawcyFaktury.Items.Clear();
		foreach (Uslugodawca item in uslugodawcyFaktury)
		{
			UslugodawcyFaktury.Items.Add(item.NazwaId);
		}
	}

	/// <summary>
	/// Wraps FromConfiguration so that any exception while reading settings becomes a message box.
	/// Controls already filled keep their state, and the panel still opens.
	/// </summary>
	private void InitializeConfiguration()
	{
		try
		{
			FromConfiguration();
		}
		catch (Exception ex)
		{
			MessageBox.Show("WystÂąpiÂł bÂłÂąd:\n\n" + ex.Message, "BÂłÂąd odczytu danych konfiguracyjnych", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Reads the tax rates once and binds them to two combo boxes through two separate lists. Two
	/// combo boxes bound to one list object share a position in WinForms, so choosing a rate in one
	/// would change the other.
	/// </summary>
	private void InitializeStawkiPodatkow()
	{
		// Read fills the list object in place. Its foreach then yields PodatekStawkiDaneDB entries
		// whose Dane is bound.
		PodatekStawkiDBLista podatekStawkiDBLista = new PodatekStawkiDBLista();
		podatekStawkiDBLista.Read(0, 100, true);
		List<PodatekStawkiDane> list = new List<PodatekStawkiDane>();
		List<PodatekStawkiDane> list2 = new List<PodatekStawkiDane>();
		foreach (PodatekStawkiDaneDB item in podatekStawkiDBLista)
		{
			list.Add(item.Dane);
			// The second list gets clones through Clone, so the two combo boxes do not bind to the
			// same list or the same item objects.
			list2.Add((PodatekStawkiDane)item.Dane.Clone());
		}
		// Clears any earlier binding first. The member names are then set while no list is bound,
		// and the new list is bound once with both names already in place.
		stawkaWynagNotDefCB.DataSource = null;
		stawkaWynagNotDefCB.ValueMember = "IdStawki";
		stawkaWynagNotDefCB.DisplayMember = "Nazwa";
		// After binding, SelectedValue yields IdStawki and the shown text is Nazwa of each
		// PodatekStawkiDane.
		stawkaWynagNotDefCB.DataSource = list;
		stawkaVatFVATDefCB.DataSource = null;
		stawkaVatFVATDefCB.ValueMember = "IdStawki";
		stawkaVatFVATDefCB.DisplayMember = "Nazwa";
		stawkaVatFVATDefCB.DataSource = list2;
	}

	/// <summary>
	/// Binds statystykaWypisowCB to the non-act kinds valid for the current repertorium date, with
	/// an empty choice in front.
	/// </summary>
	private void InitializeRodzaje()
	{
		// The date comes from OstatnieId.CurrentData().DataRepertorium, so the kinds offered
		// depend on the current repertorium's date.
		ListaDostepnychRodzajow value = ListaDostepnychRodzajow.CreateNieAktowe(OstatnieId.CurrentData().DataRepertorium);
		// Placed at index 0 so the list starts with a choice named "Pusty". It has id 0, inactive
		// status and a very wide validity range. With no kinds loaded, this placeholder is the
		// only item.
		value.Insert(0, new FENLETEC.Classes.FluNH.Entities.Rodzaj(0L, 0L, "Pusty", StatusRodzaju.Typ.Nieaktywny, false, new DateTime(1990, 1, 1), new DateTime(9999, 12, 31), 0L, null));
		// Setting the source to null first forces a full rebind, even when the new source is equal
		// to the old one.
		statystykaWypisowCB.DataSource = null;
		statystykaWypisowCB.DataSource = value;
	}

	private void InicjalizeStylNumerowaniaWydruku()
	{
		// Enum.GetValues returns the values sorted by their underlying numbers. The combo box
		// shows each member's name, and SelectedItem holds the boxed enum value.
		stylNumerowaniaCB.DataSource = Enum.GetValues(typeof(NumeracjaStronType));
	}
}
