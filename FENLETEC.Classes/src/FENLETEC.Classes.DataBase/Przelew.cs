/*
 * Loads and saves rows of the przelew table. Create reads the sixteen k-fields by reflection
 * through the Pola list, and CreateOstatni uses it for the row with the highest id, or gives an
 * empty form when the table is empty. Save and Delete run their SQL at once, with parameters built
 * by Args, and each returns an empty Queries. An IdPrzelewu of zero or below makes Save insert and
 * keep the new id; any other value updates that row.
 */
using System;
using System.Data;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A saved transfer form (bank, ZUS or tax office) of the przelew table: its name, kind
    /// (the form class) and the texts of its fields k00..k14, k20 the date it was saved.
    /// </summary>
    public class Przelew
    {
        public long IdPrzelewu { get; set; }
        public string nazwa { get; set; } = "";
        public string typ { get; set; } = "";
        public string k00 { get; set; } = "";
        public string k01 { get; set; } = "";
        public string k02 { get; set; } = "";
        public string k03 { get; set; } = "";
        public string k04 { get; set; } = "";
        public string k05 { get; set; } = "";
        public string k06 { get; set; } = "";
        public string k07 { get; set; } = "";
        public string k08 { get; set; } = "";
        public string k09 { get; set; } = "";
        public string k10 { get; set; } = "";
        public string k11 { get; set; } = "";
        public string k12 { get; set; } = "";
        public string k13 { get; set; } = "";
        public string k14 { get; set; } = "";
        public string k20 { get; set; } = "";

        /// <summary>
        /// Each name here is both a property and a column. A name without a matching public
        /// property makes GetProperty return null, so Create and Args throw.
        /// </summary>
        static readonly string[] Pola = { "k00", "k01", "k02", "k03", "k04", "k05", "k06", "k07", "k08", "k09", "k10", "k11", "k12", "k13", "k14", "k20" };

        internal static Przelew Create(DataRow r)
        {
            var p = new Przelew { IdPrzelewu = Sql.L(r, "id_przelewu"), nazwa = Sql.S(r, "nazwa"), typ = Sql.S(r, "typ") };
            foreach (string k in Pola)
                typeof(Przelew).GetProperty(k).SetValue(p, Sql.S(r, k));
            return p;
        }

        /// <summary>
        /// The form saved last.
        /// </summary>
        public static Przelew CreateOstatni()
        {
            // The highest id is taken to be the form saved last.
            DataTable dt = Sql.Table("SELECT * FROM przelew ORDER BY id_przelewu DESC LIMIT 1");
            return dt.Rows.Count > 0 ? Create(dt.Rows[0]) : new Przelew();
        }

        object[] Args()
        {
            // Each parameter takes two slots, its name and then its value. There are three fixed
            // parameters (id, nazwa, typ) plus one per Pola entry, so (16 + 3) * 2 = 38 slots.
            var a = new object[(Pola.Length + 3) * 2];
            int i = 0;
            a[i++] = "@id"; a[i++] = IdPrzelewu;
            a[i++] = "@nazwa"; a[i++] = nazwa ?? "";
            a[i++] = "@typ"; a[i++] = typ ?? "";
            foreach (string k in Pola)
            {
                a[i++] = "@" + k;
                // A null field is sent as an empty string, so the row never stores NULL for it.
                a[i++] = (string)typeof(Przelew).GetProperty(k).GetValue(this) ?? "";
            }
            return a;
        }

        /// <summary>
        /// Saves the form at once (a new one is inserted); the batch returned holds nothing more.
        /// </summary>
        public Queries Save()
        {
            // The SET list is shared by INSERT and UPDATE. It comes from Pola, the same list Args
            // uses, so every @name in it has a bound value.
            string set = "nazwa=@nazwa, typ=@typ, " + string.Join(", ", Array.ConvertAll(Pola, k => k + "=@" + k));
            if (IdPrzelewu <= 0)
                IdPrzelewu = Sql.Insert("INSERT INTO przelew SET " + set, Args());
            else
                Sql.NonQuery("UPDATE przelew SET " + set + " WHERE id_przelewu=@id", Args());
            return new Queries();
        }

        public Queries Delete()
        {
            Sql.NonQuery("DELETE FROM przelew WHERE id_przelewu = @id", "@id", IdPrzelewu);
            return new Queries();
        }
    }
}
