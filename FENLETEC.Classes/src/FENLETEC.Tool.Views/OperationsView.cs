/*
 * Shows the connection settings in a form and offers three actions on them: checking the
 * connection, creating a database, and importing an SQL dump. Every action first reads the fields
 * through the DBParameters getter, so the values on screen are the ones used. Creating and
 * importing connect to the server with an empty database name, which Serwer builds. The import
 * runs on a BackgroundWorker while a modal ProgresLogForm is open. The worker's callbacks reach
 * that window only through Na, and logForm is the state they share with ImportujKopie.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes.DBQueries;
using FENLETEC.DB;
using MySql.Data.MySqlClient;

namespace FENLETEC.Tool.Views
{
    /// <summary>
    /// Narzędzia bazy danych: parametry połączenia (DBParameters, edytowane w polach widoku),
    /// sprawdzenie połączenia, założenie nowej bazy ze schematu programu i import kopii bazy
    /// (plik SQL) z oknem postępu.
    /// </summary>
    public class OperationsView : UserControl
    {
        /// <summary>
        /// A single instance that the DBParameters getter reuses: it overwrites the fields from the
        /// controls and returns this object, so earlier callers also see later edits.
        /// </summary>
        private DBParameter dbParameters = new DBParameter();
        private readonly TextBox serwerTB = new TextBox();
        /// <summary>
        /// The range matches valid TCP ports. The DBParameters setter clamps into it because
        /// NumericUpDown rejects values outside Minimum and Maximum.
        /// </summary>
        private readonly NumericUpDown portNUD = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 3306 };
        private readonly TextBox bazaTB = new TextBox();
        private readonly TextBox uzytkownikTB = new TextBox();
        private readonly TextBox hasloTB = new TextBox { UseSystemPasswordChar = true };
        private readonly CheckBox autoLoginCB = new CheckBox { Text = "Logowanie kontem programu" };
        private readonly Label stanLabel = new Label { AutoSize = true };
        /// <summary>
        /// ImportujKopie sets this before the worker starts, and Import and Na read it from the
        /// worker thread. Each import replaces it.
        /// </summary>
        private ProgresLogForm logForm;

        public OperationsView()
        {
            // Two columns: a fixed 140-pixel label column and a control column that takes the rest
            // of the width.
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Dodaj(t, "Serwer", serwerTB);
            Dodaj(t, "Port", portNUD);
            Dodaj(t, "Baza danych", bazaTB);
            Dodaj(t, "Użytkownik", uzytkownikTB);
            Dodaj(t, "Hasło", hasloTB);
            Dodaj(t, "", autoLoginCB);
            FlowLayoutPanel przyciski = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            przyciski.Controls.Add(Przycisk("Sprawdź połączenie", (s, e) => SprawdzPolaczenie()));
            przyciski.Controls.Add(Przycisk("Utwórz nową bazę", (s, e) => UtworzBaze()));
            przyciski.Controls.Add(Przycisk("Importuj kopię bazy...", (s, e) => ImportujKopie()));
            Dodaj(t, "", przyciski);
            Dodaj(t, "", stanLabel);
            Controls.Add(t);
        }

        /// <summary>
        /// Adds a label and then the control. With two columns, each call fills exactly one row, so
        /// rows follow the order of the calls. An empty description leaves the label column blank,
        /// as for the check box and the buttons.
        /// </summary>
        private static void Dodaj(TableLayoutPanel t, string opis, Control c)
        {
            c.Dock = DockStyle.Fill;
            t.Controls.Add(new Label { Text = opis, AutoSize = true, Anchor = AnchorStyles.Left });
            t.Controls.Add(c);
        }

        private static Button Przycisk(string tekst, EventHandler click)
        {
            Button b = new Button { Text = tekst, AutoSize = true };
            b.Click += click;
            return b;
        }

        /// <summary>Parametry połączenia; odczyt oddaje stan pól widoku.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DBParameter DBParameters
        {
            get
            {
                // The text fields are trimmed but the password is not, so leading or trailing
                // spaces in it are kept.
                dbParameters.Server = serwerTB.Text.Trim();
                dbParameters.Port = (int)portNUD.Value;
                dbParameters.Database = bazaTB.Text.Trim();
                dbParameters.UserID = uzytkownikTB.Text.Trim();
                dbParameters.Password = hasloTB.Text;
                dbParameters.AutoLogin = autoLoginCB.Checked;
                return dbParameters;
            }
            set
            {
                // A null value is replaced by a fresh DBParameter, so the getter never works on a
                // null field.
                dbParameters = value ?? new DBParameter();
                serwerTB.Text = dbParameters.Server;
                // Clamps the stored port into 1..65535, because assigning an out-of-range Value to
                // NumericUpDown throws. For example, a port of 0 shows as 1 and 70000 shows as
                // 65535.
                portNUD.Value = Math.Max(1, Math.Min(65535, dbParameters.Port));
                bazaTB.Text = dbParameters.Database;
                uzytkownikTB.Text = dbParameters.UserID;
                hasloTB.Text = dbParameters.Password;
                autoLoginCB.Checked = dbParameters.AutoLogin;
            }
        }

        /// <summary>Połączenie z serwerem bez wskazanej bazy, kontem z pól widoku.</summary>
        private BD Serwer()
        {
            // Always passes an empty database name, so these calls never name a database that may
            // not exist yet. AutoLogin selects DBSysUsers.Admin instead of the user and password
            // from the fields.
            DBParameter p = DBParameters;
            return p.AutoLogin ? new BD(DBSysUsers.Admin, p.Server, "", p.Port)
                : new BD(DBType.MySQL, p.Server, "", p.UserID, p.Password, p.Port);
        }

        private void SprawdzPolaczenie()
        {
            DBParameter p = DBParameters;
            // Unlike Serwer, this passes the whole DBParameter, so the named database takes part
            // in the check.
            BD bd = p.AutoLogin ? new BD(DBSysUsers.Admin, p) : new BD(p);
            stanLabel.Text = bd.Connected ? "Połączenie z bazą " + p.Database + " działa." : "Brak połączenia: " + bd.LastError;
        }

        private void UtworzBaze()
        {
            DBParameter p = DBParameters;
            // A blank name is rejected before any connection is made. The getter has already
            // trimmed it, so a name made only of spaces counts as blank.
            if (p.Database.Length == 0)
            {
                stanLabel.Text = "Podaj nazwę bazy danych.";
                return;
            }
            BD bd = Serwer();
            if (!bd.Connected)
            {
                stanLabel.Text = "Brak połączenia z serwerem: " + bd.LastError;
                return;
            }
            // The message follows the return value of CreateDataBase.Create. On false it shows
            // bd.LastError.
            stanLabel.Text = CreateDataBase.Create(bd, p.Database) ? "Utworzono bazę " + p.Database + "." : "Nie utworzono bazy: " + bd.LastError;
        }

        private void ImportujKopie()
        {
            OpenFileDialog ofd = new OpenFileDialog { Filter = "Kopia bazy (*.sql)|*.sql|Wszystkie pliki|*.*" };
            if (ofd.ShowDialog(this) != DialogResult.OK) return;
            DBParameter p = DBParameters;
            // The user and password for MySqlConnection come from bd.Uzytkownik and bd.Haslo
            // rather than from the fields, so the AutoLogin choice made in Serwer also applies to
            // the import.
            BD bd = Serwer();
            // An empty server falls back to 127.0.0.1. AllowUserVariables lets the dump use
            // @variables, which the MySQL connector otherwise rejects.
            MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder
            {
                Server = p.Server.Length > 0 ? p.Server : "127.0.0.1",
                Port = (uint)p.Port,
                UserID = bd.Uzytkownik,
                Password = bd.Haslo,
                CharacterSet = "utf8",
                SslMode = MySqlSslMode.None,
                AllowPublicKeyRetrieval = true,
                AllowUserVariables = true
            };
            logForm = new ProgresLogForm();
            // An empty database name falls back to "fenletec", both in this log line and as the
            // import target passed to Import.
            logForm.LogLine("Import pliku " + ofd.FileName + " do bazy " + (p.Database.Length > 0 ? p.Database : "fenletec"));
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += (s, e) => Import(sb.ConnectionString, ofd.FileName, p.Database.Length > 0 ? p.Database : "fenletec");
            // This handler runs on the UI thread. Import catches its own exceptions, so this text
            // also appears after a failed import, and the error details are only in the log
            // window.
            bw.RunWorkerCompleted += (s, e) => stanLabel.Text = "Import zakończony.";
            // The worker starts from Shown because ShowDialog blocks until the window closes. By
            // then the window has a handle, so the BeginInvoke calls that Na makes from the worker
            // can reach it.
            logForm.Shown += (s, e) => bw.RunWorkerAsync();
            logForm.ShowDialog(this);
        }

        /// <summary>
        /// Runs on the worker thread. It opens the connection, lets MySqlBackup import the file
        /// into baza, and routes progress and completion events to logForm through Na.
        /// </summary>
        private void Import(string connectionString, string fileName, string baza)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            using (MySqlCommand cmd = new MySqlCommand())
            using (MySqlBackup mb = new MySqlBackup(cmd))
            {
                mb.ImportInfo.TargetDatabase = baza;
                // A relative path, so the error log is written to the process's current directory.
                mb.ImportInfo.ErrorLogFile = "LogImport.txt";
                mb.ImportProgressChanged += (s, e) => Na(() => logForm.ProgressValue = e.PercentageCompleted);
                mb.ImportCompleted += (s, e) => Na(() =>
                {
                    logForm.LogLine(e.CompletedType == ImportCompleteArgs.CompleteType.Completed ? "Import ukończony pomyślnie."
                        : "Import zakończono: " + e.CompletedType + " " + e.LastError?.Message);
                    // Fills the bar whatever the outcome, so an import that did not complete also
                    // ends at full width.
                    logForm.ProgressValue = logForm.ProgressMax;
                });
                try
                {
                    cmd.Connection = conn;
                    conn.Open();
                    mb.ImportFromFile(fileName);
                }
                catch (Exception ex)
                {
                    // An exception from opening the connection or importing is logged instead of
                    // propagating to the worker.
                    Na(() => logForm.LogLine("Błąd importu: " + ex.Message));
                }
            }
        }

        private void Na(Action a)
        {
            // BeginInvoke queues the action on the window's thread without making the worker wait.
            // When already on the UI thread, the action runs at once.
            if (logForm.InvokeRequired) logForm.BeginInvoke(a);
            else a();
        }
    }
}
