/*
 * Sums and formats the fees of notarial acts. An instance holds Oplata rows and gives column
 * totals as doubles, plus texts for the repertory book: one line per fee joined by newlines, or a
 * single total, formatted by Convertions. The static members query MySQL directly over a date
 * range. They join oplata to czynnosc, skip acts whose status is SZABLON, and return decimal
 * totals or totals grouped by the recipient client named in a chosen fee column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes;
using FENLETEC.DB;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A sum of fees paid to one recipient (tax office, court, municipality).
    /// </summary>
    public class OplataSuma
    {
        public string Nazwa { get; set; } = "";
        public decimal Suma { get; set; }
    }

    public class OplataSumLista : List<OplataSuma>
    {
    }

    /// <summary>
    /// The fees of an act, with the sums of each amount. Its static members give the sums of the
    /// acts of a period (repertory book A summary): templates are left out, and "Nieprzypisane"
    /// lists give the sum per recipient, with the fees that have no recipient under
    /// "nieprzypisane".
    /// </summary>
    public class ListaOplat : List<Oplata>
    {
        public ListaOplat()
        {
        }

        public ListaOplat(IEnumerable<Oplata> oplaty)
            : base(oplaty)
        {
        }

        /// <summary>
        /// Plain double sums over the list. An empty list gives 0.
        /// </summary>
        public double SumWynagrodzenieNotariusza() => this.Sum(o => o.WynagrodzenieNotariusza);
        public double SumPodatekVAT() => this.Sum(o => o.PodatekVAT);
        public double SumPodatekOdSpadkowIDarowizn() => this.Sum(o => o.PodatekOdSpadkowIDarowizn);
        public double SumPodatekOdCzynnosciCywilnoprawnych() => this.Sum(o => o.PodatekOdCzynnosciCywilnoprawnych);
        public double SumOplataSkarbowa() => this.Sum(o => o.OplataSkarbowa);
        public double SumOplataSadowa() => this.Sum(o => o.OplataSadowa);
        public double SumOplataZaDrukKsiegiWieczystej() => this.Sum(o => o.OplataZaDrukKsiegiWieczystej);
        public double SumOplataZaWpisRejestruSpadkowego() => this.Sum(o => o.OplataZaWpisRejestruSpadkowego);
        public double SumaOplat() => this.Sum(o => o.SumaOplat());
        public double SumaWartosciPrzedmiotow() => this.Sum(o => o.WartoscPrzedmiotu);

        /// <summary>
        /// Numbers the fees 1, 2, ... in their order.
        /// </summary>
        public void AddLP()
        {
            // Numbers start at 1 and follow the list's order, so Lp must be set again after any
            // reordering.
            for (int i = 0; i < Count; i++)
                this[i].Lp = i + 1;
        }

        // Texts for the repertory book and the reports: one line per fee, or the sum, as Polish
        // amounts ("1 234,50").
        static string Kwota(double v) => Convertions.DoubleToFString(v);
        /// <summary>
        /// Two fees give two lines and an empty list gives "". Each line position matches the fee
        /// at the same index.
        /// </summary>
        string Linie(Func<Oplata, string> wartosc) => string.Join(Environment.NewLine, this.Select(wartosc));

        public string WartoscPrzedmiotu() => Linie(o => Kwota(o.WartoscPrzedmiotu));
        /// <summary>
        /// A zero group or rate gives an empty line, which keeps the lines aligned with the fees.
        /// The rate keeps at most two decimals and adds "%", so 23 gives "23%".
        /// </summary>
        public string GrupaPodatkowa() => Linie(o => o.GrupaPodatkowa > 0 ? o.GrupaPodatkowa.ToString() : "");
        public string StawkaPodatku() => Linie(o => o.StawkaPodatku > 0 ? o.StawkaPodatku.ToString("0.##", Convertions.PL) + "%" : "");
        public string PodatekOdSpadkowIDarowizn() => Linie(o => Kwota(o.PodatekOdSpadkowIDarowizn));
        public string PodatekOdCzynnosciCywilnoprawnych() => Linie(o => Kwota(o.PodatekOdCzynnosciCywilnoprawnych));
        public string OplataSkarbowa() => Linie(o => Kwota(o.OplataSkarbowa));
        public string OplataSadowa() => Linie(o => Kwota(o.OplataSadowa));
        public string OplataZaDrukKsiegiWieczystej() => Linie(o => Kwota(o.OplataZaDrukKsiegiWieczystej));

        public string PodatekOdSpadkowIDarowiznSum() => Kwota(SumPodatekOdSpadkowIDarowizn());
        public string PodatekOdCzynnosciCywilnoprawnychSum() => Kwota(SumPodatekOdCzynnosciCywilnoprawnych());
        public string OplataSkarbowaSum() => Kwota(SumOplataSkarbowa());
        public string OplataSadowaSum() => Kwota(SumOplataSadowa());
        public string OplataZaDrukKsiegiWieczystejSum() => Kwota(SumOplataZaDrukKsiegiWieczystej());
        public string OplataZaWpisDoRejestruSpadkowegoSum() => Kwota(SumOplataZaWpisRejestruSpadkowego());
        public string OplataZaWpisDoCrewanSum() => Kwota(this.Sum(o => o.OplataZaWpisCrewan));
        public string WynagrodzenieNotariuszaSum() => Kwota(SumWynagrodzenieNotariusza());
        public string PodatekVatSum() => Kwota(SumPodatekVAT());
        /// <summary>Notary's fees with VAT.</summary>
        public string KwotaBrutto() => Kwota(SumWynagrodzenieNotariusza() + SumPodatekVAT());
        /// <summary>Every amount of the fees.</summary>
        public string Razem() => Kwota(SumaOplat());

        /// <summary>
        /// Both dates are inclusive. The trailing space lets Suma append a condition that begins
        /// with AND.
        /// </summary>
        const string Czynnosci = "FROM oplata o INNER JOIN czynnosc c ON c.id_czynnosci = o.id_czynnosci " +
            "WHERE c.data >= @od AND c.data <= @do AND c.status <> 'SZABLON' ";

        /// <summary>
        /// Each call opens its own connection from the BD.SBD settings. Only the two dates are
        /// parameters, cut to the day; the rest of the SQL is built from this class's constants.
        /// </summary>
        static DataTable Query(string sql, DateTime od, DateTime doData)
        {
            BD bd = BD.SBD;
            var csb = new MySqlConnectionStringBuilder { Server = bd.Serwer, Database = bd.BazaDanych, Port = (uint)bd.Port, UserID = bd.Uzytkownik, Password = bd.Haslo, CharacterSet = "utf8" };
            var dt = new DataTable();
            using (var c = new MySqlConnection(csb.ConnectionString))
            using (var cmd = new MySqlCommand(sql, c))
            {
                c.Open();
                cmd.Parameters.AddWithValue("@od", od.Date);
                cmd.Parameters.AddWithValue("@do", doData.Date);
                using (var da = new MySqlDataAdapter(cmd))
                    da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// IFNULL turns an empty range into 0, so the single result cell always exists.
        /// </summary>
        static decimal Suma(string kolumna, DateTime od, DateTime doData, string warunek = "")
        {
            DataTable dt = Query("SELECT IFNULL(SUM(o." + kolumna + "),0) " + Czynnosci + warunek, od, doData);
            return Convert.ToDecimal(dt.Rows[0][0]);
        }

        /// <summary>
        /// The LEFT JOIN keeps fees whose recipient column matches no client. The name is the
        /// client's name and town, trimmed, or "nieprzypisane" when that is empty. Zero amounts are
        /// left out, and fees are grouped by this name, so two clients with the same name and town
        /// share one sum.
        /// </summary>
        static OplataSumLista Sumy(string kolumna, string klient, DateTime od, DateTime doData)
        {
            var lista = new OplataSumLista();
            DataTable dt = Query("SELECT IFNULL(NULLIF(TRIM(CONCAT(IFNULL(k.nazwa,''),' ',IFNULL(k.miejscowosc,''))),''),'nieprzypisane') AS nazwa, SUM(o." + kolumna + ") AS suma " +
                "FROM oplata o INNER JOIN czynnosc c ON c.id_czynnosci = o.id_czynnosci LEFT JOIN klient k ON k.id_klienta = o." + klient + " " +
                "WHERE c.data >= @od AND c.data <= @do AND c.status <> 'SZABLON' AND o." + kolumna + " <> 0 GROUP BY nazwa ORDER BY nazwa", od, doData);
            foreach (DataRow r in dt.Rows)
                lista.Add(new OplataSuma { Nazwa = r["nazwa"].ToString(), Suma = Convert.ToDecimal(r["suma"]) });
            return lista;
        }

        /// <summary>
        /// Sums over all the acts of the period, unlike an instance, which sums only its own rows.
        /// </summary>
        public static decimal SumaPCCZaOkres(DateTime od, DateTime doData) => Suma("podatek_od_czynnosci_cywilnoprawnych", od, doData);
        /// <summary>PCC of company agreements (pcc_od_s_kap).</summary>
        public static decimal SumaPCCKZaOkres(DateTime od, DateTime doData) => Suma("podatek_od_czynnosci_cywilnoprawnych", od, doData, "AND o.pcc_od_s_kap = 'Y'");
        public static decimal SumaSDZaOkres(DateTime od, DateTime doData) => Suma("podatek_od_spadkow_i_darowizn", od, doData);
        public static decimal SumaOSZaOkres(DateTime od, DateTime doData) => Suma("oplata_sadowa", od, doData);

        /// <summary>
        /// Each tax or fee column is grouped by its own recipient column: id_klienta_do_pcc,
        /// id_klienta_do_sd or id_klienta_do_os.
        /// </summary>
        public static OplataSumLista SumyPCCZNieprzypisane(DateTime od, DateTime doData) => Sumy("podatek_od_czynnosci_cywilnoprawnych", "id_klienta_do_pcc", od, doData);
        public static OplataSumLista SumySDNieprzypisane(DateTime od, DateTime doData) => Sumy("podatek_od_spadkow_i_darowizn", "id_klienta_do_sd", od, doData);
        public static OplataSumLista SumyOSZpodzialemNaSady(DateTime od, DateTime doData) => Sumy("oplata_sadowa", "id_klienta_do_os", od, doData);
    }
}
