using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.DB;
using Xunit;

namespace FENLETEC.Tests
{
    [Collection("core-db")]
    public class DBToolsTests
    {

        /// <summary>Answers "Yes" to the update's confirmation box and closes its notices.</summary>
        private static System.Threading.Timer ConfirmUpdate()
        {
            return new System.Threading.Timer(_ =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    f.BeginInvoke(new MethodInvoker(() => f.DialogResult = DialogResult.Yes));
            }, null, 200, 200);
        }

        [Fact]
        public void UpdateBringsAVersion300DatabaseToTheCurrentVersion()
        {
            using (CoreDatabase db = new CoreDatabase())
                UpdateToCurrent(db);
        }

        [Fact]
        public void UpdateMovesActsOf2019ToTheKindsOf2019()
        {
            using (CoreDatabase db = new CoreDatabase())
            {
                // an act of 2019 under "Majątkowe umowy małżeńskie" of 2013 (id 91), which 2019 numbers anew (id 173)
                BD.SBD.ExNonQuery("INSERT INTO czynnosc (id_czynnosci, data) VALUES (1, '2019-02-01')");
                BD.SBD.ExNonQuery("INSERT INTO powiazanie_czynnosc_rodzaj (id_czynnosci, id_rodzaju) VALUES (1, 91)");
                UpdateToCurrent(db);
                Assert.Equal("173", BD.SBD.ExQueryS("SELECT id_rodzaju FROM powiazanie_czynnosc_rodzaj WHERE id_czynnosci = 1"));
            }
        }

        /// <summary>The backup connects with the name and password typed in its form: a wrong pair makes no copy and shows the refusal; a failing step is reported.</summary>
        [Fact]
        public void BackupUsesTheTypedAccount()
        {
            using (CoreDatabase db = new CoreDatabase())
            using (var form = new FENLETEC.Repertorium.Forms.BackupForm())
            {
                BD root = new BD(DBType.MySQL, "127.0.0.1", "", "root", "", CoreDatabase.Port);
                root.UserCreate(DBSysUsers.Admin, "*");
                string kopia = DateTime.Now.ToString("yyyyMMdd") + db.Name;
                Func<string, TextBoxBase> pole = n => (TextBoxBase)form.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                pole("NazwaTextBox").Text = "nikt";
                pole("HasloTextBox").Text = "zle";
                form.MakeBackup();
                string jest = root.ExQueryS("SHOW DATABASES LIKE '" + kopia + "'");
                root.ExNonQuery("DROP DATABASE IF EXISTS `" + kopia + "`");
                Assert.Equal("", jest);
                Assert.Contains("'nikt'", pole("InfoRichTextBox").Text);

                // root of the server, as the form offers it: the copy is made, and a step the server refuses (BACKUP TABLE) is reported, not shown as done
                pole("NazwaTextBox").Text = "root";
                pole("HasloTextBox").Text = "";
                using (Dialogs d = new Dialogs(DialogResult.OK))
                {
                    form.MakeBackup();
                    jest = root.ExQueryS("SHOW DATABASES LIKE '" + kopia + "'");
                    root.ExNonQuery("DROP DATABASE IF EXISTS `" + kopia + "`");
                    Assert.Equal(kopia, jest);
                    Assert.Contains(" TO './" + kopia, Assert.Single(d.Messages));
                }
            }
        }

        private static void UpdateToCurrent(CoreDatabase db)
        {
            BD bd = new BD(DBType.MySQL, "127.0.0.1", db.Name, "root", "", CoreDatabase.Port);
            // the database as it was at 3.0.0: without the columns, tables and act kinds (ids from 148) of later steps
            bd.ExNonQuery(new FENLETEC.DataBase.Queries(new[] {
                "DELETE FROM rodzaj WHERE id_rodzaju >= 148",
                "ALTER TABLE czynnosc DROP COLUMN numerRepC, DROP COLUMN numerRepRef",
                "ALTER TABLE oplata DROP COLUMN GiifRyzyko, DROP COLUMN GiifTytul, DROP COLUMN GiifDyspozycja",
                "DROP TABLE numerwydzialukw",
                "INSERT INTO informacja (data, wersja, opis) VALUES (NOW(), '3.0.0', 'test')" }));

            using (ConfirmUpdate())
                DBTools.UpdateDataBaseToCurrent("127.0.0.1", db.Name, "root", "", CoreDatabase.Port, null);

            BD.SBD = bd;
            Assert.Equal(AKTVersion.ActualVersion, Informacja.CurrentDBVersion());
            Assert.Equal(1, bd.ExQueryDT("SHOW COLUMNS FROM czynnosc LIKE 'numerRepC'").Rows.Count);
            Assert.Equal(1, bd.ExQueryDT("SHOW COLUMNS FROM oplata LIKE 'GiifRyzyko'").Rows.Count);
            Assert.Equal("0", bd.ExQueryS("SELECT COUNT(*) FROM numerwydzialukw"));
        }
    }
}
