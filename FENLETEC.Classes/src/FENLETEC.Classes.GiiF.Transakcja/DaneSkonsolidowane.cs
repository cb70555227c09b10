using System;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    /// <summary>Dane uproszczone (skonsolidowane) podmiotu transakcji GIIF: nazwa i dane adresowe w jednym wierszu.</summary>
    public class DaneSkonsolidowane : ICloneable
    {
        [Disp(Name = "Nazwa", Description = "Imię i nazwisko albo nazwa podmiotu.")]
        public string Nazwa { get; set; } = "";
        [Disp(Name = "Dane adresowe", Description = "Adres podmiotu w jednym wierszu.")]
        public string DaneAdresowe { get; set; } = "";

        public object Clone() => MemberwiseClone();
    }
}
