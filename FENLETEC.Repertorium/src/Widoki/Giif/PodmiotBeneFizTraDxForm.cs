/*
 * Dialog that edits an OsobaFizycznaBase through a single OsobaFizDxControl filling its client
 * area. The Osoba property is forwarded to that control, and the form keeps no value of its own,
 * so reading it returns whatever the control currently holds.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Repertorium.Widoki.Giif.Controls;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    /// <summary>Okno edycji strony transferu - osoby fizycznej (beneficjent albo zleceniodawca niebędący klientem instytucji).</summary>
    public class PodmiotBeneFizTraDxForm : DialogOkCencelDxBase
    {
        private readonly OsobaFizDxControl osobaFizDxControl = new OsobaFizDxControl { Dock = DockStyle.Fill };

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public OsobaFizycznaBase Osoba
        {
            get => osobaFizDxControl.Osoba;
            set => osobaFizDxControl.Osoba = value;
        }

        public PodmiotBeneFizTraDxForm()
        {
            Text = "Osoba fizyczna";
            ClientSize = new System.Drawing.Size(742, 530);
            Controls.Add(osobaFizDxControl);
            AcceptButtonEnable = false;
        }
    }
}
