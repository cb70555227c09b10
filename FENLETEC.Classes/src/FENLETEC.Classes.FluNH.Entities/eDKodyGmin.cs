/*
 * Reads the edkodygmin table through NHibernate sessions and rebuilds it from terc with plain SQL.
 * Each lookup opens its own session and disposes it before returning. UpdateFromServer deletes
 * every row and inserts one row per seven-character terc code. It then fills Idx, which must come
 * after the insert because it joins the stored names.
 */
using System.Collections.Generic;
using System.Data;
using FENLETEC.DB;
using FENLETEC.DataBase;
using NHibernate;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Kod gminy do e-deklaracji (tabela edkodygmin): 7-znakowy kod TERC gminy i nazwy
    /// województwa, powiatu i gminy; Idx to tekst "województwo-powiat/gmina" do wyszukiwania.
    /// </summary>
    public class eDKodyGmin
    {
        public virtual long IdeDGminy { get; set; }
        public virtual string Kod { get; set; } = "";
        public virtual string Woj { get; set; } = "";
        public virtual string Pow { get; set; } = "";
        public virtual string Gmi { get; set; } = "";
        public virtual string Idx { get; set; } = "";

        public override string ToString()
        {
            return Kod + " " + Gmi;
        }

        public static List<eDKodyGmin> GetByKod(string kod)
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                return (List<eDKodyGmin>)s.QueryOver<eDKodyGmin>().Where(x => x.Kod == kod).List();
            }
        }

        public static List<eDKodyGmin> GetByKodLike(string kod)
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                // The code is a prefix: "1465" matches every code starting with 1465. A % inside
                // kod also acts as a wildcard.
                return (List<eDKodyGmin>)s.QueryOver<eDKodyGmin>()
                    .WhereRestrictionOn(x => x.Kod).IsLike(kod + "%").List();
            }
        }

        /// <summary>Ustawia Idx każdej gminy na "województwo-powiat/gmina".</summary>
        public static void UpdateAllWojPowGmiIdx()
        {
            BD.SExNonQuery("UPDATE edkodygmin SET idx = CONCAT(woj, '-', pow, '/', gmi)", 60);
        }

        /// <summary>
        /// Odbudowuje kody gmin z tabeli terc (kody GUS: 2 znaki województwa, 2 powiatu, 3 gminy).
        /// </summary>
        public static bool UpdateFromServer()
        {
            Queries q = new Queries();
            q.Add("DELETE FROM edkodygmin");
            // For the code 1465011 the joins look up terc codes 14 and 1465. Names that are not
            // found become empty strings, and rows of other code lengths are skipped.
            q.Add("INSERT INTO edkodygmin (kod, woj, pow, gmi) " +
                  "SELECT g.kod, IFNULL(w.nazwa, ''), IFNULL(p.nazwa, ''), g.nazwa FROM terc g " +
                  "LEFT JOIN terc w ON w.kod = LEFT(g.kod, 2) " +
                  "LEFT JOIN terc p ON p.kod = LEFT(g.kod, 4) " +
                  "WHERE LENGTH(g.kod) = 7");
            // When the batch returns -2, the method stops without rebuilding Idx and reports
            // false.
            if (BD.SExNonQuery(q, 120) == -2) return false;
            UpdateAllWojPowGmiIdx();
            return true;
        }
    }
}
