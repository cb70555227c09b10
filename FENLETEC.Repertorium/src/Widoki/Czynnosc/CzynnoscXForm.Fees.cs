/*
 * Edits and deletes entries in an act's fee list, checks the act's statistics against
 * inheritance-register fees, reacts to changes of the act's kind, and recalculates extract charges
 * for ten recipient groups. Fee edits and deletions change the in-memory czynnosc object and the
 * persisted xPczynnosc object at the same list position, then call FromOplaty to refresh the view.
 * A change of kind renumbers the act, adds or removes the notarial-act heading in its content, and
 * for KRUS kinds fills register and CREWAN fees from configuration. In the extract section each
 * group has a count, a price, a page count and a VAT rate. Changes to the klienci group's price or
 * page count are copied to the other nine groups. The group totals go into wynagrodzenie and the
 * control sum sumKontrol.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.Delegates;
using FENLETEC.Controls.Shared;
using FENLETEC.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Controls.Repertorium;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO.Database;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    public partial class CzynnoscXForm : XtraForm
    {
        /// <summary>
        /// Opens PricesForm with a new Oplata built from the selected fee and with the act's
        /// remarks. Only when the dialog returns OK are the fee and the remarks written back.
        /// </summary>
        private void oplaty_EditBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PricesForm pricesForm = new PricesForm();
                pricesForm.RTBUwagi.Text = this.czynnosc.Dane.Uwagi;
                // Only the first selected index is used. If nothing is selected, any exception
                // from this lookup ends in the empty catch below, so no dialog opens.
                pricesForm.IndeksGrupyOpłat = this.prices.SelectedIndices[0];
                pricesForm.Czynnosc = this.czynnosc;
                pricesForm.Oplata = new Oplata(this.czynnosc.Oplaty[this.prices.SelectedIndices[0]], true);
                // When the remember-court setting is on and the fee has no linked entity (id below
                // 1), the last remembered id is filled in before the dialog opens.
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.PamietajSad && pricesForm.Oplata.PowiazanieKlientOS < 1L)
                    pricesForm.Oplata.PowiazanieKlientOS = RepertoriumConfiguration2.Repertorium.Zestawienia.IdPamietanySad;
                pricesForm.OdswizDane();
                if (pricesForm.ShowDialog() == DialogResult.OK)
                {
                    // A chosen link (id above 0) becomes the remembered id that the next edit will
                    // use.
                    if (pricesForm.Oplata.PowiazanieKlientOS > 0L)
                        RepertoriumConfiguration2.Repertorium.Zestawienia.IdPamietanySad = pricesForm.Oplata.PowiazanieKlientOS;

                    // The same index is written into both czynnosc.Oplaty and xPczynnosc.Oplaty.
                    // Both lists must therefore stay aligned position for position.
                    this.czynnosc.Oplaty[this.prices.SelectedIndices[0]] = pricesForm.Oplata;
                    this.czynnosc.Dane.Uwagi = pricesForm.RTBUwagi.Text;
                    this.xPczynnosc.Oplaty[this.prices.SelectedIndices[0]].OplataEdit = pricesForm.Oplata;
                    this.FromOplaty();
                }
                else
                {
                    // On cancel the control sum is still refreshed, with the same arguments that
                    // the delete path passes.
                    this.SumaChanged((object)null, new SumaKontrolnaOplatEventArgs(0.0, -1.0, -1));
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void oplaty_DeleteBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Deletion is refused while only one fee remains, so this button never empties the
                // list.
                if (this.czynnosc.Oplaty.Count > 1)
                {
                    int index = this.prices.SelectedIndices[0];
                    var o = this.czynnosc.Oplaty[index];
                    // Surveys linked to the fee are unlinked and saved before the fee
                    // is removed from the list.
                    this.xPczynnosc.Ankiety.ToList<XPAnkieta>().FindAll(x => x.Oplata != null && x.Oplata.Id == o.Id).ForEach(a =>
                    {
                        a.Oplata = null;
                        a.Save();
                    });

                    // The fee leaves the in-memory list and the view is refreshed before the
                    // persisted fee is looked up by Id and removed below.
                    this.czynnosc.Oplaty.RemoveAt(index);
                  
                    this.FromOplaty();
                    SumaChanged(null, new SumaKontrolnaOplatEventArgs(0.0, -1.0, -1));
                    this.ankietyGridView.RefreshData();

                    xPczynnosc.Oplaty.Remove(xPczynnosc.Oplaty.ToList<XPOplata>().Find(y => y.Id == o.Id));
                    // This sweep deletes every survey that now has no fee. That includes the ones
                    // just unlinked above and any that had no fee before this deletion.
                    foreach(var a in xPczynnosc.Ankiety.ToList<XPAnkieta>().FindAll(x => x.Oplata == null))
                    {
                        a.Delete();
                       
                        xPczynnosc.Ankiety.Remove(a);
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns false after showing a message and switching to the tab where the problem can be
        /// fixed. Returns true when no rule fails. A statistic counts as present when a main kind
        /// is set and either the act's year is 2017 or later or the main number is 401 or 1001. For
        /// example, a 2016 act with main number 500 has no statistic.
        /// </summary>
        private bool checkCzynnosc()
        {
            bool maStatystyke = false;
            if (this.czynnosc.Rodzaje?.Glowny != (Rodzaj)null)
            {
                DateTime data = this.czynnosc.Dane.Data;
                if(data.Year>=2017 || this.czynnosc.Rodzaje?.Glowny?.Numer == 401 ||  this.czynnosc.Rodzaje?.Glowny?.Numer == 1001)
                     maStatystyke = true;
            }
            bool statystykaZaznaczona = maStatystyke;

            // All the checks below, including the register-fee ones, run only when
            // SprawdzNumeryStatystyczne is on and no statistic was found above.
            if (RepertoriumConfiguration2.Repertorium.Zestawienia.SprawdzNumeryStatystyczne && !statystykaZaznaczona )
            {
                // Titles that contain "wypis" or "odpis" in any letter case skip the
                // missing-statistic message and go on to the register checks.
                if((this.czynnosc.Dane.Tytul.ToLower().IndexOf("wypis",StringComparison.CurrentCultureIgnoreCase)< 0) && (this.czynnosc.Dane.Tytul.ToLower().IndexOf("odpis", StringComparison.CurrentCultureIgnoreCase) < 0))
                {
                    XtraMessageBox.Show("Aktualna czynność nie ma zaznaczonej statystyki.\r\nNależy ją zaznaczyć.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    this.CzynnoscTab.SelectedTabPage = this.statystykaTPage;
                    return false;
                }

                // Kinds 201 or 202 require a positive total of register fees. The next check
                // enforces the reverse: a positive register fee requires kind 201 or 202.
                if (this.czynnosc.Rodzaje.Exists(x => x.Numer == 202 || x.Numer == 201) && this.czynnosc.Oplaty.SumOplataZaWpisRejestruSpadkowego() <= 0)
                {
                    XtraMessageBox.Show("Aktualna czynność ma statystykę 201 lub 202 i nie ma opłaty z wpis do Rejestru Spadkowego.\r\nNależy ją uzupełnić.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    this.CzynnoscTab.SelectedTabPage = this.daneCzynnosciTPage;
                    return false;
                }
                if (this.czynnosc.Oplaty.SumOplataZaWpisRejestruSpadkowego() > 0)
                {
                    if (!this.czynnosc.Rodzaje.Exists(x => x.Numer == 202 || x.Numer == 201))
                    {
                        XtraMessageBox.Show("Aktualna czynność ma opłatę za wpis do Rejestru Spadkowego a nie ma zaznaczonej statystyki 201 lub 202.\r\nNależy ją uzupełnić.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        this.CzynnoscTab.SelectedTabPage = this.statystykaTPage;
                        return false;
                    }
                }
            }
            return true;
        }



        private void prices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit and delete are enabled only while at least one fee is selected.
            this.oplaty_EditBT.Enabled = this.oplaty_DeleteBT.Enabled = this.prices.SelectedItems.Count > 0;
        }

        private void prices_DoubleClick(object sender, EventArgs e)
        {
            if (this.prices.SelectedItems.Count <= 0)
                return;
            // Nulls are passed because the edit handler does not read its arguments.
            this.oplaty_EditBT_ItemClick((object)null, (ItemClickEventArgs)null);
        }

        private void rodzaje_StatChanged(object sender, EventArgs e)
        {
            bool jestAktem = false;
            long numerAktu = 0;
            // Gets the next act number for the current repertory year: the highest numer_aktu plus
            // one among rows whose repertory number ends with that four-digit year. If the highest
            // is 57, the result is 58. An empty result means no such rows exist, and numbering
            // starts at 1.
            string wynik = BD.SExQueryS("SELECT MAX(numer_aktu)+1 FROM czynnosc WHERE RIGHT(numer_repertorium,4) = '" + OstatnieId.CurrentData().DataRepertorium.Year.ToString() + "'");
            if (wynik == "")
                numerAktu = 1L;
            else
                numerAktu = long.Parse(wynik);
            if (this.czynnosc != null)
            {
                // Act status is read from the statistics control's main kind, while the fee and
                // text logic below uses czynnosc.Rodzaje.Glowny.
                jestAktem = this.statystyka.Rodzaje.Glowny != (Rodzaj)null && XPRodzaj.Numery(RodzajNumType.AKT_NOTARIALNY, this.czynnosc.Dane.Data).Contains((int)this.statystyka.Rodzaje.Glowny.Numer);
                if (RepertoriumConfiguration2.Repertorium.DodajNapisAktNotarialny)
                {
                    if (jestAktem)
                    {
                        // The heading is the 15-character prefix "AKT NOTARIALNY\n". The length
                        // tests keep Substring(0, 15) within range. The heading is added once for
                        // acts and removed for non-acts.
                        if (this.czynnosc.Dane.Tresc.Length <= 14 || this.czynnosc.Dane.Tresc.Substring(0, 15) != "AKT NOTARIALNY\n")
                        {
                            this.czynnosc.Dane.Tresc = "AKT NOTARIALNY\n" + this.czynnosc.Dane.Tresc;
                            this.tresc.Text = this.czynnosc.Dane.Tresc;
                        }
                    }
                    else if (this.czynnosc.Dane.Tresc.Length > 14 && this.czynnosc.Dane.Tresc.Substring(0, 15) == "AKT NOTARIALNY\n")
                    {
                        this.czynnosc.Dane.Tresc = this.czynnosc.Dane.Tresc.Remove(0, 15);
                        this.tresc.Text = this.czynnosc.Dane.Tresc;
                    }
                }
                // The flag is set to true whether or not the kind is an act.
                if (!this.akt)
                    this.akt = true;
                if (jestAktem)
                {
                    this.AktLast = numerAktu;
                    // A new act (IdCzynnosci below 1) takes the number queried above. A saved act
                    // takes XPCzynnosc.OstatniNumerAktu from the persistent session instead, and
                    // AktLast follows whichever number is used.
                    if (this.czynnosc.Dane.IdCzynnosci < 1L)
                    {
                        this.czynnosc.Dane.NumerAktu = numerAktu;
                    }
                    else
                    {
                        string numer = this.czynnosc.Dane.NumerRepertorium.CalyNumer;
                        numerAktu = XPCzynnosc.OstatniNumerAktu(this.xPczynnosc.Session);
                        this.czynnosc.Dane.NumerAktu = numerAktu;
                        this.AktLast = numerAktu;
                    }
                    this.numerAktuSE.Value = (Decimal)numerAktu;
                }
                else
                {
                    // For a non-act, the number is cleared to 0 in the data, in the spin edit and
                    // in AktLast.
                    numerAktu = this.czynnosc.Dane.NumerAktu;
                    this.czynnosc.Dane.NumerAktu = 0L;
                    this.numerAktuSE.Value = Decimal.Zero;
                    this.AktLast = numerAktu = 0L;
                }
                // Without a main kind, the fee adjustments below are skipped.
                if (this.czynnosc.Rodzaje.Glowny == (Rodzaj)null)
                    return;
                // For KRUS kinds, the first fee with a register fee above 0 is reused. Otherwise
                // the first fee is used, and a new fee is appended only when the list is empty.
                // The chosen fee then gets both amounts from configuration.
                if (this.czynnosc.Rodzaje?.Count > 0 && XPRodzaj.Numery(RodzajNumType.RODZAJ_CZYNNOSCI_KRUS, this.czynnosc.Dane.Data).Contains(Convert.ToInt32(this.czynnosc.Rodzaje.Glowny.Numer)))
                {
                    Oplata oplataRS = (Oplata)null;
                    foreach (Oplata oplata in this.czynnosc.Oplaty)
                    {
                        if (oplata.OplataZaWpisRejestruSpadkowego > 0.0)
                        {
                            oplataRS = oplata;
                            break;
                        }
                    }
                    if (oplataRS == null && this.czynnosc.Oplaty.Count > 0)
                    {
                        oplataRS = this.czynnosc.Oplaty[0];
                    }
                    else if (oplataRS == null)
                    {
                        oplataRS = new Oplata();
                        this.czynnosc.Oplaty.Add(oplataRS);
                    }
                    oplataRS.OplataZaWpisRejestruSpadkowego = RepertoriumConfiguration2.Repertorium.OplataZaWpisRejestruSpadkowego;
                    oplataRS.OplataZaWpisCrewan = RepertoriumConfiguration2.Repertorium.OplataZaWpisCrewan;
                }
                // When the setting is on and any fee has a register fee, the remarks text is
                // updated through UpdeteOplataRSText with -1.0. The CREWAN block below does the
                // same for the CREWAN fee.
                if (RepertoriumConfiguration2.Repertorium.WstawOplatyZaWpisRejestruSpadkowego && this.czynnosc.Oplaty.Exists(x => x.OplataZaWpisRejestruSpadkowego > 0.0))
                {
                    this.czynnosc.Dane.Uwagi = Classes.DataBase.Oplata.UpdeteOplataRSText(this.czynnosc.Dane.Uwagi, -1.0);
                }
                if (RepertoriumConfiguration2.Repertorium.WstawOplatyZaWpisCrewan && this.czynnosc.Oplaty.Exists(x => x.OplataZaWpisCrewan > 0.0))
                {
                    this.czynnosc.Dane.Uwagi = Classes.DataBase.Oplata.UpdeteOplataCrewanText(this.czynnosc.Dane.Uwagi, -1.0);
                }

            }

        }

        private void klienciPriceBox_ValueChanged(object sender, EventArgs e)
        {
            // The klienci price is copied to the nine other groups, and then all totals are
            // recalculated.
            double cena = this.klienciPriceBox.Value;
            this.innePriceBox.Value = cena;
            this.krusPriceBox.Value = cena;
            this.rolnictwoPriceBox.Value = cena;
            this.ministerstwoPriceBox.Value = cena;
            this.gminaPriceBox.Value = cena;
            this.skarbowyPriceBox.Value = cena;
            this.spoldzielniaPriceBox.Value = cena;
            this.geodezjaPriceBox.Value = cena;
            this.ksiegiPriceBox.Value = cena;
            this.oplata_TextChanged(sender, e);
        }

        /// <summary>
        /// Copies the page count to the nine other groups. It then sums count times price times
        /// pages over all ten groups into wynagrodzenie, without VAT and without the view-type
        /// check in oplata_TextChanged. For example, 2 copies at 10.0 with 3 pages add 60.0.
        /// </summary>
        private void klientLStron_OnValueChanged(object sender, EventArgs e)
        {
            int liczbaStron = this.klientLStron.Value;
            this.inneLStron.Value = liczbaStron;
            this.krusLStron.Value = liczbaStron;
            this.rolnictwoLStron.Value = liczbaStron;
            this.ministerstwoLStron.Value = liczbaStron;
            this.gminaLStron.Value = liczbaStron;
            this.skarbowyLStron.Value = liczbaStron;
            this.spoldzielniaLStron.Value = liczbaStron;
            this.geodezjaLStron.Value = liczbaStron;
            this.ksiegiLStron.Value = liczbaStron;
            double suma = (double)this.klienci.Value * this.klienciPriceBox.Value * this.klientLStron.Value;
            suma += (double)this.ksiegi.Value * this.ksiegiPriceBox.Value * this.ksiegiLStron.Value;
            suma += (double)this.geodezja.Value * this.geodezjaPriceBox.Value * this.geodezjaLStron.Value;
            suma += (double)this.spoldzielnia.Value * this.spoldzielniaPriceBox.Value * this.spoldzielniaLStron.Value;
            suma += (double)this.skarbowy.Value * this.skarbowyPriceBox.Value * this.skarbowyLStron.Value;
            suma += (double)this.gmina.Value * this.gminaPriceBox.Value * this.gminaLStron.Value;
            suma += (double)this.ministerstwo.Value * this.ministerstwoPriceBox.Value * this.ministerstwoLStron.Value;
            suma += (double)this.rolnictwo.Value * this.rolnictwoPriceBox.Value * this.rolnictwoLStron.Value;
            suma += (double)this.krus.Value * this.krusPriceBox.Value * this.krusLStron.Value;
            suma += (double)this.inne.Value * this.innePriceBox.Value * this.inneLStron.Value;
            this.wynagrodzenie.Value = suma;
        }

        private void oplata_TextChanged(object sender, EventArgs e)
        {
            // Totals are recalculated only in the TworzenieOplaty and NowaEKW views.
            if (type != ViewType.TworzenieOplaty && type != ViewType.NowaEKW)
                return;

            double num = 0;
            // Each assignment both sets the group's net box and adds that value to num.
            num += this.klienciNettoTB.Value = (double)this.klienci.Value * this.klienciPriceBox.Value * this.klientLStron.Value;
            // Gross equals net times (rate + 100) / 100, so net 60.0 at rate 23 gives 73.8. The
            // cast needs a PodatekStawkiDane selected in each VAT combo.
            this.klienciBruttoTB.Value = this.klienciNettoTB.Value * (((PodatekStawkiDane)this.klienciStVatCB.SelectedItem).stawka + 100.0) / 100.0;
            num += this.ksiegiNettoTB.Value = (double)this.ksiegi.Value * this.ksiegiPriceBox.Value * this.ksiegiLStron.Value;
            this.ksiegiBruttoTB.Value = this.ksiegiNettoTB.Value * (((PodatekStawkiDane)this.ksiegiStVatCB.SelectedItem).stawka + 100.0) / 100.0;
            num += this.geodezjaNettoTB.Value = (double)this.geodezja.Value * this.geodezjaPriceBox.Value * this.geodezjaLStron.Value;
            this.geodezjaBruttoTB.Value = this.geodezjaNettoTB.Value * (((PodatekStawkiDane)this.geodezjaStVatCB.SelectedItem).stawka + 100.0) / 100.0;
            num += this.spoldzielniaNettoTB.Value = (double)this.spoldzielnia.Value * this.spoldzielniaPriceBox.Value * this.spoldzielniaLStron.Value;
            this.spoldzielniaBruttoTB.Value = this.spoldzielniaNettoTB.Value * (((PodatekStawkiDane)this.spoldzielniaStVatCB.SelectedItem).stawka + 100.0) / 100.0;
            num += this.skarbowyNettoTB.Value = (double)this.skarbowy.Value * this.skarbowyPriceBox.Value * this.skarbowyLStron.Value;
            this.skarbowyBruttoTB.Value = this.skarbowyNettoTB.Value * (((PodatekStawkiDane)this.skarbowyStVatCB.SelectedItem).stawka + 100.0) / 100.0;
            num += this.gminaNettoTB.Value = (double)this.gmina.Value * this.gminaPriceBox.Value * this.gminaLStron.Value;
            this.gminaBruttoTB.Value = this.gminaNettoTB.Value * (((PodatekStawkiDane)this.gminaStVatCB.SelectedItem).stawka + 100.0) / 100.0;
            num += this.ministerstwoNettoTB.Value = (double)this.ministerstwo.Value * this.ministerstwoPriceBox.Value * this.ministerstwoLStron.Value;
            this.ministerstwoBruttoTB.Value = this.ministerstwoNettoTB.Value * (((PodatekStawkiDane)this.ministerstwoStVatCB.SelectedItem).stawka + 100.0) / 100.0;
            num += this.rolnictwoNettoTB.Value = (double)this.rolnictwo.Value * this.rolnictwoPriceBox.Value * this.rolnictwoLStron.Value;
            this.rolnictwoBruttoTB.Value = this.rolnictwoNettoTB.Value * (((PodatekStawkiDane)this.rolnictwoStVatCB.SelectedItem).stawka + 100.0) / 100.0;
            num += this.krusNettoTB.Value = (double)this.krus.Value * this.krusPriceBox.Value * this.krusLStron.Value;
            this.krusBruttoTB.Value = this.krusNettoTB.Value * (((PodatekStawkiDane)this.krusStVatCB.SelectedItem).stawka + 100.0) / 100.0;
            num += this.inneNettoTB.Value = (double)this.inne.Value * this.innePriceBox.Value * this.inneLStron.Value;
            this.inneBruttoTB.Value = this.inneNettoTB.Value * (((PodatekStawkiDane)this.inneStVatCB.SelectedItem).stawka + 100.0) / 100.0;
            // The total count and total pages are shown as text. The net and gross totals follow.
            this.iloscSumTB.Text = (this.klienci.Value + this.ksiegi.Value + this.geodezja.Value + this.spoldzielnia.Value + this.skarbowy.Value + this.gmina.Value + this.ministerstwo.Value + this.rolnictwo.Value + this.krus.Value + this.inne.Value).ToString();
            this.iloscStronSumTB.Text = (this.klientLStron.Value + this.ksiegiLStron.Value + this.geodezjaLStron.Value + this.spoldzielniaLStron.Value + this.skarbowyLStron.Value + this.gminaLStron.Value + this.ministerstwoLStron.Value + this.rolnictwoLStron.Value + this.krusLStron.Value + this.inneLStron.Value).ToString();
            this.nettoSumPTB.Value = this.klienciNettoTB.Value + this.ksiegiNettoTB.Value + this.geodezjaNettoTB.Value + this.spoldzielniaNettoTB.Value + this.skarbowyNettoTB.Value + this.gminaNettoTB.Value + this.ministerstwoNettoTB.Value + this.rolnictwoNettoTB.Value + this.krusNettoTB.Value + this.inneNettoTB.Value;
            this.bruttoSumPTB.Value = this.klienciBruttoTB.Value + this.ksiegiBruttoTB.Value + this.geodezjaBruttoTB.Value + this.spoldzielniaBruttoTB.Value + this.skarbowyBruttoTB.Value + this.gminaBruttoTB.Value + this.ministerstwoBruttoTB.Value + this.rolnictwoBruttoTB.Value + this.krusBruttoTB.Value + this.inneBruttoTB.Value;
            // wynagrodzenie receives the net total, while its change handler below takes the gross
            // total for the control sum.
            this.wynagrodzenie.Value = num;
        }

        private void wynagrodzenie_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The extract value is the gross total, and the act value is fees plus extracts.
                // Any exception here is swallowed.
                this.sumKontrol.WypisyValue = this.bruttoSumPTB.Value;
                this.sumKontrol.CzynnoscValue = this.sumKontrol.OplatyValue + this.sumKontrol.WypisyValue;
            }
            catch
            {
            }
        }

    }
}
