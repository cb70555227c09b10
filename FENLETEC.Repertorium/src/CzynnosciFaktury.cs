/*
 * Builds invoice line items from database rows. CzynnoscFaktury is filled either from a stored
 * link row by its id or from the fee totals of a repertorium entry, and the second way also adds
 * several fee sums onto the FakturaInfo passed in. ListaCzynnosciFaktury.Build reads an invoice's
 * link ids and loads each item with its own query. WypisGroup only carries ten string values that
 * are set once in its constructor.
 */
using System;
using System.Collections;
using System.Data;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Repertorium
{
	/// <summary>
	/// Kalsa opisująca pojedynczą czynność, która jest stanowi pozycję faktury
	/// </summary>
	public sealed class CzynnoscFaktury
	{
		private string tytul_oplaty, numer_czynnosci;
		private long id_powiazania, id_czynnosci;
		private double wynagrodzenie_netto, ilosc, procent_podatku;

		public long IdPowiazania
		{
			get{return id_powiazania;}
			set{id_powiazania = value;}
		}
	
		public long IdCzynnosci
		{
			get{return id_czynnosci;}
			set{id_czynnosci = value;}
		}

		public double WynagrodzenieNetto
		{
			get{return wynagrodzenie_netto;}
			set{wynagrodzenie_netto = value;}
		}

		public double Ilosc
		{
			get{return ilosc;}
			set{ilosc = value;}
		}

		public double ProcentPodatku
		{
			get{return procent_podatku;}
			set{procent_podatku = value;}
		}

		public string TytulOplaty
		{
			get{return tytul_oplaty;}
			set{tytul_oplaty = value;}
		}

		public string NumerCzynnosci
		{
			get{return numer_czynnosci;}
		}
		
		/// <summary>
		/// If no row matches, the fields keep their type defaults: null strings and zero numbers,
		/// not the defaults of the parameterless constructor.
		/// </summary>
		public CzynnoscFaktury(int id_powiazania)
		{
			LoadCzynnosc(id_powiazania);
		}
		
		public CzynnoscFaktury(string numer_repertorium, FakturaInfo faktura)
		{
			LoadCzynnosc(numer_repertorium, faktura);
		}

		/// <summary>
		/// id_powiazania of -1 is the same value that the repertorium-based load sets, so both
		/// kinds of item carry no stored link id.
		/// </summary>
		public CzynnoscFaktury()
		{
			tytul_oplaty = "Za co";
			numer_czynnosci = "";
			id_powiazania = -1;
			id_czynnosci = 0;			
			wynagrodzenie_netto =  0;
			ilosc = 1;
			procent_podatku = 22;
		}

		public void LoadCzynnosc(int id_powiazania)
		{
			// Only the first returned row is read.
			DataTable DT = DB.BD.SExQueryDT("SELECT powiazanie_czynnosc_faktura.*, czynnosc.numer_repertorium FROM powiazanie_czynnosc_faktura LEFT JOIN czynnosc USING(id_czynnosci) WHERE id_powiazania LIKE '" + id_powiazania + "' GROUP BY id_czynnosci");
			// When nothing matches, the object keeps whatever values it held before, so calling
			// this on an existing instance leaves it unchanged.
			if (DT.Rows.Count > 0)
			{
				this.id_powiazania = Convert.ToInt32(DT.Rows[0]["id_powiazania"].ToString());
				id_czynnosci = Convert.ToInt32(DT.Rows[0]["id_czynnosci"].ToString());
				ilosc = Classes.Convertions.DoubleMToR(DT.Rows[0]["ilosc"].ToString());
				wynagrodzenie_netto = Classes.Convertions.DoubleMToR(DT.Rows[0]["wynagrodzenie_netto"].ToString());
				procent_podatku = Classes.Convertions.DoubleMToR(DT.Rows[0]["procent_podatku"].ToString());
				tytul_oplaty = DT.Rows[0]["tytul_oplaty"].ToString();
				numer_czynnosci = DT.Rows[0]["numer_repertorium"].ToString();
			}
		}

		public void LoadCzynnosc(string numer_repertorium, FakturaInfo faktura)
		{
			// Each fee column is summed over all oplata rows of the matching czynnosc, one group
			// per id_czynnosci, and only the first group is used. The result columns are read back
			// by their literal expression text, such as "sum(oplata.podatek_vat)", so changing any
			// select expression means changing the matching lookup below.
			DataTable DT = DB.BD.SExQueryDT("SELECT czynnosc.id_czynnosci, tytul, tresc, sum(oplata.wynagrodzenie_notariusza), sum(oplata.podatek_vat), sum(oplata_sadowa), sum(oplata_skarbowa), sum(podatek_od_spadkow_i_darowizn), sum(podatek_od_czynnosci_cywilnoprawnych), sum(oplata_za_druk_ksiegi_wieczystej), sum(oplata_za_wpis_rs) " +
				"FROM czynnosc, oplata WHERE czynnosc.numer_repertorium LIKE '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(numer_repertorium ?? "") + "' AND czynnosc.id_czynnosci = oplata.id_czynnosci GROUP BY id_czynnosci");
			if (DT.Rows.Count > 0)
			{
				// Items built this way are not linked to a stored row yet, and the quantity is
				// fixed at one.
				id_powiazania = -1;
				id_czynnosci = Convert.ToInt32(DT.Rows[0]["id_czynnosci"].ToString());
				ilosc = 1;
				wynagrodzenie_netto = Classes.Convertions.DoubleMToR(DT.Rows[0]["sum(oplata.wynagrodzenie_notariusza)"].ToString());
				// The rate is derived from the summed amounts. For example, VAT of 230 on a net
				// amount of 1000 gives 230 / 1000 * 100 = 23. A zero net amount gives a rate of 0
				// rather than a division by zero.
				if (wynagrodzenie_netto != 0)
					procent_podatku = Classes.Convertions.DoubleMToR(DT.Rows[0]["sum(oplata.podatek_vat)"].ToString()) / wynagrodzenie_netto * 100;
				else
					procent_podatku = 0;
				tytul_oplaty = "Za Rep. A nr " +  numer_repertorium + " - " +  DT.Rows[0]["tytul"].ToString();
				if (tytul_oplaty == "")
					tytul_oplaty = DT.Rows[0]["tresc"].ToString();
				numer_czynnosci = numer_repertorium;
				// These four sums are added to the invoice totals, not assigned. Loading the same
				// repertorium number twice into one invoice therefore counts its fees twice.
				// faktura must be non-null whenever a row is found.
				faktura.OplataSadowa += Classes.Convertions.DoubleMToR(DT.Rows[0]["sum(oplata_sadowa)"].ToString());
				faktura.OplataSd += Classes.Convertions.DoubleMToR(DT.Rows[0]["sum(podatek_od_spadkow_i_darowizn)"].ToString());
				faktura.OplataPcc += Classes.Convertions.DoubleMToR(DT.Rows[0]["sum(podatek_od_czynnosci_cywilnoprawnych)"].ToString());
				faktura.OplataZaWpisRS += Classes.Convertions.DoubleMToR(DT.Rows[0]["sum(oplata_za_wpis_rs)"].ToString());
			}
		}
	}
	
	public sealed class ListaCzynnosciFaktury : CollectionBase
	{
		public CzynnoscFaktury this[int index]
		{
			get
			{
				return ((CzynnoscFaktury)(InnerList[index]));
			}
			// If assigning at the index throws, for example when the index equals Count, the value
			// is inserted at that index instead. An index outside 0..Count still fails in Insert.
			set
			{
				try
				{
					InnerList[index] = value;
				}
				catch
				{
					InnerList.Insert(index, value);
				}
			}
		}

		public ListaCzynnosciFaktury()
		{
			
		}
		
		/// <summary>
		/// Returns the new item's position. Unlike the indexer, which writes InnerList directly,
		/// this goes through List, so CollectionBase's insert hooks run.
		/// </summary>
		public int Add(CzynnoscFaktury czynnosc)
		{
			return(List.Add(czynnosc)); 
		}

		/// <summary>
		/// Items are loaded in ascending id_powiazania order, one extra query per item. An invoice
		/// with no links gives an empty list.
		/// </summary>
		public static ListaCzynnosciFaktury Build(long id_faktury)
		{
			ListaCzynnosciFaktury Lista = new ListaCzynnosciFaktury();
			DataTable DT = DB.BD.SExQueryDT("SELECT id_powiazania FROM powiazanie_czynnosc_faktura WHERE id_faktury LIKE '" + id_faktury + "' ORDER BY id_powiazania");
			for (int i = 0; i < DT.Rows.Count; i++)
			{
				Lista.Add(new CzynnoscFaktury(Convert.ToInt32(DT.Rows[i]["id_powiazania"].ToString())));
			}
			return Lista;
		}
	}


    /// <summary>
    /// Holds already-formatted values as strings. It does no parsing and no arithmetic, and nothing
    /// can change after construction.
    /// </summary>
    public class WypisGroup
    {
        private string ilosc;
        private string tytul;
        private string oplata_sadowa;
        private string oplata_skarbowa;
        private string podatek_od_spadkow_i_darowizn;
        private string podatek_od_czynnosci_cywilnoprawnych;
        private string oplata_za_druk_ksiegi_wieczystej;
        private string oplata_za_wpis_do_rejestru_spadkowego;
        private string wynagrodzenie_notariusza;
        private string podatek_vat;

        public WypisGroup(string ilosc, string tytul, string oplata_sadowa, string oplata_skarbowa, string podatek_od_spadkow_i_darowizn, string podatek_od_czynnosci_cywilnoprawnych, string oplata_za_druk_ksiegi_wieczystej, string oplata_za_wpis_do_rejestru_spadkowego, string wynagrodzenie_notariusza, string podatek_vat)
        {
            this.ilosc = ilosc;
            this.tytul = tytul;
            this.oplata_sadowa = oplata_sadowa;
            this.oplata_skarbowa = oplata_skarbowa;
            this.podatek_od_spadkow_i_darowizn = podatek_od_spadkow_i_darowizn;
            this.podatek_od_czynnosci_cywilnoprawnych = podatek_od_czynnosci_cywilnoprawnych;
            this.oplata_za_druk_ksiegi_wieczystej = oplata_za_druk_ksiegi_wieczystej;
            this.oplata_za_wpis_do_rejestru_spadkowego = oplata_za_wpis_do_rejestru_spadkowego;
            this.wynagrodzenie_notariusza = wynagrodzenie_notariusza;
            this.podatek_vat = podatek_vat;
        }

        public string Oplata_sadowa { get { return oplata_sadowa; } }
        public string Oplata_skarbowa { get { return oplata_skarbowa; } }
        public string Podatek_od_spadkow_i_darowizn { get { return podatek_od_spadkow_i_darowizn; } }
        public string Podatek_od_czynnosci_cywilnoprawnych { get { return podatek_od_czynnosci_cywilnoprawnych; } }
        public string Oplata_za_druk_ksiegi_wieczystej { get { return oplata_za_druk_ksiegi_wieczystej; } }
        public string Oplata_za_wpis_do_rejestru_spadkowego { get { return oplata_za_wpis_do_rejestru_spadkowego; } }
        public string Wynagrodzenie_notariusza { get { return wynagrodzenie_notariusza; } }
        public string Podatek_vat { get { return podatek_vat; } }
        public string Ilosc { get { return ilosc; } }
        public string Tytul { get { return tytul; } }
    }
}
