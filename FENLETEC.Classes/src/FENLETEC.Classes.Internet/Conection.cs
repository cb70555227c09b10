using System;
using System.Diagnostics;
using System.Net;

namespace FENLETEC.Classes.Internet
{
    /// <summary>Otwieranie stron w przeglądarce i sprawdzanie, czy strona odpowiada.</summary>
    public static class Conection
    {
        /// <summary>Otwiera adres w domyślnej przeglądarce systemu.</summary>
        public static void OpenLink(string url)
        {
            if (string.IsNullOrEmpty(url)) return;
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
                else
                    Process.Start(url);
            }
            catch (Exception ex)
            {
                SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Nie można otworzyć " + url + ": " + ex.Message);
            }
        }

        /// <summary>Otwiera adres w przeglądarce (tu: tej samej, co OpenLink).</summary>
        public static void OpenLinkInIE(string url)
        {
            OpenLink(url);
        }

        /// <summary>Czy serwer strony odpowiada (zapytanie HEAD, do 3 sekund).</summary>
        public static bool IsWWWSiteOnline(string url)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "HEAD";
                req.Timeout = 3000;
                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {
                    return (int)res.StatusCode < 400;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
