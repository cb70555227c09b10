using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Page set-up of the prints the program sends to a printer itself.
    /// </summary>
    public static class PrinterPage
    {
        /// <summary>
        /// Added to a document's PrintPage before its drawing handler (or called first in it): under
        /// Mono the text of a printer page in hundredths of an inch is drawn as if in points (larger,
        /// away from its place, clipped off), so a printer page is set in points scaled to
        /// hundredths, as a preview lays it out. A preview page stays as it is.
        /// </summary>
        public static void InPoints(object sender, PrintPageEventArgs e)
        {
            if (((PrintDocument)sender).PrintController.IsPreview) return;
            e.Graphics.PageUnit = GraphicsUnit.Point;
            e.Graphics.Transform = new Matrix(0.72F, 0F, 0F, 0.72F, 0F, 0F);
        }
    }
}
