/*
 * Holds the eKW module settings as one XML-serialized AppConfig and works out where they live: an
 * empty path means ekw.xml in the shared settings directory, a directory path means ekw.xml inside
 * it, and any other path is used as the file itself. Load remembers the resolved file in
 * LastFullFileName, so a later Save with no path writes back to the same place. OK reports whether
 * the last Load managed to read or create the file.
 */
using System.IO;

namespace FENLETEC.Classes.Configuration.eKW
{
    /// <summary>
    /// Ustawienia modułu eKW (plik ekw.xml w katalogu ustawień albo wskazany plik).
    /// </summary>
    public class EkwConfiguration
    {
        public class AppConfig
        {
            /// <summary>Adres strony szkoleń.</summary>
            public string Szkolenia { get; set; } = "http://127.0.0.1:8080/szkolenia";
            public string Wersja { get; set; } = "";
            public EkwKonfig Konfig { get; set; } = new EkwKonfig();
            /// <summary>Adresy usługi importu wniosków; pierwszy zastępuje adres wbudowany.</summary>
            public AdresWebservice[] AdresyWebservices { get; set; } = new AdresWebservice[0];
        }

        /// <summary>Dane kancelarii i certyfikat do wniosków eKW.</summary>
        public class EkwKonfig
        {
            public string CertPath { get; set; } = "";
            public string CertPaswd { get; set; } = "";
            public DravoliaEKWLIB.WnioskiStorage.SiedzibaNotariusza siedziba { get; set; } = new DravoliaEKWLIB.WnioskiStorage.SiedzibaNotariusza();
        }

        public class AdresWebservice
        {
            public string Nazwa { get; set; } = "";
            public string Adres { get; set; } = "";
        }

        public AppConfig AppCfg { get; set; } = new AppConfig();

        /// <summary>Czy ostatni odczyt się udał.</summary>
        public bool OK { get; private set; }

        public string LastFullFileName { get; private set; } = "";

        private static string Plik(string path)
        {
            if (string.IsNullOrEmpty(path)) return Path.Combine(RepertoriumConfiguration.SavePath, "ekw.xml");
            if (Directory.Exists(path)) return Path.Combine(path, "ekw.xml");
            return path;
        }

        /// <summary>Wczytuje ustawienia; gdy pliku brak, zapisuje domyślne.</summary>
        public void Load(string path = "")
        {
            LastFullFileName = Plik(path);
            // A missing file is created from the current AppCfg, which holds the defaults on first
            // use, and OK then reflects whether that write worked.
            if (!File.Exists(LastFullFileName))
            {
                OK = XmlConfigFile.Write(LastFullFileName, AppCfg);
                return;
            }
            AppConfig c = XmlConfigFile.Read<AppConfig>(LastFullFileName);
            OK = c != null;
            // On a failed read the previous AppCfg stays in place, so callers still see defaults;
            // only OK turns false.
            if (c != null) AppCfg = c;
        }

        public bool Save(string path = "")
        {
            // An explicit path redirects this save and later ones; with no path and no earlier
            // Load, the default ekw.xml is used.
            if (!string.IsNullOrEmpty(path) || string.IsNullOrEmpty(LastFullFileName)) LastFullFileName = Plik(path);
            return XmlConfigFile.Write(LastFullFileName, AppCfg);
        }
    }
}
