/*
 * Rebuilds the terc table from the semicolon-separated TERC.csv in the settings folder: all
 * existing rows are deleted first, the header line is skipped, and each data line becomes one row.
 * The unit code is WOJ, POW, GMI and RODZ joined together, and the name is also stored in lower
 * case without accents for searching. STAN_NA becomes both stan_na and the start of the activity
 * range.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Rejestr jednostek terytorialnych TERC (tabela terc). Dane wczytuje się z pliku TERC.csv
    /// w postaci publikowanej przez GUS (WOJ;POW;GMI;RODZ;NAZWA;NAZWA_DOD;STAN_NA), położonego
    /// w katalogu ustawień programu.
    /// </summary>
    public static class Terc
    {
        public static string Plik
        {
            get { return Path.Combine(RepertoriumConfiguration.SavePath, "TERC.csv"); }
        }

        /// <summary>Wczytuje rejestr z pliku (kod = WOJ+POW+GMI+RODZ); false gdy pliku brak lub błąd.</summary>
        public static bool UpdateFromServer()
        {
            if (!File.Exists(Plik))
            {
                Logger.Log(Logger.Level.Info, "Brak pliku rejestru TERC " + Plik);
                return false;
            }
            string[] lines = File.ReadAllLines(Plik, Encoding.UTF8);
            BD bd = BD.SBD;
            bd.ExNonQuery("DELETE FROM terc");
            // Starts at 1 to skip the header; lines with fewer than seven fields, blank ones
            // included, are skipped.
            for (int i = 1; i < lines.Length; i++)
            {
                string[] f = lines[i].Split(';');
                if (f.Length < 7) continue;
                DateTime stan = Convertions.DateMToR(f[6]);
                // Fields "02", "01", "03" and "2" give the code "0201032". Empty POW or GMI fields
                // just shorten the code, and Trim removes only the outer spaces of the joined
                // text.
                Dictionary<string, object> p = new Dictionary<string, object>
                {
                    { "@kod", (f[0] + f[1] + f[2] + f[3]).Trim() }, { "@nazwa", f[4].Trim() }, { "@dod", f[5].Trim() },
                    { "@stan", stan }, { "@idx", StringUtilsIdx(f[4]) }
                };
                // A result of -2 is taken as failure and stops the load. Rows inserted before it
                // stay, since the DELETE has already run.
                if (bd.ExNonQuery("INSERT INTO terc (kod, nazwa, nazwa_dod, stan_na, aktywne_od, aktywne_do, nazwaidx) " +
                    "VALUES (@kod, @nazwa, @dod, @stan, @stan, '9999-12-31', @idx)", p) == -2) return false;
            }
            return true;
        }

        private static string StringUtilsIdx(string nazwa)
        {
            return TextTools.StringUtils.RemoveAccentLower(nazwa.Trim());
        }
    }
}
