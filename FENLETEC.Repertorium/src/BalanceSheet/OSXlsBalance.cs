/*
 * Builds a monthly statement of repertory actions (Czynnosc rows) and their court fees from the
 * database, and writes it as a file filled from a template: either an XML Spreadsheet (.xls) or an
 * RTF document. ToFile first makes sure an output folder exists. It then queries the matching
 * actions and the fee total, and merges rows of the same action into one. Next it loads the
 * provider and client records for the header tags. Finally it repeats the template's tagged row
 * once per merged action, replaces the remaining tags and saves under the first free numbered
 * name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;

using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Repertorium.BalanceSheet
{
	/// <summary>
	/// Description of OSXlsBalance.
	/// </summary>
	public static class OSXlsBalance
	{
    
    /// <summary>
    /// Returns the saved path, "0" when the user cancels or a file or database step fails, and ""
    /// when the template extension is neither xls nor rtf. idUslugodawcy and idKlienta filter the
    /// queries only when positive; when zero or less, the header tags receive fixed capitalised
    /// texts instead of record values.
    /// </summary>
    public static string ToFile(string xlsSchPath, string path, DateTime monthDate, long idUslugodawcy, long idKlienta)
    {		
      // If path does not exist, the user can agree and then pick a folder. Declining either dialog
      // returns "0" before the database is touched.
      if (!Directory.Exists(path)) {
        if (MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\nplików zestawień lub folder nie istnieje.\nCzy zapisać w wskazanym katalogu?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No) {
          return "0";
        }
        FolderBrowserDialog fbd = new FolderBrowserDialog();
        if (fbd.ShowDialog() == DialogResult.OK) {
          path = fbd.SelectedPath;
        } else {
          return "0";
        }
      }
      
      Uslugodawca uslugodawca = new Uslugodawca();
      
      Klient klient = new Klient();
      
      DataTable dtBase = new DataTable();
      try {
      dtBase.Clear();
      
      // prefix takes numer_repertorium up to its first '-', or up to the first '/' when there is
      // no '-', and left-pads it with zeros to 15 characters so that string ordering matches
      // numeric ordering: "12/…" becomes 000000000000012 and sorts after 000000000000009. The
      // INNER JOIN yields one row per Oplata record, so an action with several fees appears as
      // several rows sharing id_czynnosci.
      string queryBase = "SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, numer_repertorium, data, strony, tresc, potwierdzenie_odbioru, uwagi, wartosc_przedmiotu, grupa_podatkowa, oplata_sadowa, id_klienta_pl_os, imie, nazwisko, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, opis, NumerKW FROM Czynnosc " +
              "INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
              "LEFT JOIN klient_archiwum ON id_klienta_pl_os = klient_archiwum.id_klienta " +
              "WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
      if(idUslugodawcy>0) queryBase += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
      // tylko dla swojego klienta
      if(idKlienta>0) queryBase += "AND id_klienta_do_os='" + idKlienta.ToString() + "' "; // klient zwykły - tylko swoje
      // Date bounds come from Convertions.DateRToM in its YearOneDay and YearLastDay modes, and
      // only rows flagged do_zestawienia_os='Y' are taken. The merge loop below joins rows with
      // the same id_czynnosci only when they are adjacent in this order.
      queryBase += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.YearOneDay) + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.YearLastDay) + "' AND do_zestawienia_os='Y' ORDER BY prefix, Czynnosc.data";

      dtBase = DataBaseEx.QueryDs(queryBase).Tables[0];

      }
      catch(Exception) {
        // Any failure while building or running the query shows a message and returns "0".
        MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
        return "0";
      }
      
      //sumy opłat sądowych
      string suma = "0";
      try {
        string querySumyos = "SELECT SUM(oplata_sadowa) AS oplatas FROM Czynnosc " +
                "INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                "WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
        if(idUslugodawcy>0) querySumyos += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
        // tylko dla swojego klienta
        if(idKlienta>0) querySumyos += "AND id_klienta_do_os='" + idKlienta.ToString() + "' "; // klient zwykły - tylko swoje

        querySumyos += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.YearOneDay) + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.YearLastDay) + "' AND do_zestawienia_os='Y'";
      
      	// suma is substituted only into RTF templates; XLS templates total the column with a
      	// formula instead. SUM over no rows yields NULL, whose DBNull turns into an empty string.
      	// A failed query shows the exception text and leaves suma at "0".
      	suma = DataBaseEx.QueryDs(querySumyos).Tables[0].Rows[0][0].ToString();
      } catch(Exception ex) {
        MessageBox.Show(ex.ToString());
      }
      
      // oplata_sadowa is retyped to string in the empty clone, before any rows are imported,
      // because a column's type cannot change once it holds data. The string type lets the merge
      // put several fees joined by a separator into one cell.
      DataTable dtOSstring = dtBase.Clone();
      dtOSstring.Columns["oplata_sadowa"].DataType = System.Type.GetType("System.String");
      foreach(DataRow dr in dtBase.Rows)
      {
        dtOSstring.ImportRow(dr);
      }
      dtBase=dtOSstring;
      
      // łączenie opłat i stron
      string separator = xlsSchPath.EndsWith("xls") ? "\n" : @"\par ";
      // Merges each run of adjacent rows sharing id_czynnosci (column 0) into the run's first row
      // and marks the others Deleted; later loops skip Deleted rows. Example: rows A with fee 10,
      // A with fee 20, then B leave A with oplata_sadowa "10" + separator + "20" and B untouched.
      for(int ixo = 0; ixo < dtBase.Rows.Count; ixo++) {
        // robienie listy stron
        if(!dtBase.Rows[ixo]["id_klienta_pl_os"].ToString().Equals("0")) {
          // idz wlasnosc klienta
          if(dtBase.Rows[ixo]["nazwisko"].ToString().Length > 1) {
            dtBase.Rows[ixo]["strony"] = dtBase.Rows[ixo]["imie"].ToString() + " " + dtBase.Rows[ixo]["nazwisko"].ToString();
          } else {
            dtBase.Rows[ixo]["strony"] = dtBase.Rows[ixo]["nazwa"].ToString();
          }
          if (RepertoriumConfiguration2.Repertorium.Zestawienia.DodajOpisOsobyOS) {
            // This appended description always uses "\n", whatever the template type.
            dtBase.Rows[ixo]["strony"] += "\n" + dtBase.Rows[ixo]["opis"].ToString();
          }
        }
        // tresc is replaced by what OpisOsobyParser.GetTextInBookmark returns for the <os00>
        // bookmark; any leftover <os00> tag is stripped when the row is written out.
        dtBase.Rows[ixo]["tresc"] = OpisOsobyParser.GetTextInBookmark(dtBase.Rows[ixo]["tresc"].ToString(), "<os00>");
        
        string NumerKW = dtBase.Rows[ixo]["NumerKW"].ToString();
        // A non-blank land register number is appended as " KW <number>".
        if (NumerKW?.Trim().Length > 0) {
          dtBase.Rows[ixo]["tresc"] = (dtBase.Rows[ixo]["tresc"] + " KW " + NumerKW).Trim();
        }
        
        int ixo2 = 0;
        // Stops at the first row with a different id_czynnosci, or at the end. Each later row of
        // the run adds its party name only when it has a linked client, but always adds its fee.
        for(ixo2 = ixo + 1; ixo2 < dtBase.Rows.Count && dtBase.Rows[ixo][0].ToString().Equals(dtBase.Rows[ixo2][0].ToString()); ixo2++) {
          // idz wlasnosc klienta
          if(!dtBase.Rows[ixo2]["id_klienta_pl_os"].ToString().Equals("0")) {
            if(dtBase.Rows[ixo2]["nazwisko"].ToString().Length > 1) {
              dtBase.Rows[ixo]["strony"] += separator + dtBase.Rows[ixo2]["imie"].ToString() + " " + dtBase.Rows[ixo2]["nazwisko"].ToString();
            } else {
              dtBase.Rows[ixo]["strony"] += separator + dtBase.Rows[ixo2]["nazwa"].ToString();
            }
          }
          // idz opłat sądowych
          dtBase.Rows[ixo]["oplata_sadowa"] += separator + dtBase.Rows[ixo2]["oplata_sadowa"].ToString();

          dtBase.Rows[ixo2].Delete();
        }
                
        // Sets ixo to the last row of the run so that the loop increment lands on the first row of
        // the next one. For a run of length one, ixo2 is ixo + 1 and nothing is skipped.
        ixo = ixo2 - 1;
      }
      
      // Records are loaded only for positive ids; otherwise the default-constructed objects stay
      // and the tag replacements use fixed texts.
      if(idUslugodawcy>0) {
        uslugodawca = Uslugodawca.Create(idUslugodawcy);
      }
      
      if(idKlienta>0) {
        klient = Klient.Create(idKlienta);
      }
      
      string zestPath = "";
      
      // XML Spreadsheet template: the first Table of the first Worksheet is walked Row by Cell by
      // Data. Tags in every Data text are replaced, the row whose text is exactly <index> is
      // located, and the <suma> cell receives a SUM formula.
      if(xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "xls") { //tablica os
        XmlDocument xDoc = new XmlDocument();
        // With no resolver, Load fetches no external DTDs or entities referenced by the template.
        xDoc.XmlResolver = null;
        try {
          xDoc.Load(@xlsSchPath);
        } catch {
          MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
          return "0";
        }
        
        XmlElement root = xDoc.DocumentElement;
        XmlNodeList[] nl = new XmlNodeList[10];
        
        nl[0] = root.ChildNodes;
        XmlNode indexRow = null;
        XmlNode indexRowAfter = null;
        XmlNode parent = null;
        
        // rowNum counts every row of dtBase, including those the merge marked Deleted.
        int rowNum = dtBase.Rows.Count;
        
        string dod = "01-" + monthDate.ToString("MM-yyyy");
        
        // Last day of the month is the first of the next month minus one day; for an April
        // monthDate this gives 30-04 of that year.
        DateTime mc = new DateTime(monthDate.Year, monthDate.Month, 1);
        mc = mc.AddMonths(1);
        mc = mc.AddDays(-1);
        string ddo = mc.ToString("dd-MM-yyyy");

        for (int i0 = 0; i0 < nl[0].Count; i0++)
        {
          if(nl[0][i0].Name == "Worksheet")
          {
            nl[1] = nl[0][i0].ChildNodes;
            for (int i1 = 0; i1 < nl[1].Count; i1++)
            {
              // Inside the table, ss:ExpandedRowCount is raised by rowNum so that the declared row
              // count covers the inserted rows; the template must carry this attribute.
              if(nl[1][i1].Name == "Table")
              {
                //napisy w arkuszu
                nl[1][i1].Attributes["ss:ExpandedRowCount"].Value = (Convert.ToInt32(nl[1][i1].Attributes["ss:ExpandedRowCount"].Value) + rowNum).ToString();
                nl[2] = nl[1][i1].ChildNodes;
                for (int i2 = 0; i2 < nl[2].Count; i2++)
                {
                  if(nl[2][i2].Name == "Row")
                  {
                    nl[3] = nl[2][i2].ChildNodes;
                    for (int i3 = 0; i3 < nl[3].Count; i3++)
                    {
                      if(nl[3][i3].Name == "Cell")
                      {
                        nl[4] = nl[3][i3].ChildNodes;
                        for (int i4 = 0; i4 < nl[4].Count; i4++)
                        {
                          if(nl[4][i4].Name == "Data")
                          {
                          // wstawianie notki
                            // umożliwia zostawienie zamiast zmiennej pustego pola w podstawowym pliku!!!
                            
                            nl[4][i4].FirstChild.Value = nl[4][i4].FirstChild.Value.Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA")
                              .Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA")
                              .Replace("<notariusz.nazwisko>",idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA")
                              .Replace("<notariusz.adres>",idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA")
                              .Replace("<notariusz.gmina>",idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA")
                              .Replace("<notariusz.kod_pocztowy>",idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA")
                              .Replace("<notariusz.miejscowosc>",idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA")
                              .Replace("<notariusz.nip>",idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA")
                              .Replace("<notariusz.numer_konta>",idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA")
                              .Replace("<notariusz.numer_lokalu>",idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA")
                              .Replace("<notariusz.regon>",idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA")
                              .Replace("<notariusz.ulica>",idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA")
                              .Replace("<urzad.nazwa>",idKlienta > 0 ? klient.Nazwa : "Nazwa_URZĘDU")
                              .Replace("<urzad.ulica>", idKlienta > 0 ? klient.Ulica : "Ulica_URZĘDU")
                              .Replace("<urzad.kod>",idKlienta > 0 ? klient.KodPocztowy : "KOD URZĘDU")
                              .Replace("<urzad.miejscowosc>",idKlienta > 0 ? klient.Miejscowosc : "MIEJSCOWOŚ_URZĘDU")
                              .Replace("<urzad.konto_bankowe>",idKlienta > 0 ? klient.NumerKonta : "KONTO_BANKOWE_URZĘDU")
                              .Replace("<urzad.telefon>",idKlienta > 0 ? klient.Tel : "TEL_URZĘDU")
                              .Replace("<zestawienie.od>", dod)
                              .Replace("<zestawienie.do>", ddo);
                            
                            // A Data text equal to <index> after replacement marks the tag row.
                            // The next child of the table becomes the pattern that output rows are
                            // cloned from, and the table becomes their parent. If several rows
                            // match, the last one wins.
                            if(nl[4][i4].FirstChild.Value == "<index>") { // kopiowanie rzędu dl każdego elementu
                              indexRow = nl[2][i2];
                              indexRowAfter = nl[2][i2+1];
                              parent = nl[1][i1];
                            } else if(nl[4][i4].FirstChild.Value == "<suma>") {
                              if(nl[3][i3].Attributes["ss:Formula"]!=null) {
                                // R1C1 relative range reaching back one more than the kept rows,
                                // e.g. 5 kept rows give SUM(R[-6]C:R[-1]C).
                                nl[3][i3].Attributes["ss:Formula"].Value = @"SUM(R[-" + (dtBase.Select().Length + 1).ToString() + "]C:R[-1]C)";
                              } else {
                                // Without an existing ss:Formula attribute, one is created in the
                                // cell's own namespace and prepended to its attributes.
                                XmlAttribute attrTmp = xDoc.CreateAttribute("ss", "Formula", nl[3][i3].NamespaceURI);
                                attrTmp.Value = @"SUM(R[-" + (dtBase.Select().Length + 1).ToString() + "]C:R[-1]C)";
                                nl[3][i3].Attributes.Prepend(attrTmp);
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
                // Only the first Table is processed, and the break further down ends the scan
                // after the first Worksheet. Reaching WorksheetOptions before any Table also ends
                // the scan.
                break;
              }
              else if(nl[1][i1].Name == "WorksheetOptions")
              {
                break;
              }
            }
            break;
          }
        }

        // Reads the tag text of each cell in the tag row by position; a cell whose Data has no
        // text gets "", which matches no case below. The template must contain an <index> row, or
        // indexRow is still null here.
        string[] newRowStr = new string[indexRow.ChildNodes.Count];
        for (int i = 0; i < newRowStr.Length; i++)
        {
          if(indexRow.ChildNodes[i].FirstChild.HasChildNodes)
            newRowStr[i] = indexRow.ChildNodes[i].FirstChild.FirstChild.Value;
          else
            newRowStr[i] = "";
        }
        XmlNode newRow = null;
        // newRow is a single reusable copy of the pattern row. Each kept data row overwrites the
        // tagged positions and a fresh clone is inserted, so cells without a tag keep the pattern
        // row's own text.
        newRow = indexRowAfter.Clone();

        for (int j = 0; j < rowNum; j++)
        {
          if(dtBase.Rows[j].RowState != DataRowState.Deleted) {
          for (int i = 0; i < newRowStr.Length; i++)
          {
            DataRow dr_tmp = dtBase.Rows[j];
            switch (newRowStr[i]) {
              case "<index>":
                newRow.ChildNodes[i].FirstChild.FirstChild.Value = (j + 1).ToString();
                break;
              case "<N.czynnosc.nr_repertorium>":
                newRow.ChildNodes[i].FirstChild.FirstChild.Value = (string)dr_tmp["numer_repertorium"];
                break;
              case "<N.czynnosc.data>":
                newRow.ChildNodes[i].FirstChild.FirstChild.Value = (string)dr_tmp["data"];
                break;
              case "<N.czynnosc.osoby>":
                newRow.ChildNodes[i].FirstChild.FirstChild.Value = (string)dr_tmp["strony"];
                break;
              case "<N.czynnosc.tresc>":
                newRow.ChildNodes[i].FirstChild.FirstChild.Value = ((string)dr_tmp["tresc"]).Replace("<os00>", "");
                break;
              case "<N.oplata.wartosc_przedmiotu>":
                newRow.ChildNodes[i].FirstChild.FirstChild.Value = (string)dr_tmp["wartosc_przedmiotu"];
                break;
              case "<N.oplata.stawka>":
                // XLS templates mark the tax group column with <N.oplata.stawka>.
                newRow.ChildNodes[i].FirstChild.FirstChild.Value = (string)dr_tmp["grupa_podatkowa"];
                break;
              case "<N.oplata.os>":
                newRow.ChildNodes[i].FirstChild.FirstChild.Value = (string)dr_tmp["oplata_sadowa"];
                break;
                case "<N.oplata.uwagi>":
                  newRow.ChildNodes[i].FirstChild.FirstChild.Value = (string)dr_tmp["potwierdzenie_odbioru"];
                  break;
                case "<N.czynnosc.uwagi>":
                  newRow.ChildNodes[i].FirstChild.FirstChild.Value = (string)dr_tmp["uwagi"];
                  break;
            }
          }
          
          // Inserting before the tag row keeps the data rows in query order and directly above
          // where the template rows were, so a <suma> cell below them covers them in its relative
          // range.
          parent.InsertBefore(newRow.Clone(), indexRow);
          }
        }
        // Both template rows are removed, leaving only the generated rows.
        parent.RemoveChild(indexRow);
        parent.RemoveChild(indexRowAfter);
        
        // path is non-empty here, because an empty path fails Directory.Exists and is replaced by
        // the chosen folder.
        zestPath = path[path.Length - 1] == '\\' ? path : path + "\\";
        
        zestPath += (monthDate.ToString("yyyy-MM")) + "-OS-";
        int fileIndex;
        // Picks the first unused name <yyyy-MM>-OS-N.xls for N from 0 to 99. If all of them exist,
        // the loop ends at 100 and that name is used; Save overwrites any file already there.
        for(fileIndex = 0; fileIndex < 100 ; fileIndex++) {
          if(!File.Exists(zestPath + fileIndex.ToString() + ".xls"))
          {
            break;
          }
        }
        zestPath += fileIndex.ToString() + ".xls";
        
        xDoc.Save(zestPath);
      } else if(xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "rtf"){ //szablon RTF
        string retStr = "";
        
        try{ // Wczytywanie pliku
          retStr = File.ReadAllText(xlsSchPath);
        } catch {
          MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
          return "0";
        }
          
          int indexStart = 0;
          int indexStop = 0;
          
          // WYSZUKIWANIE WIERSZA DO POWTÓRZENIA
          indexStart = retStr.IndexOf("<index>");
          // Starting from the <index> tag, the row begins at the preceding \trowd control word and
          // ends just after the next \row (4 characters), so the slice is the whole table row. The
          // template must contain <index> after a \trowd.
          indexStart = retStr.LastIndexOf(@"\trowd", indexStart);
          indexStop = (retStr.IndexOf(@"\row", indexStart)) + 4;
          
          int rowNum = dtBase.Rows.Count;
          
          // WYPEŁNIANIE WIERSZA DO POWTÓRZEŃ
          string rowStr = retStr.Substring(indexStart, indexStop - indexStart);
          retStr = retStr.Remove(indexStart, indexStop - indexStart);
          // rowIndex counts only inserted rows, so numbering runs 1, 2, 3 even where merged rows
          // are skipped.
          int rowIndex = 0;
          for (int i = 0; i < rowNum; i++)
          {
            if(dtBase.Rows[i].RowState != DataRowState.Deleted) {
              DataRow dr_tmp = dtBase.Rows[i];
              
              // In RTF templates the tax group tag is <N.oplata.grupa_podatkowa>. Values use
              // ToString, so DBNull becomes empty text.
              string newRowStr = rowStr.Replace("<index>", (++rowIndex).ToString())
                .Replace("<N.czynnosc.nr_repertorium>", dr_tmp["numer_repertorium"].ToString())
                .Replace("<N.czynnosc.data>", dr_tmp["data"].ToString())
                .Replace("<N.czynnosc.osoby>", dr_tmp["strony"].ToString())
                .Replace("<N.czynnosc.tresc>", dr_tmp["tresc"].ToString().Replace("<os00>", ""))
                .Replace("<N.oplata.wartosc_przedmiotu>", dr_tmp["wartosc_przedmiotu"].ToString())
                .Replace("<N.oplata.grupa_podatkowa>", dr_tmp["grupa_podatkowa"].ToString())
                .Replace("<N.oplata.os>", dr_tmp["oplata_sadowa"].ToString())
                .Replace("<N.oplata.uwagi>", dr_tmp["potwierdzenie_odbioru"].ToString())
                .Replace("<N.czynnosc.uwagi>", dr_tmp["uwagi"].ToString());
              
              // Advancing indexStart past the inserted text keeps the rows in query order.
              retStr = retStr.Insert(indexStart, newRowStr);
              indexStart += newRowStr.Length;
            }
          }
          
          // Document-wide tags are replaced only after the rows are inserted, so tags inside
          // generated rows are resolved too; <suma> receives the database total as text.
          string dod = "01-" + monthDate.ToString("MM-yyyy");
          
          DateTime mc = new DateTime(monthDate.Year, monthDate.Month, 1);
          mc = mc.AddMonths(1);
          mc = mc.AddDays(-1);
          string ddo = mc.ToString("dd-MM-yyyy");
          
          // ZAMIANA NAPISÓW
          retStr = retStr.Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA")
            .Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA")
            .Replace("<notariusz.nazwisko>",idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA")
            .Replace("<notariusz.adres>",idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA")
            .Replace("<notariusz.gmina>",idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA")
            .Replace("<notariusz.kod_pocztowy>",idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA")
            .Replace("<notariusz.miejscowosc>",idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA")
            .Replace("<notariusz.nip>",idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA")
            .Replace("<notariusz.numer_konta>",idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA")
            .Replace("<notariusz.numer_lokalu>",idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA")
            .Replace("<notariusz.regon>",idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA")
            .Replace("<notariusz.ulica>",idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA")
            .Replace("<urzad.nazwa>",idKlienta > 0 ? klient.Nazwa : "Nazwa_URZĘDU")
            .Replace("<urzad.ulica>", idKlienta > 0 ? klient.Ulica : "Ulica_URZĘDU")
            .Replace("<urzad.kod>",idKlienta > 0 ? klient.KodPocztowy : "KOD URZĘDU")
            .Replace("<urzad.miejscowosc>",idKlienta > 0 ? klient.Miejscowosc : "MIEJSCOWOŚ_URZĘDU")
            .Replace("<urzad.konto_bankowe>",idKlienta > 0 ? klient.NumerKonta : "KONTO_BANKOWE_URZĘDU")
            .Replace("<urzad.telefon>",idKlienta > 0 ? klient.Tel : "TEL_URZĘDU")
            .Replace("<zestawienie.od>", dod)
            .Replace("<zestawienie.do>", ddo)
            .Replace("<suma>", suma);
            
          zestPath = path[path.Length - 1] == '\\' ? path : path + "\\";
          
          zestPath += (monthDate.ToString("yyyy-MM")) + "-OS-";
          int numerPliku;
          // Same naming rule as the XLS branch, with the .rtf extension.
          for(numerPliku = 0; numerPliku < 100 ; numerPliku++) {
            if(!File.Exists(zestPath + numerPliku.ToString() + ".rtf"))
            {
              break;
            }
          }
          zestPath += numerPliku.ToString() + ".rtf";
          
          retStr = StringUtils.ReplaceRtfUnicode(retStr);
          
          // Encoding.ASCII writes any character above 127 as '?', so retStr has to be ASCII-only
          // by this point. An existing file of that name is overwritten.
          StreamWriter sw = new StreamWriter(@zestPath, false, Encoding.ASCII);
          sw.Write(retStr);
          sw.Close();
      } else {
        // Any other extension leaves zestPath empty, so the method returns "".
        MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
      }

      return zestPath;
    }
	}
}
