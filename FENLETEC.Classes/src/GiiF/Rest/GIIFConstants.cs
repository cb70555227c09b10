/*
 * Gathers string constants used elsewhere: certificate file names for test and production, names
 * and relative paths of external executables, and base addresses for a test, a production and a
 * local endpoint.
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
    /// <summary>
    /// All members are const, so their values are copied into every assembly that uses them, and a
    /// change here only takes effect after those assemblies are rebuilt.
    /// </summary>
    public class GIIFConstants
    {
        public const string GiifCertificateFileTest = "SIGIIF-TEST-2019.crt";
        public const string GiifCertificateFile = "SIGIIF-2019.crt";
        public const string SecureFile2exe = "SecureFile2.exe";
        /// <summary>
        /// A relative path with an escaped backslash, so where it resolves depends on the directory
        /// callers combine it with or run from.
        /// </summary>
        public const string OpenSslExe = "openssl\\bin\\openssl.exe";
        public const string JavaExe = "java.exe";
        /// <summary>
        /// Unlike JavaExe, this name has no file extension.
        /// </summary>
        public const string JAVA = "javaw";
        public const string RestUrlTest = "https://test.giif.mofnet.gov.pl";
        public const string RestUrlProd = "https://giif.mofnet.gov.pl";
        /// <summary>
        /// Points at the local machine, unlike the two remote base addresses above.
        /// </summary>
        public const string RestUrlFake = "https://localhost";
    }
}
