/*
 * Rodzaj entity read through NHibernate. Its link to an act is kept in powiazanie_czynnosc_rodzaj
 * and handled with plain SQL. GetByIdCzynnosci pairs link rows with loaded entities and copies
 * each link's main-type flag into CzyNadrzedny; Save adds a link only when the pair is not yet
 * linked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.DB;
using NHibernate;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Rodzaj czynności (pozycja statystyki, tabela rodzaj); czynność wiąże się z rodzajami
    /// przez tabelę powiazanie_czynnosc_rodzaj.
    /// </summary>
    public partial class Rodzaj
    {
        public virtual long IdRodzaju { get; set; }
        public virtual int Numer { get; set; }
        public virtual string Nazwa { get; set; } = "";
        public virtual int Status { get; set; }
        public virtual bool SD { get; set; }
        public virtual bool PCC { get; set; }
        public virtual bool UG { get; set; }
        public virtual bool GIIF { get; set; }
        /// <summary>
        /// Together with AktywnaDo, these defaults give an open activity range until database
        /// values are loaded.
        /// </summary>
        public virtual DateTime AktywnaOd { get; set; } = new DateTime(1990, 1, 1);
        public virtual DateTime AktywnaDo { get; set; } = new DateTime(9999, 12, 31);
        public virtual long NowyNumerId { get; set; }

        /// <summary>Rodzaj główny czynności (pozostałe przypisane rodzaje są dodatkowe); zapisywany w powiązaniu.</summary>
        public virtual bool CzyNadrzedny { get; set; }

        public override string ToString()
        {
            // Numer 12 with Nazwa "X" gives "12 X".
            return Numer + " " + Nazwa;
        }

        public static Rodzaj GetById(long idRodzaju)
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                // Returns null when no row has this id.
                return s.Get<Rodzaj>(idRodzaju);
            }
        }

        public static Rodzaj Create(long idRodzaju)
        {
            // Same result as GetById, including null for a missing id.
            return GetById(idRodzaju);
        }

        /// <summary>Rodzaje przypisane czynności.</summary>
        public static List<Rodzaj> GetByIdCzynnosci(long idCzynnosci, ISession sesja)
        {
            // Link rows come in id_powiazania order, so the types are listed in the order they
            // were attached.
            IList<object[]> rows = sesja.CreateSQLQuery("SELECT id_rodzaju, czy_nadrzedny FROM powiazanie_czynnosc_rodzaj WHERE id_czynnosci = :id ORDER BY id_powiazania")
                .SetParameter("id", idCzynnosci).List<object[]>();
            List<Rodzaj> result = new List<Rodzaj>();
            foreach (object[] o in rows)
            {
                Rodzaj r = sesja.Get<Rodzaj>(Convert.ToInt64(o[0]));
                // A link whose Rodzaj row no longer exists is skipped.
                if (r == null) continue;
                // Detaching stops the session from tracking the flag set below. A second link to
                // the same type then loads a separate instance that carries its own flag.
                sesja.Evict(r);
                r.CzyNadrzedny = Convert.ToInt32(o[1]) != 0;
                result.Add(r);
            }
            return result;
        }

        /// <summary>Przypisuje rodzaj czynności (gdy nie jest już przypisany).</summary>
        public virtual void Save(long idCzynnosci)
        {
            Dictionary<string, object> p = new Dictionary<string, object> { { "@c", idCzynnosci }, { "@r", IdRodzaju }, { "@n", CzyNadrzedny ? 1 : 0 } };
            // The NOT EXISTS guard makes a repeated pair a no-op, so an existing link keeps its
            // czy_nadrzedny value even if CzyNadrzedny has changed.
            BD.SBD.ExNonQuery("INSERT INTO powiazanie_czynnosc_rodzaj (id_czynnosci, id_rodzaju, czy_nadrzedny) SELECT @c, @r, @n FROM DUAL " +
                "WHERE NOT EXISTS (SELECT 1 FROM powiazanie_czynnosc_rodzaj WHERE id_czynnosci = @c AND id_rodzaju = @r)", p);
        }
    }
}
