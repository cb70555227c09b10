/*
 * Serializes transaction cards into ISO-8859-2 encoded XML files and prepares the matching file
 * names and summary text. UstalNazwe builds a file name from a type sign, a running two-digit
 * number and an institution mark, and advances the counters passed by reference. ZapiszListeKart,
 * given a name and a card list, creates a dated folder under the selected provider's save path,
 * writes the wykazTr header and calls ZapiszKarteDoPliku for each card. While writing, each card
 * is stamped with the file path and a generated state. The matching update queries are only queued
 * in the caller's Queries object, so running them is left to the caller.
 */
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraEditors;
using System;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.BasicData;

using DevExpress.XtraEditors.Geometry;
using DevExpress.XtraScheduler.UI;
using DevExpress.Data.ExpressionEditor;

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
	public partial class GIIFPanel : WindowPanel
	{
		//**************  ZAPIS DO PLIKU XML  ***********************************
		private void ZapiszKarteDoPliku(KartaTransakcji karta, System.Xml.XmlTextWriter sr)
		{
			// Writes one kartaTr element whose children always come in this order: identTr,
			// daneTr, one Dysponent, Wlasciciel or Beneficjent element per entity in Podmioty,
			// PodmiotyWImieniu and Beneficjenci, then Rachunki and Uwagi. Every WriteStartElement
			// is paired with a WriteEndElement. The extra braces only group code and do not affect
			// nesting, so one added or dropped end call moves every later element under the wrong
			// parent. The caller owns the writer and must already have opened a parent element.
			sr.WriteStartElement("kartaTr");
			sr.WriteAttributeString("Status",karta.Dane.Status.ToString());
			{
				sr.WriteStartElement("identTr");
				sr.WriteStartElement("nrEwT");
				sr.WriteString(karta.Dane.NumerEwidencyjnyTransakcji);
				sr.WriteEndElement();
				sr.WriteStartElement("nrRejDat");
				sr.WriteString(karta.Dane.NumerRejestracjiTransakcji.ToString());
				sr.WriteEndElement();
				sr.WriteStartElement("rejDat");
				// Dates are written as eight digits (year, month, day) with no separators.
				sr.WriteString(karta.Dane.DataRejestracjiTransakcji.ToString("yyyyMMdd"));
				sr.WriteEndElement();
				sr.WriteStartElement("jedIO");
				sr.WriteString(karta.Dane.NumerJednostkiOrganizacyjnej.ToString());
				sr.WriteEndElement();
				sr.WriteEndElement();
			}
			{
				sr.WriteStartElement("daneTr");
				sr.WriteStartElement("kRodzTr");
				sr.WriteString(karta.Dane.KodRodzajuTransakcji);
				sr.WriteEndElement();
				sr.WriteStartElement("kPwz");
				sr.WriteString(karta.Dane.KodPowiazaniaTransakcji.ToString());
				sr.WriteEndElement();
				sr.WriteStartElement("kPdjrz");
				sr.WriteString(karta.Dane.KodTransakcjiPodejrzanej);
				sr.WriteEndElement();
				sr.WriteStartElement("spDysp");
				sr.WriteString(karta.Dane.SposobWydaniaDyspozycji.ToString());
				sr.WriteEndElement();
				sr.WriteStartElement("nrDokT");
				sr.WriteString(karta.Dane.NumerDokumentuTransakcji);
				sr.WriteEndElement();
				sr.WriteStartElement("tDat");
				sr.WriteString(karta.Dane.DataRealizacjiTransakcji.ToString("yyyyMMdd"));
				sr.WriteEndElement();
				sr.WriteStartElement("tM");
				sr.WriteString(Utils.RemNonIsoChars(karta.Dane.MiejsceTransakcji));
				sr.WriteEndElement();
				sr.WriteStartElement("tKw");
				// The F format uses the current culture's decimal separator and its default
				// decimal count, so 1234.5 becomes 1234,50 under a Polish culture and 1234.50
				// under the invariant culture.
				sr.WriteString(karta.Dane.KwotaTransakcji.ToString("F"));
				sr.WriteEndElement();
				sr.WriteStartElement("tJ");
				sr.WriteString(karta.Dane.JednostkaTransakcji);
				sr.WriteEndElement();
				// The converted amount and its currency are written together and only when
				// KwotaPoZamianie is nonzero; a zero amount omits both elements instead of writing
				// them empty.
				if(karta.Dane.KwotaPoZamianie != 0)
				{
					sr.WriteStartElement("tKwZ");
					sr.WriteString(karta.Dane.KwotaPoZamianie.ToString("F"));
					sr.WriteEndElement();
					sr.WriteStartElement("tJZ");
					sr.WriteString(karta.Dane.JednostkaPoZamianie);
					sr.WriteEndElement();
				}

				sr.WriteEndElement();
			}
			// The three entity loops are identical except for the element name, so a change to one
			// field must be made in all three.
			for(int i=0; i<karta.Podmioty.Count; i++)
			{
				KlientArchiwum dysponent = karta.Podmioty[i];
				sr.WriteStartElement("Dysponent");
				// Only the first two characters of Typ are written, so a non-empty Typ must have
				// at least two characters or Substring throws.
				if(dysponent.Typ.Length!=0)
				{
					sr.WriteStartElement("typPdm");
					sr.WriteString(dysponent.Typ.Substring(0,2));
					sr.WriteEndElement();
				}
				sr.WriteStartElement("Nz");
				// When Nazwa is empty, the name falls back to Imie and Nazwisko joined by a space;
				// if both are empty, this yields a single space.
				if(dysponent.Nazwa.Length!=0)
				{
					sr.WriteString(Utils.RemNonIsoChars(dysponent.Nazwa));
				}
				else
				{
					sr.WriteString(Utils.RemNonIsoChars(dysponent.Imie+" "+dysponent.Nazwisko));
				}
				sr.WriteEndElement();
				sr.WriteStartElement("Obyw");
				sr.WriteString(dysponent.Obywatelstwo);
				sr.WriteEndElement();
				sr.WriteStartElement("nrPes");
				sr.WriteString(Utils.RemNonNumberChars(dysponent.Pesel));
				sr.WriteEndElement();
				sr.WriteStartElement("nrReg");
				sr.WriteString(dysponent.Regon);
				sr.WriteEndElement();
				sr.WriteStartElement("nrReS");
				sr.WriteString(dysponent.NumerRejestruSadowego);
				sr.WriteEndElement();
				sr.WriteStartElement("nrSwt");
				sr.WriteString(dysponent.NumerSwift);
				sr.WriteEndElement();
				sr.WriteStartElement("Nip");
				sr.WriteString(Utils.RemNonNumberChars(dysponent.NIP));
				sr.WriteEndElement();
				sr.WriteStartElement("rodzDokTo");
				// The document kind is written as the Rodz attribute of an otherwise empty
				// rodzDokTo element, unlike the other fields, which are element text.
				sr.WriteAttributeString("Rodz",dysponent.RodzajDokumentuTożsamości);
				sr.WriteEndElement();
				sr.WriteStartElement("nrDokTo");
				sr.WriteString(Utils.RemNonIsoChars(dysponent.NumerDokumentuTożsamości));
				sr.WriteEndElement();
				sr.WriteStartElement("Adres");
				{
					sr.WriteStartElement("adrKr");
					sr.WriteString(dysponent.Kraj);
					sr.WriteEndElement();
					sr.WriteStartElement("adrKod");
					// Parentheses are stripped from the postal code before it is passed to
					// RemNonIsoChars.
					sr.WriteString(Utils.RemNonIsoChars(dysponent.KodPocztowy.Replace("(","").Replace(")","")));
					sr.WriteEndElement();
					sr.WriteStartElement("adrM");
					sr.WriteString(Utils.RemNonIsoChars(dysponent.Miejscowosc));
					sr.WriteEndElement();
					sr.WriteStartElement("adrUl");
					// Street, house number and flat number are joined with single spaces, so an
					// empty flat number leaves a trailing space in the text passed to
					// RemNonIsoChars.
					sr.WriteString(Utils.RemNonIsoChars(dysponent.Ulica+" "+dysponent.NumerDomu+" "+dysponent.NumerLokalu));
					sr.WriteEndElement();
				}
				sr.WriteEndElement();

				sr.WriteEndElement();
			}
			// Uses the same layout as the Dysponent block, under a Wlasciciel element, for each
			// entity in PodmiotyWImieniu.
			for(int i=0; i<karta.PodmiotyWImieniu.Count; i++)
			{
				KlientArchiwum wlasciciel = karta.PodmiotyWImieniu[i];
				sr.WriteStartElement("Wlasciciel");
				if(wlasciciel.Typ.Length!=0)
				{
					sr.WriteStartElement("typPdm");
					sr.WriteString(wlasciciel.Typ.Substring(0,2));
					sr.WriteEndElement();
				}
				sr.WriteStartElement("Nz");
				if(wlasciciel.Nazwa.Length!=0)
				{
					sr.WriteString(Utils.RemNonIsoChars(wlasciciel.Nazwa));
				}
				else
				{
					sr.WriteString(Utils.RemNonIsoChars(wlasciciel.Imie+" "+wlasciciel.Nazwisko));
				}
				sr.WriteEndElement();
				sr.WriteStartElement("Obyw");
				sr.WriteString(wlasciciel.Obywatelstwo);
				sr.WriteEndElement();
				sr.WriteStartElement("nrPes");
				sr.WriteString(Utils.RemNonNumberChars(wlasciciel.Pesel));
				sr.WriteEndElement();
				sr.WriteStartElement("nrReg");
				sr.WriteString(wlasciciel.Regon);
				sr.WriteEndElement();
				sr.WriteStartElement("nrReS");
				sr.WriteString(wlasciciel.NumerRejestruSadowego);
				sr.WriteEndElement();
				sr.WriteStartElement("nrSwt");
				sr.WriteString(wlasciciel.NumerSwift);
				sr.WriteEndElement();
				sr.WriteStartElement("Nip");
				sr.WriteString(Utils.RemNonNumberChars(wlasciciel.NIP));
				sr.WriteEndElement();
				sr.WriteStartElement("rodzDokTo");
				sr.WriteAttributeString("Rodz",wlasciciel.RodzajDokumentuTożsamości);
				sr.WriteEndElement();
				sr.WriteStartElement("nrDokTo");
				sr.WriteString(Utils.RemNonIsoChars(wlasciciel.NumerDokumentuTożsamości));
				sr.WriteEndElement();
				sr.WriteStartElement("Adres");
				{
					sr.WriteStartElement("adrKr");
					sr.WriteString(wlasciciel.Kraj);
					sr.WriteEndElement();
					sr.WriteStartElement("adrKod");
					sr.WriteString(Utils.RemNonIsoChars(wlasciciel.KodPocztowy.Replace("(","").Replace(")","")));
					sr.WriteEndElement();
					sr.WriteStartElement("adrM");
					sr.WriteString(Utils.RemNonIsoChars(wlasciciel.Miejscowosc));
					sr.WriteEndElement();
					sr.WriteStartElement("adrUl");
					sr.WriteString(Utils.RemNonIsoChars(wlasciciel.Ulica+" "+wlasciciel.NumerDomu+" "+wlasciciel.NumerLokalu));
					sr.WriteEndElement();
				}
				sr.WriteEndElement();

				sr.WriteEndElement();
			}
			// Uses the same layout again, under a Beneficjent element, for each entity in
			// Beneficjenci.
			for(int i=0; i<karta.Beneficjenci.Count; i++)
			{
				KlientArchiwum beneficjent = karta.Beneficjenci[i];
				sr.WriteStartElement("Beneficjent");
				if(beneficjent.Typ.Length!=0)
				{
					sr.WriteStartElement("typPdm");
					sr.WriteString(beneficjent.Typ.Substring(0,2));
					sr.WriteEndElement();
				}
				sr.WriteStartElement("Nz");
				if(beneficjent.Nazwa.Length!=0)
				{
					sr.WriteString(Utils.RemNonIsoChars(beneficjent.Nazwa));
				}
				else
				{
					sr.WriteString(Utils.RemNonIsoChars(beneficjent.Imie+" "+beneficjent.Nazwisko));
				}
				sr.WriteEndElement();
				sr.WriteStartElement("Obyw");
				sr.WriteString(beneficjent.Obywatelstwo);
				sr.WriteEndElement();
				sr.WriteStartElement("nrPes");
				sr.WriteString(Utils.RemNonNumberChars(beneficjent.Pesel));
				sr.WriteEndElement();
				sr.WriteStartElement("nrReg");
				sr.WriteString(beneficjent.Regon);
				sr.WriteEndElement();
				sr.WriteStartElement("nrReS");
				sr.WriteString(beneficjent.NumerRejestruSadowego);
				sr.WriteEndElement();
				sr.WriteStartElement("nrSwt");
				sr.WriteString(beneficjent.NumerSwift);
				sr.WriteEndElement();
				sr.WriteStartElement("Nip");
				sr.WriteString(Utils.RemNonNumberChars(beneficjent.NIP));
				sr.WriteEndElement();
				sr.WriteStartElement("rodzDokTo");
				sr.WriteAttributeString("Rodz",beneficjent.RodzajDokumentuTożsamości);
				sr.WriteEndElement();
				sr.WriteStartElement("nrDokTo");
				sr.WriteString(Utils.RemNonIsoChars(beneficjent.NumerDokumentuTożsamości));
				sr.WriteEndElement();
				sr.WriteStartElement("Adres");
				{
					sr.WriteStartElement("adrKr");
					sr.WriteString(beneficjent.Kraj);
					sr.WriteEndElement();
					sr.WriteStartElement("adrKod");
					sr.WriteString(Utils.RemNonIsoChars(beneficjent.KodPocztowy.Replace("(","").Replace(")","")));
					sr.WriteEndElement();
					sr.WriteStartElement("adrM");
					sr.WriteString(Utils.RemNonIsoChars(beneficjent.Miejscowosc));
					sr.WriteEndElement();
					sr.WriteStartElement("adrUl");
					sr.WriteString(Utils.RemNonIsoChars(beneficjent.Ulica+" "+beneficjent.NumerDomu+" "+beneficjent.NumerLokalu));
					sr.WriteEndElement();
				}
				sr.WriteEndElement();

				sr.WriteEndElement();
			}
			
			// Source and target account numbers are written as stored, without passing through any
			// Utils filter.
			sr.WriteStartElement("Rachunki");
			sr.WriteStartElement("nrRachZ");
			sr.WriteString(karta.Dane.NumerRachunkuZrodlowego);
			sr.WriteEndElement();
			sr.WriteStartElement("nrRachNa");
			sr.WriteString(karta.Dane.NumerRachunkuDocelowego);
			sr.WriteEndElement();
			sr.WriteEndElement();
			
			sr.WriteStartElement("Uwagi");
			sr.WriteString(Utils.RemNonIsoChars(karta.Dane.Uwagi));
			sr.WriteEndElement();
			// Closes kartaTr; the number of end calls in this method must match the start calls.
			sr.WriteEndElement();
		}

		/// <summary>
		/// Writes one file for the list under the SciezkaZapisu of the provider chosen in
		/// wyborNotariuszaTSCombo, inside a subfolder named with today's date as yyyy-MM-dd. It
		/// also records each card's transmission in zapytanieTransmisji. An empty list returns
		/// before any folder or file is touched, which also keeps lista[0] below in range.
		/// </summary>
		private void ZapiszListeKart(FENLETEC.Classes.BasicData.ListaKartTransakcji lista, string nazwa, FENLETEC.DataBase.Queries zapytanieTransmisji)
		{
			//wyznaczamy drzewo katalogów
			if(lista.Count == 0) return;
			string sciezka = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].SciezkaZapisu;
			// Forward slashes become backslashes, and a trailing backslash is added only when
			// missing, so both C:/out and C:\out\ become C:\out\ before the date folder is
			// appended.
			sciezka = sciezka.Replace("/",@"\");
			if(!sciezka[sciezka.Length-1].Equals(@"\"[0]))
				sciezka = sciezka + @"\";
			sciezka = sciezka + DateTime.Now.ToString("yyyy-MM-dd")+@"\";
			// The date folder is created on first use and reused by later calls on the same day; a
			// file with the same name in it is overwritten when the writer opens it.
			if(!System.IO.Directory.Exists(sciezka))
			{
				System.IO.Directory.CreateDirectory(sciezka);
			}
			string nazwaPliku = sciezka+nazwa;
			// WriteStartDocument declares this encoding in the XML prolog, so the bytes and the
			// declaration agree.
			System.Xml.XmlTextWriter fileSw = new System.Xml.XmlTextWriter( nazwaPliku,
				System.Text.Encoding.GetEncoding("ISO-8859-2"));
			fileSw.Formatting = System.Xml.Formatting.Indented;
			fileSw.WriteStartDocument();
			fileSw.WriteStartElement("wykazTr");
			// NipIO is read from the first card's provider only, so every card in the list is
			// expected to share that provider.
			fileSw.WriteAttributeString("NipIO",Utils.RemNonNumberChars(lista[0].Czynnosc.Uslugodawca.NIP));
			// lKart equals the number of kartaTr elements the loop below writes.
			fileSw.WriteAttributeString("lKart",lista.Count.ToString());
			fileSw.WriteAttributeString("pDat",DateTime.Now.ToString("yyyyMMdd"));
			// pCzas is hours, minutes and seconds, each padded to two digits; for example, 9:05:07
			// gives 090507.
			string czas = (DateTime.Now.Hour < 10 ? "0"+DateTime.Now.Hour.ToString()
				: DateTime.Now.Hour.ToString());
			czas += (DateTime.Now.Minute < 10 ? "0" + DateTime.Now.Minute.ToString()
				: DateTime.Now.Minute.ToString());
			czas += (DateTime.Now.Second < 10 ? "0" + DateTime.Now.Second.ToString()
				: DateTime.Now.Second.ToString());
			fileSw.WriteAttributeString("pCzas",czas);
			foreach(KartaTransakcji karta in lista)
			{
				// Each card gets the full file path and the generated state before it is written.
				// The two update queries are only appended to zapytanieTransmisji here, so the
				// stored rows change only when the caller executes it.
				karta.Dane.Transmisja = nazwaPliku;
				karta.Dane.StanPliku = TypPlikuGiiF.Wygenerowany;
				zapytanieTransmisji.AddRange(karta.Dane.AktualizujTransmisje());
				zapytanieTransmisji.AddRange(karta.Dane.AktualizujStanPliku());
				ZapiszKarteDoPliku(karta,fileSw);
			}
			// WriteEndDocument also closes the still-open wykazTr root, and Close flushes the
			// writer and releases the file.
			fileSw.WriteEndDocument();
			fileSw.Close();
		}

		/// <summary>
		/// Appends the list's card numbers to bufor and builds the name znak + numeryPlikow padded
		/// to two digits + oznInstytucji + .xml. For example, sign A, number 7 and mark X give
		/// A07X.xml, number 12 gives A12X.xml, and numbers from 100 up are written in full. The
		/// preview line places the name under a folder named with today's date, matching the folder
		/// ZapiszListeKart creates. An empty list leaves every ref argument unchanged.
		/// </summary>
		private void UstalNazwe(FENLETEC.Classes.BasicData.ListaKartTransakcji lista,ref string bufor, string znak,
			ref string nazwaPliku, ref int liczbaPlikow, ref int numeryPlikow, string oznInstytucji)
		{
			if(lista.Count != 0)
			{
				bufor = bufor + "Numery kart transakcji: ";
				foreach(KartaTransakcji karta in lista)
				{
					bufor = bufor + karta.Dane.NumerKarty.ToString()+" ";
				}
				bufor = bufor + "\n";
				nazwaPliku = znak;
				if(numeryPlikow>=0&&numeryPlikow<10)
					nazwaPliku = nazwaPliku+"0";
				nazwaPliku = nazwaPliku+numeryPlikow.ToString()+oznInstytucji+".xml";
				bufor = bufor + "Karty transakcji typu "+znak+" zapisywane do pliku o proponowanej nazwie ...\\"
					+ DateTime.Now.ToString("yyyy-MM-dd")+@"\"+nazwaPliku;
				bufor = bufor + "\n";
				// The running number advances only when a name was produced, so the next non-empty
				// list gets the following number.
				numeryPlikow = numeryPlikow+1;
				liczbaPlikow = liczbaPlikow + numeryPlikow;

			}
		}

		#region Component Designer generated code
		
        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose call, not on the
			// finalizer path where disposing is false.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
