/*
 * SOAP 1.1 client and message types for the e-Deklaracje gateway's document-sending and
 * UPO-request operations. Each operation method takes the inner object out of its request wrapper
 * and passes it to Wywolaj together with the request and response element names. It then wraps the
 * deserialised result in the matching response wrapper. Wywolaj sends the object as the only child
 * of the SOAP Body and turns SOAP faults and HTTP error bodies into FaultException. The message
 * classes use XmlElement Order so their elements are written in a fixed sequence.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace FENLETEC.Repertorium.MFTest
{
    // Komunikaty i klient usługi GateServicePortType bramki e-Deklaracji (adres z ustawień).

    [XmlType(AnonymousType = true, Namespace = Xsd.Ns)]
    public class sendUnsignDocument
    {
        /// <summary>
        /// The document bytes are written as base64 text inside the element.
        /// </summary>
        [XmlElement(DataType = "base64Binary", Order = 0)] public byte[] document;
        [XmlElement(Order = 1)] public sendUnsignDocumentLanguage language;
        [XmlElement(Order = 2)] public sendUnsignDocumentSignatureType signatureType;
    }

    [XmlType(AnonymousType = true, Namespace = Xsd.Ns)]
    public class sendDocumentWithAttachment
    {
        [XmlElement(DataType = "base64Binary", Order = 0)] public byte[] document;
        [XmlElement(DataType = "base64Binary", Order = 1)] public byte[] attachment;
    }

    /// <summary>Odpowiedź na wysłanie dokumentu: numer referencyjny i status.</summary>
    [XmlType(AnonymousType = true, Namespace = Xsd.Ns)]
    public class sendDocumentResponse
    {
        [XmlElement(Order = 0)] public string refId;
        [XmlElement(Order = 1)] public int status;
        [XmlElement(Order = 2)] public string statusOpis;
    }

    [XmlType(AnonymousType = true, Namespace = Xsd.Ns)]
    public class requestUPO
    {
        [XmlElement(Order = 0)] public string refId;
        [XmlElement(Order = 1)] public requestUPOLanguage language;
    }

    /// <summary>Odpowiedź na zapytanie o status: UPO (gdy przyjęty), status i jego opis.</summary>
    [XmlType(AnonymousType = true, Namespace = Xsd.Ns)]
    public class requestUPOResponse
    {
        [XmlElement(Order = 0)] public string upo;
        [XmlElement(Order = 1)] public int status;
        [XmlElement(Order = 2)] public string statusOpis;
    }

    /// <summary>
    /// Each wrapper has one body member, and the client only reads or fills that member.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class sendDocumentRequest
    {
        [MessageBodyMember(Namespace = Xsd.Ns, Order = 0)] public sendDocument sendDocument;
    }

    [MessageContract(IsWrapped = false)]
    public class sendDocumentResponse1
    {
        [MessageBodyMember(Namespace = Xsd.Ns, Order = 0)] public sendDocumentResponse sendDocumentResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class sendUnsignDocumentRequest
    {
        [MessageBodyMember(Namespace = Xsd.Ns, Order = 0)] public sendUnsignDocument sendUnsignDocument;
    }

    [MessageContract(IsWrapped = false)]
    public class sendUnsignDocumentResponse1
    {
        [MessageBodyMember(Namespace = Xsd.Ns, Order = 0)] public sendDocumentResponse sendUnsignDocumentResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class sendDocumentWithAttachmentRequest
    {
        [MessageBodyMember(Namespace = Xsd.Ns, Order = 0)] public sendDocumentWithAttachment sendDocumentWithAttachment;
    }

    [MessageContract(IsWrapped = false)]
    public class sendDocumentWithAttachmentResponse1
    {
        [MessageBodyMember(Namespace = Xsd.Ns, Order = 0)] public sendDocumentResponse sendDocumentWithAttachmentResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class requestUPORequest
    {
        [MessageBodyMember(Namespace = Xsd.Ns, Order = 0)] public requestUPO requestUPO;
    }

    [MessageContract(IsWrapped = false)]
    public class requestUPOResponse1
    {
        [MessageBodyMember(Namespace = Xsd.Ns, Order = 0)] public requestUPOResponse requestUPOResponse;
    }

    internal static class Xsd
    {
        /// <summary>
        /// Namespace shared by every gateway element. It is used both in the XmlType attributes and
        /// in the root overrides in Wywolaj.
        /// </summary>
        public const string Ns = "https://bramka.e-deklaracje.mf.gov.pl/xsd";
    }

    /// <summary>Klient bramki: koperty SOAP 1.1 wysyłane metodą POST pod adres z ustawień.</summary>
    internal class GateServicePortTypeClient : GateServicePortType
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly string adres;

        public GateServicePortTypeClient(string adres)
        {
            this.adres = adres;
        }

        /// <summary>
        /// akcja is both the request's root element name and the SOAPAction value, and odpowiedz is
        /// the root name expected in the reply. For example, requestUPO sends a requestUPO element
        /// with SOAPAction "urn:requestUPO" and reads back requestUPOResponse.
        /// </summary>
        private TOdp Wywolaj<TOdp>(string akcja, object zapytanie, string odpowiedz)
        {
            StringWriter tresc = new StringWriter();
            // The root override gives the anonymous type a root element named after the operation,
            // in the gateway namespace.
            new XmlSerializer(zapytanie.GetType(), new XmlRootAttribute(akcja) { Namespace = Xsd.Ns }).Serialize(tresc, zapytanie);
            // Parsing the serialised text into an XElement lets it be nested as the child of Body.
            XDocument koperta = new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body", XElement.Parse(tresc.ToString()))));
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(adres);
            req.Method = "POST";
            req.ContentType = "text/xml; charset=utf-8";
            req.Headers.Add("SOAPAction", "\"urn:" + akcja + "\"");
            // UTF8Encoding(false) writes no byte order mark, which matches the utf-8 content type.
            // Formatting is disabled, so no whitespace is added to the envelope.
            byte[] b = new UTF8Encoding(false).GetBytes(koperta.ToString(SaveOptions.DisableFormatting));
            using (Stream s = req.GetRequestStream()) s.Write(b, 0, b.Length);
            XDocument wynik;
            try
            {
                using (WebResponse resp = req.GetResponse())
                using (Stream s = resp.GetResponseStream()) wynik = XDocument.Load(s);
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // An HTTP error that carries a body is read, and its faultstring becomes the
                // FaultException message; without a faultstring, the WebException's own message is
                // used. A WebException with no response at all is not caught here.
                using (Stream s = ex.Response.GetResponseStream()) wynik = XDocument.Load(s);
                throw new FaultException((string)wynik.Descendants("faultstring").FirstOrDefault() ?? ex.Message);
            }
            // The first child of Body is either a Fault, which is reported as a FaultException, or
            // the response element, which is deserialised with the expected root name.
            XElement el = wynik.Root.Element(Soap + "Body").Elements().First();
            if (el.Name.LocalName == "Fault") throw new FaultException((string)el.Element("faultstring"));
            using (XmlReader r = el.CreateReader())
                return (TOdp)new XmlSerializer(typeof(TOdp), new XmlRootAttribute(odpowiedz) { Namespace = Xsd.Ns }).Deserialize(r);
        }

        public sendDocumentResponse1 sendDocument(sendDocumentRequest request)
        {
            return new sendDocumentResponse1 { sendDocumentResponse = Wywolaj<sendDocumentResponse>("sendDocument", request.sendDocument, "sendDocumentResponse") };
        }

        public sendUnsignDocumentResponse1 sendUnsignDocument(sendUnsignDocumentRequest request)
        {
            return new sendUnsignDocumentResponse1 { sendUnsignDocumentResponse = Wywolaj<sendDocumentResponse>("sendUnsignDocument", request.sendUnsignDocument, "sendUnsignDocumentResponse") };
        }

        public sendDocumentWithAttachmentResponse1 sendDocumentWithAttachment(sendDocumentWithAttachmentRequest request)
        {
            return new sendDocumentWithAttachmentResponse1 { sendDocumentWithAttachmentResponse = Wywolaj<sendDocumentResponse>("sendDocumentWithAttachment", request.sendDocumentWithAttachment, "sendDocumentWithAttachmentResponse") };
        }

        public requestUPOResponse1 requestUPO(requestUPORequest request)
        {
            return new requestUPOResponse1 { requestUPOResponse = Wywolaj<requestUPOResponse>("requestUPO", request.requestUPO, "requestUPOResponse") };
        }

        /// <summary>
        /// Close does nothing because each call creates its own request and disposes its own
        /// response and stream.
        /// </summary>
        public void Close() { }
    }
}
