/*
 * Holds transactions and tracks the earliest and latest transaction date as items are added, using
 * that range to bound database queries. PrzeliczNaEuro loads rates for the range once and fills
 * KwotaEuro. WczytajPelnomocnikow copies auth_person and typ from p_lorrorix_klient by login.
 * SprawdzCzyPrzypidane marks transactions whose Deal appears on a karta_transakcji row in the
 * range, and CzyscPowiazania undoes the linking state. Three static comparators give sort orders;
 * each puts null entries first and uses Deal as the last tie-breaker.
 */
using System;
using System.Collections.Generic;
using System.Data;

using FENLETEC.DB;
using FENLETEC.Classes;

namespace FENLETEC.Plugins.GiiFXML
{
    //klassa przechowujaca dane o transakcjach
    public class TransakcjeList : List<trasakcjaS>, ICloneable
    {
        //Poczatek i koniec zakresu transkacji
        public DateTime MinDate;
        /// <summary>
        /// Both bounds start at tick 0 and are kept only by the Add below; PrzeliczNaEuro and
        /// SprawdzCzyPrzypidane use them to bound their queries, so those queries cover only items
        /// added through that Add.
        /// </summary>
        public DateTime MaxDate;

        public TransakcjeList():base()
        {
            MinDate = new DateTime(0);
            MaxDate = new DateTime(0);
        }

        /// <summary>
        /// umożliwia uaktualnianie zakresu dat przy dodawaniu nowych obiektów
        /// </summary>
        public new void Add(trasakcjaS tr)
        {
            // The first item sets both bounds and later items only widen them. Because this method
            // hides List.Add rather than overriding it, items added through a List<trasakcjaS>
            // reference, AddRange or Insert leave MinDate and MaxDate unchanged, as do removals.
            if(this.Count == 0)
            {
                MinDate = tr.Data;
                MaxDate = tr.Data;
            }
            else
            {
                if (tr.Data < MinDate)
                {
                    MinDate = tr.Data;
                }
                if (tr.Data > MaxDate)
                {
                    MaxDate = tr.Data;
                }
            }

            base.Add(tr);
        }

        /// <summary>
        /// sorutje po dacie, nazwie i ID transkacji
        /// </summary>
        public void SortByDateNameId()
        {
            this.Sort(CompTransakcjaByDataNameId);
        }
        /// <summary>
        /// sorutje po nazwie, dacie i ID transkacji
        /// </summary>
        public void SortByNameDateId()
        {
            this.Sort(CompTransakcjaByNameDataId);
        }
        
        /// <summary>
        /// sorutje po IDPowiązania, dacie i ID transkacji
        /// </summary>
        public void SortByIdPowiazaniaDataId()
        {
            this.Sort(CompTransakcjaByIdPowiazaniaDataId);
        }
        #region kompooratory sortowania transkacji

        /// <summary>
        /// Null entries sort before non-null ones. The keys are LoginKlienta, then Data, then Deal,
        /// so two entries for one login on one date are ordered by Deal.
        /// </summary>
        public static int CompTransakcjaByNameDataId(trasakcjaS x, trasakcjaS y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    int conpn;

                    conpn = x.LoginKlienta.CompareTo(y.LoginKlienta);

                    if (conpn != 0)
                    {
                        return conpn;
                    }

                    conpn = x.Data.CompareTo(y.Data);

                    if (conpn != 0)
                    {
                        return conpn;
                    }

                    return x.Deal.CompareTo(y.Deal);
                }
            }
        }

        /// <summary>
        /// Same null handling; the keys are IdPowiazania, then Data, then Deal.
        /// </summary>
        public static int CompTransakcjaByIdPowiazaniaDataId(trasakcjaS x, trasakcjaS y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    int conpn;

                    conpn = x.IdPowiazania.CompareTo(y.IdPowiazania);

                    if (conpn != 0)
                    {
                        return conpn;
                    }

                    conpn = x.Data.CompareTo(y.Data);

                    if (conpn != 0)
                    {
                        return conpn;
                    }

                    return x.Deal.CompareTo(y.Deal);
                }
            }
        }

        /// <summary>
        /// Same null handling; the keys are Data, then LoginKlienta, then Deal, which is the order
        /// SortByDateNameId uses.
        /// </summary>
        public static int CompTransakcjaByDataNameId(trasakcjaS x, trasakcjaS y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    int conpn;

                    conpn = x.Data.CompareTo(y.Data);

                    if (conpn != 0)
                    {
                        return conpn;
                    }

                    conpn = x.LoginKlienta.CompareTo(y.LoginKlienta);

                    if (conpn != 0)
                    {
                        return conpn;
                    }

                    return x.Deal.CompareTo(y.Deal);
                }
            }
        }

        #endregion
        

        /// <summary>
        /// przelicza kwote na Euro
        /// </summary>
        public void PrzeliczNaEuro()
        {
            KursWalList Konwerter = new KursWalList();

            // Rates for MinDate to MaxDate are loaded once per call; days without a cached
            // positive rate fall back inside GetUSD and GetEU.
            Konwerter.GetFromDB(MinDate, MaxDate);

            for (int i = 0; i < this.Count; i++)
            {
                 
                // USD goes through both rates: 100 USD with a USD rate of 4.00 and a EUR rate of
                // 4.40 gives 100 × 4.00 / 4.40 = 90.909…, rounded to 90.91, and Math.Round rounds
                // a midpoint to the even digit. Currency codes other than USD, EUR and PLN, which
                // are matched case-sensitively, leave KwotaEuro unchanged.
                if (this[i].Waluta == "USD")
                {
                    this[i].KwotaEuro = Math.Round((this[i].Kwota * Konwerter.GetUSD(this[i].Data) / Konwerter.GetEU(this[i].Data)), 2);
                }
                else if (this[i].Waluta == "EUR")
                {
                    this[i].KwotaEuro = this[i].Kwota;
                }
                else if (this[i].Waluta == "PLN")
                {
                    // PLN is divided by the EUR rate alone: 440 PLN at a rate of 4.40 gives
                    // 100.00.
                    this[i].KwotaEuro = Math.Round((this[i].Kwota / Konwerter.GetEU(this[i].Data)), 2);
                }
            }
        }

        public void NexDaysSumAndCheck(int days)
        {
            if (days < 1)
            {
                return; //nie przeliczamy
            }

            if (Count < 1)
            {
                return; //nie przeliczamy
            }
            DateTime firstSumdate = this[0].Data;

            if (this[this.Count - 1].Data < firstSumdate.AddDays(days))
            {
                List<TrLS> loginsWithSumDate = new List<TrLS>();

                for (int i = 0; i < this.Count; i++)
                {
                    
                }
            }

            for (int i = 0; i < this.Count - days; i++)
            {

            }
        }

        /// <summary>
        /// zaczytuje z bazy dane pełnomocników dla logów transakcji
        /// </summary>
        public void WczytajPelnomocnikow()
        {
            string ids = "";
            string logId;

            // Logins are joined into an unquoted, comma-separated IN list, and empty logins are
            // left out.
            for (int i = 0; i < Count; i++)
            {
                logId = this[i].LoginKlienta.ToString();
                if (logId.Length > 0)
                {
                    ids = ids + logId + ",";
                }
                // A query runs at i = 0, 1000, 2000 and so on, and at the last index. Its rows are
                // applied to entries from i back to i - 1000; for example, at a last index of 1500
                // they go to entries 1500 down to 500.
                if (i % 1000 == 0 || i == Count - 1)
                {
                    if (ids.Length > 0)
                    {
                        DataTable danePelnomocnikow = BD.SExQueryDT("SELECT id_lorrorix, auth_person, rodzaj, typ FROM p_lorrorix_klient WHERE id_lorrorix IN(" + ids.Remove(ids.Length - 1) + ") ORDER BY id_lorrorix");
                        if(danePelnomocnikow.Rows.Count > 0)
                        {
                            for (int k = i; k >= i - 1000 && k >= 0; k--)
                            {
                                // Each entry is matched with DataTable.Select on its login as a
                                // string; entries without a match keep their Pelnomocnik and Typ.
                                DataRow[] znalezione = danePelnomocnikow.Select("id_lorrorix = '" + this[k].LoginKlienta.ToString() + "'");
                                if (znalezione.Length != 0)
                                {
                                    this[k].Pelnomocnik = znalezione[0]["auth_person"].ToString();
                                    // For rodzaj 2, an auth_person shorter than two characters is
                                    // replaced by "brak !"; typ gets the same marker whatever
                                    // rodzaj is.
                                    if (znalezione[0]["rodzaj"].ToString() == "2" && this[k].Pelnomocnik.Length < 2)
                                    {
                                        this[k].Pelnomocnik = "brak !";
                                    }
                                    this[k].Typ = znalezione[0]["typ"].ToString();
                                    if (this[k].Typ.Length < 2)
                                    {
                                        this[k].Typ = "brak !";
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// sprawdza i odznacza te transkacje, ktore sa juz przetworzone, tzn. powiazane z pajdami
        /// </summary>
        public void SprawdzCzyPrzypidane()
        {
            if (Count < 1)
            {
                return;
            }
            
            // RIGHT takes the last 16 characters of each number, so a number ending in
            // 0000000000012345 parses to 12345 and matches Deal 12345. Both ends of the date range
            // are inclusive.
            DataTable data = BD.SExQueryDT("SELECT RIGHT(numer_ewidencyjny_transakcji, 16) FROM karta_transakcji WHERE data_realizacji_transakcji >= '" + MinDate.ToString("yyyy-MM-dd") + "' AND data_realizacji_transakcji <= '" + MaxDate.ToString("yyyy-MM-dd") + "'");
            List<Int64> lista = new List<Int64>();
            if (data.Rows.Count > 0)
            {
                foreach (DataRow d in data.Rows)
                {
                    Int64 nr;
                    //numer wpisany w karcie recznie (np. z literami) nie jest numerem transakcji
                    if (Int64.TryParse(d[0].ToString(), out nr))
                    {
                        lista.Add(nr);
                    }
                }
                lista.Sort();

                
                for (int i = 0; i < this.Count; i++)
                {
                    // Only matching entries change; the others keep their Stan, and when no cards
                    // fall in the range nothing is touched.
                    if (lista.Contains(this[i].Deal))
                    {
                        this[i].Stan = TransakcjaState.Przetworzona;
                    }
                }      
            }
        }

        internal void PowiazZAutomatu()
        {
        }

        internal void CzyscPowiazania()
        {
            // An entry counts as linked by either its Stan or the Powiazana flag. Each linked
            // entry returns to Wczytana with empty link text, and its SumaEuro is reset to its own
            // KwotaEuro.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Stan == TransakcjaState.Powiazana || this[i].Powiazana == true)
                {
                    this[i].Powiazana = false;
                    this[i].Stan = TransakcjaState.Wczytana;
                    this[i].PowiazaneText = "";
                    this[i].SumaEuro = this[i].KwotaEuro;
                }
                    
            }
        }

        /// <summary>
        /// tylko poczatkowo zaimplementowane
        /// </summary>
        public object Clone()
        {
            // Each item is cloned through trasakcjaS.Clone and added through Add, which rebuilds
            // the range. The bounds are then copied from the source, which matters when the source
            // is empty or its bounds were set directly.
            TransakcjeList n_tr = new TransakcjeList();
            foreach (trasakcjaS t in this)
            {
                n_tr.Add((trasakcjaS)t.Clone());
            }

            n_tr.MinDate = new DateTime(MinDate.Ticks);
            n_tr.MaxDate = new DateTime(MaxDate.Ticks);

            return n_tr;
        }
    }
}
