/*
 * Fills an RTF template with one table row for each non-deleted row of a DataTable, plus header
 * and period fields, and writes the result to a new numbered file in an output folder. ToFile
 * first makes sure the folder exists and asks the user for another one if it does not. It then
 * reads the template, cuts out the table row holding the <index> marker, and inserts one filled
 * copy of that row per data row where the template row stood. After that it replaces the header
 * markers across the whole text and writes the file. It returns the path written, or "0" when the
 * user cancels or the template cannot be used.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;

using NHibernate.Mapping;
using System.CodeDom;
using System.Runtime.Versioning;
using System.Xml.Linq;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public static class SkorowidzRtfBalance
    {
        /// <summary>
        /// rtfSchPath must end in "rtf"; this check is case-sensitive and does not look for a dot.
        /// odD and doD bound the period and appear both in the text and in the file name. dZest
        /// must have the columns naz, numer_repertorium, data, tytul and numer_aktu.
        /// </summary>
        public static string ToFile(string rtfSchPath, string path, DateTime odD, DateTime doD, DataTable dZest)
        {
            if (!Directory.Exists(path))
            {
                // Answering No, or cancelling the folder dialog, returns "0" and writes nothing.
                if (MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\nplików zestawień lub folder nie istnieje.\nCzy zapisać w wskazanym katalogu?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return "0";
                }
                else
                {
                    System.Windows.Forms.FolderBrowserDialog folder = new System.Windows.Forms.FolderBrowserDialog();
                    if (folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        path = folder.SelectedPath;
                    }
                    else
                    {
                        return "0";
                    }
                }
            }
            // Supplies the values for the <notariusz.*> header markers below.
            Uslugodawca us = new Uslugodawca();
            string faname = "";
            // Only a template path ending in "rtf" is filled; an empty path goes straight to the
            // message in the else branch.
            if (rtfSchPath.Length > 0 && rtfSchPath.Substring(rtfSchPath.Length - 3, 3) == "rtf")
            {
                string text, faktura, substr;
                text = "";
                try
                {
                    // If the file cannot be read, for example because another program has it open,
                    // the user is told and "0" is returned.
                    text = File.ReadAllText(rtfSchPath);
                }
                catch
                {
                    MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    return "0";
                }
                int foundBegin = 0;
                int foundEnd = 0;

                // Finds the template row: from the first <index> marker back to the nearest
                // preceding \trowd, then forward to the next \row, with +4 covering the four
                // characters of "\row". Example: \trowd at 100 and \row at 180 give the span 100
                // to 184.
                foundBegin = text.IndexOf("<index>");
                foundBegin = text.LastIndexOf("\\trowd", foundBegin);
                foundEnd = text.IndexOf("\\row", foundBegin) + 4;

                int i = dZest.Rows.Count;
                // The template row is kept in substr and removed from text, so foundBegin becomes
                // the point where the filled rows go.
                substr = text.Substring(foundBegin, foundEnd - foundBegin);
                text = text.Remove(foundBegin, foundEnd - foundBegin);
                int _row = 0;
                int widx = 0;
                // Rows in Deleted state are skipped and widx counts only the kept rows. If rows 0
                // and 2 are kept and row 1 is deleted, the <index> values are 1 and 2.
                for (; _row < i; _row++)
                {
                    if (dZest.Rows[_row].RowState != System.Data.DataRowState.Deleted)
                    {
                        System.Data.DataRow row = dZest.Rows[_row];


                        // numer_aktu must parse as an integer; a value above zero puts "*" in the
                        // oznaczenieaktu cell, otherwise the cell is empty.
                        faktura = substr.Replace
                        (
                            "<index>",
                            (++widx).ToString()
                        ).Replace
                        (
                            "<N.czynnosc.naznazimie>",
                            row["naz"].ToString()
                        ).Replace
                        (
                           "<N.czynnosc.nr_repertorium>",
                            row["numer_repertorium"].ToString()
                        ).Replace
                        (
                             "<N.czynnosc.data>",
                            row["data"].ToString()
                        ).Replace
                        (
                             "<N.czynnosc.tytul>",
                             row["tytul"].ToString()
                        ).Replace
                        (
                             "<N.czynnosc.oznaczenieaktu>",
                             Convert.ToInt32(row["numer_aktu"].ToString()) > 0 ? "*" : ""
                        );

                        text = text.Insert(foundBegin, faktura);
                        // Moving the insertion point past each inserted row keeps the rows in
                        // table order.
                        foundBegin += faktura.Length;
                    }
                }

                // These replacements run over the whole text, including the rows just inserted;
                // both period dates use yyyy-MM-dd.
                text = text.Replace
                // naglowek
                         (
                         "<notariusz.nazwa>",
                            us != null ? us.Nazwa : "NAZWA_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.imie>",
                             us != null ? us.Imie : "IMIĘ_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.nazwisko>",
                             us != null ? us.Nazwisko : "NAZWISKO_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.adres>",
                             us != null ? us.Adres : "ADRES_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.gmina>",
                             us != null ? us.Gmina : "GMINA_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.kod_pocztowy>",
                             us != null ? us.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.miejscowosc>",
                             us != null ? us.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.nip>",
                             us != null ? us.NIP : "NIP_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.numer_konta>",
                             us != null ? us.NumerKonta : "NUMER_KONTA_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.numer_lokalu>",
                             us != null ? us.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.regon>",
                             us != null ? us.Regon : "REGON_NOTARIUSZA"
                         ).Replace
                         (
                             "<notariusz.ulica>",
                             us != null ? us.Ulica : "ULICA_NOTARIUSZA"
                         )
                         //// <zestawienie.od> ...................................
                         .Replace("<zestawienie.od>", odD.ToString("yyyy-MM-dd")).Replace("<zestawienie.do>", doD.ToString("yyyy-MM-dd"));

                // The name is the folder (with a backslash added if missing), then the two period
                // dates and "-Skorowidz-", then a number and ".rtf".
                faname = (path[path.Length - 1] == '\\' ? path : path + "\\") + odD.ToString("yyyy-MM-dd") + "-" + doD.ToString("yyyy-MM-dd") + "-Skorowidz-";
                int idx = 0;
                // Uses the first number from 0 to 99 with no existing file. If all of 0 to 99
                // exist, idx ends at 100.
                for (; idx < 100; idx++)
                {
                    if (!File.Exists(faname + idx.ToString() + ".rtf"))
                        break;
                }
                faname = faname + idx.ToString() + ".rtf";

                // The text goes through StringUtils.ReplaceRtfUnicode before it is written with
                // ASCII encoding.
                text = StringUtils.ReplaceRtfUnicode(text);

                // With append set to false, StreamWriter creates the file or truncates an existing
                // one.
                StreamWriter sw = new StreamWriter(faname, false, Encoding.ASCII);
                sw.Write(text);
                sw.Close();
            }
            else
            {
                MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
                return "0";
            }
            // The full path of the written file.
            return faname;

        }
    }

}
