/*
 * Partial WinForms form that edits one record. The record is held both as a
 * CzynnoscRepertoriumZWypisami and as an XPCzynnosc bound to the form's own UnitOfWork. The
 * constructor builds the designer controls, subscribes SumaChanged to three static events and sets
 * tooltips. It then calls InitializeTabs, which removes or disables tab pages by ViewType, fills
 * the per-recipient text boxes from RepertoriumConfiguration2, wires the page-count buttons to
 * their NumericBoxes and binds the VAT rate combos. Assigning Czynnosc afterwards finds or creates
 * the XPCzynnosc, refreshes the controls through FromCzynnosc and UpdateView, and copies an
 * unsaved record into the new XPO object.
 */
using FENLETEC.Classes.BasicData;
using FENLETEC.Controls;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Repertorium;
using FENLETEC.Controls.Shared;
using FENLETEC.Classes;
using FENLETEC.DB;
using FENLETEC.Repertorium.Controls;
using FENLETEC.Classes.Configuration;
using FENLETEC.Repertorium.Widoki;
using FENLETEC.Classes.Delegates;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using static FENLETEC.Classes.XPO.XPDB;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes.DataBase;


namespace FENLETEC.Repertorium
{
    public partial class OperationView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fixed by the constructor. It decides which tabs InitializeTabs removes, and whether a
        /// null Czynnosc still gets a fresh XPCzynnosc.
        /// </summary>
        private OperationView.ViewType type;
        /// <summary>
        /// Template ids, stored as strings. ZaladujSzablony fills this list in step with
        /// TytulComboBox.Items, so index i here matches item i in the combo.
        /// </summary>
        private ArrayList idSzablonow = new ArrayList();
        /// <summary>
        /// TytulPanel width captured straight after InitializeComponent, before Nowa mode widens
        /// the panel by TytulEkwPanel's width.
        /// </summary>
        private int tytulPanelWidth;
        private List<XPCzynnosc> czynnosciLiteList;
        /// <summary>
        /// Assigned in InitializeTabs from RepertoriumConfiguration2.Repertorium, after the
        /// mode-specific tab setup.
        /// </summary>
        private FENLETEC.Classes.Configuration.Repertorium.Repertorium konfiguracja;
        /// <summary>
        /// Both this and akt are reset to 0 and false by the constructor.
        /// </summary>
        private long AktLast;
        private bool akt;
        private UslugodawcaListLite uslugodawcyListLite;
        private CzynnoscRepertoriumZWypisami czynnosc;
        private XPCzynnosc xPczynnosc;
        private List<long> listaCzynnosciID;
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so it already
        /// exists when the Czynnosc setter loads or creates an XPCzynnosc. Every XPCzynnosc the
        /// form creates belongs to this unit of work.
        /// </summary>
        private UnitOfWork uow = NotarisXDB.UnitOfWorkNew(false, false);

        /// <summary>
        /// Designer-created controls from here on; all are assigned in InitializeComponent.
        /// </summary>
        private IContainer components;
        private Panel PagesPanel;
        private TabControl pages;
        private TabPage ImportTabPage;
        private ImportUserControl importCzynnosci;
        private TabPage CzynnoscTabPage;
        private OperationDetails details;
        private TabPage OpłatyTabPage;
        /// <summary>
        /// InitializeTabs disables the edit and delete buttons for the prices list at startup, in
        /// every mode.
        /// </summary>
        private Button editOplataBT;
        private Button delOplataBT;
        private Button newOplataBT;
        private ListView prices;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private TabPage WypisyTabPage;
        private GroupBox LiczbaWypisowGroupBox;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Each column group below holds one control per recipient, in the same ten rows: klienci,
        /// ksiegi, geodezja, spoldzielnia, skarbowy, gmina, ministerstwo, rolnictwo, krus and inne.
        /// </summary>
        private GroupBox bruttoGB;
        private PriceTextBox bruttoSumPTB;
        private PriceTextBox inneBruttoTB;
        private PriceTextBox krusBruttoTB;
        private PriceTextBox rolnictwoBruttoTB;
        private PriceTextBox ministerstwoBruttoTB;
        private PriceTextBox gminaBruttoTB;
        private PriceTextBox skarbowyBruttoTB;
        private PriceTextBox spoldzielniaBruttoTB;
        private PriceTextBox geodezjaBruttoTB;
        private PriceTextBox ksiegiBruttoTB;
        private PriceTextBox klienciBruttoTB;
        private GroupBox nettoGB;
        private PriceTextBox nettoSumPTB;
        private PriceTextBox inneNettoTB;
        private PriceTextBox krusNettoTB;
        private PriceTextBox rolnictwoNettoTB;
        private PriceTextBox ministerstwoNettoTB;
        private PriceTextBox gminaNettoTB;
        private PriceTextBox skarbowyNettoTB;
        private PriceTextBox spoldzielniaNettoTB;
        private PriceTextBox geodezjaNettoTB;
        private PriceTextBox ksiegiNettoTB;
        private PriceTextBox klienciNettoTB;
        private GroupBox groupBox4;
        /// <summary>
        /// The ten NumericBoxes after this total box are raised by the ValueChenged handlers of the
        /// matching wypisyStrony buttons.
        /// </summary>
        private TextBox iloscSumTB;
        private FENLETEC.Controls.NumericBox inne;
        private FENLETEC.Controls.NumericBox klienci;
        private FENLETEC.Controls.NumericBox krus;
        private FENLETEC.Controls.NumericBox ksiegi;
        private FENLETEC.Controls.NumericBox rolnictwo;
        private FENLETEC.Controls.NumericBox geodezja;
        private FENLETEC.Controls.NumericBox ministerstwo;
        private FENLETEC.Controls.NumericBox spoldzielnia;
        private FENLETEC.Controls.NumericBox gmina;
        private FENLETEC.Controls.NumericBox skarbowy;
        private GroupBox groupBox2;
        private TextBox iloscStronSumTB;
        private FENLETEC.Controls.NumericBox ministerstwoLStron;
        private FENLETEC.Controls.NumericBox spoldzielniaLStron;
        private FENLETEC.Controls.NumericBox skarbowyLStron;
        private FENLETEC.Controls.NumericBox gminaLStron;
        private FENLETEC.Controls.NumericBox ksiegiLStron;
        private FENLETEC.Controls.NumericBox klientLStron;
        private FENLETEC.Controls.NumericBox geodezjaLStron;
        private FENLETEC.Controls.NumericBox inneLStron;
        private FENLETEC.Controls.NumericBox krusLStron;
        private FENLETEC.Controls.NumericBox rolnictwoLStron;
        /// <summary>
        /// InitializeTabs binds every combo here whose name contains StVatCB, but only for Nowa and
        /// NowaEKW.
        /// </summary>
        private GroupBox StawkaVatGroupBox;
        private ComboBox inneStVatCB;
        private ComboBox krusStVatCB;
        private ComboBox rolnictwoStVatCB;
        private ComboBox ministerstwoStVatCB;
        private ComboBox gminaStVatCB;
        private ComboBox skarbowyStVatCB;
        private ComboBox spoldzielniaStVatCB;
        private ComboBox geodezjaStVatCB;
        private ComboBox ksiegiStVatCB;
        private ComboBox klienciStVatCB;
        private GroupBox groupBox1;
        private FENLETEC.Controls.PriceBox innePriceBox;
        private FENLETEC.Controls.PriceBox krusPriceBox;
        private FENLETEC.Controls.PriceBox rolnictwoPriceBox;
        private FENLETEC.Controls.PriceBox ministerstwoPriceBox;
        private FENLETEC.Controls.PriceBox gminaPriceBox;
        private FENLETEC.Controls.PriceBox skarbowyPriceBox;
        private FENLETEC.Controls.PriceBox spoldzielniaPriceBox;
        private FENLETEC.Controls.PriceBox geodezjaPriceBox;
        private FENLETEC.Controls.PriceBox ksiegiPriceBox;
        private FENLETEC.Controls.PriceBox klienciPriceBox;
        /// <summary>
        /// Filled in InitializeTabs from the Potwierdzenie* settings in konfiguracja.Wypisy.
        /// </summary>
        private GroupBox OdbiorGroupBox;
        private TextBox inneOdbiorTextBox;
        private TextBox klienciOdbiorTextBox;
        private TextBox ksiegiOdbiorTextBox;
        private TextBox geodezjaOdbiorTextBox;
        private TextBox spoldzielniaOdbiorTextBox;
        private TextBox skarbowyOdbiorTextBox;
        private TextBox gminaOdbiorTextBox;
        private TextBox ministerstwoOdbiorTextBox;
        private TextBox rolnictwoOdbiorTextBox;
        private TextBox krusOdbiorTextBox;
        private Panel PricesPanel;
        private Label label5;
        private PriceTextBox wynagrodzenie;
        private TabPage StatystykaTabPage;
        private OperationTypes rodzaje;
        private Panel ButtonsPanel;
        private FENLETEC.Controls.SumaKontrolnaCzynnosciView sumKontrol;
        private Button AnulujButton;
        private Button PotwierdzButton;
        private Panel NumberPanel;
        private Panel TytulEkwPanel;
        private ComboBox numerRepRefCB;
        private TextBox numerRepCTB;
        private Label label6;
        private Panel TytulPanel;
        private ComboBox TytulComboBox;
        private Label TytulLabel;
        private Button UsunSzablonButton;
        private Button ZapiszSzablonButton;
        private FENLETEC.Controls.NumericBox NumerAktuTextBox;
        private ComboBox referentCzyCB;
        private Label label2;
        private ComboBox zastepcaNotCB;
        private Label label1;
        private ComboBox notariuszCzyCB;
        private Label InitialsLabel;
        private TextBox DataCzynnosciTextBox;
        private Label NumberLabel;
        private TextBox number;
        private Label NumerAktuLabel;
        private Label DataCzynnosciLabel;
        private ToolTip toolTip1;
        private ColumnHeader columnHeader10;
        private GroupBox groupBox3;
        /// <summary>
        /// Each button's ValueChenged event is wired in InitializeTabs to the NumericBox of the
        /// same recipient.
        /// </summary>
        private FENLETEC.Repertorium.Controls.KlientMultiSelectButton wypisyStronyInny;
        private FENLETEC.Repertorium.Controls.KlientMultiSelectButton wypisyStronyKrus;
        private FENLETEC.Repertorium.Controls.KlientMultiSelectButton wypisyStronyRolnictwa;
        private FENLETEC.Repertorium.Controls.KlientMultiSelectButton wypisyStronyMinisterstwa;
        private FENLETEC.Repertorium.Controls.KlientMultiSelectButton wypisyStronyGminy;
        private FENLETEC.Repertorium.Controls.KlientMultiSelectButton wypisyStronyUS;
        private FENLETEC.Repertorium.Controls.KlientMultiSelectButton wypisyStronySpoldzielnia;
        private FENLETEC.Repertorium.Controls.KlientMultiSelectButton wypisyStronyGeodezja;
        private FENLETEC.Repertorium.Controls.KlientMultiSelectButton wypisyStronyKsiegi;
        private FENLETEC.Repertorium.Controls.KlientMultiSelectButton wypisyStronyKlient;
        /// <summary>
        /// Filled in InitializeTabs from the Opis* settings in konfiguracja.Wypisy.
        /// </summary>
        private GroupBox groupBox5;
        private TextBox innyOpisTextBox;
        private TextBox klientOpisTextBox;
        private TextBox ksiegiOpisTextBox;
        private TextBox geodezjaOpisTextBox;
        private TextBox spoldzielniaOpisTextBox;
        private TextBox skarbowyOpisTextBox;
        private TextBox gminaOpisTextBox;
        private TextBox ministerstwoOpisTextBox;
        private TextBox rolnictwoOpisTextBox;
        private TextBox krusOpisTextBox;
        private TabPage AnalizaTabPage;
        private ColumnHeader columnHeader1;
        private SimpleButton nowaAnalizaB;
        private SimpleButton removeAnalizeB;
        private SimpleButton OpenAnalizeB;
        /// <summary>
        /// InitAnkiety sets up the columns of this grid's view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl ankietyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ankietyGridView;
        /// <summary>
        /// Shown by the ListaCzynnosciID setter only when there is more than one id to step
        /// through.
        /// </summary>
        private Panel przewijanieCzynnosciPanel;
        private Button zapiszBT;
        private Button nastepnaCzynnoscBT;
        private Button poprzedniaCzynnoscBT;
        private ColumnHeader columnHeader2;
        private SimpleButton nowaAnalizaBModified;

        /// <summary>
        /// Setter with side effects: it resolves xPczynnosc, reloads the controls and, for an
        /// unsaved record, writes the record into the XPO object.
        /// </summary>
        [Browsable(false)]
        public CzynnoscRepertoriumZWypisami Czynnosc
        {
            get => this.czynnosc;
            set
            {
                this.czynnosc = value;
                // Null branch. The XPO reference is cleared through the property, whose setter
                // returns early on null. Nowa and NowaEKW then get a fresh XPCzynnosc assigned
                // straight to the field, so the setter's DeleteObjectOnRemove step is not run for
                // it.
                if (this.czynnosc == null)
                {
                    this.XpCzynnosc = null;
                    if (this.type == OperationView.ViewType.Nowa || this.type == OperationView.ViewType.NowaEKW)
                        this.xPczynnosc = new XPCzynnosc(uow);
                }
                else if (this.czynnosc?.Dane?.IdCzynnosci > 0L)
                {
                    // Saved record: the object is loaded by key through the XpCzynnosc property,
                    // so its Ankiety collection gets DeleteObjectOnRemove. If Dane is null, the
                    // null-conditional comparison is false and control falls to the else branch
                    // instead.
                    this.XpCzynnosc = this.uow.GetObjectByKeyLong<XPCzynnosc>((long)this.Czynnosc.Dane.IdCzynnosci);
                    // Walks a ToList copy of Oplaty and attaches to each XPOplata the Oplata whose
                    // IdOplaty equals its Oid. For example, Oid 17 is paired with the entry whose
                    // IdOplaty is 17; List.Find returns null when no entry matches.
                    foreach (XPOplata xpoplata in this.xPczynnosc.Oplaty.ToList<XPOplata>())
                        xpoplata.OplataEdit = this.czynnosc.Oplaty.Find((Predicate<Classes.DataBase.Oplata>)(x => x.IdOplaty == xpoplata.Oid));
                }
                else
                    this.xPczynnosc = new XPCzynnosc(uow);
                // Runs for every assignment, including null, so the controls always reflect the
                // state just set.
                this.FromCzynnosc();
                this.UpdateView();
                // Stops for a null or an already saved record. Only a record whose IdCzynnosci is
                // null, zero or negative goes on to be copied.
                if (this.czynnosc == null || this.czynnosc.Dane?.IdCzynnosci > 0L)
                    return;
                // Copies the unsaved record into the XPCzynnosc just created in the else branch.
                this.czynnosc.ToXP(this.xPczynnosc);
            }
        }

        [Browsable(false)]
        public XPCzynnosc XpCzynnosc
        {
            get => this.xPczynnosc;
            set
            {
                this.xPczynnosc = value;
                if (this.xPczynnosc == null) 
                    return;
                // With this XPO flag set, removing an item from Ankiety deletes that object
                // instead of only unlinking it.
                this.xPczynnosc.Ankiety.DeleteObjectOnRemove = true;
            }
        }

        /// <summary>
        /// Ids of the records the previous and next buttons step through, with ListaCzyCurrentItem
        /// as the position in this list.
        /// </summary>
        [Browsable(false)]
        public List<long> ListaCzynnosciID
        {
            get => this.listaCzynnosciID;
            set
            {
                this.listaCzynnosciID = value;
                // With null, an empty list or a single id, the navigation panel is hidden.
                if (this.listaCzynnosciID != null && this.listaCzynnosciID.Count > 1)
                {
                    this.przewijanieCzynnosciPanel.Visible = true;
                    // Button states are computed only here, so ListaCzyCurrentItem must be set
                    // before the list is assigned. With Count 3: at index 0 only next is enabled,
                    // at index 2 only previous, and at index 1 both.
                    this.poprzedniaCzynnoscBT.Enabled = this.ListaCzyCurrentItem > 0;
                    this.nastepnaCzynnoscBT.Enabled = this.ListaCzyCurrentItem < this.listaCzynnosciID.Count - 1;
                }
                else
                    this.przewijanieCzynnosciPanel.Visible = false;
            }
        }

        /// <summary>
        /// Zero-based index into ListaCzynnosciID; the constructor sets it to 0. Changing it does
        /// not refresh the buttons.
        /// </summary>
        [Browsable(false)]
        public int ListaCzyCurrentItem { get; set; }

        /// <summary>
        /// Default constructor, which opens the form in Edycja mode.
        /// </summary>
        public OperationView() : this(OperationView.ViewType.Edycja, "")
        {
        }

        /// <summary>
        /// Order matters: fields are set first, InitializeComponent must run before anything
        /// touches controls, and the title width is saved before InitializeTabs can change it.
        /// </summary>
        public OperationView(OperationView.ViewType type, string nrRep = "")
        {
            this.type = type;
            this.akt = false;
            this.AktLast = 0L;
            this.ListaCzyCurrentItem = 0;
            this.InitializeComponent();
            this.tytulPanelWidth = this.TytulPanel.Width;
            this.InitDelegates();
            this.InicjujDymki();
            this.InitializeUslugodawcy();
            this.InitializeTabs();
            // Statystyka is opened first because InitializeTabs never removes that tab, in any
            // mode.
            this.pages.SelectedTab = (TabPage)this.StatystykaTabPage;
        }

        /// <summary>
        /// Configures the tabs, panels, configured texts, event wiring and VAT combos for the
        /// current ViewType. Any ViewType value not handled below skips the mode block but still
        /// gets the shared setup after it.
        /// </summary>
        private void InitializeTabs()
        {
            this.SwitchView();
            this.editOplataBT.Enabled = false;
            this.delOplataBT.Enabled = false;
            // Nowa keeps every tab, enables the counts and prices, hides TytulEkwPanel, gives its
            // width to TytulPanel and loads the templates.
            if (this.type == OperationView.ViewType.Nowa)
            {
                this.InitAnkiety();
                this.LiczbaWypisowGroupBox.Enabled = true;
                this.PricesPanel.Enabled = true;
                this.TytulEkwPanel.Visible = false;
                this.TytulPanel.Width = this.TytulPanel.Width + this.TytulEkwPanel.Width;
                this.ZaladujSzablony();
            }
            else if (this.type == OperationView.ViewType.NowaEKW)
            {
                // NowaEKW drops the Analiza tab, so InitAnkiety is not called, and it hides the
                // act-number field.
                this.pages.TabPages.Remove((TabPage)this.AnalizaTabPage);
                this.LiczbaWypisowGroupBox.Enabled = false;
                this.NumerAktuLabel.Visible = false;
                this.NumerAktuTextBox.Visible = false;
            }
            else if (this.type == OperationView.ViewType.Edycja)
            {
                // Edycja and Archiwum are set up identically: the Wypisy and Import tabs are
                // removed, counts and prices are locked, and imports are turned off.
                this.pages.TabPages.Remove((TabPage)this.WypisyTabPage);
                this.pages.TabPages.Remove((TabPage)this.ImportTabPage);
                this.InitAnkiety();
                this.LiczbaWypisowGroupBox.Enabled = false;
                this.PricesPanel.Enabled = false;
                this.importCzynnosci.importyAktywne = false;
            }
            else if (this.type == OperationView.ViewType.Archiwum)
            {
                this.pages.TabPages.Remove((TabPage)this.WypisyTabPage);
                this.pages.TabPages.Remove((TabPage)this.ImportTabPage);
                this.InitAnkiety();
                this.LiczbaWypisowGroupBox.Enabled = false;
                this.PricesPanel.Enabled = false;
                this.importCzynnosci.importyAktywne = false;
            }
            // Runs for every mode; the configured confirmation and description texts are copied
            // into both columns of text boxes.
            this.konfiguracja = RepertoriumConfiguration2.Repertorium;
            this.klienciOdbiorTextBox.Text = this.konfiguracja.Wypisy.PotwierdzenieKlient;
            this.ksiegiOdbiorTextBox.Text = this.konfiguracja.Wypisy.PotwierdzenieKsiegi;
            this.geodezjaOdbiorTextBox.Text = this.konfiguracja.Wypisy.PotwierdzenieGeodezja;
            this.spoldzielniaOdbiorTextBox.Text = this.konfiguracja.Wypisy.PotwierdzenieSpoldzielnia;
            this.skarbowyOdbiorTextBox.Text = this.konfiguracja.Wypisy.PotwierdzenieSkarbowy;
            this.gminaOdbiorTextBox.Text = this.konfiguracja.Wypisy.PotwierdzenieGmina;
            this.ministerstwoOdbiorTextBox.Text = this.konfiguracja.Wypisy.PotwierdzenieMinisterstwo;
            this.rolnictwoOdbiorTextBox.Text = this.konfiguracja.Wypisy.PotwierdzenieRolnictwo;
            this.krusOdbiorTextBox.Text = this.konfiguracja.Wypisy.PotwierdzenieKRUS;
            this.inneOdbiorTextBox.Text = this.konfiguracja.Wypisy.PotwierdzenieINNE;
            this.klientOpisTextBox.Text = this.konfiguracja.Wypisy.OpisKlient;
            this.ksiegiOpisTextBox.Text = this.konfiguracja.Wypisy.OpisKsiegi;
            this.geodezjaOpisTextBox.Text = this.konfiguracja.Wypisy.OpisGeodezja;
            this.spoldzielniaOpisTextBox.Text = this.konfiguracja.Wypisy.OpisSpoldzielnia;
            this.skarbowyOpisTextBox.Text = this.konfiguracja.Wypisy.OpisSkarbowy;
            this.gminaOpisTextBox.Text = this.konfiguracja.Wypisy.OpisGmina;
            this.ministerstwoOpisTextBox.Text = this.konfiguracja.Wypisy.OpisMinisterstwo;
            this.rolnictwoOpisTextBox.Text = this.konfiguracja.Wypisy.OpisRolnictwo;
            this.krusOpisTextBox.Text = this.konfiguracja.Wypisy.OpisKRUS;
            this.innyOpisTextBox.Text = this.konfiguracja.Wypisy.OpisINNE;
            // Each handler only ever raises its NumericBox, never lowers it. With klienci at 2, an
            // event carrying 5 sets it to 5; an event carrying 1 leaves it at 2. The nine handlers
            // that follow repeat this for their own recipient.
            this.wypisyStronyKlient.ValueChenged += (EventHandler<GenericEventArgs<int>>)((sender, val) =>
            {
                if (this.klienci.Value >= val.EventData)
                    return;
                this.klienci.Value = val.EventData;
            });
            this.wypisyStronyKsiegi.ValueChenged += (EventHandler<GenericEventArgs<int>>)((sender, val) =>
            {
                if (this.ksiegi.Value >= val.EventData)
                    return;
                this.ksiegi.Value = val.EventData;
            });
            this.wypisyStronyGeodezja.ValueChenged += (EventHandler<GenericEventArgs<int>>)((sender, val) =>
            {
                if (this.geodezja.Value >= val.EventData)
                    return;
                this.geodezja.Value = val.EventData;
            });
            this.wypisyStronySpoldzielnia.ValueChenged += (EventHandler<GenericEventArgs<int>>)((sender, val) =>
            {
                if (this.spoldzielnia.Value >= val.EventData)
                    return;
                this.spoldzielnia.Value = val.EventData;
            });
            this.wypisyStronyUS.ValueChenged += (EventHandler<GenericEventArgs<int>>)((sender, val) =>
            {
                if (this.skarbowy.Value >= val.EventData)
                    return;
                this.skarbowy.Value = val.EventData;
            });
            this.wypisyStronyGminy.ValueChenged += (EventHandler<GenericEventArgs<int>>)((sender, val) =>
            {
                if (this.gmina.Value >= val.EventData)
                    return;
                this.gmina.Value = val.EventData;
            });
            this.wypisyStronyMinisterstwa.ValueChenged += (EventHandler<GenericEventArgs<int>>)((sender, val) =>
            {
                if (this.ministerstwo.Value >= val.EventData)
                    return;
                this.ministerstwo.Value = val.EventData;
            });
            this.wypisyStronyRolnictwa.ValueChenged += (EventHandler<GenericEventArgs<int>>)((sender, val) =>
            {
                if (this.rolnictwo.Value >= val.EventData)
                    return;
                this.rolnictwo.Value = val.EventData;
            });
            this.wypisyStronyKrus.ValueChenged += (EventHandler<GenericEventArgs<int>>)((sender, val) =>
            {
                if (this.krus.Value >= val.EventData)
                    return;
                this.krus.Value = val.EventData;
            });
            this.wypisyStronyInny.ValueChenged += (EventHandler<GenericEventArgs<int>>)((sender, val) =>
            {
                if (this.inne.Value >= val.EventData)
                    return;
                this.inne.Value = val.EventData;
            });
            // The rate list is read once here and shared as the source for every VAT combo.
            PodatekStawkiDBLista podatekStawkiDbLista = new PodatekStawkiDBLista();
            podatekStawkiDbLista.Read(0, 100, true);
            // Only new records get bound VAT combos; in Edycja and Archiwum they are left unbound
            // by this method.
            if (this.type == OperationView.ViewType.Nowa || this.type == OperationView.ViewType.NowaEKW)
            {
                List<List<PodatekStawkiDane>> podatekStawkiDaneListList = new List<List<PodatekStawkiDane>>();
                foreach (Control control in this.StawkaVatGroupBox.Controls)
                {
                    // Matches on the exact type name ComboBox, so subclasses are skipped. IndexOf
                    // > 0 requires StVatCB to appear after the first character of the name, not at
                    // its start.
                    if (control.GetType().Name == "ComboBox" && control.Name.IndexOf("StVatCB") > 0)
                    {
                        // Each combo gets its own list of cloned rates. Combos bound to one shared
                        // list would share a single currency position, so picking a rate in one
                        // would move all the others.
                        List<PodatekStawkiDane> podatekStawkiDaneList = new List<PodatekStawkiDane>(podatekStawkiDbLista.Count);
                        podatekStawkiDaneListList.Add(podatekStawkiDaneList);
                        foreach (PodatekStawkiDaneDB podatekStawkiDaneDb in podatekStawkiDbLista)
                            podatekStawkiDaneList.Add((PodatekStawkiDane)podatekStawkiDaneDb.Dane.Clone());
                        ComboBox comboBox = (ComboBox)control;
                        // The source is cleared so ValueMember and DisplayMember are set while the
                        // combo is unbound; it is then bound once with both in place.
                        comboBox.DataSource = (object)null;
                        comboBox.ValueMember = "IdStawki";
                        comboBox.DisplayMember = "Nazwa";
                        comboBox.DataSource = (object)podatekStawkiDaneList;
                        // Preselects the rate whose IdStawki equals the configured default. If
                        // none matches, the selection stays wherever binding left it.
                        for (int index = 0; index < podatekStawkiDaneList.Count; ++index)
                        {
                            if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej == podatekStawkiDaneList[index].IdStawki)
                            {
                                comboBox.SelectedIndex = index;
                                break;
                            }
                        }
                    }
                }
            }
            // Sets the column names to use while leaving the combo with no data source here.
            this.numerRepRefCB.ValueMember = "Id_czynnosci";
            this.numerRepRefCB.DisplayMember = "Numer_repertorium";
            this.numerRepRefCB.DataSource = (object)null;
        }

        /// <summary>
        /// Reads the SZABLON records, newest id first, into two parallel lists: ids in idSzablonow
        /// and titles in TytulComboBox. Both lists are cleared first, so reloading never leaves
        /// them out of step.
        /// </summary>
        private void ZaladujSzablony()
        {
            DataTable dataTable = BD.SExQueryDT("SELECT id_czynnosci, tytul FROM czynnosc WHERE status='SZABLON' ORDER BY id_czynnosci DESC");
            this.idSzablonow.Clear();
            this.TytulComboBox.Items.Clear();
            for (int index = 0; index < dataTable.Rows.Count; ++index)
            {
                this.idSzablonow.Add((object)dataTable.Rows[index]["id_czynnosci"].ToString());
                this.TytulComboBox.Items.Add((object)dataTable.Rows[index]["tytul"].ToString());
            }
        }

        /// <summary>
        /// Sets hover texts for the template buttons and for the first klienci price and page-count
        /// boxes.
        /// </summary>
        private void InicjujDymki()
        {
            this.toolTip1.SetToolTip((Control)this.ZapiszSzablonButton, "Dodaj szablon do bazy.");
            this.toolTip1.SetToolTip((Control)this.UsunSzablonButton, "Usuń szablon z bazy.");
            this.klienciPriceBox.ToolTipOnText = "Wpisanie tutaj wartości zmienia wartości całej kolumny.";
            this.klientLStron.ToolTipText = "Wpisanie tutaj wartości zmienia wartości całej kolumny.";
        }

        /// <summary>
        /// Rebuilds the analysis grid from scratch. The existing columns are cleared, then a
        /// numbering column and five bound columns are added; names such as Oplata_OplataSID are
        /// the field paths the columns read.
        /// </summary>
        private void InitAnkiety()
        {
            GridHelper.Configure(this.ankietyGridView,
                GridCfg.Grid_Colored_Filter);
            ((CollectionBase)((DevExpress.XtraGrid.Views.Base.ColumnView)this.ankietyGridView).Columns).Clear();
            GridHelper.AddColumnLp(this.ankietyGridView, 25, false);
            GridHelper.AddColumn(this.ankietyGridView, "Col3", "Opłata", (Type)null, FieldType.Memo, "Oplata_OplataSID",
                DevExpress.Data.SummaryItemType.None, 80, true, false);
            GridHelper.AddColumn(this.ankietyGridView, "Col4", "Data stworzenia", (Type)null, FieldType.Date,
                "DataZlozenia", DevExpress.Data.SummaryItemType.None, 0, true, false);
            GridHelper.AddColumn(this.ankietyGridView, "Col5", "Analizę sporządził", (Type)null, FieldType.Text,
                "Uslugodawca_Imie", DevExpress.Data.SummaryItemType.None, 100);
            GridHelper.AddColumn(this.ankietyGridView, "Col6", "Ocena ryzyka", (Type)null, FieldType.Decimal, "Ocena",
                DevExpress.Data.SummaryItemType.None, 40);
            GridHelper.AddColumn(this.ankietyGridView, "Col7", "Uwagi", (Type)null, FieldType.Text, "Uwagi",
                DevExpress.Data.SummaryItemType.None, 60);
        }

        /// <summary>
        /// Subscribes SumaChanged to static events on three classes. Because the events are static,
        /// they keep a reference to this form for as long as the subscription stands.
        /// </summary>
        private void InitDelegates()
        {
            PricesForm.OnSumaChange += new PricesForm.ZmianaSumyKontrolnejEventHandler(this.SumaChanged);
            DodawanieCzynnosciPanel.OnSumaChange += new DodawanieCzynnosciPanel.ZmianaSumyKontrolnejEventHandler(this.SumaChanged);
            SkorowidzPanel.OnSumaChange += new SkorowidzPanel.ZmianaSumyKontrolnejEventHandler(this.SumaChanged);
        }
    }
}
