/*
 * Scans a UTF-8 text file of tag markup one character at a time without an XML parser. NextNode
 * moves to the next tag and leaves its name in Name, and ReadValue returns the text up to the
 * following tag; KlientUpdater drives both over tr and td/th tags. WierszS is a row of KolS
 * columns: it maps file headers to database columns and turns the current cell values into INSERT
 * or UPDATE statements. KolS orders by its file column index Nr, so a sorted row follows the
 * file's column order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace FENLETEC.Plugins.GiiFXML
{
    public class XmlFastReader
    {
        /// <summary>
        /// NextNode and ReadValue share one forward-only stream, so each call starts where the
        /// previous one stopped.
        /// </summary>
        StreamReader reader;
        /// <summary>
        /// Name of the last tag found; it is empty for closing tags and when no tag was found.
        /// </summary>
        public string Name = "";

        public XmlFastReader(string file)
        {
            reader = new StreamReader(file, Encoding.UTF8);
        }

        public void Close()
        {
            reader.Close();
        }

        /// <summary>
        /// Skips text up to the next '&lt;' that is not preceded by a backslash, collects the name
        /// until a space, '/' or '&gt;', then skips the rest of the tag up to its closing '&gt;'.
        /// Examples: &lt;td class=x&gt; gives td, &lt;/td&gt; gives an empty Name because '/' ends
        /// it at once, and &lt;br/&gt; gives br. Returns false at end of file, where Name may hold
        /// a partly read name.
        /// </summary>
        public Boolean NextNode()
        {
            char chrwct = '0';
            char chr = '0';
            Name = "";
            while (!reader.EndOfStream)
            {
                chr = (char)reader.Read();

                // chrwct holds the previous character, so a '<' right after a backslash is treated
                // as text.
                if (chr == '<' & chrwct != '\\')
                {
                    while(!reader.EndOfStream)
                    {
                        chr = (char)reader.Read();

                        if (chr == ' ' || chr == '/' || chr == '>')
                        {
                            break;
                        }
                        else
                        {
                            Name = Name + chr;
                        }

                        chrwct = chr;
                    }

                    if (chr == '>' && chrwct != '\\')
                    {
                        return true;
                    }

                    // Skips attributes, or the name of a closing tag, up to the first '>' not
                    // preceded by a backslash; a '>' inside a quoted attribute value also ends the
                    // tag.
                    while(!reader.EndOfStream)
                    {
                        chr = (char)reader.Read();

                        if (chr == '>' && chrwct != '\\')
                        {
                            return true;
                        }

                        chrwct = chr;
                    }
                }

                chrwct = chr;
            }
            return false;
        }

        /// <summary>
        /// Reads characters into temp until a '&lt;', then consumes that whole tag and returns the
        /// text. After reading a cell, the closing tag is therefore already gone and the next
        /// NextNode finds the following tag; for example, Jan&lt;/td&gt; returns Jan. Nothing is
        /// trimmed or decoded, except that exactly &amp;nbsp; becomes empty. Text that starts with
        /// a nested tag gives an empty result, and end of file gives an empty string.
        /// </summary>
        public string ReadValue()
        {
            string temp = "";
            char chrwct = '0';
            char chr = ' ';
            while (!reader.EndOfStream)
            {
                chr = (char)reader.Read();

                if (chr == '<' && chrwct != '\\')
                {
                    while (!reader.EndOfStream)
                    {
                        chr = (char)reader.Read();

                        if (chr == '>' && chrwct != '\\')
                        {
                            if (temp == "&nbsp;")
                            {
                                return "";
                            }
                            return temp;
                        }

                        chrwct = chr;
                    }

                    break;
                }
                else
                {
                    temp = temp + chr;
                }

                chrwct = chr;
            }
            return "";
        }
    }

    /// <summary>
    /// One row of the file: the list of mapped columns, each holding its header text, database
    /// column, file position and current cell value.
    /// </summary>
    public class WierszS : List<KolS>
    {
        public void ClearData()
        {
            foreach (KolS k in this)
            {
                k.Value = "";
                k.Nr = 0;
            }
        }

        public void SortByNr()
        {
            // Uses KolS.CompareTo, which orders by ascending Nr; List.Sort is unstable, so columns
            // with equal Nr may come out in any order.
            this.Sort();
        }

        /// <summary>
        /// Returns the first column with that database name, or null. Legal status and Type of
        /// business share typ, so the result for typ depends on the current order.
        /// </summary>
        public KolS FindByInDBName(string name)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].InDBName == name)
                {
                    return this[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Exact, case-sensitive match on header text; returns the first match, or null.
        /// </summary>
        public KolS FindByInFileName(string name)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].InFileName == name)
                {
                    return this[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Builds one INSERT IGNORE from the current cell values, with lastIdK as id_klienta. Two
        /// strings grow in step, each part ending with ', ': sql collects column names and vals the
        /// matching values. Cell values are rewritten in place (status label, country code), so a
        /// second call on the same values would see the converted ones. Returns an empty string
        /// when the row has no columns.
        /// </summary>
        public string SQLKlientInsert(long lastIdK)
        {
            string sql = "INSERT IGNORE INTO p_lorrorix_klient (id_klienta, ";
            string vals = ") VALUES (" + lastIdK.ToString() + ", ";

            if (this.Count > 0)
            {
                KolS rodzaj = this.FindByInFileName("Legal status");
                KolS typ_dzialalnosci = this.FindByInFileName("Type of business");

                if (rodzaj != null)
                {
                    // Legal status codes: KF and DG store rodzaj 1, KP and ZP store 2, ZF stores 2
                    // only when the kraj cell equals PL, and anything else stores 1. The label
                    // written into the cell goes to the typ column because that column is
                    // imported; for example, KF gives rodzaj '1' and typ '01. Osoba fizyczna'.
                    if (rodzaj.Value == "KF")
                    {
                        rodzaj.Value = "01. Osoba fizyczna";
                        sql += "rodzaj, "; vals += "'1', ";
                    }
                    else if (rodzaj.Value == "DG")
                    {
                        rodzaj.Value = "02. Osoba fizyczna prowadząca działalność gospodarczą";
                        sql += "rodzaj, "; vals += "'1', ";
                    }
                    else if (rodzaj.Value == "KP")
                    {
                        rodzaj.Value = "";
                        sql += "rodzaj, "; vals += "'2', ";
                    }
                    else if (rodzaj.Value == "ZF")
                    {
                        // This runs before the country loop below turns kraj into a code, so it
                        // compares the raw cell text from the file.
                        if (this.FindByInDBName("kraj").Value == "PL")
                        {
                            rodzaj.Value = "";
                            sql += "rodzaj, "; vals += "'2', ";
                        }
                        else
                        {
                            rodzaj.Value = "";
                            sql += "rodzaj, "; vals += "'1', ";
                        }
                    }
                    else if (rodzaj.Value == "ZP")
                    {
                        rodzaj.Value = "";
                        sql += "rodzaj, "; vals += "'2', ";
                    }
                    else
                    {
                        rodzaj.Value = "";
                        sql += "rodzaj, "; vals += "'1', ";
                    }
                }
                
                if (typ_dzialalnosci != null)
                {
                    // When the business type text matches a case, its label replaces the Legal
                    // status cell value set above. Matching is exact, so the tab characters in two
                    // of the cases must also be in the file value; values that match no case leave
                    // the label unchanged.
                    switch (typ_dzialalnosci.Value)
                    {
                        case "spółka cywilna":
                            rodzaj.Value = "04. Spółka cywilna";
                            break;
                        case "spółka jawna":
                            rodzaj.Value = "05. Spółka jawna";
                            break;
                        case "spółka partnerska":
                            rodzaj.Value = "06. Spółka partnerska";
                            break;
                        case "spółka komandytowa":
                            rodzaj.Value = "07. Spółka komandytowa";
                            break;
                        case "spółka komandytowo-akcyjna":
                            rodzaj.Value = "08. Spółka komandytowo-akcyjna";
                            break;
                        case "spółka z ograniczona odpowiedzialnością":
                            rodzaj.Value = "09. Spółka z ograniczoną odpowiedzialnością";
                            break;
                        case "spółka akcyjna":
                            rodzaj.Value = "11. Spółka akcyjna";
                            break;
                        case "spółdzielnia\t\t":
                            rodzaj.Value = "13. Spółdzielnia";
                            break;
                        case "przedsiębiorstwo państwowe":
                            rodzaj.Value = "14. Przedsiębiorstwo państwowe";
                            break;
                        case "jednostka badawczo-rozwojowa":
                            rodzaj.Value = "17. Jednostka badawczo-rozwojowa";
                            break;
                        case "stowarzyszenie":
                            rodzaj.Value = "18. Stowarzyszenie";
                            break;
                        case "fundacja\t\t\t\t\t\t":
                            rodzaj.Value = "19. Fundacja";
                            break;
                        case "organizacja społeczna i zawodowa":
                            rodzaj.Value = "20. Organizacja społeczna i zawodowa";
                            break;
                        case "spółka europejska":
                            rodzaj.Value = "00. Inne";
                            break;
                        case "oddział lub przedstawicielstwo zagraniczne":
                            rodzaj.Value = "22. Oddział lub przedstawicielstwo przedsiębiorcy zagranicznego działającego na terytorium Rzeczypospolitej Polskiej";
                            break;
                        case "inne":
                            rodzaj.Value = "00. Inne";
                            break;
                        default:
                            break;
                    }
                }
                
            }

            if(this.Count > 0)
            {
                foreach(KolS kol in this)
                {
                    if (kol.InDBName != "")
                    {
                        if (kol.InDBName == "kraj")
                        {
                            Classes.KodyPanstw modulKDPanstw = new FENLETEC.Classes.KodyPanstwEnglish();
                            // GetKody returns candidate entries for the country name, and the
                            // first two characters of the chosen entry become the code. The code
                            // is stored as obywatelstwo and, through the imported kraj column, as
                            // kraj; when nothing matches, PL is used.
                            string[] kody = modulKDPanstw.GetKody(kol.Value);

                            if (kody.Length > 1)
                            {
                                bool nieznaleziono = false;

                                foreach (string s in kody)
                                {
                                    if (s.Length - 4 == kol.Value.Length) //kraje o tej samej nazwie, roznia sie ilością spacji uzupelnioncy stringa do 20 znakow, porównujemy więc ilość znaków spacji
                                    {
                                        kol.Value = s.Substring(0, 2);

                                        sql += "obywatelstwo, ";
                                        vals += "'" + kol.Value + "', ";
                                        nieznaleziono = true;
                                    } 
                                }

                                if (!nieznaleziono)
                                {
                                    kol.Value = "PL";
                                    sql += "obywatelstwo, ";
                                    vals += "'" + "PL" + "', "; 
                                }
                            }
                            else if (kody.Length == 1)
                            {
                                kol.Value = kody[0].Substring(0, 2);

                                sql += "obywatelstwo, ";
                                vals += "'" + kol.Value + "', "; 
                            }
                            else
                            {
                                kol.Value = "PL";

                                sql += "obywatelstwo, ";
                                vals += "'" + "PL" + "', "; 
                            }
                        }

                        if (kol.Import)
                        {
                            sql += kol.InDBName + ", ";
                            // Values are quoted and passed through StringToMysqlString; columns
                            // with Import false, such as Type of business, are not written.
                            vals += "'" + Classes.Convertions.StringToMysqlString(kol.Value) + "', ";
                        }


                    }

                }
            }
            else
            {
                return "";
            }

            // Columns the file does not provide get fixed default values.
            sql += "nazwa, mail, tel, fax, regon, rodzaj_dokumentu_tozsamosci, numer_rejestru_sadowego, numer_swift, opis, komentarz, walidacja, recznie, nie_kasoj, ";
            vals += "'', '', '', '', '', 'DO', '', '', '', '', '', 'N', 'N', ";

            // Drops the trailing ', ' from both parts and joins them, so (id_klienta, imie, ...
            // nie_kasoj and ) VALUES (5, 'X', ... 'N' become ...nie_kasoj) VALUES (5, 'X', ...
            // 'N');.
            sql = sql.Remove(sql.Length - 2) + vals.Remove(vals.Length - 2) + ");";

            return sql;
        }

        /// <summary>
        /// Funkcja tworzy zapytanie aktualizujące dane klienta wskazanego przez dodatkowe informacje.
        /// </summary>
        public string SQLKlientUpdate()
        {
            // Builds col='value' pairs for every column with a database name, whatever its Import
            // setting; dodatkowe_informacje is not set but becomes the WHERE key. typ gets the
            // person label only for KF and is emptied otherwise. Returns an empty string when
            // there are no columns or the key is empty.
            string sql = "UPDATE p_lorrorix_klient SET ";
            string word = "";

            if (this.Count > 0)
            {
                foreach (KolS kol in this)
                {
                    if (kol.InDBName != "")
                    {
                        if (kol.InDBName == "dodatkowe_informacje")
                        {
                            word = kol.Value;
                        }
                        else if (kol.InDBName == "typ")
                        {
                            if (kol.Value == "KF")
                            {
                                sql += kol.InDBName + "='01. Osoba fizyczna', ";
                            }
                            else
                            {
                                sql += kol.InDBName + "='', ";
                            }
                        }
                        else
                        {
                            sql += kol.InDBName + "='" + Classes.Convertions.StringToMysqlString(kol.Value) + "', ";
                        }
                    }
                }

            }
            else
            {
                return "";
            }

            if (word.Length > 0)
            {
                sql = sql.Remove(sql.Length - 2) + " WHERE dodatkowe_informacje='" + Classes.Convertions.StringToMysqlString(word) + "';";
            }
            else
            {
                return "";
            }

            return sql;
        }

    }
    
    public class KolS : IComparable
    {
        /// <summary>
        /// File column index filled from the header row; it stays at 0, the default, when the
        /// header is not found.
        /// </summary>
        public int Nr; //-1 jeśli nie znaleziono kolumny
        public string Value = "";

        public string InFileName = "";
        public string InDBName = "";
        /// <summary>
        /// Decides whether SQLKlientInsert writes the value; SQLKlientUpdate ignores it.
        /// </summary>
        public bool Import;

        public KolS()
        {

        }

        public KolS(string inFileName, string inDBName, bool import)
        {
            InFileName = inFileName;
            InDBName = inDBName;
            Import = import;

        }

        /// <summary>
        /// Orders by Nr; obj must be a KolS, otherwise the cast throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.Nr.CompareTo(((KolS)obj).Nr);
        }
    }
}
