/*
 * Fills a DOCX template with a monthly list of activities marked do_zestawienia_sd='Y', optionally
 * filtered by provider and by gmina. One query sums podatek_od_spadkow_i_darowizn for the <suma>
 * tag. A second query fetches the rows, ordered by repertory prefix and date, and the first
 * table's row containing <index> is cloned once per record. Document-wide tags are then replaced
 * and DexDocxGenerator.SaveDoc writes the result. A template that fails to load only shows an
 * error, and a failed row query returns "0".
 */
using System;
using System.Linq;
using FENLETEC.Classes.Pdf;
using System.Data;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.XPO.Database;
using DevExpress.Xpo;
using FENLETEC.Classes.Extensions;
using DevExpress.XtraEditors;

namespace FENLETEC.Repertorium.BalanceSheets {
   public static class DexSDBalance {

      public static string ToFile(
         string docxSchPath, string path, bool group, DateTime monthDate, long idUslugodawcy, long idedGminy, DexDocxGenerationMode mode) {
         string retStr = "";

         var tempDos = new DexDocxGenerator();

         if (tempDos.Load(docxSchPath)) {
            // A new XPO session loads the provider and the gmina by key. They are read later only
            // when their id is greater than zero, and the same session runs the sum query.
            var ss = FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew();
            var uslugodawca = ss.GetObjectByKey<XPUslugodawca>(idUslugodawcy);
            var gmina = ss.GetObjectByKey<XPEdkodygmin>(idedGminy);

            // Starts as "0" so <suma> still gets a value if the sum query throws; that error is
            // only shown.
            string geSumOpSD = "0";
            DataTable dt;

            try {
               string querySum = @"SELECT SUM(podatek_od_spadkow_i_darowizn) AS oplatas " +
                   "FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci " +
                    "WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
               if (idUslugodawcy > 0) {
                  querySum += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
               }
               if (idedGminy > 0) {
                  querySum += "AND id_edgminy_sd='" + idedGminy.ToString() + "' ";
               }

               // DateRToM with First and Last gives the first and last day of monthDate's month,
               // so the range covers the whole month inclusively.
               querySum += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.First)
                + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.Last) + "' ";

               querySum += "AND do_zestawienia_sd='Y'";
               geSumOpSD = ss.ExecuteScalar(querySum).ToString();
            }
            catch (Exception ex) {
               MessageBox.Show(ex.ToString());
            }
         


            dt = new DataTable();

            try {
               dt.Clear();
               // The prefix is the part of numer_repertorium before the first '-', or before the
               // first '/' if there is no '-', left-padded with zeros to 15 characters. So "7/…"
               // sorts as 000000000000007, before "12/…" as 000000000000012, where plain text
               // order would put 7 after 12. LPAD, locate and if are MySQL functions.
               string query = "SELECT LPAD(if("+
               "locate('-', c.numer_repertorium) > 0, "+
                     "substring(c.numer_repertorium, 1, locate('-',c.numer_repertorium) - 1), "+
                    "substring(c.numer_repertorium, 1, locate('/',c.numer_repertorium) - 1) "+
               "),15,'0') as prefix, " +
               "c.numer_repertorium, c.data, c.strony, c.tresc, o.wartosc_przedmiotu, o.grupa_podatkowa, " +
               "o.podatek_od_spadkow_i_darowizn, c.potwierdzenie_odbioru, uwagi " +
               "FROM czynnosc AS c INNER JOIN oplata AS o ON c.id_czynnosci=o.id_czynnosci " +
                "WHERE (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') ";
               if (idUslugodawcy > 0) {
                  query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
               }
               if (idedGminy > 0) {
                  query += "AND id_edgminy_sd='" + idedGminy.ToString() + "' ";
               }

               query += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.First)
                   + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.Last) + "' ";

               query += "AND do_zestawienia_sd='Y' ORDER BY prefix, c.data";

               dt = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(query).Tables[0];

            }
            catch (Exception ex2) {
               // On a database error nothing is saved and "0" is returned; the sum already
               // computed is discarded.
               MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
               return "0";
            }

            #region wypełnienie tabeli
            //wypełnienie tabeli
            //szukanie tabeli

            var tablea = tempDos.Doc.Tables.FirstOrDefault();
            // Only the first table in the document is used, and the pattern is its first row whose
            // text contains <index>. Without such a row the table is left as is, but the other
            // tags are still replaced.
            if (tablea != null && tablea.Rows.Count > 0) {
               DevExpress.XtraRichEdit.API.Native.TableRow wsk = null;
               foreach (var row in tablea.Rows) {
                  if (tempDos.Doc.GetText(row.Range).Contains("<index>")) {
                     wsk = row;
                     break;
                  }
               }              
               if (wsk != null) {
                  int ind = wsk.Index;
                  for (int i = 0; i < dt.Rows.Count; i++) {
                     var p = dt.Rows[i];
                     // InsertBefore puts a new row at the pattern's index and pushes the pattern
                     // down, and ind++ keeps ind on the pattern. For example, with the pattern at
                     // 1, record one lands at 1 and the pattern moves to 2; record two lands at 2
                     // and the pattern moves to 3. Records therefore appear in query order.
                     var tablerowNew = tablea.Rows.InsertBefore(ind);
                     ind++;
                     foreach (var cell in tablea.Rows[ind].Cells) {
                        string tekst = tempDos.Doc.GetText(cell.ContentRange);
                        var tekstnew = tekst
                              .Replace("<index>", (i + 1).ToString())
                              .Replace("<N.czynnosc.nr_repertorium>", p["numer_repertorium"].ToString())
                              .Replace("<N.czynnosc.data>", p["data"].ToString())
                              .Replace("<N.czynnosc.osoby>", p["strony"].ToString())
                              .Replace("<N.czynnosc.tresc>", p["tresc"].ToString().Replace("<os00>", ""))
                              .Replace("<N.oplata.wartosc_przedmiotu>", p["wartosc_przedmiotu"].ToString())
                              .Replace("<N.oplata.stawka>", p["grupa_podatkowa"].ToString())
                              .Replace("<N.oplata.sd>", p["podatek_od_spadkow_i_darowizn"].ToString())
                              .Replace("<N.oplata.uwagi>", p["potwierdzenie_odbioru"].ToString())
                              .Replace("<N.czynnosc.uwagi>", p["uwagi"].ToString())
                           ;
                        // Each pattern cell's text, with its tags replaced, goes into the new
                        // row's cell of the same index, so the pattern row itself keeps its tags
                        // for the next record.
                        tempDos.Doc.Replace(tablerowNew.Cells[cell.Index].ContentRange, tekstnew);
                     }
                  }
                  // After the loop ind still points at the pattern row, which is removed so only
                  // the filled rows remain; with no records only the pattern row disappears.
                  tablea.Rows.RemoveAt(ind);
               }
            }

            #endregion

            //uzupelnienie reszty dokumentu
            string fd = DateTimeExtension.MonthFirstDayDate(monthDate).ToString("dd-MM-yyyy");
            // This and fd above are the first and last day of the month in dd-MM-yyyy form, used
            // for <zestawienie.od> and <zestawienie.do>.
            string fdd = DateTimeExtension.MonthLastDayDate(monthDate).ToString("dd-MM-yyyy");

            // Each notary tag takes the provider's field only when idUslugodawcy is greater than
            // zero, and otherwise an uppercase placeholder; <urzad.nazwa> follows the same rule
            // with idedGminy.
            tempDos.Doc.ReplaceAll("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.nazwisko>", idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.adres>", idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.gmina>", idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.kod_pocztowy>", idUslugodawcy > 0 ? uslugodawca.Kod_pocztowy : "KOD_POCZTOWY_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.miejscowosc>", idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.nip>", idUslugodawcy > 0 ? uslugodawca.Nip : "NIP_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.numer_konta>", idUslugodawcy > 0 ? uslugodawca.Numer_konta : "NUMER_KONTA_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.numer_lokalu>", idUslugodawcy > 0 ? uslugodawca.Numer_lokalu : "NUMER_LOKALU_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.regon>", idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<notariusz.ulica>", idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<urzad.nazwa>", idedGminy > 0 ? gmina.NazwaIdx : "NAZWA_URZĘDU", DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<zestawienie.od>", fd, DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<zestawienie.do>", fdd, DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            tempDos.Doc.ReplaceAll("<suma>", geSumOpSD, DevExpress.XtraRichEdit.API.Native.SearchOptions.None);
            // SaveDoc writes the filled document to path in the way selected by mode.
            tempDos.SaveDoc(path, mode);
         }
         else {
            XtraMessageBox.Show("Błąd, lub brak szablonu: " + docxSchPath, "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }

         // The return value is the empty string set at the start, both after saving and after a
         // template load failure; "0" comes only from the row-query failure above.
         return retStr;

      }
   }
}
