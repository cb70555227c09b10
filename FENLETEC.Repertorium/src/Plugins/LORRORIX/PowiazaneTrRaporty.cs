/*
 * Builds two RTF reports of grouped transactions for a date range and writes each to a new
 * numbered file. Each method loads its configured template, cuts it at its table rows into
 * fragments: a header, a group header row, a row for a transaction with more in its group, a row
 * for a group's last transaction, and a tail. It then joins copies of these fragments with
 * placeholders filled from a TransakcjeList. Both methods return the written path, or "0" when the
 * user declines a folder, cancels the folder dialog or the template file is missing. The two
 * methods share no state and can be called in any order.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Net.Sgoliver.NRtfTree.Util;
using Net.Sgoliver.NRtfTree.Core;

using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Configuration;
using FENLETEC.Plugins.GiiFXML;

namespace FENLETEC.Repertorium.Plugins.LORRORIX
{
    /// <summary>
    /// Holds no state; each call reads the template again from the configured path, so a changed
    /// template takes effect on the next report.
    /// </summary>
    public static class PowiazaneTrRaporty
    {
        /// <summary>
        /// Writes the linked-transaction report: only items whose Powiazana flag is set appear,
        /// grouped by runs of equal IdPowiazania and Pesel.
        /// </summary>
        public static string ToFile(string path, DateTime odD, DateTime doD, TransakcjeList dZest)
        {
            // Any missing path, including null or empty, leads to the prompt, so past this block
            // the path is non-empty and its last character can be read below.
            if (!Directory.Exists(path))
            {
                if (System.Windows.Forms.MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\nplików zestawień lub folder nie istnieje.\nCzy zapisać w wskazanym katalogu?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return "0";
                }
                else
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();

                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        path = fbd.SelectedPath;
                    }
                    else
                    {
                        return "0";
                    }
                }
            }

            string plik = "";

            RtfTree RT_szablon = new RtfTree();

            // This check runs after the folder choice, so the user may pick a folder and still get
            // "0" here.
            if (File.Exists(RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportow) == false)
            {
                MessageBox.Show("Nie ma zdefiniowanego szablonu do raportów LORRORIX.", "Uwaga !!!");
                return "0";
            }

            RT_szablon.LoadRtfFile(RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportow);

            // SelectChildNodes looks only at direct children of the main group, so only top-level
            // table rows count. Index is a node's position in that group, which is what the loops
            // below use to cut the template. The k-th trowd/row pair is taken as the bounds of the
            // k-th table row.
            RtfNodeCollection trowd = RT_szablon.RootNode.FirstChild.SelectChildNodes("trowd");  // Wybór wezłów odpowiadającym danemu elementowi
            RtfNodeCollection row = RT_szablon.RootNode.FirstChild.SelectChildNodes("row");

            RtfTree RT = new RtfTree();

            string cG = "";
            string cH = "";
            string cAa = "";
            string cAaa = "";
            string cAaaa = "";

            // Row 0 stays inside the header fragment. Example: trowd[1].Index = 40 and
            // row[1].Index = 70 give cG = nodes 0..38 and cH = nodes 40..71. Node 39 goes into
            // neither fragment. If the template has fewer rows, the missing fragments stay empty
            // strings.
            if (trowd.Count > 1 && row.Count > 1)
            {
                RT = new RtfTree();
                // A fresh group node is added so MainGroup points at it; RT.Rtf then serialises
                // the cloned nodes wrapped in one pair of braces, which the Substring calls trim.
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = 0; i < trowd[1].Index - 1; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                // The header keeps the document's opening '{' but drops the closing one, so the
                // fragments appended after it stay inside the document group until cAaaa closes
                // it.
                cG = RT.Rtf.Substring(0, RT.Rtf.Length - 1);  // Obcięcie ostatniego nawiasu '}'
                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = trowd[1].Index; i < row[1].Index + 2; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                cH = RT.Rtf.Substring(1, RT.Rtf.Length - 2);  // Obcięcie pierwszego znaku '{' oraz ostatniego znaku '}'
            }
            if (trowd.Count > 2 && row.Count > 2)
            {
                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = trowd[2].Index; i < row[2].Index + 2; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                RT.Rtf.Substring(1, RT.Rtf.Length - 2);  // Obcięcie pierwszego znaku '{' oraz ostatniego znaku '}'
            }
            // The fourth row becomes cAa, used for every transaction that is followed by another
            // in the same group.
            if (trowd.Count > 3 && row.Count > 3)
            {
                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = trowd[3].Index; i < row[3].Index + 2; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                cAa = RT.Rtf.Substring(1, RT.Rtf.Length - 2);  // Obcięcie pierwszego znaku '{' oraz ostatniego znaku '}'
            }
            // The fifth row becomes cAaa, used for a group's last transaction. The tail runs from
            // row[4].Index + 3 to the end, so the node at row[4].Index + 2 is left out.
            if (trowd.Count > 4 && row.Count > 4)
            {
                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = trowd[4].Index; i < row[4].Index + 2; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                cAaa = RT.Rtf.Substring(1, RT.Rtf.Length - 2);  // Obcięcie pierwszego znaku '{' oraz ostatniego znaku '}'

                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = row[4].Index + 3; i < RT_szablon.MainGroup.ChildNodes.Count; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                // Only the leading '{' is cut, so the tail carries the '}' that closes the brace
                // left open by cG.
                cAaaa = RT.Rtf.Substring(1, RT.Rtf.Length - 1);  // Obcięcie pierwszego znaku '{'
            }

            RtfTree RT2 = new RtfTree();

            // Dates are written as yyyy-MM-dd. Each Replace changes every occurrence of its
            // placeholder in the fragment.
            plik += cG.Replace("<zestawienie.od>", odD.ToString("yyyy-MM-dd")).Replace("<zestawienie.do>", doD.ToString("yyyy-MM-dd"));
            // Group members are expected to sit next to each other in dZest; the loop only
            // compares each item with the one after it.
            for (int i = 0; i < dZest.Count; i++)
            {
                // Non-linked items that do not follow an open group produce no output.
                if (dZest[i].Powiazana)
                {
                    // The group header takes login, name and SumaEuro from the group's first item.
                    // "F" formatting uses the current culture's default number of decimal digits.
                    plik += cH.Replace("<N.klient.login>", dZest[i].LoginKlienta.ToString()).Replace("<N.klient.nazwa>", dZest[i].Name).Replace("<N.suma>", dZest[i].SumaEuro.ToString("F"));

                    // Example: A(5, X), B(5, X), C(7, Y) as (IdPowiazania, Pesel). A gets cH and
                    // cAa, B gets cAaa, and C starts a new group with cH and cAaa.
                    if (i + 1 < dZest.Count && dZest[i].IdPowiazania == dZest[i + 1].IdPowiazania && dZest[i].Pesel == dZest[i + 1].Pesel)
                    {
                        // The currency code is appended straight after the amount with no
                        // separator.
                        plik += cAa.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString());
                    }
                    else
                    {
                        plik += cAaa.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString());
                        // A group of one item ends here; the outer i++ moves on to the next item.
                        continue;
                    }

                    // Steps to the second member before the inner loop resumes with the same
                    // comparison rule.
                    i++;
                    for (; i < dZest.Count; i++)
                    {
                        // A non-linked item inside a run is skipped without closing the group. The
                        // comparison for the item before it still looks at that skipped item as
                        // its neighbour.
                        if (dZest[i].Powiazana)
                        {
                            if (i + 1 < dZest.Count && dZest[i].IdPowiazania == dZest[i + 1].IdPowiazania && dZest[i].Pesel == dZest[i + 1].Pesel)
                            {
                                plik += cAa.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString());
                            }
                            else
                            {
                                plik += cAaa.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString());
                                // After the break, the outer loop's i++ steps past this last
                                // member. If the inner loop reaches the end of the list instead,
                                // the outer loop ends as well.
                                break;
                            }
                        }
                    }
                }
            }

            // The tail is appended once, after all groups, even when no item was written.
            plik += cAaaa;

            string fileName = odD.ToString("yyyy-MM-dd") + "-" + doD.ToString("yyyy-MM-dd") + "-Raport";
            // Only a backslash is checked as a trailing separator.
            if (path[path.Length - 1] == '\\') path = path + fileName;
            else path = path + "\\" + fileName;

            // The loop picks the first free suffix from 0 to 99, e.g. ...-Raport0.rtf exists so
            // ...-Raport1.rtf is used. If all hundred exist, v ends at 100 and that name is used.
            int v = 0;
            for (; v < 100; v++)
            {
                if (File.Exists(path + v.ToString() + ".rtf") == false)
                {
                    break;
                }
            }

            path = path + v.ToString() + ".rtf";

            // Encoding.ASCII writes any character above 127 that is still present after this call
            // as '?'.
            plik = StringUtils.ReplaceRtfUnicode(plik);

            // append is false, so an existing file at this path is overwritten.
            StreamWriter sw1 = new StreamWriter(path, false, System.Text.Encoding.ASCII);
            sw1.Write(plik);  // Zapisanie danych do pliku
            sw1.Close();

            // Callers tell success from failure by comparing the result with "0".
            return path;
        }

        /// <summary>
        /// Writes the AML report: every item in dZest appears, grouped by runs of equal
        /// IdPowiazania alone, with Pesel not compared. Payout amounts get a minus sign, and a
        /// comment column is filled in.
        /// </summary>
        public static string ToFileAML(string path, DateTime odD, DateTime doD, TransakcjeList dZest)
        {
            if (!Directory.Exists(path))
            {
                if (System.Windows.Forms.MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\nplików zestawień lub folder nie istnieje.\nCzy zapisać w wskazanym katalogu?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return "0";
                }
                else
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();

                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        path = fbd.SelectedPath;
                    }
                    else
                    {
                        return "0";
                    }
                }
            }

            string plik = "";

            RtfTree RT_szablon = new RtfTree();

            // Uses its own template setting, which must have the same row layout that the slicing
            // below expects.
            if (File.Exists(RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportowAML) == false)
            {
                MessageBox.Show("Nie ma zdefiniowanego szablonu do raportów LORRORIX.", "Uwaga !!!");
                return "0";
            }

            RT_szablon.LoadRtfFile(RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportowAML);

            RtfNodeCollection trowd = RT_szablon.RootNode.FirstChild.SelectChildNodes("trowd");  // Wybór wezłów odpowiadającym danemu elementowi
            RtfNodeCollection row = RT_szablon.RootNode.FirstChild.SelectChildNodes("row");

            RtfTree RT = new RtfTree();

            string cG = "";
            string cH = "";
            string cAa = "";
            string cAaa = "";
            string cAaaa = "";

            if (trowd.Count > 1 && row.Count > 1)
            {
                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = 0; i < trowd[1].Index - 1; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                cG = RT.Rtf.Substring(0, RT.Rtf.Length - 1);  // Obcięcie ostatniego nawiasu '}'
                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = trowd[1].Index; i < row[1].Index + 2; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                cH = RT.Rtf.Substring(1, RT.Rtf.Length - 2);  // Obcięcie pierwszego znaku '{' oraz ostatniego znaku '}'
            }
            if (trowd.Count > 2 && row.Count > 2)
            {
                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = trowd[2].Index; i < row[2].Index + 2; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                RT.Rtf.Substring(1, RT.Rtf.Length - 2);  // Obcięcie pierwszego znaku '{' oraz ostatniego znaku '}'
            }
            if (trowd.Count > 3 && row.Count > 3)
            {
                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = trowd[3].Index; i < row[3].Index + 2; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                cAa = RT.Rtf.Substring(1, RT.Rtf.Length - 2);  // Obcięcie pierwszego znaku '{' oraz ostatniego znaku '}'
            }
            if (trowd.Count > 4 && row.Count > 4)
            {
                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = trowd[4].Index; i < row[4].Index + 2; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                cAaa = RT.Rtf.Substring(1, RT.Rtf.Length - 2);  // Obcięcie pierwszego znaku '{' oraz ostatniego znaku '}'

                RT = new RtfTree();
                RT.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (int i = row[4].Index + 3; i < RT_szablon.MainGroup.ChildNodes.Count; i++)
                {
                    RT.MainGroup.ChildNodes.Add(RT_szablon.MainGroup.ChildNodes[i].CloneNode(true));
                }
                cAaaa = RT.Rtf.Substring(1, RT.Rtf.Length - 1);  // Obcięcie pierwszego znaku '{'
            }

            RtfTree RT2 = new RtfTree();

            // The header also fills the <aml> placeholder, a placeholder that the other report
            // does not set.
            plik += cG.Replace("<zestawienie.od>", odD.ToString("yyyy-MM-dd")).Replace("<zestawienie.do>", doD.ToString("yyyy-MM-dd")).Replace("<aml>"," AML - HR");
            // Unlike ToFile there is no Powiazana filter, so each item starts or continues a
            // group.
            for (int i = 0; i < dZest.Count; i++)
            {
                // The group's header row shows the SumaEuro of its first item only.
                plik += cH.Replace("<N.klient.login>", dZest[i].LoginKlienta.ToString()).Replace("<N.klient.nazwa>", dZest[i].Name).Replace("<N.suma>", dZest[i].SumaEuro.ToString("F"));

                // The inner loop starts at the same index as the outer one, so the group's first
                // item is also written as a transaction row.
                for (; i < dZest.Count; i++)
                {
                    // Example: ids 3, 3, 8 give cH, cAa, cAaa for the first two items, then cH and
                    // cAaa for the third.
                    if (i + 1 < dZest.Count && dZest[i].IdPowiazania == dZest[i + 1].IdPowiazania)
                    {
                        // When Wyplata is set, both the euro and the currency amount get a leading
                        // "-", e.g. "-120.50" and "-480.00PLN". The exact digits depend on
                        // culture.
                        plik += cAa.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", (dZest[i].Wyplata ? "-":"") + dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", (dZest[i].Wyplata ? "-" : "") + dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString()).Replace("<N.transakcja.comment>",dZest[i].Comment);
                    }
                    else
                    {
                        plik += cAaa.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", (dZest[i].Wyplata ? "-" : "") + dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", (dZest[i].Wyplata ? "-" : "") + dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString()).Replace("<N.transakcja.comment>", dZest[i].Comment);
                        // The break leaves i on the group's last item; the outer i++ then starts
                        // the next group.
                        break;
                    }
                }
            }

            plik += cAaaa;

            // The "-Raport-AML-HR" suffix keeps these files apart from the linked-transaction
            // reports made for the same dates.
            string fileName = odD.ToString("yyyy-MM-dd") + "-" + doD.ToString("yyyy-MM-dd") + "-Raport-AML-HR";
            if (path[path.Length - 1] == '\\') path = path + fileName;
            else path = path + "\\" + fileName;

            int v = 0;
            for (; v < 100; v++)
            {
                if (File.Exists(path + v.ToString() + ".rtf") == false)
                {
                    break;
                }
            }

            path = path + v.ToString() + ".rtf";

            plik = StringUtils.ReplaceRtfUnicode(plik);

            StreamWriter sw1 = new StreamWriter(path, false, System.Text.Encoding.ASCII);
            sw1.Write(plik);  // Zapisanie danych do pliku
            sw1.Close();

            return path;
        }
    }
}
