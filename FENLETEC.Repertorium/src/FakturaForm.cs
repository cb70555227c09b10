/*
 * Fills an invoice form with service lines and fee totals taken from notarial repertory
 * activities, which the user picks by repertory number. The typed list of numbers and ranges is
 * turned into activity ids, and the fees of those activities are summed. Each activity, or all of
 * them together, becomes a UslugaWPlatnosci in listaUslug, with copies (wypisy) either kept as
 * their own lines or grouped under the activity they come from. init does this with hand-built SQL
 * over the czynnosc, oplata and powiazanie_czynnosc_wypis tables, while init2 does it through
 * ListaCzynnosciRepertorium and the Oplaty sums of each activity. Both start with clearOplaty,
 * because the form-level fee totals are only ever added to, and both end by calling
 * LoadCzynnosciFaktury, copying six totals into faktura and calling
 * LoadDodatkoweOplatyFromFaktura.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FENLETEC.PrinterConf;
using FENLETEC.Forms.Pdf;
using FENLETEC.Classes.GUI;
using FENLETEC.Classes.BasicData;
using FENLETEC.Klasy;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.TextTools;
using System.Collections.Generic;

namespace FENLETEC.Repertorium {
    public partial class FakturaForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up the invoice number for the given invoice id; the integer is written straight
        /// into the LIKE pattern, and the text from DB.BD.SExQueryS is returned unchanged.
        /// </summary>
        private string getNumerFaktury(int id_faktury) {
            return DB.BD.SExQueryS("SELECT numer_faktury FROM faktura WHERE id_faktury LIKE '" + id_faktury.ToString() + "'");
        }

        /// <summary>
        /// Resets the three summary text boxes and every accumulator that init and init2 add to
        /// with +=. Without it, a second load would add its fees on top of the previous selection's
        /// totals, so it must run before any accumulation starts.
        /// </summary>
        private void clearOplaty() {
            r_netto.Text = "";
            r_brutto.Text = "";
            r_podatek.Text = "";
            rBrutto = 0; rNetto = 0; rPodatek = 0;
            s_razem = 0; s_taksa = 0; s_vat = 0;
            o_sadowa = 0; o_skarbowa = 0; o_za_ksiege = 0;
            o_za_wpisRS = 0;
            podatek_cywilnoprawny = 0; podatek_od_darowizny = 0;
        }

        //zwraca numery repertorium które są wypisami z czynności o numerze <s>
        private string getWypisy(string s) {
            // Base query; an OR-joined condition for each linked copy id is appended below, and
            // the query is only run once at least one condition was added.
            string query = "SELECT numer_repertorium FROM czynnosc WHERE ";
            string dodaj = s;
            bool first = true;
            // Only the first row is used later, i.e. the lowest id_czynnosci carrying repertory
            // number s; a null s is searched as an empty string.
            DataTable dt = FENLETEC.DB.BD.SExQueryDT("SELECT id_czynnosci from czynnosc WHERE numer_repertorium LIKE '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(s ?? "") + "' ORDER BY id_czynnosci");
            if (dt.Rows.Count > 0) {
                // Ids of the copies linked to that activity, in id order.
                DataTable dt2 = FENLETEC.DB.BD.SExQueryDT("SELECT id_wypisu FROM powiazanie_czynnosc_wypis WHERE id_czynnosci LIKE '" + dt.Rows[0][0].ToString() + "' ORDER BY id_wypisu");
                for (int i = 0; i < dt2.Rows.Count; i++) {
                    // first keeps the leading OR off the first condition, so the WHERE clause
                    // stays valid.
                    if (first) {
                        query += " id_czynnosci LIKE '" + dt2.Rows[i][0].ToString() + "'";
                        first = false;
                    }
                    else
                        query += " OR id_czynnosci LIKE '" + dt2.Rows[i][0].ToString() + "'";
                }
                // first still being true means the activity has no linked copies, so the query
                // with an empty WHERE is never sent.
                if (!first) {
                    DataTable dt3 = FENLETEC.DB.BD.SExQueryDT(query + " ORDER BY id_czynnosci");
                    for (int i = 0; i < dt3.Rows.Count; i++) {
                        // Example: s = "15" with copies whose repertory numbers are 16 and 17
                        // gives "15, 16, 17"; with no match or no copies, s comes back unchanged.
                        dodaj += ", " + dt3.Rows[i][0].ToString();
                    }
                }
            }
            return dodaj;
        }

        #region OBSŁUGA_REPERTORIUM OBSOLETE!!!!!!!!!!
        //załadowanie funkcji..
        public void init(string numery)
        {
            #region PRZYGOTOWANIE_DANYCH
            // The fee fields are only added to below, so they are zeroed first.
            clearOplaty();
            ArrayList arrAs = new ArrayList();
            ArrayList arrWypisy = new ArrayList();
            // Selected ids that appear as a copy (id_wypisu) of some activity; its WHERE is
            // completed in the loop below.
            string query2 = "SELECT id_wypisu AS id_czynnosci FROM powiazanie_czynnosc_wypis WHERE";
            // Selected activities that are not a copy of anything: the LEFT JOIN leaves
            // p.id_wypisu NULL exactly when no link names the activity as a copy.
            string queryGlowne = "SELECT DISTINCT c.id_czynnosci FROM czynnosc AS c LEFT JOIN powiazanie_czynnosc_wypis AS p ON c.id_czynnosci=p.id_wypisu WHERE p.id_wypisu IS NULL";
            // Per-activity fee sums for the plain listing; the id conditions and GROUP BY are
            // appended after the loop.
            string query = 
            "SELECT czynnosc.id_czynnosci, czynnosc.numer_repertorium, czynnosc.tytul, Czynnosc.data, " +
            "sum(oplata.oplata_sadowa), sum(oplata.podatek_od_spadkow_i_darowizn), sum(oplata.podatek_od_czynnosci_cywilnoprawnych), " +
            "sum(oplata.wynagrodzenie_notariusza), sum(oplata.podatek_vat), id_stawki, procent_podatku " +
            "FROM czynnosc, oplata WHERE czynnosc.id_czynnosci = oplata.id_czynnosci AND ";

            // Distinct dates of the selected activities, which end up in dataSet2.
            string query_fv = "SELECT DISTINCT data FROM czynnosc WHERE ";

            // Spaces and line breaks are dropped, so input typed over several lines or with spaces
            // around dashes and commas parses as one list.
            numery = numery.Replace(" ", "");
            numery = numery.Replace("\n", "");
            
            // listaNumerow is a form field; the copy-group lines further down also index into it.
            listaNumerow = getIdCzynnosciFromZakresy(numery);

            int w = 0;
            string query5 = "";
            // Nothing resolved: stale rows in ds are cleared if it has a table, the user is told,
            // and nothing is loaded beyond the reset done above.
            if (listaNumerow.Count <= 0) {
                if (ds.Tables.Count != 0)
                    ds.Tables[0].Rows.Clear();
                MessageBox.Show("Nie znaleziono ani jednej czynności o podanym numerze repertorium.");
                return;
            }

            // Every id is added to five condition strings at once; w switches from the bare first
            // condition to OR-joined ones. query5 has no keyword of its own, so it can be dropped
            // into other queries inside parentheses.
            foreach (string s in listaNumerow) {
                if (w == 0) {
                    query += "( czynnosc.id_czynnosci LIKE '" + s + "'";
                    query_fv += " id_czynnosci LIKE '" + s + "'";
                    query2 += " id_wypisu LIKE '" + s + "'";
                    query5 += " id_wypisu LIKE '" + s + "'";
                    queryGlowne += " AND (c.id_czynnosci LIKE '" + s + "'";
                }
                else {
                    query += " OR czynnosc.id_czynnosci LIKE '" + s + "'";
                    query_fv += " OR id_czynnosci LIKE '" + s + "'";
                    query2 += " OR id_wypisu LIKE '" + s + "'";
                    query5 += " OR id_wypisu LIKE '" + s + "'";
                    queryGlowne += " OR c.id_czynnosci LIKE '" + s + "'";
                }
                w = 1;
            }
            query += ") GROUP BY czynnosc.id_czynnosci";
            queryGlowne += ")";

            //wypisy z czynności i ich <czynności źródłowe>
            
            DataSet ds2 = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(query2);
            string query3 = "SELECT DISTINCT id_czynnosci from powiazanie_czynnosc_wypis WHERE ";
            // When some selected activities are copies, their source activities are found. For
            // each source, the selected copies it owns are fetched as a separate DataSet, so arrAs
            // ends up with one group per source.
            if (ds2.Tables[0].Rows.Count > 0) {
                w = 0;
                foreach (DataRow row2 in ds2.Tables[0].Rows) {
                    if (w == 0)
                        query3 += " id_wypisu LIKE '" + row2[0] + "'";
                    else
                        query3 += " OR id_wypisu LIKE '" + row2[0] + "'";
                    w = 1;
                }
                DataSet ds3 = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(query3);
                foreach (DataRow row3 in ds3.Tables[0].Rows) {
                    // query5 keeps each group limited to copies that were actually selected, even
                    // if the source has more.
                    string q = "SELECT id_wypisu FROM powiazanie_czynnosc_wypis WHERE id_czynnosci LIKE '" + row3[0] + "' AND (" + query5 + ") GROUP BY id_wypisu";
                    arrAs.Add(FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(q));
                }
            }

            DataSet ds_glowne = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(queryGlowne); //wszystkie czynności głowne

            //czy mają być osobne wypisy na fv
            if (!gWypisy.Checked && !stop) {
                // Without grouping, every selected activity, copies included, becomes a row of
                // dataSet1.
                dataSet1.Tables.Clear();
                dataSet1.Clear();
                dataSet1 = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(query);
                dataSet2.Tables.Clear();
                dataSet2.Clear();
                dataSet2 = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(query_fv);
            }
            else if(!stop) {
                // Column list for main activities in grouped mode; it carries one more sum
                // (oplata_za_wpis_rs) than query, which shifts the positions of the later columns.
                string queryd =
             "SELECT czynnosc.id_czynnosci, czynnosc.numer_repertorium, czynnosc.tytul, czynnosc.data, " +
             "sum(oplata.oplata_sadowa) , sum(oplata.podatek_od_spadkow_i_darowizn), sum(oplata_za_wpis_rs), sum(oplata.podatek_od_czynnosci_cywilnoprawnych), " +
             "sum(oplata.wynagrodzenie_notariusza), sum(oplata.podatek_vat), id_stawki, procent_podatku " +
             "FROM czynnosc, oplata WHERE czynnosc.id_czynnosci = oplata.id_czynnosci AND ";
                // Fee sums over oplata; the copy ids of each group are appended as conditions.
                string queryd2 =
             "SELECT sum(oplata_sadowa), sum(oplata_skarbowa), sum(podatek_od_spadkow_i_darowizn), sum(podatek_od_czynnosci_cywilnoprawnych), " +
             "sum(oplata_za_druk_ksiegi_wieczystej), sum(oplata_za_wpis_rs), sum(wynagrodzenie_notariusza) , sum(podatek_vat) FROM Oplata WHERE ";
                string queryd3 = "SELECT numer_repertorium FROM czynnosc WHERE ";
                string queryd4 = "SELECT id_czynnosci FROM powiazanie_czynnosc_wypis WHERE ";

                // One WypisGroup per source activity in arrAs; the *Temp copies keep the base
                // strings intact for the next group.
                for (int i = 0; i < arrAs.Count; i++) {
                    DataSet data = (DataSet)arrAs[i];
                    string queryd2Temp = queryd2;
                    string queryd3Temp = queryd3;
                    string queryd4Temp = queryd4;
                    w = 0;
                    if (data.Tables.Count != 0) {
                        foreach (DataRow row in data.Tables[0].Rows) {
                            if (w == 0) {
                                queryd3Temp += " id_czynnosci LIKE '" + row[0] + "'";
                                queryd2Temp += " id_czynnosci LIKE '" + row[0] + "' ";
                                // Only the first copy's condition goes into queryd4Temp, which is
                                // enough to find the group's source activity.
                                queryd4Temp += " id_wypisu LIKE '" + row[0] + "'";
                                w = 1;
                            }
                            else {
                                queryd3Temp += " OR id_czynnosci LIKE '" + row[0] + "'";
                                queryd2Temp += " OR id_czynnosci LIKE '" + row[0] + "' ";
                            }
                        }
                        queryd3Temp += " ORDER BY id_czynnosci";
                        queryd2Temp += " GROUP BY id_czynnosci ORDER BY id_czynnosci";
              
                        // dtd3 lists the copies' repertory numbers in id order, so its first and
                        // last rows give the range shown in the title; dr3 holds the source
                        // activity's repertory number.
                        DataRow dr = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(queryd2Temp).Tables[0].Rows[0];
                        DataTable dtd3 = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(queryd3Temp).Tables[0];
                        DataRow dr2 = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(queryd4Temp).Tables[0].Rows[0];
                        DataRow dr3 = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(" SELECT numer_repertorium FROM czynnosc WHERE id_czynnosci LIKE '" + dr2[0] + "'").Tables[0].Rows[0];
                        DataRow row1 = dtd3.Rows[0];
                        DataRow row2 = dtd3.Rows[dtd3.Rows.Count - 1];
                        // Example: 3 copies of Rep. A 100, numbered 101 to 103, give quantity "3"
                        // and title "Wypisy czynności Rep. A Nr. 100 Numery Rep. A 101 - 103"; the
                        // eight remaining arguments are the sums from dr in their column order.
                        arrWypisy.Add(new WypisGroup(data.Tables[0].Rows.Count.ToString(),
                            "Wypisy czynności Rep. A Nr. " + dr3[0].ToString() + " Numery Rep. A " + row1[0].ToString() + " - " + row2[0].ToString(),
                            dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString(), dr[7].ToString()));
                    }
                }
   
                // Rebuilds the fee query for main activities only, so that copies do not also get
                // lines of their own.
                int qw = 0;
                foreach (DataRow row in ds_glowne.Tables[0].Rows) {
                    if (qw == 0) {
                        queryd += "(Czynnosc.id_czynnosci LIKE '" + row[0] + "'";
                        qw = 1;
                    }
                    else {
                        queryd += " OR Czynnosc.id_czynnosci LIKE '" + row[0] + "'";
                    }
                }
                // With no main activities, the placeholder condition keeps the SQL well-formed.
                if (qw == 0) 
                    queryd += "(Czynnosc.id_czynnosci='0'";
                queryd += ") GROUP BY Czynnosc.id_czynnosci";
                dataSet1.Tables.Clear();
                dataSet1.Clear();
                dataSet1 = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(queryd);
                dataSet2.Tables.Clear();
                dataSet2.Clear();
                dataSet2 = FENLETEC.Classes.DataBase.DataBaseEx.QueryDs(query_fv);
                
            }      
            #endregion PRZYGOTOWANIE_DANYCH

            #region PRZYGOTOWANIE_REPERTORIUM
            // Rows of dataSet1 become invoice lines; k counts the lines added and drives the
            // listaNumerow index used for copy groups.
            DataTable tab = dataSet1.Tables[0];
            int k = 1;

            // listaUslug is replaced rather than cleared, so each call starts an empty list; lp
            // numbers the lines from 1.
            listaUslug = new FENLETEC.Classes.BasicData.ListaUslugWPlatnosci();
            int lp = 1;
            // Single-line mode: all rows go into one UslugaWPlatnosci. The rate fields are
            // overwritten per row, so the last row's rate is the one kept.
            if (checkBox1.Checked) {
                UslugaWPlatnosci usl = new UslugaWPlatnosci();

                foreach (DataRow row in tab.Rows) {
                    double netto = FENLETEC.Classes.Convertions.DoubleMToR(row[9].ToString());
                    double podatek = FENLETEC.Classes.Convertions.DoubleMToR(row[10].ToString());
                    o_sadowa += FENLETEC.Classes.Convertions.DoubleMToR(row[4].ToString());
                    o_skarbowa += FENLETEC.Classes.Convertions.DoubleMToR(row[5].ToString());
                    podatek_od_darowizny += FENLETEC.Classes.Convertions.DoubleMToR(row[7].ToString());
                    podatek_cywilnoprawny += FENLETEC.Classes.Convertions.DoubleMToR(row[8].ToString());
                    o_za_ksiege += FENLETEC.Classes.Convertions.DoubleMToR(row[9].ToString());
                    o_za_wpisRS += FENLETEC.Classes.Convertions.DoubleMToR(row[6].ToString());
                    rNetto += netto;
                    rPodatek += podatek;
                    rBrutto += podatek + netto;
                    usl.IdStawki = Convert.ToInt32(row["id_stawki"].ToString());
                    usl.ProcentPodatku = FENLETEC.Classes.Convertions.DoubleMToR(row["procent_podatku"].ToString());
                }
                // The single line is tied to the first resolved id; listaNumerow was checked as
                // non-empty before this point.
                usl.idCzynnosci = Convert.ToInt64(listaNumerow[0]);

                // The title reuses the text of the czynnosci control rather than the parsed
                // numbers.
                string txt = "Oplata za czynności nr. " + czynnosci.Text;
                usl.Tytulem = txt;
                usl.Ilosc = 1;
                usl.Netto = rNetto;
                usl.Lp = lp;
                lp++;

                listaUslug.Add(usl);
            } else {
                // One line per row, with net and VAT taken from the row's sums.
                foreach (DataRow row in tab.Rows) {
                    UslugaWPlatnosci usl = new UslugaWPlatnosci();
                    usl.idCzynnosci = Convert.ToInt64(row["id_czynnosci"]);
                    usl.idStawki = Convert.ToInt32(row["id_stawki"].ToString());
                    usl.ProcentPodatku = FENLETEC.Classes.Convertions.DoubleMToR(row[13].ToString());

                    //dane o wysokości oplat z czynności
                    double netto = FENLETEC.Classes.Convertions.DoubleMToR(row[10].ToString());
                    double podatek = FENLETEC.Classes.Convertions.DoubleMToR(row[11].ToString());
                    o_sadowa += FENLETEC.Classes.Convertions.DoubleMToR(row[4].ToString());
                    o_skarbowa += FENLETEC.Classes.Convertions.DoubleMToR(row[5].ToString());
                    podatek_od_darowizny += FENLETEC.Classes.Convertions.DoubleMToR(row[7].ToString());
                    podatek_cywilnoprawny += FENLETEC.Classes.Convertions.DoubleMToR(row[8].ToString());
                    o_za_ksiege += FENLETEC.Classes.Convertions.DoubleMToR(row[9].ToString());
                    o_za_wpisRS += FENLETEC.Classes.Convertions.DoubleMToR(row[6].ToString());
                    // The title passed through StringUtils.RemDoubled is written back into the
                    // DataRow, so dataSet1 changes as well.
                    row[2] = StringUtils.RemDoubled(row[2].ToString(), ' ');
                    Font fnt = new Font("Arial", 3, GraphicsUnit.Millimeter);
                    // With extended_titles the bare title is used; otherwise it is prefixed, e.g.
                    // "Za Rep. A nr 120 - Umowa".
                    if (fakturaPrint.extended_titles)
                        usl.Tytulem = row[2].ToString();
                    else {
                        string fullTitle = "Za Rep. A nr " + row[1].ToString() + " - " + row[2].ToString();
                        usl.Tytulem = fullTitle;
                    }
                    usl.Ilosc = 1;
                    usl.CenaJednostkowa = netto;
                    usl.Netto = netto;
                    usl.KwotaVat = podatek;
                    usl.Lp = lp;
                    lp++;

                    listaUslug.Add(usl);
                    k++;

                }

                //dodanie wypisy jako osobne wiersze
                for (int i = 0; i < arrWypisy.Count; i++) {
                    UslugaWPlatnosci usl = new UslugaWPlatnosci();
                    usl.idCzynnosci = Convert.ToInt64(listaNumerow[k - 1]);
                   
                    WypisGroup wypisgroup = (WypisGroup)arrWypisy[i];
                    double netto = FENLETEC.Classes.Convertions.DoubleMToR(wypisgroup.Wynagrodzenie_notariusza);
                    double podatek = FENLETEC.Classes.Convertions.DoubleMToR(wypisgroup.Podatek_vat);
                    s_razem += podatek + netto;
                    k++;
                    usl.Tytulem = wypisgroup.Tytul;
                    usl.Ilosc = Convert.ToDouble(wypisgroup.Ilosc);
                    usl.Netto = netto;
                    // The rate falls back to 22 unless both amounts are positive; e.g. net 100 and
                    // VAT 23 give round(23 / 100 * 100) = 23.
                    double ptop = 22;
                    if (podatek > 0 && netto > 0)
                        ptop = Math.Round(podatek / netto * 100);
                    usl.ProcentPodatku = ptop;
                    usl.Lp = lp;
                    lp++;
                    listaUslug.Add(usl);

                    // Only the court fee, the inheritance/gift tax and the civil-law tax of a
                    // group are added to the totals here.
                    o_sadowa +=    FENLETEC.Classes.Convertions.DoubleMToR(wypisgroup.Oplata_sadowa);
                    podatek_od_darowizny += FENLETEC.Classes.Convertions.DoubleMToR(wypisgroup.Podatek_od_spadkow_i_darowizn);
                    podatek_cywilnoprawny += FENLETEC.Classes.Convertions.DoubleMToR(wypisgroup.Podatek_od_czynnosci_cywilnoprawnych);
                }
            }
            #endregion PRZYGOTOWANIE_REPERTORIUM
            #region NADANIE_DANYCH_FV
            // Lines are loaded first, then the six totals are copied to faktura, and
            // LoadDodatkoweOplatyFromFaktura runs only after all of them are set.
            LoadCzynnosciFaktury();
            faktura.OplataSadowa = o_sadowa;
            faktura.OplataSkarbowa = o_skarbowa;
            faktura.OplataPcc = podatek_cywilnoprawny;
            faktura.OplataSd = podatek_od_darowizny;
            faktura.OplataZaKsiege = o_za_ksiege;
            faktura.OplataZaWpisRS = o_za_wpisRS;
            LoadDodatkoweOplatyFromFaktura();
            #endregion NADANIE_DANYCH_FV
        }
        #endregion OBSŁUGA_REPERTORIUM

        //załadowanie funkcji..
        public void init2(string numery) {
            #region PRZYGOTOWANIE_DANYCH
            // Totals are zeroed before the activities' fees are summed into them.
            clearOplaty();
            // Tax rates are read once here and looked up by id with Find in single-line mode.
            PodatekStawkiDBLista slist = new PodatekStawkiDBLista();
            slist.Read(0, 100, false);
            int k = 1;
            listaUslug = new FENLETEC.Classes.BasicData.ListaUslugWPlatnosci();
            int lp = 1;

            // Activities for the given repertory numbers; in grouped mode the list is trimmed
            // below.
            var CzynnoscRepertoriumZWypisami = ListaCzynnosciRepertorium.CreatyByNrRep(numery);
            // Clients of every loaded activity are gathered for the payer button; a client who
            // appears on several activities is added once per activity.
            klienciZCzyDoFvat.Clear();
            foreach (CzynnoscRepertorium cr in CzynnoscRepertoriumZWypisami) {
                foreach (var kl in cr.Klienci) {
                    klienciZCzyDoFvat.Add(kl); //dodanie klientów czynności rep
                }
            }
            // The button is enabled only when there is at least one client to take.
            if (klienciZCzyDoFvat.Count > 0)
                addPlatnikFromCzyBT.Enabled = true;
            else
                addPlatnikFromCzyBT.Enabled = false;

            if (!checkBox1.Checked)  //sprawdzenie czy wybrano opcję: Zawrzyj wszystkie czynności w jednej pozycji na FV
            {
                if (gWypisy.Checked) //sprawdzenie czy wybrano opcję: Dodaj pozycje  na FV dla czynności rep z wypisami
                {
                    // The first pass loads each activity's copies and collects their ids. The
                    // second pass removes from the top-level list every activity that is a copy,
                    // so it is billed only inside its source's group line.
                    List<long> idWypisow = new List<long>();
                    for (int i = 0; i < CzynnoscRepertoriumZWypisami.Count; i++) {
                        var crw = (CzynnoscRepertoriumZWypisami)CzynnoscRepertoriumZWypisami[i];
                        // InitWypisy fills Wypisy, which the line-building loop below reads under
                        // the same checkbox conditions.
                        crw.InitWypisy();
                        foreach (CzynnoscRepertorium or in crw.Wypisy) {
                            idWypisow.Add(or.Dane.IdCzynnosci);
                        }
                    }
                    foreach (var id in idWypisow) {
                        for (int i = 0; i < CzynnoscRepertoriumZWypisami.Count; i++) {
                            if (CzynnoscRepertoriumZWypisami[i].Dane.IdCzynnosci == id) {
                                CzynnoscRepertoriumZWypisami.RemoveAt(i);
                                // Stepping i back after RemoveAt re-examines the element that
                                // moved into slot i.
                                i--;
                            }
                        }
                    }
                }
            }
            //OPLATY
            if (checkBox1.Checked) //sprawdzenie czy wybrano opcję: Zawrzyj wszystkie czynności w jednej pozycji na FV
            {
                if (CzynnoscRepertoriumZWypisami.Count > 0) //dodaję jakieś pozycje, jeżeli nie jest puste
                {
                    // The rate comes from the first fee of the first activity; with no fees, the
                    // configured default rate id is used, with its percentage and short name taken
                    // from slist.
                    UslugaWPlatnosci usl = new UslugaWPlatnosci();
                    if (CzynnoscRepertoriumZWypisami[0].Oplaty.Count > 0) {
                        usl.idStawki = CzynnoscRepertoriumZWypisami[0].Oplaty[0].IdStawki;
                        usl.ProcentPodatku = CzynnoscRepertoriumZWypisami[0].Oplaty[0].ProcentPodatku;
                        usl.StawkaNazwaSkr = slist.Find(usl.idStawki).NazwaSkrocona;
                    }
                    else {
                        usl.idStawki = RepertoriumConfiguration2.Repertorium.Faktura.IdStawkiPodatkuVat;
                        usl.ProcentPodatku = slist.Find(usl.idStawki).Stawka;
                        usl.StawkaNazwaSkr = slist.Find(usl.idStawki).NazwaSkrocona;
                    }
                    // Net and VAT of all activities are summed into the one line, and every fee
                    // kind is added to the form totals.
                    double sumWynNot = 0, sumPodVat = 0;
                    foreach (CzynnoscRepertoriumZWypisami cr in CzynnoscRepertoriumZWypisami) {
                        sumWynNot += cr.Oplaty.SumWynagrodzenieNotariusza();
                        sumPodVat += cr.Oplaty.SumPodatekVAT();
                        o_sadowa += cr.Oplaty.SumOplataSadowa();
                        o_skarbowa += cr.Oplaty.SumOplataSkarbowa();
                        podatek_od_darowizny += cr.Oplaty.SumPodatekOdSpadkowIDarowizn();
                        podatek_cywilnoprawny += cr.Oplaty.SumPodatekOdCzynnosciCywilnoprawnych();
                        o_za_ksiege += cr.Oplaty.SumOplataZaDrukKsiegiWieczystej();
                        o_za_wpisRS += cr.Oplaty.SumOplataZaWpisRejestruSpadkowego();
                    }
                    Font fnt = new Font("Arial", 3, GraphicsUnit.Millimeter);
                    usl.Ilosc = 1;
                    usl.CenaJednostkowa = sumWynNot;
                    usl.Netto = sumWynNot;
                    usl.KwotaVat = sumPodVat;
                    usl.Lp = 1;
                    // The title carries numery exactly as typed.
                    usl.Tytulem = "Za Rep. A nr " + numery;
                    listaUslug.Add(usl);
                }
            }
            else {
                foreach (CzynnoscRepertoriumZWypisami cr in CzynnoscRepertoriumZWypisami) //pozycje czynności repertorialnych
                {
                    UslugaWPlatnosci usl = new UslugaWPlatnosci();
                    usl.idCzynnosci = cr.Dane.IdCzynnosci;
                    //dane o wysokości oplat z czynności
                    if (cr.Oplaty.Count > 0) {
                        usl.idStawki = cr.Oplaty[0].IdStawki;
                        usl.ProcentPodatku = cr.Oplaty[0].ProcentPodatku;
                        PodatekStawkiDaneDB slistE = new PodatekStawkiDaneDB();
                        slistE.Read(usl.idStawki);
                        usl.StawkaNazwaSkr = slistE.Dane.NazwaSkrocona;
                    }
                    else {
                        usl.idStawki = RepertoriumConfiguration2.Repertorium.Faktura.IdStawkiPodatkuVat;
                        usl.ProcentPodatku = 23;
                        PodatekStawkiDaneDB slistE = new PodatekStawkiDaneDB();
                        slistE.Read(usl.idStawki);
                        usl.StawkaNazwaSkr = slistE.Dane.NazwaSkrocona;
                    }
                    // Net and VAT go to this line; the other six fee kinds go to the form totals.
                    double netto = cr.Oplaty.SumWynagrodzenieNotariusza();
                    double podatek = cr.Oplaty.SumPodatekVAT();
                    o_sadowa += cr.Oplaty.SumOplataSadowa();
                    o_skarbowa += cr.Oplaty.SumOplataSkarbowa();
                    podatek_od_darowizny += cr.Oplaty.SumPodatekOdSpadkowIDarowizn();
                    podatek_cywilnoprawny += cr.Oplaty.SumPodatekOdCzynnosciCywilnoprawnych();
                    o_za_ksiege += cr.Oplaty.SumOplataZaDrukKsiegiWieczystej();
                    o_za_wpisRS += cr.Oplaty.SumOplataZaWpisRejestruSpadkowego();
                    string tyt = StringUtils.RemDoubled(cr.Dane.Tytul, ' ');
                    Font fnt = new Font("Arial", 3, GraphicsUnit.Millimeter);
                    // Without extended titles the result is e.g. "Za Rep. A nr 120 - Umowa"; with
                    // the date option, " z " plus the date as yyyy-MM-dd is inserted before the
                    // dash.
                    if (fakturaPrint.extended_titles)
                        usl.Tytulem = tyt;
                    else {
                        string fullTitle = "Za Rep. A nr " + cr.Dane.NumerRepertorium.ToString();
                        if (RepertoriumConfiguration2.Repertorium.Faktura.DataCzynnosciWPozycji)
                            fullTitle += " z " + cr.Dane.Data.ToString("yyyy-MM-dd");
                        fullTitle += " - " + tyt;
                        usl.Tytulem = fullTitle;
                    }
                    usl.Ilosc = 1;
                    usl.CenaJednostkowa = netto;
                    usl.Netto = netto;
                    usl.KwotaVat = podatek;
                    usl.Lp = lp;
                    lp++;

                    listaUslug.Add(usl);
                    k++;
                    //JEŻELI warunek: Dodaj pozycje  na FV dla czynności rep. z wypisami
                    if (gWypisy.Checked && !checkBox1.Checked && cr.Wypisy.Count > 0) {
                        // One extra line per activity that has copies; the rate fields keep the
                        // values of the last copy processed.
                        double sumWynNot = 0, sumPodVat = 0;
                        usl = new UslugaWPlatnosci();
                        int nrWypisu = 0;
                        //Wypisy repertorium
                        foreach (CzynnoscRepertorium wyp in cr.Wypisy) {
                            if (wyp.Oplaty.Count > 0) {
                                usl.idStawki = wyp.Oplaty[0].IdStawki;
                                usl.ProcentPodatku = wyp.Oplaty[0].ProcentPodatku;
                            }
                            else {
                                usl.idStawki = RepertoriumConfiguration2.Repertorium.Faktura.IdStawkiPodatkuVat;
                                usl.ProcentPodatku = 23;
                            }
                            sumWynNot += wyp.Oplaty.SumWynagrodzenieNotariusza();
                            sumPodVat += wyp.Oplaty.SumPodatekVAT();
                            o_sadowa += wyp.Oplaty.SumOplataSadowa();
                            o_skarbowa += wyp.Oplaty.SumOplataSkarbowa();
                            podatek_od_darowizny += wyp.Oplaty.SumPodatekOdSpadkowIDarowizn();
                            podatek_cywilnoprawny += wyp.Oplaty.SumPodatekOdCzynnosciCywilnoprawnych();
                            o_za_ksiege += wyp.Oplaty.SumOplataZaDrukKsiegiWieczystej();
                            tyt = StringUtils.RemDoubled(cr.Dane.Tytul, ' ');
                            nrWypisu++;
                        }
                        // Example: copies 121 to 123 of Rep. A 120 give "Wypisy czynności Rep. A
                        // Nr. 120 Numery Rep. A 121 - 123"; with a single copy, the range part is
                        // left out.
                        string txt = "Wypisy czynności Rep. A Nr. " + cr.Dane.NumerRepertorium.ToString() +
                            " Numery Rep. A " + cr.Wypisy[0].Dane.NumerRepertorium.ToString();
                        if (cr.Wypisy.Count > 1) txt += " - " + cr.Wypisy[cr.Wypisy.Count - 1].Dane.NumerRepertorium.ToString();
                        usl.Tytulem = txt;
                        // Quantity is the number of copies and the unit price is the mean net;
                        // e.g. 3 copies with a total net of 90 give 30 each. With zero net, the
                        // unit price is set to 0 without dividing.
                        usl.Ilosc = nrWypisu;
                        if (sumWynNot > 0 && nrWypisu > 0)
                            usl.CenaJednostkowa = sumWynNot / nrWypisu;
                        else
                            usl.CenaJednostkowa = 0;

                        usl.Netto = sumWynNot;
                        usl.KwotaVat = sumPodVat;
                        usl.Lp = lp;
                        lp++;

                        listaUslug.Add(usl);
                        k++;
                    }
                }
            }
            #endregion PRZYGOTOWANIE_DANYCH

            #region NADANIE_DANYCH_FV
            // Same order as in init: lines first, then the six totals, then
            // LoadDodatkoweOplatyFromFaktura.
            LoadCzynnosciFaktury();
            faktura.OplataSadowa    = o_sadowa;
            faktura.OplataSkarbowa  = o_skarbowa;
            faktura.OplataPcc       = podatek_cywilnoprawny;
            faktura.OplataSd        = podatek_od_darowizny;
            faktura.OplataZaKsiege  = o_za_ksiege;
            faktura.OplataZaWpisRS = o_za_wpisRS;
            LoadDodatkoweOplatyFromFaktura();
            #endregion NADANIE_DANYCH_FV

            // The date picker takes the first remaining activity's date, or the current time when
            // nothing was loaded.
            if (CzynnoscRepertoriumZWypisami.Count > 0)
                dataCzynnosciDTP.Value = CzynnoscRepertoriumZWypisami[0].Dane.Data;
            else
                dataCzynnosciDTP.Value = DateTime.Now;         
        }

        
        #region OBSŁUGA_REPERTORIUM OBSOLETE!!!!!!!!!!!!!!
        
        /// <summary>
        /// Turns text such as "10-12,15" into activity ids as strings, in input order. Empty pieces
        /// are skipped and duplicates are not removed.
        /// </summary>
        private ArrayList getIdCzynnosciFromZakresy(string zakresy) {
            ArrayList arrList = new ArrayList();
            arrList.Clear();
            string[] arr1 = zakresy.Split(',');
            foreach (string s in arr1) {
                if (s.Trim() != "") {
                    // A dash after the first character marks a range. Its ends are looked up by
                    // repertory number, and only the first two parts of the split are used.
                    if (s.IndexOf('-') > 0) {
                        string[] arr2 = s.Split('-');
                        DataTable dt1 = FENLETEC.DB.BD.SExQueryDT("SELECT id_czynnosci FROM czynnosc WHERE numer_repertorium LIKE '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(arr2[0]) + "'");
                        DataTable dt2 = FENLETEC.DB.BD.SExQueryDT("SELECT id_czynnosci FROM czynnosc WHERE numer_repertorium LIKE '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(arr2[1]) + "'");
                        // A range with an unknown end is skipped without a message.
                        if (dt1.Rows.Count > 0 && dt2.Rows.Count > 0) {
                            // Ends are compared by id, not by repertory number; e.g. numbers 10
                            // and 12 with ids 40 and 43 yield every id from 40 to 43 whose status
                            // is not OCZEKUJACY.
                            if (Convert.ToInt32(dt1.Rows[0]["id_czynnosci"]) <= Convert.ToInt32(dt2.Rows[0]["id_czynnosci"])) {
                                DataTable tmp = FENLETEC.DB.BD.SExQueryDT("SELECT id_czynnosci FROM czynnosc WHERE id_czynnosci BETWEEN '" + dt1.Rows[0]["id_czynnosci"] +
                                    "' AND '" + dt2.Rows[0]["id_czynnosci"] + "' AND status NOT LIKE 'OCZEKUJACY'");
                                for (int i = 0; i < tmp.Rows.Count; i++) {
                                    arrList.Add(tmp.Rows[i]["id_czynnosci"].ToString());
                                }
                            }
                            else {
                                // Reversed range: an error is shown, nothing is added, and the
                                // remaining pieces are still processed.
                                MessageBox.Show("W wyrażeniu znajduje się nieprawidłowy zakres numerów repertorium", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else {
                        // Single number: the first matching id is added, with no status filter.
                        DataTable dt1 = FENLETEC.DB.BD.SExQueryDT("SELECT id_czynnosci FROM czynnosc WHERE numer_repertorium LIKE '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(s.Trim()) + "'");
                        if (dt1.Rows.Count > 0) {
                            arrList.Add(dt1.Rows[0]["id_czynnosci"].ToString());
                        }
                    }
                }
            }
            return arrList;
        }
        #endregion OBSŁUGA_REPERTORIUM
    }
}
