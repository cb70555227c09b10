using System;
using System.IO;
using FENLETEC.Classes.CCApi;
using Newtonsoft.Json.Linq;

namespace FENLETEC.Classes.CC2
{
    /// <summary>Poziom licencji z usługi CC2; od poziomu 2 włącza moduły programu.</summary>
    public enum NotarisLicense
    {
        None = 0,
        Off = 1,
        Basic = 2,
        Standard = 3,
        Full = 4
    }

    /// <summary>Szczegóły licencji przyznanej przez usługę.</summary>
    public class NotarisLicenseFull
    {
        public NotarisLicense Level { get; set; }
        public DateTime ValidUntil { get; set; }
    }

    /// <summary>
    /// Licencja programu w usłudze CC2: Load pyta usługę o licencję tego stanowiska, License
    /// i LicenseFull podają jej odpowiedź, Save zapisuje ostatnią odpowiedź w katalogu ustawień.
    /// Bez przyznanej licencji poziom to None.
    /// </summary>
    public class NotarisLicenses
    {
        public static NotarisLicenses CCLic = new NotarisLicenses();

        private NotarisLicenseFull full;

        private static string FileName
        {
            get { return Path.Combine(Configuration.RepertoriumConfiguration.SavePath, "licencja_cc2.json"); }
        }

        public void Load()
        {
            full = null;
            CC2Api api = new CC2Api();
            JObject r = CC2Api.Post("licence/check", new JObject
            {
                ["user"] = api.User,
                ["machine"] = Environment.MachineName,
                ["product"] = "Repertorium",
                ["version"] = AKTVersion.ActualVersionFull
            }, api.Token);
            if (r != null && (bool?)r["granted"] == true)
            {
                full = new NotarisLicenseFull
                {
                    Level = (NotarisLicense)(int)r["level"],
                    ValidUntil = (DateTime)r["validUntil"]
                };
            }
        }

        public NotarisLicense License()
        {
            return full == null ? NotarisLicense.None : full.Level;
        }

        public NotarisLicenseFull LicenseFull()
        {
            return full;
        }

        public void Save()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                File.WriteAllText(FileName, full == null ? "{}" : new JObject
                {
                    ["level"] = (int)full.Level,
                    ["validUntil"] = full.ValidUntil
                }.ToString());
            }
            catch (Exception ex)
            {
                SimpleLogger.Logger.Log(ex);
            }
        }
    }
}
