namespace FENLETEC.Repertorium
{
    /// <summary>Widoki (panele) okna głównego, między którymi przełącza SwitchView.</summary>
    public enum RepertoriumView
    {
        Czynnosci,
        Skorowidz,
        GIIF,
        GIIF2,
        Klienci,
        Zalaczniki,
        KursEuro,
        Kasa,
        WWW,
        Kalkulator,
        Kalendarz,
        Konfiguracja,
        Zestawienia,
        Finanse,
        Dokumenty,
        Depozyty,
        Ankiety,
        LORRORIXGiiF,
        LORRORIXKlienci,
        /// <summary>Edycja wpisów repertorium bieżącego dnia.</summary>
        RepertoriumDniaDzisiejszego,
        /// <summary>Edycja wpisów archiwalnych repertorium.</summary>
        Archiwum
    }
}
