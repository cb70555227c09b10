/*
 * A fixed two-item drop-down that maps "Tak" to true and "Nie" to false, starting at false.
 */
using System.Windows.Forms;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// Lista rozwijana "Tak"/"Nie" z wartością logiczną.
    /// </summary>
    public class ComboBoxYesNo : ComboBox
    {
        public const string Tak = "Tak";
        public const string Nie = "Nie";

        public ComboBoxYesNo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.Add(Tak);
            Items.Add(Nie);
            SelectedIndex = 1;
        }

        public bool Value
        {
            // Anything other than the "Tak" item reads as false, including no selection.
            get { return Tak.Equals(SelectedItem); }
            set { SelectedItem = value ? Tak : Nie; }
        }
    }
}
