using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Forms
{
    /// <summary>
    /// Margins (left, right, top, bottom) of the repertory books A and B prints.
    /// </summary>
    public class MarginesyRepAB : Form
    {
        readonly NumericUpDown[] a = new NumericUpDown[4], b = new NumericUpDown[4];

        public MarginesyRepAB()
        {
            Text = "Marginesy wydruku repertorium";
            ClientSize = new Size(330, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            string[] nazwy = { "Lewy", "Prawy", "Górny", "Dolny" };
            Controls.Add(new Label { Text = "Repertorium A", Location = new Point(110, 8), AutoSize = true });
            Controls.Add(new Label { Text = "Repertorium B", Location = new Point(220, 8), AutoSize = true });
            for (int i = 0; i < 4; i++)
            {
                Controls.Add(new Label { Text = nazwy[i], Location = new Point(10, 33 + i * 28), AutoSize = true });
                a[i] = new NumericUpDown { Maximum = 500, Location = new Point(110, 30 + i * 28), Width = 90 };
                b[i] = new NumericUpDown { Maximum = 500, Location = new Point(220, 30 + i * 28), Width = 90 };
                Controls.Add(a[i]);
                Controls.Add(b[i]);
            }
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(140, 150) };
            var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(230, 150) };
            Controls.Add(ok);
            Controls.Add(anuluj);
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        static Margins Get(NumericUpDown[] n) => new Margins((int)n[0].Value, (int)n[1].Value, (int)n[2].Value, (int)n[3].Value);

        static void Set(NumericUpDown[] n, Margins m)
        {
            int[] v = { m.Left, m.Right, m.Top, m.Bottom };
            for (int i = 0; i < 4; i++) n[i].Value = System.Math.Max(0, System.Math.Min(500, v[i]));
        }

        public Margins MarginesyA { get => Get(a); set => Set(a, value); }
        public Margins MarginesyB { get => Get(b); set => Set(b, value); }
    }
}
