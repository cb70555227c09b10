/*
 * Client for the NBP exchange-rate JSON service, with its base address taken from configuration.
 * IsServiceOnline asks for the current table A to see whether the service answers. PobierzKursy
 * downloads one currency's mid rates for a date range in successive requests and parses each
 * response's rates into KursNBP items.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using FENLETEC.Classes.Configuration;
using Newtonsoft.Json.Linq;

namespace FENLETEC.Classes.NPB
{
    /// <summary>Średni kurs waluty z tabeli A NBP.</summary>
    public class KursNBP
    {
        public string Numer { get; set; }
        public DateTime Data { get; set; }
        public double Kurs { get; set; }
    }

    /// <summary>
    /// Klient usługi kursów walut NBP (tabela A); adres usługi w ustawieniu
    /// KartaTransakcji.AdresNBP.
    /// </summary>
    public class KursyWalutNBP
    {
        /// <summary>
        /// Read from configuration when the object is created and can be replaced before a call; a
        /// trailing slash is trimmed when URLs are built.
        /// </summary>
        public string Adres { get; set; } = RepertoriumConfiguration2.Repertorium.KartaTransakcji.AdresNBP;

        WebClient Klient()
        {
            return new WebClient { Encoding = System.Text.Encoding.UTF8 };
        }

        /// <summary>
        /// Any exception, not only a network error, gives false; a non-empty response body gives
        /// true.
        /// </summary>
        public bool IsServiceOnline()
        {
            try
            {
                using (WebClient wc = Klient())
                    return wc.DownloadString(Adres.TrimEnd('/') + "/exchangerates/tables/a/?format=json").Length > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Kursy waluty z dni od..do; usługa podaje najwyżej 93 dni na zapytanie, więc dłuższy
        /// okres jest pobierany częściami. Okres bez notowań daje pustą listę.
        /// </summary>
        public List<KursNBP> PobierzKursy(string waluta, DateTime od, DateTime doDnia)
        {
            List<KursNBP> lista = new List<KursNBP>();
            // Each request covers 90 days, from p to p+89. For example, a 200-day range gives days
            // 0–89, 90–179 and 180–199. A start date after the end date makes no request and
            // returns an empty list.
            for (DateTime p = od.Date; p <= doDnia.Date; p = p.AddDays(90))
            {
                DateTime k = p.AddDays(89) < doDnia.Date ? p.AddDays(89) : doDnia.Date;
                string json;
                try
                {
                    using (WebClient wc = Klient())
                        json = wc.DownloadString(Adres.TrimEnd('/') + "/exchangerates/rates/a/" + waluta.ToLowerInvariant() + "/" +
                            p.ToString("yyyy-MM-dd") + "/" + k.ToString("yyyy-MM-dd") + "/?format=json");
                }
                catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
                {
                    continue;
                }
                foreach (JToken r in JObject.Parse(json)["rates"])
                    lista.Add(new KursNBP
                    {
                        Numer = (string)r["no"],
                        Data = DateTime.ParseExact((string)r["effectiveDate"], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                        Kurs = (double)r["mid"]
                    });
            }
            return lista;
        }
    }
}
