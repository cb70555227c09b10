using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The kinds of acts that may be chosen on a date (active or special), by statistics number.
    /// </summary>
    public class ListaDostepnychRodzajow : List<Rodzaj>
    {
        public static ListaDostepnychRodzajow Create()
        {
            return Create(DateTime.Today);
        }

        public static ListaDostepnychRodzajow Create(DateTime data)
        {
            var lista = new ListaDostepnychRodzajow();
            lista.AddRange(Rodzaj.GetActive(data).Where(r => r.Status != (int)StatusRodzaju.Typ.Nieaktywny));
            return lista;
        }

        /// <summary>
        /// Only the kinds that are not deeds (statistics numbers from 200 up), e.g. for the kind
        /// given to copies.
        /// </summary>
        public static ListaDostepnychRodzajow CreateNieAktowe(DateTime data)
        {
            var lista = new ListaDostepnychRodzajow();
            lista.AddRange(Create(data).Where(r => r.Numer >= 200));
            return lista;
        }
    }

    /// <summary>
    /// The client groups of the rodzaj_klienta table.
    /// </summary>
    public class ListaRodzajowKlientow : List<RodzajKlienta>
    {
        public static ListaRodzajowKlientow Create()
        {
            var lista = new ListaRodzajowKlientow();
            DataTable dt = BD.SExQueryDT("SELECT id_rodzaju, nazwa FROM rodzaj_klienta ORDER BY nazwa");
            foreach (DataRow r in dt.Rows)
                lista.Add(RodzajKlienta.Create(r));
            return lista;
        }
    }
}
