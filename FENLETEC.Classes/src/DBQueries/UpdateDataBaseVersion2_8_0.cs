using System.Collections.Generic;

using FENLETEC.DB;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Upgrade step to schema 2.8.0: rebuilds the tax rate table and sets rate id 6 at 22 percent
	/// on every existing line.
	/// </summary>
	public sealed class UpdateDataBaseVersion2_8_0 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_8_0()
		{
			queries = new Queries(	);

			//tworzenie tabeli stawek i wstawianie wartosci	
		queries.Add("DROP TABLE IF EXISTS podatek_stawki");

			// The table is dropped just before this, so it is built anew and filled with the
			// default rates on each run.
			queries.AddRange( CreatePodatekStawkiTable.Create() );
			queries.AddRange( CreatePodatekStawkiTable.InsertDefault() );
			//koniec tworzenia tabeli i wstawiania wtartosci
			
			//wto wczytywanie stawek do faktur - tabela 
			queries.Add("ALTER IGNORE TABLE powiazanie_czynnosc_faktura ADD COLUMN id_stawki INT NOT NULL DEFAULT 0 AFTER ilosc");
			// This goes after the ADD COLUMN, which must already have made id_stawki.
			queries.Add("UPDATE powiazanie_czynnosc_faktura SET id_stawki='6', procent_podatku='22'");
			
			//wto wcztywanie stawek do faktur
			queries.Add("ALTER IGNORE TABLE oplata ADD COLUMN id_stawki INT NOT NULL DEFAULT '0' AFTER wynagrodzenie_notariusza, ADD COLUMN procent_podatku DOUBLE NOT NULL DEFAULT '0.0' AFTER id_stawki");
			queries.Add("UPDATE oplata SET id_stawki='6', procent_podatku='22'");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_0().Queries;
		}
	}
}
