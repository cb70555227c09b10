using System.Windows.Forms;

using FENLETEC.Classes.DataBase;
using FENLETEC.Repertorium.KL.BR;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// Outcome of fetching exchange rates.
    /// </summary>
    public enum stanPobKursu { OK, BrakKursu, BrakPolaczenia, PelnaAktualizacjia, PrzerwanoAktualizacje, UtrataPolaczenia, ZaktualizowanoDoDatyRep, BazaAktualna, NiudanePobieranie }

}
