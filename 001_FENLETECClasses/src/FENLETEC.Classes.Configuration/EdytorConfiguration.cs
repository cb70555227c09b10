using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FENLETEC.DB;

namespace FENLETEC.Classes.Configuration
{
    /// <summary>
    /// Ustawienia dodatku edytora (drzewo <see cref="Edytor.Edytor"/>) w pliku edytor.xml.
    /// Starsze pliki ini (klucz=wartość) można wczytać przez ReadConfiguration(plik).
    /// </summary>
    public static class EdytorConfiguration
    {
        public static Edytor.Edytor Edytor { get; set; } = new Edytor.Edytor();

        public static string SavePath
        {
            get { return RepertoriumConfiguration.SavePath; }
        }

        public static string FileName
        {
            get { return Path.Combine(SavePath, "edytor.xml"); }
        }

        public static bool ReadConfiguration()
        {
            Edytor.Edytor e = XmlConfigFile.Read<Edytor.Edytor>(FileName);
            if (e == null) return false;
            Edytor = e;
            return true;
        }

        /// <summary>Wczytuje ustawienia z podanego pliku: XML albo ini (klucz=wartość).</summary>
        public static bool ReadConfiguration(string plik)
        {
            if (string.IsNullOrEmpty(plik) || !File.Exists(plik)) return false;
            string text = File.ReadAllText(plik);
            if (text.TrimStart().StartsWith("<"))
            {
                Edytor.Edytor e = XmlConfigFile.Read<Edytor.Edytor>(plik);
                if (e == null) return false;
                Edytor = e;
                return true;
            }
            foreach (string line in text.Replace("\r", "").Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq <= 0 || line.StartsWith("[") || line.StartsWith(";")) continue;
                string key = line.Substring(0, eq).Trim();
                string val = line.Substring(eq + 1).Trim();
                PropertyInfo p = typeof(Edytor.Edytor).GetProperty(key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p == null || !p.CanWrite) continue;
                try
                {
                    if (p.PropertyType == typeof(bool))
                        p.SetValue(Edytor, val == "1" || val.Equals("true", StringComparison.OrdinalIgnoreCase) || val.Equals("tak", StringComparison.OrdinalIgnoreCase));
                    else if (p.PropertyType == typeof(string) || p.PropertyType.IsPrimitive)
                        p.SetValue(Edytor, Convert.ChangeType(val.Replace(',', '.'), p.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
                }
                catch (FormatException) { }
            }
            return true;
        }

        public static bool WriteConfiguration(bool nadpisz = true)
        {
            if (!nadpisz && File.Exists(FileName)) return true;
            return XmlConfigFile.Write(FileName, Edytor);
        }

        /// <summary>Parametry połączenia edytora z bazą.</summary>
        public static DBParameter DBParameter()
        {
            return new DBParameter(Edytor.Ip, Edytor.Baza, Edytor.User, Edytor.Haslo, Edytor.Port, Edytor.AutoLogin);
        }
    }
}

namespace FENLETEC.Classes.Configuration.Edytor
{
    /// <summary>Ustawienia dodatku edytora.</summary>
    public class Edytor
    {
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

        public string NotarialnaText { get; set; } = "wynagrodzenie notariusza";
        public string VatText { get; set; } = "podatek VAT";
        public string SumaText { get; set; } = "razem";
        public string SdText { get; set; } = "podatek od spadków i darowizn";
        public string PccText { get; set; } = "podatek od czynności cywilnoprawnych";
        public string SadowaText { get; set; } = "opłata sądowa";
        public string ZarsText { get; set; } = "opłata za wpis do CREWAN";
    }

    /// <summary>Frazy poprzedzające dane osoby w opisie (odczyt danych do eKW).</summary>
    public class AutoOpisEKW
    {
        public List<string> imieOjca { get; set; } = new List<string> { "imię ojca", "syn", "córka" };
        public List<string> imieMatki { get; set; } = new List<string> { "imię matki" };
        public List<string> pesel { get; set; } = new List<string> { "PESEL" };
        public List<string> nrDowodu { get; set; } = new List<string> { "dowód osobisty", "dowodem osobistym" };
        public List<string> regon { get; set; } = new List<string> { "REGON" };
        public List<string> nip { get; set; } = new List<string> { "NIP" };
        public List<string> krs { get; set; } = new List<string> { "KRS" };
        public List<string> siedziba { get; set; } = new List<string> { "z siedzibą w" };
        public List<string> ulica { get; set; } = new List<string> { "ul.", "ulica", "przy ulicy" };
        public List<string> nrDomu { get; set; } = new List<string> { "nr domu" };
        public List<string> nrLokalu { get; set; } = new List<string> { "m.", "lok." };
        public List<string> miejscowosc { get; set; } = new List<string> { "zamieszkały w", "zamieszkała w", "zam." };
        public List<string> kodPocztowy { get; set; } = new List<string> { "kod pocztowy" };
        public List<string> poczta { get; set; } = new List<string> { "poczta" };
        public List<string> kraj { get; set; } = new List<string> { "kraj" };
    }

    public class WstawTextZPliku
    {
        public List<WstawTextButton> Buttons { get; set; } = new List<WstawTextButton>();
    }

    /// <summary>Przycisk wstawiający tekst z pliku.</summary>
    public class WstawTextButton
    {
        public string Text { get; set; } = "";
        public string File { get; set; } = "";
    }
}
