using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A kind of act (a line of the MS-Not statistics) from the rodzaj table, and its link to an
    /// act in powiazanie_czynnosc_rodzaj (CzyNadrzedny marks the act's main kind).
    /// </summary>
    public class Rodzaj
    {
        public long IdRodzaju { get; set; }
        public long Numer { get; set; }
        public string Nazwa { get; set; } = "";
        public StatusRodzaju.Typ Status { get; set; } = StatusRodzaju.Typ.AKTYWNY;
        public bool Sd { get; set; }
        public bool Pcc { get; set; }
        public bool Ug { get; set; }
        public bool Giif { get; set; }
        public DateTime AktywnaOd { get; set; } = new DateTime(1990, 1, 1);
        public DateTime AktywnaDo { get; set; } = new DateTime(9999, 12, 31);
        public long NowyNumerId { get; set; }
        public bool CzyNadrzedny { get; set; }

        public Rodzaj Duplicate()
        {
            return (Rodzaj)MemberwiseClone();
        }

        public override string ToString()
        {
            return Numer + " " + Nazwa;
        }
        public string ToStringDesc()
        {
            return Numer + " " + Nazwa + " (" + AktywnaOd.ToString("yyyy-MM-dd") + " - " + AktywnaDo.ToString("yyyy-MM-dd") + ")";
        }

        static Rodzaj Create(DataRow r)
        {
            return new Rodzaj
            {
                IdRodzaju = Sql.L(r, "id_rodzaju"),
                Numer = Sql.L(r, "numer"),
                Nazwa = Sql.S(r, "nazwa"),
                Status = (StatusRodzaju.Typ)Sql.L(r, "status"),
                Sd = Sql.B(r, "sd"),
                Pcc = Sql.B(r, "pcc"),
                Ug = Sql.B(r, "ug"),
                Giif = Sql.B(r, "giif"),
                AktywnaOd = Sql.D(r, "aktywna_od", new DateTime(1990, 1, 1)),
                AktywnaDo = Sql.D(r, "aktywna_do", new DateTime(9999, 12, 31)),
                NowyNumerId = Sql.L(r, "nowy_numer_id"),
                CzyNadrzedny = Sql.B(r, "nadrzedny"),
            };
        }

        /// <summary>
        /// The kind with this id; an empty one when there is none.
        /// </summary>
        public static Rodzaj Create(long idRodzaju)
        {
            return GetById(idRodzaju) ?? new Rodzaj();
        }

        public static Rodzaj GetById(long idRodzaju)
        {
            DataTable dt = Sql.Table("SELECT * FROM rodzaj WHERE id_rodzaju = @id", "@id", idRodzaju);
            return dt.Rows.Count > 0 ? Create(dt.Rows[0]) : null;
        }

        /// <summary>
        /// The kind with this statistics number valid on the date; an empty one when there is none.
        /// </summary>
        public static Rodzaj CreateByNr(long numer, DateTime data)
        {
            DataTable dt = Sql.Table("SELECT * FROM rodzaj WHERE numer = @nr AND aktywna_od <= @d AND aktywna_do >= @d ORDER BY aktywna_od DESC LIMIT 1", "@nr", numer, "@d", data.Date);
            return dt.Rows.Count > 0 ? Create(dt.Rows[0]) : new Rodzaj { Numer = numer };
        }

        /// <summary>
        /// The kinds of an act, the main one first. The NHibernate session of the caller is not
        /// needed: the rows are read on their own connection.
        /// </summary>
        public static List<Rodzaj> GetByIdCzynnosci(long idCzynnosci, object session = null)
        {
            var result = new List<Rodzaj>();
            DataTable dt = Sql.Table("SELECT r.*, p.nadrzedny FROM powiazanie_czynnosc_rodzaj p INNER JOIN rodzaj r ON r.id_rodzaju = p.id_rodzaju WHERE p.id_czynnosci = @id ORDER BY p.nadrzedny DESC, p.id_powiazania", "@id", idCzynnosci);
            foreach (DataRow r in dt.Rows)
                result.Add(Create(r));
            return result;
        }

        /// <summary>
        /// Links the kind to the act (once).
        /// </summary>
        public void Save(long idCzynnosci)
        {
            Sql.NonQuery("DELETE FROM powiazanie_czynnosc_rodzaj WHERE id_czynnosci = @c AND id_rodzaju = @r", "@c", idCzynnosci, "@r", IdRodzaju);
            Sql.NonQuery("INSERT INTO powiazanie_czynnosc_rodzaj (id_czynnosci, id_rodzaju, nadrzedny) VALUES (@c, @r, @n)", "@c", idCzynnosci, "@r", IdRodzaju, "@n", CzyNadrzedny);
        }
    }
}
