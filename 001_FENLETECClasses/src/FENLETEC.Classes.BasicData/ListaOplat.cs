using System;
using System.Collections.Generic;
using System.Data;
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
    /// Sums of the taxes and fees of the acts of a period (repertory book A summary): templates
    /// and reservations are left out. "Nieprzypisane" lists give the sum per recipient, with the
    /// fees that have no recipient under "nieprzypisane".
    /// </summary>
    public static class ListaOplat
    {
        const string Czynnosci = "FROM oplata o INNER JOIN czynnosc c ON c.id_czynnosci = o.id_czynnosci " +
            "WHERE c.data >= @od AND c.data <= @do AND c.status <> 'SZABLON' ";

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

        static decimal Suma(string kolumna, DateTime od, DateTime doData, string warunek = "")
        {
            DataTable dt = Query("SELECT IFNULL(SUM(o." + kolumna + "),0) " + Czynnosci + warunek, od, doData);
            return Convert.ToDecimal(dt.Rows[0][0]);
        }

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

        public static decimal SumaPCCZaOkres(DateTime od, DateTime doData) => Suma("podatek_od_czynnosci_cywilnoprawnych", od, doData);
        /// <summary>PCC of company agreements (pcc_od_s_kap).</summary>
        public static decimal SumaPCCKZaOkres(DateTime od, DateTime doData) => Suma("podatek_od_czynnosci_cywilnoprawnych", od, doData, "AND o.pcc_od_s_kap = 'Y'");
        public static decimal SumaSDZaOkres(DateTime od, DateTime doData) => Suma("podatek_od_spadkow_i_darowizn", od, doData);
        public static decimal SumaOSZaOkres(DateTime od, DateTime doData) => Suma("oplata_sadowa", od, doData);

        public static OplataSumLista SumyPCCZNieprzypisane(DateTime od, DateTime doData) => Sumy("podatek_od_czynnosci_cywilnoprawnych", "id_klienta_do_pcc", od, doData);
        public static OplataSumLista SumySDNieprzypisane(DateTime od, DateTime doData) => Sumy("podatek_od_spadkow_i_darowizn", "id_klienta_do_sd", od, doData);
        public static OplataSumLista SumyOSZpodzialemNaSady(DateTime od, DateTime doData) => Sumy("oplata_sadowa", "id_klienta_do_os", od, doData);
    }
}
