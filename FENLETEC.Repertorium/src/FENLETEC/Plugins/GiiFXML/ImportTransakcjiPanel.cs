/*
 * Imports deposit and withdrawal rows from semicolon-separated files into one shared
 * TransakcjeList. It links a person's open GiiF rows under 15000 in euro once together they reach
 * 15000 within 14 days. It then turns rows into transaction cards, either through the card dialog
 * or by saving them directly. Import parses with parseCSVLine, sorts by date, login and descending
 * deal, makes amounts positive, and runs the list's own conversion and lookup calls before
 * wczytajNaListe redraws the ListView. Each ListView row keeps its transaction in Tag, and
 * handlers change that transaction's Stan and redraw; the report buttons regroup a Clone of the
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.BasicData;
using System.Xml.Serialization;

using FENLETEC.Repertorium.GIIF;
using FENLETEC.DB;

namespace FENLETEC.Plugins.GiiFXML
{
    /// <summary>
    /// Rows in transakcjeLV follow the order of transakcje. With 'Tylko do GiiF' checked,
    /// wczytajNaListe skips rows, so a row's ListView index equals its list index only when the box
    /// is clear. The Tag reference links a row to its transaction in both cases.
    /// </summary>
    public class ImportTransakcjiPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared by every handler here. The constructor creates it and no code in this class
        /// replaces it, so each import appends to rows already loaded until Wyczyść transakcje
        /// clears them.
        /// </summary>
        public TransakcjeList transakcje;
        private string filePath = "";
        private string filepathSza = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox idUslugodawcyTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button importklientowBT;
        private System.Windows.Forms.GroupBox GiifInportGB;
        private System.Windows.Forms.Button importTransakcjiBT;
        private System.Windows.Forms.ListView transakcjeLV;
        private System.Windows.Forms.ColumnHeader dataCH;
        private System.Windows.Forms.ColumnHeader loginCH;
        private System.Windows.Forms.ColumnHeader powiazanieCH;
        private System.Windows.Forms.ColumnHeader kwotaCH;
        private System.Windows.Forms.Button przypiszKarteBT;
        private System.Windows.Forms.Button usunBT;
        private System.Windows.Forms.ColumnHeader kwEurCH;
        private System.Windows.Forms.ColumnHeader sumEurCH;
        private System.Windows.Forms.ColumnHeader stanCH;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader walutaCH;
        private System.Windows.Forms.Button czyszczenieTransakcjiBT;
        private System.Windows.Forms.Button wyszukajPowiazaneBT;
        private System.Windows.Forms.Button przypiszKartyAuto;
        private System.Windows.Forms.CheckBox powiazanePeselCcKBOX;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker raportDoDTP;
        private System.Windows.Forms.DateTimePicker raportOdDTP;
        private System.Windows.Forms.Button raportPowiazaneAmlBT;
        private System.Windows.Forms.Button raportPowiazaneBT;
        private System.Windows.Forms.ColumnHeader wyplataCH;
        private System.Windows.Forms.CheckBox pokazTylkoGiiFChB;
        private System.Windows.Forms.Button setSzablonRapBT;
        private System.Windows.Forms.ColumnHeader pelnomocnikCH;
        private System.Windows.Forms.Button wyczyscKlientowBT;
        private System.Windows.Forms.ColumnHeader typCH;
        private System.Windows.Forms.Button zestAMLSzablonBT;
        private System.Windows.Forms.Button korektyAutoBT;

        public ImportTransakcjiPanel()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The list starts empty; rows appear only after an import, and wczytajNaListe shows
            // whatever the list holds at the moment it runs.
            transakcje = new TransakcjeList();
        }

        private void czytajPolaBT_Click(object sender, System.EventArgs e)
        {
            List<GifIn> list = new List<GifIn>();
            using (TextReader reader = new StreamReader(filepathSza))
            {
                string line = "";
                line = reader.ReadLine();
                while (line != null)
                {
                    GifIn gi = new GifIn();
                    gi.Cmd = command.none;
                    gi.Value = "";
                    line = reader.ReadLine();
                    if (line == null)
                    {
                        break;
                    }
                    int t = line.LastIndexOf(';');
                    if (t > 1)
                    {
                        line = line.Remove(t);
                        string[] parts = line.Split(new char[] { ',' });
                        gi.Cmd = (command)Enum.Parse(typeof(command), parts[1]);
                        gi.Pole = (pole)Enum.Parse(typeof(pole), parts[0]);
                        switch (gi.Cmd)
                        {
                            case command.Cons:
                                gi.Value = parts[2];
                                break;
                            case command.Scan:
                                {
                                    string a = parts[2];
                                    if (a.Length > 4 && a[0] == 'R')
                                    {
                                        int row = FENLETEC.Classes.Utils.GetNumber(a, 1);
                                        int cs = FENLETEC.Classes.Utils.GetNumber(a, 2);
                                        int ce = FENLETEC.Classes.Utils.GetNumber(a, 2);
                                        if (row > 0 && cs > 0)
                                        {
                                            poz p = new poz();
                                            p.Row = row;
                                            p.ColStart = cs;
                                            if (ce > 0)
                                            {
                                                p.ColEnd = ce;
                                            }
                                            else
                                            {
                                                p.ColEnd = p.ColStart;
                                            }
                                            gi.Pozycja.Add(p);
                                        }
                                    }
                                }
                                break;
                            default: break;
                        }
                    }
                }
            }
            try
            {
                FENLETEC.Repertorium.GIIF.KartaTransakcjiForm kTForm = new FENLETEC.Repertorium.GIIF.KartaTransakcjiForm('N');
                FENLETEC.Classes.BasicData.KartaTransakcji kt = new FENLETEC.Classes.BasicData.KartaTransakcji();
                kTForm.NrEwidencyjnyEnabled = true;
                long idUslugodawcy = -1;
                try
                {
                    idUslugodawcy = Convert.ToInt64(idUslugodawcyTB.Text);
                }
                catch { }
                if (idUslugodawcy > 0)
                {
                    kt.Czynnosc.Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                }
                else
                {
                    kt.Czynnosc.Uslugodawca = new FENLETEC.Classes.DataBase.Uslugodawca();
                }
                kt.Dane.NumerJednostkiOrganizacyjnej = kt.Czynnosc.Uslugodawca.NumerJednostki;
                kt.Dane.MiejsceTransakcji = kt.Czynnosc.Uslugodawca.MiejscowoscKarty;
                kt.Dane.JednostkaTransakcji = kt.Czynnosc.Uslugodawca.JednostkaKarty;
                kTForm.Karta = kt;
                kTForm.NrEwidencyjnyEnabled = true;
                kTForm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Deletes every client row in p_lorrorix_klient except those whose nie_kasoj is 'Y'. Rows
        /// with a NULL nie_kasoj also stay, because a SQL comparison with NULL is never true.
        /// GetKlient and the PESEL lookups find nothing for deleted logins until clients are added
        /// again, so cards built afterwards get no party.
        /// </summary>
        private void wyczyscKlientowBT_Click(object sender, System.EventArgs e)
        {
            BD bd = new BD(FENLETEC.Classes.Configuration.RepertoriumConfiguration.DBParameter());
            bd.ExNonQuery("DELETE FROM p_lorrorix_klient WHERE nie_kasoj <> 'Y'", 15);
            bd.Dispose();
        }

        /// <summary>
        /// Wired to the 'Dodaj klientów' button. Show returns at once, so UpdateFromFile runs while
        /// the updater window is already visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            KlientUpdater ku = new KlientUpdater();
            ku.Show();
            ku.UpdateFromFile();
        }

        /// <summary>
        /// Appends the rows of a chosen file to transakcje without clearing it first, so loading
        /// the same file twice lists every row twice. Cancelling the dialog, a missing file or an
        /// unrecognised header adds nothing.
        /// </summary>
        private void importTransakcjiBT_Click(object sender, EventArgs e)
        {
            // ifovar marks the withdrawal-only layouts whose header starts 'Deal;Login;'. In those
            // layouts every row is a withdrawal meant only for GiiF, the date is the third column
            // and the amount the fourth. CurrLoaded marks the layouts whose fifth column gives
            // each row's own currency.
            bool ifovar = false;
            bool CurrLoaded = false;
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (!System.IO.File.Exists(ofd.FileName))
                {
                    return;
                }
                // Read as code page 1250, so Polish letters in names and comments decode as
                // written.
                TextReader f = new StreamReader(ofd.FileName, Encoding.GetEncoding(1250));
                string line = "";
                string currency = "PLN";
                line = f.ReadLine();

                // An optional title line sets the default currency: 'EUR' is looked for first,
                // then 'USD', and anything else keeps PLN. The next line must then be the column
                // header.
                if (line.IndexOf("Deposit and Withdrawal") == 0)
                {
                    if (line.IndexOf("EUR") > 0)
                    {
                        currency = "EUR";
                    }
                    else
                    if (line.IndexOf("USD") > 0)
                    {
                        currency = "USD";
                    }
                    else
                    {
                        currency = "PLN";
                    }
                    line = f.ReadLine();
                }

                // The column header picks the layout. The six-column Name/Comment form keeps
                // ifovar false, and the two forms with a Currency column set both flags. The bare
                // 'Deal;Login;Date;Amount' form forces EUR. The order of these tests matters:
                // 'Deal;Login;Date;Amount;Currency' also starts with 'Deal;Login;Date;Amount' and
                // has to be matched first.
                if (line.IndexOf("Deal;Login;Name;Date;Comment;Amount") == 0)
                {
                    line = f.ReadLine();
                }
                else
                    if (line.IndexOf("Deal;Login;DateStamp;Amount;Currency") == 0 || line.IndexOf("Deal;Login;Date;Amount;Currency") == 0)
                {
                    CurrLoaded = true;
                    ifovar = true;
                    line = f.ReadLine();
                }
                else
                        if (line.IndexOf("Deal;Login;Date;Amount") == 0)
                {
                    ifovar = true;
                    currency = "EUR";
                    line = f.ReadLine();
                }
                else
                {
                    return;
                }

                // Stops at the end of the file or at a line that starts with 'Total'. Any line
                // that throws while being read, for example one with a non-numeric deal or too
                // many fields, is dropped by the empty catch, and reading goes on with the next
                // line.
                while (line != null)
                {
                    try
                    {
                        if (line.IndexOf("Total") == 0)
                        {
                            break;
                        }
                        // Six slots fit the widest layout. A line with more than six fields
                        // overruns the array and is skipped. In the four-column layout p[4] stays
                        // null, and the default currency replaces it further down.
                        string[] p = parseCSVLine(line, 6);

                        // Every row starts as a deposit meant only for the report; the layout
                        // branches below change this.
                        trasakcjaS t = new trasakcjaS();
                        t.Wyplata = false;
                        t.Przeznaczenie = TypTransakcji.Raport;
                        if (!ifovar)
                        {
                            t.Comment = p[4];
                            // In the six-column layout, a minus sign anywhere in the Amount field
                            // marks a withdrawal. Only a withdrawal whose comment contains
                            // 'Withdrawal' also goes to GiiF. For example, '-2500.00' with comment
                            // 'Withdrawal 12' gives Giif|Raport, while '-2500.00' with any other
                            // comment stays Raport only.
                            if (p[5].IndexOf("-") > -1)
                            {
                                t.Wyplata = true;
                                if (p[4].IndexOf("Withdrawal") > -1)
                                    t.Przeznaczenie = TypTransakcji.Giif | TypTransakcji.Raport;
                                else
                                    t.Przeznaczenie = TypTransakcji.Raport;
                            }
                        }
                        else
                        {//wyplaty Zapytanie
                            // These layouts list withdrawals only. Przeznaczenie is Giif alone,
                            // without the Raport bit, so these rows never pass the AML report's
                            // Raport filter.
                            t.Wyplata = true;
                            t.Przeznaczenie = TypTransakcji.Giif ;
                        }

                        // Deal and login must parse as whole numbers. A value such as '12a'
                        // throws, and the line is skipped.
                        if (ifovar)
                        {
                            // The fifth column is the row's currency. OZ later selects kind code
                            // 0719 on the card instead of 0301.
                            t.Waluta = p[4];
                            t.OZ = true;
                            t.Deal = long.Parse(p[0]);
                        }
                        else
                        {
                            t.OZ = false;
                            t.Deal = long.Parse(p[0]);
                        }

                        t.LoginKlienta = long.Parse(p[1]);

                        if (ifovar)
                        {
                            // The date is read by position as yyyy-MM-dd from the start of the
                            // field, and the field must be longer than ten characters. A value
                            // such as 'yyyy-MM-dd hh:mm' gives that day at midnight, with the time
                            // dropped. A bare ten-character date or an empty field gives
                            // DateTime.MinValue, which the sort below puts first.
                            if (p[2].Length > 10)
                            {
                                t.Data = new DateTime(Convert.ToInt32(p[2].Substring(0, 4)), Convert.ToInt32(p[2].Substring(5, 2)), Convert.ToInt32(p[2].Substring(8, 2)));
                            }
                            else
                            {
                                t.Data = new DateTime();
                            }

                            if (p[3].Length > 0)
                            {
                                try
                                {
                                    // A comma is swapped for a dot so "1234,50" and "1234.50" both
                                    // parse as 1234.50 whatever the culture. If that fails, the raw
                                    // text is parsed with the current culture. An empty field gives 0.
                                    t.Kwota = decimal.Parse(p[3].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                                }
                                catch
                                {
                                    t.Kwota = Convert.ToDecimal(p[3]);
                                }
                            }
                            else
                            {
                                t.Kwota = 0.0M;
                            }
                            // These layouts have no name column, so the list shows only '(id
                            // login)' for the row.
                            t.Name = "";
                        }
                        else
                        {
                            // The same positional date rule applies to the fourth column: more
                            // than ten characters are needed, otherwise the row gets
                            // DateTime.MinValue.
                            if (p[3].Length > 10)
                            {
                                t.Data = new DateTime(Convert.ToInt32(p[3].Substring(0, 4)), Convert.ToInt32(p[3].Substring(5, 2)), Convert.ToInt32(p[3].Substring(8, 2)));
                            }
                            else
                            {
                                t.Data = new DateTime();
                            }
                            // The amount is the sixth column here and is parsed the same way; its
                            // sign has already been used above to set Wyplata.
                            if (p[5].Length > 0)
                            {
                                try
                                {
                                    t.Kwota = decimal.Parse(p[5].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                                }
                                catch
                                {
                                    t.Kwota = Convert.ToDecimal(p[5]);
                                }
                            }
                            else
                            {
                                t.Kwota = 0.0M;
                            }
                            // The name comes from the third column and is shown in front of the
                            // login.
                            t.Name = p[2];
                        }
                        // A per-row currency from the file is kept only in layouts that have the
                        // column. Every other row takes the title or header default, PLN when
                        // neither set one.
                        if (!CurrLoaded)
                        {
                            t.Waluta = currency;
                        }
                        transakcje.Add(t);
                    }
                    catch
                    {
                    }
                    line = f.ReadLine();
                }
                f.Close();
                f.Dispose();
                f = null;
                // sprawdzam czy dane sa w poprawnej kolejnosci
                for (int i = 0; i < transakcje.Count; i++)
                {
                    // Bubble sort by swapping neighbours with Reverse(j, 2): date ascending, then
                    // login ascending, then deal number descending for the same login and day. The
                    // outer loop makes Count passes, so old and new rows end up fully sorted
                    // together, at quadratic cost. powiazZAutomatu depends on this date order,
                    // because its inner scan stops at the first row more than 14 days later.
                    for (int j = 0; j < transakcje.Count - 1; j++)
                    {
                        if (transakcje[j].Data > transakcje[j + 1].Data)
                        { transakcje.Reverse(j, 2); }
                        else
                            if (transakcje[j].Data == transakcje[j + 1].Data)
                        {
                            if (transakcje[j].LoginKlienta > transakcje[j + 1].LoginKlienta)
                            {
                                transakcje.Reverse(j, 2);
                            }
                            else
                                if (transakcje[j].LoginKlienta == transakcje[j + 1].LoginKlienta)
                            {
                                if (transakcje[j].Deal < transakcje[j + 1].Deal)
                                {
                                    transakcje.Reverse(j, 2);
                                }
                            }
                        }
                    }
                }
                // Six-column withdrawals arrive with a minus sign. After this loop every Kwota is
                // zero or positive, and the direction is kept only in Wyplata.
                for (int i = 0; i < transakcje.Count; i++)
                {
                    if (transakcje[i].Kwota < 0)
                    {
                        transakcje[i].Kwota = decimal.Negate(transakcje[i].Kwota);
                    }
                }
                // These run on the sorted, sign-corrected list before it is shown. The list view
                // reads KwotaEuro, SumaEuro, Pelnomocnik and Typ, and the import above sets none
                // of them itself.
                transakcje.PrzeliczNaEuro();
                transakcje.SprawdzCzyPrzypidane();
                transakcje.WczytajPelnomocnikow();
                    wczytajNaListe();
            }
            ofd.Dispose();
        }

        /// <summary>
        /// Regroups the whole list from scratch, as described at powiazZAutomatu.
        /// </summary>
        private void wyszukajPowiazaneBT_Click(object sender, EventArgs e)
        {
            powiazZAutomatu();
        }

        private void czyszczenieTransakcjiBT_Click(object sender, EventArgs e)
        {
            // Empties only the in-memory list and the view; cards already saved by
            // przypiszKarteAuto are not touched.
            transakcje.Clear();
            wczytajNaListe();
        }

        /// <summary>
        /// Sets the buttons from the first selected row's state. Loaded, marked or linked rows can
        /// get a card or be removed. A removed row can only be restored, and a processed row allows
        /// neither. With nothing selected, the delete and single-card buttons turn off while the
        /// auto button keeps its last state.
        /// </summary>
        private void transakcjeLV_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (transakcjeLV.SelectedIndices.Count > 0)
            {
                int i = transakcjeLV.SelectedIndices[0];
                if (transakcje[i].Stan == TransakcjaState.Wczytana ||
                    transakcje[i].Stan == TransakcjaState.Powiazana ||
                    transakcje[i].Stan == TransakcjaState.Zaznaczona)
                {
                    usunBT.Enabled = true;
                    przypiszKarteBT.Enabled = true;
                    przypiszKartyAuto.Enabled = true;
                }
                else
                {
                    if (transakcje[i].Stan == TransakcjaState.Usunieta)
                    {
                        usunBT.Enabled = true;
                    }
                    else
                    {
                        usunBT.Enabled = false;
                    }
                    przypiszKarteBT.Enabled = false;
                    przypiszKartyAuto.Enabled = false;
                }
            }
            else
            {
                usunBT.Enabled = false;
                przypiszKarteBT.Enabled = false;
            }
        }

        /// <summary>
        /// For a linked row, a card dialog opens in list order for every linked row whose
        /// PowiazaneText matches. The text lists the group's deals, so this is the whole group.
        /// Cancelling one dialog leaves that row as it was and moves on to the next. Otherwise only
        /// the selected row gets a dialog, and the list is redrawn in either case.
        /// </summary>
        private void przypiszKarteBT_Click(object sender, EventArgs e)
        {
            if (transakcjeLV.SelectedIndices.Count > 0)
            {
                trasakcjaS t = (trasakcjaS)transakcjeLV.SelectedItems[0].Tag;
                if (t.Stan == TransakcjaState.Powiazana)
                {
                    List<trasakcjaS> ltr = new List<trasakcjaS>();
                    for (int i = 0; i < transakcje.Count; i++)
                    {
                        if (transakcje[i].Stan == TransakcjaState.Powiazana &&
                            transakcje[i].PowiazaneText == t.PowiazaneText)
                        {
                            ltr.Add(transakcje[i]);
                        }
                    }
                    if (ltr.Count > 0)
                    {
                        for (int j = 0; j < ltr.Count; j++)
                        {
                            przypiszKarte(ltr[j]);
                        }
                    }
                }
                else
                {
                    przypiszKarte(t);
                }
            }
            wczytajNaListe();
        }

        /// <summary>
        /// Runs over every selected row that is not yet Przetworzona, without dialogs. For a linked
        /// row, the group members sharing its PowiazaneText are saved one by one, but only those
        /// whose Przeznaczenie is not exactly Giif. A group saved through one selected member is
        /// not saved again through another, because its saved rows are no longer Powiazana.
        /// </summary>
        private void przypiszKartyAuto_Click(object sender, EventArgs e)
        {
            if (transakcjeLV.SelectedIndices.Count > 0)
            {
                for (int k = 0; k < transakcjeLV.SelectedItems.Count; k++)
                {
                    trasakcjaS t = (trasakcjaS)transakcjeLV.SelectedItems[k].Tag;
                    if (t.Stan != TransakcjaState.Przetworzona)
                    {
                        if (t.Stan == TransakcjaState.Powiazana)
                        {
                            List<trasakcjaS> ltr = new List<trasakcjaS>();
                            for (int i = 0; i < transakcje.Count; i++)
                            {
                                if (transakcje[i].Przeznaczenie != TypTransakcji.Giif &&   //rap  razem rap i giif
                                    transakcje[i].Stan == TransakcjaState.Powiazana &&
                                    transakcje[i].PowiazaneText == t.PowiazaneText)
                                {
                                    ltr.Add(transakcje[i]);
                                }
                            }
                            if (ltr.Count > 0)
                            {
                                for (int j = 0; j < ltr.Count; j++)
                                {
                                    przypiszKarteAuto(ltr[j]);
                                }
                            }
                        }
                        else
                        {
                            przypiszKarteAuto(t);
                        }
                    }
                }
            }
            wczytajNaListe();
        }

        /// <summary>
        /// Fills a card from one imported row and opens it in the card dialog, where the user
        /// finishes it. Only an OK result marks the row Przetworzona. Any exception, such as a
        /// failed lookup, ends the method with the row unchanged and no message.
        /// </summary>
        private void przypiszKarte(trasakcjaS t)
        {
            try
            {
                FENLETEC.Repertorium.GIIF.KartaTransakcjiForm kTForm = new FENLETEC.Repertorium.GIIF.KartaTransakcjiForm('N');
                FENLETEC.Classes.BasicData.KartaTransakcji kt = new FENLETEC.Classes.BasicData.KartaTransakcji();
                kTForm.NrEwidencyjnyEnabled = true;

                // A provider ID that is not a number leaves -1. That gives an empty Uslugodawca,
                // and -1 is also what IdOsoby and GetLastNrTransakcji receive below.
                long idUslugodawcy = -1;
                try
                {
                    idUslugodawcy = Convert.ToInt64(idUslugodawcyTB.Text);
                }
                catch { }
                if (idUslugodawcy > 0)
                {
                    kt.Czynnosc.Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                }
                else
                {
                    kt.Czynnosc.Uslugodawca = new FENLETEC.Classes.DataBase.Uslugodawca();
                }

                kt.Dane.DataRealizacjiTransakcji = t.Data;
                kt.Dane.DataRejestracjiTransakcji = t.Data;
                // the card is kept under the provider GetLastNrTransakcji reads the counter by
                kt.Dane.IdOsoby = idUslugodawcy;
                // The amount in the file currency goes to KwotaTransakcji, and its PLN value to
                // KwotaPoZamianie. PLN is copied as is, while EUR and USD are multiplied by that
                // day's rate from KursEuro.Kurs. For example, 1000 EUR at a rate of 4.5 gives 4500
                // PLN. When no positive rate comes back, the PLN amount is left unset. Any other
                // currency leaves the units for the provider fallback below.
                switch (t.Waluta)
                {
                    case "PLN":
                        kt.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                        kt.Dane.JednostkaTransakcji = "PLN";
                        kt.Dane.JednostkaPoZamianie = "PLN";
                        kt.Dane.KwotaPoZamianie = kt.Dane.KwotaTransakcji;
                        break;
                    case "EUR":
                        kt.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                        kt.Dane.JednostkaTransakcji = "EUR";
                        kt.Dane.JednostkaPoZamianie = "PLN";
                        // The EUR lookup has no try of its own, so a failure here ends the whole
                        // method through the outer catch, while a failing USD lookup just leaves
                        // the rate at 0.
                        decimal rate = FENLETEC.Classes.DataBase.KursEuro.Kurs(t.Data, "EUR");
                        if (rate > 0)
                        {
                            kt.Dane.KwotaPoZamianie = Convert.ToDouble(t.Kwota * rate);
                        }
                        break;
                    case "USD":
                        kt.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                        kt.Dane.JednostkaTransakcji = "USD";
                        kt.Dane.JednostkaPoZamianie = "PLN";
                        decimal rate1 = 0.0M;
                        try
                        {
                            rate1 = FENLETEC.Classes.DataBase.KursEuro.Kurs(t.Data, "USD");
                        }
                        catch
                        {
                        }
                        if (rate1 > 0)
                        {
                            kt.Dane.KwotaPoZamianie = Convert.ToDouble(t.Kwota * rate1);
                        }
                        break;
                    default:
                        break;
                }
                // The next counter is the highest counter stored under this provider ID plus one;
                // with no stored card the counter starts at 1.
                int nr = 0;
                nr = GetLastNrTransakcji(idUslugodawcy);
                nr++;

                // The number is the four-digit year, then a five-digit counter, then the deal
                // padded to 16 digits. For example, last counter 41 and deal 123456 give year +
                // '00042' + '0000000000123456'. GetLastNrTransakcji and korektyAutoBT_Click both
                // read this layout back, so all three must change together.
                kt.Dane.NumerEwidencyjnyTransakcji = t.Data.Year.ToString() +
                                                     nr.ToString().PadLeft(5, '0') + t.Deal.ToString().PadLeft(16, '0');

                // A login with no row in p_lorrorix_klient gives null, and the card then carries
                // no party.
                FENLETEC.Classes.DataBase.LORRORIXKlient kl = GetKlient(t.LoginKlienta);
                if (kl != null && kl.IdKlienta > 0)
                {
                    // A client with Rodzaj 2 and a Pelnomocnik longer than two characters is
                    // entered as acting on someone's behalf. A party holding only Pelnomocnik as
                    // Imie becomes the party, and the client goes to PodmiotyWImieniu. Any other
                    // client is entered as the issuing party itself.
                    if (kl.Rodzaj == 2 && kl.Pelnomocnik.Length > 2)
                    {
                        FENLETEC.Classes.DataBase.KlientArchiwum p = new FENLETEC.Classes.DataBase.KlientArchiwum();
                        p.Imie = kl.Pelnomocnik;
                        kt.Podmioty.Add(p);
                        kt.Dane.IdPodmiotuWImieniu = kl.IdKlienta;
                        kt.Dane.NumerRachunkuDocelowego = kl.NumerKonta;
                        kt.PodmiotyWImieniu.Add(kl.ToKlientArchiwum());
                    }
                    else
                    {
                        kt.Dane.IdPodmiotuWydajacego = kl.IdKlienta;
                        kt.Dane.NumerRachunkuDocelowego = kl.NumerKonta;
                        kt.Podmioty.Add(kl.ToKlientArchiwum());
                    }
                }
                // Rows from the withdrawal-only layouts have OZ set and get kind code 0719;
                // six-column rows get 0301.
                if (t.OZ)
                {
                    kt.Dane.KodRodzajuTransakcji = "0719";
                }
                else
                {
                    kt.Dane.KodRodzajuTransakcji = "0301";
                }
                kt.Dane.SposobWydaniaDyspozycji = 3;


                // Linked rows carry KodPowiazaniaTransakcji 1 and, in Uwagi, the text listing
                // every deal of their group.
                if (t.Powiazana)
                {
                    kt.Dane.KodPowiazaniaTransakcji = 1;
                    kt.Dane.Uwagi = t.PowiazaneText;
                }

                // Unit number, place, source account and, when the currency switch left it empty,
                // the transaction unit are taken from the provider set on this line.
                kt.Czynnosc.Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create();
                kt.Dane.NumerJednostkiOrganizacyjnej = kt.Czynnosc.Uslugodawca.NumerJednostki;
                kt.Dane.MiejsceTransakcji = kt.Czynnosc.Uslugodawca.MiejscowoscKarty;
                if (kt.Dane.JednostkaTransakcji.Length < 1)
                {
                    kt.Dane.JednostkaTransakcji = kt.Czynnosc.Uslugodawca.JednostkaKarty;
                }
                kt.Dane.NumerRachunkuZrodlowego = kt.Czynnosc.Uslugodawca.NumerKonta;

                kTForm.Karta = kt;
                kTForm.NrEwidencyjnyEnabled = true;
                // The row becomes Przetworzona only when the user accepts the card, whatever the
                // dialog itself stores.
                if (kTForm.ShowDialog() == DialogResult.OK)
                {
                    t.Stan = TransakcjaState.Przetworzona;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills a card the same way as przypiszKarte and writes it to the database without a
        /// dialog. A change to the number format, the currency handling or the party rules has to
        /// be made in both methods.
        /// </summary>
        private void przypiszKarteAuto(trasakcjaS t)
        {
            try
            {
                FENLETEC.Classes.BasicData.KartaTransakcji kt = new FENLETEC.Classes.BasicData.KartaTransakcji();

                long idUslugodawcy = -1;
                try
                {
                    idUslugodawcy = Convert.ToInt64(idUslugodawcyTB.Text);
                }
                catch { }
                // The provider chosen from the ID box stays on this card. It supplies the unit
                // number, place, fallback currency and source account below, and IdUslugodawcy at
                // save time.
                if (idUslugodawcy > 0)
                {
                    kt.Czynnosc.Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                }
                else
                {
                    kt.Czynnosc.Uslugodawca = new FENLETEC.Classes.DataBase.Uslugodawca();
                }

                kt.Dane.DataRealizacjiTransakcji = t.Data;
                kt.Dane.DataRejestracjiTransakcji = t.Data;
                // the card is kept under the provider GetLastNrTransakcji reads the counter by
                kt.Dane.IdOsoby = idUslugodawcy;
                switch (t.Waluta)
                {
                    case "PLN":
                        kt.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                        kt.Dane.JednostkaTransakcji = "PLN";
                        kt.Dane.JednostkaPoZamianie = "PLN";
                        kt.Dane.KwotaPoZamianie = kt.Dane.KwotaTransakcji;
                        break;
                    case "EUR":
                        kt.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                        kt.Dane.JednostkaTransakcji = "EUR";
                        kt.Dane.JednostkaPoZamianie = "PLN";
                        decimal rate = FENLETEC.Classes.DataBase.KursEuro.Kurs(t.Data, "EUR");
                        if (rate > 0)
                        {
                            kt.Dane.KwotaPoZamianie = Convert.ToDouble(t.Kwota * rate);
                        }
                        break;
                    case "USD":
                        kt.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                        kt.Dane.JednostkaTransakcji = "USD";
                        kt.Dane.JednostkaPoZamianie = "PLN";
                        decimal rate1 = 0.0M;
                        try
                        {
                            rate1 = FENLETEC.Classes.DataBase.KursEuro.Kurs(t.Data, "USD");
                        }
                        catch
                        {
                        }
                        if (rate1 > 0)
                        {
                            kt.Dane.KwotaPoZamianie = Convert.ToDouble(t.Kwota * rate1);
                        }
                        break;
                    default:
                        break;
                }
                int nr = 0;
                nr = GetLastNrTransakcji(idUslugodawcy);
                nr++;

                kt.Dane.NumerEwidencyjnyTransakcji = t.Data.Year.ToString() +
                                                     nr.ToString().PadLeft(5, '0') + t.Deal.ToString().PadLeft(16, '0');

                FENLETEC.Classes.DataBase.LORRORIXKlient kl = GetKlient(t.LoginKlienta);
                if (kl != null && kl.IdKlienta > 0)
                {
                    if (kl.Rodzaj == 2 && kl.Pelnomocnik.Length > 2)
                    {
                        FENLETEC.Classes.DataBase.KlientArchiwum p = new FENLETEC.Classes.DataBase.KlientArchiwum();
                        p.Imie = kl.Pelnomocnik;
                        kt.Podmioty.Add(p);
                        kt.Dane.IdPodmiotuWImieniu = kl.IdKlienta;
                        kt.Dane.NumerRachunkuDocelowego = kl.NumerKonta;
                        kt.PodmiotyWImieniu.Add(kl.ToKlientArchiwum());
                    }
                    else
                    {
                        kt.Dane.IdPodmiotuWydajacego = kl.IdKlienta;
                        kt.Dane.NumerRachunkuDocelowego = kl.NumerKonta;
                        kt.Podmioty.Add(kl.ToKlientArchiwum());
                    }
                }
                if (t.OZ)
                {
                    kt.Dane.KodRodzajuTransakcji = "0719";
                }
                else
                {
                    kt.Dane.KodRodzajuTransakcji = "0301";
                }
                kt.Dane.SposobWydaniaDyspozycji = 3;


                if (t.Powiazana)
                {
                    kt.Dane.KodPowiazaniaTransakcji = 1;
                    kt.Dane.Uwagi = t.PowiazaneText;
                }

                kt.Dane.NumerJednostkiOrganizacyjnej = kt.Czynnosc.Uslugodawca.NumerJednostki;
                kt.Dane.MiejsceTransakcji = kt.Czynnosc.Uslugodawca.MiejscowoscKarty;
                if (kt.Dane.JednostkaTransakcji.Length < 1)
                {
                    kt.Dane.JednostkaTransakcji = kt.Czynnosc.Uslugodawca.JednostkaKarty;
                }
                kt.Dane.NumerRachunkuZrodlowego = kt.Czynnosc.Uslugodawca.NumerKonta;

                // A card with no party at all, as happens for an unknown login, is not saved, and
                // the row keeps its state.
                if (kt.Beneficjenci.Count == 0 && kt.Podmioty.Count == 0 && kt.PodmiotyWImieniu.Count == 0)
                    return;

                kt.Dane.Zablokowana = false;

                // Save order: load the reserved IDs, write the activity with status GIIF, call
                // UpdateIdCzynnosci, give the card its ID, write the card, then store the IDs. The
                // row becomes Przetworzona only after every write has returned. Any exception ends
                // in the outer catch, so a failed save leaves the row unchanged and shows no
                // message.
                OstatnieId aID = new FENLETEC.Classes.DataBase.OstatnieId(false);
                try
                {
                    aID.Load();

                    kt.Dane.IdCzynnosci = aID.IdCzynnosci;
                    kt.Czynnosc.Dane.IdCzynnosci = aID.IdCzynnosci;
                    // The activity's repertory number is built from the card number, so both carry
                    // the same year, counter and deal.
                    kt.Czynnosc.Dane.NumerRepertorium = new NumerRepertorium(kt.Dane.NumerEwidencyjnyTransakcji);
                    kt.Czynnosc.Dane.IdUslugodawcy = kt.Czynnosc.Uslugodawca.IdUslugodawcy;

                    kt.Czynnosc.Dane.Status = StatusCzynnosci.Create(@"GIIF");
                    BD.SExNonQuery(kt.Czynnosc.Dane.Save(true), 15);
                    aID.UpdateIdCzynnosci();
                    // While IdKarty is still 0, the card takes the ID that OstatnieId has just
                    // loaded.
                    if (kt.Dane.IdKarty == 0)
                    {
                        kt.Dane.IdKarty = aID.IdKarty;
                    }
                    BD.SExNonQuery(kt.Save(aID), 15);
                    aID.Save();
                    t.Stan = TransakcjaState.Przetworzona;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Abort runs in finally on every path, after a successful Save as well as
                    // after a failure.
                    aID.Abort();
                }
            }
            catch (Exception)
            {
            }
        }

        private void powiazBT_Click(object sender, EventArgs e)
        {
            if (transakcjeLV.SelectedIndices.Count > 0)
            {

            }
        }

        /// <summary>
        /// Toggles the first selected row between Usunieta and Wczytana. A restored row comes back
        /// as Wczytana even if it was linked before, while its Powiazana flag and text stay until
        /// the next grouping run clears them.
        /// </summary>
        private void usunBT_Click(object sender, EventArgs e)
        {
            if (transakcjeLV.SelectedItems.Count > 0)
            {
                if (((trasakcjaS)transakcjeLV.SelectedItems[0].Tag).Stan != TransakcjaState.Usunieta)
                {
                    ((trasakcjaS)transakcjeLV.SelectedItems[0].Tag).Stan = TransakcjaState.Usunieta;
                }
                else
                {
                    ((trasakcjaS)transakcjeLV.SelectedItems[0].Tag).Stan = TransakcjaState.Wczytana;
                }
            }
            wczytajNaListe();
        }

        /// <summary>
        /// Rebuilds every ListView row from transakcje and then restores the first selection and
        /// the scroll position by index. Each row's Tag is set to its transaction, which the card
        /// and delete handlers read back.
        /// </summary>
        private void wczytajNaListe()
        {
            int sel = -1;
            int top = -1;
            if (transakcjeLV.SelectedIndices.Count > 0)
            {
                sel = transakcjeLV.SelectedIndices[0];
                top = transakcjeLV.TopItem.Index;
            }
            transakcjeLV.Items.Clear();
            for (int i = 0; i < transakcje.Count; i++)
            {
                // With 'Tylko do GiiF' checked, only rows carrying the Giif bit are considered. Of
                // those, only rows that are processed, linked or removed, or still open at 15000
                // EUR or more, are shown.
                if (pokazTylkoGiiFChB.Checked && (transakcje[i].Przeznaczenie & TypTransakcji.Giif) != TypTransakcji.Giif) continue;
                if (pokazTylkoGiiFChB.Checked)
                {
                    bool cont = true;
                    if (transakcje[i].Stan == TransakcjaState.Przetworzona)
                    {
                        cont = false;
                    }
                    if (transakcje[i].Stan == TransakcjaState.Powiazana)
                    {
                        cont = false;
                    }
                    if (transakcje[i].Stan == TransakcjaState.Usunieta)
                    {
                        cont = false;
                    }
                    // An open GiiF row of 15000 EUR or more stays visible by itself. Smaller open
                    // rows become visible only once grouping has linked them.
                    if (transakcje[i].KwotaEuro >= 15000 && (transakcje[i].Przeznaczenie & TypTransakcji.Giif) == TypTransakcji.Giif)
                    {
                        if (transakcje[i].Stan == TransakcjaState.Wczytana || transakcje[i].Stan == TransakcjaState.Zaznaczona)
                        {
                            cont = false;
                        }
                    }
                    if (cont)
                    {
                        continue;
                    }
                }
                ListViewItem lvi = new ListViewItem(
                    new string[] { transakcje[i].Data.ToString("yyyy-MM-dd"),
                                   transakcje[i].Name + "(id " + transakcje[i].LoginKlienta.ToString() + ")",
                                   transakcje[i].Pelnomocnik,
                                   transakcje[i].Powiazana ? "Tak" : "Nie",
                                   transakcje[i].Kwota.ToString("F"),
                                   transakcje[i].Waluta,
                                   transakcje[i].KwotaEuro.ToString("F"),
                                   transakcje[i].SumaEuro.ToString("F"),
                                   transakcje[i].Stan.ToString(),
                                   transakcje[i].Wyplata ? "Tak" : "Nie",
                                   transakcje[i].Typ});
                transakcjeLV.Items.Add(lvi);

                // The colour checks run in order, and a later match overrides an earlier one:
                // processed rows are sky blue, linked rows yellow, removed rows pink. The 15000
                // test only touches Wczytana and Zaznaczona rows, which none of the earlier checks
                // colour.
                if (transakcje[i].Stan == TransakcjaState.Przetworzona)
                {
                    transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.SkyBlue;
                }
                if (transakcje[i].Stan == TransakcjaState.Powiazana)
                {
                    // A value of 'brak !' in Pelnomocnik or Typ turns a linked row pink instead of
                    // yellow.
                    if (transakcje[i].Pelnomocnik == "brak !" || transakcje[i].Typ == "brak !")
                    {
                        transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.LightPink;
                    }
                    else
                    {
                        transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.Yellow;
                    }
                }
                if (transakcje[i].Stan == TransakcjaState.Usunieta)
                {
                    transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.LightPink;
                }
                if (transakcje[i].KwotaEuro >= 15000 &&
                    (transakcje[i].Przeznaczenie & TypTransakcji.Giif) == TypTransakcji.Giif)
                {
                    if (transakcje[i].Stan == TransakcjaState.Wczytana ||
                        transakcje[i].Stan == TransakcjaState.Zaznaczona)
                    {
                        // Open GiiF rows of 15000 EUR or more are green, or pink when Pelnomocnik
                        // or Typ reads 'brak !'.
                        if (transakcje[i].Pelnomocnik == "brak !" || transakcje[i].Typ == "brak !")
                        {
                            transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.LightPink;
                        }
                        else
                        {
                            transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.LightGreen;
                        }
                    }
                }
                lvi.Tag = transakcje[i];
            }

            // Restores by position. After the filter changes or rows disappear, the same index can
            // point to a different transaction; a selection past the new end is dropped.
            if (sel >= 0 && sel < transakcjeLV.Items.Count)
            {
                transakcjeLV.SelectedIndices.Clear();
                transakcjeLV.SelectedIndices.Add(sel);
                transakcjeLV.TopItem = transakcjeLV.Items[top];
            }
            // The restored selection has already raised SelectedIndexChanged. Turning the two
            // buttons off here leaves them off, even with a row selected, until the selection
            // changes again.
            usunBT.Enabled = false;
            przypiszKarteBT.Enabled = false;
        }

        private void odswierzListe()
        {
            for (int i = 0; i < transakcjeLV.Items.Count; i++)
            {
                transakcjeLV.Items[i].SubItems[0].Text = transakcje[i].Data.ToString("yyyy-MM-dd");
                transakcjeLV.Items[i].SubItems[1].Text = transakcje[i].Name + "(id " + transakcje[i].LoginKlienta.ToString() + ")";
                transakcjeLV.Items[i].SubItems[2].Text = transakcje[i].Pelnomocnik;

                transakcjeLV.Items[i].SubItems[3].Text = transakcje[i].Powiazana ? "Tak" : "Nie";
                transakcjeLV.Items[i].SubItems[4].Text = transakcje[i].Kwota.ToString("F");
                transakcjeLV.Items[i].SubItems[5].Text = transakcje[i].Waluta;
                transakcjeLV.Items[i].SubItems[6].Text = transakcje[i].KwotaEuro.ToString("F");
                transakcjeLV.Items[i].SubItems[7].Text = transakcje[i].SumaEuro.ToString("F");
                transakcjeLV.Items[i].SubItems[8].Text = transakcje[i].Stan.ToString();
                transakcjeLV.Items[i].SubItems[9].Text = transakcje[i].Wyplata ? "Tak" : "Nie";

                if (transakcje[i].Stan == TransakcjaState.Przetworzona)
                {
                    transakcjeLV.Items[i].BackColor = Color.SkyBlue;
                }
                if (transakcje[i].Stan == TransakcjaState.Powiazana)
                {
                    if (transakcje[i].Pelnomocnik == "brak !")
                    {
                        transakcjeLV.Items[i].BackColor = Color.LightPink;
                    }
                    else
                    {
                        transakcjeLV.Items[i].BackColor = Color.Yellow;
                    }
                }
                if (transakcje[i].Stan == TransakcjaState.Usunieta)
                {
                    transakcjeLV.Items[i].BackColor = Color.LightPink;
                }
                if (transakcje[i].KwotaEuro >= 15000 &&
                    transakcje[i].Przeznaczenie == TypTransakcji.Giif)
                {
                    if (transakcje[i].Stan == TransakcjaState.Wczytana ||
                        transakcje[i].Stan == TransakcjaState.Zaznaczona)
                    {
                        if (transakcje[i].Pelnomocnik == "brak !")
                        {
                            transakcjeLV.Items[i].BackColor = Color.LightPink;
                        }
                        else
                        {
                            transakcjeLV.Items[i].BackColor = Color.LightGreen;
                        }
                    }
                }
            }
        }

        private void kolorojPowiazane(int index)
        {

            decimal sumDdoi = 0;
            long loginKlienta = transakcje[index].LoginKlienta;
            int liczbaTransakcji = 0;
            DateTime baza = new DateTime(transakcje[index].Data.Ticks);
            for (int i = 0; i < transakcje.Count; i++)
            {
                if (transakcje[i].Stan == TransakcjaState.Zaznaczona)
                {
                    transakcje[i].Stan = TransakcjaState.Wczytana;
                }
            }

            for (int i = index; i >= 0; i--)
            {
                if (baza.AddDays(-14) > transakcje[i].Data) break;
                if (loginKlienta == transakcje[i].LoginKlienta &&
                    transakcje[i].Stan != TransakcjaState.Powiazana &&
                    transakcje[i].Stan != TransakcjaState.Przetworzona &&
                    transakcje[i].Stan != TransakcjaState.Usunieta)
                {
                    sumDdoi += transakcje[i].KwotaEuro;
                    transakcje[i].Stan = TransakcjaState.Zaznaczona;
                    liczbaTransakcji++;
                }
            }
            for (int i = 0; i < transakcje.Count; i++)
            {
                if (transakcje[i].Stan == TransakcjaState.Zaznaczona)
                {
                    transakcjeLV.Items[i].BackColor = Color.Yellow;
                }
                else
                {
                    transakcjeLV.Items[i].BackColor = System.Drawing.SystemColors.Window;
                }
            }

        }

        /// <summary>
        /// Regroups from scratch. Earlier links are undone first. Then each open row whose
        /// Przeznaczenie is exactly Giif and whose KwotaEuro is under 15000 starts a window
        /// reaching up to 14 days after its date. Rows of the same person in that window are added
        /// up in list order, and the group is fixed as soon as the sum reaches 15000.
        /// </summary>
        private void powiazZAutomatu()
        {

            decimal sumDdoi = 0;
            int liczbaTransakcji = 0;

            // With the PESEL box checked, PESEL numbers are loaded per login, so that one person
            // with several logins can be grouped together. skl is never reset, so each query
            // repeats every login gathered so far.
            if (powiazanePeselCcKBOX.Checked)
            {
                string skl = "";
                string pes = "";
                for (int i = 0; i < transakcje.Count; i++)
                {
                    pes = transakcje[i].LoginKlienta.ToString();
                    if (pes.Length > 0)
                    {
                        skl += pes + ",";
                    }
                    // A query runs when i is a multiple of 1000 and at the last row. Each query
                    // copies PESELs back to rows i down to i-1000. For example, with 2500 rows
                    // queries run at 0, 1000, 2000 and 2499, and their copy-back ranges together
                    // reach every row.
                    if ((i % 1000 == 0 || i == transakcje.Count - 1))
                    {
                        if (skl.Length > 0)
                        {
                            DataTable dt = BD.SExQueryDT(@"SELECT id_lorrorix, pesel FROM p_lorrorix_klient WHERE id_lorrorix IN(" + skl.Remove(skl.Length - 1) + @") ORDER BY id_lorrorix");
                            if (dt.Rows.Count > 0)
                            {
                                for (int j = i; j >= i - 1000 && j >= 0; j--)
                                {
                                    DataRow[] dra = dt.Select("id_lorrorix = '" + transakcje[j].LoginKlienta.ToString() + "'");
                                    if (dra.Length > 0)
                                    {
                                        transakcje[j].Pesel = FENLETEC.Classes.Utils.RemNonNumberChars(dra[0]["pesel"].ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }

            List<trasakcjaS> liutr = new List<trasakcjaS>();
            for (int i = 0; i < transakcje.Count; i++)
            {
                // Undoing earlier links first lets a rerun after removals or a new import build
                // groups only from current rows. SumaEuro falls back to each row's own amount.
                if (transakcje[i].Stan == TransakcjaState.Powiazana ||
                    transakcje[i].Powiazana)
                {
                    transakcje[i].Powiazana = false;
                    transakcje[i].Stan = TransakcjaState.Wczytana;
                    transakcje[i].PowiazaneText = "";
                    transakcje[i].SumaEuro = transakcje[i].KwotaEuro;
                }
            }
            for (int i = 0; i < transakcje.Count; i++)
            {
                // Only open rows that go to GiiF alone and stay under 15000 EUR can start a group.
                // Bigger rows are shown on their own by wczytajNaListe.
                if (transakcje[i].Stan != TransakcjaState.Przetworzona &&
                    transakcje[i].Stan != TransakcjaState.Powiazana &&
                    transakcje[i].Stan != TransakcjaState.Usunieta &&
                    transakcje[i].Przeznaczenie == TypTransakcji.Giif &&
                    transakcje[i].KwotaEuro < 15000)
                {
                    sumDdoi = 0;
                    liczbaTransakcji = 0;
                    liutr.Clear();
                    for (int j = i; j < transakcje.Count; j++)
                    {
                        // transakcje[i] anchors the window. A row dated day d is grouped with rows
                        // up to d + 14 inclusive, and the sorted order lets the scan stop at the
                        // first row past that.
                        if (transakcje[i].Data.AddDays(14) < transakcje[j].Data) break;
                        if (transakcje[j].Stan != TransakcjaState.Przetworzona &&
                            transakcje[j].Stan != TransakcjaState.Powiazana &&
                            transakcje[j].Stan != TransakcjaState.Usunieta &&
                            transakcje[j].Przeznaczenie == TypTransakcji.Giif &&
                            transakcje[j].KwotaEuro < 15000)
                        {
                            // PESEL decides only when both rows have one. Otherwise the logins
                            // must match, so a login without a PESEL never joins another login's
                            // group.
                            if (powiazanePeselCcKBOX.Checked &&
                                transakcje[i].Pesel.Length > 0 && transakcje[j].Pesel.Length > 0)
                            {
                                if (transakcje[j].Pesel != transakcje[i].Pesel)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (transakcje[j].LoginKlienta != transakcje[i].LoginKlienta)
                                {
                                    continue;
                                }
                            }
                            sumDdoi += transakcje[j].KwotaEuro;
                            liczbaTransakcji++;
                            liutr.Add(transakcje[j]);

                            // Example: open rows of 6000, 5000 and 4500 EUR for one person within
                            // 14 days reach 15500 at the third. All three become Powiazana with
                            // SumaEuro 15500. A later row in the same window is not added, because
                            // the scan stops here, and a window that never reaches 15000 leaves
                            // its rows free for the next start row.
                            if (sumDdoi >= 15000)
                            {
                                string txtpow = "Transakcje powiązane nr: ";
                                for (int k = 0; k < liutr.Count; k++)
                                {
                                    liutr[k].SumaEuro = sumDdoi;
                                    liutr[k].Powiazana = true;
                                    liutr[k].Stan = TransakcjaState.Powiazana;
                                    txtpow += liutr[k].Deal.ToString() + ", ";
                                }
                                // Drops the trailing comma and space, so deals 11 and 12 give
                                // 'Transakcje powiązane nr: 11, 12 .', shared by every row in the
                                // group.
                                txtpow = txtpow.Remove(txtpow.Length - 2) + " .";
                                for (int k = 0; k < liutr.Count; k++)
                                {
                                    liutr[k].PowiazaneText = txtpow;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            wczytajNaListe();
        }

        /// <summary>
        /// Returns the counter part of the highest stored card number under this IdOsoby, or 0 when
        /// none exists or its prefix is not nine numeric characters. The first nine characters are
        /// year and counter, and Substring(4) keeps the counter, so a prefix 'YYYY00041' gives 41.
        /// Ordering the prefixes as text matches numeric order only because both parts have fixed
        /// widths. The counter does not restart in a new year, since the newest prefix still holds
        /// the last counter used.
        /// </summary>
        private int GetLastNrTransakcji(long idNotariusza)
        {
            int result = 0;
            DataSet ds = DataBaseEx.QueryDs("SELECT SUBSTRING(numer_ewidencyjny_transakcji,1,9) AS nr FROM `karta_transakcji` WHERE id_osoby = " + idNotariusza.ToString() + " ORDER BY nr DESC LIMIT 0,1");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string s = ds.Tables[0].Rows[0][0].ToString();
                if (s.Length == 9)
                {
                    try
                    {
                        result = Convert.ToInt32(s.Substring(4));
                    }
                    catch
                    { }
                }
            }
            return result;
        }

        private bool KwotaDoGiiF(decimal kwota, DateTime data, string waluta)
        {
            decimal kurs = 0.0M;
            if (waluta == "PLN")
            {
                DataSet ds = DataBaseEx.QueryDs("SELECT * FROM kurs_euro WHERE data = '" + data.ToString("yyyy-MM-dd") + "'");
                if (ds.Tables.Count > 0)
                {
                    kurs = decimal.Parse(ds.Tables[0].Rows[0]["wartosc"].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    DataSet[] dss = DataBaseEx.QueryDs(new string[] { "SELECT @a:=MAX(data) AS dat FROM kurs_euro", "SELECT wartosc FROM kurs_euro WHERE data=@a" });
                    if (dss[1].Tables.Count > 0)
                    {
                        kurs = decimal.Parse(dss[1].Tables[0].Rows[0]["wartosc"].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                if (kurs > 0 && (kwota / kurs) > 15000)
                {
                    return true;
                }
                return false;
            }
            else
                if (waluta == "EUR")
            {
                if (kwota > 15000)
                {
                    return true;
                }
                return false;
            }
            else
                if (waluta == "USD")
            {
                decimal rate = 0.0M;
                try
                {
                    rate = FENLETEC.Classes.DataBase.KursEuro.Kurs(data, "USD");
                    if (rate > 0 && (kwota / rate) > 15000)
                    {
                        return true;
                    }
                    return false;
                }
                catch
                {
                }
            }
            return false;
        }

        private bool KlientIstnieje(long id)
        {
            return true;
        }

        /// <summary>
        /// Maps a login to the client's internal id and loads the full record with
        /// LORRORIXKlient.Create. It returns null when the login has no row or Create returns null,
        /// and only the first row counts if a login appears more than once.
        /// </summary>
        private FENLETEC.Classes.DataBase.LORRORIXKlient GetKlient(long idLogin)
        {
            DataSet ds = DataBaseEx.QueryDs("SELECT id_klienta FROM p_lorrorix_klient WHERE id_lorrorix ='" + idLogin.ToString() + "'");
            FENLETEC.Classes.DataBase.LORRORIXKlient result = new FENLETEC.Classes.DataBase.LORRORIXKlient();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                result = FENLETEC.Classes.DataBase.LORRORIXKlient.Create(Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString()));
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Splits one semicolon-separated line into size fields. A field that opens with a double
        /// quote may contain semicolons, and a doubled quote gives one quote. For example,
        /// 12;"A;B";5 gives 12, A;B and 5. Slots past the last field stay null, and a line ending
        /// in ';' leaves its last field null rather than empty.
        /// </summary>
        private string[] parseCSVLine(string line, int size)
        {
            string[] result = new string[size];
            int nr = 0;
            bool inQuotes = false;
            string buf = "";
            bool isBegining = true;
            for (int i = 0; i < line.Length; i++)
            {
                // A quote at the start of a field opens quoting. A quote followed by another quote
                // adds one quote character. A closing quote followed by ';' ends the field and
                // skips the separator. A quote at the very end of the line stores the field.
                if (line[i] == '"')
                {
                    if (isBegining)
                    {
                        inQuotes = true;
                        isBegining = false;
                    }
                    else
                    {
                        if (i + 1 < line.Length)
                        {
                            if (line[i + 1] == '"')
                            {
                                buf += "\"";
                                i++;
                                continue;
                            }
                            else
                                if (inQuotes && line[i + 1] == ';')
                            {
                                result[nr] = buf;
                                buf = "";
                                nr++;
                                isBegining = true;
                                inQuotes = false;
                                i++;
                                continue;
                            }
                        }
                        else
                        {
                            result[nr] = buf;
                            buf = "";
                            nr++;
                        }
                    }
                    continue;
                }
                // Outside quotes a semicolon closes the current field and the next one starts
                // fresh; inside quotes it is kept as text.
                if (line[i] == ';')
                {
                    if (inQuotes)
                    {
                        buf += ";";
                    }
                    else
                    {
                        result[nr] = buf;
                        buf = "";
                        nr++;
                        isBegining = true;
                        inQuotes = false;
                    }
                    continue;
                }
                buf += line[i].ToString();
                // The last character of an unquoted field has no separator after it, so the field
                // is stored here.
                if (i + 1 >= line.Length)
                {
                    result[nr] = buf;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the linked-transactions report for the od–do range. It works on the list returned
        /// by Clone, with links cleared and the order set by SortByNameDateId, and keeps only rows
        /// under 15000 EUR. It fills in PESELs and groups a person's withdrawals within 14 days of
        /// each start row. Only grouped rows, ordered by group, reach PowiazaneTrRaporty.ToFile.
        /// </summary>
        private void raportpowiazaneBT_Click(object sender, EventArgs e)
        {
            TransakcjeList tr = (TransakcjeList)transakcje.Clone();
            tr.CzyscPowiazania();
            tr.SortByNameDateId();
            decimal sumDdoi = 0;
            int liczbaTransakcji = 0;

            string skl = "";
            string pes = "";
            for (int i = 0; i < tr.Count; i++)
            {
                // Rows from up to 14 days before od are kept, so a group whose first row falls
                // just before the range can still link to rows inside it. Rows after do and rows
                // of 15000 EUR or more are dropped.
                if (tr[i].Data < this.raportOdDTP.Value.AddDays(-14) || tr[i].Data > this.raportDoDTP.Value || tr[i].KwotaEuro >= 15000)
                {
                    tr.RemoveAt(i);
                    i--;
                    // When the removed row was the last one, the kept row before it runs the
                    // final lookup below.
                    if (i < 0 || i != tr.Count - 1)
                    {
                        continue;
                    }
                }
                pes = tr[i].LoginKlienta.ToString();
                if (pes.Length > 0)
                {
                    skl += pes + ",";
                }
                if ((i % 1000 == 0 || i == tr.Count - 1))
                {
                    if (skl.Length > 0)
                    {
                        DataTable dt = BD.SExQueryDT(@"SELECT id_lorrorix, pesel FROM p_lorrorix_klient WHERE id_lorrorix IN(" + skl.Remove(skl.Length - 1) + @") ORDER BY id_lorrorix");
                        if (dt.Rows.Count > 0)
                        {
                            for (int j = i; j >= i - 1000 && j >= 0; j--)
                            {
                                DataRow[] dra = dt.Select("id_lorrorix = '" + tr[j].LoginKlienta.ToString() + "'");
                                if (dra.Length > 0)
                                {
                                    tr[j].Pesel = FENLETEC.Classes.Utils.RemNonNumberChars(dra[0]["pesel"].ToString());
                                }
                            }
                        }
                    }
                }
            }

            List<trasakcjaS> liutr = new List<trasakcjaS>();
            int it = 1;
            for (int i = 0; i < tr.Count; i++)
            {
                // Unlike the on-screen grouping, any withdrawal counts whatever its Przeznaczenie.
                // PESEL matching applies whenever both rows have one, with no checkbox.
                if (tr[i].Stan != TransakcjaState.Powiazana &&
                    tr[i].Stan != TransakcjaState.Usunieta &&
                    tr[i].Wyplata)
                {
                    sumDdoi = 0;
                    liczbaTransakcji = 0;
                    liutr.Clear();
                    for (int j = i; j < tr.Count; j++)
                    {
                        // Every matching row in the window is added before the total is tested.
                        // For example, 6000, 5000, 4500 and 3000 EUR within 14 days give one group
                        // of all four with SumaEuro 18500.
                        if (tr[i].Data.AddDays(14) < tr[j].Data) break;
                        if (tr[j].Stan != TransakcjaState.Powiazana &&
                            tr[j].Stan != TransakcjaState.Usunieta &&
                            tr[j].Wyplata)
                        {
                            if (tr[i].Pesel.Length > 0 && tr[j].Pesel.Length > 0)
                            {
                                if (tr[j].Pesel != tr[i].Pesel)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (tr[j].LoginKlienta != tr[i].LoginKlienta)
                                {
                                    continue;
                                }
                            }
                            sumDdoi += tr[j].KwotaEuro;
                            liczbaTransakcji++;
                            liutr.Add(tr[j]);
                        }
                    }
                    if (sumDdoi >= 15000)
                    {
                        string txtpow = "Transakcje powiązane nr: ";
                        for (int k = 0; k < liutr.Count; k++)
                        {
                            liutr[k].SumaEuro = sumDdoi;
                            liutr[k].Powiazana = true;
                            liutr[k].Stan = TransakcjaState.Powiazana;
                            liutr[k].IdPowiazania = it;
                            txtpow += liutr[k].Deal.ToString() + ", ";
                        }
                        // it numbers the groups from 1, and the report is sorted by that number,
                        // so each group's rows are printed together.
                        it++;
                        txtpow = txtpow.Remove(txtpow.Length - 2) + " .";
                        for (int k = 0; k < liutr.Count; k++)
                        {
                            liutr[k].PowiazaneText = txtpow;
                        }
                    }
                }
            }

            // Rows outside every group are removed, so the file lists grouped rows only.
            for (int i = 0; i < tr.Count; i++)
            {
                if (!tr[i].Powiazana)
                {
                    tr.RemoveAt(i);
                    i--;
                }
            }
            tr.SortByIdPowiazaniaDataId();
            FENLETEC.Repertorium.Plugins.LORRORIX.PowiazaneTrRaporty.ToFile("fg", raportOdDTP.Value, raportDoDTP.Value, tr);
        }

        /// <summary>
        /// Writes the AML report. It keeps rows carrying the Raport bit in the same extended date
        /// range, with no 15000 limit, and reads PESEL and aml per login. Only clients marked 'HR'
        /// with rows not removed stay. Every remaining row of the same person then forms one group,
        /// whatever the dates or the total.
        /// </summary>
        private void raportPowiazaneAmlBT_Click(object sender, EventArgs e)
        {
            TransakcjeList tr = (TransakcjeList)transakcje.Clone();
            tr.CzyscPowiazania();
            tr.SortByNameDateId();
            decimal sumDdoi = 0;
            int liczbaTransakcji = 0;

            string skl = "";
            string pes = "";
            for (int i = 0; i < tr.Count; i++)
            {
                // Rows from the withdrawal-only layouts carry Giif alone and never pass this
                // filter.
                if (tr[i].Data < this.raportOdDTP.Value.AddDays(-14) || tr[i].Data > this.raportDoDTP.Value || (tr[i].Przeznaczenie & TypTransakcji.Raport) != TypTransakcji.Raport)
                {
                    tr.RemoveAt(i);
                    i--;
                    continue;
                }
            }
            // The lookup runs after filtering, so its batches hold only kept rows; it follows the
            // same 1000-row batch scheme as the other lookups.
            for (int i = 0; i < tr.Count; i++)
            {
                pes = tr[i].LoginKlienta.ToString();
                if (pes.Length > 0)
                {
                    skl += pes + ",";
                }
                if ((i % 1000 == 0 || i == tr.Count - 1))
                {
                    if (skl.Length > 0)
                    {
                        DataTable dt = BD.SExQueryDT(@"SELECT id_lorrorix, pesel, aml FROM p_lorrorix_klient WHERE id_lorrorix IN(" + skl.Remove(skl.Length - 1) + @") ORDER BY id_lorrorix");
                        if (dt.Rows.Count > 0)
                        {
                            for (int j = i; j >= i - 1000 && j >= 0; j--)
                            {
                                DataRow[] dra = dt.Select("id_lorrorix = '" + tr[j].LoginKlienta.ToString() + "'");
                                if (dra.Length > 0)
                                {
                                    tr[j].Pesel = FENLETEC.Classes.Utils.RemNonNumberChars(dra[0]["pesel"].ToString());
                                    // aml is trimmed so that padded values still compare equal to
                                    // 'HR' below.
                                    tr[j].AML = dra[0]["aml"].ToString().Trim();
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < tr.Count; i++)
            {
                // Only rows whose trimmed aml value is exactly 'HR', in that case, are kept.
                if (tr[i].AML != "HR" ||
                    tr[i].Stan == TransakcjaState.Usunieta)
                {
                    tr.RemoveAt(i);
                    i--;
                }
            }

            List<trasakcjaS> liutr = new List<trasakcjaS>();
            int it = 1;
            for (int i = 0; i < tr.Count; i++)
            {
                // Rows already placed in a group are skipped, so each person is grouped once,
                // starting from that person's first remaining row.
                if (tr[i].IdPowiazania <= 0)
                {
                    sumDdoi = 0;
                    liczbaTransakcji = 0;
                    liutr.Clear();
                    // it is raised before each group, so the first group gets IdPowiazania 2.
                    it++;
                    for (int j = i; j < tr.Count; j++)
                    {
                        // Same person test as in the other grouping: PESEL when both rows have
                        // one, otherwise the login.
                        if (tr[i].Pesel.Length > 0 && tr[j].Pesel.Length > 0)
                        {
                            if (tr[j].Pesel != tr[i].Pesel)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if (tr[j].LoginKlienta != tr[i].LoginKlienta)
                            {
                                continue;
                            }
                        }
                        sumDdoi += tr[j].KwotaEuro;
                        liczbaTransakcji++;
                        liutr.Add(tr[j]);
                        // Each new member updates SumaEuro and the group number on all members so
                        // far, so after the scan every member holds the person's full total.
                        for (int k = 0; k < liutr.Count; k++)
                        {
                            liutr[k].SumaEuro = sumDdoi;
                            liutr[k].Powiazana = true;
                            liutr[k].Stan = TransakcjaState.Powiazana;
                            liutr[k].IdPowiazania = it;
                        }
                    }

                }
            }

            tr.SortByIdPowiazaniaDataId();
            // No file is written when no row survives the filters.
            if (tr.Count > 0)
            {
                FENLETEC.Repertorium.Plugins.LORRORIX.PowiazaneTrRaporty.ToFileAML("AML", raportOdDTP.Value, raportDoDTP.Value, tr);
            }
        }

        private void pokazTylkoGiiFChB_CheckedChanged(object sender, EventArgs e)
        {
            wczytajNaListe();
        }

        /// <summary>
        /// Stores the chosen template path in the configuration and writes the configuration at
        /// once; cancelling the dialog changes nothing.
        /// </summary>
        private void setSzablonRapBT_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki szablonów (*.rtf)|*.rtf|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportow = ofd.FileName;
                RepertoriumConfiguration2.WriteConfiguration(true);
            }
        }

        /// <summary>
        /// Same as the report template button, but for the AML report template.
        /// </summary>
        private void zestAMLSzablonBT_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki szablonów (*.rtf)|*.rtf|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportowAML = ofd.FileName;
                RepertoriumConfiguration2.WriteConfiguration(true);
            }
        }

        /// <summary>
        /// Re-reads a transaction file and rewrites the stored card of each row that is not in EUR.
        /// The card is found by its deal, reloaded, given the file's amounts and saved under a
        /// fresh ID. Rows with no stored card are skipped, and EUR cards keep their old amounts.
        /// </summary>
        private void korektyAutoBT_Click(object sender, EventArgs e)
        {
            // loadTrDoSkor opens its own file dialog; cancelling it gives an empty list and
            // nothing is changed.
            foreach (trasakcjaS tr in loadTrDoSkor())
            {
                if (tr.Waluta == "EUR")
                {
                    continue;
                }
                // The deal is padded to 16 zeros-filled digits, matching the end of the number
                // built in przypiszKarte. For example, deal 123456 matches any card number ending
                // in 0000000000123456.
                string sid = BD.SExQueryS("SELECT id_karty FROM karta_transakcji WHERE numer_ewidencyjny_transakcji LIKE(CONCAT('%',LPAD('" + tr.Deal + "',16,'0')));");
                if (sid.Length >= 1)
                {
                    KartaTransakcji aKarta = new KartaTransakcji();
                    aKarta = KartaTransakcji.Create(Convert.ToInt64(sid));
                    // The reloaded card is reset to status 0, with Transmisja emptied, unblocked
                    // and with IdKarty 0, so the save below takes a new ID from OstatnieId.
                    aKarta.Dane.Status = 0;
                    aKarta.Dane.IdKarty = 0;
                    aKarta.Dane.Transmisja = "";
                    aKarta.Dane.Zablokowana = false;
                    // Only PLN and USD amounts are rewritten. When the USD rate lookup fails or
                    // gives 0, KwotaPoZamianie keeps the value loaded from the stored card.
                    switch (tr.Waluta) 
                    {
                        case "PLN":
                            aKarta.Dane.KwotaTransakcji = Convert.ToDouble(tr.Kwota);
                            aKarta.Dane.JednostkaTransakcji = "PLN";
                            aKarta.Dane.JednostkaPoZamianie = "PLN";
                            aKarta.Dane.KwotaPoZamianie = aKarta.Dane.KwotaTransakcji;
                            break;
                        case "USD":
                            aKarta.Dane.KwotaTransakcji = Convert.ToDouble(tr.Kwota);
                            aKarta.Dane.JednostkaTransakcji = "USD";
                            aKarta.Dane.JednostkaPoZamianie = "PLN";
                            decimal rate1 = 0.0M;
                            try
                            {
                                rate1 = FENLETEC.Classes.DataBase.KursEuro.Kurs(tr.Data, "USD");
                            }
                            catch
                            {
                            }
                            if (rate1 > 0)
                            {
                                aKarta.Dane.KwotaPoZamianie = Convert.ToDouble(tr.Kwota * rate1);
                            }
                            break;
                        default:
                            break;
                    }

                    // Same ID sequence as in przypiszKarteAuto, without an activity record: load,
                    // assign IdKarty, save the card, store the IDs, and Abort in finally. An
                    // exception here leaves the handler and ends the loop over the remaining rows.
                    OstatnieId aID = new FENLETEC.Classes.DataBase.OstatnieId(false);
                    try
                    {
                        aID.Load();

                        if (aKarta.Dane.IdKarty == 0)
                        {
                            aKarta.Dane.IdKarty = aID.IdKarty;
                        }
                        BD.SExNonQuery(aKarta.Save(aID), 15);
                        aID.Save();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        aID.Abort();
                    }
                }
            }
        }

        /// <summary>
        /// Reads, sorts and sign-corrects a file exactly as the import does, but into a local list
        /// named like the field, so the panel's list and view stay untouched. It stops after
        /// PrzeliczNaEuro and returns an empty list on cancel, a missing file or an unknown header.
        /// </summary>
        public TransakcjeList loadTrDoSkor()
        {   
            TransakcjeList transakcje = new TransakcjeList();
            bool ifovar = false;
            bool CurrLoaded = false;
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (!System.IO.File.Exists(ofd.FileName))
                {
                    return transakcje;
                }
                TextReader f = new StreamReader(ofd.FileName, Encoding.GetEncoding(1250));
                string line = "";
                string currency = "PLN";
                line = f.ReadLine();

                if (line.IndexOf("Deposit and Withdrawal") == 0)
                {
                    if (line.IndexOf("EUR") > 0)
                    {
                        currency = "EUR";
                    }
                    else
                    if (line.IndexOf("USD") > 0)
                    {
                        currency = "USD";
                    }
                    else
                    {
                        currency = "PLN";
                    }
                    line = f.ReadLine();
                }

                if (line.IndexOf("Deal;Login;Name;Date;Comment;Amount") == 0)
                {
                    line = f.ReadLine();
                }
                else
                    if (line.IndexOf("Deal;Login;DateStamp;Amount;Currency") == 0 || line.IndexOf("Deal;Login;Date;Amount;Currency") == 0)
                {
                    CurrLoaded = true;
                    ifovar = true;
                    line = f.ReadLine();
                }
                else
                        if (line.IndexOf("Deal;Login;Date;Amount") == 0)
                {
                    ifovar = true;
                    currency = "EUR";
                    line = f.ReadLine();
                }
                else
                {
                    return transakcje;
                }

                while (line != null)
                {
                    try
                    {
                        if (line.IndexOf("Total") == 0)
                        {
                            break;
                        }
                        string[] p = parseCSVLine(line, 6);

                        trasakcjaS t = new trasakcjaS();
                        t.Wyplata = false;
                        t.Przeznaczenie = TypTransakcji.Raport;
                        if (!ifovar)
                        {
                            t.Comment = p[4];
                            if (p[5].IndexOf("-") > -1)
                            {
                                t.Wyplata = true;
                                if (p[4].IndexOf("Withdrawal") > -1)
                                    t.Przeznaczenie = TypTransakcji.Giif | TypTransakcji.Raport;
                                else
                                    t.Przeznaczenie = TypTransakcji.Raport;
                            }
                        }
                        else
                        {//wyplaty Zapytanie
                            t.Wyplata = true;
                            t.Przeznaczenie = TypTransakcji.Giif ;
                        }

                        if (ifovar)
                        {
                            t.Waluta = p[4];
                            t.OZ = true;
                            t.Deal = long.Parse(p[0]);
                        }
                        else
                        {
                            t.OZ = false;
                            t.Deal = long.Parse(p[0]);
                        }

                        t.LoginKlienta = long.Parse(p[1]);

                        if (ifovar)
                        {
                            if (p[2].Length > 10)
                            {
                                t.Data = new DateTime(Convert.ToInt32(p[2].Substring(0, 4)), Convert.ToInt32(p[2].Substring(5, 2)), Convert.ToInt32(p[2].Substring(8, 2)));
                            }
                            else
                            {
                                t.Data = new DateTime();
                            }

                            if (p[3].Length > 0)
                            {
                                try
                                {
                                    t.Kwota = decimal.Parse(p[3].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                                }
                                catch
                                {
                                    t.Kwota = Convert.ToDecimal(p[3]);
                                }
                            }
                            else
                            {
                                t.Kwota = 0.0M;
                            }
                            t.Name = "";
                        }
                        else
                        {
                            if (p[3].Length > 10)
                            {
                                t.Data = new DateTime(Convert.ToInt32(p[3].Substring(0, 4)), Convert.ToInt32(p[3].Substring(5, 2)), Convert.ToInt32(p[3].Substring(8, 2)));
                            }
                            else
                            {
                                t.Data = new DateTime();
                            }
                            if (p[5].Length > 0)
                            {
                                try
                                {
                                    t.Kwota = decimal.Parse(p[5].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                                }
                                catch
                                {
                                    t.Kwota = Convert.ToDecimal(p[5]);
                                }
                            }
                            else
                            {
                                t.Kwota = 0.0M;
                            }
                            t.Name = p[2];
                        }
                        if (!CurrLoaded)
                        {
                            t.Waluta = currency;
                        }
                        transakcje.Add(t);
                    }
                    catch
                    {
                    }
                    line = f.ReadLine();
                }
                f.Close();
                f.Dispose();
                f = null;
                // sprawdzam czy dane sa w poprawnej kolejnosci
                for (int i = 0; i < transakcje.Count; i++)
                {
                    for (int j = 0; j < transakcje.Count - 1; j++)
                    {
                        if (transakcje[j].Data > transakcje[j + 1].Data)
                        { transakcje.Reverse(j, 2); }
                        else
                            if (transakcje[j].Data == transakcje[j + 1].Data)
                        {
                            if (transakcje[j].LoginKlienta > transakcje[j + 1].LoginKlienta)
                            {
                                transakcje.Reverse(j, 2);
                            }
                            else
                                if (transakcje[j].LoginKlienta == transakcje[j + 1].LoginKlienta)
                            {
                                if (transakcje[j].Deal < transakcje[j + 1].Deal)
                                {
                                    transakcje.Reverse(j, 2);
                                }
                            }
                        }
                    }
                }
                for (int i = 0; i < transakcje.Count; i++)
                {
                    if (transakcje[i].Kwota < 0)
                    {
                        transakcje[i].Kwota = decimal.Negate(transakcje[i].Kwota);
                    }
                }
                transakcje.PrzeliczNaEuro();
            }
            ofd.Dispose();
            return transakcje;
        }

        /// <summary>
        /// Disposes the designer's components only on the explicit Dispose path, then lets the base
        /// control release its own handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ID box starts at '1', which card building reads as the provider ID. The PESEL box
        /// starts checked, so on-screen grouping matches by PESEL until it is cleared.
        /// </summary>
        private void InitializeComponent()
        {
            this.idUslugodawcyTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.importklientowBT = new System.Windows.Forms.Button();
            this.GiifInportGB = new System.Windows.Forms.GroupBox();
            this.korektyAutoBT = new System.Windows.Forms.Button();
            this.wyczyscKlientowBT = new System.Windows.Forms.Button();
            this.pokazTylkoGiiFChB = new System.Windows.Forms.CheckBox();
            this.powiazanePeselCcKBOX = new System.Windows.Forms.CheckBox();
            this.przypiszKartyAuto = new System.Windows.Forms.Button();
            this.wyszukajPowiazaneBT = new System.Windows.Forms.Button();
            this.usunBT = new System.Windows.Forms.Button();
            this.przypiszKarteBT = new System.Windows.Forms.Button();
            this.czyszczenieTransakcjiBT = new System.Windows.Forms.Button();
            this.importTransakcjiBT = new System.Windows.Forms.Button();
            this.transakcjeLV = new System.Windows.Forms.ListView();
            this.dataCH = new System.Windows.Forms.ColumnHeader();
            this.loginCH = new System.Windows.Forms.ColumnHeader();
            this.pelnomocnikCH = new System.Windows.Forms.ColumnHeader();
            this.powiazanieCH = new System.Windows.Forms.ColumnHeader();
            this.kwotaCH = new System.Windows.Forms.ColumnHeader();
            this.walutaCH = new System.Windows.Forms.ColumnHeader();
            this.kwEurCH = new System.Windows.Forms.ColumnHeader();
            this.sumEurCH = new System.Windows.Forms.ColumnHeader();
            this.stanCH = new System.Windows.Forms.ColumnHeader();
            this.wyplataCH = new System.Windows.Forms.ColumnHeader();
            this.typCH = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.raportDoDTP = new System.Windows.Forms.DateTimePicker();
            this.raportOdDTP = new System.Windows.Forms.DateTimePicker();
            this.zestAMLSzablonBT = new System.Windows.Forms.Button();
            this.setSzablonRapBT = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.raportPowiazaneAmlBT = new System.Windows.Forms.Button();
            this.raportPowiazaneBT = new System.Windows.Forms.Button();
            this.GiifInportGB.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // idUslugodawcyTB
            this.idUslugodawcyTB.Location = new System.Drawing.Point(146, 26);
            this.idUslugodawcyTB.Name = "idUslugodawcyTB";
            this.idUslugodawcyTB.Size = new System.Drawing.Size(60, 20);
            this.idUslugodawcyTB.TabIndex = 6;
            this.idUslugodawcyTB.Text = "1";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(127, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "ID uslugodawcy";
            // importklientowBT
            this.importklientowBT.Location = new System.Drawing.Point(3, 38);
            this.importklientowBT.Name = "importklientowBT";
            this.importklientowBT.Size = new System.Drawing.Size(120, 23);
            this.importklientowBT.TabIndex = 8;
            this.importklientowBT.Text = "Dodaj klientów";
            this.importklientowBT.UseVisualStyleBackColor = true;
            this.importklientowBT.Click += new System.EventHandler(this.button1_Click);
            // GiifInportGB
            this.GiifInportGB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GiifInportGB.Controls.Add(this.korektyAutoBT);
            this.GiifInportGB.Controls.Add(this.wyczyscKlientowBT);
            this.GiifInportGB.Controls.Add(this.pokazTylkoGiiFChB);
            this.GiifInportGB.Controls.Add(this.powiazanePeselCcKBOX);
            this.GiifInportGB.Controls.Add(this.przypiszKartyAuto);
            this.GiifInportGB.Controls.Add(this.wyszukajPowiazaneBT);
            this.GiifInportGB.Controls.Add(this.usunBT);
            this.GiifInportGB.Controls.Add(this.przypiszKarteBT);
            this.GiifInportGB.Controls.Add(this.czyszczenieTransakcjiBT);
            this.GiifInportGB.Controls.Add(this.importTransakcjiBT);
            this.GiifInportGB.Controls.Add(this.importklientowBT);
            this.GiifInportGB.Controls.Add(this.label1);
            this.GiifInportGB.Controls.Add(this.idUslugodawcyTB);
            this.GiifInportGB.Location = new System.Drawing.Point(548, 2);
            this.GiifInportGB.Name = "GiifInportGB";
            this.GiifInportGB.Size = new System.Drawing.Size(231, 200);
            this.GiifInportGB.TabIndex = 9;
            this.GiifInportGB.TabStop = false;
            this.GiifInportGB.Text = "Import";
            // korektyAutoBT
            this.korektyAutoBT.Location = new System.Drawing.Point(128, 126);
            this.korektyAutoBT.Name = "korektyAutoBT";
            this.korektyAutoBT.Size = new System.Drawing.Size(97, 23);
            this.korektyAutoBT.TabIndex = 23;
            this.korektyAutoBT.Text = "Korekty Auto";
            this.korektyAutoBT.UseVisualStyleBackColor = true;
            this.korektyAutoBT.Click += new System.EventHandler(this.korektyAutoBT_Click);
            // wyczyscKlientowBT
            this.wyczyscKlientowBT.Location = new System.Drawing.Point(3, 16);
            this.wyczyscKlientowBT.Name = "wyczyscKlientowBT";
            this.wyczyscKlientowBT.Size = new System.Drawing.Size(120, 23);
            this.wyczyscKlientowBT.TabIndex = 22;
            this.wyczyscKlientowBT.Text = "Wyczyść klientów";
            this.wyczyscKlientowBT.UseVisualStyleBackColor = true;
            this.wyczyscKlientowBT.Click += new System.EventHandler(this.wyczyscKlientowBT_Click);
            // pokazTylkoGiiFChB
            this.pokazTylkoGiiFChB.AutoSize = true;
            this.pokazTylkoGiiFChB.Location = new System.Drawing.Point(129, 52);
            this.pokazTylkoGiiFChB.Name = "pokazTylkoGiiFChB";
            this.pokazTylkoGiiFChB.Size = new System.Drawing.Size(88, 17);
            this.pokazTylkoGiiFChB.TabIndex = 21;
            this.pokazTylkoGiiFChB.Text = "Tylko do GiiF";
            this.pokazTylkoGiiFChB.UseVisualStyleBackColor = true;
            this.pokazTylkoGiiFChB.CheckedChanged += new System.EventHandler(this.pokazTylkoGiiFChB_CheckedChanged);
            // powiazanePeselCcKBOX
            this.powiazanePeselCcKBOX.AutoSize = true;
            this.powiazanePeselCcKBOX.Checked = true;
            this.powiazanePeselCcKBOX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.powiazanePeselCcKBOX.Location = new System.Drawing.Point(128, 104);
            this.powiazanePeselCcKBOX.Name = "powiazanePeselCcKBOX";
            this.powiazanePeselCcKBOX.Size = new System.Drawing.Size(60, 17);
            this.powiazanePeselCcKBOX.TabIndex = 20;
            this.powiazanePeselCcKBOX.Text = "PESEL";
            this.powiazanePeselCcKBOX.UseVisualStyleBackColor = true;
            // przypiszKartyAuto
            this.przypiszKartyAuto.Location = new System.Drawing.Point(3, 148);
            this.przypiszKartyAuto.Name = "przypiszKartyAuto";
            this.przypiszKartyAuto.Size = new System.Drawing.Size(120, 23);
            this.przypiszKartyAuto.TabIndex = 19;
            this.przypiszKartyAuto.Text = "Przypisz Kartę Auto";
            this.przypiszKartyAuto.UseVisualStyleBackColor = true;
            this.przypiszKartyAuto.Click += new System.EventHandler(this.przypiszKartyAuto_Click);
            // wyszukajPowiazaneBT
            this.wyszukajPowiazaneBT.Location = new System.Drawing.Point(3, 104);
            this.wyszukajPowiazaneBT.Name = "wyszukajPowiazaneBT";
            this.wyszukajPowiazaneBT.Size = new System.Drawing.Size(120, 23);
            this.wyszukajPowiazaneBT.TabIndex = 18;
            this.wyszukajPowiazaneBT.Text = "Wyszukaj powiązane";
            this.wyszukajPowiazaneBT.UseVisualStyleBackColor = true;
            this.wyszukajPowiazaneBT.Click += new System.EventHandler(this.wyszukajPowiazaneBT_Click);
            // usunBT
            this.usunBT.Location = new System.Drawing.Point(3, 170);
            this.usunBT.Name = "usunBT";
            this.usunBT.Size = new System.Drawing.Size(120, 23);
            this.usunBT.TabIndex = 15;
            this.usunBT.Text = "Usuń/Przywróć";
            this.usunBT.UseVisualStyleBackColor = true;
            this.usunBT.Click += new System.EventHandler(this.usunBT_Click);
            // przypiszKarteBT
            this.przypiszKarteBT.Location = new System.Drawing.Point(3, 126);
            this.przypiszKarteBT.Name = "przypiszKarteBT";
            this.przypiszKarteBT.Size = new System.Drawing.Size(120, 23);
            this.przypiszKarteBT.TabIndex = 13;
            this.przypiszKarteBT.Text = "Przypisz Kartę";
            this.przypiszKarteBT.UseVisualStyleBackColor = true;
            this.przypiszKarteBT.Click += new System.EventHandler(this.przypiszKarteBT_Click);
            // czyszczenieTransakcjiBT
            this.czyszczenieTransakcjiBT.Location = new System.Drawing.Point(3, 60);
            this.czyszczenieTransakcjiBT.Name = "czyszczenieTransakcjiBT";
            this.czyszczenieTransakcjiBT.Size = new System.Drawing.Size(120, 23);
            this.czyszczenieTransakcjiBT.TabIndex = 16;
            this.czyszczenieTransakcjiBT.Text = "Wyczyść transakcje";
            this.czyszczenieTransakcjiBT.UseVisualStyleBackColor = true;
            this.czyszczenieTransakcjiBT.Click += new System.EventHandler(this.czyszczenieTransakcjiBT_Click);
            // importTransakcjiBT
            this.importTransakcjiBT.Location = new System.Drawing.Point(3, 82);
            this.importTransakcjiBT.Name = "importTransakcjiBT";
            this.importTransakcjiBT.Size = new System.Drawing.Size(120, 23);
            this.importTransakcjiBT.TabIndex = 9;
            this.importTransakcjiBT.Text = "Dodaj transakcje";
            this.importTransakcjiBT.UseVisualStyleBackColor = true;
            this.importTransakcjiBT.Click += new System.EventHandler(this.importTransakcjiBT_Click);
            // transakcjeLV
            this.transakcjeLV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.transakcjeLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dataCH,
            this.loginCH,
            this.pelnomocnikCH,
            this.powiazanieCH,
            this.kwotaCH,
            this.walutaCH,
            this.kwEurCH,
            this.sumEurCH,
            this.stanCH,
            this.wyplataCH,
            this.typCH});
            this.transakcjeLV.FullRowSelect = true;
            this.transakcjeLV.GridLines = true;
            this.transakcjeLV.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.transakcjeLV.HideSelection = false;
            this.transakcjeLV.Location = new System.Drawing.Point(3, 19);
            this.transakcjeLV.Name = "transakcjeLV";
            this.transakcjeLV.Size = new System.Drawing.Size(542, 271);
            this.transakcjeLV.TabIndex = 11;
            this.transakcjeLV.UseCompatibleStateImageBehavior = false;
            this.transakcjeLV.View = System.Windows.Forms.View.Details;
            this.transakcjeLV.SelectedIndexChanged += new System.EventHandler(this.transakcjeLV_SelectedIndexChanged);
            // dataCH
            this.dataCH.Text = "Data";
            this.dataCH.Width = 63;
            // loginCH
            this.loginCH.Text = "Login";
            this.loginCH.Width = 83;
            // pelnomocnikCH
            this.pelnomocnikCH.Text = "Pełnomocnik";
            // powiazanieCH
            this.powiazanieCH.Text = "Powiązanie";
            this.powiazanieCH.Width = 77;
            // kwotaCH
            this.kwotaCH.Text = "Kwota";
            this.kwotaCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwotaCH.Width = 70;
            // walutaCH
            this.walutaCH.Text = "Waluta";
            // kwEurCH
            this.kwEurCH.Text = "Kw. EUR";
            this.kwEurCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwEurCH.Width = 68;
            // sumEurCH
            this.sumEurCH.Text = "Suma EUR";
            this.sumEurCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sumEurCH.Width = 92;
            // stanCH
            this.stanCH.Text = "Stan";
            this.stanCH.Width = 81;
            // wyplataCH
            this.wyplataCH.Text = "Wypłata";
            this.wyplataCH.Width = 40;
            // typCH
            this.typCH.Text = "Typ";
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(237, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Import Transakcji";
            // groupBox1
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.raportDoDTP);
            this.groupBox1.Controls.Add(this.raportOdDTP);
            this.groupBox1.Controls.Add(this.zestAMLSzablonBT);
            this.groupBox1.Controls.Add(this.setSzablonRapBT);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.raportPowiazaneAmlBT);
            this.groupBox1.Controls.Add(this.raportPowiazaneBT);
            this.groupBox1.Location = new System.Drawing.Point(548, 206);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(231, 84);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Raporty";
            // raportDoDTP
            this.raportDoDTP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.raportDoDTP.Location = new System.Drawing.Point(148, 40);
            this.raportDoDTP.Name = "raportDoDTP";
            this.raportDoDTP.Size = new System.Drawing.Size(79, 20);
            this.raportDoDTP.TabIndex = 19;
            // raportOdDTP
            this.raportOdDTP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.raportOdDTP.Location = new System.Drawing.Point(148, 14);
            this.raportOdDTP.Name = "raportOdDTP";
            this.raportOdDTP.Size = new System.Drawing.Size(79, 20);
            this.raportOdDTP.TabIndex = 18;
            // zestAMLSzablonBT
            this.zestAMLSzablonBT.Location = new System.Drawing.Point(114, 38);
            this.zestAMLSzablonBT.Name = "zestAMLSzablonBT";
            this.zestAMLSzablonBT.Size = new System.Drawing.Size(18, 23);
            this.zestAMLSzablonBT.TabIndex = 23;
            this.zestAMLSzablonBT.Text = "Ustaw szablon";
            this.zestAMLSzablonBT.UseVisualStyleBackColor = true;
            this.zestAMLSzablonBT.Click += new System.EventHandler(this.zestAMLSzablonBT_Click);
            // setSzablonRapBT
            this.setSzablonRapBT.Location = new System.Drawing.Point(114, 14);
            this.setSzablonRapBT.Name = "setSzablonRapBT";
            this.setSzablonRapBT.Size = new System.Drawing.Size(18, 23);
            this.setSzablonRapBT.TabIndex = 22;
            this.setSzablonRapBT.Text = "Ustaw szablon";
            this.setSzablonRapBT.UseVisualStyleBackColor = true;
            this.setSzablonRapBT.Click += new System.EventHandler(this.setSzablonRapBT_Click);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(132, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "do";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(132, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "od";
            // raportPowiazaneAmlBT
            this.raportPowiazaneAmlBT.Location = new System.Drawing.Point(3, 38);
            this.raportPowiazaneAmlBT.Name = "raportPowiazaneAmlBT";
            this.raportPowiazaneAmlBT.Size = new System.Drawing.Size(111, 23);
            this.raportPowiazaneAmlBT.TabIndex = 17;
            this.raportPowiazaneAmlBT.Text = "Tr. powiązane AML";
            this.raportPowiazaneAmlBT.UseVisualStyleBackColor = true;
            this.raportPowiazaneAmlBT.Click += new System.EventHandler(this.raportPowiazaneAmlBT_Click);
            // raportPowiazaneBT
            this.raportPowiazaneBT.Location = new System.Drawing.Point(3, 14);
            this.raportPowiazaneBT.Name = "raportPowiazaneBT";
            this.raportPowiazaneBT.Size = new System.Drawing.Size(111, 23);
            this.raportPowiazaneBT.TabIndex = 16;
            this.raportPowiazaneBT.Text = "Tr. powiązane";
            this.raportPowiazaneBT.UseVisualStyleBackColor = true;
            this.raportPowiazaneBT.Click += new System.EventHandler(this.raportpowiazaneBT_Click);
            // ImportTransakcjiPanel
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.transakcjeLV);
            this.Controls.Add(this.GiifInportGB);
            this.Name = "ImportTransakcjiPanel";
            this.Size = new System.Drawing.Size(779, 297);
            this.GiifInportGB.ResumeLayout(false);
            this.GiifInportGB.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Wczytana is set on import and on restore. Zaznaczona is treated like Wczytana by the buttons
    /// and colours. Powiazana is set by grouping, Przetworzona once a card is accepted or saved,
    /// and Usunieta by the delete button. Code compares the names only, never the numeric order.
    /// </summary>
    public enum TransakcjaState { Wczytana, Zaznaczona, Powiazana, Przetworzona, Usunieta }
    /// <summary>
    /// The values are bits, so Giif|Raport is 3. Tests with &amp; look for a single bit, while ==
    /// Giif means Giif alone; that is how powiazZAutomatu leaves out rows that also go to the
    /// report.
    /// </summary>
    [FlagsAttribute]
    public enum TypTransakcji { Raport = 1, Giif = 2}
}
