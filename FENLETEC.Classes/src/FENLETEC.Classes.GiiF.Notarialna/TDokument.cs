/*
 * XmlSerializer model of the GIIF notarial report: a Dokument root with NIP and sequence-number
 * attributes, holding a content element with the cards, each card holding its subjects. Property
 * names are used as the XML names wherever no other name is given.
 */
using System;
using System.Xml.Serialization;

namespace FENLETEC.Classes.GiiF.Notarialna
{
    /// <summary>Dokument raportu transakcji notarialnych (XML GIIF): NIP instytucji, numer sekwencyjny i treść z kartami.</summary>
    [XmlRoot("Dokument")]
    public class TDokument
    {
        [XmlAttribute]
        public string nipIO { get; set; }
        [XmlAttribute]
        public string nrSekwJs { get; set; }
        public T2Dokument TrescDokumentu { get; set; }
    }

    public class T2Dokument
    {
        [XmlAttribute]
        public string format { get; set; }
        /// <summary>
        /// XmlElement on an array writes each card as a repeated Karta element with no wrapping
        /// element, and the Przedmiot array below works the same way.
        /// </summary>
        [XmlElement("Karta")]
        public TKarta[] Karta { get; set; }
    }

    /// <summary>Karta jednej transakcji notarialnej.</summary>
    public class TKarta
    {
        public bool Korekta { get; set; }
        /// <summary>
        /// DataType date writes only the date part, without time; DataTransakcji is written the
        /// same way.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataKorekty { get; set; }
        /// <summary>
        /// XmlSerializer writes DataKorekty only when this is true, and sets it when it reads the
        /// element.
        /// </summary>
        [XmlIgnore]
        public bool DataKorektySpecified { get; set; }
        public string NumerRepertorium { get; set; }
        public string NumerCzynnosci { get; set; }
        public string NrCrewan { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataTransakcji { get; set; }
        public int KodRodzaju { get; set; }
        public decimal Kwota { get; set; }
        public string KodWaluty { get; set; }
        public string Tytul { get; set; }
        public string Dyspozycja { get; set; }
        public bool Odplatna { get; set; }
        public int DlaGiif { get; set; }
        [XmlElement("Przedmiot")]
        public TPrzedmiot[] Przedmiot { get; set; }
        public string Uwagi { get; set; }
    }

    /// <summary>Przedmiot transakcji na karcie.</summary>
    public class TPrzedmiot
    {
        public int Typ { get; set; }
        public string Opis { get; set; }
        public int UdzialLicznik { get; set; }
        public int UdzialMianownik { get; set; }
        public decimal Wartosc { get; set; }
    }
}
