/*
 * Shows survey records (XPAnkieta) in a grid fed by a server-mode XPO collection, filtered on
 * DataZlozenia between the two toolbar dates, and lets the user add, open, delete and report on
 * them. Each add or edit works on its own new unit of work, so the dialog's changes reach the
 * database only through CommitChanges after the dialog returns OK, and the list is reloaded
 * afterwards. The date filter is first applied when the control loads, through the refresh
 * handler, so the constructor only fills in the dates. Row selection decides whether the report
 * button is enabled, and the risk score cell is colored against configured thresholds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System.IO;
using DevExpress.Utils;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Repertorium.Widoki.Ankieta;
using FENLETEC.Classes.GiiF.Ankieta;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.XtraRichEdit;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.Configuration;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class AnkietaXPanel : XtraUserControl
    {
        /// <summary>
        /// Builds the columns by hand and binds the grid to an XPServerCollectionSource, which
        /// loads rows on demand instead of reading every survey at once.
        /// </summary>
        public AnkietaXPanel()
        {
            InitializeComponent();

            GridHelper.Configure(ankietyGridView, GridCfg.SimpleBigRowHeight);
            // Clearing first means only the columns added below are shown.
            ankietyGridView.Columns.Clear();

            GridHelper.AddColumnLp(ankietyGridView, 25);
            // Columns are later looked up by field name, here and in RowCellStyle with "Ocena", so
            // renaming a field in these calls breaks those lookups.
            GridHelper.AddColumn(ankietyGridView, "Col2", "Numer repertorium A", ((System.Type)null), FieldType.RepoGridField, "Czynnosc_NumerRepertorium", DevExpress.Data.SummaryItemType.None, 100, true, false, true);
            ankietyGridView.Columns["Czynnosc_NumerRepertorium"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            GridHelper.AddColumn(ankietyGridView, "Col3", "Opłata ID", ((System.Type)null), FieldType.NumberField, "Oplata.Oid", DevExpress.Data.SummaryItemType.None, 60, true,false, true);
            GridHelper.AddColumn(ankietyGridView, "Col4", "Data stworzenia", ((System.Type)null), FieldType.DateTimeField, "DataZlozenia", DevExpress.Data.SummaryItemType.None, 0, true,false, true);
            GridHelper.AddColumn(ankietyGridView, "Col5", "Analizę sporządził", ((System.Type)null), FieldType.RepoGridField, "Uslugodawca_Imie", DevExpress.Data.SummaryItemType.None, 100, false, false, true);
            GridHelper.AddColumn(ankietyGridView, "Col6", "Ocena ryzyka", ((System.Type)null), FieldType.NumberField, "Ocena", DevExpress.Data.SummaryItemType.None, 40,false, false, true);
            GridHelper.AddColumn(ankietyGridView, "Col7", "Uwagi", ((System.Type)null), FieldType.RepoGridField, "Uwagi", DevExpress.Data.SummaryItemType.None, 60, false, false, true);

            AnkietyListServer = new XPServerCollectionSource(FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(), typeof(FENLETEC.Classes.XPO.Database.XPAnkieta));
            new SortingCollection(new SortProperty("Czynnosc", DevExpress.Xpo.DB.SortingDirection.Ascending)).ToString();
            AnkietyListServer.DefaultSorting = "Czynnosc ASC;";

            ankietyGrid.DataSource = AnkietyListServer;

            DateTime now = DateTime.Now;

            // The default range runs from 32 days before the moment of opening up to that moment;
            // nothing is filtered until Load calls the refresh handler.
            dataDoBarEdit.EditValue = now;
            dataOdBarEdit.EditValue = now.AddDays(-32);
        }

        /// <summary>
        /// Deletes the first selected survey after loading it again by key in a fresh unit of work,
        /// so a record already gone is skipped without asking.
        /// </summary>
        private void deleteAnkietaBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            var cur = GridHelper.GetSelectedFirst<FENLETEC.Classes.XPO.Database.XPAnkieta>(ankietyGridView);
            try
            {
                if (cur != null && cur.Oid > 0)
                {
                    UnitOfWork uow = FENLETEC.Classes.XPO.XPDB.NotarisXDB.UnitOfWorkNew();
                    FENLETEC.Classes.XPO.Database.XPAnkieta ankieta = uow.GetObjectByKey<FENLETEC.Classes.XPO.Database.XPAnkieta>(cur.Oid);
                    if (ankieta?.Oid > 0)
                    {
                        // Returning on No still runs the finally block, so the list is reloaded
                        // and repainted even when the user cancels.
                        if (MessageBox.Show("Rekord będzie usunięty bezpowrotnie, czy usunać?", "Uwaga !!!", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                            return;
                        ankieta.Delete();
                        uow.CommitChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
            finally
            {
                // Runs after a delete, a cancel or a logged exception alike, so the grid drops a
                // row that no longer exists.
                AnkietyListServer.Reload();
                Refresh();
            }
        }

        /// <summary>
        /// The dialog edits a separate instance loaded by key in its own unit of work, so
        /// cancelling leaves both the database and the grid's object untouched.
        /// </summary>
        private void editAnkietaBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            FENLETEC.Classes.XPO.Database.XPAnkieta ankieta = GridHelper.GetSelectedFirst<FENLETEC.Classes.XPO.Database.XPAnkieta>(ankietyGridView);
            if (ankieta?.Oid > 0)
            {
                UnitOfWork uow = FENLETEC.Classes.XPO.XPDB.NotarisXDB.UnitOfWorkNew();
                FENLETEC.Classes.XPO.Database.XPAnkieta curAnkieta = uow.GetObjectByKey<FENLETEC.Classes.XPO.Database.XPAnkieta>(ankieta.Oid);
                // The record may have been deleted since the grid loaded it; reloading the list
                // removes the stale row.
                if (curAnkieta == null)
                {
                    MessageBox.Show("Ta ankieta nie istnieje");
                    AnkietyListServer.Reload();
                    Refresh();
                    return;
                }

                AnkietaDialog dlg = new FENLETEC.Repertorium.Widoki.Ankieta.AnkietaDialog(curAnkieta, uow, FENLETEC.Repertorium.Widoki.Ankieta.PanelType.ListEdit);
                try
                {
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        dlg.Unbind();
                        curAnkieta.Save();
                        uow.CommitChanges();
                        // The grid's instance lives in another session; dropping that session's
                        // identity map and reloading the object makes it read the values just
                        // committed.
                        ankieta.Session.DropIdentityMap();
                        ankieta.Reload();
                        Refresh();
                    }
                }
                catch (Exception ex)
                {
                    // A failure while saving is only logged, and the list is reloaded so it shows
                    // what the database holds.
                    Logger.Log(ex);
                    AnkietyListServer.Reload();
                    Refresh();
                }
            }
        }

        private void ankietyGrid_DoubleClick(object sender, EventArgs e)
        {
            // The edit handler never reads its sender or arguments, so passing nulls is enough.
            editAnkietaBarBT_ItemClick(null, null);
        }

        /// <summary>
        /// Colors only the score cell: at or above poziomKrytyczny red, below poziomSredni green,
        /// otherwise yellow. A score equal to poziomKrytyczny is red and one equal to poziomSredni
        /// is yellow; the critical test runs first, so it wins if the thresholds overlap.
        /// </summary>
        private void ankietyGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column != ankietyGridView.Columns["Ocena"])
                return;

            int hand = e.RowHandle;
            FENLETEC.Classes.XPO.Database.XPAnkieta ankieta = ankietyGridView.GetRow(hand) as FENLETEC.Classes.XPO.Database.XPAnkieta;
            if (ankieta != null)
            {
                if (ankieta.Ocena >= RepertoriumConfiguration2.Repertorium.poziomKrytyczny)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 148, 148);
                    return;
                }
                if (ankieta.Ocena < RepertoriumConfiguration2.Repertorium.poziomSredni)
                {
                    e.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                    return;
                }
                e.Appearance.BackColor = Color.FromArgb(255, 255, 204);
            }
        }

        /// <summary>
        /// Public and also called from Load with null arguments; it does nothing while either date
        /// is empty.
        /// </summary>
        public void refreshBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dataOdBarEdit.EditValue == null || dataDoBarEdit.EditValue == null)
                return;

            UpdateSearch((DateTime)dataOdBarEdit.EditValue, (DateTime)dataDoBarEdit.EditValue);
        }

        void UpdateSearch(DateTime fromDate, DateTime toDate)
        {
            // The criteria from DateRange is turned into text and parsed back; as
            // FixedFilterCriteria on the server source it becomes part of the query, and it
            // replaces any earlier range.
            AnkietyListServer.FixedFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(FENLETEC.Classes.XPO.XpoUtils.Criteria.DateRange("DataZlozenia", fromDate, toDate).ToString());

            Refresh();
        }

        /// <summary>
        /// Requires at least one selected row and both dates; the factory receives only the date
        /// range and may return null, which is reported as an error.
        /// </summary>
        private void DrukujZalacznikBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ankietyGridView.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Nie wybrano żadnej analizy", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dataOdBarEdit.EditValue == null || dataDoBarEdit.EditValue == null)
            {
                XtraMessageBox.Show("Nie można utworzyć zestawienia dla ankiet", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ZestAnkietaBase zestAnkieta = ZestAnkieteFactory.Create((DateTime)dataOdBarEdit.EditValue, (DateTime)dataDoBarEdit.EditValue);
            if (zestAnkieta == null)
            {
                XtraMessageBox.Show("Nie można utworzyć zestawienia dla ankiet", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the selected surveys go into the report, which also carries the two toolbar
            // dates.
            zestAnkieta.Ankiety = GridHelper.GetSelected<XPAnkieta>(ankietyGridView);
            zestAnkieta.Od = (DateTime)dataOdBarEdit.EditValue;
            zestAnkieta.Do = (DateTime)dataDoBarEdit.EditValue;

            var form = new AnkietaDrukDialog(zestAnkieta, null);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Any exception from setting the creator and office or from Generate is shown as a
                // save failure and is not logged.
                try
                {
                    zestAnkieta.Tworca = form.Creator;
                    zestAnkieta.Kancelaria = form.Kancelaria;
                    zestAnkieta.Generate();
                }
                catch (Exception)
                {
                    MessageBox.Show("Zapisywanie do pliku nie powiodło się !!!");
                }
            }
        }

        private void AnkietaXPanel_Load(object sender, EventArgs e)
        {
            refreshBarBT_ItemClick(null, null);
        }

        /// <summary>
        /// Creates a new survey filled by InitDefault and opens the dialog in ListNew mode; nothing
        /// is written unless the dialog returns OK.
        /// </summary>
        private void newDefaultAnkietaBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            UnitOfWork uow = FENLETEC.Classes.XPO.XPDB.NotarisXDB.UnitOfWorkNew();
            FENLETEC.Classes.XPO.Database.XPAnkieta ankieta = new FENLETEC.Classes.XPO.Database.XPAnkieta(uow);
            ankieta.InitDefault();

            AnkietaDialog dlg = new AnkietaDialog(ankieta, uow, PanelType.ListNew);
            try
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    dlg.Unbind();
                    ankieta.Save();
                    uow.CommitChanges();
                    AnkietyListServer.Reload();
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        /// <summary>
        /// Same flow as the default variant, but the dialog opens in ListNewChanged mode; changes
        /// to the saving steps belong in both handlers.
        /// </summary>
        private void newModifiedAnkietaBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            UnitOfWork uow = FENLETEC.Classes.XPO.XPDB.NotarisXDB.UnitOfWorkNew();
            FENLETEC.Classes.XPO.Database.XPAnkieta ankieta = new FENLETEC.Classes.XPO.Database.XPAnkieta(uow);
            ankieta.InitDefault();

            AnkietaDialog dlg = new AnkietaDialog(ankieta, uow, PanelType.ListNewChanged);
            try
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    dlg.Unbind();
                    ankieta.Save();
                    uow.CommitChanges();
                    AnkietyListServer.Reload();
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        /// <summary>
        /// Enables the report button only when the selection does not mix surveys answering
        /// questions active before the cutoff date with surveys answering questions active from it.
        /// Example: two surveys, one with an earlier answer and one with only later ones, give 1
        /// and 1, so the button is disabled; two with only later answers give 0 and 2, so it is
        /// enabled.
        /// </summary>
        private void ankietyGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var selected = GridHelper.GetSelected<XPAnkieta>(ankietyGridView);
            if (selected.Count() < 1)
            {
                DrukujZalacznikBarBT.Enabled = false;
                return;
            }

            DateTime dataV1 = new DateTime(2025, 10, 1);

            // A survey with answers on both sides counts in both totals, so even when selected
            // alone it disables the button.
            var countBeforeV1 = selected.Count(x => x.Odpowiedzi.Any(p => p.Pytanie.AktywnoscOd < dataV1));
            var countAfterAndNowV1 = selected.Count(x => x.Odpowiedzi.Any(p => p.Pytanie.AktywnoscOd >= dataV1));

            DrukujZalacznikBarBT.Enabled = countBeforeV1 == 0 || countAfterAndNowV1 == 0; 
        }
    }
}
