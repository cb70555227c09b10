/*
 * Describes a natural person taking part in a GIIF transaction, bound to the editor through Disp
 * labels and the GiiFDict dictionaries named by Typ. The person is identified by PESEL or, when
 * HasPESEL is false, by birth date and birth country. The remaining fields hold the names,
 * citizenship, identity document, address and business data. Clone gives a copy for editing.
 */
using System;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    /// <summary>Osoba fizyczna w transakcji GIIF: PESEL albo data i kraj urodzenia, imiona, nazwisko, dokument, adres.</summary>
    public class OsobaFizycznaBase
    {
        /// <summary>
        /// A new person starts out as having a PESEL, so the birth-date fields are the alternative
        /// path.
        /// </summary>
        [Disp(Name = "PESEL", Description = "Osoba ma numer PESEL.")]
        public bool HasPESEL { get; set; } = true;
        [Disp(Name = "PESEL", Description = "Numer PESEL, 11 cyfr.")]
        public string PESEL { get; set; } = "";
        [Disp(Name = "Data urodzenia", Description = "Data urodzenia osoby bez numeru PESEL.")]
        public DateTime? DataUrodzenia { get; set; }
        [Disp(Name = "Kraj urodzenia", Description = "Kraj urodzenia osoby bez numeru PESEL.", Typ = GiiFDict.KodKraju)]
        public ValueDesc<string> KrajUrodzenia { get; set; } = new ValueDesc<string> { Value = "" };
        [Disp(Name = "Imię pierwsze")]
        public string ImiePierwsze { get; set; } = "";
        [Disp(Name = "Imię drugie")]
        public string ImieDrugie { get; set; } = "";
        [Disp(Name = "Nazwisko")]
        public string Nazwisko { get; set; } = "";
        [Disp(Name = "Obywatelstwo", Typ = GiiFDict.KodKraju)]
        public ValueDesc<string> Obywatelstwo { get; set; } = new ValueDesc<string> { Value = "" };
        [Disp(Name = "Rodzaj dokumentu", Description = "Rodzaj dokumentu tożsamości.", Typ = GiiFDict.RodzajDokumentu)]
        public ValueDesc<string> RodzajDokumentu { get; set; } = new ValueDesc<string> { Value = "" };
        [Disp(Name = "Seria i numer dokumentu")]
        public string SeriaINumerDokumentu { get; set; } = "";
        [Disp(Name = "Kraj wydania dokumentu", Typ = GiiFDict.KodKraju)]
        public ValueDesc<string> KrajUrodzeniaOsoby { get; set; } = new ValueDesc<string> { Value = "" };
        public AdresBase AdresZamieszkania { get; set; } = new AdresBase();
        public DzialalnoscGospBase DzialalnoscGosp { get; set; } = new DzialalnoscGospBase();

        /// <summary>Kopia do edycji (z własną kopią adresu; pozycje słowników wspólne).</summary>
        public OsobaFizycznaBase Clone()
        {
            // MemberwiseClone copies references, so the copy shares the ValueDesc objects and
            // DzialalnoscGosp with the original. A change made to DzialalnoscGosp through the copy
            // therefore shows in the original.
            var o = (OsobaFizycznaBase)MemberwiseClone();
            // Only the address gets its own copy; a null address stays null instead of failing.
            o.AdresZamieszkania = AdresZamieszkania?.Clone();
            return o;
        }
    }

    /// <summary>Osoba z etykietami pól dla widoku projektanta.</summary>
    public class OsobaFizycznaDesign : OsobaFizycznaBase { }

    /// <summary>Osoba upoważniona z etykietami pól dla widoku projektanta.</summary>
    public class OsobaFizycznaUpowaznionaDesign : OsobaFizycznaBase { }
}
