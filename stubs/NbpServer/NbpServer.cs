// Stand-in for the NBP exchange-rate web service (table A mid rates). Serves on 127.0.0.1:
//   GET /api/exchangerates/tables/a/?format=json                    - the latest table (service check)
//   GET /api/exchangerates/rates/a/{code}/{from}/{to}/?format=json  - the rates of one currency
// Rates are published on working days (Monday to Friday) only; the value of a day is computed from
// its date, the table number is the working day's number in its year. A range without any working
// day answers 404, as the real service does.
using System;
using System.Globalization;
using System.Net;
using System.Text;
using System.Threading;

namespace NbpServer
{
    public static class NbpServer
    {
        static HttpListener listener;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8189;
            Start(port);
            Console.WriteLine("NBP stand-in on http://127.0.0.1:" + port + "/api/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts serving on 127.0.0.1:port in the background.</summary>
        public static void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    try { Answer(ctx); } catch { }
                }
            }) { IsBackground = true }.Start();
        }

        public static void Stop()
        {
            listener?.Stop();
        }

        static void Answer(HttpListenerContext ctx)
        {
            string[] p = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
            string body = null;
            if (p.Length >= 4 && p[0] == "api" && p[1] == "exchangerates" && p[2] == "tables")
            {
                DateTime d = DateTime.Today;
                while (!Roboczy(d)) d = d.AddDays(-1);
                body = "[{\"table\":\"A\",\"no\":\"" + Numer(d) + "\",\"effectiveDate\":\"" + d.ToString("yyyy-MM-dd") +
                    "\",\"rates\":[{\"currency\":\"euro\",\"code\":\"EUR\",\"mid\":" + Kurs("EUR", d) +
                    "},{\"currency\":\"dolar amerykański\",\"code\":\"USD\",\"mid\":" + Kurs("USD", d) + "}]}]";
            }
            else if (p.Length >= 7 && p[0] == "api" && p[2] == "rates")
            {
                string code = p[4].ToUpperInvariant();
                DateTime od = DateTime.ParseExact(p[5], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                DateTime dd = DateTime.ParseExact(p[6], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                StringBuilder rates = new StringBuilder();
                // Any span of dates is accepted here, while the NBP service refuses a query longer
                // than 93 days with 400 Bad Request.
                for (DateTime d = od; d <= dd && d <= DateTime.Today; d = d.AddDays(1))
                {
                    if (!Roboczy(d) || Kurs(code, d) == null) continue;
                    if (rates.Length > 0) rates.Append(',');
                    rates.Append("{\"no\":\"" + Numer(d) + "\",\"effectiveDate\":\"" + d.ToString("yyyy-MM-dd") + "\",\"mid\":" + Kurs(code, d) + "}");
                }
                if (rates.Length > 0)
                    body = "{\"table\":\"A\",\"code\":\"" + code + "\",\"rates\":[" + rates + "]}";
            }
            byte[] b = Encoding.UTF8.GetBytes(body ?? "404 NotFound - Not Found - Brak danych");
            ctx.Response.StatusCode = body == null ? 404 : 200;
            ctx.Response.ContentType = body == null ? "text/plain" : "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }

        static bool Roboczy(DateTime d)
        {
            // Public holidays count as working days here, but the NBP publishes no table on Polish
            // public holidays, so this stub's dates and table numbers differ from the real ones.
            return d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday;
        }

        static string Numer(DateTime d)
        {
            int n = 0;
            for (DateTime x = new DateTime(d.Year, 1, 1); x <= d; x = x.AddDays(1))
                if (Roboczy(x)) n++;
            return n.ToString("000") + "/A/NBP/" + d.Year;
        }

        static string Kurs(string code, DateTime d)
        {
            double t = (d - new DateTime(2000, 1, 1)).TotalDays;
            double eur = 4.30 + 0.20 * Math.Sin(t / 45.0) + 0.05 * Math.Cos(t / 7.0);
            // Only EUR and USD have rates here, so any other code gives 404, although the real
            // table A also lists many other currencies.
            double v = code == "EUR" ? eur : code == "USD" ? eur / (1.10 + 0.03 * Math.Sin(t / 30.0)) : double.NaN;
            return double.IsNaN(v) ? null : Math.Round(v, 4).ToString(CultureInfo.InvariantCulture);
        }
    }
}
