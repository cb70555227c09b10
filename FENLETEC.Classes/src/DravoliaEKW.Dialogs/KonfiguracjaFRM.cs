/*
 * Edits an eKW configuration object in place: UstawDane copies its certificate path, password and
 * office address into seven text boxes, and DajZaktualizowaneDane writes the boxes back into that
 * same object and returns it. UstawDane must come first, because DajZaktualizowaneDane writes
 * through the stored reference, which is null until then. Anuluj tells the caller how the window
 * was left, and only the OK button clears it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DravoliaEKW.Dialogs
{
    using FENLETEC.Classes.Configuration.eKW;

    /// <summary>Ustawienia eKW: certyfikat podpisu i siedziba kancelarii.</summary>
    public class KonfiguracjaFRM : Form
    {
        /// <summary>
        /// The instance given to UstawDane. DajZaktualizowaneDane changes and returns this same
        /// object rather than a copy.
        /// </summary>
        private EkwConfiguration.EkwKonfig konfig;
        private readonly TextBox certTB = new TextBox(), hasloTB = new TextBox { UseSystemPasswordChar = true }, kodTB = new TextBox(),
            miastoTB = new TextBox(), ulicaTB = new TextBox(), domTB = new TextBox(), lokalTB = new TextBox();

        /// <summary>
        /// Starts true, so closing by the Anuluj button, by Escape or by the window's close box all
        /// read as cancelled. Only OK sets it to false.
        /// </summary>
        public bool Anuluj { get; private set; } = true;

        public KonfiguracjaFRM()
        {
            Text = "Ustawienia eKW";
            ClientSize = new Size(380, 250);
            StartPosition = FormStartPosition.CenterScreen;
            // Rows are 28 px apart, with each label 3 px lower so it lines up with its box. The
            // seventh row starts at 8 + 6 * 28 = 176 and ends at 198, above the buttons at 215.
            int y = 8;
            foreach (var p in new[] { ("Certyfikat", certTB), ("Hasło", hasloTB), ("Kod pocztowy", kodTB), ("Miejscowość", miastoTB),
                ("Ulica", ulicaTB), ("Nr domu", domTB), ("Nr lokalu", lokalTB) })
            {
                Controls.Add(new Label { Text = p.Item1, AutoSize = true, Location = new Point(8, y + 3) });
                p.Item2.SetBounds(120, y, 250, 22);
                Controls.Add(p.Item2);
                y += 28;
            }
            var ok = new Button { Text = "OK", Location = new Point(214, 215) };
            var anuluj = new Button { Text = "Anuluj", Location = new Point(295, 215), DialogResult = DialogResult.Cancel };
            // Anuluj is cleared before Close, so a caller that reads it after the window closes
            // sees false.
            ok.Click += (s, e) => { Anuluj = false; Close(); };
            Controls.Add(ok);
            Controls.Add(anuluj);
            // Escape clicks anuluj, whose DialogResult closes the window with Anuluj still true.
            CancelButton = anuluj;
        }

        public void UstawDane(EkwConfiguration.EkwKonfig konfig)
        {
            this.konfig = konfig;
            certTB.Text = konfig.CertPath; hasloTB.Text = konfig.CertPaswd;
            kodTB.Text = konfig.siedziba.Kod; miastoTB.Text = konfig.siedziba.Miasto; ulicaTB.Text = konfig.siedziba.Ulica;
            domTB.Text = konfig.siedziba.NrDomu; lokalTB.Text = konfig.siedziba.NrLokalu;
        }

        public EkwConfiguration.EkwKonfig DajZaktualizowaneDane()
        {
            // Only runs once UstawDane has stored konfig. The caller gets back the object it
            // passed in, now holding the edited values.
            konfig.CertPath = certTB.Text; konfig.CertPaswd = hasloTB.Text;
            konfig.siedziba.Kod = kodTB.Text; konfig.siedziba.Miasto = miastoTB.Text; konfig.siedziba.Ulica = ulicaTB.Text;
            konfig.siedziba.NrDomu = domTB.Text; konfig.siedziba.NrLokalu = lokalTB.Text;
            return konfig;
        }
    }
}
