/*
 * Shows handed-over documents in a grid bound to one XPO collection. The collection's criteria are
 * rebuilt from the two date editors plus a status and register type that the host passes to
 * UpdateSearch. Those two stored fields are the shared state: refresh, date changes and search
 * edits all call UpdateSearch again with them. Create and open each work on a copy in a new
 * session with its own transaction, then reload the list. Delete, status changes and signing
 * change the list's own objects directly. Signing captures one signature on a tablet and stores it
 * in every selected document, but only if all of them were delivered in person to the same client.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.PrzeslaneDokumenty
{
    /// <summary>
    /// Lists handed-over documents for the chosen register type and status within a date range.
    /// Documents can be created, opened and deleted here, and several can be signed on a signature
    /// tablet.
    /// </summary>
    public class DokumentyXPanel : XtraUserControl
    {
        /// <summary>
        /// The list has its own session. Create and edit use separate sessions, so the list only
        /// shows their changes after a reload.
        /// </summary>
        public XPCollection<XPPrzeslanyDokument> DokumentyList = new XPCollection<XPPrzeslanyDokument>(FENLETEC.Classes.XPO.XPDB.DravoliaXDB.SesionNew(false, false));

        /// <summary>
        /// Set by UpdateSearch and reused by every handler that rebuilds the filter.
        /// </summary>
        private PrzeslanyDokumentStatus status;
        /// <summary>
        /// Set by UpdateSearch. nowyDokumentBarBT_ItemClick also overwrites it with wlasny when it
        /// is none, which changes the filter for later refreshes.
        /// </summary>
        private DziennikRodzaj rodzaj;

        /// <summary>
        /// Owns the components created with it in InitializeComponent, so Dispose can release them
        /// together.
        /// </summary>
        private IContainer components;

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraGrid.GridControl dokumentyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView dokumentyGridView;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar mainBar;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;       
        private BarButtonItem wyslijDokumentBarBt;        
        private BarEditItem dataDoBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarButtonItem refreshBarBT;
        private BarButtonItem nowyDokumentBarBT;
        private BarButtonItem edytujDokumentBarBT;
        private BarButtonItem usunDokumentBarBT;
        private BarButtonItem doreczDokumentBarBT;
        private BarEditItem searchBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit searchRepEditItem;
        /// <summary>
        /// The buttons' ImageIndex values index into this list: 0 for Nowy, 1 for Otwórz, 2 for
        /// Usuń, 4 for Wyślij, 8 for Doręcz and 12 for Podpisz.
        /// </summary>
        private DevExpress.Utils.SharedImageCollection SharedImageCollMagenta;
        /// <summary>
        /// Its caption is replaced by UpdateTitle with the register type's description.
        /// </summary>
        private BarStaticItem titleBarText;
        private BarButtonItem podpiszDokumentBarBT;
        private BarEditItem dataOdBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;

        public DokumentyXPanel()
        {
            // Must run first, because every control field used below is created there.
            InitializeComponent();
            // The default range covers the last seven days up to now. Setting these values raises
            // EditValueChanged, which rebuilds the filter.
            this.dataDoBarEdit.EditValue = DateTime.Now;
            // At this point status and rodzaj still hold their default values. The filter built by
            // these two assignments uses those defaults until the host calls UpdateSearch.
            this.dataOdBarEdit.EditValue = DateTime.Now.AddDays(-7);
            // The columns are cleared after the first Configure and ShowFiler, so any column
            // present before that point is dropped. The columns added below start from an empty
            // set.
            GridHelper.Configure(this.dokumentyGridView, GridCfg.GridFilter);
            GridHelper.ShowFiler(this.dokumentyGridView);
            this.dokumentyGridView.Columns.Clear();
            GridHelper.Configure(this.dokumentyGridView, GridCfg.GridFilter);
            GridHelper.ConfigureOptions(this.dokumentyGridView);
            GridHelper.AddColumnLp(this.dokumentyGridView, 25);
            // Columns bind to collection properties by field name. "Klient.IdString" reads through
            // the related client object, so that cell can only show a value when Klient is set.
            GridHelper.AddColumn(this.dokumentyGridView, "dataCol1", "Data", null, FieldType.fieldDate, "DataUtworzenia", DevExpress.Data.SummaryItemType.None, 0, true);
            GridHelper.AddColumn(this.dokumentyGridView, "dataCol1", "Numer", null, FieldType.fieldString, "Numer", DevExpress.Data.SummaryItemType.None, 50);
            GridHelper.AddColumn(this.dokumentyGridView, "statusCol2", "Status", typeof(PrzeslanyDokumentStatus), FieldType.fieldEnum, "Status", DevExpress.Data.SummaryItemType.None, 40);                   
            GridHelper.AddColumn(this.dokumentyGridView, "sposobDoreczeniaCol3", "Sposób doręczenia", typeof(SposobDoreczenia), FieldType.fieldEnum, "SposobDoreczenia", DevExpress.Data.SummaryItemType.None, 40);
            GridHelper.AddColumn(this.dokumentyGridView, "neRepCol4", "Numer Repertorium", null, FieldType.fieldString, "NumerRepertorium", DevExpress.Data.SummaryItemType.None, 100);
            GridHelper.AddColumn(this.dokumentyGridView, "klientArchiwumCol5", "Kontrahent", null, FieldType.fieldString, "Klient.IdString", DevExpress.Data.SummaryItemType.None, 150);

            this.dokumentyGrid.DataSource = DokumentyList;            
            // Rows are ordered by Oid ascending, which is creation order for persisted records.
            this.DokumentyList.Sorting = new SortingCollection
            {
                new SortProperty("[Oid]", DevExpress.Xpo.DB.SortingDirection.Ascending)
            };
            this.dokumentyGrid.DataSource = this.DokumentyList;
        }

        /// <summary>
        /// Reloads the current filter results without rebuilding the criteria.
        /// </summary>
        public void RRefresh()
        {
            // Re-reads the objects under the criteria already set. Refresh then repaints the
            // control.
            this.DokumentyList.Reload();
            this.Refresh();
        }

        public void UpdateTitle(PrzeslanyDokumentStatus status, DziennikRodzaj rodzaj)
        {
            // The title shows only the register type. The status does not appear in it.
            this.titleBarText.Caption = rodzaj.ToStringDesc();
        }

        /// <summary>
        /// Stores the status and register type so the refresh, date and search handlers can reapply
        /// them later.
        /// </summary>
        public void UpdateSearch(PrzeslanyDokumentStatus status, DziennikRodzaj rodzaj)
        {
            // The values are stored before the date check below. A later refresh therefore reuses
            // them even if this call returns early.
            this.status = status;
            this.rodzaj = rodzaj;
            this.UpdateTitle(status, rodzaj);
            List<string> list = StringUtils.SearchPhrases(this.searchBarEdit.EditValue, 3);
            // When either date editor is empty, the method returns before touching the criteria,
            // so the previous filter and rows stay in place.
            if (this.dataDoBarEdit.EditValue == null || this.dataOdBarEdit.EditValue == null)
            {
                return;
            }
            // Do is the upper bound and Od the lower one. Both casts need EditValue to hold a
            // DateTime.
            DateTime date = (DateTime)this.dataDoBarEdit.EditValue;
            DateTime date2 = (DateTime)this.dataOdBarEdit.EditValue;
            // Both bounds compare calendar days only, since GetDate drops the time part, and both
            // ends are inclusive. With Od set seven days back and Do set to today, an entry
            // created late today still matches, as does one from the first minute of the Od day.
            string str = string.Format("GetDate([DataUtworzenia]) >= '{0}' AND GetDate([DataUtworzenia]) <= '{1}'", date2.ToString("yyyy-MM-dd"), date.ToString("yyyy-MM-dd"));
            // For example, a status whose enum value is 3 appends "[Status] == 3" to the criteria
            // text.
            if (this.status != PrzeslanyDokumentStatus.None)
            {
                // The status is compared as its integer value. None means no status filter.
                str = str + "AND [Status] == " + ((int)this.status).ToString() + " ";
            }
            
            if(rodzaj != DziennikRodzaj.none)
            {
                // The register type is compared by its stored database string. "none" means all
                // types.
                str = str + "AND [DziennikRodzaj] == '" + rodzaj.ToDBVal() + "' ";
            }

            // The criteria replace any earlier filter completely, so every call rebuilds it from
            // the current editors and the stored status and type.
            this.DokumentyList.Criteria = CriteriaOperator.Parse(str, new object[0]);
            // If the grid has lost its data source, the list is bound again before the reload so
            // the new results are shown.
            if (this.dokumentyGrid.DataSource == null)
            {
                this.dokumentyGrid.DataSource = this.DokumentyList;
            }
            // Loads the list again under the criteria just assigned.
            this.DokumentyList.ReloadFull(true);
            this.Refresh();
        }


        private void kasaGrid_DoubleClick(object sender, EventArgs e)
        {
            // A double click on a row opens it in the same way as the Otwórz button.
            this.edytujDokumentBarBT_ItemClick(sender, null);
        }

        private void editBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void newBT_ItemClick(object sender, ItemClickEventArgs e)
        {
           
        }

        private void refreshBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reapplies the stored status and type with the current date range.
            UpdateSearch(this.status, this.rodzaj);
        }

        private void dataBarEdit_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSearch(this.status, this.rodzaj);
        }

        private void searchRepEditItem_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a new search. Setting Handled stops the key from being
            // processed further.
            if (e.KeyCode == Keys.Return)
            {
                UpdateSearch(this.status, this.rodzaj);
                e.Handled = true;
            }
        }

        /// <summary>
        /// This overload takes plain EventArgs so it can serve as the search editor's
        /// EditValueChanged handler. Any change to the search text refilters at once.
        /// </summary>
        private void refreshBarBT_ItemClick(object sender, EventArgs e)
        {
            UpdateSearch(this.status, this.rodzaj);
        }

        private void nowyDokumentBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new entry gets its own session and transaction, so cancelling the dialog leaves
            // nothing in the database.
            Session new_session = FENLETEC.Classes.XPO.XPDB.DravoliaXDB.SesionNew(false, false);
            // The transaction starts before the object is created, so every write made through
            // this session belongs to it, including those from InitDefault and the form.
            new_session.BeginTransaction();
            XPPrzeslanyDokument xdokument = new XPPrzeslanyDokument(new_session);
            // When no register type is chosen, the new entry is created as "wlasny". This also
            // sets the panel's filter field, so later refreshes filter by that type.
            if(this.rodzaj == DziennikRodzaj.none)
            {
                this.rodzaj = DziennikRodzaj.wlasny;
            }
            xdokument.DziennikRodzaj = this.rodzaj;                      
            // Called after the register type is set, so it runs with that type already on the
            // object.
            xdokument.InitDefault();
            DokumentDxForm dxform = new DokumentDxForm(xdokument);
            try
            {                
                if (dxform.ShowDialog() == DialogResult.OK)
                {
                    // Unbind runs before SaveFull so the values held by the form are on the object
                    // when it is saved.
                    dxform.Unbind();
                    xdokument.SaveFull();
                    try
                    {
                        // A commit failure is rethrown to the outer catch, which rolls back and
                        // shows the message.
                        new_session.CommitTransaction();
                    }
                    catch (Exception) { throw; }
                    // The new object lives in its own session, so the list only shows it after
                    // this reload.
                    this.RRefresh();

                }
                else
                {
                    // Cancel rolls back, which discards the new object.
                    new_session.RollbackTransaction();
                }
            }
            catch (Exception ex)
            {
                // The rollback runs only while the transaction is still open. An error raised
                // after the commit, such as during the reload, leaves the committed data in place
                // and only shows the message.
                if (new_session.InTransaction)
                {
                    new_session.RollbackTransaction();
                }
                XtraMessageBox.Show(ex.Message, "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// The event arguments are not read, which lets the double-click handler pass null.
        /// </summary>
        private void edytujDokumentBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the first selected row is opened, even when several are selected.
            XPPrzeslanyDokument xdokument = this.dokumentyGridView.GetSelectedFirst<XPPrzeslanyDokument>();
            // Nothing opens when the selection is empty or the first row has no positive Oid.
            if (xdokument != null && xdokument.Oid > 0)
            {
                Session new_session = FENLETEC.Classes.XPO.XPDB.DravoliaXDB.SesionNew(false, false);
                // The copy is loaded after BeginTransaction, so the form's changes and the save
                // share that transaction.
                new_session.BeginTransaction();
                // The form edits a copy loaded in a separate session, so the object shown in the
                // grid stays unchanged unless the dialog is confirmed.
                XPPrzeslanyDokument edit_xdokument = new_session.GetObjectByKey<XPPrzeslanyDokument>(xdokument.Oid);
                DokumentDxForm dxform = new DokumentDxForm(edit_xdokument);
                try
                {
                    if (dxform.ShowDialog() == DialogResult.OK)
                    {
                        dxform.Unbind();
                        edit_xdokument.SaveFull();
                        try
                        {
                            new_session.CommitTransaction();
                        }
                        catch (Exception) { throw; }
                        // The grid's own object lives in the list session, so it is reloaded to
                        // show what the edit session committed.
                        xdokument.ReloadFull();
                        this.RRefresh();

                    }
                    else
                    {
                        // Cancel discards the changes made to the copy. The grid object was never
                        // touched, so it needs no reload.
                        new_session.RollbackTransaction();
                    }
                }
                catch (Exception ex)
                {
                    if (new_session.InTransaction)
                    {
                        new_session.RollbackTransaction();
                    }
                    XtraMessageBox.Show(ex.Message, "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void usunDokumentBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            XPPrzeslanyDokument xdokument = this.dokumentyGridView.GetSelectedFirst<XPPrzeslanyDokument>();
            if (xdokument != null && xdokument.Oid > 0)
            {
                // CanDelete is checked again here because the button state only reflects the
                // selection at its last change.
                if (xdokument.CanDelete())
                {
                    // Deleting is permanent, so the user must confirm with Yes first.
                    if (System.Windows.Forms.DialogResult.No == XtraMessageBox.Show("Rekord będzie usunięty bezpowrotnie, czy usunać?", "Uwaga !!!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk))
                    {
                        return;
                    }
                    else
                    {
                        // Any transaction open on the list session is committed before the delete,
                        // so the delete does not join pending edits.
                        if (xdokument.Session.InTransaction)
                        {
                            xdokument.Session.CommitTransaction();
                        }
                        // The delete runs in the list session itself, not in a separate one as
                        // create and open do.
                        xdokument.Delete();
                        // The object is also taken out of the bound collection so the grid drops
                        // it before the reload.
                        this.DokumentyList.Remove(xdokument);
                        this.RRefresh();
                        return;
                    }
                }
                else
                {
                    // Reached when the first selected record reports that it cannot be deleted.
                    XtraMessageBox.Show("Rekord nie może być usunięty.", "Uwaga !!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        private void wyslijDokumentBarBt_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every selected row gets the status, and not only the first one.
            UstawStatus(PrzeslanyDokumentStatus.WyslaneEDORESEND);
        }

        private void doreczDokumentBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Doręcz button is set in InitializeComponent to be hidden and disabled, so this
            // handler only runs if that setting changes.
            UstawStatus(PrzeslanyDokumentStatus.Doreczone);
        }

        /// <summary>
        /// The selected documents get the status (sent or delivered) and are saved.
        /// </summary>
        private void UstawStatus(PrzeslanyDokumentStatus status)
        {
            // Each document is saved one at a time in the list session. If a save throws partway,
            // the earlier documents stay saved and the reload below is skipped.
            foreach (XPPrzeslanyDokument pdok in this.dokumentyGridView.GetSelected<XPPrzeslanyDokument>())
            {
                pdok.Status = status;
                pdok.SaveFull();
            }
            // The reload keeps the current criteria. When the list is filtered by a status, rows
            // whose new status differs from it drop out of the grid.
            this.RRefresh();
        }

        private void dokumentyGridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first selected row decides the button state, even with several rows
            // selected.
            XPPrzeslanyDokument xdok = this.dokumentyGridView.GetSelectedFirst<XPPrzeslanyDokument>();
            // Delete is enabled only when the first selected row is a saved record (Oid > 0) that
            // reports it can be deleted.
            if(xdok != null && xdok.Oid > 0 && xdok.CanDelete())
            {
                this.usunDokumentBarBT.Enabled = true;
            }
            else
            {
                this.usunDokumentBarBT.Enabled = false;
            }
        }

        private void dokumentyGrid_Click(object sender, EventArgs e)
        {
            // The same check runs on a plain click, which also covers clicks that leave the
            // selection unchanged.
            XPPrzeslanyDokument xdok = this.dokumentyGridView.GetSelectedFirst<XPPrzeslanyDokument>();
            if (xdok != null && xdok.Oid > 0 && xdok.CanDelete())
            {
                this.usunDokumentBarBT.Enabled = true;
            }
            else
            {
                this.usunDokumentBarBT.Enabled = false;
            }
        }

        private void podpiszDokumentBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<XPPrzeslanyDokument> dokumentyL = this.dokumentyGridView.GetSelected<XPPrzeslanyDokument>();
            // An empty selection does nothing and shows no message.
            if (dokumentyL != null && dokumentyL.Count() > 0)
            {
                bool same_klilents = true;
                // Every document is compared with this first one. For example, names "X " and " X"
                // count as equal because both sides are trimmed.
                XPPrzeslanyDokument first = dokumentyL.First();
                foreach (XPPrzeslanyDokument pdok in dokumentyL)
                {
                    // A selection can be signed together only if every document was delivered in
                    // person (Osobiscie) and has the same client first and last name as the first
                    // one, after trimming. The first document is checked against itself too, so
                    // even a single selection needs personal delivery and a client.
                    if (!(pdok.SposobDoreczenia == SposobDoreczenia.Osobiscie && pdok.Klient != null && first.Klient != null &&
                        pdok.Klient.Imie.Trim() == first.Klient.Imie.Trim() && pdok.Klient.Nazwisko.Trim() == first.Klient.Nazwisko.Trim()))
                    {
                        same_klilents = false;
                        break;
                    }
                }

                // The tablet is only used once the whole selection has passed the check.
                if (same_klilents)
                {
                    // A new signature control is created for each signing, so no earlier signature
                    // carries over.
                    Florentis.SigCtl sctl = new Florentis.SigCtl();
                    sctl.Caption = "Podpisywanie";
                    // The licence is assigned before any capture. Capture checks it, which the
                    // DynCaptNotLicensed result reflects.
                    sctl.Licence = "<signature-sdk-licence>";

                    Florentis.DynamicCapture dc = new Florentis.DynamicCapture();

                    // A client with blank names is passed to Capture as a single space rather than
                    // an empty string.
                    string name = (first.Klient.Imie + " " + first.Klient.Nazwisko).Trim();
                    if(name.Length == 0)
                    {
                        name = " ";
                    }
                    // Starting at DynCaptError means that if Capture throws, the exception message
                    // is shown first. The switch below then also reports "Brak urządzenia".
                    Florentis.DynamicCaptureResult dcr = Florentis.DynamicCaptureResult.DynCaptError;
                    try
                    {
                        // Capture returns a result code. On success, the signature itself is read
                        // afterwards from sctl.Signature.
                        dcr = dc.Capture(sctl, name, "Podpis własnoręczny", null, null);
                    }
                    catch(Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Błąd komponentu podpisu !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    if (dcr == Florentis.DynamicCaptureResult.DynCaptOK)
                    {
                        // One captured signature is stored in every selected document. Each
                        // document gets its own new XPPrzeslanyDokumentPOSign in its own session.
                        Florentis.SigObj sigObj = (Florentis.SigObj)sctl.Signature;
                        // The program's version text is added to the signature's extra data before
                        // it is stored, so every stored copy carries it.
                        sigObj.set_ExtraData("Dravolia", "Podpisane dravolia " + Classes.AKTVersion.ActualVersionFull);
                        try
                        {
                            // If an error occurs partway through, the documents handled before it
                            // keep their signature and the rest do not. The error message then
                            // replaces the success message.
                            foreach (XPPrzeslanyDokument pdok in dokumentyL)
                            {
                                // A transaction left open on the document's session is committed
                                // first. This keeps the signature writes from mixing with earlier
                                // pending changes.
                                if (pdok.Session.InTransaction)
                                {
                                    pdok.Session.CommitTransaction();
                                }
                                // Each document gets a new sign object in its own session, which
                                // replaces whatever object it held before.
                                pdok.Poswiadczenie = new XPPrzeslanyDokumentPOSign(pdok.Session);
                                // A file record is attached only when PoswiadczenieSign has no
                                // Podpis yet.
                                if (pdok.PoswiadczenieSign.Podpis == null)
                                {
                                    pdok.PoswiadczenieSign.Podpis = new FENLETEC.Classes.XPO.Database.XPPlik(pdok.Session);
                                }
                                // The signature is kept as its SigText in a file record named
                                // "Podpis" with the *.psig pattern.
                                pdok.PoswiadczenieSign.Podpis.LoadFile(sigObj.SigText, "Podpis", "*.psig");
                                pdok.SaveFull();
                                pdok.SaveFull();

                            }

                            // The count is the number of selected documents, all of which received
                            // the same signature.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Podpisano " + dokumentyL.Count().ToString() + " dokumenty.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }

                    }
                    else
                    {
                        
                        // Reached for every result other than DynCaptOK, including the
                        // DynCaptError start value left in place when Capture threw.
                        string error_msg = "Błąd podpisu ";
                        switch(dcr)
                        {
                            // Each capture result maps to its own message. Unlisted results show
                            // their enum name.
                            case Florentis.DynamicCaptureResult.DynCaptPadError: error_msg += "- Błąd urządzenia"; break;
                            case Florentis.DynamicCaptureResult.DynCaptError: error_msg += "- Brak urządzenia"; break;
                            case Florentis.DynamicCaptureResult.DynCaptCancel: error_msg += "- Anulowano"; break;
                            case Florentis.DynamicCaptureResult.DynCaptNotLicensed: error_msg += "- Brak licencji"; break; 
                            default: error_msg += "- Nieznany " + dcr.ToString(); break; 
                        }


                        DevExpress.XtraEditors.XtraMessageBox.Show(error_msg, "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Nothing was stored, so the handler ends without touching the documents.
                        return;
                    }


                }
                else
                {
                    // The same flag covers documents not delivered in person and documents without
                    // a client, so this message also appears in those cases.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Wybrane elementy nie maja takiej samej osoby.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Disposes the components owned by the container before the base control releases the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the handlers. Both date editors raise
        /// dataBarEdit_EditValueChanged, and the search editor raises the EventArgs overload of
        /// refreshBarBT_ItemClick. The grid raises the selection, click and double-click handlers.
        /// The Usuń and Doręcz buttons start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokumentyXPanel));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.nowyDokumentBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.edytujDokumentBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.usunDokumentBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.wyslijDokumentBarBt = new DevExpress.XtraBars.BarButtonItem();
            this.doreczDokumentBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.searchBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.searchRepEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dataOdBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.dataDoBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.podpiszDokumentBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.titleBarText = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection(this.components);
            this.dokumentyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dokumentyGrid = new DevExpress.XtraGrid.GridControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchRepEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokumentyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokumentyGrid)).BeginInit();
            this.SuspendLayout();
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
            this.wyslijDokumentBarBt,
            this.dataDoBarEdit,
            this.refreshBarBT,
            this.nowyDokumentBarBT,
            this.edytujDokumentBarBT,
            this.usunDokumentBarBT,
            this.doreczDokumentBarBT,
            this.searchBarEdit,
            this.titleBarText,
            this.podpiszDokumentBarBT,
            this.dataOdBarEdit});
            this.barManager.MaxItemId = 24;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.searchRepEditItem,
            this.repositoryItemDateEdit2});
            this.mainBar.BarAppearance.Disabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Disabled.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Disabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Disabled.Options.UseBackColor = true;
            this.mainBar.BarAppearance.Disabled.Options.UseBorderColor = true;
            this.mainBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
            this.mainBar.BarName = "Faktury";
            this.mainBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.FloatLocation = new System.Drawing.Point(-503, 455);
            this.mainBar.HideWhenMerging = DevExpress.Utils.DefaultBoolean.False;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.nowyDokumentBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.edytujDokumentBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.usunDokumentBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.wyslijDokumentBarBt, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.doreczDokumentBarBT, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.searchBarEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.dataOdBarEdit),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.dataDoBarEdit, "", false, true, true, 85),
            new DevExpress.XtraBars.LinkPersistInfo(this.podpiszDokumentBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.titleBarText)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Faktury";
            this.nowyDokumentBarBT.Caption = "Nowy";
            this.nowyDokumentBarBT.Description = "Nowa faktura";
            this.nowyDokumentBarBT.Hint = "Nowy dokument";
            this.nowyDokumentBarBT.Id = 16;
            this.nowyDokumentBarBT.ImageOptions.ImageIndex = 0;
            this.nowyDokumentBarBT.Name = "nowyDokumentBarBT";
            this.nowyDokumentBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nowyDokumentBarBT_ItemClick);
            this.edytujDokumentBarBT.Caption = "Otwórz";
            this.edytujDokumentBarBT.Description = "Otwieranie faktury";
            this.edytujDokumentBarBT.Hint = "Otwieranie dokumentu";
            this.edytujDokumentBarBT.Id = 17;
            this.edytujDokumentBarBT.ImageOptions.ImageIndex = 1;
            this.edytujDokumentBarBT.Name = "edytujDokumentBarBT";
            this.edytujDokumentBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.edytujDokumentBarBT_ItemClick);
            this.usunDokumentBarBT.Caption = "Usuń";
            this.usunDokumentBarBT.Description = "Usuń";
            this.usunDokumentBarBT.Enabled = false;
            this.usunDokumentBarBT.Hint = "Usuń dokument";
            this.usunDokumentBarBT.Id = 18;
            this.usunDokumentBarBT.ImageOptions.ImageIndex = 2;
            this.usunDokumentBarBT.Name = "usunDokumentBarBT";
            this.usunDokumentBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.usunDokumentBarBT_ItemClick);
            this.wyslijDokumentBarBt.Caption = "Wyślij";
            this.wyslijDokumentBarBt.Hint = "Wyślij dokument";
            this.wyslijDokumentBarBt.Id = 12;
            this.wyslijDokumentBarBt.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("wyslijDokumentBarBt.ImageOptions.DisabledImage")));
            this.wyslijDokumentBarBt.ImageOptions.ImageIndex = 4;
            this.wyslijDokumentBarBt.Name = "wyslijDokumentBarBt";
            this.wyslijDokumentBarBt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wyslijDokumentBarBt_ItemClick);
            this.doreczDokumentBarBT.Caption = "Doręcz";
            this.doreczDokumentBarBT.Description = "Doręcz";
            this.doreczDokumentBarBT.Enabled = false;
            this.doreczDokumentBarBT.Hint = "Doręcz dokument";
            this.doreczDokumentBarBT.Id = 19;
            this.doreczDokumentBarBT.ImageOptions.ImageIndex = 8;
            this.doreczDokumentBarBT.Name = "doreczDokumentBarBT";
            this.doreczDokumentBarBT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.doreczDokumentBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doreczDokumentBarBT_ItemClick);
            this.refreshBarBT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.refreshBarBT.Caption = "Odśwież";
            this.refreshBarBT.Hint = "Odświeża listę";
            this.refreshBarBT.Id = 15;
            this.refreshBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshBarBT.ImageOptions.Image")));
            this.refreshBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("refreshBarBT.ImageOptions.LargeImage")));
            this.refreshBarBT.Name = "refreshBarBT";
            this.refreshBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarBT_ItemClick);
            this.searchBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.searchBarEdit.Caption = "Szukaj";
            this.searchBarEdit.Description = "Szukaj";
            this.searchBarEdit.Edit = this.searchRepEditItem;
            this.searchBarEdit.EditWidth = 150;
            this.searchBarEdit.Hint = "Szukaj fraz minimum 3 znaki oddzielone spacją";
            this.searchBarEdit.Id = 20;
            this.searchBarEdit.Name = "searchBarEdit";
            this.searchBarEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.searchBarEdit.EditValueChanged += new System.EventHandler(this.refreshBarBT_ItemClick);
            this.searchRepEditItem.Name = "searchRepEditItem";
            this.dataOdBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.dataOdBarEdit.Caption = "Od";
            this.dataOdBarEdit.Edit = this.repositoryItemDateEdit1;
            this.dataOdBarEdit.EditValue = new System.DateTime(2019, 8, 9, 17, 34, 0, 127);
            this.dataOdBarEdit.Hint = "Zakres Od";
            this.dataOdBarEdit.Id = 23;
            this.dataOdBarEdit.Name = "dataOdBarEdit";
            this.dataOdBarEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.dataOdBarEdit.Size = new System.Drawing.Size(110, 0);
            this.dataOdBarEdit.EditValueChanged += new System.EventHandler(this.dataBarEdit_EditValueChanged);
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.CalendarTimeProperties.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearsGroupView;
            this.dataDoBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.dataDoBarEdit.Caption = "Do";
            this.dataDoBarEdit.Edit = this.repositoryItemDateEdit2;
            this.dataDoBarEdit.EditValue = new System.DateTime(2019, 8, 9, 17, 34, 17, 734);
            this.dataDoBarEdit.Hint = "Zakres Do";
            this.dataDoBarEdit.Id = 14;
            this.dataDoBarEdit.Name = "dataDoBarEdit";
            this.dataDoBarEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.dataDoBarEdit.Size = new System.Drawing.Size(110, 0);
            this.dataDoBarEdit.EditValueChanged += new System.EventHandler(this.dataBarEdit_EditValueChanged);
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.CalendarTimeProperties.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.podpiszDokumentBarBT.Caption = "Podpisz";
            this.podpiszDokumentBarBT.Hint = "Podpisz dokumenty";
            this.podpiszDokumentBarBT.Id = 22;
            this.podpiszDokumentBarBT.ImageOptions.ImageIndex = 12;
            this.podpiszDokumentBarBT.Name = "podpiszDokumentBarBT";
            this.podpiszDokumentBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.podpiszDokumentBarBT_ItemClick);
            this.titleBarText.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.titleBarText.Caption = "title";
            this.titleBarText.Id = 21;
            this.titleBarText.Name = "titleBarText";
            this.titleBarText.TextAlignment = System.Drawing.StringAlignment.Center;
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(720, 31);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 633);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(720, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 602);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(720, 31);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 602);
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
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(12, "user_add.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(13, "user_add_db.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(14, "page_white_acrobat.png");
            this.SharedImageCollMagenta.ParentControl = this;
            this.dokumentyGridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(252)))), ((int)(((byte)(203)))));
            this.dokumentyGridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.dokumentyGridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(252)))), ((int)(((byte)(203)))));
            this.dokumentyGridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.dokumentyGridView.GridControl = this.dokumentyGrid;
            this.dokumentyGridView.Name = "dokumentyGridView";
            this.dokumentyGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dokumentyGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dokumentyGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.dokumentyGridView.OptionsBehavior.Editable = false;
            this.dokumentyGridView.OptionsCustomization.AllowColumnMoving = false;
            this.dokumentyGridView.OptionsCustomization.AllowGroup = false;
            this.dokumentyGridView.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.dokumentyGridView.OptionsDetail.EnableMasterViewMode = false;
            this.dokumentyGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.dokumentyGridView.OptionsSelection.MultiSelect = true;
            this.dokumentyGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.dokumentyGridView.OptionsView.AllowHtmlDrawGroups = false;
            this.dokumentyGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.dokumentyGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dokumentyGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.dokumentyGridView.OptionsView.ShowGroupPanel = false;
            this.dokumentyGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dokumentyGridView_SelectionChanged);
            this.dokumentyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dokumentyGrid.Location = new System.Drawing.Point(0, 31);
            this.dokumentyGrid.MainView = this.dokumentyGridView;
            this.dokumentyGrid.MenuManager = this.barManager;
            this.dokumentyGrid.Name = "dokumentyGrid";
            this.dokumentyGrid.Size = new System.Drawing.Size(720, 602);
            this.dokumentyGrid.TabIndex = 9;
            this.dokumentyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dokumentyGridView});
            this.dokumentyGrid.Click += new System.EventHandler(this.dokumentyGrid_Click);
            this.dokumentyGrid.DoubleClick += new System.EventHandler(this.kasaGrid_DoubleClick);
            this.barButtonItem1.Caption = "Nowy KP";
            this.barButtonItem1.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem2.Caption = "Nowy KP";
            this.barButtonItem2.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dokumentyGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DokumentyXPanel";
            this.Size = new System.Drawing.Size(720, 633);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchRepEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokumentyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokumentyGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
