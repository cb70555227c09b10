/*
 * Converts between the persisted client and the Klient entity. FromKlient copies every data field
 * from a Klient into this object, and ToKlient builds a fresh Klient from it. The id is never
 * copied either way, so the target keeps its own identity, and the two methods must list the same
 * fields to round-trip.
 */
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.XPO.Database
{
    public abstract partial class XPKlientBase
    {
        /// <summary>
        /// Copies every data column (not the id) from a client of the client base (or its archived copy).
        /// </summary>
        public void FromKlient(Klient k)
        {
            // The assignments go through the property setters, so XPO marks the object as changed.
            // RodzajOsoby stores into Rodzaj_osoby through an int cast.
            Typ = k.Typ; Imie = k.Imie; Nazwisko = k.Nazwisko; Nazwa = k.Nazwa; Ulica = k.Ulica;
            Numer_domu = k.NumerDomu; Numer_lokalu = k.NumerLokalu; Kod_pocztowy = k.KodPocztowy;
            Miejscowosc = k.Miejscowosc; Kraj = k.Kraj; Obywatelstwo = k.Obywatelstwo; Mail = k.Mail;
            Rodzaj = k.Rodzaj; Tel = k.Tel; Fax = k.Fax; Nip = k.NIP; Pesel = k.Pesel; Regon = k.Regon;
            Rodzaj_dokumentu_tozsamosci = k.RodzajDokumentu; Numer_dokumentu_tozsamosci = k.NumerDokumentu;
            Numer_konta = k.NumerKonta; Numer_rejestru_sadowego = k.NumerRejestruSadowego; Numer_swift = k.NumerSwift;
            Opis = k.Opis; Dodatkowe_informacje = k.DodatkoweInformacje; Komentarz = k.Komentarz; Walidacja = k.Walidacja;
            RodzajOsoby = k.RodzajOsoby; Siedziba_firmy = k.SiedzibaFirmy; Krs = k.KRS; Poczta = k.Poczta; Kraj_nazwa = k.KrajNazwa;
        }

        /// <summary>
        /// A client (not stored) with the data columns of this one, for the client dialog.
        /// </summary>
        public Klient ToKlient()
        {
            // The new Klient is only built in memory; this method neither saves it nor links it to
            // a session.
            return new Klient
            {
                Typ = Typ, Imie = Imie, Nazwisko = Nazwisko, Nazwa = Nazwa, Ulica = Ulica,
                NumerDomu = Numer_domu, NumerLokalu = Numer_lokalu, KodPocztowy = Kod_pocztowy,
                Miejscowosc = Miejscowosc, Kraj = Kraj, Obywatelstwo = Obywatelstwo, Mail = Mail,
                Rodzaj = Rodzaj, Tel = Tel, Fax = Fax, NIP = Nip, Pesel = Pesel, Regon = Regon,
                RodzajDokumentu = Rodzaj_dokumentu_tozsamosci, NumerDokumentu = Numer_dokumentu_tozsamosci,
                NumerKonta = Numer_konta, NumerRejestruSadowego = Numer_rejestru_sadowego, NumerSwift = Numer_swift,
                Opis = Opis, DodatkoweInformacje = Dodatkowe_informacje, Komentarz = Komentarz, Walidacja = Walidacja,
                RodzajOsoby = RodzajOsoby, SiedzibaFirmy = Siedziba_firmy, KRS = Krs, Poczta = Poczta, KrajNazwa = Kraj_nazwa
            };
        }
    }
}
