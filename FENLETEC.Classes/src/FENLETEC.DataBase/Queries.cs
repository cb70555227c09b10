using System.Collections.Generic;

namespace FENLETEC.DataBase
{
    /// <summary>
    /// Lista zapytań SQL wykonywanych po kolei.
    /// </summary>
    public class Queries : List<string>
    {
        public Queries() { }

        public Queries(IEnumerable<string> queries) : base(queries) { }

        public Queries(string query)
        {
            Add(query);
        }
    }

    /// <summary>
    /// Baza klas zwracających zestaw zapytań (np. kroki aktualizacji bazy).
    /// </summary>
    public abstract class DataBaseQueries
    {
        protected Queries queries = new Queries();

        public Queries Queries
        {
            get { return queries; }
        }
    }
}
