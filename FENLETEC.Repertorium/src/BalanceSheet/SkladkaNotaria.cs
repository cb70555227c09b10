using FENLETEC.Classes;

namespace FENLETEC.Repertorium.BalanceSheet
{
    /// <summary>
    /// Wiersz sumy składki notarialnej; jak ZaWpisDoRejestruSpadkowego i ZaPCCSKap drukowany przez
    /// PrintSupport na całą szerokość wiersza.
    /// </summary>
    public sealed class SkladkaNotaria : StringContent
    {
    }
}
