/*
 * Maps the CzynnoscKlientA entity onto the powiazanie_czynnosc_klient table with Fluent
 * NHibernate. Each row links an id_czynnosci to an id_klienta under its own id_powiazania key.
 */
using System;
using System.Linq;
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Classes.FluNH.Mappings
{
   public class CzynnoscKlientAMap :ClassMap<CzynnoscKlientA>
    {
       public CzynnoscKlientAMap()
       {
           Table("powiazanie_czynnosc_klient");
           Id(x => x.IdPowiazania).Column("id_powiazania").Length(20).Default("0").Index("id_powiazania");
           Map(x => x.IdCzynnosci).Column("id_czynnosci").Length(20).Default("0").Index("id_czynnosci");
           // Unlike id_czynnosci, id_klienta is given no index in this mapping.
           Map(x => x.IdKlienta).Column("id_klienta").Length(20).Default("0");
       }
    }
}
