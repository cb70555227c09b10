using System.Windows.Forms;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// Okno danych deklaracji opłaty skarbowej (DeklaracjaUG trzyma je w polu dialogUG; dane
    /// wydruku wpisuje się w pola deklaracji).
    /// </summary>
    public class UGDialogForm : Form
    {
    }
}
