/*
 * Fee calculator panels, one row each. The base panel lays out a title, amount boxes and radio
 * groups and reports any edit through one event. Each subclass overrides Przelicz to turn
 * WartoscPrzedmiotu and its own controls into one of the Kwota properties. Recalculation is
 * pulled, not pushed: edits only raise OnAnyValueChanged, so the host must set WartoscPrzedmiotu
 * and then call Przelicz before reading the amounts. The tiered formulas are piecewise linear and
 * are rounded either to grosze or up to 10 groszy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Controls.Common;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Panel kalkulatora opłat bez opłaty; podstawa pozostałych paneli. Przelicz liczy kwoty z wartości
    /// przedmiotu i pól panelu, każda zmiana pola zgłasza OnAnyValueChanged.
    /// </summary>
    public class CalcBrakPanel : UserControl
    {
        protected readonly Label tytulLabel = new Label { AutoSize = true, Location = new Point(4, 6) };
        /// <summary>
        /// Left edge of the next field added by PoleKwoty. It starts right of the title and moves
        /// 220 px per field, so a second field's label lands at 420.
        /// </summary>
        private int x = 200;

        public event EventHandler OnAnyValueChanged;

        public CalcBrakPanel()
        {
            tytulLabel.Text = "Brak opłaty";
            Controls.Add(tytulLabel);
            Size = new Size(779, 27);
        }

        /// <summary>
        /// Setting it raises no event and recalculates nothing; call Przelicz after changing it.
        /// </summary>
        public double WartoscPrzedmiotu { get; set; }

        /// <summary>
        /// Each subclass fills only its own amount; the others stay 0.
        /// </summary>
        public double KwotaNotarialna { get; protected set; }
        public double KwotaWypisy { get; protected set; }
        public double KwotaKW { get; protected set; }
        public double KwotaInna { get; protected set; }
        public double KwotaPCC { get; protected set; }
        public double KwotaSD { get; protected set; }
        public double KwotaSkarbowa { get; protected set; }
        public double KwotaSadowa { get; protected set; }

        /// <summary>Liczy kwoty panelu.</summary>
        public virtual void Przelicz()
        {
        }

        protected void Zmiana(object sender, EventArgs e)
        {
            // Reports the panel as the sender, not the control that changed.
            OnAnyValueChanged?.Invoke(this, e);
        }

        /// <summary>Dodaje w wierszu panelu etykietę i pole kwoty.</summary>
        protected PriceTextBox PoleKwoty(string etykieta, int y = 3)
        {
            var l = new Label { Text = etykieta, AutoSize = true, Location = new Point(x, y + 3) };
            var p = new PriceTextBox { Location = new Point(x + 110, y), Size = new Size(90, 20), Value = 0 };
            p.TextChanged += Zmiana;
            Controls.Add(l);
            Controls.Add(p);
            x += 220;
            return p;
        }

        /// <summary>Dodaje w wierszu panelu przyciski wyboru; pierwszy zaznaczony.</summary>
        protected RadioButton[] Wybor(int y, params string[] opcje)
        {
            var rb = new RadioButton[opcje.Length];
            // Grouping the buttons in their own panel makes them exclusive among themselves only.
            var grupa = new Panel { Location = new Point(200, y), Size = new Size(570, 22) };
            for (int i = 0; i < opcje.Length; i++)
            {
                rb[i] = new RadioButton { Text = opcje[i], AutoSize = true, Location = new Point(i * 110, 1), Checked = i == 0 };
                // CheckedChanged fires both on the button being cleared and on the one being set;
                // reacting only to the set one gives one change per switch.
                rb[i].CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) Zmiana(s, e); };
                grupa.Controls.Add(rb[i]);
            }
            Controls.Add(grupa);
            return rb;
        }

        /// <summary>Zaokrąglenie w górę do 10 groszy.</summary>
        protected static double RoundUp(double kwota)
        {
            // Rounding to 6 places first removes binary noise, so a value just above a whole
            // number of tenths does not climb an extra 10 groszy; e.g. 1234.56 becomes 12345.6,
            // then 12346, then 1234.60.
            return Math.Ceiling(Math.Round(kwota * 10, 6)) / 10;
        }
    }

    /// <summary>Taksa notarialna od wartości przedmiotu (maksymalna lub jej część).</summary>
    public class CalcOplataNotPanel : CalcBrakPanel
    {
        private readonly RadioButton[] czesc;

        public CalcOplataNotPanel()
        {
            tytulLabel.Text = "Taksa notarialna";
            czesc = Wybor(3, "maksymalna", "1/2", "1/4", "1/10");
            Size = new Size(779, 53);
        }

        public override void Przelicz()
        {
            double w = WartoscPrzedmiotu, t;
            // The tiers join exactly at their limits (10000 gives 310 either way). E.g. 50000
            // falls in the 30000 to 60000 tier: 710 + 0.01 × 20000 = 910. Values below 3000,
            // including negatives, give 100.
            if (w < 3000) t = 100;
            else if (w < 10000) t = 100 + 0.03 * (w - 3000);
            else if (w < 30000) t = 310 + 0.02 * (w - 10000);
            else if (w < 60000) t = 710 + 0.01 * (w - 30000);
            else if (w < 1000000) t = 1010 + 0.004 * (w - 60000);
            else if (w < 2000000) t = 4770 + 0.002 * (w - 1000000);
            else t = 6770 + 0.0025 * (w - 2000000);
            // The cap is reached from 3,292,000 and applies before the fraction, so 1/10 yields at
            // most 1000.
            if (t > 10000) t = 10000;
            int[] dzielnik = { 1, 2, 4, 10 };
            // Only the checked radio divides; e.g. 910 with "1/2" gives 455.
            for (int i = 0; i < czesc.Length; i++)
                if (czesc[i].Checked) t /= dzielnik[i];
            KwotaNotarialna = Math.Round(t, 2);
        }
    }

    /// <summary>Wypisy: liczba stron razy stawka za stronę.</summary>
    public class CalcWypisyPanel : CalcBrakPanel
    {
        private readonly NumericUpDown strony = new NumericUpDown { Location = new Point(310, 3), Size = new Size(90, 20), Maximum = 100000 };
        private readonly PriceTextBox stawka;

        public CalcWypisyPanel()
        {
            tytulLabel.Text = "Wypisy";
            Controls.Add(new Label { Text = "Liczba stron", AutoSize = true, Location = new Point(200, 6) });
            Controls.Add(strony);
            strony.ValueChanged += Zmiana;
            stawka = new PriceTextBox { Location = new Point(530, 3), Size = new Size(90, 20), Value = 6 };
            Controls.Add(new Label { Text = "Stawka za stronę", AutoSize = true, Location = new Point(420, 6) });
            Controls.Add(stawka);
            stawka.TextChanged += Zmiana;
        }

        public override void Przelicz()
        {
            // The decimal page count is converted to double; e.g. 10 pages at the default rate of
            // 6 give 60.
            KwotaWypisy = Math.Round((double)strony.Value * stawka.Value, 2);
        }
    }

    /// <summary>Opłata za wpis w księdze wieczystej (kwota stała).</summary>
    public class CalcOplataKWPanel : CalcBrakPanel
    {
        private readonly PriceTextBox kwota;

        public CalcOplataKWPanel()
        {
            tytulLabel.Text = "Opłata za wpis w KW";
            kwota = PoleKwoty("Kwota");
        }

        /// <summary>
        /// Copies the typed amount without rounding.
        /// </summary>
        public override void Przelicz() { KwotaKW = kwota.Value; }
    }

    /// <summary>Podatek od czynności cywilnoprawnych: 1% lub 2% wartości przedmiotu.</summary>
    public class CalcOplataPCCPanel : CalcBrakPanel
    {
        private readonly RadioButton[] stawka;

        public CalcOplataPCCPanel()
        {
            tytulLabel.Text = "Podatek PCC";
            stawka = Wybor(3, "2%", "1%");
            Size = new Size(779, 50);
        }

        public override void Przelicz()
        {
            // Rounded up to 10 groszy: 12345 at 1% is 123.45, stored as 123.50.
            KwotaPCC = RoundUp(WartoscPrzedmiotu * (stawka[0].Checked ? 0.02 : 0.01));
        }
    }

    /// <summary>Opłata sądowa stosunkowa od wartości przedmiotu (najmniej 30 zł, najwyżej 100 000 zł).</summary>
    public class CalcOplataSadPanel : CalcBrakPanel
    {
        private readonly RadioButton[] czesc;

        public CalcOplataSadPanel()
        {
            tytulLabel.Text = "Opłata sądowa";
            czesc = Wybor(3, "cała", "1/5", "1/10", "1/20");
            Size = new Size(779, 56);
        }

        public override void Przelicz()
        {
            double w = WartoscPrzedmiotu, o = 0;
            // The tiers join at their limits (10000 gives 800, 50000 gives 3600, 100000 gives
            // 6600); e.g. 30000 gives 800 + 0.07 × 20000 = 2200. Negative values match no tier and
            // leave 0, which the minimum below raises to 30.
            if (w >= 0 && w < 10000) o = Math.Max(30, 0.08 * w);
            else if (w >= 10000 && w < 50000) o = 800 + 0.07 * (w - 10000);
            else if (w >= 50000 && w < 100000) o = 3600 + 0.06 * (w - 50000);
            else if (w >= 100000) o = 6600 + 0.05 * (w - 100000);
            // The cap is reached from 1,968,000 and applies before the fraction.
            if (o > 100000) o = 100000;
            int[] dzielnik = { 1, 5, 10, 20 };
            for (int i = 0; i < czesc.Length; i++)
                if (czesc[i].Checked) o /= dzielnik[i];
            // The 30 minimum applies after the fraction; e.g. 5000 gives 400, and with 1/20 it
            // gives 20, which is raised to 30.
            if (o < 30) o = 30;
            KwotaSadowa = RoundUp(o);
        }
    }

    /// <summary>Podatek od spadków i darowizn według grupy podatkowej.</summary>
    public class CalcOplataSDPanel : CalcBrakPanel
    {
        private readonly RadioButton[] grupa;

        public CalcOplataSDPanel()
        {
            tytulLabel.Text = "Podatek od darowizn";
            grupa = Wybor(3, "I grupa", "II grupa", "III grupa");
            Size = new Size(779, 56);
        }

        public override void Przelicz()
        {
            double w = WartoscPrzedmiotu, p;
            // Each row is one tax group: first-tier rate, tax at 10278, second-tier rate, tax at
            // 20556, third-tier rate.
            double[][] progi =
            {
                new[] { 0.03, 308.3, 0.05, 822.2, 0.07 },
                new[] { 0.07, 719.5, 0.09, 1644.5, 0.12 },
                new[] { 0.12, 1233.4, 0.16, 2877.9, 0.20 }
            };
            double[] g = progi[grupa[1].Checked ? 1 : grupa[2].Checked ? 2 : 0];
            // E.g. group III and 30000 fall in the last tier: 2877.9 + 0.20 × 9444 = 4766.70.
            if (w <= 10278) p = g[0] * w;
            else if (w <= 20556) p = g[1] + g[2] * (w - 10278);
            else p = g[3] + g[4] * (w - 20556);
            KwotaSD = Math.Round(p, 2);
        }
    }

    /// <summary>Opłata skarbowa (kwota stała).</summary>
    public class CalcOplataSkarbPanel : CalcBrakPanel
    {
        private readonly PriceTextBox kwota;

        public CalcOplataSkarbPanel()
        {
            tytulLabel.Text = "Opłata skarbowa";
            kwota = PoleKwoty("Kwota");
        }

        public override void Przelicz() { KwotaSkarbowa = kwota.Value; }
    }

    /// <summary>Inna opłata (kwota stała).</summary>
    public class CalcInnePanel : CalcBrakPanel
    {
        private readonly PriceTextBox kwota;

        public CalcInnePanel()
        {
            tytulLabel.Text = "Inna opłata";
            kwota = PoleKwoty("Kwota");
        }

        public override void Przelicz() { KwotaInna = kwota.Value; }
    }
}
