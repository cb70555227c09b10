using System;
using System.Xml.Serialization;
using DravoliaEKWLIB.WnioskiStorage;

namespace DravoliaEKWLIB
{
    public delegate void AnulujEdycje();
    public delegate void ZapiszWniosek(WniosekStorage wniosek);
    public delegate void ZapiszWniosekIZamknij(WniosekStorage wniosek);

    /// <summary>
    /// An eKW application as it is kept with the deed (the .ekw attachment): the application and
    /// the persons and premises it names.
    /// </summary>
    [XmlRoot("WniosekStorage")]
    public class WniosekStorage
    {
        public Wniosek Wniosek { get; set; }
        public DaneOsobowe[] Osoby { get; set; } = new DaneOsobowe[0];
        public DaneLokalu[] Lokale { get; set; } = new DaneLokalu[0];
    }

    /// <summary>The application for land-register proceedings.</summary>
    public class Wniosek
    {
        public WniosekPostepowaniaWieczystoksiegowegoTyp trescWniosku { get; set; }
    }

    public class WniosekPostepowaniaWieczystoksiegowegoTyp
    {
        [XmlElement("wniosekNotariusza", typeof(WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza))]
        public object Item { get; set; }
    }

    /// <summary>An application filed by the notary with the deed.</summary>
    public class WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza
    {
        public NaglowekWnioskuNotariuszaTyp naglowekWniosku { get; set; }
    }

    public class NaglowekWnioskuNotariuszaTyp
    {
        public string nazwaWniosku { get; set; } = "";
        public DaneAktuNotarialnegoTyp daneAktuNotarialnego { get; set; }
        public DaneNotariuszaTyp daneNotariusza { get; set; }
        public InformacjeOOplacieTyp daneOOplacieNotariusz { get; set; }
    }

    public class DaneAktuNotarialnegoTyp
    {
        public string numerRepertorium { get; set; } = "";
        public string tytulAktu { get; set; } = "";
        public DateTime dataSporzadzenia { get; set; }
    }

    public class DaneNotariuszaTyp
    {
        public SkroconeDaneAdresoweTyp siedzibaKancelarii { get; set; }
    }

    public class SkroconeDaneAdresoweTyp
    {
        public string kodPocztowy { get; set; } = "";
        public string miejscowosc { get; set; } = "";
        public string ulica { get; set; } = "";
        public string nrDomu { get; set; } = "";
        public string nrLokalu { get; set; } = "";
    }

    /// <summary>
    /// The court fee of the application: Items holds the amount and whether it was collected by
    /// the notary, Items1 the exemption flags.
    /// </summary>
    public class InformacjeOOplacieTyp
    {
        [XmlElement("kwota", typeof(decimal))]
        [XmlElement("pobrana", typeof(bool))]
        public object[] Items { get; set; }
        [XmlElement("podstawaZwolnienia", typeof(string))]
        [XmlElement("zwolniona", typeof(bool))]
        public object[] Items1 { get; set; }
    }
}
