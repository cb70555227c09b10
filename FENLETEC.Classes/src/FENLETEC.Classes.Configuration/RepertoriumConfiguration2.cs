using System.IO;

namespace FENLETEC.Classes.Configuration
{
    /// <summary>
    /// Ustawienia programu głównego (drzewo <see cref="Repertorium.Repertorium"/>), zapisywane
    /// w pliku repertorium2.xml obok ustawień połączenia.
    /// </summary>
    public static class RepertoriumConfiguration2
    {
        public static Repertorium.Repertorium Repertorium { get; set; } = new Repertorium.Repertorium();

        public static string FileName
        {
            get { return Path.Combine(RepertoriumConfiguration.SavePath, "repertorium2.xml"); }
        }

        /// <summary>Wczytuje ustawienia; bez pliku zostają wartości domyślne.</summary>
        public static bool ReadConfiguration()
        {
            Repertorium.Repertorium r = XmlConfigFile.Read<Repertorium.Repertorium>(FileName);
            if (r == null) return false;
            Repertorium = r;
            return true;
        }

        /// <summary>Zapisuje ustawienia (nadpisz = false nie zmienia istniejącego pliku).</summary>
        public static bool WriteConfiguration(bool nadpisz = true)
        {
            if (!nadpisz && File.Exists(FileName)) return true;
            return XmlConfigFile.Write(FileName, Repertorium);
        }
    }
}
