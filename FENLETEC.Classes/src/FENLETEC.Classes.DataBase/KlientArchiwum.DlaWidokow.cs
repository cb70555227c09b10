/*
 * Extends the archived-client entity with what the view code needs: a constructor that takes every
 * field, alias properties for fields the views name differently, and conversions to a Klient and
 * to a new XPO client. Each alias reads and writes its underlying property, so a change through
 * either name is the same change. The XPO conversion maps each field onto the column-style
 * properties and turns null strings into empty ones.
 */
using System;
using DevExpress.Xpo;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// What the views ask of an archived client besides the NHibernate entity: the constructor
    /// with every field, the other names the views give some fields, and copies to a client.
    /// </summary>
    public partial class KlientArchiwum
    {
        /// <summary>
        /// Chains to the parameterless constructor first, so these assignments overwrite whatever
        /// it set. Many neighbouring parameters are strings, so two swapped arguments still
        /// compile; callers have to match the order exactly.
        /// </summary>
        public KlientArchiwum(long idKlienta, string typ, string imie, string imie1, string imie2, string nazwisko, string nazwisko1, string nazwisko2,
            string nazwa, string ulica, string numerDomu, string numerLokalu, string kodPocztowy, string miejscowosc, string kraj, string obywatelstwo,
            string mail, int rodzaj, string tel, string fax, string nip, string pesel, string regon, string rodzajDokumentu, string numerDokumentu,
            string numerKonta, string numerRejestruSadowego, string numerSwift, string opis, string dodatkoweInformacje, string komentarz, string walidacja,
            RodzajOsobyEnum rodzajOsoby, string siedzibaFirmy, string krs, string poczta, string krajNazwa,
            bool stronaCzynnosci, bool wnioskodawca, bool uczestnikPostepowania)
            : this()
        {
            IdKlienta = idKlienta; Typ = typ; Imie = imie; Imie1 = imie1; Imie2 = imie2; Nazwisko = nazwisko; Nazwisko1 = nazwisko1; Nazwisko2 = nazwisko2;
            Nazwa = nazwa; Ulica = ulica; NumerDomu = numerDomu; NumerLokalu = numerLokalu; KodPocztowy = kodPocztowy; Miejscowosc = miejscowosc;
            Kraj = kraj; Obywatelstwo = obywatelstwo; Mail = mail; Rodzaj = rodzaj; Tel = tel; Fax = fax; NIP = nip; Pesel = pesel; Regon = regon;
            RodzajDokumentu = rodzajDokumentu; NumerDokumentu = numerDokumentu; NumerKonta = numerKonta; NumerRejestruSadowego = numerRejestruSadowego;
            NumerSwift = numerSwift; Opis = opis; DodatkoweInformacje = dodatkoweInformacje; Komentarz = komentarz; Walidacja = walidacja;
            RodzajOsoby = rodzajOsoby; SiedzibaFirmy = siedzibaFirmy; KRS = krs; Poczta = poczta; KrajNazwa = krajNazwa;
            StronaCzynnosci = stronaCzynnosci; Wnioskodawca = wnioskodawca; UczestnikPostepowania = uczestnikPostepowania;
        }

        // Other names the views use for the same fields.
        public virtual string Telefony { get { return Tel; } set { Tel = value; } }
        public virtual string Faxy { get { return Fax; } set { Fax = value; } }
        public virtual string Krs { get { return KRS; } set { KRS = value; } }
        /// <summary>
        /// These names forward to NumerDokumentu and RodzajDokumentu, the same fields ToKlientXP
        /// copies into the tozsamosci columns.
        /// </summary>
        public virtual string NumerDokumentuTożsamości { get { return NumerDokumentu; } set { NumerDokumentu = value; } }
        public virtual string RodzajDokumentuTożsamości { get { return RodzajDokumentu; } set { RodzajDokumentu = value; } }

        /// <summary>
        /// The client data of this copy as a client (id included).
        /// </summary>
        public virtual Klient ToKlient()
        {
            // The Klient constructor that takes this object does the copying.
            return new Klient(this);
        }

        /// <summary>
        /// The client data of this copy as a new XPO client in the session.
        /// </summary>
        public virtual XPKlient ToKlientXP(Session session)
        {
            var k = new XPKlient(session);
            // InitDefault runs first, so any field not assigned below keeps whatever InitDefault
            // set.
            k.InitDefault();
            // Null strings become empty, e.g. a null Ulica gives an empty Ulica; Rodzaj and
            // RodzajOsoby are value types and are copied as they are. IdKlienta is not copied.
            k.Typ = Typ ?? ""; k.Imie = Imie ?? ""; k.Nazwisko = Nazwisko ?? ""; k.Nazwa = Nazwa ?? ""; k.Ulica = Ulica ?? "";
            k.Numer_domu = NumerDomu ?? ""; k.Numer_lokalu = NumerLokalu ?? ""; k.Kod_pocztowy = KodPocztowy ?? ""; k.Miejscowosc = Miejscowosc ?? "";
            k.Kraj = Kraj ?? ""; k.Obywatelstwo = Obywatelstwo ?? ""; k.Mail = Mail ?? ""; k.Rodzaj = Rodzaj; k.Tel = Tel ?? ""; k.Fax = Fax ?? "";
            k.Nip = NIP ?? ""; k.Pesel = Pesel ?? ""; k.Regon = Regon ?? ""; k.Rodzaj_dokumentu_tozsamosci = RodzajDokumentu ?? "";
            k.Numer_dokumentu_tozsamosci = NumerDokumentu ?? ""; k.Numer_konta = NumerKonta ?? ""; k.Numer_rejestru_sadowego = NumerRejestruSadowego ?? "";
            k.Numer_swift = NumerSwift ?? ""; k.Opis = Opis ?? ""; k.Dodatkowe_informacje = DodatkoweInformacje ?? ""; k.Komentarz = Komentarz ?? "";
            k.RodzajOsoby = RodzajOsoby; k.Siedziba_firmy = SiedzibaFirmy ?? ""; k.Krs = KRS ?? ""; k.Poczta = Poczta ?? ""; k.Kraj_nazwa = KrajNazwa ?? "";
            return k;
        }
    }
}
