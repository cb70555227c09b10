/*
 * Copies the shared repertorium configuration into this panel's controls and back, and adds or
 * edits service providers. FromConfiguration reads RepertoriumConfiguration2.Repertorium into the
 * controls, and ToConfiguration writes the controls back into that same object. Several combo
 * boxes are matched to stored IDs by position in the lists uslugodawcy and uslugodawcyFaktury or
 * in their bound DataSource, so those lists must be filled before FromConfiguration runs. The two
 * provider handlers run the provider's Save queries through BD.SExNonQuery and then call
 * InitializeUslugodawcy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Xpo;

using FENLETEC;
using FENLETEC.DB;
using FENLETEC.DataBase;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration.Repertorium;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Repertorium;
using FENLETEC.Repertorium.Forms;

namespace FENLETEC.Repertorium.Widoki
{
	public sealed partial class KonfiguracjaPanel : WindowPanel
	{
		/// <summary>
		/// Fills every control from the configuration object. Lookups by ID turn a stored number
		/// into a list position. For example, stored provider ID 7 sitting at position 2 of
		/// uslugodawcy selects index 2.
		/// </summary>
		void FromConfiguration()
		{
            Classes.Configuration.Repertorium.Repertorium rep = RepertoriumConfiguration2.Repertorium;

            // Clearing the selection first means an ID of 0 or an ID with no match leaves the
            // combo empty instead of showing an earlier choice.
            notariuszDomyslnyCB.SelectedIndex = -1;
			if (rep.IdDomyslnegoUslugodawcy > 0 && uslugodawcy.Count > 0) {
				// This is a linear search that stops at the first matching ID, so duplicate IDs
				// resolve to the earliest entry.
				for (int i = 0; i < uslugodawcy.Count; i++)
				{
					if (rep.IdDomyslnegoUslugodawcy == uslugodawcy[i].IdUslugodawcy)
					{
						notariuszDomyslnyCB.SelectedIndex = i;
						break;
					}
				}
			}
            PrzelaczWidok.Value = rep.PrzelaczWidok;
			PierwszaStronaCB.SelectedIndex = rep.PierwszaStronaIdx;
            podsOplatWrepA_CBYN.Value = rep.PodsumowanieOplatWRepA;
			szczegoluOsobWrepA_CBYN.Value = rep.PokazDaneSzczegoloweOsobWRepA;
            StronaRepertoriumA.Value = rep.StronaRepertoriumA;
			PamietajNumerStronyCheckBox.Checked = rep.PamietajStrone;
			WstawZero.Value = rep.WstawZero;
			DrukZeroWRepCBYN.Value = rep.DrukZeroWRep;
			repAonOnePageCBYN.Value = rep.DrukRepNa1SrtonieA3;
			NumerujParagrafyAKT2003.Value = rep.NumerujParagrafyAKT2003;
			PokazAktNotarialny.Value = rep.DodajNapisAktNotarialny;
			CzyscOczekujace.Value = rep.CzyscOczekujace;
			CzyscCzynnosciDniNumBox.Value = rep.CzyscOczekujaceDni;

			stylNumerowaniaCB.SelectedItem = rep.NumeracjaStron;

            // A stored value of 0 maps to the first entry of the list. Any other value is looked
            // up by Numer in the bound list.
            if (rep.KlasyfikujWypisy == 0)
            {
                statystykaWypisowCB.SelectedIndex = 0;
            }
            else
            {
                // The DataSource must already be bound as a ListaDostepnychRodzajow for this cast
                // and the Count calls to work.
                var c = (ListaDostepnychRodzajow)statystykaWypisowCB.DataSource;
                // There is no break here, so if several entries share the same Numer, the last one
                // wins.
                for (int i = 0; i < c.Count; i++)
                {
                    if (c[i].Numer == rep.KlasyfikujWypisy)
                    {
                        statystykaWypisowCB.SelectedIndex = i;
                    }
                }
                // The fallback to the first entry applies only when the loop left nothing selected
                // and the list is not empty.
                if(c.Count > 0 && statystykaWypisowCB.SelectedIndex < 0)
                {
                    statystykaWypisowCB.SelectedIndex = 0;
                }
            }
			SortowanieComboBoxYesNo.Value = rep.SortujDodawanieCzynnosci;
			TBstatJakoAkt.Text = rep.AktyDoZaznaczenia;
			NotariuszWRepAComboBoxYesNo2.Value = rep.NotariuszWRepA;
			NotariuszWDodCzyCBYN.Value = rep.NotariuszWDodCzy;
			ZastepcaNotWRepACBYN.Value = rep.ZastepcaNotWRepA;
			ZastepcaNotWDodCzyCBYN.Value = rep.ZastepcaNotWDodCzy;
			oplataRSTextTB.Text = rep.OplatyZaWpisRejestruSpadkowegoText;
			oplataRSWuwagachCHB.Checked = rep.WstawOplatyZaWpisRejestruSpadkowego;
			oplataRSDefaultPTB.Value = rep.OplataZaWpisRejestruSpadkowego;
			OplataZaWypis.Value = rep.Wypisy.Oplata;
			GrupujWypisy.Value = rep.Wypisy.Grupuj;
			PokazLiczbeStron.Value = rep.Wypisy.PokazLiczbeStron;
			CzytajZAktu.Value = rep.Wypisy.CzytajZAktu;

			UslugodawcyFaktury.SelectedIndex = -1;
			if (rep.Faktura.IdUslugodawcy > 0 && uslugodawcyFaktury.Count > 0) {
				for (int i = 0; i < uslugodawcyFaktury.Count; i++)
				{
					if (rep.Faktura.IdUslugodawcy == uslugodawcyFaktury[i].IdUslugodawcy)
					{
						UslugodawcyFaktury.SelectedIndex = i;
						break;
					}
				}
			}
			DaneOsobyUpowaznionejDoFaktury.Text = rep.Faktura.DaneOsobyDoFaktury;
			TytulFakturyTB.Text = rep.Faktura.TytulFaktury;
			GrupujWypisyNaFakturze.Value = rep.Faktura.GrupujWypisyNaFakturze;
			FakturaOryginalKopia.Value = rep.Faktura.OryginalKopia;
			FakturaSprawdzOplaty.Value = rep.Faktura.SprawdzSume;
			PodpisPodFaktury.Value = rep.Faktura.PodpisPod;
			PodpisPoICzesciFaktury.Value = rep.Faktura.PodpisPoI;
			PodpisPoIICzesciFaktury.Value = rep.Faktura.PodpisPoII;
			PokazujIICzescFakturyGdyRownaZero.Value = rep.Faktura.PokazIIZZerem;
			DrugaCzescFakturyNaOsobnejStronie.Value = rep.Faktura.DrukujIINaOsobnejStronie;
			NumerujStronyFaktury.Value = rep.Faktura.NumerujStrony;
			DataCzynnosciFaktury.Value = rep.Faktura.DataCzynnosci;
            dataCzynnosciWPozycjiYNCB.Value = rep.Faktura.DataCzynnosciWPozycji;
            CzytajCzynnoscZWypisami.Value = rep.Faktura.CzytajWypisy;
			AutozapisPrzyWydruku.Value = rep.Faktura.AutozapisPrzyWydruku;

			KrotkaTrescSD.Value = rep.Zestawienia.KrotkaTrescSD;
			KrotkaTrescPCC.Value = rep.Zestawienia.KrotkaTrescPCC;
			KrotkaTrescSDPCC.Value = rep.Zestawienia.KrotkaTrescSDPCC;
			KrotkaTrescUG.Value = rep.Zestawienia.KrotkaTrescUG;
			KrotkaTrescOS.Value = rep.Zestawienia.KrotkaTrescOS;
			PamietajSadYN.Value = rep.Zestawienia.PamietajSad;
            tylkoNumerKWwOSYN.Value = rep.Zestawienia.TylkoKsiegaWieczystaWOS;
            dodajOpisDoOsobyOSYN.Value = rep.Zestawienia.DodajOpisOsobyOS;
			KrotkaTrescODKW.Value = rep.Zestawienia.KrotkaTrescODKW;
			KrotkaTrescGIIF.Value = rep.Zestawienia.KrotkaTrescGIIF;
			SprawdzNumeryStatystyczne.Value = rep.Zestawienia.SprawdzNumeryStatystyczne;
			WylaczJakWyzejWZestawieniuDoUG.Value = rep.Zestawienia.WylaczJakWyzejWUG;

            ostrzegajBrakDanychComboBoxYesNo.Value = rep.Zestawienia.OstrzegajBrakDanychDoDeklaracji;

			katZestXlsLabel.Text = rep.Zestawienia.FolderPlikowXls;
			// The full template paths are kept in fields so that ToConfiguration can write them
			// back unchanged. The labels below show only the file name.
			szablonZestSdXlsS = rep.Zestawienia.SzablonZestSdXls;
			szablonZestPccXlsS = rep.Zestawienia.SzablonZestPccXls;
			szablonZestOsXlsS = rep.Zestawienia.SzablonZestOsXls;
			szablonZestGrupPccS = rep.Zestawienia.SzablonZestGrupPcc;
			szablonZestGrupSdS = rep.Zestawienia.SzablonZestGrupSd;
			szablonSkorowidzS = rep.Zestawienia.SzablonSkorowidzRtf;

			// podzielmy znalezione tam ścieżki na fragmenty i ukazujmy ostatnią część jako nazwy szablonów.
			szablonSDLabel.Text = szablonZestSdXlsS.Substring(szablonZestSdXlsS.LastIndexOf('\\') + 1);
			// When a path has no backslash, LastIndexOf returns -1 and the whole string is shown.
			// For example, "C:\\Szablony\\pcc.xls" is shown as "pcc.xls".
			szablonPCCLabel.Text = szablonZestPccXlsS.Substring(szablonZestPccXlsS.LastIndexOf('\\') + 1);
			szablonOSLabel.Text = szablonZestOsXlsS.Substring(szablonZestOsXlsS.LastIndexOf('\\') + 1);
			szablonGrupPCCLabel.Text = szablonZestGrupPccS.Substring(szablonZestGrupPccS.LastIndexOf('\\') + 1);
			szablonGrupSDLabel.Text = szablonZestGrupSdS.Substring(szablonZestGrupSdS.LastIndexOf('\\') + 1);
			szablonSkorowidzLabel.Text = szablonSkorowidzS.Substring(szablonSkorowidzS.LastIndexOf('\\') + 1);

			stawkaSkladkiPriceTB.Value = rep.Zestawienia.StawkaSkladki;
			minSkladkaPriceTB.Value = rep.Zestawienia.MinSkladka;

			// The stored folder picks one of three check boxes by exact string comparison with the
			// desktop path. For example, a desktop path with a trailing backslash does not match,
			// so it falls into the custom-folder case and its text appears in the label.
			if (rep.Zestawienia.FolderZestawienRejNETXML == Environment.GetFolderPath(Environment.SpecialFolder.Desktop))
			{
				rejNetXMLFolderPulpitCheckB.Checked = true;
			}
			else if (rep.Zestawienia.FolderZestawienRejNETXML == Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\RejNET Office")
			{
				rejNetXMLFolderPulpitRejnetCheckB.Checked = true;
			}
			else
			{
				rejNetXMLFolderWskazanyCheckB.Checked = true;
				folderRejNETXMLLabel.Text = rep.Zestawienia.FolderZestawienRejNETXML;
			}

			skladkaWBilansieMiesiecznymCHB.Checked = rep.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym;

			WartoscPrzedmiotuKartyTransakcji.Value = rep.KartaTransakcji.WartoscPrzedmiotu;
			WalutaKartyTransakcji.Text = rep.KartaTransakcji.WalutaWydrukow;
			AutomatycznePrzeliczanie.Value = rep.KartaTransakcji.PrzeliczajWartoscPrzedmiotu;
			kursZInternetuComboBoxYesNo.Value = rep.KartaTransakcji.PobierajKursZInternetu;
			KursEuro.Value = rep.KartaTransakcji.Kurs;
			PrzypominajOKursieDnia.Value = rep.KartaTransakcji.PrzypominajOKursie;
			WstawKursPoUruchomieniu.Value = rep.KartaTransakcji.WstawKursPoUruchomieniu;
			LiczbaDniDoWystawieniaKartyTransakcji.Value = rep.KartaTransakcji.Dni;
			DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Value = rep.KartaTransakcji.DodajTresc;
			SprawdzWystawienieKartTransakcji.Value = rep.KartaTransakcji.Sprawdz;
			CzasSprawdzaniaNumTextBox.Value = rep.KartaTransakcji.SprawdzDni;
            importDanych.Value = rep.KartaTransakcji.ImportDanych;
            wstawiajKodyDoUwagCBTN.Value = rep.KartaTransakcji.NoweKodyDoUwag;

            frazyUlicaT.Text = rep.AutoOpis.Ulica;
            frazyNrDomuT.Text = rep.AutoOpis.NrDomu;
            frazyNrLokaluT.Text = rep.AutoOpis.NrLokalu;
            frazyMiejscowoscT.Text = rep.AutoOpis.Miejscowosc;
            frazyPeselT.Text = rep.AutoOpis.Pesel;
            frazyNipT.Text = rep.AutoOpis.Nip;
            frazyRegonT.Text = rep.AutoOpis.Regon;
            frazyNrDowoduT.Text = rep.AutoOpis.NrDowodu;
            frazyNrKsieWieT.Text = rep.AutoOpis.NrKsiegiWieczystej;
            AutoCHB.Checked = rep.AutoOpis.Auto;
            AutoPusteCHB.Checked = rep.AutoOpis.Autopuste;
            TylkoPusteCHB.Checked = rep.AutoOpis.TylkoPuste;

            kalendarzEnableCHB.Checked = rep.Kalendarz.Enable;
            finanseEnableCHB.Checked = rep.Finanse.Enable;

            // A tax rate is selected only when a positive ID is stored and the bound list is
            // non-empty. Otherwise the combo keeps whatever selection it had.
            if (rep.IdStawkiPodatkuOplatyNotarialnej > 0 && stawkaWynagNotDefCB.DataSource != null && ((List<PodatekStawkiDane>)stawkaWynagNotDefCB.DataSource).Count > 0)
            {
                List<PodatekStawkiDane> l = (List<PodatekStawkiDane>)stawkaWynagNotDefCB.DataSource;
                for (int i = 0; i < l.Count; i++)
                {
                    if (rep.IdStawkiPodatkuOplatyNotarialnej == l[i].IdStawki)
                    {
                        stawkaWynagNotDefCB.SelectedIndex = i;
                        break;
                    }
                }
            }

            // This matches the default invoice VAT rate the same way as the notarial fee rate
            // above, and stops at the first ID match.
            if (rep.Faktura.IdStawkiPodatkuVat > 0 && stawkaVatFVATDefCB.DataSource != null && ((List<PodatekStawkiDane>)stawkaVatFVATDefCB.DataSource).Count > 0)
            {
                List<PodatekStawkiDane> l = (List<PodatekStawkiDane>)stawkaVatFVATDefCB.DataSource;
                for (int i = 0; i < l.Count; i++)
                {
                    if (rep.Faktura.IdStawkiPodatkuVat == l[i].IdStawki)
                    {
                        stawkaVatFVATDefCB.SelectedIndex = i;
                        break;
                    }
                }
            }
    	}

        /// <summary>
        /// Writes the control values back into the shared configuration object. It only assigns
        /// properties, and nothing here persists them. A few values are normalised on the way, and
        /// one folder may be created on disk.
        /// </summary>
        void ToConfiguration()
        {
            Classes.Configuration.Repertorium.Repertorium rep = RepertoriumConfiguration2.Repertorium;

            // With no provider selected, the previously stored ID is kept rather than cleared.
            if (notariuszDomyslnyCB.SelectedIndex >= 0)
            {
                rep.IdDomyslnegoUslugodawcy = uslugodawcy[notariuszDomyslnyCB.SelectedIndex].IdUslugodawcy;
            }

            rep.PrzelaczWidok = PrzelaczWidok.Value;
			rep.PierwszaStronaIdx = PierwszaStronaCB.SelectedIndex;
            rep.PodsumowanieOplatWRepA = podsOplatWrepA_CBYN.Value;
			rep.PokazDaneSzczegoloweOsobWRepA = szczegoluOsobWrepA_CBYN.Value;
			// Empty text and values below 1 are both stored as page 1. For example, 0 becomes 1,
			// -3 becomes 1 and 5 stays 5.
			if (StronaRepertoriumA.Text == "")
			{
				rep.StronaRepertoriumA = 1;
			}
			else
			{
				int x = StronaRepertoriumA.Value;
				if (x < 1)
				{
					rep.StronaRepertoriumA = 1;
				}
				else
				{
					rep.StronaRepertoriumA = x;
				}
			}
			rep.PamietajStrone = PamietajNumerStronyCheckBox.Checked;
			rep.WstawZero = WstawZero.Value;
			rep.DrukZeroWRep = DrukZeroWRepCBYN.Value;
			rep.DrukRepNa1SrtonieA3 = repAonOnePageCBYN.Value;
			rep.NumerujParagrafyAKT2003 = NumerujParagrafyAKT2003.Value;
			rep.DodajNapisAktNotarialny = PokazAktNotarialny.Value;
			rep.CzyscOczekujace = CzyscOczekujace.Value;
			rep.CzyscOczekujaceDni = CzyscCzynnosciDniNumBox.Value;

            // Index 0 and no selection (-1) both store 0, which mirrors FromConfiguration
            // selecting the first entry for 0. Any later entry stores its Numer, cast to int.
            if (statystykaWypisowCB.SelectedIndex <= 0)
            {
                rep.KlasyfikujWypisy = 0;
            }
            else
            {
                rep.KlasyfikujWypisy = (int)((Rodzaj)statystykaWypisowCB.SelectedItem).Numer;
            }
			rep.SortujDodawanieCzynnosci = SortowanieComboBoxYesNo.Value;
			rep.AktyDoZaznaczenia = TBstatJakoAkt.Text;
			rep.NotariuszWRepA = NotariuszWRepAComboBoxYesNo2.Value;
			rep.NotariuszWDodCzy = NotariuszWDodCzyCBYN.Value;
			rep.ZastepcaNotWRepA = ZastepcaNotWRepACBYN.Value;
			rep.ZastepcaNotWDodCzy = ZastepcaNotWDodCzyCBYN.Value;

			rep.OplatyZaWpisRejestruSpadkowegoText = oplataRSTextTB.Text;
			rep.WstawOplatyZaWpisRejestruSpadkowego = oplataRSWuwagachCHB.Checked;
			rep.OplataZaWpisRejestruSpadkowego = oplataRSDefaultPTB.Value;
            // The stored tax rate ID changes only when the combo has a selection. An empty combo
            // leaves the old ID in place.
            if (stawkaWynagNotDefCB.SelectedIndex > -1)
            {
                rep.IdStawkiPodatkuOplatyNotarialnej = ((PodatekStawkiDane)stawkaWynagNotDefCB.SelectedItem).IdStawki;
            }

			rep.Wypisy.Oplata = OplataZaWypis.Value;
			rep.Wypisy.Grupuj = GrupujWypisy.Value;
			rep.Wypisy.PokazLiczbeStron = PokazLiczbeStron.Value;
			rep.Wypisy.CzytajZAktu = CzytajZAktu.Value;

			// The combo's items must be NumeracjaStronType values for this unboxing cast to
			// succeed.
			rep.NumeracjaStron = (NumeracjaStronType)stylNumerowaniaCB.SelectedItem;

			// This uses the same position-based lookup as the default provider, so
			// uslugodawcyFaktury must be in the combo's order.
			if (UslugodawcyFaktury.SelectedIndex >= 0)
			{
				rep.Faktura.IdUslugodawcy = uslugodawcyFaktury[UslugodawcyFaktury.SelectedIndex].IdUslugodawcy;
			}
            if (stawkaVatFVATDefCB.SelectedIndex > -1)
            {
                rep.Faktura.IdStawkiPodatkuVat = ((PodatekStawkiDane)stawkaVatFVATDefCB.SelectedItem).IdStawki;
            }

            rep.Faktura.DaneOsobyDoFaktury = DaneOsobyUpowaznionejDoFaktury.Text;
			rep.Faktura.TytulFaktury = TytulFakturyTB.Text;
			rep.Faktura.GrupujWypisyNaFakturze = GrupujWypisyNaFakturze.Value;
			rep.Faktura.OryginalKopia = FakturaOryginalKopia.Value;
			rep.Faktura.SprawdzSume = FakturaSprawdzOplaty.Value;
			rep.Faktura.PodpisPod = PodpisPodFaktury.Value;
			rep.Faktura.PodpisPoI = PodpisPoICzesciFaktury.Value;
			rep.Faktura.PodpisPoII = PodpisPoIICzesciFaktury.Value;
			rep.Faktura.PokazIIZZerem = PokazujIICzescFakturyGdyRownaZero.Value;
			rep.Faktura.DrukujIINaOsobnejStronie = DrugaCzescFakturyNaOsobnejStronie.Value;
			rep.Faktura.NumerujStrony = NumerujStronyFaktury.Value;
			rep.Faktura.DataCzynnosci = DataCzynnosciFaktury.Value;
			rep.Faktura.DataCzynnosciWPozycji = dataCzynnosciWPozycjiYNCB.Value;
			rep.Faktura.CzytajWypisy = CzytajCzynnoscZWypisami.Value;
            rep.Faktura.AutozapisPrzyWydruku = AutozapisPrzyWydruku.Value;

            rep.Zestawienia.KrotkaTrescSD = KrotkaTrescSD.Value;
			rep.Zestawienia.KrotkaTrescPCC = KrotkaTrescPCC.Value;
			rep.Zestawienia.KrotkaTrescSDPCC = KrotkaTrescSDPCC.Value;
			rep.Zestawienia.KrotkaTrescUG = KrotkaTrescUG.Value;
			rep.Zestawienia.KrotkaTrescOS = KrotkaTrescOS.Value;
            rep.Zestawienia.TylkoKsiegaWieczystaWOS = tylkoNumerKWwOSYN.Value;
            rep.Zestawienia.DodajOpisOsobyOS = dodajOpisDoOsobyOSYN.Value;
            rep.Zestawienia.PamietajSad = PamietajSadYN.Value;
			rep.Zestawienia.KrotkaTrescODKW = KrotkaTrescODKW.Value;
			rep.Zestawienia.KrotkaTrescGIIF = KrotkaTrescGIIF.Value;
			rep.Zestawienia.SprawdzNumeryStatystyczne = SprawdzNumeryStatystyczne.Value;
			rep.Zestawienia.WylaczJakWyzejWUG = WylaczJakWyzejWZestawieniuDoUG.Value;
            rep.Zestawienia.OstrzegajBrakDanychDoDeklaracji = ostrzegajBrakDanychComboBoxYesNo.Value;

			// The XLS folder is read from the label text, while the templates come from the
			// full-path fields set in FromConfiguration.
			rep.Zestawienia.FolderPlikowXls = katZestXlsLabel.Text;
			rep.Zestawienia.SzablonZestSdXls = szablonZestSdXlsS;
			rep.Zestawienia.SzablonZestPccXls = szablonZestPccXlsS;
			rep.Zestawienia.SzablonZestOsXls = szablonZestOsXlsS;
			rep.Zestawienia.SzablonZestGrupSd = szablonZestGrupSdS;
			rep.Zestawienia.SzablonZestGrupPcc = szablonZestGrupPccS;
			rep.Zestawienia.SzablonSkorowidzRtf = szablonSkorowidzS;

			rep.Zestawienia.StawkaSkladki = stawkaSkladkiPriceTB.Value;
			rep.Zestawienia.MinSkladka = minSkladkaPriceTB.Value;

            // This reverses the check-box mapping from FromConfiguration. The desktop choices
            // recompute the path each time, so the stored value follows the current user's
            // desktop.
            if (rejNetXMLFolderPulpitCheckB.Checked)
			{
                rep.Zestawienia.FolderZestawienRejNETXML = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			}
			else if (rejNetXMLFolderPulpitRejnetCheckB.Checked)
			{
                rep.Zestawienia.FolderZestawienRejNETXML = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\RejNET Office";
                // The RejNET Office subfolder is created when it is missing. An I/O or access
                // error from Directory.CreateDirectory propagates to the caller of
                // ToConfiguration.
                if (!Directory.Exists(rep.Zestawienia.FolderZestawienRejNETXML))
				{
                    Directory.CreateDirectory(rep.Zestawienia.FolderZestawienRejNETXML);
				}
			}
			else
			{
                rep.Zestawienia.FolderZestawienRejNETXML = folderRejNETXMLLabel.Text;
			}

            rep.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym = skladkaWBilansieMiesiecznymCHB.Checked;

			rep.KartaTransakcji.WartoscPrzedmiotu = WartoscPrzedmiotuKartyTransakcji.Value;
            rep.KartaTransakcji.WalutaWydrukow = WalutaKartyTransakcji.Text;
			rep.KartaTransakcji.PrzeliczajWartoscPrzedmiotu = AutomatycznePrzeliczanie.Value;
			rep.KartaTransakcji.PobierajKursZInternetu = kursZInternetuComboBoxYesNo.Value;
			rep.KartaTransakcji.Kurs = KursEuro.Value;
			rep.KartaTransakcji.PrzypominajOKursie = PrzypominajOKursieDnia.Value;
			rep.KartaTransakcji.WstawKursPoUruchomieniu = WstawKursPoUruchomieniu.Value;
			rep.KartaTransakcji.Dni = LiczbaDniDoWystawieniaKartyTransakcji.Value;
			rep.KartaTransakcji.DodajTresc = DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Value;
			rep.KartaTransakcji.Sprawdz = SprawdzWystawienieKartTransakcji.Value;
			rep.KartaTransakcji.SprawdzDni = CzasSprawdzaniaNumTextBox.Value;
            rep.KartaTransakcji.ImportDanych = importDanych.Value;
            rep.KartaTransakcji.NoweKodyDoUwag = wstawiajKodyDoUwagCBTN.Value;

            // Phrase text is passed through SlowaParse before storage, so it is not stored exactly
            // as typed. These lowercase members are written here, while FromConfiguration reads
            // the capitalised AutoOpis properties.
            rep.AutoOpis.ulica = rep.AutoOpis.SlowaParse(frazyUlicaT.Text);
            rep.AutoOpis.nrDomu = rep.AutoOpis.SlowaParse(frazyNrDomuT.Text);
            rep.AutoOpis.nrLokalu = rep.AutoOpis.SlowaParse(frazyNrLokaluT.Text);
            rep.AutoOpis.miejscowosc = rep.AutoOpis.SlowaParse(frazyMiejscowoscT.Text);
            rep.AutoOpis.pesel = rep.AutoOpis.SlowaParse(frazyPeselT.Text);
            rep.AutoOpis.nip = rep.AutoOpis.SlowaParse(frazyNipT.Text);
            rep.AutoOpis.regon = rep.AutoOpis.SlowaParse(frazyRegonT.Text);
            rep.AutoOpis.nrDowodu = rep.AutoOpis.SlowaParse(frazyNrDowoduT.Text);
            rep.AutoOpis.nrKsiegiWieczystej = rep.AutoOpis.SlowaParse(frazyNrKsieWieT.Text);
            rep.AutoOpis.Auto = AutoCHB.Checked;
            rep.AutoOpis.Autopuste = AutoPusteCHB.Checked;
            rep.AutoOpis.TylkoPuste = TylkoPusteCHB.Checked;

            rep.Kalendarz.Enable = kalendarzEnableCHB.Checked;
            rep.Finanse.Enable = finanseEnableCHB.Checked;
        }

		/// <summary>
		/// Exposes the current text of pathTextBox, with no validation.
		/// </summary>
		public string Path
		{
			get { return pathTextBox.Text; }
		}

		/// <summary>
		/// Turns the import check box into the string "1" when checked and "0" otherwise.
		/// </summary>
		public string OldBDI
        {
            get
            {
				if (chBoxNoBazaImport.Checked)
				{
					return "1";
				}
				else
				{
					return "0";
				}
            }
        }

		#region obsługa podmiotów upoważnionych - Uslugodawców

		/// <summary>
		/// Opens a provider form with a new, empty Uslugodawca and no persons. Only on OK is the
		/// provider added, saved and the list re-initialised.
		/// </summary>
		void NowyUslugodawcaButton_Click(object sender, EventArgs e)
		{
			UslugodawcaForm f = new UslugodawcaForm();
			f.Uslugodawca = new Uslugodawca();
			f.Osoba1 = null;
			f.Osoba2 = null;

			if (f.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// When a locality is given but the card locality is empty, the card locality
					// is copied from it. A null Miejscowosc throws here, and the catch below
					// reports it.
					if(f.Uslugodawca.Miejscowosc.Length > 0 && f.Uslugodawca.MiejscowoscKarty.Length == 0)
					{
						f.Uslugodawca.MiejscowoscKarty = f.Uslugodawca.Miejscowosc;
					}

					// The provider goes into the in-memory list before its Save queries run, with
					// 15 passed to SExNonQuery.
					uslugodawcy.Add(f.Uslugodawca);

					BD.SExNonQuery(f.Uslugodawca.Save(), 15);

					InitializeUslugodawcy();
				}
				catch (Exception ex)
				{
					// Every failure in this block is shown to the user in a message box and is not
					// rethrown.
					MessageBox.Show("Wystąpił błąd podczas zapamiętywania danych:\n" + ex.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Edits the first selected grid row. The row index is used directly as an index into
		/// uslugodawcy, so the grid rows must stay in list order.
		/// </summary>
		void EdytujUslugodawceButton_Click(object sender, EventArgs e)
		{
			if (uslugodawcyDGV.SelectedRows.Count > 0)
			{
				UslugodawcaForm f = new UslugodawcaForm();
				f.Uslugodawca = uslugodawcy[uslugodawcyDGV.SelectedRows[0].Index];

				// The toolbar edit and delete buttons are enabled as soon as a row is being
				// edited, whatever the dialog result.
				edycjaTSButton.Enabled = true;
				usunTSButton.Enabled = true;

				// The old person list is emptied before the reference is replaced by a freshly
				// created list for this provider.
				if (osoby != null)
				{
					while (osoby.Count > 0)
					{
						osoby.RemoveAt(0);
					}
				}
				osoby = ListaOsobGIIF.Create(f.Uslugodawca.IdUslugodawcy);
				// At most two persons are passed to the form. With none, both slots are null. With
				// one, it fills Osoba1. With more, the last two are used, so for 3 persons indices
				// 1 and 2 are passed.
				if (osoby.Count == 0)
				{
					f.Osoba1 = null;
					f.Osoba2 = null;
				}
				else if (osoby.Count == 1)
				{
					f.Osoba1 = osoby[0];
					f.Osoba2 = null;
				}
				else
				{
					f.Osoba1 = osoby[osoby.Count - 2];
					f.Osoba2 = osoby[osoby.Count - 1];
				}

				if (f.ShowDialog() == DialogResult.OK)
				{
					try
					{
						// The provider is saved first. The person list is then rebuilt from only
						// the form's non-null Osoba1 and Osoba2, and their queries run only when
						// Save produced any.
						BD.SExNonQuery(f.Uslugodawca.Save(), 15);
						osoby.Clear();
						if (f.Osoba1 != null)
						{
							osoby.Add(f.Osoba1);
						}
						if (f.Osoba2 != null)
						{
							osoby.Add(f.Osoba2);
						}
						Queries q = osoby.Save();
						if (q.Count > 0)
						{
							BD.SExNonQuery(q, 15);
						}

						// After a successful save, the parent RepertoriumForm is asked to refresh
						// its settings, and XPResWorker is updated from the provider with a null
						// Session.
						if(this.Parent is RepertoriumForm)
						{
							((RepertoriumForm)Parent).UaktualnijUstawienia();
						}
						Classes.XPO.Database.XPResWorker.UpdateFromUslugodawca((Session)null);
					}
					catch (Exception ex)
					{
						MessageBox.Show("Wystąpił błąd podczas zapamiętywania danych:\n" + ex.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				// InitializeUslugodawcy runs after every dialog for a selected row, whether the
				// dialog was accepted, cancelled or failed during saving.
				InitializeUslugodawcy();
			}
		}
		#endregion
	}
}
