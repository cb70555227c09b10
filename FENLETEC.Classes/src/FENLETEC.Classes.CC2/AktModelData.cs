using System;

namespace FENLETEC.Classes.CC2
{
    /// <summary>
    /// What the AI service read from a deed document: title, date, parties and content, as JSON.
    /// </summary>
    public class AktModelData
    {
        public string Tytul { get; set; } = "";
        public DateTime? Data { get; set; }
        public string Strony { get; set; } = "";
        public string Tresc { get; set; } = "";
    }
}
