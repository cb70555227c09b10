/*
 * Maps Oplata onto the oplata table. It has nullable amount columns, single-character flag columns
 * that cannot be null, and id columns that cannot be null. Links to other rows, such as
 * id_czynnosci and the id_klienta_* and id_edgminy_* columns, are plain value columns and not
 * NHibernate references. As a result, NHibernate neither loads the linked entities nor cascades to
 * them, and the code using Oplata must set and resolve those ids itself.
 */
using System;
using FluentNHibernate.Mapping;
using NHibernate.Type;
using NHibernate.Mapping;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using FluentNHibernate.Conventions;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.FluNH.Mappings
{
    public class OplataMap : ClassMap<Oplata>
    {
        public OplataMap()
        {
            Table("oplata");

            Id(x => x.IdOplaty).Column("id_oplaty").Length(20).Default(0).Not.Nullable();
            // The column name matches Czynnosc's key column, but this is a plain Map, so the
            // mapping generates no foreign key for it.
            Map(x => x.IdCzynnosci).Column("id_czynnosci").Length(20).Default("0").Not.Nullable();
            // Amounts from here to wynagrodzenie_notariusza are nullable, so a missing amount can
            // be stored as null rather than zero.
            Map(x => x.WartoscPrzedmiotu).Column("wartosc_przedmiotu").Nullable();
            Map(x => x.GrupaPodatkowa).Column("grupa_podatkowa").Length(100);
            Map(x => x.PodatekOdSpadkowIDarowizn).Column("podatek_od_spadkow_i_darowizn").Length(200);
            Map(x => x.StawkaPodatku).Column("stawka_podatku").Nullable();
            Map(x => x.PodatekOdCzynnosciCywilnoprawnych).Column("podatek_od_czynnosci_cywilnoprawnych").Nullable();
            Map(x => x.OplataSkarbowa).Column("oplata_skarbowa").Nullable();
            Map(x => x.OplataSadowa).Column("oplata_sadowa").Nullable();
            Map(x => x.OplataZaDrukKsiegiWieczystej).Column("oplata_za_druk_ksiegi_wieczystej").Nullable();
            Map(x => x.OplataZaWpisRejestruSpadkowego).Column("oplata_za_wpis_rs").Nullable();
            Map(x => x.OplataZaWpisCrewan).Column("oplata_za_wpis_crewan").Nullable();
            Map(x => x.WynagrodzenieNotariusza).Column("wynagrodzenie_notariusza").Nullable();
            Map(x => x.IdStawki).Column("id_stawki").Length(11);
            // Unlike the amounts around it, ProcentPodatku is not nullable and defaults to 0 in
            // the schema.
            Map(x => x.ProcentPodatku).Column("procent_podatku").Default("0").Not.Nullable();
            Map(x => x.PodatekVAT).Column("podatek_vat").Nullable();
            Map(x => x.WplatyNaRachunkiDysponentow).Column("wplaty_na_rachunki_dysponentow").Nullable();
            // Each of these single-character flags is not nullable and has the schema default "N";
            // the mapping does not restrict which other characters may be stored.
            Map(x => x.DoZestawieniaSD).Column("do_zestawienia_sd").Length(1).Not.Nullable().Default("N");
            Map(x => x.DoZestawieniaPCC).Column("do_zestawienia_pcc").Length(1).Not.Nullable().Default("N");
            Map(x => x.PccOdSKapitlowej).Column("pcc_od_s_kap").Length(1).Not.Nullable().Default("N");
            Map(x => x.DoZestawieniaUG).Column("do_zestawienia_ug").Length(1).Not.Nullable().Default("N");
            Map(x => x.DoZestawieniaOS).Column("do_zestawienia_os").Length(1).Not.Nullable().Default("N");
            Map(x => x.DoZestawieniaODKW).Column("do_zestawienia_odkw").Length(1).Not.Nullable().Default("N");
            // The client and EdGmina ids for each statement kind are not nullable and default to
            // "0". Because they are plain columns, nothing in this mapping checks that a matching
            // row exists.
            Map(x => x.PowiazanieKlientSD).Column("id_klienta_do_sd").Length(20).Not.Nullable().Default("0");
            Map(x => x.PowiazanieKlientPCC).Column("id_klienta_do_pcc").Length(20).Not.Nullable().Default("0");
            Map(x => x.PowiazanieKlientUG).Column("id_klienta_do_ug").Length(20).Not.Nullable().Default("0");
            Map(x => x.PowiazanieKlientOS).Column("id_klienta_do_os").Length(20).Not.Nullable().Default("0");
            Map(x => x.PowiazanieKlientODKW).Column("id_klienta_do_odkw").Length(20).Not.Nullable().Default("0");
            Map(x => x.PlatnikOS).Column("id_klienta_pl_os").Length(20).Not.Nullable().Default("0");
            Map(x => x.EdGminaSD_Id).Column("id_edgminy_sd").Length(20).Not.Nullable().Default("0");
            Map(x => x.EdGminaPCC_Id).Column("id_edgminy_pcc").Length(20).Not.Nullable().Default("0");
            // RodzajNumeruKW is converted through TypNumeruKWEnum as its custom type, and the
            // default "0" applies only in the generated schema.
            Map(x => x.RodzajNumeruKW).Column("NumerKWRodzaj").CustomType<TypNumeruKWEnum>().Not.Nullable().Default("0");
            // NumerKW is capped at 13 characters and defaults to an empty string.
            Map(x => x.NumerKW).Column("NumerKW").Length(13).Not.Nullable().Default("");
        }
    }
}
