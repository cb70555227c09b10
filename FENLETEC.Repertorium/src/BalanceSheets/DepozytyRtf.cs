/*
 * Exports a list of deposits to an RTF file built from an RTF template. If the target folder is
 * missing it asks for one, then reads the template. It clones the table row containing
 * <numer.repertorium> once per deposit with its placeholders filled, and replaces office and date
 * tags across the document. The result is written under the first free numbered file name. It
 * returns the written path, or "0" when the user cancels or the template cannot be used, and
 * reports problems through message boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Xpo;
using DevExpress.XtraEditors;


namespace FENLETEC.Repertorium.BalanceSheets {
   class DepozytyRtf  {
      public static string ToFile(
         string rtfSchPath, string path, List<XPDepozyty> depozyty, DateTime dataOd, DateTime dataDo, XPUslugodawca kancelaria) {
         string retstr;
         // If the folder does not exist, answering No returns "0"; answering Yes opens a folder
         // browser, and cancelling that also returns "0".
         if (!Directory.Exists(path)) {
            if (System.Windows.Forms.MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\nplików zestawień lub folder nie istnieje.\nCzy zapisać w wskazanym katalogu?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No) {
               return "0";
            }
            else {
               FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
               if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                  path = folderBrowserDialog.SelectedPath;
               }
               else {
                  return "0";
               }
            }
         }

         retstr = "";
         // The template is accepted only when its path ends in lowercase "rtf"; any other template
         // path shows a message and returns "0".
         if (rtfSchPath.Length > 0 && rtfSchPath.Substring(rtfSchPath.Length - 3, 3) == "rtf") {
            #region wczytanie szablonu rtf
            string str = "";
            try {
               str = File.ReadAllText(rtfSchPath);
            }
            catch {
               System.Windows.Forms.MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
               return "0";
            }
            #endregion
            #region wstawienie danych do tabeli
            int start = 0;
            // The table row holding <numer.repertorium> is the pattern. Its span runs from the
            // preceding \trowd to just past the next \row, whose 4 characters are included. If the
            // tag is missing, the export is cancelled.
            start = str.IndexOf("<numer.repertorium>");
            if (start < 0) {
               System.Windows.Forms.MessageBox.Show("Szablon nie zawiera znacznika <numer.repertorium> !!!", "Uwaga !!!");
               return "0";
            }
            start = str.LastIndexOf(@"\trowd", start);
            int end = 0; end = str.IndexOf(@"\row", start) + 4;

            string rowTmp = str.Substring(start, end - start);
            str = str.Remove(start, end - start);

            // Adds a single-line top border (\clbrdrt\brdrs\brdrw1\brdrcf1) before each cell's
            // left-border word, so every generated row gets a top border.
            rowTmp = rowTmp.Replace(@"\clbrdrl\", @"\clbrdrt\brdrs\brdrw1\brdrcf1\clbrdrl\");

            // The counter starts at 1 and fills <LP>, giving deposits their ordinal numbers in
            // list order.
            int i = 1;
            foreach (XPDepozyty depozyt in depozyty) {
               string rowInsert = rowTmp
                    .Replace("<LP>", i.ToString())
                    .Replace("<data.zlozenia>", depozyt.DataZlozenia.ToString("dd/MM/yyyy"))
                    .Replace("<numer.repertorium>", depozyt.Repertorium)
                    .Replace("<imie.skladajaca>", depozyt.ImieSkladajacej)
                    .Replace("<oznaczenie>", depozyt.Oznaczenie)
                    .Replace("<imie.wydany>", depozyt.ImieWydany)
                    .Replace("<data.wydania>", depozyt.DataWydania == null ? "brak daty" : depozyt.DataWydania.ToString("dd/MM/yyyy"))
                    .Replace("<pokwitowanie>", depozyt.Pokwitowanie)
                    .Replace("<uwagi>", depozyt.Uwagi);
               // Each filled row goes in where the pattern row was, and start moves past it, so
               // rows keep list order; an empty list leaves the table without the pattern row.
               str = str.Insert(start, rowInsert);
               start += rowInsert.Length;

               i++;
            }
            #endregion

            #region podmienienie różnych znaczników
            // With no office object every notary tag gets an uppercase placeholder.
            // <notariusz.imie.nazwisko> becomes empty when Nazwisko is empty, while the
            // ".albo.spolka" variant falls back to Nazwa. <data> is today's date.
            string temStr = str
                .Replace("<notariusz.nazwa>", kancelaria != null ? kancelaria.Nazwa : "NAZWA_NOTARIUSZA")
                .Replace("<notariusz.imie>", kancelaria != null ? kancelaria.Imie : "IMIĘ_NOTARIUSZA")
                .Replace("<notariusz.nazwisko>", kancelaria != null ? kancelaria.Nazwisko : "NAZWISKO_NOTARIUSZA")
                .Replace("<notariusz.adres>", kancelaria != null ? kancelaria.Adres : "ADRES_NOTARIUSZA")
                .Replace("<notariusz.gmina>", kancelaria != null ? kancelaria.Gmina : "GMINA_NOTARIUSZA")
                .Replace("<notariusz.kod_pocztowy>", kancelaria != null ? kancelaria.Poczta : "KOD_POCZTOWY_NOTARIUSZA")
                .Replace("<notariusz.miejscowosc>", kancelaria != null ? kancelaria.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA")
                .Replace("<notariusz.nip>", kancelaria != null ? kancelaria.Nip : "NIP_NOTARIUSZA")
                .Replace("<notariusz.numer_konta>", kancelaria != null ? kancelaria.Numer_konta : "NUMER_KONTA_NOTARIUSZA")
                .Replace("<notariusz.numer_lokalu>", kancelaria != null ? kancelaria.Numer_lokalu : "NUMER_LOKALU_NOTARIUSZA")
                .Replace("<notariusz.regon>", kancelaria != null ? kancelaria.Regon : "REGON_NOTARIUSZA")
                .Replace("<notariusz.ulica>", kancelaria != null ? kancelaria.Ulica : "ULICA_NOTARIUSZA")
                .Replace("<notariusz.imie.nazwisko>", kancelaria != null && kancelaria.Nazwisko != "" ? kancelaria.Imie + " " + kancelaria.Nazwisko : "")
                .Replace("<notariusz.imie.nazwisko.albo.spolka>", kancelaria == null ? "" : kancelaria.Nazwisko != "" ? kancelaria.Imie + " " + kancelaria.Nazwisko : kancelaria.Nazwa)
                .Replace("<data.od>", dataOd.ToString("dd.MM.yyyy"))
                .Replace("<data.do>", dataDo.ToString("dd.MM.yyyy"))
                .Replace("<data>", DateTime.Now.Date.ToString("dd.MM.yyyy"))
                .Replace("<Notaris wersja>", "Notaris Office v. " + AKTVersion.ActualVersionFull)
                ;
            #endregion

            str = temStr;

            // Example: a path of C:\Zest gives C:\Zest\-Depozyty-0.rtf, or -1, -2 and so on if
            // those exist. If numbers 0 to 99 are all taken, k ends at 100 and that file is
            // overwritten because append is false.
            retstr = (path[path.Length - 1] == '\\' ? path : path + "\\") + "-Depozyty-";
            int k = 0;
            for (; k < 100; k++) {
               if (!File.Exists(retstr + k.ToString() + ".rtf")) {
                  break;
               }
            }
            retstr = retstr + k.ToString() + ".rtf";

            // The writer uses ASCII encoding, so any character still outside ASCII after
            // ReplaceRtfUnicode would be written as '?'.
            str = StringUtils.ReplaceRtfUnicode(str);
            var w = new StreamWriter(retstr, false, System.Text.Encoding.ASCII);
            w.Write(str);
            w.Close();

         }
         else {
            System.Windows.Forms.MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
            return "0";
         }
         return retstr;
      }
   }
}
