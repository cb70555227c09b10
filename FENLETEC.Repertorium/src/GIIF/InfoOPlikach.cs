/*
 * Small window that lists each entry of the given ArrayList as one item, with a horizontal
 * scrollbar for long paths. The OK button docked at the bottom only closes the window.
 */
using System.Collections;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// A small window naming the GIIF files just written (full paths).
    /// </summary>
    public class InfoOPlikach : Form
    {
        public InfoOPlikach(ArrayList pliki)
        {
            Text = "Zapisane pliki GIIF";
            Width = 640;
            Height = 240;
            StartPosition = FormStartPosition.CenterScreen;
            ListBox lista = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
            foreach (object p in pliki)
                lista.Items.Add(p);
            Controls.Add(lista);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Close();
            Controls.Add(ok);
        }
    }
}
