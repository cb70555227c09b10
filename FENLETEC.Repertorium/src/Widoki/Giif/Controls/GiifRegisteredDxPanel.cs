/*
 * A DevExpress WinForms panel that lists the GIIF certificate registrations (GiifRegisteredUser)
 * of one XPUslugodawca in a read-only grid, with columns for the person, the approval state and
 * the restriction state. The Uslugodawca property binds the grid, and every toolbar handler reads
 * that owner, so it is set before the buttons are used. Registration picks a person holding a key
 * serial, calls GIIFRest.RegisterCertForIO and copies the certificate data left in the static
 * GIIFRest.WorkingCerts into an XPGiifUserCertReg row. The check button loads a stored row back
 * into WorkingCerts, fetches the certificate list for the owner's NIP and copies the flags onto
 * matching rows. Service calls sit between GIIFRest.StartWork(true) and EndWork(true).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Linq;
using System.Windows.Forms.Layout;
using FENLETEC.Controls.Dex.Helpers;

using FENLETEC.Classes.XPO.Database;


namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    public class GiifRegisteredDxPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Owner whose registrations are listed; its NIP and name are the ones sent to the service
        /// during registration.
        /// </summary>
        private FENLETEC.Classes.XPO.Database.XPUslugodawca uslugodawca;

        /// <summary>
        /// Hidden from designer serialization and the property grid, so the owner is assigned only
        /// at run time. Setting null keeps whatever DataSource the grid already had.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public FENLETEC.Classes.XPO.Database.XPUslugodawca Uslugodawca
        {
            get
            {
                return uslugodawca;
            }
            set
            {
                uslugodawca = value;

                if (uslugodawca != null)
                {
                    this.kasaGrid.DataSource = uslugodawca.GiifRegisteredUser;
                }
            }
        }

        /// <summary>
        /// Columns are built in code because the view has AutoPopulateColumns off: an Lp column of
        /// width 25, then the person name, Zatwierdzony and Zastrzezony fields.
        /// </summary>
        public GiifRegisteredDxPanel()
        {
            InitializeComponent();

            GridHelper.Configure(this.giifGridView, GridCfg.ReadOnly);
            // Drops any columns left from the designer, so only the ones added below are shown.
            this.giifGridView.Columns.Clear();

            GridHelper.Configure(this.giifGridView, GridCfg.ReadOnly);
            GridHelper.AddColumnLp(this.giifGridView, 25, false);
            GridHelper.AddColumn(this.giifGridView, "col1", "Osoba", null, FieldType.String, "UslugodawcaStringName", DevExpress.Data.SummaryItemType.None, 30, false, false, true);
            GridHelper.AddColumn(this.giifGridView, "col2", "Zatwierdzony", null, FieldType.Integer, "Zatwierdzony", DevExpress.Data.SummaryItemType.None, 50, true, false, true);
            GridHelper.AddColumn(this.giifGridView, "col3", "Zastrzeżony", null, FieldType.Integer, "Zastrzezony", DevExpress.Data.SummaryItemType.None, 50, true, false, true);
        }

        /// <summary>
        /// Control.Refresh only redraws the panel; it does not reload data into the grid.
        /// </summary>
        public void RRefresh()
        {
            this.Refresh();
        }

        /// <summary>
        /// Double-clicking the grid runs the Open handler with null sender and arguments.
        /// </summary>
        private void giifGrid_DoubleClick(object sender, System.EventArgs e)
        {
            this.editBarBT_ItemClick(null, null);
        }

        /// <summary>
        /// Reads the first selected row as an XPGiifUserCertReg, then refreshes the grid.
        /// </summary>
        private void editBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            FENLETEC.Classes.XPO.Database.XPGiifUserCertReg currentReg = GridHelper.GetSelectedFirst<FENLETEC.Classes.XPO.Database.XPGiifUserCertReg>(this.giifGridView);
            GridHelper.Refresh(this.kasaGrid);
        }

        private void deleteBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            FENLETEC.Classes.XPO.Database.XPGiifUserCertReg currentReg = GridHelper.GetSelectedFirst<FENLETEC.Classes.XPO.Database.XPGiifUserCertReg>(this.giifGridView);

            // Acts only on a selected row whose Oid is positive; otherwise it falls through to the
            // grid refresh with no message.
            if (currentReg != null && currentReg.Oid > 0)
            {
                if (currentReg.CanDelete())
                {
                    // Answering No returns before Delete, leaving the row and the collection
                    // unchanged.
                    if (MessageBox.Show("Rekord będzie usunięty bezpowrotnie, czy usunać?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                    currentReg.Delete();

                    // After the object is deleted it is also removed from the owner's collection,
                    // so it leaves the grid's data source.
                    this.uslugodawca.GiifRegisteredUser.Remove(currentReg);

                    this.Refresh();
                }
                else
                {
                    MessageBox.Show("Objekt nie może być usunięty !!!", "UWAGA !!!");
                }
            }

            GridHelper.Refresh(this.kasaGrid);
        }

        /// <summary>
        /// Bound to both the Nowy and Rejestracja buttons in InitializeComponent.
        /// </summary>
        private void newBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            FENLETEC.Classes.SimpleLogger.Logger.DebugOn();
            FENLETEC.Classes.SimpleLogger.Logger.Log(FENLETEC.Classes.SimpleLogger.Logger.Level.Info, "RejestracjaIO Start");

            // The owner's session serves both the candidate query and the new registration row, so
            // all of them sit in one session.
            var session = uslugodawca.Session;
            // register is the owner sending the request; uslRegister, chosen below, is the key
            // holder and may be a different record.
            var register = uslugodawca;

            // Candidates are every XPUslugodawca in the session with a non-empty PrivateKeySerial,
            // not only ones tied to the owner.
            var allPerson = new XPCollection<XPUslugodawca>(session, DevExpress.Data.Filtering.CriteriaOperator.Parse("Len(PrivateKeySerial) > 0"));
            if (allPerson.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Brak Firmy/Osoby z przypisanym kluczem kwalifikowanym", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            XPUslugodawca uslRegister = null;

            // Selection list shows IdString and Nazwa; cancelling or choosing nothing ends the
            // handler with a message.
            var frm = new FENLETEC.Controls.Dex.XpoSelectDxForm<XPUslugodawca>(allPerson, "IdString", "Nazwa", "Wybierz osobę z certyfikatem do rejestracji w IO.");
            if (frm.ShowDialog() == DialogResult.OK && frm.Selected != null)
            {
                uslRegister = frm.Selected;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nie wybrano osoby do rejestracji.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            FENLETEC.Classes.GiiF.Rest.GIIFRest.StartWork(true);

            // The chosen person's key serial is sent with the owner's NIP, reduced by
            // RemNonNIPChars, and the owner's name.
            var result = FENLETEC.Classes.GiiF.Rest.GIIFRest.RegisterCertForIO(
                uslRegister.PrivateKeySerial,
                FENLETEC.Classes.TextTools.StringUtils.RemNonNIPChars(register.Nip),
                register.Nazwa);

            if (result)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Rejestracja poprawna.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A false result still counts as accepted when CertCommB64H is non-null but empty
                // and CertCommSHA is non-empty; the user is told to fetch the communication key
                // later, and the row is saved with an empty CertCommunication. Any other false
                // result ends here without saving.
                if (FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertCommB64H != null && FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertCommB64H.Length == 0 &&
                    FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertCommSHA != null && FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertCommSHA.Length > 0)
                    DevExpress.XtraEditors.XtraMessageBox.Show("Rejestracja udane. Pobież klucz komunikacyjny za kilka minut.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Rejestracja nie udana.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FENLETEC.Classes.GiiF.Rest.GIIFRest.EndWork(true);
                    FENLETEC.Classes.SimpleLogger.Logger.DebugOff();
                    return;
                }
            }

            // One row per key holder: a match on UslugodawcaId reuses the existing row, so
            // registering again overwrites its certificate fields instead of adding a second row.
            var reg = register.GiifRegisteredUser.FirstOrDefault(x => x.UslugodawcaId == uslRegister.Id_uslugodawcy);
            if (reg == null)
            {
                reg = new XPGiifUserCertReg(session);
                register.GiifRegisteredUser.Add(reg);
            }

            reg.Uslugodawca = uslRegister;
            reg.CertSignRequest = FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertSignRequestB64H;
            reg.CertPrivRsa = FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertPrivRsaB64H;
            reg.CertCommunication = FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertCommB64H;
            reg.CertCommSHA = FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertCommSHA;

            // Saving runs only after all four certificate fields are copied from WorkingCerts.
            register.SaveFull();

            FENLETEC.Classes.GiiF.Rest.GIIFRest.EndWork(true);

            GridHelper.Refresh(this.kasaGrid);

            FENLETEC.Classes.SimpleLogger.Logger.Log(FENLETEC.Classes.SimpleLogger.Logger.Level.Info, "RejestracjaIO Koniec");
            FENLETEC.Classes.SimpleLogger.Logger.DebugOff();
        }

        /// <summary>
        /// Uses the first registration that has both a communication certificate and a private RSA
        /// value; rows still waiting for their communication key cannot serve.
        /// </summary>
        private void checkBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            var uslRegister = uslugodawca;
            XPUslugodawca uslId = null;

            var certs = uslRegister.GiifRegisteredUser.FirstOrDefault(x => x.CertCommunication != null && x.CertCommunication.Length > 0 &&
                x.CertPrivRsa != null && x.CertPrivRsa.Length > 0);
            if (certs != null && certs.Uslugodawca != null)
            {
                uslId = certs.Uslugodawca;
                
                FENLETEC.Classes.GiiF.Rest.GIIFRest.StartWork(true);
                // InitCert with the key serial runs first, then the four stored values overwrite
                // the WorkingCerts fields so the request uses the saved certificates.
                FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.InitCert(certs.Uslugodawca.PrivateKeySerial);
                FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertCommB64H = certs.CertCommunication;
                FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertCommSHA = certs.CertCommSHA;
                FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertPrivRsaB64H = certs.CertPrivRsa;
                FENLETEC.Classes.GiiF.Rest.GIIFRest.WorkingCerts.CertSignRequestB64H = certs.CertSignRequest;
            }

            // With no usable row there is nothing to authenticate with, so the status check is
            // skipped.
            if (uslId == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Brak Firmy/Osoby z certyfikatem komunikacyjnym przy IO", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                FENLETEC.Classes.GiiF.Rest.GIIFRest.EndWork(true);
                return;
            }

            // One request fetches every certificate for the owner's NIP; matching to rows is done
            // locally below.
            var response = FENLETEC.Classes.GiiF.Rest.GIIFRest.PobranieListyCertyfikatow(FENLETEC.Classes.TextTools.StringUtils.RemNonNIPChars(uslRegister.Nip));

            foreach (var cr in uslRegister.GiifRegisteredUser)
            {
                // Rows without a person or with an empty key serial are skipped. A row whose
                // serial is absent from the response keeps its previous flags.
                if (cr.Uslugodawca != null && cr.Uslugodawca.PrivateKeySerial.Length > 0)
                {
                    var cert = response.Find(x => x.Serial == cr.Uslugodawca.PrivateKeySerial);
                    if (cert != null)
                    {
                        cr.Zatwierdzony = cert.Zatwierdzony;
                        // The service's Zablokowany flag is stored as the row's Zastrzezony value.
                        cr.Zastrzezony = cert.Zablokowany;
                    }
                }
            }

            // The service work ends before the database save, which needs only the updated rows.
            FENLETEC.Classes.GiiF.Rest.GIIFRest.EndWork(true);
            uslRegister.SaveFull();

            GridHelper.Refresh(this.kasaGrid);
            DevExpress.XtraEditors.XtraMessageBox.Show("Zaktualizowano status certyfikatów komunikacyjne.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        
        /// <summary>
        /// Disposes the components container, which owns the bar manager and the shared image
        /// collection, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.BarButtonItem editBarBT;
        private DevExpress.XtraBars.BarButtonItem deleteBarBT;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.SharedImageCollection SharedImageCollMagenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit searchRepEditItem;
        /// <summary>
        /// Main view of kasaGrid; handlers read the selection from it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView giifGridView;
        /// <summary>
        /// Grid control whose DataSource is the owner's GiifRegisteredUser collection.
        /// </summary>
        private DevExpress.XtraGrid.GridControl kasaGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarEditItem searchBarEdit;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem checkBT;
        private DevExpress.XtraBars.BarButtonItem registerBT;
        private DevExpress.XtraBars.BarButtonItem newBT;
        
        /// <summary>
        /// The bar manager docks mainBar at the top with New, Open, Delete, Check and Registration,
        /// takes its icons from SharedImageCollMagenta by index, and the grid fills the rest of the
        /// panel with editing off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENLETEC.Repertorium.Widoki.Giif.Controls.GiifRegisteredDxPanel));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.newBT = new DevExpress.XtraBars.BarButtonItem();
            this.editBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.checkBT = new DevExpress.XtraBars.BarButtonItem();
            this.registerBT = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection(this.components);
            this.searchRepEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.giifGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kasaGrid = new DevExpress.XtraGrid.GridControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.searchBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchRepEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.giifGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar});
            this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e"))});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.SharedImageCollMagenta;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.editBarBT,
            this.deleteBarBT,
            this.checkBT,
            this.registerBT,
            this.newBT});
            this.barManager.MaxItemId = 42;
            // 
            // mainBar
            // 
            this.mainBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseForeColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseTextOptions = true;
            this.mainBar.BarAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.mainBar.BarName = "Kasa";
            this.mainBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.editBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.registerBT)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "GIIF";
            // 
            // newBT
            // 
            this.newBT.Caption = "Nowy";
            this.newBT.Id = 41;
            this.newBT.ImageOptions.ImageIndex = 0;
            this.newBT.Name = "newBT";
            this.newBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBT_ItemClick);
            // 
            // editBarBT
            // 
            this.editBarBT.Caption = "Otwórz";
            this.editBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.editBarBT.Description = "Otwórz";
            this.editBarBT.Hint = "Otwórz";
            this.editBarBT.Id = 6;
            this.editBarBT.ImageOptions.ImageIndex = 1;
            this.editBarBT.Name = "editBarBT";
            this.editBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editBarBT_ItemClick);
            // 
            // deleteBarBT
            // 
            this.deleteBarBT.Caption = "Usuń";
            this.deleteBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.deleteBarBT.Id = 7;
            this.deleteBarBT.ImageOptions.ImageIndex = 2;
            this.deleteBarBT.Name = "deleteBarBT";
            this.deleteBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarBT_ItemClick);
            // 
            // checkBT
            // 
            this.checkBT.Caption = "Sprawdź";
            this.checkBT.Id = 35;
            this.checkBT.Name = "checkBT";
            this.checkBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.checkBT_ItemClick);
            // 
            // registerBT
            // 
            this.registerBT.Caption = "Rejestracja";
            this.registerBT.Id = 40;
            this.registerBT.Name = "registerBT";
            this.registerBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBT_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.barDockControlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.barDockControlTop.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.barDockControlTop.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.Appearance.Options.UseBorderColor = true;
            this.barDockControlTop.Appearance.Options.UseForeColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(385, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 271);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(385, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 240);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(385, 31);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 240);
            // 
            // SharedImageCollMagenta
            // 
            this.SharedImageCollMagenta.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SharedImageCollMagenta.ImageSource.ImageStream")));
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(0, "ikona_nowy.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(1, "ikona_otworz.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(2, "ikona_usun.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(3, "ikona_drukuj.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(4, "email_go.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(5, "page_error.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(6, "page_code.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(7, "page_refresh.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(8, "key_go.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(9, "page_white.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(10, "page_white_get.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(11, "xml.png");
            this.SharedImageCollMagenta.ParentControl = this;
            // 
            // searchRepEditItem
            // 
            this.searchRepEditItem.AutoHeight = false;
            this.searchRepEditItem.Name = "searchRepEditItem";
            // 
            // giifGridView
            // 
            this.giifGridView.GridControl = this.kasaGrid;
            this.giifGridView.Name = "giifGridView";
            this.giifGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.giifGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.giifGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.giifGridView.OptionsBehavior.Editable = false;
            this.giifGridView.OptionsCustomization.AllowColumnMoving = false;
            this.giifGridView.OptionsCustomization.AllowGroup = false;
            this.giifGridView.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.giifGridView.OptionsDetail.EnableMasterViewMode = false;
            this.giifGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.giifGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.giifGridView.OptionsView.AllowHtmlDrawGroups = false;
            this.giifGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.giifGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.giifGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.giifGridView.OptionsView.ShowGroupPanel = false;
            // 
            // kasaGrid
            // 
            this.kasaGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kasaGrid.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.kasaGrid.EmbeddedNavigator.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.kasaGrid.Location = new System.Drawing.Point(0, 31);
            this.kasaGrid.MainView = this.giifGridView;
            this.kasaGrid.MenuManager = this.barManager;
            this.kasaGrid.Name = "kasaGrid";
            this.kasaGrid.Size = new System.Drawing.Size(385, 240);
            this.kasaGrid.TabIndex = 9;
            this.kasaGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.giifGridView});
            this.kasaGrid.DoubleClick += new System.EventHandler(this.giifGrid_DoubleClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Nowy KP";
            this.barButtonItem1.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Nowy KP";
            this.barButtonItem2.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // searchBarEdit
            // 
            this.searchBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.searchBarEdit.Caption = "Szukaj";
            this.searchBarEdit.Description = "Szukaj";
            this.searchBarEdit.Edit = null;
            this.searchBarEdit.EditWidth = 150;
            this.searchBarEdit.Hint = "Szukaj fraz minimum 3 znaki oddzielone spacją";
            this.searchBarEdit.Id = 20;
            this.searchBarEdit.Name = "searchBarEdit";
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar1.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar1.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar1.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar1.BarAppearance.Normal.Options.UseBorderColor = true;
            this.bar1.BarAppearance.Normal.Options.UseForeColor = true;
            this.bar1.BarAppearance.Normal.Options.UseTextOptions = true;
            this.bar1.BarAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.bar1.BarName = "Kasa";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarBT)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Kasa";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Usuń";
            this.barButtonItem5.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem5.Id = 7;
            this.barButtonItem5.ImageOptions.ImageIndex = 2;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Usuń";
            this.barButtonItem6.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.ImageOptions.ImageIndex = 2;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // GiifRegisteredDxPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kasaGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GiifRegisteredDxPanel";
            this.Size = new System.Drawing.Size(385, 271);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchRepEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.giifGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
