/*
 * Carries one row of transaction data, including a summed value, euro rates added up for
 * averaging, an import flag and a status.
 */
using System;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Repertorium.Widoki.Giif.TrNotarialna
{
    class TranzakcjeInfo
    {
        public string Numer_repertorium { get; set; } = "";
        public long Numer_aktu { get; set; }
        public DateTime Data { get; set; } = DateTime.Now;
        public string Tytul { get; set; } = "";
        public double SumWP { get; set; }
        /// <summary>
        /// Divides SumWP by the mean rate KursEURSum/KursEURCnt, e.g. 430 / (8.6 / 2) = 100; with a
        /// zero count the double division yields NaN or infinity rather than throwing.
        /// </summary>
        public double SumWPE { get { return SumWP / (KursEURSum/KursEURCnt); } }
        public double KursEURSum { get; set; }
        public int KursEURCnt { get; set; }
        public long Id_czynnosci { get; set; }
        public bool Zaimportowana { get; set; }
        public CzynnoscStatus Status { get; set; }
    }
}
