/*
 * Handles the events of the invoice form: printing or previewing a VAT invoice, choosing the payer
 * and receiver, proposing the next invoice or correction number on load, editing the service
 * lines, and keeping the payment fields in step. Both print handlers call fakturaPrint.init(),
 * then copy the payer, an optional receiver, invoice dates, listaUslug, totals and six fee amounts
 * into fakturaPrint.drukDane. They then set nr_faktury from OstatnieId.CurrentData and build
 * rodzajFVat from configuration, and printDocument1 renders pages through
 * printDocument1_PrintPage, which passes rodzajFVat to fakturaPrint.Rysuj. Only the real print
 * path saves, through zapiszFakture, and then disposes the form; the preview saves nothing. Grid
 * handlers copy the tax percentage of the chosen rate id into the row, then call
 * listaUslug.Przelicz and przeliczOplaty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using FENLETEC.Classes.BasicData;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Controls;
using FENLETEC.Controls.Shared;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using System.Drawing.Imaging;
using System.Data.Common;
using FENLETEC.Classes.FluNH.Base;
using FENLETEC.Classes.FluNH.Entities;
using DevExpress.XtraReports.UI;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Bonds;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using FENLETEC.Classes.BasicData.FakturaVat;
using FENLETEC.Classes.BasicData.Czynnosci;
namespace FENLETEC.Repertorium
{
    public partial class FakturaForm : Form
    {

        /// <summary>
        /// Prints and then saves the invoice. It needs a non-empty listaUslug, a payer with at
        /// least one of first name, surname or name filled, and at least one service provider. If
        /// the user cancels the printer dialog, nothing is numbered, printed or saved.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (listaUslug.Count != 0)
            {
                // CompareTo("") != 0 holds for any non-empty string, so any one of the three
                // fields is enough to count as a payer.
                if ((danePlatnika.KlientArchiwum.Imie.CompareTo("") != 0) ||
                    (danePlatnika.KlientArchiwum.Nazwisko.CompareTo("") != 0) ||
                    (danePlatnika.KlientArchiwum.Nazwa.CompareTo("") != 0))
                {

                    // init is called before any drukDane field is written here, and the preview
                    // handler keeps the same order.
                    fakturaPrint.init();
                    // This check comes after init, so an empty provider list returns with
                    // fakturaPrint initialised but nothing printed or saved.
                    if (uslugodawcyFaktury.Count == 0)
                    {
                        MessageBox.Show("Należy podać dane notariusza. Faktura nie została zapisana",
                                   "Błąd faktury",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation);
                        return;
                    }

                    // SelectedIndex indexes uslugodawcyFaktury directly, so the combo items must
                    // be in the same order as that list; with nothing selected the index is -1 and
                    // the lookup throws.
                    int idUslugadawcy = (int)uslugodawcyFaktury[notariusz.SelectedIndex].IdUslugodawcy;
                    string s = "";
                    // Builds the one-line address. With street "S", house "5", flat "3", code "C"
                    // and town "T" the result is "S 5 m. 3 C T".
                    s = danePlatnika.KlientArchiwum.Ulica + " " + danePlatnika.KlientArchiwum.NumerDomu;
                    if (danePlatnika.KlientArchiwum.NumerLokalu.Length > 0)
                        s += " m. " + danePlatnika.KlientArchiwum.NumerLokalu;

                    // Postcode and town are added only together. If either one is empty, both are
                    // left out.
                    if (danePlatnika.KlientArchiwum.KodPocztowy.Length > 0 && danePlatnika.KlientArchiwum.Miejscowosc.Length > 0)
                        s += " " + danePlatnika.KlientArchiwum.KodPocztowy + " " + danePlatnika.KlientArchiwum.Miejscowosc;
                    // The selected identifier kind decides which payer field goes into slot 4. The
                    // receiver block below reuses the same selection.
                    fakturaPrint.NIP = ListEnumTBase<NipPeselEnum>.Value(nipPeselCB.SelectedItem);

                    fakturaPrint.ZaladujDaneUslugodawcy(idUslugadawcy);
                    // daneKlienta slots are 0 first name, 1 surname, 2 name, 3 address and 4
                    // identifier. Here the existing array is written in place, while the preview
                    // allocates a new five-slot array first.
                    fakturaPrint.drukDane.daneKlienta[0] = danePlatnika.KlientArchiwum.Imie;
                    fakturaPrint.drukDane.daneKlienta[1] = danePlatnika.KlientArchiwum.Nazwisko;
                    fakturaPrint.drukDane.daneKlienta[2] = danePlatnika.KlientArchiwum.Nazwa;
                    fakturaPrint.drukDane.daneKlienta[3] = s;
                    // Any selection other than Pesel, Nip or Regon puts "Brak" in slot 4.
                    if (fakturaPrint.NIP == NipPeselEnum.Pesel)
                    {
                        fakturaPrint.drukDane.daneKlienta[4] = danePlatnika.KlientArchiwum.Pesel;
                    }
                    else if (fakturaPrint.NIP == NipPeselEnum.Nip)
                    {
                        fakturaPrint.drukDane.daneKlienta[4] = danePlatnika.KlientArchiwum.NIP;
                    }
                    else if (fakturaPrint.NIP == NipPeselEnum.Regon)
                    {
                        fakturaPrint.drukDane.daneKlienta[4] = danePlatnika.KlientArchiwum.Regon;
                    }
                    else
                        fakturaPrint.drukDane.daneKlienta[4] = "Brak";
                    // Receiver data is filled only when daneOdbiorcy exists and the checkbox is
                    // ticked. Otherwise daneOdbiorcy in drukDane is set to an empty array.
                    if (daneOdbiorcy != null && odbiorcaJestCHB.Checked)
                    {
                        s = daneOdbiorcy.KlientArchiwum.Ulica + " " + daneOdbiorcy.KlientArchiwum.NumerDomu;
                        if (daneOdbiorcy.KlientArchiwum.NumerLokalu.Length > 0)
                            s += " m. " + daneOdbiorcy.KlientArchiwum.NumerLokalu;

                        if (daneOdbiorcy.KlientArchiwum.KodPocztowy.Length > 0 && daneOdbiorcy.KlientArchiwum.Miejscowosc.Length > 0)
                            s += " " + daneOdbiorcy.KlientArchiwum.KodPocztowy + " " + daneOdbiorcy.KlientArchiwum.Miejscowosc;
                        // Grows the receiver array to five slots when it is shorter, for example
                        // when it is still the empty array set by the else branch.
                        if (fakturaPrint.drukDane.daneOdbiorcy.Length < 5)
                            fakturaPrint.drukDane.daneOdbiorcy = new string[5];
                        fakturaPrint.drukDane.daneOdbiorcy[0] = daneOdbiorcy.KlientArchiwum.Imie;
                        fakturaPrint.drukDane.daneOdbiorcy[1] = daneOdbiorcy.KlientArchiwum.Nazwisko;
                        fakturaPrint.drukDane.daneOdbiorcy[2] = daneOdbiorcy.KlientArchiwum.Nazwa;
                        fakturaPrint.drukDane.daneOdbiorcy[3] = s;

                        // Picks the receiver's identifier of the same kind chosen for the payer,
                        // falling back to "Brak".
                        switch (ListEnumTBase<NipPeselEnum>.Value(nipPeselCB.SelectedItem))
                        {
                            case NipPeselEnum.Pesel:
                                fakturaPrint.drukDane.daneOdbiorcy[4] = daneOdbiorcy.KlientArchiwum.Pesel;
                                break;
                            case NipPeselEnum.Nip:
                                fakturaPrint.drukDane.daneOdbiorcy[4] = daneOdbiorcy.KlientArchiwum.NIP;
                                break;
                            case NipPeselEnum.Regon:
                                fakturaPrint.drukDane.daneOdbiorcy[4] = daneOdbiorcy.KlientArchiwum.Regon;
                                break;
                            default:
                                fakturaPrint.drukDane.daneOdbiorcy[4] = "Brak";
                                break;
                        }

                    }
                    else
                        fakturaPrint.drukDane.daneOdbiorcy = new string[0];

                    //dane faktury
                    fakturaPrint.drukDane.daneFaktury[0] = dataFaktury.Text;
                    // daneFaktury holds the invoice date, payment form and payment date as the
                    // texts shown on screen, in slots 0, 1 and 2.
                    fakturaPrint.drukDane.daneFaktury[1] = formaPlatnosci.Text;
                    fakturaPrint.drukDane.daneFaktury[2] = dataPlatnosci.Text;
                    fakturaPrint.drukDane.Uwagi = uwagiTB.Text;

                    //daty czynnosci
                    if (dataSet2.Tables.Count != 0)
                        fakturaPrint.drukDane.datyCzynnosci = dataSet2.Tables[0];
                    else
                        fakturaPrint.drukDane.datyCzynnosci = new DataTable();

                    fakturaPrint.drukDane.daneCzynnosciFaktury = listaUslug;
                    // Totals are parsed from label text by Convert.ToDecimal, which uses the
                    // current culture; text that is not a number throws FormatException.
                    fakturaPrint.drukDane.razem_netto = Convert.ToDecimal(r_netto.Text);
                    fakturaPrint.drukDane.razem_podatek = Convert.ToDecimal(r_podatek.Text);
                    fakturaPrint.drukDane.razem_brutto = Convert.ToDecimal(r_brutto.Text);

                    // Fee slots are 0 sadowa, 1 skarbowa, 2 spadek, 3 cywilny, 4 wieczysta and 5
                    // zaWpisRS. Slots 2 and 3 are assigned in reverse order of the lines.
                    fakturaPrint.drukDane.oplaty[0] = Convert.ToDecimal(sadowa_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[1] = Convert.ToDecimal(skarbowa_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[3] = Convert.ToDecimal(cywilny_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[2] = Convert.ToDecimal(spadek_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[4] = Convert.ToDecimal(wieczysta_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[5] = Convert.ToDecimal(zaWpisRS_PTB.Value);

                    //dane faktury korygowanej
                    fakturaPrint.drukDane.daneCzynnosciFakturyKorygowanej = null;

                    // Cancelling this dialog skips numbering, printing and saving, and the form
                    // stays open.
                    pD.Document = printDocument1;
                    if (pD.ShowDialog() == DialogResult.OK)
                    {


                        // Copies the printer the user chose to the document before it prints.
                        printDocument1.PrinterSettings = pD.PrinterSettings;

                        // extended_titles is the inverse of checkBox2: ticking the box turns
                        // extended titles off.
                        if (!checkBox2.Checked)
                            fakturaPrint.extended_titles = true;
                        else fakturaPrint.extended_titles = false;

                        OstatnieId ostatni = OstatnieId.CurrentData();



                        // The number is NumerFaktury, a slash and the year of DataRepertorium, so
                        // 12 gives "12/YYYY". This uses the stored repertory date, not the clock
                        // that Load uses.
                        fakturaPrint.nr_faktury = ostatni.NumerFaktury.ToString() + "/" + ostatni.DataRepertorium.Year.ToString();
                        // rodzajFVat must be set before Print, because printDocument1_PrintPage
                        // passes it to Rysuj on every page.
                        rodzajFVat = new RodzajFaktury(RepertoriumConfiguration2.Repertorium.Faktura.Oryginal,
                                                      RepertoriumConfiguration2.Repertorium.Faktura.Kopia,
                                                      RepertoriumConfiguration2.Repertorium.Faktura.Duplikat);
                        // PrintDocument.Print raises PrintPage for every page before it returns,
                        // so the save below runs after the pages are produced.
                        printDocument1.Print();



                        // The invoice is saved only after a print confirmed in the printer dialog.
                        // The form is then closed with OK.
                        zapiszFakture();

                        this.Dispose();
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                    MessageBox.Show("Musisz wpisać na kogo ma być wystawiona faktura", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Musisz podać czynności do wystawienia faktury",
                           "Błąd",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Previews the invoice without saving it. It applies the same checks and fills drukDane
        /// like the print handler, with a few differences. The payer address has no "m. " before
        /// the flat and puts ", " before the postcode. The handler also sets dataCzynnosci,
        /// zaplacono and pozostalo, and it catches failures while numbering or showing the preview.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (listaUslug.Count != 0)
            {
                if ((danePlatnika.KlientArchiwum.Imie.CompareTo("") != 0) ||
                    (danePlatnika.KlientArchiwum.Nazwisko.CompareTo("") != 0) ||
                    (danePlatnika.KlientArchiwum.Nazwa.CompareTo("") != 0))
                {

                    // Creates a new 500 by 700 preview dialog on each click.
                    printPreviewDialog1 = new PrintPreviewDialog();
                    printPreviewDialog1.Width = 500;
                    printPreviewDialog1.Height = 700;


                    fakturaPrint.init();
                    if (uslugodawcyFaktury.Count == 0)
                    {
                        MessageBox.Show("Należy podać dane notariusza. Faktura nie została zapisana",
                                   "Błąd faktury",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation);
                        return;
                    }

                    int idUslugadawcy = (int)uslugodawcyFaktury[notariusz.SelectedIndex].IdUslugodawcy;
                    string s = "";
                    s = danePlatnika.KlientArchiwum.Ulica + " " + danePlatnika.KlientArchiwum.NumerDomu;
                    // Trim skips a flat number made only of spaces. With street "S", house "5",
                    // flat "3", code "C" and town "T" the line reads "S 5 3, C T".
                    if (danePlatnika.KlientArchiwum.NumerLokalu.Trim().Length > 0)
                        s += " " + danePlatnika.KlientArchiwum.NumerLokalu;

                    if (danePlatnika.KlientArchiwum.KodPocztowy.Length > 0 && danePlatnika.KlientArchiwum.Miejscowosc.Length > 0)
                        s += ", " + danePlatnika.KlientArchiwum.KodPocztowy + " " + danePlatnika.KlientArchiwum.Miejscowosc;
                    fakturaPrint.NIP = ListEnumTBase<NipPeselEnum>.Value(nipPeselCB.SelectedItem);
                    fakturaPrint.ZaladujDaneUslugodawcy(idUslugadawcy);
                    // Allocates a fresh five-slot payer array before filling it.
                    fakturaPrint.drukDane.daneKlienta = new string[5];
                    fakturaPrint.drukDane.daneKlienta[0] = danePlatnika.KlientArchiwum.Imie;
                    fakturaPrint.drukDane.daneKlienta[1] = danePlatnika.KlientArchiwum.Nazwisko;
                    fakturaPrint.drukDane.daneKlienta[2] = danePlatnika.KlientArchiwum.Nazwa;
                    fakturaPrint.drukDane.daneKlienta[3] = s;
                    if (fakturaPrint.NIP == NipPeselEnum.Pesel)
                    {
                        fakturaPrint.drukDane.daneKlienta[4] = danePlatnika.KlientArchiwum.Pesel;
                    }
                    else if (fakturaPrint.NIP == NipPeselEnum.Nip)
                    {
                        fakturaPrint.drukDane.daneKlienta[4] = danePlatnika.KlientArchiwum.NIP;
                    }
                    else if (fakturaPrint.NIP == NipPeselEnum.Regon)
                    {
                        fakturaPrint.drukDane.daneKlienta[4] = danePlatnika.KlientArchiwum.Regon;
                    }
                    else
                        fakturaPrint.drukDane.daneKlienta[4] = "Brak";
                    if (daneOdbiorcy != null && odbiorcaJestCHB.Checked)
                    {
                        s = daneOdbiorcy.KlientArchiwum.Ulica + " " + daneOdbiorcy.KlientArchiwum.NumerDomu;
                        if (daneOdbiorcy.KlientArchiwum.NumerLokalu.Length > 0)
                            s += " m. " + daneOdbiorcy.KlientArchiwum.NumerLokalu;

                        if (daneOdbiorcy.KlientArchiwum.KodPocztowy.Length > 0 && daneOdbiorcy.KlientArchiwum.Miejscowosc.Length > 0)
                            s += " " + daneOdbiorcy.KlientArchiwum.KodPocztowy + " " + daneOdbiorcy.KlientArchiwum.Miejscowosc;
                        if (fakturaPrint.drukDane.daneOdbiorcy.Length < 5)
                            fakturaPrint.drukDane.daneOdbiorcy = new string[5];
                        fakturaPrint.drukDane.daneOdbiorcy[0] = daneOdbiorcy.KlientArchiwum.Imie;
                        fakturaPrint.drukDane.daneOdbiorcy[1] = daneOdbiorcy.KlientArchiwum.Nazwisko;
                        fakturaPrint.drukDane.daneOdbiorcy[2] = daneOdbiorcy.KlientArchiwum.Nazwa;
                        fakturaPrint.drukDane.daneOdbiorcy[3] = s;

                        switch (ListEnumTBase<NipPeselEnum>.Value(nipPeselCB.SelectedItem))
                        {
                            case NipPeselEnum.Pesel:
                                fakturaPrint.drukDane.daneOdbiorcy[4] = daneOdbiorcy.KlientArchiwum.Pesel;
                                break;
                            case NipPeselEnum.Nip:
                                fakturaPrint.drukDane.daneOdbiorcy[4] = daneOdbiorcy.KlientArchiwum.NIP;
                                break;
                            case NipPeselEnum.Regon:
                                fakturaPrint.drukDane.daneOdbiorcy[4] = daneOdbiorcy.KlientArchiwum.Regon;
                                break;
                            default:
                                fakturaPrint.drukDane.daneOdbiorcy[4] = "Brak";
                                break;
                        }

                    }
                    else
                        fakturaPrint.drukDane.daneOdbiorcy = new string[0];


                    //dane faktury
                    fakturaPrint.drukDane.daneFaktury[0] = dataFaktury.Text;
                    fakturaPrint.drukDane.daneFaktury[1] = formaPlatnosci.Text;
                    fakturaPrint.drukDane.daneFaktury[2] = dataPlatnosci.Text;
                    // Only the preview passes the single action date from dataCzynnosciDTP.
                    fakturaPrint.drukDane.dataCzynnosci = dataCzynnosciDTP.Value;
                    fakturaPrint.drukDane.Uwagi = uwagiTB.Text;
                    //daty czynnosci
                    if (dataSet2.Tables.Count != 0)
                        fakturaPrint.drukDane.datyCzynnosci = dataSet2.Tables[0];
                    else
                        fakturaPrint.drukDane.datyCzynnosci = new DataTable();
                    fakturaPrint.drukDane.daneCzynnosciFaktury = listaUslug;
                    fakturaPrint.drukDane.razem_netto = Convert.ToDecimal(r_netto.Text);
                    fakturaPrint.drukDane.razem_podatek = Convert.ToDecimal(r_podatek.Text);
                    fakturaPrint.drukDane.razem_brutto = Convert.ToDecimal(r_brutto.Text);

                    fakturaPrint.drukDane.oplaty[0] = Convert.ToDecimal(sadowa_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[1] = Convert.ToDecimal(skarbowa_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[3] = Convert.ToDecimal(cywilny_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[2] = Convert.ToDecimal(spadek_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[4] = Convert.ToDecimal(wieczysta_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[5] = Convert.ToDecimal(zaWpisRS_PTB.Value);

                    // Amounts are printed as text with " zł" appended. For pozostalo every minus
                    // sign is removed, so a balance of "-20" prints as "20 zł".
                    fakturaPrint.drukDane.zaplacono = wplataDoKasyPriceTextBox.Text + " zł";
                    fakturaPrint.drukDane.pozostalo = SaldoPriceTextBox.Text.Replace("-", "") + " zł";

                    //dane faktury korygowanej
                    fakturaPrint.drukDane.daneCzynnosciFakturyKorygowanej = null;

                    if (!checkBox2.Checked)
                        fakturaPrint.extended_titles = true;
                    else fakturaPrint.extended_titles = false;
                    // CurrentData is called outside the try, so only failures in numbering or in
                    // showing the preview reach the catch.
                    OstatnieId ostatni = OstatnieId.CurrentData();
                    try
                    {
                        fakturaPrint.nr_faktury = ostatni.NumerFaktury.ToString() + "/" + ostatni.DataRepertorium.Year.ToString();
                        rodzajFVat = new RodzajFaktury(RepertoriumConfiguration2.Repertorium.Faktura.Oryginal,
                                                    RepertoriumConfiguration2.Repertorium.Faktura.Kopia,
                                                    RepertoriumConfiguration2.Repertorium.Faktura.Duplikat);
                         // The preview renders through the same printDocument1_PrintPage handler
                         // as real printing.
                         printPreviewDialog1.Document = printDocument1;
                        printPreviewDialog1.ShowDialog(this);
                    }
                    catch (Exception)
                    {
                        // On failure, Abort is called on the OstatnieId read above and an error
                        // box is shown. A successful preview does not call Abort here.
                        ostatni.Abort();
                        MessageBox.Show("Nie można wydrukować faktury", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                }
                else
                    MessageBox.Show("Musisz wpisać na kogo ma być wystawiona faktura", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Musisz podać czynności do wystawienia faktury",
                           "Błąd",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Opens the client picker, prefilled with the client of the selected tab converted by
        /// ToKlient. If the dialog returns OK, the chosen client is converted by ToKlientArchiwum,
        /// stored on faktura and shown in the matching panel. If the dialog returns a null Klient,
        /// faktura keeps its value but the panel is still reloaded from it.
        /// </summary>
        private void addPlatnikFromDbBT_Click(object sender, System.EventArgs e)
        {

            KlientForm26 klf = new KlientForm26(true);


            // Only the payer and receiver tabs are handled. With any other tab the dialog opens
            // without a prefilled client, and its result is ignored.
            if (kienciTab.SelectedTab == platnikTabPage)
            {
                if (faktura.Klient != null)
                    klf.Klient = faktura.Klient.ToKlient();
            }
            else if (kienciTab.SelectedTab == odbiorcaTabPage)
            {
                if (faktura.KlientOdbiorca != null)
                    klf.Klient = faktura.KlientOdbiorca.ToKlient();
            }

            if ((klf.ShowDialog()) == DialogResult.OK)
            {
                if (kienciTab.SelectedTab == platnikTabPage)
                {
                    if (klf.Klient != null)
                        faktura.Klient = klf.Klient.ToKlientArchiwum();
                    danePlatnika.KlientSet(faktura.Klient);

                }
                else if (kienciTab.SelectedTab == odbiorcaTabPage)
                {
                    if (klf.Klient != null)
                        faktura.KlientOdbiorca = klf.Klient.ToKlientArchiwum();
                    daneOdbiorcy.KlientSet(faktura.KlientOdbiorca);
                }
            }
        }

        /// <summary>
        /// For a new invoice, shows the next invoice number. For a correction, computes nrFVatKor.
        /// Both blocks can run on the same load.
        /// </summary>
        private void PrintBillPanel_Load(object sender, System.EventArgs e)
        {
            if (!this.edit)
            {
                OstatnieId ostatni = OstatnieId.CurrentData();
                // The current year comes from the clock and is compared with the year at the end
                // of the last stored number.
                string rok = DateTime.Now.Year.ToString();
                string ostatni_nr = OstatnieId.OstatniNumerFakturyBezKor();
                // Takes the last four characters as the year, so "12/YYYY" gives "YYYY". A stored
                // number shorter than four characters throws ArgumentOutOfRangeException.
                string rok_ost_num_rep = ostatni_nr.Substring(ostatni_nr.Length - 4);
                //weryfikuj numer faktury
                if (rok != rok_ost_num_rep)
                {
                    // When the years differ, the dialog offers two choices: continue the old
                    // year's sequence, or restart at "1/" with the current year.
                    FakturaZmianaNumeracjiDialog a = new FakturaZmianaNumeracjiDialog();
                    a.NumerFaktury = ostatni_nr;
                    // The continuation uses ostatni.NumerFaktury with the old year suffix.
                    a.NumerFakturyKolejnyTenSamRok = ostatni.NumerFaktury.ToString() + "/" + rok_ost_num_rep;
                    a.NumerFakturyKolejnyNowyRok = "1/" + rok;
                    if (a.ShowDialog() == DialogResult.OK)
                    {
                        // The number the user confirmed in the dialog is read back from its
                        // NumerFaktury.
                        numerFaktury.Text = a.NumerFaktury;
                    }
                    else
                    {
                        // On cancel, numerFaktury is left unchanged and only this warning is
                        // shown.
                        MessageBox.Show("W związku ze zmianą daty należy w Ustawienia->Parametry aplikacji->Dane otwarcia,\r\nzmienić ustawienia daty i początkowych numerów :\r\n - aktów\r\n - numerów repertorium\r\n - numerów faktur VAT", "Uwaga !!!");
                    }
                }
                else
                {
                    numerFaktury.Text = ostatni.NumerFaktury.ToString() + "/" + rok;
                }
                // Abort is called on this OstatnieId on every new-invoice path, after the number
                // has been shown.
                ostatni.Abort();
            }
            if (this.korekta)
            {
                string rok = DateTime.Now.Year.ToString();
                // The year check for corrections reads OstatniNumerFaktury, while the new-invoice
                // check above reads OstatniNumerFakturyBezKor.
                string ostatni_nr = OstatnieId.OstatniNumerFaktury();
                string rok_ost_num = ostatni_nr.Substring(ostatni_nr.Length - 4);
                string ostatni_nr_kor = OstatnieId.OstatniNumerFakturyKor();
                // Correction numbers have the form "K<n>/<year>", with a four-character year.
                string rok_ost_num_kor = ostatni_nr_kor.Substring(ostatni_nr_kor.Length - 4);

                //weryfikuj numer faktury korekty
                if (rok != rok_ost_num)
                {
                    FakturaZmianaNumeracjiDialog a = new FakturaZmianaNumeracjiDialog();
                    a.NumerFaktury = ostatni_nr_kor;
                    // If the last correction carries the same year as the last invoice, its
                    // counter is continued. Otherwise the same-year choice starts again at K1.
                    if (rok_ost_num_kor == rok_ost_num)
                    {

                        // Like the branch within the same year, this adds 1 to the last correction
                        // counter, so the offered number follows the last one already issued.
                        a.NumerFakturyKolejnyTenSamRok = "K" + (Convert.ToInt32(ostatni_nr_kor.Substring(1, ostatni_nr_kor.Length - 6)) + 1).ToString() + "/" + rok_ost_num;
                    }
                    else
                    {
                        a.NumerFakturyKolejnyTenSamRok = "K1/" + rok_ost_num;
                    }
                    // The new-year choice always restarts correction numbering at K1 with the
                    // current year.
                    a.NumerFakturyKolejnyNowyRok = "K1/" + rok;
                    if (a.ShowDialog() == DialogResult.OK)
                    {
                        // On cancel, nrFVatKor is not set and only the warning is shown.
                        nrFVatKor = a.NumerFaktury;
                    }
                    else
                    {
                        MessageBox.Show("W związku ze zmianą daty należy w Ustawienia->Parametry aplikacji->Dane otwarcia,\r\nzmienić ustawienia daty i początkowych numerów :\r\n - aktów\r\n - numerów repertorium\r\n - numerów faktur VAT", "Uwaga !!!");
                    }
                }
                else
                {
                    // Strips the leading "K" and the trailing "/YYYY" (six characters in all),
                    // then adds one. "K7/YYYY" gives Substring(1, 1) = "7" and becomes "K8/YYYY";
                    // "K12/YYYY" becomes "K13/YYYY". In this branch rok_ost_num equals the current
                    // year.
                    nrFVatKor = "K" + (Convert.ToInt32(ostatni_nr_kor.Substring(1, ostatni_nr_kor.Length - 6)) + 1).ToString() + "/" + rok_ost_num;
                }
            }

        }

        private void gWypisy_Click(object sender, EventArgs e)
        {
            wyswietl();
        }

        /// <summary>
        /// After a cell edit, looks up the row's rate id in the IdStawki column list and copies its
        /// Stawka into ProcentPodatku, then recalculates the lines and fees. Header cells, which
        /// have index -1, are ignored.
        /// </summary>
        private void dataGrid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // The cast requires the rate column's DataSource to be a List<PodatekStawkiDane>.
                // If no rate matches, ProcentPodatku keeps its previous value.
                foreach (PodatekStawkiDane psd in (List<PodatekStawkiDane>)IdStawki.DataSource)
                {
                    if (psd.idStawki == listaUslug[e.RowIndex].IdStawki)
                    {
                        listaUslug[e.RowIndex].ProcentPodatku = psd.Stawka;
                        break;
                    }
                }
                listaUslug.Przelicz();
                przeliczOplaty();
                // The handler is detached during Update and Refresh so that redrawing the
                // recalculated values does not call it again.
                this.dataGrid1.CellValueChanged -= new DataGridViewCellEventHandler(this.dataGrid1_CellValueChanged);
                this.dataGrid1.Update();
                this.dataGrid1.Refresh();
                this.dataGrid1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGrid1_CellValueChanged);
            }
        }

        /// <summary>
        /// Applies the same rate lookup to the row of the current cell. The recalculation runs even
        /// when no cell is current.
        /// </summary>
        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {

            if (dataGrid1.CurrentCell != null)
            {
                foreach (PodatekStawkiDane psd in (List<PodatekStawkiDane>)IdStawki.DataSource)
                {
                    if (psd.idStawki == listaUslug[dataGrid1.CurrentCell.RowIndex].IdStawki)
                    {
                        listaUslug[dataGrid1.CurrentCell.RowIndex].ProcentPodatku = psd.Stawka;
                        break;
                    }
                }
            }

            listaUslug.Przelicz();
            przeliczOplaty();
            // Removing and then re-adding the handler leaves its subscription count as it was.
            this.dataGrid1.CurrentCellChanged -= new EventHandler(this.dataGrid1_CurrentCellChanged);
            this.dataGrid1.CurrentCellChanged += new EventHandler(this.dataGrid1_CurrentCellChanged);
        }

        /// <summary>
        /// Copies the grid's DataTable back into listaUslug by position, so row i updates
        /// listaUslug[i]. It reads column 1 as Tytulem, 2 as Ilosc, 4 as Netto and 5 as
        /// ProcentPodatku. It requires a DataTable source and at least as many list items as rows.
        /// </summary>
        private void wpiszzmiany()
        {
            DataTable tabel = (DataTable)dataGrid1.DataSource;
            int i = 0;
            foreach (DataRow dr in tabel.Rows)
            {
                UslugaWPlatnosci uslugaWPlatnosci = listaUslug[i];
                // Parsing goes through the cell's string, so an empty cell throws FormatException,
                // while "2" gives 2.
                uslugaWPlatnosci.Ilosc = Convert.ToInt32(dr[2].ToString());
                uslugaWPlatnosci.Tytulem = dr[1].ToString();
                uslugaWPlatnosci.Netto = Convert.ToDouble(dr[4].ToString());
                // The percentage is parsed as an integer, so a fractional text throws
                // FormatException.
                uslugaWPlatnosci.ProcentPodatku = Convert.ToInt32(dr[5].ToString());
                i++;
            }
        }

        /// <summary>
        /// Saves without printing. The form closes with OK only when zapiszFakture returns true.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (this.zapiszFakture())
            {
                this.Dispose();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Adds the services of a repertory number. In edit mode a line is built from the number
        /// and faktura, and it is added only if its idCzynnosci is non-zero. For a new invoice the
        /// number is appended to the comma-separated czynnosci text and init2 rebuilds from the
        /// whole text, so "A" followed by "B" gives "A,B".
        /// </summary>
        private void dodaj_Click(object sender, EventArgs e)
        {
            NumerRepertoriumFakturaForm nrf = new NumerRepertoriumFakturaForm();
            if (nrf.ShowDialog() == DialogResult.OK)
            {
                nrf.NumerRepertorium.Text.Trim();
                if (edit)
                {
                    //pokaz czynnosci
                    UslugaWPlatnosci UwP = new UslugaWPlatnosci(nrf.NumerRepertorium.Text.Trim(), faktura);
                    if (UwP.idCzynnosci != 0)
                    {
                        listaUslug.Add(UwP);
                        LoadCzynnosciFaktury();
                        LoadDodatkoweOplatyFromFaktura();
                    }
                }
                else
                {
                    if (czynnosci.Text.Trim().Length > 0)
                    {
                        // The emptiness check trims the text, but the appended number is added
                        // untrimmed.
                        czynnosci.Text += "," + nrf.NumerRepertorium.Text;
                    }
                    else
                        czynnosci.Text = nrf.NumerRepertorium.Text;

                    //pokaz czynnosci
                    init2(czynnosci.Text);
                }
                // Totals are recalculated only when the dialog returns OK. The grid is rebound
                // below in either case.
                listaUslug.Przelicz();
                przeliczOplaty();
            }
            // Setting DataSource to null and back makes the grid read listaUslug again.
            dataGrid1.DataSource = null;
            dataGrid1.DataSource = listaUslug;
        }

        private void usun_Click(object sender, EventArgs e)
        {
            // Removes the line at the current cell's row, so a current cell must exist when the
            // list is not empty. Totals are recalculated even when nothing was removed.
            if (listaUslug.Count > 0)
            {
                listaUslug.RemoveAt(dataGrid1.CurrentCell.RowIndex);
                dataGrid1.DataSource = null;
                dataGrid1.DataSource = listaUslug;
                LoadCzynnosciFaktury();
            }
            listaUslug.Przelicz();
            przeliczOplaty();
        }

        /// <summary>
        /// Adds an empty service line and disables checkBox1, gWypisy and checkBox2. When a
        /// configured VAT rate id is positive, the rate is read from the database and applied to
        /// the new line; a zero id leaves the line with its defaults. No recalculation runs here.
        /// </summary>
        private void DodajPustyButton_Click(object sender, EventArgs e)
        {
            checkBox1.Enabled = false;
            gWypisy.Enabled = false;
            checkBox2.Enabled = false;

            UslugaWPlatnosci newUwP = new UslugaWPlatnosci();
            if (RepertoriumConfiguration2.Repertorium.Faktura.IdStawkiPodatkuVat > 0)
            {
                PodatekStawkiDaneDB stawkaDB = new PodatekStawkiDaneDB();
                stawkaDB.Read((long)RepertoriumConfiguration2.Repertorium.Faktura.IdStawkiPodatkuVat);
                newUwP.IdStawki = stawkaDB.Dane.IdStawki;
                newUwP.ProcentPodatku = stawkaDB.Dane.Stawka;
            }

            listaUslug.Add(newUwP);
            LoadCzynnosciFaktury();
            dataGrid1.DataSource = null;
            dataGrid1.DataSource = listaUslug;

            
        }

        private void wplataDoKasyPriceTextBox_TextChanged(object sender, EventArgs e)
        {
            // The balance is the invoice amount minus the amount paid. For example, 100 and 60
            // give 40, and 100 and 120 give -20, which the preview prints as "20 zł".
            SaldoPriceTextBox.Value = FakturaPriceTextBox.Value - wplataDoKasyPriceTextBox.Value;
        }

        private void FakturaPriceTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Repeats the balance formula so that changing either amount updates it.
            SaldoPriceTextBox.Value = FakturaPriceTextBox.Value - wplataDoKasyPriceTextBox.Value;
        }

        private void gotowkaPriceTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Entering cash marks the whole invoice amount as paid and sets change to cash minus
            // invoice, so 200 cash on 150 gives 50.
            wplataDoKasyPriceTextBox.Value = FakturaPriceTextBox.Value;
            resztaPriceTextBox.Value = gotowkaPriceTextBox.Value - FakturaPriceTextBox.Value;
        }

        /// <summary>
        /// Draws one page with Rysuj. If the page does not finish the second section, another page
        /// is always requested. If it does, another page is requested only while one of the
        /// Oryginal, Kopia or Duplikat flags is set, and SecondSectionDrown is cleared. The job
        /// therefore ends only on a page that finishes the second section with all three flags
        /// false.
        /// </summary>
        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            fakturaPrint.Rysuj(e, rodzajFVat);
            if (fakturaPrint.SecondSectionDrown)
            {
                if(rodzajFVat.Oryginal)
                {
                    e.HasMorePages = true;
                }
                else if(rodzajFVat.Kopia)
                {
                    e.HasMorePages = true;
                }
                else if(rodzajFVat.Duplikat)
                {
                    e.HasMorePages = true;
                }
                
                // Clears the flag so that the next page starts without the second section marked
                // as drawn.
                fakturaPrint.SecondSectionDrown = false;
            }
            else
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Shows a context menu with one entry per client in klienciZCzyDoFvat. Each entry carries
        /// its KlientArchiwum in Tag and is handled by addPlatnikFromCzyMI_Click. An empty list
        /// shows an empty menu.
        /// </summary>
        private void addPlatnikFromCzyBT_Click(object sender, EventArgs e)
        {
            if (addPlatnikFromCzyBT.Enabled)
            {
                ContextMenu m = new ContextMenu();
                EventHandler et = new EventHandler(addPlatnikFromCzyMI_Click);
                foreach (KlientArchiwum item in klienciZCzyDoFvat)
                {
                    MenuItem mi = new MenuItem(item.NazwaId, et);
                    mi.Tag = item;
                    m.MenuItems.Add(mi);
                }
                // Point(0, Height) opens the menu at the lower-left corner of the button.
                m.Show(addPlatnikFromCzyBT, new Point(0, addPlatnikFromCzyBT.Height));
            }
        }


    }
}
