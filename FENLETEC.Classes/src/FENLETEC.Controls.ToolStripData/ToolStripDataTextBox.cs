/*
 * Hosts a short-format DateTimePicker on a ToolStrip; the second constructor also registers the
 * item with a designer container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Controls.ToolStripData
{
    /// <summary>
    /// Pole daty na pasku narzędzi.
    /// </summary>
    public class ToolStripDataTextBox : ToolStripControlHost
    {
        public ToolStripDataTextBox() : base(new DateTimePicker { Format = DateTimePickerFormat.Short })
        {
        }

        public ToolStripDataTextBox(IContainer container) : this()
        {
            // A null container is skipped.
            container?.Add(this);
        }
    }
}
