/*
 * Object model of the GIIF transfer report XML, read and written with XmlSerializer. TDokument is
 * the root Dokument element, and its content T2Dokument holds the TKarta cards produced by
 * TrTransfer.ToKartaTr. Each card holds its accounts and its parties as TPodmiot, with person,
 * company or simplified data. Null reference members are omitted. The ShouldSerialize methods and
 * rodzajSpecified control value-type members that would otherwise always be written.
 */
using System;
using System.Xml.Serialization;

namespace FENLETEC.Classes.GiiF.Transfer
{
    /// <summary>Dokument raportu transakcji transferu (XML GIIF): NIP instytucji, opis, dane i treść z kartami.</summary>
    [XmlRoot("Dokument")]
    public class TDokument
    {
        [XmlAttribute]
        public string nipIO { get; set; }
        public OpisDokumentuTyp OpisDokumentu { get; set; }
        public DaneDokumentuTyp DaneDokumentu { get; set; }
        public T2Dokument TrescDokumentu { get; set; }
    }

    public class OpisDokumentuTyp { }

    public class DaneDokumentuTyp { }

    public enum kodowanieTyp { XML }

    public enum rodzajTyp { inny }

    public class T2Dokument
    {
        [XmlAttribute]
        public kodowanieTyp kodowanie { get; set; }
        [XmlAttribute]
        public rodzajTyp rodzaj { get; set; }
        /// <summary>
        /// XmlSerializer writes the rodzaj attribute only when this is true, so by default the
        /// attribute is absent.
        /// </summary>
        [XmlIgnore]
        public bool rodzajSpecified { get; set; }
        [XmlAttribute]
        public string format { get; set; }
        /// <summary>
        /// Cards are written as repeated Karta elements directly inside the content, with no
        /// wrapping element; Zleceniodawca, Beneficjent and OsobaUpowazniona work the same way.
        /// </summary>
        [XmlElement("Karta")]
        public TKarta[] Karta { get; set; }
    }

    /// <summary>Karta jednej transakcji transferu.</summary>
    public class TKarta
    {
        public bool Korekta { get; set; }
        /// <summary>
        /// DataType date writes only the yyyy-MM-dd part and drops the time.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime? DataKorekty { get; set; }
        public string Identyfikator { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataTransakcji { get; set; }
        public string KodRodzaju { get; set; }
        public decimal Kwota { get; set; }
        public string KodWaluty { get; set; }
        public decimal? KwotaPoPrzewalutowaniu { get; set; }
        public string KodWalutyPoPrzewalutowaniu { get; set; }
        public TRachunek RachunekZ { get; set; }
        public TRachunek RachunekNa { get; set; }
        public string Tytul { get; set; }
        public string Uwagi { get; set; }
        public string Dyspozycja { get; set; }
        [XmlElement("Zleceniodawca")]
        public TPodmiot[] Zleceniodawca { get; set; }
        [XmlElement("Beneficjent")]
        public TPodmiot[] Beneficjent { get; set; }
        /// <summary>
        /// XmlSerializer calls these before writing a member. Without them, a null nullable value
        /// would be written as an element marked xsi:nil instead of being left out.
        /// </summary>
        public bool ShouldSerializeKwotaPoPrzewalutowaniu() => KwotaPoPrzewalutowaniu.HasValue;
        public bool ShouldSerializeDataKorekty() => DataKorekty.HasValue;
    }

    /// <summary>Strona transakcji: osoba fizyczna, osoba prawna albo dane uproszczone, z osobami upoważnionymi i danymi pierwotnymi zlecenia.</summary>
    public class TPodmiot
    {
        public TOsobaFizyczna OsobaFizyczna { get; set; }
        public TOsobaPrawna OsobaPrawna { get; set; }
        public TDaneUproszczone DaneUproszczone { get; set; }
        [XmlElement("OsobaUpowazniona")]
        public TOsobaFizyczna[] OsobaUpowazniona { get; set; }
        /// <summary>
        /// Nests another party of the same shape for the order's original data; when null it is
        /// left out.
        /// </summary>
        public TPodmiot DanePierwotne { get; set; }
    }

    public class TOsobaFizyczna
    {
        public string PESEL { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? DataUrodzenia { get; set; }
        public string KrajUrodzenia { get; set; }
        public string ImiePierwsze { get; set; }
        public string ImieDrugie { get; set; }
        public string Nazwisko { get; set; }
        public string Obywatelstwo { get; set; }
        public string RodzajDokumentu { get; set; }
        public string SeriaINumerDokumentu { get; set; }
        public TAdres Adres { get; set; }
        /// <summary>
        /// Same rule as on the card: a missing birth date is left out of the XML.
        /// </summary>
        public bool ShouldSerializeDataUrodzenia() => DataUrodzenia.HasValue;
    }

    public class TOsobaPrawna
    {
        public string Nazwa { get; set; }
        public string FormaOrganizacyjna { get; set; }
        public string NIP { get; set; }
        public TAdres Adres { get; set; }
    }

    public class TDaneUproszczone
    {
        public string Nazwa { get; set; }
        public string DaneAdresowe { get; set; }
    }

    public class TAdres
    {
        public string Kraj { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Ulica { get; set; }
    }

    /// <summary>Rachunek: IBAN albo numer z kodem kraju.</summary>
    public class TRachunek
    {
        public string IBAN { get; set; }
        public string Numer { get; set; }
        public string Kraj { get; set; }
    }
}
