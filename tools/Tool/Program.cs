/*
 * Loads the connection settings, sets the shared BD.SBD static, then shows a window with two tabs
 * (the operations view and the history view) until it is closed.
 */
using System;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Tool.Views;

namespace FENLETEC.Tool
{
    /// <summary>Start of Tool.exe: the tools and history views over the program's connection settings.</summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Any exception from loading the settings is discarded, so the window still opens with
            // whatever DBParameter returns afterwards.
            try
            {
                RepertoriumConfiguration.Load();
            }
            catch (Exception)
            {
            }
            // Assigned before either view is constructed, so the static is already set when they
            // are created.
            BD.SBD = new BD(RepertoriumConfiguration.DBParameter());
            // The operations view also gets its parameters from a separate DBParameter call.
            OperationsView operations = new OperationsView { Dock = DockStyle.Fill, DBParameters = RepertoriumConfiguration.DBParameter() };
            HistoryView history = new HistoryView { Dock = DockStyle.Fill };
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            TabPage narzedzia = new TabPage("Narzędzia");
            TabPage logi = new TabPage("Logi");
            narzedzia.Controls.Add(operations);
            logi.Controls.Add(history);
            tabs.TabPages.Add(narzedzia);
            tabs.TabPages.Add(logi);
            Form form = new Form { Text = "Narzędzia bazy danych", Width = 680, Height = 400, StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(tabs);
            // Runs the message loop until the form closes, then Main returns.
            Application.Run(form);
        }
    }
}
