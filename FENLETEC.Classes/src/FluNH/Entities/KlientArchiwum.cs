/*
 * Keeps archived copies of clients, extending Klient with three participation flags and two lists
 * of linked archived clients, and supplies the MySQL statements for the klient_archiwum table.
 * Save writes the client under an id from OstatnieId when it has none, then brings the pow_ka_ka
 * links in line with Pelnomocnicy and PrzedstawicieleUstawowi. GetById loads a client and fills
 * those lists by loading each linked child recursively. Both go through KArchiwumKArchiwum, whose
 * methods open their own sessions.
 */
using FENLETEC.Classes.FluNH.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using FENLETEC.Classes.DataBase;
using FluentNHibernate.Mapping;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using FluDB;
using FluentNHibernate.Cfg;
using FENLETEC.Classes.BasicData.Bazowe;

using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Classes.DataBase
{
    public partial class KlientArchiwum : Klient
    {
        public virtual bool StronaCzynnosci { get; set; }
        public virtual bool Wnioskodawca { get; set; }
        public virtual bool UczestnikPostepowania { get; set; }

        /// <summary>
        /// Each list holds archived clients linked to this one by a pow_ka_ka row of the matching
        /// kind; Save matches list entries to links by IdKlienta only.
        /// </summary>
        public virtual List<KlientArchiwum> Pelnomocnicy { get; set; }
        public virtual List<KlientArchiwum> PrzedstawicieleUstawowi { get ;set;}

        /// <summary>
        /// Both lists start empty, so the Exists calls and loops in Save and the Add calls in
        /// GetById work on a fresh object.
        /// </summary>
        public KlientArchiwum() : base()
        {
            StronaCzynnosci = false;
            Wnioskodawca = false;
            UczestnikPostepowania = false;

            Pelnomocnicy = new List<KlientArchiwum>();
            PrzedstawicieleUstawowi = new List<KlientArchiwum>();
        }

        #region database connection

        /// <summary>
        /// The new modifier hides Klient's method of the same name, so the statement returned
        /// depends on the type the call is made through. The table has no AUTO_INCREMENT, only a
        /// unique index on id_klienta, which is why Save supplies ids itself.
        /// </summary>
        public static new string[] Query_CreateTeable()
        {
            return new string[] 
            {
              "CREATE TABLE `klient_archiwum` ("
            +"`id_klienta` BIGINT(20) NOT NULL DEFAULT '0',"
            +"`typ` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`imie` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`imie1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`imie2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`nazwisko` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`nazwisko1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`nazwisko2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`nazwa` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`ulica` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`numer_domu` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`numer_lokalu` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`kod_pocztowy` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`miejscowosc` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`kraj` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`obywatelstwo` CHAR(2) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`mail` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`rodzaj` INT(4) NULL DEFAULT '0',"
            +"`tel` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`fax` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`nip` VARCHAR(15) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`pesel` VARCHAR(11) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`regon` VARCHAR(15) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`rodzaj_dokumentu_tozsamosci` CHAR(2) NULL DEFAULT 'DO' COLLATE 'utf8_polish_ci',"
            +"`numer_dokumentu_tozsamosci` VARCHAR(25) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`numer_konta` VARCHAR(56) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`numer_rejestru_sadowego` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`numer_swift` VARCHAR(15) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`opis` TEXT NULL COLLATE 'utf8_polish_ci',"
            +"`dodatkowe_informacje` TEXT NULL COLLATE 'utf8_polish_ci',"
            +"`komentarz` TEXT NULL COLLATE 'utf8_polish_ci',"
            +"`walidacja` CHAR(1) NOT NULL DEFAULT '!' COLLATE 'utf8_polish_ci',"
            +"`rodzaj_osoby` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',"
            +"`siedziba_firmy` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`krs` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`poczta` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`kraj_nazwa` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',"
            +"`strona_czynnosci` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',"
            +"`wnioskodawca` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',"
            +"`uczestnik_postepowania` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',"
            +"UNIQUE INDEX `id_klienta` (`id_klienta`)"
            +")"
            +"COLLATE='utf8_polish_ci'"
            +"ENGINE=MyISAM"
            };
        }
        /// <summary>
        /// In the 3.1.0 upgrade, the first four statements add the flag columns and the last adds
        /// name, company and address columns in one ALTER. Several of these place a column AFTER
        /// one that an earlier statement adds (siedziba_firmy after rodzaj_osoby), so the array
        /// order matters.
        /// </summary>
        public static string[] Query_UpdateTo_3_1_0()
        { 
            return new string[] 
            {  
                "ALTER TABLE `klient_archiwum` ADD COLUMN `rodzaj_osoby` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0' AFTER `walidacja`"
                , "ALTER TABLE `klient_archiwum` ADD COLUMN `strona_czynnosci` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0' AFTER `rodzaj_osoby`"
                , "ALTER TABLE `klient_archiwum` ADD COLUMN `wnioskodawca` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0' AFTER `strona_czynnosci`"
                , "ALTER TABLE `klient_archiwum` ADD COLUMN `uczestnik_postepowania` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0' AFTER `wnioskodawca`"
                , "ALTER TABLE `klient_archiwum` ADD COLUMN `imie1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `imie`,ADD COLUMN `imie2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `imie1`,ADD COLUMN `nazwisko1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `nazwisko`,ADD COLUMN `nazwisko2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `nazwisko1`,ADD COLUMN `siedziba_firmy` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `rodzaj_osoby`,ADD COLUMN `krs` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `siedziba_firmy`,ADD COLUMN `poczta` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `krs`,ADD COLUMN `kraj_nazwa` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `poczta`"
            
            };
        }
        #endregion


        /// <summary>
        /// Also declared with new: a call through a Klient reference runs Klient's Save instead,
        /// and the links are then left untouched.
        /// </summary>
        public new virtual void Save()
        {
            OstatnieId ost = null;

            using (var session = NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                // An id below 1 marks a client not yet stored; the next archive id is read from
                // OstatnieId, assigned to IdKlienta and passed to Save explicitly.
                if (IdKlienta < 1)
                {
                    ost = new OstatnieId();
                    IdKlienta = ost.IdKlientaArchiwum;
                    session.Save("id_klienta", this, ost.IdKlientaArchiwum);

                    ost.UpdateIdKlientaArchiwum();
                }
                else
                {
                    session.SaveOrUpdate(this);
                }

                // Existing links are read in a separate session. A link is kept only if its kind
                // is Pelnomocnik or PrzedstawicielUstawowy and the matching list holds a client
                // with the link's child id; links of any other kind are always deleted.
                List<KArchiwumKArchiwum> powiazania = KArchiwumKArchiwum.GetById(IdKlienta);
                for (int i = 0; i < powiazania.Count; i++)
                {
                    KArchiwumKArchiwum powiazanie = powiazania[i];
                    bool usun = true;
                    if (powiazanie.Rodzaj == RodzajPowiazaniaEnum.Pelnomocnik)
                    {
                        if (Pelnomocnicy.Exists(x => x.IdKlienta == powiazanie.IdKlientaChild))
                        {
                            usun = false;
                        }
                    }

                    if (usun && powiazanie.Rodzaj == RodzajPowiazaniaEnum.PrzedstawicielUstawowy)
                    {
                        if (PrzedstawicieleUstawowi.Exists(x => x.IdKlienta == powiazanie.IdKlientaChild))
                        {
                            usun = false;
                        }
                    }

                    // Removing at i and stepping i back keeps the loop from skipping the next
                    // link: with links A, B, C, deleting A at i = 0 leaves B at index 0, and i
                    // goes to -1 and then back to 0.
                    if (usun)
                    {
                        powiazanie.Delete();
                        powiazania.RemoveAt(i);
                        i--;
                    }
                } 
                // A link is built from this client to each agent; the child's IdKlienta is used as
                // it stands, since this method does not save the children.
                foreach (KlientArchiwum item in Pelnomocnicy)
                {
                    KArchiwumKArchiwum powiazanie = new KArchiwumKArchiwum()
                    {
                        IdKlientaChild = item.IdKlienta,
                        Rodzaj = RodzajPowiazaniaEnum.Pelnomocnik,
                        IdKlientaParent = IdKlienta,
                        
                    };

                    if (!powiazania.Contains(powiazanie))
                    {
                        powiazanie.Save();
                    }
                }

                foreach (KlientArchiwum item in PrzedstawicieleUstawowi)
                {
                    KArchiwumKArchiwum powiazanie = new KArchiwumKArchiwum()
                    {
                        IdKlientaChild = item.IdKlienta,
                        Rodzaj = RodzajPowiazaniaEnum.PrzedstawicielUstawowy,
                        IdKlientaParent = IdKlienta,
                    };

                    if (!powiazania.Contains(powiazanie))
                    {
                        powiazanie.Save();
                    }
                }

                transaction.Commit();
            }

            // The counter is saved only after the commit, and only when a new id was taken at the
            // start.
            if (ost != null)
            {
                ost.Save();
            }
        }

        /// <summary>
        /// Returns null when no client has that id. For each link of the client, the child is
        /// loaded by a recursive call on the same session and added to Pelnomocnicy or
        /// PrzedstawicieleUstawowi by kind. Links of other kinds, links with a child id of 0 or
        /// less, and children that are not found are passed over. Each child therefore arrives with
        /// its own lists filled.
        /// </summary>
        public static new KlientArchiwum GetById(long idKlienta, ISession sessionP = null)
        {
            KlientArchiwum klient = null;

            ISession session = null;

            NHEntitiBase.SesionPreInit(ref session, ref sessionP);

              using (var transaction = session.BeginTransaction())
         {
             klient = session.Get<KlientArchiwum>(idKlienta);
             
             if (klient != null)
             {
                 if (klient.IdKlienta > 0)
                 {
                     // The links come from KArchiwumKArchiwum.GetById, which opens its own session
                     // rather than using session.
                     List<KArchiwumKArchiwum> powiazania = KArchiwumKArchiwum.GetById(idKlienta);

                     foreach (KArchiwumKArchiwum item in powiazania)
                     {
                         if (item.IdKlientaChild > 0)
                         {
                             KlientArchiwum child = GetById(item.IdKlientaChild, session);
                             if (child != null)
                             {
                                 switch (item.Rodzaj)
                                 {
                                     case RodzajPowiazaniaEnum.Pelnomocnik:
                                         klient.Pelnomocnicy.Add(child);
                                         break;
                                     case RodzajPowiazaniaEnum.PrzedstawicielUstawowy:
                                         klient.PrzedstawicieleUstawowi.Add(child);
                                         break;
                                     default:
                                         break;
                                 }
                             }
                         }
                     }
                     
                 }
             }
         }
            NHEntitiBase.SesionPostInit(ref session, ref sessionP);

            return klient;
        }
    }
}
