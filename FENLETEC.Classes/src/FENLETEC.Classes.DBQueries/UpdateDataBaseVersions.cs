using FENLETEC.DataBase;
using FENLETEC.DB.Migrations;

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.6.0: brings the tables of the "2.6.0" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_6_0 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_6_0()
		{
			queries = Schema.Ensure("2.6.0");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_6_0().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.7.0: brings the tables of the "2.7.0" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_0 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_0()
		{
			queries = Schema.Ensure("2.7.0");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_0().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.7.7: brings the tables of the "2.7.7" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_7 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_7()
		{
			queries = Schema.Ensure("2.7.7");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_7().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.7.8: brings the tables of the "2.7.8" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_8 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_8()
		{
			queries = Schema.Ensure("2.7.8");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_8().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.7.10: brings the tables of the "2.7.10" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_10 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_10()
		{
			queries = Schema.Ensure("2.7.10");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_10().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.7.11: brings the tables of the "2.7.11" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_11 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_11()
		{
			queries = Schema.Ensure("2.7.11");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_11().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.7.12: brings the tables of the "2.7.12" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_12 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_12()
		{
			queries = Schema.Ensure("2.7.12");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_12().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.7.13: brings the tables of the "2.7.13" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_13 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_13()
		{
			queries = Schema.Ensure("2.7.13");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_13().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.7.21: brings the tables of the "2.7.21" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_21 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_21()
		{
			queries = Schema.Ensure("2.7.21");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_21().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.7.22: brings the tables of the "2.7.22" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_22 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_22()
		{
			queries = Schema.Ensure("2.7.22");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_22().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.8.4: brings the tables of the "2.8.4" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_8_4 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_8_4()
		{
			queries = Schema.Ensure("2.8.4");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_4().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.8.5: brings the tables of the "2.8.5" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_8_5 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_8_5()
		{
			queries = Schema.Ensure("2.8.5");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_5().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.8.6: brings the tables of the "2.8.6" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_8_6 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_8_6()
		{
			queries = Schema.Ensure("2.8.6");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_6().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.8.7: brings the tables of the "2.8.7" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_8_7 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_8_7()
		{
			queries = Schema.Ensure("2.8.7");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_7().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.8.9: brings the tables of the "2.8.9" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_8_9 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_8_9()
		{
			queries = Schema.Ensure("2.8.9");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_9().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.8.11: brings the tables of the "2.8.11" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_8_11 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_8_11()
		{
			queries = Schema.Ensure("2.8.11");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_11().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.8.12: brings the tables of the "2.8.12" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion2_8_12 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_8_12()
		{
			queries = Schema.Ensure("2.8.12");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_12().Queries;
		}
	}
}

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 3.0.0: brings the tables of the "3.0.0" section of the schema
	/// script to their current shape (missing tables and columns are added, data is kept).
	/// </summary>
	public sealed class UpdateDataBaseVersion3_0_0 : DataBaseQueries
	{
		public UpdateDataBaseVersion3_0_0()
		{
			queries = Schema.Ensure("3.0.0");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion3_0_0().Queries;
		}
	}
}

