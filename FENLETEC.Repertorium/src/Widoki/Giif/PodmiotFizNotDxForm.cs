/*
 * Dialog for a notarial transaction party whose Zleceniodawca is a ZleceniodawcaOsFizyczna. It has
 * an OsobaFizDxControl on the Zleceniodawca tab, an authorized person tab and a Charakter field
 * above. Setting Podmiot pushes its person, authorized person and Charakter into the editors.
 * Reading Podmiot writes them back into the same object and returns it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Repertorium.Widoki.Giif.Controls;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    /// <summary>Okno edycji strony transakcji notarialnej - osoby fizycznej: zleceniodawca, osoba upoważniona, charakter.</summary>
    public class PodmiotFizNotDxForm : DialogOkCencelDxBase
    {
        private readonly OsobaFizDxControl osobaFizDxControl = new OsobaFizDxControl { Dock = DockStyle.Fill };
        private readonly OsobaFizUpowaznionaDxControl upowaznionyDxControl = new OsobaFizUpowaznionaDxControl { Dock = DockStyle.Fill };
        private readonly TextEdit charakterTE = new TextEdit { Dock = DockStyle.Top };
        private DanePodmiotu podmiot;

        public string CharakterPodmiotuFilter { get; set; } = "";

        public XPGiifTransakcja GiifTransakcja
        {
            // Forwarded to the person control; the form itself keeps no copy of the transaction.
            get { return osobaFizDxControl.GiifTransakcja; }
            set { osobaFizDxControl.GiifTransakcja = value; }
        }

        public DanePodmiotu Podmiot
        {
            get
            {
                // Every read writes back into the object. Zleceniodawca must be a
                // ZleceniodawcaOsFizyczna, or the cast throws InvalidCastException.
                if (podmiot != null)
                {
                    ((ZleceniodawcaOsFizyczna)podmiot.Zleceniodawca).Osoba = osobaFizDxControl.Osoba;
                    podmiot.Upowazniony = upowaznionyDxControl.Osoba;
                    podmiot.Charakter = charakterTE.Text;
                }
                return podmiot;
            }
            set
            {
                podmiot = value;
                // A null value leaves the editors unchanged.
                if (podmiot == null) return;
                osobaFizDxControl.Osoba = ((ZleceniodawcaOsFizyczna)podmiot.Zleceniodawca).Osoba;
                upowaznionyDxControl.Osoba = podmiot.Upowazniony;
                charakterTE.Text = podmiot.Charakter;
            }
        }

        public PodmiotFizNotDxForm()
        {
            Text = "Strona transakcji - osoba fizyczna";
            Size = new System.Drawing.Size(720, 600);
            var zakladki = new TabControl { Dock = DockStyle.Fill };
            var zlecTP = new TabPage("Zleceniodawca");
            zlecTP.Controls.Add(osobaFizDxControl);
            var upowTP = new TabPage("Osoba upoważniona");
            upowTP.Controls.Add(upowaznionyDxControl);
            zakladki.TabPages.Add(zlecTP);
            zakladki.TabPages.Add(upowTP);
            // The tabs are added before the Charakter box and label because the last-added control
            // docks first. As a result, the label sits on top, the box below it, and the tabs fill
            // the rest.
            Controls.Add(zakladki);
            Controls.Add(charakterTE);
            Controls.Add(new LabelControl { Text = "Charakter", Dock = DockStyle.Top });
        }
    }
}
