using System;
using System.Data;
using System.Reflection;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A client of the LORRORIX broker (table p_lorrorix_klient, linked to the broker's login by
    /// id_lorrorix): the client's data as in Klient, and the authorised person acting for it.
    /// </summary>
    public class LORRORIXKlient : Klient
    {
        public virtual long IdLorrorix { get; set; }
        /// <summary>The person authorised to act for the client (auth_person).</summary>
        public virtual string Pelnomocnik { get; set; } = "";

        /// <summary>The client with the id; null when there is none.</summary>
        public static LORRORIXKlient Create(long idKlienta)
        {
            DataTable dt = Sql.Table("SELECT * FROM p_lorrorix_klient WHERE id_klienta = @id", "@id", idKlienta);
            if (dt.Rows.Count == 0)
                return null;
            DataRow r = dt.Rows[0];
            var k = new LORRORIXKlient();
            foreach (DataColumn c in dt.Columns)
            {
                if (r[c] is DBNull)
                    continue;
                string nazwa = c.ColumnName == "auth_person" ? "Pelnomocnik" : c.ColumnName.Replace("_", "");
                PropertyInfo p = typeof(LORRORIXKlient).GetProperty(nazwa, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p == null || !p.CanWrite)
                    continue;
                try { p.SetValue(k, Convert.ChangeType(r[c], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType)); }
                catch (InvalidCastException) { }
                catch (FormatException) { }
            }
            return k;
        }

        /// <summary>
        /// Writes the client (a new one takes the next id free in p_lorrorix_klient, as the client
        /// import numbers them); the change is made at once, the batch returned holds nothing more.
        /// </summary>
        public virtual FENLETEC.DataBase.Queries Save(OstatnieId last)
        {
            if (IdKlienta <= 0)
                IdKlienta = Convert.ToInt64(Sql.Scalar("SELECT IFNULL(MAX(id_klienta), 0) + 1 FROM p_lorrorix_klient"));
            // an existing client keeps the columns not written here (AML, document, flags)
            Sql.NonQuery("INSERT INTO p_lorrorix_klient (id_klienta, typ, imie, nazwisko, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, kraj, " +
                "obywatelstwo, mail, rodzaj, tel, nip, pesel, regon, numer_konta, opis, id_lorrorix, auth_person) VALUES (@id, @typ, @im, @na, @nz, @ul, @nd, @nl, @kp, " +
                "@mi, @kr, @ob, @ma, @ro, @te, @nip, @pe, @re, @nk, @op, @lo, @au) ON DUPLICATE KEY UPDATE typ = @typ, imie = @im, nazwisko = @na, nazwa = @nz, " +
                "ulica = @ul, numer_domu = @nd, numer_lokalu = @nl, kod_pocztowy = @kp, miejscowosc = @mi, kraj = @kr, obywatelstwo = @ob, mail = @ma, rodzaj = @ro, " +
                "tel = @te, nip = @nip, pesel = @pe, regon = @re, numer_konta = @nk, opis = @op, id_lorrorix = @lo, auth_person = @au",
                "@id", IdKlienta, "@typ", Typ ?? "", "@im", Imie ?? "", "@na", Nazwisko ?? "", "@nz", Nazwa ?? "", "@ul", Ulica ?? "", "@nd", NumerDomu ?? "",
                "@nl", NumerLokalu ?? "", "@kp", KodPocztowy ?? "", "@mi", Miejscowosc ?? "", "@kr", Kraj ?? "", "@ob", Obywatelstwo ?? "", "@ma", Mail ?? "",
                "@ro", Rodzaj, "@te", Tel ?? "", "@nip", NIP ?? "", "@pe", Pesel ?? "", "@re", Regon ?? "", "@nk", NumerKonta ?? "", "@op", Opis ?? "",
                "@lo", IdLorrorix, "@au", Pelnomocnik ?? "");
            return new FENLETEC.DataBase.Queries();
        }

        public static new void Delete(long idKlienta)
        {
            Sql.NonQuery("DELETE FROM p_lorrorix_klient WHERE id_klienta = @id", "@id", idKlienta);
        }
    }
}
