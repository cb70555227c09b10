using System.Security.Cryptography.X509Certificates;

namespace FENLETEC.Classes.DigitalSign
{
    public static class Crypto
    {
        /// <summary>Certyfikat z pliku .pfx (z hasłem) albo .cer/.crt (hasło puste).</summary>
        public static X509Certificate2 ReadCertFromFile(string path, string password)
        {
            return string.IsNullOrEmpty(password) ? new X509Certificate2(path) : new X509Certificate2(path, password);
        }
    }
}
