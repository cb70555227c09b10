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
        [XmlIgnore]
        public bool rodzajSpecified { get; set; }
        [XmlAttribute]
        public string format { get; set; }
        [XmlElement("Karta")]
        public TKarta[] Karta { get; set; }
    }

    /// <summary>Karta jednej transakcji transferu.</summary>
    public class TKarta
    {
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
        public bool ShouldSerializeKwotaPoPrzewalutowaniu() => KwotaPoPrzewalutowaniu.HasValue;
    }

    /// <summary>Rachunek: IBAN albo numer z kodem kraju.</summary>
    public class TRachunek
    {
        public string IBAN { get; set; }
        public string Numer { get; set; }
        public string Kraj { get; set; }
    }
}
