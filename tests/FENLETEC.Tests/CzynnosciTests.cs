using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using Xunit;

namespace FENLETEC.Tests
{
    /// <summary>
    /// The jobs of the Czynności view: new act, edit, templates, closing the day, removing the
    /// last entries.
    /// </summary>
    [Collection("core-db")]
    public class CzynnosciTests
    {
        public CzynnosciTests(CoreDatabase db)
        {
            db.Use();
            BD.SExNonQuery("DELETE FROM czynnosc");
            BD.SExNonQuery("DELETE FROM ostatnie_id");
        }

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Act(long id, string numer, DateTime data, string status, int akt = 0) =>
            BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, tytul, numer_aktu, id_uslugodawcy) VALUES (" +
                id + ", '" + numer + "', '" + data.ToString("yyyy-MM-dd") + "', '" + status + "', 'Umowa', " + akt + ", 1)");

        static string Status(long id) => BD.SExQueryS("SELECT status FROM czynnosc WHERE id_czynnosci = " + id);

        /// <summary>
        /// Answers the next message box the code under test shows.
        /// </summary>
        static void Answer(DialogResult result)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name.Contains("MessageBox"));
                if (box == null) return;
                timer.Stop();
                box.DialogResult = result;
            };
            timer.Start();
        }

        [Fact]
        public void ClosingTheDayArchivesTodaysActsAndOpensTheNewDate()
        {
            DateTime today = DateTime.Today, yesterday = today.AddDays(-1);
            new OstatnieId { NumerRepertorium = 3, NumerAktu = 2, DataRepertorium = yesterday }.Save();
            Act(1, "1/" + yesterday.Year, yesterday, "DZISIEJSZY");
            Act(2, "2/" + yesterday.Year, yesterday, "DZISIEJSZY");
            Act(3, "3/" + today.Year, today, "ARCHIWUM");

            using (var form = new CloseDayForm())
            {
                form.Show();
                Field<DateTimePicker>(form, "date").Value = today;
                Field<CheckBox>(form, "integrity").Checked = false;
                Field<Button>(form, "PotwierdzButton").PerformClick();
            }

            Assert.Equal(new[] { "ARCHIWUM", "ARCHIWUM", "DZISIEJSZY" }, new[] { Status(1), Status(2), Status(3) });
            Assert.Equal(today, OstatnieId.CurrentData().DataRepertorium);
            Assert.Equal(3, OstatnieId.CurrentData().NumerRepertorium);
        }

        [Fact]
        public void RemovingTheLastEntryRollsTheCountersBack()
        {
            int year = DateTime.Today.Year;
            new OstatnieId { IdCzynnosci = 4, NumerRepertorium = 4, NumerAktu = 3, DataRepertorium = DateTime.Today }.Save();
            Act(1, "1/" + year, DateTime.Today, "DZISIEJSZY", 1);
            Act(2, "2/" + year, DateTime.Today, "DZISIEJSZY");
            Act(3, "3/" + year, DateTime.Today, "DZISIEJSZY", 2);
            XPOConnection();

            using (var form = new RemoveOperation())
            {
                form.Show();
                Assert.Equal(new object[] { "3/" + year }, Field<ListBox>(form, "GroupOperationsListBox").Items.Cast<object>().ToArray());
                Answer(DialogResult.Yes);
                Field<Button>(form, "PotwierdzButton").PerformClick();
            }

            Assert.Equal("", Status(3));
            Assert.Equal("DZISIEJSZY", Status(2));
            OstatnieId counters = OstatnieId.CurrentData();
            Assert.Equal(3, counters.NumerRepertorium);
            Assert.Equal(2, counters.NumerAktu);
        }

        internal static void XPOConnection()
        {
            BD bd = BD.SBD;
            FENLETEC.Classes.XPO.XPDB.NotarisXDB = new FENLETEC.Classes.XPO.XPODBo(bd.Serwer, bd.BazaDanych, bd.Port, bd.Uzytkownik, bd.Haslo);
            FENLETEC.Classes.XPO.XPDB.NotarisXDB.Connect(false);
        }
    }
}
