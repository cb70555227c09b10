using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace DravoliaEKWLIB
{
    public static class Helpers
    {
        const string Bad = "<>&\"'\t\r\n";

        /// <summary>
        /// The text without the characters an eKW field cannot hold (markup characters and line
        /// breaks), the extra ones given in addition; null gives "".
        /// </summary>
        public static string RemoveBadChars(string text, string extra = "")
        {
            if (text == null) return "";
            return new string(text.Where(c => Bad.IndexOf(c) < 0 && (extra ?? "").IndexOf(c) < 0 && !char.IsControl(c)).ToArray()).Trim();
        }

        /// <summary>The text without characters XML 1.0 does not allow.</summary>
        public static string RemoveBadCharFromXML(string text)
        {
            if (text == null) return "";
            return new string(text.Where(c => c == '\t' || c == '\n' || c == '\r' || (c >= 0x20 && c <= 0xD7FF) || (c >= 0xE000 && c <= 0xFFFD)).ToArray());
        }

        /// <summary>As above; bad gets one line (position and code) for each character removed.</summary>
        public static string RemoveBadCharFromXML(string text, ref string bad)
        {
            string ok = RemoveBadCharFromXML(text);
            if (ok.Length != (text ?? "").Length)
                for (int i = 0; i < text.Length; i++)
                    if (RemoveBadCharFromXML(text[i].ToString()).Length == 0) bad += "Pozycja " + i + ": znak 0x" + ((int)text[i]).ToString("X4") + "\r\n";
            return ok;
        }
    }

    /// <summary>
    /// The dictionaries of the eKW forms (kinds of rooms, documents, countries), read from the
    /// "Slowniki" folder beside the program or under the given path.
    /// </summary>
    public static class SlowDict
    {
        public static string Path { get; private set; } = "";

        public static bool InitPath(string path)
        {
            string dir = string.IsNullOrEmpty(path) ? System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Slowniki") : path;
            Path = dir;
            return Directory.Exists(dir);
        }
    }

    public static class Crypto
    {
        /// <summary>The certificate in the file (.pfx with its password, .cer/.crt without).</summary>
        public static X509Certificate2 ReadCertFromFile(string path, string password)
        {
            return string.IsNullOrEmpty(password) ? new X509Certificate2(path) : new X509Certificate2(path, password);
        }
    }
}
