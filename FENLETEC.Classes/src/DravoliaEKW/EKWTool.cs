/*
 * Turns an application storage object into an XML string and back, using one XmlSerializer for
 * WniosekStorage that is built once and shared by both methods. DeSerializeWniosek reads the text
 * that SerializeWniosek writes.
 */
using System.IO;
using System.Xml.Serialization;
using DravoliaEKWLIB;

namespace DravoliaEKW
{
    /// <summary>The .ekw attachment: an application written as XML and read back.</summary>
    public static class EKWTool
    {
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(WniosekStorage));

        public static string SerializeWniosek(WniosekStorage wniosek)
        {
            using (var sw = new StringWriter())
            {
                serializer.Serialize(sw, wniosek);
                return sw.ToString();
            }
        }

        public static WniosekStorage DeSerializeWniosek(string xml)
        {
            using (var sr = new StringReader(xml))
                return (WniosekStorage)serializer.Deserialize(sr);
        }
    }
}
