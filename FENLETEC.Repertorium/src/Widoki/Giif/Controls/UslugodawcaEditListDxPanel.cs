/*
 * Edits XPUslugodawca records in a grid backed by one XPO UnitOfWork, with toolbar actions to add,
 * save, discard and open a registration dialog. Wczytaj starts a fresh UnitOfWork and Pokaz fills
 * the grid from it, so discarding simply loads again. New objects exist only in the unit of work
 * until Zapisz saves every listed object, commits, reloads and then raises OnUlsugodawcyChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    /// <summary>
    /// Lista usługodawców (notariusz, zastępcy) do edycji w ustawieniach: dodanie, zmiana
    /// danych, wyłączenie, zapis; po zapisie zgłasza OnUlsugodawcyChanged.
    /// </summary>
    public class UslugodawcaEditListDxPanel : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
        private readonly ToolStrip pasek = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private UnitOfWork uow;

        public event EventHandler OnUlsugodawcyChanged;

        public UslugodawcaEditListDxPanel()
        {
            // Each tuple pairs a bound property name with its column header; only the Id column is
            // read-only.
            foreach (var k in new[] { ("Id_uslugodawcy", "Id"), ("Imie", "Imię"), ("Nazwisko", "Nazwisko"), ("Nazwa", "Nazwa"), ("Nip", "NIP"),
                ("Regon", "REGON"), ("Ulica", "Ulica"), ("Numer_domu", "Nr domu"), ("Kod_pocztowy", "Kod"), ("Miejscowosc", "Miejscowość"),
                ("Mail", "E-mail"), ("Telefon", "Telefon"), ("PrivateKeySerial", "Nr seryjny klucza kwalifikowanego") })
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = k.Item1, HeaderText = k.Item2, ReadOnly = k.Item1 == "Id_uslugodawcy" });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Enabled", HeaderText = "Aktywny" });
            // The new object belongs to uow but to no loaded collection; Pokaz picks it up from
            // GetObjectsToSave, so it appears as a row.
            pasek.Items.Add("Dodaj", null, (s, e) => { new XPUslugodawca(uow) { Enabled = true }; Pokaz(); });
            pasek.Items.Add("Zapisz", null, (s, e) => Zapisz());
            pasek.Items.Add("Anuluj", null, (s, e) => Wczytaj());
            pasek.Items.Add("Rejestracja w GIIF", null, (s, e) => RejestracjaGiif());
            Controls.Add(grid);
            Controls.Add(pasek);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Loading is skipped in the designer and while no database is available, leaving the
            // grid empty.
            if (XPDB.NotarisXDB != null && !DesignMode) Wczytaj();
        }

        public void Wczytaj()
        {
            uow = XPDB.NotarisXDB.UnitOfWorkNew();
            Pokaz();
        }

        private void Pokaz()
        {
            // Loaded and pending records are merged, and Distinct drops objects that appear in
            // both. Ordering puts saved records first by Id and new ones with Id 0 last, so Ids 3,
            // 0, 1 become 1, 3, 0. The result is a plain list snapshot, so later additions appear
            // only after Pokaz runs again.
            grid.DataSource = new XPCollection<XPUslugodawca>(uow).Concat(uow.GetObjectsToSave().OfType<XPUslugodawca>())
                .Distinct().OrderBy(u => u.Id_uslugodawcy == 0).ThenBy(u => u.Id_uslugodawcy).ToList();
        }

        /// <summary>Rejestracja certyfikatów komunikacyjnych GIIF wybranego usługodawcy (GiifRegisteredDxPanel).</summary>
        private void RejestracjaGiif()
        {
            // Does nothing unless the current row is bound to an XPUslugodawca.
            if (!(grid.CurrentRow?.DataBoundItem is XPUslugodawca u)) return;
            using (var okno = new Form { Text = "Rejestracja w GIIF: " + u.Nazwa, Size = new System.Drawing.Size(700, 400), StartPosition = FormStartPosition.CenterParent })
            {
                okno.Controls.Add(new GiifRegisteredDxPanel { Dock = DockStyle.Fill, Uslugodawca = u });
                okno.ShowDialog(this);
            }
            // The grid is rebuilt after the modal dialog closes so it shows the provider's current
            // values.
            Pokaz();
        }

        public void Zapisz()
        {
            // Commits the cell being edited into its bound object first; otherwise the last typed
            // value would be missing from the save.
            grid.EndEdit();
            foreach (XPUslugodawca u in (System.Collections.IEnumerable)grid.DataSource)
                u.Save();
            uow.CommitChanges();
            // Reloading after the commit gives the grid fresh objects with their assigned Ids
            // before listeners are notified.
            Wczytaj();
            OnUlsugodawcyChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
