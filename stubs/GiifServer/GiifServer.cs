// Stand-in for the GIIF REST service on 127.0.0.1 (the authority's server cannot be had):
//   POST /api/io/{nip}/certyfikaty  {"nip","nazwa","wniosek": base64 CMS SignedData of the new
//        public key, signed with the notary's qualified certificate}
//        -> the signature is checked; the certificate is recorded for the institution as approved;
//           answer {"certyfikat": "" (issued later), "sha": SHA-1 of the request}
//   GET  /api/io/{nip}/certyfikaty  -> [{"Serial","Zatwierdzony","Zablokowany"}]
// A request whose signature does not verify gets 400.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GiifServer
{
    public class Serwer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        /// <summary>nip -> serial numbers of the registered certificates.</summary>
        public readonly Dictionary<string, List<string>> Rejestr = new Dictionary<string, List<string>>();
        public string Url { get; }

        public Serwer(int port = 0)
        {
            if (port == 0)
            {
                var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                l.Start();
                port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
            }
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            new Thread(Petla) { IsBackground = true }.Start();
        }

        void Petla()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch { return; }
                try { Obsluz(c); } catch (Exception e) { Odpowiedz(c, 500, JsonConvert.SerializeObject(new { blad = e.Message })); }
            }
        }

        void Obsluz(HttpListenerContext c)
        {
            string[] czesci = c.Request.Url.AbsolutePath.Trim('/').Split('/');
            if (czesci.Length != 4 || czesci[0] != "api" || czesci[1] != "io" || czesci[3] != "certyfikaty")
            {
                Odpowiedz(c, 404, "{}");
                return;
            }
            string nip = czesci[2];
            if (c.Request.HttpMethod == "GET")
            {
                List<string> lista;
                lock (Rejestr) lista = Rejestr.TryGetValue(nip, out var l) ? l.ToList() : new List<string>();
                Odpowiedz(c, 200, JsonConvert.SerializeObject(lista.Select(s => new { Serial = s, Zatwierdzony = true, Zablokowany = false })));
                return;
            }
            string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
            byte[] wniosek = Convert.FromBase64String((string)JObject.Parse(body)["wniosek"]);
            var cms = new SignedCms();
            cms.Decode(wniosek);
            try { cms.CheckSignature(true); }
            catch (CryptographicException) { Odpowiedz(c, 400, JsonConvert.SerializeObject(new { blad = "podpis" })); return; }
            string serial = cms.SignerInfos[0].Certificate.SerialNumber;
            lock (Rejestr)
            {
                if (!Rejestr.ContainsKey(nip)) Rejestr[nip] = new List<string>();
                if (!Rejestr[nip].Contains(serial)) Rejestr[nip].Add(serial);
            }
            string sha;
            using (var h = SHA1.Create()) sha = BitConverter.ToString(h.ComputeHash(wniosek)).Replace("-", "");
            Odpowiedz(c, 200, JsonConvert.SerializeObject(new { certyfikat = "", sha }));
        }

        static void Odpowiedz(HttpListenerContext c, int kod, string json)
        {
            byte[] b = Encoding.UTF8.GetBytes(json);
            c.Response.StatusCode = kod;
            c.Response.ContentType = "application/json";
            c.Response.OutputStream.Write(b, 0, b.Length);
            c.Response.Close();
        }

        public void Dispose() { listener.Close(); }

        /// <summary>mono GiifServer.exe [port, 8190]</summary>
        public static void Main(string[] args)
        {
            var s = new Serwer(args.Length > 0 ? int.Parse(args[0]) : 8190);
            Console.WriteLine("GIIF REST on " + s.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
