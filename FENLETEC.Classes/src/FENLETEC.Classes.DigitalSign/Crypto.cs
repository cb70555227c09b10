using System;
using System.Security.Cryptography.X509Certificates;

namespace FENLETEC.Classes.DigitalSign
{
    public static class Crypto
    {
        /// <summary>
        /// The certificate of the given serial number that has its private key on the card in
        /// the reader; null when there is none. The pin is the card's (the reader asks for it).
        /// </summary>
        public static X509Certificate2 SelectPricateKey(string serial, string pin)
        {
            string s = (serial ?? "").Replace(" ", "");
            foreach (X509Certificate2 c in CardReader.Czytnik.Certyfikaty())
                if (c.HasPrivateKey && string.Equals(c.SerialNumber, s, StringComparison.OrdinalIgnoreCase))
                    return c;
            return null;
        }
    }
}
