using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// A status the e-Deklaracje gateway gave to a sent declaration (edstatus table); a row
    /// belongs to one declaration of one table (zestpcc2, zestsd2).
    /// </summary>
    public class eDStatus
    {
        public virtual long IdStatusu { get; set; }
        public virtual long IdDeklaracji { get; set; }
        public virtual string Tabela { get; set; } = "";
        public virtual DateTime Data { get; set; } = DateTime.Now;
        public virtual int Kod { get; set; }
        public virtual string Opis { get; set; } = "";

        public virtual string NazwaID => Data.ToString("yyyy-MM-dd HH:mm") + " " + Kod + " " + Opis;

        public static List<eDStatus> GetByDeklaracja(long idDeklaracji, string tabela)
        {
            var result = new List<eDStatus>();
            DataTable dt = Sql.Table("SELECT * FROM edstatus WHERE id_deklaracji = @id AND tabela = @t ORDER BY data, id_statusu", "@id", idDeklaracji, "@t", tabela);
            foreach (DataRow r in dt.Rows)
            {
                result.Add(new eDStatus
                {
                    IdStatusu = Sql.L(r, "id_statusu"),
                    IdDeklaracji = Sql.L(r, "id_deklaracji"),
                    Tabela = Sql.S(r, "tabela"),
                    Data = Sql.D(r, "data", DateTime.MinValue),
                    Kod = (int)Sql.L(r, "kod"),
                    Opis = Sql.S(r, "opis"),
                });
            }
            return result;
        }

        public virtual void Save()
        {
            object[] args = { "@id", IdDeklaracji, "@t", Tabela, "@d", Data, "@k", Kod, "@o", Opis, "@s", IdStatusu };
            if (IdStatusu <= 0)
                IdStatusu = Sql.Insert("INSERT INTO edstatus (id_deklaracji, tabela, data, kod, opis) VALUES (@id, @t, @d, @k, @o)", args);
            else
                Sql.NonQuery("UPDATE edstatus SET id_deklaracji=@id, tabela=@t, data=@d, kod=@k, opis=@o WHERE id_statusu=@s", args);
        }

        /// <summary>
        /// Removes every status of the declaration.
        /// </summary>
        public static void Delete(long idDeklaracji, string tabela)
        {
            Sql.NonQuery("DELETE FROM edstatus WHERE id_deklaracji = @id AND tabela = @t", "@id", idDeklaracji, "@t", tabela);
        }
    }
}
