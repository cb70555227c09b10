/*
 * Backs a DevExpress form that shows and edits one CzynnoscRepertoriumZWypisami record next to its
 * XPO object XPCzynnosc, which always lives in the form's single UnitOfWork. Assigning Czynnosc
 * picks that object. It loads an existing one by IdCzynnosci or creates an empty one. It then
 * calls FromCzynnosc and UpdateView and, for an unsaved record, copies the record into the new
 * object with ToXP. ListaCzynnosciID together with ListaCzyCurrentItem drives the panel for
 * stepping between several records. The constructor fixes the view mode before the controls are
 * built, and the mode must be set before Czynnosc is assigned because the setter reads it.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration.Repertorium;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.Shared;
using FENLETEC.Repertorium.Controls;
using FENLETEC.Repertorium.Widoki.Ankieta;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraRichEdit;
using Microsoft.Web.WebView2.WinForms;
using DravoliaEKW;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    public partial class CzynnoscXForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created by the field initializer, so it already exists when the constructor body runs.
        /// Every XPCzynnosc that the Czynnosc setter loads or creates belongs to this one unit of
        /// work.
        /// </summary>
        DevExpress.Xpo.UnitOfWork uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false);

        /// <summary>
        /// View mode, written only by the constructor. The Czynnosc setter reads it only when the
        /// record is null. With Nowa or NowaEKW an empty XPCzynnosc is created; in any other mode,
        /// such as the default Edycja, the XPO object stays null.
        /// </summary>
        ViewType type;
        private List<XPCzynnosc> czynnosciLiteList;

        /// <summary>
        /// Setter chooses the XPO object by the record's id and then refreshes the form. For
        /// example, IdCzynnosci 15 takes the second branch and loads object 15 from uow.
        /// IdCzynnosci 0 takes the last branch, gets a new XPCzynnosc and, after the view is
        /// refreshed, has the record copied into it by ToXP. A record whose Dane is null also takes
        /// the last branch but is never copied, because the final check is then false.
        /// </summary>
        public CzynnoscRepertoriumZWypisami Czynnosc
        {
            get => czynnosc;
            set
            {
                czynnosc = value;

                // A null record first clears the XPO object through XpCzynnosc, so there is no
                // Ankiety collection to flag. The object created below for the new modes is
                // written to the field directly, so the XpCzynnosc setter does not run for it.
                if (czynnosc == null)
                {
                    XpCzynnosc = null;

                    if (type == ViewType.Nowa || type == ViewType.NowaEKW)
                        xPczynnosc = new XPCzynnosc(uow);
                }
                else if (czynnosc?.Dane?.IdCzynnosci > 0)
                {
                    // Goes through the XpCzynnosc property, so the loaded object's Ankiety
                    // collection gets DeleteObjectOnRemove set.
                    XpCzynnosc = uow.GetObjectByKeyLong<XPCzynnosc>(czynnosc.Dane.IdCzynnosci);

                    // ToList takes a copy of the fee collection, so the loop walks that copy and
                    // not the live collection. Through OplataEdit, each XPO fee is paired with the
                    // record's fee whose IdOplaty equals that XPO fee's Oid.
                    foreach (var oX in xPczynnosc.Oplaty.ToList())
                        oX.OplataEdit = czynnosc.Oplaty.Find(x => x.IdOplaty == oX.Oid);
                }
                else
                {
                    // Reached for a record whose Dane is null or whose IdCzynnosci is zero or
                    // negative. The fresh object in uow is written straight to the field,
                    // bypassing the XpCzynnosc setter.
                    xPczynnosc = new XPCzynnosc(uow);
                }

                // Both calls run in every branch, including for a null record. They run before
                // ToXP, so for an unsaved record they see the freshly created, still empty
                // xPczynnosc.
                FromCzynnosc();
                UpdateView();

                // Lifted nullable comparison: when czynnosc or Dane is null, the left side is null
                // and null <= 0 is false. ToXP therefore runs only for a non-null record with Dane
                // and an id of zero or less, which is exactly the case that created a new object
                // in the last branch.
                if (czynnosc?.Dane?.IdCzynnosci <= 0)
                    czynnosc.ToXP(xPczynnosc);
            }
        }

        /// <summary>
        /// Within this form, this setter is the only code that sets DeleteObjectOnRemove on
        /// Ankiety. Assigning null flags nothing, and any write to xPczynnosc that skips this
        /// property leaves the flag as it was.
        /// </summary>
        public XPCzynnosc XpCzynnosc
        {
            get
            {
                return xPczynnosc;
            }
            set
            {
                xPczynnosc = value;

                // Usuwa ankiety podczas usuwania obiektu XPCzynnosc
                if (xPczynnosc != null)
                    xPczynnosc.Ankiety.DeleteObjectOnRemove = true;
            }
        }

        /// <summary>
        /// Button states are computed from ListaCzyCurrentItem only at the moment the list is
        /// assigned, so the index should be set first. Example: with 3 ids and index 0, previous is
        /// disabled and next enabled; with index 2, previous is enabled and next disabled; with
        /// index 1, both are enabled.
        /// </summary>
        public List<long> ListaCzynnosciID
        {
            get => listaCzynnosciID;
            set
            {
                listaCzynnosciID = value;
                // The stepping panel appears only for two or more ids. A null list, an empty one
                // or a single id hides it, since there is nothing to step to.
                if (listaCzynnosciID != null && listaCzynnosciID.Count > 1)
                {
                    przewijanieCzynnosciPanel.Visible = true;
                    poprzedniaCzynnoscBT.Enabled = ListaCzyCurrentItem > 0;
                    nastepnaCzynnoscBT.Enabled = ListaCzyCurrentItem < (listaCzynnosciID.Count - 1);
                }
                else
                    przewijanieCzynnosciPanel.Visible = false;
            }
        }

        /// <summary>
        /// Zero-based position in ListaCzynnosciID, starting at 0. It has no range check, and
        /// changing it does not refresh the previous and next buttons; only the ListaCzynnosciID
        /// setter updates them.
        /// </summary>
        public int ListaCzyCurrentItem { get; set; }

        private FENLETEC.Classes.Configuration.Repertorium.Repertorium konfiguracja;
        /// <summary>
        /// AktLast and akt are reset to 0 and false by the constructor before the controls are
        /// created.
        /// </summary>
        private long AktLast;
        private bool akt;

        private UslugodawcaListLite uslugodawcyListLite;
        private CzynnoscRepertoriumZWypisami czynnosc;
        /// <summary>
        /// Backing field of XpCzynnosc. The Czynnosc setter writes it both through that property
        /// and directly, and only the property path touches the Ankiety flag.
        /// </summary>
        private XPCzynnosc xPczynnosc;

        #region FormEvents

        /// <summary>
        /// The parameterless form opens in Edycja mode, so assigning a null Czynnosc to it leaves
        /// the XPO object null instead of creating one.
        /// </summary>
        public CzynnoscXForm() : this(ViewType.Edycja) { }

        /// <summary>
        /// The mode and counters are set first, and InitializeComponent then creates the designer
        /// controls. InitDelegates, InicjujDymki, InitializeUslugodawcy and InitializeTabs run only
        /// after that, when those controls exist. Last, statystykaTPage is selected as the starting
        /// page of CzynnoscTab.
        /// </summary>
        public CzynnoscXForm(ViewType type, string nrRep = "")
        {
            this.type = type;
            akt = false;
            AktLast = 0;
            ListaCzyCurrentItem = 0;

            InitializeComponent();

            InitDelegates();
            InicjujDymki();
            InitializeUslugodawcy();
            InitializeTabs();

            CzynnoscTab.SelectedTabPage = statystykaTPage;
        }

        #endregion

        #region newEvents

        /// <summary>
        /// Write-only switch that shows or hides the numerRepC_LCI and numerRepRefLCI layout items
        /// together: true sets both to Always, false sets both to Never. With no getter, the
        /// current state has to be read from the items themselves.
        /// </summary>
        private bool EkwPartVisible
        {
            set
            {
                if (value)
                {
                    numerRepC_LCI.Visibility = LayoutVisibility.Always;
                    numerRepRefLCI.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    numerRepC_LCI.Visibility = LayoutVisibility.Never;
                    numerRepRefLCI.Visibility = LayoutVisibility.Never;
                }
            }
        }
        #endregion

        #region kod

        DevExpress.XtraBars.Ribbon.RibbonControl ribbonPodgladControl;

        #endregion

        #region XZalaczniki
        /// <summary>
        /// Backing field of ListaCzynnosciID. It may be null, which the setter treats like a single
        /// id and answers by hiding the stepping panel.
        /// </summary>
        private List<long> listaCzynnosciID;
        private XPZalacznik zalEditTmp;
        private DodajWniosekFRM wniosekFRM;
        #endregion

        private System.Windows.Forms.Control _viewer;
        /// <summary>
        /// Designer container that holds the non-visual components owned by the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private FENLETEC.Controls.ImportUserControl importCzynnosci;
        private DevExpress.XtraGrid.GridControl ankietyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ankietyGridView;
        /// <summary>
        /// From here to krusOdbiorTextBox the controls come in groups of ten, one per category, and
        /// each group keeps the same category prefixes in its own order. The groups are the
        /// OpisTextBox boxes, the wypisyStrony buttons, the Brutto and Netto PriceTextBoxes, the
        /// plain NumericBoxes, the LStron NumericBoxes, the StVatCB combos, the PriceBoxes and the
        /// OdbiorTextBoxes. The Brutto, Netto, plain count and LStron groups each add one extra sum
        /// control.
        /// </summary>
        private System.Windows.Forms.GroupBox LiczbaWypisowGroupBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox innyOpisTextBox;
        private System.Windows.Forms.TextBox klientOpisTextBox;
        private System.Windows.Forms.TextBox ksiegiOpisTextBox;
        private System.Windows.Forms.TextBox geodezjaOpisTextBox;
        private System.Windows.Forms.TextBox spoldzielniaOpisTextBox;
        private System.Windows.Forms.TextBox skarbowyOpisTextBox;
        private System.Windows.Forms.TextBox gminaOpisTextBox;
        private System.Windows.Forms.TextBox ministerstwoOpisTextBox;
        private System.Windows.Forms.TextBox rolnictwoOpisTextBox;
        private System.Windows.Forms.TextBox krusOpisTextBox;
        private System.Windows.Forms.GroupBox groupBox3;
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox bruttoGB;
        private FENLETEC.Controls.Common.PriceTextBox bruttoSumPTB;
        private FENLETEC.Controls.Common.PriceTextBox inneBruttoTB;
        private FENLETEC.Controls.Common.PriceTextBox krusBruttoTB;
        private FENLETEC.Controls.Common.PriceTextBox rolnictwoBruttoTB;
        private FENLETEC.Controls.Common.PriceTextBox ministerstwoBruttoTB;
        private FENLETEC.Controls.Common.PriceTextBox gminaBruttoTB;
        private FENLETEC.Controls.Common.PriceTextBox skarbowyBruttoTB;
        private FENLETEC.Controls.Common.PriceTextBox spoldzielniaBruttoTB;
        private FENLETEC.Controls.Common.PriceTextBox geodezjaBruttoTB;
        private FENLETEC.Controls.Common.PriceTextBox ksiegiBruttoTB;
        private FENLETEC.Controls.Common.PriceTextBox klienciBruttoTB;
        private System.Windows.Forms.GroupBox nettoGB;
        private FENLETEC.Controls.Common.PriceTextBox nettoSumPTB;
        private FENLETEC.Controls.Common.PriceTextBox inneNettoTB;
        private FENLETEC.Controls.Common.PriceTextBox krusNettoTB;
        private FENLETEC.Controls.Common.PriceTextBox rolnictwoNettoTB;
        private FENLETEC.Controls.Common.PriceTextBox ministerstwoNettoTB;
        private FENLETEC.Controls.Common.PriceTextBox gminaNettoTB;
        private FENLETEC.Controls.Common.PriceTextBox skarbowyNettoTB;
        private FENLETEC.Controls.Common.PriceTextBox spoldzielniaNettoTB;
        private FENLETEC.Controls.Common.PriceTextBox geodezjaNettoTB;
        private FENLETEC.Controls.Common.PriceTextBox ksiegiNettoTB;
        private FENLETEC.Controls.Common.PriceTextBox klienciNettoTB;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox iloscSumTB;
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
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox iloscStronSumTB;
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
        private System.Windows.Forms.GroupBox StawkaVatGroupBox;
        private System.Windows.Forms.ComboBox inneStVatCB;
        private System.Windows.Forms.ComboBox krusStVatCB;
        private System.Windows.Forms.ComboBox rolnictwoStVatCB;
        private System.Windows.Forms.ComboBox ministerstwoStVatCB;
        private System.Windows.Forms.ComboBox gminaStVatCB;
        private System.Windows.Forms.ComboBox skarbowyStVatCB;
        private System.Windows.Forms.ComboBox spoldzielniaStVatCB;
        private System.Windows.Forms.ComboBox geodezjaStVatCB;
        private System.Windows.Forms.ComboBox ksiegiStVatCB;
        private System.Windows.Forms.ComboBox klienciStVatCB;
        private System.Windows.Forms.GroupBox groupBox1;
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
        private System.Windows.Forms.GroupBox OdbiorGroupBox;
        private System.Windows.Forms.TextBox inneOdbiorTextBox;
        private System.Windows.Forms.TextBox klienciOdbiorTextBox;
        private System.Windows.Forms.TextBox ksiegiOdbiorTextBox;
        private System.Windows.Forms.TextBox geodezjaOdbiorTextBox;
        private System.Windows.Forms.TextBox spoldzielniaOdbiorTextBox;
        private System.Windows.Forms.TextBox skarbowyOdbiorTextBox;
        private System.Windows.Forms.TextBox gminaOdbiorTextBox;
        private System.Windows.Forms.TextBox ministerstwoOdbiorTextBox;
        private System.Windows.Forms.TextBox rolnictwoOdbiorTextBox;
        private System.Windows.Forms.TextBox krusOdbiorTextBox;
        private System.Windows.Forms.Panel PricesPanel;
        private System.Windows.Forms.Label label5;
        private FENLETEC.Controls.Common.PriceTextBox wynagrodzenie;
        private System.Windows.Forms.Panel ButtonsPanel;
        private System.Windows.Forms.Panel przewijanieCzynnosciPanel;
        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.Button nastepnaCzynnoscBT;
        private System.Windows.Forms.Button poprzedniaCzynnoscBT;
        private FENLETEC.Controls.SumaKontrolnaCzynnosciView sumKontrol;
        private System.Windows.Forms.Button AnulujButton;
        private System.Windows.Forms.Button PotwierdzButton;
        private DevExpress.XtraLayout.LayoutControl podstawoweLayout;
        private DevExpress.XtraEditors.TextEdit dataCzynnosciTE;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem dataCzynnosciLCI;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.TextEdit numerRepTE;
        private DevExpress.XtraLayout.LayoutControlItem numerRepLCI;
        private DevExpress.XtraEditors.SpinEdit numerAktuSE;
        private DevExpress.XtraLayout.LayoutControlItem numerAktuLCI;
        private FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit notariuszCE;
        private DevExpress.XtraLayout.LayoutControlItem notariuszLCI;
        private FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit zastepcaCE;
        private DevExpress.XtraLayout.LayoutControlItem zastrepcaLCI;
        private FENLETEC.Controls.Dex.Base.UslugodawcaComboEdit referentCE;
        private DevExpress.XtraLayout.LayoutControlItem referentLCI;
        private DevExpress.XtraLayout.LayoutControlItem tytulLCI;
        private DevExpress.XtraEditors.SimpleButton szablonAddBT;
        private DevExpress.XtraEditors.SimpleButton szablonSelectBT;
        private DevExpress.XtraLayout.LayoutControlItem szablonAddLCI;
        private DevExpress.XtraLayout.LayoutControlItem szablonDelLCI;
        private FENLETEC.Controls.Dex.Base.CzynnoscComboEdit numerRepRefCE;
        private DevExpress.XtraEditors.TextEdit numerRepC_TE;
        /// <summary>
        /// This item and numerRepC_LCI are the pair that EkwPartVisible shows or hides together, so
        /// a new EKW-only field has to be added to that setter as well as here.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem numerRepRefLCI;
        private DevExpress.XtraLayout.LayoutControlItem numerRepC_LCI;
        private DevExpress.XtraTab.XtraTabControl CzynnoscTab;
        private DevExpress.XtraTab.XtraTabPage importTPage;
        private DevExpress.XtraTab.XtraTabPage statystykaTPage;
        private DevExpress.XtraTab.XtraTabPage zalacznikiTPage;
        private DevExpress.XtraTab.XtraTabPage analizaGiifTPage;
        private DevExpress.XtraTab.XtraTabPage wypisyTPage;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar analizaGiifBar;
        private DevExpress.XtraBars.BarButtonItem analizaGiif_EditBT;
        private DevExpress.XtraBars.StandaloneBarDockControl analizaGiifBarDock;
        private DevExpress.XtraBars.BarButtonItem analizaGiif_DeleteBT;
        private DevExpress.XtraBars.Bar oplatyBar;
        private DevExpress.XtraBars.BarButtonItem oplaty_NewBT;
        private DevExpress.XtraBars.BarButtonItem oplaty_EditBT;
        private DevExpress.XtraBars.BarButtonItem oplaty_DeleteBT;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar stronyBar;
        private DevExpress.XtraBars.BarButtonItem strony_NewBT;
        private DevExpress.XtraBars.BarButtonItem strony_EditBT;
        private DevExpress.XtraBars.BarButtonItem strony_NewDbBT;
        private DevExpress.XtraBars.BarButtonItem strony_DeleteBT;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.Bar trescBar;
        private DevExpress.XtraBars.BarButtonItem tresc_WstawTytulBT;
        private DevExpress.XtraBars.BarButtonItem tresc_WstawZnacznikOsBT;
        private DevExpress.XtraBars.BarButtonItem tresc_CzcionkaBT;
        private DevExpress.XtraBars.Bar zalacznikiBar;
        private DevExpress.XtraBars.StandaloneBarDockControl zalacznikiBarDock;
        private DevExpress.XtraBars.BarButtonItem zalaczniki_NewBT;
        private DevExpress.XtraBars.BarButtonItem zalaczniki_NewEkwBT;
        private DevExpress.XtraBars.BarButtonItem zalaczniki_OpenBT;
        private DevExpress.XtraBars.BarButtonItem zalaczniki_SaveLocalBT;
        private DevExpress.XtraBars.BarButtonItem zalaczniki_DeleteBT;
        private FENLETEC.Controls.Shared.OperationTypes statystyka;
        private DevExpress.XtraGrid.GridControl zalacznikiGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView zalacznikiGridView;
        private FENLETEC.Controls.Dex.Base.ZalacznikComboEdit documentCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit2;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit2;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit repositoryItemRichEditStyleEdit2;
        private DevExpress.XtraRichEdit.UI.DisplayForReviewModeComboBox displayForReviewModeComboBox2;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineStyle repositoryItemBorderLineStyle2;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineWeight repositoryItemBorderLineWeight2;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemFloatingObjectOutlineWeight repositoryItemFloatingObjectOutlineWeight2;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit repositoryItemRichEditStyleEdit1;
        private DevExpress.XtraRichEdit.UI.DisplayForReviewModeComboBox displayForReviewModeComboBox1;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineStyle repositoryItemBorderLineStyle1;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineWeight repositoryItemBorderLineWeight1;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemFloatingObjectOutlineWeight repositoryItemFloatingObjectOutlineWeight1;
        private DevExpress.XtraTab.XtraTabPage daneCzynnosciTPage;
        private DevExpress.Utils.Layout.TablePanel daneCzynnosciTablePanel;
        private DevExpress.XtraBars.StandaloneBarDockControl stronyBarDock;
        private System.Windows.Forms.GroupBox stronyPanel;
        private System.Windows.Forms.ListView strony;
        private System.Windows.Forms.ColumnHeader SideLpColumnHeader;
        private System.Windows.Forms.ColumnHeader SideFirstNameColumnHeader;
        private System.Windows.Forms.ColumnHeader SideSurenameColumnHeader;
        private System.Windows.Forms.ColumnHeader nazwaColumnHeader;
        private System.Windows.Forms.ColumnHeader SideDescriptionColumnHeader;
        private System.Windows.Forms.RichTextBox tresc;
        private DevExpress.XtraBars.StandaloneBarDockControl trescBarDock;
        private System.Windows.Forms.GroupBox trescPanel;
        private System.Windows.Forms.GroupBox oplatyPanel;
        private DevExpress.XtraBars.StandaloneBarDockControl oplatyBarDock;
        private System.Windows.Forms.ListView prices;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private DevExpress.XtraEditors.PanelControl previewPanel;
        private DevExpress.XtraEditors.TextEdit tytulCE;
        private DevExpress.XtraBars.BarSubItem analizaGiid_NewGroupBT;
        private DevExpress.XtraBars.BarSubItem analizaGiif_NewStandardBT;
        private DevExpress.XtraBars.BarSubItem analizaGiif_NewModifiedBT;
        private DevExpress.XtraBars.BarSubItem nowaAnkietaGroupMI;
    }
}
