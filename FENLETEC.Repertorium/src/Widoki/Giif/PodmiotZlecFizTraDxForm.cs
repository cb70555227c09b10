/*
 * Shows a two-tab dialog for editing a natural-person ordering party of a transfer: one tab edits
 * the person, the other edits that person's authorised persons. The Zleceniodawca setter spreads
 * the held object over the two controls. The getter writes the person edited in the first control
 * back into the held object before returning it. Callers set Zleceniodawca before showing the
 * dialog and read it back after it closes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Repertorium.Widoki.Giif.Controls;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    /// <summary>Okno edycji zleceniodawcy transferu - osoby fizycznej, klienta instytucji obowiązanej, i jego osób upoważnionych.</summary>
    public class PodmiotZlecFizTraDxForm : DialogOkCencelDxBase
    {
        private readonly OsobaFizDxControl zleceniodawcaFizDxControl = new OsobaFizDxControl { Dock = DockStyle.Fill };
        private readonly OsobyFizUpowaznioneDxControl upowaznionaFizDxControl = new OsobyFizUpowaznioneDxControl { Dock = DockStyle.Fill };
        /// <summary>
        /// Starts as an empty instance, so reading Zleceniodawca without ever setting it still
        /// returns an object filled from the control.
        /// </summary>
        private ZleceniodawcaOsFizyczna zleceniodawca = new ZleceniodawcaOsFizyczna();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ZleceniodawcaOsFizyczna Zleceniodawca
        {
            // The getter always replaces OsFizycznaKlientIO with the control's current Osoba, so
            // any change made to that field outside the control is overwritten on the next read.
            get
            {
                // Odczyt osoby z widoku przenosi do niej dane działalności gospodarczej.
                if (zleceniodawca != null) zleceniodawca.OsFizycznaKlientIO = (OsobaFizyczna)zleceniodawcaFizDxControl.Osoba;
                return zleceniodawca;
            }
            set
            {
                zleceniodawca = value;
                // A null value is stored as is: the controls keep whatever they showed before, and
                // the getter then returns null without reading them.
                if (zleceniodawca == null) return;
                zleceniodawcaFizDxControl.Osoba = zleceniodawca.OsFizycznaKlientIO;
                upowaznionaFizDxControl.OsobyList = zleceniodawca.OsFizycznaOsobaUpowazniona;
            }
        }

        public PodmiotZlecFizTraDxForm()
        {
            Text = "Zleceniodawca osoba fizyczna";
            ClientSize = new System.Drawing.Size(742, 560);
            var zakladki = new TabControl { Dock = DockStyle.Fill };
            var zlecTP = new TabPage("Zleceniodawca");
            zlecTP.Controls.Add(zleceniodawcaFizDxControl);
            var upowTP = new TabPage("Upoważniona");
            upowTP.Controls.Add(upowaznionaFizDxControl);
            zakladki.TabPages.Add(zlecTP);
            zakladki.TabPages.Add(upowTP);
            Controls.Add(zakladki);
            AcceptButtonEnable = false;
        }
    }
}
