using System;
using System.Diagnostics;
using System.IO;

namespace FENLETEC.Classes.MaintenanceTools
{
    /// <summary>Uruchamianie programów zewnętrznych (narzędzia, pomoc zdalna).</summary>
    public static class ExeHelper
    {
        /// <summary>
        /// Uruchamia program; zwraca "" gdy się udało, inaczej opis błędu do pokazania.
        /// checkExists: brak pliku to błąd; wait: czeka na koniec programu; showWindow: okno widoczne.
        /// Program .exe pod Mono startuje przez mono.
        /// </summary>
        public static string Run(string fileName, string arguments, bool checkExists, bool wait, bool showWindow)
        {
            string path = fileName;
            if (Path.DirectorySeparatorChar != '\\') path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (checkExists && !File.Exists(path))
                return "Nie znaleziono programu " + fileName;
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(path, arguments ?? "");
                if (Type.GetType("Mono.Runtime") != null && path.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                    psi = new ProcessStartInfo("mono", "\"" + path + "\" " + (arguments ?? ""));
                psi.UseShellExecute = false;
                psi.CreateNoWindow = !showWindow;
                psi.WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(path));
                Process p = Process.Start(psi);
                if (wait) p.WaitForExit();
                return "";
            }
            catch (Exception ex)
            {
                return "Nie udało się uruchomić programu " + fileName + ": " + ex.Message;
            }
        }
    }
}
