/*
 * Maps KlientArchiwum onto the klient_archiwum table. Its first block of columns has the same
 * names, lengths and defaults that KlientMap uses for klient, and four more columns follow at the
 * end. Each property is tied to an explicitly named column, so renaming a property leaves the
 * column name unchanged. Length, CustomSqlType and Default affect only the generated schema.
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
    public class KlientArchiwumMap : ClassMap<KlientArchiwum>
    {
        public KlientArchiwumMap()
        {
            Table("klient_archiwum");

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
            Map(x => x.Rodzaj).Column("rodzaj").Length(4).Default("1");
            Map(x => x.Tel).Column("tel").Length(100);
            Map(x => x.Fax).Column("fax").Length(100);
            Map(x => x.NIP).Column("nip").Length(18);
            Map(x => x.Pesel).Column("pesel").Length(11);
            Map(x => x.Regon).Column("regon").Length(15);
            // This column is limited to two characters, and its default "DO" fills it exactly.
            Map(x => x.RodzajDokumentu).Column("rodzaj_dokumentu_tozsamosci").Length(2).Default("DO");
            Map(x => x.NumerDokumentu).Column("numer_dokumentu_tozsamosci").Length(25).Default("");
            Map(x => x.NumerKonta).Column("numer_konta").Length(56);
            Map(x => x.NumerRejestruSadowego).Column("numer_rejestru_sadowego").Length(10);
            Map(x => x.NumerSwift).Column("numer_swift").Length(15);
            // Declaring the SQL type text gives opis, dodatkowe_informacje and komentarz no width
            // limit, unlike the Length-bounded columns above.
            Map(x => x.Opis).Column("opis").CustomSqlType("text");
            Map(x => x.DodatkoweInformacje).Column("dodatkowe_informacje").CustomSqlType("text");
            Map(x => x.Komentarz).Column("komentarz").CustomSqlType("text");
            Map(x => x.Walidacja).Column("walidacja").Length(1).Default("!");
            // Columns from here on exist only in the archive mapping. RodzajOsoby is converted
            // using the RodzajOsobyEnum type passed as its custom type.
            Map(x => x.RodzajOsoby).Column("rodzaj_osoby").CustomType(typeof(RodzajOsobyEnum));
            // BooleanType converts each of these three flags between bool and the stored column
            // value, and Default("0") makes false the schema default for each.
            Map(x => x.StronaCzynnosci).Column("strona_czynnosci").CustomType<BooleanType>().Default("0");
            Map(x => x.Wnioskodawca).Column("wnioskodawca").CustomType<BooleanType>().Default("0");
            Map(x => x.UczestnikPostepowania).Column("uczestnik_postepowania").CustomType<BooleanType>().Default("0");
        }
    }
}
