// Stand-in for the qualified-signature card reader (a device): the certificates with private keys
// "on the card in the reader" are the PKCS#12 (.pfx/.p12) files, empty password, of the folder
// $FENLETEC_CARD_DIR (default ~/.config/FENLETEC/karta).
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace CardReader
{
    public static class Czytnik
    {
        public static string Folder
        {
            get
            {
                string d = Environment.GetEnvironmentVariable("FENLETEC_CARD_DIR");
                return string.IsNullOrEmpty(d) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FENLETEC", "karta") : d;
            }
        }

        /// <summary>The certificates of the card in the reader (none when no card).</summary>
        public static X509Certificate2Collection Certyfikaty()
        {
            var wynik = new X509Certificate2Collection();
            if (!Directory.Exists(Folder))
                return wynik;
            foreach (string f in Directory.GetFiles(Folder))
                if (f.EndsWith(".pfx", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".p12", StringComparison.OrdinalIgnoreCase))
                    wynik.Add(new X509Certificate2(f, "", X509KeyStorageFlags.Exportable));
            return wynik;
        }
    }
}
