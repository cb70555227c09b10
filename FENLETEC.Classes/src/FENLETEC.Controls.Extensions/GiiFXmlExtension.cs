using System;
using System.Xml;

namespace FENLETEC.Controls.Extensions
{
    public static class GiiFXmlExtension
    {
        /// <summary>
        /// Sprawdza tekst XML GIIF (poprawność składni): pusty tekst gdy poprawny, inaczej opis błędu z wierszem i pozycją.
        /// </summary>
        public static string GiiFValidateXmlText(this string xml)
        {
            try
            {
                new XmlDocument().LoadXml(xml ?? "");
                return "";
            }
            catch (XmlException ex)
            {
                return "Wiersz " + ex.LineNumber + ", pozycja " + ex.LinePosition + ": " + ex.Message;
            }
        }
    }
}
