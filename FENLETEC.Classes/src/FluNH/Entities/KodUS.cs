/*
 * Stores tax office codes with validity periods in the kodus table through NHibernate and keeps
 * them current from an XML schema. Every query method opens its own session and transaction from
 * NotarisFDB.SesionFactory, so the objects it returns are no longer attached to a session
 * afterwards. Update reads the schema's enumeration elements and checks each code with GetByKod
 * for a fixed reference date. It inserts codes that are not yet present; when a code's name has
 * changed, it closes the old row the day before that date and saves a new one. GetActive selects
 * rows whose AktywneOd to AktywneDo range contains a given date, optionally narrowed by search
 * words.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FluentNHibernate.Mapping;
using NHibernate;
using FluDB =FENLETEC.Classes.FluNH;
using TwentyFiveMigrations = FENLETEC.DB.Migrations;
using System.IO;
using System.Xml.Linq;
using System.Xml.Schema;
using storage = FENLETEC.DB;
using FENLETEC.Classes.Properties;
using NHibernate.Criterion;

namespace FENLETEC.Classes.FluNH.Entities
{
    //
    //DROP TABLE IF EXISTS `kodus`;
    //CREATE TABLE `kodus` (
    //  `kodus_id` bigint(20) NOT NULL AUTO_INCREMENT,
    //  `kod` char(6) NOT NULL DEFAULT '',
    //  `nazwa` varchar(255) NOT NULL DEFAULT '',
    //  `stan_na` date NOT NULL DEFAULT '9999-12-31',
    //  `aktywne_od` date NOT NULL DEFAULT '9999-12-31',
    //  `aktywne_do` date NOT NULL DEFAULT '9999-12-31',
    //  PRIMARY KEY (`kodus_id`),
    //  KEY `kod` (`kod`),
    //  KEY `nazwa` (`nazwa`)
    //) ENGINE=MyISAM DEFAULT CHARSET=utf8;
    //
    public class KodUS
    {

        #region Fields.Virtual

        /// <summary>
        /// Filled by NHibernate from the auto-increment kodus_id; the protected setter keeps
        /// callers from assigning it. Members are virtual so NHibernate can build proxies.
        /// </summary>
        public virtual Int64 IdKodUs { get; protected set; }
        public virtual String Kod { get; set; }
        public virtual String Nazwa { get; set; }
        public virtual DateTime StanNa { get; set; }
        public virtual DateTime AktywneOd { get; set; }
        public virtual DateTime AktywneDo { get; set; }
        /// <summary>
        /// Joins code and name with one space, e.g. Kod "A" and Nazwa "B" give "A B"; a null part
        /// becomes empty text in the concatenation.
        /// </summary>
        public virtual String NazwaId { get { return this.Kod + " " + this.Nazwa; } }
        #endregion

        #region Constructors
        public KodUS()
        {

        }
        #endregion

        /// <summary>
        /// Returns MySQL DDL creating the kodus table with indexes on kod and nazwa; the kod column
        /// is char(6), so longer codes do not fit.
        /// </summary>
        public static string Query_CreateTeable()
        {
            return "CREATE TABLE `kodus` (`kodus_id` bigint(20) NOT NULL AUTO_INCREMENT,`kod` char(6) NOT NULL DEFAULT '',`nazwa` varchar(255) NOT NULL DEFAULT '',`stan_na` date NOT NULL DEFAULT '9999-12-31',`aktywne_od` date NOT NULL DEFAULT '9999-12-31',`aktywne_do` date NOT NULL DEFAULT '9999-12-31',PRIMARY KEY (`kodus_id`),KEY `kod` (`kod`),KEY `nazwa` (`nazwa`)) ENGINE=MyISAM DEFAULT CHARSET=utf8;";
        }

        #region CRUD
        /// <summary>
        /// SaveOrUpdate inserts the row when NHibernate sees the object as new and updates it
        /// otherwise; the change is committed in this method's own session.
        /// </summary>
        public virtual void Save()
        {
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                sess.SaveOrUpdate(this);
                Tx.Commit();
            }
        }

        /// <summary>
        /// Returns null when no row has that id.
        /// </summary>
        public static KodUS GetById(Int64 idKodUS)
        {
            KodUS wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                wynik = sess.Get<KodUS>(idKodUS);
            }
            return wynik;
        }

        /// <summary>
        /// Loads every row, with no filter and no ordering.
        /// </summary>
        public static List<KodUS> GetAll()
        {
            List<KodUS> wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                wynik = (List<KodUS>)sess.CreateCriteria(typeof(KodUS)).List<KodUS>();
            }
            return wynik;
        }

        /// <summary>
        /// Both bounds are inclusive: a row whose AktywneOd and AktywneDo both equal the given date
        /// is returned.
        /// </summary>
        public static List<KodUS> GetActive(DateTime aktywnoscNa)
        {
            List<KodUS> wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                wynik = (List<KodUS>)sess.QueryOver<KodUS>()
                    .Where(x => x.AktywneOd <= aktywnoscNa)
                        .And(x => x.AktywneDo >= aktywnoscNa).List();
            }
            return wynik;
        }
        /// <summary>
        /// Each word must appear in Kod or Nazwa (OR across the two columns, AND across words), and
        /// the row must be active on the date. For example "12,Bank" requires a row containing "12"
        /// and containing "Bank" in either column. A null names throws at Trim.
        /// </summary>
        public static List<KodUS> GetActive(DateTime aktywnoscNa, string names)
        {
            // Consecutive separators such as ", " give empty words, whose pattern "%%" matches
            // every row, so they do not narrow the result.
            string[] elems = names.Trim().Split(new char[] { ',', ' ', ';' });
            IList<KodUS> wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                ICriteria crit = sess.CreateCriteria(typeof(KodUS));
                Disjunction dis;
                Conjunction con = Restrictions.Conjunction();
                foreach (string search in elems)
                {
                    dis = Restrictions.Disjunction();
                    // Wraps the word in % for a contains match; a % or _ typed inside the word
                    // keeps its LIKE meaning.
                    string wzorzec = String.Format("%{0}%", search);

                    dis.Add(Restrictions.Like("Kod", wzorzec))
                        .Add(Restrictions.Like("Nazwa", wzorzec));
                    con.Add(dis);
                }
                crit.Add(con);
                crit.Add(Restrictions.Ge("AktywneDo", aktywnoscNa));
                crit.Add(Restrictions.Le("AktywneOd", aktywnoscNa));
                wynik = crit.List<KodUS>();
            }
            return (List<KodUS>)wynik;
        }


        #endregion CRUD

        /// <summary>
        /// Writes a schema validation message to the console, prefixed by its severity; other
        /// severities get no prefix.
        /// </summary>
        private static void ValidationCallback(object sender, ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Warning)
            {
                System.Console.Write("WARNING: ");
            }
            else if (args.Severity == XmlSeverityType.Error)
            {
                System.Console.Write("ERROR: ");
            }
            System.Console.WriteLine(args.Message);
        }

        /// <summary>
        /// Empty or whitespace text does nothing. Otherwise each enumeration element in the XML
        /// Schema namespace becomes one candidate row: its value attribute is the code and its full
        /// text content is the name. It always returns true; parse errors and a missing value
        /// attribute surface as exceptions.
        /// </summary>
        public static bool Update(string text)
        {
            if (String.IsNullOrWhiteSpace(text) != true)
            {
                XDocument xmlDoc = XDocument.Load(new StringReader(text));
                XNamespace ns = "http://www.w3.org/2001/XMLSchema";
                foreach (XElement elem in xmlDoc.Descendants(ns + "enumeration"))
                {
                    KodUS kodUS = new KodUS();
                    kodUS.Nazwa = elem.Value;
                    kodUS.Kod = elem.Attribute("value").Value;

                    // Every imported row gets the same fixed reference date as StanNa and
                    // AktywneOd, and stays open until the maximum date from Vars.
                    kodUS.StanNa = new DateTime(2015, 1, 1);
                    kodUS.AktywneOd = new DateTime(2015, 1, 1);
                    kodUS.AktywneDo = FENLETEC.DB.Vars.GetMaxDateTime();

                    // Looks up rows with this code that are active on the reference date; if there
                    // are none, the code is new and is inserted as built.
                    List<KodUS> kodusLst = GetByKod(kodUS.Kod, kodUS.StanNa);
                    if (kodusLst == null || kodusLst.Count < 1)
                    {
                        kodUS.Save();
                        continue;
                    }

                    // For each active row whose name differs, the old row ends the day before the
                    // reference date and the new row starts on it. With reference day D, the old
                    // row closes on D-1, so the two periods do not overlap. Rows with a matching
                    // name leave the database unchanged.
                    foreach (var kod in kodusLst)
                    {
                        if (kod.Nazwa != kodUS.Nazwa)
                        {
                            kod.AktywneDo = kodUS.StanNa.AddDays(-1);
                            kod.Save();
                            kodUS.AktywneOd = kodUS.StanNa;
                            kodUS.Save();
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Passes Update the schema text compiled into the project resources; no network call
        /// happens here. It always returns true.
        /// </summary>
        public static bool UpdateFromServer()
        {
            Update(FENLETEC.Classes.Properties.Resources.mf20110621eDDefinicjeTypyKodyUrzedowSkarbowych_v3_0E);
            return true;
        }

        /// <summary>
        /// Returns every row with the code, newest StanNa first, regardless of its active period.
        /// </summary>
        public static List<KodUS> GetByKod(string kod)
        {
            List<KodUS> wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                wynik = (List<KodUS>)sess.QueryOver<KodUS>()
                    .Where(x => x.Kod == kod)
                    .OrderBy(x => x.StanNa).Desc.List();
            }
            return wynik;
        }
        /// <summary>
        /// Limits the same code filter to rows whose inclusive active range contains naDzien,
        /// newest StanNa first. Update relies on this to choose between insert and replacement.
        /// </summary>
        public static List<KodUS> GetByKod(string kod, DateTime naDzien)
        {
            List<KodUS> wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                wynik = (List<KodUS>)sess.QueryOver<KodUS>()
                    .Where(x => x.Kod == kod)
                    .And(x => x.AktywneDo >= naDzien)
                    .And(x => x.AktywneOd <= naDzien)
                    .OrderBy(x => x.StanNa).Desc.List();
            }
            return wynik;
        }
    }
}
