/*
 * Defines the main program's settings tree as plain classes with public get/set properties and
 * parameterless constructors, the shape XmlSerializer reads and writes. The root Repertorium owns
 * the nested groups, and each group's initializer builds it with its defaults. A stored file may
 * carry nulls or out-of-range numbers, so Repertorium.SprawdzWymagane replaces null groups with
 * fresh default objects and clamps values, then calls the plugin group's own SprawdzWymagane.
 * OpisParser keeps its phrase lists in memory but stores each one as a single semicolon-separated
 * string. Zestawienia resolves report template paths against a folder next to the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// XmlSerializer stores these values by member name. Renaming or removing a member means
    /// existing settings files holding the old name no longer deserialize. Repertorium uses
    /// Arabskie as its default.
    /// </summary>
    public enum NumeracjaStronType
    {
        Arabskie,
        RepertoriumPozycja,
        StronyTabelaczki,
        wgIndeksuArkusza
    }

    /// <summary>Ustawienia programu głównego.</summary>
    public class Repertorium
    {
        public string AktyDoZaznaczenia { get; set; } = "";
        public OpisParser AutoOpis { get; set; } = new OpisParser();
        public bool AutoUwagiOS { get; set; }
        public bool CzyscOczekujace { get; set; }
        public int CzyscOczekujaceDni { get; set; } = 30;
        public bool DodajNapisAktNotarialny { get; set; } = true;
        public bool DrukZeroWRep { get; set; }
        public bool DrukRepNa1SrtonieA3 { get; set; }
        public Faktura Faktura { get; set; } = new Faktura();
        public Finanse Finanse { get; set; } = new Finanse();
        public Kalendarz Kalendarz { get; set; } = new Kalendarz();
        public long IdDomyslnegoUslugodawcy { get; set; }
        public int IdStawkiPodatkuOplatyNotarialnej { get; set; }
        public KartaTransakcji KartaTransakcji { get; set; } = new KartaTransakcji();
        public int KlasyfikujWypisy { get; set; }
        public Marginesy MarginesyRepA { get; set; } = new Marginesy();
        public Marginesy MarginesyRepB { get; set; } = new Marginesy();
        public bool NotariuszWDodCzy { get; set; } = true;
        public bool NotariuszWRepA { get; set; } = true;
        public bool NrAktuWRepA { get; set; }
        public NumeracjaStronType NumeracjaStron { get; set; } = NumeracjaStronType.Arabskie;
        public bool NumerujParagrafyAKT { get; set; }
        public bool NumerujParagrafyAKT2003 { get; set; }
        public double OplataZaWpisCrewan { get; set; }
        public double OplataZaWpisRejestruSpadkowego { get; set; }
        public string OplatyZaWpisCrewanText { get; set; } = "";
        public string OplatyZaWpisRejestruSpadkowegoText { get; set; } = "";
        public bool WstawOplatyZaWpisCrewan { get; set; }
        public bool WstawOplatyZaWpisRejestruSpadkowego { get; set; }
        public bool PamietajStrone { get; set; }
        public bool PierwszaPusta { get; set; }
        public int PierwszaStronaIdx { get; set; }
        public bool PierwszaTytulowa { get; set; }
        public Plugins.Plugins Plugins { get; set; } = new Plugins.Plugins();
        public bool PodsumowanieOplatMiesiecznieWRepA { get; set; }
        public bool PodsumowanieOplatWRepA { get; set; }
        public bool PokazDaneSzczegoloweOsobWRepA { get; set; }
        /// <summary>Próg oceny ryzyka ankiety uznawany za krytyczny.</summary>
        public int PoziomKrytyczny { get; set; } = 70;
        /// <summary>Próg oceny ryzyka ankiety, poniżej którego ryzyko jest niskie.</summary>
        public int PoziomSredni { get; set; } = 30;
        /// <summary>
        /// Lower-case, read-only aliases of the two thresholds. XmlIgnore keeps them out of the
        /// file, so each value is stored only once, under its upper-case name.
        /// </summary>
        [XmlIgnore] public int poziomKrytyczny { get { return PoziomKrytyczny; } }
        [XmlIgnore] public int poziomSredni { get { return PoziomSredni; } }
        public bool PrzelaczWidok { get; set; }
        public string RemarksTextOS { get; set; } = "";
        public double RepACzcionkaRozmiarNaglowek { get; set; } = 7;
        public double RepACzcionkaRozmiarTekst { get; set; } = 7;
        public bool SortujDodawanieCzynnosci { get; set; }
        public int StronaRepertoriumA { get; set; } = 1;
        public bool WstawZero { get; set; }
        public Wypisy Wypisy { get; set; } = new Wypisy();
        public bool ZastepcaNotWDodCzy { get; set; } = true;
        public bool ZastepcaNotWRepA { get; set; } = true;
        public Zestawienia Zestawienia { get; set; } = new Zestawienia();

        /// <summary>Uzupełnia brakujące lub błędne wartości wymagane domyślnymi.</summary>
        public void SprawdzWymagane()
        {
            // A nested group is replaced only when it is null. A non-null group keeps every value
            // it holds, including any odd ones inside it; apart from KartaTransakcji's address, no
            // inner values are repaired here.
            if (AutoOpis == null) AutoOpis = new OpisParser();
            if (Faktura == null) Faktura = new Faktura();
            if (Finanse == null) Finanse = new Finanse();
            if (Kalendarz == null) Kalendarz = new Kalendarz();
            if (KartaTransakcji == null) KartaTransakcji = new KartaTransakcji();
            // A blank address is refilled from a throwaway new KartaTransakcji, so the default
            // text lives only in that class's initializer. This step must follow the null check
            // above, which guarantees KartaTransakcji exists.
            if (string.IsNullOrEmpty(KartaTransakcji.AdresNBP)) KartaTransakcji.AdresNBP = new KartaTransakcji().AdresNBP;
            if (MarginesyRepA == null) MarginesyRepA = new Marginesy();
            if (MarginesyRepB == null) MarginesyRepB = new Marginesy();
            if (Plugins == null) Plugins = new Plugins.Plugins();
            if (Wypisy == null) Wypisy = new Wypisy();
            if (Zestawienia == null) Zestawienia = new Zestawienia();
            // Keeps the page number at 1 or more, so 0 or -5 both become 1.
            if (StronaRepertoriumA < 1) StronaRepertoriumA = 1;
            // Stops the medium threshold from exceeding the critical one. With PoziomSredni 80 and
            // PoziomKrytyczny 70, PoziomSredni becomes 70. Equal values are left alone, and the
            // critical threshold itself is never changed.
            if (PoziomSredni > PoziomKrytyczny) PoziomSredni = PoziomKrytyczny;
            // A negative day count becomes 0, and 0 itself is kept.
            if (CzyscOczekujaceDni < 0) CzyscOczekujaceDni = 0;
            // Font sizes of zero or below fall back to 7, the same value the initializers use.
            // Positive sizes pass unchanged however large they are.
            if (RepACzcionkaRozmiarNaglowek <= 0) RepACzcionkaRozmiarNaglowek = 7;
            if (RepACzcionkaRozmiarTekst <= 0) RepACzcionkaRozmiarTekst = 7;
            // Plugin repair is delegated last. It depends on the null check above, because a null
            // Plugins would make this call throw NullReferenceException.
            Plugins.SprawdzWymagane();
        }
    }

    /// <summary>
    /// Frazy, po których odczytuje się dane osoby z opisu (nowy obiekt ma frazy domyślne).
    /// W pliku ustawień każda lista jest zapisana jako tekst z frazami oddzielonymi średnikiem.
    /// </summary>
    public class OpisParser
    {
        public bool Auto { get; set; }
        public bool Autopuste { get; set; }
        public bool TylkoPuste { get; set; } = true;

        /// <summary>
        /// In-memory phrase lists, excluded from XML. Each list is saved through the matching
        /// string property below, whose XML element name reuses the list's lower-case name.
        /// </summary>
        [XmlIgnore] public List<string> ulica { get; set; }
        [XmlIgnore] public List<string> nrDomu { get; set; }
        [XmlIgnore] public List<string> nrLokalu { get; set; }
        [XmlIgnore] public List<string> miejscowosc { get; set; }
        [XmlIgnore] public List<string> nip { get; set; }
        [XmlIgnore] public List<string> pesel { get; set; }
        [XmlIgnore] public List<string> regon { get; set; }
        [XmlIgnore] public List<string> nrDowodu { get; set; }
        [XmlIgnore] public List<string> nrKsiegiWieczystej { get; set; }

        /// <summary>
        /// Fills every list with default phrases. XmlSerializer runs this constructor before it
        /// applies elements, so a file missing an element keeps these defaults. An element present
        /// but empty replaces the defaults with an empty list.
        /// </summary>
        public OpisParser()
        {
            ulica = SlowaParse("ul.;ulica;przy ulicy");
            nrDomu = SlowaParse("nr;numer domu");
            nrLokalu = SlowaParse("m.;lok.;lokal");
            miejscowosc = SlowaParse("zamieszkały w;zamieszkała w;zam.");
            nip = SlowaParse("NIP");
            pesel = SlowaParse("PESEL");
            regon = SlowaParse("REGON");
            nrDowodu = SlowaParse("dowód osobisty;legitymujący się dowodem osobistym;legitymująca się dowodem osobistym");
            nrKsiegiWieczystej = SlowaParse("KW;księga wieczysta;księgi wieczystej");
        }

        /// <summary>
        /// The getter joins the list and the setter reparses it, so a round trip normalises the
        /// text: "ul. ; ulica;" is written back as "ul.;ulica". A phrase that itself contains a
        /// semicolon cannot survive, because it is split on read.
        /// </summary>
        [XmlElement("ulica")] public string Ulica { get { return SlowaJoin(ulica); } set { ulica = SlowaParse(value); } }
        [XmlElement("nrDomu")] public string NrDomu { get { return SlowaJoin(nrDomu); } set { nrDomu = SlowaParse(value); } }
        [XmlElement("nrLokalu")] public string NrLokalu { get { return SlowaJoin(nrLokalu); } set { nrLokalu = SlowaParse(value); } }
        [XmlElement("miejscowosc")] public string Miejscowosc { get { return SlowaJoin(miejscowosc); } set { miejscowosc = SlowaParse(value); } }
        [XmlElement("nip")] public string Nip { get { return SlowaJoin(nip); } set { nip = SlowaParse(value); } }
        [XmlElement("pesel")] public string Pesel { get { return SlowaJoin(pesel); } set { pesel = SlowaParse(value); } }
        [XmlElement("regon")] public string Regon { get { return SlowaJoin(regon); } set { regon = SlowaParse(value); } }
        [XmlElement("nrDowodu")] public string NrDowodu { get { return SlowaJoin(nrDowodu); } set { nrDowodu = SlowaParse(value); } }
        [XmlElement("nrKsiegiWieczystej")] public string NrKsiegiWieczystej { get { return SlowaJoin(nrKsiegiWieczystej); } set { nrKsiegiWieczystej = SlowaParse(value); } }

        /// <summary>Dzieli tekst frazy oddzielone średnikiem na listę.</summary>
        public List<string> SlowaParse(string text)
        {
            // Null is treated as empty text and returns an empty list. RemoveEmptyEntries drops
            // only zero-length pieces, so the Trim and length filter also remove pieces made only
            // of spaces: " NIP ; ;PESEL" gives ["NIP", "PESEL"]. Duplicates and letter case are
            // kept as written.
            return (text ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
        }

        public static string SlowaJoin(List<string> slowa)
        {
            // Joins with a bare semicolon and no spaces. A null list gives an empty string, which
            // SlowaParse turns back into an empty list, not into the defaults.
            return slowa == null ? "" : string.Join(";", slowa);
        }
    }

    public class Faktura
    {
        public bool AutozapisPrzyWydruku { get; set; }
        public bool CzytajWypisy { get; set; } = true;
        public string DaneOsobyDoFaktury { get; set; } = "";
        public bool DataCzynnosci { get; set; } = true;
        public bool DataCzynnosciWPozycji { get; set; }
        public bool DrukujIINaOsobnejStronie { get; set; }
        /// <summary>
        /// Oryginal, Kopia and Duplikat are checked together by SprawdzWymagane, which ensures at
        /// least one of them ends up set.
        /// </summary>
        public bool Oryginal { get; set; } = true;
        public bool Kopia { get; set; } = true;
        public bool Duplikat { get; set; }
        public bool GrupujWypisyNaFakturze { get; set; }
        public int IdStawkiPodatkuVat { get; set; }
        public long IdUslugodawcy { get; set; }
        public bool NumerujStrony { get; set; }
        public bool OryginalKopia { get; set; } = true;
        public bool PodpisPoI { get; set; } = true;
        public bool PodpisPoII { get; set; }
        public bool PodpisPod { get; set; }
        public bool PokazIIZZerem { get; set; }
        public bool SprawdzSume { get; set; } = true;
        public string TytulFaktury { get; set; } = "Faktura";

        public void SprawdzWymagane()
        {
            // A null, empty or whitespace-only title reverts to the default title.
            if (string.IsNullOrWhiteSpace(TytulFaktury)) TytulFaktury = "Faktura";
            if (DaneOsobyDoFaktury == null) DaneOsobyDoFaktury = "";
            // When all three flags are off, only Oryginal is switched back on, so
            // false/false/false becomes true/false/false. A combination with only Kopia set is
            // kept as it is.
            if (!Oryginal && !Kopia && !Duplikat) Oryginal = true;
        }
    }

    public class Finanse
    {
        public bool Enable { get; set; } = true;
    }

    public class Kalendarz
    {
        public bool Enable { get; set; } = true;
    }

    /// <summary>
    /// Every value here starts from its initializer. Of these, only AdresNBP is restored by
    /// Repertorium.SprawdzWymagane, and only when it is blank.
    /// </summary>
    public class KartaTransakcji
    {
        /// <summary>Adres usługi kursów walut NBP (na tym komputerze lokalna usługa).</summary>
        public string AdresNBP { get; set; } = "http://127.0.0.1:8189/api/";
        public int Dni { get; set; } = 7;
        public bool DodajTresc { get; set; }
        public bool ImportDanych { get; set; } = true;
        public double Kurs { get; set; } = 4.3;
        /// <summary>0: GIIF test, 1: GIIF production, 2: local address (GiifRestUrlLokalny).</summary>
        public int MFRestUrlTyp { get; set; }
        public string GiifRestUrlLokalny { get; set; } = "http://127.0.0.1:8190";
        /// <summary>Serwer poczty wysyłającej pliki GIIF.</summary>
        public string SerwerSmtp { get; set; } = "127.0.0.1";
        public int PortSmtp { get; set; } = 2525;
        public bool NoweKodyDoUwag { get; set; }
        public bool PobierajKursZInternetu { get; set; }
        public bool PrzeliczajWartoscPrzedmiotu { get; set; } = true;
        public bool PrzypominajOKursie { get; set; }
        public bool Sprawdz { get; set; } = true;
        public int SprawdzDni { get; set; } = 30;
        public bool TylkoGiif2 { get; set; }
        public string WalutaWydrukow { get; set; } = "EUR";
        public double WartoscPrzedmiotu { get; set; } = 15000;
        public bool WstawKursPoUruchomieniu { get; set; }
    }

    /// <summary>Marginesy wydruku w setnych cala.</summary>
    public class Marginesy
    {
        /// <summary>
        /// Each default of 40 hundredths equals 0.4 inch on every side.
        /// </summary>
        public int Lewy { get; set; } = 40;
        public int Prawy { get; set; } = 40;
        public int Gorny { get; set; } = 40;
        public int Dolny { get; set; } = 40;

        public Marginesy() { }

        /// <summary>
        /// Parameters run top, bottom, left, right, which differs from the order in which the
        /// properties are declared. Passing values in declaration order would swap the top and
        /// bottom margins with the side margins.
        /// </summary>
        public Marginesy(int gorny, int dolny, int lewy, int prawy)
        {
            Gorny = gorny;
            Dolny = dolny;
            Lewy = lewy;
            Prawy = prawy;
        }
    }

    /// <summary>
    /// Opis and Potwierdzenie texts form ten matching pairs, one pair per suffix such as Geodezja,
    /// Gmina or KRUS. Only the Opis side has non-empty defaults, apart from OpisINNE.
    /// </summary>
    public class Wypisy
    {
        public bool CzytajZAktu { get; set; } = true;
        public bool Grupuj { get; set; }
        public double Oplata { get; set; } = 6;
        public bool PokazLiczbeStron { get; set; }
        public string OpisGeodezja { get; set; } = "do geodezji";
        public string OpisGmina { get; set; } = "do gminy";
        public string OpisINNE { get; set; } = "";
        public string OpisKRUS { get; set; } = "do KRUS";
        public string OpisKlient { get; set; } = "dla stron";
        public string OpisKsiegi { get; set; } = "do sądu wieczystoksięgowego";
        public string OpisMinisterstwo { get; set; } = "do ministerstwa";
        public string OpisRolnictwo { get; set; } = "do KOWR";
        public string OpisSkarbowy { get; set; } = "do urzędu skarbowego";
        public string OpisSpoldzielnia { get; set; } = "do spółdzielni";
        public string PotwierdzenieGeodezja { get; set; } = "";
        public string PotwierdzenieGmina { get; set; } = "";
        public string PotwierdzenieINNE { get; set; } = "";
        public string PotwierdzenieKRUS { get; set; } = "";
        public string PotwierdzenieKlient { get; set; } = "";
        public string PotwierdzenieKsiegi { get; set; } = "";
        public string PotwierdzenieMinisterstwo { get; set; } = "";
        public string PotwierdzenieRolnictwo { get; set; } = "";
        public string PotwierdzenieSkarbowy { get; set; } = "";
        public string PotwierdzenieSpoldzielnia { get; set; } = "";
    }

    /// <summary>
    /// Template paths start empty. WczytajDomyslneSzablonyWydrukuDoPliku fills them with files from
    /// FolderSzablonow. Nothing in Repertorium.SprawdzWymagane touches this group beyond replacing
    /// it when null.
    /// </summary>
    public class Zestawienia
    {
        public bool DodajOpisOsobyOS { get; set; }
        public string FolderPlikowXls { get; set; } = "";
        public string FolderZestawienRejNETXML { get; set; } = "";
        public long IdDefPoborcaODKW { get; set; }
        public long IdDefPoborcaOS { get; set; }
        public long IdDefPoborcaPCC { get; set; }
        public long IdDefPoborcaSD { get; set; }
        public long IdDefPoborcaUG { get; set; }
        public long IdPamietanySad { get; set; }
        public bool KrotkaTrescGIIF { get; set; }
        public bool KrotkaTrescODKW { get; set; }
        public bool KrotkaTrescOS { get; set; }
        public bool KrotkaTrescPCC { get; set; }
        public bool KrotkaTrescSD { get; set; }
        public bool KrotkaTrescSDPCC { get; set; }
        public bool KrotkaTrescUG { get; set; }
        public double MinSkladka { get; set; }
        public bool OstrzegajBrakDanychDoDeklaracji { get; set; } = true;
        public bool PamietajSad { get; set; }
        public bool SkladkaNotarialnaWBilansieMiesiecznym { get; set; }
        public bool SprawdzNumeryStatystyczne { get; set; } = true;
        public double StawkaSkladki { get; set; }
        public string SzablonAnkietaPodsumowanie1Docx { get; set; } = "";
        public string SzablonAnkietaPodsumowanieRtf { get; set; } = "";
        public string SzablonDepozytyRtf { get; set; } = "";
        public string SzablonSkorowidzRtf { get; set; } = "";
        public string SzablonZestGrupPcc { get; set; } = "";
        public string SzablonZestGrupSd { get; set; } = "";
        public string SzablonZestOsXls { get; set; } = "";
        public string SzablonZestPccXls { get; set; } = "";
        public string SzablonZestSdXls { get; set; } = "";
        public bool TylkoKsiegaWieczystaWOS { get; set; }
        public bool WylaczJakWyzejWUG { get; set; }
        /// <summary>Adres bramki e-Deklaracji (usługa sendDocument/requestUPO).</summary>
        public string AdresBramkiEDeklaracji { get; set; } = "http://127.0.0.1:8095/uslugi/dokumenty/";

        /// <summary>Katalog domyślnych szablonów wydruków: szablony_wydruku obok programu.</summary>
        public static string FolderSzablonow
        {
            // Computed on every read from the directory of the assembly that defines Zestawienia,
            // so it follows wherever that assembly is loaded from. An assembly in folder D gives
            // D\szablony_wydruku.
            get { return Path.Combine(Path.GetDirectoryName(typeof(Zestawienia).Assembly.Location), "szablony_wydruku"); }
        }

        /// <summary>
        /// Ustawia ścieżki szablonów wydruków na pliki domyślne w katalogu szablonów
        /// (tylkoPuste = true zmienia tylko ścieżki puste albo wskazujące brakujący plik).
        /// </summary>
        public void WczytajDomyslneSzablonyWydrukuDoPliku(bool tylkoPuste)
        {
            // CreateDirectory does nothing when the folder already exists. Neither it nor the
            // steps below copy or check the template files, so the resulting paths may name files
            // that are absent.
            Directory.CreateDirectory(FolderSzablonow);
            SzablonZestPccXls = Domyslny(SzablonZestPccXls, "notaris-zest-PCC.rtf", tylkoPuste);
            SzablonZestSdXls = Domyslny(SzablonZestSdXls, "ZestawienieSD.xls", tylkoPuste);
            SzablonZestOsXls = Domyslny(SzablonZestOsXls, "ZestawienieOS.xls", tylkoPuste);
            SzablonZestGrupPcc = Domyslny(SzablonZestGrupPcc, "notaris-zest-grupowe-PCC.rtf", tylkoPuste);
            SzablonZestGrupSd = Domyslny(SzablonZestGrupSd, "ZestawienieGrupSD.rtf", tylkoPuste);
            SzablonSkorowidzRtf = Domyslny(SzablonSkorowidzRtf, "notaris-skorowidz.rtf", tylkoPuste);
            SzablonDepozytyRtf = Domyslny(SzablonDepozytyRtf, "notaris-depozyty.rtf", tylkoPuste);
            SzablonAnkietaPodsumowanieRtf = Domyslny(SzablonAnkietaPodsumowanieRtf, "AnkietaPodsumowanie.rtf", tylkoPuste);
            SzablonAnkietaPodsumowanie1Docx = Domyslny(SzablonAnkietaPodsumowanie1Docx, "AnkietaPodsumowanie1.docx", tylkoPuste);
            // These two folders are filled only when empty, whatever tylkoPuste says, and take
            // RepertoriumConfiguration.SavePath.
            if (string.IsNullOrEmpty(FolderPlikowXls)) FolderPlikowXls = RepertoriumConfiguration.SavePath;
            if (string.IsNullOrEmpty(FolderZestawienRejNETXML)) FolderZestawienRejNETXML = RepertoriumConfiguration.SavePath;
        }

        private static string Domyslny(string obecny, string nazwa, bool tylkoPuste)
        {
            // When tylkoPuste is true, a path is kept only if it is non-empty and the file exists,
            // so a path to a deleted file is replaced. When it is false, every path is reset; for
            // example, a custom index template becomes FolderSzablonow combined with
            // notaris-skorowidz.rtf.
            if (tylkoPuste && !string.IsNullOrEmpty(obecny) && File.Exists(obecny)) return obecny;
            return Path.Combine(FolderSzablonow, nazwa);
        }
    }
}

namespace FENLETEC.Classes.Configuration.Repertorium.Plugins
{
    /// <summary>
    /// Plugin settings group owned by Repertorium. Each child object has an initializer, and
    /// SprawdzWymagane restores the children after a file leaves any of them null.
    /// </summary>
    public class Plugins
    {
        public CC2DocumentAI CC2DocumentAI { get; set; } = new CC2DocumentAI();
        public Ekw Ekw { get; set; } = new Ekw();
        public bool GiiFXTB { get; set; }
        public LORRORIX LORRORIX { get; set; } = new LORRORIX();

        public void SprawdzWymagane()
        {
            if (CC2DocumentAI == null) CC2DocumentAI = new CC2DocumentAI();
            if (Ekw == null) Ekw = new Ekw();
            if (LORRORIX == null) LORRORIX = new LORRORIX();
            // Runs after the null checks, so Ekw is guaranteed to exist. A blank URL is refilled
            // from a new Ekw, which keeps the default only in that class's initializer.
            if (string.IsNullOrEmpty(Ekw.EkwUrl)) Ekw.EkwUrl = new Ekw().EkwUrl;
        }
    }

    public class CC2DocumentAI
    {
        public bool DodajNaListeImpotrtuCzynnosci { get; set; }
    }

    public class Ekw
    {
        /// <summary>Adres strony ksiąg wieczystych (na tym komputerze lokalna usługa).</summary>
        public string EkwUrl { get; set; } = "http://127.0.0.1:8080/eukw_ogol/";
    }

    /// <summary>
    /// Two template paths, empty by default. Neither is changed by any repair step in this code.
    /// </summary>
    public class LORRORIX
    {
        public string SzablonRaportow { get; set; } = "";
        public string SzablonRaportowAML { get; set; } = "";
    }
}
