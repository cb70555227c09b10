/*
 * Dialog for a notarial transaction party whose Zleceniodawca is a ZleceniodawcaOsPrawna. A
 * Zleceniodawca tab holds name, NIP and address, a second tab holds the authorized person, and a
 * Charakter field sits above the tabs. Setting Podmiot copies the party's values into the editors.
 * Reading Podmiot writes the edited values back into the same object and returns it, so the caller
 * reads it after the dialog closes to get the changes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Repertorium.Widoki.Giif.Controls;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    /// <summary>Okno edycji strony transakcji notarialnej - osoby prawnej: nazwa, NIP, adres, osoba upoważniona, charakter.</summary>
    public class PodimotPraNotDxForm : DialogOkCencelDxBase
    {
        private readonly TextEdit nazwaTE = new TextEdit { Dock = DockStyle.Top };
        private readonly TextEdit nipTE = new TextEdit { Dock = DockStyle.Top };
        private readonly AdresDxControl adresDxControl = new AdresDxControl { Dock = DockStyle.Fill };
        private readonly OsobaFizUpowaznionaDxControl upowaznionyDxControl = new OsobaFizUpowaznionaDxControl { Dock = DockStyle.Fill };
        private readonly TextEdit charakterTE = new TextEdit { Dock = DockStyle.Top };
        private DanePodmiotu podmiot;

        public string CharakterPodmiotuFilter { get; set; } = "";

        public XPGiifTransakcja GiifTransakcja { get; set; }

        public DanePodmiotu Podmiot
        {
            get
            {
                // Each read of Podmiot overwrites the object's fields with the current editor
                // contents; with nothing assigned it returns null and changes nothing.
                if (podmiot != null)
                {
                    // Zleceniodawca must be a ZleceniodawcaOsPrawna, or the cast throws
                    // InvalidCastException; the setter has the same requirement.
                    var z = (ZleceniodawcaOsPrawna)podmiot.Zleceniodawca;
                    z.Nazwa = nazwaTE.Text;
                    z.NIP = nipTE.Text;
                    z.Adres = adresDxControl.Adres;
                    podmiot.Upowazniony = upowaznionyDxControl.Osoba;
                    podmiot.Charakter = charakterTE.Text;
                }
                return podmiot;
            }
            set
            {
                podmiot = value;
                // A null value leaves the editors with their previous contents.
                if (podmiot == null) return;
                var z = (ZleceniodawcaOsPrawna)podmiot.Zleceniodawca;
                nazwaTE.Text = z.Nazwa;
                nipTE.Text = z.NIP;
                adresDxControl.Adres = z.Adres;
                upowaznionyDxControl.Osoba = podmiot.Upowazniony;
                charakterTE.Text = podmiot.Charakter;
            }
        }

        public PodimotPraNotDxForm()
        {
            Text = "Strona transakcji - osoba prawna";
            Size = new System.Drawing.Size(720, 600);
            var zakladki = new TabControl { Dock = DockStyle.Fill };
            var zlecTP = new TabPage("Zleceniodawca");
            // Within a tab, Top-docked controls stack so that the last one added sits highest. The
            // order from the top is the Nazwa label, its box, the NIP label and its box, with the
            // address filling the rest.
            zlecTP.Controls.Add(adresDxControl);
            zlecTP.Controls.Add(nipTE);
            zlecTP.Controls.Add(new LabelControl { Text = "NIP", Dock = DockStyle.Top });
            zlecTP.Controls.Add(nazwaTE);
            zlecTP.Controls.Add(new LabelControl { Text = "Nazwa", Dock = DockStyle.Top });
            var upowTP = new TabPage("Osoba upoważniona");
            upowTP.Controls.Add(upowaznionyDxControl);
            zakladki.TabPages.Add(zlecTP);
            zakladki.TabPages.Add(upowTP);
            // The same docking order applies on the form: the Charakter label is on top, its box
            // is below it, and the tabs fill the remaining area.
            Controls.Add(zakladki);
            Controls.Add(charakterTE);
            Controls.Add(new LabelControl { Text = "Charakter", Dock = DockStyle.Top });
        }
    }
}
