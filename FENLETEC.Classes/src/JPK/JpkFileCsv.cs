/*
 * Builds JPK_VAT output as CSV text from sales collected by an inner JpkVatXml. Callers first set
 * the service provider, the tax office and the period, and each of these calls can add problems to
 * Errors. ToStringFile then reads the header, the subject, the sales rows and the control totals
 * from dane.jpk. Messages from every call stay in Errors.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FENLETEC.Classes.CSV;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.JPK.VAT;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.JPK
{
    /// <summary>
    /// Plik JPK_VAT w postaci CSV: wiersz nazw pól, wiersz nagłówka, wiersz podmiotu, wiersze sprzedaży
    /// i wiersz sumy kontrolnej; dane sprzedaży jak w JpkVatXml.
    /// </summary>
    public class JpkFileCsv
    {
        private readonly JpkVatXml dane = new JpkVatXml();
        /// <summary>
        /// Holds one line per problem. Nothing here removes lines.
        /// </summary>
        private readonly StringBuilder errors = new StringBuilder();

        public string Errors { get { return errors.ToString(); } }
        /// <summary>
        /// The tax total of dane, converted from decimal to double.
        /// </summary>
        public double SumVat { get { return (double)dane.Podatek; } }

        public void SetUslugodawca(Uslugodawca u)
        {
            // A missing provider, or one with an id below 1, records an error and returns, so dane
            // gets no provider data.
            if (u == null || u.IdUslugodawcy < 1) { errors.AppendLine("Brak danych notariusza."); return; }
            dane.SetUslugodawca(u);
            // The NIP is checked after the data are set, so an invalid NIP is reported but still
            // goes into dane.
            if (!Walidacja.SprawdzNIP(u.NIP)) errors.AppendLine("Błędny NIP notariusza: " + u.NIP);
        }

        public void SetUS(XPKodus urzad)
        {
            // Records an error when no office is given.
            if (urzad == null) errors.AppendLine("Nie wybrano urzędu skarbowego.");
        }

        public void SetSellData(DateTime okres, long idUslugodawcy)
        {
            dane.SetSellData(okres, idUslugodawcy);
            // After the sales are loaded, rows whose buyer number is the "brak" placeholder are
            // reported by invoice number.
            foreach (JPKSprzedazWiersz w in dane.jpk.SprzedazWiersz)
                if (w.NrKontrahenta == "brak") errors.AppendLine("Faktura " + w.DowodSprzedazy + ": nabywca bez numeru NIP.");
        }

        public string GetXMLFileName(DateTime okres)
        {
            // Combines the period as year-month with the current timestamp to the second, giving
            // JPK_VAT_za_<yyyy-MM>_<yyyyMMdd_HHmmss>.csv. Two calls within the same second give
            // the same name.
            return "JPK_VAT_za_" + okres.ToString("yyyy-MM") + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
        }

        public string ToStringFile()
        {
            VAT.JPK jpk = dane.jpk;
            List<JpkCsvRow> rows = new List<JpkCsvRow>();
            JpkCsvRow naglowki = new JpkCsvRow();
            // The first row sets every JpkFieldEnum member to its own name, in the enum's
            // declaration order, so it serves as the column heading row.
            foreach (JpkFieldEnum f in Enum.GetValues(typeof(JpkFieldEnum))) naglowki.ValueSet(f, f.ToString());
            rows.Add(naglowki);

            // The header row holds the fixed form codes, the current time of creation, and the
            // period bounds from dane.jpk.Naglowek.
            JpkCsvRow r = new JpkCsvRow();
            r.ValueSet(JpkFieldEnum.KodFormularza, "JPK_VAT");
            r.ValueSet(JpkFieldEnum.kodSystemowy, "JPK_VAT (3)");
            r.ValueSet(JpkFieldEnum.wersjaSchemy, "1-1");
            r.ValueSet(JpkFieldEnum.WariantFormularza, "3");
            r.ValueSet(JpkFieldEnum.CelZlozenia, "0");
            r.ValueSet(JpkFieldEnum.DataWytworzeniaJPK, DateTime.Now);
            r.ValueSet(JpkFieldEnum.DataOd, jpk.Naglowek.DataOd, ConversionFormatEnum.Date);
            r.ValueSet(JpkFieldEnum.DataDo, jpk.Naglowek.DataDo, ConversionFormatEnum.Date);
            r.ValueSet(JpkFieldEnum.NazwaSystemu, "Notaris");
            rows.Add(r);

            r = new JpkCsvRow();
            r.ValueSet(JpkFieldEnum.NIP, jpk.Podmiot1.NIP);
            r.ValueSet(JpkFieldEnum.PelnaNazwa, jpk.Podmiot1.PelnaNazwa);
            // A null e-mail becomes an empty string.
            r.ValueSet(JpkFieldEnum.Email, jpk.Podmiot1.Email ?? "");
            rows.Add(r);

            // Adds one row per sales record, with the net and tax amounts converted from decimal
            // to double.
            foreach (JPKSprzedazWiersz w in jpk.SprzedazWiersz)
            {
                r = new JpkCsvRow();
                r.ValueSet(JpkFieldEnum.LpSprzedazy, w.LpSprzedazy);
                r.ValueSet(JpkFieldEnum.NrKontrahenta, w.NrKontrahenta);
                r.ValueSet(JpkFieldEnum.NazwaKontrahenta, w.NazwaKontrahenta);
                r.ValueSet(JpkFieldEnum.AdresKontrahenta, w.AdresKontrahenta);
                r.ValueSet(JpkFieldEnum.DowodSprzedazy, w.DowodSprzedazy);
                r.ValueSet(JpkFieldEnum.DataWystawienia, w.DataWystawienia, ConversionFormatEnum.Date);
                r.ValueSet(JpkFieldEnum.K_19, (double)w.K_19);
                r.ValueSet(JpkFieldEnum.K_20, (double)w.K_20);
                rows.Add(r);
            }

            // The control row holds the row count and the total tax as stored in jpk.SprzedazCtrl.
            r = new JpkCsvRow();
            r.ValueSet(JpkFieldEnum.LiczbaWierszySprzedazy, jpk.SprzedazCtrl.LiczbaWierszySprzedazy);
            r.ValueSet(JpkFieldEnum.PodatekNalezny, (double)jpk.SprzedazCtrl.PodatekNalezny);
            rows.Add(r);

            StringBuilder sb = new StringBuilder();
            foreach (JpkCsvRow row in rows)
                sb.Append(row.ToLineString());
            return sb.ToString();
        }
    }
}
