/*
 * Exposes one XPCzynnosc as a row of read-only values, each marked with a Disp label and
 * description. Every getter reads the wrapped object at call time and falls back to "<brak>" or 0
 * when it is null. The totals for Netto, Vat, Brutto and Pozostałe come straight from the wrapped
 * object. The per-tax and per-fee totals are summed here over its Oplaty collection.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Data;
using MySql.Data.MySqlClient;
using DevExpress.Xpo;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// NonPersistent tells XPO not to map this class to storage, so every value is derived from
    /// Czynnosc on each read.
    /// </summary>
    [NonPersistent]
    public class CzynnoscWierszaFaktury
    {
        /// <summary>
        /// May be null, and it is a public field that can be reassigned; every getter checks it on
        /// each call, so a new value shows up at once.
        /// </summary>
        public XPCzynnosc Czynnosc;
        /// <summary>
        /// Accepts null; the getters then return their fallback values instead of throwing.
        /// </summary>
        public CzynnoscWierszaFaktury(XPCzynnosc c)
        {
            Czynnosc = c;
        }

        [Disp(Name = "Nr. Rep.", Description = "")]
        public string NumerRepertorium
        {
            // "<brak>" is shown in place of a number when there is no wrapped object.
            get { return Czynnosc != null ? Czynnosc.Numer_repertorium : "<brak>";}
        }
        [Disp(Name = "Netto", Description = "")]
        public decimal NotarialnaNetto
        {
            // Read from the wrapped object's precomputed sum rather than added up here, unlike the
            // fee columns below.
            get { return Czynnosc != null ? Czynnosc.OplatySumNotNetto : 0;}
        }
        [Disp(Name = "Vat", Description = "")]
        public decimal NotarialnaVat
        {
            get { return Czynnosc != null ? Czynnosc.OplatySumNotVat : 0; }
        }
        [Disp(Name = "Brutto", Description = "")]
        public decimal Notarialna
        {
            get { return Czynnosc != null ? Czynnosc.OplatySumNot : 0; }
        }

        [Disp(Name = "Pozostałe", Description = "Pozostałe opłaty pobrane")]
        public decimal Other
        {
            get { return Czynnosc != null ? Czynnosc.OplatySumOther : 0; }
        }

        [Disp(Name = "Spadki i darowizny", Description = "")]
        public decimal Sd
        {
            get
            {
                // Starts at 0, so a null Czynnosc and an empty Oplaty both yield 0; nothing is
                // cached, so the collection is walked again on every read.
                var result = default(decimal);
                if (Czynnosc != null)
                {
                    foreach (XPOplata oplata in Czynnosc.Oplaty)
                    {
                        // Each fee's value passes through Convert.ToDecimal before it is added;
                        // for example, fees of 100 and 50.5 give 150.5.
                        result += Convert.ToDecimal(oplata.Podatek_od_spadkow_i_darowizn);
                    }
                }
                return result;
            }
        }
        [Disp(Name = "PCC", Description = "")]
        public decimal Pcc
        {
            get
            {
                var result = default(decimal);
                if (Czynnosc != null)
                {
                    foreach (XPOplata oplata in Czynnosc.Oplaty)
                    {
                        // Same summing pattern as Sd, applied to the civil-law transaction tax
                        // field of each fee.
                        result += Convert.ToDecimal(oplata.Podatek_od_czynnosci_cywilnoprawnych);
                    }
                }
                return result;
            }
        }
        [Disp(Name = "Sądowa", Description = "")]
        public decimal Sadowa
        {
            get
            {
                var result = default(decimal);
                if (Czynnosc != null)
                {
                    foreach (XPOplata oplata in Czynnosc.Oplaty)
                    {
                        // Adds each fee's court fee; the loop and fallback match the other per-fee
                        // totals.
                        result += Convert.ToDecimal(oplata.Oplata_sadowa);
                    }
                }
                return result;
            }
        }
        [Disp(Name = "Za wpis RS", Description = "")]
        public decimal Rs
        {
            get
            {
                var result = default(decimal);
                if (Czynnosc != null)
                {
                    foreach (XPOplata oplata in Czynnosc.Oplaty)
                    {
                        // Adds each fee's RS entry fee using the same loop.
                        result += Convert.ToDecimal(oplata.Oplata_za_wpis_rs);
                    }
                }
                return result;
            }
        }
        [Disp(Name = "Za druk księgi wieczystej", Description = "")]
        public decimal KsiegaWieczysta
        {
            get
            {
                var result = default(decimal);
                if (Czynnosc != null)
                {
                    foreach (XPOplata oplata in Czynnosc.Oplaty)
                    {
                        // Adds each fee's land-register print fee using the same loop.
                        result += Convert.ToDecimal(oplata.Oplata_za_druk_ksiegi_wieczystej);
                    }
                }
                return result;
            }
        }
        [Disp(Name = "Skarbowa", Description = "")]
        public decimal Skarbowa
        {
            get
            {
                var result = default(decimal);
                if (Czynnosc != null)
                {
                    foreach (XPOplata oplata in Czynnosc.Oplaty)
                    {
                        // Adds each fee's stamp duty; like the other totals, it returns 0 when
                        // there are no fees.
                        result += Convert.ToDecimal(oplata.Oplata_skarbowa);
                    }
                }
                return result;
            }
        }
    }
}
