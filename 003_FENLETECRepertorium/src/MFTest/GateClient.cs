using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace FENLETEC.Repertorium.MFTest
{
    // Komunikaty i klient usługi GateServicePortType bramki e-Deklaracji (adres z ustawień).

    [XmlType(AnonymousType = true, Namespace = Xsd.Ns)]
    public class sendUnsignDocument
    {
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
        public const string Ns = "https://bramka.e-deklaracje.mf.gov.pl/xsd";
    }

    internal class GateServicePortTypeClient : ClientBase<GateServicePortType>, GateServicePortType
    {
        /// <summary>Klient bramki pod adresem adres (SOAP 1.1 przez http albo https).</summary>
        public GateServicePortTypeClient(string adres)
            : base(Wiazanie(adres), new EndpointAddress(adres))
        {
        }

        private static Binding Wiazanie(string adres)
        {
            BasicHttpBinding b = new BasicHttpBinding(adres.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            b.MaxReceivedMessageSize = 16 * 1024 * 1024;
            return b;
        }

        public sendDocumentResponse1 sendDocument(sendDocumentRequest request) { return Channel.sendDocument(request); }
        public sendUnsignDocumentResponse1 sendUnsignDocument(sendUnsignDocumentRequest request) { return Channel.sendUnsignDocument(request); }
        public sendDocumentWithAttachmentResponse1 sendDocumentWithAttachment(sendDocumentWithAttachmentRequest request) { return Channel.sendDocumentWithAttachment(request); }
        public requestUPOResponse1 requestUPO(requestUPORequest request) { return Channel.requestUPO(request); }
    }
}
