/*
 * Serializes an object to UTF-8 XML text with XmlSerializer and checks that text against an XSD
 * schema supplied as a string. XmlBase<T> holds the object and turns it into fresh text on each
 * Serialize, Validate or SaveToFile call. Validate passes that text, XsdSchema and the XsdRequired
 * list to the base Validate. The base Validate adds the imported schemas first, so the main
 * schema's imports are met without network access. Schema and document errors gather into
 * ValidationErr, and XmlUtils also reads XML text back into an object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace FENLETEC.Classes.Xml
{
    /// <summary>Schemat dołączany lokalnie zamiast pobierania spod adresu Link.</summary>
    public class OfflineXsd
    {
        public string Link { get; set; } = "";
        /// <summary>
        /// Schema text that Validate adds to the schema set; entries whose text is blank are
        /// skipped.
        /// </summary>
        public string Xsd { get; set; } = "";
    }

    /// <summary>Dokument XML z walidacją: błędy danych (Err) i błędy schematu (ValidationErr).</summary>
    public interface IXmlBase
    {
        string Err { get; }
        string ValidationErr { get; }
        string Serialize();
        bool Validate();
        void SaveToFile(string fileName);
    }

    /// <summary>Walidacja tekstu XML schematem XSD (schematy importowane podane lokalnie).</summary>
    public abstract class XmlBase
    {
        public string Err { get; set; } = "";
        public string ValidationErr { get; set; } = "";

        public abstract bool Validate();

        public abstract bool SaveToFile(string fileName);

        /// <summary>
        /// Sprawdza xml schematem xsd; schematy required (dodawane według przestrzeni nazw) spełniają
        /// importy bez pobierania z sieci. Błędy trafiają do ValidationErr, wynik: brak błędów.
        /// </summary>
        protected bool Validate(string xml, string xsd, OfflineXsd[] required)
        {
            // Collects messages from schema compilation, from document validation and from any
            // exception, so ValidationErr lists them all together.
            StringBuilder errors = new StringBuilder();
            if (string.IsNullOrWhiteSpace(xsd))
            {
                ValidationErr = "Brak schematu XSD do sprawdzenia dokumentu.";
                return false;
            }
            try
            {
                // With a null resolver no import or include is fetched, so every imported
                // namespace must already be in the set through required.
                XmlSchemaSet set = new XmlSchemaSet { XmlResolver = null };
                set.ValidationEventHandler += (s, e) => errors.AppendLine(e.Message);
                // Imported schemas go in before the main one, so that Compile can link the main
                // schema's imports to them by namespace.
                if (required != null)
                    foreach (OfflineXsd r in required)
                        if (!string.IsNullOrWhiteSpace(r.Xsd)) AddSchema(set, r.Xsd);
                AddSchema(set, xsd);
                // Because a handler is attached, compile errors are reported to it instead of
                // being thrown, and they appear alongside the document errors.
                set.Compile();
                XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = set, XmlResolver = null };
                // Each document error is prefixed with the line number from its exception; when
                // there is no exception, the number is left blank.
                settings.ValidationEventHandler += (s, e) => errors.AppendLine("Linia " + e.Exception?.LineNumber + ": " + e.Message);
                // Reading to the end is what drives validation. A null or empty xml has no root
                // element, so the reader throws and the message lands in the catch.
                using (XmlReader reader = XmlReader.Create(new StringReader(xml ?? ""), settings))
                    while (reader.Read()) { }
            }
            catch (Exception e)
            {
                errors.AppendLine(e.Message);
            }
            // Trim drops the trailing newline, so an empty result means nothing was reported and
            // the method returns true.
            ValidationErr = errors.ToString().Trim();
            return ValidationErr.Length == 0;
        }

        private static void AddSchema(XmlSchemaSet set, string xsd)
        {
            using (XmlReader r = XmlReader.Create(new StringReader(xsd), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
            {
                // Read with a null handler throws on a malformed schema; Validate catches that
                // exception and records it as an error.
                set.Add(XmlSchema.Read(r, null));
            }
        }
    }

    /// <summary>Dokument XML budowany z obiektu klasy T (XmlSerializer) i sprawdzany schematem XsdSchema.</summary>
    public class XmlBase<T> : XmlBase, IXmlBase where T : new()
    {
        protected T document = new T();

        public T Document
        {
            get { return document; }
            set { document = value; }
        }

        /// <summary>Tekst głównego schematu XSD.</summary>
        public string XsdSchema { get; set; } = "";

        /// <summary>Schematy importowane przez schemat główny.</summary>
        public List<OfflineXsd> XsdRequired { get; } = new List<OfflineXsd>();

        public virtual string Serialize()
        {
            // Serializes the current document on every call, so Validate and SaveToFile see its
            // latest state.
            return XmlUtils.Serialize(document);
        }

        public override bool Validate()
        {
            return Validate(Serialize(), XsdSchema, XsdRequired.ToArray());
        }

        public override bool SaveToFile(string fileName)
        {
            // Writes UTF-8 without a byte order mark, replacing any existing file, and returns
            // true whenever the write does not throw.
            File.WriteAllText(fileName, Serialize(), new UTF8Encoding(false));
            return true;
        }

        /// <summary>
        /// The explicit implementation bridges the interface's void signature to the bool-returning
        /// override.
        /// </summary>
        void IXmlBase.SaveToFile(string fileName)
        {
            SaveToFile(fileName);
        }
    }

    public static class XmlUtils
    {
        /// <summary>Obiekt jako tekst XML w kodowaniu UTF-8.</summary>
        public static string Serialize<T>(T obj)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));
            using (MemoryStream ms = new MemoryStream())
            {
                // The writer is disposed before ToArray so that all output is flushed.
                // UTF8Encoding(false) keeps a byte order mark out of the stream, so the returned
                // text begins with the XML declaration.
                using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                    xs.Serialize(w, obj);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public static T Deserialize<T>(string xml)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));
            // Null text is read as empty, which XmlSerializer rejects with an exception.
            using (StringReader r = new StringReader(xml ?? ""))
                return (T)xs.Deserialize(r);
        }
    }
}
