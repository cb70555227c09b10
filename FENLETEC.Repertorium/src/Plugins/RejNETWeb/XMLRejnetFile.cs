/*
 * Holds a RejNET statistics document as a tree of XML-serializable objects and turns it into text,
 * a file or a schema check. XMLRejnetFile keeps one DOKUMENT in the protected xmlDoc and exposes
 * some form attributes as properties. Every output path goes through ToXmlString, so the file and
 * the validation see the same serialization. StatKwart recalculates the derived monthly values
 * shown in the quarterly dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace FENLETEC.Repertorium.Plugins.RejNETWeb
{
    /// <summary>Dokument XML informacji statystycznej dla RejNET: formularz, notariusz i pola danych p1..pN.</summary>
    [XmlRoot("DOKUMENT")]
    public class DOKUMENT
    {
        public DOKUMENTFORMULARZ FORMULARZ = new DOKUMENTFORMULARZ();
        public DOKUMENTNOTARIUSZ NOTARIUSZ = new DOKUMENTNOTARIUSZ();
        [XmlArrayItem("POLE")] public List<DOKUMENTPOLE> DANE = new List<DOKUMENTPOLE>();

        public string Serialize(Encoding encoding)
        {
            XmlSerializer xs = new XmlSerializer(typeof(DOKUMENT));
            using (MemoryStream ms = new MemoryStream())
            {
                // The writer is disposed before ToArray so all buffered output reaches the stream;
                // reading the bytes earlier could cut off the end of the document.
                using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = encoding, Indent = true }))
                    xs.Serialize(w, this);
                // Decoding turns any byte order mark the encoding wrote into a leading U+FEFF
                // character, which is trimmed so the string starts with the XML declaration.
                return encoding.GetString(ms.ToArray()).TrimStart('\uFEFF');
            }
        }
    }

    public class DOKUMENTFORMULARZ
    {
        [XmlAttribute] public string strNazwa = "";
        /// <summary>
        /// dtData is written as a full date and time, while dtDataSporzadzenia, marked as xs:date,
        /// is written as the date alone; both default to the moment of construction.
        /// </summary>
        [XmlAttribute] public DateTime dtData = DateTime.Now;
        [XmlAttribute] public int intOkres;
        [XmlAttribute] public string strKluczPartnera = "";
        [XmlAttribute] public string strLicencjaPartnera = "";
        [XmlAttribute(DataType = "date")] public DateTime dtDataSporzadzenia = DateTime.Now;
    }

    public class DOKUMENTNOTARIUSZ
    {
        [XmlAttribute] public string strNip = "";
    }

    /// <summary>Jedno pole danych formularza: nazwa (p1, p2, ...) i wartość.</summary>
    public class DOKUMENTPOLE
    {
        [XmlAttribute] public string strNazwa = "";
        [XmlAttribute] public string strWartosc = "";
    }

    /// <summary>Wspólna część plików RejNET: dokument, dane partnera, nazwa formularza, zapis i sprawdzenie schematem.</summary>
    public class XMLRejnetFile
    {
        protected DOKUMENT xmlDoc = new DOKUMENT();

        public DateTime DataSporzadzenia { get { return xmlDoc.FORMULARZ.dtDataSporzadzenia; } set { xmlDoc.FORMULARZ.dtDataSporzadzenia = value; } }
        public string KluczPartnera { get { return xmlDoc.FORMULARZ.strKluczPartnera; } set { xmlDoc.FORMULARZ.strKluczPartnera = value; } }
        public string LicencjaPartnera { get { return xmlDoc.FORMULARZ.strLicencjaPartnera; } set { xmlDoc.FORMULARZ.strLicencjaPartnera = value; } }
        /// <summary>Ścieżka ostatnio zapisanego pliku ("" gdy nie zapisano).</summary>
        public string PlikXml { get; private set; } = "";

        public XMLRejnetFile() { }

        public XMLRejnetFile(DateTime naDzien)
        {
            xmlDoc.FORMULARZ.dtData = naDzien;
        }

        public string ToString(NazwaFormularzaRejnetXML nazwa)
        {
            return nazwa.ToString();
        }

        public string ToXmlString()
        {
            return xmlDoc.Serialize(new UTF8Encoding(false));
        }

        /// <summary>Czy dokument zgadza się ze schematem MsNotRejNETXML.</summary>
        public bool IsValid()
        {
            try
            {
                // No ValidationEventHandler is attached, so the first schema error throws and
                // lands in the catch below, while warnings are not reported.
                XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
                settings.Schemas.Add(XmlSchema.Read(new StringReader(Properties.Resources.MsNotRejNETXML), null));
                using (XmlReader r = XmlReader.Create(new StringReader(ToXmlString()), settings))
                    while (r.Read()) { }
                return true;
            }
            catch (Exception)
            {
                // Any failure, including a schema resource that cannot be read, gives false with
                // no detail.
                return false;
            }
        }

        public virtual void ToXMLFile(string file)
        {
            // The file is written whatever IsValid would return, so callers that need a check call
            // IsValid first. PlikXml changes only after the write succeeds, so a failed write
            // keeps the previous path.
            File.WriteAllText(file, ToXmlString(), new UTF8Encoding(false));
            PlikXml = file;
        }
    }

    /// <summary>Dane jednego miesiąca statystyki kwartalnej.</summary>
    public class StatMies
    {
        public double PrzychodNetto { get; set; }
        public double KosztyUzyskaniaPrzychodu { get; set; }
        public double Dochod { get; set; }
        public int LiczbaAktow { get; set; }
        public int LiczbaAktowWyjazdowych { get; set; }
        public double NaleznaSkladka { get; set; }
        public double Odliczenia { get; set; }
        public double WplaconaSkladka { get; set; }
    }

    /// <summary>Trzy miesiące kwartału.</summary>
    public class StatKwart : List<StatMies>
    {
        /// <summary>Dochód = przychód - koszty; należna składka według stawki z konfiguracji; wpłacona = należna - odliczenia.</summary>
        public void Przelicz()
        {
            // The rate is a percentage, divided by 100 below, and is read once so all months in
            // the call use the same rate.
            double stawka = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.StawkaSkladki;
            foreach (StatMies m in this)
            {
                // Example with rate 2: przychód 10000 and koszty 4000 give dochód 6000; należna is
                // 6000 × 2 / 100 = 120; with odliczenia 30, wpłacona is 90.
                m.Dochod = Math.Round(m.PrzychodNetto - m.KosztyUzyskaniaPrzychodu, 2);
                // A loss leaves dochód negative but należna at 0. Odliczenia above należna give
                // wpłacona 0 rather than a negative amount.
                m.NaleznaSkladka = Math.Round(Math.Max(m.Dochod, 0) * stawka / 100.0, 2);
                m.WplaconaSkladka = Math.Round(Math.Max(m.NaleznaSkladka - m.Odliczenia, 0), 2);
            }
        }
    }
}
