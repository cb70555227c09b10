/*
 * Main window of the desktop application, which starts the program and hosts its modules. The
 * constructor runs the start-up steps in this order: splash, configuration, a login loop against
 * the MySQL database, the provider e-mail check, the controls, the module layout and then the
 * licence level. Several of these steps end the process with Kill rather than returning. Modules
 * are Widoki.WindowPanel subclasses: SwitchView maps a RepertoriumView value to a panel type, a
 * toolbar button and an optional menu item, creates the panel once, caches it in Views, and
 * afterwards only hides or reactivates it. View, ViewCurrent, ViewButton and ViewMenuItem are the
 * shared state that each switch reads and replaces. InicjujWersje sets Visible and InitLicense
 * sets Enabled on the same controls, and OnClosing reconnects, checks data integrity and offers a
 * backup before letting the window close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Extensions;
using FENLETEC.DB;
using FENLETEC.Classes.Configuration.Repertorium.Plugins;
using FENLETEC.Classes.MaintenanceTools;
using System.Threading;
using FENLETEC.Repertorium.Workers;
using FENLETEC.Classes.CCApi;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Holds Main as well as the window, so the process entry point and the main form are the same
    /// class. The only Form members it overrides are OnClosing and Dispose.
    /// </summary>
    public sealed class RepertoriumForm : Form
    {
        // Obiekty wewnętrzne programu
        RepertoriumView View;				// Aktualny widok
        /// <summary>
        /// The panel currently shown; it is null until the first SwitchView.
        /// </summary>
        Control ViewCurrent;			// Okno widoku
        /// <summary>
        /// The toolbar button checked for the current view; it is unchecked on the next switch.
        /// </summary>
        ToolStripButton ViewButton;		// Przycisk widoku
        /// <summary>
        /// The menu item checked for the current view; it may be null for views without a menu
        /// item.
        /// </summary>
        ToolStripMenuItem ViewMenuItem;	// Element menu widoku
        /// <summary>
        /// Initialised to the moment the form object is constructed.
        /// </summary>
        DateTime PrintDay = DateTime.Now;	// Ostatni dzień wydrukowany
        /// <summary>
        /// Created in Initialize, so it stays null until the constructor's main try block has
        /// reached that call.
        /// </summary>
        PrintSupport support;

        // Tworzenie okien
        List<Control> Views = new List<Control>();	// Kolekcja okien

        // Przerwywanie
        private bool disposed;
        /// <summary>
        /// Created by Start and stopped by Stop; Stop assumes Start ran first.
        /// </summary>
        public Boss szef;
        /// <summary>
        /// Kept in a static field so the mutex lives as long as the process.
        /// </summary>
        private static Mutex mtx;


        /// <summary>
        /// Everything runs on the UI thread before Application.Run starts the message loop. That is
        /// why the splash is painted by hand and why a long database or configuration step freezes
        /// it. Failures are handled differently at each stage: some are swallowed, some are shown
        /// in a message box and start-up goes on, and some end the process.
        /// </summary>
        public RepertoriumForm()
        {
            // Trzeba zalogować wyjątki
            Classes.SimpleLogger.Logger.LoggerHandlerManager.AddHandler(new Classes.SimpleLogger.Logging.Handlers.ErrorFileLoggerHandler());

            FENLETEC.Controls.Dex.Helpers.LocalizerHelper.Init();

            // Splash Screen
            FENLETEC.Repertorium.Forms.IntroForm forma = new Forms.IntroForm();
            // Show, Activate and Refresh paint the splash at once, because no message loop is
            // running yet to paint it later.
            forma.Show();
            forma.Activate();
            forma.Refresh();

            // Errors here are swallowed because CheckConnection below shows the login dialog and
            // connects again anyway.
            try
            {
                // Konfiguracja
                InitializeSettings();

                // Połączenie z bazą danych
                
                DB.BD.SBD = new DB.BD(DBType.MySQL, Classes.Configuration.RepertoriumConfiguration.DBParameter());
                FENLETEC.Classes.XPO.XPDB.NotarisXDB.Connect(false);
                
            }
            catch (Exception)
            {
            }

            // Połączenie z bazą danych
            if (CheckConnection(true))
            {
                try
                {
                    // A new XPO connection object is made after the login, which may have changed
                    // the server or the database.
                    FENLETEC.Classes.XPO.XPDB.NotarisXDB = new Classes.XPO.XPODBo();
                }
                catch (Exception)
                {
                }

                // An exception from the configuration steps, the e-mail check, InitializeComponent
                // or Initialize is shown in a message box, and start-up still goes on to Refresh,
                // Show and the licence check.
                try
                {
                   // The configuration is read, default print templates are written, required
                   // entries are checked, and the result is saved back in this order. It must
                   // happen before the panels created by Initialize read it.
                   Classes.Configuration.RepertoriumConfiguration2.ReadConfiguration();
                   RepertoriumConfiguration2.Repertorium.Zestawienia.WczytajDomyslneSzablonyWydrukuDoPliku(true);
                   RepertoriumConfiguration2.Repertorium.SprawdzWymagane();
                   RepertoriumConfiguration2.Repertorium.Faktura.SprawdzWymagane();
                   RepertoriumConfiguration2.WriteConfiguration(true);

                    // The e-mail check runs only when a provider id is configured and that record
                    // exists with a positive id.
                    if (RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy > 0)
                    {

                        new Classes.BasicData.ListaOsobGIIF();
                        // One unit of work serves the whole check: the record is loaded from it,
                        // edited, saved and committed through it. Loading from one session and
                        // committing another would not write the edits.
                        UnitOfWork unitOfWork = Classes.XPO.XPDB.NotarisXDB.UnitOfWorkNew(false, false);
                        // Looks the provider up by the configured id. A null result or a
                        // non-positive key skips the e-mail check entirely.
                        FENLETEC.Classes.XPO.Database.XPUslugodawca uslugodawca = Classes.XPO.Extensions.XPOSessionExtension.GetObjectByKeyLong<FENLETEC.Classes.XPO.Database.XPUslugodawca>(unitOfWork, RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                        if (uslugodawca != null
                            && uslugodawca.Id_uslugodawcy > 0
                            )
                        {
                            // Start-up is blocked until the provider has a valid e-mail. Only OK
                            // in the edit dialog leaves the loop; answering No kills the process
                            // without the normal closing path.
                            if (uslugodawca.Mail.Length == 0
                                || Walidacja.SprawdzEmail(uslugodawca.Mail) == false)
                            {
                                MessageBox.Show("Prosimy o wpisanie poprawnego konta poczty elektronicznej używanego oficjalnie przez kancelarię, konto to będzie używane do logowania się do Notaris GIIF i wszystkich ważnych zdarzeń związanych z działaniem programu Notaris", "Uwaga !!!");
                                // The loaded record is handed to the dialog, and that same object
                                // is saved after the dialog closes with OK.
                                Forms.UslugodawcaDxForm frmuslugodawca = new Forms.UslugodawcaDxForm();
                                frmuslugodawca.Uslugodawca = uslugodawca;
                                // The first ShowDialog happens before the loop, so an OK at the
                                // first attempt skips the loop entirely.
                                DialogResult result = frmuslugodawca.ShowDialog();
                                while (result != DialogResult.OK)
                                {
                                    if (MessageBox.Show("Adres email jest wymagany, brak adresu email aplikacja zostanie zamknięta.\r\nCzy chcesz wpisać email?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // The same dialog object is shown again on each retry.
                                        // Windows Forms does not dispose a form closed by
                                        // ShowDialog, so it can be reopened.
                                        result = frmuslugodawca.ShowDialog();
                                    }
                                    else
                                    {
                                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                                    }
                                }
                                // Saved and committed only after the dialog returned OK, through
                                // the same unit of work that loaded the record.
                                uslugodawca.Save();
                                unitOfWork.CommitChanges();
                            }
                        }
                    }



                    // The toolbar, menus and MainPanel come into being only here, after
                    // configuration and the e-mail check. InicjujWersje, InitLicense and
                    // SwitchView all use them, so they must not run earlier.
                    InitializeComponent();

                    // Initialize opens the first panel and applies the module layout, which in
                    // some configurations switches straight to a GIIF view.
                    Initialize();

                    // Builds the caption from the version and the configured connection. For
                    // example, server "serwer", port 3306 and database "baza" give
                    // "(serwer:3306//baza)" after the version.
                    Text = "Notaris Office v. " + FENLETEC.Classes.AKTVersion.ActualVersionFull + " (" + Classes.Configuration.RepertoriumConfiguration.IP + ":" + Classes.Configuration.RepertoriumConfiguration.Port.ToString() + "//" + Classes.Configuration.RepertoriumConfiguration.Baza + ")";
                }
                catch (Exception ex)
                {
                    // ToString gives the exception type, message and stack trace together, so the
                    // user sees the full failure text.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // The splash screen closes whether initialisation succeeded or threw.
                    forma.Close();
                }


                // Repaints the form so the caption and controls set above are drawn before the
                // window is shown.
                Refresh();

                // The window is shown before the licence check, so the licence dialogs appear over
                // the main form.
                Show();
                // Load is called before License and LicenseFull are queried. The licence value is
                // an enum, compared below as an int against fixed levels.
                FENLETEC.Classes.CC2.NotarisLicenses.CCLic.Load();
                FENLETEC.Classes.CC2.NotarisLicense license = FENLETEC.Classes.CC2.NotarisLicenses.CCLic.License();
                // Levels 2 and above come from the licence service and switch modules by level.
                // Below that, the local key is checked, and a refused key dialog ends the process.
                if ((int)license >= 2)
                {
                    // InitLicense runs after InicjujWersje, so it changes only Enabled on controls
                    // whose Visible state the module layout has already set. A button can
                    // therefore be visible but disabled, or hidden but enabled.
                    InitLicense(license);
                    // The applied licence state is saved at once. OnClosing saves it again at the
                    // end of the session.
                    FENLETEC.Classes.CC2.NotarisLicenses.CCLic.Save();
                    var licTemp = FENLETEC.Classes.CC2.NotarisLicenses.CCLic.LicenseFull();
                    if (licTemp != null)
                    {
                        // ValidUntil is appended to the caption only when full licence details are
                        // available.
                        Text = this.Text + " Licencja " + license.ToString() + " do " + licTemp.ValidUntil.ToStringPL(false);
                    }
                }
                else
                {
                    // The key dialog appears only when the local key test fails and the hidden
                    // registration also fails. If either of them succeeds, start-up carries on
                    // without a dialog.
                    if (!FENLETEC.Controls.LicencjaForm.KeyTest.IsKeyOk() && !FENLETEC.Classes.Licencja.RegisterHidden())
                    {
                        if (new FENLETEC.Controls.LicencjaForm.KeyTest().ShowDialog() != DialogResult.OK)
                        {
                            System.Diagnostics.Process.GetCurrentProcess().Kill();
                            return;
                        }
                    }
                }
            }
            else
            {
                // No valid connection means no usable program, so the process is ended outright.
                forma.Close();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }


        }

        /// <summary>
        /// A configuration that cannot be loaded is replaced by saving the current settings, so the
        /// next start finds a readable file.
        /// </summary>
        private void InitializeSettings()
        {
            // Wczytanie konfiguracji
            try
            {
                // The catch has no exception filter, so any failure of Load leads to Save with
                // whatever values are in memory, not only a missing file.
                RepertoriumConfiguration.Load();
            }
            catch
            {
                RepertoriumConfiguration.Save();
            }

            // Obrazki do grafiki
            GraphicObjects.Initialize();
        }

        /// <summary>
        /// Called once from the constructor, after InitializeComponent. disposed is reset so that a
        /// close through the File menu is not treated as already accepted.
        /// </summary>
        private void Initialize()
        {
            // Zerowanie
            disposed = false;

            // Tworzenie obiekt obsługujący drukowanie
            support = new PrintSupport();

            // Forced so the WWW panel is created even when View already holds this value.
            SwitchView(RepertoriumView.WWW, true);

            // Runs after the WWW switch, so in GIIF-only or no-import mode its own SwitchView call
            // replaces WWW as the view the user first sees.
            InicjujWersje();
        }

        /// <summary>
        /// Shows or hides modules by configuration. It runs at start-up and again from
        /// UaktualnijUstawienia after the settings change.
        /// </summary>
        public void InicjujWersje()
        {
            // Read again on every call, so a changed configuration takes effect when
            // UaktualnijUstawienia calls this method.
            Classes.Configuration.Repertorium.Repertorium rep = Classes.Configuration.RepertoriumConfiguration2.Repertorium;
            // In GiiFXTB mode a fixed set of modules is hidden and another set is shown. In the
            // other mode only the two plug-in buttons are hidden, and the finance button follows
            // Finanse.Enable.
            if (rep.Plugins.GiiFXTB)
            {
                // In each switch, continue skips the shared Visible = true line below. Listed
                // modules are hidden, break makes them visible, and default leaves the rest
                // unchanged.
                for (int i = 0; i < WidokiToolStrip.Items.Count; i++)
                {
                    // Items are matched by their Name strings, so renaming a control takes it out
                    // of these rules without any compile error.
                    string nazwaModulu = WidokiToolStrip.Items[i].Name;
                    // Example: CzynnosciTSButton falls in the first group and is hidden.
                    // WWWTSButton hits break and is shown. YoutubeTSButton falls to default and
                    // keeps whatever visibility it already had.
                    switch (nazwaModulu)
                    {
                        case "CzynnosciTSButton":
                        case "SkorowidzTSButton":
                        case "KlienciTSButton":
                        case "KasaTSButton":
                        case "GiiFTSButton":
                        case "calcTSButton":
                        case "ZalacznikiTSButton":
                        case "ZestawieniaTSButton":
                            WidokiToolStrip.Items[i].Visible = false;
                            continue;
                        case "lorrorixGiifTSButton":
                        case "EuroTSButton":
                        case "LorrorixKlienciTSButton":
                        case "UstawieniaTSButton":
                        case "WWWTSButton":
                            break;
                        default:
                            continue;
                    }
                    WidokiToolStrip.Items[i].Visible = true;
                }

                // The same three-way rule is applied to the Views menu, using the menu items' own
                // names. Hiding a toolbar button and hiding its menu item are therefore separate
                // lists that must be kept in step by hand.
                for (int i = 0; i < widokiToolStripMenuItem.DropDownItems.Count; i++)
                {
                    string nazwaModulu = widokiToolStripMenuItem.DropDownItems[i].Name;
                    switch (nazwaModulu)
                    {
                        case "czynnosciToolStripMenuItem":
                        case "zalacnikiToolStripMenuItem":
                        case "skorowidzToolStripMenuItem1":
                        case "kasaToolStripMenuItem1":
                        case "gIIFToolStripMenuItem1":
                        case "zestawieniaToolStripMenuItem1":
                        case "klienciToolStripMenuItem1":
                            widokiToolStripMenuItem.DropDownItems[i].Visible = false;
                            continue;
                        case "kursyWalutToolStripMenuItem1":
                        case "wwwToolStripMenuItem":
                        case "konfiguracjaToolStripMenuItem1":
                        case "lorrorixGiifTSButton":
                            break;
                        default:
                            continue;
                    }
                    widokiToolStripMenuItem.DropDownItems[i].Visible = true;
                }
            }
            else
            {
                // Outside GiiFXTB mode the other buttons are not touched here. A button hidden by
                // an earlier GiiFXTB run stays hidden until the program restarts.
                for (int i = 0; i < WidokiToolStrip.Items.Count; i++)
                {
                    string nazwaModulu = WidokiToolStrip.Items[i].Name;
                    if (nazwaModulu == "lorrorixGiifTSButton" || nazwaModulu == "LorrorixKlienciTSButton")
                    {
                        WidokiToolStrip.Items[i].Visible = false;
                    }
                }


                // Both branches search the toolbar by name for the finance button. Only its
                // Visible state differs.
                if (rep.Finanse.Enable)
                {
                    for (int i = 0; i < WidokiToolStrip.Items.Count; i++)
                    {
                        if (WidokiToolStrip.Items[i].Name == "finanseTSButton")
                        {
                            WidokiToolStrip.Items[i].Visible = true;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < WidokiToolStrip.Items.Count; i++)
                    {
                        if (WidokiToolStrip.Items[i].Name == "finanseTSButton")
                        {
                            WidokiToolStrip.Items[i].Visible = false;
                        }
                    }
                }
            }

            // The GIIF-only mode hides almost every module, opens GIIF2 and returns, so the
            // ImportDanych rule below is skipped.
            if (rep.KartaTransakcji.TylkoGiif2)
            {
                //hackowanie menu gdy nie ma repertorium a jest tylko giif
                WidokiToolStrip.Visible = true;
                // Toolbar and menu are shown again because an earlier run of this method, in the
                // no-import branch, may have hidden or disabled them.
                widokiToolStripMenuItem.Enabled = true;
                this.ZestawieniaTSButton.Visible = false;
                this.CzynnosciTSButton.Visible = false;
                this.SkorowidzTSButton.Visible = false;
                this.KasaTSButton.Visible = false;
                this.GiiFTSButton.Visible = false;
                this.ZalacznikiTSButton.Visible = false;
                this.KlienciTSButton.Visible = false;
                this.calcTSButton.Visible = false;
                this.lorrorixGiifTSButton.Visible = false;
                this.kalendarzTSButton.Visible = false;
                this.finanseTSButton.Visible = false;
                this.EkwTSButton.Visible = false;
                this.depozytyTSButton.Visible = false;
                this.AnkietyTSButton.Visible = false;
                // Without the anyway flag this does nothing when GIIF2 is already the current
                // view, as on a second run after a settings change.
                SwitchView(RepertoriumView.GIIF2);
                return;
            }
            if (rep.KartaTransakcji.ImportDanych)
            {
                // Restores the toolbar and menu that a previous no-import run may have hidden or
                // disabled.
                WidokiToolStrip.Visible = true;
                widokiToolStripMenuItem.Enabled = true;
            }
            else
            {
                // Without data import only the GIIF view is usable. It is opened first, then the
                // toolbar and the Views menu are hidden.
                SwitchView(RepertoriumView.GIIF);
                WidokiToolStrip.Visible = false;
                widokiToolStripMenuItem.Enabled = false;
            }

        }

        /// <summary>
        /// Thresholds are cumulative. Level 4 enables all three groups. Level 3 enables the &gt;=3
        /// and &gt;=2 groups and disables the &gt;=4 one. Level 2 enables only the last group. Each
        /// group sets both toolbar buttons and menu items, so they stay in step.
        /// </summary>
        public void InitLicense(Classes.CC2.NotarisLicense lic)
        {
            // Each threshold is a separate if/else, so every listed control is set on every call
            // and none keeps an earlier state. The licence is therefore applied afresh each time,
            // not added to.
            if ((int)lic >= 4)
            {
                przeslaneDokumentyTSButton.Enabled = true;
                KlienciTSButton.Enabled = true;
                ZalacznikiTSButton.Enabled = true;
                finanseTSButton.Enabled = true;
                KasaTSButton.Enabled = true;
                dziennikiToolStripMenuItem.Enabled = true;
                klienciToolStripMenuItem1.Enabled = true;
                zalacnikiToolStripMenuItem.Enabled = true;
                fakturyToolStripMenuItem.Enabled = true;
                kasaToolStripMenuItem1.Enabled = true;
            }
            else
            {
                przeslaneDokumentyTSButton.Enabled = false;
                KlienciTSButton.Enabled = false;
                ZalacznikiTSButton.Enabled = false;
                finanseTSButton.Enabled = false;
                KasaTSButton.Enabled = false;
                dziennikiToolStripMenuItem.Enabled = false;
                klienciToolStripMenuItem1.Enabled = false;
                zalacnikiToolStripMenuItem.Enabled = false;
                fakturyToolStripMenuItem.Enabled = false;
                kasaToolStripMenuItem1.Enabled = false;
            }
            if ((int)lic >= 3)
            {
                AnkietyTSButton.Enabled = true;
                GiiF2TSButton.Enabled = true;
                GiiFTSButton.Enabled = true;
                EuroTSButton.Enabled = true;
                calcTSButton.Enabled = true;
                kalendarzTSButton.Enabled = true;
                analizaGIIFToolStripMenuItem.Enabled = true;
                gIIF2TSMenuItem.Enabled = true;
                gIIFToolStripMenuItem1.Enabled = true;
                kursyWalutToolStripMenuItem1.Enabled = true;
                kalkulatorToolStripMenuItem.Enabled = true;
                kalendarzToolStripMenuItem.Enabled = true;
            }
            else
            {
                AnkietyTSButton.Enabled = false;
                GiiF2TSButton.Enabled = false;
                GiiFTSButton.Enabled = false;
                EuroTSButton.Enabled = false;
                calcTSButton.Enabled = false;
                kalendarzTSButton.Enabled = false;
                analizaGIIFToolStripMenuItem.Enabled = false;
                gIIF2TSMenuItem.Enabled = false;
                gIIFToolStripMenuItem1.Enabled = false;
                kursyWalutToolStripMenuItem1.Enabled = false;
                kalkulatorToolStripMenuItem.Enabled = false;
                kalendarzToolStripMenuItem.Enabled = false;
            }
            // Example: level 2 fails the 4 and 3 checks, disabling ten and then twelve controls,
            // and passes this one, enabling six. Level 1 or 0 disables all twenty-eight.
            if ((int)lic >= 2)
            {
                SkorowidzTSButton.Enabled = true;
                depozytyTSButton.Enabled = true;
                CzynnosciTSButton.Enabled = true;
                skorowidzToolStripMenuItem1.Enabled = true;
                ksiegaDepozytowaToolStripMenuItem.Enabled = true;
                czynnosciToolStripMenuItem.Enabled = true;
            }
            else
            {
                SkorowidzTSButton.Enabled = false;
                depozytyTSButton.Enabled = false;
                CzynnosciTSButton.Enabled = false;
                skorowidzToolStripMenuItem1.Enabled = false;
                ksiegaDepozytowaToolStripMenuItem.Enabled = false;
                czynnosciToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for dialogs and COM-based controls.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // A named mutex detects another running copy. WaitOne(0) does not block, and a second
            // copy still starts if the user confirms.
            mtx = new Mutex(false, "Notaris");

            // Must come before any form is created, or the controls are drawn without visual
            // styles.
            Application.EnableVisualStyles();
            Application.DoEvents();

            // WaitOne with a zero timeout returns at once. It is true when this process now owns
            // the mutex and false when another running copy holds it.
            if (!mtx.WaitOne(0, false))
            {
                // Answering No returns from Main without creating a form, so the second copy
                // simply exits.
                if (DialogResult.Yes == MessageBox.Show("Notaris jest już uruchomiony czy uruchomić kopię?", "Uwaga", MessageBoxButtons.YesNo))
                {
                    // Application.Run blocks until the form closes. The constructor itself may
                    // already have ended the process with Kill before Run is reached.
                    Application.Run(new RepertoriumForm());
                }
            }
            else
            {
                Application.Run(new RepertoriumForm());
            }
        }

        /// <summary>
        /// Shown modally, so the main window takes no input until the dialog closes.
        /// </summary>
        private void oProgramieToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Forms.About formAbout = new Forms.About();
            formAbout.ShowDialog();
        }

        /// <summary>
        /// Each toolbar button and its matching Views menu item share one of these handlers. For
        /// example, czynnosciToolStripMenuItem is wired to CzynnosciTSButton_Click.
        /// </summary>
        private void CzynnosciTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Czynnosci);
        }

        private void SkorowidzTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Skorowidz);
        }

        /// <summary>
        /// Also reached from fakturyToolStripMenuItem.
        /// </summary>
        private void KasaTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Kasa);
        }

        private void GiiFTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.GIIF);
        }

        private void GiiF2TSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.GIIF2);
        }

        private void ZalacznikiTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Zalaczniki);
        }

        private void EuroTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.KursEuro);
        }

        private void WWWTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.WWW);
        }

        private void CalcTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Kalkulator);
        }

        private void lorrorixGiifTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.LORRORIXGiiF);
        }

        private void LorrorixKlienciTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.LORRORIXKlienci);
        }

        private void KlienciTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Klienci);
        }

        private void UstawieniaTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Konfiguracja);
        }

        private void ZestawieniaTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Zestawienia);
        }

        private void kalendarzTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Kalendarz);
        }

        private void finanseTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Finanse);
        }

        /// <summary>
        /// Wired to depozytyTSButton and to ksiegaDepozytowaToolStripMenuItem.
        /// </summary>
        private void depozytyToolStripButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Depozyty);
        }

        /// <summary>
        /// Also reached from analizaGIIFToolStripMenuItem.
        /// </summary>
        private void AnkietyTSButton_Click(object sender, EventArgs e)
        {
            SwitchView(RepertoriumView.Ankiety);
        }

        /// <summary>
        /// Close raises OnClosing, which stores whether the close went ahead in disposed. A
        /// cancelled close leaves disposed false, and the form stays usable.
        /// </summary>
        private void zamknijToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
            // Dispose runs only when OnClosing let the close go through.
            if (disposed) Dispose();
        }

        /// <summary>
        /// StartupPath has no trailing separator, hence the leading backslash in the file name.
        /// </summary>
        private void naprawaBazyDanychTSMenuItem_Click(object sender, EventArgs e)
        {
            // A non-empty string from ExeHelper.Run is an error message and is shown to the user.
            string Err = ExeHelper.Run(Application.StartupPath + "\\Tool.exe", "", true, false, true);
            if (Err.Length > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Err, "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passing this form as the owner keeps the backup dialog above the main window while it is
        /// open.
        /// </summary>
        private void kopiaBezpieczenstwaTSMenuItem_Click(object sender, EventArgs e)
        {
            Forms.BackupForm backup = new Forms.BackupForm();
            backup.ShowDialog(this);
        }

        /// <summary>
        /// Public hook to re-apply module visibility after the settings change. It does not call
        /// InitLicense, so the Enabled states set from the licence stay as they are.
        /// </summary>
        public void UaktualnijUstawienia()
        {
            InicjujWersje();
        }

        /// <summary>
        /// Loops until the database answers with exactly the program's version. Cancelling the
        /// login dialog leaves the loop with false. With loginAtStart false no dialog is shown, so
        /// a pass that cannot connect leaves the loop with false.
        /// </summary>
        private bool CheckConnection(bool loginAtStart)
        {
            // temp becomes true only in the branch where the versions match. Every other path
            // breaks out, throws into the empty catch, or starts another pass.
            bool temp = false;
            while (temp == false)
            {
                // A new login form is created on each pass. With loginAtStart false it is created
                // but never shown.
                var frm = new global::Repertorium.Forms.LogowanieForm();
                if (loginAtStart == true)
                {
                    // Prefilled from the stored configuration, so the dialog opens with the last
                    // server, database and user.
                    frm.DBParameters = RepertoriumConfiguration.DBParameter();
                    if (frm.ShowDialog() != DialogResult.OK) break;
                    // The stored file is reloaded first so settings outside the login fields are
                    // current; the dialog's values then overwrite the connection fields before the
                    // Save below.
                    RepertoriumConfiguration.Load();
                    RepertoriumConfiguration.IP = frm.DBParameters.Server;
                    RepertoriumConfiguration.Baza = frm.DBParameters.Database;
                    RepertoriumConfiguration.Port = frm.DBParameters.Port;
                    RepertoriumConfiguration.AutoLogin = frm.DBParameters.AutoLogin;
                    RepertoriumConfiguration.User = frm.DBParameters.UserID;
                    RepertoriumConfiguration.Haslo = frm.DBParameters.Password;
                    // If a connection object is left from the constructor or an earlier pass, its
                    // fields are updated too, although the try below replaces the object.
                    if (BD.SBD != null)
                    {
                        BD.SBD.Serwer = frm.DBParameters.Server;
                        BD.SBD.BazaDanych = frm.DBParameters.Database;
                        BD.SBD.Haslo = frm.DBParameters.Password;
                        BD.SBD.Uzytkownik = frm.DBParameters.UserID;
                        BD.SBD.Port = frm.DBParameters.Port;
                    }
                }
                try
                {
                    // Cleared before reconnecting, so if a constructor below throws, no connection
                    // from an earlier pass is left in BD.SBD.
                    BD.SBD = null;
                    // With AutoLogin the connection uses DBSysUsers.Admin and only the server,
                    // database and port from the configuration. Otherwise the full stored
                    // parameters are used, including the user and password.
                    if (RepertoriumConfiguration.AutoLogin == true)
                    {
                        BD.SBD = new BD(DBSysUsers.Admin, RepertoriumConfiguration.IP, RepertoriumConfiguration.Baza, RepertoriumConfiguration.Port);
                    }
                    else
                    {
                        BD.SBD = new BD(RepertoriumConfiguration.DBParameter());
                    }
                    if (BD.SBD.Connected)
                    {
                        // Settings are written only after a successful connection, so a failed
                        // login never replaces the stored server or user.
                        RepertoriumConfiguration.Save();
                        // VersionToInt turns the version string reported by the database into a
                        // number that can be compared with the program's own version.
                        string AktualnaWersja = Classes.DataBase.Informacja.CurrentDBVersion();
                        int Wiersz = AKTVersion.VersionToInt(AktualnaWersja);
                        // Example: a database one release behind gives a smaller, positive Wiersz
                        // and offers the upgrade. An equal value sets temp and ends the loop with
                        // true.
                        if (Wiersz != AKTVersion.ActualVersionAsInt)
                        {
                            // Only a known, older version can be upgraded. Zero (unreadable) and
                            // newer versions fall to the Retry/Cancel branch.
                            if (Wiersz > 0 && Wiersz < AKTVersion.ActualVersionAsInt)
                            {
                                // No and Cancel both leave temp false, so the loop repeats and, at
                                // start-up, shows the login dialog again.
                                DialogResult dR = MessageBox.Show("Wykryto bazę danych o wersji " + AktualnaWersja + ". Czy dostosować ją do wersji " + AKTVersion.ActualVersion + ".", "Uwaga !!!", MessageBoxButtons.YesNoCancel);
                                if (dR == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // This passes the dialog's parameters, not the
                                        // configuration. With AutoLogin the fixed service account
                                        // and port 3307 replace the user's own credentials and
                                        // port. After an upgrade temp stays false, so the loop
                                        // reconnects and checks the version again.
                                        DBTools.UpdateDataBaseToCurrent(frm.DBParameters.Server, frm.DBParameters.Database, frm.DBParameters.AutoLogin ? "fenletec" : frm.DBParameters.UserID, frm.DBParameters.AutoLogin ? "DB_PASSWORD_PLACEHOLDER" : frm.DBParameters.Password, frm.DBParameters.AutoLogin ? 3307 : frm.DBParameters.Port, this);
                                    }
                                    catch (Exception)
                                    {
                                        // A failed upgrade is only reported. The loop then runs
                                        // another pass, which at start-up means another login
                                        // dialog.
                                        MessageBox.Show("Aktualizacja nie udana.");
                                    }
                                }
                            }
                            else
                            {
                                if (MessageBox.Show("Problemy z połączeniem. Wykryto bazę danych o wersji " + AktualnaWersja + ". Należy ją dostosować do wersji " + AKTVersion.ActualVersion + ". Wybierz adres serwera posiadającego prawidłową wersję(Ponów próbę) lub zakończ(Anuluj) i skontaktuj się z firmą softvendor.example", "Błąd wersji bazy danych", MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                                {
                                    // The exception is caught by the empty catch below, so Retry
                                    // simply starts another pass of the loop with a fresh login
                                    // dialog.
                                    throw new Exception("Nieprawidłowa wersja bazy danych");
                                }
                                else
                                    break;
                            }
                        }
                        else
                        {
                            temp = true;
                        }
                    }
                    else
                    {
                        // Not connected: the message names the configured database and server. At
                        // start-up the loop then offers the login dialog again.
                        MessageBox.Show("Brak połączenia z bazą " + RepertoriumConfiguration.Baza + " na serwerze " + RepertoriumConfiguration.IP);
                    }

                }
                catch
                {
                }
                // Without the login dialog the settings cannot change between passes, so a silent
                // check stops after the first pass that fails to connect.
                if (loginAtStart == false && (BD.SBD == null || !BD.SBD.Connected)) break;
            }
            return temp;

        }

        /// <summary>
        /// Same as the three-argument overload with anyway false. It does nothing when view is
        /// already the current view.
        /// </summary>
        public void SwitchView(RepertoriumView view)
        {
            SwitchView(view, false, null);
        }

        public void SwitchView(RepertoriumView view, bool anyway)
        {
            SwitchView(view, anyway, null);
        }

        /// <summary>
        /// Asks whether the edits of the repertory page being left are to be saved (the Archiwum or
        /// today's view, or the Archiwum tab of the Czynności view) and saves them; false when the
        /// save failed.
        /// </summary>
        public bool ZapiszZmiany()
        {
                // strona is the current panel when that is a RepertoriumPanel itself, or the child
                // panel of a WindowPanel when the child is one. Otherwise it is null.
                RepertoriumPanel strona = ViewCurrent as RepertoriumPanel ?? (ViewCurrent as Widoki.WindowPanel)?.ChildPanel as RepertoriumPanel;
                if (View == RepertoriumView.RepertoriumDniaDzisiejszego || View == RepertoriumView.Archiwum || strona != null)
                { 
                     // The edit flags are static members of the three part types, so they are
                     // shared by every page and are not kept per panel.
                     if ((FENLETEC.Controls.Repertorium.DataPart.edytowane == true) || (FENLETEC.Controls.Repertorium.PricePart.edytowane == true) || (FENLETEC.Controls.Repertorium.FinalPart.edytowane == true))
                     {
                         // Button2 makes No the default, so pressing Enter answers No and the
                         // switch goes on without saving.
                         if (MessageBox.Show("Zostały wprowadzone zmiany. Czy chcesz je zapisać?", "Ostrzeżenie",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                         {
                             try
                             {
                                 strona.Repertorium.Page.Save();
                             }
                             catch (Exception)
                             {
                                 if (View == RepertoriumView.Archiwum || View == RepertoriumView.RepertoriumDniaDzisiejszego || strona != null)
                                 {
                                     MessageBox.Show("Zapisanie zmian nie powiodlo się. Spróbuj wykonać operację ponownie", "Bląd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                 }
                                 // Only a failed save returns false. Answering No, or having no
                                 // edits, returns true.
                                 return false;
                             }
                         }
                     }
                }
            return true;
        }

        public void SwitchView(RepertoriumView view, bool anyway, object parametr)
        {
            // anyway forces the switch even when the same view is already active, for example to
            // build the first panel at start-up.
            if (View != view || anyway == true)
            {
                // Sprawdzenie czy dane zostały zapisane
                // Returns before View is changed, so a failed save keeps the user on the same view
                // with the edits intact.
                if (!ZapiszZmiany()) return;
                // Zmiana widoku
                View = view;
                // The previous view's button and menu item are unchecked before the switch below
                // overwrites those fields.
                if (ViewButton != null)
                    ViewButton.Checked = false;
                if (ViewMenuItem != null)
                    ViewMenuItem.Checked = false;
                // The previous panel is only hidden and marked inactive. It stays in Views and
                // keeps its state for the next switch.
                if (ViewCurrent != null)
                {
                    ViewCurrent.Visible = false;
                    (ViewCurrent as Widoki.WindowPanel).Aktywny = false;
                }

                // Znalezienie okna
                Type viewTyp = null;
                // Each case sets the button, the optional menu item and the panel type. A value
                // without a case leaves viewTyp null, so no panel is created or shown.
                switch (View)
                {
                    case RepertoriumView.Czynnosci:
                        ViewButton = CzynnosciTSButton;
                        ViewMenuItem = czynnosciToolStripMenuItem;
                        viewTyp = typeof(Widoki.CzynnosciPanel);
                        break;
                    case RepertoriumView.Skorowidz:
                        ViewButton = SkorowidzTSButton;
                        ViewMenuItem = skorowidzToolStripMenuItem1;
                        viewTyp = typeof(Widoki.SkorowidzPanel);
                        break;
                    case RepertoriumView.GIIF:
                        ViewButton = GiiFTSButton;
                        ViewMenuItem = gIIFToolStripMenuItem1;
                        viewTyp = typeof(Widoki.GIIFPanel);
                        break;
                    case RepertoriumView.GIIF2:
                        ViewButton = GiiF2TSButton;
                        ViewMenuItem = gIIF2TSMenuItem;
                        viewTyp = typeof(Widoki.Giif2Panel);
                        break;
                    case RepertoriumView.Klienci:
                        ViewButton = KlienciTSButton;
                        ViewMenuItem = klienciToolStripMenuItem1;
                        viewTyp = typeof(Widoki.KlienciPanel);
                        break;
                    case RepertoriumView.Zalaczniki:
                        ViewButton = ZalacznikiTSButton;
                        ViewMenuItem = zalacnikiToolStripMenuItem;
                        viewTyp = typeof(Widoki.ZalacznikiPanel);
                        break;
                    case RepertoriumView.KursEuro:
                        ViewButton = EuroTSButton;
                        ViewMenuItem = kursyWalutToolStripMenuItem1;
                        viewTyp = typeof(Widoki.KursyEuroPanel);
                        break;
                    case RepertoriumView.Kasa:
                        ViewButton = KasaTSButton;
                        ViewMenuItem = kasaToolStripMenuItem1;
                        viewTyp = typeof(Widoki.KasaPanel);
                        break;
                    case RepertoriumView.WWW:
                        ViewButton = WWWTSButton;
                        ViewMenuItem = wwwToolStripMenuItem;
                        viewTyp = typeof(Widoki.WWWPanel);
                        break;
                    case RepertoriumView.Kalkulator:
                        ViewButton = calcTSButton;
                        // Calculator, calendar, finance, documents, deposits and surveys have no
                        // menu item of their own, so only the toolbar button gets checked.
                        ViewMenuItem = null;
                        viewTyp = typeof(Widoki.KalkulatorPanel);
                        break;
                    case RepertoriumView.Kalendarz:
                        ViewButton = kalendarzTSButton;
                        ViewMenuItem = null;
                        viewTyp = typeof(Widoki.KalendarzPanel);
                        break;
                    case RepertoriumView.Konfiguracja:
                        ViewButton = UstawieniaTSButton;
                        ViewMenuItem = konfiguracjaToolStripMenuItem1;
                        viewTyp = typeof(Widoki.KonfiguracjaXPanel);
                        break;
                    case RepertoriumView.Zestawienia:
                        ViewButton = ZestawieniaTSButton;
                        ViewMenuItem = zestawieniaToolStripMenuItem1;
                        viewTyp = typeof(Widoki.ZestawieniaPanel);
                        break;
                    case RepertoriumView.Finanse:
                        ViewButton = finanseTSButton;
                        ViewMenuItem = null;
                        viewTyp = typeof(Widoki.FinansePanel);
                        break;
                    case RepertoriumView.Dokumenty:
                        ViewButton = przeslaneDokumentyTSButton;
                        ViewMenuItem = null;
                        viewTyp = typeof(Widoki.PrzeslaneDokumentyPanel);
                        break;
                    case RepertoriumView.Depozyty:
                        ViewButton = depozytyTSButton;
                        ViewMenuItem = null;
                        viewTyp = typeof(Widoki.DepozytyPanel);
                        break;
                    case RepertoriumView.Ankiety:
                        ViewButton = AnkietyTSButton;
                        ViewMenuItem = null;
                        viewTyp = typeof(Widoki.Ankieta.AnkietaPanel);
                        break;
                    // The two plug-in views come from a separate namespace, but they are created
                    // and cached like every other WindowPanel.
                    case RepertoriumView.LORRORIXGiiF:
                        ViewButton = lorrorixGiifTSButton;
                        ViewMenuItem = null;
                        viewTyp = typeof(FENLETEC.Repertorium.Plugins.LORRORIX.Widoki.LORRORIXGiifPanel);
                        break;
                    case RepertoriumView.LORRORIXKlienci:
                        ViewButton = LorrorixKlienciTSButton;
                        ViewMenuItem = null;
                        viewTyp = typeof(FENLETEC.Repertorium.Plugins.LORRORIX.Widoki.LORRORIXKlienciPanel);
                        break;
                }
                // Utworzenie nowego okna
                if (viewTyp != null)
                {
                    Widoki.WindowPanel win;
                    // Panels are cached one per exact type, so each module's panel is built once
                    // and then reused.
                    win = (Widoki.WindowPanel)Views.Find(x => x.GetType() == viewTyp);
                    // Not found in the cache means this module is being opened for the first time
                    // in this session.
                    if (win == null)
                    {
                        // Nowy widok
                        win = (Widoki.WindowPanel)Activator.CreateInstance(viewTyp);
                        // Each new panel receives the main menu strip through ParentMenu.
                        win.ParentMenu = GlowneMenuStrip;
                        win.Dock = DockStyle.Fill;
                        // This method never sets Visible back to true. Both new and reused panels
                        // are only given Aktywny = true.
                        win.Visible = false;

                        // The panel is added with the form and MainPanel hidden and layout
                        // suspended, so it is laid out once and not drawn half-built.
                        MainPanel.Visible = false;
                        MainPanel.SuspendLayout();
                        this.SuspendLayout();
                        win.SuspendLayout();
                        MainPanel.ResumeLayout(false);
                        win.ResumeLayout(false);
                        this.ResumeLayout(false);

                        // With Dock set to Fill, the added panel takes up the whole client area of
                        // MainPanel.
                        MainPanel.Controls.Add(win);
                        MainPanel.Visible = true;
                        this.PerformLayout();
                        // Added to the cache only after it is hosted in MainPanel, so every panel
                        // in Views is also a child of MainPanel.
                        Views.Add(win);

                        win.Aktywny = true;

                        // The form is repainted first so the new panel is visible before a
                        // possibly long LoadData runs.
                        if (win.HasLoadData == true)
                        {
                            this.Refresh();
                            win.LoadData();
                        }
                       
                    }
                    else
                    {
                        // A reused panel is only reactivated. LoadData is called on the first
                        // visit only.
                        win.Aktywny = true;
                    }

                    // Ustawienie przycisków
                    if (ViewButton != null)
                        ViewButton.Checked = true;
                    if (ViewMenuItem != null)
                        ViewMenuItem.Checked = true;
                    // ViewCurrent changes only when a panel type was found, and the next switch
                    // hides this panel.
                    ViewCurrent = win;
                }
            }
        }

        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            Forms.About formAbout = new Forms.About();
            formAbout.ShowDialog();
        }

        private void Stop_Click(object sender, EventArgs e)
        {
            szef.BossOff();
        }

        private void Start_Click(object sender, EventArgs e)
        {
            // Each Start creates a new Boss and replaces the reference to the previous one.
            szef = new Boss();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancel is set first and only cleared when the integrity check passes or the user
            // accepts its report. Any exception or a refusal keeps the window open.
            e.Cancel = true;
            // Saved before anything can cancel the close, so the licence state is written even if
            // the window stays open.
            FENLETEC.Classes.CC2.NotarisLicenses.CCLic.Save();
            // Reconnects with the stored settings and no login dialog. If that fails, the window
            // closes without the integrity check or the backup offer.
            if (CheckConnection(false))
            {
                try
                {
                    string Wiadomosc;
                    // A true result lets the close go ahead. Otherwise Wiadomosc holds the report,
                    // and only Yes in the information form lets the window close.
                    if (Classes.DataIntegrity.DataIntegrity.RepertoriumCloseApplicationIntegrityCheck(out Wiadomosc) == true)
                        e.Cancel = false;
                    else if (Forms.InformationForm.Show(Wiadomosc, "Sprawdzenie poprawności danych") == DialogResult.Yes)
                        e.Cancel = false;
                }
                catch (Exception ex)
                {
                    e.Cancel = true;
                    MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message, "Błąd odczytu dancyh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The backup is offered only when closing will really go ahead.
                if (e.Cancel == false)
                {
                    
                        // Shown modally with this form as owner, so the close waits until the
                        // backup dialog is dismissed.
                        Forms.BackupForm backupForm = new Forms.BackupForm();
                        backupForm.ShowDialog(this);

                }
            }
            else e.Cancel = false;
            // Records whether the close proceeds; the File > Close handler disposes the form only
            // in that case.
            disposed = !e.Cancel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose is called directly and false from the finalizer.
            // Managed components are released only in the first case.
            if (disposing)
            {
                // components is null when InitializeComponent never ran, for example when an
                // exception stopped the constructor before reaching it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call disposes the form's own handle and its child controls, including the
            // panels added to MainPanel.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepertoriumForm));
            this.RepertoriumImageList = new System.Windows.Forms.ImageList(this.components);
            this.StatusMenu = new System.Windows.Forms.ContextMenu();
            this.Start = new System.Windows.Forms.MenuItem();
            this.Stop = new System.Windows.Forms.MenuItem();
            this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.WidokiToolStrip = new System.Windows.Forms.ToolStrip();
            this.CzynnosciTSButton = new System.Windows.Forms.ToolStripButton();
            this.depozytyTSButton = new System.Windows.Forms.ToolStripButton();
            this.SkorowidzTSButton = new System.Windows.Forms.ToolStripButton();
            this.kalendarzTSButton = new System.Windows.Forms.ToolStripButton();
            this.calcTSButton = new System.Windows.Forms.ToolStripButton();
            this.EuroTSButton = new System.Windows.Forms.ToolStripButton();
            this.GiiFTSButton = new System.Windows.Forms.ToolStripButton();
            this.GiiF2TSButton = new System.Windows.Forms.ToolStripButton();
            this.lorrorixGiifTSButton = new System.Windows.Forms.ToolStripButton();
            this.AnkietyTSButton = new System.Windows.Forms.ToolStripButton();
            this.KasaTSButton = new System.Windows.Forms.ToolStripButton();
            this.finanseTSButton = new System.Windows.Forms.ToolStripButton();
            this.ZalacznikiTSButton = new System.Windows.Forms.ToolStripButton();
            this.KlienciTSButton = new System.Windows.Forms.ToolStripButton();
            this.LorrorixKlienciTSButton = new System.Windows.Forms.ToolStripButton();
            this.przeslaneDokumentyTSButton = new System.Windows.Forms.ToolStripButton();
            this.WWWTSButton = new System.Windows.Forms.ToolStripButton();
            this.EkwTSButton = new System.Windows.Forms.ToolStripButton();
            this.ZestawieniaTSButton = new System.Windows.Forms.ToolStripButton();
            this.UstawieniaTSButton = new System.Windows.Forms.ToolStripButton();
            this.notarisAiTSButton = new System.Windows.Forms.ToolStripButton();
            this.YoutubeTSButton = new System.Windows.Forms.ToolStripButton();
            this.PomocTSButton = new System.Windows.Forms.ToolStripButton();
            this.HelpdeskTSButton = new System.Windows.Forms.ToolStripButton();
            this.GlowneMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.zamknijToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.widokiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czynnosciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ksiegaDepozytowaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skorowidzToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kalendarzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kalkulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kursyWalutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gIIFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gIIF2TSMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analizaGIIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kasaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zalacnikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.klienciToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dziennikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wwwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zestawieniaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.konfiguracjaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpdeskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocZdalnaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.szkoleniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.narzędziaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.naprawaBazyDanychTSMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiaBezpieczenstwaTSMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.RejestracjaTSMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DXimageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.MainPanel = new DevExpress.XtraEditors.PanelControl();
            this.WidokiToolStrip.SuspendLayout();
            this.GlowneMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DXimageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // RepertoriumImageList
            // 
            this.RepertoriumImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RepertoriumImageList.ImageStream")));
            this.RepertoriumImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.RepertoriumImageList.Images.SetKeyName(0, "");
            this.RepertoriumImageList.Images.SetKeyName(1, "");
            this.RepertoriumImageList.Images.SetKeyName(2, "");
            this.RepertoriumImageList.Images.SetKeyName(3, "");
            this.RepertoriumImageList.Images.SetKeyName(4, "");
            this.RepertoriumImageList.Images.SetKeyName(5, "");
            this.RepertoriumImageList.Images.SetKeyName(6, "");
            this.RepertoriumImageList.Images.SetKeyName(7, "");
            this.RepertoriumImageList.Images.SetKeyName(8, "");
            this.RepertoriumImageList.Images.SetKeyName(9, "");
            this.RepertoriumImageList.Images.SetKeyName(10, "");
            this.RepertoriumImageList.Images.SetKeyName(11, "");
            this.RepertoriumImageList.Images.SetKeyName(12, "");
            this.RepertoriumImageList.Images.SetKeyName(13, "");
            this.RepertoriumImageList.Images.SetKeyName(14, "");
            this.RepertoriumImageList.Images.SetKeyName(15, "");
            this.RepertoriumImageList.Images.SetKeyName(16, "");
            this.RepertoriumImageList.Images.SetKeyName(17, "");
            this.RepertoriumImageList.Images.SetKeyName(18, "");
            this.RepertoriumImageList.Images.SetKeyName(19, "");
            this.RepertoriumImageList.Images.SetKeyName(20, "");
            this.RepertoriumImageList.Images.SetKeyName(21, "");
            this.RepertoriumImageList.Images.SetKeyName(22, "");
            this.RepertoriumImageList.Images.SetKeyName(23, "");
            this.RepertoriumImageList.Images.SetKeyName(24, "");
            this.RepertoriumImageList.Images.SetKeyName(25, "");
            this.RepertoriumImageList.Images.SetKeyName(26, "");
            this.RepertoriumImageList.Images.SetKeyName(27, "");
            this.RepertoriumImageList.Images.SetKeyName(28, "");
            this.RepertoriumImageList.Images.SetKeyName(29, "");
            this.RepertoriumImageList.Images.SetKeyName(30, "");
            this.RepertoriumImageList.Images.SetKeyName(31, "");
            this.RepertoriumImageList.Images.SetKeyName(32, "kasa.ico");
            this.RepertoriumImageList.Images.SetKeyName(33, "www.ico");
            // 
            // StatusMenu
            // 
            this.StatusMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Start,
            this.Stop});
            // 
            // Start
            // 
            this.Start.Index = 0;
            resources.ApplyResources(this.Start, "Start");
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // Stop
            // 
            this.Stop.Index = 1;
            resources.ApplyResources(this.Stop, "Stop");
            this.Stop.Click += new System.EventHandler(this.Stop_Click);
            // 
            // MainStatusStrip
            // 
            this.MainStatusStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(215)))), ((int)(((byte)(125)))));
            this.MainStatusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.MainStatusStrip, "MainStatusStrip");
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            // 
            // WidokiToolStrip
            // 
            this.WidokiToolStrip.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_modul;
            resources.ApplyResources(this.WidokiToolStrip, "WidokiToolStrip");
            this.WidokiToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.WidokiToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.WidokiToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CzynnosciTSButton,
            this.depozytyTSButton,
            this.SkorowidzTSButton,
            this.kalendarzTSButton,
            this.calcTSButton,
            this.EuroTSButton,
            this.GiiFTSButton,
            this.GiiF2TSButton,
            this.lorrorixGiifTSButton,
            this.AnkietyTSButton,
            this.KasaTSButton,
            this.finanseTSButton,
            this.ZalacznikiTSButton,
            this.KlienciTSButton,
            this.LorrorixKlienciTSButton,
            this.przeslaneDokumentyTSButton,
            this.WWWTSButton,
            this.EkwTSButton,
            this.ZestawieniaTSButton,
            this.UstawieniaTSButton,
            this.notarisAiTSButton,
            this.YoutubeTSButton,
            this.PomocTSButton,
            this.HelpdeskTSButton});
            this.WidokiToolStrip.Name = "WidokiToolStrip";
            // 
            // CzynnosciTSButton
            // 
            resources.ApplyResources(this.CzynnosciTSButton, "CzynnosciTSButton");
            this.CzynnosciTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.repertorium_a;
            this.CzynnosciTSButton.Name = "CzynnosciTSButton";
            this.CzynnosciTSButton.Tag = "";
            this.CzynnosciTSButton.Click += new System.EventHandler(this.CzynnosciTSButton_Click);
            // 
            // depozytyTSButton
            // 
            this.depozytyTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.Dziennik_Depozytów;
            resources.ApplyResources(this.depozytyTSButton, "depozytyTSButton");
            this.depozytyTSButton.Name = "depozytyTSButton";
            this.depozytyTSButton.Click += new System.EventHandler(this.depozytyToolStripButton_Click);
            // 
            // SkorowidzTSButton
            // 
            this.SkorowidzTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.skorowidz;
            resources.ApplyResources(this.SkorowidzTSButton, "SkorowidzTSButton");
            this.SkorowidzTSButton.Name = "SkorowidzTSButton";
            this.SkorowidzTSButton.Click += new System.EventHandler(this.SkorowidzTSButton_Click);
            // 
            // kalendarzTSButton
            // 
            this.kalendarzTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.kalendarz;
            resources.ApplyResources(this.kalendarzTSButton, "kalendarzTSButton");
            this.kalendarzTSButton.Name = "kalendarzTSButton";
            this.kalendarzTSButton.Click += new System.EventHandler(this.kalendarzTSButton_Click);
            // 
            // calcTSButton
            // 
            this.calcTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.kalkulator;
            resources.ApplyResources(this.calcTSButton, "calcTSButton");
            this.calcTSButton.Name = "calcTSButton";
            this.calcTSButton.Click += new System.EventHandler(this.CalcTSButton_Click);
            // 
            // EuroTSButton
            // 
            this.EuroTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.kursy_walut;
            resources.ApplyResources(this.EuroTSButton, "EuroTSButton");
            this.EuroTSButton.Name = "EuroTSButton";
            this.EuroTSButton.Click += new System.EventHandler(this.EuroTSButton_Click);
            // 
            // GiiFTSButton
            // 
            this.GiiFTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.giif1_2;
            resources.ApplyResources(this.GiiFTSButton, "GiiFTSButton");
            this.GiiFTSButton.Name = "GiiFTSButton";
            this.GiiFTSButton.Click += new System.EventHandler(this.GiiFTSButton_Click);
            // 
            // GiiF2TSButton
            // 
            this.GiiF2TSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.giif1_2;
            resources.ApplyResources(this.GiiF2TSButton, "GiiF2TSButton");
            this.GiiF2TSButton.Name = "GiiF2TSButton";
            this.GiiF2TSButton.Click += new System.EventHandler(this.GiiF2TSButton_Click);
            // 
            // lorrorixGiifTSButton
            // 
            this.lorrorixGiifTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_giifLorrorix;
            resources.ApplyResources(this.lorrorixGiifTSButton, "lorrorixGiifTSButton");
            this.lorrorixGiifTSButton.Name = "lorrorixGiifTSButton";
            this.lorrorixGiifTSButton.Click += new System.EventHandler(this.lorrorixGiifTSButton_Click);
            // 
            // AnkietyTSButton
            // 
            this.AnkietyTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.analiza_giif;
            resources.ApplyResources(this.AnkietyTSButton, "AnkietyTSButton");
            this.AnkietyTSButton.Name = "AnkietyTSButton";
            this.AnkietyTSButton.Click += new System.EventHandler(this.AnkietyTSButton_Click);
            // 
            // KasaTSButton
            // 
            resources.ApplyResources(this.KasaTSButton, "KasaTSButton");
            this.KasaTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.faktury;
            this.KasaTSButton.Name = "KasaTSButton";
            this.KasaTSButton.Click += new System.EventHandler(this.KasaTSButton_Click);
            // 
            // finanseTSButton
            // 
            this.finanseTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.rozliczenia;
            resources.ApplyResources(this.finanseTSButton, "finanseTSButton");
            this.finanseTSButton.Name = "finanseTSButton";
            this.finanseTSButton.Click += new System.EventHandler(this.finanseTSButton_Click);
            // 
            // ZalacznikiTSButton
            // 
            this.ZalacznikiTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.załączniki;
            resources.ApplyResources(this.ZalacznikiTSButton, "ZalacznikiTSButton");
            this.ZalacznikiTSButton.Name = "ZalacznikiTSButton";
            this.ZalacznikiTSButton.Click += new System.EventHandler(this.ZalacznikiTSButton_Click);
            // 
            // KlienciTSButton
            // 
            this.KlienciTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.klienci;
            resources.ApplyResources(this.KlienciTSButton, "KlienciTSButton");
            this.KlienciTSButton.Name = "KlienciTSButton";
            this.KlienciTSButton.Click += new System.EventHandler(this.KlienciTSButton_Click);
            // 
            // LorrorixKlienciTSButton
            // 
            this.LorrorixKlienciTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_klienci;
            resources.ApplyResources(this.LorrorixKlienciTSButton, "LorrorixKlienciTSButton");
            this.LorrorixKlienciTSButton.Name = "LorrorixKlienciTSButton";
            this.LorrorixKlienciTSButton.Click += new System.EventHandler(this.LorrorixKlienciTSButton_Click);
            // 
            // przeslaneDokumentyTSButton
            // 
            this.przeslaneDokumentyTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.dzienniki;
            resources.ApplyResources(this.przeslaneDokumentyTSButton, "przeslaneDokumentyTSButton");
            this.przeslaneDokumentyTSButton.Name = "przeslaneDokumentyTSButton";
            this.przeslaneDokumentyTSButton.Click += new System.EventHandler(this.przeslaneDokumentyTSButton_Click);
            // 
            // WWWTSButton
            // 
            this.WWWTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.www;
            resources.ApplyResources(this.WWWTSButton, "WWWTSButton");
            this.WWWTSButton.Name = "WWWTSButton";
            this.WWWTSButton.Click += new System.EventHandler(this.WWWTSButton_Click);
            // 
            // EkwTSButton
            // 
            this.EkwTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ekw_ms_32;
            resources.ApplyResources(this.EkwTSButton, "EkwTSButton");
            this.EkwTSButton.Name = "EkwTSButton";
            this.EkwTSButton.Click += new System.EventHandler(this.EkwTSButton_Click);
            // 
            // ZestawieniaTSButton
            // 
            this.ZestawieniaTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.zestawienia;
            resources.ApplyResources(this.ZestawieniaTSButton, "ZestawieniaTSButton");
            this.ZestawieniaTSButton.Name = "ZestawieniaTSButton";
            this.ZestawieniaTSButton.Click += new System.EventHandler(this.ZestawieniaTSButton_Click);
            // 
            // UstawieniaTSButton
            // 
            this.UstawieniaTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ustawienia;
            resources.ApplyResources(this.UstawieniaTSButton, "UstawieniaTSButton");
            this.UstawieniaTSButton.Name = "UstawieniaTSButton";
            this.UstawieniaTSButton.Click += new System.EventHandler(this.UstawieniaTSButton_Click);
            // 
            // notarisAiTSButton
            // 
            this.notarisAiTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.notarisAiTSButton, "notarisAiTSButton");
            this.notarisAiTSButton.Name = "notarisAiTSButton";
            this.notarisAiTSButton.Click += new System.EventHandler(this.notarisAiTSButton_Click);
            // 
            // YoutubeTSButton
            // 
            this.YoutubeTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.YoutubeTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.szkolenie;
            resources.ApplyResources(this.YoutubeTSButton, "YoutubeTSButton");
            this.YoutubeTSButton.Name = "YoutubeTSButton";
            this.YoutubeTSButton.Click += new System.EventHandler(this.YoutubeTSButton_Click);
            // 
            // PomocTSButton
            // 
            this.PomocTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.PomocTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.pomoc_zdalna;
            resources.ApplyResources(this.PomocTSButton, "PomocTSButton");
            this.PomocTSButton.Name = "PomocTSButton";
            this.PomocTSButton.Click += new System.EventHandler(this.PomocTSButton_Click);
            // 
            // HelpdeskTSButton
            // 
            this.HelpdeskTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.HelpdeskTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.help_big;
            resources.ApplyResources(this.HelpdeskTSButton, "HelpdeskTSButton");
            this.HelpdeskTSButton.Name = "HelpdeskTSButton";
            this.HelpdeskTSButton.Click += new System.EventHandler(this.HelpdeskTSButton_Click);
            // 
            // GlowneMenuStrip
            // 
            this.GlowneMenuStrip.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_menu;
            this.GlowneMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.GlowneMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.widokiToolStripMenuItem,
            this.narzędziaToolStripMenuItem1,
            this.pomocToolStripMenuItem1});
            resources.ApplyResources(this.GlowneMenuStrip, "GlowneMenuStrip");
            this.GlowneMenuStrip.Name = "GlowneMenuStrip";
            this.GlowneMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.zamknijToolStripMenuItem});
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // zamknijToolStripMenuItem
            // 
            this.zamknijToolStripMenuItem.Name = "zamknijToolStripMenuItem";
            resources.ApplyResources(this.zamknijToolStripMenuItem, "zamknijToolStripMenuItem");
            this.zamknijToolStripMenuItem.Click += new System.EventHandler(this.zamknijToolStripMenuItem_Click);
            // 
            // widokiToolStripMenuItem
            // 
            this.widokiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.czynnosciToolStripMenuItem,
            this.ksiegaDepozytowaToolStripMenuItem,
            this.skorowidzToolStripMenuItem1,
            this.kalendarzToolStripMenuItem,
            this.kalkulatorToolStripMenuItem,
            this.kursyWalutToolStripMenuItem1,
            this.gIIFToolStripMenuItem1,
            this.gIIF2TSMenuItem,
            this.analizaGIIFToolStripMenuItem,
            this.fakturyToolStripMenuItem,
            this.kasaToolStripMenuItem1,
            this.zalacnikiToolStripMenuItem,
            this.klienciToolStripMenuItem1,
            this.dziennikiToolStripMenuItem,
            this.wwwToolStripMenuItem,
            this.zestawieniaToolStripMenuItem1,
            this.konfiguracjaToolStripMenuItem1,
            this.helpdeskToolStripMenuItem,
            this.pomocZdalnaToolStripMenuItem,
            this.szkoleniaToolStripMenuItem});
            resources.ApplyResources(this.widokiToolStripMenuItem, "widokiToolStripMenuItem");
            this.widokiToolStripMenuItem.Name = "widokiToolStripMenuItem";
            // 
            // czynnosciToolStripMenuItem
            // 
            this.czynnosciToolStripMenuItem.Name = "czynnosciToolStripMenuItem";
            resources.ApplyResources(this.czynnosciToolStripMenuItem, "czynnosciToolStripMenuItem");
            this.czynnosciToolStripMenuItem.Click += new System.EventHandler(this.CzynnosciTSButton_Click);
            // 
            // ksiegaDepozytowaToolStripMenuItem
            // 
            this.ksiegaDepozytowaToolStripMenuItem.Name = "ksiegaDepozytowaToolStripMenuItem";
            resources.ApplyResources(this.ksiegaDepozytowaToolStripMenuItem, "ksiegaDepozytowaToolStripMenuItem");
            this.ksiegaDepozytowaToolStripMenuItem.Click += new System.EventHandler(this.depozytyToolStripButton_Click);
            // 
            // skorowidzToolStripMenuItem1
            // 
            this.skorowidzToolStripMenuItem1.Name = "skorowidzToolStripMenuItem1";
            resources.ApplyResources(this.skorowidzToolStripMenuItem1, "skorowidzToolStripMenuItem1");
            this.skorowidzToolStripMenuItem1.Click += new System.EventHandler(this.SkorowidzTSButton_Click);
            // 
            // kalendarzToolStripMenuItem
            // 
            this.kalendarzToolStripMenuItem.Name = "kalendarzToolStripMenuItem";
            resources.ApplyResources(this.kalendarzToolStripMenuItem, "kalendarzToolStripMenuItem");
            this.kalendarzToolStripMenuItem.Click += new System.EventHandler(this.kalendarzTSButton_Click);
            // 
            // kalkulatorToolStripMenuItem
            // 
            this.kalkulatorToolStripMenuItem.Name = "kalkulatorToolStripMenuItem";
            resources.ApplyResources(this.kalkulatorToolStripMenuItem, "kalkulatorToolStripMenuItem");
            this.kalkulatorToolStripMenuItem.Click += new System.EventHandler(this.CalcTSButton_Click);
            // 
            // kursyWalutToolStripMenuItem1
            // 
            this.kursyWalutToolStripMenuItem1.Name = "kursyWalutToolStripMenuItem1";
            resources.ApplyResources(this.kursyWalutToolStripMenuItem1, "kursyWalutToolStripMenuItem1");
            this.kursyWalutToolStripMenuItem1.Click += new System.EventHandler(this.EuroTSButton_Click);
            // 
            // gIIFToolStripMenuItem1
            // 
            this.gIIFToolStripMenuItem1.Name = "gIIFToolStripMenuItem1";
            resources.ApplyResources(this.gIIFToolStripMenuItem1, "gIIFToolStripMenuItem1");
            this.gIIFToolStripMenuItem1.Click += new System.EventHandler(this.GiiFTSButton_Click);
            // 
            // gIIF2TSMenuItem
            // 
            this.gIIF2TSMenuItem.Name = "gIIF2TSMenuItem";
            resources.ApplyResources(this.gIIF2TSMenuItem, "gIIF2TSMenuItem");
            this.gIIF2TSMenuItem.Click += new System.EventHandler(this.GiiF2TSButton_Click);
            // 
            // analizaGIIFToolStripMenuItem
            // 
            this.analizaGIIFToolStripMenuItem.Name = "analizaGIIFToolStripMenuItem";
            resources.ApplyResources(this.analizaGIIFToolStripMenuItem, "analizaGIIFToolStripMenuItem");
            this.analizaGIIFToolStripMenuItem.Click += new System.EventHandler(this.AnkietyTSButton_Click);
            // 
            // fakturyToolStripMenuItem
            // 
            this.fakturyToolStripMenuItem.Name = "fakturyToolStripMenuItem";
            resources.ApplyResources(this.fakturyToolStripMenuItem, "fakturyToolStripMenuItem");
            this.fakturyToolStripMenuItem.Click += new System.EventHandler(this.KasaTSButton_Click);
            // 
            // kasaToolStripMenuItem1
            // 
            this.kasaToolStripMenuItem1.Name = "kasaToolStripMenuItem1";
            resources.ApplyResources(this.kasaToolStripMenuItem1, "kasaToolStripMenuItem1");
            this.kasaToolStripMenuItem1.Click += new System.EventHandler(this.finanseTSButton_Click);
            // 
            // zalacnikiToolStripMenuItem
            // 
            this.zalacnikiToolStripMenuItem.Name = "zalacnikiToolStripMenuItem";
            resources.ApplyResources(this.zalacnikiToolStripMenuItem, "zalacnikiToolStripMenuItem");
            this.zalacnikiToolStripMenuItem.Click += new System.EventHandler(this.ZalacznikiTSButton_Click);
            // 
            // klienciToolStripMenuItem1
            // 
            this.klienciToolStripMenuItem1.Name = "klienciToolStripMenuItem1";
            resources.ApplyResources(this.klienciToolStripMenuItem1, "klienciToolStripMenuItem1");
            this.klienciToolStripMenuItem1.Click += new System.EventHandler(this.KlienciTSButton_Click);
            // 
            // dziennikiToolStripMenuItem
            // 
            this.dziennikiToolStripMenuItem.Name = "dziennikiToolStripMenuItem";
            resources.ApplyResources(this.dziennikiToolStripMenuItem, "dziennikiToolStripMenuItem");
            this.dziennikiToolStripMenuItem.Click += new System.EventHandler(this.przeslaneDokumentyTSButton_Click);
            // 
            // wwwToolStripMenuItem
            // 
            this.wwwToolStripMenuItem.Name = "wwwToolStripMenuItem";
            resources.ApplyResources(this.wwwToolStripMenuItem, "wwwToolStripMenuItem");
            this.wwwToolStripMenuItem.Click += new System.EventHandler(this.WWWTSButton_Click);
            // 
            // zestawieniaToolStripMenuItem1
            // 
            this.zestawieniaToolStripMenuItem1.Name = "zestawieniaToolStripMenuItem1";
            resources.ApplyResources(this.zestawieniaToolStripMenuItem1, "zestawieniaToolStripMenuItem1");
            this.zestawieniaToolStripMenuItem1.Click += new System.EventHandler(this.ZestawieniaTSButton_Click);
            // 
            // konfiguracjaToolStripMenuItem1
            // 
            this.konfiguracjaToolStripMenuItem1.Name = "konfiguracjaToolStripMenuItem1";
            resources.ApplyResources(this.konfiguracjaToolStripMenuItem1, "konfiguracjaToolStripMenuItem1");
            this.konfiguracjaToolStripMenuItem1.Click += new System.EventHandler(this.UstawieniaTSButton_Click);
            // 
            // helpdeskToolStripMenuItem
            // 
            this.helpdeskToolStripMenuItem.Name = "helpdeskToolStripMenuItem";
            resources.ApplyResources(this.helpdeskToolStripMenuItem, "helpdeskToolStripMenuItem");
            this.helpdeskToolStripMenuItem.Click += new System.EventHandler(this.HelpdeskTSButton_Click);
            // 
            // pomocZdalnaToolStripMenuItem
            // 
            this.pomocZdalnaToolStripMenuItem.Name = "pomocZdalnaToolStripMenuItem";
            resources.ApplyResources(this.pomocZdalnaToolStripMenuItem, "pomocZdalnaToolStripMenuItem");
            this.pomocZdalnaToolStripMenuItem.Click += new System.EventHandler(this.PomocTSButton_Click);
            // 
            // szkoleniaToolStripMenuItem
            // 
            this.szkoleniaToolStripMenuItem.Name = "szkoleniaToolStripMenuItem";
            resources.ApplyResources(this.szkoleniaToolStripMenuItem, "szkoleniaToolStripMenuItem");
            this.szkoleniaToolStripMenuItem.Click += new System.EventHandler(this.YoutubeTSButton_Click);
            // 
            // narzędziaToolStripMenuItem1
            // 
            this.narzędziaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.naprawaBazyDanychTSMenuItem,
            this.kopiaBezpieczenstwaTSMenuItem});
            resources.ApplyResources(this.narzędziaToolStripMenuItem1, "narzędziaToolStripMenuItem1");
            this.narzędziaToolStripMenuItem1.Name = "narzędziaToolStripMenuItem1";
            // 
            // naprawaBazyDanychTSMenuItem
            // 
            this.naprawaBazyDanychTSMenuItem.Name = "naprawaBazyDanychTSMenuItem";
            resources.ApplyResources(this.naprawaBazyDanychTSMenuItem, "naprawaBazyDanychTSMenuItem");
            this.naprawaBazyDanychTSMenuItem.Click += new System.EventHandler(this.naprawaBazyDanychTSMenuItem_Click);
            // 
            // kopiaBezpieczenstwaTSMenuItem
            // 
            this.kopiaBezpieczenstwaTSMenuItem.Name = "kopiaBezpieczenstwaTSMenuItem";
            resources.ApplyResources(this.kopiaBezpieczenstwaTSMenuItem, "kopiaBezpieczenstwaTSMenuItem");
            this.kopiaBezpieczenstwaTSMenuItem.Click += new System.EventHandler(this.kopiaBezpieczenstwaTSMenuItem_Click);
            // 
            // pomocToolStripMenuItem1
            // 
            this.pomocToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RejestracjaTSMenuItem,
            this.oProgramieToolStripMenuItem1});
            resources.ApplyResources(this.pomocToolStripMenuItem1, "pomocToolStripMenuItem1");
            this.pomocToolStripMenuItem1.Name = "pomocToolStripMenuItem1";
            // 
            // RejestracjaTSMenuItem
            // 
            this.RejestracjaTSMenuItem.Name = "RejestracjaTSMenuItem";
            resources.ApplyResources(this.RejestracjaTSMenuItem, "RejestracjaTSMenuItem");
            this.RejestracjaTSMenuItem.Click += new System.EventHandler(this.RejestracjaTSMenuItem_Click);
            // 
            // oProgramieToolStripMenuItem1
            // 
            this.oProgramieToolStripMenuItem1.Name = "oProgramieToolStripMenuItem1";
            resources.ApplyResources(this.oProgramieToolStripMenuItem1, "oProgramieToolStripMenuItem1");
            this.oProgramieToolStripMenuItem1.Click += new System.EventHandler(this.oProgramieToolStripMenuItem1_Click);
            // 
            // DXimageCollection
            // 
            resources.ApplyResources(this.DXimageCollection, "DXimageCollection");
            this.DXimageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("DXimageCollection.ImageStream")));
            this.DXimageCollection.InsertGalleryImage("switchtimescalesto_32x32.png", "images/scheduling/switchtimescalesto_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/switchtimescalesto_32x32.png"), 0);
            this.DXimageCollection.Images.SetKeyName(0, "switchtimescalesto_32x32.png");
            this.DXimageCollection.InsertGalleryImage("recentlyuse_32x32.png", "images/function%20library/recentlyuse_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/function%20library/recentlyuse_32x32.png"), 1);
            this.DXimageCollection.Images.SetKeyName(1, "recentlyuse_32x32.png");
            // 
            // MainPanel
            // 
            this.MainPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.MainPanel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.Name = "MainPanel";
            // 
            // RepertoriumForm
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.WidokiToolStrip);
            this.Controls.Add(this.GlowneMenuStrip);
            this.Name = "RepertoriumForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.WidokiToolStrip.ResumeLayout(false);
            this.WidokiToolStrip.PerformLayout();
            this.GlowneMenuStrip.ResumeLayout(false);
            this.GlowneMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DXimageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Created by InitializeComponent as the owner of the image list and the image collection.
        /// Dispose releases it together with them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList RepertoriumImageList;
        private System.Windows.Forms.ContextMenu StatusMenu;
        private System.Windows.Forms.MenuItem Start;
        private System.Windows.Forms.MenuItem Stop;
        /// <summary>
        /// Its items are matched by Name in InicjujWersje, and the whole toolbar is hidden in
        /// no-import mode.
        /// </summary>
        private System.Windows.Forms.ToolStrip WidokiToolStrip;
        private System.Windows.Forms.ToolStripButton CzynnosciTSButton;
        private System.Windows.Forms.ToolStripButton SkorowidzTSButton;
        private System.Windows.Forms.ToolStripButton KasaTSButton;
        private System.Windows.Forms.ToolStripButton GiiFTSButton;
        private System.Windows.Forms.ToolStripButton ZalacznikiTSButton;
        private System.Windows.Forms.ToolStripButton EuroTSButton;
        private System.Windows.Forms.ToolStripButton WWWTSButton;
        private System.Windows.Forms.ToolStripButton KlienciTSButton;
        private System.Windows.Forms.ToolStripButton UstawieniaTSButton;
        private System.Windows.Forms.ToolStripButton ZestawieniaTSButton;
        /// <summary>
        /// Passed to every newly created panel as ParentMenu.
        /// </summary>
        private System.Windows.Forms.MenuStrip GlowneMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        /// <summary>
        /// Its drop-down items are matched by Name in InicjujWersje, and the whole menu is disabled
        /// in no-import mode.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem widokiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wwwToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem czynnosciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skorowidzToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem kasaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem gIIFToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem klienciToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem zalacnikiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kursyWalutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem zestawieniaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem konfiguracjaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem narzędziaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem naprawaBazyDanychTSMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopiaBezpieczenstwaTSMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem zamknijToolStripMenuItem;
        private System.Windows.Forms.StatusStrip MainStatusStrip;
        private System.Windows.Forms.ToolStripButton calcTSButton;
        private System.Windows.Forms.ToolStripButton lorrorixGiifTSButton;
        private System.Windows.Forms.ToolStripMenuItem RejestracjaTSMenuItem;
        private System.Windows.Forms.ToolStripButton LorrorixKlienciTSButton;
        private System.Windows.Forms.ToolStripButton YoutubeTSButton;
        private System.Windows.Forms.ToolStripButton PomocTSButton;
        private System.Windows.Forms.ToolStripButton EkwTSButton;
        private System.Windows.Forms.ToolStripButton kalendarzTSButton;
        private DevExpress.Utils.ImageCollection DXimageCollection;
        private System.Windows.Forms.ToolStripButton finanseTSButton;
        private System.Windows.Forms.ToolStripButton GiiF2TSButton;
        private System.Windows.Forms.ToolStripMenuItem gIIF2TSMenuItem;
        private System.Windows.Forms.ToolStripButton przeslaneDokumentyTSButton;
        private System.Windows.Forms.ToolStripButton depozytyTSButton;
        private System.Windows.Forms.ToolStripButton AnkietyTSButton;
        /// <summary>
        /// Hosts every module panel. SwitchView adds each new panel here once and afterwards only
        /// hides or reactivates it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl MainPanel;
        private System.Windows.Forms.ToolStripButton HelpdeskTSButton;
        private System.Windows.Forms.ToolStripButton notarisAiTSButton;
        private System.Windows.Forms.ToolStripMenuItem ksiegaDepozytowaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kalendarzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kalkulatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analizaGIIFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fakturyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dziennikiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpdeskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocZdalnaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem szkoleniaToolStripMenuItem;

        /// <summary>
        /// Shows the same key dialog the constructor uses below licence level 2. From the Help menu
        /// it is reachable at any licence level.
        /// </summary>
        private void RejestracjaTSMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling registration ends the process immediately.
            if (new FENLETEC.Controls.LicencjaForm.KeyTest().ShowDialog() != DialogResult.OK)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Also reached from szkoleniaToolStripMenuItem.
        /// </summary>
        private void YoutubeTSButton_Click(object sender, EventArgs e)
        {
            // Switching first makes sure the WWW panel exists in Views before it is looked up.
            SwitchView(RepertoriumView.WWW);
            (Views.Find(x => (x as Widoki.WWWPanel) != null) as Widoki.WWWPanel)?.Open("http://www.softvendor.example/pomoc/");
        }

        /// <summary>
        /// Also reached from pomocZdalnaToolStripMenuItem.
        /// </summary>
        private void PomocTSButton_Click(object sender, EventArgs e)
        {
            // The remote help tool is started from a fixed path; a missing file shows up as the
            // returned error text.
            string Err = ExeHelper.Run(@"C:\Notaris\TeamViewerQS.exe", "", true, false, true);
            if (Err.Length > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Err, "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the address stored in the Ekw plug-in settings. No view switch happens, so the
        /// checked button stays as it was.
        /// </summary>
        private void EkwTSButton_Click(object sender, EventArgs e)
        {
            Classes.Internet.Conection.OpenLink(RepertoriumConfiguration2.Repertorium.Plugins.Ekw.EkwUrl);
        }

        /// <summary>
        /// Also reached from dziennikiToolStripMenuItem.
        /// </summary>
        private void przeslaneDokumentyTSButton_Click(object sender, EventArgs e)
        {
            this.SwitchView(RepertoriumView.Dokumenty);
        }

        /// <summary>
        /// Also reached from helpdeskToolStripMenuItem.
        /// </summary>
        private void HelpdeskTSButton_Click(object sender, EventArgs e)
        {
            CC2Api CC2API = new CC2Api();
            // Without a valid token the user must log in; cancelling the login leaves the help
            // desk link unopened.
            if (!CC2API.AutchTokenCheck())
            {
                if (new FENLETEC.Controls.CC2.LoginDialog().ShowDialog() != DialogResult.OK) return;
            }
            // The link is requested from the same CC2Api object that checked the token, after the
            // login dialog has returned OK if it was needed.
            Classes.Internet.Conection.OpenLink(CC2API.WebLinkHelpdesk());
        }

        private void notarisAiTSButton_Click(object sender, EventArgs e)
        {
            new FENLETEC.Controls.CC2.CC2LinksForm().ShowDialog();
        }
    }
}
