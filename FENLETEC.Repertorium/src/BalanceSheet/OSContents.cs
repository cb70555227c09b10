/*
 * Builds one eight-cell row of the OS register, either blank, from eight strings with default
 * alignment, or from an operation with centred identifiers, left-aligned text and right-aligned
 * amounts.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public sealed class OSContents : StringContent
    {
        public OSContents() : base()
		{
			// Eight empty cells give a row of the correct width with nothing in it.
			strings[0] = new StringContentData("");
			strings[1] = new StringContentData("");
			strings[2] = new StringContentData("");
			strings[3] = new StringContentData("");
			strings[4] = new StringContentData("");
			strings[5] = new StringContentData("");
			strings[6] = new StringContentData("");
			strings[7] = new StringContentData("");
        }

        public OSContents(string lp, string numer, string data, string strony, string tresc, string wartosc, string oplataSadowa, string uwagi) : base()
        {
            strings[0] = new StringContentData(lp);
            strings[1] = new StringContentData(numer);
            strings[2] = new StringContentData(data);
            strings[3] = new StringContentData(strony);
            strings[4] = new StringContentData(tresc);
            strings[5] = new StringContentData(wartosc);
            strings[6] = new StringContentData(oplataSadowa);
            strings[7] = new StringContentData(uwagi);
        }

        public OSContents(string lp, RepertoriumOperationData operation) : base()
		{
            strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
            strings[1] = new StringContentData(operation.Data.NumerRepertorium, GraphicObjects.TopCenter);
            // The date is formatted with a two-digit day and month and a four-digit year,
            // separated by hyphens.
            strings[2] = new StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"), GraphicObjects.TopCenter);
            strings[3] = new StringContentData(operation.Data.Strony, GraphicObjects.TopLeft);

            // When KrotkaTrescOS is true the column shows Tresc, otherwise Tytul; OSHeader labels
            // this column from a separate setting.
            if(RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescOS)
            {
                strings[4] = new StringContentData(operation.Data.Tresc, GraphicObjects.TopLeft);
            }
            else
            {
                strings[4] = new StringContentData(operation.Data.Tytul, GraphicObjects.TopLeft);
            }

            strings[5] = new StringContentData(operation.Prices.WartoscPrzedmiotu(), GraphicObjects.TopRight);
            // Column 6 holds the court fee string, in the column that OSBalance totals.
            strings[6] = new StringContentData(operation.Prices.OplataSadowa(), GraphicObjects.TopRight);
            strings[7] = new StringContentData(operation.Data.Uwagi, GraphicObjects.TopLeft);
        }
    }
}
