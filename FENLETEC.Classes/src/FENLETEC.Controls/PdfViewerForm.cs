/*
 * Small fixed-size dialog that holds a PDF as bytes. It shows only the byte count and offers two
 * actions: saving the bytes to a chosen file, or opening them in the program the system associates
 * with .pdf. Both actions write the same in-memory array unchanged, and opening goes through a
 * uniquely named temporary file.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Okno dokumentu PDF: zapis do pliku albo otwarcie w programie systemowym (bez własnego podglądu stron).
    /// </summary>
    public class PdfViewerForm : Form
    {
        private readonly byte[] pdf;

        public PdfViewerForm(byte[] pdf)
        {
            // Null becomes an empty array, so the size label and both writes work with zero bytes.
            this.pdf = pdf ?? new byte[0];
            Text = "Dokument PDF";
            Size = new Size(420, 150);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var info = new Label { Text = "Dokument PDF, rozmiar " + this.pdf.Length + " B.", AutoSize = true, Location = new Point(12, 15) };
            var zapisz = new Button { Text = "Zapisz...", Location = new Point(12, 60), Size = new Size(100, 25) };
            var otworz = new Button { Text = "Otwórz", Location = new Point(120, 60), Size = new Size(100, 25) };
            var zamknij = new Button { Text = "Zamknij", Location = new Point(300, 60), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            zapisz.Click += (s, e) => Zapisz();
            otworz.Click += (s, e) => Otworz();
            Controls.AddRange(new Control[] { info, zapisz, otworz, zamknij });
            // Escape and the Zamknij button close the dialog through CancelButton and
            // DialogResult.Cancel, with no click handler needed.
            CancelButton = zamknij;
        }

        private void Zapisz()
        {
            using (var dlg = new SaveFileDialog { Filter = "Pliki PDF (*.pdf)|*.pdf", DefaultExt = "pdf" })
            {
                // Cancelling the file dialog writes nothing.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllBytes(dlg.FileName, pdf);
            }
        }

        private void Otworz()
        {
            // A fresh GUID per call gives every opening its own file, so a copy already open in
            // another program is never overwritten.
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(plik, pdf);
            try
            {
                // Shell execution lets the system choose the program registered for .pdf; any
                // failure is shown in a message box together with the temporary path.
                Process.Start(new ProcessStartInfo(plik) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Nie można otworzyć pliku " + plik + ": " + ex.Message);
            }
        }
    }
}
