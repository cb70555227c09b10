/*
 * Shows PrzedmiotDxControl as a modal OK/Cancel window. GiifTransakcja and Przedmiot pass straight
 * through to the control, so the caller sets them before ShowDialog and reads Przedmiot after the
 * dialog returns OK.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Repertorium.Widoki.Giif.Controls;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    /// <summary>Okno edycji przedmiotu transakcji notarialnej (PrzedmiotDxControl z OK i Anuluj).</summary>
    public class Przedmiot2DxForm : XtraForm
    {
        private readonly PrzedmiotDxControl przedmiotDxControl = new PrzedmiotDxControl { Dock = DockStyle.Fill };

        public string CharakterPodmiotuFilter { get; set; } = "";

        public XPGiifTransakcja GiifTransakcja
        {
            get { return przedmiotDxControl.GiifTransakcja; }
            set { przedmiotDxControl.GiifTransakcja = value; }
        }

        public Przedmiot Przedmiot
        {
            get { return przedmiotDxControl.Przedmiot; }
            set { przedmiotDxControl.Przedmiot = value; }
        }

        public Przedmiot2DxForm()
        {
            Text = "Przedmiot transakcji";
            Size = new System.Drawing.Size(680, 520);
            StartPosition = FormStartPosition.CenterParent;
            // Both buttons carry a DialogResult, so clicking either closes the modal form with
            // that result and needs no handler.
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var anuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var przyciski = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            // Docking runs in reverse order of adding, so Anuluj, added second, takes the right
            // edge and OK sits to its left.
            przyciski.Controls.Add(ok);
            przyciski.Controls.Add(anuluj);
            // The fill control is added before the bottom panel, so it docks last and takes only
            // the space the button strip leaves.
            Controls.Add(przedmiotDxControl);
            Controls.Add(przyciski);
            // Enter triggers OK and Esc triggers Anuluj.
            AcceptButton = ok;
            CancelButton = anuluj;
        }
    }
}
