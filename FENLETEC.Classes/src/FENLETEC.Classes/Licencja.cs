using System;
using System.IO;
using FENLETEC.Classes.CCApi;
using Newtonsoft.Json.Linq;

namespace FENLETEC.Classes
{
    /// <summary>Rejestracja programu kluczem zapisanym na stanowisku.</summary>
    public static class Licencja
    {
        /// <summary>
        /// Rejestracja bez okna: klucz z pliku licencja.key w katalogu ustawień sprawdza usługa
        /// licencji; true tylko gdy go przyjęła.
        /// </summary>
        public static bool RegisterHidden()
        {
            string plik = Path.Combine(Configuration.RepertoriumConfiguration.SavePath, "licencja.key");
            if (!File.Exists(plik)) return false;
            string klucz = File.ReadAllText(plik).Trim();
            return klucz.Length > 0 && Potwierdz(klucz);
        }

        /// <summary>true tylko gdy usługa licencji przyjęła klucz.</summary>
        public static bool Potwierdz(string klucz)
        {
            JObject r = CC2Api.Post("licence/key", new JObject
            {
                ["key"] = klucz,
                ["machine"] = Environment.MachineName
            }, null);
            return r != null && (bool?)r["granted"] == true;
        }
    }
}
