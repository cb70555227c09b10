/*
 * Shows one day of the register as an editable grid. The picker date opens a page in the shared
 * book, the page loads that day's acts into its own unit of work, and the grid binds to that list.
 * Each reload replaces the page, so grid edits last only until the next reload unless Save commits
 * them first.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Repertorium;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Strona księgi repertorium: wpisy (czynności) jednego dnia. Save zapisuje poprawki wpisów
    /// i zdejmuje znaczniki edycji części czynności.
    /// </summary>
    public class StronaRepertorium
    {
        private readonly UnitOfWork uow;

        public StronaRepertorium(DateTime dzien)
        {
            // Data is matched from midnight up to, but not including, the next midnight, so an
            // 18:30 entry counts and the next day's 00:00 does not. Template-status acts are left
            // out. The rows are sorted by Id_czynnosci and copied into a list, so database changes
            // show only on a new page.
            Dzien = dzien.Date;
            uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false);
            Wpisy = new BindingList<XPCzynnosc>(new XPCollection<XPCzynnosc>(uow,
                CriteriaOperator.Parse("Data >= ? And Data < ? And Status <> ?", Dzien, Dzien.AddDays(1), CzynnoscStatus.Szablon.ToDBVal())).OrderBy(c => c.Id_czynnosci).ToList());
        }

        public DateTime Dzien { get; }

        public BindingList<XPCzynnosc> Wpisy { get; }

        public void Save()
        {
            // Entries are saved into this page's unit of work and reach the database only at the
            // commit. The edit flags are cleared after it, so a failing commit leaves them set.
            foreach (XPCzynnosc c in Wpisy) c.Save();
            uow.CommitChanges();
            DataPart.edytowane = false;
            PricePart.edytowane = false;
            FinalPart.edytowane = false;
        }
    }

    /// <summary>Księga repertorium przeglądana stronami (dniami).</summary>
    public class KsiegaRepertorium
    {
        public StronaRepertorium Page { get; private set; }

        public StronaRepertorium Otworz(DateTime dzien)
        {
            // Each call builds a new page with its own unit of work, and the previous page is
            // dropped without a commit.
            Page = new StronaRepertorium(dzien);
            return Page;
        }
    }

    /// <summary>
    /// Repertorium w archiwum: strona księgi z dnia wybranego nad tabelą; zmiana wpisu w tabeli
    /// zaznacza edycję (DataPart), a przejście do innego widoku pyta o zapis strony.
    /// </summary>
    public class RepertoriumPanel : Widoki.WindowPanel
    {
        private readonly DateTimePicker dzienPicker = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Long };
        private readonly DataGridView wpisyGrid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public RepertoriumPanel()
        {
            Kolumna("Numer_repertorium", "Nr rep.", true);
            Kolumna("Data", "Data", true);
            Kolumna("Strony", "Strony", false);
            Kolumna("Tresc", "Treść", false);
            Kolumna("Uwagi", "Uwagi", false);
            // Index 3 is the Tresc column, the fourth one added above.
            wpisyGrid.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            wpisyGrid.CellValueChanged += (s, e) => DataPart.edytowane = true;
            dzienPicker.ValueChanged += (s, e) => LoadData();
            VisibleChanged += (s, e) => { if (Visible && XPDB.NotarisXDB != null) LoadData(); };
            // RowIndex is -1 for the header row, which has no entry.
            wpisyGrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Otworz(e.RowIndex); };
            Controls.Add(wpisyGrid);
            // The grid is added first so the top-docked picker takes its strip before the grid
            // fills the rest.
            Controls.Add(dzienPicker);
        }

        private void Kolumna(string pole, string naglowek, bool tylkoOdczyt)
        {
            wpisyGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = pole, HeaderText = naglowek, ReadOnly = tylkoOdczyt, Width = 120 });
        }

        public KsiegaRepertorium Repertorium { get; } = new KsiegaRepertorium();

        public override bool HasLoadData
        {
            get { return true; }
        }

        public override void LoadData()
        {
            wpisyGrid.DataSource = Repertorium.Otworz(dzienPicker.Value).Wpisy;
        }

        /// <summary>Wpis strony w oknie czynności (tryb archiwum); poprzednia/następna przechodzą po stronie.</summary>
        private void Otworz(int wiersz)
        {
            var wpisy = Repertorium.Page.Wpisy;
            using (var form = new Widoki.Czynnosc.CzynnoscXForm(Widoki.Czynnosc.CzynnoscXForm.ViewType.Archiwum))
            {
                // The form gets the row index and every ID in grid order, so its previous and next
                // buttons move through this same page.
                form.ListaCzyCurrentItem = wiersz;
                form.ListaCzynnosciID = wpisy.Select(c => c.Id_czynnosci).ToList();
                form.Czynnosc = FENLETEC.Classes.BasicData.CzynnoscRepertoriumZWypisami.Create(wpisy[wiersz].Id_czynnosci);
                // On OK the page is rebuilt from the database, which replaces the current unit of
                // work.
                if (form.ShowDialog() == DialogResult.OK) LoadData();
            }
        }
    }
}
