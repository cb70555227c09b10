/*
 * Maps the Klient entity onto the klient table, tying each property to an explicitly named column.
 * Most columns are given a maximum length that is used when the schema is generated. The column
 * list matches the first block of KlientArchiwumMap in name, length and default.
 */
using FluentNHibernate.Mapping;
using NHibernate.Type;
using NHibernate.Mapping;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using FluentNHibernate.Conventions;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.FluNH.Mappings
{
    public class KlientMap : ClassMap<Klient>
    {
        public KlientMap()
        {
            Table("klient");

            // Default(0) only sets the column default in the generated schema; it does not choose
            // how new ids are produced.
            Id(x => x.IdKlienta).Column("id_klienta").Length(20).Default(0);
            Map(x => x.Typ).Column("typ").Length(100).Default("01");
            Map(x => x.Imie).Column("imie").Length(100);
            Map(x => x.Nazwisko).Column("nazwisko").Length(100);
            Map(x => x.Nazwa).Column("nazwa").Length(200);
            Map(x => x.Ulica).Column("ulica").Length(50);
            Map(x => x.NumerDomu).Column("numer_domu").Length(10);
            Map(x => x.NumerLokalu).Column("numer_lokalu").Length(10);
            Map(x => x.KodPocztowy).Column("kod_pocztowy").Length(10);
            Map(x => x.Miejscowosc).Column("miejscowosc").Length(50);
            Map(x => x.Kraj).Column("kraj").Length(50);
            Map(x => x.Obywatelstwo).Column("obywatelstwo").Length(2);
            Map(x => x.Mail).Column("mail").Length(100);
            // Rodzaj, RodzajDokumentu and Walidacja carry the string defaults "1", "DO" and "!",
            // which fit within their lengths of 4, 2 and 1.
            Map(x => x.Rodzaj).Column("rodzaj").Length(4).Default("1");
            Map(x => x.Tel).Column("tel").Length(100);
            Map(x => x.Fax).Column("fax").Length(100);
            // These lengths set column widths in the generated schema; the mapping itself does not
            // trim or check values against them.
            Map(x => x.NIP).Column("nip").Length(18);
            Map(x => x.Pesel).Column("pesel").Length(11);
            Map(x => x.Regon).Column("regon").Length(15);
            Map(x => x.RodzajDokumentu).Column("rodzaj_dokumentu_tozsamosci").Length(2).Default("DO");
            Map(x => x.NumerDokumentu).Column("numer_dokumentu_tozsamosci").Length(25).Default("");
            Map(x => x.NumerKonta).Column("numer_konta").Length(56);
            Map(x => x.NumerRejestruSadowego).Column("numer_rejestru_sadowego").Length(10);
            Map(x => x.NumerSwift).Column("numer_swift").Length(15);
            // Opis, DodatkoweInformacje and Komentarz use the SQL type text instead of a length,
            // so they have no width set here.
            Map(x => x.Opis).Column("opis").CustomSqlType("text");
            Map(x => x.DodatkoweInformacje).Column("dodatkowe_informacje").CustomSqlType("text");
            Map(x => x.Komentarz).Column("komentarz").CustomSqlType("text");
            Map(x => x.Walidacja).Column("walidacja").Length(1).Default("!");
        }
    }
}
