using System;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Status of an act; the name of the value is the text kept in czynnosc.status.
    /// </summary>
    public class StatusCzynnosci
    {
        public enum Typ
        {
            OCZEKUJACY,
            DZISIEJSZY,
            ARCHIWUM,
            UKRYTY,
            OMOWIONY,
            GIIF,
            SZABLON,
            DOKONANA,
            UMOWIONA,
            REPERTORIUM,
            Nowy,
            WNowy,
            WROlD,
            Rozpoczeta,
            Zakonczona,
            Zarezerwowany,
            Wypisana,
            Umowa,
            ekwNepU,
            Dzisiejszy = DZISIEJSZY,
            Szablon = SZABLON
        }

        /// <summary>
        /// The status of the text kept in the database (any letter case); OCZEKUJACY when the
        /// text is none of them.
        /// </summary>
        public static Typ Create(string status)
        {
            Typ t;
            return Enum.TryParse(status, true, out t) ? t : Typ.OCZEKUJACY;
        }
    }
}
