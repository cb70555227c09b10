/*
 * Holds one declaration row in the zestsd2 table, with the same file-id driven workflow state as
 * the other declaration entity. Zero in a Plik* field means the file does not exist yet, and Stan,
 * StanIco and the Can* gates read these fields with RefId in the order created, signed, sent, UPO
 * received. Status records come from eDStatus under the name "zestsd2" and are removed by Delete
 * together with the files. Save, Delete, GetById and GetByYear each open their own session from
 * NotarisFDB.SesionFactory.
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
    public class ZestSD2
    {
        /// <summary>
        /// Overwritten by every read of Statusy, so a list assigned through the setter does not
        /// survive the next get.
        /// </summary>
        private List<eDStatus> statusy = null;

        #region Fields.Virtual
        /// <summary>
        /// Auto-increment key ID_ZestSd2; it is zero before the first Save.
        /// </summary>
        public virtual Int64 IdZestSD2 { get; set; }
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
        /// Ids of stored files, or 0 when a file is missing; positive ids are deleted along with
        /// the entity.
        /// </summary>
        public virtual Int64 PlikPdf { get; set; }
        public virtual Int64 PlikXml { get; set; }
        public virtual Int64 PlikXmlSig { get; set; }
        public virtual Int64 PlikXmlSigEnv { get; set; }
        public virtual Int64 PlikUPO { get; set; }
        /// <summary>
        /// Each Statusy access below triggers its own query, so this condition can query the
        /// statuses up to three times.
        /// </summary>
        public virtual System.Drawing.Bitmap StanIco
        {
            get
            {
                if (PlikUPO > 0)
                {
                    return Properties.Resources.ed_status_upo_ok;
                }
                // Shows an error when the newest status (the last in the list) is not 200. An
                // empty list counts as in progress.
                if (RefId.Length > 0 && Statusy != null && Statusy.Count > 0 && Statusy[Statusy.Count - 1].StatusNr != 200)
                {
                    return Properties.Resources.ed_status_err;
                }
                return Properties.Resources.ed_status_inprogress;
            }
        }
        /// <summary>
        /// Reports the first unfinished step: PlikXml 3, PlikXmlSig 4 and an empty RefId return the
        /// not-sent message. Once RefId is set, the answer depends only on PlikUPO.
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
        /// Podatek minus Wplacono, e.g. 250 and 250 give 0.
        /// </summary>
        public virtual Decimal Pozostalo
        {
            get
            {
                return this.Podatek - this.Wplacono;
            }
        }
        /// <summary>
        /// DataOd formatted as year, dash, month.
        /// </summary>
        public virtual String Okres
        {
            get
            {
                return this.DataOd.ToString("yyyy-MM");
            }
        }
        /// <summary>
        /// Builds the payer name from Uslugodawca.Create on each read; returns empty text when
        /// IdUslugodawcy is not positive.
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
        /// Reads statuses by IdZestSD2 and the name "zestsd2" on every access.
        /// </summary>
        public virtual List<eDStatus> Statusy
        {
            get
            {
                statusy = eDStatus.GetByDeklaracja(this.IdZestSD2, "zestsd2");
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
        /// Non-null defaults let the RefId.Length checks run on a new object and fill the NOT NULL
        /// text columns.
        /// </summary>
        public ZestSD2()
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
        /// DDL for a new zestsd2 table, already including korekta.
        /// </summary>
        public static string Query_CreateTeable()
        {
            return "CREATE TABLE `zestsd2` (`ID_ZestSd2` bigint(20) NOT NULL AUTO_INCREMENT,`id_uslugodawcy` bigint(20) NOT NULL DEFAULT '0',`uwagi` varchar(250) NOT NULL DEFAULT '',`tworca` varchar(30) NOT NULL DEFAULT '',`typZakresu` tinyint(4) NOT NULL DEFAULT '0',`dataOd` datetime NOT NULL DEFAULT '2015-01-01 00:00:00',`dataDo` datetime NOT NULL DEFAULT '2015-01-01 00:00:00',`korekta` char(1) NOT NULL DEFAULT ' ',`kodus` varchar(6) NOT NULL DEFAULT '',`nazwaus` varchar(255) NOT NULL DEFAULT '',`podatek` decimal(10,0) NOT NULL DEFAULT '0',`wplacono` decimal(10,0) NOT NULL DEFAULT '0',`inneUstawieniaXML` text NOT NULL,`refid` varchar(255) NOT NULL DEFAULT '',`plikid_Pdf` bigint(20) NOT NULL DEFAULT '0',`plikid_Xml` bigint(20) NOT NULL DEFAULT '0',`plikid_XmlSig` bigint(20) NOT NULL DEFAULT '0',`plikid_XmlSigEnv` bigint(20) NOT NULL DEFAULT '0',`plikid_upo` bigint(20) NOT NULL DEFAULT '0',PRIMARY KEY (`ID_ZestSd2`)) ENGINE=MyISAM DEFAULT CHARSET=utf8; ";
        }
        /// <summary>
        /// Brings an older zestsd2 table up to the current layout by adding korekta after dataDo.
        /// </summary>
        public static string Query_Update_3_0_2()
        {
            return "ALTER IGNORE TABLE zestsd2 ADD COLUMN korekta char(1) NOT NULL DEFAULT ' ' AFTER dataDo";
        }

        /// <summary>
        /// SaveOrUpdate inserts or updates, then commits in this method's own session.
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
        /// Removes files with positive ids, then status records, then the row, committing in this
        /// session.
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
        /// Returns false when no row with a positive id is found, and true after Delete runs.
        /// </summary>
        public static bool Delete(Int64 id)
        {
            ZestSD2 sd = ZestSD2.GetById(id);
            if (sd != null && sd.IdZestSD2 > 0)
            {
                sd.Delete();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        public static ZestSD2 GetById(Int64 id)
        {
            ZestSD2 wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                wynik = sess.Get<ZestSD2>(id);
            }
            return wynik;
        }

        /// <summary>
        /// Compares only the year of DataOd with year.
        /// </summary>
        public static List<ZestSD2> GetByYear(int year)
        {
            List<ZestSD2> wynik = null;
            using (ISession sess = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction Tx = sess.BeginTransaction())
            {
                wynik = (List<ZestSD2>)sess.QueryOver<ZestSD2>()
                    .Where(x => x.DataOd.Year == year).List();
            }
            return wynik;
        }
        #endregion Persistance
        /// <summary>
        /// Blocks deletion once the declaration has a RefId.
        /// </summary>
        public virtual Boolean CanDelete() {
            if (this.RefId.Length > 0) return false;
            return true;
        }
        /// <summary>
        /// Saving XML needs the XML file; loading a signed file is allowed until a UPO file exists;
        /// sending also needs the signed file; status checks need a RefId and no UPO; both UPO
        /// exports need the UPO file.
        /// </summary>
        public virtual Boolean CanSaveXml() { return PlikXml > 0; }
        public virtual Boolean CanLoadXmlSig() { return PlikUPO <= 0; }
        public virtual Boolean CanSendXmlSig() { return PlikXmlSig > 0 && PlikUPO <= 0; }
        public virtual Boolean CanCheckStatus() { return RefId.Length > 0 && PlikUPO <= 0; }
        public virtual Boolean CanSaveUpo() { return PlikUPO > 0; }
        public virtual Boolean CanSaveUpoPdf() { return CanSaveUpo(); }
    }
}
