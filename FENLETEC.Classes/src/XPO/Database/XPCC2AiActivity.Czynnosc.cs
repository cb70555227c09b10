using DevExpress.Xpo;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.CC2;
using Newtonsoft.Json;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// An AI activity as the act form imports it: the model data read by the service and the
    /// act made from it, with the activity's DOCX and PDF as attachments.
    /// </summary>
    public partial class XPCC2AiActivity
    {
        [NonPersistent]
        public string ModelDataJson { get; set; } = "";

        public void SetModelData(AktModelData model)
        {
            ModelDataJson = JsonConvert.SerializeObject(model);
        }

        /// <summary>A new act with the title, date, parties and content read by the service; null without model data.</summary>
        public CzynnoscRepertoriumZWypisami ToCzynnoscRepertoriumZWypisami()
        {
            if (!(ModelDataJson?.Length > 0)) return null;
            AktModelData m = JsonConvert.DeserializeObject<AktModelData>(ModelDataJson);
            var c = new CzynnoscRepertoriumZWypisami();
            c.Dane.Tytul = m.Tytul ?? "";
            c.Dane.Strony = m.Strony ?? "";
            c.Dane.Tresc = m.Tresc ?? "";
            if (m.Data.HasValue) c.Dane.Data = m.Data.Value;
            return c;
        }

        public bool HasDoc => Doc?.Length > 0;
        public byte[] PlikDoc => Doc;
        public string NazwaPlikuDoc => System.IO.Path.ChangeExtension(NazwaPliku, ".docx");
        public bool HasPdf => Pdf?.Length > 0;
        public byte[] PlikPdf => Pdf;
        public string NazwaPlikuPdf => System.IO.Path.ChangeExtension(NazwaPliku, ".pdf");
    }
}
