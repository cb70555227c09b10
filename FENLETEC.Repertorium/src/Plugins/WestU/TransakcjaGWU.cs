/*
 * Groups the transactions sharing one confirmation number and, through Analiza, classifies them
 * for GIIF. Analiza patches incoming dates, computes euro values, splits small incoming amounts
 * off as fees, rebuilds the GIIF from/to lists, looks up imported entries and marks each target by
 * its euro value. Each step rewrites lists or statuses the next one reads, so their order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENLETEC.Repertorium.Plugins.WestU
{
    public class TransakcjaGWU
    {
        public string ConfirmationNumber3 { get; set; } = "";
        public TrWUType WUType()
        {
            return TransakcjaWU.WUType(ConfirmationNumber3);
        }
        public List<TransakcjaWU> Incomming { get; set; } = new List<TransakcjaWU>();
        public List<TransakcjaWU> Outgoing { get; set; } = new List<TransakcjaWU>();
        public List<TransakcjaWU> Fee { get; set; } = new List<TransakcjaWU>();
        public List<TransakcjaWU> ToGiifFrom { get; set; } = new List<TransakcjaWU>();
        public List<TransakcjaWU> ToGiifTo { get; set; } = new List<TransakcjaWU>();


        public AnalizaGData AnalizaG { get; set; } = new AnalizaGData();

        #region Metody
        public void Analiza()
        {
            FindSend();

            ChackDate();

            CalcEUR();

            UpdateFee();
            UpdateToGiif();
            ToGiifTo.ForEach(x => x.FindImported());

            FindValueMach();
        }

        public void CalcEUR()
        {
            Incomming.ForEach(x => x.CalcEUR());
            Outgoing.ForEach(x => x.CalcEUR());
        }

        public void ChackDate()
        {
            // Incoming entries with a year before 2000, such as an unset DateTime.MinValue, take
            // the settlement date of the first outgoing entry dated after 2000, or else their own
            // BookingDate.
            List<TransakcjaWU> inDateWrong = Incomming.FindAll(x => x.SettlementDate2.Year < 2000);
            if (inDateWrong != null)
            {
                TransakcjaWU outDate = Outgoing.Find(x => x.SettlementDate2.Year > 2000);
                if (outDate != null)
                {
                    inDateWrong.ForEach(x => x.SettlementDate2 = outDate.SettlementDate2);
                }
                else
                {
                    inDateWrong.ForEach(x => x.SettlementDate2 = x.BookingDate);
                }
            }

        }



        public void UpdateFee()
        {
            Fee.Clear();
            if (WUType() == TrWUType.WTR || WUType() == TrWUType.WOTR || WUType() == TrWUType.WNTR)
            {
                if (Incomming.Count > 1)
                {
                    // Only for WTR, WOTR and WNTR groups with two or more incoming entries: an
                    // entry becomes a fee if manually removed, or if it was not manually added and
                    // its Amount2 is at most ImportConfig.MaxSingleFee, since && binds before ||.
                    List<TransakcjaWU> _Fee = Incomming.FindAll(x => x.Analiza.Mode == ImportMode.ManualRemove || x.Analiza.Mode != ImportMode.ManualAdd && x.Amount2 <= ImportConfig.MaxSingleFee);
                    if (_Fee != null && _Fee.Count() > 0)
                    {
                        Fee.AddRange(_Fee);
                        // Fees leave Incomming before UpdateToGiif runs, so they never reach the
                        // GIIF lists, and their status is reset to Nowa.
                        _Fee.ForEach(o => { Incomming.Remove(o); });
                        _Fee.ForEach(o => { o.Analiza.Status = StatusImportuTr.Nowa; });
                    }

                }
            }
        }

        public void UpdateToGiif()
        {
            ToGiifFrom.Clear();
            ToGiifTo.Clear();

            // With only one side present both lists hold that side; with both, incoming is the
            // source and outgoing the target; with neither, both stay empty.
            if (Outgoing.Count == 0 && Incomming.Count > 0)
            {
                ToGiifTo.AddRange(Incomming);
                ToGiifFrom.AddRange(Incomming);
            }
            else if (Incomming.Count == 0 && Outgoing.Count > 0)
            {
                ToGiifFrom.AddRange(Outgoing);
                ToGiifTo.AddRange(Outgoing);
            }
            else if (Incomming.Count > 0 && Outgoing.Count > 0)
            {
                ToGiifFrom.AddRange(Incomming);
                ToGiifTo.AddRange(Outgoing);
            }

        }


        internal void FindSend()
        {
        }


        internal void FindValueMach()
        {
            //podejrzana jeżeli jest kwota po przeliczeniu na euro mniejsza niż 15000,

            foreach (TransakcjaWU item in ToGiifTo)
            {
                // Entries already Zaimportowana keep their status; otherwise exactly 15000 euro
                // gives DoImportu and 14999.99 gives Podejrzana.
                if (item.Analiza.Status != StatusImportuTr.Zaimportowana)
                {

                    if (item.Analiza.WartEUR >= 15000d)
                    {
                        item.Analiza.Status = StatusImportuTr.DoImportu;
                    }
                    else
                    {
                        item.Analiza.Status = StatusImportuTr.Podejrzana;
                    }
                }

            }
        }

        public void FindImported()
        {
            ToGiifTo.ForEach(x => x.FindImported());
        }

        #endregion
    }
}
