using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FENLETEC.Classes.SD2
{
    // Typy części deklaracji SD-2 (3) używane przez Deklaracja i TNaglowek; schemat: Resources/Schemat_SD2_3.xsd.

    [XmlType(Namespace = Ns.Sd2)]
    public class TNaglowekKodFormularza
    {
        [XmlAttribute] public string kodSystemowy = "SD-2 (3)";
        [XmlAttribute] public string wersjaSchemy = "1-0E";
        [XmlText] public string Value = "SD-2";
    }

    [XmlType(Namespace = Ns.Sd2)]
    public class TNaglowekCelZlozenia
    {
        [XmlAttribute] public string poz = "P_7";
        [XmlText] public sbyte Value = 1;
    }

    [XmlType(Namespace = Ns.Sd2)]
    public class TNaglowekOkresOd
    {
        [XmlAttribute] public string poz = "P_4";
        [XmlText(DataType = "date")] public DateTime Value;
    }

    [XmlType(Namespace = Ns.Sd2)]
    public class TNaglowekOkresDo
    {
        [XmlAttribute] public string poz = "P_5";
        [XmlText(DataType = "date")] public DateTime Value;
    }

    [XmlType(Namespace = Ns.Sd2)]
    public class TKodUS
    {
        [XmlText] public string Value = "";
    }

    [XmlType(Namespace = Ns.Sd2)]
    public class TOsobaFizyczna
    {
        [XmlElement(Order = 0)] public string NIP = "";
        [XmlElement(Order = 1)] public string ImiePierwsze = "";
        [XmlElement(Order = 2)] public string Nazwisko = "";
        [XmlElement(Order = 3, DataType = "date")] public DateTime DataUrodzenia;
    }

    [XmlType(Namespace = Ns.Sd2)]
    public class TAdres
    {
        [XmlElement(Order = 0)] public string KodKraju = "PL";
        [XmlElement(Order = 1)] public string Wojewodztwo = "";
        [XmlElement(Order = 2)] public string Powiat = "";
        [XmlElement(Order = 3)] public string Gmina = "";
        [XmlElement(Order = 4)] public string Ulica = "";
        [XmlElement(Order = 5)] public string NrDomu = "";
        [XmlElement(Order = 6)] public string NrLokalu = "";
        [XmlElement(Order = 7)] public string Miejscowosc = "";
        [XmlElement(Order = 8)] public string KodPocztowy = "";
        [XmlElement(Order = 9)] public string Poczta = "";
    }

    [XmlType(AnonymousType = true, Namespace = Ns.Sd2)]
    public class DeklaracjaPodmiot1
    {
        [XmlAttribute] public string rola = "Płatnik";
        [XmlElement(Order = 0)] public TOsobaFizyczna OsobaFizyczna = new TOsobaFizyczna();
        [XmlElement(Order = 1)] public TAdres AdresZamieszkania = new TAdres();
        [XmlElement(Order = 2)] public TAdres AdresKancelarii = new TAdres();
    }

    [XmlType(Namespace = Ns.Sd2)]
    public class TGmina
    {
        [XmlElement(Order = 0)] public string Kod = "";
        [XmlElement(Order = 1)] public string Nazwa = "";
        [XmlElement(Order = 2)] public decimal Kwota;
        [XmlElement(Order = 3)] public string NumeryRepertorium = "";
    }

    [XmlType(Namespace = Ns.Sd2)]
    public class PozycjeSzczegolowe
    {
        [XmlElement("Gmina", Order = 0)] public List<TGmina> Gmina = new List<TGmina>();
        [XmlElement(Order = 1)] public decimal P_Razem;
        [XmlElement(Order = 2)] public decimal P_Potracone;
        [XmlElement(Order = 3)] public decimal P_DoWplaty;
    }

    [XmlType(AnonymousType = true, Namespace = Ns.Sd2)]
    public class DeklaracjaOswiadczenie
    {
        [XmlElement(Order = 0)] public string Pouczenie = "";
    }

    [XmlType(AnonymousType = true, Namespace = Ns.Sd2)]
    public class DeklaracjaZalaczniki
    {
    }

    internal static class Ns
    {
        public const string Sd2 = "http://crd.gov.pl/wzor/2016/01/22/3132/";
    }
}
