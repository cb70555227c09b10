/*
 * Handles the events of a configuration panel: editing the "opening data" counters kept in the
 * XPOstatnie_id record, picking template files and output folders, choosing default collector
 * clients for five categories, and saving the configuration. Opening data moves in a round trip:
 * FromOstatnieId fills the text boxes from the stored record, OpenDataValidation checks the boxes,
 * and ToOstatnieId writes them back; the save also swaps activity statuses with SQL and stores a
 * log entry. The field urzedy is shared between rodzajKlientaComboBox_SelectedIndexChanged, which
 * fills it, and the five domyslnyPoborca handlers, which index into it. The panel reloads all its
 * sections when it becomes visible, and Cancel reuses that reload.
 */
using System;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DataBase;
using FENLETEC.Repertorium.Widoki.Ankieta;
using MessageBox = System.Windows.Forms.MessageBox;

namespace FENLETEC.Repertorium.Widoki
{
    public sealed partial class KonfiguracjaXPanel : WindowPanel
    {
        #region Methods...


        /// <summary>
        /// Saves the opening data only after validation passes and the user answers Yes. Every
        /// exception, including validation messages, ends in the outer catch and is shown in an
        /// error box, so a failure never escapes the click handler.
        /// </summary>
        private void ZapiszDaneOtwarciaButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs before the confirmation prompt, so bad input is reported without asking the
                // user anything.
                OpenDataValidation();

                if (MessageBox.Show("Zmiana danych otwarcia może mieć poważne konsekwencje na prawidłowe działanie aplikacji.\n\nCzy na pewno chcesz zmienić dane otwarcia?", "Zmiana danych otwarcia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The record is loaded before ToOstatnieId changes it, so the log text below
                    // can still read the previous values.
                    var last = XPOstatnie_id.Load();
                    try
                    {
                        Queries query = new Queries();

                        AKTVersion version = AKTVersion.ActualVersion;

                        // The log entry uses its own new session and is saved last, so it is
                        // written only if the record save and the SQL both succeed.
                        XPInformacja log = new XPInformacja(XPDB.DravoliaXDB.SesionNew());
                        log.InitDefault();

                        // Built before ToOstatnieId, because afterwards last holds the new values.
                        // Convert.ToInt64 cannot fail here, since OpenDataValidation already
                        // parsed these boxes.
                        log.Operacja = string.Format(
                                "Zmiana numerów w tabeli Ostatnie_id. Poprzedni numer repertorium={0}, nowy={1}. Poprzedni numer aktu={2}, nowy={3}. Poprzedni numer faktury={4}, nowy={5}. Poprzednia data repertorium={6}, nowy={7}."
                            , last.Numer_repertorium, Convert.ToInt64(NumerRepertorium.Text), last.Numer_aktu, Convert.ToInt64(NumerAktu.Text), last.NumerFaktura, Convert.ToInt64(NumerFaktury.Text), last.Data_repertorium.ToStringPL(), DataRepertorium.Value.ToStringPL());
                        log.Osoba = OsobaZmieniajaca.Text;
                        log.Komentarz = SzczegolyWykonywanejOperacji.Text;
                        
                        // XpoUtils.SQL fills {0}, {1} and {2} with the table and column names.
                        // This first query moves activities on the old repertorium date from WNowy
                        // to WROlD, and the second moves those on the new date from WROlD to
                        // WNowy. When both dates are equal, the rows go WNowy to WROlD and back
                        // again, and any rows already in WROlD on that date also end up in WNowy.
                        query.Add(XpoUtils.SQL("UPDATE {0} SET {1}='" + FENLETEC.Classes.BasicData.StatusCzynnosci.Typ.WROlD.ToString() + "' WHERE {2}='" + Convertions.DateRToM(last.Data_repertorium) + "' AND {1}='" + FENLETEC.Classes.BasicData.StatusCzynnosci.Typ.WNowy.ToString() + "'", "XPCzynnosc", "XPCzynnosc.Status", "XPCzynnosc.Data"));
                        query.Add(XpoUtils.SQL("UPDATE {0} SET {1}='" + FENLETEC.Classes.BasicData.StatusCzynnosci.Typ.WNowy.ToString() + "' WHERE {2}='" + Convertions.DateRToM(DataRepertorium.Value) + "' AND {1}='" + FENLETEC.Classes.BasicData.StatusCzynnosci.Typ.WROlD.ToString() + "'", "XPCzynnosc", "XPCzynnosc.Status", "XPCzynnosc.Data"));

                        // Copies the boxes into the record. This must come after the log text is
                        // built and before the record is saved.
                        ToOstatnieId(last);
                        
                        last.Save();
                        
                        // The status updates run as a batch after the record is saved. If they
                        // throw, the record stays saved but the log is not written.
                        DB.BD.SExNonQuery(query, 15);

                        log.Save();
                        
                        MessageBox.Show("Dane otwarcia zostały zmienione", "Zakończono zmianę™ danych otwarcia", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Reloads the boxes from the stored record, so they show the saved state,
                        // including the +1 display offset.
                        FromOstatnieId();
                    }
                    catch (Exception ex)
                    {
                        // Passes the error to the outer catch, which shows it.
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message, "Błąd zmiany danych otwarcia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Throws on the first check that fails, with a message for the user. Only the stated boxes
        /// are checked. NumerFakturyKorekty is not checked here; ToOstatnieId simply skips it when
        /// it does not parse.
        /// </summary>
        private void OpenDataValidation()
        {
            // Trim makes a box holding only whitespace count as empty.
            if (OsobaZmieniajaca.Text.Trim().Length == 0)
            {
                throw new Exception("Musi być podana osoba wykonującej zmianę danych otwarcia");
            }

            if (SzczegolyWykonywanejOperacji.Text.Trim().Length == 0)
            {
                throw new Exception("Muszą być podane szczegóły wykonywanej zmiany danych otwarcia");
            }

            try
            {
                // The result is discarded; the call only tests parsing. Empty text, non-digits and
                // values outside the Int64 range throw, and the catch turns that into the user
                // message.
                Convert.ToInt64(NumerRepertorium.Text);
            }
            catch
            {
                throw new Exception("Błędny format danych numeru repertorium. Numer repertorium powinien być podany jako liczba bez oznaczenia roku.");
            }

            try
            {
                Convert.ToInt64(NumerAktu.Text);
            }
            catch
            {
                throw new Exception("Błędny format danych numeru aktu. Numer aktupowinien był podany jako liczba bez oznaczenia roku.");
            }

            try
            {
                Convert.ToInt64(NumerFaktury.Text);
            }
            catch
            {
                throw new Exception("Błędny format danych numeru faktury. Numer faktury powinien być podany jako liczba bez oznaczenia roku.");
            }


            try {
                Convert.ToInt64(kpTB.Text);
            } catch {
                throw new Exception("Błędny format danych numeru KP. Numer KP powinien być podany jako liczba bez oznaczenia roku.");
            }

            try {
                Convert.ToInt64(kwTB.Text);
            } catch {
                throw new Exception("Błędny format danych numeru faktury. Numer faktury powinien być podany jako liczba bez oznaczenia roku.");
            }

            try {
                Convert.ToInt64(dokumentTB.Text);
            } catch {
                throw new Exception("Błędny format danych numeru dziennika dokumentów. Numer dziennika dokumentów powinien być podany jako liczba bez oznaczenia roku.");
            }

            try {
                Convert.ToInt64(korespondencjaTB.Text);
            } catch {
                throw new Exception("Błędny format danych numeru dziennika korespondencji. Numer dziennika korespondencji powinien być podany jako liczba bez oznaczenia roku.");
            }
        }

        /// <summary>
        /// Shows the stored counters. The repertorium and act numbers appear as stored, while the
        /// invoice, correction, KP, KW, document and correspondence boxes show the stored value
        /// plus one. For example, a stored NumerKP of 41 displays as 42. If loading or anything
        /// else throws, every box is reset to "1" and the date to now.
        /// </summary>
        private void FromOstatnieId()
        {
            try
            {
                XPOstatnie_id id = XPOstatnie_id.Load();
                NumerRepertorium.Text = id.Numer_repertorium.ToString();
                NumerAktu.Text = id.Numer_aktu.ToString();
                NumerFaktury.Text = (id.NumerFaktura + 1).ToString();
                NumerFakturyKorekty.Text = (id.NumerFakturaKorekta + 1).ToString();
                DataRepertorium.Value = id.Data_repertorium;
                kpTB.Text = (id.NumerKP + 1).ToString();
                kwTB.Text = (id.NumerKW + 1).ToString();
                dokumentTB.Text = (id.NumerDokument + 1).ToString();
                korespondencjaTB.Text = (id.NumerKorespondencja + 1).ToString();
            }
            catch
            {
                NumerRepertorium.Text = "1";
                NumerAktu.Text = "1";
                NumerFaktury.Text = "1";
                NumerFakturyKorekty.Text = "1";
                DataRepertorium.Value = DateTime.Now;
                kpTB.Text = "1";
                kwTB.Text = "1";
                dokumentTB.Text = "1";
                korespondencjaTB.Text = "1";
            }
        }

        /// <summary>
        /// Reverses FromOstatnieId. The repertorium number, act number and date are copied
        /// directly, and the other boxes are parsed as Int32 and decremented, so a box showing 42
        /// is stored as 41. The Int64 conversions throw on bad text, which is why validation runs
        /// first. A box that fails Int32.TryParse, including a value that passed the Int64 check
        /// but exceeds the Int32 range, leaves that field of the record unchanged.
        /// </summary>
        private void ToOstatnieId(XPOstatnie_id last)
        {
            last.Numer_repertorium = Convert.ToInt64(NumerRepertorium.Text);
            last.Numer_aktu = Convert.ToInt64(NumerAktu.Text);
            last.Data_repertorium = DataRepertorium.Value;
            int el;
            if(Int32.TryParse(kpTB.Text, out el)) last.NumerKP = el - 1;
            if(Int32.TryParse(kwTB.Text, out el)) last.NumerKW = el - 1;
            if(Int32.TryParse(dokumentTB.Text, out el)) last.NumerDokument = el - 1;
            if(Int32.TryParse(korespondencjaTB.Text, out el)) last.NumerKorespondencja = el - 1;
            if(Int32.TryParse(NumerFaktury.Text, out el)) last.NumerFaktura = el - 1;
            if(Int32.TryParse(NumerFakturyKorekty.Text, out el)) last.NumerFakturaKorekta = el - 1;
        }

        /// <summary>
        /// Index 0 sets the currency label to EURO and index 1 to Złoty. No selection (-1) or any
        /// other index clears the label.
        /// </summary>
        private void AutomatycznePrzeliczanie_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = AutomatycznePrzeliczanie.SelectedIndex;
            if (index >= 0 && index < 2)
            {
                if (index == 0)
                    WalutaWartosciPrzedmiotuLabel.Text = "EURO";
                else
                    WalutaWartosciPrzedmiotuLabel.Text = "Złoty";
            }
            else
            {
                WalutaWartosciPrzedmiotuLabel.Text = "";
            }
        }

        /// <summary>
        /// Saves the older configuration first (editor path and the import flag), with doubled
        /// backslashes collapsed into single ones. The REST URL type is then copied from
        /// RepertoriumConfiguration2 before ToConfiguration runs.
        /// </summary>
        private void PotwierdzButton_Click(object sender, EventArgs e)
        {
            RepertoriumConfiguration.Load();
            RepertoriumConfiguration.OldEdytorPath = Path.Replace(@"\\", @"\");
            RepertoriumConfiguration.NoOldBDImport = OldBDI;
            RepertoriumConfiguration.Save();
            Classes.GiiF.Rest.GIIFRest.UseUrlType = RepertoriumConfiguration2.Repertorium.KartaTransakcji.MFRestUrlTyp;

            // If copying the panel into the configuration or writing it fails, an error is shown
            // and the method returns. In that case there is no settings refresh and no "Zapisano"
            // message, although the older configuration above is already saved.
            try
            {
                ToConfiguration();
                RepertoriumConfiguration2.WriteConfiguration(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd podczas zapamiĂŞtywania danych:\n" + ex.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The main window holding the panel (in its main panel) is told to reload its settings.
            // In any other form the save goes ahead without a refresh.
            if (FindForm() is RepertoriumForm rf)
            {
                rf.UaktualnijUstawienia();
            }

            MessageBox.Show("Zapisano");
        }


        /// <summary>
        /// Maps the checkbox to the string flag "1" or "0" that tabPage8_Enter and
        /// KonfiguracjaPanel_Load read back.
        /// </summary>
        private void chBoxNoBazaImport_CheckedChanged(object sender, EventArgs e)
        {
            if (chBoxNoBazaImport.Checked == true)
            {
                RepertoriumConfiguration.NoOldBDImport = "1";
            }
            else
            {
                RepertoriumConfiguration.NoOldBDImport = "0";
            }
        }

        /// <summary>
        /// AutoPusteCHB can be used only while AutoCHB is checked.
        /// </summary>
        private void AutoCHB_CheckedChanged(object sender, EventArgs e)
        {
            AutoPusteCHB.Enabled = AutoCHB.Checked;
        }

        /// <summary>
        /// Replaces AutoOpis with a new OpisParser and shows its phrases in the boxes, so any
        /// earlier phrase settings are overwritten by the parser's own values.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            RepertoriumConfiguration2.Repertorium.AutoOpis = new FENLETEC.Classes.Configuration.Repertorium.OpisParser();
            frazyUlicaT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.Ulica;
            frazyNrDomuT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.NrDomu;
            frazyNrLokaluT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.NrLokalu;
            frazyMiejscowoscT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.Miejscowosc;
            frazyPeselT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.Pesel;
            frazyNipT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.Nip;
            frazyRegonT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.Regon;
            frazyNrDowoduT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.NrDowodu;
            frazyNrKsieWieT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.NrKsiegiWieczystej;
        }

        /// <summary>
        /// Reloads the older configuration each time the tab is entered, so unsaved edits in the
        /// path box are replaced. Setting Checked raises CheckedChanged only when the value
        /// changes, and any attached handler then writes the same flag back.
        /// </summary>
        private void tabPage8_Enter(object sender, EventArgs e)
        {
            RepertoriumConfiguration.Load();
            pathTextBox.Text = RepertoriumConfiguration.OldEdytorPath;

            if (RepertoriumConfiguration.NoOldBDImport == "1")
            {
                chBoxNoBazaImport.Checked = true;
            }
            else
            {
                chBoxNoBazaImport.Checked = false;
            }
        }

        /// <summary>
        /// Uses the same mapping of the checkbox to "1" or "0" as chBoxNoBazaImport_CheckedChanged.
        /// </summary>
        private void chBoxNoBazaImport_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chBoxNoBazaImport.Checked == true)
            {
                RepertoriumConfiguration.NoOldBDImport = "1";
            }
            else
            {
                RepertoriumConfiguration.NoOldBDImport = "0";
            }
        }

        /// <summary>
        /// FullPath joins the node labels from the root using the tree's PathSeparator.
        /// </summary>
        private void treeView_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            pathTextBox.Text = e.Node.FullPath.ToString();
        }

        /// <summary>
        /// Runs the same load as tabPage8_Enter when the panel loads.
        /// </summary>
        private void KonfiguracjaPanel_Load(object sender, EventArgs e)
        {
            RepertoriumConfiguration.Load();
            pathTextBox.Text = RepertoriumConfiguration.OldEdytorPath;

            if (RepertoriumConfiguration.NoOldBDImport == "1")
            {
                chBoxNoBazaImport.Checked = true;
            }
            else
            {
                chBoxNoBazaImport.Checked = false;
            }
        }

        /// <summary>
        /// Acts only when the panel becomes visible. Every section is then reloaded from stored
        /// data, which discards edits that were not saved.
        /// </summary>
        private void KonfiguracjaPanel_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                //inicjalizacja danych otwarcia
                InitializeOpenData();

                InitializeUslugodawcy();
                InitializeRodzajKlienta();
                InitializeUslugodawcyFaktury();

                //inicjalizacja danych usługodawców z listy klientów
                InitializeUslugodawcyDomyslni();

                InitializeConfiguration();
            }
        }

        /// <summary>
        /// The dialog opens at the folder currently shown. The label changes only on OK and is not
        /// written to the configuration here.
        /// </summary>
        private void zmienFolderXlsBT_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = katZestXlsLabel.Text;
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                katZestXlsLabel.Text = fbd.SelectedPath;
            }
        }

        private void zmienSzablonSDXlsBT_Click(object sender, EventArgs e)
        {
            // The chosen path is stored in the field passed by ref, and the label shows the file
            // name.
            UstawSzablonRtf(ref szablonZestSdXlsS, szablonSDLabel);
        }

        private void zmienSzablonPCCXlsBT_Click(object sender, EventArgs e)
        {
            UstawSzablonRtf(ref szablonZestPccXlsS, szablonPCCLabel);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            UstawSzablonRtf(ref szablonZestOsXlsS, szablonOSLabel);
        }

        private void zmienSzablonGrupSDXlsBT_Click(object sender, EventArgs e)
        {
            UstawSzablonRtf(ref szablonZestGrupSdS, szablonGrupSDLabel);
        }

        private void zmienSzablonGrupPCCXlsBT_Click(object sender, EventArgs e)
        {
            UstawSzablonRtf(ref szablonZestGrupPccS, szablonGrupPCCLabel);
        }

        private void zmienSzablonSkorowidzXlsBT_Click(object sender, EventArgs e)
        {
            UstawSzablonRtf(ref szablonSkorowidzS, szablonSkorowidzLabel);
        }

        private void zmienSzablonAnkietaButton_Click(object sender, EventArgs e)
        {
            UstawSzablonDocx(ref szablonAnkietaPodsumowanieS, szablonAnkietaPodsumowanieLabel);
        }

        private void zmienSzablonAnkieta1Button_Click(object sender, EventArgs e)
        {
            UstawSzablonDocx(ref szablonAnkietaPodsumowanie1S, szablonAnkietaPodsumowanie1Label);
        }

        private void zmienSzablonDepozytowButton_Click(object sender, EventArgs e)
        {
            UstawSzablon(ref szablonDepozytyS, szablonDepozytyLabel);
        }

        /// <summary>
        /// The ref parameter lets one method update whichever template field the caller passes.
        /// Nothing changes unless the user confirms. The label text starts at the last backslash
        /// and keeps it, so "C:\Sz\sd.rtf" is shown as "\sd.rtf".
        /// </summary>
        private void UstawSzablonRtf(ref string szablonStr, Label szablonLabel)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki szablonów (*.rtf)|*.rtf|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                szablonStr = ofd.FileName;
                szablonLabel.Text = szablonStr.Substring(szablonStr.LastIndexOf('\\'));
            }
        }

        /// <summary>
        /// Works like UstawSzablonRtf, but the first filter accepts both .rtf and .docx.
        /// </summary>
        private void UstawSzablon(ref string szablonStr, Label szablonLabel)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki szablonów (*.rtf;*.docx)|*.rtf;*.docx|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                szablonStr = ofd.FileName;
                szablonLabel.Text = szablonStr.Substring(szablonStr.LastIndexOf('\\'));
            }
        }

        /// <summary>
        /// Works like UstawSzablonRtf, but the first filter accepts only .docx.
        /// </summary>
        private void UstawSzablonDocx(ref string szablonStr, Label szablonLabel)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki szablonów (*.docx)|*.docx|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                szablonStr = ofd.FileName;
                szablonLabel.Text = szablonStr.Substring(szablonStr.LastIndexOf('\\'));
            }
        }

        private void setDefSzabZestBT_Click(object sender, EventArgs e)
        {
            RepertoriumConfiguration2.Repertorium.Zestawienia.WczytajDomyslneSzablonyWydrukuDoPliku(false);
        }

        /// <summary>
        /// Loads the clients of the chosen kind into urzedy and rebuilds the five default-collector
        /// combo boxes. The wait cursor is restored at the end. An exception inside this method,
        /// other than from the query, leaves the wait cursor set.
        /// </summary>
        private void rodzajKlientaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                String qry = "SELECT * FROM klient ";
                // The kind id comes from the rodzjaKlientaDT row at the combo's selected index, so
                // the combo items must follow the table's row order.
                qry += "WHERE rodzaj = " + rodzjaKlientaDT.Rows[rodzajKlientaComboBox.SelectedIndex]["id_rodzaju"].ToString() + " ";

                // Each configured default collector id above 0 is added with OR, so a collector of
                // another kind still appears in the lists and stays selectable.
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD > 0)
                {
                    qry += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD.ToString() + " ";
                }

                if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC > 0)
                {
                    qry += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC.ToString() + " ";
                }

                if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG > 0)
                {
                    qry += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG.ToString() + " ";
                }

                if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS > 0)
                {
                    qry += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS.ToString() + " ";
                }

                if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW > 0)
                {
                    qry += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW.ToString() + " ";
                }

                qry += "ORDER BY nazwa";

                urzedy = ListaKlientow.Create(DB.BD.SExQueryDT(qry));
            }
            catch (Exception ex)
            {
                // After a failed query, urzedy keeps its previous list, and the boxes below are
                // rebuilt from that list.
                MessageBox.Show("WystÂąpiÂł bÂłÂąd:\n\n" + ex.Message + "\n\nNie można odczytać\tdanych o urzĂŞdach skarbowych.", "BÂłÂąd odczytu danych klienta", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }


            domyslnyPoborcaODKWCBox.Items.Clear();
            domyslnyPoborcaOSCBox.Items.Clear();
            domyslnyPoborcaUGCBox.Items.Clear();
            domyslnyPoborcaPCCCBox.Items.Clear();
            domyslnyPoborcaSDCBox.Items.Clear();
            // "Brak" is placed at index 0 in every box, so list item i appears at box index i + 1.
            // The selection handlers rely on this offset.
            domyslnyPoborcaODKWCBox.Items.Add("Brak");
            domyslnyPoborcaOSCBox.Items.Add("Brak");
            domyslnyPoborcaUGCBox.Items.Add("Brak");
            domyslnyPoborcaPCCCBox.Items.Add("Brak");
            domyslnyPoborcaSDCBox.Items.Add("Brak");

            // With an empty list, each box holds only "Brak" and no item is selected.
            if (urzedy.Count > 0)
            {
                foreach (FENLETEC.Classes.DataBase.Klient ukl in urzedy)
                {
                    domyslnyPoborcaODKWCBox.Items.Add(ukl.Nazwa);
                    domyslnyPoborcaOSCBox.Items.Add(ukl.Nazwa);
                    domyslnyPoborcaUGCBox.Items.Add(ukl.Nazwa);
                    domyslnyPoborcaPCCCBox.Items.Add(ukl.Nazwa);
                    domyslnyPoborcaSDCBox.Items.Add(ukl.Nazwa);
                }

                // Selects the entry that matches each configured id. For example, an SD id of 17
                // found at urzedy[3] selects index 4 in the SD box. Setting SelectedIndex raises
                // that box's handler, which writes the same id back.
                for (int i = 0; i < urzedy.Count; i++)
                {
                    long id = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW;
                    if ((id > 0) && (urzedy[i].IdKlienta == id))
                    {
                        domyslnyPoborcaODKWCBox.SelectedIndex = (i + 1);

                    }

                    id = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS;
                    if ((id > 0) && (urzedy[i].IdKlienta == id))
                    {
                        domyslnyPoborcaOSCBox.SelectedIndex = (i + 1);

                    }

                    id = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC;
                    if ((id > 0) && (urzedy[i].IdKlienta == id))
                    {
                        domyslnyPoborcaPCCCBox.SelectedIndex = (i + 1);

                    }

                    id = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD;
                    if ((id > 0) && (urzedy[i].IdKlienta == id))
                    {
                        domyslnyPoborcaSDCBox.SelectedIndex = (i + 1);

                    }

                    id = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG;
                    if ((id > 0) && (urzedy[i].IdKlienta == id))
                    {
                        domyslnyPoborcaUGCBox.SelectedIndex = (i + 1);

                    }
                }

                // A box whose configured id is 0 or not in the list falls back to "Brak".
                if (domyslnyPoborcaODKWCBox.SelectedIndex < 0)
                {
                    domyslnyPoborcaODKWCBox.SelectedIndex = 0;
                }

                if (domyslnyPoborcaOSCBox.SelectedIndex < 0)
                {
                    domyslnyPoborcaOSCBox.SelectedIndex = 0;
                }

                if (domyslnyPoborcaPCCCBox.SelectedIndex < 0)
                {
                    domyslnyPoborcaPCCCBox.SelectedIndex = 0;
                }

                if (domyslnyPoborcaSDCBox.SelectedIndex < 0)
                {
                    domyslnyPoborcaSDCBox.SelectedIndex = 0;
                }

                if (domyslnyPoborcaUGCBox.SelectedIndex < 0)
                {
                    domyslnyPoborcaUGCBox.SelectedIndex = 0;
                }
            }

            Cursor = Cursors.Default;


        }

        /// <summary>
        /// Undoes the "Brak" offset: index 4 stores urzedy[3].IdKlienta. "Brak" (0) or no selection
        /// (-1) gives -1 or less and stores 0, which the checks above treat as no default.
        /// </summary>
        private void domyslnyPoborcaSDCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int wybr = domyslnyPoborcaSDCBox.SelectedIndex - 1;

            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD = (wybr > -1) ? urzedy[wybr].IdKlienta : 0;
        }

        private void domyslnyPoborcaPCCCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int wybr = domyslnyPoborcaPCCCBox.SelectedIndex - 1;

            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC = (wybr > -1) ? urzedy[wybr].IdKlienta : 0;
        }

        private void domyslnyPoborcaUGCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int wybr = domyslnyPoborcaUGCBox.SelectedIndex - 1;

            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG = (wybr > -1) ? urzedy[wybr].IdKlienta : 0;
        }

        private void domyslnyPoborcaOSCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int wybr = domyslnyPoborcaOSCBox.SelectedIndex - 1;

            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS = (wybr > -1) ? urzedy[wybr].IdKlienta : 0;
        }

        private void domyslnyPoborcaODKWCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int wybr = domyslnyPoborcaODKWCBox.SelectedIndex - 1;

            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW = (wybr > -1) ? urzedy[wybr].IdKlienta : 0;
        }

        /// <summary>
        /// Only the path box changes here; PotwierdzButton_Click saves it into the older
        /// configuration.
        /// </summary>
        private void katalogEdytoraBT_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = pathTextBox.Text;
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                pathTextBox.Text = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// The dialog is modal, and rates are reloaded whatever it returns, so the panel shows any
        /// changes made in it.
        /// </summary>
        private void edycjaStawekBT_Click(object sender, EventArgs e)
        {
            FENLETEC.Repertorium.Forms.EdycjaStawekPodatkuForm esf = new FENLETEC.Repertorium.Forms.EdycjaStawekPodatkuForm();
            esf.ShowDialog(this);

            //inicjacja stawek
            InitializeStawkiPodatkow();
        }

        /// <summary>
        /// The chosen folder is written to the configuration at once, not only when the user
        /// confirms.
        /// </summary>
        private void zmienFolderRejNETXMLBT_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = folderRejNETXMLLabel.Text;
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                folderRejNETXMLLabel.Text = fbd.SelectedPath;
                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = folderRejNETXMLLabel.Text;
            }
        }

        /// <summary>
        /// Checking this box sets the desktop as the output folder. Unchecking it changes nothing;
        /// one of the other two boxes has to set a new value.
        /// </summary>
        private void rejNetXMLFolderPulpitCheckB_CheckedChanged(object sender, EventArgs e)
        {
            if (rejNetXMLFolderPulpitCheckB.Checked)
            {
                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
        }

        /// <summary>
        /// Sets the folder to the "RejNET Office" subfolder of the desktop.
        /// </summary>
        private void rejNetXMLFolderPulpitRejnetCheckB_CheckedChanged(object sender, EventArgs e)
        {
            if (rejNetXMLFolderPulpitRejnetCheckB.Checked)
            {
                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\RejNET Office";
            }
        }

        /// <summary>
        /// Sets the folder to the path currently shown in the label.
        /// </summary>
        private void rejNetXMLFolderWskazanyCheckB_CheckedChanged(object sender, EventArgs e)
        {
            if (rejNetXMLFolderWskazanyCheckB.Checked)
            {
                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = folderRejNETXMLLabel.Text;
            }
        }

        /// <summary>
        /// Cancel reuses the visibility handler, which reads only Visible, so the null event
        /// arguments do no harm. When the panel is visible, unsaved edits are replaced with stored
        /// data.
        /// </summary>
        private void AnulujButton_Click(object sender, EventArgs e)
        {
            KonfiguracjaPanel_VisibleChanged(sender, null);
        }

        /// <summary>
        /// Opens the survey dialog in a new unit of work with a fixed reference date. Changes are
        /// unbound from the form and committed only when the dialog returns OK. Any error is logged
        /// and shown, and nothing is committed.
        /// </summary>
        private void domyslnaAnkietaButon_Click(object sender, EventArgs e)
        {
            var uow = XPDB.DravoliaXDB.UnitOfWorkNew();
            var form = new AnkietaDialog(null, uow, PanelType.Default, new DateTime(2025, 10, 1).AddDays(-1));
            try
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    form.Unbind();

                    uow.CommitChanges();
                }
            }
            catch (Exception ex)
            {
                Classes.SimpleLogger.Logger.Log(ex);
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
