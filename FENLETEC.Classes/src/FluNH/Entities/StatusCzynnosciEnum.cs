namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Enum określający status czynnosci.
    /// </summary>
    public enum StatusCzynnosciEnum
    {
        /// <summary>
        /// Implicit numbering from zero; append new statuses at the end to keep stored numbers
        /// valid.
        /// </summary>
        OCZEKUJACY,
        DZISIEJSZY,
        ARCHIWUM,
        UKRYTY,
        OMOWIONY,
        GIIF,
        SZABLON
    }
}
