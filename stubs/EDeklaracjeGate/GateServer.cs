// Stand-in for the e-Deklaracje gateway server: a small SOAP 1.1 endpoint on 127.0.0.1 that answers
// sendDocument / sendUnsignDocument / sendDocumentWithAttachment with a reference number and a status,
// and requestUPO with the status and, for an accepted document, an UPO (official receipt) XML.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace EDeklaracjeGate
{
    public class GateServer : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Xsd = "https://bramka.e-deklaracje.mf.gov.pl/xsd";

        private readonly HttpListener listener = new HttpListener();
        private readonly ConcurrentDictionary<string, Dokument> dokumenty = new ConcurrentDictionary<string, Dokument>();
        private Thread watek;

        /// <summary>Address of the service, e.g. http://127.0.0.1:8095/uslugi/dokumenty/.</summary>
        public string Adres { get; }

        private class Dokument
        {
            public byte[] Tresc;
            public DateTime Przyjety;
            public int Status;
            public string Opis;
        }

        public GateServer(int port)
        {
            Adres = "http://127.0.0.1:" + port + "/uslugi/dokumenty/";
            listener.Prefixes.Add(Adres);
        }

        public void Start()
        {
            listener.Start();
            watek = new Thread(Petla) { IsBackground = true, Name = "EDeklaracjeGate" };
            watek.Start();
        }

        private void Petla()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Obsluz(ctx); }
                catch (Exception ex) { Odpowiedz(ctx, 500, Fault(ex.Message)); }
            }
        }

        private void Obsluz(HttpListenerContext ctx)
        {
            XDocument zapytanie;
            using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                zapytanie = XDocument.Parse(r.ReadToEnd());
            XElement operacja = zapytanie.Root.Element(Soap + "Body")?.Elements().FirstOrDefault();
            if (operacja == null) { Odpowiedz(ctx, 500, Fault("Brak treści zapytania")); return; }
            XElement wynik;
            switch (operacja.Name.LocalName)
            {
                case "sendDocument":
                case "sendUnsignDocument":
                case "sendDocumentWithAttachment":
                    wynik = Wyslij(operacja);
                    break;
                case "requestUPO":
                    wynik = Upo((string)operacja.Element(Xsd + "refId") ?? "");
                    break;
                default:
                    Odpowiedz(ctx, 500, Fault("Nieznana operacja " + operacja.Name.LocalName));
                    return;
            }
            Odpowiedz(ctx, 200, new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Soap), new XElement(Soap + "Body", wynik)));
        }

        /// <summary>Takes the document: a well-formed XML one gets a reference number and status 301 (being processed).</summary>
        private XElement Wyslij(XElement operacja)
        {
            string nazwa = operacja.Name.LocalName + "Response";
            byte[] tresc;
            try { tresc = Convert.FromBase64String((string)operacja.Element(Xsd + "document") ?? ""); }
            catch (FormatException) { tresc = new byte[0]; }
            Dokument d = new Dokument { Tresc = tresc, Przyjety = DateTime.Now };
            try
            {
                // Only well-formedness is checked, so any parseable XML reaches status 200; the
                // real gateway also validates the document against its schema and checks its
                // signature, and an attachment sent with sendDocumentWithAttachment is never read
                // here.
                XmlDocument x = new XmlDocument();
                x.Load(new MemoryStream(tresc));
                // The final status is fixed when the document is sent, so the first requestUPO
                // already returns it, although the send reply still reports 301.
                d.Status = 200;
                d.Opis = "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO";
            }
            catch (Exception)
            {
                d.Status = 401;
                d.Opis = "Weryfikacja negatywna – dokument nie jest poprawnym dokumentem XML";
            }
            string refId = Guid.NewGuid().ToString("N");
            dokumenty[refId] = d;
            return new XElement(Xsd + nazwa,
                new XElement(Xsd + "refId", refId),
                new XElement(Xsd + "status", 301),
                new XElement(Xsd + "statusOpis", "Dokument w trakcie przetwarzania, sprawdź wynik następnej weryfikacji dokumentu"));
        }

        /// <summary>Status of a sent document; an accepted one comes with its UPO.</summary>
        private XElement Upo(string refId)
        {
            Dokument d;
            if (!dokumenty.TryGetValue(refId, out d))
                return new XElement(Xsd + "requestUPOResponse", new XElement(Xsd + "upo", ""), new XElement(Xsd + "status", 300), new XElement(Xsd + "statusOpis", "Brak dokumentu"));
            string upo = "";
            // The receipt here is unsigned XML built on the spot from a SHA-1 hash of the sent
            // bytes, whereas the real gateway returns a UPO signed by the Ministry of Finance.
            if (d.Status == 200)
            {
                string skrot;
                using (SHA1 sha = SHA1.Create()) skrot = Convert.ToBase64String(sha.ComputeHash(d.Tresc));
                upo = new XDocument(new XElement("Potwierdzenie",
                    new XElement("NazwaPodmiotuPrzyjmujacego", "Ministerstwo Finansów (stand-in)"),
                    new XElement("NumerReferencyjny", refId),
                    new XElement("SkrotDokumentu", skrot),
                    new XElement("DataWplyniecia", d.Przyjety.ToString("yyyy-MM-ddTHH:mm:ss")),
                    new XElement("StempelCzasu", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")))).ToString();
            }
            return new XElement(Xsd + "requestUPOResponse", new XElement(Xsd + "upo", upo), new XElement(Xsd + "status", d.Status), new XElement(Xsd + "statusOpis", d.Opis));
        }

        private static XElement Fault(string tekst)
        {
            return new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(Soap + "Fault", new XElement("faultcode", "soapenv:Server"), new XElement("faultstring", tekst))));
        }

        private static void Odpowiedz(HttpListenerContext ctx, int kod, XElement tresc)
        {
            byte[] b = new UTF8Encoding(false).GetBytes(tresc.ToString(SaveOptions.DisableFormatting));
            ctx.Response.StatusCode = kod;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch (Exception) { }
        }

        /// <summary>Runs the stand-in on the given port (default 8095) until Enter is pressed.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8095;
            using (GateServer s = new GateServer(port))
            {
                s.Start();
                Console.WriteLine("e-Deklaracje stand-in: " + s.Adres);
                if (Console.IsInputRedirected) Thread.Sleep(Timeout.Infinite);
                Console.ReadLine();
            }
        }
    }
}
