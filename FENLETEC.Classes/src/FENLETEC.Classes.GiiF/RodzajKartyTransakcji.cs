namespace FENLETEC.Classes.GiiF
{
    /// <summary>Rodzaj karty transakcji GIIF.</summary>
    public enum RodzajKartyTransakcji
    {
        Transfer,
        Notarialna,
        NotarialnaNot2_2,
    }

    /// <summary>Transakcja GIIF jednego z rodzajów kart.</summary>
    public abstract class KartaTransakcjiBase
    {
        public abstract RodzajKartyTransakcji Rodzaj { get; }
    }
}
