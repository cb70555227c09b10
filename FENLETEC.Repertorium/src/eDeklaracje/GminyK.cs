/*
 * Collects entries and merges any entry whose Kod matches an existing one by adding its Kwota and
 * appending its NumeryRep after a comma.
 */
using System.Collections.Generic;

namespace FENLETEC.Repertorium.eDeklaracje
{
    class GminyK: List<GminaK>
    {
        public void AddOrSum(GminaK ng)
        {
            var n2 = this.Find(x => x.Kod == ng.Kod);
            if (n2 != null)
            {
                n2.Kwota += ng.Kwota;
                n2.NumeryRep += ", " + ng.NumeryRep;
            }
            else
                this.Add(ng);
        }
        public new void Add(GminaK ng)
        {
            // Lp is set to the 1-based position; because new hides List.Add, calls through a
            // List<GminaK> reference skip this numbering.
            ng.Lp = this.Count + 1;
            base.Add(ng);
        }
    }
}
