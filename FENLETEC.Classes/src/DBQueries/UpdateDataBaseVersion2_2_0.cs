/*
 * Collects schema statements that add and change columns in the Czynnosc, Klient, Ostatnie_id,
 * Faktura and Powiazanie_czynnosc_faktura tables, then create Klient_archiwum and copy the Klient
 * rows into it. Create returns the list for a caller to run. fillNewFaktura is a separate step
 * that queries the database directly. For each invoice, it totals the fees of the linked czynnosc
 * rows into the new Faktura fee columns and sets net and tax percent on the link rows. It uses the
 * columns these statements add, so they must run before it.
 */
using System.Collections.Generic;
using System.Data;

using FENLETEC.DB;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2_2_0 :DataBaseQueries
	{
		public UpdateDataBaseVersion2_2_0()
		{
			queries = new Queries (new string[]{
				"ALTER IGNORE TABLE Czynnosc ADD COLUMN dane_faktury VARCHAR(200) AFTER potwierdzenie_odbioru",
				"ALTER IGNORE TABLE Czynnosc ADD COLUMN id_uslugodawcy BIGINT NOT NULL DEFAULT '0' AFTER id_czynnosci",
				
				"ALTER IGNORE TABLE Czynnosc CHANGE tytul tytul TEXT",
				
				"ALTER IGNORE TABLE Klient ADD COLUMN opis TEXT AFTER numer_swift",
				
				"ALTER IGNORE TABLE Klient ADD UNIQUE(id_klienta)",

				"ALTER IGNORE TABLE Ostatnie_id ADD COLUMN id_klienta_archiwum BIGINT NOT NULL AFTER id_klienta",

				"ALTER IGNORE TABLE Faktura CHANGE znacznik_czasu data_platnosci DATE",
				"ALTER IGNORE TABLE Faktura ADD COLUMN oplata_sadowa DOUBLE AFTER forma_zaplaty",
				"ALTER IGNORE TABLE Faktura ADD COLUMN oplata_skarbowa DOUBLE AFTER oplata_sadowa",
				"ALTER IGNORE TABLE Faktura ADD COLUMN oplata_sd DOUBLE AFTER oplata_skarbowa",
				"ALTER IGNORE TABLE Faktura ADD COLUMN oplata_pcc DOUBLE AFTER oplata_sd",
				"ALTER IGNORE TABLE Faktura ADD COLUMN id_notariusza VARCHAR(5) DEFAULT '0' AFTER oplata_pcc",

				"ALTER IGNORE TABLE Powiazanie_czynnosc_faktura ADD COLUMN wynagrodzenie_netto DOUBLE AFTER id_faktury",
				"ALTER IGNORE TABLE Powiazanie_czynnosc_faktura ADD COLUMN ilosc DOUBLE DEFAULT '1' AFTER wynagrodzenie_netto",
				"ALTER IGNORE TABLE Powiazanie_czynnosc_faktura ADD COLUMN procent_podatku DOUBLE AFTER ilosc", 
				"UPDATE Ostatnie_id SET id_klienta_archiwum='1'"
			});

			queries.AddRange (CreateKlientArchiwumTable.Create ());

			// The walidacja column is dropped before the copy because INSERT ... SELECT * matches
			// columns by position.
			queries.Add ("ALTER TABLE Klient_archiwum DROP COLUMN walidacja");
			queries.Add ("INSERT INTO Klient_archiwum SELECT * FROM Klient");
		}

		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_2_0().Queries;
		}

		public static void fillNewFaktura()
		{
			string query = "SELECT id_faktury FROM faktura";

			foreach (DataRow r in BD.SExQueryDT(query).Rows)
			{
				query =
				"SELECT id_czynnosci FROM powiazanie_czynnosc_faktura WHERE id_faktury LIKE '" + r["id_faktury"].ToString() + "'";
				DataTable czynnosciIds = BD.SExQueryDT(query);
				if (czynnosciIds.Rows.Count == 0)
					continue;
				
				query = "SELECT id_czynnosci, wynagrodzenie_notariusza, podatek_vat, sum(oplata_sadowa), sum(oplata_skarbowa), sum(podatek_od_czynnosci_cywilnoprawnych), sum(podatek_od_spadkow_i_darowizn) FROM oplata ";
				// The first deed id opens the WHERE clause and later ones are joined with OR; an
				// invoice with no linked deeds is skipped above.
				bool first = true;
				foreach (DataRow c in czynnosciIds.Rows)
				{
					if (first)
					{
						query +=
							"WHERE id_czynnosci LIKE '" + c["id_czynnosci"] + "'";
						first = false;
					}
					else
					{
						query +=
							" OR id_czynnosci LIKE '" + c["id_czynnosci"] + "'";
					}

				}
				// Reuses the WHERE clause built above without GROUP BY, so the totals query
				// returns a single row of sums over all linked rows, read by position below.
				string totals = "SELECT sum(oplata_sadowa), sum(oplata_skarbowa), sum(podatek_od_czynnosci_cywilnoprawnych), sum(podatek_od_spadkow_i_darowizn) FROM oplata " + query.Substring(query.IndexOf("WHERE"));
				// The main query groups by id_czynnosci to get one row with fee and VAT per
				// czynnosc.
				query +=" GROUP BY id_czynnosci";
				
				DataTable main = BD.SExQueryDT(query);
				DataTable sumy = BD.SExQueryDT(totals);
				
				// The invoice fee columns take the total of the fees of all linked deeds.
				if (main.Rows.Count > 0)
				{
					query = "UPDATE faktura set "
				+ "oplata_sadowa=" + sumy.Rows[0][0].ToString().ToStringMySql() 
				+ ", oplata_skarbowa =" + sumy.Rows[0][1].ToString().ToStringMySql() 
				+ ", oplata_pcc = " + sumy.Rows[0][2].ToString().ToStringMySql()
				+ ", oplata_sd = " + sumy.Rows[0][3].ToString().ToStringMySql()
				+ " WHERE id_faktury LIKE '" + r["id_faktury"].ToString() + "'";
					BD.SExNonQuery(query);

					// The percent starts at 23 and is recomputed only for a non-zero fee, so a
					// zero-fee row takes the value from the row before it. For example, a fee of
					// 200 with VAT 46 gives 23.
					double procent = 23.00;
					foreach (DataRow c in main.Rows)
					{
						if (c["wynagrodzenie_notariusza"].ToString().DoubleMToR() != 0)
							procent = c["podatek_vat"].ToString().DoubleMToR() / c["wynagrodzenie_notariusza"].ToString().DoubleMToR() * 100.0;
						
						// Matches link rows by id_czynnosci alone, so every link of that czynnosc,
						// on any invoice, gets these values.
						query = "UPDATE powiazanie_czynnosc_faktura set "
							+ "wynagrodzenie_netto =" + c["wynagrodzenie_notariusza"].ToStringMySql()
							+ ", procent_podatku ='" + procent.ToStringMySql() + "'"
							+ " WHERE id_czynnosci LIKE '" + c["id_czynnosci"].ToString() + "'";
						
							BD.SExNonQuery(query);
					}
				}
			}

		}
	}
}
