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
        private static RepertoriumForm MainWindow()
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
            // back, and cancelling it leaves the loop without a connection.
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
            Assert.Equal(1, messages);
            Assert.False(FENLETEC.DB.BD.SBD.Connected);
            // The refused settings were not stored.
            RepertoriumConfiguration.Load();
            Assert.Equal(port, RepertoriumConfiguration.Port);
            form.Dispose();
        }

        [Fact]
        public void EveryViewSwitchedToBuildsItsPanel()
        {
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
            XPDB.NotarisXDB.Connect(false);
            RepertoriumForm form = MainWindow();
            form.Show();
            FieldInfo current = typeof(RepertoriumForm).GetField("ViewCurrent", Any);
            var expected = new Dictionary<RepertoriumView, string>
            {
                { RepertoriumView.Czynnosci, "CzynnosciPanel" }, { RepertoriumView.Skorowidz, "SkorowidzPanel" },
                { RepertoriumView.GIIF, "GIIFPanel" }, { RepertoriumView.GIIF2, "Giif2Panel" },
                { RepertoriumView.Klienci, "KlienciPanel" }, { RepertoriumView.Zalaczniki, "ZalacznikiPanel" },
                { RepertoriumView.KursEuro, "KursyEuroPanel" }, { RepertoriumView.Kasa, "KasaPanel" },
                { RepertoriumView.WWW, "WWWPanel" }, { RepertoriumView.Kalkulator, "KalkulatorPanel" },
                { RepertoriumView.Kalendarz, "KalendarzPanel" }, { RepertoriumView.Konfiguracja, "KonfiguracjaXPanel" },
                { RepertoriumView.Zestawienia, "ZestawieniaPanel" }, { RepertoriumView.Finanse, "FinansePanel" },
                { RepertoriumView.Dokumenty, "PrzeslaneDokumentyPanel" }, { RepertoriumView.Depozyty, "DepozytyPanel" },
                { RepertoriumView.Ankiety, "AnkietaPanel" }, { RepertoriumView.LORRORIXGiiF, "LORRORIXGiifPanel" },
                { RepertoriumView.LORRORIXKlienci, "LORRORIXKlienciPanel" }
            };
            // The first panel is built as Initialize builds it.
            form.SwitchView(RepertoriumView.WWW, true);
            foreach (var v in expected)
            {
                form.SwitchView(v.Key);
                Control panel = (Control)current.GetValue(form);
                Assert.Equal(v.Value, panel.GetType().Name);
                Assert.True(panel.Visible, v.Value);
                Assert.Equal(DockStyle.Fill, panel.Dock);
            }
            // Back to a view seen before: its panel is shown again, not built anew.
            Control kalendarz = form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).First(c => c.GetType().Name == "KalendarzPanel");
            form.SwitchView(RepertoriumView.Kalendarz);
            Assert.Same(kalendarz, current.GetValue(form));
            Assert.Equal(expected.Count, form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Count(c => c is FENLETEC.Repertorium.Widoki.WindowPanel));
            form.Dispose();
        }
    }
}
