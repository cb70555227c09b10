/*
 * Lists cash documents (KP and KW) in a server-mode grid over the XPVFinanseKasa view, filtered by
 * an Od–Do date range and an optional document kind. A bar above the list shows income, payout and
 * balance totals for the year or month of the Do date. The constructor rebuilds the grid columns,
 * creates the source and checks the year option, which computes the totals once. The grid gets its
 * data only when a caller runs UpdateSearch, which builds the filter, binds the grid the first
 * time and recomputes the totals. The edit, new, delete and print handlers each open their own
 * session, load XPKpkw by the Oid of the selected view row, and afterwards reload either that row
 * or the whole list.
 */
namespace FENLETEC.Repertorium.Widoki
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.Xpo;
    using DevExpress.XtraBars;

    using FENLETEC.Classes.Extensions;
    using FENLETEC.Classes.XPO;
    using FENLETEC.Classes.XPO.Database;
    using FENLETEC.Controls.Dex.Helpers;

    using Repertorium.Widoki.Finanse;
    using Classes.XPO.Database.Views;
    using Classes.Configuration;

    /// <summary>
    /// Each database action in this control opens a short-lived session of its own; only
    /// KPKWListServer keeps one session for the life of the panel.
    /// </summary>
    public class KasaXPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Server-mode source for the grid, created once in the constructor. UpdateSearch changes
        /// its FixedFilterString, and its session is the one whose identity map is dropped before
        /// reloads.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource KPKWListServer;

        /// <summary>
        /// Aktualny filtr rodzaj płatności
        /// </summary>
        PlatnoscKwKpEnum rodzajPlatnosci;

        /// <summary>
        /// Container owning the bar manager and the shared image collection, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        /// <summary>
        /// DataSource stays null until the first UpdateSearch call binds KPKWListServer.
        /// </summary>
        private DevExpress.XtraGrid.GridControl kasaGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView kasaGridView;
        /// <summary>
        /// The designer columns are removed by Columns.Clear in the constructor, so their field
        /// names (Oid, RodzajName, PlatnikTypName) are not shown at run time.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn idCol1;
        private DevExpress.XtraGrid.Columns.GridColumn numerKpKwCol2;
        private DevExpress.XtraGrid.Columns.GridColumn rodzajCol3;
        private DevExpress.XtraGrid.Columns.GridColumn dataCol4;
        private DevExpress.XtraGrid.Columns.GridColumn rodzajPlatnikaCol5;
        private DevExpress.XtraGrid.Columns.GridColumn platnikCol6;
        private DevExpress.XtraGrid.Columns.GridColumn przychodCol7;
        private DevExpress.XtraGrid.Columns.GridColumn rozchodCol8;
        private DevExpress.XtraBars.BarButtonItem newKpBarBT;
        private DevExpress.XtraBars.BarButtonItem editBarBT;
        private DevExpress.XtraBars.BarButtonItem deleteBarBT;
        private DevExpress.XtraBars.BarButtonItem printBarBT;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.BarSubItem newBar;
        private DevExpress.XtraBars.BarButtonItem newKwBarBT;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn uwagiCol6;
        private DevExpress.XtraBars.BarButtonItem printRaportBarBT;
        private DevExpress.XtraBars.BarSubItem printBarItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem rozliczAtrapaBarBT;
        private DevExpress.XtraBars.BarButtonItem refreshBarBT;
        private DevExpress.XtraBars.BarEditItem miesiacBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.Utils.SharedImageCollection SharedImageCollMagenta;
        /// <summary>
        /// Its text is applied as the grid's find filter on each UpdateSearch, and editing it runs
        /// UpdateSearch.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem searchBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit searchRepEditItem;
        private DevExpress.XtraBars.BarEditItem searchBarEdit;
        /// <summary>
        /// Docked in row 0, so it sits above mainBar in row 1. It holds the totals captions, the
        /// totals refresh item and the year/month check items.
        /// </summary>
        private DevExpress.XtraBars.Bar kasaStanBar;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        /// <summary>
        /// The three caption items here and below are written only by refresh_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem sumPrzychodBarText;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem sumRozchodBarText;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem sumSrodkiBarText;
        /// <summary>
        /// Recomputes the totals bar only; the list itself is not reloaded.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem refresh;
        /// <summary>
        /// Year and month check items choose the totals period, and their handlers keep exactly one
        /// of them checked.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem yearSumBI;
        private DevExpress.XtraBars.BarCheckItem monthSumBI;
        /// <summary>
        /// Start of the list range. The Do editor below ends the range and also supplies the year
        /// and month for the totals.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem dataOdBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.BarEditItem dataDoBarEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;

        public KasaXPanel()
        {
            // Builds all controls first, so the editors and the view exist before the lines below
            // use them.
            InitializeComponent();
            DateTime dataEdit = DateTime.Now;

            dataDoBarEdit.EditValue = dataEdit;
            // The default range runs from one month before today up to today.
            dataOdBarEdit.EditValue = dataEdit.AddMonths(-1);

            kasaGridView.Configure(GridCfg.Select);
            // Removes the nine designer columns. Configure runs both before and after this, so its
            // settings apply to the rebuilt, empty column set.
            kasaGridView.Columns.Clear();
            kasaGridView.Configure(GridCfg.Select);
            // Set after the last Configure call, so this value is the one in force for the view.
            kasaGridView.OptionsCustomization.AllowSort = true;

            // The designer columns are removed above and the whole column set is rebuilt here,
            // starting with the row-number column.
            kasaGridView.AddColumnLp(25, false);
            kasaGridView.AddColumn("numerKpKwCol1", "Numer", type: null, bind: FieldType.String, fieldName: "Numer", summaryItemType: DevExpress.Data.SummaryItemType.None, width: 80);
            kasaGridView.AddColumn("rodzajCol2", "Rodzaj", type: null, bind: FieldType.Integer, fieldName: "Rodzaj", summaryItemType: DevExpress.Data.SummaryItemType.None, width: 50);
            kasaGridView.AddColumn("dataCol3", "Data", null, FieldType.DateTime, "Data", DevExpress.Data.SummaryItemType.None, 0, true, false, true);
            kasaGridView.AddColumn("rodzajPlatnikaCol4", "Rodzaj kontrahenta", type: null, bind: FieldType.Integer, fieldName: "PlatnikTyp", summaryItemType: DevExpress.Data.SummaryItemType.None, width: 80);
            kasaGridView.AddColumn("platnikCol5", "Kontrahent", type: null, bind: FieldType.String, fieldName: "Platnik", summaryItemType: DevExpress.Data.SummaryItemType.None, width: 362);
            kasaGridView.AddColumn("uwagiCol6", "Uwagi", type: null, bind: FieldType.String, fieldName: "Uwagi", summaryItemType: DevExpress.Data.SummaryItemType.None, width: 300);
            // These two Sum summaries total only the rows that pass the current filter. The totals
            // bar uses the whole year or month instead.
            kasaGridView.AddColumn("przychodCol7", "Przychód", type: null, bind: FieldType.Long, fieldName: "Przychod", summaryItemType: DevExpress.Data.SummaryItemType.Sum, width: 100);
            kasaGridView.AddColumn("rozchodCol8", "Rozchód", type: null, bind: FieldType.Long, fieldName: "Rozchod", summaryItemType: DevExpress.Data.SummaryItemType.Sum, width: 100);

            // The view type gives read-only list rows; the editable XPKpkw records are fetched
            // separately by Oid.
            KPKWListServer = new XPServerCollectionSource(FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false), typeof(FENLETEC.Classes.XPO.Database.Views.XPVFinanseKasa));
            // Oid breaks ties between documents with the same date, so their order is stable.
            KPKWListServer.DefaultSorting = "Data DESC; Oid DESC";

            // Checking the year option raises its handler. That unchecks the month option and
            // fills the totals bar once at startup.
            yearSumBI.Checked = true;
        }

        /// <summary>
        /// Reloads the list with the current filter unchanged. The totals bar is left as it is
        /// until UpdateSearch or the refresh item runs.
        /// </summary>
        public void RRefresh()
        {
            WaitHelper.WaitCursor(true);
            // Dropping the identity map makes Reload read rows from the database rather than from
            // objects cached in the session.
            KPKWListServer.Session.DropIdentityMap();
            KPKWListServer.Reload();
            // Repaints the control after the reload.
            this.Refresh();
            WaitHelper.WaitCursor(false);
        }

        /// <summary>
        /// Odświerza listę dla domyślnych kryteriów wyszukiwania
        /// </summary>
        public void UpdateSearch(PlatnoscKwKpEnum rodzaj)
        {
            // Both editors must hold a value: unboxing a null EditValue to DateTime throws.
            UpdateSearch((DateTime)dataOdBarEdit.EditValue, (DateTime)dataDoBarEdit.EditValue, rodzaj);
        }

        /// <summary>
        /// Odświeżenie listy kp/kw
        /// </summary>
        public void UpdateSearch(DateTime dataOd, DateTime dataDo, PlatnoscKwKpEnum rodzaj)
        {
            // ważne ze względu na Criteria, zapamiętaj ustawienia 
            KPKWListServer.Session.DropIdentityMap();
            WaitHelper.WaitCursor(true);
            // Remembered so the refresh button, the date editors and the search box can reapply
            // the same kind filter.
            this.rodzajPlatnosci = rodzaj;
            string filter = "";

            // Brak means no kind filter. Otherwise the kind condition is prefixed and joined with
            // AND to the date range.
            if (rodzaj != PlatnoscKwKpEnum.Brak)
            {
                filter = string.Format("[Rodzaj] == {0} AND ", (int)rodzaj);
            }

            // The date part is always appended, so the filter is never empty. With a kind it reads
            // "[Rodzaj] == n AND " followed by the date condition.
            filter += XpoUtils.Criteria.DateRange("Data", dataOd, dataDo);
            // Reassigning the same filter string would reload the server source, so it is set only
            // when it changes.
            if (KPKWListServer.FixedFilterString != filter) KPKWListServer.FixedFilterString = filter;
            // A null search value becomes an empty string, which clears the find filter.
            kasaGridView.ApplyFindFilter((searchBarEditItem.EditValue ?? "").ToString());
            // The grid is bound on the first search only. Later calls reuse the same source with
            // its new filter.
            if (kasaGrid.DataSource == null)
                kasaGrid.DataSource = KPKWListServer;

            // The totals bar is recomputed on every search so it follows the current "Do" date.
            refresh_ItemClick(this, null);

            this.Refresh();
            WaitHelper.WaitCursor(false);
        }

        /// <summary>
        /// Double-clicking anywhere on the grid opens the selected row; the edit handler ignores
        /// its arguments, so nulls are passed.
        /// </summary>
        private void kasaGrid_DoubleClick(object sender, EventArgs e)
        {
            editBarBT_ItemClick(null, null);
        }

        private void editBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The selected row comes from the view. The editable XPKpkw is loaded by its Oid in a
            // separate session, so edits do not go through the grid's session.
            XPVFinanseKasa m = kasaGridView.GetSelectedFirst<XPVFinanseKasa>();
            // With no row selected, nothing is opened.
            if (m == null) return;
            // The session lives until the dialog closes and any save and reload have finished.
            using (Session session = FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false))
            {
                // Returns null if the record no longer exists; the null-conditional check below
                // then skips the form.
                XPKpkw o = session.GetObjectByKey<XPKpkw>(m.Oid);
                // Only a stored record (Oid greater than 0) is opened for editing.
                if (o?.Oid > 0)
                {
                    KpKwDxForm frm = new KpKwDxForm(o);
                    try
                    {
                        // Saving happens only on OK; on any other result this method writes
                        // nothing.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // After saving, the object is reloaded, and the grid row is reloaded
                            // so the list shows the saved values without a full refresh.
                            o.SaveFull();
                            o.ReloadFull();
                            // m belongs to the grid's session, so reloading it refreshes just that
                            // grid row.
                            m.Reload();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in the dialog or in the save is reported and the list is not
                        // reloaded.
                        MessageBox.Show(ex.Message, "UWAGA !!!");
                    }
                }
            }
        }

        /// <summary>
        /// This handler serves both the KP and KW buttons. The clicked item decides the document
        /// kind.
        /// </summary>
        private void newKpKwBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new record is created in a session of its own and is saved only if the form
            // returns OK.
            using (Session session = FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false))
            {
                XPKpkw o = new XPKpkw(session);
                // If neither button matches, Rodzaj keeps whatever value the new object starts
                // with.
                if (e.Item == this.newKpBarBT)
                    o.Rodzaj = PlatnoscKwKpEnum.KP;
                else if (e.Item == this.newKwBarBT)
                    o.Rodzaj = PlatnoscKwKpEnum.KW;

                // PlatnikTyp is set before InitDefault, so InitDefault sees a client as the
                // counterparty type.
                o.PlatnikTyp = KwKpPlatnikRodzajEnum.Klient;
                // Runs before the form opens, so the form shows the default values.
                o.InitDefault();
                KpKwDxForm frm = new KpKwDxForm(o);
                try
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        o.SaveFull();
                        // A new record changes the list and totals, so the whole source is
                        // reloaded rather than one row.
                        RRefresh();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "UWAGA !!!");
                }
            }
        }

        /// <summary>
        /// Deletes the selected record after CanDelete allows it and the user confirms, then
        /// reloads the list.
        /// </summary>
        private void deleteBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XPVFinanseKasa m = kasaGridView.GetSelectedFirst<XPVFinanseKasa>();
            if (m == null) return;
            using (Session session = FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false))
            {
                XPKpkw o = session.GetObjectByKey<XPKpkw>(m.Oid);
                // Same rule as editing: only an existing, stored record is handled.
                if (o != null && o.Oid > 0)
                {
                    // CanDelete decides first. The user is asked to confirm only when deletion is
                    // allowed.
                    if (o.CanDelete())
                    {
                        // Answering No leaves the record untouched.
                        if (MessageBox.Show("Rekord będzie usunięty bezpowrotnie, czy usunać?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                            return;
                        o.DeleteFull();
                        // RRefresh repeats the reload after dropping the identity map, so rows
                        // cached in the grid's session are read again as well.
                        KPKWListServer.Reload();
                        RRefresh();
                    }
                    else
                        MessageBox.Show("Objekt nie może być usunięty !!!", "UWAGA !!!");
                }
            }
        }

        private void printBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing works on the first selected row. If nothing is selected, nothing is
            // printed.
            XPVFinanseKasa v = kasaGridView.GetSelectedFirst<XPVFinanseKasa>();
            if (v == null)
                return;
            // The session stays open during Preview, so the document can read the record and its
            // related objects.
            using (Session session = FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false))
            {
                XPKpkw o = session.GetObjectByKey<XPKpkw>(v.Oid);
                if (o != null)
                {
                    KpKwDoc doc = new KpKwDoc();
                    // Only a preview is shown; this method does not send anything to a printer.
                    doc.Preview(o);
                }
            }
        }

        private void printRaportBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog supplies the single day that the report covers.
            KpKwRaportDateDialog dlg = new KpKwRaportDateDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                KpKwRaportDoc doc = new KpKwRaportDoc();

                // All report data, including the service-provider record, is read through this one
                // session.
                Session session = FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false);
                // The service-provider record shown on the report is taken from configuration by
                // its id.
                XPUslugodawca uslugodawca = session.GetObjectByKey<XPUslugodawca>(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);

                DateTime date = dlg.DateValue;
                // The day is matched by year, month and day, so the time of day is ignored.
                var linq = session.Query<XPKpkw>().Where(p => p.Data.Year == date.Year && p.Data.Month == date.Month && p.Data.Day == date.Day);
                // The collection holds the XPKpkw documents of the chosen day and is passed to the
                // report as its rows.
                XPCollection<XPKpkw> data = new XPCollection<XPKpkw>(session, linq);

                // Sum of all payments dated before the report day. This is the opening balance,
                // and 0.0 when there are none.
                object suma = FENLETEC.DB.BD.SExQueryScalar("SELECT IF(SUM(p.Kwota) IS NULL, 0.0, SUM(p.Kwota)) AS suma FROM kpkw AS k INNER JOIN kpkw_wiersz AS kw ON(k.OID = kw.KwKpID) INNER JOIN platnosc AS p ON(p.OID = kw.PlatnoscID) WHERE k.`Data` < '" + date.ToString("yyyy-MM-dd") + "'");
                // Sum of payments on the report day itself. The date prefix match covers any time
                // within that day.
                object dzis = FENLETEC.DB.BD.SExQueryScalar("SELECT IF(SUM(p.Kwota) IS NULL, 0.0, SUM(p.Kwota)) AS suma FROM kpkw AS k INNER JOIN kpkw_wiersz AS kw ON(k.OID = kw.KwKpID) INNER JOIN platnosc AS p ON(p.OID = kw.PlatnoscID) WHERE k.`Data` LIKE '" + date.ToString("yyyy-MM-dd") + "%'");
                // The same date is passed as both the start and the end, so the report covers one
                // day.
                doc.Preview(uslugodawca, date, date, Convert.ToDecimal(suma), Convert.ToDecimal(dzis), data);
            }
        }

        /// <summary>
        /// Going through UpdateSearch also reapplies the search text and recomputes the totals.
        /// </summary>
        private void refreshBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The search is repeated with the current dates and the last kind passed to
            // UpdateSearch.
            UpdateSearch((DateTime)dataOdBarEdit.EditValue, (DateTime)dataDoBarEdit.EditValue, this.rodzajPlatnosci);
        }

        private void dataBarEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing either editor sets it to null. The search waits until both dates are set,
            // because the casts below would throw.
            if (dataOdBarEdit.EditValue == null || dataDoBarEdit.EditValue == null)
                return;
            UpdateSearch((DateTime)dataOdBarEdit.EditValue, (DateTime)dataDoBarEdit.EditValue, this.rodzajPlatnosci);
        }

        private void searchRepEditItem_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the search and is marked handled so the editor does not process the key
            // further.
            if (e.KeyCode == Keys.Return)
            {
                UpdateSearch((DateTime)dataOdBarEdit.EditValue, (DateTime)dataDoBarEdit.EditValue, this.rodzajPlatnosci);
                e.Handled = true;
            }
        }

        private void searchRepEditItem_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void searchRepEditItem_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changing only the text leaves the filter string the same, so the source keeps its filter
        /// and just the find filter and totals are refreshed.
        /// </summary>
        private void searchBarEditItem_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSearch((DateTime)dataOdBarEdit.EditValue, (DateTime)dataDoBarEdit.EditValue, this.rodzajPlatnosci);
        }

        /// <summary>
        /// Called with null arguments from UpdateSearch and the check-item handlers; the arguments
        /// are not used.
        /// </summary>
        private void refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Totals take only the year, or the year and month, of the "Do" date, not the Od–Do
            // range. Kwota is signed: positive is income, negative is payout. For example, +100
            // and -30 give przychod 100, rozchod 30 and stan 70. Only rows with MetodaPlatnosci =
            // 1 are counted.
            string sql = "SELECT SUM(IF(Kwota > 0, Kwota,0)) AS przychod, SUM(IF(Kwota < 0, -Kwota,0)) AS rozchod, SUM(Kwota) AS stan FROM platnosc WHERE MetodaPlatnosci = 1 AND YEAR(platnosc.Data) = " + ((DateTime)dataDoBarEdit.EditValue).Year.ToString();
            // In month mode the month number of the Do date is added; for example, a Do date in
            // month 3 keeps only payments from month 3 of that year.
            if (monthSumBI.Checked)
            {
                sql += " AND MONTH(platnosc.Data) = " + ((DateTime)dataDoBarEdit.EditValue).Month.ToString();
            }
            // A null table or an empty result leaves all three totals at 0.
            System.Data.DataTable dt = FENLETEC.DB.BD.SBD.ExQueryDT(sql);

            // If no rows match, SUM returns NULL. That becomes an empty string, TryParse fails and
            // leaves 0, so the bar shows 0,00.
            double przychod = 0, rozchod = 0, stan = 0;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // The indexes follow the SELECT order: 0 is przychod, 1 rozchod, 2 stan.
                    // ToString and TryParse both use the current culture, so the decimal separator
                    // matches.
                    _ = double.TryParse(dt.Rows[0][0].ToString(), out przychod);
                    _ = double.TryParse(dt.Rows[0][1].ToString(), out rozchod);
                    _ = double.TryParse(dt.Rows[0][2].ToString(), out stan);
                }
            }

            // Each total is shown with two decimals, replacing the designer's starting caption
            // "0,00".
            sumPrzychodBarText.Caption = przychod.ToStringPL(2);
            sumRozchodBarText.Caption = rozchod.ToStringPL(2);
            sumSrodkiBarText.Caption = stan.ToStringPL(2);
        }

        private void yearSumBI_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Detaching first keeps setting monthSumBI.Checked from running its own handler, which
            // would flip yearSumBI back and refresh twice. The two items stay mutually exclusive:
            // exactly one is checked.
            monthSumBI.CheckedChanged -= monthSumBI_CheckedChanged;
            // Setting the opposite value keeps the two items mutually exclusive.
            monthSumBI.Checked = !yearSumBI.Checked;
            monthSumBI.CheckedChanged += monthSumBI_CheckedChanged;
            refresh_ItemClick(null, null);
        }

        private void monthSumBI_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Mirror of yearSumBI_CheckedChanged. The handler is detached for the assignment so
            // the two check items do not keep toggling each other.
            yearSumBI.CheckedChanged -= yearSumBI_CheckedChanged;
            // Same pattern, with the roles of the two items swapped.
            yearSumBI.Checked = !monthSumBI.Checked;
            yearSumBI.CheckedChanged += yearSumBI_CheckedChanged;
            refresh_ItemClick(null, null);
        }

        private void KasaXPanel_Load(object sender, EventArgs e)
        {
            // The date edits are subscribed here rather than in the designer, so the values the
            // constructor assigns do not trigger UpdateSearch before the grid has a data source.
            dataOdBarEdit.EditValueChanged += dataBarEdit_EditValueChanged;
            dataDoBarEdit.EditValueChanged += dataBarEdit_EditValueChanged;
        }

        /// <summary>
        /// The components container, and with it the bar manager and image collection, is disposed
        /// only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Both the KP and KW items go to newKpKwBarBT_ItemClick, and the two items
        /// in the print submenu reuse printBarBT_ItemClick and printRaportBarBT_ItemClick. The date
        /// editors display and edit dates as yyyy-MM-dd.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KasaXPanel));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.newBar = new DevExpress.XtraBars.BarSubItem();
            this.newKpBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.newKwBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.editBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.printBarItem = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.searchBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.searchRepEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.miesiacBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.dataOdBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.dataDoBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.kasaStanBar = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.sumPrzychodBarText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.sumRozchodBarText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.sumSrodkiBarText = new DevExpress.XtraBars.BarStaticItem();
            this.refresh = new DevExpress.XtraBars.BarButtonItem();
            this.yearSumBI = new DevExpress.XtraBars.BarCheckItem();
            this.monthSumBI = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection(this.components);
            this.printBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.printRaportBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.rozliczAtrapaBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.kasaGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idCol1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numerKpKwCol2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rodzajCol3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataCol4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rodzajPlatnikaCol5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.platnikCol6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uwagiCol6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.przychodCol7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rozchodCol8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kasaGrid = new DevExpress.XtraGrid.GridControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.searchBarEdit = new DevExpress.XtraBars.BarEditItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchRepEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar,
            this.kasaStanBar});
            this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e"))});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.SharedImageCollMagenta;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.newKpBarBT,
            this.editBarBT,
            this.deleteBarBT,
            this.printBarBT,
            this.newBar,
            this.newKwBarBT,
            this.printRaportBarBT,
            this.printBarItem,
            this.barButtonItem3,
            this.barButtonItem4,
            this.rozliczAtrapaBarBT,
            this.refreshBarBT,
            this.miesiacBarEdit,
            this.searchBarEditItem,
            this.barStaticItem1,
            this.sumPrzychodBarText,
            this.barStaticItem2,
            this.sumRozchodBarText,
            this.barStaticItem4,
            this.sumSrodkiBarText,
            this.refresh,
            this.yearSumBI,
            this.monthSumBI,
            this.dataDoBarEdit,
            this.dataOdBarEdit});
            this.barManager.MaxItemId = 35;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.searchRepEditItem,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3});
            // 
            // mainBar
            // 
            this.mainBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.mainBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(236, 242, 203);
            this.mainBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.mainBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseForeColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseTextOptions = true;
            this.mainBar.BarAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.mainBar.BarName = "Kasa";
            this.mainBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 1;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newBar),
            new DevExpress.XtraBars.LinkPersistInfo(this.editBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.printBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.searchBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.miesiacBarEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.dataOdBarEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.dataDoBarEdit)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Kasa";
            // 
            // newBar
            // 
            this.newBar.Caption = "Nowy";
            this.newBar.Id = 9;
            this.newBar.ImageOptions.ImageIndex = 0;
            this.newBar.ItemAppearance.Disabled.Options.UseImage = true;
            this.newBar.ItemAppearance.Hovered.Options.UseImage = true;
            this.newBar.ItemAppearance.Normal.Options.UseImage = true;
            this.newBar.ItemAppearance.Pressed.Options.UseImage = true;
            this.newBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newKpBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.newKwBarBT)});
            this.newBar.Name = "newBar";
            this.newBar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // newKpBarBT
            // 
            this.newKpBarBT.Caption = "KP";
            this.newKpBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.newKpBarBT.Id = 5;
            this.newKpBarBT.ImageOptions.ImageIndex = 0;
            this.newKpBarBT.Name = "newKpBarBT";
            this.newKpBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newKpKwBarBT_ItemClick);
            // 
            // newKwBarBT
            // 
            this.newKwBarBT.Caption = "KW";
            this.newKwBarBT.Id = 10;
            this.newKwBarBT.ImageOptions.ImageIndex = 0;
            this.newKwBarBT.Name = "newKwBarBT";
            this.newKwBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newKpKwBarBT_ItemClick);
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
            // printBarItem
            // 
            this.printBarItem.Caption = "Drukuj";
            this.printBarItem.Hint = "Drukowanie";
            this.printBarItem.Id = 12;
            this.printBarItem.ImageOptions.ImageIndex = 3;
            this.printBarItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
            this.printBarItem.MenuAppearance.MenuBar.Image = FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.printBarItem.Name = "printBarItem";
            this.printBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "KP/KW";
            this.barButtonItem3.Description = "Drukuj dokument kasowy";
            this.barButtonItem3.Hint = "Drukuj dokument kasowy";
            this.barButtonItem3.Id = 13;
            this.barButtonItem3.ImageOptions.ImageIndex = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarBT_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Raport";
            this.barButtonItem4.Description = "Drukuj raport kasowy";
            this.barButtonItem4.Hint = "Drukuj raport kasowy";
            this.barButtonItem4.Id = 14;
            this.barButtonItem4.ImageOptions.ImageIndex = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printRaportBarBT_ItemClick);
            // 
            // refreshBarBT
            // 
            this.refreshBarBT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.refreshBarBT.Caption = "Odśwież";
            this.refreshBarBT.Description = "Odśwież";
            this.refreshBarBT.Hint = "Odśwież";
            this.refreshBarBT.Id = 16;
            this.refreshBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshBarBT.ImageOptions.Image")));
            this.refreshBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("refreshBarBT.ImageOptions.LargeImage")));
            this.refreshBarBT.Name = "refreshBarBT";
            this.refreshBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarBT_ItemClick);
            // 
            // searchBarEditItem
            // 
            this.searchBarEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.searchBarEditItem.Caption = "Szukaj";
            this.searchBarEditItem.Edit = this.searchRepEditItem;
            this.searchBarEditItem.EditWidth = 150;
            this.searchBarEditItem.Hint = "Szukaj fraz minimum 3 znaki oddzielone spacją";
            this.searchBarEditItem.Id = 18;
            this.searchBarEditItem.Name = "searchBarEditItem";
            this.searchBarEditItem.EditValueChanged += new System.EventHandler(this.searchBarEditItem_EditValueChanged);
            // 
            // searchRepEditItem
            // 
            this.searchRepEditItem.AutoHeight = false;
            this.searchRepEditItem.Name = "searchRepEditItem";
            this.searchRepEditItem.EditValueChanged += new System.EventHandler(this.searchRepEditItem_EditValueChanged);
            this.searchRepEditItem.Leave += new System.EventHandler(this.searchRepEditItem_Leave);
            // 
            // miesiacBarEdit
            // 
            this.miesiacBarEdit.Edit = null;
            this.miesiacBarEdit.Id = 32;
            this.miesiacBarEdit.Name = "miesiacBarEdit";
            // 
            // dataOdBarEdit
            // 
            this.dataOdBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.dataOdBarEdit.Caption = "Od";
            this.dataOdBarEdit.Edit = this.repositoryItemDateEdit1;
            this.dataOdBarEdit.EditValue = new System.DateTime(2019, 8, 9, 17, 34, 0, 127);
            this.dataOdBarEdit.Hint = "Zakres Od";
            this.dataOdBarEdit.Id = 34;
            this.dataOdBarEdit.Name = "dataOdBarEdit";
            this.dataOdBarEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.dataOdBarEdit.Size = new System.Drawing.Size(110, 0);
            // 
            // repositoryItemDateEdit1
            // 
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
            // 
            // dataDoBarEdit
            // 
            this.dataDoBarEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.dataDoBarEdit.Caption = "Do";
            this.dataDoBarEdit.Edit = this.repositoryItemDateEdit2;
            this.dataDoBarEdit.EditValue = new System.DateTime(2019, 8, 9, 17, 34, 17, 734);
            this.dataDoBarEdit.Hint = "Zakres Do";
            this.dataDoBarEdit.Id = 33;
            this.dataDoBarEdit.Name = "dataDoBarEdit";
            this.dataDoBarEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.dataDoBarEdit.Size = new System.Drawing.Size(110, 0);
            // 
            // repositoryItemDateEdit2
            // 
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
            // 
            // kasaStanBar
            // 
            this.kasaStanBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.kasaStanBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(236, 242, 203);
            this.kasaStanBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.kasaStanBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.kasaStanBar.BarAppearance.Normal.Options.UseBorderColor = true;
            this.kasaStanBar.BarAppearance.Normal.Options.UseForeColor = true;
            this.kasaStanBar.BarAppearance.Normal.Options.UseTextOptions = true;
            this.kasaStanBar.BarAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.kasaStanBar.BarName = "Custom 3";
            this.kasaStanBar.DockCol = 0;
            this.kasaStanBar.DockRow = 0;
            this.kasaStanBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.kasaStanBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.sumPrzychodBarText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.sumRozchodBarText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.sumSrodkiBarText),
            new DevExpress.XtraBars.LinkPersistInfo(this.refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.yearSumBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.monthSumBI)});
            this.kasaStanBar.OptionsBar.AllowQuickCustomization = false;
            this.kasaStanBar.OptionsBar.DisableClose = true;
            this.kasaStanBar.OptionsBar.DisableCustomization = true;
            this.kasaStanBar.OptionsBar.DrawBorder = false;
            this.kasaStanBar.OptionsBar.UseWholeRow = true;
            this.kasaStanBar.Text = "Stan kasy";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Przychód razem:";
            this.barStaticItem1.Id = 19;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // sumPrzychodBarText
            // 
            this.sumPrzychodBarText.Caption = "0,00";
            this.sumPrzychodBarText.Id = 21;
            this.sumPrzychodBarText.Name = "sumPrzychodBarText";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Rozchód razem:";
            this.barStaticItem2.Id = 22;
            this.barStaticItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // sumRozchodBarText
            // 
            this.sumRozchodBarText.Caption = "0,00";
            this.sumRozchodBarText.Id = 23;
            this.sumRozchodBarText.Name = "sumRozchodBarText";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "Gotówka:";
            this.barStaticItem4.Id = 24;
            this.barStaticItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // sumSrodkiBarText
            // 
            this.sumSrodkiBarText.Caption = "0,00";
            this.sumSrodkiBarText.Id = 25;
            this.sumSrodkiBarText.Name = "sumSrodkiBarText";
            // 
            // refresh
            // 
            this.refresh.Caption = "Odśwież";
            this.refresh.Hint = "Odśwież";
            this.refresh.Id = 26;
            this.refresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refresh.ImageOptions.Image")));
            this.refresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("refresh.ImageOptions.LargeImage")));
            this.refresh.Name = "refresh";
            this.refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refresh_ItemClick);
            // 
            // yearSumBI
            // 
            this.yearSumBI.Caption = " Rok";
            this.yearSumBI.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.yearSumBI.Id = 30;
            this.yearSumBI.Name = "yearSumBI";
            toolTipItem1.Text = "Symy pokazują ustawiony rok.";
            superToolTip1.Items.Add(toolTipItem1);
            this.yearSumBI.SuperTip = superToolTip1;
            this.yearSumBI.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.yearSumBI_CheckedChanged);
            // 
            // monthSumBI
            // 
            this.monthSumBI.Caption = " Miesiąc";
            this.monthSumBI.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.monthSumBI.Id = 31;
            this.monthSumBI.Name = "monthSumBI";
            toolTipItem2.Text = "Symy pokazują ustawiony miesiąc.";
            superToolTip2.Items.Add(toolTipItem2);
            this.monthSumBI.SuperTip = superToolTip2;
            this.monthSumBI.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.monthSumBI_CheckedChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.barDockControlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(236, 242, 203);
            this.barDockControlTop.Appearance.BorderColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.barDockControlTop.Appearance.ForeColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.Appearance.Options.UseBorderColor = true;
            this.barDockControlTop.Appearance.Options.UseForeColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(720, 62);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 633);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 62);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 571);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(720, 62);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 571);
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
            // printBarBT
            // 
            this.printBarBT.Caption = "Drukuj";
            this.printBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.printBarBT.Hint = "Drukuj dokument kasowy";
            this.printBarBT.Id = 8;
            this.printBarBT.ImageOptions.Image = FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.printBarBT.Name = "printBarBT";
            this.printBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarBT_ItemClick);
            // 
            // printRaportBarBT
            // 
            this.printRaportBarBT.Caption = "Raport";
            this.printRaportBarBT.Hint = "Drukuj raport kasowy";
            this.printRaportBarBT.Id = 11;
            this.printRaportBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("printRaportBarBT.ImageOptions.Image")));
            this.printRaportBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("printRaportBarBT.ImageOptions.LargeImage")));
            this.printRaportBarBT.Name = "printRaportBarBT";
            this.printRaportBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printRaportBarBT_ItemClick);
            // 
            // rozliczAtrapaBarBT
            // 
            this.rozliczAtrapaBarBT.Caption = "Rozlicz";
            this.rozliczAtrapaBarBT.Description = "Rozlicz";
            this.rozliczAtrapaBarBT.Enabled = false;
            this.rozliczAtrapaBarBT.Hint = "Rozlicz";
            this.rozliczAtrapaBarBT.Id = 15;
            this.rozliczAtrapaBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rozliczAtrapaBarBT.ImageOptions.Image")));
            this.rozliczAtrapaBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("rozliczAtrapaBarBT.ImageOptions.LargeImage")));
            this.rozliczAtrapaBarBT.Name = "rozliczAtrapaBarBT";
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // kasaGridView
            // 
            this.kasaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idCol1,
            this.numerKpKwCol2,
            this.rodzajCol3,
            this.dataCol4,
            this.rodzajPlatnikaCol5,
            this.platnikCol6,
            this.uwagiCol6,
            this.przychodCol7,
            this.rozchodCol8});
            this.kasaGridView.GridControl = this.kasaGrid;
            this.kasaGridView.Name = "kasaGridView";
            this.kasaGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.kasaGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.kasaGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.kasaGridView.OptionsBehavior.Editable = false;
            this.kasaGridView.OptionsCustomization.AllowColumnMoving = false;
            this.kasaGridView.OptionsCustomization.AllowGroup = false;
            this.kasaGridView.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.kasaGridView.OptionsDetail.EnableMasterViewMode = false;
            this.kasaGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.kasaGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.kasaGridView.OptionsView.AllowHtmlDrawGroups = false;
            this.kasaGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.kasaGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.kasaGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.kasaGridView.OptionsView.ShowGroupPanel = false;
            // 
            // idCol1
            // 
            this.idCol1.Caption = "ID";
            this.idCol1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.idCol1.FieldName = "Oid";
            this.idCol1.Name = "idCol1";
            this.idCol1.Visible = true;
            this.idCol1.VisibleIndex = 0;
            this.idCol1.Width = 50;
            // 
            // numerKpKwCol2
            // 
            this.numerKpKwCol2.AppearanceCell.Options.UseTextOptions = true;
            this.numerKpKwCol2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.numerKpKwCol2.Caption = "Numer";
            this.numerKpKwCol2.FieldName = "Numer";
            this.numerKpKwCol2.Name = "numerKpKwCol2";
            this.numerKpKwCol2.Visible = true;
            this.numerKpKwCol2.VisibleIndex = 1;
            this.numerKpKwCol2.Width = 80;
            // 
            // rodzajCol3
            // 
            this.rodzajCol3.Caption = "Rodzaj";
            this.rodzajCol3.FieldName = "RodzajName";
            this.rodzajCol3.Name = "rodzajCol3";
            this.rodzajCol3.Visible = true;
            this.rodzajCol3.VisibleIndex = 2;
            this.rodzajCol3.Width = 50;
            // 
            // dataCol4
            // 
            this.dataCol4.Caption = "Data";
            this.dataCol4.DisplayFormat.FormatString = "d";
            this.dataCol4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dataCol4.FieldName = "Data";
            this.dataCol4.Name = "dataCol4";
            this.dataCol4.Visible = true;
            this.dataCol4.VisibleIndex = 3;
            this.dataCol4.Width = 80;
            // 
            // rodzajPlatnikaCol5
            // 
            this.rodzajPlatnikaCol5.Caption = "Rodzaj kontrahenta";
            this.rodzajPlatnikaCol5.FieldName = "PlatnikTypName";
            this.rodzajPlatnikaCol5.Name = "rodzajPlatnikaCol5";
            this.rodzajPlatnikaCol5.Visible = true;
            this.rodzajPlatnikaCol5.VisibleIndex = 4;
            this.rodzajPlatnikaCol5.Width = 80;
            // 
            // platnikCol6
            // 
            this.platnikCol6.Caption = "Kontrahent";
            this.platnikCol6.FieldName = "Platnik";
            this.platnikCol6.Name = "platnikCol6";
            this.platnikCol6.Visible = true;
            this.platnikCol6.VisibleIndex = 5;
            this.platnikCol6.Width = 362;
            // 
            // uwagiCol6
            // 
            this.uwagiCol6.Caption = "Uwagi";
            this.uwagiCol6.FieldName = "Uwagi";
            this.uwagiCol6.Name = "uwagiCol6";
            this.uwagiCol6.Visible = true;
            this.uwagiCol6.VisibleIndex = 6;
            // 
            // przychodCol7
            // 
            this.przychodCol7.AppearanceCell.Options.UseTextOptions = true;
            this.przychodCol7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.przychodCol7.Caption = "Przychód";
            this.przychodCol7.DisplayFormat.FormatString = "F2";
            this.przychodCol7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.przychodCol7.FieldName = "Przychod";
            this.przychodCol7.Name = "przychodCol7";
            this.przychodCol7.Visible = true;
            this.przychodCol7.VisibleIndex = 7;
            // 
            // rozchodCol8
            // 
            this.rozchodCol8.AppearanceCell.Options.UseTextOptions = true;
            this.rozchodCol8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rozchodCol8.Caption = "Rozchód";
            this.rozchodCol8.DisplayFormat.FormatString = "F2";
            this.rozchodCol8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.rozchodCol8.FieldName = "Rozchod";
            this.rozchodCol8.Name = "rozchodCol8";
            this.rozchodCol8.Visible = true;
            this.rozchodCol8.VisibleIndex = 8;
            // 
            // kasaGrid
            // 
            this.kasaGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kasaGrid.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.kasaGrid.EmbeddedNavigator.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.kasaGrid.Location = new System.Drawing.Point(0, 62);
            this.kasaGrid.MainView = this.kasaGridView;
            this.kasaGrid.MenuManager = this.barManager;
            this.kasaGrid.Name = "kasaGrid";
            this.kasaGrid.Size = new System.Drawing.Size(720, 571);
            this.kasaGrid.TabIndex = 9;
            this.kasaGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.kasaGridView});
            this.kasaGrid.DoubleClick += new System.EventHandler(this.kasaGrid_DoubleClick);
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
            this.bar1.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.bar1.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(236, 242, 203);
            this.bar1.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.bar1.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar1.BarAppearance.Normal.Options.UseBorderColor = true;
            this.bar1.BarAppearance.Normal.Options.UseForeColor = true;
            this.bar1.BarAppearance.Normal.Options.UseTextOptions = true;
            this.bar1.BarAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.bar1.BarName = "Kasa";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newBar),
            new DevExpress.XtraBars.LinkPersistInfo(this.editBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.printBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.searchBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.miesiacBarEdit)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Kasa";
            // 
            // KasaXPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kasaGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KasaXPanel";
            this.Size = new System.Drawing.Size(720, 633);
            this.Load += new System.EventHandler(this.KasaXPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchRepEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
