/*
 * Persists links that pair an action id with a client id, each link keyed by IdPowiazania. Save
 * and Delete each open their own session from NotarisFDB.SesionFactory and commit at once. The two
 * lookups can reuse a caller's session passed as sessionP: it is handed to SesionPreInit before
 * the query and to SesionPostInit after it.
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
    public class CzynnoscKlientA
    {

        public virtual long IdPowiazania { get; set; }
        public virtual long IdCzynnosci { get; set; }
        public virtual long IdKlienta { get; set; }

        /// <summary>
        /// All three ids start at 0, and Save does not check them before writing.
        /// </summary>
        public CzynnoscKlientA()
        {
            IdPowiazania = 0;
            IdCzynnosci = 0;
            IdKlienta = 0;
        }

        public virtual void Save()
        {
            using (var session = NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                session.SaveOrUpdate(this);
                transaction.Commit();
            }
        }

        public static CzynnoscKlientA GetById(long idPowiazania, ISession sessionP = null)
        {
            CzynnoscKlientA czynnoscKlientA = null;
            ISession session = null;

             NHEntitiBase.SesionPreInit(ref session, ref sessionP);

               using (var transaction = session.BeginTransaction())
         {
             czynnoscKlientA = session.Get<CzynnoscKlientA>(idPowiazania);
         }
            NHEntitiBase.SesionPostInit(ref session, ref sessionP);

            return czynnoscKlientA;
        }

        /// <summary>
        /// Returns every link whose IdCzynnosci equals idCzynnosci, of any client, read through the
        /// session that SesionPreInit sets up from sessionP.
        /// </summary>
        public static List<CzynnoscKlientA> GetByIdCzynnosci(long idCzynnosci, ISession sessionP = null)
        {
            List<CzynnoscKlientA> items = null;
            ISession session = null;

            NHEntitiBase.SesionPreInit(ref session, ref sessionP);

            using (var transaction = session.BeginTransaction())
            {
                items = session.QueryOver<CzynnoscKlientA>().Where(
                    a => a.IdCzynnosci == idCzynnosci).List() as List<CzynnoscKlientA>;
            }

            NHEntitiBase.SesionPostInit(ref session, ref sessionP);

            return items;
        }

        /// <summary>
        /// Deletes this link in a fresh session, so the object need not have been loaded through
        /// that session; the row is found by its key.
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
