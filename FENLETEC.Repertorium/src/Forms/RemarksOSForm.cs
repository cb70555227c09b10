/*
 * Dialog for editing the remarks text. The public text field starts as the passed text and is
 * replaced with the box content only when OK is clicked, so after Cancel or closing the window it
 * still holds the original.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Forms
{
    /// <summary>Edycja tekstu uwag do zestawienia opłaty skarbowej; po OK tekst jest w polu text.</summary>
    public class RemarksOSForm : Form
    {
        public string text;
        private readonly TextBox tekstTB = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, AcceptsReturn = true };

        public RemarksOSForm(string tekst)
        {
            Text = "Uwagi do zestawienia opłaty skarbowej";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 260);
            text = tekst;
            tekstTB.Text = tekst;
            FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Button anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            // The text is copied in the click handler, before the OK result set on the button
            // closes the form.
            ok.Click += (s, e) => text = tekstTB.Text;
            przyciski.Controls.AddRange(new Control[] { anuluj, ok });
            Controls.Add(tekstTB);
            Controls.Add(przyciski);
            CancelButton = anuluj;
        }
    }
}
