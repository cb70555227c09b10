/*
 * Shows a date-filtered list of payments from a database view in a grid, either incomes (positive
 * amount) or expenses (negative amount), and lets the user add, edit and delete them. The
 * constructor builds the grid columns and the data source, but the grid gets its data only when
 * UpdateSearch first runs. The przychody flag is shared by the filter and the edit paths. Expense
 * amounts are shown to the dialog as positive numbers and negated again before saving. Each edit,
 * new or delete action works in its own unit of work, separate from the list's session.
 */
using System;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class PlatnosciXPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Server-mode source over the payment view, built in the constructor, sorted by date and
        /// then Oid, newest first; UpdateSearch sets its fixed filter.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource PlatnosciListServer;

        /// <summary>
        /// True lists incomes (Kwota &gt; 0) and false lists expenses (Kwota &lt; 0); it also
        /// decides whether the amount's sign is flipped around the dialog.
        /// </summary>
        private bool przychody = true;

        public PlatnosciXPanel()
        {
            InitializeComponent();
            FENLETEC.Controls.Dex.Helpers.GridHelper.Configure(gridView1, FENLETEC.Controls.Dex.Helpers.GridCfg.EditDialogMouseDoubleClick);
            FENLETEC.Controls.Dex.Helpers.GridHelper.ShowFiler(gridView1);
            gridView1.ActiveFilterEnabled = true;

            // Drops the designer-made columns and adds the four bound to the payment view; only
            // the amount column gets a sum summary.
            gridView1.Columns.Clear();
            FENLETEC.Controls.Dex.Helpers.GridHelper.AddColumnLp(gridView1, 25, false);
            FENLETEC.Controls.Dex.Helpers.GridHelper.AddColumn(gridView1, "metPlatnosciCol1", "Metoda platności", null, FENLETEC.Controls.Dex.Helpers.FieldType.String, "MetodaPlatnosci", DevExpress.Data.SummaryItemType.None, 84, false, true, true);
            FENLETEC.Controls.Dex.Helpers.GridHelper.AddColumn(gridView1, "kwotaCol2", "Kwota", null, FENLETEC.Controls.Dex.Helpers.FieldType.Decimal, "KwotaAbs", DevExpress.Data.SummaryItemType.Sum, 84, false, true, true);
            FENLETEC.Controls.Dex.Helpers.GridHelper.AddColumn(gridView1, "dataCol3", "Data", null, FENLETEC.Controls.Dex.Helpers.FieldType.Date, "Data", DevExpress.Data.SummaryItemType.None, 0, true, true, true);
            FENLETEC.Controls.Dex.Helpers.GridHelper.AddColumn(gridView1, "fakturaCol3", "Faktura", null, FENLETEC.Controls.Dex.Helpers.FieldType.Integer, "NumerFaktury", DevExpress.Data.SummaryItemType.None, 84, false, true, true);

            // Default range is the last month up to now; the date change handlers are attached
            // later in Load, so these assignments trigger no search.
            dataDoBarEdit.EditValue = DateTime.Now;
            dataOdBarEdit.EditValue = DateTime.Now.AddMonths(-1);

            PlatnosciListServer = new DevExpress.Xpo.XPServerCollectionSource(Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false), typeof(Classes.XPO.Database.Views.XPVFinansePlatnosc));
            PlatnosciListServer.DefaultSorting = "Data DESC; Oid DESC";
        }

        /// <summary>
        /// Odświeżenie danych
        /// </summary>
        public void RRefresh()
        {
            FENLETEC.Controls.Dex.Helpers.WaitHelper.WaitCursor(true);
            // Clears cached objects so the reload reads current rows instead of stale copies.
            PlatnosciListServer.Session.DropIdentityMap();
            PlatnosciListServer.Reload();
            Refresh();
            FENLETEC.Controls.Dex.Helpers.WaitHelper.WaitCursor(false);
        }

      
        /// <summary>
        /// Fintruj okres
        /// </summary>
        public void UpdateSearch(bool przy)
        {
            // Reuses the dates in the bar editors; the casts assume both hold a DateTime.
            przychody = przy;
            UpdateSearch((DateTime)dataOdBarEdit.EditValue, (DateTime)dataDoBarEdit.EditValue, przy);
        }
      
        /// <summary>
        /// filtruj od-do
        /// </summary>
        public void UpdateSearch(DateTime dataOd, DateTime dataDo, bool przychody)
        {
            FENLETEC.Controls.Dex.Helpers.WaitHelper.WaitCursor(true);
            PlatnosciListServer.Session.DropIdentityMap();
            this.przychody = przychody;
            // For example, przychody false gives "[Kwota] < 0 AND " followed by the date-range
            // criterion on Data.
            string s = "";
            if (this.przychody)
                s = "[Kwota] > 0";
            else
                s = "[Kwota] < 0";
            s += " AND ";
            s += Classes.XPO.XpoUtils.Criteria.DateRange("Data", dataOd, dataDo);
            PlatnosciListServer.FixedFilterString = s;
            // The grid is bound only on the first search; later calls just replace the filter on
            // the same source.
            if (kasaGrid.DataSource == null)
                kasaGrid.DataSource = PlatnosciListServer;
            Refresh();
            FENLETEC.Controls.Dex.Helpers.WaitHelper.WaitCursor(false);
        }

        private void kasaGrid_DoubleClick(object sender, EventArgs e)
        {
            // The edit handler ignores its arguments, so nulls are enough here.
            editBarBT_ItemClick(null, null);
        }

        private void editBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Classes.XPO.Database.Views.XPVFinansePlatnosc view = FENLETEC.Controls.Dex.Helpers.GridHelper.GetSelectedFirst<Classes.XPO.Database.Views.XPVFinansePlatnosc>(gridView1);
            if (view == null)
                return;
            using (var work = Classes.XPO.XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                // Loads the stored payment by the key of the selected view row, inside a new unit
                // of work that the using block disposes.
                var ob = work.GetObjectByKey<Classes.XPO.Database.XPPlatnosc>(view.Oid);
                if (ob?.Oid > 0)
                {
                    // Expense amounts are stored negative; flipping makes the dialog show, for
                    // example, 50 for a stored -50.
                    if (przychody == false)
                        ob.Kwota = -ob.Kwota;
                    Finanse.PlatnoscDialog p = new Finanse.PlatnoscDialog(ob);
                    try
                    {
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            // Flips back before saving, so an edited 60 is stored as -60.
                            if (przychody == false)
                                ob.Kwota = -ob.Kwota;
                            ob.Save();
                            work.CommitChanges();
                            // Reloads only the selected view row instead of the whole list.
                            view.Reload();
                        }
                        else
                        {
                            // Cancel discards changes, including the sign flip made before the
                            // dialog.
                            work.DropChanges();
                        }
                    }
                    catch (Exception ex)
                    {
                        work.DropChanges();
                        MessageBox.Show(ex.Message, "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void newBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            using (var work = Classes.XPO.XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                var ob = new Classes.XPO.Database.XPPlatnosc(work);
                Finanse.PlatnoscDialog p = new Finanse.PlatnoscDialog(ob);
                try
                {
                    if (p.ShowDialog() == DialogResult.OK)
                    {
                        // A new payment is entered as a positive amount; in expense mode it is
                        // stored negated.
                        if (przychody == false)
                            ob.Kwota = -ob.Kwota;
                        ob.Save();
                        work.CommitChanges();
                        RRefresh();
                    }
                    else
                    {
                        work.DropChanges();
                    }
                }
                catch (Exception ex)
                {
                    work.DropChanges();
                    MessageBox.Show(ex.Message, "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void deleteBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            Classes.XPO.Database.Views.XPVFinansePlatnosc view = FENLETEC.Controls.Dex.Helpers.GridHelper.GetSelectedFirst<Classes.XPO.Database.Views.XPVFinansePlatnosc>(gridView1);
            if (view == null)
                return;
            using (var work = Classes.XPO.XPDB.NotarisXDB.UnitOfWorkNew(false, false))
            {
                var ob = work.GetObjectByKey<Classes.XPO.Database.XPPlatnosc>(view.Oid);
                if (ob?.Oid > 0)
                {
                    // Answering No leaves without deleting; the unit of work is still disposed by
                    // the using block.
                    if (MessageBox.Show("Rekord będzie usunięty bezpowrotnie, czy usunać?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                    ob.Delete();
                    work.CommitChanges();
                    RRefresh();
                }
            }
        }

        private void dateBarEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Empty editors are replaced with the current time so the DateTime casts below have a
            // value.
            if (dataDoBarEdit.EditValue == null)
                dataDoBarEdit.EditValue = DateTime.Now;
            if (dataOdBarEdit.EditValue == null)
                dataOdBarEdit.EditValue = DateTime.Now;
            UpdateSearch((DateTime)dataOdBarEdit.EditValue, (DateTime)dataDoBarEdit.EditValue, przychody);
        }

        private void refreschBarBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdateSearch((DateTime)dataOdBarEdit.EditValue, (DateTime)dataDoBarEdit.EditValue, przychody);
        }

        private void PlatnosciXPanel_Load(object sender, EventArgs e)
        {
            // Handlers are attached here rather than in the designer, so the date defaults set in
            // the constructor do not start a search.
            dataOdBarEdit.EditValueChanged += dateBarEdit_EditValueChanged;
            dataDoBarEdit.EditValueChanged += dateBarEdit_EditValueChanged;
        }
    }
}
