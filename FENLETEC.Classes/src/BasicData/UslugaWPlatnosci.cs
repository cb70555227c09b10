/*
 * Holds invoice items, each tied to a czynnosc record, with quantity, unit price, tax rate,
 * derived net, VAT and gross amounts, and separate fee fields. Items are filled from the
 * powiazanie_czynnosc_faktura link table or from summed oplata rows. Przelicz recomputes net, VAT
 * and gross from price, quantity and rate. ListaUslugWPlatnosci keeps items numbered from 1
 * through its own Add and RemoveAt, totals amounts and fees, and builds SQL text for the usluga
 * table that callers run themselves.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using System.Data;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.FluNH;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.BasicData
{
	public class UslugaWPlatnosci : ICloneable
	{
		#region properties
		// poszczegolne parametry pobierane z bd
		private int lp;
/// <summary>
/// True when at least one item has been put in Grupa.
/// </summary>
public bool Zgrupowane {
		get {
			if (Grupa.Count > 0)
				return true;
			else
				return false;
		}
	}

		/// <summary>
		/// The link row id. LoadCzynnosc by repertorium number sets it to -1, and the update and
		/// delete queries use it as id_uslugi.
		/// </summary>
		public long idPowiazania;
		public long idCzynnosci;
		public long idWypisu; //na wypadek gdyby sie pojawil wypis z taryfy jako pozycja na faktrze
		public long idFaktury;
		public string numerCzynnosci;
		/// <summary>
		/// Internal so that Read can store an unrounded unit price, bypassing the two-place
		/// rounding in CenaJednostkowa.
		/// </summary>
		internal double cenaJednostkowa;
		private double ilosc;
		public int idStawki;
		public int IdStawki {
			get {
				return idStawki;
			}
			set {
				idStawki = value;
			}
		}
		private double procentPodatku;
		private string stawkaNazwaSkr;
				
		public int Lp {
			get {
				return lp;
			}
			set {
				lp = value;
			}
		}
		public string StawkaNazwaSkr {
			get {
				return stawkaNazwaSkr;
			}
			set {
				stawkaNazwaSkr = value;
			}

		}
		
		private string tytulem;
		public string Tytulem {
			get {
				return tytulem;
			}
			set {
				tytulem = value;
			}
		}
		public double Ilosc
		{
			get { return ilosc; }
			set { ilosc = value; }
		}
		public double CenaJednostkowa
		{
			get { return cenaJednostkowa; }
			// Rounds to two places on set using the default midpoint-to-even rule of Math.Round.
			// The Netto, Brutto and KwotaVat setters do the same, but Przelicz writes the fields
			// directly.
			set { cenaJednostkowa = Math.Round(value, 2); }
		}
		private double netto; // ilosc X cena jednostkowa

		public double Netto
		{
			get { return netto; }
			set { netto = Math.Round(value, 2); }
		}
		
		public double ProcentPodatku
		{
			get { return procentPodatku; }
			set { procentPodatku = value; }
		}
		private double brutto;

		public double Brutto
		{
			get { return brutto; }
			set { brutto = Math.Round(value, 2); }
		}
		private double kwotaVat;

		public double KwotaVat
		{
			get { return kwotaVat; }
			set { kwotaVat = Math.Round(value, 2); }
		}
		#endregion

		public double OplataSD;
		public double OplataPCC;
		public double OplataSkarbowa;
		public double OplataSadowa;
		public double OplataZaKW;
		public double OplataZaWpisRS;
		/// <summary>
		/// Holds sub-items. MemberwiseClone copies only the reference, so a clone shares this list.
		/// </summary>
		public List<UslugaWPlatnosci> Grupa = new List<UslugaWPlatnosci>();

		#region konstryktory
		/// <summary>
		/// The defaults give a quantity of 1 and rate id 6 with a zero tax percent, so Przelicz
		/// yields all-zero amounts until a price is set.
		/// </summary>
		public UslugaWPlatnosci()
		{
			lp = 1;
			idPowiazania = 0;
			idCzynnosci = 0;
			idFaktury = 0;
			numerCzynnosci = "";
			cenaJednostkowa = 0.0;
			ilosc = 1.0;
			idStawki = 6;
			procentPodatku = 0.0;
			stawkaNazwaSkr = "";
			tytulem = "";
			netto = 0.0;
			brutto = 0.0;
			kwotaVat = 0.0;
			#region tabela oplat
			OplataSD = 0.0;
			OplataPCC = 0.0;
			OplataSkarbowa = 0.0;
			OplataSadowa = 0.0;
			OplataZaKW = 0.0;
			OplataZaWpisRS = 0.0;
			#endregion
		}
		/// <summary>
		/// Tworzy nowy obiekt
		/// </summary>
		/// <param name="numer_repertorium">numer czynnosci</param>
		/// <param name="faktura">tabele op³at (informacje o czynnosci)</param>
		public UslugaWPlatnosci(string numer_repertorium, FakturaInfo faktura)
		{
			// This constructor does not chain to the parameterless one. If no row matches, the
			// numbers stay 0 and the strings stay null.
			LoadCzynnosc(numer_repertorium, faktura);
		}

		#endregion
	/// <summary>
	/// Loads a link row by its id. Net is set directly, the unit price is left as it was, and
	/// Przelicz is not called, so VAT and gross keep their earlier values.
	/// </summary>
	public void LoadCzynnosc(int id_powiazania) {
		DataTable dt = BD.SExQueryDT("SELECT powiazanie_czynnosc_faktura.*, czynnosc.numer_repertorium FROM powiazanie_czynnosc_faktura LEFT JOIN czynnosc USING(id_czynnosci) WHERE id_powiazania LIKE '"+id_powiazania.ToString()+"' GROUP BY id_czynnosci");
		if (dt.Rows.Count > 0) {
			idPowiazania = Convert.ToInt32(dt.Rows[0]["id_powiazania"].ToString());
			idCzynnosci = Convert.ToInt32(dt.Rows[0]["id_czynnosci"].ToString());
			// Amount and tax percent are read as decimals, like the net amount.
			ilosc = dt.Rows[0]["ilosc"].ToString().DoubleMToR();
			netto = dt.Rows[0]["wynagrodzenie_netto"].ToString().DoubleMToR();
			procentPodatku = dt.Rows[0]["procent_podatku"].ToString().DoubleMToR();
			tytulem = dt.Rows[0]["tytul_oplaty"].ToString();
			numerCzynnosci = dt.Rows[0]["numer_repertorium"].ToString();
		}
	}
		/// <summary>
		/// Sums the oplata rows of the czynnosc into one item with quantity 1 and a unit price
		/// equal to the summed fee. It then adds each summed fee to the matching FakturaInfo total,
		/// so loading the same number twice counts its fees twice.
		/// </summary>
		public void LoadCzynnosc(string numer_repertorium, FakturaInfo faktura)
		{
			DataTable dt = BD.SExQueryDT(
				@"SELECT czynnosc.id_czynnosci, tytul, tresc, oplata.id_stawki, oplata.procent_podatku, podatek_stawki.nazwa_skr
, sum(oplata.wynagrodzenie_notariusza), sum(oplata.podatek_vat), sum(oplata_sadowa), sum(oplata_skarbowa), sum(podatek_od_spadkow_i_darowizn), sum(podatek_od_czynnosci_cywilnoprawnych), sum(oplata_za_druk_ksiegi_wieczystej), sum(oplata_za_wpis_rs)
FROM czynnosc, oplata, podatek_stawki  
WHERE czynnosc.numer_repertorium LIKE '" + EscapeSql(numer_repertorium) + "' AND czynnosc.id_czynnosci = oplata.id_czynnosci AND oplata.id_stawki = podatek_stawki.id_stawki GROUP BY id_czynnosci");

			if (dt.Rows.Count > 0)
			{
				idPowiazania = -1;
				idCzynnosci = Convert.ToInt32(dt.Rows[0]["id_czynnosci"].ToString());
				IdStawki = Convert.ToInt32(dt.Rows[0]["id_stawki"].ToString());
				// The percent text goes through Convert.ToInt32, so it must be a whole number or
				// the conversion throws.
				ProcentPodatku = Convert.ToInt32(dt.Rows[0]["procent_podatku"].ToString());
				StawkaNazwaSkr = dt.Rows[0]["nazwa_skr"].ToString();
				ilosc = 1;			
				cenaJednostkowa = dt.Rows[0]["sum(oplata.wynagrodzenie_notariusza)"].ToString().DoubleMToR();
				tytulem = "Za Rep. A nr " + numer_repertorium + " - " + dt.Rows[0]["tytul"].ToString();
				if (tytulem == "")
					tytulem = dt.Rows[0]["tresc"].ToString();
				numerCzynnosci = numer_repertorium;

				faktura.OplataSadowa += dt.Rows[0]["sum(oplata_sadowa)"].ToString().DoubleMToR();
				faktura.OplataSkarbowa += dt.Rows[0]["sum(oplata_skarbowa)"].ToString().DoubleMToR();
				faktura.OplataSd += dt.Rows[0]["sum(podatek_od_spadkow_i_darowizn)"].ToString().DoubleMToR();
				faktura.OplataPcc += dt.Rows[0]["sum(podatek_od_czynnosci_cywilnoprawnych)"].ToString().DoubleMToR();
				faktura.OplataZaKsiege += dt.Rows[0]["sum(oplata_za_druk_ksiegi_wieczystej)"].ToString().DoubleMToR();
				faktura.OplataZaWpisRS += dt.Rows[0]["sum(oplata_za_wpis_rs)"].ToString().DoubleMToR();

				Przelicz();
			}
		}

		#region przeliczanie
		/// <summary>
		/// Example: a price of 10.5, a quantity of 3 and 23 percent give net 31.5, VAT 7.245 and
		/// gross 38.745. These are not rounded to two places because the fields are written
		/// directly.
		/// </summary>
		public void Przelicz()
		{
			netto = cenaJednostkowa * ilosc;

			kwotaVat = netto * procentPodatku / 100.0;
			brutto = netto + kwotaVat;
		}
		#endregion

		#region QueryString's
		/// <summary>
		/// Doubles backslashes before escaping quotes, so the backslash added before a quote is not
		/// itself doubled. For example, O'Brien becomes O\'Brien, and null becomes an empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			if (value == null)
				return "";
			return value.Replace("\\", "\\\\").Replace("'", "\\'");
		}
		//do zapisania
		public string UpdateQuery()
		{
			// Writes the item to usluga keyed by idPowiazania. Numbers are formatted by
			// ToStringMySql, and only the title is escaped.
			return "UPDATE usluga SET " +
				"ilosc='" + Ilosc.ToStringMySql() + "'" +
				", procent_podatku='" + ProcentPodatku.ToStringMySql() + "'" +
				", tytulem='" + EscapeSql(Tytulem) + "'" +
				", oplata_sadowa='" + OplataSadowa.ToStringMySql() + "'" +
				", oplata_skarbowa='" + OplataSkarbowa.ToStringMySql() + "'" +
				", oplata_sd='" + OplataSD.ToStringMySql() + "'" +
				", oplata_pcc='" + OplataPCC.ToStringMySql() + "'" +
				", oplata_za_kw='" + OplataZaKW.ToStringMySql() + "'" +
				" WHERE id_uslugi ='" + idPowiazania + "';";
		}
		//do zapisa
		public string InsertQuery(long id_platnosci)
		{
			// Uses a positional VALUES list: '0' for the first column, then the payment id,
			// quantity, percent, title and five fees. The order must match the usluga column
			// layout.
			return
				"INSERT INTO usluga VALUES(" +
				"'0'" +	", "+
				id_platnosci.ToString() + ", "+
				Ilosc.ToStringMySql() + ", " +
				ProcentPodatku.ToStringMySql() + ", " +
				"'" + EscapeSql(Tytulem) + "', " + 
				OplataSadowa.ToStringMySql() + ", " +
				OplataSkarbowa.ToStringMySql() + ", "+
				OplataSD.ToStringMySql() + ", "+
				OplataPCC.ToStringMySql() + ", " +
				OplataZaKW.ToStringMySql() + ");";
		}
		//do usuniecia
		public string DeleteQuery()
		{
			// Deletes by idPowiazania, so an item loaded by repertorium number matches only a row
			// whose id_uslugi is -1.
			return "DELETE FROM usluga WHERE id_uslugi ='" + idPowiazania + "';";
		}
		#endregion



		#region IClonable Members
		/// <summary>
		/// Makes a shallow copy: value fields are copied, and the Grupa list is shared.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		#endregion
	}

	/// <summary>
	/// Lista obiektów zawierających informacje dotyczące czynności (wycena, stawka VAT, wielkoœæ op³at)
	/// korzyœci z tej klasy :
	///     - przeliczanie wszystkich czynnoœci w p³atnoœci,
	///     - aktualizacja bazy danych
	/// </summary>
	public class ListaUslugWPlatnosci : List<UslugaWPlatnosci>, ICloneable
	{
		#region wartoœci zbiorcze dla listy

		#region wynagrodzenia ( netto, brutto )
		/// <summary>
		/// Suma wynagrodzeñ netto
		/// </summary>
		public double SumaNetto()
		{
			// Sums quantity times unit price for each item rather than the stored Netto; an empty
			// list gives 0.
			double netto = 0;
			foreach (UslugaWPlatnosci uslugaUsl in this)
			{
				netto += uslugaUsl.Ilosc * uslugaUsl.CenaJednostkowa;
			}
			return netto;
		}
		/// <summary>
		/// Suma VAT'u
		/// </summary>
		public double SumaVat()
		{
			// grupyVat[0] collects tax rates in order of first sight, and each later list holds
			// net amounts. The result adds each list's total times its rate and divides by 100.
			// Example: 100 at 23 percent and 50 at 8 percent give (2300 + 400) / 100 = 27.
			double vat = 0;
			List<List<double>> grupyVat = new List<List<double>>();
			grupyVat.Add(new List<double>());
			foreach (UslugaWPlatnosci uslugaUsl in this)
			{
				int index = grupyVat[0].IndexOf(uslugaUsl.ProcentPodatku);
				if ( index > 0)
					grupyVat[index + 1].Add( uslugaUsl.Ilosc * uslugaUsl.CenaJednostkowa);
				else
				{
					grupyVat[0].Add(uslugaUsl.ProcentPodatku);
					grupyVat.Add(new List<double>());
					grupyVat[grupyVat.Count-1].Add( uslugaUsl.Ilosc * uslugaUsl.CenaJednostkowa);
				}
			}
			// Starts at 1 because list 0 holds the rates; list i is paired with rate i - 1.
			for (int i = 1; i < grupyVat.Count; i++)
			{
				double tmpDbl = 0.0;
				foreach (double dbl in grupyVat[i])
					tmpDbl += dbl;

				vat += tmpDbl * grupyVat[0][i - 1];
			}

			return vat/100.0;
		}
		#endregion wynagrodzenia

		#region oplaty (SD, PCC, notarialna, sadowa, skarbowa, za KW)
		/// <summary>
		/// Each fee total adds the matching per-item field as stored; an empty list gives 0.
		/// </summary>
		public double SumaSD()
		{
			double oplasd = 0;
			foreach (UslugaWPlatnosci usl in this)
			{
				oplasd += usl.OplataSD;
			}
			return oplasd;
		}
		public double SumaPCC()
		{
			double oplapcc = 0;
			foreach (UslugaWPlatnosci usl in this)
			{
				oplapcc += usl.OplataPCC;
			}
			return oplapcc;
		}
		public double SumaSkarbowa()
		{
			double oplaskarb = 0;
			foreach (UslugaWPlatnosci usl in this)
			{
				oplaskarb += usl.OplataSkarbowa;
			}
			return oplaskarb;
		}

		public double SumaSadowa()
		{
			double oplasad = 0;
			foreach (UslugaWPlatnosci usl in this)
			{
				oplasad += usl.OplataSadowa;
			}
			return oplasad;
		}
		public double SumaZaKW()
		{
			double kw = 0;
			foreach (UslugaWPlatnosci usl in this)
			{
				kw += usl.OplataZaKW;
			}
			return kw;
		}

		public double SumaZaWpisRS()
		{
			double kw = 0;
			foreach (UslugaWPlatnosci usl in this)
			{
				kw += usl.OplataZaWpisRS;
			}
			return kw;
		}
		#endregion oplaty

		#endregion wartœci zbiorcze dla listy

		#region wyszukiwanie
		/// <summary>
		/// Zwraca indeks albo -1 (oznacza nie znaleziono)
		/// </summary>
		/// <param name="idCzunnosci"></param>
		/// <returns></returns>
		public int FindIndex(long idCzunnosci)
		{
			// Ids below 1 are never searched, and the first item with a matching idCzynnosci wins.
			if (idCzunnosci < 1) return -1;
			for (int i = 0; i < Count; i++)
			{
				if (this[i].idCzynnosci == idCzunnosci)
				{
					return i;
				}
			}
			return -1;
		}
		#endregion

		#region zapytania do bazy
		public string DeleteOtherQuery(long id_platnosci)
		{
			// Deletes the usluga rows of this payment except the listed items, and with no items
			// it deletes all of them. Example: ids 5 and 7 give "... AND id_uslugi NOT IN(5, 7);".
			string queryMysql = "DELETE FROM usluga WHERE id_platnosci=";

			if (Count < 1)
				return queryMysql + id_platnosci.ToString() + ";";

			queryMysql += id_platnosci.ToString() + " AND id_uslugi NOT IN(";
			foreach (UslugaWPlatnosci pozycja in this)
			{
				queryMysql += pozycja.idPowiazania + ", ";
			}
			// Drops the trailing ", " left after the last id.
			return queryMysql.Remove(queryMysql.Length - 2) + ");";
		}
		public string DeleteAllQuery(long id_platnosci)
		{
			return "DELETE FROM usluga WHERE id_platnosci=" + id_platnosci.ToString() + ";";
		}

		#endregion

		#region wczytanie z bd

		/// <summary>
		/// Replaces the list contents with the link rows of the invoice in id_powiazania order. The
		/// connection is closed before the rows are read, since the DataTable already holds them in
		/// memory.
		/// </summary>
		public void Read(long id_faktury)
		{
			BD bd = new BD(RepertoriumConfiguration.DBParameter());
			DataTable dt = bd.ExQueryDT(
				"SELECT id_powiazania, id_czynnosci, id_faktury, wynagrodzenie_netto, ilosc, id_stawki, procent_podatku, tytul_oplaty " +
				"FROM powiazanie_czynnosc_faktura WHERE id_faktury=" + id_faktury.ToString() + " ORDER BY id_powiazania;");
				bd.Dispose();
			base.Clear();
			if (dt.Rows.Count > 0)
			{
				foreach (DataRow row in dt.Rows)
				{
					UslugaWPlatnosci uslugaPlatnosc = new UslugaWPlatnosci();
					uslugaPlatnosc.idPowiazania = Convert.ToInt64(row["id_powiazania"].ToString());
					uslugaPlatnosc.idCzynnosci = Convert.ToInt64(row["id_czynnosci"].ToString());
					uslugaPlatnosc.idFaktury = Convert.ToInt64(row["id_faktury"].ToString());
					uslugaPlatnosc.Netto = row["wynagrodzenie_netto"].ToString().DoubleMToR();
					uslugaPlatnosc.Ilosc = row["ilosc"].ToString().DoubleMToR();
					// The unit price is derived only when net and amount are both positive.
					// Otherwise it stays 0 and Przelicz sets net to 0. It is kept unrounded, so
					// Przelicz gives back the stored net, e.g. 100 over an amount of 3.
					if (uslugaPlatnosc.Netto > 0 && uslugaPlatnosc.Ilosc > 0)
						uslugaPlatnosc.cenaJednostkowa = uslugaPlatnosc.Netto / uslugaPlatnosc.Ilosc;
					uslugaPlatnosc.idStawki = Convert.ToInt32(row["id_stawki"].ToString());
					uslugaPlatnosc.ProcentPodatku = row["procent_podatku"].ToString().DoubleMToR();
					uslugaPlatnosc.Tytulem = row["tytul_oplaty"].ToString();

					uslugaPlatnosc.Przelicz();
					this.Add(uslugaPlatnosc);
				}
			}
		}
		#endregion

		/// <summary>
		/// Hides List.Add, so Lp numbering happens only through a ListaUslugWPlatnosci-typed
		/// reference; calls through List&lt;UslugaWPlatnosci&gt; skip it.
		/// </summary>
		public new void Add(UslugaWPlatnosci item)
		{
			item.Lp = Count + 1;
			base.Add(item);
		}
		/// <summary>
		/// Renumbers every item from 1 after the removal, so Lp stays equal to position plus one.
		/// For example, removing the second of three items leaves Lp 1 and 2.
		/// </summary>
		public new void  RemoveAt(int index)
		{
			base.RemoveAt(index);
			int lp = 1;
			foreach (UslugaWPlatnosci usl in this)
			{
				usl.Lp = lp;
				lp++;
			}
		}
		/// <summary>
		/// Recomputes every item in place; items with a zero unit price end with zero net, VAT and
		/// gross.
		/// </summary>
		public void Przelicz()
		{
			foreach (UslugaWPlatnosci usl in this)
			{
				usl.Przelicz();
			}
		}

		#region IClonable Members

		/// <summary>
		/// Copies each item through Clone and the hiding Add, so Lp is reassigned by position. The
		/// Grupa lists of the items stay shared with the originals.
		/// </summary>
		public object Clone()
		{
			ListaUslugWPlatnosci collection = new ListaUslugWPlatnosci();
			foreach (UslugaWPlatnosci usl in this)
			{
				collection.Add((UslugaWPlatnosci)usl.Clone());
			}
			return collection;
		}

		#endregion
	}
}
