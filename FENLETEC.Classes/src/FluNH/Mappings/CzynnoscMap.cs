/*
 * Maps the Czynnosc entity onto the czynnosc table through Fluent NHibernate, with one call per
 * property and an explicitly named column. Length, CustomSqlType, Not.Nullable and Default shape
 * only the schema that NHibernate generates. CustomType and the property types decide how values
 * are converted as rows are read and written.
 */
using System;
using FluentNHibernate.Mapping;
using NHibernate.Type;
using NHibernate.Mapping;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using FluentNHibernate.Conventions;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.DB;

namespace FENLETEC.Classes.FluNH.Mappings
{
    public class CzynnoscMap : ClassMap<Czynnosc>
    {
        public CzynnoscMap()
        {
            Table("czynnosc");

            // Default(0) only sets the column's default in the generated schema.
            Id(x => x.IdCzynnosci).Column("id_czynnosci").Length(20).Default(0);
            Map(x => x.IdUslugodawcy).Column("id_uslugodawcy").Length(20).Default("0");
            // Property and column names diverge here and on the next line (id_zast_not,
            // id_ref_czy), so any raw SQL must use the column names.
            Map(x => x.IdZastUslugodawcy).Column("id_zast_not").Length(20).Default("0");
            Map(x => x.IdReferentaCzynnosci).Column("id_ref_czy").Length(20).Default("0");
            Map(x => x.NumerRepertorium).Column("numer_repertorium").Length(255);
            Map(x => x.NumerRepC).Column("numerRepC").Length(255);
            Map(x => x.NumerRepRef).Column("numerRepRef").Length(255);
            Map(x => x.RodzinaOplat).Column("rodzina_oplat").Length(20).Default("0");
            // Data is typed Date, which drops the time of day, while ZnacznikCzasu below is
            // DateTime and keeps it; both defaults come from Vars.
            Map(x => x.Data).Column("data").CustomSqlType("Date").Default(Vars.MinDate);
            Map(x => x.ZnacznikCzasu).Column("znacznik_czasu").CustomSqlType("DateTime").Default(Vars.MinDateTime);
            Map(x => x.Strony).Column("strony").Default("");
            Map(x => x.Tresc).Column("tresc").Default("");
            Map(x => x.PotwierdzenieOdbioru).Column("potwierdzenie_odbioru").Default("");
            Map(x => x.DaneFaktury).Column("dane_faktury").Length(200).Default("");
            Map(x => x.Uwagi).Column("uwagi").Default("");
            Map(x => x.Autor).Column("autor").Length(100).Default("");
            Map(x => x.Komentarz).Column("komentarz").Default("");
            // Status is converted by GenericEnumMapper<StatusCzynnosciEnum> rather than by plain
            // enum handling, and Length(10) sets the width of the stored value.
            Map(x => x.Status).Column("status").Length(10).CustomType(typeof(GenericEnumMapper<StatusCzynnosciEnum>));
            Map(x => x.Tytul).Column("tytul").Default("");
            Map(x => x.NumerAktu).Column("numer_aktu").Length(20).Default("0");
            Map(x => x.AnalizaUwagi).Column("analiza_uwagi").Default("");
            Map(x => x.AnalizaOpis).Column("analiza_opis").Default("");
            // AnalizaData is the only column here marked not nullable, so saving it as null is
            // rejected.
            Map(x => x.AnalizaData).Column("analiza_data").CustomSqlType("Date").Not.Nullable().Default(Vars.MinDate);
            Map(x => x.AnalizaUslugodawca).Column("analiza_id_uslugodawcy").Length(20).Default("0");
        }
    }
}
