using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using FENLETEC.Classes.eKW;
using DravoliaEKWLIB.WnioskiStorage;

namespace DravoliaEKWLIB
{
    public delegate void AnulujEdycje();
    public delegate void ZapiszWniosek(WniosekStorage wniosek);
    public delegate void ZapiszWniosekIZamknij(WniosekStorage wniosek);

    /// <summary>Wniosek eKW przechowywany w dokumencie (część XML) lub w załączniku czynności:
    /// treść wniosku oraz uczestnicy i lokale wybrane w formularzu.</summary>
    public class WniosekStorage
    {
        public Wniosek Wniosek { get; set; }
        public DaneOsobowe[] Osoby { get; set; } = new DaneOsobowe[0];
        public DaneLokalu[] Lokale { get; set; } = new DaneLokalu[0];
    }

    public static class Helpers
    {
        /// <summary>Usuwa znaki, których nie przyjmuje wniosek eKW (sterujące, znaki nie-XML i podane
        /// dodatkowo), zamienia twarde spacje i tabulatory na spacje.</summary>
        public static string RemoveBadChars(string text, string extra = "")
        {
            if (string.IsNullOrEmpty(text)) return "";
            var sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (extra.IndexOf(c) > -1) continue;
                if (c == '\t' || c == '\u00A0') sb.Append(' ');
                else if (c == '\r' || c == '\n') sb.Append(' ');
                else if (!char.IsControl(c) && System.Xml.XmlConvert.IsXmlChar(c)) sb.Append(c);
            }
            return sb.ToString().Trim();
        }

        /// <summary>Usuwa z XML znaki niedozwolone; w bad zwraca opis usuniętych (pozycja i kod).</summary>
        public static string RemoveBadCharFromXML(string xml, ref string bad)
        {
            var sb = new StringBuilder(xml.Length);
            for (int i = 0; i < xml.Length; i++)
            {
                char c = xml[i];
                if (System.Xml.XmlConvert.IsXmlChar(c)) sb.Append(c);
                else bad += "Pozycja " + i + ": znak 0x" + ((int)c).ToString("X4") + "\r\n";
            }
            return sb.ToString();
        }
    }

    /// <summary>Słowniki eKW (sądy, wydziały) w folderze ustawień.</summary>
    public static class SlowDict
    {
        public static string Path { get; private set; } = "";

        public static bool InitPath(string path)
        {
            if (string.IsNullOrEmpty(path))
                path = System.IO.Path.Combine(FENLETEC.Classes.Configuration.RepertoriumConfiguration.SavePath, "eKW");
            Directory.CreateDirectory(path);
            Path = path;
            return Directory.Exists(path);
        }
    }
}

namespace DravoliaEKWLIB.WnioskiStorage
{
    public class DaneOsobowe
    {
        public string Rodzaj { get; set; } = "";
        public string Typ { get; set; } = "";
        public string Imie1 { get; set; } = "";
        public string Imie2 { get; set; } = "";
        public string Nazwisko1 { get; set; } = "";
        public string Nazwisko2 { get; set; } = "";
        public string Nazwa { get; set; } = "";
        public string ImieOjca { get; set; } = "";
        public string ImieMatki { get; set; } = "";
        public string Pesel { get; set; } = "";
        public string Nip { get; set; } = "";
        public string Regon { get; set; } = "";
        public string Krs { get; set; } = "";
        public string InnyIdRodzaj { get; set; } = "";
        public string InnyIdId { get; set; } = "";
        public string Siedziba { get; set; } = "";
        public string Kraj { get; set; } = "";
        public string Kod { get; set; } = "";
        public string Miasto { get; set; } = "";
        public string Poczta { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NrDomu { get; set; } = "";
        public string NrLokalu { get; set; } = "";

        public override string ToString()
        {
            return Rodzaj == "O" ? Nazwa : (Imie1 + " " + Nazwisko1 + " " + Pesel).Trim();
        }
    }

    public class ElementIlosc
    {
        public string Opis { get; set; } = "";
        public int Ilosc { get; set; }
    }

    public class DaneLokalu
    {
        public string Id { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NrBudynku { get; set; } = "";
        public string NrLokalu { get; set; } = "";
        public decimal Kondygnacja { get; set; }
        public bool JestKondygnacja { get; set; }
        public string Przeznaczenie { get; set; } = "";
        public ElementIlosc[] RodzajIzby { get; set; }
        public ElementIlosc[] PomieszczeniePrzynalezne { get; set; }
        public decimal Powierzchnia { get; set; }
        public bool JestPowierzchnia { get; set; }
        public string PolozenieWojewodztwo { get; set; } = "";
        public string PolozeniePowiat { get; set; } = "";
        public string PolozenieGmina { get; set; } = "";
        public string PolozenieMiejscowosc { get; set; } = "";
        public string PolozenieDzielnica { get; set; } = "";

        public override string ToString()
        {
            return (Ulica + " " + NrBudynku + (NrLokalu.Length > 0 ? "/" + NrLokalu : "") + ", " + PolozenieMiejscowosc).Trim(' ', ',');
        }
    }

    public class ZestawDanychOsobowych
    {
        public ZestawDanychOsobowych(DaneOsobowe[] dane) { Dane = dane; }

        public DaneOsobowe[] Dane { get; private set; }
    }

    public class ZestawDanychLokali
    {
        public ZestawDanychLokali(DaneLokalu[] dane) { Dane = dane; }

        public DaneLokalu[] Dane { get; private set; }
    }
}
