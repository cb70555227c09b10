/*
 * Maps the deposit register, one row per deposit. A row holds the act it belongs to, its repertory
 * entry, the dates it was left and handed back, and the two archived clients on each side. Each
 * side also has a free-text name, and there are unlimited text fields for the description, the
 * receipt and notes. InitDefault fills a newly created deposit. Two static methods return the SQL
 * that creates the table and later adds the two name columns. The database upgrade runs them in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// A deposit taken by the office (money, documents), who left it and who received it back.
    /// </summary>
    [Persistent("depozyty")]
    public partial class XPDepozyty : XPLiteObject
    {
        /// <summary>
        /// Generated by the database (AUTO_INCREMENT in the create script), so it is 0 until the
        /// deposit is saved.
        /// </summary>
        long fOid;
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        XPCzynnosc fCzynnosc;
        /// <summary>
        /// A plain reference without an association, so an act has no collection of its deposits.
        /// </summary>
        [Persistent("id_czynnosci")]
        public XPCzynnosc Czynnosc
        {
            get { return fCzynnosc; }
            set { SetPropertyValue("Czynnosc", ref fCzynnosc, value); }
        }
        /// <summary>
        /// String fields start as "" rather than null, so a new deposit saves empty text and
        /// reading them needs no null check.
        /// </summary>
        string fRepertorium = "";
        [Size(255)]
        [Persistent("repertorium")]
        public string Repertorium
        {
            get { return fRepertorium; }
            set { SetPropertyValue("Repertorium", ref fRepertorium, value); }
        }
        DateTime fDataZlozenia;
        [Persistent("data_zlozenia")]
        public DateTime DataZlozenia
        {
            get { return fDataZlozenia; }
            set { SetPropertyValue("DataZlozenia", ref fDataZlozenia, value); }
        }
        DateTime fDataWydania;
        [Persistent("data_wydania")]
        public DateTime DataWydania
        {
            get { return fDataWydania; }
            set { SetPropertyValue("DataWydania", ref fDataWydania, value); }
        }
        /// <summary>
        /// The depositor and the receiver are separate references to archived clients;
        /// ImieSkladajacej and ImieWydany hold names beside them.
        /// </summary>
        XPKlient_archiwum fKlientSkladajacy;
        [Persistent("id_klienta_skladajacego")]
        public XPKlient_archiwum KlientSkladajacy
        {
            get { return fKlientSkladajacy; }
            set { SetPropertyValue("KlientSkladajacy", ref fKlientSkladajacy, value); }
        }
        XPKlient_archiwum fKlientWydany;
        [Persistent("id_klienta_wydany")]
        public XPKlient_archiwum KlientWydany
        {
            get { return fKlientWydany; }
            set { SetPropertyValue("KlientWydany", ref fKlientWydany, value); }
        }
        string fImieSkladajacej = "";
        [Size(255)]
        [Persistent("imieSkladajacej")]
        public string ImieSkladajacej
        {
            get { return fImieSkladajacej; }
            set { SetPropertyValue("ImieSkladajacej", ref fImieSkladajacej, value); }
        }
        string fImieWydany = "";
        [Size(255)]
        [Persistent("imieWydany")]
        public string ImieWydany
        {
            get { return fImieWydany; }
            set { SetPropertyValue("ImieWydany", ref fImieWydany, value); }
        }
        string fOznaczenie = "";
        /// <summary>
        /// Size(-1) is XPO's unlimited size, which matches the TEXT columns of the create script.
        /// </summary>
        [Size(-1)]
        [Persistent("oznaczenie")]
        public string Oznaczenie
        {
            get { return fOznaczenie; }
            set { SetPropertyValue("Oznaczenie", ref fOznaczenie, value); }
        }
        string fPokwitowanie = "";
        [Size(-1)]
        [Persistent("pokwitowanie")]
        public string Pokwitowanie
        {
            get { return fPokwitowanie; }
            set { SetPropertyValue("Pokwitowanie", ref fPokwitowanie, value); }
        }
        string fUwagi = "";
        [Size(-1)]
        [Persistent("uwagi")]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }

        public XPDepozyty(Session session)
            : base(session)
        {
        }

        public void InitDefault()
        {
            // Uses the current time, so the deposit date includes the time of day as well as the
            // date.
            DataZlozenia = DateTime.Now;
            // The hand-back date is given the fixed value 1900-01-01 rather than being left as
            // DateTime.MinValue.
            DataWydania = new DateTime(1900, 1, 1);
            // Creates two blank archived clients in this deposit's session, so the editor has both
            // parties to fill. They are new objects until the session commits, and their ids are
            // only known after that.
            KlientSkladajacy = new XPKlient_archiwum(Session);
            KlientWydany = new XPKlient_archiwum(Session);
        }

        public static string[] SQL_Create_4_1_0()
        {
            // Returns an array so the upgrade runner can execute each statement in turn. IF NOT
            // EXISTS lets the script run again against an existing table.
            return new[] { "CREATE TABLE IF NOT EXISTS depozyty (oid BIGINT NOT NULL AUTO_INCREMENT, id_czynnosci BIGINT NULL, repertorium VARCHAR(255), data_zlozenia DATETIME, data_wydania DATETIME, id_klienta_skladajacego BIGINT NULL, id_klienta_wydany BIGINT NULL, oznaczenie TEXT, pokwitowanie TEXT, uwagi TEXT, PRIMARY KEY (oid))" };
        }
        public static string[] SQL_UpdateTo_4_1_6()
        {
            // The name columns are missing from the create script, so a new database needs this
            // step after SQL_Create_4_1_0 before the mapped ImieSkladajacej and ImieWydany columns
            // exist.
            return new[] {
                "ALTER TABLE depozyty ADD COLUMN IF NOT EXISTS imieSkladajacej VARCHAR(255)",
                "ALTER TABLE depozyty ADD COLUMN IF NOT EXISTS imieWydany VARCHAR(255)" };
        }
    }
}
