/*
 * Holds one certificate record: a Serial string and the two flags Zatwierdzony and Zablokowany,
 * with no logic of its own.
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
    public class CertInGiif
    {
        /// <summary>
        /// Starts as an empty string rather than null, so code reading a new instance can use it as
        /// a string straight away.
        /// </summary>
        public string Serial { get; set; } = "";
        public bool Zatwierdzony { get; set; }
        public bool Zablokowany { get; set; }
    }
}
