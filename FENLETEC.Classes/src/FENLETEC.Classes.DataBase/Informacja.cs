using System;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Wpis dziennika bazy (tabela informacja); wpisy z wersją zapisują wersję schematu bazy.
    /// </summary>
    public class Informacja
    {
        public DateTime Data { get; set; }
        public string Wersja { get; set; }
        public string Opis { get; set; }
        public string Autor { get; set; }
        public string Rodzaj { get; set; }

        public Informacja(DateTime data, string wersja, string opis, string autor, string rodzaj)
        {
            Data = data;
            Wersja = wersja ?? "";
            Opis = opis ?? "";
            Autor = autor ?? "";
            Rodzaj = rodzaj ?? "";
        }

        /// <summary>Zapytanie dopisujące wpis.</summary>
        public string Save()
        {
            return "INSERT INTO informacja (data, wersja, opis, autor, rodzaj) VALUES ('" +
                Data.ToString("yyyy-MM-dd HH:mm:ss") + "', '" + Convertions.StringToMysqlString(Wersja) + "', '" +
                Convertions.StringToMysqlString(Opis) + "', '" + Convertions.StringToMysqlString(Autor) + "', '" +
                Convertions.StringToMysqlString(Rodzaj) + "')";
        }

        /// <summary>
        /// Wersja schematu bazy: wersja z najnowszego wpisu, który ją ma ("" gdy brak odczytu).
        /// </summary>
        public static string CurrentDBVersion()
        {
            return BD.SExQueryS("SELECT wersja FROM informacja WHERE wersja <> '' ORDER BY id_informacji DESC LIMIT 1");
        }
    }
}
