/*
 * Builds the total row of the OS register, with the label in column 4 and the summed court fee in
 * column 6; a value that fails conversion shows "0.00".
 */
using FENLETEC.Classes;

namespace FENLETEC.Repertorium.BalanceSheet
{
	public sealed class OSBalance : StringContent
	{
		public OSBalance(string oplatas)
        {
			try
			{
				oplatas = Convertions.DoubleMToR(oplatas).ToString("F");
			}
			catch
			{
				oplatas = "0.00";
			}

			strings[0] = new StringContentData(true);
			strings[1] = new StringContentData(true);
			strings[2] = new StringContentData(true);
			strings[3] = new StringContentData(true);
			strings[4] = new StringContentData("Razem", GraphicObjects.TopRight, false);
			strings[5] = new StringContentData();
			strings[6] = new StringContentData(oplatas, GraphicObjects.TopRight);
			strings[7] = new StringContentData();
		}
	}
}
