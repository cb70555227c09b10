/*
 * Lists nine status values, OK through NiudanePobieranie, numbered 0 to 8 in declaration order.
 */
using System.Windows.Forms;

using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.GIIF
{
    public enum stanPobKursu { OK, BrakKursu, BrakPolaczenia, PelnaAktualizacjia, PrzerwanoAktualizacje, UtrataPolaczenia, ZaktualizowanoDoDatyRep, BazaAktualna, NiudanePobieranie }

}
