using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.Repertorium;
using Xunit;

namespace FENLETEC.Tests
{
    /// <summary>
    /// The start of the main program on a fresh database: the login loop and the version check
    /// (RepertoriumForm.CheckConnection), and the panels SwitchView opens. The main window is
    /// built behind the licence gate: its form and designer parts are made without running the
    /// start path of its constructor.
    /// </summary>
    [Collection("core-db")]
    public class StartTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly CoreDatabase db;

        public StartTests(CoreDatabase db)
        {
            this.db = db;
            db.Use();
        }

        /// <summary>The main window with its designer parts, without the start path.</summary>
        internal static RepertoriumForm MainWindow()
        {
            RepertoriumForm form = (RepertoriumForm)FormatterServices.GetUninitializedObject(typeof(RepertoriumForm));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            typeof(RepertoriumForm).GetField("Views", Any).SetValue(form, new List<Control>());
            typeof(RepertoriumForm).GetMethod("InitializeComponent", Any).Invoke(form, null);
            return form;
        }

        private static bool CheckConnection(RepertoriumForm form, bool loginAtStart)
        {
            return (bool)typeof(RepertoriumForm).GetMethod("CheckConnection", Any).Invoke(form, new object[] { loginAtStart });
        }

        [Fact]
        public void LoginLoopConnectsWithGoodSettingsAcceptsTheCurrentDatabaseAndRefusesBadSettings()
        {
            RepertoriumForm form = MainWindow();

            // Stored settings pointing at the new database: connected, and its version is the program's.
            Assert.True(CheckConnection(form, false));
            Assert.True(FENLETEC.DB.BD.SBD.Connected);
            Assert.Equal(AKTVersion.ActualVersion, Classes.DataBase.Informacja.CurrentDBVersion());

            // In the login dialog a wrong port is given: no connection (message), the dialog comes
            // back warning that it cannot connect (message), and cancelling it leaves the loop
            // without a connection.
            int port = RepertoriumConfiguration.Port;
            int logins = 0, messages = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is global::Repertorium.Forms.LogowanieForm login)
                    {
                        logins++;
                        if (logins == 1)
                        {
                            var p = login.DBParameters;
                            login.DBParameters = new FENLETEC.DB.DBParameter(p.Server, p.Database, p.UserID, p.Password, 1);
                            login.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            login.DialogResult = DialogResult.Cancel;
                        }
                    }
                    else if (f.GetType().Name.Contains("MessageBox"))
                    {
                        messages++;
                        f.Close();
                    }
                }
            };
            timer.Start();
            bool connected = CheckConnection(form, true);
            timer.Stop();

            Assert.False(connected);
            Assert.Equal(2, logins);
            Assert.Equal(2, messages);
            Assert.False(FENLETEC.DB.BD.SBD.Connected);
            // The refused settings were not stored.
            RepertoriumConfiguration.Load();
            Assert.Equal(port, RepertoriumConfiguration.Port);
            form.Dispose();
        }

        [Fact]
        public void WithoutTheLoginDialogAnUnreachableServerEndsTheLoopAfterOneMessage()
        {
            // as when the main window closes: no login dialog, and no server at the stored port
            RepertoriumForm form = MainWindow();
            int port = RepertoriumConfiguration.Port, messages = 0;
            RepertoriumConfiguration.Port = 1;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // a second message means another pass: the server comes back so the loop can end
                    if (++messages == 2)
                        RepertoriumConfiguration.Port = port;
                    f.Close();
                }
            };
            timer.Start();
            bool connected = CheckConnection(form, false);
            timer.Stop();
            RepertoriumConfiguration.Port = port;

            Assert.False(connected);
            Assert.Equal(1, messages);
            form.Dispose();
        }

        [Fact]
        public void StartPointsTheTemplateSettingsAtTheTemplatesShippedBesideTheProgram()
        {
            var z = RepertoriumConfiguration2.Repertorium.Zestawienia;
            z.SzablonDepozytyRtf = "/nie/ma/takiego.rtf";
            z.WczytajDomyslneSzablonyWydrukuDoPliku(true); // as the start does after reading the settings
            foreach (string s in new[] { z.SzablonZestPccXls, z.SzablonZestGrupPcc, z.SzablonSkorowidzRtf, z.SzablonDepozytyRtf })
                Assert.True(System.IO.File.Exists(s), s);
        }

        [Fact]
        public void EveryToolbarButtonOpensItsPanel()
        {
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
            XPDB.NotarisXDB.Connect(false);
            RepertoriumForm form = MainWindow();
            form.Show();
            FieldInfo current = typeof(RepertoriumForm).GetField("ViewCurrent", Any);
            var expected = new Dictionary<string, string>
            {
                { "CzynnosciTSButton", "CzynnosciPanel" }, { "depozytyTSButton", "DepozytyPanel" },
                { "SkorowidzTSButton", "SkorowidzPanel" }, { "kalendarzTSButton", "KalendarzPanel" },
                { "calcTSButton", "KalkulatorPanel" }, { "EuroTSButton", "KursyEuroPanel" },
                { "GiiFTSButton", "GIIFPanel" }, { "GiiF2TSButton", "Giif2Panel" },
                { "lorrorixGiifTSButton", "LORRORIXGiifPanel" }, { "AnkietyTSButton", "AnkietaPanel" },
                { "KasaTSButton", "KasaPanel" }, { "finanseTSButton", "FinansePanel" },
                { "ZalacznikiTSButton", "ZalacznikiPanel" }, { "KlienciTSButton", "KlienciPanel" },
                { "LorrorixKlienciTSButton", "LORRORIXKlienciPanel" }, { "przeslaneDokumentyTSButton", "PrzeslaneDokumentyPanel" },
                { "WWWTSButton", "WWWPanel" }, { "ZestawieniaTSButton", "ZestawieniaPanel" },
                { "UstawieniaTSButton", "KonfiguracjaXPanel" }
            };
            // The first panel is built as Initialize builds it.
            form.SwitchView(RepertoriumView.WWW, true);
            foreach (var b in expected)
            {
                ToolStripButton button = (ToolStripButton)typeof(RepertoriumForm).GetField(b.Key, Any).GetValue(form);
                // a view may tell of missing data in a message box (GIIF on a database without an office)
                using (new Dialogs())
                    button.PerformClick();
                Control panel = (Control)current.GetValue(form);
                Assert.Equal(b.Value, panel.GetType().Name);
                Assert.True(panel.Visible, b.Value);
                Assert.True(button.Checked, b.Key);
            }
            // Back to a view seen before: its panel is shown again, not built anew.
            Control[] panels = form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Where(c => c is FENLETEC.Repertorium.Widoki.WindowPanel).ToArray();
            Assert.Equal(expected.Count, panels.Length);
            form.SwitchView(RepertoriumView.Kalendarz);
            Assert.Same(panels.Single(c => c.GetType().Name == "KalendarzPanel"), current.GetValue(form));
            Assert.Single(panels, c => c.Visible);
            form.Dispose();
        }
    }
}
