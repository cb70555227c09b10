using System;
using System.Collections.Generic;
using System.IO;

namespace FENLETEC.Classes.IO
{
    /// <summary>Katalogi tymczasowe programu.</summary>
    public static class IoUtils
    {
        private static string ListaDoUsuniecia
        {
            get { return Path.Combine(Path.GetTempPath(), "fenletec_do_usuniecia.txt"); }
        }

        static IoUtils()
        {
            // usuwa to, czego nie dało się usunąć w poprzednim uruchomieniu
            if (!File.Exists(ListaDoUsuniecia)) return;
            List<string> zostaje = new List<string>();
            foreach (string p in File.ReadAllLines(ListaDoUsuniecia))
                if (!Usun(p)) zostaje.Add(p);
            if (zostaje.Count == 0) File.Delete(ListaDoUsuniecia);
            else File.WriteAllLines(ListaDoUsuniecia, zostaje);
        }

        private static bool Usun(string path)
        {
            try
            {
                if (Directory.Exists(path)) Directory.Delete(path, true);
                else if (File.Exists(path)) File.Delete(path);
                return true;
            }
            catch (IOException) { return false; }
            catch (UnauthorizedAccessException) { return false; }
        }

        /// <summary>Nowy pusty katalog w katalogu tymczasowym systemu.</summary>
        public static string TempDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fenletec_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Usuwa katalog lub plik; gdy jest w użyciu, zapisuje go do usunięcia przy następnym
        /// uruchomieniu programu.
        /// </summary>
        public static void DeleteAfterRestart(string path)
        {
            if (string.IsNullOrEmpty(path) || Usun(path)) return;
            File.AppendAllText(ListaDoUsuniecia, path + Environment.NewLine);
        }
    }
}
