using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A VAT rate (table podatek_stawki).
    /// </summary>
    public class PodatekStawkiDane : ICloneable
    {
        public int idStawki;
        public double stawka;
        public string Nazwa { get; set; } = "";
        public string NazwaSkrocona { get; set; } = "";
        public bool Aktywna { get; set; } = true;

        // The views read the rate under both spellings.
        public int IdStawki { get { return idStawki; } set { idStawki = value; } }
        public double Stawka { get { return stawka; } set { stawka = value; } }

        public override string ToString()
        {
            return string.IsNullOrEmpty(NazwaSkrocona) ? Nazwa : NazwaSkrocona;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        internal static PodatekStawkiDane Create(DataRow r)
        {
            return new PodatekStawkiDane
            {
                idStawki = (int)Sql.L(r, "id_stawki"), stawka = Convert.ToDouble(r["stawka"]), Nazwa = Sql.S(r, "nazwa"),
                NazwaSkrocona = Sql.S(r, "nazwa_skr"), Aktywna = Sql.B(r, "aktywna"),
            };
        }
    }

    /// <summary>
    /// A VAT rate read from the database by its id.
    /// </summary>
    public class PodatekStawkiDaneDB
    {
        public PodatekStawkiDane Dane { get; set; } = new PodatekStawkiDane();

        /// <summary>
        /// Reads the rate; false (and the data left as they were) when there is none.
        /// </summary>
        public bool Read(long idStawki)
        {
            DataTable dt = Sql.Table("SELECT * FROM podatek_stawki WHERE id_stawki = @id", "@id", idStawki);
            if (dt.Rows.Count == 0)
                return false;
            Dane = PodatekStawkiDane.Create(dt.Rows[0]);
            return true;
        }

        public override string ToString()
        {
            return Dane.ToString();
        }
    }

    /// <summary>
    /// The VAT rates, by id.
    /// </summary>
    public class PodatekStawkiDBLista : List<PodatekStawkiDaneDB>
    {
        /// <summary>
        /// Reads count rates from the from-th (all when count is 0); only the rates offered now
        /// when tylkoAktywne.
        /// </summary>
        public void Read(int od = 0, int ile = 0, bool tylkoAktywne = false)
        {
            Clear();
            DataTable dt = Sql.Table("SELECT * FROM podatek_stawki WHERE (@a = 0 OR aktywna = 1) ORDER BY id_stawki LIMIT @od, @ile",
                "@a", tylkoAktywne ? 1 : 0, "@od", Math.Max(od, 0), "@ile", ile > 0 ? ile : int.MaxValue);
            foreach (DataRow r in dt.Rows)
                Add(new PodatekStawkiDaneDB { Dane = PodatekStawkiDane.Create(r) });
        }
    }
}
