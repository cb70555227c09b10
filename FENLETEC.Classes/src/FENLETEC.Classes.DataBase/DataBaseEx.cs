using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Zapytania zwracające DataSet na wspólnym połączeniu programu (BD.SBD).
    /// </summary>
    public static class DataBaseEx
    {
        public static DataSet QueryDs(string query)
        {
            return BD.SBD.ExQueryDS(query);
        }

        /// <summary>Zapytania wykonane po kolei na jednym połączeniu (zmienne @ zostają).</summary>
        public static DataSet[] QueryDs(string[] queries)
        {
            return BD.SBD.ExQueryDSs(queries);
        }
    }
}
