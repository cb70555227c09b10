/*
 * Pairs an Id with a Status text and has no behaviour of its own.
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
    public class TrInGiif
    {
        /// <summary>
        /// Both properties start as empty strings, so a new instance holds no null values until a
        /// caller assigns one.
        /// </summary>
        public string Id { get; set; } = "";
        public string Status { get; set; } = "";
    }
}
