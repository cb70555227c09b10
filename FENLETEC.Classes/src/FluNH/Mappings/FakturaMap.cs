/*
 * Maps the Faktura entity onto the faktura table with Fluent NHibernate, one column per property.
 * Identifier and link columns default to 0, text columns to empty strings and date columns to
 * Vars.MinDate. The fee columns and gotowka are left nullable. The two enum properties are stored
 * through EnumStringUserType.
 */
using System;
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.DB;
using FENLETEC.Classes.FluNH.Base;

namespace FENLETEC.Classes.FluNH.Mappings
{
    public class FakturaMap : ClassMap<Faktura>
    {
        public FakturaMap()
        {
            Table("faktura");
            this.Id(x => x.IdFaktury).Column("id_faktury").Length(20).Default(0);
            this.Map(x => x.NumerFaktury).Column("numer_faktury").Length(50).Default("");
            this.Map(x => x.IdUslugodawcy).Column("id_uslugodawcy").Length(20).Default("0");
            this.Map(x => x.IdKlienta).Column("id_klienta").Length(20).Default("0");
            this.Map(x => x.IdPlatnika).Column("id_platnika").Length(20).Default("0");
            // CustomSqlType("Date") declares the column as an SQL Date rather than a date-time
            // type, so no time of day is part of the column type.
            this.Map(x => x.DataCzynnosci).Column("data_czynnosci").CustomSqlType("Date").Default(Vars.MinDate);
            this.Map(x => x.DataFaktury).Column("data_faktury").CustomSqlType("Date").Default(Vars.MinDate);
            this.Map(x => x.DataPlatnosci).Column("data_platnosci").CustomSqlType("Date").Default(Vars.MinDate);
            this.Map(x => x.FormaZaplaty).Column("forma_zaplaty").Length(20).CustomType<EnumStringUserType<FormaZaplatyEnum>>();
            // These fee columns are Nullable and have no default, so a row may hold NULL for any
            // fee.
            this.Map(x => x.OplataSadowa).Column("oplata_sadowa").Nullable();
            this.Map(x => x.OplataSkarbowa).Column("oplata_skarbowa").Nullable();
            this.Map(x => x.OplataSD).Column("oplata_sd").Nullable();
            this.Map(x => x.OplataPCC).Column("oplata_pcc").Nullable();
            this.Map(x => x.OplataZaKW).Column("oplata_za_ksiege").Nullable();
            this.Map(x => x.OplataZaWpisRS).Column("oplata_za_wpis_rs").Nullable();            
            this.Map(x => x.IdNotariusza).Column("id_notariusza").Length(20).Default("0");
            //Powiązanie
            this.Map(x => x.IdKorygujacej).Column("id_korygujacej").Length(20).Default("0");
            //Powiązanie
            this.Map(x => x.IdKorygowanej).Column("id_korygowanej").Length(20).Default("0");
            this.Map(x => x.Gotowka).Column("gotowka").Nullable();
            // The column is declared one character wide, so every value the user type writes for
            // NipPeselEnum has to fit in that width.
            this.Map(x => x.NipPesel).Column("nip_pesel").Length(1).CustomType<EnumStringUserType<NipPeselEnum>>();
            this.Map(x => x.Uwagi).Column("uwagi").Length(1024).Default(""); 
        }
    }
}
