/*
 * Reads one row of the zalacznik table by id into read-only properties and throws when there is
 * none. It can also write the binary content to disk or delete a row by id; every call goes
 * through Sql with its own connection.
 */
using System;
using System.Data;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A file attached to an act (zalacznik table), read by its id; the same rows as XPZalacznik.
    /// </summary>
    public class Zalacznik
    {
        public long IdZalacznika { get; private set; }
        public long IdCzynnosci { get; private set; }
        public string Nazwa { get; private set; } = "";
        public string Komentarz { get; private set; } = "";
        public byte[] Dane { get; private set; } = new byte[0];

        public Zalacznik(long idZalacznika)
        {
            DataTable dt = Sql.Table("SELECT * FROM zalacznik WHERE id_zalacznika = @id", "@id", idZalacznika);
            // A missing row throws here, but absent or NULL id and text columns fall back to 0 and
            // "" through Sql.L and Sql.S.
            if (dt.Rows.Count == 0)
                throw new Exception("Brak załącznika o id " + idZalacznika);
            DataRow r = dt.Rows[0];
            IdZalacznika = idZalacznika;
            IdCzynnosci = Sql.L(r, "id_czynnosci");
            Nazwa = Sql.S(r, "nazwa");
            Komentarz = Sql.S(r, "komentarz");
            // NULL content becomes an empty array, but the dane_binarne column itself must be in
            // the result.
            Dane = r["dane_binarne"] as byte[] ?? new byte[0];
        }

        public void ZapiszNaDysku(string plik)
        {
            // An existing file at that path is overwritten.
            System.IO.File.WriteAllBytes(plik, Dane);
        }

        public static void UsunZBazy(string idZalacznika)
        {
            // The id text must be a number, or Convert.ToInt64 throws before any SQL runs.
            Sql.NonQuery("DELETE FROM zalacznik WHERE id_zalacznika = @id", "@id", Convert.ToInt64(idZalacznika));
        }
    }
}
