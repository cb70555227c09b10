namespace FENLETEC.Classes.BasicData
{
    /// <summary>Status rodzaju czynności (kolumna rodzaj.status).</summary>
    public class StatusRodzaju
    {
        public enum Typ
        {
            /// <summary>Dowolny status (filtr listy).</summary>
            Dowolny = -1,
            /// <summary>Rodzaje systemowe (akt, wypis, inne czynności).</summary>
            SPECJALNY = 0,
            /// <summary>Pozycja statystyki używana w bieżącym okresie.</summary>
            AKTYWNY = 1,
            Aktywny = AKTYWNY,
            /// <summary>Pozycja statystyki wycofana.</summary>
            Nieaktywny = 2,
            /// <summary>Pozycja wyróżniona na liście wyboru.</summary>
            ZIELONE = 3
        }
    }
}
