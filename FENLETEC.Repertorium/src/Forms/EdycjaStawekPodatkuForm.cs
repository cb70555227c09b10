/*
 * Edits VAT rate rows through one UnitOfWork. The grid lists stored rows plus rows added here but
 * not yet saved. "Dodaj" creates an active object in that unit and rebinds the grid. "Zapisz"
 * finishes editing, saves every listed object and commits. Closing with "Anuluj" commits nothing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Repertorium.Forms
{
    /// <summary>Edycja stawek podatku VAT (tabela podatek_stawki): dodanie, zmiana, wyłączenie.</summary>
    public class EdycjaStawekPodatkuForm : Form
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
        /// <summary>
        /// Every object in the grid, new ones included, belongs to this unit, so nothing reaches
        /// the database until CommitChanges in Zapisz.
        /// </summary>
        private readonly UnitOfWork uow = XPDB.NotarisXDB.UnitOfWorkNew();

        public EdycjaStawekPodatkuForm()
        {
            Text = "Stawki podatku VAT";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 320);
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Nazwa", HeaderText = "Nazwa", Width = 220 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Nazwa_skr", HeaderText = "Skrót" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Stawka", HeaderText = "Stawka %" });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Aktywna", HeaderText = "Aktywna" });
            FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Button anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "Zapisz" };
            Button dodaj = new Button { Text = "Dodaj" };
            ok.Click += (s, e) => { Zapisz(); DialogResult = DialogResult.OK; };
            // The new object exists only in uow, so Pokaz rebuilds the list to show it.
            dodaj.Click += (s, e) => { new XPPodatekStawki(uow) { Aktywna = true }; Pokaz(); };
            przyciski.Controls.AddRange(new Control[] { anuluj, ok, dodaj });
            Controls.Add(grid);
            Controls.Add(przyciski);
            CancelButton = anuluj;
            Pokaz();
        }

        private void Pokaz()
        {
            // Distinct drops objects that are both loaded and pending save. Ordering by "Id_stawki
            // == 0" puts false first, so stored rows come by id and new ones last: ids 3, 1 and a
            // new row give 1, 3, new.
            grid.DataSource = new XPCollection<XPPodatekStawki>(uow).Concat(uow.GetObjectsToSave().OfType<XPPodatekStawki>())
                .Distinct().OrderBy(p => p.Id_stawki == 0).ThenBy(p => p.Id_stawki).ToList();
        }

        public void Zapisz()
        {
            // EndEdit pushes a value still being typed into its object, so Save does not miss it.
            grid.EndEdit();
            foreach (XPPodatekStawki p in (System.Collections.IEnumerable)grid.DataSource)
                p.Save();
            uow.CommitChanges();
        }
    }
}
