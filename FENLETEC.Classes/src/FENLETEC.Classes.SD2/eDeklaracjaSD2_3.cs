using System;
using System.Collections.Generic;
using System.Globalization;
using FENLETEC.Classes.eDeklaracje;

namespace FENLETEC.Classes.SD2
{
    /// <summary>Deklaracja SD-2 (3) zbudowana na klasie Deklaracja i sprawdzana schematem Schemat_SD2_3.</summary>
    public class eDeklaracjaSD2_3 : Xml.XmlBase<Deklaracja>, IeDeklaracjaSD2
    {
        private readonly List<GminaPodatekBase> gminy = new List<GminaPodatekBase>();

        public eDeklaracjaSD2_3()
        {
            XsdSchema = Properties.Resources.Text("Schemat_SD2_3");
            document.Naglowek.WariantFormularza = 3;
        }

        private TNaglowek N { get { return document.Naglowek; } }
        private DeklaracjaPodmiot1 P { get { return document.Podmiot1; } }
        private static decimal Kwota(string s) { return decimal.Parse(string.IsNullOrEmpty(s) ? "0" : s, CultureInfo.InvariantCulture); }
        private static string Tekst(decimal d) { return d.ToString("F0", CultureInfo.InvariantCulture); }

        public CelZlozeniaFormularza CelZlozenia { get { return (CelZlozeniaFormularza)N.CelZlozenia.Value; } set { N.CelZlozenia.Value = (sbyte)value; } }
        public string KodUS { get { return N.KodUrzedu?.Value ?? ""; } set { N.KodUrzedu = new TKodUS { Value = value ?? "" }; } }
        public DateTime OkresOd { get { return N.OkresOd.Value; } set { N.OkresOd.Value = value; } }
        public DateTime OkresDo { get { return N.OkresDo.Value; } set { N.OkresDo.Value = value; } }
        public string LacznaKwotaPodatku { get { return Tekst(document.PozycjeSzczegolowe.P_Razem); } set { document.PozycjeSzczegolowe.P_Razem = Kwota(value); } }
        public string KwotaDoWplaty { get { return Tekst(document.PozycjeSzczegolowe.P_DoWplaty); } set { document.PozycjeSzczegolowe.P_DoWplaty = Kwota(value); } }
        public string KwotaPotraconegoWynagrodzenia { get { return Tekst(document.PozycjeSzczegolowe.P_Potracone); } set { document.PozycjeSzczegolowe.P_Potracone = Kwota(value); } }

        public string Kancelaria_Adres_Gmina { get { return P.AdresKancelarii.Gmina; } set { P.AdresKancelarii.Gmina = value ?? ""; } }
        public string Kancelaria_Adres_KodPocztowy { get { return P.AdresKancelarii.KodPocztowy; } set { P.AdresKancelarii.KodPocztowy = value ?? ""; } }
        public string Kancelaria_Adres_Miejscowosc { get { return P.AdresKancelarii.Miejscowosc; } set { P.AdresKancelarii.Miejscowosc = value ?? ""; } }
        public string Kancelaria_Adres_NrDomu { get { return P.AdresKancelarii.NrDomu; } set { P.AdresKancelarii.NrDomu = value ?? ""; } }
        public string Kancelaria_Adres_NrLokalu { get { return P.AdresKancelarii.NrLokalu; } set { P.AdresKancelarii.NrLokalu = value ?? ""; } }
        public string Kancelaria_Adres_Poczta { get { return P.AdresKancelarii.Poczta; } set { P.AdresKancelarii.Poczta = value ?? ""; } }
        public string Kancelaria_Adres_Powiat { get { return P.AdresKancelarii.Powiat; } set { P.AdresKancelarii.Powiat = value ?? ""; } }
        public string Kancelaria_Adres_Ulica { get { return P.AdresKancelarii.Ulica; } set { P.AdresKancelarii.Ulica = value ?? ""; } }
        public string Kancelaria_Adres_Wojewodztwo { get { return P.AdresKancelarii.Wojewodztwo; } set { P.AdresKancelarii.Wojewodztwo = value ?? ""; } }

        public string Notariusz_Adres_Gmina { get { return P.AdresZamieszkania.Gmina; } set { P.AdresZamieszkania.Gmina = value ?? ""; } }
        public string Notariusz_Adres_KodKraju { get { return P.AdresZamieszkania.KodKraju; } set { P.AdresZamieszkania.KodKraju = string.IsNullOrEmpty(value) ? "PL" : value; } }
        public string Notariusz_Adres_KodPocztowy { get { return P.AdresZamieszkania.KodPocztowy; } set { P.AdresZamieszkania.KodPocztowy = value ?? ""; } }
        public string Notariusz_Adres_Miejscowosc { get { return P.AdresZamieszkania.Miejscowosc; } set { P.AdresZamieszkania.Miejscowosc = value ?? ""; } }
        public string Notariusz_Adres_NrDomu { get { return P.AdresZamieszkania.NrDomu; } set { P.AdresZamieszkania.NrDomu = value ?? ""; } }
        public string Notariusz_Adres_NrLokalu { get { return P.AdresZamieszkania.NrLokalu; } set { P.AdresZamieszkania.NrLokalu = value ?? ""; } }
        public string Notariusz_Adres_Poczta { get { return P.AdresZamieszkania.Poczta; } set { P.AdresZamieszkania.Poczta = value ?? ""; } }
        public string Notariusz_Adres_Powiat { get { return P.AdresZamieszkania.Powiat; } set { P.AdresZamieszkania.Powiat = value ?? ""; } }
        public string Notariusz_Adres_Ulica { get { return P.AdresZamieszkania.Ulica; } set { P.AdresZamieszkania.Ulica = value ?? ""; } }
        public string Notariusz_Adres_Wojewodztwo { get { return P.AdresZamieszkania.Wojewodztwo; } set { P.AdresZamieszkania.Wojewodztwo = value ?? ""; } }
        public DateTime Notariusz_DataUrodzenia { get { return P.OsobaFizyczna.DataUrodzenia; } set { P.OsobaFizyczna.DataUrodzenia = value; } }
        public string Notariusz_Imie { get { return P.OsobaFizyczna.ImiePierwsze; } set { P.OsobaFizyczna.ImiePierwsze = value ?? ""; } }
        public string Notariusz_Nazwisko { get { return P.OsobaFizyczna.Nazwisko; } set { P.OsobaFizyczna.Nazwisko = value ?? ""; } }
        public string Notariusz_NIP { get { return P.OsobaFizyczna.NIP; } set { P.OsobaFizyczna.NIP = Utils.RemNonNumberChars(value ?? ""); } }

        public List<GminaPodatekBase> Gminy { get { return gminy; } }

        public GminaPodatekBase NewGminaPodatek()
        {
            return new GminaPodatekBase();
        }

        /// <summary>Przenosi gminy do dokumentu i zwraca jego tekst.</summary>
        public override string Serialize()
        {
            if (gminy.Count > 0 || document.PozycjeSzczegolowe.Gmina.Count == 0)
            {
                document.PozycjeSzczegolowe.Gmina.Clear();
                foreach (GminaPodatekBase g in gminy)
                    document.PozycjeSzczegolowe.Gmina.Add(new TGmina { Kod = g.Kod, Nazwa = g.Nazwa, Kwota = Math.Round((decimal)g.KwotaD, 2), NumeryRepertorium = string.Join(", ", g.NrRepList) });
            }
            return base.Serialize();
        }

        public string ToXmlString()
        {
            return Serialize();
        }

        public string GetXMLFileName()
        {
            return OkresOd.ToString("yyyy-MM") + "_SD-2_" + (CelZlozenia == CelZlozeniaFormularza.Korekta_deklaracji ? "korekta" : "złożenie") + "_"
                + Notariusz_Imie.Trim() + "_" + Notariusz_Nazwisko.Trim() + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
        }
    }
}
