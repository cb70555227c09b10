/*
 * Checks the settings view of the main window from end to end. The configuration directory is
 * redirected to a new temporary folder, three settings are changed and confirmed, and the finance
 * button is checked at once. The configuration is then read back into a fresh object. The finally
 * block clears the variable and replaces the static configuration, so later tests start from
 * defaults.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.Controls.Common;
using FENLETEC.Repertorium;
using FENLETEC.Repertorium.Widoki;
using Xunit;

namespace FENLETEC.Tests
{
    [Collection("core-db")]
    public class KonfiguracjaTests
    {
        public KonfiguracjaTests(CoreDatabase db)
        {
            // Prepares the fixture database and points XPDB.NotarisXDB at the same database, as
            // the other database tests do.
            db.Use();
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
        }

        /// <summary>Ustawienia of the main window: a saved setting is read back (an emptied warning level keeps its stored value), and the modules shown follow the settings at once.</summary>
        [Fact]
        public void ASettingSavedByTheSettingsViewIsReadBackAndAppliedToTheMainWindow()
        {
            string katalog = Path.Combine(Path.GetTempPath(), "fenletec-konf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            // The saved settings go into a folder used only by this test.
            Environment.SetEnvironmentVariable("FENLETEC_CONFIG_DIR", katalog);
            try
            {
                using (var okno = StartTests.MainWindow())
                {
                    okno.Show();
                    okno.SwitchView(RepertoriumView.Konfiguracja);
                    // Finds the settings panel among the children of the window's top-level
                    // controls; Single fails unless there is exactly one.
                    var panel = okno.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<KonfiguracjaXPanel>()).Single();
                    Func<string, object> pole = n => panel.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
                    ((PriceTextBox)pole("KursEuro")).Value = 4.55;
                    ((CheckBox)pole("finanseEnableCHB")).Checked = false;
                    ((Control)pole("poziomKrytycznyTB")).Text = "";
                    // The returned collection must end up holding a single empty entry after the
                    // confirm handler runs.
                    var zapisano = ViewsTests.Odpowiadaj("OK");
                    typeof(KonfiguracjaXPanel).GetMethod("PotwierdzButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { null, EventArgs.Empty });
                    Assert.Equal(new[] { "" }, zapisano);
                    // The finance toolbar button is hidden as soon as the settings are confirmed,
                    // without restarting the window.
                    Assert.False(((ToolStripButton)typeof(RepertoriumForm).GetField("finanseTSButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno)).Visible);
                }
                // A fresh object ensures that the values below come from the saved file, not from
                // the object the view edited.
                RepertoriumConfiguration2.Repertorium = new FENLETEC.Classes.Configuration.Repertorium.Repertorium();
                Assert.True(RepertoriumConfiguration2.ReadConfiguration());
                // 4.55 is compared to two decimal places.
                Assert.Equal(4.55, RepertoriumConfiguration2.Repertorium.KartaTransakcji.Kurs, 2);
                // 70 is the level already stored, since the emptied text box saved nothing over
                // it.
                Assert.Equal(70, RepertoriumConfiguration2.Repertorium.PoziomKrytyczny);
            }
            finally
            {
                Environment.SetEnvironmentVariable("FENLETEC_CONFIG_DIR", null);
                // A fresh object stops other tests from seeing this test's edits.
                RepertoriumConfiguration2.Repertorium = new FENLETEC.Classes.Configuration.Repertorium.Repertorium();
            }
        }
    }
}
