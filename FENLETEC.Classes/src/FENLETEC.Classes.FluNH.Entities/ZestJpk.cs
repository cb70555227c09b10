/*
 * Keeps records of generated JPK statements: ZestJpk for CSV statements and ZestJpkVatXml for
 * JPK_VAT XML files. Each record points by id to its content in the plik table. Both types hand
 * storage to Zapis, which opens a session per call and commits every write in its own transaction.
 * Each type gives its table creation statement through Schema, and deleting a record first deletes
 * the linked file, then the record.
 */
using System;
using System.Collections.Generic;
using FENLETEC.DB.Migrations;
using FluentNHibernate.Mapping;
using NHibernate;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>Zapis utworzonego zestawienia JPK w postaci CSV (tabela zestjpk, plik w tabeli plik).</summary>
    public class ZestJpk
    {
        public virtual long IdZestJpk { get; set; }
        public virtual long IdUslugodawcy { get; set; }
        public virtual int TypZakresu { get; set; }
        public virtual DateTime DataOd { get; set; }
        public virtual DateTime DataDo { get; set; }
        /// <summary>
        /// A single space, which matches the one-character korekta column.
        /// </summary>
        public virtual string Korekta { get; set; } = " ";
        public virtual string KodUS { get; set; } = "";
        public virtual string NazwaUS { get; set; } = "";
        public virtual decimal PodatekNalezny { get; set; }
        /// <summary>
        /// Id of the CSV content in the plik table; zero or less means there is no file.
        /// </summary>
        public virtual long PlikCsv { get; set; }

        /// <summary>
        /// Returns the one statement that Schema.CreateTableIfNotExists builds for this table, as a
        /// one-element array.
        /// </summary>
        public static string[] Query_CreateTeable()
        {
            return new[] { Schema.CreateTableIfNotExists("zestjpk") };
        }

        public virtual void Save()
        {
            Zapis.Save(this);
        }

        /// <summary>Usuwa zapis razem z plikiem.</summary>
        public virtual void Delete()
        {
            // Plik.Delete returns false for a file that is already gone. That result is ignored,
            // so the record is removed either way.
            if (PlikCsv > 0) Plik.Delete(PlikCsv);
            Zapis.Delete(this);
        }

        public virtual bool CanDelete()
        {
            // Only saved records, which have a database id, can be deleted.
            return IdZestJpk > 0;
        }

        /// <summary>Zestawienia, których okres zaczyna się w podanym roku.</summary>
        public static List<ZestJpk> GetByYear(int year)
        {
            return Zapis.GetByYear<ZestJpk>(year);
        }
    }

    /// <summary>Zapis utworzonego pliku JPK_VAT w postaci XML (tabela zestjpkvatxml).</summary>
    public class ZestJpkVatXml
    {
        public virtual long IdZestJpkVatXml { get; set; }
        public virtual long IdUslugodawcy { get; set; }
        public virtual int TypZakresu { get; set; }
        public virtual DateTime DataOd { get; set; }
        public virtual DateTime DataDo { get; set; }
        public virtual string Korekta { get; set; } = " ";
        public virtual decimal Netto { get; set; }
        public virtual decimal Podatek { get; set; }
        /// <summary>
        /// Id of the XML content in the plik table; zero or less means there is no file.
        /// </summary>
        public virtual long IdPlik { get; set; }

        public static string[] Query_CreateTeable()
        {
            return new[] { Schema.CreateTableIfNotExists("zestjpkvatxml") };
        }

        public virtual void Save()
        {
            Zapis.Save(this);
        }

        public virtual void Delete()
        {
            // Same order as ZestJpk.Delete: the file first, then the record.
            if (IdPlik > 0) Plik.Delete(IdPlik);
            Zapis.Delete(this);
        }

        public virtual bool CanDelete()
        {
            return IdZestJpkVatXml > 0;
        }

        public static List<ZestJpkVatXml> GetByYear(int year)
        {
            return Zapis.GetByYear<ZestJpkVatXml>(year);
        }
    }

    /// <summary>Tabela zapisów plików JPK_FA (zestjpkfa).</summary>
    public static class ZestJpkFa
    {
        public static string[] Query_CreateTeable()
        {
            return new[] { Schema.CreateTableIfNotExists("zestjpkfa") };
        }
    }

    /// <summary>Zapis, usuwanie i lista roczna zestawień JPK.</summary>
    internal static class Zapis
    {
        /// <summary>
        /// Works for any mapped object; SaveOrUpdate inserts when the id is unsaved and updates
        /// otherwise.
        /// </summary>
        public static void Save(object o)
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction tx = s.BeginTransaction())
            {
                s.SaveOrUpdate(o);
                tx.Commit();
            }
        }

        public static void Delete(object o)
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction tx = s.BeginTransaction())
            {
                s.Delete(o);
                tx.Commit();
            }
        }

        /// <summary>
        /// The criteria use the property name "DataOd", so T must map a property with exactly that
        /// name. For year Y the range runs from the first of January of Y up to, but not including,
        /// the first of January of Y+1, so a period starting in December of Y and ending in Y+1
        /// belongs to Y. Year 9999 throws, because Y+1 is outside the DateTime range.
        /// </summary>
        public static List<T> GetByYear<T>(int year) where T : class
        {
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                return (List<T>)s.CreateCriteria<T>()
                    .Add(NHibernate.Criterion.Restrictions.Ge("DataOd", new DateTime(year, 1, 1)))
                    .Add(NHibernate.Criterion.Restrictions.Lt("DataOd", new DateTime(year + 1, 1, 1)))
                    .AddOrder(NHibernate.Criterion.Order.Asc("DataOd")).List<T>();
            }
        }
    }
}

namespace FENLETEC.Classes.FluNH.Mappings
{
    using FENLETEC.Classes.FluNH.Entities;

    public class ZestJpkMap : ClassMap<ZestJpk>
    {
        public ZestJpkMap()
        {
            Table("zestjpk");
            // Identity: the database sets ID_ZestJpk on insert.
            Id(x => x.IdZestJpk).Column("ID_ZestJpk").GeneratedBy.Identity();
            Map(x => x.IdUslugodawcy).Column("id_uslugodawcy");
            Map(x => x.TypZakresu).Column("typZakresu");
            Map(x => x.DataOd).Column("dataOd");
            Map(x => x.DataDo).Column("dataDo");
            Map(x => x.Korekta).Column("korekta").Length(1);
            Map(x => x.KodUS).Column("kodus").Length(6);
            Map(x => x.NazwaUS).Column("nazwaus").Length(255);
            Map(x => x.PodatekNalezny).Column("podatekNalezny");
            // A plain id column rather than a mapped relation, which is why ZestJpk.Delete removes
            // the file itself.
            Map(x => x.PlikCsv).Column("plikid_Csv");
        }
    }

    public class ZestJpkVatXmlMap : ClassMap<ZestJpkVatXml>
    {
        public ZestJpkVatXmlMap()
        {
            Table("zestjpkvatxml");
            Id(x => x.IdZestJpkVatXml).Column("ID_ZestJpkVatXml").GeneratedBy.Identity();
            Map(x => x.IdUslugodawcy).Column("id_uslugodawcy");
            Map(x => x.TypZakresu).Column("typZakresu");
            Map(x => x.DataOd).Column("dataOd");
            Map(x => x.DataDo).Column("dataDo");
            Map(x => x.Korekta).Column("korekta").Length(1);
            Map(x => x.Netto).Column("netto");
            Map(x => x.Podatek).Column("podatek");
            // A plain id column as well; ZestJpkVatXml.Delete removes the linked file itself.
            Map(x => x.IdPlik).Column("plikid_Xml");
        }
    }
}
