using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// Statistics of an act: the kinds (rodzaje) active on the act's date, searched by number or
    /// name and ticked; one of the ticked kinds is the main one. Every change raises StatChanged.
    /// </summary>
    public class OperationTypes : UserControl
    {
        readonly TextBox szukaj = new TextBox { Dock = DockStyle.Top };
        readonly CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        readonly ComboBox glowny = new ComboBox { Dock = DockStyle.Bottom, DropDownStyle = ComboBoxStyle.DropDownList };
        ListaRodzajowCzynnosci rodzaje = new ListaRodzajowCzynnosci();
        ListaDostepnychRodzajow dostepne = new ListaDostepnychRodzajow();
        DateTime dataStatystyk = DateTime.Today;
        bool odswiezanie;

        public event EventHandler StatChanged;

        public OperationTypes()
        {
            Controls.Add(lista);
            Controls.Add(szukaj);
            Controls.Add(new Label { Text = "Rodzaj główny:", Dock = DockStyle.Bottom, Height = 18 });
            Controls.Add(glowny);
            szukaj.TextChanged += (s, e) => Pokaz();
            lista.ItemCheck += (s, e) => Zaznaczone((Rodzaj)lista.Items[e.Index], e.NewValue == CheckState.Checked);
            glowny.SelectedIndexChanged += (s, e) =>
            {
                if (odswiezanie) return;
                foreach (Rodzaj r in rodzaje) r.CzyNadrzedny = r == glowny.SelectedItem;
                StatChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        void BeginInvokeOrNow(Action a)
        {
            if (IsHandleCreated) BeginInvoke(a); else a();
        }

        /// <summary>The kinds ticked; the setter shows the kinds given.</summary>
        public ListaRodzajowCzynnosci Rodzaje
        {
            get => rodzaje;
            set { rodzaje = value ?? new ListaRodzajowCzynnosci(); Pokaz(); }
        }

        /// <summary>The date whose active kinds are offered.</summary>
        public DateTime DataStatystyk
        {
            get => dataStatystyk;
            set
            {
                dataStatystyk = value;
                try { dostepne = ListaDostepnychRodzajow.Create(value); }
                catch (Exception) { dostepne = new ListaDostepnychRodzajow(); }
                Pokaz();
            }
        }

        public void ActivateSearch()
        {
            szukaj.Focus();
            szukaj.SelectAll();
        }

        static bool Ten(Rodzaj a, Rodzaj b) => a.IdRodzaju == b.IdRodzaju;

        void Pokaz()
        {
            odswiezanie = true;
            string s = szukaj.Text.Trim().ToLower();
            lista.BeginUpdate();
            lista.Items.Clear();
            var pokazane = dostepne.Where(r => !rodzaje.Any(z => Ten(z, r))).Concat(rodzaje)
                .Where(r => s.Length == 0 || r.ToString().ToLower().Contains(s) || rodzaje.Any(z => Ten(z, r))).OrderBy(r => r.Numer);
            foreach (Rodzaj r in pokazane)
                lista.Items.Add(r, rodzaje.Any(z => Ten(z, r)));
            lista.EndUpdate();
            glowny.Items.Clear();
            glowny.Items.AddRange(rodzaje.Cast<object>().ToArray());
            glowny.SelectedItem = rodzaje.Glowny;
            odswiezanie = false;
        }

        void Zaznaczone(Rodzaj r, bool zaznaczony)
        {
            if (odswiezanie) return;
            Rodzaj juz = rodzaje.FirstOrDefault(z => Ten(z, r));
            if (zaznaczony && juz == null)
            {
                r.CzyNadrzedny = rodzaje.Count == 0;
                rodzaje.Add(r);
            }
            else if (!zaznaczony && juz != null)
            {
                rodzaje.Remove(juz);
                if (juz.CzyNadrzedny && rodzaje.Count > 0) rodzaje[0].CzyNadrzedny = true;
            }
            BeginInvokeOrNow(() => { Pokaz(); StatChanged?.Invoke(this, EventArgs.Empty); });
        }
    }
}
