/*
 * Lets the user tick activity types from those available on a chosen day. DataStatystyk loads the
 * available list, the search box filters which of them are shown, and the ticks mirror the Rodzaje
 * list, matched by Numer. Ticking or unticking updates Rodzaje at once and raises StatChanged. The
 * odswiezanie flag keeps refills of the list from being taken as user changes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// Wybór rodzajów czynności (numerów statystycznych) aktywnych w dniu DataStatystyk; zaznaczone rodzaje
    /// są w liście Rodzaje, pole szukania zawęża listę.
    /// </summary>
    public class OperationTypes : UserControl
    {
        private readonly TextBox szukajTB = new TextBox { Dock = DockStyle.Top };
        private readonly CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// The initial dataStatystyk of today does not load anything; this holds a new
        /// ListaDostepnychRodzajow until DataStatystyk is assigned.
        /// </summary>
        private ListaDostepnychRodzajow dostepne = new ListaDostepnychRodzajow();
        private ListaRodzajowCzynnosci rodzaje = new ListaRodzajowCzynnosci();
        private DateTime dataStatystyk = DateTime.Today;
        private bool odswiezanie;

        /// <summary>Zaznaczenie rodzaju zmieniło się.</summary>
        public event EventHandler StatChanged;

        public OperationTypes()
        {
            Controls.Add(lista);
            Controls.Add(szukajTB);
            Size = new Size(300, 200);
            szukajTB.TextChanged += (s, e) => Odswiez();
            lista.ItemCheck += Lista_ItemCheck;
        }

        /// <summary>Dzień, na który obowiązują rodzaje (wczytuje listę dostępnych rodzajów).</summary>
        public DateTime DataStatystyk
        {
            get { return dataStatystyk; }
            set { dataStatystyk = value; dostepne = ListaDostepnychRodzajow.Create(value); Odswiez(); }
        }

        /// <summary>Zaznaczone rodzaje czynności.</summary>
        public ListaRodzajowCzynnosci Rodzaje
        {
            get { return rodzaje; }
            // Null becomes an empty list, so the handlers always have a list to edit; the given
            // object is kept and changed in place by later ticks.
            set { rodzaje = value ?? new ListaRodzajowCzynnosci(); Odswiez(); }
        }

        /// <summary>Przenosi kursor do pola szukania.</summary>
        public void ActivateSearch()
        {
            szukajTB.Focus();
        }

        private void Odswiez()
        {
            odswiezanie = true;
            string f = szukajTB.Text.Trim();
            lista.Items.Clear();
            // Types ticked earlier stay in Rodzaje even when the filter hides them; ticking only
            // affects the items shown.
            foreach (Rodzaj r in dostepne.Where(r => f.Length == 0 || r.ToString().IndexOf(f, StringComparison.CurrentCultureIgnoreCase) >= 0))
                lista.Items.Add(r, rodzaje.Any(x => x.Numer == r.Numer));
            odswiezanie = false;
        }

        private void Lista_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Ignores check events while Odswiez rebuilds the list, so only user clicks edit
            // Rodzaje and raise StatChanged.
            if (odswiezanie) return;
            var r = (Rodzaj)lista.Items[e.Index];
            // ItemCheck fires before the box changes, so e.NewValue decides. Removing by Numer
            // first keeps at most one entry per type.
            rodzaje.RemoveAll(x => x.Numer == r.Numer);
            if (e.NewValue == CheckState.Checked) rodzaje.Add(r);
            StatChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
