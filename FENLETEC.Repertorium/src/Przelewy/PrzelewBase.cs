/*
 * Base user control for transfer forms: it holds the fonts, brush, bitmap and graphics that
 * subclasses draw with, plus a print document and two dialogs. The constructor connects one
 * PrintDocument to both the preview and the print dialog, so both work on the same document and
 * printer settings. Podglad shows the preview, and Drukuj asks for a printer and then prints.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Przelewy
{
    public class PrzelewBase : UserControl
    {
        /// <summary>
        /// Set only by Podglad. Drukuj also clears it when it is called while it is true.
        /// </summary>
        protected bool podglad;
        protected float dlPolaMax;
        protected Bitmap tlo;
        protected Font czcionkaDuza;
        protected Font czcionkaSrednia;
        protected Font czcionkaMala;
        protected SolidBrush pedzel;
        protected Graphics grafikaObrazu;
        protected RectangleF[] rectangles;

        protected System.Drawing.Printing.PrintDocument drukowanyDokument;
        protected PrintPreviewDialog dialogPodgladu;
        protected PrintDialog dialogDrukowania;

        public PrzelewBase()
        {
            podglad = false;
            pedzel = new SolidBrush(Color.Black);
            drukowanyDokument = new PrintDocument();
            dialogPodgladu = new PrintPreviewDialog();
            dialogDrukowania = new PrintDialog();
            drukowanyDokument.BeginPrint +=
                new PrintEventHandler(PrzelewBase_BeginPrint);
            // Both dialogs share this one document, so the printer chosen in the print dialog is
            // the one that Print later uses.
            dialogDrukowania.Document = drukowanyDokument;
            dialogPodgladu.Document = drukowanyDokument;
            dialogPodgladu.WindowState = FormWindowState.Maximized;
            // The preview shows one page at a time, from page 1, at half size.
            dialogPodgladu.PrintPreviewControl.Columns = 1;
            dialogPodgladu.PrintPreviewControl.StartPage = 1;
            dialogPodgladu.PrintPreviewControl.Zoom = 0.5;

        }

        /// <summary>
        /// These virtual hooks do nothing here, so they have no effect unless a subclass overrides
        /// them.
        /// </summary>
        public virtual void DoPaneluPrzelewu(Przelew przelew)
        {
        }

        public virtual void DoPrzelewu(Przelew przelew)
        {
        }

        public virtual void ResetImage()
        {
        }

        /// <summary>
        /// podglad stays true only while the preview dialog is open. The document gets its print
        /// controller back afterwards (Mono's preview leaves its own on it, so Drukuj would print
        /// into a preview).
        /// </summary>
        public void Podglad()
        {
            podglad = true;
            PrintController kontroler = drukowanyDokument.PrintController;
            dialogPodgladu.ShowDialog();
            drukowanyDokument.PrintController = kontroler;
            podglad = false;
        }

        public void Drukuj()
        {
            // Both branches print only when the dialog returns OK. The else branch also resets
            // podglad.
            if (!podglad)
            {
                if (dialogDrukowania.ShowDialog() == DialogResult.OK)
                {
                    drukowanyDokument.Print();
                }
            }
            else
            {
                if (dialogDrukowania.ShowDialog() == DialogResult.OK)
                {
                    drukowanyDokument.Print();
                }
                podglad = false;
            }
        }

        /// <summary>
        /// Subscribed to BeginPrint in the constructor, but it is empty here.
        /// </summary>
        protected void PrzelewBase_BeginPrint
            (object sender, PrintEventArgs e)
        {
        }
    }
}
