/*
 * Defines the data of an SD-2 return as an interface over an XML document, together with a factory
 * that picks the implementation. The data covers header fields, office and notary addresses, and
 * per-gmina tax entries. Both factory paths build the same implementation class and fill its
 * Document through Classes.SD2.Deklaracja.Deserialize. The dated path returns null for periods
 * before its cutoff and an empty return when no xml is given. The text path can first cut the
 * return out of a signed envelope.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.eDeklaracje
{
    /// <summary>Cel złożenia formularza (pole CelZlozenia nagłówka deklaracji).</summary>
    public enum CelZlozeniaFormularza
    {
        /// <summary>
        /// Values start at 1, so the default value 0 matches no member.
        /// </summary>
        Zlozenie_deklaracji = 1,
        Korekta_deklaracji = 2
    }

    /// <summary>Podatek pobrany w jednej gminie: kod TERYT, nazwa, kwota i numery repertorium.</summary>
    public class GminaPodatekBase
    {
        public string Kod { get; set; } = "";
        public string Nazwa { get; set; } = "";
        /// <summary>
        /// The amount is kept as a number, unlike the totals of the return, which are text.
        /// </summary>
        public double KwotaD { get; set; }
        public List<string> NrRepList { get; } = new List<string>();

        /// <summary>
        /// Copies only the code and the name; KwotaD and NrRepList keep their current values.
        /// </summary>
        public void InitFrom(XPTerc terc)
        {
            Kod = terc.Kod;
            Nazwa = terc.Nazwa;
        }
    }

    /// <summary>Deklaracja SD-2 notariusza (płatnika podatku od spadków i darowizn).</summary>
    public interface IeDeklaracjaSD2 : Xml.IXmlBase
    {
        CelZlozeniaFormularza CelZlozenia { get; set; }
        string KodUS { get; set; }
        DateTime OkresOd { get; set; }
        DateTime OkresDo { get; set; }
        /// <summary>
        /// Amounts are held as strings rather than as numbers.
        /// </summary>
        string LacznaKwotaPodatku { get; set; }
        string KwotaDoWplaty { get; set; }
        string KwotaPotraconegoWynagrodzenia { get; set; }
        string Kancelaria_Adres_Gmina { get; set; }
        string Kancelaria_Adres_KodPocztowy { get; set; }
        string Kancelaria_Adres_Miejscowosc { get; set; }
        string Kancelaria_Adres_NrDomu { get; set; }
        string Kancelaria_Adres_NrLokalu { get; set; }
        string Kancelaria_Adres_Poczta { get; set; }
        string Kancelaria_Adres_Powiat { get; set; }
        string Kancelaria_Adres_Ulica { get; set; }
        string Kancelaria_Adres_Wojewodztwo { get; set; }
        string Notariusz_Adres_Gmina { get; set; }
        string Notariusz_Adres_KodKraju { get; set; }
        string Notariusz_Adres_KodPocztowy { get; set; }
        string Notariusz_Adres_Miejscowosc { get; set; }
        string Notariusz_Adres_NrDomu { get; set; }
        string Notariusz_Adres_NrLokalu { get; set; }
        string Notariusz_Adres_Poczta { get; set; }
        string Notariusz_Adres_Powiat { get; set; }
        string Notariusz_Adres_Ulica { get; set; }
        string Notariusz_Adres_Wojewodztwo { get; set; }
        DateTime Notariusz_DataUrodzenia { get; set; }
        string Notariusz_Imie { get; set; }
        string Notariusz_Nazwisko { get; set; }
        string Notariusz_NIP { get; set; }
        /// <summary>
        /// The list is get-only: entries are added to it, but the list itself cannot be replaced.
        /// </summary>
        List<GminaPodatekBase> Gminy { get; }
        GminaPodatekBase NewGminaPodatek();
        string ToXmlString();
        string GetXMLFileName();
    }

    /// <summary>Deklaracja według schematu obowiązującego w danym okresie.</summary>
    public static class edeklaracjaFactory
    {
        /// <summary>Pusta deklaracja dla miesiąca okres (null gdy brak schematu dla tej daty); xml podany wczytuje dane.</summary>
        public static IeDeklaracjaSD2 SD2(DateTime okres, string xml)
        {
            // Any period before the cutoff has no implementation here and yields null, so callers
            // must check the result.
            if (okres < new DateTime(2016, 1, 1)) return null;
            Classes.SD2.eDeklaracjaSD2_3 d = new Classes.SD2.eDeklaracjaSD2_3();
            // Without xml, the new return keeps its default, empty document.
            if (!string.IsNullOrEmpty(xml)) d.Document = Classes.SD2.Deklaracja.Deserialize(xml);
            return d;
        }

        /// <summary>Deklaracja wczytana z tekstu xml; podpisany: xml może być w kopercie podpisu.</summary>
        public static IeDeklaracjaSD2 SD2(string xml, bool podpisany)
        {
            if (podpisany)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // LoadXml throws on malformed text, so signed input must be well-formed XML.
                doc.LoadXml(xml);
                System.Xml.XmlNode n = doc.GetElementsByTagName("Deklaracja", "http://crd.gov.pl/wzor/2016/01/22/3132/").Item(0);
                // Takes the first Deklaracja element in the form's namespace, wherever it sits in
                // the envelope; if there is none, the whole text is used as it is.
                if (n != null) xml = n.OuterXml;
            }
            Classes.SD2.eDeklaracjaSD2_3 d = new Classes.SD2.eDeklaracjaSD2_3();
            // Unlike the dated overload, this one always deserializes and makes no period check.
            d.Document = Classes.SD2.Deklaracja.Deserialize(xml);
            return d;
        }
    }
}
