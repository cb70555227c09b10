/*
 * Shows three amounts, for fees, copies and the total, as labels stacked from top to bottom. Each
 * setter stores its value and redraws all three labels. The total is whatever the caller sets; it
 * is not computed from the other two.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Podgląd sum kontrolnych czynności: opłaty, wypisy i razem.
    /// </summary>
    public class SumaKontrolnaCzynnosciView : UserControl
    {
        private readonly Label oplatyLabel = new Label();
        private readonly Label wypisyLabel = new Label();
        private readonly Label czynnoscLabel = new Label();
        private double oplaty, wypisy, czynnosc;

        public SumaKontrolnaCzynnosciView()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            foreach (var l in new[] { oplatyLabel, wypisyLabel, czynnoscLabel })
            {
                l.AutoSize = true;
                panel.Controls.Add(l);
            }
            Controls.Add(panel);
            Size = new Size(200, 60);
            // Runs once so the labels show zero amounts before any value is set.
            Odswiez();
        }

        public double OplatyValue { get { return oplaty; } set { oplaty = value; Odswiez(); } }

        public double WypisyValue { get { return wypisy; } set { wypisy = value; Odswiez(); } }

        public double CzynnoscValue { get { return czynnosc; } set { czynnosc = value; Odswiez(); } }

        private void Odswiez()
        {
            // N2 with the current culture gives two decimals and group separators, e.g. 1234.5
            // shows as "1 234,50" under Polish settings.
            oplatyLabel.Text = "Opłaty: " + oplaty.ToString("N2", CultureInfo.CurrentCulture);
            wypisyLabel.Text = "Wypisy: " + wypisy.ToString("N2", CultureInfo.CurrentCulture);
            czynnoscLabel.Text = "Razem: " + czynnosc.ToString("N2", CultureInfo.CurrentCulture);
        }
    }
}
