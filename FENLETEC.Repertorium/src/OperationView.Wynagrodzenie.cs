/*
 * Keeps an act record (czynnosc) in step with the form: the notarial act number, the "AKT
 * NOTARIALNY" heading in the text and the fee entries follow the selected kinds, while the extract
 * grid drives the fee totals and the list of extracts. Each grid row has a copy count, a price, a
 * page count and a VAT rate. Rows are summed into net and gross fields and into wynagrodzenie. The
 * key-up handler then splits wynagrodzenie evenly over the copies, rebuilding czynnosc.Wypisy from
 * scratch. All handlers share the czynnosc object and the form's controls, and most read values
 * that earlier handlers wrote.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls;
using FENLETEC.DB;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FENLETEC.Repertorium
{
    public partial class OperationView : Form
    {
        /// <summary>
        /// Runs when the kind selection changes. Recomputes whether the main kind is in the Us
        /// number list for the record's date, and from that flag sets or clears the text heading,
        /// the act number and the act-number box. It then fills the fee entry for kinds in the Wady
        /// list and rewrites the remarks for fees that are set.
        /// </summary>
        private void rodzaje_StatChanged(object sender, EventArgs e)
        {
            bool us1 = false;
            long aktLast = 0;
            // Proposes the next act number for the current repertory year, which is matched
            // against the last four characters of numer_repertorium. Example: for year 2024 with a
            // highest act number of 41, the query returns "42".
            string aktlast = BD.SExQueryS("SELECT MAX(numer_aktu)+1 FROM czynnosc WHERE RIGHT(numer_repertorium,4) = '" + OstatnieId.CurrentData().DataRepertorium.Year + "'");
            // An empty result means no act number could be read for that year, so numbering starts
            // at 1.
            if (aktlast == "")
            {
                aktLast = 1;
            }
            else
            {
                aktLast = Int64.Parse(aktlast);
            }
            if (czynnosc != null)
            {
                // us1 holds only when a main kind exists and its number is in the Us list valid on
                // the record's date. It decides both the heading and whether the record gets an
                // act number at all.
                us1 = rodzaje.Rodzaje.Glowny != null &&
                    XPRodzaj.Numery(RodzajNumType.Us, czynnosc.Dane.Data).Contains(
                        (int)rodzaje.Rodzaje.Glowny.Numer);
                // The heading "AKT NOTARIALNY" plus a newline is 15 characters. It is added or
                // removed only when the configuration asks for it.
                if (RepertoriumConfiguration2.Repertorium.DodajNapisAktNotarialny)
                {
                    if (us1)
                    {
                        // The length test runs first so that Substring(0, 15) is never called on
                        // text shorter than 15 characters, where it would throw. Text of exactly
                        // 14 characters counts as having no heading.
                        if (czynnosc.Dane.Tresc.Length <= 14 || czynnosc.Dane.Tresc.Substring(0, 15) != "AKT NOTARIALNY\n")
                        {
                            czynnosc.Dane.Tresc = "AKT NOTARIALNY\n" + czynnosc.Dane.Tresc;
                            // Reassigning the record to details passes the changed text on to the
                            // details control.
                            details.Czynnosc = czynnosc;
                        }
                    }
                    else
                    {
                        // Strips the heading when the main kind is no longer in the Us list. The
                        // check again needs at least 15 characters before it compares the prefix.
                        if (czynnosc.Dane.Tresc.Length > 14 && czynnosc.Dane.Tresc.Substring(0, 15) == "AKT NOTARIALNY\n")
                        {
                            czynnosc.Dane.Tresc = czynnosc.Dane.Tresc.Remove(0, 15);
                            details.Czynnosc = czynnosc;
                        }
                    }
                }
                if (!akt)
                {
                    akt = true;
                }
                // Only kinds from the Us list carry an act number. For every other kind, the
                // number, the box and AktLast are all reset to zero.
                if (us1)
                {
                    this.AktLast = aktLast;
                    // A record without a positive id has not been stored yet, so it takes the next
                    // free number for the year.
                    if (czynnosc.Dane.IdCzynnosci < 1)
                    {
                        czynnosc.Dane.NumerAktu = aktLast;
                    }
                    else
                    {
                        string numerRepertorium = czynnosc.Dane.NumerRepertorium.CalyNumer;
                        string numerRepertoriumSql = numerRepertorium == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(numerRepertorium);
                        // For a stored record, it finds the first act in the same year whose
                        // repertory position is at or after this one, and reuses that act's
                        // number. Positions are compared on the first 9 characters of the number
                        // left-padded with zeros to 14. Example: "12/2024" pads to
                        // "000000012/2024", so the key is "000000012". The repertory number is
                        // escaped before it goes into the query text.
                        string aktla = BD.SExQueryS("SELECT numer_aktu, numer_repertorium FROM czynnosc WHERE numer_aktu>0 AND RIGHT(numer_repertorium,4) = '" + czynnosc.Dane.NumerRepertorium.Rok + "' AND LEFT(LPAD(numer_repertorium,14,'0'),9) >= LEFT(LPAD('" + numerRepertoriumSql + "',14,'0'),9) ORDER BY LEFT(LPAD(numer_repertorium,14,'0'),9) LIMIT 0,1");
                        // If no such act exists, aktLast keeps the year's next free number from
                        // the first query.
                        if (aktla != "")
                        {
                            aktLast = Convert.ToInt64(aktla);
                        }
                        czynnosc.Dane.NumerAktu = aktLast;
                        this.AktLast = aktLast;
                    }
                    // The numeric box is an int, so the long act number is narrowed when it is
                    // shown.
                    this.NumerAktuTextBox.Value = (int)aktLast;
                }
                else
                {
                    aktLast = czynnosc.Dane.NumerAktu;
                    czynnosc.Dane.NumerAktu = 0;
                    this.NumerAktuTextBox.Value = 0;
                    this.AktLast = aktLast = 0;
                }
                // Without a main kind, the fee handling below has nothing to test, so the handler
                // stops here.
                if (czynnosc.Rodzaje.Glowny == null)
                {
                    return;
                }

                ///uwzglednioy oplaty jesli nie ma zdefiniowana oplatyKrs i jest rodzaj czynnoczcCzynnoscRejestrowaWady
                if (czynnosc.Rodzaje?.Count > 0 && XPRodzaj.Numery(RodzajNumType.Wady, czynnosc.Dane.Data).Contains(Convert.ToInt32(czynnosc.Rodzaje.Glowny.Numer)))
                {
                    // Picks the fee entry to fill: the first one that already has an inheritance
                    // register fee, otherwise the first entry. If the record has no fee entries, a
                    // new one is created and added.
                    Oplata oplateczynnosci = null;
                    foreach (Oplata o in czynnosc.Oplaty)
                    {
                        if (o.OplataZaWpisRejestruSpadkowego > 0)
                        {
                            oplateczynnosci = o;
                            break;
                        }
                    }
                    if (oplateczynnosci == null && czynnosc.Oplaty.Count > 0)
                    {
                        oplateczynnosci = czynnosc.Oplaty[0];
                    }
                    else if (oplateczynnosci == null)
                    {
                        oplateczynnosci = new Oplata(); czynnosc.Oplaty.Add(oplateczynnosci);
                    }
                    // Both register fees are always overwritten with the configured amounts,
                    // whatever the chosen entry held before.
                    oplateczynnosci.OplataZaWpisRejestruSpadkowego =
                          RepertoriumConfiguration2.Repertorium.OplataZaWpisRejestruSpadkowego;
                    oplateczynnosci.OplataZaWpisCrewan = RepertoriumConfiguration2.Repertorium.OplataZaWpisCrewan;

                }

                // When the configuration asks for it, the remarks text is passed through the
                // Oplata helpers, but only if some fee entry has a positive amount for that
                // register.
                if (RepertoriumConfiguration2.Repertorium.WstawOplatyZaWpisRejestruSpadkowego)
                {
                    if (czynnosc.Oplaty.Exists(x => x.OplataZaWpisRejestruSpadkowego > 0))
                    {
                        czynnosc.Dane.Uwagi = Oplata.UpdeteOplataRSText(czynnosc.Dane.Uwagi, -1);
                    }

                }
                if (RepertoriumConfiguration2.Repertorium.WstawOplatyZaWpisCrewan)
                {
                    if (czynnosc.Oplaty.Exists(x => x.OplataZaWpisCrewan > 0))
                    {
                        czynnosc.Dane.Uwagi = Oplata.UpdeteOplataCrewanText(czynnosc.Dane.Uwagi, -1);
                    }

                }
            }
        }


        /// <summary>
        /// Copies the parties' price to every other recipient row, then recalculates the totals
        /// once through oplata_TextChanged.
        /// </summary>
        private void klienciPriceBox_ValueChanged(object sender, EventArgs e)
        {
            PriceBox ksiegiPrice = ksiegiPriceBox;
            PriceBox geodezjaPrice = geodezjaPriceBox;
            PriceBox spoldzielniaPrice = spoldzielniaPriceBox;
            PriceBox skarbowyPrice = skarbowyPriceBox;
            PriceBox gminaPrice = gminaPriceBox;
            PriceBox ministerstwoPrice = ministerstwoPriceBox;
            PriceBox rolnictwoPrice = rolnictwoPriceBox;

            // krus and inne are set in a chained assignment. The remaining rows get the same value
            // through the local price variable.
            krusPriceBox.Value = innePriceBox.Value = klienciPriceBox.Value;
            double price;
            ksiegiPrice.Value = price = klienciPriceBox.Value;
            geodezjaPrice.Value = price;
            spoldzielniaPrice.Value = price;
            skarbowyPrice.Value = price;
            gminaPrice.Value = price;
            ministerstwoPrice.Value = price;
            rolnictwoPrice.Value = price;
            oplata_TextChanged(sender, e);
        }

        /// <summary>
        /// Copies the parties' page count to every other row and recomputes wynagrodzenie as the
        /// sum of copies × price × pages over all ten rows. Unlike oplata_TextChanged, it does not
        /// check the view type and does not refresh the net or gross fields.
        /// </summary>
        private void klientLStron_OnValueChanged(object sender, EventArgs e)
        {
            NumericBox ksiegiLStr = ksiegiLStron;
            NumericBox geodezjaLStr = geodezjaLStron;
            NumericBox spoldzielniaLStr = spoldzielniaLStron;
            NumericBox skarbowyLStr = skarbowyLStron;
            NumericBox gminaLStr = gminaLStron;
            NumericBox ministerstwoLStr = ministerstwoLStron;
            NumericBox rolnictwoLStr = rolnictwoLStron;

            krusLStron.Value = inneLStron.Value = klientLStron.Value;
            int sheets;
            ksiegiLStr.Value = sheets = klientLStron.Value;
            geodezjaLStr.Value = sheets;
            spoldzielniaLStr.Value = sheets;
            skarbowyLStr.Value = sheets;
            gminaLStr.Value = sheets;
            ministerstwoLStr.Value = sheets;
            rolnictwoLStr.Value = sheets;

            //oplata
            double summa = klienci.Value * klienciPriceBox.Value * klientLStron.Value;
            summa += ksiegi.Value * ksiegiPriceBox.Value * ksiegiLStron.Value;
            summa += geodezja.Value * geodezjaPriceBox.Value * geodezjaLStron.Value;
            summa += spoldzielnia.Value * spoldzielniaPriceBox.Value * spoldzielniaLStron.Value;
            summa += skarbowy.Value * skarbowyPriceBox.Value * skarbowyLStron.Value;
            summa += gmina.Value * gminaPriceBox.Value * gminaLStron.Value;
            summa += ministerstwo.Value * ministerstwoPriceBox.Value * ministerstwoLStron.Value;
            summa += rolnictwo.Value * rolnictwoPriceBox.Value * rolnictwoLStron.Value;
            summa += krus.Value * krusPriceBox.Value * krusLStron.Value;
            summa += inne.Value * innePriceBox.Value * inneLStron.Value;
            // Example: 2 copies at 10.00 with 3 pages in the parties' row, and all other rows
            // zero, gives wynagrodzenie = 60.00.
            wynagrodzenie.Value = summa;
        }

        /// <summary>
        /// Recomputes the net and gross value of each row, the total number of copies and pages,
        /// and the net and gross sums, then writes the net sum into wynagrodzenie.
        /// </summary>
        private void oplata_TextChanged(object sender, EventArgs e)
        {
            // Totals are only recalculated in the Niewybrany and NowaEKW views. In every other
            // view, the shown values are left as they are.
            if (type != ViewType.Niewybrany && type != ViewType.NowaEKW)
                return;
            double summa = 0;


            // Each row's net amount is copies × price × pages, and the same assignment adds it to
            // the running total. Every VAT combo box must have a selected item, or reading its
            // rate throws.
            summa += klienciNettoTB.Value = klienci.Value * klienciPriceBox.Value * klientLStron.Value;
            // Gross is net × (rate + 100) / 100. Example: net 60.00 at a 23 % rate gives 60.00 ×
            // 123 / 100 = 73.80.
            klienciBruttoTB.Value = klienciNettoTB.Value *
                 (((PodatekStawkiDane)klienciStVatCB.SelectedItem).stawka + 100) / 100;

            summa += ksiegiNettoTB.Value = ksiegi.Value * ksiegiPriceBox.Value * ksiegiLStron.Value;
            ksiegiBruttoTB.Value = ksiegiNettoTB.Value *
                 (((PodatekStawkiDane)ksiegiStVatCB.SelectedItem).stawka + 100) / 100;
            summa += geodezjaNettoTB.Value = geodezja.Value * geodezjaPriceBox.Value * geodezjaLStron.Value;
            geodezjaBruttoTB.Value = geodezjaNettoTB.Value *
                 (((PodatekStawkiDane)geodezjaStVatCB.SelectedItem).stawka + 100) / 100;
            summa += spoldzielniaNettoTB.Value = spoldzielnia.Value * spoldzielniaPriceBox.Value *
                 spoldzielniaLStron.Value;
            spoldzielniaBruttoTB.Value = spoldzielniaNettoTB.Value *
                 (((PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).stawka + 100) / 100;
            summa += skarbowyNettoTB.Value = skarbowy.Value * skarbowyPriceBox.Value *
                 skarbowyLStron.Value;
            skarbowyBruttoTB.Value = skarbowyNettoTB.Value *
                 (((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).stawka + 100) / 100;
            summa += gminaNettoTB.Value = gmina.Value * gminaPriceBox.Value * gminaLStron.Value;
            gminaBruttoTB.Value = gminaNettoTB.Value *
                 (((PodatekStawkiDane)gminaStVatCB.SelectedItem).stawka + 100) / 100;
            summa += ministerstwoNettoTB.Value = ministerstwo.Value * ministerstwoPriceBox.Value *
                 ministerstwoLStron.Value;
            ministerstwoBruttoTB.Value = ministerstwoNettoTB.Value *
                 (((PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).stawka + 100) / 100;
            summa += rolnictwoNettoTB.Value = rolnictwo.Value * rolnictwoPriceBox.Value *
                rolnictwoLStron.Value;
            rolnictwoBruttoTB.Value = rolnictwoNettoTB.Value *
                 (((PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).stawka + 100) / 100;
            summa += krusNettoTB.Value = krus.Value * krusPriceBox.Value * krusLStron.Value;
            krusBruttoTB.Value = krusNettoTB.Value *
                 (((PodatekStawkiDane)krusStVatCB.SelectedItem).stawka + 100) / 100;
            summa += inneNettoTB.Value = inne.Value * innePriceBox.Value * inneLStron.Value;
            inneBruttoTB.Value = inneNettoTB.Value *
                 (((PodatekStawkiDane)inneStVatCB.SelectedItem).stawka + 100) / 100;

            // The copy and page totals are plain integer sums shown as text.
            iloscSumTB.Text = (klienci.Value + ksiegi.Value + geodezja.Value + spoldzielnia.Value + skarbowy.Value + gmina.Value +
                 ministerstwo.Value + rolnictwo.Value + krus.Value + inne.Value).ToString();

            iloscStronSumTB.Text = (klientLStron.Value + ksiegiLStron.Value + geodezjaLStron.Value +
                 spoldzielniaLStron.Value + skarbowyLStron.Value + gminaLStron.Value + ministerstwoLStron.Value +
                 rolnictwoLStron.Value + krusLStron.Value + inneLStron.Value).ToString();

            // The net sum equals summa, because both add the same ten net values. The gross sum
            // includes each row's own VAT rate.
            nettoSumPTB.Value = klienciNettoTB.Value + ksiegiNettoTB.Value + geodezjaNettoTB.Value +
                 spoldzielniaNettoTB.Value + skarbowyNettoTB.Value + gminaNettoTB.Value +
                 ministerstwoNettoTB.Value + rolnictwoNettoTB.Value + krusNettoTB.Value + inneNettoTB.Value;
            bruttoSumPTB.Value = klienciBruttoTB.Value + ksiegiBruttoTB.Value + geodezjaBruttoTB.Value +
                 spoldzielniaBruttoTB.Value + skarbowyBruttoTB.Value + gminaBruttoTB.Value +
                 ministerstwoBruttoTB.Value + rolnictwoBruttoTB.Value + krusBruttoTB.Value + inneBruttoTB.Value;

            // wynagrodzenie receives the net total, not the gross one.
            wynagrodzenie.Value = summa;
        }

        /// <summary>
        /// Updates the control totals: the extracts' value is the gross sum, and the act's total is
        /// the fees plus that value. Any exception raised here is swallowed, so the previous totals
        /// stay in place.
        /// </summary>
        private void wynagrodzenie_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads bruttoSumPTB, so it reflects the gross values that oplata_TextChanged
                // computed last.
                sumKontrol.WypisyValue = bruttoSumPTB.Value;
                sumKontrol.CzynnoscValue = sumKontrol.OplatyValue + sumKontrol.WypisyValue;
            }
            catch
            { }
        }

        /// <summary>
        /// Rebuilds the extract list from the current grid and wynagrodzenie. Every extract gets
        /// the same net share and the VAT of its own row's rate.
        /// </summary>
        private void wynagrodzenie_KeyUp(object sender, KeyEventArgs e)
        {
            // Clearing first means the list never mixes extracts from an earlier keystroke with
            // new ones.
            czynnosc.Wypisy.Clear();
            try
            {
                double Wynagrodzenie = wynagrodzenie.Value;
                double wynagrodzenieStronPodzial = 0;
                double wynagrodzenieStronPodzialVat = 0;
                int iloscStron;
                int allWP = 0;
                // Every row for which extracts are created below is in this count.
                // With all counts zero the division yields infinity or NaN in double arithmetic
                // instead of throwing.
                allWP = klienci.Value + ksiegi.Value + geodezja.Value + spoldzielnia.Value + (RepertoriumConfiguration.BezOplatyUs.CompareTo("0") == 0 ? skarbowy.Value : 0) +
                     gmina.Value + ministerstwo.Value + rolnictwo.Value + krus.Value + inne.Value;
                // Each extract gets an equal share of the fee, with VAT at the rate selected for
                // its row. Example: 300.00 over 3 extracts gives 100.00 each and, at 23 %, VAT
                // 23.00.
                wynagrodzenieStronPodzial = Wynagrodzenie / allWP;
                // The net share is shared by all rows, while the VAT is recomputed before each
                // row's loop from that row's selected rate.
                wynagrodzenieStronPodzialVat = wynagrodzenieStronPodzial * ((PodatekStawkiDane)klienciStVatCB.SelectedItem).stawka / 100;
                // One extract is created per copy in the row. Each carries the row's page count,
                // recipient text and pickup text.
                for (iloscStron = 0; iloscStron < klienci.Value; iloscStron++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                     "jak wyżej",
                    "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                         klientLStron.Value, "dla stron", klienciOdbiorTextBox.Text,
                     wynagrodzenieStronPodzial, wynagrodzenieStronPodzialVat,
                     ((PodatekStawkiDane)klienciStVatCB.SelectedItem).Stawka,
                     ((PodatekStawkiDane)klienciStVatCB.SelectedItem).IdStawki));
                }
                wynagrodzenieStronPodzialVat = wynagrodzenieStronPodzial * ((PodatekStawkiDane)ksiegiStVatCB.SelectedItem).stawka / 100;
                for (iloscStron = 0; iloscStron < ksiegi.Value; iloscStron++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                          "jak wyżej",
                         "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                         ksiegiLStron.Value,
                         "do ksiąg wieczystych", ksiegiOdbiorTextBox.Text,
                         wynagrodzenieStronPodzial, wynagrodzenieStronPodzialVat,
                         ((PodatekStawkiDane)ksiegiStVatCB.SelectedItem).Stawka,
                         ((PodatekStawkiDane)ksiegiStVatCB.SelectedItem).IdStawki));
                }
                wynagrodzenieStronPodzialVat = wynagrodzenieStronPodzial * ((PodatekStawkiDane)geodezjaStVatCB.SelectedItem).stawka / 100;
                for (iloscStron = 0; iloscStron < geodezja.Value; iloscStron++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                          "jak wyżej",
                         "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                         geodezjaLStron.Value, "do geodezji", geodezjaOdbiorTextBox.Text,
                         wynagrodzenieStronPodzial, wynagrodzenieStronPodzialVat,
                         ((PodatekStawkiDane)geodezjaStVatCB.SelectedItem).Stawka,
                         ((PodatekStawkiDane)geodezjaStVatCB.SelectedItem).IdStawki));
                }
                wynagrodzenieStronPodzialVat = wynagrodzenieStronPodzial * ((PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).stawka / 100;
                for (iloscStron = 0; iloscStron < spoldzielnia.Value; iloscStron++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                          "jak wyżej",
                         "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                         spoldzielniaLStron.Value, "do spółdzielni mieszkaniowej", spoldzielniaOdbiorTextBox.Text,
                         wynagrodzenieStronPodzial, wynagrodzenieStronPodzialVat,
                         ((PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).Stawka,
                         ((PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).IdStawki));
                }
                // Tax office extracts are always created for every copy in the row. They are free
                // when BezOplatyUs is not "0", in which case they were also left out of allWP.
                // Example: 200.00 with 2 party copies and 1 tax office copy gives 100.00 to each
                // party extract and 0.00 to the tax office one.
                wynagrodzenieStronPodzialVat = wynagrodzenieStronPodzial * ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).stawka / 100;
                for (iloscStron = 0; iloscStron < skarbowy.Value; iloscStron++)
                {
                    // Tax office extracts carry a share of the fee only when BezOplatyUs is "0".
                    if (RepertoriumConfiguration.BezOplatyUs.CompareTo("0") == 0)
                    {
                        czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                             "jak wyżej",
                            "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                            skarbowyLStron.Value, "do urzędu skarbowego", skarbowyOdbiorTextBox.Text,
                            wynagrodzenieStronPodzial, wynagrodzenieStronPodzialVat,
                            ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).Stawka,
                            ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).IdStawki));
                    }
                    else
                    {
                        // These extracts carry zero net and zero VAT but keep the row's rate and
                        // its id.
                        czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                             "jak wyżej",
                            "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                        skarbowyLStron.Value, "do urzędu skarbowego", skarbowyOdbiorTextBox.Text,
                            0.0, 0.0,
                         ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).Stawka,
                         ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).IdStawki));
                    }
                }
                wynagrodzenieStronPodzialVat = wynagrodzenieStronPodzial * ((PodatekStawkiDane)gminaStVatCB.SelectedItem).stawka / 100;
                for (iloscStron = 0; iloscStron < gmina.Value; iloscStron++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                         "jak wyżej",
                         "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                         gminaLStron.Value, "do gminy", gminaOdbiorTextBox.Text,
                         wynagrodzenieStronPodzial, wynagrodzenieStronPodzialVat,
                         ((PodatekStawkiDane)gminaStVatCB.SelectedItem).Stawka,
                         ((PodatekStawkiDane)gminaStVatCB.SelectedItem).IdStawki));

                }
                wynagrodzenieStronPodzialVat = wynagrodzenieStronPodzial * ((PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).stawka / 100;
                for (iloscStron = 0; iloscStron < ministerstwo.Value; iloscStron++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                         "jak wyżej",
                         "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                         ministerstwoLStron.Value, "do Ministerstwa Spraw Wewnętrznych i Administracji",
                         ministerstwoOdbiorTextBox.Text, wynagrodzenieStronPodzial, wynagrodzenieStronPodzialVat,
                         ((PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).Stawka,
                         ((PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).IdStawki));
                }
                wynagrodzenieStronPodzialVat = wynagrodzenieStronPodzial * ((PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).stawka / 100;
                for (iloscStron = 0; iloscStron < rolnictwo.Value; iloscStron++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                         "jak wyżej",
                         "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                        rolnictwoLStron.Value, "do Krajowego Ośrodka Wsparcia Rolnictwa ",
                         rolnictwoOdbiorTextBox.Text, wynagrodzenieStronPodzial, wynagrodzenieStronPodzialVat,
                         ((PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).Stawka,
                         ((PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).IdStawki));
                }
                wynagrodzenieStronPodzialVat = wynagrodzenieStronPodzial * ((PodatekStawkiDane)krusStVatCB.SelectedItem).stawka / 100;
                for (iloscStron = 0; iloscStron < krus.Value; iloscStron++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                         "jak wyżej",
                         "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                         krusLStron.Value, "do KRUS", krusOdbiorTextBox.Text,
                         wynagrodzenieStronPodzial, wynagrodzenieStronPodzialVat,
                         ((PodatekStawkiDane)krusStVatCB.SelectedItem).Stawka,
                         ((PodatekStawkiDane)krusStVatCB.SelectedItem).IdStawki));
                }

                // The recipient description for this row is "do " followed by whatever is typed in
                // innyOpisTextBox.
                wynagrodzenieStronPodzialVat = wynagrodzenieStronPodzial * ((PodatekStawkiDane)inneStVatCB.SelectedItem).stawka / 100;
                for (iloscStron = 0; iloscStron < inne.Value; iloscStron++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc,
                         "jak wyżej",
                         "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                         inneLStron.Value, "do " + innyOpisTextBox.Text, krusOdbiorTextBox.Text,
                         wynagrodzenieStronPodzial, wynagrodzenieStronPodzialVat,
                         ((PodatekStawkiDane)inneStVatCB.SelectedItem).Stawka,
                         ((PodatekStawkiDane)inneStVatCB.SelectedItem).IdStawki));
                }
                // Looks up the kind configured for classifying extracts, by its number and the
                // record's date. It is attached only when the lookup yields a kind with a positive
                // id.
                Rodzaj rodzajTestWypis = Rodzaj.CreateByNr(RepertoriumConfiguration2.Repertorium.KlasyfikujWypisy, czynnosc.Dane.Data);
                if (rodzajTestWypis?.IdRodzaju > 0)
                {
                    // The same Rodzaj instance is marked as a parent kind and added to every
                    // extract just built.
                    rodzajTestWypis.CzyNadrzedny = true;
                    foreach (WypisCzynnosciRepertorium w in czynnosc.Wypisy)
                    {
                        w.Rodzaje.Add(rodzajTestWypis);
                    }
                }



            }
            catch
            {
                // On any failure, the list is emptied so that no partly built set of extracts is
                // left on the record.
                czynnosc.Wypisy.Clear();
            }
        }

        /// <summary>
        /// Changing a VAT rate only affects the gross values, so the totals are recalculated.
        /// </summary>
        private void klienciStVatCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            oplata_TextChanged(sender, e);
        }



        /// <summary>
        /// Appends ile extracts, each with the given net fee and VAT at the given rate, and hands
        /// out parties from stronyK one per extract. stronyK is consumed: each party assigned is
        /// removed from the caller's list.
        /// </summary>
        private void addWypisy(int ile, List<KlientArchiwum> stronyK, double wynagrodzenie, double stawka, int idStawki, int lStron, string gdzie, string odbior)
        {

            // The VAT is computed once and is the same for every extract. Example: 100.00 at 23
            // gives 23.00.
            double wynagrodzenieStroyPodzialVat = wynagrodzenie * stawka / 100;
            for (int a = 0; a < ile; a++)
            {
                WypisCzynnosciRepertorium wypis = WypisCzynnosciRepertorium.Create(czynnosc,
                    "jak wyżej",
                           "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium,
                           lStron, gdzie,
                           odbior, wynagrodzenie,
                           wynagrodzenieStroyPodzialVat,
                           stawka, idStawki);

                // Parties run out before extracts when ile is larger than the list. Example: ile 3
                // with 2 parties gives one party to each of the first two extracts and none to the
                // third.
                if (stronyK != null && stronyK.Count > 0)
                {
                    KlientArchiwum stronyK1 = stronyK[0];
                    wypis.Klienci.Add(stronyK1);
                    // Removing the head means the next extract, or the next call with the same
                    // list, takes the following party.
                    stronyK.RemoveAt(0);
                    wypis.Dane.Strony = stronyK1.NazwaId;
                }
                czynnosc.Wypisy.Add(wypis);
            }


        }






    }
}
