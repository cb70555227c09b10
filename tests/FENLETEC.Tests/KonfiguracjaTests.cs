using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.Controls.Common;
using FENLETEC.Repertorium.Widoki;
using Xunit;

namespace FENLETEC.Tests
{
    [Collection("core-db")]
    public class KonfiguracjaTests
    {
        public KonfiguracjaTests(CoreDatabase db)
        {
            db.Use();
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
        }

        [Fact]
        public void ASettingSavedByTheSettingsViewIsReadBack()
        {
            string katalog = Path.Combine(Path.GetTempPath(), "fenletec-konf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            Environment.SetEnvironmentVariable("FENLETEC_CONFIG_DIR", katalog);
            try
            {
                using (KonfiguracjaXPanel panel = new KonfiguracjaXPanel())
                using (Form okno = new Form())
                {
                    okno.Controls.Add(panel);
                    okno.Show();
                    ((PriceTextBox)typeof(KonfiguracjaXPanel).GetField("KursEuro", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel)).Value = 4.55;
                    var zapisano = ViewsTests.Odpowiadaj("OK");
                    typeof(KonfiguracjaXPanel).GetMethod("PotwierdzButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { null, EventArgs.Empty });
                    Assert.Equal(new[] { "" }, zapisano);
                }
                RepertoriumConfiguration2.Repertorium = new FENLETEC.Classes.Configuration.Repertorium.Repertorium();
                Assert.True(RepertoriumConfiguration2.ReadConfiguration());
                Assert.Equal(4.55, RepertoriumConfiguration2.Repertorium.KartaTransakcji.Kurs, 2);
            }
            finally
            {
                Environment.SetEnvironmentVariable("FENLETEC_CONFIG_DIR", null);
                RepertoriumConfiguration2.Repertorium = new FENLETEC.Classes.Configuration.Repertorium.Repertorium();
            }
        }
    }
}
