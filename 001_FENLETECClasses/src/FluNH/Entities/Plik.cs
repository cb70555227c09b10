using System;
using System.Data;
using System.Text;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// A stored file of the plik table (declarations, their signatures, UPO, exports); the same
    /// rows as XPPlik.
    /// </summary>
    public class Plik
    {
        public virtual long IdPliku { get; set; }
        public virtual string Nazwa { get; set; } = "";
        public virtual string Rozszerzenie { get; set; } = "";
        public virtual byte[] Dane { get; set; } = new byte[0];
        public virtual DateTime Data { get; set; } = DateTime.Now;

        public virtual byte[] GetBytes()
        {
            return Dane ?? new byte[0];
        }
        public virtual string GetFileString()
        {
            return Encoding.UTF8.GetString(GetBytes());
        }

        public virtual bool LoadFile(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            Dane = System.IO.File.ReadAllBytes(fileName);
            Nazwa = System.IO.Path.GetFileName(fileName);
            Rozszerzenie = System.IO.Path.GetExtension(fileName);
            Data = DateTime.Now;
            return true;
        }

        public virtual void Save()
        {
            object[] args = { "@n", Nazwa, "@r", Rozszerzenie, "@d", GetBytes(), "@s", GetBytes().LongLength, "@t", Data, "@id", IdPliku };
            if (IdPliku <= 0)
                IdPliku = Sql.Insert("INSERT INTO plik (nazwa, rozszerzenie, dane, rozmiar, data) VALUES (@n, @r, @d, @s, @t)", args);
            else
                Sql.NonQuery("UPDATE plik SET nazwa=@n, rozszerzenie=@r, dane=@d, rozmiar=@s, data=@t WHERE id_pliku=@id", args);
        }

        public virtual void Delete()
        {
            Delete(IdPliku);
        }

        public static void Delete(long idPliku)
        {
            if (idPliku > 0)
                Sql.NonQuery("DELETE FROM plik WHERE id_pliku = @id", "@id", idPliku);
        }

        public static Plik GetById(long idPliku)
        {
            DataTable dt = Sql.Table("SELECT * FROM plik WHERE id_pliku = @id", "@id", idPliku);
            if (dt.Rows.Count == 0)
                return null;
            DataRow r = dt.Rows[0];
            return new Plik
            {
                IdPliku = Sql.L(r, "id_pliku"),
                Nazwa = Sql.S(r, "nazwa"),
                Rozszerzenie = Sql.S(r, "rozszerzenie"),
                Dane = r["dane"] as byte[] ?? new byte[0],
                Data = Sql.D(r, "data", DateTime.MinValue),
            };
        }
    }
}
