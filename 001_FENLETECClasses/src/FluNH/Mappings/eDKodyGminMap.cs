using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Classes.FluNH.Mappings
{
    public class eDKodyGminMap : ClassMap<eDKodyGmin>
    {
        public eDKodyGminMap()
        {
            Table("edkodygmin");
            Id(x => x.IdeDGminy).Column("id_edgminy");
            Map(x => x.Kod).Column("kod").Length(7);
            Map(x => x.Nazwa).Column("nazwa").Length(255);
            Map(x => x.Woj).Column("woj").Length(2);
            Map(x => x.Pow).Column("pow").Length(2);
            Map(x => x.Gmi).Column("gmi").Length(2);
            Map(x => x.Rodz).Column("rodz").Length(1);
            Map(x => x.AktywneOd).Column("aktywne_od");
            Map(x => x.AktywneDo).Column("aktywne_do");
            Map(x => x.NazwaIdx).Column("nazwaidx").Length(255);
        }
    }
}
