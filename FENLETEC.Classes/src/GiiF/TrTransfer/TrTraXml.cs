/*
 * Builds a TDokument from a NIP and a list of transactions, then serializes it through the generic
 * base class. The constructor sets the main schema and pairs each imported schema's namespace with
 * content from resources. Serialize builds the header, description and content parts afresh on
 * each call and then delegates to the base.
 */
#region Using directives

using System.ComponentModel;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using DevExpress.Xpo;
using FENLETEC.Classes.DigitalSign;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.Rest;
using FENLETEC.Classes.GiiF.Transfer;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Xml;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Net.Http;
using System.Xml.Serialization;
using DevExpress.Xpo.DB;

#endregion Using directives

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    public class TrTraXml : XmlBase<GiiF.Transfer.TDokument>
    {
        [Classes.Extensions.Disp(Name = "Numer NIP raportującej instytucji obowiązanej", Description = "NIP raportującej instytucji obowiązanej. Pole obowiązkowe, 10 cyfr.", Typ = "TNIP")]
        public string NipIO
        {
            get { return nipIo; }
            // Filtering happens on set, so the getter and Serialize always see the value after
            // RemNonNIPChars has been applied.
            set => nipIo = value.RemNonNIPChars();
        }

        private string nipIo = "";

        /// <summary>
        /// Starts as an empty list, so Serialize has a list to convert even when no transactions
        /// were added.
        /// </summary>
        public TrTraList Transakcje { get; set; } = new TrTraList();

        public TrTraXml()
        {
            XsdSchema = Resources.transakcja_transfer;
            XsdRequired.Add(new OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/zewnetrzne/2008/05/09/", Xsd = Classes.Properties.Resources.CountryCode });
            XsdRequired.Add(new OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", Xsd = Classes.Properties.Resources.instytucja });
            XsdRequired.Add(new OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", Xsd = Classes.Properties.Resources.osoba });
            XsdRequired.Add(new OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/", Xsd = Classes.Properties.Resources.adres });
            XsdRequired.Add(new OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", Xsd = Classes.Properties.Resources.meta });
            XsdRequired.Add(new OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", Xsd = Classes.Properties.Resources.struktura });
            XsdRequired.Add(new OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", Xsd = Classes.Properties.Resources.typy });
        }

        public override string Serialize()
        {
            // New description, data and content objects are created on every call, so values
            // written to the old parts by an earlier call are not carried over.
            document.nipIO = NipIO;
            document.OpisDokumentu = new OpisDokumentuTyp();
            document.DaneDokumentu = new DaneDokumentuTyp();
            document.TrescDokumentu = new T2Dokument();
            document.TrescDokumentu.kodowanie = kodowanieTyp.XML;
            // XmlSerializer writes rodzaj only when its paired rodzajSpecified flag is true, so
            // this flag must be set for the value below to appear.
            document.TrescDokumentu.rodzajSpecified = true;
            document.TrescDokumentu.rodzaj = rodzajTyp.inny;
            document.TrescDokumentu.format = "text/xml";
            // Transactions are converted at serialization time, so any changes made to Transakcje
            // before this call are included.
            document.TrescDokumentu.Karta = Transakcje.ToTrArray();

            // The base serializes document as it now stands, which is why every part is filled in
            // before this call.
            return base.Serialize();
        }
    }
}
