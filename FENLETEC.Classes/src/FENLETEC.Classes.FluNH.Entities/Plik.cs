/*
 * Two NHibernate entities with their Fluent mappings: Plik holds a file's name, extension and
 * bytes in the plik table, and eDStatus records gateway responses for a declaration. Each Save,
 * Delete and lookup opens its own session, and each write uses its own transaction that commits
 * before the session closes, so returned objects are detached. Ids are generated by the database
 * on insert and read back after the save.
 */
using System;
using System.IO;
using System.Text;
using FluentNHibernate.Mapping;
using NHibernate;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>Plik przechowywany w bazie (tabela plik): nazwa, rozszerzenie i zawartość.</summary>
    public class Plik
    {
        /// <summary>
        /// Members are virtual so that NHibernate can create proxies of the class.
        /// </summary>
        public virtual long IdPliku { get; set; }
        public virtual string Nazwa { get; set; } = "";
        public virtual string Rozszerzenie { get; set; } = "";
        public virtual byte[] Dane { get; set; } = new byte[0];
        public virtual DateTime Data { get; set; } = DateTime.Now;

        /// <summary>Rozmiar zawartości w bajtach.</summary>
        public virtual long Size()
        {
            // LongLength keeps sizes beyond the int range; null content counts as 0.
            return Dane == null ? 0 : Dane.LongLength;
        }

        /// <summary>Wczytuje zawartość i nazwę z pliku na dysku.</summary>
        public virtual void LoadFile(string fileName)
        {
            // The path is split as in "akt.pdf": Nazwa becomes "akt.pdf", extension included, and
            // Rozszerzenie becomes ".pdf", dot included.
            LoadFile(File.ReadAllBytes(fileName), Path.GetFileName(fileName), Path.GetExtension(fileName));
        }

        public virtual void LoadFile(byte[] dane, string nazwa, string rozszerzenie)
        {
            // Null arguments become empty values, and Data is reset to the current time on every
            // load.
            Dane = dane ?? new byte[0];
            Nazwa = nazwa ?? "";
            Rozszerzenie = rozszerzenie ?? "";
            Data = DateTime.Now;
        }

        /// <summary>Zawartość z tekstu (zapisywana w UTF-8).</summary>
        public virtual void LoadFile(string tekst, string nazwa, string rozszerzenie)
        {
            // Null text is stored as zero bytes.
            LoadFile(Encoding.UTF8.GetBytes(tekst ?? ""), nazwa, rozszerzenie);
        }

        /// <summary>Zawartość pliku.</summary>
        public virtual byte[] GetBytes()
        {
            return Dane ?? new byte[0];
        }

        /// <summary>Zawartość jako tekst UTF-8.</summary>
        public virtual string GetFileString()
        {
            return Dane == null ? "" : Encoding.UTF8.GetString(Dane);
        }

        /// <summary>Zapisuje plik (nowy = true zawsze jako nowy rekord).</summary>
        public virtual long Save(bool nowy = false)
        {
            // A zero id makes SaveOrUpdate treat the object as new. The database then assigns a
            // fresh identity, and the earlier record stays as it was.
            if (nowy) IdPliku = 0;
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction tx = s.BeginTransaction())
            {
                s.SaveOrUpdate(this);
                tx.Commit();
            }
            // The save fills in IdPliku, so an insert returns the new id.
            return IdPliku;
        }

        public static Plik GetById(long idPliku)
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                // Returns null when no row has this id; the session closes before the caller uses
                // the object.
                return s.Get<Plik>(idPliku);
            }
        }

        public static bool Delete(long idPliku)
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction tx = s.BeginTransaction())
            {
                Plik p = s.Get<Plik>(idPliku);
                // When there is no row, nothing is deleted, nothing is committed and false is
                // returned.
                if (p == null) return false;
                s.Delete(p);
                tx.Commit();
                return true;
            }
        }
    }

    /// <summary>
    /// Status wysłanej e-deklaracji (tabela edstatus): kod i opis odpowiedzi bramki dla rekordu
    /// deklaracji z tabeli Tabela.
    /// </summary>
    public class eDStatus
    {
        public virtual long IdStatusu { get; set; }
        public virtual long IdDeklaracji { get; set; }
        public virtual string Tabela { get; set; } = "";
        public virtual int StatusNr { get; set; }
        public virtual string Opis { get; set; } = "";
        public virtual DateTime Data { get; set; } = DateTime.Now;

        /// <summary>Tekst statusu: data, kod i opis.</summary>
        public virtual string NazwaID
        {
            // Status 200 with Opis "X" recorded at 14:05 gives the date as year-month-day followed
            // by "14:05 200 X".
            get { return Data.ToString("yyyy-MM-dd HH:mm") + " " + StatusNr + " " + Opis; }
        }

        public virtual void Save()
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction tx = s.BeginTransaction())
            {
                s.SaveOrUpdate(this);
                tx.Commit();
            }
        }

        public virtual void Delete()
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction tx = s.BeginTransaction())
            {
                // Works on a detached object; NHibernate deletes it by its id in the new session.
                s.Delete(this);
                tx.Commit();
            }
        }

        /// <summary>Statusy jednej deklaracji od najstarszego.</summary>
        public static System.Collections.Generic.List<eDStatus> GetByDeklaracja(long idDeklaracji, string tabela)
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                // Records with the same Data are ordered by IdStatusu, so they keep the order of
                // their identity values.
                return (System.Collections.Generic.List<eDStatus>)s.QueryOver<eDStatus>()
                    .Where(x => x.IdDeklaracji == idDeklaracji && x.Tabela == tabela)
                    .OrderBy(x => x.Data).Asc.ThenBy(x => x.IdStatusu).Asc.List();
            }
        }
    }
}

namespace FENLETEC.Classes.FluNH.Mappings
{
    using FENLETEC.Classes.FluNH.Entities;

    public class PlikMap : ClassMap<Plik>
    {
        public PlikMap()
        {
            Table("plik");
            // Identity: the database generates id_pliku on insert.
            Id(x => x.IdPliku).Column("id_pliku").GeneratedBy.Identity();
            Map(x => x.Nazwa).Column("nazwa").Length(255);
            Map(x => x.Rozszerzenie).Column("rozszerzenie").Length(20);
            // longblob with the maximum length lets large files be stored whole.
            Map(x => x.Dane).Column("dane").CustomSqlType("longblob").Length(int.MaxValue);
            Map(x => x.Data).Column("data");
        }
    }

    public class eDStatusMap : ClassMap<eDStatus>
    {
        public eDStatusMap()
        {
            Table("edstatus");
            Id(x => x.IdStatusu).Column("id_edstatus").GeneratedBy.Identity();
            Map(x => x.IdDeklaracji).Column("id_deklaracji");
            Map(x => x.Tabela).Column("tabela").Length(50);
            Map(x => x.StatusNr).Column("status_nr");
            Map(x => x.Opis).Column("opis").Length(1024);
            Map(x => x.Data).Column("data");
        }
    }
}
