/*
 * Oplata is a partial entity holding the amounts, taxes, rates, statement markers and
 * land-register number recorded for one Czynnosc, linked through IdCzynnosci. Two municipality
 * references, EdGminaSD and EdGminaPCC, are stored as plain ids: Save copies the ids out of the
 * objects, and GetById loads the objects back from those ids. New rows take their id from
 * OstatnieId in the same way as Czynnosc. GetByIdCzynnosci accepts an optional caller session, and
 * Czynnosc.GetById passes its own.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

using FENLETEC.Classes.DataBase;
using NHibernate;


using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Classes.DataBase
{
    public partial class Oplata
    {

        public virtual long IdOplaty { get; set; }
        public virtual long IdCzynnosci { get; set; }
        public virtual double WartoscPrzedmiotu { get; set; }
        public virtual int GrupaPodatkowa { get; set; }
        public virtual double PodatekOdSpadkowIDarowizn { get; set; }
        public virtual double StawkaPodatku { get; set; }
        public virtual double PodatekOdCzynnosciCywilnoprawnych { get; set; }
        public virtual double OplataSkarbowa { get; set; }
        public virtual double OplataSadowa { get; set; }
        public virtual double OplataZaDrukKsiegiWieczystej { get; set; }
        public virtual double OplataZaWpisRejestruSpadkowego { get; set; }
        public virtual double WynagrodzenieNotariusza { get; set; }
        public virtual int IdStawki { get; set; }
        public virtual double ProcentPodatku { get; set; }
        public virtual double PodatekVAT { get; set; }
        public virtual double WplatyNaRachunkiDysponentow { get; set; }
        public virtual string DoZestawieniaSD { get; set; }
        public virtual string DoZestawieniaPCC { get; set; }
        public virtual string PccOdSKapitlowej { get; set; }
        public virtual string DoZestawieniaUG { get; set; }
        public virtual string DoZestawieniaOS { get; set; }
        public virtual string DoZestawieniaODKW { get; set; }
        public virtual long PowiazanieKlientSD { get; set; }
        public virtual long PowiazanieKlientPCC { get; set; }
        public virtual long PowiazanieKlientUG { get; set; }
        public virtual long PowiazanieKlientOS { get; set; }
        public virtual long PowiazanieKlientODKW { get; set; }
        public virtual long EdGminaSD_Id { get; set; }
        public virtual long EdGminaPCC_Id { get; set;  }
        public virtual long PlatnikOS { get; set; }
        public virtual eDKodyGmin EdGminaSD { get; set; }
        public virtual eDKodyGmin EdGminaPCC { get; set; }

        public virtual TypNumeruKWEnum RodzajNumeruKW { get; set; }
        public virtual string NumerKW { get; set; }
        /// <summary>
        /// Both municipality fields start as empty eDKodyGmin objects, so unless a caller replaces
        /// them with null, Save reads objects rather than null. The land-register number type
        /// defaults to NumerZKW.
        /// </summary>
        public Oplata()
        {
            EdGminaSD = new eDKodyGmin();
            EdGminaPCC = new eDKodyGmin();
            RodzajNumeruKW = TypNumeruKWEnum.NumerZKW;
        }
        /// <summary>
        /// Returns SQL that adds NumerKWRodzaj and NumerKW after id_edgminy_pcc and a nullable
        /// oplata_za_wpis_rs column after oplata_za_druk_ksiegi_wieczystej.
        /// </summary>
        public static string[] Query_UpdateTo_3_1_0()
        {
            return new string[] {
                "ALTER TABLE `oplata` ADD COLUMN `NumerKWRodzaj` INT(11) NOT NULL DEFAULT '0' AFTER `id_edgminy_pcc`, ADD COLUMN `NumerKW` VARCHAR(13) NOT NULL DEFAULT '' AFTER `NumerKWRodzaj`;",
    "ALTER TABLE `oplata` ADD COLUMN `oplata_za_wpis_rs` DOUBLE NULL DEFAULT NULL AFTER `oplata_za_druk_ksiegi_wieczystej`;",
        };
        }
        /// <summary>
        /// Returns SQL that adds the GiifRyzyko, GiifTytul and GiifDyspozycja columns after
        /// NumerKW.
        /// </summary>
        public static string[] Query_UpdateTo_3_5_7()
        { return new string[] {
            "ALTER TABLE `oplata` ADD COLUMN `GiifRyzyko` INT(11) NOT NULL DEFAULT '0' AFTER `NumerKW`, ADD COLUMN `GiifTytul` VARCHAR(3) NOT NULL DEFAULT '' AFTER `GiifRyzyko`, ADD COLUMN `GiifDyspozycja` VARCHAR(3) NOT NULL DEFAULT '' AFTER `GiifTytul`;"};
             }
        /// <summary>
        /// Czynnosc.Save calls this for each fee after it sets IdCzynnosci; the method commits in
        /// its own session.
        /// </summary>
        public virtual void Save()
        {
            OstatnieId misc = null;
            using (ISession sesja = FluDB.NotarisFDB.SesionFactory.OpenSession())
            { using (ITransaction tx = sesja.BeginTransaction())
                { 
                var idR=this.IdOplaty;
                    if (this.IdOplaty < 1)
                    {
                        // The municipality ids are copied from the referenced objects on insert;
                        // on update only a referenced municipality with an id replaces the stored id.
                        if (EdGminaSD != null)
                        { this.EdGminaSD_Id = this.EdGminaSD.IdeDGminy; }
                        if (EdGminaPCC != null)
                        { this.EdGminaPCC_Id = this.EdGminaPCC.IdeDGminy; }
                        // The new id comes from OstatnieId; UpdateIdOplaty runs after the insert,
                        // and misc.Save runs only once the session has closed.
                        misc = new OstatnieId();
                        this.IdOplaty = misc.IdOplaty;
                      
                        sesja.Save("id_oplaty", this, misc.IdOplaty);
                        misc.UpdateIdOplaty();
                    }
                    else
                    {
                        // The constructor creates a municipality with id 0, so such an object
                        // leaves the stored EdGminaSD_Id unchanged on update.
                        if (EdGminaSD != null && this.EdGminaSD.IdeDGminy > 0)
                        { this.EdGminaSD_Id = this.EdGminaSD.IdeDGminy; }
                        if (EdGminaPCC != null && this.EdGminaPCC.IdeDGminy > 0)
                        { this.EdGminaPCC_Id = this.EdGminaPCC.IdeDGminy; }
                        sesja.SaveOrUpdate(this);
                    }
                tx.Commit();
                }
            }
            if (misc != null)
            {
                misc.Save();
            }
        }

        /// <summary>
        /// Returns null when no row matches. A municipality object is looked up only when its
        /// stored id is above 0.
        /// </summary>
        public static Oplata GetById(long idOplaty)
        {
            Oplata oplata = null;
            using (ISession sesja = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction tx = sesja.BeginTransaction())
                {
                    oplata = sesja.Get<Oplata>(idOplaty);
                    if (oplata != null && oplata.EdGminaPCC_Id > 0)
                        oplata.EdGminaPCC = sesja.Get<eDKodyGmin>(oplata.EdGminaPCC_Id);
                    if (oplata != null && oplata.EdGminaSD_Id > 0)
                        oplata.EdGminaSD = sesja.Get<eDKodyGmin>(oplata.EdGminaSD_Id);
                }
            }
            return oplata;
        }
        /// <summary>
        /// Both the local session and the caller's session reach the two helpers around the query
        /// by reference. The result holds every fee whose IdCzynnosci matches, and it is empty when
        /// none does.
        /// </summary>
        public static List<Oplata> GetByIdCzynnosci(long idCzynnosci,ISession sessionP=null)
        {
            List<Oplata> results=null;
            ISession sesja=null;
            FluNH.Base.NHEntitiBase.SesionPreInit(ref sesja,ref sessionP);
            using (ITransaction tx = sesja.BeginTransaction()) 
                {
                    results = (List<Oplata>)sesja.QueryOver<Oplata>()
                        .Where(o => o.IdCzynnosci == idCzynnosci)
                        .List();
                }
            FluNH.Base.NHEntitiBase.SesionPostInit(ref sesja,ref sessionP);
            return results;
        }
        /// <summary>
        /// Deletes this row in a session of its own, separate from any session the parent Czynnosc
        /// uses.
        /// </summary>
        public virtual void Delete()
        {
            ISession sesja;
            using (sesja = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction tx = sesja.BeginTransaction())
                {
                    sesja.Delete(this);
                    tx.Commit();
                }
            }
        }
    }
}
