/*
 * Shows the appointments whose start falls on the day picked in the date control, in an editable
 * grid. Changing the date reloads, which replaces the UnitOfWork. Grid edits, added and removed
 * appointments live only in the current unit until Zapisz commits them. Changing the date before
 * saving therefore drops them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Kalendarz kancelarii: terminy (XPAppointment) dnia wybranego nad tabelą;
    /// dodawanie, edycja w tabeli, usuwanie i zapis.
    /// </summary>
    public class KalendarzPanel : WindowPanel
    {
        /// <summary>
        /// Every change of its value calls LoadData and discards unsaved edits.
        /// </summary>
        private readonly DateTimePicker kalendarz = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Long };
        private readonly DataGridView terminyGrid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false };
        private readonly ToolStrip pasek = new ToolStrip();
        private UnitOfWork uow;
        /// <summary>
        /// The list bound to the grid; Dodaj and Usun change it directly so the grid shows the
        /// change at once.
        /// </summary>
        private BindingList<XPAppointment> terminy;

        public KalendarzPanel()
        {
            Dock = DockStyle.Fill;
            pasek.Items.Add("Nowy termin", null, (s, e) => Dodaj());
            pasek.Items.Add("Usuń", null, (s, e) => Usun());
            pasek.Items.Add("Zapisz", null, (s, e) => Zapisz());
            Kolumna("Start", "Początek", "yyyy-MM-dd HH:mm");
            Kolumna("Finish", "Koniec", "yyyy-MM-dd HH:mm");
            Kolumna("Subject", "Temat", null);
            Kolumna("Location", "Miejsce", null);
            Kolumna("Description", "Opis", null);
            // The last column, Opis, stretches to fill the remaining width.
            terminyGrid.Columns[terminyGrid.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            kalendarz.ValueChanged += (s, e) => LoadData();
            // The grid is added first so it docks last and fills what the toolbar and the date
            // control leave; the toolbar, added last, takes the top edge above the date control.
            Controls.Add(terminyGrid);
            Controls.Add(kalendarz);
            Controls.Add(pasek);
        }

        private void Kolumna(string pole, string naglowek, string format)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { DataPropertyName = pole, HeaderText = naglowek, Width = 130 };
            if (format != null) c.DefaultCellStyle.Format = format;
            terminyGrid.Columns.Add(c);
        }

        /// <summary>
        /// Midnight of the picked date; the time part of the picker is dropped.
        /// </summary>
        public DateTime Dzien
        {
            get { return kalendarz.Value.Date; }
        }

        public override bool HasLoadData
        {
            get { return true; }
        }

        /// <summary>Wczytuje terminy wybranego dnia.</summary>
        public override void LoadData()
        {
            uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false);
            // A half-open day range: an appointment starting at 23:59 is included, one starting
            // exactly at the next midnight is not, and one that began the day before is never
            // shown even if it runs into this day.
            XPCollection<XPAppointment> c = new XPCollection<XPAppointment>(uow,
                CriteriaOperator.Parse("Start >= ? And Start < ?", Dzien, Dzien.AddDays(1)));
            terminy = new BindingList<XPAppointment>(c.OrderBy(a => a.Start).ToList());
            terminyGrid.DataSource = terminy;
        }

        private void Dodaj()
        {
            // The unit is null until the first LoadData, so it is created here before the new
            // object needs it.
            if (uow == null) LoadData();
            // A new appointment runs from 9:00 to 10:00 on the picked day and is written only when
            // Zapisz commits.
            XPAppointment a = new XPAppointment(uow) { Start = Dzien.AddHours(9), Finish = Dzien.AddHours(10), Subject = "Nowy termin" };
            terminy.Add(a);
        }

        private void Usun()
        {
            // The row leaves the grid at once, but the deletion reaches the database only when
            // Zapisz commits the unit.
            if (terminyGrid.CurrentRow?.DataBoundItem is XPAppointment a)
            {
                terminy.Remove(a);
                a.Delete();
            }
        }

        private void Zapisz()
        {
            // EndEdit pushes a cell that is still being edited into its object, so that value is
            // included in the save.
            terminyGrid.EndEdit();
            // Each appointment is saved into the unit, the unit is committed, and LoadData then
            // rereads the day from the database.
            foreach (XPAppointment a in terminy) a.Save();
            uow.CommitChanges();
            LoadData();
        }
    }
}
