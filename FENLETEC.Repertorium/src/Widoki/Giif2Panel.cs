/*
 * Lists GIIF transactions, newest first, in a read-only grid, with a toolbar for refresh, delete
 * and two import dialogs. Every LoadData opens a fresh UnitOfWork and rebinds the grid to objects
 * loaded through it. Usun deletes and commits through that same unit, so LoadData must have run
 * first. The import windows save on their own, and the panel only reloads once they close.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// GIIF2: transakcje przekazywane do GIIF (XPGiifTransakcja), od najnowszych; odświeżanie,
    /// usuwanie transakcji jeszcze nie wysłanej (status slTLocal lub Mt102),
    /// import z czynności i z plików Western Union.
    /// </summary>
    public class Giif2Panel : WindowPanel
    {
        /// <summary>
        /// AutoGenerateColumns is off, so only the columns added through Kolumna appear.
        /// </summary>
        private readonly DataGridView transakcjeGrid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false };
        private readonly ToolStrip pasek = new ToolStrip();
        /// <summary>
        /// Replaced on every LoadData; the objects bound to the grid belong to the unit current at
        /// that moment.
        /// </summary>
        private UnitOfWork uow;

        public Giif2Panel()
        {
            Dock = DockStyle.Fill;
            pasek.Items.Add("Odśwież", null, (s, e) => LoadData());
            pasek.Items.Add("Usuń", null, (s, e) => Usun());
            pasek.Items.Add("Import z czynności", null, (s, e) => Importuj(new Giif.TrNotarialna.ImportTrNotDxForm()));
            pasek.Items.Add("Import Western Union", null, (s, e) => Importuj(new Plugins.WestU.ImportTransakcjiWUDxForm()));
            Kolumna("Identyfikator", "Identyfikator", null);
            Kolumna("Data", "Data", "yyyy-MM-dd");
            Kolumna("Kwota", "Kwota", "N2");
            Kolumna("Waluta", "Waluta", null);
            Kolumna("Status", "Status", null);
            Kolumna("CzynnoscId", "Czynność", null);
            Controls.Add(transakcjeGrid);
            Controls.Add(pasek);
        }

        /// <summary>
        /// Binds a column to the property named by pole; with format "N2", an amount of 1234.5
        /// shows with two decimals and group separators of the current culture.
        /// </summary>
        private void Kolumna(string pole, string naglowek, string format)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { DataPropertyName = pole, HeaderText = naglowek, Width = 130 };
            if (format != null) c.DefaultCellStyle.Format = format;
            transakcjeGrid.Columns.Add(c);
        }

        public override bool HasLoadData
        {
            get { return true; }
        }

        public override void LoadData()
        {
            uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false);
            // The whole collection is loaded and then sorted by Data in memory, descending, before
            // being wrapped for binding.
            transakcjeGrid.DataSource = new BindingList<XPGiifTransakcja>(
                new XPCollection<XPGiifTransakcja>(uow).OrderByDescending(t => t.Data).ToList());
        }

        /// <summary>Okno importu zapisuje transakcje samo; lista jest odświeżana po jego zamknięciu.</summary>
        private void Importuj(Form okno)
        {
            // The dialog is disposed as soon as it closes, and the list reloads whether it was
            // confirmed or cancelled.
            using (okno)
                okno.ShowDialog(this);
            LoadData();
        }

        private void Usun()
        {
            // Does nothing when no row is current or the row is not bound to a transaction.
            if (!(transakcjeGrid.CurrentRow?.DataBoundItem is XPGiifTransakcja t)) return;
            // The check depends on the declaration order of StatusKartyTransakcji: every value
            // declared after Mt102 blocks deletion.
            if (t.Status > FENLETEC.Classes.GiiF.StatusKartyTransakcji.Mt102)
            {
                MessageBox.Show("Transakcja została już przekazana.", "Uwaga !!!");
                return;
            }
            if (MessageBox.Show("Usunąć transakcję " + t.Identyfikator + "?", "Uwaga !!!", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Delete only marks the object in the unit; CommitChanges writes the deletion, and
            // LoadData then rebuilds the list from the database.
            t.Delete();
            uow.CommitChanges();
            LoadData();
        }
    }
}
