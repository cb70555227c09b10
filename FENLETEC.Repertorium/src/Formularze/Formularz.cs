using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// Klasa szkieletowa 
    /// </summary>
    public class Formularz 
    {

        /// <summary>
        /// dokument do wydruku
        /// </summary>
        public PrintDocument drukowanyDokument;

        /// <summary>
        /// Dialog do okna podgladu
        /// </summary>
        protected System.Windows.Forms.PrintPreviewDialog dialogPodgladu;
        /// <summary>
        /// bitmapa tła
        /// </summary>
        protected Bitmap bitmapa;
        /// <summary>
        /// Zwykła czcionka
        /// </summary>
        protected Font czcionka;
        /// <summary>
        /// czcionka do patrzenia i wstawiania w miejsca np. PESEL
        /// </summary>
        protected Font czcionka2;
        /// <summary>
        /// zwykły pędzelek
        /// </summary>
        protected SolidBrush pedzel;
        /// <summary>
        /// Strumien do bitmapy
        /// </summary>
        protected System.IO.Stream strumien;
        /// <summary>
        /// zestaw
        /// </summary>
        protected System.Reflection.Assembly a;

        /// <summary>
        /// konstruktor klasy
        /// </summary>
        public Formularz()
        {
            drukowanyDokument = new PrintDocument();
            dialogPodgladu = new PrintPreviewDialog();
            czcionka = new Font("Arial", 13);
            czcionka2 = new Font("Arial", 6);
            pedzel = new SolidBrush(Color.Black);
            a = System.Reflection.Assembly.GetExecutingAssembly();

            drukowanyDokument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(DrukowanieFormularza_PrintPage);
            //ustawienia dialogu podgladu
            //dialogPodgladu
            dialogPodgladu.Document = drukowanyDokument;
            dialogPodgladu.WindowState = FormWindowState.Maximized;
            // The preview shows a single page at half zoom in a maximized window.
            dialogPodgladu.PrintPreviewControl.Columns = 1;
            dialogPodgladu.PrintPreviewControl.StartPage = 1;
            dialogPodgladu.PrintPreviewControl.Zoom = 0.5;
        }

        /// <summary>
        /// Metoda do wyświetlania okna z grafiką
        /// </summary>
        public void Podglad()
        {
            dialogPodgladu.ShowDialog();
        }

        private void DrukowanieFormularza_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The clip is set to the whole page, so ClipBounds in WpiszDane gives the full page
            // size and the positions based on fractions line up with the background.
            e.Graphics.SetClip(e.PageBounds);
            if (bitmapa != null)
            {
                // The background is stretched over the whole page before the data is drawn, so the
                // text appears on top of it.
                e.Graphics.DrawImage(bitmapa, e.Graphics.ClipBounds);
            }
            WpiszDane(e.Graphics);
            // Each form always prints as a single page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Subclasses draw their own data here. The base version draws nothing.
        /// </summary>
        public virtual void WpiszDane(Graphics grafika)
        {
        }

    }
}
