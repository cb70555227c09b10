using System;
using System.Windows.Forms;

namespace FENLETEC.Controls.Common
{
    /// <summary>
    /// Pole tekstowe liczby całkowitej: przyjmuje tylko cyfry.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public NumericTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
            In = true;
        }

        /// <summary>Czy pole przyjmuje wpisywanie liczby (filtr znaków).</summary>
        public bool In { get; set; }

        public int Value
        {
            get
            {
                int v;
                return int.TryParse(Text.Trim(), out v) ? v : 0;
            }
            set { Text = value.ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (In && !ReadOnly && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
