/*
 * Keeps the editor add-in's settings in one static Edytor object, loaded from and saved to
 * edytor.xml in the shared settings directory, with a second reader that also accepts older
 * key=value files. Every XML load passes its result through SzescPrzyciskow, so the button list
 * has at least six entries. The Edytor types in the second namespace give the XML its shape: plain
 * properties with defaults, plus AutoOpisEKW, whose phrase lists are stored as semicolon-joined
 * text. DBParameter turns the stored connection fields into a database parameter object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using FENLETEC.DB;

namespace FENLETEC.Classes.Configuration
{
    /// <summary>
    /// Ustawienia dodatku edytora (drzewo <see cref="Edytor.Edytor"/>) w pliku edytor.xml.
    /// Starsze pliki ini (klucz=wartość) można wczytać przez ReadConfiguration(plik).
    /// </summary>
    public static class EdytorConfiguration
    {
        /// <summary>
        /// Starts from defaults padded to six buttons, so code that reads it before any load still
        /// sees WP1-WP6.
        /// </summary>
        public static Edytor.Edytor Edytor { get; set; } = SzescPrzyciskow(new Edytor.Edytor());

        /// <summary>Dodatek ma sześć przycisków "wstaw z pliku" (WP1-WP6); ustawienia bez nich
        /// dostają brakujące z domyślnymi nazwami.</summary>
        private static Edytor.Edytor SzescPrzyciskow(Edytor.Edytor e)
        {
            // Only appends, so a list longer than six is kept as it is. With two saved buttons the
            // loop adds WP3, WP4, WP5 and WP6, because each name uses the count before the add
            // plus one.
            while (e.WstawTextZPliku.Buttons.Count < 6)
                e.WstawTextZPliku.Buttons.Add(new Edytor.WstawTextButton { Text = "WP" + (e.WstawTextZPliku.Buttons.Count + 1) });
            return e;
        }

        public static string SavePath
        {
            get { return RepertoriumConfiguration.SavePath; }
        }

        public static string FileName
        {
            get { return Path.Combine(SavePath, "edytor.xml"); }
        }

        /// <summary>
        /// Returns false when the file is missing or unreadable, because XmlConfigFile.Read then
        /// gives null; the current settings stay untouched.
        /// </summary>
        public static bool ReadConfiguration()
        {
            Edytor.Edytor e = XmlConfigFile.Read<Edytor.Edytor>(FileName);
            if (e == null) return false;
            Edytor = SzescPrzyciskow(e);
            return true;
        }

        /// <summary>Wczytuje ustawienia z podanego pliku: XML albo ini (klucz=wartość).</summary>
        public static bool ReadConfiguration(string plik)
        {
            if (string.IsNullOrEmpty(plik) || !File.Exists(plik)) return false;
            string text = File.ReadAllText(plik);
            // A file whose first non-blank character is < is treated as XML; anything else is
            // parsed line by line as key=value.
            if (text.TrimStart().StartsWith("<"))
            {
                Edytor.Edytor e = XmlConfigFile.Read<Edytor.Edytor>(plik);
                if (e == null) return false;
                Edytor = SzescPrzyciskow(e);
                return true;
            }
            foreach (string line in text.Replace("\r", "").Split('\n'))
            {
                int eq = line.IndexOf('=');
                // Skips lines with no = or with = in first place (an empty key), as well as ini
                // section headers and ; comments.
                if (eq <= 0 || line.StartsWith("[") || line.StartsWith(";")) continue;
                string key = line.Substring(0, eq).Trim();
                string val = line.Substring(eq + 1).Trim();
                PropertyInfo p = typeof(Edytor.Edytor).GetProperty(key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p == null || !p.CanWrite) continue;
                try
                {
                    // A bool is true only for 1, true or tak (the words in any case); any other
                    // text, including 0 or an empty value, sets false.
                    if (p.PropertyType == typeof(bool))
                        p.SetValue(Edytor, val == "1" || val.Equals("true", StringComparison.OrdinalIgnoreCase) || val.Equals("tak", StringComparison.OrdinalIgnoreCase));
                    else if (p.PropertyType == typeof(string) || p.PropertyType.IsPrimitive)
                        p.SetValue(Edytor, Convert.ChangeType(val.Replace(',', '.'), p.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
                }
                catch (FormatException) { }
            }
            // Reports success for any ini file that was read, even when no key matched.
            return true;
        }

        public static bool WriteConfiguration(bool nadpisz = true)
        {
            // With nadpisz false an existing edytor.xml is kept as it is and the call reports
            // success, so only a missing file gets written.
            if (!nadpisz && File.Exists(FileName)) return true;
            return XmlConfigFile.Write(FileName, Edytor);
        }

        /// <summary>Parametry połączenia edytora z bazą.</summary>
        public static DBParameter DBParameter()
        {
            // Uses the same argument order as RepertoriumConfiguration.DBParameter: host,
            // database, user, password, port, auto-login.
            return new DBParameter(Edytor.Ip, Edytor.Baza, Edytor.User, Edytor.Haslo, Edytor.Port, Edytor.AutoLogin);
        }
    }
}

namespace FENLETEC.Classes.Configuration.Edytor
{
    /// <summary>Ustawienia dodatku edytora.</summary>
    public class Edytor
    {
        /// <summary>
        /// The add-in's own connection settings, kept apart from the program's connection in
        /// repertorium.xml.
        /// </summary>
        public string Ip { get; set; } = "127.0.0.1";
        public int Port { get; set; } = 3306;
        public string Baza { get; set; } = "fenletec";
        public string User { get; set; } = "root";
        public string Haslo { get; set; } = "";
        public bool AutoLogin { get; set; }

        public bool AddCurr { get; set; } = true;
        public AutoOpisEKW AutoOpisEKW { get; set; } = new AutoOpisEKW();
        public bool CzyscSymbole { get; set; }
        public bool DateAfter { get; set; }
        public string DateSeparator { get; set; } = ".";
        public bool DescBelow { get; set; }
        public bool EKWCzytajSiedzibeZDkumentu { get; set; } = true;
        public int IdDefaultNot { get; set; } = -1;
        public bool KolOplatWgWstawiania { get; set; }
        public bool KolOsobWgWstawiania { get; set; }
        public bool KolParagrafowWgWstawiania { get; set; }
        public bool KropkiWTys { get; set; }
        public bool LinePerson { get; set; }
        public bool NumberAfter { get; set; }
        public string OldAktImportFolder { get; set; } = "";
        public int Paraligin { get; set; }
        public bool PokazEtykietyIkon { get; set; } = true;
        public bool SpacjeWZakladkach { get; set; }
        public double StawkaPodatkuVat { get; set; } = 23;
        public bool SurnameBf { get; set; }
        public bool TytolWKrTresciCzynn { get; set; }
        public WstawTextZPliku WstawTextZPliku { get; set; } = new WstawTextZPliku();
        public bool ZaznaczajGrupyOplat { get; set; } = true;
        public bool ZaznaczajOplatyKolorami { get; set; } = true;
        public bool ZaznaczarRodzajeOplat { get; set; } = true;

        /// <summary>
        /// Label texts with defaults; they are serialized into edytor.xml like the other
        /// properties, so they can be edited there.
        /// </summary>
        public string NotarialnaText { get; set; } = "wynagrodzenie notariusza";
        public string VatText { get; set; } = "podatek VAT";
        public string SumaText { get; set; } = "razem";
        public string SdText { get; set; } = "podatek od spadków i darowizn";
        public string PccText { get; set; } = "podatek od czynności cywilnoprawnych";
        public string SadowaText { get; set; } = "opłata sądowa";
        public string ZarsText { get; set; } = "opłata za wpis do CREWAN";
    }

    /// <summary>
    /// Frazy poprzedzające dane osoby w opisie (odczyt danych do eKW). W pliku ustawień każda
    /// lista jest tekstem z frazami oddzielonymi średnikiem.
    /// </summary>
    public class AutoOpisEKW
    {
        /// <summary>
        /// The lists are excluded from XML; each one is saved through the matching *Tekst property
        /// under the same element name, e.g. element ulica with the text ul.;ulica;przy ulicy.
        /// </summary>
        [XmlIgnore] public List<string> imieOjca { get; set; } = Lista("imię ojca;syn;córka");
        [XmlIgnore] public List<string> imieMatki { get; set; } = Lista("imię matki");
        [XmlIgnore] public List<string> pesel { get; set; } = Lista("PESEL");
        [XmlIgnore] public List<string> nrDowodu { get; set; } = Lista("dowód osobisty;dowodem osobistym");
        [XmlIgnore] public List<string> regon { get; set; } = Lista("REGON");
        [XmlIgnore] public List<string> nip { get; set; } = Lista("NIP");
        [XmlIgnore] public List<string> krs { get; set; } = Lista("KRS");
        [XmlIgnore] public List<string> siedziba { get; set; } = Lista("z siedzibą w");
        [XmlIgnore] public List<string> ulica { get; set; } = Lista("ul.;ulica;przy ulicy");
        [XmlIgnore] public List<string> nrDomu { get; set; } = Lista("nr domu");
        [XmlIgnore] public List<string> nrLokalu { get; set; } = Lista("m.;lok.");
        [XmlIgnore] public List<string> miejscowosc { get; set; } = Lista("zamieszkały w;zamieszkała w;zam.");
        [XmlIgnore] public List<string> kodPocztowy { get; set; } = Lista("kod pocztowy");
        [XmlIgnore] public List<string> poczta { get; set; } = Lista("poczta");
        [XmlIgnore] public List<string> kraj { get; set; } = Lista("kraj");

        /// <summary>
        /// Reading a file calls the setter, which replaces the whole list, so saved phrases
        /// override the defaults instead of adding to them. An empty element gives an empty list,
        /// and a missing element keeps the default list.
        /// </summary>
        [XmlElement("imieOjca")] public string ImieOjcaTekst { get { return string.Join(";", imieOjca); } set { imieOjca = Lista(value); } }
        [XmlElement("imieMatki")] public string ImieMatkiTekst { get { return string.Join(";", imieMatki); } set { imieMatki = Lista(value); } }
        [XmlElement("pesel")] public string PeselTekst { get { return string.Join(";", pesel); } set { pesel = Lista(value); } }
        [XmlElement("nrDowodu")] public string NrDowoduTekst { get { return string.Join(";", nrDowodu); } set { nrDowodu = Lista(value); } }
        [XmlElement("regon")] public string RegonTekst { get { return string.Join(";", regon); } set { regon = Lista(value); } }
        [XmlElement("nip")] public string NipTekst { get { return string.Join(";", nip); } set { nip = Lista(value); } }
        [XmlElement("krs")] public string KrsTekst { get { return string.Join(";", krs); } set { krs = Lista(value); } }
        [XmlElement("siedziba")] public string SiedzibaTekst { get { return string.Join(";", siedziba); } set { siedziba = Lista(value); } }
        [XmlElement("ulica")] public string UlicaTekst { get { return string.Join(";", ulica); } set { ulica = Lista(value); } }
        [XmlElement("nrDomu")] public string NrDomuTekst { get { return string.Join(";", nrDomu); } set { nrDomu = Lista(value); } }
        [XmlElement("nrLokalu")] public string NrLokaluTekst { get { return string.Join(";", nrLokalu); } set { nrLokalu = Lista(value); } }
        [XmlElement("miejscowosc")] public string MiejscowoscTekst { get { return string.Join(";", miejscowosc); } set { miejscowosc = Lista(value); } }
        [XmlElement("kodPocztowy")] public string KodPocztowyTekst { get { return string.Join(";", kodPocztowy); } set { kodPocztowy = Lista(value); } }
        [XmlElement("poczta")] public string PocztaTekst { get { return string.Join(";", poczta); } set { poczta = Lista(value); } }
        [XmlElement("kraj")] public string KrajTekst { get { return string.Join(";", kraj); } set { kraj = Lista(value); } }

        /// <summary>
        /// Splits on semicolons, trims each phrase and drops empty ones, so " ul. ;;ulica " gives
        /// ul. and ulica; null counts as empty text. A phrase can therefore never contain a
        /// semicolon.
        /// </summary>
        private static List<string> Lista(string tekst)
        {
            List<string> l = new List<string>();
            foreach (string f in (tekst ?? "").Split(';'))
                if (f.Trim().Length > 0) l.Add(f.Trim());
            return l;
        }
    }

    public class WstawTextZPliku
    {
        public List<WstawTextButton> Buttons { get; set; } = new List<WstawTextButton>();
    }

    /// <summary>Przycisk wstawiający tekst z pliku.</summary>
    public class WstawTextButton
    {
        /// <summary>
        /// Text defaults to WP1-WP6 when the list is padded; File starts empty.
        /// </summary>
        public string Text { get; set; } = "";
        public string File { get; set; } = "";
    }
}
