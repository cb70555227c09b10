/*
 * Carries signing material as four text properties plus a certificate; Cert stays null until
 * InitCert or a direct assignment sets it.
 */
#region Using directives

using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using DevExpress.Xpo;
using System.Xml.Serialization;
using FENLETEC.Classes.DigitalSign;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Xml;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Net.Http;

#endregion Using directives

namespace FENLETEC.Classes.GiiF.Rest
{
    public class SignCerts
    {
        public string CertSignRequestB64H { get; set; }
        public string CertPrivRsaB64H { get; set; }
        public string CertCommB64H { get; set; }
        public string CertCommSHA { get; set; }
        public X509Certificate2 Cert { get; set; }

        /// <summary>
        /// Overwrites Cert with whatever the lookup by serial returns, even null, and returns true
        /// only when a certificate came back.
        /// </summary>
        public bool InitCert(string serial)
        {
            Cert = Crypto.SelectPricateKey(serial, "");
            return Cert != null;
        }
    }
}
