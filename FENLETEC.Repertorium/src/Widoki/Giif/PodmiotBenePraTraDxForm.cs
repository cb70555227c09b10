/*
 * Dialog that edits an OsobaPrawna through one OsobaPraDxControl filling the client area. Osoba
 * reads and writes the control's property directly, so the form keeps no separate value, and
 * assigning null leaves the control's fields uninitialized.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Repertorium.Widoki.Giif.Controls;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    /// <summary>Okno edycji strony transferu - osoby prawnej (beneficjent albo zleceniodawca niebędący klientem instytucji).</summary>
    public class PodmiotBenePraTraDxForm : DialogOkCencelDxBase
    {
        private readonly OsobaPraDxControl osobaPraDxControl = new OsobaPraDxControl { Dock = DockStyle.Fill };

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public OsobaPrawna Osoba
        {
            get => osobaPraDxControl.Osoba;
            set => osobaPraDxControl.Osoba = value;
        }

        public PodmiotBenePraTraDxForm()
        {
            Text = "Osoba prawna";
            ClientSize = new System.Drawing.Size(742, 330);
            Controls.Add(osobaPraDxControl);
            AcceptButtonEnable = false;
        }
    }
}
