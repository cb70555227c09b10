/*
 * Dialog that edits two sets of page margins, one for side A and one for side B, each as four
 * numeric fields in hundredths of an inch. The caller assigns MarginesyA and MarginesyB before
 * showing the dialog, which copies the values into the fields. After OK the caller reads the same
 * properties back, and each read builds a fresh Margins from the current field values. The index
 * order left, right, top, bottom is shared by the labels, Get and Set.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Forms
{
    /// <summary>
    /// Okno marginesów stron A i B repertorium A (lewy, prawy, górny, dolny, w setnych częściach cala).
    /// </summary>
    public sealed class MarginesyRepAB : Form
    {
        private readonly NumericUpDown[] a = new NumericUpDown[4];
        private readonly NumericUpDown[] b = new NumericUpDown[4];

        public MarginesyRepAB()
        {
            Text = "Marginesy repertorium A";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(330, 185);
            string[] nazwy = { "Lewy", "Prawy", "Górny", "Dolny" };
            Controls.Add(new Label { Text = "Strona A", Location = new Point(110, 8), AutoSize = true });
            Controls.Add(new Label { Text = "Strona B", Location = new Point(220, 8), AutoSize = true });
            for (int i = 0; i < 4; i++)
            {
                Controls.Add(new Label { Text = nazwy[i], Location = new Point(12, 34 + i * 28), AutoSize = true });
                // Rows are 28 pixels apart, with each label 4 pixels lower than its boxes, so row
                // 2 has its boxes at y 86 and its label at 90. A maximum of 1000 and the default
                // minimum of 0 limit each margin to the range 0 to 10 inches.
                a[i] = new NumericUpDown { Maximum = 1000, Location = new Point(110, 30 + i * 28), Width = 90 };
                b[i] = new NumericUpDown { Maximum = 1000, Location = new Point(220, 30 + i * 28), Width = 90 };
                Controls.Add(a[i]);
                Controls.Add(b[i]);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(140, 150) };
            Button anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(235, 150) };
            Controls.Add(ok);
            Controls.Add(anuluj);
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        public Margins MarginesyA
        {
            get { return Get(a); }
            set { Set(a, value); }
        }

        public Margins MarginesyB
        {
            get { return Get(b); }
            set { Set(b, value); }
        }

        private static Margins Get(NumericUpDown[] n)
        {
            // The decimal values are cast to int, and with the default of zero decimal places the
            // fields only hold whole numbers.
            return new Margins((int)n[0].Value, (int)n[1].Value, (int)n[2].Value, (int)n[3].Value);
        }

        private static void Set(NumericUpDown[] n, Margins m)
        {
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside 0..1000, so a
            // negative margin or one above ten inches cannot be loaded.
            n[0].Value = m.Left;
            n[1].Value = m.Right;
            n[2].Value = m.Top;
            n[3].Value = m.Bottom;
        }
    }
}
