/*
 * Maintenance routines for a MySQL database, reached through the BD wrapper and XPO sessions. They
 * cover an in-place schema and data upgrade, a same-server table copy that serves as its safety
 * net, a restore from such a copy, and helpers that renumber ids or build text-replacement
 * statements. UpdateDataBaseToCurrent takes a copy with BackupCopy, connects, reads the stored
 * version, queues SQL for every step newer than that version, runs the queue as one batch and then
 * applies data fixes; any exception hands control to BackupRestore with the same copy name.
 * BD.SBD, XPDB.NotarisXDB and FluDB.NotarisFDB are static and get replaced along the way, so later
 * code sees the last connection set. KlientTableReindexing and PoprawText only return Queries for
 * a caller to run, while ReindexDatabase executes its updates directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.DataBase;
using FENLETEC.DB;
using System.Data;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.DBQueries;
using FENLETEC.Classes.FluNH;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Database.Views;
using DevExpress.Xpo;
using Database = FENLETEC.Classes.XPO.Database;




namespace FENLETEC.Classes.MaintenanceTools
{
    /// <summary>
    /// Holds the maintenance routines as static methods. Each method opens its own BD connections,
    /// and UpdateDataBaseToCurrent and BackupRestore also overwrite the global connection objects
    /// that the rest of the program reads.
    /// </summary>
    public static class DBTools
    {
        /// <summary>
        /// Funkcja aktualizuje struktury w bazie danych
        /// </summary>
        /// <param name="serwer">Adres serwera na którym znajduje się baza do aktualizacji</param>
        /// <param name="baza_danych">Nazwa bazy danych</param>
        /// <param name="uzytkownik">Login usera do bazy</param>
        /// <param name="haslo">Has.o usera do bazy</param>
        /// <param name="port">Port połączenia do bazy</param>
        /// <param name="currForm">Form z którego nastąpi wywołanie widoczne w zmienej kursora formy</param>
        public static void UpdateDataBaseToCurrent(string serwer, string baza_danych, string uzytkownik, string haslo, int port, Form currForm)
        {
            //tworzenie tablicy querry z których na koniec wywoła 
            //funkcje z DB.BD
            int result = 0;
            // Answering No leaves before the cursor is changed or any copy is made. result stays 0
            // unless the batch or the id repair fails; it then holds -2, the value every later
            // check treats as failure.
            if (MessageBox.Show("Czy napewno chcesz wykonać update bazy danych?", "UWAGA OPERACJA NIEODWRACALNA!!!", MessageBoxButtons.YesNo) == DialogResult.No) { return; };
            // Name of the pre-update copy: the database name, "_pre_", the program's own version
            // as an integer and a timestamp from ToStringFileName. For example, database "akt" at
            // version 4001008 gives "akt_pre_4001008_" followed by the time text. The same string
            // is passed to BackupRestore in the catch block.
            string bazaDanychPre = baza_danych + "_pre_" + AKTVersion.ActualVersionAsInt.ToString() + "_" + DateTimeExtension.ToStringFileName(DateTime.Now, DateTimeExtension.DateString.ToTime);
            // Stays false if BackupCopy returns false. The update still goes ahead in that case,
            // but the catch block then has no copy to restore from.
            bool kopiaUdana = false;
            try
            {
                // The finally block sets the cursor back to the default. That happens on success,
                // on the early return after a failed connection, and after a restore.
                if (currForm != null) currForm.Cursor = Cursors.WaitCursor;

                // Robienie pre bazy
                Logger.Log(Logger.Level.Info, "Tworzenie kopii " + bazaDanychPre);
                // The copy is made before any connection for the update is opened; the catch
                // block below restores from it only when the copy succeeded.
                kopiaUdana = BackupCopy(serwer, baza_danych, uzytkownik, haslo, port, bazaDanychPre);
                Logger.Log(Logger.Level.Info, "Start Aktualizacji");
                // Collects nearly all schema statements so they run in one call near the end.
                // Steps that create XPO tables or change server accounts act at once instead,
                // while the queue is still being built.
                Queries queries = new Queries();
                // połączenie z bazą
                BD.SBD = new BD(DBSysUsers.Admin, serwer, baza_danych, port);
                if (!BD.SBD.Connected)
                    BD.SBD = new BD(DBSysUsers.Root, serwer, baza_danych, port);
                if (!BD.SBD.Connected)
                {
                    BD.SBD = new BD(DBSysUsers.User, serwer, baza_danych, port);
                }
                if (!BD.SBD.Connected)
                    BD.SBD = new BD(DBType.MySQLNet, serwer, baza_danych, uzytkownik, haslo, port);
                // If no attempt connected, the method logs and returns without throwing. No
                // restore runs, and the copy made above stays on the server.
                if (!BD.SBD.Connected)
                {
                    Logger.Log(Logger.Level.Error, "Problem z połączeniem z " + baza_danych + " do " + serwer);
                    return;
                }
                Logger.Log(Logger.Level.Info, "Połączono z " + baza_danych + " na " + serwer + " użytkownik " + uzytkownik);

                //połączenie do xpdb
                XPDB.NotarisXDB = new XPODBo(BD.SBD.Serwer, BD.SBD.BazaDanych, BD.SBD.Port, BD.SBD.Uzytkownik, BD.SBD.Haslo);
                Session sesion = XPDB.NotarisXDB.SesionNew(true, true);
                Session sesionCache = XPDB.NotarisXDB.SesionNew(true, false);

                // sprawdzenie wersji
                string vers = Informacja.CurrentDBVersion();
                // The stored version text becomes an integer through AKTVersion.VersionToInt and
                // is compared with thresholds written as packed numbers, such as 3005004 next to
                // the 3_5_4 steps. A result of 0 or less skips the whole upgrade and also the
                // success record at the end.
                int versInt = AKTVersion.VersionToInt(vers);
                Logger.Log(Logger.Level.Info, "Wersja bazy danych " + vers + " aktualizacja do " + AKTVersion.ActualVersion);
                // Nothing is queued when the database already has the program's version; control
                // then falls through to the success record below. A database newer than the
                // program reaches the else branch and is left untouched.
                if (AKTVersion.ActualVersionAsInt != versInt && versInt > 0)
                {
                    // Each threshold is a strict lower bound, so a step runs for every database
                    // older than that step's version. For example, a database at 3005001 skips the
                    // steps guarded by < 3005001 and earlier, and picks up those guarded by <
                    // 3005002, < 3005004 and later. Steps are queued in the order written here,
                    // which is also the order they run in the batch.
                    if (versInt < AKTVersion.ActualVersionAsInt)
                    {
                        //dodawanie querków
                        if (versInt < 2006000) queries.AddRange(UpdateDataBaseVersion2_6_0.Create());
                        // This step tests with <= rather than <, so it is also queued for a
                        // database stored exactly at 2007000.
                        if (versInt <= 2007000) queries.AddRange(UpdateDataBaseVersion2_7_0.Create());
                        if (versInt < 2007007) queries.AddRange(UpdateDataBaseVersion2_7_7.Create());
                        if (versInt < 2007008) queries.AddRange(UpdateDataBaseVersion2_7_8.Create());
                        if (versInt < 2007010) queries.AddRange(UpdateDataBaseVersion2_7_10.Create());
                        if (versInt < 2007011) queries.AddRange(UpdateDataBaseVersion2_7_11.Create());
                        if (versInt < 2007012) queries.AddRange(UpdateDataBaseVersion2_7_12.Create());
                        if (versInt < 2007013) queries.AddRange(UpdateDataBaseVersion2_7_13.Create());
                        if (versInt < 2007021) queries.AddRange(UpdateDataBaseVersion2_7_21.Create());
                        if (versInt < 2007022) queries.AddRange(UpdateDataBaseVersion2_7_22.Create());
                        // Some steps come from SQL_UpdateTo_* methods on the XPO entity classes
                        // rather than from the Create() classes. They are queued the same way and
                        // run in the same batch.
                        if (versInt < 2008000) queries.AddRange(Database.XPPodatekStawki.SQL_UpdateTo_2_8_0());
                        if (versInt < 2008004) queries.AddRange(UpdateDataBaseVersion2_8_4.Create());
                        if (versInt < 2008005) queries.AddRange(UpdateDataBaseVersion2_8_5.Create());
                        if (versInt < 2008006) queries.AddRange(UpdateDataBaseVersion2_8_6.Create());
                        if (versInt < 2008007) queries.AddRange(UpdateDataBaseVersion2_8_7.Create());
                        if (versInt < 2008008) queries.AddRange(Database.XPRodzaj.SQL_UpdateTo_2_8_8());
                        if (versInt < 2008009) queries.AddRange(UpdateDataBaseVersion2_8_9.Create());
                        if (versInt < 2008011) queries.AddRange(UpdateDataBaseVersion2_8_11.Create());
                        if (versInt < 2008012) queries.AddRange(UpdateDataBaseVersion2_8_12.Create());
                        if (versInt < 3000000) queries.AddRange(UpdateDataBaseVersion3_0_0.Create());
                        // Add queues one statement, where AddRange appends a whole list. The two
                        // list tables get their update statements here, and their rows are
                        // corrected later in the < 3000002 data fix, after the batch has run.
                        if (versInt < 3000002)
                        {
                            queries.Add(ZestPCC2.Query_Update_3_0_2());
                            queries.Add(ZestSD2.Query_Update_3_0_2());
                        }
                        // Rebuilds server accounts through a root connection to the mysql system
                        // database, and this runs at once, before the queued batch. Without root
                        // access it shows a message and throws, which sends control to the catch
                        // block and the restore.
                        if (versInt < 3000003)
                        {
                            BD rootBD = new BD(DBSysUsers.Root, serwer, "mysql", port);
                            if (!rootBD.Connected)
                            {
                                MessageBox.Show("Brak możliwości zaktualizowania, brak dostępu,\r\nproszę spróbować aktualizacji na serwerze.", "Uwaga !!!");
                                throw new Exception("Brak możliwości zaktualizowania, brak dostępu.");
                            }
                            // The admin account is dropped and created again with "*" as its
                            // database argument. A failed create throws, which leads to the
                            // restore.
                            rootBD.UserDrop(DBSysUsers.Admin);
                            if (!rootBD.UserCreate(DBSysUsers.Admin, "*"))
                            {
                                MessageBox.Show("Problem z utworzeniem użytkownika admin");
                                throw new Exception("Problem z utworzeniem użytkownika admin");
                            }
                            // The user account is dropped here and then created once per database
                            // in the loop below, so it gets its grant database by database.
                            rootBD.UserDrop(DBSysUsers.User);
                            DataTable dtdbs = rootBD.ExQueryDT("SHOW DATABASES");
                            foreach (DataRow drdb in dtdbs.Rows)
                            {
                                // nadanie użytkownikowi prawa osóbnie do każdej bazy
                                string dbname = drdb[0].ToString();
                                // Skipped names are empty ones, names longer than 8 characters
                                // whose first 8 characters are all digits, and the
                                // information_schema, mysql and test databases. The digit rule
                                // matches the default copy names from BackupCopy, which start with
                                // yyyyMMdd, so those copies get no account.
                                if (dbname.Length == 0) continue;
                                if (dbname.Length > 8) if (StringUtils.IsDigitsOnly(dbname.Substring(0,8))) continue;
                                if (dbname == "information_schema") continue;
                                if (dbname == "mysql") continue;
                                if (dbname == "test") continue;
                                // A failed create for any other database only shows a message, and
                                // the loop goes on. Only a failure for the database being updated
                                // throws and leads to a restore.
                                bool crusr = rootBD.UserCreate(DBSysUsers.User, dbname);
                                if (!crusr)
                                {
                                    MessageBox.Show("Problem z utworzeniem użytkownika fenletec dla bazy " + dbname);
                                    if (dbname == baza_danych) throw new Exception("Problem z utworzeniem użytkownika fenletec dla bazy " + dbname);
                                }
                            }

                        }
                        // Two XPO tables are created at once and then filled by
                        // UpdateFromUslugodawca through the cache session. All of this happens
                        // before the queued statements for the same version are executed.
                        if (versInt < 3001000)
                        {
                            // The NumerWydzialuKW table is only queued here; its data is filled
                            // after the batch, by NumerWydzialuKW.Update in the < 3001000 data
                            // fix.
                            queries.Add(NumerWydzialuKW.Query_CreateTeable());
                            queries.AddRange(Database.XPPlik.SQL_UpdateTo_3_1_0());
                            queries.AddRange(Database.XPKlient.SQL_UpdateTo_3_1_0());
                            queries.AddRange(Database.XPKlient_archiwum.SQL_UpdateTo_3_1_0());
                            queries.AddRange(Database.XPCzynnosc.SQL_UpdateTo_3_1_0());
                            queries.AddRange(Database.XPOplata.SQL_UpdateTo_3_1_0());
                            queries.AddRange(Database.XPFaktura.SQL_UpdateTo_3_1_0());
                            XPDB.NotarisXDB.CreateTable(new Database.XPResWorker(sesion), null);
                            XPDB.NotarisXDB.CreateTable(new Database.XPAppointment(sesion), null);
                            Database.XPResWorker.UpdateFromUslugodawca(sesionCache);
                        }
                        if (versInt < 3002000)
                        {
                            queries.AddRange(Database.XPFaktura.SQL_UpdateTo_3_2_0());
                            queries.AddRange(ZestJpk.Query_CreateTeable());
                            queries.AddRange(Database.XPUslugodawca.SQL_UpdateTo_3_2_0());
                        }
                        if (versInt < 3003000)
                        {
                            queries.AddRange(ZestJpkFa.Query_CreateTeable());
                        }
                        if (versInt < 3004000)
                        {
                            queries.AddRange(ZestJpkVatXml.Query_CreateTeable());
                        }
                        if (versInt < 3005000)
                        {
                            // upadte tsbel i indeksow
                            queries.AddRange(Database.XPFaktura.SQL_UpdateTo_3_5_0());
                            queries.AddRange(Database.XPUslugodawca.SQL_UpdateTo_3_5_0());
                            queries.AddRange(Database.XPOstatnie_id.SQL_UpdateTo_3_5_0());
                            // These CreateTable calls act immediately on the XPO connection. The
                            // three SQL_UpdateTo_3_5_0 lists next to them wait for the batch.
                            XPDB.NotarisXDB.CreateTable(new Database.XPPlatnosc(sesion), null);
                            XPDB.NotarisXDB.CreateTable(new Database.XPKpkw(sesion), null);
                            XPDB.NotarisXDB.CreateTable(new Database.XPKpkw_wiersz(sesion), null);
                        }
                        if (versInt < 3005001)
                        {
                            queries.AddRange(Database.XPUslugodawca.SQL_UpdateTo_3_5_1());
                        }
                        if (versInt < 3005002)
                        {
                            XPDB.NotarisXDB.CreateTable(new Database.XPGiifTransakcja(sesion), null);
                            XPDB.NotarisXDB.CreateTable(new Database.XPKurs_euro(sesion), null);
                        }
                        if (versInt < 3005004)
                        {
                            queries.AddRange(Database.XPUslugodawca.SQL_UpdateTo_3_5_4());
                            XPDB.NotarisXDB.CreateTable(new Database.XPGiifDocStatus(sesion), null);
                            XPDB.NotarisXDB.CreateTable(new Database.XPGiifDocument(sesion), null);
                            XPDB.NotarisXDB.CreateTable(new Database.XPGiifTransakcja(sesion), null);
                            XPDB.NotarisXDB.CreateTable(new Database.XPGiifUserCertReg(sesion), null);
                            XPDB.NotarisXDB.CreateTable(new Database.XPKurs_euro(sesion), null);
                        }
                        // Any exception from these two CreateTable calls is caught and dropped. A
                        // failure here neither stops the update nor triggers the restore.
                        if (versInt < 3005006)
                        {
                            try
                            {
                                XPDB.NotarisXDB.CreateTable(new Database.XPGiifUserCertReg(sesion), null);
                                XPDB.NotarisXDB.CreateTable(new Database.XPUslugodawca(sesion), null);
                            }
                            catch (Exception)
                            { }
                        }

                        if (versInt < 3005007)
                        {
                            queries.AddRange(Database.XPOplata.SQL_UpdateTo_3_5_7());
                        }

                        // From this step on, new tables come from SQL_Create_* lists on the entity
                        // classes rather than from CreateTable.
                        if (versInt < 4000001)
                        {
                            queries.AddRange(Database.XPPrzeslanyDokument.SQL_Create_4_0_1());
                            queries.AddRange(Database.XPPrzeslanyDokumentZalacznik.SQL_Create_4_0_1());
                            queries.AddRange(Database.XPPrzeslanyDokumentPOPoczta.SQL_Create_4_0_1());
                            queries.AddRange(Database.XPPrzeslanyDokumentPOSign.SQL_Create_4_0_1());
                            queries.AddRange(Database.XPOstatnie_id.SQL_UpdateTo_4_0_1());
                        }

                        if (versInt < 4001000)
                        {
                            queries.AddRange(Database.XPAnkieta.SQL_Create_4_1_0());
                            queries.AddRange(Database.XPAnkietaPytanie.SQL_Create_4_1_0());
                            queries.AddRange(Database.XPAnkietaOdpowiedz.SQL_Create_4_1_0());
                            queries.AddRange(Database.XPDepozyty.SQL_Create_4_1_0());
                            queries.AddRange(Database.XPUslugodawca.SQL_UpdateTo_4_1_0());
                        }
                        // Queues the statements for the three finance views. BackupRestore
                        // re-creates the same views from their SQL_Create lists.
                        if (versInt < 4001002)
                        {
                            queries.AddRange(XPVFinanseKasa.SQL_Create_4_1_2());
                            queries.AddRange(XPVFinansePlatnosc.SQL_Create_4_1_2());
                            queries.AddRange(XPVFinanseFaktura.SQL_Create_4_1_2());
                        }
                        if (versInt < 4001003)
                        {
                            queries.AddRange(Database.XPFaktura.SQL_UpdateTo_4_1_3());
                            queries.AddRange(Database.XPFakturaWiersz.SQL_UpdateTo_4_1_3());
                        }
                        if (versInt < 4001004)
                        {
                            queries.AddRange(Database.XPFakturaWiersz.SQL_UpdateTo_4_1_4());
                        }
                        if (versInt < 4001005)
                        {
                            queries.AddRange(Database.XPAnkieta.SQL_UpdateTo_4_1_5());
                            queries.AddRange(Database.XPAnkietaPytanie.SQL_UpdateTo_4_1_5());
                            queries.AddRange(Database.XPAnkietaOdpowiedz.SQL_UpdateTo_4_1_5());
                            queries.AddRange(Database.XPFakturaWiersz.SQL_UpdateTo_4_1_5());
                            // Six tables are dropped with IF EXISTS, so these statements do
                            // nothing on a database that never had them.
                            queries.Add("DROP TABLE IF EXISTS kp");
                            queries.Add("DROP TABLE IF EXISTS kw");
                            queries.Add("DROP TABLE IF EXISTS powiazanie_kasa_faktura");
                            queries.Add("DROP TABLE IF EXISTS klient_kasa");
                            queries.Add("DROP TABLE IF EXISTS autotext_klient");
                            queries.Add("DROP TABLE IF EXISTS pow_ka_ka");
                        }
                        if (versInt < 4001006)
                        {
                            queries.AddRange(Database.XPDepozyty.SQL_UpdateTo_4_1_6());
                            queries.AddRange(Database.XPFaktura.SQL_UpdateTo_4_1_6());
                        }
                        if (versInt < 4001007)
                        {
                            queries.AddRange(Database.XPOplata.SQL_UpdateTo_4_1_7());
                        }
                        if (versInt < 4001008)
                        {
                            queries.AddRange(Database.XPPodatekStawki.SQL_UpdateDataTo_4_1_8());
                        }
                        // These two drops are queued on every upgrade, whatever the starting
                        // version.
                        queries.Add("DROP TABLE IF EXISTS giiftmp");
                        queries.Add("DROP TABLE IF EXISTS giiftmp1");

                        // Runs the whole queue in one call, with 120 as the timeout argument. The
                        // code treats a return of -2 as failure; any other value lets the id
                        // repair and the data fixes go on.
                        result = BD.SExNonQuery(queries, 120);
                        // A new cache session is opened after the batch. The repair and the data
                        // fixes below therefore work through a session opened after the schema
                        // change, not the one from before it.
                        sesionCache = XPDB.NotarisXDB.SesionNew(true, false);
                        // Repair's bool is folded into result: true gives 0 and false gives -2. A
                        // -2 skips every data fix and shows the failure message instead.
                        if (result != -2) result = Database.XPOstatnie_id.Repair(sesionCache) ? 0 : -2;
                        // Data fixes run only when the batch and the id repair succeeded. First,
                        // the global FluNH connection is replaced with one built from the caller's
                        // login and password, not from the account that BD.SBD ended up using.
                        if (result != -2)
                        {
                            // nowa struktura FDB

                            Classes.FluNH.FluDB.NotarisFDB = new FluDBo(serwer, baza_danych, uzytkownik, haslo, port);
                            //korekty danych po update
                            //aktualizacja ds rodzaj
                            if (versInt < 2008007) XPRodzaj.UpdateTo_2_8_7(sesionCache);
                            if (versInt < 2008008) XPRodzaj.UpdateTo_2_8_8(sesionCache);
                            if (versInt < 2008010) XPRodzaj.UpdateTo_2_8_10(sesionCache);

                            // Reference data is refreshed from the server first, because the
                            // lookups below read eDKodyGmin.
                            if (versInt < 3000000)
                            {
                                Terc.UpdateFromServer();
                                eDKodyGmin.UpdateFromServer();
                                // For each fee linked to an sd or pcc client, or marked for those
                                // lists, reads the two client ids and a 10-character slice of each
                                // client's name. RIGHT(nazwa,15) keeps the last 15 characters and
                                // LEFT(...,10) the first 10 of those, so a 20-character name
                                // yields characters 6 to 15. Only fees joined to a czynnosc dated
                                // on or after the fixed date in the query are read.
                                DataTable dt = BD.SExQueryDT("SELECT " +
                                    "o.id_klienta_do_sd" + ",o.id_klienta_do_pcc" + ", " +
                                    "LEFT(RIGHT(ksd.nazwa,15),10)" + ", " +
                                    "LEFT(RIGHT(kpcc.nazwa,15),10)" + ", " + "o.id_czynnosci" + ", " + "o.id_oplaty " + "" +
                                    "FROM oplata AS o " +
                                    "LEFT JOIN klient AS ksd ON ksd.id_klienta = o.id_klienta_do_sd " +
                                    "LEFT JOIN klient AS kpcc ON kpcc.id_klienta = o.id_klienta_do_pcc " +
                                    "INNER JOIN czynnosc AS c ON c.id_czynnosci = o.id_czynnosci " +
                                    "WHERE ((o.id_klienta_do_sd > 0 OR o.do_zestawienia_sd ='Y') OR (o.id_klienta_do_pcc > 0 OR o.do_zestawienia_pcc = 'Y')) " +
                                    "AND c.Data >= '2016-01-01' ");
                                string[] parts = new string[0];
                                foreach (DataRow dr in dt.Rows)
                                {
                                    Int64 sd = Convert.ToInt64(dr[0].ToString());
                                    // The slice is split on spaces and commas, empty entries are
                                    // dropped, and the first token is taken as the code. A slice
                                    // with no token gives an empty code, which skips the update
                                    // below.
                                    parts = dr[2].ToString().Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                                    string kodSd = parts.Length > 0 ? parts[0] : "";
                                    Int64 pcc = Convert.ToInt64(dr[1].ToString());
                                    parts = dr[3].ToString().Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                                    string kodPcc = parts.Length > 0 ? parts[0] : "";
                                    // An exact match sets id_edgminy_sd on every fee of that
                                    // client to the first match's id. With no match and a
                                    // 7-character code, the last character is replaced by "3" and
                                    // GetByKodLike is tried, so "1234567" becomes "1234563". No
                                    // match there leaves the fee unchanged.
                                    if (sd > 0 && kodSd.Length > 0)
                                    {
                                        var kodGminy = eDKodyGmin.GetByKod(kodSd);
                                        if (kodGminy != null && kodGminy.Count > 0)
                                        { BD.SExNonQuery("UPDATE oplata AS o SET o.id_edgminy_sd = '" + kodGminy[0].IdeDGminy.ToString() + "' WHERE o.id_klienta_do_sd = '" + sd.ToString() + "'"); }
                                        else if (kodSd.Length == 7)
                                        {
                                            var kodGminyGmFix = eDKodyGmin.GetByKodLike(kodSd.Remove(6) + "3");
                                            if (kodGminyGmFix != null && kodGminyGmFix.Count > 0)
                                            {
                                                BD.SExNonQuery("UPDATE oplata AS o SET o.id_edgminy_sd = '" + kodGminyGmFix[0].IdeDGminy.ToString() + "' WHERE o.id_klienta_do_sd = '" + sd.ToString() + "'");
                                            }
                                        }
                                    }
                                    // Same lookup and fallback as above, here for the pcc client
                                    // and id_edgminy_pcc.
                                    if (pcc > 0 && kodPcc.Length > 0)
                                    {
                                        var kodGminy = eDKodyGmin.GetByKod(kodPcc);
                                        if (kodGminy != null && kodGminy.Count > 0)
                                        { BD.SExNonQuery("UPDATE oplata AS o SET o.id_edgminy_pcc = '" + kodGminy[0].IdeDGminy.ToString() + "' WHERE o.id_klienta_do_pcc = '" + pcc.ToString() + "'"); }
                                        else if (kodPcc.Length == 7)
                                        {
                                            var kodGminyGmFix = eDKodyGmin.GetByKodLike(kodPcc.Remove(6) + "3");
                                            if (kodGminyGmFix != null && kodGminyGmFix.Count > 0)
                                            {
                                                BD.SExNonQuery("UPDATE oplata AS o SET o.id_edgminy_pcc = '" + kodGminyGmFix[0].IdeDGminy.ToString() + "' WHERE o.id_klienta_do_pcc = '" + pcc.ToString() + "'");
                                            }
                                        }
                                    }
                                }
                                KodUS.UpdateFromServer();
                                //korekta ustawień
                                string caifPublicKeyDir = "C:\\Notaris\\Certyfikaty\\sigiif.cer";
                                // When the certificate file exists at this fixed path, the path is
                                // escaped by StringToMysqlString and written into every
                                // uslugodawca row, because the UPDATE has no WHERE.
                                if (System.IO.File.Exists(caifPublicKeyDir))
                                { BD.SExNonQuery("UPDATE uslugodawca SET giif_pulic_key_dir='" + Convertions.StringToMysqlString(caifPublicKeyDir) + "'"); }
                                // aktualizacja rodzajów bo nowe ds v32
                                XPRodzaj.UpdateTo_3_0_0(sesionCache);
                            }
                            // aktualizacja eDAdr_WOJ-eDAdr_POW/O-eDAdr_GMI=idx TABELA eDKodyGmin
                            if (versInt < 3000001)
                            {
                                eDKodyGmin.UpdateAllWojPowGmiIdx();
                            }
                            // aktualizacja zaznaczania wszystkich kroków dla pcc ds i przygotowania do do przesłania
                            if (versInt < 3000002)
                            {
                                // dla lat od 2016
                                int rok = 2016;
                                // Walks every year from the start year to the current one
                                // inclusive and checks the ZestPCC2 and ZestSD2 lists of each
                                // year. A null list from GetByYear skips that list for that year.
                                while (rok <= DateTime.Now.Year)
                                {
                                    List<ZestPCC2> zpcc2 = ZestPCC2.GetByYear(rok);
                                    if (zpcc2 != null)
                                    {
                                        foreach (ZestPCC2 zp in zpcc2)
                                        {
                                            if (zp.PlikXml > 0)
                                            {
                                                Plik p = Plik.GetById(zp.PlikXml);
                                                if (p != null && p.IdPliku > 0)
                                                {
                                                    // A list whose stored XML file contains the text
                                                    // ">2</CelZlozenia>" gets Korekta set to "K" and is
                                                    // saved at once, outside any batch. Lists without a
                                                    // file, or whose file is not found, are left as they
                                                    // are.
                                                    if (p.GetFileString().IndexOf(">2</CelZlozenia>") > 0)
                                                    {
                                                        zp.Korekta = "K";
                                                        zp.Save();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    List<ZestSD2> zsd2 = ZestSD2.GetByYear(rok);
                                    if (zsd2 != null)
                                    {
                                        foreach (ZestSD2 zs in zsd2)
                                        {
                                            if (zs.PlikXml > 0)
                                            {
                                                Plik p = Plik.GetById(zs.PlikXml);
                                                if (p != null && p.IdPliku > 0)
                                                {
                                                    if (p.GetFileString().IndexOf(">2</CelZlozenia>") > 0)
                                                    {
                                                        zs.Korekta = "K";
                                                        zs.Save();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    rok++;
                                }
                            }
                            if (versInt < 3001000)
                            {
                                NumerWydzialuKW.Update();
                                XPRodzaj.UpdateTo_3_1_0(sesionCache);

                            }
                            // aktualizacja opisu do 8 wersji 3.1 protokołów
                            if (versInt < 3001008)
                            {
                                // Sets fixed names for the rodzaj rows with ids 163 and 164, one
                                // statement each.
                                BD.SExNonQuery("UPDATE `rodzaj` SET `nazwa`='Oświadczenie o przyjęciu spadku z dobrodziejstwem inwentarza' WHERE  `id_rodzaju`=163");
                                BD.SExNonQuery("UPDATE `rodzaj` SET `nazwa`='Oświadczenie o przyjęciu spadku wprost' WHERE  `id_rodzaju`=164;");
                            }
                            if (versInt < 3005000)
                            {
                                // Rewrites the appointment link table one worker row at a time, in
                                // ascending Uslugodawca order, with 15 as the timeout argument.
                                // For each row, links whose Resources holds that worker's
                                // Uslugodawca value are changed to hold the worker's OID.
                                DataTable dt = BD.SBD.ExQueryDT("SELECT OID, Uslugodawca FROM xpresworker ORDER BY Uslugodawca ASC");
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        BD.SBD.ExNonQuery("UPDATE xpresworkerresources_xpappointmentappointments SET Resources = '" + dr[0].ToString() + "' WHERE Resources = '" + dr[1].ToString() + "'", 15);
                                    }
                                }
                            }
                            // Refreshes the same reference data as the < 3000000 step, so
                            // databases between 3000000 and 3005000 also receive it.
                            if (versInt < 3005001)
                            {
                                Terc.UpdateFromServer();
                                eDKodyGmin.UpdateFromServer();
                            }
                            if (versInt < 3005003)
                            {
                                XPRodzaj.UpdateTo_3_5_3(sesionCache);
                            }
                            if (versInt < 3005005)
                            {
                                XPRodzaj.UpdateTo_3_5_5(sesionCache);
                            }
                            if (versInt < 3007000)
                            {
                                XPRodzaj.UpdateTo_3_7_0(sesionCache);
                            }
                            // The remaining steps run XPO data fixes through the cache session,
                            // each only for databases older than its threshold. Unlike the schema
                            // steps, they act one by one and not in a batch.
                            if (versInt < 4001001)
                            {
                                XPRodzaj.UpdateTo_4_1_1(sesionCache);
                            }
                            if (versInt < 4001003)
                            {
                                XPFaktura.UpdateTo_4_1_3(sesionCache);
                            }
                            if (versInt < 4001005)
                            {
                                XPAnkietaPytanie.UpdateTo_4_1_5(sesionCache);
                            }
                            if (versInt < 4001006)
                            {
                                XPAnkietaOdpowiedz.RepairNotActual(sesionCache);
                            }
                            if (versInt < 4001007)
                            {
                                XPOplata.UpdateTo_4_1_7(sesionCache);
                            }
                            if (versInt < 4001009)
                            {
                                XPRodzaj.UpdateTo_4_1_9(sesionCache);
                            }
                        }
                        else
                        {
                            // Reached when the batch or the id repair returned failure. No
                            // exception is thrown here, so the copy is not restored automatically.
                            Logger.Log(Logger.Level.Info, "Aktualizacja nieudana sprawdż log.");
                            MessageBox.Show("Aktualizacja nieudana sprawdż log.!");
                        }

                    }
                    else
                    {
                        // The newer database is not changed. The success record below is skipped
                        // too, because versInt is above the program's version.
                        Logger.Log(Logger.Level.Info, "Baza danych jest w wersji nowszej niż narzędzie!");
                        MessageBox.Show("Baza danych jest w wersji nowszej niż narzędzie!");
                    }
                }
                // Records success as an Informacja row with the program's version when result is
                // not -2 and the stored version was readable and not newer. This also happens when
                // no step ran because the database was already current. Informacja.Save returns
                // SQL text, which is then executed with 15 as the timeout argument.
                if (result != -2 && versInt > 0 && versInt <= AKTVersion.ActualVersionAsInt)
                {
                    Logger.Log(Logger.Level.Info, "Aktualizacja udana.");
                    string sqld = new Informacja(DateTime.Now, AKTVersion.ActualVersion, "Aktualizacja bazy danych do wersji " + AKTVersion.ActualVersion, "System", "Aktualizacja Bazy").Save();
                    BD.SExNonQuery(sqld, 15);
                }
            }
            catch (Exception e)
            {
                // Any exception, including the deliberate throws in the user-account block, ends
                // up here and triggers a full restore from the pre-update copy, if it was made.
                Logger.Log(Logger.Level.Info, "Aktualizacja nieudana " + e.ToString());
                Logger.Log(Logger.Level.Info, "Przywracanie kopii " + e.ToString());
                // The restore uses the same server, database name and login as the update, and the
                // copy name built at the start.
                if (kopiaUdana) BackupRestore(serwer, baza_danych, uzytkownik, haslo, port, bazaDanychPre);
            }
            finally
            {
                if (currForm != null) currForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Funkcja wykonuje kopie bazy do bazy na tym samym serwerze
        /// </summary>
        /// <param name="serwer">Adres serwera na którym znajduje się baza danych</param>
        /// <param name="baza_danych">Nazwa bazy z której budować kopie</param>
        /// <param name="uzytkownik">Login do bazy</param>
        /// <param name="haslo">Hasło do bazy</param>
        /// <param name="port">Port połączenia z serwerem</param>
        /// <param name="baza_danych_kopia">Nazwa bazy do której należy wykonać kopie</param>
        /// <returns></returns>
        public static bool BackupCopy(string serwer, string baza_danych, string uzytkownik, string haslo, int port, string baza_danych_kopia = "")
        {
            // Returns true only when every copy statement ran without an exception. An empty
            // source database returns false before anything is created.
            bool result = false;
            List<string> lista_tabel_do_kopii = new List<string>();
            // Connects with the built-in admin account and lists the source tables with SHOW
            // TABLES, taking the first column of each row as the table name.
            BD bd = new BD(DBSysUsers.Admin, serwer, baza_danych, port);
            // wyszukawanie tabel
            foreach (DataRow tabl in bd.ExQueryDT("SHOW TABLES").Rows)
            {
                lista_tabel_do_kopii.Add(tabl[0].ToString());
            }
            if (lista_tabel_do_kopii.Count < 1)
            {
                Logger.Log(Logger.Level.Info, "Brak tabel do kopii w bazie " + baza_danych);
                return result;
            }
            Queries queries = new Queries();
            // A null or blank copy name is replaced by today's date as yyyyMMdd followed by the
            // configured base name. UpdateDataBaseToCurrent always passes its own "_pre_" name.
            string bazaDanychEx = string.IsNullOrWhiteSpace(baza_danych_kopia) ? DateTime.Now.ToString("yyyyMMdd") + RepertoriumConfiguration.Baza : baza_danych_kopia;
            Logger.Log(Logger.Level.Info, "Elementów do skopiowania " + lista_tabel_do_kopii.Count.ToString() + " baza " + bazaDanychEx);
            try
            {
                // The copy database is created if missing. Tables in it that share a name with a
                // source table are dropped first, so a repeated copy to the same name starts with
                // those names cleared, while other tables already in the copy stay.
                queries.Add("CREATE DATABASE IF NOT EXISTS " + bazaDanychEx);
                bd.ExNonQuery(queries, 15);
                queries.Clear();
                foreach (string tabela in lista_tabel_do_kopii)
                {
                    queries.Add("DROP TABLE IF EXISTS " + bazaDanychEx + "." + tabela);
                }
                bd.ExNonQuery(queries, 15);
                // A global read lock is taken before the tables are written out, so all of them
                // are copied with writes blocked. UNLOCK TABLES follows both on success and in the
                // catch block.
                bd.ExNonQuery("FLUSH TABLES WITH READ LOCK", 15);
                foreach (string tabela in lista_tabel_do_kopii)
                {
                    // Each table is written with BACKUP TABLE to a path named after the copy
                    // database. LogCnt is called once per table with the table count, and once
                    // more with 0 after the loop.
                    bd.ExNonQuery("BACKUP TABLE " + tabela + " TO './" + bazaDanychEx + "'", 15);
                    Logger.LogCnt(Logger.Level.Info, "Skopiowano ", lista_tabel_do_kopii.Count);
                }
                Logger.LogCnt(Logger.Level.Info, "Skopiowano ", 0);
                Logger.Log(Logger.Level.Info, "Zakończono kopiowanie");
                bd.ExNonQuery("UNLOCK TABLES", 15);
                result = true;
            }
            catch (Exception e)
            {
                // On failure the lock is released, the exception text is shown in a message box
                // and false is returned. No exception reaches the caller.
                Logger.Log(Logger.Level.Info, "Kopie nie udana");
                bd.ExNonQuery("UNLOCK TABLES", 15);
                MessageBox.Show(e.ToString());
            }
            return result;
        }

        /// <summary>
        /// Funkcja odczytuje z bazy danych kopi tablice i wykonuje ich kopie na bazie aktulnej
        /// </summary>
        /// <param name="serwer">Adres serwera na którym znajduje się baza danych</param>
        /// <param name="baza_danych">Nazwa bazy do której należy wykonać kopie</param>
        /// <param name="uzytkownik">Login do bazy</param>
        /// <param name="haslo">Hasło do bazy</param>
        /// <param name="port">Port połączenia z serwerem</param>
        /// <param name="baza_danych_kopia">Nazwa bazy z której budować kopie</param>
        public static void BackupRestore(string serwer, string baza_danych, string uzytkownik, string haslo, int port, string baza_danych_kopia)
        {
            // The target connection may fail when the target database is missing. The copy
            // connection may not, since without it the method returns at once.
            List<string> lista_tabel_do_restore = new List<string>();
            List<string> lista_tabel_do_copy_restore = new List<string>();
            BD bd = new BD(DBSysUsers.Admin, serwer, baza_danych, port);
            BD bdc = new BD(DBSysUsers.Admin, serwer, baza_danych_kopia, port);
            // Returns silently when the copy cannot be reached, leaving the target as it is.
            if (!bdc.Connected) return;
            try
            {
                // A missing target is created through the copy's connection and then connected to
                // again. The first reassignment opens a connection with an empty database name.
                if (!bd.Connected)
                {
                    bd = new BD(DBSysUsers.Admin, serwer, "", port);
                    bdc.ExNonQuery("CREATE DATABASE IF NOT EXISTS " + baza_danych, 15);
                    bd = new BD(DBSysUsers.Admin, serwer, baza_danych, port);
                }
                // wyszukawanie tabel w docelowej
                foreach (DataRow tabl in bd.ExQueryDT("SHOW TABLES").Rows)
                {
                    lista_tabel_do_restore.Add(tabl[0].ToString());
                }
                // wyszukawanie tabel w kopi
                foreach (DataRow tabl in bdc.ExQueryDT("SHOW TABLES").Rows)
                {
                    lista_tabel_do_copy_restore.Add(tabl[0].ToString());
                }
                // An empty copy stops the restore here, before any target table is dropped.
                if (lista_tabel_do_copy_restore.Count < 1)
                {
                    return;
                }
                // usunięcie tabel docelowej bazy
                Queries queries = new Queries();
                // All target tables are dropped in one batch, including those the copy lacks. The
                // target therefore ends up with the copy's tables plus the views created at the
                // end.
                foreach (string tabela in lista_tabel_do_restore)
                {
                    queries.Add("DROP TABLE IF EXISTS " + baza_danych + "." + tabela);
                }
                bd.ExNonQuery(queries, 15);
                // restore do bazy
                bool autoFix = RepertoriumConfiguration.AutoLogin;
                // AutoLogin is switched off while the XPO connections below are opened. It is set
                // back once both rounds of table checks are done.
                RepertoriumConfiguration.AutoLogin = false;
                XpoTableCheckUtils xcu = new XpoTableCheckUtils();
                // XPO is pointed at the copy database with the admin login given in code.
                // RepairTable then runs on every copy table through that session before the copy
                // is written out.
                XPDB.NotarisXDB = new XPODBo(serwer, baza_danych_kopia, port, "admin", "ADMIN_PASSWORD_PLACEHOLDER");
                Session xSession = XPDB.NotarisXDB.SesionNew(true, false);
                foreach (string tabela in lista_tabel_do_copy_restore)
                {
                    xcu.RepairTable(xSession, tabela, false, true);
                }
                queries.Clear();
                // The lock and the copy of every table are sent as one batch on the copy's
                // connection; the unlock has its own call, as a failing statement ends the batch.
                queries.Add("FLUSH TABLES WITH READ LOCK");
                foreach (string tabela in lista_tabel_do_copy_restore)
                {
                    queries.Add("BACKUP TABLE " + tabela + " TO './" + baza_danych + "'");
                }
                bdc.ExNonQuery(queries, 15);
                bdc.ExNonQuery("UNLOCK TABLES", 15);
                // After the tables are written back into the target, XPO is pointed at the target
                // and RepairTable runs on each restored table. XPDB.NotarisXDB stays on the target
                // afterwards.
                XPDB.NotarisXDB = new XPODBo(serwer, baza_danych, port, "admin", "ADMIN_PASSWORD_PLACEHOLDER");
                xSession = XPDB.NotarisXDB.SesionNew(true, false);
                foreach (string tabela in lista_tabel_do_copy_restore)
                {
                    xcu.RepairTable(xSession, tabela, false, true);
                }
                RepertoriumConfiguration.AutoLogin = autoFix;
                queries.Clear();
                // The three finance views are re-created on the target last, after all tables are
                // in place.
                queries.AddRange(XPVFinanseKasa.SQL_Create());
                queries.AddRange(XPVFinansePlatnosc.SQL_Create());
                queries.AddRange(XPVFinanseFaktura.SQL_Create());
                bd.ExNonQuery(queries, 15);
            }
            catch (Exception e)
            {
                // Any failure only shows the exception text and nothing is thrown.
                // UpdateDataBaseToCurrent's catch block therefore ends normally after calling
                // this, whatever happened here.
                MessageBox.Show(e.ToString());
            }
        }
        #region XPO_Utility
        /// <summary>
        /// Zapytanie przenumeruje klientów od zadanej wartości
        /// </summary>
        /// <param name="ostatnie"></param>
        public static Queries KlientTableReindexing(OstatnieId ostatnie)
        {
            try
            {
                // Builds statements only; nothing runs here. The caller must execute the returned
                // batch in order, so that both deletes run before the saved rows.
                Queries result = new Queries();
                ListaKlientow sortedList = ListaKlientow.Create();
                ListaKlientow lista = new ListaKlientow();
                long id_last = 0;
                // The passed OstatnieId is changed in place. Its client counter is set to 1 before
                // lista.Save receives it, so the caller's object no longer holds its earlier
                // value.
                ostatnie.IdKlienta = 1;
                // Each client read by ListaKlientow.Create is copied with the Klient copy
                // constructor into lista, in the sorted list's order. id_last only tracks the last
                // id seen.
                foreach (Klient kl in sortedList)
                {
                    lista.Add(new Klient(kl));
                    if (kl.IdKlienta != id_last)
                    {
                        id_last = kl.IdKlienta;
                    }

                }
                result.Add("DELETE FROM KLIENT");
                // The link table between czynnosc and klient is emptied as well as the client
                // table.
                result.Add("DELETE FROM Powiazanie_czynnosc_klient");
                result.AddRange(lista.Save(ostatnie));
                return result;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Renumbers id columns so that, within each group, the main column's values become 1, 2, 3
        /// and so on in their current order. The listed referencing columns are shifted by the same
        /// amounts. Unlike the other helpers, it runs its statements at once, on a connection built
        /// from the given type and login.
        /// </summary>
        public static void ReindexDatabase(string serwer, string baza_danych, string uzytkownik, string haslo, int port, DBType typ)
        {
            BD bd = new BD(typ, serwer, baza_danych, uzytkownik, haslo, port);
            // Groups are separated by ',' and the entries inside a group by ';'. The first entry
            // is the main table.column to renumber, and each later table.column entry receives the
            // same shifts. An entry of the form table.column:x.column instead shifts that column
            // only in rows whose second column holds the main table's name.
            string tableString = "autotext.id_text," +
                                 "baza_wspolnych_dokumentow.id_dokumentu," +
                                 "czynnosc.id_czynnosci;" +
                                 "karta_transakcji.id_czynnosci;" +
                                 "oplata.id_czynnosci;" +
                                 "powiazanie_czynnosc_dokument.id_czynnosci;" +
                                 "powiazanie_czynnosc_faktura.id_czynnosci;" +
                                 "powiazanie_czynnosc_klient.id_czynnosci;" +
                                 "powiazanie_czynnosc_rodzaj.id_czynnosci;" +
                                 "powiazanie_czynnosc_wypis.id_czynnosci;" +
                                 "powiazanie_czynnosc_wypis.id_wypisu;" +
                                 "zalacznik.id_czynnosci," +
                                 "dane_karty_notariusza.id_danych," +
                                 "faktura.id_faktury;" +
                                 "faktura.id_korygujacej;" +
                                 "faktura.id_korygowanej;" +
                                 "powiazanie_czynnosc_faktura.id_faktury," +
                                 "informacja.id_informacji," +
                                 "karta_transakcji.id_karty;" +
                                 "powiazanie_kt_ka.id_karty," +
                                 "klient.id_klienta;" +
                                 "faktura.id_klienta;" +
                                 "oplata.id_klienta_do_sd;" +
                                 "oplata.id_klienta_do_pcc;" +
                                 "oplata.id_klienta_do_ug;" +
                                 "oplata.id_klienta_do_os;" +
                                 "oplata.id_klienta_pl_os;" +
                                 "oplata.id_klienta_do_odkw," +
                                 "klient_archiwum.id_klienta;" +
                                 "karta_transakcji.id_podmiotu_wydajacego;" +
                                 "karta_transakcji.id_podmiotu_w_imieniu;" +
                                 "karta_transakcji.id_beneficjenta;" +
                                 "powiazanie_czynnosc_klient.id_klienta;" +
                                 "powiazanie_kt_ka.id_klienta," +
                                 "lista.id_listy," +
                                 "naglowek.id_naglowek," +
                                 "oplata.id_oplaty," +
                                 "osoba_giif.id_osoby;" +
                                 "karta_transakcji.id_osoby," +
                                 "podatek_stawki.id_stawki;" +
                                 "oplata.id_stawki;" +
                                 "powiazanie_czynnosc_faktura.id_stawki," +
                                 "powiazanie_czynnosc_dokument.id_powiazania," +
                                 "powiazanie_czynnosc_faktura.id_powiazania," +
                                 "powiazanie_czynnosc_klient.id_powiazania," +
                                 "powiazanie_czynnosc_rodzaj.id_powiazania," +
                                 "powiazanie_czynnosc_wypis.id_powiazania," +
                                 "uslugodawca.id_uslugodawcy;" +
                                 "zestpcc2.id_uslugodawcy;" +
                                 "faktura.id_uslugodawcy;" +
                                 "faktura.id_notariusza;" +
                                 "kp.id_uslugodawcy;" +
                                 "zestsd2.id_uslugodawcy;" +
                                 "czynnosc.id_uslugodawcy;" +
                                 "czynnosc.id_zast_not;" +
                                 "czynnosc.id_ref_czy;" +
                                 "czynnosc.rodzina_oplat;" +
                                 "czynnosc.analiza_id_uslugodawcy;" +
                                 "dane_karty_notariusza.id_uslugodawcy;" +
                                 "osoba_giif.id_uslugodawcy," +
                                 "zalacznik.id_zalacznika,";
            // Connects with polacz(true). Without a connection the method returns and nothing is
            // changed.
            bd.polacz(true);
            if (!bd.Connected) { return; }
            // Groups whose first entry is not exactly table.column, with both parts non-empty, are
            // skipped.
            foreach (string tg in tableString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] tname = tg.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (tname.Length == 0) continue;
                string[] mainPart = tname[0].Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                if (mainPart.Length != 2) continue;
                if (mainPart[0].Length == 0) continue;
                if (mainPart[1].Length == 0) continue;
                string tab = mainPart[0];
                string col = mainPart[1];
                // licz is the id the next value should get; it starts at 1 for each group and
                // carries over from page to page. loop is the offset of the next page.
                int loop = 0;
                long licz = 1;
                int ilerek = 0;
                // The row count comes from COUNT on the main column. An empty or unparsable reply
                // leaves ilerek at 0, and the group is skipped.
                string cnt = bd.ExQueryS("SELECT COUNT(" + col + ") FROM " + tab + ";");
                if (cnt.Length > 0) int.TryParse(cnt, out ilerek);
                if (ilerek <= 0) continue;
                while (loop < ilerek)
                {
                    // Values are read 100 at a time, in ascending order, starting at offset loop.
                    // Negative values are dropped from the page.
                    DataTable dt = bd.ExQueryDT("SELECT " + col + " FROM " + tab + " ORDER BY " + col + " LIMIT " + loop.ToString() + ",100;");
                    List<long> indeksy = new List<long>(100);
                    foreach (DataRow dr in dt.Rows)
                    {
                        long idl = -1;
                        long.TryParse(dr[0].ToString(), out idl);
                        if (idl >= 0)
                        {
                            indeksy.Add(idl);
                        }
                    }
                    Queries queries = new Queries();
                    for (int i = 0; i < indeksy.Count; i++)
                    {
                        long diff = 0;
                        string znak = "";
                        // A value above licz is shifted down by the gap between them, and a value
                        // below it is shifted up. A value already equal to licz needs no
                        // statement.
                        if (indeksy[i] > licz)
                        {
                            diff = indeksy[i] - licz;
                            znak = "-";
                        }
                        if (indeksy[i] < licz)
                        {
                            diff = licz - indeksy[i];
                            znak = "+";
                        }
                        if (znak != "")
                        {
                            // The main update moves every value from the current one upward by the
                            // same amount, in ascending order. For example, with ids 1, 2, 5, 6,
                            // at 5 licz is 3 and diff is 2, so "UPDATE t SET id = id - 2 WHERE id
                            // >= 5 ORDER BY id" turns 5 and 6 into 3 and 4.
                            string accorPart = "UPDATE {0} SET {1} = {1} {2} {3} WHERE {1} >= {4} ORDER BY {1}";
                            string refPart = "UPDATE {0} SET {1} = {1} {2} {3} WHERE {1} >= {4}" +
                                                              " AND {5} = '{6}' ORDER BY {1}";
                            queries.Add(string.Format(accorPart, tab, col, znak, diff, indeksy[i]));
                            if (tname.Length > 1)
                            {
                                for (int ti = 1; ti < tname.Length; ti++)
                                {

                                    string[] refferPart = tname[ti].Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                                    if (refferPart.Length == 2)
                                    {
                                        string[] refferTab = refferPart[0].Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                                        string[] refferCol = refferPart[1].Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                                        if (refferTab.Length == 2 && refferCol.Length == 2)
                                        {
                                            if (refferTab[0].Length > 0 && refferTab[1].Length > 0 && refferCol[0].Length > 0 && refferCol[1].Length > 0)
                                            {
                                                // For the ':' form the update is limited to rows
                                                // naming the main table. For an upward shift it runs
                                                // in descending order, so the highest value moves
                                                // first.
                                                queries.Add(string.Format(refPart, refferTab[0], refferTab[1], znak, diff, indeksy[i], refferCol[1], tab)
                                                    + (znak == "+" ? " DESC" : ""));
                                            }
                                        }
                                    }
                                    if (refferPart.Length == 1)
                                    {
                                        // A plain table.column entry gets the same range update as
                                        // the main column, with no extra condition.
                                        string[] columnReffer = tname[ti].Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                                        if (columnReffer.Length == 2)
                                        {
                                            if (columnReffer[1].Length > 0)
                                            {
                                                queries.Add(string.Format(accorPart, columnReffer[0], columnReffer[1], znak, diff, indeksy[i]));
                                            }
                                        }
                                    }

                                }
                            }
                            // The shift is also applied in memory to this value and all later ones
                            // in the page, so they match the table. In the example the page
                            // becomes 1, 2, 3, 4, and no statement is needed for the former 6.
                            for (int c = i; c < indeksy.Count; c++)
                            {
                                if (znak == "-") indeksy[c] -= diff;
                                if (znak == "+") indeksy[c] += diff;
                            }
                        }
                        licz++;
                    }
                    // Each page's statements run in one batch with 120 as the timeout argument.
                    // The offset then moves on by the number of values kept from the page.
                    loop += indeksy.Count;
                    bd.ExNonQuery(queries, 120);
                }
            }
        }
        /// <summary>
        /// Zastępuje tekst w bazie
        /// </summary>
        /// <param name="tabela">Tabela</param>
        /// <param name="kolumna">Kolumna</param>
        /// <param name="stary">stary tekst</param>
        /// <param name="nowy">nowty tekst do zatąpienia</param>
        /// <returns></returns>
        public static Queries PoprawText(string tabela, string kolumna, string stary, string nowy)
        {
            // Returns one UPDATE without running it. Only rows whose column contains the old text
            // are touched, and REPLACE swaps every occurrence within them, so "ab" replaced by "x"
            // turns "abcab" into "xcx". Table and column names go into the statement as given.
            Queries result = new Queries();
            String query = "UPDATE {0} SET {1} = REPLACE({1},'{2}','{3}') WHERE {1} LIKE '%{2}%';";
            // Both texts pass through EscapeSqlText before formatting. In the LIKE filter, % and _
            // in the old text still act as wildcards; this only widens the rows checked, since
            // REPLACE matches the text literally.
            result.Add(string.Format(query, tabela, kolumna, EscapeSqlText(stary), EscapeSqlText(nowy)));
            return result;
        }

        /// <summary>
        /// Doubles each backslash and each single quote so the value fits inside a single-quoted
        /// MySQL literal; for example, it's becomes it''s. Backslashes are handled first so the
        /// quote step adds none. A null value comes back as null, which string.Format writes as
        /// empty text.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion
    }
}
