/*
 * Notarial transaction report built on the TDokument model. It holds the reporting NIP, a sequence
 * number and the transactions. On Serialize it copies them into the document and lets the base
 * class write it. The constructor loads the XSD schema from resources.
 */
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.Notarialna;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Xml;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    /// <summary>Raport transakcji notarialnych (XML GIIF), sprawdzany schematem transakcja_notarialna.</summary>
    public class TrNotXml : XmlBase<TDokument>
    {
        private string nipIo = "";

        [Disp(Name = "Numer NIP raportującej instytucji obowiązanej", Description = "NIP raportującej instytucji obowiązanej. Pole obowiązkowe, 10 cyfr.", Typ = "TNIP")]
        public string NipIO
        {
            get { return nipIo; }
            set => nipIo = value.RemNonNIPChars();
        }

        public string NrSekwJs { get; set; } = "0000";

        public List<TrNotarialna> Transakcje { get; set; } = new List<TrNotarialna>();

        public TrNotXml()
        {
            XsdSchema = Classes.Properties.Resources.Text("transakcja_notarialna");
        }

        /// <summary>Składa dokument z bieżących NipIO, NrSekwJs i Transakcje i zwraca jego XML.</summary>
        public override string Serialize()
        {
            document.nipIO = NipIO;
            document.nrSekwJs = NrSekwJs;
            // Cards are rebuilt from Transakcje on every call, so the list, not the document, is
            // the source of the content. The document fields must be set before base.Serialize
            // writes it.
            document.TrescDokumentu = new T2Dokument { format = "text/xml", Karta = Transakcje.Select(t => t.ToKartaTr()).ToArray() };
            return base.Serialize();
        }
    }
}
