/*
 * Lets the user enter a licence key and accepts it only when FENLETEC.Classes.Licencja.Potwierdz
 * confirms it; an accepted key is then stored in a text file in the user's roaming application
 * data. The same file prefills the box and is read by the static IsKeyOk check. The dialog and the
 * check share no state except that file, so a key counts as registered only after Zatwierdz has
 * written it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FENLETEC.Controls.LicencjaForm
{
    /// <summary>
    /// Rejestracja programu kluczem licencyjnym. Klucz przyjmuje tylko potwierdzenie usługi licencji
    /// (CC2); bez niego żaden klucz nie przechodzi.
    /// </summary>
    public class KeyTest : Form
    {
        /// <summary>
        /// Per-user path under the ApplicationData folder; the FENLETEC subfolder may not exist
        /// until the first key is accepted.
        /// </summary>
        private static readonly string plikKlucza = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FENLETEC", "klucz.txt");

        private readonly TextBox kluczTB = new TextBox();

        public KeyTest()
        {
            Text = "Rejestracja programu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 110);
            var l = new Label { Text = "Klucz licencyjny:", AutoSize = true, Location = new Point(12, 15) };
            kluczTB.SetBounds(12, 35, 396, 22);
            // Prefills the stored key so a repeat registration starts from it; the box is empty
            // when no file exists.
            kluczTB.Text = Zapisany();
            var ok = new Button { Text = "OK", Location = new Point(252, 72) };
            var anuluj = new Button { Text = "Anuluj", Location = new Point(333, 72), DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so the window stays open after a rejected key;
            // Zatwierdz sets DialogResult only on success.
            ok.Click += (s, e) => Zatwierdz();
            Controls.AddRange(new Control[] { l, kluczTB, ok, anuluj });
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        /// <summary>Czy zapisany klucz jest potwierdzony przez serwer licencji.</summary>
        public static bool IsKeyOk()
        {
            string klucz = Zapisany();
            // The length test skips the confirmation call when no key is stored.
            return klucz.Length > 0 && FENLETEC.Classes.Licencja.Potwierdz(klucz);
        }

        private void Zatwierdz()
        {
            string klucz = kluczTB.Text.Trim();
            if (klucz.Length == 0 || !FENLETEC.Classes.Licencja.Potwierdz(klucz))
            {
                MessageBox.Show(this, "Serwer licencji nie potwierdził klucza.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // CreateDirectory does nothing when the folder already exists, and it makes sure the
            // write below does not fail for a missing FENLETEC folder.
            Directory.CreateDirectory(Path.GetDirectoryName(plikKlucza));
            File.WriteAllText(plikKlucza, klucz);
            DialogResult = DialogResult.OK;
        }

        private static string Zapisany()
        {
            // Trimmed so stray spaces or line breaks in the file do not change the key; read
            // errors are not caught here and reach the caller.
            return File.Exists(plikKlucza) ? File.ReadAllText(plikKlucza).Trim() : "";
        }
    }
}
