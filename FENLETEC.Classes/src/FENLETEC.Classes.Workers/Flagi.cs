namespace FENLETEC.Classes.Workers
{
    /// <summary>Stan pokazywany przez wątek pracownika (Boss) w kolejnych taktach.</summary>
    public enum FlagiStatus
    {
        normal,
        word
    }

    /// <summary>Zadania, które wątek pracownika sprawdza w każdym takcie.</summary>
    public enum FlagiWorks
    {
        wNull,
        wNotesInbox
    }
}
