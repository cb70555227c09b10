/*
 * Edits one XPO document record in a DevExpress dialog: its date, status, journal type, number,
 * delivery method, client, description, notes, attachments and a proof of delivery. The
 * constructor that takes a document calls MyInitialize, which binds the editors to the record
 * through ControlHelper and fills the attachment grid and the activity lookup. Header-button
 * handlers add or remove attachments and fill the client from a linked activity, from the client
 * database or back to defaults; whenever a proof object exists, each client change is copied into
 * its first name, surname and PESEL. Picking an activity in the lookup links it and copies its
 * attachments and title into the document, all in the document's own Session.
 */
using DevExpress.Xpo;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Shared;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.PrzeslaneDokumenty
{
    public partial class DokumentDxForm : DialogOkCencelDxBase
    {

        /// <summary>
        /// The record being edited; every handler reads and changes it in place, and new objects
        /// are created in its Session.
        /// </summary>
        private XPPrzeslanyDokument fDoc;
        /// <summary>
        /// The setter only stores the record and enables the "Z czynności" header button when an
        /// activity with a positive id is linked; it does not rebind the editors.
        /// </summary>
        public XPPrzeslanyDokument Doc
        {
            get
            {
                return fDoc;
            }
            set
            {
                fDoc = value;
                if (fDoc.Czynnosc != null && fDoc.Czynnosc.Id_czynnosci > 0)
                    kontrahentLCG.CustomHeaderButtons[0].Properties.Enabled = true;
                else
                    kontrahentLCG.CustomHeaderButtons[0].Properties.Enabled = false;

            }
        }

        /// <summary>
        /// Server-mode source for the activity lookup, created in MyInitialize over the document's
        /// Session.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource czynnosciServer;


        /// <summary>
        /// Used when the dialog is opened without a record: it sets a warning title and hides both
        /// proof panels, and nothing is bound.
        /// </summary>
        public DokumentDxForm()
        {
            InitializeComponent();

            this.Text = "Dziennik - Błędne okno dialogowe bez danych !!!";

            poPocztaPanel.Visible = false;
            poPodpisPanel.Visible = false;
        }

        public DokumentDxForm(XPPrzeslanyDokument doc)
        {
            InitializeComponent();

            // The record must be stored before MyInitialize runs, and InitializeComponent must run
            // first because MyInitialize configures the designer-created controls.
            fDoc = doc;

            MyInitialize();
        }

        /// <summary>
        /// Removes the bindings on the header editors (date, status, journal type, number,
        /// activity, delivery method); the notes and description memo bindings are not listed here.
        /// </summary>
        public void Unbind()
        {
            ControlHelper.UnBind(() => dataDEdit.DateTime);
            ControlHelper.UnBind(() => statusCBEnum.SelectedValue);
            ControlHelper.UnBind(() => dzienikRodzajCBEnum.SelectedValue);
            ControlHelper.UnBind(() => numerTEdit.EditValue);
            ControlHelper.UnBind(() => czynnoscLookUp.EditValue);
            ControlHelper.UnBind(() => sposobDoreczeniaCBEnum.SelectedValue);
        }

        /// <summary>
        /// Builds the attachment grid, binds the editors to the record, picks the proof panel,
        /// preselects the linked activity, sets the title and finally wires the activity lookup to
        /// its data source.
        /// </summary>
        private void MyInitialize()
        {
            zalacznikiGrid.DataSource = fDoc.Zalaczniki;
            // Clearing the collection's sorting keeps attachments in collection order, so the Lp
            // column numbers them as they were added.
            fDoc.Zalaczniki.Sorting.Clear();

            GridHelper.Configure(zalacznikiView);
            GridHelper.ShowFiler(zalacznikiView);
            zalacznikiView.Columns.Clear();
            GridHelper.AddColumnLp(zalacznikiView, 25);
            GridHelper.AddColumn(zalacznikiView, "dataCol1", "Data", null, FieldType.DateTime,
                "DataUtworzenia", DevExpress.Data.SummaryItemType.None, 60, false, false, true);
            GridHelper.AddColumn(zalacznikiView, "nazwaCol2", "Nazwa pliku", null, FieldType.Text,
               "Plik.Nazwa", DevExpress.Data.SummaryItemType.None, 100, false, false, false);
            GridHelper.AddColumn(zalacznikiView, "uwagiCol3", "Opis", null, FieldType.Text,
                "Opis", DevExpress.Data.SummaryItemType.None, 100, false, true, false);

            ControlHelper.Bind(() => dataDEdit.DateTime, () => fDoc.DataUtworzenia);
            ControlHelper.Bind(() => statusCBEnum.SelectedValue, () => fDoc.Status);
            ControlHelper.Bind(() => dzienikRodzajCBEnum.SelectedValue, () => fDoc.DziennikRodzaj);
            ControlHelper.Bind(() => numerTEdit.EditValue, () => fDoc.Numer);
            ControlHelper.Bind(() => sposobDoreczeniaCBEnum.SelectedValue, () => fDoc.SposobDoreczenia);

            daneKlientaPanel.Klient = fDoc.Klient;

            ControlHelper.Bind(() => uwagiMEdit.EditValue, () => fDoc.Uwagi);
            ControlHelper.Bind(() => opisMEdit.EditValue, () => fDoc.Opis);

            // Both calls are needed: each one hides only its own panel when the proof is not its
            // type, so with no proof both panels end hidden, and with a signature proof
            // ActivePoczta hides the post panel that ActivePodpis left alone.
            ActivePodpis();
            ActivePoczta();

            if (fDoc.Czynnosc != null && fDoc.Czynnosc.Id_czynnosci > 0)
            {
                // The handler is detached while the stored id is shown, because running it would
                // copy the activity's attachments again and prepend its title to the description
                // once more.
                czynnoscLookUp.EditValueChanged -= czynnoscLookUp_EditValueChanged;
                czynnoscLookUp.EditValue = fDoc.Czynnosc.Id_czynnosci;
                czynnoscLookUp.EditValueChanged += czynnoscLookUp_EditValueChanged;
                kontrahentLCG.CustomHeaderButtons[0].Properties.Enabled = true;
            }
            else
                kontrahentLCG.CustomHeaderButtons[0].Properties.Enabled = false;

            if (fDoc != null)
            {

                this.Text = "Dziennik";
                this.Text += " " + fDoc.RodzajName;
                this.Text += " " + fDoc.StatusName;
                this.Text += " - ";
                // A positive Oid marks a record that already exists, so the title ends in
                // "Edycja"; a new record gets "Nowy".
                if (fDoc.Oid > 0)
                {
                    this.Text += "Edycja";
                } else
                {
                    this.Text += "Nowy";
                }
            }

            czynnosciServer = new DevExpress.Xpo.XPServerCollectionSource(fDoc.Session, typeof(XPCzynnosc));
            // Descending id sorting puts the highest activity ids first; the lookup stores
            // Id_czynnosci as its value and displays Numer_repertorium.
            czynnosciServer.DefaultSorting = "Id_czynnosci DESC";
            czynnoscLookUp.Properties.DataSource = czynnosciServer;
            czynnoscLookUp.Properties.DisplayMember = "Numer_repertorium";
            czynnoscLookUp.Properties.ValueMember = "Id_czynnosci";


            czynnoscLookUpView.Columns.Clear();

            GridHelper.AddColumn(czynnoscLookUpView, "nrRepCol1", "Nr. repertorium", null, FieldType.Text,
                "Numer_repertorium", DevExpress.Data.SummaryItemType.None, 60, false, false, true);
            GridHelper.AddColumn(czynnoscLookUpView, "dataCol2", "Data", null, FieldType.DateTime,
                "Data", DevExpress.Data.SummaryItemType.None, 60, false, false, true);
            GridHelper.AddColumn(czynnoscLookUpView, "tytulCol3", "Tytuł", null, FieldType.Text,
                "Tytul", DevExpress.Data.SummaryItemType.None, 100, false, true, false);
            GridHelper.AddColumn(czynnoscLookUpView, "stronyCol4", "Strony", null, FieldType.Text,
                "Strony", DevExpress.Data.SummaryItemType.None, 100, false, true, false);
            GridHelper.AddColumn(czynnoscLookUpView, "trescCol5", "Treść", null, FieldType.Text,
                "Tresc", DevExpress.Data.SummaryItemType.None, 100, false, true, false);

        }

        /// <summary>
        /// Header button 0 adds files as attachments and button 1 removes the grid's selected rows;
        /// the grid is refreshed only when something was chosen.
        /// </summary>
        private void zalacznikiLCG_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button == zalacznikiLCG.CustomHeaderButtons[0])
            {
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.Filter = "Wszystkie pliki|*.*";
                OpenFileDialog.Title = "Wybierz plik załącznika";
                OpenFileDialog.Multiselect = true;

                if (OpenFileDialog.ShowDialog() == DialogResult.OK
                    && OpenFileDialog.FileNames != null
                    && OpenFileDialog.FileNames.Length > 0)
                {
                    // Paths that no longer exist are skipped silently; each remaining file gets a
                    // new attachment with an empty description and the current time.
                    foreach (string fileName in OpenFileDialog.FileNames)
                    {
                        if (File.Exists(fileName))
                        {
                            XPPrzeslanyDokumentZalacznik newZal = new XPPrzeslanyDokumentZalacznik(Doc.Session);
                            newZal.Plik = new XPPlik(Doc.Session);
                            newZal.Opis = "";
                            newZal.DataUtworzenia = DateTime.Now;
                            newZal.Plik.LoadFile(fileName);
                            // The file is loaded before its size is checked; if Size() returns
                            // 16000000 or more, that file is not added to Zalaczniki and a message
                            // is shown, while the other selected files are still processed.
                            if (newZal.Plik.Size() < 16000000)
                            {
                                Doc.Zalaczniki.Add(newZal);
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Rozmiar załącznika nie może przekraczać 16 000 kB", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    GridHelper.Refresh(zalacznikiGrid);
                }
            }
            else if (e.Button == zalacznikiLCG.CustomHeaderButtons[1])
            {
                List<XPPrzeslanyDokumentZalacznik> selectedList = GridHelper.GetSelected<XPPrzeslanyDokumentZalacznik>(zalacznikiView);
                if (selectedList != null && selectedList.Count > 0)
                {
                    foreach (var zal in selectedList)
                    {
                        Doc.Zalaczniki.Remove(zal);
                    }
                    GridHelper.Refresh(zalacznikiGrid);
                }
            }
        }

        /// <summary>
        /// Button 0 fills the client from a person of the linked activity, button 1 from the client
        /// database and button 2 resets it to defaults.
        /// </summary>
        private void kontrahentLCG_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button == kontrahentLCG.CustomHeaderButtons[0])
            {
                if (Doc.Czynnosc != null && Doc.Czynnosc.Id_czynnosci > 0)
                {
                    // Each client of the activity becomes one menu item whose Tag holds the
                    // KlientArchiwum; all items share addPlatnikFromCzyMI_Click, which reads the
                    // Tag.
                    CzynnoscRepertorium czy = CzynnoscRepertorium.Create(Doc.Czynnosc.Id_czynnosci);
                    ContextMenu popup = new ContextMenu();

                    EventHandler handler = new EventHandler(addPlatnikFromCzyMI_Click);

                    foreach (KlientArchiwum platnik in czy.Klienci)
                    {
                        MenuItem menuItem = new MenuItem(platnik.NazwaId, handler);
                        menuItem.Tag = platnik;
                        popup.MenuItems.Add(menuItem);
                    }
                    System.Drawing.Size buttonImageSize = e.Button.Properties.ImageOptions.GetImageSize();
                    // The popup appears at the button image's width across and the client group's
                    // top plus the image height down, relative to the form.
                    popup.Show(this, new System.Drawing.Point(buttonImageSize.Width, kontrahentLCG.Location.Y + buttonImageSize.Height));
                }
            }
            else if (e.Button == kontrahentLCG.CustomHeaderButtons[1])
            {
                KlientForm26 frm = new KlientForm26(true);
                // Nothing changes when the dialog is cancelled or returns no client.
                if (frm.ShowDialog() == DialogResult.OK && frm.Klient != null)
                {
                    Doc.Klient.FromKlient(frm.Klient);
                    if(Doc.Poswiadczenie != null)
                    {
                        Doc.Poswiadczenie.Imie = Doc.Klient.Imie;
                        Doc.Poswiadczenie.Nazwisko = Doc.Klient.Nazwisko;
                        Doc.Poswiadczenie.Pesel = Doc.Klient.Pesel;
                    }
                }
            }
            else if (e.Button == kontrahentLCG.CustomHeaderButtons[2])
            {
                fDoc.Klient.InitDefault();
                // The panel's Klient is assigned again after InitDefault so that it shows the
                // reset values.
                daneKlientaPanel.Klient = fDoc.Klient;
                if (Doc.Poswiadczenie != null)
                {
                    Doc.Poswiadczenie.Imie = Doc.Klient.Imie;
                    Doc.Poswiadczenie.Nazwisko = Doc.Klient.Nazwisko;
                    Doc.Poswiadczenie.Pesel = Doc.Klient.Pesel;
                }
            }
        }

        private void poswiadczenieLCG_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Shows the signature panel and hides the post panel only when the proof is an
        /// XPPrzeslanyDokumentPOSign; otherwise only the signature panel is hidden and detached.
        /// </summary>
        private void ActivePodpis()
        {
            if (fDoc != null && fDoc.Poswiadczenie != null && fDoc.Poswiadczenie is XPPrzeslanyDokumentPOSign)
            {
                poPocztaLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                poPodpisLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                poPodpisPanel.Potwierdzenie = fDoc.Poswiadczenie;
                poPocztaPanel.Potwierdzenie = null;
            }
            else
            {
                poPodpisLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                poPodpisPanel.Potwierdzenie = null;
            }
        }

        /// <summary>
        /// Mirror of ActivePodpis for XPPrzeslanyDokumentPOPoczta, showing the post panel and
        /// hiding the signature panel.
        /// </summary>
        private void ActivePoczta()
        {
            if (fDoc != null && fDoc.Poswiadczenie != null && fDoc.Poswiadczenie is XPPrzeslanyDokumentPOPoczta)
            {
                poPodpisLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                poPocztaLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                poPocztaPanel.Potwierdzenie = fDoc.Poswiadczenie;
                poPodpisPanel.Potwierdzenie = null;
            }
            else
            {
                poPocztaLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                poPocztaPanel.Potwierdzenie = null;
            }
        }

        private void platnikCBE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (statusCBEnum.EditValue != null && statusCBEnum.EditValue is FENLETEC.Controls.Dex.Internal.StringValuePair<KwKpPlatnikRodzajEnum>)
            {
                KwKpPlatnikRodzajEnum action = (statusCBEnum.EditValue as FENLETEC.Controls.Dex.Internal.StringValuePair<KwKpPlatnikRodzajEnum>).Value;
                if (action != KwKpPlatnikRodzajEnum.Kontrahent)
                    return;

                KlientForm26 o = new KlientForm26(true);
                o.Klient = new Klient();
                if (o.ShowDialog() == DialogResult.OK && o.Klient.IdKlienta < 1)
                {
                    MessageBox.Show("Nie wybrano kontrahenta z bazy !");
                }
            }
        }

        private void fakturaCellBTEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }

        private void wystawcaCBE_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            
        }

        /// <summary>
        /// Copies the client stored in the clicked menu item's Tag into the document, then syncs
        /// the proof's name and PESEL fields.
        /// </summary>
        private void addPlatnikFromCzyMI_Click(object sender, EventArgs e)
        {
            Doc.Klient.FromKlient((sender as MenuItem).Tag as KlientArchiwum);
            if (Doc.Poswiadczenie != null)
            {
                Doc.Poswiadczenie.Imie = Doc.Klient.Imie;
                Doc.Poswiadczenie.Nazwisko = Doc.Klient.Nazwisko;
                Doc.Poswiadczenie.Pesel = Doc.Klient.Pesel;
            }
        }

        private void sposobDoreczeniaCBEnum_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns early when the record already holds the chosen method, so selecting the same
            // value again changes nothing.
            if (Doc.SposobDoreczenia != sposobDoreczeniaCBEnum.SelectedValue)
            {
                Doc.SposobDoreczenia = sposobDoreczeniaCBEnum.SelectedValue;

                // A proof object is created only if none exists: Osobiscie gives a signature
                // proof, Na_piśmie a post proof and Inny none; an existing proof is kept as it is
                // when the method changes.
                if (fDoc.Poswiadczenie == null)
                {
                    switch (Doc.SposobDoreczenia)
                    {
                        case SposobDoreczenia.Osobiscie:
                            fDoc.Poswiadczenie = new XPPrzeslanyDokumentPOSign(fDoc.Session);
                            break;
                        case SposobDoreczenia.Na_piśmie:
                            fDoc.Poswiadczenie = new XPPrzeslanyDokumentPOPoczta(fDoc.Session);
                            break;
                        case SposobDoreczenia.Inny:
                            break;
                        default:
                            break;
                    }
                }

                poPodpisPanel.Potwierdzenie = fDoc.Poswiadczenie;

                // Re-evaluates which proof panel is visible after a proof may have been created,
                // in the same order as MyInitialize.
                ActivePodpis();
                ActivePoczta();
            }
        }

        /// <summary>
        /// Enables the delete button (header button 1) only while at least one attachment row is
        /// selected.
        /// </summary>
        private void zalacznikiView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            bool state = false;
            List<XPPrzeslanyDokumentZalacznik> selectedList = GridHelper.GetSelected<XPPrzeslanyDokumentZalacznik>(zalacznikiView);
            if (selectedList != null && selectedList.Count > 0)
            {
                state = true;
            }
            zalacznikiLCG.CustomHeaderButtons[1].Properties.Enabled = state;
        }

        /// <summary>
        /// Clearing the lookup to null changes nothing, so the previously linked activity and the
        /// enabled button stay as they were.
        /// </summary>
        private void czynnoscLookUp_EditValueChanged(object sender, EventArgs e)
        {
            if (czynnoscLookUp.EditValue != null)
            {
                long selectedId = Convert.ToInt64(czynnoscLookUp.EditValue);
                if (selectedId > 0)
                {
                    XPCzynnosc czy = fDoc.Session.GetObjectByKey<XPCzynnosc>(selectedId);
                    fDoc.Czynnosc = czy;
                    fDoc.NumerRepertorium = czy.Numer_repertorium;
                    if (czy?.Zalaczniki?.Count > 0)
                    {
                        // Every selection appends new copies, so picking the same activity twice
                        // adds its attachments twice; Komentarz becomes the description and the
                        // extension is taken from the file name.
                        foreach (XPZalacznik currZal in czy.Zalaczniki)
                        {
                            XPPrzeslanyDokumentZalacznik newZal = new XPPrzeslanyDokumentZalacznik(fDoc.Session);
                            newZal.Opis = currZal.Komentarz;
                            newZal.DataUtworzenia = DateTime.Now;
                            newZal.Plik = new XPPlik(fDoc.Session);
                            newZal.Plik.LoadFile(currZal.Dane_binarne, currZal.Nazwa, Path.GetExtension(currZal.Nazwa));
                            fDoc.Zalaczniki.Add(newZal);
                        }
                    }
                    // The activity title is prepended only when it is non-empty and not already in
                    // the description, e.g. title "Umowa" with description "x" gives "Umowa\r\nx",
                    // and picking the same activity again leaves it unchanged.
                    if (czy.Tytul.Length > 0 && fDoc.Opis.IndexOf(czy.Tytul) < 0)
                    {
                        fDoc.Opis = czy.Tytul + "\r\n" + fDoc.Opis;
                    }

                    kontrahentLCG.CustomHeaderButtons[0].Properties.Enabled = true;
                }
            }
        }
    }
}
