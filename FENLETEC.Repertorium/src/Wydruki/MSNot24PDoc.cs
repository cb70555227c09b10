/*
 * Builds and fills a printed statistics sheet of notarial act counts for one period and up to
 * three persons. The sheet holds a heading, titled three-column section tables and a closing
 * explanations block. Init does all the work: it gets the page layout from
 * InitializePrintSquareMsNot2 (which uses addTable, addTableMin, newPrintSquare and newTableData),
 * calls GetMsNot once per section, adds zero rows for missing categories, sorts, computes the
 * Section 1 total and four group sums, then binds each table by name and bolds Section 1 rows.
 * DataOd, DataDo and the three person fields are shared state read by the layout, the query and
 * the summing code, so they must be set before Init. DataDo picks the sections, the explanation
 * text, the total-row label and which tables get bound, and these choices use matching date
 * thresholds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Drawing.Text;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes;
namespace FENLETEC.Repertorium.Wydruki
{
    /// <summary>
    /// Prints the MsNot24 report for one period and up to three people. Fill in DataOd, DataDo,
    /// Notariusz, Zastepca and Referent before Init runs. All three persons must be set, even if
    /// only to an object whose IdUslugodawcy is 0.
    /// </summary>
    public class MSNot24PDoc : IPL.PrintLib.PrintDoc
    {
        /// <summary>
        /// Start of the reported period. It is passed to the query and decides which category list
        /// is used to fill in empty rows.
        /// </summary>
        public DateTime DataOd;
        /// <summary>
        /// End of the reported period. Every choice of form layout, explanation text and total-row
        /// label depends on this date, not on DataOd.
        /// </summary>
        public DateTime DataDo;
        /// <summary>
        /// Person whose acts are counted. An IdUslugodawcy of 0 or less leaves them out of the
        /// heading, and 0 removes them from the query filter.
        /// </summary>
        public Uslugodawca Notariusz;
        /// <summary>
        /// Optional deputy. With an IdUslugodawcy of 0 the person is neither named in the heading
        /// nor used as a filter.
        /// </summary>
        public Uslugodawca Zastepca;
        /// <summary>
        /// Optional clerk. Treated the same way as the deputy: 0 means unused in both the heading
        /// and the filter.
        /// </summary>
        public Uslugodawca Referent;
        

        // inicjalizacja
        public override void Init()
        {


            // The base class has to run first, because later steps set PrintSettings and call
            // BindTable, BindVars and GetTable on it.
            base.Init();

            // inicjalizacja
            // szablon wydruku
            IPL.PrintLib.PrintSquare printSquare = InitializePrintSquareMsNot2().Childrens[0];



            // The heading is built from whichever persons have a positive id, in the order notary,
            // deputy, clerk.
            string naglowek = "";

            // An id of 0 or less means no one was chosen, so the name is left out.
            if (Notariusz.IdUslugodawcy>0)
            {
                // The string is still empty here, so the notary's name starts the heading with no
                // separator in front of it. Later names are appended after it in a fixed order.
                naglowek = naglowek + Notariusz.NazwaId;
            }

            // The deputy is added with a leading separator. If no notary was chosen, that
            // separator ends up at the front of the string and is trimmed off below.
            if (Zastepca.IdUslugodawcy > 0)
            {
                // No space goes before the parenthesis. A deputy whose NazwaId is "X" adds ",
                // X(zastępca)", so with a notary "N" the heading so far reads "N, X(zastępca)".
                naglowek = naglowek + ", "+Zastepca.NazwaId+"(zastępca)";
            }

            // The clerk follows the same pattern and always comes last. With a deputy and a clerk
            // but no notary the string is ", X(zastępca), Y(referent)". The trim below removes
            // only the leading ", ", and the inner separator stays.
            if (Referent.IdUslugodawcy > 0)
            {
                naglowek = naglowek + ", " + Referent.NazwaId+ "(referent)";
            }

            // Removes the commas and spaces left at either end when the notary is missing. For
            // example ", Kowal(zastępca)" becomes "Kowal(zastępca)".
            naglowek = naglowek.Trim(new char[] { ',', ' ' });

            // Replaces the placeholder text set in the template with the people and the period,
            // using ISO dates such as 2020-01-01.
            printSquare.Childrens[0].Childrens[0].Text = naglowek + " - zestawienie MsNot24 od " + this.DataOd.ToString("yyyy-MM-dd") + " do " + this.DataDo.ToString("yyyy-MM-dd");

            // Explanations block printed after the last table. Its size follows its text because
            // both height and width are AutoSize.
            IPL.PrintLib.PrintSquare psObjaśnienia = new IPL.PrintLib.PrintSquare("objasnieniaPS");

            psObjaśnienia.HeightSizeType = SizeType.AutoSize;
            psObjaśnienia.WidthSizeType = SizeType.AutoSize;
            // Near on both axes starts the text at the top-left of the block. Every text variant
            // below opens with a line break right after the @ quote, so the block begins with an
            // empty line before the travel-acts line.
            psObjaśnienia.TextAligment = StringAlignment.Near;
            psObjaśnienia.LineAligment = StringAlignment.Near;
            // Default explanations for periods ending before 2017. The <statWyjazdowe> token is
            // replaced later by BindVars, so it must stay in every variant.
            psObjaśnienia.Text = @"
 Czynności wyjazdowe - <statWyjazdowe>
Objaśnienia do sporządzania sprawozdania
Dział 1.
1. Wiersz 04 i wiersz 11 obejmuje sprzedaż wszystkich lokali wraz z lokalami stanowiącymi odrębną nieruchomość.
2. W wierszu 08 i w wierszu 15 należy wykazać sprzedaż wszystkich działek niezabudowanych wraz z działkami budowlanymi.
3. W wierszach 09, 16 i 18 wykazujemy wyłącznie sprzedaż działek budowlanych w rozumieniu art. 2 pkt. 12 ustawy z dnia 27 marca 2003 o planowaniu i zagospodarowaniu przestrzennym (Dz. U. z 2012 r. poz. 647, z późn. zm.).
4. Wiersz 35 obejmuje zgodę małżonka na dokonanie czynności prawnej na podstawie artykułu 37 ustawy z dnia 25 lutego 1964 r. Kodeks rodzinny i opiekuńczy (Dz. U. z 2012 r. poz. 788, z późn.zm.).
Dział 3.
1. W wierszu 01 wykazujemy poświadczenia z wyłączeniem aktów poświadczeń dziedziczenia wykazywanych w Dziale 2.";


            // The three date checks are not exclusive. Each later one overwrites the text set by
            // an earlier one, so they must stay in ascending date order for the newest matching
            // text to win.
            if (DataDo >= new DateTime(2017, 1, 1))
            {
                // Chosen for DataDo in 2017 or 2018, when neither later check matches. It differs
                // from the default only in the reference quoted in point 3 of the Section 1 notes.
                // The section numbering of the last block stays at 3.
                psObjaśnienia.Text = @"
 Czynności wyjazdowe - <statWyjazdowe>
Objaśnienia do sporządzania sprawozdania
Dział 1.
1. Wiersz 04 i wiersz 11 obejmuje sprzedaż wszystkich lokali wraz z lokalami stanowiącymi odrębną nieruchomość.
2. W wierszu 08 i w wierszu 15 należy wykazać sprzedaż wszystkich działek niezabudowanych wraz z działkami budowlanymi.
3. W wierszach 09, 16 i 18  wykazujemy wyłącznie sprzedaż działek budowlanych w rozumieniu art. 2 pkt. 12 ustawy 27 marca 2003 o planowaniu i zagospodarowaniu przestrzennym (Dz. U. z 2015 r. poz. 199, z późn. zm.).
4. Wiersz 35 obejmuje zgodę małżonka na dokonanie czynności prawnej na podstawie artykułu 37 ustawy z dnia 25 lutego 1964 r. Kodeks rodzinny i opiekuńczy (Dz. U. z 2012 r. poz. 788, z późn.zm.).
Dział 3.
1. W wierszu 01 wykazujemy poświadczenia z wyłączeniem aktów poświadczeń dziedziczenia wykazywanych w Dziale 2.";
            }

            // From 2019 the certifications note refers to Section 4, because the form layout
            // inserts a new Section 3.
            if (DataDo >= new DateTime(2019, 1, 1))
            {
                // Same as the 2017 text except that the final block is headed Section 4. In the
                // 2019 layout built by InitializePrintSquareMsNot2, the table of other notarial
                // acts is the fourth section.
                psObjaśnienia.Text = @"
 Czynności wyjazdowe - <statWyjazdowe>
Objaśnienia do sporządzania sprawozdania
Dział 1.
1. Wiersz 04 i wiersz 11 obejmuje sprzedaż wszystkich lokali wraz z lokalami stanowiącymi odrębną nieruchomość.
2. W wierszu 08 i w wierszu 15 należy wykazać sprzedaż wszystkich działek niezabudowanych wraz z działkami budowlanymi.
3. W wierszach 09, 16 i 18  wykazujemy wyłącznie sprzedaż działek budowlanych w rozumieniu art. 2 pkt. 12 ustawy 27 marca 2003 o planowaniu i zagospodarowaniu przestrzennym (Dz. U. z 2015 r. poz. 199, z późn. zm.).
4. Wiersz 35 obejmuje zgodę małżonka na dokonanie czynności prawnej na podstawie artykułu 37 ustawy z dnia 25 lutego 1964 r. Kodeks rodzinny i opiekuńczy (Dz. U. z 2012 r. poz. 788, z późn.zm.).
Dział 4.
1. W wierszu 01 wykazujemy poświadczenia z wyłączeniem aktów poświadczeń dziedziczenia wykazywanych w Dziale 2.";
            }

            // From 2020 a footnote is added about the EU public-documents rules. This matches the
            // Section 7 table added to the layout for that period.
            if (DataDo >= new DateTime(2020, 1, 1))
            {
                // Same as the 2019 text with one numbered footnote added at the end. For a DataDo
                // of 2020-06-30 all three checks pass, and this assignment, being the last, is the
                // text that is kept.
                psObjaśnienia.Text = @"
 Czynności wyjazdowe - <statWyjazdowe>
Objaśnienia do sporządzania sprawozdania
Dział 1.
1. Wiersz 04 i wiersz 11 obejmuje sprzedaż wszystkich lokali wraz z lokalami stanowiącymi odrębną nieruchomość.
2. W wierszu 08 i w wierszu 15 należy wykazać sprzedaż wszystkich działek niezabudowanych wraz z działkami budowlanymi.
3. W wierszach 09, 16 i 18  wykazujemy wyłącznie sprzedaż działek budowlanych w rozumieniu art. 2 pkt. 12 ustawy 27 marca 2003 o planowaniu i zagospodarowaniu przestrzennym (Dz. U. z 2015 r. poz. 199, z późn. zm.).
4. Wiersz 35 obejmuje zgodę małżonka na dokonanie czynności prawnej na podstawie artykułu 37 ustawy z dnia 25 lutego 1964 r. Kodeks rodzinny i opiekuńczy (Dz. U. z 2012 r. poz. 788, z późn.zm.).
Dział 4.
1. W wierszu 01 wykazujemy poświadczenia z wyłączeniem aktów poświadczeń dziedziczenia wykazywanych w Dziale 2.
1) Rozporządzenie Parlamentu Europejskiego i Rady (UE) 2016/1191, z dnia 6 lipca 2016 r., w sprawie promowania swobodnego przepływu obywateli poprzez uproszczenie wymogów dotyczących przedkładania określonych dokumentów urzędowych w Unii Europejskiej i zmieniające rozporządzenie (UE) nr 1024/2012 (Dz. Urz. UE L 200 z 26.07.2016, str. 1) oraz przepisy ustawy z dnia 4 kwietnia 2019 r. o przedkładaniu niektórych dokumentów urzędowych w państwach członkowskich Unii Europejskiej (Dz. U. z 2019 r. poz. 860).";
            }

            // Appended after the section tables that InitializePrintSquareMsNot2 has already
            // added, so it prints at the end of the body.
            printSquare.Childrens[0].Childrens.Add(psObjaśnienia);


            // przypisanie szablonu wydruku
            this.Szablon = printSquare ;

            // Each call fetches one section. The section digit becomes the first digit of a
            // three-digit category number, so "1" returns categories 100–199.
            DataTable dtDane = GetMsNot(this.DataOd, this.DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "1");
            // Section 2 rows (200–299) are used twice. They print in their own table, and they
            // also feed the four group sums, because the summing loop walks Section 1 and Section
            // 2 rows together.
            DataTable dtDane2 = GetMsNot(this.DataOd, this.DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "2");
            // Section 3 (300–399) is fetched, zero-filled and bound for every period, because
            // every layout has a D3 table. Only its title changes with the date.
            DataTable dtDane3 = GetMsNot(this.DataOd, this.DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "3");

            // Sections 4 to 7 are queried for every period. For an older DataDo the layout has
            // fewer tables, and the DataTables with no matching table are not bound further down.
            DataTable dtDane4 = GetMsNot(this.DataOd, this.DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "4");
            // Section 5 (500–599) is bound only when DataDo is in 2019 or later, the periods whose
            // layout has a D5 table.
            DataTable dtDane5 = GetMsNot(this.DataOd, this.DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "5");
            // Section 6 (600–699) is bound from 2019 on, to whichever table the layout names
            // TableD6PS for that period.
            DataTable dtDane6 = GetMsNot(this.DataOd, this.DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "6");
            // Section 7 (700–799) is bound only from 2020 on, when the layout includes the D7
            // table.
            DataTable dtDane7 = GetMsNot(this.DataOd, this.DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "7");


            // Section "8" is fetched here, but from 2019 on its rows are cleared and replaced with
            // two fixed rows further down.
            DataTable dtDane8 = GetMsNot(this.DataOd, this.DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "8");
            // Passing "10" matches four-digit numbers 1000–1099. These categories hold the
            // travel-acts count that fills the <statWyjazdowe> token, not a table.
            DataTable dtDane9 = GetMsNot(this.DataOd, this.DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "10");

            // dodanie pustych czynności
            FENLETEC.Classes.BasicData.ListaDostepnychRodzajow lista = FENLETEC.Classes.BasicData.ListaDostepnychRodzajow.Create(this.DataOd);
            // Adds a zero row for every category in this section's range that the query did not
            // return, so the printed form lists every line even when nothing was recorded. The
            // category list is taken for DataOd, the start of the period.
            for (int i = 0; i < lista.Count; i++)
            {
                // Only Numer and Nazwa of each list entry are used. The same list is walked again
                // for every later section, each time with a different number range.
                Rodzaj a = lista[i];
                // The lower bound is exclusive, so 101 is skipped. That number is the computed
                // Section 1 total, which is inserted separately after summing.
                if (a.Numer > 101 && a.Numer < 200)
                {
                    // The row-count check only avoids calling Select on an empty table. An
                    // existing row with the same number means the category already has a count.
                    if (dtDane.Rows.Count >= 1 && dtDane.Select("numer = " + a.Numer.ToString()).Length >= 1)
                    {
                        // Skipping keeps the query's row and its count. A zero row added here as
                        // well would list the category twice, because the two rows differ in
                        // liczba and both would survive the later de-duplication.
                        continue;
                    }

                    // NewRow gives a detached row with the schema the query produced. The nazwa,
                    // numer and liczba columns therefore exist without being declared here, and
                    // the row joins the table only at Rows.Add.
                    DataRow row = dtDane.NewRow();
                    // The count is stored as text, like the values from the query. The summing
                    // below parses it back with Convert.ToInt32.
                    row["liczba"] = "0";
                    // numer holds the plain category number, which the Select above compares
                    // against, for example "numer = 105".
                    row["numer"] = a.Numer;
                    // The list's name is used as is, without the " (nieaktualna)" suffix that the
                    // query adds to categories inactive on an act's date.
                    row["nazwa"] = a.Nazwa;
                    // New rows go to the end of the table. Their place among the query rows is
                    // fixed later by the sort on numer.
                    dtDane.Rows.Add(row);


                }
            }
            // Each section repeats the whole pass over the list with its own number range. A
            // category is checked once per section, but it can only fall into one range.
            for (int i = 0; i < lista.Count; i++)
            {
                Rodzaj a = lista[i];
                // Section 2 range, 200–299. Unlike Section 1 it has no reserved total number, so
                // 200 itself is included.
                if (a.Numer > 199 && a.Numer < 300)
                {
                    // Same existence check as in Section 1, now made against the Section 2 rows,
                    // so a category returned by the query keeps its real count.
                    if (dtDane2.Rows.Count >= 1 && dtDane2.Select("numer = " + a.Numer.ToString()).Length >= 1)
                    {
                        continue;
                    }

                    // Filled the same way as the Section 1 rows: the count as the text "0", plus
                    // the list's number and name.
                    DataRow row = dtDane2.NewRow();
                    row["liczba"] = "0";
                    row["numer"] = a.Numer;
                    row["nazwa"] = a.Nazwa;
                    dtDane2.Rows.Add(row);

                }
            }
            // Section 3 (300–399) is zero-filled for every period, unlike the later sections,
            // whose fill depends on which date branch runs.
            for (int i = 0; i < lista.Count; i++)
            {
                Rodzaj a = lista[i];
                if (a.Numer > 299 && a.Numer < 400)
                {
                    if (dtDane3.Rows.Count >= 1 && dtDane3.Select("numer = " + a.Numer.ToString()).Length >= 1)
                    {
                        continue;
                    }

                    // A Section 3 category with no acts gets a row like ("0", 305, name), so the
                    // printed table still lists that line.
                    DataRow row = dtDane3.NewRow();
                    row["liczba"] = "0";
                    row["numer"] = a.Numer;
                    row["nazwa"] = a.Nazwa;
                    dtDane3.Rows.Add(row);


                }
            }
            // The branches are checked from the newest form version to the oldest. Only one branch
            // runs, and it decides which further sections get zero-filled rows.
            if (this.DataDo >= new DateTime(2020, 1, 1))
            {
                // Section 4 (400–499) is zero-filled in every date branch. The branches differ
                // only in which higher sections are completed.
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    if (a.Numer > 399 && a.Numer < 500)
                    {
                        if (dtDane4.Rows.Count >= 1 && dtDane4.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        // Same three columns as in the other sections. The table's schema comes
                        // from the Section 4 query, so the column names match.
                        DataRow row = dtDane4.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane4.Rows.Add(row);


                    }
                }
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    // Section 5 rows, 500–599, are zero-filled here for the 2020 layout, which
                    // binds the D5 table.
                    if (a.Numer > 499 && a.Numer < 600)
                    {
                        if (dtDane5.Rows.Count >= 1 && dtDane5.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        DataRow row = dtDane5.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane5.Rows.Add(row);


                    }
                }
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    // Section 6 range, 600–699. In the 2020 layout this table is bound as
                    // TableD6PS.
                    if (a.Numer > 599 && a.Numer < 700)
                    {
                        if (dtDane6.Rows.Count >= 1 && dtDane6.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        DataRow row = dtDane6.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane6.Rows.Add(row);


                    }
                }
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    // Section 7 range, 700–799. It is zero-filled only in this branch, because
                    // only the 2020 layout has a D7 table.
                    if (a.Numer > 699 && a.Numer < 800)
                    {
                        if (dtDane7.Rows.Count >= 1 && dtDane7.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        DataRow row = dtDane7.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane7.Rows.Add(row);


                    }
                }
                // Zero-filling the travel-act categories gives dtDane9 at least one row whenever
                // the list holds any of them. The later BindVars can then fill <statWyjazdowe>
                // with "0" even when no travel act was recorded.
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    // Same four-digit range as the "10" query: travel-act categories 1000–1099.
                    if (a.Numer > 999 && a.Numer < 1100)
                    {
                        if (dtDane9.Rows.Count >= 1 && dtDane9.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        // The zero row for a travel-act category looks like any other: the count
                        // "0", the four-digit number and the list's name.
                        DataRow row = dtDane9.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane9.Rows.Add(row);


                    }
                }

                // wypełnienie tabeli obciążeń administracyjnych
                dtDane8.Rows.Clear();
                // The two fixed rows use numbers 1 and 2, outside every category range, so the
                // sort on numer keeps them in this order. No liczba is set, so their count cell
                // holds no value.
                DataRow rowD8 = dtDane8.NewRow();
                rowD8["numer"] = 1;
                rowD8["nazwa"] = "Przygotowanie danych dla potrzeb formularza";
                dtDane8.Rows.Add(rowD8);

                // The variable is reused for the second row, since the first is already held by
                // the table after Rows.Add.
                rowD8 = dtDane8.NewRow();
                rowD8["numer"] = 2;
                rowD8["nazwa"] = "Wypełnianie formularza";
                dtDane8.Rows.Add(rowD8);
            }
            else
            if (this.DataDo >= new DateTime(2019, 1, 1))
            {
                // For 2019 the form has no Section 7, so only sections 4 and 5 and the travel-act
                // categories get zero rows here. Section 6 shows only what the query returned.
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    // Section 4 fill for 2019, with the same range and steps as in the 2020
                    // branch.
                    if (a.Numer > 399 && a.Numer < 500)
                    {
                        if (dtDane4.Rows.Count >= 1 && dtDane4.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        DataRow row = dtDane4.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane4.Rows.Add(row);


                    }
                }
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    // Section 5 fill for the 2019 layout, which also contains a D5 table.
                    if (a.Numer > 499 && a.Numer < 600)
                    {
                        if (dtDane5.Rows.Count >= 1 && dtDane5.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        DataRow row = dtDane5.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane5.Rows.Add(row);


                    }
                }
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    // Travel-act categories for 2019, so the token in the explanations block can
                    // be filled further down.
                    if (a.Numer > 999 && a.Numer < 1100)
                    {
                        if (dtDane9.Rows.Count >= 1 && dtDane9.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        DataRow row = dtDane9.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane9.Rows.Add(row);


                    }
                }

                // wypełnienie tabeli obciążeń administracyjnych
                dtDane8.Rows.Clear();
                // The same two fixed rows as in the 2020 branch are written into dtDane8. The bind
                // step for 2019 binds D4 to D6 only.
                DataRow rowD8 = dtDane8.NewRow();
                rowD8["numer"] = 1;
                rowD8["nazwa"] = "Przygotowanie danych dla potrzeb formularza";
                dtDane8.Rows.Add(rowD8);

                rowD8 = dtDane8.NewRow();
                rowD8["numer"] = 2;
                rowD8["nazwa"] = "Wypełnianie formularza";
                dtDane8.Rows.Add(rowD8);
            }
            else
            if (this.DataDo >= new DateTime(2017, 1, 1))
            {
                // For 2017–2018, Section 4 (contract drafts) and the travel-act categories are
                // completed.
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    if (a.Numer > 399 && a.Numer < 500)
                    {
                        if (dtDane4.Rows.Count >= 1 && dtDane4.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        DataRow row = dtDane4.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane4.Rows.Add(row);


                    }
                }
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    // For 2017–2018 the bind step also reads the travel-acts count from dtDane9,
                    // so its categories are completed here.
                    if (a.Numer > 999 && a.Numer < 1100)
                    {
                        if (dtDane9.Rows.Count >= 1 && dtDane9.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        DataRow row = dtDane9.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane9.Rows.Add(row);


                    }
                }
            }
            else
            {
                // Before 2017 only the 400 range is completed, and no travel-act categories are
                // filled in.
                for (int i = 0; i < lista.Count; i++)
                {
                    Rodzaj a = lista[i];
                    // Before 2017 the layout has no D4 table. This section still gets zero rows
                    // because its first row supplies the travel-acts value for that period.
                    if (a.Numer > 399 && a.Numer < 500)
                    {
                        if (dtDane4.Rows.Count >= 1 && dtDane4.Select("numer = " + a.Numer.ToString()).Length >= 1)
                        {
                            continue;
                        }

                        DataRow row = dtDane4.NewRow();
                        row["liczba"] = "0";
                        row["numer"] = a.Numer;
                        row["nazwa"] = a.Nazwa;
                        dtDane4.Rows.Add(row);


                    }
                }
            }

            // sortowanie po numerze
            dtDane.DefaultView.Sort = "numer";
            // The sort is set on the view only; the table is not reordered until ToTable is called
            // below.
            dtDane2.DefaultView.Sort = "numer";
            dtDane3.DefaultView.Sort = "numer";
            // Sorting by numer puts the zero-filled rows among the query rows in category order.
            // For example, an added 104 lands between returned rows 103 and 105.
            dtDane4.DefaultView.Sort = "numer";
            dtDane5.DefaultView.Sort = "numer";
            dtDane6.DefaultView.Sort = "numer";
            dtDane7.DefaultView.Sort = "numer";
            dtDane8.DefaultView.Sort = "numer";
            dtDane9.DefaultView.Sort = "numer";
            
            // ToTable(true) takes the sorted order and also drops rows identical in every column.
            // Two rows with the same number but a different name or count are both kept.
            dtDane = dtDane.DefaultView.ToTable(true);
            // Each assignment replaces the variable with a new, sorted table. The earlier tables
            // and their unsorted rows are not used after this.
            dtDane2 = dtDane2.DefaultView.ToTable(true);
            dtDane3 = dtDane3.DefaultView.ToTable(true);
            dtDane4 = dtDane4.DefaultView.ToTable(true);
            dtDane5 = dtDane5.DefaultView.ToTable(true);
            dtDane6 = dtDane6.DefaultView.ToTable(true);
            dtDane7 = dtDane7.DefaultView.ToTable(true);
            // dtDane8 is bound only when DataDo is in 2020 or later, when it holds the two fixed
            // rows.
            dtDane8 = dtDane8.DefaultView.ToTable(true);
            dtDane9 = dtDane9.DefaultView.ToTable(true);

            // Printing starts on the first page without a blank leading page, and page numbering
            // begins at 1.
            this.PrintSettings.FirstEmpty = false;
            // The first printed page is numbered 1, and page numbering continues from there.
            this.PrintSettings.FirstPageNumber = 1;

            // zliczenie danych
            int sum = 0;
            // The four group sums start at zero and grow only from counted rows, never from rows
            // in the totals list.
            int sprzedaz = 0;
            int lokale = 0;
            int zupelne = 0;
            int zpodwyzszone = 0;
            // Placeholders for the summary rows. If a summary category is not among the Section 1
            // or Section 2 rows, the count is written into a detached row that is never printed.
            DataRow rowSprzedaz = dtDane.NewRow();
            DataRow rowLokale = dtDane.NewRow();
            DataRow rowZupelne = dtDane.NewRow();
            DataRow rowZpodwyzszone = dtDane.NewRow();

            // Each list comes from the category setup for the period end date. The first holds the
            // numbers printed as bold headings. The A list holds the numbers whose rows are totals
            // rather than counted acts.
            List<int> listaSumatorow = FENLETEC.Classes.XPO.Database.XPRodzaj.Numery(FENLETEC.Classes.XPO.Database.RodzajNumType.Akademia, this.DataDo);
            // Lists B to E mark which counted categories add into each of the four summary rows.
            List<int> listaSumatorowA = FENLETEC.Classes.XPO.Database.XPRodzaj.Numery(FENLETEC.Classes.XPO.Database.RodzajNumType.SumatorNotariusz, this.DataDo);
            // Lists B to E are read for DataDo, like the two lists above, while the zero fill used
            // the category list for DataOd.
            List<int> listaSumatorowB = FENLETEC.Classes.XPO.Database.XPRodzaj.Numery(FENLETEC.Classes.XPO.Database.RodzajNumType.SumatorZastepca, this.DataDo);
            List<int> listaSumatorowC = FENLETEC.Classes.XPO.Database.XPRodzaj.Numery(FENLETEC.Classes.XPO.Database.RodzajNumType.SumatorReferent, this.DataDo);
            List<int> listaSumatorowD = FENLETEC.Classes.XPO.Database.XPRodzaj.Numery(FENLETEC.Classes.XPO.Database.RodzajNumType.SumatorKandydat, this.DataDo);
            List<int> listaSumatorowE = FENLETEC.Classes.XPO.Database.XPRodzaj.Numery(FENLETEC.Classes.XPO.Database.RodzajNumType.SumatorGosc, this.DataDo);


            // Section 1 and Section 2 rows are walked in one pass, so a category from either
            // section can feed a group sum. Only Section 1 rows add to the grand total, as the
            // table check at the end shows.
            foreach (DataRow dr in dtDane.Rows.Cast<DataRow>().Concat(dtDane2.Rows.Cast<DataRow>()))
            {
                // The -1 is never seen. TryParse always writes id and gives 0 when numer is not
                // numeric.
                int id = -1;
                // A non-numeric number leaves id at 0, which matches no list, so the row counts
                // only toward the grand total.
                int.TryParse(dr["numer"].ToString(), out id);
                // Total rows are skipped so their own counts are not added into the grand total or
                // into each other.
                if (listaSumatorowA.Contains(id))
                {
                    // A total row becomes a summary row only if it is also a bold heading number.
                    // Otherwise it just ends its turn at the continue below.
                    if (listaSumatorow.Contains(id))
                    {
                        // Only these four numbers are kept as summary rows. Other total rows keep
                        // the count the query returned.
                        if (id == 123)
                            rowSprzedaz = dr;
                        else if (id == 141)
                            rowLokale = dr;
                        else if (id == 201)
                            rowZupelne = dr;
                        else if (id == 206)
                            rowZpodwyzszone = dr;
                    }
                    // All A rows end here, including those not caught by the id checks above.
                    continue;
                }

                // Convert.ToInt32 throws on an empty or non-numeric count. The query and the zero
                // fill both always supply digits.
                int value = Convert.ToInt32(dr["liczba"].ToString());
                // A category may be listed in several of these groups and is then added to each
                // one. Example: 3 acts in a category listed in B and D add 3 to both sprzedaz and
                // zupelne.
                if (listaSumatorowB.Contains(id))
                    sprzedaz += value;
                // Each group is tested separately and no else links the tests, so one category may
                // add to several sums.
                if (listaSumatorowC.Contains(id))
                    lokale += value;
                if (listaSumatorowD.Contains(id))
                    zupelne += value;
                if (listaSumatorowE.Contains(id))
                    zpodwyzszone += value;
                
                // Every counted Section 1 row adds to the total once, whatever its groups. Example:
                // counted rows of 3, 5 and 0 give a total of 8.
                if (dr.Table == dtDane)
                    sum += Convert.ToInt32(dr["liczba"].ToString());
            }

            // The total-row label lists the form lines it covers. The line numbers shift with each
            // form version, so the thresholds must keep matching the form valid for DataDo.
            DataRow rowSum = dtDane.NewRow();
            // For example, a DataDo of 2018-12-31 fails the first two tests, passes the third and
            // gets the label ending in "od 63 do 67". A DataDo of 2024-03-31 falls through to the
            // last label.
            if (this.DataDo < new DateTime(2016, 1, 1))
                rowSum["nazwa"] = "Akty notarialne (razem wiersze od 02 do 04+od 06 do 08+10+11+od 13 do 15+od 17 do 23+od 28 do 36+od 38 do 41+47+od 49 do 57+od 59 do 61)";
            else
                if (this.DataDo < new DateTime(2017, 1, 1))
                    rowSum["nazwa"] = "Akty notarialne (razem wiersze od 02 do 04+od 06 do 08+10+11+od 13 do 15+od 17 do 23+od 28 do 36+od 38 do 41+50+od 52 do 60+od 62 do 64)";
                else if (this.DataDo < new DateTime(2019, 1, 1))
                    rowSum["nazwa"] = "Akty notarialne (razem wiersze od 02 do 04+od 06 do 08+10+11+od 13 do 15+od 17 do 23+od 28 do 36+od 38 do 41+51+od 53 do 61+od 63 do 67)";
                else if (this.DataDo < new DateTime(2021, 1, 1))
                    rowSum["nazwa"] = "Akty notarialne (razem wiersze od 02 do 04+od 06 do 08+10+11+od 13 do 15+od 17 do 23+od 28 do 37+od 39 do 42+53+od 55 do 63+od 65 do 69)";
                else if (this.DataDo < new DateTime(2024, 1, 1))
                    rowSum["nazwa"] = "Akty notarialne (razem wiersze od 02 do 04+od 06 do 08+10+11+od 13 do 15+od 17 do 23+od 28 do 37+od 39 do 42+53+od 56 do 64+od 66 do 70 + 72)(GENEROWANE AUTOMATYCZNIE)";
                else
                    rowSum["nazwa"] = "Akty notarialne (razem wiersze od 02 do 04+od 06 do 08+10+11+od 13 do 15+od 17 do 23+od 28 do 37+od 39 do 42+53+od 56 do 64+od 66 do 70 + 73)(GENEROWANE AUTOMATYCZNIE)";

            // 101 is never returned by the query and never zero-filled, so this is the only row
            // with that number.
            rowSum["numer"] = "101";
            // The total is stored as text, the same as the counts of the other rows, so the table
            // prints it the same way.
            rowSum["liczba"] = sum.ToString();

            // Writes the group sums into the rows captured from the table, so the printed table
            // shows them in place of the query counts.
            rowSprzedaz["liczba"] = sprzedaz.ToString();
            // Each summary row's count is overwritten here, so the value the query returned for
            // that total category is replaced by the group sum.
            rowLokale["liczba"] = lokale.ToString();
            rowZupelne["liczba"] = zupelne.ToString();
            rowZpodwyzszone["liczba"] = zpodwyzszone.ToString();

            // Inserted after sorting and de-duplicating so that the total always prints as the
            // first line of Section 1.
            dtDane.Rows.InsertAt(rowSum, 0);

            
            // zastosowanie danych
            this.BindTable(dtDane, "TableD1PS");

            // Sections 1 to 3 exist in every layout, so they are bound without a date check.
            this.BindTable(dtDane2, "TableD2PS");
            this.BindTable(dtDane3, "TableD3PS");

            // Tables are bound only for the sections that the layout for this period created, with
            // the same date thresholds. Binding a name absent from the layout would have no
            // matching table.
            if (this.DataDo >= new DateTime(2020, 1, 1))
            {
                // The 2020 layout has eight tables, D1 to D8, and all of them are bound here.
                this.BindTable(dtDane4, "TableD4PS");
                this.BindTable(dtDane5, "TableD5PS");
                this.BindTable(dtDane6, "TableD6PS");
                this.BindTable(dtDane7, "TableD7PS");
                this.BindTable(dtDane8, "TableD8PS");

                // The travel-acts count is the first row of the 1000–1099 set. After sorting, that
                // is the lowest category number.
                if (dtDane9.Rows.Count > 0)
                {
                    // The first row's liczba, as text, fills the <statWyjazdowe> token. In this
                    // class that token appears only in the explanations block.
                    this.BindVars(dtDane9.Rows[0]["liczba"].ToString(), "<statWyjazdowe>");
                }
            }
            else if (this.DataDo >= new DateTime(2019, 1, 1))
            {
                // The 2019 layout has six tables. D4 to D6 are bound here, and TableD6PS receives
                // the rows of dtDane6.
                this.BindTable(dtDane4, "TableD4PS");
                this.BindTable(dtDane5, "TableD5PS");
                this.BindTable(dtDane6, "TableD6PS");
                // If the list has no travel-act categories and the query returned none, dtDane9 is
                // empty and the token is not replaced.
                if (dtDane9.Rows.Count > 0)
                {
                    this.BindVars(dtDane9.Rows[0]["liczba"].ToString(), "<statWyjazdowe>");
                }
            }
            else if (this.DataDo >= new DateTime(2017, 1, 1))
            {
                // For 2017–2018 the layout adds only D4, the contract-drafts table.
                this.BindTable(dtDane4, "TableD4PS");
                if (dtDane9.Rows.Count > 0)
                {
                    this.BindVars(dtDane9.Rows[0]["liczba"].ToString(), "<statWyjazdowe>");
                }
            }
            else
            {
                // Before 2017 no four-digit categories are fetched, so the travel-acts value is
                // taken from the first Section 4 row instead.
                if (dtDane4.Rows.Count > 0)
                {
                    // Rows[0] is the lowest Section 4 category after sorting, so its count is the
                    // value shown in the token.
                    this.BindVars(dtDane4.Rows[0]["liczba"].ToString(), "<statWyjazdowe>");
                }
            }



            // pogrubienie obudowanych czynności z podczynnościami
            IPL.PrintLib.TableDataPS psTmp = this.GetTable("TableD1PS");
            // GetTable may return null if no table has this name. In that case Section 1 is left
            // unformatted.
            if (psTmp != null)
            {
                // The bold font is derived from the count cell of the row template so it keeps
                // that cell's family and size.
                Font fontbold1 = new Font(psTmp.RowSzablon.Childrens[2].Font, FontStyle.Bold);
                // This runs after BindTable, so Childrens holds one printed row per dtDane row.
                // Each row is built from the three-cell row template: name, number and count.
                foreach (IPL.PrintLib.PrintSquare ps2 in psTmp.Childrens)
                {
                    // Counts are right-aligned by default. Only heading and sub-category rows
                    // change this below.
                    ps2.Childrens[2].TextAligment = StringAlignment.Far;
                    int numerTmp = 0;
                    // A row whose number is not numeric gets 0 and is treated as an ordinary
                    // counted row.
                    int.TryParse(ps2.Childrens[1].Text, out numerTmp);
                    // Heading categories: both the name and the count are bold, and the count
                    // moves to the left.
                    if (listaSumatorow.Contains(numerTmp))
                    {
                        ps2.Childrens[2].TextAligment = StringAlignment.Near;
                        ps2.Childrens[2].Font = fontbold1;
                        ps2.Childrens[0].Font = fontbold1;
                    }
                    else
                    {
                        // A counted row, meaning not in the totals list, gets a bold count.
                        if (!listaSumatorowA.Contains(numerTmp))
                            ps2.Childrens[2].Font = fontbold1;
                        else
                        {
                            // Total rows within Section 1, plus 1001, get a centered count. Total
                            // rows from other ranges keep the right alignment.
                            if ((numerTmp > 101 && numerTmp < 200) || numerTmp==1001)
                            {
                                // The range test starts above 101, so the inserted total row 101
                                // never gets this centred alignment.
                                ps2.Childrens[2].TextAligment = StringAlignment.Center;
                            }
                        }
                    }
                }
            }

        }



        // szablon wydruku
        private IPL.PrintLib.PrintSquare InitializePrintSquareMsNot()
        {
            // akapit nagłówka dokumentu
            IPL.PrintLib.PrintSquare printSquarenaglowekPS = new IPL.PrintLib.PrintSquare("naglowekPS", new IPL.PrintLib.PrintSquare[] { });
            // Each square gets its own Rant and StringFormat. They are created here and assigned
            // as Frame and TextFormat in the settings part further down.
            IPL.PrintLib.Rant rantnaglowekPS = new IPL.PrintLib.Rant();
            StringFormat sfnaglowekPS = new StringFormat();

            // akapit nagłówka działu
            IPL.PrintLib.PrintSquare printSquaretytulD1PS = new IPL.PrintLib.PrintSquare("tytulD1PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant ranttytulD1PS = new IPL.PrintLib.Rant();
            StringFormat sftytulD1PS = new StringFormat();

            // nagłówek tytuły d1
            IPL.PrintLib.PrintSquare printSquare1_2_3PS = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1_2_3PS = new IPL.PrintLib.Rant();
            StringFormat sf1_2_3PS = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare1_2_3PS1 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1_2_3PS1 = new IPL.PrintLib.Rant();
            StringFormat sf1_2_3PS1 = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare1_2_3PS11 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1_2_3PS11 = new IPL.PrintLib.Rant();
            StringFormat sf1_2_3PS11 = new StringFormat();
            // The column-title row holds the three title squares as its children, in the order
            // name, number, count.
            IPL.PrintLib.PrintSquare printSquarenagD1PS = new IPL.PrintLib.PrintSquare("nagD1PS", new IPL.PrintLib.PrintSquare[] { printSquare1_2_3PS, printSquare1_2_3PS1, printSquare1_2_3PS11 });
            IPL.PrintLib.Rant rantnagD1PS = new IPL.PrintLib.Rant();
            StringFormat sfnagD1PS = new StringFormat();

            // akapity numeracji d1
            IPL.PrintLib.PrintSquare printSquare1D1PS = new IPL.PrintLib.PrintSquare("1D1PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1D1PS = new IPL.PrintLib.Rant();
            StringFormat sf1D1PS = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare2D1PS = new IPL.PrintLib.PrintSquare("2D1PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant2D1PS = new IPL.PrintLib.Rant();
            StringFormat sf2D1PS = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare3D1PS = new IPL.PrintLib.PrintSquare("3D1PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant3D1PS = new IPL.PrintLib.Rant();
            StringFormat sf3D1PS = new StringFormat();
            // The numbering row holds the "1", "2" and "3" squares as children, in the same order
            // as the title row.
            IPL.PrintLib.PrintSquare printSquarelD1PS = new IPL.PrintLib.PrintSquare("lD1PS", new IPL.PrintLib.PrintSquare[] { printSquare1D1PS, printSquare2D1PS, printSquare3D1PS });
            IPL.PrintLib.Rant rantlD1PS = new IPL.PrintLib.Rant();
            StringFormat sflD1PS = new StringFormat();
            // The table name is the key that BindTable and GetTable use to find it.
            IPL.PrintLib.TableDataPS tableD1PS = new IPL.PrintLib.TableDataPS("TableD1PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantTableD1PS = new IPL.PrintLib.Rant();

            // These three squares become the cells of each Section 1 data row through SchemaPS,
            // which TableD1PS uses as its row template.
            IPL.PrintLib.PrintSquare PrintSquare1PS = new IPL.PrintLib.PrintSquare("PrintSquare1", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantPrintSquare1PS = new IPL.PrintLib.Rant();
            StringFormat sfPrintSquare1PS = new StringFormat();
            IPL.PrintLib.PrintSquare PrintSquare2PS = new IPL.PrintLib.PrintSquare("PrintSquare2", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantPrintSquare2PS = new IPL.PrintLib.Rant();
            StringFormat sfPrintSquare2PS = new StringFormat();
            IPL.PrintLib.PrintSquare PrintSquare3PS = new IPL.PrintLib.PrintSquare("PrintSquare3", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantPrintSquare3PS = new IPL.PrintLib.Rant();
            StringFormat sfPrintSquare3PS = new StringFormat();
            IPL.PrintLib.PrintSquare SchemaPS = new IPL.PrintLib.PrintSquare("SchemaPS", new IPL.PrintLib.PrintSquare[] { PrintSquare1PS, PrintSquare2PS, PrintSquare3PS });
            IPL.PrintLib.Rant rantSchemaPS = new IPL.PrintLib.Rant();
            StringFormat sfSchemaPS = new StringFormat();
            StringFormat sftableD1PS = new StringFormat();

            // akapit nagłówka dzialu-----------------------------------------------------
            IPL.PrintLib.PrintSquare printSquaretytulD2PS = new IPL.PrintLib.PrintSquare("tytulD2PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant ranttytulD2PS = new IPL.PrintLib.Rant();
            StringFormat sftytulD2PS = new StringFormat();



            // nagłówek tytuły d2
            IPL.PrintLib.PrintSquare printSquare1_2_3PS2 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1_2_3PS2 = new IPL.PrintLib.Rant();
            StringFormat sf1_2_3PS2 = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare1_2_3PS12 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1_2_3PS12 = new IPL.PrintLib.Rant();
            StringFormat sf1_2_3PS12 = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare1_2_3PS111 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1_2_3PS111 = new IPL.PrintLib.Rant();
            StringFormat sf1_2_3PS111 = new StringFormat();
            // Section 2 repeats the Section 1 structure with its own objects. No square, frame or
            // format is shared between sections.
            IPL.PrintLib.PrintSquare printSquarenagD2PS = new IPL.PrintLib.PrintSquare("nagD2PS", new IPL.PrintLib.PrintSquare[] { printSquare1_2_3PS2, printSquare1_2_3PS12, printSquare1_2_3PS111 });
            IPL.PrintLib.Rant rantnagD2PS = new IPL.PrintLib.Rant();
            StringFormat sfnagD2PS = new StringFormat();

            // akapity numeracji d2
            IPL.PrintLib.PrintSquare printSquare1D2PS = new IPL.PrintLib.PrintSquare("1D2PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1D2PS = new IPL.PrintLib.Rant();
            StringFormat sf1D2PS = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare2D2PS = new IPL.PrintLib.PrintSquare("2D2PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant2D2PS = new IPL.PrintLib.Rant();
            StringFormat sf2D2PS = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare3D2PS = new IPL.PrintLib.PrintSquare("3D2PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant3D2PS = new IPL.PrintLib.Rant();
            StringFormat sf3D2PS = new StringFormat();
            IPL.PrintLib.PrintSquare printSquarelD2PS = new IPL.PrintLib.PrintSquare("lD2PS", new IPL.PrintLib.PrintSquare[] { printSquare1D2PS, printSquare2D2PS, printSquare3D2PS });
            IPL.PrintLib.Rant rantlD2PS = new IPL.PrintLib.Rant();
            StringFormat sflD2PS = new StringFormat();
            // TableD2PS is the name under which Init binds the Section 2 data.
            IPL.PrintLib.TableDataPS tableD2PS = new IPL.PrintLib.TableDataPS("TableD2PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantTableD2PS = new IPL.PrintLib.Rant();
            StringFormat sftableD2PS = new StringFormat();

            IPL.PrintLib.PrintSquare PrintSquare1PS2 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantPrintSquare1PS2 = new IPL.PrintLib.Rant();
            StringFormat sfPrintSquare1PS2 = new StringFormat();
            IPL.PrintLib.PrintSquare PrintSquare2PS2 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantPrintSquare2PS2 = new IPL.PrintLib.Rant();
            StringFormat sfPrintSquare2PS2 = new StringFormat();
            IPL.PrintLib.PrintSquare PrintSquare3PS2 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantPrintSquare3PS2 = new IPL.PrintLib.Rant();
            StringFormat sfPrintSquare3PS2 = new StringFormat();
            // Row template for Section 2. Unlike Section 1, its cells keep the generic name
            // PrintSquare.
            IPL.PrintLib.PrintSquare SchemaPS2 = new IPL.PrintLib.PrintSquare("SchemaPS", new IPL.PrintLib.PrintSquare[] { PrintSquare1PS2, PrintSquare2PS2, PrintSquare3PS2 });
            IPL.PrintLib.Rant rantSchemaPS2 = new IPL.PrintLib.Rant();
            StringFormat sfSchemaPS2 = new StringFormat();

            // akapit nagłówka dzialu-----------------------------------------------------
            IPL.PrintLib.PrintSquare printSquaretytulD3PS = new IPL.PrintLib.PrintSquare("tytulD3PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant ranttytulD3PS = new IPL.PrintLib.Rant();
            StringFormat sftytulD3PS = new StringFormat();

            // nagłówek tytuły d
            IPL.PrintLib.PrintSquare printSquare1_2_3PS3 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1_2_3PS3 = new IPL.PrintLib.Rant();
            StringFormat sf1_2_3PS3 = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare1_2_3PS13 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1_2_3PS13 = new IPL.PrintLib.Rant();
            StringFormat sf1_2_3PS13 = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare1_2_3PS112 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1_2_3PS112 = new IPL.PrintLib.Rant();
            StringFormat sf1_2_3PS112 = new StringFormat();
            IPL.PrintLib.PrintSquare printSquarenagD3PS = new IPL.PrintLib.PrintSquare("nagD3PS", new IPL.PrintLib.PrintSquare[] { printSquare1_2_3PS3, printSquare1_2_3PS13, printSquare1_2_3PS112 });
            IPL.PrintLib.Rant rantnagD3PS = new IPL.PrintLib.Rant();
            StringFormat sfnagD3PS = new StringFormat();

            // akapity numeracji d3
            IPL.PrintLib.PrintSquare printSquare1lDD3PS = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant1lDD3PS = new IPL.PrintLib.Rant();
            StringFormat sf1lDD3PS = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare2lDD3PS = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant2lDD3PS = new IPL.PrintLib.Rant();
            StringFormat sf2lDD3PS = new StringFormat();
            IPL.PrintLib.PrintSquare printSquare3lDD3PS = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant3lDD3PS = new IPL.PrintLib.Rant();
            StringFormat sf3lDD3PS = new StringFormat();
            // The Section 3 numbering row is named lDD3PS, and all three of its cells are named
            // PrintSquare, unlike the 1D1PS-style names in Sections 1 and 2.
            IPL.PrintLib.PrintSquare printSquarelDD3PS = new IPL.PrintLib.PrintSquare("lDD3PS", new IPL.PrintLib.PrintSquare[] { printSquare1lDD3PS, printSquare2lDD3PS, printSquare3lDD3PS });
            IPL.PrintLib.Rant rantlDD3PS = new IPL.PrintLib.Rant();
            StringFormat sflDD3PS = new StringFormat();
            // TableD3PS is the name under which Init binds the Section 3 data.
            IPL.PrintLib.TableDataPS tableD3PS = new IPL.PrintLib.TableDataPS("TableD3PS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantTableD3PS = new IPL.PrintLib.Rant();

            StringFormat sftableD3PS = new StringFormat();
            IPL.PrintLib.PrintSquare PrintSquare1PS3 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantPrintSquare1PS3 = new IPL.PrintLib.Rant();
            StringFormat sfPrintSquare1PS3 = new StringFormat();
            IPL.PrintLib.PrintSquare PrintSquare2PS3 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantPrintSquare2PS3 = new IPL.PrintLib.Rant();
            StringFormat sfPrintSquare2PS3 = new StringFormat();
            IPL.PrintLib.PrintSquare PrintSquare3PS3 = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rantPrintSquare3PS3 = new IPL.PrintLib.Rant();
            StringFormat sfPrintSquare3PS3 = new StringFormat();
            IPL.PrintLib.PrintSquare SchemaPS3 = new IPL.PrintLib.PrintSquare("SchemaPS", new IPL.PrintLib.PrintSquare[] { PrintSquare1PS3, PrintSquare2PS3, PrintSquare3PS3 });
            IPL.PrintLib.Rant rantSchemaPS3 = new IPL.PrintLib.Rant();
            StringFormat sfSchemaPS3 = new StringFormat();

            // ciało
            IPL.PrintLib.AutoYPS trescAutoYPS = new IPL.PrintLib.AutoYPS("trescAutoYPS", new IPL.PrintLib.PrintSquare[] { printSquarenaglowekPS, printSquaretytulD1PS, printSquarenagD1PS, printSquarelD1PS, tableD1PS, printSquaretytulD2PS, printSquarenagD2PS, printSquarelD2PS, tableD2PS, printSquaretytulD3PS, printSquarenagD3PS, printSquarelDD3PS, tableD3PS });
            IPL.PrintLib.Rant rant22AutoYPS = new IPL.PrintLib.Rant();
            StringFormat sf22AutoYPS = new StringFormat();


            // stopka
            IPL.PrintLib.PrintSquare strPS = new IPL.PrintLib.PrintSquare("strPS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant7strPS = new IPL.PrintLib.Rant();
            StringFormat sf7strPS = new StringFormat();
            IPL.PrintLib.PrintSquare infoPS = new IPL.PrintLib.PrintSquare("infoPS", new IPL.PrintLib.PrintSquare[] { });
            IPL.PrintLib.Rant rant7infoPS = new IPL.PrintLib.Rant();
            StringFormat sf7infoPS = new StringFormat();
            // The footer holds two children, the page-number line and the info line.
            IPL.PrintLib.PrintSquare stopkaPS = new IPL.PrintLib.PrintSquare("stopkaPS", new IPL.PrintLib.PrintSquare[] { strPS, infoPS });
            IPL.PrintLib.Rant rant7stopkaPS = new IPL.PrintLib.Rant();
            StringFormat sf7stopkaPS = new StringFormat();

            // strona
            IPL.PrintLib.OnePagePS OnePagePS = new IPL.PrintLib.OnePagePS("OnePagePS", new IPL.PrintLib.PrintSquare[] { trescAutoYPS, stopkaPS });
            IPL.PrintLib.Rant rant8OnePagePS = new IPL.PrintLib.Rant();
            StringFormat sf8OnePagePS = new StringFormat();

            // koncowy element - folia do wydruku
            IPL.PrintLib.PrintSquare PrintSquare = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { OnePagePS });
            IPL.PrintLib.Rant rant9PrintSquare = new IPL.PrintLib.Rant();
            StringFormat sf9PrintSquare = new StringFormat();

            // ustawienia poszczególnych sekcji
            // akapit nagłówka dokumentu
            printSquarenaglowekPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            // This Font constructor takes an explicit point unit and a GDI character-set byte. The
            // 11.25 pt size is used only for the document heading.
            printSquarenaglowekPS.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            printSquarenaglowekPS.FontKolor = Color.Black;
            rantnaglowekPS.Bottom = 0F;
            rantnaglowekPS.Left = 0F;
            rantnaglowekPS.Right = 0F;
            rantnaglowekPS.Top = 0F;
            printSquarenaglowekPS.Frame = rantnaglowekPS;
            printSquarenaglowekPS.FrameColor = Color.Black;
            // Absolute height keeps the heading at the 40 set below, while its width is AutoSize.
            printSquarenaglowekPS.HeightSizeType = SizeType.Absolute;
            printSquarenaglowekPS.LineAligment = StringAlignment.Center;
            printSquarenaglowekPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquarenaglowekPS.Size = new SizeF(385F, 40F);
            // Placeholder text. It prints as written unless Text is replaced before printing.
            printSquarenaglowekPS.Text = "Zestawienie MsNot24 za okres od do Dla KN Bla Bla";
            printSquarenaglowekPS.TextAligment = StringAlignment.Center;
            sfnaglowekPS.Alignment = StringAlignment.Center;
            sfnaglowekPS.HotkeyPrefix = HotkeyPrefix.None;
            sfnaglowekPS.LineAlignment = StringAlignment.Center;
            sfnaglowekPS.Trimming = StringTrimming.Character;
            printSquarenaglowekPS.TextFormat = sfnaglowekPS;
            printSquarenaglowekPS.WidthSizeType = SizeType.AutoSize;

            // akapit nagłówka działu d1-----------------------------------------------------
            printSquaretytulD1PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquaretytulD1PS.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            printSquaretytulD1PS.FontKolor = Color.Black;
            ranttytulD1PS.Bottom = 0F;
            ranttytulD1PS.Left = 0F;
            ranttytulD1PS.Right = 0F;
            ranttytulD1PS.Top = 0F;
            printSquaretytulD1PS.Frame = ranttytulD1PS;
            printSquaretytulD1PS.FrameColor = Color.Black;
            printSquaretytulD1PS.HeightSizeType = SizeType.Absolute;
            printSquaretytulD1PS.LineAligment = StringAlignment.Far;
            // Section titles use the AutoY print position, while the header, numbering and table
            // squares use Undefined.
            printSquaretytulD1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.AutoY;
            // The title is 20 high with Absolute height. The addTable helper uses 40 for the same
            // kind of title.
            printSquaretytulD1PS.Size = new SizeF(385F, 20F);
            printSquaretytulD1PS.Text = "Dział 1. Akty notarialne (poza aktami poświadczenia dziedziczenia)";
            printSquaretytulD1PS.TextAligment = StringAlignment.Near;
            sftytulD1PS.Alignment = StringAlignment.Near;
            sftytulD1PS.HotkeyPrefix = HotkeyPrefix.None;
            sftytulD1PS.LineAlignment = StringAlignment.Far;
            sftytulD1PS.Trimming = StringTrimming.Character;
            printSquaretytulD1PS.TextFormat = sftytulD1PS;
            printSquaretytulD1PS.WidthSizeType = SizeType.AutoSize;

            // nagłówek tytuły
            printSquare1_2_3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1_2_3PS.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            printSquare1_2_3PS.FontKolor = Color.Black;
            // Each header cell has a 1-wide frame on all four sides, which gives the title row its
            // grid lines.
            rant1_2_3PS.Bottom = 1F;
            rant1_2_3PS.Left = 1F;
            rant1_2_3PS.Right = 1F;
            rant1_2_3PS.Top = 1F;
            printSquare1_2_3PS.Frame = rant1_2_3PS;
            printSquare1_2_3PS.FrameColor = Color.Black;
            printSquare1_2_3PS.HeightSizeType = SizeType.AutoSize;
            printSquare1_2_3PS.LineAligment = StringAlignment.Center;
            printSquare1_2_3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            // 290, 45 and 100 are the name, number and count column widths. Only the number and
            // count widths are Absolute, and the name cell's width is AutoSize.
            printSquare1_2_3PS.Size = new SizeF(290F, 14F);
            printSquare1_2_3PS.Text = "Wyszczególnienie";
            printSquare1_2_3PS.TextAligment = StringAlignment.Center;
            sf1_2_3PS.Alignment = StringAlignment.Center;
            sf1_2_3PS.HotkeyPrefix = HotkeyPrefix.None;
            sf1_2_3PS.LineAlignment = StringAlignment.Center;
            sf1_2_3PS.Trimming = StringTrimming.Character;
            printSquare1_2_3PS.TextFormat = sf1_2_3PS;
            printSquare1_2_3PS.WidthSizeType = SizeType.AutoSize;
            printSquare1_2_3PS1.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            // The two-argument Font constructor is used here, so this font takes the default unit
            // and character set, unlike the title font above.
            printSquare1_2_3PS1.Font = new Font("Arial", 9F);
            printSquare1_2_3PS1.FontKolor = Color.Black;
            rant1_2_3PS1.Bottom = 1F;
            rant1_2_3PS1.Left = 1F;
            rant1_2_3PS1.Right = 1F;
            rant1_2_3PS1.Top = 1F;
            printSquare1_2_3PS1.Frame = rant1_2_3PS1;
            printSquare1_2_3PS1.FrameColor = Color.Black;
            printSquare1_2_3PS1.HeightSizeType = SizeType.AutoSize;
            printSquare1_2_3PS1.LineAligment = StringAlignment.Center;
            printSquare1_2_3PS1.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1_2_3PS1.Size = new SizeF(45F, 14F);
            printSquare1_2_3PS1.Text = "Nr. stat.";
            printSquare1_2_3PS1.TextAligment = StringAlignment.Center;
            sf1_2_3PS1.Alignment = StringAlignment.Center;
            sf1_2_3PS1.HotkeyPrefix = HotkeyPrefix.None;
            sf1_2_3PS1.LineAlignment = StringAlignment.Center;
            sf1_2_3PS1.Trimming = StringTrimming.Character;
            printSquare1_2_3PS1.TextFormat = sf1_2_3PS1;
            printSquare1_2_3PS1.WidthSizeType = SizeType.Absolute;
            printSquare1_2_3PS11.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1_2_3PS11.Font = new Font("Arial", 9F);
            printSquare1_2_3PS11.FontKolor = Color.Black;
            rant1_2_3PS11.Bottom = 1F;
            rant1_2_3PS11.Left = 1F;
            rant1_2_3PS11.Right = 1F;
            rant1_2_3PS11.Top = 1F;
            printSquare1_2_3PS11.Frame = rant1_2_3PS11;
            printSquare1_2_3PS11.FrameColor = Color.Black;
            printSquare1_2_3PS11.HeightSizeType = SizeType.AutoSize;
            printSquare1_2_3PS11.LineAligment = StringAlignment.Center;
            printSquare1_2_3PS11.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1_2_3PS11.Size = new SizeF(100F, 14F);
            // The Section 1 count column is titled for notarial deeds. Sections 2 and 3 use a
            // title for notarial acts in general.
            printSquare1_2_3PS11.Text = "Liczba aktów notarialnych";
            printSquare1_2_3PS11.TextAligment = StringAlignment.Center;
            sf1_2_3PS11.Alignment = StringAlignment.Center;
            sf1_2_3PS11.HotkeyPrefix = HotkeyPrefix.None;
            sf1_2_3PS11.LineAlignment = StringAlignment.Center;
            sf1_2_3PS11.Trimming = StringTrimming.Character;
            printSquare1_2_3PS11.TextFormat = sf1_2_3PS11;
            printSquare1_2_3PS11.WidthSizeType = SizeType.Absolute;
            printSquarenagD1PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquarenagD1PS.Font = new Font("Arial", 7F);
            printSquarenagD1PS.FontKolor = Color.Black;
            // The title row itself has no frame. Its borders come from its three framed children.
            rantnagD1PS.Bottom = 0F;
            rantnagD1PS.Left = 0F;
            rantnagD1PS.Right = 0F;
            rantnagD1PS.Top = 0F;
            printSquarenagD1PS.Frame = rantnagD1PS;
            printSquarenagD1PS.FrameColor = Color.Black;
            printSquarenagD1PS.HeightSizeType = SizeType.Absolute;
            printSquarenagD1PS.LineAligment = StringAlignment.Near;
            printSquarenagD1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquarenagD1PS.Size = new SizeF(385F, 14F);
            printSquarenagD1PS.TextAligment = StringAlignment.Near;
            sfnagD1PS.Alignment = StringAlignment.Near;
            sfnagD1PS.HotkeyPrefix = HotkeyPrefix.None;
            sfnagD1PS.LineAlignment = StringAlignment.Near;
            sfnagD1PS.Trimming = StringTrimming.Character;
            printSquarenagD1PS.TextFormat = sfnagD1PS;
            printSquarenagD1PS.WidthSizeType = SizeType.AutoSize;

            // akapity numeracji
            printSquare1D1PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1D1PS.Font = new Font("Arial", 9F);
            printSquare1D1PS.FontKolor = Color.Black;
            rant1D1PS.Bottom = 1F;
            rant1D1PS.Left = 1F;
            rant1D1PS.Right = 1F;
            rant1D1PS.Top = 1F;
            printSquare1D1PS.Frame = rant1D1PS;
            printSquare1D1PS.FrameColor = Color.Black;
            printSquare1D1PS.HeightSizeType = SizeType.AutoSize;
            printSquare1D1PS.LineAligment = StringAlignment.Center;
            printSquare1D1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1D1PS.Size = new SizeF(290F, 13F);
            // The numbering row shows column numbers 1, 2 and 3 under the titles, each in a framed
            // cell 13 high.
            printSquare1D1PS.Text = "1";
            printSquare1D1PS.TextAligment = StringAlignment.Center;
            sf1D1PS.Alignment = StringAlignment.Center;
            sf1D1PS.HotkeyPrefix = HotkeyPrefix.None;
            sf1D1PS.LineAlignment = StringAlignment.Center;
            sf1D1PS.Trimming = StringTrimming.Character;
            printSquare1D1PS.TextFormat = sf1D1PS;
            printSquare1D1PS.WidthSizeType = SizeType.AutoSize;
            printSquare2D1PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare2D1PS.Font = new Font("Arial", 9F);
            printSquare2D1PS.FontKolor = Color.Black;
            rant2D1PS.Bottom = 1F;
            rant2D1PS.Left = 1F;
            rant2D1PS.Right = 1F;
            rant2D1PS.Top = 1F;
            printSquare2D1PS.Frame = rant2D1PS;
            printSquare2D1PS.FrameColor = Color.Black;
            printSquare2D1PS.HeightSizeType = SizeType.AutoSize;
            printSquare2D1PS.LineAligment = StringAlignment.Center;
            printSquare2D1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare2D1PS.Size = new SizeF(45F, 13F);
            printSquare2D1PS.Text = "2";
            printSquare2D1PS.TextAligment = StringAlignment.Center;
            sf2D1PS.Alignment = StringAlignment.Center;
            sf2D1PS.HotkeyPrefix = HotkeyPrefix.None;
            sf2D1PS.LineAlignment = StringAlignment.Center;
            sf2D1PS.Trimming = StringTrimming.Character;
            printSquare2D1PS.TextFormat = sf2D1PS;
            printSquare2D1PS.WidthSizeType = SizeType.Absolute;
            printSquare3D1PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare3D1PS.Font = new Font("Arial", 9F);
            printSquare3D1PS.FontKolor = Color.Black;
            rant3D1PS.Bottom = 1F;
            rant3D1PS.Left = 1F;
            rant3D1PS.Right = 1F;
            rant3D1PS.Top = 1F;
            printSquare3D1PS.Frame = rant3D1PS;
            printSquare3D1PS.FrameColor = Color.Black;
            printSquare3D1PS.HeightSizeType = SizeType.AutoSize;
            printSquare3D1PS.LineAligment = StringAlignment.Center;
            printSquare3D1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare3D1PS.Size = new SizeF(100F, 13F);
            printSquare3D1PS.Text = "3";
            printSquare3D1PS.TextAligment = StringAlignment.Center;
            sf3D1PS.Alignment = StringAlignment.Center;
            sf3D1PS.HotkeyPrefix = HotkeyPrefix.None;
            sf3D1PS.LineAlignment = StringAlignment.Center;
            sf3D1PS.Trimming = StringTrimming.Character;
            printSquare3D1PS.TextFormat = sf3D1PS;
            printSquare3D1PS.WidthSizeType = SizeType.Absolute;
            printSquarelD1PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquarelD1PS.Font = new Font("Arial", 7F);
            printSquarelD1PS.FontKolor = Color.Black;
            rantlD1PS.Bottom = 0F;
            rantlD1PS.Left = 0F;
            rantlD1PS.Right = 0F;
            rantlD1PS.Top = 0F;
            printSquarelD1PS.Frame = rantlD1PS;
            printSquarelD1PS.FrameColor = Color.Black;
            printSquarelD1PS.HeightSizeType = SizeType.AutoSize;
            printSquarelD1PS.LineAligment = StringAlignment.Near;
            printSquarelD1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquarelD1PS.Size = new SizeF(385F, 13F);
            printSquarelD1PS.TextAligment = StringAlignment.Near;
            sflD1PS.Alignment = StringAlignment.Near;
            sflD1PS.HotkeyPrefix = HotkeyPrefix.None;
            sflD1PS.LineAlignment = StringAlignment.Near;
            sflD1PS.Trimming = StringTrimming.Character;
            printSquarelD1PS.TextFormat = sflD1PS;
            printSquarelD1PS.WidthSizeType = SizeType.AutoSize;

            //TableData
            tableD1PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.AnyDescending;
            tableD1PS.Font = new Font("Arial", 7F);
            tableD1PS.FontKolor = Color.Black;
            rantTableD1PS.Bottom = 0F;
            rantTableD1PS.Left = 0F;
            rantTableD1PS.Right = 0F;
            rantTableD1PS.Top = 0F;
            tableD1PS.Frame = rantTableD1PS;
            tableD1PS.FrameColor = Color.Black;
            tableD1PS.HeightSizeType = SizeType.AutoSize;
            tableD1PS.LineAligment = StringAlignment.Near;
            tableD1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            // The row-template cells have 1-wide frames, which give each data row its grid.
            rantPrintSquare1PS.Bottom = 1F;
            rantPrintSquare1PS.Left = 1F;
            rantPrintSquare1PS.Right = 1F;
            rantPrintSquare1PS.Top = 1F;
            PrintSquare1PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            PrintSquare1PS.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            PrintSquare1PS.FontKolor = Color.Black;
            PrintSquare1PS.Frame = rantPrintSquare1PS;
            PrintSquare1PS.FrameColor = Color.Black;
            PrintSquare1PS.HeightSizeType = SizeType.AutoSize;
            PrintSquare1PS.LineAligment = StringAlignment.Near;
            PrintSquare1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            // Size 0 by 0 with AutoSize on both axes, so these numbers do not fix the name cell's
            // extent.
            PrintSquare1PS.Size = new SizeF(0F, 0F);
            PrintSquare1PS.TextAligment = StringAlignment.Near;
            sfPrintSquare1PS.Alignment = StringAlignment.Near;
            sfPrintSquare1PS.HotkeyPrefix = HotkeyPrefix.None;
            sfPrintSquare1PS.LineAlignment = StringAlignment.Near;
            sfPrintSquare1PS.Trimming = StringTrimming.Character;
            PrintSquare1PS.TextFormat = sfPrintSquare1PS;
            PrintSquare1PS.WidthSizeType = SizeType.AutoSize;
            rantPrintSquare2PS.Bottom = 1F;
            rantPrintSquare2PS.Left = 1F;
            rantPrintSquare2PS.Right = 1F;
            rantPrintSquare2PS.Top = 1F;
            PrintSquare2PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            PrintSquare2PS.Font = new Font("Arial", 8.25F);
            PrintSquare2PS.FontKolor = Color.Black;
            PrintSquare2PS.Frame = rantPrintSquare2PS;
            PrintSquare2PS.FrameColor = Color.Black;
            PrintSquare2PS.HeightSizeType = SizeType.AutoSize;
            PrintSquare2PS.LineAligment = StringAlignment.Center;
            PrintSquare2PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            // The number cell is fixed at 45 wide, and its height stays AutoSize.
            PrintSquare2PS.Size = new SizeF(45F, 0F);
            PrintSquare2PS.TextAligment = StringAlignment.Center;
            sfPrintSquare2PS.Alignment = StringAlignment.Center;
            sfPrintSquare2PS.HotkeyPrefix = HotkeyPrefix.None;
            sfPrintSquare2PS.LineAlignment = StringAlignment.Center;
            sfPrintSquare2PS.Trimming = StringTrimming.Character;
            PrintSquare2PS.TextFormat = sfPrintSquare2PS;
            PrintSquare2PS.WidthSizeType = SizeType.Absolute;
            rantPrintSquare3PS.Bottom = 1F;
            rantPrintSquare3PS.Left = 1F;
            rantPrintSquare3PS.Right = 1F;
            rantPrintSquare3PS.Top = 1F;
            PrintSquare3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            PrintSquare3PS.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            PrintSquare3PS.FontKolor = Color.Black;
            PrintSquare3PS.Frame = rantPrintSquare3PS;
            PrintSquare3PS.FrameColor = Color.Black;
            PrintSquare3PS.HeightSizeType = SizeType.AutoSize;
            PrintSquare3PS.LineAligment = StringAlignment.Center;
            PrintSquare3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            PrintSquare3PS.Size = new SizeF(100F, 0F);
            // Counts are right-aligned in the template. Init also sets Far on each Section 1 row
            // before it changes heading and total rows.
            PrintSquare3PS.TextAligment = StringAlignment.Far;
            sfPrintSquare3PS.Alignment = StringAlignment.Far;
            sfPrintSquare3PS.HotkeyPrefix = HotkeyPrefix.None;
            sfPrintSquare3PS.LineAlignment = StringAlignment.Center;
            sfPrintSquare3PS.Trimming = StringTrimming.Character;
            PrintSquare3PS.TextFormat = sfPrintSquare3PS;
            PrintSquare3PS.WidthSizeType = SizeType.Absolute;
            SchemaPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            SchemaPS.Font = new Font("Arial", 7F);
            SchemaPS.FontKolor = Color.Black;
            rantSchemaPS.Bottom = 0F;
            rantSchemaPS.Left = 0F;
            rantSchemaPS.Right = 0F;
            rantSchemaPS.Top = 0F;
            SchemaPS.Frame = rantSchemaPS;
            SchemaPS.FrameColor = Color.Black;
            SchemaPS.HeightSizeType = SizeType.AutoSize;
            SchemaPS.LineAligment = StringAlignment.Near;
            SchemaPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            SchemaPS.Size = new SizeF(0F, 0F);
            SchemaPS.TextAligment = StringAlignment.Near;
            sfSchemaPS.Alignment = StringAlignment.Near;
            sfSchemaPS.HotkeyPrefix = HotkeyPrefix.None;
            sfSchemaPS.LineAlignment = StringAlignment.Near;
            sfSchemaPS.Trimming = StringTrimming.Character;
            SchemaPS.TextFormat = sfSchemaPS;
            SchemaPS.WidthSizeType = SizeType.AutoSize;

            // Each data row is cloned from this three-cell template: name, number, count.
            tableD1PS.RowSzablon = SchemaPS;
            // Height 0 with AutoSize, and a width of 385 equal to the body width. The number of
            // printed rows comes from the bound data.
            tableD1PS.Size = new SizeF(385F, 0F);
            tableD1PS.TextAligment = StringAlignment.Near;
            sftableD1PS.Alignment = StringAlignment.Near;
            sftableD1PS.HotkeyPrefix = HotkeyPrefix.None;
            sftableD1PS.LineAlignment = StringAlignment.Near;
            sftableD1PS.Trimming = StringTrimming.Character;
            tableD1PS.TextFormat = sftableD1PS;
            tableD1PS.WidthSizeType = SizeType.AutoSize;



            // akapit nagłówka dzialu-----------------------------------------------------
            printSquaretytulD2PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquaretytulD2PS.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            printSquaretytulD2PS.FontKolor = Color.Black;
            ranttytulD2PS.Bottom = 0F;
            ranttytulD2PS.Left = 0F;
            ranttytulD2PS.Right = 0F;
            ranttytulD2PS.Top = 0F;
            printSquaretytulD2PS.Frame = ranttytulD2PS;
            printSquaretytulD2PS.FrameColor = Color.Black;
            printSquaretytulD2PS.HeightSizeType = SizeType.Absolute;
            printSquaretytulD2PS.LineAligment = StringAlignment.Far;
            printSquaretytulD2PS.PrintPosition = IPL.PrintLib.PrintingPositionType.AutoY;
            printSquaretytulD2PS.Size = new SizeF(385F, 20F);
            // From 2016 the Section 2 title also covers European certificates of succession.
            if (DataDo < new DateTime(2016, 1, 1))
                printSquaretytulD2PS.Text = "Dział 2. Akty poświadczenia dziedziczenia";
            else
                printSquaretytulD2PS.Text = "Dział 2. Akty poświadczenia dziedziczenia i europejskie poświadczenia spadkowe";
            printSquaretytulD2PS.TextAligment = StringAlignment.Near;
            sftytulD2PS.Alignment = StringAlignment.Near;
            sftytulD2PS.HotkeyPrefix = HotkeyPrefix.None;
            sftytulD2PS.LineAlignment = StringAlignment.Far;
            sftytulD2PS.Trimming = StringTrimming.Character;
            printSquaretytulD2PS.TextFormat = sftytulD2PS;
            printSquaretytulD2PS.WidthSizeType = SizeType.AutoSize;

            // nagłówek tytuły d2
            printSquare1_2_3PS2.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1_2_3PS2.Font = new Font("Arial", 9F);
            printSquare1_2_3PS2.FontKolor = Color.Black;
            rant1_2_3PS2.Bottom = 1F;
            rant1_2_3PS2.Left = 1F;
            rant1_2_3PS2.Right = 1F;
            rant1_2_3PS2.Top = 1F;
            printSquare1_2_3PS2.Frame = rant1_2_3PS2;
            printSquare1_2_3PS2.FrameColor = Color.Black;
            printSquare1_2_3PS2.HeightSizeType = SizeType.AutoSize;
            printSquare1_2_3PS2.LineAligment = StringAlignment.Center;
            printSquare1_2_3PS2.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1_2_3PS2.Size = new SizeF(290F, 14F);
            printSquare1_2_3PS2.Text = "Wyszczególnienie";
            printSquare1_2_3PS2.TextAligment = StringAlignment.Center;
            sf1_2_3PS2.Alignment = StringAlignment.Center;
            sf1_2_3PS2.HotkeyPrefix = HotkeyPrefix.None;
            sf1_2_3PS2.LineAlignment = StringAlignment.Center;
            sf1_2_3PS2.Trimming = StringTrimming.Character;
            printSquare1_2_3PS2.TextFormat = sf1_2_3PS2;
            printSquare1_2_3PS2.WidthSizeType = SizeType.AutoSize;
            printSquare1_2_3PS12.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1_2_3PS12.Font = new Font("Arial", 9F);
            printSquare1_2_3PS12.FontKolor = Color.Black;
            rant1_2_3PS12.Bottom = 1F;
            rant1_2_3PS12.Left = 1F;
            rant1_2_3PS12.Right = 1F;
            rant1_2_3PS12.Top = 1F;
            printSquare1_2_3PS12.Frame = rant1_2_3PS12;
            printSquare1_2_3PS12.FrameColor = Color.Black;
            printSquare1_2_3PS12.HeightSizeType = SizeType.AutoSize;
            printSquare1_2_3PS12.LineAligment = StringAlignment.Center;
            printSquare1_2_3PS12.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1_2_3PS12.Size = new SizeF(45F, 14F);
            printSquare1_2_3PS12.Text = "Nr. stat.";
            printSquare1_2_3PS12.TextAligment = StringAlignment.Center;
            sf1_2_3PS12.Alignment = StringAlignment.Center;
            sf1_2_3PS12.HotkeyPrefix = HotkeyPrefix.None;
            sf1_2_3PS12.LineAlignment = StringAlignment.Center;
            sf1_2_3PS12.Trimming = StringTrimming.Character;
            printSquare1_2_3PS12.TextFormat = sf1_2_3PS12;
            printSquare1_2_3PS12.WidthSizeType = SizeType.Absolute;
            printSquare1_2_3PS111.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1_2_3PS111.Font = new Font("Arial", 9F);
            printSquare1_2_3PS111.FontKolor = Color.Black;
            rant1_2_3PS111.Bottom = 1F;
            rant1_2_3PS111.Left = 1F;
            rant1_2_3PS111.Right = 1F;
            rant1_2_3PS111.Top = 1F;
            printSquare1_2_3PS111.Frame = rant1_2_3PS111;
            printSquare1_2_3PS111.FrameColor = Color.Black;
            printSquare1_2_3PS111.HeightSizeType = SizeType.AutoSize;
            printSquare1_2_3PS111.LineAligment = StringAlignment.Center;
            printSquare1_2_3PS111.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1_2_3PS111.Size = new SizeF(100F, 14F);
            printSquare1_2_3PS111.Text = "Liczba czynności notarialnych";
            printSquare1_2_3PS111.TextAligment = StringAlignment.Center;
            sf1_2_3PS111.Alignment = StringAlignment.Center;
            sf1_2_3PS111.HotkeyPrefix = HotkeyPrefix.None;
            sf1_2_3PS111.LineAlignment = StringAlignment.Center;
            sf1_2_3PS111.Trimming = StringTrimming.Character;
            printSquare1_2_3PS111.TextFormat = sf1_2_3PS111;
            printSquare1_2_3PS111.WidthSizeType = SizeType.Absolute;
            printSquarenagD2PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquarenagD2PS.Font = new Font("Arial", 7F);
            printSquarenagD2PS.FontKolor = Color.Black;
            rantnagD2PS.Bottom = 0F;
            rantnagD2PS.Left = 0F;
            rantnagD2PS.Right = 0F;
            rantnagD2PS.Top = 0F;
            printSquarenagD2PS.Frame = rantnagD2PS;
            printSquarenagD2PS.FrameColor = Color.Black;
            printSquarenagD2PS.HeightSizeType = SizeType.Absolute;
            printSquarenagD2PS.LineAligment = StringAlignment.Near;
            printSquarenagD2PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquarenagD2PS.Size = new SizeF(385F, 14F);
            printSquarenagD2PS.TextAligment = StringAlignment.Near;
            sfnagD2PS.Alignment = StringAlignment.Near;
            sfnagD2PS.HotkeyPrefix = HotkeyPrefix.None;
            sfnagD2PS.LineAlignment = StringAlignment.Near;
            sfnagD2PS.Trimming = StringTrimming.Character;
            printSquarenagD2PS.TextFormat = sfnagD2PS;
            printSquarenagD2PS.WidthSizeType = SizeType.AutoSize;

            // akapity numeracji
            printSquare1D2PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1D2PS.Font = new Font("Arial", 9F);
            printSquare1D2PS.FontKolor = Color.Black;
            rant1D2PS.Bottom = 1F;
            rant1D2PS.Left = 1F;
            rant1D2PS.Right = 1F;
            rant1D2PS.Top = 1F;
            printSquare1D2PS.Frame = rant1D2PS;
            printSquare1D2PS.FrameColor = Color.Black;
            printSquare1D2PS.HeightSizeType = SizeType.AutoSize;
            printSquare1D2PS.LineAligment = StringAlignment.Center;
            printSquare1D2PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1D2PS.Size = new SizeF(290F, 13F);
            printSquare1D2PS.Text = "1";
            printSquare1D2PS.TextAligment = StringAlignment.Center;
            sf1D2PS.Alignment = StringAlignment.Center;
            sf1D2PS.HotkeyPrefix = HotkeyPrefix.None;
            sf1D2PS.LineAlignment = StringAlignment.Center;
            sf1D2PS.Trimming = StringTrimming.Character;
            printSquare1D2PS.TextFormat = sf1D2PS;
            printSquare1D2PS.WidthSizeType = SizeType.AutoSize;
            printSquare2D2PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare2D2PS.Font = new Font("Arial", 9F);
            printSquare2D2PS.FontKolor = Color.Black;
            rant2D2PS.Bottom = 1F;
            rant2D2PS.Left = 1F;
            rant2D2PS.Right = 1F;
            rant2D2PS.Top = 1F;
            printSquare2D2PS.Frame = rant2D2PS;
            printSquare2D2PS.FrameColor = Color.Black;
            printSquare2D2PS.HeightSizeType = SizeType.AutoSize;
            printSquare2D2PS.LineAligment = StringAlignment.Center;
            printSquare2D2PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare2D2PS.Size = new SizeF(45F, 13F);
            printSquare2D2PS.Text = "2";
            printSquare2D2PS.TextAligment = StringAlignment.Center;
            sf2D2PS.Alignment = StringAlignment.Center;
            sf2D2PS.HotkeyPrefix = HotkeyPrefix.None;
            sf2D2PS.LineAlignment = StringAlignment.Center;
            sf2D2PS.Trimming = StringTrimming.Character;
            printSquare2D2PS.TextFormat = sf2D2PS;
            printSquare2D2PS.WidthSizeType = SizeType.Absolute;
            printSquare3D2PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare3D2PS.Font = new Font("Arial", 9F);
            printSquare3D2PS.FontKolor = Color.Black;
            rant3D2PS.Bottom = 1F;
            rant3D2PS.Left = 1F;
            rant3D2PS.Right = 1F;
            rant3D2PS.Top = 1F;
            printSquare3D2PS.Frame = rant3D2PS;
            printSquare3D2PS.FrameColor = Color.Black;
            printSquare3D2PS.HeightSizeType = SizeType.AutoSize;
            printSquare3D2PS.LineAligment = StringAlignment.Center;
            printSquare3D2PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare3D2PS.Size = new SizeF(100F, 13F);
            printSquare3D2PS.Text = "3";
            printSquare3D2PS.TextAligment = StringAlignment.Center;
            sf3D2PS.Alignment = StringAlignment.Center;
            sf3D2PS.HotkeyPrefix = HotkeyPrefix.None;
            sf3D2PS.LineAlignment = StringAlignment.Center;
            sf3D2PS.Trimming = StringTrimming.Character;
            printSquare3D2PS.TextFormat = sf3D2PS;
            printSquare3D2PS.WidthSizeType = SizeType.Absolute;
            printSquarelD2PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquarelD2PS.Font = new Font("Arial", 7F);
            printSquarelD2PS.FontKolor = Color.Black;
            rantlD2PS.Bottom = 0F;
            rantlD2PS.Left = 0F;
            rantlD2PS.Right = 0F;
            rantlD2PS.Top = 0F;
            printSquarelD2PS.Frame = rantlD2PS;
            printSquarelD2PS.FrameColor = Color.Black;
            printSquarelD2PS.HeightSizeType = SizeType.AutoSize;
            printSquarelD2PS.LineAligment = StringAlignment.Near;
            printSquarelD2PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquarelD2PS.Size = new SizeF(385F, 13F);
            printSquarelD2PS.TextAligment = StringAlignment.Near;
            sflD2PS.Alignment = StringAlignment.Near;
            sflD2PS.HotkeyPrefix = HotkeyPrefix.None;
            sflD2PS.LineAlignment = StringAlignment.Near;
            sflD2PS.Trimming = StringTrimming.Character;
            printSquarelD2PS.TextFormat = sflD2PS;
            // Unlike the Section 1 numbering row, this one has an Absolute width of 385.
            printSquarelD2PS.WidthSizeType = SizeType.Absolute;

            //TableData
            tableD2PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.AnyDescending;
            tableD2PS.Font = new Font("Arial", 7F);
            tableD2PS.FontKolor = Color.Black;
            rantTableD2PS.Bottom = 0F;
            rantTableD2PS.Left = 0F;
            rantTableD2PS.Right = 0F;
            rantTableD2PS.Top = 0F;
            tableD2PS.Frame = rantTableD2PS;
            tableD2PS.FrameColor = Color.Black;
            tableD2PS.HeightSizeType = SizeType.AutoSize;
            tableD2PS.LineAligment = StringAlignment.Near;
            tableD2PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            rantPrintSquare1PS2.Bottom = 1F;
            rantPrintSquare1PS2.Left = 1F;
            rantPrintSquare1PS2.Right = 1F;
            rantPrintSquare1PS2.Top = 1F;
            PrintSquare1PS2.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            PrintSquare1PS2.Font = new Font("Arial", 8.25F);
            PrintSquare1PS2.FontKolor = Color.Black;
            PrintSquare1PS2.Frame = rantPrintSquare1PS2;
            PrintSquare1PS2.FrameColor = Color.Black;
            PrintSquare1PS2.HeightSizeType = SizeType.AutoSize;
            PrintSquare1PS2.LineAligment = StringAlignment.Near;
            PrintSquare1PS2.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            PrintSquare1PS2.Size = new SizeF(0F, 0F);
            PrintSquare1PS2.TextAligment = StringAlignment.Near;
            sfPrintSquare1PS2.Alignment = StringAlignment.Near;
            sfPrintSquare1PS2.HotkeyPrefix = HotkeyPrefix.None;
            sfPrintSquare1PS2.LineAlignment = StringAlignment.Near;
            sfPrintSquare1PS2.Trimming = StringTrimming.Character;
            PrintSquare1PS2.TextFormat = sfPrintSquare1PS2;
            PrintSquare1PS2.WidthSizeType = SizeType.AutoSize;
            rantPrintSquare2PS2.Bottom = 1F;
            rantPrintSquare2PS2.Left = 1F;
            rantPrintSquare2PS2.Right = 1F;
            rantPrintSquare2PS2.Top = 1F;
            PrintSquare2PS2.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            PrintSquare2PS2.Font = new Font("Arial", 8.25F);
            PrintSquare2PS2.FontKolor = Color.Black;
            PrintSquare2PS2.Frame = rantPrintSquare2PS2;
            PrintSquare2PS2.FrameColor = Color.Black;
            PrintSquare2PS2.HeightSizeType = SizeType.AutoSize;
            PrintSquare2PS2.LineAligment = StringAlignment.Center;
            PrintSquare2PS2.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            PrintSquare2PS2.Size = new SizeF(45F, 0F);
            PrintSquare2PS2.TextAligment = StringAlignment.Center;
            sfPrintSquare2PS2.Alignment = StringAlignment.Center;
            sfPrintSquare2PS2.HotkeyPrefix = HotkeyPrefix.None;
            sfPrintSquare2PS2.LineAlignment = StringAlignment.Center;
            sfPrintSquare2PS2.Trimming = StringTrimming.Character;
            PrintSquare2PS2.TextFormat = sfPrintSquare2PS2;
            PrintSquare2PS2.WidthSizeType = SizeType.Absolute;
            rantPrintSquare3PS2.Bottom = 1F;
            rantPrintSquare3PS2.Left = 1F;
            rantPrintSquare3PS2.Right = 1F;
            rantPrintSquare3PS2.Top = 1F;
            PrintSquare3PS2.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            PrintSquare3PS2.Font = new Font("Arial", 8.25F);
            PrintSquare3PS2.FontKolor = Color.Black;
            PrintSquare3PS2.Frame = rantPrintSquare3PS2;
            PrintSquare3PS2.FrameColor = Color.Black;
            PrintSquare3PS2.HeightSizeType = SizeType.AutoSize;
            PrintSquare3PS2.LineAligment = StringAlignment.Center;
            PrintSquare3PS2.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            PrintSquare3PS2.Size = new SizeF(100F, 0F);
            PrintSquare3PS2.TextAligment = StringAlignment.Far;
            sfPrintSquare3PS2.Alignment = StringAlignment.Far;
            sfPrintSquare3PS2.HotkeyPrefix = HotkeyPrefix.None;
            sfPrintSquare3PS2.LineAlignment = StringAlignment.Center;
            sfPrintSquare3PS2.Trimming = StringTrimming.Character;
            PrintSquare3PS2.TextFormat = sfPrintSquare3PS2;
            PrintSquare3PS2.WidthSizeType = SizeType.Absolute;
            SchemaPS2.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            // The Section 2 row template uses 8.25 pt with an explicit character set, while
            // Section 1's template is 7 pt.
            SchemaPS2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            SchemaPS2.FontKolor = Color.Black;
            rantSchemaPS2.Bottom = 0F;
            rantSchemaPS2.Left = 0F;
            rantSchemaPS2.Right = 0F;
            rantSchemaPS2.Top = 0F;
            SchemaPS2.Frame = rantSchemaPS2;
            SchemaPS2.FrameColor = Color.Black;
            SchemaPS2.HeightSizeType = SizeType.AutoSize;
            SchemaPS2.LineAligment = StringAlignment.Near;
            SchemaPS2.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            SchemaPS2.Size = new SizeF(0F, 0F);
            SchemaPS2.TextAligment = StringAlignment.Near;
            sfSchemaPS2.Alignment = StringAlignment.Near;
            sfSchemaPS2.HotkeyPrefix = HotkeyPrefix.None;
            sfSchemaPS2.LineAlignment = StringAlignment.Near;
            sfSchemaPS2.Trimming = StringTrimming.Character;
            SchemaPS2.TextFormat = sfSchemaPS2;
            SchemaPS2.WidthSizeType = SizeType.AutoSize;

            // TableD2PS builds one row from SchemaPS2 for each bound Section 2 row.
            tableD2PS.RowSzablon = SchemaPS2;
            tableD2PS.Size = new SizeF(385F, 0F);
            tableD2PS.TextAligment = StringAlignment.Near;
            sftableD2PS.Alignment = StringAlignment.Near;
            sftableD2PS.HotkeyPrefix = HotkeyPrefix.None;
            sftableD2PS.LineAlignment = StringAlignment.Near;
            sftableD2PS.Trimming = StringTrimming.Character;
            tableD2PS.TextFormat = sftableD2PS;
            tableD2PS.WidthSizeType = SizeType.AutoSize;



            // akapit nagłówka dzialu-----------------------------------------------------
            printSquaretytulD3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquaretytulD3PS.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            printSquaretytulD3PS.FontKolor = Color.Black;
            ranttytulD3PS.Bottom = 0F;
            ranttytulD3PS.Left = 0F;
            ranttytulD3PS.Right = 0F;
            ranttytulD3PS.Top = 0F;
            printSquaretytulD3PS.Frame = ranttytulD3PS;
            printSquaretytulD3PS.FrameColor = Color.Black;
            printSquaretytulD3PS.HeightSizeType = SizeType.Absolute;
            printSquaretytulD3PS.LineAligment = StringAlignment.Far;
            printSquaretytulD3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.AutoY;
            printSquaretytulD3PS.Size = new SizeF(385F, 20F);
            printSquaretytulD3PS.Text = "Dział 3. Inne czynności notarialne";
            printSquaretytulD3PS.TextAligment = StringAlignment.Near;
            sftytulD3PS.Alignment = StringAlignment.Near;
            sftytulD3PS.HotkeyPrefix = HotkeyPrefix.None;
            sftytulD3PS.LineAlignment = StringAlignment.Far;
            sftytulD3PS.Trimming = StringTrimming.Character;
            printSquaretytulD3PS.TextFormat = sftytulD3PS;
            printSquaretytulD3PS.WidthSizeType = SizeType.AutoSize;

            // nagłówek tytuły d3
            printSquare1_2_3PS3.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1_2_3PS3.Font = new Font("Arial", 9F);
            printSquare1_2_3PS3.FontKolor = Color.Black;
            rant1_2_3PS3.Bottom = 1F;
            rant1_2_3PS3.Left = 1F;
            rant1_2_3PS3.Right = 1F;
            rant1_2_3PS3.Top = 1F;
            printSquare1_2_3PS3.Frame = rant1_2_3PS3;
            printSquare1_2_3PS3.FrameColor = Color.Black;
            printSquare1_2_3PS3.HeightSizeType = SizeType.AutoSize;
            printSquare1_2_3PS3.LineAligment = StringAlignment.Center;
            printSquare1_2_3PS3.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1_2_3PS3.Size = new SizeF(290F, 14F);
            printSquare1_2_3PS3.Text = "Wyszczególnienie";
            printSquare1_2_3PS3.TextAligment = StringAlignment.Center;
            sf1_2_3PS3.Alignment = StringAlignment.Center;
            sf1_2_3PS3.HotkeyPrefix = HotkeyPrefix.None;
            sf1_2_3PS3.LineAlignment = StringAlignment.Center;
            sf1_2_3PS3.Trimming = StringTrimming.Character;
            printSquare1_2_3PS3.TextFormat = sf1_2_3PS3;
            printSquare1_2_3PS3.WidthSizeType = SizeType.AutoSize;
            printSquare1_2_3PS13.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1_2_3PS13.Font = new Font("Arial", 9F);
            printSquare1_2_3PS13.FontKolor = Color.Black;
            rant1_2_3PS13.Bottom = 1F;
            rant1_2_3PS13.Left = 1F;
            rant1_2_3PS13.Right = 1F;
            rant1_2_3PS13.Top = 1F;
            printSquare1_2_3PS13.Frame = rant1_2_3PS13;
            printSquare1_2_3PS13.FrameColor = Color.Black;
            printSquare1_2_3PS13.HeightSizeType = SizeType.AutoSize;
            printSquare1_2_3PS13.LineAligment = StringAlignment.Center;
            printSquare1_2_3PS13.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1_2_3PS13.Size = new SizeF(45F, 14F);
            printSquare1_2_3PS13.Text = "Nr. stat.";
            printSquare1_2_3PS13.TextAligment = StringAlignment.Center;
            sf1_2_3PS13.Alignment = StringAlignment.Center;
            sf1_2_3PS13.HotkeyPrefix = HotkeyPrefix.None;
            sf1_2_3PS13.LineAlignment = StringAlignment.Center;
            sf1_2_3PS13.Trimming = StringTrimming.Character;
            printSquare1_2_3PS13.TextFormat = sf1_2_3PS13;
            printSquare1_2_3PS13.WidthSizeType = SizeType.Absolute;
            printSquare1_2_3PS112.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1_2_3PS112.Font = new Font("Arial", 9F);
            printSquare1_2_3PS112.FontKolor = Color.Black;
            rant1_2_3PS112.Bottom = 1F;
            rant1_2_3PS112.Left = 1F;
            rant1_2_3PS112.Right = 1F;
            rant1_2_3PS112.Top = 1F;
            printSquare1_2_3PS112.Frame = rant1_2_3PS112;
            printSquare1_2_3PS112.FrameColor = Color.Black;
            printSquare1_2_3PS112.HeightSizeType = SizeType.AutoSize;
            printSquare1_2_3PS112.LineAligment = StringAlignment.Center;
            printSquare1_2_3PS112.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1_2_3PS112.Size = new SizeF(100F, 14F);
            printSquare1_2_3PS112.Text = "Liczba czynności notarialnych";
            printSquare1_2_3PS112.TextAligment = StringAlignment.Center;
            sf1_2_3PS112.Alignment = StringAlignment.Center;
            sf1_2_3PS112.HotkeyPrefix = HotkeyPrefix.None;
            sf1_2_3PS112.LineAlignment = StringAlignment.Center;
            sf1_2_3PS112.Trimming = StringTrimming.Character;
            printSquare1_2_3PS112.TextFormat = sf1_2_3PS112;
            printSquare1_2_3PS112.WidthSizeType = SizeType.Absolute;
            printSquarenagD3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquarenagD3PS.Font = new Font("Arial", 7F);
            printSquarenagD3PS.FontKolor = Color.Black;
            // Unlike Sections 1 and 2, the Section 3 header row has a 1-wide frame, Far line
            // alignment and the AutoY position.
            rantnagD3PS.Bottom = 1F;
            rantnagD3PS.Left = 1F;
            rantnagD3PS.Right = 1F;
            rantnagD3PS.Top = 1F;
            printSquarenagD3PS.Frame = rantnagD3PS;
            printSquarenagD3PS.FrameColor = Color.Black;
            printSquarenagD3PS.HeightSizeType = SizeType.Absolute;
            printSquarenagD3PS.LineAligment = StringAlignment.Far;
            printSquarenagD3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.AutoY;
            printSquarenagD3PS.Size = new SizeF(385F, 14F);
            printSquarenagD3PS.TextAligment = StringAlignment.Near;
            sfnagD3PS.Alignment = StringAlignment.Near;
            sfnagD3PS.HotkeyPrefix = HotkeyPrefix.None;
            sfnagD3PS.LineAlignment = StringAlignment.Far;
            sfnagD3PS.Trimming = StringTrimming.Character;
            printSquarenagD3PS.TextFormat = sfnagD3PS;
            printSquarenagD3PS.WidthSizeType = SizeType.AutoSize;

            // akapity numeracji
            printSquare1lDD3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare1lDD3PS.Font = new Font("Arial", 9F);
            printSquare1lDD3PS.FontKolor = Color.Black;
            rant1lDD3PS.Bottom = 1F;
            rant1lDD3PS.Left = 1F;
            rant1lDD3PS.Right = 1F;
            rant1lDD3PS.Top = 1F;
            printSquare1lDD3PS.Frame = rant1lDD3PS;
            printSquare1lDD3PS.FrameColor = Color.Black;
            printSquare1lDD3PS.HeightSizeType = SizeType.AutoSize;
            printSquare1lDD3PS.LineAligment = StringAlignment.Center;
            printSquare1lDD3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare1lDD3PS.Size = new SizeF(290F, 13F);
            printSquare1lDD3PS.Text = "1";
            printSquare1lDD3PS.TextAligment = StringAlignment.Center;
            sf1lDD3PS.Alignment = StringAlignment.Center;
            sf1lDD3PS.HotkeyPrefix = HotkeyPrefix.None;
            sf1lDD3PS.LineAlignment = StringAlignment.Center;
            sf1lDD3PS.Trimming = StringTrimming.Character;
            printSquare1lDD3PS.TextFormat = sf1lDD3PS;
            printSquare1lDD3PS.WidthSizeType = SizeType.AutoSize;
            printSquare2lDD3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare2lDD3PS.Font = new Font("Arial", 9F);
            printSquare2lDD3PS.FontKolor = Color.Black;
            rant2lDD3PS.Bottom = 1F;
            rant2lDD3PS.Left = 1F;
            rant2lDD3PS.Right = 1F;
            rant2lDD3PS.Top = 1F;
            printSquare2lDD3PS.Frame = rant2lDD3PS;
            printSquare2lDD3PS.FrameColor = Color.Black;
            printSquare2lDD3PS.HeightSizeType = SizeType.AutoSize;
            printSquare2lDD3PS.LineAligment = StringAlignment.Center;
            printSquare2lDD3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare2lDD3PS.Size = new SizeF(45F, 13F);
            printSquare2lDD3PS.Text = "2";
            printSquare2lDD3PS.TextAligment = StringAlignment.Center;
            sf2lDD3PS.Alignment = StringAlignment.Center;
            sf2lDD3PS.HotkeyPrefix = HotkeyPrefix.None;
            sf2lDD3PS.LineAlignment = StringAlignment.Center;
            sf2lDD3PS.Trimming = StringTrimming.Character;
            printSquare2lDD3PS.TextFormat = sf2lDD3PS;
            printSquare2lDD3PS.WidthSizeType = SizeType.Absolute;
            printSquare3lDD3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquare3lDD3PS.Font = new Font("Arial", 9F);
            printSquare3lDD3PS.FontKolor = Color.Black;
            rant3lDD3PS.Bottom = 1F;
            rant3lDD3PS.Left = 1F;
            rant3lDD3PS.Right = 1F;
            rant3lDD3PS.Top = 1F;
            printSquare3lDD3PS.Frame = rant3lDD3PS;
            printSquare3lDD3PS.FrameColor = Color.Black;
            printSquare3lDD3PS.HeightSizeType = SizeType.AutoSize;
            printSquare3lDD3PS.LineAligment = StringAlignment.Center;
            printSquare3lDD3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquare3lDD3PS.Size = new SizeF(100F, 13F);
            printSquare3lDD3PS.Text = "3";
            printSquare3lDD3PS.TextAligment = StringAlignment.Center;
            sf3lDD3PS.Alignment = StringAlignment.Center;
            sf3lDD3PS.HotkeyPrefix = HotkeyPrefix.None;
            sf3lDD3PS.LineAlignment = StringAlignment.Center;
            sf3lDD3PS.Trimming = StringTrimming.Character;
            printSquare3lDD3PS.TextFormat = sf3lDD3PS;
            printSquare3lDD3PS.WidthSizeType = SizeType.Absolute;
            printSquarelDD3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            printSquarelDD3PS.Font = new Font("Arial", 7F);
            printSquarelDD3PS.FontKolor = Color.Black;
            rantlDD3PS.Bottom = 0F;
            rantlDD3PS.Left = 0F;
            rantlDD3PS.Right = 0F;
            rantlDD3PS.Top = 0F;
            printSquarelDD3PS.Frame = rantlDD3PS;
            printSquarelDD3PS.FrameColor = Color.Black;
            // The Section 3 numbering row has an Absolute height of 13, where Sections 1 and 2 use
            // AutoSize.
            printSquarelDD3PS.HeightSizeType = SizeType.Absolute;
            printSquarelDD3PS.LineAligment = StringAlignment.Near;
            printSquarelDD3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            printSquarelDD3PS.Size = new SizeF(385F, 13F);
            printSquarelDD3PS.TextAligment = StringAlignment.Near;
            sflDD3PS.Alignment = StringAlignment.Near;
            sflDD3PS.HotkeyPrefix = HotkeyPrefix.None;
            sflDD3PS.LineAlignment = StringAlignment.Near;
            sflDD3PS.Trimming = StringTrimming.Character;
            printSquarelDD3PS.TextFormat = sflDD3PS;
            printSquarelDD3PS.WidthSizeType = SizeType.AutoSize;

            //TableData
            tableD3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.AnyDescending;
            tableD3PS.Font = new Font("Arial", 7F);
            tableD3PS.FontKolor = Color.Black;
            rantTableD3PS.Bottom = 0F;
            rantTableD3PS.Left = 0F;
            rantTableD3PS.Right = 0F;
            rantTableD3PS.Top = 0F;
            tableD3PS.Frame = rantTableD3PS;
            tableD3PS.FrameColor = Color.Black;
            tableD3PS.HeightSizeType = SizeType.AutoSize;
            tableD3PS.LineAligment = StringAlignment.Near;
            tableD3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            rantPrintSquare1PS3.Bottom = 1F;
            rantPrintSquare1PS3.Left = 1F;
            rantPrintSquare1PS3.Right = 1F;
            rantPrintSquare1PS3.Top = 1F;
            PrintSquare1PS3.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            PrintSquare1PS3.Font = new Font("Arial", 8.25F);
            PrintSquare1PS3.FontKolor = Color.Black;
            PrintSquare1PS3.Frame = rantPrintSquare1PS3;
            PrintSquare1PS3.FrameColor = Color.Black;
            PrintSquare1PS3.HeightSizeType = SizeType.AutoSize;
            PrintSquare1PS3.LineAligment = StringAlignment.Near;
            PrintSquare1PS3.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            PrintSquare1PS3.Size = new SizeF(0F, 0F);
            PrintSquare1PS3.TextAligment = StringAlignment.Near;
            sfPrintSquare1PS3.Alignment = StringAlignment.Near;
            sfPrintSquare1PS3.HotkeyPrefix = HotkeyPrefix.None;
            sfPrintSquare1PS3.LineAlignment = StringAlignment.Near;
            sfPrintSquare1PS3.Trimming = StringTrimming.Character;
            PrintSquare1PS3.TextFormat = sfPrintSquare1PS3;
            PrintSquare1PS3.WidthSizeType = SizeType.AutoSize;
            rantPrintSquare2PS3.Bottom = 1F;
            rantPrintSquare2PS3.Left = 1F;
            rantPrintSquare2PS3.Right = 1F;
            rantPrintSquare2PS3.Top = 1F;
            PrintSquare2PS3.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            PrintSquare2PS3.Font = new Font("Arial", 8.25F);
            PrintSquare2PS3.FontKolor = Color.Black;
            PrintSquare2PS3.Frame = rantPrintSquare2PS3;
            PrintSquare2PS3.FrameColor = Color.Black;
            PrintSquare2PS3.HeightSizeType = SizeType.AutoSize;
            PrintSquare2PS3.LineAligment = StringAlignment.Center;
            PrintSquare2PS3.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            PrintSquare2PS3.Size = new SizeF(45F, 0F);
            PrintSquare2PS3.TextAligment = StringAlignment.Center;
            sfPrintSquare2PS3.Alignment = StringAlignment.Center;
            sfPrintSquare2PS3.HotkeyPrefix = HotkeyPrefix.None;
            sfPrintSquare2PS3.LineAlignment = StringAlignment.Center;
            sfPrintSquare2PS3.Trimming = StringTrimming.Character;
            PrintSquare2PS3.TextFormat = sfPrintSquare2PS3;
            PrintSquare2PS3.WidthSizeType = SizeType.Absolute;
            rantPrintSquare3PS3.Bottom = 1F;
            rantPrintSquare3PS3.Left = 1F;
            rantPrintSquare3PS3.Right = 1F;
            rantPrintSquare3PS3.Top = 1F;
            PrintSquare3PS3.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            PrintSquare3PS3.Font = new Font("Arial", 8.25F);
            PrintSquare3PS3.FontKolor = Color.Black;
            PrintSquare3PS3.Frame = rantPrintSquare3PS3;
            PrintSquare3PS3.FrameColor = Color.Black;
            PrintSquare3PS3.HeightSizeType = SizeType.AutoSize;
            PrintSquare3PS3.LineAligment = StringAlignment.Center;
            PrintSquare3PS3.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            PrintSquare3PS3.Size = new SizeF(100F, 0F);
            PrintSquare3PS3.TextAligment = StringAlignment.Far;
            sfPrintSquare3PS3.Alignment = StringAlignment.Far;
            sfPrintSquare3PS3.HotkeyPrefix = HotkeyPrefix.None;
            sfPrintSquare3PS3.LineAlignment = StringAlignment.Center;
            sfPrintSquare3PS3.Trimming = StringTrimming.Character;
            PrintSquare3PS3.TextFormat = sfPrintSquare3PS3;
            PrintSquare3PS3.WidthSizeType = SizeType.Absolute;
            SchemaPS3.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            SchemaPS3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            SchemaPS3.FontKolor = Color.Black;
            rantSchemaPS3.Bottom = 0F;
            rantSchemaPS3.Left = 0F;
            rantSchemaPS3.Right = 0F;
            rantSchemaPS3.Top = 0F;
            SchemaPS3.Frame = rantSchemaPS3;
            SchemaPS3.FrameColor = Color.Black;
            SchemaPS3.HeightSizeType = SizeType.AutoSize;
            SchemaPS3.LineAligment = StringAlignment.Near;
            SchemaPS3.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            SchemaPS3.Size = new SizeF(0F, 0F);
            SchemaPS3.TextAligment = StringAlignment.Near;
            sfSchemaPS3.Alignment = StringAlignment.Near;
            sfSchemaPS3.HotkeyPrefix = HotkeyPrefix.None;
            sfSchemaPS3.LineAlignment = StringAlignment.Near;
            sfSchemaPS3.Trimming = StringTrimming.Character;
            SchemaPS3.TextFormat = sfSchemaPS3;
            SchemaPS3.WidthSizeType = SizeType.AutoSize;

            // TableD3PS builds one row from SchemaPS3 for each bound Section 3 row.
            tableD3PS.RowSzablon = SchemaPS3;
            tableD3PS.Size = new SizeF(385F, 0F);
            tableD3PS.TextAligment = StringAlignment.Near;
            sftableD3PS.Alignment = StringAlignment.Near;
            sftableD3PS.HotkeyPrefix = HotkeyPrefix.None;
            sftableD3PS.LineAlignment = StringAlignment.Near;
            sftableD3PS.Trimming = StringTrimming.Character;
            tableD3PS.TextFormat = sftableD3PS;
            tableD3PS.WidthSizeType = SizeType.AutoSize;



            // ciało
            trescAutoYPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.AnyDescending;
            trescAutoYPS.Font = new Font("Arial", 7F);
            trescAutoYPS.FontKolor = Color.Black;
            rant22AutoYPS.Bottom = 0F;
            rant22AutoYPS.Left = 0F;
            rant22AutoYPS.Right = 0F;
            rant22AutoYPS.Top = 0F;
            trescAutoYPS.Frame = rant22AutoYPS;
            trescAutoYPS.FrameColor = Color.Black;
            trescAutoYPS.HeightSizeType = SizeType.AutoSize;
            trescAutoYPS.LineAligment = StringAlignment.Near;
            trescAutoYPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            // 489 plus the footer's 25 gives the page height of 514 set further down.
            trescAutoYPS.Size = new SizeF(385F, 489F);
            trescAutoYPS.TextAligment = StringAlignment.Near;
            sf22AutoYPS.Alignment = StringAlignment.Near;
            sf22AutoYPS.HotkeyPrefix = HotkeyPrefix.None;
            sf22AutoYPS.LineAlignment = StringAlignment.Near;
            sf22AutoYPS.Trimming = StringTrimming.Character;
            trescAutoYPS.TextFormat = sf22AutoYPS;
            trescAutoYPS.WidthSizeType = SizeType.AutoSize;

            // stopka
            strPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            strPS.Font = new Font("Arial", 7F);
            strPS.FontKolor = Color.Black;
            rant7strPS.Bottom = 0F;
            rant7strPS.Left = 0F;
            rant7strPS.Right = 0F;
            rant7strPS.Top = 0F;
            strPS.Frame = rant7strPS;
            strPS.FrameColor = Color.Black;
            strPS.HeightSizeType = SizeType.AutoSize;
            strPS.LineAligment = StringAlignment.Center;
            // Both footer lines are placed BottomCenter, not in the vertical flow of the body.
            strPS.PrintPosition = IPL.PrintLib.PrintingPositionType.BottomCenter;
            strPS.Size = new SizeF(385F, 12.5F);
            // <VarPageNumber> is replaced with the current page number when the page prints.
            strPS.Text = "Str. <VarPageNumber>";
            strPS.TextAligment = StringAlignment.Center;
            sf7strPS.Alignment = StringAlignment.Center;
            sf7strPS.HotkeyPrefix = HotkeyPrefix.None;
            sf7strPS.LineAlignment = StringAlignment.Center;
            sf7strPS.Trimming = StringTrimming.Character;
            strPS.TextFormat = sf7strPS;
            strPS.WidthSizeType = SizeType.AutoSize;
            infoPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            // The info line uses the smallest font in this template, 5.25 pt.
            infoPS.Font = new Font("Arial", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            infoPS.FontKolor = Color.Black;
            rant7infoPS.Bottom = 0F;
            rant7infoPS.Left = 0F;
            rant7infoPS.Right = 0F;
            rant7infoPS.Top = 0F;
            infoPS.Frame = rant7infoPS;
            infoPS.FrameColor = Color.Black;
            infoPS.HeightSizeType = SizeType.AutoSize;
            infoPS.LineAligment = StringAlignment.Center;
            infoPS.PrintPosition = IPL.PrintLib.PrintingPositionType.BottomCenter;
            infoPS.Size = new SizeF(385F, 12.5F);
            // The info line ends with the running program version, read from
            // AKTVersion.ActualVersion when the template is built.
            infoPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + FENLETEC.Classes.AKTVersion.ActualVersion;
            infoPS.TextAligment = StringAlignment.Near;
            sf7infoPS.Alignment = StringAlignment.Near;
            sf7infoPS.HotkeyPrefix = HotkeyPrefix.None;
            sf7infoPS.LineAlignment = StringAlignment.Center;
            sf7infoPS.Trimming = StringTrimming.Character;
            infoPS.TextFormat = sf7infoPS;
            infoPS.WidthSizeType = SizeType.AutoSize;
            stopkaPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.AnyDescending;
            stopkaPS.Font = new Font("Arial", 7F);
            stopkaPS.FontKolor = Color.Black;
            rant7stopkaPS.Bottom = 0F;
            rant7stopkaPS.Left = 0F;
            rant7stopkaPS.Right = 0F;
            rant7stopkaPS.Top = 0F;
            stopkaPS.Frame = rant7stopkaPS;
            stopkaPS.FrameColor = Color.Black;
            stopkaPS.HeightSizeType = SizeType.Absolute;
            stopkaPS.LineAligment = StringAlignment.Near;
            stopkaPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            // The footer is a fixed 25 high, enough for the two 12.5-high lines.
            stopkaPS.Size = new SizeF(385F, 25F);
            stopkaPS.TextAligment = StringAlignment.Near;
            sf7stopkaPS.Alignment = StringAlignment.Near;
            sf7stopkaPS.HotkeyPrefix = HotkeyPrefix.None;
            sf7stopkaPS.LineAlignment = StringAlignment.Near;
            sf7stopkaPS.Trimming = StringTrimming.Character;
            stopkaPS.TextFormat = sf7stopkaPS;
            stopkaPS.WidthSizeType = SizeType.AutoSize;
            OnePagePS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.AnyDescending;
            OnePagePS.Font = new Font("Arial", 7F);
            OnePagePS.FontKolor = Color.Black;
            rant8OnePagePS.Bottom = 0F;
            rant8OnePagePS.Left = 0F;
            rant8OnePagePS.Right = 0F;
            rant8OnePagePS.Top = 0F;
            OnePagePS.Frame = rant8OnePagePS;
            OnePagePS.FrameColor = Color.Black;
            OnePagePS.HeightSizeType = SizeType.AutoSize;
            OnePagePS.LineAligment = StringAlignment.Near;
            // Margins takes left, right, top and bottom in hundredths of an inch: 50 on each side
            // and 40 at the top and bottom.
            OnePagePS.PageMargins = new Margins(50, 50, 40, 40);
            OnePagePS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            // 514 is the body's 489 plus the footer's 25.
            OnePagePS.Size = new SizeF(385F, 514F);
            OnePagePS.TextAligment = StringAlignment.Near;
            sf8OnePagePS.Alignment = StringAlignment.Near;
            sf8OnePagePS.HotkeyPrefix = HotkeyPrefix.None;
            sf8OnePagePS.LineAlignment = StringAlignment.Near;
            sf8OnePagePS.Trimming = StringTrimming.Character;
            OnePagePS.TextFormat = sf8OnePagePS;
            OnePagePS.WidthSizeType = SizeType.AutoSize;
            PrintSquare.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending;
            PrintSquare.Font = new Font("Arial", 7F);
            PrintSquare.FontKolor = Color.Black;
            rant9PrintSquare.Bottom = 0F;
            rant9PrintSquare.Left = 0F;
            rant9PrintSquare.Right = 0F;
            rant9PrintSquare.Top = 0F;
            PrintSquare.Frame = rant9PrintSquare;
            PrintSquare.FrameColor = Color.Red;
            PrintSquare.HeightSizeType = SizeType.Absolute;
            PrintSquare.LineAligment = StringAlignment.Near;
            PrintSquare.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            // The sheet size adds the margins to the page: 385 + 50 + 50 = 485 wide and 514 + 40 +
            // 40 = 594 high.
            PrintSquare.Size = new SizeF(485F, 594F);
            PrintSquare.TextAligment = StringAlignment.Near;
            sf9PrintSquare.Alignment = StringAlignment.Near;
            sf9PrintSquare.HotkeyPrefix = HotkeyPrefix.None;
            sf9PrintSquare.LineAlignment = StringAlignment.Near;
            sf9PrintSquare.Trimming = StringTrimming.Character;
            PrintSquare.TextFormat = sf9PrintSquare;
            PrintSquare.WidthSizeType = SizeType.Absolute;

            // Returns the whole sheet. Every square built above is reachable only through it.
            return PrintSquare;
        }

        // szablon wydruku
        private IPL.PrintLib.PrintSquare newPrintSquare(string name, StringFormat sf, IPL.PrintLib.Rant rant, string text,
            Font font, SizeType hSizeType, SizeType wSizeType, float sizeW, float sizeH)
        {
            // Returns a childless square with black text and frame, text centred on both axes and
            // the Descending arrangement. The height size type comes before the width size type,
            // but the width comes before the height in the size arguments.
            return new IPL.PrintLib.PrintSquare(name, new IPL.PrintLib.PrintSquare[] { })
            {
                // The Rant and StringFormat are assigned as passed, so squares built with the same
                // object share it.
                ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Descending,
                Font = font,
                FontKolor = Color.Black,
                Frame = rant,
                FrameColor = Color.Black,
                HeightSizeType = hSizeType,
                LineAligment = StringAlignment.Center,
                PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined,
                Size = new SizeF(sizeW, sizeH),
                Text = text,
                TextAligment = StringAlignment.Center,
                TextFormat = sf,
                WidthSizeType = wSizeType
            };
        }

        // szablon wydruku
        private IPL.PrintLib.TableDataPS newTableData(string name, IPL.PrintLib.Rant rant, Font font)
        {
            // Returns an empty, named table square. The caller still sets RowSzablon, Size,
            // TextAligment, TextFormat and WidthSizeType, as addTable and addTableMin do.
            return new IPL.PrintLib.TableDataPS(name, new IPL.PrintLib.PrintSquare[] { })
            {
                ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.AnyDescending,
                Font = font,
                FontKolor = Color.Black,
                Frame = rant,
                FrameColor = Color.Black,
                HeightSizeType = SizeType.AutoSize,
                LineAligment = StringAlignment.Near,
                PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined
            };
        }

        /// <summary>
        /// Appends one section to the body in print order: title, column header, column-number row,
        /// then the data table named "Table" + dPart + "PS". That name is the one Init binds. ps is
        /// passed by ref, but only its children change.
        /// </summary>
        private void addTable(ref IPL.PrintLib.AutoYPS ps, string dPart, string naglowek)
        {
            // ustawienie ramek----------------------------------
            IPL.PrintLib.Rant rant1_2_3PS = new IPL.PrintLib.Rant() { Left = 1F, Right = 1F, Top = 1F, Bottom = 1F }; 
            // rant2PS, with all sides 0, is for containers and titles, and rant1_2_3PS, with all
            // sides 1, is for framed cells. Each object is shared by every square it is passed to
            // in this call.
            IPL.PrintLib.Rant rant2PS = new IPL.PrintLib.Rant() { Left = 0F, Right = 0F, Top = 0F, Bottom = 0F };

            // Centred format for the column titles and for the number and count cells.
            StringFormat sf1_2_3PS = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
                HotkeyPrefix = HotkeyPrefix.None,
                Trimming = StringTrimming.Character
            }; 
            // Bottom-left format, used only for the section title.
            StringFormat sfZadn = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Far,
                HotkeyPrefix = HotkeyPrefix.None,
                Trimming = StringTrimming.Character
            }; 
            // Top-left format for the containers, the name cell and the table.
            StringFormat sfZ = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Near,
                HotkeyPrefix = HotkeyPrefix.None,
                Trimming = StringTrimming.Character
            };

            // New fonts are created on every call, so each section gets its own Font objects.
            Font fontbold = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            Font fontRegular = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Font fontSmall = new Font("Arial", 7F);
            Font fontNor = new Font("Arial", 8.25F);

            // tworzenie startowe
            IPL.PrintLib.PrintSquare tytulPS = newPrintSquare("tytul"+dPart+"PS", sfZadn, rant2PS, naglowek, fontbold, SizeType.Absolute, SizeType.AutoSize, 385F, 40F);
            // Width follows the parent, while the number and count columns are fixed at 45 and
            // 100, so the name column takes up the rest of the 385 width.
            IPL.PrintLib.PrintSquare podniesienieNaglowka = newPrintSquare("PrintSquare", sf1_2_3PS, rant1_2_3PS, "Wyszczególnienie", fontRegular, SizeType.AutoSize, SizeType.AutoSize, 290F, 14F); ;
            // The number column header is fixed at 45 wide and 14 high.
            IPL.PrintLib.PrintSquare nrSTatPS = newPrintSquare("PrintSquare", sf1_2_3PS, rant1_2_3PS, "Nr. stat.", fontRegular, SizeType.Absolute, SizeType.Absolute, 45F, 14F);
            // The count column header is fixed at 100 wide. Its title is the same for every
            // section built here.
            IPL.PrintLib.PrintSquare liczbaPS = newPrintSquare("PrintSquare", sf1_2_3PS, rant1_2_3PS, "Liczba czynności notarialnych", fontRegular, SizeType.Absolute, SizeType.Absolute, 100F, 14F);
            // The section title is passed again as the header row's own text, and the three column
            // squares are drawn over it.
            IPL.PrintLib.PrintSquare nagPS = newPrintSquare("nag"+dPart+"PS", sfZ, rant2PS, naglowek, fontSmall, SizeType.Absolute, SizeType.AutoSize, 385F, 14F);
            // These two settings replace the centring that newPrintSquare gives every square,
            // placing the header row's own text at the top-left.
            nagPS.LineAligment = StringAlignment.Near;
            nagPS.TextAligment = StringAlignment.Near;

            // Children are added after construction, since newPrintSquare always starts with an
            // empty child list.
            nagPS.Childrens.AddRange(new IPL.PrintLib.PrintSquare[] {
                    podniesienieNaglowka, nrSTatPS, liczbaPS
                });

            // dodanie nagłówka do struktury całości
            ps.Childrens.Add(tytulPS);
            // The title and header are added before the numbering row and the table, which sets
            // the print order within the section.
            ps.Childrens.Add(nagPS);

            // Column numbering row. The texts are empty here, unlike the older template's "1",
            // "2", "3".
            IPL.PrintLib.PrintSquare DnumPS = newPrintSquare("1" + dPart + "PS", sf1_2_3PS, rant1_2_3PS, "", fontRegular, SizeType.AutoSize, SizeType.Absolute, 290F, 13F);
            // The column widths 290, 45 and 100 match the header cells, so the numbering cells
            // line up under them.
            IPL.PrintLib.PrintSquare DnrPS2 = newPrintSquare("2"+dPart+"PS", sf1_2_3PS, rant1_2_3PS, "", fontRegular, SizeType.AutoSize, SizeType.Absolute, 45F, 13F);
            IPL.PrintLib.PrintSquare DliczbaPS = newPrintSquare("3" + dPart + "PS", sf1_2_3PS, rant1_2_3PS, "", fontRegular, SizeType.AutoSize, SizeType.Absolute, 100F, 13F);
            IPL.PrintLib.PrintSquare lDPS = newPrintSquare("l" + dPart + "PS", sfZ, rant2PS, "", fontSmall, SizeType.AutoSize, SizeType.AutoSize, 385F, 13F);
            lDPS.Childrens.AddRange(new IPL.PrintLib.PrintSquare[] {
                    DnumPS, DnrPS2, DliczbaPS
                });

            ps.Childrens.Add(lDPS);

            // format wydruku części do wklejenia
            IPL.PrintLib.PrintSquare PrintSquare1PS = newPrintSquare("PrintSquare1", sfZ, rant1_2_3PS, "", fontNor, SizeType.AutoSize, SizeType.AutoSize, 0F, 0F);
            // In tables other than TableD1PS, counts keep this centred alignment, because Init
            // reformats only Section 1 rows.
            IPL.PrintLib.PrintSquare PrintSquare2PS = newPrintSquare("PrintSquare2", sf1_2_3PS, rant1_2_3PS, "", fontNor, SizeType.AutoSize, SizeType.Absolute, 45F, 0F);
            IPL.PrintLib.PrintSquare PrintSquare3PS = newPrintSquare("PrintSquare3", sf1_2_3PS, rant1_2_3PS, "", fontNor, SizeType.AutoSize, SizeType.Absolute, 100F, 0F);
            IPL.PrintLib.PrintSquare SchemaPS = newPrintSquare("SchemaPS", sfZ, rant2PS, "", fontSmall, SizeType.AutoSize, SizeType.AutoSize, 0F, 0F);
            SchemaPS.Childrens.AddRange(new IPL.PrintLib.PrintSquare[] {
                    PrintSquare1PS, PrintSquare2PS, PrintSquare3PS
                });

            // newTableData gives the table its name and fixed properties, and the settings after
            // it complete it. For example, dPart "D4" gives TableD4PS.
            IPL.PrintLib.TableDataPS tableDXPS = newTableData("Table" + dPart + "PS", rant2PS, fontSmall);
            tableDXPS.RowSzablon = SchemaPS;
            tableDXPS.Size = new SizeF(385F, 0F);
            tableDXPS.TextAligment = StringAlignment.Near;
            tableDXPS.TextFormat = sfZ;
            tableDXPS.WidthSizeType = SizeType.AutoSize;

            // The table is the last child added for the section, so the next section's title
            // follows it in the body's child list.
            ps.Childrens.Add(tableDXPS);
        }

        /// <summary>
        /// Same as addTable, but the header row has one wide question cell in place of the three
        /// column titles. The data table below still has three columns.
        /// </summary>
        private void addTableMin(ref IPL.PrintLib.AutoYPS ps, string dPart, string naglowek)
        {
            // ustawienie ramek----------------------------------
            IPL.PrintLib.Rant rant1_2_3PS = new IPL.PrintLib.Rant() { Left = 1F, Right = 1F, Top = 1F, Bottom = 1F };
            // Frames and formats are created the same way as in addTable, separately for each
            // call.
            IPL.PrintLib.Rant rant2PS = new IPL.PrintLib.Rant() { Left = 0F, Right = 0F, Top = 0F, Bottom = 0F };

            StringFormat sf1_2_3PS = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
                HotkeyPrefix = HotkeyPrefix.None,
                Trimming = StringTrimming.Character
            };
            StringFormat sfZadn = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Far,
                HotkeyPrefix = HotkeyPrefix.None,
                Trimming = StringTrimming.Character
            };
            StringFormat sfZ = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Near,
                HotkeyPrefix = HotkeyPrefix.None,
                Trimming = StringTrimming.Character
            };

            Font fontbold = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            Font fontRegular = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Font fontSmall = new Font("Arial", 7F);
            Font fontNor = new Font("Arial", 8.25F);

            // tworzenie startowe
            IPL.PrintLib.PrintSquare tytulPS = newPrintSquare("tytul" + dPart + "PS", sfZadn, rant2PS, naglowek, fontbold, SizeType.Absolute, SizeType.AutoSize, 385F, 40F);
            // A single header cell holds the question text. It fills the header row in place of
            // the three column titles.
            IPL.PrintLib.PrintSquare podniesienieNaglowka = newPrintSquare("PrintSquare", sf1_2_3PS, rant1_2_3PS, "Proszę podać szacunkowy czas (w minutach) przeznaczony na", fontRegular, SizeType.AutoSize, SizeType.AutoSize, 290F, 14F); ;
            IPL.PrintLib.PrintSquare nagPS = newPrintSquare("nag" + dPart + "PS", sfZ, rant2PS, naglowek, fontSmall, SizeType.Absolute, SizeType.AutoSize, 385F, 14F);
            nagPS.LineAligment = StringAlignment.Near;
            nagPS.TextAligment = StringAlignment.Near;

            nagPS.Childrens.AddRange(new IPL.PrintLib.PrintSquare[] {
                    podniesienieNaglowka
                });

            // dodanie nagłówka do struktury całości
            ps.Childrens.Add(tytulPS);
            ps.Childrens.Add(nagPS);

            // The numbering row and the row template keep all three columns, so the bound rows
            // print a name, a number and a count as in the other sections.
            IPL.PrintLib.PrintSquare DnumPS = newPrintSquare("1" + dPart + "PS", sf1_2_3PS, rant1_2_3PS, "", fontRegular, SizeType.AutoSize, SizeType.Absolute, 290F, 13F);
            IPL.PrintLib.PrintSquare DnrPS2 = newPrintSquare("2" + dPart + "PS", sf1_2_3PS, rant1_2_3PS, "", fontRegular, SizeType.AutoSize, SizeType.Absolute, 45F, 13F);
            IPL.PrintLib.PrintSquare DliczbaPS = newPrintSquare("3" + dPart + "PS", sf1_2_3PS, rant1_2_3PS, "", fontRegular, SizeType.AutoSize, SizeType.Absolute, 100F, 13F);
            IPL.PrintLib.PrintSquare lDPS = newPrintSquare("l" + dPart + "PS", sfZ, rant2PS, "", fontSmall, SizeType.AutoSize, SizeType.AutoSize, 385F, 13F);
            lDPS.Childrens.AddRange(new IPL.PrintLib.PrintSquare[] {
                    DnumPS, DnrPS2, DliczbaPS
                });

            ps.Childrens.Add(lDPS);

            // format wydruku części do wklejenia
            IPL.PrintLib.PrintSquare PrintSquare1PS = newPrintSquare("PrintSquare1", sfZ, rant1_2_3PS, "", fontNor, SizeType.AutoSize, SizeType.AutoSize, 0F, 0F);
            IPL.PrintLib.PrintSquare PrintSquare2PS = newPrintSquare("PrintSquare2", sf1_2_3PS, rant1_2_3PS, "", fontNor, SizeType.AutoSize, SizeType.Absolute, 45F, 0F);
            IPL.PrintLib.PrintSquare PrintSquare3PS = newPrintSquare("PrintSquare3", sf1_2_3PS, rant1_2_3PS, "", fontNor, SizeType.AutoSize, SizeType.Absolute, 100F, 0F);
            IPL.PrintLib.PrintSquare SchemaPS = newPrintSquare("SchemaPS", sfZ, rant2PS, "", fontSmall, SizeType.AutoSize, SizeType.AutoSize, 0F, 0F);
            SchemaPS.Childrens.AddRange(new IPL.PrintLib.PrintSquare[] {
                    PrintSquare1PS, PrintSquare2PS, PrintSquare3PS
                });

            // The table is named from dPart as in addTable. For example, "D8" gives TableD8PS.
            IPL.PrintLib.TableDataPS tableDXPS = newTableData("Table" + dPart + "PS", rant2PS, fontSmall);
            tableDXPS.RowSzablon = SchemaPS;
            tableDXPS.Size = new SizeF(385F, 0F);
            tableDXPS.TextAligment = StringAlignment.Near;
            tableDXPS.TextFormat = sfZ;
            tableDXPS.WidthSizeType = SizeType.AutoSize;

            ps.Childrens.Add(tableDXPS);
        }

        /// <summary>
        /// Builds the sheet used by Init. Which sections are present, and their titles, depend on
        /// DataDo. Init binds tables with the same date thresholds, so a change here must be
        /// matched there.
        /// </summary>
        private IPL.PrintLib.PrintSquare InitializePrintSquareMsNot2()
        {
            IPL.PrintLib.Rant rant = new IPL.PrintLib.Rant() { Left = 1F, Right = 1F, Top = 1F, Bottom = 1F };
            IPL.PrintLib.Rant rant2 = new IPL.PrintLib.Rant() { Left = 0F, Right = 0F, Top = 0F, Bottom = 0F };

            // Centred format shared by the heading and the page-number line.
            StringFormat sf1_2_3 = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
                HotkeyPrefix = HotkeyPrefix.None,
                Trimming = StringTrimming.Character
            };
            StringFormat sfZadn = new StringFormat();
            sfZadn.Alignment = StringAlignment.Near;
            sfZadn.LineAlignment = StringAlignment.Far;
            sfZadn.HotkeyPrefix = HotkeyPrefix.None;
            sfZadn.Trimming = StringTrimming.Character;
            // Top-left format shared by the body, footer, page and sheet.
            StringFormat sfZ = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Near,
                HotkeyPrefix = HotkeyPrefix.None,
                Trimming = StringTrimming.Character
            };
            // Left-aligned, vertically centred format, used for the info line.
            StringFormat sfZSsp = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center,
                HotkeyPrefix = HotkeyPrefix.None,
                Trimming = StringTrimming.Character
            };

            // 11.25 pt font for the document heading, the square whose Text Init replaces.
            Font fontTytulOficjal = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Font fontbold = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            // 7 pt font for the page-number line, the footer and the sheet.
            Font fontRegular = new Font("Arial", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            // 5.25 pt font for the info line.
            Font fontSmall = new Font("Arial", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));


            // formatowanie artykułu pisma-------------------------------------------------
            IPL.PrintLib.PrintSquare naglowekPS = newPrintSquare("naglowekPS", sf1_2_3, rant2, "Zestawienie MsNot24 za okres od do Dla KN Bla Bla", fontTytulOficjal, 
                SizeType.AutoSize, SizeType.AutoSize, 385F, 40F); 

            // ciało
            IPL.PrintLib.AutoYPS trescAutoYPS = new IPL.PrintLib.AutoYPS("trescAutoYPS");
            // The body is an AutoYPS, and newPrintSquare builds only plain PrintSquare objects, so
            // its properties are set one by one.
            trescAutoYPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.AnyDescending;
            trescAutoYPS.Font = new Font("Arial", 7F);
            trescAutoYPS.FontKolor = Color.Black;
            trescAutoYPS.Frame = rant2;
            trescAutoYPS.FrameColor = Color.Black;
            trescAutoYPS.HeightSizeType = SizeType.AutoSize;
            trescAutoYPS.LineAligment = StringAlignment.Near;
            trescAutoYPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            // 489 high, which with the 25-high footer gives the page height of 514.
            trescAutoYPS.Size = new SizeF(385F, 489F);
            trescAutoYPS.TextAligment = StringAlignment.Near;
            trescAutoYPS.TextFormat = sfZ;
            trescAutoYPS.WidthSizeType = SizeType.AutoSize;

            // Added before any section so it stays at index 0 of the body's children.
            trescAutoYPS.Childrens.Add(naglowekPS);

            // Before 2019: Sections 1 to 3, plus Section 4 for contract drafts from 2017 on.
            if (this.DataDo < new DateTime(2019, 1, 1))
            {

                // dodanie tabeli d1
                addTable(ref trescAutoYPS, "D1", "Dział 1. Akty notarialne (poza aktami poświadczenia dziedziczenia)");

                // dodanie tabeli d2
                if (this.DataDo < new DateTime(2016, 1, 1))
                {
                    // Before 2016 the Section 2 title leaves out European certificates of
                    // succession.
                    addTable(ref trescAutoYPS, "D2", "Dział 2. Akty poświadczenia dziedziczenia");
                }
                else
                {
                    addTable(ref trescAutoYPS, "D2", "Dział 2. Akty poświadczenia dziedziczenia i europejskie poświadczenia spadkowe");
                }

                // dodanie tabeli d3
                addTable(ref trescAutoYPS, "D3", "Dział 3. Inne czynności notarialne");
                // For 2017–2018 a fourth section for contract drafts is added. Before 2017 the
                // layout ends with Section 3.
                if (this.DataDo >= new DateTime(2017, 1, 1))
                {
                    // dodanie tabeli d4
                    addTable(ref trescAutoYPS, "D4", "Dział 4. Projekty aktów notarialnych obejmujących umowy i sporządzone na podstawie wcześniejszego projektu akty notarialne obejmujące umowy");
                }
            }
            else if (this.DataDo < new DateTime(2020, 1, 1))
            {
                // dodanie tabeli d1
                addTable(ref trescAutoYPS, "D1", "Dział 1. Akty notarialne");

                // dodanie tabeli d2
                addTable(ref trescAutoYPS, "D2", "Dział 2. Akty poświadczenia dziedziczenia i europejskie poświadczenia spadkowe (Ustawa z dnia 24 sierpnia 2007 r. o zmianie ustawy - Prawo o notariacie oraz niektórych innych ustaw Dz. U. z 2007 r. Nr 181, poz 1287)");

                // dodanie tabeli d3
                addTable(ref trescAutoYPS, "D3", "Dział 3. Akty powołania i odwołania zarządcy sukcesyjnego (Ustawa z dnia 7 czerwca 2018 r. o zmianie ustawy - Prawo o notariacie)");

                // dodanie tabeli d4
                addTable(ref trescAutoYPS, "D4", "Dział 4. Inne czynności notarialne (poza aktami notarialnymi)");

                // dodanie tabeli d5
                addTable(ref trescAutoYPS, "D5", "Dział 5. Projekty aktów notarialnych obejmujących umowy i sporządzone na podstawie wcześniejszego projektu akty notarialne obejmujące umowy");

                // dodanie tabeli d6
                addTableMin(ref trescAutoYPS, "D6", "Dział 6. Obciążenia administracyjne respondentów");
            }
            else
            {
                // dodanie tabeli d1
                addTable(ref trescAutoYPS, "D1", "Dział 1. Akty notarialne");

                // dodanie tabeli d2
                addTable(ref trescAutoYPS, "D2", "Dział 2. Akty poświadczenia dziedziczenia i europejskie poświadczenia spadkowe (Ustawa z dnia 24 sierpnia 2007 r. o zmianie ustawy - Prawo o notariacie oraz niektórych innych ustaw Dz. U. z 2007 r. Nr 181, poz 1287)");

                // dodanie tabeli d3
                addTable(ref trescAutoYPS, "D3", "Dział 3. Akty powołania i odwołania zarządcy sukcesyjnego (Ustawa z dnia 7 czerwca 2018 r. o zmianie ustawy - Prawo o notariacie)");

                // dodanie tabeli d4
                addTable(ref trescAutoYPS, "D4", "Dział 4. Inne czynności notarialne (poza aktami notarialnymi)");

                // dodanie tabeli d5
                addTable(ref trescAutoYPS, "D5", "Dział 5. Rejestry akcjonariuszy prostych spółek akcyjnych (Ustawa z dnia 19 lipca 2019 r. o zmianie ustawy – Kodeks spółek handlowych oraz niektórych innych ustaw - Dz.U.z 2019 r.poz. 1655)");

                // dodanie tabeli d6
                addTable(ref trescAutoYPS, "D6", "Dział 6. Projekty aktów notarialnych obejmujących umowy i sporządzone na podstawie wcześniejszego projektu akty notarialne obejmujące umowy");

                // dodanie tabeli unia
                addTable(ref trescAutoYPS, "D7", "Dział 7. Czynności związane z przedkładaniem niektórych dokumentów urzędowych w państwach członkowskich Unii Europejskiej");

                // dodanie tabeli d8
                addTableMin(ref trescAutoYPS, "D8", "Dział 8. Obciążenia administracyjne respondentów");
            }

            // dodatkowe informacje-----------------------------------------------
            // stopka
            IPL.PrintLib.PrintSquare strPS = newPrintSquare("strPS", sf1_2_3, rant2, "Str. <VarPageNumber>",
                fontRegular, SizeType.AutoSize, SizeType.AutoSize, 385F, 12.5F);
            // Pinned to the bottom of the footer and not placed by the automatic vertical flow.
            strPS.PrintPosition = IPL.PrintLib.PrintingPositionType.BottomCenter;

            // This template leaves the program version off the footer text.
            IPL.PrintLib.PrintSquare infoPS = newPrintSquare("infoPS", sfZSsp, rant2, "vendor.example PrintLib v. 0.3 Notaris v. ",
                fontSmall, SizeType.AutoSize, SizeType.AutoSize, 385F, 12.5F);
            // Both footer lines are placed BottomCenter, and the info line's text is left-aligned
            // within its square.
            infoPS.PrintPosition = IPL.PrintLib.PrintingPositionType.BottomCenter;
            infoPS.TextAligment = StringAlignment.Near;

            // The footer keeps an Absolute height of 25, enough for the two 12.5-high lines.
            IPL.PrintLib.PrintSquare stopkaPS = newPrintSquare("stopkaPS", sfZ, rant2, "",fontRegular, 
                SizeType.Absolute, SizeType.AutoSize, 385F, 25F);
            stopkaPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.AnyDescending;
            stopkaPS.Childrens.AddRange(new IPL.PrintLib.PrintSquare[] {
                    strPS, infoPS
                });
            // These two settings replace newPrintSquare's centred defaults for the footer
            // container.
            stopkaPS.LineAligment = StringAlignment.Near;
            stopkaPS.TextAligment = StringAlignment.Near;

            // strona
            IPL.PrintLib.OnePagePS OnePagePS = new IPL.PrintLib.OnePagePS("OnePagePS", new IPL.PrintLib.PrintSquare[] { trescAutoYPS, stopkaPS });
            OnePagePS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.AnyDescending;
            OnePagePS.Font = new Font("Arial", 7F);
            OnePagePS.FontKolor = Color.Black;
            OnePagePS.Frame = rant2;
            OnePagePS.FrameColor = Color.Black;
            OnePagePS.HeightSizeType = SizeType.AutoSize;
            OnePagePS.LineAligment = StringAlignment.Near;
            // Same page margins as in InitializePrintSquareMsNot: 50 at the sides and 40 at the
            // top and bottom, in hundredths of an inch.
            OnePagePS.PageMargins = new Margins(50, 50, 40, 40);
            OnePagePS.PrintPosition = IPL.PrintLib.PrintingPositionType.Undefined;
            // 514 = 489 for the body + 25 for the footer.
            OnePagePS.Size = new SizeF(385F, 514F);
            OnePagePS.TextAligment = StringAlignment.Near;
            OnePagePS.TextFormat = sfZ;
            OnePagePS.WidthSizeType = SizeType.AutoSize;

            // kartka
            IPL.PrintLib.PrintSquare PrintSquare = newPrintSquare("PrintSquare", sfZ, rant2, "",fontRegular, 
                SizeType.Absolute, SizeType.Absolute, 485F, 594F);


            // The page is the sheet's only child, so Childrens[0] of the returned sheet is that
            // page.
            PrintSquare.Childrens.AddRange(new IPL.PrintLib.PrintSquare[] {

                OnePagePS
                });

            // Init keeps only Childrens[0], the page, and assigns it to Szablon. The sheet's 485
            // by 594 size is the page plus its margins.
            return PrintSquare;
        }

        /// <summary>
        /// Counts the acts per category in one section for the date range, both ends inclusive.
        /// Rows carry nazwa, numer and liczba. When bForAll is false, a person filter is added only
        /// for each id other than 0.
        /// </summary>
        public static DataTable GetMsNot(DateTime start, DateTime end, long idUslugodawcy, long idZastepcy, long idReferenta, bool bForAll,string dzial)
        {
            // Everything that can fail, from the category-number lookup to running the query, runs
            // inside this try.
            try
            {
                // Results are ordered by rodzaj.numer, the same key Init sorts on later.
                string sort2 = "numer";

                // numer działu dopuszczony wyłącznie jako liczba
                int dzialNumer;
                // Only an integer section number goes into the query. Anything else becomes an
                // empty prefix, which matches two-character numbers only.
                string dzialTekst = int.TryParse(dzial, out dzialNumer) ? dzialNumer.ToString() : "";

                // pojedyncze dni w miesiacu
                string sql = "";
                // A category inactive on the date of its act gets " (nieaktualna)" added to its
                // name. Because the query groups by category, one row is returned per category.
                sql = "SELECT " +
                      "IF(czynnosc.data >= rodzaj.aktywna_od AND czynnosc.data <= rodzaj.aktywna_do,nazwa,CONCAT(nazwa,' (nieaktualna)'))" +
                      " AS nazwa, " +
                      "numer, " +
                      "COUNT(rodzaj.id_rodzaju) AS liczba " +
                      "FROM rodzaj " +
                      "INNER JOIN powiazanie_czynnosc_rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju " +
                      "INNER JOIN czynnosc ON powiazanie_czynnosc_rodzaj.id_czynnosci=czynnosc.id_czynnosci WHERE " +
                      "czynnosc.data>='" + Convertions.DateRToM(start) + "' " +
                      "AND czynnosc.data<='" + Convertions.DateRToM(end) + "' " +
                      "AND rodzaj.status='1' " +
                      "AND rodzaj.numer != 101 " +
                      "AND rodzaj.numer LIKE('"+dzialTekst+"__')";
                // When bForAll is true, none of the three person filters is added and acts of all
                // persons are counted.
                if (!bForAll)
                    if (idUslugodawcy != 0) sql += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                // The filters are joined with AND. With a notary id of 5, a deputy id of 0 and a
                // clerk id of 7, an act counts only if it has both 5 and 7. The 0 adds no
                // condition.
                if (!bForAll)
                    if (idZastepcy != 0) sql += "AND id_zast_not='" + idZastepcy.ToString() + "' ";
                if (!bForAll)
                    if (idReferenta != 0) sql += "AND id_ref_czy='" + idReferenta.ToString() + "' ";
                // Only acts in the DZISIEJSZY or ARCHIWUM status are counted.
                sql += "AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') " +
                "AND (czy_nadrzedny=1 OR (czy_nadrzedny=0 AND rodzaj.numer IN(";

                // Acts with czy_nadrzedny 0 are counted only when their category is in the
                // Praktyka list for the start date. Its numbers are joined with commas into the IN
                // list, for example "105,203".
                sql += String.Join<int>(",", FENLETEC.Classes.XPO.Database.XPRodzaj.Numery(FENLETEC.Classes.XPO.Database.RodzajNumType.Praktyka, start)) + "))) ";

                // One row per category, in number order.
                sql += "GROUP BY rodzaj.id_rodzaju " +
                "ORDER BY rodzaj." + sort2;
                
                // SExQueryDT runs the finished SQL text and returns its result as a DataTable,
                // with one row per category.
                return FENLETEC.DB.BD.SExQueryDT(sql);
            }
            catch (Exception exc)
            {
                // The exception is passed on to the caller. Init does not catch it, so a failed
                // query stops the whole printout.
                throw exc;
            }
        }
    }
}
