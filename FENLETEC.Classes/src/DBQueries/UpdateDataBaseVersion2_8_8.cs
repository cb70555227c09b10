/*
 * Builds a query list from two CreateRodzajTable statement sets, UpdateTable2_8_8Queries first and
 * then Statystyki1Queries, and returns it through Create.
 */
using System.Collections.Generic;

using FENLETEC.DB;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2_8_8 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_8_8()
		{
			queries = new Queries (	);
			queries.AddRange( CreateRodzajTable.UpdateTable2_8_8Queries() );
			queries.AddRange( CreateRodzajTable.Statystyki1Queries() );
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_8().Queries;
		}
	}
}
