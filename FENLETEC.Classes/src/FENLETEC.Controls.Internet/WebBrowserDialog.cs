/*
 * Shows a web address as a clickable link in a small modal window and hands it to the operating
 * system when clicked. Call ShowDialog(url) rather than the inherited overload so the link text is
 * set before the window opens.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls.Internet
{
    /// <summary>
    /// Okno strony internetowej: adres z przyciskiem otwarcia w przeglądarce systemowej.
    /// </summary>
    public class WebBrowserDialog : Form
    {
        private readonly LinkLabel link = new LinkLabel();

        public WebBrowserDialog()
        {
            Text = "Strona internetowa";
            Size = new Size(500, 130);
            StartPosition = FormStartPosition.CenterParent;
            link.Location = new Point(12, 15);
            link.Size = new Size(460, 40);
            link.LinkClicked += (s, e) => Otworz();
            var zamknij = new Button { Text = "Zamknij", Location = new Point(390, 60), DialogResult = DialogResult.Cancel };
            Controls.Add(link);
            Controls.Add(zamknij);
            CancelButton = zamknij;
        }

        public DialogResult ShowDialog(string url)
        {
            // A null address becomes an empty link; clicking it then makes Process.Start throw,
            // and Otworz reports that in a message box.
            link.Text = url ?? "";
            return ShowDialog();
        }

        private void Otworz()
        {
            try
            {
                // UseShellExecute lets the shell pick the program registered for the address, such
                // as the default browser; without it the text would be started as an executable
                // path.
                Process.Start(new ProcessStartInfo(link.Text) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Nie można otworzyć strony: " + ex.Message);
            }
        }
    }
}
