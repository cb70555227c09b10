using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic.FileIO;

namespace FENLETEC.Classes.CSV
{
    /// <summary>Sposób zapisu wartości w polu.</summary>
    public enum ConversionFormatEnum
    {
        Default,
        /// <summary>Sama data (rrrr-MM-dd) zamiast daty z godziną.</summary>
        Date
    }

    /// <summary>Wiersz pliku CSV (pola oddzielane średnikiem).</summary>
    public class CsvRow : List<string>
    {
        public string Separator { get; set; } = ";";

        /// <summary>Wiersz jako linia pliku; pole z separatorem, cudzysłowem lub końcem linii trafia w cudzysłów.</summary>
        public string ToLineString()
        {
            return string.Join(Separator, this.Select(Pole)) + "\r\n";
        }

        private string Pole(string v)
        {
            v = v ?? "";
            if (v.IndexOf(Separator, StringComparison.Ordinal) >= 0 || v.IndexOfAny(new[] { '"', '\r', '\n' }) >= 0)
                return "\"" + v.Replace("\"", "\"\"") + "\"";
            return v;
        }
    }

    /// <summary>Wiersz CSV, którego pola nazywa wyliczenie T (kolejność wartości = kolejność pól).</summary>
    public class CsvRow<T> : CsvRow where T : struct
    {
        public string ValueGet(T field)
        {
            int i = Convert.ToInt32(field);
            return i < Count ? this[i] : "";
        }

        public void ValueSet(T field, string value)
        {
            int i = Convert.ToInt32(field);
            while (Count <= i) Add("");
            this[i] = value;
        }
    }

    /// <summary>Czytnik pliku CSV wiersz po wierszu.</summary>
    public class CsvFileReader : TextFieldParser
    {
        public CsvFileReader(string fileName) : base(fileName, System.Text.Encoding.UTF8, true)
        {
        }

        /// <summary>Wczytuje następny wiersz do row (false na końcu pliku).</summary>
        public bool ReadRow(CsvRow row)
        {
            if (EndOfData) return false;
            string[] fields = ReadFields();
            if (fields == null) return false;
            row.Clear();
            row.AddRange(fields);
            return true;
        }
    }

    /// <summary>Pola pliku JPK_VAT w postaci CSV (kolejno: nagłówek, podmiot, sprzedaż, zakupy).</summary>
    public enum JpkFieldEnum
    {
        KodFormularza, kodSystemowy, wersjaSchemy, WariantFormularza, CelZlozenia, DataWytworzeniaJPK, DataOd, DataDo, NazwaSystemu,
        NIP, PelnaNazwa, Email,
        LpSprzedazy, NrKontrahenta, NazwaKontrahenta, AdresKontrahenta, DowodSprzedazy, DataWystawienia, DataSprzedazy,
        K_10, K_11, K_12, K_13, K_14, K_15, K_16, K_17, K_18, K_19, K_20, K_21, K_22, K_23, K_24, K_25, K_26, K_27, K_28, K_29,
        K_30, K_31, K_32, K_33, K_34, K_35, K_36, K_37, K_38, K_39,
        LiczbaWierszySprzedazy, PodatekNalezny,
        LpZakupu, NrDostawcy, NazwaDostawcy, AdresDostawcy, DowodZakupu, DataZakupu, DataWplywu,
        K_43, K_44, K_45, K_46, K_47, K_48, K_49, K_50,
        LiczbaWierszyZakupow, PodatekNaliczony
    }
}
