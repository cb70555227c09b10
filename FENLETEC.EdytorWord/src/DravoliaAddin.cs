/*
 * Connects a Word add-in built on Add-in Express to a per-document editing layer: almost every
 * ribbon or command-bar click handler forwards straight to the matching method on AKT3docs.Active,
 * so the real work happens in the active document wrapper. SetState is the single place that
 * decides which of those controls are usable, for three editor modes (full online, reduced
 * offline, and off with only registration and about left on). The registration dialog and the
 * helpdesk login are the two flows that gate access before anything else runs. On Word startup a
 * separate thread runs the background routine, and the settings handler re-labels the
 * insert-from-file buttons from configuration after the options dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddinExpress.MSO;
using AddinExpress.WD;
using Microsoft.Win32;
using Word = Microsoft.Office.Interop.Word;
using FENLETEC.EdytorWord;
using FENLETEC.Classes;
using FENLETEC.EdytorWord.Doc;
using System.Threading;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Classes.CCApi;
using FENLETEC.Controls.CC2;
using FENLETEC.Classes.Internet;
using System.Linq;

namespace FENLETEC.EdytorWord
{
    public partial class DravoliaAddin : AddinExpress.MSO.ADXAddinModule
    {
        /// <summary>
        /// Created empty in InitContextMenu during AddinInitialize, so it is null until the add-in
        /// has been initialised.
        /// </summary>
        private System.Collections.Generic.List<AddinExpress.MSO.ADXCommandBarControl> toHideBTList;
        private System.Collections.Generic.List<AddinExpress.MSO.ADXRibbonButton> toHideRBTList;

        /// <summary>
        /// Created in the constructor after InitializeComponent; every click handler below reads
        /// its Active entry.
        /// </summary>
        public AKT3DocumentList AKT3docs;
        /// <summary>
        /// Starts as Off, but no control is touched until SetState runs, so the field alone does
        /// not say what the ribbon currently shows.
        /// </summary>
        public  EdytorState     State     = EdytorState.Off;

        private string          lastFileName = "";
        private System.Windows.Forms.Timer tmrBGround;

        private System.ComponentModel.IContainer components;
 
        /// <summary>
        /// Visual styles are enabled before InitializeComponent so that forms built from here on
        /// use themed controls.
        /// </summary>
        public DravoliaAddin()
        {
            Application.EnableVisualStyles();
            LocalizerHelper.Init();

            InitializeComponent();
            AKT3docs = new AKT3DocumentList();
        }

        /// <summary>
        /// Runs from AddinModule_AddinInitialize; it replaces both lists, so calling it twice drops
        /// anything already collected.
        /// </summary>
        private void InitContextMenu()
        {
            this.toHideBTList = new List<ADXCommandBarControl>();
            this.toHideRBTList = new List<ADXRibbonButton>();
        }
        
        private void InitKeyShortcuts()
        {
            AddinExpress.MSO.ADXKeyboardShortcut ks = new AddinExpress.MSO.ADXKeyboardShortcut();
            ks.Action += new AddinExpress.MSO.ADXAction_EventHandler(ks_Action);
        }
        
        private void ks_Action(object sender)
        {
        }

        #region ADX Designer generated code
        // WARNING: the following code block is necessary for both ADD-IN EXPRESS Designer and ACTIVATION UTILITY to work correctly
        [System.Runtime.InteropServices.ComRegisterFunction()]
        public static void AddinRegister(Type t)
        {
            // Attached to ComRegisterFunction, so COM registration of the assembly calls it and
            // passes the module type to Add-in Express.
            AddinExpress.MSO.ADXAddinModule.ADXRegister(t);
        }
        [System.Runtime.InteropServices.ComUnregisterFunction()]
        public static void AddinUnregister(Type t)
        {
            AddinExpress.MSO.ADXAddinModule.ADXUnregister(t);
        }

        /// <summary>
        /// Creates the container lazily on first request and returns the same instance afterwards,
        /// so repeated calls share one container.
        /// </summary>
        public override System.ComponentModel.IContainer GetContainer()
        {
            if (components == null)
				components = new System.ComponentModel.Container();
            return components;
        }

        public override void UninstallControls()
        {
            base.UninstallControls();
        }
        #endregion

        private void AddinModule_AddinInitialize(object sender, EventArgs e)
        {
            InitContextMenu();
        }

        private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
        }

        private void DravoliaAddin_AddinBeginShutdown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Gives static access to the running module, cast to this type; it returns null if the
        /// current module instance is not a DravoliaAddin.
        /// </summary>
        public static DravoliaAddin CurrentInstance
        {
            get
            {
                return AddinExpress.MSO.ADXAddinModule.CurrentInstance as DravoliaAddin;
            }
        }

        /// <summary>
        /// Returns null when the host is not Word, because the cast uses as rather than a direct
        /// cast.
        /// </summary>
        public Word._Application WordApp
        {
            get
            {
                return this.HostApplication as Word._Application;
            }
        }

        /// <summary>
        /// The state field is stored first and the controls are then enabled or disabled in one
        /// pass. A value outside the three handled cases updates State but leaves every control as
        /// it was, because the switch has no default branch.
        /// </summary>
        public void SetState(EdytorState state)
        {
            this.State = state;

            switch (state)
            {
                case EdytorState.OnOnline:
                    {
                        // Online mode: every listed ribbon button, the date popup and its two
                        // buttons are enabled.
                        adxDataWstawRB.Enabled = true;
                        adxDataUsunRB.Enabled = true;
                        adxNotariuszRB.Enabled = true;
                        adxWstawOsobeRB.Enabled = true;
                        adxWstawOsobeZBazyRB.Enabled = true;
                        adxPrzeksztalcWOsobeRB.Enabled = true;
                        adxUsunOsobeRB.Enabled = true;
                        adxTytulZaznaczRB.Enabled = true;
                        adxTytulUsunRB.Enabled = true;
                        adxWstawParagrafRB.Enabled = true;
                        adxPrzeksztalcParagrafRB.Enabled = true;
                        adxParagrafUsunRB.Enabled = true;
                        adxPrzeksztalcOplataRB.Enabled = true;
                        adxBazzaOplatRB.Enabled = true;
                        adxOplatyDoBazyRB.Enabled = true;
                        adxWstawGrupeOplatRB.Enabled = true;
                        adxWstawOplateNotarialnaRB.Enabled = true;
                        adxWstawOplateVatRB.Enabled = true;
                        adxWstawOplateSadowaRB.Enabled = true;
                        adxWstawOplateSkarbowaRB.Enabled = true;
                        adxWstawOplateSDRB.Enabled = true;
                        adxWstawOplatePCCRB.Enabled = true;
                        adxWstawOplateKWRB.Enabled = true;
                        adxOplatyWJednaGrupeRB.Enabled = true;
                        adxStatystykaRB.Enabled = true;
                        adxTekstRB.Enabled = true;
                        adxLiczbaRB.Enabled = true;
                        adxWykresoujRB.Enabled = true;
                        adxImportRB.Enabled = true;
                        adxDoRepRB.Enabled = true;
                        adxParametryRB.Enabled = true;
                        adxRejestracjaRB.Enabled = true;
                        adxOProgramieRB.Enabled = true;

                        adxKolorujRB.Enabled = true;
                        adxTylkoIkony.Enabled = true;

                        adxDataGroupCBP.Enabled = true;
                        adxWstawDateCBB.Enabled = true;
                        adxUsunDateCBB.Enabled = true;
                        break;
                    }
                // Offline mode matches online except that seven features stay disabled: notary,
                // person from database, fee database, fees to database, statistics, text, and the
                // register send. Example: switching from OnOnline to OnOffline flips exactly these
                // seven from true to false.
                case EdytorState.OnOffline:
                    {
                        adxDataWstawRB.Enabled = true;
                        adxDataUsunRB.Enabled = true;
                        adxNotariuszRB.Enabled = false;
                        adxWstawOsobeRB.Enabled = true;
                        adxWstawOsobeZBazyRB.Enabled = false;
                        adxPrzeksztalcWOsobeRB.Enabled = true;
                        adxUsunOsobeRB.Enabled = true;
                        adxTytulZaznaczRB.Enabled = true;
                        adxTytulUsunRB.Enabled = true;
                        adxWstawParagrafRB.Enabled = true;
                        adxPrzeksztalcParagrafRB.Enabled = true;
                        adxParagrafUsunRB.Enabled = true;
                        adxPrzeksztalcOplataRB.Enabled = true;
                        adxBazzaOplatRB.Enabled = false;
                        adxOplatyDoBazyRB.Enabled = false;
                        adxWstawGrupeOplatRB.Enabled = true;
                        adxWstawOplateNotarialnaRB.Enabled = true;
                        adxWstawOplateVatRB.Enabled = true;
                        adxWstawOplateSadowaRB.Enabled = true;
                        adxWstawOplateSkarbowaRB.Enabled = true;
                        adxWstawOplateSDRB.Enabled = true;
                        adxWstawOplatePCCRB.Enabled = true;
                        adxWstawOplateKWRB.Enabled = true;
                        adxOplatyWJednaGrupeRB.Enabled = true;
                        adxStatystykaRB.Enabled = false;
                        adxTekstRB.Enabled = false;
                        adxLiczbaRB.Enabled = true;
                        adxWykresoujRB.Enabled = true;
                        adxImportRB.Enabled = true;
                        adxDoRepRB.Enabled = false;
                        adxParametryRB.Enabled = true;
                        adxRejestracjaRB.Enabled = true;
                        adxOProgramieRB.Enabled = true;

                        adxKolorujRB.Enabled = true;
                        adxTylkoIkony.Enabled = true;

                        adxDataGroupCBP.Enabled = true;
                        adxWstawDateCBB.Enabled = true;
                        adxUsunDateCBB.Enabled = true;
                        break;
                    }
                case EdytorState.Off:
                    {
                        // Off disables every feature control; only registration and the about
                        // button remain enabled, so a user can still register and get back to
                        // OnOnline.
                        adxDataWstawRB.Enabled = false;
                        adxDataUsunRB.Enabled = false;
                        adxNotariuszRB.Enabled = false;
                        adxWstawOsobeRB.Enabled = false;
                        adxWstawOsobeZBazyRB.Enabled = false;
                        adxPrzeksztalcWOsobeRB.Enabled = false;
                        adxUsunOsobeRB.Enabled = false;
                        adxTytulZaznaczRB.Enabled = false;
                        adxTytulUsunRB.Enabled = false;
                        adxWstawParagrafRB.Enabled = false;
                        adxPrzeksztalcParagrafRB.Enabled = false;
                        adxParagrafUsunRB.Enabled = false;
                        adxPrzeksztalcOplataRB.Enabled = false;
                        adxBazzaOplatRB.Enabled = false;
                        adxOplatyDoBazyRB.Enabled = false;
                        adxWstawGrupeOplatRB.Enabled = false;
                        adxWstawOplateNotarialnaRB.Enabled = false;
                        adxWstawOplateVatRB.Enabled = false;
                        adxWstawOplateSadowaRB.Enabled = false;
                        adxWstawOplateSkarbowaRB.Enabled = false;
                        adxWstawOplateSDRB.Enabled = false;
                        adxWstawOplatePCCRB.Enabled = false;
                        adxWstawOplateKWRB.Enabled = false;
                        adxOplatyWJednaGrupeRB.Enabled = false;
                        adxStatystykaRB.Enabled = false;
                        adxTekstRB.Enabled = false;
                        adxLiczbaRB.Enabled = false;
                        adxWykresoujRB.Enabled = false;
                        adxImportRB.Enabled = false;
                        adxDoRepRB.Enabled = false;
                        adxParametryRB.Enabled = false;
                        // Left enabled so the registration dialog stays reachable while the editor
                        // is off.
                        adxRejestracjaRB.Enabled = true;
                        adxOProgramieRB.Enabled = true;

                        adxKolorujRB.Enabled = false;
                        adxTylkoIkony.Enabled = false;

                        adxDataGroupCBP.Enabled = false;
                        adxWstawDateCBB.Enabled = false;
                        adxUsunDateCBB.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Reports whether Word has an open active document, and returns false instead of throwing.
        /// </summary>
        public bool HasActiveDocument()
        {
            bool ok = false;

            try
            {
                // The && short-circuits, so ActiveDocument is read only when at least one document
                // is open. Any exception from the COM calls, including a missing host, is
                // swallowed and ok stays false.
                ok = this.WordApp.Documents.Count > 0 && this.WordApp.ActiveDocument != null;
            }
            catch (Exception)  { }
            return ok;
        }

        /// <summary>
        /// Each handler of this kind dereferences AKT3docs.Active without a check, so it depends on
        /// the list having an active document wrapper when the button is clicked.
        /// </summary>
        private void adxWstawDateCBB_Click(object sender)
        {
            AKT3docs.Active.InsertDate();
        }

        private void adxUsunDateCBB_Click(object sender)
        {
            AKT3docs.Active.DeleteDate();
        }

        private void adxNotariuszCBB_Click(object sender)
        {
            AKT3docs.Active.InsertNotariusz();
        }

        private void adxWstawOsobeCBB_Click(object sender)
        {
            AKT3docs.Active.InsertPerson();
        }

        private void adxWstawOsobeZbazyCBB_Click(object sender)
        {
            AKT3docs.Active.InsertPersonDB();
        }

        private void adxPrzeksztalcWOsobeCBB_Click(object sender)
        {
            // Passes null as the argument, so the wrapper method receives no preset value from
            // this handler.
            AKT3docs.Active.SelectPerson(null);
        }

        private void adxUsunOsobeCBB_Click(object sender)
        {
            AKT3docs.Active.DeletePerson();
        }

        private void adxPrzeksztalcWTytulCBB_Click(object sender)
        {
            AKT3docs.Active.SelectTytul();
        }

        private void adxUsunTytulCBB_Click(object sender)
        {
            AKT3docs.Active.DeleteTytul();
        }

        private void adxWstawParagrafCBB_Click(object sender)
        {
            AKT3docs.Active.InsertParagraf();
        }

        private void adxPrzeksztalcWParagrafCBB_Click(object sender)
        {
            AKT3docs.Active.SelectParagraf();
        }

        private void adxUsunParagrafCBB_Click(object sender)
        {
            AKT3docs.Active.DeleteParagraf();
        }

        private void adxPrzeksztalcWOplateCBB_Click(object sender)
        {
            AKT3docs.Active.SelectOplata();
        }

        private void adxBazaOplatCBB_Click(object sender)
        {
            AKT3docs.Active.InsertOplataDB();
        }

        private void adxOplatyDoBazyCBB_Click(object sender)
        {
            AKT3docs.Active.SendOplatyDB();
        }

        private void adxWstawGrupeOplatCBB_Click(object sender)
        {
            AKT3docs.Active.InsertGrupaOplat();
        }

        private void adxWstawOplateNotarialnaCBB_Click(object sender)
        {
            AKT3docs.Active.InsertOplataNotarialna();
        }

        private void adxWstawOplateVatCBB_Click(object sender)
        {
            AKT3docs.Active.InsertPodatekVAT();
        }

        /// <summary>
        /// Same forwarding pattern as the other fee buttons; it calls the VAT recalculation on the
        /// active document instead of inserting anything.
        /// </summary>
        private void przeliczVAT_Click(object sender)
        {
            AKT3docs.Active.PrzeliczVAT();
        }

        private void adxWstawOplateSadowaCBB_Click(object sender)
        {
            AKT3docs.Active.InsertOplataSadowa();
        }

        private void adxWstawOplateSkarbowaCBB_Click(object sender)
        {
            AKT3docs.Active.InsertOplataSkarbowa();
        }

        private void adxWstawOplateSDCBB_Click(object sender)
        {
            AKT3docs.Active.InsertOplataSD();
        }

        private void adxWstawOplatePCCCBB_Click(object sender)
        {
            AKT3docs.Active.InsertOplataPCC();
        }

        private void adxWstawOplateZaKsiegiCBB_Click(object sender)
        {
            AKT3docs.Active.InsertOplataZaKW();
        }

        private void adxPrzeksztalcOplatyWJednGrupeCBB_Click(object sender)
        {
            AKT3docs.Active.SelectOplataGrupa();
        }

        private void adxStatystykaCBB_Click(object sender)
        {
            AKT3docs.Active.SetStatystyka();
            // This is the only document action here followed by a call back into the module,
            // adxUpdateCommandBarButtons, after SetStatystyka returns.
            this.adxUpdateCommandBarButtons();
        }

        private void adxTekstCBB_Click(object sender)
        {
            AKT3docs.Active.InsertTextDB();
        }

        private void adxWstawLiczbeCBB_Click(object sender)
        {
            AKT3docs.Active.InsertDateNumber2();
        }

        private void adxWykreskujCBB_Click(object sender)
        {
            AKT3docs.Active.InsertLineToEnd();
        }

        private void adxDoRepertoriumCBB_Click(object sender)
        {
            AKT3docs.Active.RepertoriumSend();
        }

        private void adxZmienParametryCBB_Click(object sender)
        {
            // The options dialog runs first, so the captions below are read after any change the
            // user saved there.
            AKT3docs.Active.OptionsForm();

            // The loop walks the popup's controls and takes labels from the configured button list
            // by the same index.
            for (int i = 0; i < this.adxWstawZPlikuCBP.Controls.Count; i++)
            {
                // The bound check stops the loop from indexing past the configured list. Example:
                // with five popup buttons and three configured entries, buttons 0 to 2 get new
                // captions and buttons 3 and 4 keep their old ones.
                if (i < FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.WstawTextZPliku.Buttons.Count)
                {
                    this.adxWstawZPlikuCBP.Controls[i].Caption = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[i].Text;
                }
            }    
        }

        private void adxBazaDanychCBB_Click(object sender)
        {
            AKT3docs.Active.RepIPConfig();            
        }

        private void adxImportCBP_Click(object sender)
        {
            AKT3docs.Active.InsertOldAkt();
        }

        private void adxRejestracjaCBB_Click(object sender)
        {
            // A new key-test dialog is built on each click; only an OK result changes the editor
            // state.
            var frm = new FENLETEC.Controls.LicencjaForm.KeyTest();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Goes through the static CurrentInstance rather than this, so it updates the
                // module that Add-in Express reports as current.
                CurrentInstance.SetState(EdytorState.OnOnline);
            }
        }

        private void adxOProgramieCBB_Click(object sender)
        {
            AKT3docs.Active.ShowAbout();
        }

        private void adxPomocZdalnaCBB_Click(object sender)
        {
            // Opens a fixed remote-help address and does not depend on any document being active.
            Conection.OpenLink("http://www.helpdesk.example/pomoc/");
        }

        private void adxHelpdeskRB_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            // The API client is bound to ServiceUrl.Api1, and its token is checked before the
            // helpdesk link is requested.
            CC2Api api = new CC2Api(ServiceUrl.Api1);
            if (!api.AutchTokenCheck())
            {
                // If the token check fails, the login dialog must return OK; any other result ends
                // the handler without opening anything.
                if (new LoginDialog().ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // The link is asked from the same api object after the login, so it is built after the
            // token check and any login step.
            Conection.OpenLink(api.WebLinkHelpdesk());
        }

        /// <summary>
        /// Every insert-from-file button shares this handler and is told apart by its position in
        /// the popup.
        /// </summary>
        private void adxWPCBB_Click(object sender)
        {
            // The cast requires the sender to be an ADXCommandBarButton. IndexOf gives its
            // position, for example 2 for the third button, which selects the matching configured
            // file. A button not in the popup yields -1.
            int num = this.adxWstawZPlikuCBP.Controls.IndexOf((ADXCommandBarButton)sender);
            AKT3docs.Active.WstawZPliku(num);
        }

        /// <summary>
        /// The work is moved off the Word startup call so the host is not blocked while it runs.
        /// </summary>
        private void adxWordEvents_Startup(object sender, System.EventArgs e)
        {
            // The thread is created with default settings, so it is a foreground thread and the
            // process does not end until it finishes.
            Thread thWOrker = new Thread(thWOrker_DoWork);
            thWOrker.Start();
        }

        /// <summary>
        /// Adapts the thread's parameterless entry point to the worker method, passing this as the
        /// sender and null as the event argument, so the worker gets no event data from this call.
        /// </summary>
        private void thWOrker_DoWork() => bgWorker_DoWork(this, null);
    }
}
