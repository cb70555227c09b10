/*
 * Loads per-day totals of fees and taxes for notarial acts from the database and adds them up over
 * a chosen period. Each ReadFromDB overload runs one grouped query over the joined Czynnosc and
 * Oplata tables and keeps only acts with status DZISIEJSZY or ARCHIWUM. One overload selects acts
 * by date range and the other by repertory-number range. Either one replaces the list's contents
 * with one OplataSum per distinct act date, in date order. GetSum then folds the loaded entries
 * that fall within a date range into a single new OplataSum.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FENLETEC.Classes;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.Wydruki
{
	public class OplataSum
	{
		public DateTime Data;
		public double WartPrzedmiotu;
		public double PodatekSD;
		public double PodatekOdCC;
		public double OplataSkarbowa;
		public double OplataSadowa;
		public double OplataZaDrukKW;
		public double WynagrodzenieNot;		
		public double PodatekVAT;
		public double WplatyNaRachDyspo;

		/// <summary>
		/// GetSum only accumulates amounts, so the sum it returns keeps this default date.
		/// </summary>
		public OplataSum() { Data = new DateTime(1950,1,1); }
		
	}

	public class OplatySymList : System.Collections.Generic.List<OplataSum>
	{
		/// <summary>
		/// Returns a fresh object, so the list entries are not changed. With an empty list, or with
		/// dataOd later than dataDo, every amount stays 0.
		/// </summary>
		public OplataSum GetSum(DateTime dataOd, DateTime dataDo)
		{
			// OplataSkarbowa and OplataZaDrukKW are summed here as well. The ReadFromDB methods
			// fill them from the database.
			OplataSum sum = new OplataSum();

			foreach(OplataSum s in this)
			{
				// Both sides are cut to .Date, so both bounds are inclusive whole days: an entry
				// stamped 18:00 on the dataDo day is still counted.
				if(s.Data.Date >= dataOd.Date && s.Data.Date <= dataDo.Date)
				{
					sum.OplataSadowa += s.OplataSadowa;
					sum.OplataSkarbowa += s.OplataSkarbowa;
					sum.OplataZaDrukKW += s.OplataZaDrukKW;
					sum.PodatekOdCC += s.PodatekOdCC;
					sum.PodatekSD += s.PodatekSD;
					sum.PodatekVAT += s.PodatekVAT;
					sum.WartPrzedmiotu += s.WartPrzedmiotu;
					sum.WplatyNaRachDyspo += s.WplatyNaRachDyspo;
					sum.WynagrodzenieNot += s.WynagrodzenieNot;
				}
			}

			return sum;
		}

		public void ReadFromDB(DateTime dataOd, DateTime dataDo)
		{
			// GROUP BY data makes each result row one day's totals. The bounds go into the SQL as
			// literals built by DateRToM in zDniem mode, and both are inclusive.
			DataTable tab = BD.SExQueryDT("SELECT data, SUM(wartosc_przedmiotu), SUM(podatek_od_spadkow_i_darowizn), SUM(podatek_od_czynnosci_cywilnoprawnych), SUM(oplata_skarbowa), SUM(oplata_sadowa), SUM(oplata_za_druk_ksiegi_wieczystej), SUM(wynagrodzenie_notariusza), SUM(podatek_vat), SUM(wplaty_na_rachunki_dysponentow) FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE data>='" + Convertions.DateRToM(dataOd,Convertions.DateMode.zDniem) + "' AND data<='" + Convertions.DateRToM(dataDo,Convertions.DateMode.zDniem) + "' AND (status='DZISIEJSZY' OR status='ARCHIWUM')  GROUP BY data ORDER BY data");
			
			// The list is cleared after the query returns, so it holds only this call's rows and
			// repeated calls don't accumulate.
			this.Clear();
			foreach(DataRow row in tab.Rows)
			{
				OplataSum sum = new OplataSum();
				// Columns are looked up by the literal SUM(...) expression text. Aliasing or
				// rewording a SELECT item means changing the matching indexer here.
				sum.Data = Convertions.DateMToR(row["data"].ToString() );
				sum.OplataSadowa = Convertions.DoubleMToR( row["SUM(oplata_sadowa)"].ToString() );
				sum.OplataSkarbowa = Convertions.DoubleMToR( row["SUM(oplata_skarbowa)"].ToString() );
				sum.OplataZaDrukKW = Convertions.DoubleMToR( row["SUM(oplata_za_druk_ksiegi_wieczystej)"].ToString() );
				sum.PodatekOdCC = Convertions.DoubleMToR( row["SUM(podatek_od_czynnosci_cywilnoprawnych)"].ToString() );
				sum.PodatekSD = Convertions.DoubleMToR( row["SUM(podatek_od_spadkow_i_darowizn)"].ToString() );
				sum.PodatekVAT = Convertions.DoubleMToR( row["SUM(podatek_vat)"].ToString() );
				sum.WartPrzedmiotu = Convertions.DoubleMToR( row["SUM(wartosc_przedmiotu)"].ToString() );
				sum.WplatyNaRachDyspo = Convertions.DoubleMToR( row["SUM(wplaty_na_rachunki_dysponentow)"].ToString() );
				sum.WynagrodzenieNot = Convertions.DoubleMToR( row["SUM(wynagrodzenie_notariusza)"].ToString() );
				this.Add(sum);
			}				
		}

		public void ReadFromDB(string numerOd, string numerDo)
		{
			// A null bound becomes an empty string. Escaping is needed because both values are
			// spliced into quoted SQL literals.
			string od = MySql.Data.MySqlClient.MySqlHelper.EscapeString(numerOd ?? "");
			string dO = MySql.Data.MySqlClient.MySqlHelper.EscapeString(numerDo ?? "");

			// Each repertory number is turned into a sort key before comparing. The key is the
			// text after the first '-' (or '/' if there is no '-'), followed by the text before
			// it, left-padded with '0' to 15 characters. The bounds are keyed the same way but
			// split only at '/'. For example, "12/A" gives "A000000000000012" and "7/A" gives
			// "A000000000000007". Keys are compared as strings, so the suffix orders first and
			// numbers then compare numerically.
			DataTable tab = BD.SExQueryDT("SELECT data, SUM(wartosc_przedmiotu), SUM(podatek_od_spadkow_i_darowizn), SUM(podatek_od_czynnosci_cywilnoprawnych), SUM(oplata_skarbowa), SUM(oplata_sadowa), SUM(oplata_za_druk_ksiegi_wieczystej), SUM(wynagrodzenie_notariusza), SUM(podatek_vat), SUM(wplaty_na_rachunki_dysponentow) FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE CONCAT(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )),LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0'))  >= CONCAT(substring('" + od + "', locate('/','" + od + "') + 1,length('" + od + "') ),LPAD(substring('" + od + "', 1, locate('/','" + od + "') - 1),15,'0')) AND CONCAT(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )),LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0')) <= CONCAT(substring('" + dO + "', locate('/','" + dO + "') + 1,length('" + dO + "') ),LPAD(substring('" + dO + "', 1, locate('/','" + dO + "') - 1),15,'0')) AND (status='DZISIEJSZY' OR status='ARCHIWUM')  GROUP BY data ORDER BY data");
			
			this.Clear();
			foreach(DataRow row in tab.Rows)
			{
				// Rows are still grouped by act date, so this fills the list the same way as the
				// date-range overload.
				OplataSum sum = new OplataSum();
				sum.Data = Convertions.DateMToR(row["data"].ToString() );
				sum.OplataSadowa = Convertions.DoubleMToR( row["SUM(oplata_sadowa)"].ToString() );
				sum.OplataSkarbowa = Convertions.DoubleMToR( row["SUM(oplata_skarbowa)"].ToString() );
				sum.OplataZaDrukKW = Convertions.DoubleMToR( row["SUM(oplata_za_druk_ksiegi_wieczystej)"].ToString() );
				sum.PodatekOdCC = Convertions.DoubleMToR( row["SUM(podatek_od_czynnosci_cywilnoprawnych)"].ToString() );
				sum.PodatekSD = Convertions.DoubleMToR( row["SUM(podatek_od_spadkow_i_darowizn)"].ToString() );
				sum.PodatekVAT = Convertions.DoubleMToR( row["SUM(podatek_vat)"].ToString() );
				sum.WartPrzedmiotu = Convertions.DoubleMToR( row["SUM(wartosc_przedmiotu)"].ToString() );
				sum.WplatyNaRachDyspo = Convertions.DoubleMToR( row["SUM(wplaty_na_rachunki_dysponentow)"].ToString() );
				sum.WynagrodzenieNot = Convertions.DoubleMToR( row["SUM(wynagrodzenie_notariusza)"].ToString() );
				this.Add(sum);
			}				
		}

		
	}
}
