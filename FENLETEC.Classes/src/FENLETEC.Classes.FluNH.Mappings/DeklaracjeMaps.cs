/*
 * Fluent NHibernate class maps that bind five entities to MySQL tables: a code list (kodus), two
 * tax-return tables with identical column layouts (zestpcc2, zestsd2), a kind dictionary (rodzaj)
 * and a municipality code list (edkodygmin). Each constructor only declares the table, key and
 * columns. NHibernate reads these maps when the session factory is built, so nothing here runs a
 * query. Keys are generated by the database except in rodzaj, whose key the caller assigns. Length
 * and CustomSqlType describe column types and do not convert values.
 */
using FENLETEC.Classes.FluNH.Entities;
using FluentNHibernate.Mapping;

namespace FENLETEC.Classes.FluNH.Mappings
{
    /// <summary>Tabela kodus (schemat z KodUS.Query_CreateTeable).</summary>
    public class KodUSMap : ClassMap<KodUS>
    {
        public KodUSMap()
        {
            Table("kodus");
            // Identity means MySQL generates the key on insert and NHibernate reads it back, so
            // IdKodUs stays unset until the object is saved.
            Id(x => x.IdKodUs).Column("kodus_id").GeneratedBy.Identity();
            // Six characters, the same length as the kodus columns of zestpcc2 and zestsd2 that
            // hold a copy of this code.
            Map(x => x.Kod).Column("kod").Length(6);
            Map(x => x.Nazwa).Column("nazwa").Length(255);
            // CustomSqlType("Date") declares a date-only column type, as do the two activity dates
            // below.
            Map(x => x.StanNa).Column("stan_na").CustomSqlType("Date");
            Map(x => x.AktywneOd).Column("aktywne_od").CustomSqlType("Date");
            Map(x => x.AktywneDo).Column("aktywne_do").CustomSqlType("Date");
        }
    }

    /// <summary>Tabela zestpcc2 (schemat z ZestPCC2.Query_CreateTeable).</summary>
    public class ZestPCC2Map : ClassMap<ZestPCC2>
    {
        public ZestPCC2Map()
        {
            Table("zestpcc2");
            Id(x => x.IdZestPCC2).Column("ID_ZestPcc2").GeneratedBy.Identity();
            Map(x => x.IdUslugodawcy).Column("id_uslugodawcy");
            Map(x => x.Uwagi).Column("uwagi").Length(250);
            Map(x => x.Tworca).Column("tworca").Length(30);
            Map(x => x.TypZakresu).Column("typZakresu");
            Map(x => x.DataOd).Column("dataOd");
            Map(x => x.DataDo).Column("dataDo");
            Map(x => x.Korekta).Column("korekta").Length(1);
            // The tax office is kept as a plain copy of its code and name, mapped with Map and not
            // as a reference, so a later change in kodus does not alter saved rows.
            Map(x => x.KodUS).Column("kodus").Length(6);
            Map(x => x.NazwaUS).Column("nazwaus").Length(255);
            Map(x => x.Podatek).Column("podatek");
            Map(x => x.Wplacono).Column("wplacono");
            // Mapped as a text column, so the XML settings are not bound by a varchar length.
            Map(x => x.InneUstawieniaXML).Column("inneUstawieniaXML").CustomSqlType("text");
            Map(x => x.RefId).Column("refid").Length(255);
            // The plikid_* columns are plain values; NHibernate neither loads nor checks the rows
            // they point to.
            Map(x => x.PlikPdf).Column("plikid_Pdf");
            Map(x => x.PlikXml).Column("plikid_Xml");
            Map(x => x.PlikXmlSig).Column("plikid_XmlSig");
            Map(x => x.PlikXmlSigEnv).Column("plikid_XmlSigEnv");
            Map(x => x.PlikUPO).Column("plikid_upo");
        }
    }

    /// <summary>Tabela zestsd2 (schemat z ZestSD2.Query_CreateTeable).</summary>
    public class ZestSD2Map : ClassMap<ZestSD2>
    {
        /// <summary>
        /// Same properties and columns as ZestPCC2Map; only the table and key column differ, so
        /// keep both maps in step when a shared column changes.
        /// </summary>
        public ZestSD2Map()
        {
            Table("zestsd2");
            Id(x => x.IdZestSD2).Column("ID_ZestSd2").GeneratedBy.Identity();
            Map(x => x.IdUslugodawcy).Column("id_uslugodawcy");
            Map(x => x.Uwagi).Column("uwagi").Length(250);
            Map(x => x.Tworca).Column("tworca").Length(30);
            Map(x => x.TypZakresu).Column("typZakresu");
            Map(x => x.DataOd).Column("dataOd");
            Map(x => x.DataDo).Column("dataDo");
            Map(x => x.Korekta).Column("korekta").Length(1);
            Map(x => x.KodUS).Column("kodus").Length(6);
            Map(x => x.NazwaUS).Column("nazwaus").Length(255);
            Map(x => x.Podatek).Column("podatek");
            Map(x => x.Wplacono).Column("wplacono");
            Map(x => x.InneUstawieniaXML).Column("inneUstawieniaXML").CustomSqlType("text");
            Map(x => x.RefId).Column("refid").Length(255);
            Map(x => x.PlikPdf).Column("plikid_Pdf");
            Map(x => x.PlikXml).Column("plikid_Xml");
            Map(x => x.PlikXmlSig).Column("plikid_XmlSig");
            Map(x => x.PlikXmlSigEnv).Column("plikid_XmlSigEnv");
            Map(x => x.PlikUPO).Column("plikid_upo");
        }
    }

    /// <summary>Tabela rodzaj (schemat z CreateRodzajTable).</summary>
    public class RodzajMap : ClassMap<Rodzaj>
    {
        public RodzajMap()
        {
            Table("rodzaj");
            // Assigned key: NHibernate does not generate id_rodzaju, so IdRodzaju must be set
            // before saving, and a duplicate value is rejected by the database key.
            Id(x => x.IdRodzaju).Column("id_rodzaju").GeneratedBy.Assigned();
            Map(x => x.Numer).Column("numer");
            Map(x => x.Nazwa).Column("nazwa").Length(200);
            Map(x => x.Status).Column("status");
            Map(x => x.SD).Column("sd");
            Map(x => x.PCC).Column("pcc");
            Map(x => x.UG).Column("ug");
            Map(x => x.GIIF).Column("giif");
            Map(x => x.AktywnaOd).Column("aktywna_od").CustomSqlType("Date");
            Map(x => x.AktywnaDo).Column("aktywna_do").CustomSqlType("Date");
            Map(x => x.NowyNumerId).Column("nowy_numer_id");
        }
    }

    /// <summary>Tabela edkodygmin: kody gmin do deklaracji (z tabeli terc).</summary>
    public class eDKodyGminMap : ClassMap<eDKodyGmin>
    {
        public eDKodyGminMap()
        {
            Table("edkodygmin");
            // Key generated by the database, as in kodus; the municipality code is limited to 7
            // characters.
            Id(x => x.IdeDGminy).Column("id_edgminy").GeneratedBy.Identity();
            Map(x => x.Kod).Column("kod").Length(7);
            Map(x => x.Woj).Column("woj").Length(50);
            Map(x => x.Pow).Column("pow").Length(50);
            Map(x => x.Gmi).Column("gmi").Length(100);
            Map(x => x.Idx).Column("idx").Length(255);
        }
    }
}
