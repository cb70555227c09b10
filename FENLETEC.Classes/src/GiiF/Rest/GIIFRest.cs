using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using FENLETEC.Classes.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FENLETEC.Classes.GiiF.Rest
{
    /// <summary>
    /// The institution's (IO) exchange with the GIIF REST service: registering the notary's
    /// communication key (a new RSA key whose public part goes out signed with the qualified
    /// certificate) and reading the status of the registered certificates. The service is the
    /// test, production or local one by UseUrlType (setting KartaTransakcji.MFRestUrlTyp).
    /// </summary>
    public static class GIIFRest
    {
        static int useUrlType = -1;

        public static int UseUrlType
        {
            get { return useUrlType >= 0 ? useUrlType : RepertoriumConfiguration2.Repertorium.KartaTransakcji.MFRestUrlTyp; }
            set { useUrlType = value; }
        }

        public static string Url
        {
            get
            {
                switch (UseUrlType)
                {
                    case 1: return GIIFConstants.RestUrlProd;
                    case 2:
                        string lokalny = RepertoriumConfiguration2.Repertorium.KartaTransakcji.GiifRestUrlLokalny;
                        return string.IsNullOrEmpty(lokalny) ? GIIFConstants.RestUrlFake : lokalny.TrimEnd('/');
                    default: return GIIFConstants.RestUrlTest;
                }
            }
        }

        /// <summary>The keys of the exchange under way (StartWork .. EndWork).</summary>
        public static SignCerts WorkingCerts { get; private set; } = new SignCerts();

        public static void StartWork(bool noweKlucze)
        {
            if (noweKlucze || WorkingCerts == null)
                WorkingCerts = new SignCerts();
        }

        public static void EndWork(bool wyczysc)
        {
            if (wyczysc)
                WorkingCerts = new SignCerts();
        }

        /// <summary>
        /// Registers a new communication key of the institution nip, signed with the qualified
        /// certificate serial. True when the service gave the communication certificate at once;
        /// when it is still pending, WorkingCerts holds its SHA and an empty certificate.
        /// </summary>
        public static bool RegisterCertForIO(string serial, string nip, string nazwa)
        {
            if (!WorkingCerts.InitCert(serial))
                return false;
            using (var rsa = new RSACryptoServiceProvider(2048))
            {
                WorkingCerts.CertPrivRsaB64H = Convert.ToBase64String(Encoding.UTF8.GetBytes(rsa.ToXmlString(true)));
                var wniosek = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(rsa.ToXmlString(false))), false);
                wniosek.ComputeSignature(new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, WorkingCerts.Cert));
                WorkingCerts.CertSignRequestB64H = Convert.ToBase64String(wniosek.Encode());
            }
            try
            {
                JObject odp = JObject.Parse(Wyslij("POST", "/api/io/" + nip + "/certyfikaty",
                    JsonConvert.SerializeObject(new { nip, nazwa, wniosek = WorkingCerts.CertSignRequestB64H })));
                WorkingCerts.CertCommB64H = (string)odp["certyfikat"] ?? "";
                WorkingCerts.CertCommSHA = (string)odp["sha"] ?? "";
                return WorkingCerts.CertCommB64H.Length > 0;
            }
            catch (WebException e)
            {
                SimpleLogger.Logger.Log(e);
                return false;
            }
        }

        /// <summary>The certificates the service holds for the institution nip.</summary>
        public static List<CertInGiif> PobranieListyCertyfikatow(string nip)
        {
            try
            {
                return JsonConvert.DeserializeObject<List<CertInGiif>>(Wyslij("GET", "/api/io/" + nip + "/certyfikaty", null)) ?? new List<CertInGiif>();
            }
            catch (WebException e)
            {
                SimpleLogger.Logger.Log(e);
                return new List<CertInGiif>();
            }
        }

        static string Wyslij(string metoda, string sciezka, string json)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                if (!string.IsNullOrEmpty(WorkingCerts.CertCommSHA))
                    wc.Headers["X-Cert-SHA"] = WorkingCerts.CertCommSHA;
                return metoda == "GET" ? wc.DownloadString(Url + sciezka) : wc.UploadString(Url + sciezka, metoda, json);
            }
        }
    }
}
