/*
 * XmlSerializer model of the JPK_VAT sales register: the root JPK holds the header, the taxpayer,
 * the sales rows and the control totals, in the JPK namespace. The Order values fix the order of
 * elements, and the header defaults fill in the form code, schema version and variant. Serialize
 * builds the XML string, and SaveToFile writes it to disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace FENLETEC.Classes.JPK.VAT
{
    /// <summary>Jednolity plik kontrolny ewidencji sprzedaży VAT (JPK_VAT): nagłówek, podmiot, wiersze sprzedaży i ich suma kontrolna.</summary>
    [XmlRoot("JPK", Namespace = Ns)]
    public class JPK
    {
        public const string Ns = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/";

        /// <summary>
        /// Once one member of a class has an Order, XmlSerializer requires an Order on every
        /// serialized member of that class, so new fields need one too.
        /// </summary>
        [XmlElement(Order = 0)] public JPKNaglowek Naglowek = new JPKNaglowek();
        [XmlElement(Order = 1)] public JPKPodmiot1 Podmiot1 = new JPKPodmiot1();
        [XmlElement("SprzedazWiersz", Order = 2)] public List<JPKSprzedazWiersz> SprzedazWiersz = new List<JPKSprzedazWiersz>();
        [XmlElement(Order = 3)] public JPKSprzedazCtrl SprzedazCtrl = new JPKSprzedazCtrl();

        public string Serialize()
        {
            return Xml.XmlUtils.Serialize(this);
        }

        public void SaveToFile(string fileName)
        {
            // Overwrites any existing file and writes UTF-8 without a byte order mark.
            File.WriteAllText(fileName, Serialize(), new UTF8Encoding(false));
        }
    }

    public class JPKKodFormularza
    {
        [XmlAttribute] public string kodSystemowy = "JPK_VAT (3)";
        [XmlAttribute] public string wersjaSchemy = "1-1";
        /// <summary>
        /// Written as the element's text, with the two fields above as its attributes.
        /// </summary>
        [XmlText] public string Value = "JPK_VAT";
    }

    public class JPKNaglowek
    {
        [XmlElement(Order = 0)] public JPKKodFormularza KodFormularza = new JPKKodFormularza();
        [XmlElement(Order = 1)] public byte WariantFormularza = 3;
        [XmlElement(Order = 2)] public string CelZlozenia = "0";
        /// <summary>
        /// Has no DataType, so the full date and time is written, unlike DataOd and DataDo.
        /// </summary>
        [XmlElement(Order = 3)] public DateTime DataWytworzeniaJPK;
        [XmlElement(Order = 4, DataType = "date")] public DateTime DataOd;
        [XmlElement(Order = 5, DataType = "date")] public DateTime DataDo;
        [XmlElement(Order = 6)] public string NazwaSystemu = "";
    }

    public class JPKPodmiot1
    {
        [XmlElement(Order = 0)] public string NIP = "";
        [XmlElement(Order = 1)] public string PelnaNazwa = "";
        [XmlElement(Order = 2)] public string Email = "";
    }

    public class JPKSprzedazWiersz
    {
        [XmlElement(Order = 0)] public string LpSprzedazy = "";
        [XmlElement(Order = 1)] public string NrKontrahenta = "";
        [XmlElement(Order = 2)] public string NazwaKontrahenta = "";
        [XmlElement(Order = 3)] public string AdresKontrahenta = "";
        [XmlElement(Order = 4)] public string DowodSprzedazy = "";
        [XmlElement(Order = 5, DataType = "date")] public DateTime DataWystawienia;
        [XmlElement(Order = 6, DataType = "date")] public DateTime DataSprzedazy;
        /// <summary>
        /// DataSprzedazy is written only when this is true; it defaults to false.
        /// </summary>
        [XmlIgnore] public bool DataSprzedazySpecified;
        [XmlElement(Order = 7)] public string TypDokumentu;
        [XmlElement(Order = 8)] public decimal K_19;
        [XmlElement(Order = 9)] public decimal K_20;
    }

    public class JPKSprzedazCtrl
    {
        /// <summary>
        /// Neither total is computed from SprzedazWiersz here, so the caller must set them to match
        /// the rows.
        /// </summary>
        [XmlElement(Order = 0)] public string LiczbaWierszySprzedazy = "0";
        [XmlElement(Order = 1)] public decimal PodatekNalezny;
    }
}
