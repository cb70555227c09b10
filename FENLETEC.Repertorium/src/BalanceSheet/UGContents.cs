/*
 * Builds one row of the stamp duty register, with one cell per UGHeader column: lp, date,
 * repertory number, parties, content, duty amount and remarks. The first three cells are centred
 * and the amount is right-aligned. The parameterless constructor gives a blank row and the string
 * constructor takes ready texts. The third constructor fills the cells from a
 * RepertoriumOperationData, formats the date as dd-MM-yyyy and takes the amount from
 * operation.Prices.OplataSkarbowa().
 */
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.BalanceSheet
{
	public sealed class UGContents:StringContent
	{
		public UGContents()
		{
			strings[0]=new StringContentData("");
			strings[1]=new StringContentData("");
			strings[2]=new StringContentData("");
			strings[3]=new StringContentData("");
			strings[4]=new StringContentData("");
			strings[5]=new StringContentData("");
			strings[6]=new StringContentData("");
		}
		public UGContents(string lp,string data,string numer,string strony, string tresc, string skarbowa, string uwagi)
		{
			strings[0]=new StringContentData(lp,GraphicObjects.TopCenter);
			strings[1]=new StringContentData(data,GraphicObjects.TopCenter);
			strings[2]=new StringContentData(numer,GraphicObjects.TopCenter);
			strings[3]=new StringContentData(strony,GraphicObjects.TopLeft);
			strings[4]=new StringContentData(tresc,GraphicObjects.TopLeft);
			strings[5]=new StringContentData(skarbowa,GraphicObjects.TopRight);
			strings[6]=new StringContentData(uwagi,GraphicObjects.TopLeft);
		}
		public UGContents(string lp, RepertoriumOperationData operation)
		{
			strings[0]=new StringContentData(lp,GraphicObjects.TopCenter);
			strings[1]=new StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"),GraphicObjects.TopCenter);
			strings[2]=new StringContentData(operation.Data.NumerRepertorium,GraphicObjects.TopCenter);
			strings[3]=new StringContentData(operation.Data.Strony,GraphicObjects.TopLeft);
			// The content cell shows Tresc when KrotkaTrescUG is true and Tytul otherwise.
			if (RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescUG==true)
			{
				strings[4] = new StringContentData(operation.Data.Tresc,GraphicObjects.TopLeft);
			}
			else
			{
				strings[4] = new StringContentData(operation.Data.Tytul, GraphicObjects.TopLeft);
			}
			strings[5]=new StringContentData(operation.Prices.OplataSkarbowa(),GraphicObjects.TopRight);
			strings[6]=new StringContentData(operation.Data.Uwagi,GraphicObjects.TopLeft);
		}
	}
}
