/*
 * Stores one directed link between two archived clients: a parent id, a child id and a
 * RodzajPowiazaniaEnum kind. Every method opens its own session from NotarisFDB.SesionFactory, so
 * none of them joins a transaction a caller already has open. KlientArchiwum.Save uses these
 * methods to bring a client's links in line with its lists, and KlientArchiwum.GetById uses them
 * to find the linked clients.
 */
using FENLETEC.Classes.FluNH.Base;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using FENLETEC.Classes.DataBase;
using System.Data;
using FluentNHibernate.Mapping;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using FluDB;
using FluentNHibernate.Cfg;
using FENLETEC.Classes.BasicData.Bazowe;

namespace FENLETEC.Classes.FluNH.Entities
{
    public class KArchiwumKArchiwum
    {

        public virtual long IdKlientaParent { get; set; }
        public virtual long IdKlientaChild { get; set; }
        public virtual RodzajPowiazaniaEnum Rodzaj { get; set; }

        /// <summary>
        /// A new link defaults to the Pelnomocnik kind, with both ids 0.
        /// </summary>
        public KArchiwumKArchiwum()
        {
            IdKlientaParent = 0;
            IdKlientaChild = 0;
            Rodzaj = RodzajPowiazaniaEnum.Pelnomocnik;
        }

        #region store

        #endregion

        #region database connection

        /// <summary>
        /// Returns the MySQL statement for pow_ka_ka. It declares no primary key, only a non-unique
        /// index on id_k_archiwum, so the table itself accepts duplicate links.
        /// </summary>
        public static string[] Query_CreateTeable()
        {
            return new string[] 
            {
              "CREATE TABLE `pow_ka_ka` ("
            +"`id_k_archiwum` BIGINT(20) NOT NULL,"
            +"`id_ka_powiazanego` BIGINT(20) NOT NULL,"
            +"`rodzaj_powiazania` TINYINT(0) UNSIGNED NOT NULL DEFAULT '0',"
            +"INDEX `id_k_archiwum` (`id_k_archiwum`)"
            +")"
            +"COMMENT='Powiązanie do klienta archiwum innego klienta archiwum typu'"
            +"COLLATE='utf8_polish_ci'"
            +"ENGINE=MyISAM"
            };
        }
        #endregion

        public virtual void Save()
        {
            using (var session = NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                session.SaveOrUpdate(this);
                transaction.Commit();
            }
        }
        /// <summary>
        /// Returns every link whose parent is idKlientaAParent, of any kind.
        /// </summary>
        public static List<KArchiwumKArchiwum> GetById(long idKlientaAParent)
        {
            List<KArchiwumKArchiwum> items = null;

            using (var session = NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                items = session.QueryOver<KArchiwumKArchiwum>().Where(
                    a => a.IdKlientaParent == idKlientaAParent).List() as List<KArchiwumKArchiwum>;
            }
            return items;
        }

        /// <summary>
        /// Same lookup limited to one kind; for example, rodzaj PrzedstawicielUstawowy returns only
        /// that parent's links of that kind.
        /// </summary>
        public static List<KArchiwumKArchiwum> GetById(long idKlientaAParent, RodzajPowiazaniaEnum rodzaj)
        {
            List<KArchiwumKArchiwum> items = null;

            using (var session = NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                items = session.QueryOver<KArchiwumKArchiwum>().Where(
                    a => a.IdKlientaParent == idKlientaAParent).And(a => a.Rodzaj == rodzaj).List() as List<KArchiwumKArchiwum>;
            }

            return items;
        }
        
        /// <summary>
        /// Deletes this link in a new session and commits at once; KlientArchiwum.Save calls it
        /// once for each link it drops.
        /// </summary>
        public virtual void Delete()
        {

            using (var session = NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                session.Delete(this);
                transaction.Commit();
            }
        }
        
    }
}
