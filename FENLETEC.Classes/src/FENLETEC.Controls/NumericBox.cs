/*
 * Wraps a NumericUpDown to expose a whole-number value, a background colour and a tooltip. The
 * inner control's ValueChanged is re-raised as OnValueChanged with this wrapper as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Pole liczby całkowitej z przyciskami zwiększania i zmniejszania.
    /// </summary>
    public class NumericBox : UserControl
    {
        private readonly NumericUpDown numeric = new NumericUpDown();
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText = "";

        public NumericBox()
        {
            numeric.Minimum = 0;
            // With the range 0 to int.MaxValue, the (int) cast in the Value getter cannot
            // overflow, and negative numbers cannot be entered.
            numeric.Maximum = int.MaxValue;
            numeric.Dock = DockStyle.Fill;
            numeric.TextAlign = HorizontalAlignment.Right;
            Controls.Add(numeric);
            Size = new Size(44, 24);
            numeric.ValueChanged += (s, e) => OnValueChanged?.Invoke(this, e);
        }

        public event EventHandler OnValueChanged;

        public int Value
        {
            get { return (int)numeric.Value; }
            // Values outside the range are clamped instead of throwing: -5 becomes 0.
            set { numeric.Value = Math.Max(numeric.Minimum, Math.Min(numeric.Maximum, value)); }
        }

        public Color BackTextColor
        {
            get { return numeric.BackColor; }
            set { numeric.BackColor = value; }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; toolTip.SetToolTip(numeric, value); }
        }
    }
}
