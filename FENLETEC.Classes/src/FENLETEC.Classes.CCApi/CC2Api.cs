using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace FENLETEC.Classes.CCApi
{
    /// <summary>Usługa CC2, z którą łączy się klient.</summary>
    public enum ServiceUrl
    {
        Production,
        Prod,
        Api1,
        CC2Api,
        test
    }

    /// <summary>
    /// Klient usługi CC2 (konto użytkownika, helpdesk, linki AI, licencje). Adres usługi daje
    /// ustawienie CC2ServiceUrl (plik .config programu) albo zmienna FENLETEC_CC2_URL; wszystkie
    /// rodzaje ServiceUrl kierują do tego adresu. Token logowania jest trzymany w pliku cc2.token
    /// w katalogu ustawień.
    /// </summary>
    public class CC2Api
    {
        public const string DefaultAddress = "http://127.0.0.1:5078/";

        public ServiceUrl Service { get; }

        public CC2Api() : this(ServiceUrl.Production)
        {
        }

        public CC2Api(ServiceUrl service)
        {
            Service = service;
        }

        /// <summary>Adres usługi, zakończony ukośnikiem.</summary>
        public static string Address
        {
            get
            {
                string a = Environment.GetEnvironmentVariable("FENLETEC_CC2_URL");
                if (string.IsNullOrEmpty(a)) a = ConfigurationManager.AppSettings["CC2ServiceUrl"];
                if (string.IsNullOrEmpty(a)) a = DefaultAddress;
                return a.EndsWith("/") ? a : a + "/";
            }
        }

        private static string TokenFile
        {
            get { return Path.Combine(Configuration.RepertoriumConfiguration.SavePath, "cc2.token"); }
        }

        private static string[] Stored()
        {
            try
            {
                if (File.Exists(TokenFile))
                {
                    string[] l = File.ReadAllLines(TokenFile);
                    if (l.Length >= 2) return l;
                }
            }
            catch (Exception)
            {
            }
            return new[] { "", "" };
        }

        /// <summary>Zalogowany użytkownik ("" gdy nikt).</summary>
        public string User
        {
            get { return Stored()[0]; }
        }

        public string Token
        {
            get { return Stored()[1]; }
        }

        /// <summary>Loguje do usługi; token zapisuje się do następnych uruchomień.</summary>
        public bool Login(string user, string password)
        {
            JObject r = Post("auth/login", new JObject { ["user"] = user ?? "", ["password"] = password ?? "" }, null);
            string token = (string)r?["token"];
            if (string.IsNullOrEmpty(token)) return false;
            Directory.CreateDirectory(Path.GetDirectoryName(TokenFile));
            File.WriteAllLines(TokenFile, new[] { user ?? "", token });
            return true;
        }

        /// <summary>Czy zapisany token jest nadal ważny w usłudze.</summary>
        public bool AutchTokenCheck()
        {
            string token = Token;
            if (token.Length == 0) return false;
            return Post("auth/check", new JObject(), token) != null;
        }

        public void ResetToken()
        {
            string[] s = Stored();
            if (File.Exists(TokenFile)) File.WriteAllLines(TokenFile, new[] { s[0], "" });
        }

        public void ResetUser()
        {
            if (File.Exists(TokenFile)) File.Delete(TokenFile);
        }

        /// <summary>Strona helpdesku dla zalogowanego użytkownika.</summary>
        public string WebLinkHelpdesk()
        {
            return Address + "helpdesk?token=" + Uri.EscapeDataString(Token);
        }

        /// <summary>Dane aktu odczytane przez usługę AI z dokumentu czynności o podanym id.</summary>
        public FENLETEC.Classes.Internet.RestResponse<FENLETEC.Classes.CC2.AktModelData> ActivityGetMetadata(string id)
        {
            JObject r = Post("activity/metadata", new JObject { ["id"] = id ?? "" }, Token);
            return new FENLETEC.Classes.Internet.RestResponse<FENLETEC.Classes.CC2.AktModelData>
            {
                Ok = r != null,
                Value = r?.ToObject<FENLETEC.Classes.CC2.AktModelData>()
            };
        }

        /// <summary>
        /// Wysyła zapytanie JSON do usługi; zwraca odpowiedź albo null, gdy usługa odmówiła
        /// lub nie odpowiada.
        /// </summary>
        public static JObject Post(string path, JObject body, string token)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Address + path);
                req.Method = "POST";
                req.ContentType = "application/json";
                req.Timeout = 10000;
                if (!string.IsNullOrEmpty(token)) req.Headers["Authorization"] = "Bearer " + token;
                byte[] b = Encoding.UTF8.GetBytes(body.ToString());
                req.ContentLength = b.Length;
                using (Stream s = req.GetRequestStream()) s.Write(b, 0, b.Length);
                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                using (StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
                {
                    string text = sr.ReadToEnd();
                    return text.Length == 0 ? new JObject() : JObject.Parse(text);
                }
            }
            catch (Exception ex)
            {
                SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Info, "CC2 " + path + ": " + ex.Message);
                return null;
            }
        }
    }
}
