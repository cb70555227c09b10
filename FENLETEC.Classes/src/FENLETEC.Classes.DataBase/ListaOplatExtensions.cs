using System.Collections.Generic;
using System.Linq;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// The fee groups of an act as the act form uses them: numbered in order, summed.
    /// </summary>
    public static class ListaOplatExtensions
    {
        /// <summary>Numbers the fee groups 1, 2, ... in list order.</summary>
        public static void AddLP(this List<Oplata> oplaty)
        {
            for (int i = 0; i < oplaty.Count; i++)
                oplaty[i].Lp = i + 1;
        }

        /// <summary>All fees of all groups (each group's SumaOplat).</summary>
        public static double SumaOplat(this List<Oplata> oplaty) => oplaty.Sum(o => o.SumaOplat());

        public static double SumOplataZaWpisRejestruSpadkowego(this List<Oplata> oplaty) => oplaty.Sum(o => o.OplataZaWpisRejestruSpadkowego);
    }
}
