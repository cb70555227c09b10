using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.DB;
using FENLETEC.Repertorium.GIIF;
using FENLETEC.Repertorium.Widoki;
using Xunit;

namespace FENLETEC.Tests
{
    [Collection("core-db")]
    public class ViewsTests
    {
        public ViewsTests(CoreDatabase db)
        {
            db.Use();
            XPDB.NotarisXDB = new XPODBo("127.0.0.1", db.Name, CoreDatabase.Port, "root", "");
        }

        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void AttachmentSearchFindsByActTitleAndFindsNothingForUnknownText()
        {
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, tytul) VALUES (901, '901/2026', '2026-03-02', 'Umowa dożywocia')");
            BD.SExNonQuery("INSERT INTO zalacznik (id_czynnosci, nazwa, rozmiar, komentarz) VALUES (901, 'C:/akty/skan.pdf', 3, 'skan')");
            using (ZalacznikiPanel panel = new ZalacznikiPanel())
            {
                ToolStripTextBox szukaj = Field<ToolStripTextBox>(panel, "szukajTSTextBox");
                ListView lista = Field<ListView>(panel, "zalacznikiListView");

                szukaj.Text = "dożywocia";
                Call(panel, "SzukajTextBox_KeyDown", szukaj, new KeyEventArgs(Keys.Enter));
                Assert.Equal("skan.pdf", lista.Items.Cast<ListViewItem>().Single().Text);

                szukaj.Text = "brak-takiego-tekstu";
                Call(panel, "SzukajTextBox_KeyDown", szukaj, new KeyEventArgs(Keys.Enter));
                Assert.Empty(lista.Items);
            }
        }

        [Fact]
        public void RatesOfAMissingMonthAreDownloadedAndItsDaysWithoutRateFilled()
        {
            int port = new Random().Next(20000, 30000);
            NbpServer.NbpServer.Start(port);
            RepertoriumConfiguration2.Repertorium.KartaTransakcji.AdresNBP = "http://127.0.0.1:" + port + "/api/";
            BD.SExNonQuery("DELETE FROM kurs_euro");
            DateTime miesiac = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-2);

            Assert.Equal(stanPobKursu.OK, new PobieranieKursow().Pobierz());
            using (KursyEuroPanel panel = new KursyEuroPanel())
            {
                Field<DateTimePicker>(panel, "DTEuroDate").Value = miesiac;
                DataTable kursy = Field<DataSet>(panel, "dse").Tables[0];
                int robocze = Enumerable.Range(0, DateTime.DaysInMonth(miesiac.Year, miesiac.Month))
                    .Count(d => miesiac.AddDays(d).DayOfWeek != DayOfWeek.Saturday && miesiac.AddDays(d).DayOfWeek != DayOfWeek.Sunday);
                Assert.Equal(robocze, kursy.Rows.Count);
                Assert.All(kursy.Rows.Cast<DataRow>(), r => Assert.InRange((double)r["Kurs EURO"], 3.5, 5.5));

                Call(panel, "BTuzupelnijPustymi_Click", null, EventArgs.Empty);
                kursy = Field<DataSet>(panel, "dse").Tables[0];
                Assert.Equal(DateTime.DaysInMonth(miesiac.Year, miesiac.Month), kursy.Rows.Count);
            }
            NbpServer.NbpServer.Stop();
        }
    }
}
