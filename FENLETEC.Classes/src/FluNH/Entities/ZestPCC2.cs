/*
 * Represents one declaration row in the zestpcc2 table and derives its processing state from
 * stored file ids, the reference id and status records. The Plik* fields hold ids of stored files,
 * with zero meaning none. Stan, StanIco and the Can* methods read them in workflow order: XML
 * created, signed, sent (RefId set), UPO file received. Statusy loads status rows from eDStatus
 * for this id under the "zestpcc2" name, and Delete uses it to remove them together with the
 * files. Each persistence method opens its own NHibernate session from NotarisFDB.SesionFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FluentNHibernate.Mapping;
using NHibernate;
using FluDB =FENLETEC.Classes.FluNH;
using TwentyFiveMigrations = FENLETEC.DB.Migrations;
using storage = FENLETEC.DB;

namespace FENLETEC.Classes.FluNH.Entities
{
    public class ZestPCC2
    {
        /// <summary>
        /// Backing field for Statusy. The getter overwrites it with a fresh query result on every
        /// read, so a value set through the setter or the constructor is not what the getter
        /// returns.
        /// </summary>
        private List<eDStatus> statusy = null;

        #region Fields.Virtual
        /// <summary>
        /// Auto-increment key ID_ZestPcc2; it stays zero until the first Save, and Delete(id)
        /// treats a zero id as not found.
        /// </summary>
        public virtual Int64 IdZestPCC2 { get; set; }
        public virtual Int64 IdUslugodawcy { get; set; }
        public virtual String Uwagi { get; set; }
        public virtual String Tworca { get; set; }
        public virtual Int32 TypZakresu { get; set; }
        public virtual DateTime DataOd { get; set; }
        public virtual DateTime DataDo { get; set; }
        public virtual String Korekta { get; set; }
        public virtual String KodUS { get; set; }
        public virtual String NazwaUS { get; set; }
        public virtual Decimal Podatek { get; set; }
        public virtual Decimal Wplacono { get; set; }
        public virtual String InneUstawieniaXML { get; set; }
        public virtual String RefId { get; set; }
        /// <summary>
        /// File ids default to 0, meaning no file; Delete removes each file whose id is positive.
        /// </summary>
        public virtual Int64 PlikPdf { get; set; }
        public virtual Int64 PlikXml { get; set; }
        public virtual Int64 PlikXmlSig { get; set; }
        public virtual Int64 PlikXmlSigEnv { get; set; }
        public virtual Int64 PlikUPO { get; set; }
        /// <summary>
        /// A stored UPO file wins over everything else. Otherwise the error icon needs a RefId and
        /// a newest status other than 200; every other case shows in progress. Each Statusy access
        /// in the condition runs the status query again.
        /// </summary>
        public virtual System.Drawing.Bitmap StanIco
        {
            get
            {
                if (PlikUPO > 0)
                {
                    return Properties.Resources.ed_status_upo_ok;
                }
                // Shows an error when the last status is not 200. An empty status list is shown
                // as in progress.
                if (RefId.Length > 0 && Statusy != null && Statusy.Count > 0 && Statusy[Statusy.Count - 1].StatusNr != 200)
                {
                    return Properties.Resources.ed_status_err;
                }
                return Properties.Resources.ed_status_inprogress;
            }
        }
        /// <summary>
        /// Checks run in workflow order, so the first missing step is reported: for example,
        /// PlikXml 5 and PlikXmlSig 0 return the unsigned message even if RefId is set. RefId must
        /// not be null, which the constructor ensures.
        /// </summary>
        public virtual String Stan
        {
            get
            {
                if (PlikXml < 1) return "Nie utworzono deklaracji";
                if (PlikXmlSig < 1) return "Nie podpisano deklaracji";
                if (RefId.Length < 1) return "Nie wysłano deklaracji";
                if (PlikUPO < 1) return "Deklaracja wysłana";
                if (PlikUPO > 0) return "Pobrane UPO.";
                return "Pusty";
            }
        }
        /// <summary>
        /// Tax minus amount paid, e.g. 100 and 40 give 60; the result is negative when more was
        /// paid than owed.
        /// </summary>
        public virtual Decimal Pozostalo
        {
            get
            {
                return this.Podatek - this.Wplacono;
            }
        }
        /// <summary>
        /// Four-digit year, a dash and two-digit month of DataOd; DataDo plays no part.
        /// </summary>
        public virtual String Okres
        {
            get
            {
                return this.DataOd.ToString("yyyy-MM");
            }
        }
        /// <summary>
        /// Loads the provider through Uslugodawca.Create on every read and joins first and last
        /// name with a space; an IdUslugodawcy of 0 or less gives an empty string.
        /// </summary>
        public virtual String Platnik
        {
            get
            {
                if (this.IdUslugodawcy > 0)
                {
                    Classes.DataBase.Uslugodawca uslugodawca = Classes.DataBase.Uslugodawca.Create(this.IdUslugodawcy);
                    return uslugodawca.Imie + " " + uslugodawca.Nazwisko;
                }
                return "";
            }
        }
        /// <summary>
        /// The getter queries eDStatus by this id and the table name "zestpcc2" on each read; for
        /// an unsaved entity it queries with id 0.
        /// </summary>
        public virtual List<eDStatus> Statusy
        {
            get
            {
                statusy = eDStatus.GetByDeklaracja(this.IdZestPCC2, "zestpcc2");
                return statusy;
            }
            set
            {
                statusy = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Empty strings keep the Length checks in Stan, StanIco and the Can* methods from
        /// throwing, and give the NOT NULL text columns values.
        /// </summary>
        public ZestPCC2()
        {
            this.Uwagi = "";
            this.Tworca = "";
            this.KodUS = "";
            this.NazwaUS = "";
            this.InneUstawieniaXML = "";
            this.RefId = "";
            this.Korekta = "";
            statusy = new List<eDStatus>();
        }
        #endregion

        #region Persistance
        /// <summary>
        /// DDL for a new table; it already includes korekta, so Query_Update_3_0_2 is only needed
        /// for tables created without that column.
        /// </summary>
        public static string Query_CreateTeable()
        {
            return "CREATE TABLE `zestpcc2` (`ID_ZestPcc2` bigint(20) NOT NULL AUTO_INCREMENT,`id_uslugodawcy` bigint(20) NOT NULL DEFAULT '0',`uwagi` varchar(250) NOT NULL DEFAULT '',`tworca` varchar(30) NOT NULL DEFAULT '',`typZakresu` tinyint(4) NOT NULL DEFAULT '0',`dataOd` datetime NOT NULL DEFAULT '2015-01-01 00:00:00',`dataDo` datetime NOT NULL DEFAULT '2015-01-01 00:00:00',`korekta` char(1) NOT NULL DEFAULT ' ',`kodus` varchar(6) NOT NULL DEFAULT '',`nazwaus` varchar(255) NOT NULL DEFAULT '',`podatek` decimal(10,0) NOT NULL DEFAULT '0',`wplacono` decimal(10,0) NOT NULL DEFAULT '0',`inneUstawieniaXML` text NOT NULL,`refid` varchar(255) NOT NULL DEFAULT '',`plikid_Pdf` bigint(20) NOT NULL DEFAULT '0',`plikid_Xml` bigint(20) NOT NULL DEFAULT '0',`plikid_XmlSig` bigint(20) NOT NULL DEFAULT '0',`plikid_XmlSigEnv` bigint(20) NOT NULL DEFAULT '0',`plikid_upo` bigint(20) NOT NULL DEFAULT '0',PRIMARY KEY (`ID_ZestPcc2`)) ENGINE=MyISAM DEFAULT CHARSET=utf8; ";
        }
        /// <summary>
        /// MySQL statement adding korekta after dataDo to a table that lacks it, defaulting to a
        /// single space.
        /// </summary>
        public static string Query_Update_3_0_2()
        {
            return "ALTER IGNORE TABLE zestpcc2 ADD COLUMN korekta char(1) NOT NULL DEFAULT ' ' AFTER dataDo";
        }

        /// <summary>
        /// SaveOrUpdate inserts a new row or updates the existing one, committed in this method's
        /// own session.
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
        /// First deletes each referenced file with a positive id, then every status record, then
        /// deletes the row itself and commits in this session. Statusy is read again here, so
        /// statuses are looked up by the current id.
        /// </summary>
        public virtual void Delete()
        {
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                if (this.PlikPdf > 0) Plik.Delete(this.PlikPdf);
                if (this.PlikXml > 0) Plik.Delete(this.PlikXml);
                if (this.PlikXmlSig > 0) Plik.Delete(this.PlikXmlSig);
                if (this.PlikXmlSigEnv > 0) Plik.Delete(this.PlikXmlSigEnv);
                if (this.PlikUPO > 0) Plik.Delete(this.PlikUPO);
                if (Statusy != null && Statusy.Count > 0)
                {
                    foreach (var question in Statusy)
                    {
                        question.Delete();
                    }
                }

                sess.Delete(this);
                Tx.Commit();
            }
        }

        /// <summary>
        /// Returns true after deleting a found row with a positive id, and false when nothing
        /// matches.
        /// </summary>
        public static bool Delete(Int64 id)
        {
            ZestPCC2 pcc = ZestPCC2.GetById(id);
            if (pcc != null && pcc.IdZestPCC2 > 0)
            {
                pcc.Delete();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no row has the id.
        /// </summary>
        public static ZestPCC2 GetById(Int64 id)
        {
            ZestPCC2 wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                wynik = sess.Get<ZestPCC2>(id);
            }
            return wynik;
        }

        /// <summary>
        /// Filters only on the year of DataOd, so a period starting in one year and ending in the
        /// next belongs to the starting year.
        /// </summary>
        public static List<ZestPCC2> GetByYear(int year)
        {
            List<ZestPCC2> wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                wynik = (List<ZestPCC2>)sess.QueryOver<ZestPCC2>()
                    .Where(x => x.DataOd.Year == year).List();
            }
            return wynik;
        }
        /// <summary>
        /// Takes the single row with the highest auto-increment id, which is the most recently
        /// inserted row, or null when the table is empty.
        /// </summary>
        public static ZestPCC2 GetLastRecord()
        {
            List<ZestPCC2> wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                wynik = (List<ZestPCC2>)sess.QueryOver<ZestPCC2>()
                    .OrderBy(x => x.IdZestPCC2).Desc
                    .Take(1).List();
                
            }
            if (wynik.Count > 0)
                return wynik[0];
            return null;
        }

        #endregion Persistance
        /// <summary>
        /// Deletion is refused once a RefId exists, that is, after sending.
        /// </summary>
        public virtual Boolean CanDelete() {
            if (this.RefId.Length > 0) return false;
            return true;
        }
        /// <summary>
        /// The gates follow the stored ids. Saving XML needs an XML file; loading a signed file is
        /// allowed until a UPO file exists; sending also needs the signed file; status checks need
        /// a RefId and no UPO; UPO exports need the UPO file.
        /// </summary>
        public virtual Boolean CanSaveXml() { return PlikXml > 0; }
        public virtual Boolean CanLoadXmlSig() { return PlikUPO <= 0; }
        public virtual Boolean CanSendXmlSig() { return PlikXmlSig > 0 && PlikUPO <= 0; }
        public virtual Boolean CanCheckStatus() { return RefId.Length > 0 && PlikUPO <= 0; }
        public virtual Boolean CanSaveUpo() { return PlikUPO > 0; }
        public virtual Boolean CanSaveUpoPdf() { return CanSaveUpo(); }
    }
}
