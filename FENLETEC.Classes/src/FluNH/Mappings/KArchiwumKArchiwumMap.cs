/*
 * Maps KArchiwumKArchiwum onto the pow_ka_ka table, pairing an id_k_archiwum with an
 * id_ka_powiazanego and a rodzaj_powiazania value.
 */
using System;
using System.Linq;
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Classes.FluNH.Mappings
{
    public class KArchiwumKArchiwumMap : ClassMap<KArchiwumKArchiwum>
    {
        public KArchiwumKArchiwumMap()
        {
            Table("pow_ka_ka");
            // The identifier is id_k_archiwum alone, so NHibernate tells rows apart by the parent
            // id only.
            Id(x => x.IdKlientaParent).Column("id_k_archiwum").Length(20).Default("0").Index("id_k_archiwum");
            Map(x => x.IdKlientaChild).Column("id_ka_powiazanego").Length(20).Default("0");
            Map(x => x.Rodzaj).Column("rodzaj_powiazania").CustomType<RodzajPowiazaniaEnum>().Default("0");
        }
    }
}
