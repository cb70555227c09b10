/*
 * Asks which number the next invoice gets. The caller sets the last number through NumerFaktury
 * and the two candidates through the Kolejny properties; each candidate is kept in its radio
 * button's Tag and shown as the button's text. The new-year option is hidden when its candidate is
 * empty. Closing with OK overwrites NumerFaktury with the candidate of the checked, visible
 * button, while Cancel leaves the last number as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Faktura
{
    /// <summary>
    /// At the turn of the year: the next invoice number continues the old year's sequence or
    /// starts the new year at 1 (NumerFaktury holds the choice on OK).
    /// </summary>
    public class FakturaZmianaNumeracjiDialog : Form
    {
        private readonly Label infoL = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 40 };
        /// <summary>
        /// Checked from the start, so OK without a choice continues the old sequence.
        /// </summary>
        private readonly RadioButton tenSamRokRB = new RadioButton { Dock = DockStyle.Top, Checked = true };
        private readonly RadioButton nowyRokRB = new RadioButton { Dock = DockStyle.Top };

        public FakturaZmianaNumeracjiDialog()
        {
            Text = "Zmiana numeracji faktur";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 150);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(190, 115) };
            var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(275, 115) };
            Controls.Add(ok);
            Controls.Add(anuluj);
            // Top-docked controls stack in reverse order of adding, so infoL, added last, sits
            // highest, above tenSamRokRB, with nowyRokRB below it.
            Controls.Add(nowyRokRB);
            Controls.Add(tenSamRokRB);
            Controls.Add(infoL);
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        private string numerFaktury = "";
        /// <summary>The last number on entry; the chosen next number after OK.</summary>
        public string NumerFaktury
        {
            get { return numerFaktury; }
            // Null becomes an empty string. The setter also rewrites the info text, but
            // OnFormClosing assigns the field directly, so the label is not touched on close.
            set { numerFaktury = value ?? ""; infoL.Text = "Ostatnia faktura: " + numerFaktury + "\r\nNumer kolejnej faktury:"; }
        }

        public string NumerFakturyKolejnyTenSamRok
        {
            // An unset Tag yields an empty string.
            get { return (string)tenSamRokRB.Tag ?? ""; }
            set { tenSamRokRB.Tag = value; tenSamRokRB.Text = value; }
        }

        public string NumerFakturyKolejnyNowyRok
        {
            get { return (string)nowyRokRB.Tag ?? ""; }
            // An empty or null candidate hides the new-year choice.
            set { nowyRokRB.Tag = value; nowyRokRB.Text = value; nowyRokRB.Visible = !string.IsNullOrEmpty(value); }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                numerFaktury = nowyRokRB.Checked && nowyRokRB.Visible ? NumerFakturyKolejnyNowyRok : NumerFakturyKolejnyTenSamRok;
            base.OnFormClosing(e);
        }
    }
}
