/*
 * Imports client records from a user-chosen file into the p_lorrorix_klient table while this small
 * window shows progress. UpdateFromFile stores the path in FileName1 and starts a separate thread
 * running UpdateKlientFromFile, which reads either table markup or semicolon-separated text
 * depending on the path. The worker reports progress through updatePola and updateCencelButton,
 * which pass the call to the UI thread with Invoke. The cencel flag and the button text work
 * together: Anuluj asks the worker to stop, and once the worker sets the text to OK a click closes
 * the window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace FENLETEC.Plugins.GiiFXML
{
    public delegate void UpdateInfoDelegate(string ilePrze, string ileDod);
    public delegate void UpdateCencelButton(string text);

    public class KlientUpdater : Form
    {
        string FileName1;
        
        /// <summary>
        /// Set by CencelBT_Click on the UI thread; the worker checks it after each XML node or CSV
        /// line and leaves its loop when it is true.
        /// </summary>
        bool cencel = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button CencelBT;
        private System.Windows.Forms.Label przetwozonoKlientowLabel;

        public KlientUpdater()
        {
            InitializeComponent();
            FileName1 = "";
        }

        public KlientUpdater(string fPanh)
        {
                InitializeComponent();
        }

        //thread
        private void UpdateKlientFromFile()
        {
            UInt64 lastUpdate = 0;
            UInt64 now = 0;

            string filLocation = FileName1;

            // The branch is chosen by a case-sensitive substring test on the whole path, not on
            // the extension: .xls and .xlsx names take this branch, and so does C:\xls\a.csv. The
            // name klienci.CSV matches neither test, so the thread ends without importing
            // anything.
            if (filLocation.IndexOf("xls") > -1)
            {
                // Template row that pairs each header text expected in the file with a
                // p_lorrorix_klient column; the same instance is refilled for every data row.
                WierszS linia = new WierszS();
                linia.Add(new KolS("Name", "imie", true));
                linia.Add(new KolS("Last name", "nazwisko", true));
                linia.Add(new KolS("Residence: Street", "ulica", true));
                linia.Add(new KolS("Residence: House No", "numer_domu", true));
                linia.Add(new KolS("Residence: Apartment No", "numer_lokalu", true));
                linia.Add(new KolS("Residence: City", "miejscowosc", true));
                linia.Add(new KolS("Residence: Country", "kraj", true));
                linia.Add(new KolS("MT Login", "id_lorrorix", true));
                linia.Add(new KolS("Legal status", "typ", true));
                linia.Add(new KolS("NIP", "nip", true));
                linia.Add(new KolS("PESEL number", "pesel", true));
                linia.Add(new KolS("Document (id) no", "numer_dokumentu_tozsamosci", true));
                linia.Add(new KolS("Account", "numer_konta", true));
                linia.Add(new KolS("Authorized person", "auth_person", true));
                linia.Add(new KolS("AML", "aml", true));
                linia.Add(new KolS("Type of business", "typ", false));

                linia.SortByNr();

                int wiersze = 0;
                int dodano = 0;

                FENLETEC.DB.BD baza = new FENLETEC.DB.BD(FENLETEC.Classes.Configuration.RepertoriumConfiguration.DBParameter());
                // Highest id_klienta, or 0 for an empty table; after the increment below, the
                // first insert uses max + 1, so a maximum of 41 gives 42.
                long lastIdK = Convert.ToInt64(baza.ExQueryS("SELECT IF(MAX(id_klienta) is NULL,0,MAX(id_klienta)) AS sd FROM p_lorrorix_klient"));

                // The file is walked node by node as table markup: a tr node opens a row and each
                // td or th node is one cell.
                XmlFastReader reader = new XmlFastReader(filLocation);
                lastIdK++;

                #region Odczyt pliku xls
                int colNr = 0;
                int kolLiczba = 0;

                // hroNumer is the cell position of the next field to capture, or -1 once the row
                // is complete; first stays true until the second tr; pierszyWierczDodany marks a
                // row that was started but not yet written.
                int hroNumer = -1;
                bool first = true;
                bool firstRow = false;
                bool pierszyWierczDodany = false;
                while (reader.NextNode())
                {
                    if (reader.Name == "tr")
                    {
                        // The first tr only sets firstRow and the second clears first, so every
                        // cell before the second tr is read as a header.
                        if (first)
                        {
                            if (firstRow)
                            {
                                first = false;
                            }
                            else
                            {
                                firstRow = true;
                            }
                        }
                        colNr = 0;
                        kolLiczba = 0;

                        hroNumer = 0;
                        if (!first)
                        {
                            hroNumer = linia[0].Nr;
                        }

                        if (pierszyWierczDodany) //nie zliczamy pierwszego, bo nie zawiera danych
                        {
                            // A row still pending here was never completed, because some field's
                            // column was not reached, and it is written with whatever values linia
                            // holds.
                            dodano++;
                            AddToDB(linia, baza, ref lastIdK);
                        }
                        else
                        {
                            pierszyWierczDodany = true;
                        }

                    }
                    else if (reader.Name == "td" || reader.Name == "th")
                    {
                        if (first) //w pierwszym wierszu zawierajacym naglowki kolumn
                        {
                            string nagkol = reader.ReadValue();

                            // Unmatched headers are skipped, but colNr still advances for them, so
                            // Nr is the cell's position in the row: headers Name, X, Last name
                            // give Name Nr 0 and Last name Nr 2.
                            KolS okol = linia.FindByInFileName(nagkol);
                            if (okol != null)
                            {
                                okol.Nr = colNr;
                                kolLiczba++;
                            }
                            // Data rows fill linia[kolLiczba] in index order and wait for cell
                            // linia[kolLiczba].Nr, so the order SortByNr leaves decides which cell
                            // goes to which field.
                            linia.SortByNr();
                            if (linia.Count > 0)
                            {
                                hroNumer = linia[0].Nr; //kolejna kolumna
                            }
                        }
                        else
                        {
                            //nie zawirze dancyh - wartości w komórkach w wierszu
                            if (hroNumer == colNr)
                            {
                                // Here kolLiczba indexes linia itself and runs over every entry,
                                // not only over those whose header was found.
                                linia[kolLiczba].Value = reader.ReadValue();
                                kolLiczba++;
                                // Once every entry is filled, the row is written at once. Clearing
                                // pierszyWierczDodany keeps the next tr from writing it again, and
                                // hroNumer -1 makes the loop ignore the row's remaining cells.
                                if (kolLiczba > linia.Count - 1)
                                {
                                    hroNumer = -1;
                                    dodano++;
                                    AddToDB(linia, baza, ref lastIdK);
                                    pierszyWierczDodany = false;
                                }
                                else
                                {
                                    hroNumer = linia[kolLiczba].Nr; //kolejna kolumna
                                }
                            }
                        }

                        colNr++;
                    }

                    now = (UInt64)DateTime.Now.Ticks;
                    // Ticks are 100 ns, so 10,000,000 ticks allows one label update per second;
                    // because lastUpdate starts at 0, the first node triggers an update at once.
                    if (now > lastUpdate + 10000000)
                    {
                        lastUpdate = now;

                        this.updatePola(dodano.ToString(), wiersze.ToString());

                    }

                    // After the break, a pending row is still written below, and rows already
                    // inserted stay in the table.
                    if (cencel)
                    {
                        this.updateCencelButton("OK");
                        break;
                    }
                }

                reader.Close();

                if (pierszyWierczDodany) //doadjemy ostatni wiersz, bo zawiera dane - xml nie ma ostatniego taga </tr>
                {
                    AddToDB(linia, baza, ref lastIdK);
                    dodano++;
                }

                this.updatePola(dodano.ToString(), wiersze.ToString());

                baza.Dispose();

                this.updateCencelButton("OK");

                #endregion
            }
            else if (filLocation.IndexOf("csv") > -1)
            {
                // Decoded with code page 1250; the first line is read before the loop and handled
                // like every other line.
                TextReader tr = new StreamReader(filLocation, System.Text.Encoding.GetEncoding(1250));

                string line = "";
                line = tr.ReadLine();
                int dodano = 0;
                int blad = 0;
                int spoDanych = 0;

                MySql.Data.MySqlClient.MySqlConnection dbcon = new MySql.Data.MySqlClient.MySqlConnection("Database=" + FENLETEC.Classes.Configuration.RepertoriumConfiguration.Baza + ";Data Source=" + FENLETEC.Classes.Configuration.RepertoriumConfiguration.IP + ";Port=" + FENLETEC.Classes.Configuration.RepertoriumConfiguration.Port + ";User Id=fenletec;Password=PASSWORD_PLACEHOLDER;CharSet=utf8");
                dbcon.Open();
                MySql.Data.MySqlClient.MySqlCommand cmd;

                //pobieramy ostatnie id w bazie 
                long lastIdK = 0;
                cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT IF(MAX(id_klienta) is NULL,0,MAX(id_klienta)) AS sd FROM p_lorrorix_klient");
                cmd.Connection = dbcon;
                MySql.Data.MySqlClient.MySqlDataReader Czytnik = (MySql.Data.MySqlClient.MySqlDataReader)cmd.ExecuteReader();
                Czytnik.Read();
                // Each insert pre-increments this value, so with a current maximum of 41 the first
                // new client gets id 42.
                lastIdK = Czytnik.GetInt64(0);
                Czytnik.Close();

                while (line != null)
                {
                    try
                    {
                        // Fills 76 slots. A longer line throws IndexOutOfRangeException, and an
                        // empty line leaves s[0] null so Trim throws; the catch below counts both.
                        string[] s = this.parseCSVLine(line, 76);

                        // Lines starting with Uwagi are skipped and not counted; the next line is
                        // read here because continue bypasses the read at the end of the loop.
                        if (s[0].Trim() == "Uwagi")
                        {
                            line = tr.ReadLine();
                            continue;
                        }

                        dodano++;

                        cmd.Parameters.Clear();
                        // Field 1 is matched against id_lorrorix. A line whose id is already
                        // present is counted in dodano but not inserted, and a null field is sent
                        // as an empty string.
                        cmd.CommandText = "SELECT COUNT(*) FROM p_lorrorix_klient WHERE id_lorrorix = @idLorrorix";
                        cmd.Parameters.AddWithValue("@idLorrorix", s[1] ?? "");
                        MySql.Data.MySqlClient.MySqlDataReader CzyjestID = (MySql.Data.MySqlClient.MySqlDataReader)cmd.ExecuteReader();
                        CzyjestID.Read();
                        string czyid = CzyjestID.GetInt64(0).ToString();
                        CzyjestID.Close();

                        if (czyid == "0")
                        {
                            lastIdK++;
                            cmd.Parameters.Clear();
                            // VALUES has no column list, so placeholders and literals map to table
                            // columns by position and must stay in the table's column order.
                            cmd.CommandText = "INSERT IGNORE INTO p_lorrorix_klient VALUES (@idKlienta, '', @s5, @s6, '', @s7, '', '', @s8, @s9, 'PL', 'PL', '', '" + "1" + "', @s20, '', @s15, @s16, '', 'DO', @s14, @s19, '', '', '', '', '', '',@s1,'N','N','','')";
                            cmd.Parameters.AddWithValue("@idKlienta", lastIdK.ToString());
                            cmd.Parameters.AddWithValue("@s5", s[5]);
                            cmd.Parameters.AddWithValue("@s6", s[6]);
                            cmd.Parameters.AddWithValue("@s7", s[7]);
                            cmd.Parameters.AddWithValue("@s8", s[8]);
                            cmd.Parameters.AddWithValue("@s9", s[9]);
                            cmd.Parameters.AddWithValue("@s20", s[20]);
                            cmd.Parameters.AddWithValue("@s15", s[15]);
                            cmd.Parameters.AddWithValue("@s16", s[16]);
                            cmd.Parameters.AddWithValue("@s14", s[14]);
                            cmd.Parameters.AddWithValue("@s19", s[19]);
                            cmd.Parameters.AddWithValue("@s1", s[1]);
                            cmd.ExecuteNonQuery();
                            spoDanych++;
                        }
                    }
                    catch
                    {
                        blad++;
                    }

                    now = (UInt64)DateTime.Now.Ticks;
                    if (now > lastUpdate + 10000000)
                    {
                        lastUpdate = now;

                        this.updatePola(dodano.ToString(), spoDanych.ToString());

                    }

                    if (cencel)
                    {
                        this.updateCencelButton("OK");
                        break;
                    }

                    line = tr.ReadLine();
                }

                this.updatePola(dodano.ToString(), spoDanych.ToString());

                dbcon.Close();
                tr.Close();

                this.updateCencelButton("OK");
            }
        }

        /// <summary>
        /// Inserts the row with lastIdK as its new id and advances lastIdK only after ExNonQuery
        /// returns. An empty string from SQLKlientInsert writes nothing and keeps the id.
        /// Exceptions are swallowed, so a failed insert also keeps the id, while the caller's
        /// dodano still counts the row.
        /// </summary>
        internal void AddToDB(WierszS w, FENLETEC.DB.BD baza, ref long lastIdK)
        {
            try
            {
                string ins = w.SQLKlientInsert(lastIdK);
                if (ins.Length > 0)
                {
                    baza.ExNonQuery(ins, 15);
                    lastIdK++; //zwiekszam, jesli cos dodamy, w przeciwnym przypadku pozostawiam stara wartosc
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called from the worker. InvokeRequired sends the call back through Control.Invoke, which
        /// blocks the worker until the UI thread has run this method again; on that second run
        /// InvokeRequired is false and the label is set.
        /// </summary>
        internal void updatePola(string ilePrze, string ileDod)
        {
            if(this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new UpdateInfoDelegate(this.updatePola), new object[] { ilePrze, ileDod });
                }
                catch (InvalidOperationException)
                {
                    //okno zamkniete przyciskiem okna w trakcie importu - import trwa dalej bez okna
                }
            }
            else
            {
                this.przetwozonoKlientowLabel.Text = "Przetworzono " + ilePrze + " wpisów.";
            }
        }

        internal void updateCencelButton(string text)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new UpdateCencelButton(this.updateCencelButton), new object[] { text });
                }
                catch (InvalidOperationException)
                {
                    //okno zamkniete przyciskiem okna w trakcie importu - import trwa dalej bez okna
                }
            }
            else
            {
                this.CencelBT.Text = text;
            }
        }

        //csv2
        private string[] parseCSVLine(string line, int size)
        {
            // Splits a semicolon-separated line into a fixed array of size slots, and slots never
            // filled stay null. Quotes are dropped, a doubled quote inside a quoted field becomes
            // one quote, and semicolons inside quotes are kept: "x;y";"a ""b""";5; gives x;y, a
            // "b" and 5. Text after the last separator is stored only when it ends with a closing
            // quote, so for "a";b slot 1 stays null.
            string[] pol = new string[size];
            int wartId = 0;

            // firstQuota means the parser is inside a quoted field, where ; is literal; allowParse
            // means the next quote opens a field rather than closing or escaping one.
            bool firstQuota = false;
            string temp = "";
            bool allowParse = true;

            for (int i = 0; i < line.Length; i++)
            {
                if (line[i] == '"') //znaleziono '"'
                {
                    if (allowParse)
                    {
                        firstQuota = true;
                        allowParse = false;
                    }
                    else
                    {
                        // A quote followed by anything other than ; or another quote is dropped
                        // and the field stays quoted; a quote as the line's last character stores
                        // the field.
                        if (i + 1 < line.Length)
                        {

                            if (line[i + 1] == '"')
                            {
                                temp = temp + "\"";
                                i++;
                            }
                            else if (firstQuota && line[i + 1] == ';') //konce pole
                            {
                                pol[wartId] = temp;
                                temp = "";
                                wartId++;
                                allowParse = true;
                                firstQuota = false;
                                i++; //omija ';'
                            }
                        }
                        else
                        {
                            pol[wartId] = temp;
                            temp = "";
                            wartId++;
                        }

                    }
                }
                else if (line[i] == ';') //znaleziono ';'
                {
                    if (firstQuota)
                    {
                        temp = temp + ";";
                    }
                    else
                    {
                        pol[wartId] = temp;
                        temp = "";
                        wartId++;
                        allowParse = true;
                        firstQuota = false;
                    }
                }
                else
                {
                    temp = temp + line[i];
                }


            }

            return pol;
        }

        internal void UpdateFromFile()
        {
            // If the dialog returns OK, the path is stored and a new foreground thread starts the
            // import, so the import keeps the process alive until it finishes. Cancelling the
            // dialog starts nothing.
            OpenFileDialog ofd = new OpenFileDialog();
            
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                FileName1 = ofd.FileName;

                Thread myThread1;
                myThread1 = new Thread(this.UpdateKlientFromFile);
                myThread1.Start();

            }
        }

        private void CencelBT_Click(object sender, EventArgs e)
        {
            // The button text is the state. Anuluj, set in InitializeComponent, only raises cencel
            // and leaves the worker to switch the text; OK closes the form.
            switch (CencelBT.Text)
            {
                case "Anuluj":
                    this.cencel = true;
                    break;
                case "OK":
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CencelBT = new System.Windows.Forms.Button();
            this.przetwozonoKlientowLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CencelBT
            // 
            this.CencelBT.Location = new System.Drawing.Point(132, 49);
            this.CencelBT.Name = "CencelBT";
            this.CencelBT.Size = new System.Drawing.Size(75, 23);
            this.CencelBT.TabIndex = 0;
            this.CencelBT.Text = "Anuluj";
            this.CencelBT.UseVisualStyleBackColor = true;
            this.CencelBT.Click += new System.EventHandler(this.CencelBT_Click);
            // 
            // przetwozonoKlientowLabel
            // 
            this.przetwozonoKlientowLabel.AutoSize = true;
            this.przetwozonoKlientowLabel.Location = new System.Drawing.Point(25, 9);
            this.przetwozonoKlientowLabel.Name = "przetwozonoKlientowLabel";
            this.przetwozonoKlientowLabel.Size = new System.Drawing.Size(67, 13);
            this.przetwozonoKlientowLabel.TabIndex = 1;
            this.przetwozonoKlientowLabel.Text = "przetwozono";
            // 
            // KlientUpdater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 84);
            this.Controls.Add(this.przetwozonoKlientowLabel);
            this.Controls.Add(this.CencelBT);
            this.Name = "KlientUpdater";
            this.ShowIcon = false;
            this.Text = "Aktualizacja bazy klientów";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
