/*
 * Login window that hosts an operations view and a history view on their tabs, shows the version
 * in the title and, on load, warns when no database connection can be made. The start button and
 * the login handler both close the form with an OK result for the caller. bwImport_DoWork runs on
 * a background worker: it restores a MySQL dump file into the configured database and then
 * recreates privileges, while its progress and completion handlers switch to the UI thread to
 * update logForm. The remaining buttons start a remote-help program, open a helpdesk link after an
 * optional login, or open a training page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.CCApi;
using FENLETEC.Classes.DBQueries;
using FENLETEC.Classes.Internet;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Controls.CC2;
using FENLETEC.DB;
using FENLETEC.Tool.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MySql.Data.MySqlClient;
using FENLETEC.Controls.Shared;
using FENLETEC.Repertorium.Properties;

namespace Repertorium.Forms;

public partial class LogowanieForm : Form
{
    /// <summary>
    /// Progress window for imports; bwImport_DoWork and mb_ImportCompleted use it directly, so it
    /// has to be assigned before an import starts, and only the progress handler allows null.
    /// </summary>
    private ProgresLogForm logForm;

    private IContainer components = null;

    private TabControl zakładkiTabs;

    private TabPage LogowanieTabPage;

    private TabPage NarzedziaTabPage;

    private TabPage LogiTabPage;

    private OperationsView narzedziaBView = new OperationsView();

    private HistoryView historyView = new HistoryView();

    private Button pomocBT;

    private Button helpdeskBT;

    private Button dravoliaBT;

    private Button szkolenieBT;

    private TabPage dravoliaAiTabPage;

    private LabelControl labelControl1;

    private CC2LinksControl cC2LinksControl1;

    /// <summary>
    /// The settings live in the operations view, so setting them here also sets up the tools tab
    /// and the import target.
    /// </summary>
    public DBParameter DBParameters
    {
        get
        {
            return narzedziaBView.DBParameters;
        }
        set
        {
            narzedziaBView.DBParameters = value;
        }
    }

    public LogowanieForm()
    {
        InitializeComponent();
        
        // The views are created in field initializers but added only here, after
        // InitializeComponent has created the tab pages that hold them.
        historyView.Dock = DockStyle.Fill;
        narzedziaBView.Dock = DockStyle.Fill;
        NarzedziaTabPage.Controls.Add(narzedziaBView);
        LogiTabPage.Controls.Add(historyView);
        Text = Text + " v. " + AKTVersion.ActualVersionFull;
    }

    /// <summary>
    /// Gives the same result as the start button; the dbPars argument is ignored.
    /// </summary>
    private void logowanieP_Login(object sender, DBParameter dbPars)
    {
        DialogResult = DialogResult.OK;
        Close();
    }

    private void LogowanieForm_Load(object sender, EventArgs e)
    {
        // The warning shows only when there is no open shared connection and a test connection
        // with DBParameters also fails; the test is skipped when BD.SBD is already connected.
        if ((BD.SBD == null || !BD.SBD.Connected) && !BD.CheckConnection(DBParameters))
        {
            MessageBox.Show("Brak połaczenia z bazą !!!?", "Uwaga !!!", MessageBoxButtons.OK);
        }
    }

    private void mb_ImportCompleted(object sender, ImportCompleteArgs e)
    {
        // Import events can arrive on the worker thread, so the handler calls itself again on the
        // UI thread and returns, and the switch runs only there.
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(delegate
            {
                mb_ImportCompleted(sender, e);
            }));
            return;
        }
        switch (e.CompletedType)
        {
            case ImportCompleteArgs.CompleteType.Cancelled:
                logForm.LogLine("Import anulowano.");
                break;
            case ImportCompleteArgs.CompleteType.Completed:
                logForm.LogLine("Import ukończony pomyślnie.");
                break;
            case ImportCompleteArgs.CompleteType.Error:
                // When LastError is null, nothing follows the message prefix.
                logForm.LogLine("Import zakończono z powodu błędu: " + ((e.LastError != null) ? e.LastError.ToString() : null));
                break;
        }
        // Progress is set to 100 for every outcome, including cancellation and error.
        logForm.ProgressValue = 100;
        logForm.Refresh();
    }

    private void mb_ImportProgressChanged(object sender, ImportProgressArgs e)
    {
        // With no log form there is nothing to update, so no thread switch is made.
        if (logForm != null && InvokeRequired)
        {
            Invoke(new MethodInvoker(delegate
            {
                mb_ImportProgressChanged(sender, e);
            }));
            return;
        }
        if (logForm != null)
        {
            logForm.ProgressValue = e.PercentageCompleted;
            logForm.Refresh();
        }
    }

    public void bwImport_DoWork(object sender, DoWorkEventArgs e)
    {
        // The argument must be a non-null array of at least three items: the connection string,
        // the dump file path, and a third item that is read but ignored.
        object[] array = e.Argument as object[];
        string value = array[0] as string;
        string fileName = array[1] as string;
        _ = array[2];
        using MySqlConnection conn = new MySqlConnection(value);
        using MySqlCommand cmd = new MySqlCommand();
        using MySqlBackup mySqlBackup = new MySqlBackup(cmd);
        mySqlBackup.ImportProgressChanged += mb_ImportProgressChanged;
        mySqlBackup.ImportCompleted += mb_ImportCompleted;
        logForm.ProgressMax = 100;
        // This is a relative path, so the log is written to the process's current directory.
        mySqlBackup.ImportInfo.ErrorLogFile = "LogImport.txt";
        // An empty database name imports into "fenletec".
        if (DBParameters.Database.Length > 0)
        {
            mySqlBackup.ImportInfo.TargetDatabase = DBParameters.Database;
        }
        else
        {
            mySqlBackup.ImportInfo.TargetDatabase = "fenletec";
        }
        try
        {
            cmd.Connection = conn;
            conn.Open();
            mySqlBackup.ImportFromFile(fileName);
        }
        catch (Exception)
        {
            throw;
        }
        finally
        {
            conn.Close();
        }
        // Privileges are restored only when the import did not throw; import exceptions propagate
        // to the worker. This connects to the "mysql" system schema.
        BD bD;
        // An empty server name falls back to the loopback address; in both cases the port comes
        // from DBParameters.
        if (DBParameters.Server.Length > 0)
        {
            bD = new BD(DBSysUsers.DBUzy, DBParameters.Server, "mysql", DBParameters.Port);
        }
        else
        {
            bD = new BD(DBSysUsers.DBUzy, "127.0.0.1", "mysql", DBParameters.Port);
        }
        // If this connection fails, the privileges step is skipped and no error is raised.
        if (bD.Connected)
        {
            bD.ExNonQuery(CreateMySQLTable.CreatePrivilages(mySqlBackup.ImportInfo.TargetDatabase), 15);
        }
    }

    private void pomocBT_Click(object sender, EventArgs e)
    {
        // A non-empty returned string is treated as an error message and shown to the user.
        string text = ExeHelper.Run("C:\\Dravolia\\TeamViewerQS.exe", "", true, false, true);
        if (text.Length > 0)
        {
            XtraMessageBox.Show(text, "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void helpdeskBT_Click(object sender, EventArgs e)
    {
        CC2Api cC2Api = new CC2Api(ServiceUrl.test);
        // The login dialog appears only when the stored token check fails; cancelling it returns
        // without opening a link.
        if (!cC2Api.AutchTokenCheck())
        {
            LoginDialog loginDialog = new LoginDialog();
            if (loginDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
        }
        Conection.OpenLink(cC2Api.WebLinkHelpdesk());
    }

    private void szkolenieBT_Click(object sender, EventArgs e)
    {
        Conection.OpenLink("http://www.vendor-help.example/pomoc/");
    }

    private void dravoliaBT_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }
}
