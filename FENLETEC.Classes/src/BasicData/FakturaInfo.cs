/*
 * Holds one invoice header read from the stored Faktura record found by invoice number: ids,
 * number, dates, payment form, fee totals, client, payer, notary, correction links, cash and
 * remarks. Fees and most other values can be set from outside, so line items can add their deed
 * fees to these totals after loading. Load copies every field only when a record with a positive
 * id is found.
 */
using System;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Classes.BasicData
{
	/// <summary>
	/// Invoice header with client, payer, notary, dates, corrections and fee totals. Line items add
	/// their deed fees to these totals.
	/// </summary>
	public sealed class FakturaInfo
	{
		#region properties
		/// <summary>
		/// IdFaktury, NumerFaktury and Uslugodawca have no setters and only Load assigns them. An
		/// object from the parameterless constructor keeps id 0, a null number and a null notary.
		/// </summary>
		private Int64 id_faktury;
		public Int64 IdFaktury
		{
			get { return id_faktury; }
		}
		private KlientArchiwum klient;
		public KlientArchiwum Klient
		{
			get { return klient; }
			set { klient = value; }
		}
		private KlientArchiwum klientOdbiorca;
		public KlientArchiwum KlientOdbiorca
		{
			get { return klientOdbiorca; }
			set { klientOdbiorca = value; }
		}
		private Uslugodawca uslugodawca;
		public Uslugodawca Uslugodawca
		{
			get { return uslugodawca; }
		}
		private string numer_faktury;
		private string forma_platnosci;
		public string FormaPlatnosci {
			get {
				return forma_platnosci;
				}
			set {
				forma_platnosci = value;
				}
		}
		public string NumerFaktury
		{
			get { return numer_faktury; }
		}
		#region oplaty
		private double oplata_sadowa;
		public double OplataSadowa {
			get { return oplata_sadowa; }
			set { oplata_sadowa = value; }
		}
		private double oplata_skarbowa;
		public double OplataSkarbowa {
			get { return oplata_skarbowa; }
			set { oplata_skarbowa = value; }
		}
		private double oplata_pcc;
		public double OplataPcc {
			get { return oplata_pcc; }
			set { oplata_pcc = value; }
		}
		private double oplata_sd;
		public double OplataSd {
			get { return oplata_sd; }
			set { oplata_sd = value; }
		}
		private double oplata_za_ksiege;
		public double OplataZaKsiege {
			get { return oplata_za_ksiege; }
			set { oplata_za_ksiege = value; }
		}
		/// <summary>
		/// Unlike the other fees this one is an auto-property, but the constructor and Load set it
		/// in the same way as the rest.
		/// </summary>
		public double OplataZaWpisRS { get; set; }
		#endregion
		#region daty
		private DateTime dataFaktury;
		public DateTime DataFaktury
		{
			get { return dataFaktury; }
			set { dataFaktury = value; }
		}
		private DateTime dataPlatnosci;
		public DateTime DataPlatnosci
		{
			get { return dataPlatnosci; }
			set { dataPlatnosci = value; }
		}
		private DateTime dataCzynnosci;
		public DateTime DataCzynnosci
		{
			get { return dataCzynnosci; }
			set { dataCzynnosci = value; }
		}
		#endregion
		#region korekty
		/// <summary>
		/// Both correction ids start at 0 and Load replaces them with the record's values.
		/// </summary>
		private Int64 id_korygujacej = 0;
		public Int64 IdKorygujacej
		{
			get { return id_korygujacej; }
			set { id_korygujacej = value; }
		}
		private Int64 id_korygowanej = 0;
		public Int64 IdKorygowanej
		{
			get { return id_korygowanej; }
			set { id_korygowanej = value; }
		}
		#endregion
		private double gotowka;
		public double Gotowka
		{
			get { return gotowka; }
			set { gotowka = value; }
		}

		#endregion

		#region faktura

		private NipPeselEnum nipPesel;
		public NipPeselEnum NIPCzyPESEL
		{
			get { return nipPesel; }
			set { nipPesel = value; }
		}
		public string Uwagi
		{
			get { return uwagi; }
			set { uwagi = value; }
		}
		private string uwagi = "";
		#endregion
		
		#region constructors
		/// <summary>
		/// Zeroing the fees and cash here gives the same values as the C# defaults. The string
		/// constructor skips this one and still starts every fee from 0.
		/// </summary>
		public FakturaInfo()
		{
			oplata_sadowa = 0;
			oplata_skarbowa = 0.0;
			oplata_pcc = 0.0;
			oplata_sd = 0.0;
			oplata_za_ksiege = 0.0;
			OplataZaWpisRS = 0.0;
			gotowka = 0.0;
		}
		/// <summary>
		/// Tworzy obiekt na podstawie bazy danych 
		/// </summary>
		/// <param name="numer_faktury">numer faktury z tabelki Faktura</param>
		public FakturaInfo(string numer_faktury)
		{
			// When no invoice matches, nothing is assigned, so IdFaktury stays 0 and callers can
			// test for that.
			Load(numer_faktury);
		}

		public void Load(string numer_faktury)
		{
			Faktura f = Faktura.GetByNumer(numer_faktury);
			// A null record or an id of 0 or below counts as not found. On a second Load of a
			// missing number, every value from the earlier Load is kept.
			if (f != null && f.IdFaktury > 0)
			{
				id_faktury = f.IdFaktury;
				this.numer_faktury = f.NumerFaktury;
				dataFaktury = f.DataFaktury;
				dataPlatnosci = f.DataPlatnosci;
				dataCzynnosci = f.DataCzynnosci;
				// The payment form is kept as the text from ToDBVal2, not as the enum.
				forma_platnosci = f.FormaZaplaty.ToDBVal2();
				oplata_sadowa = f.OplataSadowa;
				oplata_skarbowa = f.OplataSkarbowa;
				oplata_sd = f.OplataSD;
				oplata_pcc = f.OplataPCC;
				oplata_za_ksiege = f.OplataZaKW;
				OplataZaWpisRS = f.OplataZaWpisRS;
				klient = KlientArchiwum.GetById(f.IdKlienta);
				// A payer id of 0 or below means the client pays, so KlientOdbiorca is null.
				if (f.IdPlatnika > 0)
					klientOdbiorca = KlientArchiwum.GetById(f.IdPlatnika);
				else
					klientOdbiorca = null;
				
				// Only ApplicationException is caught, and then the notary is left null; any other
				// exception propagates.
				try
				{
					// The notary is built from the record's id of the notary; when this throws
					// ApplicationException, the other fields above are already filled.
					uslugodawca = Uslugodawca.Create(f.IdNotariusza);
				}
				catch(ApplicationException)
				{
					uslugodawca = null;
				}
				id_korygujacej = f.IdKorygujacej;
				id_korygowanej = f.IdKorygowanej;
				gotowka = f.Gotowka;
				
				nipPesel = f.NipPesel;
				uwagi = f.Uwagi;
			}
		}
		#endregion
	}
}
