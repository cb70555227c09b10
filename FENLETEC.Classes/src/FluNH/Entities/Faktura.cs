/*
 * Stores invoices with their payer, optional second client and service provider, and supplies the
 * MySQL statements that create and upgrade the faktura table. Save first saves the linked
 * KlientArchiwum objects, each in its own session, copies their ids into IdKlienta and IdPlatnika,
 * and then writes the invoice. GetById reverses this: it loads the invoice and then loads those
 * objects from the stored ids through the same session. The other lookups and Delete each open a
 * session of their own.
 */
using FENLETEC.Classes.FluNH.Base;
using System;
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
    public class Faktura : IBindable
    {
        public virtual long IdFaktury { get; set; }
        public virtual string NumerFaktury { get; set; }
        public virtual long IdUslugodawcy { get; set; }
        public virtual long IdKlienta { get; set; }
        public virtual long IdPlatnika { get; set; }
        public virtual DateTime DataCzynnosci { get; set; }
        public virtual DateTime DataFaktury { get; set; }
        public virtual DateTime DataPlatnosci { get; set; }
        public virtual FormaZaplatyEnum FormaZaplaty { get; set; }
        public virtual double OplataSadowa { get; set; }
        public virtual double OplataSkarbowa { get; set; }
        public virtual double OplataSD { get; set; }
        public virtual double OplataPCC { get; set; }
        public virtual double OplataZaKW { get; set; }
        public virtual double OplataZaWpisRS { get; set; }
        public virtual long IdNotariusza { get; set; }
        public virtual long IdKorygujacej { get; set; }
        public virtual long IdKorygowanej { get; set; }
        public virtual double Gotowka { get; set; }
        public virtual NipPeselEnum NipPesel { get; set; }
        public virtual string Uwagi { get; set; }

        /// <summary>
        /// Save and GetById tie Platnik to IdKlienta and Odbiorca to IdPlatnika, and Notariusz to
        /// IdUslugodawcy.
        /// </summary>
        public virtual KlientArchiwum Platnik { get; set; }
        public virtual KlientArchiwum Odbiorca { get; set; }
        public virtual Uslugodawca Notariusz { get; set; }

        /// <summary>
        /// Defaults: zero ids, an empty number and remarks, the current time in all three dates,
        /// and FormaZaplatyEnum.Gotowka as the payment form.
        /// </summary>
        public Faktura()
            :this(0, "", 0, 0, 0, DateTime.Now, DateTime.Now, DateTime.Now, FormaZaplatyEnum.Gotowka, "")
        {
            
        }

        public Faktura(long id, string numer, long idUslugodawcy, long idKlienta, long idPlatnika, DateTime dataCzynnosci, DateTime dataFaktury, DateTime dataPlatnosci, FormaZaplatyEnum formaZaplaty, string uwagi)
        {
            this.IdFaktury = id;
            this.NumerFaktury = numer;
            this.IdUslugodawcy = idUslugodawcy;
            this.IdKlienta = idKlienta;
            this.IdPlatnika = idPlatnika;
            this.DataCzynnosci = dataCzynnosci;
            this.DataFaktury = dataFaktury;
            this.DataPlatnosci = dataPlatnosci;
            this.FormaZaplaty = formaZaplaty;
            this.Uwagi = uwagi;
            // Platnik and Notariusz start as new objects because Save dereferences both without a
            // null check; Odbiorca starts null, which Save reads as having no second client.
            Platnik = new KlientArchiwum();
            Odbiorca = null;
            Notariusz = new Uslugodawca();
        }

        #region store
        
        #endregion
    
        #region database connection

        /// <summary>
        /// Returns one MySQL CREATE TABLE statement for a MyISAM table in utf8_polish_ci;
        /// id_faktury is the auto-increment primary key and no other index is declared.
        /// </summary>
        public static string[] Query_CreateTeable()
        {
            return new string[] 
            {
             "CREATE TABLE `faktura` ("
            +"`id_faktury` BIGINT(20) NOT NULL AUTO_INCREMENT, "
            +"`numer_faktury` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', "
            +"`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0', "
            +"`id_klienta` BIGINT(20) NOT NULL DEFAULT '0', "
            +"`id_platnika` BIGINT(20) NOT NULL DEFAULT '0', "
            +"`data_czynnosci` DATE NULL DEFAULT NULL, "
            +"`data_faktury` DATE NULL DEFAULT NULL, "
            +"`data_platnosci` DATE NULL DEFAULT NULL, "
            +"`forma_zaplaty` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', "
            +"`oplata_sadowa` DOUBLE NULL DEFAULT NULL, "
            +"`oplata_skarbowa` DOUBLE NULL DEFAULT NULL, "
            +"`oplata_sd` DOUBLE NULL DEFAULT NULL, "
            +"`oplata_pcc` DOUBLE NULL DEFAULT NULL, "
            +"`oplata_za_ksiege` DOUBLE NULL DEFAULT NULL, "
            +"`oplata_za_wpis_rs` DOUBLE NULL DEFAULT NULL, "
            +"`id_notariusza` VARCHAR(5) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', "
            +"`id_korygujacej` BIGINT(20) NOT NULL DEFAULT '0', "
            +"`id_korygowanej` BIGINT(20) NOT NULL DEFAULT '0', "
            +"`gotowka` DOUBLE NULL DEFAULT NULL, "
            +"`nip_pesel` CHAR(1) NOT NULL DEFAULT 'N' COLLATE 'utf8_polish_ci', "
            +"`uwagi` VARCHAR(1024) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci', "
            +"PRIMARY KEY (`id_faktury`)"
            +") COLLATE='utf8_polish_ci' ENGINE=MyISAM;"
            
            };
        }
        /// <summary>
        /// Statements for the 3.2.0 upgrade, in array order: add id_platnika after id_klienta, drop
        /// two indexes, then index id_korygowanej, id_korygujacej and data_faktury.
        /// </summary>
        public static string[] Query_UpdateTo_3_2_0()
        {
            return new string[] 
            {
                "ALTER IGNORE TABLE `faktura` ADD COLUMN `id_platnika` BIGINT(20) NOT NULL DEFAULT '0' AFTER `id_klienta`"
                ,"ALTER IGNORE TABLE `faktura` DROP INDEX `id_faktury_2`"
                ,"ALTER IGNORE TABLE `faktura` DROP INDEX `id_faktury`"
                ,"ALTER IGNORE TABLE `faktura` ADD INDEX `id_korygowanej` (`id_korygowanej`)"
                ,"ALTER IGNORE TABLE `faktura` ADD INDEX `id_korygujacej` (`id_korygujacej`)"
                ,"ALTER IGNORE TABLE `faktura` ADD INDEX `data_faktury` (`data_faktury`)"
            };
        }
        /// <summary>
        /// Adds uwagi after nip_pesel, the same column the create statement already holds; rows
        /// already in the table get an empty string.
        /// </summary>
        public static string[] Query_UpdateTo_3_5_0()
        {
            return new string[] 
            {
                "ALTER IGNORE TABLE `faktura` ADD COLUMN `uwagi` VARCHAR(1024) NOT NULL DEFAULT '' AFTER `nip_pesel`"
            };
        }
        #endregion

        public virtual void Save()
        {

            using (var session = NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                // Platnik.Save runs in its own session and commits before this transaction does,
                // so a failure later here leaves the client saved; reading IdKlienta afterwards
                // picks up an id that save assigned to a new client.
                Platnik.Save();
                IdKlienta = Platnik.IdKlienta;

                // With a second client, it is saved and its id goes to IdPlatnika. Without one,
                // the archived client that IdPlatnika still points to is deleted and the id
                // cleared. Example: IdPlatnika 12 and Odbiorca null loads client 12 through this
                // session, deletes it if found with IdKlienta above 0, and sets IdPlatnika to 0.
                if (Odbiorca != null)
                {
                    Odbiorca.Save();
                    IdPlatnika = Odbiorca.IdKlienta;
                }
                else
                {
                    if (IdPlatnika > 0)
                    {
                        KlientArchiwum platnikArchiwum = KlientArchiwum.GetById(IdPlatnika, session);
                        if (platnikArchiwum != null && platnikArchiwum.IdKlienta > 0)
                        {
                            platnikArchiwum.Delete();
                        }
                    }

                    IdPlatnika = 0;
                }

                // The provider is not saved here; its current IdUslugodawcy is used as it stands.
                IdUslugodawcy = Notariusz.IdUslugodawcy;

                session.SaveOrUpdate(this);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Returns null when no invoice has that id. Otherwise Platnik, Odbiorca and Notariusz are
        /// replaced by objects loaded through the same session; a link whose id is 0 or less keeps
        /// whatever the loaded invoice holds.
        /// </summary>
        public static Faktura GetById(long idFaktury, ISession sessionP = null)
        {
            Faktura faktura = null;

            ISession session = null;
            NHEntitiBase.SesionPreInit(ref session, ref sessionP);

              using (var transaction = session.BeginTransaction())
         {
             faktura = session.Get<Faktura>(idFaktury);

             if (faktura != null)
             {
                 if (faktura.IdKlienta > 0)
                 {
                     faktura.Platnik = KlientArchiwum.GetById(faktura.IdKlienta, session);
                 }

                 if (faktura.IdPlatnika > 0)
                 {
                     faktura.Odbiorca = KlientArchiwum.GetById(faktura.IdPlatnika, session);

                 }

                 if (faktura.IdUslugodawcy > 0)
                 {
                     faktura.Notariusz = Uslugodawca.GetById(faktura.IdUslugodawcy, session);
                 }
             }
         }
            NHEntitiBase.SesionPostInit(ref session, ref sessionP);

            return faktura;
        }

        /// <summary>
        /// Matches the stored number against numer with surrounding whitespace removed, while
        /// stored numbers are compared as they are. Returns null when nothing matches and expects
        /// at most one match. Linked objects are not loaded here, unlike in GetById.
        /// </summary>
        public static Faktura GetByNumer(string numer)
        {
            Faktura faktura = null;
            using (var session = NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                faktura = session.QueryOver<Faktura>().Where(
                        a => a.NumerFaktury == numer.Trim()).SingleOrDefault<Faktura>();
            }
            return faktura;
        }

        public virtual void Delete()
        {

            using (var session = NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                session.Delete(this);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Returns the invoices whose DataFaktury lies between from and to, both ends included; as
        /// in GetByNumer, the linked objects stay unloaded.
        /// </summary>
        public static List<Faktura> GetFromDateRange(DateTime from, DateTime to)
        {
            List<Faktura> lista = null;
            using (var session = NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                lista = session.QueryOver<Faktura>().Where(
                        a => a.DataFaktury >= from).And(a => a.DataFaktury <= to).List<Faktura>() as List<Faktura>;
            }

            return lista;
        }

        /// <summary>
        /// Together with DisplayMemberString, names the properties that a bound list uses as its
        /// value and as its displayed text: IdFaktury and NumerFaktury.
        /// </summary>
        public virtual string ValueMemberString()
        {
            return  "IdFaktury";
        }

        public virtual string DisplayMemberString()
        {
             return  "NumerFaktury";
        }
    }
}
