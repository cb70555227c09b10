using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Lista rozwijana wyboru z listy danych (DataSource).
    /// </summary>
    public class ComboBoxIPL : ComboBox
    {
        public ComboBoxIPL()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
