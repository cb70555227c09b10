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
        /// The text kept in czynnosc.status (at most 10 characters): an act entered in the
        /// repertory is today's (DZISIEJSZY) until the day is closed, a number reserved from the
        /// editor waits (OCZEKUJACY); an act made (UMOWIONA) is today's and one done (DOKONANA) is
        /// archived (ARCHIWUM); the other values keep their names.
        /// </summary>
        public static string ToDB(Typ status)
        {
            switch (status)
            {
                case Typ.REPERTORIUM:
                case Typ.Dzisiejszy:
                case Typ.Nowy:
                case Typ.Umowa:
                case Typ.Zakonczona:
                case Typ.Wypisana:
                case Typ.UMOWIONA:
                    return Typ.DZISIEJSZY.ToString();
                case Typ.DOKONANA:
                    return Typ.ARCHIWUM.ToString();
                case Typ.Zarezerwowany:
                    return Typ.OCZEKUJACY.ToString();
                case Typ.Szablon:
                    return Typ.SZABLON.ToString();
                default:
                    return status.ToString();
            }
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
