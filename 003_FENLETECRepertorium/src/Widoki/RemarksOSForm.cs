using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>Editor of the remarks text of the OS (court fee) statement.</summary>
    public class RemarksOSForm : Form
    {
        readonly TextBox tekst = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, AcceptsReturn = true };

        /// <summary>The text as edited (read after OK).</summary>
        public string text => tekst.Text;

        public RemarksOSForm(string text)
        {
            Text = "Uwagi do zestawienia OS";
            ClientSize = new Size(480, 300);
            StartPosition = FormStartPosition.CenterParent;
            tekst.Text = text ?? "";
            var przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            przyciski.Controls.Add(anuluj);
            przyciski.Controls.Add(ok);
            Controls.Add(tekst);
            Controls.Add(przyciski);
            CancelButton = anuluj;
        }
    }
}
