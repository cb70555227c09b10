/*
 * Copies the repertory settings between the shared RepertoriumConfiguration2.Repertorium object
 * and the controls of this panel, in both directions. FromConfiguration fills the controls from
 * the object, and ToConfiguration writes them back; edits in the panel reach the object only when
 * ToConfiguration runs. Stored ids of providers and tax rates become combo box positions through a
 * linear search of lists that must already be loaded, and ToConfiguration turns positions back
 * into ids, skipping the write when nothing is selected. Template paths are kept whole in string
 * fields, while their labels show only the file name. The class also exposes two import-related
 * values as strings and reloads the provider list when a change event fires.
 */
namespace FENLETEC.Repertorium.Widoki;

using System;
using System.Collections.Generic;
using System.IO;

using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.Repertorium;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Classes.BasicData;

public sealed partial class KonfiguracjaXPanel : WindowPanel
{
    /// <summary>
    /// Fills every control from the shared configuration. The uslugodawcy and uslugodawcyFaktury
    /// lists and the data sources of the combo boxes have to be filled before this call, because
    /// stored ids are looked up by their position in those lists.
    /// </summary>
    private void FromConfiguration()
    {
        Repertorium config = RepertoriumConfiguration2.Repertorium;
        // Clearing the selection first means an id that is not in the list leaves the combo box
        // empty. For example, a stored id of 7 with providers 3 and 5 gives index -1, and
        // ToConfiguration then keeps 7 because it writes only when SelectedIndex >= 0.
        notariuszDomyslnyCB.SelectedIndex = -1;
        // An id of 0 or below means no default provider. The search is linear, and the first
        // provider with a matching IdUslugodawcy wins.
        if (config.IdDomyslnegoUslugodawcy > 0 && uslugodawcy.Count > 0)
            for (int i = 0; i < uslugodawcy.Count; i++)
                if (config.IdDomyslnegoUslugodawcy == uslugodawcy[i].IdUslugodawcy)
                {
                    notariuszDomyslnyCB.SelectedIndex = i;
                    break;
                }

        PrzelaczWidok.Value = config.PrzelaczWidok;
        // The stored value is used as a position. ToConfiguration stores SelectedIndex as it is,
        // so -1 is stored when nothing is selected.
        PierwszaStronaCB.SelectedIndex = config.PierwszaStronaIdx;
        podsOplatWrepA_CBYN.Value = config.PodsumowanieOplatWRepA;
        podsOplatMiesWrepA_CBYN.Value = config.PodsumowanieOplatMiesiecznieWRepA;
        szczegoluOsobWrepA_CBYN.Value = config.PokazDaneSzczegoloweOsobWRepA;
        StronaRepertoriumA.Value = config.StronaRepertoriumA;
        PamietajNumerStronyCheckBox.Checked = config.PamietajStrone;
        WstawZero.Value = config.WstawZero;
        DrukZeroWRepCBYN.Value = config.DrukZeroWRep;
        repAonOnePageCBYN.Value = config.DrukRepNa1SrtonieA3;
        NumerujParagrafyAKT2003.Value = config.NumerujParagrafyAKT2003;
        PokazAktNotarialny.Value = config.DodajNapisAktNotarialny;
        CzyscOczekujace.Value = config.CzyscOczekujace;
        CzyscCzynnosciDniNumBox.Value = config.CzyscOczekujaceDni;
        stylNumerowaniaCB.SelectedItem = config.NumeracjaStron;

        // A stored 0 selects the first entry. ToConfiguration maps position 0 back to 0, whatever
        // Numer that entry has.
        if (config.KlasyfikujWypisy == 0)
        {
            statystykaWypisowCB.SelectedIndex = 0;
        }
        else
        {
            ListaDostepnychRodzajow rodzaje = (ListaDostepnychRodzajow)statystykaWypisowCB.DataSource;
            // The loop has no break, so if two entries share the same Numer, the last one is
            // selected.
            for (int i = 0; i < rodzaje.Count; i += 1)
            {
                if (rodzaje[i].Numer == config.KlasyfikujWypisy)
                {
                    statystykaWypisowCB.SelectedIndex = i;
                }
            }
            // When no entry matched and the combo box has no selection, the first entry is chosen.
            // For example, a stored 5 that is missing from the list selects position 0, and the
            // next save then writes 0.
            if (rodzaje.Count > 0 && statystykaWypisowCB.SelectedIndex < 0)
            {
                statystykaWypisowCB.SelectedIndex = 0;
            }
        }

        SortowanieComboBoxYesNo.Value = config.SortujDodawanieCzynnosci;
        TBstatJakoAkt.Text = config.AktyDoZaznaczenia;

        NotariuszWRepAComboBoxYesNo2.Value = config.NotariuszWRepA;
        NotariuszWDodCzyCBYN.Value = config.NotariuszWDodCzy;
        ZastepcaNotWRepACBYN.Value = config.ZastepcaNotWRepA;
        autoOSCBYN.Value = config.AutoUwagiOS;
        ZastepcaNotWDodCzyCBYN.Value = config.ZastepcaNotWDodCzy;

        oplataRSTextTB.Text = config.OplatyZaWpisRejestruSpadkowegoText;
        oplataRSWuwagachCHB.Checked = config.WstawOplatyZaWpisRejestruSpadkowego;
        oplataRSDefaultPTB.Value = config.OplataZaWpisRejestruSpadkowego;

        oplataCrewanTextTB.Text = config.OplatyZaWpisCrewanText;
        oplataCrewanWuwagachCHB.Checked = config.WstawOplatyZaWpisCrewan;
        oplataCrewanDefaultPTB.Value = config.OplataZaWpisCrewan;

        repASizeNaglowekPTB.Value = config.RepACzcionkaRozmiarNaglowek;
        repASizeTextPTB.Value = config.RepACzcionkaRozmiarTekst;

        NrAktuWRepACBYN.Value = config.NrAktuWRepA;
        // The remark text is held in the textOS field rather than shown in a control here.
        // ToConfiguration writes the field back, so any change must be made to the field.
        textOS = config.RemarksTextOS;

        OplataZaWypis.Value = config.Wypisy.Oplata;
        GrupujWypisy.Value = config.Wypisy.Grupuj;
        PokazLiczbeStron.Value = config.Wypisy.PokazLiczbeStron;
        CzytajZAktu.Value = config.Wypisy.CzytajZAktu;
        // Works like the default provider lookup above, but for the invoice provider: -1 means no
        // match, and ToConfiguration then leaves Faktura.IdUslugodawcy as it was.
        UslugodawcyFaktury.SelectedIndex = -1;
        if (config.Faktura.IdUslugodawcy > 0 && uslugodawcyFaktury.Count > 0)
            for (int i = 0; i < uslugodawcyFaktury.Count; i++)
                if (config.Faktura.IdUslugodawcy == uslugodawcyFaktury[i].IdUslugodawcy)
                {
                    UslugodawcyFaktury.SelectedIndex = i;
                    break;
                }

        DaneOsobyUpowaznionejDoFaktury.Text = config.Faktura.DaneOsobyDoFaktury;
        TytulFakturyTB.Text = config.Faktura.TytulFaktury;
        GrupujWypisyNaFakturze.Value = config.Faktura.GrupujWypisyNaFakturze;
        FakturaOryginalKopia.Value = config.Faktura.OryginalKopia;
        FakturaSprawdzOplaty.Value = config.Faktura.SprawdzSume;
        PodpisPodFaktury.Value = config.Faktura.PodpisPod;
        PodpisPoICzesciFaktury.Value = config.Faktura.PodpisPoI;
        PodpisPoIICzesciFaktury.Value = config.Faktura.PodpisPoII;
        PokazujIICzescFakturyGdyRownaZero.Value = config.Faktura.PokazIIZZerem;
        DrugaCzescFakturyNaOsobnejStronie.Value = config.Faktura.DrukujIINaOsobnejStronie;
        NumerujStronyFaktury.Value = config.Faktura.NumerujStrony;
        DataCzynnosciFaktury.Value = config.Faktura.DataCzynnosci;
        dataCzynnosciWPozycjiYNCB.Value = config.Faktura.DataCzynnosciWPozycji;
        CzytajCzynnoscZWypisami.Value = config.Faktura.CzytajWypisy;
        AutozapisPrzyWydruku.Value = config.Faktura.AutozapisPrzyWydruku;


        KrotkaTrescSD.Value = config.Zestawienia.KrotkaTrescSD;
        KrotkaTrescPCC.Value = config.Zestawienia.KrotkaTrescPCC;
        KrotkaTrescSDPCC.Value = config.Zestawienia.KrotkaTrescSDPCC;
        KrotkaTrescUG.Value = config.Zestawienia.KrotkaTrescUG;
        KrotkaTrescOS.Value = config.Zestawienia.KrotkaTrescOS;
        PamietajSadYN.Value = config.Zestawienia.PamietajSad;
        tylkoNumerKWwOSYN.Value = config.Zestawienia.TylkoKsiegaWieczystaWOS;
        dodajOpisDoOsobyOSYN.Value = config.Zestawienia.DodajOpisOsobyOS;
        KrotkaTrescODKW.Value = config.Zestawienia.KrotkaTrescODKW;
        KrotkaTrescGIIF.Value = config.Zestawienia.KrotkaTrescGIIF;
        SprawdzNumeryStatystyczne.Value = config.Zestawienia.SprawdzNumeryStatystyczne;
        WylaczJakWyzejWZestawieniuDoUGCBYesNo.Value = config.Zestawienia.WylaczJakWyzejWUG;
        ostrzegajBrakDanychCBYesNo.Value = config.Zestawienia.OstrzegajBrakDanychDoDeklaracji;


        // The xls folder is kept only in the label text. ToConfiguration reads the label back, so
        // whatever sets the folder has to write it into this label.
        katZestXlsLabel.Text = config.Zestawienia.FolderPlikowXls;
        // The full template paths stay in these fields, and ToConfiguration saves the fields, not
        // the labels, so the shortened label text never reaches the configuration.
        szablonZestSdXlsS = config.Zestawienia.SzablonZestSdXls;
        szablonZestPccXlsS = config.Zestawienia.SzablonZestPccXls;
        szablonZestOsXlsS = config.Zestawienia.SzablonZestOsXls;
        szablonZestGrupPccS = config.Zestawienia.SzablonZestGrupPcc;
        szablonZestGrupSdS = config.Zestawienia.SzablonZestGrupSd;
        szablonSkorowidzS = config.Zestawienia.SzablonSkorowidzRtf;
        szablonAnkietaPodsumowanieS = config.Zestawienia.SzablonAnkietaPodsumowanieRtf;
        szablonAnkietaPodsumowanie1S = config.Zestawienia.SzablonAnkietaPodsumowanie1Docx;
        szablonDepozytyS = config.Zestawienia.SzablonDepozytyRtf;
        // The label shows the part after the last backslash, for example "C:\Szablony\sd.xls"
        // becomes "sd.xls". With no backslash, LastIndexOf returns -1, the start becomes 0 and the
        // whole string is shown. A null path would throw here, so every template setting must hold
        // a string.
        szablonSDLabel.Text = szablonZestSdXlsS.Substring(szablonZestSdXlsS.LastIndexOf('\\') + 1);
        szablonPCCLabel.Text = szablonZestPccXlsS.Substring(szablonZestPccXlsS.LastIndexOf('\\') + 1);
        szablonOSLabel.Text = szablonZestOsXlsS.Substring(szablonZestOsXlsS.LastIndexOf('\\') + 1);
        szablonGrupPCCLabel.Text = szablonZestGrupPccS.Substring(szablonZestGrupPccS.LastIndexOf('\\') + 1);
        szablonGrupSDLabel.Text = szablonZestGrupSdS.Substring(szablonZestGrupSdS.LastIndexOf('\\') + 1);
        szablonSkorowidzLabel.Text = szablonSkorowidzS.Substring(szablonSkorowidzS.LastIndexOf('\\') + 1);
        szablonAnkietaPodsumowanieLabel.Text = szablonAnkietaPodsumowanieS.Substring(szablonAnkietaPodsumowanieS.LastIndexOf('\\') + 1);
        szablonAnkietaPodsumowanie1Label.Text = szablonAnkietaPodsumowanie1S.Substring(szablonAnkietaPodsumowanie1S.LastIndexOf('\\') + 1);
        szablonDepozytyLabel.Text = szablonDepozytyS.Substring(szablonDepozytyS.LastIndexOf('\\') + 1);
        stawkaSkladkiPriceTB.Value = config.Zestawienia.StawkaSkladki;
        minSkladkaPriceTB.Value = config.Zestawienia.MinSkladka;
        // The folder is matched with an exact, case-sensitive string comparison. A path that
        // differs only in letter case or by a trailing backslash falls through to the custom
        // folder case.
        if (config.Zestawienia.FolderZestawienRejNETXML ==
            Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop))
        {
            rejNetXMLFolderPulpitCheckB.Checked = true;
        }
        else if (config.Zestawienia.FolderZestawienRejNETXML ==
                 Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\RejNET Office")
        {
            rejNetXMLFolderPulpitRejnetCheckB.Checked = true;
        }
        else
        {
            // Only the custom case writes the folder into the label. In the two desktop cases the
            // label keeps its earlier text, and ToConfiguration ignores it then.
            rejNetXMLFolderWskazanyCheckB.Checked = true;
            folderRejNETXMLLabel.Text = config.Zestawienia.FolderZestawienRejNETXML;
        }

        skladkaWBilansieMiesiecznymCHB.Checked = config.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym;

        WartoscPrzedmiotuKartyTransakcji.Value = config.KartaTransakcji.WartoscPrzedmiotu;
        WalutaKartyTransakcji.Text = config.KartaTransakcji.WalutaWydrukow;
        AutomatycznePrzeliczanie.Value = config.KartaTransakcji.PrzeliczajWartoscPrzedmiotu;
        kursZInternetuComboBoxYesNo.Value = config.KartaTransakcji.PobierajKursZInternetu;
        KursEuro.Value = config.KartaTransakcji.Kurs;
        PrzypominajOKursieDnia.Value = config.KartaTransakcji.PrzypominajOKursie;
        WstawKursPoUruchomieniu.Value = config.KartaTransakcji.WstawKursPoUruchomieniu;
        LiczbaDniDoWystawieniaKartyTransakcji.Value = config.KartaTransakcji.Dni;
        DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Value = config.KartaTransakcji.DodajTresc;
        SprawdzWystawienieKartTransakcji.Value = config.KartaTransakcji.Sprawdz;
        CzasSprawdzaniaNumTextBox.Value = config.KartaTransakcji.SprawdzDni;

        importDanych.Value = config.KartaTransakcji.ImportDanych;
        wstawiajKodyDoUwagCBTN.Value = config.KartaTransakcji.NoweKodyDoUwag;

        tylkoGiif2.Value = config.KartaTransakcji.TylkoGiif2;
        // The combo box is set through SelectedValue, and ToConfiguration reads SelectedValue
        // back, so the stored value has to match a value member of its items.
        giff2Rest.SelectedValue = config.KartaTransakcji.MFRestUrlTyp;
        frazyUlicaT.Text = config.AutoOpis.Ulica;
        frazyNrDomuT.Text = config.AutoOpis.NrDomu;
        frazyNrLokaluT.Text = config.AutoOpis.NrLokalu;
        frazyMiejscowoscT.Text = config.AutoOpis.Miejscowosc;
        frazyPeselT.Text = config.AutoOpis.Pesel;
        frazyNipT.Text = config.AutoOpis.Nip;
        frazyRegonT.Text = config.AutoOpis.Regon;
        frazyNrDowoduT.Text = config.AutoOpis.NrDowodu;
        frazyNrKsieWieT.Text = config.AutoOpis.NrKsiegiWieczystej;
        AutoCHB.Checked = config.AutoOpis.Auto;
        AutoPusteCHB.Checked = config.AutoOpis.Autopuste;
        TylkoPusteCHB.Checked = config.AutoOpis.TylkoPuste;
        // The warning levels are edited as text; ToConfiguration keeps the stored level when the
        // text is empty or not a whole number.
        poziomKrytycznyTB.Text = config.poziomKrytyczny.ToString();
        poziomSredniTB.Text = config.poziomSredni.ToString();
        kalendarzEnableCHB.Checked = config.Kalendarz.Enable;
        finanseEnableCHB.Checked = config.Finanse.Enable;

        // Unlike the provider lookups, the selection is not cleared first. A rate id that is not
        // in the list, or an id of 0 or below, leaves whatever was selected before, and
        // ToConfiguration will store that item's id.
        if (config.IdStawkiPodatkuOplatyNotarialnej > 0 && stawkaWynagNotDefCB.DataSource != null &&
            ((List<PodatekStawkiDane>)stawkaWynagNotDefCB.DataSource).Count > 0)
        {
            List<PodatekStawkiDane> psd = (List<PodatekStawkiDane>)stawkaWynagNotDefCB.DataSource;
            for (int i = 0; i < psd.Count; i++)
            {
                if (config.IdStawkiPodatkuOplatyNotarialnej == psd[i].IdStawki)
                {
                    stawkaWynagNotDefCB.SelectedIndex = i;
                    break;
                }
            }
        }

        // Same lookup for the default VAT rate on invoices, with the same behaviour when no rate
        // matches: the previous selection stays.
        if (config.Faktura.IdStawkiPodatkuVat > 0 && stawkaVatFVATDefCB.DataSource != null &&
            ((List<PodatekStawkiDane>)stawkaVatFVATDefCB.DataSource).Count > 0)
        {
            List<PodatekStawkiDane> psd = (List<PodatekStawkiDane>)stawkaVatFVATDefCB.DataSource;
            for (int i = 0; i < psd.Count; i++)
            {
                if (config.Faktura.IdStawkiPodatkuVat == psd[i].IdStawki)
                {
                    stawkaVatFVATDefCB.SelectedIndex = i;
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Writes the controls back into the shared RepertoriumConfiguration2.Repertorium object. Any
    /// cast failure part way through leaves the settings before it already changed.
    /// </summary>
    private void ToConfiguration()
    {
        // Settings are written in place on the shared object, so other code that reads it sees
        // each change as soon as it is assigned, before this method ends.
        Repertorium config = RepertoriumConfiguration2.Repertorium;
        // The selected position is used directly as an index into uslugodawcy, so the combo box
        // must list the same providers in the same order.
        if (notariuszDomyslnyCB.SelectedIndex >= 0)
            config.IdDomyslnegoUslugodawcy = uslugodawcy![notariuszDomyslnyCB.SelectedIndex].IdUslugodawcy;

        config.PrzelaczWidok = PrzelaczWidok.Value;
        config.PierwszaStronaIdx = PierwszaStronaCB.SelectedIndex;
        config.PodsumowanieOplatMiesiecznieWRepA = podsOplatMiesWrepA_CBYN.Value;
        config.PodsumowanieOplatWRepA = podsOplatWrepA_CBYN.Value;
        config.PokazDaneSzczegoloweOsobWRepA = szczegoluOsobWrepA_CBYN.Value;
        // An empty field and any value below 1 both store page 1. For example, 0 or -3 becomes 1,
        // and 12 stays 12.
        if (StronaRepertoriumA.Text == "")
            config.StronaRepertoriumA = 1;
        else
        {
            int val = StronaRepertoriumA.Value;
            if (val < 1) config.StronaRepertoriumA = 1;
            else config.StronaRepertoriumA = val;
        }

        config.PamietajStrone = PamietajNumerStronyCheckBox.Checked;
        config.WstawZero = WstawZero.Value;
        config.DrukZeroWRep = DrukZeroWRepCBYN.Value;
        config.DrukRepNa1SrtonieA3 = repAonOnePageCBYN.Value;
        config.NumerujParagrafyAKT2003 = NumerujParagrafyAKT2003.Value;
        config.DodajNapisAktNotarialny = PokazAktNotarialny.Value;

        config.CzyscOczekujace = CzyscOczekujace.Value;
        config.CzyscOczekujaceDni = CzyscCzynnosciDniNumBox.Value;
        // Position 0 or no selection both store 0, the value FromConfiguration turns back into
        // position 0.
        if (statystykaWypisowCB.SelectedIndex <= 0)
        {
            config.KlasyfikujWypisy  = 0;
        }
        else
        {
            // The selected item is cast to Rodzaj and its Numer to int, so the items of this combo
            // box must be of that type.
            config.KlasyfikujWypisy = (int)((FENLETEC.Classes.FluNH.Entities.Rodzaj)statystykaWypisowCB.SelectedItem).Numer;
        }
        
        config.SortujDodawanieCzynnosci = SortowanieComboBoxYesNo.Value;
        config.AktyDoZaznaczenia = TBstatJakoAkt.Text;

        config.NotariuszWRepA = NotariuszWRepAComboBoxYesNo2.Value;
        config.NotariuszWDodCzy = NotariuszWDodCzyCBYN.Value;
        config.ZastepcaNotWRepA = ZastepcaNotWRepACBYN.Value;
        config.ZastepcaNotWDodCzy = ZastepcaNotWDodCzyCBYN.Value;
        config.AutoUwagiOS = autoOSCBYN.Value;
        config.RemarksTextOS = textOS;

        config.OplatyZaWpisRejestruSpadkowegoText = oplataRSTextTB.Text;
        config.WstawOplatyZaWpisRejestruSpadkowego = oplataRSWuwagachCHB.Checked;
        config.OplataZaWpisRejestruSpadkowego = oplataRSDefaultPTB.Value;

        config.OplatyZaWpisCrewanText = oplataCrewanTextTB.Text;
        config.WstawOplatyZaWpisCrewan = oplataCrewanWuwagachCHB.Checked;
        config.OplataZaWpisCrewan = oplataCrewanDefaultPTB.Value;

        // Both font sizes are stored as float through Convert.ToSingle.
        config.RepACzcionkaRozmiarNaglowek = Convert.ToSingle(repASizeNaglowekPTB.Value);
        config.RepACzcionkaRozmiarTekst = Convert.ToSingle(repASizeTextPTB.Value);
        // Only the text size is assigned back into its control after conversion; the header size
        // control is left as it was.
        repASizeTextPTB.Value = config.RepACzcionkaRozmiarTekst;

        // With no rate selected, the stored rate id is left unchanged.
        if (stawkaWynagNotDefCB.SelectedIndex > -1)
            config.IdStawkiPodatkuOplatyNotarialnej = ((PodatekStawkiDane)stawkaWynagNotDefCB.SelectedItem).IdStawki;

        config.NrAktuWRepA = NrAktuWRepACBYN.Value;

        config.Wypisy.Oplata = OplataZaWypis.Value;
        config.Wypisy.Grupuj = GrupujWypisy.Value;
        config.Wypisy.PokazLiczbeStron = PokazLiczbeStron.Value;
        config.Wypisy.CzytajZAktu = CzytajZAktu.Value;
        // The selected item is cast straight to NumeracjaStronType, the same value
        // FromConfiguration put into SelectedItem.
        config.NumeracjaStron = (NumeracjaStronType)stylNumerowaniaCB.SelectedItem;

        // Same position-to-id rule as the default provider: the combo box order must match
        // uslugodawcyFaktury, and no selection keeps the stored id.
        if (UslugodawcyFaktury.SelectedIndex >= 0)
            config.Faktura.IdUslugodawcy = uslugodawcyFaktury![UslugodawcyFaktury.SelectedIndex].IdUslugodawcy;
        if (stawkaVatFVATDefCB.SelectedIndex > -1)
            config.Faktura.IdStawkiPodatkuVat = ((PodatekStawkiDane)stawkaVatFVATDefCB.SelectedItem).IdStawki;
        config.Faktura.DaneOsobyDoFaktury = DaneOsobyUpowaznionejDoFaktury.Text;
        config.Faktura.TytulFaktury = TytulFakturyTB.Text;
        config.Faktura.GrupujWypisyNaFakturze = GrupujWypisyNaFakturze.Value;
        config.Faktura.OryginalKopia = FakturaOryginalKopia.Value;
        config.Faktura.SprawdzSume = FakturaSprawdzOplaty.Value;
        config.Faktura.PodpisPod = PodpisPodFaktury.Value;
        config.Faktura.PodpisPoI = PodpisPoICzesciFaktury.Value;
        config.Faktura.PodpisPoII = PodpisPoIICzesciFaktury.Value;
        config.Faktura.PokazIIZZerem = PokazujIICzescFakturyGdyRownaZero.Value;
        config.Faktura.DrukujIINaOsobnejStronie = DrugaCzescFakturyNaOsobnejStronie.Value;
        config.Faktura.NumerujStrony = NumerujStronyFaktury.Value;
        config.Faktura.DataCzynnosci = DataCzynnosciFaktury.Value;
        config.Faktura.DataCzynnosciWPozycji = dataCzynnosciWPozycjiYNCB.Value;
        config.Faktura.CzytajWypisy = CzytajCzynnoscZWypisami.Value;
        config.Faktura.AutozapisPrzyWydruku = AutozapisPrzyWydruku.Value;

        config.Zestawienia.KrotkaTrescSD = KrotkaTrescSD.Value;
        config.Zestawienia.KrotkaTrescPCC = KrotkaTrescPCC.Value;
        config.Zestawienia.KrotkaTrescSDPCC = KrotkaTrescSDPCC.Value;
        config.Zestawienia.KrotkaTrescUG = KrotkaTrescUG.Value;
        config.Zestawienia.KrotkaTrescOS = KrotkaTrescOS.Value;
        config.Zestawienia.TylkoKsiegaWieczystaWOS = tylkoNumerKWwOSYN.Value;
        config.Zestawienia.DodajOpisOsobyOS = dodajOpisDoOsobyOSYN.Value;
        config.Zestawienia.PamietajSad = PamietajSadYN.Value;
        config.Zestawienia.KrotkaTrescODKW = KrotkaTrescODKW.Value;
        config.Zestawienia.KrotkaTrescGIIF = KrotkaTrescGIIF.Value;
        config.Zestawienia.SprawdzNumeryStatystyczne = SprawdzNumeryStatystyczne.Value;
        config.Zestawienia.WylaczJakWyzejWUG = WylaczJakWyzejWZestawieniuDoUGCBYesNo.Value;
        config.Zestawienia.OstrzegajBrakDanychDoDeklaracji = ostrzegajBrakDanychCBYesNo.Value;

        config.Zestawienia.FolderPlikowXls = katZestXlsLabel.Text;
        config.Zestawienia.SzablonZestSdXls = szablonZestSdXlsS;
        config.Zestawienia.SzablonZestPccXls = szablonZestPccXlsS;
        config.Zestawienia.SzablonZestOsXls = szablonZestOsXlsS;
        config.Zestawienia.SzablonZestGrupSd = szablonZestGrupSdS;
        config.Zestawienia.SzablonZestGrupPcc = szablonZestGrupPccS;
        config.Zestawienia.SzablonSkorowidzRtf = szablonSkorowidzS;
        config.Zestawienia.SzablonAnkietaPodsumowanieRtf = szablonAnkietaPodsumowanieS;
        config.Zestawienia.SzablonAnkietaPodsumowanie1Docx = szablonAnkietaPodsumowanie1S;

        config.Zestawienia.SzablonDepozytyRtf = szablonDepozytyS;
        config.Zestawienia.StawkaSkladki = stawkaSkladkiPriceTB.Value;
        config.Zestawienia.MinSkladka = minSkladkaPriceTB.Value;
        // The checks run in order: desktop, then the RejNET Office folder on the desktop, then the
        // custom label. If more than one box is checked, the first one wins.
        if (rejNetXMLFolderPulpitCheckB.Checked)
        {
            config.Zestawienia.FolderZestawienRejNETXML =
                Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
        }
        else if (rejNetXMLFolderPulpitRejnetCheckB.Checked)
        {
            config.Zestawienia.FolderZestawienRejNETXML =
                Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\RejNET Office";
            // Only the RejNET Office option creates its folder when it is missing. The custom
            // folder is stored as typed, without a check. An IO failure here throws after the
            // settings before it were already written.
            if (!Directory.Exists(config.Zestawienia.FolderZestawienRejNETXML))
                Directory.CreateDirectory(config.Zestawienia.FolderZestawienRejNETXML);
        }
        else
        {
            config.Zestawienia.FolderZestawienRejNETXML = folderRejNETXMLLabel.Text;
        }

        config.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym = skladkaWBilansieMiesiecznymCHB.Checked;

        config.KartaTransakcji.WartoscPrzedmiotu = WartoscPrzedmiotuKartyTransakcji.Value;
        config.KartaTransakcji.WalutaWydrukow = WalutaKartyTransakcji.Text;
        config.KartaTransakcji.PrzeliczajWartoscPrzedmiotu = AutomatycznePrzeliczanie.Value;
        config.KartaTransakcji.PobierajKursZInternetu = kursZInternetuComboBoxYesNo.Value;
        config.KartaTransakcji.Kurs = KursEuro.Value;
        config.KartaTransakcji.PrzypominajOKursie = PrzypominajOKursieDnia.Value;
        config.KartaTransakcji.WstawKursPoUruchomieniu = WstawKursPoUruchomieniu.Value;
        config.KartaTransakcji.Dni = LiczbaDniDoWystawieniaKartyTransakcji.Value;
        config.KartaTransakcji.DodajTresc = DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Value;
        config.KartaTransakcji.Sprawdz = SprawdzWystawienieKartTransakcji.Value;
        config.KartaTransakcji.SprawdzDni = CzasSprawdzaniaNumTextBox.Value;
        config.KartaTransakcji.ImportDanych = importDanych.Value;
        config.KartaTransakcji.NoweKodyDoUwag = wstawiajKodyDoUwagCBTN.Value;
        config.KartaTransakcji.TylkoGiif2 = tylkoGiif2.Value;
        config.KartaTransakcji.MFRestUrlTyp = giff2Rest.SelectedValue;

        // Each phrase text goes through SlowaParse into its lowercase field, while
        // FromConfiguration reads the capitalised properties. A maintainer changing one side has
        // to keep both in step.
        config.AutoOpis.ulica = config.AutoOpis.SlowaParse(frazyUlicaT.Text);
        config.AutoOpis.nrDomu = config.AutoOpis.SlowaParse(frazyNrDomuT.Text);
        config.AutoOpis.nrLokalu = config.AutoOpis.SlowaParse(frazyNrLokaluT.Text);
        config.AutoOpis.miejscowosc = config.AutoOpis.SlowaParse(frazyMiejscowoscT.Text);
        config.AutoOpis.pesel = config.AutoOpis.SlowaParse(frazyPeselT.Text);
        config.AutoOpis.nip = config.AutoOpis.SlowaParse(frazyNipT.Text);
        config.AutoOpis.regon = config.AutoOpis.SlowaParse(frazyRegonT.Text);
        config.AutoOpis.nrDowodu = config.AutoOpis.SlowaParse(frazyNrDowoduT.Text);
        config.AutoOpis.nrKsiegiWieczystej = config.AutoOpis.SlowaParse(frazyNrKsieWieT.Text);
        config.AutoOpis.Auto = AutoCHB.Checked;
        config.AutoOpis.Autopuste = AutoPusteCHB.Checked;
        config.AutoOpis.TylkoPuste = TylkoPusteCHB.Checked;
        // Empty or non-numeric text, or a value outside the int range, keeps the stored level.
        if (int.TryParse(poziomKrytycznyTB.Text, out int poziom))
            config.PoziomKrytyczny = poziom;
        // The poziom variable is reused. A failed TryParse sets it to 0, but nothing is assigned
        // in that case.
        if (int.TryParse(poziomSredniTB.Text, out poziom))
            config.PoziomSredni = poziom;
        config.Kalendarz.Enable = kalendarzEnableCHB.Checked;
        config.Finanse.Enable = finanseEnableCHB.Checked;
    }

    /// <summary>
    /// Exposes the path text exactly as typed, with no trimming or check.
    /// </summary>
    public string Path => pathTextBox.Text;

    /// <summary>
    /// Gives "1" when the checkbox is checked and "0" otherwise, as a string for callers that
    /// expect that form.
    /// </summary>
    public string OldBDI => chBoxNoBazaImport.Checked ? "1" : "0";

    /// <summary>
    /// Runs InitializeUslugodawcy each time the provider edit panel raises this event.
    /// FromConfiguration and ToConfiguration both index into the provider lists, so they rely on
    /// those lists being current.
    /// </summary>
    private void UslugodawcaEditListDxPanel_OnUlsugodawcyChanged(object? sender, EventArgs e)
    {
        InitializeUslugodawcy();
    }
}
