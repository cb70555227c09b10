/*
 * Data side of the invoice form. It loads a stored invoice's payer, dates and extra fees into the
 * controls. It totals the service lines and fees, and saves the invoice as a new one, a correction
 * or an edit. The fee fields (o_sadowa and others) mirror the price boxes. przeliczOplaty sets
 * rNetto/rPodatek/rBrutto, which przeliczDodatkoweOplaty adds to the fees for the amount to pay.
 * The flags korekta and edit choose between insert and update in both zapiszFakture and
 * zapiszPowiazania. Saving runs in order: clients, then the invoice row with its @id, then the
 * link rows, then the register stamp.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FENLETEC.DB;
using FENLETEC.DataBase;
using FENLETEC.Classes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using com.pb.common.htmllabel;
using FENLETEC.PHV.Templates.Base;
using FENLETEC.PHV.Templates.MyClasses;
using FENLETEC.PHV.Manager.BaseData;
using DevExpress.XtraEditors;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Base;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Controls;
using FENLETEC.Classes.Configuration;
using GPS.Core.DataBase;
using GPS.Core;

namespace FENLETEC.Repertorium
{
    public partial class FakturaForm : Form
    {
        private void setStyles(DataGridView datagrid)
        {
            // Builds a table style of eight text columns mapped by column name onto the grid's
            // DataTable. The cast below throws if DataSource is not a DataTable. Total width is
            // 20+365+30+100+75+40+65+80 = 775.
            DataGridTableStyle DGTStyle = new DataGridTableStyle();
            DGTStyle.GridColumnStyles.Clear();
            //Tabela do której dane będa zasilane
            DGTStyle.MappingName = ((DataTable)datagrid.DataSource).TableName;
            //Definiowanie powiązania kolumn w tabeli z danymi
            DataGridColumnStyle DGCS_1 = new DataGridTextBoxColumn();
            DataGridColumnStyle DGCS_2 = new DataGridTextBoxColumn();
            DataGridColumnStyle DGCS_3 = new DataGridTextBoxColumn();
            DataGridColumnStyle DGCS_4 = new DataGridTextBoxColumn();
            DataGridColumnStyle DGCS_5 = new DataGridTextBoxColumn();
            DataGridColumnStyle DGCS_6 = new DataGridTextBoxColumn();
            DataGridColumnStyle DGCS_7 = new DataGridTextBoxColumn();
            DataGridColumnStyle DGCS_8 = new DataGridTextBoxColumn();
            //CSS_2
            //Ustawienie rozmiaru
            DGCS_2.MappingName = "Lp.";
            DGCS_2.HeaderText = "Lp.";
            DGCS_2.Width = 20;
            // Added before DGCS_1, so Lp. is the leftmost column even though DGCS_1 is declared
            // first.
            DGTStyle.GridColumnStyles.Add(DGCS_2);

            //CSS_1
            
            //Ustawienie rozmiaru
            DGCS_1.MappingName = "Czynność";
            DGCS_1.HeaderText = "Czynność";
            DGCS_1.Width = 365;

            DGTStyle.GridColumnStyles.Add(DGCS_1);

            //CSS_3
            //Ustawienie rozmiaru
            DGCS_3.MappingName = "Ilość";
            DGCS_3.HeaderText = "Ilość";
            DGCS_3.Width = 30;
            DGTStyle.GridColumnStyles.Add(DGCS_3);

            //CSS_4
            //Ustawienie rozmiaru
            DGCS_4.MappingName = "Cena jednostkowa";
            DGCS_4.HeaderText = "Cena jednostkowa";
            DGCS_4.Width = 100;
            DGTStyle.GridColumnStyles.Add(DGCS_4);

            //CSS_5
            //Ustawienie rozmiaru
            DGCS_5.MappingName = "Wartość netto";
            DGCS_5.HeaderText = "Wartość netto";
            DGCS_5.Width = 75;
            DGTStyle.GridColumnStyles.Add(DGCS_5);

            //CSS_6
            //Ustawienie rozmiaru
            DGCS_6.MappingName = "VAT %";
            DGCS_6.HeaderText = "VAT %";
            DGCS_6.Width = 40;
            DGTStyle.GridColumnStyles.Add(DGCS_6);

            //CSS_7
            //Ustawienie rozmiaru
            DGCS_7.MappingName = "Kwota VAT";
            DGCS_7.HeaderText = "Kwota VAT";
            DGCS_7.Width = 65;
            DGTStyle.GridColumnStyles.Add(DGCS_7);

            //CSS_8
            //Ustawienie rozmiaru
            DGCS_8.MappingName = "Wartość brutto";
            DGCS_8.HeaderText = "Wartość brutto";
            DGCS_8.Width = 80;
            DGTStyle.GridColumnStyles.Add(DGCS_8);

            //ukrywanie numerów wierszy w datagridzie
            DGTStyle.RowHeadersVisible = false;
            DGTStyle.AllowSorting = false;
        }

        /// <summary>
        /// Reads the register numbers typed in czynnosci. With CzytajWypisy on, it replaces them
        /// with the result of getWypisy. It then reloads the services through init2 and recomputes
        /// the line and fee totals.
        /// </summary>
        private void wyswietl()
        {
            string nrrrep = czynnosci.Text;
            if (RepertoriumConfiguration2.Repertorium.Faktura.CzytajWypisy)
            {
                czynnosci.Text = this.getWypisy(nrrrep);
            }
            else
                czynnosci.Text = nrrrep;
            this.init2(czynnosci.Text);
            listaUslug.Przelicz();
            przeliczOplaty();
        }
        
        private void LoadKlientFaktury()
        {
            // Copies the invoice's stored payer into the payer controls.
            danePlatnika.KlientSet(faktura.Klient);
        }

        /// <summary>
        /// Binds the service list to the grid before recomputing, so the grid and the totals show
        /// the same lines.
        /// </summary>
        private void LoadCzynnosciFaktury()
        {
            dataGrid1.DataSource = listaUslug;
            listaUslug.Przelicz();
            przeliczOplaty();
            przeliczDodatkoweOplaty();
        }

        private void LoadDatyFaktury()
        {
            // With no loaded invoice, the date pickers keep their current values.
            if (faktura != null)
            {
                dataFaktury.Value = faktura.DataFaktury;
                dataPlatnosci.Value = faktura.DataPlatnosci;
                dataCzynnosciDTP.Value = faktura.DataCzynnosci;
            }
        }

        private void LoadDodatkoweOplatyFromFaktura()
        {
            if (faktura != null)
            {
                // The fee fields are filled before the boxes, because przeliczDodatkoweOplaty
                // reads the fields, not the boxes.
                this.podatek_cywilnoprawny = faktura.OplataPcc;
                this.podatek_od_darowizny = faktura.OplataSd;
                this.o_sadowa = faktura.OplataSadowa;
                this.o_skarbowa = faktura.OplataSkarbowa;
                this.o_za_ksiege = faktura.OplataZaKsiege;
                this.o_za_wpisRS = faktura.OplataZaWpisRS;

                this.skarbowa_Pricetextbox.Value = this.o_skarbowa;
                this.sadowa_Pricetextbox.Value = this.o_sadowa;
                this.cywilny_Pricetextbox.Value = this.podatek_cywilnoprawny;
                this.spadek_Pricetextbox.Value = this.podatek_od_darowizny;
                this.wieczysta_Pricetextbox.Value = this.o_za_ksiege;
                this.zaWpisRS_PTB.Value = this.o_za_wpisRS;
                this.wplataDoKasyPriceTextBox.Value = faktura.Gotowka;
            }
        }

        /// <summary>
        /// The print slots do not follow the order of the lines. 0 is court fee, 1 stamp duty, 2
        /// gift/inheritance tax, 3 PCC, 4 land register fee and 5 the RS entry fee.
        /// </summary>
        private void setDodatkoweOplaty()
        {
            fakturaPrint.drukDane.oplaty[0] = Convert.ToDecimal(sadowa_Pricetextbox.Value);
            fakturaPrint.drukDane.oplaty[1] = Convert.ToDecimal(skarbowa_Pricetextbox.Value);
            fakturaPrint.drukDane.oplaty[3] = Convert.ToDecimal(cywilny_Pricetextbox.Value);
            fakturaPrint.drukDane.oplaty[2] = Convert.ToDecimal(spadek_Pricetextbox.Value);
            fakturaPrint.drukDane.oplaty[4] = Convert.ToDecimal(wieczysta_Pricetextbox.Value);
            fakturaPrint.drukDane.oplaty[5] = Convert.ToDecimal(zaWpisRS_PTB.Value);
            // The printed total is taken from the print data's gross, not from the form's fee
            // total.
            fakturaPrint.Razem = Convert.ToDecimal(fakturaPrint.drukDane.razem_brutto);
        }

        /// <summary>
        /// Sums net, VAT and gross over all service lines. It then shows the totals and their
        /// differences from the corrected invoice, and refreshes the amount to pay.
        /// </summary>
        private void przeliczOplaty()
        {
            double tmpN = 0, tmpP = 0, tmpB = 0, vat = 0;
            foreach (var uslugaWPlatnosci in listaUslug)
            {
                try
                {
                    double ilosc = uslugaWPlatnosci.Ilosc;
                }
                catch { }
                try
                {
                    double cena = uslugaWPlatnosci.CenaJednostkowa;
                }
                catch { }
                try
                {
                    double netto = uslugaWPlatnosci.Netto;
                }
                catch { }
                try
                {
                    double procent = uslugaWPlatnosci.ProcentPodatku;
                    vat = uslugaWPlatnosci.KwotaVat;
                    double brutto = uslugaWPlatnosci.Brutto;
                }
                catch { }
                // Each addend has its own try. A getter that throws drops only that item's part of
                // that one total; for example, a failing Brutto still leaves its Netto counted.
                try
                {
                    tmpN += uslugaWPlatnosci.Netto;
                }
                catch { }
                try
                {
                    tmpP += vat;
                }
                catch { }
                try
                {
                    tmpB += uslugaWPlatnosci.Brutto;
                }
                catch { }
            }
            // Kept in fields because przeliczDodatkoweOplaty and the difference labels use them.
            rNetto = tmpN;
            rPodatek = tmpP;
            rBrutto = tmpB;

            r_netto.Text = tmpN.ToString("F");
            r_podatek.Text = tmpP.ToString("F");
            r_brutto.Text = tmpB.ToString("F");

            r_nettoRoznicaLabel.Text = Convertions.DoubleToFString(rNetto - Convertions.ToDoubleZPL(r_nettoKorygowanej.Text));
            r_podatekRoznicaLabel.Text = Convertions.DoubleToFString(rPodatek - Convertions.ToDoubleZPL(r_podatekKorygowanej.Text));
            r_bruttoRoznicaLabel.Text = Convertions.DoubleToFString(rBrutto - Convertions.ToDoubleZPL(r_bruttoKorygowanej.Text));
            
            //wyswietlenia dodatkowych opłat oraz wartości do zapłaty
            przeliczDodatkoweOplaty();
        }

        private void przeliczDodatkoweOplaty()
        {
            // Amount to pay is the gross total plus the six fees. For example, gross 1230 plus
            // court fee 100 and PCC 200 gives 1530.
            Double lacznie = rBrutto + o_skarbowa + o_sadowa + podatek_cywilnoprawny + podatek_od_darowizny + o_za_ksiege + o_za_wpisRS;
            lacznieLabel.Text = lacznie.ToString("F");

            lacznieRoznicaLabel.Text = Convertions.DoubleToFString(lacznie - Convertions.ToDoubleZPL(lacznieKorygowanejLabel.Text));

            this.FakturaPriceTextBox.Value = lacznie;
        }

        /// <summary>
        /// Returns false after showing a message when the invoice has no lines, no payer or no
        /// notary. Otherwise it saves and returns true. Corrections and new invoices are inserted,
        /// and plain edits update the existing row.
        /// </summary>
        private bool zapiszFakture()
        {
            FENLETEC.Classes.DataBase.OstatnieId ostatnieId = new FENLETEC.Classes.DataBase.OstatnieId(true);

            // A ticked recipient box fills the existing recipient, or a new one, from
            // daneOdbiorcy. Unticked, the recipient is dropped and stored as id 0.
            if (odbiorcaJestCHB.Checked)
            {
                if (faktura.KlientOdbiorca == null)
                    faktura.KlientOdbiorca = new Classes.DataBase.KlientArchiwum();

                daneOdbiorcy.KlientGet(faktura.KlientOdbiorca);
            }
            else
                faktura.KlientOdbiorca = null;

            

            // Sets faktura.Klient from the payer controls, or to null when they are empty, which
            // the payer checks below catch.
            this.ToKlient2();
            {
                if (listaUslug.Count == 0)
                {
                    MessageBox.Show("Brak pozycji na fakturze. Faktura nie została zapisana.", "Błąd faktury", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // Converts the NIP/PESEL choice to the value written into the nip_pesel column.
                string nipCzyPesel = ((NipPeselEnum)ListEnumTBase<NipPeselEnum>.Value(this.nipPeselCB.SelectedItem)).ToDBVal2();

                faktura.Uwagi = uwagiTB.Text;

                if (korekta || !this.edit)
                {
                    //Dalsze sprawdzenia
                    //klient
                    if (faktura.Klient == null)
                    {
                        MessageBox.Show("Wpisz Dane Płatnika", "Błąd faktury", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    //uslugodawca
                    if (uslugodawcyFaktury.Count == 0)
                    {
                        MessageBox.Show("Należy podać dane notariusza. Faktura nie została zapisana", "Błąd faktury", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }

                    // Uses the notary picked in notariusz. SelectedIndex must point inside
                    // uslugodawcyFaktury, or the indexer throws.
                    int id_uslugodawcy = Int32.Parse(((FENLETEC.Classes.DataBase.Uslugodawca)this.uslugodawcyFaktury[notariusz.SelectedIndex]).IdUslugodawcy.ToString());

                    // The client rows are saved before the insert text reads their IdKlienta.
                    DB.BD.SExNonQuery(faktura.Klient.Save(ostatnieId), 15);

                    if (faktura.KlientOdbiorca != null)
                        DB.BD.SExNonQuery(faktura.KlientOdbiorca.Save(ostatnieId), 15);

                    // @id becomes the next invoice id, or 1 when the table is empty. The later
                    // statements in this batch use it.
                    Queries savequery = new Queries("SELECT @id:=IFNULL(MAX(id_faktury)+1,'1') FROM faktura");

                    string insert = "INSERT INTO faktura VALUES(@id,";
                    // A correction takes its number from nrFVatKor, and a new invoice takes the
                    // typed number.
                    if (korekta)
                        insert = insert + "'" + this.nrFVatKor + "','";
                    else
                    {
                        insert = insert + "'" + Convertions.StringToMysqlString(this.numerFaktury.Text) + "', '";
                        // Cuts the last five characters off the number and parses the rest as the
                        // invoice counter. Text shorter than five characters makes Remove throw,
                        // and a non-numeric rest makes ToInt32 throw.
                        ostatnieId.NumerFaktury = System.Convert.ToInt32(this.numerFaktury.Text.Remove(this.numerFaktury.Text.Length - 5, 5));
                    }
                    insert += uslugodawcyFaktury[notariusz.SelectedIndex].IdUslugodawcy + "','" + faktura.Klient.IdKlienta + "','";
                    // Id 0 stands for "no separate recipient".
                    if (faktura.KlientOdbiorca != null)
                    {
                        insert += faktura.KlientOdbiorca.IdKlienta + "','";
                    }
                    else
                        insert += "0','";
                    insert += dataCzynnosciDTP.Value.ToString("yyyy-MM-dd") + "','" + dataFaktury.Value.ToString("yyyy-MM-dd") + "','" + dataPlatnosci.Value.ToString("yyyy-MM-dd") + "','" + Convertions.StringToMysqlString(formaPlatnosci.Text) + "','" + Convertions.ToStringMySql(this.o_sadowa.ToString())
                        + "','" + Convertions.ToStringMySql(this.o_skarbowa.ToString()) + "','" + Convertions.ToStringMySql(this.podatek_od_darowizny.ToString()) + "','" + Convertions.ToStringMySql(this.podatek_cywilnoprawny.ToString()) + "','" + Convertions.ToStringMySql(this.o_za_ksiege.ToString()) + "','" + Convertions.ToStringMySql(this.o_za_wpisRS.ToString()) + "','" + id_uslugodawcy + "','"+"0"+"','";

                    // A correction stores the corrected invoice's id in its row. The UPDATE then
                    // points that invoice's id_korygujacej at the new @id, linking the two both
                    // ways; a new invoice stores 0 there.
                    if (korekta)
                    {
                        insert = insert + faktura.IdFaktury.ToString() + "','" + Convertions.ToStringMySql(this.wplataDoKasyPriceTextBox.Value) + "', '" + nipCzyPesel + "', '" + Convertions.StringToMysqlString(uwagiTB.Text) + "')";
                        savequery.Add(insert);
                        savequery.Add("UPDATE faktura SET id_korygujacej=@id WHERE id_faktury='" + faktura.IdFaktury.ToString() +"'");
                    }
                    else
                    {
                        insert = insert + "0','" + Convertions.ToStringMySql(this.wplataDoKasyPriceTextBox.Value) + "', '" + nipCzyPesel + "', '" + Convertions.StringToMysqlString(uwagiTB.Text) + "')";
                        savequery.Add(insert);
                    }

                    // The statements are sent together, so the insert and the UPDATE use the @id
                    // set by the first one.
                    DB.BD.SExNonQuery(savequery, 15);
                    //tworzenie powiązań faktura - czynnosc repertorium - fvat / usługa - rachunek
                    zapiszPowiazania();

                    // Only a new invoice advances the invoice number counter; a correction does
                    // not.
                    if (korekta == false)
                        ostatnieId.UpdateNumerFaktury();

                    ostatnieId.Save();
                }
                else//jeżeli nie korekta
                {
                    // Edit path: the dates and payment form are copied into faktura first, because
                    // the UPDATE below is built from faktura's values.
                    faktura.DataCzynnosci = dataCzynnosciDTP.Value;
                    faktura.DataFaktury = dataFaktury.Value;
                    faktura.DataPlatnosci = dataPlatnosci.Value;


                    faktura.FormaPlatnosci = formaPlatnosci.Text;
                    faktura.NIPCzyPESEL = ((NipPeselEnum)ListEnumTBase<NipPeselEnum>.Value(this.nipPeselCB.SelectedItem));

                    // Checks only the payer here; the notary is taken from notariusz without the
                    // empty-list check of the insert path.
                    if (faktura.Klient == null)
                    {
                        MessageBox.Show("Wpisz Dane Płatnika", "Błąd faktury", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }

                    DB.BD.SExNonQuery(faktura.Klient.Save(ostatnieId), 15);

                    if (faktura.KlientOdbiorca != null)
                        DB.BD.SExNonQuery(faktura.KlientOdbiorca.Save(ostatnieId), 15);

                    //aktualizacja fakturu
                    DB.BD.SExNonQuery(                            
                            "UPDATE faktura set data_faktury = '"+Convertions.DateRToM(faktura.DataFaktury, Convertions.DateMode.YearMonthDay)+"', "
                            + "data_platnosci = '" + Convertions.DateRToM(faktura.DataPlatnosci, Convertions.DateMode.YearMonthDay) + "', "
                            + "data_czynnosci = '" + Convertions.DateRToM(faktura.DataCzynnosci, Convertions.DateMode.YearMonthDay) + "', "
                            + "forma_zaplaty = '" + Convertions.StringToMysqlString(faktura.FormaPlatnosci) + "', "
                            + "id_klienta = '" + faktura.Klient.IdKlienta + "', "
                            + "id_platnika = '" + (faktura.KlientOdbiorca != null ? faktura.KlientOdbiorca.IdKlienta.ToString() : "0") + "', "
                            + "id_uslugodawcy = '" + ((FENLETEC.Classes.DataBase.Uslugodawca)uslugodawcyFaktury[notariusz.SelectedIndex]).IdUslugodawcy.ToString() + "', "
                            + "oplata_sadowa = '" + Convertions.ToStringMySql(this.o_sadowa.ToString()) + "', "
                            + "oplata_skarbowa = '" + Convertions.ToStringMySql(this.o_skarbowa.ToString()) + "', "
                            + "oplata_sd = '" + Convertions.ToStringMySql(this.podatek_od_darowizny.ToString()) + "', "
                            + "oplata_pcc = '" + Convertions.ToStringMySql(this.podatek_cywilnoprawny.ToString()) + "', "
                            + "oplata_za_ksiege = '" + Convertions.ToStringMySql(this.o_za_ksiege.ToString()) + "', "
                            + "oplata_za_wpis_rs = '" + Convertions.ToStringMySql(this.o_za_wpisRS.ToString()) + "', "
                            + "id_notariusza = '" + ((FENLETEC.Classes.DataBase.Uslugodawca)uslugodawcyFaktury[notariusz.SelectedIndex]).IdUslugodawcy.ToString() + "', "
                            + "gotowka = '" + Convertions.ToStringMySql(this.wplataDoKasyPriceTextBox.Value) + "', "
                            + "nip_pesel = '" + nipCzyPesel + "', "
                            + "uwagi = '"+Convertions.StringToMysqlString(faktura.Uwagi)+"' "
                            + "WHERE id_faktury LIKE '" + faktura.IdFaktury + "'"
                            );

                    //tworzenie powiązań faktura - czynnosc repertorium - fvat / usługa - rachunek
                    zapiszPowiazania();
                
                    ostatnieId.Save();
                }
            }
            return true;
        }
        
         private void zapiszPowiazania()
        {
                Queries query = new Queries();

                if (this.korekta || this.edit == false)
                    query.Add("SELECT @id:=MAX(id_faktury) FROM faktura");
                else
                    query.Add("DELETE FROM powiazanie_czynnosc_faktura WHERE id_faktury LIKE '" + this.faktura.IdFaktury.ToString() + "'");

                for (int x = 0; x < this.listaUslug.Count; x++)
                {
                    // This local faktura hides the field; the field is reached below as
                    // this.faktura.
                    UslugaWPlatnosci faktura = this.listaUslug[x];

                    string txt = "INSERT INTO powiazanie_czynnosc_faktura VALUES ('','" + System.Convert.ToString(faktura.idCzynnosci) + "',";
                    if (korekta || this.edit == false)
                    {
                        txt = txt + "@id";
                        txt = txt + ",'" + Convertions.ToStringMySql(faktura.Netto.ToString()) + "','" + Convertions.ToStringMySql(faktura.Ilosc.ToString()) + "','" + Convert.ToInt32(faktura.IdStawki.ToString()) + "','" + Convertions.ToStringMySql(faktura.ProcentPodatku.ToString()) + "','" + Convertions.StringToMysqlString(faktura.Tytulem) + "')";
                    }
                    else
                    {
                        txt = txt + @"'" + this.faktura.IdFaktury + @"'";
                        txt = txt + ",'" + Convertions.ToStringMySql(faktura.Netto.ToString()) + "','" + Convertions.ToStringMySql(faktura.Ilosc.ToString()) + "','" + Convert.ToInt32(faktura.IdStawki.ToString()) + "','" + Convertions.ToStringMySql(faktura.ProcentPodatku.ToString()) + "','" + Convertions.StringToMysqlString(faktura.Tytulem) + "')";
                    }

                    query.Add(txt);
                }

                // Deeds are looked up by the register numbers in czynnosci. Without a match no
                // UPDATE is added, which avoids an empty IN().
                ListaCzynnosciRepertorium czynnosciRepertorium = ListaCzynnosciRepertorium.CreatyByNrRep(czynnosci.Text);
                if (czynnosciRepertorium.Count > 0)
                {
                    string txt = "UPDATE czynnosc SET dane_faktury = '" + dataFaktury.Value.ToString("yyyy-MM-dd") + " Nr " + Convertions.StringToMysqlString(numerFaktury.Text) + @"' WHERE id_czynnosci IN(";
                    foreach (CzynnoscRepertorium item in czynnosciRepertorium)
                        txt += item.Dane.IdCzynnosci + ", ";
                    // Drops the trailing ", ". For example "IN(5, 7, " becomes "IN(5, 7", and the
                    // line below closes it as "IN(5, 7);".
                    txt = txt.Remove(txt.Length - 2);
                    txt += ");";
                    query.Add(txt);
                }

                DB.BD.SExNonQuery(query, 15);
           
      }
        
        /// <summary>
        /// The payer counts as entered when any of Imie, Nazwisko, Nazwa or NIP is non-empty.
        /// Otherwise faktura.Klient becomes null and saving stops with "Wpisz Dane Płatnika".
        /// </summary>
        private void ToKlient2()
        {
            FENLETEC.Classes.DataBase.KlientArchiwum k = new FENLETEC.Classes.DataBase.KlientArchiwum();
            
            
            this.danePlatnika.KlientGet(k);
            if (k.Imie!="" || k.Nazwisko!="" || k.Nazwa!="" || k.NIP!="")
              faktura.Klient = k;
            else
              faktura.Klient = null;
            
        }

        /// <summary>
        /// Handler shared by the fee boxes. The sender's name picks which fee field to update, and
        /// that field's difference is taken against the corrected invoice's box. The sender must be
        /// a TextBox, or the cast throws.
        /// </summary>
        private void oplaty_TextChanged(object sender, EventArgs e)
        {
            string control = ((TextBox)sender).Name;
            

            if (control == skarbowa_Pricetextbox.Name)
            {
                o_skarbowa = this.skarbowa_Pricetextbox.Value;
                roznicaSkarbowaLabel.Text = Convertions.DoubleToFString(o_skarbowa - skarbowaKorygowanejPTB.Value);
            }
            else if (control == spadek_Pricetextbox.Name)
            {
                podatek_od_darowizny = this.spadek_Pricetextbox.Value;
                roznicaSDLabel.Text = Convertions.DoubleToFString(podatek_od_darowizny - spadekKorygowanejPTB.Value);
            }
            else if (control == sadowa_Pricetextbox.Name)
            {
                o_sadowa = this.sadowa_Pricetextbox.Value;
                roznicaSadowaLabel.Text = Convertions.DoubleToFString(o_sadowa - sadowaKorygowanejPTB.Value);
            }
            else if (control == cywilny_Pricetextbox.Name)
            {
                podatek_cywilnoprawny = this.cywilny_Pricetextbox.Value;
                roznicaPCCLabel.Text = Convertions.DoubleToFString(podatek_cywilnoprawny - cywilnyKorygowanejPTB.Value);
            }
            else if (control == wieczysta_Pricetextbox.Name)
            {
                o_za_ksiege = this.wieczysta_Pricetextbox.Value;
                roznicaKsiegaLabel.Text = Convertions.DoubleToFString(o_za_ksiege - wieczystaKorygowanejPTB.Value);
            }
            else if (control == zaWpisRS_PTB.Name)
            {
                o_za_wpisRS = this.zaWpisRS_PTB.Value;
                roznicaZaWpisRS_PTB.Text = Convertions.DoubleToFString(o_za_wpisRS - zaWpisRSKorgowanej_PTB.Value);
            }

            przeliczDodatkoweOplaty();
        }

        /// <summary>
        /// Unlike wyswietl, it reloads through init2 without getWypisy and without recomputing the
        /// totals.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            init2(czynnosci.Text);
        }

        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            int x = Convert.ToInt32(e.KeyChar);
            // Key code 13 is Enter. It triggers wyswietl and is marked handled so the box does not
            // process it further.
            if (x == 13)
            {
                wyswietl();
                e.Handled = true;
            }
            else
                e.Handled = false;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            wyswietl();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                // The long-title print setting follows the checkbox; the list is then reloaded and
                // the totals recomputed.
                fakturaPrint.extended_titles = true;
            }
            else
            {
                fakturaPrint.extended_titles = false;
            }
            wyswietl();
        }
    }
}
