/*
 * Builds monthly statements of czynnosc records joined with their oplata fee rows and flagged
 * do_zestawienia_pcc='Y', filling a template that is either a SpreadsheetML .xls file or an RTF
 * file. ToFile and ToFileBytes list each matching record as one row, filtered by provider, tax
 * municipality and month, and fill header placeholders with provider data, the office name and the
 * month's first and last day. GroupToFile and GroupToFileBytes instead add up the tax per group:
 * per client before 2016, per TERC entry from 2016. They fill only RTF templates. Each method runs
 * its own SQL queries, copies the template's marked row once per record or group, and then either
 * writes a numbered file into a folder or returns the bytes. The file methods return "0" when the
 * user declines or a step fails; the byte methods return an empty array.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Repertorium.BalanceSheet
{
    /// Klasa tworzenia zestawień przenoszonych do podatków (PCC).
    public static class PCCXlsBalance
    {
        /// Metoda exportuje zestawienia do pliku [.xls, .rtf].
        /// Ścieśka do pliku schematu.
        /// Ściezka do pliku wynikowego.
        /// Miesiąc zestawienia.
        /// Id uslugodawcy, jeżeli 0 to wszyscy.
        /// Id edgminy.
        /// Ściezka do wygenerowanego pliku.
        public static string ToFile(string xlsSchPath, string path, DateTime monthDate, long idUslugodawcy, long idEdGminy)
        {             
            // When the target folder does not exist the user may pick another one. Answering No,
            // or cancelling the picker, ends the call with "0" before any database work is done.
            if (!Directory.Exists(path)) {
                    if (MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\n"+
                        "plików zestawień lub folder nie istnieje.\n"+
                        "Czy zapisać w wskazanym katalogu?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                        return "0";
                    else {
                        // The picker's result is used only on OK; cancelling it returns "0" just
                        // like answering No.
                        FolderBrowserDialog fd = new FolderBrowserDialog();
                        if (fd.ShowDialog() == DialogResult.OK) {
                            path = fd.SelectedPath;
                            if (Directory.Exists(path)) {
                                // The picked folder becomes the stored default folder for
                                // statement files only if it exists, and the configuration is
                                // written at once; this call uses the picked path either way.
                                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls=path;
                                RepertoriumConfiguration2.WriteConfiguration();
                            }
                        }
                        else
                            return "0";
            }}
            // Stays an empty provider unless idUslugodawcy is positive. Every header replacement
            // tests idUslugodawcy again and uses a fixed upper-case label otherwise, so this empty
            // object's fields are never read.
            Uslugodawca uslugodawca = new Uslugodawca();

            // One session serves both municipality lookups below. The two objects created here are
            // replaced only when idEdGminy is positive; otherwise the office name falls back to a
            // fixed label and they are never read.
            DevExpress.Xpo.Session session = XPDB.NotarisXDB.Sesion("XPEdkodygmin", false);
            XPEdkodygmin edkodygmin = new XPEdkodygmin(session);
            XPTerc terc = new XPTerc(session);

            DataTable dataTable = new DataTable();

            try {
                dataTable.Clear();
                // The prefix column takes the part of numer_repertorium before the first '-' or,
                // when there is none, before the first '/'. It then left-pads that part with '0'
                // to 15 characters so that text sorting follows number order. "123/2016" gives
                // "000000000000123" and "9-A/2016" gives "000000000000009", so 9 sorts before 123.
                // A number with neither sign gets an empty part and fifteen zeros.
                string sqlText = "SELECT c.id_czynnosci, LPAD(if(locate('-', c.numer_repertorium) > 0, substring(c.numer_repertorium, 1, locate('-',c.numer_repertorium) - 1), substring(c.numer_repertorium, 1, locate('/',c.numer_repertorium) - 1) ),15,'0') as prefix, c.id_uslugodawcy, numer_repertorium, data, strony, tresc, potwierdzenie_odbioru, uwagi, wartosc_przedmiotu, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych FROM czynnosc AS c INNER JOIN oplata AS o ON c.id_czynnosci=o.id_czynnosci WHERE (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') ";
                // A zero or negative provider or municipality id adds no condition, so the
                // statement then spans all providers or all municipalities.
                if (idUslugodawcy > 0)
                    sqlText += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idEdGminy > 0)
                    sqlText += "AND id_edgminy_pcc='" + idEdGminy.ToString() + "' ";
                // Rows are kept between the two bounds that Convertions.DateRToM derives from
                // monthDate, only when flagged for the PCC statement, and are sorted by the padded
                // prefix and then by date.
                sqlText += "AND data >= '" + Convertions.DateRToM( monthDate, Convertions.DateMode.First) + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.Last) + "' AND do_zestawienia_pcc='Y' ORDER BY prefix, c.data";

                // Only the first table of the returned set is used. Any exception from building or
                // running the query is caught below.
                dataTable = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(sqlText).Tables[0];
            } catch (Exception) {
                // A failing row query ends the call with "0" after the message, so no file is
                // written.
                MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
                return "0";
            }
            // Stays "0" if the sum query fails. Only the RTF branch prints this value, since the
            // XLS branch builds its total with a cell formula.
            string wartoscPodatku = "0";
            try {

                // Repeats the row query's conditions so the total matches the listed rows. It
                // needs no ORDER BY because it returns a single row.
                string sql2 = "SELECT SUM(podatek_od_czynnosci_cywilnoprawnych) AS oplatas FROM czynnosc AS c INNER JOIN oplata AS o ON c.id_czynnosci=o.id_czynnosci WHERE (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') ";
                if (idUslugodawcy > 0)
                    sql2 += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idEdGminy > 0)
                    sql2 += "AND id_edgminy_pcc='" + idEdGminy.ToString() + "' ";
                sql2 += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.First) + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.Last) + "' AND do_zestawienia_pcc='Y'";

                DataTable sumTable = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(sql2).Tables[0];
                // SUM over no matching rows gives NULL, which arrives as DBNull and becomes an
                // empty string here. For an empty month <suma> is then left blank rather than "0".
                wartoscPodatku = sumTable.Rows[0][0].ToString();
            } catch (Exception e) {
                // A failing sum only shows the exception text; the statement is still built with
                // the default total.
                MessageBox.Show(e.ToString());
            }

            // The provider record is loaded only for a positive id, after both queries have run.
            if (idUslugodawcy > 0)
                uslugodawca = Uslugodawca.Create(idUslugodawcy);

            // Before 2016 the municipality id is a key of XPEdkodygmin, from 2016 on a key of
            // XPTerc. The <urzad.nazwa> replacement makes the same year test, so both choices must
            // stay in step.
            if (monthDate.Year < 2016) {
                if (idEdGminy > 0)
                    edkodygmin = session.GetObjectByKey<XPEdkodygmin>(idEdGminy);
            }
            else
                if (idEdGminy > 0)
                    terc = session.GetObjectByKeyLong<XPTerc>(idEdGminy);

            // Remains empty when the template is neither xls nor rtf, and that empty string is
            // what the caller gets back.
            string xlsFilePath = "";
            // The template type is taken from the last three characters of its path and compared
            // case-sensitively. A path ending in "XLS" therefore falls through to the unknown-type
            // message.
            if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "xls") {
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities that the
                // template refers to.
                doc.XmlResolver = null;
                try{
                        // A template that cannot be read or parsed shows a message and ends the
                        // call with "0".
                        doc.Load(xlsSchPath);
                    }catch{
                        MessageBox.Show("Błąd otwieranie pliku, upewnij się,\n"+
                                        "że plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                        return "0";
                }
                XmlElement root = doc.DocumentElement;
                // Slot n holds the child list at depth n below the root: Worksheet, Table, Row,
                // Cell, Data. Only slots 0 to 4 are used.
                XmlNodeList[] nodeList = new XmlNodeList[10];
                nodeList[0] = root.ChildNodes;
                XmlNode genHeader = null;
                XmlNode cell = null;
                XmlNode parent = null;

                // Number of records to insert. It drives the row-count attribute, the sum formula
                // and the insertion loop.
                int rowCount = dataTable.Rows.Count;
                // Day-month-year text of the first day of monthDate's month, e.g. "01-02-2016" for
                // any date in February 2016.
                string dataOd = "01-" + monthDate.ToString("MM-yyyy");
                // Last day: the first of the month, plus one month, minus one day. For February
                // 2016 this runs from 1 Feb to 1 Mar and back to 29 Feb, giving "29-02-2016", so
                // leap years need no special case.
                DateTime localDate = new DateTime(monthDate.Year, monthDate.Month, 1);
                localDate = localDate.AddMonths(1);
                localDate = localDate.AddDays(-1);
                string dataDo = localDate.ToString("dd-MM-yyyy");
                // Only the first Worksheet is processed; the outer loop breaks after it whether or
                // not a Table was found inside.
                for (int i = 0; i < nodeList[0].Count; i++) {
                    if (nodeList[0][i].Name == "Worksheet") {
                        nodeList[1] = nodeList[0][i].ChildNodes;
                        for (int j = 0; j < nodeList[1].Count; j++) {
                            if (nodeList[1][j].Name == "Table") {
                                // ss:ExpandedRowCount declares the table's size in SpreadsheetML.
                                // It is raised by the number of records to be inserted, so 8
                                // becomes 20 for 12 records. The attribute must be present on the
                                // Table, since its value is read directly.
                                nodeList[1][j].Attributes["ss:ExpandedRowCount"].Value =
                                   (Convert.ToInt32(nodeList[1][j].Attributes["ss:ExpandedRowCount"].Value) + rowCount).ToString();
                                nodeList[2] = nodeList[1][j].ChildNodes;
                                for (int k = 0; k < nodeList[2].Count; k++)
                                    if (nodeList[2][k].Name == "Row") {
                                        nodeList[3] = nodeList[2][k].ChildNodes;
                                        for (int l = 0; l < nodeList[3].Count; l++)
                                            if (nodeList[3][l].Name == "Cell") {
                                                nodeList[4] = nodeList[3][l].ChildNodes;
                                                for (int m = 0; m < nodeList[4].Count; m++)
                                                    if (nodeList[4][m].Name == "Data") {

                                                        // Header placeholders are replaced in the text of
                                                        // every Data element in the table, template rows
                                                        // included. A missing provider or municipality id
                                                        // puts a fixed upper-case label in place of the
                                                        // value. Each Data element needs a text child,
                                                        // because FirstChild.Value is read and written
                                                        // directly.
                                                        nodeList[4][m].FirstChild.Value = nodeList[4][m].FirstChild.Value.
                                                            Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA").
                                                            Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA").
                                                            Replace("<notariusz.nazwisko>", idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA").
                                                            Replace("<notariusz.adres>", idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA").
                                                            Replace("<notariusz.gmina>", idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA").
                                                            Replace("<notariusz.kod_pocztowy>", idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA").
                                                            Replace("<notariusz.miejscowosc>", idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA").
                                                            Replace("<notariusz.nip>", idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA").
                                                            Replace("<notariusz.numer_konta>", idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA").
                                                            Replace("<notariusz.numer_lokalu>", idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA").
                                                            Replace("<notariusz.regon>", idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA").
                                                            Replace("<notariusz.ulica>", idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA").
                                                            Replace("<urzad.nazwa>", idEdGminy > 0 ? (monthDate.Year < 2016 ? edkodygmin.NazwaId : terc.NazwaId) : "Nazwa_URZĘDU").
                                                            Replace("<zestawienie.od>", dataOd).Replace("<zestawienie.do>", dataDo);
                                                        // A Data text equal to exactly "<index>" marks the
                                                        // column-name row. That row becomes genHeader, the
                                                        // next child of the Table becomes the formatted row
                                                        // cloned for every record, and the Table becomes the
                                                        // parent for insertion. When several rows match, the
                                                        // last one seen wins.
                                                        if (nodeList[4][m].FirstChild.Value == "<index>") {
                                                            genHeader = nodeList[2][k];
                                                            cell = nodeList[2][k + 1];
                                                            parent = nodeList[1][j];
                                                        }
                                                        else {
                                                            // A "<suma>" cell gets an R1C1-relative formula over
                                                            // the same column, from rowCount+1 rows above down
                                                            // to the row just above. With 12 records this is
                                                            // SUM(R[-13]C:R[-1]C). The offsets count from where
                                                            // the sum row ends up, after the records are
                                                            // inserted and both template rows are removed.
                                                            if (nodeList[4][m].FirstChild.Value == "<suma>") {
                                                                if (nodeList[3][l].Attributes["ss:Formula"] != null) {
                                                                    nodeList[3][l].Attributes["ss:Formula"].Value = "SUM(R[-" +
                                                                        (rowCount + 1).ToString() + "]C:R[-1]C)";
                                                                } else {
                                                                    // When the cell has no formula yet, an ss:Formula
                                                                    // attribute is created in the Cell element's own
                                                                    // namespace and placed first among its attributes.
                                                                    XmlAttribute newAttribute = doc.CreateAttribute("ss", "Formula", nodeList[3][l].NamespaceURI);
                                                                    newAttribute.Value = "SUM(R[-" + (rowCount + 1).ToString() + "]C:R[-1]C)";
                                                                    nodeList[3][l].Attributes.Prepend(newAttribute);
                                                                }
                                                            }
                                                        }
                                                    }
                                            }
                                    }
                                // The worksheet's scan ends after its first Table. A
                                // WorksheetOptions element met before any Table ends it as well.
                                break;
                            }
                            if (nodeList[1][j].Name == "WorksheetOptions")
                                break;
                        }
                        break;
                    }
                }

                // The template must contain the "<index>" cell, since genHeader is read here
                // without a check. Position i in cellNames names the column filled at position i
                // of the cloned row, so the marker row and the template row must list their Cell
                // children in the same order and number.
                string[] cellNames = new string[genHeader.ChildNodes.Count];
                for (int i = 0; i < cellNames.Length; i++)
                    if (genHeader.ChildNodes[i].FirstChild.HasChildNodes)
                        cellNames[i] = genHeader.ChildNodes[i].FirstChild.FirstChild.Value;
                    else
                        cellNames[i] = "";

                XmlNode newRow = null;
                // One clone is reused for every record. Each record overwrites the named columns,
                // and a fresh clone of the result is inserted, so unnamed columns keep the
                // template row's text in every copy.
                newRow = cell.Clone();
                for (int i = 0; i < rowCount; i++) {
                    for (int j = 0; j < cellNames.Length; j++) {
                        // Each record fills every named column of the shared clone before that
                        // clone is copied into the table.
                        DataRow dr = dataTable.Rows[i];
                        switch (cellNames[j]) {
                            case "<index>":
                                // Row numbers start at 1 and follow the query order.
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (i + 1).ToString();
                                break;
                            case "<N.czynnosc.nr_repertorium>":
                                // The value is cast straight to string, so these columns must come
                                // back as non-null text. A DBNull or any other type throws here,
                                // outside any try block.
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["numer_repertorium"];
                                break;
                            case "<N.czynnosc.data>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["data"];
                                break;
                            case "<N.czynnosc.osoby>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["strony"];
                                break;
                            case "<N.czynnosc.tresc>":
                                // The "<os00>" marker is removed from the record text before it is
                                // shown.
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = ((string)dr["tresc"]).Replace("<os00>", "");
                                break;
                            case "<N.oplata.wartosc_przedmiotu>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["wartosc_przedmiotu"];
                                break;
                            case "<N.oplata.stawka>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["stawka_podatku"];
                                break;
                            case "<N.oplata.pcc>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["podatek_od_czynnosci_cywilnoprawnych"];
                                break;
                            case "<N.oplata.uwagi>":
                                // The <N.oplata.uwagi> column is filled from
                                // potwierdzenie_odbioru, while <N.czynnosc.uwagi> takes the uwagi
                                // column.
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["potwierdzenie_odbioru"];
                                break;
                            case "<N.czynnosc.uwagi>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["uwagi"];
                                break;
                } } 
                    // Inserting in front of the marker row keeps the records in query order, each
                    // new row landing just above the marker.
                    parent.InsertBefore(newRow.Clone(), genHeader);
                }
                // Both template rows are removed only after all copies are in, so the sheet keeps
                // the template's other rows around the records and loses only the two marker rows.
                parent.RemoveChild(genHeader);
                parent.RemoveChild(cell);

                // The name is built from the folder, a backslash unless the path already ends in
                // one, and "yyyy-MM-PCC-". For March 2016 the stem ends in "2016-03-PCC-".
                xlsFilePath = (path[path.Length - 1] == '\\' ?
                    path : path + "\\") + monthDate.ToString("yyyy-MM") + "-PCC-";
                int numerPliku;
                // The first unused number from 0 to 99 is taken: if -0 and -1 exist, the file
                // becomes "-2.xls". If all hundred exist, the loop stops at 100 and that name is
                // used without a check.
                for (numerPliku = 0; numerPliku < 100; numerPliku++) {
                    if (!File.Exists(xlsFilePath + numerPliku.ToString() + ".xls")) break;
                }
                xlsFilePath = xlsFilePath + numerPliku.ToString() + ".xls";

                // Save writes the changed XML document to the chosen name and replaces any file
                // already there.
                doc.Save(xlsFilePath);
            } else if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "rtf") {
                string file = "";

                try {
                    // The RTF template is handled as plain text. A read failure shows a message
                    // and ends the call with "0".
                    file = File.ReadAllText(xlsSchPath);
                } catch {
                    MessageBox.Show("Błąd otwieranie pliku, upewnij się,\n"+
                                    "że plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    return "0";
                }
                int ind1 = 0, ind2 = 0;

                // The record block is found from the first "<index>". The search goes back to the
                // nearest "\trowd" before it, which opens an RTF table row, and forward to the
                // next "\row" from there. Adding 4 keeps the "\row" word in the block. The
                // template must have "<index>" inside such a row.
                ind1 = file.IndexOf("<index>");
                ind1 = file.LastIndexOf("\\trowd", ind1);
                ind2 = file.IndexOf("\\row", ind1) + 4;

                int rowCnt = dataTable.Rows.Count;
                // The block is cut out once and kept as repRow; the filled copies go into the gap
                // it leaves at ind1.
                string repRow = file.Substring(ind1, ind2 - ind1);
                file = file.Remove(ind1, ind2 - ind1);
                for (int z = 0; z < rowCnt; z++) {
                    DataRow dr = dataTable.Rows[z];

                    // Record values are inserted through ToString, so a NULL column becomes an
                    // empty string here instead of throwing. Every occurrence of a placeholder
                    // within the block is replaced.
                    string row = repRow.Replace("<index>", (z + 1).ToString()).
                        Replace("<N.czynnosc.nr_repertorium>", dr["numer_repertorium"].ToString()).
                        Replace("<N.czynnosc.data>", dr["data"].ToString()).
                        Replace("<N.czynnosc.osoby>", dr["strony"].ToString()).
                        Replace("<N.czynnosc.tresc>", dr["tresc"].ToString().Replace("<os00>", "")).
                        Replace("<N.oplata.wartosc_przedmiotu>", dr["wartosc_przedmiotu"].ToString()).
                        Replace("<N.oplata.stawka>", dr["stawka_podatku"].ToString()).
                        Replace("<N.oplata.pcc>", dr["podatek_od_czynnosci_cywilnoprawnych"].ToString()).
                        Replace("<N.oplata.uwagi>", dr["potwierdzenie_odbioru"].ToString()).
                        Replace("<N.czynnosc.uwagi>", dr["uwagi"].ToString());

                    // Moving ind1 past each inserted copy puts the next record after it, so the
                    // order matches the query. With no records nothing is inserted and the
                    // template row simply disappears.
                    file = file.Insert(ind1, row);
                    ind1 += row.Length;
                }


                // Same month bounds as the xls branch: "01-MM-yyyy" and the last day of the month.
                string dataOd = "01-" + monthDate.ToString("MM-yyyy");
                DateTime localDate = new DateTime(monthDate.Year, monthDate.Month, 1);
                localDate = localDate.AddMonths(1);
                localDate = localDate.AddDays(-1);
                string dataDo = localDate.ToString("dd-MM-yyyy");

                // Header values are replaced across the whole document after the records are in,
                // so placeholder text that arrives inside record values is replaced too. <suma>
                // takes the SQL sum as plain text, unlike the xls branch, which uses a formula.
                file = file.Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA").
                    Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA").
                    Replace("<notariusz.nazwisko>", idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA").
                    Replace("<notariusz.adres>", idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA").
                    Replace("<notariusz.gmina>", idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA").
                    Replace("<notariusz.kod_pocztowy>", idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA").
                    Replace("<notariusz.miejscowosc>", idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA").
                    Replace("<notariusz.nip>", idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA").
                    Replace("<notariusz.numer_konta>", idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA").
                    Replace("<notariusz.numer_lokalu>", idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA").
                    Replace("<notariusz.regon>", idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA").
                    Replace("<notariusz.ulica>", idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA").
                    Replace("<urzad.nazwa>", idEdGminy > 0 ? (monthDate.Year < 2016 ? edkodygmin.NazwaId : terc.NazwaId) : "Nazwa_URZĘDU").
                    Replace("<zestawienie.od>", dataOd).Replace("<zestawienie.do>", dataDo).Replace("<suma>", wartoscPodatku);

                // Same naming rule as the xls branch, with the ".rtf" extension and its own number
                // sequence.
                xlsFilePath = (path[path.Length - 1] == '\\' ?
                    path : path + "\\") + monthDate.ToString("yyyy-MM") + "-PCC-";
                int numerPliku;
                for (numerPliku = 0; numerPliku < 100; numerPliku++) {
                    if (!File.Exists(xlsFilePath + numerPliku.ToString() + ".rtf")) break;
                }
                xlsFilePath = xlsFilePath + numerPliku.ToString() + ".rtf";
                // Encoding.ASCII writes any character above 127 as '?'. Accented letters therefore
                // survive only in whatever form ReplaceRtfUnicode leaves them.
                file = StringUtils.ReplaceRtfUnicode(file);
                // The false argument replaces a file of the same name instead of appending to it.
                StreamWriter sw = new StreamWriter(xlsFilePath, false, Encoding.ASCII);
                sw.Write(file);
                sw.Close();
            }
            else {
                // An unknown template type only shows a message. No file is written and the empty
                // path is returned.
                MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
            }
            // The caller gets the written file's path, "" for an unknown template type, or "0"
            // from the earlier exits.
            return xlsFilePath;
        }
        /// Metoda exportuje zestawienie z xml-a w XmlDocument
        public static byte[] ToFileBytes(string xlsSchPath, DateTime monthDate, long idUslugodawcy, long idEdGminy)
        {
            // Does the same work as ToFile but returns the statement as bytes. It never asks for a
            // folder or writes a file, and every failure returns an empty array instead of "0".
            Uslugodawca uslugodawca = new Uslugodawca();

            DevExpress.Xpo.Session session = XPDB.NotarisXDB.Sesion("XPEdkodygmin", false);
            // As in ToFile: before 2016 idEdGminy is a key of XPEdkodygmin, from 2016 on a key of XPTerc.
            XPEdkodygmin edkodygmin = null;
            // Both stay null unless the lookup below fills the one that matches monthDate's year.
            // The <urzad.nazwa> replacement reads only that one, and only for a positive id.
            XPTerc terc = null;

            DataTable dataTable = new DataTable();

            try {
                dataTable.Clear();
                // Same row query as ToFile: the padded repertorium prefix for sorting, optional
                // provider and municipality filters, and the month bounds.
                string sqlText = "SELECT c.id_czynnosci, LPAD(if(locate('-', c.numer_repertorium) > 0, substring(c.numer_repertorium, 1, locate('-',c.numer_repertorium) - 1), substring(c.numer_repertorium, 1, locate('/',c.numer_repertorium) - 1) ),15,'0') as prefix, c.id_uslugodawcy, numer_repertorium, data, strony, tresc, potwierdzenie_odbioru, uwagi, wartosc_przedmiotu, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych FROM czynnosc AS c INNER JOIN oplata AS o ON c.id_czynnosci=o.id_czynnosci WHERE (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') ";
                if (idUslugodawcy > 0)
                    sqlText += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idEdGminy > 0)
                    sqlText += "AND id_edgminy_pcc='" + idEdGminy.ToString() + "' ";
                sqlText += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.First) + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.Last) + "' AND do_zestawienia_pcc='Y' ORDER BY prefix, c.data";

                dataTable = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(sqlText).Tables[0];
            } catch (Exception) {
                MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
                // A failing row query returns an empty array after the message.
                return new byte[0];
            }
            string wartoscPodatku = "0";
            try {
                // Same total as in ToFile; a failure here only shows the exception and keeps "0".
                string sql2 = "SELECT SUM(podatek_od_czynnosci_cywilnoprawnych) AS oplatas FROM czynnosc AS c INNER JOIN oplata AS o ON c.id_czynnosci=o.id_czynnosci WHERE (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') ";
                if (idUslugodawcy > 0)
                    sql2 += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idEdGminy > 0)
                    sql2 += "AND id_edgminy_pcc='" + idEdGminy.ToString() + "' ";
                sql2 += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.First) + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.Last) + "' AND do_zestawienia_pcc='Y'";
                DataTable sumTable = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(sql2).Tables[0];
                // As in ToFile, an empty month gives an empty total rather than "0".
                wartoscPodatku = sumTable.Rows[0][0].ToString();

            } catch (Exception e) {
                MessageBox.Show(e.ToString());
            }

            if (idUslugodawcy > 0)
                uslugodawca = Uslugodawca.Create(idUslugodawcy);

            // Only the object matching the year is loaded; the other stays null.
            if (idEdGminy > 0 && monthDate.Year < 2016)
                edkodygmin = session.GetObjectByKey<XPEdkodygmin>(idEdGminy);
            else if (idEdGminy > 0)
                terc = session.GetObjectByKeyLong<XPTerc>(idEdGminy);

            // The template type again comes from the last three characters of the path,
            // case-sensitively.
            if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "xls") {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                try{
                        doc.Load(xlsSchPath);
                    }catch{
                        MessageBox.Show("Błąd otwieranie pliku, upewnij się,\n"+
                                        "że plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                        // A template that cannot be read or parsed gives an empty array.
                        return new byte[0];
                }
                XmlElement root = doc.DocumentElement;
                XmlNodeList[] nodeList = new XmlNodeList[10];
                nodeList[0] = root.ChildNodes;
                XmlNode genHeader = null;
                XmlNode cell = null;
                XmlNode parent = null;

                int rowCount = dataTable.Rows.Count;
                string dataOd = "01-" + monthDate.ToString("MM-yyyy");
                DateTime localDate = new DateTime(monthDate.Year, monthDate.Month, 1);
                localDate = localDate.AddMonths(1);
                localDate = localDate.AddDays(-1);
                string dataDo = localDate.ToString("dd-MM-yyyy");

                #region wstawianie nagłówka
                // Same header pass as ToFile: the first Worksheet and its first Table, placeholder
                // replacement in every Data text, the "<index>" marker row and the "<suma>"
                // formula cells.
                for (int i = 0; i < nodeList[0].Count; i++) {
                    if (nodeList[0][i].Name == "Worksheet") {
                        nodeList[1] = nodeList[0][i].ChildNodes;
                        for (int j = 0; j < nodeList[1].Count; j++) {
                            if (nodeList[1][j].Name == "Table") {
                                // Raised by the record count so the declared table size covers the
                                // inserted rows.
                                nodeList[1][j].Attributes["ss:ExpandedRowCount"].Value =
                                   (Convert.ToInt32(nodeList[1][j].Attributes["ss:ExpandedRowCount"].Value) + rowCount).ToString();
                                nodeList[2] = nodeList[1][j].ChildNodes;
                                for (int k = 0; k < nodeList[2].Count; k++)
                                    if (nodeList[2][k].Name == "Row") {
                                        nodeList[3] = nodeList[2][k].ChildNodes;
                                        for (int l = 0; l < nodeList[3].Count; l++)
                                            if (nodeList[3][l].Name == "Cell") {
                                                nodeList[4] = nodeList[3][l].ChildNodes;
                                                for (int m = 0; m < nodeList[4].Count; m++)
                                                    if (nodeList[4][m].Name == "Data") {

                                                        nodeList[4][m].FirstChild.Value = nodeList[4][m].FirstChild.Value.
                                                             Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA").
                                                            Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA").
                                                            Replace("<notariusz.nazwisko>", idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA").
                                                            Replace("<notariusz.adres>", idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA").
                                                            Replace("<notariusz.gmina>", idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA").
                                                            Replace("<notariusz.kod_pocztowy>", idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA").
                                                            Replace("<notariusz.miejscowosc>", idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA").
                                                            Replace("<notariusz.nip>", idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA").
                                                            Replace("<notariusz.numer_konta>", idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA").
                                                            Replace("<notariusz.numer_lokalu>", idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA").
                                                            Replace("<notariusz.regon>", idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA").
                                                            Replace("<notariusz.ulica>", idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA").
                                                            Replace("<urzad.nazwa>", idEdGminy > 0 ? (monthDate.Year < 2016 ? edkodygmin.NazwaId : terc.NazwaId) : "Nazwa_URZĘDU").
                                                            Replace("<zestawienie.od>", dataOd).Replace("<zestawienie.do>", dataDo);
                                                        // Keeps the marker row, the template row that
                                                        // follows it and the Table itself for the insertion
                                                        // below.
                                                        if (nodeList[4][m].FirstChild.Value == "<index>") {
                                                            genHeader = nodeList[2][k];
                                                            cell = nodeList[2][k + 1];
                                                            parent = nodeList[1][j];
                                                        }
                                                        else {
                                                            if (nodeList[4][m].FirstChild.Value == "<suma>") {
                                                                // With no records the range becomes
                                                                // SUM(R[-1]C:R[-1]C), the single row directly above
                                                                // the sum cell.
                                                                if (nodeList[3][l].Attributes["ss:Formula"] != null) {
                                                                    nodeList[3][l].Attributes["ss:Formula"].Value = "SUM(R[-" +
                                                                        (rowCount + 1).ToString() + "]C:R[-1]C)";
                                                                } else {
                                                                    XmlAttribute newAttribute = doc.CreateAttribute("ss", "Formula", nodeList[3][l].NamespaceURI);
                                                                    newAttribute.Value = "SUM(R[-" + (rowCount + 1).ToString() + "]C:R[-1]C)";
                                                                    nodeList[3][l].Attributes.Prepend(newAttribute);
                                                                }
                                                            }
                                                        }
                                                    }
                                            }
                                    }
                                break;
                            }
                            if (nodeList[1][j].Name == "WorksheetOptions")
                                break;
                        }
                        break;
                    }
                }
                #endregion

                // Needs the "<index>" marker. Each genHeader cell's position maps to the same
                // position in the template row.
                string[] cellNames = new string[genHeader.ChildNodes.Count];
                for (int i = 0; i < cellNames.Length; i++)
                    if (genHeader.ChildNodes[i].FirstChild.HasChildNodes)
                        cellNames[i] = genHeader.ChildNodes[i].FirstChild.FirstChild.Value;
                    else
                        cellNames[i] = "";

                XmlNode newRow = null;
                // A single clone is overwritten per record and copied on insertion, as in ToFile.
                newRow = cell.Clone();
                for (int i = 0; i < rowCount; i++) {
                    for (int j = 0; j < cellNames.Length; j++) {
                        DataRow dr = dataTable.Rows[i];
                        switch (cellNames[j]) {
                            case "<index>":
                                // Record numbers start at 1.
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (i + 1).ToString();
                                break;
                            case "<N.czynnosc.nr_repertorium>":
                                // These direct casts need non-null text columns, as in ToFile.
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["numer_repertorium"];
                                break;
                            case "<N.czynnosc.data>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["data"];
                                break;
                            case "<N.czynnosc.osoby>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["strony"];
                                break;
                            case "<N.czynnosc.tresc>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = ((string)dr["tresc"]).Replace("<os00>", "");
                                break;
                            case "<N.oplata.wartosc_przedmiotu>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["wartosc_przedmiotu"];
                                break;
                            case "<N.oplata.stawka>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["stawka_podatku"];
                                break;
                            case "<N.oplata.pcc>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["podatek_od_czynnosci_cywilnoprawnych"];
                                break;
                            case "<N.oplata.uwagi>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["potwierdzenie_odbioru"];
                                break;
                            case "<N.czynnosc.uwagi>":
                                newRow.ChildNodes[j].FirstChild.FirstChild.Value = (string)dr["uwagi"];
                                break;
                        }
                    }
                    // Inserting before the marker keeps the query order.
                    parent.InsertBefore(newRow.Clone(), genHeader);
                }
                // Both template rows are removed after all records are in.
                parent.RemoveChild(genHeader);
                parent.RemoveChild(cell);
                // The XML text is turned into bytes with Encoding.Default, whose code page depends
                // on the platform and runtime. The caller must decode with the same encoding.
                return Encoding.Default.GetBytes(doc.OuterXml);
            } else if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "rtf") {
                string file = "";

                try {
                    // A read failure gives an empty array after the message.
                    file = File.ReadAllText(xlsSchPath);
                } catch {
                    MessageBox.Show("Błąd otwieranie pliku, upewnij się,\n"+
                                    "że plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    return new byte[0];
                }
                int ind1 = 0, ind2 = 0;

                // Same block search as ToFile: from "<index>" back to "\trowd" and forward past
                // the next "\row".
                ind1 = file.IndexOf("<index>");
                ind1 = file.LastIndexOf("\\trowd", ind1);
                ind2 = file.IndexOf("\\row", ind1) + 4;

                int rowCnt = dataTable.Rows.Count;
                // The template block is cut out and refilled once per record at the same position.
                string repRow = file.Substring(ind1, ind2 - ind1);
                file = file.Remove(ind1, ind2 - ind1);
                for (int z = 0; z < rowCnt; z++) {
                    DataRow dr = dataTable.Rows[z];

                    // ToString turns a NULL column into an empty string.
                    string row = repRow.Replace("<index>", (z + 1).ToString()).
                        Replace("<N.czynnosc.nr_repertorium>", dr["numer_repertorium"].ToString()).
                        Replace("<N.czynnosc.data>", dr["data"].ToString()).
                        Replace("<N.czynnosc.osoby>", dr["strony"].ToString()).
                        Replace("<N.czynnosc.tresc>", dr["tresc"].ToString().Replace("<os00>", "")).
                        Replace("<N.oplata.wartosc_przedmiotu>", dr["wartosc_przedmiotu"].ToString()).
                        Replace("<N.oplata.stawka>", dr["stawka_podatku"].ToString()).
                        Replace("<N.oplata.pcc>", dr["podatek_od_czynnosci_cywilnoprawnych"].ToString()).
                        Replace("<N.oplata.uwagi>", dr["potwierdzenie_odbioru"].ToString()).
                        Replace("<N.czynnosc.uwagi>", dr["uwagi"].ToString());

                    // Each copy goes after the previous one, keeping the query order.
                    file = file.Insert(ind1, row);
                    ind1 += row.Length;
                }

                string dataOd = "01-" + monthDate.ToString("MM-yyyy");
                DateTime localDate = new DateTime(monthDate.Year, monthDate.Month, 1);
                localDate = localDate.AddMonths(1);
                localDate = localDate.AddDays(-1);
                string dataDo = localDate.ToString("dd-MM-yyyy");

                // Replaced after the records are in, across the whole text. <suma> takes the SQL
                // total.
                file = file.Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA").
                   Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA").
                    Replace("<notariusz.nazwisko>", idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA").
                    Replace("<notariusz.adres>", idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA").
                    Replace("<notariusz.gmina>", idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA").
                    Replace("<notariusz.kod_pocztowy>", idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA").
                    Replace("<notariusz.miejscowosc>", idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA").
                    Replace("<notariusz.nip>", idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA").
                    Replace("<notariusz.numer_konta>", idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA").
                    Replace("<notariusz.numer_lokalu>", idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA").
                    Replace("<notariusz.regon>", idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA").
                    Replace("<notariusz.ulica>", idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA").
                    Replace("<urzad.nazwa>", idEdGminy > 0 ? (monthDate.Year < 2016 ? edkodygmin.NazwaId : terc.NazwaId) : "Nazwa_URZĘDU").
                    Replace("<zestawienie.od>", dataOd).Replace("<zestawienie.do>", dataDo).Replace("<suma>", wartoscPodatku);

                // Characters above 127 become '?' in the ASCII bytes unless ReplaceRtfUnicode has
                // already rewritten them.
                file = StringUtils.ReplaceRtfUnicode(file);
               return Encoding.ASCII.GetBytes(file);
            }
            else {
                MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
            }
            // Reached only for an unknown template type, after its message.
            return new byte[0];
        }
        /// Ścieśka do pliku schematu.
        /// Ściezka do pliku wynikowego.
        /// Miesiąc zestawienia.
        /// Id uslugodawcy, jeżeli 0 to wszyscy.
        /// Zwraca ścieżkę z wygenerowanym zestawieniem.
        public static string GroupToFile(string xlsSchPath, string path, DateTime monthDate, long idUslugodawcy)
        {
            // Unlike ToFile, a folder picked here is used for this call only and is not saved to
            // the configuration.
            if (!Directory.Exists(path)) {
                if (MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\nplików zestawień lub folder nie istnieje.\nCzy zapisać w wskazanym katalogu?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                    return "0";
                else {
                    FolderBrowserDialog fd = new FolderBrowserDialog();
                    if (fd.ShowDialog() == DialogResult.OK)
                        path = fd.SelectedPath;
                    else
                        return "0";
            }}
            // Filled from the database later, and only for a positive provider id.
            Uslugodawca uslugodawca = new Uslugodawca();
            DataTable xlsTable = new DataTable();

            // Becomes the grand total of all groups, formatted as text, and is used for <suma>.
            string wartoscPodatku = "0";
            try {
                xlsTable.Clear();
                string sqltxt = "";


                // Groups are chosen by year: before 2016 by the client linked through
                // id_klienta_do_pcc, from 2016 by the TERC entry linked through id_edgminy_pcc.
                // Both queries return the repertorium number in column 1, the group name in column
                // 2 and the tax in column 4, which the loop below reads by position.
                if (monthDate.Year < 2016)
                {
                    // The LEFT JOIN keeps fees that have no client; their empty name becomes
                    // "inne" below. Sorting by name puts equal names next to each other, which the
                    // grouping loop relies on.
                    sqltxt = "SELECT czynnosc.id_czynnosci,czynnosc.numer_repertorium, klient.nazwa, klient.id_klienta, podatek_od_czynnosci_cywilnoprawnych FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci LEFT JOIN klient ON oplata.id_klienta_do_pcc=klient.id_klienta WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
                    if (idUslugodawcy > 0)
                        sqltxt += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                    sqltxt += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.First) + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.Last) + "' AND do_zestawienia_pcc='Y' ORDER BY  klient.nazwa DESC, czynnosc.id_czynnosci";
                }
                else
                {
                    // Rows are sorted by the TERC kod and then by record id, while groups form on
                    // nazwaidx. Equal names are grouped only where this order places them next to
                    // each other.
                    sqltxt = "SELECT c.id_czynnosci,c.numer_repertorium, t.nazwaidx, t.id_terc, o.podatek_od_czynnosci_cywilnoprawnych FROM czynnosc AS c INNER JOIN oplata AS o ON c.id_czynnosci=o.id_czynnosci LEFT JOIN terc AS t ON o.id_edgminy_pcc = t.id_terc WHERE (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') ";
                    if (idUslugodawcy > 0)
                        sqltxt += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                    sqltxt += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.First) + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.Last) + "' AND o.do_zestawienia_pcc='Y' ORDER BY t.kod DESC, c.id_czynnosci";
                }

                // Result table with one row per group: its name, its summed tax as a double, and
                // the list of its repertorium numbers.
                xlsTable = new DataTable("Zestawienie");

                DataColumn col1 = new DataColumn();
                col1.DataType = System.Type.GetType("System.String");
                col1.ColumnName = "gmina";
                xlsTable.Columns.Add(col1);

                DataColumn col2 = new DataColumn();
                col2.DataType = System.Type.GetType("System.Double");
                col2.ColumnName = "podatek";
                xlsTable.Columns.Add(col2);

                DataColumn col3 = new DataColumn();
                col3.DataType = System.Type.GetType("System.String");
                col3.ColumnName = "czynnosci";
                xlsTable.Columns.Add(col3);

                DataTable table = new DataTable();
                table = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(sqltxt).Tables[0];
                // Grouping state: sp is the current group's name, gValue its running tax,
                // runtimeNrs its number list and sVal the grand total. "DEFAULT" is never
                // compared, because the first row always opens a group.
                string sp = "DEFAULT";
                double value = 0;
                double gValue = 0;
                double sVal = 0;
                string runtimeNrs = "";
                // Example with rows (A, 10, 1/2016), (A, 0, 2/2016) and (B, 5, 3/2016). Rows 0 and
                // 1 build group A with 10 and "1/2016, 2/2016*, ". Row 2 has a new name, so A is
                // written and B starts with 5 and "3/2016, "; as the last row, it writes B as
                // well, for a total of 15. With no rows the table stays empty and the total is 0.
                for (int i = 0; i < table.Rows.Count; i++) {
                    // A row is prepared on each pass but added only when the else branch closes a
                    // group.
                    DataRow dr = xlsTable.NewRow();
                    // An empty group name, from a missing join partner or an empty stored name, is
                    // written back as "inne". Such rows share that name in the comparison below.
                    if (table.Rows[i][2].ToString() == "") table.Rows[i][2] = "inne";
                    // The first row, and every row with the current group's name, adds to the open
                    // group.
                    if (i == 0 || sp == table.Rows[i][2].ToString()) {
                        sp = table.Rows[i][2].ToString();
                        value = Convertions.DoubleMToR(table.Rows[i][4].ToString());
                        gValue += value;
                        runtimeNrs += table.Rows[i][1].ToString();
                        // Numbers whose tax is zero or less get an asterisk. Every entry, the last
                        // one included, ends with ", ".
                        if (value > 0)
                            runtimeNrs += ", ";
                        else
                            runtimeNrs += "*, ";
                        // The last row closes its group here, since no later row will reach the
                        // else branch to write it.
                        if (i == table.Rows.Count - 1) {
                            DataRow ddr = xlsTable.NewRow();
                            ddr["gmina"] = sp;
                            ddr["podatek"] = gValue;
                            ddr["czynnosci"] = runtimeNrs;
                            xlsTable.Rows.Add(ddr);
                            sVal += gValue;
                        }
                    } else {
                        // A new name writes the finished group into xlsTable and adds it to the
                        // total. The current row then opens the next group, with its own tax as
                        // the starting sum.
                        dr["gmina"] = sp;
                        dr["podatek"] = gValue;
                        dr["czynnosci"] = runtimeNrs;
                        xlsTable.Rows.Add(dr);
                        sVal += gValue;


                        sp = table.Rows[i][2].ToString();
                        value = Convertions.DoubleMToR(table.Rows[i][4].ToString());
                        gValue = value;
                        runtimeNrs = table.Rows[i][1].ToString();
                        if (value > 0)
                            runtimeNrs += ", ";
                        else
                            runtimeNrs += "*, ";
                        if (i == table.Rows.Count - 1) {
                            DataRow ddr = xlsTable.NewRow();
                            ddr["gmina"] = sp;
                            ddr["podatek"] = gValue;
                            ddr["czynnosci"] = runtimeNrs;
                            xlsTable.Rows.Add(ddr);
                            sVal += gValue;
                        }
                    }
                }

                // double.ToString uses the current culture, so the total may be written with a
                // decimal comma.
                wartoscPodatku = sVal.ToString();
            } catch (Exception) {
                // Any exception, from the query or from the grouping, ends the call with "0".
                MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
                return "0";
            }

            if (idUslugodawcy > 0)
                uslugodawca = Uslugodawca.Create(idUslugodawcy);

            string xlsFilePath = "";
            // xls templates are not filled for grouped statements: the call returns "0" and no
            // file is written.
            if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "xls") {
                return "0";
            } else if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "rtf") {
                string file = "";

                try {
                    file = File.ReadAllText(xlsSchPath);
                } catch {
                    MessageBox.Show("Błąd otwieranie pliku, upewnij się,\n"+
                                    "że plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    return "0";
                }
                int ind1 = 0, ind2 = 0,ind4 = 0;

                // A template without "<index>" ends the call with "0". The block starts at the
                // "\trowd" before the marker. If "<indexend>" is present it runs to the "\row"
                // after that marker, so one group can span several RTF table rows; otherwise it
                // ends at the first "\row". "<indexend>" must come after "<index>" for the block
                // length to be positive.
                ind1 = file.IndexOf("<index>");
                if (ind1 < 0) return "0";
                ind1 = file.LastIndexOf("\\trowd", ind1);
                ind4 = file.IndexOf("<indexend>");
                if (ind4 < 0){ind2 = file.IndexOf("\\row", ind1) + 4;}else{ind2 = file.IndexOf("\\row", ind4) + 4;}

                int rowCnt = xlsTable.Rows.Count;
                // The block is cut out once and refilled once per group at the same position.
                string repRow = file.Substring(ind1, ind2 - ind1);
                file = file.Remove(ind1, ind2 - ind1);
                for (int z = 0; z < rowCnt; z++) {
                    DataRow dr = xlsTable.Rows[z];

                    // Each copy gets its group number from 1, the name, the tax in current-culture
                    // number format and the number list. The "<indexend>" marker is removed from
                    // every copy.
                    string row = repRow.
                        Replace("<index>", (z + 1).ToString()).
                        Replace("<N.gmina>", dr["gmina"].ToString()).
                        Replace("<N.podatek>", dr["podatek"].ToString()).
                        Replace("<N.nrczynnosci>", dr["czynnosci"].ToString()).
                        Replace("<indexend>", "");

                    // Copies follow one another in xlsTable order; with no groups the template row
                    // just disappears.
                    file = file.Insert(ind1, row);
                    ind1 += row.Length;
                }

                // Same first-day and last-day texts as in ToFile.
                string dataOd = "01-" + monthDate.ToString("MM-yyyy");
                DateTime localDate = new DateTime(monthDate.Year, monthDate.Month, 1);
                localDate = localDate.AddMonths(1);
                localDate = localDate.AddDays(-1);
                string dataDo = localDate.ToString("dd-MM-yyyy");

                // No <urzad.nazwa> replacement is made here, so that placeholder stays in the
                // output as written. <suma> gets the total of all groups.
                file = file.Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA").
                    Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA").
                    Replace("<notariusz.nazwisko>", idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA").
                    Replace("<notariusz.adres>", idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA").
                    Replace("<notariusz.gmina>", idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA").
                    Replace("<notariusz.kod_pocztowy>", idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA").
                    Replace("<notariusz.miejscowosc>", idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA").
                    Replace("<notariusz.nip>", idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA").
                    Replace("<notariusz.numer_konta>", idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA").
                    Replace("<notariusz.numer_lokalu>", idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA").
                    Replace("<notariusz.regon>", idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA").
                    Replace("<notariusz.ulica>", idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA").
                    Replace("<zestawienie.od>", dataOd).Replace("<zestawienie.do>", dataDo).Replace("<suma>", wartoscPodatku);

                // Grouped files carry "-PCC-G-" before the number, e.g. "2016-03-PCC-G-0.rtf", so
                // their numbering runs separately from ToFile's "-PCC-" files.
                xlsFilePath = (path[path.Length - 1] == '\\' ? path : path + "\\") + monthDate.ToString("yyyy-MM") + "-PCC-G-";
                int numerPliku;
                // The first free number from 0 to 99 is taken; if all are used, number 100 is
                // written without a check.
                for (numerPliku = 0; numerPliku < 100; numerPliku++) {
                    if (!File.Exists(xlsFilePath + numerPliku.ToString() + ".rtf")) break;
                }

                xlsFilePath = xlsFilePath + numerPliku.ToString() + ".rtf";
                // ASCII output turns any character above 127 into '?' unless ReplaceRtfUnicode has
                // already rewritten it.
                file = StringUtils.ReplaceRtfUnicode(file);
                // The false argument replaces an existing file of that name instead of appending.
                StreamWriter sw = new StreamWriter(xlsFilePath, false, Encoding.ASCII);
                sw.Write(file);
                sw.Close();
            } else {
                MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
            }
            // Returns the written path, "" for an unknown template type, or "0" from the earlier
            // exits.
            return xlsFilePath;
        }
        /// <summary>
        /// Byte-returning form of GroupToFile with the same queries, grouping and RTF filling, but
        /// no folder handling. xls templates, failures and unknown types all give an empty array,
        /// and the RTF text comes back as ASCII bytes.
        /// </summary>
        public static byte[] GroupToFileBytes(string xlsSchPath, DateTime monthDate, long idUslugodawcy)
        {
            Uslugodawca uslugodawca = new Uslugodawca();
            DataTable xlsTable = new DataTable();

            string wartoscPodatku = "0";
            try {
                xlsTable.Clear();
                string sqltxt = "";
                // Same year switch, joins and column positions as GroupToFile.
                if (monthDate.Year < 2016) {
                    sqltxt = "SELECT czynnosc.id_czynnosci,czynnosc.numer_repertorium, klient.nazwa, klient.id_klienta, podatek_od_czynnosci_cywilnoprawnych FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci LEFT JOIN klient ON oplata.id_klienta_do_pcc=klient.id_klienta WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
                    if (idUslugodawcy > 0)
                        sqltxt += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                    sqltxt += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.First) + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.Last) + "' AND do_zestawienia_pcc='Y' ORDER BY  klient.nazwa DESC, czynnosc.id_czynnosci";
                } else {
                    sqltxt = "SELECT c.id_czynnosci,c.numer_repertorium, t.nazwaidx, t.id_terc, o.podatek_od_czynnosci_cywilnoprawnych FROM czynnosc AS c INNER JOIN oplata AS o ON c.id_czynnosci=o.id_czynnosci LEFT JOIN terc AS t ON o.id_edgminy_pcc = t.id_terc WHERE (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') ";
                    if (idUslugodawcy > 0)
                        sqltxt += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                    sqltxt += "AND data >= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.First) + "' AND data <= '" + Convertions.DateRToM(monthDate, Convertions.DateMode.Last) + "' AND o.do_zestawienia_pcc='Y' ORDER BY t.kod DESC, c.id_czynnosci";
                }
                xlsTable = new DataTable("Zestawienie");

                DataColumn col1 = new DataColumn();
                col1.DataType = System.Type.GetType("System.String");
                col1.ColumnName = "gmina";
                xlsTable.Columns.Add(col1);

                DataColumn col2 = new DataColumn();
                col2.DataType = System.Type.GetType("System.Double");
                col2.ColumnName = "podatek";
                xlsTable.Columns.Add(col2);

                DataColumn col3 = new DataColumn();
                col3.DataType = System.Type.GetType("System.String");
                col3.ColumnName = "czynnosci";
                xlsTable.Columns.Add(col3);

                DataTable table = new DataTable();
                table = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(sqltxt).Tables[0];
                string sp = "DEFAULT";
                double value = 0;
                double gValue = 0;
                double sVal = 0;
                string runtimeNrs = "";
                // Same grouping as GroupToFile: a group closes when the name changes or at the
                // last row, and closed groups add up to the total.
                for (int i = 0; i < table.Rows.Count; i++) {
                    DataRow dr = xlsTable.NewRow();
                    if (table.Rows[i][2].ToString() == "") table.Rows[i][2] = "inne";
                    if (i == 0 || sp == table.Rows[i][2].ToString()) {
                        sp = table.Rows[i][2].ToString();
                        value = Convertions.DoubleMToR(table.Rows[i][4].ToString());
                        gValue += value;
                        runtimeNrs += table.Rows[i][1].ToString();
                        if (value > 0)
                            runtimeNrs += ", ";
                        else
                            runtimeNrs += "*, ";
                        if (i == table.Rows.Count - 1) {
                            DataRow ddr = xlsTable.NewRow();
                            ddr["gmina"] = sp;
                            ddr["podatek"] = gValue;
                            ddr["czynnosci"] = runtimeNrs;
                            xlsTable.Rows.Add(ddr);
                            sVal += gValue;
                        }
                    } else {
                        dr["gmina"] = sp;
                        dr["podatek"] = gValue;
                        dr["czynnosci"] = runtimeNrs;
                        xlsTable.Rows.Add(dr);
                        sVal += gValue;

                        sp = table.Rows[i][2].ToString();
                        value = Convertions.DoubleMToR(table.Rows[i][4].ToString());
                        gValue = value;
                        runtimeNrs = table.Rows[i][1].ToString();
                        if (value > 0)
                            runtimeNrs += ", ";
                        else
                            runtimeNrs += "*, ";
                        if (i == table.Rows.Count - 1) {
                            DataRow ddr = xlsTable.NewRow();
                            ddr["gmina"] = sp;
                            ddr["podatek"] = gValue;
                            ddr["czynnosci"] = runtimeNrs;
                            xlsTable.Rows.Add(ddr);
                            sVal += gValue;
                        }
                    }
                }

                // Current-culture text of the grand total, used for <suma>.
                wartoscPodatku = sVal.ToString();
            } catch (Exception) {
                MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
                // Any exception from the query or the grouping gives an empty array.
                return new byte[0];
            }

            if (idUslugodawcy > 0)
                uslugodawca = Uslugodawca.Create(idUslugodawcy);

            if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "xls") 
            {
                // xls templates give an empty array without any message.
                return new byte[0];
            }
            else if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "rtf") 
            {
                string file = "";

                try {
                    file = File.ReadAllText(xlsSchPath);
                } catch {
                    MessageBox.Show("Błąd otwieranie pliku, upewnij się,\n"+
                                    "że plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    return new byte[0];
                }
                int ind1 = 0, ind2 = 0, ind4 = 0;

                // Gives an empty array when there is no "<index>". Otherwise the same "<indexend>"
                // rule as in GroupToFile decides where the repeated block ends.
                ind1 = file.IndexOf("<index>");
                if (ind1 < 0) return new byte[0];
                ind1 = file.LastIndexOf("\\trowd", ind1);
                ind4 = file.IndexOf("<indexend>");
                if (ind4 < 0) { ind2 = file.IndexOf("\\row", ind1) + 4; } else { ind2 = file.IndexOf("\\row", ind4) + 4; }

                int rowCnt = xlsTable.Rows.Count;
                string repRow = file.Substring(ind1, ind2 - ind1);
                file = file.Remove(ind1, ind2 - ind1);
                for (int z = 0; z < rowCnt; z++) {
                    DataRow dr = xlsTable.Rows[z];

                    // Same per-group placeholders as GroupToFile, with "<indexend>" removed from
                    // each copy.
                    string row = repRow.
                        Replace("<index>", (z + 1).ToString()).
                        Replace("<N.gmina>", dr["gmina"].ToString()).
                        Replace("<N.podatek>", dr["podatek"].ToString()).
                        Replace("<N.nrczynnosci>", dr["czynnosci"].ToString()).
                        Replace("<indexend>", "");

                    // Copies are placed one after another in group order.
                    file = file.Insert(ind1, row);
                    ind1 += row.Length;
                }

                string dataOd = "01-" + monthDate.ToString("MM-yyyy");
                DateTime localDate = new DateTime(monthDate.Year, monthDate.Month, 1);
                localDate = localDate.AddMonths(1);
                localDate = localDate.AddDays(-1);
                string dataDo = localDate.ToString("dd-MM-yyyy");

                // Header values are replaced after the groups are in; <urzad.nazwa> is left
                // untouched here as well.
                file = file.Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA").
                    Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA").
                    Replace("<notariusz.nazwisko>", idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA").
                    Replace("<notariusz.adres>", idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA").
                    Replace("<notariusz.gmina>", idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA").
                    Replace("<notariusz.kod_pocztowy>", idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA").
                    Replace("<notariusz.miejscowosc>", idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA").
                    Replace("<notariusz.nip>", idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA").
                    Replace("<notariusz.numer_konta>", idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA").
                    Replace("<notariusz.numer_lokalu>", idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA").
                    Replace("<notariusz.regon>", idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA").
                    Replace("<notariusz.ulica>", idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA").
                    Replace("<zestawienie.od>", dataOd).Replace("<zestawienie.do>", dataDo).Replace("<suma>", wartoscPodatku);

                // The ASCII bytes keep only what ReplaceRtfUnicode leaves within the 0 to 127
                // range; other characters become '?'.
                file = StringUtils.ReplaceRtfUnicode(file);
                return Encoding.ASCII.GetBytes(file);
            } else {
                MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
            }
            // Reached only for an unknown template type, after its message.
            return new byte[0];
        }
    }
}
