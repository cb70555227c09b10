/*
 * Progress window for work running on the UI thread. Start resets and shows it, and Update moves
 * the bar. Both call Application.DoEvents, which lets the window repaint and lets a click on
 * Przerwij set Cencel. The caller has to check Cencel between steps.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENLETEC.Controls.Dex
{
    /// <summary>
    /// Okno postępu długiej operacji wykonywanej w wątku okna: Start, Update, Cencel (przerwanie), Close.
    /// </summary>
    public class ProgressEx : XtraForm
    {
        private readonly ProgressBar bar = new ProgressBar();
        private readonly Label opis = new Label();
        private readonly Button przerwij = new Button();

        public ProgressEx()
        {
            Size = new Size(420, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            opis.SetBounds(12, 10, 380, 20);
            bar.SetBounds(12, 34, 380, 20);
            przerwij.SetBounds(317, 62, 75, 23);
            przerwij.Text = "Przerwij";
            przerwij.Click += (s, e) => { Cencel = true; przerwij.Enabled = false; };
            Controls.AddRange(new Control[] { opis, bar, przerwij });
        }

        /// <summary>Czy użytkownik przerwał operację.</summary>
        public bool Cencel { get; private set; }

        public void Start(int min, int max, string text)
        {
            Cencel = false;
            bar.Minimum = min;
            // Keeps Maximum above Minimum, so Start(0, 0, text) gives a range of 0 to 1.
            bar.Maximum = max > min ? max : min + 1;
            bar.Value = min;
            Text = opis.Text = text;
            Show();
            Application.DoEvents();
        }

        public void Update(int value)
        {
            // Clamps the value to the range: with a maximum of 100, Update(150) shows 100.
            bar.Value = value < bar.Minimum ? bar.Minimum : value > bar.Maximum ? bar.Maximum : value;
            Application.DoEvents();
        }
    }
}
