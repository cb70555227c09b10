/*
 * A resizable window that shows XML in a monospaced, unwrapped, editable text box. The Zapisz
 * button passes the current text to SaveXml subscribers; it neither closes the window nor saves
 * anything itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    public delegate void SaveEventHandler(string xml);

    /// <summary>
    /// Podgląd i edycja tekstu XML; "Zapisz" przekazuje tekst w zdarzeniu SaveXml.
    /// </summary>
    public class XmlViewer : Form
    {
        private readonly TextBox xmlTB = new TextBox();

        public event SaveEventHandler SaveXml;

        public XmlViewer(string xml) : this(xml, "") { }

        public XmlViewer(string xml, string title)
        {
            Text = string.IsNullOrEmpty(title) ? "XML" : title;
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            xmlTB.Multiline = true;
            xmlTB.ScrollBars = ScrollBars.Both;
            xmlTB.WordWrap = false;
            xmlTB.Dock = DockStyle.Fill;
            xmlTB.Font = new Font(FontFamily.GenericMonospace, 9f);
            // A WinForms TextBox breaks lines only on CRLF, so CRLF is first reduced to LF to
            // avoid doubling and then every LF becomes CRLF; null shows as empty text.
            xmlTB.Text = (xml ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var zamknij = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
            var zapisz = new Button { Text = "Zapisz" };
            zapisz.Click += (s, e) => SaveXml?.Invoke(xmlTB.Text);
            // With right-to-left flow, the first button added, Zamknij, ends up at the far right.
            panel.Controls.Add(zamknij);
            panel.Controls.Add(zapisz);
            Controls.Add(xmlTB);
            Controls.Add(panel);
            CancelButton = zamknij;
        }
    }
}
