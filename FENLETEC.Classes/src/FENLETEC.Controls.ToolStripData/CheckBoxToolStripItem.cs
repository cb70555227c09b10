/*
 * Hosts a CheckBox on a ToolStrip and exposes its Checked state and its text as the item's own.
 */
using System;
using System.Windows.Forms;

namespace FENLETEC.Controls.ToolStripData
{
    /// <summary>
    /// Pole wyboru na pasku narzędzi; kliknięcie przełącza Checked i zgłasza Click.
    /// </summary>
    public class CheckBoxToolStripItem : ToolStripControlHost
    {
        public CheckBoxToolStripItem() : base(new CheckBox())
        {
            CheckBox.BackColor = System.Drawing.Color.Transparent;
            // Forwarding the box's Click raises the item's Click, so toolbar handlers see clicks
            // on the hosted control.
            CheckBox.Click += (s, e) => OnClick(e);
        }

        public CheckBox CheckBox { get { return (CheckBox)Control; } }

        public bool Checked
        {
            get { return CheckBox.Checked; }
            set { CheckBox.Checked = value; }
        }

        public override string Text
        {
            // Falls back to the base text when no control is hosted; the setter keeps both texts
            // equal.
            get { return CheckBox == null ? base.Text : CheckBox.Text; }
            set { if (CheckBox != null) CheckBox.Text = value; base.Text = value; }
        }
    }
}
