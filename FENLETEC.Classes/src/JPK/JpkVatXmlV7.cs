/*
 * Extends JpkVatXml for the JPK_V7M files. JpkVatXml1 adds a WEW row for sales outside invoices,
 * and it writes the form code and variant into the header when serializing. JpkVatXml2 changes
 * only the code and the variant, through the two virtual properties.
 */
using System;
using FENLETEC.Classes.JPK.VAT;

namespace FENLETEC.Classes.JPK
{
    /// <summary>Sprzedaż poza fakturami VAT w miesiącu (wiersz WEW pliku JPK_V7M).</summary>
    public class SumaPozaFVat
    {
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
        /// <summary>
        /// Gross is computed from Netto and Vat, not stored.
        /// </summary>
        public decimal Brutto { get { return Netto + Vat; } }
    }

    /// <summary>Plik JPK_V7M (1) dla okresów od października 2020 do końca 2021.</summary>
    public class JpkVatXml1 : JpkVatXml, Xml.IXmlBase
    {
        protected virtual string KodSystemowy { get { return "JPK_V7M (1)"; } }
        protected virtual byte Wariant { get { return 1; } }

        /// <summary>Dopisuje sprzedaż poza fakturami jako wiersz WEW i dolicza ją do sum.</summary>
        public void AddWEW(SumaPozaFVat suma)
        {
            // The new row numbers itself one past the existing rows and takes DataDo as its date.
            // For example, with 12 existing rows it becomes "13".
            JPKSprzedazWiersz w = new JPKSprzedazWiersz
            {
                LpSprzedazy = (jpk.SprzedazWiersz.Count + 1).ToString(),
                NrKontrahenta = "brak",
                NazwaKontrahenta = "brak",
                AdresKontrahenta = "brak",
                DowodSprzedazy = "WEW",
                TypDokumentu = "WEW",
                DataWystawienia = DataDo,
                K_19 = suma.Netto,
                K_20 = suma.Vat
            };
            jpk.SprzedazWiersz.Add(w);
            AddToSums(suma.Netto, suma.Vat);
            // The control count and the tax are refreshed after AddToSums, so they include the WEW
            // amounts.
            jpk.SprzedazCtrl.LiczbaWierszySprzedazy = jpk.SprzedazWiersz.Count.ToString();
            jpk.SprzedazCtrl.PodatekNalezny = Podatek;
        }

        /// <summary>
        /// Hides the base Serialize with new, so a call through a JpkVatXml reference runs the base
        /// method instead of this one.
        /// </summary>
        public new string Serialize()
        {
            ToXmlString();
            // The schema version is "1-" plus the variant: "1-1" here and "1-2" for JpkVatXml2.
            // These values are set after ToXmlString, so they replace any it set.
            jpk.Naglowek.KodFormularza = new JPKKodFormularza { kodSystemowy = KodSystemowy, wersjaSchemy = "1-" + Wariant, Value = "JPK_VAT" };
            jpk.Naglowek.WariantFormularza = Wariant;
            return jpk.Serialize();
        }
    }

    /// <summary>Plik JPK_V7M (2) dla okresów od 2022.</summary>
    public class JpkVatXml2 : JpkVatXml1, Xml.IXmlBase
    {
        protected override string KodSystemowy { get { return "JPK_V7M (2)"; } }
        protected override byte Wariant { get { return 2; } }
    }
}
