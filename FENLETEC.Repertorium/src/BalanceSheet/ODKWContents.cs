/*
 * Builds one eight-cell row of the ODKW register in ODKWHeader's column order: blank, from eight
 * caller strings with default alignment, or from an operation record with per-column alignment.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using System;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public sealed class ODKWContents : StringContent
    {
        public ODKWContents() : base()
		{
			// Eight empty cells give a row of full width with nothing in it.
			strings[0] = new StringContentData("");
			strings[1] = new StringContentData("");
			strings[2] = new StringContentData("");
			strings[3] = new StringContentData("");
			strings[4] = new StringContentData("");
			strings[5] = new StringContentData("");
			strings[6] = new StringContentData("");
			strings[7] = new StringContentData("");
        }

        public ODKWContents(String lp, String numer, String data, String strony, string tresc, String wartosc, String oplatazadrukkw, String uwagi) : base()
        {
            strings[0] = new StringContentData(lp);
            strings[1] = new StringContentData(numer);
            strings[2] = new StringContentData(data);
            strings[3] = new StringContentData(strony);
            strings[4] = new StringContentData(tresc);
            strings[5] = new StringContentData(wartosc);
            strings[6] = new StringContentData(oplatazadrukkw);
            strings[7] = new StringContentData(uwagi);
        }

        public ODKWContents(String lp, RepertoriumOperationData operation) : base()
        {
            // Ordinal, repertory number and date are centred; text columns are left-aligned and
            // the two amounts right-aligned.
            strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
            strings[1] = new StringContentData(operation.Data.NumerRepertorium, GraphicObjects.TopCenter);
            // The date shows a two-digit day and month and a four-digit year, joined by hyphens.
            strings[2] = new StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"), GraphicObjects.TopCenter);
            strings[3] = new StringContentData(operation.Data.Strony, GraphicObjects.TopLeft);

            // KrotkaTrescOS picks Tresc over Tytul here, while ODKWHeader picks this column's
            // label from a separate setting.
            if(RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescOS)
            {
                strings[4] = new StringContentData(operation.Data.Tresc, GraphicObjects.TopLeft);
            }
            else
            {
                strings[4] = new StringContentData(operation.Data.Tytul, GraphicObjects.TopLeft);
            }
            
            // Both amounts arrive as strings from the operation's Prices; column 6 is the fee that
            // ODKWBalance totals in the same column.
            strings[5] = new StringContentData(operation.Prices.WartoscPrzedmiotu(), GraphicObjects.TopRight);
            strings[6] = new StringContentData(operation.Prices.OplataZaDrukKsiegiWieczystej(), GraphicObjects.TopRight);
            strings[7] = new StringContentData(operation.Data.Uwagi, GraphicObjects.TopLeft);
        }
    }
}
