/*
 * Holds the program's core settings in one private Dane object, exposed through static properties,
 * and reads or writes it as repertorium.xml in a settings directory that is created on demand.
 * XmlConfigFile does the serialization for this class and the other configuration classes; it
 * turns every I/O or XML error into a logged null or false instead of an exception. Load replaces
 * all the settings at once, and only when the read succeeds; otherwise the current values stay.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using FENLETEC.DB;

namespace FENLETEC.Classes.Configuration
{
    /// <summary>
    /// Podstawowe ustawienia programu (połączenie z bazą i kilka przełączników), zapisywane
    /// w pliku repertorium.xml w katalogu ustawień programu.
    /// </summary>
    public static class RepertoriumConfiguration
    {
        /// <summary>Zapisywana postać ustawień.</summary>
        public class Dane
        {
            /// <summary>
            /// XmlSerializer writes these public fields as elements; an element missing from the
            /// file leaves the initializer's default in place.
            /// </summary>
            public string IP = "127.0.0.1";
            public int Port = 3306;
            public string Baza = "fenletec";
            public string User = "root";
            public string Haslo = "";
            public bool AutoLogin;
            public string NoOldBDImport = "0";
            public string TytulWZestawieniach = "0";
            public string BezOplatyUs = "0";
            public string OldEdytorPath = "";
            public string FontName = "Times New Roman";
            public float FontSize = 12f;
        }

        /// <summary>
        /// Backs every static property below; Load swaps in a new instance and Save writes this
        /// one.
        /// </summary>
        private static Dane dane = new Dane();

        /// <summary>Katalog plików ustawień (zmienna FENLETEC_CONFIG_DIR albo katalog danych aplikacji).</summary>
        public static string SavePath
        {
            get
            {
                // The variable, when set and non-empty, takes precedence over the per-user
                // application data folder. Every read of SavePath creates the directory if it is
                // missing, so callers can write into it straight away.
                string dir = Environment.GetEnvironmentVariable("FENLETEC_CONFIG_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FENLETEC");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public static string FileName
        {
            get { return Path.Combine(SavePath, "repertorium.xml"); }
        }

        public static string IP { get { return dane.IP; } set { dane.IP = value; } }
        public static int Port { get { return dane.Port; } set { dane.Port = value; } }
        public static string Baza { get { return dane.Baza; } set { dane.Baza = value; } }
        public static string User { get { return dane.User; } set { dane.User = value; } }
        public static string Haslo { get { return dane.Haslo; } set { dane.Haslo = value; } }
        public static bool AutoLogin { get { return dane.AutoLogin; } set { dane.AutoLogin = value; } }
        public static string NoOldBDImport { get { return dane.NoOldBDImport; } set { dane.NoOldBDImport = value; } }
        public static string TytulWZestawieniach { get { return dane.TytulWZestawieniach; } set { dane.TytulWZestawieniach = value; } }
        public static string BezOplatyUs { get { return dane.BezOplatyUs; } set { dane.BezOplatyUs = value; } }
        public static string OldEdytorPath { get { return dane.OldEdytorPath; } set { dane.OldEdytorPath = value; } }

        public static Font NewDocumentFont
        {
            // Each get builds a new Font from the stored name and size, which the caller then
            // owns; changes to that Font are not stored unless it is assigned back through the
            // setter.
            get { return new Font(dane.FontName, dane.FontSize); }
            set
            {
                // A null assignment is ignored; only the name and size are kept, so a style such
                // as bold is not stored.
                if (value == null) return;
                dane.FontName = value.Name;
                dane.FontSize = value.Size;
            }
        }

        /// <summary>Parametry połączenia z bazą z bieżących ustawień.</summary>
        public static DBParameter DBParameter()
        {
            return new DBParameter(IP, Baza, User, Haslo, Port, AutoLogin);
        }

        /// <summary>Wczytuje ustawienia z pliku (brak pliku zostawia wartości domyślne).</summary>
        public static bool Load()
        {
            // Read returns null both for a missing file and for a broken one; either way the
            // previous settings remain and the result is false.
            Dane d = XmlConfigFile.Read<Dane>(FileName);
            if (d == null) return false;
            dane = d;
            return true;
        }

        public static bool Save()
        {
            return XmlConfigFile.Write(FileName, dane);
        }
    }

    /// <summary>Zapis i odczyt obiektu ustawień jako XML.</summary>
    public static class XmlConfigFile
    {
        public static T Read<T>(string fileName) where T : class
        {
            try
            {
                // A missing file is not logged; only exceptions are.
                if (!File.Exists(fileName)) return null;
                using (FileStream fs = File.OpenRead(fileName))
                {
                    return new XmlSerializer(typeof(T)).Deserialize(fs) as T;
                }
            }
            catch (Exception e)
            {
                SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Błąd odczytu ustawień " + fileName + ": " + e.Message);
                return null;
            }
        }

        public static bool Write<T>(string fileName, T value)
        {
            try
            {
                string dir = Path.GetDirectoryName(fileName);
                // Creates the parent directory so a first save to a new path works; a bare file
                // name has no directory part and goes to the current directory.
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                using (FileStream fs = File.Create(fileName))
                {
                    new XmlSerializer(typeof(T)).Serialize(fs, value);
                }
                return true;
            }
            catch (Exception e)
            {
                SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Błąd zapisu ustawień " + fileName + ": " + e.Message);
                return false;
            }
        }
    }
}
