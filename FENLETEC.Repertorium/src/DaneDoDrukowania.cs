/*
 * Groups the lines of an invoice and of its correction by tax rate and holds them with the
 * customer, recipient, provider and invoice data for printing. WypelnijNSP fills the invoice
 * arrays and WypelnijNSPKor fills the parallel correction arrays. The two methods follow the same
 * steps. Both reset and then set the shared Count field, so Count only describes whichever method
 * ran last.
 */
using System;
using System.Data;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Repertorium
{
    public class DaneDoDrukowania
    {
        public String Uwagi = "";
        /// <summary>
        /// Number of tax-rate groups filled by the latest WypelnijNSP or WypelnijNSPKor call. Each
        /// call starts it again from zero, so read it before calling the other method.
        /// </summary>
        public int Count;


//TABELA PODATKOWA KOREKTY I FAKTURY
        public decimal[] kwotyNetto;
        /// <summary>
        /// This and the neighbouring invoice arrays are parallel: index k in each one describes the
        /// same rate group. They are sized to the row count, so entries from Count onward stay zero
        /// or null.
        /// </summary>
        public decimal[] stawkiPodatkow;
        public string[] stawkiPodatkowNaz;
        public decimal[] kwotyPodatkow;
        public int[] idStawkiPodatkow;
        /// <summary>
        /// Correction counterparts of the invoice rate arrays, filled only by WypelnijNSPKor and
        /// indexed the same way.
        /// </summary>
        public decimal[] kwotyNettoKor;
        public decimal[] stawkiPodatkowKor;
        public string[] stawkiPodatkowNazKor;
        public decimal[] kwotyPodatkowKor;
        public int[] idStawkiPodatkowKor;

//dla faktury
        public DateTime dataCzynnosci;
//dla korekty
        public DateTime dataCzynnosciKor;
        

//dla faktury i korekty
        public DataTable datyCzynnosci;
        public ListaUslugWPlatnosci daneCzynnosciFaktury;
        public ListaUslugWPlatnosci daneCzynnosciFakturyKorygowanej;
        public String[] daneKlienta;
        public String[] daneOdbiorcy;
        public String[] daneUslugodawcy;
        public String[] daneFaktury;
        public decimal[] oplaty;
        public decimal[] oplatyKorygowanej;
        public string dataKorygowanej;
        public string nrKorygowanej;


        public decimal razem_netto;
        public decimal razem_podatek;
        public decimal razem_brutto;

        public decimal razem_netto_korygowana;
        public decimal razem_podatek_korygowana;
        public decimal razem_brutto_korygowana;
        public String zaplacono;
        public String pozostalo;
       

        /// <summary>
        /// Gives the party and invoice arrays fixed lengths of five and the fee arrays six. Their
        /// slots stay null or zero until assigned elsewhere.
        /// </summary>
        public DaneDoDrukowania()
            {
            daneKlienta = new string[5];
            daneOdbiorcy = new string[5];
            daneUslugodawcy = new string[5];
            daneFaktury = new string[5];
            oplaty = new decimal[6];
            oplatyKorygowanej = new decimal[6];
            dataKorygowanej = "";
            }

        /// <summary>
        /// Merges rows that share a rate id and sums their net and tax amounts. For example, rows
        /// with ids 1, 2, 1 and nets 100, 50, 30 give two groups: id 1 with net 130 and id 2 with
        /// net 50, so Count ends at 2. Groups keep the order in which each id first appears.
        /// </summary>
        public void WypelnijNSP(ListaUslugWPlatnosci dataRows)
        {
            kwotyNetto = new decimal[dataRows.Count];
            stawkiPodatkow = new decimal[dataRows.Count];
            stawkiPodatkowNaz = new string[dataRows.Count];
            kwotyPodatkow = new decimal[dataRows.Count];
            idStawkiPodatkow = new int[dataRows.Count];

            // The first row is read before the loop, so the list must hold at least one row.
            UslugaWPlatnosci dataRow = dataRows[0];

            Count = 0;
            // The first row always opens group 0, so the loop below can start at index 1.
            stawkiPodatkow[Count] = Convertions.ToDecimalZPL(dataRow.ProcentPodatku.ToString());
            stawkiPodatkowNaz[Count] = dataRow.StawkaNazwaSkr;
            kwotyNetto[Count] += Convertions.ToDecimalZPL(dataRow.Netto.ToString());
            kwotyPodatkow[Count] += Convertions.ToDecimalZPL(dataRow.KwotaVat.ToString());
            idStawkiPodatkow[Count] = dataRow.idStawki;
            Count++;

            for (int i = 1; i < dataRows.Count; i++)
            {
                bool isNew = true;

                dataRow = dataRows[i];

                for (int j = 0; j < Count; j++)
                {
                    // Searches only the groups filled so far. It checks the row's IdStawki against
                    // the idStawki values stored when each group was opened.
                    if (dataRow.IdStawki.Equals(Convert.ToInt32(idStawkiPodatkow[j])))
                    {
                        kwotyNetto[j] += Convertions.ToDecimalZPL(dataRow.Netto.ToString());
                        kwotyPodatkow[j] += Convertions.ToDecimalZPL(dataRow.KwotaVat.ToString());
                        isNew = false;
                        break;
                    }
                }

                // A row that matched no group opens a new one at index Count. There can be at most
                // one group per row, so the index never passes the array length.
                if (isNew)
                {
                    stawkiPodatkow[Count] = Convertions.ToDecimalZPL(dataRow.ProcentPodatku.ToString());
                    idStawkiPodatkow[Count] = dataRow.idStawki;
                    stawkiPodatkowNaz[Count] = dataRow.StawkaNazwaSkr;

                    kwotyNetto[Count] += Convertions.ToDecimalZPL(dataRow.Netto.ToString());
                    kwotyPodatkow[Count] += Convertions.ToDecimalZPL(dataRow.KwotaVat.ToString());
                    Count++;
                }
            }
        }

        /// <summary>
        /// Does the same grouping as WypelnijNSP but writes the correction arrays. It resets the
        /// shared Count, which replaces any invoice group count left from an earlier call.
        /// </summary>
        public void WypelnijNSPKor(ListaUslugWPlatnosci dataRows)
        {
            kwotyNettoKor = new decimal[dataRows.Count];
            stawkiPodatkowKor = new decimal[dataRows.Count];
            stawkiPodatkowNazKor = new string[dataRows.Count];
            kwotyPodatkowKor = new decimal[dataRows.Count];
            idStawkiPodatkowKor = new int[dataRows.Count];

            // As with the invoice rows, this list needs at least one row.
            UslugaWPlatnosci dataRow = dataRows[0];

            Count = 0;
            stawkiPodatkowKor[Count] = Convertions.ToDecimalZPL(dataRow.ProcentPodatku.ToString());
            stawkiPodatkowNazKor[Count] = dataRow.StawkaNazwaSkr;
            kwotyNettoKor[Count] += Convertions.ToDecimalZPL(dataRow.Netto.ToString());
            kwotyPodatkowKor[Count] += Convertions.ToDecimalZPL(dataRow.KwotaVat.ToString());
            idStawkiPodatkowKor[Count] = dataRow.idStawki;
            Count++;
            
            for (int i = 1; i < dataRows.Count; i++)
            {
                bool isNew = true;

                dataRow = dataRows[i];

                for (int j = 0; j < Count; j++)
                {
                    if (dataRow.IdStawki.Equals(Convert.ToInt32(idStawkiPodatkowKor[j])))
                    {
                        kwotyNettoKor[j] += Convertions.ToDecimalZPL(dataRow.Netto.ToString());
                        kwotyPodatkowKor[j] += Convertions.ToDecimalZPL(dataRow.KwotaVat.ToString());
                        isNew = false;
                        break;
                    }
                }

                // An unmatched correction row opens a new group at Count, in order of first
                // appearance.
                if (isNew)
                {
                    stawkiPodatkowKor[Count] = Convertions.ToDecimalZPL(dataRow.ProcentPodatku.ToString());
                    idStawkiPodatkowKor[Count] = dataRow.idStawki;
                    stawkiPodatkowNazKor[Count] = dataRow.StawkaNazwaSkr;
                
                    kwotyNettoKor[Count] += Convertions.ToDecimalZPL(dataRow.Netto.ToString());
                    kwotyPodatkowKor[Count] += Convertions.ToDecimalZPL(dataRow.KwotaVat.ToString());
                    Count++;
                }
            }
        }
    }
}
