/*
 * Enumerations used by the XPO database classes for act number groups, invoices and their payment
 * forms, cash slips, act and sent-document statuses, and AML survey questions. Most members carry
 * a Disp attribute with a display name and an empty description. Some also carry a DB attribute
 * whose text differs from both the member name and the display name. Several enums give two
 * members the same value, so code that turns a value back into a name, or looks up its attributes,
 * can land on either member.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Groups of statistics numbers of the kinds of acts (XPRodzaj.Numery).
    /// </summary>
    public enum RodzajNumType
    {
        /// <summary>
        /// No member has an explicit value, so each one's number is its position: AKT_NOTARIALNY is
        /// 0 and RODZAJ_CZYNNOSCI_KRUS is 12. Inserting or reordering a member changes the numbers
        /// of every member after it.
        /// </summary>
        AKT_NOTARIALNY,
        EKW,
        RepertoriumEKW,
        Wady,
        Us,
        Akademia,
        Praktyka,
        SumatorNotariusz,
        SumatorZastepca,
        SumatorReferent,
        SumatorKandydat,
        SumatorGosc,
        RODZAJ_CZYNNOSCI_KRUS
    }

    public enum FakturaType
    {
        Podstawowa,
        Korekta
    }

    /// <summary>
    /// Payment form of an invoice; the DB value is the text kept in faktura.forma_zaplaty.
    /// </summary>
    public enum FakturaFormaZaplaty
    {
        [Disp(Name = "Gotówka", Description = ""), DB(Value = "gotówka")]
        Gotówka = 0,
        [Disp(Name = "Przelew", Description = ""), DB(Value = "przelew")]
        Przelew = 1,
        [Disp(Name = "Gotówka/Przelew", Description = ""), DB(Value = "gotówka/przelew")]
        GotówkaPrzelew = 2,
        /// <summary>
        /// The DB text here is "gotówka KP", which mixes case, while the other DB texts of this
        /// enum are all lower case.
        /// </summary>
        [Disp(Name = "Gotówka (KP)", Description = ""), DB(Value = "gotówka KP")]
        GotówkaKP = 3,
        [Disp(Name = "Karta płatnicza", Description = ""), DB(Value = "karta")]
        KartaPłatnicza = 4,
        [Disp(Name = "Komornik", Description = ""), DB(Value = "komornik")]
        Komornik = 5
    }

    /// <summary>
    /// How the acts of an invoice are grouped into its rows.
    /// </summary>
    public enum RodzajGrupowania
    {
        /// <summary>
        /// Brak (0) is displayed as "Jeden wiersz", so the choice without grouping appears to the
        /// user as a single row.
        /// </summary>
        [Disp(Name = "Jeden wiersz", Description = "")]
        Brak = 0,
        [Disp(Name = "Po repertorium", Description = "")]
        PoRepertorium = 1,
        [Disp(Name = "Po czynności", Description = "")]
        PoCzynnosci = 2,
        [Disp(Name = "Po repertorium i rodzaju czynności", Description = "")]
        PoRepertoriumRodzajaCzynnosci = 3,
        [Disp(Name = "Odpisy/wypisy osobno", Description = "")]
        OdpisWypisy = 4,
        [Disp(Name = "Podział", Description = "")]
        Split = 5
    }

    public enum PlatnoscRodzajEnum
    {
        [Disp(Name = "Brak", Description = "")]
        Brak = 0,
        [Disp(Name = "Gotówka", Description = "")]
        Gotowka = 1,
        [Disp(Name = "Przelew bankowy", Description = "")]
        PrzelewBankowy = 2,
        [Disp(Name = "Karta", Description = "")]
        Karta = 3
    }

    /// <summary>
    /// Kind of a cash slip; the filters Wszystkie/Przychodowa/Rozchodowa select groups of them.
    /// Wszystkie selects every kind (no filter, as Brak); KpPlus and KwPlusMinus are the KP and
    /// KW as the cash slip form names them.
    /// </summary>
    public enum PlatnoscKwKpEnum
    {
        [Disp(Name = "Brak", Description = "")]
        Brak = 0,
        [Disp(Name = "KP", Description = "Kasa przyjmie")]
        KP = 1,
        [Disp(Name = "KW", Description = "Kasa wypłaci")]
        KW = 2,
        [Disp(Name = "Przyjęcie gotówki", Description = "")]
        PrzyjecieGotowka = 3,
        /// <summary>
        /// KpPlus and KwPlusMinus are aliases equal to KP (1) and KW (2). Their Disp attributes
        /// repeat those of KP and KW, so a display lookup by value gives the same text whichever
        /// member it finds.
        /// </summary>
        [Disp(Name = "KP", Description = "Kasa przyjmie")]
        KpPlus = KP,
        [Disp(Name = "KW", Description = "Kasa wypłaci")]
        KwPlusMinus = KW,
        [Disp(Name = "Brak", Description = "")]
        Wszystkie = Brak,
        /// <summary>
        /// The filter values 11 and 12 sit apart from the slip kinds 0 to 3, so a filter value
        /// never equals a kind; Wszystkie stays at 0 together with Brak.
        /// </summary>
        [Disp(Name = "Przychodowe", Description = "")]
        Przychodowa = 11,
        [Disp(Name = "Rozchodowe", Description = "")]
        Rozchodowa = 12
    }

    public enum KwKpPlatnikRodzajEnum
    {
        /// <summary>
        /// Nie (0) is displayed as "Brak".
        /// </summary>
        [Disp(Name = "Brak", Description = "")]
        Nie = 0,
        [Disp(Name = "Klient", Description = "")]
        Klient = 1,
        [Disp(Name = "Usługodawca", Description = "")]
        Uslugodawca = 2,
        [Disp(Name = "Kontrahent", Description = "")]
        Kontrahent = 3,
        [Disp(Name = "Inny", Description = "")]
        Inny = 4
    }

    public enum KpWierszRodzajEnum
    {
        /// <summary>
        /// 0 is the header entry displayed as "Wiersze" and 1 the payment entry; KwWierszRodzajEnum
        /// below uses the same 0/1 split.
        /// </summary>
        [Disp(Name = "Wiersze", Description = "")]
        KP_Naglowek_Wiersze = 0,
        [Disp(Name = "Wpłata", Description = "")]
        KP_Wplata = 1
    }

    public enum KwWierszRodzajEnum
    {
        [Disp(Name = "Wiersze", Description = "")]
        KW_Naglowek_Wiersze = 0,
        [Disp(Name = "Wypłata", Description = "")]
        KW_Wyplata = 1
    }

    /// <summary>
    /// Status of an act as kept in czynnosc.status.
    /// </summary>
    public enum CzynnoscStatus
    {
        /// <summary>
        /// Values follow position, from Oczekujacy 0 to Szablon 6. The DB texts are upper case
        /// without Polish letters, while the display names are feminine forms.
        /// </summary>
        [Disp(Name = "Oczekująca", Description = ""), DB(Value = "OCZEKUJACY")]
        Oczekujacy,
        [Disp(Name = "Dzisiejsza", Description = ""), DB(Value = "DZISIEJSZY")]
        Dzisiejszy,
        [Disp(Name = "Archiwum", Description = ""), DB(Value = "ARCHIWUM")]
        Archiwum,
        [Disp(Name = "Ukryta", Description = ""), DB(Value = "UKRYTY")]
        Ukryty,
        [Disp(Name = "Omówiona", Description = ""), DB(Value = "OMOWIONY")]
        Omowiony,
        [Disp(Name = "GIIF", Description = ""), DB(Value = "GIIF")]
        Giif,
        [Disp(Name = "Szablon", Description = ""), DB(Value = "SZABLON")]
        Szablon
    }

    /// <summary>
    /// The journal a sent/received document belongs to.
    /// </summary>
    public enum DziennikRodzaj
    {
        /// <summary>
        /// none (0) and wlasny (3) are lower case in code, unlike the other members, while their
        /// display names are capitalised.
        /// </summary>
        [Disp(Name = "Brak", Description = "")]
        none = 0,
        [Disp(Name = "Dokumenty", Description = "")]
        Dokumenty = 1,
        [Disp(Name = "Korespondencja", Description = "")]
        Korespondencja = 2,
        [Disp(Name = "Własny", Description = "")]
        wlasny = 3
    }

    /// <summary>
    /// Status of a sent document; WszystkieDokumenty lists every status (no filter, as None).
    /// </summary>
    public enum PrzeslanyDokumentStatus
    {
        [Disp(Name = "Brak", Description = "")]
        None = 0,
        [Disp(Name = "Oczekujące", Description = "")]
        Oczekujace = 1,
        [Disp(Name = "Doręczone", Description = "")]
        Doreczone = 2,
        [Disp(Name = "Wysłane e-Doręczenia (ponownie)", Description = "")]
        WyslaneEDORESEND = 3,
        /// <summary>
        /// WszystkieDokumenty equals None (0) and shares its display name "Brak", so the value 0
        /// reads the same whichever name it is taken as.
        /// </summary>
        [Disp(Name = "Brak", Description = "")]
        WszystkieDokumenty = None
    }

    public enum SposobDoreczenia
    {
        [Disp(Name = "Osobiście", Description = "")]
        Osobiscie = 0,
        /// <summary>
        /// The identifier Na_piśmie contains a Polish letter and an underscore, so text matched
        /// against the member name needs that exact spelling.
        /// </summary>
        [Disp(Name = "Na piśmie", Description = "")]
        Na_piśmie = 1,
        [Disp(Name = "Inny", Description = "")]
        Inny = 2
    }

    public enum TypGiifRyzykoEnum
    {
        /// <summary>
        /// Values rise with the risk level, from Niskie 0 to Wysokie 2, so comparing them as
        /// integers orders them by risk.
        /// </summary>
        [Disp(Name = "Niskie", Description = "")]
        Niskie = 0,
        [Disp(Name = "Średnie", Description = "")]
        Srednie = 1,
        [Disp(Name = "Wysokie", Description = "")]
        Wysokie = 2
    }
}

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Which questions of the AML survey are asked (XPAnkietaPytanie.Typ).
    /// </summary>
    public enum PytaniaFiltr
    {
        /// <summary>
        /// Values are explicit, from Pola 0 to AllText 3, so reordering members keeps their
        /// numbers.
        /// </summary>
        Pola = 0,
        Konflikt = 1,
        KlientText = 2,
        AllText = 3
    }
}
