using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DravoliaEKWLIB;

namespace FENLETEC.Classes.eKW
{
    /// <summary>Wniosek w postępowaniu wieczystoksięgowym (część notarialna: nagłówek wniosku).</summary>
    public class Wniosek
    {
        public WniosekPostepowaniaWieczystoksiegowegoTyp trescWniosku { get; set; }
    }

    public class WniosekPostepowaniaWieczystoksiegowegoTyp
    {
        [XmlElement("wniosekNotariusza", typeof(WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza))]
        public object Item { get; set; }
    }

    public class WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza
    {
        public NaglowekWnioskuNotariuszaTyp naglowekWniosku { get; set; }
    }

    public class NaglowekWnioskuNotariuszaTyp
    {
        public string nazwaWniosku { get; set; }
        public DaneAktuNotarialnegoTyp daneAktuNotarialnego { get; set; }
        public InformacjeOOplacieTyp daneOOplacieNotariusz { get; set; }
        public DaneNotariuszaTyp daneNotariusza { get; set; }
    }

    public class DaneAktuNotarialnegoTyp
    {
        public string numerRepertorium { get; set; }
        public string tytulAktu { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dataSporzadzenia { get; set; }
    }

    /// <summary>Opłata sądowa pobrana przez notariusza: kwota i znacznik pobrania albo sam znacznik
    /// braku; treść pobrania z jej znacznikiem.</summary>
    public class InformacjeOOplacieTyp
    {
        [XmlElement("kwotaOplaty", typeof(decimal))]
        [XmlElement("oplataPobrana", typeof(bool))]
        public object[] Items { get; set; }

        [XmlElement("trescPobrania", typeof(string))]
        [XmlElement("trescPodana", typeof(bool))]
        public object[] Items1 { get; set; }
    }

    public class DaneNotariuszaTyp
    {
        public SkroconeDaneAdresoweTyp siedzibaKancelarii { get; set; }
    }

    public class SkroconeDaneAdresoweTyp
    {
        public string kodPocztowy { get; set; }
        public string miejscowosc { get; set; }
        public string ulica { get; set; }
        public string nrDomu { get; set; }
        public string nrLokalu { get; set; }
    }

    /// <summary>Zapis i odczyt wniosku eKW jako XML.</summary>
    public static class EKWTool
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(WniosekStorage));

        public static string SerializeWniosek(WniosekStorage wniosek)
        {
            using (var sw = new Utf8Writer())
            {
                serializer.Serialize(sw, wniosek);
                return sw.ToString();
            }
        }

        public static WniosekStorage DeSerializeWniosek(string xml)
        {
            using (var sr = new StringReader(xml))
                return (WniosekStorage)serializer.Deserialize(sr);
        }

        private class Utf8Writer : StringWriter
        {
            public override Encoding Encoding { get { return Encoding.UTF8; } }
        }
    }
}
