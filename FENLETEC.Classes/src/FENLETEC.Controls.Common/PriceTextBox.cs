using System;
using System.Globalization;
using System.Windows.Forms;

namespace FENLETEC.Controls.Common
{
    /// <summary>
    /// Pole tekstowe kwoty: przyjmuje cyfry i separator dziesiętny, pokazuje wartość z dwoma miejscami po przecinku.
    /// </summary>
    public class PriceTextBox : TextBox
    {
        public enum ControlShowZeroEnum { With_Zero, Without_Zero }

        private ControlShowZeroEnum showZero = ControlShowZeroEnum.With_Zero;

        public PriceTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
            In = true;
        }

        /// <summary>Czy pole przyjmuje wpisywanie kwoty (filtr znaków).</summary>
        public bool In { get; set; }

        public ControlShowZeroEnum ShowZero
        {
            get { return showZero; }
            set { showZero = value; Value = Value; }
        }

        public double Value
        {
            get { return Parse(Text); }
            set { Text = Format(value); }
        }

        internal static double Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return 0;
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string t = text.Replace(" ", "").Replace("\u00a0", "").Replace(".", sep).Replace(",", sep);
            double d;
            return double.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0;
        }

        private string Format(double value)
        {
            if (value == 0 && showZero == ControlShowZeroEnum.Without_Zero) return "";
            return Math.Round(value, 2).ToString("0.00", CultureInfo.CurrentCulture);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (In && !ReadOnly && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != ',' && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!ReadOnly) Value = Value;
            base.OnLeave(e);
        }
    }
}
