/*
 * Loads every row of the przelew table as a Przelew, highest id_przelewu first; each call runs a
 * new query and returns a new list.
 */
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The saved transfer forms, the latest first.
    /// </summary>
    public class ListaPrzelewow : List<Przelew>
    {
        public static ListaPrzelewow Create()
        {
            var lista = new ListaPrzelewow();
            foreach (DataRow r in Sql.Table("SELECT * FROM przelew ORDER BY id_przelewu DESC").Rows)
                lista.Add(Przelew.Create(r));
            return lista;
        }
    }
}
