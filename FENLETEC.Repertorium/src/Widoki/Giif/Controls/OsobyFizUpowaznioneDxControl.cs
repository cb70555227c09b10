/*
 * Keeps a list of OsobaFizycznaUpowazniona in a ListBox on the left and edits the selected person
 * in an OsobaFizUpowaznionaDxControl on the right, with add and remove buttons above. Every change
 * goes through Odswiez, which rebuilds the list box from osobyList, restores the selection and
 * calls Pokaz to show or disable the editor. A list assigned to OsobyList is kept and modified in
 * place, so the caller sees additions and removals without reading the property back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENLETEC.Classes.GiiF.TrTransfer;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    /// <summary>Lista osób upoważnionych zleceniodawcy: dodawanie, usuwanie i edycja wybranej osoby.</summary>
    public class OsobyFizUpowaznioneDxControl : XtraUserControl
    {
        private readonly ListBox osobyLB = new ListBox { Dock = DockStyle.Left, Width = 180, IntegralHeight = false, FormattingEnabled = true };
        private readonly OsobaFizUpowaznionaDxControl osobaDxControl = new OsobaFizUpowaznionaDxControl { Dock = DockStyle.Fill, Enabled = false };
        private List<OsobaFizycznaUpowazniona> osobyList = new List<OsobaFizycznaUpowazniona>();

        public OsobyFizUpowaznioneDxControl()
        {
            var dodajBT = new SimpleButton { Text = "Dodaj" };
            var usunBT = new SimpleButton { Text = "Usuń" };
            var przyciski = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            przyciski.Controls.Add(dodajBT);
            przyciski.Controls.Add(usunBT);
            // Items show the first name and surname trimmed, so an empty first name leaves no
            // leading space.
            osobyLB.Format += (s, e) => e.Value = (((OsobaFizycznaUpowazniona)e.ListItem).ImiePierwsze + " " + ((OsobaFizycznaUpowazniona)e.ListItem).Nazwisko).Trim();
            osobyLB.SelectedIndexChanged += (s, e) => Pokaz();
            // Po edycji osoby lista pokazuje jej nowe imię i nazwisko.
            osobaDxControl.Leave += (s, e) => Odswiez(osobyLB.SelectedIndex);
            // A new empty person is appended and selected so it can be filled in at once.
            dodajBT.Click += (s, e) =>
            {
                osobyList.Add(new OsobaFizycznaUpowazniona());
                Odswiez(osobyList.Count - 1);
            };
            usunBT.Click += (s, e) =>
            {
                // Without a selection nothing is removed. After a removal, the last remaining
                // person is selected, or none when the list is now empty, because Count - 1 is
                // then -1.
                if (osobyLB.SelectedIndex < 0) return;
                osobyList.RemoveAt(osobyLB.SelectedIndex);
                Odswiez(osobyList.Count - 1);
            };
            Controls.Add(osobaDxControl);
            Controls.Add(osobyLB);
            Controls.Add(przyciski);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<OsobaFizycznaUpowazniona> OsobyList
        {
            get => osobyList;
            set
            {
                // A null assignment is replaced by a new empty list, and the first person is
                // selected when there is one.
                osobyList = value ?? new List<OsobaFizycznaUpowazniona>();
                Odswiez(osobyList.Count > 0 ? 0 : -1);
            }
        }

        private void Odswiez(int wybrana)
        {
            // Rebuilding the items drops the selection, so the wanted index is set again
            // afterwards; -1 leaves nothing selected.
            osobyLB.Items.Clear();
            foreach (var o in osobyList) osobyLB.Items.Add(o);
            osobyLB.SelectedIndex = wybrana;
            // Setting SelectedIndex may already have reached Pokaz through SelectedIndexChanged.
            // The second call is harmless because Pokaz rebinds the editor only to a different
            // object.
            Pokaz();
        }

        private void Pokaz()
        {
            var o = osobyLB.SelectedItem as OsobaFizycznaUpowazniona;
            // With no selection the editor is disabled but still holds the last person it showed.
            osobaDxControl.Enabled = o != null;
            // Assigning only a different object avoids reinitializing the editor when several
            // events fire for the same person.
            if (o != null && osobaDxControl.Osoba != o) osobaDxControl.Osoba = o;
        }
    }
}
