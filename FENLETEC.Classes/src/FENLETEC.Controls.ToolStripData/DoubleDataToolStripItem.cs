/*
 * Puts an optional date range on a ToolStrip: a check box labelled "od", a picker for the start
 * date, a "do" label and a picker for the end date, all in one row. The pickers are enabled only
 * while the box is ticked, and DataEnabled tells callers whether to apply the range at all.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls.ToolStripData
{
    /// <summary>
    /// Zakres dat na pasku narzędzi: pole włączające filtr oraz daty "od" i "do".
    /// </summary>
    public class DoubleDataToolStripItem : ToolStripControlHost
    {
        private readonly CheckBox wlacz = new CheckBox();
        private readonly DateTimePicker od = new DateTimePicker();
        private readonly DateTimePicker doDaty = new DateTimePicker();

        public DoubleDataToolStripItem() : base(new FlowLayoutPanel())
        {
            var panel = (FlowLayoutPanel)Control;
            panel.WrapContents = false;
            panel.BackColor = Color.Transparent;
            panel.Size = new Size(194, 26);
            wlacz.AutoSize = true;
            wlacz.Text = "od";
            od.Format = doDaty.Format = DateTimePickerFormat.Short;
            od.Width = doDaty.Width = 90;
            var lbl = new Label { Text = "do", AutoSize = true, Anchor = AnchorStyles.Left };
            panel.Controls.AddRange(new Control[] { wlacz, od, lbl, doDaty });
            wlacz.CheckedChanged += (s, e) => { od.Enabled = doDaty.Enabled = wlacz.Checked; };
            // The pickers start disabled to match the unticked box, because CheckedChanged has not
            // fired yet.
            od.Enabled = doDaty.Enabled = false;
        }

        /// <summary>Czy zakres dat jest włączony.</summary>
        public bool DataEnabled
        {
            get { return wlacz.Checked; }
            set { wlacz.Checked = value; }
        }

        public DateTime DataOd
        {
            // .Date drops the time of day; e.g. any time after midnight on the "do" day is later
            // than DataDo.
            get { return od.Value.Date; }
            // Setting a value outside the picker's MinDate to MaxDate range throws.
            set { od.Value = value; }
        }

        public DateTime DataDo
        {
            get { return doDaty.Value.Date; }
            set { doDaty.Value = value; }
        }
    }
}
