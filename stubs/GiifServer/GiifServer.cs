// Stand-in for the GIIF REST service on 127.0.0.1 (the authority's server cannot be had):
//   POST /api/io/{nip}/certyfikaty  {"nip","nazwa","wniosek": base64 CMS SignedData of the new
//        public key, signed with the notary's qualified certificate}
//        -> the signature is checked; the certificate is recorded for the institution as approved
//           and the communication certificate for the request's key is issued, signed with the
//           service's own key: answer {"certyfikat": base64 DER X.509, "sha": SHA-1 of the request}
//   GET  /api/io/{nip}/certyfikaty  -> [{"Serial","Zatwierdzony","Zablokowany"}]
// The nip of a path counts by its digits (given with or without dashes).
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
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace GiifServer
{
    public class Serwer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        /// <summary>nip -> serial numbers of the registered certificates.</summary>
        public readonly Dictionary<string, List<string>> Rejestr = new Dictionary<string, List<string>>();
        /// <summary>The service's own key, which signs the communication certificates it issues.</summary>
        readonly RSACryptoServiceProvider klucz = new RSACryptoServiceProvider(2048);
        int wydane;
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
            string nip = new string(czesci[2].Where(char.IsDigit).ToArray());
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
            Odpowiedz(c, 200, JsonConvert.SerializeObject(new { certyfikat = Wydaj(nip, Encoding.UTF8.GetString(cms.ContentInfo.Content)), sha }));
        }

        /// <summary>The communication certificate of the institution nip for the public key (RSA XML) of its request.</summary>
        string Wydaj(string nip, string kluczPubliczny)
        {
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(kluczPubliczny);
            var g = new X509V3CertificateGenerator();
            g.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.ValueOf(Interlocked.Increment(ref wydane)));
            g.SetIssuerDN(new X509Name("CN=GIIF"));
            g.SetSubjectDN(new X509Name("CN=IO " + nip));
            g.SetNotBefore(DateTime.UtcNow.AddMinutes(-5));
            g.SetNotAfter(DateTime.UtcNow.AddYears(2));
            g.SetPublicKey(DotNetUtilities.GetRsaPublicKey(rsa));
            return Convert.ToBase64String(g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", DotNetUtilities.GetRsaKeyPair(klucz).Private)).GetEncoded());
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
