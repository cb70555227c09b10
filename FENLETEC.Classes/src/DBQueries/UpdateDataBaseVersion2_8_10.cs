/*
 * Gathers the statements from CreateRodzajTable.UpdateTable2_8_10Queries into one query list and
 * returns it through the static Create method.
 */
using System.Collections.Generic;

using FENLETEC.DB;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2_8_10 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_8_10()
		{
			queries = new Queries (	);

			queries.AddRange( CreateRodzajTable.UpdateTable2_8_10Queries() );
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_10().Queries;
		}
	}
}
