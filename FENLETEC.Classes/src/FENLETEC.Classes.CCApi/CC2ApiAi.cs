using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace FENLETEC.Classes.CCApi
{
    /// <summary>
    /// Czynności usługi AI w CC2 (przesłanie aktu do analizy): utworzenie czynności, dołączenie
    /// dokumentu PDF, zlecenie analizy, usunięcie i strona edycji wyniku. Zapytania idą z tokenem
    /// zalogowanego użytkownika.
    /// </summary>
    public static class CC2ApiAi
    {
        /// <summary>Tworzy czynność; zwraca jej identyfikator albo "" przy odmowie.</summary>
        public static string ActivityCreate(this CC2Api api)
        {
            return (string)CC2Api.Post("ai/activity/create", new JObject(), api.Token)?["id"] ?? "";
        }

        public static bool ActivityDelete(this CC2Api api, string id)
        {
            return CC2Api.Post("ai/activity/delete", new JObject { ["id"] = id }, api.Token) != null;
        }

        /// <summary>Dołącza dokument do czynności (strumień jest czytany do końca i zamykany).</summary>
        public static bool ActivityAttachDoc(this CC2Api api, string id, Stream doc, string fileName)
        {
            byte[] data;
            using (doc)
            using (var ms = new MemoryStream())
            {
                doc.CopyTo(ms);
                data = ms.ToArray();
            }
            var body = new JObject { ["id"] = id, ["name"] = fileName ?? "", ["content"] = Convert.ToBase64String(data) };
            return CC2Api.Post("ai/activity/attach", body, api.Token) != null;
        }

        /// <summary>Zleca analizę dołączonego dokumentu i czeka na jej wynik.</summary>
        public static bool ActivityAnalyseAi(this CC2Api api, string id)
        {
            return (bool?)CC2Api.Post("ai/activity/analyse", new JObject { ["id"] = id }, api.Token)?["ready"] == true;
        }

        public static string WebLinkActivitiEdit(this CC2Api api, string id)
        {
            return CC2Api.Address + "ai/activity/edit?id=" + Uri.EscapeDataString(id) + "&token=" + Uri.EscapeDataString(api.Token);
        }
    }
}
