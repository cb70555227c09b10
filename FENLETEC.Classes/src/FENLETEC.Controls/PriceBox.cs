/*
 * Wraps a PriceTextBox to expose its amount as a double and attach a tooltip. Every text change of
 * the inner box, not only a finished edit, raises ValueChanged with this control as sender.
 */
using System;
using System.Windows.Forms;
using FENLETEC.Controls.Common;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Pole kwoty z podpowiedzią wyświetlaną nad tekstem.
    /// </summary>
    public class PriceBox : UserControl
    {
        private readonly PriceTextBox price = new PriceTextBox();
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipOnText = "";

        public PriceBox()
        {
            price.Dock = DockStyle.Fill;
            Controls.Add(price);
            // Takes the inner box's height, so the docked box fills the control with no spare
            // space.
            Height = price.Height;
            price.TextChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        public event EventHandler ValueChanged;

        public double Value
        {
            get { return price.Value; }
            set { price.Value = value; }
        }

        public string ToolTipOnText
        {
            get { return toolTipOnText; }
            // The tooltip is attached to the inner box because that is the control the pointer
            // hovers over.
            set { toolTipOnText = value; toolTip.SetToolTip(price, value); }
        }
    }
}
