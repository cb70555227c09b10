/*
 * Builds, as ordered lists of SQL strings, the statements that create the rodzaj table and fill it
 * with dated categories, each tied to a statistics number (numer) and valid from aktywna_od to
 * aktywna_do. Each dated revision closes rows by setting their end date to the day before a
 * cut-over, then inserts successor rows with explicit new ids starting on that day. The
 * constructor replays the revisions Statystyki0 to Statystyki4 in date order to build a fresh
 * table. The static UpdateTable methods return single revisions on their own; those taking
 * newTable, when it is false, also move powiazanie_czynnosc_rodzaj links of activities dated on or
 * after the cut-over from old ids to their successors.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes.BasicData;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    /// <summary>
    /// The constructor fills the inherited queries field. The static methods work only on locals
    /// and build their own Queries objects, so any of them can be called alone.
    /// </summary>
    public sealed class CreateRodzajTable : DataBaseQueries
    {
        /// <summary>
        /// Statement order matters here: every later set closes rows that an earlier set inserted,
        /// matching them by id and numer. If an UPDATE ran before the insert it targets, it would
        /// match nothing, and the row inserted afterwards would stay open-ended.
        /// </summary>
        public CreateRodzajTable()
        {
            queries = new Queries();
            // CREATE TABLE goes first, because every later statement reads or writes rodzaj.
            queries.AddRange(CreateTableQueries());
            // Every insert in this class gives id_rodzaju explicitly despite AUTO_INCREMENT,
            // because later statements find rows by these exact ids, for example update(98, 141)
            // or the link moves. These three rows use numer 0, which no other row here uses, and
            // stay open from 1990-01-01 to 9999-12-31.
            queries.Add(AddQPart(1, 0  , "Akt notarialny", StatusRodzaju.Typ.SPECJALNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(9999, 12, 31),0));
            queries.Add(AddQPart(2, 0  , "Wypis", StatusRodzaju.Typ.SPECJALNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(9999, 12, 31),0));
            queries.Add(AddQPart(3, 0  , "Inne czynności", StatusRodzaju.Typ.SPECJALNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(9999, 12, 31),0));
           
            // Inserts ids 4 to 58.
            queries.AddRange(Statystyki0Queries());
            // Must follow Statystyki0Queries. Its first statement closes ids 5 to 58 at
            // 2012-12-31, and it then inserts ids 59 to 123 starting 2013-01-01.
            queries.AddRange(Statystyki1Queries());
            // Passing true leaves out the powiazanie_czynnosc_rodzaj statements. On a fresh build,
            // these three calls therefore only close and insert rodzaj rows: ids 124 to 147, then
            // 148 to 170, then 171 to 216.
            queries.AddRange(Statystyki2Queries(true));
            queries.AddRange(Statystyki3Queries(true));                        
            queries.AddRange(Statystyki4Queries(true));
        }



        /// <summary>
        /// Public and static, so the table can be created without queuing any of the seed rows.
        /// </summary>
        public static Queries CreateTableQueries()
        {
            // id_rodzaju is the only constrained column. numer has no unique constraint, because
            // several dated rows share one statistics number and only their aktywna_od/aktywna_do
            // ranges tell them apart. The defaults 1990-01-01, 9999-12-31 and 0 are the same
            // values the seed inserts use for an open-ended row.
            return new Queries(new string[] {          
                    "CREATE TABLE Rodzaj (" +
                    "id_rodzaju BIGINT NOT NULL AUTO_INCREMENT, " +
                    "numer INT NOT NULL, nazwa VARCHAR(200) NOT NULL, " +
                    "status INT NOT NULL, sd TINYINT(1) NOT NULL, " +
                    "pcc TINYINT(1) NOT NULL, ug TINYINT(1) NOT NULL, " +
                    "giif TINYINT(1) NOT NULL, " +
                    "aktywna_od DATE NOT NULL default '1990-01-01', " +
                    "aktywna_do DATE NOT NULL default '9999-12-31', " +
                    "nowy_numer_id BIGINT NOT NULL default '0', " +
                    "UNIQUE (id_rodzaju))" });
        }


        /// <summary>
        /// Adds aktywna_od, aktywna_do and nowy_numer_id with the same types and defaults as
        /// CreateTableQueries. Because the columns are NOT NULL with defaults, rows already present
        /// become active from 1990-01-01 to 9999-12-31 with nowy_numer_id 0.
        /// </summary>
        public static Queries UpdateTable2_8_8Queries()
        {
            return new Queries(new string[] {
            "ALTER IGNORE TABLE rodzaj " +
            "ADD COLUMN aktywna_od DATE NOT NULL default '1990-01-01', " +
            "ADD COLUMN aktywna_do DATE NOT NULL default '9999-12-31', " +
            "ADD COLUMN nowy_numer_id BIGINT NOT NULL default '0'"} );
        }

        /// <summary>
        /// Sets id 82 to the same name that Statystyki1Queries inserts for that id, so both paths
        /// end with one name for the row.
        /// </summary>
        public static Queries UpdateTable2_8_10Queries()
        {
            return new Queries(new string[] {
            "UPDATE rodzaj SET nazwa = 'Darowizny nieruchomości innych' WHERE id_rodzaju = 82" });
        }

        /// <summary>
        /// Revision effective 2016-01-01, also reached through Statystyki2Queries, so the fresh
        /// build and this method run the same rodzaj statements. It closes rows at 2015-12-31 with
        /// the two-int update overload and inserts ids 124 to 147.
        /// </summary>
        public static Queries UpdateTable3_0_0Queries(bool newTable)
        {
            Queries queries = new Queries();

            // numer and id_rodzaju step together in the loop below. numer 145 pairs with id 102
            // and numer 161 with id 118, which are the pairs Statystyki1Queries inserted.
            int numer = 145;
            int id_rodzaju = 102;

            // Id 98 (numer 141) closes and id 124 takes over numer 141, so that number has one
            // open row from 2016 on.
            queries.Add(update(98, 141));
            queries.Add(AddQPart(124, 141, "Protokoły razem (wiersze od 42 do 49)", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            // 17 iterations (numer 145 to 161) close ids 102 to 118. Both WHERE conditions must
            // match, so a row whose id and numer do not pair up this way stays open.
            for (; numer < 162; numer++)
            {
                queries.Add(update(id_rodzaju, numer));
                id_rodzaju++;
            }
            // Ids 125 to 144 take numer 145 to 164. The first three, 125 to 127, have no
            // predecessor. The 17 closed ids 102 to 118 correspond to 128 to 144 with the same
            // names, and the +26 link move below relies on that.
            queries.Add(AddQPart(125, 145, "Protokoły wykazu inventarza", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(126, 146, "Protokoły obejmujące projekt protokołu dziedziczenia", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(127, 147, "Protokoły obejmujące oświadczenie o wyrażeniu zgody na spisanie protokołu dziedziczenia", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(128, 148, "Protokoły sprostowania oczywistej omyłki", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(129, 149, "Protokoły inne", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(130, 150, "Umowy przeniesienia własności", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(131, 151, "w tym w wykonaniu umowy deweloperskiej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(132, 152, "Przedwstępne umowy sprzedaży", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(133, 153, "Umowy deweloperskie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(134, 154, "Jednostronne ustanowienie odrębnej własności lokalu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(135, 155, "Ustanowienie hipoteki", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(136, 156, "Sprzedaż prawa użytkowania wieczystego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(137, 157, "Umowy o przedłużenie użytkowania wieczystego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(138, 158, "Umowy przewłaszczenia nieruchomości na zabezpieczenie lub przeniesienia prawa na zabezpieczenie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(139, 159, "Umowy zamiany rzeczy i praw majątkowych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(140, 160, "Umowy lub oświadczenia o ustanowieniu służebności", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(141, 161, "Umowy         w  tym służebności przesyłu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(142, 162, "Oświadczenie o przyjęciu lub odrzuceniu spadku", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(143, 163, "Oświadczenie o poddaniu się egzekucji", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(144, 164, "Inne", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));

            // Same pattern for numer 201: id 119 closes and id 145 continues it. Ids 146 and 147
            // bring numbers 202 and 305, which have no closed predecessor.
            queries.Add(update(119, 201));
            queries.Add(AddQPart(145, 201, "Akty poświadczenia dziedziczenia", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(146, 202, "Europejskie poświadczenia spadkowe", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));
            queries.Add(AddQPart(147, 305, "Wnioski wieczystoksięgowe", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2016, 01, 01), new DateTime(9999, 12, 31), 0));

            // Only for an existing database. Each statement rewrites powiazanie_czynnosc_rodzaj
            // rows whose activity, joined through czynnosc on id_czynnosci, is dated on or after
            // 2016-01-01. Links of earlier activities keep the closed ids, whose date ranges still
            // cover them.
            if (!newTable)
            {
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = 124 WHERE id_rodzaju = 98 AND c.data >= '2016-01-01';");
                // Shifts ids 102 to 118 by 26 onto 128 to 144. For example, 102 ('Protokoły
                // sprostowania oczywistej omyłki', numer 145) becomes 128, the same name under
                // numer 148. No target id lies in a later statement's source range, so no link is
                // moved twice.
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = pcr.id_rodzaju+26 WHERE id_rodzaju >101 AND id_rodzaju <119 AND c.data >= '2016-01-01';");
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = 145 WHERE id_rodzaju = 119 AND c.data >= '2016-01-01';");
            }
            return queries;
        }

        /// <summary>
        /// Closes one row at the fixed date 2015-12-31, matched by both id and numer. The first int
        /// here is an id, unlike update(int, string), where the first int is a numer.
        /// </summary>
        private static string update(int id_rodzaju, int numer)
        {
            return "UPDATE rodzaj SET aktywna_do = '2015-12-31' WHERE id_rodzaju= "+id_rodzaju.ToString()+" AND numer= "+numer.ToString();
        }

        /// <summary>
        /// Same match as above, but the end date is a parameter. Callers pass yyyy-MM-dd text from
        /// DateTime.ToString, and it is placed between quotes as given.
        /// </summary>
        private static string update(int id_rodzaju, int numer, string aktywna_do)
        {
            return "UPDATE rodzaj SET aktywna_do = '" + aktywna_do + "' WHERE id_rodzaju= " + id_rodzaju.ToString() + " AND numer= " + numer.ToString();
        }

        /// <summary>
        /// Matches by numer alone and only rows still open (aktywna_do '9999-12-31'). One call
        /// closes whichever row currently holds that number, whatever its id, and rows already
        /// closed keep their end date. Example: for numer 141 in the 2019 revision, ids 98 and 124
        /// are already closed, so only id 148 changes.
        /// </summary>
        private static string update(int numer, string aktywna_do)
        {
            return "UPDATE rodzaj SET aktywna_do = '" + aktywna_do + "' WHERE numer=" + numer.ToString() + " AND aktywna_do='9999-12-31'";
        }

        /// <summary>
        /// Revision effective 2017-01-01, also reached through Statystyki3Queries. It closes rows
        /// at 2016-12-31 with the three-argument update and inserts ids 148 to 170.
        /// </summary>
        public static Queries UpdateTable3_1_0Queries(bool newTable)
        {
            // now is the cut-over day, now2 (2016-12-31) is the closing date for replaced rows,
            // and now3 is the open-ended end date.
            DateTime now = new DateTime(2017, 01, 01);
            DateTime now2 = now.AddDays(-1);
            DateTime now3 = new DateTime(9999, 12, 31);
            Queries queries = new Queries();

            //ustawienie daty 2016
            queries.Add(update(124, 141, now2.ToString("yyyy-MM-dd")));
            // Id 148 takes over numer 141 from id 124, which the previous statement closed.
            queries.Add(AddQPart(148, 141, "Protokoły razem (wiersze od 42 do 50)", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            // Id 149 takes numer 149 from id 129 ('Protokoły inne'), whose name continues as id
            // 150 under numer 150.
            queries.Add(AddQPart(149, 149, "Protokoły odmowy dokonania czynności notarialnej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(update(129, 149, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(150, 150, "Protokoły inne", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            // 15 iterations close ids 130 to 144 with numer 150 to 164, the pairs
            // UpdateTable3_0_0Queries inserted. Ids 125 to 128 (numer 145 to 148) are outside the
            // loop and stay open into 2017.
            int numer = 150;
            int id_rodzaju = 130;
            for (; numer < 165; numer++)
            {
                queries.Add(update(id_rodzaju, numer, now2.ToString("yyyy-MM-dd")));
                id_rodzaju++;
            }
            // Ids 151 to 167 take numer 151 to 167. The single spadek declaration category of id
            // 142 is followed by three rows, 163 to 165, so the numbers run two higher than in the
            // 2016 set.
            queries.Add(AddQPart(151, 151, "Umowy przeniesienia własności", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(152, 152, "w tym w wykonaniu umowy deweloperskiej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(153, 153, "Przedwstępne umowy sprzedaży", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(154, 154, "Umowy deweloperskie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(155, 155, "Jednostronne ustanowienie odrębnej własności lokalu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(156, 156, "Ustanowienie hipoteki", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(157, 157, "Sprzedaż prawa użytkowania wieczystego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(158, 158, "Umowy o przedłużenie użytkowania wieczystego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(159, 159, "Umowy przewłaszczenia nieruchomości na zabezpieczenie lub przeniesienia prawa na zabezpieczenie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(160, 160, "Umowy zamiany rzeczy i praw majątkowych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(161, 161, "Umowy lub oświadczenia o ustanowieniu służebności", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(162, 162, "Umowy         w  tym służebności przesyłu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(163, 163, "Oświadczenie o przyjęciu spadku z dobrodziejstwem inwentarza", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(164, 164, "Oświadczenie o przyjęciu spadku wprost", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(165, 165, "Oświadczenie o odrzuceniu spadku", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(166, 166, "Oświadczenie o poddaniu się egzekucji", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(167, 167, "Inne", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            // Id 58 (numer 401) closes and its name continues as id 168 under numer 1001, which
            // frees numer 401 and 402 for ids 169 and 170. On a fresh build, this replaces the
            // 2012-12-31 end date that Statystyki1Queries gave id 58, because this overload does
            // not check the current end date.
            queries.Add(update(58, 401, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(168, 1001, "Czynność wyjazdowa", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(169, 401, "Sporządzone projekty aktów notarialnych obejmujące umowy, za które notariusz pobrał wynagrodzenie zgodnie z § 7 ust. 1 rozporządzenia Ministra Sprawiedliwości z dnia 28 czerwca 2004 r. w sprawie maksymalnych stawek taksy notarialnej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(170, 402, "Sporządzone na podstawie wcześniejszego projektu akty notarialne obejmujące umowy", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            // For activities dated on or after 2017-01-01, links move as follows: 124 to 148; 129
            // to 141 shifted by 21 onto 150 to 162 (129 'Protokoły inne' becomes 150 'Protokoły
            // inne'); 142, 143 and 144 to 165, 166 and 167; and 58 to 168. Ids 125 to 128 are not
            // moved, matching the rows left open above.
            if (!newTable)
            {
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = 148 WHERE id_rodzaju = 124 AND c.data >= '2017-01-01';");
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = pcr.id_rodzaju+21 WHERE id_rodzaju >128 AND id_rodzaju <142 AND c.data >= '2017-01-01';");
                // All links of id 142 go to 165, only one of the three rows that follow it, so 163
                // and 164 start with no links.
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = 165 WHERE id_rodzaju = 142 AND c.data >= '2017-01-01';");
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = 166 WHERE id_rodzaju = 143 AND c.data >= '2017-01-01';");
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = 167 WHERE id_rodzaju = 144 AND c.data >= '2017-01-01';");
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = 168 WHERE id_rodzaju = 58 AND c.data >= '2017-01-01';");
            }
            return queries;
        }

        /// <summary>
        /// Delegates to Statystyki4Queries(newTable), which sets its own 2019-01-01 cut-over.
        /// </summary>
        public static Queries UpdateTable3_5_3Queries(bool newTable)
        {
            DateTime now = new DateTime(2017, 01, 01);
            DateTime now2 = now.AddDays(-1);
            DateTime now3 = new DateTime(9999, 12, 31);
            Queries queries = new Queries();

            queries.AddRange(Statystyki4Queries(newTable));

            return queries;

        }

        /// <summary>
        /// Sets id 206 (numer 169) to 'inne', the name Statystyki4Queries already gives that row as
        /// its last list entry. The statement changes only a table where that row holds another
        /// name.
        /// </summary>
        public static Queries UpdateTable3_5_5Queries()
        {
            Queries queries = new Queries();
            queries.Add("UPDATE rodzaj SET nazwa = 'inne' WHERE id_rodzaju = 206 AND numer = 169");
            return queries;
        }
       

        /// <summary>
        /// Ids 4 to 58, grouped by numer in the 100s, 200s, 300s and 401. Only ids 4 and 58 are
        /// open-ended; all other rows end 2012-12-31. The four ints after the status fill sd, pcc,
        /// ug and giif, and this set passes only 0 or 1 for them.
        /// </summary>
        public static Queries Statystyki0Queries()
        {
            // The collection initializer calls the Queries Add method once per AddQPart result, in
            // the order written.
            return new Queries() 
                {
                    #region statystyki0
                    AddQPart(  4, 101, "Akty notarialne", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart(  5, 102, "Sprzedaż nieruchomości rolnych przez Skarb Państwa lub organ samorządu terytorialnego", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart(  6, 103, "Sprzedaż nieruchomości rolnych przez inne osoby", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            
            AddQPart(  7, 104, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego lokalu w domu mieszkalnym", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            
            AddQPart(  8, 105, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego budynku mieszkalnego", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart(  9, 106, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego nieruchomości oddanej w użytkowanie wieczyste", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 10, 107, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego sprzedaż działki niezabudowanej", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 11, 108, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego sprzedaż działek budowlanych", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 12, 109, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego innych", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 13, 110, "Sprzedaż innych nieruchomości przez inne osoby", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 14, 111, "Oddanie przez Skarb Państwa lub organ samorządu terytorialnego niezabudowanej działki budowlanej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 15, 112, "Oddanie przez Skarb Państwa lub organ samorządu terytorialnego innej nieruchomości", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 16, 113, "Oddanie przez Skarb Państwa lub organ samorządu terytorialnego wraz ze sprzedażą lokalu w domu mieszkalnym", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 17, 114, "Oddanie przez Skarb Państwa lub organ samorządu terytorialnego wraz ze sprzedażą budynku mieszkalnego", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 18, 115, "Oddanie przez Skarb Państwa lub organ samorządu terytorialnego wraz ze sprzedażą innego budynku", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 19, 116, "Sprzedaż nieruchomości na rzecz Skarbu Państwa lub organu samorządu terytorialnego", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),

            AddQPart( 20, 117, "Darowizny nieruchomości rolnych", StatusRodzaju.Typ.AKTYWNY, 1, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 21, 118, "Darowizny nieruchomości innych", StatusRodzaju.Typ.AKTYWNY, 1, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 22, 119, "Dział spadku i zniesienie współwłasności nieruchomości rolnych", StatusRodzaju.Typ.AKTYWNY, 1, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 23, 120, "Dział spadku i zniesienie współwłasności nieruchomości innych", StatusRodzaju.Typ.AKTYWNY, 1, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 24, 121, "Umowy o dożywocie dotyczące nieruchomości rolnych", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 25, 122, "Umowy o dożywocie dotyczące nieruchomości innych", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 26, 123, "Umowy zbycia nieruchomości w wyniku których następuje wypłata świadczeń z tytułu ubezpieczenia społecznego rolników", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 27, 124, "Umowy spółki", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 28, 125, "Majątkowe umowy małżeńskie", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 29, 126, "Oświaczenie małżonka", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 30, 127, "Testamenty", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 31, 128, "Pełnomocnictwo", StatusRodzaju.Typ.AKTYWNY, 0, 0, 1, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 32, 129, "Sprzedaż spółdzielczej własności prawa do lokalu", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 33, 130, "Oświadczenia o objęciu akcji", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 34, 131, "Protokół spółki", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 35, 132, "Oświadczenia o przystąpieniu do spółki", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 36, 133, "Protokoły inne niż spółki", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 37, 134, "Umowy przeniesienia własności", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 38, 135, "Umowy przedwstępne sprzedaży", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 39, 136, "Ustanowienie odrębnej własności lokalu", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 40, 137, "Ustanowienie hipoteki", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 41, 138, "Oświadczenie o wyrażeniu zgody na obciążenie hipoteką", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 42, 139, "Darowizna spół. własności prawa do lokalu", StatusRodzaju.Typ.AKTYWNY, 1, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 43, 140, "Darowizny", StatusRodzaju.Typ.AKTYWNY, 1, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 44, 141, "Oddanie w wieczyste użytkowanie nieruchomości", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 45, 142, "Sprzedaż prawa użytkowania wieczystego", StatusRodzaju.Typ.AKTYWNY, 0, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 46, 143, "Umowy o przedłużenie użytkowania wieczystego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 47, 144, "Zniesienie współwłasności", StatusRodzaju.Typ.AKTYWNY, 1, 1, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 48, 145, "Sprostowanie umów", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 49, 146, "Inne akty notarialne", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),

            AddQPart( 50, 201, "Oświadczenie o przyjęciu lub odrzuceniu spadku art. 95c § 3", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 51, 202, "Protokół dziedziczenia art. 95c § 2", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 52, 203, "Akt poświadczenia dziedziczenia art. 95c § 1", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 53, 204, "Protokół otwarcia i ogłoszenia testamentu art. 95d", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),

            AddQPart( 54, 301, "Poświadczenie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 55, 302, "Doręczenie oświadczeń", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 56, 303, "Protesty", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 57, 304, "Przyjmowanie na przechowanie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(2012, 12,31),0),
            AddQPart( 58, 401, "Czynność wyjazdowa", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(1990, 01, 01), new DateTime(9999, 12,31),0),
                    #endregion statystyki0
                };
        }     


        /// <summary>
        /// The opening UPDATE closes ids 5 to 58 at 2012-12-31, which includes id 58, open-ended in
        /// Statystyki0Queries; id 4 (numer 101) stays open. The inserts then reuse numer 102 to
        /// 161, 201 and 301 to 304 for ids 59 to 123, all with every flag column 0.
        /// </summary>
        public static Queries Statystyki1Queries()
        {
            return new Queries()
            {                
                #region statystyki1
            "UPDATE rodzaj SET aktywna_do = '2012-12-31' WHERE id_rodzaju > 4 AND id_rodzaju < 59",


            AddQPart( 59, 102, "Sprzedaż nieruchomości rolnych przez Skarb Państwa lub jednostki samorządu terytorialnego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 60, 103, "Sprzedaż nieruchomości rolnych przez inne podmioty", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 61, 104, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego lokalu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 62, 105, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego w tym stanowiącego odrębną nieruchomość", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 63, 106, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego działki zabudowanej budynkiem mieszkalnym", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 64, 107, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego działki zabudowanej budynkiem o innym przeznaczeniu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 65, 108, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego działki niezabudowanej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 66, 109, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego w tym działek budowlanych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 67, 110, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego innych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 68, 111, "Sprzedaż innych nieruchomości przez inne podmioty lokalu ", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 69, 112, "Sprzedaż innych nieruchomości przez inne podmioty w tym stanowiącego odrębną nieruchomość", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 70, 113, "Sprzedaż innych nieruchomości przez inne podmioty działki zabudowanej budynkiem mieszkalnym", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 71, 114, "Sprzedaż innych nieruchomości przez inne podmioty działki zabudowanej budynkiem o innym przeznaczeniu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 72, 115, "Sprzedaż innych nieruchomości przez inne podmioty działki niezabudowanej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 73, 116, "Sprzedaż innych nieruchomości przez inne podmioty w tym działek budowlanych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 74, 117, "Sprzedaż innych nieruchomości przez inne podmioty innych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 75, 118, "Oddanie przez Skarb Państwa lub jednostki  samorządu terytorialnego w użytkowanie wieczyste działki budowlanej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 76, 119, "Oddanie przez Skarb Państwa lub jednostki  samorządu terytorialnego w użytkowanie wieczyste innej nieruchomości", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 77, 120, "Oddanie przez Skarb Państwa lub jednostki  samorządu terytorialnego w użytkowanie wieczyste wraz ze sprzedażą budynku mieszkalnego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 78, 121, "Oddanie przez Skarb Państwa lub jednostki  samorządu terytorialnego w użytkowanie wieczyste wraz ze sprzedażą budynku o innym przeznaczeniu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 79, 122, "Sprzedaż nieruchomości na rzecz Skarbu Państwa lub jednostki samorządu terytorialnego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),

            AddQPart( 80, 123, "Darowizny Razem (wiersze od 24 do 27)", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 81, 124, "Darowizny nieruchomości rolnych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 82, 125, "Darowizny nieruchomości innych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 83, 126, "Darowizny spółdzielczego własnościowego prawa do lokalu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 84, 127, "Darowizny inne (z wyłączeniem wiersza od 24 do 26)", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 85, 128, "Dział spadku i/lub zniesienie współwłasności nieruchomości rolnych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 86, 129, "Dział spadku i/lub zniesienie współwłasności nieruchomości innych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 87, 130, "Umowy o dożywocie dotyczące nieruchomości rolnych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 88, 131, "Umowy o dożywocie dotyczące nieruchomości innych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 89, 132, "Umowy zbycia nieruchomości, w wyniku których następuje wypłata świadczeń z tytułu ubezpieczenia społecznego rolników", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 90, 133, "Umowy spółki", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 91, 134, "Majątkowe umowy małżeńskie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 92, 135, "Zgoda małżonka na dokonanie czynności prawnej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 93, 136, "Testamenty", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 94, 137, "w tym z zapisem windykacyjnym", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 95, 138, "Pełnomocnictwo", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 96, 139, "Sprzedaż spółdzielczego własnościowego prawa do lokalu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 97, 140, "Oświadczenia o przystąpieniu do spółki i/lub o objęciu udziałów", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 98, 141, "Protokoły razem (wiersze od 42 do 46)", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 99, 142, "Protokoły zgromadzeń wspólników/walnych zgromadzeń", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 100, 143, "Protokoły otwarcia i ogłoszenia testamentu ", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 101, 144, "Protokoły dziedziczenia ", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 102, 145, "Protokoły sprostowania oczywistej omyłki", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 103, 146, "Protokoły inne ", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 104, 147, "Umowy przeniesienia własności", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 105, 148, "w tym w wykonaniu umowy deweloperskiej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 106, 149, "Przedwstępne umowy sprzedaży", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 107, 150, "Umowy deweloperskie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 108, 151, "Jednostronne ustanowienie odrębnej własności lokalu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 109, 152, "Ustanowienie hipoteki", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 110, 153, "Sprzedaż prawa użytkowania wieczystego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 111, 154, "Umowy o przedłużenie użytkowania wieczystego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 112, 155, "Umowy przewłaszczenia nieruchomości na zabezpieczenie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 113, 156, "Umowy zamiany rzeczy i praw majątkowych", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 114, 157, "Umowy lub oświadczenia o ustanowieniu służebności ", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 115, 158, "Umowy        w  tym służebności przesyłu", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 116, 159, "Oświadczenie o przyjęciu lub odrzuceniu spadku", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 117, 160, "Oświadczenie o poddaniu się egzekucji", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 118, 161, "Inne", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 119, 201, "Akt poświadczenia dziedziczenia", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
          
            AddQPart( 120, 301, "Poświadczenia", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 121, 302, "Doręczanie oświadczeń", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 122, 303, "Protesty", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
            AddQPart( 123, 304, "Przyjmowanie na przechowanie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, new DateTime(2013, 01, 01), new DateTime(9999, 12, 31),0),
          #endregion statystyki1
            };
        }

        /// <summary>
        /// The fresh build's 2016 set is the same statement list that UpdateTable3_0_0Queries
        /// returns.
        /// </summary>
        public static Queries Statystyki2Queries(bool newTable)
        {
            return UpdateTable3_0_0Queries(newTable); 
        }

        /// <summary>
        /// The fresh build's 2017 set is the same statement list that UpdateTable3_1_0Queries
        /// returns.
        /// </summary>
        public static Queries Statystyki3Queries(bool newTable)
        {
            return UpdateTable3_1_0Queries(newTable); 
        }

       
        /// <summary>
        /// 2019 revision: it closes rows at 2018-12-31 and inserts ids 171 to 216 starting
        /// 2019-01-01. Most of these ids come from counting id_rodzaju rather than from literals,
        /// so the order of the inserts below decides which category gets which id. The hard-coded
        /// link moves depend on that order.
        /// </summary>
        public static Queries Statystyki4Queries(bool newTable)
        {
            DateTime now = new DateTime(2019, 01, 01);
            DateTime now2 = now.AddDays(-1);
            DateTime now3 = new DateTime(9999, 12, 31);
            Queries queries = new Queries();

            // Id 90 ('Umowy spółki', numer 133) closes. Numer 133 goes to the new id 171, and the
            // spółki category continues as id 172 under numer 134, whose old holder, id 91, is
            // closed next.
            queries.Add(update(90, 133, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(171, 133, "Umowy zbycia przedsiżbiorstwa w spadku albo udziażu w przedsiebiorstwie w spadku w okresie zarzżdu sukcesyjnego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(172, 134, "Umowy spólki", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(update(91, 134, now2.ToString("yyyy-MM-dd")));
            // 34 names for ids 173 to 206, in numer order. The second loop turns position i into
            // id 173 + i, so adding, removing or reordering an entry shifts every later id. The
            // link moves and UpdateTable3_5_5Queries name those ids directly.
            List<string> lst = new List<string>() {
                    "Majątkowe umowy małżeńskie",
                    "Zgoda małżonka na dokonanie czynności prawnej",
                    "Testamenty",
                    "w tym z zapisem windykacyjnym",
                    "Pełnomocnictwo",
                    "Sprzedaż spółdzielczego własnościowego prawa do lokalu",
                    "Oświadczenia o przystąpieniu do spółki i/lub o objęciu udziałów",
                    "Protokoły razem (wiersze od 43 do 52)",
                    "Protokoły zgromadzeń wspólników/walnych zgromadzeń",
                    "Protokoły otwarcia i ogłoszenia testamentu",
                    "Protokoły dziedziczenia",
                    "Protokoły wykazu inwentarza",
                    "Protokoły obejmujące projekt protokołu dziedziczenia",
                    "Protokoły obejmujące oświadczenie o wyrażeniu zgody na spisanie protokołu dziedziczenia",
                    "Protokoły sprostowania oczywistej omyłki",
                    "Protokoły odmowy dokonania czynności notarialnej",
                    "Protokoły inne",
                    "Umowy przeniesienia własności",
                    "w tym w wykonaniu umowy deweloperskiej",
                    "Przedwstępne umowy sprzedaży",
                    "Umowy deweloperskie",
                    "Jednostronne ustanowienie odrębnej własności lokalu",
                    "Ustanowienie hipoteki",
                    "Sprzedaż prawa użytkowania wieczystego",
                    "Umowy o przedłużenie użytkowania wieczystego",
                    "Umowy przewłaszczenia nieruchomości na zabezpieczenie lub przeniesienia prawa na zabezpieczenie",
                    "Umowy zamiany rzeczy i praw majątkowych",
                    "Umowy lub oświadczenia o ustanowieniu służebności",
                    "w tym służebności przesyłu",
                    "Oświadczenie o przyjęciu spadku z dobrodziejstwem inwentarza",
                    "Oświadczenie o przyjęciu spadku wprost",
                    "Oświadczenie o odrzuceniu spadku",
                    "Oświadczenie o poddaniu się egzekucji",
                    "inne" };

            // The loop runs once per list entry but stops after numer 167. It therefore issues 33
            // closes (numer 135 to 167) and breaks on the 34th entry.
            int numer = 135;
            int numer_max = 167;
            int id_rodzaju = 173;
            foreach (string element in lst)
            {
                if (numer > numer_max)
                {
                    break;
                }
                // Uses the numer-only overload because the open rows in this range come from three
                // earlier sets with different ids: 92 to 97 and 99 to 101 from 2013, 125 to 128
                // from 2016, and 148 to 167 from 2017.
                queries.Add(update(numer, now2.ToString("yyyy-MM-dd")));
                numer++;
            }
            // The second loop pairs numer 134 to 167 with id 173 to 206 and inserts numer + 1
            // below 145 and numer + 2 from 145 on. Example: entry 10 ('Protokoły dziedziczenia')
            // gets id 183 and numer 145, and entry 11 gets id 184 and numer 147. Numer 146 is left
            // for the row inserted after the loop, and the last entry gets id 206 and numer 169.
            numer = 134;
            numer_max = 167;
            id_rodzaju = 173;
            foreach (string element in lst)
            {
                if (numer < 145)
                {
                    queries.Add(AddQPart(id_rodzaju, numer+1, element, StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
                }
                else if (numer >= 145)
                {
                    queries.Add(AddQPart(id_rodzaju, numer+2, element, StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
                }
                numer++;
                id_rodzaju++;
            }

            // After the loop, id_rodzaju is 207. Each id_rodzaju++ uses the current value and then
            // advances, so the inserts below get 207 to 216 in order. Row 126 (numer 146) was
            // already closed by the first loop, and this call writes the same end date again.
            queries.Add(update(126, 146, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(id_rodzaju++, 146, "Protokoły związane z zarządzem sukcesyjnym przedsiębiorstwem osoby fizycznej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));

            // Numbers 301 to 305 move to 401 to 405. Ids 120 to 123 and 147 close, and ids 208 to
            // 212 continue them, which frees 301 and 302 for ids 213 and 214 below.
            queries.Add(update(120, 301, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(id_rodzaju++, 401, "Poświadczenia", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));

            queries.Add(update(121, 302, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(id_rodzaju++, 402, "Doręczanie oświadczeń", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));

            queries.Add(update(122, 303, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(id_rodzaju++, 403, "Protesty", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));

            queries.Add(update(123, 304, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(id_rodzaju++, 404, "Przyjmowanie na przechowanie", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));

            queries.Add(update(147, 305, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(id_rodzaju++, 405, "Wnioski wieczystoksięgowe", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));

            // Ids 213 and 214 are new categories with no predecessor, so no link move targets
            // them.
            queries.Add(AddQPart(id_rodzaju++, 301, "Akty powołania zarządcy sukcesyjnego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(AddQPart(id_rodzaju++, 302, "Akty odwołania zarządcy sukcecyjnego", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));

            // Ids 169 and 170 close and continue as 215 and 216 under numer 501 and 502, because
            // numer 401 and 402 now belong to ids 208 and 209.
            queries.Add(update(169, 401, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(id_rodzaju++, 501, "Sporządzane projekty aktów notarialnych obejmujące umowy, za które notariusz pobrał wynagrodzenie zgodnie z § 7 ust. 1 rozporządzenie Ministra Sprawiedliwości z dnia 28 czerwca 2004r. w sprawie maksymalnych stawek taksy notarialnej", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            queries.Add(update(170, 402, now2.ToString("yyyy-MM-dd")));
            queries.Add(AddQPart(id_rodzaju++, 502, "Sporzżdzenie na podstawie wcześniejszego projektu akty notarialne obejmujące umowy", StatusRodzaju.Typ.AKTYWNY, 0, 0, 0, 0, now, now3, 0));
            // For activities dated on or after 2019-01-01, each source id maps to the id that
            // continues its category: 90 to 172; 91 to 97 onto 173 to 179; 148 to 180; 99 to 101
            // onto 181 to 183; 125 to 128 onto 184 to 187; 149 to 167 onto 188 to 206; 120 to 123
            // onto 208 to 211; 147 to 212; and 169 and 170 onto 215 and 216.
            if (!newTable)
            {
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = 172 WHERE id_rodzaju = 90 AND c.data >= '2019-01-01';");
                // +82 example: 91 ('Majątkowe umowy małżeńskie') becomes 173, the first list entry
                // with the same name.
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = pcr.id_rodzaju+82 WHERE id_rodzaju >90 AND id_rodzaju <98 AND c.data >= '2019-01-01';");
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = 180 WHERE id_rodzaju = 148 AND c.data >= '2019-01-01';");
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = pcr.id_rodzaju+82 WHERE id_rodzaju >98 AND id_rodzaju <102 AND c.data >= '2019-01-01';");
                // The +59 shift sends links of id 126 to 185, the list row with its name, so the
                // new id 207 under numer 146 starts with none.
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = pcr.id_rodzaju+59 WHERE id_rodzaju >124 AND id_rodzaju <129 AND c.data >= '2019-01-01';");
                // +39 example: 149 ('Protokoły odmowy dokonania czynności notarialnej') becomes
                // 188, and 167 ('Inne') becomes 206. No target here lies in a later statement's
                // source range, which keeps each link from moving twice. A new shift must keep
                // that property.
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = pcr.id_rodzaju+39 WHERE id_rodzaju >148 AND id_rodzaju <168 AND c.data >= '2019-01-01';");
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = pcr.id_rodzaju+88 WHERE id_rodzaju >119 AND id_rodzaju <124 AND c.data >= '2019-01-01';");
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = 212 WHERE id_rodzaju = 147 AND c.data >= '2019-01-01';");
                queries.Add("UPDATE powiazanie_czynnosc_rodzaj pcr INNER JOIN czynnosc c USING(id_czynnosci) SET pcr.id_rodzaju = pcr.id_rodzaju+46 WHERE id_rodzaju >168 AND id_rodzaju <171 AND c.data >= '2019-01-01';");
            }

            return queries;

        }

        /// <summary>
        /// Builds one INSERT covering all eleven columns. The id goes in unquoted and every other
        /// value inside single quotes. Status is stored as the enum's integer value, and both dates
        /// pass through Convertions.DateRToM in its yyyyMMdd mode. Every caller in this class
        /// passes 0 for nowyNumerId.
        /// </summary>
        private static string AddQPart(int id, int nrStat, string nazwa, StatusRodzaju.Typ status, int sd, int pcc, int ug, int giif, DateTime aktywnaOd, DateTime aktywnaDo, int nowyNumerId)
        {
            return "INSERT INTO rodzaj (id_rodzaju, numer, nazwa, status, sd, pcc, ug, giif, aktywna_od, aktywna_do, nowy_numer_id) VALUES(" + id + ", '" + nrStat + "', '" + nazwa + "', '" + (int)status + "', '" + sd + "', '" + pcc + "', '" + ug + "', '" + giif + "', '" + Convertions.DateRToM(aktywnaOd, Convertions.DateMode.yyyyMMdd) + "', '" + Convertions.DateRToM(aktywnaDo, Convertions.DateMode.yyyyMMdd) + "','" + nowyNumerId + "')";
        }

        /// <summary>
        /// Builds a new instance, which runs the whole constructor, and returns its Queries
        /// property, giving the complete fresh-table script in one call.
        /// </summary>
        public static Queries Create()
        {
            return new CreateRodzajTable().Queries;
        }
    }
}
