/*
 * Declares the Word user interface of the add-in module and builds it in InitializeComponent. That
 * interface is a classic toolbar of popups and buttons, a ribbon tab placed before the Home tab, a
 * ribbon context menu, a classic Text context menu and the Word application events. The toolbar
 * and the ribbon have separate handlers for the same command. Apart from Przelicz VAT, the ribbon
 * context menu reuses ribbon handlers and the Text menu reuses toolbar handlers. Classic controls
 * are identified by ControlTag GUIDs and ribbon controls by Id strings, and ribbon icons are
 * picked by index from two image lists read from the module's resources.
 */
namespace FENLETEC.EdytorWord
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using Word = Microsoft.Office.Interop.Word;
	using AddinExpress.MSO;
	using AddinExpress.WD;
	using System.Windows.Forms;

	/// <summary>
	///   Add-in Express Add-in Module Class
	/// </summary>
	public partial class DravoliaAddin : ADXAddinModule
	{
        /// <summary>
        /// Classic toolbar for the add-in. Its CommandBarTag and every child ControlTag are fixed
        /// GUIDs that identify the controls, so changing one gives a different control.
        /// </summary>
        private ADXCommandBar adxEdytorCBar;
        /// <summary>
        /// InitializeComponent only makes this module its owner through SetOwner; it adds no task
        /// panes.
        /// </summary>
        private ADXWordTaskPanesManager adxWordTaskPanesManager1;
        /// <summary>
        /// Word application events: save, document change, open, new, startup, double-click and
        /// right-click. All are wired in InitializeComponent.
        /// </summary>
        private ADXWordAppEvents adxWordEvents;
        /// <summary>
        /// Ribbon context menu shown in the list, spelling and text context menus of Word. All of
        /// its buttons start hidden, and each runs the ribbon handler of the same command.
        /// </summary>
        private ADXRibbonContextMenu adxEdytorRibbonContextMenu;
        private ADXRibbonButton adxPrzeksztalcWOsobeRibB;
        private ADXRibbonButton adxUsunOsobeRibB;
        /// <summary>
        /// Runs adxTytulZaznaczRB_OnClick, the handler of the title group's Oznacz button on the
        /// tab.
        /// </summary>
        private ADXRibbonButton adxPrzeksztalcWTytolRibB;
        private ADXRibbonButton adxUsunTytolRibB;
        private ADXRibbonButton adxPrzeksztalcWParagrafRibB;
        private ADXRibbonButton adxUsunParagrafRibB;
        private ADXRibbonButton adxPrzeksztalcWOplateRibB;
        private ADXRibbonButton adxOplatyDoBazyRibB;
        /// <summary>
        /// Runs adxOplatyWJednaGrupeRB_OnClick, the same handler as the Grupuj button in the tab's
        /// fees group.
        /// </summary>
        private ADXRibbonButton adxGropojOplatyRibB;
        /// <summary>
        /// Has its own handler, adxPrzeliczVatRibB_OnClick. No button on the ribbon tab offers VAT
        /// recalculation, so this entry and przeliczVatAdxCBB are the only ways to it.
        /// </summary>
        private ADXRibbonButton adxPrzeliczVatRibB;
        /// <summary>
        /// Classic "Text" context menu. It offers the same mark and remove actions as the ribbon
        /// context menu, and all its items start hidden.
        /// </summary>
        private ADXContextMenu adxTextContextMenu;
        /// <summary>
        /// The context-menu items reuse the toolbar click handlers, so a change to a handler
        /// affects both entry points.
        /// </summary>
        private ADXCommandBarButton zaznaczOsobeAdxCBB;
        private ADXCommandBarButton usunOsobeAdxCBB;
        private ADXCommandBarButton zaznaczTytulAdxCBB;
        private ADXCommandBarButton usunTytulAdxCBB;
        private ADXCommandBarButton zaznaczParagrafAdxCBB;
        private ADXCommandBarButton usunParagrafAdxCBB;
        private ADXCommandBarButton zaznaczOplateAdxCBB;
        private ADXCommandBarButton doBazyOplatyAdxCBB;
        /// <summary>
        /// Runs adxPrzeksztalcOplatyWJednGrupeCBB_Click, the handler of the toolbar button
        /// captioned "Oznacz jako jedna grupa".
        /// </summary>
        private ADXCommandBarButton grupujOplatyAdxCBB;
        /// <summary>
        /// Runs przeliczVAT_Click, which no toolbar button uses.
        /// </summary>
        private ADXCommandBarButton przeliczVatAdxCBB;
        /// <summary>
        /// Ribbon controls pick their icon by index into this list, for example Image = 33 for the
        /// date group and 49 for the login button. Inserting or reordering images shifts every
        /// index after that point.
        /// </summary>
        private ImageList ikonyMenuIL;
        /// <summary>
        /// Large image list, used here only by adxLoginLinkRB at index 42. Its first 43 names
        /// follow the same order as ikonyMenuIL.
        /// </summary>
        private ImageList ikonyMenu32x32;
        /// <summary>
        /// Captioned "Dravolia Edytor Plus" and inserted before the built-in Home tab. Its twelve
        /// groups appear in the order they are added, from Data to Inne.
        /// </summary>
        private ADXRibbonTab adxEdytorRibbonTab;
        private ADXRibbonGroup adxDataRG;
        /// <summary>
        /// Date group. The insert and mark buttons both use icon 0.
        /// </summary>
        private ADXRibbonButton adxDataWstawRB;
        private ADXRibbonButton adxDataUsunRB;
        private ADXRibbonButton adxDataPrzeksztalcRB;
        private ADXRibbonGroup adxNotariuszRG;
        /// <summary>
        /// Captioned "Ustal" and using icon 2, the same icon as its group.
        /// </summary>
        private ADXRibbonButton adxNotariuszRB;
        /// <summary>
        /// Label next to the notary button. Its caption starts as a single space.
        /// </summary>
        private ADXRibbonLabel adxNotariuszRL;
        private ADXRibbonGroup adxOsobaRG;
        private ADXRibbonButton adxWstawOsobeRB;
        /// <summary>
        /// Shares icon 26 with adxWstawOsobeRB; only the caption, tips and handler tell the two
        /// insert buttons apart.
        /// </summary>
        private ADXRibbonButton adxWstawOsobePrawnaRB;
        private ADXRibbonButton adxWstawOsobeZBazyRB;
        private ADXRibbonButton adxPrzeksztalcWOsobeRB;
        private ADXRibbonButton adxUsunOsobeRB;
        /// <summary>
        /// Holds the remove button before the mark button, and also the MS NOT statistics button
        /// adxStatystykaRB.
        /// </summary>
        private ADXRibbonGroup adxTytulRG;
        private ADXRibbonButton adxTytulUsunRB;
        private ADXRibbonButton adxTytulZaznaczRB;
        private ADXRibbonButton adxStatystykaRB;
        private ADXRibbonGroup adxParagrafyRG;
        private ADXRibbonButton adxWstawParagrafRB;
        private ADXRibbonButton adxParagrafUsunRB;
        private ADXRibbonButton adxPrzeksztalcParagrafRB;
        /// <summary>
        /// Has no group image. Its Oznacz button has neither an image nor a description, unlike its
        /// insert (43) and remove (44) buttons.
        /// </summary>
        private ADXRibbonGroup adxLokalRG;
        private ADXRibbonButton adxWstawLokalRB;
        private ADXRibbonButton adxUsunLokalRB;
        private ADXRibbonButton adxPrzeksztalcLokalRB;
        /// <summary>
        /// Holds fourteen buttons. The Skarbowa and KW inserts start hidden, as do the toolbar's
        /// Skarbowa and land-register inserts.
        /// </summary>
        private ADXRibbonGroup adxOplatyRG;
        private ADXRibbonButton adxPrzeksztalcOplataRB;
        private ADXRibbonButton adxBazzaOplatRB;
        private ADXRibbonButton adxOplatyDoBazyRB;
        private ADXRibbonButton adxWstawGrupeOplatRB;
        private ADXRibbonButton adxWstawOplateNotarialnaRB;
        private ADXRibbonButton adxWstawOplateVatRB;
        private ADXRibbonButton adxWstawOplateSadowaRB;
        private ADXRibbonButton adxWstawOplateSkarbowaRB;
        private ADXRibbonButton adxWstawOplateSDRB;
        private ADXRibbonButton adxWstawOplatePCCRB;
        private ADXRibbonButton adxWstawOplateKWRB;
        /// <summary>
        /// Uses icon 48 and has no toolbar counterpart.
        /// </summary>
        private ADXRibbonButton adxWstawOplateRSRB;
        private ADXRibbonButton adxOplatyWJednaGrupeRB;
        /// <summary>
        /// Runs adxOplatySumaRB_OnClick, uses icon 46 and has no toolbar counterpart.
        /// </summary>
        private ADXRibbonButton adxOplatySuma1RB;
        /// <summary>
        /// Has no group image; all six split buttons in it use icon 38.
        /// </summary>
        private ADXRibbonGroup adxWstawZPlikuRG;
        /// <summary>
        /// Six split buttons WP1 to WP6 share adxWP_RSB_OnClick. Their menu items share
        /// adxEditWPBT_OnClick and adxEditTextWPBT_OnClick, so each handler has to tell the slot
        /// apart by the control that raised it.
        /// </summary>
        private ADXRibbonSplitButton adxWP1_RSB;
        /// <summary>
        /// Each WPn_RSB holds one menu like this, captioned "Wybierz plik", with the choose-file
        /// button first and the edit-label button second.
        /// </summary>
        private ADXRibbonMenu adxWP1Ustal;
        private ADXRibbonButton adxEditWP1BT;
        private ADXRibbonButton adxEditTextWP1BT;
        private ADXRibbonSplitButton adxWP2_RSB;
        private ADXRibbonMenu adxWP2Ustal;
        private ADXRibbonButton adxEditWP2BT;
        private ADXRibbonButton adxEditTextWP2BT;
        private ADXRibbonSplitButton adxWP3_RSB;
        private ADXRibbonMenu adxWP3Ustal;
        private ADXRibbonButton adxEditWP3BT;
        private ADXRibbonButton adxEditTextWP3BT;
        private ADXRibbonSplitButton adxWP4_RSB;
        private ADXRibbonMenu adxWP4Ustal;
        private ADXRibbonButton adxEditWP4BT;
        private ADXRibbonButton adxEditTextWP4BT;
        private ADXRibbonSplitButton adxWP5_RSB;
        private ADXRibbonMenu adxWP5Ustal;
        private ADXRibbonButton adxEditWP5BT;
        private ADXRibbonButton adxEditTextWP5BT;
        private ADXRibbonSplitButton adxWP6_RSB;
        private ADXRibbonMenu adxWP6Ustal;
        private ADXRibbonButton adxEditWP6BT;
        private ADXRibbonButton adxEditTextWP6BT;
        /// <summary>
        /// Captioned "Dravolia AI"; the login label adxCcLoginRL follows the send and login
        /// buttons.
        /// </summary>
        private ADXRibbonGroup adxDravoliaCCRG;
        /// <summary>
        /// Uses icon 5, the same as adxDoRepRB in the Inne group, and its caption marks it as beta.
        /// </summary>
        private ADXRibbonButton adxDoRepAiRB;
        private ADXRibbonButton adxCcZalogujRB;
        /// <summary>
        /// Starts with the caption "nie zalogowano".
        /// </summary>
        private ADXRibbonLabel adxCcLoginRL;
        /// <summary>
        /// Holds five controls. The open, remove and preview buttons have no image, and only the
        /// login split button uses the 32x32 list.
        /// </summary>
        private ADXRibbonGroup adxEKWRG;
        private ADXRibbonButton adxEKWRB;
        /// <summary>
        /// Captioned "Usuń". Its super tip says that removing the eKW request and saving the
        /// document deletes all data of that request.
        /// </summary>
        private ADXRibbonButton adxEKWNewRB;
        private ADXRibbonButton adxEKWViewXmlRB;
        /// <summary>
        /// Starts hidden. Clicks go to adxEKWUstawieniaRB_OnClick.
        /// </summary>
        private ADXRibbonButton adxUstawieniaRB;
        /// <summary>
        /// Large split button whose click goes to adxEKWLoginLinkRB_OnClick. The caption is a
        /// single space, so only the large icon shows.
        /// </summary>
        private ADXRibbonSplitButton adxLoginLinkRB;
        /// <summary>
        /// Menu of adxLoginLinkRB; its only item is adxLoginLinkChangeRB, and its caption is its
        /// own field name.
        /// </summary>
        private ADXRibbonMenu adxRibbonMenu1;
        /// <summary>
        /// Large size with ShowCaption false and no image; clicks go to
        /// adxLoginLinkChangeRB_OnClick.
        /// </summary>
        private ADXRibbonButton adxLoginLinkChangeRB;
        /// <summary>
        /// Besides the sign button, this group holds adxTekstRB, adxLiczbaRB and adxWykresoujRB,
        /// although adxInneRG declares nothing for them.
        /// </summary>
        private ADXRibbonGroup adxPodpisRG;
        private ADXRibbonButton adxPodpiszCertRB;
        /// <summary>
        /// Holds thirteen controls, from Import to O programie, including the three toggles and the
        /// hidden registration button. Its group icon 30 is the same as adxParametryRB's.
        /// </summary>
        private ADXRibbonGroup adxInneRG;
        private ADXRibbonButton adxTekstRB;
        private ADXRibbonButton adxLiczbaRB;
        private ADXRibbonButton adxWykresoujRB;
        private ADXRibbonButton adxImportRB;
        private ADXRibbonButton adxDoRepRB;
        /// <summary>
        /// Toggle buttons: adxKolorujRB, adxPokazZakladki and adxTylkoIkony. adxPokazZakladki
        /// starts pressed.
        /// </summary>
        private ADXRibbonButton adxKolorujRB;
        private ADXRibbonButton adxPokazZakladki;
        /// <summary>
        /// Captioned "Usuń zakładki" with icon 45, while its screen tip speaks of listing the
        /// bookmarks.
        /// </summary>
        private ADXRibbonButton adxListaZakladek;
        private ADXRibbonButton adxTylkoIkony;
        private ADXRibbonButton adxKonwerterRB;
        /// <summary>
        /// The only control here whose ImageTransparentColor is White instead of Transparent.
        /// </summary>
        private ADXRibbonButton adxParametryRB;
        private ADXRibbonButton adxPomocZdalnaRB;
        private ADXRibbonButton adxHelpdeskRB;
        private ADXRibbonButton adxSzkoleniaRB;
        /// <summary>
        /// Starts hidden.
        /// </summary>
        private ADXRibbonButton adxRejestracjaRB;
        private ADXRibbonButton adxOProgramieRB;
        /// <summary>
        /// Toolbar popups get no images. Unlike the ribbon date group, this popup has no mark item,
        /// only insert and remove.
        /// </summary>
        private ADXCommandBarPopup adxDataGroupCBP;
        private ADXCommandBarButton adxWstawDateCBB;
        private ADXCommandBarButton adxUsunDateCBB;
        private ADXCommandBarButton adxNotariuszCBB;
        private ADXCommandBarPopup adxOsobaGroupCBP;
        private ADXCommandBarButton adxWstawOsobeCBB;
        private ADXCommandBarButton adxWstawOsobeZbazyCBB;
        private ADXCommandBarButton adxPrzeksztalcWOsobeCBB;
        private ADXCommandBarButton adxUsunOsobeCBB;
        private ADXCommandBarPopup adxTytulAktuGroupCBP;
        private ADXCommandBarButton adxPrzeksztalcWTytulCBB;
        private ADXCommandBarButton adxUsunTytulCBB;
        private ADXCommandBarPopup adxParagrafyGroupCBP;
        private ADXCommandBarButton adxWstawParagrafCBB;
        private ADXCommandBarButton adxPrzeksztalcWParagrafCBB;
        private ADXCommandBarButton adxUsunParagrafCBB;
        private ADXCommandBarPopup adxOplatyGroupCBP;
        private ADXCommandBarButton adxPrzeksztalcWOplateCBB;
        private ADXCommandBarButton adxBazaOplatCBB;
        private ADXCommandBarButton adxOplatyDoBazyCBB;
        private ADXCommandBarButton adxWstawGrupeOplatCBB;
        private ADXCommandBarButton adxWstawOplateNotarialnaCBB;
        private ADXCommandBarButton adxWstawOplateVatCBB;
        private ADXCommandBarButton adxWstawOplateSadowaCBB;
        private ADXCommandBarButton adxWstawOplateSkarbowaCBB;
        private ADXCommandBarButton adxWstawOplateSDCBB;
        private ADXCommandBarButton adxWstawOplatePCCCBB;
        /// <summary>
        /// Starts hidden, like adxWstawOplateSkarbowaCBB; both carry UpdateCounter 6 where their
        /// neighbours have 5.
        /// </summary>
        private ADXCommandBarButton adxWstawOplateZaKsiegiCBB;
        private ADXCommandBarButton adxPrzeksztalcOplatyWJednGrupeCBB;
        private ADXCommandBarPopup adxWstawZPlikuCBP;
        /// <summary>
        /// The six toolbar WP buttons share adxWPCBB_Click.
        /// </summary>
        private ADXCommandBarButton adxWP1CBB;
        private ADXCommandBarButton adxWP2CBB;
        private ADXCommandBarButton adxWP3CBB;
        private ADXCommandBarButton adxWP4CBB;
        private ADXCommandBarButton adxWP5CBB;
        private ADXCommandBarButton adxWP6CBB;
        private ADXCommandBarButton adxStatystykaCBB;
        private ADXCommandBarButton adxTekstCBB;
        private ADXCommandBarButton adxWstawLiczbeCBB;
        private ADXCommandBarButton adxWykreskujCBB;
        /// <summary>
        /// Created as a plain button and added directly to the bar; clicks go to
        /// adxImportCBP_Click.
        /// </summary>
        private ADXCommandBarButton adxImportCBP;
        private ADXCommandBarButton adxDoRepertoriumCBB;
        /// <summary>
        /// Holds five items. On the ribbon adxRejestracjaRB starts hidden, but the registration
        /// item here is visible.
        /// </summary>
        private ADXCommandBarPopup adxParabetryCBP;
        private ADXCommandBarButton adxZmienParametryCBB;
        private ADXCommandBarButton adxBazaDanychCBB;
        private ADXCommandBarButton adxPomocZdalnaCBB;
        private ADXCommandBarButton adxRejestracjaCBB;
        private ADXCommandBarButton adxOProgramieCBB;
        private ADXRibbonButton adxRibbonButton1;
        private ADXRibbonButton adxRibbonButton2;

        /// <summary>
        /// Designer-style setup. Every component is created with this.components as its container
        /// so that it is disposed together with the module. The add-in is registered for all users
        /// and only for Word. Startup, startup-complete and shutdown handlers are attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DravoliaAddin));
            this.adxEdytorCBar = new AddinExpress.MSO.ADXCommandBar(this.components);
            this.adxDataGroupCBP = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.adxWstawDateCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxUsunDateCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxNotariuszCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxOsobaGroupCBP = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.adxWstawOsobeCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawOsobeZbazyCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxPrzeksztalcWOsobeCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxUsunOsobeCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxTytulAktuGroupCBP = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.adxPrzeksztalcWTytulCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxUsunTytulCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxParagrafyGroupCBP = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.adxWstawParagrafCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxPrzeksztalcWParagrafCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxUsunParagrafCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxOplatyGroupCBP = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.adxPrzeksztalcWOplateCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxBazaOplatCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxOplatyDoBazyCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawGrupeOplatCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawOplateNotarialnaCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawOplateVatCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawOplateSadowaCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawOplateSkarbowaCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawOplateSDCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawOplatePCCCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawOplateZaKsiegiCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxPrzeksztalcOplatyWJednGrupeCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawZPlikuCBP = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.adxWP1CBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWP2CBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWP3CBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWP4CBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWP5CBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWP6CBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxStatystykaCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxTekstCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWstawLiczbeCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWykreskujCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxImportCBP = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxDoRepertoriumCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxParabetryCBP = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.adxZmienParametryCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxBazaDanychCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxPomocZdalnaCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxRejestracjaCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxOProgramieCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxWordTaskPanesManager1 = new AddinExpress.WD.ADXWordTaskPanesManager(this.components);
            this.adxEdytorRibbonContextMenu = new AddinExpress.MSO.ADXRibbonContextMenu(this.components);
            this.adxPrzeksztalcWOsobeRibB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxUsunOsobeRibB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxPrzeksztalcWTytolRibB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxUsunTytolRibB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxPrzeksztalcWParagrafRibB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxUsunParagrafRibB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxPrzeksztalcWOplateRibB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxOplatyDoBazyRibB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxGropojOplatyRibB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxPrzeliczVatRibB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWordEvents = new AddinExpress.MSO.ADXWordAppEvents(this.components);
            this.adxTextContextMenu = new AddinExpress.MSO.ADXContextMenu(this.components);
            this.zaznaczOsobeAdxCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.usunOsobeAdxCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.zaznaczTytulAdxCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.usunTytulAdxCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.zaznaczParagrafAdxCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.usunParagrafAdxCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.zaznaczOplateAdxCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.doBazyOplatyAdxCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.grupujOplatyAdxCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.przeliczVatAdxCBB = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.ikonyMenuIL = new System.Windows.Forms.ImageList(this.components);
            this.ikonyMenu32x32 = new System.Windows.Forms.ImageList(this.components);
            this.adxEdytorRibbonTab = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.adxDataRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxDataWstawRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxDataUsunRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxDataPrzeksztalcRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxNotariuszRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxNotariuszRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxNotariuszRL = new AddinExpress.MSO.ADXRibbonLabel(this.components);
            this.adxOsobaRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxWstawOsobeRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawOsobePrawnaRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawOsobeZBazyRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxPrzeksztalcWOsobeRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxUsunOsobeRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxTytulRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxTytulUsunRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxTytulZaznaczRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxStatystykaRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxParagrafyRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxWstawParagrafRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxParagrafUsunRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxPrzeksztalcParagrafRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxLokalRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxWstawLokalRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxUsunLokalRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxPrzeksztalcLokalRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxOplatyRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxPrzeksztalcOplataRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxBazzaOplatRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxOplatyDoBazyRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawGrupeOplatRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawOplateNotarialnaRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawOplateVatRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawOplateSadowaRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawOplateSkarbowaRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawOplateSDRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawOplatePCCRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawOplateKWRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawOplateRSRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxOplatyWJednaGrupeRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxOplatySuma1RB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWstawZPlikuRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxWP1_RSB = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
            this.adxWP1Ustal = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxEditWP1BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxEditTextWP1BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWP2_RSB = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
            this.adxWP2Ustal = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxEditWP2BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxEditTextWP2BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWP3_RSB = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
            this.adxWP3Ustal = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxEditWP3BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxEditTextWP3BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWP4_RSB = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
            this.adxWP4Ustal = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxEditWP4BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxEditTextWP4BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWP5_RSB = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
            this.adxWP5Ustal = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxEditWP5BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxEditTextWP5BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWP6_RSB = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
            this.adxWP6Ustal = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxEditWP6BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxEditTextWP6BT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxDravoliaCCRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxDoRepAiRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxCcZalogujRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxCcLoginRL = new AddinExpress.MSO.ADXRibbonLabel(this.components);
            this.adxEKWRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxEKWRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxEKWNewRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxEKWViewXmlRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxUstawieniaRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxLoginLinkRB = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
            this.adxRibbonMenu1 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxLoginLinkChangeRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxPodpisRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxPodpiszCertRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxInneRG = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxTekstRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxLiczbaRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxWykresoujRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxImportRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxDoRepRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxKolorujRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxPokazZakladki = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxListaZakladek = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxTylkoIkony = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxKonwerterRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxParametryRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxPomocZdalnaRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxHelpdeskRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxSzkoleniaRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRejestracjaRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxOProgramieRB = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonButton1 = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonButton2 = new AddinExpress.MSO.ADXRibbonButton(this.components);
            // 
            // adxEdytorCBar
            // 
            this.adxEdytorCBar.CommandBarName = "Dravolia Edytor";
            this.adxEdytorCBar.CommandBarTag = "4e4a12df-aade-429c-8392-d4dffe8ea6cb";
            this.adxEdytorCBar.Controls.Add(this.adxDataGroupCBP);
            this.adxEdytorCBar.Controls.Add(this.adxNotariuszCBB);
            this.adxEdytorCBar.Controls.Add(this.adxOsobaGroupCBP);
            this.adxEdytorCBar.Controls.Add(this.adxTytulAktuGroupCBP);
            this.adxEdytorCBar.Controls.Add(this.adxParagrafyGroupCBP);
            this.adxEdytorCBar.Controls.Add(this.adxOplatyGroupCBP);
            this.adxEdytorCBar.Controls.Add(this.adxWstawZPlikuCBP);
            this.adxEdytorCBar.Controls.Add(this.adxStatystykaCBB);
            this.adxEdytorCBar.Controls.Add(this.adxTekstCBB);
            this.adxEdytorCBar.Controls.Add(this.adxWstawLiczbeCBB);
            this.adxEdytorCBar.Controls.Add(this.adxWykreskujCBB);
            this.adxEdytorCBar.Controls.Add(this.adxImportCBP);
            this.adxEdytorCBar.Controls.Add(this.adxDoRepertoriumCBB);
            this.adxEdytorCBar.Controls.Add(this.adxParabetryCBP);
            this.adxEdytorCBar.Description = "Dodatek Dravolia do pisania aktów notarialnych.";
            this.adxEdytorCBar.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaWord;
            this.adxEdytorCBar.UpdateCounter = 10;
            // 
            // adxDataGroupCBP
            // 
            this.adxDataGroupCBP.Caption = "Data";
            this.adxDataGroupCBP.Controls.Add(this.adxWstawDateCBB);
            this.adxDataGroupCBP.Controls.Add(this.adxUsunDateCBB);
            this.adxDataGroupCBP.ControlTag = "bb246b2a-0f33-4650-8c58-1bc0f057ed8b";
            this.adxDataGroupCBP.UpdateCounter = 2;
            // 
            // adxWstawDateCBB
            // 
            this.adxWstawDateCBB.Caption = "Wstaw";
            this.adxWstawDateCBB.ControlTag = "7abb8286-aa7b-4bac-a1c5-a8aac4642d15";
            this.adxWstawDateCBB.DescriptionText = "Wstawia datę do dokumemtu i tekstu.";
            this.adxWstawDateCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawDateCBB.UpdateCounter = 5;
            this.adxWstawDateCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawDateCBB_Click);
            // 
            // adxUsunDateCBB
            // 
            this.adxUsunDateCBB.Caption = "Usuń";
            this.adxUsunDateCBB.ControlTag = "8df34bed-61a4-45b6-9508-7a4d90db203f";
            this.adxUsunDateCBB.DescriptionText = "Usuwa datę z dokumemtu.";
            this.adxUsunDateCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxUsunDateCBB.UpdateCounter = 5;
            this.adxUsunDateCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxUsunDateCBB_Click);
            // 
            // adxNotariuszCBB
            // 
            this.adxNotariuszCBB.Caption = "Notariusz";
            this.adxNotariuszCBB.ControlTag = "0b782900-a2d0-4852-81bb-f3dcdb7029dc";
            this.adxNotariuszCBB.DescriptionText = "Wstawia bądź edytuje notariusza dla dokumentu.";
            this.adxNotariuszCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxNotariuszCBB.UpdateCounter = 5;
            this.adxNotariuszCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxNotariuszCBB_Click);
            // 
            // adxOsobaGroupCBP
            // 
            this.adxOsobaGroupCBP.Caption = "Osoba";
            this.adxOsobaGroupCBP.Controls.Add(this.adxWstawOsobeCBB);
            this.adxOsobaGroupCBP.Controls.Add(this.adxWstawOsobeZbazyCBB);
            this.adxOsobaGroupCBP.Controls.Add(this.adxPrzeksztalcWOsobeCBB);
            this.adxOsobaGroupCBP.Controls.Add(this.adxUsunOsobeCBB);
            this.adxOsobaGroupCBP.ControlTag = "0fd381f1-8917-4cee-9880-deb578a585a1";
            this.adxOsobaGroupCBP.UpdateCounter = 2;
            // 
            // adxWstawOsobeCBB
            // 
            this.adxWstawOsobeCBB.Caption = "Wstaw";
            this.adxWstawOsobeCBB.ControlTag = "d4d1ab76-0a39-477e-90c0-036b5a71073a";
            this.adxWstawOsobeCBB.DescriptionText = "Wstawia pustą osobę z zakładkami.";
            this.adxWstawOsobeCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOsobeCBB.UpdateCounter = 5;
            this.adxWstawOsobeCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawOsobeCBB_Click);
            // 
            // adxWstawOsobeZbazyCBB
            // 
            this.adxWstawOsobeZbazyCBB.Caption = "Wstaw z bazy";
            this.adxWstawOsobeZbazyCBB.ControlTag = "0cbc90b0-a217-4944-bb0a-16fe8b514f1c";
            this.adxWstawOsobeZbazyCBB.DescriptionText = "Wstawia osobę z bazy.";
            this.adxWstawOsobeZbazyCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOsobeZbazyCBB.UpdateCounter = 5;
            this.adxWstawOsobeZbazyCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawOsobeZbazyCBB_Click);
            // 
            // adxPrzeksztalcWOsobeCBB
            // 
            this.adxPrzeksztalcWOsobeCBB.Caption = "Oznacz osobę";
            this.adxPrzeksztalcWOsobeCBB.ControlTag = "657acdf8-8276-4faf-ab61-a793760ec79b";
            this.adxPrzeksztalcWOsobeCBB.DescriptionText = "Oznacza tekst jako osobę.";
            this.adxPrzeksztalcWOsobeCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcWOsobeCBB.UpdateCounter = 5;
            this.adxPrzeksztalcWOsobeCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPrzeksztalcWOsobeCBB_Click);
            // 
            // adxUsunOsobeCBB
            // 
            this.adxUsunOsobeCBB.Caption = "Usuń";
            this.adxUsunOsobeCBB.ControlTag = "0d480f43-8b9d-4ca1-848c-e14ee82574ca";
            this.adxUsunOsobeCBB.DescriptionText = "Usuwa osobę z dokumentu, usuwa zakładki.";
            this.adxUsunOsobeCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxUsunOsobeCBB.UpdateCounter = 5;
            this.adxUsunOsobeCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxUsunOsobeCBB_Click);
            // 
            // adxTytulAktuGroupCBP
            // 
            this.adxTytulAktuGroupCBP.Caption = "Tytuł aktu";
            this.adxTytulAktuGroupCBP.Controls.Add(this.adxPrzeksztalcWTytulCBB);
            this.adxTytulAktuGroupCBP.Controls.Add(this.adxUsunTytulCBB);
            this.adxTytulAktuGroupCBP.ControlTag = "c9aabfb1-389d-4b30-86cb-8f1818ec1b61";
            this.adxTytulAktuGroupCBP.UpdateCounter = 2;
            // 
            // adxPrzeksztalcWTytulCBB
            // 
            this.adxPrzeksztalcWTytulCBB.Caption = "Oznacz tytuł";
            this.adxPrzeksztalcWTytulCBB.ControlTag = "0d0d4e8f-a70e-452d-9363-55b4f89c2e54";
            this.adxPrzeksztalcWTytulCBB.DescriptionText = "Oznacza tekst w tytuł czynności.";
            this.adxPrzeksztalcWTytulCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcWTytulCBB.UpdateCounter = 5;
            this.adxPrzeksztalcWTytulCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPrzeksztalcWTytulCBB_Click);
            // 
            // adxUsunTytulCBB
            // 
            this.adxUsunTytulCBB.Caption = "Usuń";
            this.adxUsunTytulCBB.ControlTag = "af7372eb-f588-4b8b-b21d-df93e806be3c";
            this.adxUsunTytulCBB.DescriptionText = "Usuwa tytuł czynności.";
            this.adxUsunTytulCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxUsunTytulCBB.UpdateCounter = 5;
            this.adxUsunTytulCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxUsunTytulCBB_Click);
            // 
            // adxParagrafyGroupCBP
            // 
            this.adxParagrafyGroupCBP.Caption = "Paragrafy";
            this.adxParagrafyGroupCBP.Controls.Add(this.adxWstawParagrafCBB);
            this.adxParagrafyGroupCBP.Controls.Add(this.adxPrzeksztalcWParagrafCBB);
            this.adxParagrafyGroupCBP.Controls.Add(this.adxUsunParagrafCBB);
            this.adxParagrafyGroupCBP.ControlTag = "b6bdf2fb-2762-48d3-b8ac-294f8e082b81";
            this.adxParagrafyGroupCBP.UpdateCounter = 2;
            // 
            // adxWstawParagrafCBB
            // 
            this.adxWstawParagrafCBB.Caption = "Wstaw";
            this.adxWstawParagrafCBB.ControlTag = "3b7c1885-c767-48b4-bff6-c9f44b1a6444";
            this.adxWstawParagrafCBB.DescriptionText = "Wstawia paragraf do dokumentu";
            this.adxWstawParagrafCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawParagrafCBB.UpdateCounter = 5;
            this.adxWstawParagrafCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawParagrafCBB_Click);
            // 
            // adxPrzeksztalcWParagrafCBB
            // 
            this.adxPrzeksztalcWParagrafCBB.Caption = "Oznacz";
            this.adxPrzeksztalcWParagrafCBB.ControlTag = "8216a026-5dfc-4d32-94c8-4cf81f3151aa";
            this.adxPrzeksztalcWParagrafCBB.DescriptionText = "Oznacza zaznaczony tekst w paragraf.";
            this.adxPrzeksztalcWParagrafCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcWParagrafCBB.UpdateCounter = 5;
            this.adxPrzeksztalcWParagrafCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPrzeksztalcWParagrafCBB_Click);
            // 
            // adxUsunParagrafCBB
            // 
            this.adxUsunParagrafCBB.Caption = "Usuń";
            this.adxUsunParagrafCBB.ControlTag = "14c56582-e43d-4b5c-90f6-ecd4f5a95469";
            this.adxUsunParagrafCBB.DescriptionText = "Usuwa paragraf z dokumentu.";
            this.adxUsunParagrafCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxUsunParagrafCBB.UpdateCounter = 5;
            this.adxUsunParagrafCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxUsunParagrafCBB_Click);
            // 
            // adxOplatyGroupCBP
            // 
            this.adxOplatyGroupCBP.Caption = "Opłaty";
            this.adxOplatyGroupCBP.Controls.Add(this.adxPrzeksztalcWOplateCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxBazaOplatCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxOplatyDoBazyCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxWstawGrupeOplatCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxWstawOplateNotarialnaCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxWstawOplateVatCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxWstawOplateSadowaCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxWstawOplateSkarbowaCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxWstawOplateSDCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxWstawOplatePCCCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxWstawOplateZaKsiegiCBB);
            this.adxOplatyGroupCBP.Controls.Add(this.adxPrzeksztalcOplatyWJednGrupeCBB);
            this.adxOplatyGroupCBP.ControlTag = "3d3354b0-1370-4f7d-9412-86fdf3255d24";
            this.adxOplatyGroupCBP.UpdateCounter = 2;
            // 
            // adxPrzeksztalcWOplateCBB
            // 
            this.adxPrzeksztalcWOplateCBB.Caption = "Oznacz";
            this.adxPrzeksztalcWOplateCBB.ControlTag = "428c1fde-467d-4c3b-b991-c7f2c8204689";
            this.adxPrzeksztalcWOplateCBB.DescriptionText = "Oznacza i przekształca zaznaczony tekst w opłatę.";
            this.adxPrzeksztalcWOplateCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcWOplateCBB.UpdateCounter = 5;
            this.adxPrzeksztalcWOplateCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPrzeksztalcWOplateCBB_Click);
            // 
            // adxBazaOplatCBB
            // 
            this.adxBazaOplatCBB.Caption = "Baza";
            this.adxBazaOplatCBB.ControlTag = "dfc4a772-b5f6-4fb5-8be3-d0ccb456b62b";
            this.adxBazaOplatCBB.DescriptionText = "Wczytuje opłaty z bazy.";
            this.adxBazaOplatCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxBazaOplatCBB.UpdateCounter = 5;
            this.adxBazaOplatCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxBazaOplatCBB_Click);
            // 
            // adxOplatyDoBazyCBB
            // 
            this.adxOplatyDoBazyCBB.Caption = "Do bazy";
            this.adxOplatyDoBazyCBB.ControlTag = "04f50990-bc28-428a-b749-26b2dd810159";
            this.adxOplatyDoBazyCBB.DescriptionText = "Zapisuje opłaty do bazy opłat.";
            this.adxOplatyDoBazyCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxOplatyDoBazyCBB.UpdateCounter = 5;
            this.adxOplatyDoBazyCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxOplatyDoBazyCBB_Click);
            // 
            // adxWstawGrupeOplatCBB
            // 
            this.adxWstawGrupeOplatCBB.Caption = "Wstaw grupę";
            this.adxWstawGrupeOplatCBB.ControlTag = "9bbed37a-d4e1-42cd-a20b-7c1e62a810c2";
            this.adxWstawGrupeOplatCBB.DescriptionText = "Wstawia grupe opłat do dokumentu.";
            this.adxWstawGrupeOplatCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawGrupeOplatCBB.UpdateCounter = 5;
            this.adxWstawGrupeOplatCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawGrupeOplatCBB_Click);
            // 
            // adxWstawOplateNotarialnaCBB
            // 
            this.adxWstawOplateNotarialnaCBB.Caption = "Wstaw notarialną";
            this.adxWstawOplateNotarialnaCBB.ControlTag = "d62b99cf-9140-497e-aa95-538367e72fba";
            this.adxWstawOplateNotarialnaCBB.DescriptionText = "Wstawia opłate notarialna do dokumentu.";
            this.adxWstawOplateNotarialnaCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateNotarialnaCBB.UpdateCounter = 5;
            this.adxWstawOplateNotarialnaCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawOplateNotarialnaCBB_Click);
            // 
            // adxWstawOplateVatCBB
            // 
            this.adxWstawOplateVatCBB.Caption = "Wstaw VAT";
            this.adxWstawOplateVatCBB.ControlTag = "7338556c-eda8-4ff6-9b12-e6a9e456936e";
            this.adxWstawOplateVatCBB.DescriptionText = "Wstawia podatek VAT do dokumentu.";
            this.adxWstawOplateVatCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateVatCBB.UpdateCounter = 5;
            this.adxWstawOplateVatCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawOplateVatCBB_Click);
            // 
            // adxWstawOplateSadowaCBB
            // 
            this.adxWstawOplateSadowaCBB.Caption = "Wstaw sądową";
            this.adxWstawOplateSadowaCBB.ControlTag = "b4364a02-03c0-42e6-9eb1-a16230f3954e";
            this.adxWstawOplateSadowaCBB.DescriptionText = "Wstawia opłatę sądową do dokumentu";
            this.adxWstawOplateSadowaCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateSadowaCBB.UpdateCounter = 5;
            this.adxWstawOplateSadowaCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawOplateSadowaCBB_Click);
            // 
            // adxWstawOplateSkarbowaCBB
            // 
            this.adxWstawOplateSkarbowaCBB.Caption = "Wstaw skarbową";
            this.adxWstawOplateSkarbowaCBB.ControlTag = "237784a2-82b3-4b32-8147-3894c3cf7df0";
            this.adxWstawOplateSkarbowaCBB.DescriptionText = "Wstawia opłatę skarbową do dokumentu.";
            this.adxWstawOplateSkarbowaCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateSkarbowaCBB.UpdateCounter = 6;
            this.adxWstawOplateSkarbowaCBB.Visible = false;
            this.adxWstawOplateSkarbowaCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawOplateSkarbowaCBB_Click);
            // 
            // adxWstawOplateSDCBB
            // 
            this.adxWstawOplateSDCBB.Caption = "Wstaw SD";
            this.adxWstawOplateSDCBB.ControlTag = "dff62721-8320-4670-8aa6-771332366f75";
            this.adxWstawOplateSDCBB.DescriptionText = "Wstawia opłatę od spadków i darowizn do dokumentu.";
            this.adxWstawOplateSDCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateSDCBB.UpdateCounter = 5;
            this.adxWstawOplateSDCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawOplateSDCBB_Click);
            // 
            // adxWstawOplatePCCCBB
            // 
            this.adxWstawOplatePCCCBB.Caption = "Wstaw PCC";
            this.adxWstawOplatePCCCBB.ControlTag = "ec137dde-300a-4472-a995-fe8bbde08bc2";
            this.adxWstawOplatePCCCBB.DescriptionText = "Wstawia opłatę od czynności cywilno prawnych do dokumentu.";
            this.adxWstawOplatePCCCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplatePCCCBB.UpdateCounter = 5;
            this.adxWstawOplatePCCCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawOplatePCCCBB_Click);
            // 
            // adxWstawOplateZaKsiegiCBB
            // 
            this.adxWstawOplateZaKsiegiCBB.Caption = "Wstaw za ksiegę wieczystą";
            this.adxWstawOplateZaKsiegiCBB.ControlTag = "e0009ed2-401c-43e6-91e0-97dffe79eadb";
            this.adxWstawOplateZaKsiegiCBB.DescriptionText = "Wstawis opłatę za ksiegę wieczystą do dokumentu.";
            this.adxWstawOplateZaKsiegiCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateZaKsiegiCBB.UpdateCounter = 6;
            this.adxWstawOplateZaKsiegiCBB.Visible = false;
            this.adxWstawOplateZaKsiegiCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawOplateZaKsiegiCBB_Click);
            // 
            // adxPrzeksztalcOplatyWJednGrupeCBB
            // 
            this.adxPrzeksztalcOplatyWJednGrupeCBB.Caption = "Oznacz jako jedna grupa";
            this.adxPrzeksztalcOplatyWJednGrupeCBB.ControlTag = "d7b9056d-9e70-4ab5-90bd-be0227268064";
            this.adxPrzeksztalcOplatyWJednGrupeCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcOplatyWJednGrupeCBB.UpdateCounter = 4;
            this.adxPrzeksztalcOplatyWJednGrupeCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPrzeksztalcOplatyWJednGrupeCBB_Click);
            // 
            // adxWstawZPlikuCBP
            // 
            this.adxWstawZPlikuCBP.Caption = "Wstaw z pliku";
            this.adxWstawZPlikuCBP.Controls.Add(this.adxWP1CBB);
            this.adxWstawZPlikuCBP.Controls.Add(this.adxWP2CBB);
            this.adxWstawZPlikuCBP.Controls.Add(this.adxWP3CBB);
            this.adxWstawZPlikuCBP.Controls.Add(this.adxWP4CBB);
            this.adxWstawZPlikuCBP.Controls.Add(this.adxWP5CBB);
            this.adxWstawZPlikuCBP.Controls.Add(this.adxWP6CBB);
            this.adxWstawZPlikuCBP.ControlTag = "dc613623-5a1e-43fc-a970-f3f8bbce981c";
            this.adxWstawZPlikuCBP.UpdateCounter = 2;
            // 
            // adxWP1CBB
            // 
            this.adxWP1CBB.Caption = "WP1";
            this.adxWP1CBB.ControlTag = "dc72b35a-f4da-4708-aab5-b310078259e5";
            this.adxWP1CBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP1CBB.UpdateCounter = 4;
            this.adxWP1CBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWPCBB_Click);
            // 
            // adxWP2CBB
            // 
            this.adxWP2CBB.Caption = "WP2";
            this.adxWP2CBB.ControlTag = "31ad3d2b-25f0-4f24-82fa-c58189bedf46";
            this.adxWP2CBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP2CBB.UpdateCounter = 4;
            this.adxWP2CBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWPCBB_Click);
            // 
            // adxWP3CBB
            // 
            this.adxWP3CBB.Caption = "WP3";
            this.adxWP3CBB.ControlTag = "f0ccbfdd-4df3-4522-b60f-c6cfdedeb9d3";
            this.adxWP3CBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP3CBB.UpdateCounter = 4;
            this.adxWP3CBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWPCBB_Click);
            // 
            // adxWP4CBB
            // 
            this.adxWP4CBB.Caption = "WP4";
            this.adxWP4CBB.ControlTag = "4399e87a-7800-4d6d-bd5a-72121779b9c4";
            this.adxWP4CBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP4CBB.UpdateCounter = 4;
            this.adxWP4CBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWPCBB_Click);
            // 
            // adxWP5CBB
            // 
            this.adxWP5CBB.Caption = "WP5";
            this.adxWP5CBB.ControlTag = "112c1b7e-c28c-4212-8227-33e033cfa428";
            this.adxWP5CBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP5CBB.UpdateCounter = 4;
            this.adxWP5CBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWPCBB_Click);
            // 
            // adxWP6CBB
            // 
            this.adxWP6CBB.Caption = "WP6";
            this.adxWP6CBB.ControlTag = "8352bab4-974b-4dcf-a21b-cd07b6fcd255";
            this.adxWP6CBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP6CBB.UpdateCounter = 4;
            this.adxWP6CBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWPCBB_Click);
            // 
            // adxStatystykaCBB
            // 
            this.adxStatystykaCBB.Caption = "Statystyka";
            this.adxStatystykaCBB.ControlTag = "3e04faa4-0b44-4e1d-8e45-c0bd08b64a8a";
            this.adxStatystykaCBB.DescriptionText = "Pozwala określić statystykę.";
            this.adxStatystykaCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxStatystykaCBB.UpdateCounter = 5;
            this.adxStatystykaCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxStatystykaCBB_Click);
            // 
            // adxTekstCBB
            // 
            this.adxTekstCBB.Caption = "Tekst";
            this.adxTekstCBB.ControlTag = "bb1587c9-c318-4843-b2a6-6a86e69fcd7e";
            this.adxTekstCBB.DescriptionText = "Wstawia zdefiniowany tekst.";
            this.adxTekstCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxTekstCBB.UpdateCounter = 5;
            this.adxTekstCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxTekstCBB_Click);
            // 
            // adxWstawLiczbeCBB
            // 
            this.adxWstawLiczbeCBB.Caption = "Wstaw liczbę";
            this.adxWstawLiczbeCBB.ControlTag = "ae1477d8-7698-4d1c-bdf9-b2831769ab34";
            this.adxWstawLiczbeCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawLiczbeCBB.UpdateCounter = 4;
            this.adxWstawLiczbeCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWstawLiczbeCBB_Click);
            // 
            // adxWykreskujCBB
            // 
            this.adxWykreskujCBB.Caption = "Wykreskuj";
            this.adxWykreskujCBB.ControlTag = "f6de1bb7-d602-4d3a-a883-1b55b5790cd9";
            this.adxWykreskujCBB.DescriptionText = "Wykreskowuje zaznaczona cześć dokumentu.";
            this.adxWykreskujCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWykreskujCBB.UpdateCounter = 5;
            this.adxWykreskujCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxWykreskujCBB_Click);
            // 
            // adxImportCBP
            // 
            this.adxImportCBP.Caption = "Import";
            this.adxImportCBP.ControlTag = "1b5aace9-933c-48d2-b2ce-682fb4a6a8a0";
            this.adxImportCBP.DescriptionText = "Importuje treść dokumentów edytora akt (.not)";
            this.adxImportCBP.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxImportCBP.UpdateCounter = 5;
            this.adxImportCBP.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxImportCBP_Click);
            // 
            // adxDoRepertoriumCBB
            // 
            this.adxDoRepertoriumCBB.Caption = "Do repertorium";
            this.adxDoRepertoriumCBB.ControlTag = "d8d13d15-a87b-4ea4-a5ed-a0276520c309";
            this.adxDoRepertoriumCBB.DescriptionText = "Wysyła gotowy dokument do repertorium.";
            this.adxDoRepertoriumCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxDoRepertoriumCBB.UpdateCounter = 5;
            this.adxDoRepertoriumCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxDoRepertoriumCBB_Click);
            // 
            // adxParabetryCBP
            // 
            this.adxParabetryCBP.Caption = "Parametry";
            this.adxParabetryCBP.Controls.Add(this.adxZmienParametryCBB);
            this.adxParabetryCBP.Controls.Add(this.adxBazaDanychCBB);
            this.adxParabetryCBP.Controls.Add(this.adxPomocZdalnaCBB);
            this.adxParabetryCBP.Controls.Add(this.adxRejestracjaCBB);
            this.adxParabetryCBP.Controls.Add(this.adxOProgramieCBB);
            this.adxParabetryCBP.ControlTag = "4010e89b-15fa-4495-b083-fba504cb9a09";
            this.adxParabetryCBP.UpdateCounter = 2;
            // 
            // adxZmienParametryCBB
            // 
            this.adxZmienParametryCBB.Caption = "Zmień parametry";
            this.adxZmienParametryCBB.ControlTag = "dab8ac91-a0d2-469d-9c77-c74afe6a7ee2";
            this.adxZmienParametryCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxZmienParametryCBB.UpdateCounter = 4;
            this.adxZmienParametryCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxZmienParametryCBB_Click);
            // 
            // adxBazaDanychCBB
            // 
            this.adxBazaDanychCBB.Caption = "Baza danych";
            this.adxBazaDanychCBB.ControlTag = "2821eb5a-f99e-4bd9-b3ba-ae352a3f4e9b";
            this.adxBazaDanychCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxBazaDanychCBB.UpdateCounter = 4;
            this.adxBazaDanychCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxBazaDanychCBB_Click);
            // 
            // adxPomocZdalnaCBB
            // 
            this.adxPomocZdalnaCBB.Caption = "Pomoc zdalna";
            this.adxPomocZdalnaCBB.ControlTag = "9cd5f93d-7763-4ff7-9615-6176f8ba3e90";
            this.adxPomocZdalnaCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPomocZdalnaCBB.UpdateCounter = 4;
            this.adxPomocZdalnaCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPomocZdalnaCBB_Click);
            // 
            // adxRejestracjaCBB
            // 
            this.adxRejestracjaCBB.Caption = "Rejestracja";
            this.adxRejestracjaCBB.ControlTag = "49963ff8-3d9b-43b9-8fe7-65b26c69cb8b";
            this.adxRejestracjaCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRejestracjaCBB.UpdateCounter = 4;
            this.adxRejestracjaCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxRejestracjaCBB_Click);
            // 
            // adxOProgramieCBB
            // 
            this.adxOProgramieCBB.Caption = "O programie";
            this.adxOProgramieCBB.ControlTag = "68a17d43-faf4-464c-9e88-bdea3bcb8423";
            this.adxOProgramieCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxOProgramieCBB.UpdateCounter = 4;
            this.adxOProgramieCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxOProgramieCBB_Click);
            // 
            // adxWordTaskPanesManager1
            // 
            this.adxWordTaskPanesManager1.SetOwner(this);
            // 
            // adxEdytorRibbonContextMenu
            // 
            this.adxEdytorRibbonContextMenu.ContextMenuNames.AddRange(new string[] {
            "Word.ContextMenuList",
            "Word.ContextMenuSpell",
            "Word.ContextMenuText"});
            this.adxEdytorRibbonContextMenu.Controls.Add(this.adxPrzeksztalcWOsobeRibB);
            this.adxEdytorRibbonContextMenu.Controls.Add(this.adxUsunOsobeRibB);
            this.adxEdytorRibbonContextMenu.Controls.Add(this.adxPrzeksztalcWTytolRibB);
            this.adxEdytorRibbonContextMenu.Controls.Add(this.adxUsunTytolRibB);
            this.adxEdytorRibbonContextMenu.Controls.Add(this.adxPrzeksztalcWParagrafRibB);
            this.adxEdytorRibbonContextMenu.Controls.Add(this.adxUsunParagrafRibB);
            this.adxEdytorRibbonContextMenu.Controls.Add(this.adxPrzeksztalcWOplateRibB);
            this.adxEdytorRibbonContextMenu.Controls.Add(this.adxOplatyDoBazyRibB);
            this.adxEdytorRibbonContextMenu.Controls.Add(this.adxGropojOplatyRibB);
            this.adxEdytorRibbonContextMenu.Controls.Add(this.adxPrzeliczVatRibB);
            this.adxEdytorRibbonContextMenu.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxPrzeksztalcWOsobeRibB
            // 
            this.adxPrzeksztalcWOsobeRibB.Caption = "Oznacz osobę";
            this.adxPrzeksztalcWOsobeRibB.Id = "adxRibbonButton_8ac0733f65654d4f90e567c56c47dffe";
            this.adxPrzeksztalcWOsobeRibB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcWOsobeRibB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPrzeksztalcWOsobeRibB.Visible = false;
            this.adxPrzeksztalcWOsobeRibB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPrzeksztalcWOsobeRB_OnClick);
            // 
            // adxUsunOsobeRibB
            // 
            this.adxUsunOsobeRibB.Caption = "Usuń osobę";
            this.adxUsunOsobeRibB.Id = "adxRibbonButton_234fe6df876f49189d9cf50fc242643c";
            this.adxUsunOsobeRibB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxUsunOsobeRibB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxUsunOsobeRibB.Visible = false;
            this.adxUsunOsobeRibB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxUsunOsobeRB_OnClick);
            // 
            // adxPrzeksztalcWTytolRibB
            // 
            this.adxPrzeksztalcWTytolRibB.Caption = "Oznacz tytuł";
            this.adxPrzeksztalcWTytolRibB.Id = "adxRibbonButton_c95c8b6d46aa4725a937cd253cba57e1";
            this.adxPrzeksztalcWTytolRibB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcWTytolRibB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPrzeksztalcWTytolRibB.Visible = false;
            this.adxPrzeksztalcWTytolRibB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxTytulZaznaczRB_OnClick);
            // 
            // adxUsunTytolRibB
            // 
            this.adxUsunTytolRibB.Caption = "Usuń tytuł";
            this.adxUsunTytolRibB.Id = "adxRibbonButton_74148934f35a48d0bca3e5b73414dea0";
            this.adxUsunTytolRibB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxUsunTytolRibB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxUsunTytolRibB.Visible = false;
            this.adxUsunTytolRibB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxTytulUsunRB_OnClick);
            // 
            // adxPrzeksztalcWParagrafRibB
            // 
            this.adxPrzeksztalcWParagrafRibB.Caption = "Oznacz paragraf";
            this.adxPrzeksztalcWParagrafRibB.Id = "adxRibbonButton_9013d9b36af549818cd7a302fcfca723";
            this.adxPrzeksztalcWParagrafRibB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcWParagrafRibB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPrzeksztalcWParagrafRibB.Visible = false;
            this.adxPrzeksztalcWParagrafRibB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPrzeksztalcParagrafRB_OnClick);
            // 
            // adxUsunParagrafRibB
            // 
            this.adxUsunParagrafRibB.Caption = "Usuń paragraf";
            this.adxUsunParagrafRibB.Id = "adxRibbonButton_1ce899bf627448cf834e5b944cdbfc59";
            this.adxUsunParagrafRibB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxUsunParagrafRibB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxUsunParagrafRibB.Visible = false;
            this.adxUsunParagrafRibB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxParagrafUsunRB_OnClick);
            // 
            // adxPrzeksztalcWOplateRibB
            // 
            this.adxPrzeksztalcWOplateRibB.Caption = "Oznacz opłatę";
            this.adxPrzeksztalcWOplateRibB.Id = "adxRibbonButton_726f905b5ca4444db58f912fccad8c41";
            this.adxPrzeksztalcWOplateRibB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcWOplateRibB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPrzeksztalcWOplateRibB.Visible = false;
            this.adxPrzeksztalcWOplateRibB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPrzeksztalcOplataRB_OnClick);
            // 
            // adxOplatyDoBazyRibB
            // 
            this.adxOplatyDoBazyRibB.Caption = "Opłaty do bazy";
            this.adxOplatyDoBazyRibB.Id = "adxRibbonButton_122490a6087e47d69b6e81bce020bbfe";
            this.adxOplatyDoBazyRibB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxOplatyDoBazyRibB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxOplatyDoBazyRibB.Visible = false;
            this.adxOplatyDoBazyRibB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxOplatyDoBazyRB_OnClick);
            // 
            // adxGropojOplatyRibB
            // 
            this.adxGropojOplatyRibB.Caption = "Grupuj opłaty";
            this.adxGropojOplatyRibB.Id = "adxRibbonButton_2e9bc9f8c87b4b19b71c1858c22d30ee";
            this.adxGropojOplatyRibB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxGropojOplatyRibB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxGropojOplatyRibB.Visible = false;
            this.adxGropojOplatyRibB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxOplatyWJednaGrupeRB_OnClick);
            // 
            // adxPrzeliczVatRibB
            // 
            this.adxPrzeliczVatRibB.Caption = "Przelicz VAT";
            this.adxPrzeliczVatRibB.Id = "adxRibbonButton_fedb8f51566546658a94d7db1f1801e7";
            this.adxPrzeliczVatRibB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeliczVatRibB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPrzeliczVatRibB.Visible = false;
            this.adxPrzeliczVatRibB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPrzeliczVatRibB_OnClick);
            // 
            // adxWordEvents
            // 
            this.adxWordEvents.DocumentBeforeSave += new AddinExpress.MSO.ADXHostBeforeSave_EventHandler(this.adxWordEvents_DocumentBeforeSave);
            this.adxWordEvents.DocumentChange += new EventHandler(this.adxWordEvents_DocumentChange);
            this.adxWordEvents.DocumentOpen += new AddinExpress.MSO.ADXHostActiveObject_EventHandler(this.adxWordEvents_DocumentOpen);
            this.adxWordEvents.NewDocument += new AddinExpress.MSO.ADXHostActiveObject_EventHandler(this.adxWordEvents_NewDocument);
            this.adxWordEvents.Startup += new EventHandler(this.adxWordEvents_Startup);
            this.adxWordEvents.WindowBeforeDoubleClick += new AddinExpress.MSO.ADXHostBeforeAction_EventHandler(this.adxWordEvents_WindowBeforeDoubleClick);
            this.adxWordEvents.WindowBeforeRightClick += new AddinExpress.MSO.ADXHostBeforeAction_EventHandler(this.adxWordEvents_WindowBeforeRightClick);
            // 
            // adxTextContextMenu
            // 
            this.adxTextContextMenu.CommandBarName = "Text";
            this.adxTextContextMenu.CommandBarTag = "dc7344e8-840d-429c-af79-fc80f0f4c47b";
            this.adxTextContextMenu.Controls.Add(this.zaznaczOsobeAdxCBB);
            this.adxTextContextMenu.Controls.Add(this.usunOsobeAdxCBB);
            this.adxTextContextMenu.Controls.Add(this.zaznaczTytulAdxCBB);
            this.adxTextContextMenu.Controls.Add(this.usunTytulAdxCBB);
            this.adxTextContextMenu.Controls.Add(this.zaznaczParagrafAdxCBB);
            this.adxTextContextMenu.Controls.Add(this.usunParagrafAdxCBB);
            this.adxTextContextMenu.Controls.Add(this.zaznaczOplateAdxCBB);
            this.adxTextContextMenu.Controls.Add(this.doBazyOplatyAdxCBB);
            this.adxTextContextMenu.Controls.Add(this.grupujOplatyAdxCBB);
            this.adxTextContextMenu.Controls.Add(this.przeliczVatAdxCBB);
            this.adxTextContextMenu.SupportedApp = AddinExpress.MSO.ADXOfficeHostApp.ohaWord;
            this.adxTextContextMenu.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaWord;
            this.adxTextContextMenu.UpdateCounter = 6;
            // 
            // zaznaczOsobeAdxCBB
            // 
            this.zaznaczOsobeAdxCBB.Caption = "Oznacz osobę";
            this.zaznaczOsobeAdxCBB.ControlTag = "d0006835-3599-464e-8948-23a5d4b33f10";
            this.zaznaczOsobeAdxCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.zaznaczOsobeAdxCBB.UpdateCounter = 5;
            this.zaznaczOsobeAdxCBB.Visible = false;
            this.zaznaczOsobeAdxCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPrzeksztalcWOsobeCBB_Click);
            // 
            // usunOsobeAdxCBB
            // 
            this.usunOsobeAdxCBB.Caption = "Usuń osobę";
            this.usunOsobeAdxCBB.ControlTag = "b1f627b2-7d45-41ec-8b9f-9d547b11b2ba";
            this.usunOsobeAdxCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.usunOsobeAdxCBB.UpdateCounter = 5;
            this.usunOsobeAdxCBB.Visible = false;
            this.usunOsobeAdxCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxUsunOsobeCBB_Click);
            // 
            // zaznaczTytulAdxCBB
            // 
            this.zaznaczTytulAdxCBB.Caption = "Oznacz tytuł";
            this.zaznaczTytulAdxCBB.ControlTag = "606097b2-32c3-4b5c-bebb-8c63c84e41e7";
            this.zaznaczTytulAdxCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.zaznaczTytulAdxCBB.UpdateCounter = 5;
            this.zaznaczTytulAdxCBB.Visible = false;
            this.zaznaczTytulAdxCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPrzeksztalcWTytulCBB_Click);
            // 
            // usunTytulAdxCBB
            // 
            this.usunTytulAdxCBB.Caption = "Usuń tytuł";
            this.usunTytulAdxCBB.ControlTag = "c8ca5714-acec-48ee-95a8-d921f0b09bd1";
            this.usunTytulAdxCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.usunTytulAdxCBB.UpdateCounter = 5;
            this.usunTytulAdxCBB.Visible = false;
            this.usunTytulAdxCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxUsunTytulCBB_Click);
            // 
            // zaznaczParagrafAdxCBB
            // 
            this.zaznaczParagrafAdxCBB.Caption = "Oznacz paragraf";
            this.zaznaczParagrafAdxCBB.ControlTag = "3a5549ba-5790-46d1-9cd1-0ccb76506906";
            this.zaznaczParagrafAdxCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.zaznaczParagrafAdxCBB.UpdateCounter = 5;
            this.zaznaczParagrafAdxCBB.Visible = false;
            this.zaznaczParagrafAdxCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPrzeksztalcWParagrafCBB_Click);
            // 
            // usunParagrafAdxCBB
            // 
            this.usunParagrafAdxCBB.Caption = "Usuń paragraf";
            this.usunParagrafAdxCBB.ControlTag = "f63c2a54-7210-410b-ab59-c03c041153f6";
            this.usunParagrafAdxCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.usunParagrafAdxCBB.UpdateCounter = 5;
            this.usunParagrafAdxCBB.Visible = false;
            this.usunParagrafAdxCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxUsunParagrafCBB_Click);
            // 
            // zaznaczOplateAdxCBB
            // 
            this.zaznaczOplateAdxCBB.Caption = "Oznacz opłatę";
            this.zaznaczOplateAdxCBB.ControlTag = "c93b58be-ca1c-4f86-9f5b-16cbd293e8bc";
            this.zaznaczOplateAdxCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.zaznaczOplateAdxCBB.UpdateCounter = 5;
            this.zaznaczOplateAdxCBB.Visible = false;
            this.zaznaczOplateAdxCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPrzeksztalcWOplateCBB_Click);
            // 
            // doBazyOplatyAdxCBB
            // 
            this.doBazyOplatyAdxCBB.Caption = "Opłaty do bazy";
            this.doBazyOplatyAdxCBB.ControlTag = "dfc21193-a966-422c-aedf-53ccde01b9b0";
            this.doBazyOplatyAdxCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.doBazyOplatyAdxCBB.UpdateCounter = 5;
            this.doBazyOplatyAdxCBB.Visible = false;
            this.doBazyOplatyAdxCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxOplatyDoBazyCBB_Click);
            // 
            // grupujOplatyAdxCBB
            // 
            this.grupujOplatyAdxCBB.Caption = "Grupuj opłaty";
            this.grupujOplatyAdxCBB.ControlTag = "be6c46e2-6c34-4cfa-881f-c014969635e1";
            this.grupujOplatyAdxCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.grupujOplatyAdxCBB.UpdateCounter = 5;
            this.grupujOplatyAdxCBB.Visible = false;
            this.grupujOplatyAdxCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxPrzeksztalcOplatyWJednGrupeCBB_Click);
            // 
            // przeliczVatAdxCBB
            // 
            this.przeliczVatAdxCBB.Caption = "Przelicz VAT";
            this.przeliczVatAdxCBB.ControlTag = "b62d74d4-fa63-4f3f-8f37-69d35fce6d11";
            this.przeliczVatAdxCBB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.przeliczVatAdxCBB.UpdateCounter = 5;
            this.przeliczVatAdxCBB.Visible = false;
            this.przeliczVatAdxCBB.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.przeliczVAT_Click);
            // 
            // ikonyMenuIL
            // 
            this.ikonyMenuIL.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ikonyMenuIL.ImageStream")));
            this.ikonyMenuIL.TransparentColor = System.Drawing.Color.Transparent;
            this.ikonyMenuIL.Images.SetKeyName(0, "date_add.png");
            this.ikonyMenuIL.Images.SetKeyName(1, "date_delete.png");
            this.ikonyMenuIL.Images.SetKeyName(2, "user_gray.png");
            this.ikonyMenuIL.Images.SetKeyName(3, "akt_przeksztac.png");
            this.ikonyMenuIL.Images.SetKeyName(4, "akt_usun.bmp");
            this.ikonyMenuIL.Images.SetKeyName(5, "dorep.png");
            this.ikonyMenuIL.Images.SetKeyName(6, "import.png");
            this.ikonyMenuIL.Images.SetKeyName(7, "liczba.png");
            this.ikonyMenuIL.Images.SetKeyName(8, "oplaty_przeksztalc.png");
            this.ikonyMenuIL.Images.SetKeyName(9, "oplaty_baza.png");
            this.ikonyMenuIL.Images.SetKeyName(10, "oplaty_do_bazy.png");
            this.ikonyMenuIL.Images.SetKeyName(11, "oplaty_GR.png");
            this.ikonyMenuIL.Images.SetKeyName(12, "oplaty_KW.png");
            this.ikonyMenuIL.Images.SetKeyName(13, "oplaty_notarialna.png");
            this.ikonyMenuIL.Images.SetKeyName(14, "oplaty_PCC.png");
            this.ikonyMenuIL.Images.SetKeyName(15, "oplaty_sadowa.png");
            this.ikonyMenuIL.Images.SetKeyName(16, "oplaty_SD.png");
            this.ikonyMenuIL.Images.SetKeyName(17, "oplaty_skarbowa.png");
            this.ikonyMenuIL.Images.SetKeyName(18, "oplaty_VAT.png");
            this.ikonyMenuIL.Images.SetKeyName(19, "oplaty_wjednagrupe.png");
            this.ikonyMenuIL.Images.SetKeyName(20, "paint.png");
            this.ikonyMenuIL.Images.SetKeyName(21, "paragraf_add.bmp");
            this.ikonyMenuIL.Images.SetKeyName(22, "paragraf_del.bmp");
            this.ikonyMenuIL.Images.SetKeyName(23, "paragraf_select.bmp");
            this.ikonyMenuIL.Images.SetKeyName(24, "statystyki.png");
            this.ikonyMenuIL.Images.SetKeyName(25, "tekst.png");
            this.ikonyMenuIL.Images.SetKeyName(26, "user_add.png");
            this.ikonyMenuIL.Images.SetKeyName(27, "user_add_db.png");
            this.ikonyMenuIL.Images.SetKeyName(28, "user_delete.png");
            this.ikonyMenuIL.Images.SetKeyName(29, "user_przeksztalc.png");
            this.ikonyMenuIL.Images.SetKeyName(30, "ustawienia.png");
            this.ikonyMenuIL.Images.SetKeyName(31, "wykreskoj.png");
            this.ikonyMenuIL.Images.SetKeyName(32, "icons.png");
            this.ikonyMenuIL.Images.SetKeyName(33, "date.png");
            this.ikonyMenuIL.Images.SetKeyName(34, "akt.png");
            this.ikonyMenuIL.Images.SetKeyName(35, "paragraf.png");
            this.ikonyMenuIL.Images.SetKeyName(36, "user.png");
            this.ikonyMenuIL.Images.SetKeyName(37, "oplaty.png");
            this.ikonyMenuIL.Images.SetKeyName(38, "paste_word.png");
            this.ikonyMenuIL.Images.SetKeyName(39, "zakladki_show.bmp");
            this.ikonyMenuIL.Images.SetKeyName(40, "help_big.png");
            this.ikonyMenuIL.Images.SetKeyName(41, "youtube.png");
            this.ikonyMenuIL.Images.SetKeyName(42, "ekw-ms_32.png");
            this.ikonyMenuIL.Images.SetKeyName(43, "house_add.png");
            this.ikonyMenuIL.Images.SetKeyName(44, "house_del.png");
            this.ikonyMenuIL.Images.SetKeyName(45, "zakladki_usun.png");
            this.ikonyMenuIL.Images.SetKeyName(46, "oplaty_suma.png");
            this.ikonyMenuIL.Images.SetKeyName(47, "podpisz_dokument.png");
            this.ikonyMenuIL.Images.SetKeyName(48, "oplaty_RS.png");
            this.ikonyMenuIL.Images.SetKeyName(49, "key.png");
            this.ikonyMenuIL.Images.SetKeyName(50, "pomoc_zdalna.png");
            // 
            // ikonyMenu32x32
            // 
            this.ikonyMenu32x32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ikonyMenu32x32.ImageStream")));
            this.ikonyMenu32x32.TransparentColor = System.Drawing.Color.Transparent;
            this.ikonyMenu32x32.Images.SetKeyName(0, "date_add.png");
            this.ikonyMenu32x32.Images.SetKeyName(1, "date_delete.png");
            this.ikonyMenu32x32.Images.SetKeyName(2, "user_gray.png");
            this.ikonyMenu32x32.Images.SetKeyName(3, "akt_przeksztac.png");
            this.ikonyMenu32x32.Images.SetKeyName(4, "akt_usun.bmp");
            this.ikonyMenu32x32.Images.SetKeyName(5, "dorep.png");
            this.ikonyMenu32x32.Images.SetKeyName(6, "import.png");
            this.ikonyMenu32x32.Images.SetKeyName(7, "liczba.png");
            this.ikonyMenu32x32.Images.SetKeyName(8, "oplaty_przeksztalc.png");
            this.ikonyMenu32x32.Images.SetKeyName(9, "oplaty_baza.png");
            this.ikonyMenu32x32.Images.SetKeyName(10, "oplaty_do_bazy.png");
            this.ikonyMenu32x32.Images.SetKeyName(11, "oplaty_GR.png");
            this.ikonyMenu32x32.Images.SetKeyName(12, "oplaty_KW.png");
            this.ikonyMenu32x32.Images.SetKeyName(13, "oplaty_notarialna.png");
            this.ikonyMenu32x32.Images.SetKeyName(14, "oplaty_PCC.png");
            this.ikonyMenu32x32.Images.SetKeyName(15, "oplaty_sadowa.png");
            this.ikonyMenu32x32.Images.SetKeyName(16, "oplaty_SD.png");
            this.ikonyMenu32x32.Images.SetKeyName(17, "oplaty_skarbowa.png");
            this.ikonyMenu32x32.Images.SetKeyName(18, "oplaty_VAT.png");
            this.ikonyMenu32x32.Images.SetKeyName(19, "oplaty_wjednagrupe.png");
            this.ikonyMenu32x32.Images.SetKeyName(20, "paint.png");
            this.ikonyMenu32x32.Images.SetKeyName(21, "paragraf_add.bmp");
            this.ikonyMenu32x32.Images.SetKeyName(22, "paragraf_del.bmp");
            this.ikonyMenu32x32.Images.SetKeyName(23, "paragraf_select.bmp");
            this.ikonyMenu32x32.Images.SetKeyName(24, "statystyki.png");
            this.ikonyMenu32x32.Images.SetKeyName(25, "tekst.png");
            this.ikonyMenu32x32.Images.SetKeyName(26, "user_add.png");
            this.ikonyMenu32x32.Images.SetKeyName(27, "user_add_db.png");
            this.ikonyMenu32x32.Images.SetKeyName(28, "user_delete.png");
            this.ikonyMenu32x32.Images.SetKeyName(29, "user_przeksztalc.png");
            this.ikonyMenu32x32.Images.SetKeyName(30, "ustawienia.png");
            this.ikonyMenu32x32.Images.SetKeyName(31, "wykreskoj.png");
            this.ikonyMenu32x32.Images.SetKeyName(32, "icons.png");
            this.ikonyMenu32x32.Images.SetKeyName(33, "date.png");
            this.ikonyMenu32x32.Images.SetKeyName(34, "akt.png");
            this.ikonyMenu32x32.Images.SetKeyName(35, "paragraf.png");
            this.ikonyMenu32x32.Images.SetKeyName(36, "user.png");
            this.ikonyMenu32x32.Images.SetKeyName(37, "oplaty.png");
            this.ikonyMenu32x32.Images.SetKeyName(38, "paste_word.png");
            this.ikonyMenu32x32.Images.SetKeyName(39, "zakladki_show.bmp");
            this.ikonyMenu32x32.Images.SetKeyName(40, "help_big.png");
            this.ikonyMenu32x32.Images.SetKeyName(41, "youtube.png");
            this.ikonyMenu32x32.Images.SetKeyName(42, "ekw-ms_32.png");
            this.ikonyMenu32x32.Images.SetKeyName(43, "Dravolia - podpis.png");
            // 
            // adxEdytorRibbonTab
            // 
            this.adxEdytorRibbonTab.Caption = "Dravolia Edytor Plus";
            this.adxEdytorRibbonTab.Controls.Add(this.adxDataRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxNotariuszRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxOsobaRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxTytulRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxParagrafyRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxLokalRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxOplatyRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxWstawZPlikuRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxDravoliaCCRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxEKWRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxPodpisRG);
            this.adxEdytorRibbonTab.Controls.Add(this.adxInneRG);
            this.adxEdytorRibbonTab.Id = "adxRibbonTab_bf12e5010932484cbcbf544cf653378b";
            this.adxEdytorRibbonTab.InsertBeforeIdMso = "TabHome";
            this.adxEdytorRibbonTab.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxDataRG
            // 
            this.adxDataRG.Caption = "Data";
            this.adxDataRG.Controls.Add(this.adxDataWstawRB);
            this.adxDataRG.Controls.Add(this.adxDataUsunRB);
            this.adxDataRG.Controls.Add(this.adxDataPrzeksztalcRB);
            this.adxDataRG.Id = "adxRibbonGroup_95fe13769cd748b69fa40fc186e038b2";
            this.adxDataRG.Image = 33;
            this.adxDataRG.ImageList = this.ikonyMenuIL;
            this.adxDataRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxDataRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxDataWstawRB
            // 
            this.adxDataWstawRB.Caption = "Wstaw";
            this.adxDataWstawRB.Description = "Wstawia datę do dokumemtu i tekst daty.";
            this.adxDataWstawRB.Id = "adxRibbonButton_513028894454459bbe27fa314a9350db";
            this.adxDataWstawRB.Image = 0;
            this.adxDataWstawRB.ImageList = this.ikonyMenuIL;
            this.adxDataWstawRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxDataWstawRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxDataWstawRB.ScreenTip = "Data - Wstaw";
            this.adxDataWstawRB.SuperTip = resources.GetString("adxDataWstawRB.SuperTip");
            this.adxDataWstawRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxDataWstawRB_OnClick);
            // 
            // adxDataUsunRB
            // 
            this.adxDataUsunRB.Caption = "Usuń";
            this.adxDataUsunRB.Description = "Usuwa datę z dokumemtu.";
            this.adxDataUsunRB.Id = "adxRibbonButton_ddad9e0207d04c67b3cacf82667951ec";
            this.adxDataUsunRB.Image = 1;
            this.adxDataUsunRB.ImageList = this.ikonyMenuIL;
            this.adxDataUsunRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxDataUsunRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxDataUsunRB.ScreenTip = "Data - Usuń ";
            this.adxDataUsunRB.SuperTip = "Używając tej funkcji możesz usunąć datę z bieżącego dokumentu.";
            this.adxDataUsunRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxDataUsunRB_OnClick);
            // 
            // adxDataPrzeksztalcRB
            // 
            this.adxDataPrzeksztalcRB.Caption = "Oznacz";
            this.adxDataPrzeksztalcRB.Description = "Oznacza zaznaczony tekst jako datę.";
            this.adxDataPrzeksztalcRB.Id = "adxRibbonButton_23b181f37ced4a5286f2a8f3d3adf946";
            this.adxDataPrzeksztalcRB.Image = 0;
            this.adxDataPrzeksztalcRB.ImageList = this.ikonyMenuIL;
            this.adxDataPrzeksztalcRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxDataPrzeksztalcRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxDataPrzeksztalcRB.ScreenTip = "Data - Oznacz";
            this.adxDataPrzeksztalcRB.SuperTip = resources.GetString("adxDataPrzeksztalcRB.SuperTip");
            this.adxDataPrzeksztalcRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxDataPrzeksztalcRB_OnClick);
            // 
            // adxNotariuszRG
            // 
            this.adxNotariuszRG.Caption = "Notariusz";
            this.adxNotariuszRG.Controls.Add(this.adxNotariuszRB);
            this.adxNotariuszRG.Controls.Add(this.adxNotariuszRL);
            this.adxNotariuszRG.Id = "adxRibbonGroup_e0de9054fcd74a15aee49c3077956724";
            this.adxNotariuszRG.Image = 2;
            this.adxNotariuszRG.ImageList = this.ikonyMenuIL;
            this.adxNotariuszRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxNotariuszRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxNotariuszRB
            // 
            this.adxNotariuszRB.Caption = "Ustal";
            this.adxNotariuszRB.Description = "Wstawia bądź edytuje notariusza dla dokumentu.";
            this.adxNotariuszRB.Id = "adxRibbonButton_08bcaf345e404958a810045ff0a41aa4";
            this.adxNotariuszRB.Image = 2;
            this.adxNotariuszRB.ImageList = this.ikonyMenuIL;
            this.adxNotariuszRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxNotariuszRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxNotariuszRB.ScreenTip = "Notariusz - Ustal ";
            this.adxNotariuszRB.SuperTip = "Używając tej funkcji możesz wybrać Notariusza sporządzającego czynność. To oznacz" +
                "enie spowoduje, że po zapisaniu dokumentu do Repertorium wybrany notariusz będz" +
                "ie przypisany do tej czynności.";
            this.adxNotariuszRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxNotariuszRB_OnClick);
            // 
            // adxNotariuszRL
            // 
            this.adxNotariuszRL.Caption = " ";
            this.adxNotariuszRL.Id = "adxRibbonLabel_82e5a29693024389bd18ccdfc74750eb";
            this.adxNotariuszRL.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxOsobaRG
            // 
            this.adxOsobaRG.Caption = "Osoba";
            this.adxOsobaRG.Controls.Add(this.adxWstawOsobeRB);
            this.adxOsobaRG.Controls.Add(this.adxWstawOsobePrawnaRB);
            this.adxOsobaRG.Controls.Add(this.adxWstawOsobeZBazyRB);
            this.adxOsobaRG.Controls.Add(this.adxPrzeksztalcWOsobeRB);
            this.adxOsobaRG.Controls.Add(this.adxUsunOsobeRB);
            this.adxOsobaRG.Id = "adxRibbonGroup_fb29c0f70c4f426e95138658e9e79c65";
            this.adxOsobaRG.Image = 36;
            this.adxOsobaRG.ImageList = this.ikonyMenuIL;
            this.adxOsobaRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxOsobaRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxWstawOsobeRB
            // 
            this.adxWstawOsobeRB.Caption = "Wstaw OF";
            this.adxWstawOsobeRB.Description = "Wstawia pustą osobę z zakładkami.";
            this.adxWstawOsobeRB.Id = "adxRibbonButton_ddc3c7a0299d4c308a6c5ac683ddce1b";
            this.adxWstawOsobeRB.Image = 26;
            this.adxWstawOsobeRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOsobeRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOsobeRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOsobeRB.ScreenTip = "Osoba - wstaw pustą";
            this.adxWstawOsobeRB.SuperTip = resources.GetString("adxWstawOsobeRB.SuperTip");
            this.adxWstawOsobeRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOsobeRB_OnClick);
            // 
            // adxWstawOsobePrawnaRB
            // 
            this.adxWstawOsobePrawnaRB.Caption = "Wstaw OP";
            this.adxWstawOsobePrawnaRB.Description = "Wstawia pustą osobę prawną z zakładkami.";
            this.adxWstawOsobePrawnaRB.Id = "adxRibbonButton_9ffe05fcbb664ab2b5b3845cad295b42";
            this.adxWstawOsobePrawnaRB.Image = 26;
            this.adxWstawOsobePrawnaRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOsobePrawnaRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOsobePrawnaRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOsobePrawnaRB.ScreenTip = "Osoba - wstaw prawną";
            this.adxWstawOsobePrawnaRB.SuperTip = resources.GetString("adxWstawOsobePrawnaRB.SuperTip");
            this.adxWstawOsobePrawnaRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOsobePrawnaRB_OnClick);
            // 
            // adxWstawOsobeZBazyRB
            // 
            this.adxWstawOsobeZBazyRB.Caption = "Wstaw z bazy";
            this.adxWstawOsobeZBazyRB.Description = "Wstawia osobę z bazy.";
            this.adxWstawOsobeZBazyRB.Id = "adxRibbonButton_4c60e455d0e94f468953647715c91552";
            this.adxWstawOsobeZBazyRB.Image = 27;
            this.adxWstawOsobeZBazyRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOsobeZBazyRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOsobeZBazyRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOsobeZBazyRB.ScreenTip = "Osoba - Wstaw z bazy danych";
            this.adxWstawOsobeZBazyRB.SuperTip = "Używając tej funkcji możesz wstawić osoby z bazy danych programu Dravolia.";
            this.adxWstawOsobeZBazyRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOsobeZBazyRB_OnClick);
            // 
            // adxPrzeksztalcWOsobeRB
            // 
            this.adxPrzeksztalcWOsobeRB.Caption = "Oznacz";
            this.adxPrzeksztalcWOsobeRB.Description = "Oznacza zaznaczony tekst jako osobę.";
            this.adxPrzeksztalcWOsobeRB.Id = "adxRibbonButton_b7200dbaac6040ba9be858042cbba46b";
            this.adxPrzeksztalcWOsobeRB.Image = 29;
            this.adxPrzeksztalcWOsobeRB.ImageList = this.ikonyMenuIL;
            this.adxPrzeksztalcWOsobeRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcWOsobeRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPrzeksztalcWOsobeRB.ScreenTip = "Osoba - Oznacz";
            this.adxPrzeksztalcWOsobeRB.SuperTip = resources.GetString("adxPrzeksztalcWOsobeRB.SuperTip");
            this.adxPrzeksztalcWOsobeRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPrzeksztalcWOsobeRB_OnClick);
            // 
            // adxUsunOsobeRB
            // 
            this.adxUsunOsobeRB.Caption = "Usuń";
            this.adxUsunOsobeRB.Description = "Usuwa osobę z dokumentu, usuwa zakładki.";
            this.adxUsunOsobeRB.Id = "adxRibbonButton_bf382eb2cd814fff8dae0672de237d05";
            this.adxUsunOsobeRB.Image = 28;
            this.adxUsunOsobeRB.ImageList = this.ikonyMenuIL;
            this.adxUsunOsobeRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxUsunOsobeRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxUsunOsobeRB.ScreenTip = "Osoba - Usuń";
            this.adxUsunOsobeRB.SuperTip = "Używając tej funkcji możesz usunąć zakładki [ Jan ] [ KOWALSKI ][, ojciec ...] z" +
                " uprzednio oznaczonych osób z bieżącego dokumentu.  Usunięcie zakładek nie spow" +
                "oduje usunięcia danych osobowych.";
            this.adxUsunOsobeRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxUsunOsobeRB_OnClick);
            // 
            // adxTytulRG
            // 
            this.adxTytulRG.Caption = "Tytuł czynności";
            this.adxTytulRG.Controls.Add(this.adxTytulUsunRB);
            this.adxTytulRG.Controls.Add(this.adxTytulZaznaczRB);
            this.adxTytulRG.Controls.Add(this.adxStatystykaRB);
            this.adxTytulRG.Id = "adxRibbonGroup_60b975f85a1f48d6b544f2631c95a564";
            this.adxTytulRG.Image = 34;
            this.adxTytulRG.ImageList = this.ikonyMenuIL;
            this.adxTytulRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxTytulRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxTytulUsunRB
            // 
            this.adxTytulUsunRB.Caption = "Usuń";
            this.adxTytulUsunRB.Description = "Usuwa tytuł czynności.";
            this.adxTytulUsunRB.Id = "adxRibbonButton_524d53d64ad64102bb493c43205b198a";
            this.adxTytulUsunRB.Image = 4;
            this.adxTytulUsunRB.ImageList = this.ikonyMenuIL;
            this.adxTytulUsunRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxTytulUsunRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxTytulUsunRB.ScreenTip = "Tytuł czynności - Usuń";
            this.adxTytulUsunRB.SuperTip = "Używając tej funkcji możesz usunąć zakładki [...] z uprzednio oznaczonego [ Tytu" +
                "łu czynności ] w bieżącym dokumencie.";
            this.adxTytulUsunRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxTytulUsunRB_OnClick);
            // 
            // adxTytulZaznaczRB
            // 
            this.adxTytulZaznaczRB.Caption = "Oznacz";
            this.adxTytulZaznaczRB.Description = "Oznacza zaznaczony tekst jako tytuł czynności.";
            this.adxTytulZaznaczRB.Id = "adxRibbonButton_1bddeb88c3334f7988eff8c85b37869d";
            this.adxTytulZaznaczRB.Image = 3;
            this.adxTytulZaznaczRB.ImageList = this.ikonyMenuIL;
            this.adxTytulZaznaczRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxTytulZaznaczRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxTytulZaznaczRB.ScreenTip = "Tytuł czynności - Oznacz";
            this.adxTytulZaznaczRB.SuperTip = resources.GetString("adxTytulZaznaczRB.SuperTip");
            this.adxTytulZaznaczRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxTytulZaznaczRB_OnClick);
            // 
            // adxStatystykaRB
            // 
            this.adxStatystykaRB.Caption = "Statystyka";
            this.adxStatystykaRB.Description = "Pozwala określić statystykę.";
            this.adxStatystykaRB.Id = "adxRibbonButton_803dd4a478b14eb590d8346a7a5d80e9";
            this.adxStatystykaRB.Image = 24;
            this.adxStatystykaRB.ImageList = this.ikonyMenuIL;
            this.adxStatystykaRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxStatystykaRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxStatystykaRB.ScreenTip = "Statystyka MS NOT";
            this.adxStatystykaRB.SuperTip = "Używając tej funkcji możesz oznaczyć dokument statystyką  MS NOT. Oznaczanie jest" +
                " wymagane przy rejestrowaniu dokumentu w księdze głównej - Repertorium A.";
            this.adxStatystykaRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxStatystykaRB_OnClick);
            // 
            // adxParagrafyRG
            // 
            this.adxParagrafyRG.Caption = "Paragrafy";
            this.adxParagrafyRG.Controls.Add(this.adxWstawParagrafRB);
            this.adxParagrafyRG.Controls.Add(this.adxParagrafUsunRB);
            this.adxParagrafyRG.Controls.Add(this.adxPrzeksztalcParagrafRB);
            this.adxParagrafyRG.Id = "adxRibbonGroup_ce14b02c1d0f4790a2069461023b7b7e";
            this.adxParagrafyRG.Image = 35;
            this.adxParagrafyRG.ImageList = this.ikonyMenuIL;
            this.adxParagrafyRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxParagrafyRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxWstawParagrafRB
            // 
            this.adxWstawParagrafRB.Caption = "Wstaw";
            this.adxWstawParagrafRB.Description = "Wstaw paragraf";
            this.adxWstawParagrafRB.Id = "adxRibbonButton_8f4f71848208442f880649b00f8f11bd";
            this.adxWstawParagrafRB.Image = 21;
            this.adxWstawParagrafRB.ImageList = this.ikonyMenuIL;
            this.adxWstawParagrafRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawParagrafRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawParagrafRB.ScreenTip = "Paragrafy - Wstaw";
            this.adxWstawParagrafRB.SuperTip = "Używając tej funkcji możesz wstawić znak paragrafu do bieżącego dokumentu. Funkc" +
                "ja ta jednocześnie oznacza wstawiony tekst zakładkami. Przykład: [§. Treść]  ";
            this.adxWstawParagrafRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawParagrafRB_OnClick);
            // 
            // adxParagrafUsunRB
            // 
            this.adxParagrafUsunRB.Caption = "Usuń";
            this.adxParagrafUsunRB.Description = "Usuwa zaznaczenie paragrafu z dokumentu.";
            this.adxParagrafUsunRB.Id = "adxRibbonButton_c0b46ae8bf904ca7993208acdb982ecb";
            this.adxParagrafUsunRB.Image = 22;
            this.adxParagrafUsunRB.ImageList = this.ikonyMenuIL;
            this.adxParagrafUsunRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxParagrafUsunRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxParagrafUsunRB.ScreenTip = "Paragrafy - Usuń";
            this.adxParagrafUsunRB.SuperTip = "Używając tej funkcji możesz usunąć zakładki [...] z uprzednio oznaczonych paragr" +
                "afów bieżącego dokumentu.";
            this.adxParagrafUsunRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxParagrafUsunRB_OnClick);
            // 
            // adxPrzeksztalcParagrafRB
            // 
            this.adxPrzeksztalcParagrafRB.Caption = "Oznacz";
            this.adxPrzeksztalcParagrafRB.Description = "Oznacza zaznaczony tekst jako paragraf.";
            this.adxPrzeksztalcParagrafRB.Id = "adxRibbonButton_0211b124259d49dfadc0cb3fdb77c014";
            this.adxPrzeksztalcParagrafRB.Image = 23;
            this.adxPrzeksztalcParagrafRB.ImageList = this.ikonyMenuIL;
            this.adxPrzeksztalcParagrafRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcParagrafRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPrzeksztalcParagrafRB.ScreenTip = "Paragrafy - Oznacz";
            this.adxPrzeksztalcParagrafRB.SuperTip = resources.GetString("adxPrzeksztalcParagrafRB.SuperTip");
            this.adxPrzeksztalcParagrafRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPrzeksztalcParagrafRB_OnClick);
            // 
            // adxLokalRG
            // 
            this.adxLokalRG.Caption = "Lokal";
            this.adxLokalRG.Controls.Add(this.adxWstawLokalRB);
            this.adxLokalRG.Controls.Add(this.adxUsunLokalRB);
            this.adxLokalRG.Controls.Add(this.adxPrzeksztalcLokalRB);
            this.adxLokalRG.Id = "adxRibbonGroup_7b836575f06c423c8a6f6a77a06eaa45";
            this.adxLokalRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxLokalRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxWstawLokalRB
            // 
            this.adxWstawLokalRB.Caption = "Wstaw";
            this.adxWstawLokalRB.Description = "Wstawia pusty lokal z zakładkami.";
            this.adxWstawLokalRB.Id = "adxRibbonButton_fb5f93e18875485da62f6545dd95d0ed";
            this.adxWstawLokalRB.Image = 43;
            this.adxWstawLokalRB.ImageList = this.ikonyMenuIL;
            this.adxWstawLokalRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawLokalRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawLokalRB.ScreenTip = "Lokal - Wstaw";
            this.adxWstawLokalRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawLokalRB_OnClick);
            // 
            // adxUsunLokalRB
            // 
            this.adxUsunLokalRB.Caption = "Usuń";
            this.adxUsunLokalRB.Description = "Usuwa loakl z dokumentu, usuwa zakładki.";
            this.adxUsunLokalRB.Id = "adxRibbonButton_9c8277357497434ab8bfcf370830ac76";
            this.adxUsunLokalRB.Image = 44;
            this.adxUsunLokalRB.ImageList = this.ikonyMenuIL;
            this.adxUsunLokalRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxUsunLokalRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxUsunLokalRB.ScreenTip = "Lokal - Usuń";
            this.adxUsunLokalRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxUsunLokalRB_OnClick);
            // 
            // adxPrzeksztalcLokalRB
            // 
            this.adxPrzeksztalcLokalRB.Caption = "Oznacz";
            this.adxPrzeksztalcLokalRB.Id = "adxRibbonButton_e021625cd65448e791fed2e060434778";
            this.adxPrzeksztalcLokalRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcLokalRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPrzeksztalcLokalRB.ScreenTip = "Lokal - Oznacz";
            this.adxPrzeksztalcLokalRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPrzeksztalcLokalRB_OnClick);
            // 
            // adxOplatyRG
            // 
            this.adxOplatyRG.Caption = "Opłaty";
            this.adxOplatyRG.Controls.Add(this.adxPrzeksztalcOplataRB);
            this.adxOplatyRG.Controls.Add(this.adxBazzaOplatRB);
            this.adxOplatyRG.Controls.Add(this.adxOplatyDoBazyRB);
            this.adxOplatyRG.Controls.Add(this.adxWstawGrupeOplatRB);
            this.adxOplatyRG.Controls.Add(this.adxWstawOplateNotarialnaRB);
            this.adxOplatyRG.Controls.Add(this.adxWstawOplateVatRB);
            this.adxOplatyRG.Controls.Add(this.adxWstawOplateSadowaRB);
            this.adxOplatyRG.Controls.Add(this.adxWstawOplateSkarbowaRB);
            this.adxOplatyRG.Controls.Add(this.adxWstawOplateSDRB);
            this.adxOplatyRG.Controls.Add(this.adxWstawOplatePCCRB);
            this.adxOplatyRG.Controls.Add(this.adxWstawOplateKWRB);
            this.adxOplatyRG.Controls.Add(this.adxWstawOplateRSRB);
            this.adxOplatyRG.Controls.Add(this.adxOplatyWJednaGrupeRB);
            this.adxOplatyRG.Controls.Add(this.adxOplatySuma1RB);
            this.adxOplatyRG.Id = "adxRibbonGroup_5bcca35273cf4d4792b2ad750e77f160";
            this.adxOplatyRG.Image = 37;
            this.adxOplatyRG.ImageList = this.ikonyMenuIL;
            this.adxOplatyRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxOplatyRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxPrzeksztalcOplataRB
            // 
            this.adxPrzeksztalcOplataRB.Caption = "Oznacz";
            this.adxPrzeksztalcOplataRB.Id = "adxRibbonButton_8cc60f57117948e6b4ccfddf0428b593";
            this.adxPrzeksztalcOplataRB.Image = 8;
            this.adxPrzeksztalcOplataRB.ImageList = this.ikonyMenuIL;
            this.adxPrzeksztalcOplataRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPrzeksztalcOplataRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPrzeksztalcOplataRB.ScreenTip = "Opłaty - Oznacz";
            this.adxPrzeksztalcOplataRB.SuperTip = resources.GetString("adxPrzeksztalcOplataRB.SuperTip");
            this.adxPrzeksztalcOplataRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPrzeksztalcOplataRB_OnClick);
            // 
            // adxBazzaOplatRB
            // 
            this.adxBazzaOplatRB.Caption = "Z bazy";
            this.adxBazzaOplatRB.Id = "adxRibbonButton_519f0c0e0dcb4664ac5ea78ab20f4e80";
            this.adxBazzaOplatRB.Image = 9;
            this.adxBazzaOplatRB.ImageList = this.ikonyMenuIL;
            this.adxBazzaOplatRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxBazzaOplatRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxBazzaOplatRB.ScreenTip = "Opłaty - Wstaw z bazy danych";
            this.adxBazzaOplatRB.SuperTip = "Używając tej funkcji możesz wstawić opłaty z bazy danych do bieżącego dokumentu.";
            this.adxBazzaOplatRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxBazzaOplatRB_OnClick);
            // 
            // adxOplatyDoBazyRB
            // 
            this.adxOplatyDoBazyRB.Caption = "Do bazy";
            this.adxOplatyDoBazyRB.Id = "adxRibbonButton_a01ae10c8c1f42ba8ee6512c9b6513cb";
            this.adxOplatyDoBazyRB.Image = 10;
            this.adxOplatyDoBazyRB.ImageList = this.ikonyMenuIL;
            this.adxOplatyDoBazyRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxOplatyDoBazyRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxOplatyDoBazyRB.ScreenTip = "Opłaty - Zapisz do bazy danych";
            this.adxOplatyDoBazyRB.SuperTip = resources.GetString("adxOplatyDoBazyRB.SuperTip");
            this.adxOplatyDoBazyRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxOplatyDoBazyRB_OnClick);
            // 
            // adxWstawGrupeOplatRB
            // 
            this.adxWstawGrupeOplatRB.Caption = "Grupa opłat";
            this.adxWstawGrupeOplatRB.Id = "adxRibbonButton_52CB45145A234597937938A7E2F45929";
            this.adxWstawGrupeOplatRB.Image = 11;
            this.adxWstawGrupeOplatRB.ImageList = this.ikonyMenuIL;
            this.adxWstawGrupeOplatRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawGrupeOplatRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawGrupeOplatRB.ScreenTip = "Opłaty - wstaw Grupę opłat";
            this.adxWstawGrupeOplatRB.SuperTip = "Używając tej funkcji możesz wstawić wszystkie opłaty do bieżącego dokumentu - u" +
                "przednio zdefiniowane w opcji Inne / Ustawienia / Teksty opłat. ";
            this.adxWstawGrupeOplatRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawGrupeOplatRB_OnClick);
            // 
            // adxWstawOplateNotarialnaRB
            // 
            this.adxWstawOplateNotarialnaRB.Caption = "Notarialna";
            this.adxWstawOplateNotarialnaRB.Id = "adxRibbonButton_63a1fd9c33ce408897b0f559c134abb0";
            this.adxWstawOplateNotarialnaRB.Image = 13;
            this.adxWstawOplateNotarialnaRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOplateNotarialnaRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateNotarialnaRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOplateNotarialnaRB.ScreenTip = "Opłaty - wstaw Opłatę notarialną";
            this.adxWstawOplateNotarialnaRB.SuperTip = "Używając tej funkcji możesz wstawić Opłatę notarialną - uprzednio zdefiniowaną w" +
                " opcji Inne / Ustawienia / Teksty opłat / Opłata notarialna. ";
            this.adxWstawOplateNotarialnaRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOplateNotarialnaRB_OnClick);
            // 
            // adxWstawOplateVatRB
            // 
            this.adxWstawOplateVatRB.Caption = "VAT";
            this.adxWstawOplateVatRB.Id = "adxRibbonButton_ac96a9ae6bb44c4ab703263c680a2d44";
            this.adxWstawOplateVatRB.Image = 18;
            this.adxWstawOplateVatRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOplateVatRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateVatRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOplateVatRB.ScreenTip = "Opłaty - wstaw podatek VAT";
            this.adxWstawOplateVatRB.SuperTip = "Używając tej funkcji możesz wstawić podatek VAT - uprzednio zdefiniowany w opcji" +
                " Inne / Ustawienia / Teksty opłat / Podatek VAT. ";
            this.adxWstawOplateVatRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOplateVatRB_OnClick);
            // 
            // adxWstawOplateSadowaRB
            // 
            this.adxWstawOplateSadowaRB.Caption = "Sądowa";
            this.adxWstawOplateSadowaRB.Id = "adxRibbonButton_b501e1a32312423b913c376aadce7672";
            this.adxWstawOplateSadowaRB.Image = 15;
            this.adxWstawOplateSadowaRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOplateSadowaRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateSadowaRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOplateSadowaRB.ScreenTip = "Opłaty - wstaw Opłatę sądową";
            this.adxWstawOplateSadowaRB.SuperTip = "Używając tej funkcji możesz wstawić Opłatę sądową - uprzednio zdefiniowaną w opc" +
                "ji Inne / Ustawienia / Teksty opłat / Opłata sądowa ";
            this.adxWstawOplateSadowaRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOplateSadowaRB_OnClick);
            // 
            // adxWstawOplateSkarbowaRB
            // 
            this.adxWstawOplateSkarbowaRB.Caption = "Skarbowa";
            this.adxWstawOplateSkarbowaRB.Id = "adxRibbonButton_438eadf375aa441e8a051d41ecdfca89";
            this.adxWstawOplateSkarbowaRB.Image = 17;
            this.adxWstawOplateSkarbowaRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOplateSkarbowaRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateSkarbowaRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOplateSkarbowaRB.Visible = false;
            this.adxWstawOplateSkarbowaRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOplateSkarbowaRB_OnClick);
            // 
            // adxWstawOplateSDRB
            // 
            this.adxWstawOplateSDRB.Caption = "SD";
            this.adxWstawOplateSDRB.Id = "adxRibbonButton_c9de36a9825549819d943f91a8c0330a";
            this.adxWstawOplateSDRB.Image = 16;
            this.adxWstawOplateSDRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOplateSDRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateSDRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOplateSDRB.ScreenTip = "Opłaty - wstaw SD";
            this.adxWstawOplateSDRB.SuperTip = "Używając tej funkcji możesz wstawić podatek SD - uprzednio zdefiniowany w opcji" +
                " Inne / Ustawienia / Teksty opłat / Opłata SD. ";
            this.adxWstawOplateSDRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOplateSDRB_OnClick);
            // 
            // adxWstawOplatePCCRB
            // 
            this.adxWstawOplatePCCRB.Caption = "PCC";
            this.adxWstawOplatePCCRB.Id = "adxRibbonButton_50c919d644154b7faa258c2f0c1bd8b0";
            this.adxWstawOplatePCCRB.Image = 14;
            this.adxWstawOplatePCCRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOplatePCCRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplatePCCRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOplatePCCRB.ScreenTip = "Opłaty - wstaw PCC";
            this.adxWstawOplatePCCRB.SuperTip = "Używając tej funkcji możesz wstawić podatek PCC - uprzednio zdefiniowany w opcji" +
                " Inne / Ustawienia / Teksty opłat / Opłata PCC. ";
            this.adxWstawOplatePCCRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOplatePCCRB_OnClick);
            // 
            // adxWstawOplateKWRB
            // 
            this.adxWstawOplateKWRB.Caption = "KW";
            this.adxWstawOplateKWRB.Id = "adxRibbonButton_74b815f9bebe408ca34b9cf4716db6c7";
            this.adxWstawOplateKWRB.Image = 12;
            this.adxWstawOplateKWRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOplateKWRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateKWRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOplateKWRB.Visible = false;
            this.adxWstawOplateKWRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOplateKWRB_OnClick);
            // 
            // adxWstawOplateRSRB
            // 
            this.adxWstawOplateRSRB.Caption = "RS";
            this.adxWstawOplateRSRB.Id = "adxRibbonButton_c36c967195bc4049914dbd460720e17b";
            this.adxWstawOplateRSRB.Image = 48;
            this.adxWstawOplateRSRB.ImageList = this.ikonyMenuIL;
            this.adxWstawOplateRSRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawOplateRSRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWstawOplateRSRB.ScreenTip = "Opłaty - wstaw RS";
            this.adxWstawOplateRSRB.SuperTip = "Używając tej funkcji możesz wstawić opłatę za wpis Rejestru spadkowego - uprzedni" +
                "o zdefiniowany w opcji Inne / Ustawienia / Teksty opłat / Opłata RS. ";
            this.adxWstawOplateRSRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWstawOplateRSRB_OnClick);
            // 
            // adxOplatyWJednaGrupeRB
            // 
            this.adxOplatyWJednaGrupeRB.Caption = "Grupuj";
            this.adxOplatyWJednaGrupeRB.Id = "adxRibbonButton_593cf09b4cfc4bc5bb00710b0776fc38";
            this.adxOplatyWJednaGrupeRB.Image = 19;
            this.adxOplatyWJednaGrupeRB.ImageList = this.ikonyMenuIL;
            this.adxOplatyWJednaGrupeRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxOplatyWJednaGrupeRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxOplatyWJednaGrupeRB.ScreenTip = "Grupuj Opłaty";
            this.adxOplatyWJednaGrupeRB.SuperTip = resources.GetString("adxOplatyWJednaGrupeRB.SuperTip");
            this.adxOplatyWJednaGrupeRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxOplatyWJednaGrupeRB_OnClick);
            // 
            // adxOplatySuma1RB
            // 
            this.adxOplatySuma1RB.Caption = "Suma";
            this.adxOplatySuma1RB.Id = "adxRibbonButton_7bc818d674eb4af89c8bccb99d31f1f0";
            this.adxOplatySuma1RB.Image = 46;
            this.adxOplatySuma1RB.ImageList = this.ikonyMenuIL;
            this.adxOplatySuma1RB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxOplatySuma1RB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxOplatySuma1RB.ScreenTip = "Suma opłat";
            this.adxOplatySuma1RB.SuperTip = "Używając tej funkcji możesz wstawić sumę opłat.";
            this.adxOplatySuma1RB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxOplatySumaRB_OnClick);
            // 
            // adxWstawZPlikuRG
            // 
            this.adxWstawZPlikuRG.Caption = "Wstaw z pliku";
            this.adxWstawZPlikuRG.Controls.Add(this.adxWP1_RSB);
            this.adxWstawZPlikuRG.Controls.Add(this.adxWP2_RSB);
            this.adxWstawZPlikuRG.Controls.Add(this.adxWP3_RSB);
            this.adxWstawZPlikuRG.Controls.Add(this.adxWP4_RSB);
            this.adxWstawZPlikuRG.Controls.Add(this.adxWP5_RSB);
            this.adxWstawZPlikuRG.Controls.Add(this.adxWP6_RSB);
            this.adxWstawZPlikuRG.Id = "adxRibbonGroup_5d963d2dd11949a4a4a614adbe5fcd74";
            this.adxWstawZPlikuRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWstawZPlikuRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxWP1_RSB
            // 
            this.adxWP1_RSB.Caption = "WP1";
            this.adxWP1_RSB.Controls.Add(this.adxWP1Ustal);
            this.adxWP1_RSB.Id = "adxRibbonSplitButton_27535216903042b7adfef89fafd937ab";
            this.adxWP1_RSB.Image = 38;
            this.adxWP1_RSB.ImageList = this.ikonyMenuIL;
            this.adxWP1_RSB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP1_RSB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWP1_RSB.ScreenTip = "Wstaw plik do bieżącego dokumentu";
            this.adxWP1_RSB.SuperTip = resources.GetString("adxWP1_RSB.SuperTip");
            this.adxWP1_RSB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWP_RSB_OnClick);
            // 
            // adxWP1Ustal
            // 
            this.adxWP1Ustal.Caption = "Wybierz plik";
            this.adxWP1Ustal.Controls.Add(this.adxEditWP1BT);
            this.adxWP1Ustal.Controls.Add(this.adxEditTextWP1BT);
            this.adxWP1Ustal.Id = "adxRibbonMenu_166648d5de4c4da0a254a82eb6f6a9b7";
            this.adxWP1Ustal.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP1Ustal.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxEditWP1BT
            // 
            this.adxEditWP1BT.Caption = "Wybierz plik do wstawienia";
            this.adxEditWP1BT.Id = "adxRibbonButton_520bf6b21e7646e38cdf856ebb52d15f";
            this.adxEditWP1BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditWP1BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditWP1BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditWPBT_OnClick);
            // 
            // adxEditTextWP1BT
            // 
            this.adxEditTextWP1BT.Caption = "Edytuj etykietę";
            this.adxEditTextWP1BT.Id = "adxRibbonButton_feda073c68734a3db973edcecd97d9d5";
            this.adxEditTextWP1BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditTextWP1BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditTextWP1BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditTextWPBT_OnClick);
            // 
            // adxWP2_RSB
            // 
            this.adxWP2_RSB.Caption = "WP2";
            this.adxWP2_RSB.Controls.Add(this.adxWP2Ustal);
            this.adxWP2_RSB.Id = "adxRibbonSplitButton_7391db316e3e42a2b14d66d04d968f65";
            this.adxWP2_RSB.Image = 38;
            this.adxWP2_RSB.ImageList = this.ikonyMenuIL;
            this.adxWP2_RSB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP2_RSB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWP2_RSB.ScreenTip = "Wstaw plik do bieżącego dokumentu";
            this.adxWP2_RSB.SuperTip = resources.GetString("adxWP2_RSB.SuperTip");
            this.adxWP2_RSB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWP_RSB_OnClick);
            // 
            // adxWP2Ustal
            // 
            this.adxWP2Ustal.Caption = "Wybierz plik";
            this.adxWP2Ustal.Controls.Add(this.adxEditWP2BT);
            this.adxWP2Ustal.Controls.Add(this.adxEditTextWP2BT);
            this.adxWP2Ustal.Id = "adxRibbonMenu_338a925bdd434c108a0990e4e4f54741";
            this.adxWP2Ustal.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP2Ustal.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxEditWP2BT
            // 
            this.adxEditWP2BT.Caption = "Wybierz plik do wstawienia";
            this.adxEditWP2BT.Id = "adxRibbonButton_3398e8c81f0f481997569ba6bd023eb8";
            this.adxEditWP2BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditWP2BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditWP2BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditWPBT_OnClick);
            // 
            // adxEditTextWP2BT
            // 
            this.adxEditTextWP2BT.Caption = "Edytuj etykietę";
            this.adxEditTextWP2BT.Id = "adxRibbonButton_0917399c6d1f4fee8452abb73d2fad7a";
            this.adxEditTextWP2BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditTextWP2BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditTextWP2BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditTextWPBT_OnClick);
            // 
            // adxWP3_RSB
            // 
            this.adxWP3_RSB.Caption = "WP3";
            this.adxWP3_RSB.Controls.Add(this.adxWP3Ustal);
            this.adxWP3_RSB.Id = "adxRibbonSplitButton_675f634f3f054e02ba6a6fd0015a5d25";
            this.adxWP3_RSB.Image = 38;
            this.adxWP3_RSB.ImageList = this.ikonyMenuIL;
            this.adxWP3_RSB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP3_RSB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWP3_RSB.ScreenTip = "Wstaw plik do bieżącego dokumentu";
            this.adxWP3_RSB.SuperTip = resources.GetString("adxWP3_RSB.SuperTip");
            this.adxWP3_RSB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWP_RSB_OnClick);
            // 
            // adxWP3Ustal
            // 
            this.adxWP3Ustal.Caption = "Wybierz plik";
            this.adxWP3Ustal.Controls.Add(this.adxEditWP3BT);
            this.adxWP3Ustal.Controls.Add(this.adxEditTextWP3BT);
            this.adxWP3Ustal.Id = "adxRibbonMenu_23e86eccd9514296b089f93856c3cea1";
            this.adxWP3Ustal.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP3Ustal.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxEditWP3BT
            // 
            this.adxEditWP3BT.Caption = "Wybierz plik do wstawienia";
            this.adxEditWP3BT.Id = "adxRibbonButton_841cb06a4d5d42c6ab6da9c4b02b16da";
            this.adxEditWP3BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditWP3BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditWP3BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditWPBT_OnClick);
            // 
            // adxEditTextWP3BT
            // 
            this.adxEditTextWP3BT.Caption = "Edytuj etykietę";
            this.adxEditTextWP3BT.Id = "adxRibbonButton_b9717adbcfd1442880cec906d21178f6";
            this.adxEditTextWP3BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditTextWP3BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditTextWP3BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditTextWPBT_OnClick);
            // 
            // adxWP4_RSB
            // 
            this.adxWP4_RSB.Caption = "WP4";
            this.adxWP4_RSB.Controls.Add(this.adxWP4Ustal);
            this.adxWP4_RSB.Id = "adxRibbonSplitButton_e4da115026184ad4adb19b8dc02e0d80";
            this.adxWP4_RSB.Image = 38;
            this.adxWP4_RSB.ImageList = this.ikonyMenuIL;
            this.adxWP4_RSB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP4_RSB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWP4_RSB.ScreenTip = "Wstaw plik do bieżącego dokumentu";
            this.adxWP4_RSB.SuperTip = resources.GetString("adxWP4_RSB.SuperTip");
            this.adxWP4_RSB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWP_RSB_OnClick);
            // 
            // adxWP4Ustal
            // 
            this.adxWP4Ustal.Caption = "Wybierz plik";
            this.adxWP4Ustal.Controls.Add(this.adxEditWP4BT);
            this.adxWP4Ustal.Controls.Add(this.adxEditTextWP4BT);
            this.adxWP4Ustal.Id = "adxRibbonMenu_fc802255a4e64184a0ce06d13c5c9288";
            this.adxWP4Ustal.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP4Ustal.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxEditWP4BT
            // 
            this.adxEditWP4BT.Caption = "Wybierz plik do wstawienia";
            this.adxEditWP4BT.Id = "adxRibbonButton_31ca0456e9284284810638421a2c7e13";
            this.adxEditWP4BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditWP4BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditWP4BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditWPBT_OnClick);
            // 
            // adxEditTextWP4BT
            // 
            this.adxEditTextWP4BT.Caption = "Edytuj etykietę";
            this.adxEditTextWP4BT.Id = "adxRibbonButton_f218dad331cf470ab4f19f6e8b4148cc";
            this.adxEditTextWP4BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditTextWP4BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditTextWP4BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditTextWPBT_OnClick);
            // 
            // adxWP5_RSB
            // 
            this.adxWP5_RSB.Caption = "WP5";
            this.adxWP5_RSB.Controls.Add(this.adxWP5Ustal);
            this.adxWP5_RSB.Id = "adxRibbonSplitButton_5e213cebec2f49eb8f3982636e931489";
            this.adxWP5_RSB.Image = 38;
            this.adxWP5_RSB.ImageList = this.ikonyMenuIL;
            this.adxWP5_RSB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP5_RSB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWP5_RSB.ScreenTip = "Wstaw plik do bieżącego dokumentu";
            this.adxWP5_RSB.SuperTip = resources.GetString("adxWP5_RSB.SuperTip");
            this.adxWP5_RSB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWP_RSB_OnClick);
            // 
            // adxWP5Ustal
            // 
            this.adxWP5Ustal.Caption = "Wybierz plik";
            this.adxWP5Ustal.Controls.Add(this.adxEditWP5BT);
            this.adxWP5Ustal.Controls.Add(this.adxEditTextWP5BT);
            this.adxWP5Ustal.Id = "adxRibbonMenu_7cefcd18ab6c4d778cc76a86b97dd16b";
            this.adxWP5Ustal.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP5Ustal.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxEditWP5BT
            // 
            this.adxEditWP5BT.Caption = "Wybierz plik do wstawienia";
            this.adxEditWP5BT.Id = "adxRibbonButton_f843f2155a8e4b5dbdc3bfb137c2bf6a";
            this.adxEditWP5BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditWP5BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditWP5BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditWPBT_OnClick);
            // 
            // adxEditTextWP5BT
            // 
            this.adxEditTextWP5BT.Caption = "Edytuj etykietę";
            this.adxEditTextWP5BT.Id = "adxRibbonButton_4e80bdd26cd3480e84fd88eade41c78b";
            this.adxEditTextWP5BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditTextWP5BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditTextWP5BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditTextWPBT_OnClick);
            // 
            // adxWP6_RSB
            // 
            this.adxWP6_RSB.Caption = "WP6";
            this.adxWP6_RSB.Controls.Add(this.adxWP6Ustal);
            this.adxWP6_RSB.Id = "adxRibbonSplitButton_de21aa6dd3fd440184d5288ee04cc842";
            this.adxWP6_RSB.Image = 38;
            this.adxWP6_RSB.ImageList = this.ikonyMenuIL;
            this.adxWP6_RSB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP6_RSB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWP6_RSB.ScreenTip = "Wstaw plik do bieżącego dokumentu";
            this.adxWP6_RSB.SuperTip = resources.GetString("adxWP6_RSB.SuperTip");
            this.adxWP6_RSB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWP_RSB_OnClick);
            // 
            // adxWP6Ustal
            // 
            this.adxWP6Ustal.Caption = "Wybierz plik";
            this.adxWP6Ustal.Controls.Add(this.adxEditWP6BT);
            this.adxWP6Ustal.Controls.Add(this.adxEditTextWP6BT);
            this.adxWP6Ustal.Id = "adxRibbonMenu_d8d666398d6647218ae7c95c96d1435a";
            this.adxWP6Ustal.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWP6Ustal.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxEditWP6BT
            // 
            this.adxEditWP6BT.Caption = "Wybierz plik do wstawienia";
            this.adxEditWP6BT.Id = "adxRibbonButton_20980169460c46f988cf3a63a4360df8";
            this.adxEditWP6BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditWP6BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditWP6BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditWPBT_OnClick);
            // 
            // adxEditTextWP6BT
            // 
            this.adxEditTextWP6BT.Caption = "Edytuj etykietę";
            this.adxEditTextWP6BT.Id = "adxRibbonButton_0777a96bf10a43f7a49012f37256deac";
            this.adxEditTextWP6BT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEditTextWP6BT.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEditTextWP6BT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEditTextWPBT_OnClick);
            // 
            // adxDravoliaCCRG
            // 
            this.adxDravoliaCCRG.Caption = "Dravolia AI";
            this.adxDravoliaCCRG.Controls.Add(this.adxDoRepAiRB);
            this.adxDravoliaCCRG.Controls.Add(this.adxCcZalogujRB);
            this.adxDravoliaCCRG.Controls.Add(this.adxCcLoginRL);
            this.adxDravoliaCCRG.Id = "adxRibbonGroup_06c5807e4910440caf982ff8d63c452e";
            this.adxDravoliaCCRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxDravoliaCCRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxDoRepAiRB
            // 
            this.adxDoRepAiRB.Caption = "Do RepA(beta)";
            this.adxDoRepAiRB.Description = "Wysyła gotowy dokument do systemu CC AI .";
            this.adxDoRepAiRB.Id = "adxRibbonButton_dcd64042b1714caebee0411219575c24";
            this.adxDoRepAiRB.Image = 5;
            this.adxDoRepAiRB.ImageList = this.ikonyMenuIL;
            this.adxDoRepAiRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxDoRepAiRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxDoRepAiRB.ScreenTip = "Wyślij dokument do analizy Dravolia AI";
            this.adxDoRepAiRB.SuperTip = resources.GetString("adxDoRepAiRB.SuperTip");
            this.adxDoRepAiRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxDoRepAiRB_OnClick);
            // 
            // adxCcZalogujRB
            // 
            this.adxCcZalogujRB.Caption = "Zaloguj";
            this.adxCcZalogujRB.Id = "adxRibbonButton_2fe9aaec8ae04c829082fa9f3d898435";
            this.adxCcZalogujRB.Image = 49;
            this.adxCcZalogujRB.ImageList = this.ikonyMenuIL;
            this.adxCcZalogujRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxCcZalogujRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxCcZalogujRB.ScreenTip = "Zaloguj do Dravolia AI";
            this.adxCcZalogujRB.SuperTip = "Uruchamia proces zalogowania użytkownika z usługi Dravolia AI";
            this.adxCcZalogujRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxCcZalogujRB_OnClick);
            // 
            // adxCcLoginRL
            // 
            this.adxCcLoginRL.Caption = "nie zalogowano";
            this.adxCcLoginRL.Id = "adxRibbonLabel_62215686f6494ddea1ceb6a309a38d34";
            this.adxCcLoginRL.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxEKWRG
            // 
            this.adxEKWRG.Caption = "eKW";
            this.adxEKWRG.Controls.Add(this.adxEKWRB);
            this.adxEKWRG.Controls.Add(this.adxEKWNewRB);
            this.adxEKWRG.Controls.Add(this.adxEKWViewXmlRB);
            this.adxEKWRG.Controls.Add(this.adxUstawieniaRB);
            this.adxEKWRG.Controls.Add(this.adxLoginLinkRB);
            this.adxEKWRG.Id = "adxRibbonGroup_0be3e34210af43ecb16a87798e0d4bf5";
            this.adxEKWRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEKWRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxEKWRB
            // 
            this.adxEKWRB.Caption = "Otwórz";
            this.adxEKWRB.Id = "adxRibbonButton_5f61fd3d509c4291878cd9d931f819b3";
            this.adxEKWRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEKWRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEKWRB.ScreenTip = "Otwórz wniosek eKW";
            this.adxEKWRB.SuperTip = resources.GetString("adxEKWRB.SuperTip");
            this.adxEKWRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEKWRB_OnClick);
            // 
            // adxEKWNewRB
            // 
            this.adxEKWNewRB.Caption = "Usuń";
            this.adxEKWNewRB.Id = "adxRibbonButton_b458ec2f913841a7a106203b25b28c35";
            this.adxEKWNewRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEKWNewRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEKWNewRB.ScreenTip = "Usuń wniosek eKW";
            this.adxEKWNewRB.SuperTip = "Używając tej funkcji możesz usunąć wniosek eKW powiązany z bieżącym dokumentem. " +
                " Usunięcie wniosku i zapisanie dokumentu spowoduje usunięcie wszystkich danych " +
                "z tego wniosku.";
            this.adxEKWNewRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEKWNewRB_OnClick);
            // 
            // adxEKWViewXmlRB
            // 
            this.adxEKWViewXmlRB.Caption = "Podgląd";
            this.adxEKWViewXmlRB.Id = "adxRibbonButton_7592fd8e394d4bcfbf231c6622174de7";
            this.adxEKWViewXmlRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxEKWViewXmlRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxEKWViewXmlRB.ScreenTip = "Podgląd wniosku eKW";
            this.adxEKWViewXmlRB.SuperTip = "Używając tej funkcji możesz obejrzeć wniosek eKW w formacie XML.";
            this.adxEKWViewXmlRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEKWViewXmlRB_OnClick);
            // 
            // adxUstawieniaRB
            // 
            this.adxUstawieniaRB.Caption = "Ustawienia";
            this.adxUstawieniaRB.Id = "adxRibbonButton_d8fdad8328a44bd0b5a28bba1f312f90";
            this.adxUstawieniaRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxUstawieniaRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxUstawieniaRB.Visible = false;
            this.adxUstawieniaRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEKWUstawieniaRB_OnClick);
            // 
            // adxLoginLinkRB
            // 
            this.adxLoginLinkRB.Caption = " ";
            this.adxLoginLinkRB.Controls.Add(this.adxRibbonMenu1);
            this.adxLoginLinkRB.Description = "Logowanie do Elektronicznej Księgi Wieczystej";
            this.adxLoginLinkRB.Id = "adxRibbonSplitButton_a0157c425c07406ba2b1c0f3f9ef5426";
            this.adxLoginLinkRB.Image = 42;
            this.adxLoginLinkRB.ImageList = this.ikonyMenu32x32;
            this.adxLoginLinkRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxLoginLinkRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxLoginLinkRB.ScreenTip = "Logowanie do portalu eKW";
            this.adxLoginLinkRB.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.adxLoginLinkRB.SuperTip = "Używając tej funkcji możesz zalogować się do portalu eKW prowadzonego przez MS.G" +
                "OV.PL. Po zalogowaniu się możesz zweryfikować i złożyć wniosek używając kwalifik" +
                "owanego podpisu elektronicznego.";
            this.adxLoginLinkRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxEKWLoginLinkRB_OnClick);
            // 
            // adxRibbonMenu1
            // 
            this.adxRibbonMenu1.Caption = "adxRibbonMenu1";
            this.adxRibbonMenu1.Controls.Add(this.adxLoginLinkChangeRB);
            this.adxRibbonMenu1.Id = "adxRibbonMenu_071b7ed17a9c4aaaae2886a935f051e1";
            this.adxRibbonMenu1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonMenu1.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxLoginLinkChangeRB
            // 
            this.adxLoginLinkChangeRB.Caption = " Zmień link";
            this.adxLoginLinkChangeRB.Description = "Zmiana linku strony logowania EKW";
            this.adxLoginLinkChangeRB.Id = "adxRibbonButton_a289a37bd74a44c78d7f9ce95dd62b29";
            this.adxLoginLinkChangeRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxLoginLinkChangeRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxLoginLinkChangeRB.ScreenTip = "Logowanie do Elektronicznej Księgi Wieczystej";
            this.adxLoginLinkChangeRB.ShowCaption = false;
            this.adxLoginLinkChangeRB.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.adxLoginLinkChangeRB.SuperTip = "Logowanie do Elektronicznej Księgi Wieczystej";
            this.adxLoginLinkChangeRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxLoginLinkChangeRB_OnClick);
            // 
            // adxPodpisRG
            // 
            this.adxPodpisRG.Caption = "Wstaw";
            this.adxPodpisRG.Controls.Add(this.adxPodpiszCertRB);
            this.adxPodpisRG.Controls.Add(this.adxTekstRB);
            this.adxPodpisRG.Controls.Add(this.adxLiczbaRB);
            this.adxPodpisRG.Controls.Add(this.adxWykresoujRB);
            this.adxPodpisRG.Id = "adxRibbonGroup_befe38738061435a89337460ebe2707d";
            this.adxPodpisRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPodpisRG.KeyTip = "Pod";
            this.adxPodpisRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPodpisRG.ScreenTip = "Wstaw";
            // 
            // adxPodpiszCertRB
            // 
            this.adxPodpiszCertRB.Caption = "Podpisz dokument";
            this.adxPodpiszCertRB.Description = "Dodaje podpis cyfrowy do dokumentu";
            this.adxPodpiszCertRB.Id = "adxRibbonButton_60bbe423a8164a67815015f90acf1dae";
            this.adxPodpiszCertRB.Image = 47;
            this.adxPodpiszCertRB.ImageList = this.ikonyMenuIL;
            this.adxPodpiszCertRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPodpiszCertRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPodpiszCertRB.SuperTip = "Używając tej funkcji możesz podpisać dokument zaawansowanym podpisem elektronicz" +
                "nym weryfikowanym przy pomocy ważnego certyfikatu. Certyfikaty wydają uprawnion" +
                "e podmioty.";
            this.adxPodpiszCertRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPodpiszCertRB_OnClick);
            // 
            // adxInneRG
            // 
            this.adxInneRG.Caption = "Inne";
            this.adxInneRG.Controls.Add(this.adxImportRB);
            this.adxInneRG.Controls.Add(this.adxDoRepRB);
            this.adxInneRG.Controls.Add(this.adxKolorujRB);
            this.adxInneRG.Controls.Add(this.adxPokazZakladki);
            this.adxInneRG.Controls.Add(this.adxListaZakladek);
            this.adxInneRG.Controls.Add(this.adxTylkoIkony);
            this.adxInneRG.Controls.Add(this.adxKonwerterRB);
            this.adxInneRG.Controls.Add(this.adxParametryRB);
            this.adxInneRG.Controls.Add(this.adxPomocZdalnaRB);
            this.adxInneRG.Controls.Add(this.adxHelpdeskRB);
            this.adxInneRG.Controls.Add(this.adxSzkoleniaRB);
            this.adxInneRG.Controls.Add(this.adxRejestracjaRB);
            this.adxInneRG.Controls.Add(this.adxOProgramieRB);
            this.adxInneRG.Id = "adxRibbonGroup_d46430de643e4cbbae9c05122124ce9b";
            this.adxInneRG.Image = 30;
            this.adxInneRG.ImageList = this.ikonyMenuIL;
            this.adxInneRG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxInneRG.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            // 
            // adxTekstRB
            // 
            this.adxTekstRB.Caption = "Tekst";
            this.adxTekstRB.Description = "Wstawia zdefiniowany tekst.";
            this.adxTekstRB.Id = "adxRibbonButton_9e670c2bece446b485d3a2d4133cd334";
            this.adxTekstRB.Image = 25;
            this.adxTekstRB.ImageList = this.ikonyMenuIL;
            this.adxTekstRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxTekstRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxTekstRB.ScreenTip = "Tekst";
            this.adxTekstRB.SuperTip = "Używając tej funkcji możesz zdefiniować i zapisać a potem wstawiać któtkie teksty" +
                " do dokumentu. Teksty zapisywane są w bazie danych i dostępne dla wszyskich uży" +
                "tkowników.";
            this.adxTekstRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxTekstRB_OnClick);
            // 
            // adxLiczbaRB
            // 
            this.adxLiczbaRB.Caption = "Słownie";
            this.adxLiczbaRB.Id = "adxRibbonButton_1155e5373cc74f44b9ae493dff4a77e0";
            this.adxLiczbaRB.Image = 7;
            this.adxLiczbaRB.ImageList = this.ikonyMenuIL;
            this.adxLiczbaRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxLiczbaRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxLiczbaRB.ScreenTip = "Liczba";
            this.adxLiczbaRB.SuperTip = resources.GetString("adxLiczbaRB.SuperTip");
            this.adxLiczbaRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxLiczbaRB_OnClick);
            // 
            // adxWykresoujRB
            // 
            this.adxWykresoujRB.Caption = "Wykreskuj";
            this.adxWykresoujRB.Description = "Wykreskowuje zaznaczona cześć dokumentu.";
            this.adxWykresoujRB.Id = "adxRibbonButton_d6e839eed59c4cb5a0c05b6ffafef7a5";
            this.adxWykresoujRB.Image = 31;
            this.adxWykresoujRB.ImageList = this.ikonyMenuIL;
            this.adxWykresoujRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxWykresoujRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxWykresoujRB.ScreenTip = "Wykreskuj";
            this.adxWykresoujRB.SuperTip = "Używając tej funkcji możesz na końcu akapitu dodać poziome kreski. Funkcja Wykres" +
                "kuj zamienia znak TAB na poziome kreski uzupełniając wolne miejsce do prawego ma" +
                "rginesu.\t";
            this.adxWykresoujRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxWykresoujRB_OnClick);
            // 
            // adxImportRB
            // 
            this.adxImportRB.Caption = "Import";
            this.adxImportRB.Description = "Importuje treść dokumentów edytora akt (.not)";
            this.adxImportRB.Id = "adxRibbonButton_e7e2ffd7206d455c9b293df80ba82c31";
            this.adxImportRB.Image = 6;
            this.adxImportRB.ImageList = this.ikonyMenuIL;
            this.adxImportRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxImportRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxImportRB.ScreenTip = "Import";
            this.adxImportRB.SuperTip = "Używając tej funkcji możesz zaimportować dokument w formacie edytora AKT. Zazwycz" +
                "aj dokumenty w formacie *.NOT przechowywane są w katalogu c:\\akt_win\\";
            this.adxImportRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxImportRB_OnClick);
            // 
            // adxDoRepRB
            // 
            this.adxDoRepRB.Caption = "Do Repertorium";
            this.adxDoRepRB.Description = "Wysyła gotowy dokument do repertorium.";
            this.adxDoRepRB.Id = "adxRibbonButton_0fede9206cda4b4f9549e15c7045c50d";
            this.adxDoRepRB.Image = 5;
            this.adxDoRepRB.ImageList = this.ikonyMenuIL;
            this.adxDoRepRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxDoRepRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxDoRepRB.ScreenTip = "Zapisuje dokument do Księgi Reprtorium";
            this.adxDoRepRB.SuperTip = resources.GetString("adxDoRepRB.SuperTip");
            this.adxDoRepRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxDoRepRB_OnClick);
            // 
            // adxKolorujRB
            // 
            this.adxKolorujRB.Caption = "Koloruj";
            this.adxKolorujRB.Description = "Zaznacza kolorem tekst w zakładkach.";
            this.adxKolorujRB.Id = "adxRibbonButton_46b8ce9e02104170bc44e8879132835b";
            this.adxKolorujRB.Image = 20;
            this.adxKolorujRB.ImageList = this.ikonyMenuIL;
            this.adxKolorujRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxKolorujRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxKolorujRB.ScreenTip = "Koloruj Opłaty";
            this.adxKolorujRB.SuperTip = resources.GetString("adxKolorujRB.SuperTip");
            this.adxKolorujRB.ToggleButton = true;
            this.adxKolorujRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxKolorujRB_OnClick);
            // 
            // adxPokazZakladki
            // 
            this.adxPokazZakladki.Caption = "Pokaż zakładki";
            this.adxPokazZakladki.Id = "adxRibbonButton_1c0cb7b0a7a94eeda551dfa1ed27a8af";
            this.adxPokazZakladki.Image = 39;
            this.adxPokazZakladki.ImageList = this.ikonyMenuIL;
            this.adxPokazZakladki.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPokazZakladki.Pressed = true;
            this.adxPokazZakladki.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPokazZakladki.ScreenTip = "Pokaż zakładki w dokumencie";
            this.adxPokazZakladki.SuperTip = "Używając tej funkcji możesz włączyć lub wyłączyć pokazywanie zakładek w dokument" +
                "ie.";
            this.adxPokazZakladki.ToggleButton = true;
            this.adxPokazZakladki.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPokazZakladki_OnClick);
            // 
            // adxListaZakladek
            // 
            this.adxListaZakladek.Caption = "Usuń zakładki";
            this.adxListaZakladek.Id = "adxRibbonButton_4bb1a13395754960a35cbb2eb8c674d0";
            this.adxListaZakladek.Image = 45;
            this.adxListaZakladek.ImageList = this.ikonyMenuIL;
            this.adxListaZakladek.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxListaZakladek.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxListaZakladek.ScreenTip = "Wyświetla listę zakładek w dokumencie";
            this.adxListaZakladek.SuperTip = "Używając tej funkcji można zażądzać bezpośrednio zakładkami w dokumencie.";
            this.adxListaZakladek.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxListaZakladek_OnClick);
            // 
            // adxTylkoIkony
            // 
            this.adxTylkoIkony.Caption = "Tylko ikony";
            this.adxTylkoIkony.Description = "Ukrywa/pokazuje opis ikon na pasku narzędzi.";
            this.adxTylkoIkony.Id = "adxRibbonButton_3b1241fa0584489f917c7d5942ede11c";
            this.adxTylkoIkony.Image = 32;
            this.adxTylkoIkony.ImageList = this.ikonyMenuIL;
            this.adxTylkoIkony.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxTylkoIkony.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxTylkoIkony.ScreenTip = "Tylko ikony";
            this.adxTylkoIkony.SuperTip = "Używając tej funkcji możesz zmienić widok menu Dravolia Edytor na uproszczony – w" +
                "ówczas w menu przy ikonach nie będzie widać opisów.";
            this.adxTylkoIkony.ToggleButton = true;
            this.adxTylkoIkony.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxTylkoIkony_OnClick);
            // 
            // adxKonwerterRB
            // 
            this.adxKonwerterRB.Caption = "Konwerter *.AKT";
            this.adxKonwerterRB.Description = "Konwertuje dokumenty z edytora AKT do dokumentów w formacie Word";
            this.adxKonwerterRB.Id = "adxRibbonButton_25ef658c3026407c8acaa684a1ba85ce";
            this.adxKonwerterRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxKonwerterRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxKonwerterRB.ScreenTip = "Konwerter plików *.AKT";
            this.adxKonwerterRB.SuperTip = resources.GetString("adxKonwerterRB.SuperTip");
            this.adxKonwerterRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxKonwerterRB_OnClick);
            // 
            // adxParametryRB
            // 
            this.adxParametryRB.Caption = "Ustawienia";
            this.adxParametryRB.Id = "adxRibbonButton_b87393769a8742e6be43a18ed6e3e8ab";
            this.adxParametryRB.Image = 30;
            this.adxParametryRB.ImageList = this.ikonyMenuIL;
            this.adxParametryRB.ImageTransparentColor = System.Drawing.Color.White;
            this.adxParametryRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxParametryRB.ScreenTip = "Ustawienia Dravolia Edytor";
            this.adxParametryRB.SuperTip = "Używając tej funkcji możesz skonfigurować poprawnie środowisko pracy aplikacji N" +
                "otaris Edytor.  ";
            this.adxParametryRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxParametryRB_OnClick);
            // 
            // adxPomocZdalnaRB
            // 
            this.adxPomocZdalnaRB.Caption = "Pomoc zdalna";
            this.adxPomocZdalnaRB.Id = "adxRibbonButton_a3b63b8044ec4de3a50a0a217d5368e6";
            this.adxPomocZdalnaRB.Image = 50;
            this.adxPomocZdalnaRB.ImageList = this.ikonyMenuIL;
            this.adxPomocZdalnaRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxPomocZdalnaRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxPomocZdalnaRB.ScreenTip = "Pomoc zdalna programu Dravolia ";
            this.adxPomocZdalnaRB.SuperTip = "Używając tej funkcji możesz pobrać i uruchomić oprogramowanie służące do pomocy " +
                "zdalnej. Po pobraniu i uruchomieniu specjalnej aplikacji zadzwoń do serwisu Nota" +
                "ris i podaj swoje ID i Hasło.";
            this.adxPomocZdalnaRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxPomocZdalnaRB_OnClick);
            // 
            // adxHelpdeskRB
            // 
            this.adxHelpdeskRB.Caption = "Helpdesk";
            this.adxHelpdeskRB.Id = "adxRibbonButton_43a7e238fbff45c19d1b2a80058a338f";
            this.adxHelpdeskRB.Image = 40;
            this.adxHelpdeskRB.ImageList = this.ikonyMenuIL;
            this.adxHelpdeskRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxHelpdeskRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxHelpdeskRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxHelpdeskRB_OnClick);
            // 
            // adxSzkoleniaRB
            // 
            this.adxSzkoleniaRB.Caption = "Szkolenia";
            this.adxSzkoleniaRB.Id = "adxRibbonButton_3df49f2ea12b4606b6299d2a50487a28";
            this.adxSzkoleniaRB.Image = 41;
            this.adxSzkoleniaRB.ImageList = this.ikonyMenuIL;
            this.adxSzkoleniaRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxSzkoleniaRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxSzkoleniaRB.ScreenTip = "Filmy szkoleniowe programu Dravolia";
            this.adxSzkoleniaRB.SuperTip = "Używając tej funkcji możesz zobaczyć filmy instruktażowe do aplikacji Dravolia. Za" +
                "poznaj się ze wszystkimi filmami zanim rozpoczniesz pracę z aplikacją.";
            this.adxSzkoleniaRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxSzkoleniaRB_OnClick);
            // 
            // adxRejestracjaRB
            // 
            this.adxRejestracjaRB.Caption = "Rejestracja";
            this.adxRejestracjaRB.Id = "adxRibbonButton_51b059201be7424ebbd25e96d7eafd25";
            this.adxRejestracjaRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRejestracjaRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxRejestracjaRB.Visible = false;
            this.adxRejestracjaRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRejestracjaRB_OnClick);
            // 
            // adxOProgramieRB
            // 
            this.adxOProgramieRB.Caption = "O programie";
            this.adxOProgramieRB.Id = "adxRibbonButton_55e20ea7d2934e64873e1ae37fefa877";
            this.adxOProgramieRB.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxOProgramieRB.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxOProgramieRB.ScreenTip = "Informacje o programie Dravolia";
            this.adxOProgramieRB.SuperTip = "Używając tej funkcji możesz zobaczyć  więcej informacji o programie Dravolia Edyt" +
                "or.";
            this.adxOProgramieRB.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxOProgramieRB_OnClick);
            // 
            // adxRibbonButton1
            // 
            this.adxRibbonButton1.Caption = "Pomoc zdalna";
            this.adxRibbonButton1.Id = "adxRibbonButton_a3b63b8044ec4de3a50a0a217d5368e6";
            this.adxRibbonButton1.Image = 40;
            this.adxRibbonButton1.ImageList = this.ikonyMenuIL;
            this.adxRibbonButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButton1.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxRibbonButton1.ScreenTip = "Pomoc zdalna programu Dravolia ";
            this.adxRibbonButton1.SuperTip = "Używając tej funkcji możesz pobrać i uruchomić oprogramowanie służące do pomocy " +
                "zdalnej. Po pobraniu i uruchomieniu specjalnej aplikacji zadzwoń do serwisu Nota" +
                "ris i podaj swoje ID i Hasło.";
            // 
            // adxRibbonButton2
            // 
            this.adxRibbonButton2.Caption = "Pomoc zdalna";
            this.adxRibbonButton2.Id = "adxRibbonButton_a3b63b8044ec4de3a50a0a217d5368e6";
            this.adxRibbonButton2.Image = 40;
            this.adxRibbonButton2.ImageList = this.ikonyMenuIL;
            this.adxRibbonButton2.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButton2.Ribbons = AddinExpress.MSO.ADXRibbons.ribbonWord;
            this.adxRibbonButton2.ScreenTip = "Pomoc zdalna programu Dravolia ";
            this.adxRibbonButton2.SuperTip = "Używając tej funkcji możesz pobrać i uruchomić oprogramowanie służące do pomocy " +
                "zdalnej. Po pobraniu i uruchomieniu specjalnej aplikacji zadzwoń do serwisu Nota" +
                "ris i podaj swoje ID i Hasło.";
            // 
            // DravoliaAddin
            // 
            this.AddinName = "Dravolia.EdytorWordPlus";
            this.Description = "Dodatek Dravolia Edytor Plus v. 4.0.0.0";
            this.HandleShortcuts = true;
            this.PageTitle = "Dravolia Edytor Plus";
            this.RegisterForAllUsers = true;
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaWord;
            this.AddinInitialize += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinInitialize);
            this.AddinStartupComplete += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinStartupComplete);
            this.AddinBeginShutdown += new AddinExpress.MSO.ADXEvents_EventHandler(this.DravoliaAddin_AddinBeginShutdown);

        }
   }
}
